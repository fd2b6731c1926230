/*
 * Drives a web form that shows, edits and deletes one row of the bericht table. A row is
 * identified by eight key values (tbCountry, tbDatum, tbArt, tbModGrup, tbFabrikat, tbTreibstoff,
 * tbAntrieb, tbTyp) and carries many nullable numeric columns. Each request runs webExecute:
 * INITTRN decodes the first URL parameter to route ajax calls, the master page renders around the
 * form, and cleanup closes cursors. Process, reached through UserMain and standaloneStartup, maps
 * the posted event name to a button handler. Row state lives in shared fields: A-prefixed current
 * values, n-prefixed null flags, Z-prefixed snapshots, RcdFound5 for the last lookup, Gx_mode for
 * the editing mode, and AnyError, which every step of update and delete checks before going on.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class bericht : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Has no work beyond the GxWebError check, so calling it before INITTRN changes no state.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first URL parameter and routes the request. Ajax dynamic calls and the gxLoad_4
      /// lookup are served here and return at once, and event posts have their mode marker
      /// consumed. Any request failing IsValidAjaxCall sets GxWebError = 1, which makes webExecute
      /// skip rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw parameter is kept because the decrypted copy serves only for matching the mode
         // names; the plain-request branch below puts the raw value back.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Dynamic call: the next parameter is handed to dyncall, and none of the form setup below
         // runs.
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
         // Lookup request: the three key parts are read by name and echoed to the client before
         // validation, then gxLoad_4 answers from them.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = GetPar( "tbFabrikat");
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A139tbModGrup = GetPar( "tbModGrup");
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_4( A179tbCountry, A140tbFabrikat, A139tbModGrup) ;
            return  ;
         }
         // Both event modes consume one more parameter, so gxfirstwebparm then holds what follows
         // the mode marker; only gxajaxEvt switches to ajax event mode.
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
            // Not an ajax request: it is validated with false, and the undecrypted first parameter
            // is restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // A session cookie is created when it is missing or blank, holding the encryption key
         // encrypted with the server key. GXKey is then recovered from that cookie with the same
         // server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta tags are added only on requests that are not single-page-app requests, and the
         // generator tag also requires ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "bericht", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the tbCountry field, but only on requests that are not ajax.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("TORVOLIN");
         // When local storage is not supported, the current URL is pushed onto the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain = true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public bericht( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TORVOLIN");
      }

      /// <summary>
      /// Embedded entry: uses the caller's context and data stores. IsMain = false means cleanup
      /// leaves the connections open for the caller.
      /// </summary>
      public bericht( IGxContext context )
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
      /// Marks the instance as not static, then runs the full web request cycle.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// webExecute creates these combos before initialize on the first run, and
      /// fix_multi_value_controls later reads their item counts.
      /// </summary>
      protected override void createObjects( )
      {
         cmbtbArt = new GXCombobox();
         cmbtbTreibstoff = new GXCombobox();
      }

      /// <summary>
      /// One request cycle. Objects and initial values are set up only while initialized is 0, and
      /// INITENV and INITTRN decode the request. The masterhome page renders around this form
      /// unless an error or ajax call mode stopped it, and cleanup runs last.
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
            // The master page gets a new context sharing this request's handle, data stores and
            // HTTP context. It receives this form as its data area, so its own webExecute renders
            // it.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For ajax requests the reply is the JSON response. When a redirect is pending, the
            // reply is instead the headers, the redirect to wjLoc and the queued ajax commands.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Flushes output and closes this form's cursors; connections are closed only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor 1, which getByPrimaryKey uses, and cursor 12.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-ajax path: the same request decoding as webExecute, then startup, drawing and the
      /// closing hidden fields, without the master page.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Order matters: server-side startup, then button and field states, then the posted event is
      /// processed against them.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Coerces each combo value to one of the combo's items, but only when the combo has items;
      /// an empty combo leaves its value as it is. tbArt is numeric, so it is formatted as a
      /// one-digit string for the lookup and parsed back with Val.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbtbArt.ItemCount > 0 )
         {
            A138tbArt = (short)(NumberUtil.Val( cmbtbArt.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A138tbArt), 1, 0))), "."));
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
         }
         if ( cmbtbTreibstoff.ItemCount > 0 )
         {
            A180tbTreibstoff = cmbtbTreibstoff.getValidValue(A180tbTreibstoff);
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
         }
      }

      /// <summary>
      /// Ajax requests suppress direct output, and nothing is drawn when a redirect is pending. The
      /// combo values are fixed after the controls are drawn.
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
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
         /* Execute Exit event if defined. */
      }

      /// <summary>
      /// Only POST requests are examined for an event. _EventName starts with a type letter, and
      /// type M is ignored. For type E, a trailing dot marks a standard button name: EDELETE.
      /// becomes DELETE and calls btn_delete.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the first character as the type: EENTER. gives type E and leaves
               // ENTER. in sEvt.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // The last remaining character now decides: a dot means a standard button
                     // name.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the dot, so ENTER. becomes ENTER; a name that matches no branch
                        // runs no handler.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // Without a trailing dot, the last four characters are split off as the
                        // type. For example, EXYZ0001 leaves XYZ in sEvt and 0001 in sEvtType.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event whose type is not M is marked handled, whether or not a branch
                  // matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a finished transaction (trnEnded = 1, set by EndLevel045): it shows the pending
      /// message once, resets the flag and reapplies defaults. In insert mode the form is then
      /// cleared and defaults applied again, so the next entry starts blank. endTrnMsgTxt is
      /// cleared on every call, so a message is not shown twice.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // standaloneNotModal resets Gx_BScreen to 0 first, which standaloneModal needs before
            // it fills the default country.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll045( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// In insert mode the three delete controls are disabled; in other modes their enabled state
      /// is left as it is here.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            imgBtn_delete2_separator_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Display-only layout: hides the navigation, select and delete controls, and the enter
      /// controls too when IsDsp holds. It then disables the fields through DisableAttributes045.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         if ( IsDsp() )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         DisableAttributes045( ) ;
      }

      /// <summary>
      /// Adds a prompt only after a confirmed request with no error: the delete confirmation in
      /// delete mode, the must-confirm message otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption040( )
      {
      }

      /// <summary>
      /// Gx_BScreen = 0 is one of the conditions under which standaloneModal applies the default
      /// country.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// Applies the mode rules. An empty tbCountry on insert with Gx_BScreen 0 gets the fixed
      /// default CL. The delete image is enabled in every mode except INS, and the enter image in
      /// every mode except DSP. The button rules read Gx_mode directly, so a caller that switches
      /// Gx_mode for a moment pushes that mode's button states to the client.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
         {
            A179tbCountry = "CL";
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Fills the Z snapshot fields. With GX_JID 3 or 0 only the non-key numeric columns are
      /// copied: from the by-key cursor buffers when not inserting, from the current A values when
      /// inserting. With -3 every column including the eight keys is copied from the A values. Any
      /// other GX_JID copies nothing.
      /// </summary>
      protected void ZM045( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Reads slot 0 of the T00043 buffers, so this only holds the stored row right after
               // cursor 1 returned one, as in getByPrimaryKey.
               Z141tbTS_AJ_KJ = T00043_A141tbTS_AJ_KJ[0];
               Z142tbTS_AJ_KM = T00043_A142tbTS_AJ_KM[0];
               Z143tbTS_AJ_TG = T00043_A143tbTS_AJ_TG[0];
               Z144tbTS_VJ_KJ = T00043_A144tbTS_VJ_KJ[0];
               Z145tbTS_VJ_KM = T00043_A145tbTS_VJ_KM[0];
               Z146tbTS_VJ_TG = T00043_A146tbTS_VJ_TG[0];
               Z147tbVK_AJ_KJ = T00043_A147tbVK_AJ_KJ[0];
               Z148tbVK_AJ_KM = T00043_A148tbVK_AJ_KM[0];
               Z149tbVK_AJ_TG = T00043_A149tbVK_AJ_TG[0];
               Z150tbVK_VJ_KJ = T00043_A150tbVK_VJ_KJ[0];
               Z151tbVK_VJ_KM = T00043_A151tbVK_VJ_KM[0];
               Z152tbVK_VJ_TG = T00043_A152tbVK_VJ_TG[0];
               Z153tbST_BL_GI = T00043_A153tbST_BL_GI[0];
               Z154tbST_BL_HD = T00043_A154tbST_BL_HD[0];
               Z155tbST_BL_KD = T00043_A155tbST_BL_KD[0];
               Z156tbST_AD_GI = T00043_A156tbST_AD_GI[0];
               Z157tbST_AD_HD = T00043_A157tbST_AD_HD[0];
               Z158tbST_AD_KD = T00043_A158tbST_AD_KD[0];
               Z159tbST_F_GI = T00043_A159tbST_F_GI[0];
               Z160tbST_FL_HD = T00043_A160tbST_FL_HD[0];
               Z161tbST_FI_KD = T00043_A161tbST_FI_KD[0];
               Z162tbST_L_KD = T00043_A162tbST_L_KD[0];
               Z163tbST_E_GI = T00043_A163tbST_E_GI[0];
               Z164tbST_E_HD = T00043_A164tbST_E_HD[0];
               Z165tbST_E_KD = T00043_A165tbST_E_KD[0];
               Z166tbSTA_TOEB = T00043_A166tbSTA_TOEB[0];
               Z167tbATM_AJ_KJ = T00043_A167tbATM_AJ_KJ[0];
               Z168tbATM_AJ_KM = T00043_A168tbATM_AJ_KM[0];
               Z169tbATM_AJ_TG = T00043_A169tbATM_AJ_TG[0];
               Z170tbATM_VJ_KJ = T00043_A170tbATM_VJ_KJ[0];
               Z171tbATM_VJ_KM = T00043_A171tbATM_VJ_KM[0];
               Z183tbATM_VJ_TG = T00043_A183tbATM_VJ_TG[0];
               Z173tbGAR_AJ_KJ = T00043_A173tbGAR_AJ_KJ[0];
               Z174tbGAR_AJ_KM = T00043_A174tbGAR_AJ_KM[0];
               Z175tbGAR_AJ_TG = T00043_A175tbGAR_AJ_TG[0];
               Z176tbGAR_VJ_KJ = T00043_A176tbGAR_VJ_KJ[0];
               Z177tbGAR_VJ_KM = T00043_A177tbGAR_VJ_KM[0];
               Z178tbGAR_VJ_TG = T00043_A178tbGAR_VJ_TG[0];
            }
            else
            {
               Z141tbTS_AJ_KJ = A141tbTS_AJ_KJ;
               Z142tbTS_AJ_KM = A142tbTS_AJ_KM;
               Z143tbTS_AJ_TG = A143tbTS_AJ_TG;
               Z144tbTS_VJ_KJ = A144tbTS_VJ_KJ;
               Z145tbTS_VJ_KM = A145tbTS_VJ_KM;
               Z146tbTS_VJ_TG = A146tbTS_VJ_TG;
               Z147tbVK_AJ_KJ = A147tbVK_AJ_KJ;
               Z148tbVK_AJ_KM = A148tbVK_AJ_KM;
               Z149tbVK_AJ_TG = A149tbVK_AJ_TG;
               Z150tbVK_VJ_KJ = A150tbVK_VJ_KJ;
               Z151tbVK_VJ_KM = A151tbVK_VJ_KM;
               Z152tbVK_VJ_TG = A152tbVK_VJ_TG;
               Z153tbST_BL_GI = A153tbST_BL_GI;
               Z154tbST_BL_HD = A154tbST_BL_HD;
               Z155tbST_BL_KD = A155tbST_BL_KD;
               Z156tbST_AD_GI = A156tbST_AD_GI;
               Z157tbST_AD_HD = A157tbST_AD_HD;
               Z158tbST_AD_KD = A158tbST_AD_KD;
               Z159tbST_F_GI = A159tbST_F_GI;
               Z160tbST_FL_HD = A160tbST_FL_HD;
               Z161tbST_FI_KD = A161tbST_FI_KD;
               Z162tbST_L_KD = A162tbST_L_KD;
               Z163tbST_E_GI = A163tbST_E_GI;
               Z164tbST_E_HD = A164tbST_E_HD;
               Z165tbST_E_KD = A165tbST_E_KD;
               Z166tbSTA_TOEB = A166tbSTA_TOEB;
               Z167tbATM_AJ_KJ = A167tbATM_AJ_KJ;
               Z168tbATM_AJ_KM = A168tbATM_AJ_KM;
               Z169tbATM_AJ_TG = A169tbATM_AJ_TG;
               Z170tbATM_VJ_KJ = A170tbATM_VJ_KJ;
               Z171tbATM_VJ_KM = A171tbATM_VJ_KM;
               Z183tbATM_VJ_TG = A183tbATM_VJ_TG;
               Z173tbGAR_AJ_KJ = A173tbGAR_AJ_KJ;
               Z174tbGAR_AJ_KM = A174tbGAR_AJ_KM;
               Z175tbGAR_AJ_TG = A175tbGAR_AJ_TG;
               Z176tbGAR_VJ_KJ = A176tbGAR_VJ_KJ;
               Z177tbGAR_VJ_KM = A177tbGAR_VJ_KM;
               Z178tbGAR_VJ_TG = A178tbGAR_VJ_TG;
            }
         }
         if ( GX_JID == -3 )
         {
            Z137tbDatum = A137tbDatum;
            Z138tbArt = A138tbArt;
            Z180tbTreibstoff = A180tbTreibstoff;
            Z181tbAntrieb = A181tbAntrieb;
            Z182tbTyp = A182tbTyp;
            Z141tbTS_AJ_KJ = A141tbTS_AJ_KJ;
            Z142tbTS_AJ_KM = A142tbTS_AJ_KM;
            Z143tbTS_AJ_TG = A143tbTS_AJ_TG;
            Z144tbTS_VJ_KJ = A144tbTS_VJ_KJ;
            Z145tbTS_VJ_KM = A145tbTS_VJ_KM;
            Z146tbTS_VJ_TG = A146tbTS_VJ_TG;
            Z147tbVK_AJ_KJ = A147tbVK_AJ_KJ;
            Z148tbVK_AJ_KM = A148tbVK_AJ_KM;
            Z149tbVK_AJ_TG = A149tbVK_AJ_TG;
            Z150tbVK_VJ_KJ = A150tbVK_VJ_KJ;
            Z151tbVK_VJ_KM = A151tbVK_VJ_KM;
            Z152tbVK_VJ_TG = A152tbVK_VJ_TG;
            Z153tbST_BL_GI = A153tbST_BL_GI;
            Z154tbST_BL_HD = A154tbST_BL_HD;
            Z155tbST_BL_KD = A155tbST_BL_KD;
            Z156tbST_AD_GI = A156tbST_AD_GI;
            Z157tbST_AD_HD = A157tbST_AD_HD;
            Z158tbST_AD_KD = A158tbST_AD_KD;
            Z159tbST_F_GI = A159tbST_F_GI;
            Z160tbST_FL_HD = A160tbST_FL_HD;
            Z161tbST_FI_KD = A161tbST_FI_KD;
            Z162tbST_L_KD = A162tbST_L_KD;
            Z163tbST_E_GI = A163tbST_E_GI;
            Z164tbST_E_HD = A164tbST_E_HD;
            Z165tbST_E_KD = A165tbST_E_KD;
            Z166tbSTA_TOEB = A166tbSTA_TOEB;
            Z167tbATM_AJ_KJ = A167tbATM_AJ_KJ;
            Z168tbATM_AJ_KM = A168tbATM_AJ_KM;
            Z169tbATM_AJ_TG = A169tbATM_AJ_TG;
            Z170tbATM_VJ_KJ = A170tbATM_VJ_KJ;
            Z171tbATM_VJ_KM = A171tbATM_VJ_KM;
            Z183tbATM_VJ_TG = A183tbATM_VJ_TG;
            Z173tbGAR_AJ_KJ = A173tbGAR_AJ_KJ;
            Z174tbGAR_AJ_KM = A174tbGAR_AJ_KM;
            Z175tbGAR_AJ_TG = A175tbGAR_AJ_TG;
            Z176tbGAR_VJ_KJ = A176tbGAR_VJ_KJ;
            Z177tbGAR_VJ_KM = A177tbGAR_VJ_KM;
            Z178tbGAR_VJ_TG = A178tbGAR_VJ_TG;
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
         }
      }

      /// <summary>
      /// Reads one row by the full eight-part key through cursor 1. On a hit, the Z snapshots and
      /// the A values with their null flags are filled and sent to the client, then Load045 runs
      /// under DSP mode; an error there is treated as not found. On a miss the non-key fields are
      /// reset. In both cases Gx_mode is restored and cursor 1 is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00043 */
         pr_default.execute(1, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
         // Status 101 is the no-row result, the same test cursors 6 and 11 use below.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Runs before the A fields are overwritten below. Outside insert mode it copies from
            // the buffers just read; in insert mode it takes the A fields as they were before this
            // load.
            ZM045( 3) ;
            RcdFound5 = 1;
            A137tbDatum = T00043_A137tbDatum[0];
            AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
            A138tbArt = T00043_A138tbArt[0];
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
            A180tbTreibstoff = T00043_A180tbTreibstoff[0];
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
            A181tbAntrieb = T00043_A181tbAntrieb[0];
            AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
            A182tbTyp = T00043_A182tbTyp[0];
            AssignAttri("", false, "A182tbTyp", A182tbTyp);
            A141tbTS_AJ_KJ = T00043_A141tbTS_AJ_KJ[0];
            // Each nullable column carries an n flag from the cursor, and Update045 passes that
            // flag back beside the value.
            n141tbTS_AJ_KJ = T00043_n141tbTS_AJ_KJ[0];
            AssignAttri("", false, "A141tbTS_AJ_KJ", StringUtil.LTrimStr( (decimal)(A141tbTS_AJ_KJ), 5, 0));
            A142tbTS_AJ_KM = T00043_A142tbTS_AJ_KM[0];
            n142tbTS_AJ_KM = T00043_n142tbTS_AJ_KM[0];
            AssignAttri("", false, "A142tbTS_AJ_KM", StringUtil.LTrimStr( (decimal)(A142tbTS_AJ_KM), 5, 0));
            A143tbTS_AJ_TG = T00043_A143tbTS_AJ_TG[0];
            n143tbTS_AJ_TG = T00043_n143tbTS_AJ_TG[0];
            AssignAttri("", false, "A143tbTS_AJ_TG", StringUtil.LTrimStr( (decimal)(A143tbTS_AJ_TG), 5, 0));
            A144tbTS_VJ_KJ = T00043_A144tbTS_VJ_KJ[0];
            n144tbTS_VJ_KJ = T00043_n144tbTS_VJ_KJ[0];
            AssignAttri("", false, "A144tbTS_VJ_KJ", StringUtil.LTrimStr( (decimal)(A144tbTS_VJ_KJ), 5, 0));
            A145tbTS_VJ_KM = T00043_A145tbTS_VJ_KM[0];
            n145tbTS_VJ_KM = T00043_n145tbTS_VJ_KM[0];
            AssignAttri("", false, "A145tbTS_VJ_KM", StringUtil.LTrimStr( (decimal)(A145tbTS_VJ_KM), 5, 0));
            A146tbTS_VJ_TG = T00043_A146tbTS_VJ_TG[0];
            n146tbTS_VJ_TG = T00043_n146tbTS_VJ_TG[0];
            AssignAttri("", false, "A146tbTS_VJ_TG", StringUtil.LTrimStr( (decimal)(A146tbTS_VJ_TG), 5, 0));
            A147tbVK_AJ_KJ = T00043_A147tbVK_AJ_KJ[0];
            n147tbVK_AJ_KJ = T00043_n147tbVK_AJ_KJ[0];
            AssignAttri("", false, "A147tbVK_AJ_KJ", StringUtil.LTrimStr( (decimal)(A147tbVK_AJ_KJ), 5, 0));
            A148tbVK_AJ_KM = T00043_A148tbVK_AJ_KM[0];
            n148tbVK_AJ_KM = T00043_n148tbVK_AJ_KM[0];
            AssignAttri("", false, "A148tbVK_AJ_KM", StringUtil.LTrimStr( (decimal)(A148tbVK_AJ_KM), 5, 0));
            A149tbVK_AJ_TG = T00043_A149tbVK_AJ_TG[0];
            n149tbVK_AJ_TG = T00043_n149tbVK_AJ_TG[0];
            AssignAttri("", false, "A149tbVK_AJ_TG", StringUtil.LTrimStr( (decimal)(A149tbVK_AJ_TG), 5, 0));
            A150tbVK_VJ_KJ = T00043_A150tbVK_VJ_KJ[0];
            n150tbVK_VJ_KJ = T00043_n150tbVK_VJ_KJ[0];
            AssignAttri("", false, "A150tbVK_VJ_KJ", StringUtil.LTrimStr( (decimal)(A150tbVK_VJ_KJ), 5, 0));
            A151tbVK_VJ_KM = T00043_A151tbVK_VJ_KM[0];
            n151tbVK_VJ_KM = T00043_n151tbVK_VJ_KM[0];
            AssignAttri("", false, "A151tbVK_VJ_KM", StringUtil.LTrimStr( (decimal)(A151tbVK_VJ_KM), 5, 0));
            A152tbVK_VJ_TG = T00043_A152tbVK_VJ_TG[0];
            n152tbVK_VJ_TG = T00043_n152tbVK_VJ_TG[0];
            AssignAttri("", false, "A152tbVK_VJ_TG", StringUtil.LTrimStr( (decimal)(A152tbVK_VJ_TG), 5, 0));
            A153tbST_BL_GI = T00043_A153tbST_BL_GI[0];
            n153tbST_BL_GI = T00043_n153tbST_BL_GI[0];
            AssignAttri("", false, "A153tbST_BL_GI", StringUtil.LTrimStr( (decimal)(A153tbST_BL_GI), 5, 0));
            A154tbST_BL_HD = T00043_A154tbST_BL_HD[0];
            n154tbST_BL_HD = T00043_n154tbST_BL_HD[0];
            AssignAttri("", false, "A154tbST_BL_HD", StringUtil.LTrimStr( (decimal)(A154tbST_BL_HD), 5, 0));
            A155tbST_BL_KD = T00043_A155tbST_BL_KD[0];
            n155tbST_BL_KD = T00043_n155tbST_BL_KD[0];
            AssignAttri("", false, "A155tbST_BL_KD", StringUtil.LTrimStr( (decimal)(A155tbST_BL_KD), 5, 0));
            A156tbST_AD_GI = T00043_A156tbST_AD_GI[0];
            n156tbST_AD_GI = T00043_n156tbST_AD_GI[0];
            AssignAttri("", false, "A156tbST_AD_GI", StringUtil.LTrimStr( (decimal)(A156tbST_AD_GI), 5, 0));
            A157tbST_AD_HD = T00043_A157tbST_AD_HD[0];
            n157tbST_AD_HD = T00043_n157tbST_AD_HD[0];
            AssignAttri("", false, "A157tbST_AD_HD", StringUtil.LTrimStr( (decimal)(A157tbST_AD_HD), 5, 0));
            A158tbST_AD_KD = T00043_A158tbST_AD_KD[0];
            n158tbST_AD_KD = T00043_n158tbST_AD_KD[0];
            AssignAttri("", false, "A158tbST_AD_KD", StringUtil.LTrimStr( (decimal)(A158tbST_AD_KD), 5, 0));
            A159tbST_F_GI = T00043_A159tbST_F_GI[0];
            n159tbST_F_GI = T00043_n159tbST_F_GI[0];
            AssignAttri("", false, "A159tbST_F_GI", StringUtil.LTrimStr( (decimal)(A159tbST_F_GI), 5, 0));
            A160tbST_FL_HD = T00043_A160tbST_FL_HD[0];
            n160tbST_FL_HD = T00043_n160tbST_FL_HD[0];
            AssignAttri("", false, "A160tbST_FL_HD", StringUtil.LTrimStr( (decimal)(A160tbST_FL_HD), 5, 0));
            A161tbST_FI_KD = T00043_A161tbST_FI_KD[0];
            n161tbST_FI_KD = T00043_n161tbST_FI_KD[0];
            AssignAttri("", false, "A161tbST_FI_KD", StringUtil.LTrimStr( (decimal)(A161tbST_FI_KD), 5, 0));
            A162tbST_L_KD = T00043_A162tbST_L_KD[0];
            n162tbST_L_KD = T00043_n162tbST_L_KD[0];
            AssignAttri("", false, "A162tbST_L_KD", StringUtil.LTrimStr( (decimal)(A162tbST_L_KD), 5, 0));
            A163tbST_E_GI = T00043_A163tbST_E_GI[0];
            n163tbST_E_GI = T00043_n163tbST_E_GI[0];
            AssignAttri("", false, "A163tbST_E_GI", StringUtil.LTrimStr( (decimal)(A163tbST_E_GI), 5, 0));
            A164tbST_E_HD = T00043_A164tbST_E_HD[0];
            n164tbST_E_HD = T00043_n164tbST_E_HD[0];
            AssignAttri("", false, "A164tbST_E_HD", StringUtil.LTrimStr( (decimal)(A164tbST_E_HD), 5, 0));
            A165tbST_E_KD = T00043_A165tbST_E_KD[0];
            n165tbST_E_KD = T00043_n165tbST_E_KD[0];
            AssignAttri("", false, "A165tbST_E_KD", StringUtil.LTrimStr( (decimal)(A165tbST_E_KD), 5, 0));
            A166tbSTA_TOEB = T00043_A166tbSTA_TOEB[0];
            n166tbSTA_TOEB = T00043_n166tbSTA_TOEB[0];
            AssignAttri("", false, "A166tbSTA_TOEB", StringUtil.LTrimStr( (decimal)(A166tbSTA_TOEB), 5, 0));
            A167tbATM_AJ_KJ = T00043_A167tbATM_AJ_KJ[0];
            n167tbATM_AJ_KJ = T00043_n167tbATM_AJ_KJ[0];
            AssignAttri("", false, "A167tbATM_AJ_KJ", StringUtil.LTrimStr( (decimal)(A167tbATM_AJ_KJ), 5, 0));
            A168tbATM_AJ_KM = T00043_A168tbATM_AJ_KM[0];
            n168tbATM_AJ_KM = T00043_n168tbATM_AJ_KM[0];
            AssignAttri("", false, "A168tbATM_AJ_KM", StringUtil.LTrimStr( (decimal)(A168tbATM_AJ_KM), 5, 0));
            A169tbATM_AJ_TG = T00043_A169tbATM_AJ_TG[0];
            n169tbATM_AJ_TG = T00043_n169tbATM_AJ_TG[0];
            AssignAttri("", false, "A169tbATM_AJ_TG", StringUtil.LTrimStr( (decimal)(A169tbATM_AJ_TG), 5, 0));
            A170tbATM_VJ_KJ = T00043_A170tbATM_VJ_KJ[0];
            n170tbATM_VJ_KJ = T00043_n170tbATM_VJ_KJ[0];
            AssignAttri("", false, "A170tbATM_VJ_KJ", StringUtil.LTrimStr( (decimal)(A170tbATM_VJ_KJ), 5, 0));
            A171tbATM_VJ_KM = T00043_A171tbATM_VJ_KM[0];
            n171tbATM_VJ_KM = T00043_n171tbATM_VJ_KM[0];
            AssignAttri("", false, "A171tbATM_VJ_KM", StringUtil.LTrimStr( (decimal)(A171tbATM_VJ_KM), 5, 0));
            A183tbATM_VJ_TG = T00043_A183tbATM_VJ_TG[0];
            n183tbATM_VJ_TG = T00043_n183tbATM_VJ_TG[0];
            AssignAttri("", false, "A183tbATM_VJ_TG", StringUtil.LTrimStr( (decimal)(A183tbATM_VJ_TG), 5, 0));
            A173tbGAR_AJ_KJ = T00043_A173tbGAR_AJ_KJ[0];
            n173tbGAR_AJ_KJ = T00043_n173tbGAR_AJ_KJ[0];
            AssignAttri("", false, "A173tbGAR_AJ_KJ", StringUtil.LTrimStr( (decimal)(A173tbGAR_AJ_KJ), 5, 0));
            A174tbGAR_AJ_KM = T00043_A174tbGAR_AJ_KM[0];
            n174tbGAR_AJ_KM = T00043_n174tbGAR_AJ_KM[0];
            AssignAttri("", false, "A174tbGAR_AJ_KM", StringUtil.LTrimStr( (decimal)(A174tbGAR_AJ_KM), 5, 0));
            A175tbGAR_AJ_TG = T00043_A175tbGAR_AJ_TG[0];
            n175tbGAR_AJ_TG = T00043_n175tbGAR_AJ_TG[0];
            AssignAttri("", false, "A175tbGAR_AJ_TG", StringUtil.LTrimStr( (decimal)(A175tbGAR_AJ_TG), 5, 0));
            A176tbGAR_VJ_KJ = T00043_A176tbGAR_VJ_KJ[0];
            n176tbGAR_VJ_KJ = T00043_n176tbGAR_VJ_KJ[0];
            AssignAttri("", false, "A176tbGAR_VJ_KJ", StringUtil.LTrimStr( (decimal)(A176tbGAR_VJ_KJ), 5, 0));
            A177tbGAR_VJ_KM = T00043_A177tbGAR_VJ_KM[0];
            n177tbGAR_VJ_KM = T00043_n177tbGAR_VJ_KM[0];
            AssignAttri("", false, "A177tbGAR_VJ_KM", StringUtil.LTrimStr( (decimal)(A177tbGAR_VJ_KM), 5, 0));
            A178tbGAR_VJ_TG = T00043_A178tbGAR_VJ_TG[0];
            n178tbGAR_VJ_TG = T00043_n178tbGAR_VJ_TG[0];
            AssignAttri("", false, "A178tbGAR_VJ_TG", StringUtil.LTrimStr( (decimal)(A178tbGAR_VJ_TG), 5, 0));
            A179tbCountry = T00043_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = T00043_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A139tbModGrup = T00043_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            // The key snapshot is taken after the key fields are refreshed from the row, so the Z
            // keys match the stored row.
            Z179tbCountry = A179tbCountry;
            Z137tbDatum = A137tbDatum;
            Z138tbArt = A138tbArt;
            Z139tbModGrup = A139tbModGrup;
            Z140tbFabrikat = A140tbFabrikat;
            Z180tbTreibstoff = A180tbTreibstoff;
            Z181tbAntrieb = A181tbAntrieb;
            Z182tbTyp = A182tbTyp;
            // Switching to DSP for standaloneModal and Load045 pushes the enter image as disabled
            // and the delete image as enabled, whatever the caller's mode. The saved mode is
            // restored afterwards, but those button states stay.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load045( ) ;
            // If loading fails, the lookup counts as not found and the non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound5 = 0;
               InitializeNonKey045( ) ;
            }
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No row: RcdFound5 = 0 and the non-key fields are reset, while standaloneModal still
            // runs under DSP.
            RcdFound5 = 0;
            InitializeNonKey045( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey045 decides the mode first: INS when no row has the key, UPD when one does. The row
      /// is then loaded by key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey045( ) ;
         if ( RcdFound5 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the row that follows the current key in cursor 6 and makes its key current. The
      /// order is tbCountry ascending, tbDatum compared by date only, tbArt descending, then
      /// tbModGrup, tbFabrikat, tbTreibstoff, tbAntrieb and tbTyp ascending. RcdFound5 ends as 1
      /// only when a row strictly after the current key is taken.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0 ;
         /* Using cursor T00048 */
         pr_default.execute(6, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
         // Skips rows that sort before the current key. For example, with current tbArt 3 and the
         // same country and date, a row with tbArt 5 is skipped, because tbArt runs descending. A
         // row equal to the current key stops the loop but fails the test below.
         while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) < DateTimeUtil.ResetTime( A137tbDatum ) ) || ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( T00048_A138tbArt[0] > A138tbArt ) || ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) < 0 ) || ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) < 0 ) || ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A180tbTreibstoff[0], A180tbTreibstoff) < 0 ) || ( StringUtil.StrCmp(T00048_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A181tbAntrieb[0], A181tbAntrieb) < 0 ) || ( StringUtil.StrCmp(T00048_A181tbAntrieb[0], A181tbAntrieb) == 0 ) && ( StringUtil.StrCmp(T00048_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A182tbTyp[0], A182tbTyp) < 0 ) ) )
         {
            pr_default.readNext(6);
         }
         // Takes the row only if it sorts strictly after the current key: with the same country
         // and date, tbArt 2 against a current 3 is taken. An exhausted cursor leaves RcdFound5 at
         // 0 and the A keys unchanged.
         if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) > DateTimeUtil.ResetTime( A137tbDatum ) ) || ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( T00048_A138tbArt[0] < A138tbArt ) || ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) > 0 ) || ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) > 0 ) || ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A180tbTreibstoff[0], A180tbTreibstoff) > 0 ) || ( StringUtil.StrCmp(T00048_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A181tbAntrieb[0], A181tbAntrieb) > 0 ) || ( StringUtil.StrCmp(T00048_A181tbAntrieb[0], A181tbAntrieb) == 0 ) && ( StringUtil.StrCmp(T00048_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00048_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00048_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00048_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00048_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00048_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00048_A182tbTyp[0], A182tbTyp) > 0 ) ) )
         {
            A179tbCountry = T00048_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A137tbDatum = T00048_A137tbDatum[0];
            AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
            A138tbArt = T00048_A138tbArt[0];
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
            A139tbModGrup = T00048_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A140tbFabrikat = T00048_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A180tbTreibstoff = T00048_A180tbTreibstoff[0];
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
            A181tbAntrieb = T00048_A181tbAntrieb[0];
            AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
            A182tbTyp = T00048_A182tbTyp[0];
            AssignAttri("", false, "A182tbTyp", A182tbTyp);
            RcdFound5 = 1;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Update chain: validation, the extended-table check and the concurrency check each gate the
      /// next step on AnyError. The row is then written through cursor 9, the smart cache for
      /// bericht is marked updated, and the row is reloaded by key with a success message.
      /// Extended-table cursors are closed on every call.
      /// </summary>
      protected void Update045( )
      {
         BeforeValidate045( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable045( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency045( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm045( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate045( ) ;
                  // Cursor 9 receives each nullable column as its n flag followed by its value, in
                  // column order, then the eight key values. The array is positional, so this
                  // order has to match cursor 9's parameters.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000411 */
                     pr_default.execute(9, new Object[] {n141tbTS_AJ_KJ, A141tbTS_AJ_KJ, n142tbTS_AJ_KM, A142tbTS_AJ_KM, n143tbTS_AJ_TG, A143tbTS_AJ_TG, n144tbTS_VJ_KJ, A144tbTS_VJ_KJ, n145tbTS_VJ_KM, A145tbTS_VJ_KM, n146tbTS_VJ_TG, A146tbTS_VJ_TG, n147tbVK_AJ_KJ, A147tbVK_AJ_KJ, n148tbVK_AJ_KM, A148tbVK_AJ_KM, n149tbVK_AJ_TG, A149tbVK_AJ_TG, n150tbVK_VJ_KJ, A150tbVK_VJ_KJ, n151tbVK_VJ_KM, A151tbVK_VJ_KM, n152tbVK_VJ_TG, A152tbVK_VJ_TG, n153tbST_BL_GI, A153tbST_BL_GI, n154tbST_BL_HD, A154tbST_BL_HD, n155tbST_BL_KD, A155tbST_BL_KD, n156tbST_AD_GI, A156tbST_AD_GI, n157tbST_AD_HD, A157tbST_AD_HD, n158tbST_AD_KD, A158tbST_AD_KD, n159tbST_F_GI, A159tbST_F_GI, n160tbST_FL_HD, A160tbST_FL_HD, n161tbST_FI_KD, A161tbST_FI_KD, n162tbST_L_KD, A162tbST_L_KD, n163tbST_E_GI, A163tbST_E_GI, n164tbST_E_HD, A164tbST_E_HD, n165tbST_E_KD, A165tbST_E_KD, n166tbSTA_TOEB, A166tbSTA_TOEB, n167tbATM_AJ_KJ, A167tbATM_AJ_KJ, n168tbATM_AJ_KM, A168tbATM_AJ_KM, n169tbATM_AJ_TG, A169tbATM_AJ_TG, n170tbATM_VJ_KJ, A170tbATM_VJ_KJ, n171tbATM_VJ_KM, A171tbATM_VJ_KM, n183tbATM_VJ_TG, A183tbATM_VJ_TG, n173tbGAR_AJ_KJ, A173tbGAR_AJ_KJ, n174tbGAR_AJ_KM, A174tbGAR_AJ_KM, n175tbGAR_AJ_TG, A175tbGAR_AJ_TG, n176tbGAR_VJ_KJ, A176tbGAR_VJ_KJ, n177tbGAR_VJ_KM, A177tbGAR_VJ_KM, n178tbGAR_VJ_TG, A178tbGAR_VJ_TG, A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
                     // The cursor is closed right after execution, and its status is read after
                     // the close.
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("bericht");
                     // Status 103 is reported as a locked record. Setting AnyError = 1 then also
                     // sends control to the else branch below, so a lock yields both the lock
                     // message and the unexpected-error message.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"bericht"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate045( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           // Reloading by key refreshes the A fields and Z snapshots from the
                           // stored row before the success message is set.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption040( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Runs once the first checks passed, even if a later step failed, so IsModified is
            // cleared in both cases.
            EndLevel045( ) ;
         }
         CloseExtendedTableCursors045( ) ;
      }

      protected void DeferredUpdate045( )
      {
      }

      /// <summary>
      /// Delete chain in DLT mode: validation and the concurrency check, the delete hooks, then
      /// cursor 10 removes the row by its eight keys and the smart cache for bericht is marked
      /// updated. Afterwards the next row in key order becomes current in UPD mode, or the form is
      /// cleared into INS mode when none follows.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate045( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency045( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls045( ) ;
            AfterConfirm045( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete045( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000412 */
                  pr_default.execute(10, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("bericht");
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                     if ( AnyError == 0 )
                     {
                        // move_next starts from the deleted key, so it finds the row that sorted
                        // right after it.
                        move_next( ) ;
                        if ( RcdFound5 == 0 )
                        {
                           // No following row: all fields are cleared and insert mode is set.
                           InitAll045( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           // A following row exists: it is loaded by key and the form switches to
                           // update mode.
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption040( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel045 runs under DLT whatever mode the steps above left, so it closes cursor 0
         // and, without errors, sets trnEnded. The mode chosen above is then put back for the
         // form.
         sMode5 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel045( ) ;
         Gx_mode = sMode5;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reapplies the mode rules under the current mode; no other delete-time rules run here.
      /// </summary>
      protected void OnDeleteControls045( )
      {
         standaloneModal( ) ;
         /* No delete mode formulas found. */
      }

      /// <summary>
      /// Closes cursor 0 unless inserting, runs BeforeComplete045, and on success sets trnEnded = 1
      /// for AfterTrn. IsModified is cleared on every call. On error, wjLoc and nUserReturn are
      /// reset so no pending navigation follows.
      /// </summary>
      protected void EndLevel045( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete045( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 without parameters and loads the first row's key into the A fields, with
      /// RcdFound5 telling whether a row exists. Callers step with ScanNext045 while RcdFound5 is 1
      /// and finish with ScanEnd045, which closes the cursor.
      /// </summary>
      public void ScanStart045( )
      {
         /* Using cursor T000413 */
         pr_default.execute(11);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound5 = 1;
            A179tbCountry = T000413_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A137tbDatum = T000413_A137tbDatum[0];
            AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
            A138tbArt = T000413_A138tbArt[0];
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
            A139tbModGrup = T000413_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A140tbFabrikat = T000413_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A180tbTreibstoff = T000413_A180tbTreibstoff[0];
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
            A181tbAntrieb = T000413_A181tbAntrieb[0];
            AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
            A182tbTyp = T000413_A182tbTyp[0];
            AssignAttri("", false, "A182tbTyp", A182tbTyp);
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Reads the next row of cursor 11. At the end RcdFound5 turns 0 and the last key read stays
      /// in the A fields.
      /// </summary>
      protected void ScanNext045( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound5 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound5 = 1;
            A179tbCountry = T000413_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A137tbDatum = T000413_A137tbDatum[0];
            AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
            A138tbArt = T000413_A138tbArt[0];
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
            A139tbModGrup = T000413_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A140tbFabrikat = T000413_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A180tbTreibstoff = T000413_A180tbTreibstoff[0];
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
            A181tbAntrieb = T000413_A181tbAntrieb[0];
            AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
            A182tbTyp = T000413_A182tbTyp[0];
            AssignAttri("", false, "A182tbTyp", A182tbTyp);
         }
      }

      protected void ScanEnd045( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// This hook and the Before hooks below hold no rules, yet the update and delete chains call
      /// them and test AnyError after them.
      /// </summary>
      protected void AfterConfirm045( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert045( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate045( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete045( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete045( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate045( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables the key fields, both combos and the numeric fields, sending each new state to the
      /// client; here it is reached from disable_std_buttons_dsp.
      /// </summary>
      protected void DisableAttributes045( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edttbDatum_Enabled = 0;
         AssignProp("", false, edttbDatum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbDatum_Enabled), 5, 0), true);
         cmbtbArt.Enabled = 0;
         AssignProp("", false, cmbtbArt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbtbArt.Enabled), 5, 0), true);
         edttbModGrup_Enabled = 0;
         AssignProp("", false, edttbModGrup_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbModGrup_Enabled), 5, 0), true);
         edttbFabrikat_Enabled = 0;
         AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         cmbtbTreibstoff.Enabled = 0;
         AssignProp("", false, cmbtbTreibstoff_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbtbTreibstoff.Enabled), 5, 0), true);
         edttbAntrieb_Enabled = 0;
         AssignProp("", false, edttbAntrieb_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbAntrieb_Enabled), 5, 0), true);
         edttbTyp_Enabled = 0;
         AssignProp("", false, edttbTyp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbTyp_Enabled), 5, 0), true);
         edttbTS_AJ_KJ_Enabled = 0;
         AssignProp("", false, edttbTS_AJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbTS_AJ_KJ_Enabled), 5, 0), true);
         edttbTS_AJ_KM_Enabled = 0;
         AssignProp("", false, edttbTS_AJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbTS_AJ_KM_Enabled), 5, 0), true);
         edttbTS_AJ_TG_Enabled = 0;
         AssignProp("", false, edttbTS_AJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbTS_AJ_TG_Enabled), 5, 0), true);
         edttbTS_VJ_KJ_Enabled = 0;
         AssignProp("", false, edttbTS_VJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbTS_VJ_KJ_Enabled), 5, 0), true);
         edttbTS_VJ_KM_Enabled = 0;
         AssignProp("", false, edttbTS_VJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbTS_VJ_KM_Enabled), 5, 0), true);
         edttbTS_VJ_TG_Enabled = 0;
         AssignProp("", false, edttbTS_VJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbTS_VJ_TG_Enabled), 5, 0), true);
         edttbVK_AJ_KJ_Enabled = 0;
         AssignProp("", false, edttbVK_AJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbVK_AJ_KJ_Enabled), 5, 0), true);
         edttbVK_AJ_KM_Enabled = 0;
         AssignProp("", false, edttbVK_AJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbVK_AJ_KM_Enabled), 5, 0), true);
         edttbVK_AJ_TG_Enabled = 0;
         AssignProp("", false, edttbVK_AJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbVK_AJ_TG_Enabled), 5, 0), true);
         edttbVK_VJ_KJ_Enabled = 0;
         AssignProp("", false, edttbVK_VJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbVK_VJ_KJ_Enabled), 5, 0), true);
         edttbVK_VJ_KM_Enabled = 0;
         AssignProp("", false, edttbVK_VJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbVK_VJ_KM_Enabled), 5, 0), true);
         edttbVK_VJ_TG_Enabled = 0;
         AssignProp("", false, edttbVK_VJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbVK_VJ_TG_Enabled), 5, 0), true);
         edttbST_BL_GI_Enabled = 0;
         AssignProp("", false, edttbST_BL_GI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_BL_GI_Enabled), 5, 0), true);
         edttbST_BL_HD_Enabled = 0;
         AssignProp("", false, edttbST_BL_HD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_BL_HD_Enabled), 5, 0), true);
         edttbST_BL_KD_Enabled = 0;
         AssignProp("", false, edttbST_BL_KD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_BL_KD_Enabled), 5, 0), true);
         edttbST_AD_GI_Enabled = 0;
         AssignProp("", false, edttbST_AD_GI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_AD_GI_Enabled), 5, 0), true);
         edttbST_AD_HD_Enabled = 0;
         AssignProp("", false, edttbST_AD_HD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_AD_HD_Enabled), 5, 0), true);
         edttbST_AD_KD_Enabled = 0;
         AssignProp("", false, edttbST_AD_KD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_AD_KD_Enabled), 5, 0), true);
         edttbST_F_GI_Enabled = 0;
         AssignProp("", false, edttbST_F_GI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_F_GI_Enabled), 5, 0), true);
         edttbST_FL_HD_Enabled = 0;
         AssignProp("", false, edttbST_FL_HD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_FL_HD_Enabled), 5, 0), true);
         edttbST_FI_KD_Enabled = 0;
         AssignProp("", false, edttbST_FI_KD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_FI_KD_Enabled), 5, 0), true);
         edttbST_L_KD_Enabled = 0;
         AssignProp("", false, edttbST_L_KD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_L_KD_Enabled), 5, 0), true);
         edttbST_E_GI_Enabled = 0;
         AssignProp("", false, edttbST_E_GI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_E_GI_Enabled), 5, 0), true);
         edttbST_E_HD_Enabled = 0;
         AssignProp("", false, edttbST_E_HD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_E_HD_Enabled), 5, 0), true);
         edttbST_E_KD_Enabled = 0;
         AssignProp("", false, edttbST_E_KD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbST_E_KD_Enabled), 5, 0), true);
         edttbSTA_TOEB_Enabled = 0;
         AssignProp("", false, edttbSTA_TOEB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbSTA_TOEB_Enabled), 5, 0), true);
         edttbATM_AJ_KJ_Enabled = 0;
         AssignProp("", false, edttbATM_AJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbATM_AJ_KJ_Enabled), 5, 0), true);
         edttbATM_AJ_KM_Enabled = 0;
         AssignProp("", false, edttbATM_AJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbATM_AJ_KM_Enabled), 5, 0), true);
         edttbATM_AJ_TG_Enabled = 0;
         AssignProp("", false, edttbATM_AJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbATM_AJ_TG_Enabled), 5, 0), true);
         edttbATM_VJ_KJ_Enabled = 0;
         AssignProp("", false, edttbATM_VJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbATM_VJ_KJ_Enabled), 5, 0), true);
         edttbATM_VJ_KM_Enabled = 0;
         AssignProp("", false, edttbATM_VJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbATM_VJ_KM_Enabled), 5, 0), true);
         edttbATM_VJ_TG_Enabled = 0;
         AssignProp("", false, edttbATM_VJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbATM_VJ_TG_Enabled), 5, 0), true);
         edttbGAR_AJ_KJ_Enabled = 0;
         AssignProp("", false, edttbGAR_AJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbGAR_AJ_KJ_Enabled), 5, 0), true);
         edttbGAR_AJ_KM_Enabled = 0;
         AssignProp("", false, edttbGAR_AJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbGAR_AJ_KM_Enabled), 5, 0), true);
         edttbGAR_AJ_TG_Enabled = 0;
         AssignProp("", false, edttbGAR_AJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbGAR_AJ_TG_Enabled), 5, 0), true);
         edttbGAR_VJ_KJ_Enabled = 0;
         AssignProp("", false, edttbGAR_VJ_KJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbGAR_VJ_KJ_Enabled), 5, 0), true);
         edttbGAR_VJ_KM_Enabled = 0;
         AssignProp("", false, edttbGAR_VJ_KM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbGAR_VJ_KM_Enabled), 5, 0), true);
         edttbGAR_VJ_TG_Enabled = 0;
         AssignProp("", false, edttbGAR_VJ_TG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbGAR_VJ_TG_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes045( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Writes the page headers from the form's meta and meta-equiv lists.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head, then opens the body and the main form. The form posts to bericht.aspx
      /// with the hidden _EventName, _EventGridId and _EventRowId fields that Process reads back.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 that report version 7.0.
         if ( ((context.GetBrowserType() == 1) || (context.GetBrowserType() == 5)) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         // Library scripts carry the build number as their query string, and gxcfg.js carries a
         // cache invalidation token, so a changed value makes browsers fetch them again.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("bericht.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit input is written at the start of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey from the session cookie with the server key, the same way INITTRN does.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

   }
}
