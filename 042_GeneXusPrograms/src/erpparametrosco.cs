/*
 * Runs the server side of a web form for one parameter record keyed by a country and a numeric
 * code. On a POST, standaloneStartupServer reads the hidden copies and visible controls into the
 * record fields and range-checks the numeric inputs. It also sets null flags for empty or zero
 * values and verifies the posted hsh and hsh2 digests against a key taken from the session cookie,
 * answering 403 when a check fails. On other requests it sets the mode, either as a read-only
 * viewer or for editing, and loads the existing record. Process then dispatches the posted event
 * name to enter or delete handling, and AfterTrn resets the form once a transaction has ended.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class erpparametrosco : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for a normal request; all of the work is in standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Full-ajax entry: the environment and transaction are initialised before UserMain so the
		/// startup code has a context to fill, then the form is drawn and its closing hidden fields
		/// are sent.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain();
			Draw();
			SendCloseFormHiddens( );
		}

		/// <summary>
		/// The order matters: posted values are loaded and checked first, buttons and control
		/// states are set from the resulting mode, and only then does Process run the posted event,
		/// so btn_enter and btn_delete see the values read here.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process();
		}

		protected void standaloneStartupServer( )
		{
			// Defaults are assigned before anything is read, so fields not present in the request
			// keep their default values.
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// POST requests carry the form state back; any other method takes the else branch,
			// which loads the record instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The Z fields come from hidden inputs posted with the form, while the A fields
				// are read from the visible controls further down; the key check at the hsh test
				// compares A240ParCodigo with Z240ParCodigo.
				Z179tbCountry = cgiGet( "Z179tbCountry");
				Z240ParCodigo = (short)(context.localUtil.CToN( cgiGet( "Z240ParCodigo"), ",", "."));
				Z366ParDescripcion = cgiGet( "Z366ParDescripcion");
				n366ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A366ParDescripcion)) ? true : false);
				Z241ParRutaLectura = cgiGet( "Z241ParRutaLectura");
				n241ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A241ParRutaLectura)) ? true : false);
				Z248ParRutaProceso = cgiGet( "Z248ParRutaProceso");
				n248ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A248ParRutaProceso)) ? true : false);
				Z254ParFTPServer = cgiGet( "Z254ParFTPServer");
				n254ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A254ParFTPServer)) ? true : false);
				Z255ParFTPUser = cgiGet( "Z255ParFTPUser");
				n255ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A255ParFTPUser)) ? true : false);
				Z256ParFTPPasswd = cgiGet( "Z256ParFTPPasswd");
				n256ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A256ParFTPPasswd)) ? true : false);
				Z367ParFTPRuta = cgiGet( "Z367ParFTPRuta");
				n367ParFTPRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A367ParFTPRuta)) ? true : false);
				Z368ParFTPRutaOrigen = cgiGet( "Z368ParFTPRutaOrigen");
				n368ParFTPRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A368ParFTPRutaOrigen)) ? true : false);
				Z369ParFTPRutaDestino = cgiGet( "Z369ParFTPRutaDestino");
				n369ParFTPRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A369ParFTPRutaDestino)) ? true : false);
				Z370ParUsaFTP = cgiGet( "Z370ParUsaFTP");
				Z371ParUsaWS = cgiGet( "Z371ParUsaWS");
				Z374ParLocHost = cgiGet( "Z374ParLocHost");
				n374ParLocHost = (String.IsNullOrEmpty(StringUtil.RTrim( A374ParLocHost)) ? true : false);
				Z375ParLocBaseUrl = cgiGet( "Z375ParLocBaseUrl");
				n375ParLocBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A375ParLocBaseUrl)) ? true : false);
				Z376ParLocTimeOut = (short)(context.localUtil.CToN( cgiGet( "Z376ParLocTimeOut"), ",", "."));
				n376ParLocTimeOut = ((0==A376ParLocTimeOut) ? true : false);
				Z529ParProxyHost = cgiGet( "Z529ParProxyHost");
				n529ParProxyHost = (String.IsNullOrEmpty(StringUtil.RTrim( A529ParProxyHost)) ? true : false);
				Z530ParProxyPort = (int)(context.localUtil.CToN( cgiGet( "Z530ParProxyPort"), ",", "."));
				n530ParProxyPort = ((0==A530ParProxyPort) ? true : false);
				Z540ParStockIdeal = context.localUtil.CToN( cgiGet( "Z540ParStockIdeal"), ",", ".");
				n540ParStockIdeal = ((Convert.ToDecimal(0)==A540ParStockIdeal) ? true : false);
				Z549ParRutsmsg = cgiGet( "Z549ParRutsmsg");
				n549ParRutsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A549ParRutsmsg)) ? true : false);
				Z587ParWsSigna = (short)(context.localUtil.CToN( cgiGet( "Z587ParWsSigna"), ",", "."));
				A549ParRutsmsg = cgiGet( "Z549ParRutsmsg");
				n549ParRutsmsg = false;
				n549ParRutsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A549ParRutsmsg)) ? true : false);
				// Form control state: the confirmation and modification flags, the mode, the grid
				// row count and the code passed in as vPARCODIGO all travel as hidden fields.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				nRC_GXsfl_153 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_153"), ",", "."));
				AV7ParCodigo = (short)(context.localUtil.CToN( cgiGet( "vPARCODIGO"), ",", "."));
				Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
				// ParRutsmsg has no visible control and is taken from a hidden field, which is why
				// it is included in the hsh digest below.
				A549ParRutsmsg = cgiGet( "PARRUTSMSG");
				n549ParRutsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A549ParRutsmsg)) ? true : false);
				// The country key is upper-cased on input, so "co" and "CO" refer to the same
				// record.
				A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				// Code must lie in 0..9999; for example, 12345 adds a GXM_badnum message, moves
				// focus to the field, sets wbErr and stores 0 instead of the typed value.
				if ( ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARCODIGO");
					AnyError = 1;
					GX_FocusControl = edtParCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A240ParCodigo = 0;
					AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
				}
				else
				{
					A240ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."));
					AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
				}
				// Text fields follow one pattern: take the control value, publish it to the
				// client, then set the null flag when the right-trimmed value is empty, so an
				// entry of only spaces is stored as null.
				A366ParDescripcion = cgiGet( edtParDescripcion_Internalname);
				n366ParDescripcion = false;
				AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
				n366ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A366ParDescripcion)) ? true : false);
				A241ParRutaLectura = cgiGet( edtParRutaLectura_Internalname);
				n241ParRutaLectura = false;
				AssignAttri("", false, "A241ParRutaLectura", A241ParRutaLectura);
				n241ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A241ParRutaLectura)) ? true : false);
				A248ParRutaProceso = cgiGet( edtParRutaProceso_Internalname);
				n248ParRutaProceso = false;
				AssignAttri("", false, "A248ParRutaProceso", A248ParRutaProceso);
				n248ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A248ParRutaProceso)) ? true : false);
				// Ideal stock is limited to 0..999.99 and shown with 2 decimals in a width of 6;
				// for example, 1000 fails the check and is replaced by 0.
				if ( ( context.localUtil.CToN( cgiGet( edtParStockIdeal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParStockIdeal_Internalname), ",", ".") > Convert.ToDecimal( 999.99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARSTOCKIDEAL");
					AnyError = 1;
					GX_FocusControl = edtParStockIdeal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A540ParStockIdeal = 0;
					n540ParStockIdeal = false;
					AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
				}
				else
				{
					A540ParStockIdeal = context.localUtil.CToN( cgiGet( edtParStockIdeal_Internalname), ",", ".");
					n540ParStockIdeal = false;
					AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
				}
				// A zero ideal stock is flagged null, so both an entered 0 and an out-of-range
				// value that was reset to 0 end up as null.
				n540ParStockIdeal = ((Convert.ToDecimal(0)==A540ParStockIdeal) ? true : false);
				cmbParWsSigna.Name = cmbParWsSigna_Internalname;
				cmbParWsSigna.CurrentValue = cgiGet( cmbParWsSigna_Internalname);
				// The combo value is parsed with "." as the decimal separator rather than the
				// locale-aware parse used for the edit fields, and it is shown as a single digit.
				A587ParWsSigna = (short)(NumberUtil.Val( cgiGet( cmbParWsSigna_Internalname), "."));
				n587ParWsSigna = false;
				AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
				A254ParFTPServer = cgiGet( edtParFTPServer_Internalname);
				n254ParFTPServer = false;
				AssignAttri("", false, "A254ParFTPServer", A254ParFTPServer);
				n254ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A254ParFTPServer)) ? true : false);
				A374ParLocHost = cgiGet( edtParLocHost_Internalname);
				n374ParLocHost = false;
				AssignAttri("", false, "A374ParLocHost", A374ParLocHost);
				n374ParLocHost = (String.IsNullOrEmpty(StringUtil.RTrim( A374ParLocHost)) ? true : false);
				A255ParFTPUser = cgiGet( edtParFTPUser_Internalname);
				n255ParFTPUser = false;
				AssignAttri("", false, "A255ParFTPUser", A255ParFTPUser);
				n255ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A255ParFTPUser)) ? true : false);
				A375ParLocBaseUrl = cgiGet( edtParLocBaseUrl_Internalname);
				n375ParLocBaseUrl = false;
				AssignAttri("", false, "A375ParLocBaseUrl", A375ParLocBaseUrl);
				n375ParLocBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A375ParLocBaseUrl)) ? true : false);
				A256ParFTPPasswd = cgiGet( edtParFTPPasswd_Internalname);
				n256ParFTPPasswd = false;
				AssignAttri("", false, "A256ParFTPPasswd", A256ParFTPPasswd);
				n256ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A256ParFTPPasswd)) ? true : false);
				// Timeout uses the same 0..9999 rule as the code, and a zero result is then
				// flagged null at the next check.
				if ( ( context.localUtil.CToN( cgiGet( edtParLocTimeOut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParLocTimeOut_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARLOCTIMEOUT");
					AnyError = 1;
					GX_FocusControl = edtParLocTimeOut_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A376ParLocTimeOut = 0;
					n376ParLocTimeOut = false;
					AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
				}
				else
				{
					A376ParLocTimeOut = (short)(context.localUtil.CToN( cgiGet( edtParLocTimeOut_Internalname), ",", "."));
					n376ParLocTimeOut = false;
					AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
				}
				n376ParLocTimeOut = ((0==A376ParLocTimeOut) ? true : false);
				A367ParFTPRuta = cgiGet( edtParFTPRuta_Internalname);
				n367ParFTPRuta = false;
				AssignAttri("", false, "A367ParFTPRuta", A367ParFTPRuta);
				n367ParFTPRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A367ParFTPRuta)) ? true : false);
				A529ParProxyHost = cgiGet( edtParProxyHost_Internalname);
				n529ParProxyHost = false;
				AssignAttri("", false, "A529ParProxyHost", A529ParProxyHost);
				n529ParProxyHost = (String.IsNullOrEmpty(StringUtil.RTrim( A529ParProxyHost)) ? true : false);
				// The proxy port allows up to 99999, which is beyond a short, so it is held in an
				// int and shown in a width of 5.
				if ( ( context.localUtil.CToN( cgiGet( edtParProxyPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParProxyPort_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARPROXYPORT");
					AnyError = 1;
					GX_FocusControl = edtParProxyPort_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A530ParProxyPort = 0;
					n530ParProxyPort = false;
					AssignAttri("", false, "A530ParProxyPort", StringUtil.LTrimStr( (decimal)(A530ParProxyPort), 5, 0));
				}
				else
				{
					A530ParProxyPort = (int)(context.localUtil.CToN( cgiGet( edtParProxyPort_Internalname), ",", "."));
					n530ParProxyPort = false;
					AssignAttri("", false, "A530ParProxyPort", StringUtil.LTrimStr( (decimal)(A530ParProxyPort), 5, 0));
				}
				n530ParProxyPort = ((0==A530ParProxyPort) ? true : false);
				A368ParFTPRutaOrigen = cgiGet( edtParFTPRutaOrigen_Internalname);
				n368ParFTPRutaOrigen = false;
				AssignAttri("", false, "A368ParFTPRutaOrigen", A368ParFTPRutaOrigen);
				n368ParFTPRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A368ParFTPRutaOrigen)) ? true : false);
				// The two yes/no combos set both the control's current value, so it redraws with
				// the posted choice, and the record field; they carry no emptiness check, so their
				// null flags stay false.
				cmbParUsaFTP.Name = cmbParUsaFTP_Internalname;
				cmbParUsaFTP.CurrentValue = cgiGet( cmbParUsaFTP_Internalname);
				A370ParUsaFTP = cgiGet( cmbParUsaFTP_Internalname);
				n370ParUsaFTP = false;
				AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
				A369ParFTPRutaDestino = cgiGet( edtParFTPRutaDestino_Internalname);
				n369ParFTPRutaDestino = false;
				AssignAttri("", false, "A369ParFTPRutaDestino", A369ParFTPRutaDestino);
				n369ParFTPRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A369ParFTPRutaDestino)) ? true : false);
				cmbParUsaWS.Name = cmbParUsaWS_Internalname;
				cmbParUsaWS.CurrentValue = cgiGet( cmbParUsaWS_Internalname);
				A371ParUsaWS = cgiGet( cmbParUsaWS_Internalname);
				n371ParUsaWS = false;
				AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
				// The digest key is the session cookie decrypted with the server key; both hash
				// checks below depend on it.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				forbiddenHiddens = new GXProperties();
				// The first digest covers a fixed salt, the upper-cased mode and ParRutsmsg, which
				// are the values the client is not meant to change.
				forbiddenHiddens.Add("hshsalt", "hshERPParametrosCO");
				forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
				forbiddenHiddens.Add("ParRutsmsg", StringUtil.RTrim( context.localUtil.Format( A549ParRutsmsg, "")));
				hsh = cgiGet( "hsh");
				// The check runs when the posted code equals its hidden copy or the mode is
				// insert; a mismatching digest then logs the values, sets a 403 status, writes a
				// short error page and raises AnyError so nothing else is processed.
				if ( ( ( A240ParCodigo == Z240ParCodigo ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("erpparametrosco:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					AnyError = 1;
				}
				else
				{
					// The second digest covers the key only in update or delete mode, where the
					// code is re-read from its control and formatted as ZZZ9 before hashing; in
					// other modes it hashes an empty property set.
					forbiddenHiddens2 = new GXProperties();
					if ( IsUpd() || IsDlt( ) )
					{
						A240ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."));
						AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
						forbiddenHiddens2.Add("ParCodigo", context.localUtil.Format( (decimal)(A240ParCodigo), "ZZZ9"));
					}
					hsh2 = cgiGet( "hsh2");
					if ( ( ( A240ParCodigo == Z240ParCodigo ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
					{
						GXUtil.WriteLogError("erpparametrosco:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
					}
					else
					{
						// Both digests passed, so the mode-independent defaults are applied.
						standaloneNotModal( ) ;
					}
				}
			}
			else
			{
				standaloneNotModal( ) ;
				// A "viewer" first parameter forces display mode, takes the keys from the request
				// parameters and reads the record without modal handling.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
				{
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					A179tbCountry = GetPar( "tbCountry");
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					A240ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
					AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
					getEqualNoModal( ) ;
					if ( IsUpd() || IsDlt( ) )
					{
						A240ParCodigo = AV7ParCodigo;
						AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
					}
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					disable_std_buttons( ) ;
					standaloneModal( ) ;
				}
				else
				{
					// In display mode the key is copied from AV7ParCodigo by switching briefly to
					// update, because that copy only runs when IsUpd or IsDlt holds; the saved
					// mode is restored afterwards.
					if ( IsDsp() )
					{
						sMode21 = Gx_mode;
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						if ( IsUpd() || IsDlt( ) )
						{
							A240ParCodigo = AV7ParCodigo;
							AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
						}
						Gx_mode = sMode21;
						AssignAttri("", false, "Gx_mode", Gx_mode);
					}
					standaloneModal( ) ;
					// Every mode except insert needs an existing record; when getByPrimaryKey
					// finds none, RcdFound21 stays off 1 and GXM_noinsert is shown with focus on
					// the country field.
					if ( ! (IsIns( )) )
					{
						getByPrimaryKey( ) ;
						if ( RcdFound21 == 1 )
						{
							// A delete request is confirmed immediately, and focus goes to the
							// enter button only if confirmation raised no error.
							if ( IsDlt( ) )
							{
								CONFIRM_1H0( ) ;
								if ( AnyError == 0 )
								{
									GX_FocusControl = bttBtn_enter_Internalname;
									AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
		}

		/// <summary>
		/// Decodes _EventName: the first character is the event type and the rest is the name. For
		/// "EENTER." the type is "E", the rest "ENTER." ends in ".", and the trimmed name "ENTER"
		/// is matched.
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
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Type "M" events are left unhandled here; every other type is marked handled
					// at the end even when no name matches.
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
									// ENTER and DELETE act only outside display mode, so a
									// read-only form never saves or deletes.
									if ( ! IsDsp() )
									{
										btn_enter( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp() )
									{
										btn_delete( ) ;
									}
								}
							}
							else
							{
								// Names without a trailing "." keep a four-character suffix as
								// their type, which is split off the name.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs after a transaction: when one has ended, its closing message (if any) is shown with
		/// its code, the flag is cleared and the standalone setup is repeated. In insert mode the
		/// fields are then cleared and set up again so the form is ready for the next record.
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
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll1H21( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The closing message is cleared on every call, so it is shown at most once.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Returns an empty string rather than a description of the form.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns null; no content information is supplied for this form.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}
	}
}
