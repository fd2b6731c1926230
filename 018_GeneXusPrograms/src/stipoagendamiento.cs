/*
 * Inserts, updates or deletes one TipoAgendamiento row, keyed by country and type. The choice
 * depends on the operation code: "I" inserts, "U" updates, and any other value, including empty,
 * deletes. Callers use execute with a shared context or executeSubmit for a background run.
 * initialize must come first, since it builds pr_default over stipoagendamiento__default. After
 * every write the table is marked as updated in the Default store's smart cache. Only the insert
 * path sets context.Gx_err from the statement status.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class stipoagendamiento : GXProcedure
	{
		short A730Sch_EstadoAgendamiento ;
		short AV11Sch_EstadoAgendamiento ;
		int GX_INS79 ;
		string AV8tbCountry ;
		string AV9Sch_TipoAgendamiento ;
		string AV10Sch_NombreAgendamiento ;
		string AV12Op ;
		string A179tbCountry ;
		string A697Sch_TipoAgendamiento ;
		string A731Sch_NombreAgendamiento ;
		string Gx_emsg ;
		bool n731Sch_NombreAgendamiento ;
		bool n730Sch_EstadoAgendamiento ;
		/// <summary>
		/// Each cursor index used here (0 insert, 1 update, 2 delete) must match the order of
		/// cursors in stipoagendamiento__default.getCursors.
		/// </summary>
		IDataStoreProvider pr_default ;
		string aP0_tbCountry ;
		string aP1_Sch_TipoAgendamiento ;
		string aP2_Sch_NombreAgendamiento ;
		short aP3_Sch_EstadoAgendamiento ;
		string aP4_Op ;
		IGxDataStore dsFinanzas;
		IGxDataStore dsUserCore;
		IGxDataStore dsDefault;

		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public stipoagendamiento( )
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
		/// Shares the caller's context; IsMain is false, so the caller's connections stay open.
		/// </summary>
		public stipoagendamiento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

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
		/// Runs execute with the field aP4_Op as the operation and returns the operation value
		/// afterwards.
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
		/// Copies all five inputs onto a new instance whose context is seeded from this one,
		/// initializes it and hands it to Submit. The ref parameters receive this instance's copies
		/// back.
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
			Submit( executePrivateCatch,objstipoagendamiento);
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Sch_TipoAgendamiento=this.AV9Sch_TipoAgendamiento;
			aP2_Sch_NombreAgendamiento=this.AV10Sch_NombreAgendamiento;
			aP3_Sch_EstadoAgendamiento=this.AV11Sch_EstadoAgendamiento;
			aP4_Op=this.AV12Op;
		}

		/// <summary>
		/// Unlike aplog_tareas, this logs and then rethrows, so the failure still propagates from
		/// the submitted run.
		/// </summary>
		void executePrivateCatch( object stateInfo )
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
			if ( StringUtil.StrCmp(AV12Op, "I") == 0 )
			{
				/*
					INSERT RECORD ON TABLE TipoAgendamiento

				*/
				A179tbCountry = AV8tbCountry;
				A697Sch_TipoAgendamiento = AV9Sch_TipoAgendamiento;
				A731Sch_NombreAgendamiento = AV10Sch_NombreAgendamiento;
				n731Sch_NombreAgendamiento = false;
				A730Sch_EstadoAgendamiento = AV11Sch_EstadoAgendamiento;
				// Clearing both null flags makes the insert write the given name and state as
				// values rather than NULL.
				n730Sch_EstadoAgendamiento = false;
				/* Using cursor P00292 */
				pr_default.execute(0, new Object[] {A179tbCountry, A697Sch_TipoAgendamiento, n731Sch_NombreAgendamiento, A731Sch_NombreAgendamiento, n730Sch_EstadoAgendamiento, A730Sch_EstadoAgendamiento});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TipoAgendamiento") ;
				// A status of 1 after the insert sets Gx_err to 1 and loads the GXM_noupdate
				// message; any other status resets both.
				if ( (pr_default.getStatus(0) == 1) )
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
			else if ( StringUtil.StrCmp(AV12Op, "U") == 0 )
			{
				/*
					UPDATE TABLE TipoAgendamiento

				*/
				n730Sch_EstadoAgendamiento = false;
				n731Sch_NombreAgendamiento = false;
				/* Using cursor P00293 */
				pr_default.execute(1, new Object[] {n730Sch_EstadoAgendamiento, AV11Sch_EstadoAgendamiento, n731Sch_NombreAgendamiento, AV10Sch_NombreAgendamiento, AV8tbCountry, AV9Sch_TipoAgendamiento});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TipoAgendamiento") ;
			}
			else
			{
				/*
					DELETE FROM TABLE TipoAgendamiento

				*/
				/* Using cursor P00294 */
				pr_default.execute(2, new Object[] {AV8tbCountry, AV9Sch_TipoAgendamiento});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TipoAgendamiento") ;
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
			A179tbCountry = "";
			A697Sch_TipoAgendamiento = "";
			A731Sch_NombreAgendamiento = "";
			Gx_emsg = "";
			// All three cursors are writes with no result columns, so each gets an empty buffer
			// list.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.stipoagendamiento__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}
}
