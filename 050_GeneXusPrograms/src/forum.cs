/*
 * Serves a Forum web page built on the GeneXus data-area base class, running each request through
 * webExecute: one-time setup, then INITENV, then INITTRN. INITTRN decrypts the first request
 * parameter and routes it to one of five paths: a dynamic call, the gxLoad_6 lookup on ForumPais
 * and ForumMarca, one of two event modes, or an ordinary page request. It also makes sure a
 * GX_SESSION_ID cookie exists, reads GXKey back from it, and prepares controls, metadata, focus
 * and theme. For requests that are not in Ajax call mode, webExecute then runs the masterhome
 * master page around this data area and answers Ajax requests with JSON or a redirect. GxWebError
 * is the shared flag that later stages check, and cleanup runs on every path.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class forum : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called by webExecute before INITTRN on every request; its only check is GxWebError, and it
      /// changes no state.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request by its first parameter and prepares per-request state; any branch that
      /// fails IsValidAjaxCall sets GxWebError to 1 and returns before the cookie and control setup
      /// further down.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // Reset on each request so that no value is carried over from an earlier execution of the
         // same instance.
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw parameter is saved before decryption so that the plain-page branch at the end
         // can go back to the undecrypted value.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A dynamic call is validated and dispatched with the next parameter, then returns, so it
         // skips the cookie, metadata and focus setup below; setAjaxCallMode also makes webExecute
         // skip the master page.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
         {
            A346ForumPais = GetPar( "ForumPais");
            AssignAttri("", false, "A346ForumPais", A346ForumPais);
            A305ForumMarca = GetPar( "ForumMarca");
            AssignAttri("", false, "A305ForumMarca", A305ForumMarca);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_6( A346ForumPais, A305ForumMarca) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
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
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // Any other first parameter is treated as an ordinary request, validated with false,
            // and the undecrypted value is restored because it was never an Ajax command.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // A missing cookie, or one holding only whitespace, is replaced with the encryption key
         // encrypted under the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The new cookie has an empty path and domain, DateTime.MinValue as its expiry, and a
            // secure flag taken from the current request; the returned status is stored in
            // gxcookieaux.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is decrypted from the cookie with the same server key used to write it in the
         // step above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Page metadata is added only on full requests that are not SPA requests, and the
         // generator entry is added only when the context exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Forum", 0) ;
         }
         // These per-request context values are cleared here; webExecute later redirects to wjLoc
         // when the context will redirect.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the ForumPais edit control only on non-Ajax loads, and
         // AssignAttri sends it to the client.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtForumPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // Without local-storage support the current URL is pushed onto the context so that
         // navigation can return to this page.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry point: creates its own context, loads its data stores and marks the page
      /// as main before fetching the Finanzas, UserCore and Default stores.
      /// </summary>
      public forum( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore( "Finanzas") ;
         dsUserCore = context.GetDataStore( "UserCore") ;
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Embedded use: shares the caller's context and does not load data stores itself, so the
      /// three lookups read whatever that context already holds; IsMain is false.
      /// </summary>
      public forum( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore( "Finanzas") ;
         dsUserCore = context.GetDataStore( "UserCore") ;
         dsDefault = context.GetDataStore( "Default") ;
      }

      /// <summary>
      /// Public entry that clears isStatic in executePrivate and then runs the full webExecute
      /// cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Has no body; webExecute calls it once, before initialize, while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Request pipeline: lazy setup, INITENV, INITTRN, then the master page only when INITTRN
      /// left no error and did not switch to Ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // The dyncall and gxLoad_6 branches have already answered in call mode, so only event and
         // ordinary requests reach the master page.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name with a new context built from this context's
            // handle, data stores and HTTP context, so both work against the same stores and
            // request.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master's data area before the master executes.
            MasterPageObj.setDataArea(this,false);
            // Checked before the master page runs, so an invalid SPA request is handled before any
            // rendering.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master has run, an error-free Ajax request gets either the context's JSON
            // response or a redirect.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no pending redirect, the JSON collected during the master's execution is
               // written out as the response body.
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
                  // Headers are rendered before Redirect sends the client to wjLoc, and queued
                  // Ajax commands are dispatched afterwards.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs whether or not GxWebError was set, so every request ends here.
         cleanup();
      }

      /// <summary>
      /// Has no body; it is the last step of Draw.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Output is turned off for Ajax requests, and controls are drawn only when gx_redirect
      /// reports no redirect.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // The order matters: standard buttons are disabled, enable states are applied and
            // captions are set before DrawControls renders them.
            disable_std_buttons( ) ;
            enableDisable();
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Fields are grouped by type, not by attribute; the A, Z and ZZ fields of each Forum
      /// attribute share one type, for example A318ForumMJGI, Z318ForumMJGI and ZZ318ForumMJGI are
      /// all short.
      /// </summary>
      private short Z318ForumMJGI ;
      /// <summary>
      /// Zero means no error; INITTRN sets it to 1 when IsValidAjaxCall fails, and webExecute then
      /// skips the master page.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Receives the result of SetCookie when INITTRN creates the GX_SESSION_ID cookie.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While this is 0, webExecute calls createObjects and initialize before handling the
      /// request.
      /// </summary>
      private short initialized ;
      private short A318ForumMJGI ;
      private short A343ForumYear ;
      private short Gx_BScreen ;
      private short GX_JID ;
      private short RcdFound25 ;
      private short nIsDirty_25 ;
      private short gxajaxcallmode ;
      private short Z343ForumYear ;
      private short ZZ318ForumMJGI ;
      private short ZZ343ForumYear ;
      /// <summary>
      /// CodDealer and Comision are held as int in their A, Z and ZZ forms.
      /// </summary>
      private int Z307ForumCodDealer ;
      private int Z306ForumComision ;
      private int trnEnded ;
      /// <summary>
      /// Visibility and enabled flags for the toolbar image buttons; each button has a matching
      /// separator flag.
      /// </summary>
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
      /// <summary>
      /// One enabled flag for each Forum edit control.
      /// </summary>
      private int edtForumPais_Enabled ;
      private int edtForumCHASIS_Enabled ;
      private int edtForumcarga_Enabled ;
      private int edtForumCodColor_Enabled ;
      private int A307ForumCodDealer ;
      private int edtForumCodDealer_Enabled ;
      private int edtForumCodigoModelo_Enabled ;
      private int edtForumColor_Enabled ;
      private int edtForumCombustible_Enabled ;
      private int A306ForumComision ;
      private int edtForumComision_Enabled ;
      private int edtForumConIVA_Enabled ;
      private int edtForumDealer_Enabled ;
      private int edtForumFactura_Enabled ;
      private int edtForumFechaFactura_Enabled ;
      private int edtForumFORUM_Enabled ;
      private int edtForumMarca_Enabled ;
      private int edtForumMarcaName_Enabled ;
      private int edtForumMJGI_Enabled ;
      private int edtForumModelo_Enabled ;
      private int edtForumMotor_Enabled ;
      private int edtForumpeso_Enabled ;
      private int edtForumRutDealer_Enabled ;
      private int edtForumValorAproximado_Enabled ;
      private int edtForumYear_Enabled ;
      private int edtForumMes_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int bttBtn_delete_Enabled ;
      private int idxLst ;
      private int ZZ307ForumCodDealer ;
      private int ZZ306ForumComision ;
      /// <summary>
      /// ConIVA, Factura, RutDealer and ValorAproximado are held as long in all three prefixed
      /// forms.
      /// </summary>
      private long Z320ForumConIVA ;
      private long Z310ForumFactura ;
      private long Z308ForumRutDealer ;
      private long Z319ForumValorAproximado ;
      private long A320ForumConIVA ;
      private long A310ForumFactura ;
      private long A308ForumRutDealer ;
      private long A319ForumValorAproximado ;
      private long ZZ320ForumConIVA ;
      private long ZZ310ForumFactura ;
      private long ZZ308ForumRutDealer ;
      private long ZZ319ForumValorAproximado ;
      private string sPrefix ;
      private string Z346ForumPais ;
      private string Z316ForumCHASIS ;
      private string Z324Forumcarga ;
      private string Z314ForumCodColor ;
      private string Z312ForumCodigoModelo ;
      private string Z315ForumColor ;
      private string Z322ForumCombustible ;
      private string Z309ForumDealer ;
      private string Z321ForumFORUM ;
      private string Z313ForumModelo ;
      private string Z317ForumMotor ;
      private string Z323Forumpeso ;
      private string Z305ForumMarca ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the decrypted first request parameter that selects the INITTRN branch;
      /// gxfirstwebparm_bkp keeps the raw value for the plain-page branch.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Set from the request in the gxLoad_6 branch and passed to gxLoad_6 as its two arguments.
      /// </summary>
      private string A346ForumPais ;
      private string A305ForumMarca ;
      /// <summary>
      /// Decrypted from the GX_SESSION_ID cookie with the server key in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Set to the ForumPais edit control's internal name on non-Ajax loads and sent to the client
      /// with AssignAttri.
      /// </summary>
      private string GX_FocusControl ;
      private string edtForumPais_Internalname ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      /// <summary>
      /// Each toolbar image button has an internal name and a click script, and so does its
      /// separator.
      /// </summary>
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
      /// <summary>
      /// Each Forum attribute has a text-block label and an edit control, each with an internal
      /// name and a click script.
      /// </summary>
      private string lblTextblockforumpais_Internalname ;
      private string lblTextblockforumpais_Jsonclick ;
      private string edtForumPais_Jsonclick ;
      private string lblTextblockforumchasis_Internalname ;
      private string lblTextblockforumchasis_Jsonclick ;
      private string edtForumCHASIS_Internalname ;
      private string A316ForumCHASIS ;
      private string edtForumCHASIS_Jsonclick ;
      private string lblTextblockforumcarga_Internalname ;
      private string lblTextblockforumcarga_Jsonclick ;
      private string edtForumcarga_Internalname ;
      private string A324Forumcarga ;
      private string edtForumcarga_Jsonclick ;
      private string lblTextblockforumcodcolor_Internalname ;
      private string lblTextblockforumcodcolor_Jsonclick ;
      private string edtForumCodColor_Internalname ;
      private string A314ForumCodColor ;
      private string edtForumCodColor_Jsonclick ;
      private string lblTextblockforumcoddealer_Internalname ;
      private string lblTextblockforumcoddealer_Jsonclick ;
      private string edtForumCodDealer_Internalname ;
      private string edtForumCodDealer_Jsonclick ;
      private string lblTextblockforumcodigomodelo_Internalname ;
      private string lblTextblockforumcodigomodelo_Jsonclick ;
      private string edtForumCodigoModelo_Internalname ;
      private string A312ForumCodigoModelo ;
      private string edtForumCodigoModelo_Jsonclick ;
      private string lblTextblockforumcolor_Internalname ;
      private string lblTextblockforumcolor_Jsonclick ;
      private string edtForumColor_Internalname ;
      private string A315ForumColor ;
      private string edtForumColor_Jsonclick ;
      private string lblTextblockforumcombustible_Internalname ;
      private string lblTextblockforumcombustible_Jsonclick ;
      private string edtForumCombustible_Internalname ;
      private string A322ForumCombustible ;
      private string edtForumCombustible_Jsonclick ;
      private string lblTextblockforumcomision_Internalname ;
      private string lblTextblockforumcomision_Jsonclick ;
      private string edtForumComision_Internalname ;
      private string edtForumComision_Jsonclick ;
      private string lblTextblockforumconiva_Internalname ;
      private string lblTextblockforumconiva_Jsonclick ;
      private string edtForumConIVA_Internalname ;
      private string edtForumConIVA_Jsonclick ;
      private string lblTextblockforumdealer_Internalname ;
      private string lblTextblockforumdealer_Jsonclick ;
      private string edtForumDealer_Internalname ;
      private string A309ForumDealer ;
      private string edtForumDealer_Jsonclick ;
      private string lblTextblockforumfactura_Internalname ;
      private string lblTextblockforumfactura_Jsonclick ;
      private string edtForumFactura_Internalname ;
      private string edtForumFactura_Jsonclick ;
      private string lblTextblockforumfechafactura_Internalname ;
      private string lblTextblockforumfechafactura_Jsonclick ;
      private string edtForumFechaFactura_Internalname ;
      private string edtForumFechaFactura_Jsonclick ;
      private string lblTextblockforumforum_Internalname ;
      private string lblTextblockforumforum_Jsonclick ;
      private string edtForumFORUM_Internalname ;
      private string A321ForumFORUM ;
      private string edtForumFORUM_Jsonclick ;
      private string lblTextblockforummarca_Internalname ;
      private string lblTextblockforummarca_Jsonclick ;
      private string edtForumMarca_Internalname ;
      private string edtForumMarca_Jsonclick ;
      private string lblTextblockforummarcaname_Internalname ;
      private string lblTextblockforummarcaname_Jsonclick ;
      private string edtForumMarcaName_Internalname ;
      private string A345ForumMarcaName ;
      private string edtForumMarcaName_Jsonclick ;
      private string lblTextblockforummjgi_Internalname ;
      private string lblTextblockforummjgi_Jsonclick ;
      private string edtForumMJGI_Internalname ;
      private string edtForumMJGI_Jsonclick ;
      private string lblTextblockforummodelo_Internalname ;
      private string lblTextblockforummodelo_Jsonclick ;
      private string edtForumModelo_Internalname ;
      private string A313ForumModelo ;
      private string edtForumModelo_Jsonclick ;
      private string lblTextblockforummotor_Internalname ;
      private string lblTextblockforummotor_Jsonclick ;
      private string edtForumMotor_Internalname ;
      private string A317ForumMotor ;
      private string edtForumMotor_Jsonclick ;
      private string lblTextblockforumpeso_Internalname ;
      private string lblTextblockforumpeso_Jsonclick ;
      private string edtForumpeso_Internalname ;
      private string A323Forumpeso ;
      private string edtForumpeso_Jsonclick ;
      private string lblTextblockforumrutdealer_Internalname ;
      private string lblTextblockforumrutdealer_Jsonclick ;
      private string edtForumRutDealer_Internalname ;
      private string edtForumRutDealer_Jsonclick ;
      private string lblTextblockforumvaloraproximado_Internalname ;
      private string lblTextblockforumvaloraproximado_Jsonclick ;
      private string edtForumValorAproximado_Internalname ;
      private string edtForumValorAproximado_Jsonclick ;
      private string lblTextblockforumyear_Internalname ;
      private string lblTextblockforumyear_Jsonclick ;
      private string edtForumYear_Internalname ;
      private string edtForumYear_Jsonclick ;
      private string lblTextblockforummes_Internalname ;
      private string lblTextblockforummes_Jsonclick ;
      private string edtForumMes_Internalname ;
      private string A344ForumMes ;
      private string edtForumMes_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      /// <summary>
      /// Mode string for the page, kept with the event-parsing fields that follow.
      /// </summary>
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z345ForumMarcaName ;
      private string sMode25 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Z344ForumMes ;
      private string ZZ346ForumPais ;
      private string ZZ316ForumCHASIS ;
      private string ZZ324Forumcarga ;
      private string ZZ314ForumCodColor ;
      private string ZZ312ForumCodigoModelo ;
      private string ZZ315ForumColor ;
      private string ZZ322ForumCombustible ;
      private string ZZ309ForumDealer ;
      private string ZZ321ForumFORUM ;
      private string ZZ305ForumMarca ;
      private string ZZ313ForumModelo ;
      private string ZZ317ForumMotor ;
      private string ZZ323Forumpeso ;
      private string ZZ345ForumMarcaName ;
      private string ZZ344ForumMes ;
      /// <summary>
      /// FechaFactura is the only DateTime attribute and follows the same A, Z and ZZ pattern.
      /// </summary>
      private DateTime Z311ForumFechaFactura ;
      private DateTime A311ForumFechaFactura ;
      private DateTime ZZ311ForumFechaFactura ;
      /// <summary>
      /// Cleared at the start of INITTRN.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set to false by INITTRN on each request.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// The only n-prefixed flag; it is paired with A345ForumMarcaName, and the MarcaName arrays
      /// below carry the same bool companion.
      /// </summary>
      private bool n345ForumMarcaName ;
      private bool Gx_longc ;
      /// <summary>
      /// The three named data stores, looked up in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One typed array per Forum attribute for the T000G5 group, including ForumMarcaName and its
      /// bool companion.
      /// </summary>
      private string[] T000G5_A316ForumCHASIS ;
      private string[] T000G5_A324Forumcarga ;
      private string[] T000G5_A314ForumCodColor ;
      private int[] T000G5_A307ForumCodDealer ;
      private string[] T000G5_A312ForumCodigoModelo ;
      private string[] T000G5_A315ForumColor ;
      private string[] T000G5_A322ForumCombustible ;
      private int[] T000G5_A306ForumComision ;
      private long[] T000G5_A320ForumConIVA ;
      private string[] T000G5_A309ForumDealer ;
      private long[] T000G5_A310ForumFactura ;
      private DateTime[] T000G5_A311ForumFechaFactura ;
      private string[] T000G5_A321ForumFORUM ;
      private string[] T000G5_A345ForumMarcaName ;
      private bool[] T000G5_n345ForumMarcaName ;
      private short[] T000G5_A318ForumMJGI ;
      private string[] T000G5_A313ForumModelo ;
      private string[] T000G5_A317ForumMotor ;
      private string[] T000G5_A323Forumpeso ;
      private long[] T000G5_A308ForumRutDealer ;
      private long[] T000G5_A319ForumValorAproximado ;
      private string[] T000G5_A346ForumPais ;
      private string[] T000G5_A305ForumMarca ;
      /// <summary>
      /// The T000G4, T000G6 and T000G13 groups hold only ForumMarcaName and its bool flag.
      /// </summary>
      private string[] T000G4_A345ForumMarcaName ;
      private bool[] T000G4_n345ForumMarcaName ;
      private string[] T000G6_A345ForumMarcaName ;
      private bool[] T000G6_n345ForumMarcaName ;
      /// <summary>
      /// The T000G7, T000G8, T000G9 and T000G14 groups hold only ForumPais and ForumCHASIS.
      /// </summary>
      private string[] T000G7_A346ForumPais ;
      private string[] T000G7_A316ForumCHASIS ;
      /// <summary>
      /// The T000G3 and T000G2 groups have the same columns as T000G5 without ForumMarcaName and
      /// its flag.
      /// </summary>
      private string[] T000G3_A316ForumCHASIS ;
      private string[] T000G3_A324Forumcarga ;
      private string[] T000G3_A314ForumCodColor ;
      private int[] T000G3_A307ForumCodDealer ;
      private string[] T000G3_A312ForumCodigoModelo ;
      private string[] T000G3_A315ForumColor ;
      private string[] T000G3_A322ForumCombustible ;
      private int[] T000G3_A306ForumComision ;
      private long[] T000G3_A320ForumConIVA ;
      private string[] T000G3_A309ForumDealer ;
      private long[] T000G3_A310ForumFactura ;
      private DateTime[] T000G3_A311ForumFechaFactura ;
      private string[] T000G3_A321ForumFORUM ;
      private short[] T000G3_A318ForumMJGI ;
      private string[] T000G3_A313ForumModelo ;
      private string[] T000G3_A317ForumMotor ;
      private string[] T000G3_A323Forumpeso ;
      private long[] T000G3_A308ForumRutDealer ;
      private long[] T000G3_A319ForumValorAproximado ;
      private string[] T000G3_A346ForumPais ;
      private string[] T000G3_A305ForumMarca ;
      private string[] T000G8_A346ForumPais ;
      private string[] T000G8_A316ForumCHASIS ;
      private string[] T000G9_A346ForumPais ;
      private string[] T000G9_A316ForumCHASIS ;
      private string[] T000G2_A316ForumCHASIS ;
      private string[] T000G2_A324Forumcarga ;
      private string[] T000G2_A314ForumCodColor ;
      private int[] T000G2_A307ForumCodDealer ;
      private string[] T000G2_A312ForumCodigoModelo ;
      private string[] T000G2_A315ForumColor ;
      private string[] T000G2_A322ForumCombustible ;
      private int[] T000G2_A306ForumComision ;
      private long[] T000G2_A320ForumConIVA ;
      private string[] T000G2_A309ForumDealer ;
      private long[] T000G2_A310ForumFactura ;
      private DateTime[] T000G2_A311ForumFechaFactura ;
      private string[] T000G2_A321ForumFORUM ;
      private short[] T000G2_A318ForumMJGI ;
      private string[] T000G2_A313ForumModelo ;
      private string[] T000G2_A317ForumMotor ;
      private string[] T000G2_A323Forumpeso ;
      private long[] T000G2_A308ForumRutDealer ;
      private long[] T000G2_A319ForumValorAproximado ;
      private string[] T000G2_A346ForumPais ;
      private string[] T000G2_A305ForumMarca ;
      private string[] T000G13_A345ForumMarcaName ;
      private bool[] T000G13_n345ForumMarcaName ;
      private string[] T000G14_A346ForumPais ;
      private string[] T000G14_A316ForumCHASIS ;
      /// <summary>
      /// Page form whose Meta collection INITTRN fills with the description and, when exposed, the
      /// generator entry.
      /// </summary>
      private GXWebForm Form ;
   }

}
