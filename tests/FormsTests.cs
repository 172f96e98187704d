/*
 * Checks that the about box Form3 shows the name, version and author and that its button closes
 * it. Also checks that Form7, opened by Form1's button1, shows the first non-zero physical address
 * among the machine's adapters.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Xunit;
using static 网络.Tests.子进程;

namespace 网络.Tests
{
    public class FormsTests
    {
        [Fact]
        public void 关于框显示名称版本作者_按钮关掉它()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            string text = null;
            对话框("Form3", form =>
            {
                // Joining every label's text lets the checks ignore the order of the labels.
                text = string.Join(" ", form.Controls.OfType<Label>().Select(label => label.Text));
                ((Button)字段(form, "button1")).PerformClick();
            });
            点(form1, "关于");
            Assert.Contains("网络流量监控3.0", text);
            // A second 3.0 must appear apart from the one inside the name.
            Assert.Contains("3.0", text.Replace("网络流量监控3.0", ""));
            Assert.Contains("melronex", text);
            Assert.Null(Application.OpenForms["Form3"]);
        }

        [Fact]
        public void 获取机器码显示本机网卡的物理地址()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            string code = null;
            对话框("Form7", form =>
            {
                code = ((TextBox)字段(form, "textBox1")).Text;
                ((Button)字段(form, "button1")).PerformClick();
            });
            ((Button)字段(form1, "button1")).PerformClick();
            // Addresses made only of zeros, such as loopback's, are skipped.
            Assert.Equal(NetworkInterface.GetAllNetworkInterfaces().Select(ni => ni.GetPhysicalAddress().ToString()).First(mac => mac.Trim('0') != ""), code);
            Assert.Null(Application.OpenForms["Form7"]);
        }
    }
}
