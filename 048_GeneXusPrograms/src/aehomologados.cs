/*
 * Builds a spreadsheet-style list of homologated vehicle units for one brand in country "CL" by
 * streaming an HTML table into the HTTP response. A web request arrives through webExecute, which
 * takes the brand from the first request parameter; execute and executeSubmit receive the brand as
 * an argument instead. Every path runs initialize first. It creates the response object and binds
 * one-slot result arrays to the data-store provider. executePrivate then writes the headers and
 * the table, walks cursor 0 row by row copying slot 0 of each array into the A-fields, and ends in
 * cleanup.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure that writes the homologated units of one brand (country CL) as an HTML table
   /// sent with Excel download headers: aehomologados.aspx?tbFabrikat. ehomologados runs it by
   /// name.
   /// </summary>
   public class aehomologados : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The order of steps matters: set the theme, run initialize, check the session cookie, read
      /// the parameter, build the report only while GxWebError is zero, and run cleanup in every
      /// case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("MACOCSS");
         // Must run before the report, because executePrivate uses the response object and the
         // cursor provider that initialize creates.
         initialize();
         // If the GX_SESSION_ID cookie is empty or blank, it gets a new value: the encryption key
         // encrypted with the server key. The decrypt at the next step reverses that encryption.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey holds the cookie value decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters are read only while nGotPars is zero. entryPointCalled is reset first, and
         // unless an entry point sets it again, the request parameter named tbFabrikat becomes the
         // brand filter.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbFabrikat");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV11tbFabrikat = gxfirstwebparm;
            }
         }
         // A non-zero GxWebError skips the report, but cleanup below still runs.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and sets IsMain, so cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public aehomologados( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Constructor for a call from another program: it shares the caller's context and leaves
      /// IsMain false, so closing the connections stays with the caller.
      /// </summary>
      public aehomologados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// In-process call: the brand comes in by reference and is handed back unchanged, because
      /// executePrivate only reads AV11tbFabrikat.
      /// </summary>
      public void execute( ref string aP0_tbFabrikat )
      {
         this.AV11tbFabrikat = aP0_tbFabrikat;
         initialize();
         executePrivate();
         aP0_tbFabrikat=this.AV11tbFabrikat;
      }

      public string executeUdp( )
      {
         execute(ref aP0_tbFabrikat);
         return AV11tbFabrikat ;
      }

      /// <summary>
      /// Runs the report on a separate instance through Submit. That copy gets the brand, a context
      /// configured from this one and its own initialize, and is then passed to executePrivateCatch
      /// as stateInfo.
      /// </summary>
      public void executeSubmit( ref string aP0_tbFabrikat )
      {
         this.AV11tbFabrikat = aP0_tbFabrikat;
         aehomologados objaehomologados;
         objaehomologados = new aehomologados();
         objaehomologados.AV11tbFabrikat = aP0_tbFabrikat;
         objaehomologados.context.SetSubmitInitialConfig(context);
         objaehomologados.initialize();
         Submit( executePrivateCatch,objaehomologados);
         aP0_tbFabrikat=this.AV11tbFabrikat;
      }

      /// <summary>
      /// A failure in the submitted run is logged to the event log under the "Design" source and
      /// rethrown with a bare throw, which keeps the original stack trace.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aehomologados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// The country is fixed to "CL" here; together with the brand it forms the two cursor
      /// arguments, in the order the query declares them.
      /// </summary>
      void executePrivate( )
      {
         AV10tbcountry = "CL";
         // The Excel content type and the file-name header are sent only for non-Ajax requests; an
         // Ajax call gets the same HTML without them.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         AV8FileName = "Homologados.xls";
         if ( ! context.isAjaxRequest( ) )
         {
            // With the name set above, the header value becomes inline;filename=Homologados.xls.
            AV9response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV8FileName));
         }
         AV9response.AddString("<HTML>");
         AV9response.AddString("<HEAD>");
         AV9response.AddString("</HEAD>");
         AV9response.AddString("<BODY>");
         AV9response.AddString("<TABLE border=0>");
         AV9response.AddString("<TR>");
         // The title cell spans 9 columns, one for each header cell of the data table that
         // follows.
         AV9response.AddString("<TD COLSPAN=\"9\" ALIGN=\"center\"><h1>LISTADO UNIDADES HOMOLOGADAS</h1></TD>");
         AV9response.AddString("</TR>");
         AV9response.AddString("</TABLE>");
         AV9response.AddString("<TABLE border=1>");
         AV9response.AddString("<TR>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Marca</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Chasis</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Motor</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Modelo</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Homologado</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Factura</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Fecha Factura</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Fecha Impresion</TD>");
         AV9response.AddString("</TR>");
         /* Using cursor P002B2 */
         pr_default.execute(0, new Object[] {AV10tbcountry, AV11tbFabrikat});
         // The loop keeps going until the status of cursor 0 reaches 101. Each pass ends with
         // readNext; without that call the same row would repeat forever.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each fetched row into slot 0 of the P002B2 arrays, so the values
            // are copied out here before readNext overwrites them.
            A303HomologadosMarca = P002B2_A303HomologadosMarca[0];
            A302HomologadosPais = P002B2_A302HomologadosPais[0];
            A304HomologadosMarcaName = P002B2_A304HomologadosMarcaName[0];
            n304HomologadosMarcaName = P002B2_n304HomologadosMarcaName[0];
            A294HomologadosCHASIS = P002B2_A294HomologadosCHASIS[0];
            A295HomologadosMotor = P002B2_A295HomologadosMotor[0];
            A296HomologadosModelo = P002B2_A296HomologadosModelo[0];
            A297HomologadosHomologado = P002B2_A297HomologadosHomologado[0];
            A298HomologadosFechaFactura = P002B2_A298HomologadosFechaFactura[0];
            A299HomologadosFactura = P002B2_A299HomologadosFactura[0];
            A300HomologadosCodigo = P002B2_A300HomologadosCodigo[0];
            A301HomologadosFechaImpresion = P002B2_A301HomologadosFechaImpresion[0];
            AV9response.AddString("<TR>");
            AV9response.AddString("<TD>");
            // Text values go through HtmlEncode, so characters such as < or & in the data cannot
            // break the table markup.
            AV9response.AddString(HttpUtility.HtmlEncode( A304HomologadosMarcaName));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( A294HomologadosCHASIS));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( A295HomologadosMotor));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( A296HomologadosModelo));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            // Homologado is a long, turned into text with length 10 and no decimals; the result is
            // numeric text, so it is not HTML-encoded.
            AV9response.AddString(StringUtil.Str( (decimal)(A297HomologadosHomologado), 10, 0));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( A299HomologadosFactura));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            // Dates go through the context's DToC with "/" as separator, the same call used for
            // the print date below.
            AV9response.AddString(context.localUtil.DToC( A298HomologadosFechaFactura, 2, "/"));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(HttpUtility.HtmlEncode( A300HomologadosCodigo));
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(context.localUtil.DToC( A301HomologadosFechaImpresion, 2, "/"));
            AV9response.AddString("</TD>");
            AV9response.AddString("</TR>");
            pr_default.readNext(0);
         }
         // The cursor is closed once the loop has run through it, before the closing tags are
         // written.
         pr_default.close(0);
         AV9response.AddString("</TABLE>");
         AV9response.AddString("</BODY>");
         AV9response.AddString("</HTML>");
         // If a redirect is pending, it goes to wjLoc, and wjLoc is then cleared so the redirect
         // is not issued twice.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, runs the base cleanup, closes connections only when this instance owns its
      /// context (IsMain), and then calls ExitApp.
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
      /// Resets state and builds the cursor provider. Each P002B2 array has exactly one slot,
      /// because the helper's getResults writes every column into index 0.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         // The country is also set here, so it is "CL" whichever entry point starts the run.
         AV10tbcountry = "CL";
         AV9response = new GxHttpResponse( context);
         AV8FileName = "";
         P002B2_A303HomologadosMarca = new string[] {""} ;
         P002B2_A302HomologadosPais = new string[] {""} ;
         P002B2_A304HomologadosMarcaName = new string[] {""} ;
         P002B2_n304HomologadosMarcaName = new bool[] {false} ;
         P002B2_A294HomologadosCHASIS = new string[] {""} ;
         P002B2_A295HomologadosMotor = new string[] {""} ;
         P002B2_A296HomologadosModelo = new string[] {""} ;
         P002B2_A297HomologadosHomologado = new long[1] ;
         P002B2_A298HomologadosFechaFactura = new DateTime[] {DateTime.MinValue} ;
         P002B2_A299HomologadosFactura = new string[] {""} ;
         P002B2_A300HomologadosCodigo = new string[] {""} ;
         P002B2_A301HomologadosFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         A303HomologadosMarca = "";
         A302HomologadosPais = "";
         A304HomologadosMarcaName = "";
         A294HomologadosCHASIS = "";
         A295HomologadosMotor = "";
         A296HomologadosModelo = "";
         A298HomologadosFechaFactura = DateTime.MinValue;
         A299HomologadosFactura = "";
         A300HomologadosCodigo = "";
         A301HomologadosFechaImpresion = DateTime.MinValue;
         // The provider receives these arrays by reference in this order, and getResults addresses
         // them as buf[0] to buf[11]. Adding or moving a column means changing both lists
         // together. Assigning a new array after this point would leave the provider filling the
         // old one.
         pr_default = new DataStoreProvider(context, new aehomologados__default(),
            new Object[][] {
                new Object[] {
               P002B2_A303HomologadosMarca, P002B2_A302HomologadosPais, P002B2_A304HomologadosMarcaName, P002B2_n304HomologadosMarcaName, P002B2_A294HomologadosCHASIS, P002B2_A295HomologadosMotor, P002B2_A296HomologadosModelo, P002B2_A297HomologadosHomologado, P002B2_A298HomologadosFechaFactura, P002B2_A299HomologadosFactura,
               P002B2_A300HomologadosCodigo, P002B2_A301HomologadosFechaImpresion
               }
            }
         );
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private long A297HomologadosHomologado ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV11tbFabrikat ;
      private string AV10tbcountry ;
      private string AV8FileName ;
      private string A303HomologadosMarca ;
      private string A302HomologadosPais ;
      private string A304HomologadosMarcaName ;
      private string A294HomologadosCHASIS ;
      private string A295HomologadosMotor ;
      private string A296HomologadosModelo ;
      private string A299HomologadosFactura ;
      private string A300HomologadosCodigo ;
      private DateTime A298HomologadosFechaFactura ;
      private DateTime A301HomologadosFechaImpresion ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n304HomologadosMarcaName ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbFabrikat ;
      private IDataStoreProvider pr_default ;
      private string[] P002B2_A303HomologadosMarca ;
      private string[] P002B2_A302HomologadosPais ;
      private string[] P002B2_A304HomologadosMarcaName ;
      private bool[] P002B2_n304HomologadosMarcaName ;
      private string[] P002B2_A294HomologadosCHASIS ;
      private string[] P002B2_A295HomologadosMotor ;
      private string[] P002B2_A296HomologadosModelo ;
      private long[] P002B2_A297HomologadosHomologado ;
      private DateTime[] P002B2_A298HomologadosFechaFactura ;
      private string[] P002B2_A299HomologadosFactura ;
      private string[] P002B2_A300HomologadosCodigo ;
      private DateTime[] P002B2_A301HomologadosFechaImpresion ;
      /// <summary>
      /// Created in initialize; every header and every piece of markup is sent through it.
      /// </summary>
      private GxHttpResponse AV9response ;
   }

}
