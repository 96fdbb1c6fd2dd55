using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolreNex.Tests
{
    /// <summary>Reaches the forms' own controls and handlers, and answers the dialogs they open.</summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static object Call(object form, string handler, params object[] args)
        {
            MethodInfo method = form.GetType().GetMethod(handler, Private);
            if (args.Length == 0 && method.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            return method.Invoke(form, args);
        }

        public static void Key(Form form, Keys key)
        {
            var typing = Get<TextBox>(form, "txtTyping");
            Call(form, "txtTyping_KeyDown", typing, new KeyEventArgs(key));
        }

        /// <summary>
        /// Runs the action; each window it opens is handed to onDialog and then closed with
        /// answer. Returns the text of each message box in the order they opened.
        /// </summary>
        public static List<string> Dialogs(Action action, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList())
                {
                    before.Add(dialog);
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                        texts.Add((string)text.GetValue(dialog));
                    else if (onDialog != null)
                        onDialog(dialog);
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Works in a new folder holding fresh copies of the data files.</summary>
        public static void FreshData()
        {
            string dir = Path.Combine(Path.GetTempPath(), "solrenex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string file in new[] { "System.Interop.Data.NET4.dll", "exam-passages.db", "custom-passages.db" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(dir, file));
            Directory.SetCurrentDirectory(dir);
        }
    }
}
