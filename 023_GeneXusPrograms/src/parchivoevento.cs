/*
 * Looks up the line number of a processed file, or appends an event row for an existing file line.
 * When the incoming ArchivosLinea is zero, cursor P003F2 finds the first ERPArchivosProcesados row
 * matching country and file name and hands its ArchivosLinea back through the ref parameter.
 * Otherwise cursor P003F3 reads the highest event line already stored for that file, and cursor
 * P003F4 inserts the next one with the current date, time, trimmed reason and user. The helper
 * class holds the SQL and parameter definitions for the three cursors and fills the single-element
 * buffer arrays that initialize registers with the provider. initialize has to run before
 * executePrivate so that those buffers, the provider and the date and time values exist.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class parchivoevento : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain is true, so cleanup also closes
      /// the connections.
      /// </summary>
      public parchivoevento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");dsUserCore = context.GetDataStore("UserCore");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public parchivoevento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");dsUserCore = context.GetDataStore("UserCore");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs the work, then copies the fields back, so a zero
      /// ArchivosLinea can come back holding the line number that was found.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref int aP1_ArchivosLinea ,
                           ref string aP2_ArchivoNombre ,
                           ref string aP3_ArchivoEventoMotivo )
      {
         this.AV13tbcountry = aP0_tbcountry;
         this.AV8ArchivosLinea = aP1_ArchivosLinea;
         this.AV12ArchivoNombre = aP2_ArchivoNombre;
         this.AV11ArchivoEventoMotivo = aP3_ArchivoEventoMotivo;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV13tbcountry;
         aP1_ArchivosLinea=this.AV8ArchivosLinea;
         aP2_ArchivoNombre=this.AV12ArchivoNombre;
         aP3_ArchivoEventoMotivo=this.AV11ArchivoEventoMotivo;
      }

      /// <summary>
      /// Passes the instance field aP3_ArchivoEventoMotivo as the reason and returns the reason
      /// value that remains after execute.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry,
                                ref int aP1_ArchivosLinea,
                                ref string aP2_ArchivoNombre )
      {
         execute(ref aP0_tbcountry, ref aP1_ArchivosLinea, ref aP2_ArchivoNombre, ref aP3_ArchivoEventoMotivo);
         return AV11ArchivoEventoMotivo ;
      }

      /// <summary>
      /// The work runs on a separate instance through Submit, and the values copied back come from
      /// this instance's fields, so the ref arguments return the values that were passed in.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref int aP1_ArchivosLinea ,
                                 ref string aP2_ArchivoNombre ,
                                 ref string aP3_ArchivoEventoMotivo )
      {
         this.AV13tbcountry = aP0_tbcountry;
         this.AV8ArchivosLinea = aP1_ArchivosLinea;
         this.AV12ArchivoNombre = aP2_ArchivoNombre;
         this.AV11ArchivoEventoMotivo = aP3_ArchivoEventoMotivo;
         parchivoevento objparchivoevento;
         objparchivoevento = new parchivoevento();
         objparchivoevento.AV13tbcountry = aP0_tbcountry;
         objparchivoevento.AV8ArchivosLinea = aP1_ArchivosLinea;
         objparchivoevento.AV12ArchivoNombre = aP2_ArchivoNombre;
         objparchivoevento.AV11ArchivoEventoMotivo = aP3_ArchivoEventoMotivo;
         // Gives the new instance's context the submit configuration of the calling context before
         // that instance is initialized.
         objparchivoevento.context.SetSubmitInitialConfig(context);
         objparchivoevento.initialize();
         Submit( executePrivateCatch,objparchivoevento);
         aP0_tbcountry=this.AV13tbcountry;
         aP1_ArchivosLinea=this.AV8ArchivosLinea;
         aP2_ArchivoNombre=this.AV12ArchivoNombre;
         aP3_ArchivoEventoMotivo=this.AV11ArchivoEventoMotivo;
      }

      /// <summary>
      /// Logs the exception under "Design" and rethrows it, so the failure still reaches the caller
      /// of the submitted work.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((parchivoevento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P003F2 */
         if (0 == AV8ArchivosLinea)
         {
            // Cursor 0 filters on country (3 characters) and file name (151 characters) and
            // returns at most one row.
            pr_default.execute(0, new Object[] {AV13tbcountry, AV12ArchivoNombre});
            // Status 101 means no row was read; the break makes this loop body run once at most.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A250ArchivoCountry = P003F2_A250ArchivoCountry[0];
               n250ArchivoCountry = P003F2_n250ArchivoCountry[0];
               A246ArchivoNombre = P003F2_A246ArchivoNombre[0];
               n246ArchivoNombre = P003F2_n246ArchivoNombre[0];
               A245ArchivosLinea = P003F2_A245ArchivosLinea[0];
               // OV8ArchivosLinea keeps the value held before the lookup, which is zero on this
               // branch.
               OV8ArchivosLinea = AV8ArchivosLinea;
               // If no row matched, AV8ArchivosLinea stays 0 and that is what the caller gets
               // back.
               AV8ArchivosLinea = A245ArchivosLinea;
               break;
            }
            pr_default.close(0);
         }
         else
         {
            AV9ArchivoEventoLinea = 1;
            // Cursor 1 sorts by event line descending, so its single row carries the highest
            // existing event line.
            pr_default.execute(1, new Object[] {AV8ArchivosLinea});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A245ArchivosLinea = P003F3_A245ArchivosLinea[0];
               A813ArchivoEventoLinea = P003F3_A813ArchivoEventoLinea[0];
               // For example, a highest line of 4 gives 5; in an unchecked context, 32767 would
               // wrap to -32768 through the short cast.
               AV9ArchivoEventoLinea = (short)(A813ArchivoEventoLinea+1);
               break;
            }
            pr_default.close(1);
            /*
               INSERT RECORD ON TABLE ERPArchivosProcesadosEvento

            */
            A245ArchivosLinea = AV8ArchivosLinea;
            // Setting every n-flag to false makes the insert write real values rather than NULLs
            // for the four nullable columns.
            A813ArchivoEventoLinea = AV9ArchivoEventoLinea;
            // Date and time come from initialize, so they record when the procedure was
            // initialized, not the moment of the insert.
            A814ArchivoEventoFecha = Gx_date;
            n814ArchivoEventoFecha = false;
            A815ArchivoEventoHora = Gx_time;
            n815ArchivoEventoHora = false;
            A816ArchivoEventoMotivo = StringUtil.Trim( AV11ArchivoEventoMotivo);
            n816ArchivoEventoMotivo = false;
            // AV10usuario is only ever set to an empty string in initialize, so this column
            // receives an empty string.
            A817ArchivoEventoUsuario = StringUtil.Trim( AV10usuario);
            n817ArchivoEventoUsuario = false;
            /* Using cursor P003F4 */
            pr_default.execute(2, new Object[] {A245ArchivosLinea, A813ArchivoEventoLinea, n814ArchivoEventoFecha, A814ArchivoEventoFecha, n815ArchivoEventoHora, A815ArchivoEventoHora, n816ArchivoEventoMotivo, A816ArchivoEventoMotivo, n817ArchivoEventoUsuario, A817ArchivoEventoUsuario});
            pr_default.close(2);
            // Marks ERPArchivosProcesadosEvento as updated in the default data store's smart
            // cache.
            dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesadosEvento");
            // The insert cursor's status is read after it is closed; a status of 1 sets Gx_err to
            // 1 and loads the GXM_noupdate message, and any other status clears both.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Both branches end in cleanup, which finishes through ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body, so the cursor closes inside executePrivate are the
         // only ones that happen.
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
      /// Each buffer is a one-element array because every read takes a single row; the provider
      /// receives the groups in cursor order 0, 1, 2, and getResults fills them by the same
      /// positions.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P003F2_A250ArchivoCountry = new string[] {""} ;
         P003F2_n250ArchivoCountry = new bool[] {false} ;
         P003F2_A246ArchivoNombre = new string[] {""} ;
         P003F2_n246ArchivoNombre = new bool[] {false} ;
         P003F2_A245ArchivosLinea = new int[1] ;
         A250ArchivoCountry = "";
         A246ArchivoNombre = "";
         P003F3_A245ArchivosLinea = new int[1] ;
         P003F3_A813ArchivoEventoLinea = new short[1] ;
         A814ArchivoEventoFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A815ArchivoEventoHora = "";
         Gx_time = "";
         A816ArchivoEventoMotivo = "";
         A817ArchivoEventoUsuario = "";
         AV10usuario = "";
         Gx_emsg = "";
         // The third group is empty because the insert cursor returns no columns.
         pr_default = new DataStoreProvider(context, new parchivoevento__default(),
            new Object[][] {
                new Object[] {
               P003F2_A250ArchivoCountry, P003F2_n250ArchivoCountry, P003F2_A246ArchivoNombre, P003F2_n246ArchivoNombre, P003F2_A245ArchivosLinea
               }
               , new Object[] {
               P003F3_A245ArchivosLinea, P003F3_A813ArchivoEventoLinea
               }
               , new Object[] {
               }
            }
         );
         // Time and date are each assigned twice with the same calls, and the later pair is the
         // one used.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV9ArchivoEventoLinea ;
      private short A813ArchivoEventoLinea ;
      private int AV8ArchivosLinea ;
      private int A245ArchivosLinea ;
      /// <summary>
      /// Only ever assigned in executePrivate; nothing in this class reads it.
      /// </summary>
      private int OV8ArchivosLinea ;
      private int GX_INS84 ;
      private String AV13tbcountry ;
      private String AV12ArchivoNombre ;
      private String AV11ArchivoEventoMotivo ;
      private String scmdbuf ;
      private String A250ArchivoCountry ;
      private String A246ArchivoNombre ;
      private String A815ArchivoEventoHora ;
      private String Gx_time ;
      private String A816ArchivoEventoMotivo ;
      private String A817ArchivoEventoUsuario ;
      private String AV10usuario ;
      private String Gx_emsg ;
      private DateTime A814ArchivoEventoFecha ;
      private DateTime Gx_date ;
      private bool n250ArchivoCountry ;
      private bool n246ArchivoNombre ;
      private bool n814ArchivoEventoFecha ;
      private bool n815ArchivoEventoHora ;
      private bool n816ArchivoEventoMotivo ;
      private bool n817ArchivoEventoUsuario ;
      private IGxDataStore dsFinanzas;
      private IGxDataStore dsUserCore;
      private IGxDataStore dsDefault;
      private String aP0_tbcountry ;
      private int aP1_ArchivosLinea ;
      private String aP2_ArchivoNombre ;
      private String aP3_ArchivoEventoMotivo ;
      private IDataStoreProvider pr_default ;
      private String[] P003F2_A250ArchivoCountry ;
      private bool[] P003F2_n250ArchivoCountry ;
      private String[] P003F2_A246ArchivoNombre ;
      private bool[] P003F2_n246ArchivoNombre ;
      private int[] P003F2_A245ArchivosLinea ;
      private int[] P003F3_A245ArchivosLinea ;
      private short[] P003F3_A813ArchivoEventoLinea ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the result mapping that pr_default uses for this
   /// procedure.
   /// </summary>
   public class parchivoevento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor indexes 0 and 1 are read cursors and 2 is the insert; executePrivate's execute and
      /// close calls depend on this order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built by the first getCursors call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003F2;
          // The parameter widths follow the column sizes that getResults reads: 3 for country and
          // 151 for file name.
          prmP003F2 = new Object[] {
          new ParDef("@AV13tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV12ArchivoNombre",GXType.NChar,151,0)
          };
          Object[] prmP003F3;
          prmP003F3 = new Object[] {
          new ParDef("@AV8ArchivosLinea",GXType.Int32,6,0)
          };
          Object[] prmP003F4;
          // The four event columns are marked Nullable, which pairs with the n-flags passed before
          // each value in executePrivate.
          prmP003F4 = new Object[] {
          new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,
          new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0) ,
          new ParDef("@ArchivoEventoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ArchivoEventoHora",GXType.NChar,8,0){Nullable=true} ,
          new ParDef("@ArchivoEventoMotivo",GXType.NChar,240,0){Nullable=true} ,
          new ParDef("@ArchivoEventoUsuario",GXType.NChar,30,0){Nullable=true}
          };
          // Both selects use WITH (NOLOCK), so they can see rows that are not yet committed when
          // the next event line is computed.
          def = new CursorDef[] {
              new CursorDef("P003F2", "SELECT TOP 1 [ArchivoCountry], [ArchivoNombre], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE [ArchivoCountry] = @AV13tbcountry and [ArchivoNombre] = @AV12ArchivoNombre ORDER BY [ArchivoCountry], [ArchivoNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P003F3", "SELECT TOP 1 [ArchivosLinea], [ArchivoEventoLinea] FROM [ERPArchivosProcesadosEvento] WITH (NOLOCK) WHERE [ArchivosLinea] = @AV8ArchivosLinea ORDER BY [ArchivosLinea] DESC, [ArchivoEventoLinea] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003F3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P003F4", "INSERT INTO [ERPArchivosProcesadosEvento]([ArchivosLinea], [ArchivoEventoLinea], [ArchivoEventoFecha], [ArchivoEventoHora], [ArchivoEventoMotivo], [ArchivoEventoUsuario]) VALUES(@ArchivosLinea, @ArchivoEventoLinea, @ArchivoEventoFecha, @ArchivoEventoHora, @ArchivoEventoMotivo, @ArchivoEventoUsuario)", GxErrorMask.GX_NOMASK,prmP003F4)
          };
       }
    }

    /// <summary>
    /// Result columns are numbered from 1, and buf positions follow the array order given for each
    /// cursor in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read at 3 characters and column 2 at 151, and each has a wasNull flag;
             // the int line number has none.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 151);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3);
                break;
             // Only the first row's file line and event line are kept, which is the highest event
             // line because of the descending sort.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                break;
       }
    }

 }

}
