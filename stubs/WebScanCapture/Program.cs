// Plain stand-in for the WebScan Capture client, which the settings tool restarts after saving
// the origin list or the updater settings. It shows nothing and runs until it is killed.
using System.Threading;

namespace WebScanCapture
{
    static class Program
    {
        static void Main()
        {
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
