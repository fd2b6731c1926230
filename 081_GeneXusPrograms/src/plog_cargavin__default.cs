/*
 * Supplies the data layer with eighteen SQL Server statements over Log_Privotro, Log_BLNumber and
 * tagestab, each with its own typed parameter list. getCursors builds the statement table once
 * into a static array and wraps each entry in a cursor object, so a cursor number is simply a
 * position in that array. For cursor 12 the statement text is produced for each call by
 * conditional_P001L15, which getDynamicStatement reaches. After a fetch, getResults copies the row
 * into the caller's buffers by cursor number, column by column.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of plog_cargavin on the Default store: the vehicle log (Log_Privotro), the bills of
   /// lading (Log_BLNumber) and the factory feed (tagestab). Cursor 12 is built at run time.
   /// </summary>
   public class plog_cargavin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns statement text that depends on run-time values. Only cursor 12 (P001L15) is built
      /// here, and every other number goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 12 :
                     // dynConstraints must hold at least eight elements, in the order of
                     // conditional_P001L15's parameters. A shorter array throws
                     // IndexOutOfRangeException, and a non-null element that is not a string
                     // throws InvalidCastException. The first element is the factory code that
                     // decides the WHERE clause.
                     return conditional_P001L15(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Gives the data layer one cursor object per statement. The position in the returned array
      /// is the cursor number that getResults and getDynamicStatement switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, because on the first call def is still null and
         // indexing it would throw NullReferenceException.
         cursorDefinitions();
         // Each select is wrapped as a ForEachCursor, and each insert, update and the one delete
         // as an UpdateCursor. Index 0 is P001L2; from index 1 on, the name is P001L plus the
         // index plus 3, so index 12 is P001L15 and index 17 is P001L20.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
       };
      }

      /// <summary>
      /// The statement table is shared by every instance of the class and is filled only by the
      /// first cursorDefinitions call that finds it null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls skip the whole block and reuse the arrays built the first time.
         if ( def == null )
         {
            // Each prm array lists one statement's parameters in the order its @ placeholders
            // appear in the SQL, with SQL type, length and scale. The tbCountry and Sch_Vin
            // parameters and the AV values are never Nullable, while the written data columns are.
            Object[] prmP001L2;
            prmP001L2 = new Object[] {
            new ParDef("@AV15tbCountry",GXType.NChar,3,0)
            };
            // Four nullable SET values come first, then the two WHERE keys. P001L4 writes back the
            // same four columns P001L2 reads under UPDLOCK, for the row with the same tbCountry
            // and Sch_Vin.
            Object[] prmP001L4;
            prmP001L4 = new Object[] {
            new ParDef("@Sch_NumeroDespacho",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@Sch_FechaDespacho",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_FakDat",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_VKZ",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0)
            };
            Object[] prmP001L5;
            prmP001L5 = new Object[] {
            new ParDef("@AV15tbCountry",GXType.NChar,3,0)
            };
            // Has the shape of prmP001L4 without the Sch_NumeroDespacho and Sch_FechaDespacho
            // values. It is for P001L6, which writes back two of the columns P001L5 reads.
            Object[] prmP001L6;
            prmP001L6 = new Object[] {
            new ParDef("@Tgt_FakDat",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_VKZ",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0)
            };
            // Country plus a lower date bound: P001L7 returns Log_BLNumber rows whose
            // Sch_BLFechaETA is on or after AV14GARDAT.
            Object[] prmP001L7;
            prmP001L7 = new Object[] {
            new ParDef("@AV15tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV14GARDAT",GXType.Date,8,0)
            };
            // For P001L8, which fetches at most one Log_Privotro row of the country that carries
            // this Tgt_FVDTNR.
            Object[] prmP001L8;
            prmP001L8 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Tgt_FVDTNR",GXType.NChar,30,0){Nullable=true}
            };
            // Uses the same key pair as prmP001L8. It is for P001L9, which deletes the
            // Log_BLNumber row with that tbCountry and Tgt_FVDTNR.
            Object[] prmP001L9;
            prmP001L9 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Tgt_FVDTNR",GXType.NChar,30,0){Nullable=true}
            };
            // P001L10 lists Log_BLNumber rows whose Sch_BLFechaCarga is on or after
            // AV26Sch_BLFechaCarga, read WITH (NOLOCK) rather than under UPDLOCK.
            Object[] prmP001L10;
            prmP001L10 = new Object[] {
            new ParDef("@AV15tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV26Sch_BLFechaCarga",GXType.Date,8,0)
            };
            Object[] prmP001L11;
            prmP001L11 = new Object[] {
            new ParDef("@AV15tbCountry",GXType.NChar,3,0)
            };
            // AV27FGNR has the 17-character width of Sch_Vin. With a 2-character factory code, it
            // selects the tagestab rows read by P001L12.
            Object[] prmP001L12;
            prmP001L12 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV27FGNR",GXType.NChar,17,0) ,
            new ParDef("@AV29Tgt_FabFab",GXType.NChar,2,0)
            };
            // Six values in the column order of P001L13's INSERT. prmP001L19 is identical and
            // serves an identical statement.
            Object[] prmP001L13;
            prmP001L13 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Tgt_FVDTNR",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@Sch_BLFechaETA",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_BLCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@Sch_BLFechaCarga",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_BLCantidadETA",GXType.Int16,4,0){Nullable=true}
            };
            // P001L14's SET order is HDL, FabFab, FZGKOMM, but P001L16 and P001L18 use HDL,
            // FZGKOMM, Modell, FabFab. Each array therefore follows its own statement and cannot
            // be swapped with another.
            Object[] prmP001L14;
            prmP001L14 = new Object[] {
            new ParDef("@Tgt_HDL",GXType.NChar,6,0){Nullable=true} ,
            new ParDef("@Tgt_FabFab",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@Tgt_FZGKOMM",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_Modell",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_Motn",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@Tgt_Modbez",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@Tgt_FakDat",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_Color",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@Tgt_VKZ",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@Tgt_FVDTNR",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0)
            };
            // @AV22FABFAB appears twice because the brand condition tests it against both FABFAB
            // and VFABFAB. Entries 2 and 3 (zero-based) are the two that conditional_P001L15 flags
            // when it leaves that condition out.
            Object[] prmP001L15;
            prmP001L15 = new Object[] {
            new ParDef("@AV18vacio",GXType.NChar,17,0) ,
            new ParDef("@AV15tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV22FABFAB",GXType.NChar,2,0) ,
            new ParDef("@AV22FABFAB",GXType.NChar,2,0)
            };
            // Column order of P001L16's INSERT. Sch_FechaIngreso and Sch_EntregaSch are written
            // only by this insert; none of the UPDATE statements here sets them.
            Object[] prmP001L16;
            prmP001L16 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0) ,
            new ParDef("@Tgt_HDL",GXType.NChar,6,0){Nullable=true} ,
            new ParDef("@Tgt_FZGKOMM",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_Modell",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_FabFab",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@Tgt_Motn",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@Tgt_Modbez",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@Tgt_FakDat",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_Color",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@Sch_FechaIngreso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_EntregaSch",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@Tgt_VKZ",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@Tgt_FVDTNR",GXType.NChar,30,0){Nullable=true}
            };
            // Key pair for P001L17, which reads at most one Log_Privotro row by tbCountry and
            // Sch_Vin under UPDLOCK.
            Object[] prmP001L17;
            prmP001L17 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0)
            };
            // P001L18 writes back, by the same key, the ten Tgt_ columns that P001L17 reads, in
            // the same order as P001L17's select list.
            Object[] prmP001L18;
            prmP001L18 = new Object[] {
            new ParDef("@Tgt_HDL",GXType.NChar,6,0){Nullable=true} ,
            new ParDef("@Tgt_FZGKOMM",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_Modell",GXType.NChar,8,0){Nullable=true} ,
            new ParDef("@Tgt_FabFab",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@Tgt_Motn",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@Tgt_Modbez",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@Tgt_FakDat",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Tgt_Color",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@Tgt_VKZ",GXType.NChar,1,0){Nullable=true} ,
            new ParDef("@Tgt_FVDTNR",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0)
            };
            // Same parameters as prmP001L13, for the identical INSERT P001L19 at cursor 16.
            Object[] prmP001L19;
            prmP001L19 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Tgt_FVDTNR",GXType.NChar,30,0){Nullable=true} ,
            new ParDef("@Sch_BLFechaETA",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_BLCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@Sch_BLFechaCarga",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Sch_BLCantidadETA",GXType.Int16,4,0){Nullable=true}
            };
            // P001L20 compares tagestab's FGNR column with the AV11Sch_Vin value and returns at
            // most one row, ordered by FZGKOMM.
            Object[] prmP001L20;
            prmP001L20 = new Object[] {
            new ParDef("@AV15tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV11Sch_Vin",GXType.NChar,17,0)
            };
            // An entry's position is its cursor number. Inserting or removing an entry shifts
            // every later number, so getCursors, the getResults cases and case 12 in
            // getDynamicStatement must change with it. P001L15's text field does not hold its SQL;
            // that comes from conditional_P001L15. The UPDLOCK selects read tables and keys that
            // an UPDATE or DELETE here targets. NOLOCK is used for the other reads, including
            // tagestab, which no statement here writes.
            def= new CursorDef[] {
                new CursorDef("P001L2", "SELECT [Sch_NumeroDespacho], [tbCountry], [Sch_Vin], [Sch_FechaDespacho], [Tgt_FakDat], [Tgt_VKZ] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV15tbCountry ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001L4", "UPDATE [Log_Privotro] SET [Sch_NumeroDespacho]=@Sch_NumeroDespacho, [Sch_FechaDespacho]=@Sch_FechaDespacho, [Tgt_FakDat]=@Tgt_FakDat, [Tgt_VKZ]=@Tgt_VKZ  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001L4)
               ,new CursorDef("P001L5", "SELECT [tbCountry], [Tgt_FakDat], [Sch_NumeroDespacho], [Sch_Vin], [Tgt_VKZ] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV15tbCountry ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001L6", "UPDATE [Log_Privotro] SET [Tgt_FakDat]=@Tgt_FakDat, [Tgt_VKZ]=@Tgt_VKZ  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001L6)
               ,new CursorDef("P001L7", "SELECT [tbCountry], [Sch_BLFechaETA], [Tgt_FVDTNR] FROM [Log_BLNumber] WITH (UPDLOCK) WHERE ([tbCountry] = @AV15tbCountry) AND ([Sch_BLFechaETA] >= @AV14GARDAT) ORDER BY [tbCountry], [Tgt_FVDTNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001L8", "SELECT TOP 1 [tbCountry], [Tgt_FVDTNR], [Tgt_Modbez], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [Tgt_FVDTNR] = @Tgt_FVDTNR ORDER BY [tbCountry], [Tgt_FVDTNR] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001L9", "DELETE FROM [Log_BLNumber]  WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001L9)
               ,new CursorDef("P001L10", "SELECT [Sch_BLFechaCarga], [tbCountry], [Sch_BLFechaETA], [Tgt_FVDTNR] FROM [Log_BLNumber] WITH (NOLOCK) WHERE ([tbCountry] = @AV15tbCountry) AND ([Sch_BLFechaCarga] >= @AV26Sch_BLFechaCarga) ORDER BY [tbCountry], [Tgt_FVDTNR] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L10,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001L11", "SELECT [tbCountry], [Tgt_HDL], [Sch_Vin], [Tgt_FabFab], [Tgt_FZGKOMM], [Tgt_Modell], [Tgt_Motn], [Tgt_Modbez], [Tgt_FakDat], [Tgt_Color], [Tgt_VKZ], [Tgt_FVDTNR] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV15tbCountry ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L11,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001L12", "SELECT [tbCountry], [FVDTNR], [FABFAB], [FGNR], [HDL], [FZGKOMM], [MODELL], [VFABFAB], [MOTN], [MODBEZ], [GARDAT], [FARBBEZEICHNUNG], [VKZ] FROM [tagestab] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry) AND ([FGNR] = @AV27FGNR) AND ([FABFAB] = @AV29Tgt_FabFab) ORDER BY [tbCountry], [FZGKOMM] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L12,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001L13", "INSERT INTO [Log_BLNumber]([tbCountry], [Tgt_FVDTNR], [Sch_BLFechaETA], [Sch_BLCantidad], [Sch_BLFechaCarga], [Sch_BLCantidadETA]) VALUES(@tbCountry, @Tgt_FVDTNR, @Sch_BLFechaETA, @Sch_BLCantidad, @Sch_BLFechaCarga, @Sch_BLCantidadETA)", GxErrorMask.GX_NOMASK,prmP001L13)
               ,new CursorDef("P001L14", "UPDATE [Log_Privotro] SET [Tgt_HDL]=@Tgt_HDL, [Tgt_FabFab]=@Tgt_FabFab, [Tgt_FZGKOMM]=@Tgt_FZGKOMM, [Tgt_Modell]=@Tgt_Modell, [Tgt_Motn]=@Tgt_Motn, [Tgt_Modbez]=@Tgt_Modbez, [Tgt_FakDat]=@Tgt_FakDat, [Tgt_Color]=@Tgt_Color, [Tgt_VKZ]=@Tgt_VKZ, [Tgt_FVDTNR]=@Tgt_FVDTNR  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001L14)
               ,new CursorDef("P001L15", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L15,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001L16", "INSERT INTO [Log_Privotro]([tbCountry], [Sch_Vin], [Tgt_HDL], [Tgt_FZGKOMM], [Tgt_Modell], [Tgt_FabFab], [Tgt_Motn], [Tgt_Modbez], [Tgt_FakDat], [Tgt_Color], [Sch_FechaIngreso], [Sch_EntregaSch], [Tgt_VKZ], [Tgt_FVDTNR]) VALUES(@tbCountry, @Sch_Vin, @Tgt_HDL, @Tgt_FZGKOMM, @Tgt_Modell, @Tgt_FabFab, @Tgt_Motn, @Tgt_Modbez, @Tgt_FakDat, @Tgt_Color, @Sch_FechaIngreso, @Sch_EntregaSch, @Tgt_VKZ, @Tgt_FVDTNR)", GxErrorMask.GX_NOMASK,prmP001L16)
               ,new CursorDef("P001L17", "SELECT TOP 1 [tbCountry], [Sch_Vin], [Tgt_HDL], [Tgt_FZGKOMM], [Tgt_Modell], [Tgt_FabFab], [Tgt_Motn], [Tgt_Modbez], [Tgt_FakDat], [Tgt_Color], [Tgt_VKZ], [Tgt_FVDTNR] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L17,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001L18", "UPDATE [Log_Privotro] SET [Tgt_HDL]=@Tgt_HDL, [Tgt_FZGKOMM]=@Tgt_FZGKOMM, [Tgt_Modell]=@Tgt_Modell, [Tgt_FabFab]=@Tgt_FabFab, [Tgt_Motn]=@Tgt_Motn, [Tgt_Modbez]=@Tgt_Modbez, [Tgt_FakDat]=@Tgt_FakDat, [Tgt_Color]=@Tgt_Color, [Tgt_VKZ]=@Tgt_VKZ, [Tgt_FVDTNR]=@Tgt_FVDTNR  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001L18)
               ,new CursorDef("P001L19", "INSERT INTO [Log_BLNumber]([tbCountry], [Tgt_FVDTNR], [Sch_BLFechaETA], [Sch_BLCantidad], [Sch_BLFechaCarga], [Sch_BLCantidadETA]) VALUES(@tbCountry, @Tgt_FVDTNR, @Sch_BLFechaETA, @Sch_BLCantidad, @Sch_BLFechaCarga, @Sch_BLCantidadETA)", GxErrorMask.GX_NOMASK,prmP001L19)
               ,new CursorDef("P001L20", "SELECT TOP 1 [tbCountry], [FGNR], [GARDAT], [VKZ], [FZGKOMM] FROM [tagestab] WITH (NOLOCK) WHERE ([tbCountry] = @AV15tbCountry) AND ([FGNR] = @AV11Sch_Vin) ORDER BY [tbCountry], [FZGKOMM] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L20,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a select cursor into buf. Columns are read by 1-based position
      /// in the select list, strings at the column's fixed width. Each nullable column is followed
      /// by a bool slot holding its wasNull flag, so buf indexes run ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only select cursors have a case. Cursors 1, 3, 6, 10, 11, 13, 15 and 16 are
         // UpdateCursor, and any number without a case leaves buf untouched.
         switch ( cursor )
         {
               // P001L2: Sch_NumeroDespacho, declared DECIMAL(10) in prmP001L4, is read as long.
               // tbCountry and Sch_Vin have no null flag, so six columns fill ten slots.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((string[]) buf[3])[0] = rslt.getString(3, 17);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  break;
               // P001L5 orders the same table's columns differently from P001L2. As a result,
               // Sch_NumeroDespacho lands in buf[3] here but buf[0] in case 0, and the two cases
               // cannot share a layout.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 17);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               // P001L7: Tgt_FVDTNR is the key P001L9 deletes by and has no null flag here. In
               // case 5 the same column, read from Log_Privotro, does have one.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  break;
               // P001L8 returns Tgt_FVDTNR at width 30 and Tgt_Modbez at width 40, each followed
               // by its null flag, and then Sch_Vin in buf[5] without one.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 17);
                  break;
               // P001L10 puts Sch_BLFechaCarga first, so its null flag is buf[1] and Tgt_FVDTNR
               // ends up in buf[5].
               case 7 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 30);
                  break;
               // P001L11: twelve columns fill 22 slots, and only tbCountry (buf[0]) and Sch_Vin
               // (buf[3]) lack a null flag. Apart from Sch_Vin, the Tgt_ columns come in the same
               // order as P001L14's SET list.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 17);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 8);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 40);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 30);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  break;
               // P001L12: thirteen tagestab columns fill 24 slots. Besides tbCountry, FZGKOMM
               // (column 6, buf[9]) is the only column read without a null flag.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 17);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 8);
                  ((string[]) buf[10])[0] = rslt.getString(7, 8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 2);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 60);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 1);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  break;
               // Cursor 12 reads the select list built in conditional_P001L15: fourteen columns
               // into 26 slots, ending with GIEIN read as a date into buf[24]. That list and these
               // positions must change together.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 6);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 17);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 8);
                  ((string[]) buf[6])[0] = rslt.getString(5, 8);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 2);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 40);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 30);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 2);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  break;
               // P001L17: after the two keys, the ten Tgt_ columns follow in P001L18's SET order.
               // Each has a null flag, so buf[2] to buf[21] alternate between value and flag.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((string[]) buf[2])[0] = rslt.getString(3, 6);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 8);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 2);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 40);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 30);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  break;
               // P001L20: FGNR, GARDAT and VKZ each carry a null flag, and FZGKOMM is read last
               // into buf[7] without one.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 8);
                  break;
         }
      }

      /// <summary>
      /// The feed rows of one factory code: rows with a VIN, of the country, whose factory or
      /// vehicle brand is the code; a blank code leaves the brand filter (and its two parameters)
      /// out.
      /// </summary>
      protected Object[] conditional_P001L15( IGxContext context ,
                                              string AV22FABFAB ,
                                              string A4FABFAB ,
                                              string A791VFABFAB ,
                                              string A7MOTN ,
                                              string A6FGNR ,
                                              string AV18vacio ,
                                              string A179tbCountry ,
                                              string AV15tbCountry )
      {
         // Gathers the WHERE conditions, which are appended to the fixed SELECT afterwards.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int4;
         // One flag per entry of prmP001L15, all 0 at start. A 1 marks a parameter whose
         // placeholder is absent from the built SQL.
         GXv_int4 = new short[4];
         Object[] GXv_Object5;
         // The returned pair holds the SQL text at [0] and the flags at [1].
         GXv_Object5 = new Object[2];
         // The order of this select list fixes the column positions that getResults case 12 reads.
         // WITH (NOLOCK) reads tagestab without taking shared locks.
         scmdbuf = "SELECT [tbCountry], [HDL], [FGNR], [FZGKOMM], [MODELL], [VFABFAB], [MOTN], [MODBEZ], [GARDAT], [FARBBEZEICHNUNG], [VKZ], [FVDTNR], [FABFAB], [GIEIN] FROM [tagestab] WITH (NOLOCK)";
         // These two conditions are added on every call, so entries 0 and 1 (@AV18vacio and
         // @AV15tbCountry) are always bound.
         AddWhere(sWhereString, "([FGNR] > @AV18vacio)");
         AddWhere(sWhereString, "([tbCountry] = @AV15tbCountry)");
         // RTrim removes trailing spaces first, so a code made only of spaces counts as blank, the
         // same as null or empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22FABFAB)) )
         {
            // A single parenthesized condition on both columns. For example, AV22FABFAB = "AB"
            // keeps rows whose FABFAB or VFABFAB is AB, and all four parameters are bound.
            AddWhere(sWhereString, "([FABFAB] = @AV22FABFAB or [VFABFAB] = @AV22FABFAB)");
         }
         else
         {
            // Blank code: for example, AV22FABFAB = "  " leaves the flags as {0, 0, 1, 1}. The two
            // @AV22FABFAB entries are then skipped, and only the FGNR and tbCountry conditions
            // apply.
            GXv_int4[2] = 1;
            GXv_int4[3] = 1;
         }
         // The gathered conditions follow the FROM clause directly, with no other text between
         // them.
         scmdbuf = scmdbuf + sWhereString;
         // ORDER BY must come after the conditions, and rows are returned in FGNR order.
         scmdbuf = scmdbuf + " ORDER BY [FGNR]";
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

   }

}
