/*
 * Defines two read-only SQL Server queries and copies their rows into caller buffers for a GeneXus
 * data layer. getCursors builds the shared definitions once and wraps each one in a ForEachCursor.
 * Cursor 0 lists a user's brand links in a country whose brand state is 0. Cursor 1 reads 148
 * columns from tagestab and has no fixed SQL: getDynamicStatement sends it to conditional_P000K3,
 * which builds the text from a brand list and an optional MJGI filter. getResults copies each
 * fetched row into buffer slots whose order must match the SELECT lists exactly.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using GeneXus.Data.NTier;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The only field is the static def array, so it is built with the first instance as the helper
	/// passed to each CursorDef, and later instances reuse those same definitions.
	/// </summary>
	public class aebravarex__default : DataStoreHelperBase , IDataStoreHelper
	{

	/// <summary>
	/// Returns a new cursor array on each call, but both cursors wrap the shared static
	/// definitions.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must run before def is indexed below, since on the first call def is still null and
		// def[0] would throw a NullReferenceException.
		cursorDefinitions();
		// Index 0 wraps P000K2 and index 1 wraps P000K3; these positions are the cursor numbers
		// that getDynamicStatement and getResults switch on, so reordering def means changing all
		// three places.
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		};
	}

	/// <summary>
	/// Static, so every instance of this helper shares the one array; it stays null until the first
	/// getCursors call.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Guards the one-time build, so later calls reuse the existing definitions and edits to
		// the SQL or parameters below only take effect when def is first built in the process.
		if ( def == null )
		{
			 Object[] prmP000K2;
			 // Parameters for P000K2 in binding order: a 3-character country and a 30-character
			 // user code, matching the @ names in its WHERE clause.
			 prmP000K2 = new Object[] {
			new ParDef("@AV11tbcountry",GXType.Char,3,0) ,
			new ParDef("@AV13SdtParametros__Usrcod",GXType.Char,30,0)
			};
			 Object[] prmP000K3;
			 // Parameters for P000K3; the short array returned by conditional_P000K3 has one slot
			 // per entry here, so its index 1 refers to @AV17MJGI.
			 prmP000K3 = new Object[] {
			new ParDef("@AV11tbcountry",GXType.Char,3,0) ,
			new ParDef("@AV17MJGI",GXType.Char,4,0)
			};
			// P000K2 joins the user-brand links to Marcas on both country and brand, keeps only
			// brands whose tbFabrikatEstado is 0, and reads with NOLOCK. P000K3 carries only the
			// text scmdbuf because its real statement is produced at run time through
			// getDynamicStatement.
			def= new CursorDef[] {
					new CursorDef("P000K2", "SELECT T2.[tbFabrikatEstado], T1.[UsrCod], T1.[tbCountry], T1.[tbFabrikat] FROM ([ERPUsuarioMarcas] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[tbFabrikat] = T1.[tbFabrikat]) WHERE (T1.[tbCountry] = @AV11tbcountry and T1.[UsrCod] = @AV13SdtParametros__Usrcod) AND (T2.[tbFabrikatEstado] = 0) ORDER BY T1.[tbCountry], T1.[UsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000K2,100,GxCacheFrequency.OFF,false,false)
			,new CursorDef("P000K3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000K3,100,GxCacheFrequency.OFF,false,false)
			};
		}
	}

	protected Object[] conditional_P000K3(IGxContext context, String A4FABFAB ,
			String[] aP0_tbFabrikat ,
			String AV17MJGI ,
			String A9MJGI ,
			String AV11tbcountry ,
			String A179tbCountry )
	{
		// Collects the WHERE conditions; cmdBuffer gets no WHERE keyword of its own, so the whole
		// clause comes from this builder through AddWhere.
		StringBuilder whereString = new StringBuilder();
		// Both entries start at 0, and only the MJGI branch below changes one.
		short[] GXv_int1 = new short[2];
		Object[] GXv_Object2 = new Object[2];
		// The column order here fixes the read order in getResults case 1; inserting or moving a
		// column shifts every later buffer index there.
		String cmdBuffer="SELECT [LIEFERWOCHE], [PS], [KW], [HUBR], [TREIB], [TANZ], [GETRIEBE], [ANTRIEB], [NOVA], [VB_STADT], [VB_UEBERLAND], [VB_GESAMT], [CO2], [PART], [PGWE], [NOX], [VARIA], [ZP8], [FIN_ART], [ZOLLSTATUS], [ZOLLTEXT], [FKDICO], [FOBPREIS], [FKDUID], [FAKTURA_SUMME], [GI_FOBPREIS], [STANDTAGE_GI], [STANDTAGE_HDL], [FORUM], [FAKTURENWERT_PESOS], [FARBBEZEICHNUNG], [BLANKO_TS_NR], [VERSION], [HZL_GESGEWICHT], [HZL_NUTZLAST], [FCPCPART], [FZAMJCOM], [FVDVSA], [FVDLNR], [FVDTNR], [FZGWERK], [FGLCDWBEZ], [FPRSVKBHDL], [BRABRCD], [FZATIND], [FTECHFZGKL], [FWRWRPR_FRIN_SUM], [FKDBRAN], [MJGI], [FABFAB], [tbCountry], [FZGKOMM], [FZGJAHR], [FGNR], [MOTN], [MJVW], [MODELL], [MODBEZ], [MGTMG], [FARBE], [POLSTER], [AUSST], [STAT], [GIEIN], [PLANJW], [ESGW], [ASGW], [PRODJW], [PRODDAT], [PRODNR], [BESTELLDAT], [EINPLDAT], [UEBDAT], [BESTAETDAT], [TRANSDAT], [VKZ], [KKZ], [TSKZ], [FAKTKZ], [FZGART], [HDLVKDAT], [HDLZUSTDAT], [HDLUEBDAT], [VERBUND], [HDL], [PIAKZ], [HDLBEZ], [AGENT], [AGENTBEZ], [VERM], [VERMBEZ], [HDLPREIS], [KDPREIS], [VKNR], [KDVKDAT], [ANREDE], [TITEL], [VNAME], [NNAME], [LKZ], [PLZ], [ORT], [BANR], [GANR], [TSANFDAT], [TSDRUCK], [TSNR], [GARDAT], [GARDATV], [STRASSE], [VVODAT], [VWWREDAT], [VWWRENR], [FAKDAT], [FAKNR], [SPANNDAT], [FAKTPREISDAT], [FAKTZWANGDAT], [SOZBRANCHE], [SOZBTXT], [SOZSTAMM], [SOZGEB], [SOZVORW], [SOZMARKE], [SOZFTXT], [SOZVMOD], [SOZMTXT], [SOZTAUSCH], [SOZVBJ], [SOZART], [VKANREDE], [VKTITEL], [VKNACHNAME], [VKVORNAME], [VKNRV], [KDVKDATV], [ANREDEV], [TITELV], [VNAMEV], [NNAMEV], [LKZV], [PLZV], [ORTV], [STRASSEV], [GJAHR], [GMON], [WERKSZONE], [HDLZONE] FROM [tagestab] WITH (NOLOCK)";
		// The country condition is added on every call and stays parameterised.
		AddWhere(whereString, "([tbCountry] = @AV11tbcountry)");
		// The brand list is written into the SQL text by ValueList instead of being bound, so the
		// statement text differs for each distinct list of brands.
		AddWhere(whereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(aP0_tbFabrikat, "[FABFAB] IN (", ")") + ")");
		if ( StringUtil.StrCmp(AV17MJGI, "TODO") != 0 )
		{
			// Bound through the @AV17MJGI placeholder, so the value is passed as a parameter and
			// not pasted into the text.
			AddWhere(whereString, "([MJGI] = @AV17MJGI)");
		}
		else
		{
			// Flags slot 1, @AV17MJGI, because the text now has no placeholder for it.
			GXv_int1[1] = 1;
		}
		cmdBuffer += whereString;
		// Since the filter fixes the country, the rows come grouped by MJGI and then by brand.
		cmdBuffer += " ORDER BY [tbCountry], [MJGI], [FABFAB]";
		// The caller reads slot 0 as the SQL text and slot 1 as the per-parameter flags, so these
		// positions must not change.
		GXv_Object2[0] = cmdBuffer;
		GXv_Object2[1] = GXv_int1;
		return GXv_Object2 ;
	}

	/// <summary>
	/// Called for cursors whose SQL is built at run time; only cursor 1 is handled here, and any
	/// other index goes to the base implementation.
	/// </summary>
	public override Object[] getDynamicStatement( int cursor ,
			 IGxContext context ,
			 Object [] dynConstraints )
	{
		switch ( cursor )
		{
			case 1 :
				// dynConstraints must hold six entries of these types in this order: a string, the
				// brand string array, AV17MJGI, two more strings, then the country. A wrong type
				// fails with InvalidCastException at its cast, and fewer entries fail with
				// IndexOutOfRangeException.
				return conditional_P000K3(context, (String)dynConstraints[0] , (String[])dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	/// <summary>
	/// Copies the current row of the given cursor into buf. Each slot is a one-element typed array
	/// owned by the caller, and each value lands in element 0.
	/// </summary>
	public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
	{
		// A cursor index other than 0 or 1 matches no case and leaves buf untouched.
		switch ( cursor )
		{
			// Five slots for P000K2 in SELECT order: buf[0] is the short tbFabrikatEstado with its
			// null flag in buf[1]. Then come UsrCod, tbCountry and tbFabrikat as strings of length
			// 30, 3 and 2, with no null flags.
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 30);
				((String[]) buf[3])[0] = rslt.getString(3, 3);
				((String[]) buf[4])[0] = rslt.getString(4, 2);
				break;
			// Reads 148 columns into 294 slots. For columns 1 to 50, column i goes to buf[2i-2]
			// with its null flag in buf[2i-1]; for example, column 10, VB_STADT, fills buf[18] and
			// buf[19]. Columns 51 (tbCountry) and 52 (FZGKOMM) take buf[100] and buf[101] with no
			// flag. From column 53 on, the value therefore sits at buf[2i-4]; for example, column
			// 148 goes to buf[292] with its flag in buf[293].
			case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 8);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 4);
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((String[]) buf[4])[0] = rslt.getString(3, 4);
				((bool[]) buf[5])[0] = rslt.wasNull(3);
				((String[]) buf[6])[0] = rslt.getString(4, 5);
				((bool[]) buf[7])[0] = rslt.wasNull(4);
				((String[]) buf[8])[0] = rslt.getString(5, 1);
				((bool[]) buf[9])[0] = rslt.wasNull(5);
				((String[]) buf[10])[0] = rslt.getString(6, 1);
				((bool[]) buf[11])[0] = rslt.wasNull(6);
				((String[]) buf[12])[0] = rslt.getString(7, 3);
				((bool[]) buf[13])[0] = rslt.wasNull(7);
				((String[]) buf[14])[0] = rslt.getString(8, 1);
				((bool[]) buf[15])[0] = rslt.wasNull(8);
				((String[]) buf[16])[0] = rslt.getString(9, 20);
				((bool[]) buf[17])[0] = rslt.wasNull(9);
				((Decimal[]) buf[18])[0] = rslt.getDecimal(10);
				((bool[]) buf[19])[0] = rslt.wasNull(10);
				((Decimal[]) buf[20])[0] = rslt.getDecimal(11);
				((bool[]) buf[21])[0] = rslt.wasNull(11);
				((Decimal[]) buf[22])[0] = rslt.getDecimal(12);
				((bool[]) buf[23])[0] = rslt.wasNull(12);
				((String[]) buf[24])[0] = rslt.getString(13, 4);
				((bool[]) buf[25])[0] = rslt.wasNull(13);
				((String[]) buf[26])[0] = rslt.getString(14, 20);
				((bool[]) buf[27])[0] = rslt.wasNull(14);
				((String[]) buf[28])[0] = rslt.getString(15, 1);
				((bool[]) buf[29])[0] = rslt.wasNull(15);
				((Decimal[]) buf[30])[0] = rslt.getDecimal(16);
				((bool[]) buf[31])[0] = rslt.wasNull(16);
				((String[]) buf[32])[0] = rslt.getString(17, 30);
				((bool[]) buf[33])[0] = rslt.wasNull(17);
				((DateTime[]) buf[34])[0] = rslt.getGXDate(18);
				((bool[]) buf[35])[0] = rslt.wasNull(18);
				((String[]) buf[36])[0] = rslt.getString(19, 20);
				((bool[]) buf[37])[0] = rslt.wasNull(19);
				((String[]) buf[38])[0] = rslt.getString(20, 20);
				((bool[]) buf[39])[0] = rslt.wasNull(20);
				((String[]) buf[40])[0] = rslt.getString(21, 60);
				((bool[]) buf[41])[0] = rslt.wasNull(21);
				((String[]) buf[42])[0] = rslt.getString(22, 15);
				((bool[]) buf[43])[0] = rslt.wasNull(22);
				((String[]) buf[44])[0] = rslt.getString(23, 20);
				((bool[]) buf[45])[0] = rslt.wasNull(23);
				((String[]) buf[46])[0] = rslt.getString(24, 15);
				((bool[]) buf[47])[0] = rslt.wasNull(24);
				((Decimal[]) buf[48])[0] = rslt.getDecimal(25);
				((bool[]) buf[49])[0] = rslt.wasNull(25);
				((Decimal[]) buf[50])[0] = rslt.getDecimal(26);
				((bool[]) buf[51])[0] = rslt.wasNull(26);
				((String[]) buf[52])[0] = rslt.getString(27, 4);
				((bool[]) buf[53])[0] = rslt.wasNull(27);
				((String[]) buf[54])[0] = rslt.getString(28, 4);
				((bool[]) buf[55])[0] = rslt.wasNull(28);
				((String[]) buf[56])[0] = rslt.getString(29, 10);
				((bool[]) buf[57])[0] = rslt.wasNull(29);
				((Decimal[]) buf[58])[0] = rslt.getDecimal(30);
				((bool[]) buf[59])[0] = rslt.wasNull(30);
				((String[]) buf[60])[0] = rslt.getString(31, 60);
				((bool[]) buf[61])[0] = rslt.wasNull(31);
				((long[]) buf[62])[0] = rslt.getLong(32);
				((bool[]) buf[63])[0] = rslt.wasNull(32);
				((String[]) buf[64])[0] = rslt.getString(33, 20);
				((bool[]) buf[65])[0] = rslt.wasNull(33);
				((int[]) buf[66])[0] = rslt.getInt(34);
				((bool[]) buf[67])[0] = rslt.wasNull(34);
				((int[]) buf[68])[0] = rslt.getInt(35);
				((bool[]) buf[69])[0] = rslt.wasNull(35);
				((String[]) buf[70])[0] = rslt.getString(36, 2);
				((bool[]) buf[71])[0] = rslt.wasNull(36);
				((String[]) buf[72])[0] = rslt.getString(37, 4);
				((bool[]) buf[73])[0] = rslt.wasNull(37);
				((String[]) buf[74])[0] = rslt.getString(38, 1);
				((bool[]) buf[75])[0] = rslt.wasNull(38);
				((long[]) buf[76])[0] = rslt.getLong(39);
				((bool[]) buf[77])[0] = rslt.wasNull(39);
				((String[]) buf[78])[0] = rslt.getString(40, 30);
				((bool[]) buf[79])[0] = rslt.wasNull(40);
				((String[]) buf[80])[0] = rslt.getString(41, 2);
				((bool[]) buf[81])[0] = rslt.wasNull(41);
				((String[]) buf[82])[0] = rslt.getString(42, 30);
				((bool[]) buf[83])[0] = rslt.wasNull(42);
				((Decimal[]) buf[84])[0] = rslt.getDecimal(43);
				((bool[]) buf[85])[0] = rslt.wasNull(43);
				((long[]) buf[86])[0] = rslt.getLong(44);
				((bool[]) buf[87])[0] = rslt.wasNull(44);
				((String[]) buf[88])[0] = rslt.getString(45, 1);
				((bool[]) buf[89])[0] = rslt.wasNull(45);
				((String[]) buf[90])[0] = rslt.getString(46, 10);
				((bool[]) buf[91])[0] = rslt.wasNull(46);
				((Decimal[]) buf[92])[0] = rslt.getDecimal(47);
				((bool[]) buf[93])[0] = rslt.wasNull(47);
				((String[]) buf[94])[0] = rslt.getString(48, 30);
				((bool[]) buf[95])[0] = rslt.wasNull(48);
				((String[]) buf[96])[0] = rslt.getString(49, 4);
				((bool[]) buf[97])[0] = rslt.wasNull(49);
				((String[]) buf[98])[0] = rslt.getString(50, 2);
				((bool[]) buf[99])[0] = rslt.wasNull(50);
				((String[]) buf[100])[0] = rslt.getString(51, 3);
				((String[]) buf[101])[0] = rslt.getString(52, 8);
				((String[]) buf[102])[0] = rslt.getString(53, 4);
				((bool[]) buf[103])[0] = rslt.wasNull(53);
				((String[]) buf[104])[0] = rslt.getString(54, 17);
				((bool[]) buf[105])[0] = rslt.wasNull(54);
				((String[]) buf[106])[0] = rslt.getString(55, 20);
				((bool[]) buf[107])[0] = rslt.wasNull(55);
				((String[]) buf[108])[0] = rslt.getString(56, 4);
				((bool[]) buf[109])[0] = rslt.wasNull(56);
				((String[]) buf[110])[0] = rslt.getString(57, 8);
				((bool[]) buf[111])[0] = rslt.wasNull(57);
				((String[]) buf[112])[0] = rslt.getString(58, 40);
				((bool[]) buf[113])[0] = rslt.wasNull(58);
				((String[]) buf[114])[0] = rslt.getString(59, 4);
				((bool[]) buf[115])[0] = rslt.wasNull(59);
				((String[]) buf[116])[0] = rslt.getString(60, 4);
				((bool[]) buf[117])[0] = rslt.wasNull(60);
				((String[]) buf[118])[0] = rslt.getString(61, 2);
				((bool[]) buf[119])[0] = rslt.wasNull(61);
				((String[]) buf[120])[0] = rslt.getString(62, 135);
				((bool[]) buf[121])[0] = rslt.wasNull(62);
				((String[]) buf[122])[0] = rslt.getString(63, 1);
				((bool[]) buf[123])[0] = rslt.wasNull(63);
				((DateTime[]) buf[124])[0] = rslt.getGXDate(64);
				((bool[]) buf[125])[0] = rslt.wasNull(64);
				((String[]) buf[126])[0] = rslt.getString(65, 4);
				((bool[]) buf[127])[0] = rslt.wasNull(65);
				((String[]) buf[128])[0] = rslt.getString(66, 4);
				((bool[]) buf[129])[0] = rslt.wasNull(66);
				((String[]) buf[130])[0] = rslt.getString(67, 4);
				((bool[]) buf[131])[0] = rslt.wasNull(67);
				((String[]) buf[132])[0] = rslt.getString(68, 4);
				((bool[]) buf[133])[0] = rslt.wasNull(68);
				((DateTime[]) buf[134])[0] = rslt.getGXDate(69);
				((bool[]) buf[135])[0] = rslt.wasNull(69);
				((String[]) buf[136])[0] = rslt.getString(70, 7);
				((bool[]) buf[137])[0] = rslt.wasNull(70);
				((DateTime[]) buf[138])[0] = rslt.getGXDate(71);
				((bool[]) buf[139])[0] = rslt.wasNull(71);
				((DateTime[]) buf[140])[0] = rslt.getGXDate(72);
				((bool[]) buf[141])[0] = rslt.wasNull(72);
				((DateTime[]) buf[142])[0] = rslt.getGXDate(73);
				((bool[]) buf[143])[0] = rslt.wasNull(73);
				((DateTime[]) buf[144])[0] = rslt.getGXDate(74);
				((bool[]) buf[145])[0] = rslt.wasNull(74);
				((DateTime[]) buf[146])[0] = rslt.getGXDate(75);
				((bool[]) buf[147])[0] = rslt.wasNull(75);
				((String[]) buf[148])[0] = rslt.getString(76, 1);
				((bool[]) buf[149])[0] = rslt.wasNull(76);
				((String[]) buf[150])[0] = rslt.getString(77, 1);
				((bool[]) buf[151])[0] = rslt.wasNull(77);
				((String[]) buf[152])[0] = rslt.getString(78, 1);
				((bool[]) buf[153])[0] = rslt.wasNull(78);
				((String[]) buf[154])[0] = rslt.getString(79, 1);
				((bool[]) buf[155])[0] = rslt.wasNull(79);
				((String[]) buf[156])[0] = rslt.getString(80, 3);
				((bool[]) buf[157])[0] = rslt.wasNull(80);
				((DateTime[]) buf[158])[0] = rslt.getGXDate(81);
				((bool[]) buf[159])[0] = rslt.wasNull(81);
				((DateTime[]) buf[160])[0] = rslt.getGXDate(82);
				((bool[]) buf[161])[0] = rslt.wasNull(82);
				((DateTime[]) buf[162])[0] = rslt.getGXDate(83);
				((bool[]) buf[163])[0] = rslt.wasNull(83);
				((String[]) buf[164])[0] = rslt.getString(84, 6);
				((bool[]) buf[165])[0] = rslt.wasNull(84);
				((String[]) buf[166])[0] = rslt.getString(85, 6);
				((bool[]) buf[167])[0] = rslt.wasNull(85);
				((String[]) buf[168])[0] = rslt.getString(86, 1);
				((bool[]) buf[169])[0] = rslt.wasNull(86);
				((String[]) buf[170])[0] = rslt.getString(87, 10);
				((bool[]) buf[171])[0] = rslt.wasNull(87);
				((String[]) buf[172])[0] = rslt.getString(88, 5);
				((bool[]) buf[173])[0] = rslt.wasNull(88);
				((String[]) buf[174])[0] = rslt.getString(89, 10);
				((bool[]) buf[175])[0] = rslt.wasNull(89);
				((String[]) buf[176])[0] = rslt.getString(90, 20);
				((bool[]) buf[177])[0] = rslt.wasNull(90);
				((String[]) buf[178])[0] = rslt.getString(91, 20);
				((bool[]) buf[179])[0] = rslt.wasNull(91);
				((Decimal[]) buf[180])[0] = rslt.getDecimal(92);
				((bool[]) buf[181])[0] = rslt.wasNull(92);
				((Decimal[]) buf[182])[0] = rslt.getDecimal(93);
				((bool[]) buf[183])[0] = rslt.wasNull(93);
				((String[]) buf[184])[0] = rslt.getString(94, 3);
				((bool[]) buf[185])[0] = rslt.wasNull(94);
				((DateTime[]) buf[186])[0] = rslt.getGXDate(95);
				((bool[]) buf[187])[0] = rslt.wasNull(95);
				((String[]) buf[188])[0] = rslt.getString(96, 1);
				((bool[]) buf[189])[0] = rslt.wasNull(96);
				((String[]) buf[190])[0] = rslt.getString(97, 20);
				((bool[]) buf[191])[0] = rslt.wasNull(97);
				((String[]) buf[192])[0] = rslt.getString(98, 20);
				((bool[]) buf[193])[0] = rslt.wasNull(98);
				((String[]) buf[194])[0] = rslt.getString(99, 60);
				((bool[]) buf[195])[0] = rslt.wasNull(99);
				((String[]) buf[196])[0] = rslt.getString(100, 4);
				((bool[]) buf[197])[0] = rslt.wasNull(100);
				((String[]) buf[198])[0] = rslt.getString(101, 10);
				((bool[]) buf[199])[0] = rslt.wasNull(101);
				((String[]) buf[200])[0] = rslt.getString(102, 60);
				((bool[]) buf[201])[0] = rslt.wasNull(102);
				((String[]) buf[202])[0] = rslt.getString(103, 20);
				((bool[]) buf[203])[0] = rslt.wasNull(103);
				((String[]) buf[204])[0] = rslt.getString(104, 20);
				((bool[]) buf[205])[0] = rslt.wasNull(104);
				((DateTime[]) buf[206])[0] = rslt.getGXDate(105);
				((bool[]) buf[207])[0] = rslt.wasNull(105);
				((DateTime[]) buf[208])[0] = rslt.getGXDate(106);
				((bool[]) buf[209])[0] = rslt.wasNull(106);
				((String[]) buf[210])[0] = rslt.getString(107, 20);
				((bool[]) buf[211])[0] = rslt.wasNull(107);
				((DateTime[]) buf[212])[0] = rslt.getGXDate(108);
				((bool[]) buf[213])[0] = rslt.wasNull(108);
				((DateTime[]) buf[214])[0] = rslt.getGXDate(109);
				((bool[]) buf[215])[0] = rslt.wasNull(109);
				((String[]) buf[216])[0] = rslt.getString(110, 60);
				((bool[]) buf[217])[0] = rslt.wasNull(110);
				((DateTime[]) buf[218])[0] = rslt.getGXDate(111);
				((bool[]) buf[219])[0] = rslt.wasNull(111);
				((DateTime[]) buf[220])[0] = rslt.getGXDate(112);
				((bool[]) buf[221])[0] = rslt.wasNull(112);
				((String[]) buf[222])[0] = rslt.getString(113, 16);
				((bool[]) buf[223])[0] = rslt.wasNull(113);
				((DateTime[]) buf[224])[0] = rslt.getGXDate(114);
				((bool[]) buf[225])[0] = rslt.wasNull(114);
				((String[]) buf[226])[0] = rslt.getString(115, 10);
				((bool[]) buf[227])[0] = rslt.wasNull(115);
				((DateTime[]) buf[228])[0] = rslt.getGXDate(116);
				((bool[]) buf[229])[0] = rslt.wasNull(116);
				((DateTime[]) buf[230])[0] = rslt.getGXDate(117);
				((bool[]) buf[231])[0] = rslt.wasNull(117);
				((DateTime[]) buf[232])[0] = rslt.getGXDate(118);
				((bool[]) buf[233])[0] = rslt.wasNull(118);
				((String[]) buf[234])[0] = rslt.getString(119, 20);
				((bool[]) buf[235])[0] = rslt.wasNull(119);
				((String[]) buf[236])[0] = rslt.getString(120, 20);
				((bool[]) buf[237])[0] = rslt.wasNull(120);
				((String[]) buf[238])[0] = rslt.getString(121, 20);
				((bool[]) buf[239])[0] = rslt.wasNull(121);
				((String[]) buf[240])[0] = rslt.getString(122, 20);
				((bool[]) buf[241])[0] = rslt.wasNull(122);
				((String[]) buf[242])[0] = rslt.getString(123, 20);
				((bool[]) buf[243])[0] = rslt.wasNull(123);
				((String[]) buf[244])[0] = rslt.getString(124, 20);
				((bool[]) buf[245])[0] = rslt.wasNull(124);
				((String[]) buf[246])[0] = rslt.getString(125, 20);
				((bool[]) buf[247])[0] = rslt.wasNull(125);
				((String[]) buf[248])[0] = rslt.getString(126, 20);
				((bool[]) buf[249])[0] = rslt.wasNull(126);
				((String[]) buf[250])[0] = rslt.getString(127, 20);
				((bool[]) buf[251])[0] = rslt.wasNull(127);
				((String[]) buf[252])[0] = rslt.getString(128, 20);
				((bool[]) buf[253])[0] = rslt.wasNull(128);
				((String[]) buf[254])[0] = rslt.getString(129, 20);
				((bool[]) buf[255])[0] = rslt.wasNull(129);
				((String[]) buf[256])[0] = rslt.getString(130, 20);
				((bool[]) buf[257])[0] = rslt.wasNull(130);
				((String[]) buf[258])[0] = rslt.getString(131, 20);
				((bool[]) buf[259])[0] = rslt.wasNull(131);
				((String[]) buf[260])[0] = rslt.getString(132, 20);
				((bool[]) buf[261])[0] = rslt.wasNull(132);
				((String[]) buf[262])[0] = rslt.getString(133, 30);
				((bool[]) buf[263])[0] = rslt.wasNull(133);
				((String[]) buf[264])[0] = rslt.getString(134, 30);
				((bool[]) buf[265])[0] = rslt.wasNull(134);
				((String[]) buf[266])[0] = rslt.getString(135, 20);
				((bool[]) buf[267])[0] = rslt.wasNull(135);
				((DateTime[]) buf[268])[0] = rslt.getGXDate(136);
				((bool[]) buf[269])[0] = rslt.wasNull(136);
				((String[]) buf[270])[0] = rslt.getString(137, 20);
				((bool[]) buf[271])[0] = rslt.wasNull(137);
				((String[]) buf[272])[0] = rslt.getString(138, 20);
				((bool[]) buf[273])[0] = rslt.wasNull(138);
				((String[]) buf[274])[0] = rslt.getString(139, 60);
				((bool[]) buf[275])[0] = rslt.wasNull(139);
				((String[]) buf[276])[0] = rslt.getString(140, 60);
				((bool[]) buf[277])[0] = rslt.wasNull(140);
				((String[]) buf[278])[0] = rslt.getString(141, 20);
				((bool[]) buf[279])[0] = rslt.wasNull(141);
				((String[]) buf[280])[0] = rslt.getString(142, 20);
				((bool[]) buf[281])[0] = rslt.wasNull(142);
				((String[]) buf[282])[0] = rslt.getString(143, 20);
				((bool[]) buf[283])[0] = rslt.wasNull(143);
				((String[]) buf[284])[0] = rslt.getString(144, 60);
				((bool[]) buf[285])[0] = rslt.wasNull(144);
				((String[]) buf[286])[0] = rslt.getString(145, 20);
				((bool[]) buf[287])[0] = rslt.wasNull(145);
				((String[]) buf[288])[0] = rslt.getString(146, 20);
				((bool[]) buf[289])[0] = rslt.wasNull(146);
				((String[]) buf[290])[0] = rslt.getString(147, 2);
				((bool[]) buf[291])[0] = rslt.wasNull(147);
				((String[]) buf[292])[0] = rslt.getString(148, 2);
				((bool[]) buf[293])[0] = rslt.wasNull(148);
				// The caller must supply every one of those slots as an array of the matching
				// type; a slot of the wrong array type throws InvalidCastException at its cast.
				break;
		}
	}

	/// <summary>
	/// Explicit interface implementation, so calls made through IDataStoreHelper reach
	/// base.setParameters unchanged and neither cursor gets its own binding logic here.
	/// </summary>
	void IDataStoreHelper.setParameters( int cursor ,
			IFieldSetter stmt ,
			Object [] parms )
	{
		base.setParameters(cursor, stmt, parms);
	}

}

}
