/*
 * Handles the server side of a web form for one Facturados record. On a POST it reads Z-prefixed
 * hidden fields and the A-prefixed entry controls into shared fields. It then sets each n flag
 * from its A value, and checks dates and numeric ranges, logging errors and moving focus to the
 * failing control. On a GET it either loads a record by its Pais and CHASIS values in display mode
 * or opens an empty form in insert mode. standaloneStartup runs that load first, then button
 * states, then event dispatch in Process, and AfterTrn resets the form once a transaction has
 * ended.
 */
namespace GeneXus.Programs {
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Security;
	/// <summary>
	/// Facturados
	/// </summary>
   public partial class facturados : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs the whole request cycle through standaloneStartup; the full-ajax entry point calls
      /// this too, between its setup and drawing steps.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order is fixed: environment and transaction setup run first, then the request is read
      /// and any posted event handled, and only then is the form drawn and its closing hidden
      /// fields written, so the page shows the state left by the handlers.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// standaloneStartupServer sets Gx_mode and loads the values, so the button and enable steps
      /// after it act on that mode; Process comes last so any button handler sees the values
      /// already read from the request.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // The context's start flag is set before defaults are assigned and before any request
         // value is read.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // The exact text "POST" selects the postback path, which reads every field from the
         // submitted form; any other method takes the GET path in the else branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each Z field is read from a hidden input of the same name. The paired n flag is
            // taken here from the A field as it stands before this request's controls are read,
            // and each flag is computed again below once its A field is loaded. A blank or
            // all-space string gives true, because RTrim turns it into an empty string.
            Z351FacturadosPais = cgiGet( "Z351FacturadosPais");
            Z287FacturadosCHASIS = cgiGet( "Z287FacturadosCHASIS");
            Z277FacturadosComision = cgiGet( "Z277FacturadosComision");
            n277FacturadosComision = (String.IsNullOrEmpty(StringUtil.RTrim( A277FacturadosComision)) ? true : false);
            Z285FacturadosCodColor = cgiGet( "Z285FacturadosCodColor");
            n285FacturadosCodColor = (String.IsNullOrEmpty(StringUtil.RTrim( A285FacturadosCodColor)) ? true : false);
            Z278FacturadosCodDealer = cgiGet( "Z278FacturadosCodDealer");
            n278FacturadosCodDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A278FacturadosCodDealer)) ? true : false);
            Z283FacturadosCodigoModelo = cgiGet( "Z283FacturadosCodigoModelo");
            n283FacturadosCodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A283FacturadosCodigoModelo)) ? true : false);
            Z286FacturadosColor = cgiGet( "Z286FacturadosColor");
            n286FacturadosColor = (String.IsNullOrEmpty(StringUtil.RTrim( A286FacturadosColor)) ? true : false);
            Z280FacturadosDealer = cgiGet( "Z280FacturadosDealer");
            n280FacturadosDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A280FacturadosDealer)) ? true : false);
            Z281FacturadosFactura = cgiGet( "Z281FacturadosFactura");
            n281FacturadosFactura = (String.IsNullOrEmpty(StringUtil.RTrim( A281FacturadosFactura)) ? true : false);
            Z294FacturadosFacturaFabrica = cgiGet( "Z294FacturadosFacturaFabrica");
            n294FacturadosFacturaFabrica = (String.IsNullOrEmpty(StringUtil.RTrim( A294FacturadosFacturaFabrica)) ? true : false);
            // Dates go through CToD with format 0 and mark null when they equal DateTime.MinValue.
            // Numbers go through CToN with "," and "." as the separators and mark null when they
            // are zero; for example, a stored Homologado of 0 sets n291 to true.
            Z293FacturadosFechaFabrica = context.localUtil.CToD( cgiGet( "Z293FacturadosFechaFabrica"), 0);
            n293FacturadosFechaFabrica = (DateTime.MinValue==A293FacturadosFechaFabrica) ? true : false;
            Z282FacturadosFechaFactura = context.localUtil.CToD( cgiGet( "Z282FacturadosFechaFactura"), 0);
            n282FacturadosFechaFactura = (DateTime.MinValue==A282FacturadosFechaFactura) ? true : false;
            Z292FacturadosForum = cgiGet( "Z292FacturadosForum");
            n292FacturadosForum = (String.IsNullOrEmpty(StringUtil.RTrim( A292FacturadosForum)) ? true : false);
            // The explicit cast from the decimal CToN result to long drops any fractional part,
            // toward zero.
            Z291FacturadosHomologado = (long)(context.localUtil.CToN( cgiGet( "Z291FacturadosHomologado"), ",", "."));
            n291FacturadosHomologado = ((0==A291FacturadosHomologado) ? true : false);
            Z284FacturadosModelo = cgiGet( "Z284FacturadosModelo");
            n284FacturadosModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A284FacturadosModelo)) ? true : false);
            Z288FacturadosMotor = cgiGet( "Z288FacturadosMotor");
            n288FacturadosMotor = (String.IsNullOrEmpty(StringUtil.RTrim( A288FacturadosMotor)) ? true : false);
            Z279FacturadosRutDealer = (long)(context.localUtil.CToN( cgiGet( "Z279FacturadosRutDealer"), ",", "."));
            n279FacturadosRutDealer = ((0==A279FacturadosRutDealer) ? true : false);
            Z290FacturadosValorAproximado = (long)(context.localUtil.CToN( cgiGet( "Z290FacturadosValorAproximado"), ",", "."));
            n290FacturadosValorAproximado = ((0==A290FacturadosValorAproximado) ? true : false);
            Z295FacturadosValorFB = context.localUtil.CToN( cgiGet( "Z295FacturadosValorFB"), ",", ".");
            n295FacturadosValorFB = ((Convert.ToDecimal(0)==A295FacturadosValorFB) ? true : false);
            Z289FacturadosYearVechiculo = (short)(context.localUtil.CToN( cgiGet( "Z289FacturadosYearVechiculo"), ",", "."));
            n289FacturadosYearVechiculo = ((0==A289FacturadosYearVechiculo) ? true : false);
            Z456FacturadosCliente = cgiGet( "Z456FacturadosCliente");
            n456FacturadosCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A456FacturadosCliente)) ? true : false);
            Z457FacturadosCiudad = cgiGet( "Z457FacturadosCiudad");
            n457FacturadosCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A457FacturadosCiudad)) ? true : false);
            Z458FacturadosDireccion = cgiGet( "Z458FacturadosDireccion");
            n458FacturadosDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A458FacturadosDireccion)) ? true : false);
            Z276FacturadosMarca = cgiGet( "Z276FacturadosMarca");
            n276FacturadosMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A276FacturadosMarca)) ? true : false);
            // The confirmation state, modified state, form mode and BScreen value come back from
            // hidden fields, so the mode chosen on the earlier request carries into this one.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            // Pais is upper-cased on read, so "cl" is stored and pushed back to the client as
            // "CL". The GET display path also reads Pais together with CHASIS from the request
            // before fetching a record.
            A351FacturadosPais = StringUtil.Upper( cgiGet( edtFacturadosPais_Internalname));
            AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
            A287FacturadosCHASIS = cgiGet( edtFacturadosCHASIS_Internalname);
            AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
            // Each text field follows the same three steps: take the control value, clear the null
            // flag, push the value to the client, then set the flag to true only if the trimmed
            // value is empty. A comment of "ABC" therefore ends with n277 false, and "   " ends
            // with it true.
            A277FacturadosComision = cgiGet( edtFacturadosComision_Internalname);
            n277FacturadosComision = false;
            AssignAttri("", false, "A277FacturadosComision", A277FacturadosComision);
            n277FacturadosComision = (String.IsNullOrEmpty(StringUtil.RTrim( A277FacturadosComision)) ? true : false);
            A285FacturadosCodColor = cgiGet( edtFacturadosCodColor_Internalname);
            n285FacturadosCodColor = false;
            AssignAttri("", false, "A285FacturadosCodColor", A285FacturadosCodColor);
            n285FacturadosCodColor = (String.IsNullOrEmpty(StringUtil.RTrim( A285FacturadosCodColor)) ? true : false);
            A278FacturadosCodDealer = cgiGet( edtFacturadosCodDealer_Internalname);
            n278FacturadosCodDealer = false;
            AssignAttri("", false, "A278FacturadosCodDealer", A278FacturadosCodDealer);
            n278FacturadosCodDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A278FacturadosCodDealer)) ? true : false);
            A283FacturadosCodigoModelo = cgiGet( edtFacturadosCodigoModelo_Internalname);
            n283FacturadosCodigoModelo = false;
            AssignAttri("", false, "A283FacturadosCodigoModelo", A283FacturadosCodigoModelo);
            n283FacturadosCodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A283FacturadosCodigoModelo)) ? true : false);
            A286FacturadosColor = cgiGet( edtFacturadosColor_Internalname);
            n286FacturadosColor = false;
            AssignAttri("", false, "A286FacturadosColor", A286FacturadosColor);
            n286FacturadosColor = (String.IsNullOrEmpty(StringUtil.RTrim( A286FacturadosColor)) ? true : false);
            A280FacturadosDealer = cgiGet( edtFacturadosDealer_Internalname);
            n280FacturadosDealer = false;
            AssignAttri("", false, "A280FacturadosDealer", A280FacturadosDealer);
            n280FacturadosDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A280FacturadosDealer)) ? true : false);
            A281FacturadosFactura = cgiGet( edtFacturadosFactura_Internalname);
            n281FacturadosFactura = false;
            AssignAttri("", false, "A281FacturadosFactura", A281FacturadosFactura);
            n281FacturadosFactura = (String.IsNullOrEmpty(StringUtil.RTrim( A281FacturadosFactura)) ? true : false);
            A294FacturadosFacturaFabrica = cgiGet( edtFacturadosFacturaFabrica_Internalname);
            n294FacturadosFacturaFabrica = false;
            AssignAttri("", false, "A294FacturadosFacturaFabrica", A294FacturadosFacturaFabrica);
            n294FacturadosFacturaFabrica = (String.IsNullOrEmpty(StringUtil.RTrim( A294FacturadosFacturaFabrica)) ? true : false);
            // VCDate with format 2 returns 0 for text that is not a valid date. In that case the
            // field's label goes into a GXM_faildate message, AnyError and wbErr are raised, and
            // focus moves to this control. The value is reset to DateTime.MinValue and shown in
            // the two-digit-year pattern.
            if ( context.localUtil.VCDate( cgiGet( edtFacturadosFechaFabrica_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Facturados Fecha Fabrica"}), 1, "FACTURADOSFECHAFABRICA");
               AnyError = 1;
               GX_FocusControl = edtFacturadosFechaFabrica_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A293FacturadosFechaFabrica = DateTime.MinValue;
               n293FacturadosFechaFabrica = false;
               AssignAttri("", false, "A293FacturadosFechaFabrica", context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"));
            }
            else
            {
               A293FacturadosFechaFabrica = context.localUtil.CToD( cgiGet( edtFacturadosFechaFabrica_Internalname), 2);
               n293FacturadosFechaFabrica = false;
               AssignAttri("", false, "A293FacturadosFechaFabrica", context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"));
            }
            // Computed after either branch, so a rejected date, now DateTime.MinValue, always ends
            // with n293 true, and a valid date ends with it false.
            n293FacturadosFechaFabrica = (DateTime.MinValue==A293FacturadosFechaFabrica) ? true : false;
            // Same check as the factory date, but the value is shown with a four-digit year,
            // "99/99/9999".
            if ( context.localUtil.VCDate( cgiGet( edtFacturadosFechaFactura_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Facturados Fecha Factura"}), 1, "FACTURADOSFECHAFACTURA");
               AnyError = 1;
               GX_FocusControl = edtFacturadosFechaFactura_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A282FacturadosFechaFactura = DateTime.MinValue;
               n282FacturadosFechaFactura = false;
               AssignAttri("", false, "A282FacturadosFechaFactura", context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"));
            }
            else
            {
               A282FacturadosFechaFactura = context.localUtil.CToD( cgiGet( edtFacturadosFechaFactura_Internalname), 2);
               n282FacturadosFechaFactura = false;
               AssignAttri("", false, "A282FacturadosFechaFactura", context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"));
            }
            n282FacturadosFechaFactura = (DateTime.MinValue==A282FacturadosFechaFactura) ? true : false;
            A292FacturadosForum = cgiGet( edtFacturadosForum_Internalname);
            n292FacturadosForum = false;
            AssignAttri("", false, "A292FacturadosForum", A292FacturadosForum);
            n292FacturadosForum = (String.IsNullOrEmpty(StringUtil.RTrim( A292FacturadosForum)) ? true : false);
            // Accepts 0 through 9999999999 inclusive and parses the control text once for each
            // bound. For example, "-5" or "12345678901" fails: GXM_badnum is logged against
            // FACTURADOSHOMOLOGADO, the value becomes 0, and the recomputed n291 is true.
            if ( ( context.localUtil.CToN( cgiGet( edtFacturadosHomologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturadosHomologado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADOSHOMOLOGADO");
               AnyError = 1;
               GX_FocusControl = edtFacturadosHomologado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A291FacturadosHomologado = 0;
               n291FacturadosHomologado = false;
               // LTrimStr with 10 digits and 0 decimals matches the ten-digit upper bound of the
               // check.
               AssignAttri("", false, "A291FacturadosHomologado", StringUtil.LTrimStr( (decimal)(A291FacturadosHomologado), 10, 0));
            }
            else
            {
               // The value is known to lie in range here, so the cast to long keeps every whole
               // digit and drops only a fractional part.
               A291FacturadosHomologado = (long)(context.localUtil.CToN( cgiGet( edtFacturadosHomologado_Internalname), ",", "."));
               n291FacturadosHomologado = false;
               AssignAttri("", false, "A291FacturadosHomologado", StringUtil.LTrimStr( (decimal)(A291FacturadosHomologado), 10, 0));
            }
            n291FacturadosHomologado = ((0==A291FacturadosHomologado) ? true : false);
            // Marca is upper-cased the same way as Pais, so the stored value and the value sent to
            // the client match in case.
            A276FacturadosMarca = StringUtil.Upper( cgiGet( edtFacturadosMarca_Internalname));
            n276FacturadosMarca = false;
            AssignAttri("", false, "A276FacturadosMarca", A276FacturadosMarca);
            n276FacturadosMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A276FacturadosMarca)) ? true : false);
            // MarcaName clears its null flag but, unlike the fields around it, never recomputes
            // the flag from emptiness, so it stays false even for a blank entry.
            A352FacturadosMarcaName = cgiGet( edtFacturadosMarcaName_Internalname);
            n352FacturadosMarcaName = false;
            AssignAttri("", false, "A352FacturadosMarcaName", A352FacturadosMarcaName);
            A284FacturadosModelo = cgiGet( edtFacturadosModelo_Internalname);
            n284FacturadosModelo = false;
            AssignAttri("", false, "A284FacturadosModelo", A284FacturadosModelo);
            n284FacturadosModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A284FacturadosModelo)) ? true : false);
            A288FacturadosMotor = cgiGet( edtFacturadosMotor_Internalname);
            n288FacturadosMotor = false;
            AssignAttri("", false, "A288FacturadosMotor", A288FacturadosMotor);
            n288FacturadosMotor = (String.IsNullOrEmpty(StringUtil.RTrim( A288FacturadosMotor)) ? true : false);
            // Same 0 to 9999999999 range rule and error steps as Homologado, with the message tied
            // to FACTURADOSRUTDEALER.
            if ( ( context.localUtil.CToN( cgiGet( edtFacturadosRutDealer_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturadosRutDealer_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADOSRUTDEALER");
               AnyError = 1;
               GX_FocusControl = edtFacturadosRutDealer_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A279FacturadosRutDealer = 0;
               n279FacturadosRutDealer = false;
               AssignAttri("", false, "A279FacturadosRutDealer", StringUtil.LTrimStr( (decimal)(A279FacturadosRutDealer), 10, 0));
            }
            else
            {
               A279FacturadosRutDealer = (long)(context.localUtil.CToN( cgiGet( edtFacturadosRutDealer_Internalname), ",", "."));
               n279FacturadosRutDealer = false;
               AssignAttri("", false, "A279FacturadosRutDealer", StringUtil.LTrimStr( (decimal)(A279FacturadosRutDealer), 10, 0));
            }
            n279FacturadosRutDealer = ((0==A279FacturadosRutDealer) ? true : false);
            // The upper bound here is twelve digits, 999999999999, and the client display also
            // uses 12 digits, so "1000000000000" is rejected and reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtFacturadosValorAproximado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturadosValorAproximado_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADOSVALORAPROXIMADO");
               AnyError = 1;
               GX_FocusControl = edtFacturadosValorAproximado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A290FacturadosValorAproximado = 0;
               n290FacturadosValorAproximado = false;
               AssignAttri("", false, "A290FacturadosValorAproximado", StringUtil.LTrimStr( (decimal)(A290FacturadosValorAproximado), 12, 0));
            }
            else
            {
               A290FacturadosValorAproximado = (long)(context.localUtil.CToN( cgiGet( edtFacturadosValorAproximado_Internalname), ",", "."));
               n290FacturadosValorAproximado = false;
               AssignAttri("", false, "A290FacturadosValorAproximado", StringUtil.LTrimStr( (decimal)(A290FacturadosValorAproximado), 12, 0));
            }
            n290FacturadosValorAproximado = ((0==A290FacturadosValorAproximado) ? true : false);
            // ValorFB stays a decimal, with no cast. It accepts 0 through 9999999999999.9999, and
            // values are pushed to the client with 18 digits and 4 decimals, so 12.5 is sent as
            // 12.5000.
            if ( ( context.localUtil.CToN( cgiGet( edtFacturadosValorFB_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturadosValorFB_Internalname), ",", ".") > 9999999999999.9999m ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADOSVALORFB");
               AnyError = 1;
               GX_FocusControl = edtFacturadosValorFB_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A295FacturadosValorFB = 0;
               n295FacturadosValorFB = false;
               AssignAttri("", false, "A295FacturadosValorFB", StringUtil.LTrimStr( A295FacturadosValorFB, 18, 4));
            }
            else
            {
               A295FacturadosValorFB = context.localUtil.CToN( cgiGet( edtFacturadosValorFB_Internalname), ",", ".");
               n295FacturadosValorFB = false;
               AssignAttri("", false, "A295FacturadosValorFB", StringUtil.LTrimStr( A295FacturadosValorFB, 18, 4));
            }
            // A value of exactly 0, whether entered or set after a rejected entry, marks ValorFB
            // as null.
            n295FacturadosValorFB = ((Convert.ToDecimal(0)==A295FacturadosValorFB) ? true : false);
            // The range 0 through 9999 fits within a short, so the cast in the else branch cannot
            // overflow for a value that passed the check.
            if ( ( context.localUtil.CToN( cgiGet( edtFacturadosYearVechiculo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturadosYearVechiculo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADOSYEARVECHICULO");
               AnyError = 1;
               GX_FocusControl = edtFacturadosYearVechiculo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A289FacturadosYearVechiculo = 0;
               n289FacturadosYearVechiculo = false;
               AssignAttri("", false, "A289FacturadosYearVechiculo", StringUtil.LTrimStr( (decimal)(A289FacturadosYearVechiculo), 4, 0));
            }
            else
            {
               A289FacturadosYearVechiculo = (short)(context.localUtil.CToN( cgiGet( edtFacturadosYearVechiculo_Internalname), ",", "."));
               n289FacturadosYearVechiculo = false;
               AssignAttri("", false, "A289FacturadosYearVechiculo", StringUtil.LTrimStr( (decimal)(A289FacturadosYearVechiculo), 4, 0));
            }
            n289FacturadosYearVechiculo = ((0==A289FacturadosYearVechiculo) ? true : false);
            // Mes and Year are read without the range checks and null flags that the fields above
            // get; Year is still cast to short and sent with 4 digits.
            A353FacturadosMes = cgiGet( edtFacturadosMes_Internalname);
            AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
            A354FacturadosYear = (short)(context.localUtil.CToN( cgiGet( edtFacturadosYear_Internalname), ",", "."));
            AssignAttri("", false, "A354FacturadosYear", StringUtil.LTrimStr( (decimal)(A354FacturadosYear), 4, 0));
            A456FacturadosCliente = cgiGet( edtFacturadosCliente_Internalname);
            n456FacturadosCliente = false;
            AssignAttri("", false, "A456FacturadosCliente", A456FacturadosCliente);
            n456FacturadosCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A456FacturadosCliente)) ? true : false);
            A457FacturadosCiudad = cgiGet( edtFacturadosCiudad_Internalname);
            n457FacturadosCiudad = false;
            AssignAttri("", false, "A457FacturadosCiudad", A457FacturadosCiudad);
            n457FacturadosCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A457FacturadosCiudad)) ? true : false);
            A458FacturadosDireccion = cgiGet( edtFacturadosDireccion_Internalname);
            n458FacturadosDireccion = false;
            AssignAttri("", false, "A458FacturadosDireccion", A458FacturadosDireccion);
            n458FacturadosDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A458FacturadosDireccion)) ? true : false);
            // GXKey is decrypted from the GX_SESSION_ID cookie with the server key after all form
            // values are read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The non-modal standalone rules run only after every field has been loaded and
            // validated, so they see this request's values.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a GET the non-modal rules run first. The first web parameter then decides between
            // display of one record and an empty insert form.
            standaloneNotModal( ) ;
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               /* Display mode */
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // Pais and CHASIS come from request parameters rather than form controls, and
               // getEqualNoModal then fetches using them.
               A351FacturadosPais = GetPar( "FacturadosPais");
               AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
               A287FacturadosCHASIS = GetPar( "FacturadosCHASIS");
               AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
               getEqualNoModal( ) ;
               // "CL" is filled in only if the mode reads as insert at this point, Pais is blank
               // and BScreen is 0; any one condition failing leaves Pais as fetched.
               if ( ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A351FacturadosPais))) ) && ( Gx_BScreen == 0 ) )
               {
                  A351FacturadosPais = "CL";
                  AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
               }
               // The mode is set to DSP again after the fetch, so the form is always shown
               // read-only here, whatever getEqualNoModal left in Gx_mode.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any GET without the "viewer" parameter opens the form in insert mode;
               // standaloneModal then runs under that mode.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name arrives as a type letter, a name and a trailing dot. For example,
            // "EENTER." splits into type "E" and "ENTER.", the final "." is checked and removed,
            // and "ENTER" calls btn_enter.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name does nothing, and wbHandled stays unset.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are skipped entirely and are not marked handled here.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character of the remaining name. Only
                     // names ending in "." are matched against the button list.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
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
                           // "LSCR" triggers the after-key load step instead of a button action.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every event whose type is not "M" is marked handled, even an "E" event with an
                  // unknown name or one whose name lacks the trailing dot.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only once trnEnded is 1. It shows the end-of-transaction message if one is set,
      /// clears the flag so the work is not repeated, and reapplies the standalone rules.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A message made only of spaces trims to "" and is not shown.
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the record is cleared with InitAll0I27 and the standalone rules run
            // again, so defaults are applied to the empty record instead of the one just saved.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0I27( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, even when no transaction ended, so a stale
         // message cannot appear later.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         // The form returns an empty string as its text form.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // No content info is supplied; callers get null.
         return(null) ;
      }
      /// <summary>
      /// The delete image, its separator and the delete button are turned off in insert mode. Each
      /// change is pushed to the client through AssignProp.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Each of the three checks formats 0 with LTrimStr at 5 digits and no decimals, so "0" is
         // what the client receives. Outside insert mode none of the three controls is touched, so
         // their existing enabled state is kept.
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
   }
}
