// Stand-in for the Jet OLE DB provider (System.Data.OleDb): Mono has no Jet and an Access file
// cannot be opened here. These classes, compiled into IOREG.exe (they take precedence over
// System.Data's, warning CS0436), hand on to SQLite through Mono.Data.Sqlite. The file that
// "Data Source" names is an SQLite database; provider and password are ignored. "?" binds by
// position, each value is converted to its OleDbType, and the Access SQL the program holds runs:
// backquoted names, "delete * from", and DateSerial, Month, Day and TimeValue. Dates are kept
// as Julian day numbers, so they compare as dates; integer columns read back as Int32 (Jet's
// Long Integer).
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8,
        IDispatch = 9, Error = 10, Boolean = 11, Variant = 12, IUnknown = 13, Decimal = 14, TinyInt = 16,
        UnsignedTinyInt = 17, UnsignedSmallInt = 18, UnsignedInt = 19, BigInt = 20, UnsignedBigInt = 21,
        Filetime = 64, Guid = 72, Binary = 128, Char = 129, WChar = 130, Numeric = 131, DBDate = 133,
        DBTime = 134, DBTimeStamp = 135, PropVariant = 138, VarNumeric = 139, VarChar = 200,
        LongVarChar = 201, VarWChar = 202, LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205
    }

    public sealed class OleDbConnection : IDisposable
    {
        static bool functionsRegistered;
        internal SqliteConnection Sqlite;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        /// <summary>The file named by "Data Source", with the code's backslashes made '/'.</summary>
        public string DataSource
        {
            get
            {
                foreach (string part in (ConnectionString ?? "").Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(eq + 1).Trim().Replace('\\', '/');
                }
                return "";
            }
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public void Open()
        {
            string file = DataSource;
            // Jet refuses a file that is not there; SQLite would create an empty one.
            if (!IO.File.Exists(file)) throw new OleDbException("Could not find file '" + file + "'.");
            if (!functionsRegistered)
            {
                SqliteFunction.RegisterFunction(typeof(DateSerialFunction));
                SqliteFunction.RegisterFunction(typeof(MonthFunction));
                SqliteFunction.RegisterFunction(typeof(DayFunction));
                SqliteFunction.RegisterFunction(typeof(TimeValueFunction));
                functionsRegistered = true;
            }
            // Only Data Source reaches SQLite; the provider, password and any other keyword are
            // dropped, where OLE DB hands them to the named provider.
            Sqlite = new SqliteConnection("Data Source=" + file + ";DateTimeFormat=JulianDay");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null) { Sqlite.Close(); Sqlite.Dispose(); Sqlite = null; }
        }

        public void Dispose() { Close(); }
    }

    public class OleDbException : Exception
    {
        /// <summary>
        /// This exception carries only a message, whereas the System.Data one also has the
        /// provider's Errors and an ErrorCode.
        /// </summary>
        public OleDbException(string message) : base(message) { }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter() { Direction = ParameterDirection.Input; }
        public OleDbParameter(string name, OleDbType dbType) : this() { ParameterName = name; OleDbType = dbType; }
        public OleDbParameter(string name, OleDbType dbType, int size) : this(name, dbType) { Size = size; }
        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public int Size { get; set; }
        public ParameterDirection Direction { get; set; }
        public object Value { get; set; }

        /// <summary>The value as the OleDbType takes it; a value that does not convert throws, as OLE DB does.</summary>
        internal object Converted()
        {
            object v = Value;
            if (v == null || v == DBNull.Value) return DBNull.Value;
            CultureInfo c = CultureInfo.CurrentCulture;
            switch (OleDbType)
            {
                case OleDbType.SmallInt: case OleDbType.Integer: case OleDbType.TinyInt: case OleDbType.UnsignedTinyInt:
                case OleDbType.UnsignedSmallInt:
                    return Convert.ToInt32(v, c);
                case OleDbType.BigInt: case OleDbType.UnsignedInt: case OleDbType.UnsignedBigInt:
                    return Convert.ToInt64(v, c);
                case OleDbType.Single: case OleDbType.Double: case OleDbType.Currency: case OleDbType.Decimal:
                case OleDbType.Numeric: case OleDbType.VarNumeric:
                    // Currency, Decimal and the numeric types become doubles here, so they keep
                    // only a double's precision, whereas OLE DB passes them as exact fixed-point
                    // or decimal values.
                    return Convert.ToDouble(v, c);
                case OleDbType.Boolean:
                    return Convert.ToBoolean(v, c) ? 1 : 0;
                case OleDbType.Date: case OleDbType.DBDate: case OleDbType.DBTime: case OleDbType.DBTimeStamp: case OleDbType.Filetime:
                    return Convert.ToDateTime(v, c);
                case OleDbType.Binary: case OleDbType.VarBinary: case OleDbType.LongVarBinary:
                    if (v is byte[]) return v;
                    throw new InvalidCastException("Binary parameter " + ParameterName + " needs a byte array.");
                case OleDbType.Char: case OleDbType.WChar: case OleDbType.VarChar: case OleDbType.LongVarChar:
                case OleDbType.VarWChar: case OleDbType.LongVarWChar: case OleDbType.BSTR:
                    return Convert.ToString(v, c);
                default:
                    return v;
            }
        }
    }

    public sealed class OleDbParameterCollection : IEnumerable
    {
        readonly List<OleDbParameter> list = new List<OleDbParameter>();
        public int Count { get { return list.Count; } }
        public OleDbParameter this[int index] { get { return list[index]; } }
        public OleDbParameter Add(OleDbParameter parameter) { list.Add(parameter); return parameter; }
        public void Clear() { list.Clear(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand() { Parameters = new OleDbParameterCollection(); }
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        /// <summary>Access SQL as SQLite runs it.</summary>
        internal static string Translate(string sql)
        {
            return Regex.Replace(sql, @"\bdelete\s+\*\s+from\b", "delete from", RegexOptions.IgnoreCase);
        }

        internal SqliteCommand Prepare()
        {
            if (Connection == null || Connection.Sqlite == null) throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            var command = Connection.Sqlite.CreateCommand();
            command.CommandText = Translate(CommandText);
            foreach (OleDbParameter p in Parameters)
                command.Parameters.Add(new SqliteParameter { Value = p.Converted() });
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare()) return command.ExecuteNonQuery();
        }

        public void Dispose() { }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Adds the rows of the select to the table; 64-bit integers come back as Int32.</summary>
        public int Fill(DataTable table)
        {
            int count = 0;
            using (SqliteCommand command = SelectCommand.Prepare())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                var columns = new DataColumn[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    Type type = reader.GetFieldType(i);
                    if (type == typeof(long)) type = typeof(int);
                    columns[i] = table.Columns.Contains(name) ? table.Columns[name] : table.Columns.Add(name, type);
                }
                table.BeginLoadData();
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object v = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
                        if (v is long && columns[i].DataType == typeof(int)) v = (int)(long)v;
                        row[columns[i]] = v;
                    }
                    // Rows are left in the Added state here, whereas DataAdapter.Fill by default
                    // accepts changes, so filled rows are Unchanged.
                    table.Rows.Add(row);
                    count++;
                }
                table.EndLoadData();
            }
            return count;
        }

        public void Dispose() { }
    }

    /// <summary>Access date functions on Julian day numbers, with Access's results.</summary>
    static class AccessDate
    {
        const double OleOffset = 2415018.5;
        public static DateTime From(object value)
        {
            if (value is double || value is long || value is int) return DateTime.FromOADate(Convert.ToDouble(value) - OleOffset);
            return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }
        public static double To(DateTime value) { return value.ToOADate() + OleOffset; }
    }

    [SqliteFunction(Name = "DateSerial", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateSerialFunction : SqliteFunction
    {
        // Months and days out of range roll over: DateSerial(2025, 2, 29) is 1 March 2025.
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] == DBNull.Value || args[1] == null || args[1] == DBNull.Value || args[2] == null || args[2] == DBNull.Value) return null;
            // The year is taken as written, so DateSerial(25, 1, 1) falls in year 25, whereas
            // Access reads a two-digit year as one in the 1900s or 2000s.
            var date = new DateTime(Convert.ToInt32(args[0]), 1, 1).AddMonths(Convert.ToInt32(args[1]) - 1).AddDays(Convert.ToInt32(args[2]) - 1);
            return AccessDate.To(date);
        }
    }

    [SqliteFunction(Name = "Month", Arguments = 1, FuncType = FunctionType.Scalar)]
    class MonthFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] == DBNull.Value ? null : (object)AccessDate.From(args[0]).Month;
        }
    }

    [SqliteFunction(Name = "Day", Arguments = 1, FuncType = FunctionType.Scalar)]
    class DayFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] == DBNull.Value ? null : (object)AccessDate.From(args[0]).Day;
        }
    }

    /// <summary>The time of day as a fraction of a day, so that DateSerial(...) + TimeValue(...) is a date and time.</summary>
    [SqliteFunction(Name = "TimeValue", Arguments = 1, FuncType = FunctionType.Scalar)]
    class TimeValueFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] == DBNull.Value ? null : (object)AccessDate.From(args[0]).TimeOfDay.TotalDays;
        }
    }
}
