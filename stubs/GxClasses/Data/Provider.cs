// Stand-in for the runtime's cursor layer (GeneXus.Data.NTier): the cursor definitions of the
// generated data helpers, and the provider that runs them on the helper's data store — it maps
// the SQL (SqlDialect), binds the parameters in ParDef order, fills the caller's buffers through
// the helper's getResults and reports status 101 at the end of a query or when a statement
// changes no row, 1 on a duplicate key.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using MySqlConnector;

namespace GeneXus.Data.NTier.ADO
{
   public partial class CursorDef
   {
      public string Name, SQL;
      public bool ForUpdate;
      public GxErrorMask ErrorMask;
      public object[] ParDefs;

      public CursorDef(string name, string sql, GxErrorMask mask, object[] parms)
      {
         Name = name; SQL = sql; ErrorMask = mask; ParDefs = parms;
      }

      /// <summary>
      /// The hold, helper, block size and cache frequency arguments are dropped here, so a cursor
      /// is neither fetched in blocks nor cached, unlike the GeneXus runtime, which keeps them on
      /// the definition for block fetching and its query cache.
      /// </summary>
      public CursorDef(string name, string sql, bool forUpdate, GxErrorMask mask, bool hold, IDataStoreHelper parent, object[] parms, int blockSize, GxCacheFrequency cache, bool a, bool b)
      {
         Name = name; SQL = sql; ForUpdate = forUpdate; ErrorMask = mask; ParDefs = parms;
      }

      public CursorDef(string name, string sql, bool forUpdate, GxErrorMask mask, bool hold, IDataStoreHelper parent, object[] parms, int blockSize, GxCacheFrequency cache, bool a)
         : this(name, sql, forUpdate, mask, hold, parent, parms, blockSize, cache, a, false) { }

      /// <summary>The old form, without parameter definitions: the values are bound to the
      /// markers of the text in the order they stand.</summary>
      public CursorDef(string name, string sql, bool forUpdate, GxErrorMask mask, bool hold, int blockSize, int kind, bool a, bool b)
      {
         Name = name; SQL = sql; ForUpdate = forUpdate; ErrorMask = mask;
      }

      public bool IsDynamic { get { return SQL == "scmdbuf" || SQL == ""; } }
   }

   public abstract class Cursor : ICursor
   {
      public CursorDef Def { get; }
      protected Cursor(CursorDef def) { Def = def; }
      public abstract bool IsQuery { get; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor(CursorDef def) : base(def) { }
      public override bool IsQuery { get { return true; } }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor(CursorDef def) : base(def) { }
      public override bool IsQuery { get { return false; } }
   }
}

namespace GeneXus.Data.NTier
{
   public interface ICursor
   {
      CursorDef Def { get; }
      bool IsQuery { get; }
   }

   public interface IFieldGetter
   {
      string getString(int col, int length);
      string getVarchar(int col);
      string getLongVarchar(int col);
      short getShort(int col);
      int getInt(int col);
      long getLong(int col);
      decimal getDecimal(int col);
      double getDouble(int col);
      bool getBool(int col);
      DateTime getGXDate(int col);
      DateTime getGXDateTime(int col);
      DateTime getGXDateTime(int col, bool hasMilliseconds);
      bool wasNull();
      bool wasNull(int col);
   }

   public interface IFieldSetter
   {
      void SetParameter(int index, object value);
      void setNull(int index, SqlDbType type);
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, object[] parms);
   }

   public abstract class DataStoreHelperBase
   {
      public virtual string getDataStoreName() { return "DEFAULT"; }

      public virtual object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints)
      {
         return new object[] { "", new short[0] };
      }

      public virtual void getResults(int cursor, IFieldGetter rslt, object[] buf) { }

      /// <summary>Binds the call's values to the cursor's parameters in ParDef order.</summary>
      public virtual void setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
         ((GxCommand)stmt).BindInOrder(parms);
      }

      /// <summary>Adds a condition to a dynamic WHERE clause.</summary>
      protected void AddWhere(System.Text.StringBuilder where, string condition)
      {
         where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
      }
   }

   public interface IDataStoreProvider
   {
      void execute(int cursor);
      void execute(int cursor, object[] parms);
      void readNext(int cursor);
      short getStatus(int cursor);
      void close(int cursor);
      void dynParam(int cursor, object[] parms);
   }

   public static class DataStoreUtil
   {
      /// <summary>Opens the three data stores of the program on the context (each connects on
      /// its first statement).</summary>
      public static void LoadDataStores(IGxContext context)
      {
         foreach (string name in new[] { "Default", "Finanzas", "UserCore" })
            context.GetDataStore(name);
      }
   }

   /// <summary>A statement being bound: the MySqlConnector command plus the cursor's ParDefs and
   /// the skip flags of a dynamic statement.</summary>
   public class GxCommand : IFieldSetter
   {
      internal MySqlCommand Command;
      internal object[] ParDefs;
      internal short[] Skip;
      internal string Sql;
      internal List<string> Markers;

      public void BindInOrder(object[] parms)
      {
         if (parms == null)
            return;
         if (ParDefs == null || ParDefs.Length == 0)
         {
            for (int i = 0; i < Markers.Count && i < parms.Length; i++)
               Add(Markers[i], parms[i], GXType.NVarChar);
            return;
         }
         int p = 0;
         for (int i = 0; i < ParDefs.Length && p < parms.Length; i++)
         {
            var def = ParDefs[i] as ParDef;
            bool isNull = false;
            if (def != null && def.Nullable && parms[p] is bool && p + 1 < parms.Length)
               isNull = (bool)parms[p++];
            object value = parms[p++];
            if (Skip != null && i < Skip.Length && Skip[i] != 0)
               continue;
            string name = def != null ? def.Name : ParDefName(ParDefs[i]);
            Add(Markers.Count > 0 && Markers[0] == "?" ? "?" : name, isNull ? null : value, def != null ? def.Type : GXType.NVarChar);
         }
      }

      static string ParDefName(object old)
      {
         var arr = old as object[];
         return arr != null && arr.Length > 0 ? ((string)arr[0]).TrimStart('@') : "";
      }

      public void SetParameter(int index, object value)
      {
         var def = ParDefs != null && index - 1 < ParDefs.Length ? ParDefs[index - 1] as ParDef : null;
         Add(Markers.Count > 0 && Markers[0] == "?" ? "?" : (def != null ? def.Name : Markers[index - 1]), value, def != null ? def.Type : GXType.NVarChar);
      }

      public void setNull(int index, SqlDbType type) { SetParameter(index, null); }

      void Add(string name, object value, GXType type)
      {
         var parm = new MySqlParameter();
         if (name != "?")
         {
            name = name.TrimStart('@', ':');
            if (Command.Parameters.Contains("@" + name))
               return;
            parm.ParameterName = "@" + name;
            if (value is Array && !(value is byte[]))
            {
               // An array is the list of an IN ( @name ): one parameter per element.
               var names = new List<string>();
               foreach (object v in (Array)value)
               {
                  names.Add("@" + name + "_" + names.Count);
                  Command.Parameters.AddWithValue(names[names.Count - 1], ToDb(v, type));
               }
               Command.CommandText = Regex.Replace(Command.CommandText, "@" + name + @"\b", names.Count == 0 ? "NULL" : string.Join(", ", names));
               return;
            }
         }
         parm.Value = ToDb(value, type);
         Command.Parameters.Add(parm);
      }

      static object ToDb(object value, GXType type)
      {
         if (value == null)
            return DBNull.Value;
         if (value is DateTime)
         {
            var d = (DateTime)value;
            if (d == DateTime.MinValue)
               d = new DateTime(1753, 1, 1);
            return type == GXType.Date ? d.Date : d;
         }
         if (value is string && type != GXType.Clob && type != GXType.NClob && type != GXType.Text && type != GXType.LongVarChar)
            return ((string)value).TrimEnd(' ');
         if (value is string[] || value is Array)
            return string.Join(",", (IEnumerable<object>)value);
         return value;
      }
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly ICursor[] cursors;
      readonly object[][] buffers;
      readonly IGxDataStore store;
      readonly Dictionary<int, ResultSet> open = new Dictionary<int, ResultSet>();
      readonly Dictionary<int, short> status = new Dictionary<int, short>();
      readonly Dictionary<int, object[]> dyn = new Dictionary<int, object[]>();

      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         var baseHelper = helper as DataStoreHelperBase;
         store = context.GetDataStore(baseHelper != null ? baseHelper.getDataStoreName() : "Default");
      }

      public void dynParam(int cursor, object[] parms) { dyn[cursor] = parms; }

      public void execute(int cursor) { execute(cursor, new object[0]); }

      public void execute(int cursor, object[] parms)
      {
         close(cursor);
         CursorDef def = cursors[cursor].Def;
         string sql = def.SQL;
         short[] skip = null;
         if (def.IsDynamic)
         {
            object[] d;
            dyn.TryGetValue(cursor, out d);
            object[] constraints = d != null && d.Length > 0 ? d[0] as object[] : new object[0];
            object[] stmt = ((DataStoreHelperBase)helper).getDynamicStatement(cursor, context, constraints);
            sql = (string)stmt[0];
            skip = stmt.Length > 1 ? stmt[1] as short[] : null;
         }
         MappedSql mapped = SqlDialect.ToMariaDb(sql);
         var cmd = new GxCommand
         {
            Command = new MySqlCommand(mapped.Text, store.Connection),
            ParDefs = def.ParDefs,
            Skip = skip,
            Sql = mapped.Text,
            Markers = Markers(mapped.Text),
         };
         helper.setParameters(cursor, cmd, parms);
         // A helper whose setParameters binds only some cursors leaves the others to the
         // definitions: their values are bound in ParDef order.
         if (cmd.Command.Parameters.Count == 0 && def.ParDefs != null && def.ParDefs.Length > 0)
            cmd.BindInOrder(parms);
         if (mapped.PagingTo != null)
         {
            object to = cmd.Command.Parameters.Contains(mapped.PagingTo) ? cmd.Command.Parameters[mapped.PagingTo].Value : null;
            long n = to == null || to == DBNull.Value ? 0 : Convert.ToInt64(to);
            cmd.Command.Parameters.AddWithValue(SqlDialect.PagingCount, n > 0 ? n : 1000000000L);
         }
         try
         {
            if (mapped.Identity)
            {
               cmd.Command.ExecuteNonQuery();
               var rs = new ResultSet();
               rs.Rows.Add(new object[] { cmd.Command.LastInsertedId });
               Deliver(cursor, rs);
            }
            else if (cursors[cursor].IsQuery)
            {
               var rs = new ResultSet();
               using (MySqlDataReader reader = cmd.Command.ExecuteReader())
                  while (reader.Read())
                  {
                     var row = new object[reader.FieldCount];
                     reader.GetValues(row);
                     rs.Rows.Add(row);
                  }
               Deliver(cursor, rs);
            }
            else
               status[cursor] = (short)(cmd.Command.ExecuteNonQuery() == 0 ? 101 : 0);
         }
         catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.DuplicateKeyEntry)
         {
            status[cursor] = 1;
         }
         catch (MySqlException e) when (e.ErrorCode == MySqlErrorCode.LockWaitTimeout || e.ErrorCode == MySqlErrorCode.LockDeadlock)
         {
            status[cursor] = 103;
         }
         catch (MySqlException e)
         {
            throw new GxADODataException(mapped.Text, e);
         }
      }

      static List<string> Markers(string sql)
      {
         var list = new List<string>();
         string code = Regex.Replace(sql, @"'([^']|'')*'", "''");
         foreach (Match m in Regex.Matches(code, @"@\w+|\?"))
            if (m.Value == "?" || !list.Contains(m.Value))
               list.Add(m.Value);
         return list;
      }

      void Deliver(int cursor, ResultSet rs)
      {
         open[cursor] = rs;
         rs.Position = -1;
         readNext(cursor);
      }

      public void readNext(int cursor)
      {
         ResultSet rs;
         if (!open.TryGetValue(cursor, out rs) || ++rs.Position >= rs.Rows.Count)
         {
            status[cursor] = 101;
            return;
         }
         status[cursor] = 0;
         if (buffers != null && cursor < buffers.Length && buffers[cursor] != null)
            helper.getResults(cursor, new FieldGetter(rs.Rows[rs.Position]), buffers[cursor]);
      }

      public short getStatus(int cursor)
      {
         short s;
         return status.TryGetValue(cursor, out s) ? s : (short)101;
      }

      public void close(int cursor) { open.Remove(cursor); }

      class ResultSet
      {
         public readonly List<object[]> Rows = new List<object[]>();
         public int Position;
      }
   }

   /// <summary>Reads one buffered row, 1-based, with the runtime's conversions: text padded to its
   /// length, nulls as empty values, the empty date (1753-01-01) as DateTime.MinValue.</summary>
   public class FieldGetter : IFieldGetter
   {
      readonly object[] row;
      bool lastNull;
      public FieldGetter(object[] row) { this.row = row; }

      object Get(int col)
      {
         object v = col - 1 < row.Length ? row[col - 1] : null;
         lastNull = v == null || v == DBNull.Value;
         return lastNull ? null : v;
      }

      public string getVarchar(int col)
      {
         object v = Get(col);
         if (v is byte[]) return System.Text.Encoding.UTF8.GetString((byte[])v);
         if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
         return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
      }

      public string getString(int col, int length)
      {
         string s = getVarchar(col);
         if (s.Length > length) return s.Substring(0, length);
         return s.PadRight(length);
      }

      public string getLongVarchar(int col) { return getVarchar(col); }
      public short getShort(int col) { return (short)Number(col); }
      public int getInt(int col) { return (int)Number(col); }
      public long getLong(int col) { return (long)Number(col); }
      public decimal getDecimal(int col) { return Number(col); }
      public double getDouble(int col) { return (double)Number(col); }
      public bool getBool(int col) { return Number(col) != 0; }

      decimal Number(int col)
      {
         object v = Get(col);
         if (v == null) return 0;
         if (v is bool) return (bool)v ? 1 : 0;
         if (v is string)
         {
            decimal d;
            return decimal.TryParse(((string)v).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
         }
         return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
      }

      public DateTime getGXDate(int col) { return getGXDateTime(col).Date; }
      public DateTime getGXDateTime(int col, bool hasMilliseconds) { return getGXDateTime(col); }

      public DateTime getGXDateTime(int col)
      {
         object v = Get(col);
         if (v == null) return DateTime.MinValue;
         DateTime d = v is DateTime ? (DateTime)v : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
         return d.Year <= 1753 ? DateTime.MinValue : d;
      }

      public bool wasNull() { return lastNull; }
      public bool wasNull(int col) { return col - 1 >= row.Length || row[col - 1] == null || row[col - 1] == DBNull.Value; }
   }
}
