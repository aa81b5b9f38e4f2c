/*
 * Drives Form1 through the shared fixture: each test sets settings, calls Start to show the form
 * over the temporary folder tree, reads its private controls by field name and raises their events
 * through the protected On... methods. Assertions cover one tab or root tree node per subfolder,
 * wheel-driven tab switching, context menu captions and targets, saving of window size and
 * position on close, and GetEncord decoding.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using test02.Properties;
using Xunit;

namespace test02.Tests
{
    public class MainWindowTests : FormTest
    {
        [Fact]
        public void StartShowsATabPerFolderAndCreatesItemsFile()
        {
            Start();
            TabControl tabs = Field<TabControl>("tabControl1");
            Assert.Equal(new[] { "a", "b" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text).OrderBy(t => t));
            ListBox list = (ListBox)tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "a").Controls[0];
            Assert.Equal(new[] { "one", "two" }, list.Items.Cast<string>().OrderBy(t => t));
            // The items file is read as Shift-JIS, so the test expects Form1 to write it in that
            // encoding.
            string items = File.ReadAllText(itemsFile, Encoding.GetEncoding("Shift-JIS"));
            // Counts lines holding only a [ItemN] header; the optional \r lets the pattern match
            // CRLF lines under Multiline, where $ stops before \n only.
            Assert.Equal(200, Regex.Matches(items, @"^\[Item\d+\]\r?$", RegexOptions.Multiline).Count);
            Assert.Contains("[Item200]", items);
        }

        [Fact]
        public void MouseWheelWrapsPastTheLastAndFirstTabAndPassesOverNoTabs()
        {
            Start();
            TabControl tabs = Field<TabControl>("tabControl1");
            tabs.SelectedIndex = 1;
            // A delta of -120 is one notch down: from index 1, the last of the two tabs, it must
            // wrap to 0.
            Raise(form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(0, tabs.SelectedIndex);
            // One notch up from index 0 must wrap back to the last tab.
            Raise(form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(1, tabs.SelectedIndex);
            // b/c has no subfolders, so there is no tab to switch to.
            form.TabOrTree(Path.Combine(dir, "b", "c"), true);
            // With no tabs, both wheel directions must leave the control empty and raise nothing.
            Raise(form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Raise(form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(0, tabs.TabCount);
        }

        [Fact]
        public void TreeModeShowsFoldersAndFillsAFolderWhenExpanded()
        {
            // Set after the base constructor has saved the defaults, so Form1 starts in tree mode.
            Settings.Default.TabMode = false;
            Start();
            TreeView tree = Field<TreeView>("treeView1");
            Assert.True(form.Controls.Contains(tree));
            Assert.False(form.Controls.Contains(Field<TabControl>("tabControl1")));
            Assert.Equal(new[] { "a", "b" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            TreeNode b = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "b");
            // Compared in order, not sorted: the subfolder is expected before the file.
            Assert.Equal(new[] { "c", "three" }, b.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(2, b.Nodes[1].ImageIndex);
            TreeNode c = b.Nodes[0];
            // DoEvents lets the expand event fill c's children before they are checked.
            c.Expand();
            Application.DoEvents();
            Assert.Equal(new[] { "four" }, c.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(1, c.ImageIndex);
        }

        [Fact]
        public void ContextMenuNamesTheShownFolderAndTheClickedFile()
        {
            Start();
            ToolStripMenuItem file = Field<ToolStripMenuItem>("CTM1");
            ToolStripMenuItem folder = Field<ToolStripMenuItem>("CTM2");
            TabControl tabs = Field<TabControl>("tabControl1");
            string shown = tabs.SelectedTab.Text;
            Assert.True(folder.Enabled);
            Assert.Equal("フォルダ [" + shown + "] を開く", folder.Text);
            // With two tabs, 1 - index swaps 0 and 1, so the caption must follow the newly
            // selected tab.
            tabs.SelectedIndex = 1 - tabs.SelectedIndex;
            Application.DoEvents();
            Assert.Equal("フォルダ [" + tabs.SelectedTab.Text + "] を開く", folder.Text);
            // The folder item's Name is expected to hold the shown folder's path, and the file
            // item's Name the clicked file's path.
            Assert.True(Directory.Exists(folder.Name));
            Assert.False(file.Enabled);

            ClickSentence(tabs.TabPages.IndexOf(tabs.TabPages.Cast<TabPage>().Single(p => p.Text == "a")), "one");
            Assert.True(file.Enabled);
            Assert.Equal("ファイル [one.txt] を編集する", file.Text);
            Assert.True(File.Exists(file.Name));
        }

        [Fact]
        public void ClosingSavesSizeAndPositionForTheNextStart()
        {
            Start();
            form.ClientSize = new Size(300, 400);
            form.Location = new Point(120, 130);
            Application.DoEvents();
            form.Close();
            // Reload reads the stored values back, proving that closing the form saved them.
            Settings.Default.Reload();
            Assert.Equal(new Size(300, 400), Settings.Default.FormSize);
            Assert.Equal(new Point(120, 130), Settings.Default.DesktopLocation);
            // A new Form1 must restore the saved client size and location.
            Start();
            Assert.Equal(new Size(300, 400), form.ClientSize);
            Assert.Equal(new Point(120, 130), form.Location);
        }

        [Fact]
        public void GetEncordReadsShiftJisAndUtf8AndEmptyFiles()
        {
            string text = "いつもお世話になっております。今後ともよろしくお願い申し上げます。";
            Form1 f = new Form1();
            Assert.Equal(text, f.GetEncord(Write("sjis.txt", text, Encoding.GetEncoding("Shift-JIS"))));
            // UTF8Encoding(false) writes no byte order mark, so the UTF-8 text must be recognised
            // without one.
            Assert.Equal(text, f.GetEncord(Write("utf8.txt", text, new UTF8Encoding(false))));
            Assert.Equal("", f.GetEncord(Write("empty.txt", "", Encoding.UTF8)));
            // f is never stored in form, so the base Dispose does not release it.
            f.Dispose();
        }
    }
}
