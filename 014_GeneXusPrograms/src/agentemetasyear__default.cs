/*
 * Reads and writes AgenteMetasMarcasYear rows, keyed by tbCountry, CODIGOAGENTE, tbFabrikat,
 * tbModGrup and tbYear, and their month rows in AgenteMetasMarcasYearMes, which add tbMes and a
 * nullable tbCantidad. It also looks up values in AGENTE, MarcasModelo, AgenteMetasMarcas and
 * Marcas. The first getCursors call builds a static table of SQL Server statements and wraps each
 * in a read or write cursor; its array position is its cursor number. The data layer runs a cursor
 * by number and then passes that same number to getResults to unpack the current row. Numbers in
 * getCursors, the table and getResults must stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Implements IDataStoreHelper with two methods: getCursors hands out the cursor list and
   /// getResults unpacks a fetched row. The class keeps no per-instance state; the only shared
   /// state is the static definition table.
   /// </summary>
   public  class agentemetasyear__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance of the class and null until cursorDefinitions first fills it. The
      /// array index of each entry is the cursor number that getCursors and getResults use.
      /// </summary>
      private static CursorDef[] def ;

     /// <summary>
     /// Builds a fresh array of 34 cursor objects on each call. Every call reuses the same static
     /// CursorDef entries.
     /// </summary>
     public ICursor[] getCursors( )
     {
        // Must run before the array below is built. On the very first call def is still null, so
        // indexing it without this step would throw a NullReferenceException.
        cursorDefinitions();
        // Position in this array is the cursor number, so def[i] always sits at index i. SELECT
        // statements get a ForEachCursor. The statements at 16 and 17 (year insert and delete) and
        // at 25, 26 and 27 (month insert, update and delete) get an UpdateCursor. Inserting or
        // removing an entry shifts every later number here, in def and in the getResults cases.
        return new Cursor[] {
        new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
        ,new ForEachCursor(def[2])
        ,new ForEachCursor(def[3])
        ,new ForEachCursor(def[4])
        ,new ForEachCursor(def[5])
        ,new ForEachCursor(def[6])
        ,new ForEachCursor(def[7])
        ,new ForEachCursor(def[8])
        ,new ForEachCursor(def[9])
        ,new ForEachCursor(def[10])
        ,new ForEachCursor(def[11])
        ,new ForEachCursor(def[12])
        ,new ForEachCursor(def[13])
        ,new ForEachCursor(def[14])
        ,new ForEachCursor(def[15])
        ,new UpdateCursor(def[16])
        ,new UpdateCursor(def[17])
        ,new ForEachCursor(def[18])
        ,new ForEachCursor(def[19])
        ,new ForEachCursor(def[20])
        ,new ForEachCursor(def[21])
        ,new ForEachCursor(def[22])
        ,new ForEachCursor(def[23])
        ,new ForEachCursor(def[24])
        ,new UpdateCursor(def[25])
        ,new UpdateCursor(def[26])
        ,new UpdateCursor(def[27])
        ,new ForEachCursor(def[28])
        ,new ForEachCursor(def[29])
        ,new ForEachCursor(def[30])
        ,new ForEachCursor(def[31])
        ,new ForEachCursor(def[32])
        ,new ForEachCursor(def[33])
      };
    }

     /// <summary>
     /// Fills def with one CursorDef per statement. Each CursorDef carries its parameter list.
     /// </summary>
     private void cursorDefinitions( )
     {
        // Because def is static, the whole table is built once per process. Any later call returns
        // at once and leaves the existing definitions untouched.
        if ( def == null )
        {
           // Each ParDef gives the placeholder name, the GeneXus type, a length or digit count,
           // and the decimals. This list is the full six-part key of a month row: widths 3, 6, 2,
           // 3 and 4, then 2 for tbMes. It feeds cursor 0, which reads that one row WITH
           // (UPDLOCK). That hint keeps an update lock on the row to the end of the transaction,
           // so a second session cannot take the same lock meanwhile.
           Object[] prmT00102;
           prmT00102 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // Same key as the list above, for cursor 1. Cursor 1 reads the identical columns WITH
           // (NOLOCK), so it takes no shared locks and can see uncommitted changes.
           Object[] prmT00103;
           prmT00103 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // Five-part key of a year row, for cursor 2. Cursor 2 reads the header WITH (UPDLOCK)
           // and returns tbYear first, which is why its getResults case starts with a short.
           Object[] prmT00104;
           prmT00104 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Same five-part key for cursor 3, the NOLOCK counterpart of cursor 2. It returns the
           // same columns, so both share one getResults case.
           Object[] prmT00105;
           prmT00105 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Model-group lookup by tbCountry, tbFabrikat and tbModGrup for cursor 4. It returns
           // the single tbModGrupName column. CODIGOAGENTE is absent because MarcasModelo is
           // filtered without it.
           Object[] prmT00106;
           prmT00106 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Agent lookup by tbCountry and CODIGOAGENTE for cursor 5. It returns RZAGENTE, read as
           // up to 80 characters.
           Object[] prmT00107;
           prmT00107 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // Four-part key for cursor 6. That cursor reads tbModGrupMetaOrden from
           // AgenteMetasMarcas for the same country, agent, make and model group; tbYear is not
           // part of that key.
           Object[] prmT00108;
           prmT00108 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Cursor 7 sums tbCantidad over all months of one year row. SUM skips null quantities,
           // so months holding 10, 20 and null give 30, and an all-null set gives null, which
           // COALESCE turns into 0. If no month rows exist at all, the grouped subquery has no
           // group to match and the query returns no row.
           Object[] prmT001010;
           prmT001010 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Key for cursor 8, the one multi-table read. It inner-joins the year row to AGENTE,
           // MarcasModelo and AgenteMetasMarcas, so a header lacking any of those partners is not
           // returned. It left-joins the monthly sum, so a header with no months still comes back
           // with TbTotal 0. Its 100 matches the FAST 100 hint.
           Object[] prmT001012;
           prmT001012 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Cursors 9, 10 and 11 repeat the lookups of cursors 4, 5 and 6 with identical SQL.
           // Each has its own number, and getResults groups it with its twin.
           Object[] prmT001013;
           prmT001013 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Agent lookup parameters for cursor 10. They are the same two keys used by cursor 5.
           Object[] prmT001014;
           prmT001014 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // Four-part key for cursor 11, the second tbModGrupMetaOrden lookup.
           Object[] prmT001015;
           prmT001015 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Cursor 12 is the same monthly-total query as cursor 7, under its own number.
           Object[] prmT001017;
           prmT001017 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Cursor 13 checks whether a year row exists by reading only its five key columns. The
           // FAST 1 hint asks the optimizer to favour the first row.
           Object[] prmT001018;
           prmT001018 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Cursor 14 finds the next header: TOP 1 with tbCountry strictly greater than the given
           // one, while the other four keys stay equal. Because those four are fixed, the
           // ascending ORDER BY in effect orders by tbCountry; with countries A, B and C and the
           // current one B, it returns C. No greater country gives no row.
           Object[] prmT001019;
           prmT001019 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Cursor 15 mirrors cursor 14. It takes tbCountry strictly less than the given one,
           // orders every key DESC and keeps TOP 1, which yields the nearest smaller country: B
           // gives A in the example above.
           Object[] prmT001020;
           prmT001020 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Order follows the placeholders in the INSERT for cursor 16, so tbYear comes first and
           // CODIGOAGENTE last. Keep this list in step with the VALUES clause whenever either one
           // changes.
           Object[] prmT001021;
           prmT001021 = new Object[] {
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // Five-part key for cursor 17, which deletes one year row. This statement does not
           // touch that year's month rows.
           Object[] prmT001022;
           prmT001022 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Cursors 18, 19 and 20 are a third copy of the model-group, agent and
           // tbModGrupMetaOrden lookups; this list belongs to cursor 18.
           Object[] prmT001023;
           prmT001023 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Agent lookup parameters for cursor 19.
           Object[] prmT001024;
           prmT001024 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // Four-part key for cursor 20.
           Object[] prmT001025;
           prmT001025 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Cursor 21 is a third copy of the monthly-total query. It returns 0 for all-null
           // quantities and no row when no months exist.
           Object[] prmT001027;
           prmT001027 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Cursor 22 has no tbCountry parameter. It lists the headers of every country that
           // share the given agent, make, model group and year, sorted by country, with 100 rows
           // at a time per its FAST 100 and row count.
           Object[] prmT001028;
           prmT001028 = new Object[] {
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Full month key for cursor 23, which returns all seven month columns including
           // tbCantidad. Its 11 matches the FAST 11 hint.
           Object[] prmT001029;
           prmT001029 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // Cursor 24 checks whether a month row exists and reads only its six key columns,
           // without tbCantidad.
           Object[] prmT001030;
           prmT001030 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // Cursor 25 inserts a month row. tbCantidad is the only parameter marked Nullable, so a
           // month can be stored without a quantity; every key part must be supplied.
           Object[] prmT001031;
           prmT001031 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0) ,
           new ParDef("@tbCantidad",GXType.Int16,4,0){Nullable=true}
           } ;
           // tbCantidad comes first here because the UPDATE for cursor 26 names it in SET before
           // the WHERE key. Moving the parameter without the SQL would put values in the wrong
           // places.
           Object[] prmT001032;
           prmT001032 = new Object[] {
           new ParDef("@tbCantidad",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // Full month key for cursor 27, which deletes exactly one month row.
           Object[] prmT001033;
           prmT001033 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // Cursor 28 lists a year's month rows ordered by tbMes, with the same 11 row count as
           // cursor 23. It reads only the key columns.
           Object[] prmT001034;
           prmT001034 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Single parameter for cursor 29, which lists Marcas rows of one country ordered by
           // tbFabrikatNameShort. The name @AV7tbCountry matches the placeholder in that
           // statement.
           Object[] prmT001035;
           prmT001035 = new Object[] {
           new ParDef("@AV7tbCountry",GXType.NChar,3,0)
           } ;
           // Cursors 30 to 33 are a fourth copy of the model-group, agent, tbModGrupMetaOrden and
           // monthly-total queries; this list belongs to cursor 30.
           Object[] prmT001036;
           prmT001036 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Agent lookup parameters for cursor 31.
           Object[] prmT001037;
           prmT001037 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // Four-part key for cursor 32.
           Object[] prmT001038;
           prmT001038 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Key for cursor 33, the fourth monthly-total query.
           Object[] prmT001040;
           prmT001040 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Read entries take the longer CursorDef constructor, with a row count after the
           // parameter list: 1 for single-row reads, otherwise the figure used in FAST. The
           // INSERT, UPDATE and DELETE entries take the three-argument form. Entry order here must
           // match the wrappers in getCursors one for one.
           def= new CursorDef[] {
               new CursorDef("T00102", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad] FROM [AgenteMetasMarcasYearMes] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes ", true, GxErrorMask.GX_NOMASK, false, this,prmT00102,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00103", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes ", true, GxErrorMask.GX_NOMASK, false, this,prmT00103,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00104", "SELECT [tbYear], [tbCountry], [tbFabrikat], [tbModGrup], [CODIGOAGENTE] FROM [AgenteMetasMarcasYear] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT00104,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00105", "SELECT [tbYear], [tbCountry], [tbFabrikat], [tbModGrup], [CODIGOAGENTE] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT00105,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00106", "SELECT [tbModGrupName] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT00106,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00107", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT00107,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00108", "SELECT [tbModGrupMetaOrden] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT00108,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001010", "SELECT COALESCE( T1.[TbTotal], 0) AS TbTotal FROM (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CODIGOAGENTE] = @CODIGOAGENTE AND T1.[tbFabrikat] = @tbFabrikat AND T1.[tbModGrup] = @tbModGrup AND T1.[tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT001010,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001012", "SELECT TM1.[tbYear], T2.[RZAGENTE], T3.[tbModGrupName], T4.[tbModGrupMetaOrden], TM1.[tbCountry], TM1.[tbFabrikat], TM1.[tbModGrup], TM1.[CODIGOAGENTE], COALESCE( T5.[TbTotal], 0) AS TbTotal FROM (((([AgenteMetasMarcasYear] TM1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[CODIGOAGENTE] = TM1.[CODIGOAGENTE]) INNER JOIN [MarcasModelo] T3 WITH (NOLOCK) ON T3.[tbCountry] = TM1.[tbCountry] AND T3.[tbFabrikat] = TM1.[tbFabrikat] AND T3.[tbModGrup] = TM1.[tbModGrup]) INNER JOIN [AgenteMetasMarcas] T4 WITH (NOLOCK) ON T4.[tbCountry] = TM1.[tbCountry] AND T4.[CODIGOAGENTE] = TM1.[CODIGOAGENTE] AND T4.[tbFabrikat] = TM1.[tbFabrikat] AND T4.[tbModGrup] = TM1.[tbModGrup]) LEFT JOIN (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T5 ON T5.[tbCountry] = TM1.[tbCountry] AND T5.[CODIGOAGENTE] = TM1.[CODIGOAGENTE] AND T5.[tbFabrikat] = TM1.[tbFabrikat] AND T5.[tbModGrup] = TM1.[tbModGrup] AND T5.[tbYear] = TM1.[tbYear]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE and TM1.[tbFabrikat] = @tbFabrikat and TM1.[tbModGrup] = @tbModGrup and TM1.[tbYear] = @tbYear ORDER BY TM1.[CODIGOAGENTE], TM1.[tbFabrikat], TM1.[tbModGrup], TM1.[tbYear], TM1.[tbCountry]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT001012,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001013", "SELECT [tbModGrupName] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT001013,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001014", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT001014,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001015", "SELECT [tbModGrupMetaOrden] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT001015,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001017", "SELECT COALESCE( T1.[TbTotal], 0) AS TbTotal FROM (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CODIGOAGENTE] = @CODIGOAGENTE AND T1.[tbFabrikat] = @tbFabrikat AND T1.[tbModGrup] = @tbModGrup AND T1.[tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT001017,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001018", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT001018,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001019", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry) and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup and [tbYear] = @tbYear ORDER BY [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbCountry]  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT001019,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T001020", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry) and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup and [tbYear] = @tbYear ORDER BY [CODIGOAGENTE] DESC, [tbFabrikat] DESC, [tbModGrup] DESC, [tbYear] DESC, [tbCountry] DESC  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT001020,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T001021", "INSERT INTO [AgenteMetasMarcasYear]([tbYear], [tbCountry], [tbFabrikat], [tbModGrup], [CODIGOAGENTE]) VALUES(@tbYear, @tbCountry, @tbFabrikat, @tbModGrup, @CODIGOAGENTE)", GxErrorMask.GX_NOMASK,prmT001021)
              ,new CursorDef("T001022", "DELETE FROM [AgenteMetasMarcasYear]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear", GxErrorMask.GX_NOMASK,prmT001022)
              ,new CursorDef("T001023", "SELECT [tbModGrupName] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT001023,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001024", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT001024,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001025", "SELECT [tbModGrupMetaOrden] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT001025,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001027", "SELECT COALESCE( T1.[TbTotal], 0) AS TbTotal FROM (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CODIGOAGENTE] = @CODIGOAGENTE AND T1.[tbFabrikat] = @tbFabrikat AND T1.[tbModGrup] = @tbModGrup AND T1.[tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT001027,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001028", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup and [tbYear] = @tbYear ORDER BY [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbCountry]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT001028,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001029", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup and [tbYear] = @tbYear and [tbMes] = @tbMes ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes]  OPTION (FAST 11)", true, GxErrorMask.GX_NOMASK, false, this,prmT001029,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001030", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT001030,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001031", "INSERT INTO [AgenteMetasMarcasYearMes]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear, @tbMes, @tbCantidad)", GxErrorMask.GX_NOMASK,prmT001031)
              ,new CursorDef("T001032", "UPDATE [AgenteMetasMarcasYearMes] SET [tbCantidad]=@tbCantidad  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes", GxErrorMask.GX_NOMASK,prmT001032)
              ,new CursorDef("T001033", "DELETE FROM [AgenteMetasMarcasYearMes]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes", GxErrorMask.GX_NOMASK,prmT001033)
              ,new CursorDef("T001034", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup and [tbYear] = @tbYear ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes]  OPTION (FAST 11)", true, GxErrorMask.GX_NOMASK, false, this,prmT001034,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001035", "SELECT [tbCountry], [tbFabrikat], [tbFabrikatNameShort] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV7tbCountry ORDER BY [tbFabrikatNameShort] ", true, GxErrorMask.GX_NOMASK, false, this,prmT001035,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001036", "SELECT [tbModGrupName] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT001036,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001037", "SELECT [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT001037,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001038", "SELECT [tbModGrupMetaOrden] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT001038,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001040", "SELECT COALESCE( T1.[TbTotal], 0) AS TbTotal FROM (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CODIGOAGENTE] = @CODIGOAGENTE AND T1.[tbFabrikat] = @tbFabrikat AND T1.[tbModGrup] = @tbModGrup AND T1.[tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT001040,1, GxCacheFrequency.OFF ,true,false )
           };
        }
     }

     /// <summary>
     /// Copies the current row of the numbered cursor into buf, whose cells are one-element typed
     /// arrays prepared by the caller. Column indexes on rslt start at 1. A wrong cell type for a
     /// cursor makes the cast throw.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // The write cursors 16, 17, 25, 26 and 27 have no case because they return no rows. Any
        // number not listed leaves buf unchanged.
        switch ( cursor )
        {
              // The three cursors here return the seven month columns in the same order. Key parts
              // are read at their fixed widths (3, 2, 3). The flag after tbCantidad tells a stored
              // null apart from a real 0, since getShort alone cannot show that difference.
              case 0 :
              case 1 :
              case 23 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((short[]) buf[6])[0] = rslt.getShort(7);
              ((bool[]) buf[7])[0] = rslt.wasNull(7);
              return;
              // Year-header reads return tbYear first and CODIGOAGENTE last. The cell types follow
              // that order: short, three strings, int.
              case 2 :
              case 3 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 3);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((int[]) buf[4])[0] = rslt.getInt(5);
              return;
              // tbModGrupName lookups, read as up to 30 characters. The null flag tells an empty
              // name apart from a null one.
              case 4 :
              case 9 :
              case 18 :
              case 30 :
              ((string[]) buf[0])[0] = rslt.getString(1, 30);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              return;
              // RZAGENTE lookups, read as up to 80 characters, each followed by its null flag.
              case 5 :
              case 10 :
              case 19 :
              case 31 :
              ((string[]) buf[0])[0] = rslt.getString(1, 80);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              return;
              // tbModGrupMetaOrden lookups. The flag is the only way to tell a null order from 0.
              case 6 :
              case 11 :
              case 20 :
              case 32 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              return;
              // Monthly-total queries. COALESCE means a returned row never holds a null here, yet
              // the null flag is still filled.
              case 7 :
              case 12 :
              case 21 :
              case 33 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              return;
              // Joined header row from cursor 8. Each joined lookup column is followed by its own
              // null flag, so the cells alternate between values and flags. For example, buf[2]
              // flags RZAGENTE and buf[4] flags tbModGrupName. TbTotal lands in buf[11] with its
              // flag in buf[12].
              case 8 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 80);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((string[]) buf[3])[0] = rslt.getString(3, 30);
              ((bool[]) buf[4])[0] = rslt.wasNull(3);
              ((short[]) buf[5])[0] = rslt.getShort(4);
              ((bool[]) buf[6])[0] = rslt.wasNull(4);
              ((string[]) buf[7])[0] = rslt.getString(5, 3);
              ((string[]) buf[8])[0] = rslt.getString(6, 2);
              ((string[]) buf[9])[0] = rslt.getString(7, 3);
              ((int[]) buf[10])[0] = rslt.getInt(8);
              ((int[]) buf[11])[0] = rslt.getInt(9);
              ((bool[]) buf[12])[0] = rslt.wasNull(9);
              return;
              // Key-only header reads from the existence check, the next and previous searches and
              // the cross-country list. They return five columns in the order tbCountry,
              // CODIGOAGENTE, tbFabrikat, tbModGrup, tbYear.
              case 13 :
              case 14 :
              case 15 :
              case 22 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              return;
              // Key-only month reads: the five header keys followed by tbMes as a short, with no
              // quantity column.
              case 24 :
              case 28 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              return;
              // Marcas list rows: country, make, and tbFabrikatNameShort read as up to 10
              // characters with its null flag.
              case 29 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((string[]) buf[1])[0] = rslt.getString(2, 2);
              ((string[]) buf[2])[0] = rslt.getString(3, 10);
              ((bool[]) buf[3])[0] = rslt.wasNull(3);
              return;
        }
     }

  }

}
