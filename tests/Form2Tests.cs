/*
 * Tests Form2, the options dialog, against Form1 in a child process. It covers top-most and
 * start-hidden settings, live opacity, hiding when traffic is idle, and the alarm sound by
 * direction and threshold. Each dialog test queues a handler and then clicks 选项, so the handler
 * runs while Form2 is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static 网络.Tests.子进程;

namespace 网络.Tests
{
    public class Form2Tests
    {
        [Fact]
        public void 总在最前在选项关闭后生效()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            对话框("Form2", form =>
            {
                ((CheckBox)字段(form, "checkBox1")).Checked = true;
                ((Button)字段(form, "button2")).PerformClick();
            });
            点(form1, "选项");
            // TopMost is read only after button2 has closed the dialog.
            Assert.True(form1.TopMost);
        }

        [Fact]
        public void 透明度立即改变主窗口()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            double opacity = 0;
            对话框("Form2", form =>
            {
                ((TrackBar)字段(form, "trackBar1")).Value = 50;
                // Opacity is read while Form2 is still open, so the change must apply before
                // confirming; a trackbar value of 50 gives 0.5.
                opacity = form1.Opacity;
                ((Button)字段(form, "button2")).PerformClick();
            });
            点(form1, "选项");
            Assert.Equal(0.5, opacity, 2);
        }

        [Fact]
        public void 选了启动时隐藏_下次启动隐藏窗口()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            对话框("Form2", form =>
            {
                ((Form2)form).checkBox2.Checked = true;
                ((Button)字段(form, "button2")).PerformClick();
            });
            点(form1, "选项");
            // Exit saves the setting, and Reload brings it into this process before the next
            // start.
            点(form1, "退出");
            设置.Reload();
            form1 = 启动();
            // The window first shows and is then hidden within 1.5 s.
            Assert.True(form1.Visible);
            等(1500);
            Assert.False(form1.Visible);
            Assert.Equal("显示窗口", ((ToolStripMenuItem)字段(form1, "隐藏窗口ToolStripMenuItem")).Text);
        }

        [Fact]
        public void 空闲时隐藏_忙时再显示_启动时隐藏时不管()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            Form2 f2 = (Form2)字段(form1, "f2");
            // checkBox3 turns on hiding when traffic is idle.
            f2.checkBox3.Checked = true;
            设字段(form1, "f_down", 1f);
            设字段(form1, "f_up", 1f);
            // With both speeds at 1, kx counts the traffic as idle and hides the form.
            form1.kx();
            Assert.False(form1.Visible);
            Assert.Equal("显示窗口", ((ToolStripMenuItem)字段(form1, "隐藏窗口ToolStripMenuItem")).Text);
            设字段(form1, "f_down", 10f);
            form1.kx();
            // Raising only the download to 10 keeps the form hidden; it shows again once upload is
            // 10 as well.
            Assert.False(form1.Visible);
            设字段(form1, "f_up", 10f);
            form1.kx();
            Assert.True(form1.Visible);
            Assert.Equal("隐藏窗口", ((ToolStripMenuItem)字段(form1, "隐藏窗口ToolStripMenuItem")).Text);
            // Once checkBox2 (hide at start) is set, idle traffic no longer hides the window.
            f2.checkBox2.Checked = true;
            设字段(form1, "f_down", 1f);
            设字段(form1, "f_up", 1f);
            form1.kx();
            Assert.True(form1.Visible);
        }

        [Fact]
        public void 报警只在所选流量高于或低于所设值时放声音()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            Form2 f2 = (Form2)字段(form1, "f2");
            //8 位单声道的一小段静音
            string wav = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "报警.wav");
            using (BinaryWriter w = new BinaryWriter(File.Create(wav)))
            {
                // A 44-byte header for 800 samples of 8-bit mono at 8000 Hz; the RIFF size is 36
                // plus the data length.
                w.Write("RIFF".ToCharArray()); w.Write(36 + 800); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write("data".ToCharArray()); w.Write(800); w.Write(new byte[800]);
            }
            f2.textBox1.Text = wav;
            // The alarm threshold is 5; each case below uses 1280 or 128.
            f2.numericUpDown1.Value = 5;
            //放声音要读这个文件: 看它的访问时间
            Func<string, float, bool> 响 = (field, speed) =>
            {
                设字段(form1, "f_down", 0f);
                设字段(form1, "f_up", 0f);
                设字段(form1, "total", 0f);
                设字段(form1, field, speed);
                // The access time is set back an hour, so a fresh one after BaoJing and a 1 s wait
                // means the file was played.
                File.SetLastAccessTime(wav, DateTime.Now.AddHours(-1));
                form1.BaoJing();
                等(1000);
                return File.GetLastAccessTime(wav) > DateTime.Now.AddMinutes(-1);
            };
            // With checkBox4 off, nothing sounds even for a high download.
            Assert.False(响("f_down", 1280));
            f2.checkBox4.Checked = true;
            // By default only a download above the threshold sounds.
            Assert.True(响("f_down", 1280));
            Assert.False(响("f_down", 128));
            Assert.False(响("f_up", 1280));
            ((RadioButton)字段(f2, "radioButton5")).Checked = true;
            // radioButton5 makes the alarm sound below the threshold.
            Assert.True(响("f_down", 128));
            Assert.False(响("f_down", 1280));
            ((RadioButton)字段(f2, "radioButton2")).Checked = true;
            // radioButton2 makes upload the watched value.
            Assert.True(响("f_up", 128));
            ((RadioButton)字段(f2, "radioButton3")).Checked = true;
            ((RadioButton)字段(f2, "radioButton4")).Checked = true;
            // radioButton3 and radioButton4 watch the total above the threshold, so upload alone
            // no longer sounds.
            Assert.True(响("total", 1280));
            Assert.False(响("f_up", 1280));
        }
    }
}
