using System;
using System.Windows.Forms;
using test02.Properties;

namespace test02
{
    //製品の登録
    public partial class Form4 : Form
    {
        Form1 owner;

        //コンストラクタ
        public Form4(Form1 owner)
        {
            InitializeComponent();
            this.owner = owner;
        }

        //OK 正しいキーだけを保存する。次回起動時から有効
        private void button1_Click(object sender, EventArgs e)
        {
            if (owner.chkRegist(textBox1.Text))
            {
                Settings.Default.Key = textBox1.Text;
                Settings.Default.Save();
                MessageBox.Show("登録しました。\r\n次回の起動から有効になります。", this.Text);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("登録キーが正しくありません。", this.Text);
            }
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            owner.TopMost = Settings.Default.FrontDraw;
        }
    }
}
