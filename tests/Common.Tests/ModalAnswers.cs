using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Common.Tests
{
    /// <summary>Plays the user at the modal windows an action opens: message boxes and dialogs.</summary>
    internal static class ModalAnswers
    {
        /// <summary>
        /// Runs the action; each message box it shows is closed with answer(text), each other modal form is handed
        /// to dialog. Gives the texts of the message boxes, in order.
        /// </summary>
        public static List<string> Run(Action action, Func<string, DialogResult> answer, Action<Form> dialog = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToArray())
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            texts.Add((string)text.GetValue(f));
                            f.DialogResult = answer(texts.Last());
                        }
                        else
                        {
                            dialog?.Invoke(f);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>A control (or other field) of a form by its field name.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }
    }
}
