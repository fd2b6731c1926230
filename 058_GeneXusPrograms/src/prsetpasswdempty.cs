/*
 * Resets the password of every user row in the ERPUsuario table of the Default data store, but
 * only when the given server name matches one of three fixed host names. Each entry point copies
 * the server argument into AV10SERVER and calls initialize to build the cursor providers and row
 * buffers before executePrivate picks a branch. S111 reads all rows with an update-locking SELECT,
 * gets a new key for each row, encrypts a fixed password with it and writes both back with an
 * UPDATE keyed by country and user code. Three helper classes supply the cursor definitions for
 * each data store, and only the Default helper defines any.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
public class prsetpasswdempty : GXProcedure
{
    /// <summary>
    /// Standalone constructor: it creates and loads its own context, and IsMain set to true makes
    /// cleanup close that context's connections.
    /// </summary>
    public prsetpasswdempty( )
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
    /// Constructor used when a caller shares its context: IsMain is false, so cleanup leaves the
    /// caller's connections open.
    /// </summary>
    public prsetpasswdempty( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsFinanzas = context.GetDataStore("Finanzas");
      dsUserCore = context.GetDataStore("UserCore");
      dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// initialize must run before executePrivate because it creates pr_default and the buffers that
    /// S111 reads; the server value is written back unchanged, since nothing assigns AV10SERVER.
    /// </summary>
    public void execute( ref string aP0_SERVER )
    {
      this.AV10SERVER = aP0_SERVER;
      initialize();
      executePrivate();
      aP0_SERVER=this.AV10SERVER;
    }

    /// <summary>
    /// Runs execute with the aP0_SERVER field as its argument and returns the server value held
    /// afterwards.
    /// </summary>
    public string executeUdp( )
    {
      execute(ref aP0_SERVER);
      return AV10SERVER ;
    }

    /// <summary>
    /// The work runs on a second, freshly built instance whose context takes its submit settings
    /// from this one, and that instance is handed to Submit as the state for executePrivateCatch.
    /// </summary>
    public void executeSubmit( ref string aP0_SERVER )
    {
      this.AV10SERVER = aP0_SERVER;
      prsetpasswdempty objprsetpasswdempty;
      objprsetpasswdempty = new prsetpasswdempty();
      objprsetpasswdempty.AV10SERVER = aP0_SERVER;
      objprsetpasswdempty.context.SetSubmitInitialConfig(context);
      objprsetpasswdempty.initialize();
      Submit( executePrivateCatch,objprsetpasswdempty);
      aP0_SERVER=this.AV10SERVER;
    }

    /// <summary>
    /// Logs any exception to the event log under "Design" and then rethrows it, so the failure
    /// still reaches the submit machinery.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((prsetpasswdempty)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
         throw ;
      }
    }

    /// <summary>
    /// The name is upper-cased before each comparison, so any casing of a listed host name matches;
    /// any other name skips the update and only runs cleanup.
    /// </summary>
    private void executePrivate( )
    {
      if ( StringUtil.StrCmp(StringUtil.Upper( AV10SERVER), "DBHOST-QA.EXAMPLE") == 0 )
      {
         AV9password = "test";
         S111 ();
         if (returnInSub) { cleanup(); return; }
      }
      else
      {
         if ( StringUtil.StrCmp(StringUtil.Upper( AV10SERVER), "DEVPC-01.EXAMPLE") == 0 )
         {
            AV9password = "test";
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.Upper( AV10SERVER), "PIVOTHOST.EXAMPLE") == 0 )
            {
               AV9password = "test";
               S111 ();
               if (returnInSub) { cleanup(); return; }
            }
         }
      }
      // cleanup ends with ExitApp, so every path through this method finishes the program run.
      cleanup();
   }

   protected void S111( )
   {
      returnInSub = false;
      /* Using cursor P002S2 */
      pr_default.execute(0);
      // Status 101 marks the end of the result set, so the loop visits each row that cursor 0
      // returns.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // getResults has already filled single-element arrays for the current row; these lines
         // copy them into the fields that the UPDATE parameters use.
         A194UsrxClave = P002S2_A194UsrxClave[0];
         n194UsrxClave = P002S2_n194UsrxClave[0];
         A189UsrXPss = P002S2_A189UsrXPss[0];
         n189UsrXPss = P002S2_n189UsrXPss[0];
         A179tbCountry = P002S2_A179tbCountry[0];
         A187UsrCod = P002S2_A187UsrCod[0];
         // A key is fetched for each row, so each user gets its own key, stored next to the
         // password that was encrypted with it.
         AV8Clave = Crypto.GetEncryptionKey( );
         A194UsrxClave = AV8Clave;
         n194UsrxClave = false;
         // The null flags are cleared so that the UPDATE writes these values instead of NULL.
         A189UsrXPss = Encrypt64( AV9password, AV8Clave);
         n189UsrXPss = false;
         /* Using cursor P002S3 */
         pr_default.execute(1, new Object[] {n194UsrxClave, A194UsrxClave, n189UsrXPss, A189UsrXPss, A179tbCountry, A187UsrCod});
         pr_default.close(1);
         // Marks ERPUsuario as changed in the smart cache, so cached reads of that table are not
         // reused after the update.
         dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario") ;
         pr_default.readNext(0);
      }
      pr_default.close(0);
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
   /// The buffer list for cursor 0 must keep the same order in which getResults fills buf[0] to
   /// buf[5]; cursor 1 returns no rows and gets an empty list.
   /// </summary>
   public override void initialize( )
   {
      AV9password = "";
      scmdbuf = "";
      P002S2_A194UsrxClave = new string[] {""} ;
      P002S2_n194UsrxClave = new bool[] {false} ;
      P002S2_A189UsrXPss = new string[] {""} ;
      P002S2_n189UsrXPss = new bool[] {false} ;
      P002S2_A179tbCountry = new string[] {""} ;
      P002S2_A187UsrCod = new string[] {""} ;
      A194UsrxClave = "";
      A189UsrXPss = "";
      A179tbCountry = "";
      A187UsrCod = "";
      AV8Clave = "";
      pr_finanzas = new DataStoreProvider(context, new prsetpasswdempty__finanzas(), new Object[][]{} );
      pr_usercore = new DataStoreProvider(context, new prsetpasswdempty__usercore(), new Object[][]{} );
      pr_default = new DataStoreProvider(context, new prsetpasswdempty__default(),
         new Object[][] {
             new Object[] {
            P002S2_A194UsrxClave, P002S2_n194UsrxClave, P002S2_A189UsrXPss, P002S2_n189UsrXPss, P002S2_A179tbCountry, P002S2_A187UsrCod
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private string scmdbuf ;
   private bool n194UsrxClave ;
   private bool n189UsrXPss ;
   private bool returnInSub ;
   private string AV10SERVER ;
   private string AV9password ;
   private string A194UsrxClave ;
   private string A189UsrXPss ;
   private string A179tbCountry ;
   private string A187UsrCod ;
   private string AV8Clave ;
   private GeneXus.Data.IGxDataStore dsFinanzas ;
   private GeneXus.Data.IGxDataStore dsUserCore ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private string aP0_SERVER ;
   private IDataStoreProvider pr_default ;
   private string[] P002S2_A194UsrxClave ;
   private bool[] P002S2_n194UsrxClave ;
   private string[] P002S2_A189UsrXPss ;
   private bool[] P002S2_n189UsrXPss ;
   private string[] P002S2_A179tbCountry ;
   private string[] P002S2_A187UsrCod ;
   private IDataStoreProvider pr_finanzas ;
   private IDataStoreProvider pr_usercore ;
}

/// <summary>
/// Helper for the Finanzas store; it defines no cursors, so its provider can run no statements.
/// </summary>
public class prsetpasswdempty__finanzas : DataStoreHelperBase, IDataStoreHelper
{
  public ICursor[] getCursors( )
  {
    cursorDefinitions();
    return new Cursor[] {  };
 }

 /// <summary>
 /// Static, so the definitions are built once and shared by every instance of this helper.
 /// </summary>
 private static CursorDef[] def;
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

  void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);

}

/// <summary>
/// Helper for the UserCore store, which likewise defines no cursors.
/// </summary>
public class prsetpasswdempty__usercore : DataStoreHelperBase, IDataStoreHelper
{
  public ICursor[] getCursors( )
  {
    cursorDefinitions();
    return new Cursor[] {  };
 }

 private static CursorDef[] def;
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

  void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);

}

/// <summary>
/// Cursor index 0 is the SELECT loop and index 1 is the UPDATE, matching pr_default.execute(0) and
/// execute(1) in S111.
/// </summary>
public class prsetpasswdempty__default : DataStoreHelperBase, IDataStoreHelper
{
  public ICursor[] getCursors( )
  {
    cursorDefinitions();
    return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
 }

 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
     if ( def == null )
     {
         // The SELECT takes no parameters and reads the whole table.
         Object[] prmP002S2;
         prmP002S2 = new Object[] {
         };
         Object[] prmP002S3;
         // Sizes are 32 characters for the key, 80 for the password, 3 for the country and 30 for
         // the user code; only the key and the password may be NULL.
         prmP002S3 = new Object[] {
         new ParDef("@UsrxClave",GXType.Char,32,0){Nullable=true} ,
         new ParDef("@UsrXPss",GXType.Char,80,0){Nullable=true} ,
         new ParDef("@tbCountry",GXType.Char,3,0) ,
         new ParDef("@UsrCod",GXType.Char,30,0)
         };
         // UPDLOCK keeps the rows that have been read locked for the UPDATE that follows, and the
         // rows come back ordered by the same country and user code pair that the UPDATE matches
         // on.
         def = new CursorDef[] {
             new CursorDef("P002S2", "SELECT [UsrxClave], [UsrXPss], [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (UPDLOCK) ORDER BY [tbCountry], [UsrCod] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002S2, 1,GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P002S3", "UPDATE [ERPUsuario] SET [UsrxClave]=@UsrxClave, [UsrXPss]=@UsrXPss  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002S3)
         };
  }
}

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
    switch ( cursor )
    {
          // The lengths read here match the ParDef sizes, and wasNull fills the null flags that
          // S111 copies into n194UsrxClave and n189UsrXPss.
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 32);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((string[]) buf[2])[0] = rslt.getString(2, 80);
             ((bool[]) buf[3])[0] = rslt.wasNull(2);
             ((string[]) buf[4])[0] = rslt.getString(3, 3);
             ((string[]) buf[5])[0] = rslt.getString(4, 30);
             break;
    }
  }

  void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);

}

}
