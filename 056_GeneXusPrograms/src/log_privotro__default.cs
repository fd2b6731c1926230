/*
 * Defines the SQL run by the vehicle log page and copies result rows back into the page's buffers.
 * cursorDefinitions builds a static table of 30 statements with typed parameter lists once and
 * then reuses it. getCursors wraps each entry, in the same order, as a read or write cursor, so a
 * cursor number passed to pr_default.execute is an index into that table. Reads cover the vehicle
 * table Log_Privotro, its event table Log_PrivotroSch_Eve and the reference tables. Writes insert,
 * update and delete rows of the first two. getResults fills the buffer array by column position
 * for the current row of a read cursor.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data-store helper of the vehicle log transaction: the vehicle (Log_Privotro, keyed by country
   /// and VIN), its events (Log_PrivotroSch_Eve) and the reference checks of its country, state
   /// (Log_EstadosSch), bill of lading (Log_BLNumber) and scheduling type (TipoAgendamiento).
   /// </summary>
   public class log_privotro__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Holds no state of its own; every instance uses the same static definitions.
      /// </summary>
      public log_privotro__default( )
      {
      }

      /// <summary>
      /// Shared by all instances. It stays null until the first getCursors call builds it and is
      /// not rebuilt after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns one cursor per definition, position for position. Entries 16 to 18 and 23 to 25
      /// are UpdateCursor (the INSERT, UPDATE and DELETE statements); the rest are ForEachCursor. A
      /// caller's number, such as 23 in pr_default.execute(23, ...), picks position 23 here and
      /// definition T001425 in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def must exist before it is indexed below; cursorDefinitions builds it only on the
         // first call.
         cursorDefinitions();
         // Each position wraps def at the same index, so this list must keep the order of def.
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
          ,new UpdateCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
         };
      }

      /// <summary>
      /// Builds every parameter list first and the definition table last. Each list is used by the
      /// definition whose name it carries, so prmT00142 belongs to T00142.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls find def set and reuse it instead of building the lists again.
         if ( def == null )
         {
            // Each ParDef gives a parameter's name, database type, length and decimals, and
            // Nullable=true marks a value that may be sent as null. This list serves cursor 0
            // (T00142). That cursor reads one event row by its full four-part key WITH (UPDLOCK),
            // so the row stays update-locked within the transaction. getResults case 0 copies its
            // twelve columns.
            Object[] prmT00142;
            prmT00142 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
            new ParDef("@Sch_EveEstadoNombre",GXType.NVarChar,50,0)
            } ;
            // Cursor 1 (T00143) reads the same event row WITH (NOLOCK). No lock is taken, and
            // uncommitted changes of other transactions can be seen.
            Object[] prmT00143;
            prmT00143 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
            new ParDef("@Sch_EveEstadoNombre",GXType.NVarChar,50,0)
            } ;
            // Cursor 2 (T00144) reads the whole vehicle row by country and VIN under an update
            // lock. Country codes are at most 3 characters and VINs at most 17, the lengths
            // getResults uses to read them back.
            Object[] prmT00144;
            prmT00144 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursor 3 (T00145) is the no-lock read of the same vehicle row. getResults serves
            // cursors 2 and 3 with one case because their column lists are identical.
            Object[] prmT00145;
            prmT00145 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursor 4 (T00146) checks the country against ERPCountry. Only tbCountry comes back,
            // so the result tells no more than whether the code exists.
            Object[] prmT00146;
            prmT00146 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0)
            } ;
            // Cursor 5 (T00147) looks up the current state in Log_EstadosSch within the same
            // country, matching Sch_EstadoID to the vehicle's Sch_EstadoActual, and returns that
            // state's Sch_Final. The state parameter is nullable, as the vehicle column is.
            Object[] prmT00147;
            prmT00147 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_EstadoActual",GXType.NVarChar,50,0){Nullable=true}
            } ;
            // Cursor 6 (T00148) checks that the bill-of-lading number Tgt_FVDTNR, up to 30
            // characters, exists in Log_BLNumber for the same country.
            Object[] prmT00148;
            prmT00148 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true}
            } ;
            // Cursor 7 (T00149) checks the scheduling type against TipoAgendamiento for the same
            // country.
            Object[] prmT00149;
            prmT00149 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_TipoAgendamiento",GXType.NVarChar,30,0){Nullable=true}
            } ;
            // Cursor 8 (T001410) reads the vehicle row with a LEFT JOIN to Log_EstadosSch. The row
            // comes back even when no state matches, and Sch_Final is then null. OPTION (FAST 100)
            // asks SQL Server for a plan that returns the first 100 rows quickly.
            Object[] prmT001410;
            prmT001410 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursors 9 to 12 repeat the queries of cursors 4 to 7 as separate cursors. Cursor 9
            // (T001411) is the country check.
            Object[] prmT001411;
            prmT001411 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0)
            } ;
            // Cursor 10 (T001412) is a second Sch_Final lookup, read by the same getResults case
            // as cursor 5.
            Object[] prmT001412;
            prmT001412 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_EstadoActual",GXType.NVarChar,50,0){Nullable=true}
            } ;
            // Cursor 11 (T001413) is the bill-of-lading check again, returning one tbCountry
            // column as cursor 6 does.
            Object[] prmT001413;
            prmT001413 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true}
            } ;
            // Cursor 12 (T001414) is the scheduling-type check again, as in cursor 7.
            Object[] prmT001414;
            prmT001414 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_TipoAgendamiento",GXType.NVarChar,30,0){Nullable=true}
            } ;
            // Cursor 13 (T001415) returns only the vehicle's key columns. FAST 1 plans for a
            // single row, which is enough to tell whether the key exists.
            Object[] prmT001415;
            prmT001415 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursor 14 (T001416) finds the next vehicle key in (country, VIN) order with TOP 1: a
            // greater country, or the same country and a greater VIN. Starting from country AAA
            // and VIN V1, a row AAA/V2 is found before any row of country AAB.
            Object[] prmT001416;
            prmT001416 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursor 15 (T001417) mirrors cursor 14 for the previous key. It uses less-than
            // comparisons and sorts both columns descending, so TOP 1 is the nearest smaller key.
            Object[] prmT001417;
            prmT001417 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursor 16 (T001418) inserts a vehicle row. Its parameters follow the INSERT column
            // order, with tbCountry and the three reference columns last. Sch_Vin and tbCountry
            // are the only ones not nullable. The two comment columns are Text of length 2097152,
            // which getResults reads back with getLongVarchar.
            Object[] prmT001418;
            prmT001418 = new Object[] {
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Tgt_HDL",GXType.NVarChar,6,0){Nullable=true} ,
            new ParDef("@Tgt_FZGKOMM",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_Modell",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_FabFab",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@Tgt_Motn",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@Tgt_Modbez",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Tgt_FakDat",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_Color",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Tgt_VKZ",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@Sch_Marca",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Sucursal",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Modelo",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Color",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@Sch_Motor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_DiasDispo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@Sch_FechaSolicitudBravarex",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_AM_PM",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_FechaArribo",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_FechaDespacho",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_NumeroDespacho",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@Sch_EstadoFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_Emplazamiento",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_StatusVenta",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_StatusCompra",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Propietario",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_FechaFin",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_DescripcionRepuesto",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_DescripcionPieza",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_TipoDanho",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_CargoDanho",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Area",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Cantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@Sch_FechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_NroPedido",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@Sch_FechaSolicitudRepuesto",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_OT",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@Sch_FechaWS",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_HoraWS",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@Sch_FechaEntrega",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_EntregaSch",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@Sch_DestinoGD",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@Sch_Comentario",GXType.Text,2097152,0){Nullable=true} ,
            new ParDef("@Sch_ComentarioInterno",GXType.Text,2097152,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_EstadoActual",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@Sch_TipoAgendamiento",GXType.NVarChar,30,0){Nullable=true}
            } ;
            // Cursor 17 (T001419) updates every non-key vehicle column. The SET values come first,
            // and tbCountry and Sch_Vin come last for the WHERE clause. The key columns are not in
            // SET, so this statement cannot change a vehicle's key.
            Object[] prmT001419;
            prmT001419 = new Object[] {
            new ParDef("@Tgt_HDL",GXType.NVarChar,6,0){Nullable=true} ,
            new ParDef("@Tgt_FZGKOMM",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_Modell",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_FabFab",GXType.NVarChar,2,0){Nullable=true} ,
            new ParDef("@Tgt_Motn",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@Tgt_Modbez",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Tgt_FakDat",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_Color",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Tgt_VKZ",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@Sch_Marca",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Sucursal",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Modelo",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Color",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@Sch_Motor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_DiasDispo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@Sch_FechaSolicitudBravarex",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_AM_PM",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_FechaArribo",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_FechaDespacho",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_NumeroDespacho",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@Sch_EstadoFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_Emplazamiento",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_StatusVenta",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_StatusCompra",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Propietario",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_FechaFin",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_DescripcionRepuesto",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_DescripcionPieza",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_TipoDanho",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_CargoDanho",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Area",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_Cantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@Sch_FechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_NroPedido",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@Sch_FechaSolicitudRepuesto",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@Sch_OT",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@Sch_FechaWS",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_HoraWS",GXType.NVarChar,5,0){Nullable=true} ,
            new ParDef("@Sch_FechaEntrega",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_EntregaSch",GXType.NVarChar,1,0){Nullable=true} ,
            new ParDef("@Sch_DestinoGD",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@Sch_Comentario",GXType.Text,2097152,0){Nullable=true} ,
            new ParDef("@Sch_ComentarioInterno",GXType.Text,2097152,0){Nullable=true} ,
            new ParDef("@Sch_EstadoActual",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@Sch_TipoAgendamiento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursor 18 (T001420) deletes the vehicle row by key. The statement touches only
            // Log_Privotro, not the event rows in Log_PrivotroSch_Eve.
            Object[] prmT001420;
            prmT001420 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursor 19 (T001421) is a third copy of the Sch_Final lookup of cursor 5.
            Object[] prmT001421;
            prmT001421 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_EstadoActual",GXType.NVarChar,50,0){Nullable=true}
            } ;
            // Cursor 20 (T001422) takes no parameters. It lists every vehicle key in key order,
            // planned for the first 100 rows.
            Object[] prmT001422;
            prmT001422 = new Object[] {
            } ;
            // Cursor 21 (T001423) reads a full event row by its four-part key without locks,
            // ordered by key with FAST 11. getResults serves it with the case used for cursor 0.
            Object[] prmT001423;
            prmT001423 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
            new ParDef("@Sch_EveEstadoNombre",GXType.NVarChar,50,0)
            } ;
            // Cursor 22 (T001424) returns just the four key columns of one event row, planned for
            // one row, so it works as an existence check of that key.
            Object[] prmT001424;
            prmT001424 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
            new ParDef("@Sch_EveEstadoNombre",GXType.NVarChar,50,0)
            } ;
            // Cursor 23 (T001425) inserts an event row, and its parameters are in the order of the
            // value array Insert1470 passes. Each nullable parameter takes two entries from that
            // array, its null flag and then its value. The 4 non-nullable keys plus 8 nullable
            // columns at 2 entries each give the 20 entries passed.
            Object[] prmT001425;
            prmT001425 = new Object[] {
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
            new ParDef("@Sch_EveEstadoNombre",GXType.NVarChar,50,0) ,
            new ParDef("@Sch_EveStatus",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@Sch_EveAgendamiento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@Sch_EveFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_EveHora",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@Sch_EveZona",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Sch_EveCalle",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Sch_EvePosicion",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Sch_EveEstadoGP",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0)
            } ;
            // Cursor 24 (T001426) sets the eight non-key event columns and finds the row by its
            // four key columns, which come last. Update1470 passes 8 × 2 + 4 = 20 entries in this
            // order. Sch_EveStatus is Int16 with length 1.
            Object[] prmT001426;
            prmT001426 = new Object[] {
            new ParDef("@Sch_EveStatus",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@Sch_EveAgendamiento",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@Sch_EveFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_EveHora",GXType.NVarChar,8,0){Nullable=true} ,
            new ParDef("@Sch_EveZona",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Sch_EveCalle",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Sch_EvePosicion",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@Sch_EveEstadoGP",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
            new ParDef("@Sch_EveEstadoNombre",GXType.NVarChar,50,0)
            } ;
            // Cursor 25 (T001427) deletes one event row by its full key: country, VIN, state date
            // and state name.
            Object[] prmT001427;
            prmT001427 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
            new ParDef("@Sch_EveEstadoNombre",GXType.NVarChar,50,0)
            } ;
            // Cursor 26 (T001428) lists the event keys of one vehicle, ordered by state date and
            // then state name. ScanStart1470 opens it and ScanNext1470 advances it.
            Object[] prmT001428;
            prmT001428 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            } ;
            // Cursors 27 to 29 repeat the country, scheduling-type and bill-of-lading checks.
            // Cursor 27 (T001429) is the country check.
            Object[] prmT001429;
            prmT001429 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0)
            } ;
            // Cursor 28 (T001430) is the scheduling-type check.
            Object[] prmT001430;
            prmT001430 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_TipoAgendamiento",GXType.NVarChar,30,0){Nullable=true}
            } ;
            // Cursor 29 (T001431) is the bill-of-lading check.
            Object[] prmT001431;
            prmT001431 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true}
            } ;
            // The position in this array is the cursor number. Entry 0 is T00142, and each name is
            // T0014 followed by the position plus 2, so entry 26 is T001428. Moving or inserting
            // an entry changes the numbers log_privotro passes to pr_default and the cases of
            // getResults. Read definitions set caching to GxCacheFrequency.OFF. Write definitions
            // take only the statement, the error mask and the parameters.
            def= new CursorDef[] {
               new CursorDef("T00142", "SELECT [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre], [Sch_EveStatus], [Sch_EveAgendamiento], [Sch_EveFecha], [Sch_EveHora], [Sch_EveZona], [Sch_EveCalle], [Sch_EvePosicion], [Sch_EveEstadoGP], [tbCountry] FROM [Log_PrivotroSch_Eve] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin AND [Sch_EveEstadoFecha] = @Sch_EveEstadoFecha AND [Sch_EveEstadoNombre] = @Sch_EveEstadoNombre ",true, GxErrorMask.GX_NOMASK, false, this,prmT00142,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00143", "SELECT [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre], [Sch_EveStatus], [Sch_EveAgendamiento], [Sch_EveFecha], [Sch_EveHora], [Sch_EveZona], [Sch_EveCalle], [Sch_EvePosicion], [Sch_EveEstadoGP], [tbCountry] FROM [Log_PrivotroSch_Eve] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin AND [Sch_EveEstadoFecha] = @Sch_EveEstadoFecha AND [Sch_EveEstadoNombre] = @Sch_EveEstadoNombre ",true, GxErrorMask.GX_NOMASK, false, this,prmT00143,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00144", "SELECT [Sch_Vin], [Tgt_HDL], [Tgt_FZGKOMM], [Tgt_Modell], [Tgt_FabFab], [Tgt_Motn], [Tgt_Modbez], [Tgt_FakDat], [Tgt_Color], [Tgt_VKZ], [Sch_Marca], [Sch_Sucursal], [Sch_Modelo], [Sch_Color], [Sch_Motor], [Sch_DiasDispo], [Sch_FechaSolicitudBravarex], [Sch_AM_PM], [Sch_FechaArribo], [Sch_FechaDespacho], [Sch_NumeroDespacho], [Sch_EstadoFecha], [Sch_Emplazamiento], [Sch_StatusVenta], [Sch_StatusCompra], [Sch_Propietario], [Sch_FechaFin], [Sch_DescripcionRepuesto], [Sch_DescripcionPieza], [Sch_TipoDanho], [Sch_CargoDanho], [Sch_Area], [Sch_Cantidad], [Sch_FechaIngreso], [Sch_NroPedido], [Sch_FechaSolicitudRepuesto], [Sch_OT], [Sch_FechaWS], [Sch_HoraWS], [Sch_FechaEntrega], [Sch_EntregaSch], [Sch_DestinoGD], [Sch_Comentario], [Sch_ComentarioInterno], [tbCountry], [Sch_EstadoActual], [Tgt_FVDTNR], [Sch_TipoAgendamiento] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin ",true, GxErrorMask.GX_NOMASK, false, this,prmT00144,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00145", "SELECT [Sch_Vin], [Tgt_HDL], [Tgt_FZGKOMM], [Tgt_Modell], [Tgt_FabFab], [Tgt_Motn], [Tgt_Modbez], [Tgt_FakDat], [Tgt_Color], [Tgt_VKZ], [Sch_Marca], [Sch_Sucursal], [Sch_Modelo], [Sch_Color], [Sch_Motor], [Sch_DiasDispo], [Sch_FechaSolicitudBravarex], [Sch_AM_PM], [Sch_FechaArribo], [Sch_FechaDespacho], [Sch_NumeroDespacho], [Sch_EstadoFecha], [Sch_Emplazamiento], [Sch_StatusVenta], [Sch_StatusCompra], [Sch_Propietario], [Sch_FechaFin], [Sch_DescripcionRepuesto], [Sch_DescripcionPieza], [Sch_TipoDanho], [Sch_CargoDanho], [Sch_Area], [Sch_Cantidad], [Sch_FechaIngreso], [Sch_NroPedido], [Sch_FechaSolicitudRepuesto], [Sch_OT], [Sch_FechaWS], [Sch_HoraWS], [Sch_FechaEntrega], [Sch_EntregaSch], [Sch_DestinoGD], [Sch_Comentario], [Sch_ComentarioInterno], [tbCountry], [Sch_EstadoActual], [Tgt_FVDTNR], [Sch_TipoAgendamiento] FROM [Log_Privotro] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin ",true, GxErrorMask.GX_NOMASK, false, this,prmT00145,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00146", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT00146,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00147", "SELECT [Sch_Final] FROM [Log_EstadosSch] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_EstadoID] = @Sch_EstadoActual ",true, GxErrorMask.GX_NOMASK, false, this,prmT00147,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00148", "SELECT [tbCountry] FROM [Log_BLNumber] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR ",true, GxErrorMask.GX_NOMASK, false, this,prmT00148,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00149", "SELECT [tbCountry] FROM [TipoAgendamiento] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_TipoAgendamiento] = @Sch_TipoAgendamiento ",true, GxErrorMask.GX_NOMASK, false, this,prmT00149,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001410", "SELECT TM1.[Sch_Vin], TM1.[Tgt_HDL], TM1.[Tgt_FZGKOMM], TM1.[Tgt_Modell], TM1.[Tgt_FabFab], TM1.[Tgt_Motn], TM1.[Tgt_Modbez], TM1.[Tgt_FakDat], TM1.[Tgt_Color], TM1.[Tgt_VKZ], TM1.[Sch_Marca], TM1.[Sch_Sucursal], TM1.[Sch_Modelo], TM1.[Sch_Color], TM1.[Sch_Motor], TM1.[Sch_DiasDispo], TM1.[Sch_FechaSolicitudBravarex], TM1.[Sch_AM_PM], TM1.[Sch_FechaArribo], TM1.[Sch_FechaDespacho], TM1.[Sch_NumeroDespacho], TM1.[Sch_EstadoFecha], TM1.[Sch_Emplazamiento], TM1.[Sch_StatusVenta], TM1.[Sch_StatusCompra], TM1.[Sch_Propietario], TM1.[Sch_FechaFin], TM1.[Sch_DescripcionRepuesto], TM1.[Sch_DescripcionPieza], TM1.[Sch_TipoDanho], TM1.[Sch_CargoDanho], TM1.[Sch_Area], TM1.[Sch_Cantidad], TM1.[Sch_FechaIngreso], TM1.[Sch_NroPedido], TM1.[Sch_FechaSolicitudRepuesto], TM1.[Sch_OT], TM1.[Sch_FechaWS], TM1.[Sch_HoraWS], TM1.[Sch_FechaEntrega], TM1.[Sch_EntregaSch], TM1.[Sch_DestinoGD], TM1.[Sch_Comentario], TM1.[Sch_ComentarioInterno], T2.[Sch_Final], TM1.[tbCountry], TM1.[Sch_EstadoActual], TM1.[Tgt_FVDTNR], TM1.[Sch_TipoAgendamiento] FROM ([Log_Privotro] TM1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[Sch_EstadoID] = TM1.[Sch_EstadoActual]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[Sch_Vin] = @Sch_Vin ORDER BY TM1.[tbCountry], TM1.[Sch_Vin]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001410,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001411", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001411,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001412", "SELECT [Sch_Final] FROM [Log_EstadosSch] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_EstadoID] = @Sch_EstadoActual ",true, GxErrorMask.GX_NOMASK, false, this,prmT001412,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001413", "SELECT [tbCountry] FROM [Log_BLNumber] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR ",true, GxErrorMask.GX_NOMASK, false, this,prmT001413,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001414", "SELECT [tbCountry] FROM [TipoAgendamiento] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_TipoAgendamiento] = @Sch_TipoAgendamiento ",true, GxErrorMask.GX_NOMASK, false, this,prmT001414,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001415", "SELECT [tbCountry], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001415,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001416", "SELECT TOP 1 [tbCountry], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [Sch_Vin] > @Sch_Vin) ORDER BY [tbCountry], [Sch_Vin]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001416,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001417", "SELECT TOP 1 [tbCountry], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [Sch_Vin] < @Sch_Vin) ORDER BY [tbCountry] DESC, [Sch_Vin] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001417,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001418", "INSERT INTO [Log_Privotro]([Sch_Vin], [Tgt_HDL], [Tgt_FZGKOMM], [Tgt_Modell], [Tgt_FabFab], [Tgt_Motn], [Tgt_Modbez], [Tgt_FakDat], [Tgt_Color], [Tgt_VKZ], [Sch_Marca], [Sch_Sucursal], [Sch_Modelo], [Sch_Color], [Sch_Motor], [Sch_DiasDispo], [Sch_FechaSolicitudBravarex], [Sch_AM_PM], [Sch_FechaArribo], [Sch_FechaDespacho], [Sch_NumeroDespacho], [Sch_EstadoFecha], [Sch_Emplazamiento], [Sch_StatusVenta], [Sch_StatusCompra], [Sch_Propietario], [Sch_FechaFin], [Sch_DescripcionRepuesto], [Sch_DescripcionPieza], [Sch_TipoDanho], [Sch_CargoDanho], [Sch_Area], [Sch_Cantidad], [Sch_FechaIngreso], [Sch_NroPedido], [Sch_FechaSolicitudRepuesto], [Sch_OT], [Sch_FechaWS], [Sch_HoraWS], [Sch_FechaEntrega], [Sch_EntregaSch], [Sch_DestinoGD], [Sch_Comentario], [Sch_ComentarioInterno], [tbCountry], [Sch_EstadoActual], [Tgt_FVDTNR], [Sch_TipoAgendamiento]) VALUES(@Sch_Vin, @Tgt_HDL, @Tgt_FZGKOMM, @Tgt_Modell, @Tgt_FabFab, @Tgt_Motn, @Tgt_Modbez, @Tgt_FakDat, @Tgt_Color, @Tgt_VKZ, @Sch_Marca, @Sch_Sucursal, @Sch_Modelo, @Sch_Color, @Sch_Motor, @Sch_DiasDispo, @Sch_FechaSolicitudBravarex, @Sch_AM_PM, @Sch_FechaArribo, @Sch_FechaDespacho, @Sch_NumeroDespacho, @Sch_EstadoFecha, @Sch_Emplazamiento, @Sch_StatusVenta, @Sch_StatusCompra, @Sch_Propietario, @Sch_FechaFin, @Sch_DescripcionRepuesto, @Sch_DescripcionPieza, @Sch_TipoDanho, @Sch_CargoDanho, @Sch_Area, @Sch_Cantidad, @Sch_FechaIngreso, @Sch_NroPedido, @Sch_FechaSolicitudRepuesto, @Sch_OT, @Sch_FechaWS, @Sch_HoraWS, @Sch_FechaEntrega, @Sch_EntregaSch, @Sch_DestinoGD, @Sch_Comentario, @Sch_ComentarioInterno, @tbCountry, @Sch_EstadoActual, @Tgt_FVDTNR, @Sch_TipoAgendamiento)", GxErrorMask.GX_NOMASK,prmT001418)
              ,new CursorDef("T001419", "UPDATE [Log_Privotro] SET [Tgt_HDL]=@Tgt_HDL, [Tgt_FZGKOMM]=@Tgt_FZGKOMM, [Tgt_Modell]=@Tgt_Modell, [Tgt_FabFab]=@Tgt_FabFab, [Tgt_Motn]=@Tgt_Motn, [Tgt_Modbez]=@Tgt_Modbez, [Tgt_FakDat]=@Tgt_FakDat, [Tgt_Color]=@Tgt_Color, [Tgt_VKZ]=@Tgt_VKZ, [Sch_Marca]=@Sch_Marca, [Sch_Sucursal]=@Sch_Sucursal, [Sch_Modelo]=@Sch_Modelo, [Sch_Color]=@Sch_Color, [Sch_Motor]=@Sch_Motor, [Sch_DiasDispo]=@Sch_DiasDispo, [Sch_FechaSolicitudBravarex]=@Sch_FechaSolicitudBravarex, [Sch_AM_PM]=@Sch_AM_PM, [Sch_FechaArribo]=@Sch_FechaArribo, [Sch_FechaDespacho]=@Sch_FechaDespacho, [Sch_NumeroDespacho]=@Sch_NumeroDespacho, [Sch_EstadoFecha]=@Sch_EstadoFecha, [Sch_Emplazamiento]=@Sch_Emplazamiento, [Sch_StatusVenta]=@Sch_StatusVenta, [Sch_StatusCompra]=@Sch_StatusCompra, [Sch_Propietario]=@Sch_Propietario, [Sch_FechaFin]=@Sch_FechaFin, [Sch_DescripcionRepuesto]=@Sch_DescripcionRepuesto, [Sch_DescripcionPieza]=@Sch_DescripcionPieza, [Sch_TipoDanho]=@Sch_TipoDanho, [Sch_CargoDanho]=@Sch_CargoDanho, [Sch_Area]=@Sch_Area, [Sch_Cantidad]=@Sch_Cantidad, [Sch_FechaIngreso]=@Sch_FechaIngreso, [Sch_NroPedido]=@Sch_NroPedido, [Sch_FechaSolicitudRepuesto]=@Sch_FechaSolicitudRepuesto, [Sch_OT]=@Sch_OT, [Sch_FechaWS]=@Sch_FechaWS, [Sch_HoraWS]=@Sch_HoraWS, [Sch_FechaEntrega]=@Sch_FechaEntrega, [Sch_EntregaSch]=@Sch_EntregaSch, [Sch_DestinoGD]=@Sch_DestinoGD, [Sch_Comentario]=@Sch_Comentario, [Sch_ComentarioInterno]=@Sch_ComentarioInterno, [Sch_EstadoActual]=@Sch_EstadoActual, [Tgt_FVDTNR]=@Tgt_FVDTNR, [Sch_TipoAgendamiento]=@Sch_TipoAgendamiento  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK,prmT001419)
              ,new CursorDef("T001420", "DELETE FROM [Log_Privotro]  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK,prmT001420)
              ,new CursorDef("T001421", "SELECT [Sch_Final] FROM [Log_EstadosSch] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_EstadoID] = @Sch_EstadoActual ",true, GxErrorMask.GX_NOMASK, false, this,prmT001421,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001422", "SELECT [tbCountry], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK) ORDER BY [tbCountry], [Sch_Vin]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001422,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001423", "SELECT [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre], [Sch_EveStatus], [Sch_EveAgendamiento], [Sch_EveFecha], [Sch_EveHora], [Sch_EveZona], [Sch_EveCalle], [Sch_EvePosicion], [Sch_EveEstadoGP], [tbCountry] FROM [Log_PrivotroSch_Eve] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [Sch_Vin] = @Sch_Vin and [Sch_EveEstadoFecha] = @Sch_EveEstadoFecha and [Sch_EveEstadoNombre] = @Sch_EveEstadoNombre ORDER BY [tbCountry], [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT001423,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001424", "SELECT [tbCountry], [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre] FROM [Log_PrivotroSch_Eve] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin AND [Sch_EveEstadoFecha] = @Sch_EveEstadoFecha AND [Sch_EveEstadoNombre] = @Sch_EveEstadoNombre  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001424,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001425", "INSERT INTO [Log_PrivotroSch_Eve]([Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre], [Sch_EveStatus], [Sch_EveAgendamiento], [Sch_EveFecha], [Sch_EveHora], [Sch_EveZona], [Sch_EveCalle], [Sch_EvePosicion], [Sch_EveEstadoGP], [tbCountry]) VALUES(@Sch_Vin, @Sch_EveEstadoFecha, @Sch_EveEstadoNombre, @Sch_EveStatus, @Sch_EveAgendamiento, @Sch_EveFecha, @Sch_EveHora, @Sch_EveZona, @Sch_EveCalle, @Sch_EvePosicion, @Sch_EveEstadoGP, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001425)
              ,new CursorDef("T001426", "UPDATE [Log_PrivotroSch_Eve] SET [Sch_EveStatus]=@Sch_EveStatus, [Sch_EveAgendamiento]=@Sch_EveAgendamiento, [Sch_EveFecha]=@Sch_EveFecha, [Sch_EveHora]=@Sch_EveHora, [Sch_EveZona]=@Sch_EveZona, [Sch_EveCalle]=@Sch_EveCalle, [Sch_EvePosicion]=@Sch_EvePosicion, [Sch_EveEstadoGP]=@Sch_EveEstadoGP  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin AND [Sch_EveEstadoFecha] = @Sch_EveEstadoFecha AND [Sch_EveEstadoNombre] = @Sch_EveEstadoNombre", GxErrorMask.GX_NOMASK,prmT001426)
              ,new CursorDef("T001427", "DELETE FROM [Log_PrivotroSch_Eve]  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin AND [Sch_EveEstadoFecha] = @Sch_EveEstadoFecha AND [Sch_EveEstadoNombre] = @Sch_EveEstadoNombre", GxErrorMask.GX_NOMASK,prmT001427)
              ,new CursorDef("T001428", "SELECT [tbCountry], [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre] FROM [Log_PrivotroSch_Eve] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [Sch_Vin] = @Sch_Vin ORDER BY [tbCountry], [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT001428,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001429", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001429,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001430", "SELECT [tbCountry] FROM [TipoAgendamiento] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_TipoAgendamiento] = @Sch_TipoAgendamiento ",true, GxErrorMask.GX_NOMASK, false, this,prmT001430,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001431", "SELECT [tbCountry] FROM [Log_BLNumber] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR ",true, GxErrorMask.GX_NOMASK, false, this,prmT001431,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into the caller's buffers, in the order of the buffer
      /// lists of log_privotro.initialize; a nullable column is followed by its null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cursor number selects the column layout. The write cursors 16 to 18 and 23 to 25
         // have no case and copy nothing.
         switch ( cursor )
         {
               // Event row layout, used by cursors 0, 1 and 21: 12 columns fill 20 buffer slots.
               // The three key columns and tbCountry have no null flag; each of the other eight is
               // followed by one. Sch_EveStatus (column 4) therefore lands in buf[3] with its flag
               // in buf[4], and tbCountry (column 12) ends in buf[19]. Columns 8 to 11 are read
               // with getVarchar, without a fixed length.
               case 0 :
               case 1 :
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 3);
                  // Each case ends with return, so no case runs into the next.
                  return;
               // Vehicle row layout, used by cursors 2 and 3: 48 columns fill buf[0] to buf[93].
               // Sch_Vin (buf[0]) and tbCountry (column 45, buf[87]) carry no flag; every other
               // column is followed by its null flag. Sch_NumeroDespacho, Decimal(10,0), is read
               // as long into buf[39]. The Int32 columns Sch_NroPedido and Sch_OT are read as int,
               // and the two Text comments with getLongVarchar.
               case 2 :
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 40);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 1);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 60);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 60);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 60);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((short[]) buf[29])[0] = rslt.getShort(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[31])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getString(18, 60);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[37])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((long[]) buf[39])[0] = rslt.getLong(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((DateTime[]) buf[41])[0] = rslt.getGXDate(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getString(23, 60);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getString(24, 60);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getString(25, 60);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((string[]) buf[49])[0] = rslt.getString(26, 60);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((DateTime[]) buf[51])[0] = rslt.getGXDate(27);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((string[]) buf[53])[0] = rslt.getString(28, 60);
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((string[]) buf[55])[0] = rslt.getString(29, 60);
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((string[]) buf[57])[0] = rslt.getString(30, 60);
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((string[]) buf[59])[0] = rslt.getString(31, 60);
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((string[]) buf[61])[0] = rslt.getString(32, 60);
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((short[]) buf[63])[0] = rslt.getShort(33);
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((DateTime[]) buf[65])[0] = rslt.getGXDate(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull(34);
                  ((int[]) buf[67])[0] = rslt.getInt(35);
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((string[]) buf[69])[0] = rslt.getString(36, 60);
                  ((bool[]) buf[70])[0] = rslt.wasNull(36);
                  ((int[]) buf[71])[0] = rslt.getInt(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull(37);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDate(38);
                  ((bool[]) buf[74])[0] = rslt.wasNull(38);
                  ((string[]) buf[75])[0] = rslt.getString(39, 5);
                  ((bool[]) buf[76])[0] = rslt.wasNull(39);
                  ((DateTime[]) buf[77])[0] = rslt.getGXDate(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull(40);
                  ((string[]) buf[79])[0] = rslt.getString(41, 1);
                  ((bool[]) buf[80])[0] = rslt.wasNull(41);
                  ((string[]) buf[81])[0] = rslt.getString(42, 20);
                  ((bool[]) buf[82])[0] = rslt.wasNull(42);
                  ((string[]) buf[83])[0] = rslt.getLongVarchar(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull(43);
                  ((string[]) buf[85])[0] = rslt.getLongVarchar(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull(44);
                  ((string[]) buf[87])[0] = rslt.getString(45, 3);
                  ((string[]) buf[88])[0] = rslt.getString(46, 50);
                  ((bool[]) buf[89])[0] = rslt.wasNull(46);
                  ((string[]) buf[90])[0] = rslt.getString(47, 30);
                  ((bool[]) buf[91])[0] = rslt.wasNull(47);
                  ((string[]) buf[92])[0] = rslt.getString(48, 30);
                  ((bool[]) buf[93])[0] = rslt.wasNull(48);
                  return;
               // For these nine cursors, all existence checks against ERPCountry, Log_BLNumber or
               // TipoAgendamiento, the result is one tbCountry value of length 3.
               case 4 :
               case 6 :
               case 7 :
               case 9 :
               case 11 :
               case 12 :
               case 27 :
               case 28 :
               case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Cursors 5, 10 and 19 return Sch_Final as short into buf[0], with its null flag in
               // buf[1].
               case 5 :
               case 10 :
               case 19 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Cursor 8 uses the vehicle layout of cursors 2 and 3, with Sch_Final from the join
               // added as column 45. Sch_Final lands in buf[87] with its flag in buf[88], which is
               // true when the LEFT JOIN found no state. Every later column moves up by two slots,
               // so tbCountry is in buf[89] and the last flag in buf[95], 96 slots in all.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 8);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 40);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 1);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 60);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 60);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 20);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 60);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((short[]) buf[29])[0] = rslt.getShort(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[31])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getString(18, 60);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[37])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((long[]) buf[39])[0] = rslt.getLong(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((DateTime[]) buf[41])[0] = rslt.getGXDate(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getString(23, 60);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getString(24, 60);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getString(25, 60);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((string[]) buf[49])[0] = rslt.getString(26, 60);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((DateTime[]) buf[51])[0] = rslt.getGXDate(27);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((string[]) buf[53])[0] = rslt.getString(28, 60);
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((string[]) buf[55])[0] = rslt.getString(29, 60);
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((string[]) buf[57])[0] = rslt.getString(30, 60);
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((string[]) buf[59])[0] = rslt.getString(31, 60);
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((string[]) buf[61])[0] = rslt.getString(32, 60);
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((short[]) buf[63])[0] = rslt.getShort(33);
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((DateTime[]) buf[65])[0] = rslt.getGXDate(34);
                  ((bool[]) buf[66])[0] = rslt.wasNull(34);
                  ((int[]) buf[67])[0] = rslt.getInt(35);
                  ((bool[]) buf[68])[0] = rslt.wasNull(35);
                  ((string[]) buf[69])[0] = rslt.getString(36, 60);
                  ((bool[]) buf[70])[0] = rslt.wasNull(36);
                  ((int[]) buf[71])[0] = rslt.getInt(37);
                  ((bool[]) buf[72])[0] = rslt.wasNull(37);
                  ((DateTime[]) buf[73])[0] = rslt.getGXDate(38);
                  ((bool[]) buf[74])[0] = rslt.wasNull(38);
                  ((string[]) buf[75])[0] = rslt.getString(39, 5);
                  ((bool[]) buf[76])[0] = rslt.wasNull(39);
                  ((DateTime[]) buf[77])[0] = rslt.getGXDate(40);
                  ((bool[]) buf[78])[0] = rslt.wasNull(40);
                  ((string[]) buf[79])[0] = rslt.getString(41, 1);
                  ((bool[]) buf[80])[0] = rslt.wasNull(41);
                  ((string[]) buf[81])[0] = rslt.getString(42, 20);
                  ((bool[]) buf[82])[0] = rslt.wasNull(42);
                  ((string[]) buf[83])[0] = rslt.getLongVarchar(43);
                  ((bool[]) buf[84])[0] = rslt.wasNull(43);
                  ((string[]) buf[85])[0] = rslt.getLongVarchar(44);
                  ((bool[]) buf[86])[0] = rslt.wasNull(44);
                  ((short[]) buf[87])[0] = rslt.getShort(45);
                  ((bool[]) buf[88])[0] = rslt.wasNull(45);
                  ((string[]) buf[89])[0] = rslt.getString(46, 3);
                  ((string[]) buf[90])[0] = rslt.getString(47, 50);
                  ((bool[]) buf[91])[0] = rslt.wasNull(47);
                  ((string[]) buf[92])[0] = rslt.getString(48, 30);
                  ((bool[]) buf[93])[0] = rslt.wasNull(48);
                  ((string[]) buf[94])[0] = rslt.getString(49, 30);
                  ((bool[]) buf[95])[0] = rslt.wasNull(49);
                  return;
               // Cursors 13, 14, 15 and 20 return just the vehicle key: the country (3 characters)
               // in buf[0] and the VIN (17) in buf[1].
               case 13 :
               case 14 :
               case 15 :
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  return;
               // Cursors 22 and 26 return the four event key columns in key order: country, VIN,
               // state date in buf[2] and state name in buf[3]. For cursor 26 these last two are
               // the date and state name that ScanStart1470 and ScanNext1470 take for each row.
               case 22 :
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  return;
         }
      }

   }

}
