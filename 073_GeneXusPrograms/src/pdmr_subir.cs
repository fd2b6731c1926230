/*
 * Reads the first worksheet of the Excel workbook named by AV12Archivo1 and loads monthly sales
 * targets per agent into the database for the given country and year. Rows 2 to 1500 are scanned:
 * column 1 (first character), column 2 (agent code) and column 3 form the key, and columns 5 to 16
 * hold twelve monthly quantities. Each qualifying row flags the agent, adds or reorders an
 * AgenteMetasMarcas row, then inserts one year row and twelve month rows. The statements come from
 * the five cursors defined in pdmr_subir__default. initialize must run before executePrivate,
 * which calls cleanup itself at the end.
 */
using GeneXus.Programs;
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
namespace GeneXus.Programs
{
	public class pdmr_subir : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It builds its own context and data stores, and IsMain = true makes
		/// cleanup close the connections.
		/// </summary>
		public pdmr_subir( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas") ;
			dsUserCore = context.GetDataStore("UserCore") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain = false leaves the caller's connections open
		/// after cleanup.
		/// </summary>
		public pdmr_subir( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas") ;
			dsUserCore = context.GetDataStore("UserCore") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// Synchronous run. It copies the ref arguments into fields, initializes, processes the
		/// workbook and copies the fields back; executePrivate changes none of them.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
						 ref string aP1_usrCod ,
						 ref short aP2_tbYear ,
						 ref string aP3_Archivo1 ,
						 ref string aP4_Archivo )
		{
			this.AV19tbCountry = aP0_tbCountry;
			this.AV23usrCod = aP1_usrCod;
			this.AV21tbYear = aP2_tbYear;
			this.AV12Archivo1 = aP3_Archivo1;
			this.AV11Archivo = aP4_Archivo;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV19tbCountry;
			aP1_usrCod=this.AV23usrCod;
			aP2_tbYear=this.AV21tbYear;
			aP3_Archivo1=this.AV12Archivo1;
			aP4_Archivo=this.AV11Archivo;
		}

		/// <summary>
		/// The fifth argument is the instance field aP4_Archivo, and the return value is
		/// AV11Archivo after the run.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref string aP1_usrCod ,
								  ref short aP2_tbYear ,
								  ref string aP3_Archivo1 )
		{
			execute(ref aP0_tbCountry, ref aP1_usrCod, ref aP2_tbYear, ref aP3_Archivo1, ref aP4_Archivo);
			return AV11Archivo ;
		}

		/// <summary>
		/// Copies the arguments into a new standalone instance, which gets the submit configuration
		/// from this context, and queues its run through Submit. The ref arguments get back this
		/// instance's copies, which the queued run does not change.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_usrCod ,
								   ref short aP2_tbYear ,
								   ref string aP3_Archivo1 ,
								   ref string aP4_Archivo )
		{
			this.AV19tbCountry = aP0_tbCountry;
			this.AV23usrCod = aP1_usrCod;
			this.AV21tbYear = aP2_tbYear;
			this.AV12Archivo1 = aP3_Archivo1;
			this.AV11Archivo = aP4_Archivo;
			pdmr_subir objpdmr_subir;
			objpdmr_subir = new pdmr_subir();
			objpdmr_subir.AV19tbCountry = aP0_tbCountry;
			objpdmr_subir.AV23usrCod = aP1_usrCod;
			objpdmr_subir.AV21tbYear = aP2_tbYear;
			objpdmr_subir.AV12Archivo1 = aP3_Archivo1;
			objpdmr_subir.AV11Archivo = aP4_Archivo;
			objpdmr_subir.context.SetSubmitInitialConfig(context);
			objpdmr_subir.initialize();
			Submit( executePrivateCatch,objpdmr_subir);
			aP0_tbCountry=this.AV19tbCountry;
			aP1_usrCod=this.AV23usrCod;
			aP2_tbYear=this.AV21tbYear;
			aP3_Archivo1=this.AV12Archivo1;
			aP4_Archivo=this.AV11Archivo;
		}

		/// <summary>
		/// Background body for executeSubmit. Any exception is written to the event log under
		/// "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pdmr_subir)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV14ExcelPackage.excelpackageopen(AV12Archivo1);
			// Worksheet 1 of the opened package; all cell reads below go through it.
			AV16ExcelWorksheet = AV15ExcelPos.excelposition(1, AV14ExcelPackage);
			// Previous agent code; 0 forces the order counter to reset on the first qualifying
			// row.
			AV13CODIGOAGENTEp = 0;
			// Row 1 is skipped, so data is read from row 2 through the fixed limit of 1500,
			// whether or not rows are blank.
			AV24Fila = 2;
			while ( AV24Fila <= 1500 )
			{
				// Only the first character is kept, within the two-character tbFabrikat parameter.
				AV9tbFabrikat = StringUtil.Substring( AV16ExcelWorksheet.cell(AV24Fila, 1).gxTpr_Value, 1, 1);
				AV8CODIGOAGENTE = (int)(NumberUtil.Val( AV16ExcelWorksheet.cell(AV24Fila, 2).gxTpr_Value, "."));
				AV10tbModGrup = AV16ExcelWorksheet.cell(AV24Fila, 3).gxTpr_Value;
				AV17j = 1;
				AV22total = 0;
				GX_I = 1;
				// Clears the twelve months so a row never inherits the previous row's quantities.
				while ( GX_I <= 12 )
				{
					AV20tbMes[GX_I-1] = 0;
					GX_I = (int)(GX_I+1);
				}
				AV25i = 5;
				// Columns 5..16 map to months 1..12 through AV17j. For example, column 9 goes to
				// AV20tbMes[4], which is month 5. The quantities are also summed into AV22total.
				while ( AV25i <= 16 )
				{
					AV18tbCantidad = (short)(NumberUtil.Val( AV16ExcelWorksheet.cell(AV24Fila, AV25i).gxTpr_Value, "."));
					AV20tbMes[AV17j-1] = AV18tbCantidad;
					AV22total = (int)(AV22total+AV18tbCantidad);
					AV17j = (short)(AV17j+1);
					AV25i = (short)(AV25i+1);
				}
				// Rows with agent code 100 or less, or a zero or negative total, are skipped;
				// blank rows give 0 and fall out here.
				if ( ( AV8CODIGOAGENTE > Convert.ToDecimal( 100 )) && ( AV22total > Convert.ToDecimal( 0 )) )
				{
					// The order number restarts only when the agent differs from the previous
					// qualifying row. Agents 205, 205, 310, 205 get orders 1, 2, 1, 1.
					if ( AV13CODIGOAGENTEp != AV8CODIGOAGENTE )
					{
						AV26tbModGrupMetaOrden = 0;
						AV13CODIGOAGENTEp = AV8CODIGOAGENTE;
					}
					AV26tbModGrupMetaOrden = (short)(AV26tbModGrupMetaOrden+1);
					n535DMRAgente = false;
					/* Using cursor P001C2 */
					pr_default.execute(0, new Object[] {AV19tbCountry, AV8CODIGOAGENTE});
					pr_default.close(0);
					// Marks the table as changed so cached query results for it are not reused.
					dsDefault.SmartCacheProvider.SetUpdated("AGENTE") ;
					A179tbCountry = AV19tbCountry;
					A134CODIGOAGENTE = AV8CODIGOAGENTE;
					A140tbFabrikat = AV9tbFabrikat;
					A139tbModGrup = AV10tbModGrup;
					A541tbModGrupMetaOrden = AV26tbModGrupMetaOrden;
					// The n-flag false means the nullable order value is sent as a value, not as
					// null.
					n541tbModGrupMetaOrden = false;
					/* Using cursor P001C3 */
					pr_default.execute(1, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, n541tbModGrupMetaOrden, A541tbModGrupMetaOrden});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcas") ;
					// Status 1 from the insert is handled as an existing row. Its order is updated
					// with P001C4 instead, whose parameters put the null flag and order before the
					// four key values.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						n541tbModGrupMetaOrden = false;
						/* Using cursor P001C4 */
						pr_default.execute(2, new Object[] {n541tbModGrupMetaOrden, AV26tbModGrupMetaOrden, A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcas") ;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A179tbCountry = AV19tbCountry;
					A134CODIGOAGENTE = AV8CODIGOAGENTE;
					A140tbFabrikat = AV9tbFabrikat;
					A139tbModGrup = AV10tbModGrup;
					A536tbYear = AV21tbYear;
					/* Using cursor P001C5 */
					pr_default.execute(3, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYear") ;
					// Status 1 here only records the error message; processing continues with the
					// month rows.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV25i = 1;
					// Inserts all twelve months, including zero quantities, from the array filled
					// above.
					while ( AV25i <= 12 )
					{
						A179tbCountry = AV19tbCountry;
						A134CODIGOAGENTE = AV8CODIGOAGENTE;
						A140tbFabrikat = AV9tbFabrikat;
						A139tbModGrup = AV10tbModGrup;
						A536tbYear = AV21tbYear;
						A537tbMes = AV25i;
						A538tbCantidad = AV20tbMes[AV25i-1];
						n538tbCantidad = false;
						/* Using cursor P001C6 */
						pr_default.execute(4, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes, n538tbCantidad, A538tbCantidad});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes") ;
						// As with the year row, status 1 is only recorded, and the next month is
						// still inserted.
						if ( (pr_default.getStatus(4) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV25i = (short)(AV25i+1);
					}
				}
				AV24Fila = (short)(AV24Fila+1);
			}
			// The package is released only after every row has been read.
			AV14ExcelPackage.dispose();
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain). ExitApp then
		/// ends the procedure.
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
		/// Resets per-run state. pr_default gets one empty result buffer for each of the five
		/// cursors, since none of them returns rows.
		/// </summary>
		public override void initialize( )
		{
			AV14ExcelPackage = new SdtExcelPackage(context);
			AV16ExcelWorksheet = new SdtExcelWorksheet(context);
			AV15ExcelPos = new SdtExcelPos(context);
			AV9tbFabrikat = "";
			AV10tbModGrup = "";
			AV20tbMes = new short[12];
			A179tbCountry = "";
			A140tbFabrikat = "";
			A139tbModGrup = "";
			Gx_emsg = "";
			// Cursor index n in pr_default.execute(n, …) is the nth entry of pdmr_subir__default's
			// def array.
			pr_default = new DataStoreProvider(context, new pdmr_subir__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV21tbYear ;
		private short AV24Fila ;
		private short AV17j ;
		private short[] AV20tbMes ;
		private short AV25i ;
		private short AV18tbCantidad ;
		private short AV26tbModGrupMetaOrden ;
		private short A541tbModGrupMetaOrden ;
		private short A536tbYear ;
		private short A537tbMes ;
		private short A538tbCantidad ;
		private int AV13CODIGOAGENTEp ;
		private int AV8CODIGOAGENTE ;
		private int AV22total ;
		private int GX_I ;
		private int GX_INS55 ;
		private int A134CODIGOAGENTE ;
		private int GX_INS56 ;
		private int GX_INS57 ;
		private string AV19tbCountry ;
		private string AV23usrCod ;
		private string AV12Archivo1 ;
		private string AV11Archivo ;
		private string AV9tbFabrikat ;
		private string AV10tbModGrup ;
		private string A179tbCountry ;
		private string A140tbFabrikat ;
		private string A139tbModGrup ;
		private string Gx_emsg ;
		private bool n535DMRAgente ;
		private bool n541tbModGrupMetaOrden ;
		private bool n538tbCantidad ;
		private SdtExcelPos AV15ExcelPos ;
		private SdtExcelPackage AV14ExcelPackage ;
		private SdtExcelWorksheet AV16ExcelWorksheet ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsFinanzas;
		private IGxDataStore dsUserCore;
		private IGxDataStore dsDefault;
		private string aP0_tbCountry ;
		private string aP1_usrCod ;
		private short aP2_tbYear ;
		private string aP3_Archivo1 ;
		private string aP4_Archivo ;
	}

	/// <summary>
	/// Supplies the SQL statements and parameter definitions for pr_default.
	/// </summary>
	public class pdmr_subir__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Wraps each definition in an UpdateCursor, in def order, so indices 0..4 match
		/// P001C2..P001C6.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Shared by all instances and built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP001C2;
				 // Each parameter list matches its statement's @ names in order, with type, length
				 // and decimals. For example, tbCountry is NVarChar of length 3, and CODIGOAGENTE
				 // is Int32 of 6 digits.
				 prmP001C2 = new Object[] {
				 new ParDef("@AV19tbCountry",GXType.NVarChar,3,0) ,
				 new ParDef("@AV8CODIGOAGENTE",GXType.Int32,6,0)
				 };
				 Object[] prmP001C3;
				 prmP001C3 = new Object[] {
				 new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				 new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				 new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
				 new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,
				 new ParDef("@tbModGrupMetaOrden",GXType.Int16,2,0){Nullable=true}
				 };
				 Object[] prmP001C4;
				 prmP001C4 = new Object[] {
				 new ParDef("@tbModGrupMetaOrden",GXType.Int16,2,0){Nullable=true} ,
				 new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				 new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				 new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
				 new ParDef("@tbModGrup",GXType.NVarChar,3,0)
				 };
				 Object[] prmP001C5;
				 prmP001C5 = new Object[] {
				 new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				 new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				 new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
				 new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,
				 new ParDef("@tbYear",GXType.Int16,4,0)
				 };
				 Object[] prmP001C6;
				 prmP001C6 = new Object[] {
				 new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				 new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
				 new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
				 new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,
				 new ParDef("@tbYear",GXType.Int16,4,0) ,
				 new ParDef("@tbMes",GXType.Int16,2,0) ,
				 new ParDef("@tbCantidad",GXType.Int16,4,0){Nullable=true}
				 };
				 def= new CursorDef[] {
					 new CursorDef("P001C2", "UPDATE [AGENTE] SET [DMRAgente]=1  WHERE [tbCountry] = @AV19tbCountry and [CODIGOAGENTE] = @AV8CODIGOAGENTE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001C2)
					,new CursorDef("P001C3", "INSERT INTO [AgenteMetasMarcas]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbModGrupMetaOrden]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbModGrupMetaOrden)", GxErrorMask.GX_NOMASK,prmP001C3)
					,new CursorDef("P001C4", "UPDATE [AgenteMetasMarcas] SET [tbModGrupMetaOrden]=@tbModGrupMetaOrden  WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [tbFabrikat] = @tbFabrikat and [tbModGrup] = @tbModGrup", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001C4)
					,new CursorDef("P001C5", "INSERT INTO [AgenteMetasMarcasYear]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear)", GxErrorMask.GX_NOMASK,prmP001C5)
					,new CursorDef("P001C6", "INSERT INTO [AgenteMetasMarcasYearMes]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear, @tbMes, @tbCantidad)", GxErrorMask.GX_NOMASK,prmP001C6)
					 };
			 }
		}

		/// <summary>
		/// Has no body, since every cursor is an UPDATE or INSERT with no result set.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
