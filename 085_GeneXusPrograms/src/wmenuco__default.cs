/*
 * Supplies the query definitions for a data store helper. There is one parameterized cursor, built
 * once into a static array, that finds a user's active permission rows (status 'S') for a given
 * country, access type and object code. A reader then copies each row's columns into
 * caller-supplied buffers. getCursors must run before results are read, because it triggers the
 * lazy definition step.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Timers;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Http.Client;
using GeneXus.SOAP;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using  GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class wmenuco__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances; cursorDefinitions fills it only on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00372;
				 // Parameter order and lengths (3, 30, 3, 30) match the four placeholders in the
				 // WHERE clause and the column widths read back in getResults.
				 prmH00372 = new Object[] {
				new ParDef("@AV28tbcountry",GXType.VarChar,3,0) ,
				new ParDef("@AV21UsrCod",GXType.VarChar,30,0) ,
				new ParDef("@AV16TipoAccCod",GXType.VarChar,3,0) ,
				new ParDef("@AV17TipoAccObjCod",GXType.VarChar,30,0)
				} ;
				// WITH (NOLOCK) reads without taking shared locks, so the query can see
				// uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("H00372", "SELECT [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [UsrCod], [tbCountry] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE ([tbCountry] = @AV28tbcountry and [UsrCod] = @AV21UsrCod and [TipoAccCod] = @AV16TipoAccCod and [TipoAccObjCod] = @AV17TipoAccObjCod) AND ([TipoAccObjUsuEst] = 'S') ORDER BY [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00372,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read with length 1 and its null flag goes into buf[1]; the remaining
				// columns fill buf[2] through buf[5] in select-list order.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((string[]) buf[3])[0] = rslt.getString(3, 30);
					((string[]) buf[4])[0] = rslt.getString(4, 30);
					((string[]) buf[5])[0] = rslt.getString(5, 3);
					return;
			}
		}

	}

}
