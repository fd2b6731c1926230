/*
 * Builds the SQL Server statements behind a brand listing: a paged read of Marcas rows for one
 * country, a count of the same rows, and a read of the brands assigned to one user in
 * ERPUsuarioMarcas. The first two are dynamic; their CursorDef text is only a placeholder.
 * getDynamicStatement dispatches by cursor index to conditional_H00322 or conditional_H00323,
 * which assemble identical WHERE clauses so the count matches the listed rows. getResults then
 * unpacks each fetched row into the caller's typed buffers by cursor index.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   public class mantenedormarcasco__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      protected Object[] conditional_H00322( IGxContext context ,
                                             string A140tbFabrikat ,
                                             string[] aP0_tbFabrikat ,
                                             string AV13TipoAccCod ,
                                             short AV18UsrPerfil ,
                                             string AV11tbCountry ,
                                             string A179tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int5;
         Object[] GXv_Object6;
         scmdbuf = "SELECT ";
         GXv_int5 = new short [4] ;
         GXv_Object6 = new Object [2] ;
         scmdbuf = scmdbuf+" [tbFabrikatEstado], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatName], "+
         " [tbFabrikat], [tbCountry]";
         scmdbuf = scmdbuf+" FROM [Marcas] WITH (NOLOCK)";
         // Country is always a bound parameter, whatever the access rights.
         AddWhere(sWhereString, "([tbCountry] = @AV11tbCountry)");
         // Users whose access code is "ADM" or whose profile is 1 see every brand of the country;
         // anyone else is limited to the brand codes in aP0_tbFabrikat. For example, code "USR"
         // with profile 2 and codes {"AB","CD"} adds a [tbFabrikat] IN clause over those two
         // values.
         if ( ! ( ( StringUtil.StrCmp(AV13TipoAccCod, "ADM") == 0 ) || ( AV18UsrPerfil == 1 ) )
         )
         {
            // The list values are written into the SQL text itself, so the cursor's parameter list
            // stays fixed whatever the list length.
            AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(aP0_tbFabrikat, "[tbFabrikat] IN (", ")") + ")");
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering by the key columns gives the paging below a stable row order.
         scmdbuf = scmdbuf + " ORDER BY [tbCountry], [tbFabrikat]";
         // Skips GXPagingFrom2 rows and returns at most GXPagingTo2; with From2 20 and To2 10 the
         // page holds rows 21 to 30, while To2 of 0 or less takes up to 1e9 rows, i.e. the rest.
         scmdbuf = scmdbuf + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // The result pair is the statement text and a short array sized to the cursor's parameter
         // count, four here and one for the count, left at zero.
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      protected Object[] conditional_H00323( IGxContext context ,
                                             string A140tbFabrikat ,
                                             string[] aP0_tbFabrikat ,
                                             string AV13TipoAccCod ,
                                             short AV18UsrPerfil ,
                                             string AV11tbCountry ,
                                             string A179tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int7;
         Object[] GXv_Object8;
         scmdbuf = "";
         GXv_int7 = new short [1] ;
         GXv_Object8 = new Object [2] ;
         // Same filters as the paged query but with no ordering or paging, so it counts every
         // matching row.
         scmdbuf = "SELECT COUNT(*) FROM [Marcas] WITH (NOLOCK)";
         AddWhere(sWhereString, "([tbCountry] = @AV11tbCountry)");
         if ( ! ( ( StringUtil.StrCmp(AV13TipoAccCod, "ADM") == 0 ) || ( AV18UsrPerfil == 1 ) )
         )
         {
            AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxSqlServer()).ValueList(aP0_tbFabrikat, "[tbFabrikat] IN (", ")") + ")");
         }
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object8[0] = scmdbuf;
         GXv_Object8[1] = GXv_int7;
         return GXv_Object8 ;
      }

      /// <summary>
      /// Cursors 0 and 1 take their SQL from here. dynConstraints must hold, in order: the row's
      /// fabrikat, the allowed brand list, the access code, the profile, the country variable and
      /// the row's country. Otherwise the casts fail.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H00322(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
               case 1 :
                     return conditional_H00323(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
         }
         // Cursor 2 has static SQL and falls through to the base handling.
         return base.getDynamicStatement(cursor, context, dynConstraints);
     }

		public GeneXus.Data.NTier.ICursor [] getCursors( )
		{
			// Builds the static, shared definitions on first use.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor [] {
			    new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			    ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			    ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH00322;
				 // @GXPagingTo2 appears twice in the paged SQL and is listed once per use.
				 prmH00322 = new Object[] {
				new ParDef("@AV11tbCountry",GXType.Char,3,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				} ;
				 Object[] prmH00323;
				 prmH00323 = new Object[] {
				new ParDef("@AV11tbCountry",GXType.Char,3,0)
				} ;
				 // Binds the country and a 30-character user code for the ERPUsuarioMarcas lookup.
				 Object[] prmH00324;
				 prmH00324 = new Object[] {
				new ParDef("@AV11tbCountry",GXType.Char,3,0) ,
				new ParDef("@AV16UsrCod",GXType.Char,30,0)
				} ;
				// Cursors 0 and 1 carry the text "scmdbuf" because their statements come from
				// getDynamicStatement at run time; cursor 2 holds its full SQL here.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00322", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00322,11, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00323", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00323,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00324", "SELECT [UsrCod], [tbCountry], [tbFabrikat] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbCountry and [UsrCod] = @AV16UsrCod ORDER BY [tbCountry], [UsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00324,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column order follows the SELECT list. First come state and order as shorts,
					// the short name up to 10 characters and the name up to 30, each with a null
					// flag. Then come fabrikat (2) and country (3), which have no null flags.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 10);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 30);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 2);
						((string[]) buf[9])[0] = rslt.getString(6, 3);
						return;
					// The single COUNT(*) value, read as a long.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// User code, country and fabrikat in SELECT order, sized 30, 3 and 2.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						return;
			}
		}

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms) ;
      }

   }

}
