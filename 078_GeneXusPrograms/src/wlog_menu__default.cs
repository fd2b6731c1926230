/*
 * Defines and reads one query: active rows of ERPUsuarioTipoObjetoObjeto that match a country,
 * user, access type and access object. getCursors builds the shared definition first, then wraps
 * it in a ForEachCursor; getResults with cursor 0 copies each fetched row into caller-supplied
 * typed arrays.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class wlog_menu__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {

		/// <summary>
		/// Static, so every instance shares one definition array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new GeneXus.Data.NTier.ICursor[] {
				   new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// The definition is built on the first call only; later calls reuse it.
			if ( ! ( def != null ) )
			{
				// The four char parameters have sizes 3, 30, 3 and 30.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H001Y2", "SELECT [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [UsrCod], [tbCountry] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE ([tbCountry] = @AV28tbcountry and [UsrCod] = @AV21UsrCod and [TipoAccCod] = @AV16TipoAccCod and [TipoAccObjCod] = @AV17TipoAccObjCod) AND ([TipoAccObjUsuEst] = 'S') ORDER BY [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28tbcountry",GXType.Char,3,0) ,new ParDef("@AV21UsrCod",GXType.Char,30,0) ,new ParDef("@AV16TipoAccCod",GXType.Char,3,0) ,new ParDef("@AV17TipoAccObjCod",GXType.Char,30,0)}, 1, GxCacheFrequency.OFF, false ,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// buf[1] holds the null flag for column 1, so the later buffers sit one index past
				// their column numbers: column 2 goes to buf[2], column 5 to buf[5].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((string[]) buf[3])[0] = rslt.getString(3, 30);
					((string[]) buf[4])[0] = rslt.getString(4, 30);
					((string[]) buf[5])[0] = rslt.getString(5, 3);
					break;
			}
		}

	}

}
