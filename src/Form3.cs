using System;
using System.Windows.Forms;

namespace AC_Power_Analyser
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            label_Version.Text = "Version " + typeof(Form3).Assembly.GetName().Version;
        }

        private void button_FormClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
