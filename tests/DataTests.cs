/*
 * Checks how Form1 keeps day rows in Tian and month rows in Yue. Each start records today and this
 * month, and each exit adds the session's counters to today's row. The month row holds only this
 * month's days. A timer tick after midnight must add a new row for today.
 */
using System;
using System.Data;
using Xunit;
using static 网络.Tests.子进程;

namespace 网络.Tests
{
    public class DataTests
    {
        [Fact]
        public void 启动记下今天与本月_退出把流量加到今天_本月是本月各天之和()
        {
            if (另起进程(this)) return;
            //上个月的一天与上个月: 不算进本月
            string lastMonth = DateTime.Today.AddMonths(-1).ToString("yyyy-MM-01 00:00:00");
            // Last month's seeded rows carry 5s, so any of them leaking into this month's sums
            // would show in the asserts.
            查("insert into Tian(日期, 下载统计, 上传统计, 全部统计) values ('" + lastMonth + "', 5, 5, 5)");
            查("insert into Yue(日期) values ('" + lastMonth + "')");
            for (int i = 0; i < 2; i++)
            {
                Form1 form1 = 启动();
                // Each run adds 1024*1024, stored as 1.0, so two exits give 2.0, 1.0 and 3.0 for
                // today and this month.
                form1.f_down_jj = 1024 * 1024;
                form1.f_up_jj = 1024 * 512;
                form1.f_total_jj = 1024 * 1536;
                点(form1, "退出");
            }
            DataTable tian = 查("SELECT top 5 日期, 下载统计, 上传统计, 全部统计 FROM Tian order by ID desc");
            // Two rows: the seeded day and one row for today, so the second start reuses today's
            // row instead of adding one.
            Assert.Equal(2, tian.Rows.Count);
            Assert.Equal(DateTime.Today, tian.Rows[0][0]);
            Assert.Equal(new[] { 2.0, 1.0, 3.0 }, 流量(tian.Rows[0]));
            DataTable yue = 查("SELECT top 5 日期, 下载统计, 上传统计, 全部统计 FROM Yue order by ID desc");
            Assert.Equal(2, yue.Rows.Count);
            Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), yue.Rows[0][0]);
            Assert.Equal(new[] { 2.0, 1.0, 3.0 }, 流量(yue.Rows[0]));
            // Last month's Yue row stays at zero, so the seeded Tian day is not summed into it.
            Assert.Equal(new[] { 0.0, 0.0, 0.0 }, 流量(yue.Rows[1]));
            //过了半夜的第一次计时 (上次计时在昨天): 记下今天
            Form1 f1 = 启动();
            查("update Tian set 日期 = '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + "' where ID = (select max(ID) from Tian)");
            // Both the newest Tian row and Form1's rq field must say yesterday for the next tick
            // to see a date change.
            设字段(f1, "rq", DateTime.Today.AddDays(-1));
            // Waiting pumps messages, so Form1's timer gets to tick.
            等(1500);
            Assert.Equal(DateTime.Today, 查("SELECT top 1 日期 FROM Tian order by ID desc").Rows[0][0]);
        }
    }
}
