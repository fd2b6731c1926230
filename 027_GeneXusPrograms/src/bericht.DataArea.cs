/*
 * Renders the body and the closing part of the bericht web form and plugs them into the GXDataArea
 * page lifecycle. RenderHtmlCloseForm first writes the Z-prefixed field values and the transaction
 * flags as hidden inputs through SendCloseFormHiddens. It then emits focus, the Ajax key, the
 * security token, component objects, server commands and state, and only after that closes the
 * form and adds scripts. RenderHtmlContent wraps Draw output in a styled div. ExecuteStartEvent
 * runs startup and reports Ajax mode, and DispatchEvents hands control to Process.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class bericht : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Text fields are right-trimmed, the date goes through DToC with "/" as separator, and
		/// numbers go through NToC with a fixed width and zero decimals. The number text is then
		/// left-trimmed so that any leading padding from the fixed width is stripped, for example
		/// 42 at width 5 is sent as "42".
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			// Integrity footer hashes are written ahead of every Z field, so they sit earlier in
			// the form than the values that follow.
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
			// The date is rendered with format code 0 and a slash separator, so the posted text
			// uses that separator.
			GxWebStd.gx_hidden_field( context, "Z137tbDatum", context.localUtil.DToC( Z137tbDatum, 0, "/"));
			// Width 1 with no decimals means this value is formatted as a single-digit integer,
			// unlike the width-5 counters below.
			GxWebStd.gx_hidden_field( context, "Z138tbArt", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z138tbArt), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z139tbModGrup", StringUtil.RTrim( Z139tbModGrup));
			GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
			GxWebStd.gx_hidden_field( context, "Z180tbTreibstoff", StringUtil.RTrim( Z180tbTreibstoff));
			GxWebStd.gx_hidden_field( context, "Z181tbAntrieb", StringUtil.RTrim( Z181tbAntrieb));
			GxWebStd.gx_hidden_field( context, "Z182tbTyp", StringUtil.RTrim( Z182tbTyp));
			// This and the following counter fields share width 5 and zero decimals, so each is
			// sent as a whole number of up to five digits.
			GxWebStd.gx_hidden_field( context, "Z141tbTS_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141tbTS_AJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z142tbTS_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z142tbTS_AJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z143tbTS_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z143tbTS_AJ_TG), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z144tbTS_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z144tbTS_VJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z145tbTS_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145tbTS_VJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z146tbTS_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z146tbTS_VJ_TG), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z147tbVK_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z147tbVK_AJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z148tbVK_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z148tbVK_AJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z149tbVK_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z149tbVK_AJ_TG), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z150tbVK_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z150tbVK_VJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z151tbVK_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z151tbVK_VJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z152tbVK_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152tbVK_VJ_TG), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z153tbST_BL_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z153tbST_BL_GI), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z154tbST_BL_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z154tbST_BL_HD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z155tbST_BL_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z155tbST_BL_KD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z156tbST_AD_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z156tbST_AD_GI), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z157tbST_AD_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z157tbST_AD_HD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z158tbST_AD_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z158tbST_AD_KD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z159tbST_F_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z159tbST_F_GI), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z160tbST_FL_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z160tbST_FL_HD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z161tbST_FI_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z161tbST_FI_KD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z162tbST_L_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z162tbST_L_KD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z163tbST_E_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z163tbST_E_GI), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z164tbST_E_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z164tbST_E_HD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z165tbST_E_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z165tbST_E_KD), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z166tbSTA_TOEB", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z166tbSTA_TOEB), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z167tbATM_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z167tbATM_AJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z168tbATM_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z168tbATM_AJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z169tbATM_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z169tbATM_AJ_TG), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z170tbATM_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z170tbATM_VJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z171tbATM_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z171tbATM_VJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z183tbATM_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z183tbATM_VJ_TG), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z173tbGAR_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z173tbGAR_AJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z174tbGAR_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z174tbGAR_AJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z175tbGAR_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z175tbGAR_AJ_TG), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z176tbGAR_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z176tbGAR_VJ_KJ), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z177tbGAR_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z177tbGAR_VJ_KM), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z178tbGAR_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z178tbGAR_VJ_TG), 5, 0, ",", "")));
			// IsConfirmed and IsModified use width 4, which keeps the transaction flags as small
			// integers in the posted form.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// Gx_mode is text, so it is right-trimmed rather than number-formatted.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// Gx_BScreen is sent at width 1 under the name vGXBSCREEN, which differs from its
			// field name.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		}

		/// <summary>
		/// Every hidden field and state block must be written before the closing form tag, or it
		/// falls outside the form. Scripts are included after the tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Record values and flags go out first, ahead of focus, token and state data.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// Anything written after this line is outside the form element.
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standalone startup and then stores and returns 1 when the request is an Ajax call
		/// and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is "gx-ct-body" plus the form class with "-fx" appended, with "Form" used
			// when the class is null, empty or only trailing spaces. For example, Class "Main"
			// gives "gx-ct-body Main-fx", and an empty class gives "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+ (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// All event handling is delegated to Process.
			Process();
		}

		public override bool HasEnterEvent( )
		{
			// Always reports an Enter event, regardless of form state.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// The self link is built from the fixed page name through formatLink.
			return formatLink("bericht.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "bericht" ;
		}

		public override string GetPgmdesc( )
		{
			// The description returns the same text as the program name.
			return "bericht" ;
		}

	}

}
