using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenveTra.Tests
{
    /// <summary>
    /// Drives the real MainForm as a user does: finds controls by their designer names, and answers
    /// the modal dialogs (message boxes, SaveForm, the save dialog) that a click opens.
    /// </summary>
    static class FormDriver
    {
        static FormDriver()
        {
            // The program reads data.txt and images\ from the current directory.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public static MainForm Open(string startButton = null)
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            if (startButton != null)
                Get<Button>(form, startButton).PerformClick();
            return form;
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static void Check(Control form, params string[] radioButtons)
        {
            foreach (string name in radioButtons)
                Get<RadioButton>(form, name).Checked = true;
        }

        /// <summary>Chooses a unit as a user does: the list drops down (recording the old unit), then the item is picked.</summary>
        public static void Unit(Control form, string comboBox, string unit)
        {
            ComboBox cb = Get<ComboBox>(form, comboBox);
            cb.GetType().GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cb, new object[] { EventArgs.Empty });
            cb.SelectedIndex = cb.Items.IndexOf(unit);
        }

        public static void Enter(Control form, string textBox, double value, string comboBox = null, string unit = null)
        {
            if (comboBox != null)
                Unit(form, comboBox, unit);
            Get<TextBox>(form, textBox).Text = value.ToString();
        }

        /// <summary>Types the text key by key, then leaves the box (its Validated event).</summary>
        public static void Type(Control form, string textBox, string text)
        {
            TextBox tb = Get<TextBox>(form, textBox);
            tb.Text = "";
            foreach (char c in text)
                tb.Text += c;
            tb.GetType().GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tb, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action in a folder that holds only data.txt, as edit leaves it: a catalogue other
        /// than the shipped one, and no images.
        /// </summary>
        public static void WithData(Action<JObject> edit, Action action)
        {
            string home = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            JObject data = JObject.Parse(File.ReadAllText(Path.Combine(home, "data.txt")));
            edit(data);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "data.txt"), data.ToString());
            Directory.SetCurrentDirectory(folder);
            try { action(); }
            finally
            {
                Directory.SetCurrentDirectory(home);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Runs the action; each modal form that opens meanwhile is passed to answer, which closes it.
        /// </summary>
        public static void Answer(Action action, Action<Form> answer)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    if (dialog.Modal && dialog.Visible && seen.Add(dialog))
                        answer(dialog);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Runs the action, closes every message box it shows and returns their texts.</summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            Answer(action, dialog =>
            {
                texts.Add(string.Join(" ", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialog))));
                dialog.Close();
            });
            return texts;
        }
    }
}
