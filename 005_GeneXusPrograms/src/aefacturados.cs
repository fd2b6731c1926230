/*
 * Builds an invoiced-units report that spreadsheet programs can open, as an HTML table written to
 * the HTTP response. The table has a title row, a header row of twenty columns and one row per
 * record read from a single database cursor. The cursor takes three parameters: the fixed value in
 * AV10tbcountry, the text in AV14tbFabrikat and the date in AV13FacturadosFechaFactura. A web
 * request supplies the date and text through webExecute, while in-process callers use execute,
 * executeUdp or executeSubmit. Each path runs initialize before executePrivate, because initialize
 * creates the response writer and the data provider that executePrivate needs.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure that also needs session state; it is run either by the web pipeline or by
   /// direct calls from other code.
   /// </summary>
   public class aefacturados : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a web request: it prepares the session cookie, reads the two report
      /// parameters from the request and then produces the report.
      /// </summary>
      public override void webExecute( )
      {
         // The theme is set again here as well as in the parameterless constructor, so a request
         // always starts with the same theme.
         context.SetDefaultTheme("MACOCSS");
         // Runs before the parameters are read; initialize does not touch
         // AV13FacturadosFechaFactura or AV14tbFabrikat, so the values read below are kept.
         initialize();
         // When the request has no GX_SESSION_ID cookie, or only blanks, a new one is issued that
         // holds the encryption key encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // Reverses the cookie encryption with the same server key, so GXKey gets back the
         // encryption key stored in the cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first request parameter is read under the name FacturadosFechaFactura and is
            // also compared with "viewer" below.
            gxfirstwebparm = GetFirstPar( "FacturadosFechaFactura");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               // Turns the first parameter into the report date that is later passed as the third
               // cursor parameter.
               AV13FacturadosFechaFactura = context.localUtil.ParseDateParm( gxfirstwebparm);
               // The tbFabrikat parameter is read only when the first parameter is not the literal
               // "viewer".
               if ( ! ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
               {
                  AV14tbFabrikat = GetPar( "tbFabrikat");
               }
            }
         }
         // The report is produced only while no web error has been recorded; cleanup runs in both
         // cases.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Creates a context of its own and marks the instance as main, so cleanup closes that
      /// context's connections when the report is done.
      /// </summary>
      public aefacturados( )
      {
         context = new GxContext( );
         // Loads the data stores and keeps handles to the "Finanzas", "UserCore" and "Default"
         // stores.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public aefacturados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// In-process call: copies the parameters into fields, runs initialize and then
      /// executePrivate, and copies the fields back to the ref parameters afterwards.
      /// </summary>
      public void execute( ref DateTime aP0_FacturadosFechaFactura ,
                           ref string aP1_tbFabrikat )
      {
         this.AV13FacturadosFechaFactura = aP0_FacturadosFechaFactura;
         this.AV14tbFabrikat = aP1_tbFabrikat;
         // initialize must run after the fields are set, and it does not reset them, so the
         // caller's date and text reach the cursor.
         initialize();
         executePrivate();
         aP0_FacturadosFechaFactura=this.AV13FacturadosFechaFactura;
         aP1_tbFabrikat=this.AV14tbFabrikat;
      }

      /// <summary>
      /// Passes the field aP1_tbFabrikat as the text argument to execute and returns
      /// AV14tbFabrikat, which execute copied from it.
      /// </summary>
      public string executeUdp( ref DateTime aP0_FacturadosFechaFactura )
      {
         execute(ref aP0_FacturadosFechaFactura, ref aP1_tbFabrikat);
         return AV14tbFabrikat ;
      }

      /// <summary>
      /// Runs the report on a separate instance: a new aefacturados is created through the
      /// parameterless constructor, so it has its own context and is marked as main.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_FacturadosFechaFactura ,
                                 ref string aP1_tbFabrikat )
      {
         this.AV13FacturadosFechaFactura = aP0_FacturadosFechaFactura;
         this.AV14tbFabrikat = aP1_tbFabrikat;
         aefacturados objaefacturados;
         objaefacturados = new aefacturados();
         objaefacturados.AV13FacturadosFechaFactura = aP0_FacturadosFechaFactura;
         objaefacturados.AV14tbFabrikat = aP1_tbFabrikat;
         // The new instance's context takes its initial settings from this instance's context
         // before initialize runs.
         objaefacturados.context.SetSubmitInitialConfig(context);
         objaefacturados.initialize();
         // Submit receives executePrivateCatch with the new instance as its state, so the report
         // runs on that instance's fields, not on this one's.
         Submit( executePrivateCatch,objaefacturados);
         // The ref parameters get back this instance's fields, which hold the same values that
         // were passed in.
         aP0_FacturadosFechaFactura=this.AV13FacturadosFechaFactura;
         aP1_tbFabrikat=this.AV14tbFabrikat;
      }

      /// <summary>
      /// Wrapper given to Submit: the state object is the instance prepared by executeSubmit, and
      /// its executePrivate does the work.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aefacturados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any exception is written to the event log under "Design" and then rethrown
            // unchanged, keeping its original stack trace.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Writes the whole report: the HTML head, the title and header rows, one table row per
      /// cursor record, and the closing tags. It then handles a pending redirect and calls cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Fixed first cursor parameter; it overrides whatever value the field held before.
         AV10tbcountry = "CL";
         // The spreadsheet content type and the file name header are added only for non-Ajax
         // requests, while the HTML body is written in both cases.
         if ( ! (context.isAjaxRequest( )) )
         {
            AV9response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         // With the name "Facturados.xls", the header sent is "inline;filename=Facturados.xls";
         // Trim removes any surrounding blanks from the name.
         AV8FileName = "Facturados.xls";
         if ( ! (context.isAjaxRequest( )) )
         {
            AV9response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV8FileName));
         }
         AV9response.AddString("<HTML>");
         AV9response.AddString("<HEAD>");
         AV9response.AddString("</HEAD>");
         AV9response.AddString("<BODY>");
         // The title table uses no border, and its single cell spans 20 columns to match the width
         // of the data table below.
         AV9response.AddString("<TABLE border=0>");
         AV9response.AddString("<TR>");
         AV9response.AddString("<TD COLSPAN=\"20\" ALIGN=\"center\"><h1>LISTADO UNIDADES FACTURADAS</h1></TD>");
         AV9response.AddString("</TR>");
         AV9response.AddString("</TABLE>");
         // Header row of the data table: its 20 cells line up one-to-one, in the same order, with
         // the 20 cells written for each record in the loop.
         AV9response.AddString("<TABLE border=1>");
         AV9response.AddString("<TR>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Marca</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Chasis</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Comision</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Agente</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Rut Agente</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Nomgre Agente</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo Color</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Nombre Color</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo Modelo</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Modelo</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Motor</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Año</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Factura Unidad</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Fecha Factura</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>$Monto Factura</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Forum</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Homologados</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Cliente</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Direccion</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Ciudad</TD>");
         AV9response.AddString("</TR>");
         /* Using cursor P000F2 */
         pr_default.execute(0, new Object[] {AV10tbcountry, AV14tbFabrikat, AV13FacturadosFechaFactura});
         // Each pass copies element 0 of every P000F2 buffer into the matching A field, writes one
         // row and asks for the next record. The loop ends once the cursor status is 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A276FacturadosMarca = P000F2_A276FacturadosMarca[0];
            n276FacturadosMarca = P000F2_n276FacturadosMarca[0];
            A282FacturadosFechaFactura = P000F2_A282FacturadosFechaFactura[0];
            n282FacturadosFechaFactura = P000F2_n282FacturadosFechaFactura[0];
            A351FacturadosPais = P000F2_A351FacturadosPais[0];
            A352FacturadosMarcaName = P000F2_A352FacturadosMarcaName[0];
            n352FacturadosMarcaName = P000F2_n352FacturadosMarcaName[0];
            A287FacturadosCHASIS = P000F2_A287FacturadosCHASIS[0];
            A277FacturadosComision = P000F2_A277FacturadosComision[0];
            n277FacturadosComision = P000F2_n277FacturadosComision[0];
            A278FacturadosCodDealer = P000F2_A278FacturadosCodDealer[0];
            n278FacturadosCodDealer = P000F2_n278FacturadosCodDealer[0];
            A279FacturadosRutDealer = P000F2_A279FacturadosRutDealer[0];
            n279FacturadosRutDealer = P000F2_n279FacturadosRutDealer[0];
            A280FacturadosDealer = P000F2_A280FacturadosDealer[0];
            n280FacturadosDealer = P000F2_n280FacturadosDealer[0];
            A285FacturadosCodColor = P000F2_A285FacturadosCodColor[0];
            n285FacturadosCodColor = P000F2_n285FacturadosCodColor[0];
            A286FacturadosColor = P000F2_A286FacturadosColor[0];
            n286FacturadosColor = P000F2_n286FacturadosColor[0];
            A283FacturadosCodigoModelo = P000F2_A283FacturadosCodigoModelo[0];
            n283FacturadosCodigoModelo = P000F2_n283FacturadosCodigoModelo[0];
            A284FacturadosModelo = P000F2_A284FacturadosModelo[0];
            n284FacturadosModelo = P000F2_n284FacturadosModelo[0];
            A288FacturadosMotor = P000F2_A288FacturadosMotor[0];
            n288FacturadosMotor = P000F2_n288FacturadosMotor[0];
            A289FacturadosYearVechiculo = P000F2_A289FacturadosYearVechiculo[0];
            n289FacturadosYearVechiculo = P000F2_n289FacturadosYearVechiculo[0];
            A281FacturadosFactura = P000F2_A281FacturadosFactura[0];
            n281FacturadosFactura = P000F2_n281FacturadosFactura[0];
            A290FacturadosValorAproximado = P000F2_A290FacturadosValorAproximado[0];
            n290FacturadosValorAproximado = P000F2_n290FacturadosValorAproximado[0];
            A292FacturadosForum = P000F2_A292FacturadosForum[0];
            n292FacturadosForum = P000F2_n292FacturadosForum[0];
            A291FacturadosHomologado = P000F2_A291FacturadosHomologado[0];
            n291FacturadosHomologado = P000F2_n291FacturadosHomologado[0];
            A456FacturadosCliente = P000F2_A456FacturadosCliente[0];
            n456FacturadosCliente = P000F2_n456FacturadosCliente[0];
            A458FacturadosDireccion = P000F2_A458FacturadosDireccion[0];
            n458FacturadosDireccion = P000F2_n458FacturadosDireccion[0];
            A457FacturadosCiudad = P000F2_A457FacturadosCiudad[0];
            n457FacturadosCiudad = P000F2_n457FacturadosCiudad[0];
            A352FacturadosMarcaName = P000F2_A352FacturadosMarcaName[0];
            n352FacturadosMarcaName = P000F2_n352FacturadosMarcaName[0];
            // Text values are HTML-encoded before they are written, so characters such as < or &
            // in the data cannot break the table markup.
            AV9response.AddString("<TR>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A352FacturadosMarcaName));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A287FacturadosCHASIS));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A277FacturadosComision));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            // The "Agente" column shows the dealer code, and the next two columns show the
            // dealer's number and name.
            AV9response.AddString( HttpUtility.HtmlEncode( A278FacturadosCodDealer));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            // Numbers are turned into text of a fixed width with no decimals: 10 characters here,
            // 4 for the year, 12 for the amount and 10 for the Homologados count.
            AV9response.AddString( StringUtil.Str( (decimal)(A279FacturadosRutDealer), 10, 0));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A280FacturadosDealer));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A285FacturadosCodColor));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A286FacturadosColor));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A283FacturadosCodigoModelo));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A284FacturadosModelo));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A288FacturadosMotor));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            // With a width of 4 characters, a year such as 2021 fills the whole field.
            AV9response.AddString( StringUtil.Str( (decimal)(A289FacturadosYearVechiculo), 4, 0));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A281FacturadosFactura));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            // The invoice date is written as text with "/" as the separator, using the context's
            // local date settings.
            AV9response.AddString( context.localUtil.DToC( A282FacturadosFechaFactura, 2, "/"));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( StringUtil.Str( (decimal)(A290FacturadosValorAproximado), 12, 0));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A292FacturadosForum));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( StringUtil.Str( (decimal)(A291FacturadosHomologado), 10, 0));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A456FacturadosCliente));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A458FacturadosDireccion));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString( HttpUtility.HtmlEncode( A457FacturadosCiudad));
            AV9response.AddString("</TD>");
            AV9response.AddString("</TR>");
            // Advancing the cursor here is what lets the loop end; without it, the same record
            // would be written over and over.
            pr_default.readNext(0);
         }
         // The cursor is closed before the closing tags are written, so it is released even when
         // it returned no rows, which gives a table with only the header row.
         pr_default.close(0);
         AV9response.AddString("</TABLE>");
         AV9response.AddString("</BODY>");
         AV9response.AddString("</HTML>");
         // When a redirect is pending, the context is sent to wjLoc and wjLoc is then cleared, so
         // the same redirect is not applied a second time.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Shuts the procedure down: open cursors are closed, the base class cleans up, and
      /// connections are closed only when this instance owns its context (IsMain). ExitApp is then
      /// called.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field and creates the response writer and the data provider. It must
      /// run before executePrivate, which uses both of them.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         // Same fixed value that executePrivate assigns again before it opens the cursor.
         AV10tbcountry = "CL";
         // The response writer is bound to the current context, so initialize has to run after the
         // context is set, in both the constructors and executeSubmit.
         AV9response = new GxHttpResponse( context);
         AV8FileName = "";
         scmdbuf = "";
         // Each P000F2 array has exactly one element. It receives the current record's value, or,
         // for the bool arrays, that value's null flag.
         P000F2_A276FacturadosMarca = new string[] {""} ;
         P000F2_n276FacturadosMarca = new bool[] {false} ;
         P000F2_A282FacturadosFechaFactura = new DateTime[] {DateTime.MinValue} ;
         P000F2_n282FacturadosFechaFactura = new bool[] {false} ;
         P000F2_A351FacturadosPais = new string[] {""} ;
         P000F2_A352FacturadosMarcaName = new string[] {""} ;
         P000F2_n352FacturadosMarcaName = new bool[] {false} ;
         P000F2_A287FacturadosCHASIS = new string[] {""} ;
         P000F2_A277FacturadosComision = new string[] {""} ;
         P000F2_n277FacturadosComision = new bool[] {false} ;
         P000F2_A278FacturadosCodDealer = new string[] {""} ;
         P000F2_n278FacturadosCodDealer = new bool[] {false} ;
         // The numeric buffers are created with a single zero element instead of a listed initial
         // value.
         P000F2_A279FacturadosRutDealer = new long[1] ;
         P000F2_n279FacturadosRutDealer = new bool[] {false} ;
         P000F2_A280FacturadosDealer = new string[] {""} ;
         P000F2_n280FacturadosDealer = new bool[] {false} ;
         P000F2_A285FacturadosCodColor = new string[] {""} ;
         P000F2_n285FacturadosCodColor = new bool[] {false} ;
         P000F2_A286FacturadosColor = new string[] {""} ;
         P000F2_n286FacturadosColor = new bool[] {false} ;
         P000F2_A283FacturadosCodigoModelo = new string[] {""} ;
         P000F2_n283FacturadosCodigoModelo = new bool[] {false} ;
         P000F2_A284FacturadosModelo = new string[] {""} ;
         P000F2_n284FacturadosModelo = new bool[] {false} ;
         P000F2_A288FacturadosMotor = new string[] {""} ;
         P000F2_n288FacturadosMotor = new bool[] {false} ;
         P000F2_A289FacturadosYearVechiculo = new short[1] ;
         P000F2_n289FacturadosYearVechiculo = new bool[] {false} ;
         P000F2_A281FacturadosFactura = new string[] {""} ;
         P000F2_n281FacturadosFactura = new bool[] {false} ;
         P000F2_A290FacturadosValorAproximado = new long[1] ;
         P000F2_n290FacturadosValorAproximado = new bool[] {false} ;
         P000F2_A292FacturadosForum = new string[] {""} ;
         P000F2_n292FacturadosForum = new bool[] {false} ;
         P000F2_A291FacturadosHomologado = new long[1] ;
         P000F2_n291FacturadosHomologado = new bool[] {false} ;
         P000F2_A456FacturadosCliente = new string[] {""} ;
         P000F2_n456FacturadosCliente = new bool[] {false} ;
         P000F2_A458FacturadosDireccion = new string[] {""} ;
         P000F2_n458FacturadosDireccion = new bool[] {false} ;
         P000F2_A457FacturadosCiudad = new string[] {""} ;
         P000F2_n457FacturadosCiudad = new bool[] {false} ;
         A276FacturadosMarca = "";
         A282FacturadosFechaFactura = DateTime.MinValue;
         A351FacturadosPais = "";
         A352FacturadosMarcaName = "";
         A287FacturadosCHASIS = "";
         A277FacturadosComision = "";
         A278FacturadosCodDealer = "";
         A280FacturadosDealer = "";
         A285FacturadosCodColor = "";
         A286FacturadosColor = "";
         A283FacturadosCodigoModelo = "";
         A284FacturadosModelo = "";
         A288FacturadosMotor = "";
         A281FacturadosFactura = "";
         A292FacturadosForum = "";
         A456FacturadosCliente = "";
         A458FacturadosDireccion = "";
         A457FacturadosCiudad = "";
         // The provider is given the cursor helper aefacturados__default and the row buffers in a
         // fixed order, with each value buffer followed by its null flag where there is one.
         // Cursor 0, used in executePrivate, fills these buffers.
         pr_default = new DataStoreProvider(context, new aefacturados__default(),
            new Object[][] {
                new Object[] {
               P000F2_A276FacturadosMarca, P000F2_n276FacturadosMarca, P000F2_A282FacturadosFechaFactura, P000F2_n282FacturadosFechaFactura, P000F2_A351FacturadosPais, P000F2_A352FacturadosMarcaName, P000F2_n352FacturadosMarcaName, P000F2_A287FacturadosCHASIS, P000F2_A277FacturadosComision, P000F2_n277FacturadosComision,
               P000F2_A278FacturadosCodDealer, P000F2_n278FacturadosCodDealer, P000F2_A279FacturadosRutDealer, P000F2_n279FacturadosRutDealer, P000F2_A280FacturadosDealer, P000F2_n280FacturadosDealer, P000F2_A285FacturadosCodColor, P000F2_n285FacturadosCodColor, P000F2_A286FacturadosColor, P000F2_n286FacturadosColor,
               P000F2_A283FacturadosCodigoModelo, P000F2_n283FacturadosCodigoModelo, P000F2_A284FacturadosModelo, P000F2_n284FacturadosModelo, P000F2_A288FacturadosMotor, P000F2_n288FacturadosMotor, P000F2_A289FacturadosYearVechiculo, P000F2_n289FacturadosYearVechiculo, P000F2_A281FacturadosFactura, P000F2_n281FacturadosFactura,
               P000F2_A290FacturadosValorAproximado, P000F2_n290FacturadosValorAproximado, P000F2_A292FacturadosForum, P000F2_n292FacturadosForum, P000F2_A291FacturadosHomologado, P000F2_n291FacturadosHomologado, P000F2_A456FacturadosCliente, P000F2_n456FacturadosCliente, P000F2_A458FacturadosDireccion, P000F2_n458FacturadosDireccion,
               P000F2_A457FacturadosCiudad, P000F2_n457FacturadosCiudad
               }
            }
         );
         // Clears any error code left on the context before the procedure runs.
         context.Gx_err = 0;
      }
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// The A fields hold the record currently being written; the loop refills them from the
      /// P000F2 buffers on each pass.
      /// </summary>
      private short A289FacturadosYearVechiculo ;
      private long A279FacturadosRutDealer ;
      private long A290FacturadosValorAproximado ;
      private long A291FacturadosHomologado ;
      /// <summary>
      /// Encryption key recovered from the session cookie in webExecute.
      /// </summary>
      private string GXKey ;
      private string gxfirstwebparm ;
      /// <summary>
      /// The text parameter of the report, used as the second cursor parameter.
      /// </summary>
      private string AV14tbFabrikat ;
      private string AV10tbcountry ;
      private string AV8FileName ;
      private string scmdbuf ;
      private string A276FacturadosMarca ;
      private string A351FacturadosPais ;
      private string A352FacturadosMarcaName ;
      private string A287FacturadosCHASIS ;
      private string A277FacturadosComision ;
      private string A278FacturadosCodDealer ;
      private string A280FacturadosDealer ;
      private string A285FacturadosCodColor ;
      private string A286FacturadosColor ;
      private string A283FacturadosCodigoModelo ;
      private string A284FacturadosModelo ;
      private string A288FacturadosMotor ;
      private string A281FacturadosFactura ;
      private string A292FacturadosForum ;
      private string A456FacturadosCliente ;
      private string A458FacturadosDireccion ;
      private string A457FacturadosCiudad ;
      /// <summary>
      /// The date parameter of the report, used as the third cursor parameter; it is separate from
      /// A282FacturadosFechaFactura, which holds each record's own invoice date.
      /// </summary>
      private DateTime AV13FacturadosFechaFactura ;
      private DateTime A282FacturadosFechaFactura ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flags that the loop copies from the cursor next to each value.
      /// </summary>
      private bool n276FacturadosMarca ;
      private bool n282FacturadosFechaFactura ;
      private bool n352FacturadosMarcaName ;
      private bool n277FacturadosComision ;
      private bool n278FacturadosCodDealer ;
      private bool n279FacturadosRutDealer ;
      private bool n280FacturadosDealer ;
      private bool n285FacturadosCodColor ;
      private bool n286FacturadosColor ;
      private bool n283FacturadosCodigoModelo ;
      private bool n284FacturadosModelo ;
      private bool n288FacturadosMotor ;
      private bool n289FacturadosYearVechiculo ;
      private bool n281FacturadosFactura ;
      private bool n290FacturadosValorAproximado ;
      private bool n292FacturadosForum ;
      private bool n291FacturadosHomologado ;
      private bool n456FacturadosCliente ;
      private bool n458FacturadosDireccion ;
      private bool n457FacturadosCiudad ;
      /// <summary>
      /// Data store handles taken in either constructor, from the loaded data stores or from the
      /// caller's context.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Fields with the same names as the ref parameters; executeUdp passes aP1_tbFabrikat to
      /// execute as the text argument.
      /// </summary>
      private DateTime aP0_FacturadosFechaFactura ;
      private string aP1_tbFabrikat ;
      /// <summary>
      /// Provider for the report cursor; initialize creates it, and executePrivate opens, reads and
      /// closes cursor 0 through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by the provider on every fetch; only element 0 is ever read.
      /// </summary>
      private string[] P000F2_A276FacturadosMarca ;
      private bool[] P000F2_n276FacturadosMarca ;
      private DateTime[] P000F2_A282FacturadosFechaFactura ;
      private bool[] P000F2_n282FacturadosFechaFactura ;
      private string[] P000F2_A351FacturadosPais ;
      private string[] P000F2_A352FacturadosMarcaName ;
      private bool[] P000F2_n352FacturadosMarcaName ;
      private string[] P000F2_A287FacturadosCHASIS ;
      private string[] P000F2_A277FacturadosComision ;
      private bool[] P000F2_n277FacturadosComision ;
      private string[] P000F2_A278FacturadosCodDealer ;
      private bool[] P000F2_n278FacturadosCodDealer ;
      private long[] P000F2_A279FacturadosRutDealer ;
      private bool[] P000F2_n279FacturadosRutDealer ;
      private string[] P000F2_A280FacturadosDealer ;
      private bool[] P000F2_n280FacturadosDealer ;
      private string[] P000F2_A285FacturadosCodColor ;
      private bool[] P000F2_n285FacturadosCodColor ;
      private string[] P000F2_A286FacturadosColor ;
      private bool[] P000F2_n286FacturadosColor ;
      private string[] P000F2_A283FacturadosCodigoModelo ;
      private bool[] P000F2_n283FacturadosCodigoModelo ;
      private string[] P000F2_A284FacturadosModelo ;
      private bool[] P000F2_n284FacturadosModelo ;
      private string[] P000F2_A288FacturadosMotor ;
      private bool[] P000F2_n288FacturadosMotor ;
      private short[] P000F2_A289FacturadosYearVechiculo ;
      private bool[] P000F2_n289FacturadosYearVechiculo ;
      private string[] P000F2_A281FacturadosFactura ;
      private bool[] P000F2_n281FacturadosFactura ;
      private long[] P000F2_A290FacturadosValorAproximado ;
      private bool[] P000F2_n290FacturadosValorAproximado ;
      private string[] P000F2_A292FacturadosForum ;
      private bool[] P000F2_n292FacturadosForum ;
      private long[] P000F2_A291FacturadosHomologado ;
      private bool[] P000F2_n291FacturadosHomologado ;
      private string[] P000F2_A456FacturadosCliente ;
      private bool[] P000F2_n456FacturadosCliente ;
      private string[] P000F2_A458FacturadosDireccion ;
      private bool[] P000F2_n458FacturadosDireccion ;
      private string[] P000F2_A457FacturadosCiudad ;
      private bool[] P000F2_n457FacturadosCiudad ;
      /// <summary>
      /// Response writer for the report's HTML and headers, created in initialize for the current
      /// context.
      /// </summary>
      private GxHttpResponse AV9response ;
   }

}
