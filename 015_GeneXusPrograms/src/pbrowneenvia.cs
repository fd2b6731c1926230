/*
 * Reads the receiver's host, base path, timeout and security flag from the country's parameter row
 * with code 6. It then takes the register row with the given line only if that row is still
 * unprocessed, and posts its body as JSON. Both the lookup and the send use their first row only.
 * A 200 answer with no client error sets the row's processed flag through a third cursor and marks
 * the register table changed in the smart cache; any other outcome leaves the row pending and puts
 * the error text in Gx_msg. Cursors run by index through pr_default, whose buffers initialize
 * wires up, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Sends one pending row of the processed-files register to the Browne receiver: its JSON body
   /// is posted to the address of parameter row (country, 6) followed by the row's method, and the
   /// row is marked processed when the receiver takes it. Gx_msg returns the receiver's answer.
   /// </summary>
   public class pbrowneenvia : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public pbrowneenvia( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and, with IsMain
      /// false, leaves the connections open.
      /// </summary>
      public pbrowneenvia( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All four arguments are passed by ref and copied back, but only Gx_msg is changed; its
      /// incoming value is discarded because executePrivate clears it first.
      /// </summary>
      public void execute( ref string aP0_ArchivoCountry ,
                           ref string aP1_ArchivoMetodo ,
                           ref int aP2_ArchivosLinea ,
                           ref string aP3_Gx_msg )
      {
         this.AV8ArchivoCountry = aP0_ArchivoCountry;
         this.AV9ArchivoMetodo = aP1_ArchivoMetodo;
         this.AV10ArchivosLinea = aP2_ArchivosLinea;
         this.Gx_msg = aP3_Gx_msg;
         initialize();
         executePrivate();
         aP0_ArchivoCountry=this.AV8ArchivoCountry;
         aP1_ArchivoMetodo=this.AV9ArchivoMetodo;
         aP2_ArchivosLinea=this.AV10ArchivosLinea;
         aP3_Gx_msg=this.Gx_msg;
      }

      void executePrivate( )
      {
         Gx_msg = "" ;
         // Code 6 selects which of the country's parameter rows holds the receiver settings.
         AV12ParCodigo = 6;
         /* Using cursor P004B2 */
         pr_default.execute(0, new Object[] {AV8ArchivoCountry, AV12ParCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV13ParLocHost = P004B2_A374ParLocHost[0];
            AV14ParLocBaseUrl = P004B2_A375ParLocBaseUrl[0];
            AV15ParLocTimeOut = P004B2_A376ParLocTimeOut[0];
            AV16ParLocSecurity = P004B2_A787ParLocSecurity[0];
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P004B3 */
         pr_default.execute(1, new Object[] {AV10ArchivosLinea});
         // Only a row still pending is sent; a row already processed gives an empty message.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A245ArchivosLinea = P004B3_A245ArchivosLinea[0];
            A792ArchivoCuerpo = P004B3_A792ArchivoCuerpo[0];
            // Security 0 selects plain http; any other value selects https.
            if ( 0 == AV16ParLocSecurity )
            {
               AV17url = "http://";
            }
            else
            {
               AV17url = "https://";
            }
            AV17url = AV17url + StringUtil.Trim( AV13ParLocHost) + StringUtil.Trim( AV14ParLocBaseUrl) + StringUtil.Trim( AV9ArchivoMetodo);
            AV11HttpClient.Timeout = AV15ParLocTimeOut;
            AV11HttpClient.AddHeader("Content-Type", "application/json");
            AV11HttpClient.AddString(A792ArchivoCuerpo);
            AV11HttpClient.Execute("POST", AV17url);
            // Success needs no client error and a status of exactly 200; other 2xx codes such as
            // 201 fall through to the status branch and leave the row pending.
            if ( ( AV11HttpClient.ErrCode == 0 ) && ( AV11HttpClient.StatusCode == 200 ) )
            {
               A247ArchivoProcesado = 1;
               /* Using cursor P004B4 */
               pr_default.execute(2, new Object[] {A247ArchivoProcesado, A245ArchivosLinea});
               pr_default.close(2);
               // Tells the smart cache that the register table changed, so cached reads of it are
               // refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
               Gx_msg = "POST OK " + AV11HttpClient.ToString();
            }
            else if ( AV11HttpClient.ErrCode != 0 )
            {
               Gx_msg = "ERROR " + AV11HttpClient.ErrDescription;
            }
            else
            {
               // The status is formatted to at most four digits and trimmed, so a 500 gives ERROR
               // 500 followed by the response text.
               Gx_msg = "ERROR " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11HttpClient.StatusCode), 4, 0)) + " " + AV11HttpClient.ToString();
            }
            // At most one row is sent per call.
            if (true) break;
         }
         pr_default.close(1);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Called once, at the end of executePrivate.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV13ParLocHost = "";
         AV14ParLocBaseUrl = "";
         AV17url = "";
         A792ArchivoCuerpo = "";
         AV11HttpClient = new GxHttpClient( context);
         P004B2_A374ParLocHost = new string[] {""} ;
         P004B2_A375ParLocBaseUrl = new string[] {""} ;
         P004B2_A376ParLocTimeOut = new short[1] ;
         P004B2_A787ParLocSecurity = new short[1] ;
         P004B3_A245ArchivosLinea = new int[1] ;
         P004B3_A792ArchivoCuerpo = new string[] {""} ;
         // Buffer arrays are grouped per cursor in cursor index order, and within each group in
         // the order getResults fills them. The empty third group belongs to the update cursor,
         // which returns no rows.
         pr_default = new DataStoreProvider(context, new pbrowneenvia__default(),
            new Object[][] {
                new Object[] {
               P004B2_A374ParLocHost, P004B2_A375ParLocBaseUrl, P004B2_A376ParLocTimeOut, P004B2_A787ParLocSecurity
               }
               , new Object[] {
               P004B3_A245ArchivosLinea, P004B3_A792ArchivoCuerpo
               }
               , new Object[] {
               }
            }
         );
         // Each run starts with no recorded data error.
         context.Gx_err = 0;
      }

      private short AV12ParCodigo ;
      private short AV15ParLocTimeOut ;
      private short AV16ParLocSecurity ;
      private short A247ArchivoProcesado ;
      private int AV10ArchivosLinea ;
      private int A245ArchivosLinea ;
      private string AV8ArchivoCountry ;
      private string AV9ArchivoMetodo ;
      private string Gx_msg ;
      private string AV13ParLocHost ;
      private string AV14ParLocBaseUrl ;
      private string AV17url ;
      private string A792ArchivoCuerpo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004B2_A374ParLocHost ;
      private string[] P004B2_A375ParLocBaseUrl ;
      private short[] P004B2_A376ParLocTimeOut ;
      private short[] P004B2_A787ParLocSecurity ;
      private int[] P004B3_A245ArchivosLinea ;
      private string[] P004B3_A792ArchivoCuerpo ;
      private GxHttpClient AV11HttpClient ;
   }

}
