/*
 * Defines the single read-only cursor P00302 that aplog_tareas uses. It selects the CCSGrupoLista
 * rows of one country with CCSEstado 0 whose group is not 'cod_chile'. getResults copies each
 * fetched row into the one-element buffers that aplog_tareas registers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class aplog_tareas__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// def is static and built on first use, so every instance shares one set of cursor
			// definitions.
			if ( def == null )
			{
				Object[] prmP00302;
				 prmP00302 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.Char,3,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00302", "SELECT [tbCountry], [CCSEstado], [CCSGrupoID], [CCSCodigo] FROM [CCSGrupoLista] WITH (NOLOCK) WHERE ([tbCountry] = @AV8tbCountry and [CCSEstado] = 0) AND ([CCSGrupoID] <> 'cod_chile') ORDER BY [tbCountry], [CCSEstado], [CCSCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00302, 100,GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the buffers in column order: country (3 chars), CCSEstado with its null
				// flag, group ID (20 chars), then the integer code.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					((int[]) buf[4])[0] = rslt.getInt(4);
					break;
			}
		}

	}

}
