// Stands in for the ASP namespace that ASP.NET gives the classes it compiles from a web site's markup; the site names it only in using directives.
namespace ASP
{
}
