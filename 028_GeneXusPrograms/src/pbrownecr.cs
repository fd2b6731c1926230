/*
 * Checks that a CRF envelope's header is complete, records the envelope as a row in the
 * processed-files table, then hands its JSON to pbrownecrfile and reports the outcome in an
 * SdtSDTErrores object. Callers use execute or executeUdp to run inline, or executeSubmit to run a
 * fresh instance through Submit. Each path calls initialize before executePrivate, because
 * initialize builds the insert cursor provider and sets today's date. executePrivate fills the A/n
 * field pairs that feed cursor 0, runs the insert, and then asks pbrownecrfile for a file name.
 * cleanup closes connections only when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pbrownecr : GXProcedure
   {
      private short A247ArchivoProcesado ;
      private int GX_INS20 ;
      private int A245ArchivosLinea ;
      private string A246ArchivoNombre ;
      private string A250ArchivoCountry ;
      private string A515ArchivoMetodo ;
      private string A517ArchivoDato ;
      private string Gx_emsg ;
      private string AV11archivo ;
      private DateTime A514ArchivoFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Each n flag travels to cursor 0 just before its value; false means the column receives the
      /// value instead of null.
      /// </summary>
      private bool n246ArchivoNombre ;
      private bool n247ArchivoProcesado ;
      private bool n250ArchivoCountry ;
      private bool n514ArchivoFecha ;
      private bool n515ArchivoMetodo ;
      private bool n792ArchivoCuerpo ;
      private bool n517ArchivoDato ;
      private string A792ArchivoCuerpo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffer that pr_default fills for cursor 0; it is read back into
      /// A245ArchivosLinea after the insert.
      /// </summary>
      private int[] P003H2_A245ArchivosLinea ;
      private SdtSDTErrores aP1_sdtErrores ;
      private SdtCRFenvatro AV10CRFenvatro ;
      private SdtSDTErrores AV9sdtErrores ;
      /// <summary>
      /// Builds and owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public pbrownecr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = this.context.GetDataStore("Finanzas");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pbrownecr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtCRFenvatro aP0_CRFenvatro ,
                           out SdtSDTErrores aP1_sdtErrores )
      {
         // The envelope is only read here; its header is validated and serialized, never modified.
         this.AV10CRFenvatro = aP0_CRFenvatro;
         this.AV9sdtErrores = new SdtSDTErrores(context) ;
         initialize();
         executePrivate();
         aP1_sdtErrores=this.AV9sdtErrores;
      }

      public SdtSDTErrores executeUdp( SdtCRFenvatro aP0_CRFenvatro )
      {
         // Routes through execute and returns the same error object that execute sets into the out
         // parameter.
         execute(aP0_CRFenvatro, out aP1_sdtErrores);
         return AV9sdtErrores ;
      }

      public void executeSubmit( SdtCRFenvatro aP0_CRFenvatro ,
                                 out SdtSDTErrores aP1_sdtErrores )
      {
         pbrownecr objpbrownecr;
         objpbrownecr = new pbrownecr();
         objpbrownecr.AV10CRFenvatro = aP0_CRFenvatro;
         objpbrownecr.AV9sdtErrores = new SdtSDTErrores(context) ;
         // The new instance has its own context, so the caller's submit settings are copied into
         // it before initialize runs.
         objpbrownecr.context.SetSubmitInitialConfig(context);
         objpbrownecr.initialize();
         Submit( executePrivateCatch,objpbrownecr);
         aP1_sdtErrores=this.AV9sdtErrores;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pbrownecr)stateInfo).executePrivate();
         }
         catch ( Exception e54 )
         {
            // Logs the failure of the submitted run under "Design" and rethrows, so the exception
            // still reaches Submit.
            GXUtil.SaveToEventLog("Design", e54);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Defaults that remain only if a step below does not overwrite them.
         AV9sdtErrores.gxTpr_Errorcode = 1;
         AV9sdtErrores.gxTpr_Errormsg = "Antes del Insert";
         // RTrim makes a whitespace-only value count as empty. If any of the four header fields is
         // missing, the result is code 1 and nothing is inserted or written.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV10CRFenvatro.gxTpr_Head.gxTpr_Filename))||String.IsNullOrEmpty(StringUtil.RTrim( AV10CRFenvatro.gxTpr_Head.gxTpr_Forwardernr))||String.IsNullOrEmpty(StringUtil.RTrim( AV10CRFenvatro.gxTpr_Head.gxTpr_Importernr))||String.IsNullOrEmpty(StringUtil.RTrim( AV10CRFenvatro.gxTpr_Head.gxTpr_Recordtype))) )
         {
            AV9sdtErrores.gxTpr_Errorcode = 1;
            AV9sdtErrores.gxTpr_Errormsg = "Cabecera incompleta";
         }
         else
         {
            /*
               INSERT RECORD ON TABLE ArchivosProcesados

            */
            A246ArchivoNombre = "B_" + StringUtil.Trim( AV10CRFenvatro.gxTpr_Head.gxTpr_Filename);
            n246ArchivoNombre = false;
            // Every row inserted here is marked with processed value 1, country "CL" and method
            // "BCR".
            A247ArchivoProcesado = 1;
            n247ArchivoProcesado = false;
            A250ArchivoCountry = "CL";
            n250ArchivoCountry = false;
            // Gx_date was set to today by initialize, so the row carries the run date.
            A514ArchivoFecha = Gx_date;
            n514ArchivoFecha = false;
            A515ArchivoMetodo = "BCR";
            n515ArchivoMetodo = false;
            // The whole envelope is stored as its JSON text; the same serialization is passed to
            // pbrownecrfile below.
            A792ArchivoCuerpo = AV10CRFenvatro.ToJSonString(false, true);
            n792ArchivoCuerpo = false;
            // Holds the trimmed name without the prefix, so a filename of " X1.xml " gives
            // "X1.xml" here and "B_X1.xml" in A246ArchivoNombre.
            A517ArchivoDato = StringUtil.Trim( AV10CRFenvatro.gxTpr_Head.gxTpr_Filename);
            n517ArchivoDato = false;
            // Set before the insert runs. The insert status below only reaches context.Gx_err and
            // Gx_emsg, and the file step then sets the final code and message.
            AV9sdtErrores.gxTpr_Errorcode = 0;
            AV9sdtErrores.gxTpr_Errormsg = "OK";
            /* Using cursor P003H2 */
            pr_default.execute(0, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo});
            // The buffer must be read before close(0).
            A245ArchivosLinea = P003H2_A245ArchivosLinea[0];
            pr_default.close(0);
            // Marks ERPArchivosProcesados as changed in the smart cache so cached reads of that
            // table are not reused after this insert.
            dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status clears
            // both.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            new pbrownecrfile(context ).execute( AV10CRFenvatro.ToJSonString(false, true), out  AV11archivo) ;
            // Both branches return code 0. An empty or blank name gives "OK-Sin Crear Archivo",
            // and a name of "a.xml" gives "OK-File:a.xml".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11archivo)) )
            {
               AV9sdtErrores.gxTpr_Errorcode = 0;
               AV9sdtErrores.gxTpr_Errormsg = "OK-Sin Crear Archivo";
            }
            else
            {
               AV9sdtErrores.gxTpr_Errorcode = 0;
               AV9sdtErrores.gxTpr_Errormsg = "OK-File:" + StringUtil.Trim( AV11archivo);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // cleanup is the shared exit: CloseOpenCursors has no body here, connections close only
         // when IsMain is true, and ExitApp always runs.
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
         // Replaces any error object set before the call, so execute's out value is this instance.
         AV9sdtErrores = new SdtSDTErrores(context);
         A246ArchivoNombre = "";
         A250ArchivoCountry = "";
         A514ArchivoFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A515ArchivoMetodo = "";
         A792ArchivoCuerpo = "";
         A517ArchivoDato = "";
         P003H2_A245ArchivosLinea = new int[1] ;
         Gx_emsg = "";
         AV11archivo = "";
         // Binds P003H2_A245ArchivosLinea as the result buffer of cursor 0, which is the insert
         // used in executePrivate.
         pr_default = new DataStoreProvider(context, new pbrownecr__default(),
            new Object[][] {
                new Object[] {
               P003H2_A245ArchivosLinea
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

   }

}
