/*
 * Streams a spreadsheet download built as an HTML table: one title row, one header row of 53
 * labels, then one 53-cell row for each record that cursor 0 returns for the country code "CL".
 * The request entry point webExecute sets up the session key and parameters and then hands off to
 * executePrivate. Callers that already have a context use execute instead, and executeSubmit runs
 * a separate instance through Submit. initialize has to run before executePrivate, because it
 * creates the response object and the one-element buffers that the data store provider fills on
 * every fetch. executePrivate ends by calling cleanup, which closes connections only when the
 * instance created its own context.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
/// <summary>
/// aepia
/// </summary>
public class aepia : GXWebProcedure, IRequiresSessionState
{
	/// <summary>
	/// Entry point for an HTTP request. It prepares the session cookie and key, reads the first
	/// request parameter, and then runs the report unless a web error has been recorded.
	/// </summary>
	public override void webExecute( )
	{
		// The theme is set again here, even though the parameterless constructor already sets it.
		// A request can reach this method on an instance whose context came from elsewhere.
		context.SetDefaultTheme("MACOCSS");
		// Must come before executePrivate. It allocates AV9response and the cursor buffers, and a
		// null response would fail on the first header.
		initialize();
		// A missing cookie and a cookie holding only spaces are treated the same way, because the
		// value is right-trimmed before its length is checked.
		if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) ) == 0 )
		{
			// Creates the session cookie from the encryption key, encrypted with the server key.
			// It uses an empty path, DateTime.MinValue as the expiry and an empty domain. The
			// secure flag follows whether the current request is secure, and the call's result is
			// kept in gxcookieaux.
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
		}
		// Recovers the key by decrypting the cookie value with the same server key that encrypted
		// it. The result is kept in GXKey.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		// Parameters are read only while nGotPars is zero. GetNextPar consumes the next request
		// parameter, so reading it a second time would move past it.
		if ( nGotPars == 0 )
		{
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			toggleJsOutput = isJsOutputEnabled( );
		}
		// The report body is skipped when GxWebError is nonzero. cleanup still runs either way.
		if ( GxWebError == 0 )
		{
			executePrivate();
		}
		// executePrivate also calls cleanup, so on this path cleanup can run twice.
		this.cleanup();
	}

	/// <summary>
	/// Standalone constructor. It creates and owns a new GxContext and loads the configured data
	/// stores into it. Setting IsMain to true makes cleanup close that context's connections.
	/// </summary>
	public aepia( )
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
	/// Constructor for running inside a caller's context. IsMain is false, so cleanup leaves the
	/// shared connections open for the caller. DataStoreUtil.LoadDataStores is not called here, so
	/// the caller's context must already have the named stores.
	/// </summary>
	public aepia( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsFinanzas = context.GetDataStore("Finanzas");
		dsUserCore = context.GetDataStore("UserCore");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Runs the report synchronously on this instance. initialize comes first for the same reason
	/// as in webExecute.
	/// </summary>
	public void execute( )
	{
		initialize();
		executePrivate();
	}

	/// <summary>
	/// Runs the report on a fresh instance through Submit instead of on this one. That instance
	/// gets its own GxContext through the parameterless constructor and the submit settings copied
	/// from the current context, and it is initialized before being handed over. Any state on this
	/// instance is never used by the submitted run.
	/// </summary>
	public void executeSubmit( )
	{
		aepia objaepia;
		objaepia = new aepia();
		objaepia.context.SetSubmitInitialConfig(context);
		objaepia.initialize();
		Submit( executePrivateCatch,objaepia);
	}

	/// <summary>
	/// Callback given to Submit. stateInfo is the instance built in executeSubmit, and the cast
	/// fails if anything else is passed.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		// A failure is written to the event log under the "Design" category. It is then rethrown
		// with a bare throw, which keeps the original stack trace and still lets the caller see
		// the error.
		try
		{
			((aepia)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "Design", e);
			throw;
		}
	}

	/// <summary>
	/// Writes the whole response in one pass. It sends the headers, the title table, the opening of
	/// the data table with its header row, one row per cursor record, and the closing tags. It then
	/// follows any pending redirect and calls cleanup.
	/// </summary>
	void executePrivate( )
	{
		// This is the only value passed to cursor 0, so it decides which records are listed.
		// initialize also sets it to "CL", and this line sets it again before the query runs.
		AV10tbcountry = "CL";
		// Headers are added only for non-Ajax requests. An Ajax call gets the same markup with no
		// content type or attachment headers.
		if ( ! context.isAjaxRequest( ) )
		{
			// Declares the HTML body as an Excel spreadsheet type so that the browser passes it to
			// a spreadsheet application rather than rendering it as a page.
			AV9response.AppendHeader("Content-Type", "application/vnd.ms-excel");
		}
		AV8FileName = "Tagestab_pia.xls";
		if ( ! context.isAjaxRequest( ) )
		{
			// The name is trimmed before it is concatenated, so padding in AV8FileName never
			// reaches the header. The "inline" disposition asks the client to open the file rather
			// than save it.
			AV9response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV8FileName));
		}
		AV9response.AddString("<HTML>");
		AV9response.AddString("<HEAD>");
		AV9response.AddString("</HEAD>");
		AV9response.AddString("<BODY>");
		// The title sits in its own borderless table. Its single cell spans 53 columns so that it
		// lines up over the data table.
		AV9response.AddString("<TABLE border=0>");
		AV9response.AddString("<TR>");
		// The COLSPAN of 53 must stay equal to the number of header cells below. The header cells
		// and the data cells per row each also number 53, so adding or removing a column means
		// changing all three places.
		AV9response.AddString("<TD COLSPAN=\"53\" ALIGN=\"center\"><h1>LISTADO UNIDADES</h1></TD>");
		AV9response.AddString("</TR>");
		AV9response.AddString("</TABLE>");
		// The data table starts here and stays open until after the record loop. Every TR written
		// inside the loop belongs to it.
		AV9response.AddString("<TABLE border=1>");
		AV9response.AddString("<TR>");
		// Header labels are written in the same order as the data cells in the loop. Changing the
		// order here without changing the loop would put values under the wrong headings.
		AV9response.AddString("<TD BGCOLOR=99CFF7>FZGKOMM</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FABFAB</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FZGJAHR</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FGNR</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>MOTN</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>MJGI</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>MODELL</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>MODBEZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>MGTMG</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FARBE</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>POLSTER</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>AUSST</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>STAT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VKZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>KKZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FZGART</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>HDLVKDAT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>HDL</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>PIAKZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>HDLBEZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>AGENT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>AGENTBEZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>KDVKDAT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VNAME</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>NNAME</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>LKZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>PLZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>ORT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>TSANFDAT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>TSDRUCK</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>TSNR</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>GARDAT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FAKDAT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FAKNR</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VKANREDE</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VKTITEL</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VKNACHNAME</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VKVORNAME</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>LIEFERWOCHE</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>PS</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>KW</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>HUBR</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>TREIB</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>TANZ</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>GETRIEBE</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>ANTRIEB</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VB_STADT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VB_UEBERLAND</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>VB_GESAMT</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>CO2</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>STANDTAGE_HDL</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>FAKTURENWERT_PESOS</TD>");
		AV9response.AddString("<TD BGCOLOR=99CFF7>BLANKO_TS_NR</TD>");
		AV9response.AddString("</TR>");
		/* Using cursor P000J2 */
		pr_default.execute(0, new Object[] {AV10tbcountry});
		// Cursor 0 was opened just above with AV10tbcountry as its only parameter. Status 101 ends
		// the loop, so a query with no matching records leaves the header row as the only row and
		// still produces a valid table.
		while ( (pr_default.getStatus(0) != 101) )
		{
			// Each fetch overwrites element 0 of the buffers that initialize registered with the
			// provider. This block copies them into the row fields before anything is written.
			// Each value also has an n-flag copied from its own buffer, but the output below uses
			// the value fields only.
			A179tbCountry = P000J2_A179tbCountry[0];
			A39PIAKZ = P000J2_A39PIAKZ[0];
			n39PIAKZ = P000J2_n39PIAKZ[0];
			A3FZGKOMM = P000J2_A3FZGKOMM[0];
			A4FABFAB = P000J2_A4FABFAB[0];
			n4FABFAB = P000J2_n4FABFAB[0];
			A5FZGJAHR = P000J2_A5FZGJAHR[0];
			n5FZGJAHR = P000J2_n5FZGJAHR[0];
			A6FGNR = P000J2_A6FGNR[0];
			n6FGNR = P000J2_n6FGNR[0];
			A7MOTN = P000J2_A7MOTN[0];
			n7MOTN = P000J2_n7MOTN[0];
			A9MJGI = P000J2_A9MJGI[0];
			n9MJGI = P000J2_n9MJGI[0];
			A10MODELL = P000J2_A10MODELL[0];
			n10MODELL = P000J2_n10MODELL[0];
			A11MODBEZ = P000J2_A11MODBEZ[0];
			n11MODBEZ = P000J2_n11MODBEZ[0];
			A12MGTMG = P000J2_A12MGTMG[0];
			n12MGTMG = P000J2_n12MGTMG[0];
			A13FARBE = P000J2_A13FARBE[0];
			n13FARBE = P000J2_n13FARBE[0];
			A14POLSTER = P000J2_A14POLSTER[0];
			n14POLSTER = P000J2_n14POLSTER[0];
			A15AUSST = P000J2_A15AUSST[0];
			n15AUSST = P000J2_n15AUSST[0];
			A16STAT = P000J2_A16STAT[0];
			n16STAT = P000J2_n16STAT[0];
			A29VKZ = P000J2_A29VKZ[0];
			n29VKZ = P000J2_n29VKZ[0];
			A30KKZ = P000J2_A30KKZ[0];
			n30KKZ = P000J2_n30KKZ[0];
			A33FZGART = P000J2_A33FZGART[0];
			n33FZGART = P000J2_n33FZGART[0];
			A34HDLVKDAT = P000J2_A34HDLVKDAT[0];
			n34HDLVKDAT = P000J2_n34HDLVKDAT[0];
			A38HDL = P000J2_A38HDL[0];
			n38HDL = P000J2_n38HDL[0];
			A40HDLBEZ = P000J2_A40HDLBEZ[0];
			n40HDLBEZ = P000J2_n40HDLBEZ[0];
			A41AGENT = P000J2_A41AGENT[0];
			n41AGENT = P000J2_n41AGENT[0];
			A42AGENTBEZ = P000J2_A42AGENTBEZ[0];
			n42AGENTBEZ = P000J2_n42AGENTBEZ[0];
			A48KDVKDAT = P000J2_A48KDVKDAT[0];
			n48KDVKDAT = P000J2_n48KDVKDAT[0];
			A51VNAME = P000J2_A51VNAME[0];
			n51VNAME = P000J2_n51VNAME[0];
			A52NNAME = P000J2_A52NNAME[0];
			n52NNAME = P000J2_n52NNAME[0];
			A53LKZ = P000J2_A53LKZ[0];
			n53LKZ = P000J2_n53LKZ[0];
			A54PLZ = P000J2_A54PLZ[0];
			n54PLZ = P000J2_n54PLZ[0];
			A55ORT = P000J2_A55ORT[0];
			n55ORT = P000J2_n55ORT[0];
			A58TSANFDAT = P000J2_A58TSANFDAT[0];
			n58TSANFDAT = P000J2_n58TSANFDAT[0];
			A59TSDRUCK = P000J2_A59TSDRUCK[0];
			n59TSDRUCK = P000J2_n59TSDRUCK[0];
			A60TSNR = P000J2_A60TSNR[0];
			n60TSNR = P000J2_n60TSNR[0];
			A61GARDAT = P000J2_A61GARDAT[0];
			n61GARDAT = P000J2_n61GARDAT[0];
			A67FAKDAT = P000J2_A67FAKDAT[0];
			n67FAKDAT = P000J2_n67FAKDAT[0];
			A68FAKNR = P000J2_A68FAKNR[0];
			n68FAKNR = P000J2_n68FAKNR[0];
			A84VKANREDE = P000J2_A84VKANREDE[0];
			n84VKANREDE = P000J2_n84VKANREDE[0];
			A85VKTITEL = P000J2_A85VKTITEL[0];
			n85VKTITEL = P000J2_n85VKTITEL[0];
			A86VKNACHNAME = P000J2_A86VKNACHNAME[0];
			n86VKNACHNAME = P000J2_n86VKNACHNAME[0];
			A87VKVORNAME = P000J2_A87VKVORNAME[0];
			n87VKVORNAME = P000J2_n87VKVORNAME[0];
			A102LIEFERWOCHE = P000J2_A102LIEFERWOCHE[0];
			n102LIEFERWOCHE = P000J2_n102LIEFERWOCHE[0];
			A103PS = P000J2_A103PS[0];
			n103PS = P000J2_n103PS[0];
			A104KW = P000J2_A104KW[0];
			n104KW = P000J2_n104KW[0];
			A105HUBR = P000J2_A105HUBR[0];
			n105HUBR = P000J2_n105HUBR[0];
			A106TREIB = P000J2_A106TREIB[0];
			n106TREIB = P000J2_n106TREIB[0];
			A107TANZ = P000J2_A107TANZ[0];
			n107TANZ = P000J2_n107TANZ[0];
			A108GETRIEBE = P000J2_A108GETRIEBE[0];
			n108GETRIEBE = P000J2_n108GETRIEBE[0];
			A109ANTRIEB = P000J2_A109ANTRIEB[0];
			n109ANTRIEB = P000J2_n109ANTRIEB[0];
			A111VB_STADT = P000J2_A111VB_STADT[0];
			n111VB_STADT = P000J2_n111VB_STADT[0];
			A112VB_UEBERLAND = P000J2_A112VB_UEBERLAND[0];
			n112VB_UEBERLAND = P000J2_n112VB_UEBERLAND[0];
			A113VB_GESAMT = P000J2_A113VB_GESAMT[0];
			n113VB_GESAMT = P000J2_n113VB_GESAMT[0];
			A114CO2 = P000J2_A114CO2[0];
			n114CO2 = P000J2_n114CO2[0];
			A127STANDTAGE_HDL = P000J2_A127STANDTAGE_HDL[0];
			n127STANDTAGE_HDL = P000J2_n127STANDTAGE_HDL[0];
			A129FAKTURENWERT_PESOS = P000J2_A129FAKTURENWERT_PESOS[0];
			n129FAKTURENWERT_PESOS = P000J2_n129FAKTURENWERT_PESOS[0];
			A131BLANKO_TS_NR = P000J2_A131BLANKO_TS_NR[0];
			n131BLANKO_TS_NR = P000J2_n131BLANKO_TS_NR[0];
			// One table row per record. It has 53 cells, and their order must match the header
			// row.
			AV9response.AddString("<TR>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A3FZGKOMM);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A4FABFAB);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A5FZGJAHR);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A6FGNR);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A7MOTN);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A9MJGI);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A10MODELL);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A11MODBEZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A12MGTMG);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A13FARBE);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A14POLSTER);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A15AUSST);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A16STAT);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A29VKZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A30KKZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A33FZGART);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			// Dates are formatted by the context's local utilities with "/" as the separator. The
			// result therefore depends on the date settings of the running context, not on a fixed
			// pattern here.
			AV9response.AddString(context.localUtil.DToC( A34HDLVKDAT, 2, "/"));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A38HDL);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A39PIAKZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A40HDLBEZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A41AGENT);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A42AGENTBEZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(context.localUtil.DToC( A48KDVKDAT, 2, "/"));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A51VNAME);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A52NNAME);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A53LKZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A54PLZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A55ORT);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(context.localUtil.DToC( A58TSANFDAT, 2, "/"));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(context.localUtil.DToC( A59TSDRUCK, 2, "/"));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A60TSNR);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(context.localUtil.DToC( A61GARDAT, 2, "/"));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(context.localUtil.DToC( A67FAKDAT, 2, "/"));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A68FAKNR);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A84VKANREDE);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A85VKTITEL);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A86VKNACHNAME);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A87VKVORNAME);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A102LIEFERWOCHE);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A103PS);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A104KW);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A105HUBR);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A106TREIB);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A107TANZ);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A108GETRIEBE);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A109ANTRIEB);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			// StringUtil.Str formats the decimal right-justified in a field of 10 characters with
			// 2 decimals, so a value of 7.5 becomes "7.50" with leading spaces. The two columns
			// that follow use the same width and precision.
			AV9response.AddString(StringUtil.Str( A111VB_STADT, 10, 2));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(StringUtil.Str( A112VB_UEBERLAND, 10, 2));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(StringUtil.Str( A113VB_GESAMT, 10, 2));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A114CO2);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			AV9response.AddString(A127STANDTAGE_HDL);
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			// This amount gets a width of 12 with 2 decimals, two characters wider than the other
			// decimal columns.
			AV9response.AddString(StringUtil.Str( A129FAKTURENWERT_PESOS, 12, 2));
			AV9response.AddString("</TD>");
			AV9response.AddString("<TD>");
			// The long is cast to decimal because Str takes a decimal. Width 10 with 0 decimals
			// writes it as a plain integer, so 12345 becomes "12345" with leading spaces.
			AV9response.AddString(StringUtil.Str( (decimal)(A131BLANKO_TS_NR), 10, 0));
			AV9response.AddString("</TD>");
			AV9response.AddString("</TR>");
			// Moves cursor 0 to the next record and updates its status. Without this call the
			// while condition would never change.
			pr_default.readNext(0);
		}
		// Closes the cursor before the closing tags are written. The provider is done with it even
		// if the response fails later.
		pr_default.close(0);
		AV9response.AddString("</TABLE>");
		AV9response.AddString("</BODY>");
		AV9response.AddString("</HTML>");
		// A redirect set up during the run is performed after the full body has been written.
		// wjLoc is cleared so that the same target is not used again.
		if ( context.WillRedirect( ) )
		{
			context.Redirect( context.wjLoc );
			context.wjLoc = "";
		}
		// Ends the run from inside executePrivate, so execute and the Submit path need no cleanup
		// call of their own.
		this.cleanup();
	}

	/// <summary>
	/// Releases resources in a fixed order: open cursors first, then the base class resources.
	/// Connections are closed next, and only when this instance created its own context (IsMain),
	/// so a caller's shared context stays usable. ExitApp is called last.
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

	/// <summary>
	/// The loop in executePrivate already closes cursor 0, and this method has no body.
	/// </summary>
	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Puts every field into a known starting state and builds the data store provider. The
	/// provider ties cursor 0 to the buffer arrays that the record loop reads. It must run before
	/// executePrivate on every instance, including the one built in executeSubmit.
	/// </summary>
	public override void initialize( )
	{
		GXKey = "";
		gxfirstwebparm = "";
		AV10tbcountry = "CL";
		// The response writer is bound to the current context, so output goes to that context's
		// HTTP response. A second initialize replaces it with a new writer.
		AV9response = new GxHttpResponse( context);
		AV8FileName = "";
		scmdbuf = "";
		// Every buffer has exactly one element because the loop handles one record per fetch and
		// always reads index 0. Strings start empty, dates start as DateTime.MinValue, and the
		// numeric arrays default to zero.
		P000J2_A179tbCountry = new string[] {""} ;
		P000J2_A39PIAKZ = new string[] {""} ;
		P000J2_n39PIAKZ = new bool[] {false} ;
		P000J2_A3FZGKOMM = new string[] {""} ;
		P000J2_A4FABFAB = new string[] {""} ;
		P000J2_n4FABFAB = new bool[] {false} ;
		P000J2_A5FZGJAHR = new string[] {""} ;
		P000J2_n5FZGJAHR = new bool[] {false} ;
		P000J2_A6FGNR = new string[] {""} ;
		P000J2_n6FGNR = new bool[] {false} ;
		P000J2_A7MOTN = new string[] {""} ;
		P000J2_n7MOTN = new bool[] {false} ;
		P000J2_A9MJGI = new string[] {""} ;
		P000J2_n9MJGI = new bool[] {false} ;
		P000J2_A10MODELL = new string[] {""} ;
		P000J2_n10MODELL = new bool[] {false} ;
		P000J2_A11MODBEZ = new string[] {""} ;
		P000J2_n11MODBEZ = new bool[] {false} ;
		P000J2_A12MGTMG = new string[] {""} ;
		P000J2_n12MGTMG = new bool[] {false} ;
		P000J2_A13FARBE = new string[] {""} ;
		P000J2_n13FARBE = new bool[] {false} ;
		P000J2_A14POLSTER = new string[] {""} ;
		P000J2_n14POLSTER = new bool[] {false} ;
		P000J2_A15AUSST = new string[] {""} ;
		P000J2_n15AUSST = new bool[] {false} ;
		P000J2_A16STAT = new string[] {""} ;
		P000J2_n16STAT = new bool[] {false} ;
		P000J2_A29VKZ = new string[] {""} ;
		P000J2_n29VKZ = new bool[] {false} ;
		P000J2_A30KKZ = new string[] {""} ;
		P000J2_n30KKZ = new bool[] {false} ;
		P000J2_A33FZGART = new string[] {""} ;
		P000J2_n33FZGART = new bool[] {false} ;
		P000J2_A34HDLVKDAT = new DateTime[] {DateTime.MinValue} ;
		P000J2_n34HDLVKDAT = new bool[] {false} ;
		P000J2_A38HDL = new string[] {""} ;
		P000J2_n38HDL = new bool[] {false} ;
		P000J2_A40HDLBEZ = new string[] {""} ;
		P000J2_n40HDLBEZ = new bool[] {false} ;
		P000J2_A41AGENT = new string[] {""} ;
		P000J2_n41AGENT = new bool[] {false} ;
		P000J2_A42AGENTBEZ = new string[] {""} ;
		P000J2_n42AGENTBEZ = new bool[] {false} ;
		P000J2_A48KDVKDAT = new DateTime[] {DateTime.MinValue} ;
		P000J2_n48KDVKDAT = new bool[] {false} ;
		P000J2_A51VNAME = new string[] {""} ;
		P000J2_n51VNAME = new bool[] {false} ;
		P000J2_A52NNAME = new string[] {""} ;
		P000J2_n52NNAME = new bool[] {false} ;
		P000J2_A53LKZ = new string[] {""} ;
		P000J2_n53LKZ = new bool[] {false} ;
		P000J2_A54PLZ = new string[] {""} ;
		P000J2_n54PLZ = new bool[] {false} ;
		P000J2_A55ORT = new string[] {""} ;
		P000J2_n55ORT = new bool[] {false} ;
		P000J2_A58TSANFDAT = new DateTime[] {DateTime.MinValue} ;
		P000J2_n58TSANFDAT = new bool[] {false} ;
		P000J2_A59TSDRUCK = new DateTime[] {DateTime.MinValue} ;
		P000J2_n59TSDRUCK = new bool[] {false} ;
		P000J2_A60TSNR = new string[] {""} ;
		P000J2_n60TSNR = new bool[] {false} ;
		P000J2_A61GARDAT = new DateTime[] {DateTime.MinValue} ;
		P000J2_n61GARDAT = new bool[] {false} ;
		P000J2_A67FAKDAT = new DateTime[] {DateTime.MinValue} ;
		P000J2_n67FAKDAT = new bool[] {false} ;
		P000J2_A68FAKNR = new string[] {""} ;
		P000J2_n68FAKNR = new bool[] {false} ;
		P000J2_A84VKANREDE = new string[] {""} ;
		P000J2_n84VKANREDE = new bool[] {false} ;
		P000J2_A85VKTITEL = new string[] {""} ;
		P000J2_n85VKTITEL = new bool[] {false} ;
		P000J2_A86VKNACHNAME = new string[] {""} ;
		P000J2_n86VKNACHNAME = new bool[] {false} ;
		P000J2_A87VKVORNAME = new string[] {""} ;
		P000J2_n87VKVORNAME = new bool[] {false} ;
		P000J2_A102LIEFERWOCHE = new string[] {""} ;
		P000J2_n102LIEFERWOCHE = new bool[] {false} ;
		P000J2_A103PS = new string[] {""} ;
		P000J2_n103PS = new bool[] {false} ;
		P000J2_A104KW = new string[] {""} ;
		P000J2_n104KW = new bool[] {false} ;
		P000J2_A105HUBR = new string[] {""} ;
		P000J2_n105HUBR = new bool[] {false} ;
		P000J2_A106TREIB = new string[] {""} ;
		P000J2_n106TREIB = new bool[] {false} ;
		P000J2_A107TANZ = new string[] {""} ;
		P000J2_n107TANZ = new bool[] {false} ;
		P000J2_A108GETRIEBE = new string[] {""} ;
		P000J2_n108GETRIEBE = new bool[] {false} ;
		P000J2_A109ANTRIEB = new string[] {""} ;
		P000J2_n109ANTRIEB = new bool[] {false} ;
		// new decimal[1] already holds 0, so these buffers need no explicit initial value, unlike
		// the string buffers.
		P000J2_A111VB_STADT = new decimal[1] ;
		P000J2_n111VB_STADT = new bool[] {false} ;
		P000J2_A112VB_UEBERLAND = new decimal[1] ;
		P000J2_n112VB_UEBERLAND = new bool[] {false} ;
		P000J2_A113VB_GESAMT = new decimal[1] ;
		P000J2_n113VB_GESAMT = new bool[] {false} ;
		P000J2_A114CO2 = new string[] {""} ;
		P000J2_n114CO2 = new bool[] {false} ;
		P000J2_A127STANDTAGE_HDL = new string[] {""} ;
		P000J2_n127STANDTAGE_HDL = new bool[] {false} ;
		P000J2_A129FAKTURENWERT_PESOS = new decimal[1] ;
		P000J2_n129FAKTURENWERT_PESOS = new bool[] {false} ;
		P000J2_A131BLANKO_TS_NR = new long[1] ;
		P000J2_n131BLANKO_TS_NR = new bool[] {false} ;
		// The row fields are reset as well, so a new run starts from empty values rather than
		// whatever the last record left.
		A179tbCountry = "";
		A39PIAKZ = "";
		A3FZGKOMM = "";
		A4FABFAB = "";
		A5FZGJAHR = "";
		A6FGNR = "";
		A7MOTN = "";
		A9MJGI = "";
		A10MODELL = "";
		A11MODBEZ = "";
		A12MGTMG = "";
		A13FARBE = "";
		A14POLSTER = "";
		A15AUSST = "";
		A16STAT = "";
		A29VKZ = "";
		A30KKZ = "";
		A33FZGART = "";
		A34HDLVKDAT = DateTime.MinValue;
		A38HDL = "";
		A40HDLBEZ = "";
		A41AGENT = "";
		A42AGENTBEZ = "";
		A48KDVKDAT = DateTime.MinValue;
		A51VNAME = "";
		A52NNAME = "";
		A53LKZ = "";
		A54PLZ = "";
		A55ORT = "";
		A58TSANFDAT = DateTime.MinValue;
		A59TSDRUCK = DateTime.MinValue;
		A60TSNR = "";
		A61GARDAT = DateTime.MinValue;
		A67FAKDAT = DateTime.MinValue;
		A68FAKNR = "";
		A84VKANREDE = "";
		A85VKTITEL = "";
		A86VKNACHNAME = "";
		A87VKVORNAME = "";
		A102LIEFERWOCHE = "";
		A103PS = "";
		A104KW = "";
		A105HUBR = "";
		A106TREIB = "";
		A107TANZ = "";
		A108GETRIEBE = "";
		A109ANTRIEB = "";
		A114CO2 = "";
		A127STANDTAGE_HDL = "";
		// The provider receives one array of buffers for cursor 0 and fills them by position. Each
		// value buffer comes before its null-flag buffer, and the country column has no flag.
		// Inserting, removing or reordering an entry here shifts every later column, so this list
		// must stay aligned with the cursor's column order.
		pr_default = new DataStoreProvider(context, new aepia__default(),
		   new Object[][]{
			new Object[] {
			P000J2_A179tbCountry, P000J2_A39PIAKZ, P000J2_n39PIAKZ, P000J2_A3FZGKOMM, P000J2_A4FABFAB, P000J2_n4FABFAB, P000J2_A5FZGJAHR, P000J2_n5FZGJAHR, P000J2_A6FGNR, P000J2_n6FGNR,
			P000J2_A7MOTN, P000J2_n7MOTN, P000J2_A9MJGI, P000J2_n9MJGI, P000J2_A10MODELL, P000J2_n10MODELL, P000J2_A11MODBEZ, P000J2_n11MODBEZ, P000J2_A12MGTMG, P000J2_n12MGTMG,
			P000J2_A13FARBE, P000J2_n13FARBE, P000J2_A14POLSTER, P000J2_n14POLSTER, P000J2_A15AUSST, P000J2_n15AUSST, P000J2_A16STAT, P000J2_n16STAT, P000J2_A29VKZ, P000J2_n29VKZ,
			P000J2_A30KKZ, P000J2_n30KKZ, P000J2_A33FZGART, P000J2_n33FZGART, P000J2_A34HDLVKDAT, P000J2_n34HDLVKDAT, P000J2_A38HDL, P000J2_n38HDL, P000J2_A40HDLBEZ, P000J2_n40HDLBEZ,
			P000J2_A41AGENT, P000J2_n41AGENT, P000J2_A42AGENTBEZ, P000J2_n42AGENTBEZ, P000J2_A48KDVKDAT, P000J2_n48KDVKDAT, P000J2_A51VNAME, P000J2_n51VNAME, P000J2_A52NNAME, P000J2_n52NNAME,
			P000J2_A53LKZ, P000J2_n53LKZ, P000J2_A54PLZ, P000J2_n54PLZ, P000J2_A55ORT, P000J2_n55ORT, P000J2_A58TSANFDAT, P000J2_n58TSANFDAT, P000J2_A59TSDRUCK, P000J2_n59TSDRUCK,
			P000J2_A60TSNR, P000J2_n60TSNR, P000J2_A61GARDAT, P000J2_n61GARDAT, P000J2_A67FAKDAT, P000J2_n67FAKDAT, P000J2_A68FAKNR, P000J2_n68FAKNR, P000J2_A84VKANREDE, P000J2_n84VKANREDE,
			P000J2_A85VKTITEL, P000J2_n85VKTITEL, P000J2_A86VKNACHNAME, P000J2_n86VKNACHNAME, P000J2_A87VKVORNAME, P000J2_n87VKVORNAME, P000J2_A102LIEFERWOCHE, P000J2_n102LIEFERWOCHE, P000J2_A103PS, P000J2_n103PS,
			P000J2_A104KW, P000J2_n104KW, P000J2_A105HUBR, P000J2_n105HUBR, P000J2_A106TREIB, P000J2_n106TREIB, P000J2_A107TANZ, P000J2_n107TANZ, P000J2_A108GETRIEBE, P000J2_n108GETRIEBE,
			P000J2_A109ANTRIEB, P000J2_n109ANTRIEB, P000J2_A111VB_STADT, P000J2_n111VB_STADT, P000J2_A112VB_UEBERLAND, P000J2_n112VB_UEBERLAND, P000J2_A113VB_GESAMT, P000J2_n113VB_GESAMT, P000J2_A114CO2, P000J2_n114CO2,
			P000J2_A127STANDTAGE_HDL, P000J2_n127STANDTAGE_HDL, P000J2_A129FAKTURENWERT_PESOS, P000J2_n129FAKTURENWERT_PESOS, P000J2_A131BLANKO_TS_NR, P000J2_n131BLANKO_TS_NR
			}
		}
		);
		// Clears the context's error code so that no earlier run's error carries over into this
		// one.
		context.Gx_err = 0;
	}

	/// <summary>
	/// Holds the result of SetCookie when webExecute creates the session cookie.
	/// </summary>
	private short gxcookieaux ;
	/// <summary>
	/// While this is zero, webExecute reads the first request parameter.
	/// </summary>
	private short nGotPars ;
	/// <summary>
	/// A nonzero value makes webExecute skip executePrivate.
	/// </summary>
	private short GxWebError ;
	/// <summary>
	/// Row fields hold the current record's values and are overwritten on every fetch. Numeric and
	/// date fields are formatted before output, and the string fields are written unchanged.
	/// </summary>
	private long A131BLANKO_TS_NR ;
	private decimal A111VB_STADT ;
	private decimal A112VB_UEBERLAND ;
	private decimal A113VB_GESAMT ;
	private decimal A129FAKTURENWERT_PESOS ;
	/// <summary>
	/// The key decrypted from the GX_SESSION_ID cookie in webExecute.
	/// </summary>
	private string GXKey ;
	private string gxfirstwebparm ;
	/// <summary>
	/// The filter value for cursor 0, set to "CL" before each run.
	/// </summary>
	private string AV10tbcountry ;
	/// <summary>
	/// The name sent in the Content-Disposition header.
	/// </summary>
	private string AV8FileName ;
	private string scmdbuf ;
	private string A179tbCountry ;
	private string A39PIAKZ ;
	private string A3FZGKOMM ;
	private string A4FABFAB ;
	private string A5FZGJAHR ;
	private string A6FGNR ;
	private string A7MOTN ;
	private string A9MJGI ;
	private string A10MODELL ;
	private string A11MODBEZ ;
	private string A12MGTMG ;
	private string A13FARBE ;
	private string A14POLSTER ;
	private string A15AUSST ;
	private string A16STAT ;
	private string A29VKZ ;
	private string A30KKZ ;
	private string A33FZGART ;
	private string A38HDL ;
	private string A40HDLBEZ ;
	private string A41AGENT ;
	private string A42AGENTBEZ ;
	private string A51VNAME ;
	private string A52NNAME ;
	private string A53LKZ ;
	private string A54PLZ ;
	private string A55ORT ;
	private string A60TSNR ;
	private string A68FAKNR ;
	private string A84VKANREDE ;
	private string A85VKTITEL ;
	private string A86VKNACHNAME ;
	private string A87VKVORNAME ;
	private string A102LIEFERWOCHE ;
	private string A103PS ;
	private string A104KW ;
	private string A105HUBR ;
	private string A106TREIB ;
	private string A107TANZ ;
	private string A108GETRIEBE ;
	private string A109ANTRIEB ;
	private string A114CO2 ;
	private string A127STANDTAGE_HDL ;
	private DateTime A34HDLVKDAT ;
	private DateTime A48KDVKDAT ;
	private DateTime A58TSANFDAT ;
	private DateTime A59TSDRUCK ;
	private DateTime A61GARDAT ;
	private DateTime A67FAKDAT ;
	private bool entryPointCalled ;
	private bool toggleJsOutput ;
	/// <summary>
	/// Null indicators copied from the cursor alongside each value. Each n-flag matches the value
	/// field that carries the same number and name.
	/// </summary>
	private bool n39PIAKZ ;
	private bool n4FABFAB ;
	private bool n5FZGJAHR ;
	private bool n6FGNR ;
	private bool n7MOTN ;
	private bool n9MJGI ;
	private bool n10MODELL ;
	private bool n11MODBEZ ;
	private bool n12MGTMG ;
	private bool n13FARBE ;
	private bool n14POLSTER ;
	private bool n15AUSST ;
	private bool n16STAT ;
	private bool n29VKZ ;
	private bool n30KKZ ;
	private bool n33FZGART ;
	private bool n34HDLVKDAT ;
	private bool n38HDL ;
	private bool n40HDLBEZ ;
	private bool n41AGENT ;
	private bool n42AGENTBEZ ;
	private bool n48KDVKDAT ;
	private bool n51VNAME ;
	private bool n52NNAME ;
	private bool n53LKZ ;
	private bool n54PLZ ;
	private bool n55ORT ;
	private bool n58TSANFDAT ;
	private bool n59TSDRUCK ;
	private bool n60TSNR ;
	private bool n61GARDAT ;
	private bool n67FAKDAT ;
	private bool n68FAKNR ;
	private bool n84VKANREDE ;
	private bool n85VKTITEL ;
	private bool n86VKNACHNAME ;
	private bool n87VKVORNAME ;
	private bool n102LIEFERWOCHE ;
	private bool n103PS ;
	private bool n104KW ;
	private bool n105HUBR ;
	private bool n106TREIB ;
	private bool n107TANZ ;
	private bool n108GETRIEBE ;
	private bool n109ANTRIEB ;
	private bool n111VB_STADT ;
	private bool n112VB_UEBERLAND ;
	private bool n113VB_GESAMT ;
	private bool n114CO2 ;
	private bool n127STANDTAGE_HDL ;
	private bool n129FAKTURENWERT_PESOS ;
	private bool n131BLANKO_TS_NR ;
	/// <summary>
	/// Named data stores taken from the context in both constructors.
	/// </summary>
	private IGxDataStore dsFinanzas ;
	private IGxDataStore dsUserCore ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// The provider that runs cursor 0 and fills the P000J2 buffers. It is created in initialize.
	/// </summary>
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// One-element fetch buffers that the provider writes into on each execute and readNext. The
	/// loop copies index 0 into the matching row field.
	/// </summary>
	private string[] P000J2_A179tbCountry ;
	private string[] P000J2_A39PIAKZ ;
	private bool[] P000J2_n39PIAKZ ;
	private string[] P000J2_A3FZGKOMM ;
	private string[] P000J2_A4FABFAB ;
	private bool[] P000J2_n4FABFAB ;
	private string[] P000J2_A5FZGJAHR ;
	private bool[] P000J2_n5FZGJAHR ;
	private string[] P000J2_A6FGNR ;
	private bool[] P000J2_n6FGNR ;
	private string[] P000J2_A7MOTN ;
	private bool[] P000J2_n7MOTN ;
	private string[] P000J2_A9MJGI ;
	private bool[] P000J2_n9MJGI ;
	private string[] P000J2_A10MODELL ;
	private bool[] P000J2_n10MODELL ;
	private string[] P000J2_A11MODBEZ ;
	private bool[] P000J2_n11MODBEZ ;
	private string[] P000J2_A12MGTMG ;
	private bool[] P000J2_n12MGTMG ;
	private string[] P000J2_A13FARBE ;
	private bool[] P000J2_n13FARBE ;
	private string[] P000J2_A14POLSTER ;
	private bool[] P000J2_n14POLSTER ;
	private string[] P000J2_A15AUSST ;
	private bool[] P000J2_n15AUSST ;
	private string[] P000J2_A16STAT ;
	private bool[] P000J2_n16STAT ;
	private string[] P000J2_A29VKZ ;
	private bool[] P000J2_n29VKZ ;
	private string[] P000J2_A30KKZ ;
	private bool[] P000J2_n30KKZ ;
	private string[] P000J2_A33FZGART ;
	private bool[] P000J2_n33FZGART ;
	private DateTime[] P000J2_A34HDLVKDAT ;
	private bool[] P000J2_n34HDLVKDAT ;
	private string[] P000J2_A38HDL ;
	private bool[] P000J2_n38HDL ;
	private string[] P000J2_A40HDLBEZ ;
	private bool[] P000J2_n40HDLBEZ ;
	private string[] P000J2_A41AGENT ;
	private bool[] P000J2_n41AGENT ;
	private string[] P000J2_A42AGENTBEZ ;
	private bool[] P000J2_n42AGENTBEZ ;
	private DateTime[] P000J2_A48KDVKDAT ;
	private bool[] P000J2_n48KDVKDAT ;
	private string[] P000J2_A51VNAME ;
	private bool[] P000J2_n51VNAME ;
	private string[] P000J2_A52NNAME ;
	private bool[] P000J2_n52NNAME ;
	private string[] P000J2_A53LKZ ;
	private bool[] P000J2_n53LKZ ;
	private string[] P000J2_A54PLZ ;
	private bool[] P000J2_n54PLZ ;
	private string[] P000J2_A55ORT ;
	private bool[] P000J2_n55ORT ;
	private DateTime[] P000J2_A58TSANFDAT ;
	private bool[] P000J2_n58TSANFDAT ;
	private DateTime[] P000J2_A59TSDRUCK ;
	private bool[] P000J2_n59TSDRUCK ;
	private string[] P000J2_A60TSNR ;
	private bool[] P000J2_n60TSNR ;
	private DateTime[] P000J2_A61GARDAT ;
	private bool[] P000J2_n61GARDAT ;
	private DateTime[] P000J2_A67FAKDAT ;
	private bool[] P000J2_n67FAKDAT ;
	private string[] P000J2_A68FAKNR ;
	private bool[] P000J2_n68FAKNR ;
	private string[] P000J2_A84VKANREDE ;
	private bool[] P000J2_n84VKANREDE ;
	private string[] P000J2_A85VKTITEL ;
	private bool[] P000J2_n85VKTITEL ;
	private string[] P000J2_A86VKNACHNAME ;
	private bool[] P000J2_n86VKNACHNAME ;
	private string[] P000J2_A87VKVORNAME ;
	private bool[] P000J2_n87VKVORNAME ;
	private string[] P000J2_A102LIEFERWOCHE ;
	private bool[] P000J2_n102LIEFERWOCHE ;
	private string[] P000J2_A103PS ;
	private bool[] P000J2_n103PS ;
	private string[] P000J2_A104KW ;
	private bool[] P000J2_n104KW ;
	private string[] P000J2_A105HUBR ;
	private bool[] P000J2_n105HUBR ;
	private string[] P000J2_A106TREIB ;
	private bool[] P000J2_n106TREIB ;
	private string[] P000J2_A107TANZ ;
	private bool[] P000J2_n107TANZ ;
	private string[] P000J2_A108GETRIEBE ;
	private bool[] P000J2_n108GETRIEBE ;
	private string[] P000J2_A109ANTRIEB ;
	private bool[] P000J2_n109ANTRIEB ;
	private decimal[] P000J2_A111VB_STADT ;
	private bool[] P000J2_n111VB_STADT ;
	private decimal[] P000J2_A112VB_UEBERLAND ;
	private bool[] P000J2_n112VB_UEBERLAND ;
	private decimal[] P000J2_A113VB_GESAMT ;
	private bool[] P000J2_n113VB_GESAMT ;
	private string[] P000J2_A114CO2 ;
	private bool[] P000J2_n114CO2 ;
	private string[] P000J2_A127STANDTAGE_HDL ;
	private bool[] P000J2_n127STANDTAGE_HDL ;
	private decimal[] P000J2_A129FAKTURENWERT_PESOS ;
	private bool[] P000J2_n129FAKTURENWERT_PESOS ;
	private long[] P000J2_A131BLANKO_TS_NR ;
	private bool[] P000J2_n131BLANKO_TS_NR ;
	/// <summary>
	/// Collects the headers and markup for the whole report. It is created in initialize and bound
	/// to the context that was current at that time.
	/// </summary>
	private GxHttpResponse AV9response ;
}

}
