/*
 * Reads VINs from column 1 of the worksheet at position 1 in an Excel file, starting at row 2.
 * Each VIN's Log_Privotro row for the given country is set to one status taken from
 * Log_EstadosSch. execute copies its four ref parameters into fields, runs initialize to build the
 * cursor buffers and the data-store provider, runs executePrivate, and then copies the fields
 * back. executeSubmit does the same work on a fresh instance through Submit. In executePrivate,
 * cursor 0 picks the status ID; then, for each VIN, cursor 1 locks the row, plog_crearevento
 * records an event and cursor 2 writes the update, while plog_subir__default holds the SQL and
 * fills the shared one-element buffers from each fetched row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class plog_subir : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close the connections when the work ends.
		/// </summary>
		public plog_subir( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsUserCore = this.context.GetDataStore("UserCore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Runs inside a caller's context, and IsMain set to false leaves the caller's connections
		/// open after cleanup.
		/// </summary>
		public plog_subir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_usrCod ,
							 ref string aP2_Archivo1 ,
							 ref string aP3_Archivo )
		{
			// The fields carry the parameters through executePrivate and are copied back
			// afterwards, so a caller sees any value changed during the run.
			this.AV19tbCountry = aP0_tbCountry;
			this.AV26usrCod = aP1_usrCod;
			this.AV9Archivo1 = aP2_Archivo1;
			this.AV8Archivo = aP3_Archivo;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV19tbCountry;
			aP1_usrCod=this.AV26usrCod;
			aP2_Archivo1=this.AV9Archivo1;
			aP3_Archivo=this.AV8Archivo;
		}

		/// <summary>
		/// Takes three parameters by ref and hands back the fourth as the return value.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref string aP1_usrCod ,
								  ref string aP2_Archivo1 )
		{
			execute(ref aP0_tbCountry, ref aP1_usrCod, ref aP2_Archivo1, ref aP3_Archivo);
			return AV8Archivo ;
		}

		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_usrCod ,
								   ref string aP2_Archivo1 ,
								   ref string aP3_Archivo )
		{
			this.AV19tbCountry = aP0_tbCountry;
			this.AV26usrCod = aP1_usrCod;
			this.AV9Archivo1 = aP2_Archivo1;
			this.AV8Archivo = aP3_Archivo;
			// The work runs on a separate instance whose context is configured from this one
			// through SetSubmitInitialConfig, so its cursors and fields are independent of this
			// instance.
			plog_subir objplog_subir;
			objplog_subir = new plog_subir();
			objplog_subir.AV19tbCountry = aP0_tbCountry;
			objplog_subir.AV26usrCod = aP1_usrCod;
			objplog_subir.AV9Archivo1 = aP2_Archivo1;
			objplog_subir.AV8Archivo = aP3_Archivo;
			objplog_subir.context.SetSubmitInitialConfig(context);
			objplog_subir.initialize();
			Submit( executePrivateCatch,objplog_subir);
			aP0_tbCountry=this.AV19tbCountry;
			aP1_usrCod=this.AV26usrCod;
			aP2_Archivo1=this.AV9Archivo1;
			aP3_Archivo=this.AV8Archivo;
		}

		/// <summary>
		/// Callback handed to Submit, whose state object is the new instance; any exception is
		/// logged under "Design" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog_subir)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P002F2 */
			pr_default.execute(0, new Object[] {AV19tbCountry});
			// The loop ends once the cursor status reaches 101, meaning no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A636Sch_EstadoFlag = P002F2_A636Sch_EstadoFlag[0];
				n636Sch_EstadoFlag = P002F2_n636Sch_EstadoFlag[0];
				A733Sch_EstadoFinal = P002F2_A733Sch_EstadoFinal[0];
				n733Sch_EstadoFinal = P002F2_n733Sch_EstadoFinal[0];
				A179tbCountry = P002F2_A179tbCountry[0];
				A637Sch_EstadoID = P002F2_A637Sch_EstadoID[0];
				AV28Sch_EstadoID = A637Sch_EstadoID;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The chosen state ID is queued in the message list before any row is changed.
			GX_msglist.addItem(AV28Sch_EstadoID);
			AV12ExcelPackage.excelpackageopen(AV9Archivo1);
			// The worksheet at position 1 is the one every cell read below uses.
			AV14ExcelWorksheet = AV13ExcelPos.excelposition(1, AV12ExcelPackage);
			AV11CODIGOAGENTEp = 0;
			AV15Fila = 2;
			// Reading starts at row 2, column 1, and stops at the first empty cell, so one blank
			// row ends the import even if more VINs follow it.
			AV27Sch_Vin = AV14ExcelWorksheet.cell((int)(AV15Fila), 1).gxTpr_Value;
			while ( (StringUtil.StrCmp(AV27Sch_Vin, "") != 0) )
			{
				/* Using cursor P002F3 */
				pr_default.execute(1, new Object[] {AV19tbCountry, AV27Sch_Vin});
				// This loop runs at most once: it breaks after the first match, and cursor 1 asks
				// for a single row by country and VIN. A VIN with no match in Log_Privotro is
				// skipped with no event and no message.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A588Sch_Vin = P002F3_A588Sch_Vin[0];
					A179tbCountry = P002F3_A179tbCountry[0];
					A605Sch_EstadoActual = P002F3_A605Sch_EstadoActual[0];
					n605Sch_EstadoActual = P002F3_n605Sch_EstadoActual[0];
					// Every matched row gets the same state ID chosen above; clearing the null
					// flag makes the update write that value instead of NULL.
					A605Sch_EstadoActual = AV28Sch_EstadoID;
					n605Sch_EstadoActual = false;
					// The origin text and the zero number go through temporaries because
					// plog_crearevento.execute takes only ref arguments.
					GXt_char1 = "Excel";
					GXt_int2 = 0;
					// The event is recorded before the UPDATE on Log_Privotro runs. If the update
					// fails, the event stays on record for a status that was never saved.
					new plog_crearevento(context ).execute( ref  AV19tbCountry, ref  AV27Sch_Vin, ref  Gx_date, ref  AV28Sch_EstadoID, ref  GXt_char1, ref  GXt_int2, ref  AV32Sch_EveZona, ref  AV31Sch_EveCalle, ref  AV30Sch_EvePosicion, ref  AV29Sch_EveEstadoGP) ;
					/* Using cursor P002F4 */
					pr_default.execute(2, new Object[] {n605Sch_EstadoActual, A605Sch_EstadoActual, A179tbCountry, A588Sch_Vin});
					pr_default.close(2);
					// This marks Log_Privotro as changed in the smart cache, so cached reads of
					// that table are not served stale after the update.
					dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closing cursor 1 on each pass lets the next VIN reopen it with new parameters.
				pr_default.close(1);
				// Example: after row 2 is handled, the row becomes 3 and the VIN is read from cell
				// (3, 1).
				AV15Fila = (short)(AV15Fila+1);
				AV27Sch_Vin = AV14ExcelWorksheet.cell((int)(AV15Fila), 1).gxTpr_Value;
			}
			// The package is disposed only after the last row; cleanup then closes the connections
			// if standalone and finishes with ExitApp.
			AV12ExcelPackage.dispose();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the standalone instance closes connections, since a shared context still
			// belongs to its caller.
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
		/// Each buffer array holds one element because every fetch delivers a single row; the
		/// buffers go to the provider in cursor order, so groups 0, 1 and 2 must line up with the
		/// cursors returned by plog_subir__default.getCursors.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P002F2_A636Sch_EstadoFlag = new short[1] ;
			P002F2_n636Sch_EstadoFlag = new bool[] {false} ;
			P002F2_A733Sch_EstadoFinal = new short[1] ;
			P002F2_n733Sch_EstadoFinal = new bool[] {false} ;
			P002F2_A179tbCountry = new string[] {""} ;
			P002F2_A637Sch_EstadoID = new string[] {""} ;
			A179tbCountry = "";
			A637Sch_EstadoID = "";
			AV28Sch_EstadoID = "";
			AV12ExcelPackage = new SdtExcelPackage(context);
			AV14ExcelWorksheet = new SdtExcelWorksheet(context);
			AV13ExcelPos = new SdtExcelPos(context);
			AV27Sch_Vin = "";
			P002F3_A588Sch_Vin = new string[] {""} ;
			P002F3_A179tbCountry = new string[] {""} ;
			P002F3_A605Sch_EstadoActual = new string[] {""} ;
			P002F3_n605Sch_EstadoActual = new bool[] {false} ;
			A588Sch_Vin = "";
			A605Sch_EstadoActual = "";
			Gx_date = DateTime.MinValue;
			GXt_char1 = "";
			AV32Sch_EveZona = "";
			AV31Sch_EveCalle = "";
			AV30Sch_EvePosicion = "";
			AV29Sch_EveEstadoGP = "";
			pr_default = new DataStoreProvider(context, new plog_subir__default(),
				new Object[][] {
					new Object[] {
					P002F2_A636Sch_EstadoFlag, P002F2_n636Sch_EstadoFlag, P002F2_A733Sch_EstadoFinal, P002F2_n733Sch_EstadoFinal, P002F2_A179tbCountry, P002F2_A637Sch_EstadoID
					}
					, new Object[] {
					P002F3_A588Sch_Vin, P002F3_A179tbCountry, P002F3_A605Sch_EstadoActual, P002F3_n605Sch_EstadoActual
					}
					, new Object[] {
					}
				}
			);
			// Today's date becomes the event date passed to plog_crearevento.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short A636Sch_EstadoFlag ;
		private short A733Sch_EstadoFinal ;
		private short AV15Fila ;
		private short GXt_int2 ;
		private int AV11CODIGOAGENTEp ;
		private string AV19tbCountry ;
		private string AV26usrCod ;
		private string AV9Archivo1 ;
		private string AV8Archivo ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A637Sch_EstadoID ;
		private string AV28Sch_EstadoID ;
		private string AV27Sch_Vin ;
		private string A588Sch_Vin ;
		private string A605Sch_EstadoActual ;
		private string GXt_char1 ;
		private DateTime Gx_date ;
		private bool n636Sch_EstadoFlag ;
		private bool n733Sch_EstadoFinal ;
		private bool n605Sch_EstadoActual ;
		private string AV32Sch_EveZona ;
		private string AV31Sch_EveCalle ;
		private string AV30Sch_EvePosicion ;
		private string AV29Sch_EveEstadoGP ;
		private SdtExcelPos AV13ExcelPos ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_usrCod ;
		private string aP2_Archivo1 ;
		private string aP3_Archivo ;
		private IDataStoreProvider pr_default ;
		private short[] P002F2_A636Sch_EstadoFlag ;
		private bool[] P002F2_n636Sch_EstadoFlag ;
		private short[] P002F2_A733Sch_EstadoFinal ;
		private bool[] P002F2_n733Sch_EstadoFinal ;
		private string[] P002F2_A179tbCountry ;
		private string[] P002F2_A637Sch_EstadoID ;
		private string[] P002F3_A588Sch_Vin ;
		private string[] P002F3_A179tbCountry ;
		private string[] P002F3_A605Sch_EstadoActual ;
		private bool[] P002F3_n605Sch_EstadoActual ;
		private SdtExcelPackage AV12ExcelPackage ;
		private SdtExcelWorksheet AV14ExcelWorksheet ;
	}

	/// <summary>
	/// Defines the three cursors; a cursor's index in def is the number that executePrivate and
	/// getResults use to refer to it.
	/// </summary>
	public class plog_subir__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by all instances.
			if ( def == null )
			{
				 // Cursor 1 reads with UPDLOCK on the same country and VIN that P002F4 updates, so
				 // the row stays held for the update; the parameter lengths (3 for country, 17 for
				 // VIN, 50 for state) bound the values sent.
				 def = new CursorDef[] {
					new CursorDef("P002F2", "SELECT [Sch_EstadoFlag], [Sch_EstadoFinal], [tbCountry], [Sch_EstadoID] FROM [Log_EstadosSch] WITH (NOLOCK) WHERE ([tbCountry] = @AV19tbCountry) AND ([Sch_EstadoFinal] = 1) AND ([Sch_EstadoFlag] = 0) ORDER BY [tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV19tbCountry", GXType.NVarChar, 3, 0)}, 100 , GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002F3", "SELECT [Sch_Vin], [tbCountry], [Sch_EstadoActual] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV19tbCountry and [Sch_Vin] = @AV27Sch_Vin ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new ParDef("@AV19tbCountry", GXType.NVarChar, 3, 0) ,new ParDef("@AV27Sch_Vin", GXType.NVarChar, 17, 0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P002F4", "UPDATE [Log_Privotro] SET [Sch_EstadoActual]=@Sch_EstadoActual  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new ParDef("@Sch_EstadoActual",GXType.NVarChar,50,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Sch_Vin",GXType.NVarChar,17,0)})
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Buffers follow the SELECT column order, and each wasNull flag comes right
					// after the value it describes; cursor 2 is an update, so it has no case here.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 3);
					((string[]) buf[5])[0] = rslt.getString(4, 50);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 17);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		/// <summary>
		/// Binding is left to the base class, which works from the ParDef lists in def.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
