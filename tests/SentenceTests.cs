/*
 * Checks that clicking a sentence, as a list item or as a tree leaf, copies its file's text to the
 * clipboard with <ItemN> markers replaced by the clipboard's lines in order. Files are read in the
 * TextEncord code page at each click, and an empty clipboard stays empty.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using test02.Properties;
using Xunit;

namespace test02.Tests
{
    public class SentenceTests : FormTest
    {
        /// <summary>
        /// Tab order is not fixed, so tabs are found by caption.
        /// </summary>
        int TabOf(string name)
        {
            TabControl tabs = Field<TabControl>("tabControl1");
            return tabs.TabPages.IndexOf(tabs.TabPages.Cast<TabPage>().Single(p => p.Text == name));
        }

        [Fact]
        public void ClickingASentenceFillsItsItemsFromTheClipboardLines()
        {
            Start();
            Clipboard.SetText("山田\r\n123");
            // one.txt is "<Item1> 様 <Item2> <Item3>": 山田 fills Item1, 123 fills Item2 and Item3
            // gets nothing, leaving the trailing space.
            Assert.Equal("山田 様 123 ", ClickSentence(TabOf("a"), "one"));

            // As a tree leaf, with lines split at LF alone.
            form.TabOrTree(dir, false);
            Clipboard.SetText("山田\n123");
            TreeView tree = Field<TreeView>("treeView1");
            TreeNode a = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "a");
            a.Expand();
            TreeNode leaf = a.Nodes.Cast<TreeNode>().Single(n => n.Text == "one");
            // Scans pixel rows at x = 2 for the leaf's row, so that the mouse-down lands on it.
            int y = 0;
            while (y < tree.Height && tree.GetNodeAt(2, y) != leaf)
                y++;
            Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, y, 0));
            Assert.Equal("山田 様 123 ", Clipboard.GetText());
        }

        [Fact]
        public void UnregisteredOnlyItems1To20AreFilled()
        {
            Start();
            Clipboard.SetText(string.Join("\r\n", Enumerable.Range(1, 21).Select(i => "L" + i)));
            // two.txt is "<Item2><Item20><Item21>": L2 and L20 fill the first two and Item21 stays
            // literal.
            Assert.Equal("L2L20<Item21>", ClickSentence(TabOf("a"), "two"));
        }

        [Fact]
        public void TextEncordReadsTheFileInThatCodePage()
        {
            Write("a/one.txt", "<Item1> 様", Encoding.GetEncoding("Shift-JIS"));
            Settings.Default.TextEncord = 932;
            Start();
            Clipboard.SetText("山田");
            Assert.Equal("山田 様", ClickSentence(TabOf("a"), "one"));
            // Changed after start: the next click rereads the Shift-JIS file as code page 1252,
            // and the expected text is the same misreading of 様.
            Settings.Default.TextEncord = 1252;
            Clipboard.SetText("x");
            Assert.Equal("x " + Encoding.GetEncoding(1252).GetString(Encoding.GetEncoding(932).GetBytes("様")), ClickSentence(TabOf("a"), "one"));
        }

        [Fact]
        public void AnEmptyClipboardIsLeftAsItWas()
        {
            Start();
            Clipboard.Clear();
            Assert.Equal("", ClickSentence(TabOf("a"), "one"));
        }
    }
}
