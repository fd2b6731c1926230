/*
 * Forwards one country string to the procedure named "aebravarexcamiones", which ClassLoader
 * locates by name and runs with this object's context, then returns whatever ends up in the
 * argument array. execute runs the call directly through initialize, executePrivate and cleanup,
 * while executeSubmit runs it on a separately created instance with its own context. Connections
 * are closed afterwards only when this object created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   /// <summary>
   /// Passes a country value to "aebravarexcamiones", loaded by name at run time, and hands back the
   /// value that procedure writes into it.
   /// </summary>
   public class ebravarexcamiones : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context, loads its data stores and marks the
      /// instance as main, so cleanup will close the connections it opened.
      /// </summary>
      public ebravarexcamiones( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public ebravarexcamiones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbcountry )
      {
         this.AV2tbcountry = aP0_tbcountry;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV2tbcountry;
      }

      public string executeUdp( )
      {
         execute(ref aP0_tbcountry);
         return AV2tbcountry ;
      }

      public void executeSubmit( ref string aP0_tbcountry )
      {
         this.AV2tbcountry = aP0_tbcountry;
         ebravarexcamiones objebravarexcamiones;
         objebravarexcamiones = new ebravarexcamiones();
         objebravarexcamiones.AV2tbcountry = aP0_tbcountry;
         objebravarexcamiones.context.SetSubmitInitialConfig(context);
         objebravarexcamiones.initialize();
         Submit( executePrivateCatch,objebravarexcamiones);
         aP0_tbcountry=this.AV2tbcountry;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ebravarexcamiones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The value travels in a one-element object array because the dynamic call takes its
         // parameters that way; the same array is inspected afterwards for the result.
         args = new Object[] {(string)AV2tbcountry} ;
         ClassLoader.Execute("aebravarexcamiones","GeneXus.Programs","aebravarexcamiones", new Object[] {context }, "execute", args);
         // Only a non-null array of exactly one element is read back; otherwise AV2tbcountry keeps
         // its input value, so an input of "CL" is returned unchanged.
         if ( ( args != null ) && ( args.Length == 1 ) )
         {
            AV2tbcountry = (string)(args[0]) ;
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
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV2tbcountry ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private Object[] args ;
   }

}
