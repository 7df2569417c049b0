// Stands in for the site maker's logging library, which the site names only in using directives.
namespace Allabex.LogManager
{
}
