/*
 * Works out the application's root folder from the location of the running assembly and returns it
 * as a string. execute resets the field, runs executePrivate and copies the result out.
 * executePrivate computes the path and then calls cleanup, which closes connections only when this
 * instance built its own context.
 */
using GeneXus;using System;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
public class getpathapp: GXProcedure
{
   /// <summary>
   /// Standalone entry: creates its own context and sets IsMain, so cleanup also closes the
   /// connections.
   /// </summary>
   public getpathapp( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MACOCSS");
   }

   public getpathapp( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( out string aP0_PathApp )
   {
      this.AV8PathApp = "" ;
      initialize();
      executePrivate();
      aP0_PathApp=this.AV8PathApp;
   }

   public string executeUdp( )
   {
      this.execute(out aP0_PathApp);
      return AV8PathApp ;
   }

   public void executeSubmit( out string aP0_PathApp )
   {
      getpathapp objgetpathapp;
      objgetpathapp = new getpathapp();
      objgetpathapp.AV8PathApp = "" ;
      objgetpathapp.context.SetSubmitInitialConfig(context);
      objgetpathapp.initialize();
      Submit( executePrivateCatch,objgetpathapp);
      aP0_PathApp=this.AV8PathApp;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getpathapp)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e); throw;
      }
   }

   void executePrivate( )
   {
      string binFolder = "bin";
      // CodeBase is a file URI, so its directory part is turned back into a local path by
      // Uri.LocalPath. The last three characters are then cut without checking that they are bin:
      // a folder C:\app\bin gives C:\app\ with its trailing separator kept, and a folder path
      // shorter than three characters makes Substring throw.
      string appPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
      appPath = new Uri(appPath).LocalPath;
      appPath = appPath.Substring(0, appPath.Length - binFolder.Length);
      AV8PathApp = appPath;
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
      AV8PathApp = "" ;
      /* GeneXus formulas. */
      context.Gx_err = 0 ;
   }

   private string AV8PathApp ;
   private string aP0_PathApp ;
}
}
