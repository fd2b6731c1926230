/*
 * Produces a spreadsheet download of one country's vehicle rows, written as an HTML table. A web
 * request takes the country from the first URL parameter and runs executePrivate; a direct caller
 * uses execute, and executeSubmit runs a fresh instance in the background. executePrivate reads
 * the user code from the session value Parametros and collects the brand codes that cursor 0
 * returns for that country and user into AV15tbFabrikat. It hands that list to the dynamic cursor
 * 1 and writes one table row for each row fetched. initialize must run before executePrivate,
 * since it creates the buffers pr_default fills and the response that is written to.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Web procedure that writes the trucks (vehicle type LKW) of the daily table of a country, for
	/// the brands of the signed-in user (session value Parametros), as an HTML table sent with
	/// Excel download headers: aebravarexcamiones.aspx?tbcountry. ebravarexcamiones runs it by
	/// name.
	/// </summary>
	public class aebravarexcamiones : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// initialize runs before any of its fields are read. If the GX_SESSION_ID cookie is
		/// missing, it is first set to an encrypted key and then read back and decrypted into
		/// GXKey.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("MACOCSS");
			initialize();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// With no parameters taken yet, the first URL parameter becomes the country.
			// executePrivate runs only while GxWebError is 0, and cleanup runs either way.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "tbcountry");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV11tbcountry = gxfirstwebparm;
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// For standalone use: builds its own context and loads the data stores. IsMain set to true
		/// makes cleanup close the connections.
		/// </summary>
		public aebravarexcamiones( )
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
		/// Shares the caller's context. IsMain set to false makes cleanup leave the connections
		/// open for that caller.
		/// </summary>
		public aebravarexcamiones( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the export on this instance. The country is copied back, and executePrivate does
		/// not change it.
		/// </summary>
		public void execute( ref string aP0_tbcountry )
		{
			this.AV11tbcountry = aP0_tbcountry;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
		}

		public string executeUdp( )
		{
			execute(ref aP0_tbcountry);
			return AV11tbcountry ;
		}

		/// <summary>
		/// Runs on a new instance with its own context, set up from this one by
		/// SetSubmitInitialConfig. Submit passes that instance to executePrivateCatch as its state,
		/// so this instance's fields stay untouched and the country comes back as given.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry )
		{
			this.AV11tbcountry = aP0_tbcountry;
			aebravarexcamiones objaebravarexcamiones;
			objaebravarexcamiones = new aebravarexcamiones();
			objaebravarexcamiones.AV11tbcountry = aP0_tbcountry;
			objaebravarexcamiones.context.SetSubmitInitialConfig(context);
			objaebravarexcamiones.initialize();
			Submit( executePrivateCatch,objaebravarexcamiones);
			aP0_tbcountry=this.AV11tbcountry;
		}

		/// <summary>
		/// Logs any failure of the background run to the event log under the name Design, then
		/// rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aebravarexcamiones)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Parses the session value Parametros as XML into AV13SdtParametros. Its Usrcod is the
			// user code bound to cursor 0.
			AV13SdtParametros.FromXml(AV14Websession.Get("Parametros"), null, "", "");
			// The brand list starts as 10 empty slots. Slots that cursor 0 leaves unfilled stay
			// empty and are still passed to cursor 1.
			for ( GX_I = 1 ; GX_I <= 10 ; GX_I = (int)(GX_I+1) )
			{
				AV15tbFabrikat[GX_I-1] = "";
			}
			AV16i = 1;
			/* Using cursor P003A2 */
			pr_default.execute(0, new Object[] {AV11tbcountry, AV13SdtParametros.gxTpr_Usrcod});
			// The loop stops once getStatus reports 101. Each readNext refills the P003A2 buffers
			// with the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A257tbFabrikatEstado = P003A2_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = P003A2_n257tbFabrikatEstado[0];
				A187UsrCod = P003A2_A187UsrCod[0];
				A179tbCountry = P003A2_A179tbCountry[0];
				A140tbFabrikat = P003A2_A140tbFabrikat[0];
				// Past the 10 starting slots, the array grows one slot at a time. At the 11th
				// brand AV16i is 11, which is greater than the Length of 10, so the array is
				// resized to 11 and the brand goes into index 10.
				if ( AV16i > AV15tbFabrikat.Length )
				{
					Array.Resize(ref AV15tbFabrikat, AV16i);
				}
				AV15tbFabrikat[AV16i-1] = A140tbFabrikat;
				AV16i = (short)(AV16i+1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Headers are added only for non-Ajax requests; the body is written either way.
			if ( ! context.isAjaxRequest( ) )
			{
				AV10response.AppendHeader("Content-Type", "application/vnd.ms-excel");
			}
			AV9FileName = "Tagestab_Bravarex_Camiones.xls";
			if ( ! context.isAjaxRequest( ) )
			{
				// This header and the Excel content type name the download, while the body that
				// follows is HTML markup rather than a binary workbook.
				AV10response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV9FileName));
			}
			AV10response.AddString("<HTML>");
			AV10response.AddString("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
			AV10response.AddString("</HEAD>");
			AV10response.AddString("<BODY>");
			AV10response.AddString("<TABLE border=0>");
			AV10response.AddString("<TR>");
			// COLSPAN 15 matches the 15 header cells and the 15 cells written for each row. Adding
			// a column means changing all three.
			AV10response.AddString("<TD COLSPAN=\"15\" ALIGN=\"center\"><h1>LISTADO CAMIONES</h1></TD>");
			AV10response.AddString("</TR>");
			AV10response.AddString("</TABLE>");
			AV10response.AddString("<TABLE border=1>");
			AV10response.AddString("<TR>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZGKOMM</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FABFAB</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MJGI</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FGNR</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MOTN</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MODELL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>MODBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FARBBEZEICHNUNG</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FZGART</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>STAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDL</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>HDLBEZ</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>KDVKDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKDAT</TD>");
			AV10response.AddString("<TD BGCOLOR=99CFF7>FAKNR</TD>");
			AV10response.AddString("</TR>");
			// dynParam must come before execute(1), because it supplies the values cursor 1's
			// statement is built from: the brand list just gathered and the country. A4FABFAB and
			// A179tbCountry are passed as they stand here; A179tbCountry holds the last value
			// cursor 0 read, if it read any row.
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     A4FABFAB ,
			                                     AV15tbFabrikat ,
			                                     AV11tbcountry ,
			                                     A179tbCountry } ,
			                                     new int[]{
			                                     10
			                                     }
			});
			/* Using cursor P003A3 */
			pr_default.execute(1, new Object[] {AV11tbcountry});
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Each pass copies the one-element buffers of the current row into the A fields,
				// and the n fields take their null flags.
				A179tbCountry = P003A3_A179tbCountry[0];
				A3FZGKOMM = P003A3_A3FZGKOMM[0];
				A4FABFAB = P003A3_A4FABFAB[0];
				n4FABFAB = P003A3_n4FABFAB[0];
				A9MJGI = P003A3_A9MJGI[0];
				n9MJGI = P003A3_n9MJGI[0];
				A6FGNR = P003A3_A6FGNR[0];
				n6FGNR = P003A3_n6FGNR[0];
				A7MOTN = P003A3_A7MOTN[0];
				n7MOTN = P003A3_n7MOTN[0];
				A10MODELL = P003A3_A10MODELL[0];
				n10MODELL = P003A3_n10MODELL[0];
				A11MODBEZ = P003A3_A11MODBEZ[0];
				n11MODBEZ = P003A3_n11MODBEZ[0];
				A130FARBBEZEICHNUNG = P003A3_A130FARBBEZEICHNUNG[0];
				n130FARBBEZEICHNUNG = P003A3_n130FARBBEZEICHNUNG[0];
				A33FZGART = P003A3_A33FZGART[0];
				n33FZGART = P003A3_n33FZGART[0];
				A16STAT = P003A3_A16STAT[0];
				n16STAT = P003A3_n16STAT[0];
				A38HDL = P003A3_A38HDL[0];
				n38HDL = P003A3_n38HDL[0];
				A40HDLBEZ = P003A3_A40HDLBEZ[0];
				n40HDLBEZ = P003A3_n40HDLBEZ[0];
				A48KDVKDAT = P003A3_A48KDVKDAT[0];
				n48KDVKDAT = P003A3_n48KDVKDAT[0];
				A67FAKDAT = P003A3_A67FAKDAT[0];
				n67FAKDAT = P003A3_n67FAKDAT[0];
				A68FAKNR = P003A3_A68FAKNR[0];
				n68FAKNR = P003A3_n68FAKNR[0];
				AV10response.AddString("<TR>");
				AV10response.AddString("<TD>");
				// Text values are trimmed and HTML-encoded, so characters such as < or & in the
				// data appear as text and do not alter the table markup.
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A3FZGKOMM)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A4FABFAB)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A9MJGI)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A6FGNR)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A7MOTN)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A10MODELL)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A11MODBEZ)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A130FARBBEZEICHNUNG)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A33FZGART)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A16STAT)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A38HDL)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A40HDLBEZ)));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				// Dates go through DToC with '/' as the separator and are written without HTML
				// encoding.
				AV10response.AddString(context.localUtil.DToC( A48KDVKDAT, 2, "/"));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(context.localUtil.DToC( A67FAKDAT, 2, "/"));
				AV10response.AddString("</TD>");
				AV10response.AddString("<TD>");
				AV10response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A68FAKNR)));
				AV10response.AddString("</TD>");
				AV10response.AddString("</TR>");
				pr_default.readNext(1);
			}
			pr_default.close(1);
			AV10response.AddString("</TABLE>");
			AV10response.AddString("</BODY>");
			AV10response.AddString("</HTML>");
			// A pending redirect on the context is carried out, and wjLoc is cleared after it.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			// cleanup runs at the end of executePrivate, so after execute or a background run the
			// cursors are closed, and so are the connections for a main instance.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that built its own context (IsMain). A shared
		/// context's connections are left to its owner.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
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
			GXKey = "";
			gxfirstwebparm = "";
			AV13SdtParametros = new SdtSdtParametros(context);
			AV14Websession = context.GetSession();
			// The brand array starts with 10 slots; executePrivate may grow it.
			AV15tbFabrikat = new string [10] ;
			P003A2_A257tbFabrikatEstado = new short[1] ;
			P003A2_n257tbFabrikatEstado = new bool[] {false} ;
			P003A2_A187UsrCod = new string[] {""} ;
			P003A2_A179tbCountry = new string[] {""} ;
			P003A2_A140tbFabrikat = new string[] {""} ;
			A187UsrCod = "";
			A140tbFabrikat = "";
			AV10response = new GxHttpResponse( context);
			AV9FileName = "";
			P003A3_A179tbCountry = new string[] {""} ;
			A179tbCountry = "";
			P003A3_A3FZGKOMM = new string[] {""} ;
			A3FZGKOMM = "";
			P003A3_A4FABFAB = new string[] {""} ;
			P003A3_n4FABFAB = new bool[] {false} ;
			A4FABFAB = "";
			P003A3_A9MJGI = new string[] {""} ;
			P003A3_n9MJGI = new bool[] {false} ;
			A9MJGI = "";
			P003A3_A6FGNR = new string[] {""} ;
			P003A3_n6FGNR = new bool[] {false} ;
			A6FGNR = "";
			P003A3_A7MOTN = new string[] {""} ;
			P003A3_n7MOTN = new bool[] {false} ;
			A7MOTN = "";
			P003A3_A10MODELL = new string[] {""} ;
			P003A3_n10MODELL = new bool[] {false} ;
			A10MODELL = "";
			P003A3_A11MODBEZ = new string[] {""} ;
			P003A3_n11MODBEZ = new bool[] {false} ;
			A11MODBEZ = "";
			P003A3_A130FARBBEZEICHNUNG = new string[] {""} ;
			P003A3_n130FARBBEZEICHNUNG = new bool[] {false} ;
			A130FARBBEZEICHNUNG = "";
			P003A3_A33FZGART = new string[] {""} ;
			P003A3_n33FZGART = new bool[] {false} ;
			A33FZGART = "";
			P003A3_A16STAT = new string[] {""} ;
			P003A3_n16STAT = new bool[] {false} ;
			A16STAT = "";
			P003A3_A38HDL = new string[] {""} ;
			P003A3_n38HDL = new bool[] {false} ;
			A38HDL = "";
			P003A3_A40HDLBEZ = new string[] {""} ;
			P003A3_n40HDLBEZ = new bool[] {false} ;
			A40HDLBEZ = "";
			P003A3_A48KDVKDAT = new DateTime[] {DateTime.MinValue} ;
			P003A3_n48KDVKDAT = new bool[] {false} ;
			A48KDVKDAT = DateTime.MinValue;
			P003A3_A67FAKDAT = new DateTime[] {DateTime.MinValue} ;
			P003A3_n67FAKDAT = new bool[] {false} ;
			A67FAKDAT = DateTime.MinValue;
			P003A3_A68FAKNR = new string[] {""} ;
			P003A3_n68FAKNR = new bool[] {false} ;
			A68FAKNR = "";
			// The two Object arrays give, for cursor 0 and cursor 1, the buffers that the result
			// reading of aebravarexcamiones__default fills slot by slot. Their order must match
			// that reading, which is why P003A3 alternates each nullable value with its flag.
			pr_default = new DataStoreProvider(context, new aebravarexcamiones__default(),
				new Object[][] {
					new Object[] {
					P003A2_A257tbFabrikatEstado, P003A2_n257tbFabrikatEstado, P003A2_A187UsrCod, P003A2_A179tbCountry, P003A2_A140tbFabrikat
					}
					, new Object[] {
					P003A3_A179tbCountry, P003A3_A3FZGKOMM, P003A3_A4FABFAB, P003A3_n4FABFAB, P003A3_A9MJGI, P003A3_n9MJGI, P003A3_A6FGNR, P003A3_n6FGNR, P003A3_A7MOTN, P003A3_n7MOTN,
					P003A3_A10MODELL, P003A3_n10MODELL, P003A3_A11MODBEZ, P003A3_n11MODBEZ, P003A3_A130FARBBEZEICHNUNG, P003A3_n130FARBBEZEICHNUNG, P003A3_A33FZGART, P003A3_n33FZGART, P003A3_A16STAT, P003A3_n16STAT,
					P003A3_A38HDL, P003A3_n38HDL, P003A3_A40HDLBEZ, P003A3_n40HDLBEZ, P003A3_A48KDVKDAT, P003A3_n48KDVKDAT, P003A3_A67FAKDAT, P003A3_n67FAKDAT, P003A3_A68FAKNR, P003A3_n68FAKNR
					}
				}
			);
			// Resets the error code so a value left from an earlier run does not carry into this
			// one.
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Next 1-based position in AV15tbFabrikat. After cursor 0 it is one more than the number
		/// of brands read.
		/// </summary>
		private short AV16i ;
		private short A257tbFabrikatEstado ;
		private int GX_I ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV11tbcountry ;
		/// <summary>
		/// Brand codes gathered from cursor 0 and passed to cursor 1 through dynParam.
		/// </summary>
		private string[] AV15tbFabrikat ;
		private string A187UsrCod ;
		private string A140tbFabrikat ;
		private string AV9FileName ;
		private string A179tbCountry ;
		private string A3FZGKOMM ;
		private string A4FABFAB ;
		private bool n4FABFAB ;
		private string A9MJGI ;
		private bool n9MJGI ;
		private string A6FGNR ;
		private bool n6FGNR ;
		private string A7MOTN ;
		private bool n7MOTN ;
		private string A10MODELL ;
		private bool n10MODELL ;
		private string A11MODBEZ ;
		private bool n11MODBEZ ;
		private string A130FARBBEZEICHNUNG ;
		private bool n130FARBBEZEICHNUNG ;
		private string A33FZGART ;
		private bool n33FZGART ;
		private string A16STAT ;
		private bool n16STAT ;
		private string A38HDL ;
		private bool n38HDL ;
		private string A40HDLBEZ ;
		private bool n40HDLBEZ ;
		private DateTime A48KDVKDAT ;
		private bool n48KDVKDAT ;
		private DateTime A67FAKDAT ;
		private bool n67FAKDAT ;
		private string A68FAKNR ;
		private bool n68FAKNR ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n257tbFabrikatEstado ;
		private IGxSession AV14Websession ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		/// <summary>
		/// Runs both cursors of aebravarexcamiones__default and fills the P003A2 and P003A3
		/// buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P003A2_A257tbFabrikatEstado ;
		private bool[] P003A2_n257tbFabrikatEstado ;
		private string[] P003A2_A187UsrCod ;
		private string[] P003A2_A179tbCountry ;
		private string[] P003A2_A140tbFabrikat ;
		private string[] P003A3_A179tbCountry ;
		private string[] P003A3_A3FZGKOMM ;
		private string[] P003A3_A4FABFAB ;
		private bool[] P003A3_n4FABFAB ;
		private string[] P003A3_A9MJGI ;
		private bool[] P003A3_n9MJGI ;
		private string[] P003A3_A6FGNR ;
		private bool[] P003A3_n6FGNR ;
		private string[] P003A3_A7MOTN ;
		private bool[] P003A3_n7MOTN ;
		private string[] P003A3_A10MODELL ;
		private bool[] P003A3_n10MODELL ;
		private string[] P003A3_A11MODBEZ ;
		private bool[] P003A3_n11MODBEZ ;
		private string[] P003A3_A130FARBBEZEICHNUNG ;
		private bool[] P003A3_n130FARBBEZEICHNUNG ;
		private string[] P003A3_A33FZGART ;
		private bool[] P003A3_n33FZGART ;
		private string[] P003A3_A16STAT ;
		private bool[] P003A3_n16STAT ;
		private string[] P003A3_A38HDL ;
		private bool[] P003A3_n38HDL ;
		private string[] P003A3_A40HDLBEZ ;
		private bool[] P003A3_n40HDLBEZ ;
		private DateTime[] P003A3_A48KDVKDAT ;
		private bool[] P003A3_n48KDVKDAT ;
		private DateTime[] P003A3_A67FAKDAT ;
		private bool[] P003A3_n67FAKDAT ;
		private string[] P003A3_A68FAKNR ;
		private bool[] P003A3_n68FAKNR ;
		/// <summary>
		/// Response that receives the headers and every piece of the HTML table.
		/// </summary>
		private GxHttpResponse AV10response ;
		private SdtSdtParametros AV13SdtParametros ;
	}

}
