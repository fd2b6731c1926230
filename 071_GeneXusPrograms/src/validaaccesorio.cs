/*
 * Checks whether an accessory exists and reports the answer through the flag argument. The busca
 * mode picks the query. "M" and "E" search the accessory-to-model links of one model, and "M" also
 * requires the given part number and owner. "B" looks for the part number in any model of the
 * country. Any other value looks the code up in IBS_Z3OVU2. execute copies the ref arguments into
 * fields, initialize binds the result buffers to the cursors of validaaccesorio__default, and
 * executePrivate runs the chosen cursor and then cleanup.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
#pragma warning disable GX0100
#pragma warning disable GX0120
#pragma warning disable GX0130
namespace GeneXus.Programs
{
	/// <summary>
	/// The AV fields carry the arguments between execute and executePrivate, and the A fields hold
	/// the last row read.
	/// </summary>
	public class validaaccesorio : GXProcedure
	{

		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is true, so cleanup also
		/// closes the connections.
		/// </summary>
		public validaaccesorio()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain is
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public validaaccesorio(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All arguments are copied in and back out. executePrivate changes only the flag, so the
		/// other arguments return as passed. initialize must run first because it creates
		/// pr_default, which executePrivate uses.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
                           ref string aP1_tbFabrikat ,
                           ref string aP2_tbModGrup ,
                           ref string aP3_teModCode ,
                           ref string aP4_ZubOwner ,
                           ref string aP5_VUPRDC ,
                           ref string aP6_busca ,
                           ref bool aP7_flag )
		{
			this.AV11tbCountry = aP0_tbCountry;
			this.AV12tbFabrikat = aP1_tbFabrikat;
			this.AV15tbModGrup = aP2_tbModGrup;
			this.AV13teModCode = aP3_teModCode;
			this.AV10ZubOwner = aP4_ZubOwner;
			this.AV8VUPRDC = aP5_VUPRDC;
			this.AV14busca = aP6_busca;
			this.AV9flag = aP7_flag;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV11tbCountry;
			aP1_tbFabrikat=this.AV12tbFabrikat;
			aP2_tbModGrup=this.AV15tbModGrup;
			aP3_teModCode=this.AV13teModCode;
			aP4_ZubOwner=this.AV10ZubOwner;
			aP5_VUPRDC=this.AV8VUPRDC;
			aP6_busca=this.AV14busca;
			aP7_flag=this.AV9flag;
		}

		/// <summary>
		/// Passes the private aP7_flag field as the flag argument. Its starting value does not
		/// matter, because executePrivate sets the flag to false before searching, and the result
		/// comes back as the return value.
		/// </summary>
		public bool executeUdp( ref string aP0_tbCountry ,
                              ref string aP1_tbFabrikat ,
                              ref string aP2_tbModGrup ,
                              ref string aP3_teModCode ,
                              ref string aP4_ZubOwner ,
                              ref string aP5_VUPRDC ,
                              ref string aP6_busca )
		{
			execute(ref aP0_tbCountry, ref aP1_tbFabrikat, ref aP2_tbModGrup, ref aP3_teModCode, ref aP4_ZubOwner, ref aP5_VUPRDC, ref aP6_busca, ref aP7_flag);
			return AV9flag ;
		}

		/// <summary>
		/// The work runs on a new instance through Submit with executePrivateCatch. The values
		/// copied out at the end come from this instance's fields, which the submitted run does not
		/// change, so aP7_flag comes back with the value it had on entry.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_tbFabrikat ,
                                 ref string aP2_tbModGrup ,
                                 ref string aP3_teModCode ,
                                 ref string aP4_ZubOwner ,
                                 ref string aP5_VUPRDC ,
                                 ref string aP6_busca ,
                                 ref bool aP7_flag )
		{
			this.AV11tbCountry = aP0_tbCountry;
			this.AV12tbFabrikat = aP1_tbFabrikat;
			this.AV15tbModGrup = aP2_tbModGrup;
			this.AV13teModCode = aP3_teModCode;
			this.AV10ZubOwner = aP4_ZubOwner;
			this.AV8VUPRDC = aP5_VUPRDC;
			this.AV14busca = aP6_busca;
			this.AV9flag = aP7_flag;
			validaaccesorio objvalidaaccesorio;
			objvalidaaccesorio = new validaaccesorio();
			objvalidaaccesorio.AV11tbCountry = aP0_tbCountry;
			objvalidaaccesorio.AV12tbFabrikat = aP1_tbFabrikat;
			objvalidaaccesorio.AV15tbModGrup = aP2_tbModGrup;
			objvalidaaccesorio.AV13teModCode = aP3_teModCode;
			objvalidaaccesorio.AV10ZubOwner = aP4_ZubOwner;
			objvalidaaccesorio.AV8VUPRDC = aP5_VUPRDC;
			objvalidaaccesorio.AV14busca = aP6_busca;
			objvalidaaccesorio.AV9flag = aP7_flag;
			// The new instance's context is set up from this one before initialize builds its data
			// store provider on that context.
			objvalidaaccesorio.context.SetSubmitInitialConfig(context);
			objvalidaaccesorio.initialize();
			Submit( executePrivateCatch,objvalidaaccesorio);
			aP0_tbCountry=this.AV11tbCountry;
			aP1_tbFabrikat=this.AV12tbFabrikat;
			aP2_tbModGrup=this.AV15tbModGrup;
			aP3_teModCode=this.AV13teModCode;
			aP4_ZubOwner=this.AV10ZubOwner;
			aP5_VUPRDC=this.AV8VUPRDC;
			aP6_busca=this.AV14busca;
			aP7_flag=this.AV9flag;
		}

		/// <summary>
		/// Logs any failure under "Design" and then rethrows it, so the caller still sees the
		/// exception.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validaaccesorio)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Reset first, so the flag is true only if a cursor actually returns a row.
			AV9flag = false;
			// dynParam hands busca and the other values to conditional_P000W2, which builds the
			// SQL text. Only busca changes that SQL.
			if ( StringUtil.StrCmp(AV14busca, "M") == 0 || StringUtil.StrCmp(AV14busca, "E") == 0 )
			{
				/* Using cursor P000W2 */
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     AV14busca ,
				                                     A461ZubPartNumber ,
				                                     AV8VUPRDC ,
				                                     A462ZubOwner ,
				                                     AV10ZubOwner ,
				                                     AV11tbCountry ,
				                                     AV12tbFabrikat ,
				                                     AV15tbModGrup ,
				                                     AV13teModCode ,
				                                     A179tbCountry ,
				                                     A140tbFabrikat ,
				                                     A139tbModGrup ,
				                                     A459teModCode } ,
				                                     new int[]{
				                                     }
				});
				// The six values bind in prmP000W2 order. For "E" the part number and owner are
				// still passed, but the built SQL marks those two parameters as not used.
				pr_default.execute(0, new Object[] {AV11tbCountry, AV12tbFabrikat, AV15tbModGrup, AV13teModCode, AV8VUPRDC, AV10ZubOwner});
				// Every loop in this method reads until getStatus reports 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// These buffers were filled by getResults case 0 for the current row.
					A459teModCode = P000W2_A459teModCode[0];
					A139tbModGrup = P000W2_A139tbModGrup[0];
					A140tbFabrikat = P000W2_A140tbFabrikat[0];
					A179tbCountry = P000W2_A179tbCountry[0];
					A462ZubOwner = P000W2_A462ZubOwner[0];
					A461ZubPartNumber = P000W2_A461ZubPartNumber[0];
					// Any matching row is enough to set the flag.
					AV9flag = true;
					// "E" stops at the first row. "M" keeps reading all matching rows, which gives
					// the same flag but leaves the A fields holding the last row.
					if ( StringUtil.StrCmp(AV14busca, "E") == 0 )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// Moves to the next row, which refreshes the P000W2 buffers.
					pr_default.readNext(0);
				}
				// Each branch closes its own cursor, so CloseOpenCursors has nothing left to
				// close.
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV14busca, "B") == 0 )
			{
				/* Using cursor P000W3 */
				pr_default.execute(1, new Object[] {AV11tbCountry, AV8VUPRDC});
				// Cursor 1 is a TOP 1 query and the loop breaks after one pass, so at most one row
				// is read.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A179tbCountry = P000W3_A179tbCountry[0];
					A461ZubPartNumber = P000W3_A461ZubPartNumber[0];
					A487FzgTime = P000W3_A487FzgTime[0];
					// FzgTime has a null flag, since the column can be NULL.
					n487FzgTime = P000W3_n487FzgTime[0];
					A462ZubOwner = P000W3_A462ZubOwner[0];
					A140tbFabrikat = P000W3_A140tbFabrikat[0];
					A139tbModGrup = P000W3_A139tbModGrup[0];
					A459teModCode = P000W3_A459teModCode[0];
					AV9flag = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(1);
			}
			else
			{
				/* Using cursor P000W4 */
				pr_default.execute(2, new Object[] {AV8VUPRDC});
				// Any busca other than "M", "E" or "B", including an empty one, falls through to
				// this product-code lookup.
				while ( (pr_default.getStatus(2) != 101) )
				{
					// Only the flag is used afterwards. The row values are copied but not
					// returned.
					A496VUPRDC = P000W4_A496VUPRDC[0];
					A495VUAGRP = P000W4_A495VUAGRP[0];
					AV9flag = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(2);
			}
			// Runs at the end of every branch, and also when the work is started through
			// executeSubmit.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this object created its own context (IsMain). ExitApp
		/// is called in both cases.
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

		/// <summary>
		/// Empty because executePrivate already closes each cursor it opens.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Every result buffer is a one-element array that getResults overwrites for each row. The
		/// three buffer groups given to the provider follow cursor order, and within each group the
		/// arrays must follow the slot order of getResults in validaaccesorio__default.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A461ZubPartNumber = "";
			A462ZubOwner = "";
			A179tbCountry = "";
			A140tbFabrikat = "";
			A139tbModGrup = "";
			A459teModCode = "";
			P000W2_A459teModCode = new String[] {""} ;
			P000W2_A139tbModGrup = new String[] {""} ;
			P000W2_A140tbFabrikat = new String[] {""} ;
			P000W2_A179tbCountry = new String[] {""} ;
			P000W2_A462ZubOwner = new String[] {""} ;
			P000W2_A461ZubPartNumber = new String[] {""} ;
			P000W3_A179tbCountry = new String[] {""} ;
			P000W3_A461ZubPartNumber = new String[] {""} ;
			P000W3_A487FzgTime = new long[1] ;
			P000W3_n487FzgTime = new bool[] {false} ;
			P000W3_A462ZubOwner = new String[] {""} ;
			P000W3_A140tbFabrikat = new String[] {""} ;
			P000W3_A139tbModGrup = new String[] {""} ;
			P000W3_A459teModCode = new String[] {""} ;
			P000W4_A496VUPRDC = new String[] {""} ;
			P000W4_A495VUAGRP = new String[] {""} ;
			A496VUPRDC = "";
			A495VUAGRP = "";
			// Cursor indexes 0, 1 and 2 here match P000W2, P000W3 and P000W4 in the helper's
			// definitions.
			pr_default = new DataStoreProvider(context, new validaaccesorio__default(),
				new Object[][] {
						new Object[] {
						P000W2_A459teModCode, P000W2_A139tbModGrup, P000W2_A140tbFabrikat, P000W2_A179tbCountry, P000W2_A462ZubOwner, P000W2_A461ZubPartNumber
						}
						, new Object[] {
						P000W3_A179tbCountry, P000W3_A461ZubPartNumber, P000W3_A487FzgTime, P000W3_n487FzgTime, P000W3_A462ZubOwner, P000W3_A140tbFabrikat, P000W3_A139tbModGrup, P000W3_A459teModCode
						}
						, new Object[] {
						P000W4_A496VUPRDC, P000W4_A495VUAGRP
						}
					}
			);
			// Clears the context's error code before any cursor runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read by cursor 1; n487FzgTime records whether it was NULL.
		/// </summary>
		private long A487FzgTime ;
		private string AV11tbCountry ;
		private string AV12tbFabrikat ;
		private string AV15tbModGrup ;
		private string AV13teModCode ;
		private string AV10ZubOwner ;
		private string AV8VUPRDC ;
		/// <summary>
		/// The mode: "M", "E", "B", or any other value for the IBS_Z3OVU2 lookup.
		/// </summary>
		private string AV14busca ;
		private string scmdbuf ;
		private string A461ZubPartNumber ;
		private string A462ZubOwner ;
		private string A179tbCountry ;
		private string A140tbFabrikat ;
		private string A139tbModGrup ;
		private string A459teModCode ;
		private string A496VUPRDC ;
		private string A495VUAGRP ;
		/// <summary>
		/// The result: true once any row has been read.
		/// </summary>
		private bool AV9flag ;
		private bool n487FzgTime ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_tbFabrikat ;
		private string aP2_tbModGrup ;
		private string aP3_teModCode ;
		private string aP4_ZubOwner ;
		private string aP5_VUPRDC ;
		private string aP6_busca ;
		private bool aP7_flag ;
		/// <summary>
		/// Runs the helper's cursors on the context's data stores. It is created in initialize, so
		/// it is null until then.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result slots for P000W2, in SELECT column order.
		/// </summary>
		private String[] P000W2_A459teModCode ;
		private String[] P000W2_A139tbModGrup ;
		private String[] P000W2_A140tbFabrikat ;
		private String[] P000W2_A179tbCountry ;
		private String[] P000W2_A462ZubOwner ;
		private String[] P000W2_A461ZubPartNumber ;
		/// <summary>
		/// Result slots for P000W3, including the null flag for FzgTime.
		/// </summary>
		private String[] P000W3_A179tbCountry ;
		private String[] P000W3_A461ZubPartNumber ;
		private long[] P000W3_A487FzgTime ;
		private bool[] P000W3_n487FzgTime ;
		private String[] P000W3_A462ZubOwner ;
		private String[] P000W3_A140tbFabrikat ;
		private String[] P000W3_A139tbModGrup ;
		private String[] P000W3_A459teModCode ;
		/// <summary>
		/// Result slots for P000W4.
		/// </summary>
		private String[] P000W4_A496VUPRDC ;
		private String[] P000W4_A495VUAGRP ;
	}

}
