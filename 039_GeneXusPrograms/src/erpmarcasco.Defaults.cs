/*
 * Renders the closing part of a web edit form for one tbFabrikat record, keyed by tbCountry, and
 * resets the record fields for the form and its two nested grids. RenderHtmlCloseForm drives the
 * close. It calls SendCloseFormHiddens, which first writes the encrypted integrity hashes and then
 * the saved Z values, flags, mode and image fields as hidden inputs. Only after that does it close
 * the form tag and add scripts. The InitializeNonKey and InitAll methods blank three levels of
 * attributes (1G6, 1G7, 1G17), and StandaloneModalInsert variants copy i-prefixed initial values
 * in for inserts. init_default_properties assigns the internal control names that AssignProp calls
 * and both grid setups refer to.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Reorg;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	public partial class erpmarcasco : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds two property sets and writes each as an encrypted hash into the hidden fields
		/// "hsh" and "hsh2". The key comes from decrypting the GX_SESSION_ID cookie with the server
		/// key. The first set always holds the salt, the mode and the forum value. The second set
		/// holds the key only when the form is updating or deleting, so in insert mode hsh2 is the
		/// hash of an empty set. Both sets are also logged as JSON.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshERPMarcasCO");
			// Values are right-trimmed before they go into the set, so trailing blanks in the mode
			// or the forum text do not change the hash.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("TbFabrikatForum", StringUtil.RTrim( context.localUtil.Format( A533TbFabrikatForum, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash(forbiddenHiddens.ToString(),GXKey));
			GXUtil.WriteLogInfo("erpmarcasco:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
			forbiddenHiddens2 = new GXProperties();
			// The tbFabrikat key is added only in update or delete mode; in any other mode this
			// set stays empty.
			if ( IsUpd() || IsDlt() )
			{
				forbiddenHiddens2.Add("tbFabrikat", StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")));
			}
			GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash(forbiddenHiddens2.ToString(),GXKey));
			GXUtil.WriteLogInfo("erpmarcasco:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
		}

		/// <summary>
		/// Writes the hidden inputs that go just before the form closes, and it must call the hash
		/// writer first. Each Z field carries the saved copy of a record value. String values are
		/// right-trimmed. Numbers are rendered with NToC(value, width, decimals, ",", "") and then
		/// left-trimmed. For example, an order value of 7 with width 2 is sent as "7", with no
		/// leading padding.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
			GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
			GxWebStd.gx_hidden_field( context, "Z184tbFabrikatName", StringUtil.RTrim( Z184tbFabrikatName));
			GxWebStd.gx_hidden_field( context, "Z234tbFabrikatOrder", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z234tbFabrikatOrder), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z236tbFabrikatNameShort", StringUtil.RTrim( Z236tbFabrikatNameShort));
			GxWebStd.gx_hidden_field( context, "Z257tbFabrikatEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z257tbFabrikatEstado), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z372TbFabrikatTipo", StringUtil.RTrim( Z372TbFabrikatTipo));
			GxWebStd.gx_hidden_field( context, "Z533TbFabrikatForum", StringUtil.RTrim( Z533TbFabrikatForum));
			// IsConfirmed and IsModified are sent as numbers up to four digits wide, using the
			// same left-trimmed formatting.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The two nRC fields carry the current row index of each grid, nGXsfl_90_idx and
			// nGXsfl_102_idx, at eight digits wide.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_90", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_90_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_102", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_102_idx), 8, 0, ",", "")));
			// The mode goes out twice, under "Mode" above and "vMODE" here, and both come from
			// Gx_mode. The tbFabrikat value sent here is the variable AV7tbFabrikat, not the
			// attribute A140tbFabrikat.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vTBFABRIKAT", StringUtil.RTrim( AV7tbFabrikat));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TBFABRIKATFORUM", StringUtil.RTrim( A533TbFabrikatForum));
			GxWebStd.gx_hidden_field( context, "TBFABRIKATIMAGEN_GXI", A40000TbFabrikatImagen_GXI);
			// GXCCtlgxBlob is set to the blob field's name first, so the next call writes the
			// image blob under "TBFABRIKATIMAGEN_gxBlob".
			GXCCtlgxBlob = "TBFABRIKATIMAGEN_gxBlob";
			GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A833TbFabrikatImagen);
		}

		/// <summary>
		/// The order is fixed: form hiddens, focus control, AJAX key, security token, component
		/// objects, server commands and state, then the closing form tag. Script includes come
		/// last, so they are written after the form has closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the standalone startup and returns 1 when the request is in AJAX call mode,
		/// otherwise 0. The same value is kept in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Wraps Draw in a div whose class is "gx-ct-body" plus the form class with "-fx" appended.
		/// A blank or whitespace-only Form.Class falls back to "Form", giving "gx-ct-body Form-fx".
		/// A class of "Main" gives "gx-ct-body Main-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		/// <summary>
		/// Always reports that the form has an Enter event.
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
		/// Rebuilds the page link with three URL-encoded, right-trimmed parameters in the order
		/// tbCountry, tbFabrikat and Gx_mode. Country comes from the attribute A179tbCountry, while
		/// tbFabrikat comes from the variable AV7tbFabrikat.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("erpmarcasco.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.RTrim(AV7tbFabrikat)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","tbFabrikat","Gx_mode"})  ;
		}

		public override string GetPgmname( )
		{
			return "ERPMarcasCO" ;
		}

		public override string GetPgmdesc( )
		{
			return "ERPMarcas CO" ;
		}

		/// <summary>
		/// Clears every non-key brand field to "" or 0 and pushes each value to the client with
		/// AssignAttri. It also resets the matching Z saved values. For the name, short name, type
		/// and image fields, the null flag is first set false and then recomputed from whether the
		/// trimmed value is blank, so it ends up true here. The order and estado fields, and the
		/// forum and image GXI fields, keep a false null flag.
		/// </summary>
		protected void InitializeNonKey1G6( )
		{
			A184tbFabrikatName = "";
			n184tbFabrikatName = false;
			AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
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
			A833TbFabrikatImagen = "";
			n833TbFabrikatImagen = false;
			AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
			// The image Bitmap shows A40000TbFabrikatImagen_GXI when the blob path is blank,
			// otherwise a relative URL built from the path. At this point the GXI value has not
			// been cleared yet.
			AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
			AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
			n833TbFabrikatImagen = (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? true : false);
			A40000TbFabrikatImagen_GXI = "";
			n40000TbFabrikatImagen_GXI = false;
			// Bitmap and SrcSet are sent again after the GXI value is cleared, so the client ends
			// with the blank image, not the value sent above.
			AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
			AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
			A257tbFabrikatEstado = 0;
			n257tbFabrikatEstado = false;
			// Estado is sent through StringUtil.Str with width 1 and no decimals.
			AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
			Z184tbFabrikatName = "";
			Z234tbFabrikatOrder = 0;
			Z236tbFabrikatNameShort = "";
			Z257tbFabrikatEstado = 0;
			Z372TbFabrikatTipo = "";
			Z533TbFabrikatForum = "";
		}

		/// <summary>
		/// Clears the key tbFabrikat, sends it to the client, and then blanks all the non-key
		/// fields. The key's Z value is not touched here.
		/// </summary>
		protected void InitAll1G6( )
		{
			A140tbFabrikat = "";
			AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
			InitializeNonKey1G6( ) ;
		}

		/// <summary>
		/// For an insert, estado takes its initial value from i257tbFabrikatEstado instead of the 0
		/// set during initialization.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A257tbFabrikatEstado = i257tbFabrikatEstado;
			n257tbFabrikatEstado = false;
			AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
		}

		/// <summary>
		/// Blanks the non-key fields and their Z copies for the level shown in the modelo grid.
		/// Unlike the brand level, it makes no AssignAttri calls, so nothing is pushed to the
		/// client from here.
		/// </summary>
		protected void InitializeNonKey1G7( )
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
		/// Clears the string key tbModGrup, then its non-key fields.
		/// </summary>
		protected void InitAll1G7( )
		{
			A139tbModGrup = "";
			InitializeNonKey1G7( ) ;
		}

		/// <summary>
		/// For an insert at the modelo level, estado starts from i258tbModGrupEstado.
		/// </summary>
		protected void StandaloneModalInsert1G7( )
		{
			A258tbModGrupEstado = i258tbModGrupEstado;
			n258tbModGrupEstado = false;
		}

		/// <summary>
		/// Blanks the non-key fields and their Z copies for the level shown in the grupo grid,
		/// again with no client assignment.
		/// </summary>
		protected void InitializeNonKey1G17( )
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
		/// Here the key tbModGrupo is numeric, so it resets to 0 rather than "".
		/// </summary>
		protected void InitAll1G17( )
		{
			A238tbModGrupo = 0;
			InitializeNonKey1G17( ) ;
		}

		/// <summary>
		/// For an insert at the grupo level, estado starts from i259tbModGrupoEstado.
		/// </summary>
		protected void StandaloneModalInsert1G17( )
		{
			A259tbModGrupoEstado = i259tbModGrupoEstado;
			n259tbModGrupoEstado = false;
		}

		/// <summary>
		/// Adds the theme stylesheet with a cache-invalidation query, then walks Form.Jscriptsrc.
		/// The index runs from 1 to Count inclusive, because Item is read 1-based. An empty
		/// collection adds no scripts.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512221722314", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the Spanish messages script with the cache token, then the page's own script with a
		/// fixed query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("erpmarcasco.js", "?202512221722315", false, true);
		}

		/// <summary>
		/// Restores the Enabled state of the modelo grid's key column from its default value.
		/// </summary>
		protected void init_level_properties7( )
		{
			edttbModGrup_Enabled = defedttbModGrup_Enabled;
		}

		/// <summary>
		/// Restores the Enabled state of the grupo grid's key column from its default value.
		/// </summary>
		protected void init_level_properties17( )
		{
			edttbModGrupo_Enabled = defedttbModGrupo_Enabled;
		}

		/// <summary>
		/// Describes the modelo grid to the client. It sets container properties first, then adds
		/// one column per field in this order: key, name, order, grup, estado. Each column carries
		/// its current value and Enabled state. Numbers here use "." as the separator, unlike the
		/// "," used for hidden fields. Widths are 2 digits for order, 4 for grup, 1 for estado, 5
		/// for Enabled flags and 9 for colors.
		/// </summary>
		protected void StartGridControl90( )
		{
			Griderpmarcas_modeloContainer.AddObjectProperty("GridName", "Griderpmarcas_modelo");
			Griderpmarcas_modeloContainer.AddObjectProperty("Header", subGriderpmarcas_modelo_Header);
			Griderpmarcas_modeloContainer.AddObjectProperty("Class", "Grid");
			Griderpmarcas_modeloContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Backcolorstyle), 1, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("CmpContext", "");
			Griderpmarcas_modeloContainer.AddObjectProperty("InMasterPage", "false");
			// A new column object is created for each field, and the same variable is reused
			// before each AddColumnProperties call.
			Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.RTrim( A139tbModGrup));
			Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
			Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.RTrim( A185tbModGrupName));
			Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
			Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ".", "")));
			Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
			Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ".", "")));
			Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
			Griderpmarcas_modeloColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griderpmarcas_modeloColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A258tbModGrupEstado), 1, 0, ".", "")));
			// The estado column takes its Enabled value from the combo box, not from an edit
			// field.
			Griderpmarcas_modeloColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddColumnProperties(Griderpmarcas_modeloColumn);
			// Selection, hover and collapse settings are added after all the columns, each
			// formatted with the width shown.
			Griderpmarcas_modeloContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Selectedindex), 4, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Allowselection), 1, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Selectioncolor), 9, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Allowhovering), 1, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Hoveringcolor), 9, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Allowcollapsing), 1, 0, ".", "")));
			Griderpmarcas_modeloContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpmarcas_modelo_Collapsed), 1, 0, ".", "")));
		}

		/// <summary>
		/// Describes the grupo grid in the same way, with columns for key, name, order and estado.
		/// The key is numeric here and is formatted 4 digits wide rather than right-trimmed text.
		/// </summary>
		protected void StartGridControl102( )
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
			// As in the modelo grid, estado's Enabled comes from its combo box.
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
		/// Assigns the fixed internal name of each control, label, table, button and grid. These
		/// strings are the names AssignProp targets, for example TBFABRIKATIMAGEN in the brand
		/// initialization, so they must be set before those calls run.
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
			// The form itself is named "FORM", and the two grids get their upper-case names right
			// after it.
			Form.Internalname = "FORM";
			subGriderpmarcas_modelo_Internalname = "GRIDERPMARCAS_MODELO";
			subGriderpmarcas_grupo_Internalname = "GRIDERPMARCAS_GRUPO";
		}
	}
}
