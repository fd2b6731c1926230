/*
 * Holds the SQL Server statements, their parameter lists and the column readers for one data store
 * over the AGENTE table and three related tables: AgenteMetasMarcas, AgenteMetasMarcasYear and
 * AgenteMetasMarcasYearMes. Each level finds its rows by one more key column than the level above.
 * AGENTE uses tbCountry and CODIGOAGENTE, the next level adds tbFabrikat and tbModGrup, then
 * tbYear, then tbMes. cursorDefinitions fills a static array once, getCursors wraps that array
 * into cursor objects by position, and getResults copies fetched columns into caller buffers by
 * switching on the same position. The three lists match only by index, so adding, removing or
 * moving a statement means changing all three together.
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
   /// Carries no instance state of its own; everything it hands out is built from the static def
   /// array, so instances differ only in the cursor objects each getCursors call creates.
   /// </summary>
   public  class agentemetas__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and null until the first getCursors call. It holds forty-seven
      /// entries, 0 to 46, and index i here, element i of the getCursors array and case i of
      /// getResults must all describe the same statement.
      /// </summary>
      private static CursorDef[] def ;

     /// <summary>
     /// Returns one cursor per def entry, in def order. Statements that return rows get a
     /// ForEachCursor, and the INSERT, UPDATE and DELETE statements at positions 16-18, 27-29,
     /// 36-37 and 42-44 get an UpdateCursor. Each call builds a fresh array of fresh cursor
     /// objects, while the definitions they wrap are the shared static ones.
     /// </summary>
     public ICursor[] getCursors( )
     {
        // Must run before def is indexed below; on a first call def is still null and def[0] would
        // throw a NullReferenceException.
        cursorDefinitions();
        // Position is what ties a cursor to its reader: def[4] holds T000Z7, so rows from element
        // 4 of this array are read by case 4 of getResults. The T000Zn names skip Z1, Z6, Z22,
        // Z37, Z39 and Z44, so a name's number is not its index.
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
        ,new UpdateCursor(def[18])
        ,new ForEachCursor(def[19])
        ,new ForEachCursor(def[20])
        ,new ForEachCursor(def[21])
        ,new ForEachCursor(def[22])
        ,new ForEachCursor(def[23])
        ,new ForEachCursor(def[24])
        ,new ForEachCursor(def[25])
        ,new ForEachCursor(def[26])
        ,new UpdateCursor(def[27])
        ,new UpdateCursor(def[28])
        ,new UpdateCursor(def[29])
        ,new ForEachCursor(def[30])
        ,new ForEachCursor(def[31])
        ,new ForEachCursor(def[32])
        ,new ForEachCursor(def[33])
        ,new ForEachCursor(def[34])
        ,new ForEachCursor(def[35])
        ,new UpdateCursor(def[36])
        ,new UpdateCursor(def[37])
        ,new ForEachCursor(def[38])
        ,new ForEachCursor(def[39])
        ,new ForEachCursor(def[40])
        ,new ForEachCursor(def[41])
        ,new UpdateCursor(def[42])
        ,new UpdateCursor(def[43])
        ,new UpdateCursor(def[44])
        ,new ForEachCursor(def[45])
        ,new ForEachCursor(def[46])
      };
    }

     private void cursorDefinitions( )
     {
        // The null test is the only guard; once def is assigned at the end of this block, later
        // calls skip straight past it.
        if ( def == null )
        {
           // T000Z2 and T000Z3 select one AgenteMetasMarcasYearMes row by all six key columns. The
           // NChar lengths here (3 for tbCountry, 2 for tbFabrikat, 3 for tbModGrup) equal the
           // widths getResults reads back for the same columns, so a column width change has to be
           // made in both places.
           Object[] prmT000Z2;
           prmT000Z2 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // Same six parameters as prmT000Z2; T000Z3 differs from T000Z2 only in reading WITH
           // (NOLOCK) instead of WITH (UPDLOCK). In SQL Server, UPDLOCK takes update locks held to
           // the end of the transaction, so no other session can lock the row for change
           // meanwhile. NOLOCK takes no shared locks and can see uncommitted data. The same
           // pairing repeats for T000Z4/Z5, T000Z8/Z9 and T000Z11/Z12.
           Object[] prmT000Z3;
           prmT000Z3 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // T000Z4 and T000Z5 read one AgenteMetasMarcasYear row by its five-column key, with the
           // same UPDLOCK and NOLOCK split as the monthly pair.
           Object[] prmT000Z4;
           prmT000Z4 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           Object[] prmT000Z5;
           prmT000Z5 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // T000Z7 sums tbCantidad over the monthly rows that share this five-column year key. If
           // months 1, 2 and 3 hold 10, NULL and 5, the result is 15, because SUM skips NULL. If
           // every month is NULL, SUM gives NULL and COALESCE turns it into 0. If no monthly row
           // exists for the key, there is no matching group and the statement returns no row at
           // all rather than 0. T000Z40 and T000Z45 carry the identical text.
           Object[] prmT000Z7;
           prmT000Z7 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // T000Z8 and T000Z9 read the AgenteMetasMarcas row for one tbCountry, CODIGOAGENTE,
           // tbFabrikat and tbModGrup, including its nullable tbModGrupMetaOrden.
           Object[] prmT000Z8;
           prmT000Z8 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           Object[] prmT000Z9;
           prmT000Z9 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z10 fetches tbModGrupName from MarcasModelo. It has no CODIGOAGENTE parameter
           // because MarcasModelo rows are selected by tbCountry, tbFabrikat and tbModGrup alone.
           // T000Z29 and T000Z34 repeat this statement.
           Object[] prmT000Z10;
           prmT000Z10 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z11 (UPDLOCK) and T000Z12 (NOLOCK) read all six AGENTE columns these statements
           // use, for one tbCountry and CODIGOAGENTE pair.
           Object[] prmT000Z11;
           prmT000Z11 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000Z12;
           prmT000Z12 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z13, T000Z15 and T000Z53 only select tbCountry back from ERPCountry. A returned
           // row means the value exists there, and no row means it does not.
           Object[] prmT000Z13;
           prmT000Z13 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0)
           } ;
           // T000Z14 reads the same AGENTE columns as T000Z12, but through the alias TM1 with
           // ORDER BY and OPTION (FAST 100). Its CursorDef passes 100 where most others pass 1,
           // the same figure as the hint.
           Object[] prmT000Z14;
           prmT000Z14 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000Z15;
           prmT000Z15 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0)
           } ;
           // T000Z16 returns only the key columns for an exact tbCountry and CODIGOAGENTE pair,
           // which is enough to tell whether that AGENTE row exists.
           Object[] prmT000Z16;
           prmT000Z16 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z17 finds the next AGENTE key after the given pair in (tbCountry, CODIGOAGENTE)
           // order. AND binds tighter than OR, so the filter reads tbCountry > @tbCountry OR
           // (tbCountry = @tbCountry AND CODIGOAGENTE > @CODIGOAGENTE). With keys (AAA,5), (AAA,9)
           // and (BBB,1), starting from (AAA,9) only the first branch admits a row, so TOP 1
           // returns (BBB,1). Starting from the last key, it returns no row. @tbCountry appears
           // twice in the SQL but is declared once here.
           Object[] prmT000Z17;
           prmT000Z17 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z18 mirrors T000Z17 with < and DESC ordering, so it returns the previous key.
           // With the same keys, starting from (AAA,9) it returns (AAA,5). Starting from (AAA,5)
           // it returns no row, since nothing in that set sorts before it.
           Object[] prmT000Z18;
           prmT000Z18 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z19 inserts an AGENTE row, and the order here follows the VALUES list. RZAGENTE,
           // DMRAgente, ForumAgente and RutAgenteRecep are flagged Nullable, unlike the two key
           // parameters. The statement itself fills RUTAGENTE, GDAgente and AgenteGiroCodigo with
           // convert(int, 0) and AgenteDireccion, AgenteComuna, AgenteCiudad and AgenteTelefono
           // with empty literals. None of these statements writes a caller value into those seven
           // columns.
           Object[] prmT000Z19;
           prmT000Z19 = new Object[] {
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@RZAGENTE",GXType.NChar,80,0){Nullable=true} ,
           new ParDef("@DMRAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@ForumAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@RutAgenteRecep",GXType.NChar,12,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NChar,3,0)
           } ;
           // T000Z20 updates the four non-key AGENTE columns. The SET parameters come first and
           // the key parameters last, because that is their order in the statement text. The key
           // columns themselves are never changed by this UPDATE.
           Object[] prmT000Z20;
           prmT000Z20 = new Object[] {
           new ParDef("@RZAGENTE",GXType.NChar,80,0){Nullable=true} ,
           new ParDef("@DMRAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@ForumAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@RutAgenteRecep",GXType.NChar,12,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z21 deletes the AGENTE row for one key pair and touches only AGENTE. Rows with
           // the same values in UsuariosCCSSucursal, AGENTELocales, CCSGrupoLista and
           // AgenteMetasMarcas are what T000Z23 to T000Z26 look up.
           Object[] prmT000Z21;
           prmT000Z21 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z23 binds @CODIGOAGENTE against the CCSCodigo column of UsuariosCCSSucursal, and
           // T000Z25 does the same in CCSGrupoLista, so in those tables the value is matched under
           // a different column name. Each of T000Z23 to T000Z26 is a TOP 1 probe: one row back
           // means at least one matching row exists in that table.
           Object[] prmT000Z23;
           prmT000Z23 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z24 probes AGENTELocales and returns AgenteLocalId, which getResults reads as a
           // 10-character string.
           Object[] prmT000Z24;
           prmT000Z24 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z25 returns CCSGrupoID, read as 20 characters, in the position where T000Z23
           // returns CCSUsrCodigo, read as 15.
           Object[] prmT000Z25;
           prmT000Z25 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z26 probes AgenteMetasMarcas for any row under the pair, whatever its tbFabrikat
           // and tbModGrup.
           Object[] prmT000Z26;
           prmT000Z26 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z27 takes no parameters, so this array is empty. It lists every AGENTE key in
           // (tbCountry, CODIGOAGENTE) order.
           Object[] prmT000Z27;
           prmT000Z27 = new Object[] {

           } ;
           // T000Z28 inner-joins AgenteMetasMarcas to MarcasModelo on tbCountry, tbFabrikat and
           // tbModGrup to bring back tbModGrupName with the row. Because the join is INNER, an
           // AgenteMetasMarcas row with no MarcasModelo partner is not returned at all. A partner
           // whose tbModGrupName is NULL is still returned, and that NULL is flagged through
           // wasNull.
           Object[] prmT000Z28;
           prmT000Z28 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // Parameters for T000Z29, which repeats the MarcasModelo lookup of T000Z10.
           Object[] prmT000Z29;
           prmT000Z29 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z30 returns only the four key columns of an exact AgenteMetasMarcas row, which
           // tells whether that key is already present.
           Object[] prmT000Z30;
           prmT000Z30 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z31 inserts an AgenteMetasMarcas row. CODIGOAGENTE leads here because it leads
           // the INSERT column list, and tbModGrupMetaOrden is the only parameter flagged
           // Nullable.
           Object[] prmT000Z31;
           prmT000Z31 = new Object[] {
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbModGrupMetaOrden",GXType.Int16,2,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z32 changes only tbModGrupMetaOrden; the four key columns appear solely in the
           // WHERE clause.
           Object[] prmT000Z32;
           prmT000Z32 = new Object[] {
           new ParDef("@tbModGrupMetaOrden",GXType.Int16,2,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z33 deletes one AgenteMetasMarcas row by its four-column key.
           Object[] prmT000Z33;
           prmT000Z33 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z34 is the third copy of the MarcasModelo name lookup.
           Object[] prmT000Z34;
           prmT000Z34 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z35 is a TOP 1 probe for any AgenteMetasMarcasYear row under the four-column key,
           // whatever its tbYear.
           Object[] prmT000Z35;
           prmT000Z35 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z36 lists the AgenteMetasMarcas keys under one tbCountry and CODIGOAGENTE pair,
           // ordered by tbFabrikat and then tbModGrup.
           Object[] prmT000Z36;
           prmT000Z36 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // T000Z38 returns an AgenteMetasMarcasYear row together with the sum of its monthly
           // tbCantidad values. Unlike T000Z7 it starts from the year row with a LEFT JOIN, so a
           // year with no monthly rows still comes back, with TbTotal 0 from COALESCE. A year
           // holding months of 10 and 20 yields TbTotal 30, and a year with no months yields 0.
           Object[] prmT000Z38;
           prmT000Z38 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Parameters for T000Z40, textually the same total query as T000Z7.
           Object[] prmT000Z40;
           prmT000Z40 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // T000Z41 reads the exact AgenteMetasMarcasYear row without locking.
           Object[] prmT000Z41;
           prmT000Z41 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // T000Z42 inserts the year row. There is no UPDATE for this table, since every column
           // these statements use for it is a key column.
           Object[] prmT000Z42;
           prmT000Z42 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // T000Z43 deletes a single year row. The monthly rows under that year are not touched
           // by it; T000Z51 deletes those one month at a time.
           Object[] prmT000Z43;
           prmT000Z43 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Parameters for T000Z45, the third copy of the year total query.
           Object[] prmT000Z45;
           prmT000Z45 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // T000Z46 lists the AgenteMetasMarcasYear rows under one four-column key, ordered by
           // tbYear.
           Object[] prmT000Z46;
           prmT000Z46 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0)
           } ;
           // T000Z47 reads the monthly row with tbCantidad, like T000Z3, but with an ORDER BY over
           // the key columns.
           Object[] prmT000Z47;
           prmT000Z47 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // T000Z48 returns the six key columns of the exact monthly row without tbCantidad, so
           // it only shows whether that month already exists.
           Object[] prmT000Z48;
           prmT000Z48 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // T000Z49 inserts a monthly row; tbCantidad is the last value and the only one flagged
           // Nullable.
           Object[] prmT000Z49;
           prmT000Z49 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0) ,
           new ParDef("@tbCantidad",GXType.Int16,4,0){Nullable=true}
           } ;
           // T000Z50 sets tbCantidad alone. It heads this list because it is the first placeholder
           // in the UPDATE text.
           Object[] prmT000Z50;
           prmT000Z50 = new Object[] {
           new ParDef("@tbCantidad",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // T000Z51 deletes one monthly row by its full six-column key.
           Object[] prmT000Z51;
           prmT000Z51 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0) ,
           new ParDef("@tbMes",GXType.Int16,2,0)
           } ;
           // T000Z52 lists the month keys under one year key, ordered by tbMes.
           Object[] prmT000Z52;
           prmT000Z52 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
           new ParDef("@tbModGrup",GXType.NChar,3,0) ,
           new ParDef("@tbYear",GXType.Int16,4,0)
           } ;
           // Parameters for T000Z53, the third ERPCountry existence check.
           Object[] prmT000Z53;
           prmT000Z53 = new Object[] {
           new ParDef("@tbCountry",GXType.NChar,3,0)
           } ;
           // The order of this array fixes each statement's index, counted from 0 rather than from
           // the T000Zn number: T000Z2 is def[0], T000Z19 is def[16] and T000Z53 is def[46].
           // SELECT entries use the long constructor with flags and a row figure, while INSERT,
           // UPDATE and DELETE entries pass only name, text, error mask and parameters. Every
           // SELECT reads WITH (NOLOCK) except T000Z2, T000Z4, T000Z8 and T000Z11, which use
           // UPDLOCK.
           def= new CursorDef[] {
               new CursorDef("T000Z2", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad] FROM [AgenteMetasMarcasYearMes] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z3", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z3,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z4", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z4,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z5", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z5,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z7", "SELECT COALESCE( T1.[TbTotal], 0) AS TbTotal FROM (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CODIGOAGENTE] = @CODIGOAGENTE AND T1.[tbFabrikat] = @tbFabrikat AND T1.[tbModGrup] = @tbModGrup AND T1.[tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z7,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z8", "SELECT [CODIGOAGENTE], [tbModGrupMetaOrden], [tbCountry], [tbFabrikat], [tbModGrup] FROM [AgenteMetasMarcas] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z8,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z9", "SELECT [CODIGOAGENTE], [tbModGrupMetaOrden], [tbCountry], [tbFabrikat], [tbModGrup] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z9,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z10", "SELECT [tbModGrupName] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z10,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z11", "SELECT [CODIGOAGENTE], [RZAGENTE], [DMRAgente], [ForumAgente], [RutAgenteRecep], [tbCountry] FROM [AGENTE] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z11,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z12", "SELECT [CODIGOAGENTE], [RZAGENTE], [DMRAgente], [ForumAgente], [RutAgenteRecep], [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z12,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z13", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z13,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z14", "SELECT TM1.[CODIGOAGENTE], TM1.[RZAGENTE], TM1.[DMRAgente], TM1.[ForumAgente], TM1.[RutAgenteRecep], TM1.[tbCountry] FROM [AGENTE] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z14,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z15", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z15,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z16", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z16,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z17", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] > @CODIGOAGENTE) ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z17,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000Z18", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [CODIGOAGENTE] < @CODIGOAGENTE) ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z18,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000Z19", "INSERT INTO [AGENTE]([CODIGOAGENTE], [RZAGENTE], [DMRAgente], [ForumAgente], [RutAgenteRecep], [tbCountry], [RUTAGENTE], [GDAgente], [AgenteGiroCodigo], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono]) VALUES(@CODIGOAGENTE, @RZAGENTE, @DMRAgente, @ForumAgente, @RutAgenteRecep, @tbCountry, convert(int, 0), convert(int, 0), convert(int, 0), '', '', '', '')", GxErrorMask.GX_NOMASK,prmT000Z19)
              ,new CursorDef("T000Z20", "UPDATE [AGENTE] SET [RZAGENTE]=@RZAGENTE, [DMRAgente]=@DMRAgente, [ForumAgente]=@ForumAgente, [RutAgenteRecep]=@RutAgenteRecep  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000Z20)
              ,new CursorDef("T000Z21", "DELETE FROM [AGENTE]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000Z21)
              ,new CursorDef("T000Z23", "SELECT TOP 1 [tbCountry], [CCSUsrCodigo], [CCSCodigo] FROM [UsuariosCCSSucursal] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSCodigo] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z23,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000Z24", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z24,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000Z25", "SELECT TOP 1 [tbCountry], [CCSGrupoID], [CCSCodigo] FROM [CCSGrupoLista] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSCodigo] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z25,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000Z26", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z26,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000Z27", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z27,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z28", "SELECT T1.[CODIGOAGENTE], T1.[tbModGrupMetaOrden], T2.[tbModGrupName], T1.[tbCountry], T1.[tbFabrikat], T1.[tbModGrup] FROM ([AgenteMetasMarcas] T1 WITH (NOLOCK) INNER JOIN [MarcasModelo] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[tbFabrikat] = T1.[tbFabrikat] AND T2.[tbModGrup] = T1.[tbModGrup]) WHERE T1.[tbCountry] = @tbCountry and T1.[CODIGOAGENTE] = @CODIGOAGENTE and T1.[tbFabrikat] = @tbFabrikat and T1.[tbModGrup] = @tbModGrup ORDER BY T1.[tbCountry], T1.[CODIGOAGENTE], T1.[tbFabrikat], T1.[tbModGrup] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z28,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z29", "SELECT [tbModGrupName] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z29,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z30", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z30,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z31", "INSERT INTO [AgenteMetasMarcas]([CODIGOAGENTE], [tbModGrupMetaOrden], [tbCountry], [tbFabrikat], [tbModGrup]) VALUES(@CODIGOAGENTE, @tbModGrupMetaOrden, @tbCountry, @tbFabrikat, @tbModGrup)", GxErrorMask.GX_NOMASK,prmT000Z31)
              ,new CursorDef("T000Z32", "UPDATE [AgenteMetasMarcas] SET [tbModGrupMetaOrden]=@tbModGrupMetaOrden  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup", GxErrorMask.GX_NOMASK,prmT000Z32)
              ,new CursorDef("T000Z33", "DELETE FROM [AgenteMetasMarcas]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup", GxErrorMask.GX_NOMASK,prmT000Z33)
              ,new CursorDef("T000Z34", "SELECT [tbModGrupName] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z34,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z35", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z35,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000Z36", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z36,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z38", "SELECT T1.[tbCountry], T1.[CODIGOAGENTE], T1.[tbFabrikat], T1.[tbModGrup], T1.[tbYear], COALESCE( T2.[TbTotal], 0) AS TbTotal FROM ([AgenteMetasMarcasYear] T1 WITH (NOLOCK) LEFT JOIN (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE] AND T2.[tbFabrikat] = T1.[tbFabrikat] AND T2.[tbModGrup] = T1.[tbModGrup] AND T2.[tbYear] = T1.[tbYear]) WHERE T1.[tbCountry] = @tbCountry and T1.[CODIGOAGENTE] = @CODIGOAGENTE and T1.[tbFabrikat] = @tbFabrikat and T1.[tbModGrup] = @tbModGrup and T1.[tbYear] = @tbYear ORDER BY T1.[tbCountry], T1.[CODIGOAGENTE], T1.[tbFabrikat], T1.[tbModGrup], T1.[tbYear] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z38,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z40", "SELECT COALESCE( T1.[TbTotal], 0) AS TbTotal FROM (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CODIGOAGENTE] = @CODIGOAGENTE AND T1.[tbFabrikat] = @tbFabrikat AND T1.[tbModGrup] = @tbModGrup AND T1.[tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z40,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z41", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z41,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z42", "INSERT INTO [AgenteMetasMarcasYear]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear)", GxErrorMask.GX_NOMASK,prmT000Z42)
              ,new CursorDef("T000Z43", "DELETE FROM [AgenteMetasMarcasYear]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear", GxErrorMask.GX_NOMASK,prmT000Z43)
              ,new CursorDef("T000Z45", "SELECT COALESCE( T1.[TbTotal], 0) AS TbTotal FROM (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[CODIGOAGENTE] = @CODIGOAGENTE AND T1.[tbFabrikat] = @tbFabrikat AND T1.[tbModGrup] = @tbModGrup AND T1.[tbYear] = @tbYear ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z45,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z46", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYear] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z46,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z47", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup and [tbYear] = @tbYear and [tbMes] = @tbMes ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z47,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z48", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z48,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z49", "INSERT INTO [AgenteMetasMarcasYearMes]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear, @tbMes, @tbCantidad)", GxErrorMask.GX_NOMASK,prmT000Z49)
              ,new CursorDef("T000Z50", "UPDATE [AgenteMetasMarcasYearMes] SET [tbCantidad]=@tbCantidad  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes", GxErrorMask.GX_NOMASK,prmT000Z50)
              ,new CursorDef("T000Z51", "DELETE FROM [AgenteMetasMarcasYearMes]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [tbYear] = @tbYear AND [tbMes] = @tbMes", GxErrorMask.GX_NOMASK,prmT000Z51)
              ,new CursorDef("T000Z52", "SELECT [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup and [tbYear] = @tbYear ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes] ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z52,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000Z53", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ", true, GxErrorMask.GX_NOMASK, false, this,prmT000Z53,1, GxCacheFrequency.OFF ,true,false )
           };
        }
     }

     /// <summary>
     /// Copies the columns of the current row of the cursor at position cursor into buf. Each
     /// buf[i] is an array whose element 0 receives one value. Its type must match the cast used
     /// here (string[], int[], short[] or bool[]), or an InvalidCastException is thrown. Column
     /// numbers passed to rslt are 1-based in SELECT order. The getString widths equal the lengths
     /// declared for the same columns in the parameter lists, such as 3 for tbCountry and 80 for
     /// RZAGENTE.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // Only read cursors have a case. The INSERT, UPDATE and DELETE positions (16-18, 27-29,
        // 36-37, 42-44), like any index above 46, match no case and leave buf untouched.
        switch ( cursor )
        {
              // Positions 0, 1 and 40 are T000Z2, T000Z3 and T000Z47, which all select the same
              // seven AgenteMetasMarcasYearMes columns in the same order, so one reader serves
              // them.
              case 0 :
              case 1 :
              // tbCantidad may be NULL, so buf[7] receives wasNull(7) right after getShort(7). The
              // value in buf[6] alone does not say whether the column was NULL.
              case 40 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((short[]) buf[6])[0] = rslt.getShort(7);
              ((bool[]) buf[7])[0] = rslt.wasNull(7);
              // Each section ends in return because C# does not allow control to fall from one
              // non-empty case section into the next, and nothing follows the switch.
              return;
              // Positions 2, 3, 31, 35 and 39 are T000Z4, T000Z5, T000Z35, T000Z41 and T000Z46.
              // Each selects the five AgenteMetasMarcasYear key columns in the same order, and
              // none of them is nullable, so no wasNull flag is read.
              case 2 :
              case 3 :
              case 31 :
              case 35 :
              case 39 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              return;
              // Positions 4, 34 and 38 are the three identical total queries T000Z7, T000Z40 and
              // T000Z45. Their single TbTotal column is read as an int, and because of COALESCE a
              // returned row carries 0 rather than NULL when the monthly quantities are all NULL.
              case 4 :
              case 34 :
              case 38 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              return;
              // Positions 5 and 6 are T000Z8 and T000Z9. Their SELECT puts CODIGOAGENTE first and
              // tbModGrupMetaOrden second, so this buffer order differs from the year and month
              // readers, and buf[2] flags a NULL tbModGrupMetaOrden.
              case 5 :
              case 6 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((string[]) buf[3])[0] = rslt.getString(3, 3);
              ((string[]) buf[4])[0] = rslt.getString(4, 2);
              ((string[]) buf[5])[0] = rslt.getString(5, 3);
              return;
              // Positions 7, 25 and 30 are the three MarcasModelo lookups T000Z10, T000Z29 and
              // T000Z34; tbModGrupName is read 30 characters wide and may be NULL.
              case 7 :
              case 25 :
              case 30 :
              ((string[]) buf[0])[0] = rslt.getString(1, 30);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              return;
              // Positions 8, 9 and 11 are the AGENTE reads T000Z11, T000Z12 and T000Z14. The two
              // keys sit at buf[0] and buf[9]. Each of the four non-key columns is followed by its
              // own wasNull flag, so buf[1] to buf[8] alternate between value and flag.
              case 8 :
              case 9 :
              case 11 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 80);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((short[]) buf[3])[0] = rslt.getShort(3);
              ((bool[]) buf[4])[0] = rslt.wasNull(3);
              ((short[]) buf[5])[0] = rslt.getShort(4);
              ((bool[]) buf[6])[0] = rslt.wasNull(4);
              ((string[]) buf[7])[0] = rslt.getString(5, 12);
              ((bool[]) buf[8])[0] = rslt.wasNull(5);
              ((string[]) buf[9])[0] = rslt.getString(6, 3);
              return;
              // Positions 10, 12 and 46 are the ERPCountry checks T000Z13, T000Z15 and T000Z53;
              // only the 3-character tbCountry comes back.
              case 10 :
              case 12 :
              case 46 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              return;
              // Positions 13, 14, 15 and 23 are T000Z16, T000Z17, T000Z18 and T000Z27, which all
              // return the AGENTE key pair as tbCountry and then CODIGOAGENTE.
              case 13 :
              case 14 :
              case 15 :
              case 23 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              return;
              // Position 19 is T000Z23. Its second column is CCSUsrCodigo, read as 15 characters,
              // and its third is CCSCodigo as an int, the column that was matched against
              // @CODIGOAGENTE.
              case 19 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((string[]) buf[1])[0] = rslt.getString(2, 15);
              ((int[]) buf[2])[0] = rslt.getInt(3);
              return;
              // Position 20 is T000Z24, returning the AGENTELocales key columns with AgenteLocalId
              // as a 10-character string.
              case 20 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 10);
              return;
              // Position 21 is T000Z25. CCSGrupoID comes second as a 20-character string and
              // CCSCodigo third as an int: the same shape as position 19 with a wider middle
              // column.
              case 21 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((string[]) buf[1])[0] = rslt.getString(2, 20);
              ((int[]) buf[2])[0] = rslt.getInt(3);
              return;
              // Positions 22, 26 and 32 are T000Z26, T000Z30 and T000Z36, all returning the four
              // AgenteMetasMarcas key columns.
              case 22 :
              case 26 :
              case 32 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              return;
              // Position 24 is the T000Z28 join. Its two nullable columns, tbModGrupMetaOrden and
              // tbModGrupName, each get a flag, which pushes the three trailing key columns to
              // buf[5] through buf[7].
              case 24 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((string[]) buf[3])[0] = rslt.getString(3, 30);
              ((bool[]) buf[4])[0] = rslt.wasNull(3);
              ((string[]) buf[5])[0] = rslt.getString(4, 3);
              ((string[]) buf[6])[0] = rslt.getString(5, 2);
              ((string[]) buf[7])[0] = rslt.getString(6, 3);
              return;
              // Position 33 is T000Z38: the five year key columns, then TbTotal at column 6 as an
              // int with its wasNull flag in buf[6]. A year with no months arrives here as 0
              // because of the LEFT JOIN and COALESCE.
              case 33 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((int[]) buf[5])[0] = rslt.getInt(6);
              ((bool[]) buf[6])[0] = rslt.wasNull(6);
              return;
              // Positions 41 and 45 are T000Z48 and T000Z52, which return the six month key
              // columns without tbCantidad, so there is no seventh column and no null flag to
              // read.
              case 41 :
              case 45 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              return;
        }
     }

  }

}
