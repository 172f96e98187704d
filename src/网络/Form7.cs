/*
 * Dialog that shows a read-only machine code taken from a network adapter's physical address.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace 网络
{
    public partial class Form7 : Form
    {
        public Form7()
        {
            InitializeComponent();
        }

        private void Form7_Load(object sender, EventArgs e)
        {
            //机器码: 第一块有物理地址的网卡的 MAC 地址
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                string mac = ni.GetPhysicalAddress().ToString();
                // An address that is empty or made only of '0' characters trims to nothing and is
                // skipped. If no adapter passes, the box stays blank.
                if (mac.Trim('0') != "")
                {
                    textBox1.Text = mac;
                    break;
                }
            }
        }
    }
}
