/*
 * Holds part of the server side of a data-entry web form whose record is reloaded from the
 * ForumPais and ForumCHASIS fields. init_default_properties ties each control field to the id
 * string used in the page, and initialize_properties calls it before setting the default visible
 * and enabled flags. The validation handlers answer field-level server events: Valid_Forumchasis
 * re-runs the key-load path and sends every attribute back to the browser, while Valid_Forummarca
 * looks up a brand name through cursor 11. InitializeDynEvents declares which form fields each
 * handler reads and writes, so its lists must stay in step with those handlers. cleanup closes the
 * cursors, and it closes the connections only when IsMain is true.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Http;
   using System.Xml.Serialization;
   using System.Web.Services;
   using System.Web;
   using System.Web.UI;
   using System.Web.SessionState;
   using System.Security;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Resources;
   using GeneXus.Metadata;
   using GeneXus.Application;
   public partial class forum : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Gives each control field the id string that the page and the event metadata use. These
      /// strings must match the fld and ctrl names in InitializeDynEvents: for example, FORUMCARGA
      /// and BTN_DELETE2 appear there, and Valid_Forumchasis targets BTN_DELETE2 through
      /// imgBtn_delete2_Internalname. Changing one side without the other breaks the mapping.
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
         lblTextblockforumpais_Internalname = "TEXTBLOCKFORUMPAIS";
         edtForumPais_Internalname = "FORUMPAIS";
         lblTextblockforumchasis_Internalname = "TEXTBLOCKFORUMCHASIS";
         edtForumCHASIS_Internalname = "FORUMCHASIS";
         lblTextblockforumcarga_Internalname = "TEXTBLOCKFORUMCARGA";
         edtForumcarga_Internalname = "FORUMCARGA";
         lblTextblockforumcodcolor_Internalname = "TEXTBLOCKFORUMCODCOLOR";
         edtForumCodColor_Internalname = "FORUMCODCOLOR";
         lblTextblockforumcoddealer_Internalname = "TEXTBLOCKFORUMCODDEALER";
         edtForumCodDealer_Internalname = "FORUMCODDEALER";
         lblTextblockforumcodigomodelo_Internalname = "TEXTBLOCKFORUMCODIGOMODELO";
         edtForumCodigoModelo_Internalname = "FORUMCODIGOMODELO";
         lblTextblockforumcolor_Internalname = "TEXTBLOCKFORUMCOLOR";
         edtForumColor_Internalname = "FORUMCOLOR";
         lblTextblockforumcombustible_Internalname = "TEXTBLOCKFORUMCOMBUSTIBLE";
         edtForumCombustible_Internalname = "FORUMCOMBUSTIBLE";
         lblTextblockforumcomision_Internalname = "TEXTBLOCKFORUMCOMISION";
         edtForumComision_Internalname = "FORUMCOMISION";
         lblTextblockforumconiva_Internalname = "TEXTBLOCKFORUMCONIVA";
         edtForumConIVA_Internalname = "FORUMCONIVA";
         lblTextblockforumdealer_Internalname = "TEXTBLOCKFORUMDEALER";
         edtForumDealer_Internalname = "FORUMDEALER";
         lblTextblockforumfactura_Internalname = "TEXTBLOCKFORUMFACTURA";
         edtForumFactura_Internalname = "FORUMFACTURA";
         lblTextblockforumfechafactura_Internalname = "TEXTBLOCKFORUMFECHAFACTURA";
         edtForumFechaFactura_Internalname = "FORUMFECHAFACTURA";
         lblTextblockforumforum_Internalname = "TEXTBLOCKFORUMFORUM";
         edtForumFORUM_Internalname = "FORUMFORUM";
         lblTextblockforummarca_Internalname = "TEXTBLOCKFORUMMARCA";
         edtForumMarca_Internalname = "FORUMMARCA";
         lblTextblockforummarcaname_Internalname = "TEXTBLOCKFORUMMARCANAME";
         edtForumMarcaName_Internalname = "FORUMMARCANAME";
         lblTextblockforummjgi_Internalname = "TEXTBLOCKFORUMMJGI";
         edtForumMJGI_Internalname = "FORUMMJGI";
         lblTextblockforummodelo_Internalname = "TEXTBLOCKFORUMMODELO";
         edtForumModelo_Internalname = "FORUMMODELO";
         lblTextblockforummotor_Internalname = "TEXTBLOCKFORUMMOTOR";
         edtForumMotor_Internalname = "FORUMMOTOR";
         lblTextblockforumpeso_Internalname = "TEXTBLOCKFORUMPESO";
         edtForumpeso_Internalname = "FORUMPESO";
         lblTextblockforumrutdealer_Internalname = "TEXTBLOCKFORUMRUTDEALER";
         edtForumRutDealer_Internalname = "FORUMRUTDEALER";
         lblTextblockforumvaloraproximado_Internalname = "TEXTBLOCKFORUMVALORAPROXIMADO";
         edtForumValorAproximado_Internalname = "FORUMVALORAPROXIMADO";
         lblTextblockforumyear_Internalname = "TEXTBLOCKFORUMYEAR";
         edtForumYear_Internalname = "FORUMYEAR";
         lblTextblockforummes_Internalname = "TEXTBLOCKFORUMMES";
         edtForumMes_Internalname = "FORUMMES";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself gets an id as well, so it can be addressed like any other control.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Runs the theme setting first, then the names from init_default_properties, then the
      /// defaults. The names are set before any property is assigned, because later code refers to
      /// controls through those name fields. A value of 1 in an _Enabled or _Visible field means on
      /// and 0 means off.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // Backcolor is an RGB integer, so 0xFFFFFF here is white.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Forum";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtForumMes_Jsonclick = "";
         // ForumMes, ForumYear and ForumMarcaName start read-only (Enabled 0). ForumMarcaName is
         // filled by Valid_Forummarca rather than typed by the user.
         edtForumMes_Enabled = 0;
         edtForumYear_Jsonclick = "";
         edtForumYear_Enabled = 0;
         edtForumValorAproximado_Jsonclick = "";
         edtForumValorAproximado_Enabled = 1;
         edtForumRutDealer_Jsonclick = "";
         edtForumRutDealer_Enabled = 1;
         edtForumpeso_Jsonclick = "";
         edtForumpeso_Enabled = 1;
         edtForumMotor_Jsonclick = "";
         edtForumMotor_Enabled = 1;
         edtForumModelo_Jsonclick = "";
         edtForumModelo_Enabled = 1;
         edtForumMJGI_Jsonclick = "";
         edtForumMJGI_Enabled = 1;
         edtForumMarcaName_Jsonclick = "";
         edtForumMarcaName_Enabled = 0;
         edtForumMarca_Jsonclick = "";
         edtForumMarca_Enabled = 1;
         edtForumFORUM_Jsonclick = "";
         edtForumFORUM_Enabled = 1;
         edtForumFechaFactura_Jsonclick = "";
         edtForumFechaFactura_Enabled = 1;
         edtForumFactura_Jsonclick = "";
         edtForumFactura_Enabled = 1;
         edtForumDealer_Jsonclick = "";
         edtForumDealer_Enabled = 1;
         edtForumConIVA_Jsonclick = "";
         edtForumConIVA_Enabled = 1;
         edtForumComision_Jsonclick = "";
         edtForumComision_Enabled = 1;
         edtForumCombustible_Jsonclick = "";
         edtForumCombustible_Enabled = 1;
         edtForumColor_Jsonclick = "";
         edtForumColor_Enabled = 1;
         edtForumCodigoModelo_Jsonclick = "";
         edtForumCodigoModelo_Enabled = 1;
         edtForumCodDealer_Jsonclick = "";
         edtForumCodDealer_Enabled = 1;
         edtForumCodColor_Jsonclick = "";
         edtForumCodColor_Enabled = 1;
         edtForumcarga_Jsonclick = "";
         edtForumcarga_Enabled = 1;
         edtForumCHASIS_Jsonclick = "";
         edtForumCHASIS_Enabled = 1;
         edtForumPais_Jsonclick = "";
         edtForumPais_Enabled = 1;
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
      /// The body is empty, but Valid_Forumchasis and Valid_Forummarca both call it after their own
      /// work. Any code added here therefore runs on each of those validations.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Prepares the screen after the key has been loaded. It clears IsConfirmed and echoes it to
      /// the client: LTrimStr with width 4 and 0 decimals turns 0 into "0". It then calls
      /// getEqualNoModal, moves the focus, and calls standaloneNotModal before standaloneModal, in
      /// that fixed order. Valid_Forumchasis depends on this whole sequence finishing before it
      /// calls Draw.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // The focus goes to the carga field instead of to either of the two fields that drive the
         // reload.
         GX_FocusControl = edtForumcarga_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// This check and the three after it compare Gx_mode with one mode code each ("INS", "DLT",
      /// "UPD", "DSP"). Each returns true only when StrCmp reports equality, so any other mode
      /// value makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Handles VALID_FORUMCHASIS. It marks the request as handled and runs AfterKeyLoadScreen,
      /// then Draw, the integrity hashes and dynload_actions. After that it pushes each attribute
      /// back in the order the oparms list of InitializeDynEvents declares. The input and output
      /// lists there must match what is assigned here, or the client will not receive the values.
      /// </summary>
      public void Valid_Forumchasis( )
      {
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         AssignAttri("", false, "A324Forumcarga", StringUtil.RTrim( A324Forumcarga));
         AssignAttri("", false, "A314ForumCodColor", StringUtil.RTrim( A314ForumCodColor));
         // Numbers are written with NToC at a fixed width and decimal count, using "." as the
         // decimal point and no thousands separator. LTrim then strips the leading blanks, so a
         // dealer code of 42 at width 6 is sent as "42".
         AssignAttri("", false, "A307ForumCodDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(A307ForumCodDealer), 6, 0, ".", "")));
         AssignAttri("", false, "A312ForumCodigoModelo", StringUtil.RTrim( A312ForumCodigoModelo));
         AssignAttri("", false, "A315ForumColor", StringUtil.RTrim( A315ForumColor));
         AssignAttri("", false, "A322ForumCombustible", StringUtil.RTrim( A322ForumCombustible));
         AssignAttri("", false, "A306ForumComision", StringUtil.LTrim( StringUtil.NToC( (decimal)(A306ForumComision), 8, 0, ".", "")));
         AssignAttri("", false, "A320ForumConIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A320ForumConIVA), 12, 0, ".", "")));
         AssignAttri("", false, "A309ForumDealer", StringUtil.RTrim( A309ForumDealer));
         AssignAttri("", false, "A310ForumFactura", StringUtil.LTrim( StringUtil.NToC( (decimal)(A310ForumFactura), 10, 0, ".", "")));
         // The date is formatted with the picture "99/99/9999", so it always takes that two, two
         // and four digit shape.
         AssignAttri("", false, "A311ForumFechaFactura", context.localUtil.Format(A311ForumFechaFactura, "99/99/9999"));
         AssignAttri("", false, "A321ForumFORUM", StringUtil.RTrim( A321ForumFORUM));
         AssignAttri("", false, "A305ForumMarca", StringUtil.RTrim( A305ForumMarca));
         AssignAttri("", false, "A318ForumMJGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A318ForumMJGI), 4, 0, ".", "")));
         AssignAttri("", false, "A313ForumModelo", StringUtil.RTrim( A313ForumModelo));
         AssignAttri("", false, "A317ForumMotor", StringUtil.RTrim( A317ForumMotor));
         AssignAttri("", false, "A323Forumpeso", StringUtil.RTrim( A323Forumpeso));
         AssignAttri("", false, "A308ForumRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(A308ForumRutDealer), 10, 0, ".", "")));
         AssignAttri("", false, "A319ForumValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A319ForumValorAproximado), 12, 0, ".", "")));
         AssignAttri("", false, "A345ForumMarcaName", StringUtil.RTrim( A345ForumMarcaName));
         AssignAttri("", false, "A344ForumMes", StringUtil.RTrim( A344ForumMes));
         AssignAttri("", false, "A343ForumYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(A343ForumYear), 4, 0, ".", "")));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z values go out as hidden fields rather than as AssignAttri updates. In the oparms
         // list they are the entries that have no fld, so they travel as page state alongside the
         // visible fields and not as input controls.
         GxWebStd.gx_hidden_field( context, "Z346ForumPais", StringUtil.RTrim( Z346ForumPais));
         GxWebStd.gx_hidden_field( context, "Z316ForumCHASIS", StringUtil.RTrim( Z316ForumCHASIS));
         GxWebStd.gx_hidden_field( context, "Z324Forumcarga", StringUtil.RTrim( Z324Forumcarga));
         GxWebStd.gx_hidden_field( context, "Z314ForumCodColor", StringUtil.RTrim( Z314ForumCodColor));
         GxWebStd.gx_hidden_field( context, "Z307ForumCodDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z307ForumCodDealer), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z312ForumCodigoModelo", StringUtil.RTrim( Z312ForumCodigoModelo));
         GxWebStd.gx_hidden_field( context, "Z315ForumColor", StringUtil.RTrim( Z315ForumColor));
         GxWebStd.gx_hidden_field( context, "Z322ForumCombustible", StringUtil.RTrim( Z322ForumCombustible));
         GxWebStd.gx_hidden_field( context, "Z306ForumComision", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z306ForumComision), 8, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z320ForumConIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320ForumConIVA), 12, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z309ForumDealer", StringUtil.RTrim( Z309ForumDealer));
         GxWebStd.gx_hidden_field( context, "Z310ForumFactura", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z310ForumFactura), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z311ForumFechaFactura", context.localUtil.Format(Z311ForumFechaFactura, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z321ForumFORUM", StringUtil.RTrim( Z321ForumFORUM));
         GxWebStd.gx_hidden_field( context, "Z305ForumMarca", StringUtil.RTrim( Z305ForumMarca));
         GxWebStd.gx_hidden_field( context, "Z318ForumMJGI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318ForumMJGI), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z313ForumModelo", StringUtil.RTrim( Z313ForumModelo));
         GxWebStd.gx_hidden_field( context, "Z317ForumMotor", StringUtil.RTrim( Z317ForumMotor));
         GxWebStd.gx_hidden_field( context, "Z323Forumpeso", StringUtil.RTrim( Z323Forumpeso));
         GxWebStd.gx_hidden_field( context, "Z308ForumRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z308ForumRutDealer), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z319ForumValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z319ForumValorAproximado), 12, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z345ForumMarcaName", StringUtil.RTrim( Z345ForumMarcaName));
         GxWebStd.gx_hidden_field( context, "Z344ForumMes", StringUtil.RTrim( Z344ForumMes));
         GxWebStd.gx_hidden_field( context, "Z343ForumYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z343ForumYear), 4, 0, ".", "")));
         // The Enabled state of the two image buttons is sent by control name; LTrimStr with width
         // 5 turns 1 into "1". These two entries correspond to the ctrl entries at the end of the
         // VALID_FORUMCHASIS oparms.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         // This is called last, after every attribute and hidden field has been written.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Handles VALID_FORUMMARCA. It clears the null flag, runs cursor 11 with the pais and marca
      /// values, and reports a not-found error when the cursor status is 101. In both cases it then
      /// copies the brand name and its null flag from the first buffer slot, closes cursor 11, and
      /// sends only ForumMarcaName back. That matches the single output declared for this event.
      /// </summary>
      public void Valid_Forummarca( )
      {
         n345ForumMarcaName = false;
         /* Using cursor T000G13 */
         pr_default.execute(11, new Object[] {A346ForumPais, A305ForumMarca});
         if ( (pr_default.getStatus(11) == 101) )
         {
            // The error is attached to the FORUMMARCA field, but the focus is sent to the pais
            // field. AnyError = 1 records that this validation failed.
            GX_msglist.addItem("No existe 'Pais Marca'.", "ForeignKeyNotFound", 1, "FORUMMARCA");
            AnyError = 1;
            GX_FocusControl = edtForumPais_Internalname;
         }
         A345ForumMarcaName = T000G13_A345ForumMarcaName[0];
         n345ForumMarcaName = T000G13_n345ForumMarcaName[0];
         // Closing cursor 11 here lets the next brand validation open it again. CloseOpenCursors
         // closes the same cursor number during cleanup.
         pr_default.close(11);
         dynload_actions( ) ;
         AssignAttri("", false, "A345ForumMarcaName", StringUtil.RTrim( A345ForumMarcaName));
      }

      /// <summary>
      /// Returning false means this form is not treated as supporting single-page navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each event is registered through two setEventMetadata calls. The first holds the handler
      /// name and iparms and leaves the brace open; the second adds oparms and closes it. The two
      /// fragments only form a complete object when joined in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // VALID_FORUMPAIS and VALID_FORUMFECHAFACTURA are declared with empty iparms and oparms,
         // so no form value is sent to them or taken back from them.
         setEventMetadata("VALID_FORUMPAIS","{handler:'Valid_Forumpais',iparms:[]");
         setEventMetadata("VALID_FORUMPAIS",",oparms:[]}");
         // VALID_FORUMCHASIS reads the pais and chasis fields along with the hidden vGXBSCREEN and
         // vMODE values. Its oparms list every attribute that Valid_Forumchasis assigns, then
         // Gx_mode, then the Z values without fld, then two button properties addressed by ctrl
         // and prop. Adding an AssignAttri in the handler without a matching entry here leaves
         // that value unmapped.
         setEventMetadata("VALID_FORUMCHASIS","{handler:'Valid_Forumchasis',iparms:[{av:'A346ForumPais',fld:'FORUMPAIS',pic:'@!'},{av:'A316ForumCHASIS',fld:'FORUMCHASIS',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_FORUMCHASIS",",oparms:[{av:'A324Forumcarga',fld:'FORUMCARGA',pic:''},{av:'A314ForumCodColor',fld:'FORUMCODCOLOR',pic:''},{av:'A307ForumCodDealer',fld:'FORUMCODDEALER',pic:'ZZZZZ9'},{av:'A312ForumCodigoModelo',fld:'FORUMCODIGOMODELO',pic:''},{av:'A315ForumColor',fld:'FORUMCOLOR',pic:''},{av:'A322ForumCombustible',fld:'FORUMCOMBUSTIBLE',pic:''},{av:'A306ForumComision',fld:'FORUMCOMISION',pic:'ZZZZZZZ9'},{av:'A320ForumConIVA',fld:'FORUMCONIVA',pic:'ZZZZZZZZZZZ9'},{av:'A309ForumDealer',fld:'FORUMDEALER',pic:''},{av:'A310ForumFactura',fld:'FORUMFACTURA',pic:'ZZZZZZZZZ9'},{av:'A311ForumFechaFactura',fld:'FORUMFECHAFACTURA',pic:''},{av:'A321ForumFORUM',fld:'FORUMFORUM',pic:''},{av:'A305ForumMarca',fld:'FORUMMARCA',pic:'@!'},{av:'A318ForumMJGI',fld:'FORUMMJGI',pic:'ZZZ9'},{av:'A313ForumModelo',fld:'FORUMMODELO',pic:''},{av:'A317ForumMotor',fld:'FORUMMOTOR',pic:''},{av:'A323Forumpeso',fld:'FORUMPESO',pic:''},{av:'A308ForumRutDealer',fld:'FORUMRUTDEALER',pic:'ZZZZZZZZZ9'},{av:'A319ForumValorAproximado',fld:'FORUMVALORAPROXIMADO',pic:'ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A345ForumMarcaName',fld:'FORUMMARCANAME',pic:''},{av:'A344ForumMes',fld:'FORUMMES',pic:''},{av:'A343ForumYear',fld:'FORUMYEAR',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z346ForumPais'},{av:'Z316ForumCHASIS'},{av:'Z324Forumcarga'},{av:'Z314ForumCodColor'},{av:'Z307ForumCodDealer'},{av:'Z312ForumCodigoModelo'},{av:'Z315ForumColor'},{av:'Z322ForumCombustible'},{av:'Z306ForumComision'},{av:'Z320ForumConIVA'},{av:'Z309ForumDealer'},{av:'Z310ForumFactura'},{av:'Z311ForumFechaFactura'},{av:'Z321ForumFORUM'},{av:'Z305ForumMarca'},{av:'Z318ForumMJGI'},{av:'Z313ForumModelo'},{av:'Z317ForumMotor'},{av:'Z323Forumpeso'},{av:'Z308ForumRutDealer'},{av:'Z319ForumValorAproximado'},{av:'Z345ForumMarcaName'},{av:'Z344ForumMes'},{av:'Z343ForumYear'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_FORUMFECHAFACTURA","{handler:'Valid_Forumfechafactura',iparms:[]");
         setEventMetadata("VALID_FORUMFECHAFACTURA",",oparms:[]}");
         // The brand validation sends pais, marca and the current brand name, and receives only
         // the brand name.
         setEventMetadata("VALID_FORUMMARCA","{handler:'Valid_Forummarca',iparms:[{av:'A346ForumPais',fld:'FORUMPAIS',pic:'@!'},{av:'A305ForumMarca',fld:'FORUMMARCA',pic:'@!'},{av:'A345ForumMarcaName',fld:'FORUMMARCANAME',pic:''}]");
         setEventMetadata("VALID_FORUMMARCA",",oparms:[{av:'A345ForumMarcaName',fld:'FORUMMARCANAME',pic:''}]}");
      }

      /// <summary>
      /// Flushes the output buffer first, then closes the cursors. Connections are closed only when
      /// IsMain is true; otherwise they are left open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursors 1 and 11. Cursor 11 is the brand lookup that Valid_Forummarca executes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
      }
   }

}
