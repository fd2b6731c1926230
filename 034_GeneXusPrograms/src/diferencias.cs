/*
 * Serves one web page that shows and edits a record through fields for country, chassis, dealer,
 * colour, model, invoice, engine, brand, prices, month and year. `webExecute` drives each request:
 * it runs `createObjects` and `initialize` while `initialized` is zero, then `INITENV` and
 * `INITTRN`. `INITTRN` reads the first request parameter and picks a path: a dynamic call, a load
 * call keyed by country and brand, an event call, or a plain page. If `GxWebError` is still zero
 * and the request is not in ajax call mode, a master page object is loaded to host this page, and
 * ajax requests then get a JSON reply or a redirect. The A-prefixed fields hold the current
 * values, the Z- and ZZ-prefixed fields mirror them by name and type, and the `T000K` arrays are
 * buffers that carry the same columns.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class diferencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs first in `webExecute`, before `INITTRN`; its only statement tests `GxWebError`, so it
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
      /// Reads the first request parameter and sets the request mode that `webExecute` later
      /// checks. Any failed ajax check sets `GxWebError` to 1 and returns at once, which skips the
      /// cookie, meta and focus steps and makes `webExecute` skip the master page.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw parameter is kept in `gxfirstwebparm_bkp` before decryption because the
         // plain-page branch restores it, while the ajax branches replace it with the next
         // parameter.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // For "dyncall" the mode is set before validation, so `IsValidAjaxCall(true)` runs in
         // ajax call mode; the next parameter goes to `dyncall`, and the early return leaves ajax
         // call mode set, so `webExecute` renders nothing.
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
         // The load path copies "DiferenciasPais" and "DiferenciasMarca" into
         // `A359DiferenciasPais` and `A260DiferenciasMarca` and pushes them to the client before
         // validation runs, so a failed check still leaves both fields set. On success `gxLoad_7`
         // receives the pair, and the return skips all remaining setup.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            A359DiferenciasPais = GetPar( "DiferenciasPais");
            AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
            A260DiferenciasMarca = GetPar( "DiferenciasMarca");
            AssignAttri("", false, "A260DiferenciasMarca", A260DiferenciasMarca);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_7 ( A359DiferenciasPais, A260DiferenciasMarca) ;
            return  ;
         }
         // Only "gxajaxEvt" switches to event mode; "gxfullajaxEvt" validates without changing
         // mode. Both consume the next parameter as the new first parameter, and neither returns,
         // so the cookie and page setup below still run.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
            // Plain requests are validated with false instead of true. They keep the undecrypted
            // first parameter from the backup.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // A new session cookie is written only when the current one is missing or all whitespace.
         // Its value is the encryption key encrypted with the server key, with empty path and
         // domain, a `DateTime.MinValue` expiry and the secure flag taken from
         // `context.GetHttpSecure`.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // `GXKey` is read back from the cookie and decrypted with the same server key that
         // encrypted it, so the value stored by the branch above round-trips to the encryption
         // key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Recomputed after the cookie step, so the value used from here on reflects the context
         // at this point rather than at the top of the method.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta items are added only for non-SPA requests. The generator item is added only when
         // the context exposes metadata, while the description item is added every time this
         // branch runs.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Diferencias", 0) ;
         }
         // Clears the redirect target, user return flag and handled flag, so a redirect in
         // `webExecute` only happens when later code sets `wjLoc` again.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Only full-page requests move focus to the country field; ajax requests keep the focus
         // they have.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtDiferenciasPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // When the browser lacks local storage, the current URL is pushed on the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry point: creates its own context and loads its data stores before fetching
      /// the three stores by name, marks itself main, and sets the theme that `INITTRN` sets again
      /// per request.
      /// </summary>
      public diferencias( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Embedded entry point: reuses the caller's context and does not load data stores, so the
      /// three named stores must already be present in that context. `IsMain` is false and no theme
      /// is set here.
      /// </summary>
      public diferencias( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Clears `isStatic` before running the page, so every call through `execute` renders
      /// dynamically.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Empty here; `webExecute` calls it only on the pass where `initialized` is zero, just
      /// before `initialize`.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Each request passes through initialization, `INITENV`, `INITTRN`, optional master-page
      /// rendering and finally `cleanup`. `cleanup` is reached on every path, including errors and
      /// ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ( ! isAjaxCallMode( ) ) )
         {
            // The master page is created by name through `ClassLoader` with a new context that
            // shares this context's handle, data stores and HTTP context. `setDataArea(this,
            // false)` lets it host this page as its content.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only ajax requests that finished the master page without error reach this block,
            // which either writes the JSON response or performs the redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // `WillRedirect` chooses the output: the JSON response from the context, or headers
               // followed by a redirect to `wjLoc` and the queued ajax commands.
               if ( ! context.WillRedirect( ) )
               {
                  AddString(context.getJSONResponse( ));
               }
               else
               {
                  // Output is switched off before headers and redirect so that no page body is
                  // written alongside them.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Empty here, but it runs as the last step of `Draw`, after the controls are drawn.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// The order matters: the standard buttons are disabled and enabled states set before the
      /// caption and controls are drawn. The whole sequence is skipped when `gx_redirect` reports a
      /// redirect, and ajax requests have output disabled first.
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

      /// <summary>
      /// Request error flag: zero means continue, and the ajax checks in `INITTRN` set it to 1.
      /// `INITENV` and `webExecute` read it to stop further processing.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// Current year value; `Z362DiferenciasYear` and `ZZ362DiferenciasYear` share its short type.
      /// </summary>
      private short A362DiferenciasYear ;
      private short Gx_BScreen ;
      private short GX_JID ;
      private short RcdFound29 ;
      private short nIsDirty_29 ;
      /// <summary>
      /// Short counterpart to the ajax call mode that `INITTRN` sets through `setAjaxCallMode`.
      /// </summary>
      private short gxajaxcallmode ;
      private short Z362DiferenciasYear ;
      private short ZZ362DiferenciasYear ;
      /// <summary>
      /// This block holds int visibility and enabled settings for the toolbar images, their
      /// separators, the edit fields and the buttons, one per control.
      /// </summary>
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
      private int edtDiferenciasPais_Enabled ;
      private int edtDiferenciasCHASIS_Enabled ;
      private int edtDiferenciasCodDealer_Enabled ;
      private int edtDiferenciasRutDealer_Enabled ;
      private int edtDiferenciasDealer_Enabled ;
      private int edtDiferenciasComision_Enabled ;
      private int edtDiferenciasCodColor_Enabled ;
      private int edtDiferenciasColor_Enabled ;
      private int edtDiferenciasCodigoModelo_Enabled ;
      private int edtDiferenciasModelo_Enabled ;
      private int edtDiferenciasFactura_Enabled ;
      private int edtDiferenciasFechaFactura_Enabled ;
      private int edtDiferenciasYearVehiculo_Enabled ;
      private int edtDiferenciasMarca_Enabled ;
      private int edtDiferenciasMotor_Enabled ;
      private int edtDiferenciasPrecioMayor_Enabled ;
      private int edtDiferenciasPrecioMenor_Enabled ;
      private int edtDiferenciasPrecios_Enabled ;
      private int edtDiferenciasMarcaName_Enabled ;
      private int edtDiferenciasMes_Enabled ;
      private int edtDiferenciasYear_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int bttBtn_delete_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Price, dealer-RUT and price-total values are stored as long, and each A field has Z and ZZ
      /// twins of the same type.
      /// </summary>
      private long Z275DiferenciasPrecioMayor ;
      private long Z274DiferenciasPrecioMenor ;
      private long Z263DiferenciasRutDealer ;
      private long A263DiferenciasRutDealer ;
      private long A275DiferenciasPrecioMayor ;
      private long A274DiferenciasPrecioMenor ;
      private long A363DiferenciasPrecios ;
      private long Z363DiferenciasPrecios ;
      private long ZZ275DiferenciasPrecioMayor ;
      private long ZZ274DiferenciasPrecioMenor ;
      private long ZZ263DiferenciasRutDealer ;
      private long ZZ363DiferenciasPrecios ;
      /// <summary>
      /// The string block below mixes value fields (A, Z, ZZ prefixes), control internal names and
      /// their click handlers, and per-request working strings.
      /// </summary>
      private string sPrefix ;
      private string Z359DiferenciasPais ;
      private string Z271DiferenciasCHASIS ;
      private string Z262DiferenciasCodDealer ;
      private string Z264DiferenciasDealer ;
      private string Z261DiferenciasComision ;
      private string Z269DiferenciasCodColor ;
      private string Z270DiferenciasColor ;
      private string Z267DiferenciasCodigoModelo ;
      private string Z268DiferenciasModelo ;
      private string Z265DiferenciasFactura ;
      private string Z273DiferenciasYearVehiculo ;
      private string Z272DiferenciasMotor ;
      private string Z260DiferenciasMarca ;
      private string scmdbuf ;
      /// <summary>
      /// The first request parameter after `DecryptAjaxCall`, which `INITTRN` compares against the
      /// call-mode names; in the event branches it is replaced with the next parameter.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The raw first parameter before decryption, restored into `gxfirstwebparm` for plain page
      /// requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country and brand, filled from request parameters on the load path and passed together to
      /// `gxLoad_7`.
      /// </summary>
      private string A359DiferenciasPais ;
      private string A260DiferenciasMarca ;
      /// <summary>
      /// Decrypted session cookie value, set on every request that passes the ajax checks in
      /// `INITTRN`.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control to focus, set to `edtDiferenciasPais_Internalname` on non-ajax
      /// requests and sent to the client through `AssignAttri`.
      /// </summary>
      private string GX_FocusControl ;
      private string edtDiferenciasPais_Internalname ;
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
      private string lblTextblockdiferenciaspais_Internalname ;
      private string lblTextblockdiferenciaspais_Jsonclick ;
      private string edtDiferenciasPais_Jsonclick ;
      private string lblTextblockdiferenciaschasis_Internalname ;
      private string lblTextblockdiferenciaschasis_Jsonclick ;
      private string edtDiferenciasCHASIS_Internalname ;
      private string A271DiferenciasCHASIS ;
      private string edtDiferenciasCHASIS_Jsonclick ;
      private string lblTextblockdiferenciascoddealer_Internalname ;
      private string lblTextblockdiferenciascoddealer_Jsonclick ;
      private string edtDiferenciasCodDealer_Internalname ;
      private string A262DiferenciasCodDealer ;
      private string edtDiferenciasCodDealer_Jsonclick ;
      private string lblTextblockdiferenciasrutdealer_Internalname ;
      private string lblTextblockdiferenciasrutdealer_Jsonclick ;
      private string edtDiferenciasRutDealer_Internalname ;
      private string edtDiferenciasRutDealer_Jsonclick ;
      private string lblTextblockdiferenciasdealer_Internalname ;
      private string lblTextblockdiferenciasdealer_Jsonclick ;
      private string edtDiferenciasDealer_Internalname ;
      private string A264DiferenciasDealer ;
      private string edtDiferenciasDealer_Jsonclick ;
      private string lblTextblockdiferenciascomision_Internalname ;
      private string lblTextblockdiferenciascomision_Jsonclick ;
      private string edtDiferenciasComision_Internalname ;
      private string A261DiferenciasComision ;
      private string edtDiferenciasComision_Jsonclick ;
      private string lblTextblockdiferenciascodcolor_Internalname ;
      private string lblTextblockdiferenciascodcolor_Jsonclick ;
      private string edtDiferenciasCodColor_Internalname ;
      private string A269DiferenciasCodColor ;
      private string edtDiferenciasCodColor_Jsonclick ;
      private string lblTextblockdiferenciascolor_Internalname ;
      private string lblTextblockdiferenciascolor_Jsonclick ;
      private string edtDiferenciasColor_Internalname ;
      private string A270DiferenciasColor ;
      private string edtDiferenciasColor_Jsonclick ;
      private string lblTextblockdiferenciascodigomodelo_Internalname ;
      private string lblTextblockdiferenciascodigomodelo_Jsonclick ;
      private string edtDiferenciasCodigoModelo_Internalname ;
      private string A267DiferenciasCodigoModelo ;
      private string edtDiferenciasCodigoModelo_Jsonclick ;
      private string lblTextblockdiferenciasmodelo_Internalname ;
      private string lblTextblockdiferenciasmodelo_Jsonclick ;
      private string edtDiferenciasModelo_Internalname ;
      private string A268DiferenciasModelo ;
      private string edtDiferenciasModelo_Jsonclick ;
      private string lblTextblockdiferenciasfactura_Internalname ;
      private string lblTextblockdiferenciasfactura_Jsonclick ;
      private string edtDiferenciasFactura_Internalname ;
      private string A265DiferenciasFactura ;
      private string edtDiferenciasFactura_Jsonclick ;
      private string lblTextblockdiferenciasfechafactura_Internalname ;
      private string lblTextblockdiferenciasfechafactura_Jsonclick ;
      private string edtDiferenciasFechaFactura_Internalname ;
      private string edtDiferenciasFechaFactura_Jsonclick ;
      private string lblTextblockdiferenciasyearvehiculo_Internalname ;
      private string lblTextblockdiferenciasyearvehiculo_Jsonclick ;
      private string edtDiferenciasYearVehiculo_Internalname ;
      private string A273DiferenciasYearVehiculo ;
      private string edtDiferenciasYearVehiculo_Jsonclick ;
      private string lblTextblockdiferenciasmarca_Internalname ;
      private string lblTextblockdiferenciasmarca_Jsonclick ;
      private string edtDiferenciasMarca_Internalname ;
      private string edtDiferenciasMarca_Jsonclick ;
      private string lblTextblockdiferenciasmotor_Internalname ;
      private string lblTextblockdiferenciasmotor_Jsonclick ;
      private string edtDiferenciasMotor_Internalname ;
      private string A272DiferenciasMotor ;
      private string edtDiferenciasMotor_Jsonclick ;
      private string lblTextblockdiferenciaspreciomayor_Internalname ;
      private string lblTextblockdiferenciaspreciomayor_Jsonclick ;
      private string edtDiferenciasPrecioMayor_Internalname ;
      private string edtDiferenciasPrecioMayor_Jsonclick ;
      private string lblTextblockdiferenciaspreciomenor_Internalname ;
      private string lblTextblockdiferenciaspreciomenor_Jsonclick ;
      private string edtDiferenciasPrecioMenor_Internalname ;
      private string edtDiferenciasPrecioMenor_Jsonclick ;
      private string lblTextblockdiferenciasprecios_Internalname ;
      private string lblTextblockdiferenciasprecios_Jsonclick ;
      private string edtDiferenciasPrecios_Internalname ;
      private string edtDiferenciasPrecios_Jsonclick ;
      private string lblTextblockdiferenciasmarcaname_Internalname ;
      private string lblTextblockdiferenciasmarcaname_Jsonclick ;
      private string edtDiferenciasMarcaName_Internalname ;
      private string A360DiferenciasMarcaName ;
      private string edtDiferenciasMarcaName_Jsonclick ;
      private string lblTextblockdiferenciasmes_Internalname ;
      private string lblTextblockdiferenciasmes_Jsonclick ;
      private string edtDiferenciasMes_Internalname ;
      private string A361DiferenciasMes ;
      private string edtDiferenciasMes_Jsonclick ;
      private string lblTextblockdiferenciasyear_Internalname ;
      private string lblTextblockdiferenciasyear_Jsonclick ;
      private string edtDiferenciasYear_Internalname ;
      private string edtDiferenciasYear_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      /// <summary>
      /// Mode string for the screen; each request path through the shown methods leaves it
      /// unchanged.
      /// </summary>
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z360DiferenciasMarcaName ;
      private string sMode29 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Z361DiferenciasMes ;
      private string ZZ359DiferenciasPais ;
      private string ZZ271DiferenciasCHASIS ;
      private string ZZ262DiferenciasCodDealer ;
      private string ZZ264DiferenciasDealer ;
      private string ZZ261DiferenciasComision ;
      private string ZZ269DiferenciasCodColor ;
      private string ZZ270DiferenciasColor ;
      private string ZZ267DiferenciasCodigoModelo ;
      private string ZZ268DiferenciasModelo ;
      private string ZZ265DiferenciasFactura ;
      private string ZZ273DiferenciasYearVehiculo ;
      private string ZZ260DiferenciasMarca ;
      private string ZZ272DiferenciasMotor ;
      private string ZZ360DiferenciasMarcaName ;
      private string ZZ361DiferenciasMes ;
      /// <summary>
      /// Invoice date in its three forms (Z, A, ZZ), matching the `FechaFactura` buffers below.
      /// </summary>
      private DateTime Z266DiferenciasFechaFactura ;
      private DateTime A266DiferenciasFechaFactura ;
      private DateTime ZZ266DiferenciasFechaFactura ;
      /// <summary>
      /// Reset to false at the start of `INITTRN` on every request.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Bool companion to `A360DiferenciasMarcaName`; each buffer group that carries the brand
      /// name also carries a matching bool array.
      /// </summary>
      private bool n360DiferenciasMarcaName ;
      private bool Gx_longc ;
      /// <summary>
      /// The three data stores fetched by name, "Finanzas", "UserCore" and "Default", in both
      /// constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsFinanzas ;
      private GeneXus.Data.IGxDataStore dsUserCore ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffer arrays named after the fields they carry. `T000K5`, `T000K3` and `T000K2` hold the
      /// full column set, and only `T000K5` adds the brand name with its bool flag.
      /// </summary>
      private string[] T000K5_A271DiferenciasCHASIS ;
      private string[] T000K5_A262DiferenciasCodDealer ;
      private long[] T000K5_A275DiferenciasPrecioMayor ;
      private long[] T000K5_A274DiferenciasPrecioMenor ;
      private long[] T000K5_A263DiferenciasRutDealer ;
      private string[] T000K5_A264DiferenciasDealer ;
      private string[] T000K5_A261DiferenciasComision ;
      private string[] T000K5_A269DiferenciasCodColor ;
      private string[] T000K5_A270DiferenciasColor ;
      private string[] T000K5_A267DiferenciasCodigoModelo ;
      private string[] T000K5_A268DiferenciasModelo ;
      private string[] T000K5_A265DiferenciasFactura ;
      private DateTime[] T000K5_A266DiferenciasFechaFactura ;
      private string[] T000K5_A273DiferenciasYearVehiculo ;
      private string[] T000K5_A272DiferenciasMotor ;
      private string[] T000K5_A360DiferenciasMarcaName ;
      private bool[] T000K5_n360DiferenciasMarcaName ;
      private string[] T000K5_A359DiferenciasPais ;
      private string[] T000K5_A260DiferenciasMarca ;
      /// <summary>
      /// `T000K4`, `T000K6` and `T000K13` each carry only the brand name and its bool flag.
      /// </summary>
      private string[] T000K4_A360DiferenciasMarcaName ;
      private bool[] T000K4_n360DiferenciasMarcaName ;
      private string[] T000K6_A360DiferenciasMarcaName ;
      private bool[] T000K6_n360DiferenciasMarcaName ;
      /// <summary>
      /// `T000K7`, `T000K8`, `T000K9` and `T000K14` each carry the same five columns: country,
      /// chassis, dealer code and the two prices.
      /// </summary>
      private string[] T000K7_A359DiferenciasPais ;
      private string[] T000K7_A271DiferenciasCHASIS ;
      private string[] T000K7_A262DiferenciasCodDealer ;
      private long[] T000K7_A275DiferenciasPrecioMayor ;
      private long[] T000K7_A274DiferenciasPrecioMenor ;
      private string[] T000K3_A271DiferenciasCHASIS ;
      private string[] T000K3_A262DiferenciasCodDealer ;
      private long[] T000K3_A275DiferenciasPrecioMayor ;
      private long[] T000K3_A274DiferenciasPrecioMenor ;
      private long[] T000K3_A263DiferenciasRutDealer ;
      private string[] T000K3_A264DiferenciasDealer ;
      private string[] T000K3_A261DiferenciasComision ;
      private string[] T000K3_A269DiferenciasCodColor ;
      private string[] T000K3_A270DiferenciasColor ;
      private string[] T000K3_A267DiferenciasCodigoModelo ;
      private string[] T000K3_A268DiferenciasModelo ;
      private string[] T000K3_A265DiferenciasFactura ;
      private DateTime[] T000K3_A266DiferenciasFechaFactura ;
      private string[] T000K3_A273DiferenciasYearVehiculo ;
      private string[] T000K3_A272DiferenciasMotor ;
      private string[] T000K3_A359DiferenciasPais ;
      private string[] T000K3_A260DiferenciasMarca ;
      private string[] T000K8_A359DiferenciasPais ;
      private string[] T000K8_A271DiferenciasCHASIS ;
      private string[] T000K8_A262DiferenciasCodDealer ;
      private long[] T000K8_A275DiferenciasPrecioMayor ;
      private long[] T000K8_A274DiferenciasPrecioMenor ;
      private string[] T000K9_A359DiferenciasPais ;
      private string[] T000K9_A271DiferenciasCHASIS ;
      private string[] T000K9_A262DiferenciasCodDealer ;
      private long[] T000K9_A275DiferenciasPrecioMayor ;
      private long[] T000K9_A274DiferenciasPrecioMenor ;
      private string[] T000K2_A271DiferenciasCHASIS ;
      private string[] T000K2_A262DiferenciasCodDealer ;
      private long[] T000K2_A275DiferenciasPrecioMayor ;
      private long[] T000K2_A274DiferenciasPrecioMenor ;
      private long[] T000K2_A263DiferenciasRutDealer ;
      private string[] T000K2_A264DiferenciasDealer ;
      private string[] T000K2_A261DiferenciasComision ;
      private string[] T000K2_A269DiferenciasCodColor ;
      private string[] T000K2_A270DiferenciasColor ;
      private string[] T000K2_A267DiferenciasCodigoModelo ;
      private string[] T000K2_A268DiferenciasModelo ;
      private string[] T000K2_A265DiferenciasFactura ;
      private DateTime[] T000K2_A266DiferenciasFechaFactura ;
      private string[] T000K2_A273DiferenciasYearVehiculo ;
      private string[] T000K2_A272DiferenciasMotor ;
      private string[] T000K2_A359DiferenciasPais ;
      private string[] T000K2_A260DiferenciasMarca ;
      private string[] T000K13_A360DiferenciasMarcaName ;
      private bool[] T000K13_n360DiferenciasMarcaName ;
      private string[] T000K14_A359DiferenciasPais ;
      private string[] T000K14_A271DiferenciasCHASIS ;
      private string[] T000K14_A262DiferenciasCodDealer ;
      private long[] T000K14_A275DiferenciasPrecioMayor ;
      private long[] T000K14_A274DiferenciasPrecioMenor ;
      /// <summary>
      /// Page form whose meta collection `INITTRN` fills with the generator and description items
      /// on non-SPA requests.
      /// </summary>
      private GXWebForm Form ;
   }
}
