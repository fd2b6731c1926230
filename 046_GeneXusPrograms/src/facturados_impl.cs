/*
 * Answers the form's server-side validation callbacks for a single record identified by the
 * country and chassis fields, and closes the form's resources. Validating the chassis runs the
 * after-key load step and redraws, then returns every current A-prefixed value to the client along
 * with its Z-prefixed copy as a hidden field and the enabled state of two buttons. Validating the
 * brand looks it up through cursor 13 by country and brand and returns the brand name.
 * InitializeDynEvents declares each handler's input and output fields, so its lists must match
 * what the handlers assign. cleanup flushes output, closes cursors 1, 13 and 15, and closes
 * connections only when IsMain is true.
 */
using System ;
using System.Data.SqlTypes ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Security ;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class facturados : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Runs when the chassis field is validated. Its output list in InitializeDynEvents must name
   /// every value sent back here.
   /// </summary>
   public void Valid_Facturadoschasis( )
   {
      context.wbHandled = 1;
      // The screen is loaded and drawn first so that the values assigned below are the freshly
      // loaded ones.
      AfterKeyLoadScreen();
      Draw();
      /*  Sending Event outputs  */
      send_integrity_footer_hashes( ) ;
      // Dynamic load actions run after drawing and before any value is sent back.
      dynload_actions( ) ;
      // Character attributes are sent right-trimmed. Numbers go through NToC with their length and
      // decimals and are then left-trimmed; for example, ValorFB uses 18 and 4, so 12.5 becomes
      // "12.5000". Pais and CHASIS are not returned here because they are this event's inputs.
      AssignAttri("", false, "A277FacturadosComision", StringUtil.RTrim( A277FacturadosComision));
      AssignAttri("", false, "A285FacturadosCodColor", StringUtil.RTrim( A285FacturadosCodColor));
      AssignAttri("", false, "A278FacturadosCodDealer", StringUtil.RTrim( A278FacturadosCodDealer));
      AssignAttri("", false, "A283FacturadosCodigoModelo", StringUtil.RTrim( A283FacturadosCodigoModelo));
      AssignAttri("", false, "A286FacturadosColor", StringUtil.RTrim( A286FacturadosColor));
      AssignAttri("", false, "A280FacturadosDealer", StringUtil.RTrim( A280FacturadosDealer));
      AssignAttri("", false, "A281FacturadosFactura", StringUtil.RTrim( A281FacturadosFactura));
      AssignAttri("", false, "A294FacturadosFacturaFabrica", StringUtil.RTrim( A294FacturadosFacturaFabrica));
      // FechaFabrica uses the two-digit-year picture 99/99/99 while FechaFactura uses 99/99/9999.
      // The Z copies further down use the same pictures.
      AssignAttri("", false, "A293FacturadosFechaFabrica", context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"));
      AssignAttri("", false, "A282FacturadosFechaFactura", context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"));
      AssignAttri("", false, "A292FacturadosForum", StringUtil.RTrim( A292FacturadosForum));
      AssignAttri("", false, "A291FacturadosHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A291FacturadosHomologado), 10, 0, ".", "")));
      AssignAttri("", false, "A276FacturadosMarca", StringUtil.RTrim( A276FacturadosMarca));
      AssignAttri("", false, "A284FacturadosModelo", StringUtil.RTrim( A284FacturadosModelo));
      AssignAttri("", false, "A288FacturadosMotor", StringUtil.RTrim( A288FacturadosMotor));
      AssignAttri("", false, "A279FacturadosRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(A279FacturadosRutDealer), 10, 0, ".", "")));
      AssignAttri("", false, "A290FacturadosValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A290FacturadosValorAproximado), 12, 0, ".", "")));
      AssignAttri("", false, "A295FacturadosValorFB", StringUtil.LTrim( StringUtil.NToC( A295FacturadosValorFB, 18, 4, ".", "")));
      AssignAttri("", false, "A289FacturadosYearVechiculo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A289FacturadosYearVechiculo), 4, 0, ".", "")));
      AssignAttri("", false, "A456FacturadosCliente", StringUtil.RTrim( A456FacturadosCliente));
      AssignAttri("", false, "A457FacturadosCiudad", StringUtil.RTrim( A457FacturadosCiudad));
      AssignAttri("", false, "A458FacturadosDireccion", StringUtil.RTrim( A458FacturadosDireccion));
      AssignAttri("", false, "A352FacturadosMarcaName", StringUtil.RTrim( A352FacturadosMarcaName));
      AssignAttri("", false, "A354FacturadosYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(A354FacturadosYear), 4, 0, ".", "")));
      AssignAttri("", false, "A353FacturadosMes", StringUtil.RTrim( A353FacturadosMes));
      // The mode is returned too, because it is listed among this event's outputs.
      AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
      // Z values are written as hidden form fields rather than assigned attributes. Unlike the A
      // list, this list includes Pais and CHASIS. The number formats repeat those of the matching
      // A values.
      GxWebStd.gx_hidden_field( context, "Z351FacturadosPais", StringUtil.RTrim( Z351FacturadosPais));
      GxWebStd.gx_hidden_field( context, "Z287FacturadosCHASIS", StringUtil.RTrim( Z287FacturadosCHASIS));
      GxWebStd.gx_hidden_field( context, "Z277FacturadosComision", StringUtil.RTrim( Z277FacturadosComision));
      GxWebStd.gx_hidden_field( context, "Z285FacturadosCodColor", StringUtil.RTrim( Z285FacturadosCodColor));
      GxWebStd.gx_hidden_field( context, "Z278FacturadosCodDealer", StringUtil.RTrim( Z278FacturadosCodDealer));
      GxWebStd.gx_hidden_field( context, "Z283FacturadosCodigoModelo", StringUtil.RTrim( Z283FacturadosCodigoModelo));
      GxWebStd.gx_hidden_field( context, "Z286FacturadosColor", StringUtil.RTrim( Z286FacturadosColor));
      GxWebStd.gx_hidden_field( context, "Z280FacturadosDealer", StringUtil.RTrim( Z280FacturadosDealer));
      GxWebStd.gx_hidden_field( context, "Z281FacturadosFactura", StringUtil.RTrim( Z281FacturadosFactura));
      GxWebStd.gx_hidden_field( context, "Z294FacturadosFacturaFabrica", StringUtil.RTrim( Z294FacturadosFacturaFabrica));
      GxWebStd.gx_hidden_field( context, "Z293FacturadosFechaFabrica", context.localUtil.Format(Z293FacturadosFechaFabrica, "99/99/99"));
      GxWebStd.gx_hidden_field( context, "Z282FacturadosFechaFactura", context.localUtil.Format(Z282FacturadosFechaFactura, "99/99/9999"));
      GxWebStd.gx_hidden_field( context, "Z292FacturadosForum", StringUtil.RTrim( Z292FacturadosForum));
      GxWebStd.gx_hidden_field( context, "Z291FacturadosHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z291FacturadosHomologado), 10, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z276FacturadosMarca", StringUtil.RTrim( Z276FacturadosMarca));
      GxWebStd.gx_hidden_field( context, "Z284FacturadosModelo", StringUtil.RTrim( Z284FacturadosModelo));
      GxWebStd.gx_hidden_field( context, "Z288FacturadosMotor", StringUtil.RTrim( Z288FacturadosMotor));
      GxWebStd.gx_hidden_field( context, "Z279FacturadosRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z279FacturadosRutDealer), 10, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z290FacturadosValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z290FacturadosValorAproximado), 12, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z295FacturadosValorFB", StringUtil.LTrim( StringUtil.NToC( Z295FacturadosValorFB, 18, 4, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z289FacturadosYearVechiculo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z289FacturadosYearVechiculo), 4, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z456FacturadosCliente", StringUtil.RTrim( Z456FacturadosCliente));
      GxWebStd.gx_hidden_field( context, "Z457FacturadosCiudad", StringUtil.RTrim( Z457FacturadosCiudad));
      GxWebStd.gx_hidden_field( context, "Z458FacturadosDireccion", StringUtil.RTrim( Z458FacturadosDireccion));
      GxWebStd.gx_hidden_field( context, "Z352FacturadosMarcaName", StringUtil.RTrim( Z352FacturadosMarcaName));
      GxWebStd.gx_hidden_field( context, "Z354FacturadosYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z354FacturadosYear), 4, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z353FacturadosMes", StringUtil.RTrim( Z353FacturadosMes));
      // Button enablement is sent as a control property, formatted as a number of up to 5 digits.
      AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
      // Closing hiddens are sent last, after every hidden field above has been written.
      SendCloseFormHiddens( ) ;
   }

   /// <summary>
   /// Runs when the brand field is validated. It fills the brand name from the country and brand
   /// pair.
   /// </summary>
   public void Valid_Facturadosmarca( )
   {
      // Clearing both null flags makes the brand go to the cursor as a non-null parameter.
      n276FacturadosMarca = false;
      n352FacturadosMarcaName = false;
      /* Using cursor T000I15 */
      pr_default.execute(13, new Object[] {A351FacturadosPais, n276FacturadosMarca, A276FacturadosMarca});
      // Status 101 from getStatus means the lookup returned no row.
      if ( (pr_default.getStatus(13) == 101) )
      {
         // A missing row is an error only when both country and brand are non-blank after
         // right-trimming. If either one is empty, no message is raised.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A351FacturadosPais)) || String.IsNullOrEmpty(StringUtil.RTrim( A276FacturadosMarca)) ) )
         {
            // The message is attached to FACTURADOSMARCA, but focus moves to the country field
            // below.
            GX_msglist.addItem("No existe 'Pais Facturados'.", "ForeignKeyNotFound", 1, "FACTURADOSMARCA");
            AnyError = 1;
            GX_FocusControl = edtFacturadosPais_Internalname;
         }
      }
      // The name and its null flag are read from slot 0 of the cursor's buffers before the cursor
      // is closed.
      A352FacturadosMarcaName = T000I15_A352FacturadosMarcaName[0];
      n352FacturadosMarcaName = T000I15_n352FacturadosMarcaName[0];
      pr_default.close(13);
      // Dynamic load actions run again before the name is sent back as this event's only output.
      dynload_actions( ) ;
      AssignAttri("", false, "A352FacturadosMarcaName", StringUtil.RTrim( A352FacturadosMarcaName));
   }

   /// <summary>
   /// Always returns false, so this form does not run as a single-page-application view.
   /// </summary>
   protected override bool IsSpaSupported( )
   {
      return false ;
   }

   /// <summary>
   /// Each event is registered with two calls. The first carries the handler name and its input
   /// list, and the second carries the output list and the closing brace. Field names and pictures
   /// tie each value to its form control.
   /// </summary>
   public override void InitializeDynEvents( )
   {
      setEventMetadata("VALID_FACTURADOSPAIS","{handler:'Valid_Facturadospais',iparms:[{av:'A351FacturadosPais',fld:'FACTURADOSPAIS',pic:'@!'}]");
      setEventMetadata("VALID_FACTURADOSPAIS",",oparms:[]}");
      // Besides the key fields, the chassis event also receives the Gx_BScreen and Gx_mode
      // variables.
      setEventMetadata("VALID_FACTURADOSCHASIS","{handler:'Valid_Facturadoschasis',iparms:[{av:'A351FacturadosPais',fld:'FACTURADOSPAIS',pic:'@!'},{av:'A287FacturadosCHASIS',fld:'FACTURADOSCHASIS',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
      // The outputs follow the order of the assignments in Valid_Facturadoschasis. The Z entries
      // have no fld, matching their dispatch as hidden fields, and the last two entries set the
      // Enabled property of the buttons.
      setEventMetadata("VALID_FACTURADOSCHASIS",",oparms:[{av:'A277FacturadosComision',fld:'FACTURADOSCOMISION',pic:''},{av:'A285FacturadosCodColor',fld:'FACTURADOSCODCOLOR',pic:''},{av:'A278FacturadosCodDealer',fld:'FACTURADOSCODDEALER',pic:''},{av:'A283FacturadosCodigoModelo',fld:'FACTURADOSCODIGOMODELO',pic:''},{av:'A286FacturadosColor',fld:'FACTURADOSCOLOR',pic:''},{av:'A280FacturadosDealer',fld:'FACTURADOSDEALER',pic:''},{av:'A281FacturadosFactura',fld:'FACTURADOSFACTURA',pic:''},{av:'A294FacturadosFacturaFabrica',fld:'FACTURADOSFACTURAFABRICA',pic:''},{av:'A293FacturadosFechaFabrica',fld:'FACTURADOSFECHAFABRICA',pic:''},{av:'A282FacturadosFechaFactura',fld:'FACTURADOSFECHAFACTURA',pic:''},{av:'A292FacturadosForum',fld:'FACTURADOSFORUM',pic:''},{av:'A291FacturadosHomologado',fld:'FACTURADOSHOMOLOGADO',pic:'ZZZZZZZZZ9'},{av:'A276FacturadosMarca',fld:'FACTURADOSMARCA',pic:'@!'},{av:'A284FacturadosModelo',fld:'FACTURADOSMODELO',pic:''},{av:'A288FacturadosMotor',fld:'FACTURADOSMOTOR',pic:''},{av:'A279FacturadosRutDealer',fld:'FACTURADOSRUTDEALER',pic:'ZZZZZZZZZ9'},{av:'A290FacturadosValorAproximado',fld:'FACTURADOSVALORAPROXIMADO',pic:'ZZZZZZZZZZZ9'},{av:'A295FacturadosValorFB',fld:'FACTURADOSVALORFB',pic:'ZZZZZZZZZZZZ9.9999'},{av:'A289FacturadosYearVechiculo',fld:'FACTURADOSYEARVECHICULO',pic:'ZZZ9'},{av:'A456FacturadosCliente',fld:'FACTURADOSCLIENTE',pic:''},{av:'A457FacturadosCiudad',fld:'FACTURADOSCIUDAD',pic:''},{av:'A458FacturadosDireccion',fld:'FACTURADOSDIRECCION',pic:''},{av:'A352FacturadosMarcaName',fld:'FACTURADOSMARCANAME',pic:''},{av:'A354FacturadosYear',fld:'FACTURADOSYEAR',pic:'ZZZ9'},{av:'A353FacturadosMes',fld:'FACTURADOSMES',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z351FacturadosPais'},{av:'Z287FacturadosCHASIS'},{av:'Z277FacturadosComision'},{av:'Z285FacturadosCodColor'},{av:'Z278FacturadosCodDealer'},{av:'Z283FacturadosCodigoModelo'},{av:'Z286FacturadosColor'},{av:'Z280FacturadosDealer'},{av:'Z281FacturadosFactura'},{av:'Z294FacturadosFacturaFabrica'},{av:'Z293FacturadosFechaFabrica'},{av:'Z282FacturadosFechaFactura'},{av:'Z292FacturadosForum'},{av:'Z291FacturadosHomologado'},{av:'Z276FacturadosMarca'},{av:'Z284FacturadosModelo'},{av:'Z288FacturadosMotor'},{av:'Z279FacturadosRutDealer'},{av:'Z290FacturadosValorAproximado'},{av:'Z295FacturadosValorFB'},{av:'Z289FacturadosYearVechiculo'},{av:'Z456FacturadosCliente'},{av:'Z457FacturadosCiudad'},{av:'Z458FacturadosDireccion'},{av:'Z352FacturadosMarcaName'},{av:'Z354FacturadosYear'},{av:'Z353FacturadosMes'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
      // Both date events declare empty input and output lists, so no field values travel with
      // them.
      setEventMetadata("VALID_FACTURADOSFECHAFABRICA","{handler:'Valid_Facturadosfechafabrica',iparms:[]");
      setEventMetadata("VALID_FACTURADOSFECHAFABRICA",",oparms:[]}");
      setEventMetadata("VALID_FACTURADOSFECHAFACTURA","{handler:'Valid_Facturadosfechafactura',iparms:[]");
      setEventMetadata("VALID_FACTURADOSFECHAFACTURA",",oparms:[]}");
      // The brand event sends the current brand name as an input and receives it back as its only
      // output.
      setEventMetadata("VALID_FACTURADOSMARCA","{handler:'Valid_Facturadosmarca',iparms:[{av:'A351FacturadosPais',fld:'FACTURADOSPAIS',pic:'@!'},{av:'A276FacturadosMarca',fld:'FACTURADOSMARCA',pic:'@!'},{av:'A352FacturadosMarcaName',fld:'FACTURADOSMARCANAME',pic:''}]");
      setEventMetadata("VALID_FACTURADOSMARCA",",oparms:[{av:'A352FacturadosMarcaName',fld:'FACTURADOSMARCANAME',pic:''}]}");
   }

   /// <summary>
   /// Buffered output is flushed first, before any cursor or connection is closed.
   /// </summary>
   public override void cleanup( )
   {
      base.flushBuffer();
      CloseOpenCursors();
      // Connections are closed only when this object is the main one. Otherwise they are left
      // open.
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Closes cursors 1, 13 and 15. Cursor 13 is the brand lookup, which Valid_Facturadosmarca also
   /// closes after reading it.
   /// </summary>
   protected void CloseOpenCursors( )
   {
      pr_default.close(1);
      pr_default.close(13);
      pr_default.close(15);
   }

}

}
