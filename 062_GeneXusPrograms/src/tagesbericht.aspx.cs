/*
 * Part of a web form that edits records of one table: it names every screen control, sets their
 * default look, answers mode questions and re-validates the screen when key fields change.
 * initialize_properties calls init_default_properties first, then sets the caption, theme and
 * visible or enabled flags that rendering reads. Valid_Tbcountry and AfterKeyLoadScreen share
 * cursor 12 of pr_default; each executes it with A179tbCountry and closes it before returning, so
 * it can be run again. Valid_Tb_kommnr runs AfterKeyLoadScreen, draws the form, and then sends
 * every A attribute, Gx_mode and each Z-prefixed counterpart back to the client.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class tagesbericht : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Initialize Default Properties
		/// </summary>
		protected void init_default_properties( )
		{
			// Each control gets a fixed upper-case internal name. Label controls take a TEXTBLOCK
			// prefix, and edit controls use the bare attribute name. Later code uses these names
			// for focus, such as edttbCountry_Internalname, and for property pushes such as
			// imgBtn_delete2_Internalname. Renaming a value here changes the client ID that all of
			// those calls target.
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			// Toolbar containers follow the image buttons. Each button has a matching _SEPARATOR
			// name with its own visibility flag.
			divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
			edttbCountry_Internalname = "TBCOUNTRY";
			lblTextblocktb_datum_Internalname = "TEXTBLOCKTB_DATUM";
			edtTB_DATUM_Internalname = "TB_DATUM";
			lblTextblocktb_fabrikat_Internalname = "TEXTBLOCKTB_FABRIKAT";
			edtTB_FABRIKAT_Internalname = "TB_FABRIKAT";
			lblTextblocktb_kommnr_Internalname = "TEXTBLOCKTB_KOMMNR";
			edtTB_KOMMNR_Internalname = "TB_KOMMNR";
			lblTextblocktb_kommjahr_Internalname = "TEXTBLOCKTB_KOMMJAHR";
			edtTB_KOMMJAHR_Internalname = "TB_KOMMJAHR";
			lblTextblocktb_vk_akt_tag_Internalname = "TEXTBLOCKTB_VK_AKT_TAG";
			edtTB_VK_AKT_TAG_Internalname = "TB_VK_AKT_TAG";
			lblTextblocktb_tsa_akt_tag_Internalname = "TEXTBLOCKTB_TSA_AKT_TAG";
			edtTB_TSA_AKT_TAG_Internalname = "TB_TSA_AKT_TAG";
			lblTextblocktb_tsd_akt_tag_Internalname = "TEXTBLOCKTB_TSD_AKT_TAG";
			edtTB_TSD_AKT_TAG_Internalname = "TB_TSD_AKT_TAG";
			lblTextblocktb_rng_akt_tag_Internalname = "TEXTBLOCKTB_RNG_AKT_TAG";
			edtTB_RNG_AKT_TAG_Internalname = "TB_RNG_AKT_TAG";
			lblTextblocktb_rnb_akt_tag_Internalname = "TEXTBLOCKTB_RNB_AKT_TAG";
			edtTB_RNB_AKT_TAG_Internalname = "TB_RNB_AKT_TAG";
			lblTextblocktb_aak_akt_tag_Internalname = "TEXTBLOCKTB_AAK_AKT_TAG";
			edtTB_AAK_AKT_TAG_Internalname = "TB_AAK_AKT_TAG";
			lblTextblocktb_zul_akt_tag_Internalname = "TEXTBLOCKTB_ZUL_AKT_TAG";
			edtTB_ZUL_AKT_TAG_Internalname = "TB_ZUL_AKT_TAG";
			lblTextblocktb_fzgfgnr_Internalname = "TEXTBLOCKTB_FZGFGNR";
			edtTB_FZGFGNR_Internalname = "TB_FZGFGNR";
			lblTextblocktb_stastat_Internalname = "TEXTBLOCKTB_STASTAT";
			edtTB_STASTAT_Internalname = "TB_STASTAT";
			lblTextblocktb_fartart_Internalname = "TEXTBLOCKTB_FARTART";
			edtTB_FARTART_Internalname = "TB_FARTART";
			lblTextblocktb_fzggiwe_Internalname = "TEXTBLOCKTB_FZGGIWE";
			edtTB_FZGGIWE_Internalname = "TB_FZGGIWE";
			lblTextblocktb_fzgstgi_Internalname = "TEXTBLOCKTB_FZGSTGI";
			edtTB_FZGSTGI_Internalname = "TB_FZGSTGI";
			lblTextblocktb_fhdzust_Internalname = "TEXTBLOCKTB_FHDZUST";
			edtTB_FHDZUST_Internalname = "TB_FHDZUST";
			lblTextblocktb_fzgsthdl_Internalname = "TEXTBLOCKTB_FZGSTHDL";
			edtTB_FZGSTHDL_Internalname = "TB_FZGSTHDL";
			lblTextblocktb_tbftzl_Internalname = "TEXTBLOCKTB_TBFTZL";
			edtTB_TBFTZL_Internalname = "TB_TBFTZL";
			lblTextblocktb_vrkvrkz_Internalname = "TEXTBLOCKTB_VRKVRKZ";
			edtTB_VRKVRKZ_Internalname = "TB_VRKVRKZ";
			lblTextblocktb_hdlhdl_Internalname = "TEXTBLOCKTB_HDLHDL";
			edtTB_HDLHDL_Internalname = "TB_HDLHDL";
			lblTextblocktb_bgrphgrp_Internalname = "TEXTBLOCKTB_BGRPHGRP";
			edtTB_BGRPHGRP_Internalname = "TB_BGRPHGRP";
			lblTextblocktb_modmodi_Internalname = "TEXTBLOCKTB_MODMODI";
			edtTB_MODMODI_Internalname = "TB_MODMODI";
			lblTextblocktb_mgtmg_Internalname = "TEXTBLOCKTB_MGTMG";
			edtTB_MGTMG_Internalname = "TB_MGTMG";
			lblTextblocktb_zmgmg_Internalname = "TEXTBLOCKTB_ZMGMG";
			edtTB_ZMGMG_Internalname = "TB_ZMGMG";
			lblTextblocktb_kmgmg_Internalname = "TEXTBLOCKTB_KMGMG";
			edtTB_KMGMG_Internalname = "TB_KMGMG";
			lblTextblocktb_auvauv_Internalname = "TEXTBLOCKTB_AUVAUV";
			edtTB_AUVAUV_Internalname = "TB_AUVAUV";
			lblTextblocktb_treibkey_Internalname = "TEXTBLOCKTB_TREIBKEY";
			edtTB_TREIBKEY_Internalname = "TB_TREIBKEY";
			lblTextblocktb_getart_Internalname = "TEXTBLOCKTB_GETART";
			edtTB_GETART_Internalname = "TB_GETART";
			lblTextblocktb_antantr_Internalname = "TEXTBLOCKTB_ANTANTR";
			edtTB_ANTANTR_Internalname = "TB_ANTANTR";
			lblTextblocktb_fzamodj_Internalname = "TEXTBLOCKTB_FZAMODJ";
			edtTB_FZAMODJ_Internalname = "TB_FZAMODJ";
			lblTextblocktb_modmtyp_Internalname = "TEXTBLOCKTB_MODMTYP";
			edtTB_MODMTYP_Internalname = "TB_MODMTYP";
			lblTextblocktb_vkhdl_akt_tag_Internalname = "TEXTBLOCKTB_VKHDL_AKT_TAG";
			edtTB_VKHDL_AKT_TAG_Internalname = "TB_VKHDL_AKT_TAG";
			lblTextblocktb_wstwst_Internalname = "TEXTBLOCKTB_WSTWST";
			edtTB_WSTWST_Internalname = "TB_WSTWST";
			// The three text buttons BTN_ENTER, BTN_CANCEL and BTN_DELETE are distinct from the
			// image buttons BTN_ENTER2, BTN_CANCEL2 and BTN_DELETE2 named above. Each set has its
			// own visibility fields.
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			// The form itself is named last, after all of its child tables and groups have
			// internal names.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the start state of the form. It first calls init_default_properties so every
		/// internal name is assigned, and then sets caption, colours and the visible and enabled
		/// flags.
		/// </summary>
		public override void initialize_properties( )
		{
			// The theme is set before anything else so that the controls configured below render
			// under it.
			context.SetDefaultTheme("MACOCSS");
			init_default_properties( );
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0x0FFFFFF);
			Form.Caption = "Tages Bericht";
			// The flags use 1 for visible or enabled. All three text buttons start visible here,
			// and any later change has to set these same fields.
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			// Each edit control starts with an empty Jsonclick string and Enabled = 1, so every
			// field is editable until other logic turns it off.
			edtTB_WSTWST_Jsonclick = "";
			edtTB_WSTWST_Enabled = 1;
			edtTB_VKHDL_AKT_TAG_Jsonclick = "";
			edtTB_VKHDL_AKT_TAG_Enabled = 1;
			edtTB_MODMTYP_Jsonclick = "";
			edtTB_MODMTYP_Enabled = 1;
			edtTB_FZAMODJ_Jsonclick = "";
			edtTB_FZAMODJ_Enabled = 1;
			edtTB_ANTANTR_Jsonclick = "";
			edtTB_ANTANTR_Enabled = 1;
			edtTB_GETART_Jsonclick = "";
			edtTB_GETART_Enabled = 1;
			edtTB_TREIBKEY_Jsonclick = "";
			edtTB_TREIBKEY_Enabled = 1;
			edtTB_AUVAUV_Jsonclick = "";
			edtTB_AUVAUV_Enabled = 1;
			edtTB_KMGMG_Jsonclick = "";
			edtTB_KMGMG_Enabled = 1;
			edtTB_ZMGMG_Jsonclick = "";
			edtTB_ZMGMG_Enabled = 1;
			edtTB_MGTMG_Jsonclick = "";
			edtTB_MGTMG_Enabled = 1;
			edtTB_MODMODI_Jsonclick = "";
			edtTB_MODMODI_Enabled = 1;
			edtTB_BGRPHGRP_Jsonclick = "";
			edtTB_BGRPHGRP_Enabled = 1;
			edtTB_HDLHDL_Jsonclick = "";
			edtTB_HDLHDL_Enabled = 1;
			edtTB_VRKVRKZ_Jsonclick = "";
			edtTB_VRKVRKZ_Enabled = 1;
			edtTB_TBFTZL_Jsonclick = "";
			edtTB_TBFTZL_Enabled = 1;
			edtTB_FZGSTHDL_Jsonclick = "";
			edtTB_FZGSTHDL_Enabled = 1;
			edtTB_FHDZUST_Jsonclick = "";
			edtTB_FHDZUST_Enabled = 1;
			edtTB_FZGSTGI_Jsonclick = "";
			edtTB_FZGSTGI_Enabled = 1;
			edtTB_FZGGIWE_Jsonclick = "";
			edtTB_FZGGIWE_Enabled = 1;
			edtTB_FARTART_Jsonclick = "";
			edtTB_FARTART_Enabled = 1;
			edtTB_STASTAT_Jsonclick = "";
			edtTB_STASTAT_Enabled = 1;
			edtTB_FZGFGNR_Jsonclick = "";
			edtTB_FZGFGNR_Enabled = 1;
			edtTB_ZUL_AKT_TAG_Jsonclick = "";
			edtTB_ZUL_AKT_TAG_Enabled = 1;
			edtTB_AAK_AKT_TAG_Jsonclick = "";
			edtTB_AAK_AKT_TAG_Enabled = 1;
			edtTB_RNB_AKT_TAG_Jsonclick = "";
			edtTB_RNB_AKT_TAG_Enabled = 1;
			edtTB_RNG_AKT_TAG_Jsonclick = "";
			edtTB_RNG_AKT_TAG_Enabled = 1;
			edtTB_TSD_AKT_TAG_Jsonclick = "";
			edtTB_TSD_AKT_TAG_Enabled = 1;
			edtTB_TSA_AKT_TAG_Jsonclick = "";
			edtTB_TSA_AKT_TAG_Enabled = 1;
			edtTB_VK_AKT_TAG_Jsonclick = "";
			edtTB_VK_AKT_TAG_Enabled = 1;
			edtTB_KOMMJAHR_Jsonclick = "";
			edtTB_KOMMJAHR_Enabled = 1;
			edtTB_KOMMNR_Jsonclick = "";
			edtTB_KOMMNR_Enabled = 1;
			edtTB_FABRIKAT_Jsonclick = "";
			edtTB_FABRIKAT_Enabled = 1;
			edtTB_DATUM_Jsonclick = "";
			edtTB_DATUM_Enabled = 1;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 1;
			// Only delete2 and enter2 get an Enabled flag among the image buttons. Those two flags
			// are the ones Valid_Tb_kommnr pushes back to the client.
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			// Sets the display mode of the message list that the validations below add their
			// errors to.
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Runs after a key has been entered and the screen data is loaded. It resets confirmation,
		/// loads the record, checks the country key, moves focus and applies the standalone rules.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Confirmation restarts at 0 on every key load, so an earlier confirm does not carry
			// over to a new key.
			IsConfirmed = 0;
			// LTrimStr with width 4 and 0 decimals sends the value 0 as the text "0".
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// The record is loaded before the country check, so cursor 12 runs with the
			// A179tbCountry value it leaves.
			getEqualNoModal( ) ;
			// Cursor 12 is a lookup on A179tbCountry alone. Valid_Tbcountry uses the same query.
			pr_default.execute(12, new Object[] {A179tbCountry});
			// When the cursor returns status 101, the code reports a ForeignKeyNotFound error tied
			// to the TBCOUNTRY control. It also sets AnyError to 1 and points focus at that field.
			if ( (pr_default.getStatus(12) == 101) )
			{
				base.GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The cursor is closed on both paths, so the next execute of cursor 12 starts fresh.
			pr_default.close(12);
			// This assignment runs whether or not the error branch ran. The focus sent last is
			// therefore TB_KOMMJAHR, which replaces the TBCOUNTRY focus set above.
			GX_FocusControl = edtTB_KOMMJAHR_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The non-modal rules run before the modal ones.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Tests Gx_mode for an exact, case-sensitive match with "INS" through StrCmp. IsDlt, IsUpd
		/// and IsDsp do the same with "DLT", "UPD" and "DSP". Any other value, such as "ins" or
		/// "INS " with a trailing space, makes all four return false.
		/// </summary>
		protected bool IsIns()  {
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true;
			}
			return false ;
		}

		protected bool IsDlt()  {
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true;
			}
			return false ;
		}

		protected bool IsUpd()  {
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true;
			}
			return false ;
		}

		protected bool IsDsp()  {
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true;
			}
			return false ;
		}

		/// <summary>
		/// Validates the country field on its own. It runs the same cursor 12 lookup as
		/// AfterKeyLoadScreen. On a miss it sets AnyError and the focus field but does not push the
		/// focus to the client with AssignAttri.
		/// </summary>
		public void Valid_Tbcountry( )
		{
			pr_default.execute(12, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(12) == 101) )
			{
				base.GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			// The cursor is closed whether or not the key was found, so a later validation can run
			// it again.
			pr_default.close(12);
			dynload_actions( ) ;
		}

		/// <summary>
		/// Handles validation of TB_KOMMNR. It reloads the screen for the current key, redraws it,
		/// and then pushes every field and hidden value back to the client in one response.
		/// </summary>
		public void Valid_Tb_kommnr( )
		{
			// The request is marked with wbHandled = 1 before any loading or drawing starts.
			context.wbHandled = 1;
			// AfterKeyLoadScreen must come first, because the attribute pushes below send the
			// values it loads and the focus it sets.
			AfterKeyLoadScreen();
			Draw();
			// Integrity hashes are sent after Draw, so they cover the form as drawn for this key.
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// Character attributes go through RTrim, so trailing padding is not sent; for example,
			// "AB   " is sent as "AB".
			AssignAttri("", false, "A752TB_KOMMJAHR", StringUtil.RTrim( A752TB_KOMMJAHR));
			// Numbers are formatted by NToC to a width of 7 with no decimals and a "." separator,
			// and LTrim then removes the leading padding. For example, 42 is sent as "42", not as
			// a space-padded field.
			AssignAttri("", false, "A753TB_VK_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A753TB_VK_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A754TB_TSA_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A754TB_TSA_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A755TB_TSD_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A755TB_TSD_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A756TB_RNG_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A756TB_RNG_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A757TB_RNB_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A757TB_RNB_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A758TB_AAK_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A758TB_AAK_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A759TB_ZUL_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A760TB_FZGFGNR", StringUtil.RTrim( A760TB_FZGFGNR));
			AssignAttri("", false, "A761TB_STASTAT", StringUtil.RTrim( A761TB_STASTAT));
			AssignAttri("", false, "A762TB_FARTART", StringUtil.RTrim( A762TB_FARTART));
			// Date attributes use the "99/99/99" picture through localUtil.Format instead of
			// number formatting. A765TB_FHDZUST and the matching Z hidden fields are formatted the
			// same way.
			AssignAttri("", false, "A763TB_FZGGIWE", context.localUtil.Format(A763TB_FZGGIWE, "99/99/99"));
			AssignAttri("", false, "A764TB_FZGSTGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A764TB_FZGSTGI), 7, 0, ".", "")));
			AssignAttri("", false, "A765TB_FHDZUST", context.localUtil.Format(A765TB_FHDZUST, "99/99/99"));
			AssignAttri("", false, "A766TB_FZGSTHDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A766TB_FZGSTHDL), 7, 0, ".", "")));
			AssignAttri("", false, "A767TB_TBFTZL", StringUtil.RTrim( A767TB_TBFTZL));
			AssignAttri("", false, "A768TB_VRKVRKZ", StringUtil.RTrim( A768TB_VRKVRKZ));
			// This attribute uses width 5 rather than 7, as does A782TB_WSTWST below. The width
			// passed here must match the one used for the matching Z hidden field.
			AssignAttri("", false, "A769TB_HDLHDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A769TB_HDLHDL), 5, 0, ".", "")));
			AssignAttri("", false, "A770TB_BGRPHGRP", StringUtil.RTrim( A770TB_BGRPHGRP));
			AssignAttri("", false, "A771TB_MODMODI", StringUtil.RTrim( A771TB_MODMODI));
			AssignAttri("", false, "A772TB_MGTMG", StringUtil.RTrim( A772TB_MGTMG));
			AssignAttri("", false, "A773TB_ZMGMG", StringUtil.RTrim( A773TB_ZMGMG));
			AssignAttri("", false, "A774TB_KMGMG", StringUtil.RTrim( A774TB_KMGMG));
			AssignAttri("", false, "A775TB_AUVAUV", StringUtil.RTrim( A775TB_AUVAUV));
			// A776TB_TREIBKEY is formatted to width 3. Its hidden Z776TB_TREIBKEY field uses the
			// same width.
			AssignAttri("", false, "A776TB_TREIBKEY", StringUtil.LTrim( StringUtil.NToC( (decimal)(A776TB_TREIBKEY), 3, 0, ".", "")));
			AssignAttri("", false, "A777TB_GETART", StringUtil.RTrim( A777TB_GETART));
			AssignAttri("", false, "A778TB_ANTANTR", StringUtil.RTrim( A778TB_ANTANTR));
			AssignAttri("", false, "A779TB_FZAMODJ", StringUtil.RTrim( A779TB_FZAMODJ));
			AssignAttri("", false, "A780TB_MODMTYP", StringUtil.RTrim( A780TB_MODMTYP));
			AssignAttri("", false, "A781TB_VKHDL_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0, ".", "")));
			AssignAttri("", false, "A782TB_WSTWST", StringUtil.LTrim( StringUtil.NToC( (decimal)(A782TB_WSTWST), 5, 0, ".", "")));
			// The current mode is sent back with the attributes, so the client holds the same INS,
			// UPD, DLT or DSP value that IsIns and the other checks read.
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// Each Z-prefixed value goes into a hidden field rather than an assigned attribute,
			// with the same formatting as its A counterpart. Z179tbCountry and the Z fields for
			// TB_DATUM, TB_FABRIKAT and TB_KOMMNR have hidden fields here but no AssignAttri push
			// above.
			GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
			GxWebStd.gx_hidden_field( context, "Z749TB_DATUM", context.localUtil.Format(Z749TB_DATUM, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "Z750TB_FABRIKAT", StringUtil.RTrim( Z750TB_FABRIKAT));
			GxWebStd.gx_hidden_field( context, "Z751TB_KOMMNR", StringUtil.RTrim( Z751TB_KOMMNR));
			GxWebStd.gx_hidden_field( context, "Z752TB_KOMMJAHR", StringUtil.RTrim( Z752TB_KOMMJAHR));
			GxWebStd.gx_hidden_field( context, "Z753TB_VK_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753TB_VK_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z754TB_TSA_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z754TB_TSA_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z755TB_TSD_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z755TB_TSD_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z756TB_RNG_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z756TB_RNG_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z757TB_RNB_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z757TB_RNB_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z758TB_AAK_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z758TB_AAK_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z759TB_ZUL_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z759TB_ZUL_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z760TB_FZGFGNR", StringUtil.RTrim( Z760TB_FZGFGNR));
			GxWebStd.gx_hidden_field( context, "Z761TB_STASTAT", StringUtil.RTrim( Z761TB_STASTAT));
			GxWebStd.gx_hidden_field( context, "Z762TB_FARTART", StringUtil.RTrim( Z762TB_FARTART));
			GxWebStd.gx_hidden_field( context, "Z763TB_FZGGIWE", context.localUtil.Format(Z763TB_FZGGIWE, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "Z764TB_FZGSTGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z764TB_FZGSTGI), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z765TB_FHDZUST", context.localUtil.Format(Z765TB_FHDZUST, "99/99/99"));
			GxWebStd.gx_hidden_field( context, "Z766TB_FZGSTHDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z766TB_FZGSTHDL), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z767TB_TBFTZL", StringUtil.RTrim( Z767TB_TBFTZL));
			GxWebStd.gx_hidden_field( context, "Z768TB_VRKVRKZ", StringUtil.RTrim( Z768TB_VRKVRKZ));
			GxWebStd.gx_hidden_field( context, "Z769TB_HDLHDL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z769TB_HDLHDL), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z770TB_BGRPHGRP", StringUtil.RTrim( Z770TB_BGRPHGRP));
			GxWebStd.gx_hidden_field( context, "Z771TB_MODMODI", StringUtil.RTrim( Z771TB_MODMODI));
			GxWebStd.gx_hidden_field( context, "Z772TB_MGTMG", StringUtil.RTrim( Z772TB_MGTMG));
			GxWebStd.gx_hidden_field( context, "Z773TB_ZMGMG", StringUtil.RTrim( Z773TB_ZMGMG));
			GxWebStd.gx_hidden_field( context, "Z774TB_KMGMG", StringUtil.RTrim( Z774TB_KMGMG));
			GxWebStd.gx_hidden_field( context, "Z775TB_AUVAUV", StringUtil.RTrim( Z775TB_AUVAUV));
			GxWebStd.gx_hidden_field( context, "Z776TB_TREIBKEY", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z776TB_TREIBKEY), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z777TB_GETART", StringUtil.RTrim( Z777TB_GETART));
			GxWebStd.gx_hidden_field( context, "Z778TB_ANTANTR", StringUtil.RTrim( Z778TB_ANTANTR));
			GxWebStd.gx_hidden_field( context, "Z779TB_FZAMODJ", StringUtil.RTrim( Z779TB_FZAMODJ));
			GxWebStd.gx_hidden_field( context, "Z780TB_MODMTYP", StringUtil.RTrim( Z780TB_MODMTYP));
			GxWebStd.gx_hidden_field( context, "Z781TB_VKHDL_AKT_TAG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z781TB_VKHDL_AKT_TAG), 7, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z782TB_WSTWST", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z782TB_WSTWST), 5, 0, ".", "")));
			// Only the Enabled state of the delete2 and enter2 image buttons is pushed. It is sent
			// as text through LTrimStr with width 5, so 1 is sent as "1".
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			// SendCloseFormHiddens is the last call, after all attributes, hidden fields and
			// properties have been added to the response.
			SendCloseFormHiddens( ) ;
		}
		/// <summary>
		/// Returning false keeps this form out of single-page navigation.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}

	}

}
