/*
 * Renders one row of the outer editable grid Grid1 (row index sGXsfl_56_idx) together with a
 * nested Grid2 of detail rows that belongs to that row. The method first picks the row's style and
 * adds labelled edit controls for four fields. It then fills Grid2 from a scan loop, from posted
 * form values, or with scanned rows only, depending on nKeyPressed, and appends blank insert rows.
 * Gx_mode is switched to "INS" while detail rows are built and restored from sMode56 afterwards.
 * Finally it writes hidden fields, suffixed with the outer row index, that carry old key values,
 * row-state counters and enabled flags for the next post.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web;
using GeneXus.SOAP;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class agentemetas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits a single outer row and its nested grid. It reads and changes shared page fields
      /// (indexes, Gx_mode, blank-row counters, grid containers), so it must run with sGXsfl_56_idx
      /// and nGXsfl_56_idx already set for this row.
      /// </summary>
      protected void SendRow0Z55( )
      {
         // A fresh row object is made on each call. Every AddColumnProperties below writes into
         // it, and it is only added to Grid1Container at the end.
         Grid1Row = GXWebRow.GetNew(context);
         // Values 0 to 3 choose none, uniform, header or report styling. Any other value leaves
         // the back style, colour and line class as the previous row left them.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // When the grid has no class, subGrid1_Linesclass is not reassigned and keeps whatever
            // value it already had.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Report style alternates on the parity of the row number. For example, row 4 gets
            // colour 0x0 and class suffix "Even", and row 5 gets 0xFFFFFF and "Odd".
            if ( ((int)((nGXsfl_56_idx) % (2))) == 0 )
            {
               subGrid1_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The opening tr tag is written only for wrapped grids. The matching closing tag comes
            // near the end of the method under the same test.
            context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_56_idx+"\">") ;
         }
         // When Grid1 is not paging, the nested grid's first-record offset is read back from this
         // row's posted hidden field. Otherwise it restarts at 0.
         if ( GRID1_IsPaging == 0 )
         {
            GXCCtl = "GRID2_nFirstRecordOnPage_" + sGXsfl_56_idx;
            GRID2_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         }
         else
         {
            GRID2_nFirstRecordOnPage = 0;
         }
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrid1_Linesclass, ""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         // The layout table id gets the row index as a suffix, so controls repeated in every outer
         // row keep distinct ids.
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {tblTable4_Internalname+"_"+sGXsfl_56_idx, (short)1, "Container", "", "", "", "", "", "", (short)1, (short)2, "", "", "", "px", "px", ""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\"", "td5"});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblocktbfabrikat_Internalname, "Marca", "", "", lblTextblocktbfabrikat_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         // Changing the field sets the hidden nIsMod_55_<row> control to 1 in the browser. That
         // hidden field is written further down, so the next post can tell the row was modified.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_55_" + sGXsfl_56_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 64,'',false,'" + sGXsfl_56_idx + "',56)\"";
         ROClassString = "Attribute";
         // The value is formatted with picture "@!" and also upper-cased by the browser on change
         // and blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edttbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat), StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,64);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikat_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edttbFabrikat_Enabled, (short)1, "text", "", (short)2, "chr", (short)1, "row", (short)2, (short)0, (short)0, (short)56, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\"", "td5"});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblocktbmodgrup_Internalname, "Grupo Modelo", "", "", lblTextblocktbmodgrup_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_55_" + sGXsfl_56_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_56_idx + "',56)\"";
         ROClassString = "Attribute";
         // This field uses the same modification flag as the first one but does no client-side
         // case conversion.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,69);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbModGrup_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edttbModGrup_Enabled, (short)1, "text", "", (short)3, "chr", (short)1, "row", (short)3, (short)0, (short)0, (short)56, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\"", "td5"});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblocktbmodgrupmetaorden_Internalname, "Orden", "", "", lblTextblocktbmodgrupmetaorden_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_55_" + sGXsfl_56_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 74,'',false,'" + sGXsfl_56_idx + "',56)\"";
         ROClassString = "Attribute";
         // The order is sent as a two-digit integer and shown with picture "Z9", so 7 shows as
         // "7". The browser checks it with valid_integer on change and blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edttbModGrupMetaOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ",", "")), StringUtil.LTrim( ((edttbModGrupMetaOrden_Enabled!=0) ? context.localUtil.Format( (decimal)(A541tbModGrupMetaOrden), "Z9") : context.localUtil.Format( (decimal)(A541tbModGrupMetaOrden), "Z9"))), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,74);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbModGrupMetaOrden_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edttbModGrupMetaOrden_Enabled, (short)0, "text", "1", (short)2, "chr", (short)1, "row", (short)2, (short)0, (short)0, (short)56, (short)1, (short)(-1), (short)0, true, "", "right", false, ""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\""+CSSHelper.Prettify( "vertical-align:top;width:40px")+"\"", "td5"});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblocktbmodgrupname_Internalname, "Grupo Nombre", "", "", lblTextblocktbmodgrupname_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         ROClassString = "Attribute";
         // No TempTags are added here, so editing this field does not set the row's modification
         // flag in the browser.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName), "", "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbModGrupName_Jsonclick, (short)0, "Attribute", "", ROClassString, "", "", (short)1, edttbModGrupName_Enabled, (short)0, "text", "", (short)30, "chr", (short)1, "row", (short)30, (short)0, (short)0, (short)56, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {tblTable5_Internalname+"_"+sGXsfl_56_idx, (short)1, "Table95", "", "", "", "", "", "", (short)1, (short)2, "", "", "", "px", "px", ""});
         Grid1Row.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         Grid1Row.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", "SubTitle"});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTitleyear_Internalname, "Year", "", "", lblTitleyear_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", (short)0, "", (short)1, (short)1, (short)0, (short)0});
         // The "subfile" entry places Grid2Container inside this outer row. The container is then
         // rebuilt below before it is attached.
         Grid1Row.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"Grid2Container"});
         // Ajax calls get a new container for each row. A full page render clears and reuses the
         // existing one.
         if ( isAjaxCallMode( ) )
         {
            Grid2Container = new GXWebGrid( context);
         }
         else
         {
            Grid2Container.Clear();
         }
         StartGridControl86( ) ;
         // The mode is saved so that the detail-row branches can change Gx_mode and still restore
         // it.
         sMode56 = Gx_mode;
         nGXsfl_86_idx = 0;
         // nKeyPressed 1 without errors loads stored detail rows. 3, 4, or 1 with errors rebuilds
         // the rows from posted values. Any other value scans stored rows and sets per-row control
         // names.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* No key pressed has been left. Read multi rows. */
            nBlankRcdCount56 = 5;
            // In insert mode there are no stored detail rows to load, so only blank rows are
            // produced later.
            if ( ! ( IsIns( )  ) )
            {
               nRcdExists_56 = 1;
               ScanStart0Z56( ) ;
               while ( RcdFound56 != 0 )
               {
                  init_level_properties56( ) ;
                  getByPrimaryKey0Z56( ) ;
                  AddRow0Z56( ) ;
                  ScanNext0Z56( ) ;
               }
               ScanEnd0Z56( ) ;
               nBlankRcdCount56 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or direct access. */
            standaloneNotModal0Z56( ) ;
            standaloneModal0Z56( ) ;
            sMode56 = Gx_mode;
            // The loop ends only when nGXsfl_86_idx reaches the posted row count nRC_GXsfl_86.
            // Nothing in the loop body itself changes the index; it changes only inside the called
            // methods.
            while ( nGXsfl_86_idx < nRC_GXsfl_86 )
            {
               bGXsfl_86_Refreshing = true;
               ReadRow0Z56( ) ;
               // Enabled states are restored from the "TBYEAR_<idx>Enabled" and
               // "TBTOTAL_<idx>Enabled" hidden fields, so a re-rendered row keeps the locking it
               // had.
               edttbYear_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBYEAR_"+sGXsfl_86_idx+"Enabled"), ",", "."));
               edtTbTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBTOTAL_"+sGXsfl_86_idx+"Enabled"), ",", "."));
               // A posted row that has no stored record is rendered in insert mode. The saved mode
               // is put back after the loop.
               if ( ( nRcdExists_56 == 0 ) && ! ( IsIns( )  ) )
               {
                  /* Display mode forced to insert. */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0Z56( ) ;
               }
               SendRow0Z56( ) ;
               bGXsfl_86_Refreshing = false;
            }
            Gx_mode = sMode56;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            nBlankRcdCount56 = 5;
            nRcdExists_56 = 1;
            if ( ! ( IsIns( )  ) )
            {
               ScanStart0Z56( ) ;
               while ( RcdFound56 != 0 )
               {
                  // The detail index is the next inner number padded to 4 digits, followed by the
                  // outer index. For example, inner index 2 with outer "0001" gives "00030001".
                  sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx+1), 4, 0), 4, "0")+sGXsfl_56_idx;
                  SubsflControlProps_8656( ) ;
                  init_level_properties56( ) ;
                  standaloneNotModal0Z56( ) ;
                  getByPrimaryKey0Z56( ) ;
                  standaloneModal0Z56( ) ;
                  AddRow0Z56( ) ;
                  ScanNext0Z56( ) ;
               }
               ScanEnd0Z56( ) ;
            }
         }
         // Blank rows for new entries are always built in insert mode. The mode in force before is
         // kept in sMode56.
         sMode56 = Gx_mode;
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx+1), 4, 0), 4, "0")+sGXsfl_56_idx;
         SubsflControlProps_8656( ) ;
         InitAll0Z56( ) ;
         init_level_properties56( ) ;
         // The row-state flags are reset so that the blank rows count as not stored, not modified
         // and not deleted.
         nRcdExists_56 = 0;
         nIsMod_56 = 0;
         nRcdDeleted_56 = 0;
         // Extra user-requested blank rows are added when the event targets no grid row (both ids
         // are 0), or when it targets grid 56 at this outer row. For example, EvtGridId "56" with
         // EvtRowId "3" adds them only to row "0003".
         if ( ( GeneXus.Utils.NumberUtil.Val( EvtGridId, ".") + GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == 0 ) || ( (Convert.ToDecimal(56)==GeneXus.Utils.NumberUtil.Val( EvtGridId, ".")) && ( GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == GeneXus.Utils.NumberUtil.Val( sGXsfl_56_idx, ".") ) ) )
         {
            nBlankRcdCount56 = (short)(nBlankRcdUsr56+nBlankRcdCount56);
         }
         fRowAdded = 0;
         // Each pass adds one blank row. The count is decremented at the end of each pass, so 5
         // plus any user-requested rows are appended.
         while ( nBlankRcdCount56 > 0 )
         {
            standaloneNotModal0Z56( ) ;
            standaloneModal0Z56( ) ;
            AddRow0Z56( ) ;
            // When nKeyPressed is 4, focus goes to the year control of the first blank row only;
            // fRowAdded blocks later rows from taking it.
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               GX_FocusControl = edttbYear_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nBlankRcdCount56 = (short)(nBlankRcdCount56-1);
         }
         Gx_mode = sMode56;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         Gx_mode = sMode56;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // On a full render the nested grid definition is sent as a hidden field. Under Ajax it is
         // attached to the outer row object instead.
         if ( ! isAjaxCallMode( ) )
         {
            GxWebStd.gx_hidden_field( context, "Grid2ContainerData"+"_"+sGXsfl_56_idx, Grid2Container.ToJavascriptSource());
         }
         if ( isAjaxCallMode( ) )
         {
            Grid1Row.AddGrid("Grid2", Grid2Container);
         }
         // The nested grid's values go into a hidden field for Ajax and SPA requests. Otherwise
         // they are written directly as a literal hidden input tag.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Grid2ContainerDataV"+"_"+sGXsfl_56_idx, Grid2Container.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"\"Grid2ContainerDataV"+"_"+sGXsfl_56_idx+"\" value='"+Grid2Container.GridValuesHidden()+"'/>") ;
         }
         // The hidden fields written between this call and the later call with null are associated
         // with this outer row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         send_integrity_lvl_hashes0Z55( ) ;
         // The Z-prefixed fields carry the row's previous key values. They are posted back with
         // the row, each under a name that ends in the outer row index.
         GXCCtl = "Z140tbFabrikat_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z140tbFabrikat));
         GXCCtl = "Z139tbModGrup_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z139tbModGrup));
         GXCCtl = "Z541tbModGrupMetaOrden_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z541tbModGrupMetaOrden), 2, 0, ",", "")));
         // Records nGXsfl_86_idx as it stands after all detail rows were added, under a name
         // specific to this outer row.
         GXCCtl = "nRC_GXsfl_86_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_86_idx), 8, 0, ",", "")));
         // The deleted, exists and modified counters for the outer row are written so its state
         // survives the round trip. nIsMod_55 can be set to 1 by the client handlers above.
         GXCCtl = "nRcdDeleted_55_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_55), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_55_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_55), 4, 0, ",", "")));
         GXCCtl = "nIsMod_55_" + sGXsfl_56_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_55), 4, 0, ",", "")));
         // Enabled flags are formatted with "." as the decimal separator, while the counters above
         // use ",".
         GxWebStd.gx_hidden_field( context, "TBFABRIKAT_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabrikat_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUP_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPMETAORDEN_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupMetaOrden_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPNAME_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The nested paging counters are cleared so the next outer row starts its Grid2 from the
         // first record.
         GRID2_nFirstRecordOnPage = 0;
         GRID2_nCurrentRecord = 0;
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is zero, so every wrapped row gets its closing tag here.
            if ( nGXsfl_56_idx % 1 == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added only after all its controls and the nested grid are in place. The
         // security data for the row is sent afterwards.
         Grid1Container.AddRow(Grid1Row);
         sendsecurityrow_5655( ) ;
      }
   }
}
