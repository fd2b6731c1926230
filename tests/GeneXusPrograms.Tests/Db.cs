/*
 * Opens a new MySQL connection for each call, using the connection string GxDataStore gives for a
 * named store, and runs one parameterized statement on it. Exec discards any results and Rows
 * reads every row into object arrays. Scalar and Texts are built on Rows. Command binds the values
 * in order as @p0, @p1 and so on.
 */
using System;
using System.Collections.Generic;
using GeneXus.Data;
using MySqlConnector;

namespace GeneXusPrograms.Tests
{
   /// <summary>Direct access to a data store's database, to lay out a test's rows and read back
   /// what a program wrote.</summary>
   static class Db
   {
      /// <summary>
      /// Runs a statement for its side effects; the connection is closed again before the call
      /// returns.
      /// </summary>
      public static void Exec(string store, string sql, params object[] values)
      {
         using (var c = new MySqlConnection(GxDataStore.ConnectionString(store)))
         {
            c.Open();
            using (var cmd = Command(c, sql, values))
               cmd.ExecuteNonQuery();
         }
      }

      /// <summary>
      /// Reads the whole result set into memory, one array per row in column order, with database
      /// NULLs as DBNull.
      /// </summary>
      public static List<object[]> Rows(string store, string sql, params object[] values)
      {
         var rows = new List<object[]>();
         using (var c = new MySqlConnection(GxDataStore.ConnectionString(store)))
         {
            c.Open();
            using (var cmd = Command(c, sql, values))
            using (var r = cmd.ExecuteReader())
               while (r.Read())
               {
                  var row = new object[r.FieldCount];
                  r.GetValues(row);
                  rows.Add(row);
               }
         }
         return rows;
      }

      /// <summary>The rows as text, whatever the column types.</summary>
      public static List<string[]> Texts(string store, string sql, params object[] values)
      {
         return Rows(store, sql, values).ConvertAll(r => Array.ConvertAll(r, v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
      }

      /// <summary>
      /// Returns the first column of the first row, or null when there are no rows; a NULL in that
      /// cell comes back as DBNull, not null.
      /// </summary>
      public static object Scalar(string store, string sql, params object[] values)
      {
         var rows = Rows(store, sql, values);
         return rows.Count == 0 ? null : rows[0][0];
      }

      static MySqlCommand Command(MySqlConnection c, string sql, object[] values)
      {
         var cmd = new MySqlCommand(sql, c);
         for (int i = 0; i < values.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
         return cmd;
      }
   }
}
