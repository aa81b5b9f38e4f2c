/*
 * Main window: it lists the .txt templates under a loading folder, either as one tab per subfolder
 * with a list box or as a tree that fills in each folder when it is expanded. Clicking a template
 * reads that file, replaces its <ItemN> tokens using the current clipboard text through ItemClass,
 * and puts the result back on the clipboard. Form1_Load restores the saved size and position,
 * makes sure items.sm exists, sets Regist from the stored key, then builds the view through
 * TabOrTree and the Item menus through AddTSM. Any folder that cannot be read sends control to
 * Restart. The context items CTM1 and CTM2 hold a file or folder path in their Name, set by clicks
 * and tab changes, and their click handlers open that path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using test02.Properties;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using JpnKanaConvHelper;

namespace test02
{
    public partial class Form1 : Form
    {
        //登録しているかどうか
        bool Regist = false;

        #region iniファイルの操作
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(
        string lpApplicationName,	// セクション名
        string lpEntryName,			// キー名
        string lpDefault,			// 裏の手
        StringBuilder lpReturnedString,	// 格納場所
        uint nSize,			// 格納場所のサイズ
        string lpFileName			// ファイル名
        );

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern uint WritePrivateProfileString(
        string lpApplicationName,	// セクション名
        string lpEntryName,			// キー名
        string lpEntryString,		// セットする文字列
        string lpFileName			// ファイル名
        );
#endregion


        //コンストラクタ
        public Form1()
        {
            // Only the controls are built here; folder loading and settings are left to
            // Form1_Load.
            InitializeComponent();
        }

        /*--------------------------------------------------------*/
        //Itemファイルが存在しない場合は作成する
        private void chkItemsFile()
        {
            // The file sits next to the executable, not in the loading folder, so changing the
            // loading folder keeps the same item names.
            string filepath = Application.StartupPath + "\\items.sm";
            // An existing file is kept as it is and its contents are not checked, so a file with
            // fewer than 200 sections is not repaired.
            if (System.IO.File.Exists(filepath))
            {
                return;
            }
            // Writes 200 sections, [Item1] to [Item200], each with an empty Name key, in
            // Shift-JIS; AddTSM later reads the Name of each section by these same section and key
            // names.
            Encoding enc = Encoding.GetEncoding("Shift-JIS");
            StreamWriter sw = new StreamWriter(filepath, false, enc);
            for (int i = 1; i <= 200; i++)
            {
                sw.WriteLine("[Item" + i + "]");
                sw.WriteLine("Name=");
            }
            sw.Close();

        }
        //文書粒度のところを操作
        public void TabOrTree(string path,bool tabmode)
        {
            // The handler is always detached first and attached again only in tab mode, so
            // repeated calls never subscribe it twice and tree mode gets no wheel switching;
            // detaching a handler that is not attached does nothing.
            this.MouseWheel -= new MouseEventHandler(Form1_MouseWheel);
            // Both views are emptied and taken off the form, so whichever of AddTab or AddTree
            // runs next starts from empty collections; AddTree and CreateTree rely on that for
            // their node indexes.
            tabControl1.TabPages.Clear();
            this.Controls.Remove(tabControl1);
            treeView1.Nodes.Clear();
            this.Controls.Remove(treeView1);
            // menuStrip1 is removed too, so that AddTab or AddTree adds it back after the view. Mono's
            // Controls.Add leaves a control that is already there where it was.
            this.Controls.Remove(menuStrip1);
            // Only one view is put back on the form, by AddTab or AddTree after it has been
            // filled.
            if (tabmode)
            {
                AddTab(path);
                // With no subfolders there is no selected tab and nothing to put into the context
                // menu.
                if (tabControl1.TabCount > 0)
                    tabControl1_SelectedIndexChanged(tabControl1, EventArgs.Empty);//最初のタブのフォルダを右クリックメニューに
                // MouseWheel is attached after AddTab; if AddTab went to Restart, the form is
                // already closing.
                this.MouseWheel += new MouseEventHandler(Form1_MouseWheel);
            }
            else
            {
                AddTree(path);
            }
        }
        //タブにディレクトリ、ファイルを追加していく
        public void AddTab(string path)
        {
            // A missing or unreadable folder, here or inside AddListItem, ends in Restart; an
            // IOException from AddListItem is not caught there and lands in the catch below.
            try
            {
                //ディレクトリのみループ
                string[] dirlist = Directory.GetDirectories(path);
                for (int i = 0; i < dirlist.Length; i++)
                {
                    // Only the last part of the path becomes the tab caption, while the full path
                    // goes into the Name of the page and of the list box; list_Click builds the
                    // file path from the list box Name.
                    string dirname = Path.GetFileName(dirlist[i]);
                    TabPage TP = new TabPage(dirname);
                    tabControl1.TabPages.Add(TP);
                    TP.Anchor = AnchorStyles.Right;
                    TP.Name = dirlist[i];
                    ListBox LB = new ListBox();
                    LB.Dock = DockStyle.Fill;
                    LB.Click += new EventHandler(list_Click);
                    TP.Controls.Add(LB);
                    LB.Name = dirlist[i];
                    // Every list shares the one context menu, whose items are filled in by
                    // tabControl1_SelectedIndexChanged and list_Click.
                    LB.ContextMenuStrip = contextMenuStrip1;
                    AddListItem(dirlist[i], LB);
                    // AddListItem restarts on an unreadable folder, and the closed form lists no more.
                    if (IsDisposed)
                        return;
                } 
                // The tab control is added to the form only after every tab has been filled, so a
                // Restart part way through never shows a half-built view.
                Controls.Add(tabControl1);
                Controls.Add(menuStrip1);
            }
            catch (IOException)
            {
                Restart();
            }
            catch (UnauthorizedAccessException)
            {
                Restart();
            }
        }
        //リストボックスにアイテムをリストアップする
        private void AddListItem(string dir,ListBox list)
        {
            // Only files matching *.txt directly in this folder are listed; subfolders of a tab
            // folder are not shown in tab mode.
            try
            {
                //指定されたディレクトリからテキストファイルをすべて取得
                string[] files = System.IO.Directory.GetFiles(dir, "*.txt");
                foreach (string file in files)
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(file);
                    //拡張子なしのファイル名を取得
                    string fname = fi.Name;
                    // The entry shows the name without its extension, and list_Click appends
                    // ".txt" again; for example "memo.txt" is shown as "memo" and opened as
                    // "<folder>\memo.txt".
                    string fn = chkFilename(fname);
                    //取得したファイル名をリストボックスに格納
                    list.Items.Add(fn);
                }
            }
            catch (UnauthorizedAccessException)
            {
                Restart();
            }
        }
        //ツリービューにディレクトリ、ファイルを追加していく
        public void AddTree(string path)
        {
            //ディレクトリのみループ
            string[] dirlist;
            // An unreadable or missing loading folder restarts before any node is added.
            try
            {
                dirlist = Directory.GetDirectories(path);
            }
            catch (IOException)
            {
                Restart();
                return;
            }
            catch (UnauthorizedAccessException)
            {
                Restart();
                return;
            }
            // The node collection was emptied by TabOrTree, so the node added in pass i is always
            // Nodes[i].
            for (int i = 0; i < dirlist.Length; i++)
            {
                string dirname = Path.GetFileName(dirlist[i]);
                treeView1.Nodes.Add(dirname);
                // The node Name holds the full folder path, which CreateTree lists; the visible
                // text holds only the last part.
                treeView1.Nodes[i].Name = dirlist[i];
                treeView1.Nodes[i].ImageIndex = 0;
                treeView1.Nodes[i].ContextMenuStrip = contextMenuStrip1;
                try
                {
                    // Top-level folders are filled at once, one level deep; deeper levels wait for
                    // treeView1_BeforeExpand.
                    CreateTree(treeView1.Nodes[i], true);    
                }
                catch (UnauthorizedAccessException)
                {
                    Restart();
                    return;
                }
            }
            // The tree goes onto the form only after every top-level node is built, just as in
            // AddTab.
            Controls.Add(treeView1);
            Controls.Add(menuStrip1);
        }
        //ツリーに再帰的にフォルダ、文書を追加
        private void CreateTree(System.Windows.Forms.TreeNode Node, bool root)
        {
            // root picks the closed folder icon (0) for top-level nodes and the open icon (1) for
            // a node being expanded; the keys in imageList1 are close, open and text.
            if (root)
            {
                Node.ImageIndex = 0;
            }
            else
            {
                Node.ImageIndex = 1;
            }
            Console.WriteLine("CreateTree---------------------------------------");
            // A node whose Name is not an existing folder, such as a file node whose Name is a
            // bare file name, gets no children.
            if (!System.IO.Directory.Exists(Node.Name))
            {
                return;
            }
            System.IO.DirectoryInfo cDirs = new System.IO.DirectoryInfo(Node.Name);

            //ディレクトリのみループ
            string[] dirlist = Directory.GetDirectories(Node.Name);
            //ファイルのみループ
            System.IO.FileInfo[] cFiles = cDirs.GetFiles("*.txt");

            // The node is expected to have no children on entry: new top-level nodes have none,
            // and treeView1_BeforeExpand clears them first, so child positions start at 0.
            System.Windows.Forms.TreeNode cDir;
            int i = 0;
            for (; i < dirlist.Length; i++)
            {
                string dirname = Path.GetFileName(dirlist[i]);
                // Each subfolder becomes a node whose Name is its full path, so expanding it later
                // lists the right folder.
                cDir = Node.Nodes.Add(dirname);
                cDir.Name = dirlist[i];
                cDir.ImageIndex = 0;
                cDir.SelectedImageIndex = 0;
                cDir.ContextMenuStrip = contextMenuStrip1;

                System.IO.DirectoryInfo[] cDirs2 = cDirs.GetDirectories();
                // A placeholder child makes the tree show an expand glyph, and
                // treeView1_BeforeExpand removes it before filling the node for real.
                if (cDirs2.Length > 0)
                {
                    cDir.Nodes.Add("dummy");
                }
            }
            //ディレクトリを追加した後にファイルを追加する
            for (int j = 0; j < cFiles.Length; j++)
			{
                // Files come after all folders, so file j sits at index i + j; with 2 folders and
                // 3 files the files are at 2, 3 and 4. i still holds the folder count after the
                // first loop.
                Node.Nodes.Add(chkFilename(cFiles[j].Name));
                // A file node's Name is the bare name without ".txt", not a path;
                // treeView1_MouseDown rebuilds the path from FullPath instead.
                Node.Nodes[i + j].Name = chkFilename(cFiles[j].Name);
                Node.Nodes[i + j].ImageIndex = 2;
                Node.Nodes[i + j].SelectedImageIndex = 2;
                Node.Nodes[i + j].ContextMenuStrip = contextMenuStrip1;
            }
        }
    #region その他
        /// <summary>
        /// Strips the last extension only: "a.b.txt" gives "a.b".
        /// </summary>
        private string chkFilename(string str)
        {
            return Path.GetFileNameWithoutExtension(str);
        }
    #endregion

        //初期フォルダにて再起動する
        private void Restart()
        {
            // The saved folder is reset before saving, so the restarted instance loads the data
            // folder under the program instead of the failing one.
            Settings.Default.LoadingDir = Application.StartupPath + "\\data";
            SaveSettings();
            MessageBox.Show("アクセス不可能なディレクトリが検出されました\r\n" + "初期フォルダにて再起動します。", "Sentence Manager");
            // Close runs Form1_FormClosing, which saves the settings again; Application.Restart
            // then starts a new instance.
            Close();
            Application.Restart();
        }

        //現在のフォームのサイズを保存する。あとデスクトップの座標も
        public void SaveSettings()
        {
            // Form1_Load reads these two values back on the next start.
            Settings.Default.FormSize = this.ClientSize;
            Settings.Default.DesktopLocation = this.DesktopLocation;
            Settings.Default.Save();
        }

        //クリップボードに登録したテキスト内の<Item(数字)>を置換する
        private void LoadText2Clip(string txtpath)
        {
            // The clipboard text is the input for each item, and the file text is the template.
            try{
                // GetDataObject() yields null when the clipboard is empty, and GetData null when it
                // holds no text. Mono gives "?" for each non-Latin character of "Text" that this
                // program put there itself, so the Unicode form is read.
                string cbText = (string)Clipboard.GetDataObject().GetData(DataFormats.UnicodeText);
                // A TextEncord of 0 means the encoding is detected per file; any other value is
                // used as a code page number.
                string sentence;
                //エンコードを固定するかどうか
                if (Settings.Default.TextEncord == 0)
                    sentence = GetEncord( txtpath);
                else
                {
                    // The reader is not closed if ReadToEnd throws, because no using block or
                    // finally is used.
                    StreamReader srtmp = new StreamReader(txtpath, Encoding.GetEncoding(Settings.Default.TextEncord));
                    sentence = srtmp.ReadToEnd();
                    srtmp.Close();
                }
                // Clipboard.SetText throws ArgumentNullException for an empty string, so an empty
                // result, such as from an empty file, leaves the clipboard unchanged through the
                // first catch.
                Clipboard.SetText(ReplaceAll(cbText, sentence));
            }
            catch (ArgumentNullException)//何もないとき
            {
                // Other exceptions, such as an IOException from a locked file, are not caught here
                // and reach the caller.
                return;
            }
            catch (FileNotFoundException)//ファイル存在しない
            {
                return;
            }
            catch (DirectoryNotFoundException)//ディレクトリ存在しない
            {
                return;
            }
            catch (NullReferenceException)//何も選択されていない時にItemsを押した時など
            {
                return;
            }
        }
            
        //正規表現で見つけたらItemを置き換える
        private string ReplaceAll(string CBstr, string Sentence)
        {
            // The alternatives allow only 1 to 200 with no leading zero when registered, or 1 to
            // 20 when not; for example an unregistered "<Item21>" matches none of them and stays
            // in the text unchanged.
            string Pattern;
            //<Item(数字)>
            if (Regist)//正規登録
                Pattern = @"<Item200>|<Item1[0-9][0-9]>|<Item[1-9][0-9]>|<Item[1-9]>";
            else//非登録
                Pattern = @"<Item20>|<Item[1][0-9]>|<Item[1-9]>";

            //正規表現でアイテム抜出
            MatchCollection m = Regex.Matches(Sentence,Pattern, RegexOptions.Singleline| RegexOptions.IgnoreCase);

            // Every match is collected from the original template before any replacement is made.
            ItemClass ic = new ItemClass();
            //置換実行
            foreach (Match ma in m)
            {
                //アイテム読み取り
                string strNumber = ma.Groups[0].Value.Substring(5);
                // "<Item12>" minus its first five characters is "12>", and dropping ">" leaves
                // "12"; IgnoreCase lets "<item12>" through, and it also has five leading
                // characters.
                strNumber = strNumber.Replace(">", "");
                // The pattern allows digits only, so this conversion cannot fail on a matched
                // token.
                int itemNo = Convert.ToInt32(strNumber);
                string replacement = ic.TransStr(CBstr, itemNo);//置換文
                // String.Replace changes every copy of the token at once, so a token used twice
                // gets the same text, and its later duplicate match finds nothing left to replace.
                Sentence = Sentence.Replace(ma.Groups[0].Value,replacement);
            }
            return Sentence;
        }

        //デスクトップからはみ出していたら中央に移動させる
        private void chkDeskTopLocation()
        {
            // The saved location is tested, not the form's current one, and each axis is handled
            // on its own; for example with a 1920-wide primary screen and a saved X of -50, Left
            // becomes 960 while Top stays.
            if (Settings.Default.DesktopLocation.X < 0 || Settings.Default.DesktopLocation.X > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)
                this.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2;
            if (Settings.Default.DesktopLocation.Y < 0 || Settings.Default.DesktopLocation.Y > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height)
                this.Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / 2;
        }

        //タブを追加
        public void AddTSM()
        {
            //一旦すべてクリア
            TSM1.DropDownItems.Clear();
            // Clearing first lets this run again without the 200 entries being appended twice.
            TSM2.DropDownItems.Clear();
            TSM3.DropDownItems.Clear();
            TSM4.DropDownItems.Clear();
            TSM5.DropDownItems.Clear();
            TSM6.DropDownItems.Clear();
            TSM7.DropDownItems.Clear();
            TSM8.DropDownItems.Clear();
            TSM9.DropDownItems.Clear();
            TSM10.DropDownItems.Clear();

            // Each entry's caption is the token plus the Name value read from the matching section
            // of items.sm.
            ItemClass ic = new ItemClass();
            for (int i = 1; i <= 200; i++)
            {
                ToolStripMenuItem sub = new ToolStripMenuItem();
                sub.Click += new EventHandler(TSItem_Click);

                string str = ic.LoadIni("Item" + i, "Name");
                // The Name carries the item number as text, which TSItem_Click converts back to an
                // int.
                sub.Name = i.ToString();
                sub.Text = "<Item" + i + ">　" + str;
                //未登録の時は、21以降のアイテムを無効にする
                if (Regist == false && i > 20)
                    sub.Enabled = false;

                // Items go to the submenus in blocks of 20; for example item 45 falls in the i <=
                // 60 branch and goes under TSM3.
                if (i <= 20)
                    TSM1.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 40)
                    TSM2.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 60)
                    TSM3.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 80)
                    TSM4.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 100)
                    TSM5.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 120)
                    TSM6.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 140)
                    TSM7.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 160)
                    TSM8.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else if (i <= 180)
                    TSM9.DropDownItems.AddRange(new ToolStripItem[] { sub });
                else
                    TSM10.DropDownItems.AddRange(new ToolStripItem[] { sub });
            }
        }

        //引数の値が押されたキーの文字列と照合する
        public bool chkRegist(string key)
        {
            // ハッシュ値を求める文字列を、バイト配列に変換
            byte[] data = Encoding.ASCII.GetBytes(key);

            //MD5CryptoServiceProviderオブジェクトを作成
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            //ハッシュ値を求める
            byte[] bs = md5.ComputeHash(data);

            //byte配列を16進数の文字列に変換
            StringBuilder result = new StringBuilder();
            // "x2" gives two lower-case hex digits per byte, 32 characters for the 16-byte MD5
            // result, to match the lower-case string below.
            foreach (byte b in bs)
                result.Append(b.ToString("x2"));

            //文字列を比較する
            //ここが認証機構になる
            if (result.ToString().Equals("850107b7be9779d429c70421ef6da1c1"))
                return true;
            else
                return false;
        }

        //エンコードを習得する
        public string GetEncord(string txtpath)
        {
            //その1 テキスト読み込み
            System.IO.FileStream fs = new System.IO.FileStream(txtpath, System.IO.FileMode.Open, System.IO.FileAccess.Read);

            // The whole file is read into memory in one call to Read.
            byte[] bBuffer1 = new byte[fs.Length];
            fs.Read(bBuffer1, 0, bBuffer1.Length);
            fs.Close();

            //その2 byte型配列をsbyte型配列に変換する
            sbyte[] bBuffer2 = new sbyte[bBuffer1.Length];
            // The bytes are copied unchanged to sbyte, the type the COM detection call takes.
            Buffer.BlockCopy(bBuffer1, 0, bBuffer2, 0, bBuffer1.Length);

            // An empty file gives an empty array, so sbyts[0] in DetectEncoding throws
            // IndexOutOfRangeException and the result is "".
            try
            {
                //その3 文字コード取得       
                Encoding enTargetEncoding = DetectEncoding(bBuffer2);

                //その4 文字コード表示
                return enTargetEncoding.GetString(bBuffer1);
            }
            catch (IndexOutOfRangeException)
            {
                return "";
            }
        }
        /// <summary>
        /// Uses the MultiLanguage COM interface IMultiLanguage2.DetectInputCodepage to guess the
        /// code page, and returns the first candidate it reports.
        /// </summary>
        public static Encoding DetectEncoding(sbyte[] sbyts)
        {
            MultiLanguage.IMultiLanguage2 myIMultiLang2 = new MultiLanguage.CMultiLanguageClass();

            // puiListSize passes in the capacity of the array, 10 entries, and the call writes
            // back how many it filled.
            int puiListSize = 10;
            MultiLanguage.tagDetectEncodingInfo[] lpEncoding = new MultiLanguage.tagDetectEncodingInfo[puiListSize];

            // First select encoding with MultiLanguage
            int size = sbyts.Length;
            // Both flags and the preferred code page are passed as 0.
            myIMultiLang2.DetectInputCodepage(0, 0, ref sbyts[0], ref size,
                                                    ref lpEncoding[0], ref puiListSize);

            return (Encoding.GetEncoding((int)lpEncoding[0].nCodePage));
        }


        #region イベント
        
        private void Form1_Load(object sender, EventArgs e)
        {
            // The view is rebuilt between these calls with layout suspended.
            SuspendLayout();
            //フォーム読み込みが読み込むフォルダ
            string setting_str;
            // An empty setting selects the data folder under the program and saves it, so later
            // path building in the handlers reads a real folder.
            if (Settings.Default.LoadingDir != "")
            {
                setting_str = Settings.Default.LoadingDir;
            }
            else
            {
                setting_str = Application.StartupPath + "\\data";
                Settings.Default.LoadingDir = setting_str;
                Settings.Default.Save();
            }
            //デスクトップの座標
            this.Location = Settings.Default.DesktopLocation;
            this.ClientSize = Settings.Default.FormSize;
            // This runs after Location is set from the same saved value, and only corrects an axis
            // that is off screen.
            chkDeskTopLocation();//デスクトップからはみ出していたら中央に移動させる
            //itemが存在しない場合は新規作成する
            chkItemsFile();
            //正規登録しているか
            Regist = chkRegist(Settings.Default.Key);
            //フォームの指定
            this.TopMost = Settings.Default.FrontDraw;
            // TabOrTree and AddTSM come after Regist is set, because AddTSM uses Regist to disable
            // items above 20.
            this.Opacity = Settings.Default.Opacity;
            //タブまたはツリー
            TabOrTree(setting_str,Settings.Default.TabMode);
            AddTSM();
            ResumeLayout(false);
        }

        //マウスホイールでタブを切り替え
        private void Form1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Attached only in tab mode by TabOrTree.
            tabControl1.Focus();
            // A loading folder without subfolders gives no tab to switch to.
            if (tabControl1.TabCount == 0)
                return;
            // A negative Delta (wheel turned down) moves to the next tab and wraps from the last
            // to the first; for example with 3 tabs, index 2 goes to 0.
            if (e.Delta < 0)
            {
                if (tabControl1.SelectedIndex + 1 == tabControl1.TabCount) { tabControl1.SelectedTab = tabControl1.TabPages[0]; }
                else { tabControl1.SelectedTab = tabControl1.TabPages[tabControl1.SelectedIndex + 1]; }
            }
            else
            {
                // Turning up moves to the previous tab, and from index 0 to the last one.
                if (tabControl1.SelectedIndex == 0) { tabControl1.SelectedTab = tabControl1.TabPages[tabControl1.TabCount - 1]; }//左端まで来た場合は右へ移動する
                else { tabControl1.SelectedTab = tabControl1.TabPages[tabControl1.SelectedIndex - 1]; }
            }
            tabControl1.Focus();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        //オプション
        private void 画面設定WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form stops being topmost before the modal options dialog opens; Form3 gets this
            // form as its argument.
            this.TopMost = false;
            Form3 cl = new Form3(this);
            //設定を書き込む
            cl.ShowDialog();
        }
        //タブコントロールを操作した時の右クリックメニューアイテム
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The folder path is rebuilt from the current loading folder and the tab caption,
            // which names the folder directly under it.
            TabControl tc = sender as TabControl;
            try
            {
                CTM2.Name = Settings.Default.LoadingDir + "\\" + tc.SelectedTab.Text;
                CTM2.Text = "フォルダ [" + tc.SelectedTab.Text + "] を開く";
                CTM2.Enabled = true;
                // A file chosen on another tab no longer applies, so editing is disabled until
                // list_Click sets a file again.
                CTM1.Enabled = false;
            }
            catch (NullReferenceException)
            {
                // With no tabs SelectedTab is null, and the context menu keeps its previous state.
                return;
            }
        }
        //リストアイテムクリックイベント
        private void list_Click(object sender, EventArgs e)
        {
            // The list box Name holds its folder path and Text holds the selected entry; with
            // nothing selected Text is "" and the path "<folder>\.txt" is not found, so
            // LoadText2Clip returns without change.
            ListBox list = sender as ListBox;
            LoadText2Clip(list.Name + "\\" + list.Text + ".txt");
            tabControl1.Focus();
            CTM1.Name = list.Name + "\\" + list.Text + ".txt";
            CTM1.Text = "ファイル [" + list.Text + ".txt] を編集する";
            CTM1.Enabled = true;
        }
        //ツリー内でのイベント
        //ツリー展開前
        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Children are rebuilt on each expand, removing the placeholder or old nodes, so the
            // tree shows the folder as it is now on disk.
            TreeNode node = e.Node;
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;
            node.Nodes.Clear();	//ダミーノードのクリア
            CreateTree(node, false);	//ノードの作成
        }
        //ツリー展開後にイメージを折りたたみに変更
        private void treeView1_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Only the icons change; the children stay until the next expand rebuilds them.
            TreeNode node = e.Node;
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
        }
        //ノードがクリックされたら
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            //クリックしたポイントにあるノードを取得
            treeView1.SelectedNode = treeView1.GetNodeAt(e.X, e.Y);
            // A click on empty space gives a null SelectedNode, and the NullReferenceException
            // from FullPath is caught below.
            try
            {
                // FullPath joins node captions with "\", and top-level captions are folder names
                // directly under the loading folder; for example node "Memo" under "Work" maps to
                // "<LoadingDir>\Work\Memo.txt".
                if (e.Button == MouseButtons.Right)
                {
                    Console.WriteLine("RightClicked");
                    //クリックされた場所が文書の場合
                    string selectedFilename = Settings.Default.LoadingDir + "\\" + treeView1.SelectedNode.FullPath + ".txt";
                    string selectedFoldername = Settings.Default.LoadingDir + "\\" + treeView1.SelectedNode.FullPath;
                    // The file is checked first, and each branch shows only the one context item
                    // that applies; when neither exists the menu keeps its previous items.
                    if (System.IO.File.Exists(selectedFilename))
                    {
                        CTM1.Name = selectedFilename;
                        CTM1.Text = "ファイル [" + treeView1.SelectedNode.Text + ".txt] を編集する";
                        CTM1.Enabled = true;
                        CTM1.Visible = true;
                        CTM2.Visible = false;
                    }//クリックされた場所がフォルダの場合
                    else if(System.IO.Directory.Exists(selectedFoldername))
                    {
                        CTM2.Name = selectedFoldername;
                        CTM2.Text = "フォルダ [" + treeView1.SelectedNode.Text + "] を開く";
                        CTM2.Enabled = true;
                        CTM2.Visible = true;
                        CTM1.Visible = false;
                    }
                    return;
                }
                // Clicking a folder node also lands here and looks for "<folder>.txt", which is
                // usually missing and is ignored inside LoadText2Clip.
                if (e.Button == MouseButtons.Left)
                {
                    Console.WriteLine("LeftClicked");
                    LoadText2Clip(Settings.Default.LoadingDir + "\\" + treeView1.SelectedNode.FullPath + ".txt");//クリックすると文書クリップボード処理実行
                    return;
                }
            }catch(System.NullReferenceException){
                return;
            }

        }

        //アイテムメニュークリックイベント
        private void TSItem_Click(object sender, EventArgs e)
        {
            // Cleared, as for the other dialogs, before the modal item editor opens with the
            // number from the entry Name.
            this.TopMost = false;
            ToolStripMenuItem tsi =(ToolStripMenuItem)sender;
            int itemno = Convert.ToInt32(tsi.Name);
            Form2 cl = new Form2(itemno, this);
            cl.ShowDialog();
        }

        //バージョン情報
        private void sentenceManagerについてAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also cleared before the modal About box opens.
            this.TopMost = false;
            AboutBox1 cl = new AboutBox1(this);
            cl.ShowDialog();
        }

 
        //登録ボックス
        private void 製品の登録RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also cleared before the modal registration dialog opens; Form4 gets this form as its
            // argument.
            this.TopMost = false;
            Form4 cl = new Form4(this);
            cl.ShowDialog();
        }

        //ファイルを編集する
        private void CTM1_Click(object sender, EventArgs e)
        {
            // The Name holds the full path set by list_Click or treeView1_MouseDown, and the path
            // is opened with the program registered for its type.
            try
            {
                ToolStripMenuItem tsm = sender as ToolStripMenuItem;
                // A path that cannot be opened raises Win32Exception, which only shows a message.
                System.Diagnostics.Process.Start(tsm.Name);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                //念のためのエラートラップ
                System.Windows.Forms.MessageBox.Show("指定されたファイルを開けません\r\n" + "削除またはファイルパスの変更がされた可能性があります");
            }
        }
        //フォルダを開く
        private void CTM2_Click(object sender, EventArgs e)
        {
            // Explorer's "/n," switch opens a new window at the folder in Name; the quotes keep a
            // path with spaces as one argument.
            ToolStripMenuItem tsm = sender as ToolStripMenuItem;
            System.Diagnostics.Process.Start("EXPLORER.EXE", "/n,\"" + tsm.Name + "\"");
        }

        //フォームが閉まるときの設定を保存してたるー
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs when Restart calls Close, after Restart has already saved once.
            SaveSettings();
        }

        #endregion
    }
}
