/*
 * Builds and runs one query over the PR codes, joined to their revision, family and category.
 * getDynamicStatement sends cursor 0 to conditional_P002C2, which assembles the SQL text at run
 * time from three description filters and returns it together with a flag array. getCursors wraps
 * the shared definition, which is built once and whose seven parameters line up with those flags
 * by position. getResults then copies each fetched row into the caller's buffers in select-list
 * order.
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
   /// Holds the SQL of aecodigopr: the PR codes with their category, family and revision, the
   /// codes compared by their start and each description, when given, by any part (P002C2).
   /// </summary>
   public class aecodigopr__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-slot array: the SQL text, and a short[7] whose slots follow the seven ParDef
      /// entries of cursorDefinitions. The four code conditions are always in the WHERE clause.
      /// Each description condition is added only when its argument is non-blank after RTrim. When
      /// it is not added, its slot is set to 1, which is how this method flags a parameter whose
      /// placeholder it left out of the text.
      /// </summary>
      protected Object[] conditional_P002C2( IGxContext context ,
                                             string AV3CategoriaDescripcion ,
                                             string AV5FamiliaDescripcion ,
                                             string AV8RevisionDescripcion )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         // Revision is a LEFT JOIN, so a code with no matching revision still comes back, with a
         // null RevisionDescripcion. Familia and Categoria are inner joins, so a code that lacks
         // either one is dropped.
         scmdbuf = "SELECT T2.[RevisionDescripcion], T1.[RevisionCodigo], T1.[PRCodigo], T3.[FamiliaDescripcion], T1.[FamiliaCodigo], T4.[CategoriaDescripcion], T1.[CategoriaCodigo], T1.[FABFAB] FROM ((([CodigosPR] T1 WITH (NOLOCK) LEFT JOIN [Revision] T2 WITH (NOLOCK) ON T2.[RevisionCodigo] = T1.[RevisionCodigo]) INNER JOIN [Familia] T3 WITH (NOLOCK) ON T3.[FamiliaCodigo] = T1.[FamiliaCodigo]) INNER JOIN [Categoria] T4 WITH (NOLOCK) ON T4.[CategoriaCodigo] = T1.[CategoriaCodigo])";
         AddWhere(sWhereString, "(T1.[CategoriaCodigo] like @lV2CategoriaCodigo)");
         AddWhere(sWhereString, "(T1.[FamiliaCodigo] like @lV4FamiliaCodigo)");
         AddWhere(sWhereString, "(T1.[RevisionCodigo] like @lV7RevisionCodigo)");
         AddWhere(sWhereString, "(T1.[PRCodigo] like @lV6PRCodigo)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV3CategoriaDescripcion)) )
         {
            // The match ignores case and finds the text anywhere: both sides are upper-cased, and
            // the parameter is trimmed at both ends before the % wildcards are added. Example: "
            // tor " becomes %TOR% and matches the description "Motores".
            AddWhere(sWhereString, "(UPPER(T4.[CategoriaDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV3CategoriaDescripcion))) + '%')");
         }
         else
         {
            // Slot 4 is @lV3CategoriaDescripcion in the ParDef list. Slots 5 and 6 below match the
            // family and revision description parameters in the same way.
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5FamiliaDescripcion)) )
         {
            AddWhere(sWhereString, "(UPPER(T3.[FamiliaDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV5FamiliaDescripcion))) + '%')");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8RevisionDescripcion)) )
         {
            // A revision filter also removes codes whose LEFT JOIN found no revision, because a
            // null description never satisfies LIKE.
            AddWhere(sWhereString, "(UPPER(T2.[RevisionDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV8RevisionDescripcion))) + '%')");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[FABFAB], T1.[CategoriaCodigo], T1.[FamiliaCodigo], T1.[PRCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// dynConstraints must hold the category, family and revision descriptions as strings, in
      /// that order. Any cursor other than 0 falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P002C2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002C2;
            prmP002C2 = new Object[] {
            new ParDef("@lV2CategoriaCodigo",GXType.NVarChar,4,0) ,
            new ParDef("@lV4FamiliaCodigo",GXType.NVarChar,3,0) ,
            new ParDef("@lV7RevisionCodigo",GXType.NVarChar,4,0) ,
            new ParDef("@lV6PRCodigo",GXType.NVarChar,3,0) ,
            new ParDef("@lV3CategoriaDescripcion",GXType.NVarChar,30,0) ,
            new ParDef("@lV5FamiliaDescripcion",GXType.NVarChar,45,0) ,
            new ParDef("@lV8RevisionDescripcion",GXType.NVarChar,200,0)
            };
            def= new CursorDef[] {
                new CursorDef("P002C2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the select list, with a wasNull flag right after each of the
               // three description columns that can be null. The string widths read here match the
               // ParDef sizes (200, 4, 3, 45, 3, 30, 4), and FABFAB is read with width 2.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 200);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 4);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 45);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 3);
                  ((string[]) buf[8])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 4);
                  ((string[]) buf[11])[0] = rslt.getString(8, 2);
                  return;
         }
      }

   }

}
