/*
               File: cargaarchivossinprocesarweb
        Description: Carga Archivos Sin Procesar
       Program type: Callable routine
          Main DBMS: SQL Server
*/
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.Programs {
   /// <summary>
   /// Keeps the ERPArchivosProcesados table up to date for one file, identified by its country code
   /// and file name. When tipo is 0, it resets an existing row to unprocessed with an empty
   /// ArchivoDato, or inserts a new row dated today if none exists. Any other tipo writes
   /// ArchivoDato and sets ArchivoProcesado to 1, but only on rows still at 0. Its SQL is defined
   /// in cargaarchivossinprocesarweb__default as cursors 0 to 3.
   /// </summary>
   public class cargaarchivossinprocesarweb : GXProcedure
   {
      /// <summary>
      /// Constructor used when another program calls this one. It reuses the caller's context, so
      /// IsMain is false and cleanup leaves the caller's connections open.
      /// </summary>
      public cargaarchivossinprocesarweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores itself, so
      /// IsMain is true and cleanup closes the connections it opened.
      /// </summary>
      public cargaarchivossinprocesarweb( )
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
      /// Synchronous entry. It copies the by-ref arguments into fields, runs the logic and copies
      /// the fields back. executePrivate reassigns none of these five fields, so the caller gets
      /// back the values it passed in.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_ArchivoNombre ,
                           ref string aP2_ArchivoDato ,
                           ref string aP3_ArchivoCuerpo ,
                           ref short aP4_tipo )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8ArchivoNombre = aP1_ArchivoNombre;
         this.AV13ArchivoDato = aP2_ArchivoDato;
         this.AV14ArchivoCuerpo = aP3_ArchivoCuerpo;
         this.AV9tipo = aP4_tipo;
         // initialize must run before executePrivate because it builds pr_default and sets
         // Gx_date. Without it, the cursor calls would have no provider.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV10tbcountry;
         aP1_ArchivoNombre=this.AV8ArchivoNombre;
         aP2_ArchivoDato=this.AV13ArchivoDato;
         aP3_ArchivoCuerpo=this.AV14ArchivoCuerpo;
         aP4_tipo=this.AV9tipo;
      }

      /// <summary>
      /// Runs execute with the private field aP4_tipo as the tipo argument, then returns the tipo
      /// value left in AV9tipo.
      /// </summary>
      public short executeUdp( ref string aP0_tbcountry ,
                               ref string aP1_ArchivoNombre ,
                               ref string aP2_ArchivoDato ,
                               ref string aP3_ArchivoCuerpo )
      {
         execute(ref aP0_tbcountry, ref aP1_ArchivoNombre, ref aP2_ArchivoDato, ref aP3_ArchivoCuerpo, ref aP4_tipo);
         return AV9tipo ;
      }

      /// <summary>
      /// Asynchronous entry. It builds a separate standalone instance, copies the arguments into
      /// it, prepares its context from this one and hands it to Submit. The by-ref arguments are
      /// then written back from this instance's fields, not from the submitted one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_ArchivoNombre ,
                                 ref string aP2_ArchivoDato ,
                                 ref string aP3_ArchivoCuerpo ,
                                 ref short aP4_tipo )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8ArchivoNombre = aP1_ArchivoNombre;
         this.AV13ArchivoDato = aP2_ArchivoDato;
         this.AV14ArchivoCuerpo = aP3_ArchivoCuerpo;
         this.AV9tipo = aP4_tipo;
         cargaarchivossinprocesarweb objcargaarchivossinprocesarweb;
         objcargaarchivossinprocesarweb = new cargaarchivossinprocesarweb();
         objcargaarchivossinprocesarweb.AV10tbcountry = aP0_tbcountry;
         objcargaarchivossinprocesarweb.AV8ArchivoNombre = aP1_ArchivoNombre;
         objcargaarchivossinprocesarweb.AV13ArchivoDato = aP2_ArchivoDato;
         objcargaarchivossinprocesarweb.AV14ArchivoCuerpo = aP3_ArchivoCuerpo;
         objcargaarchivossinprocesarweb.AV9tipo = aP4_tipo;
         // Passes the calling context to the new instance's context before initialize builds that
         // instance's cursors.
         objcargaarchivossinprocesarweb.context.SetSubmitInitialConfig(context);
         objcargaarchivossinprocesarweb.initialize();
         Submit( executePrivateCatch,objcargaarchivossinprocesarweb);
         aP0_tbcountry=this.AV10tbcountry;
         aP1_ArchivoNombre=this.AV8ArchivoNombre;
         aP2_ArchivoDato=this.AV13ArchivoDato;
         aP3_ArchivoCuerpo=this.AV14ArchivoCuerpo;
         aP4_tipo=this.AV9tipo;
      }

      /// <summary>
      /// Callback that Submit runs. It executes the submitted instance, writes any exception to the
      /// event log under "Design" and rethrows it, so the failure is not swallowed.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((cargaarchivossinprocesarweb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A tipo of 0 registers or resets the file. Any other value records its result in the
         // else branch.
         if ( AV9tipo == 0 )
         {
            // The method code is the first three characters of ArchivoDato, because GeneXus
            // Substring is 1-based. This matches the NChar(3) ArchivoMetodo column; for example,
            // "ABC123" gives "ABC".
            AV12ArchivoMetodo = StringUtil.Substring( AV13ArchivoDato, 1, 3);
            // existe stays 0 unless the lookup below finds a row, and that decides whether a new
            // row is inserted afterwards.
            AV11existe = 0;
            /* Using cursor P00132 */
            pr_default.execute(0, new Object[] {AV10tbcountry, AV8ArchivoNombre});
            // Status 101 means no more rows, so the body runs only if cursor 0 matched. The
            // unconditional break at the end means at most one row per country and name is reset.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A250ArchivoCountry = P00132_A250ArchivoCountry[0];
               n250ArchivoCountry = P00132_n250ArchivoCountry[0];
               A246ArchivoNombre = P00132_A246ArchivoNombre[0];
               n246ArchivoNombre = P00132_n246ArchivoNombre[0];
               A247ArchivoProcesado = P00132_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P00132_n247ArchivoProcesado[0];
               A517ArchivoDato = P00132_A517ArchivoDato[0];
               n517ArchivoDato = P00132_n517ArchivoDato[0];
               A245ArchivosLinea = P00132_A245ArchivosLinea[0];
               // A row was found. It is flagged as existing and reset to ArchivoProcesado 0 with
               // an empty ArchivoDato, and cursor 1 updates it by its ArchivosLinea key. Cursor 0
               // read it WITH (UPDLOCK), so the row stays locked for the update within the current
               // transaction.
               AV11existe = 1;
               A247ArchivoProcesado = 0;
               n247ArchivoProcesado = false;
               A517ArchivoDato = "";
               n517ArchivoDato = false;
               /* Using cursor P00133 */
               pr_default.execute(1, new Object[] {n247ArchivoProcesado, A247ArchivoProcesado, n517ArchivoDato, A517ArchivoDato, A245ArchivosLinea});
               pr_default.close(1);
               // Marks ERPArchivosProcesados as changed in the smart cache so cached reads of the
               // table are refreshed. Each of the three write paths does this after its statement.
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the lookup cursor whether or not a row was found.
            pr_default.close(0);
            // No row matched this country and name, so a new one is inserted as unprocessed. It
            // carries today's date, the three-character method and the file body. Every column
            // flag is set to false, so all values are stored.
            if ( AV11existe == 0 )
            {
               A246ArchivoNombre = AV8ArchivoNombre;
               n246ArchivoNombre = false;
               A247ArchivoProcesado = 0;
               n247ArchivoProcesado = false;
               A250ArchivoCountry = AV10tbcountry;
               n250ArchivoCountry = false;
               // Gx_date holds today's date, set in initialize from the context.
               A514ArchivoFecha = Gx_date;
               n514ArchivoFecha = false;
               A515ArchivoMetodo = AV12ArchivoMetodo;
               n515ArchivoMetodo = false;
               A792ArchivoCuerpo = AV14ArchivoCuerpo;
               n792ArchivoCuerpo = false;
               /* Using cursor P00134 */
               pr_default.execute(2, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n792ArchivoCuerpo, A792ArchivoCuerpo});
               // The INSERT ends with SELECT SCOPE_IDENTITY(), so cursor 2 returns the identity
               // generated for the new row in ArchivosLinea. ArchivoDato is written as an empty
               // literal in the SQL itself, not passed as a parameter.
               A245ArchivosLinea = P00134_A245ArchivosLinea[0];
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
               // A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message.
               // Any other status clears the error state.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else
         {
            // Clearing the flag makes ArchivoDato be written as a value. Cursor 3 changes only
            // rows still at ArchivoProcesado 0, so a second call for the same file leaves the
            // first stored result in place.
            n517ArchivoDato = false;
            n247ArchivoProcesado = false;
            /* Using cursor P00135 */
            pr_default.execute(3, new Object[] {n517ArchivoDato, AV13ArchivoDato, AV10tbcountry, AV8ArchivoNombre});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
         }
         // Both branches end here, so the cleanup steps run after every call.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, because an instance built with a
         // caller's context shares them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty because executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and builds pr_default. Each inner array lists the output buffers
      /// for one cursor, in cursor order: cursor 0 gets the nine P00132 arrays, cursor 2 gets
      /// P00134_A245ArchivosLinea, and the two update cursors get none.
      /// </summary>
      public override void initialize( )
      {
         AV12ArchivoMetodo = "";
         scmdbuf = "";
         P00132_A250ArchivoCountry = new string[] {""} ;
         P00132_n250ArchivoCountry = new bool[] {false} ;
         P00132_A246ArchivoNombre = new string[] {""} ;
         P00132_n246ArchivoNombre = new bool[] {false} ;
         P00132_A247ArchivoProcesado = new short[1] ;
         P00132_n247ArchivoProcesado = new bool[] {false} ;
         P00132_A517ArchivoDato = new string[] {""} ;
         P00132_n517ArchivoDato = new bool[] {false} ;
         P00132_A245ArchivosLinea = new int[1] ;
         A250ArchivoCountry = "";
         A246ArchivoNombre = "";
         A517ArchivoDato = "";
         A514ArchivoFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A515ArchivoMetodo = "";
         A792ArchivoCuerpo = "";
         P00134_A245ArchivosLinea = new int[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new cargaarchivossinprocesarweb__default(),
            new Object[][] {
                new Object[] {
               P00132_A250ArchivoCountry, P00132_n250ArchivoCountry, P00132_A246ArchivoNombre, P00132_n246ArchivoNombre, P00132_A247ArchivoProcesado, P00132_n247ArchivoProcesado, P00132_A517ArchivoDato, P00132_n517ArchivoDato, P00132_A245ArchivosLinea
               }
               , new Object[] {
               }
               , new Object[] {
               P00134_A245ArchivosLinea
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// A value of 0 selects the register-or-reset path; any other value selects the path that
      /// records the result.
      /// </summary>
      private short AV9tipo ;
      /// <summary>
      /// Set to 1 only when cursor 0 found an existing row.
      /// </summary>
      private short AV11existe ;
      private short A247ArchivoProcesado ;
      /// <summary>
      /// The identity key of the row: read by cursor 0, used by cursor 1 and returned by cursor 2.
      /// </summary>
      private int A245ArchivosLinea ;
      private int GX_INS20 ;
      private string AV10tbcountry ;
      private string AV8ArchivoNombre ;
      private string AV13ArchivoDato ;
      private string AV12ArchivoMetodo ;
      private string scmdbuf ;
      private string A250ArchivoCountry ;
      private string A246ArchivoNombre ;
      private string A517ArchivoDato ;
      private string A515ArchivoMetodo ;
      private string Gx_emsg ;
      private DateTime A514ArchivoFecha ;
      private DateTime Gx_date ;
      private bool n250ArchivoCountry ;
      private bool n246ArchivoNombre ;
      private bool n247ArchivoProcesado ;
      private bool n517ArchivoDato ;
      private bool n514ArchivoFecha ;
      private bool n515ArchivoMetodo ;
      private bool n792ArchivoCuerpo ;
      private string AV14ArchivoCuerpo ;
      private string A792ArchivoCuerpo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_ArchivoNombre ;
      private string aP2_ArchivoDato ;
      private string aP3_ArchivoCuerpo ;
      private short aP4_tipo ;
      private IDataStoreProvider pr_default ;
      private string[] P00132_A250ArchivoCountry ;
      private bool[] P00132_n250ArchivoCountry ;
      private string[] P00132_A246ArchivoNombre ;
      private bool[] P00132_n246ArchivoNombre ;
      private short[] P00132_A247ArchivoProcesado ;
      private bool[] P00132_n247ArchivoProcesado ;
      private string[] P00132_A517ArchivoDato ;
      private bool[] P00132_n517ArchivoDato ;
      private int[] P00132_A245ArchivosLinea ;
      private int[] P00134_A245ArchivosLinea ;
   }

   /// <summary>
   /// Supplies the SQL and result mapping for pr_default. The order of getCursors must match
   /// indexes 0 to 3 in executePrivate and the cases in getResults.
   /// </summary>
   public class cargaarchivossinprocesarweb__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is static, so the definitions are built on the first call and then shared by all
         // instances.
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
          Object[] prmP00132;
          // Parameter sizes follow the column widths: three characters for the country and 151 for
          // the file name.
          prmP00132 = new Object[] {
          new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV8ArchivoNombre",GXType.NChar,151,0)
          };
          Object[] prmP00133;
          prmP00133 = new Object[] {
          new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ArchivoDato",GXType.NChar,30,0){Nullable=true} ,
          new ParDef("@ArchivosLinea",GXType.Int32,6,0)
          };
          Object[] prmP00134;
          prmP00134 = new Object[] {
          new ParDef("@ArchivoNombre",GXType.NChar,151,0){Nullable=true} ,
          new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ArchivoCountry",GXType.NChar,3,0){Nullable=true} ,
          new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ArchivoMetodo",GXType.NChar,3,0){Nullable=true} ,
          new ParDef("@ArchivoCuerpo",GXType.Clob,12582912,0){Nullable=true}
          };
          // The country and name parameters are not nullable here, unlike cursor 2's insert
          // parameters, so they always bind as values.
          Object[] prmP00135;
          prmP00135 = new Object[] {
          new ParDef("@ArchivoDato",GXType.NChar,30,0){Nullable=true} ,
          new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV8ArchivoNombre",GXType.NChar,151,0)
          };
          // P00132 is the locked lookup and P00133 resets by key. P00134 inserts and returns the
          // new identity, and P00135 marks unprocessed rows as processed with their result.
          def= new CursorDef[] {
              new CursorDef("P00132", "SELECT [ArchivoCountry], [ArchivoNombre], [ArchivoProcesado], [ArchivoDato], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (UPDLOCK) WHERE [ArchivoCountry] = @AV10tbcountry and [ArchivoNombre] = @AV8ArchivoNombre ORDER BY [ArchivoCountry], [ArchivoNombre] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00132,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00133", "UPDATE [ERPArchivosProcesados] SET [ArchivoProcesado]=@ArchivoProcesado, [ArchivoDato]=@ArchivoDato  WHERE [ArchivosLinea] = @ArchivosLinea", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00133)
             ,new CursorDef("P00134", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoCuerpo], [ArchivoDato]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoCuerpo, ''); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP00134,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00135", "UPDATE [ERPArchivosProcesados] SET [ArchivoDato]=@ArchivoDato, [ArchivoProcesado]=1  WHERE ([ArchivoCountry] = @AV10tbcountry and [ArchivoNombre] = @AV8ArchivoNombre) AND ([ArchivoProcesado] = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00135)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Column positions follow
    /// each SELECT list, and the string lengths match the NChar widths.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads country, name, processed flag and data, each with its null flag, then the
             // ArchivosLinea key. These are five columns filling nine buffers.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 151);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 30);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((int[]) buf[8])[0] = rslt.getInt(5);
                return;
             // Cursors 1 and 3 are updates, so they return no columns.
             case 1 :
                return;
             // Reads the single SCOPE_IDENTITY value produced by the insert.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 3 :
                return;
       }
    }

    /// <summary>
    /// Shared by every instance of the helper and built once by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
 }

}
