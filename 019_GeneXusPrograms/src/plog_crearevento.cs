/*
 * Inserts one row into Log_PrivotroSch_Eve from the ten values passed to execute, adding the date
 * and time at which the run started. execute copies the ref parameters into the AV fields.
 * initialize resets the column fields, builds pr_default over the cursor of
 * plog_crearevento__default and captures Gx_date and Gx_time. executePrivate copies the AV fields
 * into the A column fields, runs the insert and closes the run. The outcome is left only in
 * context.Gx_err (0 or 1) and Gx_emsg, while the parameters come back as they went in.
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
   /// <summary>
   /// Writes one event of a vehicle (Log_PrivotroSch_Eve): the state and its date, the scheduling
   /// type, the status and where the vehicle is, stamped with the date and time of the run. An
   /// event that already exists for the vehicle, date and state is not written again.
   /// </summary>
   public class plog_crearevento : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores, and IsMain set to true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public plog_crearevento( )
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
      /// Use from another program: the caller's context and its connections are shared, so IsMain
      /// is false and cleanup leaves them open.
      /// </summary>
      public plog_crearevento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters are ref only in form: executePrivate never writes the AV fields, so the
      /// copies back below return the caller's own values. initialize must run before
      /// executePrivate, because it creates pr_default and takes the date and time that the insert
      /// writes.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Sch_Vin ,
                           ref DateTime aP2_Sch_EveEstadoFecha ,
                           ref string aP3_Sch_EveEstadoNombre ,
                           ref string aP4_Sch_EveAgendamiento ,
                           ref short aP5_Sch_EveStatus ,
                           ref string aP6_Sch_EveZona ,
                           ref string aP7_Sch_EveCalle ,
                           ref string aP8_Sch_EvePosicion ,
                           ref string aP9_Sch_EveEstadoGP )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9Sch_Vin = aP1_Sch_Vin;
         this.AV10Sch_EveEstadoFecha = aP2_Sch_EveEstadoFecha;
         this.AV11Sch_EveEstadoNombre = aP3_Sch_EveEstadoNombre;
         this.AV12Sch_EveAgendamiento = aP4_Sch_EveAgendamiento;
         this.AV13Sch_EveStatus = aP5_Sch_EveStatus;
         this.AV14Sch_EveZona = aP6_Sch_EveZona;
         this.AV15Sch_EveCalle = aP7_Sch_EveCalle;
         this.AV16Sch_EvePosicion = aP8_Sch_EvePosicion;
         this.AV17Sch_EveEstadoGP = aP9_Sch_EveEstadoGP;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Sch_Vin=this.AV9Sch_Vin;
         aP2_Sch_EveEstadoFecha=this.AV10Sch_EveEstadoFecha;
         aP3_Sch_EveEstadoNombre=this.AV11Sch_EveEstadoNombre;
         aP4_Sch_EveAgendamiento=this.AV12Sch_EveAgendamiento;
         aP5_Sch_EveStatus=this.AV13Sch_EveStatus;
         aP6_Sch_EveZona=this.AV14Sch_EveZona;
         aP7_Sch_EveCalle=this.AV15Sch_EveCalle;
         aP8_Sch_EvePosicion=this.AV16Sch_EvePosicion;
         aP9_Sch_EveEstadoGP=this.AV17Sch_EveEstadoGP;
      }

      /// <summary>
      /// Fills the column fields, runs the insert and records its outcome; it always finishes with
      /// cleanup, so the instance is done after one call.
      /// </summary>
      void executePrivate( )
      {
         /*
            INSERT RECORD ON TABLE Log_PrivotroSch_Eve

         */
         A179tbCountry = AV8tbCountry;
         A588Sch_Vin = AV9Sch_Vin;
         A692Sch_EveEstadoFecha = AV10Sch_EveEstadoFecha;
         A693Sch_EveEstadoNombre = AV11Sch_EveEstadoNombre;
         A691Sch_EveAgendamiento = AV12Sch_EveAgendamiento;
         // Each nullable column has an n flag; setting it to false sends the value, even an empty
         // string, instead of NULL. The four columns without flags are declared without Nullable
         // in the cursor.
         n691Sch_EveAgendamiento = false;
         A726Sch_EveStatus = AV13Sch_EveStatus;
         n726Sch_EveStatus = false;
         // The event date and time are those of the run, taken in initialize, not the state date
         // passed in; a state dated the day before and logged today stores both dates.
         A694Sch_EveFecha = Gx_date;
         n694Sch_EveFecha = false;
         A695Sch_EveHora = Gx_time;
         n695Sch_EveHora = false;
         A793Sch_EveZona = AV14Sch_EveZona;
         n793Sch_EveZona = false;
         A794Sch_EveCalle = AV15Sch_EveCalle;
         n794Sch_EveCalle = false;
         A795Sch_EvePosicion = AV16Sch_EvePosicion;
         n795Sch_EvePosicion = false;
         A796Sch_EveEstadoGP = AV17Sch_EveEstadoGP;
         n796Sch_EveEstadoGP = false;
         /* Using cursor P00EV2 */
         pr_default.execute(0, new Object[] {A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre, n691Sch_EveAgendamiento, A691Sch_EveAgendamiento, n726Sch_EveStatus, A726Sch_EveStatus, n694Sch_EveFecha, A694Sch_EveFecha, n695Sch_EveHora, A695Sch_EveHora, n793Sch_EveZona, A793Sch_EveZona, n794Sch_EveCalle, A794Sch_EveCalle, n795Sch_EvePosicion, A795Sch_EvePosicion, n796Sch_EveEstadoGP, A796Sch_EveEstadoGP});
         pr_default.close(0);
         // The table is marked as changed in the smart cache before the status is read, so this
         // happens whether or not the insert succeeded.
         dsDefault.SmartCacheProvider.SetUpdated("Log_PrivotroSch_Eve");
         // Only status 1 is treated as a failure, giving Gx_err 1 and the GXM_noupdate message;
         // any other status counts as success and clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      /// <summary>
      /// Ends the run: connections are closed only for a standalone instance, and ExitApp is called
      /// in either case.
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

      /// <summary>
      /// Nothing to close here: the one cursor is closed in executePrivate right after it runs.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called by execute before each run; besides resetting the fields it builds the data
      /// provider and captures the current time and date.
      /// </summary>
      public override void initialize( )
      {
         A179tbCountry = "";
         A588Sch_Vin = "";
         A692Sch_EveEstadoFecha = DateTime.MinValue;
         A693Sch_EveEstadoNombre = "";
         A691Sch_EveAgendamiento = "";
         A694Sch_EveFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A695Sch_EveHora = "";
         Gx_time = "";
         A793Sch_EveZona = "";
         A794Sch_EveCalle = "";
         A795Sch_EvePosicion = "";
         A796Sch_EveEstadoGP = "";
         Gx_emsg = "";
         // Binds the context to the cursor definitions of plog_crearevento__default; cursor 0 is
         // the insert P00EV2.
         pr_default = new DataStoreProvider(context, new plog_crearevento__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // The time is kept as a string, matching the NChar 8 parameter Sch_EveHora, and the date
         // is today's date as the context gives it.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the values passed to execute; A fields hold the column values sent to the
      /// insert.
      /// </summary>
      private short AV13Sch_EveStatus ;
      private short A726Sch_EveStatus ;
      private string AV8tbCountry ;
      private string AV9Sch_Vin ;
      private string AV11Sch_EveEstadoNombre ;
      private string AV12Sch_EveAgendamiento ;
      private string AV14Sch_EveZona ;
      private string AV15Sch_EveCalle ;
      private string AV16Sch_EvePosicion ;
      private string AV17Sch_EveEstadoGP ;
      private string A179tbCountry ;
      private string A588Sch_Vin ;
      private string A693Sch_EveEstadoNombre ;
      private string A691Sch_EveAgendamiento ;
      private string A695Sch_EveHora ;
      private string Gx_time ;
      private string A793Sch_EveZona ;
      private string A794Sch_EveCalle ;
      private string A795Sch_EvePosicion ;
      private string A796Sch_EveEstadoGP ;
      private string Gx_emsg ;
      private DateTime AV10Sch_EveEstadoFecha ;
      private DateTime A692Sch_EveEstadoFecha ;
      private DateTime A694Sch_EveFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// A true n flag would send its column as NULL; executePrivate sets all eight to false.
      /// </summary>
      private bool n691Sch_EveAgendamiento ;
      private bool n726Sch_EveStatus ;
      private bool n694Sch_EveFecha ;
      private bool n695Sch_EveHora ;
      private bool n793Sch_EveZona ;
      private bool n794Sch_EveCalle ;
      private bool n795Sch_EvePosicion ;
      private bool n796Sch_EveEstadoGP ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the insert cursor; created anew by each call to initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Declares the single insert cursor used by plog_crearevento.
   /// </summary>
   public class plog_crearevento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one update cursor built from def[0]; it runs the statement and reads no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once, on the first getCursors call, and shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00EV2;
          // The sizes bound the values: tbCountry is NChar 3 and Sch_Vin NChar 17, and the eight
          // Nullable parameters are the ones sent with an n flag.
          prmP00EV2 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@Sch_Vin",GXType.NChar,17,0) ,
          new ParDef("@Sch_EveEstadoFecha",GXType.Date,8,0) ,
          new ParDef("@Sch_EveEstadoNombre",GXType.NChar,50,0) ,
          new ParDef("@Sch_EveAgendamiento",GXType.NChar,30,0){Nullable=true} ,
          new ParDef("@Sch_EveStatus",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@Sch_EveFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@Sch_EveHora",GXType.NChar,8,0){Nullable=true} ,
          new ParDef("@Sch_EveZona",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@Sch_EveCalle",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@Sch_EvePosicion",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@Sch_EveEstadoGP",GXType.NVarChar,40,0){Nullable=true}
          };
          def = new CursorDef[] {
              new CursorDef("P00EV2", "INSERT INTO [Log_PrivotroSch_Eve]([tbCountry], [Sch_Vin], [Sch_EveEstadoFecha], [Sch_EveEstadoNombre], [Sch_EveAgendamiento], [Sch_EveStatus], [Sch_EveFecha], [Sch_EveHora], [Sch_EveZona], [Sch_EveCalle], [Sch_EvePosicion], [Sch_EveEstadoGP]) VALUES(@tbCountry, @Sch_Vin, @Sch_EveEstadoFecha, @Sch_EveEstadoNombre, @Sch_EveAgendamiento, @Sch_EveStatus, @Sch_EveFecha, @Sch_EveHora, @Sch_EveZona, @Sch_EveCalle, @Sch_EvePosicion, @Sch_EveEstadoGP)", GxErrorMask.GX_NOMASK,prmP00EV2)
          };
       }
    }

    /// <summary>
    /// Empty because the insert returns no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
