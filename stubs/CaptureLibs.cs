// Stand-in for the one member this tool uses from the capture client's shared library
// (WebScanCaptureLibs), which is not part of this project.
using System.Globalization;

namespace WebScanCaptureLibs
{
    public static class CaptureLibs
    {
        /// <summary>The name of the culture the program runs in.</summary>
        public static string GetCultureString()
        {
            return CultureInfo.CurrentUICulture.Name;
        }
    }
}
