/*
 * Records an incoming CTFenvatro message. It checks four header fields, inserts one row into
 * ERPArchivosProcesados holding the message as JSON, then passes the same JSON to pbrownectfile
 * and reports the outcome in an SdtSDTErrores. Every entry point calls initialize before
 * executePrivate, because initialize sets today's date and creates the provider whose result
 * buffer the insert fills. pbrownect__default supplies the INSERT ... SELECT SCOPE_IDENTITY()
 * cursor that the provider runs. Connections are closed in cleanup only when the instance owns its
 * context.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pbrownect : GXProcedure
	{
		/// <summary>
		/// Standalone use: it creates its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public pbrownect( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so the caller's connections stay open
		/// after cleanup.
		/// </summary>
		public pbrownect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtCTFenvatro aP0_CTFenvatro ,
                            out SdtSDTErrores aP1_sdtErrores )
		{
			this.AV10CTFenvatro = aP0_CTFenvatro;
			this.AV9sdtErrores = new SdtSDTErrores(context) ;
			initialize();
			executePrivate();
			aP1_sdtErrores=this.AV9sdtErrores;
		}

		/// <summary>
		/// Same as execute, but returns the error object instead of using an out parameter.
		/// </summary>
		public SdtSDTErrores executeUdp( SdtCTFenvatro aP0_CTFenvatro )
		{
			execute(aP0_CTFenvatro, out aP1_sdtErrores);
			return AV9sdtErrores ;
		}

		/// <summary>
		/// Builds a separate instance with its own context and copies the caller's submit
		/// configuration into it. It then hands that instance to Submit, which runs
		/// executePrivateCatch with the instance as state.
		/// </summary>
		public void executeSubmit( SdtCTFenvatro aP0_CTFenvatro ,
                                  out SdtSDTErrores aP1_sdtErrores )
		{
			pbrownect objpbrownect;
			objpbrownect = new pbrownect();
			objpbrownect.AV10CTFenvatro = aP0_CTFenvatro;
			objpbrownect.AV9sdtErrores = new SdtSDTErrores(context) ;
			objpbrownect.context.SetSubmitInitialConfig(context);
			objpbrownect.initialize();
			Submit( executePrivateCatch,objpbrownect);
			aP1_sdtErrores=this.AV9sdtErrores;
		}

		/// <summary>
		/// Logs any exception to the event log under "Design" and rethrows it, so the failure still
		/// reaches Submit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pbrownect)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Code 1 and this message stay in the result unless a later branch overwrites them.
			AV9sdtErrores.gxTpr_Errorcode = 1;
			AV9sdtErrores.gxTpr_Errormsg = "Antes del Insert";
			// Each field is RTrimmed before the emptiness test, so a value of only spaces counts
			// as missing. If any of Filename, Forwardernr, Importernr or Recordtype is blank, no
			// row is inserted.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CTFenvatro.gxTpr_Head.gxTpr_Filename)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10CTFenvatro.gxTpr_Head.gxTpr_Forwardernr)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10CTFenvatro.gxTpr_Head.gxTpr_Importernr)) || String.IsNullOrEmpty(StringUtil.RTrim( AV10CTFenvatro.gxTpr_Head.gxTpr_Recordtype)) )
			{
				AV9sdtErrores.gxTpr_Errorcode = 1;
				AV9sdtErrores.gxTpr_Errormsg = "Cabecera incompleta";
			}
			else
			{
				/*
					INSERT RECORD ON TABLE ERPArchivosProcesados

				*/
				A246ArchivoNombre = "B_"+StringUtil.Trim( AV10CTFenvatro.gxTpr_Head.gxTpr_Filename);
				// Each n flag is the null indicator sent with its value; false means the column
				// receives the value rather than NULL.
				n246ArchivoNombre = false;
				A247ArchivoProcesado = 1;
				n247ArchivoProcesado = false;
				A250ArchivoCountry = "CL";
				n250ArchivoCountry = false;
				// Gx_date was set to today in initialize, so the row is dated with the day the
				// procedure runs.
				A514ArchivoFecha = Gx_date;
				n514ArchivoFecha = false;
				A515ArchivoMetodo = "BCT";
				n515ArchivoMetodo = false;
				// The whole message, serialized to JSON, goes into the Clob column ArchivoCuerpo;
				// the same string is later passed to pbrownectfile.
				A792ArchivoCuerpo = AV10CTFenvatro.ToJSonString(false, true);
				n792ArchivoCuerpo = false;
				// With a file name of " ab1 ", ArchivoNombre becomes "B_ab1" and ArchivoDato
				// becomes "ab1"; the declared column sizes are 151 and 30.
				A517ArchivoDato = StringUtil.Trim( AV10CTFenvatro.gxTpr_Head.gxTpr_Filename);
				n517ArchivoDato = false;
				AV9sdtErrores.gxTpr_Errorcode = 0;
				AV9sdtErrores.gxTpr_Errormsg = "OK";
				/* Using cursor P003K2 */
				pr_default.execute(0, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo});
				// During execute, pbrownect__default.getResults wrote the SELECT SCOPE_IDENTITY()
				// value into this one-element buffer.
				A245ArchivosLinea = P003K2_A245ArchivosLinea[0];
				pr_default.close(0);
				// Marks the table as changed in the data store's smart cache, so cached reads of
				// it are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
				// A status of 1 from the insert cursor sets context.Gx_err and the GXM_noupdate
				// message; any other status resets both.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				new pbrownectfile(context ).execute(  AV10CTFenvatro.ToJSonString(false, true), out  AV11archivo) ;
				// A blank name from pbrownectfile still yields code 0, with a message saying that
				// no file was created.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11archivo)) )
				{
					AV9sdtErrores.gxTpr_Errorcode = 0;
					AV9sdtErrores.gxTpr_Errormsg = "OK-Sin Crear Archivo";
				}
				else
				{
					AV9sdtErrores.gxTpr_Errorcode = 0;
					AV9sdtErrores.gxTpr_Errormsg = "OK-File:"+StringUtil.Trim( AV11archivo);
				}
			}
			cleanup();
		}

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
			AV9sdtErrores = new SdtSDTErrores(context) ;
			A246ArchivoNombre = "";
			A250ArchivoCountry = "";
			A514ArchivoFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A515ArchivoMetodo = "";
			A792ArchivoCuerpo = "";
			A517ArchivoDato = "";
			P003K2_A245ArchivosLinea = new int[1] ;
			Gx_emsg = "";
			AV11archivo = "";
			// The provider receives P003K2_A245ArchivosLinea as cursor 0's result buffer, so that
			// array must already be allocated.
			pr_default = new DataStoreProvider(context, new pbrownect__default(),
				new Object[][] {
					new Object[] {
					P003K2_A245ArchivosLinea
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short A247ArchivoProcesado ;
		private int GX_INS20 ;
		private int A245ArchivosLinea ;
		private string A246ArchivoNombre ;
		private string A250ArchivoCountry ;
		private string A515ArchivoMetodo ;
		private string A517ArchivoDato ;
		private string Gx_emsg ;
		private string AV11archivo ;
		private DateTime A514ArchivoFecha ;
		private DateTime Gx_date ;
		private bool n246ArchivoNombre ;
		private bool n247ArchivoProcesado ;
		private bool n250ArchivoCountry ;
		private bool n514ArchivoFecha ;
		private bool n515ArchivoMetodo ;
		private bool n792ArchivoCuerpo ;
		private bool n517ArchivoDato ;
		private string A792ArchivoCuerpo ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffer that receives the identity generated for the inserted row.
		/// </summary>
		private int[] P003K2_A245ArchivosLinea ;
		private SdtSDTErrores aP1_sdtErrores ;
		private SdtSDTErrores AV9sdtErrores ;
		private SdtCTFenvatro AV10CTFenvatro ;
	}

	/// <summary>
	/// Holds P003K2, the one cursor that pbrownect runs through pr_default; its static definition
	/// is built on the first getCursors call.
	/// </summary>
	public class pbrownect__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003K2;
				// This order must match the flag/value pairs that executePrivate passes, with
				// ArchivoDato before ArchivoCuerpo.
				prmP003K2 = new Object[] {
				new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,
				new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ArchivoMetodo",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@ArchivoCuerpo",GXType.Clob,12582912,0){Nullable=true}
				} ;
				def= new CursorDef[] {
					new CursorDef("P003K2", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoDato, @ArchivoCuerpo); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003K2,1, GxCacheFrequency.OFF ,true, true)
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the identity column into buf[0], which pbrownect registers as
				// P003K2_A245ArchivosLinea.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

	}

}
