/*
 * Drives the "facturados" web form: it derives the invoice year and month label, looks up the
 * brand name, walks the table's rows, locks the edit fields and writes the page's HTML around the
 * body. Derived values live in the A-prefixed fields and go to the client through AssignAttri;
 * cursors are reached through pr_default by number, 13 for the brand lookup and 14 for scanning. A
 * scan runs as ScanStart0I27, then ScanNext0I27 while RcdFound27 is 1, then ScanEnd0I27. Rendering
 * writes the head and open form, then the body through Draw, then the saved values and closing
 * tag.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class facturados : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Runs standaloneModal first and stops when it leaves AnyError nonzero, so the values
		/// below are only derived for a record that passed those checks.
		/// </summary>
		protected  void OnDeleteControls0I27( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				// The year is cut to a short and pushed to the client as text of up to 4 digits
				// with no decimals, left-trimmed.
				A354FacturadosYear = (short)(DateTimeUtil.Year( A282FacturadosFechaFactura));
				AssignAttri("", false, "A354FacturadosYear", StringUtil.LTrimStr( (decimal)(A354FacturadosYear), 4, 0));
				// Each branch pairs a month number with a fixed "NN-Name" label, and every branch
				// also requires the year to differ from 1753. For example, month 3 in any other
				// year gives "03-Marzo", while any date whose year is 1753 falls through to the
				// placeholder below whatever its month.
				if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 1 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "01-Enero";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 2 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "02-Febrero";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 3 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "03-Marzo";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 4 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "04-Abril";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 5 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "05-Mayo";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 6 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "06-Junio";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 7 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "07-Julio";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 8 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "08-Agosto";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 9 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "09-Septiembre";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 10 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "10-Octubre";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 11 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "11-Noviembre";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 12 ) && ( DateTimeUtil.Year( A282FacturadosFechaFactura) != 1753 ) )
				{
					A353FacturadosMes = "12-Diciembre";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				else
				{
					// The placeholder keeps the field's dash shape with blanks where the number
					// and name would be.
					A353FacturadosMes = "  -  ";
					AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
				}
				/* Using cursor T000I15 */
				pr_default.execute(13, new Object[] {A351FacturadosPais, n276FacturadosMarca, A276FacturadosMarca});
				// The brand name is read from the first slot of the cursor's result buffers, along
				// with its null flag, and sent to the client; the cursor is then closed so slot 13
				// can be run again on the next call.
				A352FacturadosMarcaName = T000I15_A352FacturadosMarcaName[0];
				n352FacturadosMarcaName = T000I15_n352FacturadosMarcaName[0];
				AssignAttri("", false, "A352FacturadosMarcaName", A352FacturadosMarcaName);
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Finishes one pass of the form. Cursor 0 is closed only when not inserting, and trnEnded
		/// is set to 1 only if AnyError is still 0 after BeforeComplete0I27 and ConfirmValues0I0,
		/// both of which have empty bodies here.
		/// </summary>
		protected  void EndLevel0I27( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0I27( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues0I0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
			}
			// IsModified is cleared whether or not the pass failed.
			IsModified = 0;
			// On failure the pending redirect target and the return flag are reset, so an errored
			// pass does not move the user on.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 14 and loads its first row's key (country and chassis) into the A fields.
		/// Any status other than 101 counts as a row found, and RcdFound27 tells the caller which
		/// case occurred.
		/// </summary>
		public void ScanStart0I27( )
		{
			/* Using cursor T000I16 */
			pr_default.execute(14);
			RcdFound27 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound27 = 1;
				A351FacturadosPais = T000I16_A351FacturadosPais[0];
				AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
				A287FacturadosCHASIS = T000I16_A287FacturadosCHASIS[0];
				AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
			}
		}

		/// <summary>
		/// Moves cursor 14 to its next row, which only works after ScanStart0I27 has opened it. It
		/// clears RcdFound27 first, so the flag reads 0 once the rows run out, and on a hit it
		/// overwrites the same two key fields.
		/// </summary>
		protected  void ScanNext0I27( )
		{
			/* Scan next routine */
			pr_default.readNext(14);
			RcdFound27 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound27 = 1;
				A351FacturadosPais = T000I16_A351FacturadosPais[0];
				AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
				A287FacturadosCHASIS = T000I16_A287FacturadosCHASIS[0];
				AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
			}
		}

		/// <summary>
		/// Closes cursor 14; it must follow the last ScanNext0I27 so the slot can be reopened by a
		/// later ScanStart0I27.
		/// </summary>
		protected  void ScanEnd0I27( )
		{
			pr_default.close(14);
		}

		/// <summary>
		/// Rule hook with no body, so calling it changes nothing.
		/// </summary>
		protected  void AfterConfirm0I27( )
		{
			/* After Confirm Rules */
		}

		protected  void BeforeInsert0I27( )
		{
			/* Before Insert Rules */
		}

		protected  void BeforeUpdate0I27( )
		{
			/* Before Update Rules */
		}

		protected  void BeforeDelete0I27( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Called by EndLevel0I27 before trnEnded is set; with no rules inside, it cannot raise
		/// AnyError.
		/// </summary>
		protected  void BeforeComplete0I27( )
		{
			/* Before Complete Rules */
		}

		protected  void BeforeValidate0I27( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Turns off every edit field on the form by setting its Enabled flag to 0 and sending "0"
		/// as the control's Enabled property, so the page shows the record read-only.
		/// </summary>
		protected  void DisableAttributes0I27( )
		{
			edtFacturadosPais_Enabled = 0;
			AssignProp("", false, edtFacturadosPais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosPais_Enabled), 5, 0), true);
			edtFacturadosCHASIS_Enabled = 0;
			AssignProp("", false, edtFacturadosCHASIS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosCHASIS_Enabled), 5, 0), true);
			edtFacturadosComision_Enabled = 0;
			AssignProp("", false, edtFacturadosComision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosComision_Enabled), 5, 0), true);
			edtFacturadosCodColor_Enabled = 0;
			AssignProp("", false, edtFacturadosCodColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosCodColor_Enabled), 5, 0), true);
			edtFacturadosCodDealer_Enabled = 0;
			AssignProp("", false, edtFacturadosCodDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosCodDealer_Enabled), 5, 0), true);
			edtFacturadosCodigoModelo_Enabled = 0;
			AssignProp("", false, edtFacturadosCodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosCodigoModelo_Enabled), 5, 0), true);
			edtFacturadosColor_Enabled = 0;
			AssignProp("", false, edtFacturadosColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosColor_Enabled), 5, 0), true);
			edtFacturadosDealer_Enabled = 0;
			AssignProp("", false, edtFacturadosDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosDealer_Enabled), 5, 0), true);
			edtFacturadosFactura_Enabled = 0;
			AssignProp("", false, edtFacturadosFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosFactura_Enabled), 5, 0), true);
			edtFacturadosFacturaFabrica_Enabled = 0;
			AssignProp("", false, edtFacturadosFacturaFabrica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosFacturaFabrica_Enabled), 5, 0), true);
			edtFacturadosFechaFabrica_Enabled = 0;
			AssignProp("", false, edtFacturadosFechaFabrica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosFechaFabrica_Enabled), 5, 0), true);
			edtFacturadosFechaFactura_Enabled = 0;
			AssignProp("", false, edtFacturadosFechaFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosFechaFactura_Enabled), 5, 0), true);
			edtFacturadosForum_Enabled = 0;
			AssignProp("", false, edtFacturadosForum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosForum_Enabled), 5, 0), true);
			edtFacturadosHomologado_Enabled = 0;
			AssignProp("", false, edtFacturadosHomologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosHomologado_Enabled), 5, 0), true);
			edtFacturadosMarca_Enabled = 0;
			AssignProp("", false, edtFacturadosMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosMarca_Enabled), 5, 0), true);
			edtFacturadosMarcaName_Enabled = 0;
			AssignProp("", false, edtFacturadosMarcaName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosMarcaName_Enabled), 5, 0), true);
			edtFacturadosModelo_Enabled = 0;
			AssignProp("", false, edtFacturadosModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosModelo_Enabled), 5, 0), true);
			edtFacturadosMotor_Enabled = 0;
			AssignProp("", false, edtFacturadosMotor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosMotor_Enabled), 5, 0), true);
			edtFacturadosRutDealer_Enabled = 0;
			AssignProp("", false, edtFacturadosRutDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosRutDealer_Enabled), 5, 0), true);
			edtFacturadosValorAproximado_Enabled = 0;
			AssignProp("", false, edtFacturadosValorAproximado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosValorAproximado_Enabled), 5, 0), true);
			edtFacturadosValorFB_Enabled = 0;
			AssignProp("", false, edtFacturadosValorFB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosValorFB_Enabled), 5, 0), true);
			edtFacturadosYearVechiculo_Enabled = 0;
			AssignProp("", false, edtFacturadosYearVechiculo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosYearVechiculo_Enabled), 5, 0), true);
			edtFacturadosMes_Enabled = 0;
			AssignProp("", false, edtFacturadosMes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosMes_Enabled), 5, 0), true);
			edtFacturadosYear_Enabled = 0;
			AssignProp("", false, edtFacturadosYear_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosYear_Enabled), 5, 0), true);
			edtFacturadosCliente_Enabled = 0;
			AssignProp("", false, edtFacturadosCliente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosCliente_Enabled), 5, 0), true);
			edtFacturadosCiudad_Enabled = 0;
			AssignProp("", false, edtFacturadosCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosCiudad_Enabled), 5, 0), true);
			edtFacturadosDireccion_Enabled = 0;
			AssignProp("", false, edtFacturadosDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturadosDireccion_Enabled), 5, 0), true);
		}

		protected  void send_integrity_lvl_hashes0I27( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Called from EndLevel0I27 when there is no error; with an empty body it leaves all values
		/// as they are.
		/// </summary>
		protected  void ConfirmValues0I0( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the head and opening tags: title, optional base link, styles, scripts, then the
		/// body and the post form with its hidden event fields. The steps run in page order, so the
		/// head must be closed before the body tag is written.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base tag is written only when sDynURL is non-empty, so relative links on the page
			// resolve against that address.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			this.MasterPageObj.master_styles();
			// json2.js is added only for browser type 1 or 5 reporting version exactly "7.0"; any
			// other browser gets just the scripts below.
			if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// Unlike the other scripts, the config script's query string uses the cache
			// invalidation token rather than the build number, so it reloads whenever that token
			// changes.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts with opacity 0; nothing in this method sets it back.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is appended only when Form.Background is non-blank after
			// trimming, and its address goes through convertURL first.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl("<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("facturados.aspx")+"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// The submit button is disabled and has zero height, border and padding, so it is
			// neither seen nor clicked.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Records whether JavaScript output is on at the moment the form opens, in
			// toggleJsOutput.
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected  void send_integrity_footer_hashes( )
		{
			// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key.
			// SendCloseFormHiddens calls this before writing any field, so GXKey is already set
			// when the later close-form steps run.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Writes the saved Z-prefixed values, the confirm and modify flags, the mode and the
		/// screen flag as hidden fields, so they come back with the next post.
		/// </summary>
		protected  void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z351FacturadosPais", StringUtil.RTrim( Z351FacturadosPais));
			GxWebStd.gx_hidden_field( context, "Z287FacturadosCHASIS", StringUtil.RTrim( Z287FacturadosCHASIS));
			GxWebStd.gx_hidden_field( context, "Z277FacturadosComision", StringUtil.RTrim( Z277FacturadosComision));
			GxWebStd.gx_hidden_field( context, "Z285FacturadosCodColor", StringUtil.RTrim( Z285FacturadosCodColor));
			GxWebStd.gx_hidden_field( context, "Z278FacturadosCodDealer", StringUtil.RTrim( Z278FacturadosCodDealer));
			GxWebStd.gx_hidden_field( context, "Z283FacturadosCodigoModelo", StringUtil.RTrim( Z283FacturadosCodigoModelo));
			GxWebStd.gx_hidden_field( context, "Z286FacturadosColor", StringUtil.RTrim( Z286FacturadosColor));
			GxWebStd.gx_hidden_field( context, "Z280FacturadosDealer", StringUtil.RTrim( Z280FacturadosDealer));
			GxWebStd.gx_hidden_field( context, "Z281FacturadosFactura", StringUtil.RTrim( Z281FacturadosFactura));
			GxWebStd.gx_hidden_field( context, "Z294FacturadosFacturaFabrica", StringUtil.RTrim( Z294FacturadosFacturaFabrica));
			// Dates go out as text with "/" separators, while text fields are right-trimmed so
			// trailing padding is not sent.
			GxWebStd.gx_hidden_field( context, "Z293FacturadosFechaFabrica", context.localUtil.DToC( Z293FacturadosFechaFabrica, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z282FacturadosFechaFactura", context.localUtil.DToC( Z282FacturadosFechaFactura, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z292FacturadosForum", StringUtil.RTrim( Z292FacturadosForum));
			// Numbers go out without thousands separators and with fixed digit counts: 10 digits
			// for the whole-number codes, 12 for the approximate value, 18 with 4 decimals for
			// ValorFB and 4 for the vehicle year, all left-trimmed.
			GxWebStd.gx_hidden_field( context, "Z291FacturadosHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z291FacturadosHomologado), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z284FacturadosModelo", StringUtil.RTrim( Z284FacturadosModelo));
			GxWebStd.gx_hidden_field( context, "Z288FacturadosMotor", StringUtil.RTrim( Z288FacturadosMotor));
			GxWebStd.gx_hidden_field( context, "Z279FacturadosRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z279FacturadosRutDealer), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z290FacturadosValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z290FacturadosValorAproximado), 12, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z295FacturadosValorFB", StringUtil.LTrim( StringUtil.NToC( Z295FacturadosValorFB, 18, 4, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z289FacturadosYearVechiculo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z289FacturadosYearVechiculo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z456FacturadosCliente", StringUtil.RTrim( Z456FacturadosCliente));
			GxWebStd.gx_hidden_field( context, "Z457FacturadosCiudad", StringUtil.RTrim( Z457FacturadosCiudad));
			GxWebStd.gx_hidden_field( context, "Z458FacturadosDireccion", StringUtil.RTrim( Z458FacturadosDireccion));
			GxWebStd.gx_hidden_field( context, "Z276FacturadosMarca", StringUtil.RTrim( Z276FacturadosMarca));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The screen flag is written with a single digit and no decimals.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		}

		/// <summary>
		/// Closes the form. The hidden fields, focus control, key, token, objects, commands and
		/// state are written first so they fall inside the form and are posted with it; scripts are
		/// included only after the closing tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken((string)(sPrefix));
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup, then returns 1 for an Ajax call and 0 otherwise, keeping the
		/// same value in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Wraps Draw's output in a div with class "gx-ct-body" plus the form class and "-fx". With
		/// Form.Class blank after trimming this gives "gx-ct-body Form-fx"; with "Main" it gives
		/// "gx-ct-body Main-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Event dispatch is handed entirely to Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		/// <summary>
		/// Always true, matching the data-HasEnter="true" attribute written on the body tag.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Returns the same link that the form's action attribute posts to, so self-links and posts
		/// reach one page.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("facturados.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "Facturados" ;
		}

		public override string GetPgmdesc( )
		{
			return "Facturados" ;
		}

	}

}
