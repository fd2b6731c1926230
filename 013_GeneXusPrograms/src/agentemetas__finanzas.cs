/*
 * Supplies the one query of the FINANZAS data store, which looks up a single row in dbo.DTESii by
 * country code and agent code. getCursors builds the definitions on first use and wraps them in a
 * ForEachCursor. getResults copies that row's three columns into the caller's typed buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Mail;
namespace GeneXus.Programs
{
	public class agentemetas__finanzas : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{

		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;
		}

		/// <summary>
		/// Built only while null and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmT000Z22;
				 // Parameter order matches the query's placeholders: a 3-character country code,
				 // then the agent code.
				 prmT000Z22 = new Object[] {
				 new ParDef("@tbCountry",GXType.Char,3,0) ,
				 new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
				 };
				 def= new CursorDef[] {
					new CursorDef("T000Z22", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM dbo.[DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AgenteCodigo] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK, false, this,prmT000Z22,1, GxCacheFrequency.OFF ,true,true )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Buffers must be string[], short[] and long[] in column order. Any other
					// cursor number leaves buf unchanged.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "FINANZAS";
		}

		public agentemetas__finanzas( )
		{
		}

		/// <summary>
		/// Binding is left wholly to the base helper.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

}
