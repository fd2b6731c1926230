/*
 * Serves an upload page. webExecute initializes the instance once, lets INITWEB take tbcountry,
 * tbYear and usrCod from the URL, and for a non-Ajax request hands rendering to the masterhome
 * master page. ExecuteStartEvent runs PA2Q2, which sets up the session key cookie, and then
 * START2Q2, which runs the Start session check and on a POST reads the file field into
 * AV8Archivo1. EVT2Q2 decodes the posted event name and runs the Enter routine. That routine
 * passes the upload to pdmr_subir and sets the three values as the page's return values.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
   /// <summary>
   /// The pop-up of wdmr_metas' "Subir": a goals workbook is chosen in the file field and "Subir"
   /// hands the uploaded file (its path and its name) to pdmr_subir, then returns country, year and
   /// user to wdmr_metas, which draws its goals again.
   /// </summary>
   public class wdmr_subir : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is a top-level entry: it builds its own context and data stores and
      /// sets IsMain, so cleanup closes the connections at the end of the request.
      /// </summary>
      public wdmr_subir( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Used when another program runs the page inside its own context. IsMain is false, so
      /// cleanup leaves that context's connections open for their owner.
      /// </summary>
      public wdmr_subir( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three values into fields, runs the page, then copies the fields back, so the
      /// caller sees any value the run changed.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_tbYear ,
                           ref string aP2_usrCod )
      {
         this.AV5tbcountry = aP0_tbcountry;
         this.AV6tbYear = aP1_tbYear;
         this.AV7usrCod = aP2_usrCod;
         executePrivate();
         aP0_tbcountry=this.AV5tbcountry;
         aP1_tbYear=this.AV6tbYear;
         aP2_usrCod=this.AV7usrCod;
      }

      private void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// The three parameters come by name from the URL (tbcountry, tbYear, usrCod), as
      /// wdmr_metas opens the page; the form posts back to the same address.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbcountry");
            toggleJsOutput = isJsOutputEnabled( );
            // A failed Ajax validity check sets GxWebError. That later stops ExecuteStartEvent
            // from running START2Q2 and stops RenderHtmlContent from drawing the body.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // Parameters are taken from the URL only for a plain page request. An entry-point,
            // Ajax or full-Ajax call keeps the field values it already has.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               AV5tbcountry = gxfirstwebparm;
               AssignAttri("", false, "AV5tbcountry", AV5tbcountry);
               // NumberUtil.Val parses the text with "." as the decimal point. Rounding to 18
               // decimals keeps any fraction, and the cast to short then drops it, so "12.7"
               // becomes 12.
               AV6tbYear = (short)(Math.Round(NumberUtil.Val( GetPar( "tbYear"), "."), 18, MidpointRounding.ToEven));
               // AssignAttri mirrors each value to the client as text; the year is sent with up to
               // 4 digits and no decimals.
               AssignAttri("", false, "AV6tbYear", StringUtil.LTrimStr( (decimal)(AV6tbYear), 4, 0));
               AV7usrCod = GetPar( "usrCod");
               AssignAttri("", false, "AV7usrCod", AV7usrCod);
            }
         }
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so it runs only on the first call of an instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Only a non-Ajax request builds the master page, gives it this page as its data area and
         // runs it. cleanup runs in both cases.
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA2Q2 runs whatever the mode. START2Q2, and with it the Start event and the reading of
         // the file field, runs only for a non-Ajax request without a web error. The returned 1 or
         // 0 reports whether the call was Ajax.
         PA2Q2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2Q2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false ) ;
      }

      /// <summary>
      /// The form is a multipart one, so that the workbook of the file field travels with it.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         // When nGXWrapped is not 1, the master page adds its styles after the theme stylesheet
         // from define_styles.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0, the body is styled fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action rebuilds this page's address with the three parameters, the year without
         // decimals. A postback therefore reads them from the URL again in INITWEB.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate enctype=\"multipart/form-data\" action=\"" + formatLink("wdmr_subir.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV6tbYear),4,0)),UrlEncode(StringUtil.RTrim(AV7usrCod))}, new string[] {"tbcountry","tbYear","usrCod"})  + "\">") ;
         // EVT2Q2 reads these three fields back on a POST; _EventName decides which event runs.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlCloseForm( )
      {
         // Focus control, encryption key, security token and state are written as hidden fields
         // before the form closes, so they travel with the post.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // The wrapper class is Form.Class, or "Form" when that is blank, followed by "-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE2Q2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2Q2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Reports that the page has an Enter event, which is the event the Subir button raises.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the same address as the form's action, so links to the page carry the three
         // parameters.
         return formatLink("wdmr_subir.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV6tbYear),4,0)),UrlEncode(StringUtil.RTrim(AV7usrCod))}, new string[] {"tbcountry","tbYear","usrCod"}) ;
      }

      public override String GetPgmname( )
      {
         return "wDMR_Subir" ;
      }

      public override String GetPgmdesc( )
      {
         return "Subir Metas DMR" ;
      }

      /// <summary>
      /// The file field of the workbook and the "Subir" button, which raises Enter.
      /// </summary>
      protected void WB2Q0( )
      {
         // wbLoad is cleared by START2Q2 and set at the end, so the table is written at most once
         // per run.
         if ( ! wbLoad )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Archivo", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Subir.htm");
            context.WriteHtmlText( "</td>") ;
            // The file field is an input of type file whose accept attribute limits the picker to
            // .xlsx. Its posted value is read by the internal name vARCHIVO1 in STRUP2Q0.
            context.WriteHtmlText( "<td>") ;
            /* File upload */
            GxWebStd.gx_single_line_edit( context, edtavArchivo1_Internalname, "", "", " accept=\".xlsx\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavArchivo1_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "file", "", 40, "chr", 1, "row", 0, 0, 0, 0, 1, 0, 0, true, "", "left", true, "", "HLP_wDMR_Subir.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            /* Button */
            ClassString = "SpecialButtons";
            StyleString = "";
            // The click script carries "EENTER.", which EVT2Q2 reduces to ENTER and maps to
            // E112Q2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Subir", bttButton1_Jsonclick, 5, "Subir", "", StyleString, ClassString, 1, 1, "rounded", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_wDMR_Subir.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         wbLoad = true;
      }

      protected void START2Q2( )
      {
         // Clearing wbLoad lets WB2Q0 draw the table for this request. The description meta item
         // is added only outside SPA requests.
         wbLoad = false;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Subir Metas DMR", 0) ;
         }
         // Clears the redirect location and the return and handled flags before Start runs, so any
         // later redirect or return comes from this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2Q0( ) ;
      }

      protected void WS2Q2( )
      {
         START2Q2( ) ;
         EVT2Q2( ) ;
      }

      protected void EVT2Q2( )
      {
         // Events are read only on a POST, and only when no redirect is pending, the page has not
         // already returned and no error is set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ! ( wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Example: "EENTER." gives type "E" and rest "ENTER.". The last character is
                  // ".", so it is cut, leaving "ENTER", which runs E112Q2. Any other non-empty
                  // name runs nothing but is still marked as handled.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              /* Execute user event: Enter */
                              E112Q2 ();
                           }
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE2Q2( )
      {
         // When Start has asked for a redirect, such as to login.aspx, the table is not drawn.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            WB2Q0( ) ;
         }
      }

      protected void PA2Q2( )
      {
         if ( nDonePA == 0 )
         {
            // If the browser has no GX_SESSION_ID cookie, one is set holding the encryption key
            // encrypted with the server key. GXKey then holds it decrypted. nDonePA makes this run
            // once per instance.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! context.isAjaxRequest( ) )
            {
               // Outside an Ajax request, the file field gets the initial focus.
               GX_FocusControl = edtavArchivo1_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Runs Start (a visitor without a signed-in user goes to login.aspx); on a POST the file
      /// field holds the path of the uploaded workbook.
      /// </summary>
      protected void STRUP2Q0( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         // wbGlbDoneStart turns to 1 only after the Start routine has returned.
         E122Q2 ();
         context.wbGlbDoneStart = 1;
         // On a POST, the file field is read by its internal name into AV8Archivo1, and the key is
         // read again from the cookie that PA2Q2 ensured.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV8Archivo1 = cgiGet( edtavArchivo1_Internalname);
            AssignAttri("", false, "AV8Archivo1", AV8Archivo1);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
      }

      protected void E122Q2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The session key "Parametros" holds the XML of the parameters object. The check uses the
         // user code stored there, not the usrCod from the URL. An empty or blank code sends the
         // visitor to login.aspx.
         AV11SdtParametros.FromXml(AV12WebSession.Get("Parametros"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11SdtParametros.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx"));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Enter ("Subir"): pdmr_subir loads the workbook at the uploaded file's path (its name goes
      /// along), and the page returns country, year and user to wdmr_metas.
      /// </summary>
      protected void E112Q2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // Setting Source to the posted value points the GxFile at the uploaded file. GetName
         // returns only its file name, which pdmr_subir receives as a separate argument.
         AV10File.Source = AV8Archivo1;
         AV9Archivo = AV10File.GetName();
         // pdmr_subir takes the values in the order country, user, year, path, name, not this
         // page's order of country, year, user. Keep the order in line when either signature
         // changes.
         new pdmr_subir(context ).execute( ref  AV5tbcountry, ref  AV7usrCod, ref  AV6tbYear, ref  AV8Archivo1, ref  AV9Archivo) ;
         // The return values and their names follow the order of execute's parameters. Setting
         // nUserReturn to 1 keeps EVT2Q2 from reading further events.
         context.setWebReturnParms(new Object[] {AV5tbcountry, AV6tbYear, AV7usrCod});
         context.setWebReturnParmsMetadata(new Object[] {"AV5tbcountry","AV6tbYear","AV7usrCod"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme, MACOCSS as set in the constructor and
         // initialize_properties, with a cache token in its query.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         // These internal names become the control ids. STRUP2Q0 reads the file by vARCHIVO1, so
         // the two must stay equal.
         edtavArchivo1_Internalname = "vARCHIVO1";
         bttButton1_Internalname = "BUTTON1";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         edtavArchivo1_Jsonclick = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form is drawn with a white background and text color 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Subir Metas DMR";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void cleanup( )
      {
         flushBuffer();
         // Only a top-level page closes the connections; a page run inside another program's
         // context leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV8Archivo1 = "";
         AV9Archivo = "";
         // The file object is rooted at the site's physical path. The parameters object and the
         // session are created here so that the Start routine can fill and read them.
         AV10File = new GxFile(context.GetPhysicalPath());
         AV11SdtParametros = new SdtSdtParametros(context);
         AV12WebSession = context.GetSession();
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         // Setting initialized to 1 keeps webExecute from calling initialize again on this
         // instance.
         initialized = 1;
      }

      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short nGXWrapped ;
      /// <summary>
      /// The year as parsed from the URL, sent back with up to 4 digits.
      /// </summary>
      private short AV6tbYear ;
      private short gxcookieaux ;
      private short nDonePA ;
      private String AV5tbcountry ;
      private String AV7usrCod ;
      private String gxfirstwebparm ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String sStyleString ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      /// <summary>
      /// The posted value of the file field, which is the path handed to pdmr_subir.
      /// </summary>
      private String AV8Archivo1 ;
      /// <summary>
      /// Only the file name taken from that path.
      /// </summary>
      private String AV9Archivo ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavArchivo1_Internalname ;
      private String edtavArchivo1_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String tblTable1_Internalname ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool wbErr ;
      private bool returnInSub ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private GXWebForm Form ;
      private GxFile AV10File ;
      private SdtSdtParametros AV11SdtParametros ;
      private IGxSession AV12WebSession ;
   }

}
