/*
 * Checks whether a row exists in ERPAccesoriosText for a given country, part number and owner, and
 * reports the answer through a boolean flag. Entry points copy their arguments into fields.
 * initialize then builds a data store provider over the helper class's single cursor.
 * executePrivate runs the lookup only when busca is "D", then calls cleanup. The helper class
 * defines a SELECT TOP 1 query with three fixed-length char parameters and copies each result
 * column into the one-element arrays the procedure reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;

namespace GeneXus.Programs {
	public class validaaccesoriodetalle : GXProcedure {
		public validaaccesoriodetalle( )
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
		/// IsMain is false here, so cleanup leaves the caller's connections open for it to manage.
		/// </summary>
		public validaaccesoriodetalle( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
							ref string aP1_ZubPartNumber ,
							ref string aP2_ZubOwner ,
							ref string aP3_busca ,
							ref bool aP4_flag )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV16ZubPartNumber = aP1_ZubPartNumber;
			this.AV15ZubOwner = aP2_ZubOwner;
			this.AV8busca = aP3_busca;
			this.AV9flag = aP4_flag;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV10tbCountry;
			aP1_ZubPartNumber=this.AV16ZubPartNumber;
			aP2_ZubOwner=this.AV15ZubOwner;
			aP3_busca=this.AV8busca;
			aP4_flag=this.AV9flag;
		}

		/// <summary>
		/// The flag argument comes from the field aP4_flag; the result is read back from AV9flag
		/// once execute returns.
		/// </summary>
		public bool executeUdp( ref string aP0_tbCountry ,
								ref string aP1_ZubPartNumber ,
								ref string aP2_ZubOwner ,
								ref string aP3_busca )
		{
			execute(ref aP0_tbCountry, ref aP1_ZubPartNumber, ref aP2_ZubOwner, ref aP3_busca, ref aP4_flag);
			return AV9flag ;
		}

		/// <summary>
		/// The lookup runs on a new instance handed to Submit. The values copied back at the end
		/// are this instance's fields, which still hold the inputs it was given.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
									ref string aP1_ZubPartNumber ,
									ref string aP2_ZubOwner ,
									ref string aP3_busca ,
									ref bool aP4_flag )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV16ZubPartNumber = aP1_ZubPartNumber;
			this.AV15ZubOwner = aP2_ZubOwner;
			this.AV8busca = aP3_busca;
			this.AV9flag = aP4_flag;
			validaaccesoriodetalle objvalidaaccesoriodetalle;
			objvalidaaccesoriodetalle = new validaaccesoriodetalle();
			objvalidaaccesoriodetalle.AV10tbCountry = aP0_tbCountry;
			objvalidaaccesoriodetalle.AV16ZubPartNumber = aP1_ZubPartNumber;
			objvalidaaccesoriodetalle.AV15ZubOwner = aP2_ZubOwner;
			objvalidaaccesoriodetalle.AV8busca = aP3_busca;
			objvalidaaccesoriodetalle.AV9flag = aP4_flag;
			// The new instance's context takes its initial settings from the caller's context.
			objvalidaaccesoriodetalle.context.SetSubmitInitialConfig(context);
			objvalidaaccesoriodetalle.initialize();
			Submit( executePrivateCatch,objvalidaaccesoriodetalle);
			aP0_tbCountry=this.AV10tbCountry;
			aP1_ZubPartNumber=this.AV16ZubPartNumber;
			aP2_ZubOwner=this.AV15ZubOwner;
			aP3_busca=this.AV8busca;
			aP4_flag=this.AV9flag;
		}

		/// <summary>
		/// Any exception is written to the event log under "Design" and then rethrown, so the
		/// failure is still raised.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validaaccesoriodetalle)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Starting at false means that any busca other than "D", or a lookup with no matching
			// row, returns false; for example, busca "X" returns false without running the query.
			AV9flag = false ;
			if ( StringUtil.StrCmp(AV8busca, "D") == 0 )
			{
				/* Using cursor P000Y2 */
				pr_default.execute(0, new Object[] {AV10tbCountry, AV16ZubPartNumber, AV15ZubOwner});
				// Status 101 means no row was fetched. Because of the break and the TOP 1 query,
				// the body runs at most once.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The row's columns are copied into fields, but only AV9flag is passed back to
					// the caller.
					A179tbCountry = P000Y2_A179tbCountry[0] ;
					A462ZubOwner = P000Y2_A462ZubOwner[0] ;
					A461ZubPartNumber = P000Y2_A461ZubPartNumber[0] ;
					A493TxtDescripction = P000Y2_A493TxtDescripction[0] ;
					n493TxtDescripction = P000Y2_n493TxtDescripction[0] ;
					A492TxtTextType = P000Y2_A492TxtTextType[0] ;
					AV9flag = true ;
					break;
				}
				// The cursor is closed before cleanup so it is released whether or not a row was
				// found.
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure built by the parameterless constructor closes the context's
			// connections.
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
		/// This must run before executePrivate, because pr_default is created here. The one-element
		/// arrays are the buffers that getResults fills for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P000Y2_A179tbCountry = new string[] {""} ;
			P000Y2_A462ZubOwner = new string[] {""} ;
			P000Y2_A461ZubPartNumber = new string[] {""} ;
			P000Y2_A493TxtDescripction = new string[] {""} ;
			P000Y2_n493TxtDescripction = new bool[] {false} ;
			P000Y2_A492TxtTextType = new string[] {""} ;
			A179tbCountry = "";
			A462ZubOwner = "";
			A461ZubPartNumber = "";
			A493TxtDescripction = "";
			A492TxtTextType = "";
			pr_default = new DataStoreProvider(context, new validaaccesoriodetalle__default(),
				new Object[][] {
					new Object[] {
					P000Y2_A179tbCountry, P000Y2_A462ZubOwner, P000Y2_A461ZubPartNumber, P000Y2_A493TxtDescripction, P000Y2_n493TxtDescripction, P000Y2_A492TxtTextType
					}
				}
			);
			// Resets the context error code before the query runs.
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A179tbCountry ;
		private string A462ZubOwner ;
		private string A461ZubPartNumber ;
		private string A492TxtTextType ;
		private string AV10tbCountry ;
		private string AV16ZubPartNumber ;
		private string AV15ZubOwner ;
		private string AV8busca ;
		private bool AV9flag ;
		private bool n493TxtDescripction ;
		private string A493TxtDescripction ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_ZubPartNumber ;
		private string aP2_ZubOwner ;
		private string aP3_busca ;
		private bool aP4_flag ;
		private IDataStoreProvider pr_default ;
		private string[] P000Y2_A179tbCountry ;
		private string[] P000Y2_A462ZubOwner ;
		private string[] P000Y2_A461ZubPartNumber ;
		private string[] P000Y2_A493TxtDescripction ;
		private bool[] P000Y2_n493TxtDescripction ;
		private string[] P000Y2_A492TxtTextType ;
	}

	public class validaaccesoriodetalle__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The static field is shared by all helper instances and is built the first time
		/// getCursors runs, while it is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP000Y2;
				 // The lengths 3, 25 and 5 match the fixed-width strings that getResults reads for
				 // country, part number and owner.
				 prmP000Y2 = new Object[] {
				 new ParDef("@AV10tbCountry",GXType.Char,3,0) ,
				 new ParDef("@AV16ZubPartNumber",GXType.Char,25,0) ,
				 new ParDef("@AV15ZubOwner",GXType.Char,5,0)
				 } ;
				 // WITH (NOLOCK) lets SQL Server read without shared locks, so the existence check
				 // may see uncommitted rows.
				 def= new CursorDef[] {
					 new CursorDef("P000Y2", "SELECT TOP 1 [tbCountry], [ZubOwner], [ZubPartNumber], [TxtDescripction], [TxtTextType] FROM [ERPAccesoriosText] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry and [ZubPartNumber] = @AV16ZubPartNumber and [ZubOwner] = @AV15ZubOwner ORDER BY [tbCountry], [ZubPartNumber], [ZubOwner] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Y2,1,GxCacheFrequency.OFF,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
							IFieldGetter rslt ,
							Object[] buf )
		{
			switch ( cursor )
			{
				// Result columns are indexed from 1 in SELECT order, while buf follows the array
				// order passed in initialize. Column 4's null state goes to buf[4], and
				// TxtTextType, column 5, goes to buf[5].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 5);
					((string[]) buf[2])[0] = rslt.getString(3, 25);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 1);
					break;
			}
		}

	}

}
