/*
 * Checks how the settings form reacts to the permission bits on its config files. A file that can
 * be read but not written still loads: its values show in read-only text boxes and the update
 * button is disabled. A file with no bits set cannot be opened: the form shows one message built
 * from accessEx3, the file path and accessEx4, returns the combo box to its first entry and shows
 * no settings group.
 */
using System.Linq;
using System.Windows.Forms;
using Mono.Unix;
using WebScanCapture_Settings.Resources;
using Xunit;

namespace WebScanCapture_Settings.Tests
{
    public class AccessTests
    {
        [Fact]
        public void AReadOnlyFileShowsItsValuesReadOnlyWithUpdateDisabled()
        {
            using (FormHarness h = new FormHarness())
            {
                FormHarness.Write("panini.xml", PaniniTests.ValidFile);
                FormHarness.Chmod("panini.xml", FileAccessPermissions.UserRead | FileAccessPermissions.GroupRead | FileAccessPermissions.OtherRead);
                h.Choose(1);
                Assert.True(h.Get<GroupBox>("paniniSettingsGroupBox").Visible);
                Assert.Equal("50", h.Get<TextBox>("paniniTextBox3").Text);
                Assert.All(Enumerable.Range(1, 9), i => Assert.True(h.Get<TextBox>("paniniTextBox" + i).ReadOnly));
                Assert.False(h.Get<Button>("updatePaniniButton").Enabled);
            }
        }

        [Fact]
        public void AnUnreadableFileShowsTheAccessMessageAndReturnsToThePlaceholder()
        {
            using (FormHarness h = new FormHarness())
            {
                FormHarness.Write("rdm.xml", FormHarness.Xml("DfEnable", "Y", "DfSensitivity", "100"));
                // Mode zero clears the owner read bit, so the form's access check finds no read
                // right.
                FormHarness.Chmod("rdm.xml", 0);
                Assert.Equal(new[] { Strings.accessEx3 + h.Get<string>("rdmXmlPath") + Strings.accessEx4 },
                    FormHarness.Answer(() => h.Choose(4)));
                Assert.Equal(0, h.Form.settingComboBox.SelectedIndex);
                Assert.DoesNotContain(h.Form.Controls.OfType<GroupBox>(), g => g.Visible);
            }
        }
    }
}
