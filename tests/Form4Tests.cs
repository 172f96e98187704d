/*
 * Opens the statistics report twice and then exits. Each time, the session's traffic must appear
 * in both the day and month grids. The database must hold it only once, not added again for each
 * opening or at exit.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;
using static 网络.Tests.子进程;

namespace 网络.Tests
{
    public class Form4Tests
    {
        [Fact]
        public void 统计报告显示本次流量_再打开或退出都不重复计算()
        {
            if (另起进程(this)) return;
            Form1 form1 = 启动();
            // 1024*1024 shows as 1.0 in the grids.
            form1.f_down_jj = 1024 * 1024;
            form1.f_up_jj = 1024 * 512;
            form1.f_total_jj = 1024 * 1536;
            for (int i = 0; i < 2; i++)
            {
                DataTable tian = null, yue = null;
                对话框("Form4", form =>
                {
                    tian = (DataTable)((DataGridView)字段(form, "dataGridView1")).DataSource;
                    yue = (DataTable)((DataGridView)字段(form, "dataGridView2")).DataSource;
                    // Closing from the handler lets the menu click return to the test.
                    form.Close();
                });
                点(form1, "统计报表");
                Assert.Equal(System.DateTime.Today, tian.Rows[0]["日期"]);
                Assert.Equal(new[] { 1.0, 0.5, 1.5 }, 流量(tian.Rows[0]));
                Assert.Equal(new[] { 1.0, 0.5, 1.5 }, 流量(yue.Rows[0]));
            }
            点(form1, "退出");
            // After exit Tian's only row still holds 1.0, 0.5 and 1.5, not double.
            Assert.Equal(new[] { 1.0, 0.5, 1.5 }, 流量(查("SELECT 日期,下载统计,上传统计,全部统计 FROM Tian").Rows[0]));
        }
    }
}
