/*
 * Sends one mail message through SMTP, using sender and server settings read from a
 * mail-configuration table for a given country and mail code. A caller runs execute (or
 * executeUdp, or executeSubmit for a background run) with the country, the code and a prepared
 * message. The run reads the first matching row through the cursor defined in
 * erpenviocorreos__default and copies its values onto the message sender and the SMTP session. It
 * then logs in, sends and logs out, stopping at the first step whose ErrCode is positive. The
 * fourth parameter carries back a numbered error text, or stays empty when no step failed.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Mail;
namespace GeneXus.Programs {
   public class erpenviocorreos : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its context and loads the data stores, so IsMain is
      /// true and cleanup will close this context's connections.
      /// </summary>
      public erpenviocorreos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS") ;
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context with IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public erpenviocorreos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the ref arguments into fields, then runs initialize before executePrivate, because
      /// initialize creates the cursor provider and the SMTP session that executePrivate uses. The
      /// fields are then copied back, so aP3_error returns AV10error and aP2_mailMsg returns the
      /// message with its From filled in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_CorreosCodigo ,
                           ref GXMailMessage aP2_mailMsg ,
                           ref string aP3_error )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11CorreosCodigo = aP1_CorreosCodigo;
         this.AV9mailMsg = aP2_mailMsg;
         this.AV10error = aP3_error;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV12tbCountry;
         aP1_CorreosCodigo=this.AV11CorreosCodigo;
         aP2_mailMsg=this.AV9mailMsg;
         aP3_error=this.AV10error;
      }

      /// <summary>
      /// Returns the error text instead of taking it as a parameter; the fourth argument passed to
      /// execute is the class field aP3_error.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_CorreosCodigo ,
                                ref GXMailMessage aP2_mailMsg )
      {
         execute(ref aP0_tbCountry, ref aP1_CorreosCodigo, ref aP2_mailMsg, ref aP3_error);
         return AV10error ;
      }

      /// <summary>
      /// Runs the procedure on a fresh instance through Submit, copying every input into that
      /// instance and calling its initialize first. The ref parameters get back this instance's
      /// fields, which hold the inputs as passed, not the results of the submitted run.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_CorreosCodigo ,
                                 ref GXMailMessage aP2_mailMsg ,
                                 ref string aP3_error )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11CorreosCodigo = aP1_CorreosCodigo;
         this.AV9mailMsg = aP2_mailMsg;
         this.AV10error = aP3_error;
         erpenviocorreos objerpenviocorreos;
         objerpenviocorreos = new erpenviocorreos();
         objerpenviocorreos.AV12tbCountry = aP0_tbCountry;
         objerpenviocorreos.AV11CorreosCodigo = aP1_CorreosCodigo;
         objerpenviocorreos.AV9mailMsg = aP2_mailMsg;
         objerpenviocorreos.AV10error = aP3_error;
         objerpenviocorreos.context.SetSubmitInitialConfig(context);
         objerpenviocorreos.initialize();
         Submit( executePrivateCatch,objerpenviocorreos);
         aP0_tbCountry=this.AV12tbCountry;
         aP1_CorreosCodigo=this.AV11CorreosCodigo;
         aP2_mailMsg=this.AV9mailMsg;
         aP3_error=this.AV10error;
      }

      /// <summary>
      /// Runs the submitted instance, and logs any exception under "Design" before rethrowing it
      /// unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((erpenviocorreos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Clearing the error first means a caller sees a non-empty text only when a step below set
      /// one.
      /// </summary>
      void executePrivate( )
      {
         AV10error = "";
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV12tbCountry, AV11CorreosCodigo});
         // The loop ends when the cursor reports status 101. It also breaks after its first pass,
         // so only the first row ordered by CorreosCodigo is used. If no row matches, the body is
         // skipped and the session keeps its defaults, and the login below still runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A203CorreosCodigo = P00022_A203CorreosCodigo[0];
            A179tbCountry = P00022_A179tbCountry[0];
            A204CorreosDeMail = P00022_A204CorreosDeMail[0];
            n204CorreosDeMail = P00022_n204CorreosDeMail[0];
            A205CorreosDeName = P00022_A205CorreosDeName[0];
            n205CorreosDeName = P00022_n205CorreosDeName[0];
            A211CorreosSecurity = P00022_A211CorreosSecurity[0];
            n211CorreosSecurity = P00022_n211CorreosSecurity[0];
            A202CorreosAutentificacion = P00022_A202CorreosAutentificacion[0];
            n202CorreosAutentificacion = P00022_n202CorreosAutentificacion[0];
            A213CorreosUser = P00022_A213CorreosUser[0];
            n213CorreosUser = P00022_n213CorreosUser[0];
            A208CorreosPassword = P00022_A208CorreosPassword[0];
            n208CorreosPassword = P00022_n208CorreosPassword[0];
            A212CorreosServidor = P00022_A212CorreosServidor[0];
            n212CorreosServidor = P00022_n212CorreosServidor[0];
            A210CorreosPort = P00022_A210CorreosPort[0];
            n210CorreosPort = P00022_n210CorreosPort[0];
            // The same trimmed address and name go both to the message From and to the session
            // Sender.
            AV9mailMsg.From.Address = StringUtil.Trim( A204CorreosDeMail);
            AV9mailMsg.From.Name = StringUtil.Trim( A205CorreosDeName);
            AV8mailSmtpSession.Sender.Address = StringUtil.Trim( A204CorreosDeMail);
            AV8mailSmtpSession.Sender.Name = StringUtil.Trim( A205CorreosDeName);
            AV8mailSmtpSession.Secure = A211CorreosSecurity;
            // Credentials are set only when the flag equals 1; for 0 or any other value the
            // session keeps its existing Authentication, UserName and Password.
            if ( ( A202CorreosAutentificacion == 1 ) )
            {
               AV8mailSmtpSession.Authentication = A202CorreosAutentificacion;
               AV8mailSmtpSession.UserName = StringUtil.Trim( A213CorreosUser);
               AV8mailSmtpSession.Password = StringUtil.Trim( A208CorreosPassword);
            }
            AV8mailSmtpSession.Host = StringUtil.Trim( A212CorreosServidor);
            // A port of 0 or less leaves the session port unchanged.
            if ( A210CorreosPort > 0 )
            {
               AV8mailSmtpSession.Port = A210CorreosPort;
            }
            /*
               Exiting from a For First loop.
            */
            if (true) break;
         }
         // The cursor is closed before any network step, so a failing login or send never leaves
         // it open.
         pr_default.close(0);
         // Each SMTP step is checked through ErrCode, and the number in the text tells which step
         // failed: 1 for login, 2 for send, 3 for logout.
         AV8mailSmtpSession.Login();
         if ( AV8mailSmtpSession.ErrCode > 0 )
         {
            // The code is formatted by Str with length 10 and 2 decimals, then followed by two
            // spaces and ErrDescription. Returning here skips Send and Logout.
            AV10error = "(1) Mail Login Error: "+StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2)+"  "+AV8mailSmtpSession.ErrDescription;
            cleanup();
            return  ;
         }
         AV8mailSmtpSession.Send(AV9mailMsg);
         if ( AV8mailSmtpSession.ErrCode > 0 )
         {
            // A failed send returns before Logout, after cleanup has run.
            AV10error = "(2) Mail Send Error: "+StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2)+"  "+AV8mailSmtpSession.ErrDescription;
            cleanup();
            return  ;
         }
         // A logout failure still sets text (3) but leaves no step to skip, so cleanup runs on the
         // normal path.
         AV8mailSmtpSession.Logout();
         if ( AV8mailSmtpSession.ErrCode > 0 )
         {
            AV10error = "(3) Mail Logout Error: "+StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2)+"  "+AV8mailSmtpSession.ErrDescription;
         }
         cleanup();
      }

      /// <summary>
      /// Every exit from executePrivate passes through here, so ExitApp always runs last.
      /// Connections are closed only for the standalone instance.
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
      /// Prepares the one-element buffers that the cursor fills for each fetched row. It must run
      /// before executePrivate, which reads these buffers and the session.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00022_A203CorreosCodigo = new short[1] ;
         P00022_A179tbCountry = new string[] {""} ;
         P00022_A204CorreosDeMail = new string[] {""} ;
         P00022_n204CorreosDeMail = new bool[] {false} ;
         P00022_A205CorreosDeName = new string[] {""} ;
         P00022_n205CorreosDeName = new bool[] {false} ;
         P00022_A211CorreosSecurity = new short[1] ;
         P00022_n211CorreosSecurity = new bool[] {false} ;
         P00022_A202CorreosAutentificacion = new short[1] ;
         P00022_n202CorreosAutentificacion = new bool[] {false} ;
         P00022_A213CorreosUser = new string[] {""} ;
         P00022_n213CorreosUser = new bool[] {false} ;
         P00022_A208CorreosPassword = new string[] {""} ;
         P00022_n208CorreosPassword = new bool[] {false} ;
         P00022_A212CorreosServidor = new string[] {""} ;
         P00022_n212CorreosServidor = new bool[] {false} ;
         P00022_A210CorreosPort = new int[1] ;
         P00022_n210CorreosPort = new bool[] {false} ;
         A179tbCountry = "";
         A204CorreosDeMail = "";
         A205CorreosDeName = "";
         A213CorreosUser = "";
         A208CorreosPassword = "";
         A212CorreosServidor = "";
         // The SMTP session is created from the context's physical path.
         AV8mailSmtpSession = new GXSMTPSession(context.GetPhysicalPath());
         // The buffers are listed in the cursor's column order, each nullable column followed by
         // its null flag. Reordering them would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new erpenviocorreos__default(),
            new Object[][] {
                new Object[] {
               P00022_A203CorreosCodigo, P00022_A179tbCountry, P00022_A204CorreosDeMail, P00022_n204CorreosDeMail, P00022_A205CorreosDeName, P00022_n205CorreosDeName, P00022_A211CorreosSecurity, P00022_n211CorreosSecurity, P00022_A202CorreosAutentificacion, P00022_n202CorreosAutentificacion,
               P00022_A213CorreosUser, P00022_n213CorreosUser, P00022_A208CorreosPassword, P00022_n208CorreosPassword, P00022_A212CorreosServidor, P00022_n212CorreosServidor, P00022_A210CorreosPort, P00022_n210CorreosPort
               }
            }
         );
         // Resets the context error code so this run starts from zero.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields named AV hold the procedure's parameters and working objects; fields named A hold
      /// the current row, and the n flags mark its null columns.
      /// </summary>
      private short AV11CorreosCodigo ;
      private short A203CorreosCodigo ;
      private short A211CorreosSecurity ;
      private short A202CorreosAutentificacion ;
      private int A210CorreosPort ;
      private string AV12tbCountry ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A204CorreosDeMail ;
      private string A205CorreosDeName ;
      private string A213CorreosUser ;
      private string A208CorreosPassword ;
      private string A212CorreosServidor ;
      private bool n204CorreosDeMail ;
      private bool n205CorreosDeName ;
      private bool n211CorreosSecurity ;
      private bool n202CorreosAutentificacion ;
      private bool n213CorreosUser ;
      private bool n208CorreosPassword ;
      private bool n212CorreosServidor ;
      private bool n210CorreosPort ;
      private string AV10error ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private short aP1_CorreosCodigo ;
      private GXMailMessage aP2_mailMsg ;
      private string aP3_error ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot receive buffers that the provider overwrites on each fetch; executePrivate copies
      /// slot 0 into the row fields.
      /// </summary>
      private short[] P00022_A203CorreosCodigo ;
      private string[] P00022_A179tbCountry ;
      private string[] P00022_A204CorreosDeMail ;
      private bool[] P00022_n204CorreosDeMail ;
      private string[] P00022_A205CorreosDeName ;
      private bool[] P00022_n205CorreosDeName ;
      private short[] P00022_A211CorreosSecurity ;
      private bool[] P00022_n211CorreosSecurity ;
      private short[] P00022_A202CorreosAutentificacion ;
      private bool[] P00022_n202CorreosAutentificacion ;
      private string[] P00022_A213CorreosUser ;
      private bool[] P00022_n213CorreosUser ;
      private string[] P00022_A208CorreosPassword ;
      private bool[] P00022_n208CorreosPassword ;
      private string[] P00022_A212CorreosServidor ;
      private bool[] P00022_n212CorreosServidor ;
      private int[] P00022_A210CorreosPort ;
      private bool[] P00022_n210CorreosPort ;
      private GXMailMessage AV9mailMsg ;
      private GXSMTPSession AV8mailSmtpSession ;
   }

   /// <summary>
   /// Supplies the single cursor used by the procedure: a keyed SELECT on tlcorreos filtered by
   /// country and mail code.
   /// </summary>
   public class erpenviocorreos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and wraps cursor 0 in a ForEachCursor for row-by-row
      /// reading.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by every instance and built only once, on the first call that finds it null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00022;
            // Parameter order matches the placeholders in the query: a 3-character ANSI country,
            // then a 16-bit code.
            prmP00022 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.AnsiString,3,0) ,
            new ParDef("@AV11CorreosCodigo",GXType.Int16,4,0)
            };
            // The query reads with NOLOCK and orders by CorreosCodigo, and the procedure uses only
            // its first row.
            def= new CursorDef[] {
                new CursorDef("P00022", "SELECT [CorreosCodigo], [tbCountry], [CorreosDeMail], [CorreosDeName], [CorreosSecurity], [CorreosAutentificacion], [CorreosUser], [CorreosPassword], [CorreosServidor], [CorreosPort] FROM [tlcorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV12tbCountry and [CorreosCodigo] = @AV11CorreosCodigo ORDER BY [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00022,100, GxCacheFrequency.OFF ,false,true )
             };
          }
       }

       /// <summary>
       /// Builds the static definitions if they are still null, and always returns true.
       /// </summary>
       public bool getCursorDefinitions( int cursor ,
                                         CursorDef[] cursorDefArray0 )
       {
          if ( def == null )
          {
             cursorDefinitions( );
          }
          cursorDefArray0 = def;
          return true ;
       }

       public bool getWebSession( )
       {
          return false ;
       }

       /// <summary>
       /// Cursor 0 reports one results page, and any other index reports 0.
       /// </summary>
       public int getResultsPages( int cursor )
       {
          switch ( cursor )
          {
                case 0 :
                      return 1 ;
          }
          return 0 ;
       }

    }

 }
