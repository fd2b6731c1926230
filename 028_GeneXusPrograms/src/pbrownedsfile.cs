/*
 * Builds an XML file from a JSON request and returns the full path of the file it wrote. The body
 * is parsed into a header with a list of items. A parameter row, looked up by country and code,
 * gives the output directory, which is created when missing. The file name is made from a fixed
 * prefix, the current date and time and a random number. The header routine opens the file and
 * writes the declaration, root element and head fields; the main loop writes one Item block per
 * list entry; the closing routine ends the open elements and closes the file. Every line goes
 * through one writer routine that trims and normalises it, and the path must be built before the
 * file is opened.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure whose state lives in fields shared by its subroutines: the output path, the line
	/// being written, the indentation table and the loop index.
	/// </summary>
	public class pbrownedsfile : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it owns a new context and loads its own data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public pbrownedsfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Nested entry that shares the caller's context; IsMain stays false so the caller's
		/// connections are left open in cleanup.
		/// </summary>
		public pbrownedsfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output receives the full path built by the date routine, in the form directory plus
		/// backslash plus file name.
		/// </summary>
		public void execute( string aP0_Cuerpo ,
							 out string aP1_nombre )
		{
			this.AV39Cuerpo = aP0_Cuerpo;
			this.AV25nombre = "" ;
			initialize();
			executePrivate();
			aP1_nombre=this.AV25nombre;
		}

		/// <summary>
		/// Passes a private field as the out target and returns the same path value that execute
		/// assigned.
		/// </summary>
		public string executeUdp( string aP0_Cuerpo )
		{
			execute(aP0_Cuerpo, out aP1_nombre);
			return AV25nombre ;
		}

		/// <summary>
		/// Runs the work on a separate instance created with the parameterless constructor, whose
		/// context takes its submit settings from this one; that instance is initialised before it
		/// is handed to Submit.
		/// </summary>
		public void executeSubmit( string aP0_Cuerpo ,
								   out string aP1_nombre )
		{
			pbrownedsfile objpbrownedsfile;
			objpbrownedsfile = new pbrownedsfile();
			objpbrownedsfile.AV39Cuerpo = aP0_Cuerpo;
			objpbrownedsfile.AV25nombre = "" ;
			objpbrownedsfile.context.SetSubmitInitialConfig(context);
			objpbrownedsfile.initialize();
			Submit( executePrivateCatch,objpbrownedsfile);
			aP1_nombre=this.AV25nombre;
		}

		/// <summary>
		/// Logs any failure of the submitted run to the event log under "Design" and rethrows it,
		/// so the error is still raised.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pbrownedsfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The JSON body must match the structure of the DS envelope type; the head fields read
			// next come from that parsed object.
			AV12DSFenvatro.FromJSonString(AV39Cuerpo, null);
			// Type "DS" becomes the schemaID attribute and sends the header routine down its Items
			// branch.
			AV38Tipo = "DS";
			AV24Name = "DispoCancelation";
			AV25nombre = "" ;
			AV15FileNamep = AV12DSFenvatro.gxTpr_Head.gxTpr_Filename;
			AV16ForwarderNr = AV12DSFenvatro.gxTpr_Head.gxTpr_Forwardernr;
			AV20ImporterNr = AV12DSFenvatro.gxTpr_Head.gxTpr_Importernr;
			AV34RecordType = AV12DSFenvatro.gxTpr_Head.gxTpr_Recordtype;
			/* Execute user subroutine: S151 */
			S151 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV19iDS = new SdtDSFenvatro_Head_Item(context);
			AV42GXV1 = 1;
			// The item collection is 1-based, so the index runs from 1 up to and including Count.
			while ( AV42GXV1 <= AV12DSFenvatro.gxTpr_Head.gxTpr_Items.Count )
			{
				AV19iDS = ((SdtDSFenvatro_Head_Item)AV12DSFenvatro.gxTpr_Head.gxTpr_Items.Item(AV42GXV1));
				// Item tags use indentation level 3 and their fields level 4; each level in the
				// table adds three spaces.
				AV37Texto = AV35Tab[3] + "<Item>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV37Texto = AV35Tab[4] + "<Brand>" + XmlText( StringUtil.Trim( AV19iDS.gxTpr_Brand)) + "</Brand>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Str with width 4 and no decimals, then trimmed, so a year prints as plain
				// digits.
				AV37Texto = AV35Tab[4] + "<CommYear>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19iDS.gxTpr_Commyear), 4, 0)) + "</CommYear>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// A nonzero number is zero-padded to seven digits, for example 4521 becomes
				// "0004521"; zero writes an empty CommNr element.
				if ( AV19iDS.gxTpr_Commnr != 0 )
				{
					AV37Texto = AV35Tab[4] + "<CommNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV19iDS.gxTpr_Commnr), 7, 0)), 7, "0") + "</CommNr>";
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					AV37Texto = AV35Tab[4] + "<CommNr></CommNr>";
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV37Texto = AV35Tab[4] + "<ChassisNr>" + XmlText( StringUtil.Trim( AV19iDS.gxTpr_Chassisnr)) + "</ChassisNr>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV37Texto = AV35Tab[4] + "<ForwarderKey>" + XmlText( StringUtil.Trim( AV19iDS.gxTpr_Forwarderkey)) + "</ForwarderKey>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Width 10 without padding: the order number is written as its plain digits.
				AV37Texto = AV35Tab[4] + "<OrderNr>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19iDS.gxTpr_Ordernr), 10, 0)) + "</OrderNr>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV37Texto = AV35Tab[4] + "<StornoNr>" + XmlText( StringUtil.Trim( AV19iDS.gxTpr_Stornonr)) + "</StornoNr>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV37Texto = AV35Tab[3] + "</Item>";
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			/* Execute user subroutine: S141 */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		/// <summary>
		/// Order matters: the indentation table is filled first, then the file is opened before any
		/// line is written to it.
		/// </summary>
		protected void S111( )
		{
			/* 'DATOS HEAD' Routine */
			returnInSub = false;
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
			// Opens the delimited-file writer on the path from the date routine with UTF-8
			// encoding; later writes go to this open file.
			AV17i = context.FileIOInstance.dfwopen( AV25nombre, "", "", 0, "UTF-8");
			AV37Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			// Root tag name and schemaID come from the values set in executePrivate, giving
			// DispoCancelation with schemaID DS.
			AV37Texto = "<" + StringUtil.Trim( AV24Name) + " schemaID=\"" + AV38Tipo + "\">";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV37Texto = AV35Tab[1] + "<Head>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV37Texto = AV35Tab[2] + "<ImporterNr>" + XmlText( StringUtil.Trim( AV20ImporterNr)) + "</ImporterNr>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV37Texto = AV35Tab[2] + "<ForwarderNr>" + XmlText( StringUtil.Trim( AV16ForwarderNr)) + "</ForwarderNr>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV37Texto = AV35Tab[2] + "<RecordType>" + XmlText( StringUtil.Trim( AV34RecordType)) + "</RecordType>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV37Texto = AV35Tab[2] + "<Filename>" + XmlText( StringUtil.Trim( AV15FileNamep)) + "</Filename>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			// With Tipo set to "DS" by the caller, the else branch runs and Items is opened,
			// matching the Items closed in the end routine.
			if ( StringUtil.StrCmp(AV38Tipo, "IN") == 0 )
			{
				AV37Texto = AV35Tab[2] + "<Invoice>";
			}
			else
			{
				AV37Texto = AV35Tab[2] + "<Items>";
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
		}

		protected void S141( )
		{
			/* 'FIN DATOS HEAD' Routine */
			returnInSub = false;
			AV37Texto = AV35Tab[2] + "</Items>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV37Texto = AV35Tab[1] + "</Head>";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV37Texto = "</" + StringUtil.Trim( AV24Name) + ">";
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV17i = context.FileIOInstance.dfwclose();
		}

		/// <summary>
		/// Single writer for every line: trailing blanks are dropped and "&gt;-&lt;" becomes
		/// "&gt;&lt;", so a field holding only "-" turns into an empty element, for example
		/// "&lt;Brand&gt;-&lt;/Brand&gt;" becomes "&lt;Brand&gt;&lt;/Brand&gt;".
		/// </summary>
		protected void S131( )
		{
			/* 'ESCRIBIR' Routine */
			returnInSub = false;
			AV37Texto = StringUtil.RTrim( AV37Texto);
			AV37Texto = StringUtil.StringReplace( AV37Texto, ">-<", "><");
			AV21largo = (short)(StringUtil.Len( AV37Texto));
			// The length is the trimmed length stored in a short; the text is written, then the
			// writer moves to the next record so each call gives one line.
			AV17i = context.FileIOInstance.dfwptxt(AV37Texto, (int)(AV21largo));
			AV17i = context.FileIOInstance.dfwnext();
		}

		/// <summary>
		/// Reads the process path for country "CL" and code 6, makes sure that directory exists,
		/// then builds the output file name and full path.
		/// </summary>
		protected void S151( )
		{
			/* 'DB CONTROLA FECHA' Routine */
			returnInSub = false;
			AV36tbCountry = "CL";
			AV26ParCodigo = 6;
			/* Using cursor P003X2 */
			pr_default.execute(0, new Object[] {AV36tbCountry, AV26ParCodigo});
			// Reads only the first matching row: the unconditional break leaves the loop after one
			// row. With no row, the path keeps the empty value from initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A240ParCodigo = P003X2_A240ParCodigo[0];
				A179tbCountry = P003X2_A179tbCountry[0];
				A248ParRutaProceso = P003X2_A248ParRutaProceso[0];
				n248ParRutaProceso = P003X2_n248ParRutaProceso[0];
				AV33ParRutaProceso = A248ParRutaProceso;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV8directory.Source = AV33ParRutaProceso;
			if ( AV8directory.Exists() )
			{
			}
			else
			{
				AV8directory.Create();
			}
			AV13Fecha = Gx_date;
			// Gives year-month-day with month and day padded to two digits; the hyphens are
			// removed again below to make an eight-digit date.
			AV14FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13Fecha)), 10, 0)), 2, "0");
			AV25nombre = "CHL.BRW.LOGISTIC.DISPO-ORDER-CANCELA.";
			// A random number truncated to whole units; Str width 3 pads it with spaces, and the
			// trim below removes them, so 7 becomes "7" and not "007".
			AV22milesimas = (short)(NumberUtil.Trunc( NumberUtil.Random( )*1000, 0));
			AV23milesimasStr = StringUtil.Str( (decimal)(AV22milesimas), 3, 0);
			// Name is prefix, date digits, time with colons removed, random digits, then ".xml";
			// the date and time come from the values captured in initialize.
			AV9ArchivoNombre = StringUtil.Trim( AV25nombre) + StringUtil.Trim( StringUtil.StringReplace( AV14FechaStr, "-", "")) + StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", "")) + StringUtil.Trim( AV23milesimasStr) + ".xml";
			AV25nombre = StringUtil.Trim( AV33ParRutaProceso) + "\\" + StringUtil.Trim( AV9ArchivoNombre);
		}

		/// <summary>
		/// Fills indentation levels 0 to 8, each three spaces longer than the one before; until
		/// this runs every entry is the empty string set in initialize.
		/// </summary>
		protected void S121( )
		{
			/* 'INI' Routine */
			returnInSub = false;
			AV35Tab[0] = "";
			AV35Tab[1] = "   ";
			AV35Tab[2] = "      ";
			AV35Tab[3] = "         ";
			AV35Tab[4] = "            ";
			AV35Tab[5] = "               ";
			AV35Tab[6] = "                  ";
			AV35Tab[7] = "                     ";
			AV35Tab[8] = "                        ";
		}

		/// <summary>
		/// Returns "" for null and otherwise escapes the XML special characters, so text values
		/// cannot break the element markup.
		/// </summary>
		private static string XmlText( string value )
		{
			return (value == null) ? "" : System.Security.SecurityElement.Escape( value);
		}

		/// <summary>
		/// Connections are closed only for a standalone run; ExitApp is called in either case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			 ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field before a run and binds the cursor's result buffers to the P003X2
		/// arrays that getResults fills.
		/// </summary>
		public override void initialize( )
		{
			AV25nombre = "";
			AV12DSFenvatro = new SdtDSFenvatro(context);
			AV38Tipo = "";
			AV24Name = "";
			AV15FileNamep = "";
			AV16ForwarderNr = "";
			AV20ImporterNr = "";
			AV34RecordType = "";
			AV19iDS = new SdtDSFenvatro_Head_Item(context);
			AV37Texto = "";
			AV35Tab = new string[] {"","","","","","","","",""} ;
			AV36tbCountry = "CL";
			scmdbuf = "";
			P003X2_A240ParCodigo = new short[1] ;
			P003X2_A179tbCountry = new string[] {""} ;
			P003X2_A248ParRutaProceso = new string[] {""} ;
			P003X2_n248ParRutaProceso = new bool[] {false} ;
			A179tbCountry = "";
			A248ParRutaProceso = "";
			AV33ParRutaProceso = "";
			AV8directory = new GxDirectory(context.GetPhysicalPath());
			AV13Fecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV14FechaStr = "";
			AV23milesimasStr = "";
			AV9ArchivoNombre = "";
			Gx_time = "";
			pr_default = new DataStoreProvider(context, new pbrownedsfile__default(),
				new Object[][ ]
				{
					new Object[] {
					P003X2_A240ParCodigo, P003X2_A179tbCountry, P003X2_A248ParRutaProceso, P003X2_n248ParRutaProceso
					}
				}
			);
			// Captures the current time and date once, so the file name reflects when initialize
			// ran, not when the file is written.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Receives the return code of each file call; it is overwritten on every call.
		/// </summary>
		private short AV17i ;
		private short AV21largo ;
		private short AV26ParCodigo ;
		private short A240ParCodigo ;
		private short AV22milesimas ;
		private int AV42GXV1 ;
		private int GX_I ;
		private string AV25nombre ;
		private string AV38Tipo ;
		private string AV24Name ;
		private string AV15FileNamep ;
		private string AV16ForwarderNr ;
		private string AV20ImporterNr ;
		private string AV34RecordType ;
		private string AV37Texto ;
		/// <summary>
		/// Indentation table indexed by nesting level.
		/// </summary>
		private string[] AV35Tab ;
		private string AV36tbCountry ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A248ParRutaProceso ;
		private string AV33ParRutaProceso ;
		private string AV14FechaStr ;
		private string AV23milesimasStr ;
		private string AV9ArchivoNombre ;
		private string Gx_time ;
		private DateTime AV13Fecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Cleared at the start of every subroutine; callers check it after each call and end the
		/// run through cleanup when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool n248ParRutaProceso ;
		private string AV39Cuerpo ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003X2_A240ParCodigo ;
		private string[] P003X2_A179tbCountry ;
		private string[] P003X2_A248ParRutaProceso ;
		private bool[] P003X2_n248ParRutaProceso ;
		private string aP1_nombre ;
		private SdtDSFenvatro AV12DSFenvatro ;
		private GxDirectory AV8directory ;
		private SdtDSFenvatro_Head_Item AV19iDS ;
	}

	public class pbrownedsfile__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Cursor definitions are static and built once on first use, then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Reads without taking locks, filtering on a three-character country and a 16-bit
				 // code.
				 def = new CursorDef[] {
					   new CursorDef("P003X2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV36tbCountry and [ParCodigo] = @AV26ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV36tbCountry",GXType.NVarChar,3,0) ,new ParDef("@AV26ParCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF, false, true)
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The route column is read with length 150, and its null flag fills the n248
				// buffer.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 150);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

	}

}
