/*
 * Builds one zip archive with SharpZipLib's FastZip from the files in a directory that match a
 * filter, optionally including subdirectories.
 */
using ICSharpCode.SharpZipLib.Zip;
namespace WebBudget
{
    public sealed class Zipper
    {
        public static void compress(string zipFileName, string sourceDirectory, bool recurse, string fileFilter)
        {
            FastZip fz = new FastZip();
            fz.CreateZip(zipFileName, sourceDirectory, recurse, fileFilter);
        }
    }
}
