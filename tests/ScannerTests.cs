/*
 * Tests three plain-XML scanner panels at combo box indexes 2, 3 and 4. The first is a single
 * double-feed check box saved as Y or N. The second has five path fields that must exist before a
 * save. The third is a double-feed check box plus a sensitivity number checked against a range.
 * Each save is compared with the exact text that FormHarness.Xml builds, and reopening the panel
 * shows the values loaded back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WebScanCapture_Settings.Resources;
using Xunit;

namespace WebScanCapture_Settings.Tests
{
    public class ScannerTests
    {
        [Fact]
        public void CanonDoubleFeedLoadsIntoTheCheckBoxAndSavesBack()
        {
            using (FormHarness h = new FormHarness())
            {
                // Y in the file loads as checked; unchecking the box then saves N.
                FormHarness.Write("canon.xml", FormHarness.Xml("DfEnable", "Y"));
                h.Choose(2);
                CheckBox box = h.Get<CheckBox>("canonDfCheckBox");
                Assert.True(box.Checked);

                box.Checked = false;
                Assert.Equal(new[] { Strings.updateCanon1 }, h.Click("updateCanonButton"));
                Assert.Equal(FormHarness.Xml("DfEnable", "N"), FormHarness.Read("canon.xml"));

                h.Choose(2);
                // The panel reloads into the same CheckBox object, which now shows the saved N as
                // unchecked.
                Assert.False(box.Checked);
            }
        }

        [Fact]
        public void SmartSourceRefusesMissingPathsAndSavesExistingOnesInOrder()
        {
            // The folder name contains &, < and >, so the saved paths also test XML escaping.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + "&<x>");
            Directory.CreateDirectory(dir);
            try
            {
                // The INI files only need to exist, so they are written empty.
                string[] ini = { dir + "/reader.ini", dir + "/endorse.ini", dir + "/image.ini" };
                foreach (string file in ini)
                {
                    System.IO.File.WriteAllText(file, "");
                }
                string[] names = { "TrkBaseWrite", "TrkBaseConfig", "ReaderIni", "EndorseIni", "ImageIni" };
                // The two TrkBase fields take folders and the last three take INI files, matching
                // the order of names.
                string[] paths = { dir, Path.GetTempPath(), ini[0], ini[1], ini[2] };

                using (FormHarness h = new FormHarness())
                {
                    FormHarness.Write("burroughs.xml", FormHarness.Xml("TrkBaseWrite", "", "TrkBaseConfig", "", "ReaderIniPath", "", "EndorseIniPath", "", "ImageIniPath", ""));
                    h.Choose(3);
                    for (int i = 0; i < names.Length; i++)
                    {
                        h.Get<TextBox>("burroughs" + names[i] + "TextBox").Text = paths[i];
                    }

                    // A path that does not exist puts validSmartSource1 on that field's label, not
                    // on its text box.
                    h.Get<TextBox>("burroughsTrkBaseWriteTextBox").Text = dir + "/missing";
                    Assert.Empty(h.Click("updateBurroughsButton"));
                    Assert.Equal(Strings.validSmartSource1, h.Error("burroughsTrkBaseWriteLabel"));

                    // A directory is not an INI file.
                    h.Get<TextBox>("burroughsTrkBaseWriteTextBox").Text = dir;
                    // Fixing the first field while giving the endorse field a folder moves the
                    // error to the endorse label and clears the old one.
                    h.Get<TextBox>("burroughsEndorseIniTextBox").Text = dir;
                    Assert.Empty(h.Click("updateBurroughsButton"));
                    Assert.Equal(Strings.validSmartSource1, h.Error("burroughsEndorseIniLabel"));
                    Assert.Equal("", h.Error("burroughsTrkBaseWriteLabel"));

                    h.Get<TextBox>("burroughsEndorseIniTextBox").Text = ini[1];
                    Assert.Equal(new[] { Strings.updateSmartSource1 }, h.Click("updateBurroughsButton"));
                    // & is replaced first, so the &amp; it adds is not escaped again; for example
                    // "a&<x>" becomes "a&amp;&lt;x&gt;".
                    string[] xml = paths.Select(p => p.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")).ToArray();
                    Assert.Equal(FormHarness.Xml("TrkBaseWrite", xml[0], "TrkBaseConfig", xml[1], "ReaderIniPath", xml[2], "EndorseIniPath", xml[3], "ImageIniPath", xml[4]),
                        FormHarness.Read("burroughs.xml"));

                    h.Choose(3);
                    for (int i = 0; i < names.Length; i++)
                    {
                        // Reopening the panel gives back each path unescaped, exactly as typed.
                        Assert.Equal(paths[i], h.Get<TextBox>("burroughs" + names[i] + "TextBox").Text);
                    }
                }
            }
            finally
            {
                // Deleted recursively, INI files included, whether or not the assertions passed.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RdmRefusesSensitivityOutsideItsRangeAndSavesAValidOneWithDfEnable()
        {
            using (FormHarness h = new FormHarness())
            {
                string original = FormHarness.Xml("DfEnable", "Y", "DfSensitivity", "100");
                FormHarness.Write("rdm.xml", original);
                h.Choose(4);
                TextBox sense = h.Get<TextBox>("rdmDfSenseTextBox");
                Assert.Equal("100", sense.Text);
                Assert.True(h.Get<CheckBox>("rdmDfCheckBox").Checked);

                // 255 and -1 are both refused with validRdm1 on the text box itself, unlike the
                // path fields' labels, and the file stays as written.
                foreach (string bad in new[] { "255", "-1" })
                {
                    sense.Text = bad;
                    Assert.Empty(h.Click("updateRdmButton"));
                    Assert.Equal(Strings.validRdm1, h.Error("rdmDfSenseTextBox"));
                    Assert.Equal(original, FormHarness.Read("rdm.xml"));
                }

                // 254 is accepted, and DfEnable is saved from the unchecked box as N.
                sense.Text = "254";
                h.Get<CheckBox>("rdmDfCheckBox").Checked = false;
                Assert.Equal(new[] { Strings.updateRdm1 }, h.Click("updateRdmButton"));
                Assert.Equal(FormHarness.Xml("DfEnable", "N", "DfSensitivity", "254"), FormHarness.Read("rdm.xml"));
            }
        }
    }
}
