/*
 * Records incoming files in the ERPArchivosProcesados table, or marks an already-recorded file as
 * processed. When tipo is 0, the procedure looks up the country and file name, and only if no such
 * row exists does it insert a new unprocessed row. For an "RC" method, the inserted name first
 * gets a numeric suffix. Any other tipo updates ArchivoDato on the matching unprocessed row and
 * flags it as processed. The cursors run through a DataStoreProvider built in initialize, and
 * cargaarchivossinprocesar__default supplies their SQL and result mapping by index.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class cargaarchivossinprocesar : GXProcedure {
		/// <summary>
		/// Standalone entry: builds and owns a new context, so IsMain is true and cleanup will
		/// close its connections.
		/// </summary>
		public cargaarchivossinprocesar( )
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
		/// Embedded entry: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public cargaarchivossinprocesar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_tbcountry ,
							 string aP1_ArchivoNombre ,
							 string aP2_ArchivoDato ,
							 string aP3_ArchivoCuerpo ,
							 short aP4_tipo )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV9ArchivoNombre = aP1_ArchivoNombre;
			this.AV14ArchivoDato = aP2_ArchivoDato;
			this.AV15ArchivoCuerpo = aP3_ArchivoCuerpo;
			this.AV10tipo = aP4_tipo;
			// initialize must run after AV11tbcountry is assigned, because it copies that value
			// into AV16ArchivoCountry, which every cursor uses as its country key.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same work asynchronously on a fresh instance with its own context, seeded from
		/// this context's submit configuration.
		/// </summary>
		public void executeSubmit( string aP0_tbcountry ,
								   string aP1_ArchivoNombre ,
								   string aP2_ArchivoDato ,
								   string aP3_ArchivoCuerpo ,
								   short aP4_tipo )
		{
			cargaarchivossinprocesar objcargaarchivossinprocesar;
			objcargaarchivossinprocesar = new cargaarchivossinprocesar();
			objcargaarchivossinprocesar.AV11tbcountry = aP0_tbcountry;
			objcargaarchivossinprocesar.AV9ArchivoNombre = aP1_ArchivoNombre;
			objcargaarchivossinprocesar.AV14ArchivoDato = aP2_ArchivoDato;
			objcargaarchivossinprocesar.AV15ArchivoCuerpo = aP3_ArchivoCuerpo;
			objcargaarchivossinprocesar.AV10tipo = aP4_tipo;
			objcargaarchivossinprocesar.context.SetSubmitInitialConfig(context);
			objcargaarchivossinprocesar.initialize();
			Submit( executePrivateCatch,objcargaarchivossinprocesar);
		}

		/// <summary>
		/// Background wrapper: an exception is written to the event log under "Design" and then
		/// rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cargaarchivossinprocesar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Inserts happen only here; tipo 0 never modifies an existing row.
			if ( AV10tipo == 0 )
			{
				AV18Nombre = AV9ArchivoNombre;
				// The method code is the first three characters of ArchivoDato, using GeneXus's
				// 1-based Substring.
				AV13ArchivoMetodo = StringUtil.Substring( AV14ArchivoDato, 1, 3);
				AV12existe = 0;
				/* Using cursor P00092 */
				pr_default.execute(0, new Object[] {AV16ArchivoCountry, AV9ArchivoNombre});
				// Acts as a "for first" probe: one row found is enough to set existe and stop, so
				// no duplicate insert follows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A250ArchivoCountry = P00092_A250ArchivoCountry[0];
					n250ArchivoCountry = P00092_n250ArchivoCountry[0];
					A246ArchivoNombre = P00092_A246ArchivoNombre[0];
					n246ArchivoNombre = P00092_n246ArchivoNombre[0];
					A245ArchivosLinea = P00092_A245ArchivosLinea[0];
					AV12existe = 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV12existe == 0 )
				{
					// For "RC" files, repeated names are made distinct with a counter suffix.
					if ( StringUtil.StrCmp(AV13ArchivoMetodo, "RC") == 0 )
					{
						AV17LINEA = 0;
						// Padding with "%" up to the parameter's 151-character length leaves
						// trailing wildcards, so the LIKE in P00093 counts every name that
						// contains the trimmed name.
						lV9ArchivoNombre = StringUtil.PadR( StringUtil.RTrim( AV9ArchivoNombre), 151, "%");
						/* Using cursor P00093 */
						pr_default.execute(1, new Object[] {AV16ArchivoCountry, lV9ArchivoNombre});
						cV17LINEA = P00093_AV17LINEA[0];
						pr_default.close(1);
						AV17LINEA = (int)(AV17LINEA+cV17LINEA);
						AV17LINEA = (int)(AV17LINEA+1);
						// For example, name "FACT" with two matching rows gives 0+2+1 = 3,
						// formatted and left-padded with "0" to two digits, so the result is
						// "FACT_03".
						AV18Nombre = StringUtil.Trim( AV9ArchivoNombre)+"_"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV17LINEA), 6, 0)), 2, "0");
					}
					// Every n flag is cleared so the insert sends real values instead of NULLs.
					A246ArchivoNombre = AV18Nombre;
					n246ArchivoNombre = false;
					A517ArchivoDato = AV14ArchivoDato;
					n517ArchivoDato = false;
					A247ArchivoProcesado = 0;
					n247ArchivoProcesado = false;
					A250ArchivoCountry = AV16ArchivoCountry;
					n250ArchivoCountry = false;
					// The stored date is today's date as taken from the context in initialize.
					A514ArchivoFecha = Gx_date;
					n514ArchivoFecha = false;
					A515ArchivoMetodo = AV13ArchivoMetodo;
					n515ArchivoMetodo = false;
					A792ArchivoCuerpo = AV15ArchivoCuerpo;
					n792ArchivoCuerpo = false;
					/* Using cursor P00094 */
					pr_default.execute(2, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo});
					// P00094 ends with SELECT SCOPE_IDENTITY(), which returns the identity
					// generated for the new row.
					A245ArchivosLinea = P00094_A245ArchivosLinea[0];
					pr_default.close(2);
					// Marks the table as changed so smart-cache entries for it are refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
					// Status 1 means the insert did not go through, so the error code and the
					// localized "GXM_noupdate" message are set for the caller.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
				// With its null flag cleared, ArchivoDato is written as given. P00095 only changes
				// rows that still have ArchivoProcesado = 0, so a second call for the same file
				// does nothing.
				n517ArchivoDato = false;
				n247ArchivoProcesado = false;
				/* Using cursor P00095 */
				pr_default.execute(3, new Object[] {n517ArchivoDato, AV14ArchivoDato, AV16ArchivoCountry, AV9ArchivoNombre});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate. Only the instance that created its own context closes
		/// the connections.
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
		/// Resets working variables and allocates the one-element result buffers. The outer array
		/// passed to DataStoreProvider is indexed like the cursors, so entry 0 receives P00092's
		/// columns, entry 1 P00093's count, entry 2 P00094's identity, and entry 3 (the update)
		/// gets nothing.
		/// </summary>
		public override void initialize( )
		{
			AV18Nombre = "";
			AV13ArchivoMetodo = "";
			/* GeneXus formulas. */
			AV16ArchivoCountry = AV11tbcountry;
			scmdbuf = "";
			P00092_A250ArchivoCountry = new string[] {""} ;
			P00092_n250ArchivoCountry = new bool[] {false} ;
			P00092_A246ArchivoNombre = new string[] {""} ;
			P00092_n246ArchivoNombre = new bool[] {false} ;
			P00092_A245ArchivosLinea = new int[1] ;
			A250ArchivoCountry = "";
			A246ArchivoNombre = "";
			lV9ArchivoNombre = "";
			P00093_AV17LINEA = new int[1] ;
			A517ArchivoDato = "";
			A514ArchivoFecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A515ArchivoMetodo = "";
			A792ArchivoCuerpo = "";
			P00094_A245ArchivosLinea = new int[1] ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new cargaarchivossinprocesar__default(),
				new Object[][] {
					new Object[] {
					P00092_A250ArchivoCountry, P00092_n250ArchivoCountry, P00092_A246ArchivoNombre, P00092_n246ArchivoNombre, P00092_A245ArchivosLinea
					}
					, new Object[] {
					P00093_AV17LINEA
					}
					, new Object[] {
					P00094_A245ArchivosLinea
					}
					, new Object[] {
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private string A250ArchivoCountry ;
		private string A246ArchivoNombre ;
		private string lV9ArchivoNombre ;
		private string A517ArchivoDato ;
		private string A515ArchivoMetodo ;
		private string Gx_emsg ;
		private DateTime A514ArchivoFecha ;
		private DateTime Gx_date ;
		/// <summary>
		/// Each n-prefixed flag marks whether the matching A field is NULL in the database.
		/// </summary>
		private bool n250ArchivoCountry ;
		private bool n246ArchivoNombre ;
		private bool n517ArchivoDato ;
		private bool n247ArchivoProcesado ;
		private bool n514ArchivoFecha ;
		private bool n515ArchivoMetodo ;
		private bool n792ArchivoCuerpo ;
		private string AV15ArchivoCuerpo ;
		private string A792ArchivoCuerpo ;
		private GeneXus.Data.IGxDataStore dsFinanzas ;
		private GeneXus.Data.IGxDataStore dsUserCore ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that getResults fills from the current row of the cursor of the same
		/// name.
		/// </summary>
		private string[] P00092_A250ArchivoCountry ;
		private bool[] P00092_n250ArchivoCountry ;
		private string[] P00092_A246ArchivoNombre ;
		private bool[] P00092_n246ArchivoNombre ;
		private int[] P00092_A245ArchivosLinea ;
		private int[] P00093_AV17LINEA ;
		private int[] P00094_A245ArchivosLinea ;
		private short AV10tipo ;
		private short AV12existe ;
		private short A247ArchivoProcesado ;
		private int A245ArchivosLinea ;
		private int AV17LINEA ;
		private int cV17LINEA ;
		private int GX_INS20 ;
		private string AV11tbcountry ;
		private string AV9ArchivoNombre ;
		private string AV14ArchivoDato ;
		private string AV18Nombre ;
		private string AV13ArchivoMetodo ;
		private string scmdbuf ;
		private string AV16ArchivoCountry ;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and column mapping for the four cursors. Their
	/// positions 0 to 3 are the indexes used in pr_default.execute.
	/// </summary>
	public class cargaarchivossinprocesar__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The first three are read cursors, P00094 included because it returns the identity,
			// while P00095 is a plain update.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static and built only when still null, so all instances share one set of definitions
		/// after the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00092;
				 prmP00092 = new Object[] {
				new ParDef("@AV16ArchivoCountry",GXType.NVarChar,3,0) ,
				new ParDef("@AV9ArchivoNombre",GXType.NVarChar,151,0)
				};
				Object[] prmP00093;
				 prmP00093 = new Object[] {
				new ParDef("@AV16ArchivoCountry",GXType.NVarChar,3,0) ,
				new ParDef("@lV9ArchivoNombre",GXType.NVarChar,151,0)
				};
				Object[] prmP00094;
				 prmP00094 = new Object[] {
				new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,
				new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@ArchivoMetodo",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@ArchivoCuerpo",GXType.Clob,12582912,0){Nullable=true}
				};
				Object[] prmP00095;
				 prmP00095 = new Object[] {
				new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@AV16ArchivoCountry",GXType.NVarChar,3,0) ,
				new ParDef("@AV9ArchivoNombre",GXType.NVarChar,151,0)
				};
				def= new CursorDef[] {
				new CursorDef("P00092", "SELECT [ArchivoCountry], [ArchivoNombre], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE [ArchivoCountry] = @AV16ArchivoCountry and [ArchivoNombre] = @AV9ArchivoNombre ORDER BY [ArchivoCountry], [ArchivoNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00092,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P00093", "SELECT COUNT(*) FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ([ArchivoCountry] = @AV16ArchivoCountry) AND ([ArchivoNombre] like '%' + RTRIM(LTRIM(@lV9ArchivoNombre)) + '%') ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00093,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00094", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoDato, @ArchivoCuerpo); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP00094,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P00095", "UPDATE [ERPArchivosProcesados] SET [ArchivoDato]=@ArchivoDato, [ArchivoProcesado]=1  WHERE ([ArchivoCountry] = @AV16ArchivoCountry and [ArchivoNombre] = @AV9ArchivoNombre) AND ([ArchivoProcesado] = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00095)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for that cursor. The indexes must
		/// match the order of the SELECT columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 151);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((int[]) buf[4])[0] = rslt.getInt(3);
						break;
					// Both single-value cursors return one integer: the COUNT(*) for P00093 and
					// SCOPE_IDENTITY() for P00094.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						break;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						break;
			}
		}

		public void setParameters( int cursor ,
									 IFieldSetter stmt ,
									 Object[] buf )
		{
			// Parameter binding is left to the base class, using the ParDef lists and the value
			// arrays passed to execute.
			base.setParameters(cursor, stmt, buf);
		}

	}

}
