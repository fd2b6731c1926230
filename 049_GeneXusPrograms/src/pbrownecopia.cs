/*
 * Copies one row of the ERPArchivosProcesados table, chosen by its ArchivosLinea value, into a new
 * row of the same table. The execute, executeUdp and executeSubmit entry points store the input
 * and call initialize, which allocates the fetch buffers and the data store provider.
 * executePrivate then reads the source row with cursor P003M2, builds the new column values,
 * inserts them with cursor P003M3 and sets a result message. Finally cleanup closes connections.
 * The pbrownecopia__default helper supplies the SQL for both cursors and copies each fetched
 * column into the buffers that initialize created.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pbrownecopia : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup will
      /// close the connections when the run ends.
      /// </summary>
      public pbrownecopia( )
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
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pbrownecopia( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs synchronously. The out message is "Copiado &lt;dato&gt;" on success, "Ya existe
      /// &lt;dato&gt;" when the insert reports status 1, and stays empty when no row matches the
      /// line number.
      /// </summary>
      public void execute( int aP0_ArchivosLinea ,
                           out string aP1_Gx_msg )
      {
         this.AV9ArchivosLinea = aP0_ArchivosLinea;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP1_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but returns the message instead of using an out parameter.
      /// </summary>
      public string executeUdp( int aP0_ArchivosLinea )
      {
         execute(aP0_ArchivosLinea, out aP1_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs on a new instance whose context is configured from this one through
      /// SetSubmitInitialConfig. executePrivate is queued through Submit. The out value is read
      /// from this instance's Gx_msg, not from the submitted object.
      /// </summary>
      public void executeSubmit( int aP0_ArchivosLinea ,
                                 out string aP1_Gx_msg )
      {
         pbrownecopia objpbrownecopia;
         objpbrownecopia = new pbrownecopia();
         objpbrownecopia.AV9ArchivosLinea = aP0_ArchivosLinea;
         objpbrownecopia.Gx_msg = "" ;
         objpbrownecopia.context.SetSubmitInitialConfig(context);
         objpbrownecopia.initialize();
         Submit( executePrivateCatch,objpbrownecopia);
         aP1_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Logs any exception to the event log under "Design" and then rethrows it, so the failure
      /// still reaches Submit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pbrownecopia stateInfoAsObj = (pbrownecopia) stateInfo;
            stateInfoAsObj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Reads at most one source row, because the loop breaks after its first pass. cleanup runs
      /// at the end whether or not a row was found.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P003M2 */
         pr_default.execute(0, new Object[] {AV9ArchivosLinea});
         // Status 101 means there are no more rows, so with no matching line the body never runs
         // and nothing is inserted.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A792ArchivoCuerpo = P003M2_A792ArchivoCuerpo[0] ;
            n792ArchivoCuerpo = P003M2_n792ArchivoCuerpo[0] ;
            A517ArchivoDato = P003M2_A517ArchivoDato[0] ;
            n517ArchivoDato = P003M2_n517ArchivoDato[0] ;
            A515ArchivoMetodo = P003M2_A515ArchivoMetodo[0] ;
            n515ArchivoMetodo = P003M2_n515ArchivoMetodo[0] ;
            A514ArchivoFecha = P003M2_A514ArchivoFecha[0] ;
            n514ArchivoFecha = P003M2_n514ArchivoFecha[0] ;
            A250ArchivoCountry = P003M2_A250ArchivoCountry[0] ;
            n250ArchivoCountry = P003M2_n250ArchivoCountry[0] ;
            A247ArchivoProcesado = P003M2_A247ArchivoProcesado[0] ;
            n247ArchivoProcesado = P003M2_n247ArchivoProcesado[0] ;
            A246ArchivoNombre = P003M2_A246ArchivoNombre[0] ;
            n246ArchivoNombre = P003M2_n246ArchivoNombre[0] ;
            A245ArchivosLinea = P003M2_A245ArchivosLinea[0] ;
            // Keeps the country value from before this row overwrites it.
            OV8ArchivoCountry = AV8ArchivoCountry;
            // Builds the copy's values. For example, a method of "F" becomes "BF" and a name of
            // "doc.xml" becomes "B_doc.xml". Data, body and country are only trimmed.
            AV10ArchivoMetodo = "B" + StringUtil.Trim( A515ArchivoMetodo);
            AV11ArchivoNombre = "B_" + StringUtil.Trim( A246ArchivoNombre);
            AV13ArchivoDato = StringUtil.Trim( A517ArchivoDato);
            AV14ArchivoCuerpo = StringUtil.Trim( A792ArchivoCuerpo);
            AV8ArchivoCountry = StringUtil.Trim( A250ArchivoCountry);
            Gx_msg = "Copiado " + StringUtil.Trim( AV13ArchivoDato) ;
            // The W fields save the source row's values, because the A fields are reused below as
            // insert parameters. They are put back after the insert.
            W246ArchivoNombre = A246ArchivoNombre;
            // Each null flag is cleared, so the insert sends every column as a value and never as
            // SQL NULL, even when the source column was null.
            n246ArchivoNombre = false ;
            W515ArchivoMetodo = A515ArchivoMetodo;
            n515ArchivoMetodo = false ;
            W250ArchivoCountry = A250ArchivoCountry;
            n250ArchivoCountry = false ;
            W514ArchivoFecha = A514ArchivoFecha;
            n514ArchivoFecha = false ;
            W247ArchivoProcesado = A247ArchivoProcesado;
            n247ArchivoProcesado = false ;
            W517ArchivoDato = A517ArchivoDato;
            n517ArchivoDato = false ;
            W792ArchivoCuerpo = A792ArchivoCuerpo;
            n792ArchivoCuerpo = false ;
            A246ArchivoNombre = AV11ArchivoNombre;
            n246ArchivoNombre = false ;
            A515ArchivoMetodo = AV10ArchivoMetodo;
            n515ArchivoMetodo = false ;
            A250ArchivoCountry = AV8ArchivoCountry;
            n250ArchivoCountry = false ;
            // Gx_date was set to today's date in initialize, so the copy is dated on the day it is
            // run.
            A514ArchivoFecha = Gx_date;
            n514ArchivoFecha = false ;
            // The copy starts with ArchivoProcesado set to 0, whatever the source row held.
            A247ArchivoProcesado = 0;
            n247ArchivoProcesado = false ;
            A517ArchivoDato = AV13ArchivoDato;
            n517ArchivoDato = false ;
            A792ArchivoCuerpo = AV14ArchivoCuerpo;
            n792ArchivoCuerpo = false ;
            /* Using cursor P003M3 */
            pr_default.execute(1, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo});
            // Receives the identity value that SCOPE_IDENTITY returns for the inserted row.
            A245ArchivosLinea = P003M3_A245ArchivosLinea[0] ;
            pr_default.close(1);
            // Marks the table as updated in the data store's smart cache.
            dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
            // The insert status is read after cursor 1 is closed. A status of 1 sets Gx_err to 1
            // and replaces the message with "Ya existe <dato>".
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = (short)(1) ;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               Gx_msg = "Ya existe " + StringUtil.Trim( A517ArchivoDato) ;
            }
            else
            {
               context.Gx_err = (short)(0) ;
               Gx_emsg = "" ;
            }
            // Restores the source row's values into the A fields.
            A246ArchivoNombre = W246ArchivoNombre;
            n246ArchivoNombre = false ;
            A515ArchivoMetodo = W515ArchivoMetodo;
            n515ArchivoMetodo = false ;
            A250ArchivoCountry = W250ArchivoCountry;
            n250ArchivoCountry = false ;
            A514ArchivoFecha = W514ArchivoFecha;
            n514ArchivoFecha = false ;
            A247ArchivoProcesado = W247ArchivoProcesado;
            n247ArchivoProcesado = false ;
            A517ArchivoDato = W517ArchivoDato;
            n517ArchivoDato = false ;
            A792ArchivoCuerpo = W792ArchivoCuerpo;
            n792ArchivoCuerpo = false ;
            // Ends the loop after its first pass, so the procedure acts on only the first matching
            // row.
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors is empty. Connections are closed only by an instance that created its own
      /// context.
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
      /// Must run before executePrivate, because pr_default and the buffers it fills are created
      /// here.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "" ;
         scmdbuf = "" ;
         // Each buffer is a one-element array that getResults overwrites on every fetch. The flag
         // arrays pair with the value arrays.
         P003M2_A792ArchivoCuerpo = new string[] {""} ;
         P003M2_n792ArchivoCuerpo = new bool[] {false} ;
         P003M2_A517ArchivoDato = new string[] {""} ;
         P003M2_n517ArchivoDato = new bool[] {false} ;
         P003M2_A515ArchivoMetodo = new string[] {""} ;
         P003M2_n515ArchivoMetodo = new bool[] {false} ;
         P003M2_A514ArchivoFecha = new DateTime[] {DateTime.MinValue} ;
         P003M2_n514ArchivoFecha = new bool[] {false} ;
         P003M2_A250ArchivoCountry = new string[] {""} ;
         P003M2_n250ArchivoCountry = new bool[] {false} ;
         P003M2_A247ArchivoProcesado = new short[1] ;
         P003M2_n247ArchivoProcesado = new bool[] {false} ;
         P003M2_A246ArchivoNombre = new string[] {""} ;
         P003M2_n246ArchivoNombre = new bool[] {false} ;
         P003M2_A245ArchivosLinea = new int[1] ;
         A792ArchivoCuerpo = "" ;
         A517ArchivoDato = "" ;
         A515ArchivoMetodo = "" ;
         A514ArchivoFecha = DateTime.MinValue ;
         A250ArchivoCountry = "" ;
         A246ArchivoNombre = "" ;
         OV8ArchivoCountry = "" ;
         // Country defaults to "CL", but executePrivate overwrites it with the row's trimmed
         // country before it is used.
         AV8ArchivoCountry = "CL" ;
         AV10ArchivoMetodo = "" ;
         AV11ArchivoNombre = "" ;
         AV13ArchivoDato = "" ;
         AV14ArchivoCuerpo = "" ;
         W246ArchivoNombre = "" ;
         W515ArchivoMetodo = "" ;
         W250ArchivoCountry = "" ;
         W514ArchivoFecha = DateTime.MinValue ;
         W517ArchivoDato = "" ;
         W792ArchivoCuerpo = "" ;
         Gx_date = DateTime.MinValue ;
         Gx_emsg = "" ;
         P003M3_A245ArchivosLinea = new int[1] ;
         // The outer array is indexed by cursor number. Within entry 0 the buffers are in the
         // order that getResults case 0 writes them, buf[0] to buf[14]. Entry 1 holds only the
         // identity buffer.
         pr_default = new DataStoreProvider(context, new pbrownecopia__default(),
            new Object[][] {
                new Object[] {
               P003M2_A792ArchivoCuerpo, P003M2_n792ArchivoCuerpo, P003M2_A517ArchivoDato, P003M2_n517ArchivoDato, P003M2_A515ArchivoMetodo, P003M2_n515ArchivoMetodo, P003M2_A514ArchivoFecha, P003M2_n514ArchivoFecha, P003M2_A250ArchivoCountry, P003M2_n250ArchivoCountry,
               P003M2_A247ArchivoProcesado, P003M2_n247ArchivoProcesado, P003M2_A246ArchivoNombre, P003M2_n246ArchivoNombre, P003M2_A245ArchivosLinea
               }
               , new Object[] {
               P003M3_A245ArchivosLinea
               }
            }
         );
         // Sets the date used as ArchivoFecha on the inserted copy.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A247ArchivoProcesado ;
      private short W247ArchivoProcesado ;
      private int AV9ArchivosLinea ;
      private int A245ArchivosLinea ;
      private int GX_INS20 ;
      private String Gx_msg ;
      private String scmdbuf ;
      private String A517ArchivoDato ;
      private String A515ArchivoMetodo ;
      private String A250ArchivoCountry ;
      private String A246ArchivoNombre ;
      private String OV8ArchivoCountry ;
      private String AV8ArchivoCountry ;
      private String AV10ArchivoMetodo ;
      private String AV11ArchivoNombre ;
      private String AV13ArchivoDato ;
      private String W246ArchivoNombre ;
      private String W515ArchivoMetodo ;
      private String W250ArchivoCountry ;
      private String W517ArchivoDato ;
      private String Gx_emsg ;
      private DateTime A514ArchivoFecha ;
      private DateTime W514ArchivoFecha ;
      private DateTime Gx_date ;
      private bool n792ArchivoCuerpo ;
      private bool n517ArchivoDato ;
      private bool n515ArchivoMetodo ;
      private bool n514ArchivoFecha ;
      private bool n250ArchivoCountry ;
      private bool n247ArchivoProcesado ;
      private bool n246ArchivoNombre ;
      private String A792ArchivoCuerpo ;
      private String AV14ArchivoCuerpo ;
      private String W792ArchivoCuerpo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P003M2_A792ArchivoCuerpo ;
      private bool[] P003M2_n792ArchivoCuerpo ;
      private String[] P003M2_A517ArchivoDato ;
      private bool[] P003M2_n517ArchivoDato ;
      private String[] P003M2_A515ArchivoMetodo ;
      private bool[] P003M2_n515ArchivoMetodo ;
      private DateTime[] P003M2_A514ArchivoFecha ;
      private bool[] P003M2_n514ArchivoFecha ;
      private String[] P003M2_A250ArchivoCountry ;
      private bool[] P003M2_n250ArchivoCountry ;
      private short[] P003M2_A247ArchivoProcesado ;
      private bool[] P003M2_n247ArchivoProcesado ;
      private String[] P003M2_A246ArchivoNombre ;
      private bool[] P003M2_n246ArchivoNombre ;
      private int[] P003M2_A245ArchivosLinea ;
      private int[] P003M3_A245ArchivosLinea ;
      private String aP1_Gx_msg ;
   }

   /// <summary>
   /// Defines the two SQL statements and maps their result columns into the procedure's buffers.
   /// </summary>
   public class pbrownecopia__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions in the returned array match the numbers passed to pr_default.execute: 0
      /// is the select and 1 is the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003M2;
          prmP003M2 = new Object[] {
          new ParDef("@AV9ArchivosLinea",GXType.Int32,6,0)
          };
          Object[] prmP003M3;
          // Every parameter is nullable. The sizes are 151 characters for the name, 3 for the
          // country and the method, 30 for the data, and a CLOB for the body.
          prmP003M3 = new Object[] {
          new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,
          new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,
          new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ArchivoMetodo",GXType.NVarChar,3,0){Nullable=true} ,
          new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,
          new ParDef("@ArchivoCuerpo",GXType.Clob,12582912,0){Nullable=true}
          };
          // P003M2 reads with NOLOCK and filters by ArchivosLinea. P003M3 leaves ArchivosLinea out
          // of its column list and selects SCOPE_IDENTITY() to return the key the database
          // generated.
          def = new CursorDef[] {
              new CursorDef("P003M2", "SELECT [ArchivoCuerpo], [ArchivoDato], [ArchivoMetodo], [ArchivoFecha], [ArchivoCountry], [ArchivoProcesado], [ArchivoNombre], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE [ArchivosLinea] = @AV9ArchivosLinea ORDER BY [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003M2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P003M3", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoDato, @ArchivoCuerpo); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP003M3,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the buffers. Each column except ArchivosLinea is followed by its
    /// wasNull flag, and string lengths follow the column sizes.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 8 go to the value slots buf[0], buf[2] and so on up to buf[14], while
             // the odd slots hold the null flags. Column 1 is read as a long varchar because it is
             // the CLOB body.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 30);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((String[]) buf[4])[0] = rslt.getString(3, 3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((String[]) buf[8])[0] = rslt.getString(5, 3);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((short[]) buf[10])[0] = rslt.getShort(6);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((String[]) buf[12])[0] = rslt.getString(7, 151);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((int[]) buf[14])[0] = rslt.getInt(8);
                return;
             // Reads the single value that the insert returns, which is the new identity.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

 }

}
