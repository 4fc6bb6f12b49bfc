/*
 * Tests the nine-field settings panel at combo box index 1. The tests load the plain XML file into
 * nine text boxes, save edits, refuse a bad value in one box and discard edits on cancel. Elements
 * and Values pair up by position, and ValidFile is shared with the access tests.
 */
using System.Linq;
using System.Windows.Forms;
using WebScanCapture_Settings.Resources;
using Xunit;

namespace WebScanCapture_Settings.Tests
{
    public class PaniniTests
    {
        /// <summary>
        /// The order matches paniniTextBox1 to paniniTextBox9, so element i fills box i+1.
        /// </summary>
        private static readonly string[] Elements = { "DfEnable", "DfPower", "DfDelay", "DfConfidence", "HoleFilter", "EndorseDelay", "MaxSymbolsMICR", "MinLength", "MaxLength" };

        private static readonly string[] Values = { "1", "10", "50", "5", "5", "0", "60", "80", "240" };

        /// <summary>A file with a valid value in each of the nine elements.</summary>
        public static readonly string ValidFile = PaniniXml(Values);

        public static string PaniniXml(params string[] values)
        {
            // Zip pairs each element with the value at the same position; if fewer values are
            // given, the extra elements are dropped.
            return FormHarness.Xml(Elements.Zip(values, (e, v) => new[] { e, v }).SelectMany(p => p).ToArray());
        }

        private static TextBox[] Boxes(FormHarness h)
        {
            // Fetched fresh on each call; Boxes(h)[0] is paniniTextBox1.
            return Enumerable.Range(1, 9).Select(i => h.Get<TextBox>("paniniTextBox" + i)).ToArray();
        }

        [Fact]
        public void LoadsTheNineValuesAndSavesTheEdits()
        {
            using (FormHarness h = new FormHarness())
            {
                FormHarness.Write("panini.xml", ValidFile);
                h.Choose(1);
                Assert.True(h.Get<GroupBox>("paniniSettingsGroupBox").Visible);
                Assert.Equal(Values, Boxes(h).Select(b => b.Text));

                Boxes(h)[0].Text = "0";
                Boxes(h)[8].Text = "200";
                // A successful save opens exactly one box, showing updatePanini1, and returns the
                // combo box to the placeholder.
                Assert.Equal(new[] { Strings.updatePanini1 }, h.Click("updatePaniniButton"));
                Assert.Equal(0, h.Form.settingComboBox.SelectedIndex);
                Assert.Equal(PaniniXml("0", "10", "50", "5", "5", "0", "60", "80", "200"), FormHarness.Read("panini.xml"));

                h.Choose(1);
                Assert.Equal(new[] { "0", "10", "50", "5", "5", "0", "60", "80", "200" }, Boxes(h).Select(b => b.Text));
            }
        }

        [Fact]
        public void RefusesAValueOutOfRangeOrNotANumberAndLeavesTheFile()
        {
            using (FormHarness h = new FormHarness())
            {
                FormHarness.Write("panini.xml", ValidFile);
                h.Choose(1);

                // For the third box, 151 and 9 lie outside its accepted range and fifty is not a
                // number; each gives validPanini3 and leaves the file unchanged.
                foreach (string bad in new[] { "151", "9", "fifty" })
                {
                    Boxes(h)[2].Text = bad;
                    Assert.Empty(h.Click("updatePaniniButton"));
                    Assert.Equal(Strings.validPanini3, h.Error("paniniTextBox3"));
                    Assert.Equal(ValidFile, FormHarness.Read("panini.xml"));
                }

                // Only the first failing box gets the error.
                Boxes(h)[1].Text = "1";
                // Box two set to 1 now fails first, and box three, though still bad, carries no
                // error, so a refused save clears the earlier errors.
                Assert.Empty(h.Click("updatePaniniButton"));
                Assert.Equal(Strings.validPanini2, h.Error("paniniTextBox2"));
                Assert.Equal("", h.Error("paniniTextBox3"));
                // A refused save keeps the panel open for correction.
                Assert.True(h.Get<GroupBox>("paniniSettingsGroupBox").Visible);
            }
        }

        [Fact]
        public void CancelDiscardsTheEditsAndChoosingAgainRereadsTheFile()
        {
            using (FormHarness h = new FormHarness())
            {
                FormHarness.Write("panini.xml", ValidFile);
                h.Choose(1);
                Boxes(h)[1].Text = "99";
                // Cancel opens no box and hides the panel without saving.
                Assert.Empty(h.Click("cancelPaniniButton"));
                Assert.Equal(0, h.Form.settingComboBox.SelectedIndex);
                Assert.False(h.Get<GroupBox>("paniniSettingsGroupBox").Visible);

                h.Choose(1);
                // The panel is reread from the file, so it shows 10 rather than the discarded 99.
                Assert.Equal("10", Boxes(h)[1].Text);
            }
        }
    }
}
