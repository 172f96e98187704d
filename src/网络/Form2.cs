/*
 * Options dialog that edits settings for the main window and stores alarm choices in public
 * fields. The bound check boxes write their settings as soon as they change, and the track bar
 * writes opacity as a fraction. Picking an adapter renames the instances of three performance
 * counters on f1, so f1 must be set before the combo box selection changes. The radio buttons map
 * to 0/1/2 in d_u_t and 0/1 in BaoJing.
 */
using System;
using System.Windows.Forms;

namespace 网络
{
    public partial class Form2 : Form
    {
        public Form1 f1;
        /// <summary>
        /// 报警流量: 0下载 1上传 2全部
        /// </summary>
        public int d_u_t;
        /// <summary>
        /// 报警条件: 0高于 1低于
        /// </summary>
        public int BaoJing;

        public Form2()
        {
            InitializeComponent();
            // Stored opacity must be between 0.1 and 1.0 to fit the 10–100 range. Setting Value
            // raises ValueChanged, which writes back a truncated value: 0.855 becomes 85, which
            // becomes 0.85.
            trackBar1.Value = (int)(Properties.Settings.Default.f1_Opacity * 100);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three counters must follow the same adapter.
            f1.performanceCounter1.InstanceName = comboBox1.Text;
            f1.performanceCounter2.InstanceName = comboBox1.Text;
            f1.performanceCounter3.InstanceName = comboBox1.Text;
            //Mono 换网卡后的第一个值还是拿旧网卡的采样算的, 先取掉
            f1.performanceCounter1.NextValue();
            f1.performanceCounter2.NextValue();
            f1.performanceCounter3.NextValue();
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Maps 10–100 to 0.1–1.0, so 55 gives 0.55.
            Properties.Settings.Default.f1_Opacity = trackBar1.Value / 100.0;
        }

        /// <summary>
        /// Shared by three buttons and raised for both the unchecked and the checked one, so it
        /// reads the current state.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                d_u_t = 0;
            }
            else if (radioButton2.Checked)
            {
                d_u_t = 1;
            }
            else if (radioButton3.Checked)
            {
                d_u_t = 2;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Only radioButton4 is wired, and panel1 groups it with radioButton5, so unchecking it
            // means radioButton5 is checked.
            if (radioButton4.Checked)
            {
                BaoJing = 0;
            }
            else
            {
                BaoJing = 1;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the previous path is kept.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = openFileDialog1.FileName;
            }
        }
    }
}
