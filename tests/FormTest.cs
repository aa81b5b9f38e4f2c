using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using test02;
using test02.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace test02.Tests
{
    // Each test starts from default settings, no items.sm, and a LoadingDir of its own:
    // a/one.txt, a/two.txt, b/three.txt and b/c/four.txt.
    public abstract class FormTest : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "test02-" + Guid.NewGuid().ToString("N"));
        protected readonly string itemsFile = Path.Combine(Application.StartupPath, "items.sm");
        protected Form1 form;

        protected FormTest()
        {
            // Mono's Settings.Reset() keeps the saved values, so each default is set and saved.
            foreach (SettingsProperty p in Settings.Default.Properties)
                Settings.Default[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            Settings.Default.Save();
            File.Delete(itemsFile);
            Write("a/one.txt", "<Item1> 様 <Item2> <Item3>", Encoding.UTF8);
            Write("a/two.txt", "<Item2><Item20><Item21>", Encoding.UTF8);
            Write("b/three.txt", "three", Encoding.UTF8);
            Write("b/c/four.txt", "four", Encoding.UTF8);
            Settings.Default.LoadingDir = dir;
        }

        protected string Write(string name, string text, Encoding enc)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, enc.GetBytes(text));
            return path;
        }

        protected Form1 Start()
        {
            form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // Raises a control's event the way a user's action does, through its protected On... method.
        protected static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        protected string ClickSentence(int tab, string sentence)
        {
            TabControl tabs = Field<TabControl>("tabControl1");
            tabs.SelectedIndex = tab;
            ListBox list = (ListBox)tabs.TabPages[tab].Controls[0];
            list.SelectedItem = sentence;
            Raise(list, "OnClick", EventArgs.Empty);
            return Clipboard.GetText();
        }

        // Runs open(), which shows a modal dialog, and hands each form that comes to the top
        // (a dialog or its message box) to the next step.
        protected static void WhileModal(Action open, params Action<Form>[] steps)
        {
            int next = 0;
            Form last = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (top == null || top is Form1 || top == last || next >= steps.Length)
                    return;
                last = top;
                Action<Form> step = steps[next++];
                // Run after this tick, so that a message box the step opens gets ticks of its own.
                top.BeginInvoke((MethodInvoker)delegate { step(top); });
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            Assert.Equal(steps.Length, next);
        }

        protected static void Click(Form dialog, string button)
        {
            ((Button)dialog.Controls[button]).PerformClick();
        }

        public void Dispose()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            Directory.Delete(dir, true);
        }
    }
}
