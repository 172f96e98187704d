/*
 * Starts Form1 in its own child process for each test and drives it through menu items, private
 * fields and its timer methods. The checks cover the Form5 splash and the trial count, which
 * adapter is chosen, the speed and total labels, the chart scale, hiding and showing, and exit.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static 网络.Tests.子进程;

namespace 网络.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void 启动时先显示Form5_它自己关掉_启动次数加一()
        {
            if (另起进程(this)) return;
            bool shown = false;
            // The handler is queued before Show because Form5 appears while Form1 is starting.
            对话框("Form5", form => shown = true);
            DateTime start = DateTime.Now;
            Form1 form1 = 启动();
            Assert.True(shown);
            // Show takes at least 1.5 s, because Form5 stays up until it closes itself.
            Assert.True(DateTime.Now - start > TimeSpan.FromSeconds(1.5));
            Assert.Null(Application.OpenForms["Form5"]);
            Assert.True(form1.Visible);
            Assert.Equal(1, 设置["SYCS"]);
        }

        [Fact]
        public void 只有一个网卡时_启动选它()
        {
            // true runs the child in a network namespace whose only adapter is lo.
            if (另起进程(this, true)) return;
            Form1 form1 = 启动();
            Assert.Equal("lo", form1.performanceCounter1.InstanceName);
            Assert.Equal("lo", ((Form2)字段(form1, "f2")).comboBox1.Text);
        }

        [Fact]
        public void 试用32次后_启动被拒绝_下次也一样()
        {
            if (另起进程(this)) return;
            // Each exit posts one message, so 32 cycles fill 消息[0] to 消息[31].
            for (int i = 1; i <= 32; i++)
            {
                点(启动(), "退出");
            }
            Assert.StartsWith("试用次数还有 0 次", 消息[31]);
            Form1 form1 = 启动();
            // The 33rd start posts a refusal as 消息[32] and leaves the form disposed.
            Assert.Equal("试用次数已经用完,请到天空软件重新在载", 消息[32]);
            Assert.True(form1.IsDisposed);
            // Reload reads the saved settings, which show the refused start did not raise SYCS
            // past 32.
            设置.Reload();
            Assert.Equal(32, 设置["SYCS"]);
            Assert.True(启动().IsDisposed);
            Assert.Equal("试用次数已经用完,请到天空软件重新在载", 消息[34]);
        }

        [Fact]
        public void 速度标签读所选网卡的计数器()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            // This first reading comes from the default adapter, before switching.
            form1.LiuLiang();
            对话框("Form2", form =>
            {
                ((Form2)form).comboBox1.SelectedItem = "lo";
                ((Button)字段(form, "button2")).PerformClick();
            });
            点(form1, "选项");
            Assert.Equal("lo", form1.performanceCounter1.InstanceName);
            form1.LiuLiang();
            // Right after switching, f_down stays under 1000, which shows lo's counter is read
            // fresh.
            Assert.True((float)字段(form1, "f_down") < 1000, "换网卡后 f_down " + 字段(form1, "f_down"));
            using (UdpClient server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (UdpClient client = new UdpClient())
            {
                // 1000 datagrams of 1400 bytes over loopback raise lo's byte counts before the
                // next reading.
                for (int i = 0; i < 1000; i++)
                {
                    client.Send(new byte[1400], 1400, (IPEndPoint)server.Client.LocalEndPoint);
                }
            }
            form1.LiuLiang();
            Assert.True((float)字段(form1, "f_down") > 1000, "f_down " + 字段(form1, "f_down"));
            // None of the three speed labels may show a zero speed after the traffic.
            Assert.DoesNotMatch(@"^下载速度: 0\.00 ", ((Label)字段(form1, "label1")).Text);
            Assert.DoesNotMatch(@"^上传速度: 0\.00 ", ((Label)字段(form1, "label2")).Text);
            Assert.DoesNotMatch(@"^合计速度: 0\.00 ", ((Label)字段(form1, "label3")).Text);
        }

        [Fact]
        public void 统计标签先以MB再以GB显示()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            form1.f_down_jj = 1024 * 2048;
            form1.LiuLiang();
            // The first call after setting the total prints MB; the next call prints the same
            // amount in GB.
            Assert.Equal("下载统计: 2,048.00 MB", ((Label)字段(form1, "label7")).Text);
            form1.LiuLiang();
            Assert.Equal("下载统计: 2.00 GB", ((Label)字段(form1, "label7")).Text);
            // The upload total, never set, is still in MB.
            Assert.EndsWith(" MB", ((Label)字段(form1, "label8")).Text);
        }

        [Fact]
        public void 图形_刻度按下载或上传的峰值选范围()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            //下载, 上传, 该用的刻度
            float[,] cases = { { 100, 0, 1 }, { 0, 300, 2 }, { 1000, 0, 3 }, { 0, 5000, 4 } };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                设字段(form1, "f_down", cases[i, 0]);
                设字段(form1, "f_up", cases[i, 1]);
                form1.GDI();
                form1.GDI();
                Assert.Equal((int)cases[i, 2], 字段(form1, "i_gdi"));
            }
            设字段(form1, "f_down", 3000f);
            设字段(form1, "f_up", 1600f);
            form1.GDI();
            Bitmap bitmap = (Bitmap)((PictureBox)字段(form1, "pictureBox1")).Image;
            // Column 599 of the chart bitmap must hold the two line colours at these heights.
            Assert.Equal(Color.LimeGreen.ToArgb(), bitmap.GetPixel(599, 90).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(599, 75).ToArgb());
            Assert.StartsWith("下载峰值: 1000", ((Label)字段(form1, "label5")).Text);
            Assert.StartsWith("上传峰值: 5000", ((Label)字段(form1, "label6")).Text);
            // The CPU label is filled by the same GDI call.
            Assert.StartsWith("CPU ", ((Label)字段(form1, "label4")).Text);
        }

        [Fact]
        public void 菜单隐藏与显示窗口()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            点(form1, "隐藏窗口");
            Assert.False(form1.Visible);
            // The same item toggles, and its text names the action it will take next.
            Assert.Equal("显示窗口", ((ToolStripMenuItem)字段(form1, "隐藏窗口ToolStripMenuItem")).Text);
            点(form1, "隐藏窗口");
            Assert.True(form1.Visible);
            Assert.Equal("隐藏窗口", ((ToolStripMenuItem)字段(form1, "隐藏窗口ToolStripMenuItem")).Text);
        }

        [Fact]
        public void 防ARP说免费版不支持()
        {
            if (另起进程(this)) return;
            点(启动(), "防ARP");
            // The item does nothing but post exactly this one message.
            Assert.Equal(new[] { "免费版不支持此功能，请购买注册版，谢谢！" }, 消息);
        }

        [Fact]
        public void 退出时保存设置并说剩下的试用次数()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            点(form1, "退出");
            Assert.True(form1.IsDisposed);
            // Exit disposes the form, reports 31 uses left, and saves SYCS as 1, which Reload
            // confirms.
            Assert.StartsWith("试用次数还有 31 次,请购买注册版本", 消息[0]);
            设置.Reload();
            Assert.Equal(1, 设置["SYCS"]);
        }
    }
}
