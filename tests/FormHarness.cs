using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebScanCapture_Settings.Tests
{
    /// <summary>
    /// The settings form as Program creates it, shown, with reflection access to its designer
    /// controls and a way to answer the message boxes that a click opens.
    /// </summary>
    public sealed class FormHarness : IDisposable
    {
        public readonly SettingsForm Form = new SettingsForm();

        public FormHarness()
        {
            Form.Show();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(SettingsForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        /// <summary>
        /// Runs the action and answers every message box it opens; returns the boxes' texts.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            FieldInfo textField = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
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
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public void Choose(int index)
        {
            Form.settingComboBox.SelectedIndex = index;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
