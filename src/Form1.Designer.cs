namespace test02
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM2 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM3 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM4 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM5 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM6 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM7 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM8 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM9 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM10 = new System.Windows.Forms.ToolStripMenuItem();
            this.画面設定WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.製品の登録RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sentenceManagerについてAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CTM1 = new System.Windows.Forms.ToolStripMenuItem();
            this.CTM2 = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(226, 415);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.編集EToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(226, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSM1,
            this.TSM2,
            this.TSM3,
            this.TSM4,
            this.TSM5,
            this.TSM6,
            this.TSM7,
            this.TSM8,
            this.TSM9,
            this.TSM10,
            this.画面設定WToolStripMenuItem});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            // 
            // TSM1
            // 
            this.TSM1.Name = "TSM1";
            this.TSM1.Size = new System.Drawing.Size(193, 22);
            this.TSM1.Text = "Item設定　    1～20   (&1)";
            // 
            // TSM2
            // 
            this.TSM2.Name = "TSM2";
            this.TSM2.Size = new System.Drawing.Size(193, 22);
            this.TSM2.Text = "Item設定　  21～40   (&2)";
            // 
            // TSM3
            // 
            this.TSM3.Name = "TSM3";
            this.TSM3.Size = new System.Drawing.Size(193, 22);
            this.TSM3.Text = "Item設定　  41～60   (&3)";
            // 
            // TSM4
            // 
            this.TSM4.Name = "TSM4";
            this.TSM4.Size = new System.Drawing.Size(193, 22);
            this.TSM4.Text = "Item設定　  61～80   (&4)";
            // 
            // TSM5
            // 
            this.TSM5.Name = "TSM5";
            this.TSM5.Size = new System.Drawing.Size(193, 22);
            this.TSM5.Text = "Item設定　  81～100 (&5)";
            // 
            // TSM6
            // 
            this.TSM6.Name = "TSM6";
            this.TSM6.Size = new System.Drawing.Size(193, 22);
            this.TSM6.Text = "Item設定　101～120 (&6)";
            // 
            // TSM7
            // 
            this.TSM7.Name = "TSM7";
            this.TSM7.Size = new System.Drawing.Size(193, 22);
            this.TSM7.Text = "Item設定　121～140 (&7)";
            // 
            // TSM8
            // 
            this.TSM8.Name = "TSM8";
            this.TSM8.Size = new System.Drawing.Size(193, 22);
            this.TSM8.Text = "Item設定　141～160 (&8)";
            // 
            // TSM9
            // 
            this.TSM9.Name = "TSM9";
            this.TSM9.Size = new System.Drawing.Size(193, 22);
            this.TSM9.Text = "Item設定　161～180 (&9)";
            // 
            // TSM10
            // 
            this.TSM10.Name = "TSM10";
            this.TSM10.Size = new System.Drawing.Size(193, 22);
            this.TSM10.Text = "Item設定　181～200 (&0)";
            // 
            // 画面設定WToolStripMenuItem
            // 
            this.画面設定WToolStripMenuItem.Name = "画面設定WToolStripMenuItem";
            this.画面設定WToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.画面設定WToolStripMenuItem.Text = "オプション(&O)";
            this.画面設定WToolStripMenuItem.Click += new System.EventHandler(this.画面設定WToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.製品の登録RToolStripMenuItem,
            this.sentenceManagerについてAToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // 製品の登録RToolStripMenuItem
            // 
            this.製品の登録RToolStripMenuItem.Name = "製品の登録RToolStripMenuItem";
            this.製品の登録RToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.製品の登録RToolStripMenuItem.Text = "製品の登録(&R)";
            this.製品の登録RToolStripMenuItem.Click += new System.EventHandler(this.製品の登録RToolStripMenuItem_Click);
            // 
            // sentenceManagerについてAToolStripMenuItem
            // 
            this.sentenceManagerについてAToolStripMenuItem.Name = "sentenceManagerについてAToolStripMenuItem";
            this.sentenceManagerについてAToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.sentenceManagerについてAToolStripMenuItem.Text = "Sentence Managerについて(&A)";
            this.sentenceManagerについてAToolStripMenuItem.Click += new System.EventHandler(this.sentenceManagerについてAToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CTM1,
            this.CTM2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(193, 48);
            // 
            // CTM1
            // 
            this.CTM1.Enabled = false;
            this.CTM1.Name = "CTM1";
            this.CTM1.Size = new System.Drawing.Size(192, 22);
            this.CTM1.Text = "ファイル [***] を編集する";
            this.CTM1.Click += new System.EventHandler(this.CTM1_Click);
            // 
            // CTM2
            // 
            this.CTM2.Enabled = false;
            this.CTM2.Name = "CTM2";
            this.CTM2.Size = new System.Drawing.Size(192, 22);
            this.CTM2.Text = "フォルダ [***] を開く";
            this.CTM2.Click += new System.EventHandler(this.CTM2_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(226, 439);
            this.treeView1.TabIndex = 1;
            this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeCollapse);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "close.ico");
            this.imageList1.Images.SetKeyName(1, "open.ico");
            this.imageList1.Images.SetKeyName(2, "text.ico");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 439);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sentence Manager";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem TSM1;
        private System.Windows.Forms.ToolStripMenuItem 画面設定WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 製品の登録RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sentenceManagerについてAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSM2;
        private System.Windows.Forms.ToolStripMenuItem TSM3;
        private System.Windows.Forms.ToolStripMenuItem TSM4;
        private System.Windows.Forms.ToolStripMenuItem TSM5;
        private System.Windows.Forms.ToolStripMenuItem TSM6;
        private System.Windows.Forms.ToolStripMenuItem TSM7;
        private System.Windows.Forms.ToolStripMenuItem TSM8;
        private System.Windows.Forms.ToolStripMenuItem TSM9;
        private System.Windows.Forms.ToolStripMenuItem TSM10;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem CTM1;
        private System.Windows.Forms.ToolStripMenuItem CTM2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
