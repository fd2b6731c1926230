/*
 * Defines the three SQL Server cursors used by the accessory check and maps their rows into caller
 * buffers. Cursor 0 (P000W2) gets its SQL at run time. getDynamicStatement sends it to
 * conditional_P000W2, which returns the statement text together with an array that marks which
 * declared parameters that statement leaves out. Cursors 1 and 2 are fixed TOP 1 lookups by part
 * number or by product code. getResults copies each fetched row into the caller's buffers in
 * SELECT column order.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class validaaccesorio__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order gives the cursor indexes 0 to 2 that validaaccesorio uses.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,
			new ForEachCursor(def[1]) ,
			new ForEachCursor(def[2]) };
		}

		/// <summary>
		/// Static, so it is shared by all instances and built only once.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Only AV14busca affects the result; the other arguments are received but not read. With
		/// busca "M", the WHERE holds the model key, the part number and the owner, and every flag
		/// stays 0. With "E" (or anything else), only the model key is filtered and slots 4 and 5
		/// are set to 1.
		/// </summary>
		protected Object[] conditional_P000W2(IGxContext context, String AV14busca ,
                                              String A461ZubPartNumber ,
                                              String AV8VUPRDC ,
                                              String A462ZubOwner ,
                                              String AV10ZubOwner ,
                                              String AV11tbCountry ,
                                              String AV12tbFabrikat ,
                                              String AV15tbModGrup ,
                                              String AV13teModCode ,
                                              String A179tbCountry ,
                                              String A140tbFabrikat ,
                                              String A139tbModGrup ,
                                              String A459teModCode )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Six slots, one per parameter of prmP000W2 in the same order: slot 4 is @AV8VUPRDC
			// and slot 5 is @AV10ZubOwner.
			short[] GXv_int1 = new short[6];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [teModCode], [tbModGrup], [tbFabrikat], [tbCountry], [ZubOwner], [ZubPartNumber] FROM [ErpAccesoriosModelos] WITH (NOLOCK)";
			// AddWhere collects the conditions into sWhereString, which is appended after the FROM
			// clause. The model-key condition is always present.
			AddWhere(sWhereString, "([tbCountry] = @AV11tbCountry and [tbFabrikat] = @AV12tbFabrikat and [tbModGrup] = @AV15tbModGrup and [teModCode] = @AV13teModCode)");
			if ( StringUtil.StrCmp(AV14busca, "M") == 0 )
			{
				AddWhere(sWhereString, "([ZubPartNumber] = @AV8VUPRDC)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Same test as above, so the owner condition is always added or left out together with
			// the part-number condition.
			if ( StringUtil.StrCmp(AV14busca, "M") == 0 )
			{
				AddWhere(sWhereString, "([ZubOwner] = @AV10ZubOwner)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// The ORDER BY is appended after the conditions, so it always ends the statement.
			scmdbuf = scmdbuf + " ORDER BY [tbCountry], [tbFabrikat], [tbModGrup], [teModCode]";
			// Slot 0 holds the SQL text and slot 1 holds the parameter flags.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 0 is dynamic, and other cursors go to the base class. dynConstraints must
		/// arrive in the same order as the array that validaaccesorio passes to dynParam.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
							return conditional_P000W2(context, (String)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Runs only while def is null, so the definitions are built on the first getCursors call.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000W3;
				 prmP000W3 = new Object[] {
				new ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV8VUPRDC",GXType.NChar,35,0)
				} ;
				 Object[] prmP000W4;
				 prmP000W4 = new Object[] {
				new ParDef("@AV8VUPRDC",GXType.NChar,35,0)
				} ;
				 // Bound by position: the order of these parameters must match the six values
				 // passed to execute for cursor 0 and the flag slots of conditional_P000W2.
				 Object[] prmP000W2;
				 prmP000W2 = new Object[] {
				new ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV12tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@AV15tbModGrup",GXType.NChar,3,0) ,
				new ParDef("@AV13teModCode",GXType.NChar,8,0) ,
				new ParDef("@AV8VUPRDC",GXType.NChar,35,0) ,
				new ParDef("@AV10ZubOwner",GXType.NChar,5,0)
				} ;
				 // P000W2 carries the text "scmdbuf" instead of SQL, because its statement comes
				 // from getDynamicStatement. P000W3 and P000W4 use TOP 1, so each returns at most
				 // one row.
				 def= new CursorDef[] {
					new CursorDef("P000W2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000W2, 100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000W3", "SELECT TOP 1 [tbCountry], [ZubPartNumber], [FzgTime], [ZubOwner], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpAccesoriosModelos] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbCountry and [ZubPartNumber] = @AV8VUPRDC ORDER BY [tbCountry], [ZubPartNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000W3, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000W4", "SELECT TOP 1 [VUPRDC], [VUAGRP] FROM [IBS_Z3OVU2] WITH (NOLOCK) WHERE [VUPRDC] = @AV8VUPRDC ORDER BY [VUPRDC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000W4, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Writes the current row into one-element arrays. The buffer order must match the arrays
		/// that validaaccesorio.initialize gives to the provider.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Six strings read with the lengths 8, 3, 2, 3, 5 and 25.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 8);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						((String[]) buf[2])[0] = rslt.getString(3, 2);
						((String[]) buf[3])[0] = rslt.getString(4, 3);
						((String[]) buf[4])[0] = rslt.getString(5, 5);
						((String[]) buf[5])[0] = rslt.getString(6, 25);
						return;
					// FzgTime is read as a long and followed by its null flag, so seven columns
					// fill eight slots.
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((String[]) buf[1])[0] = rslt.getString(2, 25);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((String[]) buf[4])[0] = rslt.getString(4, 5);
						((String[]) buf[5])[0] = rslt.getString(5, 2);
						((String[]) buf[6])[0] = rslt.getString(6, 3);
						((String[]) buf[7])[0] = rslt.getString(7, 8);
						return;
					// The product code is read with 35 characters and VUAGRP with 4.
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 35);
						((String[]) buf[1])[0] = rslt.getString(2, 4);
						return;
			}
		}

	}

}
