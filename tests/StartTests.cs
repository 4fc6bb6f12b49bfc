/*
 * Checks the settings form as first shown: the combo box lists seven resource strings in order
 * with the first selected, no group box is visible, and the form measures 350 by 120.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WebScanCapture_Settings.Resources;
using Xunit;

namespace WebScanCapture_Settings.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShownFormOffersTheSevenEntriesWithEveryPanelHidden()
        {
            using (FormHarness h = new FormHarness())
            {
                Assert.Equal(new[] { Strings.settingComboBox1, Strings.settingComboBox2, Strings.settingComboBox3, Strings.settingComboBox4,
                    Strings.settingComboBox5, Strings.settingComboBox6, Strings.settingComboBox7 },
                    h.Form.settingComboBox.Items.Cast<string>());
                Assert.Equal(0, h.Form.settingComboBox.SelectedIndex);
                // Only the form's direct child controls are checked, so group boxes nested inside
                // other containers are not inspected here.
                Assert.DoesNotContain(h.Form.Controls.OfType<GroupBox>(), g => g.Visible);
                Assert.Equal(new Size(350, 120), h.Form.Size);
            }
        }
    }
}
