using System;
using System.Reflection;
using System.Windows.Forms;
using test02.Properties;

namespace test02
{
    //バージョン情報
    public partial class AboutBox1 : Form
    {
        Form1 owner;

        //コンストラクタ アセンブリの属性から表示する
        public AboutBox1(Form1 owner)
        {
            InitializeComponent();
            this.owner = owner;
            Assembly asm = Assembly.GetExecutingAssembly();
            labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            labelVersion.Text = "バージョン " + asm.GetName().Version;
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute))).Copyright;
            this.Text = labelProductName.Text + " について";
        }

        private void AboutBox1_FormClosed(object sender, FormClosedEventArgs e)
        {
            owner.TopMost = Settings.Default.FrontDraw;
        }
    }
}
