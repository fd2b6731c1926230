/*
 * Stores a DS document as a row in ERPArchivosProcesados and reports the outcome in an error
 * object. pbrowneds checks four header fields and then builds the row: a B_-prefixed name, method
 * BDS, today's date and the document as JSON. It inserts the row through the single cursor of
 * pbrowneds__default and reads back the identity. It then hands the same JSON to pbrownedsfile and
 * puts any returned file name into the message. initialize must run before executePrivate because
 * it builds the data-store provider and sets today's date.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the one insert cursor this procedure uses; its statement and parameters match
	/// pbrownedc__default apart from the cursor name.
	/// </summary>
	public class pbrowneds__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by all
		/// later instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P003J2", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoDato, @ArchivoCuerpo); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this, new Object[] {
					new ParDef("@ArchivoNombre", GXType.Char, 151, 0){Nullable=true} ,
					new ParDef("@ArchivoProcesado", GXType.Int16, 1, 0){Nullable=true} ,
					new ParDef("@ArchivoCountry", GXType.Char, 3, 0){Nullable=true} ,
					new ParDef("@ArchivoFecha", GXType.Date, 8, 0){Nullable=true} ,
					new ParDef("@ArchivoMetodo", GXType.Char, 3, 0){Nullable=true} ,
					new ParDef("@ArchivoDato", GXType.Char, 30, 0){Nullable=true} ,
					new ParDef("@ArchivoCuerpo", GXType.VarChar, 12582912, 0){Nullable=true}
					}, 1, GxCacheFrequency.OFF, true, true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, object[] parms ) {
			base.setParameters(cursor, stmt, parms);
			return;
		}

	}

	public class pbrowneds : GXProcedure
	{
		/// <summary>
		/// Standalone form: creates and loads its own context and data stores and is main, so
		/// cleanup closes the connections.
		/// </summary>
		public pbrowneds( )
		{
			context = (GxContext) new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Nested form: reuses the caller's context and, as non-main, leaves the connections open
		/// for the caller.
		/// </summary>
		public pbrowneds( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The error object created here is replaced again inside initialize, so the one returned
		/// is whatever executePrivate wrote.
		/// </summary>
		public void execute( SdtDSFenvatro aP0_DSFenvatro ,
                           out SdtSDTErrores aP1_sdtErrores )
		{
			this.AV10DSFenvatro = aP0_DSFenvatro;
			this.AV9sdtErrores = new SdtSDTErrores(context) ;
			initialize();
			executePrivate();
			aP1_sdtErrores=this.AV9sdtErrores;
		}

		public SdtSDTErrores executeUdp( SdtDSFenvatro aP0_DSFenvatro )
		{
			execute(aP0_DSFenvatro, out aP1_sdtErrores);
			return AV9sdtErrores ;
		}

		/// <summary>
		/// Builds a separate main instance with its own context, copies this context's submit
		/// settings into it and hands that instance to Submit to run through executePrivateCatch.
		/// </summary>
		public void executeSubmit( SdtDSFenvatro aP0_DSFenvatro ,
                                 out SdtSDTErrores aP1_sdtErrores )
		{
			pbrowneds objpbrowneds;
			objpbrowneds = new pbrowneds();
			objpbrowneds.AV10DSFenvatro = aP0_DSFenvatro;
			objpbrowneds.AV9sdtErrores = new SdtSDTErrores(context) ;
			objpbrowneds.context.SetSubmitInitialConfig(context);
			objpbrowneds.initialize();
			Submit( executePrivateCatch,objpbrowneds);
			aP1_sdtErrores=this.AV9sdtErrores;
		}

		/// <summary>
		/// Writes any exception from the submitted run to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pbrowneds)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Starting value only; every path below overwrites both the code and the message.
			AV9sdtErrores.gxTpr_Errorcode = 1;
			AV9sdtErrores.gxTpr_Errormsg = "Antes del Insert";
			// A header field that is null, empty or only spaces counts as missing. The row is
			// inserted only when file name, forwarder number, importer number and record type are
			// all present.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10DSFenvatro.gxTpr_Head.gxTpr_Filename)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10DSFenvatro.gxTpr_Head.gxTpr_Forwardernr)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10DSFenvatro.gxTpr_Head.gxTpr_Importernr)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10DSFenvatro.gxTpr_Head.gxTpr_Recordtype)) )
			{
				AV9sdtErrores.gxTpr_Errorcode = 1;
				AV9sdtErrores.gxTpr_Errormsg = "Cabecera incompleta";
			}
			else
			{
				// For a file name of "ABC " the row name becomes "B_ABC" and ArchivoDato becomes
				// "ABC". The name parameter is declared as 151 characters, two of which the prefix
				// takes.
				A246ArchivoNombre = "B_" + StringUtil.Trim( AV10DSFenvatro.gxTpr_Head.gxTpr_Filename);
				// Each n-flag is the null indicator for the column it precedes; false writes the
				// value instead of NULL.
				n246ArchivoNombre = false;
				A247ArchivoProcesado = 1;
				n247ArchivoProcesado = false;
				A250ArchivoCountry = "CL";
				n250ArchivoCountry = false;
				A514ArchivoFecha = Gx_date;
				n514ArchivoFecha = false;
				A515ArchivoMetodo = "BDS";
				n515ArchivoMetodo = false;
				A792ArchivoCuerpo = AV10DSFenvatro.ToJSonString(false, true);
				n792ArchivoCuerpo = false;
				A517ArchivoDato = StringUtil.Trim( AV10DSFenvatro.gxTpr_Head.gxTpr_Filename);
				n517ArchivoDato = false;
				AV9sdtErrores.gxTpr_Errorcode = 0;
				AV9sdtErrores.gxTpr_Errormsg = "OK";
				/* Using cursor P003J2 */
				pr_default.execute(0, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo});
				// getResults wrote the new identity into P003J2_A245ArchivosLinea, the buffer
				// registered in initialize, so slot 0 holds this row's identity.
				A245ArchivosLinea = P003J2_A245ArchivosLinea[0];
				pr_default.close(0);
				// Tells the default data store's smart cache that ERPArchivosProcesados has
				// changed.
				dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
				// Insert status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
				// clears both.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage("GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				new pbrownedsfile(context ).execute(  AV10DSFenvatro.ToJSonString(false, true), out  AV11archivo) ;
				// An empty name from pbrownedsfile still reports code 0. A name such as out.json
				// yields the message OK-File:out.json.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11archivo)) )
				{
					AV9sdtErrores.gxTpr_Errorcode = 0;
					AV9sdtErrores.gxTpr_Errormsg = "OK-Sin Crear Archivo";
				}
				else
				{
					AV9sdtErrores.gxTpr_Errorcode = 0;
					AV9sdtErrores.gxTpr_Errormsg = "OK-File:" + StringUtil.Trim( AV11archivo);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by a main instance; ExitApp runs in both cases.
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

		public override void initialize( )
		{
			AV9sdtErrores = new SdtSDTErrores(context);
			A246ArchivoNombre = "";
			A250ArchivoCountry = "";
			A514ArchivoFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A515ArchivoMetodo = "";
			A792ArchivoCuerpo = "";
			A517ArchivoDato = "";
			P003J2_A245ArchivosLinea = new int[1] ;
			Gx_emsg = "";
			AV11archivo = "";
			// The buffer array given for cursor 0 is the one getResults fills, which is how the
			// identity reaches executePrivate.
			pr_default = new DataStoreProvider(context, new pbrowneds__default(),
				new Object[][] {
					new Object[] {
					P003J2_A245ArchivosLinea
					}
				}
			);
			// Fixes today's date for this run; ArchivoFecha is later copied from it.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short A247ArchivoProcesado ;
		private int GX_INS20 ;
		private int A245ArchivosLinea ;
		private String A246ArchivoNombre ;
		private String A250ArchivoCountry ;
		private String A515ArchivoMetodo ;
		private String A517ArchivoDato ;
		private String Gx_emsg ;
		private String AV11archivo ;
		private DateTime A514ArchivoFecha ;
		private DateTime Gx_date ;
		private bool n246ArchivoNombre ;
		private bool n247ArchivoProcesado ;
		private bool n250ArchivoCountry ;
		private bool n514ArchivoFecha ;
		private bool n515ArchivoMetodo ;
		private bool n792ArchivoCuerpo ;
		private bool n517ArchivoDato ;
		private String A792ArchivoCuerpo ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P003J2_A245ArchivosLinea ;
		private SdtDSFenvatro AV10DSFenvatro ;
		private SdtSDTErrores AV9sdtErrores ;
		private SdtSDTErrores aP1_sdtErrores ;
	}

}
