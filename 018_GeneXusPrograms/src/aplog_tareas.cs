/*
 * Runs a batch step for one country: it either reloads data or updates records group by group. The
 * command-line path (Main, then executeCmdLine) and the in-process path (execute) both end in
 * executePrivate. That method first turns a blank country into "CL" and a blank operation into
 * "T". With "T" it calls plog_cargavin three times; with any other code it reads the country's
 * CCSGrupoLista rows through cursor P00302 and calls pactualizavins once per row. initialize must
 * run before executePrivate, because it builds pr_default and the one-element buffers the cursor
 * fills.
 */
using System;
using GX;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class aplog_tareas : GXProcedure
	{
		short A712CCSEstado ;
		int A627CCSCodigo ;
		int GXt_int4 ;
		string AV8tbCountry ;
		string AV10Op ;
		string GXt_char1 ;
		string GXt_char2 ;
		string GXt_char3 ;
		string scmdbuf ;
		string A179tbCountry ;
		string A624CCSGrupoID ;
		bool n712CCSEstado ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element receive buffers for cursor P00302; getResults writes each fetched row into
		/// slot [0], and the loop copies them into the A-prefixed fields.
		/// </summary>
		string[] P00302_A179tbCountry ;
		short[] P00302_A712CCSEstado ;
		bool[] P00302_n712CCSEstado ;
		string[] P00302_A624CCSGrupoID ;
		int[] P00302_A627CCSCodigo ;
		string aP0_tbCountry ;
		string aP1_Op ;
		IGxDataStore dsFinanzas;
		IGxDataStore dsUserCore;
		IGxDataStore dsDefault;

		/// <summary>
		/// Entry point for command-line runs; any exception is logged and printed, and the process
		/// exit code becomes 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new aplog_tareas().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
				return 1 ;
			}
		}

		/// <summary>
		/// Maps args[0] to the country and args[1] to the operation. A missing argument becomes "",
		/// which executePrivate then replaces with its default.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			string aP0_tbCountry="";
			string aP1_Op="";
			if (0 < args.Length)
			{
				aP0_tbCountry = (String) args[0];
			}
			else
			{
				aP0_tbCountry = "";
			}
			if (1 < args.Length)
			{
				aP1_Op = (String) args[1];
			}
			else
			{
				aP1_Op = "";
			}
			execute(ref aP0_tbCountry, ref aP1_Op );
			return GXRuntime.ExitCode  ;
		}

		/// <summary>
		/// Standalone constructor: it creates and owns a fresh context, so IsMain is true and
		/// cleanup closes that context's connections.
		/// </summary>
		public aplog_tareas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsUserCore = this.context.GetDataStore("UserCore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, so IsMain is
		/// false and cleanup leaves those connections open.
		/// </summary>
		public aplog_tareas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
                             ref string aP1_Op )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV10Op = aP1_Op;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Op=this.AV10Op;
		}

		/// <summary>
		/// Passes the field aP1_Op as the operation input and returns the operation value left in
		/// AV10Op after execute.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry )
		{
			execute(ref aP0_tbCountry, ref aP1_Op);
			return AV10Op ;
		}

		/// <summary>
		/// Runs the work on a separate instance through Submit. That instance has its own context,
		/// seeded from this one, and it is initialized before hand-off. The ref parameters get back
		/// this instance's own copies, not results of the submitted run.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
                                   ref string aP1_Op )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV10Op = aP1_Op;
			aplog_tareas objaplog_tareas;
			objaplog_tareas = new aplog_tareas();
			objaplog_tareas.AV8tbCountry = aP0_tbCountry;
			objaplog_tareas.AV10Op = aP1_Op;
			objaplog_tareas.context.SetSubmitInitialConfig(context);
			objaplog_tareas.initialize();
			Submit( executePrivateCatch,objaplog_tareas);
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Op=this.AV10Op;
		}

		/// <summary>
		/// Exceptions from the submitted run are logged and printed here and are not rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aplog_tareas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		void executePrivate( )
		{
			// Defaults: a country that is empty or only trailing blanks becomes "CL", and an empty
			// operation becomes "T".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8tbCountry)) )
			{
				AV8tbCountry = "CL";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Op)) )
			{
				AV10Op = "T";
			}
			// "T" reloads through plog_cargavin with codes "T", "G" and "A", in that order. Each
			// code sits in its own variable because it is passed by ref and the callee may change
			// it.
			if ( StringUtil.StrCmp(AV10Op, "T") == 0 )
			{
				context.StatusMessage( "Carga T");
				GXt_char1 = "T";
				new plog_cargavin(context ).execute( ref  AV8tbCountry, ref  GXt_char1) ;
				GXt_char2 = "G";
				new plog_cargavin(context ).execute( ref  AV8tbCountry, ref  GXt_char2) ;
				GXt_char3 = "A";
				new plog_cargavin(context ).execute( ref  AV8tbCountry, ref  GXt_char3) ;
			}
			else
			{
				/* Using cursor P00302 */
				pr_default.execute(0, new Object[] {AV8tbCountry});
				// Reads rows until the cursor status becomes 101. Only rows of AV8tbCountry with
				// CCSEstado 0 and a group other than 'cod_chile' are read, in CCSCodigo order.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A179tbCountry = P00302_A179tbCountry[0];
					A712CCSEstado = P00302_A712CCSEstado[0];
					n712CCSEstado = P00302_n712CCSEstado[0];
					A624CCSGrupoID = P00302_A624CCSGrupoID[0];
					A627CCSCodigo = P00302_A627CCSCodigo[0];
					// Shows progress as "CCS " followed by the code, formatted six characters wide
					// with no decimals.
					context.StatusMessage( "CCS "+StringUtil.Str( (decimal)(A627CCSCodigo), 6, 0));
					// Each row's country and code, plus the operation, are handed to
					// pactualizavins, which may change them through ref.
					new pactualizavins(context ).execute( ref  A179tbCountry, ref  A627CCSCodigo, ref  AV10Op) ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate; connections are closed only when this instance owns
		/// its context.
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

		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			scmdbuf = "";
			P00302_A179tbCountry = new string[] {""} ;
			P00302_A712CCSEstado = new short[1] ;
			P00302_n712CCSEstado = new bool[] {false} ;
			P00302_A624CCSGrupoID = new string[] {""} ;
			P00302_A627CCSCodigo = new int[1] ;
			A179tbCountry = "";
			A624CCSGrupoID = "";
			// The order of the buffer arrays here must match the buf indices used by
			// aplog_tareas__default.getResults for cursor 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.aplog_tareas__default(),
				new Object[][] {
					new Object[] {
					P00302_A179tbCountry, P00302_A712CCSEstado, P00302_n712CCSEstado, P00302_A624CCSGrupoID, P00302_A627CCSCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}
}
