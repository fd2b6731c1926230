/*
 * Drives the GeneXus web form for a brand record, keyed by country and brand code, which has two
 * nested grids of model groups and groups. Closing the page writes the saved values and two
 * integrity hashes as hidden fields, then the framework's tokens, state and scripts. Three
 * parallel sets of methods reset the brand and the two grid row levels: InitAll clears the key and
 * then the other fields, and StandaloneModalInsert restores the initial Estado value. Grid start
 * methods describe columns and options as string properties. init_default_properties assigns the
 * HTML names that the AssignProp calls elsewhere use.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using Newtonsoft.Json;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
public partial class erpmarcas : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Builds two encrypted hashes under a key taken from the GX_SESSION_ID cookie, which is
	/// decrypted with the server key. The hashes are tied to that session and emitted as the hidden
	/// fields "hsh" and "hsh2".
	/// </summary>
	protected void send_integrity_footer_hashes( )
	{
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		forbiddenHiddens = new GXProperties();
		// The first hash covers a fixed salt plus the current mode, so a different mode yields a
		// different "hsh" value.
		forbiddenHiddens.Add("hshsalt", "hshERPMarcas");
		forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
		GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		GXUtil.WriteLogInfo("erpmarcas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		forbiddenHiddens2 = new GXProperties();
		// The brand key goes into the second hash only in update or delete mode. In insert or
		// display mode forbiddenHiddens2 stays empty and "hsh2" is the hash of an empty property
		// set.
		if ( ( IsUpd() ) || ( IsDlt() ) )
		{
			forbiddenHiddens2.Add("tbFabrikat", StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")));
		}
		GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
		GXUtil.WriteLogInfo("erpmarcas:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
	}

	/// <summary>
	/// Runs the integrity hashes first, then writes the Z-prefixed copies of each brand field plus
	/// mode and grid counters as hidden inputs, all inside the form.
	/// </summary>
	protected void SendCloseFormHiddens( )
	{
		/* Send hidden variables. */
		/* Send saved values. */
		send_integrity_footer_hashes( ) ;
		GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
		GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
		GxWebStd.gx_hidden_field( context, "Z184tbFabrikatName", StringUtil.RTrim( Z184tbFabrikatName));
		// Numbers are formatted with NToC at a fixed width and zero decimals, then left-trimmed.
		// For example, an order of 7 at width 2 gives " 7", which is sent as "7".
		GxWebStd.gx_hidden_field( context, "Z234tbFabrikatOrder", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z234tbFabrikatOrder), 2, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z236tbFabrikatNameShort", StringUtil.RTrim( Z236tbFabrikatNameShort));
		GxWebStd.gx_hidden_field( context, "Z257tbFabrikatEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z257tbFabrikatEstado), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z372TbFabrikatTipo", StringUtil.RTrim( Z372TbFabrikatTipo));
		GxWebStd.gx_hidden_field( context, "Z533TbFabrikatForum", StringUtil.RTrim( Z533TbFabrikatForum));
		GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
		// Both grid counters take the current row index of their grid, nGXsfl_92_idx and
		// nGXsfl_104_idx, as an 8-digit number.
		GxWebStd.gx_hidden_field( context, "nRC_GXsfl_92", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_92_idx), 8, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "nRC_GXsfl_104", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_104_idx), 8, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
		GxWebStd.gx_hidden_field( context, "vTBFABRIKAT", StringUtil.RTrim( AV7tbFabrikat));
		GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		// The image is sent twice: once under its GXI URL field and once under a blob field name,
		// which is kept in GXCCtlgxBlob before use.
		GxWebStd.gx_hidden_field( context, "TBFABRIKATIMAGEN_GXI", A40000TbFabrikatImagen_GXI);
		GXCCtlgxBlob = "TBFABRIKATIMAGEN_gxBlob";
		GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A833TbFabrikatImagen);
	}

	/// <summary>
	/// Everything written here must come before "&lt;/form&gt;" so that it is posted with the form.
	/// The scripts are added only after the tag is closed.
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
	/// Runs the standalone startup, then reports whether the request is an Ajax call: 1 if it is, 0
	/// otherwise. The value is also kept in gxajaxcallmode.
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
		// A blank or empty Form.Class falls back to "Form". An empty class thus gives "gx-ct-body
		// Form-fx", and a class "X" gives "gx-ct-body X-fx".
		GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
		context.WriteHtmlText( ">") ;
		Draw( ) ;
		context.WriteHtmlText( "</div>") ;
	}

	public override void DispatchEvents( )
	{
		Process( ) ;
	}

	/// <summary>
	/// Always true, so the form always offers an Enter event.
	/// </summary>
	public override bool HasEnterEvent( )
	{
		return true ;
	}

	public override GXWebForm GetForm( )
	{
		return Form ;
	}

	public override String GetSelfLink( )
	{
		// Appends country, brand variable and mode to the page link, each right-trimmed and
		// URL-encoded, separated by commas. Country A, brand B and mode M give the link followed
		// by "?A,B,M".
		return formatLink("erpmarcas.aspx")  + "?" + UrlEncode(StringUtil.RTrim(A179tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV7tbFabrikat)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
	}

	public override String GetPgmname( )
	{
		return "ERPMarcas" ;
	}

	public override String GetPgmdesc( )
	{
		return "ERPMarcas" ;
	}

	/// <summary>
	/// Resets every non-key brand field to empty or zero and pushes each value to the client via
	/// AssignAttri. It then clears the matching Z copies so that saved and current values agree.
	/// </summary>
	protected void InitializeNonKey056( )
	{
		A184tbFabrikatName = "";
		n184tbFabrikatName = false;
		AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
		// The null flag is derived from the value just assigned: "" right-trims to "",
		// IsNullOrEmpty is true, so n184tbFabrikatName ends true even though it was set false two
		// lines above.
		n184tbFabrikatName = (String.IsNullOrEmpty(StringUtil.RTrim( A184tbFabrikatName)) ? true : false);
		A234tbFabrikatOrder = 0;
		n234tbFabrikatOrder = false;
		AssignAttri("", false, "A234tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A234tbFabrikatOrder), 2, 0));
		A236tbFabrikatNameShort = "";
		n236tbFabrikatNameShort = false;
		AssignAttri("", false, "A236tbFabrikatNameShort", A236tbFabrikatNameShort);
		n236tbFabrikatNameShort = (String.IsNullOrEmpty(StringUtil.RTrim( A236tbFabrikatNameShort)) ? true : false);
		A372TbFabrikatTipo = "";
		n372TbFabrikatTipo = false;
		AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
		n372TbFabrikatTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A372TbFabrikatTipo)) ? true : false);
		A533TbFabrikatForum = "";
		n533TbFabrikatForum = false;
		AssignAttri("", false, "A533TbFabrikatForum", A533TbFabrikatForum);
		n533TbFabrikatForum = (String.IsNullOrEmpty(StringUtil.RTrim( A533TbFabrikatForum)) ? true : false);
		A833TbFabrikatImagen = "";
		n833TbFabrikatImagen = false;
		AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
		// The image control shows the GXI URL when the stored image path is empty, and otherwise
		// the path converted to a relative URL. At this point the path is "", so the GXI value
		// still present is used.
		AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
		AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
		n833TbFabrikatImagen = (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? true : false);
		// After the GXI URL is cleared, the Bitmap and SrcSet properties are assigned again, so
		// the image control ends with the emptied values.
		A40000TbFabrikatImagen_GXI = "";
		n40000TbFabrikatImagen_GXI = false;
		AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
		AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
		A257tbFabrikatEstado = 0;
		n257tbFabrikatEstado = false;
		// Estado is sent with Str at width 1 and zero decimals, so it is expected to hold a single
		// digit.
		AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
		Z184tbFabrikatName = "";
		Z234tbFabrikatOrder = 0;
		Z236tbFabrikatNameShort = "";
		Z257tbFabrikatEstado = 0;
		Z372TbFabrikatTipo = "";
		Z533TbFabrikatForum = "";
	}

	/// <summary>
	/// Clears the brand key, sends it to the client, and then resets all non-key fields. Calling
	/// only InitializeNonKey056 would keep the current key.
	/// </summary>
	protected void InitAll056( )
	{
		A140tbFabrikat = "";
		AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
		InitializeNonKey056( ) ;
	}

	/// <summary>
	/// In insert mode Estado takes its initial value from i257tbFabrikatEstado instead of the zero
	/// that InitializeNonKey056 leaves.
	/// </summary>
	protected void StandaloneModalInsert( )
	{
		A257tbFabrikatEstado = i257tbFabrikatEstado;
		n257tbFabrikatEstado = false;
		AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
	}

	/// <summary>
	/// Resets the non-key fields of a row in the model-group grid, along with their Z copies.
	/// Unlike the brand reset, nothing is pushed through AssignAttri, and each null flag stays
	/// false.
	/// </summary>
	protected void InitializeNonKey057( )
	{
		A185tbModGrupName = "";
		n185tbModGrupName = false;
		A235tbModGrupOrder = 0;
		n235tbModGrupOrder = false;
		A237tbModGrupGrup = 0;
		n237tbModGrupGrup = false;
		A258tbModGrupEstado = 0;
		n258tbModGrupEstado = false;
		Z258tbModGrupEstado = 0;
		Z185tbModGrupName = "";
		Z235tbModGrupOrder = 0;
		Z237tbModGrupGrup = 0;
	}

	/// <summary>
	/// Clears the model-group key, then the rest of the row, for a row of grid 92.
	/// </summary>
	protected void InitAll057( )
	{
		A139tbModGrup = "";
		InitializeNonKey057( ) ;
	}

	/// <summary>
	/// A new model-group row starts with the initial Estado held in i258tbModGrupEstado.
	/// </summary>
	protected void StandaloneModalInsert057( )
	{
		A258tbModGrupEstado = i258tbModGrupEstado;
		n258tbModGrupEstado = false;
	}

	/// <summary>
	/// Resets the non-key fields and Z copies of a row in the group grid, grid 104. As at the
	/// model-group level, the null flags stay false and no client assignment is made.
	/// </summary>
	protected void InitializeNonKey0517( )
	{
		A239tbModGrupoName = "";
		n239tbModGrupoName = false;
		A373tbModGrupoOrder = 0;
		n373tbModGrupoOrder = false;
		A259tbModGrupoEstado = 0;
		n259tbModGrupoEstado = false;
		Z259tbModGrupoEstado = 0;
		Z239tbModGrupoName = "";
		Z373tbModGrupoOrder = 0;
	}

	/// <summary>
	/// The group key is numeric, so it is cleared to 0 rather than to an empty string.
	/// </summary>
	protected void InitAll0517( )
	{
		A238tbModGrupo = 0;
		InitializeNonKey0517( ) ;
	}

	/// <summary>
	/// A new group row starts with the initial Estado held in i259tbModGrupoEstado.
	/// </summary>
	protected void StandaloneModalInsert0517( )
	{
		A259tbModGrupoEstado = i259tbModGrupoEstado;
		n259tbModGrupoEstado = false;
	}

	/// <summary>
	/// Adds the theme stylesheet with a cache invalidation token, then every script listed on the
	/// form.
	/// </summary>
	protected void define_styles( )
	{
		AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		// Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 up to and
		// including Count. An empty list adds nothing.
		for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
		{
			context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2025122217202266", true, true);
		}
	}

	/// <summary>
	/// Adds the messages script with the cache invalidation token, followed by the form's own
	/// script.
	/// </summary>
	protected void include_jscripts( )
	{
		context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
		context.AddJavascriptSource("erpmarcas.js", "?2025122217202267", false, true);
	}

	/// <summary>
	/// Restores the enabled state of the model-group key column from its default before a row is
	/// processed, so a change made for one row does not carry into the next.
	/// </summary>
	protected void init_level_properties7( )
	{
		edttbModGrup_Enabled = defedttbModGrup_Enabled;
	}

	/// <summary>
	/// Does the same for the group key column of grid 104, using defedttbModGrupo_Enabled.
	/// </summary>
	protected void init_level_properties17( )
	{
		edttbModGrupo_Enabled = defedttbModGrupo_Enabled;
	}

	/// <summary>
	/// Describes grid 92 to the client as string properties. There are five columns (key, name,
	/// order, grup and estado), each given a formatted value and an enabled flag. Selection, hover
	/// and collapse settings follow.
	/// </summary>
	protected void StartGridControl92( )
	{
		Griderpmarcas_modeloContainer.AddObjectProperty("GridName", "Griderpmarcas_modelo");
		Griderpmarcas_modeloContainer.AddObjectProperty("Header", subGriderpmarcas_modelo_Header);
		Griderpmarcas_modeloContainer.AddObjectProperty("Class", "Grid");
		Griderpmarcas_modeloContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Backcolorstyle), 1, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("CmpContext", "");
		Griderpmarcas_modeloContainer.AddObjectProperty("InMasterPage", "false");
		// A new column object is created for each column before it is appended. Each one is
		// obtained through GXWebColumn.GetNew with the current Ajax mode.
		Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.RTrim( A139tbModGrup));
		Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
		Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.RTrim( A185tbModGrupName));
		Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
		Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		// Order is formatted with width 2 and grup with width 4, both with zero decimals. For
		// example, an order of 5 becomes "5" after LTrim.
		Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ".", "")));
		Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
		Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ".", "")));
		Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
		Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A258tbModGrupEstado), 1, 0, ".", "")));
		Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
		Griderpmarcas_modeloContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Selectedindex), 4, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Allowselection), 1, 0, ".", "")));
		// Colors are formatted at width 9 and the boolean-like options at width 1.
		Griderpmarcas_modeloContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Selectioncolor), 9, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Allowhovering), 1, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Hoveringcolor), 9, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Allowcollapsing), 1, 0, ".", "")));
		Griderpmarcas_modeloContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Collapsed), 1, 0, ".", "")));
	}

	/// <summary>
	/// Describes grid 104 in the same way as grid 92, with four columns: numeric key, name, order
	/// and estado.
	/// </summary>
	protected void StartGridControl104( )
	{
		Griderpmarcas_grupoContainer.AddObjectProperty("GridName", "Griderpmarcas_grupo");
		Griderpmarcas_grupoContainer.AddObjectProperty("Header", subGriderpmarcas_grupo_Header);
		Griderpmarcas_grupoContainer.AddObjectProperty("Class", "Grid");
		Griderpmarcas_grupoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Backcolorstyle), 1, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("CmpContext", "");
		Griderpmarcas_grupoContainer.AddObjectProperty("InMasterPage", "false");
		Griderpmarcas_grupoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		// The group key is numeric and formatted with width 4. The model-group key in grid 92 is a
		// right-trimmed string.
		Griderpmarcas_grupoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A238tbModGrupo), 4, 0, ".", "")));
		Griderpmarcas_grupoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupo_Enabled), 5, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddColumnProperties(Griderpmarcas_grupoColumn);
		Griderpmarcas_grupoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Griderpmarcas_grupoColumn.AddObjectProperty("Value", StringUtil.RTrim( A239tbModGrupoName));
		Griderpmarcas_grupoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoName_Enabled), 5, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddColumnProperties(Griderpmarcas_grupoColumn);
		Griderpmarcas_grupoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Griderpmarcas_grupoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A373tbModGrupoOrder), 2, 0, ".", "")));
		Griderpmarcas_grupoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoOrder_Enabled), 5, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddColumnProperties(Griderpmarcas_grupoColumn);
		Griderpmarcas_grupoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Griderpmarcas_grupoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A259tbModGrupoEstado), 1, 0, ".", "")));
		Griderpmarcas_grupoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupoEstado.Enabled), 5, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddColumnProperties(Griderpmarcas_grupoColumn);
		Griderpmarcas_grupoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Selectedindex), 4, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Allowselection), 1, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Selectioncolor), 9, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Allowhovering), 1, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Hoveringcolor), 9, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Allowcollapsing), 1, 0, ".", "")));
		Griderpmarcas_grupoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_grupo_Collapsed), 1, 0, ".", "")));
	}

	/// <summary>
	/// Sets the HTML names of the toolbar buttons, labels, fields, tables, form and both grids.
	/// Calls such as AssignProp in InitializeNonKey056 refer to controls by these names, so this
	/// method must run before them.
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
		tblTabletoolbar_Internalname = "TABLETOOLBAR";
		lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
		edttbCountry_Internalname = "TBCOUNTRY";
		lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT";
		edttbFabrikat_Internalname = "TBFABRIKAT";
		lblTextblocktbfabrikatname_Internalname = "TEXTBLOCKTBFABRIKATNAME";
		edttbFabrikatName_Internalname = "TBFABRIKATNAME";
		lblTextblocktbfabrikatorder_Internalname = "TEXTBLOCKTBFABRIKATORDER";
		edttbFabrikatOrder_Internalname = "TBFABRIKATORDER";
		lblTextblocktbfabrikatnameshort_Internalname = "TEXTBLOCKTBFABRIKATNAMESHORT";
		edttbFabrikatNameShort_Internalname = "TBFABRIKATNAMESHORT";
		lblTextblocktbfabrikatestado_Internalname = "TEXTBLOCKTBFABRIKATESTADO";
		cmbtbFabrikatEstado_Internalname = "TBFABRIKATESTADO";
		lblTextblockt1_Internalname = "TEXTBLOCKT1";
		cmbTbFabrikatTipo_Internalname = "TBFABRIKATTIPO";
		lblTextblocktbfabrikatestado2_Internalname = "TEXTBLOCKTBFABRIKATESTADO2";
		cmbTbFabrikatForum_Internalname = "TBFABRIKATFORUM";
		lblTextblockt2_Internalname = "TEXTBLOCKT2";
		imgTbFabrikatImagen_Internalname = "TBFABRIKATIMAGEN";
		tblTable8_Internalname = "TABLE8";
		lblTitlemodelo_Internalname = "TITLEMODELO";
		tblTable3_Internalname = "TABLE3";
		edttbModGrup_Internalname = "TBMODGRUP";
		edttbModGrupName_Internalname = "TBMODGRUPNAME";
		edttbModGrupOrder_Internalname = "TBMODGRUPORDER";
		edttbModGrupGrup_Internalname = "TBMODGRUPGRUP";
		cmbtbModGrupEstado_Internalname = "TBMODGRUPESTADO";
		lblTitlegrupo_Internalname = "TITLEGRUPO";
		tblTable4_Internalname = "TABLE4";
		edttbModGrupo_Internalname = "TBMODGRUPO";
		edttbModGrupoName_Internalname = "TBMODGRUPONAME";
		edttbModGrupoOrder_Internalname = "TBMODGRUPOORDER";
		cmbtbModGrupoEstado_Internalname = "TBMODGRUPOESTADO";
		tblTable2_Internalname = "TABLE2";
		bttBtn_enter_Internalname = "BTN_ENTER";
		bttBtn_cancel_Internalname = "BTN_CANCEL";
		bttBtn_delete_Internalname = "BTN_DELETE";
		tblTable1_Internalname = "TABLE1";
		grpGroupdata_Internalname = "GROUPDATA";
		tblTablemain_Internalname = "TABLEMAIN";
		// The form and both grids are named here as well. The grid names are the upper-case forms
		// of the names given in the grid start methods.
		Form.Internalname = "FORM";
		subGriderpmarcas_modelo_Internalname = "GRIDERPMARCAS_MODELO";
		subGriderpmarcas_grupo_Internalname = "GRIDERPMARCAS_GRUPO";
	}

}
}
