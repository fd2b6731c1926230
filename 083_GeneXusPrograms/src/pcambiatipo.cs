/*
 * Toggles a type field between "V" and "R" on the record matched by a country and a VIN, then
 * writes a log event describing the change. Callers enter through execute, executeUdp or
 * executeSubmit. Each one copies its ref parameters into fields, calls initialize to build the
 * data-store provider and its buffers, and runs executePrivate. That method reads through one
 * cursor, updates through another, marks a cache entry as updated, logs the event through
 * plog_crearevento and ends with cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pcambiatipo : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup later
		/// closes the connections.
		/// </summary>
		public pcambiatipo( )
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
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcambiatipo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_Sch_Vin ,
		                     ref string aP2_UsrCod )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10Sch_Vin = aP1_Sch_Vin;
			this.AV8UsrCod = aP2_UsrCod;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV9tbCountry;
			aP1_Sch_Vin=this.AV10Sch_Vin;
			aP2_UsrCod=this.AV8UsrCod;
		}

		/// <summary>
		/// Returns AV8UsrCod after execute. The third ref argument is this instance's aP2_UsrCod
		/// field, not a value from the caller.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
		                          ref string aP1_Sch_Vin )
		{
			execute(ref aP0_tbCountry, ref aP1_Sch_Vin, ref aP2_UsrCod);
			return AV8UsrCod ;
		}

		/// <summary>
		/// The work runs on a fresh instance through Submit. The ref parameters are then reassigned
		/// from this instance's fields, which still hold the values passed in.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref string aP1_Sch_Vin ,
		                           ref string aP2_UsrCod )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10Sch_Vin = aP1_Sch_Vin;
			this.AV8UsrCod = aP2_UsrCod;
			pcambiatipo objpcambiatipo;
			objpcambiatipo = new pcambiatipo();
			objpcambiatipo.AV9tbCountry = aP0_tbCountry;
			objpcambiatipo.AV10Sch_Vin = aP1_Sch_Vin;
			objpcambiatipo.AV8UsrCod = aP2_UsrCod;
			objpcambiatipo.context.SetSubmitInitialConfig(context);
			objpcambiatipo.initialize();
			Submit( executePrivateCatch,objpcambiatipo);
			aP0_tbCountry=this.AV9tbCountry;
			aP1_Sch_Vin=this.AV10Sch_Vin;
			aP2_UsrCod=this.AV8UsrCod;
		}

		/// <summary>
		/// Writes any exception from the submitted run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcambiatipo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P002A2 */
			pr_default.execute(0, new Object[] {AV9tbCountry, AV10Sch_Vin});
			// The break at the end of the body toggles at most one matching row. If no row
			// matches, no update runs and Gx_msg stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A588Sch_Vin = P002A2_A588Sch_Vin[0];
				A179tbCountry = P002A2_A179tbCountry[0];
				A705Tgt_VKZ = P002A2_A705Tgt_VKZ[0];
				n705Tgt_VKZ = P002A2_n705Tgt_VKZ[0];
				// Any value other than "V", including "R" or an empty value, becomes "V". For
				// example, "V" becomes "R" and "R" becomes "V".
				if ( StringUtil.StrCmp(A705Tgt_VKZ, "V") == 0 )
				{
					A705Tgt_VKZ = "R";
					n705Tgt_VKZ = false;
					Gx_msg = "Cambia Tipo a R";
				}
				else
				{
					A705Tgt_VKZ = "V";
					n705Tgt_VKZ = false;
					Gx_msg = "Cambia Tipo a V";
				}
						/* Using cursor P002A3 */
				pr_default.execute(1, new Object[] {n705Tgt_VKZ, A705Tgt_VKZ, A179tbCountry, A588Sch_Vin});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
				if (true) break;
			}
			pr_default.close(0);
			// The event is logged even when no row was updated. It uses today's date from
			// initialize and the current message.
			GXt_int1 = 1;
			new plog_crearevento(context ).execute( ref  AV9tbCountry, ref  AV10Sch_Vin, ref  Gx_date, ref  Gx_msg, ref  AV8UsrCod, ref  GXt_int1, ref  AV13Sch_EveZona, ref  AV14Sch_EveCalle, ref  AV12Sch_EvePosicion, ref  AV11Sch_EveEstadoGP) ;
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
			scmdbuf = "";
			P002A2_A588Sch_Vin = new string[] {""} ;
			P002A2_A179tbCountry = new string[] {""} ;
			P002A2_A705Tgt_VKZ = new string[] {""} ;
			P002A2_n705Tgt_VKZ = new bool[] {false} ;
			A588Sch_Vin = "";
			A179tbCountry = "";
			A705Tgt_VKZ = "";
			Gx_msg = "";
			Gx_date = (DateTime)(DateTime.MinValue);
			AV13Sch_EveZona = "";
			AV14Sch_EveCalle = "";
			AV12Sch_EvePosicion = "";
			AV11Sch_EveEstadoGP = "";
			// Cursor 0 fills the four single-element buffer arrays for each row it reads. Cursor 1
			// returns no columns.
			pr_default = new DataStoreProvider(context, new pcambiatipo__default(),
				new Object[][] {
					new Object[] {
					P002A2_A588Sch_Vin, P002A2_A179tbCountry, P002A2_A705Tgt_VKZ, P002A2_n705Tgt_VKZ
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short GXt_int1 ;
		private string AV9tbCountry ;
		private string AV10Sch_Vin ;
		private string AV8UsrCod ;
		private string scmdbuf ;
		private string A588Sch_Vin ;
		private string A179tbCountry ;
		private string A705Tgt_VKZ ;
		private string Gx_msg ;
		private DateTime Gx_date ;
		private bool n705Tgt_VKZ ;
		private string AV13Sch_EveZona ;
		private string AV14Sch_EveCalle ;
		private string AV12Sch_EvePosicion ;
		private string AV11Sch_EveEstadoGP ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsFinanzas;
		private IGxDataStore dsUserCore;
		private IGxDataStore dsDefault;
		private string[] P002A2_A588Sch_Vin ;
		private string[] P002A2_A179tbCountry ;
		private string[] P002A2_A705Tgt_VKZ ;
		private bool[] P002A2_n705Tgt_VKZ ;
		private string aP0_tbCountry ;
		private string aP1_Sch_Vin ;
		private string aP2_UsrCod ;
	}

}
