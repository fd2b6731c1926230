/*
 * Serves a web form that shows and edits one DTESii2 record field by field, with first, previous,
 * next, last and select navigation. A request enters through execute or webExecute, which
 * initializes once and then runs INITENV and INITTRN. INITTRN reads the first request parameter
 * and either serves an Ajax call itself (dyncall or one of the gxLoad lookups) or lets the
 * masterhome master page render the form. cleanup then flushes the output and closes the cursors,
 * plus the connections when this instance is the main one. The current record lives in the
 * A-prefixed fields, which navigation refills and DrawControls writes as HTML; RcdFound67 reports
 * whether a scan or move found a row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class dtesii2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called first on every pass through webExecute and UserMainFullajax, before INITTRN. Its
      /// only statement returns early when GxWebError is already non-zero.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Decodes the request and decides how it is served. The first parameter selects one of: a
      /// dynamic call, three Ajax lookups, an Ajax event, a full Ajax event, or an ordinary page
      /// request. A failed IsValidAjaxCall sets GxWebError to 1 and returns immediately, which
      /// makes webExecute skip rendering. Only the event and page paths continue to the session
      /// cookie, controls, metadata, focus and theme setup at the end.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // GetNextPar consumes parameters in order. The first one is kept raw in
         // gxfirstwebparm_bkp before DecryptAjaxCall replaces it, so the raw value can be restored
         // when no Ajax keyword matches.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The keyword tests run on the decrypted value, in a fixed order. The first match serves
         // the request and returns, so the dyncall and gxLoad branches never reach the cookie and
         // control setup further down.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // Every direct-call branch sets Ajax call mode before the validity check. webExecute
            // then sees isAjaxCallMode() as true and skips master-page rendering for these
            // requests.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               // Setting GxWebError to 1 is how every branch reports an invalid call. webExecute
               // then renders nothing, and cleanup still runs.
               GxWebError = 1;
               return  ;
            }
            // The parameter that follows the keyword is handed to dyncall; nothing else is read
            // from the request on this branch.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
         {
            // The lookup branches take their key values from named request values, not from
            // positional parameters. Each value is echoed to the client with AssignAttri before
            // the call is validated.
            A683DTESii2_tbCountry = GetPar( "DTESii2_tbCountry");
            AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // gxLoad_5 receives only the country. gxLoad_6 adds AgenteCodigo, and gxLoad_7 adds
            // AgenteLocal as well, so each lookup takes a longer leading part of the same key
            // list.
            gxLoad_5( A683DTESii2_tbCountry) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
         {
            A683DTESii2_tbCountry = GetPar( "DTESii2_tbCountry");
            AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
            // The agent code text is converted with NumberUtil.Val, using '.' as the decimal
            // separator, and then cast to int, which drops any fraction. For "42" the field
            // becomes 42, and LTrimStr with 6 digits and 0 decimals echoes "42" back.
            A703DTESii2_AgenteCodigo = (int)(NumberUtil.Val( GetPar( "DTESii2_AgenteCodigo"), "."));
            // Clearing the n-prefixed flag marks AgenteCodigo as having a value. AgenteLocal is
            // paired with its own flag in the same way in the next branch.
            n703DTESii2_AgenteCodigo = false;
            AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrimStr( (decimal)(A703DTESii2_AgenteCodigo), 6, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_6( A683DTESii2_tbCountry, A703DTESii2_AgenteCodigo) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            A683DTESii2_tbCountry = GetPar( "DTESii2_tbCountry");
            AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
            A703DTESii2_AgenteCodigo = (int)(NumberUtil.Val( GetPar( "DTESii2_AgenteCodigo"), "."));
            n703DTESii2_AgenteCodigo = false;
            AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrimStr( (decimal)(A703DTESii2_AgenteCodigo), 6, 0));
            // gxLoad_7 repeats the two reads of gxLoad_6 and adds AgenteLocal, which is taken as
            // text with no conversion.
            A704DTESii2_AgenteLocal = GetPar( "DTESii2_AgenteLocal");
            n704DTESii2_AgenteLocal = false;
            AssignAttri("", false, "A704DTESii2_AgenteLocal", A704DTESii2_AgenteLocal);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_7( A683DTESii2_tbCountry, A703DTESii2_AgenteCodigo, A704DTESii2_AgenteLocal) ;
            return  ;
         }
         // Ajax event requests set event mode and are validated as Ajax. The keyword is then
         // consumed, so gxfirstwebparm moves on to the next parameter, and processing continues
         // with the common setup below.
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
            // Any other first parameter means an ordinary page request: validation is called with
            // false, and the raw, undecrypted parameter is put back into gxfirstwebparm.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // A missing or blank GX_SESSION_ID cookie is created here. Its value is
         // GetEncryptionKey() encrypted by Encrypt64 under the server key, and its secure flag
         // follows GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is read back from the cookie by decrypting it with the same server key. The
         // cookie value and the server key together therefore decide GXKey for the rest of the
         // request.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta tags go only into responses that are not SPA requests. The description tag is
         // always written on that path, while the generator tag also depends on ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "DTESii2", 0) ;
         }
         // wjLoc is the redirect target that webExecute uses later when the context will redirect.
         // It is cleared here so each request starts without one, and nUserReturn and wbHandled
         // are reset with it.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the country field, and only on non-Ajax requests. The navigation
         // handlers move focus to the FchEmis field instead.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtDTESii2_tbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // The theme is set here as well as in the parameterless constructor, because the
         // constructor taking a context does not set it and both kinds of instance pass through
         // INITTRN.
         context.SetDefaultTheme("MACOCSS");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Top-level instance: it creates its own context, loads every data store into it and sets
      /// IsMain. IsMain is what makes cleanup close the connections at the end of the request.
      /// </summary>
      public dtesii2( )
      {
         context = new GxContext( );
         // The stores must be loaded into the new context before the three lookups by name below.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Embedded instance: reuses the caller's context and its stores and leaves IsMain false, so
      /// cleanup leaves the connections open for their owner. The theme is not set here; INITTRN
      /// sets it.
      /// </summary>
      public dtesii2( IGxContext context )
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
      /// isStatic is cleared on each call, before webExecute runs the request cycle.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Request cycle. createObjects and initialize run only while initialized is 0, and then
      /// INITENV and INITTRN decode the request. The page is rendered only when INITTRN left
      /// GxWebError at 0 and did not switch to Ajax call mode, because those branches have already
      /// served their call. cleanup runs on every path, including errors.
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
            // The masterhome master page is created by name through ClassLoader. It gets a new
            // GxContext built from this context's handle, data stores and HTTP context, so both
            // objects share the same connections and request.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // setDataArea gives the master page this form. ValidateSpaRequest runs before the
            // master page executes.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // A body is written here only for Ajax requests: either the JSON response, or, when
            // the context will redirect, the HTML headers, the redirect to wjLoc and any queued
            // Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               // Draw turns output off for Ajax requests, so output has to be turned back on
               // before the JSON is added.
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
      /// Steps run in this order: flush the buffered output, close the form's open cursors, then
      /// close the connections, but only when IsMain shows that this instance created its own
      /// context.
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
      /// Closes cursors by their position in each store: cursor 1 of pr_finanzas, and cursors 6, 7
      /// and 8 of pr_default. These positions must be updated whenever the order of those stores'
      /// cursor lists changes.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_finanzas.close(1);
         pr_default.close(6);
         pr_default.close(7);
         pr_default.close(8);
      }

      /// <summary>
      /// UserMain does nothing but run standaloneStartup; UserMainFullajax reaches the form setup
      /// through it.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full Ajax entry point: it runs INITENV and INITTRN itself, builds the form through
      /// UserMain, draws it, and finally sends the hidden fields that close the form, in that
      /// order.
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
      /// Startup order: server-side startup first, then the standard buttons are disabled and the
      /// enable states applied, and Process runs last.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Nothing is drawn when gx_redirect reports a redirect. Otherwise the standard buttons,
      /// enable states and caption are set again before DrawControls writes the HTML.
      /// </summary>
      protected void Draw( )
      {
         // Ajax requests suppress output while drawing; webExecute turns it back on before writing
         // the JSON response.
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
      /// Every navigation handler follows the same pattern: nKeyPressed is set to 2, IsConfirmed is
      /// reset, a scan or move sets RcdFound67, focus goes to FchEmis, and the record is reloaded
      /// by key. This one starts a scan and keeps the first row it finds. When RcdFound67 is 0 the
      /// GXM_norectobrow message is queued and Gx_mode is left as it was; otherwise the form
      /// switches to UPD.
      /// </summary>
      protected void btn_first( )
      {
         // All four navigation handlers set nKeyPressed to 2. IsConfirmed is reset to 0 and sent
         // to the client, so any earlier confirmation state is cleared on both sides.
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // RcdFound67 is read right after the scan starts: 0 queues GXM_norectobrow, and any other
         // value puts the form in update mode.
         ScanStart1967( ) ;
         if ( RcdFound67 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Focus moves to FchEmis after any navigation, whether or not a record was found.
         GX_FocusControl = edtDTESii2_FchEmis_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is ended before getByPrimaryKey reloads the record by key; btn_last ends its
         // scan at the same point.
         ScanEnd1967( ) ;
         // Every navigation handler finishes with the same three calls, in this order:
         // getByPrimaryKey, standaloneNotModal, standaloneModal.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves one record back through move_previous, which sets RcdFound67. No scan is opened
      /// here, so no ScanEnd1967 call follows.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound67 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDTESii2_FchEmis_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The same steps as btn_previous, using move_next.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound67 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDTESii2_FchEmis_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reaches the last record by starting a scan and then calling ScanNext1967 repeatedly. If
      /// the scan finds nothing at the start, the message is queued and the loop is skipped.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart1967( ) ;
         if ( RcdFound67 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // The loop ends only when ScanNext1967 sets RcdFound67 to 0.
            while ( RcdFound67 != 0 )
            {
               ScanNext1967( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDTESii2_FchEmis_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1967( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Select skips the key-press and confirmation handling of the navigation buttons and goes
      /// straight to getEqualNoModal.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }


      /// <summary>
      /// Writes the form: the toolbar, the message list, one row per field of the document with its
      /// label, and the buttons. Each field is named by its Internalname, the name Process reads it
      /// back under.
      /// </summary>
      protected void DrawControls( )
      {
         // Three tables nest here. tblTablemain wraps everything. tblTabletoolbar is opened and
         // closed inside its first cell. tblTable1, inside the group, holds a message-list row,
         // then a row containing tblTable2 with the fields, then the button row.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // sStyleString is cleared before each table start, so no style from one table carries
         // into the next.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The toolbar div sets WHITE-SPACE: nowrap, so all the image buttons stay on one line.
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         // Each toolbar image starts with the same three assignments. TempTags carries an onfocus
         // handler whose number rises by one per image, from 9 to 24. ClassString is
         // ImageHandCenter for a button or ImageTop for the separator after it. StyleString is
         // cleared.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // Image ids are resolved through GetImagePath for the current theme, and GetImageSrcSet
         // derives the srcset from the resolved URL. Every separator uses the same image id.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         // Each button and the separator after it carry the same event string, here 'EFIRST.'.
         // Visibility comes from a separate _Visible field for each image, so a button and its
         // separator can be shown or hidden independently.
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         // Separators pass an empty caption where the buttons pass their text, such as Primero.
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         // Previous, next and last repeat this pattern with the events 'EPREVIOUS.', 'ENEXT.' and
         // 'ELAST.' and the texts Anterior, Siguiente and Ultimo.
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         // Select raises 'ESELECT.'; its separator carries the same event.
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // Confirm is one of only two toolbar images whose enabled argument is a field,
         // imgBtn_enter2_Enabled, rather than the constant 1; delete further down is the other
         // one.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // The cancel image and its separator pass 1 where every other toolbar image passes 5.
         // This matches the bottom cancel button, which passes 1 where confirm and delete pass 5.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         // Delete takes its enabled state from imgBtn_delete2_Enabled, so it can be disabled while
         // the image stays visible.
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_DTESII2.htm");
         // The toolbar div, cell, row and table are closed here, before the data group starts, so
         // the toolbar stays a separate table inside the first cell of tblTablemain.
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The group caption is the literal DTESii2. The group is closed near the end by a literal
         // </fieldset> rather than by a helper call, so the two must be changed together.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "DTESii2", 1, 0, "px", 0, "px", "Group", "", "HLP_DTESII2.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list has a row of its own above the fields, so messages added to
         // GX_msglist, such as GXM_norectobrow from the navigation handlers, appear before the
         // record.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // tblTable2 holds one row per field: a label cell of class td5 aligned to the top, and a
         // value cell that does not wrap.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // Labels are fixed strings made of the record name and a spaced field name. They are not
         // looked up through context.GetMessage, unlike the navigation message.
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_tbcountry_Internalname, "DTESii2 tb Country", "", "", lblTextblockdtesii2_tbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         // Field onfocus numbers start at 30 and rise by 5 per field, up to 275. Each field's
         // onblur handler repeats the same number as its onfocus.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The country is the only text field formatted with the picture "@!"; every other text
         // field passes an empty picture. Text values are right-trimmed for both the raw and the
         // formatted argument. The field's _Enabled value is passed, so each field can be locked
         // on its own.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_tbCountry_Internalname, StringUtil.RTrim( A683DTESii2_tbCountry), StringUtil.RTrim( context.localUtil.Format( A683DTESii2_tbCountry, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_tbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_tbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_tipodte_Internalname, "DTESii2 Tipo DTE", "", "", lblTextblockdtesii2_tipodte_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // Numeric fields are written twice: once through NToC with the field's digit count and no
         // decimals, left-trimmed, and once through a Z picture that ends in 9. For TipoDTE 33
         // both give "33"; for 0 the picture still shows "0" because its last position is 9. They
         // also get a numeric input mode, a [0-9]* pattern, and gx.num.valid_integer on change and
         // blur.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_TipoDTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A685DTESii2_TipoDTE), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A685DTESii2_TipoDTE), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_TipoDTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_TipoDTE_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_folio_Internalname, "DTESii2 Folio", "", "", lblTextblockdtesii2_folio_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         // Folio uses 10 digits with the picture ZZZZZZZZZ9, so values up to 9999999999 are shown
         // in full. The value is cast to decimal only for formatting.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_Folio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A657DTESii2_Folio), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A657DTESii2_Folio), "ZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_Folio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_Folio_Enabled, 1, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_fchemis_Internalname, "DTESii2 Fch Emis", "", "", lblTextblockdtesii2_fchemis_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // Dates use the 99/99/9999 picture for both arguments and are checked on change and blur
         // by gx.date.valid_date with 'DMY', so the first two digits are read as the day and the
         // next two as the month.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_FchEmis_Internalname, context.localUtil.Format(A654DTESii2_FchEmis, "99/99/9999"), context.localUtil.Format( A654DTESii2_FchEmis, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_FchEmis_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_FchEmis_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_tipodespacho_Internalname, "DTESii2 Tipo Despacho", "", "", lblTextblockdtesii2_tipodespacho_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         // TipoDespacho, IndTraslado, IndServicio and FmaPago share the four-digit ZZZ9 layout of
         // TipoDTE, so a value of 12 appears as "12" in both the raw and the formatted form.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_TipoDespacho_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A684DTESii2_TipoDespacho), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A684DTESii2_TipoDespacho), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_TipoDespacho_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_TipoDespacho_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_indtraslado_Internalname, "DTESii2 Ind Traslado", "", "", lblTextblockdtesii2_indtraslado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         // IndTraslado follows the same four-digit integer layout, with its own _Enabled field.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_IndTraslado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A665DTESii2_IndTraslado), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A665DTESii2_IndTraslado), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_IndTraslado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_IndTraslado_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_indservicio_Internalname, "DTESii2 Ind Servicio", "", "", lblTextblockdtesii2_indservicio_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_IndServicio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A664DTESii2_IndServicio), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A664DTESii2_IndServicio), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_IndServicio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_IndServicio_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_fmapago_Internalname, "DTESii2 Fma Pago", "", "", lblTextblockdtesii2_fmapago_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         // FmaPago is the last of the four-digit integer fields.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_FmaPago_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A656DTESii2_FmaPago), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A656DTESii2_FmaPago), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_FmaPago_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_FmaPago_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_rutemisor_Internalname, "DTESii2 Rut Emisor", "", "", lblTextblockdtesii2_rutemisor_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
         // RutEmisor is held as text, not as a number, so its value is right-trimmed and passed
         // with no picture. It passes 20 in the two places where the longer text fields pass 80
         // and 100.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_RutEmisor_Internalname, StringUtil.RTrim( A674DTESii2_RutEmisor), StringUtil.RTrim( context.localUtil.Format( A674DTESii2_RutEmisor, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_RutEmisor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_RutEmisor_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_rznsocemis_Internalname, "DTESii2 Rzn Soc Emis", "", "", lblTextblockdtesii2_rznsocemis_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
         // RznSocEmis is one of the free-text fields that pass 80 and 100 in those two places.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_RznSocEmis_Internalname, StringUtil.RTrim( A677DTESii2_RznSocEmis), StringUtil.RTrim( context.localUtil.Format( A677DTESii2_RznSocEmis, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_RznSocEmis_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_RznSocEmis_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_giroemis_Internalname, "DTESii2 Giro Emis", "", "", lblTextblockdtesii2_giroemis_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         // GiroEmis uses the same free-text layout as RznSocEmis.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_GiroEmis_Internalname, StringUtil.RTrim( A660DTESii2_GiroEmis), StringUtil.RTrim( context.localUtil.Format( A660DTESii2_GiroEmis, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,80);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_GiroEmis_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_GiroEmis_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_acteco_Internalname, "DTESii2 Act Eco", "", "", lblTextblockdtesii2_acteco_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
         // ActEco uses nine digits with the picture ZZZZZZZZ9, as do TasaIVA and FolioGDMasivo
         // further down.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_ActEco_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A642DTESii2_ActEco), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A642DTESii2_ActEco), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_ActEco_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_ActEco_Enabled, 1, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_dirorigen_Internalname, "DTESii2 Dir Origen", "", "", lblTextblockdtesii2_dirorigen_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
         // DirOrigen, CmnaOrigen and CiudadOrigen form the origin block; all three use the 80 and
         // 100 text layout.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_DirOrigen_Internalname, StringUtil.RTrim( A652DTESii2_DirOrigen), StringUtil.RTrim( context.localUtil.Format( A652DTESii2_DirOrigen, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,90);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_DirOrigen_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_DirOrigen_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_cmnaorigen_Internalname, "DTESii2 Cmna Origen", "", "", lblTextblockdtesii2_cmnaorigen_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_CmnaOrigen_Internalname, StringUtil.RTrim( A647DTESii2_CmnaOrigen), StringUtil.RTrim( context.localUtil.Format( A647DTESii2_CmnaOrigen, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,95);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_CmnaOrigen_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_CmnaOrigen_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_ciudadorigen_Internalname, "DTESii2 Ciudad Origen", "", "", lblTextblockdtesii2_ciudadorigen_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_CiudadOrigen_Internalname, StringUtil.RTrim( A644DTESii2_CiudadOrigen), StringUtil.RTrim( context.localUtil.Format( A644DTESii2_CiudadOrigen, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,100);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_CiudadOrigen_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_CiudadOrigen_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_foliointerno_Internalname, "DTESii2 Folio Interno", "", "", lblTextblockdtesii2_foliointerno_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
         // FolioInterno is formatted exactly like Folio, with ten digits.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_FolioInterno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A659DTESii2_FolioInterno), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A659DTESii2_FolioInterno), "ZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,105);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_FolioInterno_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_FolioInterno_Enabled, 1, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_montoenletras_Internalname, "DTESii2 Monto En Letras", "", "", lblTextblockdtesii2_montoenletras_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
         // MontoEnLetras passes 200 where the other 80-character text fields pass 100. The form
         // only displays it and computes nothing from MntTotal.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_MontoEnLetras_Internalname, StringUtil.RTrim( A670DTESii2_MontoEnLetras), StringUtil.RTrim( context.localUtil.Format( A670DTESii2_MontoEnLetras, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,110);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_MontoEnLetras_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_MontoEnLetras_Enabled, 0, "text", "", 80, "chr", 1, "row", 200, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_vendedor_Internalname, "DTESii2 Vendedor", "", "", lblTextblockdtesii2_vendedor_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
         // Vendedor uses the ordinary free-text layout.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_Vendedor_Internalname, StringUtil.RTrim( A689DTESii2_Vendedor), StringUtil.RTrim( context.localUtil.Format( A689DTESii2_Vendedor, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,115);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_Vendedor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_Vendedor_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_rutrecep_Internalname, "DTESii2 Rut Recep", "", "", lblTextblockdtesii2_rutrecep_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
         // RutRecep mirrors RutEmisor: held as text, with 20 in both places.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_RutRecep_Internalname, StringUtil.RTrim( A675DTESii2_RutRecep), StringUtil.RTrim( context.localUtil.Format( A675DTESii2_RutRecep, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,120);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_RutRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_RutRecep_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_rznsocrecep_Internalname, "DTESii2 Rzn Soc Recep", "", "", lblTextblockdtesii2_rznsocrecep_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'',0)\"";
         // The receiver block, from RznSocRecep to CiudadRecep, uses the free-text layout, except
         // RutRecep above.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_RznSocRecep_Internalname, StringUtil.RTrim( A678DTESii2_RznSocRecep), StringUtil.RTrim( context.localUtil.Format( A678DTESii2_RznSocRecep, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,125);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_RznSocRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_RznSocRecep_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_girorecep_Internalname, "DTESii2 Giro Recep", "", "", lblTextblockdtesii2_girorecep_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 130,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_GiroRecep_Internalname, StringUtil.RTrim( A661DTESii2_GiroRecep), StringUtil.RTrim( context.localUtil.Format( A661DTESii2_GiroRecep, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,130);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_GiroRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_GiroRecep_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_contacto_Internalname, "DTESii2 Contacto", "", "", lblTextblockdtesii2_contacto_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 135,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_Contacto_Internalname, StringUtil.RTrim( A649DTESii2_Contacto), StringUtil.RTrim( context.localUtil.Format( A649DTESii2_Contacto, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,135);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_Contacto_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_Contacto_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_correorecep_Internalname, "DTESii2 Correo Recep", "", "", lblTextblockdtesii2_correorecep_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 140,'',false,'',0)\"";
         // CorreoRecep is a plain text field; no pattern or validation handler is attached, unlike
         // the numeric and date fields.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_CorreoRecep_Internalname, StringUtil.RTrim( A650DTESii2_CorreoRecep), StringUtil.RTrim( context.localUtil.Format( A650DTESii2_CorreoRecep, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,140);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_CorreoRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_CorreoRecep_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_dirrecep_Internalname, "DTESii2 Dir Recep", "", "", lblTextblockdtesii2_dirrecep_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 145,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_DirRecep_Internalname, StringUtil.RTrim( A653DTESii2_DirRecep), StringUtil.RTrim( context.localUtil.Format( A653DTESii2_DirRecep, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,145);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_DirRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_DirRecep_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_cmnarecep_Internalname, "DTESii2 Cmna Recep", "", "", lblTextblockdtesii2_cmnarecep_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 150,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_CmnaRecep_Internalname, StringUtil.RTrim( A648DTESii2_CmnaRecep), StringUtil.RTrim( context.localUtil.Format( A648DTESii2_CmnaRecep, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,150);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_CmnaRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_CmnaRecep_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_ciudadrecep_Internalname, "DTESii2 Ciudad Recep", "", "", lblTextblockdtesii2_ciudadrecep_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 155,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_CiudadRecep_Internalname, StringUtil.RTrim( A645DTESii2_CiudadRecep), StringUtil.RTrim( context.localUtil.Format( A645DTESii2_CiudadRecep, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,155);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_CiudadRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_CiudadRecep_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_patente_Internalname, "DTESii2 Patente", "", "", lblTextblockdtesii2_patente_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 160,'',false,'',0)\"";
         // Patente, RutTrans and RutChofer pass 20 in both places, like the Rut fields above.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_Patente_Internalname, StringUtil.RTrim( A672DTESii2_Patente), StringUtil.RTrim( context.localUtil.Format( A672DTESii2_Patente, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,160);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_Patente_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_Patente_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_ruttrans_Internalname, "DTESii2 Rut Trans", "", "", lblTextblockdtesii2_ruttrans_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 165,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_RutTrans_Internalname, StringUtil.RTrim( A676DTESii2_RutTrans), StringUtil.RTrim( context.localUtil.Format( A676DTESii2_RutTrans, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,165);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_RutTrans_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_RutTrans_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_rutchofer_Internalname, "DTESii2 Rut Chofer", "", "", lblTextblockdtesii2_rutchofer_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 170,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_RutChofer_Internalname, StringUtil.RTrim( A673DTESii2_RutChofer), StringUtil.RTrim( context.localUtil.Format( A673DTESii2_RutChofer, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,170);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_RutChofer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_RutChofer_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_nombrechofer_Internalname, "DTESii2 Nombre Chofer", "", "", lblTextblockdtesii2_nombrechofer_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 175,'',false,'',0)\"";
         // NombreChofer goes back to the 80 and 100 text layout.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_NombreChofer_Internalname, StringUtil.RTrim( A671DTESii2_NombreChofer), StringUtil.RTrim( context.localUtil.Format( A671DTESii2_NombreChofer, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,175);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_NombreChofer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_NombreChofer_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_mntneto_Internalname, "DTESii2 Mnt Neto", "", "", lblTextblockdtesii2_mntneto_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 180,'',false,'',0)\"";
         // Amounts use eighteen digits: NToC with 18 digits and no decimals, and a picture of
         // seventeen Z's and a 9. A value of 1500000 appears as "1500000" in both forms, since the
         // picture holds no separator characters.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_MntNeto_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A668DTESii2_MntNeto), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A668DTESii2_MntNeto), "ZZZZZZZZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,180);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_MntNeto_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_MntNeto_Enabled, 1, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_mntexe_Internalname, "DTESii2 Mnt Exe", "", "", lblTextblockdtesii2_mntexe_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 185,'',false,'',0)\"";
         // MntExe uses the same eighteen-digit layout as MntNeto.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_MntExe_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A667DTESii2_MntExe), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A667DTESii2_MntExe), "ZZZZZZZZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,185);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_MntExe_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_MntExe_Enabled, 1, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_tasaiva_Internalname, "DTESii2 Tasa IVA", "", "", lblTextblockdtesii2_tasaiva_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 190,'',false,'',0)\"";
         // TasaIVA is an integer of up to nine digits, like ActEco, so no fraction is shown.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_TasaIVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A682DTESii2_TasaIVA), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A682DTESii2_TasaIVA), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,190);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_TasaIVA_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_TasaIVA_Enabled, 1, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_iva_Internalname, "DTESii2 IVA", "", "", lblTextblockdtesii2_iva_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 195,'',false,'',0)\"";
         // IVA is drawn from A666DTESii2_IVA as it stands; nothing here computes it from MntNeto
         // and TasaIVA.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_IVA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A666DTESii2_IVA), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A666DTESii2_IVA), "ZZZZZZZZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,195);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_IVA_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_IVA_Enabled, 1, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_mnttotal_Internalname, "DTESii2 Mnt Total", "", "", lblTextblockdtesii2_mnttotal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 200,'',false,'',0)\"";
         // MntTotal is likewise drawn from its own field; the form does no arithmetic between the
         // amounts.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_MntTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A669DTESii2_MntTotal), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A669DTESii2_MntTotal), "ZZZZZZZZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,200);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_MntTotal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_MntTotal_Enabled, 1, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_siiestado_Internalname, "DTESii2 Sii Estado", "", "", lblTextblockdtesii2_siiestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 205,'',false,'',0)\"";
         // SiiEstado, SiiUsrCross, SiiUsrDealer, TpoMov and TpoValor are short text fields that
         // pass 20, like the Rut fields.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_SiiEstado_Internalname, StringUtil.RTrim( A679DTESii2_SiiEstado), StringUtil.RTrim( context.localUtil.Format( A679DTESii2_SiiEstado, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,205);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_SiiEstado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_SiiEstado_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_siiusrcross_Internalname, "DTESii2 Sii Usr Cross", "", "", lblTextblockdtesii2_siiusrcross_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 210,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_SiiUsrCross_Internalname, StringUtil.RTrim( A680DTESii2_SiiUsrCross), StringUtil.RTrim( context.localUtil.Format( A680DTESii2_SiiUsrCross, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,210);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_SiiUsrCross_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_SiiUsrCross_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_siiusrdealer_Internalname, "DTESii2 Sii Usr Dealer", "", "", lblTextblockdtesii2_siiusrdealer_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 215,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_SiiUsrDealer_Internalname, StringUtil.RTrim( A681DTESii2_SiiUsrDealer), StringUtil.RTrim( context.localUtil.Format( A681DTESii2_SiiUsrDealer, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,215);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_SiiUsrDealer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_SiiUsrDealer_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_tpomov_Internalname, "DTESii2 Tpo Mov", "", "", lblTextblockdtesii2_tpomov_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 220,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_TpoMov_Internalname, StringUtil.RTrim( A686DTESii2_TpoMov), StringUtil.RTrim( context.localUtil.Format( A686DTESii2_TpoMov, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,220);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_TpoMov_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_TpoMov_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_glosadr_Internalname, "DTESii2 Glosa DR", "", "", lblTextblockdtesii2_glosadr_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 225,'',false,'',0)\"";
         // GlosaDR uses the free-text layout, while TpoValor after it is short text and ValorDR is
         // an eighteen-digit amount.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_GlosaDR_Internalname, StringUtil.RTrim( A662DTESii2_GlosaDR), StringUtil.RTrim( context.localUtil.Format( A662DTESii2_GlosaDR, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,225);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_GlosaDR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_GlosaDR_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_tpovalor_Internalname, "DTESii2 Tpo Valor", "", "", lblTextblockdtesii2_tpovalor_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 230,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_TpoValor_Internalname, StringUtil.RTrim( A687DTESii2_TpoValor), StringUtil.RTrim( context.localUtil.Format( A687DTESii2_TpoValor, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,230);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_TpoValor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_TpoValor_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_valordr_Internalname, "DTESii2 Valor DR", "", "", lblTextblockdtesii2_valordr_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 235,'',false,'',0)\"";
         // ValorDR is the last eighteen-digit amount on the form.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_ValorDR_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A688DTESii2_ValorDR), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A688DTESii2_ValorDR), "ZZZZZZZZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,235);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_ValorDR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_ValorDR_Enabled, 1, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_fechaemision_Internalname, "DTESii2 Fecha Emision", "", "", lblTextblockdtesii2_fechaemision_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 240,'',false,'',0)\"";
         // A second date field, drawn and validated exactly like FchEmis but held in its own
         // field, A655 rather than A654.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_FechaEmision_Internalname, context.localUtil.Format(A655DTESii2_FechaEmision, "99/99/9999"), context.localUtil.Format( A655DTESii2_FechaEmision, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,240);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_FechaEmision_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_FechaEmision_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_ciudaddest_Internalname, "DTESii2 Ciudad Dest", "", "", lblTextblockdtesii2_ciudaddest_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 245,'',false,'',0)\"";
         // The destination block, CiudadDest, CmnaDest and DirDest, uses the free-text layout.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_CiudadDest_Internalname, StringUtil.RTrim( A643DTESii2_CiudadDest), StringUtil.RTrim( context.localUtil.Format( A643DTESii2_CiudadDest, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,245);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_CiudadDest_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_CiudadDest_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_cmnadest_Internalname, "DTESii2 Cmna Dest", "", "", lblTextblockdtesii2_cmnadest_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 250,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_CmnaDest_Internalname, StringUtil.RTrim( A646DTESii2_CmnaDest), StringUtil.RTrim( context.localUtil.Format( A646DTESii2_CmnaDest, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,250);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_CmnaDest_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_CmnaDest_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_dirdest_Internalname, "DTESii2 Dir Dest", "", "", lblTextblockdtesii2_dirdest_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 255,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtDTESii2_DirDest_Internalname, StringUtil.RTrim( A651DTESii2_DirDest), StringUtil.RTrim( context.localUtil.Format( A651DTESii2_DirDest, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,255);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_DirDest_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_DirDest_Enabled, 0, "text", "", 80, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_guiachasis_Internalname, "DTESii2 Guia Chasis", "", "", lblTextblockdtesii2_guiachasis_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 260,'',false,'',0)\"";
         // GuiaChasis passes 17 in both places, the only field on the form with that value. It
         // matches the CHASIS parameter length of 17 used by the Diferencias cursors.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_GuiaChasis_Internalname, StringUtil.RTrim( A663DTESii2_GuiaChasis), StringUtil.RTrim( context.localUtil.Format( A663DTESii2_GuiaChasis, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,260);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_GuiaChasis_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_GuiaChasis_Enabled, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_foliogdmasivo_Internalname, "DTESii2 Folio GDMasivo", "", "", lblTextblockdtesii2_foliogdmasivo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 265,'',false,'',0)\"";
         // FolioGDMasivo uses nine digits, like ActEco.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_FolioGDMasivo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A658DTESii2_FolioGDMasivo), 9, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A658DTESii2_FolioGDMasivo), "ZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,265);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_FolioGDMasivo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_FolioGDMasivo_Enabled, 1, "text", "1", 9, "chr", 1, "row", 9, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_agentecodigo_Internalname, "DTESii2 Agente Codigo", "", "", lblTextblockdtesii2_agentecodigo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 270,'',false,'',0)\"";
         // AgenteCodigo is drawn with six digits, the same width INITTRN uses when it echoes the
         // value for the gxLoad_6 and gxLoad_7 lookups.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_AgenteCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A703DTESii2_AgenteCodigo), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A703DTESii2_AgenteCodigo), "ZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,270);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_AgenteCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_AgenteCodigo_Enabled, 1, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockdtesii2_agentelocal_Internalname, "DTESii2 Agente Local", "", "", lblTextblockdtesii2_agentelocal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 275,'',false,'',0)\"";
         // AgenteLocal, the third key value sent by gxLoad_7, is a text field that passes 10 in
         // both places.
         GxWebStd.gx_single_line_edit( context, edtDTESii2_AgenteLocal_Internalname, StringUtil.RTrim( A704DTESii2_AgenteLocal), StringUtil.RTrim( context.localUtil.Format( A704DTESii2_AgenteLocal, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,275);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtDTESii2_AgenteLocal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtDTESii2_AgenteLocal_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // Closes tblTable2; tblTable1 stays open for the button row.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 280,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The bottom buttons repeat the toolbar events 'EENTER.', 'ECANCEL.' and 'EDELETE.'.
         // Confirm and cancel pass the constant 1 as their enabled state, while delete uses
         // bttBtn_delete_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 281,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // The cancel button passes 1 where confirm and delete pass 5, the same difference as the
         // cancel image in the toolbar.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_DTESII2.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 282,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_DTESII2.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closes the group opened by gx_group_start. The tags that follow close the first cell,
         // the row, the body and the table of tblTablemain.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
