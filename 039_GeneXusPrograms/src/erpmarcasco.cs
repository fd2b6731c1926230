/*
 * Serves a GeneXus web form whose main values are tbCountry and tbFabrikat, plus two grids,
 * Griderpmarcas_modelo and Griderpmarcas_grupo, and keeps all their state in fields of this
 * partial class. The constructor creates the GxContext and binds the Finanzas, UserCore and
 * Default data stores. INITTRN then runs per request: it reads the first request parameter and
 * routes it to a dynamic call, an ajax event, a grid new-row request or a plain page load. Grid
 * new-row requests go through the two *_newrow_invoke methods, which read that grid's row counters
 * from the request before they validate the call. After routing, a plain load takes tbCountry,
 * tbFabrikat and Mode from the request, and later steps set the GX_SESSION_ID cookie, form
 * metadata, focus and theme.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class erpmarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Per-request setup. Every branch that ends the request early returns before the cookie,
      /// metadata, focus and theme steps below, so those steps run only for ajax events, full ajax
      /// events and plain loads.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is copied to gxfirstwebparm_bkp before DecryptAjaxCall replaces
         // it. The final else branch needs that copy so a plain load can restore the value exactly
         // as sent.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The processed first parameter is matched against fixed markers in order: "dyncall",
         // "gxajaxEvt", "gxfullajaxEvt" and the two grid new-row markers. Any other value is
         // treated as a plain load, for example a tbCountry value passed on the URL.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            this.setAjaxCallMode();
            // A failed validation sets GxWebError to 1 and returns at once, so neither the
            // parameters nor the session cookie are touched for that request.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The next request parameter is handed to dyncall, and the return skips the rest of
            // INITTRN for this request.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            this.setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griderpmarcas_modelo") == 0 )
         {
            gxnrGriderpmarcas_modelo_newrow_invoke();
            return;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griderpmarcas_grupo") == 0 )
         {
            gxnrGriderpmarcas_grupo_newrow_invoke();
            return;
         }
         else
         {
            // Plain load: it is validated with IsValidAjaxCall(false), unlike the other checks
            // here, which pass true. gxfirstwebparm is then reset to the raw value saved in
            // gxfirstwebparm_bkp.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Request parameters are copied into the form only when this is not an entry-point call
         // and neither ajax mode is on. A179tbCountry always takes the first parameter. tbFabrikat
         // and Mode are read only when that parameter is not "viewer"; with "viewer",
         // A179tbCountry becomes "viewer" and AV7tbFabrikat and Gx_mode keep their earlier values.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            A179tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7tbFabrikat = GetPar( "tbFabrikat");
               AssignAttri("", false, "AV7tbFabrikat", AV7tbFabrikat);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         if ( toggleJsOutput )
         {
         }
         // A GX_SESSION_ID cookie is created only when the current one is missing or blank after
         // right-trimming. It holds the encryption key, encrypted with the server key. The HTTPS
         // flag comes from the context, and DateTime.MinValue is passed as the expiry.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is recovered by decrypting the GX_SESSION_ID cookie with the same server key that
         // encrypts it in the step above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // isJsOutputEnabled is evaluated again here, just before init_web_controls, so
         // toggleJsOutput holds the value for this point in the request.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // Meta tags are added only for non-SPA requests. The "generator" item also depends on
         // ExposeMetadata, while "description" is added on every non-SPA request.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "ERPMarcas CO", 0) ;
         }
         // These context fields (wjLoc, nUserReturn, wbHandled) are cleared on every request that
         // gets this far, so values from an earlier request are not carried over.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Focus goes to the tbFabrikat edit control only on non-ajax requests. An ajax response
         // leaves the current focus alone.
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            GX_FocusControl = edttbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // The MACOCSS theme is set here and in the constructor, so each request that reaches this
         // point uses it.
         context.SetDefaultTheme("MACOCSS");
         // The current URL is pushed onto the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Prepares a new-row request for the modelo grid. It reads the grid's row count, numeric row
      /// index, string row index, Gx_BScreen and Mode from the request. Values are parsed with "."
      /// as the decimal separator and cast to int, so "3" gives 3. Validation happens after these
      /// fields are written; on failure GxWebError is set and no row is built.
      /// </summary>
      protected void gxnrGriderpmarcas_modelo_newrow_invoke( )
      {
         nRC_GXsfl_90 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_90"), "."));
         nGXsfl_90_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_90_idx"), "."));
         sGXsfl_90_idx = GetPar( "sGXsfl_90_idx");
         Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriderpmarcas_modelo_newrow( ) ;
      }

      /// <summary>
      /// Same steps as the modelo handler, using the _102 counters of the grupo grid. The two
      /// handlers share Gx_BScreen and Gx_mode, so whichever runs last sets those two fields.
      /// </summary>
      protected void gxnrGriderpmarcas_grupo_newrow_invoke( )
      {
         nRC_GXsfl_102 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_102"), "."));
         nGXsfl_102_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_102_idx"), "."));
         sGXsfl_102_idx = GetPar( "sGXsfl_102_idx");
         Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriderpmarcas_grupo_newrow( ) ;
      }

      /// <summary>
      /// Each grid keeps its row index twice: as an int starting at 1 and as a four-character
      /// string starting at "0001". The new-row handlers overwrite both from the request, each
      /// taken separately.
      /// </summary>
      private int nGXsfl_90_idx=1 ;
      private int nGXsfl_102_idx=1 ;
      private string sGXsfl_90_idx="0001" ;
      private string sGXsfl_102_idx="0001" ;
      private string sGXsfl_90_fel_idx="0001" ;
      private string sGXsfl_102_fel_idx="0001" ;
      /// <summary>
      /// Refresh flags for the two grids, both false at construction.
      /// </summary>
      private bool bGXsfl_90_Refreshing=false ;
      private bool bGXsfl_102_Refreshing=false ;

      /// <summary>
      /// Creates a new GxContext and loads the data stores before fetching the three named stores.
      /// Fetching a store by name before LoadDataStores has run on this context would not find it.
      /// IsMain is set to true for this instance.
      /// </summary>
      public erpmarcasco( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }
      private short Z234tbFabrikatOrder ;
      private short Z257tbFabrikatEstado ;
      private short Z258tbModGrupEstado ;
      private short Z235tbModGrupOrder ;
      private short Z237tbModGrupGrup ;
      /// <summary>
      /// Per-grid counters. The _7 and _17 suffixes match the sMode7/sMode17 and
      /// nBlankRcdCount7/nBlankRcdCount17 fields below.
      /// </summary>
      private short nRcdDeleted_7 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short Z238tbModGrupo ;
      private short Z259tbModGrupoEstado ;
      private short Z373tbModGrupoOrder ;
      private short nRcdDeleted_17 ;
      private short nRcdExists_17 ;
      private short nIsMod_17 ;
      /// <summary>
      /// Set to 1 by INITTRN and both new-row handlers when ajax validation fails. INITENV tests it
      /// for a nonzero value.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Receives the result of SetCookie when the GX_SESSION_ID cookie is created; INITTRN does
      /// not read it afterwards.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Taken from the request by the new-row handlers and cut down from the parsed number to a
      /// short.
      /// </summary>
      private short Gx_BScreen ;
      private short initialized ;
      private short A257tbFabrikatEstado ;
      private short A234tbFabrikatOrder ;
      private short nBlankRcdCount7 ;
      private short RcdFound7 ;
      private short nBlankRcdUsr7 ;
      private short nBlankRcdCount17 ;
      private short RcdFound17 ;
      private short nBlankRcdUsr17 ;
      private short RcdFound6 ;
      private short A238tbModGrupo ;
      private short A373tbModGrupoOrder ;
      private short A259tbModGrupoEstado ;
      private short A235tbModGrupOrder ;
      private short A237tbModGrupGrup ;
      private short A258tbModGrupEstado ;
      private short GX_JID ;
      private short nIsDirty_6 ;
      private short nIsDirty_7 ;
      private short nIsDirty_17 ;
      private short subGriderpmarcas_modelo_Backcolorstyle ;
      private short subGriderpmarcas_modelo_Backstyle ;
      private short subGriderpmarcas_grupo_Backcolorstyle ;
      private short subGriderpmarcas_grupo_Backstyle ;
      private short gxajaxcallmode ;
      private short i257tbFabrikatEstado ;
      private short i258tbModGrupEstado ;
      private short i259tbModGrupoEstado ;
      private short subGriderpmarcas_modelo_Allowselection ;
      private short subGriderpmarcas_modelo_Allowhovering ;
      private short subGriderpmarcas_modelo_Allowcollapsing ;
      private short subGriderpmarcas_modelo_Collapsed ;
      private short subGriderpmarcas_grupo_Allowselection ;
      private short subGriderpmarcas_grupo_Allowhovering ;
      private short subGriderpmarcas_grupo_Allowcollapsing ;
      private short subGriderpmarcas_grupo_Collapsed ;
      /// <summary>
      /// Row counts sent by the client for the modelo (_90) and grupo (_102) grids in new-row
      /// requests.
      /// </summary>
      private int nRC_GXsfl_90 ;
      private int nRC_GXsfl_102 ;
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
      private int edttbFabrikat_Enabled ;
      private int edttbFabrikatName_Enabled ;
      private int edttbFabrikatOrder_Enabled ;
      private int edttbFabrikatNameShort_Enabled ;
      private int imgTbFabrikatImagen_Enabled ;
      private int edttbModGrup_Enabled ;
      private int edttbModGrupName_Enabled ;
      private int edttbModGrupOrder_Enabled ;
      private int edttbModGrupGrup_Enabled ;
      private int fRowAdded ;
      private int edttbModGrupo_Enabled ;
      private int edttbModGrupoName_Enabled ;
      private int edttbModGrupoOrder_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int subGriderpmarcas_modelo_Backcolor ;
      private int subGriderpmarcas_modelo_Allbackcolor ;
      private int subGriderpmarcas_grupo_Backcolor ;
      private int subGriderpmarcas_grupo_Allbackcolor ;
      private int defedttbModGrup_Enabled ;
      private int defedttbModGrupo_Enabled ;
      private int idxLst ;
      private int subGriderpmarcas_modelo_Selectedindex ;
      private int subGriderpmarcas_modelo_Selectioncolor ;
      private int subGriderpmarcas_modelo_Hoveringcolor ;
      private int subGriderpmarcas_grupo_Selectedindex ;
      private int subGriderpmarcas_grupo_Selectioncolor ;
      private int subGriderpmarcas_grupo_Hoveringcolor ;
      /// <summary>
      /// Declared as long, so each grid's first-record position can exceed the int range used by
      /// the row counters.
      /// </summary>
      private long GRIDERPMARCAS_MODELO_nFirstRecordOnPage ;
      private long GRIDERPMARCAS_GRUPO_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOA179tbCountry ;
      private string wcpOAV7tbFabrikat ;
      private string wcpOGx_mode ;
      private string Z179tbCountry ;
      private string Z140tbFabrikat ;
      private string Z184tbFabrikatName ;
      private string Z236tbFabrikatNameShort ;
      private string Z372TbFabrikatTipo ;
      private string Z533TbFabrikatForum ;
      private string Z139tbModGrup ;
      private string Z185tbModGrupName ;
      private string Z239tbModGrupoName ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter after DecryptAjaxCall, or the raw value restored on a
      /// plain load.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first request parameter, saved before DecryptAjaxCall replaces it.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Set from the first request parameter only on a plain, non-ajax, non-entry-point request.
      /// It is pushed to the client with AssignAttri.
      /// </summary>
      private string A179tbCountry ;
      /// <summary>
      /// Read from the "tbFabrikat" request parameter unless the first parameter is "viewer".
      /// </summary>
      private string AV7tbFabrikat ;
      /// <summary>
      /// Read from the "Mode" parameter by INITTRN (plain load, non-viewer) and by both new-row
      /// handlers.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Decrypted value of the GX_SESSION_ID cookie, filled on each request that reaches the
      /// cookie step.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Internal name of the control given focus: the tbFabrikat edit on non-ajax requests.
      /// </summary>
      private string GX_FocusControl ;
      private string edttbFabrikat_Internalname ;
      private string A372TbFabrikatTipo ;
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
      private string tblTable8_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblocktbfabrikat_Internalname ;
      private string lblTextblocktbfabrikat_Jsonclick ;
      private string A140tbFabrikat ;
      private string edttbFabrikat_Jsonclick ;
      private string lblTextblocktbfabrikatname_Internalname ;
      private string lblTextblocktbfabrikatname_Jsonclick ;
      private string edttbFabrikatName_Internalname ;
      private string A184tbFabrikatName ;
      private string edttbFabrikatName_Jsonclick ;
      private string lblTextblocktbfabrikatorder_Internalname ;
      private string lblTextblocktbfabrikatorder_Jsonclick ;
      private string edttbFabrikatOrder_Internalname ;
      private string edttbFabrikatOrder_Jsonclick ;
      private string lblTextblocktbfabrikatnameshort_Internalname ;
      private string lblTextblocktbfabrikatnameshort_Jsonclick ;
      private string edttbFabrikatNameShort_Internalname ;
      private string A236tbFabrikatNameShort ;
      private string edttbFabrikatNameShort_Jsonclick ;
      private string lblTextblocktbfabrikatestado_Internalname ;
      private string lblTextblocktbfabrikatestado_Jsonclick ;
      private string cmbtbFabrikatEstado_Internalname ;
      private string cmbtbFabrikatEstado_Jsonclick ;
      private string lblTextblockt1_Internalname ;
      private string lblTextblockt1_Jsonclick ;
      private string cmbTbFabrikatTipo_Internalname ;
      private string cmbTbFabrikatTipo_Jsonclick ;
      private string lblTextblockt2_Internalname ;
      private string lblTextblockt2_Jsonclick ;
      private string imgTbFabrikatImagen_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTitlemodelo_Internalname ;
      private string lblTitlemodelo_Jsonclick ;
      private string sMode7 ;
      private string edttbModGrup_Internalname ;
      private string subGriderpmarcas_modelo_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTitlegrupo_Internalname ;
      private string lblTitlegrupo_Jsonclick ;
      private string sMode17 ;
      private string edttbModGrupo_Internalname ;
      private string subGriderpmarcas_grupo_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string A533TbFabrikatForum ;
      private string hsh ;
      private string hsh2 ;
      private string sMode6 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string edttbModGrupoName_Internalname ;
      private string A239tbModGrupoName ;
      private string edttbModGrupoOrder_Internalname ;
      private string cmbtbModGrupoEstado_Internalname ;
      private string A139tbModGrup ;
      private string edttbModGrupName_Internalname ;
      private string A185tbModGrupName ;
      private string edttbModGrupOrder_Internalname ;
      private string edttbModGrupGrup_Internalname ;
      private string cmbtbModGrupEstado_Internalname ;
      private string subGriderpmarcas_modelo_Class ;
      private string subGriderpmarcas_modelo_Linesclass ;
      private string ROClassString ;
      private string edttbModGrup_Jsonclick ;
      private string edttbModGrupName_Jsonclick ;
      private string edttbModGrupOrder_Jsonclick ;
      private string edttbModGrupGrup_Jsonclick ;
      private string cmbtbModGrupEstado_Jsonclick ;
      private string subGriderpmarcas_grupo_Class ;
      private string subGriderpmarcas_grupo_Linesclass ;
      private string edttbModGrupo_Jsonclick ;
      private string edttbModGrupoName_Jsonclick ;
      private string edttbModGrupoOrder_Jsonclick ;
      private string cmbtbModGrupoEstado_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXCCtlgxBlob ;
      private string subGriderpmarcas_modelo_Header ;
      private string subGriderpmarcas_grupo_Header ;
      /// <summary>
      /// Reset to false at the start of INITTRN and tested before request parameters are copied
      /// into the form.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Refreshed from isJsOutputEnabled twice in INITTRN, around init_web_controls.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Cleared by INITTRN near the end of setup.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Boolean flags that share a numeric suffix and name with the value fields above, for
      /// example n257tbFabrikatEstado beside A257tbFabrikatEstado.
      /// </summary>
      private bool n257tbFabrikatEstado ;
      private bool n372TbFabrikatTipo ;
      private bool A833TbFabrikatImagen_IsBlob ;
      private bool n184tbFabrikatName ;
      private bool n236tbFabrikatNameShort ;
      private bool n533TbFabrikatForum ;
      private bool n40000TbFabrikatImagen_GXI ;
      private bool n234tbFabrikatOrder ;
      private bool n833TbFabrikatImagen ;
      private bool Gx_longc ;
      private bool n258tbModGrupEstado ;
      private bool n185tbModGrupName ;
      private bool n235tbModGrupOrder ;
      private bool n237tbModGrupGrup ;
      private bool n259tbModGrupoEstado ;
      private bool n239tbModGrupoName ;
      private bool n373tbModGrupoOrder ;
      /// <summary>
      /// Image values held in A/Z pairs, each with an n-prefixed flag declared above.
      /// </summary>
      private string A40000TbFabrikatImagen_GXI ;
      private string Z40000TbFabrikatImagen_GXI ;
      private string A833TbFabrikatImagen ;
      private string Z833TbFabrikatImagen ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// Grid, row and column objects for the two grids, one set per grid.
      /// </summary>
      private GXWebGrid Griderpmarcas_modeloContainer ;
      private GXWebGrid Griderpmarcas_grupoContainer ;
      private GXWebRow Griderpmarcas_modeloRow ;
      private GXWebRow Griderpmarcas_grupoRow ;
      private GXWebColumn Griderpmarcas_modeloColumn ;
      private GXWebColumn Griderpmarcas_grupoColumn ;
      /// <summary>
      /// Data stores bound by name in the constructor, after LoadDataStores has run on the new
      /// context.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_tbFabrikat ;
      private string aP2_Gx_mode ;
      private GXCombobox cmbtbFabrikatEstado ;
      private GXCombobox cmbTbFabrikatTipo ;
      private GXCombobox cmbtbModGrupEstado ;
      private GXCombobox cmbtbModGrupoEstado ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Typed arrays grouped by a T001G prefix. Within a group, each value array has an n-prefixed
      /// bool array for the same column when that column has an n-flag in the form. T001G9, T001G7
      /// and T001G6 declare the same tbFabrikat column set.
      /// </summary>
      private string[] T001G8_A179tbCountry ;
      private string[] T001G9_A140tbFabrikat ;
      private string[] T001G9_A184tbFabrikatName ;
      private bool[] T001G9_n184tbFabrikatName ;
      private short[] T001G9_A234tbFabrikatOrder ;
      private bool[] T001G9_n234tbFabrikatOrder ;
      private string[] T001G9_A236tbFabrikatNameShort ;
      private bool[] T001G9_n236tbFabrikatNameShort ;
      private short[] T001G9_A257tbFabrikatEstado ;
      private bool[] T001G9_n257tbFabrikatEstado ;
      private string[] T001G9_A372TbFabrikatTipo ;
      private bool[] T001G9_n372TbFabrikatTipo ;
      private string[] T001G9_A533TbFabrikatForum ;
      private bool[] T001G9_n533TbFabrikatForum ;
      private string[] T001G9_A40000TbFabrikatImagen_GXI ;
      private bool[] T001G9_n40000TbFabrikatImagen_GXI ;
      private string[] T001G9_A179tbCountry ;
      private string[] T001G9_A833TbFabrikatImagen ;
      private bool[] T001G9_n833TbFabrikatImagen ;
      private string[] T001G10_A179tbCountry ;
      private string[] T001G10_A140tbFabrikat ;
      private string[] T001G7_A140tbFabrikat ;
      private string[] T001G7_A184tbFabrikatName ;
      private bool[] T001G7_n184tbFabrikatName ;
      private short[] T001G7_A234tbFabrikatOrder ;
      private bool[] T001G7_n234tbFabrikatOrder ;
      private string[] T001G7_A236tbFabrikatNameShort ;
      private bool[] T001G7_n236tbFabrikatNameShort ;
      private short[] T001G7_A257tbFabrikatEstado ;
      private bool[] T001G7_n257tbFabrikatEstado ;
      private string[] T001G7_A372TbFabrikatTipo ;
      private bool[] T001G7_n372TbFabrikatTipo ;
      private string[] T001G7_A533TbFabrikatForum ;
      private bool[] T001G7_n533TbFabrikatForum ;
      private string[] T001G7_A40000TbFabrikatImagen_GXI ;
      private bool[] T001G7_n40000TbFabrikatImagen_GXI ;
      private string[] T001G7_A179tbCountry ;
      private string[] T001G7_A833TbFabrikatImagen ;
      private bool[] T001G7_n833TbFabrikatImagen ;
      private string[] T001G11_A179tbCountry ;
      private string[] T001G11_A140tbFabrikat ;
      private string[] T001G12_A179tbCountry ;
      private string[] T001G12_A140tbFabrikat ;
      private string[] T001G6_A140tbFabrikat ;
      private string[] T001G6_A184tbFabrikatName ;
      private bool[] T001G6_n184tbFabrikatName ;
      private short[] T001G6_A234tbFabrikatOrder ;
      private bool[] T001G6_n234tbFabrikatOrder ;
      private string[] T001G6_A236tbFabrikatNameShort ;
      private bool[] T001G6_n236tbFabrikatNameShort ;
      private short[] T001G6_A257tbFabrikatEstado ;
      private bool[] T001G6_n257tbFabrikatEstado ;
      private string[] T001G6_A372TbFabrikatTipo ;
      private bool[] T001G6_n372TbFabrikatTipo ;
      private string[] T001G6_A533TbFabrikatForum ;
      private bool[] T001G6_n533TbFabrikatForum ;
      private string[] T001G6_A40000TbFabrikatImagen_GXI ;
      private bool[] T001G6_n40000TbFabrikatImagen_GXI ;
      private string[] T001G6_A179tbCountry ;
      private string[] T001G6_A833TbFabrikatImagen ;
      private bool[] T001G6_n833TbFabrikatImagen ;
      /// <summary>
      /// Groups T001G17 to T001G21 hold columns under names that differ from this form's own
      /// fields. Most pair a country-named column with a chassis-named one.
      /// </summary>
      private string[] T001G17_A359DiferenciasPais ;
      private string[] T001G17_A271DiferenciasCHASIS ;
      private string[] T001G17_A262DiferenciasCodDealer ;
      private long[] T001G17_A275DiferenciasPrecioMayor ;
      private long[] T001G17_A274DiferenciasPrecioMenor ;
      private string[] T001G18_A355GarantiaPais ;
      private string[] T001G18_A336GarantiaCHASIS ;
      private DateTime[] T001G18_A342GarantiaAaK ;
      private string[] T001G19_A351FacturadosPais ;
      private string[] T001G19_A287FacturadosCHASIS ;
      private string[] T001G20_A347HomologadosPais ;
      private string[] T001G20_A299HomologadosCHASIS ;
      private string[] T001G21_A346ForumPais ;
      private string[] T001G21_A316ForumCHASIS ;
      /// <summary>
      /// Groups T001G22 to T001G26 each include tbCountry and tbFabrikat arrays alongside their own
      /// columns.
      /// </summary>
      private string[] T001G22_A179tbCountry ;
      private string[] T001G22_A718CCSUsrCodigo ;
      private string[] T001G22_A140tbFabrikat ;
      private string[] T001G23_A179tbCountry ;
      private string[] T001G23_A187UsrCod ;
      private string[] T001G23_A140tbFabrikat ;
      private string[] T001G24_A179tbCountry ;
      private string[] T001G24_A140tbFabrikat ;
      private short[] T001G24_A203CorreosCodigo ;
      private string[] T001G25_A179tbCountry ;
      private DateTime[] T001G25_A137tbDatum ;
      private short[] T001G25_A138tbArt ;
      private string[] T001G25_A139tbModGrup ;
      private string[] T001G25_A140tbFabrikat ;
      private string[] T001G25_A180tbTreibstoff ;
      private string[] T001G25_A181tbAntrieb ;
      private string[] T001G25_A182tbTyp ;
      /// <summary>
      /// T001G27, T001G5 and T001G4 declare the same tbModGrup column set, with tbCountry and
      /// tbFabrikat first. T001G28 declares only those three key arrays.
      /// </summary>
      private string[] T001G26_A179tbCountry ;
      private string[] T001G26_A140tbFabrikat ;
      private string[] T001G27_A179tbCountry ;
      private string[] T001G27_A140tbFabrikat ;
      private string[] T001G27_A139tbModGrup ;
      private short[] T001G27_A258tbModGrupEstado ;
      private bool[] T001G27_n258tbModGrupEstado ;
      private string[] T001G27_A185tbModGrupName ;
      private bool[] T001G27_n185tbModGrupName ;
      private short[] T001G27_A235tbModGrupOrder ;
      private bool[] T001G27_n235tbModGrupOrder ;
      private short[] T001G27_A237tbModGrupGrup ;
      private bool[] T001G27_n237tbModGrupGrup ;
      private string[] T001G28_A179tbCountry ;
      private string[] T001G28_A140tbFabrikat ;
      private string[] T001G28_A139tbModGrup ;
      private string[] T001G5_A179tbCountry ;
      private string[] T001G5_A140tbFabrikat ;
      private string[] T001G5_A139tbModGrup ;
      private short[] T001G5_A258tbModGrupEstado ;
      private bool[] T001G5_n258tbModGrupEstado ;
      private string[] T001G5_A185tbModGrupName ;
      private bool[] T001G5_n185tbModGrupName ;
      private short[] T001G5_A235tbModGrupOrder ;
      private bool[] T001G5_n235tbModGrupOrder ;
      private short[] T001G5_A237tbModGrupGrup ;
      private bool[] T001G5_n237tbModGrupGrup ;
      private string[] T001G4_A179tbCountry ;
      private string[] T001G4_A140tbFabrikat ;
      private string[] T001G4_A139tbModGrup ;
      private short[] T001G4_A258tbModGrupEstado ;
      private bool[] T001G4_n258tbModGrupEstado ;
      private string[] T001G4_A185tbModGrupName ;
      private bool[] T001G4_n185tbModGrupName ;
      private short[] T001G4_A235tbModGrupOrder ;
      private bool[] T001G4_n235tbModGrupOrder ;
      private short[] T001G4_A237tbModGrupGrup ;
      private bool[] T001G4_n237tbModGrupGrup ;
      /// <summary>
      /// Groups T001G32 to T001G36 each include tbCountry, tbFabrikat and tbModGrup arrays.
      /// </summary>
      private string[] T001G32_A179tbCountry ;
      private string[] T001G32_A140tbFabrikat ;
      private string[] T001G32_A139tbModGrup ;
      private string[] T001G32_A542tbModCode ;
      private string[] T001G33_A179tbCountry ;
      private int[] T001G33_A134CODIGOAGENTE ;
      private string[] T001G33_A140tbFabrikat ;
      private string[] T001G33_A139tbModGrup ;
      private string[] T001G34_A179tbCountry ;
      private string[] T001G34_A140tbFabrikat ;
      private string[] T001G34_A139tbModGrup ;
      private string[] T001G34_A459teModCode ;
      private string[] T001G35_A179tbCountry ;
      private DateTime[] T001G35_A137tbDatum ;
      private short[] T001G35_A138tbArt ;
      private string[] T001G35_A139tbModGrup ;
      private string[] T001G35_A140tbFabrikat ;
      private string[] T001G35_A180tbTreibstoff ;
      private string[] T001G35_A181tbAntrieb ;
      private string[] T001G35_A182tbTyp ;
      private string[] T001G36_A179tbCountry ;
      private string[] T001G36_A140tbFabrikat ;
      private string[] T001G36_A139tbModGrup ;
      /// <summary>
      /// T001G37, T001G3 and T001G2 declare the same tbModGrupo column set. T001G38 and T001G42
      /// hold only the tbCountry, tbFabrikat and tbModGrupo arrays.
      /// </summary>
      private string[] T001G37_A179tbCountry ;
      private string[] T001G37_A140tbFabrikat ;
      private short[] T001G37_A238tbModGrupo ;
      private short[] T001G37_A259tbModGrupoEstado ;
      private bool[] T001G37_n259tbModGrupoEstado ;
      private string[] T001G37_A239tbModGrupoName ;
      private bool[] T001G37_n239tbModGrupoName ;
      private short[] T001G37_A373tbModGrupoOrder ;
      private bool[] T001G37_n373tbModGrupoOrder ;
      private string[] T001G38_A179tbCountry ;
      private string[] T001G38_A140tbFabrikat ;
      private short[] T001G38_A238tbModGrupo ;
      private string[] T001G3_A179tbCountry ;
      private string[] T001G3_A140tbFabrikat ;
      private short[] T001G3_A238tbModGrupo ;
      private short[] T001G3_A259tbModGrupoEstado ;
      private bool[] T001G3_n259tbModGrupoEstado ;
      private string[] T001G3_A239tbModGrupoName ;
      private bool[] T001G3_n239tbModGrupoName ;
      private short[] T001G3_A373tbModGrupoOrder ;
      private bool[] T001G3_n373tbModGrupoOrder ;
      private string[] T001G2_A179tbCountry ;
      private string[] T001G2_A140tbFabrikat ;
      private short[] T001G2_A238tbModGrupo ;
      private short[] T001G2_A259tbModGrupoEstado ;
      private bool[] T001G2_n259tbModGrupoEstado ;
      private string[] T001G2_A239tbModGrupoName ;
      private bool[] T001G2_n239tbModGrupoName ;
      private short[] T001G2_A373tbModGrupoOrder ;
      private bool[] T001G2_n373tbModGrupoOrder ;
      private string[] T001G42_A179tbCountry ;
      private string[] T001G42_A140tbFabrikat ;
      private short[] T001G42_A238tbModGrupo ;
      /// <summary>
      /// Page form whose Meta collection INITTRN fills with the "generator" and "description" items
      /// on non-SPA requests.
      /// </summary>
      private GXWebForm Form ;
   }

}
