/*
 * Imports one semicolon-delimited CSV file per year, from 2017 through 2023, and for each row
 * updates the FKDUID and FKDICO columns of tagestab for the row with country "CL" and the key
 * taken from the CSV row. Every entry point reaches executePrivate, either directly or on a
 * submitted copy. Before that, initialize sets up the file handle and the data store provider,
 * whose single update cursor is defined in apeina__default. The five parameters are stored and
 * returned but not read by the import. Years whose file does not exist are skipped.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Configuration ;
using GeneXus.Http ;
using GeneXus.Utils ;
using GeneXus.Data ;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure ;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
public class apeina : GXProcedure
{
	/// <summary>
	/// Command-line entry point. Any exception is logged and printed, and the method then returns 1
	/// instead of the runtime exit code.
	/// </summary>
	public static int Main( string[] args )
	{
		try
		{
			Config.ParseArgs(ref args);
			return new apeina().executeCmdLine(args);
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			Console.WriteLine(e.ToString());
		}
		return 1 ;
	}

	public int executeCmdLine( string[] args )
	{
		 // A missing argument becomes an empty string or zero, so the arguments ["x","2020"] give
		 // mm=0, dd=0 and Op="".
		 string aP0_schMetodo = (string)(0>=args.Length? "": args[0]);
		 short aP1_aa = 1>=args.Length? (short)(NumberUtil.Val("0", ".")): (short)(NumberUtil.Val(args[1], ".")) ;
		 short aP2_mm = 2>=args.Length? (short)(NumberUtil.Val("0", ".")): (short)(NumberUtil.Val(args[2], ".")) ;
		 short aP3_dd = 3>=args.Length? (short)(NumberUtil.Val("0", ".")): (short)(NumberUtil.Val(args[3], ".")) ;
		 string aP4_Op = (string)(4>=args.Length? "": args[4]);
		execute(ref aP0_schMetodo, ref aP1_aa, ref aP2_mm, ref aP3_dd, ref aP4_Op);
		return GX.GXRuntime.ExitCode ;
	}

	/// <summary>
	/// Standalone constructor that owns a new context. IsMain=true makes cleanup close that
	/// context's connections.
	/// </summary>
	public apeina( )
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
	/// Constructor for running inside a caller's context, which stays open after cleanup.
	/// </summary>
	public apeina( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsFinanzas = context.GetDataStore("Finanzas");
		dsUserCore = context.GetDataStore("UserCore");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( ref string aP0_schMetodo ,
                        ref short aP1_aa ,
                        ref short aP2_mm ,
                        ref short aP3_dd ,
                        ref string aP4_Op )
	{
		this.AV23schMetodo = aP0_schMetodo;
		this.AV20aa = aP1_aa;
		this.AV21mm = aP2_mm;
		this.AV22dd = aP3_dd;
		this.AV34Op = aP4_Op;
		initialize();
		executePrivate();
		aP0_schMetodo=this.AV23schMetodo;
		aP1_aa=this.AV20aa;
		aP2_mm=this.AV21mm;
		aP3_dd=this.AV22dd;
		aP4_Op=this.AV34Op;
	}

	public string executeUdp( ref string aP0_schMetodo ,
                             ref short aP1_aa ,
                             ref short aP2_mm ,
                             ref short aP3_dd )
	{
		// Passes the aP4_Op field as the fifth argument and returns AV34Op, which execute has
		// copied back from the procedure.
		execute(ref aP0_schMetodo, ref aP1_aa, ref aP2_mm, ref aP3_dd, ref aP4_Op);
		return AV34Op ;
	}

	/// <summary>
	/// Runs the import on a new instance through Submit. The ref arguments are copied back from
	/// this instance, whose fields were only set from the inputs, so callers get their own values
	/// back.
	/// </summary>
	public void executeSubmit( ref string aP0_schMetodo ,
                              ref short aP1_aa ,
                              ref short aP2_mm ,
                              ref short aP3_dd ,
                              ref string aP4_Op )
	{
		this.AV23schMetodo = aP0_schMetodo;
		this.AV20aa = aP1_aa;
		this.AV21mm = aP2_mm;
		this.AV22dd = aP3_dd;
		this.AV34Op = aP4_Op;
		apeina objapeina;
		objapeina = new apeina();
		objapeina.AV23schMetodo = aP0_schMetodo;
		objapeina.AV20aa = aP1_aa;
		objapeina.AV21mm = aP2_mm;
		objapeina.AV22dd = aP3_dd;
		objapeina.AV34Op = aP4_Op;
		objapeina.context.SetSubmitInitialConfig(context);
		objapeina.initialize();
		Submit( executePrivateCatch,objapeina);
		aP0_schMetodo=this.AV23schMetodo;
		aP1_aa=this.AV20aa;
		aP2_mm=this.AV21mm;
		aP3_dd=this.AV22dd;
		aP4_Op=this.AV34Op;
	}

	/// <summary>
	/// Catches exceptions so a failure in a submitted run is logged and printed rather than
	/// rethrown.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((apeina)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
			Console.WriteLine(e.ToString());
		}
	}

	void executePrivate( )
	{
		AV24tbCountry = "CL" ;
		AV33j = 2017 ;
		// Loops over years 2017 to 2023 inclusive. AV33j is a short and ends at 2024.
		while ( AV33j <= 2023 )
		{
			context.StatusMessage( StringUtil.Str( (decimal)(AV33j), 4, 0));
			// Builds the file name from the trimmed four-digit year, so 2017 gives a name ending
			// in "2017.csv".
			AV25ArchivoNombre = "D:\\Clientes\\GALNETRA\\Bravarex\\vcom\\Tagestab\\" + StringUtil.Trim( StringUtil.Str( (decimal)(AV33j), 4, 0)) + ".csv" ;
			context.StatusMessage( AV25ArchivoNombre);
			AV27file.Source = StringUtil.Trim( AV25ArchivoNombre);
			if ( AV27file.Exists() )
			{
				// Opens the file with record length 500 and ";" as the field delimiter.
				AV32i = context.FileIOInstance.dfropen(AV25ArchivoNombre, 500, ";", "", "");
				// Reads rows until dfrnext returns a non-zero value.
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					// Reads four fields in column order with the maximum lengths 8, 17, 15 and 15.
					// Only the first, third and fourth are used in the update.
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out  AV31FZGKOMM, 8));
					AV32i = GXt_int1;
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out  AV30FZGFGNR, 17));
					AV32i = GXt_int1;
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out  AV28FKDICO, 15));
					AV32i = GXt_int1;
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt(out  AV29FKDUID, 15));
					AV32i = GXt_int1;
					// Left-pads the key with zeros to 7 characters, so "1234" becomes "0001234"
					// before it is matched against FZGKOMM.
					AV31FZGKOMM = StringUtil.PadL( AV31FZGKOMM, 7, "0");
					context.StatusMessage( AV31FZGKOMM);
					// Clears the null flags paired with the two nullable parameters so that the
					// values that were read are written.
					n812FKDUID = false;
					n811FKDICO = false;
					/* Using cursor P00112 */
					pr_default.execute(0, new Object[] {n812FKDUID, AV29FKDUID, n811FKDICO, AV28FKDICO, AV24tbCountry, AV31FZGKOMM});
					pr_default.close(0);
					// Marks tagestab as updated in the smart cache after each row.
					dsDefault.SmartCacheProvider.SetUpdated("tagestab") ;
				}
				AV32i = context.FileIOInstance.dfrclose();
			}
			AV33j = (short)(AV33j+1) ;
		}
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

	protected void CloseOpenCursors( )
	{
	}

	public override void initialize( )
	{
		AV24tbCountry = "CL";
		AV25ArchivoNombre = "";
		AV27file = new GxFile(context.GetPhysicalPath());
		AV31FZGKOMM = "";
		AV30FZGFGNR = "";
		AV28FKDICO = "";
		AV29FKDUID = "";
		A812FKDUID = "";
		A811FKDICO = "";
		// Provider whose cursor 0 is the UPDATE defined in apeina__default.
		pr_default = new DataStoreProvider(context, new apeina__default(),
			new Object[][] {
				new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	private short AV20aa ;
	private short AV21mm ;
	private short AV22dd ;
	private short AV33j ;
	private short AV32i ;
	private short GXt_int1 ;
	private string AV23schMetodo ;
	private string AV34Op ;
	private string AV24tbCountry ;
	private string AV25ArchivoNombre ;
	private string AV31FZGKOMM ;
	private string AV30FZGFGNR ;
	private string AV28FKDICO ;
	private string AV29FKDUID ;
	private string A812FKDUID ;
	private string A811FKDICO ;
	private bool n812FKDUID ;
	private bool n811FKDICO ;
	private IGxDataStore dsFinanzas ;
	private IGxDataStore dsUserCore ;
	private IGxDataStore dsDefault ;
	private GxFile AV27file ;
	private string aP0_schMetodo ;
	private short aP1_aa ;
	private short aP2_mm ;
	private short aP3_dd ;
	private string aP4_Op ;
	private IDataStoreProvider pr_default ;
}

public class apeina__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		 new UpdateCursor(def[0])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// def is static, so the cursor definitions are built once and shared by all instances.
		if ( def == null )
		{
			 Object[] prmP00112;
			 prmP00112 = new Object[] {
			new ParDef("@FKDUID",GXType.NVarChar,15,0){Nullable=true} ,
			new ParDef("@FKDICO",GXType.NVarChar,15,0){Nullable=true} ,
			new ParDef("@AV24tbCountry",GXType.NVarChar,3,0) ,
			new ParDef("@AV31FZGKOMM",GXType.NVarChar,8,0)
			};
			// Updates every tagestab row that matches both country and key. A key with no match
			// updates nothing.
			def= new CursorDef[] {
				new CursorDef("P00112", "UPDATE [tagestab] SET [FKDUID]=@FKDUID, [FKDICO]=@FKDICO  WHERE [tbCountry] = @AV24tbCountry and [FZGKOMM] = @AV31FZGKOMM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00112)
			};
		}
	}

	/// <summary>
	/// Left empty because the only cursor is an update and returns no result rows.
	/// </summary>
	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
	}
}
}
