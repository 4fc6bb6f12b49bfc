/*
 * Checks the prompt shown after the origin list is saved while a process named WebScanCapture is
 * running. Answering No must leave that process alone and start nothing. Answering Yes must end it
 * and start one process whose command line runs WebScanCapture.exe from the tool's startup folder,
 * found by scanning /proc. Processes the test started are killed and the temporary folder is
 * deleted in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WebScanCapture_Settings.Resources;
using Xunit;

namespace WebScanCapture_Settings.Tests
{
    /// <summary>
    /// Under Mono only a native executable is listed by its file name, so a copy of /bin/sleep
    /// named WebScanCapture plays the running client.
    /// </summary>
    public class RestartTests
    {
        private static Process StartRunningClient(string dir)
        {
            string sleep = Path.Combine(dir, "WebScanCapture");
            // Copied into a fresh temporary folder, so the process gets the expected name without
            // anything being added to the tool's own folder.
            System.IO.File.Copy("/bin/sleep", sleep);
            Process process = Process.Start(new ProcessStartInfo(sleep, "600") { UseShellExecute = false });
            // Waits up to five seconds for the process to be listed under that name before the
            // test relies on it.
            Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("WebScanCapture").Any(p => p.Id == process.Id), 5000));
            return process;
        }

        /// <summary>Processes whose command line runs the client stand-in from the tool's folder.</summary>
        private static int[] StartedStandIns()
        {
            // Each numeric /proc entry's cmdline holds NUL-separated arguments and is matched
            // against the backslash path the form builds. A process that exits during the scan
            // throws IOException and is skipped.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Where(d =>
            {
                try
                {
                    return Encoding.UTF8.GetString(System.IO.File.ReadAllBytes("/proc/" + d + "/cmdline")).Contains(Application.StartupPath + "\\WebScanCapture.exe");
                }
                catch (IOException)
                {
                    return false;
                }
            }).Select(int.Parse).ToArray();
        }

        private static string[] SaveOriginList(DialogResult answer)
        {
            using (FormHarness h = new FormHarness())
            {
                FormHarness.WriteEncrypted("domain.xml", FormHarness.Xml("domain", "http://a.example"), Keys.GetAesKeyByte(), Keys.GetAesVectByte());
                h.Choose(5);
                // Returns the texts of every box the save opened, each answered with the given
                // result.
                string[] texts = h.Click("originDomainUpdateButton", answer).ToArray();
                Assert.Equal(0, h.Form.settingComboBox.SelectedIndex);
                return texts;
            }
        }

        [Fact]
        public void YesRestartsTheRunningClientFromTheToolsFolderAndNoLeavesItRunning()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Process client = null;
            try
            {
                client = StartRunningClient(dir);
                // No: the running process keeps going and nothing new is started.
                Assert.Equal(new[] { Strings.restart1 }, SaveOriginList(DialogResult.No));
                Assert.False(client.HasExited);
                Assert.Empty(StartedStandIns());

                Assert.Equal(new[] { Strings.restart1 }, SaveOriginList(DialogResult.Yes));
                // Yes: the old process exits, then exactly one new process appears within five
                // seconds and is killed to clean up.
                Assert.True(client.WaitForExit(5000));
                int[] started = null;
                Assert.True(SpinWait.SpinUntil(() => (started = StartedStandIns()).Length == 1, 5000));
                Process.GetProcessById(started[0]).Kill();
            }
            finally
            {
                if (client != null && !client.HasExited)
                {
                    client.Kill();
                }
                Directory.Delete(dir, true);
            }
        }
    }
}
