using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DotNetBarPro.Tests
{
    /// <summary>
    /// Runs frmMain as Program does, in a fresh working directory, and drives it through what a
    /// user sees: the tool strips, menus and controls.
    /// </summary>
    public abstract class FormHarness : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "dnbp-" + Guid.NewGuid().ToString("N"));
        protected frmMain Form;

        protected FormHarness()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            GlobalVar.nSendSequence = 0;
            ProtocolAnalyse.strBufData = "";
        }

        protected string Ini { get { return Path.Combine(Dir, "New OBD Smart PCTool.ini"); } }

        protected frmMain Start()
        {
            Form = new frmMain();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        /// <summary>Closes the form as the user would, so that it saves its settings.</summary>
        protected void CloseForm()
        {
            Form.Close();
            Application.DoEvents();
            Form = null;
        }

        public virtual void Dispose()
        {
            if (Form != null && !Form.IsDisposed) Form.Close();
            Form = null;
            // frmMain_Load subscribes to this static event: let no closed form hear later frames.
            typeof(ProtocolAnalyse).GetField("OnUpdateParameter", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected IEnumerable<ToolStrip> Strips()
        {
            return All(Form).OfType<ToolStrip>();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>The item reached by these texts: a tool strip item, then its drop-down items.</summary>
        protected ToolStripItem Item(params string[] path)
        {
            ToolStripItem item = Strips().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == path[0]);
            foreach (string text in path.Skip(1))
                item = ((ToolStripDropDownItem)item).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text);
            return item;
        }

        protected static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(target, new object[] { e });
        }

        /// <summary>Runs the action and answers each message box it shows; returns their texts.</summary>
        protected static List<string> Answer(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Lets the form handle its messages and timers until the condition holds.</summary>
        protected static bool Wait(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }
    }
}
