/*
 * Window that closes itself on the first tick of timer1. The timer is disabled first, so no later
 * tick calls Close again.
 */
using System;
using System.Windows.Forms;

namespace 网络
{
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.Close();
        }
    }
}
