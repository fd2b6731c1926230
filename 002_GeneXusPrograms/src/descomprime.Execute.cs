/*
 * Exposes entry points for a procedure that takes a country value, two path strings and a short
 * flag, all by reference. execute copies the arguments into fields, calls initialize and then
 * executePrivate, and copies the fields back to the caller. executeUdp wraps execute and returns
 * the short value. executeSubmit prepares a separate instance and hands it to Submit, running
 * executePrivate through a wrapper that logs and rethrows failures.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public partial class descomprime : GXProcedure
   {
      public descomprime( )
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
      /// Reuses the caller's context and its data stores instead of creating a new context and
      /// calling LoadDataStores.
      /// </summary>
      public descomprime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_ArchivoRuta ,
                           ref string aP2_ParRutaProceso ,
                           ref short aP3_zip )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8ArchivoRuta = aP1_ArchivoRuta;
         this.AV9ParRutaProceso = aP2_ParRutaProceso;
         this.AV191zip = aP3_zip;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV10tbcountry;
         aP1_ArchivoRuta=this.AV8ArchivoRuta;
         aP2_ParRutaProceso=this.AV9ParRutaProceso;
         aP3_zip=this.AV191zip;
      }

      public short executeUdp( ref string aP0_tbcountry ,
                               ref string aP1_ArchivoRuta ,
                               ref string aP2_ParRutaProceso )
      {
         // Passes the aP3_zip field as the fourth argument and returns AV191zip as it stands after
         // executePrivate.
         execute(ref aP0_tbcountry, ref aP1_ArchivoRuta, ref aP2_ParRutaProceso, ref aP3_zip);
         return AV191zip ;
      }

      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_ArchivoRuta ,
                                 ref string aP2_ParRutaProceso ,
                                 ref short aP3_zip )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8ArchivoRuta = aP1_ArchivoRuta;
         this.AV9ParRutaProceso = aP2_ParRutaProceso;
         this.AV191zip = aP3_zip;
         descomprime objdescomprime;
         objdescomprime = new descomprime();
         objdescomprime.AV10tbcountry = aP0_tbcountry;
         objdescomprime.AV8ArchivoRuta = aP1_ArchivoRuta;
         objdescomprime.AV9ParRutaProceso = aP2_ParRutaProceso;
         objdescomprime.AV191zip = aP3_zip;
         // The new instance built its own context in the parameterless constructor, so settings
         // are carried over from this instance's context before it is submitted.
         objdescomprime.context.SetSubmitInitialConfig(context);
         objdescomprime.initialize();
         Submit( new System.Action<object>(executePrivateCatch), (object)objdescomprime);
         // These fields were set from the inputs above and are not touched by the submitted run,
         // so each argument comes back unchanged, with no results.
         aP0_tbcountry=this.AV10tbcountry;
         aP1_ArchivoRuta=this.AV8ArchivoRuta;
         aP2_ParRutaProceso=this.AV9ParRutaProceso;
         aP3_zip=this.AV191zip;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((descomprime)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The bare throw keeps the original stack trace after the event-log entry.
            throw;
         }
      }

   }

}
