/*
 * Report window that refreshes each time it is shown. It saves the current totals through f1 and
 * clears f1's running counters. Then it loads the daily and monthly tables from the Jet database
 * into the two grids.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 网络
{
    public partial class Form4 : Form
    {
        public Form1 f1;

        public Form4()
        {
            InitializeComponent();
        }

        private void Form4_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form hides, and this return keeps hiding from
            // saving anything.
            if (!this.Visible)
            {
                return;
            }
            //先存入本次统计, 同一天结束时一样清零, 退出时不再重复计算
            f1.insert_RBG();
            f1.insert_YBG();
            f1.f_down_jj = 0;
            f1.f_up_jj = 0;
            f1.f_total_jj = 0;
            dataGridView1.DataSource = BaoBiao("Tian");
            dataGridView2.DataSource = BaoBiao("Yue");
        }
        /// <summary>
        /// 读出一张表, 最新的在前
        /// </summary>
        DataTable BaoBiao(string biao)
        {
            // The path token is replaced with the application's data directory.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat";
            // The table name is concatenated into the query and is only ever "Tian" or "Yue".
            string sql = "SELECT 日期,下载统计,上传统计,全部统计 FROM " + biao + " order by ID desc";
            OleDbDataAdapter oda = new OleDbDataAdapter(sql, connectionString);
            DataTable dt = new DataTable();
            // Fill opens the connection itself and closes it afterwards.
            oda.Fill(dt);
            return dt;
        }
    }
}
