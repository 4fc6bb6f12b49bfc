/*
 * Tests the two panels whose files are stored AES-encrypted: the origin list at combo box index 5
 * and the updater settings at index 6. Each test writes the file with either the byte key pair or
 * the ASCII bytes of the string key pair. It then chooses the panel, edits it through the controls
 * and decrypts the saved file with the byte pair. A refused entry or save opens no message box: it
 * sets an ErrorProvider message on a label and leaves the file's bytes as they were.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WebScanCapture_Settings.Resources;
using Xunit;

namespace WebScanCapture_Settings.Tests
{
    public class EncryptedFileTests
    {
        /// <summary>
        /// Returns the origin list's items in display order, so they can be compared with an
        /// expected array.
        /// </summary>
        private static string[] Listed(FormHarness h)
        {
            return h.Get<ListBox>("remoteDomainListBox").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Emits one domain element per origin, in order, so WriteDomains(k, v, "a", "b") encrypts
        /// Xml("domain", "a", "domain", "b"), and a call with no origins gives a root with no
        /// elements.
        /// </summary>
        private static void WriteDomains(byte[] key, byte[] iv, params string[] domains)
        {
            FormHarness.WriteEncrypted("domain.xml", FormHarness.Xml(domains.SelectMany(d => new[] { "domain", d }).ToArray()), key, iv);
        }

        [Fact]
        public void OriginListLoadsFromTheByteKeyFileAndFromTheStringKeyFile()
        {
            using (FormHarness h = new FormHarness())
            {
                // First load: the file is encrypted with the byte pair that saves use.
                WriteDomains(Keys.GetAesKeyByte(), Keys.GetAesVectByte(), "http://a.example", "https://b.example");
                h.Choose(5);
                Assert.True(h.Get<GroupBox>("originDomainSettingsGroupBox").Visible);
                Assert.Equal(new[] { "http://a.example", "https://b.example" }, Listed(h));

                // The file is rewritten with the string pair, and the combo box goes to 0 before
                // going back to 5, so the form rereads it through the fallback key.
                WriteDomains(Encoding.ASCII.GetBytes(Keys.GetAesKeyString()), Encoding.ASCII.GetBytes(Keys.GetAesVectString()), "file:///c");
                h.Choose(0);
                h.Choose(5);
                Assert.Equal(new[] { "file:///c" }, Listed(h));

                // The failed first attempt leaves the file closed, so the save rewrites it.
                Assert.Empty(h.Click("originDomainUpdateButton"));
                // ReadEncrypted decrypts only with the byte pair, so this also shows that the save
                // re-encrypted a string-key file with the byte pair.
                Assert.Equal(FormHarness.Xml("domain", "file:///c"), FormHarness.ReadEncrypted("domain.xml"));
            }
        }

        [Fact]
        public void AddAcceptsOnlyAbsoluteHttpHttpsAndFileUris()
        {
            using (FormHarness h = new FormHarness())
            {
                WriteDomains(Keys.GetAesKeyByte(), Keys.GetAesVectByte(), "http://a.example");
                h.Choose(5);
                TextBox text = h.Get<TextBox>("remoteDomainTextBox");

                // Whitespace, a host with no scheme and an ftp scheme are each refused with
                // addDomainEp1 on the label, and none of them is added.
                foreach (string bad in new[] { "  ", "b.example", "ftp://b.example" })
                {
                    text.Text = bad;
                    Assert.Empty(h.Click("addDomainButton"));
                    Assert.Equal(Strings.addDomainEp1, h.Error("remoteDomainLabel"));
                }
                // Each accepted entry clears the label error and empties the text box, ready for
                // the next entry.
                foreach (string good in new[] { "http://b.example", "https://c.example", "file:///d" })
                {
                    text.Text = good;
                    Assert.Empty(h.Click("addDomainButton"));
                    Assert.Equal("", h.Error("remoteDomainLabel"));
                    Assert.Equal("", text.Text);
                }
                // Accepted origins are appended after the loaded one, in the order they were
                // added.
                Assert.Equal(new[] { "http://a.example", "http://b.example", "https://c.example", "file:///d" }, Listed(h));
            }
        }

        [Fact]
        public void RemoveNeedsASelectionAndUpdateRefusesAnEmptyList()
        {
            using (FormHarness h = new FormHarness())
            {
                WriteDomains(Keys.GetAesKeyByte(), Keys.GetAesVectByte(), "http://a.example");
                // The raw cipher bytes are kept so the test can show that the refused save leaves
                // the file byte for byte unchanged.
                byte[] original = System.IO.File.ReadAllBytes(FormHarness.Path("domain.xml"));
                h.Choose(5);
                ListBox list = h.Get<ListBox>("remoteDomainListBox");

                // Index -1 clears the selection, so Remove has nothing to act on and reports
                // removeDomainEp1 instead.
                list.SelectedIndex = -1;
                Assert.Empty(h.Click("removeSelectedButton"));
                Assert.Equal(Strings.removeDomainEp1, h.Error("remoteDomainLabel"));
                Assert.Equal(1, list.Items.Count);

                list.SelectedIndex = 0;
                Assert.Empty(h.Click("removeSelectedButton"));
                Assert.Empty(list.Items);

                // With the list now empty, Update is refused with the same removeDomainEp1 message
                // and nothing is written.
                Assert.Empty(h.Click("originDomainUpdateButton"));
                Assert.Equal(Strings.removeDomainEp1, h.Error("remoteDomainLabel"));
                Assert.Equal(original, System.IO.File.ReadAllBytes(FormHarness.Path("domain.xml")));
            }
        }

        [Fact]
        public void SavedOriginListIsEncryptedAndLoadsBack()
        {
            using (FormHarness h = new FormHarness())
            {
                // A file with no origins still opens the panel, so the first one can be added.
                WriteDomains(Keys.GetAesKeyByte(), Keys.GetAesVectByte());
                h.Choose(5);
                Assert.True(h.Get<GroupBox>("originDomainSettingsGroupBox").Visible);
                // The second origin holds an ampersand, so the saved XML shows how the form
                // escapes it.
                foreach (string origin in new[] { "http://a.example", "https://b.example/?x=1&y=2" })
                {
                    h.Get<TextBox>("remoteDomainTextBox").Text = origin;
                    h.Click("addDomainButton");
                }

                // No client is running, so nothing is asked.
                Assert.Empty(h.Click("originDomainUpdateButton"));
                // A successful save returns the combo box to the placeholder entry at index 0.
                Assert.Equal(0, h.Form.settingComboBox.SelectedIndex);
                // The ampersand is stored as &amp;, and reopening the panel below gives back the
                // plain &.
                Assert.Equal(FormHarness.Xml("domain", "http://a.example", "domain", "https://b.example/?x=1&amp;y=2"), FormHarness.ReadEncrypted("domain.xml"));

                h.Choose(5);
                Assert.Equal(new[] { "http://a.example", "https://b.example/?x=1&y=2" }, Listed(h));
            }
        }

        [Fact]
        public void UpdaterOffSavesNAndAnEmptyUrlOverAStringKeyFile()
        {
            using (FormHarness h = new FormHarness())
            {
                // Written with the string key, so the load takes the readers' fallback.
                FormHarness.WriteEncrypted("update.xml", FormHarness.Xml("CheckUpdate", "Y", "UpdateURL", "https://u.example/feed"),
                    Encoding.ASCII.GetBytes(Keys.GetAesKeyString()), Encoding.ASCII.GetBytes(Keys.GetAesVectString()));
                h.Choose(6);
                CheckBox check = h.Get<CheckBox>("chkUpdateCheckBox");
                Assert.True(check.Checked);
                Assert.Equal("https://u.example/feed", h.Get<TextBox>("updateUrlTextBox").Text);

                // Turning the updater off saves N and an empty UpdateURL, even though the loaded
                // file had a URL.
                check.Checked = false;
                Assert.Empty(h.Click("upUpdateButton"));
                Assert.Equal(0, h.Form.settingComboBox.SelectedIndex);
                Assert.Equal(FormHarness.Xml("CheckUpdate", "N", "UpdateURL", ""), FormHarness.ReadEncrypted("update.xml"));
            }
        }

        [Fact]
        public void UpdaterOnRefusesAnEmptyOrNonUrlTextAndSavesAValidUrlTrimmed()
        {
            using (FormHarness h = new FormHarness())
            {
                string original = FormHarness.Xml("CheckUpdate", "N", "UpdateURL", "");
                FormHarness.WriteEncrypted("update.xml", original, Keys.GetAesKeyByte(), Keys.GetAesVectByte());
                h.Choose(6);
                h.Get<CheckBox>("chkUpdateCheckBox").Checked = true;
                TextBox url = h.Get<TextBox>("updateUrlTextBox");

                // Blank text, text that is not a URI and an ftp URL each put validUrl1 on the
                // label and leave the encrypted file unchanged.
                foreach (string bad in new[] { "   ", "not a url", "ftp://u.example" })
                {
                    url.Text = bad;
                    Assert.Empty(h.Click("upUpdateButton"));
                    Assert.Equal(Strings.validUrl1, h.Error("updateUrlLabel"));
                    Assert.Equal(original, FormHarness.ReadEncrypted("update.xml"));
                }

                // The spaces around the URL are trimmed before saving, and the & in the query is
                // escaped in the XML.
                url.Text = "  https://u.example/feed?a=1&b=2  ";
                Assert.Empty(h.Click("upUpdateButton"));
                Assert.Equal(FormHarness.Xml("CheckUpdate", "Y", "UpdateURL", "https://u.example/feed?a=1&amp;b=2"), FormHarness.ReadEncrypted("update.xml"));

                // The panel reloads into the same text box captured above, which now shows the
                // unescaped URL.
                h.Choose(6);
                Assert.True(h.Get<CheckBox>("chkUpdateCheckBox").Checked);
                Assert.Equal("https://u.example/feed?a=1&b=2", url.Text);
            }
        }
    }
}
