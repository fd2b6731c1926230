/*
 * Serves the web form that edits one access-type record, keyed by TipoAccCod, together with a grid
 * of child rows (Grid1), rendered inside the masterhome master page. webExecute creates the combo
 * boxes and initializes once, then runs INITENV and INITTRN. INITTRN reads the first request
 * parameter and routes the request: a dynamic Ajax call, an Ajax event, a full Ajax event, a
 * new-grid-row request, or a normal page load. An Ajax call that fails validation sets GxWebError,
 * which stops the master page from rendering. On a normal load the record key and mode come from
 * the URL, or from execute when another program calls the form.
 */
using System ;
using GeneXus.Data ;
using GeneXus.Utils ;
using GeneXus.Http ;
using System.Xml.Serialization ;
using System.Web.SessionState ;
using System.Web ;
using System.Web.Security;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using GeneXus.WebControls ;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application ;
using GeneXus.Metadata ;
using GeneXus.Data.NTier ;
using GeneXus.Programs ;
namespace GeneXus.Programs
{
   public partial class erptipoacceso : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns early when an earlier step has already set GxWebError; otherwise it does no
      /// further setup here.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request by its first parameter, then sets the session key, page metadata, focus
      /// and theme for the kinds of request that continue.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // Keeps the raw parameter in a backup before DecryptAjaxCall may replace it, so that a
         // plain page request can get the literal value back later.
         gxfirstwebparm = GetFirstPar( "TipoAccCod");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A "dyncall" request is served entirely by dyncall with the next parameter, and none of
         // the page setup below runs for it.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               dyncall( GetNextPar( )) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // In event mode the key parameter is read again after validation, replacing the
               // decrypted marker value that chose this branch.
               gxfirstwebparm = GetFirstPar( "TipoAccCod");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "TipoAccCod");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // A new-grid-row request returns straight after its handler, before the session
               // cookie and page setup below.
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               // Restores the undecrypted parameter, so a direct page load uses the literal URL
               // value as the record key.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The first parameter becomes the record key only on a direct, non-Ajax entry. When
            // that key is the literal "viewer", the Mode parameter is not read.
            if ( ( ! entryPointCalled ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV9TipoAccCod = gxfirstwebparm;
               AssignAttri("", false, "AV9TipoAccCod", AV9TipoAccCod);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
            }
            // The first request of a session creates the GX_SESSION_ID cookie, which holds the
            // encryption key encrypted with the server key. The next step decrypts that cookie
            // back into GXKey, so GXKey is set on both first and later requests.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Single-page-app requests skip the meta tags, which are added only on full page
            // loads; the generator tag is added only when the context exposes metadata.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Tipo Acceso Usuario", 0) ;
            }
            // Resets the redirect location and the user-return and handled flags, so nothing
            // carries over into this request's event processing.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // Full page loads put the initial focus on the key field; Ajax requests leave the
            // focus where it is.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtTipoAccCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("MACOCSS");
            // When the client has no local storage, the current URL is pushed onto the context's
            // URL stack instead.
            if ( ! ( context.IsLocalStorageSupported( ) ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Serves an Ajax request for a new grid row. It reads the grid row count, the row index both
      /// as a number and as a string, and the mode from the request, then adds the row only if the
      /// Ajax call is valid. NumberUtil.Val parses with "." as the decimal separator, so "3" gives
      /// 3.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_89 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_89"), "."));
         nGXsfl_89_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_89_idx"), "."));
         sGXsfl_89_idx = GetPar( "sGXsfl_89_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( IsValidAjaxCall( true) )
         {
            gxnrGrid1_newrow( ) ;
         }
         else
         {
            GxWebError = 1;
         }
      }

      /// <summary>
      /// The grid row index is kept both as an int and as a zero-padded string; both start at row
      /// 1, whose string form is "0001".
      /// </summary>
      private int nGXsfl_89_idx=1 ;
      private string sGXsfl_89_idx="0001" ;
      private string sGXsfl_89_fel_idx="0001" ;
      private bool bGXsfl_89_Refreshing=false ;

      /// <summary>
      /// Standalone entry point. It builds its own context, loads the data stores, sets IsMain and
      /// applies the MACOCSS theme.
      /// </summary>
      public erptipoacceso( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS") ;
      }

      /// <summary>
      /// Embedded entry point. It shares the caller's context and takes the Finanzas, UserCore and
      /// Default stores from it; it loads no stores and sets no theme here, and INITTRN sets the
      /// theme later.
      /// </summary>
      public erptipoacceso( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the form with a key and mode supplied by the caller. Both are passed by ref and
      /// copied back after the run, so the caller sees any change the form makes to them.
      /// </summary>
      public void execute( ref string aP0_TipoAccCod ,
                           ref string aP1_Gx_mode )
      {
         this.AV9TipoAccCod = aP0_TipoAccCod;
         this.Gx_mode = aP1_Gx_mode;
         executePrivate();
         aP0_TipoAccCod=this.AV9TipoAccCod;
         aP1_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Marks the instance as not static, then runs the full web pipeline.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes. This must happen before fix_multi_value_controls, which
      /// reads their ItemCount.
      /// </summary>
      protected override void createObjects( )
      {
         cmbTipoAccEst = new GXCombobox();
         cmbTipoAccUni = new GXCombobox();
         dynTipoAccPais = new GXCombobox();
         cmbTipoAccObjEst = new GXCombobox();
      }

      /// <summary>
      /// Order matters: one-time object creation, environment check, request routing, then
      /// master-page rendering. cleanup runs at the end on every path, including error paths.
      /// </summary>
      public override void webExecute( )
      {
         // The initialized flag keeps createObjects and initialize from running again on a later
         // call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // The page is rendered through the master page only when no web error was flagged and the
         // request is not in Ajax call mode.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader, with a new context built from
            // this context's handle, data stores and HttpContext. That page then calls back into
            // this data area.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request gets the JSON response. If a redirect
            // is pending, it gets the HTTP headers, a redirect to wjLoc and the queued Ajax
            // commands instead.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Aligns each multi-value control's attribute with the items its control holds. Controls
      /// with no items are skipped. Numeric values go through a one-digit string: TipoAccEst 3
      /// becomes "3", is passed to getValidValue, and is parsed back with NumberUtil.Val. Each
      /// handled attribute has its null flag cleared and is pushed to the client through
      /// AssignAttri.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbTipoAccEst.ItemCount > 0 )
         {
            A225TipoAccEst = (short)(NumberUtil.Val( cmbTipoAccEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0))), "."));
            n225TipoAccEst = false;
            AssignAttri("", false, "A225TipoAccEst", StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0));
         }
         if ( cmbTipoAccUni.ItemCount > 0 )
         {
            A200TipoAccUni = (short)(NumberUtil.Val( cmbTipoAccUni.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0))), "."));
            n200TipoAccUni = false;
            AssignAttri("", false, "A200TipoAccUni", StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0));
         }
         if ( dynTipoAccPais.ItemCount > 0 )
         {
            // The country combo keeps a string value, so it is checked directly with no numeric
            // conversion.
            A789TipoAccPais = dynTipoAccPais.getValidValue(A789TipoAccPais);
            n789TipoAccPais = false;
            AssignAttri("", false, "A789TipoAccPais", A789TipoAccPais);
         }
      }

      /// <summary>
      /// Renders the form. Ajax requests run with output disabled. Unless a redirect is pending, it
      /// sets the buttons, enabled states and caption, draws the controls, and then checks the
      /// combo values last against the items the combos hold at that point.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      private short Z225TipoAccEst ;
      private short Z200TipoAccUni ;
      private short Z228TipoAccObjEst ;
      private short Z227TipoAccObjOrd ;
      private short nRcdDeleted_14 ;
      private short nRcdExists_14 ;
      private short nIsMod_14 ;
      /// <summary>
      /// Nonzero means the request failed; INITTRN sets it to 1 when an Ajax call is invalid, and
      /// webExecute then skips rendering.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Receives the result of setting the session cookie.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// A value of 0 makes webExecute call createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short A225TipoAccEst ;
      private short A200TipoAccUni ;
      private short nBlankRcdCount14 ;
      private short RcdFound14 ;
      private short nBlankRcdUsr14 ;
      private short Gx_BScreen ;
      private short RcdFound13 ;
      private short A227TipoAccObjOrd ;
      private short A228TipoAccObjEst ;
      private short GX_JID ;
      private short nIsDirty_13 ;
      private short nIsDirty_14 ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short gxajaxcallmode ;
      private short i200TipoAccUni ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Row count of Grid1, parsed from the nRC_GXsfl_89 request parameter on a new-row request.
      /// </summary>
      private int nRC_GXsfl_89 ;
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
      private int edtTipoAccCod_Enabled ;
      private int edtTipoAccNom_Enabled ;
      private int edtTipoAccTitle_Enabled ;
      private int edtTipoAccSubTitle_Enabled ;
      private int edtTipoAccObjCod_Enabled ;
      private int edtTipoAccObjNom_Enabled ;
      private int edtTipoAccObjOrd_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int defedtTipoAccObjCod_Enabled ;
      private int idxLst ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int gxdynajaxindex ;
      private long GRID1_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOAV9TipoAccCod ;
      private string wcpOGx_mode ;
      private string Z193TipoAccCod ;
      private string Z196TipoAccNom ;
      private string Z191TipoAccTitle ;
      private string Z192TipoAccSubTitle ;
      private string Z789TipoAccPais ;
      private string Z198TipoAccObjCod ;
      private string Z226TipoAccObjNom ;
      private string scmdbuf ;
      /// <summary>
      /// First request parameter. Depending on the request it holds a routing marker such as
      /// "dyncall" or the record key.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw copy of the first parameter taken before Ajax decryption; INITTRN restores it for
      /// plain page requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Record key for the form. It is set from the URL on a direct load, or from the caller in
      /// execute.
      /// </summary>
      private string AV9TipoAccCod ;
      /// <summary>
      /// Form mode, read from the Mode request parameter or passed in through execute.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key on each routed page
      /// request.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtTipoAccCod_Internalname ;
      private string A789TipoAccPais ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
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
      private string tblTable4_Internalname ;
      private string lblTextblockwfusrcod_Internalname ;
      private string lblTextblockwfusrcod_Jsonclick ;
      private string A193TipoAccCod ;
      private string edtTipoAccCod_Jsonclick ;
      private string lblTextblockwfusrname_Internalname ;
      private string lblTextblockwfusrname_Jsonclick ;
      private string edtTipoAccNom_Internalname ;
      private string A196TipoAccNom ;
      private string edtTipoAccNom_Jsonclick ;
      private string lblTextblockwfusremail2_Internalname ;
      private string lblTextblockwfusremail2_Jsonclick ;
      private string edtTipoAccTitle_Internalname ;
      private string A191TipoAccTitle ;
      private string edtTipoAccTitle_Jsonclick ;
      private string lblTextblockwfusremail3_Internalname ;
      private string lblTextblockwfusremail3_Jsonclick ;
      private string edtTipoAccSubTitle_Internalname ;
      private string A192TipoAccSubTitle ;
      private string edtTipoAccSubTitle_Jsonclick ;
      private string lblTextblockwfusremail_Internalname ;
      private string lblTextblockwfusremail_Jsonclick ;
      private string cmbTipoAccEst_Internalname ;
      private string cmbTipoAccEst_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string cmbTipoAccUni_Internalname ;
      private string cmbTipoAccUni_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string dynTipoAccPais_Internalname ;
      private string dynTipoAccPais_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string sMode14 ;
      private string edtTipoAccObjCod_Internalname ;
      private string subGrid1_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string hsh ;
      private string hsh2 ;
      private string sMode13 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string A198TipoAccObjCod ;
      private string edtTipoAccObjNom_Internalname ;
      private string A226TipoAccObjNom ;
      private string edtTipoAccObjOrd_Internalname ;
      private string cmbTipoAccObjEst_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtTipoAccObjCod_Jsonclick ;
      private string edtTipoAccObjNom_Jsonclick ;
      private string edtTipoAccObjOrd_Jsonclick ;
      private string cmbTipoAccObjEst_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string subGrid1_Header ;
      private string gxwrpcisep ;
      /// <summary>
      /// Reset to false at the start of INITTRN; while false, a direct non-Ajax load takes the key
      /// from the URL.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Null flags for the matching attributes; fix_multi_value_controls clears the three combo
      /// flags when their combos hold items.
      /// </summary>
      private bool n225TipoAccEst ;
      private bool n200TipoAccUni ;
      private bool n789TipoAccPais ;
      private bool n196TipoAccNom ;
      private bool n191TipoAccTitle ;
      private bool n192TipoAccSubTitle ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool n226TipoAccObjNom ;
      private bool n228TipoAccObjEst ;
      private bool n227TipoAccObjOrd ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Session object for the current web session.
      /// </summary>
      private GeneXus.Http.IGxSession AV8WebSession ;
      private GXCombobox cmbTipoAccEst ;
      private GXCombobox cmbTipoAccUni ;
      private GXCombobox dynTipoAccPais ;
      private GXCombobox cmbTipoAccObjEst ;
      private GeneXus.Utils.GxStringCollection gxdynajaxctrlcodr ;
      private GeneXus.Utils.GxStringCollection gxdynajaxctrldescr ;
      private GeneXus.Utils.GXProperties forbiddenHiddens ;
      private GeneXus.Utils.GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// Container, row and column objects used to build the Grid1 child grid.
      /// </summary>
      private GeneXus.WebControls.GXWebGrid Grid1Container ;
      private GeneXus.WebControls.GXWebRow Grid1Row ;
      private GeneXus.WebControls.GXWebColumn Grid1Column ;
      /// <summary>
      /// Data stores taken from the context by the constructors: Finanzas, UserCore and Default.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsFinanzas ;
      private GeneXus.Data.IGxDataStore dsUserCore ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_TipoAccCod ;
      private string aP1_Gx_mode ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Parallel result buffers, one array per column. Each TipoAcc or child-row column has a
      /// matching bool array for its null flag.
      /// </summary>
      private string[] T000B6_A193TipoAccCod ;
      private string[] T000B6_A196TipoAccNom ;
      private bool[] T000B6_n196TipoAccNom ;
      private short[] T000B6_A225TipoAccEst ;
      private bool[] T000B6_n225TipoAccEst ;
      private short[] T000B6_A200TipoAccUni ;
      private bool[] T000B6_n200TipoAccUni ;
      private string[] T000B6_A191TipoAccTitle ;
      private bool[] T000B6_n191TipoAccTitle ;
      private string[] T000B6_A192TipoAccSubTitle ;
      private bool[] T000B6_n192TipoAccSubTitle ;
      private string[] T000B6_A789TipoAccPais ;
      private bool[] T000B6_n789TipoAccPais ;
      private string[] T000B7_A193TipoAccCod ;
      private string[] T000B5_A193TipoAccCod ;
      private string[] T000B5_A196TipoAccNom ;
      private bool[] T000B5_n196TipoAccNom ;
      private short[] T000B5_A225TipoAccEst ;
      private bool[] T000B5_n225TipoAccEst ;
      private short[] T000B5_A200TipoAccUni ;
      private bool[] T000B5_n200TipoAccUni ;
      private string[] T000B5_A191TipoAccTitle ;
      private bool[] T000B5_n191TipoAccTitle ;
      private string[] T000B5_A192TipoAccSubTitle ;
      private bool[] T000B5_n192TipoAccSubTitle ;
      private string[] T000B5_A789TipoAccPais ;
      private bool[] T000B5_n789TipoAccPais ;
      private string[] T000B8_A193TipoAccCod ;
      private string[] T000B9_A193TipoAccCod ;
      private string[] T000B4_A193TipoAccCod ;
      private string[] T000B4_A196TipoAccNom ;
      private bool[] T000B4_n196TipoAccNom ;
      private short[] T000B4_A225TipoAccEst ;
      private bool[] T000B4_n225TipoAccEst ;
      private short[] T000B4_A200TipoAccUni ;
      private bool[] T000B4_n200TipoAccUni ;
      private string[] T000B4_A191TipoAccTitle ;
      private bool[] T000B4_n191TipoAccTitle ;
      private string[] T000B4_A192TipoAccSubTitle ;
      private bool[] T000B4_n192TipoAccSubTitle ;
      private string[] T000B4_A789TipoAccPais ;
      private bool[] T000B4_n789TipoAccPais ;
      private string[] T000B13_A193TipoAccCod ;
      private string[] T000B14_A193TipoAccCod ;
      private string[] T000B14_A198TipoAccObjCod ;
      private string[] T000B14_A226TipoAccObjNom ;
      private bool[] T000B14_n226TipoAccObjNom ;
      private short[] T000B14_A228TipoAccObjEst ;
      private bool[] T000B14_n228TipoAccObjEst ;
      private short[] T000B14_A227TipoAccObjOrd ;
      private bool[] T000B14_n227TipoAccObjOrd ;
      private string[] T000B15_A193TipoAccCod ;
      private string[] T000B15_A198TipoAccObjCod ;
      private string[] T000B3_A193TipoAccCod ;
      private string[] T000B3_A198TipoAccObjCod ;
      private string[] T000B3_A226TipoAccObjNom ;
      private bool[] T000B3_n226TipoAccObjNom ;
      private short[] T000B3_A228TipoAccObjEst ;
      private bool[] T000B3_n228TipoAccObjEst ;
      private short[] T000B3_A227TipoAccObjOrd ;
      private bool[] T000B3_n227TipoAccObjOrd ;
      private string[] T000B2_A193TipoAccCod ;
      private string[] T000B2_A198TipoAccObjCod ;
      private string[] T000B2_A226TipoAccObjNom ;
      private bool[] T000B2_n226TipoAccObjNom ;
      private short[] T000B2_A228TipoAccObjEst ;
      private bool[] T000B2_n228TipoAccObjEst ;
      private short[] T000B2_A227TipoAccObjOrd ;
      private bool[] T000B2_n227TipoAccObjOrd ;
      /// <summary>
      /// Buffers whose columns cover a country code, a user code and the record's keys, followed by
      /// country code and name lists.
      /// </summary>
      private string[] T000B19_A179tbCountry ;
      private string[] T000B19_A187UsrCod ;
      private string[] T000B19_A193TipoAccCod ;
      private string[] T000B19_A198TipoAccObjCod ;
      private string[] T000B20_A193TipoAccCod ;
      private string[] T000B20_A198TipoAccObjCod ;
      private string[] T000B21_A179tbCountry ;
      private string[] T000B21_A229tbCountryName ;
      private bool[] T000B21_n229tbCountryName ;
      private string[] T000B22_A179tbCountry ;
      private string[] T000B22_A229tbCountryName ;
      private bool[] T000B22_n229tbCountryName ;
      /// <summary>
      /// Page form whose Meta collection receives the generator and description tags during
      /// INITTRN.
      /// </summary>
      private GeneXus.Http.GXWebForm Form ;
      private SdtSdtParametros AV7SDTParametros ;
   }

}
