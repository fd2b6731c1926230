/*
 * Runs the server side of a web form that edits one record keyed by ForumPais and ForumCHASIS.
 * UserMain calls standaloneStartup, which first loads state: on POST it reads the hidden Z* copies
 * and the visible edit controls into the A* fields, range-checking numbers and dates. On GET it
 * picks display or insert mode. Process then routes the posted event name to a button handler.
 * AnyError, wbErr, Gx_mode and Gx_BScreen are shared across these steps, and ZM0G25 and AfterTrn
 * move values between the A* and Z* sets once a transaction step is done.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.SOAP;

namespace GeneXus.Programs
{
	public partial class forum : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The plain entry point, which hands the whole request to standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}
		/// <summary>
		/// Full-ajax entry: environment and transaction setup must run before UserMain so that mode
		/// and fields exist, then Draw renders the resulting state and SendCloseFormHiddens emits
		/// the hidden fields that the next POST reads back.
		/// </summary>
		protected void UserMainFullajax( )
		{
			this.INITENV();
			this.INITTRN();
			UserMain();
			this.Draw();
			SendCloseFormHiddens();
		}
		/// <summary>
		/// Order matters: standaloneStartupServer sets Gx_mode and loads input first, because
		/// disable_std_buttons tests IsIns and Process relies on the fields already read.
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
			context.wbGlbDoneStart = 1 ;
			assign_properties_default( ) ;
			// A POST is a submitted form, so every value is rebuilt from the request; anything
			// else is a first load handled in the else branch.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The Z* hidden fields hold the previous values the page carried; ZM0G25 fills the
				// same fields from a database row or from the A* values.
				Z346ForumPais = cgiGet( "Z346ForumPais");
				Z316ForumCHASIS = cgiGet( "Z316ForumCHASIS");
				Z324Forumcarga = cgiGet( "Z324Forumcarga");
				Z314ForumCodColor = cgiGet( "Z314ForumCodColor");
				// Numeric hidden fields are parsed with CToN and then cast; the cast to an integer
				// type drops any fraction, so 12.9 becomes 12.
				Z307ForumCodDealer = (int)(context.localUtil.CToN( cgiGet( "Z307ForumCodDealer"), ",", "."));
				Z312ForumCodigoModelo = cgiGet( "Z312ForumCodigoModelo");
				Z315ForumColor = cgiGet( "Z315ForumColor");
				Z322ForumCombustible = cgiGet( "Z322ForumCombustible");
				Z306ForumComision = (int)(context.localUtil.CToN( cgiGet( "Z306ForumComision"), ",", "."));
				Z320ForumConIVA = (long)(context.localUtil.CToN( cgiGet( "Z320ForumConIVA"), ",", "."));
				Z309ForumDealer = cgiGet( "Z309ForumDealer");
				Z310ForumFactura = (long)(context.localUtil.CToN( cgiGet( "Z310ForumFactura"), ",", "."));
				Z311ForumFechaFactura = context.localUtil.CToD( cgiGet( "Z311ForumFechaFactura"), 0);
				Z321ForumFORUM = cgiGet( "Z321ForumFORUM");
				Z318ForumMJGI = (short)(context.localUtil.CToN( cgiGet( "Z318ForumMJGI"), ",", "."));
				Z313ForumModelo = cgiGet( "Z313ForumModelo");
				Z317ForumMotor = cgiGet( "Z317ForumMotor");
				Z323Forumpeso = cgiGet( "Z323Forumpeso");
				Z308ForumRutDealer = (long)(context.localUtil.CToN( cgiGet( "Z308ForumRutDealer"), ",", "."));
				Z319ForumValorAproximado = (long)(context.localUtil.CToN( cgiGet( "Z319ForumValorAproximado"), ",", "."));
				Z305ForumMarca = cgiGet( "Z305ForumMarca");
				// IsConfirmed, IsModified, the mode and the screen flag carry page state between
				// posts; set_caption reads IsConfirmed.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
				// Pais and Marca are upper-cased as read, so an entry of "cl" is stored as "CL".
				A346ForumPais = StringUtil.Upper( cgiGet( edtForumPais_Internalname));
				// AssignAttri pushes each new value to the client-side state under the attribute's
				// name.
				AssignAttri("", false, "A346ForumPais", A346ForumPais);
				A316ForumCHASIS = cgiGet( edtForumCHASIS_Internalname);
				AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
				A324Forumcarga = cgiGet( edtForumcarga_Internalname);
				AssignAttri("", false, "A324Forumcarga", A324Forumcarga);
				A314ForumCodColor = cgiGet( edtForumCodColor_Internalname);
				AssignAttri("", false, "A314ForumCodColor", A314ForumCodColor);
				// The input is parsed twice, once for each bound. Outside 0..999999, for example
				// "1000000" or "-5", a GXM_badnum message is attached to FORUMCODDEALER, AnyError
				// and wbErr are set, focus moves to the control and the field falls back to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtForumCodDealer_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForumCodDealer_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORUMCODDEALER");
					AnyError = 1;
					GX_FocusControl = edtForumCodDealer_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A307ForumCodDealer = 0;
					AssignAttri("", false, "A307ForumCodDealer", StringUtil.LTrimStr( (decimal)(A307ForumCodDealer), 6, 0));
				}
				else
				{
					// Within range the value is cast to int, truncating any fraction, and echoed
					// back without padding at 6 digits.
					A307ForumCodDealer = (int)(context.localUtil.CToN( cgiGet( edtForumCodDealer_Internalname), ",", "."));
					AssignAttri("", false, "A307ForumCodDealer", StringUtil.LTrimStr( (decimal)(A307ForumCodDealer), 6, 0));
				}
				A312ForumCodigoModelo = cgiGet( edtForumCodigoModelo_Internalname);
				AssignAttri("", false, "A312ForumCodigoModelo", A312ForumCodigoModelo);
				A315ForumColor = cgiGet( edtForumColor_Internalname);
				AssignAttri("", false, "A315ForumColor", A315ForumColor);
				A322ForumCombustible = cgiGet( edtForumCombustible_Internalname);
				AssignAttri("", false, "A322ForumCombustible", A322ForumCombustible);
				// Same pattern with an upper bound of 99999999 (8 digits) for the commission.
				if ( ( context.localUtil.CToN( cgiGet( edtForumComision_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForumComision_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORUMCOMISION");
					AnyError = 1;
					GX_FocusControl = edtForumComision_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A306ForumComision = 0;
					AssignAttri("", false, "A306ForumComision", StringUtil.LTrimStr( (decimal)(A306ForumComision), 8, 0));
				}
				else
				{
					A306ForumComision = (int)(context.localUtil.CToN( cgiGet( edtForumComision_Internalname), ",", "."));
					AssignAttri("", false, "A306ForumComision", StringUtil.LTrimStr( (decimal)(A306ForumComision), 8, 0));
				}
				// Upper bound 999999999999 (12 digits), stored as long.
				if ( ( context.localUtil.CToN( cgiGet( edtForumConIVA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForumConIVA_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORUMCONIVA");
					AnyError = 1;
					GX_FocusControl = edtForumConIVA_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A320ForumConIVA = 0;
					AssignAttri("", false, "A320ForumConIVA", StringUtil.LTrimStr( (decimal)(A320ForumConIVA), 12, 0));
				}
				else
				{
					A320ForumConIVA = (long)(context.localUtil.CToN( cgiGet( edtForumConIVA_Internalname), ",", "."));
					AssignAttri("", false, "A320ForumConIVA", StringUtil.LTrimStr( (decimal)(A320ForumConIVA), 12, 0));
				}
				A309ForumDealer = cgiGet( edtForumDealer_Internalname);
				AssignAttri("", false, "A309ForumDealer", A309ForumDealer);
				// Upper bound 9999999999 (10 digits), stored as long.
				if ( ( context.localUtil.CToN( cgiGet( edtForumFactura_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForumFactura_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORUMFACTURA");
					AnyError = 1;
					GX_FocusControl = edtForumFactura_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A310ForumFactura = 0;
					AssignAttri("", false, "A310ForumFactura", StringUtil.LTrimStr( (decimal)(A310ForumFactura), 10, 0));
				}
				else
				{
					A310ForumFactura = (long)(context.localUtil.CToN( cgiGet( edtForumFactura_Internalname), ",", "."));
					AssignAttri("", false, "A310ForumFactura", StringUtil.LTrimStr( (decimal)(A310ForumFactura), 10, 0));
				}
				// VCDate returning 0 marks an unparsable date. The field then becomes
				// DateTime.MinValue and the GXM_faildate message names the field, for example when
				// "31/02/xx" is posted.
				if ( context.localUtil.VCDate( cgiGet( edtForumFechaFactura_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Forum Fecha Factura"}), 1, "FORUMFECHAFACTURA");
					AnyError = 1;
					GX_FocusControl = edtForumFechaFactura_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A311ForumFechaFactura = DateTime.MinValue;
					AssignAttri("", false, "A311ForumFechaFactura", context.localUtil.Format(A311ForumFechaFactura, "99/99/9999"));
				}
				else
				{
					// A valid date is converted with the same format argument used by the check,
					// then echoed in the 99/99/9999 picture.
					A311ForumFechaFactura = context.localUtil.CToD( cgiGet( edtForumFechaFactura_Internalname), 2);
					AssignAttri("", false, "A311ForumFechaFactura", context.localUtil.Format(A311ForumFechaFactura, "99/99/9999"));
				}
				A321ForumFORUM = cgiGet( edtForumFORUM_Internalname);
				AssignAttri("", false, "A321ForumFORUM", A321ForumFORUM);
				A305ForumMarca = StringUtil.Upper( cgiGet( edtForumMarca_Internalname));
				AssignAttri("", false, "A305ForumMarca", A305ForumMarca);
				// Only this field has a companion n flag, which is set to false whenever the value
				// comes from the form; none of the text fields are validated here.
				A345ForumMarcaName = cgiGet( edtForumMarcaName_Internalname);
				n345ForumMarcaName = false;
				AssignAttri("", false, "A345ForumMarcaName", A345ForumMarcaName);
				// Upper bound 9999 (4 digits), stored as short.
				if ( ( context.localUtil.CToN( cgiGet( edtForumMJGI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForumMJGI_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORUMMJGI");
					AnyError = 1;
					GX_FocusControl = edtForumMJGI_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A318ForumMJGI = 0;
					AssignAttri("", false, "A318ForumMJGI", StringUtil.LTrimStr( (decimal)(A318ForumMJGI), 4, 0));
				}
				else
				{
					A318ForumMJGI = (short)(context.localUtil.CToN( cgiGet( edtForumMJGI_Internalname), ",", "."));
					AssignAttri("", false, "A318ForumMJGI", StringUtil.LTrimStr( (decimal)(A318ForumMJGI), 4, 0));
				}
				A313ForumModelo = cgiGet( edtForumModelo_Internalname);
				AssignAttri("", false, "A313ForumModelo", A313ForumModelo);
				A317ForumMotor = cgiGet( edtForumMotor_Internalname);
				AssignAttri("", false, "A317ForumMotor", A317ForumMotor);
				A323Forumpeso = cgiGet( edtForumpeso_Internalname);
				AssignAttri("", false, "A323Forumpeso", A323Forumpeso);
				// Upper bound 9999999999 (10 digits), stored as long.
				if ( ( context.localUtil.CToN( cgiGet( edtForumRutDealer_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForumRutDealer_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORUMRUTDEALER");
					AnyError = 1;
					GX_FocusControl = edtForumRutDealer_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A308ForumRutDealer = 0;
					AssignAttri("", false, "A308ForumRutDealer", StringUtil.LTrimStr( (decimal)(A308ForumRutDealer), 10, 0));
				}
				else
				{
					A308ForumRutDealer = (long)(context.localUtil.CToN( cgiGet( edtForumRutDealer_Internalname), ",", "."));
					AssignAttri("", false, "A308ForumRutDealer", StringUtil.LTrimStr( (decimal)(A308ForumRutDealer), 10, 0));
				}
				// Upper bound 999999999999 (12 digits), stored as long.
				if ( ( context.localUtil.CToN( cgiGet( edtForumValorAproximado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtForumValorAproximado_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FORUMVALORAPROXIMADO");
					AnyError = 1;
					GX_FocusControl = edtForumValorAproximado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A319ForumValorAproximado = 0;
					AssignAttri("", false, "A319ForumValorAproximado", StringUtil.LTrimStr( (decimal)(A319ForumValorAproximado), 12, 0));
				}
				else
				{
					A319ForumValorAproximado = (long)(context.localUtil.CToN( cgiGet( edtForumValorAproximado_Internalname), ",", "."));
					AssignAttri("", false, "A319ForumValorAproximado", StringUtil.LTrimStr( (decimal)(A319ForumValorAproximado), 12, 0));
				}
				// Year and Mes are read without any range check or error message; Year is cast
				// straight to short.
				A343ForumYear = (short)(context.localUtil.CToN( cgiGet( edtForumYear_Internalname), ",", "."));
				AssignAttri("", false, "A343ForumYear", StringUtil.LTrimStr( (decimal)(A343ForumYear), 4, 0));
				A344ForumMes = cgiGet( edtForumMes_Internalname);
				AssignAttri("", false, "A344ForumMes", A344ForumMes);
				// GXKey is decrypted from the GX_SESSION_ID cookie using the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// This resets Gx_BScreen to 0, so the value read from vGXBSCREEN above does not
				// survive past this point.
				standaloneNotModal( ) ;
			}
			else
			{
				// On a non-POST request only the first web parameter decides the mode.
				standaloneNotModal( ) ;
				// "viewer" opens the record read-only: the key comes from the ForumPais and
				// ForumCHASIS parameters and getEqualNoModal loads the matching record.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
				{
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					A346ForumPais = GetPar( "ForumPais");
					AssignAttri("", false, "A346ForumPais", A346ForumPais);
					A316ForumCHASIS = GetPar( "ForumCHASIS");
					AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
					getEqualNoModal( ) ;
					// The "CL" default applies only if the mode is insert at this point, Pais is
					// blank and Gx_BScreen is 0.
					if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A346ForumPais))) && ( Gx_BScreen == 0 ) )
					{
						A346ForumPais = "CL";
						AssignAttri("", false, "A346ForumPais", A346ForumPais);
					}
					// Display mode is set again after the load and default, whatever mode
					// getEqualNoModal left behind.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// Hides the delete, navigation and select controls before the modal rules run.
					disable_std_buttons_dsp( ) ;
					standaloneModal( ) ;
				}
				else
				{
					// Any other first parameter opens an empty form in insert mode.
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					standaloneModal( ) ;
				}
			}
		}
		/// <summary>
		/// Only POSTs carry an event. The first character of _EventName is its type, and "M" events
		/// are skipped without being marked handled.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves the request unhandled here.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// Example: "EENTER." gives type "E" and leaves "ENTER."; the trailing "." is
					// then checked and stripped, and "ENTER" calls btn_enter.
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
									// LSCR runs AfterKeyLoadScreen rather than a button handler.
									AfterKeyLoadScreen( ) ;
								}
							}
							else
							{
							}
						}
						// Any non-"M" event, even one that matched no name or lacked the trailing
						// ".", is flagged as handled.
						context.wbHandled = 1;
					}
				}
			}
		}
		/// <summary>
		/// Acts only once a transaction has ended, that is when trnEnded is 1.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					// A non-blank closing message is queued with its code before the flag is
					// reset.
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				// The standalone rules are reapplied so that mode-dependent defaults match the
				// state after the transaction.
				standaloneModal( ) ;
				// In insert mode the fields are cleared and the rules applied once more, so the
				// next insert starts from defaults.
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion */
					InitAll0G25( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// Cleared on every call, so a closing message is shown at most once.
			endTrnMsgTxt = "";
		}
		/// <summary>
		/// Returns an empty string and gives no description of the form.
		/// </summary>
		public override string ToString( )
		{
			return "";
		}

		/// <summary>
		/// No content info is provided; callers receive null.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return(null) ;
		}

		/// <summary>
		/// In insert mode the three delete controls (image, separator, button) are disabled rather
		/// than hidden. Each change is sent to the client as the text "0" through AssignProp.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsIns( ) )
			{
				imgBtn_delete2_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
				imgBtn_delete2_separator_Enabled = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// For the read-only viewer this hides the delete, first, previous, next, last and select
		/// controls. The enter controls are also hidden when the mode is display, and
		/// DisableAttributes0G25 then runs last.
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
			if ( IsDsp() )
			{
				imgBtn_enter2_Visible = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
				imgBtn_enter2_separator_Visible = 0;
				AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			}
			DisableAttributes0G25( ) ;
		}

		/// <summary>
		/// Adds a message only after a confirmed post with no errors: GXM_confdelete in delete
		/// mode, GXM_mustconfirm in any other mode.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		protected void ResetCaption0G0( )
		{
		}

		/// <summary>
		/// GX_JID selects which values are copied into the Z* fields.
		/// </summary>
		protected void ZM0G25( short GX_JID )
		{
			// For 5 or 0 the Z* fields are filled from the first row of the T000G3 buffers, or
			// from the current A* values when inserting. The key fields and MarcaName are left
			// untouched in this branch.
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z324Forumcarga = T000G3_A324Forumcarga[0];
					Z314ForumCodColor = T000G3_A314ForumCodColor[0];
					Z307ForumCodDealer = T000G3_A307ForumCodDealer[0];
					Z312ForumCodigoModelo = T000G3_A312ForumCodigoModelo[0];
					Z315ForumColor = T000G3_A315ForumColor[0];
					Z322ForumCombustible = T000G3_A322ForumCombustible[0];
					Z306ForumComision = T000G3_A306ForumComision[0];
					Z320ForumConIVA = T000G3_A320ForumConIVA[0];
					Z309ForumDealer = T000G3_A309ForumDealer[0];
					Z310ForumFactura = T000G3_A310ForumFactura[0];
					Z311ForumFechaFactura = T000G3_A311ForumFechaFactura[0];
					Z321ForumFORUM = T000G3_A321ForumFORUM[0];
					Z318ForumMJGI = T000G3_A318ForumMJGI[0];
					Z313ForumModelo = T000G3_A313ForumModelo[0];
					Z317ForumMotor = T000G3_A317ForumMotor[0];
					Z323Forumpeso = T000G3_A323Forumpeso[0];
					Z308ForumRutDealer = T000G3_A308ForumRutDealer[0];
					Z319ForumValorAproximado = T000G3_A319ForumValorAproximado[0];
					Z305ForumMarca = T000G3_A305ForumMarca[0];
				}
				else
				{
					Z324Forumcarga = A324Forumcarga;
					Z314ForumCodColor = A314ForumCodColor;
					Z307ForumCodDealer = A307ForumCodDealer;
					Z312ForumCodigoModelo = A312ForumCodigoModelo;
					Z315ForumColor = A315ForumColor;
					Z322ForumCombustible = A322ForumCombustible;
					Z306ForumComision = A306ForumComision;
					Z320ForumConIVA = A320ForumConIVA;
					Z309ForumDealer = A309ForumDealer;
					Z310ForumFactura = A310ForumFactura;
					Z311ForumFechaFactura = A311ForumFechaFactura;
					Z321ForumFORUM = A321ForumFORUM;
					Z318ForumMJGI = A318ForumMJGI;
					Z313ForumModelo = A313ForumModelo;
					Z317ForumMotor = A317ForumMotor;
					Z323Forumpeso = A323Forumpeso;
					Z308ForumRutDealer = A308ForumRutDealer;
					Z319ForumValorAproximado = A319ForumValorAproximado;
					Z305ForumMarca = A305ForumMarca;
				}
			}
			// For -5 every A* field, including both key fields and MarcaName, is copied into its
			// Z* counterpart.
			if ( GX_JID == -5 )
			{
				Z316ForumCHASIS = A316ForumCHASIS;
				Z324Forumcarga = A324Forumcarga;
				Z314ForumCodColor = A314ForumCodColor;
				Z307ForumCodDealer = A307ForumCodDealer;
				Z312ForumCodigoModelo = A312ForumCodigoModelo;
				Z315ForumColor = A315ForumColor;
				Z322ForumCombustible = A322ForumCombustible;
				Z306ForumComision = A306ForumComision;
				Z320ForumConIVA = A320ForumConIVA;
				Z309ForumDealer = A309ForumDealer;
				Z310ForumFactura = A310ForumFactura;
				Z311ForumFechaFactura = A311ForumFechaFactura;
				Z321ForumFORUM = A321ForumFORUM;
				Z318ForumMJGI = A318ForumMJGI;
				Z313ForumModelo = A313ForumModelo;
				Z317ForumMotor = A317ForumMotor;
				Z323Forumpeso = A323Forumpeso;
				Z308ForumRutDealer = A308ForumRutDealer;
				Z319ForumValorAproximado = A319ForumValorAproximado;
				Z346ForumPais = A346ForumPais;
				Z305ForumMarca = A305ForumMarca;
				Z345ForumMarcaName = A345ForumMarcaName;
			}
		}

		/// <summary>
		/// Resets the screen flag to 0 and sends it to the client as a one-character string;
		/// standaloneStartupServer and AfterTrn call it before the modal rules.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
		}

	}

}
