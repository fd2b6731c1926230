/*
 * Records a user's access state for an access type, and for one object under that type, in two
 * tables through the Default data store. execute copies its ref arguments into fields, runs
 * executePrivate and copies the fields back, while executeSubmit hands a fresh instance to Submit
 * instead. executePrivate tries an UPDATE on ERPUsuarioTipoObjeto keyed by country, user and
 * access type, inserting when nothing was updated, then does the same on
 * ERPUsuarioTipoObjetoObjeto with the object code as an extra key. The statements live in the
 * __default helper, whose cursor indices 0 to 3 match the pr_default.execute calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	public class ingresousuariostiposaccesoobj : GXProcedure {

		#region Constructors

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections it opened.
		/// </summary>
		public ingresousuariostiposaccesoobj()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS") ;
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public ingresousuariostiposaccesoobj( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_TBCOUNTRY ,
						 ref string aP1_UsrCod ,
						 ref string aP2_TipoAccCod ,
						 ref string aP3_TipoAccObjCod ,
						 ref string aP4_sw ,
						 ref short aP5_UsrTipAccEst )
		{
			this.AV15TBCOUNTRY = aP0_TBCOUNTRY;
			this.AV8UsrCod = aP1_UsrCod;
			this.AV11TipoAccCod = aP2_TipoAccCod;
			this.AV12TipoAccObjCod = aP3_TipoAccObjCod;
			this.AV10sw = aP4_sw;
			this.AV9UsrTipAccEst = aP5_UsrTipAccEst;
			// initialize must run first, since it creates the pr_default provider that
			// executePrivate's statements run through.
			initialize();
			executePrivate();
			// executePrivate only reads these fields, so the arguments come back as they were
			// passed.
			aP0_TBCOUNTRY=this.AV15TBCOUNTRY;
			aP1_UsrCod=this.AV8UsrCod;
			aP2_TipoAccCod=this.AV11TipoAccCod;
			aP3_TipoAccObjCod=this.AV12TipoAccObjCod;
			aP4_sw=this.AV10sw;
			aP5_UsrTipAccEst=this.AV9UsrTipAccEst;
		}

		public short executeUdp( ref string aP0_TBCOUNTRY ,
								ref string aP1_UsrCod ,
								ref string aP2_TipoAccCod ,
								ref string aP3_TipoAccObjCod ,
								ref string aP4_sw )
		{
			// The sixth argument is this instance's aP5_UsrTipAccEst field, so that field supplies
			// the status that is written, and the value copied back into AV9UsrTipAccEst is
			// returned.
			execute(ref aP0_TBCOUNTRY, ref aP1_UsrCod, ref aP2_TipoAccCod, ref aP3_TipoAccObjCod, ref aP4_sw, ref aP5_UsrTipAccEst);
			return AV9UsrTipAccEst ;
		}

		public void executeSubmit( ref string aP0_TBCOUNTRY ,
								  ref string aP1_UsrCod ,
								  ref string aP2_TipoAccCod ,
								  ref string aP3_TipoAccObjCod ,
								  ref string aP4_sw ,
								  ref short aP5_UsrTipAccEst )
		{
			this.AV15TBCOUNTRY = aP0_TBCOUNTRY;
			this.AV8UsrCod = aP1_UsrCod;
			this.AV11TipoAccCod = aP2_TipoAccCod;
			this.AV12TipoAccObjCod = aP3_TipoAccObjCod;
			this.AV10sw = aP4_sw;
			this.AV9UsrTipAccEst = aP5_UsrTipAccEst;
			ingresousuariostiposaccesoobj objingresousuariostiposaccesoobj;
			// The work runs on a new instance from the parameterless constructor, so it has its
			// own context and IsMain true; SetSubmitInitialConfig seeds that context from this
			// one.
			objingresousuariostiposaccesoobj = new ingresousuariostiposaccesoobj();
			objingresousuariostiposaccesoobj.AV15TBCOUNTRY = aP0_TBCOUNTRY;
			objingresousuariostiposaccesoobj.AV8UsrCod = aP1_UsrCod;
			objingresousuariostiposaccesoobj.AV11TipoAccCod = aP2_TipoAccCod;
			objingresousuariostiposaccesoobj.AV12TipoAccObjCod = aP3_TipoAccObjCod;
			objingresousuariostiposaccesoobj.AV10sw = aP4_sw;
			objingresousuariostiposaccesoobj.AV9UsrTipAccEst = aP5_UsrTipAccEst;
			objingresousuariostiposaccesoobj.context.SetSubmitInitialConfig(context);
			objingresousuariostiposaccesoobj.initialize();
			Submit( executePrivateCatch,objingresousuariostiposaccesoobj);
			// These write back this instance's fields, which still hold the values passed in, not
			// anything the submitted instance produces.
			aP0_TBCOUNTRY=this.AV15TBCOUNTRY;
			aP1_UsrCod=this.AV8UsrCod;
			aP2_TipoAccCod=this.AV11TipoAccCod;
			aP3_TipoAccObjCod=this.AV12TipoAccObjCod;
			aP4_sw=this.AV10sw;
			aP5_UsrTipAccEst=this.AV9UsrTipAccEst;
		}

		/// <summary>
		/// Entry point given to Submit: it runs the instance passed as state, and on any exception
		/// writes it to the event log under "Design" and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((ingresousuariostiposaccesoobj)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		#endregion

		private void executePrivate( )
		{
			// The flag stays 0 only if the UPDATE leaves status 101, which selects the insert
			// branch. Example: the first call for a country, user and type with no row gives 101
			// and inserts a row, and a repeat call updates that row and skips the insert.
			AV18GXLvl1 = 0;
			n201UsrTipAccEst = false;
			// Arguments follow the P00032 parameter order: the null flag and value for
			// UsrTipAccEst, then the three keys; n201UsrTipAccEst false sends the value rather
			// than null.
			pr_default.execute(0, new Object[] {n201UsrTipAccEst, AV9UsrTipAccEst, AV15TBCOUNTRY, AV8UsrCod, AV11TipoAccCod});
			if ( pr_default.getStatus(0) != 101 )
			{
				AV18GXLvl1 = 1;
			}
			pr_default.close(0);
			// Marks the table changed for the smart cache after the update attempt, whether or not
			// a row matched.
			dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjeto");
			if ( AV18GXLvl1 == 0 )
			{
				// The keys are copied into the A attributes so the INSERT uses the same country,
				// user and type the UPDATE looked for.
				A179tbCountry = AV15TBCOUNTRY;
				A187UsrCod = AV8UsrCod;
				A193TipoAccCod = AV11TipoAccCod;
				A201UsrTipAccEst = AV9UsrTipAccEst;
				n201UsrTipAccEst = false;
				pr_default.execute(1, new Object[] {A179tbCountry, A187UsrCod, A193TipoAccCod, n201UsrTipAccEst, A201UsrTipAccEst});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjeto");
				// Status 1 from the insert is reported through Gx_err 1 and the GXM_noupdate
				// message; any other status clears both.
				if ( pr_default.getStatus(1) == 1 )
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
			// Second upsert with the same pattern on the per-object table: AV10sw becomes
			// TipoAccObjUsuEst, one character per the P00034 parameter, and AV12TipoAccObjCod is
			// the extra key.
			AV19GXLvl16 = 0;
			n199TipoAccObjUsuEst = false;
			pr_default.execute(2, new Object[] {n199TipoAccObjUsuEst, AV10sw, AV15TBCOUNTRY, AV8UsrCod, AV11TipoAccCod, AV12TipoAccObjCod});
			if ( pr_default.getStatus(2) != 101 )
			{
				AV19GXLvl16 = 1;
			}
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjetoObjeto");
			if ( AV19GXLvl16 == 0 )
			{
				A179tbCountry = AV15TBCOUNTRY;
				A187UsrCod = AV8UsrCod;
				A193TipoAccCod = AV11TipoAccCod;
				A198TipoAccObjCod = AV12TipoAccObjCod;
				A199TipoAccObjUsuEst = AV10sw;
				n199TipoAccObjUsuEst = false;
				pr_default.execute(3, new Object[] {A179tbCountry, A187UsrCod, A193TipoAccCod, A198TipoAccObjCod, n199TipoAccObjUsuEst, A199TipoAccObjUsuEst});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjetoObjeto");
				if ( pr_default.getStatus(3) == 1 )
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
			// Cleanup runs only on this path; an exception thrown above skips it.
			this.cleanup();
		}

		#region Cleanup

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		#endregion

		/// <summary>
		/// Resets the attribute strings and builds one provider per data store; the four empty
		/// buffers for pr_default match its four cursors, none of which returns rows.
		/// </summary>
		public override void initialize( )
		{
			A179tbCountry = "";
			A187UsrCod = "";
			A193TipoAccCod = "";
			Gx_emsg = "";
			A199TipoAccObjUsuEst = "";
			A198TipoAccObjCod = "";
			pr_finanzas = new DataStoreProvider(context, new GeneXus.Programs.ingresousuariostiposaccesoobj__finanzas(),
				 new Object[][] {
				}
			);
			pr_usercore = new DataStoreProvider(context, new GeneXus.Programs.ingresousuariostiposaccesoobj__usercore(),
				 new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.ingresousuariostiposaccesoobj__default(),
				 new Object[][]{
					 new Object[]{
					 },
					 new Object[]{
					 },
					 new Object[]{
					 }
					 ,new Object[]{
					 }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9UsrTipAccEst ;
		private short AV18GXLvl1 ;
		private short A201UsrTipAccEst ;
		private short AV19GXLvl16 ;
		private int GX_INS11 ;
		private int GX_INS12 ;
		private string AV15TBCOUNTRY ;
		private string AV8UsrCod ;
		private string AV11TipoAccCod ;
		private string AV12TipoAccObjCod ;
		private string AV10sw ;
		private string A179tbCountry ;
		private string A187UsrCod ;
		private string A193TipoAccCod ;
		private string Gx_emsg ;
		private string A199TipoAccObjUsuEst ;
		private string A198TipoAccObjCod ;
		private bool n201UsrTipAccEst ;
		private bool n199TipoAccObjUsuEst ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_TBCOUNTRY ;
		private string aP1_UsrCod ;
		private string aP2_TipoAccCod ;
		private string aP3_TipoAccObjCod ;
		private string aP4_sw ;
		private short aP5_UsrTipAccEst ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_finanzas ;
		private IDataStoreProvider pr_usercore ;
	}

	/// <summary>
	/// Helper for the Finanzas store: it declares no statements, so its provider has no cursors.
	/// </summary>
	public class ingresousuariostiposaccesoobj__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   def = new CursorDef[] {
			 };
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

		public override string getDataStoreName( )
		{
			return "FINANZAS";
		}

	}

	/// <summary>
	/// Helper for the UserCore store, likewise with no statements.
	/// </summary>
	public class ingresousuariostiposaccesoobj__usercore : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   def = new CursorDef[] {
			 };
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

		public override string getDataStoreName( )
		{
			return "USERCORE";
		}

	}

	/// <summary>
	/// Holds the statements executePrivate runs by index: 0 and 2 are UPDATEs and 1 and 3 the
	/// matching INSERTs, all wrapped as UpdateCursor since none returns rows.
	/// </summary>
	public class ingresousuariostiposaccesoobj__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			 ,new UpdateCursor(def[1])
			 ,new UpdateCursor(def[2])
			 ,new UpdateCursor(def[3])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   Object[] prmP00032;
			   // Parameter lengths bound the inputs: country and access type are 3 characters,
			   // user code is 30, and the Int16 status is nullable.
			   prmP00032 = new Object[] {
			   new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true} ,
			   new ParDef("@AV15TBCOUNTRY",GXType.NVarChar,3,0) ,
			   new ParDef("@AV8UsrCod",GXType.NVarChar,30,0) ,
			   new ParDef("@AV11TipoAccCod",GXType.NVarChar,3,0)
			   };
			   Object[] prmP00033;
			   prmP00033 = new Object[] {
			   new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
			   new ParDef("@UsrCod",GXType.NVarChar,30,0) ,
			   new ParDef("@TipoAccCod",GXType.NVarChar,3,0) ,
			   new ParDef("@UsrTipAccEst",GXType.Int16,1,0){Nullable=true}
			   };
			   Object[] prmP00034;
			   prmP00034 = new Object[] {
			   new ParDef("@TipoAccObjUsuEst",GXType.NVarChar,1,0){Nullable=true} ,
			   new ParDef("@AV15TBCOUNTRY",GXType.NVarChar,3,0) ,
			   new ParDef("@AV8UsrCod",GXType.NVarChar,30,0) ,
			   new ParDef("@AV11TipoAccCod",GXType.NVarChar,3,0) ,
			   new ParDef("@AV12TipoAccObjCod",GXType.NVarChar,30,0)
			   };
			   Object[] prmP00035;
			   prmP00035 = new Object[] {
			   new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
			   new ParDef("@UsrCod",GXType.NVarChar,30,0) ,
			   new ParDef("@TipoAccCod",GXType.NVarChar,3,0) ,
			   new ParDef("@TipoAccObjCod",GXType.NVarChar,30,0) ,
			   new ParDef("@TipoAccObjUsuEst",GXType.NVarChar,1,0){Nullable=true}
			   };
			   def= new CursorDef[] {
					new CursorDef("P00032", "UPDATE [ERPUsuarioTipoObjeto] SET [UsrTipAccEst]=@UsrTipAccEst  WHERE [tbCountry] = @AV15TBCOUNTRY and [UsrCod] = @AV8UsrCod and [TipoAccCod] = @AV11TipoAccCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00032)
					,new CursorDef("P00033", "INSERT INTO [ERPUsuarioTipoObjeto]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @UsrTipAccEst)", GxErrorMask.GX_NOMASK, prmP00033)
					,new CursorDef("P00034", "UPDATE [ERPUsuarioTipoObjetoObjeto] SET [TipoAccObjUsuEst]=@TipoAccObjUsuEst  WHERE [tbCountry] = @AV15TBCOUNTRY and [UsrCod] = @AV8UsrCod and [TipoAccCod] = @AV11TipoAccCod and [TipoAccObjCod] = @AV12TipoAccObjCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00034)
					,new CursorDef("P00035", "INSERT INTO [ERPUsuarioTipoObjetoObjeto]([tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod], [TipoAccObjUsuEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, @TipoAccObjCod, @TipoAccObjUsuEst)", GxErrorMask.GX_NOMASK, prmP00035)
			   };
			}
		}
		/// <summary>
		/// Empty because none of the four statements returns result columns.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

	}

}
