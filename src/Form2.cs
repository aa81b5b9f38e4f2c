using System;
using System.Windows.Forms;
using test02.Properties;

namespace test02
{
    //Item設定
    public partial class Form2 : Form
    {
        int itemNo;
        Form1 owner;

        //コンストラクタ
        public Form2(int itemNo, Form1 owner)
        {
            InitializeComponent();
            this.itemNo = itemNo;
            this.owner = owner;
            label1.Text = "<Item" + itemNo + "> の名前";
            textBox1.Text = new ItemClass().LoadIni("Item" + itemNo, "Name");
        }

        //OK
        private void button1_Click(object sender, EventArgs e)
        {
            new ItemClass().WriteIni("Item" + itemNo, "Name", textBox1.Text);
            owner.AddTSM();
            this.DialogResult = DialogResult.OK;
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            owner.TopMost = Settings.Default.FrontDraw;
        }
    }
}
