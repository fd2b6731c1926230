/*
 * Sets the ETA date on one Log_BLNumber row, keyed by country and bill number, then recounts that
 * bill's vehicles and updates their arrival dates. slog_blnumber runs an UPDATE on Log_BLNumber
 * and then calls plog_blnumber with its own context, so both work on the same connections and only
 * the outer procedure closes them. plog_blnumber reads every matching Log_Privotro row under
 * update locks. It copies a non-empty ETA into each vehicle's arrival date, counts the rows, and
 * writes that count to the first matching Log_BLNumber row. Each procedure's __default helper
 * holds the SQL text, the parameter layouts and the row reading for the cursors that the procedure
 * opens by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Keeps its arguments in fields between execute and executePrivate. initialize must run before
/// executePrivate because it creates pr_default, the provider that executePrivate uses.
/// </summary>
public class slog_blnumber : GXProcedure
{
	/// <summary>
	/// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
	/// closes the context's connections.
	/// </summary>
	public slog_blnumber( )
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
	/// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
	/// connections open for the caller.
	/// </summary>
	public slog_blnumber( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsFinanzas = context.GetDataStore("Finanzas");
		dsUserCore = context.GetDataStore("UserCore");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Copies the ref arguments into fields, runs the work, then copies the fields back. Neither
	/// executePrivate nor plog_blnumber assigns them, so the caller gets back what it passed.
	/// </summary>
	public void execute( ref string aP0_tbCountry ,
			     ref string aP1_Tgt_FVDTNR ,
			     ref DateTime aP2_Sch_BLFechaETA )
	{
		this.AV10tbCountry = aP0_tbCountry;
		this.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
		this.AV8Sch_BLFechaETA = aP2_Sch_BLFechaETA;
		initialize();
		executePrivate();
		aP0_tbCountry=this.AV10tbCountry;
		aP1_Tgt_FVDTNR=this.AV9Tgt_FVDTNR;
		aP2_Sch_BLFechaETA=this.AV8Sch_BLFechaETA;
	}

	/// <summary>
	/// Passes the private field aP2_Sch_BLFechaETA, which nothing here assigns, so the date is
	/// DateTime.MinValue. With that date, plog_blnumber leaves arrival dates as read and stores the
	/// count in Sch_BLCantidad.
	/// </summary>
	public DateTime executeUdp( ref string aP0_tbCountry ,
				    ref string aP1_Tgt_FVDTNR )
	{
		execute(ref aP0_tbCountry, ref aP1_Tgt_FVDTNR, ref aP2_Sch_BLFechaETA);
		return AV8Sch_BLFechaETA ;
	}

	/// <summary>
	/// Runs the work on a second instance whose new context copies this context's settings through
	/// SetSubmitInitialConfig, and hands that instance to Submit. The ref arguments are copied back
	/// from this instance's fields, so they return the values passed in, not results of the
	/// submitted run.
	/// </summary>
	public void executeSubmit( ref string aP0_tbCountry ,
				   ref string aP1_Tgt_FVDTNR ,
				   ref DateTime aP2_Sch_BLFechaETA )
	{
		this.AV10tbCountry = aP0_tbCountry;
		this.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
		this.AV8Sch_BLFechaETA = aP2_Sch_BLFechaETA;
		slog_blnumber objslog_blnumber;
		objslog_blnumber = new slog_blnumber();
		objslog_blnumber.AV10tbCountry = aP0_tbCountry;
		objslog_blnumber.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
		objslog_blnumber.AV8Sch_BLFechaETA = aP2_Sch_BLFechaETA;
		objslog_blnumber.context.SetSubmitInitialConfig(context);
		objslog_blnumber.initialize();
		Submit( executePrivateCatch,objslog_blnumber);
		aP0_tbCountry=this.AV10tbCountry;
		aP1_Tgt_FVDTNR=this.AV9Tgt_FVDTNR;
		aP2_Sch_BLFechaETA=this.AV8Sch_BLFechaETA;
	}

	/// <summary>
	/// Callback given to Submit: runs the passed instance, logs any exception under "Design", then
	/// rethrows it unchanged.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((slog_blnumber)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// Clears the null flag that comes before the date in the argument array. The values go in
		// the order flag, date, country, bill number, which matches the three ParDefs of P00202.
		n707Sch_BLFechaETA = false;
		/* Using cursor P00202 */
		pr_default.execute(0, new Object[] {n707Sch_BLFechaETA, AV8Sch_BLFechaETA, AV10tbCountry, AV9Tgt_FVDTNR});
		pr_default.close(0);
		// Marks Log_BLNumber as changed in the smart cache after the UPDATE.
		dsDefault.SmartCacheProvider.SetUpdated("Log_BLNumber") ;
		// Passes this context, so plog_blnumber joins the same connections, and its IsMain is
		// false so its cleanup does not close them.
		new plog_blnumber(context ).execute( ref  AV10tbCountry, ref  AV9Tgt_FVDTNR, ref  AV8Sch_BLFechaETA) ;
		cleanup();
	}

	/// <summary>
	/// Closes connections only for a standalone instance, because a nested one shares its caller's
	/// context; ExitApp runs in both cases.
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
	/// Registers one empty result-buffer list, because cursor 0 is an UPDATE that returns no rows,
	/// and resets Gx_err.
	/// </summary>
	public override void initialize( )
	{
		A707Sch_BLFechaETA = DateTime.MinValue;
		pr_default = new DataStoreProvider(context, new slog_blnumber__default(),
			new Object[][] {
				new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	private bool n707Sch_BLFechaETA ;
	private IGxDataStore dsFinanzas ;
	private IGxDataStore dsUserCore ;
	private IGxDataStore dsDefault ;
	private string AV10tbCountry ;
	private string AV9Tgt_FVDTNR ;
	private DateTime AV8Sch_BLFechaETA ;
	private DateTime A707Sch_BLFechaETA ;
	private string aP0_tbCountry ;
	private string aP1_Tgt_FVDTNR ;
	private DateTime aP2_Sch_BLFechaETA ;
	private IDataStoreProvider pr_default ;
}

/// <summary>
/// Supplies slog_blnumber's single cursor; its position in getCursors is the index passed to
/// pr_default.execute.
/// </summary>
public class slog_blnumber__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new UpdateCursor(def[0])
		 };
	}

	/// <summary>
	/// Static, so the definitions are built once and shared by every helper instance;
	/// cursorDefinitions fills it only while it is null.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00202 ;
			// Nullable on the date means the execute array carries a null flag just ahead of its
			// value.
			prmP00202 = new Object[] {
				new ParDef("@Sch_BLFechaETA",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@AV10tbCountry",GXType.Char,3,0) ,
				new ParDef("@AV9Tgt_FVDTNR",GXType.Char,30,0)
			};
			 def = new CursorDef[] {
				 new CursorDef("P00202", "UPDATE [Log_BLNumber] SET [Sch_BLFechaETA]=@Sch_BLFechaETA  WHERE [tbCountry] = @AV10tbCountry and [Tgt_FVDTNR] = @AV9Tgt_FVDTNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00202)
			};
		}
	}

	/// <summary>
	/// Empty because the only cursor is an UPDATE with no rows to copy.
	/// </summary>
	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
	}

}

/// <summary>
/// For one country and bill number, rewrites the arrival date on every Log_Privotro vehicle and
/// stores how many there are on the Log_BLNumber row.
/// </summary>
public class plog_blnumber : GXProcedure
{
	/// <summary>
	/// Same two entry modes as slog_blnumber: its own context with IsMain true, or the caller's
	/// context with IsMain false.
	/// </summary>
	public plog_blnumber( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsFinanzas = context.GetDataStore("Finanzas");
		dsUserCore = context.GetDataStore("UserCore");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("MACOCSS");
	}

	public plog_blnumber( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsFinanzas = context.GetDataStore("Finanzas");
		dsUserCore = context.GetDataStore("UserCore");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( ref string aP0_tbCountry ,
			     ref string aP1_Tgt_FVDTNR ,
			     ref DateTime aP2_Sch_BLFechaETA )
	{
		this.AV8tbCountry = aP0_tbCountry;
		this.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
		this.AV10Sch_BLFechaETA = aP2_Sch_BLFechaETA;
		initialize();
		executePrivate();
		aP0_tbCountry=this.AV8tbCountry;
		aP1_Tgt_FVDTNR=this.AV9Tgt_FVDTNR;
		aP2_Sch_BLFechaETA=this.AV10Sch_BLFechaETA;
	}

	/// <summary>
	/// Uses the unassigned field aP2_Sch_BLFechaETA, so the date is DateTime.MinValue: arrival
	/// dates stay as read and the count goes to Sch_BLCantidad.
	/// </summary>
	public DateTime executeUdp( ref string aP0_tbCountry ,
				    ref string aP1_Tgt_FVDTNR )
	{
		execute(ref aP0_tbCountry, ref aP1_Tgt_FVDTNR, ref aP2_Sch_BLFechaETA);
		return AV10Sch_BLFechaETA ;
	}

	/// <summary>
	/// Same Submit pattern as slog_blnumber: the ref arguments return the input values, not results
	/// of the queued run.
	/// </summary>
	public void executeSubmit( ref string aP0_tbCountry ,
				   ref string aP1_Tgt_FVDTNR ,
				   ref DateTime aP2_Sch_BLFechaETA )
	{
		this.AV8tbCountry = aP0_tbCountry;
		this.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
		this.AV10Sch_BLFechaETA = aP2_Sch_BLFechaETA;
		plog_blnumber objplog_blnumber;
		objplog_blnumber = new plog_blnumber();
		objplog_blnumber.AV8tbCountry = aP0_tbCountry;
		objplog_blnumber.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
		objplog_blnumber.AV10Sch_BLFechaETA = aP2_Sch_BLFechaETA;
		objplog_blnumber.context.SetSubmitInitialConfig(context);
		objplog_blnumber.initialize();
		Submit( executePrivateCatch,objplog_blnumber);
		aP0_tbCountry=this.AV8tbCountry;
		aP1_Tgt_FVDTNR=this.AV9Tgt_FVDTNR;
		aP2_Sch_BLFechaETA=this.AV10Sch_BLFechaETA;
	}

	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((plog_blnumber)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			throw;
		}
	}

	void executePrivate( )
	{
		// Reset before the scan so that the count covers only rows read in this run.
		AV11Sch_BLCantidad = 0;
		/* Using cursor P001R2 */
		pr_default.execute(0, new Object[] {AV8tbCountry, AV9Tgt_FVDTNR});
		while ( (pr_default.getStatus(0) != 101) )
		{
			// getResults has just filled the one-element P001R2 buffers with the current row;
			// these lines move it into the fields used by the update.
			A710Tgt_FVDTNR = P001R2_A710Tgt_FVDTNR[0] ;
			n710Tgt_FVDTNR = P001R2_n710Tgt_FVDTNR[0] ;
			A179tbCountry = P001R2_A179tbCountry[0] ;
			A603Sch_FechaArribo = P001R2_A603Sch_FechaArribo[0] ;
			n603Sch_FechaArribo = P001R2_n603Sch_FechaArribo[0] ;
			A588Sch_Vin = P001R2_A588Sch_Vin[0] ;
			// An empty ETA (DateTime.MinValue) keeps the arrival date and its null flag as read,
			// so the UPDATE writes back the same value. Any other ETA replaces the date and makes
			// it non-null.
			if ( ! (DateTime.MinValue==AV10Sch_BLFechaETA) )
			{
				A603Sch_FechaArribo = AV10Sch_BLFechaETA;
				n603Sch_FechaArribo = false;
			}
			// Counts every matching vehicle, whether or not its date changed. The count is a short
			// in unchecked arithmetic, so adding one to 32,767 gives -32,768.
			AV11Sch_BLCantidad = (short)(AV11Sch_BLCantidad+1);
			/* Using cursor P001R3 */
			pr_default.execute(1, new Object[] {n603Sch_FechaArribo, A603Sch_FechaArribo, A179tbCountry, A588Sch_Vin});
			// P001R3 matches on country and Sch_Vin rather than bill number, so it writes every
			// Log_Privotro row in that country with this VIN. The values go in the order null
			// flag, date, country, VIN.
			pr_default.close(1);
			// Marks Log_Privotro as changed in the smart cache after each vehicle update.
			dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
			// Advances cursor 0 and refills its buffers for the next pass of the loop.
			pr_default.readNext(0);
		}
		pr_default.close(0);
		/* Using cursor P001R4 */
		pr_default.execute(2, new Object[] {AV8tbCountry, AV9Tgt_FVDTNR});
		// Reads at most one Log_BLNumber row: the break after the update ends the loop, and if no
		// row matches, nothing is written.
		while ( (pr_default.getStatus(2) != 101) )
		{
			A710Tgt_FVDTNR = P001R4_A710Tgt_FVDTNR[0] ;
			n710Tgt_FVDTNR = P001R4_n710Tgt_FVDTNR[0] ;
			A179tbCountry = P001R4_A179tbCountry[0] ;
			A706Sch_BLCantidad = P001R4_A706Sch_BLCantidad[0] ;
			n706Sch_BLCantidad = P001R4_n706Sch_BLCantidad[0] ;
			A714Sch_BLCantidadETA = P001R4_A714Sch_BLCantidadETA[0] ;
			n714Sch_BLCantidadETA = P001R4_n714Sch_BLCantidadETA[0] ;
			// Chooses which count column gets the total. With an ETA set and 3 vehicles,
			// Sch_BLCantidadETA becomes 3 and Sch_BLCantidad keeps the value read. With no ETA and
			// 3 vehicles, Sch_BLCantidad becomes 3; with an ETA set and 0 vehicles, Sch_BLCantidad
			// becomes 0.
			if ( ! (DateTime.MinValue==AV10Sch_BLFechaETA) && ! (0==AV11Sch_BLCantidad) )
			{
				A714Sch_BLCantidadETA = AV11Sch_BLCantidad;
				n714Sch_BLCantidadETA = false;
			}
			else
			{
				A706Sch_BLCantidad = AV11Sch_BLCantidad;
				n706Sch_BLCantidad = false;
			}
			/* Using cursor P001R5 */
			pr_default.execute(3, new Object[] {n706Sch_BLCantidad, A706Sch_BLCantidad, n714Sch_BLCantidadETA, A714Sch_BLCantidadETA, A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
			// P001R5 writes both counts, so the untouched count goes back with the value and null
			// state that P001R4 read. n710Tgt_FVDTNR, the key's null flag, is never filled by
			// P001R4 and stays false from initialize.
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("Log_BLNumber") ;
			break;
		}
		pr_default.close(2);
		cleanup();
	}

	/// <summary>
	/// When this runs nested under slog_blnumber, IsMain is false, so the shared connections stay
	/// open.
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
	/// Creates the one-element buffers that getResults fills for each row and registers them with
	/// pr_default in cursor order. Cursors 0 and 2 read rows; cursors 1 and 3 are updates with
	/// empty lists.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		P001R2_A710Tgt_FVDTNR = new string[] {""} ;
		P001R2_n710Tgt_FVDTNR = new bool[] {false} ;
		P001R2_A179tbCountry = new string[] {""} ;
		P001R2_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
		P001R2_n603Sch_FechaArribo = new bool[] {false} ;
		P001R2_A588Sch_Vin = new string[] {""} ;
		A710Tgt_FVDTNR = "";
		A179tbCountry = "";
		A603Sch_FechaArribo = DateTime.MinValue;
		A588Sch_Vin = "";
		// The P001R4 list below leaves out P001R4_n710Tgt_FVDTNR, so getResults case 2 fills six
		// arrays that start with the two key strings.
		P001R4_A710Tgt_FVDTNR = new string[] {""} ;
		P001R4_n710Tgt_FVDTNR = new bool[] {false} ;
		P001R4_A179tbCountry = new string[] {""} ;
		P001R4_A706Sch_BLCantidad = new short[1] ;
		P001R4_n706Sch_BLCantidad = new bool[] {false} ;
		P001R4_A714Sch_BLCantidadETA = new short[1] ;
		P001R4_n714Sch_BLCantidadETA = new bool[] {false} ;
		pr_default = new DataStoreProvider(context, new plog_blnumber__default(),
			new Object[][] {
				new Object[] {
				P001R2_A710Tgt_FVDTNR, P001R2_n710Tgt_FVDTNR, P001R2_A179tbCountry, P001R2_A603Sch_FechaArribo, P001R2_n603Sch_FechaArribo, P001R2_A588Sch_Vin
				}
				, new Object[] {
				}
				, new Object[] {
				P001R4_A710Tgt_FVDTNR, P001R4_A179tbCountry, P001R4_A706Sch_BLCantidad, P001R4_n706Sch_BLCantidad, P001R4_A714Sch_BLCantidadETA, P001R4_n714Sch_BLCantidadETA
				}
				, new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	/// <summary>
	/// The vehicle count from the Log_Privotro scan, written to one of the two Int16 count columns.
	/// </summary>
	private short AV11Sch_BLCantidad ;
	private short A706Sch_BLCantidad ;
	private short A714Sch_BLCantidadETA ;
	private string AV8tbCountry ;
	private string AV9Tgt_FVDTNR ;
	private string scmdbuf ;
	private string A710Tgt_FVDTNR ;
	private string A179tbCountry ;
	private string A588Sch_Vin ;
	private DateTime AV10Sch_BLFechaETA ;
	private DateTime A603Sch_FechaArribo ;
	private bool n710Tgt_FVDTNR ;
	private bool n603Sch_FechaArribo ;
	private bool n706Sch_BLCantidad ;
	private bool n714Sch_BLCantidadETA ;
	private IGxDataStore dsFinanzas ;
	private IGxDataStore dsUserCore ;
	private IGxDataStore dsDefault ;
	private string aP0_tbCountry ;
	private string aP1_Tgt_FVDTNR ;
	private DateTime aP2_Sch_BLFechaETA ;
	private IDataStoreProvider pr_default ;
	private string[] P001R2_A710Tgt_FVDTNR ;
	private bool[] P001R2_n710Tgt_FVDTNR ;
	private string[] P001R2_A179tbCountry ;
	private DateTime[] P001R2_A603Sch_FechaArribo ;
	private bool[] P001R2_n603Sch_FechaArribo ;
	private string[] P001R2_A588Sch_Vin ;
	private string[] P001R4_A710Tgt_FVDTNR ;
	private bool[] P001R4_n710Tgt_FVDTNR ;
	private string[] P001R4_A179tbCountry ;
	private short[] P001R4_A706Sch_BLCantidad ;
	private bool[] P001R4_n706Sch_BLCantidad ;
	private short[] P001R4_A714Sch_BLCantidadETA ;
	private bool[] P001R4_n714Sch_BLCantidadETA ;
}

/// <summary>
/// Supplies the four cursors of plog_blnumber at indexes 0 to 3: a row read and an UPDATE on
/// Log_Privotro, then a row read and an UPDATE on Log_BLNumber.
/// </summary>
public class plog_blnumber__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0]),
			new UpdateCursor(def[1]),
			new ForEachCursor(def[2]),
			new UpdateCursor(def[3])
		 };
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP001R2 ;
			prmP001R2 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
				new ParDef("@AV9Tgt_FVDTNR",GXType.Char,30,0)
			};
			Object[] prmP001R3 ;
			prmP001R3 = new Object[] {
				new ParDef("@Sch_FechaArribo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@Sch_Vin",GXType.Char,17,0)
			};
			Object[] prmP001R4 ;
			prmP001R4 = new Object[] {
				new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
				new ParDef("@AV9Tgt_FVDTNR",GXType.Char,30,0)
			};
			Object[] prmP001R5 ;
			// Both counts and the bill number are nullable, so executePrivate passes seven values
			// for these four parameters, each nullable one preceded by its flag.
			prmP001R5 = new Object[] {
				new ParDef("@Sch_BLCantidad",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@Sch_BLCantidadETA",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@Tgt_FVDTNR",GXType.Char,30,0){Nullable=true}
			};
			 // WITH (UPDLOCK) is a SQL Server hint that takes update locks on the rows read and
			 // holds them until the transaction ends, so the rows cannot change between this read
			 // and the matching UPDATE.
			 def = new CursorDef[] {
				 new CursorDef("P001R2", "SELECT [Tgt_FVDTNR], [tbCountry], [Sch_FechaArribo], [Sch_Vin] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV8tbCountry and [Tgt_FVDTNR] = @AV9Tgt_FVDTNR ORDER BY [tbCountry], [Tgt_FVDTNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001R2,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P001R3", "UPDATE [Log_Privotro] SET [Sch_FechaArribo]=@Sch_FechaArribo  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001R3)
				,new CursorDef("P001R4", "SELECT [Tgt_FVDTNR], [tbCountry], [Sch_BLCantidad], [Sch_BLCantidadETA] FROM [Log_BLNumber] WITH (UPDLOCK) WHERE [tbCountry] = @AV8tbCountry and [Tgt_FVDTNR] = @AV9Tgt_FVDTNR ORDER BY [tbCountry], [Tgt_FVDTNR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001R4,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P001R5", "UPDATE [Log_BLNumber] SET [Sch_BLCantidad]=@Sch_BLCantidad, [Sch_BLCantidadETA]=@Sch_BLCantidadETA  WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001R5)
			};
		}
	}

	/// <summary>
	/// Copies the current row into the buffers registered for the cursor. Column numbers are
	/// 1-based in SELECT order, and the string lengths match the column sizes in the ParDefs.
	/// </summary>
	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			// wasNull follows each nullable column so that each flag reflects the value just read.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 30) ;
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((string[]) buf[2])[0] = rslt.getString(2, 3) ;
				((DateTime[]) buf[3])[0] = rslt.getGXDate(3) ;
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				((string[]) buf[5])[0] = rslt.getString(4, 17) ;
				break;
			// Index 1 here is the country string, because the registered list has no null-flag
			// array for Tgt_FVDTNR.
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 30) ;
				((string[]) buf[1])[0] = rslt.getString(2, 3) ;
				((short[]) buf[2])[0] = rslt.getShort(3) ;
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((short[]) buf[4])[0] = rslt.getShort(4) ;
				((bool[]) buf[5])[0] = rslt.wasNull(4);
				break;
		}
	}

}
}
