/*
 * Supplies the page-level parts of a web form for one record keyed by tbCountry, ZubPartNumber,
 * ZubOwner, tbFabrikat, tbModGrup and teModCode, with seven Fzg non-key fields. Rendering runs
 * RenderHtmlContent and then RenderHtmlCloseForm, which writes the Z-prefixed values, status
 * flags, security and state data before closing the form. initialize_properties and
 * init_default_properties set control names and defaults, and InitAll0P39 and InitializeNonKey0P39
 * reset the record fields. Cursors 14 and 15 check that the referenced accessory and model exist.
 * AfterKeyLoadScreen and the Valid_ handlers run those cursors, and CloseOpenCursors releases them
 * at cleanup.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class erpaccesoriosmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the Z-prefixed values and the form flags as hidden fields, so they go back to the
      /// server with the next post. Strings are right-trimmed. Numbers are formatted to a fixed
      /// width and number of decimals and then left-trimmed, so Z488FzgPrice, at 12 positions with
      /// 3 decimals, keeps three decimal places but loses its leading padding.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z461ZubPartNumber", StringUtil.RTrim( Z461ZubPartNumber));
         GxWebStd.gx_hidden_field( context, "Z462ZubOwner", StringUtil.RTrim( Z462ZubOwner));
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
         GxWebStd.gx_hidden_field( context, "Z139tbModGrup", StringUtil.RTrim( Z139tbModGrup));
         GxWebStd.gx_hidden_field( context, "Z459teModCode", StringUtil.RTrim( Z459teModCode));
         GxWebStd.gx_hidden_field( context, "Z485FzgFGNRV", StringUtil.RTrim( Z485FzgFGNRV));
         GxWebStd.gx_hidden_field( context, "Z486FzgFGNRB", StringUtil.RTrim( Z486FzgFGNRB));
         GxWebStd.gx_hidden_field( context, "Z487FzgTime", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z487FzgTime), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z488FzgPrice", StringUtil.LTrim( StringUtil.NToC( Z488FzgPrice, 12, 3, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z489FzgNoticeId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z489FzgNoticeId), 11, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z490FzgInfoTextId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z490FzgInfoTextId), 11, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z491FzgFachBereichId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z491FzgFachBereichId), 11, 0, ",", "")));
         // IsConfirmed and IsModified are sent as integers of up to 4 digits. Mode carries the
         // Gx_mode text that IsIns, IsDlt, IsUpd and IsDsp compare against, and vGXBSCREEN holds
         // Gx_BScreen as a single digit.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Every hidden field, the focus control, the encryption key, the security token, component
      /// objects, server commands and state are written before "&lt;/form&gt;", so they sit inside
      /// the form and are posted with it. Scripts are added only after the form is closed.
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
      /// Runs standaloneStartup first and then reports the request kind: 1 when the call is an ajax
      /// call and 0 otherwise. The same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Builds the body class from Form.Class and falls back to "Form" when that is blank. For
         // example, an empty class gives "gx-ct-body Form-fx", and "Main" gives "gx-ct-body
         // Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event handling goes entirely through Process.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always reports that the form has an Enter event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("erpaccesoriosmodelos.aspx") ;
      }

      public override string GetPgmname( )
      {
         return "ErpAccesoriosModelos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Erp Accesorios Modelos" ;
      }

      /// <summary>
      /// Clears each non-key field in three steps. The null flag is first set to false, the value
      /// is then published with AssignAttri, and the flag is finally recomputed from the value. A
      /// blank string or a zero counts as null, so after this reset every flag ends true. For
      /// example, A487FzgTime = 0 gives n487FzgTime = true.
      /// </summary>
      protected void InitializeNonKey0P39( )
      {
         A485FzgFGNRV = "";
         n485FzgFGNRV = false;
         AssignAttri("", false, "A485FzgFGNRV", A485FzgFGNRV);
         // RTrim makes a value made only of spaces count as empty, so "   " also sets the null
         // flag.
         n485FzgFGNRV = (String.IsNullOrEmpty(StringUtil.RTrim( A485FzgFGNRV)) ? 1 : 0) != 0;
         A486FzgFGNRB = "";
         n486FzgFGNRB = false;
         AssignAttri("", false, "A486FzgFGNRB", A486FzgFGNRB);
         n486FzgFGNRB = (String.IsNullOrEmpty(StringUtil.RTrim( A486FzgFGNRB)) ? 1 : 0) != 0;
         A487FzgTime = 0;
         n487FzgTime = false;
         AssignAttri("", false, "A487FzgTime", StringUtil.LTrimStr( (decimal)(A487FzgTime), 10, 0));
         n487FzgTime = ((0==A487FzgTime) ? 1 : 0) != 0;
         A488FzgPrice = 0;
         n488FzgPrice = false;
         AssignAttri("", false, "A488FzgPrice", StringUtil.LTrimStr( A488FzgPrice, 12, 3));
         n488FzgPrice = ((Convert.ToDecimal(0)==A488FzgPrice) ? 1 : 0) != 0;
         A489FzgNoticeId = 0;
         n489FzgNoticeId = false;
         AssignAttri("", false, "A489FzgNoticeId", StringUtil.LTrimStr( (decimal)(A489FzgNoticeId), 11, 0));
         n489FzgNoticeId = ((0==A489FzgNoticeId) ? 1 : 0) != 0;
         A490FzgInfoTextId = 0;
         n490FzgInfoTextId = false;
         AssignAttri("", false, "A490FzgInfoTextId", StringUtil.LTrimStr( (decimal)(A490FzgInfoTextId), 11, 0));
         n490FzgInfoTextId = ((0==A490FzgInfoTextId) ? 1 : 0) != 0;
         A491FzgFachBereichId = 0;
         n491FzgFachBereichId = false;
         AssignAttri("", false, "A491FzgFachBereichId", StringUtil.LTrimStr( (decimal)(A491FzgFachBereichId), 11, 0));
         n491FzgFachBereichId = ((0==A491FzgFachBereichId) ? 1 : 0) != 0;
         // The Z copies are cleared as well, so no earlier values are left to be sent back by
         // SendCloseFormHiddens.
         Z485FzgFGNRV = "";
         Z486FzgFGNRB = "";
         Z487FzgTime = 0;
         Z488FzgPrice = 0;
         Z489FzgNoticeId = 0;
         Z490FzgInfoTextId = 0;
         Z491FzgFachBereichId = 0;
      }

      /// <summary>
      /// Resets the six key fields and then, through InitializeNonKey0P39, the non-key fields.
      /// tbCountry is set to "CL" rather than to an empty string, so a fresh form starts with that
      /// country already filled in.
      /// </summary>
      protected void InitAll0P39( )
      {
         A461ZubPartNumber = "";
         AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
         A462ZubOwner = "";
         AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
         A179tbCountry = "CL";
         AssignAttri("", false, "A179tbCountry", A179tbCountry);
         A140tbFabrikat = "";
         AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         A139tbModGrup = "";
         AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
         A459teModCode = "";
         AssignAttri("", false, "A459teModCode", A459teModCode);
         InitializeNonKey0P39( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation token, then adds each script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Jscriptsrc is read with a 1-based index up to and including Count. A count of 2 loads
         // items 1 and 2, and a count of 0 loads none.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512221721063", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The messages script is added before the page's own script.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpaccesoriosmodelos.js", "?202512221721063", false, true);
      }

      /// <summary>
      /// Gives each control field the upper-case name used on the page. The same names appear as
      /// fld and ctrl values in InitializeDynEvents and as focus targets in AfterKeyLoadScreen, so
      /// renaming one means changing it everywhere.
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
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockzubpartnumber_Internalname = "TEXTBLOCKZUBPARTNUMBER";
         edtZubPartNumber_Internalname = "ZUBPARTNUMBER";
         lblTextblockzubowner_Internalname = "TEXTBLOCKZUBOWNER";
         edtZubOwner_Internalname = "ZUBOWNER";
         lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT";
         edttbFabrikat_Internalname = "TBFABRIKAT";
         lblTextblocktbmodgrup_Internalname = "TEXTBLOCKTBMODGRUP";
         edttbModGrup_Internalname = "TBMODGRUP";
         lblTextblocktemodcode_Internalname = "TEXTBLOCKTEMODCODE";
         edtteModCode_Internalname = "TEMODCODE";
         lblTextblockfzgfgnrv_Internalname = "TEXTBLOCKFZGFGNRV";
         edtFzgFGNRV_Internalname = "FZGFGNRV";
         lblTextblockfzgfgnrb_Internalname = "TEXTBLOCKFZGFGNRB";
         edtFzgFGNRB_Internalname = "FZGFGNRB";
         lblTextblockfzgtime_Internalname = "TEXTBLOCKFZGTIME";
         edtFzgTime_Internalname = "FZGTIME";
         lblTextblockfzgprice_Internalname = "TEXTBLOCKFZGPRICE";
         edtFzgPrice_Internalname = "FZGPRICE";
         lblTextblockfzgnoticeid_Internalname = "TEXTBLOCKFZGNOTICEID";
         edtFzgNoticeId_Internalname = "FZGNOTICEID";
         lblTextblockfzginfotextid_Internalname = "TEXTBLOCKFZGINFOTEXTID";
         edtFzgInfoTextId_Internalname = "FZGINFOTEXTID";
         lblTextblockfzgfachbereichid_Internalname = "TEXTBLOCKFZGFACHBEREICHID";
         edtFzgFachBereichId_Internalname = "FZGFACHBEREICHID";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the default theme before the control names are assigned. It then makes every field
      /// and button enabled or visible (1) and sets the form background to 0xFFFFFF, which is
      /// white.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Erp Accesorios Modelos";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtFzgFachBereichId_Jsonclick = "";
         edtFzgFachBereichId_Enabled = 1;
         edtFzgInfoTextId_Jsonclick = "";
         edtFzgInfoTextId_Enabled = 1;
         edtFzgNoticeId_Jsonclick = "";
         edtFzgNoticeId_Enabled = 1;
         edtFzgPrice_Jsonclick = "";
         edtFzgPrice_Enabled = 1;
         edtFzgTime_Jsonclick = "";
         edtFzgTime_Enabled = 1;
         edtFzgFGNRB_Jsonclick = "";
         edtFzgFGNRB_Enabled = 1;
         edtFzgFGNRV_Jsonclick = "";
         edtFzgFGNRV_Enabled = 1;
         edtteModCode_Jsonclick = "";
         edtteModCode_Enabled = 1;
         edttbModGrup_Jsonclick = "";
         edttbModGrup_Enabled = 1;
         edttbFabrikat_Jsonclick = "";
         edttbFabrikat_Enabled = 1;
         edtZubOwner_Jsonclick = "";
         edtZubOwner_Enabled = 1;
         edtZubPartNumber_Jsonclick = "";
         edtZubPartNumber_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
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

      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Runs after a key has been entered. It resets IsConfirmed, calls getEqualNoModal, and
      /// checks that both referenced records exist. Each failed check adds a ForeignKeyNotFound
      /// message and sets AnyError to 1.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // Looks up the accessory with its parameters in the order country, part number, owner. A
         // status of 101 is answered with the "No existe 'Erp Accesorios'" message against
         // ZUBOWNER.
         pr_default.execute(14, new Object[] {A179tbCountry, A461ZubPartNumber, A462ZubOwner});
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Accesorios'.", "ForeignKeyNotFound", 1, "ZUBOWNER");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Each cursor is closed right after its check, so Valid_Zubowner and Valid_Temodcode can
         // execute it again within the same request.
         pr_default.close(14);
         // Looks up the model with country, tbFabrikat, tbModGrup and teModCode. A status of 101
         // reports the message against TEMODCODE.
         pr_default.execute(15, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Modelos'.", "ForeignKeyNotFound", 1, "TEMODCODE");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(15);
         // This assignment runs after both lookups whatever their outcome, so FZGFGNRV is the
         // focus the page ends with, replacing the country focus set on a failed check.
         GX_FocusControl = edtFzgFGNRV_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// These four checks compare Gx_mode with "INS", "DLT", "UPD" and "DSP". Any other text makes
      /// all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Handler for VALID_ZUBOWNER. It receives country, part number and owner, as listed in
      /// InitializeDynEvents, and performs only the accessory existence check. No output parameters
      /// are declared for it.
      /// </summary>
      public void Valid_Zubowner( )
      {
         pr_default.execute(14, new Object[] {A179tbCountry, A461ZubPartNumber, A462ZubOwner});
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Accesorios'.", "ForeignKeyNotFound", 1, "ZUBOWNER");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         pr_default.close(14);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Handler for VALID_TEMODCODE. It runs AfterKeyLoadScreen, which does both lookups, then
      /// draws the form and sends the integrity hashes. It then checks the model again and returns
      /// the loaded fields, the Z values and the button states named in that event's oparms.
      /// </summary>
      public void Valid_Temodcode( )
      {
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         // Repeats the model existence check with the same four key values used in
         // AfterKeyLoadScreen.
         pr_default.execute(15, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Modelos'.", "ForeignKeyNotFound", 1, "TEMODCODE");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         pr_default.close(15);
         dynload_actions( ) ;
         // Sends the non-key values back in the same order as the VALID_TEMODCODE outputs. Numbers
         // are formatted with their declared widths, for example A487FzgTime at 10 digits with no
         // decimals.
         AssignAttri("", false, "A485FzgFGNRV", StringUtil.RTrim( A485FzgFGNRV));
         AssignAttri("", false, "A486FzgFGNRB", StringUtil.RTrim( A486FzgFGNRB));
         AssignAttri("", false, "A487FzgTime", StringUtil.LTrim( StringUtil.NToC( (decimal)(A487FzgTime), 10, 0, ".", "")));
         AssignAttri("", false, "A488FzgPrice", StringUtil.LTrim( StringUtil.NToC( A488FzgPrice, 12, 3, ".", "")));
         AssignAttri("", false, "A489FzgNoticeId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A489FzgNoticeId), 11, 0, ".", "")));
         AssignAttri("", false, "A490FzgInfoTextId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A490FzgInfoTextId), 11, 0, ".", "")));
         AssignAttri("", false, "A491FzgFachBereichId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A491FzgFachBereichId), 11, 0, ".", "")));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Sends the Z copies as hidden fields, matching the Z entries in the event's output list.
         GxWebStd.gx_hidden_field( context, "Z461ZubPartNumber", StringUtil.RTrim( Z461ZubPartNumber));
         GxWebStd.gx_hidden_field( context, "Z462ZubOwner", StringUtil.RTrim( Z462ZubOwner));
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
         GxWebStd.gx_hidden_field( context, "Z139tbModGrup", StringUtil.RTrim( Z139tbModGrup));
         GxWebStd.gx_hidden_field( context, "Z459teModCode", StringUtil.RTrim( Z459teModCode));
         GxWebStd.gx_hidden_field( context, "Z485FzgFGNRV", StringUtil.RTrim( Z485FzgFGNRV));
         GxWebStd.gx_hidden_field( context, "Z486FzgFGNRB", StringUtil.RTrim( Z486FzgFGNRB));
         GxWebStd.gx_hidden_field( context, "Z487FzgTime", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z487FzgTime), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z488FzgPrice", StringUtil.LTrim( StringUtil.NToC( Z488FzgPrice, 12, 3, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z489FzgNoticeId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z489FzgNoticeId), 11, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z490FzgInfoTextId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z490FzgInfoTextId), 11, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z491FzgFachBereichId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z491FzgFachBereichId), 11, 0, ".", "")));
         // Sends the Enabled state of the toolbar delete and enter buttons, which are the last two
         // outputs declared for VALID_TEMODCODE.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         // Ends with the shared hidden-field set, which also carries IsConfirmed, IsModified, Mode
         // and vGXBSCREEN.
         SendCloseFormHiddens( ) ;
      }

      protected override bool IsSpaSupported( )
      {
         // Declares that single-page-application navigation is not supported for this form.
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered through two calls. The first opens the text with the handler
         // and its iparms, and the second adds the oparms and the closing brace. Both must stay
         // together and in this order.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_ZUBPARTNUMBER","{handler:'Valid_Zubpartnumber',iparms:[]");
         setEventMetadata("VALID_ZUBPARTNUMBER",",oparms:[]}");
         // The three inputs match, in content, the parameters that Valid_Zubowner passes to cursor
         // 14.
         setEventMetadata("VALID_ZUBOWNER","{handler:'Valid_Zubowner',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A461ZubPartNumber',fld:'ZUBPARTNUMBER',pic:''},{av:'A462ZubOwner',fld:'ZUBOWNER',pic:''}]");
         setEventMetadata("VALID_ZUBOWNER",",oparms:[]}");
         setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[]");
         setEventMetadata("VALID_TBFABRIKAT",",oparms:[]}");
         setEventMetadata("VALID_TBMODGRUP","{handler:'Valid_Tbmodgrup',iparms:[]");
         setEventMetadata("VALID_TBMODGRUP",",oparms:[]}");
         // The inputs include all six key fields plus Gx_BScreen and Gx_mode, so the handler can
         // load the record for the current mode.
         setEventMetadata("VALID_TEMODCODE","{handler:'Valid_Temodcode',iparms:[{av:'A461ZubPartNumber',fld:'ZUBPARTNUMBER',pic:''},{av:'A462ZubOwner',fld:'ZUBOWNER',pic:''},{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'A139tbModGrup',fld:'TBMODGRUP',pic:''},{av:'A459teModCode',fld:'TEMODCODE',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         // These outputs are the values Valid_Temodcode writes back. A field added there must also
         // be listed here.
         setEventMetadata("VALID_TEMODCODE",",oparms:[{av:'A485FzgFGNRV',fld:'FZGFGNRV',pic:''},{av:'A486FzgFGNRB',fld:'FZGFGNRB',pic:''},{av:'A487FzgTime',fld:'FZGTIME',pic:'ZZZZZZZZZ9'},{av:'A488FzgPrice',fld:'FZGPRICE',pic:'ZZZZZZZ9.999'},{av:'A489FzgNoticeId',fld:'FZGNOTICEID',pic:'ZZZZZZZZZZ9'},{av:'A490FzgInfoTextId',fld:'FZGINFOTEXTID',pic:'ZZZZZZZZZZ9'},{av:'A491FzgFachBereichId',fld:'FZGFACHBEREICHID',pic:'ZZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z461ZubPartNumber'},{av:'Z462ZubOwner'},{av:'Z179tbCountry'},{av:'Z140tbFabrikat'},{av:'Z139tbModGrup'},{av:'Z459teModCode'},{av:'Z485FzgFGNRV'},{av:'Z486FzgFGNRB'},{av:'Z487FzgTime'},{av:'Z488FzgPrice'},{av:'Z489FzgNoticeId'},{av:'Z490FzgInfoTextId'},{av:'Z491FzgFachBereichId'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
      }

      /// <summary>
      /// Flushes output and closes this form's cursors. Connections are closed only when IsMain is
      /// true and otherwise stay open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1, 14 and 15 together at cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(14);
         pr_default.close(15);
      }
   }

}
