/*
 * Starts the class "aschpostsinprocesar", loaded by name at runtime, and passes it one integer
 * both ways. The integer travels in an object array, and the value the callee leaves in that array
 * is copied back to the caller. executeSubmit runs the same call on a fresh instance in the
 * background.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class schpostsinprocesar : GXProcedure
	{
		public schpostsinprocesar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public schpostsinprocesar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref int aP0_ArchivosLinea )
		{
			this.AV2ArchivosLinea = aP0_ArchivosLinea;
			initialize();
			executePrivate();
			aP0_ArchivosLinea=this.AV2ArchivosLinea;
		}

		public int executeUdp( )
		{
			execute(ref aP0_ArchivosLinea);
			return AV2ArchivosLinea;
		}

		/// <summary>
		/// The background instance gets its own copy of the value, so anything the loaded class
		/// writes back stays on that instance.
		/// </summary>
		public void executeSubmit( ref int aP0_ArchivosLinea )
		{
			this.AV2ArchivosLinea = aP0_ArchivosLinea;
			schpostsinprocesar objschpostsinprocesar;
			objschpostsinprocesar = new schpostsinprocesar();
			objschpostsinprocesar.AV2ArchivosLinea = aP0_ArchivosLinea;
			objschpostsinprocesar.context.SetSubmitInitialConfig(context);
			objschpostsinprocesar.initialize();
			Submit( executePrivateCatch,objschpostsinprocesar);
			aP0_ArchivosLinea=this.AV2ArchivosLinea;
		}

		/// <summary>
		/// Failures are logged and printed to the console but not rethrown, so the submitting
		/// caller never sees them.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((schpostsinprocesar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		void executePrivate( )
		{
			// The integer is boxed in the array so that the reflective call can replace it; it is
			// read back only if the array still holds one element.
			args = new object[] {AV2ArchivosLinea} ;
			ClassLoader.Execute("aschpostsinprocesar","GeneXus.Programs","aschpostsinprocesar", new Object[] {context}, "execute", args);
			if ( args != null && args.Length == 1 )
			{
				AV2ArchivosLinea = (int)(args[0]);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created the context, and does not call
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private int AV2ArchivosLinea ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private int aP0_ArchivosLinea ;
		private Object[] args ;
	}
}
