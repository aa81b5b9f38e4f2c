using System;
using System.Windows.Forms;
using test02.Properties;

namespace test02
{
    //オプション
    public partial class Form3 : Form
    {
        Form1 owner;

        //コンストラクタ
        public Form3(Form1 owner)
        {
            InitializeComponent();
            this.owner = owner;
            textBox1.Text = Settings.Default.LoadingDir;
            radioButton1.Checked = Settings.Default.TabMode;
            radioButton2.Checked = !Settings.Default.TabMode;
            checkBox1.Checked = Settings.Default.FrontDraw;
            numericUpDown1.Value = (decimal)Math.Round(Settings.Default.Opacity * 100);
            numericUpDown2.Value = Settings.Default.TextEncord;
        }

        //OK 設定を保存して反映する
        private void button1_Click(object sender, EventArgs e)
        {
            Settings.Default.LoadingDir = textBox1.Text;
            Settings.Default.TabMode = radioButton1.Checked;
            Settings.Default.FrontDraw = checkBox1.Checked;
            Settings.Default.Opacity = (double)numericUpDown1.Value / 100;
            Settings.Default.TextEncord = (int)numericUpDown2.Value;
            Settings.Default.Save();
            owner.Opacity = Settings.Default.Opacity;
            owner.TabOrTree(Settings.Default.LoadingDir, Settings.Default.TabMode);
            this.DialogResult = DialogResult.OK;
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            owner.TopMost = Settings.Default.FrontDraw;
        }
    }
}
