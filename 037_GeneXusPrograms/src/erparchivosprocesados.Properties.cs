/*
 * Serves a web form for one processed-file record that holds two nested grids, one of event rows
 * and one of VIN rows. It renders the page body, hands posted events to Process, resets record and
 * row fields to defaults, registers stylesheets and scripts, and describes both grids column by
 * column for the client. Each A-prefixed field holds a current value, its n-prefixed partner flags
 * it as null, and its Z-prefixed partner is a comparison copy that the resets clear. Record-level
 * changes are mirrored through AssignAttri so the client receives them. initialize_properties
 * first gives the controls their internal names and then switches the fields and buttons on. Each
 * newrow handler builds grid rows from the current index up to the row count and returns that
 * grid's container as JSON.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System.Web;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class erparchivosprocesados : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Wraps Draw's output in a div whose class is "gx-ct-body", a space, then the form class
		/// or "Form" when that class is blank after right-trimming, with "-fx" appended. For
		/// example, a class of "Main" gives "gx-ct-body Main-fx", and an empty or all-space class
		/// gives "gx-ct-body Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Event handling goes entirely through Process, and nothing else runs here.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process();
		}

		/// <summary>
		/// Returns true unconditionally, so the form always reports that it has an Enter event.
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
			return formatLink("erparchivosprocesados.aspx") ;
		}

		public override string GetPgmname( )
		{
			return "ERPArchivosProcesados" ;
		}

		public override string GetPgmdesc( )
		{
			return "Archivos Procesados" ;
		}

		/// <summary>
		/// Resets every non-key field of the file record and mirrors each one to the client. Each
		/// null flag is first set to false. For the name, date, data and body fields it is then
		/// recomputed from emptiness, so those fields end up flagged null after the reset. The
		/// processed, method and country flags are not recomputed and stay false.
		/// </summary>
		protected void InitializeNonKey0F20( )
		{
			A246ArchivoNombre = "";
			n246ArchivoNombre = false;
			AssignAttri("", false, "A246ArchivoNombre", A246ArchivoNombre);
			// The flag is recomputed from the right-trimmed value, so the empty name just assigned
			// ends up with n246ArchivoNombre true. Without this step the empty name would count as
			// a real value.
			n246ArchivoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A246ArchivoNombre)) ? true : false);
			A247ArchivoProcesado = 0;
			n247ArchivoProcesado = false;
			// Formats the value as a one-digit number, so 0 is sent as "0". This matches the
			// one-digit values the combo uses in init_web_controls.
			AssignAttri("", false, "A247ArchivoProcesado", StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
			A514ArchivoFecha = DateTime.MinValue;
			n514ArchivoFecha = false;
			// The record date is shown with a four-digit year ("99/99/9999"), while the grid date
			// columns use "99/99/99".
			AssignAttri("", false, "A514ArchivoFecha", context.localUtil.Format(A514ArchivoFecha, "99/99/9999"));
			// DateTime.MinValue serves as the empty date, so comparing against it marks the reset
			// date as null.
			n514ArchivoFecha = ((DateTime.MinValue==A514ArchivoFecha) ? true : false);
			A515ArchivoMetodo = "";
			n515ArchivoMetodo = false;
			AssignAttri("", false, "A515ArchivoMetodo", A515ArchivoMetodo);
			A517ArchivoDato = "";
			n517ArchivoDato = false;
			AssignAttri("", false, "A517ArchivoDato", A517ArchivoDato);
			n517ArchivoDato = (String.IsNullOrEmpty(StringUtil.RTrim( A517ArchivoDato)) ? true : false);
			A792ArchivoCuerpo = "";
			n792ArchivoCuerpo = false;
			AssignAttri("", false, "A792ArchivoCuerpo", A792ArchivoCuerpo);
			n792ArchivoCuerpo = (String.IsNullOrEmpty(StringUtil.RTrim( A792ArchivoCuerpo)) ? true : false);
			// The current country defaults to "CL", but its Z copy below is cleared to "". Right
			// after a reset, the current value and its comparison copy therefore differ.
			A250ArchivoCountry = "CL";
			n250ArchivoCountry = false;
			AssignAttri("", false, "A250ArchivoCountry", A250ArchivoCountry);
			// Clears the comparison copies. ArchivoCuerpo has no Z copy here, so only its current
			// value and null flag are reset.
			Z246ArchivoNombre = "";
			Z247ArchivoProcesado = 0;
			Z250ArchivoCountry = "";
			Z514ArchivoFecha = DateTime.MinValue;
			Z515ArchivoMetodo = "";
			Z517ArchivoDato = "";
		}

		/// <summary>
		/// Sets the record key to 1 before the non-key reset. LTrimStr renders it as up to six
		/// digits with no leading spaces, so 1 is sent as "1".
		/// </summary>
		protected void InitAll0F20( )
		{
			A245ArchivosLinea = 1;
			AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
			InitializeNonKey0F20( ) ;
		}

		/// <summary>
		/// Copies the value held in i250ArchivoCountry into the current country and marks it
		/// non-null. When this runs after InitializeNonKey0F20, it replaces the "CL" default.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A250ArchivoCountry = i250ArchivoCountry;
			n250ArchivoCountry = false;
			AssignAttri("", false, "A250ArchivoCountry", A250ArchivoCountry);
		}

		/// <summary>
		/// Resets the non-key fields of one event-grid row. Unlike the record reset, these values
		/// are not sent through AssignAttri, and the null flags stay false even though the values
		/// are empty.
		/// </summary>
		protected void InitializeNonKey0F84( )
		{
			A814ArchivoEventoFecha = DateTime.MinValue;
			n814ArchivoEventoFecha = false;
			A815ArchivoEventoHora = "";
			n815ArchivoEventoHora = false;
			A816ArchivoEventoMotivo = "";
			n816ArchivoEventoMotivo = false;
			A817ArchivoEventoUsuario = "";
			n817ArchivoEventoUsuario = false;
			Z814ArchivoEventoFecha = DateTime.MinValue;
			Z815ArchivoEventoHora = "";
			Z816ArchivoEventoMotivo = "";
			Z817ArchivoEventoUsuario = "";
		}

		/// <summary>
		/// Sets the event row key to 0 and then clears the rest of the row. The key is reset here
		/// only, not in InitializeNonKey0F84.
		/// </summary>
		protected void InitAll0F84( )
		{
			A813ArchivoEventoLinea = 0;
			InitializeNonKey0F84( ) ;
		}

		/// <summary>
		/// Event rows receive no insert-mode defaults; this step is empty.
		/// </summary>
		protected void StandaloneModalInsert0F84( )
		{
		}

		/// <summary>
		/// Resets the non-key fields of one VIN-grid row using the same pattern as the event rows:
		/// empty values, null flags left false, and Z copies cleared.
		/// </summary>
		protected void InitializeNonKey0F85( )
		{
			A819ArchivoEventoVINFecha = DateTime.MinValue;
			n819ArchivoEventoVINFecha = false;
			A820ArchivoEventoVINHora = "";
			n820ArchivoEventoVINHora = false;
			A821ArchivoEventoVINMotivo = "";
			n821ArchivoEventoVINMotivo = false;
			Z819ArchivoEventoVINFecha = DateTime.MinValue;
			Z820ArchivoEventoVINHora = "";
			Z821ArchivoEventoVINMotivo = "";
		}

		/// <summary>
		/// The VIN row key is a string, so it is cleared to "" instead of being set to zero.
		/// </summary>
		protected void InitAll0F85( )
		{
			A818ArchivoEventoVIN = "";
			InitializeNonKey0F85( ) ;
		}

		/// <summary>
		/// VIN rows receive no insert-mode defaults; this step is empty.
		/// </summary>
		protected void StandaloneModalInsert0F85( )
		{
		}

		/// <summary>
		/// Registers the calendar stylesheet, then the theme stylesheet named after the current
		/// theme. The theme stylesheet carries the cache-invalidation token as its query, so a new
		/// token forces browsers to fetch it again.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Form.Jscriptsrc is walked with a 1-based index that runs while it is at most Count.
			// Three entries give calls for indexes 1, 2 and 3, and an empty list registers
			// nothing.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each script path is right-trimmed before it is registered, so trailing spaces in
				// a stored entry do not reach the URL.
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2025122217203826", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		/// <summary>
		/// The shared messages script is versioned by the cache-invalidation token, while the
		/// form's own script carries a fixed query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("erparchivosprocesados.js", "?2025122217203826", false, true);
		}

		/// <summary>
		/// Restores the event line field's enabled state from its stored default,
		/// defedtArchivoEventoLinea_Enabled.
		/// </summary>
		protected void init_level_properties84( )
		{
			edtArchivoEventoLinea_Enabled = defedtArchivoEventoLinea_Enabled;
		}

		/// <summary>
		/// Restores the VIN field's enabled state from its stored default,
		/// defedtArchivoEventoVIN_Enabled.
		/// </summary>
		protected void init_level_properties85( )
		{
			edtArchivoEventoVIN_Enabled = defedtArchivoEventoVIN_Enabled;
		}

		/// <summary>
		/// Describes the event grid to the client. First come the container settings, then one
		/// column per event field, each with its Value and Enabled state, and finally the
		/// selection, hover and collapse settings. The column order follows the order of the
		/// AddColumnProperties calls: line, date, hour, reason, user. The values come from the
		/// current A fields, so they reflect the row that was loaded last.
		/// </summary>
		protected void StartGridControl81( )
		{
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("GridName", "Griderparchivosprocesados_evento");
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Header", subGriderparchivosprocesados_evento_Header);
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Class", "Grid");
			// NToC pads the number to the given width and LTrim strips the padding, so a
			// cellpadding of 1 is sent as "1" and a cellspacing of 2 as "2".
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Backcolorstyle), 1, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("CmpContext", "");
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("InMasterPage", "false");
			Griderparchivosprocesados_eventoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The line number is sent with up to four digits, and each Enabled flag with up to
			// five.
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A813ArchivoEventoLinea), 4, 0, ".", "")));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoLinea_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddColumnProperties(Griderparchivosprocesados_eventoColumn);
			Griderparchivosprocesados_eventoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// Event dates use a two-digit year pattern, unlike the four-digit record date.
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Value", context.localUtil.Format(A814ArchivoEventoFecha, "99/99/99"));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoFecha_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddColumnProperties(Griderparchivosprocesados_eventoColumn);
			Griderparchivosprocesados_eventoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Value", StringUtil.RTrim( A815ArchivoEventoHora));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoHora_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddColumnProperties(Griderparchivosprocesados_eventoColumn);
			Griderparchivosprocesados_eventoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Value", StringUtil.RTrim( A816ArchivoEventoMotivo));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoMotivo_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddColumnProperties(Griderparchivosprocesados_eventoColumn);
			Griderparchivosprocesados_eventoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Value", StringUtil.RTrim( A817ArchivoEventoUsuario));
			Griderparchivosprocesados_eventoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoUsuario_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddColumnProperties(Griderparchivosprocesados_eventoColumn);
			// These grid settings are formatted the same way. The colour values allow up to nine
			// digits, and the flags allow one.
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Selectedindex), 4, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Allowselection), 1, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Selectioncolor), 9, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Allowhovering), 1, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Hoveringcolor), 9, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Allowcollapsing), 1, 0, ".", "")));
			Griderparchivosprocesados_eventoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_evento_Collapsed), 1, 0, ".", "")));
		}

		/// <summary>
		/// Describes the VIN grid in the same way as the event grid, but with four columns in call
		/// order: VIN, date, hour, reason.
		/// </summary>
		protected void StartGridControl93( )
		{
			Griderparchivosprocesados_vinContainer.AddObjectProperty("GridName", "Griderparchivosprocesados_vin");
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Header", subGriderparchivosprocesados_vin_Header);
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Class", "Grid");
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Backcolorstyle), 1, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("CmpContext", "");
			Griderparchivosprocesados_vinContainer.AddObjectProperty("InMasterPage", "false");
			Griderparchivosprocesados_vinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The VIN key is a string, so it is right-trimmed rather than number-formatted.
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Value", StringUtil.RTrim( A818ArchivoEventoVIN));
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVIN_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddColumnProperties(Griderparchivosprocesados_vinColumn);
			Griderparchivosprocesados_vinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Value", context.localUtil.Format(A819ArchivoEventoVINFecha, "99/99/99"));
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINFecha_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddColumnProperties(Griderparchivosprocesados_vinColumn);
			Griderparchivosprocesados_vinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Value", StringUtil.RTrim( A820ArchivoEventoVINHora));
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINHora_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddColumnProperties(Griderparchivosprocesados_vinColumn);
			Griderparchivosprocesados_vinColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Value", StringUtil.RTrim( A821ArchivoEventoVINMotivo));
			Griderparchivosprocesados_vinColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINMotivo_Enabled), 5, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddColumnProperties(Griderparchivosprocesados_vinColumn);
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Selectedindex), 4, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Allowselection), 1, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Selectioncolor), 9, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Allowhovering), 1, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Hoveringcolor), 9, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Allowcollapsing), 1, 0, ".", "")));
			Griderparchivosprocesados_vinContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderparchivosprocesados_vin_Collapsed), 1, 0, ".", "")));
		}

		/// <summary>
		/// Gives each control, grid and layout table the upper-case internal name that identifies
		/// it on the client. Anything that refers to these names, such as the focus target in
		/// AfterKeyLoadScreen, depends on this having run first.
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
			lblTextblockarchivoslinea_Internalname = "TEXTBLOCKARCHIVOSLINEA";
			edtArchivosLinea_Internalname = "ARCHIVOSLINEA";
			lblTextblockarchivonombre_Internalname = "TEXTBLOCKARCHIVONOMBRE";
			edtArchivoNombre_Internalname = "ARCHIVONOMBRE";
			lblTextblockarchivoprocesado_Internalname = "TEXTBLOCKARCHIVOPROCESADO";
			cmbArchivoProcesado_Internalname = "ARCHIVOPROCESADO";
			lblTextblockarchivocountry_Internalname = "TEXTBLOCKARCHIVOCOUNTRY";
			edtArchivoCountry_Internalname = "ARCHIVOCOUNTRY";
			lblTextblockarchivofecha_Internalname = "TEXTBLOCKARCHIVOFECHA";
			edtArchivoFecha_Internalname = "ARCHIVOFECHA";
			lblTextblockarchivometodo_Internalname = "TEXTBLOCKARCHIVOMETODO";
			edtArchivoMetodo_Internalname = "ARCHIVOMETODO";
			lblTextblockarchivodato_Internalname = "TEXTBLOCKARCHIVODATO";
			edtArchivoDato_Internalname = "ARCHIVODATO";
			lblTextblockarchivocuerpo_Internalname = "TEXTBLOCKARCHIVOCUERPO";
			edtArchivoCuerpo_Internalname = "ARCHIVOCUERPO";
			lblTitleevento_Internalname = "TITLEEVENTO";
			tblTable3_Internalname = "TABLE3";
			edtArchivoEventoLinea_Internalname = "ARCHIVOEVENTOLINEA";
			edtArchivoEventoFecha_Internalname = "ARCHIVOEVENTOFECHA";
			edtArchivoEventoHora_Internalname = "ARCHIVOEVENTOHORA";
			edtArchivoEventoMotivo_Internalname = "ARCHIVOEVENTOMOTIVO";
			edtArchivoEventoUsuario_Internalname = "ARCHIVOEVENTOUSUARIO";
			lblTitlevin_Internalname = "TITLEVIN";
			tblTable4_Internalname = "TABLE4";
			edtArchivoEventoVIN_Internalname = "ARCHIVOEVENTOVIN";
			edtArchivoEventoVINFecha_Internalname = "ARCHIVOEVENTOVINFECHA";
			edtArchivoEventoVINHora_Internalname = "ARCHIVOEVENTOVINHORA";
			edtArchivoEventoVINMotivo_Internalname = "ARCHIVOEVENTOVINMOTIVO";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			Form.Internalname = "FORM";
			// The two grid names are upper-case copies of the grid names that StartGridControl81
			// and StartGridControl93 put on their containers.
			subGriderparchivosprocesados_evento_Internalname = "GRIDERPARCHIVOSPROCESADOS_EVENTO";
			subGriderparchivosprocesados_vin_Internalname = "GRIDERPARCHIVOSPROCESADOS_VIN";
		}

		/// <summary>
		/// Sets the default theme, assigns internal names, and then fills in the layout and state
		/// defaults. Both grids get class "Grid", background style 2, no selection and no
		/// collapsing. The record fields, grid columns, action buttons and toolbar images are all
		/// switched on or made visible. Because init_default_properties runs here, the control
		/// names exist before any drawing or row handling that uses them.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MACOCSS");
			init_default_properties();
			subGriderparchivosprocesados_vin_Allowcollapsing = 0;
			subGriderparchivosprocesados_vin_Allowselection = 0;
			subGriderparchivosprocesados_vin_Header = "";
			subGriderparchivosprocesados_evento_Allowcollapsing = 0;
			subGriderparchivosprocesados_evento_Allowselection = 0;
			subGriderparchivosprocesados_evento_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is RGB white, which is used as the form's background colour.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Archivos Procesados";
			edtArchivoEventoVINMotivo_Jsonclick = "";
			edtArchivoEventoVINHora_Jsonclick = "";
			edtArchivoEventoVINFecha_Jsonclick = "";
			edtArchivoEventoVIN_Jsonclick = "";
			subGriderparchivosprocesados_vin_Class = "Grid";
			// This background style is later sent as a single digit by StartGridControl93;
			// StartGridControl81 does the same for the event grid's value.
			subGriderparchivosprocesados_vin_Backcolorstyle = 2;
			edtArchivoEventoUsuario_Jsonclick = "";
			edtArchivoEventoMotivo_Jsonclick = "";
			edtArchivoEventoHora_Jsonclick = "";
			edtArchivoEventoFecha_Jsonclick = "";
			edtArchivoEventoLinea_Jsonclick = "";
			subGriderparchivosprocesados_evento_Class = "Grid";
			subGriderparchivosprocesados_evento_Backcolorstyle = 2;
			edtArchivoEventoUsuario_Enabled = 1;
			edtArchivoEventoMotivo_Enabled = 1;
			edtArchivoEventoHora_Enabled = 1;
			edtArchivoEventoFecha_Enabled = 1;
			edtArchivoEventoLinea_Enabled = 1;
			edtArchivoEventoVINMotivo_Enabled = 1;
			edtArchivoEventoVINHora_Enabled = 1;
			edtArchivoEventoVINFecha_Enabled = 1;
			edtArchivoEventoVIN_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtArchivoCuerpo_Enabled = 1;
			edtArchivoDato_Jsonclick = "";
			edtArchivoDato_Enabled = 1;
			edtArchivoMetodo_Jsonclick = "";
			edtArchivoMetodo_Enabled = 1;
			edtArchivoFecha_Jsonclick = "";
			edtArchivoFecha_Enabled = 1;
			edtArchivoCountry_Jsonclick = "";
			edtArchivoCountry_Enabled = 1;
			cmbArchivoProcesado_Jsonclick = "";
			// The combo's enabled state lives on the control object itself, unlike the text
			// fields, which use separate _Enabled fields.
			cmbArchivoProcesado.Enabled = 1;
			edtArchivoNombre_Jsonclick = "";
			edtArchivoNombre_Enabled = 1;
			edtArchivosLinea_Jsonclick = "";
			edtArchivosLinea_Enabled = 1;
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
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Runs once per grid row in the newrow loops; it does nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Builds new event-grid rows for an Ajax request. It switches the mode to "INS" so that
		/// the standalone steps treat each row as an insert, then loops from nGXsfl_81_idx up to
		/// and including nRC_GXsfl_81. For example, an index of 3 and a count of 5 sends rows 3, 4
		/// and 5. An index above the count sends no rows but still returns the container.
		/// </summary>
		protected void gxnrGriderparchivosprocesados_evento_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// SubsflControlProps_8184 runs before the loop and again after each index bump, so it
			// always works with the row about to be sent.
			SubsflControlProps_8184( ) ;
			while ( nGXsfl_81_idx <= nRC_GXsfl_81 )
			{
				// The record-level standalone steps run before the row-level ones on every pass,
				// then the controls are rebuilt and SendRow0F84 emits the row.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0F84( ) ;
				standaloneModal0F84( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0F84( ) ;
				nGXsfl_81_idx = (short)(nGXsfl_81_idx+1);
				// The text form of the index is zero-padded to four characters, so index 7 becomes
				// "0007".
				sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
				SubsflControlProps_8184( ) ;
			}
			// Grid-row sending is closed with null before the container is serialized and appended
			// to the response.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griderparchivosprocesados_eventoContainer)) ;
		}

		/// <summary>
		/// Builds new VIN-grid rows in the same way as the event grid. It loops from nGXsfl_93_idx
		/// up to and including nRC_GXsfl_93 in insert mode, using the VIN row steps and
		/// SendRow0F85, and then returns the VIN container as JSON.
		/// </summary>
		protected void gxnrGriderparchivosprocesados_vin_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_9385( ) ;
			while ( nGXsfl_93_idx <= nRC_GXsfl_93 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0F85( ) ;
				standaloneModal0F85( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0F85( ) ;
				nGXsfl_93_idx = (short)(nGXsfl_93_idx+1);
				// Like the event index, the VIN index text is padded to four digits, so index 12
				// becomes "0012".
				sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
				SubsflControlProps_9385( ) ;
			}
			context.httpAjaxContext.ajax_sending_grid_row(null);
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griderparchivosprocesados_vinContainer)) ;
		}

		/// <summary>
		/// Names the processed combo, gives it the items "1" for "Si" and "0" for "No", and then
		/// passes the current processed value through the combo's valid-value lookup.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbArchivoProcesado.Name = "ARCHIVOPROCESADO";
			cmbArchivoProcesado.WebTags = "";
			cmbArchivoProcesado.addItem("1", "Si", 0);
			cmbArchivoProcesado.addItem("0", "No", 0);
			if ( cmbArchivoProcesado.ItemCount > 0 )
			{
				// The value is formatted as one digit, trimmed, looked up with getValidValue, and
				// parsed back as a number with "." as the decimal separator. For example, 1
				// becomes "1", the lookup returns "1", and the field becomes 1 again.
				A247ArchivoProcesado = (short)(NumberUtil.Val( cmbArchivoProcesado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0))), "."));
				n247ArchivoProcesado = false;
				AssignAttri("", false, "A247ArchivoProcesado", StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
			}
		}

		/// <summary>
		/// Prepares the screen after a key is loaded. It clears IsConfirmed and sends that to the
		/// client, calls getEqualNoModal, and moves focus to the file name field using its internal
		/// name. It then runs standaloneNotModal before standaloneModal, the same order the newrow
		/// loops use.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( );
			GX_FocusControl = edtArchivoNombre_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

	}

}
