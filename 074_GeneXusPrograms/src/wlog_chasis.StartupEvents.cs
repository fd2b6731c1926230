/*
 * Drives a web page that shows a chassis record, with one grid numbered 117 and one numbered 131,
 * plus comment and destination fields. On each request STRUP1X0 runs first: it disables the row
 * fields, runs the start event E161X2, and on a POST reads the posted fields into the class's A
 * and AV fields. For grid 131 it also reads the current row, validates it and checks that row's
 * hash, stopping once GxWebError is set. RF1X3 then rebuilds grid 131 and runs its load event. The
 * E handlers save comments or the destination through procedures, open a PDF window, or redirect
 * according to AV36Op, using the same shared fields.
 */
using GeneXus.Mime;
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web;
using System.Runtime.Caching;
namespace GeneXus.Programs
{
	public partial class wlog_chasis : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes grid 131. It resets the row counter, sends the grid's layout properties, and
		/// runs the user load event only when no redirect or user return is pending.
		/// </summary>
		protected void RF1X3( )
		{
			// On an Ajax call the client already holds rows, so they are cleared before new ones
			// are added.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 131;
			nGXsfl_131_idx = 1;
			// Pads the row index to four digits, so index 1 becomes "0001". The row-scoped names
			// and hash fields use this suffix.
			sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
			SubsflControlProps_1313( ) ;
			bGXsfl_131_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			// With the -1 returned by subGrid1_fnc_Recordsperpage, the page size becomes -1.
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			if ( subGrid2_Islastpage != 0 )
			{
				// All three grid-2 helpers return -1, so this evaluates to -1 - (-1) = 0. It then
				// goes to the client as a hidden field and as a container property.
				GRID2_nFirstRecordOnPage = subGrid2_fnc_Recordcount( ) - subGrid2_fnc_Recordsperpage( );
				GxWebStd.gx_hidden_field( context, "GRID2_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID2_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid2Container.AddObjectProperty("GRID2_nFirstRecordOnPage", GRID2_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs during a refresh, and is
			// cleared right after.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Skips the load event and WB1X0 when a redirect is already queued or nUserReturn is
			// 1, which is the case after E161X2 redirects.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1313( ) ;
				/* Execute user event: E181X3 */
				E181X3 ();
				wbEnd = 131;
				WB1X0( ) ;
			}
			bGXsfl_131_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes1X3( )
		{
		}

		/// <summary>
		/// Checks that the posted folio for one grid-131 row matches the hash sent with the page.
		/// The key comes from the GX_SESSION_ID cookie, decrypted with the server key. For row
		/// "0003", the salt is "hsh_131_0003wLog_Chasis" and the posted hash is read from
		/// "hsh_131_0003".
		/// </summary>
		protected void CheckSecurityRow1X131( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh_131_"+sGXChecksfl_idx+"wLog_Chasis");
			// The folio is formatted with the same ten-digit picture used when the hash was made,
			// so equal values give equal strings.
			forbiddenHiddens.Add("DTESii2_Folio", context.localUtil.Format( (decimal)(AV10DTESii2_Folio), "ZZZZZZZZZ9"));
			hsh = cgiGet( "hsh_131_"+sGXChecksfl_idx);
			// On a mismatch, GxWebError is set to 1 and a 403 page is written. STRUP1X0 tests
			// GxWebError right after this call and returns.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("wlog_chasis:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = "403";
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403);
			}
		}

		/// <summary>
		/// All eight paging helpers for both grids return -1. RF1X3 reads these values as they are.
		/// </summary>
		protected int subGrid2_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid2_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Resets the error code and makes the six grid-131 row fields read-only before anything
		/// else in STRUP1X0 runs.
		/// </summary>
		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavDtesii2_folio_Enabled = 0;
			edtavDtesii2_fchemis_Enabled = 0;
			edtavDtesii2_agentecodigo_Enabled = 0;
			edtavDtesii2_agentelocal_Enabled = 0;
			edtavAgentedireccion_Enabled = 0;
			edtavDtesii2_siiestado_Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		protected void STRUP1X0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the start event runs and 1 afterwards. E161X2 therefore
			// runs with the flag cleared.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E161X2 */
			E161X2 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values. Any other method goes to dynload_actions instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				nRC_GXsfl_117 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_117"), ",", "."));
				nRC_GXsfl_131 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_131"), ",", "."));
				A623Tgt_FZGKOMM = cgiGet( edtTgt_FZGKOMM_Internalname);
				n623Tgt_FZGKOMM = false;
				AssignAttri("", false, "A623Tgt_FZGKOMM", A623Tgt_FZGKOMM);
				A622Tgt_HDL = cgiGet( edtTgt_HDL_Internalname);
				n622Tgt_HDL = false;
				AssignAttri("", false, "A622Tgt_HDL", A622Tgt_HDL);
				AV6sch_Vin = cgiGet( edtavSch_vin_Internalname);
				AssignAttri("", false, "AV6sch_Vin", AV6sch_Vin);
				A592Tgt_Modbez = cgiGet( edtTgt_Modbez_Internalname);
				n592Tgt_Modbez = false;
				AssignAttri("", false, "A592Tgt_Modbez", A592Tgt_Modbez);
				A594Tgt_Color = cgiGet( edtTgt_Color_Internalname);
				n594Tgt_Color = false;
				AssignAttri("", false, "A594Tgt_Color", A594Tgt_Color);
				// Dates are parsed with date format 2 and echoed to the client in the 99/99/9999
				// picture.
				A603Sch_FechaArribo = context.localUtil.CToD( cgiGet( edtSch_FechaArribo_Internalname), 2);
				n603Sch_FechaArribo = false;
				AssignAttri("", false, "A603Sch_FechaArribo", context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"));
				AV6sch_Vin = cgiGet( edtavSch_vin_Internalname);
				AssignAttri("", false, "AV6sch_Vin", AV6sch_Vin);
				A640Sch_GrupoEstadoNombre = cgiGet( edtSch_GrupoEstadoNombre_Internalname);
				n640Sch_GrupoEstadoNombre = false;
				AssignAttri("", false, "A640Sch_GrupoEstadoNombre", A640Sch_GrupoEstadoNombre);
				A700Sch_FechaEntrega = context.localUtil.CToD( cgiGet( edtSch_FechaEntrega_Internalname), 2);
				n700Sch_FechaEntrega = false;
				AssignAttri("", false, "A700Sch_FechaEntrega", context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"));
				A702Sch_DestinoGD = cgiGet( edtSch_DestinoGD_Internalname);
				n702Sch_DestinoGD = false;
				AssignAttri("", false, "A702Sch_DestinoGD", A702Sch_DestinoGD);
				AV33Sch_DestinoDO = cgiGet( edtavSch_destinodo_Internalname);
				AssignAttri("", false, "AV33Sch_DestinoDO", AV33Sch_DestinoDO);
				A731Sch_NombreAgendamiento = cgiGet( edtSch_NombreAgendamiento_Internalname);
				n731Sch_NombreAgendamiento = false;
				AssignAttri("", false, "A731Sch_NombreAgendamiento", A731Sch_NombreAgendamiento);
				A593Tgt_FakDat = context.localUtil.CToD( cgiGet( edtTgt_FakDat_Internalname), 2);
				n593Tgt_FakDat = false;
				AssignAttri("", false, "A593Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
				AV31sch_Comentario = cgiGet( edtavSch_comentario_Internalname);
				AssignAttri("", false, "AV31sch_Comentario", AV31sch_Comentario);
				AV34sch_ComentarioInterno = cgiGet( edtavSch_comentariointerno_Internalname);
				AssignAttri("", false, "AV34sch_ComentarioInterno", AV34sch_ComentarioInterno);
				/* Read subfile selected row values. */
				/* Read hidden variables. */
				nGXsfl_131_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
				// Runs after the padded index is set and before the row fields below are read by
				// their internal names.
				SubsflControlProps_1313( ) ;
				if ( ( nGXsfl_131_idx > 0 ) )
				{
					AV15ImgVer = cgiGet( edtavImgver_Internalname);
					// The folio must lie in 0..9999999999. For example, "-5" adds the bad-number
					// message, moves focus to the field, sets wbErr and stores 0.
					if ( ( context.localUtil.CToN( cgiGet( edtavDtesii2_folio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDtesii2_folio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDTESII2_FOLIO");
						GX_FocusControl = edtavDtesii2_folio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV10DTESii2_Folio = 0;
					}
					else
					{
						AV10DTESii2_Folio = (long)(context.localUtil.CToN( cgiGet( edtavDtesii2_folio_Internalname), ",", "."));
					}
					// A VCDate result of 0 means the posted text is not a valid date, so the
					// variable falls back to DateTime.MinValue.
					if ( context.localUtil.VCDate( cgiGet( edtavDtesii2_fchemis_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DTESii2_Fch Emis"}), 1, "vDTESII2_FCHEMIS");
						GX_FocusControl = edtavDtesii2_fchemis_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV9DTESii2_FchEmis = DateTime.MinValue;
					}
					else
					{
						AV9DTESii2_FchEmis = context.localUtil.CToD( cgiGet( edtavDtesii2_fchemis_Internalname), 2);
					}
					// The agent code is limited to 0..999999. Out-of-range input is handled the
					// same way as the folio.
					if ( ( context.localUtil.CToN( cgiGet( edtavDtesii2_agentecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDtesii2_agentecodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDTESII2_AGENTECODIGO");
						GX_FocusControl = edtavDtesii2_agentecodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV7DTESii2_AgenteCodigo = 0;
					}
					else
					{
						AV7DTESii2_AgenteCodigo = (int)(context.localUtil.CToN( cgiGet( edtavDtesii2_agentecodigo_Internalname), ",", "."));
					}
					AV8DTESii2_AgenteLocal = cgiGet( edtavDtesii2_agentelocal_Internalname);
					AV14AgenteDireccion = cgiGet( edtavAgentedireccion_Internalname);
					AV32DTESii2_SiiEstado = cgiGet( edtavDtesii2_siiestado_Internalname);
					// The hash check runs after the folio is parsed, because the hash is built
					// from AV10DTESii2_Folio.
					CheckSecurityRow1X131( sGXsfl_131_idx) ;
					// Stops reading the request when the row failed the hash check, so nothing
					// later works on the rejected row.
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				// Re-derives GXKey from the session cookie after all posted values are read.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event on its own. returnInSub ends the method early if the event set it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E161X2 */
			E161X2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the session "Parametros" XML into AV12SdtParametros and copies user code, profile
		/// and access type into page variables. It then sets which edit and save controls are shown
		/// from the session flags that E121X2 writes.
		/// </summary>
		protected void E161X2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV12SdtParametros.FromXml(AV13Websession.Get("Parametros"), null, "", "");
			// An empty user code after RTrim sends the user to logistica.aspx and disables the
			// form. The rest of this routine still runs.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SdtParametros.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("logistica.aspx"));
				context.wjLocDisableFrm = 1;
			}
			AV35UsrPerfil = AV12SdtParametros.gxTpr_Usrperfil;
			AssignAttri("", false, "AV35UsrPerfil", StringUtil.Str( (decimal)(AV35UsrPerfil), 1, 0));
			AV11TipoAccCod = AV12SdtParametros.gxTpr_Tipoacccod;
			AssignAttri("", false, "AV11TipoAccCod", AV11TipoAccCod);
			// Sends a signed token of the access type. This lets the server detect a changed value
			// on a later post.
			GxWebStd.gx_hidden_field( context, "gxhash_vTIPOACCCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11TipoAccCod, "")), context));
			AV22usrCod = AV12SdtParametros.gxTpr_Usrcod;
			AssignAttri("", false, "AV22usrCod", AV22usrCod);
			// The session keys "btnSave" and "&sch_Comentario" are stored as "1" by E121X2.
			// Reading them here keeps the save button visible and the comment editable on later
			// requests.
			imgBtnsave_Visible = (int)(NumberUtil.Val( AV13Websession.Get("btnSave"), "."));
			AssignProp("", false, imgBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnsave_Visible), 5, 0), true);
			edtavSch_comentario_Enabled = (int)(NumberUtil.Val( AV13Websession.Get("&sch_Comentario"), "."));
			AssignProp("", false, edtavSch_comentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSch_comentario_Enabled), 5, 0), true);
			// The destination-save button, the destination input, the internal-save button and the
			// internal comment always start hidden or read-only.
			imgBtnsavedo_Visible = 0;
			AssignProp("", false, imgBtnsavedo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnsavedo_Visible), 5, 0), true);
			edtavSch_destinodo_Visible = 0;
			AssignProp("", false, edtavSch_destinodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSch_destinodo_Visible), 5, 0), true);
			imgBtnsaveint_Visible = 0;
			AssignProp("", false, imgBtnsaveint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnsaveint_Visible), 5, 0), true);
			edtavSch_comentariointerno_Enabled = 0;
			AssignProp("", false, edtavSch_comentariointerno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSch_comentariointerno_Enabled), 5, 0), true);
			// For access type "CCS", the internal table, both edit buttons and grid 2 are hidden.
			// The history label reads "Comentario", and the SII status column is hidden.
			if ( StringUtil.StrCmp(AV11TipoAccCod, "CCS") == 0 )
			{
				tblTblinterno_Visible = 0;
				AssignProp("", false, tblTblinterno_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblinterno_Visible), 5, 0), true);
				imgBtnedit_Visible = 0;
				AssignProp("", false, imgBtnedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnedit_Visible), 5, 0), true);
				imgBtneditdo_Visible = 0;
				AssignProp("", false, imgBtneditdo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtneditdo_Visible), 5, 0), true);
				subGrid2_Visible = 0;
				AssignProp("", false, "Grid2ContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrid2_Visible), 5, 0), true);
				lblTxthist_Caption = "Comentario";
				AssignProp("", false, lblTxthist_Internalname, "Caption", lblTxthist_Caption, true);
				edtavDtesii2_siiestado_Visible = 0;
			}
		}

		/// <summary>
		/// Handles the image click on a grid-131 row. It finds the delivery-note PDF for that row's
		/// folio, stores its URL in the session under "URL", and opens infpdf.aspx in a new window.
		/// </summary>
		protected void E191X2( )
		{
			/* Imgver_Click Routine */
			returnInSub = false;
			AV19URL = "";
			AV18InvoiceType = "Deliverynote";
			AssignAttri("", false, "AV18InvoiceType", AV18InvoiceType);
			// The folio becomes trimmed text, so 4521 gives "4521". This text is matched against
			// the stored invoice number.
			AV16InvoiceNumber = StringUtil.Trim( StringUtil.Str( (decimal)(AV10DTESii2_Folio), 10, 0));
			AssignAttri("", false, "AV16InvoiceNumber", AV16InvoiceNumber);
			/* Using cursor H001X3 */
			pr_finanzas.execute(0, new Object[] {AV5tbcountry, AV18InvoiceType, AV16InvoiceNumber});
			while ( (pr_finanzas.getStatus(0) != 101) )
			{
				A446SAPNumber = H001X3_A446SAPNumber[0];
				A432InvoiceNumber = H001X3_A432InvoiceNumber[0];
				A715InvoiceType = H001X3_A715InvoiceType[0];
				A179tbCountry = H001X3_A179tbCountry[0];
				A717SAPSIIXML = H001X3_A717SAPSIIXML[0];
				n717SAPSIIXML = H001X3_n717SAPSIIXML[0];
				A716SAPSIGPDF = H001X3_A716SAPSIGPDF[0];
				n716SAPSIGPDF = H001X3_n716SAPSIGPDF[0];
				// Only the PDF path is turned into a URL. The other fields are copied from the
				// first row.
				AV19URL = context.PathToUrl( A716SAPSIGPDF);
				/* Only the first record is used. */
				break;
			}
			pr_finanzas.close(0);
			// formatLink is applied only to a non-empty URL. When no row matched, an empty string
			// is stored in the session.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19URL)) )
			{
				AV19URL = formatLink(AV19URL) ;
			}
			AV13Websession.Set("URL", AV19URL);
			AV20window.Url = formatLink("infpdf.aspx") ;
			AV20window.SetReturnParms(new Object[] {});
			AV20window.Autoresize = 1;
			context.NewWindow(AV20window);
		}

		/// <summary>
		/// Redirects on load according to AV36Op. Values "1" to "6" each open a different page with
		/// its own parameters, and any other value leaves the page as it is.
		/// </summary>
		protected void E151X2( )
		{
			/* Grid1_Load Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV36Op, "1") == 0 )
			{
				// Query keys are passed in the same order as the values. A key such as "RZAgentep"
				// must match what the target page expects.
				CallWebObject(formatLink("wlog_blchasis.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.RTrim(AV22usrCod)),UrlEncode(StringUtil.RTrim(AV21Tgt_FVDTNR))}, new string[] {"tbcountry","usrCod","Tgt_FVDTNR"}) );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV36Op, "2") == 0 )
			{
				CallWebObject(formatLink("wlog_chasisccs.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.RTrim(AV23CCSGrupoID)),UrlEncode(StringUtil.RTrim(AV24CCSGrupoDescripcion))}, new string[] {"tbcountry","CCSGrupoID","CCSGrupoDescripcion"}) );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV36Op, "3") == 0 )
			{
				CallWebObject(formatLink("wlog_chasisdispo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.RTrim(AV22usrCod))}, new string[] {"tbcountry","usrCod"}) );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV36Op, "4") == 0 )
			{
				CallWebObject(formatLink("wlog_chasisxccs.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV28ccsCodigo), 6, 0)),UrlEncode(StringUtil.RTrim(AV27RZAgente)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV26Sch_GrupoEstadoID), 4, 0)),UrlEncode(StringUtil.RTrim(AV23CCSGrupoID)),UrlEncode(StringUtil.RTrim(AV24CCSGrupoDescripcion)),UrlEncode(StringUtil.RTrim(AV25op1))}, new string[] {"tbcountry","ccsCodigo","RZAgentep","Sch_GrupoEstadoIDp","CCSGrupoId","CCSGrupoDescripcion","Op"}) );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV36Op, "5") == 0 )
			{
				// Format the delivery date with FormatDateParm before URL-encoding it. The other
				// values are trimmed text or numbers padded to a fixed width.
				CallWebObject(formatLink("wlog_chasisxfch.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV28ccsCodigo), 6, 0)),UrlEncode(StringUtil.RTrim(AV27RZAgente)),UrlEncode(DateTimeUtil.FormatDateParm(AV29Sch_FechaEntrega)),UrlEncode(StringUtil.RTrim(AV30Sch_DestinoGD)),UrlEncode(StringUtil.RTrim(AV25op1)),UrlEncode(StringUtil.RTrim(AV23CCSGrupoID)),UrlEncode(StringUtil.RTrim(AV24CCSGrupoDescripcion))}, new string[] {"tbcountry","ccsCodigo","RZAgentep","Sch_FechaEntrega","Sch_DestinoGD","Op","CCSGrupoId","CCSGrupoDescripcion"}) );
				context.wjLocDisableFrm = 1;
			}
			else if ( StringUtil.StrCmp(AV36Op, "6") == 0 )
			{
				CallWebObject(formatLink("wlog_verifica.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.RTrim(AV22usrCod))}, new string[] {"tbcountry","UsrCod"}) );
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Saves the client comment for the current country and sch_Vin. The kind code "C" is
		/// passed through GXt_char1.
		/// </summary>
		protected void E111X2( )
		{
			/* Sch_comentario_Controlvaluechanged Routine */
			returnInSub = false;
			GXt_char1 = "C";
			// All arguments are passed by ref, so the procedure may change them. Each value is
			// sent back to the client afterwards.
			new plog_savecomentario(context ).execute( ref  AV5tbcountry, ref  AV6sch_Vin, ref  AV31sch_Comentario, ref  AV22usrCod, ref  GXt_char1) ;
			AssignAttri("", false, "AV5tbcountry", AV5tbcountry);
			AssignAttri("", false, "AV6sch_Vin", AV6sch_Vin);
			AssignAttri("", false, "AV31sch_Comentario", AV31sch_Comentario);
			AssignAttri("", false, "AV22usrCod", AV22usrCod);
			GX_msglist.addItem("Comentario guardado");
		}

		/// <summary>
		/// Enables comment editing and shows the save button. It also records both choices in the
		/// session, so E161X2 restores them on the next start.
		/// </summary>
		protected void E121X2( )
		{
			/* Btnedit_Click Routine */
			returnInSub = false;
			AV13Websession.Set("btnSave", "1");
			AV13Websession.Set("&sch_Comentario", "1");
			edtavSch_comentario_Enabled = 1;
			AssignProp("", false, edtavSch_comentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSch_comentario_Enabled), 5, 0), true);
			imgBtnsave_Visible = 1;
			AssignProp("", false, imgBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnsave_Visible), 5, 0), true);
		}

		/// <summary>
		/// Grid 117 refresh routine. It copies the stored comments and destination into the
		/// editable variables and builds the event tooltip from the date and hour, separated by a
		/// newline.
		/// </summary>
		private void E171X2( )
		{
			/* Grid1_Refresh Routine */
			returnInSub = false;
			AV31sch_Comentario = A723Sch_Comentario;
			AssignAttri("", false, "AV31sch_Comentario", AV31sch_Comentario);
			AV34sch_ComentarioInterno = A732Sch_ComentarioInterno;
			AssignAttri("", false, "AV34sch_ComentarioInterno", AV34sch_ComentarioInterno);
			AV33Sch_DestinoDO = A702Sch_DestinoGD;
			AssignAttri("", false, "AV33Sch_DestinoDO", AV33Sch_DestinoDO);
			edtSch_EveEstadoNombre_Tooltiptext = "F.WS:" + StringUtil.Trim( context.localUtil.Format( A694Sch_EveFecha, "99/99/9999")) + StringUtil.NewLine( ) ;
			edtSch_EveEstadoNombre_Tooltiptext = edtSch_EveEstadoNombre_Tooltiptext + "H.WS:"+StringUtil.Trim( A695Sch_EveHora);
			// wbStart is set to 117 unless it is -1. A value of -1 is left unchanged.
			if ( ! ( wbStart == -1 ) )
			{
				wbStart = 117;
			}
			// Sends the row and then its security row. The row's values must be final before the
			// hash data is sent.
			sendrow_1172( ) ;
			sendsecurityrow_1172( ) ;
		}

		/// <summary>
		/// Saves the edited destination through psavedo. It first shows the read-only destination
		/// again and hides the input and its save button.
		/// </summary>
		protected void E131X2( )
		{
			/* Sch_destinodo_Controlvaluechanged Routine */
			returnInSub = false;
			edtSch_DestinoGD_Visible = 1;
			AssignProp("", false, edtSch_DestinoGD_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtSch_DestinoGD_Visible), 5, 0), true);
			edtavSch_destinodo_Visible = 0;
			AssignProp("", false, edtavSch_destinodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSch_destinodo_Visible), 5, 0), true);
			imgBtnsavedo_Visible = 0;
			AssignProp("", false, imgBtnsavedo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnsavedo_Visible), 5, 0), true);
			new psavedo(context ).execute( ref  AV5tbcountry, ref  AV6sch_Vin, ref  AV33Sch_DestinoDO, ref  AV22usrCod) ;
			AssignAttri("", false, "AV5tbcountry", AV5tbcountry);
			AssignAttri("", false, "AV6sch_Vin", AV6sch_Vin);
			AssignAttri("", false, "AV33Sch_DestinoDO", AV33Sch_DestinoDO);
			AssignAttri("", false, "AV22usrCod", AV22usrCod);
			GX_msglist.addItem("Destino guardado");
		}

		/// <summary>
		/// Saves the internal comment. It uses the same procedure as E111X2 with kind code "D".
		/// </summary>
		protected void E141X2( )
		{
			/* Sch_comentariointerno_Controlvaluechanged Routine */
			returnInSub = false;
			GXt_char1 = "D";
			new plog_savecomentario(context ).execute( ref  AV5tbcountry, ref  AV6sch_Vin, ref  AV34sch_ComentarioInterno, ref  AV22usrCod, ref  GXt_char1) ;
			AssignAttri("", false, "AV5tbcountry", AV5tbcountry);
			AssignAttri("", false, "AV6sch_Vin", AV6sch_Vin);
			AssignAttri("", false, "AV34sch_ComentarioInterno", AV34sch_ComentarioInterno);
			AssignAttri("", false, "AV22usrCod", AV22usrCod);
			GX_msglist.addItem("Comentario guardado");
		}
	}
}
