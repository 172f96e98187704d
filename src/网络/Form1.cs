/*
 * Reads network and CPU performance counters once a second, shows current speeds and running
 * totals in labels, draws a scrolling download/upload chart into pictureBox1, and stores per-day
 * and per-month totals in a Jet database. Form1_Load bumps a stored use count, makes sure today's
 * and this month's database rows exist, fills f2's adapter list and seeds the two 550-entry chart
 * queues. Each timer1_Tick handles midnight and date rollover, runs the alarm and auto-hide
 * checks, then LiuLiang updates the numbers and GDI redraws. The queues l and l_up hold pixel Y
 * values, not speeds, so whenever scale d changes the history is turned back into KB/s by QuChu
 * and re-encoded by JiSuan, in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Media;
using System.Management;

namespace 网络
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 一天的统计下载流量
        /// </summary>
        float rb_down_gb;
        /// <summary>
        /// 一天的统计上传流量
        /// </summary>
        float rb_up_gb;
        /// <summary>
        /// 一天的统计全部流量
        /// </summary>
        float rb_total_gb;
        /// <summary>
        /// 报警下载流量变量
        /// </summary>
        float f_bj_down;
        /// <summary>
        /// 报警上传流量变量
        /// </summary>
        float f_bj_up;
        /// <summary>
        /// 报警全部流量变量
        /// </summary>
        float f_bj_total;
        /// <summary>
        /// 下载统计流量
        /// </summary>
        public float f_down_jj;
        /// <summary>
        /// 下载统计流量TEMP变量MB
        /// </summary>
        float f_down_jj_mb;
        /// <summary>
        /// 下载统计流量TEMP变量GB
        /// </summary>
        float f_down_jj_gb;
        /// <summary>
        /// 上传统计流量
        /// </summary>
        public float f_up_jj;
        /// <summary>
        /// 上传统计流量TEMP变量MB
        /// </summary>
        float f_up_jj_mb;
        /// <summary>
        /// 上传统计流量TEMP变量GB
        /// </summary>
        float f_up_jj_gb;
        /// <summary>
        /// 全部统计流量
        /// </summary>
        public float f_total_jj;
        /// <summary>
        /// 全部统计流量TEMP变量MB
        /// </summary>
        float f_total_jj_mb;
        /// <summary>
        /// 全部统计流量TEMP变量GB
        /// </summary>
        float f_total_jj_gb;
        /// <summary>
        /// 下载速度MB
        /// </summary>
        float f_down_mb;
        /// <summary>
        /// 上传速度MB
        /// </summary>
        float f_up_mb;
        /// <summary>
        /// 全部速度MB
        /// </summary>
        float total_mb;
        /// <summary>
        /// 下载速度临时变量
        /// </summary>
        float f_down;
        /// <summary>
        /// 上传速度临时变量
        /// </summary>
        float f_up;
        /// <summary>
        /// 全部速度临时变量
        /// </summary>
        float total;
        /// <summary>
        /// Created once with the form and reused every time they are shown; BaoJing, kx and
        /// timer2_Tick read f2's controls on every tick, so f2 must exist before the timers start.
        /// </summary>
        Form4 f4 = new Form4();
        Form2 f2 = new Form2();
        Form6 f6 = new Form6();
        /// <summary>
        /// 队列数组
        /// </summary>
        float[] j = new float[550];
        /// <summary>
        /// 下载波形GDI High
        /// </summary>
        double down_js;
        /// <summary>
        /// 上传波形GDI High
        /// </summary>
        double up_js;
        /// <summary>
        /// 判断小于0的速度
        /// </summary>
        double XiaoYu_0;
        /// <summary>
        /// 下载队列取出的速度
        /// </summary>
        double down_qc;
        /// <summary>
        /// 下载绘图速度
        /// </summary>
        double down_hy;
        /// <summary>
        /// 上传队列取出的速度
        /// </summary>
        double up_qc;
        /// <summary>
        /// 上传绘图速度
        /// </summary>
        double up_hy;
        /// <summary>
        /// gdi取值范围
        /// </summary>
        double d = 1;
        /// <summary>
        /// 下载队列
        /// </summary>
        LinkedList<Double> l = new LinkedList<double>();
        /// <summary>
        /// 上传队列
        /// </summary>
        LinkedList<Double> l_up = new LinkedList<double>();
        /// <summary>
        /// 下载流量峰值
        /// </summary>
        double double_down_max;
        /// <summary>
        /// 上传流量峰值
        /// </summary>
        double double_up_max;
        /// <summary>
        /// 队列尺寸
        /// </summary>
        int sz = 550;
        /// <summary>
        /// Graphics for the bitmap made by the latest GDI call; gdi_down_up and ZhiXing draw
        /// through it, so they may only run after GDI has set it for the current tick.
        /// </summary>
        Graphics g;
        /// <summary>
        /// 文字
        /// </summary>
        Font f = new Font("宋体", 9);
        /// <summary>
        /// Red brush shared by the "%" markers and the axis numbers.
        /// </summary>
        SolidBrush str = new SolidBrush(Color.Red);
        /// <summary>
        /// Scale step (1 to 4) chosen by down_max/up_max and read by ZhiXing to pick the axis
        /// labels; it stays 0 until a step is chosen, and while it is 0 no numbers are drawn.
        /// </summary>
        int i_gdi;
        /// <summary>
        /// 上次计时的日期
        /// </summary>
        DateTime rq = DateTime.Today;

        public Form1()
        {
            // Creates the controls, both timers and the four performance counters; the three
            // network counters get their instance name only in Form1_Load.
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Form5 is shown modally, so the rest of the load waits until it is closed.
            Form5 form5 = new Form5();
            form5.ShowDialog();
            // SYCS is a use count kept in application settings; when it has reached exactly 32 a
            // message is shown and Close is called.
            if (Properties.Settings.Default.SYCS == 32)
            {
                MessageBox.Show("试用次数已经用完,请到天空软件重新在载");
                this.Close();
            }

            // The increment lives only in memory here; it reaches disk through Settings.Save in
            // Form1_FormClosing.
            Properties.Settings.Default.SYCS = Properties.Settings.Default.SYCS + 1;
            // Both timers use a 1000 ms interval; timer1 drives all sampling and drawing, and
            // timer2 fires a single time (see timer2_Tick).
            timer1.Enabled = true;
            timer2.Enabled = true;
            // Makes sure Tian has a row for today and Yue a row for this month before any tick
            // adds totals to them.
            JCRQ();
            JCYue();
            // Lists every instance of the Windows "Network Interface" counter category, one per
            // adapter.
            PerformanceCounterCategory category = new PerformanceCounterCategory("Network Interface");
            string[] s = category.GetInstanceNames();
            for (int i = 0; i < s.Length; i++)
            {
                // Only the instance with exactly this loopback name is skipped; every other name
                // goes into f2.comboBox1.
                if (s[i] != "MS TCP Loopback interface")
                {
                    // Sets f2's back-reference to this form; it is written again on each pass with
                    // the same value.
                    this.f2.f1 = this;
                    this.f2.comboBox1.Items.Add(s[i]);
                }
            }
            // The first listed adapter is selected and fed to all three network counters; if no
            // adapter other than loopback exists, Items[0] throws and loading stops here.
            this.f2.comboBox1.Text = (string)this.f2.comboBox1.Items[0];
            this.performanceCounter1.InstanceName = this.f2.comboBox1.Text;
            this.performanceCounter2.InstanceName = this.f2.comboBox1.Text;
            this.performanceCounter3.InstanceName = this.f2.comboBox1.Text;



            // Seeds each queue with sz entries of 99, the bottom pixel row of the 100-pixel
            // bitmap, so the chart starts flat; with d = 1, jc_max reads these as (100 - 99) * 1 =
            // 1 KB/s.
            for (int i = 0; i < sz; i++)
            {
                l.AddLast(99);
            }
            for (int i = 0; i < sz; i++)
            {
                l_up.AddLast(99);
            }
        }

        /// <summary>
        /// Runs every second and is the only place where sampling, storage and drawing are
        /// triggered.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime t = System.DateTime.Now;
            // True only in the last two seconds before midnight; for example 23:59:58.5 plus 2 s
            // falls on the next day. The day's totals are written and then zeroed so the new day
            // starts at 0; with a 1 s interval this can happen on two ticks in a row.
            if (t.AddSeconds(2).Date != t.Date)
            {
                insert_RBG();
                insert_YBG();
                f_down_jj = 0;
                f_up_jj = 0;
                f_total_jj = 0;
            }
            // rq starts as today, so this fires on the first tick after midnight and creates the
            // new day's row, and the month's row if needed.
            if (t.Date != rq)
            {
                rq = t.Date;
                JCRQ();
                JCYue();
            }
            // BaoJing and kx see f_down/f_up from the previous tick, because LiuLiang refreshes
            // them only afterwards; GDI runs last so it charts the sample just read.
            BaoJing();
            kx();
            this.LiuLiang();
            this.GDI();
        }
        /// <summary>
        /// The counters report bytes per second; /1024 gives KB/s. Below 128 KB/s the speed is
        /// shown in KB/s; from 128 up it is divided by 128, which turns KB/s into megabits per
        /// second (KB * 8 / 1024). For example, 256 KB/s is shown as 2.00.
        /// </summary>
        public void LiuLiang()
        {
            // A rate counter returns 0 on its first NextValue, so the first tick shows zero speed.
            this.f_down = this.performanceCounter1.NextValue() / 1024;
            this.f_up = this.performanceCounter2.NextValue() / 1024;
            this.total = this.performanceCounter3.NextValue() / 1024;
            if (this.f_down < 128.00F)
            {
                this.label1.Text = "下载速度: " + String.Format("{0:N}", this.f_down) + " KB/秒";
            }
            else
            {
                f_down_mb = f_down / 128.00F;
                this.label1.Text = "下载速度: " + String.Format("{0:N}", this.f_down_mb) + " Mbps/秒";
            }
            if (this.f_up < 128.00F)
            {
                this.label2.Text = "上传速度: " + String.Format("{0:N}", this.f_up) + " KB/秒";
            }
            else
            {
                f_up_mb = f_up / 128.00F;
                this.label2.Text = "上传速度: " + String.Format("{0:N}", this.f_up_mb) + " Mbps/秒";
            }
            if (this.total < 128.00F)
            {
                this.label3.Text = "合计速度: " + String.Format("{0:N}", this.total) + " KB/秒";
            }
            else
            {
                total_mb = total / 128.00F;
                this.label3.Text = "合计速度: " + String.Format("{0:N}", this.total_mb) + " Mbps/秒";
            }
            // Adds this second's KB/s to the running totals; with one tick per second the sums are
            // KB transferred since the last reset.
            this.f_down_jj = f_down_jj + f_down;
            this.f_up_jj = f_up_jj + f_up;
            this.f_total_jj = f_total_jj + total;
            // The MB value is only recomputed in this branch, so once it reaches 1024 the GB
            // branch is taken on every later tick. For example, 1,048,576 KB gives 1024 MB, and
            // from the next tick the label shows 1.00 GB (KB / 1024 / 1024).
            if (f_down_jj_mb < 1024)
            {
                f_down_jj_mb = f_down_jj / 1024.00F;
                label7.Text = "下载统计: " + String.Format("{0:N}", this.f_down_jj_mb) + " MB";
            }
            else if (f_down_jj_mb >= 1024)
            {
                f_down_jj_gb = f_down_jj / 1024.000F / 1024;
                label7.Text = "下载统计: " + String.Format("{0:N}", this.f_down_jj_gb) + " GB";
            }
            if (f_up_jj_mb < 1024)
            {
                f_up_jj_mb = f_up_jj / 1024.00F;
                label8.Text = "上传统计: " + String.Format("{0:N}", this.f_up_jj_mb) + " MB";
            }
            else if (f_up_jj_mb >= 1024)
            {
                f_up_jj_gb = f_up_jj / 1024.000F / 1024;
                label8.Text = "上传统计: " + String.Format("{0:N}", this.f_up_jj_gb) + " GB";
            }
            if (f_total_jj_mb < 1024)
            {
                f_total_jj_mb = f_total_jj / 1024.00F;
                label9.Text = "全部统计: " + String.Format("{0:N}", this.f_total_jj_mb) + " MB";
            }
            else if (f_total_jj_mb >= 1024)
            {
                f_total_jj_gb = f_total_jj / 1024.000F / 1024;
                label9.Text = "全部统计: " + String.Format("{0:N}", this.f_total_jj_gb) + " GB";
            }
        }
        /// <summary>
        /// Builds a new 600 by 100 bitmap on every tick and sets it as the picture box image. It
        /// fills the left 50 pixels as the axis strip, draws a red divider at x = 49 and three "%"
        /// markers near the top, middle and bottom, then draws the curves.
        /// </summary>
        public void GDI()
        {
            Bitmap bitmap = new Bitmap(600, 100);
            this.pictureBox1.Image = bitmap;
            this.g = Graphics.FromImage(bitmap);
            SolidBrush sdbrush = new SolidBrush(System.Drawing.SystemColors.Control);
            g.FillRectangle(sdbrush, 0, 0, 50, 200);
            g.DrawLine(new Pen(Color.Red), 49, 0, 49, 200);
            g.DrawString("%", f, str, 37, 0);
            g.DrawString("%", f, str, 37, 45);
            g.DrawString("%", f, str, 37, 88);
            this.gdi_down_up();
            pictureBox1.Refresh();
        }
        /// <summary>
        /// Order matters: jc_max reads peaks under the old scale, down_max/up_max may rescale the
        /// whole history to a new d, and only then is the new sample encoded with that d.
        /// </summary>
        public void gdi_down_up()
        {
            jc_max();
            down_max();
            up_max();
            // These are the peaks jc_max found before any rescaling, in KB/s, across all sz
            // samples now shown.
            label5.Text = "下载峰值: " + double_down_max.ToString() + " KB/秒";
            label6.Text = "上传峰值: " + double_up_max.ToString() + " KB/秒";
            // CPU usage for all processors, read once per tick; like the network counters, its
            // first reading is 0.
            label4.Text = "CPU " + performanceCounter4.NextValue().ToString();
            ZhiXing();
            // Drops the oldest sample and appends the newest so the queue keeps sz entries. Y =
            // 100 - speed / d; with d = 1.28, 64 KB/s gives 100 - 50 = 50, mid-height. Faster
            // speeds give smaller Y, and speeds above 100 * d give negative Y, above the top of
            // the bitmap.
            l.RemoveFirst();
            l.AddLast(100 - f_down / d);
            int i = 0;
            // The loop variable d hides the scale field d only inside this loop; the queue is
            // copied into j so samples can be reached by index.
            foreach (double d in l)
            {

                j[i] = (float)d;
                i++;
            }
            // One vertical green bar per sample, from its Y down to the bottom, at x = 50 to 599,
            // oldest at the left.
            for (int x = 50, t = 0; x < sz + 50 && t < sz; x++, t++)
            {
                g.DrawLine(new Pen(Color.LimeGreen), x, j[t], x, 100);

            }
            //上传

            l_up.RemoveFirst();
            // Upload samples use the same d as download, so both curves share one axis.
            l_up.AddLast(100 - f_up / d);
            i = 0;
            foreach (double d in l_up)
            {

                j[i] = (float)d;
                i++;
            }
            // Draws the blue upload line right to left, joining samples 549 back to 1 at x = 599
            // down to 51; four counters step together and the loop ends when the sample index
            // reaches 0.
            for (int u = 599, u1 = 598, u2 = sz - 1, u3 = sz - 2; u > 50 && u1 > 50 && u2 > 0 && u3 > 0; u--, u1--, u2--, u3--)
            {
                g.DrawLine(new Pen(Color.Blue), u, j[u2], u1, j[u3]);

            }

        }
        /// <summary>
        /// Top label = 100 * d KB/s in Mbps: d = 1.28 gives 128 KB/s, which is 1; 6.4 gives 640
        /// KB/s, which is 5; 32 gives 3200 KB/s, which is 25; 64 gives 6400 KB/s, which is 50. The
        /// middle label is half of that, and the default case draws none.
        /// </summary>
        public void ZhiXing()
        {
            switch (this.i_gdi)
            {
                case 1:
                    g.DrawString("1", f, str, 26, 0);
                    g.DrawString("0.5", f, str, 14, 45);
                    g.DrawString("0", f, str, 26, 88);
                    break;
                case 2:
                    g.DrawString("5", f, str, 26, 0);
                    g.DrawString("2.5", f, str, 14, 45);
                    g.DrawString("0", f, str, 26, 88);
                    break;
                case 3:
                    g.DrawString("25", f, str, 20, 0);
                    g.DrawString("12.5", f, str, 8, 45);
                    g.DrawString("0", f, str, 26, 88);
                    break;
                case 4:
                    g.DrawString("50", f, str, 20, 0);
                    g.DrawString("25", f, str, 20, 45);
                    g.DrawString("0", f, str, 26, 88);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rotates each queue once in full (take the first entry, append it at the end, sz times),
        /// so the order is unchanged afterwards. Each Y is turned back into KB/s with (100 - y) * d
        /// and the largest is kept; the first entry is the starting maximum.
        /// </summary>
        public void jc_max()//绘图最大值，值越小波形越大
        {


            double_down_max = (100 - l.First.Value) * d;
            double_up_max = (100 - l_up.First.Value) * d;
            for (int i = 0; i < sz; i++)
            {
                down_qc = l.First.Value;
                down_hy = (100 - down_qc) * d;
                l.RemoveFirst();
                l.AddLast(down_qc);
                if (double_down_max < down_hy)
                {

                    double_down_max = down_hy;
                }
                up_qc = l_up.First.Value;
                up_hy = (100 - up_qc) * d;
                l_up.RemoveFirst();
                l_up.AddLast(up_qc);
                if (double_up_max < up_hy)
                {

                    double_up_max = up_hy;
                }
            }
        }
        /// <summary>
        /// Turns every stored Y into KB/s using the current d, rotating so the order is kept. It
        /// must run before d is changed, because it relies on the old scale.
        /// </summary>
        public void QuChu()//队列取出
        {
            for (int i = 0; i < sz; i++)
            {
                down_qc = l.First.Value;
                l.RemoveFirst();
                l.AddLast((100 - down_qc) * d);
                up_qc = l_up.First.Value;
                l_up.RemoveFirst();
                l_up.AddLast((100 - up_qc) * d);
            }
        }
        /// <summary>
        /// Re-encodes the KB/s values left by QuChu as Y under the new d. speed / d is raised to at
        /// least 1, so any speed below d is drawn on row 99; for example, 0 KB/s gives Y = 99.
        /// </summary>
        public void JiSuan()
        {
            for (int i = 0; i < sz; i++)
            {
                down_js = l.First.Value;
                l.RemoveFirst();
                XiaoYu_0 = down_js / d;
                if (XiaoYu_0 < 1)
                {
                    XiaoYu_0 = 1;
                }
                l.AddLast(100 - XiaoYu_0);
                up_js = l_up.First.Value;
                l_up.RemoveFirst();
                XiaoYu_0 = up_js / d;
                if (XiaoYu_0 < 1)
                {
                    XiaoYu_0 = 1;
                }
                l_up.AddLast(100 - XiaoYu_0);


            }

        }
        /// <summary>
        /// 下载峰值
        /// </summary>
        public void down_max()
        {
            // Runs only when the download peak is at least the upload peak. It picks d from the
            // band the peak falls in, rescales the history with QuChu, then d, then JiSuan, and
            // sets i_gdi. A peak above 6400 KB/s matches no band, so d and i_gdi stay as they
            // were. The -1 lower bound lets a peak of 0 use the first band. It rescales on every
            // tick even when the band is unchanged.
            if (double_down_max >= double_up_max)
            {
                if (double_down_max > -1 & double_down_max <= 128)
                {
                    QuChu();
                    d = 1.28;
                    JiSuan();
                    i_gdi = 1;
                    return;
                }
                if (double_down_max > 128 & double_down_max <= 640)
                {
                    QuChu();
                    d = 6.4;
                    JiSuan();
                    i_gdi = 2;
                    return;
                }
                if (double_down_max > 640 & double_down_max <= 3200)
                {
                    QuChu();
                    d = 32;
                    JiSuan();
                    i_gdi = 3;
                    return;
                }
                if (double_down_max > 3200 & double_down_max <= 6400)
                {
                    QuChu();
                    d = 64;
                    JiSuan();
                    i_gdi = 4;
                    return;
                }
            }

        }
        /// <summary>
        /// 上传峰值
        /// </summary>
        public void up_max()
        {
            // Mirror of down_max for when the upload peak is larger. down_max does not change the
            // two peaks, so the two conditions exclude each other and at most one rescale happens
            // per tick.
            if (double_down_max < double_up_max)
            {
                if (double_up_max > -1 & double_up_max <= 128)
                {
                    QuChu();
                    d = 1.28;
                    JiSuan();
                    i_gdi = 1;
                    return;

                }
                if (double_up_max > 128 & double_up_max <= 640)
                {
                    QuChu();
                    d = 6.4;
                    JiSuan();
                    i_gdi = 2;
                    return;


                }
                if (double_up_max > 640 & double_up_max <= 3200)
                {
                    QuChu();
                    d = 32;
                    JiSuan();
                    i_gdi = 3;
                    return;


                }
                if (double_up_max > 3200 & double_up_max <= 6400)
                {
                    QuChu();
                    d = 64;
                    JiSuan();
                    i_gdi = 4;
                    return;

                }
            }
        }
        /// <summary>
        /// The menu text is the only record of whether the window is hidden; kx sets the same text,
        /// so both paths stay in step.
        /// </summary>
        private void 隐藏窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.隐藏窗口ToolStripMenuItem.Text == "隐藏窗口")
            {
                this.Hide();
                this.隐藏窗口ToolStripMenuItem.Text = "显示窗口";
            }
            else if (this.隐藏窗口ToolStripMenuItem.Text == "显示窗口")
            {
                this.Show();
                this.隐藏窗口ToolStripMenuItem.Text = "隐藏窗口";
            }
        }

        /// <summary>
        /// TopMost is data-bound to the TMost setting with OnPropertyChanged, so clearing it takes
        /// effect at once and the modal dialog is not covered. Afterwards TopMost is restored from
        /// the checkBox1_ckd setting.
        /// </summary>
        private void 选项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TMost = false;
            f2.ShowDialog();
            if (Properties.Settings.Default.checkBox1_ckd)
            {
                Properties.Settings.Default.TMost = true;
            }
            else if (!Properties.Settings.Default.checkBox1_ckd)
            {
                Properties.Settings.Default.TMost = false;
            }

        }

        /// <summary>
        /// Close raises Form1_FormClosing, which saves the settings and the totals.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// Remaining uses = 32 - SYCS; for example, a SYCS of 5 leaves 27. Settings are saved
        /// first, including the incremented count, then today's totals are added to the Tian row
        /// and the month row is recomputed.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            int szyc = 32 - Properties.Settings.Default.SYCS;
            Properties.Settings.Default.Save();

            insert_RBG();
            insert_YBG();
            MessageBox.Show("试用次数还有 " + szyc + " 次,请购买注册版本,谢谢" + "\n购买本软件或捐助作者请汇款到以下帐号\n中国农业银行\n6200 0000 0000 0000 001\n中国工商银行\n6200 0000 0000 0000 002");
        }

        /// <summary>
        /// One-shot: the first tick, one second after loading, hides the window through the menu
        /// handler if f2.checkBox2 is checked, and in every case turns the timer off.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (this.f2.checkBox2.Checked)
            {
                隐藏窗口ToolStripMenuItem_Click(null, null);
                timer2.Enabled = false;
            }
            else if (!this.f2.checkBox2.Checked)
            {
                timer2.Enabled = false;
            }
        }
        /// <summary>
        /// Auto-hide applies only when f2.checkBox2 is unchecked and checkBox3 is checked. The
        /// window hides when both speeds are under 5 KB/s and shows when both are over 5; mixed
        /// speeds, or exactly 5, leave it as it is.
        /// </summary>
        public void kx()
        {


            if (!this.f2.checkBox2.Checked && this.f2.checkBox3.Checked)
            {
                if (f_down < 5 & f_up < 5)
                {
                    this.Hide();
                    this.隐藏窗口ToolStripMenuItem.Text = "显示窗口";
                    return;
                }
                if (f_down > 5 & f_up > 5)
                {
                    this.Show();
                    this.隐藏窗口ToolStripMenuItem.Text = "隐藏窗口";
                }


            }

        }

        /// <summary>
        /// Same TopMost clear-and-restore pattern as the options item, so the modal Form3 stays
        /// visible.
        /// </summary>
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TMost = false;
            Form3 form3 = new Form3();
            form3.ShowDialog();
            if (Properties.Settings.Default.checkBox1_ckd)
            {
                Properties.Settings.Default.TMost = true;
            }
            else if (!Properties.Settings.Default.checkBox1_ckd)
            {

                Properties.Settings.Default.TMost = false;
            }


        }
        /// <summary>
        /// Works only while f2.checkBox4 is checked. f2.d_u_t picks download (0), upload (1) or
        /// total (2), and f2.BaoJing picks above (0) or below (1). The speed is converted from KB/s
        /// to Mbps by dividing by 128 and compared with numericUpDown1; for example, 640 KB/s gives
        /// 5, which triggers "above 4". The .wav file named in f2.textBox1 plays again on every
        /// tick while the condition holds.
        /// </summary>
        public void BaoJing()
        {
            if (f2.checkBox4.Checked)
            {

                switch (f2.d_u_t)
                {
                    case 0://下载
                        switch (f2.BaoJing)
                        {
                            case 0:
                                f_bj_down = f_down / 128;
                                if (f_bj_down > (float)f2.numericUpDown1.Value)
                                {
                                    SoundPlayer soundplayer = new SoundPlayer();
                                    soundplayer.SoundLocation = f2.textBox1.Text;
                                    soundplayer.Play();
                                }
                                break;
                            case 1:
                                f_bj_down = f_down / 128;
                                if (f_bj_down < (float)f2.numericUpDown1.Value)
                                {
                                    SoundPlayer soundplayer = new SoundPlayer();
                                    soundplayer.SoundLocation = f2.textBox1.Text;
                                    soundplayer.Play();
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case 1://上传
                        switch (f2.BaoJing)
                        {
                            case 0:
                                f_bj_up = f_up / 128;
                                if (f_bj_up > (float)f2.numericUpDown1.Value)
                                {
                                    SoundPlayer soundplayer = new SoundPlayer();
                                    soundplayer.SoundLocation = f2.textBox1.Text;
                                    soundplayer.Play();
                                }
                                break;
                            case 1:
                                f_bj_up = f_up / 128;
                                if (f_bj_up < (float)f2.numericUpDown1.Value)
                                {
                                    SoundPlayer soundplayer = new SoundPlayer();
                                    soundplayer.SoundLocation = f2.textBox1.Text;
                                    soundplayer.Play();
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case 2://全部
                        switch (f2.BaoJing)
                        {
                            case 0:
                                f_bj_total = total / 128;
                                if (f_bj_total > (float)f2.numericUpDown1.Value)
                                {
                                    SoundPlayer soundplayer = new SoundPlayer();
                                    soundplayer.SoundLocation = f2.textBox1.Text;
                                    soundplayer.Play();
                                }
                                break;
                            case 1:
                                f_bj_total = total / 128;
                                if (f_bj_total < (float)f2.numericUpDown1.Value)
                                {
                                    SoundPlayer soundplayer = new SoundPlayer();
                                    soundplayer.SoundLocation = f2.textBox1.Text;
                                    soundplayer.Play();
                                }
                                break;
                            default:
                                break;
                        }
                        break;

                }

            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A bare string passed to Process.Start is opened by the shell with its default
            // handler.
            Process.Start("www.skycn.com");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://blog.example/u/author");
        }

        private void 统计报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gives f4 a reference to this form, whose public fields include the running totals.
            f4.f1 = this;
            f4.ShowDialog();
        }
        /// <summary>
        /// Reads the date of the highest-ID Tian row; if the table is empty or that date is not
        /// today, a new row for today is added. Each database method opens its own connection.
        /// </summary>
        public void JCRQ()
        {
            // ADO.NET replaces |DataDirectory| at run time with the application's data directory.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat";
            OleDbConnection connection = new OleDbConnection(connectionString);
            string sql;
            sql = "SELECT top 1 日期 FROM Tian order by ID desc";
            connection.Open();
            OleDbCommand Command = new OleDbCommand(sql, connection);
            if (Command.ExecuteScalar() == null)
            {
                insert_RQ();
            }
            else if ((DateTime)Command.ExecuteScalar() != DateTime.Today)
            {
                insert_RQ();
            }
            connection.Close();
        }
        /// <summary>
        /// Adds a Tian row holding only today's date; insert_RBG later finds it as the highest-ID
        /// row and adds totals to it.
        /// </summary>
        public void insert_RQ()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat";
            OleDbConnection connection = new OleDbConnection(connectionString);
            string sql = "insert into Tian(日期) values (@日期)";

            connection.Open();
            OleDbCommand Command = new OleDbCommand(sql, connection);
            Command.Parameters.Add(new OleDbParameter("@日期", OleDbType.DBDate, 8));
            Command.Parameters[0].Value = DateTime.Today;
            Command.ExecuteNonQuery();

            connection.Close();

        }
        /// <summary>
        /// Converts the KB totals to GB (KB / 1024 / 1024; for example, 2,097,152 KB is 2 GB) and
        /// adds them to the latest Tian row, only if that row is dated today. It adds rather than
        /// overwrites, so the caller resets the in-memory totals afterwards. With an empty Tian
        /// table the int cast of the null ID fails.
        /// </summary>
        public void insert_RBG()
        {
            rb_down_gb = f_down_jj / 1024 / 1024;
            rb_up_gb = f_up_jj / 1024 / 1024;
            rb_total_gb = f_total_jj / 1024 / 1024;
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat";
            OleDbConnection connection = new OleDbConnection(connectionString);
            string sql, sql1, sql2;
            sql = "SELECT top 1 日期 FROM Tian order by ID desc";
            sql1 = "SELECT top 1 ID FROM Tian order by ID desc";
            connection.Open();
            OleDbCommand Command = new OleDbCommand(sql, connection);
            OleDbCommand Command1 = new OleDbCommand(sql1, connection);
            int id = (int)Command1.ExecuteScalar();
            if ((DateTime)Command.ExecuteScalar() == DateTime.Today)
            {
                sql2 = "update Tian set 下载统计=下载统计 + @下载统计, 上传统计=上传统计 + @上传统计, 全部统计=全部统计 + @全部统计 where ID = @ID";
                OleDbCommand Command2 = new OleDbCommand(sql2, connection);
                Command2.Parameters.Add(new OleDbParameter("@下载统计", OleDbType.Decimal));
                Command2.Parameters["@下载统计"].Value = rb_down_gb;
                Command2.Parameters.Add(new OleDbParameter("@上传统计", OleDbType.Decimal));
                Command2.Parameters["@上传统计"].Value = rb_up_gb;
                Command2.Parameters.Add(new OleDbParameter("@全部统计", OleDbType.Decimal));
                Command2.Parameters["@全部统计"].Value = rb_total_gb;
                Command2.Parameters.Add(new OleDbParameter("@ID", OleDbType.Integer));
                Command2.Parameters["@ID"].Value = id;
                

                Command2.ExecuteNonQuery();
            }


            connection.Close();

        }
        /// <summary>
        /// Adds a new Yue row when the latest row's year or month differs from now; the three
        /// branches together cover every such case, including the same month in a different year.
        /// </summary>
        public void JCYue()
        {

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat";
            OleDbConnection connection = new OleDbConnection(connectionString);
            string sql;
            sql = "SELECT top 1 日期 FROM Yue order by ID desc";
            connection.Open();
            OleDbCommand Command = new OleDbCommand(sql, connection);
            if (Command.ExecuteScalar() == null)
            {
                insert_Yue();
            }
            else
            {
                DateTime dtime = (DateTime)Command.ExecuteScalar();
                if (dtime.Year == System.DateTime.Now.Year & dtime.Month != System.DateTime.Now.Month)
                {
                    insert_Yue();
                }
                else if (dtime.Year != System.DateTime.Now.Year & dtime.Month == System.DateTime.Now.Month)
                {
                    insert_Yue();
                }
                else if (dtime.Year != System.DateTime.Now.Year & dtime.Month != System.DateTime.Now.Month)
                {
                    insert_Yue();
                }
            }
            connection.Close();
        }
        /// <summary>
        /// The value stored is DateTime.Now formatted with the "y" (year-month) pattern of the
        /// current culture, a string rather than a DateTime.
        /// </summary>
        public void insert_Yue()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat";
            OleDbConnection connection = new OleDbConnection(connectionString);
            string sql = "insert into Yue(日期) values (@日期)";

            connection.Open();
            OleDbCommand Command = new OleDbCommand(sql, connection);
            Command.Parameters.Add(new OleDbParameter("@日期", OleDbType.DBDate, 8));
            Command.Parameters[0].Value = DateTime.Now.ToString("y");
            Command.ExecuteNonQuery();

            connection.Close();
        }
        /// <summary>
        /// Sums all Tian rows in the current calendar month (DateDiff 'm' = 0) and overwrites the
        /// latest Yue row with those sums. Because the month is rebuilt from the day rows rather
        /// than added to, it must run after insert_RBG so today's addition is included. The adapter
        /// opens its own connection from the connection string.
        /// </summary>
        public void insert_YBG()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat";
            OleDbConnection connection = new OleDbConnection(connectionString);
            string sql = "SELECT sum(下载统计),sum(上传统计),sum(全部统计) FROM Tian where (DateDiff('m', 日期, NOW()) = 0)";

            OleDbDataAdapter oda = new OleDbDataAdapter(sql, connectionString);

            DataTable dt = new DataTable();

            oda.Fill(dt);
            string sql1, sql2;
            sql1 = "SELECT top 1 ID FROM Yue order by ID desc";
            connection.Open();
            OleDbCommand Command1 = new OleDbCommand(sql1, connection);
            int id = (int)Command1.ExecuteScalar();
            sql2 = "update Yue set 下载统计=@下载统计, 上传统计=@上传统计, 全部统计=@全部统计 where ID = @ID";
            OleDbCommand Command2 = new OleDbCommand(sql2, connection);
            Command2.Parameters.Add(new OleDbParameter("@下载统计", OleDbType.Decimal));
            Command2.Parameters["@下载统计"].Value = dt.Rows[0][0];
            Command2.Parameters.Add(new OleDbParameter("@上传统计", OleDbType.Decimal));
            Command2.Parameters["@上传统计"].Value = dt.Rows[0][1];
            Command2.Parameters.Add(new OleDbParameter("@全部统计", OleDbType.Decimal));
            Command2.Parameters["@全部统计"].Value = dt.Rows[0][2];
            Command2.Parameters.Add(new OleDbParameter("@ID", OleDbType.Integer));
            Command2.Parameters["@ID"].Value = id;

            Command2.ExecuteNonQuery();

            connection.Close();
        }

        private void 防ARPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("免费版不支持此功能，请购买注册版，谢谢！");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Form7 is shown modally, so this form waits until it closes; the timers still tick
            // meanwhile.
            Form7 f7 = new Form7();
            f7.ShowDialog();
       
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           Process.Start("www.music.example");
        }

    }
}
