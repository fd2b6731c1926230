/*
 * Serves the web page that edits one mail template for a country and a brand. Each request first
 * restores state: on a post from the form's hidden and edited fields, otherwise from the URL key
 * and a record read. Then it dispatches the posted event and renders the head, the body (via
 * DrawControls) and the hidden fields. The A fields hold current values and the Z fields the
 * values as read; for most text fields an n flag records whether the text is empty after trimming.
 * Hidden-field names written in SendCloseFormHiddens must match the names read back on the next
 * post. The brand combo is filled from a per-country list, either while rendering or as an Ajax
 * answer.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpmodeloscorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the whole startup before any rendering, then reports the kind of call as a short: 1
      /// when the request is an Ajax call, 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the head and opens the body and form in a fixed order: title, optional base href,
      /// theme and master styles, script sources, the form's raw header HTML, then the body and
      /// form tags. Styles and scripts are added before CloseHtmlHeader ends the head.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base tag is written only when sDynURL is non-empty, and relative links then resolve
         // against it; with an empty sDynURL no tag is written and links resolve against the
         // page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles adds the theme stylesheet and the form's own script list; the master page
         // then adds its styles after them.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when GetBrowserType returns 1 or 5 and the version string is
         // exactly "7.0". Any other version string, such as "7.1", skips it.
         if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         // The core scripts carry a build-number query string and gxcfg.js a cache-invalidation
         // token, so a new build or token gives a new URL; the UI and editor scripts below carry
         // no query string.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         // These sources back the gxui.tabpanel control and the two fckeditor controls that
         // DrawControls renders.
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxui/Tab/TabRender.js", "", false, true);
         context.AddJavascriptSource("FCKEditor/fckeditor/fckeditor.js", "", false, true);
         context.AddJavascriptSource("FCKEditor/FCKEditorRender.js", "", false, true);
         // The form's raw header HTML goes last in the head; initialize_properties sets it to "",
         // so by default nothing is added.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess puts data-HasEnter="true" and data-Skiponenter="false" on the body tag, in
         // line with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built from the form colours. With the defaults from
         // initialize_properties (Backcolor 0xFFFFFF, Textcolor 0) the background is white.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The opacity of 0 writes the body invisible at first; nothing in this method sets it
         // back.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-blank after RTrim.
         // initialize_properties sets it to "", so by default no image is written.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // The body tag gets class Form, the computed style in single quotes and the FormProcess
         // attributes.
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to erpmodeloscorreos.aspx with the same four named, URL-encoded
         // parameters as GetSelfLink: tbCountry, tbFabrikat, CorreosCodigo (AV8CorreosCodigo, up
         // to 4 digits, no decimals) and Gx_mode. Example: code 7 in mode UPD gives
         // CorreosCodigo=7 and Gx_mode=UPD.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("erpmodeloscorreos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.RTrim(A140tbFabrikat)),UrlEncode(StringUtil.LTrimStr((decimal)(AV8CorreosCodigo),4,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","tbFabrikat","CorreosCodigo","Gx_mode"}) +"\">") ;
         // The three event fields start empty. Process reads _EventName, _EventGridId and
         // _EventRowId from them on the next post, so these names must stay in step with Process.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, borderless submit input is written at the top of the form; it is
         // disabled, so it cannot submit the form itself.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput keeps the value isJsOutputEnabled returned when the form was opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The values as they were read (Z), the mode, the key the page was opened with and the
      /// texts of the two editors travel back with the form.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         // Every value is written trimmed: texts with RTrim, and the code through NToC (4 digits,
         // no decimals) plus LTrim, so code 7 travels as "7". standaloneStartupServer reads the
         // same names back with cgiGet and CToN, so renaming a field here must be matched there.
         GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
         GxWebStd.gx_hidden_field( context, "Z203CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z203CorreosCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z223CorreosParaName", StringUtil.RTrim( Z223CorreosParaName));
         GxWebStd.gx_hidden_field( context, "Z222CorreosParaMail", StringUtil.RTrim( Z222CorreosParaMail));
         GxWebStd.gx_hidden_field( context, "Z220CorreosCopiaUno", StringUtil.RTrim( Z220CorreosCopiaUno));
         GxWebStd.gx_hidden_field( context, "Z221CorreosCopiaUnoN", StringUtil.RTrim( Z221CorreosCopiaUnoN));
         GxWebStd.gx_hidden_field( context, "Z216CorreosCopiaDos", StringUtil.RTrim( Z216CorreosCopiaDos));
         GxWebStd.gx_hidden_field( context, "Z217CorreosCopiaDosN", StringUtil.RTrim( Z217CorreosCopiaDosN));
         GxWebStd.gx_hidden_field( context, "Z218CorreosCopiaTres", StringUtil.RTrim( Z218CorreosCopiaTres));
         GxWebStd.gx_hidden_field( context, "Z219CorreosCopiaTresN", StringUtil.RTrim( Z219CorreosCopiaTresN));
         GxWebStd.gx_hidden_field( context, "Z214CorreosAsunto", StringUtil.RTrim( Z214CorreosAsunto));
         // IsConfirmed and IsModified are round-tripped as numbers and restored on the next post
         // before any event runs.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is posted under the name Mode, while the URL carries it as Gx_mode. On a post,
         // standaloneStartupServer reads Gx_mode from this hidden field.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // vCORREOSCODIGO carries AV8CorreosCodigo, the code the page was opened with, separate
         // from the editable A203CorreosCodigo. vTBCOUNTRY carries AV9tbCountry, which
         // dynload_actions uses for the brand list. Gx_BScreen is formatted with a single digit.
         GxWebStd.gx_hidden_field( context, "vCORREOSCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CorreosCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV9tbCountry));
         // The editor texts are written untrimmed, under the same names as the editor controls in
         // init_default_properties. On the next post they become A215CorreosBody and
         // A224CorreosPie.
         GxWebStd.gx_hidden_field( context, "CORREOSBODY", A215CorreosBody);
         GxWebStd.gx_hidden_field( context, "CORREOSPIE", A224CorreosPie);
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields must be written before </form> for the browser to post them. The
         // order is: saved values, focus control, Ajax key, security token, component objects,
         // server commands and state. The message and page scripts are added only after the form
         // closes.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The wrapper div gets class "gx-ct-body" plus the form class with "-fx" appended. When
         // Form.Class is blank the default "Form" is used, giving "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the page body inside this div, between its opening and closing tags.
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Posted events are dispatched through the same Process that standaloneStartup calls.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, matching the data-HasEnter attribute on the body; Process handles the
         // ENTER event it refers to.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the same link as the form action. The code part comes from AV8CorreosCodigo, the
         // opened-with code, not from the edited A203CorreosCodigo.
         return formatLink("erpmodeloscorreos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.RTrim(A140tbFabrikat)),UrlEncode(StringUtil.LTrimStr((decimal)(AV8CorreosCodigo),4,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","tbFabrikat","CorreosCodigo","Gx_mode"})  ;
      }

      public override string GetPgmname( )
      {
         return "ERPModelosCorreos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Modelos con Correos" ;
      }

      protected void standaloneStartup( )
      {
         // The server part runs first, so disable_std_buttons and enableDisable see this request's
         // mode and values; Process then runs the posted event with them.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// On a post the saved (Z) values, the mode, the code the page was opened with and the
      /// template's fields are read back from the form. On a first request the template named by
      /// the URL is read for every mode other than insert; a key that is not found is reported.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The start phase is marked done for this request at once, and the defaults are assigned
         // before any value is read so that posted or URL values override them.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // A POST restores state from the form. Any other request method takes the key from the
         // URL and reads the record instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry");
            Z140tbFabrikat = cgiGet( "Z140tbFabrikat");
            // Numbers are parsed with CToN using the "," and "." separators given, then cast to
            // short. Example: "27" parses to 27.
            Z203CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( "Z203CorreosCodigo"), ",", "."));
            Z223CorreosParaName = cgiGet( "Z223CorreosParaName");
            Z222CorreosParaMail = cgiGet( "Z222CorreosParaMail");
            Z220CorreosCopiaUno = cgiGet( "Z220CorreosCopiaUno");
            Z221CorreosCopiaUnoN = cgiGet( "Z221CorreosCopiaUnoN");
            Z216CorreosCopiaDos = cgiGet( "Z216CorreosCopiaDos");
            Z217CorreosCopiaDosN = cgiGet( "Z217CorreosCopiaDosN");
            Z218CorreosCopiaTres = cgiGet( "Z218CorreosCopiaTres");
            Z219CorreosCopiaTresN = cgiGet( "Z219CorreosCopiaTresN");
            Z214CorreosAsunto = cgiGet( "Z214CorreosAsunto");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode comes back from the hidden Mode field, so an edit session keeps its mode
            // across posts regardless of the URL.
            Gx_mode = cgiGet( "Mode");
            AV8CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( "vCORREOSCODIGO"), ",", "."));
            // Gx_BScreen and AV9tbCountry are restored here before standaloneNotModal runs at the
            // end of this branch.
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            AV9tbCountry = cgiGet( "vTBCOUNTRY");
            A215CorreosBody = cgiGet( "CORREOSBODY");
            n215CorreosBody = false;
            // The null flag is true when the posted text is empty after RTrim: "" or "   " gives
            // n215CorreosBody = true, while any visible text gives false. The footer below follows
            // the same rule.
            n215CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A215CorreosBody)) ? true : false);
            A224CorreosPie = cgiGet( "CORREOSPIE");
            n224CorreosPie = false;
            n224CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A224CorreosPie)) ? true : false);
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // The combo's Name and CurrentValue are set from the posted value before
            // A140tbFabrikat. The value is not checked against the list here;
            // GXATBFABRIKAT_html079 does that with getValidValue.
            dyntbFabrikat.Name = dyntbFabrikat_Internalname;
            dyntbFabrikat.CurrentValue = cgiGet( dyntbFabrikat_Internalname);
            A140tbFabrikat = cgiGet( dyntbFabrikat_Internalname);
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            // The posted code must lie between 0 and 9999 inclusive, the range of the 4-digit
            // field. Example: "12345" or "-1" adds GXM_badnum to the CORREOSCODIGO field, sets
            // AnyError and wbErr, moves focus there and resets A203CorreosCodigo to 0. "27"
            // passes.
            if ( ( ( context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSCODIGO");
               AnyError = 1;
               GX_FocusControl = edtCorreosCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A203CorreosCodigo = 0;
               AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
            }
            else
            {
               // An in-range value fits in a short (9999 is the largest) and is echoed to the
               // client with AssignAttri in the same 4-digit format.
               A203CorreosCodigo = (short)(context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", "."));
               AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
            }
            // Description, sender name and sender mail are read even though initialize_properties
            // starts their edits disabled. Their null flags are set false with no emptiness check,
            // unlike the recipient and subject fields below.
            A206CorreosDescripcion = cgiGet( edtCorreosDescripcion_Internalname);
            n206CorreosDescripcion = false;
            AssignAttri("", false, "A206CorreosDescripcion", A206CorreosDescripcion);
            A205CorreosDeName = cgiGet( edtCorreosDeName_Internalname);
            n205CorreosDeName = false;
            AssignAttri("", false, "A205CorreosDeName", A205CorreosDeName);
            A204CorreosDeMail = cgiGet( edtCorreosDeMail_Internalname);
            n204CorreosDeMail = false;
            AssignAttri("", false, "A204CorreosDeMail", A204CorreosDeMail);
            // For each recipient, copy and subject field, the flag is first cleared and then set
            // from emptiness after RTrim, so a blank field counts as null. Example: an empty Para
            // (nombre) gives n223CorreosParaName = true.
            A223CorreosParaName = cgiGet( edtCorreosParaName_Internalname);
            n223CorreosParaName = false;
            AssignAttri("", false, "A223CorreosParaName", A223CorreosParaName);
            n223CorreosParaName = (String.IsNullOrEmpty(StringUtil.RTrim( A223CorreosParaName)) ? true : false);
            A222CorreosParaMail = cgiGet( edtCorreosParaMail_Internalname);
            n222CorreosParaMail = false;
            AssignAttri("", false, "A222CorreosParaMail", A222CorreosParaMail);
            n222CorreosParaMail = (String.IsNullOrEmpty(StringUtil.RTrim( A222CorreosParaMail)) ? true : false);
            A220CorreosCopiaUno = cgiGet( edtCorreosCopiaUno_Internalname);
            n220CorreosCopiaUno = false;
            AssignAttri("", false, "A220CorreosCopiaUno", A220CorreosCopiaUno);
            n220CorreosCopiaUno = (String.IsNullOrEmpty(StringUtil.RTrim( A220CorreosCopiaUno)) ? true : false);
            A216CorreosCopiaDos = cgiGet( edtCorreosCopiaDos_Internalname);
            n216CorreosCopiaDos = false;
            AssignAttri("", false, "A216CorreosCopiaDos", A216CorreosCopiaDos);
            n216CorreosCopiaDos = (String.IsNullOrEmpty(StringUtil.RTrim( A216CorreosCopiaDos)) ? true : false);
            A218CorreosCopiaTres = cgiGet( edtCorreosCopiaTres_Internalname);
            n218CorreosCopiaTres = false;
            AssignAttri("", false, "A218CorreosCopiaTres", A218CorreosCopiaTres);
            n218CorreosCopiaTres = (String.IsNullOrEmpty(StringUtil.RTrim( A218CorreosCopiaTres)) ? true : false);
            A221CorreosCopiaUnoN = cgiGet( edtCorreosCopiaUnoN_Internalname);
            n221CorreosCopiaUnoN = false;
            AssignAttri("", false, "A221CorreosCopiaUnoN", A221CorreosCopiaUnoN);
            n221CorreosCopiaUnoN = (String.IsNullOrEmpty(StringUtil.RTrim( A221CorreosCopiaUnoN)) ? true : false);
            A217CorreosCopiaDosN = cgiGet( edtCorreosCopiaDosN_Internalname);
            n217CorreosCopiaDosN = false;
            AssignAttri("", false, "A217CorreosCopiaDosN", A217CorreosCopiaDosN);
            n217CorreosCopiaDosN = (String.IsNullOrEmpty(StringUtil.RTrim( A217CorreosCopiaDosN)) ? true : false);
            A219CorreosCopiaTresN = cgiGet( edtCorreosCopiaTresN_Internalname);
            n219CorreosCopiaTresN = false;
            AssignAttri("", false, "A219CorreosCopiaTresN", A219CorreosCopiaTresN);
            n219CorreosCopiaTresN = (String.IsNullOrEmpty(StringUtil.RTrim( A219CorreosCopiaTresN)) ? true : false);
            A214CorreosAsunto = cgiGet( edtCorreosAsunto_Internalname);
            n214CorreosAsunto = false;
            AssignAttri("", false, "A214CorreosAsunto", A214CorreosAsunto);
            n214CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A214CorreosAsunto)) ? true : false);
            // GXKey is the GX_SESSION_ID cookie decrypted with the server key. It is set before
            // standaloneNotModal runs for this post.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            standaloneNotModal( ) ;
         }
         else
         {
            // On a first request, standaloneNotModal runs before the mode and the URL key are
            // inspected.
            standaloneNotModal( ) ;
            // When the first URL parameter is "viewer", the page is forced into display mode and
            // the key comes from the tbCountry, tbFabrikat and CorreosCodigo parameters;
            // getEqualNoModal then reads that record.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A140tbFabrikat = GetPar( "tbFabrikat");
               AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
               // The code parameter is parsed with NumberUtil.Val using "." as the decimal point
               // and cast to short; "12" gives 12.
               A203CorreosCodigo = (short)(NumberUtil.Val( GetPar( "CorreosCodigo"), "."));
               AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
               getEqualNoModal( ) ;
               if ( IsUpd( )  || IsDlt( ) )
               {
                  A203CorreosCodigo = AV8CorreosCodigo;
                  AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
               }
               // Display mode is set again after the read, and the standard buttons are disabled
               // before standaloneModal runs.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode the mode is switched to UPD just long enough for the IsUpd test
               // to pass, so A203CorreosCodigo takes AV8CorreosCodigo; sMode9 then restores DSP.
               // Example: opened in DSP with code 7, A203CorreosCodigo becomes 7 and the mode
               // returns to DSP.
               if ( IsDsp( ) )
               {
                  sMode9 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( IsUpd( )  || IsDlt( ) )
                  {
                     A203CorreosCodigo = AV8CorreosCodigo;
                     AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
                  }
                  Gx_mode = sMode9;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               // standaloneModal runs for every mode once the code is settled.
               standaloneModal( ) ;
               // Insert mode reads nothing. Every other mode loads the record by primary key, and
               // RcdFound9 is 1 when it was found.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound9 == 1 )
                  {
                     // A record found in delete mode is confirmed at once through CONFIRM_070;
                     // when that leaves AnyError at 0, focus goes to the Confirm button.
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_070( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // A key with no record adds the GXM_noinsert message to the country field,
                     // sets AnyError and moves focus to the country edit.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event named in the posted _EventName field. The template is opened by its key,
      /// so the navigation and select events do nothing here; confirm and delete are refused in
      /// display mode.
      /// </summary>
      protected void Process( )
      {
         // Only a post carries an event; on any other request Process does nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty _EventName means no button event was posted, and nothing is marked handled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event kind and the rest is the name. Example:
               // "EENTER." gives kind "E" and name "ENTER."; the trailing "." is checked and
               // stripped to leave "ENTER". Kind "M" is skipped entirely and wbHandled is left as
               // it was.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // ENTER and DELETE act only outside display mode. In DSP they are marked
                        // handled and nothing else happens, so a page in viewer mode neither
                        // confirms nor deletes.
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // FIRST, PREVIOUS, NEXT, LAST and SELECT are marked handled and do
                           // nothing else.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // When the name does not end in ".", its last four characters are split
                        // off as the kind and the name keeps the rest; for example, "XYZ0001"
                        // gives kind "0001" and name "XYZ".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event whose kind is not "M" is marked handled at this point, including
                  // names not matched above such as CANCEL.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // Acts only once a transaction has ended (trnEnded 1). It shows any non-blank end
         // message, resets trnEnded to 0 and runs the standalone steps again. In insert mode it
         // also clears the fields and runs the standalone steps once more, so the next insert
         // starts from defaults.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll079( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // endTrnMsgTxt is emptied in every case, so a message is shown at most once.
         endTrnMsgTxt = "";
      }

      protected void InitializeNonKey079( )
      {
         // Every non-key attribute is reset to "" and its null flag cleared. Fields also checked
         // for emptiness end with the flag true at once, because "" is empty; description, sender
         // name and sender mail keep false.
         A206CorreosDescripcion = "";
         n206CorreosDescripcion = false;
         AssignAttri("", false, "A206CorreosDescripcion", A206CorreosDescripcion);
         A205CorreosDeName = "";
         n205CorreosDeName = false;
         AssignAttri("", false, "A205CorreosDeName", A205CorreosDeName);
         A204CorreosDeMail = "";
         n204CorreosDeMail = false;
         AssignAttri("", false, "A204CorreosDeMail", A204CorreosDeMail);
         A223CorreosParaName = "";
         n223CorreosParaName = false;
         AssignAttri("", false, "A223CorreosParaName", A223CorreosParaName);
         n223CorreosParaName = (String.IsNullOrEmpty(StringUtil.RTrim( A223CorreosParaName)) ? true : false);
         A222CorreosParaMail = "";
         n222CorreosParaMail = false;
         AssignAttri("", false, "A222CorreosParaMail", A222CorreosParaMail);
         n222CorreosParaMail = (String.IsNullOrEmpty(StringUtil.RTrim( A222CorreosParaMail)) ? true : false);
         A220CorreosCopiaUno = "";
         n220CorreosCopiaUno = false;
         AssignAttri("", false, "A220CorreosCopiaUno", A220CorreosCopiaUno);
         n220CorreosCopiaUno = (String.IsNullOrEmpty(StringUtil.RTrim( A220CorreosCopiaUno)) ? true : false);
         A221CorreosCopiaUnoN = "";
         n221CorreosCopiaUnoN = false;
         AssignAttri("", false, "A221CorreosCopiaUnoN", A221CorreosCopiaUnoN);
         n221CorreosCopiaUnoN = (String.IsNullOrEmpty(StringUtil.RTrim( A221CorreosCopiaUnoN)) ? true : false);
         A216CorreosCopiaDos = "";
         n216CorreosCopiaDos = false;
         AssignAttri("", false, "A216CorreosCopiaDos", A216CorreosCopiaDos);
         n216CorreosCopiaDos = (String.IsNullOrEmpty(StringUtil.RTrim( A216CorreosCopiaDos)) ? true : false);
         A217CorreosCopiaDosN = "";
         n217CorreosCopiaDosN = false;
         AssignAttri("", false, "A217CorreosCopiaDosN", A217CorreosCopiaDosN);
         n217CorreosCopiaDosN = (String.IsNullOrEmpty(StringUtil.RTrim( A217CorreosCopiaDosN)) ? true : false);
         A218CorreosCopiaTres = "";
         n218CorreosCopiaTres = false;
         AssignAttri("", false, "A218CorreosCopiaTres", A218CorreosCopiaTres);
         n218CorreosCopiaTres = (String.IsNullOrEmpty(StringUtil.RTrim( A218CorreosCopiaTres)) ? true : false);
         A219CorreosCopiaTresN = "";
         n219CorreosCopiaTresN = false;
         AssignAttri("", false, "A219CorreosCopiaTresN", A219CorreosCopiaTresN);
         n219CorreosCopiaTresN = (String.IsNullOrEmpty(StringUtil.RTrim( A219CorreosCopiaTresN)) ? true : false);
         A214CorreosAsunto = "";
         n214CorreosAsunto = false;
         AssignAttri("", false, "A214CorreosAsunto", A214CorreosAsunto);
         n214CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A214CorreosAsunto)) ? true : false);
         // Body and footer are reset without AssignAttri; their values reach the page through the
         // editors in DrawControls and the hidden fields.
         A215CorreosBody = "";
         n215CorreosBody = false;
         n215CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A215CorreosBody)) ? true : false);
         A224CorreosPie = "";
         n224CorreosPie = false;
         n224CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A224CorreosPie)) ? true : false);
         // Only the Z values that the hidden fields carry for non-key texts are cleared. The key Z
         // values and the Z values of description and sender are left unchanged.
         Z223CorreosParaName = "";
         Z222CorreosParaMail = "";
         Z220CorreosCopiaUno = "";
         Z221CorreosCopiaUnoN = "";
         Z216CorreosCopiaDos = "";
         Z217CorreosCopiaDosN = "";
         Z218CorreosCopiaTres = "";
         Z219CorreosCopiaTresN = "";
         Z214CorreosAsunto = "";
      }

      protected void InitAll079( )
      {
         // Resets the code to 0 and then every non-key field. Country and brand keep their values,
         // so a new insert stays under the same country and brand.
         A203CorreosCodigo = 0;
         AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
         InitializeNonKey079( ) ;
      }

      /// <summary>
      /// Answers the Ajax request for the brands of a country: [[{"c":code,"d":short name},...]],
      /// with 101 after the list when it is empty.
      /// </summary>
      protected void GXDLATBFABRIKAT079( string AV9tbCountry )
      {
         // A non-Ajax request gets Cache-Control: no-store; an Ajax request gets no such header
         // from this method.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         // The answer is one quoted string holding nested arrays. Example: brands "A" (Alfa) and
         // "B" (Beta) give "[[{"c":"A","d":"Alfa"},{"c":"B","d":"Beta"}]]", and no brands give
         // "[[],101]".
         AddString( "\"[[") ;
         GXDLATBFABRIKAT_data079( AV9tbCountry) ;
         // Both lists are 1-based. The loop runs from 1 to the code list's Count and reads the
         // description at the same index, so GXDLATBFABRIKAT_data079 must fill the two lists in
         // step.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Codes and descriptions pass through GXUtil.EncodeJSConstant before they are placed
            // between the quotes.
            AddString( gxwrpcisep+"{\"c\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\",\"d\":\""+GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // The separator becomes "," after the first item, so later items are comma-joined; the
            // first item is preceded by whatever gxwrpcisep held on entry.
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]\"") ;
      }

      /// <summary>
      /// Fills the brand combo with the brands of the country, and keeps the brand to one of them.
      /// </summary>
      protected void GXATBFABRIKAT_html079( string AV9tbCountry )
      {
         string gxdynajaxvalue ;
         // The list comes from the same GXDLATBFABRIKAT_data079 call as the Ajax answer, so the
         // rendered combo and the Ajax reply offer the same brands.
         GXDLATBFABRIKAT_data079( AV9tbCountry) ;
         gxdynajaxindex = 1;
         // The old items are removed, except while dynamic controls are being refreshed during an
         // Ajax request; in that case the new items are added after the existing ones.
         if ( ! (gxdyncontrolsrefreshing && context.isAjaxRequest( )) )
         {
            dyntbFabrikat.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dyntbFabrikat.addItem(gxdynajaxvalue, ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // With at least one brand, getValidValue keeps A140tbFabrikat within the list. With an
         // empty list the brand keeps whatever value it had.
         if ( dyntbFabrikat.ItemCount > 0 )
         {
            A140tbFabrikat = dyntbFabrikat.getValidValue(A140tbFabrikat);
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
         GXATBFABRIKAT_html079( AV9tbCountry) ;
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, the key of the template (country, brand
      /// of the country's combo, mail code and its description), then a tab panel with the sender
      /// and recipients and with the subject, body and footer (two text editors), and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The layout nests as follows: an outer table, a toolbar table, then a group holding the
         // message list, the key table, the tab panel and the button row. All of them are closed
         // at the end in reverse order.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Each toolbar entry is an image button followed by a separator image, and both raise the
         // same event string, such as 'EFIRST.'. Process splits that into kind E and name FIRST.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The Confirm and Delete images take their enabled state from imgBtn_enter2_Enabled and
         // imgBtn_delete2_Enabled, so they can be switched off while staying visible; the other
         // images pass a fixed 1.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // Cancel raises 'ECANCEL.', a name Process does not match; on a post it is only marked
         // handled.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The group is captioned "Modelos con Correos", the same text as the form caption and
         // GetPgmdesc.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Modelos con Correos", 1, 0, "px", 0, "px", "Group", "", "HLP_ERPModelosCorreos.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list sits inside the group above the key fields, so messages added during
         // startup, such as GXM_badnum or GXM_noinsert, are shown there.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscodigo_Internalname, "País", "", "", lblTextblockcorreoscodigo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // The country edit upper-cases its value on change and on blur in the browser and is
         // formatted with "@!". It is 3 characters wide and its enabled state comes from
         // edttbCountry_Enabled, which initialize_properties sets to 0.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscodigo2_Internalname, "Marca", "", "", lblTextblockcorreoscodigo2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         // The brand combo is drawn with A140tbFabrikat selected. CurrentValue is then set and the
         // item list is sent to the client as the Values property, so the client holds the same
         // list.
         GxWebStd.gx_combobox_ctrl1( context, dyntbFabrikat, dyntbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat), 1, dyntbFabrikat_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dyntbFabrikat.Enabled, 1, 0, 0, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", "", true, 1, "HLP_ERPModelosCorreos.htm");
         dyntbFabrikat.CurrentValue = StringUtil.RTrim( A140tbFabrikat);
         AssignProp("", false, dyntbFabrikat_Internalname, "Values", (string)(dyntbFabrikat.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscodigo3_Internalname, "Código Correo", "", "", lblTextblockcorreoscodigo3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         // The code edit takes digits only (numeric input mode, pattern [0-9]* and valid_integer
         // on change and blur) and is right-aligned. It is shown with picture ZZZ9, which drops
         // leading zeros but keeps the last digit: 0 shows as "0" and 27 as "27".
         GxWebStd.gx_single_line_edit( context, edtCorreosCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A203CorreosCodigo), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A203CorreosCodigo), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosCodigo_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscodigo4_Internalname, "Descripción", "", "", lblTextblockcorreoscodigo4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         // The description edit is 60 characters wide and, with edtCorreosDescripcion_Enabled at 0
         // by default, is drawn disabled.
         GxWebStd.gx_single_line_edit( context, edtCorreosDescripcion_Internalname, StringUtil.RTrim( A206CorreosDescripcion), StringUtil.RTrim( context.localUtil.Format( A206CorreosDescripcion, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosDescripcion_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /* User Defined Control */
         ucGxui_tabpanel1.SetProperty("Width", Gxui_tabpanel1_Width);
         ucGxui_tabpanel1.SetProperty("Height", Gxui_tabpanel1_Height);
         ucGxui_tabpanel1.SetProperty("Cls", Gxui_tabpanel1_Cls);
         ucGxui_tabpanel1.SetProperty("DesignTimeTabs", Gxui_tabpanel1_Designtimetabs);
         ucGxui_tabpanel1.Render(context, "gxui.tabpanel", Gxui_tabpanel1_Internalname, "GXUI_TABPANEL1Container");
         // The first tab holds the sender and the recipients; each row pairs a label with a
         // single-line edit.
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+"GXUI_TABPANEL1Container"+"title1"+"\">") ;
         context.WriteHtmlText( "<span class=\"SubTitle\">Remitente y destinatarios</span>") ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+"GXUI_TABPANEL1Container"+"panel1"+"\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable13_Internalname, tblTable13_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosdename_Internalname, "De (nombre)", "", "", lblTextblockcorreosdename_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         // Sender name and sender mail are drawn with edtCorreosDeName_Enabled and
         // edtCorreosDeMail_Enabled, both 0 by default, while the recipient edits below default to
         // 1.
         GxWebStd.gx_single_line_edit( context, edtCorreosDeName_Internalname, StringUtil.RTrim( A205CorreosDeName), StringUtil.RTrim( context.localUtil.Format( A205CorreosDeName, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosDeName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosDeName_Enabled, 0, "text", "", 60, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosdemail_Internalname, "De (correo)", "", "", lblTextblockcorreosdemail_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosDeMail_Internalname, StringUtil.RTrim( A204CorreosDeMail), StringUtil.RTrim( context.localUtil.Format( A204CorreosDeMail, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosDeMail_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosDeMail_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosparaname_Internalname, "Para (nombre)", "", "", lblTextblockcorreosparaname_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosParaName_Internalname, StringUtil.RTrim( A223CorreosParaName), StringUtil.RTrim( context.localUtil.Format( A223CorreosParaName, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosParaName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosParaName_Enabled, 0, "text", "", 60, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosparamail_Internalname, "Para (correo)", "", "", lblTextblockcorreosparamail_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosParaMail_Internalname, StringUtil.RTrim( A222CorreosParaMail), StringUtil.RTrim( context.localUtil.Format( A222CorreosParaMail, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,80);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosParaMail_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosParaMail_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscopiauno_Internalname, "Copia 1", "", "", lblTextblockcorreoscopiauno_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosCopiaUno_Internalname, StringUtil.RTrim( A220CorreosCopiaUno), StringUtil.RTrim( context.localUtil.Format( A220CorreosCopiaUno, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosCopiaUno_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosCopiaUno_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscopiados_Internalname, "Copia 2", "", "", lblTextblockcorreoscopiados_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosCopiaDos_Internalname, StringUtil.RTrim( A216CorreosCopiaDos), StringUtil.RTrim( context.localUtil.Format( A216CorreosCopiaDos, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,90);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosCopiaDos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosCopiaDos_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscopiatres_Internalname, "Copia 3", "", "", lblTextblockcorreoscopiatres_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosCopiaTres_Internalname, StringUtil.RTrim( A218CorreosCopiaTres), StringUtil.RTrim( context.localUtil.Format( A218CorreosCopiaTres, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,95);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosCopiaTres_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosCopiaTres_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The three "Copia N (nombre)" rows hold the names that go with the three copy addresses
         // above; their labels reuse textblock names ending in tres2, tres3 and tres4.
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscopiatres2_Internalname, "Copia 1 (nombre)", "", "", lblTextblockcorreoscopiatres2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosCopiaUnoN_Internalname, StringUtil.RTrim( A221CorreosCopiaUnoN), StringUtil.RTrim( context.localUtil.Format( A221CorreosCopiaUnoN, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,100);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosCopiaUnoN_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosCopiaUnoN_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscopiatres3_Internalname, "Copia 2 (nombre)", "", "", lblTextblockcorreoscopiatres3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosCopiaDosN_Internalname, StringUtil.RTrim( A217CorreosCopiaDosN), StringUtil.RTrim( context.localUtil.Format( A217CorreosCopiaDosN, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,105);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosCopiaDosN_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosCopiaDosN_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreoscopiatres4_Internalname, "Copia 3 (nombre)", "", "", lblTextblockcorreoscopiatres4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosCopiaTresN_Internalname, StringUtil.RTrim( A219CorreosCopiaTresN), StringUtil.RTrim( context.localUtil.Format( A219CorreosCopiaTresN, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,110);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosCopiaTresN_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosCopiaTresN_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</div>") ;
         // The second tab holds the subject and the two rich-text editors.
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+"GXUI_TABPANEL1Container"+"title2"+"\">") ;
         context.WriteHtmlText( "<span class=\"SubTitle\">Mensaje</span>") ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+"GXUI_TABPANEL1Container"+"panel2"+"\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosasunto_Internalname, "Asunto", "", "", lblTextblockcorreosasunto_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtCorreosAsunto_Internalname, StringUtil.RTrim( A214CorreosAsunto), StringUtil.RTrim( context.localUtil.Format( A214CorreosAsunto, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,115);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCorreosAsunto_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCorreosAsunto_Enabled, 0, "text", "", 60, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcorreosbody_Internalname, "Cuerpo y pie", "", "", lblTextblockcorreosbody_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         /* User Defined Control */
         CorreosBody = A215CorreosBody;
         ucCorreosbody.SetProperty("Attribute", CorreosBody);
         ucCorreosbody.SetProperty("Toolbar", Correosbody_Toolbar);
         ucCorreosbody.SetProperty("Enabled", Correosbody_Enabled);
         ucCorreosbody.Render(context, "fckeditor", Correosbody_Internalname, "CORREOSBODYContainer");
         /* User Defined Control */
         CorreosPie = A224CorreosPie;
         ucCorreospie.SetProperty("Attribute", CorreosPie);
         ucCorreospie.SetProperty("Toolbar", Correospie_Toolbar);
         ucCorreospie.SetProperty("Enabled", Correospie_Enabled);
         ucCorreospie.Render(context, "fckeditor", Correospie_Internalname, "CORREOSPIEContainer");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 150,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The bottom Confirm and Delete buttons raise 'EENTER.' and 'EDELETE.', the same events
         // as the toolbar images, so Process handles both sources the same way.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 151,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // Like the toolbar Cancel image, this button raises 'ECANCEL.', which Process only marks
         // as handled.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_ERPModelosCorreos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 152,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_ERPModelosCorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // These tags close the group, then the outer cell and the outer table opened at the start
         // of this method.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      protected void define_styles( )
      {
         // The theme stylesheet comes first, followed by every script listed in Form.Jscriptsrc,
         // read 1-based and each given the same fixed query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512221722300", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // These run after the form has closed: the message script with the cache-invalidation
         // token, then the page's own script.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpmodeloscorreos.js", "?202512221722300", false, true);
      }

      protected void init_default_properties( )
      {
         // These names are the ids the controls are drawn with and the keys cgiGet reads on a
         // post. A rename here changes both sides at once, but fixed names elsewhere, such as the
         // hidden fields in SendCloseFormHiddens, do not follow it.
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockcorreoscodigo_Internalname = "TEXTBLOCKCORREOSCODIGO";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcorreoscodigo2_Internalname = "TEXTBLOCKCORREOSCODIGO2";
         dyntbFabrikat_Internalname = "TBFABRIKAT";
         lblTextblockcorreoscodigo3_Internalname = "TEXTBLOCKCORREOSCODIGO3";
         edtCorreosCodigo_Internalname = "CORREOSCODIGO";
         lblTextblockcorreoscodigo4_Internalname = "TEXTBLOCKCORREOSCODIGO4";
         edtCorreosDescripcion_Internalname = "CORREOSDESCRIPCION";
         tblTable7_Internalname = "TABLE7";
         lblTextblockcorreosdename_Internalname = "TEXTBLOCKCORREOSDENAME";
         edtCorreosDeName_Internalname = "CORREOSDENAME";
         lblTextblockcorreosdemail_Internalname = "TEXTBLOCKCORREOSDEMAIL";
         edtCorreosDeMail_Internalname = "CORREOSDEMAIL";
         lblTextblockcorreosparaname_Internalname = "TEXTBLOCKCORREOSPARANAME";
         edtCorreosParaName_Internalname = "CORREOSPARANAME";
         lblTextblockcorreosparamail_Internalname = "TEXTBLOCKCORREOSPARAMAIL";
         edtCorreosParaMail_Internalname = "CORREOSPARAMAIL";
         lblTextblockcorreoscopiauno_Internalname = "TEXTBLOCKCORREOSCOPIAUNO";
         edtCorreosCopiaUno_Internalname = "CORREOSCOPIAUNO";
         lblTextblockcorreoscopiados_Internalname = "TEXTBLOCKCORREOSCOPIADOS";
         edtCorreosCopiaDos_Internalname = "CORREOSCOPIADOS";
         lblTextblockcorreoscopiatres_Internalname = "TEXTBLOCKCORREOSCOPIATRES";
         edtCorreosCopiaTres_Internalname = "CORREOSCOPIATRES";
         lblTextblockcorreoscopiatres2_Internalname = "TEXTBLOCKCORREOSCOPIATRES2";
         edtCorreosCopiaUnoN_Internalname = "CORREOSCOPIAUNON";
         lblTextblockcorreoscopiatres3_Internalname = "TEXTBLOCKCORREOSCOPIATRES3";
         edtCorreosCopiaDosN_Internalname = "CORREOSCOPIADOSN";
         lblTextblockcorreoscopiatres4_Internalname = "TEXTBLOCKCORREOSCOPIATRES4";
         edtCorreosCopiaTresN_Internalname = "CORREOSCOPIATRESN";
         tblTable13_Internalname = "TABLE13";
         lblTextblockcorreosasunto_Internalname = "TEXTBLOCKCORREOSASUNTO";
         edtCorreosAsunto_Internalname = "CORREOSASUNTO";
         lblTextblockcorreosbody_Internalname = "TEXTBLOCKCORREOSBODY";
         // The editor names equal the hidden-field names CORREOSBODY and CORREOSPIE under which
         // the editor texts are posted and read back.
         Correosbody_Internalname = "CORREOSBODY";
         Correospie_Internalname = "CORREOSPIE";
         tblTable8_Internalname = "TABLE8";
         Gxui_tabpanel1_Internalname = "GXUI_TABPANEL1";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form's own internal name, FORM, is the name AssignProp targets when
         // RenderHtmlOpenForm sets its class.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// The country (a parameter) and the fields of the mail code (read from ERPCorreos) start
      /// read-only; the rest of the template is editable.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before anything else; define_styles later adds the stylesheet named
         // after the current theme with ".css" appended.
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white; RenderHtmlOpenForm turns these values into the body's background and
         // text colour.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Modelos con Correos";
         // The bottom Confirm, Cancel and Delete buttons all start visible.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         // Both editors start enabled with the Basic toolbar.
         Correospie_Toolbar = "Basic";
         Correospie_Enabled = Convert.ToBoolean( 1);
         Correosbody_Toolbar = "Basic";
         Correosbody_Enabled = Convert.ToBoolean( 1);
         edtCorreosAsunto_Enabled = 1;
         edtCorreosCopiaTresN_Enabled = 1;
         edtCorreosCopiaDosN_Enabled = 1;
         edtCorreosCopiaUnoN_Enabled = 1;
         edtCorreosCopiaTres_Enabled = 1;
         edtCorreosCopiaDos_Enabled = 1;
         edtCorreosCopiaUno_Enabled = 1;
         edtCorreosParaMail_Enabled = 1;
         edtCorreosParaName_Enabled = 1;
         edtCorreosDeMail_Enabled = 0;
         edtCorreosDeName_Enabled = 0;
         edtCorreosDescripcion_Enabled = 0;
         // The code and the brand combo stay editable while the country edit is disabled, so a
         // template is keyed by the given country plus a chosen brand and code.
         edtCorreosCodigo_Enabled = 1;
         dyntbFabrikat.Enabled = 1;
         edttbCountry_Enabled = 0;
         // The two design-time tabs, Tab1 and Tab2, match the title1/panel1 and title2/panel2 divs
         // in DrawControls. The panel is 700 wide and 400 high with the GXUI-DLTabs class.
         Gxui_tabpanel1_Designtimetabs = "[{\"id\":\"Tab1\"},{\"id\":\"Tab2\"}]";
         Gxui_tabpanel1_Cls = "GXUI-DLTabs";
         Gxui_tabpanel1_Height = 400;
         Gxui_tabpanel1_Width = 700;
         // Every toolbar image and separator starts visible, and the Confirm and Delete images
         // start enabled.
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // Display mode 1 is the value gx_msg_list receives when DrawControls draws the message
         // list.
         context.GX_msglist.DisplayMode = 1;
      }
   }
}
