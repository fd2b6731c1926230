/*
 * Drives a web form over a record keyed by country and chassis, covering its delete-mode derived
 * values, the record scan cursor, end-of-level cleanup, field locking and the HTML page shell. A
 * scan opens cursor 12 with ScanStart0G25, advances with ScanNext0G25 while RcdFound25 is 1, and
 * must finish with ScanEnd0G25 so the cursor is closed. Record values live in shared A-prefixed
 * fields that are pushed to the client through AssignAttri, while Z-prefixed values are reset by
 * InitializeNonKey0G25 and written back as hidden fields when the form closes. Rendering runs
 * RenderHtmlOpenForm, then RenderHtmlContent, then RenderHtmlCloseForm.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public partial class forum : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Recomputes the derived month name, year and brand name for delete mode, so the screen shows
	/// current values for a record about to be removed.
	/// </summary>
	protected void OnDeleteControls0G25( )
	{
		// Runs first so that any error it raises stops the recalculation through the AnyError
		// check.
		standaloneModal( ) ;
		if ( AnyError == 0 )
		{
			/* Delete mode formulas */
			string[] meses = new string[] {"Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre"};
			int mes = DateTimeUtil.Month( A311ForumFechaFactura);
			// Only months 1 to 12 index the name table, and a date whose year is 1753 is also
			// excluded. For example, month 3 maps to meses[2], giving "Marzo".
			if ( ( mes >= 1 ) && ( mes <= 12 ) && ( DateTimeUtil.Year( A311ForumFechaFactura) != 1753 ) )
			{
				A344ForumMes = meses[mes-1];
			}
			else
			{
				// Out-of-range months and year 1753 show this placeholder instead of a month name.
				A344ForumMes = "  -  ";
			}
			AssignAttri("", false, "A344ForumMes", A344ForumMes);
			// The year is cast to short, and the client copy is formatted with at most 4 digits
			// and no decimals.
			A343ForumYear = (short)(DateTimeUtil.Year( A311ForumFechaFactura));
			AssignAttri("", false, "A343ForumYear", StringUtil.LTrimStr( (decimal)(A343ForumYear), 4, 0));
			/* Using cursor T000G13 */
			pr_default.execute(11, new Object[] {A346ForumPais, A305ForumMarca});
			A345ForumMarcaName = T000G13_A345ForumMarcaName[0];
			n345ForumMarcaName = T000G13_n345ForumMarcaName[0];
			AssignAttri("", false, "A345ForumMarcaName", A345ForumMarcaName);
			// Closes cursor 11 right after the single read so it is not left open for the next
			// lookup.
			pr_default.close(11);
		}
	}

	/// <summary>
	/// Finishes a transaction level by running completion rules, marking the transaction as ended
	/// when no error occurred, and always clearing the modified flag.
	/// </summary>
	protected void EndLevel0G25( )
	{
		// Cursor 0 is closed only outside insert mode.
		if ( ! IsIns( ) )
		{
			pr_default.close(0);
		}
		// BeforeComplete0G25 can set AnyError, so the check is repeated before trnEnded is set.
		if ( AnyError == 0 )
		{
			BeforeComplete0G25( ) ;
		}
		if ( AnyError == 0 )
		{
			if ( AnyError == 0 )
			{
				ConfirmValues0G0( ) ;
			}
			trnEnded = 1;
		}
		IsModified = 0;
		// On any error the pending redirect location and user return code are cleared, so the page
		// stays where it is.
		if ( AnyError != 0 )
		{
			context.wjLoc = "";
			context.nUserReturn = 0;
		}
	}

	/// <summary>
	/// Opens cursor 12 and loads the key fields of its first row. A status of 101 leaves RcdFound25
	/// at 0, which callers read as an empty result.
	/// </summary>
	public void ScanStart0G25( )
	{
		/* Using cursor T000G14 */
		pr_default.execute(12);
		// Reset before the status check, so a failed read never leaves a stale 1 behind.
		RcdFound25 = 0;
		if ( (pr_default.getStatus(12) != 101) )
		{
			RcdFound25 = 1;
			A346ForumPais = T000G14_A346ForumPais[0];
			AssignAttri("", false, "A346ForumPais", A346ForumPais);
			A316ForumCHASIS = T000G14_A316ForumCHASIS[0];
			AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
		}
	}

	/// <summary>
	/// Reads the following row of cursor 12 into the same key fields. It relies on ScanStart0G25
	/// having opened the cursor.
	/// </summary>
	protected void ScanNext0G25( )
	{
		pr_default.readNext(12);
		RcdFound25 = 0;
		if ( (pr_default.getStatus(12) != 101) )
		{
			RcdFound25 = 1;
			A346ForumPais = T000G14_A346ForumPais[0];
			AssignAttri("", false, "A346ForumPais", A346ForumPais);
			A316ForumCHASIS = T000G14_A316ForumCHASIS[0];
			AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
		}
	}

	/// <summary>
	/// Must follow every ScanStart0G25 so cursor 12 is released.
	/// </summary>
	protected void ScanEnd0G25( )
	{
		pr_default.close(12);
	}

	/// <summary>
	/// This hook and the other rule hooks below have no body, so calling them changes nothing.
	/// EndLevel0G25 still calls BeforeComplete0G25.
	/// </summary>
	protected void AfterConfirm0G25( )
	{
		/* After Confirm Rules */
	}

	protected void BeforeInsert0G25( )
	{
		/* Before Insert Rules */
	}

	protected void BeforeUpdate0G25( )
	{
		/* Before Update Rules */
	}

	protected void BeforeDelete0G25( )
	{
		/* Before Delete Rules */
	}

	protected void BeforeComplete0G25( )
	{
		/* Before Complete Rules */
	}

	protected void BeforeValidate0G25( )
	{
	}

	/// <summary>
	/// Makes every field on the form read-only by setting its Enabled value to 0 and sending each
	/// property change to the client.
	/// </summary>
	protected void DisableAttributes0G25( )
	{
		edtForumPais_Enabled = 0;
		// The enabled flag is sent as text of up to 5 digits, here "0".
		AssignProp("", false, edtForumPais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumPais_Enabled), 5, 0), true);
		edtForumCHASIS_Enabled = 0;
		AssignProp("", false, edtForumCHASIS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumCHASIS_Enabled), 5, 0), true);
		edtForumcarga_Enabled = 0;
		AssignProp("", false, edtForumcarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumcarga_Enabled), 5, 0), true);
		edtForumCodColor_Enabled = 0;
		AssignProp("", false, edtForumCodColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumCodColor_Enabled), 5, 0), true);
		edtForumCodDealer_Enabled = 0;
		AssignProp("", false, edtForumCodDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumCodDealer_Enabled), 5, 0), true);
		edtForumCodigoModelo_Enabled = 0;
		AssignProp("", false, edtForumCodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumCodigoModelo_Enabled), 5, 0), true);
		edtForumColor_Enabled = 0;
		AssignProp("", false, edtForumColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumColor_Enabled), 5, 0), true);
		edtForumCombustible_Enabled = 0;
		AssignProp("", false, edtForumCombustible_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumCombustible_Enabled), 5, 0), true);
		edtForumComision_Enabled = 0;
		AssignProp("", false, edtForumComision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumComision_Enabled), 5, 0), true);
		edtForumConIVA_Enabled = 0;
		AssignProp("", false, edtForumConIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumConIVA_Enabled), 5, 0), true);
		edtForumDealer_Enabled = 0;
		AssignProp("", false, edtForumDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumDealer_Enabled), 5, 0), true);
		edtForumFactura_Enabled = 0;
		AssignProp("", false, edtForumFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumFactura_Enabled), 5, 0), true);
		edtForumFechaFactura_Enabled = 0;
		AssignProp("", false, edtForumFechaFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumFechaFactura_Enabled), 5, 0), true);
		edtForumFORUM_Enabled = 0;
		AssignProp("", false, edtForumFORUM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumFORUM_Enabled), 5, 0), true);
		edtForumMarca_Enabled = 0;
		AssignProp("", false, edtForumMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumMarca_Enabled), 5, 0), true);
		edtForumMarcaName_Enabled = 0;
		AssignProp("", false, edtForumMarcaName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumMarcaName_Enabled), 5, 0), true);
		edtForumMJGI_Enabled = 0;
		AssignProp("", false, edtForumMJGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumMJGI_Enabled), 5, 0), true);
		edtForumModelo_Enabled = 0;
		AssignProp("", false, edtForumModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumModelo_Enabled), 5, 0), true);
		edtForumMotor_Enabled = 0;
		AssignProp("", false, edtForumMotor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumMotor_Enabled), 5, 0), true);
		edtForumpeso_Enabled = 0;
		AssignProp("", false, edtForumpeso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumpeso_Enabled), 5, 0), true);
		edtForumRutDealer_Enabled = 0;
		AssignProp("", false, edtForumRutDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumRutDealer_Enabled), 5, 0), true);
		edtForumValorAproximado_Enabled = 0;
		AssignProp("", false, edtForumValorAproximado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumValorAproximado_Enabled), 5, 0), true);
		edtForumYear_Enabled = 0;
		AssignProp("", false, edtForumYear_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumYear_Enabled), 5, 0), true);
		edtForumMes_Enabled = 0;
		AssignProp("", false, edtForumMes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForumMes_Enabled), 5, 0), true);
	}

	/// <summary>
	/// Empty, so no level-integrity hashes are sent.
	/// </summary>
	protected void send_integrity_lvl_hashes0G25( )
	{
	}

	protected void assign_properties_default( )
	{
	}

	/// <summary>
	/// Empty, so the ConfirmValues0G0 call in EndLevel0G25 has no effect.
	/// </summary>
	protected void ConfirmValues0G0( )
	{
	}

	public override void RenderHtmlHeaders( )
	{
		GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false) ;
	}

	/// <summary>
	/// Writes the page head and the opening body and form tags, then registers the scripts and
	/// styles the page needs.
	/// </summary>
	public override void RenderHtmlOpenForm( )
	{
		context.WriteHtmlText( "<title>") ;
		context.SendWebValue( Form.Caption) ;
		context.WriteHtmlTextNl( "</title>") ;
		// The base href is written only when sDynURL is non-empty.
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		// Styles are defined before the script sources, so theme CSS is in place before later
		// markup.
		define_styles( ) ;
		MasterPageObj.master_styles() ;
		// json2.js is added only for browser types 1 or 5 whose version string is exactly "7.0".
		if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
		{
			context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
		}
		context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
		context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
		// gxcfg.js uses the cache invalidation token instead of the build number, so its URL
		// changes when that token changes.
		context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
		context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
		context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
		context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
		context.WriteHtmlText( Form.Headerrawhtml) ;
		context.CloseHtmlHeader();
		FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
		context.WriteHtmlText( "<body ") ;
		bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
		// The body starts fully transparent, and the rule is appended after the color settings.
		bodyStyle += "-moz-opacity:0;opacity:0;";
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
		{
			bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
		}
		context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
		context.skipLines(1);
		// The form posts back to forum.aspx, with autocomplete and browser validation turned off.
		context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("forum.aspx")+"\">") ;
		GxWebStd.gx_hidden_field( context, "_EventName", "");
		GxWebStd.gx_hidden_field( context, "_EventGridId", "");
		GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		// Adds a hidden, disabled, zero-height submit button inside the form.
		context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
		AssignProp("", false, "FORM", "Class", "Form", true);
		toggleJsOutput = isJsOutputEnabled( );
	}

	protected void send_integrity_footer_hashes( )
	{
		// Decrypts the GX_SESSION_ID cookie with the server key and stores the result in GXKey.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
	}

	/// <summary>
	/// Writes the Z-prefixed values, confirmation and modified flags, mode and screen indicator as
	/// hidden fields so the next postback can read them.
	/// </summary>
	protected void SendCloseFormHiddens( )
	{
		/* Send hidden variables. */
		send_integrity_footer_hashes( ) ;
		GxWebStd.gx_hidden_field( context, "Z346ForumPais", StringUtil.RTrim( Z346ForumPais));
		GxWebStd.gx_hidden_field( context, "Z316ForumCHASIS", StringUtil.RTrim( Z316ForumCHASIS));
		GxWebStd.gx_hidden_field( context, "Z324Forumcarga", StringUtil.RTrim( Z324Forumcarga));
		GxWebStd.gx_hidden_field( context, "Z314ForumCodColor", StringUtil.RTrim( Z314ForumCodColor));
		// Numeric values are written with their declared digit counts, no decimals and a comma
		// separator, then left-trimmed.
		GxWebStd.gx_hidden_field( context, "Z307ForumCodDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z307ForumCodDealer), 6, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z312ForumCodigoModelo", StringUtil.RTrim( Z312ForumCodigoModelo));
		GxWebStd.gx_hidden_field( context, "Z315ForumColor", StringUtil.RTrim( Z315ForumColor));
		GxWebStd.gx_hidden_field( context, "Z322ForumCombustible", StringUtil.RTrim( Z322ForumCombustible));
		GxWebStd.gx_hidden_field( context, "Z306ForumComision", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z306ForumComision), 8, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z320ForumConIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320ForumConIVA), 12, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z309ForumDealer", StringUtil.RTrim( Z309ForumDealer));
		GxWebStd.gx_hidden_field( context, "Z310ForumFactura", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z310ForumFactura), 10, 0, ",", "")));
		// The invoice date is written with "/" as its separator.
		GxWebStd.gx_hidden_field( context, "Z311ForumFechaFactura", context.localUtil.DToC( Z311ForumFechaFactura, 0, "/"));
		GxWebStd.gx_hidden_field( context, "Z321ForumFORUM", StringUtil.RTrim( Z321ForumFORUM));
		GxWebStd.gx_hidden_field( context, "Z318ForumMJGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318ForumMJGI), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z313ForumModelo", StringUtil.RTrim( Z313ForumModelo));
		GxWebStd.gx_hidden_field( context, "Z317ForumMotor", StringUtil.RTrim( Z317ForumMotor));
		GxWebStd.gx_hidden_field( context, "Z323Forumpeso", StringUtil.RTrim( Z323Forumpeso));
		GxWebStd.gx_hidden_field( context, "Z308ForumRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z308ForumRutDealer), 10, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z319ForumValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z319ForumValorAproximado), 12, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z305ForumMarca", StringUtil.RTrim( Z305ForumMarca));
		GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
		GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
	}

	/// <summary>
	/// Hidden values are written before the closing form tag so they post with the form. Scripts
	/// are included only after the form is closed.
	/// </summary>
	public override void RenderHtmlCloseForm( )
	{
		SendCloseFormHiddens( ) ;
		GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
		SendAjaxEncryptionKey();
		SendSecurityToken(sPrefix);
		SendComponentObjects();
		SendServerCommands();
		SendState();
		context.WriteHtmlTextNl( "</form>") ;
		include_jscripts( ) ;
	}

	/// <summary>
	/// Runs standalone startup, then returns 1 for an Ajax call and 0 otherwise.
	/// </summary>
	public override short ExecuteStartEvent( )
	{
		standaloneStartup( ) ;
		gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
		return gxajaxcallmode ;
	}

	public override void RenderHtmlContent( )
	{
		context.WriteHtmlText( "<div") ;
		// When Form.Class is blank the container class becomes "Form-fx"; otherwise the custom
		// class gets the "-fx" suffix.
		GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
		context.WriteHtmlText( ">") ;
		Draw();
		context.WriteHtmlText( "</div>") ;
	}

	public override void DispatchEvents( )
	{
		Process( ) ;
	}

	/// <summary>
	/// Always true, which matches the data-HasEnter attribute written on the body.
	/// </summary>
	public override bool HasEnterEvent( )
	{
		return true ;
	}

	public override GXWebForm GetForm( )
	{
		return Form ;
	}

	public override String GetSelfLink( )
	{
		return formatLink("forum.aspx");
	}

	public override String GetPgmname( )
	{
		return "Forum" ;
	}

	public override String GetPgmdesc( )
	{
		return "Forum" ;
	}

	/// <summary>
	/// Resets each non-key field to empty, zero or DateTime.MinValue and pushes the new values to
	/// the client. It also clears the matching Z-prefixed values, so the hidden fields sent later
	/// carry no earlier record.
	/// </summary>
	protected void InitializeNonKey0G25( )
	{
		A343ForumYear = 0;
		AssignAttri("", false, "A343ForumYear", StringUtil.LTrimStr( (decimal)(A343ForumYear), 4, 0));
		A344ForumMes = "";
		AssignAttri("", false, "A344ForumMes", A344ForumMes);
		A324Forumcarga = "";
		AssignAttri("", false, "A324Forumcarga", A324Forumcarga);
		A314ForumCodColor = "";
		AssignAttri("", false, "A314ForumCodColor", A314ForumCodColor);
		A307ForumCodDealer = 0;
		AssignAttri("", false, "A307ForumCodDealer", StringUtil.LTrimStr( (decimal)(A307ForumCodDealer), 6, 0));
		A312ForumCodigoModelo = "";
		AssignAttri("", false, "A312ForumCodigoModelo", A312ForumCodigoModelo);
		A315ForumColor = "";
		AssignAttri("", false, "A315ForumColor", A315ForumColor);
		A322ForumCombustible = "";
		AssignAttri("", false, "A322ForumCombustible", A322ForumCombustible);
		A306ForumComision = 0;
		AssignAttri("", false, "A306ForumComision", StringUtil.LTrimStr( (decimal)(A306ForumComision), 8, 0));
		A320ForumConIVA = 0;
		AssignAttri("", false, "A320ForumConIVA", StringUtil.LTrimStr( (decimal)(A320ForumConIVA), 12, 0));
		A309ForumDealer = "";
		AssignAttri("", false, "A309ForumDealer", A309ForumDealer);
		A310ForumFactura = 0;
		AssignAttri("", false, "A310ForumFactura", StringUtil.LTrimStr( (decimal)(A310ForumFactura), 10, 0));
		// The date is sent to the client in the "99/99/9999" picture.
		A311ForumFechaFactura = DateTime.MinValue;
		AssignAttri("", false, "A311ForumFechaFactura", context.localUtil.Format(A311ForumFechaFactura, "99/99/9999"));
		A321ForumFORUM = "";
		AssignAttri("", false, "A321ForumFORUM", A321ForumFORUM);
		A305ForumMarca = "";
		AssignAttri("", false, "A305ForumMarca", A305ForumMarca);
		A345ForumMarcaName = "";
		// The brand name is also marked as not null, to match the flag set by the cursor lookup.
		n345ForumMarcaName = false;
		AssignAttri("", false, "A345ForumMarcaName", A345ForumMarcaName);
		A318ForumMJGI = 0;
		AssignAttri("", false, "A318ForumMJGI", StringUtil.LTrimStr( (decimal)(A318ForumMJGI), 4, 0));
		A313ForumModelo = "";
		AssignAttri("", false, "A313ForumModelo", A313ForumModelo);
		A317ForumMotor = "";
		AssignAttri("", false, "A317ForumMotor", A317ForumMotor);
		A323Forumpeso = "";
		AssignAttri("", false, "A323Forumpeso", A323Forumpeso);
		A308ForumRutDealer = 0;
		AssignAttri("", false, "A308ForumRutDealer", StringUtil.LTrimStr( (decimal)(A308ForumRutDealer), 10, 0));
		A319ForumValorAproximado = 0;
		AssignAttri("", false, "A319ForumValorAproximado", StringUtil.LTrimStr( (decimal)(A319ForumValorAproximado), 12, 0));
		Z324Forumcarga = "";
		Z314ForumCodColor = "";
		Z307ForumCodDealer = 0;
		Z312ForumCodigoModelo = "";
		Z315ForumColor = "";
		Z322ForumCombustible = "";
		Z306ForumComision = 0;
		Z320ForumConIVA = 0;
		Z309ForumDealer = "";
		Z310ForumFactura = 0;
		Z311ForumFechaFactura = DateTime.MinValue;
		Z321ForumFORUM = "";
		Z318ForumMJGI = 0;
		Z313ForumModelo = "";
		Z317ForumMotor = "";
		Z323Forumpeso = "";
		Z308ForumRutDealer = 0;
		Z319ForumValorAproximado = 0;
		Z305ForumMarca = "";
	}

	/// <summary>
	/// Prepares a blank record: the country key defaults to "CL", the chassis key is emptied, and
	/// then all other fields are reset.
	/// </summary>
	protected void InitAll0G25( )
	{
		A346ForumPais = "CL";
		AssignAttri("", false, "A346ForumPais", A346ForumPais);
		A316ForumCHASIS = "";
		AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
		InitializeNonKey0G25( ) ;
	}

	protected void StandaloneModalInsert( )
	{
	}

	/// <summary>
	/// Adds the calendar stylesheet and the theme stylesheet, then registers each script listed on
	/// the form.
	/// </summary>
	protected void define_styles( )
	{
		AddStyleSheetFile("calendar-system.css", "", false);
		AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		idxLst = 1;
		// Jscriptsrc is indexed from 1 up to and including its Count. An empty list adds nothing.
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122217204090", true, true);
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Adds the message script and the page's own script. RenderHtmlCloseForm calls this after the
	/// form is closed.
	/// </summary>
	protected void include_jscripts( )
	{
		context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
		context.AddJavascriptSource("forum.js", "?2025122217204090", false, true);
	}

}

}
