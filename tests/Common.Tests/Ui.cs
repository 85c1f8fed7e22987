using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Common.Tests
{
    /// <summary>Drives the dialogs as a user does: their controls by name, the message boxes and dialogs they open.</summary>
    internal static class Ui
    {
        /// <summary>The form's control (or other field) of that name.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Adds a name/info line through the form's 新增 button and the FrmD_添加名称信息 it opens.</summary>
        public static void AddLine(Form frm, string name, string info)
        {
            Run(() => Get<Button>(frm, "btn_新增").PerformClick(), dlg =>
            {
                Get<Frame.TextNumBox>(dlg, "txt_名称").Text = name;
                Get<Frame.TextNumBox>(dlg, "txt_信息").Text = info;
                ((FrmD_添加名称信息)dlg).btn_Ok.PerformClick();
            });
        }

        /// <summary>
        /// Runs the action; each message box it shows is answered with answer and its text returned; each other
        /// modal dialog it opens is handed to onDialog, which answers it.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onDialog = null, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !seen.Add(f))
                    {
                        continue;
                    }
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (onDialog != null)
                    {
                        // from the dialog's own loop, so that the message boxes its answer opens are answered too
                        f.BeginInvoke((MethodInvoker)(() => onDialog(f)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
