using System;
using System.Windows.Forms;

namespace AC_Power_Analyser
{
    public partial class Form5 : Form
    {
        // Indexed by Form1.MsglineNo, which Form1.MsgWindow sets.
        static readonly string[] MessageText = { "INTERFACE.SET could not be read. Default sensors are used, and the file is written on exit." };

        public Form5()
        {
            InitializeComponent();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            label_Message.Text = MessageText[Form1.MsglineNo];
        }

        private void button_FormClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
