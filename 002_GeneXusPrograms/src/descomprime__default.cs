/*
 * Defines the SQL statements that the surrounding program runs against the SQL Server tables
 * tagestab, COLOR and AGENTE, and reads the rows that come back. cursorDefinitions builds a shared
 * table of six statements, each with its typed parameter list, once per process. getCursors wraps
 * each statement in an ADO cursor object; a statement's position in that array is the cursor
 * number callers use. The tagestab statements insert a row, read a row by its tbCountry and
 * FZGKOMM key under an update lock, and update a row by that key; COLOR gets an insert and an
 * update, AGENTE only an insert. getCursors must run before any cursor is used, because it is the
 * call that fills the shared definitions, and getResults later copies the rows of the one reading
 * statement into caller buffers.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper that implements IDataStoreHelper on top of DataStoreHelperBase, so the
	/// data layer can ask it for cursors, for row decoding and for parameter binding. It has no
	/// per-instance fields. Everything it knows is held in the static def array, so every instance
	/// works from the same statement definitions and parameter lists.
	/// </summary>
	public class descomprime__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Statement definitions indexed by cursor number, 0 through 5, shared by every instance in
		/// the process. The field stays null until the first getCursors call runs
		/// cursorDefinitions. After that the same array is reused and never rebuilt, so cursor
		/// objects created later, and the cursor numbers handled in getResults, all refer to the
		/// definitions built on that first call.
		/// </summary>
		protected static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// Returns a new array of six cursor objects on each call; only the definitions are shared
		/// between calls. Slot 1 is a ForEachCursor because P000A3 is the only statement that
		/// returns rows. Slots 0 and 2 to 5 are UpdateCursors for statements that only change data.
		/// The slot index is the cursor number that the data layer later passes to getResults and
		/// setParameters. Reordering slots here without reordering def in the same way would pair
		/// each cursor number with the wrong SQL.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// This call must come first. On the very first call def is still null, and indexing
			// def[0] through def[5] below would throw a NullReferenceException.
			cursorDefinitions();
			// The length of 6 matches the six CursorDef entries. To add a statement, grow this
			// array, add a slot assignment and extend def together; otherwise the new definition
			// can never be reached.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[6];
			// Cursor 0 inserts a full tagestab row, binding the values described by prmP000A2.
			cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
			// Cursor 1 reads tagestab by key under UPDLOCK; case 1 of getResults decodes its rows.
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			// Cursor 2 rewrites every non-key tagestab column of the row that matches tbCountry
			// and FZGKOMM.
			cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
			// Cursor 3 inserts a COLOR code together with its description.
			cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
			// Cursor 4 replaces the description of the COLOR row that has the given code.
			cursors[4] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]);
			// Cursor 5 inserts an AGENTE row; the SQL text itself supplies constants for the
			// columns that have no parameter.
			cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);
			return cursors;
		}

		/// <summary>
		/// Builds the six statement definitions and their parameter lists into def on first use.
		/// Each parameter list is a ParDef array that gives the name, the GeneXus type, the length
		/// (or precision) and the scale of each parameter, with Nullable set where a null value is
		/// allowed. The parameters left without Nullable are tbCountry, FZGKOMM, CodigoColor and
		/// CODIGOAGENTE, the values that the key filters and the key columns depend on. All the
		/// lists are built inside the null check, so after the first call they cost nothing.
		/// </summary>
		private void cursorDefinitions()
		{
			// One-time build. Once def is assigned, later calls skip this whole block, so changes
			// to the parameter lists or the SQL take effect only in a new process.
			if ( def == null )
			{
				// Parameters for the tagestab insert P000A2. There is one entry per column in the
				// INSERT column list, in the same order, ending with FKDICO and FKDUID. Widths
				// follow the column sizes: @AUSST is NVarChar 135, @NOX is Decimal with precision
				// 10 and scale 5, @HDLPREIS and @KDPREIS are Decimal 14 with scale 2, and every
				// Date parameter has length 8.
				Object[] prmP000A2;
				// Only @tbCountry and @FZGKOMM lack Nullable. They are the two key values that the
				// select and update filter on, so an insert must always supply them, while any
				// other column may be left null. @HZL_GESGEWICHT and @HZL_NUTZLAST are the only
				// Int32 entries, which is why getResults reads those two columns with getInt.
				prmP000A2 = new Object[] {
				new ParDef("@tbCountry", GXType.NVarChar, 3, 0) ,
				new ParDef("@FZGKOMM", GXType.NVarChar, 8, 0) ,
				new ParDef("@FGNR", GXType.NVarChar, 17, 0){Nullable=true} ,
				new ParDef("@FABFAB", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FZGJAHR", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@MOTN", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@MJVW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@MJGI", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@MODELL", GXType.NVarChar, 8, 0){Nullable=true} ,
				new ParDef("@MODBEZ", GXType.NVarChar, 40, 0){Nullable=true} ,
				new ParDef("@MGTMG", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FARBE", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@POLSTER", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@AUSST", GXType.NVarChar, 135, 0){Nullable=true} ,
				new ParDef("@STAT", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@GIEIN", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@PLANJW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@ESGW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@ASGW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PRODJW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PRODDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@PRODNR", GXType.NVarChar, 7, 0){Nullable=true} ,
				new ParDef("@BESTELLDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@EINPLDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@UEBDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@BESTAETDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@TRANSDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@KKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TSKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FAKTKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FZGART", GXType.NVarChar, 3, 0){Nullable=true} ,
				new ParDef("@HDLVKDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@HDLZUSTDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@HDLUEBDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VERBUND", GXType.NVarChar, 6, 0){Nullable=true} ,
				new ParDef("@HDL", GXType.NVarChar, 6, 0){Nullable=true} ,
				new ParDef("@PIAKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@HDLBEZ", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@AGENT", GXType.NVarChar, 5, 0){Nullable=true} ,
				new ParDef("@AGENTBEZ", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@VERM", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VERMBEZ", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@HDLPREIS", GXType.Decimal, 14, 2){Nullable=true} ,
				new ParDef("@KDPREIS", GXType.Decimal, 14, 2){Nullable=true} ,
				new ParDef("@VKNR", GXType.NVarChar, 3, 0){Nullable=true} ,
				new ParDef("@KDVKDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@ANREDE", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TITEL", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VNAME", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@NNAME", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@LKZ", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PLZ", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@ORT", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@BANR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@GANR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@TSANFDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@TSDRUCK", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@TSNR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@GARDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@GARDATV", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@STRASSE", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@VVODAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VWWREDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VWWRENR", GXType.NVarChar, 16, 0){Nullable=true} ,
				new ParDef("@FAKDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FAKNR", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@SPANNDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FAKTPREISDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FAKTZWANGDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@SOZBRANCHE", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZBTXT", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZSTAMM", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZGEB", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZVORW", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZMARKE", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZFTXT", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZVMOD", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZMTXT", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZTAUSCH", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZVBJ", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZART", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VKANREDE", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VKTITEL", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VKNACHNAME", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@VKVORNAME", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@VKNRV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@KDVKDATV", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@ANREDEV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@TITELV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VNAMEV", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@NNAMEV", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@LKZV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@PLZV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@ORTV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@STRASSEV", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@GJAHR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@GMON", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@WERKSZONE", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@HDLZONE", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@LIEFERWOCHE", GXType.NVarChar, 8, 0){Nullable=true} ,
				new ParDef("@PS", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@KW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@HUBR", GXType.NVarChar, 5, 0){Nullable=true} ,
				new ParDef("@TREIB", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TANZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@GETRIEBE", GXType.NVarChar, 3, 0){Nullable=true} ,
				new ParDef("@ANTRIEB", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@NOVA", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VB_STADT", GXType.Decimal, 10, 2){Nullable=true} ,
				new ParDef("@VB_UEBERLAND", GXType.Decimal, 10, 2){Nullable=true} ,
				new ParDef("@VB_GESAMT", GXType.Decimal, 10, 2){Nullable=true} ,
				new ParDef("@CO2", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PART", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@PGWE", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@NOX", GXType.Decimal, 10, 5){Nullable=true} ,
				new ParDef("@VARIA", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@ZP8", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FIN_ART", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@ZOLLSTATUS", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@ZOLLTEXT", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@FOBPREIS", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@FAKTURA_SUMME", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@GI_FOBPREIS", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@STANDTAGE_GI", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@STANDTAGE_HDL", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FORUM", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@FAKTURENWERT_PESOS", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@FAKTURENWERTPESOS", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FARBBEZEICHNUNG", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@BLANKO_TS_NR", GXType.Decimal, 10, 0){Nullable=true} ,
				new ParDef("@VERSION", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@HZL_GESGEWICHT", GXType.Int32, 8, 0){Nullable=true} ,
				new ParDef("@HZL_NUTZLAST", GXType.Int32, 8, 0){Nullable=true} ,
				new ParDef("@FCPCPART", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FZAMJCOM", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FVDVSA", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FVDLNR", GXType.Decimal, 11, 0){Nullable=true} ,
				new ParDef("@FVDTNR", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@FZGWERK", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FGLCDWBEZ", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@FPRSVKBHDL", GXType.Decimal, 16, 2){Nullable=true} ,
				new ParDef("@FZGJEV", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FZGVLWO", GXType.NVarChar, 6, 0){Nullable=true} ,
				new ParDef("@FHDHDLFP", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FHDHDLFPDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FZGOSALE", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TREIBKEY", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FKDLOCTAX", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@FKDPERSONID", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@BRABRCD", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FZATIND", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FTECHFZGKL", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@FWRWRPR_FRIN_SUM", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@FKDBRAN", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@ACTAFLAG", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@VFABFAB", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FechaUltimaActualizacion", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@HoraUltimaActualizacion", GXType.NVarChar, 8, 0){Nullable=true} ,
				new ParDef("@FKDICO", GXType.NVarChar, 15, 0){Nullable=true} ,
				new ParDef("@FKDUID", GXType.NVarChar, 15, 0){Nullable=true}
				};
				// Key-only parameter list for the locked select P000A3: @tbCountry as NVarChar 3,
				// then @FZGKOMM as NVarChar 8, neither nullable, in the same order as the WHERE
				// clause.
				Object[] prmP000A3;
				// These widths are the same as the widths used for the same two keys in the insert
				// and update lists. A key value accepted by one tagestab statement therefore fits
				// the other two.
				prmP000A3 = new Object[] {
				new ParDef("@tbCountry", GXType.NVarChar, 3, 0) ,
				new ParDef("@FZGKOMM", GXType.NVarChar, 8, 0)
				};
				// Parameters for the tagestab update P000A4, ordered first by its SET clause and
				// then by its WHERE clause. This order differs from the insert list. @FKDICO comes
				// right after @ZOLLTEXT and @FKDUID right after @FOBPREIS, which mirrors the SET
				// clause and also the column order that P000A3 returns. The insert puts both at
				// the very end. @FGNR opens the list because the two key columns are never
				// rewritten by this statement.
				Object[] prmP000A4;
				// The final two entries, @tbCountry and @FZGKOMM, feed only the WHERE clause and
				// are the only non-nullable pair. The update therefore finds its row by exactly
				// the key that P000A3 reads and locks. Any code that copies values between the
				// insert and update lists must not assume the two lists share positions.
				prmP000A4 = new Object[] {
				new ParDef("@FGNR", GXType.NVarChar, 17, 0){Nullable=true} ,
				new ParDef("@FABFAB", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FZGJAHR", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@MOTN", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@MJVW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@MJGI", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@MODELL", GXType.NVarChar, 8, 0){Nullable=true} ,
				new ParDef("@MODBEZ", GXType.NVarChar, 40, 0){Nullable=true} ,
				new ParDef("@MGTMG", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FARBE", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@POLSTER", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@AUSST", GXType.NVarChar, 135, 0){Nullable=true} ,
				new ParDef("@STAT", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@GIEIN", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@PLANJW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@ESGW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@ASGW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PRODJW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PRODDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@PRODNR", GXType.NVarChar, 7, 0){Nullable=true} ,
				new ParDef("@BESTELLDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@EINPLDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@UEBDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@BESTAETDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@TRANSDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@KKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TSKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FAKTKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FZGART", GXType.NVarChar, 3, 0){Nullable=true} ,
				new ParDef("@HDLVKDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@HDLZUSTDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@HDLUEBDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VERBUND", GXType.NVarChar, 6, 0){Nullable=true} ,
				new ParDef("@HDL", GXType.NVarChar, 6, 0){Nullable=true} ,
				new ParDef("@PIAKZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@HDLBEZ", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@AGENT", GXType.NVarChar, 5, 0){Nullable=true} ,
				new ParDef("@AGENTBEZ", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@VERM", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VERMBEZ", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@HDLPREIS", GXType.Decimal, 14, 2){Nullable=true} ,
				new ParDef("@KDPREIS", GXType.Decimal, 14, 2){Nullable=true} ,
				new ParDef("@VKNR", GXType.NVarChar, 3, 0){Nullable=true} ,
				new ParDef("@KDVKDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@ANREDE", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TITEL", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VNAME", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@NNAME", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@LKZ", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PLZ", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@ORT", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@BANR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@GANR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@TSANFDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@TSDRUCK", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@TSNR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@GARDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@GARDATV", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@STRASSE", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@VVODAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VWWREDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VWWRENR", GXType.NVarChar, 16, 0){Nullable=true} ,
				new ParDef("@FAKDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FAKNR", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@SPANNDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FAKTPREISDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FAKTZWANGDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@SOZBRANCHE", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZBTXT", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZSTAMM", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZGEB", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZVORW", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZMARKE", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZFTXT", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZVMOD", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZMTXT", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZTAUSCH", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZVBJ", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@SOZART", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VKANREDE", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VKTITEL", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VKNACHNAME", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@VKVORNAME", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@VKNRV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@KDVKDATV", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@ANREDEV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@TITELV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VNAMEV", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@NNAMEV", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@LKZV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@PLZV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@ORTV", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@STRASSEV", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@GJAHR", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@GMON", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@WERKSZONE", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@HDLZONE", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@LIEFERWOCHE", GXType.NVarChar, 8, 0){Nullable=true} ,
				new ParDef("@PS", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@KW", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@HUBR", GXType.NVarChar, 5, 0){Nullable=true} ,
				new ParDef("@TREIB", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TANZ", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@GETRIEBE", GXType.NVarChar, 3, 0){Nullable=true} ,
				new ParDef("@ANTRIEB", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@NOVA", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@VB_STADT", GXType.Decimal, 10, 2){Nullable=true} ,
				new ParDef("@VB_UEBERLAND", GXType.Decimal, 10, 2){Nullable=true} ,
				new ParDef("@VB_GESAMT", GXType.Decimal, 10, 2){Nullable=true} ,
				new ParDef("@CO2", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@PART", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@PGWE", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@NOX", GXType.Decimal, 10, 5){Nullable=true} ,
				new ParDef("@VARIA", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@ZP8", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FIN_ART", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@ZOLLSTATUS", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@ZOLLTEXT", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@FKDICO", GXType.NVarChar, 15, 0){Nullable=true} ,
				new ParDef("@FOBPREIS", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@FKDUID", GXType.NVarChar, 15, 0){Nullable=true} ,
				new ParDef("@FAKTURA_SUMME", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@GI_FOBPREIS", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@STANDTAGE_GI", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@STANDTAGE_HDL", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FORUM", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@FAKTURENWERT_PESOS", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@FAKTURENWERTPESOS", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FARBBEZEICHNUNG", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@BLANKO_TS_NR", GXType.Decimal, 10, 0){Nullable=true} ,
				new ParDef("@VERSION", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@HZL_GESGEWICHT", GXType.Int32, 8, 0){Nullable=true} ,
				new ParDef("@HZL_NUTZLAST", GXType.Int32, 8, 0){Nullable=true} ,
				new ParDef("@FCPCPART", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FZAMJCOM", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FVDVSA", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FVDLNR", GXType.Decimal, 11, 0){Nullable=true} ,
				new ParDef("@FVDTNR", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@FZGWERK", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FGLCDWBEZ", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@FPRSVKBHDL", GXType.Decimal, 16, 2){Nullable=true} ,
				new ParDef("@FZGJEV", GXType.NVarChar, 4, 0){Nullable=true} ,
				new ParDef("@FZGVLWO", GXType.NVarChar, 6, 0){Nullable=true} ,
				new ParDef("@FHDHDLFP", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FHDHDLFPDAT", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@FZGOSALE", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@TREIBKEY", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FKDLOCTAX", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@FKDPERSONID", GXType.NVarChar, 20, 0){Nullable=true} ,
				new ParDef("@BRABRCD", GXType.Decimal, 12, 0){Nullable=true} ,
				new ParDef("@FZATIND", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@FTECHFZGKL", GXType.NVarChar, 10, 0){Nullable=true} ,
				new ParDef("@FWRWRPR_FRIN_SUM", GXType.Decimal, 12, 2){Nullable=true} ,
				new ParDef("@FKDBRAN", GXType.NVarChar, 30, 0){Nullable=true} ,
				new ParDef("@ACTAFLAG", GXType.NVarChar, 1, 0){Nullable=true} ,
				new ParDef("@VFABFAB", GXType.NVarChar, 2, 0){Nullable=true} ,
				new ParDef("@FechaUltimaActualizacion", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@HoraUltimaActualizacion", GXType.NVarChar, 8, 0){Nullable=true} ,
				new ParDef("@tbCountry", GXType.NVarChar, 3, 0) ,
				new ParDef("@FZGKOMM", GXType.NVarChar, 8, 0)
				};
				// Parameters for the COLOR insert P000A5: the code first (NVarChar 4, required),
				// then the description (NVarChar 60, nullable), in the order of the VALUES clause.
				Object[] prmP000A5;
				// The code is required because P000A6 uses it to find the row to update. A color
				// row may have no description, but it cannot lack its code.
				prmP000A5 = new Object[] {
				new ParDef("@CodigoColor", GXType.NVarChar, 4, 0) ,
				new ParDef("@DescripcionColor", GXType.NVarChar, 60, 0){Nullable=true}
				};
				// Parameters for the COLOR update P000A6, in the reverse order of the insert list.
				// The description comes first because it feeds the SET clause, and the code comes
				// last because it feeds the WHERE clause. Code that fills values by position must
				// not reuse the insert's order here.
				Object[] prmP000A6;
				// @CodigoColor keeps the same NVarChar 4 width as in the insert, so any code
				// inserted through cursor 3 can be matched by cursor 4. The description width of
				// 60 is the same as the FARBBEZEICHNUNG width in the tagestab lists.
				prmP000A6 = new Object[] {
				new ParDef("@DescripcionColor", GXType.NVarChar, 60, 0){Nullable=true} ,
				new ParDef("@CodigoColor", GXType.NVarChar, 4, 0)
				};
				// Parameters for the AGENTE insert P000A7, which cover only the first seven of the
				// thirteen columns the statement names. @CODIGOAGENTE is Int32 with length 6,
				// @RUTAGENTE is Decimal with precision 10 and scale 0, and @ForumAgente and
				// @DMRAgente are Int16 with length 1. The six columns after DMRAgente receive
				// constants written into the SQL text, so no value is bound for them.
				Object[] prmP000A7;
				// @tbCountry and @CODIGOAGENTE are the two required values. @tbCountry has the
				// same NVarChar 3 width here as in the tagestab lists, so a country value read
				// through cursor 1 fits this insert without change.
				prmP000A7 = new Object[] {
				new ParDef("@tbCountry", GXType.NVarChar, 3, 0) ,
				new ParDef("@CODIGOAGENTE", GXType.Int32, 6, 0) ,
				new ParDef("@RZAGENTE", GXType.NVarChar, 80, 0){Nullable=true} ,
				new ParDef("@RUTAGENTE", GXType.Decimal, 10, 0){Nullable=true} ,
				new ParDef("@RutAgenteRecep", GXType.NVarChar, 12, 0){Nullable=true} ,
				new ParDef("@ForumAgente", GXType.Int16, 1, 0){Nullable=true} ,
				new ParDef("@DMRAgente", GXType.Int16, 1, 0){Nullable=true}
				};
				// Assigns the shared definitions in cursor-number order, giving each one a
				// statement name, SQL text, error-mask flags and parameter array. The long
				// tagestab INSERT is joined from three literals that split inside "[NNAME" + "V]"
				// and inside "@ORT" + ", @BANR", so edits near those joins must keep the combined
				// text valid. P000A3 takes extra constructor arguments because it is the
				// row-returning cursor. Its WITH (UPDLOCK) keeps SQL Server update locks on the
				// rows it reads until the transaction ends, so no other transaction can take an
				// update or exclusive lock on them before a following P000A4.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P000A2", " INSERT INTO [tagestab]([tbCountry], [FZGKOMM], [FGNR], [FABFAB], [FZGJAHR], [MOTN], [MJVW], [MJGI], [MODELL], [MODBEZ], [MGTMG], [FARBE], [POLSTER], [AUSST], [STAT], [GIEIN], [PLANJW], [ESGW], [ASGW], [PRODJW], [PRODDAT], [PRODNR], [BESTELLDAT], [EINPLDAT], [UEBDAT], [BESTAETDAT], [TRANSDAT], [VKZ], [KKZ], [TSKZ], [FAKTKZ], [FZGART], [HDLVKDAT], [HDLZUSTDAT], [HDLUEBDAT], [VERBUND], [HDL], [PIAKZ], [HDLBEZ], [AGENT], [AGENTBEZ], [VERM], [VERMBEZ], [HDLPREIS], [KDPREIS], [VKNR], [KDVKDAT], [ANREDE], [TITEL], [VNAME], [NNAME], [LKZ], [PLZ], [ORT], [BANR], [GANR], [TSANFDAT], [TSDRUCK], [TSNR], [GARDAT], [GARDATV], [STRASSE], [VVODAT], [VWWREDAT], [VWWRENR], [FAKDAT], [FAKNR], [SPANNDAT], [FAKTPREISDAT], [FAKTZWANGDAT], [SOZBRANCHE], [SOZBTXT], [SOZSTAMM], [SOZGEB], [SOZVORW], [SOZMARKE], [SOZFTXT], [SOZVMOD], [SOZMTXT], [SOZTAUSCH], [SOZVBJ], [SOZART], [VKANREDE], [VKTITEL], [VKNACHNAME], [VKVORNAME], [VKNRV], [KDVKDATV], [ANREDEV], [TITELV], [VNAMEV], [NNAME" +
					"V], [LKZV], [PLZV], [ORTV], [STRASSEV], [GJAHR], [GMON], [WERKSZONE], [HDLZONE], [LIEFERWOCHE], [PS], [KW], [HUBR], [TREIB], [TANZ], [GETRIEBE], [ANTRIEB], [NOVA], [VB_STADT], [VB_UEBERLAND], [VB_GESAMT], [CO2], [PART], [PGWE], [NOX], [VARIA], [ZP8], [FIN_ART], [ZOLLSTATUS], [ZOLLTEXT], [FOBPREIS], [FAKTURA_SUMME], [GI_FOBPREIS], [STANDTAGE_GI], [STANDTAGE_HDL], [FORUM], [FAKTURENWERT_PESOS], [FAKTURENWERTPESOS], [FARBBEZEICHNUNG], [BLANKO_TS_NR], [VERSION], [HZL_GESGEWICHT], [HZL_NUTZLAST], [FCPCPART], [FZAMJCOM], [FVDVSA], [FVDLNR], [FVDTNR], [FZGWERK], [FGLCDWBEZ], [FPRSVKBHDL], [FZGJEV], [FZGVLWO], [FHDHDLFP], [FHDHDLFPDAT], [FZGOSALE], [TREIBKEY], [FKDLOCTAX], [FKDPERSONID], [BRABRCD], [FZATIND], [FTECHFZGKL], [FWRWRPR_FRIN_SUM], [FKDBRAN], [ACTAFLAG], [VFABFAB], [FechaUltimaActualizacion], [HoraUltimaActualizacion],  [FKDICO], [FKDUID]) VALUES(@tbCountry, @FZGKOMM, @FGNR, @FABFAB, @FZGJAHR, @MOTN, @MJVW, @MJGI, @MODELL, @MODBEZ, @MGTMG, @FARBE, @POLSTER, @AUSST, @STAT, @GIEIN, @PLANJW, @ESGW, @ASGW, @PRODJW, @PRODDAT, @PRODNR, @BESTELLDAT, @EINPLDAT, @UEBDAT, @BESTAETDAT, @TRANSDAT, @VKZ, @KKZ, @TSKZ, @FAKTKZ, @FZGART, @HDLVKDAT, @HDLZUSTDAT, @HDLUEBDAT, @VERBUND, @HDL, @PIAKZ, @HDLBEZ, @AGENT, @AGENTBEZ, @VERM, @VERMBEZ, @HDLPREIS, @KDPREIS, @VKNR, @KDVKDAT, @ANREDE, @TITEL, @VNAME, @NNAME, @LKZ, @PLZ, @ORT" +
					", @BANR, @GANR, @TSANFDAT, @TSDRUCK, @TSNR, @GARDAT, @GARDATV, @STRASSE, @VVODAT, @VWWREDAT, @VWWRENR, @FAKDAT, @FAKNR, @SPANNDAT, @FAKTPREISDAT, @FAKTZWANGDAT, @SOZBRANCHE, @SOZBTXT, @SOZSTAMM, @SOZGEB, @SOZVORW, @SOZMARKE, @SOZFTXT, @SOZVMOD, @SOZMTXT, @SOZTAUSCH, @SOZVBJ, @SOZART, @VKANREDE, @VKTITEL, @VKNACHNAME, @VKVORNAME, @VKNRV, @KDVKDATV, @ANREDEV, @TITELV, @VNAMEV, @NNAMEV, @LKZV, @PLZV, @ORTV, @STRASSEV, @GJAHR, @GMON, @WERKSZONE, @HDLZONE, @LIEFERWOCHE, @PS, @KW, @HUBR, @TREIB, @TANZ, @GETRIEBE, @ANTRIEB, @NOVA, @VB_STADT, @VB_UEBERLAND, @VB_GESAMT, @CO2, @PART, @PGWE, @NOX, @VARIA, @ZP8, @FIN_ART, @ZOLLSTATUS, @ZOLLTEXT, @FOBPREIS, @FAKTURA_SUMME, @GI_FOBPREIS, @STANDTAGE_GI, @STANDTAGE_HDL, @FORUM, @FAKTURENWERT_PESOS, @FAKTURENWERTPESOS, @FARBBEZEICHNUNG, @BLANKO_TS_NR, @VERSION, @HZL_GESGEWICHT, @HZL_NUTZLAST, @FCPCPART, @FZAMJCOM, @FVDVSA, @FVDLNR, @FVDTNR, @FZGWERK, @FGLCDWBEZ, @FPRSVKBHDL, @FZGJEV, @FZGVLWO, @FHDHDLFP, @FHDHDLFPDAT, @FZGOSALE, @TREIBKEY, @FKDLOCTAX, @FKDPERSONID, @BRABRCD, @FZATIND, @FTECHFZGKL, @FWRWRPR_FRIN_SUM, @FKDBRAN, @ACTAFLAG, @VFABFAB, @FechaUltimaActualizacion, @HoraUltimaActualizacion, @FKDICO, @FKDUID)", GxErrorMask.GX_NOMASK, prmP000A2)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000A3", " SELECT [LIEFERWOCHE], [PS], [KW], [HUBR], [TREIB], [TANZ], [GETRIEBE], [ANTRIEB], [NOVA], [VB_STADT], [VB_UEBERLAND], [VB_GESAMT], [CO2], [PART], [PGWE], [NOX], [VARIA], [ZP8], [FIN_ART], [ZOLLSTATUS], [ZOLLTEXT], [FKDICO], [FOBPREIS], [FKDUID], [FAKTURA_SUMME], [GI_FOBPREIS], [STANDTAGE_GI], [STANDTAGE_HDL], [FORUM], [FAKTURENWERT_PESOS], [FAKTURENWERTPESOS], [FARBBEZEICHNUNG], [BLANKO_TS_NR], [VERSION], [HZL_GESGEWICHT], [HZL_NUTZLAST], [FCPCPART], [FZAMJCOM], [FVDVSA], [FVDLNR], [FVDTNR], [FZGWERK], [FGLCDWBEZ], [FPRSVKBHDL], [FZGJEV], [FZGVLWO], [FHDHDLFP], [FHDHDLFPDAT], [FZGOSALE], [TREIBKEY], [FKDLOCTAX], [FKDPERSONID], [BRABRCD], [FZATIND], [FTECHFZGKL], [FWRWRPR_FRIN_SUM], [FKDBRAN], [ACTAFLAG], [VFABFAB], [FechaUltimaActualizacion], [HoraUltimaActualizacion], [tbCountry], [FZGKOMM], [FGNR], [FABFAB], [FZGJAHR], [MOTN], [MJVW], [MJGI], [MODELL], [MODBEZ], [MGTMG], [FARBE], [POLSTER], [AUSST], [STAT], [GIEIN], [PLANJW], [ESGW], [ASGW], [PRODJW], [PRODDAT], [PRODNR], [BESTELLDAT], [EINPLDAT], [UEBDAT], [BESTAETDAT], [TRANSDAT], [VKZ], [KKZ], [TSKZ], [FAKTKZ], [FZGART], [HDLVKDAT], [HDLZUSTDAT], [HDLUEBDAT], [VERBUND], [HDL], [PIAKZ], [HDLBEZ], [AGENT], [AGENTBEZ], [VERM], [VERMBEZ], [HDLPREIS], [KDPREIS], [VKNR], [KDVKDAT], [ANREDE], [TITEL], [VNAME], [NNAME], [LKZ], [PLZ], [ORT], [BANR], [GANR], [TSANFDAT], [TSDRUCK], [TSNR], [GARDAT], [GARDATV], [STRASSE], [VVODAT], [VWWREDAT], [VWWRENR], [FAKDAT], [FAKNR], [SPANNDAT], [FAKTPREISDAT], [FAKTZWANGDAT], [SOZBRANCHE], [SOZBTXT], [SOZSTAMM], [SOZGEB], [SOZVORW], [SOZMARKE], [SOZFTXT], [SOZVMOD], [SOZMTXT], [SOZTAUSCH], [SOZVBJ], [SOZART], [VKANREDE], [VKTITEL], [VKNACHNAME], [VKVORNAME], [VKNRV], [KDVKDATV], [ANREDEV], [TITELV], [VNAMEV], [NNAMEV], [LKZV], [PLZV], [ORTV], [STRASSEV], [GJAHR], [GMON], [WERKSZONE], [HDLZONE]  FROM [tagestab] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry and [FZGKOMM] = @FZGKOMM ORDER BY [tbCountry], [FZGKOMM]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000A3,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P000A4", " UPDATE [tagestab] SET [FGNR]=@FGNR, [FABFAB]=@FABFAB, [FZGJAHR]=@FZGJAHR, [MOTN]=@MOTN, [MJVW]=@MJVW, [MJGI]=@MJGI, [MODELL]=@MODELL, [MODBEZ]=@MODBEZ, [MGTMG]=@MGTMG, [FARBE]=@FARBE, [POLSTER]=@POLSTER, [AUSST]=@AUSST, [STAT]=@STAT, [GIEIN]=@GIEIN, [PLANJW]=@PLANJW, [ESGW]=@ESGW, [ASGW]=@ASGW, [PRODJW]=@PRODJW, [PRODDAT]=@PRODDAT, [PRODNR]=@PRODNR, [BESTELLDAT]=@BESTELLDAT, [EINPLDAT]=@EINPLDAT, [UEBDAT]=@UEBDAT, [BESTAETDAT]=@BESTAETDAT, [TRANSDAT]=@TRANSDAT, [VKZ]=@VKZ, [KKZ]=@KKZ, [TSKZ]=@TSKZ, [FAKTKZ]=@FAKTKZ, [FZGART]=@FZGART, [HDLVKDAT]=@HDLVKDAT, [HDLZUSTDAT]=@HDLZUSTDAT, [HDLUEBDAT]=@HDLUEBDAT, [VERBUND]=@VERBUND, [HDL]=@HDL, [PIAKZ]=@PIAKZ, [HDLBEZ]=@HDLBEZ, [AGENT]=@AGENT, [AGENTBEZ]=@AGENTBEZ, [VERM]=@VERM, [VERMBEZ]=@VERMBEZ, [HDLPREIS]=@HDLPREIS, [KDPREIS]=@KDPREIS, [VKNR]=@VKNR, [KDVKDAT]=@KDVKDAT, [ANREDE]=@ANREDE, [TITEL]=@TITEL, [VNAME]=@VNAME, [NNAME]=@NNAME, [LKZ]=@LKZ, [PLZ]=@PLZ, [ORT]=@ORT, [BANR]=@BANR, [GANR]=@GANR, [TSANFDAT]=@TSANFDAT, [TSDRUCK]=@TSDRUCK, [TSNR]=@TSNR, [GARDAT]=@GARDAT, [GARDATV]=@GARDATV, [STRASSE]=@STRASSE, [VVODAT]=@VVODAT, [VWWREDAT]=@VWWREDAT, [VWWRENR]=@VWWRENR, [FAKDAT]=@FAKDAT, [FAKNR]=@FAKNR, [SPANNDAT]=@SPANNDAT, [FAKTPREISDAT]=@FAKTPREISDAT, [FAKTZWANGDAT]=@FAKTZWANGDAT, [SOZBRANCHE]=@SOZBRANCHE, [SOZBTXT]=@SOZBTXT, [SOZSTAMM]=@SOZSTAMM, [SOZGEB]=@SOZGEB, [SOZVORW]=@SOZVORW, [SOZMARKE]=@SOZMARKE, [SOZFTXT]=@SOZFTXT, [SOZVMOD]=@SOZVMOD, [SOZMTXT]=@SOZMTXT, [SOZTAUSCH]=@SOZTAUSCH, [SOZVBJ]=@SOZVBJ, [SOZART]=@SOZART, [VKANREDE]=@VKANREDE, [VKTITEL]=@VKTITEL, [VKNACHNAME]=@VKNACHNAME, [VKVORNAME]=@VKVORNAME, [VKNRV]=@VKNRV, [KDVKDATV]=@KDVKDATV, [ANREDEV]=@ANREDEV, [TITELV]=@TITELV, [VNAMEV]=@VNAMEV, [NNAMEV]=@NNAMEV, [LKZV]=@LKZV, [PLZV]=@PLZV, [ORTV]=@ORTV, [STRASSEV]=@STRASSEV, [GJAHR]=@GJAHR, [GMON]=@GMON, [WERKSZONE]=@WERKSZONE,  [HDLZONE]=@HDLZONE, [LIEFERWOCHE]=@LIEFERWOCHE, [PS]=@PS, [KW]=@KW, [HUBR]=@HUBR, [TREIB]=@TREIB, [TANZ]=@TANZ, [GETRIEBE]=@GETRIEBE, [ANTRIEB]=@ANTRIEB, [NOVA]=@NOVA, [VB_STADT]=@VB_STADT, [VB_UEBERLAND]=@VB_UEBERLAND, [VB_GESAMT]=@VB_GESAMT, [CO2]=@CO2, [PART]=@PART, [PGWE]=@PGWE, [NOX]=@NOX, [VARIA]=@VARIA, [ZP8]=@ZP8, [FIN_ART]=@FIN_ART, [ZOLLSTATUS]=@ZOLLSTATUS, [ZOLLTEXT]=@ZOLLTEXT, [FKDICO]=@FKDICO, [FOBPREIS]=@FOBPREIS, [FKDUID]=@FKDUID, [FAKTURA_SUMME]=@FAKTURA_SUMME, [GI_FOBPREIS]=@GI_FOBPREIS, [STANDTAGE_GI]=@STANDTAGE_GI, [STANDTAGE_HDL]=@STANDTAGE_HDL, [FORUM]=@FORUM, [FAKTURENWERT_PESOS]=@FAKTURENWERT_PESOS, [FAKTURENWERTPESOS]=@FAKTURENWERTPESOS, [FARBBEZEICHNUNG]=@FARBBEZEICHNUNG, [BLANKO_TS_NR]=@BLANKO_TS_NR, [VERSION]=@VERSION, [HZL_GESGEWICHT]=@HZL_GESGEWICHT, [HZL_NUTZLAST]=@HZL_NUTZLAST, [FCPCPART]=@FCPCPART, [FZAMJCOM]=@FZAMJCOM, [FVDVSA]=@FVDVSA, [FVDLNR]=@FVDLNR, [FVDTNR]=@FVDTNR, [FZGWERK]=@FZGWERK, [FGLCDWBEZ]=@FGLCDWBEZ, [FPRSVKBHDL]=@FPRSVKBHDL, [FZGJEV]=@FZGJEV, [FZGVLWO]=@FZGVLWO, [FHDHDLFP]=@FHDHDLFP, [FHDHDLFPDAT]=@FHDHDLFPDAT, [FZGOSALE]=@FZGOSALE, [TREIBKEY]=@TREIBKEY, [FKDLOCTAX]=@FKDLOCTAX, [FKDPERSONID]=@FKDPERSONID, [BRABRCD]=@BRABRCD, [FZATIND]=@FZATIND, [FTECHFZGKL]=@FTECHFZGKL, [FWRWRPR_FRIN_SUM]=@FWRWRPR_FRIN_SUM, [FKDBRAN]=@FKDBRAN, [ACTAFLAG]=@ACTAFLAG, [VFABFAB]=@VFABFAB, [FechaUltimaActualizacion]=@FechaUltimaActualizacion, [HoraUltimaActualizacion]=@HoraUltimaActualizacion  WHERE [tbCountry] = @tbCountry AND [FZGKOMM] = @FZGKOMM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000A5", "INSERT INTO [COLOR]([CodigoColor], [DescripcionColor]) VALUES(@CodigoColor, @DescripcionColor)", GxErrorMask.GX_NOMASK,prmP000A5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000A6", "UPDATE [COLOR] SET [DescripcionColor]=@DescripcionColor  WHERE [CodigoColor] = @CodigoColor", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000A6)
					,new GeneXus.Data.NTier.ADO.CursorDef("P000A7", "INSERT INTO [AGENTE]([tbCountry], [CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [RutAgenteRecep], [ForumAgente], [DMRAgente], [GDAgente], [AgenteGiroCodigo], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono]) VALUES(@tbCountry, @CODIGOAGENTE, @RZAGENTE, @RUTAGENTE, @RutAgenteRecep, @ForumAgente, @DMRAgente, convert(int, 0), convert(int, 0), '', '', '', '')", GxErrorMask.GX_NOMASK,prmP000A7)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a row-returning cursor into buf. The caller allocates buf as
		/// an array of one-element typed arrays, one per slot. Only cursor 1 (P000A3) is handled;
		/// for any other cursor number the switch matches nothing and buf is left as it was, which
		/// fits the other five statements because none of them returns rows. The index passed to
		/// each rslt call is the 1-based column position in the SELECT list of P000A3.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			// The case label is a cursor number from getCursors, not a column position.
			switch ( cursor )
			{
				// Reads the 161 columns of P000A3 in SELECT order. Each value goes to an even
				// slot, and for nullable columns its wasNull flag goes to the odd slot after it.
				// Column 1, LIEFERWOCHE, fills buf[0] with its flag in buf[1]; column 61,
				// HoraUltimaActualizacion, fills buf[120] and buf[121]. Columns 62 and 63,
				// tbCountry and FZGKOMM, have no flag, so they sit side by side in buf[122] and
				// buf[123]. Column 64, FGNR, resumes the pairs at buf[124] and buf[125]. The
				// lengths passed to getString repeat the column widths, such as 135 for AUSST at
				// column 75.
				case 1 :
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
					((decimal[])buf[30])[0] = rslt.getDecimal(16);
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
					((string[]) buf[42])[0] = rslt.getString(22, 15);
					((bool[]) buf[43])[0] = rslt.wasNull(22);
					((string[]) buf[44])[0] = rslt.getString(23, 20);
					((bool[]) buf[45])[0] = rslt.wasNull(23);
					((string[]) buf[46])[0] = rslt.getString(24, 15);
					((bool[]) buf[47])[0] = rslt.wasNull(24);
					((decimal[]) buf[48])[0] = rslt.getDecimal(25);
					((bool[]) buf[49])[0] = rslt.wasNull(25);
					((decimal[]) buf[50])[0] = rslt.getDecimal(26);
					((bool[]) buf[51])[0] = rslt.wasNull(26);
					((string[]) buf[52])[0] = rslt.getString(27, 4);
					((bool[]) buf[53])[0] = rslt.wasNull(27);
					((string[]) buf[54])[0] = rslt.getString(28, 4);
					((bool[]) buf[55])[0] = rslt.wasNull(28);
					((string[]) buf[56])[0] = rslt.getString(29, 10);
					((bool[]) buf[57])[0] = rslt.wasNull(29);
					((decimal[]) buf[58])[0] = rslt.getDecimal(30);
					((bool[]) buf[59])[0] = rslt.wasNull(30);
					((long[]) buf[60])[0] = rslt.getLong(31);
					((bool[]) buf[61])[0] = rslt.wasNull(31);
					((string[]) buf[62])[0] = rslt.getString(32, 60);
					((bool[]) buf[63])[0] = rslt.wasNull(32);
					((long[]) buf[64])[0] = rslt.getLong(33);
					((bool[]) buf[65])[0] = rslt.wasNull(33);
					((string[]) buf[66])[0] = rslt.getString(34, 20);
					((bool[]) buf[67])[0] = rslt.wasNull(34);
					((int[]) buf[68])[0] = rslt.getInt(35);
					((bool[]) buf[69])[0] = rslt.wasNull(35);
					((int[]) buf[70])[0] = rslt.getInt(36);
					((bool[]) buf[71])[0] = rslt.wasNull(36);
					((string[]) buf[72])[0] = rslt.getString(37, 2);
					((bool[]) buf[73])[0] = rslt.wasNull(37);
					((string[]) buf[74])[0] = rslt.getString(38, 4);
					((bool[]) buf[75])[0] = rslt.wasNull(38);
					((string[]) buf[76])[0] = rslt.getString(39, 1);
					((bool[]) buf[77])[0] = rslt.wasNull(39);
					((long[]) buf[78])[0] = rslt.getLong(40);
					((bool[]) buf[79])[0] = rslt.wasNull(40);
					((string[]) buf[80])[0] = rslt.getString(41, 30);
					((bool[]) buf[81])[0] = rslt.wasNull(41);
					((string[]) buf[82])[0] = rslt.getString(42, 2);
					((bool[]) buf[83])[0] = rslt.wasNull(42);
					((string[]) buf[84])[0] = rslt.getString(43, 30);
					((bool[]) buf[85])[0] = rslt.wasNull(43);
					((decimal[]) buf[86])[0] = rslt.getDecimal(44);
					((bool[]) buf[87])[0] = rslt.wasNull(44);
					((string[]) buf[88])[0] = rslt.getString(45, 4);
					((bool[]) buf[89])[0] = rslt.wasNull(45);
					((string[]) buf[90])[0] = rslt.getString(46, 6);
					((bool[]) buf[91])[0] = rslt.wasNull(46);
					((long[]) buf[92])[0] = rslt.getLong(47);
					((bool[]) buf[93])[0] = rslt.wasNull(47);
					((DateTime[]) buf[94])[0] = rslt.getGXDate(48);
					((bool[]) buf[95])[0] = rslt.wasNull(48);
					((string[]) buf[96])[0] = rslt.getString(49, 1);
					((bool[]) buf[97])[0] = rslt.wasNull(49);
					((long[]) buf[98])[0] = rslt.getLong(50);
					((bool[]) buf[99])[0] = rslt.wasNull(50);
					((string[]) buf[100])[0] = rslt.getString(51, 20);
					((bool[]) buf[101])[0] = rslt.wasNull(51);
					((string[]) buf[102])[0] = rslt.getString(52, 20);
					((bool[]) buf[103])[0] = rslt.wasNull(52);
					((long[]) buf[104])[0] = rslt.getLong(53);
					((bool[]) buf[105])[0] = rslt.wasNull(53);
					((string[]) buf[106])[0] = rslt.getString(54, 1);
					((bool[]) buf[107])[0] = rslt.wasNull(54);
					((string[]) buf[108])[0] = rslt.getString(55, 10);
					((bool[]) buf[109])[0] = rslt.wasNull(55);
					((decimal[]) buf[110])[0] = rslt.getDecimal(56);
					((bool[]) buf[111])[0] = rslt.wasNull(56);
					((string[]) buf[112])[0] = rslt.getString(57, 30);
					((bool[]) buf[113])[0] = rslt.wasNull(57);
					((string[]) buf[114])[0] = rslt.getString(58, 1);
					((bool[]) buf[115])[0] = rslt.wasNull(58);
					((string[]) buf[116])[0] = rslt.getString(59, 2);
					((bool[]) buf[117])[0] = rslt.wasNull(59);
					((DateTime[]) buf[118])[0] = rslt.getGXDate(60);
					((bool[]) buf[119])[0] = rslt.wasNull(60);
					((string[]) buf[120])[0] = rslt.getString(61, 8);
					((bool[]) buf[121])[0] = rslt.wasNull(61);
					((string[]) buf[122])[0] = rslt.getString(62, 3);
					((string[]) buf[123])[0] = rslt.getString(63, 8);
					((string[]) buf[124])[0] = rslt.getString(64, 17);
					((bool[]) buf[125])[0] = rslt.wasNull(64);
					((string[]) buf[126])[0] = rslt.getString(65, 2);
					((bool[]) buf[127])[0] = rslt.wasNull(65);
					((string[]) buf[128])[0] = rslt.getString(66, 4);
					((bool[]) buf[129])[0] = rslt.wasNull(66);
					((string[]) buf[130])[0] = rslt.getString(67, 20);
					((bool[]) buf[131])[0] = rslt.wasNull(67);
					((string[]) buf[132])[0] = rslt.getString(68, 4);
					((bool[]) buf[133])[0] = rslt.wasNull(68);
					((string[]) buf[134])[0] = rslt.getString(69, 4);
					((bool[]) buf[135])[0] = rslt.wasNull(69);
					((string[]) buf[136])[0] = rslt.getString(70, 8);
					((bool[]) buf[137])[0] = rslt.wasNull(70);
					((string[]) buf[138])[0] = rslt.getString(71, 40);
					((bool[]) buf[139])[0] = rslt.wasNull(71);
					((string[]) buf[140])[0] = rslt.getString(72, 4);
					((bool[]) buf[141])[0] = rslt.wasNull(72);
					((string[]) buf[142])[0] = rslt.getString(73, 4);
					((bool[]) buf[143])[0] = rslt.wasNull(73);
					((string[]) buf[144])[0] = rslt.getString(74, 2);
					((bool[]) buf[145])[0] = rslt.wasNull(74);
					((string[]) buf[146])[0] = rslt.getString(75, 135);
					((bool[]) buf[147])[0] = rslt.wasNull(75);
					((string[]) buf[148])[0] = rslt.getString(76, 1);
					((bool[]) buf[149])[0] = rslt.wasNull(76);
					((DateTime[]) buf[150])[0] = rslt.getGXDate(77);
					((bool[]) buf[151])[0] = rslt.wasNull(77);
					((string[]) buf[152])[0] = rslt.getString(78, 4);
					((bool[]) buf[153])[0] = rslt.wasNull(78);
					((string[]) buf[154])[0] = rslt.getString(79, 4);
					((bool[]) buf[155])[0] = rslt.wasNull(79);
					((string[]) buf[156])[0] = rslt.getString(80, 4);
					((bool[]) buf[157])[0] = rslt.wasNull(80);
					((string[]) buf[158])[0] = rslt.getString(81, 4);
					((bool[]) buf[159])[0] = rslt.wasNull(81);
					((DateTime[]) buf[160])[0] = rslt.getGXDate(82);
					((bool[]) buf[161])[0] = rslt.wasNull(82);
					((string[]) buf[162])[0] = rslt.getString(83, 7);
					((bool[]) buf[163])[0] = rslt.wasNull(83);
					((DateTime[]) buf[164])[0] = rslt.getGXDate(84);
					((bool[]) buf[165])[0] = rslt.wasNull(84);
					((DateTime[]) buf[166])[0] = rslt.getGXDate(85);
					((bool[]) buf[167])[0] = rslt.wasNull(85);
					((DateTime[]) buf[168])[0] = rslt.getGXDate(86);
					((bool[]) buf[169])[0] = rslt.wasNull(86);
					((DateTime[]) buf[170])[0] = rslt.getGXDate(87);
					((bool[]) buf[171])[0] = rslt.wasNull(87);
					((DateTime[]) buf[172])[0] = rslt.getGXDate(88);
					((bool[]) buf[173])[0] = rslt.wasNull(88);
					((string[]) buf[174])[0] = rslt.getString(89, 1);
					((bool[]) buf[175])[0] = rslt.wasNull(89);
					((string[]) buf[176])[0] = rslt.getString(90, 1);
					((bool[]) buf[177])[0] = rslt.wasNull(90);
					((string[]) buf[178])[0] = rslt.getString(91, 1);
					((bool[]) buf[179])[0] = rslt.wasNull(91);
					((string[]) buf[180])[0] = rslt.getString(92, 1);
					((bool[]) buf[181])[0] = rslt.wasNull(92);
					((string[]) buf[182])[0] = rslt.getString(93, 3);
					((bool[]) buf[183])[0] = rslt.wasNull(93);
					((DateTime[]) buf[184])[0] = rslt.getGXDate(94);
					((bool[]) buf[185])[0] = rslt.wasNull(94);
					((DateTime[]) buf[186])[0] = rslt.getGXDate(95);
					((bool[]) buf[187])[0] = rslt.wasNull(95);
					((DateTime[]) buf[188])[0] = rslt.getGXDate(96);
					((bool[]) buf[189])[0] = rslt.wasNull(96);
					((string[]) buf[190])[0] = rslt.getString(97, 6);
					((bool[]) buf[191])[0] = rslt.wasNull(97);
					((string[]) buf[192])[0] = rslt.getString(98, 6);
					((bool[]) buf[193])[0] = rslt.wasNull(98);
					((string[]) buf[194])[0] = rslt.getString(99, 1);
					((bool[]) buf[195])[0] = rslt.wasNull(99);
					((string[]) buf[196])[0] = rslt.getString(100, 10);
					((bool[]) buf[197])[0] = rslt.wasNull(100);
					((string[]) buf[198])[0] = rslt.getString(101, 5);
					((bool[]) buf[199])[0] = rslt.wasNull(101);
					((string[]) buf[200])[0] = rslt.getString(102, 10);
					((bool[]) buf[201])[0] = rslt.wasNull(102);
					((string[]) buf[202])[0] = rslt.getString(103, 20);
					((bool[]) buf[203])[0] = rslt.wasNull(103);
					((string[]) buf[204])[0] = rslt.getString(104, 20);
					((bool[]) buf[205])[0] = rslt.wasNull(104);
					((decimal[]) buf[206])[0] = rslt.getDecimal(105);
					((bool[]) buf[207])[0] = rslt.wasNull(105);
					((decimal[]) buf[208])[0] = rslt.getDecimal(106);
					((bool[]) buf[209])[0] = rslt.wasNull(106);
					((string[]) buf[210])[0] = rslt.getString(107, 3);
					((bool[]) buf[211])[0] = rslt.wasNull(107);
					((DateTime[]) buf[212])[0] = rslt.getGXDate(108);
					((bool[]) buf[213])[0] = rslt.wasNull(108);
					((string[]) buf[214])[0] = rslt.getString(109, 1);
					((bool[]) buf[215])[0] = rslt.wasNull(109);
					((string[]) buf[216])[0] = rslt.getString(110, 20);
					((bool[]) buf[217])[0] = rslt.wasNull(110);
					((string[]) buf[218])[0] = rslt.getString(111, 20);
					((bool[]) buf[219])[0] = rslt.wasNull(111);
					((string[]) buf[220])[0] = rslt.getString(112, 60);
					((bool[]) buf[221])[0] = rslt.wasNull(112);
					((string[]) buf[222])[0] = rslt.getString(113, 4);
					((bool[]) buf[223])[0] = rslt.wasNull(113);
					((string[]) buf[224])[0] = rslt.getString(114, 10);
					((bool[]) buf[225])[0] = rslt.wasNull(114);
					((string[]) buf[226])[0] = rslt.getString(115, 60);
					((bool[]) buf[227])[0] = rslt.wasNull(115);
					((string[]) buf[228])[0] = rslt.getString(116, 20);
					((bool[]) buf[229])[0] = rslt.wasNull(116);
					((string[]) buf[230])[0] = rslt.getString(117, 20);
					((bool[]) buf[231])[0] = rslt.wasNull(117);
					((DateTime[]) buf[232])[0] = rslt.getGXDate(118);
					((bool[]) buf[233])[0] = rslt.wasNull(118);
					((DateTime[]) buf[234])[0] = rslt.getGXDate(119);
					((bool[]) buf[235])[0] = rslt.wasNull(119);
					((string[]) buf[236])[0] = rslt.getString(120, 20);
					((bool[]) buf[237])[0] = rslt.wasNull(120);
					((DateTime[]) buf[238])[0] = rslt.getGXDate(121);
					((bool[]) buf[239])[0] = rslt.wasNull(121);
					((DateTime[]) buf[240])[0] = rslt.getGXDate(122);
					((bool[]) buf[241])[0] = rslt.wasNull(122);
					((string[]) buf[242])[0] = rslt.getString(123, 60);
					((bool[]) buf[243])[0] = rslt.wasNull(123);
					((DateTime[]) buf[244])[0] = rslt.getGXDate(124);
					((bool[]) buf[245])[0] = rslt.wasNull(124);
					((DateTime[]) buf[246])[0] = rslt.getGXDate(125);
					((bool[]) buf[247])[0] = rslt.wasNull(125);
					((string[]) buf[248])[0] = rslt.getString(126, 16);
					((bool[]) buf[249])[0] = rslt.wasNull(126);
					((DateTime[]) buf[250])[0] = rslt.getGXDate(127);
					((bool[]) buf[251])[0] = rslt.wasNull(127);
					((string[]) buf[252])[0] = rslt.getString(128, 10);
					((bool[]) buf[253])[0] = rslt.wasNull(128);
					((DateTime[]) buf[254])[0] = rslt.getGXDate(129);
					((bool[]) buf[255])[0] = rslt.wasNull(129);
					((DateTime[]) buf[256])[0] = rslt.getGXDate(130);
					((bool[]) buf[257])[0] = rslt.wasNull(130);
					((DateTime[]) buf[258])[0] = rslt.getGXDate(131);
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
					((string[]) buf[284])[0] = rslt.getString(144, 20);
					((bool[]) buf[285])[0] = rslt.wasNull(144);
					((string[]) buf[286])[0] = rslt.getString(145, 20);
					((bool[]) buf[287])[0] = rslt.wasNull(145);
					((string[]) buf[288])[0] = rslt.getString(146, 30);
					((bool[]) buf[289])[0] = rslt.wasNull(146);
					((string[]) buf[290])[0] = rslt.getString(147, 30);
					((bool[]) buf[291])[0] = rslt.wasNull(147);
					((string[]) buf[292])[0] = rslt.getString(148, 20);
					((bool[]) buf[293])[0] = rslt.wasNull(148);
					((DateTime[]) buf[294])[0] = rslt.getGXDate(149);
					((bool[]) buf[295])[0] = rslt.wasNull(149);
					((string[]) buf[296])[0] = rslt.getString(150, 20);
					((bool[]) buf[297])[0] = rslt.wasNull(150);
					((string[]) buf[298])[0] = rslt.getString(151, 20);
					((bool[]) buf[299])[0] = rslt.wasNull(151);
					((string[]) buf[300])[0] = rslt.getString(152, 60);
					((bool[]) buf[301])[0] = rslt.wasNull(152);
					((string[]) buf[302])[0] = rslt.getString(153, 60);
					((bool[]) buf[303])[0] = rslt.wasNull(153);
					((string[]) buf[304])[0] = rslt.getString(154, 20);
					((bool[]) buf[305])[0] = rslt.wasNull(154);
					((string[]) buf[306])[0] = rslt.getString(155, 20);
					((bool[]) buf[307])[0] = rslt.wasNull(155);
					((string[]) buf[308])[0] = rslt.getString(156, 20);
					((bool[]) buf[309])[0] = rslt.wasNull(156);
					((string[]) buf[310])[0] = rslt.getString(157, 60);
					((bool[]) buf[311])[0] = rslt.wasNull(157);
					((string[]) buf[312])[0] = rslt.getString(158, 20);
					((bool[]) buf[313])[0] = rslt.wasNull(158);
					((string[]) buf[314])[0] = rslt.getString(159, 20);
					((bool[]) buf[315])[0] = rslt.wasNull(159);
					((string[]) buf[316])[0] = rslt.getString(160, 2);
					((bool[]) buf[317])[0] = rslt.wasNull(160);
					((string[]) buf[318])[0] = rslt.getString(161, 2);
					((bool[]) buf[319])[0] = rslt.wasNull(161);
					// By this point the code has written buf[0] through buf[319], so the caller's
					// buffer needs at least 320 slots; the last pair holds HDLZONE, column 161.
					// Each slot's array type must match how its value is read. The scale-0
					// decimals FAKTURENWERTPESOS (31), BLANKO_TS_NR (33), FVDLNR (40), FHDHDLFP
					// (47), TREIBKEY (50) and BRABRCD (53) use getLong. The two HZL_ columns (35,
					// 36) use getInt, dates use getGXDate, and scaled decimals such as NOX (16)
					// use getDecimal. A mismatched slot array makes the cast throw
					// InvalidCastException.
					break;
			}
		}
		/// <summary>
		/// Explicit IDataStoreHelper implementation of parameter binding, reached by the data layer
		/// through the interface for every one of the six cursors.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, Object[] parms)
		{
			// Resolves to the setParameters member inherited from DataStoreHelperBase, because an
			// explicit interface member cannot be called by its simple name and would not recurse
			// here. This class adds no per-cursor binding code, so every cursor binds its
			// parameters the way the base class does.
			setParameters(cursor, stmt, parms);
		}
	}
}
