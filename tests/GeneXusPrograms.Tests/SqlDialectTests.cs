/*
 * Checks the text rewriting of SqlDialect.ToMariaDb with no database. Each case sends one
 * generated statement and compares the Text of the returned MappedSql. A separate test checks the
 * two side values that a statement can carry: the identity flag and the paging upper-bound
 * parameter.
 */
using GeneXus.Data;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The rules that turn the generated SQL Server and DB2 text into MariaDB text.</summary>
   public class SqlDialectTests
   {
      [Theory]
      [InlineData("SELECT [a] FROM [T] WITH (NOLOCK) WHERE [a] = @x ORDER BY [a] ", "SELECT [a] FROM [T] WHERE [a] = @x ORDER BY [a]")]
      [InlineData("SELECT [a] FROM [T] WITH (UPDLOCK) WHERE [a] = @x", "SELECT [a] FROM [T] WHERE [a] = @x FOR UPDATE")]
      [InlineData("SELECT TOP 1 [a] FROM dbo.[T] WITH (UPDLOCK) ORDER BY [a]", "SELECT [a] FROM [T] ORDER BY [a] LIMIT 1 FOR UPDATE")]
      [InlineData("SELECT [a] FROM [T] WHERE [b] like '%' + RTRIM(LTRIM(@x)) + '%' ", "SELECT [a] FROM [T] WHERE [b] like '%' || RTRIM(LTRIM(@x)) || '%'")]
      [InlineData("INSERT INTO [T]([a], [b]) VALUES(@a, CONVERT(varbinary(1), ''))", "INSERT INTO [T]([a], [b]) VALUES(@a, '')")]
      [InlineData("SELECT a FROM FinanzasTEST.T WHERE a = ( :x) OPTIMIZE FOR 5 ROWS", "SELECT a FROM T WHERE a = ( @x)")]
      [InlineData("SELECT [a] FROM [T] ORDER BY [a] OPTION (FAST 100)", "SELECT [a] FROM [T] ORDER BY [a]")]
      [InlineData("SELECT [a] FROM [T] WHERE [b] = '10:30 + x'", "SELECT [a] FROM [T] WHERE [b] = '10:30 + x'")]
      public void MapsTheStatement(string sql, string expected)
      {
         Assert.Equal(expected, SqlDialect.ToMariaDb(sql).Text);
      }

      [Fact]
      public void SplitsTheIdentityQueryAndPagesWithLimit()
      {
         // The trailing SELECT SCOPE_IDENTITY() is cut from the text and reported through Identity
         // instead.
         MappedSql insert = SqlDialect.ToMariaDb("INSERT INTO [T]([a]) VALUES(@a); SELECT SCOPE_IDENTITY()");
         Assert.True(insert.Identity);
         Assert.Equal("INSERT INTO [T]([a]) VALUES(@a)", insert.Text);

         // The start parameter stays in LIMIT, the whole CASE count is replaced by the fixed
         // PagingCount, and the upper-bound parameter's name comes back in PagingTo.
         MappedSql paged = SqlDialect.ToMariaDb("SELECT [a] FROM [T] ORDER BY [a] OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY");
         Assert.Equal("SELECT [a] FROM [T] ORDER BY [a] LIMIT @GXPagingFrom2, " + SqlDialect.PagingCount, paged.Text);
         Assert.Equal("@GXPagingTo2", paged.PagingTo);
      }
   }
}
