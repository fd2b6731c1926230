/*
 * Builds a spreadsheet-style listing of rows from the Diferencias table, joined with Marcas for
 * the brand name, filtered by the fixed country code "CL" and a brand code held in AV12tbFabrikat.
 * An HTTP request enters through webExecute, which reads the brand code from the request; other
 * programs call execute or executeSubmit instead, and every one of these paths runs
 * executePrivate. executePrivate writes response headers and an HTML table into AV9response, opens
 * cursor P000I2 through pr_default and emits one table row per fetched record. The
 * aediferencias__default class holds the cursor's SQL and copies each fetched row into the
 * single-element arrays that initialize registers with the provider, which is where executePrivate
 * reads column values. initialize must run before executePrivate because it creates both the
 * response object and the provider.
 */
using System;
using System.Drawing;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http.Server;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure that needs session state and writes its whole output straight into the HTTP
   /// response.
   /// </summary>
   public class aediferencias : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Request entry point: it sets the theme, initializes state, makes sure the session cookie
      /// exists, takes the brand parameter from the request, runs the listing unless GxWebError is
      /// set, then cleans up.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("TORVOLIN");
         initialize();
         // With no session cookie on the request, a new one is set holding the encryption key
         // encrypted under the server key; its secure flag comes from whether the current request
         // is secure.
         if ( StringUtil.StrCmp(context.GetCookie( "GX_SESSION_ID"), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID",  Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )) , "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is never assigned in this class, so it stays 0 and the parameter is read on
         // every request.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The request parameter named tbFabrikat becomes the brand filter; entryPointCalled
            // was just set to false, so the assignment below always runs.
            gxfirstwebparm = GetFirstPar( "tbFabrikat");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV12tbFabrikat = gxfirstwebparm;
            }
            if ( toggleJsOutput )
            {
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections afterwards.
      /// </summary>
      public aediferencias( )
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
      /// Constructor for running inside a caller's context; IsMain = false leaves the connections
      /// open, because they belong to the caller.
      /// </summary>
      public aediferencias( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// In-process call: the ref argument supplies the brand code and is written back unchanged,
      /// since executePrivate never assigns AV12tbFabrikat.
      /// </summary>
      public void execute( ref string aP0_tbFabrikat )
      {
         this.AV12tbFabrikat = aP0_tbFabrikat;
         initialize();
         executePrivate();
         aP0_tbFabrikat=this.AV12tbFabrikat;
      }

      /// <summary>
      /// Runs the listing with the brand code held in the aP0_tbFabrikat field and returns that
      /// same code.
      /// </summary>
      public string executeUdp( )
      {
         this.AV12tbFabrikat = aP0_tbFabrikat;
         initialize();
         executePrivate();
         aP0_tbFabrikat=this.AV12tbFabrikat;
         return AV12tbFabrikat ;
      }

      /// <summary>
      /// Builds a separate instance with its own context that copies this context's submit
      /// settings, initializes it with the brand code and hands it to Submit; the report comes from
      /// that instance, not from this one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbFabrikat )
      {
         this.AV12tbFabrikat = aP0_tbFabrikat;
         aediferencias objaediferencias;
         objaediferencias = new aediferencias();
         objaediferencias.AV12tbFabrikat = aP0_tbFabrikat;
         objaediferencias.context.SetSubmitInitialConfig(context);
         objaediferencias.initialize();
         Submit( executePrivateCatch,objaediferencias);
         aP0_tbFabrikat=this.AV12tbFabrikat;
      }

      /// <summary>
      /// Runs executePrivate on the submitted instance passed in as stateInfo; a failure is logged
      /// to the event log under "Design" and then rethrown.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aediferencias)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Writes the complete document: headers, title table, header row, one row per cursor record,
      /// closing tags, then any redirect and cleanup.
      /// </summary>
      void executePrivate( )
      {
         AV10tbcountry = "CL";
         // On Ajax requests the headers are skipped and only the markup is written.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         // Trimming the literal gives "Diferencias", which becomes "Diferencias.xls" once the
         // extension is added.
         AV8FileName = StringUtil.Trim( "Diferencias");
         // The body is an HTML table, which the spreadsheet application opens under the .xls
         // name.
         AV8FileName = AV8FileName + ".xls";
         if ( ! context.isAjaxRequest( ) )
         {
            // Under the HTTP Content-Disposition rules, "inline" asks the client to show the
            // content in place rather than save it, with Diferencias.xls as the suggested name.
            AV9response.AppendHeader("Content-Disposition", "inline;filename=" + StringUtil.Trim( AV8FileName));
         }
         AV9response.AddString("<HTML>") ;
         AV9response.AddString("<HEAD>") ;
         AV9response.AddString("</HEAD>") ;
         AV9response.AddString("<BODY>") ;
         AV9response.AddString("<TABLE border=0>") ;
         AV9response.AddString("<TR>") ;
         // COLSPAN 17 equals the 17 columns of the data table below, so the title spans the full
         // width of the listing.
         AV9response.AddString("<TD COLSPAN=\"17\" ALIGN=\"center\"><h1>LISTADO UNIDADES FACTURADAS CON DIFERENCIAS</h1></TD>") ;
         AV9response.AddString("</TR>") ;
         AV9response.AddString("</TABLE>") ;
         AV9response.AddString("<TABLE border=1>") ;
         AV9response.AddString("<TR>") ;
         // The order of these 17 header cells must match the order of the cells written inside the
         // loop; both put Monto Mayor before Monto Menor.
         AV9response.AddString("<TD BGCOLOR=99CFF7>Marca</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Chasis</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Comision</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Agente</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Rut Agente</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Nomgre Agente</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo Color</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Nombre Color</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Codigo Modelo</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Modelo</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Motor</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Año</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Factura Unidad</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>Fecha Factura</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>$Monto Mayor</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>$Monto Menor</TD>") ;
         AV9response.AddString("<TD BGCOLOR=99CFF7>$Monto Diferencia</TD>") ;
         AV9response.AddString("</TR>") ;
         /* Using cursor P000I2 */
         pr_default.execute(0, new Object[] {AV10tbcountry, AV12tbFabrikat});
         // Cursor 0 was opened with the country and the brand code, in the order of its ParDef
         // list; the loop ends when the provider's status for that cursor becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider overwrites element [0] of each buffer on every fetch, so values are
            // copied into the A fields before readNext moves on.
            A260DiferenciasMarca = P000I2_A260DiferenciasMarca[0];
            A359DiferenciasPais = P000I2_A359DiferenciasPais[0];
            A360DiferenciasMarcaName = P000I2_A360DiferenciasMarcaName[0];
            n360DiferenciasMarcaName = P000I2_n360DiferenciasMarcaName[0];
            A271DiferenciasCHASIS = P000I2_A271DiferenciasCHASIS[0];
            A261DiferenciasComision = P000I2_A261DiferenciasComision[0];
            A262DiferenciasCodDealer = P000I2_A262DiferenciasCodDealer[0];
            A263DiferenciasRutDealer = P000I2_A263DiferenciasRutDealer[0];
            A264DiferenciasDealer = P000I2_A264DiferenciasDealer[0];
            A269DiferenciasCodColor = P000I2_A269DiferenciasCodColor[0];
            A270DiferenciasColor = P000I2_A270DiferenciasColor[0];
            A267DiferenciasCodigoModelo = P000I2_A267DiferenciasCodigoModelo[0];
            A268DiferenciasModelo = P000I2_A268DiferenciasModelo[0];
            A272DiferenciasMotor = P000I2_A272DiferenciasMotor[0];
            A273DiferenciasYearVehiculo = P000I2_A273DiferenciasYearVehiculo[0];
            A265DiferenciasFactura = P000I2_A265DiferenciasFactura[0];
            A266DiferenciasFechaFactura = P000I2_A266DiferenciasFechaFactura[0];
            A274DiferenciasPrecioMenor = P000I2_A274DiferenciasPrecioMenor[0];
            A275DiferenciasPrecioMayor = P000I2_A275DiferenciasPrecioMayor[0];
            A360DiferenciasMarcaName = P000I2_A360DiferenciasMarcaName[0];
            n360DiferenciasMarcaName = P000I2_n360DiferenciasMarcaName[0];
            // The difference is always PrecioMayor minus PrecioMenor; for example, 1250000 minus
            // 1200000 gives 50000, which fills the last column.
            A363DiferenciasPrecios = (long)(A275DiferenciasPrecioMayor-A274DiferenciasPrecioMenor);
            AV9response.AddString("<TR>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A360DiferenciasMarcaName);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A271DiferenciasCHASIS);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A261DiferenciasComision);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A262DiferenciasCodDealer);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            // RutDealer is a long, so it is formatted as a 10-character number with no decimals
            // before being written.
            AV9response.AddString(StringUtil.Str( (decimal)(A263DiferenciasRutDealer), 10, 0).ToString());
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A264DiferenciasDealer);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A269DiferenciasCodColor);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A270DiferenciasColor);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A267DiferenciasCodigoModelo);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A268DiferenciasModelo);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A272DiferenciasMotor);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A273DiferenciasYearVehiculo);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(A265DiferenciasFactura);
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            // The invoice date is turned into text through the context's localUtil, using "/" as
            // the separator.
            AV9response.AddString(context.localUtil.DToC( A266DiferenciasFechaFactura, 2, "/"));
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            // All three amounts use a 12-character width with no decimals, so an amount with more
            // digits than that does not fit the field.
            AV9response.AddString(StringUtil.Str( (decimal)(A275DiferenciasPrecioMayor), 12, 0).ToString());
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(StringUtil.Str( (decimal)(A274DiferenciasPrecioMenor), 12, 0).ToString());
            AV9response.AddString("</TD>") ;
            AV9response.AddString("<TD>") ;
            AV9response.AddString(StringUtil.Str( (decimal)(A363DiferenciasPrecios), 12, 0).ToString());
            AV9response.AddString("</TD>") ;
            AV9response.AddString("</TR>") ;
            // Fetches the next row into the same buffers; without this call the status never
            // changes and the loop would repeat the same row.
            pr_default.readNext(0);
         }
         // Releases the cursor after the last row, before the table and document are closed.
         pr_default.close(0);
         AV9response.AddString("</TABLE>") ;
         AV9response.AddString("</BODY>") ;
         AV9response.AddString("</HTML>") ;
         // Only when the context has a redirect pending does the response redirect to wjLoc; wjLoc
         // is then cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         // Ends the run by closing cursors, closing connections when this instance owns them, and
         // exiting.
         cleanup();
      }

      /// <summary>
      /// The database connections are closed only for an instance built with the standalone
      /// constructor (IsMain true); ExitApp runs either way.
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
      /// Resets all working fields and builds the data provider, so it must run before
      /// executePrivate on every entry path.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV10tbcountry = "CL";
         AV9response = new GxHttpResponse( context);
         AV8FileName = "";
         scmdbuf = "";
         // Each buffer has exactly one element: the slot the cursor fills for the current row.
         P000I2_A260DiferenciasMarca = new string[] {""} ;
         P000I2_A359DiferenciasPais = new string[] {""} ;
         P000I2_A360DiferenciasMarcaName = new string[] {""} ;
         P000I2_n360DiferenciasMarcaName = new bool[] {false} ;
         P000I2_A271DiferenciasCHASIS = new string[] {""} ;
         P000I2_A261DiferenciasComision = new string[] {""} ;
         P000I2_A262DiferenciasCodDealer = new string[] {""} ;
         P000I2_A263DiferenciasRutDealer = new long[1] ;
         P000I2_A264DiferenciasDealer = new string[] {""} ;
         P000I2_A269DiferenciasCodColor = new string[] {""} ;
         P000I2_A270DiferenciasColor = new string[] {""} ;
         P000I2_A267DiferenciasCodigoModelo = new string[] {""} ;
         P000I2_A268DiferenciasModelo = new string[] {""} ;
         P000I2_A272DiferenciasMotor = new string[] {""} ;
         P000I2_A273DiferenciasYearVehiculo = new string[] {""} ;
         P000I2_A265DiferenciasFactura = new string[] {""} ;
         P000I2_A266DiferenciasFechaFactura = new DateTime[] {DateTime.MinValue} ;
         P000I2_A274DiferenciasPrecioMenor = new long[1] ;
         P000I2_A275DiferenciasPrecioMayor = new long[1] ;
         A260DiferenciasMarca = "";
         A359DiferenciasPais = "";
         A360DiferenciasMarcaName = "";
         A271DiferenciasCHASIS = "";
         A261DiferenciasComision = "";
         A262DiferenciasCodDealer = "";
         A264DiferenciasDealer = "";
         A269DiferenciasCodColor = "";
         A270DiferenciasColor = "";
         A267DiferenciasCodigoModelo = "";
         A268DiferenciasModelo = "";
         A272DiferenciasMotor = "";
         A273DiferenciasYearVehiculo = "";
         A265DiferenciasFactura = "";
         A266DiferenciasFechaFactura = DateTime.MinValue;
         // The order of the arrays here fixes the buf indexes used in getResults: buf[0] is Marca,
         // buf[7] is the long RutDealer, and buf[18] is PrecioMayor. Reordering them breaks the
         // casts there.
         pr_default = new DataStoreProvider(context, new aediferencias__default(),
            new Object[][] {
                new Object[] {
               P000I2_A260DiferenciasMarca, P000I2_A359DiferenciasPais, P000I2_A360DiferenciasMarcaName, P000I2_n360DiferenciasMarcaName, P000I2_A271DiferenciasCHASIS, P000I2_A261DiferenciasComision, P000I2_A262DiferenciasCodDealer, P000I2_A263DiferenciasRutDealer, P000I2_A264DiferenciasDealer, P000I2_A269DiferenciasCodColor,
               P000I2_A270DiferenciasColor, P000I2_A267DiferenciasCodigoModelo, P000I2_A268DiferenciasModelo, P000I2_A272DiferenciasMotor, P000I2_A273DiferenciasYearVehiculo, P000I2_A265DiferenciasFactura, P000I2_A266DiferenciasFechaFactura, P000I2_A274DiferenciasPrecioMenor, P000I2_A275DiferenciasPrecioMayor
               }
            }
         );
         // Clears the context error code, so an error left by earlier work does not carry into
         // this run.
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private long A263DiferenciasRutDealer ;
      private long A274DiferenciasPrecioMenor ;
      private long A275DiferenciasPrecioMayor ;
      /// <summary>
      /// Difference shown in the last column: PrecioMayor minus PrecioMenor for the current row.
      /// </summary>
      private long A363DiferenciasPrecios ;
      private string GXKey ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Brand code used as the second cursor parameter; it is both input and output of execute and
      /// executeSubmit.
      /// </summary>
      private string AV12tbFabrikat ;
      /// <summary>
      /// Country filter: it is set to "CL" in both initialize and executePrivate, so callers cannot
      /// change it.
      /// </summary>
      private string AV10tbcountry ;
      private string AV8FileName ;
      private string scmdbuf ;
      private string A260DiferenciasMarca ;
      private string A359DiferenciasPais ;
      private string A360DiferenciasMarcaName ;
      private string A271DiferenciasCHASIS ;
      private string A261DiferenciasComision ;
      private string A262DiferenciasCodDealer ;
      private string A264DiferenciasDealer ;
      private string A269DiferenciasCodColor ;
      private string A270DiferenciasColor ;
      private string A267DiferenciasCodigoModelo ;
      private string A268DiferenciasModelo ;
      private string A272DiferenciasMotor ;
      private string A273DiferenciasYearVehiculo ;
      private string A265DiferenciasFactura ;
      private DateTime A266DiferenciasFechaFactura ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flag for the brand name taken from column 3 of the cursor; the output loop does not
      /// read it.
      /// </summary>
      private bool n360DiferenciasMarcaName ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Field that executeUdp copies into AV12tbFabrikat before running.
      /// </summary>
      private string aP0_tbFabrikat ;
      /// <summary>
      /// Provider that runs cursor 0 and fills the P000I2 buffers on each fetch.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P000I2_A260DiferenciasMarca ;
      private string[] P000I2_A359DiferenciasPais ;
      private string[] P000I2_A360DiferenciasMarcaName ;
      private bool[] P000I2_n360DiferenciasMarcaName ;
      private string[] P000I2_A271DiferenciasCHASIS ;
      private string[] P000I2_A261DiferenciasComision ;
      private string[] P000I2_A262DiferenciasCodDealer ;
      private long[] P000I2_A263DiferenciasRutDealer ;
      private string[] P000I2_A264DiferenciasDealer ;
      private string[] P000I2_A269DiferenciasCodColor ;
      private string[] P000I2_A270DiferenciasColor ;
      private string[] P000I2_A267DiferenciasCodigoModelo ;
      private string[] P000I2_A268DiferenciasModelo ;
      private string[] P000I2_A272DiferenciasMotor ;
      private string[] P000I2_A273DiferenciasYearVehiculo ;
      private string[] P000I2_A265DiferenciasFactura ;
      private DateTime[] P000I2_A266DiferenciasFechaFactura ;
      private long[] P000I2_A274DiferenciasPrecioMenor ;
      private long[] P000I2_A275DiferenciasPrecioMayor ;
      /// <summary>
      /// Response that receives every header and string written by executePrivate.
      /// </summary>
      private GxHttpResponse AV9response ;
   }

   /// <summary>
   /// Cursor helper for this procedure: it defines P000I2, copies its columns into buffers and
   /// binds its parameters.
   /// </summary>
   public class aediferencias__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and wraps def[0] in a ForEachCursor, so index 0 here
      /// is the cursor that executePrivate opens with execute(0).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000I2;
            // The parameters bind in this order: country (Char, length 3), then brand (Char,
            // length 2). Their names match the @ placeholders in the SQL.
            prmP000I2 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.Char,3,0) ,
            new ParDef("@AV12tbFabrikat",GXType.Char,2,0)
            };
            // The inner join matches on both country and brand, so a Diferencias row with no
            // matching Marcas row does not appear in the listing. Both tables are read with NOLOCK
            // hints, so no shared locks are taken.
            def= new CursorDef[] {
                new CursorDef("P000I2", "SELECT T1.[Marca] AS DiferenciasMarca, T1.[Pais] AS DiferenciasPais, T2.[tbFabrikatName] AS DiferenciasMarcaName, T1.[CHASIS], T1.[Comision], T1.[CodDealer], T1.[RutDealer], T1.[Dealer], T1.[CodColor], T1.[Color], T1.[CodigoModelo], T1.[Modelo], T1.[Motor], T1.[YearVehiculo], T1.[Factura], T1.[FechaFactura], T1.[PrecioMenor], T1.[PrecioMayor] FROM (dbo.[Diferencias] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[Pais] AND T2.[tbFabrikat] = T1.[Marca]) WHERE T1.[Pais] = @AV10tbcountry and T1.[Marca] = @AV12tbFabrikat ORDER BY T1.[Pais], T1.[Marca] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000I2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into element [0] of each buffer. Column ordinals start at 1, and
      /// the second argument of getString is the column's length, for example 17 for CHASIS.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
            switch ( cursor )
            {
                  // wasNull(3) checks the brand-name column that was just read, which fills
                  // buf[3], the null flag for buf[2].
                  case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 2);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     ((string[]) buf[2])[0] = rslt.getString(3, 30);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((string[]) buf[4])[0] = rslt.getString(4, 17);
                     ((string[]) buf[5])[0] = rslt.getString(5, 8);
                     ((string[]) buf[6])[0] = rslt.getString(6, 5);
                     ((long[]) buf[7])[0] = rslt.getLong(7);
                     ((string[]) buf[8])[0] = rslt.getString(8, 80);
                     ((string[]) buf[9])[0] = rslt.getString(9, 4);
                     ((string[]) buf[10])[0] = rslt.getString(10, 60);
                     ((string[]) buf[11])[0] = rslt.getString(11, 8);
                     ((string[]) buf[12])[0] = rslt.getString(12, 40);
                     ((string[]) buf[13])[0] = rslt.getString(13, 10);
                     ((string[]) buf[14])[0] = rslt.getString(14, 4);
                     ((string[]) buf[15])[0] = rslt.getString(15, 10);
                     ((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
                     ((long[]) buf[17])[0] = rslt.getLong(17);
                     ((long[]) buf[18])[0] = rslt.getLong(18);
                     break;
            }
      }

      /// <summary>
      /// Passes binding to the base class, which sets the values in parms against the ParDef list
      /// defined for the cursor.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

}
