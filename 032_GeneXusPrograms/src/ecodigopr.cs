/*
 * Runs a procedure named aecodigopr, loaded by name at run time, on seven category, family,
 * PR-code and revision strings passed by reference. execute copies the arguments into AV fields,
 * resets the error code, calls executePrivate and then copies the fields back to the caller.
 * executePrivate packs the fields into args, invokes the loaded class's execute and reads args
 * back. It then calls cleanup, which closes the context's connections only when this object
 * created the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlClient;

namespace GeneXus.Programs
{
	public class ecodigopr : GXProcedure
	{
		/// <summary>
		/// For standalone use: creates its own context and loads its data stores, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public ecodigopr( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public ecodigopr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_CategoriaCodigo ,
		                     ref string aP1_CategoriaDescripcion ,
		                     ref string aP2_FamiliaCodigo ,
		                     ref string aP3_FamiliaDescripcion ,
		                     ref string aP4_PRCodigo ,
		                     ref string aP5_RevisionCodigo ,
		                     ref string aP6_RevisionDescripcion )
		{
			this.AV2CategoriaCodigo = aP0_CategoriaCodigo;
			this.AV3CategoriaDescripcion = aP1_CategoriaDescripcion;
			this.AV4FamiliaCodigo = aP2_FamiliaCodigo;
			this.AV5FamiliaDescripcion = aP3_FamiliaDescripcion;
			this.AV6PRCodigo = aP4_PRCodigo;
			this.AV7RevisionCodigo = aP5_RevisionCodigo;
			this.AV8RevisionDescripcion = aP6_RevisionDescripcion;
			initialize();
			executePrivate();
			aP0_CategoriaCodigo=this.AV2CategoriaCodigo;
			aP1_CategoriaDescripcion=this.AV3CategoriaDescripcion;
			aP2_FamiliaCodigo=this.AV4FamiliaCodigo;
			aP3_FamiliaDescripcion=this.AV5FamiliaDescripcion;
			aP4_PRCodigo=this.AV6PRCodigo;
			aP5_RevisionCodigo=this.AV7RevisionCodigo;
			aP6_RevisionDescripcion=this.AV8RevisionDescripcion;
		}

		/// <summary>
		/// Returns the revision description as the result instead of through a seventh parameter.
		/// The value passed in that position is the class field aP6_RevisionDescripcion, not a
		/// value from the caller.
		/// </summary>
		public string executeUdp( ref string aP0_CategoriaCodigo ,
		                          ref string aP1_CategoriaDescripcion ,
		                          ref string aP2_FamiliaCodigo ,
		                          ref string aP3_FamiliaDescripcion ,
		                          ref string aP4_PRCodigo ,
		                          ref string aP5_RevisionCodigo )
		{
			execute(ref aP0_CategoriaCodigo, ref aP1_CategoriaDescripcion, ref aP2_FamiliaCodigo, ref aP3_FamiliaDescripcion, ref aP4_PRCodigo, ref aP5_RevisionCodigo, ref aP6_RevisionDescripcion);
			return AV8RevisionDescripcion ;
		}

		/// <summary>
		/// Runs a new instance through Submit with executePrivateCatch. The ref parameters are then
		/// set from this instance's fields, which the new instance does not write, so they hold the
		/// values that were passed in.
		/// </summary>
		public void executeSubmit( ref string aP0_CategoriaCodigo ,
		                           ref string aP1_CategoriaDescripcion ,
		                           ref string aP2_FamiliaCodigo ,
		                           ref string aP3_FamiliaDescripcion ,
		                           ref string aP4_PRCodigo ,
		                           ref string aP5_RevisionCodigo ,
		                           ref string aP6_RevisionDescripcion )
		{
			this.AV2CategoriaCodigo = aP0_CategoriaCodigo;
			this.AV3CategoriaDescripcion = aP1_CategoriaDescripcion;
			this.AV4FamiliaCodigo = aP2_FamiliaCodigo;
			this.AV5FamiliaDescripcion = aP3_FamiliaDescripcion;
			this.AV6PRCodigo = aP4_PRCodigo;
			this.AV7RevisionCodigo = aP5_RevisionCodigo;
			this.AV8RevisionDescripcion = aP6_RevisionDescripcion;
			ecodigopr objecodigopr;
			objecodigopr = new ecodigopr();
			objecodigopr.AV2CategoriaCodigo = aP0_CategoriaCodigo;
			objecodigopr.AV3CategoriaDescripcion = aP1_CategoriaDescripcion;
			objecodigopr.AV4FamiliaCodigo = aP2_FamiliaCodigo;
			objecodigopr.AV5FamiliaDescripcion = aP3_FamiliaDescripcion;
			objecodigopr.AV6PRCodigo = aP4_PRCodigo;
			objecodigopr.AV7RevisionCodigo = aP5_RevisionCodigo;
			objecodigopr.AV8RevisionDescripcion = aP6_RevisionDescripcion;
			objecodigopr.context.SetSubmitInitialConfig(context);
			objecodigopr.initialize();
			Submit( executePrivateCatch,objecodigopr);
			aP0_CategoriaCodigo=this.AV2CategoriaCodigo;
			aP1_CategoriaDescripcion=this.AV3CategoriaDescripcion;
			aP2_FamiliaCodigo=this.AV4FamiliaCodigo;
			aP3_FamiliaDescripcion=this.AV5FamiliaDescripcion;
			aP4_PRCodigo=this.AV6PRCodigo;
			aP5_RevisionCodigo=this.AV7RevisionCodigo;
			aP6_RevisionDescripcion=this.AV8RevisionDescripcion;
		}

		/// <summary>
		/// Logs any failure to the event log under "Design", then rethrows with a bare throw so the
		/// original stack trace is kept.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ecodigopr)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The same array carries values in and out: the loaded execute receives it, and the
			// fields are read back from it after the call.
			this.args = new Object[] {(string)AV2CategoriaCodigo,(string)AV3CategoriaDescripcion,(string)AV4FamiliaCodigo,(string)AV5FamiliaDescripcion,(string)AV6PRCodigo,(string)AV7RevisionCodigo,(string)AV8RevisionDescripcion} ;
			GeneXus.Metadata.ClassLoader.Execute("aecodigopr","GeneXus.Programs","aecodigopr", new Object[] {context}
			, "execute", this.args);
			// Values are copied back only when args is non-null and still holds seven entries;
			// otherwise the fields keep their input values.
			if ( this.args != null && this.args.Length == 7 )
			{
				AV2CategoriaCodigo = (string)this.args[0] ;
				AV3CategoriaDescripcion = (string)this.args[1] ;
				AV4FamiliaCodigo = (string)this.args[2] ;
				AV5FamiliaDescripcion = (string)this.args[3] ;
				AV6PRCodigo = (string)this.args[4] ;
				AV7RevisionCodigo = (string)this.args[5] ;
				AV8RevisionDescripcion = (string)this.args[6] ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a context this object created; a shared context stays open
		/// for its owner.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Left empty because this procedure opens no cursors of its own.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the context's error code before each run.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Working copies of the seven parameters, filled from the caller and exchanged with
		/// aecodigopr through args.
		/// </summary>
		private string AV2CategoriaCodigo ;
		private string AV3CategoriaDescripcion ;
		private string AV4FamiliaCodigo ;
		private string AV5FamiliaDescripcion ;
		private string AV6PRCodigo ;
		private string AV7RevisionCodigo ;
		private string AV8RevisionDescripcion ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_CategoriaCodigo ;
		private string aP1_CategoriaDescripcion ;
		private string aP2_FamiliaCodigo ;
		private string aP3_FamiliaDescripcion ;
		private string aP4_PRCodigo ;
		private string aP5_RevisionCodigo ;
		/// <summary>
		/// Passed by reference as the seventh argument in executeUdp.
		/// </summary>
		private string aP6_RevisionDescripcion ;
		private Object[] args ;
	}

} 
