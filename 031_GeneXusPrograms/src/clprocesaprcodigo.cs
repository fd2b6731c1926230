/*
 * Imports a semicolon-delimited windows-1252 text file into the Categoria, Familia, Revision and
 * CodigosPR tables. executePrivate opens the file and skips its first record. For each later
 * record it reads eight fixed-width text fields into the AV variables, then calls S111 to write
 * them. S111 first tries an INSERT into each lookup table; when that reports status 1, it selects
 * the existing row with an update lock and rewrites its description, keeping the stored one if the
 * file's is blank. It then inserts a CodigosPR row that combines the codes, using the SQL held in
 * clprocesaprcodigo__default, whose cursor indexes match the numbers passed to pr_default.execute.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using System.Data.Common;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// initialize must run before executePrivate, because it creates pr_default and the one-element
	/// result arrays that the SELECT cursors fill.
	/// </summary>
	public class clprocesaprcodigo : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
		/// that cleanup closes the connections this instance opened.
		/// </summary>
		public clprocesaprcodigo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS") ;
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context and leaves
		/// IsMain false, so cleanup does not close the caller's connections.
		/// </summary>
		public clprocesaprcodigo( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, initializes, runs the import, then writes the fields
		/// back through the ref parameters; AV9Archivo is the path handed to dfropen.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_Archivo )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9Archivo = aP1_Archivo;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Archivo=this.AV9Archivo;
		}

		/// <summary>
		/// Takes the file argument from the aP1_Archivo field rather than from the caller, and
		/// returns AV9Archivo after the run.
		/// </summary>
		public String executeUdp( ref string aP0_tbCountry )
		{
			execute(ref aP0_tbCountry, ref aP1_Archivo);
			return AV9Archivo ;
		}

		/// <summary>
		/// Runs the import on a separate new instance, so the values copied back through the ref
		/// parameters are the ones passed in, not results of the submitted run.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref string aP1_Archivo )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9Archivo = aP1_Archivo;
			clprocesaprcodigo objclprocesaprcodigo;
			objclprocesaprcodigo = new clprocesaprcodigo();
			objclprocesaprcodigo.AV8tbCountry = aP0_tbCountry;
			objclprocesaprcodigo.AV9Archivo = aP1_Archivo;
			// The new instance's own context is configured from this one before initialize builds
			// its data store provider on it.
			objclprocesaprcodigo.context.SetSubmitInitialConfig(context);
			objclprocesaprcodigo.initialize();
			Submit( executePrivateCatch,objclprocesaprcodigo);
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Archivo=this.AV9Archivo;
		}

		/// <summary>
		/// stateInfo is the submitted instance; any exception is logged under "Design" and
		/// rethrown, so the failure still reaches the submit mechanism.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((clprocesaprcodigo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV56i = context.FileIOInstance.dfropen(AV9Archivo, 1024, ";", "", "windows-1252");
			// Reads and discards the first record before the loop, so the first line is never
			// imported; a file with a header plus 3 data lines sends 3 records to S111.
			AV56i = context.FileIOInstance.dfrnext();
			// dfrnext returns 0 while a record was read, and any other code ends the loop and
			// closes the file.
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				// Fields are read in file order with lengths 2, 4, 30, 3, 45, 3, 4 and 200, the
				// same as the NChar sizes of the target columns, so this order must match the
				// column order in the file.
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV61FABFAB, 2) ;
				AV56i = GXt_int1;
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV63CategoriaCodigo, 4) ;
				AV56i = GXt_int1;
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV64CategoriaDescripcion, 30) ;
				AV56i = GXt_int1;
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV57FamiliaCodigo, 3) ;
				AV56i = GXt_int1;
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV58FamiliaDescripcion, 45) ;
				AV56i = GXt_int1;
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV62PRCodigo, 3) ;
				AV56i = GXt_int1;
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV59RevisionCodigo, 4) ;
				AV56i = GXt_int1;
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV60RevisionDescripcion, 200) ;
				AV56i = GXt_int1;
				/* Execute user subroutine: 'MODIFY' */
				S111 ();
				// S111 resets returnInSub at its start; if it is set, the remaining records are
				// skipped and cleanup runs.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			AV56i = context.FileIOInstance.dfrclose();
			cleanup();
		}

		/// <summary>
		/// Handles one record: the Categoria, Familia and Revision rows are written before the
		/// CodigosPR row that holds their codes.
		/// </summary>
		protected void S111( )
		{
			/* 'MODIFY' Routine */
			returnInSub = false;
			A527CategoriaCodigo = AV63CategoriaCodigo;
			A528CategoriaDescripcion = AV64CategoriaDescripcion;
			// A false flag sends the description as a value rather than NULL, even when it is
			// blank.
			n528CategoriaDescripcion = false;
			/* Using cursor P00172 */
			pr_default.execute(0, new Object[] {A527CategoriaCodigo, n528CategoriaDescripcion, A528CategoriaDescripcion});
			pr_default.close(0);
			// Marks the table as changed in the data store's cache after every write to it.
			dsDefault.SmartCacheProvider.SetUpdated("Categoria") ;
			// Status 1 after the insert is taken as the code already existing: Gx_err becomes 1
			// with the GXM_noupdate message, and the existing row is updated instead.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Using cursor P00173 */
				pr_default.execute(1, new Object[] {A527CategoriaCodigo});
				// Status 101 means no row was found; at most the first matching row is updated,
				// because the loop breaks after one pass.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A527CategoriaCodigo = P00173_A527CategoriaCodigo[0] ;
					A528CategoriaDescripcion = P00173_A528CategoriaDescripcion[0] ;
					n528CategoriaDescripcion = P00173_n528CategoriaDescripcion[0] ;
					// Example: a file description of "   " trims to empty, so the stored
					// description read by P00173 is written back unchanged, while "Tornillos"
					// would replace it.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64CategoriaDescripcion)) )
					{
						A528CategoriaDescripcion = AV64CategoriaDescripcion;
						n528CategoriaDescripcion = false;
					}
					/* Using cursor P00174 */
					pr_default.execute(2, new Object[] {n528CategoriaDescripcion, A528CategoriaDescripcion, A527CategoriaCodigo});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("Categoria") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A522FamiliaCodigo = AV57FamiliaCodigo;
			A523FamiliaDescripcion = AV58FamiliaDescripcion;
			n523FamiliaDescripcion = false;
			/* Using cursor P00175 */
			pr_default.execute(3, new Object[] {A522FamiliaCodigo, n523FamiliaDescripcion, A523FamiliaDescripcion});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("Familia") ;
			// Same insert-then-update pattern as Categoria, applied to Familia with its
			// 3-character code and 45-character description.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Using cursor P00176 */
				pr_default.execute(4, new Object[] {A522FamiliaCodigo});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A522FamiliaCodigo = P00176_A522FamiliaCodigo[0] ;
					A523FamiliaDescripcion = P00176_A523FamiliaDescripcion[0] ;
					n523FamiliaDescripcion = P00176_n523FamiliaDescripcion[0] ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58FamiliaDescripcion)) )
					{
						A523FamiliaDescripcion = AV58FamiliaDescripcion;
						n523FamiliaDescripcion = false;
					}
					/* Using cursor P00177 */
					pr_default.execute(5, new Object[] {n523FamiliaDescripcion, A523FamiliaDescripcion, A522FamiliaCodigo});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("Familia") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A524RevisionCodigo = AV59RevisionCodigo;
			n524RevisionCodigo = false;
			A525RevisionDescripcion = AV60RevisionDescripcion;
			n525RevisionDescripcion = false;
			/* Using cursor P00178 */
			pr_default.execute(6, new Object[] {n524RevisionCodigo, A524RevisionCodigo, n525RevisionDescripcion, A525RevisionDescripcion});
			pr_default.close(6);
			dsDefault.SmartCacheProvider.SetUpdated("Revision") ;
			// Same pattern for Revision, where the code column is nullable; n524RevisionCodigo is
			// false, so the file's code is always sent as a value.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Using cursor P00179 */
				pr_default.execute(7, new Object[] {n524RevisionCodigo, A524RevisionCodigo});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A524RevisionCodigo = P00179_A524RevisionCodigo[0] ;
					n524RevisionCodigo = P00179_n524RevisionCodigo[0] ;
					A525RevisionDescripcion = P00179_A525RevisionDescripcion[0] ;
					n525RevisionDescripcion = P00179_n525RevisionDescripcion[0] ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60RevisionDescripcion)) )
					{
						A525RevisionDescripcion = AV60RevisionDescripcion;
						n525RevisionDescripcion = false;
					}
					/* Using cursor P001710 */
					pr_default.execute(8, new Object[] {n525RevisionDescripcion, A525RevisionDescripcion, n524RevisionCodigo, A524RevisionCodigo});
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("Revision") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(7);
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A4FABFAB = AV61FABFAB;
			A527CategoriaCodigo = AV63CategoriaCodigo;
			A522FamiliaCodigo = AV57FamiliaCodigo;
			A526PRCodigo = AV62PRCodigo;
			A524RevisionCodigo = AV59RevisionCodigo;
			n524RevisionCodigo = false;
			/* Using cursor P001711 */
			pr_default.execute(9, new Object[] {A4FABFAB, A527CategoriaCodigo, A522FamiliaCodigo, A526PRCodigo, n524RevisionCodigo, A524RevisionCodigo});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("CodigosPR") ;
			// CodigosPR has no update path: status 1 only sets Gx_err and the message, and the
			// loop goes on with the next record. After a run, Gx_err reflects only the last write.
			if ( (pr_default.getStatus(9) == 1) )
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

		/// <summary>
		/// Called at the end of executePrivate on both exit paths; connections are closed only for
		/// a standalone instance, then ExitApp runs.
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
		/// Resets every variable to empty and builds pr_default, so a reused instance starts each
		/// run from a clean state.
		/// </summary>
		public override void initialize( )
		{
			AV61FABFAB = "";
			AV63CategoriaCodigo = "";
			AV64CategoriaDescripcion = "";
			AV57FamiliaCodigo = "";
			AV58FamiliaDescripcion = "";
			AV62PRCodigo = "";
			AV59RevisionCodigo = "";
			AV60RevisionDescripcion = "";
			A527CategoriaCodigo = "";
			A528CategoriaDescripcion = "";
			Gx_emsg = "";
			scmdbuf = "";
			P00173_A527CategoriaCodigo = new string[] {""} ;
			P00173_A528CategoriaDescripcion = new string[] {""} ;
			P00173_n528CategoriaDescripcion = new bool[] {false} ;
			A522FamiliaCodigo = "";
			A523FamiliaDescripcion = "";
			P00176_A522FamiliaCodigo = new string[] {""} ;
			P00176_A523FamiliaDescripcion = new string[] {""} ;
			P00176_n523FamiliaDescripcion = new bool[] {false} ;
			A524RevisionCodigo = "";
			A525RevisionDescripcion = "";
			P00179_A524RevisionCodigo = new string[] {""} ;
			P00179_n524RevisionCodigo = new bool[] {false} ;
			P00179_A525RevisionDescripcion = new string[] {""} ;
			P00179_n525RevisionDescripcion = new bool[] {false} ;
			A4FABFAB = "";
			A526PRCodigo = "";
			// Each inner array is the result buffer for the cursor of the same index (0–9). Only
			// indexes 1, 4 and 7, the SELECTs, receive arrays that getResults fills; the insert
			// and update entries stay empty.
			pr_default = new DataStoreProvider(context, new clprocesaprcodigo__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00173_A527CategoriaCodigo, P00173_A528CategoriaDescripcion, P00173_n528CategoriaDescripcion
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00176_A522FamiliaCodigo, P00176_A523FamiliaDescripcion, P00176_n523FamiliaDescripcion
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00179_A524RevisionCodigo, P00179_A525RevisionDescripcion, P00179_n525RevisionDescripcion
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Receives the return code of each delimited-file call; every call overwrites it.
		/// </summary>
		private short AV56i ;
		/// <summary>
		/// Holds each dfrgtxt return code before it is copied into AV56i.
		/// </summary>
		private short GXt_int1 ;
		private int GX_INS52 ;
		private int GX_INS49 ;
		private int GX_INS50 ;
		private int GX_INS53 ;
		private string AV8tbCountry ;
		private string AV9Archivo ;
		private string AV61FABFAB ;
		private string AV63CategoriaCodigo ;
		private string AV64CategoriaDescripcion ;
		private string AV57FamiliaCodigo ;
		private string AV58FamiliaDescripcion ;
		private string AV62PRCodigo ;
		private string AV59RevisionCodigo ;
		private string AV60RevisionDescripcion ;
		private string A527CategoriaCodigo ;
		private string A528CategoriaDescripcion ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A522FamiliaCodigo ;
		private string A523FamiliaDescripcion ;
		private string A524RevisionCodigo ;
		private string A525RevisionDescripcion ;
		private string A4FABFAB ;
		private string A526PRCodigo ;
		private bool returnInSub ;
		/// <summary>
		/// When true, the matching column is sent to the cursor as NULL; S111 sets each one to
		/// false before the insert.
		/// </summary>
		private bool n528CategoriaDescripcion ;
		private bool n523FamiliaDescripcion ;
		private bool n524RevisionCodigo ;
		private bool n525RevisionDescripcion ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_Archivo ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that getResults fills at index 0 with the current row of cursors 1, 4
		/// and 7; S111 copies them into the A fields.
		/// </summary>
		private string[] P00173_A527CategoriaCodigo ;
		private string[] P00173_A528CategoriaDescripcion ;
		private bool[] P00173_n528CategoriaDescripcion ;
		private string[] P00176_A522FamiliaCodigo ;
		private string[] P00176_A523FamiliaDescripcion ;
		private bool[] P00176_n523FamiliaDescripcion ;
		private string[] P00179_A524RevisionCodigo ;
		private bool[] P00179_n524RevisionCodigo ;
		private string[] P00179_A525RevisionDescripcion ;
		private bool[] P00179_n525RevisionDescripcion ;
	}

	/// <summary>
	/// Supplies the SQL, parameter types and row mapping that pr_default uses for this procedure.
	/// </summary>
	public class clprocesaprcodigo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order is the index contract: 0, 3 and 6 insert, 1, 4 and 7 select, 2, 5 and 8
		/// update, and 9 inserts into CodigosPR. Reordering breaks the execute numbers in S111 and
		/// the buffer layout in initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by all instances
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameter sizes match the file field widths, such as CategoriaCodigo at NChar
				 // 4. The SELECTs use UPDLOCK, so the row read stays locked for the UPDATE that
				 // follows in the same transaction.
				 def = new CursorDef[] {
					new CursorDef("P00172", "INSERT INTO [Categoria]([CategoriaCodigo], [CategoriaDescripcion]) VALUES(@CategoriaCodigo, @CategoriaDescripcion)", GxErrorMask.GX_NOMASK,new Object[]{
								  new ParDef("@CategoriaCodigo",GXType.NChar, 4,0) ,
								  new ParDef("@CategoriaDescripcion",GXType.NChar, 30,0){Nullable=true}} )
					,new CursorDef("P00173", "SELECT [CategoriaCodigo], [CategoriaDescripcion] FROM [Categoria] WITH (UPDLOCK) WHERE [CategoriaCodigo] = @CategoriaCodigo ORDER BY [CategoriaCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{
								new ParDef("@CategoriaCodigo",GXType.NChar, 4,0)}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00174", "UPDATE [Categoria] SET [CategoriaDescripcion]=@CategoriaDescripcion  WHERE [CategoriaCodigo] = @CategoriaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
								  new ParDef("@CategoriaDescripcion",GXType.NChar, 30,0){Nullable=true} ,
								  new ParDef("@CategoriaCodigo",GXType.NChar, 4,0)} )
					,new CursorDef("P00175", "INSERT INTO [Familia]([FamiliaCodigo], [FamiliaDescripcion]) VALUES(@FamiliaCodigo, @FamiliaDescripcion)", GxErrorMask.GX_NOMASK,new Object[]{
								  new ParDef("@FamiliaCodigo",GXType.NChar, 3,0) ,
								  new ParDef("@FamiliaDescripcion",GXType.NChar, 45,0){Nullable=true}} )
					,new CursorDef("P00176", "SELECT [FamiliaCodigo], [FamiliaDescripcion] FROM [Familia] WITH (UPDLOCK) WHERE [FamiliaCodigo] = @FamiliaCodigo ORDER BY [FamiliaCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{
								new ParDef("@FamiliaCodigo",GXType.NChar, 3,0)}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P00177", "UPDATE [Familia] SET [FamiliaDescripcion]=@FamiliaDescripcion  WHERE [FamiliaCodigo] = @FamiliaCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
								  new ParDef("@FamiliaDescripcion",GXType.NChar, 45,0){Nullable=true} ,
								  new ParDef("@FamiliaCodigo",GXType.NChar, 3,0)} )
					,new CursorDef("P00178", "INSERT INTO [Revision]([RevisionCodigo], [RevisionDescripcion]) VALUES(@RevisionCodigo, @RevisionDescripcion)", GxErrorMask.GX_NOMASK,new Object[]{
								  new ParDef("@RevisionCodigo",GXType.NChar, 4,0){Nullable=true} ,
								  new ParDef("@RevisionDescripcion",GXType.NChar, 200,0){Nullable=true}} )
					,new CursorDef("P00179", "SELECT [RevisionCodigo], [RevisionDescripcion] FROM [Revision] WITH (UPDLOCK) WHERE [RevisionCodigo] = @RevisionCodigo ORDER BY [RevisionCodigo] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[]{
								new ParDef("@RevisionCodigo",GXType.NChar, 4,0){Nullable=true}}, 1, GxCacheFrequency.OFF, true, true )
					,new CursorDef("P001710", "UPDATE [Revision] SET [RevisionDescripcion]=@RevisionDescripcion  WHERE [RevisionCodigo] = @RevisionCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
								  new ParDef("@RevisionDescripcion",GXType.NChar, 200,0){Nullable=true} ,
								  new ParDef("@RevisionCodigo",GXType.NChar, 4,0){Nullable=true}} )
					,new CursorDef("P001711", "INSERT INTO [CodigosPR]([FABFAB], [CategoriaCodigo], [FamiliaCodigo], [PRCodigo], [RevisionCodigo]) VALUES(@FABFAB, @CategoriaCodigo, @FamiliaCodigo, @PRCodigo, @RevisionCodigo)", GxErrorMask.GX_NOMASK,new Object[]{
								  new ParDef("@FABFAB",GXType.NChar, 2,0) ,
								  new ParDef("@CategoriaCodigo",GXType.NChar, 4,0) ,
								  new ParDef("@FamiliaCodigo",GXType.NChar, 3,0) ,
								  new ParDef("@PRCodigo",GXType.NChar, 3,0) ,
								  new ParDef("@RevisionCodigo",GXType.NChar, 4,0){Nullable=true}} )
				};
			}
		}

		/// <summary>
		/// Copies the current SELECT row into the buffers: column 1 is the code, column 2 the
		/// description at its declared length, and wasNull(2) flags a NULL description. Other
		/// cursors return no rows, so they have no case.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 4);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 45);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 4);
					((string[]) buf[1])[0] = rslt.getString(2, 200);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
