/*
 * Drives the settings form in-process for the tests. It snapshots the shared config folder,
 * creates and shows the form, and reaches the form's designer fields by name through reflection. A
 * timer answers the message boxes that open while an action runs. The config files can be read and
 * written as plain text or AES-encrypted. Dispose puts the folder back as it was, and test
 * parallelization is turned off for the assembly because every harness uses that same folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Mono.Unix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebScanCapture_Settings.Tests
{
    /// <summary>
    /// The settings form as Program creates it, shown, with reflection access to its designer
    /// controls and a way to answer the message boxes that a click opens. The config folder's
    /// files are put back as they were found when the harness is disposed.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        private static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        public static readonly string ConfigFolder = AppData + "/WELSAVO/WebScan/config";

        public readonly SettingsForm Form;
        /// <summary>
        /// Holds the outermost of the three nested folders that does not yet exist, or null when
        /// all three exist. Field initializers run before the constructor's CreateDirectory, so
        /// this sees the state from before; Dispose deletes that folder recursively.
        /// </summary>
        private readonly string createdFolder = new[] { "/WELSAVO", "/WELSAVO/WebScan", "/WELSAVO/WebScan/config" }
            .Select(p => AppData + p).FirstOrDefault(p => !Directory.Exists(p));
        /// <summary>
        /// Holds the contents and mode bits of each file present before the test, keyed by full
        /// path, so Dispose can put them back.
        /// </summary>
        private readonly Dictionary<string, byte[]> found = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, FileAccessPermissions> foundModes = new Dictionary<string, FileAccessPermissions>();

        public FormHarness()
        {
            Directory.CreateDirectory(ConfigFolder);
            foreach (string path in Directory.GetFiles(ConfigFolder))
            {
                found[path] = System.IO.File.ReadAllBytes(path);
                foundModes[path] = new UnixFileInfo(path).FileAccessPermissions;
            }
            // The form is created only after the snapshot, so files it writes while starting up
            // are also undone by Dispose.
            Form = new SettingsForm();
            Form.Show();
        }

        public T Get<T>(string name)
        {
            // Searches instance fields, including non-public ones; a wrong name makes GetField
            // return null, and the GetValue call then throws.
            return (T)typeof(SettingsForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public string Error(string controlName)
        {
            // An empty string means no error is set on that control.
            return Get<ErrorProvider>("errorProvider1").GetError(Get<Control>(controlName));
        }

        public void Choose(int index)
        {
            // The change event fires only when the index differs, so reloading the panel already
            // shown needs a different index first.
            Form.settingComboBox.SelectedIndex = index;
        }

        public List<string> Click(string buttonName, DialogResult answer = DialogResult.OK)
        {
            // The default OK answer suits plain notices; Yes/No prompts need the answer passed in.
            return Answer(() => Get<Button>(buttonName).PerformClick(), answer);
        }

        /// <summary>Runs the action and answers every message box it opens; returns their texts.</summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            // Each box's text is read from the private msgbox_text field of the Mono
            // MessageBoxForm class, so the harness depends on that implementation.
            FieldInfo textField = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // This Windows Forms timer ticks on the UI thread, which keeps pumping messages inside
            // the modal loop of any box the action opens, so the handler can find that box and
            // close it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList copies the open forms first, because answering a box closes it and
                // changes the OpenForms collection.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => textField.DeclaringType.IsInstanceOfType(f)).ToList())
                {
                    texts.Add((string)textField.GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally, so an action that throws leaves no timer answering later
                // boxes.
                timer.Stop();
                timer.Dispose();
            }
            // Empty when the action opened no box; otherwise one entry per box answered, in the
            // order found.
            return texts;
        }

        public static string Path(string name)
        {
            return ConfigFolder + "/" + name;
        }

        public static void Write(string name, string text)
        {
            System.IO.File.WriteAllText(Path(name), text);
        }

        public static string Read(string name)
        {
            return System.IO.File.ReadAllText(Path(name));
        }

        public static void Chmod(string name, FileAccessPermissions mode)
        {
            // Sets the Unix mode bits, which the form's access check reads as read and write
            // rights.
            new UnixFileInfo(Path(name)).FileAccessPermissions = mode;
        }

        /// <summary>The root element the Update*XML writers produce for these elements and values.</summary>
        public static string Xml(params string[] elementsAndValues)
        {
            // Uses CRLF line ends and a tab before each element, and inserts values as given, so
            // callers escape & and < themselves. Arguments go in name/value pairs; an odd count
            // throws on the missing value.
            StringBuilder xml = new StringBuilder("<root>\r\n");
            for (int i = 0; i < elementsAndValues.Length; i += 2)
            {
                xml.Append("\t<" + elementsAndValues[i] + ">" + elementsAndValues[i + 1] + "</" + elementsAndValues[i] + ">\r\n");
            }
            return xml.Append("</root>").ToString();
        }

        public static void WriteEncrypted(string name, string xml, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, iv))
            {
                // The text is encrypted as UTF-8 with Aes.Create's default CBC mode and PKCS7
                // padding.
                byte[] plain = Encoding.UTF8.GetBytes(xml);
                System.IO.File.WriteAllBytes(Path(name), encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string ReadEncrypted(string name)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Keys.GetAesKeyByte(), Keys.GetAesVectByte()))
            {
                byte[] cipher = System.IO.File.ReadAllBytes(Path(name));
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        public void Dispose()
        {
            // Closes the form, deletes files the test added, and rewrites each snapshotted file
            // before resetting its mode.
            Form.Close();
            Form.Dispose();
            foreach (string path in Directory.GetFiles(ConfigFolder).Where(p => !found.ContainsKey(p)))
            {
                System.IO.File.Delete(path);
            }
            foreach (KeyValuePair<string, byte[]> file in found)
            {
                System.IO.File.WriteAllBytes(file.Key, file.Value);
                new UnixFileInfo(file.Key).FileAccessPermissions = foundModes[file.Key];
            }
            if (createdFolder != null)
            {
                // Removes the folder tree only when this harness created it.
                Directory.Delete(createdFolder, true);
            }
        }
    }
}
