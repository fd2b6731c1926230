/*
 * Turns a JSON disposition-confirmation body into an indented UTF-8 XML file and returns the
 * file's full path. executePrivate parses the body, has S151 look up the output folder in
 * ERPParametros and build a unique file name, then S111 opens the file and writes the header. Each
 * item is then written as an Item element, and S141 closes the elements and the file. Every line
 * goes through S131, which reads the shared AV34Texto buffer, so a caller sets that field and then
 * calls S131. The pbrownedcfile__default helper defines the single SQL cursor used for the folder
 * lookup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Encryption;
using System.IO;
using System.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pbrownedcfile : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// later closes the connections this instance opened.
		/// </summary>
		public pbrownedcfile( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			this.dsFinanzas = context.GetDataStore("Finanzas");
			this.dsUserCore = context.GetDataStore("UserCore");
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Nested call: reuses the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pbrownedcfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsFinanzas = context.GetDataStore("Finanzas");
			this.dsUserCore = context.GetDataStore("UserCore");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_Cuerpo ,
							 out string aP1_nombre )
		{
			this.AV36Cuerpo = aP0_Cuerpo;
			this.AV22nombre = "" ;
			initialize();
			executePrivate();
			aP1_nombre=this.AV22nombre;
		}

		/// <summary>
		/// Same as execute, but returns the generated file path instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_Cuerpo )
		{
			execute(aP0_Cuerpo, out aP1_nombre);
			return AV22nombre ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit, so the file is written by
		/// executePrivateCatch on that copy rather than on this object.
		/// </summary>
		public void executeSubmit( string aP0_Cuerpo ,
								   out string aP1_nombre )
		{
			pbrownedcfile objpbrownedcfile;
			objpbrownedcfile = new pbrownedcfile();
			objpbrownedcfile.AV36Cuerpo = aP0_Cuerpo;
			objpbrownedcfile.AV22nombre = "" ;
			objpbrownedcfile.context.SetSubmitInitialConfig(context);
			objpbrownedcfile.initialize();
			Submit( executePrivateCatch,objpbrownedcfile);
			aP1_nombre=this.AV22nombre;
		}

		/// <summary>
		/// Logs any failure of the submitted run to the event log under "Design", then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pbrownedcfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The JSON body is parsed into AV10DCFenvatro. The head fields and items read below
			// come from it.
			AV10DCFenvatro.FromJSonString(AV36Cuerpo, null);
			// The "DC" type makes S111 open an Items list rather than the Invoice branch, and it
			// also becomes the root's schemaID attribute.
			AV35Tipo = "DC";
			AV21Name = "DispoConfirmation";
			AV22nombre = "" ;
			AV13FileNamep = AV10DCFenvatro.gxTpr_Head.gxTpr_Filename;
			AV14ForwarderNr = AV10DCFenvatro.gxTpr_Head.gxTpr_Forwardernr;
			AV17ImporterNr = AV10DCFenvatro.gxTpr_Head.gxTpr_Importernr;
			AV31RecordType = AV10DCFenvatro.gxTpr_Head.gxTpr_Recordtype;
			// S151 must run before S111, because it fills AV22nombre with the path that S111
			// opens.
			S151 ();
			if (returnInSub) { cleanup(); return; }
			S111 ();
			if (returnInSub) { cleanup(); return; }
			AV16idc = new SdtDCFenvatro_Head_Item(context);
			AV39GXV1 = 1;
			// The item collection is 1-based, so the counter runs from 1 to Count inclusive; an
			// empty list writes an empty Items element.
			while ( AV39GXV1 <= AV10DCFenvatro.gxTpr_Head.gxTpr_Items.Count )
			{
				AV16idc = ((SdtDCFenvatro_Head_Item)AV10DCFenvatro.gxTpr_Head.gxTpr_Items.Item(AV39GXV1));
				AV34Texto = AV32Tab[3]+"<Item>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				// Free-text fields are trimmed and XML-escaped through SecurityElement.Escape, so
				// characters such as & or < cannot break the markup.
				AV34Texto = AV32Tab[4]+"<Brand>"+SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Brand))+"</Brand>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV34Texto = AV32Tab[4]+"<CommYear>"+StringUtil.Trim( StringUtil.Str( AV16idc.gxTpr_Commyear, 4, 0))+"</CommYear>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				// A zero CommNr writes an empty element; any other value is left-padded to seven
				// digits, for example 4521 becomes 0004521.
				if ( ! ( 0 == AV16idc.gxTpr_Commnr ) )
				{
					AV34Texto = AV32Tab[4]+"<CommNr>"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV16idc.gxTpr_Commnr, 7, 0)), 7, "0")+"</CommNr>";
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					AV34Texto = AV32Tab[4]+"<CommNr>"+""+"</CommNr>";
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				AV34Texto = AV32Tab[4]+"<ChassisNr>"+SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Chassisnr))+"</ChassisNr>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV34Texto = AV32Tab[4]+"<ForwarderKey>"+SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Forwarderkey))+"</ForwarderKey>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV34Texto = AV32Tab[4]+"<OrderNr>"+StringUtil.Trim( StringUtil.Str( AV16idc.gxTpr_Ordernr, 10, 0))+"</OrderNr>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV34Texto = AV32Tab[4]+"<Status>"+SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Status))+"</Status>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV11Fecha = AV16idc.gxTpr_Fulfilldate;
				// FulfillDate is left out entirely when the item carries DateTime.MinValue, which
				// stands for no date.
				if ( DateTime.MinValue != AV11Fecha )
				{
					// Builds YYYY-MM-DD with zero-padded month and day; for example month 3 and
					// day 7 give 03 and 07.
					AV12FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV11Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV11Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV11Fecha)), 10, 0)), 2, "0");
					AV34Texto = AV32Tab[4]+"<FulfillDate>"+AV12FechaStr+"</FulfillDate>";
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				AV34Texto = AV32Tab[4]+"<ActCode>"+SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Actcode))+"</ActCode>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV34Texto = AV32Tab[3]+"</Item>";
				S131 ();
				if (returnInSub) { cleanup(); return; }
				AV39GXV1 = (int)(AV39GXV1+1);
			}
			S141 ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		/// <summary>
		/// Fills the indentation table, opens the output file as UTF-8, and writes the XML
		/// declaration, the root element, the Head fields and the opening list tag.
		/// </summary>
		protected void S111( )
		{
			/* 'WRIDCFILES' Routine */
			returnInSub = false;
			S121 ();
			if (returnInSub) return;
			// The return code of the open call is kept in AV15i but never checked, so later writes
			// run even when the open fails.
			AV15i = (short)(this.context.FileIOInstance.dfwopen(AV22nombre, "", "\x00DF", 0, "UTF-8"));
			AV34Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
			S131 ();
			if (returnInSub) return;
			// The root element name comes from AV21Name, and the closing tag in S141 is built from
			// the same field, so the two always match.
			AV34Texto = "<"+StringUtil.Trim( AV21Name)+" schemaID=\""+AV35Tipo+"\">";
			S131 ();
			if (returnInSub) return;
			AV34Texto = AV32Tab[1]+"<Head>";
			S131 ();
			if (returnInSub) return;
			AV34Texto = AV32Tab[2]+"<ImporterNr>"+SecurityElement.Escape( StringUtil.Trim( AV17ImporterNr))+"</ImporterNr>";
			S131 ();
			if (returnInSub) return;
			AV34Texto = AV32Tab[2]+"<ForwarderNr>"+SecurityElement.Escape( StringUtil.Trim( AV14ForwarderNr))+"</ForwarderNr>";
			S131 ();
			if (returnInSub) return;
			AV34Texto = AV32Tab[2]+"<RecordType>"+SecurityElement.Escape( StringUtil.Trim( AV31RecordType))+"</RecordType>";
			S131 ();
			if (returnInSub) return;
			AV34Texto = AV32Tab[2]+"<Filename>"+SecurityElement.Escape( StringUtil.Trim( AV13FileNamep))+"</Filename>";
			S131 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(AV35Tipo, "IN") == 0 )
			{
				AV34Texto = AV32Tab[2]+"<Invoice>";
			}
			else
			{
				AV34Texto = AV32Tab[2]+"<Items>";
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Closes Items, Head and the root in reverse order of opening, then closes the file; it
		/// assumes S111 wrote the matching opening tags.
		/// </summary>
		protected void S141( )
		{
			/* 'WRCLOSEIDCFILES' Routine */
			returnInSub = false;
			AV34Texto = AV32Tab[2]+"</Items>";
			S131 ();
			if (returnInSub) return;
			AV34Texto = AV32Tab[1]+"</Head>";
			S131 ();
			if (returnInSub) return;
			AV34Texto = "</"+StringUtil.Trim( AV21Name)+">";
			S131 ();
			if (returnInSub) return;
			AV15i = (short)(this.context.FileIOInstance.dfwclose());
		}

		/// <summary>
		/// Writes AV34Texto as one line of the open file; dfwnext ends the line.
		/// </summary>
		protected void S131( )
		{
			/* 'WRITEIDCFILE' Routine */
			returnInSub = false;
			AV34Texto = StringUtil.RTrim( AV34Texto);
			// An element whose whole value is a single hyphen, such as <X>-</X>, becomes empty;
			// trailing blanks are trimmed first.
			AV34Texto = StringUtil.StringReplace( AV34Texto, ">-<", "><");
			AV18largo = (short)(StringUtil.Len( AV34Texto));
			AV15i = (short)(this.context.FileIOInstance.dfwptxt(AV34Texto, AV18largo));
			AV15i = (short)(this.context.FileIOInstance.dfwnext());
		}

		/// <summary>
		/// Reads the processing folder for country CL and parameter code 6, creates the folder if
		/// it is missing, and builds the output path in AV22nombre.
		/// </summary>
		protected void S151( )
		{
			/* 'GETARCHIVE' Routine */
			returnInSub = false;
			AV33tbCountry = "CL";
			AV23ParCodigo = 6;
			/* Using cursor P003W2 */
			pr_default.execute(0, new Object[] {AV33tbCountry, AV23ParCodigo});
			// Only the first row is used; if no row matches, AV30ParRutaProceso keeps the empty
			// value set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A240ParCodigo = P003W2_A240ParCodigo[0];
				A179tbCountry = P003W2_A179tbCountry[0];
				A248ParRutaProceso = P003W2_A248ParRutaProceso[0];
				n248ParRutaProceso = P003W2_n248ParRutaProceso[0];
				AV30ParRutaProceso = A248ParRutaProceso;
				break;
			}
			pr_default.close(0);
			AV8directory.Source = AV30ParRutaProceso;
			if ( AV8directory.Exists() )
			{
			}
			else
			{
				AV8directory.Create();
			}
			AV11Fecha = Gx_date;
			AV12FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV11Fecha)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV11Fecha)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV11Fecha)), 10, 0)), 2, "0");
			AV22nombre = "CHL.BRW.LOGISTIC.DISPO-ORDER-CONFIRM.";
			// Random value from 0 to 999; for example 0.0425 gives 42.5, which truncates to 42.
			// Str pads it to " 42", and Trim then leaves "42", so the suffix is not zero-padded.
			AV19milesimas = (short)(NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*1000), 0));
			AV20milesimasStr = StringUtil.Str( (decimal)(AV19milesimas), 3, 0);
			// The name is the prefix plus the date without hyphens, the time without colons, the
			// random suffix and .xml.
			AV9ArchivoNombre = StringUtil.Trim( AV22nombre)+StringUtil.Trim( StringUtil.StringReplace( AV12FechaStr, "-", ""))+StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", ""))+StringUtil.Trim( AV20milesimasStr)+".xml";
			// Joins the folder and the file name with a backslash; this full path is both opened
			// by S111 and returned to the caller.
			AV22nombre = StringUtil.Trim( AV30ParRutaProceso)+"\\"+StringUtil.Trim( AV9ArchivoNombre);
		}

		/// <summary>
		/// Index n holds 3n spaces, so AV32Tab[2] indents Head fields six spaces and AV32Tab[4]
		/// indents item fields twelve.
		/// </summary>
		protected void S121( )
		{
			/* 'INITTAB' Routine */
			returnInSub = false;
			AV32Tab[0] = "";
			AV32Tab[1] = "   ";
			AV32Tab[2] = "      ";
			AV32Tab[3] = "         ";
			AV32Tab[4] = "            ";
			AV32Tab[5] = "               ";
			AV32Tab[6] = "                  ";
			AV32Tab[7] = "                     ";
			AV32Tab[8] = "                        ";
		}

		/// <summary>
		/// Closes connections only for a standalone run (IsMain), then ends the program through
		/// ExitApp.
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
		/// Resets all working variables, binds the cursor's output buffers to the data store
		/// provider, and captures the current date and time used for the file name.
		/// </summary>
		public override void initialize( )
		{
			AV22nombre = "";
			AV10DCFenvatro = new SdtDCFenvatro(context);
			AV35Tipo = "";
			AV21Name = "";
			AV13FileNamep = "";
			AV14ForwarderNr = "";
			AV17ImporterNr = "";
			AV31RecordType = "";
			AV16idc = new SdtDCFenvatro_Head_Item(context);
			AV34Texto = "";
			AV32Tab = new string [9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV32Tab[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV11Fecha = DateTime.MinValue;
			AV12FechaStr = "";
			AV33tbCountry = "CL";
			scmdbuf = "";
			P003W2_A240ParCodigo = new short[1] ;
			P003W2_A179tbCountry = new string[] {""} ;
			P003W2_A248ParRutaProceso = new string[] {""} ;
			P003W2_n248ParRutaProceso = new bool[] {false} ;
			A179tbCountry = "";
			A248ParRutaProceso = "";
			AV30ParRutaProceso = "";
			AV8directory = new GxDirectory(context.GetPhysicalPath());
			Gx_date = DateTime.MinValue;
			AV20milesimasStr = "";
			AV9ArchivoNombre = "";
			Gx_time = "";
			// The arrays in this list are the buffers that getResults fills for cursor 0, in the
			// same order as the selected columns.
			pr_default = new DataStoreProvider(context, new pbrownedcfile__default(),
				new Object[][] {
					new Object[] {
					P003W2_A240ParCodigo, P003W2_A179tbCountry, P003W2_A248ParRutaProceso, P003W2_n248ParRutaProceso
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Return code of the last file call; it is stored but not inspected.
		/// </summary>
		private short AV15i ;
		private short AV18largo ;
		private short AV23ParCodigo ;
		private short A240ParCodigo ;
		private short AV19milesimas ;
		private int AV39GXV1 ;
		private int GX_I ;
		/// <summary>
		/// Output value: first the file-name prefix, then the full path that is returned.
		/// </summary>
		private string AV22nombre ;
		private string AV35Tipo ;
		private string AV21Name ;
		private string AV13FileNamep ;
		private string AV14ForwarderNr ;
		private string AV17ImporterNr ;
		private string AV31RecordType ;
		/// <summary>
		/// Shared line buffer: callers set it and then call S131, which trims and writes it.
		/// </summary>
		private string AV34Texto ;
		/// <summary>
		/// Indentation strings indexed by nesting depth, filled by S121.
		/// </summary>
		private string[] AV32Tab ;
		private string AV12FechaStr ;
		private string AV33tbCountry ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A248ParRutaProceso ;
		private string AV30ParRutaProceso ;
		private string AV20milesimasStr ;
		private string AV9ArchivoNombre ;
		private string Gx_time ;
		private DateTime AV11Fecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Tested after each routine call so that a routine can stop the whole procedure.
		/// </summary>
		private bool returnInSub ;
		private bool n248ParRutaProceso ;
		private string aP1_nombre ;
		private string AV36Cuerpo ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P003W2_A240ParCodigo ;
		private string[] P003W2_A179tbCountry ;
		private string[] P003W2_A248ParRutaProceso ;
		private bool[] P003W2_n248ParRutaProceso ;
		private GxDirectory AV8directory ;
		private SdtDCFenvatro AV10DCFenvatro ;
		private SdtDCFenvatro_Head_Item AV16idc ;
	}

	/// <summary>
	/// Supplies the SQL definition and the result mapping for the folder-lookup cursor used by
	/// S151.
	/// </summary>
	public class pbrownedcfile__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are kept in a static field and built on the first call only, so they are
		/// shared by all instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The query reads ERPParametros with the NOLOCK hint, so it takes no shared locks
				 // and can see uncommitted rows.
				 def = new CursorDef[] {
					new CursorDef("P003W2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV33tbCountry and [ParCodigo] = @AV23ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV33tbCountry",GXType.NChar,3,0) ,new ParDef("@AV23ParCodigo",GXType.Int16,4,0) }, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies ParCodigo, tbCountry (up to 3 characters) and ParRutaProceso (up to
					// 150 characters) into the buffers, and records whether the folder column was
					// NULL.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 150);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// Parameter binding is left entirely to the base class, using the ParDef list in the
			// cursor definition.
			base.setParameters( cursor, stmt, parms) ;
		}

	}

}
