/*
 * Defines one parameterized SQL query that reads rows of the tagestab table whose FGNR equals a
 * supplied key, and copies each fetched row into caller-supplied buffers. getCursors builds the
 * query definition once into a static array and returns a forward-reading cursor over it. The data
 * layer then calls getResults for each fetched row, passing the cursor index, a field reader and a
 * buffer array. getResults copies each column, by its 1-based position in the SELECT list, into a
 * fixed buffer slot, in most cases followed by a slot holding that column's null flag. The SELECT
 * column order, the parameter definition and the buffer slot layout must be changed together, or
 * values land in the wrong slots.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Implements the data store helper contract used by the GeneXus data layer. The class has no
   /// instance fields; its only state is the static def array, so every instance describes the same
   /// single cursor.
   /// </summary>
   public class awstagestab__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns an array with exactly one cursor, so 0 is the only cursor index that exists, and
      /// getResults handles only case 0. A new ForEachCursor wrapper is created on each call, but
      /// the CursorDef it wraps comes from the shared static def array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def[0] is read below. On the first call def is still null, and indexing
         // it without this call would throw a NullReferenceException.
         cursorDefinitions();
         // ForEachCursor wraps the single definition at index 0. Its position in this array is the
         // cursor number that the data layer later passes to getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and lazily filled, so the definition is built once and then shared by all instances
      /// of this helper. It holds one CursorDef, at index 0.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the cursor definition only when def is still null. After the first successful build
      /// every later call returns without doing any work.
      /// </summary>
      private void cursorDefinitions( )
      {
         // This null test is the only guard against rebuilding. Once def has been assigned, the
         // parameter list and SQL text below are never evaluated again.
         if ( def == null )
         {
            // One parameter definition per @-placeholder in the SQL text, in the same order.
            Object[] prmP002Z2;
            // Declares @AV8FGNR as NChar with length 17. The name must match the placeholder in
            // the WHERE clause exactly. The width matches the FGNR value that getResults reads
            // back as column 60 with length 17.
            prmP002Z2 = new Object[] {
            new ParDef("@AV8FGNR",GXType.NChar,17,0)
            };
            // The SQL selects 159 columns from tagestab, filtered by [FGNR] = @AV8FGNR and sorted
            // by FGNR. WITH (NOLOCK) is a SQL Server table hint that reads without taking shared
            // locks, so rows that are still being written by other transactions can be returned.
            // The position of each column in this SELECT list is its ordinal in getResults.
            // Inserting, removing or reordering a column here shifts every later ordinal, and the
            // value read for that ordinal changes. The parameter array prmP002Z2 supplies the key
            // value. The remaining flags and numbers are passed to CursorDef as they stand.
            def= new CursorDef[] {
                new CursorDef("P002Z2", " SELECT [LIEFERWOCHE], [PS], [KW], [HUBR], [TREIB], [TANZ], [GETRIEBE], [ANTRIEB], [NOVA], [VB_STADT], [VB_UEBERLAND], [VB_GESAMT], [CO2], [PART], [PGWE], [NOX], [VARIA], [ZP8], [FIN_ART], [ZOLLSTATUS], [ZOLLTEXT], [FOBPREIS], [FAKTURA_SUMME], [GI_FOBPREIS], [STANDTAGE_GI], [STANDTAGE_HDL], [FORUM], [FAKTURENWERT_PESOS], [FAKTURENWERTPESOS], [FARBBEZEICHNUNG], [BLANKO_TS_NR], [VERSION], [HZL_GESGEWICHT], [HZL_NUTZLAST], [FCPCPART], [FZAMJCOM], [FVDVSA], [FVDLNR], [FVDTNR], [FZGWERK], [FGLCDWBEZ], [FPRSVKBHDL], [FZGJEV], [FZGVLWO], [FHDHDLFP], [FHDHDLFPDAT], [FZGOSALE], [TREIBKEY], [FKDLOCTAX], [FKDPERSONID], [BRABRCD], [FZATIND], [FTECHFZGKL], [FWRWRPR_FRIN_SUM], [FKDBRAN], [ACTAFLAG], [VFABFAB], [FechaUltimaActualizacion], [HoraUltimaActualizacion], [FGNR], [tbCountry], [FZGKOMM], [FABFAB], [FZGJAHR], [MOTN], [MJVW], [MJGI], [MODELL], [MODBEZ], [MGTMG], [FARBE], [POLSTER], [AUSST], [STAT], [GIEIN], [PLANJW], [ESGW], [ASGW], [PRODJW], [PRODDAT], [PRODNR], [BESTELLDAT], [EINPLDAT], [UEBDAT], [BESTAETDAT], [TRANSDAT], [VKZ], [KKZ], [TSKZ], [FAKTKZ], [FZGART], [HDLVKDAT], [HDLZUSTDAT], [HDLUEBDAT], [VERBUND], [HDL], [PIAKZ], [HDLBEZ], [AGENT], [AGENTBEZ], [VERM], [VERMBEZ], [HDLPREIS], [KDPREIS], [VKNR], [KDVKDAT], [ANREDE], [TITEL], [VNAME], [NNAME], [LKZ], [PLZ], [ORT], [BANR], [GANR], [TSANFDAT], [TSDRUCK], [TSNR], [GARDAT], [GARDATV], [STRASSE], [VVODAT], [VWWREDAT], [VWWRENR], [FAKDAT], [FAKNR], [SPANNDAT], [FAKTPREISDAT], [FAKTZWANGDAT], [SOZBRANCHE], [SOZBTXT], [SOZSTAMM], [SOZGEB], [SOZVORW], [SOZMARKE], [SOZFTXT], [SOZVMOD], [SOZMTXT], [SOZTAUSCH], [SOZVBJ], [SOZART], [VKANREDE], [VKTITEL], [VKNACHNAME], [VKVORNAME], [VKNRV], [KDVKDATV], [ANREDEV], [TITELV], [VNAMEV], [NNAMEV], [LKZV], [PLZV], [ORTV], [STRASSEV], [GJAHR], [GMON], [WERKSZONE], [HDLZONE] FROM [tagestab]  WITH (NOLOCK) WHERE [FGNR] = @AV8FGNR ORDER BY [FGNR]", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP002Z2, 100,GxCacheFrequency.OFF,false,false )
             };
         }
      }

      /// <summary>
      /// Called once for each fetched row. cursor selects the query layout, rslt reads column
      /// values by 1-based ordinal, and buf is an array of pre-allocated one-element arrays. Each
      /// read writes element 0 of the array stored in a slot, so the caller sees the row through
      /// the same array references it passed in. Each slot must hold an array of exactly the type
      /// cast here (string[], bool[], decimal[], long[], int[] or DateTime[]). Otherwise the cast
      /// throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 is handled. For any other cursor value no case matches, nothing is
         // written and buf keeps its previous contents without an error.
         switch ( cursor )
         {
               // For columns 1 to 60, column i goes to buf[2*(i-1)] and its wasNull flag to
               // buf[2*(i-1)+1]. For example, column 10, VB_STADT, is read with getDecimal into
               // buf[18], and its null flag goes into buf[19]. Columns 61 (tbCountry) and 62
               // (FZGKOMM) are read with no null flag and take buf[120] and buf[121]. From column
               // 63 on, the value therefore goes to buf[2*i-4] and its flag to buf[2*i-3]. For
               // example, column 63 uses buf[122] and buf[123], and column 159 uses buf[314] and
               // buf[315]. String reads pass the column's length as the second argument. Date
               // columns are read with getGXDate, and integer columns with getLong or getInt.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 8);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 4);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((string[]) buf[24])[0] = rslt.getString(13, 4);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((string[]) buf[26])[0] = rslt.getString(14, 20);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((string[]) buf[28])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[29])[0] = rslt.wasNull(15);
                  ((decimal[]) buf[30])[0] = rslt.getDecimal(16);
                  ((bool[]) buf[31])[0] = rslt.wasNull(16);
                  ((string[]) buf[32])[0] = rslt.getString(17, 30);
                  ((bool[]) buf[33])[0] = rslt.wasNull(17);
                  ((DateTime[]) buf[34])[0] = rslt.getGXDate(18);
                  ((bool[]) buf[35])[0] = rslt.wasNull(18);
                  ((string[]) buf[36])[0] = rslt.getString(19, 20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(19);
                  ((string[]) buf[38])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[39])[0] = rslt.wasNull(20);
                  ((string[]) buf[40])[0] = rslt.getString(21, 60);
                  ((bool[]) buf[41])[0] = rslt.wasNull(21);
                  ((string[]) buf[42])[0] = rslt.getString(22, 20);
                  ((bool[]) buf[43])[0] = rslt.wasNull(22);
                  ((decimal[]) buf[44])[0] = rslt.getDecimal(23);
                  ((bool[]) buf[45])[0] = rslt.wasNull(23);
                  ((decimal[]) buf[46])[0] = rslt.getDecimal(24);
                  ((bool[]) buf[47])[0] = rslt.wasNull(24);
                  ((string[]) buf[48])[0] = rslt.getString(25, 4);
                  ((bool[]) buf[49])[0] = rslt.wasNull(25);
                  ((string[]) buf[50])[0] = rslt.getString(26, 4);
                  ((bool[]) buf[51])[0] = rslt.wasNull(26);
                  ((string[]) buf[52])[0] = rslt.getString(27, 10);
                  ((bool[]) buf[53])[0] = rslt.wasNull(27);
                  ((decimal[]) buf[54])[0] = rslt.getDecimal(28);
                  ((bool[]) buf[55])[0] = rslt.wasNull(28);
                  ((long[]) buf[56])[0] = rslt.getLong(29);
                  ((bool[]) buf[57])[0] = rslt.wasNull(29);
                  ((string[]) buf[58])[0] = rslt.getString(30, 60);
                  ((bool[]) buf[59])[0] = rslt.wasNull(30);
                  ((long[]) buf[60])[0] = rslt.getLong(31);
                  ((bool[]) buf[61])[0] = rslt.wasNull(31);
                  ((string[]) buf[62])[0] = rslt.getString(32, 20);
                  ((bool[]) buf[63])[0] = rslt.wasNull(32);
                  ((int[]) buf[64])[0] = rslt.getInt(33);
                  ((bool[]) buf[65])[0] = rslt.wasNull(33);
                  ((int[]) buf[66])[0] = rslt.getInt(34);
                  ((bool[]) buf[67])[0] = rslt.wasNull(34);
                  ((string[]) buf[68])[0] = rslt.getString(35, 2);
                  ((bool[]) buf[69])[0] = rslt.wasNull(35);
                  ((string[]) buf[70])[0] = rslt.getString(36, 4);
                  ((bool[]) buf[71])[0] = rslt.wasNull(36);
                  ((string[]) buf[72])[0] = rslt.getString(37, 1);
                  ((bool[]) buf[73])[0] = rslt.wasNull(37);
                  ((long[]) buf[74])[0] = rslt.getLong(38);
                  ((bool[]) buf[75])[0] = rslt.wasNull(38);
                  ((string[]) buf[76])[0] = rslt.getString(39, 30);
                  ((bool[]) buf[77])[0] = rslt.wasNull(39);
                  ((string[]) buf[78])[0] = rslt.getString(40, 2);
                  ((bool[]) buf[79])[0] = rslt.wasNull(40);
                  ((string[]) buf[80])[0] = rslt.getString(41, 30);
                  ((bool[]) buf[81])[0] = rslt.wasNull(41);
                  ((decimal[]) buf[82])[0] = rslt.getDecimal(42);
                  ((bool[]) buf[83])[0] = rslt.wasNull(42);
                  ((string[]) buf[84])[0] = rslt.getString(43, 4);
                  ((bool[]) buf[85])[0] = rslt.wasNull(43);
                  ((string[]) buf[86])[0] = rslt.getString(44, 6);
                  ((bool[]) buf[87])[0] = rslt.wasNull(44);
                  ((long[]) buf[88])[0] = rslt.getLong(45);
                  ((bool[]) buf[89])[0] = rslt.wasNull(45);
                  ((DateTime[]) buf[90])[0] = rslt.getGXDate(46);
                  ((bool[]) buf[91])[0] = rslt.wasNull(46);
                  ((string[]) buf[92])[0] = rslt.getString(47, 1);
                  ((bool[]) buf[93])[0] = rslt.wasNull(47);
                  ((long[]) buf[94])[0] = rslt.getLong(48);
                  ((bool[]) buf[95])[0] = rslt.wasNull(48);
                  ((string[]) buf[96])[0] = rslt.getString(49, 20);
                  ((bool[]) buf[97])[0] = rslt.wasNull(49);
                  ((string[]) buf[98])[0] = rslt.getString(50, 20);
                  ((bool[]) buf[99])[0] = rslt.wasNull(50);
                  ((long[]) buf[100])[0] = rslt.getLong(51);
                  ((bool[]) buf[101])[0] = rslt.wasNull(51);
                  ((string[]) buf[102])[0] = rslt.getString(52, 1);
                  ((bool[]) buf[103])[0] = rslt.wasNull(52);
                  ((string[]) buf[104])[0] = rslt.getString(53, 10);
                  ((bool[]) buf[105])[0] = rslt.wasNull(53);
                  ((decimal[]) buf[106])[0] = rslt.getDecimal(54);
                  ((bool[]) buf[107])[0] = rslt.wasNull(54);
                  ((string[]) buf[108])[0] = rslt.getString(55, 30);
                  ((bool[]) buf[109])[0] = rslt.wasNull(55);
                  ((string[]) buf[110])[0] = rslt.getString(56, 1);
                  ((bool[]) buf[111])[0] = rslt.wasNull(56);
                  ((string[]) buf[112])[0] = rslt.getString(57, 2);
                  ((bool[]) buf[113])[0] = rslt.wasNull(57);
                  ((DateTime[]) buf[114])[0] = rslt.getGXDate(58);
                  ((bool[]) buf[115])[0] = rslt.wasNull(58);
                  ((string[]) buf[116])[0] = rslt.getString(59, 8);
                  ((bool[]) buf[117])[0] = rslt.wasNull(59);
                  ((string[]) buf[118])[0] = rslt.getString(60, 17);
                  ((bool[]) buf[119])[0] = rslt.wasNull(60);
                  ((string[]) buf[120])[0] = rslt.getString(61, 3);
                  ((string[]) buf[121])[0] = rslt.getString(62, 8);
                  ((string[]) buf[122])[0] = rslt.getString(63, 2);
                  ((bool[]) buf[123])[0] = rslt.wasNull(63);
                  ((string[]) buf[124])[0] = rslt.getString(64, 4);
                  ((bool[]) buf[125])[0] = rslt.wasNull(64);
                  ((string[]) buf[126])[0] = rslt.getString(65, 20);
                  ((bool[]) buf[127])[0] = rslt.wasNull(65);
                  ((string[]) buf[128])[0] = rslt.getString(66, 4);
                  ((bool[]) buf[129])[0] = rslt.wasNull(66);
                  ((string[]) buf[130])[0] = rslt.getString(67, 4);
                  ((bool[]) buf[131])[0] = rslt.wasNull(67);
                  ((string[]) buf[132])[0] = rslt.getString(68, 8);
                  ((bool[]) buf[133])[0] = rslt.wasNull(68);
                  ((string[]) buf[134])[0] = rslt.getString(69, 40);
                  ((bool[]) buf[135])[0] = rslt.wasNull(69);
                  ((string[]) buf[136])[0] = rslt.getString(70, 4);
                  ((bool[]) buf[137])[0] = rslt.wasNull(70);
                  ((string[]) buf[138])[0] = rslt.getString(71, 4);
                  ((bool[]) buf[139])[0] = rslt.wasNull(71);
                  ((string[]) buf[140])[0] = rslt.getString(72, 2);
                  ((bool[]) buf[141])[0] = rslt.wasNull(72);
                  ((string[]) buf[142])[0] = rslt.getString(73, 135);
                  ((bool[]) buf[143])[0] = rslt.wasNull(73);
                  ((string[]) buf[144])[0] = rslt.getString(74, 1);
                  ((bool[]) buf[145])[0] = rslt.wasNull(74);
                  ((DateTime[]) buf[146])[0] = rslt.getGXDate(75);
                  ((bool[]) buf[147])[0] = rslt.wasNull(75);
                  ((string[]) buf[148])[0] = rslt.getString(76, 4);
                  ((bool[]) buf[149])[0] = rslt.wasNull(76);
                  ((string[]) buf[150])[0] = rslt.getString(77, 4);
                  ((bool[]) buf[151])[0] = rslt.wasNull(77);
                  ((string[]) buf[152])[0] = rslt.getString(78, 4);
                  ((bool[]) buf[153])[0] = rslt.wasNull(78);
                  ((string[]) buf[154])[0] = rslt.getString(79, 4);
                  ((bool[]) buf[155])[0] = rslt.wasNull(79);
                  ((DateTime[]) buf[156])[0] = rslt.getGXDate(80);
                  ((bool[]) buf[157])[0] = rslt.wasNull(80);
                  ((string[]) buf[158])[0] = rslt.getString(81, 7);
                  ((bool[]) buf[159])[0] = rslt.wasNull(81);
                  ((DateTime[]) buf[160])[0] = rslt.getGXDate(82);
                  ((bool[]) buf[161])[0] = rslt.wasNull(82);
                  ((DateTime[]) buf[162])[0] = rslt.getGXDate(83);
                  ((bool[]) buf[163])[0] = rslt.wasNull(83);
                  ((DateTime[]) buf[164])[0] = rslt.getGXDate(84);
                  ((bool[]) buf[165])[0] = rslt.wasNull(84);
                  ((DateTime[]) buf[166])[0] = rslt.getGXDate(85);
                  ((bool[]) buf[167])[0] = rslt.wasNull(85);
                  ((DateTime[]) buf[168])[0] = rslt.getGXDate(86);
                  ((bool[]) buf[169])[0] = rslt.wasNull(86);
                  ((string[]) buf[170])[0] = rslt.getString(87, 1);
                  ((bool[]) buf[171])[0] = rslt.wasNull(87);
                  ((string[]) buf[172])[0] = rslt.getString(88, 1);
                  ((bool[]) buf[173])[0] = rslt.wasNull(88);
                  ((string[]) buf[174])[0] = rslt.getString(89, 1);
                  ((bool[]) buf[175])[0] = rslt.wasNull(89);
                  ((string[]) buf[176])[0] = rslt.getString(90, 1);
                  ((bool[]) buf[177])[0] = rslt.wasNull(90);
                  ((string[]) buf[178])[0] = rslt.getString(91, 3);
                  ((bool[]) buf[179])[0] = rslt.wasNull(91);
                  ((DateTime[]) buf[180])[0] = rslt.getGXDate(92);
                  ((bool[]) buf[181])[0] = rslt.wasNull(92);
                  ((DateTime[]) buf[182])[0] = rslt.getGXDate(93);
                  ((bool[]) buf[183])[0] = rslt.wasNull(93);
                  ((DateTime[]) buf[184])[0] = rslt.getGXDate(94);
                  ((bool[]) buf[185])[0] = rslt.wasNull(94);
                  ((string[]) buf[186])[0] = rslt.getString(95, 6);
                  ((bool[]) buf[187])[0] = rslt.wasNull(95);
                  ((string[]) buf[188])[0] = rslt.getString(96, 6);
                  ((bool[]) buf[189])[0] = rslt.wasNull(96);
                  ((string[]) buf[190])[0] = rslt.getString(97, 1);
                  ((bool[]) buf[191])[0] = rslt.wasNull(97);
                  ((string[]) buf[192])[0] = rslt.getString(98, 10);
                  ((bool[]) buf[193])[0] = rslt.wasNull(98);
                  ((string[]) buf[194])[0] = rslt.getString(99, 5);
                  ((bool[]) buf[195])[0] = rslt.wasNull(99);
                  ((string[]) buf[196])[0] = rslt.getString(100, 10);
                  ((bool[]) buf[197])[0] = rslt.wasNull(100);
                  ((string[]) buf[198])[0] = rslt.getString(101, 20);
                  ((bool[]) buf[199])[0] = rslt.wasNull(101);
                  ((string[]) buf[200])[0] = rslt.getString(102, 20);
                  ((bool[]) buf[201])[0] = rslt.wasNull(102);
                  ((decimal[]) buf[202])[0] = rslt.getDecimal(103);
                  ((bool[]) buf[203])[0] = rslt.wasNull(103);
                  ((decimal[]) buf[204])[0] = rslt.getDecimal(104);
                  ((bool[]) buf[205])[0] = rslt.wasNull(104);
                  ((string[]) buf[206])[0] = rslt.getString(105, 3);
                  ((bool[]) buf[207])[0] = rslt.wasNull(105);
                  ((DateTime[]) buf[208])[0] = rslt.getGXDate(106);
                  ((bool[]) buf[209])[0] = rslt.wasNull(106);
                  ((string[]) buf[210])[0] = rslt.getString(107, 1);
                  ((bool[]) buf[211])[0] = rslt.wasNull(107);
                  ((string[]) buf[212])[0] = rslt.getString(108, 20);
                  ((bool[]) buf[213])[0] = rslt.wasNull(108);
                  ((string[]) buf[214])[0] = rslt.getString(109, 20);
                  ((bool[]) buf[215])[0] = rslt.wasNull(109);
                  ((string[]) buf[216])[0] = rslt.getString(110, 60);
                  ((bool[]) buf[217])[0] = rslt.wasNull(110);
                  ((string[]) buf[218])[0] = rslt.getString(111, 4);
                  ((bool[]) buf[219])[0] = rslt.wasNull(111);
                  ((string[]) buf[220])[0] = rslt.getString(112, 10);
                  ((bool[]) buf[221])[0] = rslt.wasNull(112);
                  ((string[]) buf[222])[0] = rslt.getString(113, 60);
                  ((bool[]) buf[223])[0] = rslt.wasNull(113);
                  ((string[]) buf[224])[0] = rslt.getString(114, 20);
                  ((bool[]) buf[225])[0] = rslt.wasNull(114);
                  ((string[]) buf[226])[0] = rslt.getString(115, 20);
                  ((bool[]) buf[227])[0] = rslt.wasNull(115);
                  ((DateTime[]) buf[228])[0] = rslt.getGXDate(116);
                  ((bool[]) buf[229])[0] = rslt.wasNull(116);
                  ((DateTime[]) buf[230])[0] = rslt.getGXDate(117);
                  ((bool[]) buf[231])[0] = rslt.wasNull(117);
                  ((string[]) buf[232])[0] = rslt.getString(118, 20);
                  ((bool[]) buf[233])[0] = rslt.wasNull(118);
                  ((DateTime[]) buf[234])[0] = rslt.getGXDate(119);
                  ((bool[]) buf[235])[0] = rslt.wasNull(119);
                  ((DateTime[]) buf[236])[0] = rslt.getGXDate(120);
                  ((bool[]) buf[237])[0] = rslt.wasNull(120);
                  ((string[]) buf[238])[0] = rslt.getString(121, 60);
                  ((bool[]) buf[239])[0] = rslt.wasNull(121);
                  ((DateTime[]) buf[240])[0] = rslt.getGXDate(122);
                  ((bool[]) buf[241])[0] = rslt.wasNull(122);
                  ((DateTime[]) buf[242])[0] = rslt.getGXDate(123);
                  ((bool[]) buf[243])[0] = rslt.wasNull(123);
                  ((string[]) buf[244])[0] = rslt.getString(124, 16);
                  ((bool[]) buf[245])[0] = rslt.wasNull(124);
                  ((DateTime[]) buf[246])[0] = rslt.getGXDate(125);
                  ((bool[]) buf[247])[0] = rslt.wasNull(125);
                  ((string[]) buf[248])[0] = rslt.getString(126, 10);
                  ((bool[]) buf[249])[0] = rslt.wasNull(126);
                  ((DateTime[]) buf[250])[0] = rslt.getGXDate(127);
                  ((bool[]) buf[251])[0] = rslt.wasNull(127);
                  ((DateTime[]) buf[252])[0] = rslt.getGXDate(128);
                  ((bool[]) buf[253])[0] = rslt.wasNull(128);
                  ((DateTime[]) buf[254])[0] = rslt.getGXDate(129);
                  ((bool[]) buf[255])[0] = rslt.wasNull(129);
                  ((string[]) buf[256])[0] = rslt.getString(130, 20);
                  ((bool[]) buf[257])[0] = rslt.wasNull(130);
                  ((string[]) buf[258])[0] = rslt.getString(131, 20);
                  ((bool[]) buf[259])[0] = rslt.wasNull(131);
                  ((string[]) buf[260])[0] = rslt.getString(132, 20);
                  ((bool[]) buf[261])[0] = rslt.wasNull(132);
                  ((string[]) buf[262])[0] = rslt.getString(133, 20);
                  ((bool[]) buf[263])[0] = rslt.wasNull(133);
                  ((string[]) buf[264])[0] = rslt.getString(134, 20);
                  ((bool[]) buf[265])[0] = rslt.wasNull(134);
                  ((string[]) buf[266])[0] = rslt.getString(135, 20);
                  ((bool[]) buf[267])[0] = rslt.wasNull(135);
                  ((string[]) buf[268])[0] = rslt.getString(136, 20);
                  ((bool[]) buf[269])[0] = rslt.wasNull(136);
                  ((string[]) buf[270])[0] = rslt.getString(137, 20);
                  ((bool[]) buf[271])[0] = rslt.wasNull(137);
                  ((string[]) buf[272])[0] = rslt.getString(138, 20);
                  ((bool[]) buf[273])[0] = rslt.wasNull(138);
                  ((string[]) buf[274])[0] = rslt.getString(139, 20);
                  ((bool[]) buf[275])[0] = rslt.wasNull(139);
                  ((string[]) buf[276])[0] = rslt.getString(140, 20);
                  ((bool[]) buf[277])[0] = rslt.wasNull(140);
                  ((string[]) buf[278])[0] = rslt.getString(141, 20);
                  ((bool[]) buf[279])[0] = rslt.wasNull(141);
                  ((string[]) buf[280])[0] = rslt.getString(142, 20);
                  ((bool[]) buf[281])[0] = rslt.wasNull(142);
                  ((string[]) buf[282])[0] = rslt.getString(143, 20);
                  ((bool[]) buf[283])[0] = rslt.wasNull(143);
                  ((string[]) buf[284])[0] = rslt.getString(144, 30);
                  ((bool[]) buf[285])[0] = rslt.wasNull(144);
                  ((string[]) buf[286])[0] = rslt.getString(145, 30);
                  ((bool[]) buf[287])[0] = rslt.wasNull(145);
                  ((string[]) buf[288])[0] = rslt.getString(146, 20);
                  ((bool[]) buf[289])[0] = rslt.wasNull(146);
                  ((DateTime[]) buf[290])[0] = rslt.getGXDate(147);
                  ((bool[]) buf[291])[0] = rslt.wasNull(147);
                  ((string[]) buf[292])[0] = rslt.getString(148, 20);
                  ((bool[]) buf[293])[0] = rslt.wasNull(148);
                  ((string[]) buf[294])[0] = rslt.getString(149, 20);
                  ((bool[]) buf[295])[0] = rslt.wasNull(149);
                  ((string[]) buf[296])[0] = rslt.getString(150, 60);
                  ((bool[]) buf[297])[0] = rslt.wasNull(150);
                  ((string[]) buf[298])[0] = rslt.getString(151, 60);
                  ((bool[]) buf[299])[0] = rslt.wasNull(151);
                  ((string[]) buf[300])[0] = rslt.getString(152, 20);
                  ((bool[]) buf[301])[0] = rslt.wasNull(152);
                  ((string[]) buf[302])[0] = rslt.getString(153, 20);
                  ((bool[]) buf[303])[0] = rslt.wasNull(153);
                  ((string[]) buf[304])[0] = rslt.getString(154, 20);
                  ((bool[]) buf[305])[0] = rslt.wasNull(154);
                  ((string[]) buf[306])[0] = rslt.getString(155, 60);
                  ((bool[]) buf[307])[0] = rslt.wasNull(155);
                  ((string[]) buf[308])[0] = rslt.getString(156, 20);
                  ((bool[]) buf[309])[0] = rslt.wasNull(156);
                  ((string[]) buf[310])[0] = rslt.getString(157, 20);
                  ((bool[]) buf[311])[0] = rslt.wasNull(157);
                  ((string[]) buf[312])[0] = rslt.getString(158, 2);
                  ((bool[]) buf[313])[0] = rslt.wasNull(158);
                  ((string[]) buf[314])[0] = rslt.getString(159, 2);
                  ((bool[]) buf[315])[0] = rslt.wasNull(159);
                  // At this point the last column, 159 (HDLZONE), has been stored in buf[314] and
                  // its null flag in buf[315]. The caller must therefore supply at least 316
                  // slots, because a shorter buf throws IndexOutOfRangeException partway through
                  // the row.
                  return;
         }
      }

   }

}
