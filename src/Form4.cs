using System;
using System.Drawing;
using System.Windows.Forms;

namespace AC_Power_Analyser
{
    public partial class Form4 : Form
    {
        // Indexed by Form1.MsglineNo, which Form2.InfoWindow sets to 1 or 2.
        static readonly string[] MessageText = { "", "The entry is not a number.", "The value must be greater than zero." };

        public Form4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens over the calibration window, at the position Form2.InfoWindow published.
        /// </summary>
        private void Form4_Load(object sender, EventArgs e)
        {
            Location = new Point(Form2.Form2Left, Form2.Form2Top);
            label_Message.Text = MessageText[Form1.MsglineNo];
        }

        private void button_FormClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
