/*
 * Gathers the VINs of one dealer's open vehicles into a list and hands the whole list to
 * pjsonestado in one call. Only when that call reports no error text are the returned items passed
 * to plog_pasovin. Before the query runs, the dealer code is turned into text and the query's
 * conditions are fixed through dynParam; each fetched row then adds its trimmed VIN. When no row
 * is found, no service call is made. The context is either created here or shared from the caller,
 * and that choice decides whether cleanup closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Refreshes the schedule state of the vehicles of one cost-centre (its dealer code is the
	/// vehicles' HDL) whose current state is not final: asks the schedule service for their state
	/// (pjsonestado) and applies the answer (plog_pasovin). An Op other than "T" keeps only the
	/// vehicles whose state group has that indicator.
	/// </summary>
	public class pactualizavins : GXProcedure
	{
		/// <summary>
		/// Values of the current row, copied from the P001M2 buffers on each fetch.
		/// </summary>
		short A639Sch_GrupoEstadoID ;
		short A734Sch_Final ;
		int AV8CCSCodigo ;
		string AV10tbcountry ;
		string AV46Op ;
		string AV9Tgt_HDL ;
		string AV49Texto ;
		string scmdbuf ;
		string A605Sch_EstadoActual ;
		string A709Sch_GrupoEstadoIndicador ;
		string A622Tgt_HDL ;
		string A179tbCountry ;
		string A623Tgt_FZGKOMM ;
		string A588Sch_Vin ;
		/// <summary>
		/// Null indicators for the nullable columns of the current row, filled alongside the
		/// values.
		/// </summary>
		bool n605Sch_EstadoActual ;
		bool n639Sch_GrupoEstadoID ;
		bool n734Sch_Final ;
		bool n709Sch_GrupoEstadoIndicador ;
		bool n622Tgt_HDL ;
		bool n623Tgt_FZGKOMM ;
		/// <summary>
		/// VINs collected for the service call; emptied at the start of each run.
		/// </summary>
		GxSimpleCollection<string> AV47Chasis ;
		/// <summary>
		/// States returned by pjsonestado and handed on to plog_pasovin.
		/// </summary>
		GXBaseCollection<SdtJsonVins_JsonVinsItem> AV48jsonvins ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data provider overwrites for each fetched row; their order
		/// in initialize must match the cursor's result columns.
		/// </summary>
		string[] P001M2_A605Sch_EstadoActual ;
		bool[] P001M2_n605Sch_EstadoActual ;
		short[] P001M2_A639Sch_GrupoEstadoID ;
		bool[] P001M2_n639Sch_GrupoEstadoID ;
		short[] P001M2_A734Sch_Final ;
		bool[] P001M2_n734Sch_Final ;
		string[] P001M2_A709Sch_GrupoEstadoIndicador ;
		bool[] P001M2_n709Sch_GrupoEstadoIndicador ;
		string[] P001M2_A622Tgt_HDL ;
		bool[] P001M2_n622Tgt_HDL ;
		string[] P001M2_A179tbCountry ;
		string[] P001M2_A623Tgt_FZGKOMM ;
		bool[] P001M2_n623Tgt_FZGKOMM ;
		string[] P001M2_A588Sch_Vin ;
		IGxDataStore dsFinanzas;
		IGxDataStore dsUserCore;
		IGxDataStore dsDefault;

		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close its connections.
		/// </summary>
		public pactualizavins( )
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
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public pactualizavins( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Arguments are copied in and copied back after the run, so if plog_pasovin changes the
		/// country, which it receives by ref, the caller sees the change.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
                             ref int aP1_CCSCodigo ,
                             ref string aP2_Op )
		{
			this.AV10tbcountry = aP0_tbcountry;
			this.AV8CCSCodigo = aP1_CCSCodigo;
			this.AV46Op = aP2_Op;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV10tbcountry;
			aP1_CCSCodigo=this.AV8CCSCodigo;
			aP2_Op=this.AV46Op;
		}

		void executePrivate( )
		{
			// The dealer code is kept in the vehicle log as text: the code formatted as a trimmed
			// number.
			AV9Tgt_HDL = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CCSCodigo), 6, 0));
			// With code 42 the text is 42: Str pads it to six characters and Trim removes the
			// spaces. The list is then emptied before rows are added.
			AV47Chasis.Clear();
			// Sets the values, among them Op and the dealer text, from which the dynamic cursor
			// chooses its conditions. This must run before execute(0) opens the cursor.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV9Tgt_HDL ,
			                                     AV46Op ,
			                                     A622Tgt_HDL ,
			                                     A709Sch_GrupoEstadoIndicador ,
			                                     A734Sch_Final ,
			                                     AV10tbcountry ,
			                                     A179tbCountry } ,
			                                     new int[]{
			                                     4
			                                     }
			});
			/* Using cursor P001M2 */
			pr_default.execute(0, new Object[] {AV10tbcountry, AV9Tgt_HDL, AV46Op});
			// Reads every matching row, advancing with readNext; status 101 marks the end.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A605Sch_EstadoActual = P001M2_A605Sch_EstadoActual[0];
				n605Sch_EstadoActual = P001M2_n605Sch_EstadoActual[0];
				A639Sch_GrupoEstadoID = P001M2_A639Sch_GrupoEstadoID[0];
				n639Sch_GrupoEstadoID = P001M2_n639Sch_GrupoEstadoID[0];
				A734Sch_Final = P001M2_A734Sch_Final[0];
				n734Sch_Final = P001M2_n734Sch_Final[0];
				A709Sch_GrupoEstadoIndicador = P001M2_A709Sch_GrupoEstadoIndicador[0];
				n709Sch_GrupoEstadoIndicador = P001M2_n709Sch_GrupoEstadoIndicador[0];
				A622Tgt_HDL = P001M2_A622Tgt_HDL[0];
				n622Tgt_HDL = P001M2_n622Tgt_HDL[0];
				A179tbCountry = P001M2_A179tbCountry[0];
				A623Tgt_FZGKOMM = P001M2_A623Tgt_FZGKOMM[0];
				n623Tgt_FZGKOMM = P001M2_n623Tgt_FZGKOMM[0];
				A588Sch_Vin = P001M2_A588Sch_Vin[0];
				// Rows are not deduplicated, so a VIN returned twice is sent twice.
				AV47Chasis.Add(StringUtil.Trim( A588Sch_Vin), 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A group with no open vehicle asks nothing.
			if ( AV47Chasis.Count > 0 )
			{
				// Progress line, for example HDL 42: 3 vins.
				context.StatusMessage( "HDL "+AV9Tgt_HDL+": "+StringUtil.Trim( StringUtil.Str( (decimal)(AV47Chasis.Count), 6, 0))+" vins");
				// One call carries all collected VINs; the states come back in AV48jsonvins and
				// any error text in AV49Texto.
				new pjsonestado(context ).execute(  AV10tbcountry,  AV47Chasis, out  AV48jsonvins, out  AV49Texto) ;
				// A failed call comes back with its error text and no states; nothing is applied.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49Texto)) )
				{
					context.StatusMessage( AV49Texto);
				}
				else
				{
					new plog_pasovin(context ).execute( ref  AV10tbcountry, ref  AV48jsonvins) ;
				}
			}
			// Runs even when no vehicle was found.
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

		/// <summary>
		/// Collections and buffers are created fresh on each run, because execute calls initialize
		/// before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV9Tgt_HDL = "";
			AV49Texto = "";
			scmdbuf = "";
			A605Sch_EstadoActual = "";
			A709Sch_GrupoEstadoIndicador = "";
			A622Tgt_HDL = "";
			A179tbCountry = "";
			A623Tgt_FZGKOMM = "";
			A588Sch_Vin = "";
			AV47Chasis = new GxSimpleCollection<string>();
			AV48jsonvins = new GXBaseCollection<SdtJsonVins_JsonVinsItem>( context, "JsonVinsItem", "EvvorioReport");
			P001M2_A605Sch_EstadoActual = new string[] {""} ;
			P001M2_n605Sch_EstadoActual = new bool[] {false} ;
			P001M2_A639Sch_GrupoEstadoID = new short[1] ;
			P001M2_n639Sch_GrupoEstadoID = new bool[] {false} ;
			P001M2_A734Sch_Final = new short[1] ;
			P001M2_n734Sch_Final = new bool[] {false} ;
			P001M2_A709Sch_GrupoEstadoIndicador = new string[] {""} ;
			P001M2_n709Sch_GrupoEstadoIndicador = new bool[] {false} ;
			P001M2_A622Tgt_HDL = new string[] {""} ;
			P001M2_n622Tgt_HDL = new bool[] {false} ;
			P001M2_A179tbCountry = new string[] {""} ;
			P001M2_A623Tgt_FZGKOMM = new string[] {""} ;
			P001M2_n623Tgt_FZGKOMM = new bool[] {false} ;
			P001M2_A588Sch_Vin = new string[] {""} ;
			// The single cursor's buffer list follows its result column order, so any change to
			// the query's columns must be matched here.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pactualizavins__default(),
				new Object[][] {
					new Object[] {
					P001M2_A605Sch_EstadoActual, P001M2_n605Sch_EstadoActual, P001M2_A639Sch_GrupoEstadoID, P001M2_n639Sch_GrupoEstadoID, P001M2_A734Sch_Final, P001M2_n734Sch_Final, P001M2_A709Sch_GrupoEstadoIndicador, P001M2_n709Sch_GrupoEstadoIndicador, P001M2_A622Tgt_HDL, P001M2_n622Tgt_HDL,
					P001M2_A179tbCountry, P001M2_A623Tgt_FZGKOMM, P001M2_n623Tgt_FZGKOMM, P001M2_A588Sch_Vin
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}
}
