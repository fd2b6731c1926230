/*
 * Runs one web request for a form that edits a record keyed by six text fields (part number,
 * owner, country, make, model group and model code) with seven optional detail fields. On a POST
 * it restores the saved Z snapshot and mode from hidden fields, reads and range-checks the visible
 * inputs, then maps the posted event name to a button handler. On a GET it either loads the record
 * named by URL parameters in display mode or opens a blank insert form. Gx_mode decides which
 * buttons are enabled or hidden, each n flag marks its A field as null, and ZM0P39 keeps the Z
 * snapshot in step with the A values.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Xsl;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class erpaccesoriosmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for the per-request work; reading input, setting button state and
		/// dispatching the event all go through standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Full-ajax path: the environment and transaction are initialized before the shared
		/// startup, and Draw runs after it so the rendered form reflects any state changed by the
		/// event handler.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain( ) ;
			Draw( ) ;
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Order matters: the server-side read sets Gx_mode and the field values first, so the
		/// IsIns checks in disable_std_buttons see the right mode, and Process handles the posted
		/// event last, against the restored values.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				Z461ZubPartNumber = cgiGet( "Z461ZubPartNumber");
				// Each Z field is restored from the hidden field of the same name that was written
				// with the previous page.
				Z462ZubOwner = cgiGet( "Z462ZubOwner");
				Z179tbCountry = cgiGet( "Z179tbCountry");
				Z140tbFabrikat = cgiGet( "Z140tbFabrikat");
				Z139tbModGrup = cgiGet( "Z139tbModGrup");
				Z459teModCode = cgiGet( "Z459teModCode");
				Z485FzgFGNRV = cgiGet( "Z485FzgFGNRV");
				n485FzgFGNRV = (String.IsNullOrEmpty(StringUtil.RTrim( A485FzgFGNRV)) ? true : false);
				Z486FzgFGNRB = cgiGet( "Z486FzgFGNRB");
				n486FzgFGNRB = (String.IsNullOrEmpty(StringUtil.RTrim( A486FzgFGNRB)) ? true : false);
				// Numeric snapshots are parsed with CToN and cast to long; the cast drops any
				// fraction, so "12.7" becomes 12.
				Z487FzgTime = (long)(context.localUtil.CToN( cgiGet( "Z487FzgTime"), ",", "."));
				n487FzgTime = ((0==A487FzgTime) ? true : false);
				Z488FzgPrice = context.localUtil.CToN( cgiGet( "Z488FzgPrice"), ",", ".");
				n488FzgPrice = ((Convert.ToDecimal(0)==A488FzgPrice) ? true : false);
				Z489FzgNoticeId = (long)(context.localUtil.CToN( cgiGet( "Z489FzgNoticeId"), ",", "."));
				n489FzgNoticeId = ((0==A489FzgNoticeId) ? true : false);
				Z490FzgInfoTextId = (long)(context.localUtil.CToN( cgiGet( "Z490FzgInfoTextId"), ",", "."));
				n490FzgInfoTextId = ((0==A490FzgInfoTextId) ? true : false);
				Z491FzgFachBereichId = (long)(context.localUtil.CToN( cgiGet( "Z491FzgFachBereichId"), ",", "."));
				n491FzgFachBereichId = ((0==A491FzgFachBereichId) ? true : false);
				// IsConfirmed and IsModified are echoed back from the client; set_caption uses
				// IsConfirmed to choose its message.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				// The mode comes back from the hidden "Mode" field, so the post continues in the
				// mode the page was drawn in.
				Gx_mode = cgiGet( "Mode");
				Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
				/* Read variables values. */
				A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A461ZubPartNumber = cgiGet( edtZubPartNumber_Internalname);
				AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
				A462ZubOwner = cgiGet( edtZubOwner_Internalname);
				AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
				A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				A139tbModGrup = cgiGet( edttbModGrup_Internalname);
				AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
				A459teModCode = cgiGet( edtteModCode_Internalname);
				AssignAttri("", false, "A459teModCode", A459teModCode);
				// The null flag is first cleared and then recomputed below, so only the trimmed
				// text decides nullness.
				A485FzgFGNRV = cgiGet( edtFzgFGNRV_Internalname);
				n485FzgFGNRV = false;
				AssignAttri("", false, "A485FzgFGNRV", A485FzgFGNRV);
				// RTrim runs before the emptiness test, so an input of only spaces, such as "   ",
				// counts as null.
				n485FzgFGNRV = (String.IsNullOrEmpty(StringUtil.RTrim( A485FzgFGNRV)) ? true : false);
				A486FzgFGNRB = cgiGet( edtFzgFGNRB_Internalname);
				n486FzgFGNRB = false;
				AssignAttri("", false, "A486FzgFGNRB", A486FzgFGNRB);
				n486FzgFGNRB = (String.IsNullOrEmpty(StringUtil.RTrim( A486FzgFGNRB)) ? true : false);
				// Values outside 0..9999999999 add GXM_badnum against FZGTIME, set AnyError and
				// wbErr, move focus to the field and store 0. For example, "-5" fails and leaves
				// A487FzgTime at 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtFzgTime_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFzgTime_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FZGTIME");
					AnyError = 1;
					GX_FocusControl = edtFzgTime_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A487FzgTime = 0;
					n487FzgTime = false;
					AssignAttri("", false, "A487FzgTime", StringUtil.LTrimStr( (decimal)(A487FzgTime), 10, 0));
				}
				else
				{
					A487FzgTime = (long)(context.localUtil.CToN( cgiGet( edtFzgTime_Internalname), ",", "."));
					n487FzgTime = false;
					AssignAttri("", false, "A487FzgTime", StringUtil.LTrimStr( (decimal)(A487FzgTime), 10, 0));
				}
				// A zero value counts as null for the numeric fields, so both a rejected entry
				// (stored as 0) and a typed 0 end with n487FzgTime true.
				n487FzgTime = ((0==A487FzgTime) ? true : false);
				// The price may run from 0 to 99999999.999 and keeps three decimals; it is echoed
				// back with width 12 and scale 3, so 1234.5 shows as "1234.500".
				if ( ( ( context.localUtil.CToN( cgiGet( edtFzgPrice_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFzgPrice_Internalname), ",", ".") > 99999999.999m ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FZGPRICE");
					AnyError = 1;
					GX_FocusControl = edtFzgPrice_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A488FzgPrice = 0;
					n488FzgPrice = false;
					AssignAttri("", false, "A488FzgPrice", StringUtil.LTrimStr( A488FzgPrice, 12, 3));
				}
				else
				{
					A488FzgPrice = context.localUtil.CToN( cgiGet( edtFzgPrice_Internalname), ",", ".");
					n488FzgPrice = false;
					AssignAttri("", false, "A488FzgPrice", StringUtil.LTrimStr( A488FzgPrice, 12, 3));
				}
				n488FzgPrice = ((Convert.ToDecimal(0)==A488FzgPrice) ? true : false);
				// The three id fields share an 11-digit limit (0..99999999999) and the same
				// reject-to-zero handling as the time field.
				if ( ( ( context.localUtil.CToN( cgiGet( edtFzgNoticeId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFzgNoticeId_Internalname), ",", ".") > Convert.ToDecimal( 99999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FZGNOTICEID");
					AnyError = 1;
					GX_FocusControl = edtFzgNoticeId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A489FzgNoticeId = 0;
					n489FzgNoticeId = false;
					AssignAttri("", false, "A489FzgNoticeId", StringUtil.LTrimStr( (decimal)(A489FzgNoticeId), 11, 0));
				}
				else
				{
					A489FzgNoticeId = (long)(context.localUtil.CToN( cgiGet( edtFzgNoticeId_Internalname), ",", "."));
					n489FzgNoticeId = false;
					AssignAttri("", false, "A489FzgNoticeId", StringUtil.LTrimStr( (decimal)(A489FzgNoticeId), 11, 0));
				}
				n489FzgNoticeId = ((0==A489FzgNoticeId) ? true : false);
				if ( ( ( context.localUtil.CToN( cgiGet( edtFzgInfoTextId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFzgInfoTextId_Internalname), ",", ".") > Convert.ToDecimal( 99999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FZGINFOTEXTID");
					AnyError = 1;
					GX_FocusControl = edtFzgInfoTextId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A490FzgInfoTextId = 0;
					n490FzgInfoTextId = false;
					AssignAttri("", false, "A490FzgInfoTextId", StringUtil.LTrimStr( (decimal)(A490FzgInfoTextId), 11, 0));
				}
				else
				{
					A490FzgInfoTextId = (long)(context.localUtil.CToN( cgiGet( edtFzgInfoTextId_Internalname), ",", "."));
					n490FzgInfoTextId = false;
					AssignAttri("", false, "A490FzgInfoTextId", StringUtil.LTrimStr( (decimal)(A490FzgInfoTextId), 11, 0));
				}
				n490FzgInfoTextId = ((0==A490FzgInfoTextId) ? true : false);
				if ( ( ( context.localUtil.CToN( cgiGet( edtFzgFachBereichId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFzgFachBereichId_Internalname), ",", ".") > Convert.ToDecimal( 99999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FZGFACHBEREICHID");
					AnyError = 1;
					GX_FocusControl = edtFzgFachBereichId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A491FzgFachBereichId = 0;
					n491FzgFachBereichId = false;
					AssignAttri("", false, "A491FzgFachBereichId", StringUtil.LTrimStr( (decimal)(A491FzgFachBereichId), 11, 0));
				}
				else
				{
					A491FzgFachBereichId = (long)(context.localUtil.CToN( cgiGet( edtFzgFachBereichId_Internalname), ",", "."));
					n491FzgFachBereichId = false;
					AssignAttri("", false, "A491FzgFachBereichId", StringUtil.LTrimStr( (decimal)(A491FzgFachBereichId), 11, 0));
				}
				n491FzgFachBereichId = ((0==A491FzgFachBereichId) ? true : false);
				// GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// standaloneNotModal sets Gx_BScreen to 0, which replaces the value just read from
				// vGXBSCREEN.
				standaloneNotModal( ) ;
			}
			else
			{
				standaloneNotModal( ) ;
				// A "viewer" first parameter opens the record named by the URL parameters in
				// read-only display mode.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
				{
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					A461ZubPartNumber = GetPar( "ZubPartNumber");
					AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
					A462ZubOwner = GetPar( "ZubOwner");
					AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
					A179tbCountry = GetPar( "tbCountry");
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					A140tbFabrikat = GetPar( "tbFabrikat");
					AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
					A139tbModGrup = GetPar( "tbModGrup");
					AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
					A459teModCode = GetPar( "teModCode");
					AssignAttri("", false, "A459teModCode", A459teModCode);
					// The six key parameters must be assigned before this call, because the lookup
					// uses them.
					getEqualNoModal( ) ;
					if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
					{
						A179tbCountry = "CL";
						AssignAttri("", false, "A179tbCountry", A179tbCountry);
					}
					// The mode is set to DSP again after the lookup, so the page stays
					// display-only whatever the lookup did to Gx_mode.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					disable_std_buttons_dsp( ) ;
					standaloneModal( ) ;
				}
				else
				{
					// Any other GET starts a new record; standaloneModal then fills in the default
					// country.
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// The posted event name has a one-letter type prefix. For "EENTER." the type is "E", the
		/// rest is "ENTER.", the trailing "." is removed, and "ENTER" calls btn_enter. Type "M" is
		/// left unhandled here.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					/* Get the 1st char that signals the event type */
					sEvtType = StringUtil.Left( sEvt, 1) ;
					/* Delete the first char */
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// Only E events that end in "." are matched against the button names;
							// the last character is checked before it is removed.
							sEvtType = StringUtil.Right( sEvt, 1) ;
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
								if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									btn_enter( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									context.wbHandled = 1;
									btn_first( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
									btn_previous( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
									btn_next( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
									btn_last( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									context.wbHandled = 1;
									btn_select( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									btn_delete( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									AfterKeyLoadScreen( ) ;
								}
							}
						}
						// Any non-empty event whose type is not "M" is marked handled, even when
						// no button name matched.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// After a finished transaction this shows the end message if there is one, clears trnEnded
		/// and reapplies the defaults. In insert mode it also clears every field and applies the
		/// defaults again, leaving the form ready for the next record.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					/* Clear variables for new insertion. */
					InitAll0P39( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The end message is cleared on every call, including calls where no transaction
			// ended, so it is never shown twice.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns null, so this page supplies no content info.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		/// <summary>
		/// In insert mode the delete image, its separator and the delete button are disabled; each
		/// flag is sent to the client as text, so 0 becomes "0".
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsIns( )  )
			{
				imgBtn_delete2_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			}
			if ( IsIns( )  )
			{
				imgBtn_delete2_separator_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
			}
			if ( IsIns( )  )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Used for the viewer path: navigation, select and delete controls are hidden in every
		/// mode, the enter controls only when IsDsp holds, and then DisableAttributes0P39 runs.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			imgBtn_first_Visible = 0;
			AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
			imgBtn_first_separator_Visible = 0;
			AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
			imgBtn_previous_Visible = 0;
			AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
			imgBtn_previous_separator_Visible = 0;
			AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
			imgBtn_next_Visible = 0;
			AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
			imgBtn_next_separator_Visible = 0;
			AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
			imgBtn_last_Visible = 0;
			AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
			imgBtn_last_separator_Visible = 0;
			AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
			imgBtn_select_Visible = 0;
			AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
			imgBtn_select_separator_Visible = 0;
			AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			if ( IsDsp( )  )
			{
				imgBtn_enter2_Visible = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
				imgBtn_enter2_separator_Visible = 0;
				AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			}
			DisableAttributes0P39( ) ;
		}

		/// <summary>
		/// A message appears only when the user has confirmed and no error occurred: delete mode
		/// gets GXM_confdelete, any other mode GXM_mustconfirm.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( )  )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		protected void ResetCaption0P0( )
		{
		}

		/// <summary>
		/// Sets the Z snapshot according to GX_JID. For 2 or 0, only the seven detail fields are
		/// copied: from the first row of cursor buffer T000P3 when not inserting, or from the
		/// current A values when inserting. For -2, the current A values, including the six key
		/// fields, are copied.
		/// </summary>
		protected void ZM0P39( short GX_JID )
		{
			if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z485FzgFGNRV = T000P3_A485FzgFGNRV[0];
					Z486FzgFGNRB = T000P3_A486FzgFGNRB[0];
					Z487FzgTime = T000P3_A487FzgTime[0];
					Z488FzgPrice = T000P3_A488FzgPrice[0];
					Z489FzgNoticeId = T000P3_A489FzgNoticeId[0];
					Z490FzgInfoTextId = T000P3_A490FzgInfoTextId[0];
					Z491FzgFachBereichId = T000P3_A491FzgFachBereichId[0];
				}
				else
				{
					Z485FzgFGNRV = A485FzgFGNRV;
					Z486FzgFGNRB = A486FzgFGNRB;
					Z487FzgTime = A487FzgTime;
					Z488FzgPrice = A488FzgPrice;
					Z489FzgNoticeId = A489FzgNoticeId;
					Z490FzgInfoTextId = A490FzgInfoTextId;
					Z491FzgFachBereichId = A491FzgFachBereichId;
				}
			}
			if ( GX_JID == -2 )
			{
				Z485FzgFGNRV = A485FzgFGNRV;
				Z486FzgFGNRB = A486FzgFGNRB;
				Z487FzgTime = A487FzgTime;
				Z488FzgPrice = A488FzgPrice;
				Z489FzgNoticeId = A489FzgNoticeId;
				Z490FzgInfoTextId = A490FzgInfoTextId;
				Z491FzgFachBereichId = A491FzgFachBereichId;
				Z179tbCountry = A179tbCountry;
				Z461ZubPartNumber = A461ZubPartNumber;
				Z462ZubOwner = A462ZubOwner;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
				Z459teModCode = A459teModCode;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and sends it to the client as a one-character string.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
		}

		/// <summary>
		/// The default country "CL" is filled in only when inserting, the country is blank after
		/// trimming and Gx_BScreen is 0, so a country the user already typed is kept.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
			{
				A179tbCountry = "CL";
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
			}
			// The delete image is disabled in INS and enabled in every other mode; the enter image
			// is disabled in DSP and enabled otherwise. In any mode other than these two, both
			// images end up enabled.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				imgBtn_delete2_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_delete2_Enabled = 1;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Reads the record for the six current key values through cursor 4 and copies each detail
		/// field together with its null flag from the result buffers.
		/// </summary>
		protected void Load0P39( )
		{
			/* Using cursor T000P6 */
			pr_default.execute(4, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
			// A status of 101 is treated as no row found; in that case RcdFound39 and the A fields
			// are left as they were, so nothing here clears them on a miss.
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound39 = 1;
				A485FzgFGNRV = T000P6_A485FzgFGNRV[0];
				n485FzgFGNRV = T000P6_n485FzgFGNRV[0];
				AssignAttri("", false, "A485FzgFGNRV", A485FzgFGNRV);
				A486FzgFGNRB = T000P6_A486FzgFGNRB[0];
				n486FzgFGNRB = T000P6_n486FzgFGNRB[0];
				AssignAttri("", false, "A486FzgFGNRB", A486FzgFGNRB);
				A487FzgTime = T000P6_A487FzgTime[0];
				n487FzgTime = T000P6_n487FzgTime[0];
				AssignAttri("", false, "A487FzgTime", StringUtil.LTrimStr( (decimal)(A487FzgTime), 10, 0));
				A488FzgPrice = T000P6_A488FzgPrice[0];
				n488FzgPrice = T000P6_n488FzgPrice[0];
				AssignAttri("", false, "A488FzgPrice", StringUtil.LTrimStr( A488FzgPrice, 12, 3));
				A489FzgNoticeId = T000P6_A489FzgNoticeId[0];
				n489FzgNoticeId = T000P6_n489FzgNoticeId[0];
				AssignAttri("", false, "A489FzgNoticeId", StringUtil.LTrimStr( (decimal)(A489FzgNoticeId), 11, 0));
				A490FzgInfoTextId = T000P6_A490FzgInfoTextId[0];
				n490FzgInfoTextId = T000P6_n490FzgInfoTextId[0];
				AssignAttri("", false, "A490FzgInfoTextId", StringUtil.LTrimStr( (decimal)(A490FzgInfoTextId), 11, 0));
				A491FzgFachBereichId = T000P6_A491FzgFachBereichId[0];
				n491FzgFachBereichId = T000P6_n491FzgFachBereichId[0];
				AssignAttri("", false, "A491FzgFachBereichId", StringUtil.LTrimStr( (decimal)(A491FzgFachBereichId), 11, 0));
				// After a load the snapshot is refreshed from the loaded values, so the Z fields
				// match the row just read.
				ZM0P39( -2) ;
			}
			// The cursor is closed whether or not a row was found, and OnLoadActions0P39 runs in
			// both cases.
			pr_default.close(4);
			OnLoadActions0P39( ) ;
		}

		/// <summary>
		/// This hook has no body, so a load does not trigger any follow-up actions.
		/// </summary>
		protected void OnLoadActions0P39( )
		{
		}
	}

}
