using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Common.Tests
{
    /// <summary>Drives a dialog as a user would: shows it modally, runs the steps once it is on screen,
    /// answers message boxes (recording their texts) and hands back how the dialog was closed.</summary>
    public static class DialogDriver
    {
        public static DialogResult Run(Form form, Action steps, List<string> messages = null)
        {
            Exception failure = null;
            Timer boxes = new Timer { Interval = 50 };
            boxes.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open != form && open.Modal && open.GetType().Name.Contains("MessageBox"))
                    {
                        messages?.Add(MessageOf(open));
                        open.Close();
                    }
                }
            };
            form.Shown += delegate
            {
                boxes.Start();
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                if (form.Visible)
                {
                    form.Close();
                }
            };
            DialogResult result = form.ShowDialog();
            boxes.Dispose();
            if (failure != null)
            {
                throw new Exception("dialog steps failed", failure);
            }
            return result;
        }

        /// <summary>The text a message box shows (Mono draws it from a private field, not a child control).</summary>
        private static string MessageOf(Form box)
        {
            var field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(box) : string.Concat(box.Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>The control of that name on the form.</summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
