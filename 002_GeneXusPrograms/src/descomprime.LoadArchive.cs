/*
 * Extracts an archive into a processing folder, then loads the fixed-name CSV it contains into the
 * "tagestab", "COLOR" and "AGENTE" tables through the `pr_default` cursors. The CSV is first read
 * whole into a collection and written back out as a sibling ".OK" file with every "//" blanked.
 * Only that copy is parsed, as comma-separated, double-quoted fields, after its header row is
 * skipped. Each record's columns are read strictly in file order into AV variables: date columns
 * are rebuilt from their first ten characters, and unwanted columns are read into a scratch
 * variable. A record with a nonblank first column is written through cursor 0; when that reports
 * status 1, the stored row is read through cursor 1, merged with the file values and written back
 * through cursor 2, and color and agent rows follow. Finally the extracted CSV is deleted and
 * `cargaarchivossinprocesar` is called with the country and archive name.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class descomprime : GXProcedure
	{
		/// <summary>
		/// Runs the whole load in one pass: extraction, building the cleaned copy, the parse loop
		/// with per-record writes, then cleanup. The order matters. The ".OK" copy must be fully
		/// written and closed before it is reopened for parsing. The extracted CSV is deleted only
		/// after both readers are closed, and `cleanup` runs last.
		/// </summary>
		void executePrivate()
		{
			// `AV191zip` picks the extractor: exactly 1 uses `SdtGXzip`, and any other value uses
			// `AV192ZipTools`. Both receive the same archive path `AV8ArchivoRuta` and target
			// folder `AV9ParRutaProceso`. Everything after this assumes the folder now holds
			// nv90q_nwttagestab.csv.
			if ( AV191zip == 1 )
			{
				// A new `SdtGXzip` is built on the current context for this single call and is not
				// kept afterwards.
				new SdtGXzip(context).uncompress(AV8ArchivoRuta, AV9ParRutaProceso);
			}
			else
			{
				// Same inputs as the other branch, so the rest of the method does not depend on
				// which extractor ran.
				AV192ZipTools.dounzipfile(AV8ArchivoRuta, AV9ParRutaProceso);
			}
			// Builds the CSV path from the folder. A folder of three characters or fewer, such as
			// "C:\" (length 3), is taken to end in a separator already, so the name is appended
			// directly. A longer folder such as "D:\work" (length 7) gets a backslash first,
			// giving "D:\work\nv90q_nwttagestab.csv".
			if ( StringUtil.Len(AV9ParRutaProceso) <= 3 )
			{
				// Trimming removes surrounding spaces from the folder text before concatenation,
				// so a padded parameter still yields a usable path.
				AV12Archivo = StringUtil.Trim( AV9ParRutaProceso) + "nv90q_nwttagestab.csv";
			}
			else
			{
				// Same trimmed folder plus an explicit backslash separator before the fixed file
				// name.
				AV12Archivo = StringUtil.Trim( AV9ParRutaProceso) + "\\" + "nv90q_nwttagestab.csv";
			}
			// The file object is pointed at the archive only to obtain its bare name. It is
			// pointed at the extracted CSV again near the end for deletion.
			AV11file.Source = StringUtil.Trim( AV8ArchivoRuta);
			// `GetName` returns the archive's file name. The date below and the name passed to
			// `cargaarchivossinprocesar` both come from it.
			AV150nombre = AV11file.GetName();
			// Reads a date out of the archive name: characters 1–4 give the year, 6–7 the month
			// and 9–10 the day. Characters 5 and 8 are skipped, so the name is expected to start
			// with a yyyy?mm?dd pattern. `ResetTime` clears the time part so the value is a pure
			// date.
			AV13fecha = DateTimeUtil.ResetTime(context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV150nombre, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV150nombre, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV150nombre, 9, 2), "."))));
			// The archive name is saved here because `AV150nombre` is reused for the ".OK" path a
			// few lines below. This saved copy is what reaches `cargaarchivossinprocesar` at the
			// end.
			AV154arcProcesado = AV150nombre;
			// A fresh collection holds every raw line of the CSV. This lets the source be closed
			// before the copy is written, and it means the whole file sits in memory at once.
			AV153textosdt = new GxSimpleCollection<string>();
			// Opened with empty field and string delimiters, so each `dfrgtxt` returns a whole
			// line (up to 5000 characters) rather than one column. The windows-1252 encoding
			// matches the one used to write the copy and to parse it.
			AV56i = context.FileIOInstance.dfropen(AV12Archivo, 5000, "", "", "windows-1252");
			// `dfrnext` returns 0 while another line is available. An empty CSV leaves the
			// collection empty.
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				// The 5000 length is the largest line length captured for each raw line.
				AV56i = context.FileIOInstance.dfrgtxt(out AV152TEXTO, 5000);
				// Each "//" becomes two spaces, so a line keeps its length and the positions of
				// later characters. The parsed copy contains no double slash.
				AV152TEXTO = StringUtil.StringReplace( AV152TEXTO, "//", "  ");
				// The second argument is 0 for every line, and lines are appended in file order,
				// so the copy preserves the original line order.
				AV153textosdt.Add(AV152TEXTO, 0);
			}
			// Closes the raw-line reader; from here on the CSV content lives only in the
			// collection.
			AV56i = context.FileIOInstance.dfrclose();
			// The copy's path is the CSV path plus ".OK", e.g. "D:\work\nv90q_nwttagestab.csv.OK".
			// `AV150nombre` now holds this path instead of the archive name.
			AV150nombre = StringUtil.Trim( AV12Archivo) + ".OK";
			// Opened for writing with the same encoding and 5000 width as the reader, so each
			// saved line is written back with the same characters it was read with.
			AV56i = context.FileIOInstance.dfwopen(AV150nombre, "", "", 5000, "windows-1252");
			// Clears the line buffer before the copy loop; each pass then overwrites it from the
			// collection.
			AV152TEXTO = "";
			// `GxSimpleCollection` indices run from 1 to `Count`, so the loop counter starts at 1.
			// With zero lines the loop body never runs and an empty copy is produced.
			AV197GXV1 = 1;
			// `Count` is read on every pass, but nothing is added to the collection inside the
			// loop, so the number of passes equals the number of lines read.
			while ( AV197GXV1 <= AV153textosdt.Count )
			{
				// `GetString` fetches the line at the current 1-based position.
				AV152TEXTO = AV153textosdt.GetString(AV197GXV1);
				// `dfwptxt` writes the line text and `dfwnext` ends the line, so each collected
				// line becomes exactly one line of the copy.
				AV56i = context.FileIOInstance.dfwptxt(AV152TEXTO, 0);
				AV56i = context.FileIOInstance.dfwnext();
				// Manual increment of the 1-based index; the cast keeps it an int.
				AV197GXV1 = (int)(AV197GXV1+1);
			}
			// The writer must be closed before the same path is reopened for reading two lines
			// below. Otherwise the parse could see an incomplete file.
			AV56i = context.FileIOInstance.dfwclose();
			// Progress text shown through the context before parsing starts.
			context.StatusMessage( "Procesar informacion");
			// Shows the path of the ".OK" copy being parsed.
			context.StatusMessage( "&nombre " + AV150nombre);
			AV14linea = 1;
			// Reopens the cleaned copy as comma-separated values with double quotes as the string
			// delimiter, so a quoted value can contain commas without splitting.
			AV56i = context.FileIOInstance.dfropen(AV150nombre, 5000, ",", "\"", "windows-1252");
			// This first `dfrnext` moves onto the header row, which is never read. The loop's own
			// `dfrnext` then moves to the first data row. Removing this call would make the header
			// be parsed as a record.
			AV56i = context.FileIOInstance.dfrnext();
			// Each pass handles one data record. `dfrnext` returning nonzero, including at end of
			// file, ends the loop.
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				// Columns must be read in exact file order: each `dfrgtxt` or `dfrgnum` consumes
				// the next field. Inserting, removing or reordering one read shifts every later
				// column onto the wrong variable. The length argument caps how many characters are
				// kept, e.g. at most 8 for this first column, which is also the record's key.
				AV56i = context.FileIOInstance.dfrgtxt(out AV16FZGKOMM, 8);
				AV56i = context.FileIOInstance.dfrgtxt(out AV18FZGJAHR, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV17FABFAB, 1);
				// The 17-character column read here is stored in `A6FGNR` for both the first write
				// and the merged write.
				AV56i = context.FileIOInstance.dfrgtxt(out AV19FGNR, 17);
				AV56i = context.FileIOInstance.dfrgtxt(out AV20MOTN, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV21MJVW, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV22MJGI, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV23MODELL, 8);
				AV56i = context.FileIOInstance.dfrgtxt(out AV24MODBEZ, 40);
				AV56i = context.FileIOInstance.dfrgtxt(out AV25MGTMG, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV26FARBE, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV58POLSTER, 4);
				// The widest text column in the record, capped at 135 characters.
				AV56i = context.FileIOInstance.dfrgtxt(out AV59AUSST, 135);
				AV56i = context.FileIOInstance.dfrgtxt(out AV60STAT, 1);
				// Date columns are read as text into the shared buffer `AV156fechast`, then
				// converted by one repeated pattern. A blank or all-space value becomes
				// `DateTime.MinValue`, used here as the empty date. Otherwise characters 1–4, 6–7
				// and 9–10 give year, month and day, as in the archive-name date.
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					// `AV155fechaa` is shared scratch that is assigned only in this non-blank
					// branch. That is why every else branch sets its target to `DateTime.MinValue`
					// itself; otherwise a date from an earlier column or record would carry over.
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV61GIEIN = AV155fechaa;
				}
				else
				{
					// An empty production-arrival column (`GIEIN`) becomes `DateTime.MinValue`. It
					// is still written with its null flag false, so the empty date is stored as a
					// value.
					AV61GIEIN = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV62PLANJW, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV63ESGW, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV64ASGW, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV65PRODJW, 4);
				// The next date column reuses the same buffer; the previous column's text is
				// overwritten by this read.
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV66PRODDAT = AV155fechaa;
				}
				else
				{
					AV66PRODDAT = DateTime.MinValue;
				}
				// A 7-character text column sits between two date columns, so the buffer pattern
				// resumes right after it.
				AV56i = context.FileIOInstance.dfrgtxt(out AV67PRODNR, 7);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV68BESTELLDAT = AV155fechaa;
				}
				else
				{
					AV68BESTELLDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV69EINPLDAT = AV155fechaa;
				}
				else
				{
					AV69EINPLDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV70UEBDAT = AV155fechaa;
				}
				else
				{
					AV70UEBDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV71BESTAETDAT = AV155fechaa;
				}
				else
				{
					AV71BESTAETDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV72TRANSDAT = AV155fechaa;
				}
				else
				{
					AV72TRANSDAT = DateTime.MinValue;
				}
				// Five one- and two-character code columns follow the transport date, read as
				// plain text with no conversion.
				AV56i = context.FileIOInstance.dfrgtxt(out AV73VKZ, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV27KKZ, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV74TSKZ, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV75FAKTKZ, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV76FZGART, 2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV77HDLVKDAT = AV155fechaa;
				}
				else
				{
					AV77HDLVKDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV78HDLZUSTDAT = AV155fechaa;
				}
				else
				{
					AV78HDLZUSTDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV79HDLUEBDAT = AV155fechaa;
				}
				else
				{
					AV79HDLUEBDAT = DateTime.MinValue;
				}
				// A run of short text columns up to the two numeric price columns read with
				// `dfrgnum`.
				AV56i = context.FileIOInstance.dfrgtxt(out AV80VERBUND, 6);
				AV56i = context.FileIOInstance.dfrgtxt(out AV81HDL, 6);
				AV56i = context.FileIOInstance.dfrgtxt(out AV82PIAKZ, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV83HDLBEZ, 10);
				AV56i = context.FileIOInstance.dfrgtxt(out AV84AGENT, 5);
				AV56i = context.FileIOInstance.dfrgtxt(out AV85AGENTBEZ, 10);
				AV56i = context.FileIOInstance.dfrgtxt(out AV86VERM, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV87VERMBEZ, 20);
				// Numeric columns use `dfrgnum`, which parses the field as a number instead of
				// returning text.
				AV56i = context.FileIOInstance.dfrgnum(out AV88HDLPREIS);
				AV56i = context.FileIOInstance.dfrgnum(out AV89KDPREIS);
				AV56i = context.FileIOInstance.dfrgtxt(out AV90VKNR, 3);
				// This date column is read with width 26, but the conversion still uses only
				// characters 1–10. Any longer tail, such as a time part, is ignored.
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 26);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV91KDVKDAT = AV155fechaa;
				}
				else
				{
					AV91KDVKDAT = DateTime.MinValue;
				}
				// The name and address block: text columns of up to 60 characters, read in
				// sequence.
				AV56i = context.FileIOInstance.dfrgtxt(out AV92ANREDE, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV93TITEL, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV94VNAME, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV95NNAME, 60);
				AV56i = context.FileIOInstance.dfrgtxt(out AV96LKZ, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV97PLZ, 10);
				AV56i = context.FileIOInstance.dfrgtxt(out AV98ORT, 60);
				AV56i = context.FileIOInstance.dfrgtxt(out AV99BANR, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV100GANR, 20);
				// The two dates read here, around the 20-character column, follow the same
				// empty-to-MinValue rule.
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV101TSANFDAT = AV155fechaa;
				}
				else
				{
					AV101TSANFDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV102TSDRUCK = AV155fechaa;
				}
				else
				{
					AV102TSDRUCK = DateTime.MinValue;
				}
				// A 20-character text column between two date columns.
				AV56i = context.FileIOInstance.dfrgtxt(out AV103TSNR, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV104GARDAT = AV155fechaa;
				}
				else
				{
					AV104GARDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV105GARDATV = AV155fechaa;
				}
				else
				{
					AV105GARDATV = DateTime.MinValue;
				}
				// A 60-character text column, then two more date columns.
				AV56i = context.FileIOInstance.dfrgtxt(out AV106STRASSE, 60);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV107VVODAT = AV155fechaa;
				}
				else
				{
					AV107VVODAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV108VWWREDAT = AV155fechaa;
				}
				else
				{
					AV108VWWREDAT = DateTime.MinValue;
				}
				// A 10-character number read as text, so leading zeros or letters are kept
				// unchanged.
				AV56i = context.FileIOInstance.dfrgtxt(out AV109VWWRENR, 10);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV110FAKDAT = AV155fechaa;
				}
				else
				{
					AV110FAKDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV111FAKNR, 10);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV112SPANNDAT = AV155fechaa;
				}
				else
				{
					AV112SPANNDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV113FAKTPREISDAT = AV155fechaa;
				}
				else
				{
					AV113FAKTPREISDAT = DateTime.MinValue;
				}
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV114FAKTZWANGDAT = AV155fechaa;
				}
				else
				{
					AV114FAKTZWANGDAT = DateTime.MinValue;
				}
				// Seventeen text columns of 20 or 30 characters are read back to back with no
				// conversion before the next date column.
				AV56i = context.FileIOInstance.dfrgtxt(out AV115SOZBRANCHE, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV116SOZBTXT, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV117SOZSTAMM, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV118SOZGEB, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV119SOZVORW, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV120SOZMARKE, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV121SOZFTXT, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV122SOZVMOD, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV123SOZMTXT, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV124SOZTAUSCH, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV28SOZVBJ, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV29SOZART, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV30VKANREDE, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV31VKTITEL, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV32VKNACHNAME, 30);
				AV56i = context.FileIOInstance.dfrgtxt(out AV33VKVORNAME, 30);
				AV56i = context.FileIOInstance.dfrgtxt(out AV34VKNRV, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV35KDVKDATV = AV155fechaa;
				}
				else
				{
					AV35KDVKDATV = DateTime.MinValue;
				}
				// Text columns up to the two-character zone codes; widths range from 2 to 60
				// characters.
				AV56i = context.FileIOInstance.dfrgtxt(out AV36ANREDEV, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV37TITELV, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV38VNAMEV, 60);
				AV56i = context.FileIOInstance.dfrgtxt(out AV39NNAMEV, 60);
				AV56i = context.FileIOInstance.dfrgtxt(out AV40LKZV, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV41PLZV, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV42ORTV, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV43STRASSEV, 60);
				AV56i = context.FileIOInstance.dfrgtxt(out AV44GJAHR, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV45GMON, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV46WERKSZONE, 2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV47HDLZONE, 2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV125LIEFERWOCHE, 8);
				AV56i = context.FileIOInstance.dfrgtxt(out AV48PS, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV49KW, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV50HUBR, 5);
				AV56i = context.FileIOInstance.dfrgtxt(out AV51TREIB, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV52TANZ, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV53GETRIEBE, 3);
				AV56i = context.FileIOInstance.dfrgtxt(out AV54ANTRIEB, 1);
				// Three consecutive numeric columns read with `dfrgnum`.
				AV56i = context.FileIOInstance.dfrgtxt(out AV55NOVA, 20);
				AV56i = context.FileIOInstance.dfrgnum(out AV126VB_STADT);
				AV56i = context.FileIOInstance.dfrgnum(out AV127VB_UEBERLAND);
				AV56i = context.FileIOInstance.dfrgnum(out AV128VB_GESAMT);
				AV56i = context.FileIOInstance.dfrgtxt(out AV129CO2, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV130PART, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV131PGWE, 1);
				// A numeric column between two text columns; it goes straight to its variable with
				// no cast.
				AV56i = context.FileIOInstance.dfrgnum(out AV132NOX);
				AV56i = context.FileIOInstance.dfrgtxt(out AV133VARIA, 30);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV134ZP8 = AV155fechaa;
				}
				else
				{
					AV134ZP8 = DateTime.MinValue;
				}
				// `GI_FOBPREIS` is the numeric column just before the long run of skipped columns.
				AV56i = context.FileIOInstance.dfrgtxt(out AV135FIN_ART, 20);
				AV56i = context.FileIOInstance.dfrgnum(out AV140GI_FOBPREIS);
				// Columns read into `AV157paso` are consumed only to keep the position; each read
				// overwrites the previous one and the value is never used. This run skips 26
				// columns before `STANDTAGE_HDL`. Changing the count by one misaligns every later
				// field.
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				// `STANDTAGE_HDL` is taken as 4-character text from between two runs of skipped
				// columns.
				AV56i = context.FileIOInstance.dfrgtxt(out AV142STANDTAGE_HDL, 4);
				// Four skipped columns before the two customs columns.
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				// The two customs columns (`ZOLLSTATUS`, `ZOLLTEXT`) are kept at 20 and 60
				// characters.
				AV56i = context.FileIOInstance.dfrgtxt(out AV136ZOLLSTATUS, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV137ZOLLTEXT, 60);
				// Five skipped columns before `FKDICO`.
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				// `FKDICO` is kept at 15 characters and stored in `A811FKDICO`.
				AV56i = context.FileIOInstance.dfrgtxt(out AV193FKDICO, 15);
				// Nine skipped columns before `FKDUID`.
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				// `FKDUID` is kept at 15 characters, followed by a run of kept columns that mixes
				// text and numbers.
				AV56i = context.FileIOInstance.dfrgtxt(out AV194FKDUID, 15);
				AV56i = context.FileIOInstance.dfrgnum(out AV139FAKTURA_SUMME);
				AV56i = context.FileIOInstance.dfrgtxt(out AV141STANDTAGE_GI, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV143FORUM, 10);
				AV56i = context.FileIOInstance.dfrgnum(out AV144FAKTURENWERT_PESOS);
				AV56i = context.FileIOInstance.dfrgtxt(out AV145FARBBEZEICHNUNG, 60);
				// `dfrgnum` outputs a decimal, so integer-typed targets go through `GXt_decimal2`
				// and are cast back. Assigning `GXt_decimal2` beforehand has no effect, because
				// the `out` call always replaces it. The cast to long truncates toward zero, e.g.
				// 12.9 becomes 12, and a value outside the long range throws `OverflowException`.
				GXt_decimal2 = (decimal)(AV146BLANKO_TS_NR);
				AV56i = context.FileIOInstance.dfrgnum(out GXt_decimal2);
				AV146BLANKO_TS_NR = (long)(GXt_decimal2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV147VERSION, 20);
				GXt_decimal2 = (decimal)(AV148HZL_GESGEWICHT);
				AV56i = context.FileIOInstance.dfrgnum(out GXt_decimal2);
				// Same decimal round trip, cast to int this time. Truncation applies the same way,
				// and the int range is narrower.
				AV148HZL_GESGEWICHT = (int)(GXt_decimal2);
				GXt_decimal2 = (decimal)(AV149HZL_NUTZLAST);
				AV56i = context.FileIOInstance.dfrgnum(out GXt_decimal2);
				AV149HZL_NUTZLAST = (int)(GXt_decimal2);
				// Twenty-three skipped columns before `FCPCPART`.
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
				// A block of short codes and numbers. Where the target is integer-typed, it uses
				// the `GXt_decimal2` round trip.
				AV56i = context.FileIOInstance.dfrgtxt(out AV168FCPCPART, 2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV169FZAMJCOM, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV170FVDVSA, 1);
				// Same decimal-to-long round trip as above.
				GXt_decimal2 = (decimal)(AV171FVDLNR);
				AV56i = context.FileIOInstance.dfrgnum(out GXt_decimal2);
				AV171FVDLNR = (long)(GXt_decimal2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV172FVDTNR, 30);
				AV56i = context.FileIOInstance.dfrgtxt(out AV175FZGWERK, 2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV173FGLCDWBEZ, 30);
				AV56i = context.FileIOInstance.dfrgnum(out AV174FPRSVKBHDL);
				AV56i = context.FileIOInstance.dfrgtxt(out AV176FZGJEV, 4);
				AV56i = context.FileIOInstance.dfrgtxt(out AV177FZGVLWO, 6);
				// Same decimal-to-long round trip as above; the date column after it follows the
				// usual date pattern.
				GXt_decimal2 = (decimal)(AV178FHDHDLFP);
				AV56i = context.FileIOInstance.dfrgnum(out GXt_decimal2);
				AV178FHDHDLFP = (long)(GXt_decimal2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV156fechast, 10);
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim(AV156fechast))) ) )
				{
					AV155fechaa = context.localUtil.YMDToD((int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV156fechast, 9, 2), ".")));
					AV179FHDHDLFPDAT = AV155fechaa;
				}
				else
				{
					AV179FHDHDLFPDAT = DateTime.MinValue;
				}
				// A one-character flag, then another numeric column cast through the decimal
				// temporary.
				AV56i = context.FileIOInstance.dfrgtxt(out AV180FZGOSALE, 1);
				GXt_decimal2 = (decimal)(AV181TREIBKEY);
				AV56i = context.FileIOInstance.dfrgnum(out GXt_decimal2);
				AV181TREIBKEY = (long)(GXt_decimal2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV182FKDLOCTAX, 20);
				AV56i = context.FileIOInstance.dfrgtxt(out AV183FKDPERSONID, 20);
				// The decimal-to-long round trip used for the earlier integer columns.
				GXt_decimal2 = (decimal)(AV184BRABRCD);
				AV56i = context.FileIOInstance.dfrgnum(out GXt_decimal2);
				AV184BRABRCD = (long)(GXt_decimal2);
				AV56i = context.FileIOInstance.dfrgtxt(out AV185FZATIND, 1);
				AV56i = context.FileIOInstance.dfrgtxt(out AV186FTECHFZGKL, 10);
				// Decimal column read directly, then the last text column before the final skipped
				// run.
				AV56i = context.FileIOInstance.dfrgnum(out AV187FWRWRPR_FRIN_SUM);
				AV56i = context.FileIOInstance.dfrgtxt(out AV188FKDBRAN, 30);
				// Sixteen more columns are consumed and discarded; `AV190j` is a short counter
				// running 1 to 16.
				AV190j = 1;
				while ( AV190j <= 16 )
				{
					AV56i = context.FileIOInstance.dfrgtxt(out AV157paso, 100);
					AV190j = (short)(AV190j+1);
				}
				// The record's last column read here is a 2-character value stored as `VFABFAB`.
				AV56i = context.FileIOInstance.dfrgtxt(out AV189VFABFAB, 2);
				// Bumped after the record is fully read, whether or not it gets written.
				AV14linea = (int)(AV14linea+1);
				// A record whose first column is empty or all spaces is read but not written
				// anywhere: no "tagestab", "COLOR" or "AGENTE" change happens for it.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16FZGKOMM)) ) )
				{
					// The "tagestab" row is written with the fixed country "CL". Country plus
					// `FZGKOMM` is the pair cursor 1 uses to find the stored row if cursor 0
					// reports status 1.
					A179tbCountry = "CL";
					A3FZGKOMM = AV16FZGKOMM;
					// Each `A` field has an `n` flag passed just before it to the cursor. Setting
					// the flag false marks the value as present, not null. Every column here is
					// marked present, including empty dates.
					A6FGNR = AV19FGNR;
					n6FGNR = false;
					A4FABFAB = AV17FABFAB;
					n4FABFAB = false;
					A5FZGJAHR = AV18FZGJAHR;
					n5FZGJAHR = false;
					A7MOTN = AV20MOTN;
					n7MOTN = false;
					A8MJVW = AV21MJVW;
					n8MJVW = false;
					A9MJGI = AV22MJGI;
					n9MJGI = false;
					A10MODELL = AV23MODELL;
					n10MODELL = false;
					A11MODBEZ = AV24MODBEZ;
					n11MODBEZ = false;
					A12MGTMG = AV25MGTMG;
					n12MGTMG = false;
					A13FARBE = AV26FARBE;
					n13FARBE = false;
					A14POLSTER = AV58POLSTER;
					n14POLSTER = false;
					A15AUSST = AV59AUSST;
					n15AUSST = false;
					A16STAT = AV60STAT;
					n16STAT = false;
					A17GIEIN = AV61GIEIN;
					n17GIEIN = false;
					A18PLANJW = AV62PLANJW;
					n18PLANJW = false;
					A19ESGW = AV63ESGW;
					n19ESGW = false;
					A20ASGW = AV64ASGW;
					n20ASGW = false;
					A21PRODJW = AV65PRODJW;
					n21PRODJW = false;
					A22PRODDAT = AV66PRODDAT;
					n22PRODDAT = false;
					A23PRODNR = AV67PRODNR;
					n23PRODNR = false;
					A24BESTELLDAT = AV68BESTELLDAT;
					n24BESTELLDAT = false;
					A25EINPLDAT = AV69EINPLDAT;
					n25EINPLDAT = false;
					A26UEBDAT = AV70UEBDAT;
					n26UEBDAT = false;
					A27BESTAETDAT = AV71BESTAETDAT;
					n27BESTAETDAT = false;
					A28TRANSDAT = AV72TRANSDAT;
					n28TRANSDAT = false;
					A29VKZ = AV73VKZ;
					n29VKZ = false;
					A30KKZ = AV27KKZ;
					n30KKZ = false;
					A31TSKZ = AV74TSKZ;
					n31TSKZ = false;
					A32FAKTKZ = AV75FAKTKZ;
					n32FAKTKZ = false;
					A33FZGART = AV76FZGART;
					n33FZGART = false;
					A34HDLVKDAT = AV77HDLVKDAT;
					n34HDLVKDAT = false;
					A35HDLZUSTDAT = AV78HDLZUSTDAT;
					n35HDLZUSTDAT = false;
					A36HDLUEBDAT = AV79HDLUEBDAT;
					n36HDLUEBDAT = false;
					A37VERBUND = AV80VERBUND;
					n37VERBUND = false;
					A38HDL = AV81HDL;
					n38HDL = false;
					A39PIAKZ = AV82PIAKZ;
					n39PIAKZ = false;
					A40HDLBEZ = AV83HDLBEZ;
					n40HDLBEZ = false;
					A41AGENT = AV84AGENT;
					n41AGENT = false;
					A42AGENTBEZ = AV85AGENTBEZ;
					n42AGENTBEZ = false;
					A43VERM = AV86VERM;
					n43VERM = false;
					A44VERMBEZ = AV87VERMBEZ;
					n44VERMBEZ = false;
					A45HDLPREIS = AV88HDLPREIS;
					n45HDLPREIS = false;
					A46KDPREIS = AV89KDPREIS;
					n46KDPREIS = false;
					A47VKNR = AV90VKNR;
					n47VKNR = false;
					A48KDVKDAT = AV91KDVKDAT;
					n48KDVKDAT = false;
					A49ANREDE = AV92ANREDE;
					n49ANREDE = false;
					A50TITEL = AV93TITEL;
					n50TITEL = false;
					A51VNAME = AV94VNAME;
					n51VNAME = false;
					A52NNAME = AV95NNAME;
					n52NNAME = false;
					A53LKZ = AV96LKZ;
					n53LKZ = false;
					A54PLZ = AV97PLZ;
					n54PLZ = false;
					A55ORT = AV98ORT;
					n55ORT = false;
					A56BANR = AV99BANR;
					n56BANR = false;
					A57GANR = AV100GANR;
					n57GANR = false;
					A58TSANFDAT = AV101TSANFDAT;
					n58TSANFDAT = false;
					A59TSDRUCK = AV102TSDRUCK;
					n59TSDRUCK = false;
					A60TSNR = AV103TSNR;
					n60TSNR = false;
					A61GARDAT = AV104GARDAT;
					n61GARDAT = false;
					A62GARDATV = AV105GARDATV;
					n62GARDATV = false;
					A63STRASSE = AV106STRASSE;
					n63STRASSE = false;
					A64VVODAT = AV107VVODAT;
					n64VVODAT = false;
					A65VWWREDAT = AV108VWWREDAT;
					n65VWWREDAT = false;
					A66VWWRENR = AV109VWWRENR;
					n66VWWRENR = false;
					A67FAKDAT = AV110FAKDAT;
					n67FAKDAT = false;
					A68FAKNR = AV111FAKNR;
					n68FAKNR = false;
					A69SPANNDAT = AV112SPANNDAT;
					n69SPANNDAT = false;
					A70FAKTPREISDAT = AV113FAKTPREISDAT;
					n70FAKTPREISDAT = false;
					A71FAKTZWANGDAT = AV114FAKTZWANGDAT;
					n71FAKTZWANGDAT = false;
					A72SOZBRANCHE = AV115SOZBRANCHE;
					n72SOZBRANCHE = false;
					A73SOZBTXT = AV116SOZBTXT;
					n73SOZBTXT = false;
					A74SOZSTAMM = AV117SOZSTAMM;
					n74SOZSTAMM = false;
					A75SOZGEB = AV118SOZGEB;
					n75SOZGEB = false;
					A76SOZVORW = AV119SOZVORW;
					n76SOZVORW = false;
					A77SOZMARKE = AV120SOZMARKE;
					n77SOZMARKE = false;
					A78SOZFTXT = AV121SOZFTXT;
					n78SOZFTXT = false;
					A79SOZVMOD = AV122SOZVMOD;
					n79SOZVMOD = false;
					A80SOZMTXT = AV123SOZMTXT;
					n80SOZMTXT = false;
					A81SOZTAUSCH = AV124SOZTAUSCH;
					n81SOZTAUSCH = false;
					A82SOZVBJ = AV28SOZVBJ;
					n82SOZVBJ = false;
					A83SOZART = AV29SOZART;
					n83SOZART = false;
					A84VKANREDE = AV30VKANREDE;
					n84VKANREDE = false;
					A85VKTITEL = AV31VKTITEL;
					n85VKTITEL = false;
					A86VKNACHNAME = AV32VKNACHNAME;
					n86VKNACHNAME = false;
					A87VKVORNAME = AV33VKVORNAME;
					n87VKVORNAME = false;
					A88VKNRV = AV34VKNRV;
					n88VKNRV = false;
					A89KDVKDATV = AV35KDVKDATV;
					n89KDVKDATV = false;
					A90ANREDEV = AV36ANREDEV;
					n90ANREDEV = false;
					A91TITELV = AV37TITELV;
					n91TITELV = false;
					A92VNAMEV = AV38VNAMEV;
					n92VNAMEV = false;
					A93NNAMEV = AV39NNAMEV;
					n93NNAMEV = false;
					A94LKZV = AV40LKZV;
					n94LKZV = false;
					A95PLZV = AV41PLZV;
					n95PLZV = false;
					A96ORTV = AV42ORTV;
					n96ORTV = false;
					A97STRASSEV = AV43STRASSEV;
					n97STRASSEV = false;
					A98GJAHR = AV44GJAHR;
					n98GJAHR = false;
					A99GMON = AV45GMON;
					n99GMON = false;
					A100WERKSZONE = AV46WERKSZONE;
					n100WERKSZONE = false;
					A101HDLZONE = AV47HDLZONE;
					n101HDLZONE = false;
					A102LIEFERWOCHE = AV125LIEFERWOCHE;
					n102LIEFERWOCHE = false;
					A103PS = AV48PS;
					n103PS = false;
					A104KW = AV49KW;
					n104KW = false;
					A105HUBR = AV50HUBR;
					n105HUBR = false;
					A106TREIB = AV51TREIB;
					n106TREIB = false;
					A107TANZ = AV52TANZ;
					n107TANZ = false;
					A108GETRIEBE = AV53GETRIEBE;
					n108GETRIEBE = false;
					A109ANTRIEB = AV54ANTRIEB;
					n109ANTRIEB = false;
					A110NOVA = AV55NOVA;
					n110NOVA = false;
					A111VB_STADT = AV126VB_STADT;
					n111VB_STADT = false;
					A112VB_UEBERLAND = AV127VB_UEBERLAND;
					n112VB_UEBERLAND = false;
					A113VB_GESAMT = AV128VB_GESAMT;
					n113VB_GESAMT = false;
					A114CO2 = AV129CO2;
					n114CO2 = false;
					A115PART = AV130PART;
					n115PART = false;
					A116PGWE = AV131PGWE;
					n116PGWE = false;
					A117NOX = AV132NOX;
					n117NOX = false;
					A118VARIA = AV133VARIA;
					n118VARIA = false;
					A119ZP8 = AV134ZP8;
					n119ZP8 = false;
					A120FIN_ART = AV135FIN_ART;
					n120FIN_ART = false;
					A121ZOLLSTATUS = AV136ZOLLSTATUS;
					n121ZOLLSTATUS = false;
					A122ZOLLTEXT = AV137ZOLLTEXT;
					n122ZOLLTEXT = false;
					A811FKDICO = AV193FKDICO;
					n811FKDICO = false;
					A123FOBPREIS = AV138FOBPREIS;
					n123FOBPREIS = false;
					A812FKDUID = AV194FKDUID;
					n812FKDUID = false;
					A124FAKTURA_SUMME = AV139FAKTURA_SUMME;
					n124FAKTURA_SUMME = false;
					A125GI_FOBPREIS = AV140GI_FOBPREIS;
					n125GI_FOBPREIS = false;
					A126STANDTAGE_GI = AV141STANDTAGE_GI;
					n126STANDTAGE_GI = false;
					A127STANDTAGE_HDL = AV142STANDTAGE_HDL;
					n127STANDTAGE_HDL = false;
					A128FORUM = AV143FORUM;
					n128FORUM = false;
					A129FAKTURENWERT_PESOS = AV144FAKTURENWERT_PESOS;
					n129FAKTURENWERT_PESOS = false;
					// `A365FAKTURENWERTPESOS` is a whole-number copy of the same amount; the long
					// cast drops the fraction, e.g. 1500.75 becomes 1500.
					A365FAKTURENWERTPESOS = (long)(AV144FAKTURENWERT_PESOS);
					n365FAKTURENWERTPESOS = false;
					A130FARBBEZEICHNUNG = AV145FARBBEZEICHNUNG;
					n130FARBBEZEICHNUNG = false;
					A131BLANKO_TS_NR = AV146BLANKO_TS_NR;
					n131BLANKO_TS_NR = false;
					A251VERSION = AV147VERSION;
					n251VERSION = false;
					A252HZL_GESGEWICHT = AV148HZL_GESGEWICHT;
					n252HZL_GESGEWICHT = false;
					A253HZL_NUTZLAST = AV149HZL_NUTZLAST;
					n253HZL_NUTZLAST = false;
					A579FCPCPART = AV168FCPCPART;
					n579FCPCPART = false;
					A580FZAMJCOM = AV169FZAMJCOM;
					n580FZAMJCOM = false;
					A581FVDVSA = AV170FVDVSA;
					n581FVDVSA = false;
					A582FVDLNR = AV171FVDLNR;
					n582FVDLNR = false;
					A583FVDTNR = AV172FVDTNR;
					n583FVDTNR = false;
					A584FZGWERK = AV175FZGWERK;
					n584FZGWERK = false;
					A585FGLCDWBEZ = AV173FGLCDWBEZ;
					n585FGLCDWBEZ = false;
					A586FPRSVKBHDL = AV174FPRSVKBHDL;
					n586FPRSVKBHDL = false;
					A735FZGJEV = AV176FZGJEV;
					n735FZGJEV = false;
					A736FZGVLWO = AV177FZGVLWO;
					n736FZGVLWO = false;
					A737FHDHDLFP = AV178FHDHDLFP;
					n737FHDHDLFP = false;
					A738FHDHDLFPDAT = AV179FHDHDLFPDAT;
					n738FHDHDLFPDAT = false;
					A739FZGOSALE = AV180FZGOSALE;
					n739FZGOSALE = false;
					A740TREIBKEY = AV181TREIBKEY;
					n740TREIBKEY = false;
					A741FKDLOCTAX = AV182FKDLOCTAX;
					n741FKDLOCTAX = false;
					A742FKDPERSONID = AV183FKDPERSONID;
					n742FKDPERSONID = false;
					A743BRABRCD = AV184BRABRCD;
					n743BRABRCD = false;
					A744FZATIND = AV185FZATIND;
					n744FZATIND = false;
					A745FTECHFZGKL = AV186FTECHFZGKL;
					n745FTECHFZGKL = false;
					A746FWRWRPR_FRIN_SUM = AV187FWRWRPR_FRIN_SUM;
					n746FWRWRPR_FRIN_SUM = false;
					A747FKDBRAN = AV188FKDBRAN;
					n747FKDBRAN = false;
					// The file has no `ACTAFLAG` column; a row written on this path starts with
					// "N".
					A748ACTAFLAG = "N";
					n748ACTAFLAG = false;
					A791VFABFAB = AV189VFABFAB;
					n791VFABFAB = false;
					// `Gx_date` and `Gx_time` stamp the last-update date and time fields.
					A783FechaUltimaActualizacion = Gx_date;
					n783FechaUltimaActualizacion = false;
					A784HoraUltimaActualizacion = Gx_time;
					n784HoraUltimaActualizacion = false;
					// Cursor 0 takes country and key first, then each null flag followed by its
					// value in a fixed order. That order must line up with the cursor's
					// parameters, so adding or moving a column means changing this list in step.
					pr_default.execute(0, new Object[] {A179tbCountry, A3FZGKOMM, n6FGNR, A6FGNR, n4FABFAB, A4FABFAB, n5FZGJAHR, A5FZGJAHR, n7MOTN, A7MOTN, n8MJVW, A8MJVW, n9MJGI, A9MJGI, n10MODELL, A10MODELL, n11MODBEZ, A11MODBEZ, n12MGTMG, A12MGTMG, n13FARBE, A13FARBE, n14POLSTER, A14POLSTER, n15AUSST, A15AUSST, n16STAT, A16STAT, n17GIEIN, A17GIEIN, n18PLANJW, A18PLANJW, n19ESGW, A19ESGW, n20ASGW, A20ASGW, n21PRODJW, A21PRODJW, n22PRODDAT, A22PRODDAT, n23PRODNR, A23PRODNR, n24BESTELLDAT, A24BESTELLDAT, n25EINPLDAT, A25EINPLDAT, n26UEBDAT, A26UEBDAT, n27BESTAETDAT, A27BESTAETDAT, n28TRANSDAT, A28TRANSDAT, n29VKZ, A29VKZ, n30KKZ, A30KKZ, n31TSKZ, A31TSKZ, n32FAKTKZ, A32FAKTKZ, n33FZGART, A33FZGART, n34HDLVKDAT, A34HDLVKDAT, n35HDLZUSTDAT, A35HDLZUSTDAT, n36HDLUEBDAT, A36HDLUEBDAT, n37VERBUND, A37VERBUND, n38HDL, A38HDL, n39PIAKZ, A39PIAKZ, n40HDLBEZ, A40HDLBEZ, n41AGENT, A41AGENT, n42AGENTBEZ, A42AGENTBEZ, n43VERM, A43VERM, n44VERMBEZ, A44VERMBEZ, n45HDLPREIS, A45HDLPREIS, n46KDPREIS, A46KDPREIS, n47VKNR, A47VKNR, n48KDVKDAT, A48KDVKDAT, n49ANREDE, A49ANREDE, n50TITEL, A50TITEL, n51VNAME, A51VNAME, n52NNAME, A52NNAME, n53LKZ, A53LKZ, n54PLZ, A54PLZ, n55ORT, A55ORT, n56BANR, A56BANR, n57GANR, A57GANR, n58TSANFDAT, A58TSANFDAT, n59TSDRUCK, A59TSDRUCK, n60TSNR, A60TSNR, n61GARDAT, A61GARDAT, n62GARDATV, A62GARDATV, n63STRASSE, A63STRASSE, n64VVODAT, A64VVODAT, n65VWWREDAT, A65VWWREDAT, n66VWWRENR, A66VWWRENR, n67FAKDAT, A67FAKDAT, n68FAKNR, A68FAKNR, n69SPANNDAT, A69SPANNDAT, n70FAKTPREISDAT, A70FAKTPREISDAT, n71FAKTZWANGDAT, A71FAKTZWANGDAT, n72SOZBRANCHE, A72SOZBRANCHE, n73SOZBTXT, A73SOZBTXT, n74SOZSTAMM, A74SOZSTAMM, n75SOZGEB, A75SOZGEB, n76SOZVORW, A76SOZVORW, n77SOZMARKE, A77SOZMARKE, n78SOZFTXT, A78SOZFTXT, n79SOZVMOD, A79SOZVMOD, n80SOZMTXT, A80SOZMTXT, n81SOZTAUSCH, A81SOZTAUSCH, n82SOZVBJ, A82SOZVBJ, n83SOZART, A83SOZART, n84VKANREDE, A84VKANREDE, n85VKTITEL, A85VKTITEL, n86VKNACHNAME, A86VKNACHNAME, n87VKVORNAME, A87VKVORNAME, n88VKNRV, A88VKNRV, n89KDVKDATV, A89KDVKDATV, n90ANREDEV, A90ANREDEV, n91TITELV, A91TITELV, n92VNAMEV, A92VNAMEV, n93NNAMEV, A93NNAMEV, n94LKZV, A94LKZV, n95PLZV, A95PLZV, n96ORTV, A96ORTV, n97STRASSEV, A97STRASSEV, n98GJAHR, A98GJAHR, n99GMON, A99GMON, n100WERKSZONE, A100WERKSZONE, n101HDLZONE, A101HDLZONE, n102LIEFERWOCHE, A102LIEFERWOCHE, n103PS, A103PS, n104KW, A104KW, n105HUBR, A105HUBR, n106TREIB, A106TREIB, n107TANZ, A107TANZ, n108GETRIEBE, A108GETRIEBE, n109ANTRIEB, A109ANTRIEB, n110NOVA, A110NOVA, n111VB_STADT, A111VB_STADT, n112VB_UEBERLAND, A112VB_UEBERLAND, n113VB_GESAMT, A113VB_GESAMT, n114CO2, A114CO2, n115PART, A115PART, n116PGWE, A116PGWE, n117NOX, A117NOX, n118VARIA, A118VARIA, n119ZP8, A119ZP8, n120FIN_ART, A120FIN_ART, n121ZOLLSTATUS, A121ZOLLSTATUS, n122ZOLLTEXT, A122ZOLLTEXT, n123FOBPREIS, A123FOBPREIS, n124FAKTURA_SUMME, A124FAKTURA_SUMME, n125GI_FOBPREIS, A125GI_FOBPREIS, n126STANDTAGE_GI, A126STANDTAGE_GI, n127STANDTAGE_HDL, A127STANDTAGE_HDL, n128FORUM, A128FORUM, n129FAKTURENWERT_PESOS, A129FAKTURENWERT_PESOS, n365FAKTURENWERTPESOS, A365FAKTURENWERTPESOS, n130FARBBEZEICHNUNG, A130FARBBEZEICHNUNG, n131BLANKO_TS_NR, A131BLANKO_TS_NR, n251VERSION, A251VERSION, n252HZL_GESGEWICHT, A252HZL_GESGEWICHT, n253HZL_NUTZLAST, A253HZL_NUTZLAST, n579FCPCPART, A579FCPCPART, n580FZAMJCOM, A580FZAMJCOM, n581FVDVSA, A581FVDVSA, n582FVDLNR, A582FVDLNR, n583FVDTNR, A583FVDTNR, n584FZGWERK, A584FZGWERK, n585FGLCDWBEZ, A585FGLCDWBEZ, n586FPRSVKBHDL, A586FPRSVKBHDL, n735FZGJEV, A735FZGJEV, n736FZGVLWO, A736FZGVLWO, n737FHDHDLFP, A737FHDHDLFP, n738FHDHDLFPDAT, A738FHDHDLFPDAT, n739FZGOSALE, A739FZGOSALE, n740TREIBKEY, A740TREIBKEY, n741FKDLOCTAX, A741FKDLOCTAX, n742FKDPERSONID, A742FKDPERSONID, n743BRABRCD, A743BRABRCD, n744FZATIND, A744FZATIND, n745FTECHFZGKL, A745FTECHFZGKL, n746FWRWRPR_FRIN_SUM, A746FWRWRPR_FRIN_SUM, n747FKDBRAN, A747FKDBRAN, n748ACTAFLAG, A748ACTAFLAG, n791VFABFAB, A791VFABFAB, n783FechaUltimaActualizacion, A783FechaUltimaActualizacion, n784HoraUltimaActualizacion, A784HoraUltimaActualizacion, n811FKDICO, A811FKDICO, n812FKDUID, A812FKDUID});
					// The cursor is closed before its status is checked; the status read below is
					// still the one from this execution.
					pr_default.close(0);
					// Marks "tagestab" as changed in the smart cache so cached reads of that table
					// are refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("tagestab");
					// Status 1 switches to the read-and-rewrite path and sets the `GXM_noupdate`
					// message. Any other status counts as success and clears the error fields.
					if ( pr_default.getStatus(0) == 1 )
					{
						// The error code and message are set before the stored row is looked up.
						// The later color and agent steps overwrite them again for this record.
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						// Cursor 1 is opened with the same country and key that were just passed
						// to cursor 0. The loop runs until status 101; the break after the write
						// means at most one stored row is rewritten per record.
						pr_default.execute(1, new Object[] {A179tbCountry, A3FZGKOMM});
						while ( (pr_default.getStatus(1) != 101) )
						{
							// First loads every stored column into the `A` fields, keys included.
							// Most are overwritten by file values just below. This load gives the
							// conditional merges (`A129`, `A251`, `A583`, `A748`) the stored
							// values to compare against or keep.
							A102LIEFERWOCHE = P000A3_A102LIEFERWOCHE[0];
							n102LIEFERWOCHE = P000A3_n102LIEFERWOCHE[0];
							A103PS = P000A3_A103PS[0];
							n103PS = P000A3_n103PS[0];
							A104KW = P000A3_A104KW[0];
							n104KW = P000A3_n104KW[0];
							A105HUBR = P000A3_A105HUBR[0];
							n105HUBR = P000A3_n105HUBR[0];
							A106TREIB = P000A3_A106TREIB[0];
							n106TREIB = P000A3_n106TREIB[0];
							A107TANZ = P000A3_A107TANZ[0];
							n107TANZ = P000A3_n107TANZ[0];
							A108GETRIEBE = P000A3_A108GETRIEBE[0];
							n108GETRIEBE = P000A3_n108GETRIEBE[0];
							A109ANTRIEB = P000A3_A109ANTRIEB[0];
							n109ANTRIEB = P000A3_n109ANTRIEB[0];
							A110NOVA = P000A3_A110NOVA[0];
							n110NOVA = P000A3_n110NOVA[0];
							A111VB_STADT = P000A3_A111VB_STADT[0];
							n111VB_STADT = P000A3_n111VB_STADT[0];
							A112VB_UEBERLAND = P000A3_A112VB_UEBERLAND[0];
							n112VB_UEBERLAND = P000A3_n112VB_UEBERLAND[0];
							A113VB_GESAMT = P000A3_A113VB_GESAMT[0];
							n113VB_GESAMT = P000A3_n113VB_GESAMT[0];
							A114CO2 = P000A3_A114CO2[0];
							n114CO2 = P000A3_n114CO2[0];
							A115PART = P000A3_A115PART[0];
							n115PART = P000A3_n115PART[0];
							A116PGWE = P000A3_A116PGWE[0];
							n116PGWE = P000A3_n116PGWE[0];
							A117NOX = P000A3_A117NOX[0];
							n117NOX = P000A3_n117NOX[0];
							A118VARIA = P000A3_A118VARIA[0];
							n118VARIA = P000A3_n118VARIA[0];
							A119ZP8 = P000A3_A119ZP8[0];
							n119ZP8 = P000A3_n119ZP8[0];
							A120FIN_ART = P000A3_A120FIN_ART[0];
							n120FIN_ART = P000A3_n120FIN_ART[0];
							A121ZOLLSTATUS = P000A3_A121ZOLLSTATUS[0];
							n121ZOLLSTATUS = P000A3_n121ZOLLSTATUS[0];
							A122ZOLLTEXT = P000A3_A122ZOLLTEXT[0];
							n122ZOLLTEXT = P000A3_n122ZOLLTEXT[0];
							A811FKDICO = P000A3_A811FKDICO[0];
							n811FKDICO = P000A3_n811FKDICO[0];
							A123FOBPREIS = P000A3_A123FOBPREIS[0];
							n123FOBPREIS = P000A3_n123FOBPREIS[0];
							A812FKDUID = P000A3_A812FKDUID[0];
							n812FKDUID = P000A3_n812FKDUID[0];
							A124FAKTURA_SUMME = P000A3_A124FAKTURA_SUMME[0];
							n124FAKTURA_SUMME = P000A3_n124FAKTURA_SUMME[0];
							A125GI_FOBPREIS = P000A3_A125GI_FOBPREIS[0];
							n125GI_FOBPREIS = P000A3_n125GI_FOBPREIS[0];
							A126STANDTAGE_GI = P000A3_A126STANDTAGE_GI[0];
							n126STANDTAGE_GI = P000A3_n126STANDTAGE_GI[0];
							A127STANDTAGE_HDL = P000A3_A127STANDTAGE_HDL[0];
							n127STANDTAGE_HDL = P000A3_n127STANDTAGE_HDL[0];
							A128FORUM = P000A3_A128FORUM[0];
							n128FORUM = P000A3_n128FORUM[0];
							A129FAKTURENWERT_PESOS = P000A3_A129FAKTURENWERT_PESOS[0];
							n129FAKTURENWERT_PESOS = P000A3_n129FAKTURENWERT_PESOS[0];
							A365FAKTURENWERTPESOS = P000A3_A365FAKTURENWERTPESOS[0];
							n365FAKTURENWERTPESOS = P000A3_n365FAKTURENWERTPESOS[0];
							A130FARBBEZEICHNUNG = P000A3_A130FARBBEZEICHNUNG[0];
							n130FARBBEZEICHNUNG = P000A3_n130FARBBEZEICHNUNG[0];
							A131BLANKO_TS_NR = P000A3_A131BLANKO_TS_NR[0];
							n131BLANKO_TS_NR = P000A3_n131BLANKO_TS_NR[0];
							A251VERSION = P000A3_A251VERSION[0];
							n251VERSION = P000A3_n251VERSION[0];
							A252HZL_GESGEWICHT = P000A3_A252HZL_GESGEWICHT[0];
							n252HZL_GESGEWICHT = P000A3_n252HZL_GESGEWICHT[0];
							A253HZL_NUTZLAST = P000A3_A253HZL_NUTZLAST[0];
							n253HZL_NUTZLAST = P000A3_n253HZL_NUTZLAST[0];
							A579FCPCPART = P000A3_A579FCPCPART[0];
							n579FCPCPART = P000A3_n579FCPCPART[0];
							A580FZAMJCOM = P000A3_A580FZAMJCOM[0];
							n580FZAMJCOM = P000A3_n580FZAMJCOM[0];
							A581FVDVSA = P000A3_A581FVDVSA[0];
							n581FVDVSA = P000A3_n581FVDVSA[0];
							A582FVDLNR = P000A3_A582FVDLNR[0];
							n582FVDLNR = P000A3_n582FVDLNR[0];
							A583FVDTNR = P000A3_A583FVDTNR[0];
							n583FVDTNR = P000A3_n583FVDTNR[0];
							A584FZGWERK = P000A3_A584FZGWERK[0];
							n584FZGWERK = P000A3_n584FZGWERK[0];
							A585FGLCDWBEZ = P000A3_A585FGLCDWBEZ[0];
							n585FGLCDWBEZ = P000A3_n585FGLCDWBEZ[0];
							A586FPRSVKBHDL = P000A3_A586FPRSVKBHDL[0];
							n586FPRSVKBHDL = P000A3_n586FPRSVKBHDL[0];
							A735FZGJEV = P000A3_A735FZGJEV[0];
							n735FZGJEV = P000A3_n735FZGJEV[0];
							A736FZGVLWO = P000A3_A736FZGVLWO[0];
							n736FZGVLWO = P000A3_n736FZGVLWO[0];
							A737FHDHDLFP = P000A3_A737FHDHDLFP[0];
							n737FHDHDLFP = P000A3_n737FHDHDLFP[0];
							A738FHDHDLFPDAT = P000A3_A738FHDHDLFPDAT[0];
							n738FHDHDLFPDAT = P000A3_n738FHDHDLFPDAT[0];
							A739FZGOSALE = P000A3_A739FZGOSALE[0];
							n739FZGOSALE = P000A3_n739FZGOSALE[0];
							A740TREIBKEY = P000A3_A740TREIBKEY[0];
							n740TREIBKEY = P000A3_n740TREIBKEY[0];
							A741FKDLOCTAX = P000A3_A741FKDLOCTAX[0];
							n741FKDLOCTAX = P000A3_n741FKDLOCTAX[0];
							A742FKDPERSONID = P000A3_A742FKDPERSONID[0];
							n742FKDPERSONID = P000A3_n742FKDPERSONID[0];
							A743BRABRCD = P000A3_A743BRABRCD[0];
							n743BRABRCD = P000A3_n743BRABRCD[0];
							A744FZATIND = P000A3_A744FZATIND[0];
							n744FZATIND = P000A3_n744FZATIND[0];
							A745FTECHFZGKL = P000A3_A745FTECHFZGKL[0];
							n745FTECHFZGKL = P000A3_n745FTECHFZGKL[0];
							A746FWRWRPR_FRIN_SUM = P000A3_A746FWRWRPR_FRIN_SUM[0];
							n746FWRWRPR_FRIN_SUM = P000A3_n746FWRWRPR_FRIN_SUM[0];
							A747FKDBRAN = P000A3_A747FKDBRAN[0];
							n747FKDBRAN = P000A3_n747FKDBRAN[0];
							A748ACTAFLAG = P000A3_A748ACTAFLAG[0];
							n748ACTAFLAG = P000A3_n748ACTAFLAG[0];
							A791VFABFAB = P000A3_A791VFABFAB[0];
							n791VFABFAB = P000A3_n791VFABFAB[0];
							A783FechaUltimaActualizacion = P000A3_A783FechaUltimaActualizacion[0];
							n783FechaUltimaActualizacion = P000A3_n783FechaUltimaActualizacion[0];
							A784HoraUltimaActualizacion = P000A3_A784HoraUltimaActualizacion[0];
							n784HoraUltimaActualizacion = P000A3_n784HoraUltimaActualizacion[0];
							// The country and key come from the stored row itself; they go last in
							// cursor 2's parameters to identify the row being rewritten.
							A179tbCountry = P000A3_A179tbCountry[0];
							A3FZGKOMM = P000A3_A3FZGKOMM[0];
							A6FGNR = P000A3_A6FGNR[0];
							n6FGNR = P000A3_n6FGNR[0];
							A4FABFAB = P000A3_A4FABFAB[0];
							n4FABFAB = P000A3_n4FABFAB[0];
							A5FZGJAHR = P000A3_A5FZGJAHR[0];
							n5FZGJAHR = P000A3_n5FZGJAHR[0];
							A7MOTN = P000A3_A7MOTN[0];
							n7MOTN = P000A3_n7MOTN[0];
							A8MJVW = P000A3_A8MJVW[0];
							n8MJVW = P000A3_n8MJVW[0];
							A9MJGI = P000A3_A9MJGI[0];
							n9MJGI = P000A3_n9MJGI[0];
							A10MODELL = P000A3_A10MODELL[0];
							n10MODELL = P000A3_n10MODELL[0];
							A11MODBEZ = P000A3_A11MODBEZ[0];
							n11MODBEZ = P000A3_n11MODBEZ[0];
							A12MGTMG = P000A3_A12MGTMG[0];
							n12MGTMG = P000A3_n12MGTMG[0];
							A13FARBE = P000A3_A13FARBE[0];
							n13FARBE = P000A3_n13FARBE[0];
							A14POLSTER = P000A3_A14POLSTER[0];
							n14POLSTER = P000A3_n14POLSTER[0];
							A15AUSST = P000A3_A15AUSST[0];
							n15AUSST = P000A3_n15AUSST[0];
							A16STAT = P000A3_A16STAT[0];
							n16STAT = P000A3_n16STAT[0];
							A17GIEIN = P000A3_A17GIEIN[0];
							n17GIEIN = P000A3_n17GIEIN[0];
							A18PLANJW = P000A3_A18PLANJW[0];
							n18PLANJW = P000A3_n18PLANJW[0];
							A19ESGW = P000A3_A19ESGW[0];
							n19ESGW = P000A3_n19ESGW[0];
							A20ASGW = P000A3_A20ASGW[0];
							n20ASGW = P000A3_n20ASGW[0];
							A21PRODJW = P000A3_A21PRODJW[0];
							n21PRODJW = P000A3_n21PRODJW[0];
							A22PRODDAT = P000A3_A22PRODDAT[0];
							n22PRODDAT = P000A3_n22PRODDAT[0];
							A23PRODNR = P000A3_A23PRODNR[0];
							n23PRODNR = P000A3_n23PRODNR[0];
							A24BESTELLDAT = P000A3_A24BESTELLDAT[0];
							n24BESTELLDAT = P000A3_n24BESTELLDAT[0];
							A25EINPLDAT = P000A3_A25EINPLDAT[0];
							n25EINPLDAT = P000A3_n25EINPLDAT[0];
							A26UEBDAT = P000A3_A26UEBDAT[0];
							n26UEBDAT = P000A3_n26UEBDAT[0];
							A27BESTAETDAT = P000A3_A27BESTAETDAT[0];
							n27BESTAETDAT = P000A3_n27BESTAETDAT[0];
							A28TRANSDAT = P000A3_A28TRANSDAT[0];
							n28TRANSDAT = P000A3_n28TRANSDAT[0];
							A29VKZ = P000A3_A29VKZ[0];
							n29VKZ = P000A3_n29VKZ[0];
							A30KKZ = P000A3_A30KKZ[0];
							n30KKZ = P000A3_n30KKZ[0];
							A31TSKZ = P000A3_A31TSKZ[0];
							n31TSKZ = P000A3_n31TSKZ[0];
							A32FAKTKZ = P000A3_A32FAKTKZ[0];
							n32FAKTKZ = P000A3_n32FAKTKZ[0];
							A33FZGART = P000A3_A33FZGART[0];
							n33FZGART = P000A3_n33FZGART[0];
							A34HDLVKDAT = P000A3_A34HDLVKDAT[0];
							n34HDLVKDAT = P000A3_n34HDLVKDAT[0];
							A35HDLZUSTDAT = P000A3_A35HDLZUSTDAT[0];
							n35HDLZUSTDAT = P000A3_n35HDLZUSTDAT[0];
							A36HDLUEBDAT = P000A3_A36HDLUEBDAT[0];
							n36HDLUEBDAT = P000A3_n36HDLUEBDAT[0];
							A37VERBUND = P000A3_A37VERBUND[0];
							n37VERBUND = P000A3_n37VERBUND[0];
							A38HDL = P000A3_A38HDL[0];
							n38HDL = P000A3_n38HDL[0];
							A39PIAKZ = P000A3_A39PIAKZ[0];
							n39PIAKZ = P000A3_n39PIAKZ[0];
							A40HDLBEZ = P000A3_A40HDLBEZ[0];
							n40HDLBEZ = P000A3_n40HDLBEZ[0];
							A41AGENT = P000A3_A41AGENT[0];
							n41AGENT = P000A3_n41AGENT[0];
							A42AGENTBEZ = P000A3_A42AGENTBEZ[0];
							n42AGENTBEZ = P000A3_n42AGENTBEZ[0];
							A43VERM = P000A3_A43VERM[0];
							n43VERM = P000A3_n43VERM[0];
							A44VERMBEZ = P000A3_A44VERMBEZ[0];
							n44VERMBEZ = P000A3_n44VERMBEZ[0];
							A45HDLPREIS = P000A3_A45HDLPREIS[0];
							n45HDLPREIS = P000A3_n45HDLPREIS[0];
							A46KDPREIS = P000A3_A46KDPREIS[0];
							n46KDPREIS = P000A3_n46KDPREIS[0];
							A47VKNR = P000A3_A47VKNR[0];
							n47VKNR = P000A3_n47VKNR[0];
							A48KDVKDAT = P000A3_A48KDVKDAT[0];
							n48KDVKDAT = P000A3_n48KDVKDAT[0];
							A49ANREDE = P000A3_A49ANREDE[0];
							n49ANREDE = P000A3_n49ANREDE[0];
							A50TITEL = P000A3_A50TITEL[0];
							n50TITEL = P000A3_n50TITEL[0];
							A51VNAME = P000A3_A51VNAME[0];
							n51VNAME = P000A3_n51VNAME[0];
							A52NNAME = P000A3_A52NNAME[0];
							n52NNAME = P000A3_n52NNAME[0];
							A53LKZ = P000A3_A53LKZ[0];
							n53LKZ = P000A3_n53LKZ[0];
							A54PLZ = P000A3_A54PLZ[0];
							n54PLZ = P000A3_n54PLZ[0];
							A55ORT = P000A3_A55ORT[0];
							n55ORT = P000A3_n55ORT[0];
							A56BANR = P000A3_A56BANR[0];
							n56BANR = P000A3_n56BANR[0];
							A57GANR = P000A3_A57GANR[0];
							n57GANR = P000A3_n57GANR[0];
							A58TSANFDAT = P000A3_A58TSANFDAT[0];
							n58TSANFDAT = P000A3_n58TSANFDAT[0];
							A59TSDRUCK = P000A3_A59TSDRUCK[0];
							n59TSDRUCK = P000A3_n59TSDRUCK[0];
							A60TSNR = P000A3_A60TSNR[0];
							n60TSNR = P000A3_n60TSNR[0];
							A61GARDAT = P000A3_A61GARDAT[0];
							n61GARDAT = P000A3_n61GARDAT[0];
							A62GARDATV = P000A3_A62GARDATV[0];
							n62GARDATV = P000A3_n62GARDATV[0];
							A63STRASSE = P000A3_A63STRASSE[0];
							n63STRASSE = P000A3_n63STRASSE[0];
							A64VVODAT = P000A3_A64VVODAT[0];
							n64VVODAT = P000A3_n64VVODAT[0];
							A65VWWREDAT = P000A3_A65VWWREDAT[0];
							n65VWWREDAT = P000A3_n65VWWREDAT[0];
							A66VWWRENR = P000A3_A66VWWRENR[0];
							n66VWWRENR = P000A3_n66VWWRENR[0];
							A67FAKDAT = P000A3_A67FAKDAT[0];
							n67FAKDAT = P000A3_n67FAKDAT[0];
							A68FAKNR = P000A3_A68FAKNR[0];
							n68FAKNR = P000A3_n68FAKNR[0];
							A69SPANNDAT = P000A3_A69SPANNDAT[0];
							n69SPANNDAT = P000A3_n69SPANNDAT[0];
							A70FAKTPREISDAT = P000A3_A70FAKTPREISDAT[0];
							n70FAKTPREISDAT = P000A3_n70FAKTPREISDAT[0];
							A71FAKTZWANGDAT = P000A3_A71FAKTZWANGDAT[0];
							n71FAKTZWANGDAT = P000A3_n71FAKTZWANGDAT[0];
							A72SOZBRANCHE = P000A3_A72SOZBRANCHE[0];
							n72SOZBRANCHE = P000A3_n72SOZBRANCHE[0];
							A73SOZBTXT = P000A3_A73SOZBTXT[0];
							n73SOZBTXT = P000A3_n73SOZBTXT[0];
							A74SOZSTAMM = P000A3_A74SOZSTAMM[0];
							n74SOZSTAMM = P000A3_n74SOZSTAMM[0];
							A75SOZGEB = P000A3_A75SOZGEB[0];
							n75SOZGEB = P000A3_n75SOZGEB[0];
							A76SOZVORW = P000A3_A76SOZVORW[0];
							n76SOZVORW = P000A3_n76SOZVORW[0];
							A77SOZMARKE = P000A3_A77SOZMARKE[0];
							n77SOZMARKE = P000A3_n77SOZMARKE[0];
							A78SOZFTXT = P000A3_A78SOZFTXT[0];
							n78SOZFTXT = P000A3_n78SOZFTXT[0];
							A79SOZVMOD = P000A3_A79SOZVMOD[0];
							n79SOZVMOD = P000A3_n79SOZVMOD[0];
							A80SOZMTXT = P000A3_A80SOZMTXT[0];
							n80SOZMTXT = P000A3_n80SOZMTXT[0];
							A81SOZTAUSCH = P000A3_A81SOZTAUSCH[0];
							n81SOZTAUSCH = P000A3_n81SOZTAUSCH[0];
							A82SOZVBJ = P000A3_A82SOZVBJ[0];
							n82SOZVBJ = P000A3_n82SOZVBJ[0];
							A83SOZART = P000A3_A83SOZART[0];
							n83SOZART = P000A3_n83SOZART[0];
							A84VKANREDE = P000A3_A84VKANREDE[0];
							n84VKANREDE = P000A3_n84VKANREDE[0];
							A85VKTITEL = P000A3_A85VKTITEL[0];
							n85VKTITEL = P000A3_n85VKTITEL[0];
							A86VKNACHNAME = P000A3_A86VKNACHNAME[0];
							n86VKNACHNAME = P000A3_n86VKNACHNAME[0];
							A87VKVORNAME = P000A3_A87VKVORNAME[0];
							n87VKVORNAME = P000A3_n87VKVORNAME[0];
							A88VKNRV = P000A3_A88VKNRV[0];
							n88VKNRV = P000A3_n88VKNRV[0];
							A89KDVKDATV = P000A3_A89KDVKDATV[0];
							n89KDVKDATV = P000A3_n89KDVKDATV[0];
							A90ANREDEV = P000A3_A90ANREDEV[0];
							n90ANREDEV = P000A3_n90ANREDEV[0];
							A91TITELV = P000A3_A91TITELV[0];
							n91TITELV = P000A3_n91TITELV[0];
							A92VNAMEV = P000A3_A92VNAMEV[0];
							n92VNAMEV = P000A3_n92VNAMEV[0];
							A93NNAMEV = P000A3_A93NNAMEV[0];
							n93NNAMEV = P000A3_n93NNAMEV[0];
							A94LKZV = P000A3_A94LKZV[0];
							n94LKZV = P000A3_n94LKZV[0];
							A95PLZV = P000A3_A95PLZV[0];
							n95PLZV = P000A3_n95PLZV[0];
							A96ORTV = P000A3_A96ORTV[0];
							n96ORTV = P000A3_n96ORTV[0];
							A97STRASSEV = P000A3_A97STRASSEV[0];
							n97STRASSEV = P000A3_n97STRASSEV[0];
							A98GJAHR = P000A3_A98GJAHR[0];
							n98GJAHR = P000A3_n98GJAHR[0];
							A99GMON = P000A3_A99GMON[0];
							n99GMON = P000A3_n99GMON[0];
							A100WERKSZONE = P000A3_A100WERKSZONE[0];
							n100WERKSZONE = P000A3_n100WERKSZONE[0];
							A101HDLZONE = P000A3_A101HDLZONE[0];
							n101HDLZONE = P000A3_n101HDLZONE[0];
							// From here the file values replace the stored ones column by column,
							// each marked non-null, except for the few merged conditionally
							// further down.
							A6FGNR = AV19FGNR;
							n6FGNR = false;
							A4FABFAB = AV17FABFAB;
							n4FABFAB = false;
							A5FZGJAHR = AV18FZGJAHR;
							n5FZGJAHR = false;
							A7MOTN = AV20MOTN;
							n7MOTN = false;
							A8MJVW = AV21MJVW;
							n8MJVW = false;
							A9MJGI = AV22MJGI;
							n9MJGI = false;
							A10MODELL = AV23MODELL;
							n10MODELL = false;
							A11MODBEZ = AV24MODBEZ;
							n11MODBEZ = false;
							A12MGTMG = AV25MGTMG;
							n12MGTMG = false;
							A13FARBE = AV26FARBE;
							n13FARBE = false;
							A14POLSTER = AV58POLSTER;
							n14POLSTER = false;
							A15AUSST = AV59AUSST;
							n15AUSST = false;
							A16STAT = AV60STAT;
							n16STAT = false;
							A17GIEIN = AV61GIEIN;
							n17GIEIN = false;
							A18PLANJW = AV62PLANJW;
							n18PLANJW = false;
							A19ESGW = AV63ESGW;
							n19ESGW = false;
							A20ASGW = AV64ASGW;
							n20ASGW = false;
							A21PRODJW = AV65PRODJW;
							n21PRODJW = false;
							A22PRODDAT = AV66PRODDAT;
							n22PRODDAT = false;
							A23PRODNR = AV67PRODNR;
							n23PRODNR = false;
							A24BESTELLDAT = AV68BESTELLDAT;
							n24BESTELLDAT = false;
							A25EINPLDAT = AV69EINPLDAT;
							n25EINPLDAT = false;
							A26UEBDAT = AV70UEBDAT;
							n26UEBDAT = false;
							A27BESTAETDAT = AV71BESTAETDAT;
							n27BESTAETDAT = false;
							A28TRANSDAT = AV72TRANSDAT;
							n28TRANSDAT = false;
							A29VKZ = AV73VKZ;
							n29VKZ = false;
							A30KKZ = AV27KKZ;
							n30KKZ = false;
							A31TSKZ = AV74TSKZ;
							n31TSKZ = false;
							A32FAKTKZ = AV75FAKTKZ;
							n32FAKTKZ = false;
							A33FZGART = AV76FZGART;
							n33FZGART = false;
							A34HDLVKDAT = AV77HDLVKDAT;
							n34HDLVKDAT = false;
							A35HDLZUSTDAT = AV78HDLZUSTDAT;
							n35HDLZUSTDAT = false;
							A36HDLUEBDAT = AV79HDLUEBDAT;
							n36HDLUEBDAT = false;
							A37VERBUND = AV80VERBUND;
							n37VERBUND = false;
							A38HDL = AV81HDL;
							n38HDL = false;
							A39PIAKZ = AV82PIAKZ;
							n39PIAKZ = false;
							A40HDLBEZ = AV83HDLBEZ;
							n40HDLBEZ = false;
							A41AGENT = AV84AGENT;
							n41AGENT = false;
							A42AGENTBEZ = AV85AGENTBEZ;
							n42AGENTBEZ = false;
							A43VERM = AV86VERM;
							n43VERM = false;
							A44VERMBEZ = AV87VERMBEZ;
							n44VERMBEZ = false;
							A45HDLPREIS = AV88HDLPREIS;
							n45HDLPREIS = false;
							A46KDPREIS = AV89KDPREIS;
							n46KDPREIS = false;
							A47VKNR = AV90VKNR;
							n47VKNR = false;
							A48KDVKDAT = AV91KDVKDAT;
							n48KDVKDAT = false;
							A49ANREDE = AV92ANREDE;
							n49ANREDE = false;
							A50TITEL = AV93TITEL;
							n50TITEL = false;
							A51VNAME = AV94VNAME;
							n51VNAME = false;
							A52NNAME = AV95NNAME;
							n52NNAME = false;
							A53LKZ = AV96LKZ;
							n53LKZ = false;
							A54PLZ = AV97PLZ;
							n54PLZ = false;
							A55ORT = AV98ORT;
							n55ORT = false;
							A56BANR = AV99BANR;
							n56BANR = false;
							A57GANR = AV100GANR;
							n57GANR = false;
							A58TSANFDAT = AV101TSANFDAT;
							n58TSANFDAT = false;
							A59TSDRUCK = AV102TSDRUCK;
							n59TSDRUCK = false;
							A60TSNR = AV103TSNR;
							n60TSNR = false;
							A61GARDAT = AV104GARDAT;
							n61GARDAT = false;
							A62GARDATV = AV105GARDATV;
							n62GARDATV = false;
							A63STRASSE = AV106STRASSE;
							n63STRASSE = false;
							A64VVODAT = AV107VVODAT;
							n64VVODAT = false;
							A65VWWREDAT = AV108VWWREDAT;
							n65VWWREDAT = false;
							A66VWWRENR = AV109VWWRENR;
							n66VWWRENR = false;
							A67FAKDAT = AV110FAKDAT;
							n67FAKDAT = false;
							A68FAKNR = AV111FAKNR;
							n68FAKNR = false;
							A69SPANNDAT = AV112SPANNDAT;
							n69SPANNDAT = false;
							A70FAKTPREISDAT = AV113FAKTPREISDAT;
							n70FAKTPREISDAT = false;
							A71FAKTZWANGDAT = AV114FAKTZWANGDAT;
							n71FAKTZWANGDAT = false;
							A72SOZBRANCHE = AV115SOZBRANCHE;
							n72SOZBRANCHE = false;
							A73SOZBTXT = AV116SOZBTXT;
							n73SOZBTXT = false;
							A74SOZSTAMM = AV117SOZSTAMM;
							n74SOZSTAMM = false;
							A75SOZGEB = AV118SOZGEB;
							n75SOZGEB = false;
							A76SOZVORW = AV119SOZVORW;
							n76SOZVORW = false;
							A77SOZMARKE = AV120SOZMARKE;
							n77SOZMARKE = false;
							A78SOZFTXT = AV121SOZFTXT;
							n78SOZFTXT = false;
							A79SOZVMOD = AV122SOZVMOD;
							n79SOZVMOD = false;
							A80SOZMTXT = AV123SOZMTXT;
							n80SOZMTXT = false;
							A81SOZTAUSCH = AV124SOZTAUSCH;
							n81SOZTAUSCH = false;
							A82SOZVBJ = AV28SOZVBJ;
							n82SOZVBJ = false;
							A83SOZART = AV29SOZART;
							n83SOZART = false;
							A84VKANREDE = AV30VKANREDE;
							n84VKANREDE = false;
							A85VKTITEL = AV31VKTITEL;
							n85VKTITEL = false;
							A86VKNACHNAME = AV32VKNACHNAME;
							n86VKNACHNAME = false;
							A87VKVORNAME = AV33VKVORNAME;
							n87VKVORNAME = false;
							A88VKNRV = AV34VKNRV;
							n88VKNRV = false;
							A89KDVKDATV = AV35KDVKDATV;
							n89KDVKDATV = false;
							A90ANREDEV = AV36ANREDEV;
							n90ANREDEV = false;
							A91TITELV = AV37TITELV;
							n91TITELV = false;
							A92VNAMEV = AV38VNAMEV;
							n92VNAMEV = false;
							A93NNAMEV = AV39NNAMEV;
							n93NNAMEV = false;
							A94LKZV = AV40LKZV;
							n94LKZV = false;
							A95PLZV = AV41PLZV;
							n95PLZV = false;
							A96ORTV = AV42ORTV;
							n96ORTV = false;
							A97STRASSEV = AV43STRASSEV;
							n97STRASSEV = false;
							A98GJAHR = AV44GJAHR;
							n98GJAHR = false;
							A99GMON = AV45GMON;
							n99GMON = false;
							A100WERKSZONE = AV46WERKSZONE;
							n100WERKSZONE = false;
							A101HDLZONE = AV47HDLZONE;
							n101HDLZONE = false;
							A102LIEFERWOCHE = AV125LIEFERWOCHE;
							n102LIEFERWOCHE = false;
							A103PS = AV48PS;
							n103PS = false;
							A104KW = AV49KW;
							n104KW = false;
							A105HUBR = AV50HUBR;
							n105HUBR = false;
							A106TREIB = AV51TREIB;
							n106TREIB = false;
							A107TANZ = AV52TANZ;
							n107TANZ = false;
							A108GETRIEBE = AV53GETRIEBE;
							n108GETRIEBE = false;
							A109ANTRIEB = AV54ANTRIEB;
							n109ANTRIEB = false;
							A110NOVA = AV55NOVA;
							n110NOVA = false;
							A111VB_STADT = AV126VB_STADT;
							n111VB_STADT = false;
							A112VB_UEBERLAND = AV127VB_UEBERLAND;
							n112VB_UEBERLAND = false;
							A113VB_GESAMT = AV128VB_GESAMT;
							n113VB_GESAMT = false;
							A114CO2 = AV129CO2;
							n114CO2 = false;
							A115PART = AV130PART;
							n115PART = false;
							A116PGWE = AV131PGWE;
							n116PGWE = false;
							A117NOX = AV132NOX;
							n117NOX = false;
							A118VARIA = AV133VARIA;
							n118VARIA = false;
							A119ZP8 = AV134ZP8;
							n119ZP8 = false;
							A120FIN_ART = AV135FIN_ART;
							n120FIN_ART = false;
							A121ZOLLSTATUS = AV136ZOLLSTATUS;
							n121ZOLLSTATUS = false;
							A122ZOLLTEXT = AV137ZOLLTEXT;
							n122ZOLLTEXT = false;
							A811FKDICO = AV193FKDICO;
							n811FKDICO = false;
							A123FOBPREIS = AV138FOBPREIS;
							n123FOBPREIS = false;
							A812FKDUID = AV194FKDUID;
							n812FKDUID = false;
							A124FAKTURA_SUMME = AV139FAKTURA_SUMME;
							n124FAKTURA_SUMME = false;
							A125GI_FOBPREIS = AV140GI_FOBPREIS;
							n125GI_FOBPREIS = false;
							A126STANDTAGE_GI = AV141STANDTAGE_GI;
							n126STANDTAGE_GI = false;
							A127STANDTAGE_HDL = AV142STANDTAGE_HDL;
							n127STANDTAGE_HDL = false;
							A128FORUM = AV143FORUM;
							n128FORUM = false;
							// Merge for the peso amount. When the file value differs from the
							// stored one, `A365` takes the truncated file value, but `A129` takes
							// the file value only if the stored amount is zero. Stored 0 and file
							// 1500.75 give `A129` 1500.75 and `A365` 1500. Stored 200 and file 300
							// leave `A129` at 200 and set `A365` to 300. Equal values keep both
							// stored columns.
							if ( A129FAKTURENWERT_PESOS != AV144FAKTURENWERT_PESOS )
							{
								A365FAKTURENWERTPESOS = (long)(AV144FAKTURENWERT_PESOS);
								n365FAKTURENWERTPESOS = false;
								// `Convert.ToDecimal(0)` makes the comparison decimal-to-decimal;
								// only an exact stored zero qualifies.
								if ( A129FAKTURENWERT_PESOS == Convert.ToDecimal( 0) )
								{
									A129FAKTURENWERT_PESOS = AV144FAKTURENWERT_PESOS;
									n129FAKTURENWERT_PESOS = false;
									A365FAKTURENWERTPESOS = (long)(AV144FAKTURENWERT_PESOS);
									n365FAKTURENWERTPESOS = false;
								}
							}
							A130FARBBEZEICHNUNG = AV145FARBBEZEICHNUNG;
							n130FARBBEZEICHNUNG = false;
							A131BLANKO_TS_NR = AV146BLANKO_TS_NR;
							n131BLANKO_TS_NR = false;
							// `VERSION` is replaced only when the file column is non-blank, so an
							// empty column keeps the stored version.
							if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV147VERSION)) ) )
							{
								A251VERSION = AV147VERSION;
								n251VERSION = false;
							}
							A252HZL_GESGEWICHT = AV148HZL_GESGEWICHT;
							n252HZL_GESGEWICHT = false;
							A253HZL_NUTZLAST = AV149HZL_NUTZLAST;
							n253HZL_NUTZLAST = false;
							A579FCPCPART = AV168FCPCPART;
							n579FCPCPART = false;
							A580FZAMJCOM = AV169FZAMJCOM;
							n580FZAMJCOM = false;
							A581FVDVSA = AV170FVDVSA;
							n581FVDVSA = false;
							A582FVDLNR = AV171FVDLNR;
							n582FVDLNR = false;
							// `FVDTNR` is filled only when the stored value is blank and the file
							// value is not. Once a value is stored, later files do not change it.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( A583FVDTNR)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172FVDTNR)) )
							{
								A583FVDTNR = AV172FVDTNR;
								n583FVDTNR = false;
							}
							A584FZGWERK = AV175FZGWERK;
							n584FZGWERK = false;
							A585FGLCDWBEZ = AV173FGLCDWBEZ;
							n585FGLCDWBEZ = false;
							A586FPRSVKBHDL = AV174FPRSVKBHDL;
							n586FPRSVKBHDL = false;
							A735FZGJEV = AV176FZGJEV;
							n735FZGJEV = false;
							A736FZGVLWO = AV177FZGVLWO;
							n736FZGVLWO = false;
							A737FHDHDLFP = AV178FHDHDLFP;
							n737FHDHDLFP = false;
							A738FHDHDLFPDAT = AV179FHDHDLFPDAT;
							n738FHDHDLFPDAT = false;
							A739FZGOSALE = AV180FZGOSALE;
							n739FZGOSALE = false;
							A740TREIBKEY = AV181TREIBKEY;
							n740TREIBKEY = false;
							A741FKDLOCTAX = AV182FKDLOCTAX;
							n741FKDLOCTAX = false;
							A742FKDPERSONID = AV183FKDPERSONID;
							n742FKDPERSONID = false;
							A743BRABRCD = AV184BRABRCD;
							n743BRABRCD = false;
							A744FZATIND = AV185FZATIND;
							n744FZATIND = false;
							A745FTECHFZGKL = AV186FTECHFZGKL;
							n745FTECHFZGKL = false;
							A746FWRWRPR_FRIN_SUM = AV187FWRWRPR_FRIN_SUM;
							n746FWRWRPR_FRIN_SUM = false;
							A747FKDBRAN = AV188FKDBRAN;
							n747FKDBRAN = false;
							// `ACTAFLAG` is not taken from the file: the stored flag is kept, and
							// only a blank stored flag is set to "N".
							if ( String.IsNullOrEmpty(StringUtil.RTrim( A748ACTAFLAG)) )
							{
								A748ACTAFLAG = "N";
								n748ACTAFLAG = false;
							}
							A791VFABFAB = AV189VFABFAB;
							n791VFABFAB = false;
							// The rewrite stamps the current date and time over the stored update
							// stamp.
							A783FechaUltimaActualizacion = Gx_date;
							n783FechaUltimaActualizacion = false;
							A784HoraUltimaActualizacion = Gx_time;
							n784HoraUltimaActualizacion = false;
							// Cursor 2 receives flag/value pairs in its own order with country and
							// key last; that key is what selects the row to rewrite.
							pr_default.execute(2, new Object[] {n6FGNR, A6FGNR, n4FABFAB, A4FABFAB, n5FZGJAHR, A5FZGJAHR, n7MOTN, A7MOTN, n8MJVW, A8MJVW, n9MJGI, A9MJGI, n10MODELL, A10MODELL, n11MODBEZ, A11MODBEZ, n12MGTMG, A12MGTMG, n13FARBE, A13FARBE, n14POLSTER, A14POLSTER, n15AUSST, A15AUSST, n16STAT, A16STAT, n17GIEIN, A17GIEIN, n18PLANJW, A18PLANJW, n19ESGW, A19ESGW, n20ASGW, A20ASGW, n21PRODJW, A21PRODJW, n22PRODDAT, A22PRODDAT, n23PRODNR, A23PRODNR, n24BESTELLDAT, A24BESTELLDAT, n25EINPLDAT, A25EINPLDAT, n26UEBDAT, A26UEBDAT, n27BESTAETDAT, A27BESTAETDAT, n28TRANSDAT, A28TRANSDAT, n29VKZ, A29VKZ, n30KKZ, A30KKZ, n31TSKZ, A31TSKZ, n32FAKTKZ, A32FAKTKZ, n33FZGART, A33FZGART, n34HDLVKDAT, A34HDLVKDAT, n35HDLZUSTDAT, A35HDLZUSTDAT, n36HDLUEBDAT, A36HDLUEBDAT, n37VERBUND, A37VERBUND, n38HDL, A38HDL, n39PIAKZ, A39PIAKZ, n40HDLBEZ, A40HDLBEZ, n41AGENT, A41AGENT, n42AGENTBEZ, A42AGENTBEZ, n43VERM, A43VERM, n44VERMBEZ, A44VERMBEZ, n45HDLPREIS, A45HDLPREIS, n46KDPREIS, A46KDPREIS, n47VKNR, A47VKNR, n48KDVKDAT, A48KDVKDAT, n49ANREDE, A49ANREDE, n50TITEL, A50TITEL, n51VNAME, A51VNAME, n52NNAME, A52NNAME, n53LKZ, A53LKZ, n54PLZ, A54PLZ, n55ORT, A55ORT, n56BANR, A56BANR, n57GANR, A57GANR, n58TSANFDAT, A58TSANFDAT, n59TSDRUCK, A59TSDRUCK, n60TSNR, A60TSNR, n61GARDAT, A61GARDAT, n62GARDATV, A62GARDATV, n63STRASSE, A63STRASSE, n64VVODAT, A64VVODAT, n65VWWREDAT, A65VWWREDAT, n66VWWRENR, A66VWWRENR, n67FAKDAT, A67FAKDAT, n68FAKNR, A68FAKNR, n69SPANNDAT, A69SPANNDAT, n70FAKTPREISDAT, A70FAKTPREISDAT, n71FAKTZWANGDAT, A71FAKTZWANGDAT, n72SOZBRANCHE, A72SOZBRANCHE, n73SOZBTXT, A73SOZBTXT, n74SOZSTAMM, A74SOZSTAMM, n75SOZGEB, A75SOZGEB, n76SOZVORW, A76SOZVORW, n77SOZMARKE, A77SOZMARKE, n78SOZFTXT, A78SOZFTXT, n79SOZVMOD, A79SOZVMOD, n80SOZMTXT, A80SOZMTXT, n81SOZTAUSCH, A81SOZTAUSCH, n82SOZVBJ, A82SOZVBJ, n83SOZART, A83SOZART, n84VKANREDE, A84VKANREDE, n85VKTITEL, A85VKTITEL, n86VKNACHNAME, A86VKNACHNAME, n87VKVORNAME, A87VKVORNAME, n88VKNRV, A88VKNRV, n89KDVKDATV, A89KDVKDATV, n90ANREDEV, A90ANREDEV, n91TITELV, A91TITELV, n92VNAMEV, A92VNAMEV, n93NNAMEV, A93NNAMEV, n94LKZV, A94LKZV, n95PLZV, A95PLZV, n96ORTV, A96ORTV, n97STRASSEV, A97STRASSEV, n98GJAHR, A98GJAHR, n99GMON, A99GMON, n100WERKSZONE, A100WERKSZONE, n101HDLZONE, A101HDLZONE, n102LIEFERWOCHE, A102LIEFERWOCHE, n103PS, A103PS, n104KW, A104KW, n105HUBR, A105HUBR, n106TREIB, A106TREIB, n107TANZ, A107TANZ, n108GETRIEBE, A108GETRIEBE, n109ANTRIEB, A109ANTRIEB, n110NOVA, A110NOVA, n111VB_STADT, A111VB_STADT, n112VB_UEBERLAND, A112VB_UEBERLAND, n113VB_GESAMT, A113VB_GESAMT, n114CO2, A114CO2, n115PART, A115PART, n116PGWE, A116PGWE, n117NOX, A117NOX, n118VARIA, A118VARIA, n119ZP8, A119ZP8, n120FIN_ART, A120FIN_ART, n121ZOLLSTATUS, A121ZOLLSTATUS, n122ZOLLTEXT, A122ZOLLTEXT, n811FKDICO, A811FKDICO, n123FOBPREIS, A123FOBPREIS, n812FKDUID, A812FKDUID, n124FAKTURA_SUMME, A124FAKTURA_SUMME, n125GI_FOBPREIS, A125GI_FOBPREIS, n126STANDTAGE_GI, A126STANDTAGE_GI, n127STANDTAGE_HDL, A127STANDTAGE_HDL, n128FORUM, A128FORUM, n129FAKTURENWERT_PESOS, A129FAKTURENWERT_PESOS, n365FAKTURENWERTPESOS, A365FAKTURENWERTPESOS, n130FARBBEZEICHNUNG, A130FARBBEZEICHNUNG, n131BLANKO_TS_NR, A131BLANKO_TS_NR, n251VERSION, A251VERSION, n252HZL_GESGEWICHT, A252HZL_GESGEWICHT, n253HZL_NUTZLAST, A253HZL_NUTZLAST, n579FCPCPART, A579FCPCPART, n580FZAMJCOM, A580FZAMJCOM, n581FVDVSA, A581FVDVSA, n582FVDLNR, A582FVDLNR, n583FVDTNR, A583FVDTNR, n584FZGWERK, A584FZGWERK, n585FGLCDWBEZ, A585FGLCDWBEZ, n586FPRSVKBHDL, A586FPRSVKBHDL, n735FZGJEV, A735FZGJEV, n736FZGVLWO, A736FZGVLWO, n737FHDHDLFP, A737FHDHDLFP, n738FHDHDLFPDAT, A738FHDHDLFPDAT, n739FZGOSALE, A739FZGOSALE, n740TREIBKEY, A740TREIBKEY, n741FKDLOCTAX, A741FKDLOCTAX, n742FKDPERSONID, A742FKDPERSONID, n743BRABRCD, A743BRABRCD, n744FZATIND, A744FZATIND, n745FTECHFZGKL, A745FTECHFZGKL, n746FWRWRPR_FRIN_SUM, A746FWRWRPR_FRIN_SUM, n747FKDBRAN, A747FKDBRAN, n748ACTAFLAG, A748ACTAFLAG, n791VFABFAB, A791VFABFAB, n783FechaUltimaActualizacion, A783FechaUltimaActualizacion, n784HoraUltimaActualizacion, A784HoraUltimaActualizacion, A179tbCountry, A3FZGKOMM});
							pr_default.close(2);
							// Cache invalidation for "tagestab" again, this time after the
							// rewrite.
							dsDefault.SmartCacheProvider.SetUpdated("tagestab");
							// Leaves the fetch loop after the first stored row without advancing
							// cursor 1.
							break;
						}
						// Closes cursor 1 whether or not a row was found. If no row matched,
						// nothing is written and the error fields keep the `GXM_noupdate` state
						// until the color step.
						pr_default.close(1);
					}
					else
					{
						// Clears the error state after cursor 0 succeeds.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// A color row keyed by the `FARBE` code, with the description column from the
					// same record, is written for every record with a nonblank key. A repeated
					// code in later records reaches the status 1 path below.
					A132CodigoColor = AV26FARBE;
					A133DescripcionColor = AV145FARBBEZEICHNUNG;
					n133DescripcionColor = false;
					// Cursor 3 takes the code, then the description's null flag and value.
					pr_default.execute(3, new Object[] {A132CodigoColor, n133DescripcionColor, A133DescripcionColor});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("COLOR");
					// On status 1, cursor 4 rewrites only the description of that color code,
					// using the current record's `AV145FARBBEZEICHNUNG`. The last record in the
					// file that carries a code therefore decides its stored description.
					if ( pr_default.getStatus(3) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						n133DescripcionColor = false;
						// Cursor 4 takes the flag, the new description and the code last as the
						// row selector.
						pr_default.execute(4, new Object[] {n133DescripcionColor, AV145FARBBEZEICHNUNG, A132CodigoColor});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("COLOR");
					}
					else
					{
						// Clears the error fields after the color write succeeds; this overwrites
						// any state left by the "tagestab" step.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The agent row uses the country in `AV10tbcountry`, not the literal "CL"
					// written to "tagestab" above.
					A179tbCountry = AV10tbcountry;
					// The agent code comes from the 5-character `AGENT` text through
					// `NumberUtil.Val` with "." as decimal separator, then the int cast. For
					// example, "00123" becomes 123, so codes that differ only in leading zeros map
					// to the same number.
					A134CODIGOAGENTE = (int)(NumberUtil.Val( AV84AGENT, "."));
					A135RZAGENTE = AV85AGENTBEZ;
					n135RZAGENTE = false;
					// The remaining agent columns are written as zero or empty text with null
					// flags false.
					A136RUTAGENTE = 0;
					n136RUTAGENTE = false;
					A531RutAgenteRecep = "";
					n531RutAgenteRecep = false;
					A532ForumAgente = 0;
					n532ForumAgente = false;
					A535DMRAgente = 0;
					n535DMRAgente = false;
					// Cursor 5 takes country and numeric code first, then the flag/value pairs for
					// the remaining columns.
					pr_default.execute(5, new Object[] {A179tbCountry, A134CODIGOAGENTE, n135RZAGENTE, A135RZAGENTE, n136RUTAGENTE, A136RUTAGENTE, n531RutAgenteRecep, A531RutAgenteRecep, n532ForumAgente, A532ForumAgente, n535DMRAgente, A535DMRAgente});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
					// On status 1 the agent row is not updated; only the error fields are set, so
					// an existing agent keeps its stored columns. Because this is the last write
					// for a record, `Gx_err` and `Gx_emsg` after each record reflect this step.
					if ( pr_default.getStatus(5) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						// Success on the agent write clears the error fields for this record.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// Closes the reader on the ".OK" copy once the last record has been processed.
			AV56i = context.FileIOInstance.dfrclose();
			// Only the extracted CSV at `AV12Archivo` is deleted; the ".OK" copy built from it
			// stays in the processing folder.
			AV11file.Source = AV12Archivo;
			AV11file.Delete();
			// Passes the country and the archive name saved before `AV150nombre` was reused,
			// together with "TST", an empty string and 1.
			new cargaarchivossinprocesar(context ).execute(  AV10tbcountry,  AV154arcProcesado,  "TST",  "",  1) ;
			// `cleanup` runs only after the follow-up procedure has returned.
			cleanup();
		}
	}
}
