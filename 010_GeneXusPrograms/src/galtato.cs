/*
 * Builds a stock report from data kept in the web session and sends it to the browser as an HTML
 * table labelled as an Excel file. The request entry point makes sure a GX_SESSION_ID cookie holds
 * an encrypted key, reads it back, then runs the report unless a web error was flagged. Each
 * public entry point calls initialize before executePrivate, because initialize creates the
 * session, response and data objects the report uses. The report deserializes the session value
 * "SCHSI" and writes one table row per detail item.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class galtato : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("MACOCSS");
         this.initialize();
         // A missing or blank cookie gets a new value: the encryption key, encrypted with the
         // server key, marked secure when the request is secure.
         if ( StringUtil.Len( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", this.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "",  DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // The cookie is read back after the possible SetCookie call, so GXKey is filled on the
         // first request as well.
         GXKey = this.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The first URL parameter is read only while nGotPars is still zero.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
         if ( GxWebError == 0 )
         {
            this.executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// A standalone instance owns its own context and data stores, so IsMain is true and cleanup
      /// closes the connections.
      /// </summary>
      public galtato( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public galtato( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the report on a new instance that copies this context's submit settings, so the
      /// caller's own fields are not used by the background run.
      /// </summary>
      public void executeSubmit( )
      {
         galtato objgaltato;
         objgaltato = new galtato();
         objgaltato.context.SetSubmitInitialConfig(context);
         objgaltato.initialize();
         Submit( executePrivateCatch,objgaltato);
      }

      /// <summary>
      /// Errors from the background run are written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((galtato)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// AV14JsonSI is filled from the XML stored under the session key "SCHSI"; its Detalles
      /// collection drives the rows below.
      /// </summary>
      void executePrivate( )
      {
         ((GeneXus.Utils.GxUserType)AV14JsonSI).FromXml(AV13websession.Get("SCHSI"), null, "", "");
         AV10tbcountry = "CL";
         // The Content-Type and Content-Disposition headers are added only for non-Ajax requests,
         // so the browser opens the body as the file "StockInformation.xls".
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV9response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         AV8FileName = "StockInformation.xls";
         if ( ! ( context.isAjaxRequest( ) ) )
         {
            AV9response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV8FileName));
         }
         AV9response.AddString("<HTML>");
         AV9response.AddString("<HEAD>");
         AV9response.AddString("</HEAD>");
         AV9response.AddString("<BODY>");
         AV9response.AddString("<TABLE border=0>");
         AV9response.AddString("<TR>");
         AV9response.AddString("<TD COLSPAN=\"4\" ALIGN=\"center\"><h1>STOCK INFORMATION NORTHWIND</h1></TD>");
         AV9response.AddString("</TR>");
         AV9response.AddString("</TABLE>");
         AV9response.AddString("<TABLE border=1>");
         AV9response.AddString("<TR>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Brand</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>ChassisNr</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>InventoryDate</TD>");
         AV9response.AddString("<TD BGCOLOR=99CFF7>Location</TD>");
         AV9response.AddString("</TR>");
         AV15Jsonsi_det = new SdtJsonSI_detallesItem(context);
         // The collection index starts at 1 and runs up to Count. With 3 items the loop fills rows
         // 1, 2 and 3; with an empty collection only the header row is written.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV14JsonSI.gxTpr_Detalles.Count )
         {
            AV15Jsonsi_det = ((SdtJsonSI_detallesItem)AV14JsonSI.gxTpr_Detalles.Item(AV18GXV1));
            AV9response.AddString("<TR>");
            AV9response.AddString("<TD>");
            AV9response.AddString(AV15Jsonsi_det.gxTpr_Brand);
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(AV15Jsonsi_det.gxTpr_Chassisnr);
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(AV15Jsonsi_det.gxTpr_Inventorydate);
            AV9response.AddString("</TD>");
            AV9response.AddString("<TD>");
            AV9response.AddString(AV15Jsonsi_det.gxTpr_Location);
            AV9response.AddString("</TD>");
            AV9response.AddString("</TR>");
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         AV9response.AddString("</TABLE>");
         AV9response.AddString("</BODY>");
         AV9response.AddString("</HTML>");
         // A pending redirect is carried out and its target cleared, so it is not followed twice.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are closed before the base cleanup runs. Connections are closed only by the
      /// instance that created the context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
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
      /// Resets every working field, and creates the session, response and report objects that
      /// executePrivate needs.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV14JsonSI = new SdtJsonSI(context);
         AV13websession = context.GetSession();
         AV10tbcountry = "CL";
         AV9response = new GxHttpResponse( context);
         AV8FileName = "";
         AV15Jsonsi_det = new SdtJsonSI_detallesItem(context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// 1-based position in the Detalles collection during the row loop.
      /// </summary>
      private int AV18GXV1 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV10tbcountry ;
      private string AV8FileName ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private IGxSession AV13websession ;
      private GxHttpResponse AV9response ;
      private SdtJsonSI AV14JsonSI ;
      private SdtJsonSI_detallesItem AV15Jsonsi_det ;
   }

}
