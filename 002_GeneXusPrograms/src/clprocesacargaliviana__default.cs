/*
 * Defines the four SQL statements a load process runs against the database: an insert and a keyed
 * update on the bericht table, plus inserts into Marcas and MarcasModelo. cursorDefinitions builds
 * the statement texts and their parameter lists once, into a static array. getCursors then wraps
 * each entry in an UpdateCursor in a fixed order, so an index from 0 to 3 selects the statement.
 * Callers bind values by position, so each ParDef list must stay in the same order as the
 * placeholders in its SQL. None of the statements returns rows, which is why getResults reads
 * nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the cursor table used through IDataStoreHelper and holds no per-instance state,
   /// because its only field is static.
   /// </summary>
   public class clprocesacargaliviana__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance because it is static. It stays null until the first getCursors
      /// call fills it, and after that the same four definitions are reused.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Returns a new array of cursors on each call, but every cursor wraps the shared
      /// definitions. Position matters: 0 is the bericht insert, 1 the bericht update, 2 the Marcas
      /// insert and 3 the MarcasModelo insert. Reordering this list or def changes which statement
      /// a caller's index runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run first, because def is null before it and indexing def[0] would throw a
         // NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

 /// <summary>
 /// Builds def only when it is still null, so every call after the first returns at once and keeps
 /// the existing definitions.
 /// </summary>
 private void cursorDefinitions()
 {
    if ( def == null )
     {
       // Parameters for the bericht insert: eight non-nullable key values (Country through Typ),
       // then 38 nullable Int32 measures, in the same order as the VALUES list. That makes 46
       // entries for 46 columns. Sizes follow each column; for example, tbCountry is NVarChar of
       // length 3 and tbArt is Int16 of length 1.
       Object[] prmP00162;
       // Nullable=true is set only on the measure columns, so a null can be bound there, while the
       // eight key columns carry no such flag.
       prmP00162 = new Object[] {
       new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
       new ParDef("@tbDatum",GXType.Date,8,0) ,
       new ParDef("@tbArt",GXType.Int16,1,0) ,
       new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,
       new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
       new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,
       new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,
       new ParDef("@tbTyp",GXType.NVarChar,1,0) ,
       new ParDef("@tbTS_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_BL_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_BL_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_BL_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_AD_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_AD_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_AD_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_F_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_FL_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_FI_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_L_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_E_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_E_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_E_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbSTA_TOEB",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_VJ_TG",GXType.Int32,5,0){Nullable=true}
       };
       // Parameters for the bericht update. The 38 measures come first, in the reverse of the
       // insert order, because that is the order they appear in the SET clause. The eight key
       // columns used in WHERE come last. For example, the first placeholder in the statement is
       // @tbGAR_VJ_TG, so it is also the first entry here, and the last entry is @tbTyp.
       Object[] prmP00163;
       prmP00163 = new Object[] {
       new ParDef("@tbGAR_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbGAR_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbATM_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbSTA_TOEB",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_E_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_E_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_E_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_L_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_FI_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_FL_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_F_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_AD_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_AD_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_AD_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_BL_KD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_BL_HD",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbST_BL_GI",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbVK_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbTS_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
       new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
       new ParDef("@tbDatum",GXType.Date,8,0) ,
       new ParDef("@tbArt",GXType.Int16,1,0) ,
       new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,
       new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
       new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,
       new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,
       new ParDef("@tbTyp",GXType.NVarChar,1,0)
       };
       // Parameters for the Marcas insert: the country and Fabrikat codes as required values, then
       // four nullable descriptive fields. Only six of the ten inserted columns are bound here;
       // the other four take literals written directly into the SQL.
       Object[] prmP00164;
       prmP00164 = new Object[] {
       new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
       new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
       new ParDef("@tbFabrikatName",GXType.NVarChar,30,0){Nullable=true} ,
       new ParDef("@tbFabrikatOrder",GXType.Int16,2,0){Nullable=true} ,
       new ParDef("@tbFabrikatNameShort",GXType.NVarChar,10,0){Nullable=true} ,
       new ParDef("@tbFabrikatEstado",GXType.Int16,1,0){Nullable=true}
       };
       // Parameters for the MarcasModelo insert: the key values country, Fabrikat and ModGrup,
       // then four nullable fields for name, order, group and state. The key sizes (3, 2 and 3)
       // match the same columns in the bericht lists.
       Object[] prmP00165;
       prmP00165 = new Object[] {
       new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
       new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
       new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,
       new ParDef("@tbModGrupName",GXType.NVarChar,30,0){Nullable=true} ,
       new ParDef("@tbModGrupOrder",GXType.Int16,2,0){Nullable=true} ,
       new ParDef("@tbModGrupGrup",GXType.Int16,4,0){Nullable=true} ,
       new ParDef("@tbModGrupEstado",GXType.Int16,1,0){Nullable=true}
       };
       // The order of this array sets the cursor indexes that getCursors hands out. The bericht
       // update adds GX_MASKOBJEXIST to its error mask, while the three inserts use GX_NOMASK
       // alone. The update changes a row only when all eight key columns equal the bound values,
       // so with no matching row it changes nothing. The Marcas insert fills the image column with
       // CONVERT(varbinary(1), '') so the literal matches a binary column type.
       def= new CursorDef[] {
           new CursorDef("P00162", "INSERT INTO [bericht]([tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp], [tbTS_AJ_KJ], [tbTS_AJ_KM], [tbTS_AJ_TG], [tbTS_VJ_KJ], [tbTS_VJ_KM], [tbTS_VJ_TG], [tbVK_AJ_KJ], [tbVK_AJ_KM], [tbVK_AJ_TG], [tbVK_VJ_KJ], [tbVK_VJ_KM], [tbVK_VJ_TG], [tbST_BL_GI], [tbST_BL_HD], [tbST_BL_KD], [tbST_AD_GI], [tbST_AD_HD], [tbST_AD_KD], [tbST_F_GI], [tbST_FL_HD], [tbST_FI_KD], [tbST_L_KD], [tbST_E_GI], [tbST_E_HD], [tbST_E_KD], [tbSTA_TOEB], [tbATM_AJ_KJ], [tbATM_AJ_KM], [tbATM_AJ_TG], [tbATM_VJ_KJ], [tbATM_VJ_KM], [tbATM_VJ_TG], [tbGAR_AJ_KJ], [tbGAR_AJ_KM], [tbGAR_AJ_TG], [tbGAR_VJ_KJ], [tbGAR_VJ_KM], [tbGAR_VJ_TG]) VALUES(@tbCountry, @tbDatum, @tbArt, @tbModGrup, @tbFabrikat, @tbTreibstoff, @tbAntrieb, @tbTyp, @tbTS_AJ_KJ, @tbTS_AJ_KM, @tbTS_AJ_TG, @tbTS_VJ_KJ, @tbTS_VJ_KM, @tbTS_VJ_TG, @tbVK_AJ_KJ, @tbVK_AJ_KM, @tbVK_AJ_TG, @tbVK_VJ_KJ, @tbVK_VJ_KM, @tbVK_VJ_TG, @tbST_BL_GI, @tbST_BL_HD, @tbST_BL_KD, @tbST_AD_GI, @tbST_AD_HD, @tbST_AD_KD, @tbST_F_GI, @tbST_FL_HD, @tbST_FI_KD, @tbST_L_KD, @tbST_E_GI, @tbST_E_HD, @tbST_E_KD, @tbSTA_TOEB, @tbATM_AJ_KJ, @tbATM_AJ_KM, @tbATM_AJ_TG, @tbATM_VJ_KJ, @tbATM_VJ_KM, @tbATM_VJ_TG, @tbGAR_AJ_KJ, @tbGAR_AJ_KM, @tbGAR_AJ_TG, @tbGAR_VJ_KJ, @tbGAR_VJ_KM, @tbGAR_VJ_TG)", GxErrorMask.GX_NOMASK,prmP00162)
          ,new CursorDef("P00163", "UPDATE [bericht] SET [tbGAR_VJ_TG]=@tbGAR_VJ_TG, [tbGAR_VJ_KM]=@tbGAR_VJ_KM, [tbGAR_VJ_KJ]=@tbGAR_VJ_KJ, [tbGAR_AJ_TG]=@tbGAR_AJ_TG, [tbGAR_AJ_KM]=@tbGAR_AJ_KM, [tbGAR_AJ_KJ]=@tbGAR_AJ_KJ, [tbATM_VJ_TG]=@tbATM_VJ_TG, [tbATM_VJ_KM]=@tbATM_VJ_KM, [tbATM_VJ_KJ]=@tbATM_VJ_KJ, [tbATM_AJ_TG]=@tbATM_AJ_TG, [tbATM_AJ_KM]=@tbATM_AJ_KM, [tbATM_AJ_KJ]=@tbATM_AJ_KJ, [tbSTA_TOEB]=@tbSTA_TOEB, [tbST_E_KD]=@tbST_E_KD, [tbST_E_HD]=@tbST_E_HD, [tbST_E_GI]=@tbST_E_GI, [tbST_L_KD]=@tbST_L_KD, [tbST_FI_KD]=@tbST_FI_KD, [tbST_FL_HD]=@tbST_FL_HD, [tbST_F_GI]=@tbST_F_GI, [tbST_AD_KD]=@tbST_AD_KD, [tbST_AD_HD]=@tbST_AD_HD, [tbST_AD_GI]=@tbST_AD_GI, [tbST_BL_KD]=@tbST_BL_KD, [tbST_BL_HD]=@tbST_BL_HD, [tbST_BL_GI]=@tbST_BL_GI, [tbVK_VJ_TG]=@tbVK_VJ_TG, [tbVK_VJ_KM]=@tbVK_VJ_KM, [tbVK_VJ_KJ]=@tbVK_VJ_KJ, [tbVK_AJ_TG]=@tbVK_AJ_TG, [tbVK_AJ_KM]=@tbVK_AJ_KM, [tbVK_AJ_KJ]=@tbVK_AJ_KJ, [tbTS_VJ_TG]=@tbTS_VJ_TG, [tbTS_VJ_KM]=@tbTS_VJ_KM, [tbTS_VJ_KJ]=@tbTS_VJ_KJ, [tbTS_AJ_TG]=@tbTS_AJ_TG, [tbTS_AJ_KM]=@tbTS_AJ_KM, [tbTS_AJ_KJ]=@tbTS_AJ_KJ  WHERE [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbTreibstoff] = @tbTreibstoff and [tbAntrieb] = @tbAntrieb and [tbTyp] = @tbTyp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST,prmP00163)
          ,new CursorDef("P00164", "INSERT INTO [Marcas]([tbCountry], [tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado], [TbFabrikatTipo], [TbFabrikatForum], [TbFabrikatImagen], [TbFabrikatImagen_GXI]) VALUES(@tbCountry, @tbFabrikat, @tbFabrikatName, @tbFabrikatOrder, @tbFabrikatNameShort, @tbFabrikatEstado, '', '', CONVERT(varbinary(1), ''), '')", GxErrorMask.GX_NOMASK,prmP00164)
          ,new CursorDef("P00165", "INSERT INTO [MarcasModelo]([tbCountry], [tbFabrikat], [tbModGrup], [tbModGrupName], [tbModGrupOrder], [tbModGrupGrup], [tbModGrupEstado]) VALUES(@tbCountry, @tbFabrikat, @tbModGrup, @tbModGrupName, @tbModGrupOrder, @tbModGrupGrup, @tbModGrupEstado)", GxErrorMask.GX_NOMASK,prmP00165)
       };
    }
 }

 /// <summary>
 /// Left empty because every cursor here is an UpdateCursor whose statement returns no result set,
 /// so for any cursor index there are no fields to copy into buf.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
       }
 }

}
