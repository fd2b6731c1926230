/*
 * Gives aepia one read cursor over the country's rows of tagestab: getCursors builds the
 * definition once and wraps it in a ForEachCursor, and getResults copies each fetched row, all 54
 * columns, into the caller's buffers. The country is the only parameter, while the PIAKZ test is a
 * literal in the SQL text. The column order in the SELECT and the slot order in getResults must
 * change together, or values land in the wrong buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of aepia: the vehicles of the country's daily table (tagestab) that carry the
	/// PIA mark (PIAKZ J), by commission number (P000J2).
	/// </summary>
	public class aepia__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions runs first so def is filled before def[0] is read; later calls reuse
		/// the same table.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so one definition is shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000J2;
				// The single parameter is the 3-character country, named to match @AV10tbcountry
				// in the SQL.
				prmP000J2 = new Object[] {
				new ParDef("@AV10tbcountry",GXType.Char,3,0)
				};
				// PIAKZ = 'J' is fixed in the text, so another mark needs a different statement
				// rather than a parameter value; with tbCountry fixed by the WHERE, rows come
				// ordered by FZGKOMM, and WITH (NOLOCK) takes no shared locks on tagestab.
				def= new CursorDef[] {
					new CursorDef("P000J2", "SELECT [tbCountry], [PIAKZ], [FZGKOMM], [FABFAB], [FZGJAHR], [FGNR], [MOTN], [MJGI], [MODELL], [MODBEZ], [MGTMG], [FARBE], [POLSTER], [AUSST], [STAT], [VKZ], [KKZ], [FZGART], [HDLVKDAT], [HDL], [HDLBEZ], [AGENT], [AGENTBEZ], [KDVKDAT], [VNAME], [NNAME], [LKZ], [PLZ], [ORT], [TSANFDAT], [TSDRUCK], [TSNR], [GARDAT], [FAKDAT], [FAKNR], [VKANREDE], [VKTITEL], [VKNACHNAME], [VKVORNAME], [LIEFERWOCHE], [PS], [KW], [HUBR], [TREIB], [TANZ], [GETRIEBE], [ANTRIEB], [VB_STADT], [VB_UEBERLAND], [VB_GESAMT], [CO2], [STANDTAGE_HDL], [FAKTURENWERT_PESOS], [BLANKO_TS_NR] FROM [tagestab] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbcountry) AND ([PIAKZ] = 'J') ORDER BY [tbCountry], [FZGKOMM] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000J2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Reads 54 columns into 106 slots: tbCountry and FZGKOMM take one slot each, and every
		/// other column takes a value slot followed by its null flag. For example BLANKO_TS_NR,
		/// column 54, lands in buf[104] with its flag in buf[105], because columns 1 to 3 fill 4
		/// slots and columns 4 to 53 fill 100.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Only cursor 0 exists; any other number matches no case and leaves buf untouched.
			switch ( cursor )
			{
				// Each slot must be an array of the cast type or an InvalidCastException follows:
				// the six dates (HDLVKDAT, KDVKDAT, TSANFDAT, TSDRUCK, GARDAT, FAKDAT) need
				// DateTime arrays, VB_STADT, VB_UEBERLAND, VB_GESAMT and FAKTURENWERT_PESOS
				// decimal arrays, and BLANKO_TS_NR a long array. The number after a string's
				// column position is the width it is read with, from 1 for PIAKZ and VKZ up to 135
				// for AUSST.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 8);
					((string[]) buf[4])[0] = rslt.getString(4, 2);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 4);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 17);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 20);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 4);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getString(9, 8);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getString(10, 40);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 4);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 4);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 2);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getString(14, 135);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getString(15, 1);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getString(16, 1);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getString(17, 1);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getString(18, 3);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((DateTime[]) buf[34])[0] = rslt.getGXDate(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((string[]) buf[36])[0] = rslt.getString(20, 6);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getString(21, 10);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((string[]) buf[40])[0] = rslt.getString(22, 5);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((string[]) buf[42])[0] = rslt.getString(23, 10);
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					((DateTime[]) buf[44])[0] = rslt.getGXDate(24);
					((bool[]) buf[45])[0] = rslt.wasNull(24);
					((string[]) buf[46])[0] = rslt.getString(25, 20);
					((bool[]) buf[47])[0] = rslt.wasNull(25);
					((string[]) buf[48])[0] = rslt.getString(26, 60);
					((bool[]) buf[49])[0] = rslt.wasNull(26);
					((string[]) buf[50])[0] = rslt.getString(27, 4);
					((bool[]) buf[51])[0] = rslt.wasNull(27);
					((string[]) buf[52])[0] = rslt.getString(28, 10);
					((bool[]) buf[53])[0] = rslt.wasNull(28);
					((string[]) buf[54])[0] = rslt.getString(29, 60);
					((bool[]) buf[55])[0] = rslt.wasNull(29);
					((DateTime[]) buf[56])[0] = rslt.getGXDate(30);
					((bool[]) buf[57])[0] = rslt.wasNull(30);
					((DateTime[]) buf[58])[0] = rslt.getGXDate(31);
					((bool[]) buf[59])[0] = rslt.wasNull(31);
					((string[]) buf[60])[0] = rslt.getString(32, 20);
					((bool[]) buf[61])[0] = rslt.wasNull(32);
					((DateTime[]) buf[62])[0] = rslt.getGXDate(33);
					((bool[]) buf[63])[0] = rslt.wasNull(33);
					((DateTime[]) buf[64])[0] = rslt.getGXDate(34);
					((bool[]) buf[65])[0] = rslt.wasNull(34);
					((string[]) buf[66])[0] = rslt.getString(35, 10);
					((bool[]) buf[67])[0] = rslt.wasNull(35);
					((string[]) buf[68])[0] = rslt.getString(36, 20);
					((bool[]) buf[69])[0] = rslt.wasNull(36);
					((string[]) buf[70])[0] = rslt.getString(37, 20);
					((bool[]) buf[71])[0] = rslt.wasNull(37);
					((string[]) buf[72])[0] = rslt.getString(38, 30);
					((bool[]) buf[73])[0] = rslt.wasNull(38);
					((string[]) buf[74])[0] = rslt.getString(39, 30);
					((bool[]) buf[75])[0] = rslt.wasNull(39);
					((string[]) buf[76])[0] = rslt.getString(40, 8);
					((bool[]) buf[77])[0] = rslt.wasNull(40);
					((string[]) buf[78])[0] = rslt.getString(41, 4);
					((bool[]) buf[79])[0] = rslt.wasNull(41);
					((string[]) buf[80])[0] = rslt.getString(42, 4);
					((bool[]) buf[81])[0] = rslt.wasNull(42);
					((string[]) buf[82])[0] = rslt.getString(43, 5);
					((bool[]) buf[83])[0] = rslt.wasNull(43);
					((string[]) buf[84])[0] = rslt.getString(44, 1);
					((bool[]) buf[85])[0] = rslt.wasNull(44);
					((string[]) buf[86])[0] = rslt.getString(45, 1);
					((bool[]) buf[87])[0] = rslt.wasNull(45);
					((string[]) buf[88])[0] = rslt.getString(46, 3);
					((bool[]) buf[89])[0] = rslt.wasNull(46);
					((string[]) buf[90])[0] = rslt.getString(47, 1);
					((bool[]) buf[91])[0] = rslt.wasNull(47);
					((decimal[]) buf[92])[0] = rslt.getDecimal(48);
					((bool[]) buf[93])[0] = rslt.wasNull(48);
					((decimal[]) buf[94])[0] = rslt.getDecimal(49);
					((bool[]) buf[95])[0] = rslt.wasNull(49);
					((decimal[]) buf[96])[0] = rslt.getDecimal(50);
					((bool[]) buf[97])[0] = rslt.wasNull(50);
					((string[]) buf[98])[0] = rslt.getString(51, 4);
					((bool[]) buf[99])[0] = rslt.wasNull(51);
					((string[]) buf[100])[0] = rslt.getString(52, 4);
					((bool[]) buf[101])[0] = rslt.wasNull(52);
					((decimal[]) buf[102])[0] = rslt.getDecimal(53);
					((bool[]) buf[103])[0] = rslt.wasNull(53);
					((long[]) buf[104])[0] = rslt.getLong(54);
					((bool[]) buf[105])[0] = rslt.wasNull(54);
					// Reaching here means every slot from buf[0] to buf[105] was set for this row,
					// so the caller can read any of them, testing the flag first for a nullable
					// column.
					return;
			}
		}

	}

}
