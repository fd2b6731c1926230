/*
 * Serves the vehicle record page and its grid of event rows. INITTRN reads the first request
 * parameter and either answers an Ajax call on the spot (dyncall, the gxLoad lookups, a new grid
 * row) or sets up a page or event request: session key cookie, page metadata, focus and theme.
 * webExecute then passes a page request to the wlog_master master page and, for an Ajax event,
 * writes the JSON answer or a redirect. Insert1470, Update1470 and Delete1470 take one event row
 * through hooks, checks and a concurrency step, then write through cursors 23 to 25 of pr_default.
 * AnyError is their shared failure flag, and each step runs only while it is still 0. The Valid_
 * methods reject dates before 1 January 1753 and accept an empty date.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class log_privotro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         // A nonzero GxWebError means an earlier step has already failed the request, so nothing
         // more is set up here.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Decides from the first parameter what kind of call this is (an Ajax lookup, a new grid
      /// row or a page request) and sets up the page for a page request.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp because DecryptAjaxCall may
         // replace it. A plain page request puts the raw value back further down.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Each branch compares the decrypted parameter with a fixed call name. Branches that
         // answer an Ajax call return at once. The gxajaxEvt, gxfullajaxEvt and plain-page paths
         // fall through to the shared setup below.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // A call that fails IsValidAjaxCall sets GxWebError to 1. webExecute tests that flag
            // and skips the master page, so nothing of the page is rendered for it.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
         {
            // The gxLoad_16 call needs only the country from the request. The value is sent back
            // to the client through AssignAttri before the call is checked.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_16( A179tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A605Sch_EstadoActual = GetPar( "Sch_EstadoActual");
            // The n-prefixed flag marks the attribute as not null, since it was just read from the
            // request. The gxLoad_18 and gxLoad_19 branches below do the same with their second
            // value.
            n605Sch_EstadoActual = false;
            AssignAttri("", false, "A605Sch_EstadoActual", A605Sch_EstadoActual);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_17( A179tbCountry, A605Sch_EstadoActual) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_18") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A710Tgt_FVDTNR = GetPar( "Tgt_FVDTNR");
            n710Tgt_FVDTNR = false;
            AssignAttri("", false, "A710Tgt_FVDTNR", A710Tgt_FVDTNR);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_18( A179tbCountry, A710Tgt_FVDTNR) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A697Sch_TipoAgendamiento = GetPar( "Sch_TipoAgendamiento");
            n697Sch_TipoAgendamiento = false;
            AssignAttri("", false, "A697Sch_TipoAgendamiento", A697Sch_TipoAgendamiento);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_19( A179tbCountry, A697Sch_TipoAgendamiento) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridlog_privotro_sch_eve") == 0 )
         {
            // The new-row handler reads its own row counters and checks the call itself, so this
            // branch does no check.
            gxnrGridlog_privotro_sch_eve_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // gxajaxEvt puts the page in event mode. After the check, the next parameter replaces
            // the marker, so the setup below sees the event's own first parameter.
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
            // Unlike gxajaxEvt, the full Ajax event path does not switch to event mode before the
            // check.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // A plain request is checked with false instead of true, and the undecrypted first
            // parameter is put back.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // When there is no GX_SESSION_ID cookie, or it is blank after trimming, one is written.
         // It holds the encryption key encrypted under the server key, with its secure flag taken
         // from the request. The next line decrypts the cookie back into GXKey, so GXKey always
         // comes from the cookie, new or existing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Page metadata is added only outside single-page-app requests. The generator entry also
         // requires ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Log_Privotro", 0) ;
         }
         // The redirect location and the return and handled flags are reset before any event code
         // can set them for this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Ajax requests keep the client's current focus. Only a non-Ajax load puts it on the
         // country field.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // When the context reports no local storage support, the current URL is pushed onto the
         // context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers the request for a new event grid row. It reads the row count, the numeric and
      /// four-digit text row index and the mode from the request, checks the call, then builds the
      /// row.
      /// </summary>
      protected void gxnrGridlog_privotro_sch_eve_newrow_invoke( )
      {
         // NumberUtil.Val parses with "." as decimal separator and the result is cast to int, so
         // "12" gives 12.
         nRC_GXsfl_286 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_286"), "."));
         nGXsfl_286_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_286_idx"), "."));
         sGXsfl_286_idx = GetPar( "sGXsfl_286_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridlog_privotro_sch_eve_newrow( ) ;
      }

      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores, marks the page as main
      /// and sets the theme.
      /// </summary>
      public log_privotro( )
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
      /// Embedded entry: shares the caller's context and its data stores, is not main, and leaves
      /// the theme as it is.
      /// </summary>
      public log_privotro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore( "Finanzas") ;
         dsUserCore = context.GetDataStore( "UserCore") ;
         dsDefault = context.GetDataStore( "Default") ;
      }

      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbSch_Final = new GXCombobox();
         cmbSch_EveEstadoNombre = new GXCombobox();
      }

      /// <summary>
      /// The page runs inside the wlog_master master page, like the other logistics pages.
      /// </summary>
      public override void webExecute( )
      {
         // Controls and fields are created only while initialized is still zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // The Ajax call branches already wrote their answer inside INITTRN. The master page
         // therefore runs only for a page or event request that passed its checks.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by class name through ClassLoader. It gets a new context
            // that shares this request's handle, data stores and HTTP context. This page is set as
            // its data area before it runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wlog_master", "GeneXus.Programs.wlog_master", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax event the answer is the JSON response. When a redirect is pending, the
            // answer is the headers, then a redirect to context.wjLoc and the queued Ajax
            // commands.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path, including after GxWebError was set.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // Runs only when the combobox has items. A734Sch_Final is formatted as a one-digit
         // string, so 1 becomes "1". That string goes through getValidValue, and whatever comes
         // back is parsed to short, marked not null and sent to the client.
         if ( cmbSch_Final.ItemCount > 0 )
         {
            A734Sch_Final = (short)(NumberUtil.Val( cmbSch_Final.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A734Sch_Final), 1, 0))), "."));
            n734Sch_Final = false;
            AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
         }
      }

      protected void Draw( )
      {
         // During an Ajax request drawing writes no output. Controls are drawn only when no
         // redirect is pending, and the combobox value is fixed after the controls are drawn.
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

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // Full Ajax path: the same environment and request setup as a page load, then startup,
         // drawing and the closing hidden fields, in that order.
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         // Buttons and enabled states are set before Process runs.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Inserts one event row of the vehicle, after its checks.
      /// </summary>
      protected void Insert1470( )
      {
         // Each step runs only while AnyError is still 0, so the first failing hook or check stops
         // the insert.
         BeforeValidate1470( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1470( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1470(0) runs before the optimistic concurrency check. If that check fails,
            // Load1470 runs instead of the insert. EndLevel1470 runs in both cases.
            ZM1470( 0) ;
            CheckOptimisticConcurrency1470( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1470( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1470( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001425 */
                     pr_default.execute(23, new Object[] {A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre, n726Sch_EveStatus, A726Sch_EveStatus, n691Sch_EveAgendamiento, A691Sch_EveAgendamiento, n694Sch_EveFecha, A694Sch_EveFecha, n695Sch_EveHora, A695Sch_EveHora, n793Sch_EveZona, A793Sch_EveZona, n794Sch_EveCalle, A794Sch_EveCalle, n795Sch_EvePosicion, A795Sch_EvePosicion, n796Sch_EveEstadoGP, A796Sch_EveEstadoGP, A179tbCountry});
                     // The cursor is closed and the cache entry Log_PrivotroSch_Eve is marked as
                     // changed before the status is read. The mark is therefore made even when the
                     // insert failed.
                     pr_default.close(23);
                     dsDefault.SmartCacheProvider.SetUpdated("Log_PrivotroSch_Eve");
                     // Status 1 from the insert cursor is reported as a duplicate primary key. It
                     // means an event row with the same country, VIN, state date and state name
                     // already exists.
                     if ( (pr_default.getStatus(23) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1470 set AnyError; a generic unexpected-error
                     // message is added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1470( ) ;
            }
            EndLevel1470( ) ;
         }
         // Extended-table cursors are closed on every path, including when the first check failed.
         CloseExtendedTableCursors1470( ) ;
      }

      /// <summary>
      /// Updates one event row; an unchanged row is not written.
      /// </summary>
      protected void Update1470( )
      {
         BeforeValidate1470( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1470( ) ;
         }
         // An unchanged row, neither modified nor dirty, skips every write step, so only the
         // cursors are closed below.
         if ( ( nIsMod_70 != 0 ) || ( nIsDirty_70 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1470( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1470( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1470( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T001426 */
                        pr_default.execute(24, new Object[] {n726Sch_EveStatus, A726Sch_EveStatus, n691Sch_EveAgendamiento, A691Sch_EveAgendamiento, n694Sch_EveFecha, A694Sch_EveFecha, n695Sch_EveHora, A695Sch_EveHora, n793Sch_EveZona, A793Sch_EveZona, n794Sch_EveCalle, A794Sch_EveCalle, n795Sch_EvePosicion, A795Sch_EvePosicion, n796Sch_EveEstadoGP, A796Sch_EveEstadoGP, A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre});
                        pr_default.close(24);
                        dsDefault.SmartCacheProvider.SetUpdated("Log_PrivotroSch_Eve");
                        // Status 103 means the row is locked and AnyError is set. Because AnyError
                        // is now nonzero, the branch below also adds the generic unexpected-error
                        // message.
                        if ( (pr_default.getStatus(24) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Log_PrivotroSch_Eve"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate1470 is empty, so nothing happens between the write and
                        // the check that follows.
                        DeferredUpdate1470( ) ;
                        if ( AnyError == 0 )
                        {
                           // getByPrimaryKey1470 runs only after a write that left AnyError at 0.
                           getByPrimaryKey1470( ) ;
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel1470( ) ;
            }
         }
         CloseExtendedTableCursors1470( ) ;
      }

      protected void DeferredUpdate1470( )
      {
      }

      protected void Delete1470( )
      {
         // The mode is forced to DLT first, so the hooks and EndLevel1470 see a delete.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1470( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1470( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1470 runs standaloneModal1470 before AfterConfirm1470. Unlike insert
            // and update, no extended-table check runs here.
            OnDeleteControls1470( ) ;
            AfterConfirm1470( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1470( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001427 */
                  pr_default.execute(25, new Object[] {A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre});
                  pr_default.close(25);
                  // As with the other writes, the cache entry is marked changed right after the
                  // cursor closes.
                  dsDefault.SmartCacheProvider.SetUpdated("Log_PrivotroSch_Eve");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1470 always runs in DLT mode. The mode held just before it is then put back and
         // sent to the client.
         sMode70 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1470( ) ;
         Gx_mode = sMode70;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1470( )
      {
         standaloneModal1470( ) ;
      }

      protected void EndLevel1470( )
      {
         // Cursor 0 (T00142, the update-locked read of one event row) is closed except in insert
         // mode. On error the redirect location and return flag are cleared, so no redirect or
         // return follows the failed step.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 26 (T001428) over the event keys of the current country and VIN, in key
      /// order. Status 101 is treated as no row: RcdFound70 stays 0 and the date and state name
      /// keep their old values. Otherwise the first row's date and state name are copied from the
      /// cursor buffers.
      /// </summary>
      public void ScanStart1470( )
      {
         /* Using cursor T001428 */
         pr_default.execute(26, new Object[] {A179tbCountry, A588Sch_Vin});
         RcdFound70 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound70 = 1;
            A692Sch_EveEstadoFecha = T001428_A692Sch_EveEstadoFecha[0];
            A693Sch_EveEstadoNombre = T001428_A693Sch_EveEstadoNombre[0];
         }
      }

      /// <summary>
      /// Moves cursor 26 on by one row with the same found rule. A scan loops while RcdFound70 is 1
      /// and ends with ScanEnd1470, which closes the cursor.
      /// </summary>
      protected void ScanNext1470( )
      {
         /* Scan next routine */
         pr_default.readNext(26);
         RcdFound70 = 0;
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound70 = 1;
            A692Sch_EveEstadoFecha = T001428_A692Sch_EveEstadoFecha[0];
            A693Sch_EveEstadoNombre = T001428_A693Sch_EveEstadoNombre[0];
         }
      }

      protected void ScanEnd1470( )
      {
         pr_default.close(26);
      }

      /// <summary>
      /// This hook and the Before hooks below are empty. Insert1470, Update1470 and Delete1470 call
      /// them at fixed points and test AnyError after them, so code placed here can stop the write
      /// by setting AnyError.
      /// </summary>
      protected void AfterConfirm1470( )
      {
      }

      protected void BeforeInsert1470( )
      {
      }

      protected void BeforeUpdate1470( )
      {
      }

      protected void BeforeDelete1470( )
      {
      }

      protected void BeforeComplete1470( )
      {
      }

      protected void BeforeValidate1470( )
      {
      }

      protected void DisableAttributes1470( )
      {
         // Makes all ten event-row inputs read-only, the state-name combobox included.
         edtSch_EveEstadoFecha_Enabled = 0;
         cmbSch_EveEstadoNombre.Enabled = 0;
         edtSch_EveAgendamiento_Enabled = 0;
         edtSch_EveFecha_Enabled = 0;
         edtSch_EveHora_Enabled = 0;
         edtSch_EveStatus_Enabled = 0;
         edtSch_EveZona_Enabled = 0;
         edtSch_EveCalle_Enabled = 0;
         edtSch_EvePosicion_Enabled = 0;
         edtSch_EveEstadoGP_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1470( )
      {
      }

      protected void send_integrity_lvl_hashes1469( )
      {
      }

      /// <summary>
      /// The event grid's controls are named with the row suffix, so each row posts its own fields.
      /// </summary>
      protected void SubsflControlProps_28670( )
      {
         // Example: at row index 3, sGXsfl_286_idx is "0003" and the date control becomes
         // SCH_EVEESTADOFECHA_0003.
         edtSch_EveEstadoFecha_Internalname = "SCH_EVEESTADOFECHA_"+sGXsfl_286_idx;
         cmbSch_EveEstadoNombre_Internalname = "SCH_EVEESTADONOMBRE_"+sGXsfl_286_idx;
         edtSch_EveAgendamiento_Internalname = "SCH_EVEAGENDAMIENTO_"+sGXsfl_286_idx;
         edtSch_EveFecha_Internalname = "SCH_EVEFECHA_"+sGXsfl_286_idx;
         edtSch_EveHora_Internalname = "SCH_EVEHORA_"+sGXsfl_286_idx;
         edtSch_EveStatus_Internalname = "SCH_EVESTATUS_"+sGXsfl_286_idx;
         edtSch_EveZona_Internalname = "SCH_EVEZONA_"+sGXsfl_286_idx;
         edtSch_EveCalle_Internalname = "SCH_EVECALLE_"+sGXsfl_286_idx;
         edtSch_EvePosicion_Internalname = "SCH_EVEPOSICION_"+sGXsfl_286_idx;
         edtSch_EveEstadoGP_Internalname = "SCH_EVEESTADOGP_"+sGXsfl_286_idx;
      }

      protected void AddRow1470( )
      {
         // The index is advanced before the suffix is built. Index 7 becomes 8, written as "0008"
         // (four digits, zero-padded on the left). The controls are renamed with it before the row
         // is sent.
         nGXsfl_286_idx = (int)(nGXsfl_286_idx+1);
         sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
         SubsflControlProps_28670( ) ;
         SendRow1470( ) ;
      }

      public void Valid_Tgt_fakdat( )
      {
         // An empty date (DateTime.MinValue) is accepted. Any other date must be on or after 1
         // January 1753, compared without its time part. A date in the year 1700 fails: the
         // out-of-range message is added for TGT_FAKDAT, AnyError is set and focus moves to the
         // field. dynload_actions runs whether the date passed or not.
         if ( ! ( (DateTime.MinValue==A593Tgt_FakDat) || ( DateTimeUtil.ResetTime ( A593Tgt_FakDat ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Tgt_Fak Dat fuera de rango", "OutOfRange", 1, "TGT_FAKDAT");
            AnyError = 1;
            GX_FocusControl = edtTgt_FakDat_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_fechasolicitudbravarex( )
      {
         // Same lower bound as Valid_Tgt_fakdat, applied to the Bravarex request date.
         if ( ! ( (DateTime.MinValue==A601Sch_FechaSolicitudBravarex) || ( DateTimeUtil.ResetTime ( A601Sch_FechaSolicitudBravarex ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Sch_Fecha Solicitud Bravarex fuera de rango", "OutOfRange", 1, "SCH_FECHASOLICITUDBRAVAREX");
            AnyError = 1;
            GX_FocusControl = edtSch_FechaSolicitudBravarex_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_fechaarribo( )
      {
         // Same lower bound, applied to the arrival date.
         if ( ! ( (DateTime.MinValue==A603Sch_FechaArribo) || ( DateTimeUtil.ResetTime ( A603Sch_FechaArribo ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Sch_Fecha Arribo fuera de rango", "OutOfRange", 1, "SCH_FECHAARRIBO");
            AnyError = 1;
            GX_FocusControl = edtSch_FechaArribo_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_fechadespacho( )
      {
         // Same lower bound, applied to the dispatch date.
         if ( ! ( (DateTime.MinValue==A604Sch_FechaDespacho) || ( DateTimeUtil.ResetTime ( A604Sch_FechaDespacho ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Sch_Fecha Despacho fuera de rango", "OutOfRange", 1, "SCH_FECHADESPACHO");
            AnyError = 1;
            GX_FocusControl = edtSch_FechaDespacho_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_estadofecha( )
      {
         // Same lower bound, applied to the state date of the vehicle.
         if ( ! ( (DateTime.MinValue==A690Sch_EstadoFecha) || ( DateTimeUtil.ResetTime ( A690Sch_EstadoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Sch_Estado Fecha fuera de rango", "OutOfRange", 1, "SCH_ESTADOFECHA");
            AnyError = 1;
            GX_FocusControl = edtSch_EstadoFecha_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_fechafin( )
      {
         // Same lower bound, applied to the end date.
         if ( ! ( (DateTime.MinValue==A610Sch_FechaFin) || ( DateTimeUtil.ResetTime ( A610Sch_FechaFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Sch_Fecha Fin fuera de rango", "OutOfRange", 1, "SCH_FECHAFIN");
            AnyError = 1;
            GX_FocusControl = edtSch_FechaFin_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_fechaingreso( )
      {
         // Same lower bound, applied to the entry date.
         if ( ! ( (DateTime.MinValue==A617Sch_FechaIngreso) || ( DateTimeUtil.ResetTime ( A617Sch_FechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Sch_Fecha Ingreso fuera de rango", "OutOfRange", 1, "SCH_FECHAINGRESO");
            AnyError = 1;
            GX_FocusControl = edtSch_FechaIngreso_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_fechaws( )
      {
         // Same lower bound, applied to Sch_FechaWS.
         if ( ! ( (DateTime.MinValue==A621Sch_FechaWS) || ( DateTimeUtil.ResetTime ( A621Sch_FechaWS ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Sch_Fecha WS fuera de rango", "OutOfRange", 1, "SCH_FECHAWS");
            AnyError = 1;
            GX_FocusControl = edtSch_FechaWS_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_fechaentrega( )
      {
         // Same lower bound, applied to the delivery date.
         if ( ! ( (DateTime.MinValue==A700Sch_FechaEntrega) || ( DateTimeUtil.ResetTime ( A700Sch_FechaEntrega ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Entrega fuera de rango", "OutOfRange", 1, "SCH_FECHAENTREGA");
            AnyError = 1;
            GX_FocusControl = edtSch_FechaEntrega_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_eveestadofecha( )
      {
         // Same lower bound, applied to the state date of an event row, which is part of that
         // row's key.
         if ( ! ( (DateTime.MinValue==A692Sch_EveEstadoFecha) || ( DateTimeUtil.ResetTime ( A692Sch_EveEstadoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "SCH_EVEESTADOFECHA");
            AnyError = 1;
            GX_FocusControl = edtSch_EveEstadoFecha_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_evefecha( )
      {
         // Same lower bound, applied to the event's own date.
         if ( ! ( (DateTime.MinValue==A694Sch_EveFecha) || ( DateTimeUtil.ResetTime ( A694Sch_EveFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha WS fuera de rango", "OutOfRange", 1, "SCH_EVEFECHA");
            AnyError = 1;
            GX_FocusControl = edtSch_EveFecha_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_eveestadonombre( )
      {
         // No check is made on the state name; only dynload_actions runs.
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Sch_eveestadogp( )
      {
         // As with the state name, no check is made here; only dynload_actions runs.
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }
      /// <summary>
      /// Nonzero once the request has failed a check. INITTRN returns early on it, and webExecute
      /// then skips the master page.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      /// <summary>
      /// Zero until the page is set up; webExecute creates the objects and initializes only while
      /// it is zero.
      /// </summary>
      private short initialized ;
      private bool entryPointCalled ;
      /// <summary>
      /// Both constructors look this data store up by name, as they do for dsDefault.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
   }
}
