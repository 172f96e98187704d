// 测试的帮手: 每个测试在自己的进程里跑, HOME 与 DataDirectory 是新的空目录, 试用次数从 0 开始。
// 在那个进程里, 弹出的对话框交给测试的处理, 消息框记下文字后关掉。
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace 网络.Tests
{
    static class 子进程
    {
        /// <summary>
        /// Only the child's environment has this set; its presence makes 另起进程 return false there.
        /// </summary>
        const string 标记 = "WANGLUO_TEST_CHILD";
        /// <summary>
        /// Message box texts in the order they appeared; tests index into this list.
        /// </summary>
        public static readonly List<string> 消息 = new List<string>();
        /// <summary>
        /// Handlers keyed by form type name; each one runs once and is then removed.
        /// </summary>
        static readonly Dictionary<string, Action<Form>> 处理 = new Dictionary<string, Action<Form>>();

        [STAThread]
        static int Main(string[] args)
        {
            // Points |DataDirectory| at the fresh HOME, so Data.dat is created there.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetEnvironmentVariable("HOME") + "/");
            // A WinForms timer ticks only while messages are pumped, such as inside a modal dialog
            // or 等.
            Timer timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    string name = form.GetType().Name;
                    // Message boxes have their text read by reflection and are then closed.
                    if (name == "MessageBoxForm")
                    {
                        消息.Add((string)字段(form, "msgbox_text"));
                        form.Close();
                        // Handling one form per tick avoids changing OpenForms while it is being
                        // enumerated.
                        return;
                    }
                    // Only a visible form is handed over. The handler is removed before it runs,
                    // so a form it opens again is not handed to it.
                    if (处理.ContainsKey(name) && form.Visible)
                    {
                        Action<Form> action = 处理[name];
                        处理.Remove(name);
                        action(form);
                        return;
                    }
                }
            };
            string[] test = args[0].Split(':');
            try
            {
                Type type = Type.GetType(test[0]);
                // A fresh instance runs the test, and this time 另起进程 returns false, so the body
                // executes here.
                type.GetMethod(test[1]).Invoke(Activator.CreateInstance(type), null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                // A failed assertion arrives wrapped; its inner exception is printed for the
                // parent and the exit code is 1.
                Console.WriteLine(e.InnerException);
                return 1;
            }
        }

        /// <summary>
        /// 在 xunit 里: 用新的 HOME 另起一个进程跑这个测试, 它失败这里就失败, 返回 true; 在那个进程里返回 false。
        /// 只有lo: 那个进程在只有 lo 一个网卡的网络命名空间里
        /// </summary>
        public static bool 另起进程(object test, bool 只有lo = false, [CallerMemberName] string method = null)
        {
            if (Environment.GetEnvironmentVariable(标记) != null)
            {
                return false;
            }
            // A unique empty temp directory becomes HOME, so settings and data start empty and the
            // trial count starts at 0.
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(home);
            // The child receives the test assembly's path and the caller's Type:Method.
            string args = "\"" + new Uri(typeof(子进程).Assembly.CodeBase).LocalPath + "\" " + test.GetType().FullName + ":" + method;
            // unshare -rn makes a new user and network namespace; lo has to be brought up before
            // mono starts.
            ProcessStartInfo info = 只有lo ? new ProcessStartInfo("unshare", "-rn sh -c 'ip link set lo up && exec mono " + args + "'") : new ProcessStartInfo("mono", args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables[标记] = "1";
            using (Process process = Process.Start(info))
            {
                // stdout is read asynchronously so a full pipe cannot stall the child.
                System.Threading.Tasks.Task<string> output = process.StandardOutput.ReadToEndAsync();
                // After 300 s the child is killed; the next wait lets it end so ExitCode can be
                // read.
                if (!process.WaitForExit(300000))
                {
                    process.Kill();
                }
                process.WaitForExit();
                // A nonzero exit fails the test, with the child's output as the message.
                Assert.True(process.ExitCode == 0, output.Result);
            }
            return true;
        }

        /// <summary>
        /// 像 Program.Main 那样启动 Form1 (先显示 Form5)
        /// </summary>
        public static Form1 启动()
        {
            Form1 form1 = new Form1();
            // Show, not Application.Run, so control returns to the test once Form1 is up.
            form1.Show();
            return form1;
        }

        /// <summary>
        /// 下一个 name 窗体显示时, 交给 action
        /// </summary>
        public static void 对话框(string name, Action<Form> action)
        {
            // A later call for the same name replaces the earlier handler.
            处理[name] = action;
        }

        public static void 点(Form1 form1, string 菜单)
        {
            ((ToolStripMenuItem)字段(form1, 菜单 + "ToolStripMenuItem")).PerformClick();
        }

        public static void 等(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                // Messages are pumped while waiting, so both Form1's timers and the handler timer
                // keep ticking.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static object 字段(object o, string name)
        {
            // Reads public or non-public instance fields; an unknown name throws
            // NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        public static void 设字段(object o, string name, object value)
        {
            // Only non-public instance fields can be set this way.
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        public static ApplicationSettingsBase 设置
        {
            // Settings is internal, so it is reached by reflection through its static Default
            // property.
            get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("网络.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>
        /// 用程序自己的 OleDb (这里是 stubs/ 的替身) 读 Data.dat
        /// </summary>
        public static DataTable 查(string sql)
        {
            Type adapter = typeof(Form1).Assembly.GetType("System.Data.OleDb.OleDbDataAdapter");
            // Uses the adapter type from Form1's assembly with the same connection string as the
            // app.
            object oda = Activator.CreateInstance(adapter, sql, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|Data.dat");
            DataTable dt = new DataTable();
            adapter.GetMethod("Fill").Invoke(oda, new object[] { dt });
            return dt;
        }

        /// <summary>
        /// 一行的 下载统计, 上传统计, 全部统计
        /// </summary>
        public static double[] 流量(DataRow row)
        {
            return new[] { Convert.ToDouble(row[1]), Convert.ToDouble(row[2]), Convert.ToDouble(row[3]) };
        }
    }
}
