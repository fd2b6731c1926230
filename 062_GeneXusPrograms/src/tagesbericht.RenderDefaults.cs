/*
 * Renders the closing part and body of a web form for one daily report record, and resets that
 * record's attribute fields to empty defaults. RenderHtmlCloseForm writes the hidden fields from
 * SendCloseFormHiddens, which carry the Z-prefixed saved values, the confirmation flags and the
 * mode. It then writes the security, component, command and state data, closes the form tag and
 * adds the page scripts. RenderHtmlContent wraps the output of Draw in a body div whose class is
 * taken from the form. InitAll1F81 sets four attributes and then calls InitializeNonKey1F81, which
 * empties every other attribute, its null flag and its saved Z copy.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class tagesbericht : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs standaloneStartup first, then stores 1 in gxajaxcallmode for an Ajax request and 0
		/// otherwise, and returns that same value.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Everything that must sit inside the form is written before the closing tag: saved
		/// values, focus control, encryption key, security token, component objects, server
		/// commands and state. Only include_jscripts comes after the tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			// The security token is sent with sPrefix cast to string as its prefix.
			SendSecurityToken((string)(sPrefix));
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Writes the integrity footer hashes first, then one hidden field per saved Z value, then
		/// IsConfirmed, IsModified, the mode and Gx_BScreen. Strings are right-trimmed. Numbers go
		/// through NToC with the shown length and zero decimals, then LTrim strips any leading
		/// padding, so a Z753TB_VK_AKT_TAG of 42 is sent as "42".
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			/* Send saved values. */
			GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
			// Dates are written with DToC using "/" as separator; the three date fields here all
			// follow this form.
			GxWebStd.gx_hidden_field( context, "Z749TB_DATUM", context.localUtil.DToC( Z749TB_DATUM, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z750TB_FABRIKAT", StringUtil.RTrim( Z750TB_FABRIKAT));
			GxWebStd.gx_hidden_field( context, "Z751TB_KOMMNR", StringUtil.RTrim( Z751TB_KOMMNR));
			GxWebStd.gx_hidden_field( context, "Z752TB_KOMMJAHR", StringUtil.RTrim( Z752TB_KOMMJAHR));
			GxWebStd.gx_hidden_field( context, "Z753TB_VK_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753TB_VK_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z754TB_TSA_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z754TB_TSA_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z755TB_TSD_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z755TB_TSD_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z756TB_RNG_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z756TB_RNG_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z757TB_RNB_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z757TB_RNB_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z758TB_AAK_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z758TB_AAK_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z759TB_ZUL_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z759TB_ZUL_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z760TB_FZGFGNR", StringUtil.RTrim( Z760TB_FZGFGNR));
			GxWebStd.gx_hidden_field( context, "Z761TB_STASTAT", StringUtil.RTrim( Z761TB_STASTAT));
			GxWebStd.gx_hidden_field( context, "Z762TB_FARTART", StringUtil.RTrim( Z762TB_FARTART));
			GxWebStd.gx_hidden_field( context, "Z763TB_FZGGIWE", context.localUtil.DToC( Z763TB_FZGGIWE, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z764TB_FZGSTGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z764TB_FZGSTGI), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z765TB_FHDZUST", context.localUtil.DToC( Z765TB_FHDZUST, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z766TB_FZGSTHDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z766TB_FZGSTHDL), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z767TB_TBFTZL", StringUtil.RTrim( Z767TB_TBFTZL));
			GxWebStd.gx_hidden_field( context, "Z768TB_VRKVRKZ", StringUtil.RTrim( Z768TB_VRKVRKZ));
			// Z769TB_HDLHDL and Z782TB_WSTWST use length 5, and Z776TB_TREIBKEY length 3, where
			// the other numeric fields use length 7.
			GxWebStd.gx_hidden_field( context, "Z769TB_HDLHDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z769TB_HDLHDL), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z770TB_BGRPHGRP", StringUtil.RTrim( Z770TB_BGRPHGRP));
			GxWebStd.gx_hidden_field( context, "Z771TB_MODMODI", StringUtil.RTrim( Z771TB_MODMODI));
			GxWebStd.gx_hidden_field( context, "Z772TB_MGTMG", StringUtil.RTrim( Z772TB_MGTMG));
			GxWebStd.gx_hidden_field( context, "Z773TB_ZMGMG", StringUtil.RTrim( Z773TB_ZMGMG));
			GxWebStd.gx_hidden_field( context, "Z774TB_KMGMG", StringUtil.RTrim( Z774TB_KMGMG));
			GxWebStd.gx_hidden_field( context, "Z775TB_AUVAUV", StringUtil.RTrim( Z775TB_AUVAUV));
			GxWebStd.gx_hidden_field( context, "Z776TB_TREIBKEY", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z776TB_TREIBKEY), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z777TB_GETART", StringUtil.RTrim( Z777TB_GETART));
			GxWebStd.gx_hidden_field( context, "Z778TB_ANTANTR", StringUtil.RTrim( Z778TB_ANTANTR));
			GxWebStd.gx_hidden_field( context, "Z779TB_FZAMODJ", StringUtil.RTrim( Z779TB_FZAMODJ));
			GxWebStd.gx_hidden_field( context, "Z780TB_MODMTYP", StringUtil.RTrim( Z780TB_MODMTYP));
			GxWebStd.gx_hidden_field( context, "Z781TB_VKHDL_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z781TB_VKHDL_AKT_TAG), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z782TB_WSTWST", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z782TB_WSTWST), 5, 0, ",", "")));
			// The two flags are formatted with length 4, and Gx_BScreen below with length 1.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		}

		/// <summary>
		/// The div class is "gx-ct-body" followed by the form's class with "-fx" appended. When
		/// Form.Class is empty after right-trimming, "Form" is used instead, giving "gx-ct-body
		/// Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0 ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// All event handling for the page is delegated to Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process();
		}

		/// <summary>
		/// This page always reports that it has an enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// formatLink builds the page's own address from the fixed page name.
			return formatLink("tagesbericht.aspx") ;
		}

		/// <summary>
		/// GetPgmname returns the short program name, and GetPgmdesc returns the readable
		/// description "Tages Bericht".
		/// </summary>
		public override string GetPgmname( )
		{
			return "TagesBericht" ;
		}

		public override string GetPgmdesc( )
		{
			return "Tages Bericht" ;
		}

		/// <summary>
		/// Each non-key attribute follows the same steps. Its empty value is set (empty string, 0
		/// or DateTime.MinValue) and its null flag is cleared. The value is passed to AssignAttri,
		/// and the null flag is then recomputed from it. Because the value was just emptied, every
		/// n flag ends up true.
		/// </summary>
		protected void InitializeNonKey1F81( )
		{
			A752TB_KOMMJAHR = "";
			n752TB_KOMMJAHR = false;
			// String values are passed to AssignAttri as they stand; the numeric ones below are
			// converted with LTrimStr using the field length and zero decimals.
			AssignAttri("", false, "A752TB_KOMMJAHR", A752TB_KOMMJAHR);
			// A string counts as null when it is empty after right-trimming, so text made only of
			// spaces is flagged null too.
			n752TB_KOMMJAHR = (String.IsNullOrEmpty(StringUtil.RTrim( A752TB_KOMMJAHR)) ? true : false);
			A753TB_VK_AKT_TAG = 0;
			n753TB_VK_AKT_TAG = false;
			AssignAttri("", false, "A753TB_VK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A753TB_VK_AKT_TAG), 7, 0));
			// For numbers, zero counts as null, so a stored 0 and a missing value get the same
			// flag.
			n753TB_VK_AKT_TAG = ((0==A753TB_VK_AKT_TAG) ? true : false);
			A754TB_TSA_AKT_TAG = 0;
			n754TB_TSA_AKT_TAG = false;
			AssignAttri("", false, "A754TB_TSA_AKT_TAG", StringUtil.LTrimStr( (decimal)(A754TB_TSA_AKT_TAG), 7, 0));
			n754TB_TSA_AKT_TAG = ((0==A754TB_TSA_AKT_TAG) ? true : false);
			A755TB_TSD_AKT_TAG = 0;
			n755TB_TSD_AKT_TAG = false;
			AssignAttri("", false, "A755TB_TSD_AKT_TAG", StringUtil.LTrimStr( (decimal)(A755TB_TSD_AKT_TAG), 7, 0));
			n755TB_TSD_AKT_TAG = ((0==A755TB_TSD_AKT_TAG) ? true : false);
			A756TB_RNG_AKT_TAG = 0;
			n756TB_RNG_AKT_TAG = false;
			AssignAttri("", false, "A756TB_RNG_AKT_TAG", StringUtil.LTrimStr( (decimal)(A756TB_RNG_AKT_TAG), 7, 0));
			n756TB_RNG_AKT_TAG = ((0==A756TB_RNG_AKT_TAG) ? true : false);
			A757TB_RNB_AKT_TAG = 0;
			n757TB_RNB_AKT_TAG = false;
			AssignAttri("", false, "A757TB_RNB_AKT_TAG", StringUtil.LTrimStr( (decimal)(A757TB_RNB_AKT_TAG), 7, 0));
			n757TB_RNB_AKT_TAG = ((0==A757TB_RNB_AKT_TAG) ? true : false);
			A758TB_AAK_AKT_TAG = 0;
			n758TB_AAK_AKT_TAG = false;
			AssignAttri("", false, "A758TB_AAK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A758TB_AAK_AKT_TAG), 7, 0));
			n758TB_AAK_AKT_TAG = ((0==A758TB_AAK_AKT_TAG) ? true : false);
			A759TB_ZUL_AKT_TAG = 0;
			n759TB_ZUL_AKT_TAG = false;
			AssignAttri("", false, "A759TB_ZUL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0));
			n759TB_ZUL_AKT_TAG = ((0==A759TB_ZUL_AKT_TAG) ? true : false);
			A760TB_FZGFGNR = "";
			n760TB_FZGFGNR = false;
			AssignAttri("", false, "A760TB_FZGFGNR", A760TB_FZGFGNR);
			n760TB_FZGFGNR = (String.IsNullOrEmpty(StringUtil.RTrim( A760TB_FZGFGNR)) ? true : false);
			A761TB_STASTAT = "";
			n761TB_STASTAT = false;
			AssignAttri("", false, "A761TB_STASTAT", A761TB_STASTAT);
			n761TB_STASTAT = (String.IsNullOrEmpty(StringUtil.RTrim( A761TB_STASTAT)) ? true : false);
			A762TB_FARTART = "";
			n762TB_FARTART = false;
			AssignAttri("", false, "A762TB_FARTART", A762TB_FARTART);
			n762TB_FARTART = (String.IsNullOrEmpty(StringUtil.RTrim( A762TB_FARTART)) ? true : false);
			A763TB_FZGGIWE = DateTime.MinValue;
			n763TB_FZGGIWE = false;
			// Dates are passed formatted with the 99/99/99 picture, and DateTime.MinValue counts
			// as null on the next line.
			AssignAttri("", false, "A763TB_FZGGIWE", context.localUtil.Format(A763TB_FZGGIWE, "99/99/99"));
			n763TB_FZGGIWE = ((DateTime.MinValue==A763TB_FZGGIWE) ? true : false);
			A764TB_FZGSTGI = 0;
			n764TB_FZGSTGI = false;
			AssignAttri("", false, "A764TB_FZGSTGI", StringUtil.LTrimStr( (decimal)(A764TB_FZGSTGI), 7, 0));
			n764TB_FZGSTGI = ((0==A764TB_FZGSTGI) ? true : false);
			A765TB_FHDZUST = DateTime.MinValue;
			n765TB_FHDZUST = false;
			AssignAttri("", false, "A765TB_FHDZUST", context.localUtil.Format(A765TB_FHDZUST, "99/99/99"));
			n765TB_FHDZUST = ((DateTime.MinValue==A765TB_FHDZUST) ? true : false);
			A766TB_FZGSTHDL = 0;
			n766TB_FZGSTHDL = false;
			AssignAttri("", false, "A766TB_FZGSTHDL", StringUtil.LTrimStr( (decimal)(A766TB_FZGSTHDL), 7, 0));
			n766TB_FZGSTHDL = ((0==A766TB_FZGSTHDL) ? true : false);
			A767TB_TBFTZL = "";
			n767TB_TBFTZL = false;
			AssignAttri("", false, "A767TB_TBFTZL", A767TB_TBFTZL);
			n767TB_TBFTZL = (String.IsNullOrEmpty(StringUtil.RTrim( A767TB_TBFTZL)) ? true : false);
			A768TB_VRKVRKZ = "";
			n768TB_VRKVRKZ = false;
			AssignAttri("", false, "A768TB_VRKVRKZ", A768TB_VRKVRKZ);
			n768TB_VRKVRKZ = (String.IsNullOrEmpty(StringUtil.RTrim( A768TB_VRKVRKZ)) ? true : false);
			A769TB_HDLHDL = 0;
			n769TB_HDLHDL = false;
			AssignAttri("", false, "A769TB_HDLHDL", StringUtil.LTrimStr( (decimal)(A769TB_HDLHDL), 5, 0));
			n769TB_HDLHDL = ((0==A769TB_HDLHDL) ? true : false);
			A770TB_BGRPHGRP = "";
			n770TB_BGRPHGRP = false;
			AssignAttri("", false, "A770TB_BGRPHGRP", A770TB_BGRPHGRP);
			n770TB_BGRPHGRP = (String.IsNullOrEmpty(StringUtil.RTrim( A770TB_BGRPHGRP)) ? true : false);
			A771TB_MODMODI = "";
			n771TB_MODMODI = false;
			AssignAttri("", false, "A771TB_MODMODI", A771TB_MODMODI);
			n771TB_MODMODI = (String.IsNullOrEmpty(StringUtil.RTrim( A771TB_MODMODI)) ? true : false);
			A772TB_MGTMG = "";
			n772TB_MGTMG = false;
			AssignAttri("", false, "A772TB_MGTMG", A772TB_MGTMG);
			n772TB_MGTMG = (String.IsNullOrEmpty(StringUtil.RTrim( A772TB_MGTMG)) ? true : false);
			A773TB_ZMGMG = "";
			n773TB_ZMGMG = false;
			AssignAttri("", false, "A773TB_ZMGMG", A773TB_ZMGMG);
			n773TB_ZMGMG = (String.IsNullOrEmpty(StringUtil.RTrim( A773TB_ZMGMG)) ? true : false);
			A774TB_KMGMG = "";
			n774TB_KMGMG = false;
			AssignAttri("", false, "A774TB_KMGMG", A774TB_KMGMG);
			n774TB_KMGMG = (String.IsNullOrEmpty(StringUtil.RTrim( A774TB_KMGMG)) ? true : false);
			A775TB_AUVAUV = "";
			n775TB_AUVAUV = false;
			AssignAttri("", false, "A775TB_AUVAUV", A775TB_AUVAUV);
			n775TB_AUVAUV = (String.IsNullOrEmpty(StringUtil.RTrim( A775TB_AUVAUV)) ? true : false);
			A776TB_TREIBKEY = 0;
			n776TB_TREIBKEY = false;
			// A776TB_TREIBKEY is formatted with length 3, matching the length SendCloseFormHiddens
			// uses for its Z copy.
			AssignAttri("", false, "A776TB_TREIBKEY", StringUtil.LTrimStr( (decimal)(A776TB_TREIBKEY), 3, 0));
			n776TB_TREIBKEY = ((0==A776TB_TREIBKEY) ? true : false);
			A777TB_GETART = "";
			n777TB_GETART = false;
			AssignAttri("", false, "A777TB_GETART", A777TB_GETART);
			n777TB_GETART = (String.IsNullOrEmpty(StringUtil.RTrim( A777TB_GETART)) ? true : false);
			A778TB_ANTANTR = "";
			n778TB_ANTANTR = false;
			AssignAttri("", false, "A778TB_ANTANTR", A778TB_ANTANTR);
			n778TB_ANTANTR = (String.IsNullOrEmpty(StringUtil.RTrim( A778TB_ANTANTR)) ? true : false);
			A779TB_FZAMODJ = "";
			n779TB_FZAMODJ = false;
			AssignAttri("", false, "A779TB_FZAMODJ", A779TB_FZAMODJ);
			n779TB_FZAMODJ = (String.IsNullOrEmpty(StringUtil.RTrim( A779TB_FZAMODJ)) ? true : false);
			A780TB_MODMTYP = "";
			n780TB_MODMTYP = false;
			AssignAttri("", false, "A780TB_MODMTYP", A780TB_MODMTYP);
			n780TB_MODMTYP = (String.IsNullOrEmpty(StringUtil.RTrim( A780TB_MODMTYP)) ? true : false);
			A781TB_VKHDL_AKT_TAG = 0;
			n781TB_VKHDL_AKT_TAG = false;
			AssignAttri("", false, "A781TB_VKHDL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0));
			n781TB_VKHDL_AKT_TAG = ((0==A781TB_VKHDL_AKT_TAG) ? true : false);
			A782TB_WSTWST = 0;
			n782TB_WSTWST = false;
			AssignAttri("", false, "A782TB_WSTWST", StringUtil.LTrimStr( (decimal)(A782TB_WSTWST), 5, 0));
			n782TB_WSTWST = ((0==A782TB_WSTWST) ? true : false);
			// The saved Z copies are reset to the same empty values as their attributes, so the
			// values SendCloseFormHiddens writes later match the cleared record. The four
			// attributes set in InitAll1F81 keep their Z copies.
			Z752TB_KOMMJAHR = "";
			Z753TB_VK_AKT_TAG = 0;
			Z754TB_TSA_AKT_TAG = 0;
			Z755TB_TSD_AKT_TAG = 0;
			Z756TB_RNG_AKT_TAG = 0;
			Z757TB_RNB_AKT_TAG = 0;
			Z758TB_AAK_AKT_TAG = 0;
			Z759TB_ZUL_AKT_TAG = 0;
			Z760TB_FZGFGNR = "";
			Z761TB_STASTAT = "";
			Z762TB_FARTART = "";
			Z763TB_FZGGIWE = DateTime.MinValue;
			Z764TB_FZGSTGI = 0;
			Z765TB_FHDZUST = DateTime.MinValue;
			Z766TB_FZGSTHDL = 0;
			Z767TB_TBFTZL = "";
			Z768TB_VRKVRKZ = "";
			Z769TB_HDLHDL = 0;
			Z770TB_BGRPHGRP = "";
			Z771TB_MODMODI = "";
			Z772TB_MGTMG = "";
			Z773TB_ZMGMG = "";
			Z774TB_KMGMG = "";
			Z775TB_AUVAUV = "";
			Z776TB_TREIBKEY = 0;
			Z777TB_GETART = "";
			Z778TB_ANTANTR = "";
			Z779TB_FZAMODJ = "";
			Z780TB_MODMTYP = "";
			Z781TB_VKHDL_AKT_TAG = 0;
			Z782TB_WSTWST = 0;
		}

		/// <summary>
		/// Sets tbCountry to "CL", the date to DateTime.MinValue and the two remaining strings to
		/// empty, sending each through AssignAttri, before clearing all other attributes. Null
		/// flags and Z copies of these four are left unchanged.
		/// </summary>
		protected void InitAll1F81( )
		{
			A179tbCountry = "CL";
			AssignAttri("", false, "A179tbCountry", A179tbCountry);
			A749TB_DATUM = DateTime.MinValue;
			AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
			A750TB_FABRIKAT = "";
			AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
			A751TB_KOMMNR = "";
			AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
			InitializeNonKey1F81( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		#pragma warning disable 162
		/// <summary>
		/// Registers the calendar style sheet and the current theme's style sheet, using a cache
		/// invalidation token as its query, then adds every script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// The index starts at 1 and runs up to Count inclusive, so items 1 through Count are
			// read; an empty list adds nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each listed script is right-trimmed and added with the same fixed query suffix.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122217215836", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the messages script with the cache invalidation token as query, and the page's own
		/// script with a fixed suffix.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tagesbericht.js", "?2025122217215837", false, true);
		}

		#pragma warning restore 162
	}
}
