using GeneXus;using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
public class geturlapp: GXProcedure
{
   public geturlapp( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MACOCSS");
   }

   public geturlapp( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( out string aP0_UrlApp )
   {
      this.AV8UrlApp = "" ;
      initialize();
      executePrivate();
      aP0_UrlApp=this.AV8UrlApp;
   }

   void executePrivate( )
   {
      // The address of the application is that of the request being served, up to its folder
      // ("http://host:port/app/"); outside a request there is none and the URL stays relative.
      if ( context.HttpContext != null )
      {
         System.Web.HttpRequest request = context.HttpContext.Request;
         AV8UrlApp = request.Url.GetLeftPart(UriPartial.Authority) + request.ApplicationPath.TrimEnd('/') + "/";
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV8UrlApp = "" ;
      /* GeneXus formulas. */
      context.Gx_err = 0 ;
   }

   private string AV8UrlApp ;
}
}
