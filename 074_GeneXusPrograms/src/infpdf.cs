/*
 * Builds its HTML page by hand through GxHttpResponse.AddString. webExecute sets the theme, then
 * initialize takes the session and a response bound to the current context. executePrivate writes
 * the page from the session value "URL" and calls cleanup, which ends the program with ExitApp.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The pop-up of wlog_chasis' PDF image: it shows the signed document whose address wlog_chasis
   /// left in the session key "URL", or says that there is none when that value is empty.
   /// </summary>
   public class infpdf : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("MACOCSS");
         this.initialize();
         this.executePrivate();
      }

      public infpdf( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      public infpdf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      void executePrivate( )
      {
         AV8URL = AV9websession.Get("URL");
         AV10response.AddString("<HTML>");
         AV10response.AddString("<HEAD><TITLE>Documento firmado</TITLE></HEAD>");
         AV10response.AddString("<BODY>");
         // The value is trimmed before the check, so one made only of spaces counts as empty.
         // Otherwise the trimmed address becomes the iframe source, full width and 95% of the
         // viewport height.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8URL)) )
         {
            AV10response.AddString("<P>No hay documento firmado para esta gu&iacute;a.</P>");
         }
         else
         {
            AV10response.AddString("<IFRAME src=\""+StringUtil.RTrim( AV8URL)+"\" style=\"width:100%;height:95vh;border:0\"></IFRAME>");
         }
         AV10response.AddString("</BODY>");
         AV10response.AddString("</HTML>");
         cleanup();
      }

      public override void cleanup( )
      {
         base.cleanup();
         // Only the top-level instance closes connections; ExitApp follows in both cases.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8URL = "";
         AV9websession = context.GetSession();
         AV10response = new GxHttpResponse( context);
         context.Gx_err = 0;
      }

      private string AV8URL ;
      private IGxSession AV9websession ;
      private GxHttpResponse AV10response ;
   }

}
