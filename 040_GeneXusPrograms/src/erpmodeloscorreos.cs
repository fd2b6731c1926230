/*
 * Serves one web request for a form over records keyed by tbCountry, tbFabrikat and CorreosCodigo,
 * with a tbFabrikat combo box and fields for names, mail addresses, copies and a subject.
 * webExecute builds the combo and initializes on first use, then INITENV and INITTRN read the
 * first request parameter. That parameter either routes an Ajax call (dynamic call, combo reload,
 * record load) and returns early, or is taken as the country, with fabrikat, code and mode read
 * after it. When GxWebError is still 0 and the request is not in Ajax call mode, the master page
 * renders with this object as its data area. execute lets another program run the same path with
 * four by-reference values and read them back afterwards.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Programs;
 using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpmodeloscorreos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Its only effect is an early return when GxWebError is set, so it stops nothing by itself:
      /// webExecute still calls INITTRN next, and each later step must check GxWebError on its own.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads and routes the request, then prepares per-request state: the session key, the meta
      /// tags, the focus control and the theme. Each Ajax branch either sets GxWebError to 1 and
      /// returns when validation fails, or handles the call and returns. In both cases the cookie,
      /// meta and focus setup below is skipped, and webExecute then does not render the page
      /// because it is in Ajax call mode or has an error.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is looked up under the name "tbCountry" and copied before
         // DecryptAjaxCall. The plain-request branch restores this copy, so a normal page
         // parameter reaches the country field as it was sent.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The decrypted first parameter picks the branch: "dyncall", a combo reload, a record
         // load, an event post or a full Ajax event. Any other value is treated as an ordinary
         // page request.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The dynamic call takes the next parameter as its argument and returns straight away,
            // so none of the setup after the branches runs for it.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TBFABRIKAT") == 0 )
         {
            // The country for the combo reload goes into AV9tbCountry, not A179tbCountry, so the
            // list of fabrikat values is rebuilt for that country without changing the record's
            // own key field.
            AV9tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLATBFABRIKAT079( AV9tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            // A record load needs both keys. The country is taken as sent, and the code comes from
            // the "CorreosCodigo" parameter as a number.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // NumberUtil.Val reads the text with "." as the decimal separator before the cast to
            // short; for example "12" becomes 12. LTrimStr then formats the value with length 4
            // and 0 decimals when it is sent back to the client.
            A203CorreosCodigo = (short)(NumberUtil.Val( GetPar( "CorreosCodigo"), "."));
            AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_7( A179tbCountry, A203CorreosCodigo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event posts switch to event mode and, once validated, re-read the first parameter.
            // They then fall through to the shared setup instead of returning.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full Ajax events are only validated here; unlike event posts, no mode is set in this
            // branch before the first parameter is re-read.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else
         {
            // An ordinary request is validated with false instead of true. The undecrypted first
            // parameter is then restored, because it is the country value and not an Ajax command.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a direct page request, with entryPointCalled false and no Ajax mode, takes its key
         // values from the URL; Ajax calls keep whatever the fields already hold.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            // The first parameter always becomes the country here, even when it is "viewer". In
            // that case fabrikat, code and mode are not read and keep their earlier values.
            A179tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A140tbFabrikat = GetPar( "tbFabrikat");
               AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
               // The code parameter is parsed the same way as in the record-load branch. It goes
               // into AV8CorreosCodigo, the value execute hands back to its caller, and not into
               // A203CorreosCodigo.
               AV8CorreosCodigo = (short)(NumberUtil.Val( GetPar( "CorreosCodigo"), "."));
               AssignAttri("", false, "AV8CorreosCodigo", StringUtil.LTrimStr( (decimal)(AV8CorreosCodigo), 4, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // A session cookie is created only when it is absent or blank. It holds the encryption
         // key encrypted with the server key, and the next step decrypts the cookie with that same
         // server key to get GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta tags are added only for requests that are not SPA requests. The generator tag is
         // added only when the context exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Modelos con Correos", 0) ;
         }
         // Clears the redirect target, the user-return flag and the handled flag from any earlier
         // use of the context, so stale values cannot trigger a redirect in webExecute.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Non-Ajax requests put the initial focus on the code field. Ajax requests leave the
         // client's focus as it is.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // Where local storage is not supported, the current URL is pushed onto the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Stand-alone construction: it creates its own context, loads the data stores into it, takes
      /// the three stores it needs and marks itself as main.
      /// </summary>
      public erpmodeloscorreos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Construction inside another program: it reuses the caller's context and takes the three
      /// stores from it without loading data stores again. It marks itself as not main, and unlike
      /// the parameterless constructor it sets no theme.
      /// </summary>
      public erpmodeloscorreos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = this.context.GetDataStore("Finanzas");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the four arguments into the key and mode fields, runs the full request path, then
      /// copies the fields back. This way the caller sees any change made during the request, for
      /// example a new value of Gx_mode.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_tbFabrikat ,
                           ref short aP2_CorreosCodigo ,
                           ref string aP3_Gx_mode )
      {
         this.A179tbCountry = aP0_tbCountry;
         this.A140tbFabrikat = aP1_tbFabrikat;
         this.AV8CorreosCodigo = aP2_CorreosCodigo;
         this.Gx_mode = aP3_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.A179tbCountry;
         aP1_tbFabrikat=this.A140tbFabrikat;
         aP2_CorreosCodigo=this.AV8CorreosCodigo;
         aP3_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         // Marks the object as not static before the shared web path runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo must exist before fix_multi_value_controls reads its item count. webExecute
         // guarantees this by calling createObjects before INITTRN and Draw.
         dyntbFabrikat = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0; the shown code never sets
         // that field.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // Rendering is skipped for Ajax call mode and whenever INITTRN flagged an error; in both
         // cases only cleanup follows.
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            /* Output master HTML */
            MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance( "masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // A new context is built for the master page from this context's handle, data stores
            // and HttpContext. The master page then drives rendering, with this object set as its
            // data area.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error is answered here rather
            // than as a full HTML page.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the context's JSON response is written. With one,
               // output is switched off for Ajax, headers are rendered, the redirect goes to
               // context.wjLoc, and queued Ajax commands are dispatched.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including errors and Ajax calls that returned early from INITTRN.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // With an empty combo, the fabrikat value is left as it is. Otherwise it is passed
         // through getValidValue and the result is pushed to the client.
         if ( dyntbFabrikat.ItemCount > 0 )
         {
            A140tbFabrikat = dyntbFabrikat.getValidValue(A140tbFabrikat);
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         }
      }

      /// <summary>
      /// Draws the form for a page request. Ajax requests have their output disabled first, and
      /// nothing is drawn while a redirect is pending.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button state, enabled state and captions are set before DrawControls so the controls
            // render with them. The combo value is reconciled last, after the controls have been
            // drawn.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      private short wcpOAV8CorreosCodigo ;
      private short Z203CorreosCodigo ;
      /// <summary>
      /// Request error flag: 0 means no error. INITTRN sets it to 1 when IsValidAjaxCall fails, and
      /// webExecute renders or answers Ajax only while it stays 0.
      /// </summary>
      private short GxWebError ;
      private short A203CorreosCodigo ;
      /// <summary>
      /// Code value exchanged through execute and read from the "CorreosCodigo" parameter on page
      /// requests; the record-load call uses A203CorreosCodigo instead.
      /// </summary>
      private short AV8CorreosCodigo ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Gate for one-time setup in webExecute; setup runs while it is 0.
      /// </summary>
      private short initialized ;
      private short RcdFound9 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short nIsDirty_9 ;
      private short gxajaxcallmode ;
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
      private int Gxui_tabpanel1_Width ;
      private int Gxui_tabpanel1_Height ;
      private int edttbCountry_Enabled ;
      private int edtCorreosCodigo_Enabled ;
      private int edtCorreosDescripcion_Enabled ;
      private int edtCorreosDeName_Enabled ;
      private int edtCorreosDeMail_Enabled ;
      private int edtCorreosParaName_Enabled ;
      private int edtCorreosParaMail_Enabled ;
      private int edtCorreosCopiaUno_Enabled ;
      private int edtCorreosCopiaDos_Enabled ;
      private int edtCorreosCopiaTres_Enabled ;
      private int edtCorreosCopiaUnoN_Enabled ;
      private int edtCorreosCopiaDosN_Enabled ;
      private int edtCorreosCopiaTresN_Enabled ;
      private int edtCorreosAsunto_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int Correosbody_Color ;
      private int Correosbody_Coltitlecolor ;
      private int Correospie_Color ;
      private int Correospie_Coltitlecolor ;
      private int Gxui_tabpanel1_Mintabwidth ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      private string wcpOA179tbCountry ;
      private string wcpOA140tbFabrikat ;
      private string wcpOGx_mode ;
      private string Z179tbCountry ;
      private string Z140tbFabrikat ;
      private string Z223CorreosParaName ;
      private string Z222CorreosParaMail ;
      private string Z220CorreosCopiaUno ;
      private string Z221CorreosCopiaUnoN ;
      private string Z216CorreosCopiaDos ;
      private string Z217CorreosCopiaDosN ;
      private string Z218CorreosCopiaTres ;
      private string Z219CorreosCopiaTresN ;
      private string Z214CorreosAsunto ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the decrypted first request parameter during routing. On the plain path it is
      /// overwritten with the original text kept in gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country used only for the combo reload, kept apart from the record's key field
      /// A179tbCountry.
      /// </summary>
      private string AV9tbCountry ;
      /// <summary>
      /// Country key of the record, set from the first parameter, from the record-load call, or
      /// from execute.
      /// </summary>
      private string A179tbCountry ;
      private string A140tbFabrikat ;
      /// <summary>
      /// Mode read from the "Mode" parameter on page requests or passed in through execute, and
      /// handed back by execute.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Value decrypted from the session cookie with the server key on every request that reaches
      /// the shared setup.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control that gets focus; INITTRN sets it to the code field for non-Ajax
      /// requests.
      /// </summary>
      private string GX_FocusControl ;
      private string edtCorreosCodigo_Internalname ;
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
      private string Gxui_tabpanel1_Designtimetabs ;
      private string Gxui_tabpanel1_Internalname ;
      private string tblTable7_Internalname ;
      private string lblTextblockcorreoscodigo_Internalname ;
      private string lblTextblockcorreoscodigo_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockcorreoscodigo2_Internalname ;
      private string lblTextblockcorreoscodigo2_Jsonclick ;
      private string dyntbFabrikat_Internalname ;
      private string dyntbFabrikat_Jsonclick ;
      private string lblTextblockcorreoscodigo3_Internalname ;
      private string lblTextblockcorreoscodigo3_Jsonclick ;
      private string edtCorreosCodigo_Jsonclick ;
      private string lblTextblockcorreoscodigo4_Internalname ;
      private string lblTextblockcorreoscodigo4_Jsonclick ;
      private string edtCorreosDescripcion_Internalname ;
      private string A206CorreosDescripcion ;
      private string edtCorreosDescripcion_Jsonclick ;
      private string tblTable13_Internalname ;
      private string lblTextblockcorreosdename_Internalname ;
      private string lblTextblockcorreosdename_Jsonclick ;
      private string edtCorreosDeName_Internalname ;
      private string A205CorreosDeName ;
      private string edtCorreosDeName_Jsonclick ;
      private string lblTextblockcorreosdemail_Internalname ;
      private string lblTextblockcorreosdemail_Jsonclick ;
      private string edtCorreosDeMail_Internalname ;
      private string A204CorreosDeMail ;
      private string edtCorreosDeMail_Jsonclick ;
      private string lblTextblockcorreosparaname_Internalname ;
      private string lblTextblockcorreosparaname_Jsonclick ;
      private string edtCorreosParaName_Internalname ;
      private string A223CorreosParaName ;
      private string edtCorreosParaName_Jsonclick ;
      private string lblTextblockcorreosparamail_Internalname ;
      private string lblTextblockcorreosparamail_Jsonclick ;
      private string edtCorreosParaMail_Internalname ;
      private string A222CorreosParaMail ;
      private string edtCorreosParaMail_Jsonclick ;
      private string lblTextblockcorreoscopiauno_Internalname ;
      private string lblTextblockcorreoscopiauno_Jsonclick ;
      private string edtCorreosCopiaUno_Internalname ;
      private string A220CorreosCopiaUno ;
      private string edtCorreosCopiaUno_Jsonclick ;
      private string lblTextblockcorreoscopiados_Internalname ;
      private string lblTextblockcorreoscopiados_Jsonclick ;
      private string edtCorreosCopiaDos_Internalname ;
      private string A216CorreosCopiaDos ;
      private string edtCorreosCopiaDos_Jsonclick ;
      private string lblTextblockcorreoscopiatres_Internalname ;
      private string lblTextblockcorreoscopiatres_Jsonclick ;
      private string edtCorreosCopiaTres_Internalname ;
      private string A218CorreosCopiaTres ;
      private string edtCorreosCopiaTres_Jsonclick ;
      private string lblTextblockcorreoscopiatres2_Internalname ;
      private string lblTextblockcorreoscopiatres2_Jsonclick ;
      private string edtCorreosCopiaUnoN_Internalname ;
      private string A221CorreosCopiaUnoN ;
      private string edtCorreosCopiaUnoN_Jsonclick ;
      private string lblTextblockcorreoscopiatres3_Internalname ;
      private string lblTextblockcorreoscopiatres3_Jsonclick ;
      private string edtCorreosCopiaDosN_Internalname ;
      private string A217CorreosCopiaDosN ;
      private string edtCorreosCopiaDosN_Jsonclick ;
      private string lblTextblockcorreoscopiatres4_Internalname ;
      private string lblTextblockcorreoscopiatres4_Jsonclick ;
      private string edtCorreosCopiaTresN_Internalname ;
      private string A219CorreosCopiaTresN ;
      private string edtCorreosCopiaTresN_Jsonclick ;
      private string tblTable8_Internalname ;
      private string lblTextblockcorreosasunto_Internalname ;
      private string lblTextblockcorreosasunto_Jsonclick ;
      private string edtCorreosAsunto_Internalname ;
      private string A214CorreosAsunto ;
      private string edtCorreosAsunto_Jsonclick ;
      private string lblTextblockcorreosbody_Internalname ;
      private string lblTextblockcorreosbody_Jsonclick ;
      private string Correosbody_Toolbar ;
      private string Correosbody_Internalname ;
      private string Correospie_Toolbar ;
      private string Correospie_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string Correosbody_Objectcall ;
      private string Correosbody_Class ;
      private string Correosbody_Width ;
      private string Correosbody_Height ;
      private string Correosbody_Skin ;
      private string Correosbody_Customtoolbar ;
      private string Correosbody_Customconfiguration ;
      private string Correosbody_Buttonpressedid ;
      private string Correosbody_Captionvalue ;
      private string Correosbody_Captionclass ;
      private string Correosbody_Captionstyle ;
      private string Correosbody_Captionposition ;
      private string Correosbody_Coltitle ;
      private string Correosbody_Coltitlefont ;
      private string Correospie_Objectcall ;
      private string Correospie_Class ;
      private string Correospie_Width ;
      private string Correospie_Height ;
      private string Correospie_Skin ;
      private string Correospie_Customtoolbar ;
      private string Correospie_Customconfiguration ;
      private string Correospie_Buttonpressedid ;
      private string Correospie_Captionvalue ;
      private string Correospie_Captionclass ;
      private string Correospie_Captionstyle ;
      private string Correospie_Captionposition ;
      private string Correospie_Coltitle ;
      private string Correospie_Coltitlefont ;
      private string Gxui_tabpanel1_Objectcall ;
      private string Gxui_tabpanel1_Class ;
      private string Gxui_tabpanel1_Layout ;
      private string Gxui_tabpanel1_Closedtabid ;
      private string Gxui_tabpanel1_Activetabid ;
      private string Gxui_tabpanel1_Tabposition ;
      private string Gxui_tabpanel1_Autowidth ;
      private string Gxui_tabpanel1_Autoheight ;
      private string Gxui_tabpanel1_Cls ;
      private string Gxui_tabpanel1_Tabcls ;
      private string Gxui_tabpanel1_Frame ;
      private string Gxui_tabpanel1_Enabletabscroll ;
      private string hsh ;
      private string hsh2 ;
      private string sMode9 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z206CorreosDescripcion ;
      private string Z205CorreosDeName ;
      private string Z204CorreosDeMail ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string gxwrpcisep ;
      /// <summary>
      /// Reset to false at the start of INITTRN. URL parameters are read into the key fields only
      /// while it is false.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Read twice in INITTRN, once at the start and again after the session key is set, so the
      /// later value is the one in force.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n223CorreosParaName ;
      private bool n222CorreosParaMail ;
      private bool n220CorreosCopiaUno ;
      private bool n221CorreosCopiaUnoN ;
      private bool n216CorreosCopiaDos ;
      private bool n217CorreosCopiaDosN ;
      private bool n218CorreosCopiaTres ;
      private bool n219CorreosCopiaTresN ;
      private bool n214CorreosAsunto ;
      private bool n215CorreosBody ;
      private bool n224CorreosPie ;
      private bool Correosbody_Enabled ;
      private bool Correosbody_Toolbarcancollapse ;
      private bool Correosbody_Toolbarexpanded ;
      private bool Correosbody_Isabstractlayoutcontrol ;
      private bool Correosbody_Usercontroliscolumn ;
      private bool Correosbody_Visible ;
      private bool Correospie_Enabled ;
      private bool Correospie_Toolbarcancollapse ;
      private bool Correospie_Toolbarexpanded ;
      private bool Correospie_Isabstractlayoutcontrol ;
      private bool Correospie_Usercontroliscolumn ;
      private bool Correospie_Visible ;
      private bool Gxui_tabpanel1_Enabled ;
      private bool Gxui_tabpanel1_Addtoparentgxuicontrol ;
      private bool Gxui_tabpanel1_Cancelevent ;
      private bool Gxui_tabpanel1_Border ;
      private bool Gxui_tabpanel1_Handleuniqueid ;
      private bool Gxui_tabpanel1_Visible ;
      private bool n206CorreosDescripcion ;
      private bool n205CorreosDeName ;
      private bool n204CorreosDeMail ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private string CorreosBody ;
      private string CorreosPie ;
      private string A215CorreosBody ;
      private string A224CorreosPie ;
      private string Z215CorreosBody ;
      private string Z224CorreosPie ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GXUserControl ucGxui_tabpanel1 ;
      private GXUserControl ucCorreosbody ;
      private GXUserControl ucCorreospie ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_tbFabrikat ;
      private short aP2_CorreosCodigo ;
      private string aP3_Gx_mode ;
      /// <summary>
      /// Fabrikat combo box created by createObjects. Draw uses its item count to decide whether
      /// the fabrikat value must be checked against it.
      /// </summary>
      private GXCombobox dyntbFabrikat ;
      /// <summary>
      /// The arrays below share a prefix per group and repeat the record's field names. Each bool
      /// array sits beside the string array of the same field name.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] T00074_A179tbCountry ;
      private string[] T00075_A206CorreosDescripcion ;
      private bool[] T00075_n206CorreosDescripcion ;
      private string[] T00075_A205CorreosDeName ;
      private bool[] T00075_n205CorreosDeName ;
      private string[] T00075_A204CorreosDeMail ;
      private bool[] T00075_n204CorreosDeMail ;
      private string[] T00076_A206CorreosDescripcion ;
      private bool[] T00076_n206CorreosDescripcion ;
      private string[] T00076_A205CorreosDeName ;
      private bool[] T00076_n205CorreosDeName ;
      private string[] T00076_A204CorreosDeMail ;
      private bool[] T00076_n204CorreosDeMail ;
      private string[] T00076_A223CorreosParaName ;
      private bool[] T00076_n223CorreosParaName ;
      private string[] T00076_A222CorreosParaMail ;
      private bool[] T00076_n222CorreosParaMail ;
      private string[] T00076_A220CorreosCopiaUno ;
      private bool[] T00076_n220CorreosCopiaUno ;
      private string[] T00076_A221CorreosCopiaUnoN ;
      private bool[] T00076_n221CorreosCopiaUnoN ;
      private string[] T00076_A216CorreosCopiaDos ;
      private bool[] T00076_n216CorreosCopiaDos ;
      private string[] T00076_A217CorreosCopiaDosN ;
      private bool[] T00076_n217CorreosCopiaDosN ;
      private string[] T00076_A218CorreosCopiaTres ;
      private bool[] T00076_n218CorreosCopiaTres ;
      private string[] T00076_A219CorreosCopiaTresN ;
      private bool[] T00076_n219CorreosCopiaTresN ;
      private string[] T00076_A214CorreosAsunto ;
      private bool[] T00076_n214CorreosAsunto ;
      private string[] T00076_A215CorreosBody ;
      private bool[] T00076_n215CorreosBody ;
      private string[] T00076_A224CorreosPie ;
      private bool[] T00076_n224CorreosPie ;
      private string[] T00076_A179tbCountry ;
      private string[] T00076_A140tbFabrikat ;
      private short[] T00076_A203CorreosCodigo ;
      private string[] T00077_A206CorreosDescripcion ;
      private bool[] T00077_n206CorreosDescripcion ;
      private string[] T00077_A205CorreosDeName ;
      private bool[] T00077_n205CorreosDeName ;
      private string[] T00077_A204CorreosDeMail ;
      private bool[] T00077_n204CorreosDeMail ;
      private string[] T00078_A179tbCountry ;
      private string[] T00078_A140tbFabrikat ;
      private short[] T00078_A203CorreosCodigo ;
      private string[] T00073_A223CorreosParaName ;
      private bool[] T00073_n223CorreosParaName ;
      private string[] T00073_A222CorreosParaMail ;
      private bool[] T00073_n222CorreosParaMail ;
      private string[] T00073_A220CorreosCopiaUno ;
      private bool[] T00073_n220CorreosCopiaUno ;
      private string[] T00073_A221CorreosCopiaUnoN ;
      private bool[] T00073_n221CorreosCopiaUnoN ;
      private string[] T00073_A216CorreosCopiaDos ;
      private bool[] T00073_n216CorreosCopiaDos ;
      private string[] T00073_A217CorreosCopiaDosN ;
      private bool[] T00073_n217CorreosCopiaDosN ;
      private string[] T00073_A218CorreosCopiaTres ;
      private bool[] T00073_n218CorreosCopiaTres ;
      private string[] T00073_A219CorreosCopiaTresN ;
      private bool[] T00073_n219CorreosCopiaTresN ;
      private string[] T00073_A214CorreosAsunto ;
      private bool[] T00073_n214CorreosAsunto ;
      private string[] T00073_A215CorreosBody ;
      private bool[] T00073_n215CorreosBody ;
      private string[] T00073_A224CorreosPie ;
      private bool[] T00073_n224CorreosPie ;
      private string[] T00073_A179tbCountry ;
      private string[] T00073_A140tbFabrikat ;
      private short[] T00073_A203CorreosCodigo ;
      private string[] T00079_A179tbCountry ;
      private string[] T00079_A140tbFabrikat ;
      private short[] T00079_A203CorreosCodigo ;
      private string[] T000710_A179tbCountry ;
      private string[] T000710_A140tbFabrikat ;
      private short[] T000710_A203CorreosCodigo ;
      private string[] T00072_A223CorreosParaName ;
      private bool[] T00072_n223CorreosParaName ;
      private string[] T00072_A222CorreosParaMail ;
      private bool[] T00072_n222CorreosParaMail ;
      private string[] T00072_A220CorreosCopiaUno ;
      private bool[] T00072_n220CorreosCopiaUno ;
      private string[] T00072_A221CorreosCopiaUnoN ;
      private bool[] T00072_n221CorreosCopiaUnoN ;
      private string[] T00072_A216CorreosCopiaDos ;
      private bool[] T00072_n216CorreosCopiaDos ;
      private string[] T00072_A217CorreosCopiaDosN ;
      private bool[] T00072_n217CorreosCopiaDosN ;
      private string[] T00072_A218CorreosCopiaTres ;
      private bool[] T00072_n218CorreosCopiaTres ;
      private string[] T00072_A219CorreosCopiaTresN ;
      private bool[] T00072_n219CorreosCopiaTresN ;
      private string[] T00072_A214CorreosAsunto ;
      private bool[] T00072_n214CorreosAsunto ;
      private string[] T00072_A215CorreosBody ;
      private bool[] T00072_n215CorreosBody ;
      private string[] T00072_A224CorreosPie ;
      private bool[] T00072_n224CorreosPie ;
      private string[] T00072_A179tbCountry ;
      private string[] T00072_A140tbFabrikat ;
      private short[] T00072_A203CorreosCodigo ;
      private string[] T000714_A206CorreosDescripcion ;
      private bool[] T000714_n206CorreosDescripcion ;
      private string[] T000714_A205CorreosDeName ;
      private bool[] T000714_n205CorreosDeName ;
      private string[] T000714_A204CorreosDeMail ;
      private bool[] T000714_n204CorreosDeMail ;
      private string[] T000715_A179tbCountry ;
      private string[] T000715_A140tbFabrikat ;
      private short[] T000715_A203CorreosCodigo ;
      private string[] T000716_A179tbCountry ;
      private string[] T000716_A140tbFabrikat ;
      private string[] T000716_A236tbFabrikatNameShort ;
      private bool[] T000716_n236tbFabrikatNameShort ;
      private string[] T000717_A206CorreosDescripcion ;
      private bool[] T000717_n206CorreosDescripcion ;
      private string[] T000717_A205CorreosDeName ;
      private bool[] T000717_n205CorreosDeName ;
      private string[] T000717_A204CorreosDeMail ;
      private bool[] T000717_n204CorreosDeMail ;
      /// <summary>
      /// Form whose meta collection receives the generator and description items for non-SPA
      /// requests in INITTRN.
      /// </summary>
      private GXWebForm Form ;
   }

}
