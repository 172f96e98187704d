// 替身 (stand-in): Mono 没有 OLE DB, Windows 的 Jet 引擎在这里也没有。
// 这里只有本程序用到的 System.Data.OleDb 成员, 把 Access 的 SQL 交给 SQLite (Mono.Data.Sqlite) 去做,
// 并保留调用者依赖的 Jet 行为: |DataDirectory|, SELECT top N, DateDiff('m', a, b), NOW(), 参数按位置传, 整数读作 Int32。
// 只在 Windows 之外编译进 网络.exe; Data.dat 是新文件时, 按 exe 旁的 Data.sql 建表。
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        DBDate,
        Decimal,
        Integer
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        /// <summary>
        /// The size argument is ignored in this stub, while System.Data.OleDb's constructor stores
        /// it in the parameter's Size.
        /// </summary>
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
        {
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }

        /// <summary>
        /// Jet 的类型转换: 日期也可以是日期字符串, 数字可以是 float 或 sum 的结果
        /// </summary>
        internal object SqliteValue()
        {
            if (Value == null || Value is DBNull)
            {
                return DBNull.Value;
            }
            switch (OleDbType)
            {
                case OleDbType.DBDate:
                    return Convert.ToDateTime(Value);
                case OleDbType.Decimal:
                    return Convert.ToDouble(Value);
                default:
                    return Convert.ToInt32(Value);
            }
        }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter this[string parameterName]
        {
            // A name that is not in the collection gives null in this stub, unlike the OleDb
            // collection, which throws IndexOutOfRangeException.
            get { return Find(p => p.ParameterName == parameterName); }
        }
    }

    public class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;
        readonly string file;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(DateDiff));
            SqliteFunction.RegisterFunction(typeof(Now));
        }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            file = Path.Combine(dir, ((string)builder["Data Source"]).Replace("|DataDirectory|", ""));
            sqlite = new SqliteConnection("Data Source=" + file);
        }

        public void Open()
        {
            // A missing file is not an error here: SQLite creates it on Open. Jet through OLE DB
            // instead throws when the database file does not exist.
            bool isNew = !File.Exists(file);
            sqlite.Open();
            if (isNew)
            {
                string sql = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(OleDbConnection).Assembly.Location), "Data.sql"));
                new SqliteCommand(sql, sqlite).ExecuteNonQuery();
            }
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        readonly SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(ToSqlite(cmdText), connection.sqlite);
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public object ExecuteScalar()
        {
            Bind();
            object value = command.ExecuteScalar();
            //Jet 的整数 (自动编号) 是 Int32
            return value is long ? (object)(int)(long)value : value;
        }

        public int ExecuteNonQuery()
        {
            Bind();
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// OLE DB 的参数按位置传, 名字不算
        /// </summary>
        void Bind()
        {
            command.Parameters.Clear();
            foreach (OleDbParameter p in Parameters)
            {
                command.Parameters.Add(new SqliteParameter { Value = p.SqliteValue() });
            }
        }

        /// <summary>
        /// "SELECT top N …" 在 SQLite 写作 "SELECT … LIMIT N"; @名字 写作 ?
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            Match top = Regex.Match(sql, @"\btop\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                sql = sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            return Regex.Replace(sql, @"@\w+", "?");
        }
    }

    public class OleDbDataAdapter
    {
        readonly string selectCommandText;
        readonly string selectConnectionString;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnectionString = selectConnectionString;
        }

        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = new OleDbConnection(selectConnectionString);
            connection.Open();
            try
            {
                SqliteCommand command = new SqliteCommand(OleDbCommand.ToSqlite(selectCommandText), connection.sqlite);
                return new SqliteDataAdapter(command).Fill(dataTable);
            }
            finally
            {
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Access 的 DateDiff('m', a, b): 从 a 到 b 相差的月数
    /// </summary>
    [SqliteFunction(Name = "DateDiff", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if ((string)args[0] != "m")
            {
                throw new NotSupportedException("DateDiff: " + args[0]);
            }
            DateTime a = Convert.ToDateTime(args[1]), b = Convert.ToDateTime(args[2]);
            return (b.Year - a.Year) * 12 + b.Month - a.Month;
        }
    }

    /// <summary>
    /// Access 的 NOW(): 现在的本地时间
    /// </summary>
    [SqliteFunction(Name = "NOW", Arguments = 0, FuncType = FunctionType.Scalar)]
    class Now : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now;
        }
    }
}
