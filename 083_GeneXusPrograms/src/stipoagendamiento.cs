/*
 * Inserts, updates or deletes one TipoAgendamiento row matched by tbCountry and
 * Sch_TipoAgendamiento, with an operation code choosing the statement. The __default helper holds
 * the three statements as update cursors: 0 inserts, 1 updates and 2 deletes. The procedure copies
 * its ref arguments into fields, then initialize builds pr_default over that helper.
 * executePrivate then runs one cursor, marks the table as changed in the smart cache and calls
 * cleanup. initialize must run before executePrivate, because pr_default is created there.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	public class stipoagendamiento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared static definitions, built lazily on the first getCursors call; indexes 0–2 are
		/// the cursor numbers executePrivate passes to pr_default.execute.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new UpdateCursor[]{ new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] cmdBufferP0 = new Object[]{
				  new ParDef("@tbCountry",GXType.Char,3,0) ,
				  new ParDef("@Sch_TipoAgendamiento",GXType.Char,30,0) ,
				  new ParDef("@Sch_NombreAgendamiento",GXType.Char,50,0){Nullable=true} ,
				  new ParDef("@Sch_EstadoAgendamiento",GXType.Int16,1,0){Nullable=true}
				};
				 // For each Nullable parameter, callers pass a null flag just before its value.
				 // For example, execute(1, …) sends n730, AV11, n731, AV10, AV8, AV9, which is six
				 // values for these four parameters.
				 Object[] cmdBufferP1 = new Object[]{
				  new ParDef("@Sch_EstadoAgendamiento",GXType.Int16,1,0){Nullable=true} ,
				  new ParDef("@Sch_NombreAgendamiento",GXType.Char,50,0){Nullable=true} ,
				  new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
				  new ParDef("@AV9Sch_TipoAgendamiento",GXType.Char,30,0)
				};
				 Object[] cmdBufferP2 = new Object[]{
				  new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
				  new ParDef("@AV9Sch_TipoAgendamiento",GXType.Char,30,0)
				};
				 // Only the INSERT lacks GX_MASKLOOPLOCK. The UPDATE and DELETE match on both
				 // tbCountry and Sch_TipoAgendamiento.
				 def= new CursorDef[] {
					 new CursorDef("P00292", "INSERT INTO [TipoAgendamiento]([tbCountry], [Sch_TipoAgendamiento], [Sch_NombreAgendamiento], [Sch_EstadoAgendamiento]) VALUES(@tbCountry, @Sch_TipoAgendamiento, @Sch_NombreAgendamiento, @Sch_EstadoAgendamiento)", GxErrorMask.GX_NOMASK,cmdBufferP0)
					,new CursorDef("P00293", "UPDATE [TipoAgendamiento] SET [Sch_EstadoAgendamiento]=@Sch_EstadoAgendamiento, [Sch_NombreAgendamiento]=@Sch_NombreAgendamiento  WHERE [tbCountry] = @AV8tbCountry and [Sch_TipoAgendamiento] = @AV9Sch_TipoAgendamiento", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP1)
					,new CursorDef("P00294", "DELETE FROM [TipoAgendamiento]  WHERE [tbCountry] = @AV8tbCountry and [Sch_TipoAgendamiento] = @AV9Sch_TipoAgendamiento", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP2)
				};
			}
		}

		/// <summary>
		/// Left empty because none of the three cursors returns rows.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

	 	void IDataStoreHelper.setParameters( int cursor ,
		    IFieldSetter stmt ,
		    Object[] parms  )
		{
            base.setParameters(cursor,stmt,parms);
		}

	}

}
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class stipoagendamiento : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections.
		/// </summary>
		public stipoagendamiento( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
				IsMain = true;
				context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain = false and cleanup leaves the shared
		/// connections open.
		/// </summary>
		public stipoagendamiento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// executePrivate never changes the AV fields, so each ref argument comes back holding the
		/// value passed in.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Sch_TipoAgendamiento ,
                           ref string aP2_Sch_NombreAgendamiento ,
                           ref short aP3_Sch_EstadoAgendamiento ,
                           ref string aP4_Op )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9Sch_TipoAgendamiento = aP1_Sch_TipoAgendamiento;
			this.AV10Sch_NombreAgendamiento = aP2_Sch_NombreAgendamiento;
			this.AV11Sch_EstadoAgendamiento = aP3_Sch_EstadoAgendamiento;
			this.AV12Op = aP4_Op;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Sch_TipoAgendamiento=this.AV9Sch_TipoAgendamiento;
			aP2_Sch_NombreAgendamiento=this.AV10Sch_NombreAgendamiento;
			aP3_Sch_EstadoAgendamiento=this.AV11Sch_EstadoAgendamiento;
			aP4_Op=this.AV12Op;
		}

		/// <summary>
		/// The operation code comes from the class field aP4_Op rather than from an argument, and
		/// the method returns AV12Op after execute copies that field in.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
                                  ref string aP1_Sch_TipoAgendamiento ,
                                  ref string aP2_Sch_NombreAgendamiento ,
                                  ref short aP3_Sch_EstadoAgendamiento )
		{
			execute(ref aP0_tbCountry, ref aP1_Sch_TipoAgendamiento, ref aP2_Sch_NombreAgendamiento, ref aP3_Sch_EstadoAgendamiento, ref aP4_Op);
			 return AV12Op ;
		}

		/// <summary>
		/// Builds a second instance with its own context, copies the inputs into it, initializes it
		/// and hands it to Submit, which runs executePrivateCatch. The ref arguments are then
		/// written back from this instance's fields, which only mirror the inputs.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
                                   ref string aP1_Sch_TipoAgendamiento ,
                                   ref string aP2_Sch_NombreAgendamiento ,
                                   ref short aP3_Sch_EstadoAgendamiento ,
                                   ref string aP4_Op )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9Sch_TipoAgendamiento = aP1_Sch_TipoAgendamiento;
			this.AV10Sch_NombreAgendamiento = aP2_Sch_NombreAgendamiento;
			this.AV11Sch_EstadoAgendamiento = aP3_Sch_EstadoAgendamiento;
			this.AV12Op = aP4_Op;
			stipoagendamiento objstipoagendamiento;
			objstipoagendamiento = new stipoagendamiento();
			objstipoagendamiento.AV8tbCountry = aP0_tbCountry;
			objstipoagendamiento.AV9Sch_TipoAgendamiento = aP1_Sch_TipoAgendamiento;
			objstipoagendamiento.AV10Sch_NombreAgendamiento = aP2_Sch_NombreAgendamiento;
			objstipoagendamiento.AV11Sch_EstadoAgendamiento = aP3_Sch_EstadoAgendamiento;
			objstipoagendamiento.AV12Op = aP4_Op;
			objstipoagendamiento.context.SetSubmitInitialConfig(context);
			objstipoagendamiento.initialize();
			Submit( new System.Action<object>(executePrivateCatch),objstipoagendamiento) ;
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Sch_TipoAgendamiento=this.AV9Sch_TipoAgendamiento;
			aP2_Sch_NombreAgendamiento=this.AV10Sch_NombreAgendamiento;
			aP3_Sch_EstadoAgendamiento=this.AV11Sch_EstadoAgendamiento;
			aP4_Op=this.AV12Op;
		}

		/// <summary>
		/// Logs the exception to the event log under "Design" and then rethrows it, so the failure
		/// still reaches whoever runs the submitted work.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((stipoagendamiento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// "I" inserts and "U" updates; any other value in AV12Op falls through to the delete
			// branch.
			if ( StringUtil.StrCmp(AV12Op, "I") == 0 )
			{
				A179tbCountry = AV8tbCountry;
				A697Sch_TipoAgendamiento = AV9Sch_TipoAgendamiento;
				A731Sch_NombreAgendamiento = AV10Sch_NombreAgendamiento;
				// Setting the null flags to false stores the values as non-null, so an empty name
				// is written as an empty string, not as NULL.
				n731Sch_NombreAgendamiento = false;
				A730Sch_EstadoAgendamiento = AV11Sch_EstadoAgendamiento;
				n730Sch_EstadoAgendamiento = false;
				/* Using cursor P00292 */
				pr_default.execute(0, new Object[] {A179tbCountry, A697Sch_TipoAgendamiento, n731Sch_NombreAgendamiento, A731Sch_NombreAgendamiento, n730Sch_EstadoAgendamiento, A730Sch_EstadoAgendamiento});
				pr_default.close(0);
				// The cache is marked as updated before the status check, so this happens even
				// when the insert reports a failure.
				dsDefault.SmartCacheProvider.SetUpdated("TipoAgendamiento") ;
				// Only the insert checks a status: status 1 sets Gx_err = 1 and the GXM_noupdate
				// message. The update and delete paths keep the Gx_err = 0 set by initialize.
				if ( (pr_default.getStatus(0) == 1) )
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
			else
			{
				if ( StringUtil.StrCmp(AV12Op, "U") == 0 )
				{
					// The update always writes both columns as non-null and takes the AV fields
					// directly instead of the A fields.
					n730Sch_EstadoAgendamiento = false;
					n731Sch_NombreAgendamiento = false;
					/* Using cursor P00293 */
					pr_default.execute(1, new Object[] {n730Sch_EstadoAgendamiento, AV11Sch_EstadoAgendamiento, n731Sch_NombreAgendamiento, AV10Sch_NombreAgendamiento, AV8tbCountry, AV9Sch_TipoAgendamiento});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("TipoAgendamiento") ;
				}
				else
				{
					/* Using cursor P00294 */
					pr_default.execute(2, new Object[] {AV8tbCountry, AV9Sch_TipoAgendamiento});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TipoAgendamiento") ;
				}
			}
			// Every branch reaches cleanup, so the procedure ends after one statement.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clears the row fields and creates pr_default over the helper. The three empty buffer
		/// arrays, one per cursor, are empty because no cursor returns data.
		/// </summary>
		public override void initialize( )
		{
			A179tbCountry = "";
			A697Sch_TipoAgendamiento = "";
			A731Sch_NombreAgendamiento = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new stipoagendamiento__default(),
                                               new Object[][] {
                                                   new Object[] {

                                                   },
                                                   new Object[] {

                                                   },
                                                   new Object[] {

                                                   }
                                               }
			);
			context.Gx_err = (short)(0);
		}

		private short AV11Sch_EstadoAgendamiento ;
		private short A730Sch_EstadoAgendamiento ;
		private int GX_INS79 ;
		private string AV8tbCountry ;
		private string AV9Sch_TipoAgendamiento ;
		private string AV10Sch_NombreAgendamiento ;
		private string AV12Op ;
		private string A179tbCountry ;
		private string A697Sch_TipoAgendamiento ;
		private string A731Sch_NombreAgendamiento ;
		private string Gx_emsg ;
		/// <summary>
		/// When one of these flags is true, the matching nullable column is sent as NULL;
		/// executePrivate sets both to false on every path that uses them.
		/// </summary>
		private bool n731Sch_NombreAgendamiento ;
		private bool n730Sch_EstadoAgendamiento ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_Sch_TipoAgendamiento ;
		private string aP2_Sch_NombreAgendamiento ;
		private short aP3_Sch_EstadoAgendamiento ;
		private string aP4_Op ;
		private IDataStoreProvider pr_default ;
	}

}
