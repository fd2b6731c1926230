/*
 * Supplies the data-access layer with three parameterised SQL inserts: one into the bericht table,
 * one into Marcas and one into MarcasModelo. getCursors calls cursorDefinitions, which builds the
 * statement definitions once into the shared static def array. It then wraps each definition in an
 * UpdateCursor whose position matches its index in def. No statement returns rows, so getResults
 * has nothing to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IDataStoreHelper, so the data-store layer obtains this class's statements through
   /// getCursors and getResults rather than calling the SQL directly.
   /// </summary>
   public class clprocesacarga__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      /// <summary>
      /// Static field shared by every instance; it stays null until the first getCursors call fills
      /// it, and is reused unchanged afterwards.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      /// <summary>
      /// Cursor 0 inserts into bericht, cursor 1 into Marcas, cursor 2 into MarcasModelo;
      /// reordering this array changes which statement each index runs.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
        // Must run before def is indexed below, otherwise the first call would read a null array.
        cursorDefinitions() ;
        return new GeneXus.Data.NTier.ADO.Cursor[] {
         new UpdateCursor(def[0])
        , new UpdateCursor(def[1])
        , new UpdateCursor(def[2])
        };
      }

      private void cursorDefinitions( )
      {
         // Building only when def is null means the parameter arrays and SQL strings are created
         // on the first call and then kept for later calls.
         if ( def == null )
         {
            // Each ParDef gives a placeholder name, type, length and decimal count, in the same
            // order as the placeholders in the bericht VALUES list. The first eight (country,
            // date, Art and five char codes) are not marked Nullable, so they need values. The 38
            // Int32 columns after them are Nullable and accept nulls.
            Object[] prmP00082 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
            new GeneXus.Data.ADO.ParDef("@tbDatum",GXType.Date,8,0) ,
            new GeneXus.Data.ADO.ParDef("@tbArt",GXType.Int16,1,0) ,
            new GeneXus.Data.ADO.ParDef("@tbModGrup",GXType.Char,3,0) ,
            new GeneXus.Data.ADO.ParDef("@tbFabrikat",GXType.Char,2,0) ,
            new GeneXus.Data.ADO.ParDef("@tbTreibstoff",GXType.Char,1,0) ,
            new GeneXus.Data.ADO.ParDef("@tbAntrieb",GXType.Char,1,0) ,
            new GeneXus.Data.ADO.ParDef("@tbTyp",GXType.Char,1,0) ,
            new GeneXus.Data.ADO.ParDef("@tbTS_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbTS_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbTS_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbTS_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbTS_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbTS_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbVK_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbVK_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbVK_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbVK_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbVK_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbVK_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_BL_GI",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_BL_HD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_BL_KD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_AD_GI",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_AD_HD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_AD_KD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_F_GI",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_FL_HD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_FI_KD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_L_KD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_E_GI",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_E_HD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbST_E_KD",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbSTA_TOEB",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbATM_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbATM_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbATM_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbATM_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbATM_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbATM_VJ_TG",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbGAR_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbGAR_AJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbGAR_AJ_TG",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbGAR_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbGAR_VJ_KM",GXType.Int32,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbGAR_VJ_TG",GXType.Int32,5,0){Nullable=true}
            } ;
            // Only six of the ten Marcas columns are bound here. The other four are filled with
            // constants inside the SQL, so a caller never supplies them.
            Object[] prmP00083 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
            new GeneXus.Data.ADO.ParDef("@tbFabrikat",GXType.Char,2,0) ,
            new GeneXus.Data.ADO.ParDef("@tbFabrikatName",GXType.Char,30,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbFabrikatOrder",GXType.Int16,2,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbFabrikatNameShort",GXType.Char,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbFabrikatEstado",GXType.Int16,1,0){Nullable=true}
            } ;
            // All seven MarcasModelo columns are bound, and the array order matches the
            // statement's VALUES list. Only country, Fabrikat and ModGrup are required, since the
            // remaining four are Nullable.
            Object[] prmP00084 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.Char,3,0) ,
            new GeneXus.Data.ADO.ParDef("@tbFabrikat",GXType.Char,2,0) ,
            new GeneXus.Data.ADO.ParDef("@tbModGrup",GXType.Char,3,0) ,
            new GeneXus.Data.ADO.ParDef("@tbModGrupName",GXType.Char,30,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbModGrupOrder",GXType.Int16,2,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbModGrupGrup",GXType.Int16,4,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbModGrupEstado",GXType.Int16,1,0){Nullable=true}
            } ;
            // Adding or renaming a column means changing both the SQL text and the matching
            // parameter array, keeping their order aligned. For example, bericht lists 46 columns,
            // 46 placeholders and 46 ParDef entries. In the Marcas statement, TbFabrikatTipo,
            // TbFabrikatForum and TbFabrikatImagen_GXI receive empty strings. TbFabrikatImagen
            // receives CONVERT(varbinary(1), ''), which turns the empty string into a binary value
            // for that column. GX_NOMASK is passed as the error mask for every statement.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00082", "INSERT INTO [bericht]([tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp], [tbTS_AJ_KJ], [tbTS_AJ_KM], [tbTS_AJ_TG], [tbTS_VJ_KJ], [tbTS_VJ_KM], [tbTS_VJ_TG], [tbVK_AJ_KJ], [tbVK_AJ_KM], [tbVK_AJ_TG], [tbVK_VJ_KJ], [tbVK_VJ_KM], [tbVK_VJ_TG], [tbST_BL_GI], [tbST_BL_HD], [tbST_BL_KD], [tbST_AD_GI], [tbST_AD_HD], [tbST_AD_KD], [tbST_F_GI], [tbST_FL_HD], [tbST_FI_KD], [tbST_L_KD], [tbST_E_GI], [tbST_E_HD], [tbST_E_KD], [tbSTA_TOEB], [tbATM_AJ_KJ], [tbATM_AJ_KM], [tbATM_AJ_TG], [tbATM_VJ_KJ], [tbATM_VJ_KM], [tbATM_VJ_TG], [tbGAR_AJ_KJ], [tbGAR_AJ_KM], [tbGAR_AJ_TG], [tbGAR_VJ_KJ], [tbGAR_VJ_KM], [tbGAR_VJ_TG]) VALUES(@tbCountry, @tbDatum, @tbArt, @tbModGrup, @tbFabrikat, @tbTreibstoff, @tbAntrieb, @tbTyp, @tbTS_AJ_KJ, @tbTS_AJ_KM, @tbTS_AJ_TG, @tbTS_VJ_KJ, @tbTS_VJ_KM, @tbTS_VJ_TG, @tbVK_AJ_KJ, @tbVK_AJ_KM, @tbVK_AJ_TG, @tbVK_VJ_KJ, @tbVK_VJ_KM, @tbVK_VJ_TG, @tbST_BL_GI, @tbST_BL_HD, @tbST_BL_KD, @tbST_AD_GI, @tbST_AD_HD, @tbST_AD_KD, @tbST_F_GI, @tbST_FL_HD, @tbST_FI_KD, @tbST_L_KD, @tbST_E_GI, @tbST_E_HD, @tbST_E_KD, @tbSTA_TOEB, @tbATM_AJ_KJ, @tbATM_AJ_KM, @tbATM_AJ_TG, @tbATM_VJ_KJ, @tbATM_VJ_KM, @tbATM_VJ_TG, @tbGAR_AJ_KJ, @tbGAR_AJ_KM, @tbGAR_AJ_TG, @tbGAR_VJ_KJ, @tbGAR_VJ_KM, @tbGAR_VJ_TG)", GxErrorMask.GX_NOMASK,prmP00082) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00083", "INSERT INTO [Marcas]([tbCountry], [tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado], [TbFabrikatTipo], [TbFabrikatForum], [TbFabrikatImagen], [TbFabrikatImagen_GXI]) VALUES(@tbCountry, @tbFabrikat, @tbFabrikatName, @tbFabrikatOrder, @tbFabrikatNameShort, @tbFabrikatEstado, '', '', CONVERT(varbinary(1), ''), '')", GxErrorMask.GX_NOMASK,prmP00083) ,
                new GeneXus.Data.NTier.ADO.CursorDef("P00084", "INSERT INTO [MarcasModelo]([tbCountry], [tbFabrikat], [tbModGrup], [tbModGrupName], [tbModGrupOrder], [tbModGrupGrup], [tbModGrupEstado]) VALUES(@tbCountry, @tbFabrikat, @tbModGrup, @tbModGrupName, @tbModGrupOrder, @tbModGrupGrup, @tbModGrupEstado)", GxErrorMask.GX_NOMASK,prmP00084)
             };
         }
      }

      /// <summary>
      /// Left empty because all three cursors are INSERT statements with no result columns, so
      /// there are no fields to copy from rslt into buf for any cursor index.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}
