/*
 * Builds a test e-mail from a stored mail template and hands it to erpenviocorreos. execute copies
 * its three by-reference arguments into fields. initialize then prepares the data store provider
 * and the one-element row buffers. executePrivate reads the first row matching the fixed country
 * "CL", the given tbFabrikat and the mail code, adds each recipient that passes an address check
 * to To or CC, and joins subject, body, fixed test lines and footer into the HTML text. cleanup
 * closes the connections only when the instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class; the A fields hold the current row, the AV fields hold the arguments and the
   /// message being built.
   /// </summary>
   public class ptestcorreo : GXProcedure
   {
      /// <summary>
      /// Standalone instance: it makes its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this context opened.
      /// </summary>
      public ptestcorreo( )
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
      /// Runs inside a caller's context; IsMain stays false, so cleanup leaves the shared
      /// connections open.
      /// </summary>
      public ptestcorreo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments are copied in before initialize, which does not touch these three fields.
      /// After the run the fields are copied back, so the error text set during the mail call
      /// reaches the caller through aP2_error.
      /// </summary>
      public void execute( ref short aP0_CorreosCodigo ,
                           ref String aP1_tbFabrikat ,
                           ref String aP2_error )
      {
         this.AV8CorreosCodigo = aP0_CorreosCodigo;
         this.AV9tbFabrikat = aP1_tbFabrikat;
         this.AV14error = aP2_error;
         initialize();
         executePrivate();
         aP0_CorreosCodigo=this.AV8CorreosCodigo;
         aP1_tbFabrikat=this.AV9tbFabrikat;
         aP2_error=this.AV14error;
      }

      /// <summary>
      /// Returns the error text instead of taking it as an argument. The error slot passed on is
      /// the aP2_error field, and the value returned is AV14error as left by execute.
      /// </summary>
      public String executeUdp( ref short aP0_CorreosCodigo ,
                                ref String aP1_tbFabrikat )
      {
         execute(ref aP0_CorreosCodigo, ref aP1_tbFabrikat, ref aP2_error);
         return AV14error ;
      }

      /// <summary>
      /// Runs the procedure on a new instance through Submit, with its context set up from this one
      /// by SetSubmitInitialConfig. The values copied back come from this instance's fields, which
      /// hold just what was passed in, so the caller does not receive the submitted run's error
      /// text.
      /// </summary>
      public void executeSubmit( ref short aP0_CorreosCodigo ,
                                 ref String aP1_tbFabrikat ,
                                 ref String aP2_error )
      {
         this.AV8CorreosCodigo = aP0_CorreosCodigo;
         this.AV9tbFabrikat = aP1_tbFabrikat;
         this.AV14error = aP2_error;
         ptestcorreo objptestcorreo;
         objptestcorreo = new ptestcorreo();
         objptestcorreo.AV8CorreosCodigo = aP0_CorreosCodigo;
         objptestcorreo.AV9tbFabrikat = aP1_tbFabrikat;
         objptestcorreo.AV14error = aP2_error;
         objptestcorreo.context.SetSubmitInitialConfig(context);
         objptestcorreo.initialize();
         Submit( executePrivateCatch,objptestcorreo);
         aP0_CorreosCodigo=this.AV8CorreosCodigo;
         aP1_tbFabrikat=this.AV9tbFabrikat;
         aP2_error=this.AV14error;
      }

      /// <summary>
      /// Submit entry point: stateInfo is the instance prepared by executeSubmit, and any exception
      /// is written to the event log under "Design" and rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((ptestcorreo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The country is fixed here and is the first of the three values passed to cursor 0.
         AV10tbcountry = "CL";
         // Starts from a message with no recipients before the row is read.
         AV15MailMsg.Clear();
         // Opens cursor 0 with country, tbFabrikat and mail code. If the status is 101 at once,
         // the loop body never runs and subject, body and footer stay the empty strings set by
         // initialize.
         pr_default.execute(0, new Object[] {AV10tbcountry, AV9tbFabrikat, AV8CorreosCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched row out of the one-element buffers the provider filled, together
            // with each column's null flag.
            A140tbFabrikat = H00382_A140tbFabrikat[0];
            A203CorreosCodigo = H00382_A203CorreosCodigo[0];
            A179tbCountry = H00382_A179tbCountry[0];
            A222CorreosParaMail = H00382_A222CorreosParaMail[0];
            n222CorreosParaMail = H00382_n222CorreosParaMail[0];
            A223CorreosParaName = H00382_A223CorreosParaName[0];
            n223CorreosParaName = H00382_n223CorreosParaName[0];
            A220CorreosCopiaUno = H00382_A220CorreosCopiaUno[0];
            n220CorreosCopiaUno = H00382_n220CorreosCopiaUno[0];
            A216CorreosCopiaDos = H00382_A216CorreosCopiaDos[0];
            n216CorreosCopiaDos = H00382_n216CorreosCopiaDos[0];
            A218CorreosCopiaTres = H00382_A218CorreosCopiaTres[0];
            n218CorreosCopiaTres = H00382_n218CorreosCopiaTres[0];
            A221CorreosCopiaUnoN = H00382_A221CorreosCopiaUnoN[0];
            n221CorreosCopiaUnoN = H00382_n221CorreosCopiaUnoN[0];
            A217CorreosCopiaDosN = H00382_A217CorreosCopiaDosN[0];
            n217CorreosCopiaDosN = H00382_n217CorreosCopiaDosN[0];
            A219CorreosCopiaTresN = H00382_A219CorreosCopiaTresN[0];
            n219CorreosCopiaTresN = H00382_n219CorreosCopiaTresN[0];
            A214CorreosAsunto = H00382_A214CorreosAsunto[0];
            n214CorreosAsunto = H00382_n214CorreosAsunto[0];
            A215CorreosBody = H00382_A215CorreosBody[0];
            n215CorreosBody = H00382_n215CorreosBody[0];
            A224CorreosPie = H00382_A224CorreosPie[0];
            n224CorreosPie = H00382_n224CorreosPie[0];
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A223CorreosParaName)) || ( StringUtil.StringSearch( A222CorreosParaMail, "@", 1) <= 1 ) ) )
            {
               AV16mailRecipient.Address = StringUtil.Trim( A222CorreosParaMail);
               AV16mailRecipient.Name = StringUtil.Trim( A223CorreosParaName);
               AV15MailMsg.To.Add(AV16mailRecipient);
            }
            // Each of the six copy fields gets the same check on its own value. When it passes, it
            // is added to CC with the trimmed address also used as the display name.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A220CorreosCopiaUno)) || ( StringUtil.StringSearch( A220CorreosCopiaUno, "@", 1) <= 1 ) ) )
            {
               AV16mailRecipient.Address = StringUtil.Trim( A220CorreosCopiaUno);
               AV16mailRecipient.Name = StringUtil.Trim( A220CorreosCopiaUno);
               AV15MailMsg.CC.Add(AV16mailRecipient);
            }
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A216CorreosCopiaDos)) || ( StringUtil.StringSearch( A216CorreosCopiaDos, "@", 1) <= 1 ) ) )
            {
               AV16mailRecipient.Address = StringUtil.Trim( A216CorreosCopiaDos);
               AV16mailRecipient.Name = StringUtil.Trim( A216CorreosCopiaDos);
               AV15MailMsg.CC.Add(AV16mailRecipient);
            }
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A218CorreosCopiaTres)) || ( StringUtil.StringSearch( A218CorreosCopiaTres, "@", 1) <= 1 ) ) )
            {
               AV16mailRecipient.Address = StringUtil.Trim( A218CorreosCopiaTres);
               AV16mailRecipient.Name = StringUtil.Trim( A218CorreosCopiaTres);
               AV15MailMsg.CC.Add(AV16mailRecipient);
            }
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A221CorreosCopiaUnoN)) || ( StringUtil.StringSearch( A221CorreosCopiaUnoN, "@", 1) <= 1 ) ) )
            {
               AV16mailRecipient.Address = StringUtil.Trim( A221CorreosCopiaUnoN);
               AV16mailRecipient.Name = StringUtil.Trim( A221CorreosCopiaUnoN);
               AV15MailMsg.CC.Add(AV16mailRecipient);
            }
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A217CorreosCopiaDosN)) || ( StringUtil.StringSearch( A217CorreosCopiaDosN, "@", 1) <= 1 ) ) )
            {
               AV16mailRecipient.Address = StringUtil.Trim( A217CorreosCopiaDosN);
               AV16mailRecipient.Name = StringUtil.Trim( A217CorreosCopiaDosN);
               AV15MailMsg.CC.Add(AV16mailRecipient);
            }
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A219CorreosCopiaTresN)) || ( StringUtil.StringSearch( A219CorreosCopiaTresN, "@", 1) <= 1 ) ) )
            {
               AV16mailRecipient.Address = StringUtil.Trim( A219CorreosCopiaTresN);
               AV16mailRecipient.Name = StringUtil.Trim( A219CorreosCopiaTresN);
               AV15MailMsg.CC.Add(AV16mailRecipient);
            }
            // Only the first row is used: its subject, body and footer are kept, and the loop is
            // left after one pass.
            AV11CorreosAsunto = A214CorreosAsunto;
            AV12CorreosBody = A215CorreosBody;
            AV13CorreosPie = A224CorreosPie;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
         AV15MailMsg.Subject = StringUtil.Trim( AV11CorreosAsunto);
         AV15MailMsg.HTMLText = StringUtil.Trim( AV12CorreosBody);
         // Fixed test lines go between the body and the footer. For body "Hola" and footer "Pie",
         // the HTML becomes "Hola<br> -Pruebas- <br>FileName : BMTSPA<br>Pruebas De Envio de
         // Correo<br>Pie".
         AV15MailMsg.HTMLText = AV15MailMsg.HTMLText + "<br> -Pruebas- <br>";
         AV15MailMsg.HTMLText = AV15MailMsg.HTMLText + "FileName : BMTSPA" + "<br>";
         AV15MailMsg.HTMLText = AV15MailMsg.HTMLText + "Pruebas De" + " " + "Envio de Correo";
         AV15MailMsg.HTMLText = AV15MailMsg.HTMLText + "<br>";
         AV15MailMsg.HTMLText = AV15MailMsg.HTMLText + StringUtil.Trim( AV13CorreosPie);
         // The message is passed to erpenviocorreos on the same context. Country, code, message
         // and error all go by reference, so error text set there ends up in AV14error.
         new erpenviocorreos(context ).execute( ref AV10tbcountry, ref AV8CorreosCodigo, ref AV15MailMsg, ref AV14error) ;
         // cleanup runs once the message has been handed over, on both the direct and the Submit
         // path.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context, so a caller's
      /// shared context stays usable.
      /// </summary>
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
      /// Must run before executePrivate, since the message, the recipient and pr_default are
      /// created here. The arrays are the row buffers for cursor 0 and are passed to the provider
      /// in the order ptestcorreo__default writes them, so that order must stay in step with the
      /// helper.
      /// </summary>
      public override void initialize( )
      {
         AV10tbcountry = "CL";
         AV15MailMsg = new GeneXus.Mail.GXMailMessage();
         scmdbuf = "";
         H00382_A140tbFabrikat = new string[] {""} ;
         H00382_A203CorreosCodigo = new short[1] ;
         H00382_A179tbCountry = new string[] {""} ;
         H00382_A222CorreosParaMail = new string[] {""} ;
         H00382_n222CorreosParaMail = new bool[] {false} ;
         H00382_A223CorreosParaName = new string[] {""} ;
         H00382_n223CorreosParaName = new bool[] {false} ;
         H00382_A220CorreosCopiaUno = new string[] {""} ;
         H00382_n220CorreosCopiaUno = new bool[] {false} ;
         H00382_A216CorreosCopiaDos = new string[] {""} ;
         H00382_n216CorreosCopiaDos = new bool[] {false} ;
         H00382_A218CorreosCopiaTres = new string[] {""} ;
         H00382_n218CorreosCopiaTres = new bool[] {false} ;
         H00382_A221CorreosCopiaUnoN = new string[] {""} ;
         H00382_n221CorreosCopiaUnoN = new bool[] {false} ;
         H00382_A217CorreosCopiaDosN = new string[] {""} ;
         H00382_n217CorreosCopiaDosN = new bool[] {false} ;
         H00382_A219CorreosCopiaTresN = new string[] {""} ;
         H00382_n219CorreosCopiaTresN = new bool[] {false} ;
         H00382_A214CorreosAsunto = new string[] {""} ;
         H00382_n214CorreosAsunto = new bool[] {false} ;
         H00382_A215CorreosBody = new string[] {""} ;
         H00382_n215CorreosBody = new bool[] {false} ;
         H00382_A224CorreosPie = new string[] {""} ;
         H00382_n224CorreosPie = new bool[] {false} ;
         A140tbFabrikat = "";
         A179tbCountry = "";
         A222CorreosParaMail = "";
         A223CorreosParaName = "";
         A220CorreosCopiaUno = "";
         A216CorreosCopiaDos = "";
         A218CorreosCopiaTres = "";
         A221CorreosCopiaUnoN = "";
         A217CorreosCopiaDosN = "";
         A219CorreosCopiaTresN = "";
         A214CorreosAsunto = "";
         A215CorreosBody = "";
         A224CorreosPie = "";
         AV16mailRecipient = new GeneXus.Mail.GXMailRecipient();
         AV11CorreosAsunto = "";
         AV12CorreosBody = "";
         AV13CorreosPie = "";
         pr_default = new DataStoreProvider(context, new ptestcorreo__default(),
            new Object[][] {
                new Object[] {
               H00382_A140tbFabrikat, H00382_A203CorreosCodigo, H00382_A179tbCountry, H00382_A222CorreosParaMail, H00382_n222CorreosParaMail, H00382_A223CorreosParaName, H00382_n223CorreosParaName, H00382_A220CorreosCopiaUno, H00382_n220CorreosCopiaUno, H00382_A216CorreosCopiaDos,
               H00382_n216CorreosCopiaDos, H00382_A218CorreosCopiaTres, H00382_n218CorreosCopiaTres, H00382_A221CorreosCopiaUnoN, H00382_n221CorreosCopiaUnoN, H00382_A217CorreosCopiaDosN, H00382_n217CorreosCopiaDosN, H00382_A219CorreosCopiaTresN, H00382_n219CorreosCopiaTresN, H00382_A214CorreosAsunto,
               H00382_n214CorreosAsunto, H00382_A215CorreosBody, H00382_n215CorreosBody, H00382_A224CorreosPie, H00382_n224CorreosPie
               }
            }
         );
         // Resets the context's error code before the procedure runs.
         context.Gx_err = 0;
      }

      private short AV8CorreosCodigo ;
      private short A203CorreosCodigo ;
      private string AV9tbFabrikat ;
      private string AV10tbcountry ;
      private string scmdbuf ;
      private string A140tbFabrikat ;
      private string A179tbCountry ;
      private string A222CorreosParaMail ;
      private string A223CorreosParaName ;
      private string A220CorreosCopiaUno ;
      private string A216CorreosCopiaDos ;
      private string A218CorreosCopiaTres ;
      private string A221CorreosCopiaUnoN ;
      private string A217CorreosCopiaDosN ;
      private string A219CorreosCopiaTresN ;
      private string A214CorreosAsunto ;
      private string AV11CorreosAsunto ;
      /// <summary>
      /// Null indicators filled from the row alongside each nullable column.
      /// </summary>
      private bool n222CorreosParaMail ;
      private bool n223CorreosParaName ;
      private bool n220CorreosCopiaUno ;
      private bool n216CorreosCopiaDos ;
      private bool n218CorreosCopiaTres ;
      private bool n221CorreosCopiaUnoN ;
      private bool n217CorreosCopiaDosN ;
      private bool n219CorreosCopiaTresN ;
      private bool n214CorreosAsunto ;
      private bool n215CorreosBody ;
      private bool n224CorreosPie ;
      private string AV14error ;
      private string A215CorreosBody ;
      private string A224CorreosPie ;
      private string AV12CorreosBody ;
      private string AV13CorreosPie ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private short aP0_CorreosCodigo ;
      private String aP1_tbFabrikat ;
      private String aP2_error ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the provider writes each fetched row into; executePrivate copies
      /// element 0 into the matching A fields.
      /// </summary>
      private string[] H00382_A140tbFabrikat ;
      private short[] H00382_A203CorreosCodigo ;
      private string[] H00382_A179tbCountry ;
      private string[] H00382_A222CorreosParaMail ;
      private bool[] H00382_n222CorreosParaMail ;
      private string[] H00382_A223CorreosParaName ;
      private bool[] H00382_n223CorreosParaName ;
      private string[] H00382_A220CorreosCopiaUno ;
      private bool[] H00382_n220CorreosCopiaUno ;
      private string[] H00382_A216CorreosCopiaDos ;
      private bool[] H00382_n216CorreosCopiaDos ;
      private string[] H00382_A218CorreosCopiaTres ;
      private bool[] H00382_n218CorreosCopiaTres ;
      private string[] H00382_A221CorreosCopiaUnoN ;
      private bool[] H00382_n221CorreosCopiaUnoN ;
      private string[] H00382_A217CorreosCopiaDosN ;
      private bool[] H00382_n217CorreosCopiaDosN ;
      private string[] H00382_A219CorreosCopiaTresN ;
      private bool[] H00382_n219CorreosCopiaTresN ;
      private string[] H00382_A214CorreosAsunto ;
      private bool[] H00382_n214CorreosAsunto ;
      private string[] H00382_A215CorreosBody ;
      private bool[] H00382_n215CorreosBody ;
      private string[] H00382_A224CorreosPie ;
      private bool[] H00382_n224CorreosPie ;
      /// <summary>
      /// The message is built across executePrivate. One recipient object is refilled and added for
      /// each address that passes its check.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV15MailMsg ;
      private GeneXus.Mail.GXMailRecipient AV16mailRecipient ;
   }

}
