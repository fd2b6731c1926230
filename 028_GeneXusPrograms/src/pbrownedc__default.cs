/*
 * Supplies data-store metadata for one statement: an insert of a processed-file row into
 * ERPArchivosProcesados that returns the row's new identity. getCursors builds the definition
 * table once and exposes it as cursor 0. getResults then copies the returned identity into the
 * caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pbrownedc__default : DataStoreHelperBase, IDataStoreHelper
	{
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
				 // Parameter order and types must match the null-flag and value pairs the caller
				 // passes. SELECT SCOPE_IDENTITY() makes the insert return the identity generated
				 // for the new row.
				 def = new CursorDef[] {
					 new CursorDef("P003I2", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoDato, @ArchivoCuerpo); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this, new Object[] {
					new ParDef("@ArchivoNombre", GXType.Char, 151, 0){Nullable=true} ,
					new ParDef("@ArchivoProcesado", GXType.Int16, 1, 0){Nullable=true} ,
					new ParDef("@ArchivoCountry", GXType.Char, 3, 0){Nullable=true} ,
					new ParDef("@ArchivoFecha", GXType.Date, 8, 0){Nullable=true} ,
					new ParDef("@ArchivoMetodo", GXType.Char, 3, 0){Nullable=true} ,
					new ParDef("@ArchivoDato", GXType.Char, 30, 0){Nullable=true} ,
					new ParDef("@ArchivoCuerpo", GXType.VarChar, 12582912, 0){Nullable=true}
					}, 1, GxCacheFrequency.OFF, true, true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 has one int result, the identity, which is written into the first
					// slot of the first buffer array.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, object[] parms ) {
			base.setParameters(cursor, stmt, parms);
			return;
		}

	}

}
