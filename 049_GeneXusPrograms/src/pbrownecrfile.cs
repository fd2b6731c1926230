/*
 * Turns a JSON custom-receipt body into an indented UTF-8 XML file and returns the file's full
 * path. executePrivate parses the body and copies the header fields, then calls S151, which finds
 * the output folder from a parameter row and builds a unique file name. S111 opens that file and
 * writes the declaration and Head, the item loop writes one Item block per entry, and S141 writes
 * the closing tags and closes the file. All routines share AV35Texto (the current line) and
 * AV33Tab (indents). S151 must run before S111, because the file is opened with the path S151
 * builds.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XML.Xsd;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pbrownecrfile : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and sets IsMain, so cleanup later
		/// closes the database connections.
		/// </summary>
		public pbrownecrfile( )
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
		/// Nested call: it reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pbrownecrfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the body in, resets every field through initialize, runs the procedure, then
		/// hands back the XML path that S151 built.
		/// </summary>
		public void execute( string aP0_Cuerpo ,
		                         out string aP1_nombre )
		{
			this.AV38Cuerpo = aP0_Cuerpo;
			this.AV23nombre = "" ;
			initialize();
			executePrivate();
			aP1_nombre=this.AV23nombre;
		}

		/// <summary>
		/// aP1_nombre is only a scratch out target; the path is returned through AV23nombre.
		/// </summary>
		public string executeUdp( string aP0_Cuerpo )
		{
			execute(aP0_Cuerpo, out aP1_nombre);
			return AV23nombre;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit, after copying the body and this
		/// context's submit settings into it.
		/// </summary>
		public void executeSubmit( string aP0_Cuerpo ,
		                         out string aP1_nombre )
		{
			pbrownecrfile objpbrownecrfile;
			objpbrownecrfile = new pbrownecrfile();
			objpbrownecrfile.AV38Cuerpo = aP0_Cuerpo;
			objpbrownecrfile.AV23nombre = "" ;
			objpbrownecrfile.context.SetSubmitInitialConfig(context);
			objpbrownecrfile.initialize();
			Submit( executePrivateCatch,objpbrownecrfile);
			aP1_nombre=this.AV23nombre;
		}

		/// <summary>
		/// Background runner: the exception is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pbrownecrfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The whole JSON body is parsed once into AV8CRFenvatro; later steps read from this
			// object, not from the string.
			AV8CRFenvatro.FromJSonString(AV38Cuerpo, null);
			// AV36Tipo becomes the schemaID attribute and AV22Name becomes the root element,
			// giving <CustomReceipt schemaID="CR">.
			AV36Tipo = "CR";
			AV22Name = "CustomReceipt";
			AV23nombre = "";
			AV14FileNamep = AV8CRFenvatro.gxTpr_Head.gxTpr_Filename;
			AV15ForwarderNr = AV8CRFenvatro.gxTpr_Head.gxTpr_Forwardernr;
			AV18ImporterNr = AV8CRFenvatro.gxTpr_Head.gxTpr_Importernr;
			AV32RecordType = AV8CRFenvatro.gxTpr_Head.gxTpr_Recordtype;
			/* Execute user subroutine: 'PARAMETRIZACION' */
			S151 ();
			// After each subroutine, returnInSub decides whether the run ends early through
			// cleanup instead of going on.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'CREA-ARCHIVO' */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV17icr = new SdtCRFenvatro_Head_Item(context);
			AV41GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count; an empty Items
			// list writes no Item elements.
			while ( AV41GXV1 <= AV8CRFenvatro.gxTpr_Head.gxTpr_Items.Count )
			{
				AV17icr = ((SdtCRFenvatro_Head_Item)AV8CRFenvatro.gxTpr_Head.gxTpr_Items.Item(AV41GXV1));
				// The depth-3 indent (9 spaces) is for Item, and its children use the depth-4
				// indent (12 spaces).
				AV35Texto = AV33Tab[3]+"<Item>";
				/* Execute user subroutine: 'ESCRIBE' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV35Texto = AV33Tab[4]+"<ChassisNr>"+StringUtil.Trim( AV17icr.gxTpr_Chassisnr)+"</ChassisNr>";
				/* Execute user subroutine: 'ESCRIBE' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV35Texto = AV33Tab[4]+"<CustomOffice>"+StringUtil.Trim( AV17icr.gxTpr_Customoffice)+"</CustomOffice>";
				/* Execute user subroutine: 'ESCRIBE' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV35Texto = AV33Tab[4]+"<CustomCode>"+StringUtil.Trim( AV17icr.gxTpr_Customcode)+"</CustomCode>";
				/* Execute user subroutine: 'ESCRIBE' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12Fecha = AV17icr.gxTpr_Customdate;
				// DateTime.MinValue marks an unset date, so the CustomDate element is left out
				// entirely rather than written empty.
				if ( ! ( DateTime.MinValue == AV12Fecha ) )
				{
					// Builds year-month-day with the month and day zero-padded to two digits; for
					// example, month 3 and day 9 become "03" and "09".
					AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
					AV35Texto = AV33Tab[4]+"<CustomDate>"+AV13FechaStr+"</CustomDate>";
					/* Execute user subroutine: 'ESCRIBE' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				AV35Texto = AV33Tab[4]+"<CustomNr>"+StringUtil.Trim( AV17icr.gxTpr_Customnr)+"</CustomNr>";
				/* Execute user subroutine: 'ESCRIBE' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV35Texto = AV33Tab[4]+"<BOLNumber>"+StringUtil.Trim( AV17icr.gxTpr_Bolnumber)+"</BOLNumber>";
				/* Execute user subroutine: 'ESCRIBE' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV12Fecha = AV17icr.gxTpr_Boldate;
				if ( ! ( DateTime.MinValue == AV12Fecha ) )
				{
					AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
					AV35Texto = AV33Tab[4]+"<BOLDate>"+AV13FechaStr+"</BOLDate>";
					/* Execute user subroutine: 'ESCRIBE' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				AV35Texto = AV33Tab[3]+"</Item>";
				/* Execute user subroutine: 'ESCRIBE' */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV41GXV1 = (int)(AV41GXV1+1);
			}
			/* Execute user subroutine: 'GRABA-Y-CIERRA' */
			S141 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// Normal completion also goes through cleanup, which ends with ExitApp.
			cleanup();
		}

		/// <summary>
		/// CREA-ARCHIVO opens the output file and writes everything up to the opening Items tag. It
		/// calls S121 first because every indented line reads AV33Tab.
		/// </summary>
		protected void S111( )
		{
			/* 'CREA-ARCHIVO' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'MANEJO-INDENTACION' */
			S121 ();
			if ( returnInSub ) return;
			// Opens AV23nombre, the full path S151 set, for line-by-line text output in UTF-8;
			// every later write goes to this open file.
			AV16i = context.FileIOInstance.dfwopen( AV23nombre, "", "", 0, "UTF-8");
			AV35Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = "<"+StringUtil.Trim( AV22Name)+" schemaID=\""+AV36Tipo+"\">";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = AV33Tab[1]+"<Head>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = AV33Tab[2]+"<ImporterNr>"+StringUtil.Trim( AV18ImporterNr)+"</ImporterNr>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = AV33Tab[2]+"<ForwarderNr>"+StringUtil.Trim( AV15ForwarderNr)+"</ForwarderNr>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = AV33Tab[2]+"<RecordType>"+StringUtil.Trim( AV32RecordType)+"</RecordType>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = AV33Tab[2]+"<Filename>"+StringUtil.Trim( AV14FileNamep)+"</Filename>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			// Items is left open here; the item loop fills it, and S141 closes it.
			AV35Texto = AV33Tab[2]+"<Items>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
		}

		/// <summary>
		/// GRABA-Y-CIERRA writes the closing tags in reverse nesting order (Items inside Head
		/// inside the root) and only then closes the file.
		/// </summary>
		protected void S141( )
		{
			/* 'GRABA-Y-CIERRA' Routine */
			returnInSub = false;
			AV35Texto = AV33Tab[2]+"</Items>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = AV33Tab[1]+"</Head>";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV35Texto = "</"+StringUtil.Trim( AV22Name)+">";
			/* Execute user subroutine: 'ESCRIBE' */
			S131 ();
			if ( returnInSub ) return;
			AV16i = context.FileIOInstance.dfwclose();
		}

		/// <summary>
		/// ESCRIBE writes AV35Texto as one line of the file. Trailing blanks are trimmed first, and
		/// "&gt;-&lt;" becomes "&gt;&lt;", so a field whose value is just "-" comes out as an empty
		/// element. For example, "&lt;CustomNr&gt;-&lt;/CustomNr&gt;" is written as
		/// "&lt;CustomNr&gt;&lt;/CustomNr&gt;".
		/// </summary>
		protected void S131( )
		{
			/* 'ESCRIBE' Routine */
			returnInSub = false;
			AV35Texto = StringUtil.RTrim( AV35Texto);
			AV35Texto = StringUtil.StringReplace( AV35Texto, ">-<", "><");
			AV19largo = (short)(StringUtil.Len( AV35Texto));
			AV16i = context.FileIOInstance.dfwptxt(AV35Texto, AV19largo);
			// Ends the current line, so each ESCRIBE call produces exactly one line.
			AV16i = context.FileIOInstance.dfwnext();
		}

		/// <summary>
		/// PARAMETRIZACION reads the process folder for country "CL" and parameter code 6, creates
		/// the folder if it is missing, and builds a unique XML file name inside it.
		/// </summary>
		protected void S151( )
		{
			/* 'PARAMETRIZACION' Routine */
			returnInSub = false;
			AV34tbCountry = "CL";
			AV24ParCodigo = 6;
			/* Using cursor P003V2 */
			pr_default.execute(0, new Object[] {AV34tbCountry, AV24ParCodigo});
			// Status 101 marks the end of the cursor; the break keeps only the first matching row.
			// If no row matches, AV31ParRutaProceso keeps the empty value from initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A240ParCodigo = P003V2_A240ParCodigo[0];
				A179tbCountry = P003V2_A179tbCountry[0];
				A248ParRutaProceso = P003V2_A248ParRutaProceso[0];
				n248ParRutaProceso = P003V2_n248ParRutaProceso[0];
				AV31ParRutaProceso = A248ParRutaProceso;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			AV37directory.Source = AV31ParRutaProceso;
			if ( ! AV37directory.Exists() )
			{
				AV37directory.Create();
			}
			AV12Fecha = Gx_date;
			AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
			AV23nombre = "CHL.BRW.LOGISTIC.CUSTOMER-RECEIPT.";
			// The random fraction times 1000 is truncated to an integer; for example, 0.4273 gives
			// 427.
			AV20milesimas = (short)(NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*1000), 0));
			// Str pads to width 3, but the value is trimmed later, so 7 becomes "7" and not "007".
			AV21milesimasStr = StringUtil.Str( (decimal)(AV20milesimas), 3, 0);
			// The name is the prefix, the date digits, the time digits with colons removed, the
			// random number and ".xml". For example, time "14:05:09" with random 42 adds
			// "14050942.xml" after the date digits.
			AV9ArchivoNombre = StringUtil.Trim( AV23nombre)+StringUtil.Trim( StringUtil.StringReplace( AV13FechaStr, "-", ""))+StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", ""))+StringUtil.Trim( AV21milesimasStr)+".xml";
			// The folder and file name are joined with a backslash, and the result replaces
			// AV23nombre as the output path.
			AV23nombre = StringUtil.Trim( AV31ParRutaProceso)+"\\"+StringUtil.Trim( AV9ArchivoNombre);
		}

		/// <summary>
		/// MANEJO-INDENTACION fills the indent table so that AV33Tab[n] holds 3·n spaces for
		/// nesting depth n.
		/// </summary>
		protected void S121( )
		{
			/* 'MANEJO-INDENTACION' Routine */
			returnInSub = false;
			AV33Tab[0] = "";
			AV33Tab[1] = "   ";
			AV33Tab[2] = "      ";
			AV33Tab[3] = "         ";
			AV33Tab[4] = "            ";
			AV33Tab[5] = "               ";
			AV33Tab[6] = "                  ";
			AV33Tab[7] = "                     ";
			AV33Tab[8] = "                        ";
		}

		/// <summary>
		/// Closes cursors, closes the connections only when this instance owns the context, then
		/// calls ExitApp.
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
		/// Resets all state before a run. This is also where the date and time used in the file
		/// name are captured, so the name reflects when initialize ran.
		/// </summary>
		public override void initialize( )
		{
			AV23nombre = "";
			AV8CRFenvatro = new SdtCRFenvatro(context);
			AV36Tipo = "";
			AV22Name = "";
			AV14FileNamep = "";
			AV15ForwarderNr = "";
			AV18ImporterNr = "";
			AV32RecordType = "";
			AV17icr = new SdtCRFenvatro_Head_Item(context);
			AV35Texto = "";
			// Nine indent slots (depths 0 to 8) are created and emptied here; S121 fills them
			// later.
			AV33Tab = new string[9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV33Tab[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV12Fecha = DateTime.MinValue;
			AV13FechaStr = "";
			AV34tbCountry = "CL";
			scmdbuf = "";
			P003V2_A240ParCodigo = new short[1] ;
			P003V2_A179tbCountry = new string[] {""} ;
			P003V2_A248ParRutaProceso = new string[] {""} ;
			P003V2_n248ParRutaProceso = new bool[] {false} ;
			A179tbCountry = "";
			A248ParRutaProceso = "";
			AV31ParRutaProceso = "";
			AV37directory = new GxDirectory(context.GetPhysicalPath());
			Gx_date = DateTime.MinValue;
			AV21milesimasStr = "";
			AV9ArchivoNombre = "";
			Gx_time = "";
			// Binds cursor P003V2 to the output buffers; their order must match the buf indexes
			// that getResults fills.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pbrownecrfile__default(),
				new Object[][] {
					new Object[] {
					P003V2_A240ParCodigo, P003V2_A179tbCountry, P003V2_A248ParRutaProceso, P003V2_n248ParRutaProceso
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV16i ;
		private short AV19largo ;
		private short AV24ParCodigo ;
		private short A240ParCodigo ;
		private short AV20milesimas ;
		private int AV41GXV1 ;
		private int GX_I ;
		private string AV23nombre ;
		private string AV36Tipo ;
		private string AV22Name ;
		private string AV14FileNamep ;
		private string AV15ForwarderNr ;
		private string AV18ImporterNr ;
		private string AV32RecordType ;
		private string AV35Texto ;
		/// <summary>
		/// Indent strings by nesting depth, shared by every line-writing routine.
		/// </summary>
		private string[] AV33Tab ;
		private string AV13FechaStr ;
		private string AV34tbCountry ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A248ParRutaProceso ;
		private string AV31ParRutaProceso ;
		private string AV21milesimasStr ;
		private string AV9ArchivoNombre ;
		private string Gx_time ;
		private DateTime AV12Fecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Shared flag that each subroutine clears on entry; callers test it after every subroutine
		/// call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicator for ParRutaProceso, taken from the cursor together with the value.
		/// </summary>
		private bool n248ParRutaProceso ;
		private string AV38Cuerpo ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003V2_A240ParCodigo ;
		private string[] P003V2_A179tbCountry ;
		private string[] P003V2_A248ParRutaProceso ;
		private bool[] P003V2_n248ParRutaProceso ;
		private GxDirectory AV37directory ;
		private SdtCRFenvatro AV8CRFenvatro ;
		private SdtCRFenvatro_Head_Item AV17icr ;
		private string aP1_nombre ;
	}

	/// <summary>
	/// Supplies the SQL and the result mapping for the single parameter-table cursor used by
	/// pbrownecrfile.
	/// </summary>
	public class pbrownecrfile__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once, on the first getCursors call, and then shared
		/// by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Reads the parameter row by country (char 3) and code (int16); NOLOCK reads
				 // without taking shared locks.
				 def = new CursorDef[] {
					new CursorDef("P003V2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV34tbCountry and [ParCodigo] = @AV24ParCodigo ORDER BY [tbCountry], [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV34tbCountry", GXType.Char, 3, 0),new ParDef("@AV24ParCodigo", GXType.Int16, 4, 0)}, 1, GxCacheFrequency.OFF , false, true)
				 };
			}
		}

		public void getResults( int cursor ,
		                         IFieldGetter rslt ,
		                         Object[] buf )
		{
		  switch ( cursor )
		  {
				// Cursor 0 copies the code, the country (length 3) and the path (length 150) into
				// single-element buffers, plus a null flag for the path.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 150);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
		  }
		}

	}

}
