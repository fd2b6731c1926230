/*
 * For one country, calls plog_schwsvins once for each AGENTE row. executePrivate reads the AGENTE
 * rows whose tbCountry matches and whose GDAgente is 1, without taking locks. For each row it
 * passes the country, the row's CODIGOAGENTE, a text field kept across calls and a zeroed short,
 * all by reference. The read cursor fills one-element arrays that initialize registers with the
 * provider, so initialize must run before executePrivate, and cleanup ends each run.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class plog_cargaws : GXProcedure
	{
		public plog_cargaws( )
		{
			// This instance creates its own context, and IsMain tells cleanup to close that
			// context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = this.context.GetDataStore("Finanzas");
			dsUserCore = this.context.GetDataStore("UserCore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		public plog_cargaws( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The country is passed by reference to plog_schwsvins, so any change made there reaches
		/// this caller.
		/// </summary>
		public void execute( ref string aP0_tbcountry )
		{
			this.AV8tbcountry = aP0_tbcountry;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV8tbcountry;
		}

		public string executeUdp( )
		{
			execute(ref aP0_tbcountry);
			return AV8tbcountry ;
		}

		public void executeSubmit( ref string aP0_tbcountry )
		{
			this.AV8tbcountry = aP0_tbcountry;
			plog_cargaws objplog_cargaws;
			// Submitted work runs on a fresh instance whose context is seeded from this one. The
			// ref argument gets back the value copied in, not a result.
			objplog_cargaws = new plog_cargaws();
			objplog_cargaws.AV8tbcountry = aP0_tbcountry;
			objplog_cargaws.context.SetSubmitInitialConfig(context);
			objplog_cargaws.initialize();
			Submit( executePrivateCatch,objplog_cargaws);
			aP0_tbcountry=this.AV8tbcountry;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog_cargaws)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;

			}
		}

		void executePrivate( )
		{
			/* Using cursor P001N2 */
			pr_default.execute(0, new Object[] {AV8tbcountry});
			// Status 101 ends the loop, so when no agent matches, plog_schwsvins is never called.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A559GDAgente = P001N2_A559GDAgente[0];
				n559GDAgente = P001N2_n559GDAgente[0];
				A179tbCountry = P001N2_A179tbCountry[0];
				A135RZAGENTE = P001N2_A135RZAGENTE[0];
				n135RZAGENTE = P001N2_n135RZAGENTE[0];
				A134CODIGOAGENTE = P001N2_A134CODIGOAGENTE[0];
				// The short is reset before every call. AV9Texto is not reset, so each call
				// receives whatever the previous call left in it.
				GXt_int1 = 0;
				// The call happens once for each agent row and passes that row's agent code.
				new plog_schwsvins(context ).execute( ref  AV8tbcountry, ref  A134CODIGOAGENTE, ref  AV9Texto, ref  GXt_int1) ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			P001N2_A559GDAgente = new short[1] ;
			P001N2_n559GDAgente = new bool[] {false} ;
			P001N2_A179tbCountry = new string[] {""} ;
			P001N2_A135RZAGENTE = new string[] {""} ;
			P001N2_n135RZAGENTE = new bool[] {false} ;
			P001N2_A134CODIGOAGENTE = new int[1] ;
			A179tbCountry = "";
			A135RZAGENTE = "";
			AV9Texto = "";
			// The buffers must be listed in the same order that getResults uses to index buf for
			// cursor 0.
			pr_default = new DataStoreProvider(context, new plog_cargaws__default(),
				new Object[][] {
					new Object[] {
					P001N2_A559GDAgente, P001N2_n559GDAgente, P001N2_A179tbCountry, P001N2_A135RZAGENTE, P001N2_n135RZAGENTE, P001N2_A134CODIGOAGENTE
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A559GDAgente ;
		private short GXt_int1 ;
		private int A134CODIGOAGENTE ;
		private string AV8tbcountry ;
		private string scmdbuf ;
		private bool n559GDAgente ;
		private bool n135RZAGENTE ;
		private string A179tbCountry ;
		private string A135RZAGENTE ;
		private string AV9Texto ;
		private GeneXus.Data.IGxDataStore dsFinanzas;
		private GeneXus.Data.IGxDataStore dsUserCore;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P001N2_A559GDAgente ;
		private bool[] P001N2_n559GDAgente ;
		private string[] P001N2_A179tbCountry ;
		private string[] P001N2_A135RZAGENTE ;
		private bool[] P001N2_n135RZAGENTE ;
		private int[] P001N2_A134CODIGOAGENTE ;
		private string aP0_tbcountry ;
	}

	public class plog_cargaws__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are built on the first getCursors call and then shared by every instance
		/// of the helper.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001N2;
				prmP001N2 = new Object[] {
				new ParDef("@AV8tbcountry",GXType.NChar,3,0)
				};
				// The query reads with NOLOCK and keeps only agents whose GDAgente is 1, a
				// condition fixed in the SQL text.
				def= new CursorDef[] {
					new CursorDef("P001N2", "SELECT [GDAgente], [tbCountry], [RZAGENTE], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ([tbCountry] = @AV8tbcountry) AND ([GDAgente] = 1) ORDER BY [tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001N2,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			// The method copies the current row into the buffers by 1-based column, with wasNull
			// setting the null flags for GDAgente and RZAGENTE.
			switch ( cursor )
			{
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((string[]) buf[2])[0] = rslt.getString(2, 3);
							((string[]) buf[3])[0] = rslt.getString(3, 80);
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							((int[]) buf[5])[0] = rslt.getInt(4);
							break;
			}
		}

	}

}
