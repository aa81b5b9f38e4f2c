using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using test02.Properties;
using Xunit;

namespace test02.Tests
{
    public class DialogTests : FormTest
    {
        [Fact]
        public void Form2OkNamesTheItemInItemsFileAndMenu()
        {
            Start();
            ToolStripMenuItem tsm1 = Field<ToolStripMenuItem>("TSM1");
            WhileModal(() => tsm1.DropDownItems[2].PerformClick(),
                d => { d.Controls["textBox1"].Text = "氏名"; Click(d, "button1"); });
            Assert.Equal("<Item3>　氏名", tsm1.DropDownItems[2].Text);
            Assert.Contains("[Item3]\nName=氏名", File.ReadAllText(itemsFile, Encoding.GetEncoding("Shift-JIS")).Replace("\r", ""));
            Assert.True(form.TopMost);

            // Cancel keeps the name; items 21 to 200 stay disabled while unregistered.
            string shown = null;
            WhileModal(() => tsm1.DropDownItems[2].PerformClick(),
                d => { shown = d.Controls["textBox1"].Text; d.Controls["textBox1"].Text = "x"; Click(d, "button2"); });
            Assert.Equal("氏名", shown);
            Assert.Equal("<Item3>　氏名", tsm1.DropDownItems[2].Text);
            Assert.True(tsm1.DropDownItems[19].Enabled);
            Assert.False(Field<ToolStripMenuItem>("TSM2").DropDownItems[0].Enabled);
            Assert.False(Field<ToolStripMenuItem>("TSM10").DropDownItems[19].Enabled);
        }

        [Fact]
        public void Form3OkAppliesTreeModeAndAnotherFolderAndCancelKeepsAll()
        {
            string other = Path.Combine(dir, "b");
            Start();
            ToolStripMenuItem options = Field<ToolStripMenuItem>("画面設定WToolStripMenuItem");
            WhileModal(() => options.PerformClick(),
                d => { d.Controls["textBox1"].Text = other; ((RadioButton)d.Controls["radioButton2"]).Checked = true; Click(d, "button2"); });
            Assert.True(form.Controls.Contains(Field<TabControl>("tabControl1")));
            Assert.Equal(dir, Settings.Default.LoadingDir);

            WhileModal(() => options.PerformClick(),
                d =>
                {
                    d.Controls["textBox1"].Text = other;
                    ((RadioButton)d.Controls["radioButton2"]).Checked = true;
                    ((CheckBox)d.Controls["checkBox1"]).Checked = false;
                    ((NumericUpDown)d.Controls["numericUpDown1"]).Value = 50;
                    ((NumericUpDown)d.Controls["numericUpDown2"]).Value = 932;
                    Click(d, "button1");
                });
            TreeView tree = Field<TreeView>("treeView1");
            Assert.True(form.Controls.Contains(tree));
            Assert.False(form.Controls.Contains(Field<TabControl>("tabControl1")));
            Assert.Equal(new[] { "c" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(Field<MenuStrip>("menuStrip1").Bottom, tree.Top);
            Assert.False(form.TopMost);
            Assert.Equal(0.5, form.Opacity, 2);
            Settings.Default.Reload();
            Assert.Equal(other, Settings.Default.LoadingDir);
            Assert.False(Settings.Default.TabMode);
            Assert.Equal(932, Settings.Default.TextEncord);
        }

        [Fact]
        public void Form4RefusesWrongKeysAndKeepsTheSavedKey()
        {
            Start();
            int refused = 0;
            WhileModal(() => Field<ToolStripMenuItem>("製品の登録RToolStripMenuItem").PerformClick(),
                d => { d.Controls["textBox1"].Text = "wrong"; Click(d, "button1"); },
                box => { refused++; box.Close(); },
                d => { d.Controls["textBox1"].Text = "pass"; Click(d, "button1"); },
                box => { refused++; box.Close(); },
                d => Click(d, "button2"));
            Assert.Equal(2, refused);
            Settings.Default.Reload();
            Assert.Equal("pass", Settings.Default.Key);
            Assert.True(form.TopMost);
        }

        [Fact]
        public void AboutBoxShowsTheAssemblysNameVersionAndCopyright()
        {
            Start();
            string shown = null;
            WhileModal(() => Field<ToolStripMenuItem>("sentenceManagerについてAToolStripMenuItem").PerformClick(),
                d => { shown = string.Join("|", d.Controls.Cast<Control>().Select(c => c.Text)); Click(d, "okButton"); });
            Assert.Contains("test02", shown);
            Assert.Contains("1.0.0.0", shown);
            Assert.Contains("Copyright", shown);
            Assert.True(form.TopMost);
        }
    }
}
