/*
 * Records a received document and triggers creation of its output file, reporting the outcome in
 * an SdtSDTErrores. executePrivate first checks that the four header fields are non-blank; if any
 * is blank, it returns code 1 with "Cabecera incompleta" and writes nothing. Otherwise it inserts
 * one record through cursor 0 of pbrownedc__default and marks ERPArchivosProcesados as updated in
 * the smart cache. It then passes the serialized document to pbrownedcfile, whose returned file
 * name decides the final message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pbrownedc : GXProcedure {
      public pbrownedc( )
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
      /// Nested entry: runs on the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pbrownedc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// execute creates a fresh SdtSDTErrores, and initialize then replaces it with another; that
      /// second object is the one executePrivate fills and execute returns.
      /// </summary>
      public void execute( SdtDCFenvatro aP0_DCFenvatro ,
                           out SdtSDTErrores aP1_sdtErrores )
      {
         this.AV10DCFenvatro = aP0_DCFenvatro;
         this.AV9sdtErrores = new SdtSDTErrores(context) ;
         initialize();
         executePrivate();
         aP1_sdtErrores=this.AV9sdtErrores;
      }

      public SdtSDTErrores executeUdp( SdtDCFenvatro aP0_DCFenvatro )
      {
         execute(aP0_DCFenvatro, out aP1_sdtErrores);
         return AV9sdtErrores ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit, after copying this context's initial
      /// configuration to that instance.
      /// </summary>
      public void executeSubmit( SdtDCFenvatro aP0_DCFenvatro ,
                                 out SdtSDTErrores aP1_sdtErrores )
      {
         pbrownedc objpbrownedc;
         objpbrownedc = new pbrownedc();
         objpbrownedc.AV10DCFenvatro = aP0_DCFenvatro;
         objpbrownedc.AV9sdtErrores = new SdtSDTErrores(context) ;
         objpbrownedc.context.SetSubmitInitialConfig(context);
         objpbrownedc.initialize();
         Submit( executePrivateCatch,objpbrownedc);
         aP1_sdtErrores=this.AV9sdtErrores;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pbrownedc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Default result set before validation; both branches below overwrite it.
         AV9sdtErrores.gxTpr_Errorcode = 1;
         AV9sdtErrores.gxTpr_Errormsg = "Antes del Insert";
         // A field counts as blank when it is null, empty or made only of spaces, because RTrim is
         // applied before the IsNullOrEmpty test.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DCFenvatro.gxTpr_Head.gxTpr_Filename)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DCFenvatro.gxTpr_Head.gxTpr_Forwardernr)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DCFenvatro.gxTpr_Head.gxTpr_Importernr)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DCFenvatro.gxTpr_Head.gxTpr_Recordtype)) ) )
         {
            AV9sdtErrores.gxTpr_Errorcode = 1;
            AV9sdtErrores.gxTpr_Errormsg = "Cabecera incompleta";
         }
         else
         {
            // The stored name gets a "B_" prefix, so "abc.xml" becomes "B_abc.xml"; the unprefixed
            // trimmed name goes into ArchivoDato.
            A246ArchivoNombre = "B_" + StringUtil.Trim( AV10DCFenvatro.gxTpr_Head.gxTpr_Filename);
            // Each n-flag is set to false, so the matching column is written as a value rather
            // than null.
            n246ArchivoNombre = false;
            A247ArchivoProcesado = 1;
            n247ArchivoProcesado = false;
            A250ArchivoCountry = "CL";
            n250ArchivoCountry = false;
            A514ArchivoFecha = Gx_date;
            n514ArchivoFecha = false;
            A515ArchivoMetodo = "BDC";
            n515ArchivoMetodo = false;
            // The whole document is stored as JSON, using the same serialization that is passed to
            // pbrownedcfile below.
            A792ArchivoCuerpo = AV10DCFenvatro.ToJSonString(false, true);
            n792ArchivoCuerpo = false;
            A517ArchivoDato = StringUtil.Trim( AV10DCFenvatro.gxTpr_Head.gxTpr_Filename);
            n517ArchivoDato = false;
            // The result is set to OK before the insert; one of the OK messages below replaces it
            // later.
            AV9sdtErrores.gxTpr_Errorcode = 0;
            AV9sdtErrores.gxTpr_Errormsg = "OK";
            /* Using cursor P003I2 */
            pr_default.execute(0, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo});
            // Reads back the value that the insert cursor placed in its output buffer.
            A245ArchivosLinea = P003I2_A245ArchivosLinea[0];
            pr_default.close(0);
            // Marks the table as changed in the smart cache, so cached query results for it are
            // not reused.
            dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
            // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and any
            // other status clears both. The result object does not take either value.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // An empty returned name gives "OK-Sin Crear Archivo"; otherwise the trimmed name is
            // appended after "OK-File:". Both cases keep code 0.
            new GeneXus.Programs.pbrownedcfile(context ).execute( AV10DCFenvatro.ToJSonString(false, true), out  AV11archivo) ;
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

      /// <summary>
      /// The Gx_date captured here is the date written into the inserted record.
      /// </summary>
      public override void initialize( )
      {
         AV9sdtErrores = new SdtSDTErrores(context);
         A246ArchivoNombre = "";
         A250ArchivoCountry = "";
         A514ArchivoFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A515ArchivoMetodo = "";
         A792ArchivoCuerpo = "";
         A517ArchivoDato = "";
         P003I2_A245ArchivosLinea = new int[1] ;
         Gx_emsg = "";
         AV11archivo = "";
         pr_default = new DataStoreProvider(context, new pbrownedc__default(),
            new Object[][ ]{
                new Object[] {
               P003I2_A245ArchivosLinea
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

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
      /// Null indicators for the insert parameters; false means the value next to each one is
      /// written as-is.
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
      private int[] P003I2_A245ArchivosLinea ;
      private SdtSDTErrores aP1_sdtErrores ;
      private SdtDCFenvatro AV10DCFenvatro ;
      private SdtSDTErrores AV9sdtErrores ;
   }

}
