/*
 * Serves a web data-entry page for one record whose key is made of six string attributes (country,
 * part number, owner, make, model group, model code) plus seven nullable detail values. Each
 * request goes through webExecute. It initializes once, then INITTRN reads and decrypts the first
 * URL parameter and routes the request to a dynamic call, one of two Ajax load actions, an event
 * post or a normal page load. Any validation failure sets GxWebError, which stops the master page
 * from being built and rendered. Current attribute values, parallel Z/ZZ copies, null flags and
 * per-statement result arrays are held as instance fields shared across these steps.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Security;
using System.Web;
using GeneXus.Services;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class erpaccesoriosmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: creates its own context, loads the data stores into it and marks
      /// the page as the main request with IsMain set to true.
      /// </summary>
      public erpaccesoriosmodelos( )
      {
         context = new GxContext( ) ;
         // Must run before the GetDataStore lookups below, which read the three named stores from
         // this context.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Constructor for use inside another object: it reuses the caller's context and sets IsMain
      /// to false. It does not load data stores or set the theme, so the caller's context must
      /// already have its stores loaded.
      /// </summary>
      public erpaccesoriosmodelos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point; it delegates to executePrivate, which clears isStatic before running
      /// the normal web pipeline.
      /// </summary>
      public void execute( )
      {
         this.executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Steps run in a fixed order: one-time setup while initialized is 0, then INITENV, then
      /// INITTRN. INITTRN may set GxWebError or switch to Ajax call mode. Only when neither
      /// happened is the master page created and executed around this page.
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
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through the class loader. It gets a new context
            // that shares this request's handle, data stores and HttpContext, and setDataArea
            // attaches this page so the master renders it as its content.
            MasterPageObj = (GXMasterPage)(GeneXus.Metadata.ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )}));
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an Ajax request with no error is answered here, either
            // with the JSON response or with a redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the accumulated JSON response becomes the body.
               // Otherwise output is disabled for Ajax, headers are written, the client is
               // redirected to context.wjLoc and queued Ajax commands are dispatched.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( ));
               }
               else
               {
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
         // Runs on every path, including the error and Ajax-call paths above, so cleanup is never
         // skipped.
         cleanup();
      }

      protected void INITENV( )
      {
      }

      /// <summary>
      /// Routes on the decrypted first parameter. For example, "gxajaxExecAct_gxLoad_4" reads
      /// tbCountry, tbFabrikat, tbModGrup and teModCode by name, echoes each through AssignAttri,
      /// validates the call and passes the four values to gxLoad_4. The raw parameter is kept in
      /// gxfirstwebparm_bkp before decryption.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Dynamic call: once in Ajax call mode, webExecute skips the master page, so the response
         // comes only from dyncall. An invalid call sets GxWebError to 1 and dyncall is not
         // reached.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               dyncall( GetNextPar( )) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
         {
            // These three named parameters are the arguments to gxLoad_3. Each is written to its
            // A-field and echoed through AssignAttri before validation runs.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A461ZubPartNumber = GetPar( "ZubPartNumber");
            AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
            A462ZubOwner = GetPar( "ZubOwner");
            AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
            // Ajax call mode is set before validation, so even when validation fails, webExecute
            // does not render the full page.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_3( A179tbCountry, A461ZubPartNumber, A462ZubOwner) ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
         {
            // Same pattern as gxLoad_3, but with four parameters in this order: country, make,
            // model group and model code.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = GetPar( "tbFabrikat");
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A139tbModGrup = GetPar( "tbModGrup");
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A459teModCode = GetPar( "teModCode");
            AssignAttri("", false, "A459teModCode", A459teModCode);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
            }
            else
            {
               gxLoad_4( A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode) ;
            }
         }
         else
         {
            // Every other request is an event post or a normal page load. "gxajaxEvt" also
            // switches to Ajax event mode, while "gxfullajaxEvt" does not. Both consume the next
            // parameter as the new first parameter.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  // Returning early here skips the cookie, form and focus setup below; GxWebError
                  // is already 1, so webExecute will not render.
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
               // A normal page load is validated with false instead of true. This is the only
               // branch that does so.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the parameter as it arrived, so later processing sees that value and not
               // the output of DecryptAjaxCall.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // If the session cookie is missing or blank, a new one is set holding the encryption
            // key encrypted with the server key. GXKey is then taken by decrypting the cookie
            // value with that same server key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Page meta items are added only to full, non-SPA responses; the generator item also
            // depends on ExposeMetadata.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Erp Accesorios Modelos", 0) ;
            }
            // Clears the redirect target and the user-return and handled flags at the start of
            // each request.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // Initial focus goes to the country field only on full page loads, not on Ajax
            // requests.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edttbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("MACOCSS");
            // When local storage is not supported, the current URL is pushed through the context.
            if ( ! ( context.IsLocalStorageSupported( ) ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Ajax requests get their output disabled before drawing. If no redirect is pending, button
      /// state, enablement and caption are settled before DrawControls, so the controls are drawn
      /// with their final state.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context))
         {
            disable_std_buttons( ) ;
            enableDisable();
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Nonzero means the request failed in INITTRN, and webExecute then skips the master page and
      /// rendering; this file only ever sets it to 1.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While this is 0, webExecute calls createObjects and initialize before anything else.
      /// </summary>
      private short initialized ;
      private short Gx_BScreen ;
      private short GX_JID ;
      private short RcdFound39 ;
      private short nIsDirty_39 ;
      private short gxajaxcallmode ;
      private int trnEnded ;
      /// <summary>
      /// Visibility and enabled flags for toolbar images, their separators and buttons, one int per
      /// control property.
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
      /// Enabled flags for the thirteen edit fields, one per attribute shown on the form.
      /// </summary>
      private int edttbCountry_Enabled ;
      private int edtZubPartNumber_Enabled ;
      private int edtZubOwner_Enabled ;
      private int edttbFabrikat_Enabled ;
      private int edttbModGrup_Enabled ;
      private int edtteModCode_Enabled ;
      private int edtFzgFGNRV_Enabled ;
      private int edtFzgFGNRB_Enabled ;
      private int edtFzgTime_Enabled ;
      private int edtFzgPrice_Enabled ;
      private int edtFzgNoticeId_Enabled ;
      private int edtFzgInfoTextId_Enabled ;
      private int edtFzgFachBereichId_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int imgBtn_delete2_separator_Enabled ;
      private int bttBtn_delete_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Each attribute has an A field plus Z and ZZ copies of the same type: long for the time and
      /// id attributes, decimal for the price and string for the rest. A fields receive request
      /// values, for example A179tbCountry from the "tbCountry" parameter.
      /// </summary>
      private long Z487FzgTime ;
      private long Z489FzgNoticeId ;
      private long Z490FzgInfoTextId ;
      private long Z491FzgFachBereichId ;
      private long A487FzgTime ;
      private long A489FzgNoticeId ;
      private long A490FzgInfoTextId ;
      private long A491FzgFachBereichId ;
      private long ZZ487FzgTime ;
      private long ZZ489FzgNoticeId ;
      private long ZZ490FzgInfoTextId ;
      private long ZZ491FzgFachBereichId ;
      private decimal Z488FzgPrice ;
      private decimal A488FzgPrice ;
      private decimal ZZ488FzgPrice ;
      private string sPrefix ;
      private string Z461ZubPartNumber ;
      private string Z462ZubOwner ;
      private string Z179tbCountry ;
      private string Z140tbFabrikat ;
      private string Z139tbModGrup ;
      private string Z459teModCode ;
      private string Z485FzgFGNRV ;
      private string Z486FzgFGNRB ;
      private string scmdbuf ;
      /// <summary>
      /// First request parameter after DecryptAjaxCall. The backup holds the undecrypted value so a
      /// normal page load can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string A179tbCountry ;
      private string A461ZubPartNumber ;
      private string A462ZubOwner ;
      private string A140tbFabrikat ;
      private string A139tbModGrup ;
      private string A459teModCode ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// Internal control names; edttbCountry_Internalname is the field that receives initial focus
      /// on full page loads.
      /// </summary>
      private string edttbCountry_Internalname ;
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
      private string lblTextblockzubpartnumber_Internalname ;
      private string lblTextblockzubpartnumber_Jsonclick ;
      private string edtZubPartNumber_Internalname ;
      private string edtZubPartNumber_Jsonclick ;
      private string lblTextblockzubowner_Internalname ;
      private string lblTextblockzubowner_Jsonclick ;
      private string edtZubOwner_Internalname ;
      private string edtZubOwner_Jsonclick ;
      private string lblTextblocktbfabrikat_Internalname ;
      private string lblTextblocktbfabrikat_Jsonclick ;
      private string edttbFabrikat_Internalname ;
      private string edttbFabrikat_Jsonclick ;
      private string lblTextblocktbmodgrup_Internalname ;
      private string lblTextblocktbmodgrup_Jsonclick ;
      private string edttbModGrup_Internalname ;
      private string edttbModGrup_Jsonclick ;
      private string lblTextblocktemodcode_Internalname ;
      private string lblTextblocktemodcode_Jsonclick ;
      private string edtteModCode_Internalname ;
      private string edtteModCode_Jsonclick ;
      private string lblTextblockfzgfgnrv_Internalname ;
      private string lblTextblockfzgfgnrv_Jsonclick ;
      private string edtFzgFGNRV_Internalname ;
      private string A485FzgFGNRV ;
      private string edtFzgFGNRV_Jsonclick ;
      private string lblTextblockfzgfgnrb_Internalname ;
      private string lblTextblockfzgfgnrb_Jsonclick ;
      private string edtFzgFGNRB_Internalname ;
      private string A486FzgFGNRB ;
      private string edtFzgFGNRB_Jsonclick ;
      private string lblTextblockfzgtime_Internalname ;
      private string lblTextblockfzgtime_Jsonclick ;
      private string edtFzgTime_Internalname ;
      private string edtFzgTime_Jsonclick ;
      private string lblTextblockfzgprice_Internalname ;
      private string lblTextblockfzgprice_Jsonclick ;
      private string edtFzgPrice_Internalname ;
      private string edtFzgPrice_Jsonclick ;
      private string lblTextblockfzgnoticeid_Internalname ;
      private string lblTextblockfzgnoticeid_Jsonclick ;
      private string edtFzgNoticeId_Internalname ;
      private string edtFzgNoticeId_Jsonclick ;
      private string lblTextblockfzginfotextid_Internalname ;
      private string lblTextblockfzginfotextid_Jsonclick ;
      private string edtFzgInfoTextId_Internalname ;
      private string edtFzgInfoTextId_Jsonclick ;
      private string lblTextblockfzgfachbereichid_Internalname ;
      private string lblTextblockfzgfachbereichid_Jsonclick ;
      private string edtFzgFachBereichId_Internalname ;
      private string edtFzgFachBereichId_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode39 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string ZZ461ZubPartNumber ;
      private string ZZ462ZubOwner ;
      private string ZZ179tbCountry ;
      private string ZZ140tbFabrikat ;
      private string ZZ139tbModGrup ;
      private string ZZ459teModCode ;
      private string ZZ485FzgFGNRV ;
      private string ZZ486FzgFGNRB ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Null indicators for the seven nullable detail attributes (485 to 491). The six key strings
      /// have no such flag.
      /// </summary>
      private bool n485FzgFGNRV ;
      private bool n486FzgFGNRB ;
      private bool n487FzgTime ;
      private bool n488FzgPrice ;
      private bool n489FzgNoticeId ;
      private bool n490FzgInfoTextId ;
      private bool n491FzgFachBereichId ;
      private bool Gx_longc ;
      /// <summary>
      /// Handles obtained from the context by name in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for database statements. T000P6, T000P3 and T000P2 each return all thirteen
      /// attributes, with a bool array beside each nullable one giving its null state.
      /// </summary>
      private string[] T000P6_A485FzgFGNRV ;
      private bool[] T000P6_n485FzgFGNRV ;
      private string[] T000P6_A486FzgFGNRB ;
      private bool[] T000P6_n486FzgFGNRB ;
      private long[] T000P6_A487FzgTime ;
      private bool[] T000P6_n487FzgTime ;
      private decimal[] T000P6_A488FzgPrice ;
      private bool[] T000P6_n488FzgPrice ;
      private long[] T000P6_A489FzgNoticeId ;
      private bool[] T000P6_n489FzgNoticeId ;
      private long[] T000P6_A490FzgInfoTextId ;
      private bool[] T000P6_n490FzgInfoTextId ;
      private long[] T000P6_A491FzgFachBereichId ;
      private bool[] T000P6_n491FzgFachBereichId ;
      private string[] T000P6_A179tbCountry ;
      private string[] T000P6_A461ZubPartNumber ;
      private string[] T000P6_A462ZubOwner ;
      private string[] T000P6_A140tbFabrikat ;
      private string[] T000P6_A139tbModGrup ;
      private string[] T000P6_A459teModCode ;
      /// <summary>
      /// These statements return only the country column; T000P16 and T000P17 below follow the same
      /// shape.
      /// </summary>
      private string[] T000P4_A179tbCountry ;
      private string[] T000P5_A179tbCountry ;
      private string[] T000P7_A179tbCountry ;
      private string[] T000P8_A179tbCountry ;
      /// <summary>
      /// T000P9, T000P10, T000P11 and T000P15 return only the six key columns.
      /// </summary>
      private string[] T000P9_A461ZubPartNumber ;
      private string[] T000P9_A462ZubOwner ;
      private string[] T000P9_A179tbCountry ;
      private string[] T000P9_A140tbFabrikat ;
      private string[] T000P9_A139tbModGrup ;
      private string[] T000P9_A459teModCode ;
      private string[] T000P3_A485FzgFGNRV ;
      private bool[] T000P3_n485FzgFGNRV ;
      private string[] T000P3_A486FzgFGNRB ;
      private bool[] T000P3_n486FzgFGNRB ;
      private long[] T000P3_A487FzgTime ;
      private bool[] T000P3_n487FzgTime ;
      private decimal[] T000P3_A488FzgPrice ;
      private bool[] T000P3_n488FzgPrice ;
      private long[] T000P3_A489FzgNoticeId ;
      private bool[] T000P3_n489FzgNoticeId ;
      private long[] T000P3_A490FzgInfoTextId ;
      private bool[] T000P3_n490FzgInfoTextId ;
      private long[] T000P3_A491FzgFachBereichId ;
      private bool[] T000P3_n491FzgFachBereichId ;
      private string[] T000P3_A179tbCountry ;
      private string[] T000P3_A461ZubPartNumber ;
      private string[] T000P3_A462ZubOwner ;
      private string[] T000P3_A140tbFabrikat ;
      private string[] T000P3_A139tbModGrup ;
      private string[] T000P3_A459teModCode ;
      private string[] T000P10_A461ZubPartNumber ;
      private string[] T000P10_A462ZubOwner ;
      private string[] T000P10_A179tbCountry ;
      private string[] T000P10_A140tbFabrikat ;
      private string[] T000P10_A139tbModGrup ;
      private string[] T000P10_A459teModCode ;
      private string[] T000P11_A461ZubPartNumber ;
      private string[] T000P11_A462ZubOwner ;
      private string[] T000P11_A179tbCountry ;
      private string[] T000P11_A140tbFabrikat ;
      private string[] T000P11_A139tbModGrup ;
      private string[] T000P11_A459teModCode ;
      private string[] T000P2_A485FzgFGNRV ;
      private bool[] T000P2_n485FzgFGNRV ;
      private string[] T000P2_A486FzgFGNRB ;
      private bool[] T000P2_n486FzgFGNRB ;
      private long[] T000P2_A487FzgTime ;
      private bool[] T000P2_n487FzgTime ;
      private decimal[] T000P2_A488FzgPrice ;
      private bool[] T000P2_n488FzgPrice ;
      private long[] T000P2_A489FzgNoticeId ;
      private bool[] T000P2_n489FzgNoticeId ;
      private long[] T000P2_A490FzgInfoTextId ;
      private bool[] T000P2_n490FzgInfoTextId ;
      private long[] T000P2_A491FzgFachBereichId ;
      private bool[] T000P2_n491FzgFachBereichId ;
      private string[] T000P2_A179tbCountry ;
      private string[] T000P2_A461ZubPartNumber ;
      private string[] T000P2_A462ZubOwner ;
      private string[] T000P2_A140tbFabrikat ;
      private string[] T000P2_A139tbModGrup ;
      private string[] T000P2_A459teModCode ;
      private string[] T000P15_A461ZubPartNumber ;
      private string[] T000P15_A462ZubOwner ;
      private string[] T000P15_A179tbCountry ;
      private string[] T000P15_A140tbFabrikat ;
      private string[] T000P15_A139tbModGrup ;
      private string[] T000P15_A459teModCode ;
      private string[] T000P16_A179tbCountry ;
      private string[] T000P17_A179tbCountry ;
      /// <summary>
      /// Web form whose Meta collection receives the description item, and on exposed-metadata
      /// requests the generator item, in INITTRN.
      /// </summary>
      private GXWebForm Form ;
   }

}
