using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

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
        protected Process Device;

        /// <summary>Mono's registry, where the device stand-in registers COM3, is one folder a run.</summary>
        protected static readonly string Registry = Path.Combine(Path.GetTempPath(), "dnbp-registry-" + Process.GetCurrentProcess().Id);

        static FormHarness()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
        }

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

        /// <summary>Starts the device stand-in with these options, then the form, and opens COM3 from the toolbar.</summary>
        protected void Open(string deviceOptions = "")
        {
            StartDevice(deviceOptions);
            Start();
            Item("打开").PerformClick();
            Assert.True(GlobalVar.SSCom.Opened);
        }

        /// <summary>Starts the device stand-in on a pseudo-terminal linked as COM3 in the working directory.</summary>
        protected void StartDevice(string options = "")
        {
            string dir = Path.GetDirectoryName(typeof(FormHarness).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "stubs", "device", "device.py"))) dir = Path.GetDirectoryName(dir);
            Device = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" \"{2}\" {3}",
                Path.Combine(dir, "stubs", "device", "device.py"), Dir, Registry, options)) { UseShellExecute = false });
            Assert.True(Wait(() => File.Exists(Path.Combine(Dir, "COM3"))), "COM3 is not there");
        }

        protected void StopDevice()
        {
            Device.Kill();
            Device.WaitForExit();
            Device = null;
        }

        /// <summary>What the device stand-in logged: each frame it received and sent, in hex.</summary>
        protected string DeviceLog
        {
            get
            {
                string log = Path.Combine(Dir, "device.log");
                using (FileStream f = new FileStream(log, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
                    return new StreamReader(f).ReadToEnd();
            }
        }

        public virtual void Dispose()
        {
            if (Form != null && !Form.IsDisposed) Form.Close();
            Form = null;
            if (Device != null) StopDevice();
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

        /// <summary>
        /// Runs the action and answers each message box it shows, then, given a condition on the
        /// texts so far, lets the form run until it holds; returns their texts.
        /// </summary>
        protected static List<string> Answer(Action action, Func<List<string>, bool> until = null)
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
            try
            {
                action();
                if (until != null) Wait(() => until(texts), 20000);
            }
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
