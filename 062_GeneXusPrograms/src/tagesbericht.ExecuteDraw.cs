/*
 * Handles one web request for the daily report form and writes its HTML. webExecute runs the
 * one-time createObjects and initialize, then INITENV and INITTRN. INITTRN reads the first request
 * parameter and either answers a dyncall or gxLoad_6 ajax call and returns, or switches on event
 * mode and sets up the session key cookie, page metadata and first focus. Unless INITTRN set
 * GxWebError or ajax call mode, the masterhome page is loaded, given this object as its data area,
 * and run; ajax requests then get a JSON reply or a redirect. Draw and DrawControls write the
 * toolbar, message list, field rows and buttons from the shared A-prefixed values and the _Visible
 * and _Enabled flags. GxWebError, gxfirstwebparm and context are the state these steps pass
 * between them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tagesbericht : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called ahead of INITTRN by both webExecute and UserMainFullajax. Its only check is the
      /// GxWebError flag, and it returns when that flag is already nonzero.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter and routes the request. The dyncall and
      /// gxajaxExecAct_gxLoad_6 names are answered here and return early. The gxajaxEvt and
      /// gxfullajaxEvt names consume one more parameter, and any other value is treated as a plain
      /// page request. Every route checks IsValidAjaxCall first; a failed check sets GxWebError to
      /// 1 and returns, so webExecute skips the master page and goes straight to cleanup.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs before any parameter is read, so every route below starts from the initialized
         // properties.
         initialize_properties( ) ;
         // Reset for each request, before any route can return early.
         entryPointCalled = false;
         // Consumes the first parameter; each later GetNextPar call returns the one after it. The
         // calls below must therefore stay in the same order as the parameters in the request.
         gxfirstwebparm = GetNextPar( );
         // Keeps the raw text, because DecryptAjaxCall replaces gxfirstwebparm on the next line
         // and the plain-page route restores the raw value.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The dyncall route. Ajax call mode is set before validation, and the following parameter
         // goes to dyncall. The return skips the cookie, metadata and focus setup, and because
         // ajax call mode is now on, webExecute does not run the master page either.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // true is passed on each ajax route here; only the plain-page route at the end passes
            // false.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // GetNextPar is read inside the argument, so it is consumed only when the call is
            // valid.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         // Server-side load for the tbCountry value. The value comes from the request parameter
         // named tbCountry, not from the next positional parameter, and it is handed to gxLoad_6
         // before returning.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            // AssignAttri records the value under the A179tbCountry name. Both the assignment and
            // this call happen before the validity check, so A179tbCountry already holds the
            // request value even when the call is then rejected.
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Like dyncall, this return leaves ajax call mode on, so webExecute renders no page
            // afterwards.
            gxLoad_6( A179tbCountry) ;
            return  ;
         }
         // Event requests do not return. The event mode is set and validated, and then the
         // parameter after the event name becomes gxfirstwebparm for the rest of the request.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Replaces the event name with the next parameter. This value comes straight from
            // GetNextPar and is not passed through DecryptAjaxCall.
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // The full-ajax event name is validated the same way. No call mode or event mode is
            // set here before the next parameter is read.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // Plain page request: validated with false. gxfirstwebparm then goes back to the raw
            // value saved earlier, so whatever DecryptAjaxCall returned for it is dropped.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Writes the cookie only when GX_SESSION_ID is missing or only blanks, which RTrim
         // followed by IsNullOrEmpty both cover. An existing non-blank cookie is left as it is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The cookie value is the encryption key encrypted with the server key.
            // DateTime.MinValue is passed as the expiry argument, and the secure flag comes from
            // GetHttpSecure.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is read back by decrypting the cookie with the same server key that Encrypt64
         // used when the cookie was written.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         // Web control setup runs only for requests that passed the routing checks above.
         init_web_controls( ) ;
         // Meta items are added only for full page requests, not single-page-app requests. The
         // generator item also needs ExposeMetadata; the description item is always added inside
         // this branch.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Tages Bericht", 0) ;
         }
         // wjLoc, nUserReturn and wbHandled are cleared for each request. webExecute later passes
         // wjLoc to Redirect when WillRedirect is true.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a full, non-ajax load the first focus goes to the tbCountry edit box, the first
         // field DrawControls writes. AssignAttri records that choice under the GX_FocusControl
         // name.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // wbErr starts false on every request that reaches this point.
         wbErr = false;
         // The theme is also set in the parameterless constructor. Setting it here means an
         // instance built with a caller's context gets it too, once per request.
         context.SetDefaultTheme("MACOCSS");
         // PushCurrentUrl is called only when IsLocalStorageSupported returns false.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry point. It builds its own GxContext, loads the data stores into it, and
      /// takes the Finanzas, UserCore and Default stores from it. IsMain is true only on this path.
      /// </summary>
      public tagesbericht( )
      {
         context = new GxContext( );
         // Must run before the GetDataStore calls below, which look the three stores up by name in
         // this new context.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         // Marks this instance as the main program, in contrast to the constructor that takes a
         // context.
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Nested entry point. It reuses the caller's context, so no data stores are loaded and no
      /// theme is set here. The caller's context must already hold the Finanzas, UserCore and
      /// Default stores, because the lookups below go straight to it.
      /// </summary>
      public tagesbericht( IGxContext context )
      {
         this.context = context;
         // IsMain is false whenever the object shares a caller's context.
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry that runs the whole request through executePrivate and webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         // Cleared before webExecute so the request runs as a non-static call.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Empty. webExecute calls it once, ahead of initialize, while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Drives one request. INITENV and INITTRN must run before the master page, because they
      /// decide through GxWebError and ajax call mode whether a page is rendered at all. cleanup
      /// runs on every path, including a rejected call.
      /// </summary>
      public override void webExecute( )
      {
         // The one-time setup runs only while initialized is 0; createObjects comes before
         // initialize.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Same pair and order as in UserMainFullajax.
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is skipped for a rejected call, where GxWebError is nonzero. It is also
         // skipped for dyncall and gxLoad_6 calls, which already answered inside INITTRN and left
         // ajax call mode on.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The masterhome page is created by name through ClassLoader. It gets a new GxContext
            // built from this context's handle, data stores and HttpContext, so it shares the
            // request and the stores through a separate context object.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // This form must be attached before the master page's webExecute below, which is the
            // call that runs the page.
            MasterPageObj.setDataArea(this,false);
            // Runs after the data area is attached and before the master page executes.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For ajax requests that got this far, the reply is written only after the master page
            // has run. Output is turned back on; then either the JSON response is appended or,
            // when a redirect is pending, the redirect steps run.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // The JSON is read only now, after the master page has finished running.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // On the redirect path, output is turned off again before the headers are
                  // rendered.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // Headers come first, then Redirect to the wjLoc that INITTRN cleared and later
                  // steps may set; DispatchAjaxCommands runs last.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached on every path: a normal page, a rejected call, and a dyncall or gxLoad_6 call.
         cleanup();
      }

      /// <summary>
      /// Startup step used by UserMainFullajax; it only delegates to standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-ajax pass. It repeats INITENV and INITTRN, runs the startup chain (which ends in
      /// Process) before Draw, and sends SendCloseFormHiddens only after the form markup has been
      /// written.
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
      /// Fixed order: standaloneStartupServer first, then disable_std_buttons and enableDisable,
      /// and Process last. Draw calls the same two button methods again before drawing, so they run
      /// a second time after Process.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Empty. Draw calls it right after DrawControls, so any later adjustment of the controls
      /// belongs here.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Writes the form unless gx_redirect reports a redirect, in which case nothing is drawn. For
      /// ajax requests, output is disabled before any markup is written.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // These three calls run before DrawControls because DrawControls reads the _Visible
            // and _Enabled fields at the moment it writes each control. A change to those fields
            // made after DrawControls would not reach HTML that has already been written.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            // Runs after the markup, still inside the no-redirect branch.
            fix_multi_value_controls( ) ;
         }
         /* Execute Exit event if defined. */
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, one row per field of the daily report
      /// row with its label, and the buttons. Each field is named by its Internalname, the name
      /// Process reads it back under.
      /// </summary>
      protected void DrawControls( )
      {
         // sStyleString is cleared before each gx_table_start because every table reads its style
         // from this one shared field.
         sStyleString = "";
         // Outer table tblTablemain. It has one row and one cell that hold the toolbar and the
         // data group, and its closing tags come at the very end of the method.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // Toolbar table with a single cell. The div inside keeps all toolbar images on one line
         // with WHITE-SPACE: nowrap.
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         // Each toolbar entry sets TempTags, ClassString and StyleString again because these are
         // shared fields; a value left over from the previous control would otherwise be written
         // into this one. Each onfocus number in the form belongs to one control and differs from
         // every other.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // The image path comes from an image id plus the current theme, so one id can give a
         // different URL per theme. GetImageSrcSet is built from the same URL.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         // Toolbar images come in pairs: an action image (ImageHandCenter, with a tooltip text)
         // followed by a separator image (ImageTop, no text) that fires the same event string,
         // here 'EFIRST.'. Eight pairs are written: first, previous, next, last, select, enter,
         // cancel and delete.
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         // Every separator uses the same image id, but each reads its own _Visible and _Jsonclick
         // fields, so hiding an action image does not hide its separator.
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         // The previous pair fires 'EPREVIOUS.' from both images; the event string is the only
         // link between an image and its handler.
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         // The next pair fires 'ENEXT.'; as in every pair except cancel, the argument before the
         // Jsonclick field is 5.
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         // The last pair fires 'ELAST.' and, like first, previous and next, passes the constant 1
         // as its enabled argument.
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         // The select pair fires 'ESELECT.' and has its own visibility fields,
         // imgBtn_select_Visible and imgBtn_select_separator_Visible.
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The enter image is one of only two toolbar images, with delete, whose enabled argument
         // comes from a field, imgBtn_enter2_Enabled. All other toolbar images pass the constant
         // 1.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // The cancel image and its separator pass 1 where every other toolbar image passes 5 in
         // the argument before the Jsonclick field. The Cancelar button below does the same, so
         // cancel controls stay consistent with each other.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         // The delete image reads imgBtn_delete2_Enabled, like the enter image. Its separator
         // still passes the constant 1.
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TAGESBERICHT.htm");
         // Closes the nowrap div, then the toolbar table's cell, row, body and table with literal
         // tags that must match the openings above.
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Opens the 'Tages Bericht' group. It is closed by the literal </fieldset> near the end
         // of the method, so the two must stay paired.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Tages Bericht", 1, 0, "px", 0, "px", "Group", "", "HLP_TAGESBERICHT.htm");
         sStyleString = "";
         // tblTable1 holds three rows: the message list, the nested field table, and the button
         // row.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The ErrorViewer message list sits above the fields and uses the display mode held in
         // context.GX_msglist.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // tblTable2 holds 35 rows, one per field. Each row is a label cell (class td5,
         // vertical-align:top) followed by an edit cell with WHITE-SPACE: nowrap.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // Label captions are literal text; only the internal names tie them to anything else.
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "tb Country", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         // The number here (30) is repeated in this field's onblur call. Field numbers step by 5
         // from 30 to 200, so any field added or moved should keep one number shared by its
         // onfocus and onblur.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // Text fields pass the value twice: RTrim of the raw value, and RTrim of the same value
         // formatted with a picture. tbCountry uses '@!' while the other text fields use an empty
         // picture. The 3 before 'chr' and after 'row' is this field's length, and text fields are
         // left-aligned.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // Second row: TB_DATUM, the first of the three date fields.
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_datum_Internalname, "TB DATUM", "", "", lblTextblocktb_datum_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // Date fields are shown with the 99/99/99 picture, eight characters in three two-digit
         // groups. Both onchange and onblur first run gx.date.valid_date with 8 and 'DMY' before
         // the generic handler. Dates are right-aligned, and the same layout repeats for
         // TB_FZGGIWE and TB_FHDZUST.
         GxWebStd.gx_single_line_edit( context, edtTB_DATUM_Internalname, context.localUtil.Format(A749TB_DATUM, "99/99/99"), context.localUtil.Format( A749TB_DATUM, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_DATUM_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_DATUM_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fabrikat_Internalname, "TB FABRIKAT", "", "", lblTextblocktb_fabrikat_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         // TB_FABRIKAT is a two-character text field with the same layout as tbCountry but an
         // empty picture.
         GxWebStd.gx_single_line_edit( context, edtTB_FABRIKAT_Internalname, StringUtil.RTrim( A750TB_FABRIKAT), StringUtil.RTrim( context.localUtil.Format( A750TB_FABRIKAT, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FABRIKAT_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FABRIKAT_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_kommnr_Internalname, "TB KOMMNR", "", "", lblTextblocktb_kommnr_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // TB_KOMMNR is a seven-character text field, not a number, so no integer check is
         // attached.
         GxWebStd.gx_single_line_edit( context, edtTB_KOMMNR_Internalname, StringUtil.RTrim( A751TB_KOMMNR), StringUtil.RTrim( context.localUtil.Format( A751TB_KOMMNR, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_KOMMNR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_KOMMNR_Enabled, 0, "text", "", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_kommjahr_Internalname, "TB KOMMJAHR", "", "", lblTextblocktb_kommjahr_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         // TB_KOMMJAHR is also held as text, four characters long, so it gets no numeric input
         // hints.
         GxWebStd.gx_single_line_edit( context, edtTB_KOMMJAHR_Internalname, StringUtil.RTrim( A752TB_KOMMJAHR), StringUtil.RTrim( context.localUtil.Format( A752TB_KOMMJAHR, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_KOMMJAHR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_KOMMJAHR_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_vk_akt_tag_Internalname, "TB VK AKT TAG", "", "", lblTextblocktb_vk_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         // Integer fields get inputmode numeric and pattern [0-9]* in the markup, and run
         // gx.num.valid_integer with '.' before each handler. The raw text is NToC with 7 digits
         // and no decimals; the shown text uses the ZZZZZZ9 picture, where Z positions blank
         // leading zeros and LTrim removes them. For example, 42 becomes '     42' and then '42',
         // and 0 shows as '0' because the last position is a 9.
         GxWebStd.gx_single_line_edit( context, edtTB_VK_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A753TB_VK_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A753TB_VK_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_VK_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_VK_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_tsa_akt_tag_Internalname, "TB TSA AKT TAG", "", "", lblTextblocktb_tsa_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         // TB_TSA_AKT_TAG uses the same seven-digit integer layout as TB_VK_AKT_TAG.
         GxWebStd.gx_single_line_edit( context, edtTB_TSA_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A754TB_TSA_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A754TB_TSA_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_TSA_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_TSA_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_tsd_akt_tag_Internalname, "TB TSD AKT TAG", "", "", lblTextblocktb_tsd_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         // TB_TSD_AKT_TAG, seven digits, right-aligned like every numeric and date field.
         GxWebStd.gx_single_line_edit( context, edtTB_TSD_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A755TB_TSD_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A755TB_TSD_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_TSD_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_TSD_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_rng_akt_tag_Internalname, "TB RNG AKT TAG", "", "", lblTextblocktb_rng_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
         // TB_RNG_AKT_TAG, seven-digit integer layout; only the value, the internal names and the
         // number 70 differ from the rows above.
         GxWebStd.gx_single_line_edit( context, edtTB_RNG_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A756TB_RNG_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A756TB_RNG_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_RNG_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_RNG_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_rnb_akt_tag_Internalname, "TB RNB AKT TAG", "", "", lblTextblocktb_rnb_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
         // TB_RNB_AKT_TAG, seven-digit integer layout with its own Enabled field.
         GxWebStd.gx_single_line_edit( context, edtTB_RNB_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A757TB_RNB_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A757TB_RNB_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_RNB_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_RNB_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_aak_akt_tag_Internalname, "TB AAK AKT TAG", "", "", lblTextblocktb_aak_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         // TB_AAK_AKT_TAG, seven-digit integer layout.
         GxWebStd.gx_single_line_edit( context, edtTB_AAK_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A758TB_AAK_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A758TB_AAK_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,80);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_AAK_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_AAK_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_zul_akt_tag_Internalname, "TB ZUL AKT TAG", "", "", lblTextblocktb_zul_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
         // TB_ZUL_AKT_TAG, the last of the consecutive seven-digit rows before the text fields
         // resume.
         GxWebStd.gx_single_line_edit( context, edtTB_ZUL_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A759TB_ZUL_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_ZUL_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_ZUL_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fzgfgnr_Internalname, "TB FZGFGNR", "", "", lblTextblocktb_fzgfgnr_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
         // TB_FZGFGNR is the longest field in the form, 17 characters of text.
         GxWebStd.gx_single_line_edit( context, edtTB_FZGFGNR_Internalname, StringUtil.RTrim( A760TB_FZGFGNR), StringUtil.RTrim( context.localUtil.Format( A760TB_FZGFGNR, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,90);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FZGFGNR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FZGFGNR_Enabled, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_stastat_Internalname, "TB STASTAT", "", "", lblTextblocktb_stastat_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
         // TB_STASTAT is one character long; TB_TBFTZL, TB_VRKVRKZ, TB_ANTANTR and TB_MODMTYP
         // share that length.
         GxWebStd.gx_single_line_edit( context, edtTB_STASTAT_Internalname, StringUtil.RTrim( A761TB_STASTAT), StringUtil.RTrim( context.localUtil.Format( A761TB_STASTAT, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,95);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_STASTAT_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_STASTAT_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fartart_Internalname, "TB FARTART", "", "", lblTextblocktb_fartart_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
         // TB_FARTART, two-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_FARTART_Internalname, StringUtil.RTrim( A762TB_FARTART), StringUtil.RTrim( context.localUtil.Format( A762TB_FARTART, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,100);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FARTART_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FARTART_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fzggiwe_Internalname, "TB FZGGIWE", "", "", lblTextblocktb_fzggiwe_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
         // TB_FZGGIWE, a date with the same 99/99/99 picture and DMY check as TB_DATUM.
         GxWebStd.gx_single_line_edit( context, edtTB_FZGGIWE_Internalname, context.localUtil.Format(A763TB_FZGGIWE, "99/99/99"), context.localUtil.Format( A763TB_FZGGIWE, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,105);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FZGGIWE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FZGGIWE_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fzgstgi_Internalname, "TB FZGSTGI", "", "", lblTextblocktb_fzgstgi_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
         // TB_FZGSTGI, seven-digit integer layout placed between two date fields.
         GxWebStd.gx_single_line_edit( context, edtTB_FZGSTGI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A764TB_FZGSTGI), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A764TB_FZGSTGI), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,110);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FZGSTGI_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FZGSTGI_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fhdzust_Internalname, "TB FHDZUST", "", "", lblTextblocktb_fhdzust_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
         // TB_FHDZUST, the third and last date field.
         GxWebStd.gx_single_line_edit( context, edtTB_FHDZUST_Internalname, context.localUtil.Format(A765TB_FHDZUST, "99/99/99"), context.localUtil.Format( A765TB_FHDZUST, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,115);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FHDZUST_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FHDZUST_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fzgsthdl_Internalname, "TB FZGSTHDL", "", "", lblTextblocktb_fzgsthdl_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
         // TB_FZGSTHDL, seven-digit integer layout.
         GxWebStd.gx_single_line_edit( context, edtTB_FZGSTHDL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A766TB_FZGSTHDL), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A766TB_FZGSTHDL), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,120);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FZGSTHDL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FZGSTHDL_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_tbftzl_Internalname, "TB TBFTZL", "", "", lblTextblocktb_tbftzl_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'',0)\"";
         // TB_TBFTZL, one-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_TBFTZL_Internalname, StringUtil.RTrim( A767TB_TBFTZL), StringUtil.RTrim( context.localUtil.Format( A767TB_TBFTZL, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,125);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_TBFTZL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_TBFTZL_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_vrkvrkz_Internalname, "TB VRKVRKZ", "", "", lblTextblocktb_vrkvrkz_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 130,'',false,'',0)\"";
         // TB_VRKVRKZ, one-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_VRKVRKZ_Internalname, StringUtil.RTrim( A768TB_VRKVRKZ), StringUtil.RTrim( context.localUtil.Format( A768TB_VRKVRKZ, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,130);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_VRKVRKZ_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_VRKVRKZ_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_hdlhdl_Internalname, "TB HDLHDL", "", "", lblTextblocktb_hdlhdl_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 135,'',false,'',0)\"";
         // TB_HDLHDL uses five digits: NToC length 5 and picture ZZZZ9, so the largest value shown
         // in full is 99999.
         GxWebStd.gx_single_line_edit( context, edtTB_HDLHDL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A769TB_HDLHDL), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A769TB_HDLHDL), "ZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,135);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_HDLHDL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_HDLHDL_Enabled, 1, "text", "1", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_bgrphgrp_Internalname, "TB BGRPHGRP", "", "", lblTextblocktb_bgrphgrp_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 140,'',false,'',0)\"";
         // TB_BGRPHGRP, two-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_BGRPHGRP_Internalname, StringUtil.RTrim( A770TB_BGRPHGRP), StringUtil.RTrim( context.localUtil.Format( A770TB_BGRPHGRP, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,140);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_BGRPHGRP_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_BGRPHGRP_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_modmodi_Internalname, "TB MODMODI", "", "", lblTextblocktb_modmodi_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 145,'',false,'',0)\"";
         // TB_MODMODI, ten-character text; TB_AUVAUV has the same length.
         GxWebStd.gx_single_line_edit( context, edtTB_MODMODI_Internalname, StringUtil.RTrim( A771TB_MODMODI), StringUtil.RTrim( context.localUtil.Format( A771TB_MODMODI, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,145);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_MODMODI_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_MODMODI_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_mgtmg_Internalname, "TB MGTMG", "", "", lblTextblocktb_mgtmg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 150,'',false,'',0)\"";
         // TB_MGTMG, three-character text, like TB_ZMGMG and TB_KMGMG below.
         GxWebStd.gx_single_line_edit( context, edtTB_MGTMG_Internalname, StringUtil.RTrim( A772TB_MGTMG), StringUtil.RTrim( context.localUtil.Format( A772TB_MGTMG, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,150);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_MGTMG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_MGTMG_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_zmgmg_Internalname, "TB ZMGMG", "", "", lblTextblocktb_zmgmg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 155,'',false,'',0)\"";
         // TB_ZMGMG, three-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_ZMGMG_Internalname, StringUtil.RTrim( A773TB_ZMGMG), StringUtil.RTrim( context.localUtil.Format( A773TB_ZMGMG, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,155);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_ZMGMG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_ZMGMG_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_kmgmg_Internalname, "TB KMGMG", "", "", lblTextblocktb_kmgmg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 160,'',false,'',0)\"";
         // TB_KMGMG, three-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_KMGMG_Internalname, StringUtil.RTrim( A774TB_KMGMG), StringUtil.RTrim( context.localUtil.Format( A774TB_KMGMG, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,160);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_KMGMG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_KMGMG_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_auvauv_Internalname, "TB AUVAUV", "", "", lblTextblocktb_auvauv_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 165,'',false,'',0)\"";
         // TB_AUVAUV, ten-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_AUVAUV_Internalname, StringUtil.RTrim( A775TB_AUVAUV), StringUtil.RTrim( context.localUtil.Format( A775TB_AUVAUV, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,165);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_AUVAUV_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_AUVAUV_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_treibkey_Internalname, "TB TREIBKEY", "", "", lblTextblocktb_treibkey_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 170,'',false,'',0)\"";
         // TB_TREIBKEY is the shortest integer field: three digits, picture ZZ9 and length 3. For
         // example, 7 is shown as '7' and 120 as '120'.
         GxWebStd.gx_single_line_edit( context, edtTB_TREIBKEY_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A776TB_TREIBKEY), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A776TB_TREIBKEY), "ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,170);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_TREIBKEY_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_TREIBKEY_Enabled, 1, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_getart_Internalname, "TB GETART", "", "", lblTextblocktb_getart_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 175,'',false,'',0)\"";
         // TB_GETART, three-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_GETART_Internalname, StringUtil.RTrim( A777TB_GETART), StringUtil.RTrim( context.localUtil.Format( A777TB_GETART, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,175);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_GETART_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_GETART_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_antantr_Internalname, "TB ANTANTR", "", "", lblTextblocktb_antantr_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 180,'',false,'',0)\"";
         // TB_ANTANTR, one-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_ANTANTR_Internalname, StringUtil.RTrim( A778TB_ANTANTR), StringUtil.RTrim( context.localUtil.Format( A778TB_ANTANTR, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,180);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_ANTANTR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_ANTANTR_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_fzamodj_Internalname, "TB FZAMODJ", "", "", lblTextblocktb_fzamodj_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 185,'',false,'',0)\"";
         // TB_FZAMODJ, four-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_FZAMODJ_Internalname, StringUtil.RTrim( A779TB_FZAMODJ), StringUtil.RTrim( context.localUtil.Format( A779TB_FZAMODJ, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,185);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_FZAMODJ_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_FZAMODJ_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_modmtyp_Internalname, "TB MODMTYP", "", "", lblTextblocktb_modmtyp_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 190,'',false,'',0)\"";
         // TB_MODMTYP, one-character text.
         GxWebStd.gx_single_line_edit( context, edtTB_MODMTYP_Internalname, StringUtil.RTrim( A780TB_MODMTYP), StringUtil.RTrim( context.localUtil.Format( A780TB_MODMTYP, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,190);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_MODMTYP_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_MODMTYP_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_vkhdl_akt_tag_Internalname, "TB VKHDL AKT TAG", "", "", lblTextblocktb_vkhdl_akt_tag_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 195,'',false,'',0)\"";
         // TB_VKHDL_AKT_TAG, seven-digit integer layout.
         GxWebStd.gx_single_line_edit( context, edtTB_VKHDL_AKT_TAG_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A781TB_VKHDL_AKT_TAG), "ZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,195);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_VKHDL_AKT_TAG_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_VKHDL_AKT_TAG_Enabled, 1, "text", "1", 7, "chr", 1, "row", 7, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktb_wstwst_Internalname, "TB WSTWST", "", "", lblTextblocktb_wstwst_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 200,'',false,'',0)\"";
         // TB_WSTWST, five digits with picture ZZZZ9, the last field row; its number 200 ends the
         // 30-to-200 sequence.
         GxWebStd.gx_single_line_edit( context, edtTB_WSTWST_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A782TB_WSTWST), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A782TB_WSTWST), "ZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,200);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTB_WSTWST_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTB_WSTWST_Enabled, 1, "text", "1", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // Closes tblTable2, then the tblTable1 row that held it.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // Button row of tblTable1. Confirmar, Cancelar and Eliminar fire the same 'EENTER.',
         // 'ECANCEL.' and 'EDELETE.' events as the matching toolbar images.
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 205,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The enter button passes the constant 1 as its enabled argument, unlike the toolbar
         // enter image, which reads imgBtn_enter2_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 206,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // The cancel button passes 1 where the other two buttons pass 5, matching the cancel
         // toolbar images.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_TAGESBERICHT.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 207,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         // The only button whose enabled argument comes from a field, bttBtn_delete_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_TAGESBERICHT.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // Closes tblTable1, then the group, then the outer cell, row, body and table opened at
         // the start. The order mirrors the openings, so any control added inside the form must be
         // written before these tags.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Literal closing tag for the group opened by gx_group_start; it has no matching call of
         // its own.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
