/*
 * Supplies the cursor for pactualizavins. The cursor reads Log_Privotro rows together with their
 * schedule state and state group. Its SQL text is not fixed. It is assembled on each call by
 * conditional_P001M2, which getDynamicStatement reaches for cursor 0. That builder always filters
 * by country and by an open final state, and adds filters on Tgt_HDL and on the group indicator
 * only when they apply. getResults then copies the eight selected columns, with null flags, into
 * the caller's buffers.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pactualizavins__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// The casts fix the order of dynConstraints: HDL, operation, three row values,
					// and two country values. Only the first two change the generated text.
					return conditional_P001M2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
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

		/// <summary>
		/// Shared by all instances and built once on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP001M2;
				 prmP001M2 = new Object[] {
				new ParDef("@AV10tbcountry",GXType.Char,3,0) ,
				new ParDef("@AV9Tgt_HDL",GXType.Char,6,0) ,
				new ParDef("@AV46Op",GXType.Char,1,0)
				};
				def= new CursorDef[] {
					new CursorDef("P001M2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001M2, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}
		/// <summary>
		/// Buffer slots follow column order. A null flag follows columns 1 to 5 and column 7;
		/// columns 6 and 8 (country and Sch_Vin) have none. That gives 14 slots for 8 columns.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 1);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 6);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6, 3);
					((string[]) buf[11])[0] = rslt.getString(7, 8);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 17);
					break;
			}
		}

		protected Object[] conditional_P001M2(IGxContext context, string AV9Tgt_HDL ,
                                              string AV46Op ,
                                              string A622Tgt_HDL ,
                                              string A709Sch_GrupoEstadoIndicador ,
                                              short A734Sch_Final ,
                                              string AV10tbcountry ,
                                              string A179tbCountry )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int5;
			GXv_int5 = new short [3];
			Object[] GXv_Object6;
			GXv_Object6 = new Object [2];
			// Both joins are LEFT JOINs, but the later condition T2.[Sch_EstadoFinal] = 0 drops
			// rows with no matching state, because a NULL never equals 0.
			scmdbuf = "SELECT T1.[Sch_EstadoActual] AS Sch_EstadoActual, T2.[Sch_GrupoEstadoID], T2.[Sch_EstadoFinal] AS Sch_Final, T3.[Sch_GrupoEstadoIndicador], T1.[Tgt_HDL], T1.[tbCountry], T1.[Tgt_FZGKOMM], T1.[Sch_Vin] FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
			AddWhere(sWhereString, "(T1.[tbCountry] = @AV10tbcountry)");
			AddWhere(sWhereString, "(T2.[Sch_EstadoFinal] = 0)");
			// Blank HDL: the HDL filter is left out, and slot 1 of GXv_int5 flags @AV9Tgt_HDL, the
			// second parameter, as unused by the text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Tgt_HDL)) )
			{
				AddWhere(sWhereString, "(T1.[Tgt_HDL] = @AV9Tgt_HDL)");
			}
			else
			{
				GXv_int5[1] = 1;
			}
			// Operation "T" matches every indicator, so the indicator filter is dropped and slot 2
			// flags @AV46Op as unused. Example: HDL "" with operation "T" leaves only the country
			// and final-state conditions, with flags [0,1,1].
			if ( StringUtil.StrCmp(AV46Op, "T") != 0 )
			{
				AddWhere(sWhereString, "(T3.[Sch_GrupoEstadoIndicador] = @AV46Op)");
			}
			else
			{
				GXv_int5[2] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry], T1.[Tgt_HDL], T1.[Sch_Vin]";
			// Returns the SQL text together with the parameter flags.
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

	}

}
