/*
 * Serves a web page for a record keyed by a country (tbCountry) and a user code (usrcod), with a
 * grid (Grid1) of brand rows, and is built on GXDataArea. Each request enters through webExecute,
 * or through execute, which copies its three ref arguments in and back out. webExecute creates the
 * combo boxes once and then runs INITENV and INITTRN. INITTRN reads the first URL parameter and
 * either answers one of several ajax sub-requests itself or falls through to the shared page
 * setup. The master page is run only when no error was flagged and the request is not in ajax call
 * mode, and cleanup runs on every path. The methods share state through instance fields such as
 * GxWebError, the AV/A value fields and the T001J result arrays.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class erpusuariomarcasco : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks only at GxWebError. Both branches end the method without doing anything else.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sorts the request by its first parameter and routes it. The parameter is read under the
      /// name tbCountry and then passed through DecryptAjaxCall. Each ajax branch checks the call
      /// with IsValidAjaxCall and sets GxWebError = 1 on failure, which makes webExecute skip the
      /// master page. Branches that answer the request completely return at once. The gxajaxEvt and
      /// gxfullajaxEvt branches read the first parameter again and continue into the shared setup
      /// below.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // Keeps the raw, undecrypted value so the plain-request branch can restore it and use it
         // as the country.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm) ;
         toggleJsOutput = isJsOutputEnabled( );
         // Dynamic calls are validated and then handed the next parameter; nothing after this
         // branch runs for them.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TBFABRIKAT") == 0 )
         {
            // Refreshes the tbFabrikat combo. The posted country is stored in AV10tbCountry and
            // echoed to the client with AssignAttri before GXDLATBFABRIKAT1J33 builds the list for
            // that country.
            AV10tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "AV10tbCountry", AV10tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLATBFABRIKAT1J33( AV10tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
         {
            // gxLoad_12 takes only the country key. The key is set in A179tbCountry and on the
            // client before validation and the load.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_12( A179tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // The brand key is passed straight to gxLoad_14 together with the country, but unlike
            // the country it is not echoed to the client.
            A140tbFabrikat = GetPar( "tbFabrikat");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_14( A179tbCountry, A140tbFabrikat) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // After validation the first parameter is read again, and execution falls through to
            // the shared setup instead of returning.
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
            // Full ajax events skip setAjaxEventMode but otherwise take the same path as
            // gxajaxEvt.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // New-row requests are handled entirely by gxnrGrid1_newrow_invoke, which runs its own
            // validation.
            gxnrGrid1_newrow_invoke();
            return  ;
         }
         else
         {
            // Plain requests are validated with IsValidAjaxCall(false). The undecrypted parameter
            // is then restored so it can serve as the country below.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a request that is neither an entry-point call nor in ajax or full-ajax mode takes
         // its keys from the URL. The first parameter becomes the country. Unless that parameter
         // equals "viewer", usrcod and Mode are read as well. For example, a first parameter of
         // "viewer" leaves AV8usrcod and Gx_mode unchanged.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            AV10tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV10tbCountry", AV10tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
            }
            else
            {
               AV8usrcod = GetPar( "usrcod");
               AssignAttri("", false, "AV8usrcod", AV8usrcod);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // A missing or blank GX_SESSION_ID cookie (empty after right-trim) is replaced by one
         // holding the encryption key encrypted with the server key. GXKey is then taken from that
         // cookie by decrypting it with the same server key.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta entries are added only for non-SPA requests, and the generator entry also requires
         // ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Usuario Marcas", 0) ;
         }
         // Clears the redirect target and the return and handled flags on the context each time
         // INITTRN runs.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the country field, but only on non-ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // The current URL is pushed only when local storage is unsupported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Restores Grid1's state from the posted parameters and then calls gxnrGrid1_newrow. Counts
      /// are parsed with NumberUtil.Val using "." as the decimal separator and then cast to int or
      /// short. The text index sGXsfl_79_idx is taken as posted. One tbCountry parameter fills both
      /// A179tbCountry and AV10tbCountry. Validation runs after all fields are set. On failure the
      /// fields stay filled, GxWebError becomes 1 and no row is built.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_79 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_79"), "."));
         nGXsfl_79_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_79_idx"), "."));
         sGXsfl_79_idx = GetPar( "sGXsfl_79_idx");
         Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
         Gx_mode = GetPar( "Mode");
         A179tbCountry = GetPar( "tbCountry");
         AV10tbCountry = GetPar( "tbCountry");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
      }

      /// <summary>
      /// Current Grid1 row index. Its text form, sGXsfl_79_idx, is zero-padded to four digits, so
      /// both start at the first row: 1 and "0001".
      /// </summary>
      private int nGXsfl_79_idx=1 ;
      private string sGXsfl_79_idx="0001" ;
      private string sGXsfl_79_fel_idx="0001" ;
      private bool bGXsfl_79_Refreshing=false ;
      /// <summary>
      /// Standalone constructor. It creates its own GxContext, loads the data stores into it, opens
      /// the Finanzas, UserCore and Default stores, marks the page as main and sets the theme.
      /// </summary>
      public erpusuariomarcasco( )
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
      /// Embedded constructor. It reuses the caller's context without calling LoadDataStores or
      /// setting a theme, and it marks the page as not main.
      /// </summary>
      public erpusuariomarcasco( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into AV10tbCountry, AV8usrcod and Gx_mode, and runs the page. It then
      /// writes those fields back into the ref arguments, so the caller sees any value the page
      /// assigned to them.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_usrcod ,
                           ref string aP2_Gx_mode )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV8usrcod = aP1_usrcod;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.AV10tbCountry;
         aP1_usrcod=this.AV8usrcod;
         aP2_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Marks the page as not static before running the request.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo boxes. webExecute calls this only while initialized is 0, and
      /// before initialize, so the combos exist before any use.
      /// </summary>
      protected override void createObjects( )
      {
         cmbUsrEst = new GXCombobox();
         cmbUsrPerfil = new GXCombobox();
         dyntbFabrikat = new GXCombobox();
         cmbUsrFabEstado = new GXCombobox();
      }

      /// <summary>
      /// Runs one request. The order is object creation when needed, then INITENV, then INITTRN.
      /// The master page is loaded by name through ClassLoader, with a new context that shares this
      /// context's handle, data stores and HTTP context. It is given this page as its data area
      /// before it executes. For ajax requests the output is then the JSON response or, when a
      /// redirect is pending, the headers plus a redirect to context.wjLoc.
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
            // Skipped when INITTRN flagged an error or set ajax call mode, because those requests
            // were already answered or rejected.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("mastehomeco", "GeneXus.Programs.mastehomeco", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea((GXDataArea) this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // With no redirect pending, the body is the context's JSON response.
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
         // Runs on every path, including rejected ajax calls.
         cleanup();
      }

      /// <summary>
      /// Maps the status and profile values onto entries their combos accept. Each value is
      /// formatted as a one-digit string, passed through getValidValue, parsed back to short,
      /// marked non-null and sent to the client. For example, A195UsrEst = 1 is sent as "1", and if
      /// the combo returns "1" the field stays 1. A combo with no items leaves its value untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbUsrEst.ItemCount > 0 )
         {
            A195UsrEst = (short)(NumberUtil.Val( cmbUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A195UsrEst), 1, 0))), "."));
            n195UsrEst = false;
            AssignAttri("", false, "A195UsrEst", StringUtil.Str( (decimal)(A195UsrEst), 1, 0));
         }
         if ( cmbUsrPerfil.ItemCount > 0 )
         {
            A186UsrPerfil = (short)(NumberUtil.Val( cmbUsrPerfil.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0))), "."));
            n186UsrPerfil = false;
            AssignAttri("", false, "A186UsrPerfil", StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0));
         }
      }

      /// <summary>
      /// For ajax requests, output is disabled first. Drawing happens only when no redirect is
      /// pending, and the steps run in a fixed order. fix_multi_value_controls comes last, after
      /// DrawControls.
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
            /* Execute Draw method */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Grid1 row count posted by the client in new-row requests.
      /// </summary>
      private int nRC_GXsfl_79 ;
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
      private int edtUsrCod_Enabled ;
      private int edtUsrName_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int defdyntbFabrikat_Enabled ;
      private int idxLst ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int gxdynajaxindex ;
      private long GRID1_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOAV10tbCountry ;
      private string wcpOAV8usrcod ;
      private string wcpOGx_mode ;
      private string Z179tbCountry ;
      private string Z187UsrCod ;
      private string Z188UsrName ;
      private string Z190UsrEMail ;
      private string Z189UsrXPss ;
      private string Z194UsrxClave ;
      private string Z197UsrFono ;
      private string Z140tbFabrikat ;
      private string scmdbuf ;
      /// <summary>
      /// First request parameter. INITTRN replaces it with its decrypted form, rereads it for
      /// events, or restores the raw value for plain requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country key from execute or the URL. INITTRN echoes it to the client.
      /// </summary>
      private string AV10tbCountry ;
      /// <summary>
      /// Country key for ajax loads and new grid rows, taken from the tbCountry parameter.
      /// </summary>
      private string A179tbCountry ;
      private string A140tbFabrikat ;
      private string A187UsrCod ;
      private string A188UsrName ;
      /// <summary>
      /// Mode from the Mode parameter or from execute. execute writes it back to the caller.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// User code from the usrcod parameter, read only when the first parameter is not "viewer",
      /// or from execute.
      /// </summary>
      private string AV8usrcod ;
      /// <summary>
      /// Value recovered from the GX_SESSION_ID cookie by Decrypt64 with the server key.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edttbCountry_Internalname ;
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
      private string tblTable5_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblockwfusrcod2_Internalname ;
      private string lblTextblockwfusrcod2_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockwfusrcod_Internalname ;
      private string lblTextblockwfusrcod_Jsonclick ;
      private string edtUsrCod_Internalname ;
      private string edtUsrCod_Jsonclick ;
      private string lblEstado_Internalname ;
      private string lblEstado_Jsonclick ;
      private string cmbUsrEst_Internalname ;
      private string cmbUsrEst_Jsonclick ;
      private string lblTextblockwfusrname_Internalname ;
      private string lblTextblockwfusrname_Jsonclick ;
      private string edtUsrName_Internalname ;
      private string edtUsrName_Jsonclick ;
      private string lblTextblockwfusremail2_Internalname ;
      private string lblTextblockwfusremail2_Jsonclick ;
      private string cmbUsrPerfil_Internalname ;
      private string cmbUsrPerfil_Jsonclick ;
      private string tblTable6_Internalname ;
      private string lblTextblockwfusrcod3_Internalname ;
      private string lblTextblockwfusrcod3_Jsonclick ;
      private string sMode33 ;
      private string dyntbFabrikat_Internalname ;
      private string subGrid1_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string A190UsrEMail ;
      private string A189UsrXPss ;
      private string A194UsrxClave ;
      private string A197UsrFono ;
      private string A184tbFabrikatName ;
      private string hsh ;
      private string hsh2 ;
      private string sMode10 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string cmbUsrFabEstado_Internalname ;
      private string Z184tbFabrikatName ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string dyntbFabrikat_Jsonclick ;
      private string cmbUsrFabEstado_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string subGrid1_Header ;
      private string gxwrpcisep ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n195UsrEst ;
      private bool n186UsrPerfil ;
      private bool n188UsrName ;
      private bool n190UsrEMail ;
      private bool n189UsrXPss ;
      private bool n194UsrxClave ;
      private bool n197UsrFono ;
      private bool n184tbFabrikatName ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool n790UsrFabEstado ;
      private bool gxdyncontrolsrefreshing ;
      private short Z195UsrEst ;
      private short Z186UsrPerfil ;
      private short Z790UsrFabEstado ;
      private short nRcdDeleted_33 ;
      private short nRcdExists_33 ;
      private short nIsMod_33 ;
      /// <summary>
      /// Nonzero marks a rejected request. INITTRN sets it to 1 when IsValidAjaxCall fails, and
      /// webExecute then skips the master page and its output.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short Gx_BScreen ;
      /// <summary>
      /// While this is 0, webExecute runs createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short A195UsrEst ;
      private short A186UsrPerfil ;
      private short nBlankRcdCount33 ;
      private short RcdFound33 ;
      private short nBlankRcdUsr33 ;
      private short RcdFound10 ;
      private short A790UsrFabEstado ;
      private short GX_JID ;
      private short nIsDirty_10 ;
      private short nIsDirty_33 ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short gxajaxcallmode ;
      private short i790UsrFabEstado ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private IGxSession AV9WebSession ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Status combo. fix_multi_value_controls uses it to map A195UsrEst onto an accepted entry
      /// when it has items.
      /// </summary>
      private GXCombobox cmbUsrEst ;
      /// <summary>
      /// Profile combo. fix_multi_value_controls uses it in the same way for A186UsrPerfil.
      /// </summary>
      private GXCombobox cmbUsrPerfil ;
      /// <summary>
      /// Brand combo, refreshed per country through the gxajaxCallCrl_TBFABRIKAT request.
      /// </summary>
      private GXCombobox dyntbFabrikat ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// Grid1 container. Its row-state indexes are restored by gxnrGrid1_newrow_invoke.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Data stores opened in both constructors, by the names Finanzas, UserCore and Default.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_usrcod ;
      private string aP2_Gx_mode ;
      private GXCombobox cmbUsrFabEstado ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each T001J array receives one column of a query result. A bool array named with n sits
      /// beside the value array for the same attribute in the same query.
      /// </summary>
      private string[] T001J8_A187UsrCod ;
      private string[] T001J8_A188UsrName ;
      private bool[] T001J8_n188UsrName ;
      private string[] T001J8_A190UsrEMail ;
      private bool[] T001J8_n190UsrEMail ;
      private short[] T001J8_A195UsrEst ;
      private bool[] T001J8_n195UsrEst ;
      private string[] T001J8_A189UsrXPss ;
      private bool[] T001J8_n189UsrXPss ;
      private string[] T001J8_A194UsrxClave ;
      private bool[] T001J8_n194UsrxClave ;
      private short[] T001J8_A186UsrPerfil ;
      private bool[] T001J8_n186UsrPerfil ;
      private string[] T001J8_A197UsrFono ;
      private bool[] T001J8_n197UsrFono ;
      private string[] T001J8_A179tbCountry ;
      private string[] T001J7_A179tbCountry ;
      private string[] T001J9_A179tbCountry ;
      private string[] T001J10_A179tbCountry ;
      private string[] T001J10_A187UsrCod ;
      private string[] T001J6_A187UsrCod ;
      private string[] T001J6_A188UsrName ;
      private bool[] T001J6_n188UsrName ;
      private string[] T001J6_A190UsrEMail ;
      private bool[] T001J6_n190UsrEMail ;
      private short[] T001J6_A195UsrEst ;
      private bool[] T001J6_n195UsrEst ;
      private string[] T001J6_A189UsrXPss ;
      private bool[] T001J6_n189UsrXPss ;
      private string[] T001J6_A194UsrxClave ;
      private bool[] T001J6_n194UsrxClave ;
      private short[] T001J6_A186UsrPerfil ;
      private bool[] T001J6_n186UsrPerfil ;
      private string[] T001J6_A197UsrFono ;
      private bool[] T001J6_n197UsrFono ;
      private string[] T001J6_A179tbCountry ;
      private string[] T001J11_A179tbCountry ;
      private string[] T001J11_A187UsrCod ;
      private string[] T001J12_A179tbCountry ;
      private string[] T001J12_A187UsrCod ;
      private string[] T001J5_A187UsrCod ;
      private string[] T001J5_A188UsrName ;
      private bool[] T001J5_n188UsrName ;
      private string[] T001J5_A190UsrEMail ;
      private bool[] T001J5_n190UsrEMail ;
      private short[] T001J5_A195UsrEst ;
      private bool[] T001J5_n195UsrEst ;
      private string[] T001J5_A189UsrXPss ;
      private bool[] T001J5_n189UsrXPss ;
      private string[] T001J5_A194UsrxClave ;
      private bool[] T001J5_n194UsrxClave ;
      private short[] T001J5_A186UsrPerfil ;
      private bool[] T001J5_n186UsrPerfil ;
      private string[] T001J5_A197UsrFono ;
      private bool[] T001J5_n197UsrFono ;
      private string[] T001J5_A179tbCountry ;
      private string[] T001J16_A179tbCountry ;
      private string[] T001J16_A187UsrCod ;
      private string[] T001J16_A193TipoAccCod ;
      private string[] T001J17_A179tbCountry ;
      private string[] T001J17_A187UsrCod ;
      private string[] T001J4_A184tbFabrikatName ;
      private bool[] T001J4_n184tbFabrikatName ;
      private string[] T001J18_A187UsrCod ;
      private short[] T001J18_A790UsrFabEstado ;
      private bool[] T001J18_n790UsrFabEstado ;
      private string[] T001J18_A184tbFabrikatName ;
      private bool[] T001J18_n184tbFabrikatName ;
      private string[] T001J18_A179tbCountry ;
      private string[] T001J18_A140tbFabrikat ;
      private string[] T001J19_A184tbFabrikatName ;
      private bool[] T001J19_n184tbFabrikatName ;
      private string[] T001J20_A179tbCountry ;
      private string[] T001J20_A187UsrCod ;
      private string[] T001J20_A140tbFabrikat ;
      private string[] T001J3_A187UsrCod ;
      private short[] T001J3_A790UsrFabEstado ;
      private bool[] T001J3_n790UsrFabEstado ;
      private string[] T001J3_A179tbCountry ;
      private string[] T001J3_A140tbFabrikat ;
      private string[] T001J2_A187UsrCod ;
      private short[] T001J2_A790UsrFabEstado ;
      private bool[] T001J2_n790UsrFabEstado ;
      private string[] T001J2_A179tbCountry ;
      private string[] T001J2_A140tbFabrikat ;
      private string[] T001J24_A184tbFabrikatName ;
      private bool[] T001J24_n184tbFabrikatName ;
      private string[] T001J25_A179tbCountry ;
      private string[] T001J25_A187UsrCod ;
      private string[] T001J25_A140tbFabrikat ;
      private string[] T001J26_A179tbCountry ;
      private string[] T001J26_A140tbFabrikat ;
      private string[] T001J26_A236tbFabrikatNameShort ;
      private bool[] T001J26_n236tbFabrikatNameShort ;
      private string[] T001J27_A179tbCountry ;
      private string[] T001J28_A184tbFabrikatName ;
      private bool[] T001J28_n184tbFabrikatName ;
      /// <summary>
      /// Page form. INITTRN fills its Meta collection with the description and, when metadata is
      /// exposed, the generator entry.
      /// </summary>
      private GXWebForm Form ;
      private SdtSdtParametros AV7SDTParametros ;
   }

}
