/*
 * Sends one mail message over SMTP, using server settings read from the ERPCorreos table for a
 * given country and mail code. The caller passes the country, the code, a prepared message and an
 * error string by reference. execute copies them into fields, initialize builds the row buffers
 * and the SMTP session, and executePrivate reads the matching row, fills in the sender and server
 * settings, then logs in, sends and logs out. A failing step stores a numbered message in the
 * error string and stops. erpenviocorreos__default supplies the query and copies each column into
 * the buffers the procedure reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose result is the error string: it stays empty when login, send and logout all
   /// report an error code of zero or less.
   /// </summary>
   public class erpenviocorreos : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: it creates its own context and loads the data stores itself. IsMain is
      /// true, so cleanup will close this context's connections.
      /// </summary>
      public erpenviocorreos( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsFinanzas = this.context.GetDataStore("Finanzas");dsUserCore = this.context.GetDataStore("UserCore");dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Nested use: it shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public erpenviocorreos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");dsUserCore = context.GetDataStore("UserCore");dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_CorreosCodigo ,
                           ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                           ref string aP3_error )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11CorreosCodigo = aP1_CorreosCodigo;
         this.AV9mailMsg = aP2_mailMsg;
         this.AV10error = aP3_error;
         // initialize must run before executePrivate, because it creates the buffers, the cursor
         // provider and the SMTP session that executePrivate uses.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV12tbCountry;
         aP1_CorreosCodigo=this.AV11CorreosCodigo;
         aP2_mailMsg=this.AV9mailMsg;
         aP3_error=this.AV10error;
      }

      /// <summary>
      /// Same as execute, but it returns the error text instead of handing it back through a fourth
      /// ref argument.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_CorreosCodigo ,
                                ref GeneXus.Mail.GXMailMessage aP2_mailMsg )
      {
         execute(ref aP0_tbCountry, ref aP1_CorreosCodigo, ref aP2_mailMsg, ref aP3_error);
         return AV10error ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_CorreosCodigo ,
                                 ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                                 ref string aP3_error )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11CorreosCodigo = aP1_CorreosCodigo;
         this.AV9mailMsg = aP2_mailMsg;
         this.AV10error = aP3_error;
         // A separate instance with its own new context carries the run, so the submitted work
         // does not share this object's fields.
         erpenviocorreos objerpenviocorreos;
         objerpenviocorreos = new erpenviocorreos();
         objerpenviocorreos.AV12tbCountry = aP0_tbCountry;
         objerpenviocorreos.AV11CorreosCodigo = aP1_CorreosCodigo;
         objerpenviocorreos.AV9mailMsg = aP2_mailMsg;
         objerpenviocorreos.AV10error = aP3_error;
         objerpenviocorreos.context.SetSubmitInitialConfig(context);
         objerpenviocorreos.initialize();
         // The copy-back below reads this instance's fields, not those of the submitted instance.
         Submit( executePrivateCatch,objerpenviocorreos);
         aP0_tbCountry=this.AV12tbCountry;
         aP1_CorreosCodigo=this.AV11CorreosCodigo;
         aP2_mailMsg=this.AV9mailMsg;
         aP3_error=this.AV10error;
      }

      /// <summary>
      /// Entry point for Submit: it logs any exception to the event log and then rethrows it, so
      /// the failure is not swallowed.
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
      /// Resets the error, loads at most one settings row, and then runs the SMTP steps in a fixed
      /// order: login, send, logout. Each failed step writes its own numbered message.
      /// </summary>
      void executePrivate( )
      {
         AV10error = "";
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV12tbCountry, AV11CorreosCodigo});
         // The loop body runs only when the cursor has returned a row, and the break at its end
         // means only the first row is used. If no row matches, the session keeps its defaults and
         // login is still tried.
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
            // Values are trimmed because getResults reads fixed-length strings. The same address
            // and name go on both the message and the session sender.
            AV9mailMsg.From.Address = StringUtil.Trim( A204CorreosDeMail);
            AV9mailMsg.From.Name = StringUtil.Trim( A205CorreosDeName);
            AV8mailSmtpSession.Sender.Address = StringUtil.Trim( A204CorreosDeMail);
            AV8mailSmtpSession.Sender.Name = StringUtil.Trim( A205CorreosDeName);
            // CorreosSecurity is stored as a short, and the cast turns it into the int the
            // session's Secure setting takes.
            AV8mailSmtpSession.Secure = (int)(A211CorreosSecurity);
            // Credentials are set only when CorreosAutentificacion equals exactly 1. Any other
            // value, 0 or 2 for example, leaves authentication, user name and password at the
            // session's defaults.
            if ( A202CorreosAutentificacion == 1 )
            {
               AV8mailSmtpSession.Authentication = A202CorreosAutentificacion;
               AV8mailSmtpSession.UserName = StringUtil.Trim( A213CorreosUser);
               AV8mailSmtpSession.Password = StringUtil.Trim( A208CorreosPassword);
            }
            AV8mailSmtpSession.Host = StringUtil.Trim( A212CorreosServidor);
            // A port of zero or less, or a null column (read as 0), keeps the session's default
            // port. For example, 587 is applied, and 0 is ignored.
            if ( A210CorreosPort > 0 )
            {
               AV8mailSmtpSession.Port = A210CorreosPort;
            }
            break;
         }
         pr_default.close(0);
         // ErrCode is checked after each call. A positive code ends the run after cleanup, so a
         // failed login never attempts a send.
         AV8mailSmtpSession.Login();
         if ( AV8mailSmtpSession.ErrCode > 0 )
         {
            // The code is formatted with StringUtil.Str at length 10 with 2 decimals. For example,
            // code 3 appears as 3.00 padded into ten characters, followed by two spaces and the
            // session's description.
            AV10error = "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
            cleanup();
            return  ;
         }
         // Sends the caller's message, which already has its From fields set above. The
         // recipients, subject and body come from the caller as given.
         AV8mailSmtpSession.Send(AV9mailMsg);
         if ( AV8mailSmtpSession.ErrCode > 0 )
         {
            AV10error = "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
            cleanup();
            return  ;
         }
         // A logout error is recorded, but the message has already been sent by this point. The
         // run then falls through to the same cleanup.
         AV8mailSmtpSession.Logout();
         if ( AV8mailSmtpSession.ErrCode > 0 )
         {
            AV10error = "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
         }
         cleanup();
      }

      /// <summary>
      /// Called once on each exit path of executePrivate. It closes the data connections only for a
      /// stand-alone instance, then ends the procedure through ExitApp.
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
      /// Each P00022 array has exactly one slot and acts as the single-row buffer the provider
      /// fills. Their order in the Object array below is the buf index order that getResults writes
      /// to.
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
         // The session is built with the application's physical path and is configured from the
         // database row before Login.
         AV8mailSmtpSession = new GeneXus.Mail.GXSMTPSession( context.GetPhysicalPath());
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new erpenviocorreos__default(),
            new Object[][] {
                new Object[] {
               P00022_A203CorreosCodigo, P00022_A179tbCountry, P00022_A204CorreosDeMail, P00022_n204CorreosDeMail, P00022_A205CorreosDeName, P00022_n205CorreosDeName, P00022_A211CorreosSecurity, P00022_n211CorreosSecurity, P00022_A202CorreosAutentificacion, P00022_n202CorreosAutentificacion,
               P00022_A213CorreosUser, P00022_n213CorreosUser, P00022_A208CorreosPassword, P00022_n208CorreosPassword, P00022_A212CorreosServidor, P00022_n212CorreosServidor, P00022_A210CorreosPort, P00022_n210CorreosPort
               }
            }
         );
         // Clears any earlier error code on the shared context before the procedure runs.
         context.Gx_err = 0;
      }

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
      /// <summary>
      /// The n fields are set when the matching column was null in the row. The A fields then hold
      /// whatever getResults read for that column.
      /// </summary>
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
      private GeneXus.Mail.GXMailMessage aP2_mailMsg ;
      private string aP3_error ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Index 0 of each array is the current row's value. executePrivate copies these into the A
      /// and n fields for each row.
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
      private GeneXus.Mail.GXMailMessage AV9mailMsg ;
      private GeneXus.Mail.GXSMTPSession AV8mailSmtpSession ;
   }

   /// <summary>
   /// Describes the one cursor the procedure opens and maps its result columns into the provider's
   /// buffers.
   /// </summary>
   public class erpenviocorreos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once and then shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the definitions only on the first call, while def is still null. Later calls reuse
      /// the same array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00022;
            // The parameter order must match the placeholders in the query: country first, then
            // code.
            prmP00022 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.AnsiString,3,0) ,
            new ParDef("@AV11CorreosCodigo",GXType.Int16,4,0)
            };
            // The server settings of a mail code are read from the mail table ERPCorreos, by
            // country and code.
            def= new CursorDef[] {
                new CursorDef("P00022", "SELECT [CorreosCodigo], [tbCountry], [CorreosDeMail], [CorreosDeName], [CorreosSecurity], [CorreosAutentificacion], [CorreosUser], [CorreosPassword], [CorreosServidor], [CorreosPort] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV12tbCountry and [CorreosCodigo] = @AV11CorreosCodigo ORDER BY [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00022,100, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills the buffers registered in initialize. Cursor 0 uses result columns 1 to 10, in the
      /// order of the SELECT list.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Strings are read at fixed lengths: 3 for the country, 100 for the address, 80 for
               // the name, user and password, and 60 for the server. wasNull is checked right
               // after each nullable column to set its flag. Code and country have no null flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((string[]) buf[4])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull();
                  ((string[]) buf[10])[0] = rslt.getString(7, 80);
                  ((bool[]) buf[11])[0] = rslt.wasNull();
                  ((string[]) buf[12])[0] = rslt.getString(8, 80);
                  ((bool[]) buf[13])[0] = rslt.wasNull();
                  ((string[]) buf[14])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[15])[0] = rslt.wasNull();
                  ((int[]) buf[16])[0] = rslt.getInt(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull();
                  // Any cursor number other than 0 falls through the switch and leaves the buffers
                  // unchanged.
                  return;
         }
      }

   }

}
