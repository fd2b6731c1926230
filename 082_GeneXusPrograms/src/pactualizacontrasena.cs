/*
 * Sets a user's password from a country code, a user code, a plain password and an operation code.
 * It gets a key from Crypto.GetEncryptionKey, encrypts the password with it through Encrypt64, and
 * writes both the key and the ciphertext to the user's row. Operation "U" targets ERPUsuario with
 * the user code upper-cased; any other value targets UsuariosCCS with the code as given. execute
 * runs the work synchronously, and executeSubmit runs it on a separate instance in the background.
 * The default-store helper defines the four SQL cursors that executePrivate calls by index, and
 * the other two helpers define none.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Mail;
namespace GeneXus.Programs
{
	/// <summary>
	/// Call arguments live in the AV fields, and the current row's columns live in the A fields,
	/// which are copied from the one-element P000 arrays the provider fills on each fetch.
	/// initialize must run before executePrivate because it creates those arrays and pr_default.
	/// </summary>
	public class pactualizacontrasena : GXProcedure
	{
      /// <summary>
      /// Standalone entry point: it builds its own context, so IsMain is true and cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public pactualizacontrasena( )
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
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves those connections open at cleanup.
      /// </summary>
      public pactualizacontrasena( IGxContext context )
      {
          this.context = context;
          IsMain = false;
		  dsFinanzas = context.GetDataStore("Finanzas");
		  dsUserCore = context.GetDataStore("UserCore");
		  dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously and copies the fields back into all four ref arguments, so the caller
      /// sees aP1_UsrCod upper-cased when the operation was "U".
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_UsrCod ,
                           ref string aP2_PASSW ,
                           ref string aP3_Op )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11UsrCod = aP1_UsrCod;
         this.AV10PASSW = aP2_PASSW;
         this.AV13Op = aP3_Op;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV12tbCountry;
         aP1_UsrCod=this.AV11UsrCod;
         aP2_PASSW=this.AV10PASSW;
         aP3_Op=this.AV13Op;
      }

      /// <summary>
      /// Returns AV13Op as execute leaves it, instead of handing the operation code back through a
      /// ref argument; executePrivate never changes AV13Op.
      /// </summary>
      public String executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_UsrCod ,
                                ref string aP2_PASSW )
      {
         execute(ref aP0_tbCountry, ref aP1_UsrCod, ref aP2_PASSW, ref aP3_Op);
         return AV13Op ;
      }

      /// <summary>
      /// Starts the work on a new instance through Submit, giving it the caller's submit
      /// configuration. The ref arguments are written back from this instance's fields, which only
      /// hold copies of the inputs, so the upper-casing done by the background run is not seen by
      /// the caller.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_UsrCod ,
                                 ref string aP2_PASSW ,
                                 ref string aP3_Op )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11UsrCod = aP1_UsrCod;
         this.AV10PASSW = aP2_PASSW;
         this.AV13Op = aP3_Op;
         pactualizacontrasena objpactualizacontrasena;
         objpactualizacontrasena = new pactualizacontrasena();
         objpactualizacontrasena.AV12tbCountry = aP0_tbCountry;
         objpactualizacontrasena.AV11UsrCod = aP1_UsrCod;
         objpactualizacontrasena.AV10PASSW = aP2_PASSW;
         objpactualizacontrasena.AV13Op = aP3_Op;
         objpactualizacontrasena.context.SetSubmitInitialConfig(context);
         objpactualizacontrasena.initialize();
         Submit( new System.Action<object>( executePrivateCatch ), objpactualizacontrasena);
         aP0_tbCountry=this.AV12tbCountry;
         aP1_UsrCod=this.AV11UsrCod;
         aP2_PASSW=this.AV10PASSW;
         aP3_Op=this.AV13Op;
      }

      /// <summary>
      /// Body of the background run: it logs any exception to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pactualizacontrasena)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Chooses the table by AV13Op, reads the row matching country and user code under an update
      /// lock, and rewrites its key and encrypted-password columns. Example: Op "U" with user "abc"
      /// searches ERPUsuario for "ABC".
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00042 */
         if ( StringUtil.StrCmp(AV13Op, "U") == 0 )
         {
            // Both the select and the update on ERPUsuario compare against the upper-cased code;
            // the UsuariosCCS branch keeps the case as passed.
            AV11UsrCod = StringUtil.Upper( AV11UsrCod);
            // Cursor 0 (P00042) selects WITH (UPDLOCK), which holds the row against other writers
            // between this read and the update below.
            pr_default.execute(0, new Object[] {AV12tbCountry, AV11UsrCod});
            // The body runs at most once because of the unconditional break at its end.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A187UsrCod = P00042_A187UsrCod[0];
               A179tbCountry = P00042_A179tbCountry[0];
               A194UsrxClave = P00042_A194UsrxClave[0];
               n194UsrxClave = P00042_n194UsrxClave[0];
               A189UsrXPss = P00042_A189UsrXPss[0];
               n189UsrXPss = P00042_n189UsrXPss[0];
               // The key goes to UsrxClave, and the password encrypted with that same key goes to
               // UsrXPss, so the two columns are always written as a pair.
               AV8Clave = Crypto.GetEncryptionKey( );
               A194UsrxClave = AV8Clave;
               // A false null flag makes the update send the value rather than SQL NULL.
               n194UsrxClave = false;
               A189UsrXPss = Encrypt64( AV10PASSW, AV8Clave);
               n189UsrXPss = false;
               /* Using cursor P00043 */
               pr_default.execute(1, new Object[] {n194UsrxClave, A194UsrxClave, n189UsrXPss, A189UsrXPss, A179tbCountry, A187UsrCod});
               pr_default.close(1);
               // Marks ERPUsuario as changed in the smart cache so that cached reads of that table
               // are refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario") ;
               // Only the first matching row is processed.
               if (true) break;
            }
            // Closes the select started above whether or not a row was found.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P00044 */
            pr_default.execute(2, new Object[] {AV12tbCountry, AV11UsrCod});
            // Repeats the ERPUsuario steps on select cursor 2 (P00044) and update cursor 3
            // (P00045), writing CCSUsrKey and CCSUsrSemilla.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A718CCSUsrCodigo = P00044_A718CCSUsrCodigo[0];
               A179tbCountry = P00044_A179tbCountry[0];
               A720CCSUsrKey = P00044_A720CCSUsrKey[0];
               n720CCSUsrKey = P00044_n720CCSUsrKey[0];
               A721CCSUsrSemilla = P00044_A721CCSUsrSemilla[0];
               n721CCSUsrSemilla = P00044_n721CCSUsrSemilla[0];
               AV8Clave = Crypto.GetEncryptionKey( );
               A720CCSUsrKey = AV8Clave;
               n720CCSUsrKey = false;
               A721CCSUsrSemilla = Encrypt64( AV10PASSW, AV8Clave);
               n721CCSUsrSemilla = false;
               /* Using cursor P00045 */
               pr_default.execute(3, new Object[] {n720CCSUsrKey, A720CCSUsrKey, n721CCSUsrSemilla, A721CCSUsrSemilla, A179tbCountry, A718CCSUsrCodigo});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCS") ;
               if (true) break;
            }
            pr_default.close(2);
         }
         // Calling cleanup here makes both branches close connections when IsMain and then call
         // ExitApp.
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

      /// <summary>
      /// Empty: executePrivate already closes each cursor it opens.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates empty one-element buffers before the providers are built. pr_default receives them
      /// per cursor index, in the order getResults fills buf[0] to buf[5]. Update cursors 1 and 3
      /// get empty lists because they return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00042_A187UsrCod = new string[] {""} ;
         P00042_A179tbCountry = new string[] {""} ;
         P00042_A194UsrxClave = new string[] {""} ;
         P00042_n194UsrxClave = new bool[] {false} ;
         P00042_A189UsrXPss = new string[] {""} ;
         P00042_n189UsrXPss = new bool[] {false} ;
         A187UsrCod = "";
         A179tbCountry = "";
         A194UsrxClave = "";
         A189UsrXPss = "";
         AV8Clave = "";
         P00044_A718CCSUsrCodigo = new string[] {""} ;
         P00044_A179tbCountry = new string[] {""} ;
         P00044_A720CCSUsrKey = new string[] {""} ;
         P00044_n720CCSUsrKey = new bool[] {false} ;
         P00044_A721CCSUsrSemilla = new string[] {""} ;
         P00044_n721CCSUsrSemilla = new bool[] {false} ;
         A718CCSUsrCodigo = "";
         A720CCSUsrKey = "";
         A721CCSUsrSemilla = "";
         pr_finanzas = new DataStoreProvider(context, new GeneXus.Programs.pactualizacontrasena__finanzas(), new Object[][]{});
         pr_usercore = new DataStoreProvider(context, new GeneXus.Programs.pactualizacontrasena__usercore(), new Object[][]{});
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pactualizacontrasena__default(),
            new Object[][] {
                new Object[] {
               P00042_A187UsrCod, P00042_A179tbCountry, P00042_A194UsrxClave, P00042_n194UsrxClave, P00042_A189UsrXPss, P00042_n189UsrXPss
               }
               , new Object[] {
               }
               , new Object[] {
               P00044_A718CCSUsrCodigo, P00044_A179tbCountry, P00044_A720CCSUsrKey, P00044_n720CCSUsrKey, P00044_A721CCSUsrSemilla, P00044_n721CCSUsrSemilla
               }
               , new Object[] {
               }
            }
         );
         // Resets the context's error code before a run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Each nullable A column is paired with an n flag that is true when the column holds NULL.
      /// </summary>
      private string AV12tbCountry ;
      private string AV11UsrCod ;
      private string AV10PASSW ;
      private string AV13Op ;
      private string scmdbuf ;
      private string A187UsrCod ;
      private string A179tbCountry ;
      private string A194UsrxClave ;
      private string A189UsrXPss ;
      private string AV8Clave ;
      private string A718CCSUsrCodigo ;
      private string A720CCSUsrKey ;
      private string A721CCSUsrSemilla ;
      private bool n194UsrxClave ;
      private bool n189UsrXPss ;
      private bool n720CCSUsrKey ;
      private bool n721CCSUsrSemilla ;
      private IDataStoreProvider pr_default ;
      private string[] P00042_A187UsrCod ;
      private string[] P00042_A179tbCountry ;
      private string[] P00042_A194UsrxClave ;
      private bool[] P00042_n194UsrxClave ;
      private string[] P00042_A189UsrXPss ;
      private bool[] P00042_n189UsrXPss ;
      private string[] P00044_A718CCSUsrCodigo ;
      private string[] P00044_A179tbCountry ;
      private string[] P00044_A720CCSUsrKey ;
      private bool[] P00044_n720CCSUsrKey ;
      private string[] P00044_A721CCSUsrSemilla ;
      private bool[] P00044_n721CCSUsrSemilla ;
      private IGxDataStore dsFinanzas;
      private IDataStoreProvider pr_finanzas;
      private IGxDataStore dsUserCore;
      private IDataStoreProvider pr_usercore;
      private IGxDataStore dsDefault;
      private string aP0_tbCountry ;
      private string aP1_UsrCod ;
      private string aP2_PASSW ;
      private string aP3_Op ;
   }

   /// <summary>
   /// Helper for the FINANZAS store. It defines no cursors, and pr_finanzas is never asked to run a
   /// statement.
   /// </summary>
   public class pactualizacontrasena__finanzas : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor table is built once and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "FINANZAS";
      }

   }

   /// <summary>
   /// Helper for the USERCORE store; like the FINANZAS helper, it defines no cursors.
   /// </summary>
   public class pactualizacontrasena__usercore : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

   }

   /// <summary>
   /// Holds the four cursors that executePrivate runs. The position in getCursors is the number
   /// passed to pr_default.execute, so reordering the list changes which statement each call runs.
   /// </summary>
   public class pactualizacontrasena__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter list matches the @ names of its SQL by position. The NChar lengths
            // follow the columns: 3 for the country code, 30 for the user code, and 15 for the CCS
            // code in the update.
            Object[] prmP00042 ;
            prmP00042 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV11UsrCod",GXType.NChar,30,0)
            };
            Object[] prmP00043 ;
            // Each nullable parameter takes a null flag followed by its value, which is why
            // executePrivate passes n194UsrxClave before A194UsrxClave.
            prmP00043 = new Object[] {
            new ParDef("@UsrxClave",GXType.NChar,32,0){Nullable=true} ,
            new ParDef("@UsrXPss",GXType.NChar,80,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@UsrCod",GXType.NChar,30,0)
            };
            Object[] prmP00044 ;
            prmP00044 = new Object[] {
            new ParDef("@AV12tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV11UsrCod",GXType.NChar,30,0)
            };
            Object[] prmP00045 ;
            prmP00045 = new Object[] {
            new ParDef("@CCSUsrKey",GXType.NChar,32,0){Nullable=true} ,
            new ParDef("@CCSUsrSemilla",GXType.NChar,80,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            };
            // The selects lock the row with UPDLOCK, and each update matches the same country and
            // code pair as the select before it.
            def= new CursorDef[] {
                new CursorDef("P00042", "SELECT [UsrCod], [tbCountry], [UsrxClave], [UsrXPss] FROM [ERPUsuario] WITH (UPDLOCK) WHERE [tbCountry] = @AV12tbCountry and [UsrCod] = @AV11UsrCod ORDER BY [tbCountry], [UsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00042,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00043", "UPDATE [ERPUsuario] SET [UsrxClave]=@UsrxClave, [UsrXPss]=@UsrXPss  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00043)
               ,new CursorDef("P00044", "SELECT [CCSUsrCodigo], [tbCountry], [CCSUsrKey], [CCSUsrSemilla] FROM [UsuariosCCS] WITH (UPDLOCK) WHERE [tbCountry] = @AV12tbCountry and [CCSUsrCodigo] = @AV11UsrCod ORDER BY [tbCountry], [CCSUsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00044,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00045", "UPDATE [UsuariosCCS] SET [CCSUsrKey]=@CCSUsrKey, [CCSUsrSemilla]=@CCSUsrSemilla  WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00045)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers built in initialize, cutting values to 30/3/32/80
      /// characters for ERPUsuario and 15/3/32/80 for UsuariosCCS; wasNull fills the n flags.
      /// Update cursors have no case because they return nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  break;
         }
      }

   }

}
