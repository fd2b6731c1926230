/*
 * Handles the entry stage of a web form whose records are keyed by a country code and an integer
 * agent code, with nested rows beneath them shown in three grids. INITTRN reads the first URL
 * parameter, decrypts it, and routes the request. It sends dynamic calls, three keyed lookups, and
 * new-row requests for the grids to their handlers and returns early. Event requests and plain
 * page loads go on to common setup: a session cookie and key, web controls, page metadata, focus
 * and theme. The large field block holds current values, paired null flags, grid layout settings
 * and typed result arrays for the data-store commands.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class agentemetas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only tests GxWebError and both outcomes are empty, so calling it changes no state; it can
      /// run before or after INITTRN without effect.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Reads the routing parameter and either finishes the request in an ajax handler or falls
      /// through to page setup. Every ajax branch that fails IsValidAjaxCall sets GxWebError to 1
      /// and returns at once, so no setup below runs for a rejected call.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs first so every later step, including the early-return ajax handlers, starts from
         // initialized properties.
         initialize_properties( ) ;
         entryPointCalled = false;
         // GetNextPar consumes positional parameters in order, so each later GetNextPar call in
         // this method reads the parameter after this one.
         gxfirstwebparm = GetNextPar( ) ;
         // A copy of the raw value is kept because the next line replaces it with the decrypted
         // form; the final else branch restores this copy for ordinary page requests.
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The decrypted value is compared against fixed command names below; a value that matches
         // none of them goes to the final else branch.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Computed here and again after init_web_controls, because the checks between can depend
         // on the request mode set by the branches below.
         toggleJsOutput = isJsOutputEnabled( );
         // The branches compare with StrCmp against fixed names, so only an exact match picks a
         // handler; an empty or unknown value goes to the plain page path.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // The call mode is set before validation, so IsValidAjaxCall checks the request as an
            // ajax call.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The handler receives the next positional parameter, so the command name and its
            // argument arrive as two consecutive parameters.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
         {
            // The country key is read by name rather than by position, and AssignAttri publishes
            // it to the client state before the lookup runs.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The lookup receives the key value already stored in A179tbCountry, so the field and
            // the argument always agree.
            gxLoad_8( A179tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_10") == 0 )
         {
            // This lookup needs three keys. Only the country is published through AssignAttri; the
            // other two values are stored in fields and passed to the handler directly.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = GetPar( "tbFabrikat");
            A139tbModGrup = GetPar( "tbModGrup");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_10( A179tbCountry, A140tbFabrikat, A139tbModGrup) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // NumberUtil.Val parses the text with "." as the decimal separator, and the cast to
            // int drops any fraction. For example, "42" becomes 42.
            A134CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            // The number is formatted back to text for the client, six digits wide with zero
            // decimals and trimmed on the left, so 42 is sent as "42".
            AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            A140tbFabrikat = GetPar( "tbFabrikat");
            A139tbModGrup = GetPar( "tbModGrup");
            // The year is parsed the same way but cast to short, so it fits in the short field
            // that gxLoad_12 takes as its fifth key.
            A536tbYear = (short)(NumberUtil.Val( GetPar( "tbYear"), "."));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // This is the deepest of the three lookups and takes all five keys: country, agent
            // code, two text keys and the year.
            gxLoad_12( A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Unlike the branches above, this one does not return. After validation it reads the
            // next parameter and continues into the common setup, so event requests also get the
            // cookie, controls and focus handling.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Only validation is done here, with no call mode set; the request then continues
            // through the same common setup as gxajaxEvt.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridagentemetas_marcas_year_mes") == 0 )
         {
            // Each new-row branch hands off to an invoke method that reads its own grid counters
            // and does its own validation, so no validation is done in this branch.
            gxnrGridagentemetas_marcas_year_mes_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
         {
            gxnrGrid2_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            gxnrGrid1_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // Ordinary requests are validated with false, not true as in the ajax branches; if
            // that check fails, the request also stops with GxWebError set to 1.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // Restores the raw, undecrypted parameter so the rest of the page setup works from
            // what the client actually sent.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( toggleJsOutput )
         {
         }
         // A cookie that is absent or only whitespace counts as missing, because the value is
         // right-trimmed before the emptiness test.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The new cookie holds the encryption key encrypted with the server key.
            // DateTime.MinValue is passed as the expiry, and the secure flag comes from the
            // current connection's GetHttpSecure value.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is recovered by decrypting the cookie value with the same server key used to
         // build it on the line above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         toggleJsOutput = isJsOutputEnabled( );
         // Controls are set up only after GXKey is derived, so any step in control setup that
         // needs the key finds it set.
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // Page metadata is added only for full page loads; single-page-app requests skip it.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            ((GXWebListControl)Form.Meta).addItem("description", "Agente Metas", 0) ;
         }
         // Clears the redirect target, the user return code and the handled flag, so values left
         // on the shared context do not carry into this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The POST check and the ajax check below have empty bodies, except for the non-ajax else
         // branch. That branch is the only part that acts.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // Focus goes to the country field only on non-ajax loads, so a partial refresh does
            // not move the cursor.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Resets the web error flag to false at the end of setup, before any rendering or event
         // handling runs.
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // The current URL is pushed onto the context only when the client cannot use local
         // storage.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid's row count, its numeric row index and that index in text form, plus the
      /// mode, all by parameter name. Values that are not numeric go through NumberUtil.Val before
      /// the int cast. Validation happens only after all four are stored; on failure it sets
      /// GxWebError to 1 and no row is built.
      /// </summary>
      protected void gxnrGridagentemetas_marcas_year_mes_newrow_invoke( )
      {
         nRC_GXsfl_106 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_106"), "."));
         nGXsfl_106_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_106_idx"), "."));
         sGXsfl_106_idx = GetPar( "sGXsfl_106_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         // Runs only once the request has passed IsValidAjaxCall(true), and it uses the counters
         // and mode just read from the request.
         gxnrGridagentemetas_marcas_year_mes_newrow( ) ;
         return  ;
      }

      /// <summary>
      /// Works the same way as the method above, but for the grid whose counters carry the suffix
      /// 86: it reads the row count, both forms of the index and the mode, validates, then builds
      /// the row.
      /// </summary>
      protected void gxnrGrid2_newrow_invoke( )
      {
         nRC_GXsfl_86 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_86"), "."));
         nGXsfl_86_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_86_idx"), "."));
         sGXsfl_86_idx = GetPar( "sGXsfl_86_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid2_newrow( ) ;
         return  ;
      }

      /// <summary>
      /// Each nesting level numbered 55, 56 and 57 gets the same three short flags for deleted,
      /// existing and modified records, and a matching nIsDirty flag appears further down.
      /// </summary>
      private short Z535DMRAgente ;
      private short Z532ForumAgente ;
      private short Z541tbModGrupMetaOrden ;
      private short nRcdDeleted_55 ;
      private short nRcdExists_55 ;
      private short nIsMod_55 ;
      private short Z536tbYear ;
      private short nRcdDeleted_56 ;
      private short nRcdExists_56 ;
      private short nIsMod_56 ;
      private short Z537tbMes ;
      private short Z538tbCantidad ;
      /// <summary>
      /// Paired with Z538tbCantidad and A538tbCantidad; these are separate short copies of one
      /// quantity value, so updating one does not change the others.
      /// </summary>
      private short O538tbCantidad ;
      private short nRcdDeleted_57 ;
      private short nRcdExists_57 ;
      private short nIsMod_57 ;
      /// <summary>
      /// Set to 1 whenever IsValidAjaxCall rejects a request in INITTRN or in the new-row invoke
      /// methods; INITENV reads it.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Holds the year as a short because it is filled with a cast from parsed text in the
      /// gxLoad_12 branch.
      /// </summary>
      private short A536tbYear ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short nBlankRcdCount55 ;
      private short RcdFound55 ;
      private short nBlankRcdUsr55 ;
      private short A532ForumAgente ;
      private short A535DMRAgente ;
      private short Gx_BScreen ;
      private short RcdFound57 ;
      private short A537tbMes ;
      private short A538tbCantidad ;
      private short T538tbCantidad ;
      private short RcdFound56 ;
      private short A541tbModGrupMetaOrden ;
      private short GX_JID ;
      private short RcdFound54 ;
      private short nIsDirty_54 ;
      private short nIsDirty_55 ;
      private short nIsDirty_56 ;
      private short nIsDirty_57 ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short nBlankRcdCount56 ;
      private short nBlankRcdUsr56 ;
      private short subGrid2_Backcolorstyle ;
      private short subGrid2_Backstyle ;
      private short nBlankRcdCount57 ;
      private short nBlankRcdUsr57 ;
      private short subGridagentemetas_marcas_year_mes_Backcolorstyle ;
      private short subGridagentemetas_marcas_year_mes_Backstyle ;
      /// <summary>
      /// The short fields from here on hold grid display settings, such as selection, hovering,
      /// collapsing and border width, for the three grids.
      /// </summary>
      private short gxajaxcallmode ;
      private short i535DMRAgente ;
      private short i532ForumAgente ;
      private short subGrid1_Borderwidth ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short subGrid2_Borderwidth ;
      private short subGrid2_Allowselection ;
      private short subGrid2_Allowhovering ;
      private short subGrid2_Allowcollapsing ;
      private short subGrid2_Collapsed ;
      private short subGridagentemetas_marcas_year_mes_Allowselection ;
      private short subGridagentemetas_marcas_year_mes_Allowhovering ;
      private short subGridagentemetas_marcas_year_mes_Allowcollapsing ;
      private short subGridagentemetas_marcas_year_mes_Collapsed ;
      private short ZZ535DMRAgente ;
      private short ZZ532ForumAgente ;
      /// <summary>
      /// The agent code is an int; in the gxLoad_12 branch it is parsed from text and published
      /// with a six-digit format.
      /// </summary>
      private int Z134CODIGOAGENTE ;
      /// <summary>
      /// Row-count fields are named after the grid they count (56, 86, 106); the new-row invoke
      /// methods read the 86 and 106 counts from the request.
      /// </summary>
      private int nRC_GXsfl_56 ;
      private int nRC_GXsfl_86 ;
      private int O539TbTotal ;
      private int nRC_GXsfl_106 ;
      private int A134CODIGOAGENTE ;
      private int trnEnded ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int edttbCountry_Enabled ;
      private int edtCODIGOAGENTE_Enabled ;
      private int edtRZAGENTE_Enabled ;
      private int edttbFabrikat_Enabled ;
      private int edttbModGrup_Enabled ;
      private int edttbModGrupMetaOrden_Enabled ;
      private int edttbModGrupName_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int bttBtn_delete_Enabled ;
      /// <summary>
      /// The total exists in several int copies with different prefixes (s, A, T, Z, B, O), so code
      /// that changes one of them must keep the others in step.
      /// </summary>
      private int s539TbTotal ;
      private int A539TbTotal ;
      private int edttbMes_Enabled ;
      private int edttbCantidad_Enabled ;
      private int T539TbTotal ;
      private int edttbYear_Enabled ;
      private int edtTbTotal_Enabled ;
      private int Z539TbTotal ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int GRID1_IsPaging ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Allbackcolor ;
      private int GRID2_IsPaging ;
      private int B539TbTotal ;
      private int subGridagentemetas_marcas_year_mes_Backcolor ;
      private int subGridagentemetas_marcas_year_mes_Allbackcolor ;
      private int defedttbModGrup_Enabled ;
      private int defedttbFabrikat_Enabled ;
      private int defedttbYear_Enabled ;
      private int defedttbMes_Enabled ;
      private int idxLst ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int subGrid2_Selectedindex ;
      private int subGrid2_Selectioncolor ;
      private int subGrid2_Hoveringcolor ;
      private int subGridagentemetas_marcas_year_mes_Selectedindex ;
      private int subGridagentemetas_marcas_year_mes_Selectioncolor ;
      private int subGridagentemetas_marcas_year_mes_Hoveringcolor ;
      private int ZZ134CODIGOAGENTE ;
      /// <summary>
      /// Paging positions use long, while the counts and indexes elsewhere in this block are int.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long GRID2_nFirstRecordOnPage ;
      private long GRIDAGENTEMETAS_MARCAS_YEAR_MES_nFirstRecordOnPage ;
      private long GRID2_nCurrentRecord ;
      private long GRIDAGENTEMETAS_MARCAS_YEAR_MES_nCurrentRecord ;
      private string sPrefix ;
      private string Z179tbCountry ;
      private string Z135RZAGENTE ;
      private string Z531RutAgenteRecep ;
      private string Z140tbFabrikat ;
      private string Z139tbModGrup ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the routing parameter, first raw, then decrypted, then either replaced by the next
      /// parameter or restored from gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string A179tbCountry ;
      private string A140tbFabrikat ;
      private string A139tbModGrup ;
      /// <summary>
      /// Derived in INITTRN by decrypting the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
      /// <summary>
      /// Filled from the Mode parameter by each new-row invoke method before it validates the
      /// request.
      /// </summary>
      private string Gx_mode ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockcodigoagente_Internalname ;
      private string lblTextblockcodigoagente_Jsonclick ;
      private string edtCODIGOAGENTE_Internalname ;
      private string edtCODIGOAGENTE_Jsonclick ;
      private string lblTextblockrzagente_Internalname ;
      private string lblTextblockrzagente_Jsonclick ;
      private string edtRZAGENTE_Internalname ;
      private string A135RZAGENTE ;
      private string edtRZAGENTE_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTitlemarcas_Internalname ;
      private string lblTitlemarcas_Jsonclick ;
      /// <summary>
      /// The sMode fields, numbered 54 to 57, give each nesting level its own mode string, separate
      /// from Gx_mode.
      /// </summary>
      private string sMode55 ;
      private string edttbFabrikat_Internalname ;
      private string subGrid1_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string A531RutAgenteRecep ;
      private string hsh ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string edttbMes_Internalname ;
      private string edttbCantidad_Internalname ;
      private string sMode56 ;
      private string edttbYear_Internalname ;
      private string edtTbTotal_Internalname ;
      private string edttbModGrup_Internalname ;
      private string edttbModGrupMetaOrden_Internalname ;
      private string edttbModGrupName_Internalname ;
      private string A185tbModGrupName ;
      private string sMode54 ;
      private string Z185tbModGrupName ;
      private string sMode57 ;
      private string lblTextblocktbfabrikat_Internalname ;
      private string lblTextblocktbmodgrup_Internalname ;
      private string lblTextblocktbmodgrupmetaorden_Internalname ;
      private string lblTextblocktbmodgrupname_Internalname ;
      private string lblTitleyear_Internalname ;
      private string subGrid2_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string tblTable4_Internalname ;
      private string lblTextblocktbfabrikat_Jsonclick ;
      private string ROClassString ;
      private string edttbFabrikat_Jsonclick ;
      private string lblTextblocktbmodgrup_Jsonclick ;
      private string edttbModGrup_Jsonclick ;
      private string lblTextblocktbmodgrupmetaorden_Jsonclick ;
      private string edttbModGrupMetaOrden_Jsonclick ;
      private string lblTextblocktbmodgrupname_Jsonclick ;
      private string edttbModGrupName_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTitleyear_Jsonclick ;
      private string lblTextblocktbyear_Internalname ;
      private string lblTextblocktbtotal_Internalname ;
      private string lblTitlemes_Internalname ;
      private string subGridagentemetas_marcas_year_mes_Internalname ;
      private string subGrid2_Class ;
      private string subGrid2_Linesclass ;
      private string tblTable6_Internalname ;
      private string lblTextblocktbyear_Jsonclick ;
      private string edttbYear_Jsonclick ;
      private string lblTextblocktbtotal_Jsonclick ;
      private string edtTbTotal_Jsonclick ;
      private string tblTable7_Internalname ;
      private string lblTitlemes_Jsonclick ;
      private string subGridagentemetas_marcas_year_mes_Class ;
      private string subGridagentemetas_marcas_year_mes_Linesclass ;
      private string edttbMes_Jsonclick ;
      private string edttbCantidad_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i531RutAgenteRecep ;
      private string subGrid1_Header ;
      private string lblTextblocktbfabrikat_Caption ;
      private string lblTextblocktbmodgrup_Caption ;
      private string lblTextblocktbmodgrupmetaorden_Caption ;
      private string lblTextblocktbmodgrupname_Caption ;
      private string lblTitleyear_Caption ;
      private string subGrid2_Header ;
      private string lblTextblocktbtotal_Caption ;
      private string lblTitlemes_Caption ;
      private string subGridagentemetas_marcas_year_mes_Header ;
      private string ZZ179tbCountry ;
      private string ZZ135RZAGENTE ;
      private string ZZ531RutAgenteRecep ;
      /// <summary>
      /// The bool fields prefixed n sit alongside values of the same name, one for each value that
      /// can be null.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n135RZAGENTE ;
      private bool n532ForumAgente ;
      private bool n531RutAgenteRecep ;
      private bool n535DMRAgente ;
      private bool n539TbTotal ;
      private bool n541tbModGrupMetaOrden ;
      private bool n185tbModGrupName ;
      private bool n538tbCantidad ;
      /// <summary>
      /// Declared as the GeneXus properties collection type; nothing in this file uses it.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXWebGrid Grid2Container ;
      private GXWebGrid Gridagentemetas_marcas_year_mesContainer ;
      private GXWebRow Grid1Row ;
      private GXWebRow Grid2Row ;
      private GXWebRow Gridagentemetas_marcas_year_mesRow ;
      private GXWebColumn Grid1Column ;
      private GXWebColumn Grid2Column ;
      private GXWebColumn Gridagentemetas_marcas_year_mesColumn ;
      /// <summary>
      /// Three data stores are declared. Two providers are declared below, pr_default and
      /// pr_finanzas, and each T000Z array group holds the columns of one command result.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// In each T000Z group, every nullable column comes with a bool array prefixed n, so a value
      /// and its null flag are read together by index.
      /// </summary>
      private int[] T000Z14_A134CODIGOAGENTE ;
      private string[] T000Z14_A135RZAGENTE ;
      private bool[] T000Z14_n135RZAGENTE ;
      private short[] T000Z14_A535DMRAgente ;
      private bool[] T000Z14_n535DMRAgente ;
      private short[] T000Z14_A532ForumAgente ;
      private bool[] T000Z14_n532ForumAgente ;
      private string[] T000Z14_A531RutAgenteRecep ;
      private bool[] T000Z14_n531RutAgenteRecep ;
      private string[] T000Z14_A179tbCountry ;
      private string[] T000Z13_A179tbCountry ;
      private string[] T000Z15_A179tbCountry ;
      private string[] T000Z16_A179tbCountry ;
      private int[] T000Z16_A134CODIGOAGENTE ;
      private int[] T000Z12_A134CODIGOAGENTE ;
      private string[] T000Z12_A135RZAGENTE ;
      private bool[] T000Z12_n135RZAGENTE ;
      private short[] T000Z12_A535DMRAgente ;
      private bool[] T000Z12_n535DMRAgente ;
      private short[] T000Z12_A532ForumAgente ;
      private bool[] T000Z12_n532ForumAgente ;
      private string[] T000Z12_A531RutAgenteRecep ;
      private bool[] T000Z12_n531RutAgenteRecep ;
      private string[] T000Z12_A179tbCountry ;
      private string[] T000Z17_A179tbCountry ;
      private int[] T000Z17_A134CODIGOAGENTE ;
      private string[] T000Z18_A179tbCountry ;
      private int[] T000Z18_A134CODIGOAGENTE ;
      private int[] T000Z11_A134CODIGOAGENTE ;
      private string[] T000Z11_A135RZAGENTE ;
      private bool[] T000Z11_n135RZAGENTE ;
      private short[] T000Z11_A535DMRAgente ;
      private bool[] T000Z11_n535DMRAgente ;
      private short[] T000Z11_A532ForumAgente ;
      private bool[] T000Z11_n532ForumAgente ;
      private string[] T000Z11_A531RutAgenteRecep ;
      private bool[] T000Z11_n531RutAgenteRecep ;
      private string[] T000Z11_A179tbCountry ;
      /// <summary>
      /// A second provider. The T000Z22 group that follows holds long folio values, the only long
      /// result arrays in this block.
      /// </summary>
      private IDataStoreProvider pr_finanzas ;
      /// <summary>
      /// These arrays and the T000Z23 to T000Z25 groups use column types that appear nowhere else
      /// in this class's fields.
      /// </summary>
      private string[] T000Z22_A683DTESii2_tbCountry ;
      private short[] T000Z22_A685DTESii2_TipoDTE ;
      private long[] T000Z22_A657DTESii2_Folio ;
      private string[] T000Z23_A179tbCountry ;
      private string[] T000Z23_A718CCSUsrCodigo ;
      private int[] T000Z23_A627CCSCodigo ;
      private string[] T000Z24_A179tbCountry ;
      private int[] T000Z24_A134CODIGOAGENTE ;
      private string[] T000Z24_A555AgenteLocalId ;
      private string[] T000Z25_A179tbCountry ;
      private string[] T000Z25_A624CCSGrupoID ;
      private int[] T000Z25_A627CCSCodigo ;
      private string[] T000Z26_A179tbCountry ;
      private int[] T000Z26_A134CODIGOAGENTE ;
      private string[] T000Z26_A140tbFabrikat ;
      private string[] T000Z26_A139tbModGrup ;
      private string[] T000Z27_A179tbCountry ;
      private int[] T000Z27_A134CODIGOAGENTE ;
      private int[] T000Z28_A134CODIGOAGENTE ;
      private short[] T000Z28_A541tbModGrupMetaOrden ;
      private bool[] T000Z28_n541tbModGrupMetaOrden ;
      private string[] T000Z28_A185tbModGrupName ;
      private bool[] T000Z28_n185tbModGrupName ;
      private string[] T000Z28_A179tbCountry ;
      private string[] T000Z28_A140tbFabrikat ;
      private string[] T000Z28_A139tbModGrup ;
      private string[] T000Z10_A185tbModGrupName ;
      private bool[] T000Z10_n185tbModGrupName ;
      private string[] T000Z29_A185tbModGrupName ;
      private bool[] T000Z29_n185tbModGrupName ;
      private string[] T000Z30_A179tbCountry ;
      private int[] T000Z30_A134CODIGOAGENTE ;
      private string[] T000Z30_A140tbFabrikat ;
      private string[] T000Z30_A139tbModGrup ;
      private int[] T000Z9_A134CODIGOAGENTE ;
      private short[] T000Z9_A541tbModGrupMetaOrden ;
      private bool[] T000Z9_n541tbModGrupMetaOrden ;
      private string[] T000Z9_A179tbCountry ;
      private string[] T000Z9_A140tbFabrikat ;
      private string[] T000Z9_A139tbModGrup ;
      private int[] T000Z8_A134CODIGOAGENTE ;
      private short[] T000Z8_A541tbModGrupMetaOrden ;
      private bool[] T000Z8_n541tbModGrupMetaOrden ;
      private string[] T000Z8_A179tbCountry ;
      private string[] T000Z8_A140tbFabrikat ;
      private string[] T000Z8_A139tbModGrup ;
      private string[] T000Z34_A185tbModGrupName ;
      private bool[] T000Z34_n185tbModGrupName ;
      private string[] T000Z35_A179tbCountry ;
      private int[] T000Z35_A134CODIGOAGENTE ;
      private string[] T000Z35_A140tbFabrikat ;
      private string[] T000Z35_A139tbModGrup ;
      private short[] T000Z35_A536tbYear ;
      private string[] T000Z36_A179tbCountry ;
      private int[] T000Z36_A134CODIGOAGENTE ;
      private string[] T000Z36_A140tbFabrikat ;
      private string[] T000Z36_A139tbModGrup ;
      private string[] T000Z38_A179tbCountry ;
      private int[] T000Z38_A134CODIGOAGENTE ;
      private string[] T000Z38_A140tbFabrikat ;
      private string[] T000Z38_A139tbModGrup ;
      private short[] T000Z38_A536tbYear ;
      private int[] T000Z38_A539TbTotal ;
      private bool[] T000Z38_n539TbTotal ;
      private int[] T000Z7_A539TbTotal ;
      private bool[] T000Z7_n539TbTotal ;
      private int[] T000Z40_A539TbTotal ;
      private bool[] T000Z40_n539TbTotal ;
      private string[] T000Z41_A179tbCountry ;
      private int[] T000Z41_A134CODIGOAGENTE ;
      private string[] T000Z41_A140tbFabrikat ;
      private string[] T000Z41_A139tbModGrup ;
      private short[] T000Z41_A536tbYear ;
      private string[] T000Z5_A179tbCountry ;
      private int[] T000Z5_A134CODIGOAGENTE ;
      private string[] T000Z5_A140tbFabrikat ;
      private string[] T000Z5_A139tbModGrup ;
      private short[] T000Z5_A536tbYear ;
      private string[] T000Z4_A179tbCountry ;
      private int[] T000Z4_A134CODIGOAGENTE ;
      private string[] T000Z4_A140tbFabrikat ;
      private string[] T000Z4_A139tbModGrup ;
      private short[] T000Z4_A536tbYear ;
      private int[] T000Z45_A539TbTotal ;
      private bool[] T000Z45_n539TbTotal ;
      private string[] T000Z46_A179tbCountry ;
      private int[] T000Z46_A134CODIGOAGENTE ;
      private string[] T000Z46_A140tbFabrikat ;
      private string[] T000Z46_A139tbModGrup ;
      private short[] T000Z46_A536tbYear ;
      private string[] T000Z47_A179tbCountry ;
      private int[] T000Z47_A134CODIGOAGENTE ;
      private string[] T000Z47_A140tbFabrikat ;
      private string[] T000Z47_A139tbModGrup ;
      private short[] T000Z47_A536tbYear ;
      private short[] T000Z47_A537tbMes ;
      private short[] T000Z47_A538tbCantidad ;
      private bool[] T000Z47_n538tbCantidad ;
      private string[] T000Z48_A179tbCountry ;
      private int[] T000Z48_A134CODIGOAGENTE ;
      private string[] T000Z48_A140tbFabrikat ;
      private string[] T000Z48_A139tbModGrup ;
      private short[] T000Z48_A536tbYear ;
      private short[] T000Z48_A537tbMes ;
      private string[] T000Z3_A179tbCountry ;
      private int[] T000Z3_A134CODIGOAGENTE ;
      private string[] T000Z3_A140tbFabrikat ;
      private string[] T000Z3_A139tbModGrup ;
      private short[] T000Z3_A536tbYear ;
      private short[] T000Z3_A537tbMes ;
      private short[] T000Z3_A538tbCantidad ;
      private bool[] T000Z3_n538tbCantidad ;
      private string[] T000Z2_A179tbCountry ;
      private int[] T000Z2_A134CODIGOAGENTE ;
      private string[] T000Z2_A140tbFabrikat ;
      private string[] T000Z2_A139tbModGrup ;
      private short[] T000Z2_A536tbYear ;
      private short[] T000Z2_A537tbMes ;
      private short[] T000Z2_A538tbCantidad ;
      private bool[] T000Z2_n538tbCantidad ;
      private string[] T000Z52_A179tbCountry ;
      private int[] T000Z52_A134CODIGOAGENTE ;
      private string[] T000Z52_A140tbFabrikat ;
      private string[] T000Z52_A139tbModGrup ;
      private short[] T000Z52_A536tbYear ;
      private short[] T000Z52_A537tbMes ;
      private string[] T000Z53_A179tbCountry ;
      /// <summary>
      /// The page form. INITTRN adds metadata items to it through its Meta list for full page loads
      /// only.
      /// </summary>
      private GXWebForm Form ;
   }
}
