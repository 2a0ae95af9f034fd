using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.NursingRecord;
using FastReport.Preview;

namespace NursingStation.Tests
{
    /// <summary>
    /// Runs code that may raise message boxes: a timer closes every form other than the kept ones and keeps their
    /// texts, so a fault fails the test instead of blocking it (a closed Yes/No question answers neither).
    /// </summary>
    internal sealed class DialogCloser : IDisposable
    {
        public readonly List<string> Dialogs = new List<string>();
        private readonly List<Form> kept;
        private readonly Timer closer = new Timer { Interval = 200 };
        /// <summary>Forms the test drives itself, left open.</summary>
        public Func<Form, bool> KeepWhen = form => false;
        /// <summary>Whether a question is answered Yes instead of closed.</summary>
        public bool AnswerYes;
        /// <summary>Whether a question is answered No instead of closed.</summary>
        public bool AnswerNo;

        public DialogCloser(params Form[] keep)
        {
            kept = keep.ToList();
            closer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList().Where(form => !kept.Contains(form) && !KeepWhen(form)).ToList())
                {
                    IEnumerable<string> texts = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(field => field.FieldType == typeof(string)).Select(field => (string)field.GetValue(form));
                    Dialogs.Add(form.Text + ": " + string.Join(" ", texts.Where(text => !string.IsNullOrEmpty(text))));
                    if (AnswerYes || AnswerNo)
                        form.DialogResult = AnswerYes ? DialogResult.Yes : DialogResult.No;
                    else
                        form.Close();
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Stop();
            closer.Dispose();
        }
    }

    /// <summary>What the screen tests read and press on the screens and the start window.</summary>
    internal static class ScreenAccess
    {
        public static Vw_bq_zybrlb_ydhlDTO Patient(long zyid00)
        {
            using (MainForm main = new MainForm())
                return Field<List<Vw_bq_zybrlb_ydhlDTO>>(main, "patients").Single(patient => patient.Zyid00 == zyid00);
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Runs the owner's event handler (its own or its base type's) with the given sender (none by default) and
        /// event data (none by default).</summary>
        public static void Click(object owner, string handler, object sender = null, EventArgs args = null)
        {
            Type type = owner.GetType();
            while (type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { sender, args ?? EventArgs.Empty });
        }

        /// <summary>Runs the handler as its button does, with the owner as sender: some handlers only then report.</summary>
        public static void ClickWithSender(object owner, string handler)
        {
            Click(owner, handler, owner);
        }

        /// <summary>Runs a method of the owner that takes no arguments.</summary>
        public static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, null);
        }

        /// <summary>Shows the form and lets its Load run.</summary>
        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        /// <summary>Shows the screen in a form, so that its Load runs as in the program.</summary>
        public static Form Host(Control screen)
        {
            Form form = new Form { Width = 1400, Height = 900 };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            Show(form);
            return form;
        }

        /// <summary>The table a screen's report preview shows under the data name.</summary>
        public static DataTable Registered(Control screen, string name)
        {
            return Registered(Field<PreviewControl>(screen, "printfControl1"), name);
        }

        /// <summary>The table the report preview shows under the data name.</summary>
        public static DataTable Registered(PreviewControl preview, string name)
        {
            TabPage page = preview.Controls.OfType<TabControl>().Single().TabPages[name];
            return page == null ? null : (DataTable)((DataGridView)page.Controls[0]).DataSource;
        }
    }
}
