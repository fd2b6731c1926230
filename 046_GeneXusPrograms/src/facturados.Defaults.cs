/*
 * Supplies defaults, control names and page setup for a web form that edits "Facturados" records
 * identified by a country code and a chassis value. InitAll0I27 sets those two identifying fields,
 * with the country defaulting to "CL". It then calls InitializeNonKey0I27, which blanks the
 * remaining attributes, sends each value to the client through AssignAttri and clears the Z
 * copies. initialize_properties first calls init_default_properties to give every control its id,
 * then sets caption, colours and the visible and enabled flags. AfterKeyLoadScreen and
 * Valid_Facturadospais both look up the country with cursor 15 and report a foreign key error when
 * no row comes back.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class facturados : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Resets every attribute that is not part of the record's identity to its empty value.
      /// Numbers become 0, strings become "" and dates become DateTime.MinValue. Each new value is
      /// pushed to the client so the screen shows a blank record.
      /// </summary>
      protected void InitializeNonKey0I27( )
      {
         // Month and year have no null flag, so they are only blanked and sent to the client.
         A353FacturadosMes = "";
         AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
         A354FacturadosYear = 0;
         AssignAttri("", false, "A354FacturadosYear", StringUtil.LTrimStr( (decimal)(A354FacturadosYear), 4, 0));
         // Each nullable attribute follows the same three steps: set the value, clear its null
         // flag and push the value, then recompute the flag from the value. Because the value is
         // "", RTrim gives an empty string and the flag ends up true.
         A277FacturadosComision = "";
         n277FacturadosComision = false;
         AssignAttri("", false, "A277FacturadosComision", A277FacturadosComision);
         n277FacturadosComision = (String.IsNullOrEmpty(StringUtil.RTrim( A277FacturadosComision)) ? true : false);
         A285FacturadosCodColor = "";
         n285FacturadosCodColor = false;
         AssignAttri("", false, "A285FacturadosCodColor", A285FacturadosCodColor);
         n285FacturadosCodColor = (String.IsNullOrEmpty(StringUtil.RTrim( A285FacturadosCodColor)) ? true : false);
         A278FacturadosCodDealer = "";
         n278FacturadosCodDealer = false;
         AssignAttri("", false, "A278FacturadosCodDealer", A278FacturadosCodDealer);
         n278FacturadosCodDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A278FacturadosCodDealer)) ? true : false);
         A283FacturadosCodigoModelo = "";
         n283FacturadosCodigoModelo = false;
         AssignAttri("", false, "A283FacturadosCodigoModelo", A283FacturadosCodigoModelo);
         n283FacturadosCodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A283FacturadosCodigoModelo)) ? true : false);
         A286FacturadosColor = "";
         n286FacturadosColor = false;
         AssignAttri("", false, "A286FacturadosColor", A286FacturadosColor);
         n286FacturadosColor = (String.IsNullOrEmpty(StringUtil.RTrim( A286FacturadosColor)) ? true : false);
         A280FacturadosDealer = "";
         n280FacturadosDealer = false;
         AssignAttri("", false, "A280FacturadosDealer", A280FacturadosDealer);
         n280FacturadosDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A280FacturadosDealer)) ? true : false);
         A281FacturadosFactura = "";
         n281FacturadosFactura = false;
         AssignAttri("", false, "A281FacturadosFactura", A281FacturadosFactura);
         n281FacturadosFactura = (String.IsNullOrEmpty(StringUtil.RTrim( A281FacturadosFactura)) ? true : false);
         A294FacturadosFacturaFabrica = "";
         n294FacturadosFacturaFabrica = false;
         AssignAttri("", false, "A294FacturadosFacturaFabrica", A294FacturadosFacturaFabrica);
         n294FacturadosFacturaFabrica = (String.IsNullOrEmpty(StringUtil.RTrim( A294FacturadosFacturaFabrica)) ? true : false);
         // DateTime.MinValue stands for an empty date. This field is formatted with a two-digit
         // year ("99/99/99"), while the invoice date below uses "99/99/9999".
         A293FacturadosFechaFabrica = DateTime.MinValue;
         n293FacturadosFechaFabrica = false;
         AssignAttri("", false, "A293FacturadosFechaFabrica", context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"));
         // The null flag is true exactly when the date still equals DateTime.MinValue, so a
         // freshly reset date always counts as null.
         n293FacturadosFechaFabrica = ((DateTime.MinValue==A293FacturadosFechaFabrica) ? true : false);
         A282FacturadosFechaFactura = DateTime.MinValue;
         n282FacturadosFechaFactura = false;
         AssignAttri("", false, "A282FacturadosFechaFactura", context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"));
         n282FacturadosFechaFactura = ((DateTime.MinValue==A282FacturadosFechaFactura) ? true : false);
         A292FacturadosForum = "";
         n292FacturadosForum = false;
         AssignAttri("", false, "A292FacturadosForum", A292FacturadosForum);
         n292FacturadosForum = (String.IsNullOrEmpty(StringUtil.RTrim( A292FacturadosForum)) ? true : false);
         // For numeric attributes, zero is treated as null. LTrimStr(value, 10, 0) renders the
         // number with width 10 and no decimals, so 0 is sent as "0".
         A291FacturadosHomologado = 0;
         n291FacturadosHomologado = false;
         AssignAttri("", false, "A291FacturadosHomologado", StringUtil.LTrimStr( (decimal)(A291FacturadosHomologado), 10, 0));
         n291FacturadosHomologado = ((0==A291FacturadosHomologado) ? true : false);
         A276FacturadosMarca = "";
         n276FacturadosMarca = false;
         AssignAttri("", false, "A276FacturadosMarca", A276FacturadosMarca);
         n276FacturadosMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A276FacturadosMarca)) ? true : false);
         A352FacturadosMarcaName = "";
         // The brand name's null flag is set to false and is not recomputed from the value, unlike
         // the fields around it.
         n352FacturadosMarcaName = false;
         AssignAttri("", false, "A352FacturadosMarcaName", A352FacturadosMarcaName);
         A284FacturadosModelo = "";
         n284FacturadosModelo = false;
         AssignAttri("", false, "A284FacturadosModelo", A284FacturadosModelo);
         n284FacturadosModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A284FacturadosModelo)) ? true : false);
         A288FacturadosMotor = "";
         n288FacturadosMotor = false;
         AssignAttri("", false, "A288FacturadosMotor", A288FacturadosMotor);
         n288FacturadosMotor = (String.IsNullOrEmpty(StringUtil.RTrim( A288FacturadosMotor)) ? true : false);
         A279FacturadosRutDealer = 0;
         n279FacturadosRutDealer = false;
         AssignAttri("", false, "A279FacturadosRutDealer", StringUtil.LTrimStr( (decimal)(A279FacturadosRutDealer), 10, 0));
         n279FacturadosRutDealer = ((0==A279FacturadosRutDealer) ? true : false);
         A290FacturadosValorAproximado = 0;
         n290FacturadosValorAproximado = false;
         AssignAttri("", false, "A290FacturadosValorAproximado", StringUtil.LTrimStr( (decimal)(A290FacturadosValorAproximado), 12, 0));
         n290FacturadosValorAproximado = ((0==A290FacturadosValorAproximado) ? true : false);
         A295FacturadosValorFB = 0;
         n295FacturadosValorFB = false;
         // ValorFB is a decimal sent with width 18 and 4 decimal places. Its null test compares
         // against decimal zero rather than an integer literal.
         AssignAttri("", false, "A295FacturadosValorFB", StringUtil.LTrimStr( A295FacturadosValorFB, 18, 4));
         n295FacturadosValorFB = ((Convert.ToDecimal(0)==A295FacturadosValorFB) ? true : false);
         A289FacturadosYearVechiculo = 0;
         n289FacturadosYearVechiculo = false;
         AssignAttri("", false, "A289FacturadosYearVechiculo", StringUtil.LTrimStr( (decimal)(A289FacturadosYearVechiculo), 4, 0));
         n289FacturadosYearVechiculo = ((0==A289FacturadosYearVechiculo) ? true : false);
         A456FacturadosCliente = "";
         n456FacturadosCliente = false;
         AssignAttri("", false, "A456FacturadosCliente", A456FacturadosCliente);
         n456FacturadosCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A456FacturadosCliente)) ? true : false);
         A457FacturadosCiudad = "";
         n457FacturadosCiudad = false;
         AssignAttri("", false, "A457FacturadosCiudad", A457FacturadosCiudad);
         n457FacturadosCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A457FacturadosCiudad)) ? true : false);
         A458FacturadosDireccion = "";
         n458FacturadosDireccion = false;
         AssignAttri("", false, "A458FacturadosDireccion", A458FacturadosDireccion);
         n458FacturadosDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A458FacturadosDireccion)) ? true : false);
         // The Z copies of the nullable attributes, including Marca at the end, are reset to the
         // same empty values. Month, year and brand name have no Z counterpart here.
         Z277FacturadosComision = "";
         Z285FacturadosCodColor = "";
         Z278FacturadosCodDealer = "";
         Z283FacturadosCodigoModelo = "";
         Z286FacturadosColor = "";
         Z280FacturadosDealer = "";
         Z281FacturadosFactura = "";
         Z294FacturadosFacturaFabrica = "";
         Z293FacturadosFechaFabrica = DateTime.MinValue;
         Z282FacturadosFechaFactura = DateTime.MinValue;
         Z292FacturadosForum = "";
         Z291FacturadosHomologado = 0;
         Z284FacturadosModelo = "";
         Z288FacturadosMotor = "";
         Z279FacturadosRutDealer = 0;
         Z290FacturadosValorAproximado = 0;
         Z295FacturadosValorFB = 0;
         Z289FacturadosYearVechiculo = 0;
         Z456FacturadosCliente = "";
         Z457FacturadosCiudad = "";
         Z458FacturadosDireccion = "";
         Z276FacturadosMarca = "";
      }

      /// <summary>
      /// Full reset: the identifying fields are set first, then the non-key reset runs. This keeps
      /// the key and the rest of the record consistent on the screen.
      /// </summary>
      protected void InitAll0I27( )
      {
         // New records start with the country set to "CL". AfterKeyLoadScreen and
         // Valid_Facturadospais check this value against cursor 15.
         A351FacturadosPais = "CL";
         AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
         A287FacturadosCHASIS = "";
         AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
         InitializeNonKey0I27( ) ;
      }

      /// <summary>
      /// Empty hook for the insert-mode standalone step.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

		/// <summary>
		/// Registers the calendar stylesheet and the current theme stylesheet, then emits every
		/// script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles(
			)
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			// The theme file name comes from context.GetTheme() plus ".css". The cache
			// invalidation token is appended as a query string so browsers fetch a new copy when
			// the token changes.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Form.Jscriptsrc is walked with a 1-based index up to and including Count. For
			// example, with 2 entries the loop reads items 1 and 2.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each script URL is trimmed on the right and given the same fixed query suffix
				// that facturados.js uses.
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2025122217204843", true, true);
				idxLst = (int)(idxLst+1);
			}
			// The output-enabled flag is read but this branch does nothing.
			if ( ! outputEnabled )
			{
			}
		}

		/// <summary>
		/// Adds the three client scripts the form needs. Each uses its own cache-busting suffix:
		/// the invalidation token, the build number, or a fixed string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("facturados.js", "?2025122217204843", false, true);
		}

		/// <summary>
		/// Assigns each control its uppercase id. These ids are what AssignAttri targets and what
		/// GX_FocusControl is set to, for example "FACTURADOSPAIS" when the country lookup fails.
		/// </summary>
		protected void init_default_properties( )
		{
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
			divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			// Each field has a paired label id with the TEXTBLOCK prefix and an edit control id
			// without it.
			lblTextblockfacturadospais_Internalname = "TEXTBLOCKFACTURADOSPAIS";
			edtFacturadosPais_Internalname = "FACTURADOSPAIS";
			lblTextblockfacturadoschasis_Internalname = "TEXTBLOCKFACTURADOSCHASIS";
			edtFacturadosCHASIS_Internalname = "FACTURADOSCHASIS";
			lblTextblockfacturadoscomision_Internalname = "TEXTBLOCKFACTURADOSCOMISION";
			edtFacturadosComision_Internalname = "FACTURADOSCOMISION";
			lblTextblockfacturadoscodcolor_Internalname = "TEXTBLOCKFACTURADOSCODCOLOR";
			edtFacturadosCodColor_Internalname = "FACTURADOSCODCOLOR";
			lblTextblockfacturadoscoddealer_Internalname = "TEXTBLOCKFACTURADOSCODDEALER";
			edtFacturadosCodDealer_Internalname = "FACTURADOSCODDEALER";
			lblTextblockfacturadoscodigomodelo_Internalname = "TEXTBLOCKFACTURADOSCODIGOMODELO";
			edtFacturadosCodigoModelo_Internalname = "FACTURADOSCODIGOMODELO";
			lblTextblockfacturadoscolor_Internalname = "TEXTBLOCKFACTURADOSCOLOR";
			edtFacturadosColor_Internalname = "FACTURADOSCOLOR";
			lblTextblockfacturadosdealer_Internalname = "TEXTBLOCKFACTURADOSDEALER";
			edtFacturadosDealer_Internalname = "FACTURADOSDEALER";
			lblTextblockfacturadosfactura_Internalname = "TEXTBLOCKFACTURADOSFACTURA";
			edtFacturadosFactura_Internalname = "FACTURADOSFACTURA";
			lblTextblockfacturadosfacturafabrica_Internalname = "TEXTBLOCKFACTURADOSFACTURAFABRICA";
			edtFacturadosFacturaFabrica_Internalname = "FACTURADOSFACTURAFABRICA";
			lblTextblockfacturadosfechafabrica_Internalname = "TEXTBLOCKFACTURADOSFECHAFABRICA";
			edtFacturadosFechaFabrica_Internalname = "FACTURADOSFECHAFABRICA";
			lblTextblockfacturadosfechafactura_Internalname = "TEXTBLOCKFACTURADOSFECHAFACTURA";
			edtFacturadosFechaFactura_Internalname = "FACTURADOSFECHAFACTURA";
			lblTextblockfacturadosforum_Internalname = "TEXTBLOCKFACTURADOSFORUM";
			edtFacturadosForum_Internalname = "FACTURADOSFORUM";
			lblTextblockfacturadoshomologado_Internalname = "TEXTBLOCKFACTURADOSHOMOLOGADO";
			edtFacturadosHomologado_Internalname = "FACTURADOSHOMOLOGADO";
			lblTextblockfacturadosmarca_Internalname = "TEXTBLOCKFACTURADOSMARCA";
			edtFacturadosMarca_Internalname = "FACTURADOSMARCA";
			lblTextblockfacturadosmarcaname_Internalname = "TEXTBLOCKFACTURADOSMARCANAME";
			edtFacturadosMarcaName_Internalname = "FACTURADOSMARCANAME";
			lblTextblockfacturadosmodelo_Internalname = "TEXTBLOCKFACTURADOSMODELO";
			edtFacturadosModelo_Internalname = "FACTURADOSMODELO";
			lblTextblockfacturadosmotor_Internalname = "TEXTBLOCKFACTURADOSMOTOR";
			edtFacturadosMotor_Internalname = "FACTURADOSMOTOR";
			lblTextblockfacturadosrutdealer_Internalname = "TEXTBLOCKFACTURADOSRUTDEALER";
			edtFacturadosRutDealer_Internalname = "FACTURADOSRUTDEALER";
			lblTextblockfacturadosvaloraproximado_Internalname = "TEXTBLOCKFACTURADOSVALORAPROXIMADO";
			edtFacturadosValorAproximado_Internalname = "FACTURADOSVALORAPROXIMADO";
			lblTextblockfacturadosvalorfb_Internalname = "TEXTBLOCKFACTURADOSVALORFB";
			edtFacturadosValorFB_Internalname = "FACTURADOSVALORFB";
			lblTextblockfacturadosyearvechiculo_Internalname = "TEXTBLOCKFACTURADOSYEARVECHICULO";
			edtFacturadosYearVechiculo_Internalname = "FACTURADOSYEARVECHICULO";
			lblTextblockfacturadosmes_Internalname = "TEXTBLOCKFACTURADOSMES";
			edtFacturadosMes_Internalname = "FACTURADOSMES";
			lblTextblockfacturadosyear_Internalname = "TEXTBLOCKFACTURADOSYEAR";
			edtFacturadosYear_Internalname = "FACTURADOSYEAR";
			lblTextblockfacturadoscliente_Internalname = "TEXTBLOCKFACTURADOSCLIENTE";
			edtFacturadosCliente_Internalname = "FACTURADOSCLIENTE";
			lblTextblockfacturadosciudad_Internalname = "TEXTBLOCKFACTURADOSCIUDAD";
			edtFacturadosCiudad_Internalname = "FACTURADOSCIUDAD";
			lblTextblockfacturadosdireccion_Internalname = "TEXTBLOCKFACTURADOSDIRECCION";
			edtFacturadosDireccion_Internalname = "FACTURADOSDIRECCION";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			// The form itself is given the id "FORM".
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Builds the initial visual state. It names the controls first so later code can refer to
		/// them by id, then sets colours, caption and control flags.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MACOCSS");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is written as an int to give a white background, with a text colour of 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Facturados";
			// A value of 1 means visible or enabled and 0 means hidden or disabled.
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			// Each edit control gets an empty Jsonclick and an enabled flag.
			edtFacturadosDireccion_Jsonclick = "";
			edtFacturadosDireccion_Enabled = 1;
			edtFacturadosCiudad_Jsonclick = "";
			edtFacturadosCiudad_Enabled = 1;
			edtFacturadosCliente_Jsonclick = "";
			edtFacturadosCliente_Enabled = 1;
			edtFacturadosYear_Jsonclick = "";
			// Year, month and brand name start disabled (0), so the user cannot type into them.
			// All other edit fields start enabled.
			edtFacturadosYear_Enabled = 0;
			edtFacturadosMes_Jsonclick = "";
			edtFacturadosMes_Enabled = 0;
			edtFacturadosYearVechiculo_Jsonclick = "";
			edtFacturadosYearVechiculo_Enabled = 1;
			edtFacturadosValorFB_Jsonclick = "";
			edtFacturadosValorFB_Enabled = 1;
			edtFacturadosValorAproximado_Jsonclick = "";
			edtFacturadosValorAproximado_Enabled = 1;
			edtFacturadosRutDealer_Jsonclick = "";
			edtFacturadosRutDealer_Enabled = 1;
			edtFacturadosMotor_Jsonclick = "";
			edtFacturadosMotor_Enabled = 1;
			edtFacturadosModelo_Jsonclick = "";
			edtFacturadosModelo_Enabled = 1;
			edtFacturadosMarcaName_Jsonclick = "";
			edtFacturadosMarcaName_Enabled = 0;
			edtFacturadosMarca_Jsonclick = "";
			edtFacturadosMarca_Enabled = 1;
			edtFacturadosHomologado_Jsonclick = "";
			edtFacturadosHomologado_Enabled = 1;
			edtFacturadosForum_Jsonclick = "";
			edtFacturadosForum_Enabled = 1;
			edtFacturadosFechaFactura_Jsonclick = "";
			edtFacturadosFechaFactura_Enabled = 1;
			edtFacturadosFechaFabrica_Jsonclick = "";
			edtFacturadosFechaFabrica_Enabled = 1;
			edtFacturadosFacturaFabrica_Jsonclick = "";
			edtFacturadosFacturaFabrica_Enabled = 1;
			edtFacturadosFactura_Jsonclick = "";
			edtFacturadosFactura_Enabled = 1;
			edtFacturadosDealer_Jsonclick = "";
			edtFacturadosDealer_Enabled = 1;
			edtFacturadosColor_Jsonclick = "";
			edtFacturadosColor_Enabled = 1;
			edtFacturadosCodigoModelo_Jsonclick = "";
			edtFacturadosCodigoModelo_Enabled = 1;
			edtFacturadosCodDealer_Jsonclick = "";
			edtFacturadosCodDealer_Enabled = 1;
			edtFacturadosCodColor_Jsonclick = "";
			edtFacturadosCodColor_Enabled = 1;
			edtFacturadosComision_Jsonclick = "";
			edtFacturadosComision_Enabled = 1;
			edtFacturadosCHASIS_Jsonclick = "";
			edtFacturadosCHASIS_Enabled = 1;
			edtFacturadosPais_Jsonclick = "";
			edtFacturadosPais_Enabled = 1;
			// Toolbar image buttons and their separators all start visible. Delete and enter also
			// start enabled.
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
			// Sets the message list display mode to 1 for this form.
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Empty hook. Valid_Facturadospais still calls it after its lookup.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Empty hook for web control setup.
		/// </summary>
		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Runs after the key has been loaded. It clears the confirmation flag, loads the record
		/// for the current key, checks the country, then runs the standalone steps.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Resetting IsConfirmed to 0 means any earlier confirmation does not carry over to the
			// newly loaded key.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			/* Using cursor T000I15 */
			pr_default.execute(15, new Object[] {A351FacturadosPais});
			// A status of 101 is read as "no matching row". It adds the 'Pais Facturados'
			// not-found message, marks the error and moves focus to the country field.
			if ( (pr_default.getStatus(15) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais Facturados'.", "ForeignKeyNotFound", 1, "FACTURADOSPAIS");
				AnyError = 1;
				GX_FocusControl = edtFacturadosPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The cursor is closed whether or not the row was found.
			pr_default.close(15);
			// Focus is then set to the commission field in every case, so this assignment replaces
			// the country focus set on error.
			GX_FocusControl = edtFacturadosComision_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The non-modal standalone step runs before the modal one.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The four mode tests compare Gx_mode with an exact string through StrCmp, so only "INS",
		/// "DLT", "UPD" or "DSP" match. Any other value makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false);
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false);
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false);
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false);
		}

		/// <summary>
		/// Field-level check for the country. It runs the same cursor 15 lookup as
		/// AfterKeyLoadScreen but only sets GX_FocusControl without pushing it through AssignAttri.
		/// It then calls dynload_actions.
		/// </summary>
		public void Valid_Facturadospais( )
		{
			/* Using cursor T000I15 */
			pr_default.execute(15, new Object[] {A351FacturadosPais});
			// As above, status 101 means the country row was not found. The error message is added
			// and AnyError is set to 1.
			if ( (pr_default.getStatus(15) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais Facturados'.", "ForeignKeyNotFound", 1, "FACTURADOSPAIS");
				AnyError = 1;
				GX_FocusControl = edtFacturadosPais_Internalname;
			}
			// The cursor is closed before dynload_actions runs, whether or not the row was found.
			pr_default.close(15);
			dynload_actions( ) ;
		}
	}
}
