/*
 * Builds and resets the state of a GeneXus web page that shows two grids, one of models and one of
 * accessories, each held in a GXWebGrid container. initialize gives every field a starting value
 * and binds single-row buffer arrays to a DataStoreProvider. initialize_properties then assigns
 * control internal names and display defaults, and StartGridControl55 reads those defaults when it
 * emits the model grid's header. StartGridControl55 either writes the header straight into the
 * response as an HTML table or describes the grid as container properties, depending on the
 * container's wrapped flag. InitializeDynEvents registers validation handlers by event name, and
 * cleanup flushes output and closes connections when the page is the main program.
 */
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class trabajarmodelos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Starts the model grid. When the container is wrapped it writes the table opening and one
		/// header row into the response. Otherwise it describes the grid and its 11 columns as
		/// object properties. The 11 header cells and the 11 columns are in the same order, so a
		/// column added to one branch needs a matching entry in the other.
		/// </summary>
		protected void StartGridControl55( )
		{
			// A wrapped value of 1 selects direct HTML output. Any other value goes to the
			// property-description branch.
			if ( GmodelosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GmodelosContainerDivS\" data-gxgridid=\"55\">") ;
				sStyleString = "";
				GxWebStd.gx_table_start( context, subGmodelos_Internalname, subGmodelos_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Chooses the title style and the header CSS class. With the defaults from
				// initialize_properties (Class "WorkWith", Backcolorstyle 2), the last branch
				// runs: Titlebackstyle becomes 1 and Linesclass becomes "WorkWithTitle". Style 1
				// also copies the all-rows back color into the title and uses
				// "WorkWithUniformTitle". If Class is empty, Linesclass keeps its earlier value,
				// which is "" after initialize.
				if ( subGmodelos_Backcolorstyle == 0 )
				{
					subGmodelos_Titlebackstyle = 0;
					if ( StringUtil.Len( subGmodelos_Class) > 0 )
					{
						subGmodelos_Linesclass = subGmodelos_Class+"Title";
					}
				}
				else
				{
					subGmodelos_Titlebackstyle = 1;
					if ( subGmodelos_Backcolorstyle == 1 )
					{
						subGmodelos_Titlebackcolor = subGmodelos_Allbackcolor;
						if ( StringUtil.Len( subGmodelos_Class) > 0 )
						{
							subGmodelos_Linesclass = subGmodelos_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGmodelos_Class) > 0 )
						{
							subGmodelos_Linesclass = subGmodelos_Class+"Title";
						}
					}
				}
				// The style "display:none" hides the Marca, Pais, Grupo Modelo, Modelo Codigo,
				// Owner and Codigo headers. Only the two blank-titled cells, Part Number,
				// Descripcion and Precio Neto are shown.
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"display:none;"+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Marca") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"display:none;"+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Pais") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"display:none;"+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Grupo Modelo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"display:none;"+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Modelo Codigo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Part Number") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"display:none;"+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Owner") ;
				context.WriteHtmlTextNl( "</th>") ;
				// LTrimStr(330, 4, 0) yields "330", so the Descripcion header gets width=330px. It
				// is the only header without nowrap, so its title can wrap.
				context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrimStr( 330, 4, 0)+"px"+" class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Descripcion") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"display:none;"+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Codigo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "Precio Neto") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\""+subGmodelos_Linesclass+"\"  style=\""+""+"background-color:#000000;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GmodelosContainer.AddObjectProperty("GridName", "Gmodelos");
			}
			else
			{
				// In an Ajax call a new container replaces the old one. In a full request the
				// existing container is cleared and reused, so properties from an earlier pass do
				// not carry over.
				if ( isAjaxCallMode( ) )
				{
					GmodelosContainer = new GXWebGrid( context);
				}
				else
				{
					GmodelosContainer.Clear();
				}
				// The wrapped flag is copied from nGXWrapped. A later call can then take the HTML
				// branch if that flag is 1.
				GmodelosContainer.SetWrapped(nGXWrapped);
				GmodelosContainer.AddObjectProperty("GridName", "Gmodelos");
				GmodelosContainer.AddObjectProperty("Header", subGmodelos_Header);
				GmodelosContainer.AddObjectProperty("Class", "WorkWith");
				// NToC pads the number to width 4 ("   1"), and LTrim strips the padding, so the
				// property value is "1". The same pattern formats every numeric property below.
				GmodelosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Backcolorstyle), 1, 0, ".", "")));
				// With Backcolorstyle 2 the header branch never overwrites Titlebackcolor, so the
				// default 0 is sent here as "0".
				GmodelosContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Titlebackcolor), 9, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("CmpContext", "");
				GmodelosContainer.AddObjectProperty("InMasterPage", "false");
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Each column's Value is taken from the current fields. String fields are
				// right-trimmed so trailing padding is not sent.
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A140tbFabrikat));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A179tbCountry));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A139tbModGrup));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A459teModCode));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The fifth column carries the AV22SwMod selection variable, not a table
				// attribute. It lines up with the first blank-titled header.
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV22SwMod));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A461ZubPartNumber));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A462ZubOwner));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A464ZubText));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// ZubTextId is written as an integer of up to 11 digits with no decimals, for
				// example 42 becomes "42".
				GmodelosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A465ZubTextId), 11, 0, ".", "")));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The net price keeps three decimals with a dot separator. For example, 1234.5
				// becomes "1234.500".
				GmodelosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A466ZubSalesPriceNetto, 12, 3, ".", "")));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The image column passes the AV7ImgAcc path through convertURL instead of
				// trimming it as text.
				GmodelosColumn.AddObjectProperty("Value", context.convertURL( AV7ImgAcc));
				GmodelosContainer.AddColumnProperties(GmodelosColumn);
				// The selection, hover and collapsing settings come from the values that
				// initialize_properties assigned. With those defaults, Allowselection is "1" and
				// Allowhover is "0".
				GmodelosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Selectedindex), 4, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Allowselection), 1, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Selectioncolor), 9, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Allowhovering), 1, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Hoveringcolor), 9, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Allowcollapsing), 1, 0, ".", "")));
				GmodelosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Gives each control field the upper-case name used to identify that control on the page.
		/// Fields for page variables (edtav…, chkav…) get a "v" prefix, such as "vTBMODGRUP", and
		/// attribute columns do not, such as "TBMODGRUP". Event names registered in
		/// InitializeDynEvents, such as VALIDV_TBMODGRUP and VALID_ZUBOWNER, follow the same names.
		/// </summary>
		protected void init_default_properties()
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavTbmodgrup_Internalname = "vTBMODGRUP";
			edtavTbfabrikat_Internalname = "vTBFABRIKAT";
			edtavTbmodgrupname_Internalname = "vTBMODGRUPNAME";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavTemodcode_Internalname = "vTEMODCODE";
			edtavTemoddescription_Internalname = "vTEMODDESCRIPTION";
			tblTable3_Internalname = "TABLE3";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavZubpartnumberf_Internalname = "vZUBPARTNUMBERF";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavZubtextf_Internalname = "vZUBTEXTF";
			imgImgaccesorios_Internalname = "IMGACCESORIOS";
			tblTable4_Internalname = "TABLE4";
			edttbFabrikat_Internalname = "TBFABRIKAT";
			edttbCountry_Internalname = "TBCOUNTRY";
			edttbModGrup_Internalname = "TBMODGRUP";
			edtteModCode_Internalname = "TEMODCODE";
			chkavSwmod_Internalname = "vSWMOD";
			edtZubPartNumber_Internalname = "ZUBPARTNUMBER";
			edtZubOwner_Internalname = "ZUBOWNER";
			edtZubText_Internalname = "ZUBTEXT";
			edtZubTextId_Internalname = "ZUBTEXTID";
			edtZubSalesPriceNetto_Internalname = "ZUBSALESPRICENETTO";
			edtavImgacc_Internalname = "vIMGACC";
			bttButton1_Internalname = "BUTTON1";
			Gxui_message1_Internalname = "GXUI_MESSAGE1";
			tblTable2_Internalname = "TABLE2";
			bttButton3_Internalname = "BUTTON3";
			bttButton2_Internalname = "BUTTON2";
			tblTable5_Internalname = "TABLE5";
			chkavSwacc_Internalname = "vSWACC";
			edtVUAGRP_Internalname = "VUAGRP";
			edtVUPRDC_Internalname = "VUPRDC";
			edtVUDESC_Internalname = "VUDESC";
			edtVUSALP_Internalname = "VUSALP";
			edtVUNPRC_Internalname = "VUNPRC";
			edtVUCDAT_Internalname = "VUCDAT";
			tblTable1_Internalname = "TABLE1";
			grpGroup1_Internalname = "GROUP1";
			Form.Internalname = "FORM";
			// The two grid names "GMODELOS" and "GACCESORIOS" are what StartGridControl55 uses as
			// the table id and name in its HTML branch.
			subGmodelos_Internalname = "GMODELOS";
			subGaccesorios_Internalname = "GACCESORIOS";
		}

		public override void initialize_properties( )
		{
			// The theme is set first and the internal names next, so the defaults below are
			// applied to controls that already have their names.
			context.SetDefaultTheme("MACOCSS");
			init_default_properties();
			// Both grids get the same behaviour: selection on, hover off, collapsing off, and an
			// empty header.
			subGmodelos_Allowcollapsing = 0;
			subGmodelos_Allowhovering = 0;
			subGmodelos_Selectioncolor = 8454143;
			subGmodelos_Allowselection = 1;
			subGmodelos_Header = "";
			subGaccesorios_Allowcollapsing = 0;
			subGaccesorios_Allowhovering = 0;
			subGaccesorios_Selectioncolor = 8454143;
			subGaccesorios_Allowselection = 1;
			subGaccesorios_Header = "";
			edtVUCDAT_Jsonclick = "";
			edtVUNPRC_Jsonclick = "";
			edtVUSALP_Jsonclick = "";
			edtVUDESC_Jsonclick = "";
			edtVUPRDC_Jsonclick = "";
			edtVUAGRP_Jsonclick = "";
			// Both check-box columns start with Visible -1 and Enabled 1.
			chkavSwacc.Visible = -1;
			chkavSwacc.Enabled = 1;
			subGaccesorios_Class = "WorkWith";
			edtZubSalesPriceNetto_Jsonclick = "";
			edtZubTextId_Jsonclick = "";
			edtZubText_Jsonclick = "";
			edtZubOwner_Jsonclick = "";
			edtZubPartNumber_Jsonclick = "";
			chkavSwmod.Visible = -1;
			chkavSwmod.Enabled = 1;
			edtteModCode_Jsonclick = "";
			edttbModGrup_Jsonclick = "";
			edttbCountry_Jsonclick = "";
			edttbFabrikat_Jsonclick = "";
			subGmodelos_Class = "WorkWith";
			edtavTemoddescription_Jsonclick = "";
			// The five header fields that show the selected model's data are made read-only here.
			// initialize repeats this at its end.
			edtavTemoddescription_Enabled = 0;
			edtavTemodcode_Jsonclick = "";
			edtavTemodcode_Enabled = 0;
			edtavTbmodgrupname_Jsonclick = "";
			edtavTbmodgrupname_Enabled = 0;
			edtavTbfabrikat_Jsonclick = "";
			edtavTbfabrikat_Enabled = 0;
			edtavTbmodgrup_Jsonclick = "";
			edtavTbmodgrup_Enabled = 0;
			edtavZubtextf_Jsonclick = "";
			edtavZubpartnumberf_Jsonclick = "";
			Gxui_message1_Title = "Title";
			// Both grids use Backcolorstyle 2, the case StartGridControl55 handles with the plain
			// "Title" class. The accessories grid's title color is 16448, and the model grid's is
			// 0.
			subGaccesorios_Titlebackcolor = 16448;
			subGaccesorios_Backcolorstyle = 2;
			subGmodelos_Titlebackcolor = (int)(0x0);
			subGmodelos_Backcolorstyle = 2;
			Gxui_message1_Icon = "info";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			// The form background is white (0xFFFFFF) with text color 0.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Trabajar Modelos";
			// Both grids are set to 25 rows.
			subGaccesorios_Rows = 25;
			subGmodelos_Rows = 25;
		}

		/// <summary>
		/// Returning false marks the page as not supporting single-page-application navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event's metadata is registered in two calls. The first opens an object with the
		/// handler name and an empty input list, and the second closes it with an empty output
		/// list. The two calls form valid JSON only when joined in this order. The last two
		/// handlers, Validv_Imgacc and Valid_Vucdat, are both registered under the key "NULL".
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_TBMODGRUP","{handler:'Validv_Tbmodgrup',iparms:[]");
			setEventMetadata("VALIDV_TBMODGRUP",",oparms:[]}");
			setEventMetadata("VALIDV_TBFABRIKAT","{handler:'Validv_Tbfabrikat',iparms:[]");
			setEventMetadata("VALIDV_TBFABRIKAT",",oparms:[]}");
			setEventMetadata("VALIDV_TEMODCODE","{handler:'Validv_Temodcode',iparms:[]");
			setEventMetadata("VALIDV_TEMODCODE",",oparms:[]}");
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_ZUBPARTNUMBER","{handler:'Valid_Zubpartnumber',iparms:[]");
			setEventMetadata("VALID_ZUBPARTNUMBER",",oparms:[]}");
			setEventMetadata("VALID_ZUBOWNER","{handler:'Valid_Zubowner',iparms:[]");
			setEventMetadata("VALID_ZUBOWNER",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Validv_Imgacc',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Vucdat',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		public override void cleanup( )
		{
			// Buffered output is flushed before cursors and connections are closed. Any response
			// text still pending is written first.
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this page is the main program. When IsMain is
			// false, the connections are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Gives every string field "" and every object field a fresh instance, so later code can
		/// read them without null checks. It also wires the data provider to its result buffers. It
		/// must run before initialize_properties and StartGridControl55, which use Form and
		/// GmodelosContainer.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO… fields start empty. They are separate from the AV… variables of the same
			// names.
			wcpOAV19tbCountry = "";
			wcpOAV21tbFabrikat = "";
			wcpOAV20tbModGrup = "";
			wcpOAV23tbModGrupName = "";
			wcpOAV9temodcode = "";
			wcpOAV10TeModDescription = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV22SwMod = "";
			AV17ZubPartNumberf = "";
			AV18ZubTextf = "";
			GXKey = "";
			AV24SwAcc = "";
			AV25ZubOwner = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			GmodelosContainer = new GXWebGrid( context);
			sStyleString = "";
			GaccesoriosContainer = new GXWebGrid( context);
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A140tbFabrikat = "";
			A179tbCountry = "";
			A139tbModGrup = "";
			A459teModCode = "";
			A461ZubPartNumber = "";
			A462ZubOwner = "";
			A464ZubText = "";
			AV7ImgAcc = "";
			A495VUAGRP = "";
			A496VUPRDC = "";
			A497VUDESC = "";
			scmdbuf = "";
			// Each fetch buffer holds one element. Every n-named bool array sits next to the value
			// array with the same number, for example H00152_n466 after H00152_A466.
			H00152_A466ZubSalesPriceNetto = new decimal[1] ;
			H00152_n466ZubSalesPriceNetto = new bool[] {false} ;
			H00152_A465ZubTextId = new long[1] ;
			H00152_n465ZubTextId = new bool[] {false} ;
			H00152_A464ZubText = new string[] {""} ;
			H00152_n464ZubText = new bool[] {false} ;
			H00152_A462ZubOwner = new string[] {""} ;
			H00152_A461ZubPartNumber = new string[] {""} ;
			H00152_A459teModCode = new string[] {""} ;
			H00152_A139tbModGrup = new string[] {""} ;
			H00152_A179tbCountry = new string[] {""} ;
			H00152_A140tbFabrikat = new string[] {""} ;
			lV17ZubPartNumberf = "";
			lV18ZubTextf = "";
			H00153_A504VUCDAT = new int[1] ;
			H00153_n504VUCDAT = new bool[] {false} ;
			H00153_A503VUNPRC = new decimal[1] ;
			H00153_n503VUNPRC = new bool[] {false} ;
			H00153_A502VUSALP = new decimal[1] ;
			H00153_n502VUSALP = new bool[] {false} ;
			H00153_A497VUDESC = new string[] {""} ;
			H00153_n497VUDESC = new bool[] {false} ;
			H00153_A496VUPRDC = new string[] {""} ;
			H00153_A495VUAGRP = new string[] {""} ;
			// H00154 and H00155 each hold one long, named as record counts for the model and
			// accessory grids.
			H00154_AGMODELOS_nRecordCount = new long[1] ;
			H00155_AGACCESORIOS_nRecordCount = new long[1] ;
			// AV14WebSession holds the session obtained from the context when the page is
			// initialized.
			AV8SdtParametros = new SdtSdtParametros(context);
			AV14WebSession = context.GetSession();
			AV30Imgacc_GXI = "";
			GXt_char1 = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton3_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton1_Jsonclick = "";
			ucGxui_message1 = new GXUserControl();
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			sImgUrl = "";
			imgImgaccesorios_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GmodelosRow = new GXWebRow();
			subGmodelos_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			GaccesoriosRow = new GXWebRow();
			subGaccesorios_Linesclass = "";
			GaccesoriosColumn = new GXWebColumn();
			GmodelosColumn = new GXWebColumn();
			// The provider receives four buffer groups in a fixed order: model rows (H00152),
			// accessory rows (H00153), then the two record counts. Within each group the arrays
			// are listed in a fixed sequence. Reordering either the groups or the arrays inside
			// them would change which buffer receives which value.
			pr_default = new DataStoreProvider(context, new trabajarmodelos__default(),
				new Object[][] {
					new Object[] {
					H00152_A466ZubSalesPriceNetto, H00152_n466ZubSalesPriceNetto, H00152_A465ZubTextId, H00152_n465ZubTextId, H00152_A464ZubText, H00152_n464ZubText, H00152_A462ZubOwner, H00152_A461ZubPartNumber, H00152_A459teModCode, H00152_A139tbModGrup,
					H00152_A179tbCountry, H00152_A140tbFabrikat
					}
					, new Object[] {
					H00153_A504VUCDAT, H00153_n504VUCDAT, H00153_A503VUNPRC, H00153_n503VUNPRC, H00153_A502VUSALP, H00153_n502VUSALP, H00153_A497VUDESC, H00153_n497VUDESC, H00153_A496VUPRDC, H00153_A495VUAGRP
					}
					, new Object[] {
					H00154_AGMODELOS_nRecordCount
					}
					, new Object[] {
					H00155_AGACCESORIOS_nRecordCount
					}
				}
			);
			// The context error code is reset to 0 before the page starts its work.
			context.Gx_err = 0;
			// These five header fields are disabled again here. Because of this, they start
			// read-only even before initialize_properties runs.
			edtavTbmodgrup_Enabled = 0;
			edtavTbfabrikat_Enabled = 0;
			edtavTbmodgrupname_Enabled = 0;
			edtavTemodcode_Enabled = 0;
			edtavTemoddescription_Enabled = 0;
		}

	}
}
