/*
 * Backs a web form with a read-only header (country, agent, brand combo, model group, year, total)
 * and an editable grid of month and quantity rows. It initializes header and row attributes,
 * registers the theme and scripts, and describes the month grid container. It assigns control
 * names and default enabled and visible states, and tracks the current mode in Gx_mode.
 * GXDLATBFABRIKAT_data1056 fills two parallel lists from a country-filtered cursor, and both the
 * JSON and the combo loaders read those lists. Valid_Tbcountry runs lookups on cursors 30 to 33
 * and sends the found values back to the client, and cleanup closes those cursors with the others.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public partial class agentemetasyear : GeneXus.Http.GXDataArea
	, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Clears the country key and pushes the empty value to the client before the non-key header
	/// fields are reset.
	/// </summary>
	protected void InitAll1056( )
	{
		A179tbCountry = "";
		AssignAttri("", false, "A179tbCountry", A179tbCountry);
		InitializeNonKey1056( ) ;
	}

	protected void StandaloneModalInsert( )
	{
	}

	/// <summary>
	/// Resets a grid row's quantity to zero and marks it as not null. The O and Z copies are set
	/// from the same zero, so a freshly reset row starts with all three values equal.
	/// </summary>
	protected void InitializeNonKey1057( )
	{
		A538tbCantidad = 0;
		n538tbCantidad = false;
		O538tbCantidad = A538tbCantidad;
		n538tbCantidad = false;
		Z538tbCantidad = 0;
	}

	/// <summary>
	/// The month key is cleared before the non-key quantity fields, so a reset row has month 0 and
	/// quantity 0.
	/// </summary>
	protected void InitAll1057( )
	{
		A537tbMes = 0;
		InitializeNonKey1057( ) ;
	}

	protected void StandaloneModalInsert1057( )
	{
	}

	protected void define_styles( )
	{
		// The cache token is appended as a query string so a changed stylesheet is fetched again
		// instead of served from cache.
		AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		idxLst = 1;
		// Form.Jscriptsrc is walked with a 1-based index, up to and including Count.
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			// Each script path is right-trimmed before it is added, and it carries a fixed version
			// string rather than the cache token used for the theme.
			context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217211662", true, true);
			idxLst = (int)(idxLst+1);
		}
	}

	protected void include_jscripts( )
	{
		// The message script is registered before the page's own script.
		context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
		context.AddJavascriptSource("agentemetasyear.js", "?2025122217211662", false, true);
	}

	protected void init_level_properties57( )
	{
		// Restores the month cell's enabled state from its stored default value.
		edttbMes_Enabled = defedttbMes_Enabled;
	}

	/// <summary>
	/// Builds the property set that the client grid is rendered from. Its two columns are added in
	/// the order month, then quantity. Numbers pass through NToC and then LTrim. For example, cell
	/// padding 1 formatted to width 4 gives "   1", and LTrim turns that into "1".
	/// </summary>
	protected void StartGridControl73( )
	{
		Gridagentemetasyear_mesContainer.AddObjectProperty("GridName", "Gridagentemetasyear_mes");
		Gridagentemetasyear_mesContainer.AddObjectProperty("Header", subGridagentemetasyear_mes_Header);
		Gridagentemetasyear_mesContainer.AddObjectProperty("Class", "Grid");
		Gridagentemetasyear_mesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Backcolorstyle), 1, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("CmpContext", "");
		Gridagentemetasyear_mesContainer.AddObjectProperty("InMasterPage", "false");
		// A fresh column object is created for each column, and the flag tells it whether this is
		// an Ajax call.
		Gridagentemetasyear_mesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		// The month is formatted to 2 digits and the quantity below to 4 digits, so values wider
		// than that do not fit the formatted text.
		Gridagentemetasyear_mesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A537tbMes), 2, 0, ".", "")));
		Gridagentemetasyear_mesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbMes_Enabled), 5, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddColumnProperties(Gridagentemetasyear_mesColumn);
		Gridagentemetasyear_mesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
		Gridagentemetasyear_mesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ".", "")));
		Gridagentemetasyear_mesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCantidad_Enabled), 5, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddColumnProperties(Gridagentemetasyear_mesColumn);
		Gridagentemetasyear_mesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Selectedindex), 4, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Allowselection), 1, 0, ".", "")));
		// The colour values use width 9, which leaves room for RGB integers such as 0xFFFFFF
		// (16777215, eight digits).
		Gridagentemetasyear_mesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Selectioncolor), 9, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Allowhovering), 1, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Hoveringcolor), 9, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Allowcollapsing), 1, 0, ".", "")));
		Gridagentemetasyear_mesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetasyear_mes_Collapsed), 1, 0, ".", "")));
	}

	protected void init_default_properties( )
	{
		// These strings are the HTML control ids. Other code refers to them, for example
		// GX_FocusControl and the AssignAttri targets, so renaming one here changes which element
		// those calls address.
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
		lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
		edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
		edtRZAGENTE_Internalname = "RZAGENTE";
		lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT";
		dyntbFabrikat_Internalname = "TBFABRIKAT";
		lblTextblocktbmodgrup_Internalname = "TEXTBLOCKTBMODGRUP";
		edttbModGrup_Internalname = "TBMODGRUP";
		edttbModGrupName_Internalname = "TBMODGRUPNAME";
		lblTextblocktbyear_Internalname = "TEXTBLOCKTBYEAR";
		edttbYear_Internalname = "TBYEAR";
		lblTextblocktbtotal_Internalname = "TEXTBLOCKTBTOTAL";
		edtTbTotal_Internalname = "TBTOTAL";
		lblTitlemes_Internalname = "TITLEMES";
		tblTable3_Internalname = "TABLE3";
		edttbMes_Internalname = "TBMES";
		edttbCantidad_Internalname = "TBCANTIDAD";
		tblTable2_Internalname = "TABLE2";
		bttBtn_enter_Internalname = "BTN_ENTER";
		bttBtn_cancel_Internalname = "BTN_CANCEL";
		bttBtn_delete_Internalname = "BTN_DELETE";
		tblTable1_Internalname = "TABLE1";
		grpGroupdata_Internalname = "GROUPDATA";
		tblTablemain_Internalname = "TABLEMAIN";
		Form.Internalname = "FORM";
		subGridagentemetasyear_mes_Internalname = "GRIDAGENTEMETASYEAR_MES";
	}

	public override void initialize_properties( )
	{
		// The theme is set before init_default_properties so that styles resolve against it.
		context.SetDefaultTheme("MACOCSS");
		init_default_properties( ) ;
		subGridagentemetasyear_mes_Allowcollapsing = 0;
		subGridagentemetasyear_mes_Allowselection = 0;
		subGridagentemetasyear_mes_Header = "";
		Form.Headerrawhtml = "";
		Form.Background = "";
		Form.Textcolor = (int)(0);
		// 0xFFFFFF is the form's background colour.
		Form.Backcolor = (int)(0xFFFFFF);
		Form.Caption = "Agente Metas Year";
		edttbCantidad_Jsonclick = "";
		edttbMes_Jsonclick = "";
		subGridagentemetasyear_mes_Class = "Grid";
		subGridagentemetasyear_mes_Backcolorstyle = 2;
		edttbCantidad_Enabled = 1;
		edttbMes_Enabled = 1;
		bttBtn_delete_Visible = 1;
		bttBtn_cancel_Visible = 1;
		bttBtn_enter_Visible = 1;
		edtTbTotal_Jsonclick = "";
		// Every header field, including the brand combo, is disabled. Only the grid's month and
		// quantity cells stay enabled.
		edtTbTotal_Enabled = 0;
		edttbYear_Jsonclick = "";
		edttbYear_Enabled = 0;
		edttbModGrupName_Jsonclick = "";
		edttbModGrupName_Enabled = 0;
		edttbModGrup_Jsonclick = "";
		edttbModGrup_Enabled = 0;
		dyntbFabrikat_Jsonclick = "";
		dyntbFabrikat.Enabled = 0;
		edtRZAGENTE_Jsonclick = "";
		edtRZAGENTE_Enabled = 0;
		edtCODIGOAGENTE_Jsonclick = "";
		edtCODIGOAGENTE_Enabled = 0;
		edttbCountry_Jsonclick = "";
		edttbCountry_Enabled = 0;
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
		// The message display mode is set to 1.
		context.GX_msglist.DisplayMode = 1;
	}

	protected void dynload_actions( )
	{
	}

	/// <summary>
	/// Writes the brand list as a JSON array of {"c":code,"d":description} objects wrapped in an
	/// outer array. An empty list becomes "[[],101]", with 101 appended after the inner array. Two
	/// rows give "[[{...},{...}]]".
	/// </summary>
	protected void GXDLATBFABRIKAT1056( string AV7tbCountry )
	{
		if ( ! context.isAjaxRequest( ) )
		{
			// Non-Ajax responses get Cache-Control: no-store, so the browser does not keep a copy
			// of this list.
			context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
		}
		AddString( "[[");
		GXDLATBFABRIKAT_data1056( AV7tbCountry) ;
		gxdynajaxindex = 1;
		while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
		{
			// The first element is prefixed with gxwrpcisep as it stands on entry. After that the
			// separator is set to ",", which comma-separates the later elements. Codes and
			// descriptions go through EncodeJSConstant so quotes inside them do not break the
			// string literals.
			AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",\"d\":\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}");
			gxdynajaxindex = (int)(gxdynajaxindex+1);
			gxwrpcisep = ",";
		}
		AddString( "]");
		if ( gxdynajaxctrlcodr.Count == 0 )
		{
			AddString( ",101");
		}
		AddString( "]");
	}

	/// <summary>
	/// Fills the brand combo on the server from the same lists the JSON variant uses.
	/// </summary>
	protected void GXATBFABRIKAT_html1056( string AV7tbCountry )
	{
		GXDLATBFABRIKAT_data1056( AV7tbCountry) ;
		gxdynajaxindex = 1;
		// Existing combo items are kept only while controls are being refreshed during an Ajax
		// request. In every other case the combo is emptied first, so items are not added twice.
		if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
		{
			dyntbFabrikat.removeAllItems();
		}
		while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
		{
			dyntbFabrikat.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
			gxdynajaxindex = (int)(gxdynajaxindex+1);
		}
	}

	protected void GXDLATBFABRIKAT_data1056( string AV7tbCountry )
	{
		// Both lists are cleared first, so each call holds only the brands returned for the given
		// country.
		gxdynajaxctrlcodr.Clear();
		gxdynajaxctrldescr.Clear();
		/* Using cursor T001035 */
		pr_default.execute(29, new Object[] {AV7tbCountry});
		// Status 101 marks the end of the cursor's rows. Each row adds its code and short name at
		// the same position, so position i in one list pairs with position i in the other.
		while ( (pr_default.getStatus(29) != 101) )
		{
			gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001035_A140tbFabrikat[0]));
			gxdynajaxctrldescr.Add(StringUtil.RTrim( T001035_A236tbFabrikatNameShort[0]));
			pr_default.readNext(29);
		}
		// Cursor 29 is closed here rather than in CloseOpenCursors.
		pr_default.close(29);
	}

	protected void gxnrGridagentemetasyear_mes_newrow( )
	{
		// Handles a grid request for new rows. Every row produced here is in insert mode.
		GxWebStd.set_html_headers( context, 0, "", "");
		Gx_mode = "INS";
		AssignAttri("", false, "Gx_mode", Gx_mode);
		SubsflControlProps_7357( ) ;
		// Rows run from the current nGXsfl_73_idx up to and including nRC_GXsfl_73. For each row
		// the standalone routines run first, then the combo is set up, then the row is sent.
		while ( nGXsfl_73_idx <= nRC_GXsfl_73 )
		{
			standaloneNotModal( ) ;
			standaloneModal( ) ;
			standaloneNotModal1057( ) ;
			standaloneModal1057( ) ;
			init_web_controls();
			dynload_actions( ) ;
			SendRow1057( ) ;
			nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
			// The index is kept as a 4-digit zero-padded string, so 7 becomes "0007".
			// SubsflControlProps_7357 is called again after the increment so the next row's
			// control names use the new index.
			sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
			SubsflControlProps_7357( ) ;
		}
		// The accumulated grid container is returned to the client as JSON.
		AddString( context.httpAjaxContext.getJSONContainerResponse( Gridagentemetasyear_mesContainer));
	}

	protected void init_web_controls( )
	{
		dyntbFabrikat.Name = "TBFABRIKAT";
		dyntbFabrikat.WebTags = "";
	}

	protected bool IsIns( )
	{
		// Each mode test is an exact string comparison against Gx_mode. A value other than INS,
		// DLT, UPD or DSP makes all four tests false.
		return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0) != 0 ;
	}

	protected bool IsDlt( )
	{
		return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? 1 : 0) != 0 ;
	}

	protected bool IsUpd( )
	{
		return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? 1 : 0) != 0 ;
	}

	protected bool IsDsp( )
	{
		return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? 1 : 0) != 0 ;
	}

	/// <summary>
	/// Runs when the country changes. Each cursor that returns status 101 (no row) adds a "not
	/// found" message, sets AnyError and moves focus to the country field. Later lookups still run,
	/// so several messages can appear together.
	/// </summary>
	public void Valid_Tbcountry( )
	{
		// The brand is read from the combo's current value before it is used as a lookup key.
		A140tbFabrikat = (string)(dyntbFabrikat.CurrentValue);
		// The null flags are cleared first. Each lookup then overwrites its own flag with the flag
		// from the row.
		n185tbModGrupName = false;
		n135RZAGENTE = false;
		n541tbModGrupMetaOrden = false;
		n539TbTotal = false;
		/* Using cursor T001036 */
		pr_default.execute(30, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
		if ( (pr_default.getStatus(30) == 101) )
		{
			GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
			AnyError = 1;
			GX_FocusControl = edttbCountry_Internalname;
		}
		A185tbModGrupName = T001036_A185tbModGrupName[0];
		n185tbModGrupName = T001036_n185tbModGrupName[0];
		pr_default.close(30);
		/* Using cursor T001037 */
		pr_default.execute(31, new Object[] {A179tbCountry, A134CODIGOAGENTE});
		if ( (pr_default.getStatus(31) == 101) )
		{
			GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
			AnyError = 1;
			GX_FocusControl = edttbCountry_Internalname;
		}
		A135RZAGENTE = T001037_A135RZAGENTE[0];
		n135RZAGENTE = T001037_n135RZAGENTE[0];
		pr_default.close(31);
		/* Using cursor T001038 */
		pr_default.execute(32, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
		if ( (pr_default.getStatus(32) == 101) )
		{
			GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
			AnyError = 1;
			GX_FocusControl = edttbCountry_Internalname;
		}
		A541tbModGrupMetaOrden = T001038_A541tbModGrupMetaOrden[0];
		n541tbModGrupMetaOrden = T001038_n541tbModGrupMetaOrden[0];
		pr_default.close(32);
		/* Using cursor T001040 */
		pr_default.execute(33, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
		// The total lookup is optional. When no row is found the total becomes 0 and is marked not
		// null, and no error is raised.
		if ( (pr_default.getStatus(33) != 101) )
		{
			A539TbTotal = T001040_A539TbTotal[0];
			n539TbTotal = T001040_n539TbTotal[0];
		}
		else
		{
			A539TbTotal = 0;
			n539TbTotal = false;
		}
		pr_default.close(33);
		dynload_actions( ) ;
		// When the combo has items, the brand is replaced with a value the combo accepts. An empty
		// combo leaves the brand unchanged.
		if ( dyntbFabrikat.ItemCount > 0 )
		{
			A140tbFabrikat = dyntbFabrikat.getValidValue(A140tbFabrikat);
		}
		// Only these four looked-up values are pushed back. The order value is formatted to 2
		// digits and the total to 6 digits, matching their pictures Z9 and ZZZZZ9.
		AssignAttri("", false, "A185tbModGrupName", StringUtil.RTrim( A185tbModGrupName));
		AssignAttri("", false, "A135RZAGENTE", StringUtil.RTrim( A135RZAGENTE));
		AssignAttri("", false, "A541tbModGrupMetaOrden", StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ".", "")));
		AssignAttri("", false, "A539TbTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ".", "")));
	}

	protected override bool IsSpaSupported( )
	{
		// Returning false turns off single-page-application navigation for this form.
		return false ;
	}

	public override void InitializeDynEvents( )
	{
		// Each handler's metadata is registered in two pieces: the input parameters, then the
		// output parameters, which close the JSON object. Only VALID_TBCOUNTRY sends the key
		// fields and returns the looked-up descriptions and total.
		setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A139tbModGrup',fld:'TBMODGRUP',pic:''},{av:'A134CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9'},{av:'A536tbYear',fld:'TBYEAR',pic:'ZZZ9'},{av:'A185tbModGrupName',fld:'TBMODGRUPNAME',pic:''},{av:'A135RZAGENTE',fld:'RZAGENTE',pic:''},{av:'A541tbModGrupMetaOrden',fld:'TBMODGRUPMETAORDEN',pic:'Z9'},{av:'A539TbTotal',fld:'TBTOTAL',pic:'ZZZZZ9'},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
		setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A185tbModGrupName',fld:'TBMODGRUPNAME',pic:''},{av:'A135RZAGENTE',fld:'RZAGENTE',pic:''},{av:'A541tbModGrupMetaOrden',fld:'TBMODGRUPMETAORDEN',pic:'Z9'},{av:'A539TbTotal',fld:'TBTOTAL',pic:'ZZZZZ9'},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
		// The other six validators exchange only the country variable, the brand combo and the
		// brand value.
		setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
		setEventMetadata("VALID_CODIGOAGENTE",",oparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
		setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
		setEventMetadata("VALID_TBFABRIKAT",",oparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
		setEventMetadata("VALID_TBMODGRUP","{handler:'Valid_Tbmodgrup',iparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
		setEventMetadata("VALID_TBMODGRUP",",oparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
		setEventMetadata("VALID_TBYEAR","{handler:'Valid_Tbyear',iparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
		setEventMetadata("VALID_TBYEAR",",oparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
		setEventMetadata("VALID_TBMES","{handler:'Valid_Tbmes',iparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
		setEventMetadata("VALID_TBMES",",oparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
		setEventMetadata("VALID_TBCANTIDAD","{handler:'Valid_Tbcantidad',iparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]");
		setEventMetadata("VALID_TBCANTIDAD",",oparms:[{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'}]}");
	}

	public override void cleanup( )
	{
		// The buffer is flushed before cursors and connections are closed, so pending output is
		// written first.
		base.flushBuffer();
		CloseOpenCursors();
		// Connections are closed only when this object is the main program, so an object that does
		// not own them leaves them open.
		if ( IsMain )
		{
			context.CloseConnections();
		}
	}

	protected void CloseOpenCursors( )
	{
		// Closes cursors 1, 3, 18 to 21 and 30 to 33, which include the four lookups opened in
		// Valid_Tbcountry.
		pr_default.close(1);
		pr_default.close(3);
		pr_default.close(30);
		pr_default.close(18);
		pr_default.close(31);
		pr_default.close(19);
		pr_default.close(32);
		pr_default.close(20);
		pr_default.close(33);
		pr_default.close(21);
	}
}
}
