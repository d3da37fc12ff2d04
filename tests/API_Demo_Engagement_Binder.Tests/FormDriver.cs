/*
 * Lets xUnit tests work FrmMain in-process against a private temp copy of engagement-data.xml,
 * which the store finds through the process-wide ENGAGEMENT_DATA variable. Because that variable
 * is shared, parallel test runs are turned off. A Windows Forms timer ticks on the UI thread, so
 * it keeps firing while ShowDialog or a message box blocks the code under test. Each tick answers
 * or closes the open modal forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pfx.Engagement.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace API_Demo_Engagement_Binder.Tests
{
    /// <summary>
    /// Shows a real FrmMain over a fresh copy of the seed store and works its controls as a user
    /// would. Message boxes are closed as they open and kept in Messages; a file dialog is
    /// answered with FileToOpen.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        /// <summary>
        /// GetTempFileName already creates this file, so the constructor's copy must be allowed to
        /// overwrite it.
        /// </summary>
        private readonly string dataFile = Path.GetTempFileName();
        private readonly Timer modalWatch = new Timer { Interval = 50 };

        public FormDriver()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "engagement-data.xml"), dataFile, true);
            // Set before FrmMain is built so that every store read and write the form makes goes
            // to this copy, not to the seed file.
            Environment.SetEnvironmentVariable("ENGAGEMENT_DATA", dataFile);
            modalWatch.Tick += (sender, e) => AnswerModal();
            modalWatch.Start();
            Form = new FrmMain();
            Form.Show();
        }

        public FrmMain Form { get; }

        public List<(string Caption, string Text)> Messages { get; } = new List<(string, string)>();

        public string FileToOpen { get; set; }

        public DataContext Store => DataContext.Load();

        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public void Type(string textBox, string text) => Find<TextBox>(textBox).Text = text;

        /// <summary>
        /// Brings the button's tab to the front, as a user must, and clicks the button.
        /// </summary>
        public void Click(string button)
        {
            Button target = Find<Button>(button);
            // Selects, in tcBinder, each TabPage above the button, because PerformClick does
            // nothing for a button that cannot be selected, such as one on a hidden tab. A button
            // outside any tab is clicked as it is.
            for (Control parent = target.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page)
                {
                    Find<TabControl>("tcBinder").SelectedTab = page;
                }
            }
            target.PerformClick();
        }

        /// <summary>
        /// Picks the item shown as text from the drop-down list, then closes it.
        /// </summary>
        public void Pick(string comboBox, string text)
        {
            ComboBox target = Find<ComboBox>(comboBox);
            int index = target.FindStringExact(text);
            Assert.True(index >= 0, $"{comboBox} offers no '{text}'");
            target.SelectedIndex = index;
            // Setting SelectedIndex raises SelectedIndexChanged but not DropDownClosed, so that
            // event is raised by reflection, as closing the list would raise it.
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
        }

        public string[] Items(string comboBox) => Find<ComboBox>(comboBox).Items.Cast<object>().Select(i => i.ToString()).ToArray();

        public void Login(string user, string password)
        {
            Type("txtUserName", user);
            Type("txtPassword", password);
            Click("btnLogin");
        }

        public void Dispose()
        {
            modalWatch.Dispose();
            Form.Dispose();
            File.Delete(dataFile);
        }

        private void AnswerModal()
        {
            // Snapshots the open forms first, because closing one changes Application.OpenForms.
            // When FileToOpen is set, a modal form with an editable combo box is answered as the
            // file dialog. Every other modal form is logged and closed, and so is that dialog when
            // FileToOpen is null.
            foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                ComboBox fileName = modal.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null && FileToOpen != null)
                {
                    fileName.Text = FileToOpen;
                    modal.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    continue;
                }
                FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // The text is null when the form has no private msgbox_text field.
                Messages.Add((modal.Text, (string)text?.GetValue(modal)));
                modal.Close();
            }
        }
    }
}
