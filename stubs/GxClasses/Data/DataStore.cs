// Stand-in for the runtime's data stores (GeneXus.Data): each store of the code (Default,
// Finanzas, UserCore) is one MariaDB database, reached through MySqlConnector with the server
// and database names of settings.conf. Parameter and type enums of the generated cursors.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using GeneXus.Configuration;
using MySqlConnector;

namespace GeneXus.Data
{
   public enum GXType
   {
      Int16, Int32, Int64, Number, Decimal, Byte, Boolean, Char, NChar, VarChar, NVarChar,
      AnsiString, Text, NText, Clob, NClob, LongVarChar, Date, DateTime, DateTime2, Blob, VarBinary, UniqueIdentifier
   }

   public enum GxDbType { Char, VarChar, Int, SmallInt, Decimal, Date, DateTime }

   [Flags]
   public enum GxErrorMask { GX_NOMASK = 0, GX_MASKLOOPLOCK = 1, GX_MASKOBJEXIST = 2, GX_MASKNOTFOUND = 4, GX_MASKDUPKEY = 8 }

   public enum GxCacheFrequency { OFF = 0, TIME = 1, HOURLY = 2, DAILY = 3 }

   public enum GxParameterType { IN, OUT, INOUT }

   public interface IGxDataStore
   {
      string Id { get; }
      SmartCacheProvider SmartCacheProvider { get; }
      MySqlConnection Connection { get; }
      void Close();
   }

   /// <summary>Keeps the time each table was last written, as the runtime's query cache does;
   /// no query here is cached, so nothing reads it back.</summary>
   public class SmartCacheProvider
   {
      readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
      public void SetUpdated(string table) { updated[table] = DateTime.Now; }
   }

   public class GxDataStore : IGxDataStore
   {
      MySqlConnection connection;
      public string Id { get; }
      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

      public GxDataStore(string id) { Id = id; }

      public static string ConnectionString(string store)
      {
         var b = new MySqlConnectionStringBuilder
         {
            Server = Config.Get("DB.Server", "127.0.0.1"),
            Port = uint.Parse(Config.Get("DB.Port", "3306")),
            UserID = Config.Get("DB.User", "gx"),
            Password = Config.Get("DB.Password", ""),
            Database = Config.Get("Store." + store, store.ToLowerInvariant()),
            CharacterSet = "utf8mb4",
            ConvertZeroDateTime = true,
            TreatTinyAsBoolean = false,
            Pooling = true,
         };
         return b.ConnectionString;
      }

      public MySqlConnection Connection
      {
         get
         {
            if (connection == null || connection.State != ConnectionState.Open)
            {
               connection = new MySqlConnection(ConnectionString(Id));
               connection.Open();
               using (var cmd = new MySqlCommand("SET sql_mode='MSSQL'", connection))
                  cmd.ExecuteNonQuery();
            }
            return connection;
         }
      }

      public void Close()
      {
         if (connection != null)
         {
            connection.Dispose();
            connection = null;
         }
      }
   }

   public class GxSqlServer { }

   /// <summary>Writes the literal value lists that dynamic statements paste into their text.</summary>
   public class GxDbmsUtils
   {
      public GxDbmsUtils(GxSqlServer dbms) { }

      public string ValueList(IEnumerable<string> values, string prefix, string suffix)
      {
         var sb = new StringBuilder(prefix);
         bool first = true;
         foreach (string v in values)
         {
            if (!first) sb.Append(", ");
            sb.Append('\'').Append((v ?? "").TrimEnd().Replace("\\", "\\\\").Replace("'", "''")).Append('\'');
            first = false;
         }
         if (first) sb.Append("NULL");
         return sb.Append(suffix).ToString();
      }

      public string ValueList(IEnumerable<short> values, string prefix, string suffix) { return Numbers(values, prefix, suffix); }
      public string ValueList(IEnumerable<int> values, string prefix, string suffix) { return Numbers(values, prefix, suffix); }
      public string ValueList(IEnumerable<long> values, string prefix, string suffix) { return Numbers(values, prefix, suffix); }
      public string ValueList(IEnumerable<decimal> values, string prefix, string suffix) { return Numbers(values, prefix, suffix); }

      static string Numbers<T>(IEnumerable<T> values, string prefix, string suffix)
      {
         var parts = new List<string>();
         foreach (T v in values)
            parts.Add(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
         return prefix + (parts.Count == 0 ? "NULL" : string.Join(", ", parts)) + suffix;
      }
   }

   /// <summary>A database error that the cursor's error mask does not absorb.</summary>
   public class GxADODataException : Exception
   {
      public GxADODataException(string statement, Exception inner) : base(inner.Message + " [" + statement + "]", inner) { }
   }
}

namespace GeneXus.Data.ADO
{
   using GeneXus.Data;

   /// <summary>One parameter of a cursor: its name (without @), type, length and whether the
   /// caller passes a null flag before its value.</summary>
   public class ParDef
   {
      public string Name;
      public GXType Type;
      public SqlDbType SqlType;
      public int Size, Scale;
      public bool Nullable { get; set; }

      public ParDef(string name, GXType type, int size, int scale) { Name = Clean(name); Type = type; Size = size; Scale = scale; }
      public ParDef(string name, GXType type, int size, GxParameterType direction, bool nullable) : this(name, type, size, 0) { Nullable = nullable; }
      public ParDef(string name, GXType type, int size, int scale, GxParameterType direction, bool nullable) : this(name, type, size, scale) { Nullable = nullable; }
      public ParDef(string name, SqlDbType type, int size, int scale) { Name = Clean(name); SqlType = type; Type = FromSql(type); Size = size; Scale = scale; }

      static string Clean(string name) { return (name ?? "").TrimStart('@', ':', '?'); }

      static GXType FromSql(SqlDbType t)
      {
         switch (t)
         {
            case SqlDbType.SmallInt: return GXType.Int16;
            case SqlDbType.Int: return GXType.Int32;
            case SqlDbType.BigInt: return GXType.Int64;
            case SqlDbType.Decimal: return GXType.Decimal;
            case SqlDbType.Date: return GXType.Date;
            case SqlDbType.DateTime: return GXType.DateTime;
            case SqlDbType.TinyInt: return GXType.Byte;
            case SqlDbType.Bit: return GXType.Boolean;
            default: return GXType.NVarChar;
         }
      }
   }
}
