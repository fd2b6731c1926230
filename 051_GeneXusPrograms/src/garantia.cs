/*
 * Serves one web page for "Garantia" records and renders it inside the "masterhome" master page.
 * webExecute drives each request: it initializes once, then INITTRN reads the first request
 * parameter to choose between a dynamic call, a gxLoad_7 load, an ajax event or a normal page.
 * INITTRN also sets up the GX_SESSION_ID cookie and page metadata. Unless an error was flagged or
 * an ajax call was already answered, the master page runs with this object as its data area, and
 * ajax requests end with a JSON reply or a redirect. The fields hold the state these methods
 * share: A-prefixed current values with Z- and ZZ-prefixed sets of the same attributes,
 * per-control flags and names, and T000J arrays typed per column.
 */
using System;
using System.Data.SqlTypes;
using System.Security;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
namespace GeneXus.Programs {
   public partial class garantia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores before the three
      /// GetDataStore lookups below so they can find them, marks the object as main and applies the
      /// MACOCSS theme.
      /// </summary>
      public garantia( )
      {
         context = new GeneXus.Application.GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and its already loaded data stores, and
      /// marks the object as not main; the theme is applied later by INITTRN.
      /// </summary>
      public garantia( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; runs the page through executePrivate, which clears isStatic before
      /// calling webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Handles a whole request in a fixed order: one-time setup, environment check, parameter
      /// dispatch in INITTRN, master page rendering, then cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is still zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         // INITTRN can set GxWebError to 1 or switch to ajax call mode, and the check below
         // depends on both, so it must run first.
         INITTRN();
         // Dyncall and gxLoad_7 requests put the page in ajax call mode and have already produced
         // their answer inside INITTRN, so the master page is skipped for them as well as on
         // error.
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext that shares this context's handle, data stores
            // and HttpContext, so both work on the same request and connections.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)} );
            // Registers this page as the master page's data area, so the master page's webExecute
            // renders this page's content inside its layout.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For ajax requests the rendered HTML is not the answer: output is turned back on and
            // either the JSON response is written or a redirect is carried out.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the body is the JSON built by the context during the
               // request.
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
                  // On a redirect, headers are written, the client is sent to context.wjLoc, and
                  // any queued ajax commands are dispatched.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached on every path, including when GxWebError is set, so cleanup always runs once
         // per webExecute call.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Emits the form: ajax requests get no direct output, and when gx_redirect reports a
      /// redirect nothing is drawn. Otherwise button state, enabling and caption are set before the
      /// controls are drawn, so the drawn markup reflects them.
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
            /* Form Draw */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter and sets up per-request state. Every branch that fails
      /// IsValidAjaxCall sets GxWebError to 1 and returns at once, which later stops webExecute
      /// before the master page.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw parameter is kept in gxfirstwebparm_bkp because the next line replaces it with
         // its decrypted form; the final else branch restores the raw value.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Dynamic call: switches to ajax call mode, validates with true, passes the next
         // parameter to dyncall and ends setup without the cookie, focus or metadata steps below.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            A355GarantiaPais = GetPar( "GarantiaPais");
            AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
            A325GarantiaMarca = GetPar( "GarantiaMarca");
            AssignAttri("", false, "A325GarantiaMarca", A325GarantiaMarca);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_7 (A355GarantiaPais, A325GarantiaMarca) ;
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
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // When the GX_SESSION_ID cookie is missing or only blanks, a new one is set to the
         // encryption key encrypted with the server key; the secure flag comes from
         // context.GetHttpSecure.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is obtained by decrypting the cookie with the same server key used to build it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta tags are added only on full page loads, not on SPA requests; the generator tag is
         // added only when the context allows metadata exposure.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Garantia", 0) ;
         }
         // Clears the redirect target and the return and handled flags so state from an earlier
         // request does not trigger a redirect in webExecute.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a normal page load, focus starts on the GarantiaPais input, and the client is told
         // through AssignAttri.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtGarantiaPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // Applies the theme here as well because the embedded constructor does not set it.
         context.SetDefaultTheme("MACOCSS");
         // The current URL is pushed only when the context reports no local storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Zero means no error; set to 1 by failed validation in INITTRN and checked by INITENV and
      /// webExecute before any further work.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Zero until setup has run; webExecute calls createObjects and initialize only while it is
      /// zero.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// The year is held as a short, unlike the other numeric attributes, which are long.
      /// </summary>
      private short A356GarantiaYear ;
      private short Gx_BScreen ;
      private short GX_JID ;
      private short RcdFound28 ;
      private short nIsDirty_28 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Z- and ZZ-prefixed fields repeat the A-prefixed attributes with the same numbers and
      /// types, giving two extra sets of values per attribute.
      /// </summary>
      private short Z356GarantiaYear ;
      private short ZZ356GarantiaYear ;
      private int trnEnded ;
      /// <summary>
      /// Visibility and enabled flags for the toolbar image buttons and their separators, held as
      /// ints.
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
      /// One enabled flag per input field, held as an int.
      /// </summary>
      private int edtGarantiaPais_Enabled ;
      private int edtGarantiaCHASIS_Enabled ;
      private int edtGarantiaAaK_Enabled ;
      private int edtGarantiaCodColor_Enabled ;
      private int edtGarantiaCodDealer_Enabled ;
      private int edtGarantiaCodigoModelo_Enabled ;
      private int edtGarantiaColor_Enabled ;
      private int edtGarantiaComision_Enabled ;
      private int edtGarantiaDealer_Enabled ;
      private int edtGarantiaFactura_Enabled ;
      private int edtGarantiaFechaFactura_Enabled ;
      private int edtGarantiaHomologado_Enabled ;
      private int edtGarantiaMarca_Enabled ;
      private int edtGarantiaMJGI_Enabled ;
      private int edtGarantiaModelo_Enabled ;
      private int edtGarantiaMotor_Enabled ;
      private int edtGarantiaRutDealer_Enabled ;
      private int edtGarantiaValorAproximado_Enabled ;
      private int edtGarantiaValorFacturado_Enabled ;
      private int edtGarantiaYear_Enabled ;
      private int edtGarantiaMes_Enabled ;
      private int edtGarantiaMarcaName_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int bttBtn_delete_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The four long attributes, Homologado, RutDealer, ValorAproximado and ValorFacturado, each
      /// appear in A, Z and ZZ sets.
      /// </summary>
      private long Z341GarantiaHomologado ;
      private long Z328GarantiaRutDealer ;
      private long Z339GarantiaValorAproximado ;
      private long Z340GarantiaValorFacturado ;
      private long A341GarantiaHomologado ;
      private long A328GarantiaRutDealer ;
      private long A339GarantiaValorAproximado ;
      private long A340GarantiaValorFacturado ;
      private long ZZ341GarantiaHomologado ;
      private long ZZ328GarantiaRutDealer ;
      private long ZZ339GarantiaValorAproximado ;
      private long ZZ340GarantiaValorFacturado ;
      private string sPrefix ;
      private string Z355GarantiaPais ;
      private string Z336GarantiaCHASIS ;
      private string Z334GarantiaCodColor ;
      private string Z327GarantiaCodDealer ;
      private string Z332GarantiaCodigoModelo ;
      private string Z335GarantiaColor ;
      private string Z326GarantiaComision ;
      private string Z329GarantiaDealer ;
      private string Z330GarantiaFactura ;
      private string Z338GarantiaMJGI ;
      private string Z333GarantiaModelo ;
      private string Z337GarantiaMotor ;
      private string Z325GarantiaMarca ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the current request parameter; INITTRN decrypts it, compares it with the dispatch
      /// keywords and may advance it.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Undecrypted copy of the first parameter, restored for plain page requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Together with A325GarantiaMarca, filled from the request in the gxLoad_7 branch and passed
      /// to gxLoad_7.
      /// </summary>
      private string A355GarantiaPais ;
      private string A325GarantiaMarca ;
      /// <summary>
      /// Value decrypted from the GX_SESSION_ID cookie with the server key.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Internal name of the control that gets focus; set to the GarantiaPais input on non-ajax
      /// requests.
      /// </summary>
      private string GX_FocusControl ;
      private string edtGarantiaPais_Internalname ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSectiontoolbar_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      /// <summary>
      /// Each toolbar button, label and input has an Internalname used to address it and a
      /// Jsonclick string, kept in pairs.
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
      private string lblTextblockgarantiapais_Internalname ;
      private string lblTextblockgarantiapais_Jsonclick ;
      private string edtGarantiaPais_Jsonclick ;
      private string lblTextblockgarantiachasis_Internalname ;
      private string lblTextblockgarantiachasis_Jsonclick ;
      private string edtGarantiaCHASIS_Internalname ;
      private string A336GarantiaCHASIS ;
      private string edtGarantiaCHASIS_Jsonclick ;
      private string lblTextblockgarantiaaak_Internalname ;
      private string lblTextblockgarantiaaak_Jsonclick ;
      private string edtGarantiaAaK_Internalname ;
      private string edtGarantiaAaK_Jsonclick ;
      private string lblTextblockgarantiacodcolor_Internalname ;
      private string lblTextblockgarantiacodcolor_Jsonclick ;
      private string edtGarantiaCodColor_Internalname ;
      private string A334GarantiaCodColor ;
      private string edtGarantiaCodColor_Jsonclick ;
      private string lblTextblockgarantiacoddealer_Internalname ;
      private string lblTextblockgarantiacoddealer_Jsonclick ;
      private string edtGarantiaCodDealer_Internalname ;
      private string A327GarantiaCodDealer ;
      private string edtGarantiaCodDealer_Jsonclick ;
      private string lblTextblockgarantiacodigomodelo_Internalname ;
      private string lblTextblockgarantiacodigomodelo_Jsonclick ;
      private string edtGarantiaCodigoModelo_Internalname ;
      private string A332GarantiaCodigoModelo ;
      private string edtGarantiaCodigoModelo_Jsonclick ;
      private string lblTextblockgarantiacolor_Internalname ;
      private string lblTextblockgarantiacolor_Jsonclick ;
      private string edtGarantiaColor_Internalname ;
      private string A335GarantiaColor ;
      private string edtGarantiaColor_Jsonclick ;
      private string lblTextblockgarantiacomision_Internalname ;
      private string lblTextblockgarantiacomision_Jsonclick ;
      private string edtGarantiaComision_Internalname ;
      private string A326GarantiaComision ;
      private string edtGarantiaComision_Jsonclick ;
      private string lblTextblockgarantiadealer_Internalname ;
      private string lblTextblockgarantiadealer_Jsonclick ;
      private string edtGarantiaDealer_Internalname ;
      private string A329GarantiaDealer ;
      private string edtGarantiaDealer_Jsonclick ;
      private string lblTextblockgarantiafactura_Internalname ;
      private string lblTextblockgarantiafactura_Jsonclick ;
      private string edtGarantiaFactura_Internalname ;
      private string A330GarantiaFactura ;
      private string edtGarantiaFactura_Jsonclick ;
      private string lblTextblockgarantiafechafactura_Internalname ;
      private string lblTextblockgarantiafechafactura_Jsonclick ;
      private string edtGarantiaFechaFactura_Internalname ;
      private string edtGarantiaFechaFactura_Jsonclick ;
      private string lblTextblockgarantiahomologado_Internalname ;
      private string lblTextblockgarantiahomologado_Jsonclick ;
      private string edtGarantiaHomologado_Internalname ;
      private string edtGarantiaHomologado_Jsonclick ;
      private string lblTextblockgarantiamarca_Internalname ;
      private string lblTextblockgarantiamarca_Jsonclick ;
      private string edtGarantiaMarca_Internalname ;
      private string edtGarantiaMarca_Jsonclick ;
      private string lblTextblockgarantiamjgi_Internalname ;
      private string lblTextblockgarantiamjgi_Jsonclick ;
      private string edtGarantiaMJGI_Internalname ;
      private string A338GarantiaMJGI ;
      private string edtGarantiaMJGI_Jsonclick ;
      private string lblTextblockgarantiamodelo_Internalname ;
      private string lblTextblockgarantiamodelo_Jsonclick ;
      private string edtGarantiaModelo_Internalname ;
      private string A333GarantiaModelo ;
      private string edtGarantiaModelo_Jsonclick ;
      private string lblTextblockgarantiamotor_Internalname ;
      private string lblTextblockgarantiamotor_Jsonclick ;
      private string edtGarantiaMotor_Internalname ;
      private string A337GarantiaMotor ;
      private string edtGarantiaMotor_Jsonclick ;
      private string lblTextblockgarantiarutdealer_Internalname ;
      private string lblTextblockgarantiarutdealer_Jsonclick ;
      private string edtGarantiaRutDealer_Internalname ;
      private string edtGarantiaRutDealer_Jsonclick ;
      private string lblTextblockgarantiavaloraproximado_Internalname ;
      private string lblTextblockgarantiavaloraproximado_Jsonclick ;
      private string edtGarantiaValorAproximado_Internalname ;
      private string edtGarantiaValorAproximado_Jsonclick ;
      private string lblTextblockgarantiavalorfacturado_Internalname ;
      private string lblTextblockgarantiavalorfacturado_Jsonclick ;
      private string edtGarantiaValorFacturado_Internalname ;
      private string edtGarantiaValorFacturado_Jsonclick ;
      private string lblTextblockgarantiayear_Internalname ;
      private string lblTextblockgarantiayear_Jsonclick ;
      private string edtGarantiaYear_Internalname ;
      private string edtGarantiaYear_Jsonclick ;
      private string lblTextblockgarantiames_Internalname ;
      private string lblTextblockgarantiames_Jsonclick ;
      private string edtGarantiaMes_Internalname ;
      /// <summary>
      /// Unlike the year, the month attribute is held as a string.
      /// </summary>
      private string A357GarantiaMes ;
      private string edtGarantiaMes_Jsonclick ;
      private string lblTextblockgarantiamarcaname_Internalname ;
      private string lblTextblockgarantiamarcaname_Jsonclick ;
      private string edtGarantiaMarcaName_Internalname ;
      private string A358GarantiaMarcaName ;
      private string edtGarantiaMarcaName_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      /// <summary>
      /// Mode string kept alongside the form's other attributes.
      /// </summary>
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z358GarantiaMarcaName ;
      private string sMode28 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Z357GarantiaMes ;
      private string ZZ355GarantiaPais ;
      private string ZZ336GarantiaCHASIS ;
      private string ZZ334GarantiaCodColor ;
      private string ZZ327GarantiaCodDealer ;
      private string ZZ332GarantiaCodigoModelo ;
      private string ZZ335GarantiaColor ;
      private string ZZ326GarantiaComision ;
      private string ZZ329GarantiaDealer ;
      private string ZZ330GarantiaFactura ;
      private string ZZ325GarantiaMarca ;
      private string ZZ338GarantiaMJGI ;
      private string ZZ333GarantiaModelo ;
      private string ZZ337GarantiaMotor ;
      private string ZZ358GarantiaMarcaName ;
      private string ZZ357GarantiaMes ;
      /// <summary>
      /// The two date attributes, AaK and FechaFactura, each with A, Z and ZZ copies.
      /// </summary>
      private DateTime Z342GarantiaAaK ;
      private DateTime Z331GarantiaFechaFactura ;
      private DateTime A342GarantiaAaK ;
      private DateTime A331GarantiaFechaFactura ;
      private DateTime ZZ342GarantiaAaK ;
      private DateTime ZZ331GarantiaFechaFactura ;
      /// <summary>
      /// Cleared in INITTRN at the start of each request.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Read from isJsOutputEnabled twice in INITTRN: once right after the parameter is decrypted
      /// and again after the cookie setup.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Bool companion of A358GarantiaMarcaName; the T000J arrays that carry MarcaName carry a
      /// matching bool array.
      /// </summary>
      private bool n358GarantiaMarcaName ;
      private bool Gx_longc ;
      /// <summary>
      /// The three data stores looked up by name in both constructors from the context's loaded
      /// stores.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-column arrays typed like the matching A fields: string, DateTime or long. The T000J5
      /// set holds every attribute plus MarcaName and its bool flag.
      /// </summary>
      private string[] T000J5_A336GarantiaCHASIS ;
      private DateTime[] T000J5_A342GarantiaAaK ;
      private string[] T000J5_A334GarantiaCodColor ;
      private string[] T000J5_A327GarantiaCodDealer ;
      private string[] T000J5_A332GarantiaCodigoModelo ;
      private string[] T000J5_A335GarantiaColor ;
      private string[] T000J5_A326GarantiaComision ;
      private string[] T000J5_A329GarantiaDealer ;
      private string[] T000J5_A330GarantiaFactura ;
      private DateTime[] T000J5_A331GarantiaFechaFactura ;
      private long[] T000J5_A341GarantiaHomologado ;
      private string[] T000J5_A338GarantiaMJGI ;
      private string[] T000J5_A333GarantiaModelo ;
      private string[] T000J5_A337GarantiaMotor ;
      private long[] T000J5_A328GarantiaRutDealer ;
      private long[] T000J5_A339GarantiaValorAproximado ;
      private long[] T000J5_A340GarantiaValorFacturado ;
      private string[] T000J5_A358GarantiaMarcaName ;
      private bool[] T000J5_n358GarantiaMarcaName ;
      private string[] T000J5_A355GarantiaPais ;
      private string[] T000J5_A325GarantiaMarca ;
      /// <summary>
      /// T000J4, T000J6 and T000J13 each hold only MarcaName and its bool flag.
      /// </summary>
      private string[] T000J4_A358GarantiaMarcaName ;
      private bool[] T000J4_n358GarantiaMarcaName ;
      private string[] T000J6_A358GarantiaMarcaName ;
      private bool[] T000J6_n358GarantiaMarcaName ;
      /// <summary>
      /// T000J7, T000J8, T000J9 and T000J14 each hold only three columns: Pais, CHASIS and AaK.
      /// </summary>
      private string[] T000J7_A355GarantiaPais ;
      private string[] T000J7_A336GarantiaCHASIS ;
      private DateTime[] T000J7_A342GarantiaAaK ;
      /// <summary>
      /// T000J3 and T000J2 hold the same columns as T000J5 except MarcaName and its flag.
      /// </summary>
      private string[] T000J3_A336GarantiaCHASIS ;
      private DateTime[] T000J3_A342GarantiaAaK ;
      private string[] T000J3_A334GarantiaCodColor ;
      private string[] T000J3_A327GarantiaCodDealer ;
      private string[] T000J3_A332GarantiaCodigoModelo ;
      private string[] T000J3_A335GarantiaColor ;
      private string[] T000J3_A326GarantiaComision ;
      private string[] T000J3_A329GarantiaDealer ;
      private string[] T000J3_A330GarantiaFactura ;
      private DateTime[] T000J3_A331GarantiaFechaFactura ;
      private long[] T000J3_A341GarantiaHomologado ;
      private string[] T000J3_A338GarantiaMJGI ;
      private string[] T000J3_A333GarantiaModelo ;
      private string[] T000J3_A337GarantiaMotor ;
      private long[] T000J3_A328GarantiaRutDealer ;
      private long[] T000J3_A339GarantiaValorAproximado ;
      private long[] T000J3_A340GarantiaValorFacturado ;
      private string[] T000J3_A355GarantiaPais ;
      private string[] T000J3_A325GarantiaMarca ;
      private string[] T000J8_A355GarantiaPais ;
      private string[] T000J8_A336GarantiaCHASIS ;
      private DateTime[] T000J8_A342GarantiaAaK ;
      private string[] T000J9_A355GarantiaPais ;
      private string[] T000J9_A336GarantiaCHASIS ;
      private DateTime[] T000J9_A342GarantiaAaK ;
      private string[] T000J2_A336GarantiaCHASIS ;
      private DateTime[] T000J2_A342GarantiaAaK ;
      private string[] T000J2_A334GarantiaCodColor ;
      private string[] T000J2_A327GarantiaCodDealer ;
      private string[] T000J2_A332GarantiaCodigoModelo ;
      private string[] T000J2_A335GarantiaColor ;
      private string[] T000J2_A326GarantiaComision ;
      private string[] T000J2_A329GarantiaDealer ;
      private string[] T000J2_A330GarantiaFactura ;
      private DateTime[] T000J2_A331GarantiaFechaFactura ;
      private long[] T000J2_A341GarantiaHomologado ;
      private string[] T000J2_A338GarantiaMJGI ;
      private string[] T000J2_A333GarantiaModelo ;
      private string[] T000J2_A337GarantiaMotor ;
      private long[] T000J2_A328GarantiaRutDealer ;
      private long[] T000J2_A339GarantiaValorAproximado ;
      private long[] T000J2_A340GarantiaValorFacturado ;
      private string[] T000J2_A355GarantiaPais ;
      private string[] T000J2_A325GarantiaMarca ;
      private string[] T000J13_A358GarantiaMarcaName ;
      private bool[] T000J13_n358GarantiaMarcaName ;
      private string[] T000J14_A355GarantiaPais ;
      private string[] T000J14_A336GarantiaCHASIS ;
      private DateTime[] T000J14_A342GarantiaAaK ;
      /// <summary>
      /// Page form; INITTRN adds its generator and description meta items on non-SPA requests.
      /// </summary>
      private GXWebForm Form ;
   }
}
