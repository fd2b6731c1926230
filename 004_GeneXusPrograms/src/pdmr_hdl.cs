/*
 * Reads rows of ModelosLancia for one HDL and brand, counts them per model and then per model
 * group, and returns both tables as SdtDMR_ccsItem collections. execute, executeUdp or
 * executeSubmit load the arguments into fields, initialize builds the row buffers and the
 * DataStoreProvider, and executePrivate runs the six cursors of pdmr_hdl__default in index order.
 * Each unit row becomes a set of 0/1 flags taken from its status letter, dates and day count. The
 * flags are summed into per-model items, then folded into per-group items by group code, and a
 * last pass derives ratios and a target gap. All counters are instance fields shared by the
 * routines.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web.UI;

namespace GeneXus.Programs {
	public class pdmr_hdl : GXProcedure {
		/// <summary>
		/// Stand-alone constructor. It creates its own GxContext, loads the data stores and sets
		/// IsMain, so cleanup closes the connections of this context.
		/// </summary>
		public pdmr_hdl( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = (IGxDataStore)this.context.GetDataStore("Finanzas");
			dsUserCore = (IGxDataStore)this.context.GetDataStore("UserCore");
			dsDefault = (IGxDataStore)this.context.GetDataStore("Default");
			IsMain = true;
			this.context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Constructor for a call from another program. It reuses the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pdmr_hdl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = (IGxDataStore)context.GetDataStore("Finanzas");
			dsUserCore = (IGxDataStore)context.GetDataStore("UserCore");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the report synchronously. executePrivate replaces aP7_sdtdmr_ccs with a new
		/// collection, so whatever the caller passes in is ignored and the per-model result comes
		/// back through the ref. aP8_sdtdmr_mdl is used as passed: rows are merged into it or
		/// appended to it, so it must not be null, and groups already in it absorb the new counts.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_fabFab ,
		                     ref string aP2_HDL ,
		                     ref short aP3_anho ,
		                     ref short aP4_mes ,
		                     ref short aP5_tipo ,
		                     ref string aP6_usrCod ,
		                     ref GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> aP7_sdtdmr_ccs ,
		                     ref GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> aP8_sdtdmr_mdl )
		{
			this.AV59tbCountry = aP0_tbCountry;
			this.AV29fabFab = aP1_fabFab;
			this.AV8HDL = aP2_HDL;
			this.AV22anho = aP3_anho;
			this.AV42mes = aP4_mes;
			this.AV71tipo = aP5_tipo;
			this.AV63usrCod = aP6_usrCod;
			this.AV50sdtdmr_ccs = aP7_sdtdmr_ccs;
			this.AV62sdtdmr_mdl = aP8_sdtdmr_mdl;
			// initialize must run before executePrivate. It creates the buffer arrays that the
			// DataStoreProvider writes into, and it sets Gx_date to today, which every date window
			// depends on.
			initialize();
			executePrivate();
			// executePrivate never assigns the scalar fields, so they come back as passed. The new
			// per-model collection returns through aP7.
			aP0_tbCountry=this.AV59tbCountry;
			aP1_fabFab=this.AV29fabFab;
			aP2_HDL=this.AV8HDL;
			aP3_anho=this.AV22anho;
			aP4_mes=this.AV42mes;
			aP5_tipo=this.AV71tipo;
			aP6_usrCod=this.AV63usrCod;
			aP7_sdtdmr_ccs=this.AV50sdtdmr_ccs;
			aP8_sdtdmr_mdl=this.AV62sdtdmr_mdl;
		}

		/// <summary>
		/// Variant that returns the per-group collection. It supplies a fresh empty collection for
		/// aP8, so the result holds only the groups of this run.
		/// </summary>
		public GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> executeUdp( ref string aP0_tbCountry ,
		                                                                  ref string aP1_fabFab ,
		                                                                  ref string aP2_HDL ,
		                                                                  ref short aP3_anho ,
		                                                                  ref short aP4_mes ,
		                                                                  ref short aP5_tipo ,
		                                                                  ref string aP6_usrCod ,
		                                                                  ref GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> aP7_sdtdmr_ccs )
		{
			aP8_sdtdmr_mdl = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>( context, "SdtDMR_ccsItem", "DmrReport");
			execute(ref aP0_tbCountry, ref aP1_fabFab, ref aP2_HDL, ref aP3_anho, ref aP4_mes, ref aP5_tipo, ref aP6_usrCod, ref aP7_sdtdmr_ccs, ref aP8_sdtdmr_mdl);
			return AV62sdtdmr_mdl ;
		}

		/// <summary>
		/// Runs the report on a second instance, which is passed to Submit with executePrivateCatch
		/// as the callback. The ref arguments are copied back from this instance's fields, which
		/// hold the argument values set just above, not the results of the submitted instance.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref string aP1_fabFab ,
		                           ref string aP2_HDL ,
		                           ref short aP3_anho ,
		                           ref short aP4_mes ,
		                           ref short aP5_tipo ,
		                           ref string aP6_usrCod ,
		                           ref GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> aP7_sdtdmr_ccs ,
		                           ref GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> aP8_sdtdmr_mdl )
		{
			this.AV59tbCountry = aP0_tbCountry;
			this.AV29fabFab = aP1_fabFab;
			this.AV8HDL = aP2_HDL;
			this.AV22anho = aP3_anho;
			this.AV42mes = aP4_mes;
			this.AV71tipo = aP5_tipo;
			this.AV63usrCod = aP6_usrCod;
			this.AV50sdtdmr_ccs = aP7_sdtdmr_ccs;
			this.AV62sdtdmr_mdl = aP8_sdtdmr_mdl;
			pdmr_hdl objpdmr_hdl;
			objpdmr_hdl = new pdmr_hdl();
			objpdmr_hdl.AV59tbCountry = aP0_tbCountry;
			objpdmr_hdl.AV29fabFab = aP1_fabFab;
			objpdmr_hdl.AV8HDL = aP2_HDL;
			objpdmr_hdl.AV22anho = aP3_anho;
			objpdmr_hdl.AV42mes = aP4_mes;
			objpdmr_hdl.AV71tipo = aP5_tipo;
			objpdmr_hdl.AV63usrCod = aP6_usrCod;
			objpdmr_hdl.AV50sdtdmr_ccs = aP7_sdtdmr_ccs;
			objpdmr_hdl.AV62sdtdmr_mdl = aP8_sdtdmr_mdl;
			// The new instance was built by the parameterless constructor, so it has its own
			// context and IsMain set. SetSubmitInitialConfig configures that context from this one
			// before initialize builds its data store provider.
			objpdmr_hdl.context.SetSubmitInitialConfig(context);
			objpdmr_hdl.initialize();
			Submit( executePrivateCatch,objpdmr_hdl);
			aP0_tbCountry=this.AV59tbCountry;
			aP1_fabFab=this.AV29fabFab;
			aP2_HDL=this.AV8HDL;
			aP3_anho=this.AV22anho;
			aP4_mes=this.AV42mes;
			aP5_tipo=this.AV71tipo;
			aP6_usrCod=this.AV63usrCod;
			aP7_sdtdmr_ccs=this.AV50sdtdmr_ccs;
			aP8_sdtdmr_mdl=this.AV62sdtdmr_mdl;
		}

		/// <summary>
		/// Callback for Submit. stateInfo is the instance built in executeSubmit. Any exception is
		/// written to the event log under "Design" and then rethrown with throw, so its stack trace
		/// is kept.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdmr_hdl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Main routine. The steps run in this order: date windows, brand list (cursor 0), stock
		/// factor (cursor 1), group list (cursor 2), then the unit scan (cursor 3, with cursors 4
		/// and 5 per row) into the per-model collection. After that come the roll-up into the
		/// per-group collection and the derived fields. Each step reads fields that the step before
		/// it set.
		/// </summary>
		void executePrivate( )
		{
			// These are the window bounds. anhoAtras and anhoProx are the years before and after
			// anho, used by the AC and AE flags. fechaIni is the first day of year anho and
			// fechaMes is the first day of month mes in that year. They are the lower bounds of
			// the year-to-date and month-to-date windows, which both end at today.
			AV23anhoAtras = (short)(AV22anho-1);
			AV24anhoProx = (short)(AV22anho+1);
			AV32fechaIni = context.localUtil.YMDToD( AV22anho, 1, 1);
			AV33fechaMes = context.localUtil.YMDToD( AV22anho, AV42mes, 1);
			AV31fechaHoy = Gx_date;
			// The two DAdd steps give the day 31 days before today. The R flag counts K rows whose
			// KDVKDAT is earlier than this day.
			AV30fechaAyer = DateTimeUtil.DAdd( DateTimeUtil.DAdd( Gx_date, -(1)), -(30));
			// The per-model collection always starts empty here, whatever the caller passed as
			// aP7.
			AV50sdtdmr_ccs = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>( context, "SdtDMR_ccsItem", "DmrReport");
			// Clears the nine brand slots, so only brands read by cursor 0 below are left in the
			// array.
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV60tbFabrikat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV36I = 1;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {AV59tbCountry, AV63usrCod});
			// Status 101 marks the end of a cursor's rows. The same test ends every cursor loop
			// below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A257tbFabrikatEstado = P001B2_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = P001B2_n257tbFabrikatEstado[0];
				A187UsrCod = P001B2_A187UsrCod[0];
				A179tbCountry = P001B2_A179tbCountry[0];
				A140tbFabrikat = P001B2_A140tbFabrikat[0];
				A257tbFabrikatEstado = P001B2_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = P001B2_n257tbFabrikatEstado[0];
				// Brand slots are filled in query order starting at index 1. The array has 9
				// slots, all set empty beforehand, and grows for a user with more brands.
				if ( AV36I > AV60tbFabrikat.Length )
				{
					Array.Resize(ref AV60tbFabrikat, AV36I);
				}
				AV60tbFabrikat[AV36I-1] = A140tbFabrikat;
				AV36I = (short)(AV36I+1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Default stock factor of 1.5, kept when cursor 1 returns no row for the country.
			AV68ParStockIdeal = (decimal)(1.5m);
			/* Using cursor P001B3 */
			pr_default.execute(1, new Object[] {AV59tbCountry});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A240ParCodigo = P001B3_A240ParCodigo[0];
				A179tbCountry = P001B3_A179tbCountry[0];
				A540ParStockIdeal = P001B3_A540ParStockIdeal[0];
				n540ParStockIdeal = P001B3_n540ParStockIdeal[0];
				// Only the first row, the one with the lowest ParCodigo, is used, because the loop
				// breaks right after reading it.
				AV68ParStockIdeal = A540ParStockIdeal;
				break;
			}
			pr_default.close(1);
			AV58nro = 0;
			// NumberUtil.Val reads HDL as a number with "." as the decimal separator, and the cast
			// to int drops any fraction. Cursors 2 and 5 match CODIGOAGENTE against this number,
			// while cursor 3 matches HDL as text.
			AV66CODIGOAGENTE = (int)(NumberUtil.Val( AV8HDL, "."));
			/* Using cursor P001B4 */
			pr_default.execute(2, new Object[] {AV59tbCountry, AV66CODIGOAGENTE, AV29fabFab, AV42mes, AV22anho});
			// Collects the distinct model groups for this country, agent, brand, year and month
			// into AV69MGTMG, which cursor 3 uses as its IN list. Slots beyond the rows read stay
			// empty strings.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A134CODIGOAGENTE = P001B4_A134CODIGOAGENTE[0];
				A536tbYear = P001B4_A536tbYear[0];
				A537tbMes = P001B4_A537tbMes[0];
				A140tbFabrikat = P001B4_A140tbFabrikat[0];
				A179tbCountry = P001B4_A179tbCountry[0];
				A139tbModGrup = P001B4_A139tbModGrup[0];
				// Only the first 50 groups are kept. With 52 rows, rows 1 to 50 fill slots 0 to 49
				// and nro is then held at 50. Rows 51 and 52 each raise it to 51, fail the <= 50
				// test and are clamped back, so nothing is overwritten.
				AV58nro = (short)(AV58nro+1);
				if ( AV58nro <= 50 )
				{
					AV69MGTMG[AV58nro-1] = A139tbModGrup;
				}
				if ( AV58nro >= 50 )
				{
					AV58nro = 50;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// dynParam hands the brand and group arrays to cursor 3 before it runs, so it must
			// stay before the execute call. The group array is also bound by execute, as the list
			// of the cursor's MGTMG IN condition.
			pr_default.dynParam(3, new Object[]{ new Object[]{
			                                     A4FABFAB ,
			                                     AV60tbFabrikat ,
			                                     A12MGTMG ,
			                                     AV69MGTMG ,
			                                     AV8HDL ,
			                                     AV29fabFab ,
			                                     A38HDL } ,
			                                     new int[]{
			                                     10, 10, 10
			                                     }
			});
			/* Using cursor P001B5 */
			pr_default.execute(3, new Object[] {AV8HDL, AV29fabFab, AV69MGTMG});
			// Each row of cursor 3 is one unit of the given HDL and brand in one of the collected
			// groups. For each row the code looks up the model order, resets the counters and sets
			// the 0/1 flags. It then merges the flags into a matching per-model item or adds a new
			// item.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A4FABFAB = P001B5_A4FABFAB[0];
				n4FABFAB = P001B5_n4FABFAB[0];
				A38HDL = P001B5_A38HDL[0];
				n38HDL = P001B5_n38HDL[0];
				A179tbCountry = P001B5_A179tbCountry[0];
				A12MGTMG = P001B5_A12MGTMG[0];
				n12MGTMG = P001B5_n12MGTMG[0];
				A11MODBEZ = P001B5_A11MODBEZ[0];
				n11MODBEZ = P001B5_n11MODBEZ[0];
				A61GARDAT = P001B5_A61GARDAT[0];
				n61GARDAT = P001B5_n61GARDAT[0];
				A29VKZ = P001B5_A29VKZ[0];
				n29VKZ = P001B5_n29VKZ[0];
				A30KKZ = P001B5_A30KKZ[0];
				n30KKZ = P001B5_n30KKZ[0];
				A16STAT = P001B5_A16STAT[0];
				n16STAT = P001B5_n16STAT[0];
				A127STANDTAGE_HDL = P001B5_A127STANDTAGE_HDL[0];
				n127STANDTAGE_HDL = P001B5_n127STANDTAGE_HDL[0];
				A9MJGI = P001B5_A9MJGI[0];
				n9MJGI = P001B5_n9MJGI[0];
				A32FAKTKZ = P001B5_A32FAKTKZ[0];
				n32FAKTKZ = P001B5_n32FAKTKZ[0];
				A48KDVKDAT = P001B5_A48KDVKDAT[0];
				n48KDVKDAT = P001B5_n48KDVKDAT[0];
				A10MODELL = P001B5_A10MODELL[0];
				n10MODELL = P001B5_n10MODELL[0];
				A3FZGKOMM = P001B5_A3FZGKOMM[0];
				// The model code, group and description identify the per-model item that this row
				// counts toward.
				AV54teModCode = A10MODELL;
				AV53tbModGrup = A12MGTMG;
				AV64teModDescription = A11MODBEZ;
				// 99 is the order kept when cursor 4 finds no row for this country, group and
				// code.
				AV77tbModOrden = 99;
				/* Using cursor P001B6 */
				pr_default.execute(4, new Object[] {AV59tbCountry, AV53tbModGrup, AV54teModCode});
				// Cursor 4 is ordered by tbModOrden, so when several rows match, the last one,
				// with the highest order, wins.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A179tbCountry = P001B6_A179tbCountry[0];
					A139tbModGrup = P001B6_A139tbModGrup[0];
					A542tbModCode = P001B6_A542tbModCode[0];
					A543tbModOrden = P001B6_A543tbModOrden[0];
					n543tbModOrden = P001B6_n543tbModOrden[0];
					A140tbFabrikat = P001B6_A140tbFabrikat[0];
					AV77tbModOrden = A543tbModOrden;
					pr_default.readNext(4);
				}
				pr_default.close(4);
				// S121 zeroes every counter so that flags from the previous unit row do not carry
				// over. It must stay before the classification below.
				S121 ();
				if ( returnInSub )
				{
					pr_default.close(3);
					cleanup();
					return;
				}
				// Sets the flags for rows whose GARDAT is empty (DateTime.MinValue). Each flag is
				// set to 1 at most once per row, so a per-model field ends up counting the
				// matching rows.
				if ( (DateTime.MinValue==A61GARDAT) )
				{
					// Only rows with VKZ "V" get D and the flags nested under it. With an empty
					// KKZ, E is set, and F is set too when STAT sorts at or after "L". With KKZ
					// "K", G is set only for STAT "X".
					if ( StringUtil.StrCmp(A29VKZ, "V") == 0 )
					{
						AV25D = 1;
						if ( String.IsNullOrEmpty(StringUtil.RTrim( A30KKZ)) )
						{
							AV26E = 1;
							if ( StringUtil.StrCmp(A16STAT, "L") >= 0 )
							{
								AV28F = 1;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(A30KKZ, "K") == 0 )
							{
								if ( StringUtil.StrCmp(A16STAT, "X") == 0 )
								{
									AV34G = 1;
								}
							}
						}
						// These are STAT bands around "E", "H" and "K": Y below "E", Z equal to
						// "E", AA strictly between "E" and "H", AB after "K", and AK at or after
						// "E". The bands overlap; for STAT "F", both AA and AK are 1.
						if ( StringUtil.StrCmp(A16STAT, "E") < 0 )
						{
							AV56Y = 1;
						}
						if ( StringUtil.StrCmp(A16STAT, "E") == 0 )
						{
							AV57Z = 1;
						}
						if ( ( StringUtil.StrCmp(A16STAT, "E") > 0 ) && ( StringUtil.StrCmp(A16STAT, "H") < 0 ) )
						{
							AV9AA = 1;
						}
						if ( StringUtil.StrCmp(A16STAT, "K") > 0 )
						{
							AV10AB = 1;
						}
						if ( StringUtil.StrCmp(A16STAT, "E") >= 0 )
						{
							AV19AK = 1;
						}
						// STANDTAGE_HDL read as a number picks exactly one age band when it is 0
						// or more: AJ for 0-45, AI for 46-90, AH for 91-180, AG for 181-360 and AF
						// above 360. For example, 100 sets only AH, and a negative value sets
						// none.
						AV51SHDL = (short)(NumberUtil.Val( A127STANDTAGE_HDL, "."));
						if ( AV51SHDL > 360 )
						{
							AV14AF = 1;
						}
						if ( ( AV51SHDL > 180 ) && ( AV51SHDL < 361 ) )
						{
							AV15AG = 1;
						}
						if ( ( AV51SHDL > 90 ) && ( AV51SHDL < 181 ) )
						{
							AV16AH = 1;
						}
						if ( ( AV51SHDL > 45 ) && ( AV51SHDL < 91 ) )
						{
							AV17AI = 1;
						}
						if ( ( AV51SHDL >= 0 ) && ( AV51SHDL < 46 ) )
						{
							AV18AJ = 1;
						}
						if ( AV51SHDL > 360 )
						{
							AV14AF = 1;
						}
						// MJGI read as a number is compared with the requested year: AC for the
						// year before, AD for the same year and AE for the year after. A value
						// that matches none of them sets no flag.
						AV43MJGI = (short)(NumberUtil.Val( A9MJGI, "."));
						if ( AV43MJGI == AV23anhoAtras )
						{
							AV11AC = 1;
						}
						if ( AV43MJGI == AV22anho )
						{
							AV12AD = 1;
						}
						if ( AV43MJGI == AV24anhoProx )
						{
							AV13AE = 1;
						}
					}
					// Rows with FAKTKZ "J" get AAI when STAT is strictly between "E" and "H", and
					// ABI when STAT sorts after "k". These checks do not depend on VKZ.
					if ( StringUtil.StrCmp(A32FAKTKZ, "J") == 0 )
					{
						if ( ( StringUtil.StrCmp(A16STAT, "E") > 0 ) && ( StringUtil.StrCmp(A16STAT, "H") < 0 ) )
						{
							AV75aai = 1;
						}
						if ( StringUtil.StrCmp(A16STAT, "k") > 0 )
						{
							AV76abi = 1;
						}
					}
				}
				// Rows with KKZ "K" get date flags whatever their GARDAT. K, L and M count KDVKDAT
				// in the year-to-date, month-to-date and today windows. The third window runs from
				// today to today, so M needs KDVKDAT to equal today. ResetTime drops the time of
				// day before each comparison.
				if ( StringUtil.StrCmp(A30KKZ, "K") == 0 )
				{
					if ( ( DateTimeUtil.ResetTime ( A48KDVKDAT ) >= DateTimeUtil.ResetTime ( AV32fechaIni ) ) && ( DateTimeUtil.ResetTime ( A48KDVKDAT ) <= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) )
					{
						AV39K = 1;
					}
					if ( ( DateTimeUtil.ResetTime ( A48KDVKDAT ) >= DateTimeUtil.ResetTime ( AV33fechaMes ) ) && ( DateTimeUtil.ResetTime ( A48KDVKDAT ) <= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) )
					{
						AV40L = 1;
					}
					if ( ( DateTimeUtil.ResetTime ( A48KDVKDAT ) >= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) && ( DateTimeUtil.ResetTime ( A48KDVKDAT ) <= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) )
					{
						AV41M = 1;
					}
					// When GARDAT is empty, N, O and P repeat the STAT bands of Y, Z and AA. Q
					// marks STAT after "H" up to and including "X", and R marks a KDVKDAT earlier
					// than fechaAyer.
					if ( (DateTime.MinValue==A61GARDAT) )
					{
						if ( StringUtil.StrCmp(A16STAT, "E") < 0 )
						{
							AV44N = 1;
						}
						if ( StringUtil.StrCmp(A16STAT, "E") == 0 )
						{
							AV45O = 1;
						}
						if ( ( StringUtil.StrCmp(A16STAT, "E") > 0 ) && ( StringUtil.StrCmp(A16STAT, "H") < 0 ) )
						{
							AV46P = 1;
						}
						if ( ( StringUtil.StrCmp(A16STAT, "H") > 0 ) && ( StringUtil.StrCmp(A16STAT, "X") <= 0 ) )
						{
							AV47Q = 1;
						}
						if ( DateTimeUtil.ResetTime ( A48KDVKDAT ) < DateTimeUtil.ResetTime ( AV30fechaAyer ) )
						{
							AV48R = 1;
						}
					}
					// S, T and U apply the same year-to-date, month-to-date and today windows to
					// GARDAT instead of KDVKDAT.
					if ( ( DateTimeUtil.ResetTime ( A61GARDAT ) >= DateTimeUtil.ResetTime ( AV32fechaIni ) ) && ( DateTimeUtil.ResetTime ( A61GARDAT ) <= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) )
					{
						AV49S = 1;
					}
					if ( ( DateTimeUtil.ResetTime ( A61GARDAT ) >= DateTimeUtil.ResetTime ( AV33fechaMes ) ) && ( DateTimeUtil.ResetTime ( A61GARDAT ) <= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) )
					{
						AV52T = 1;
					}
					if ( ( DateTimeUtil.ResetTime ( A61GARDAT ) >= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) && ( DateTimeUtil.ResetTime ( A61GARDAT ) <= DateTimeUtil.ResetTime ( AV31fechaHoy ) ) )
					{
						AV55U = 1;
					}
				}
				// Merge step: the code looks for a per-model item with the same Hdl, group and
				// model code. AV58nro counts in step with AV87GXV1, so Item(AV58nro) is the item
				// just read.
				AV37itemdmr = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
				AV58nro = 0;
				AV27existe = 0;
				/* Start For Each Line */
				AV87GXV1 = 1;
				while ( AV87GXV1 <= AV50sdtdmr_ccs.Count )
				{
					AV37itemdmr = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV87GXV1));
					AV58nro = (short)(AV58nro+1);
					// Every counter of a matching item is raised by this row's flag. H, I, J, AM
					// and AN are still 0 from S121 at this point, so those fields keep the values
					// set when the item was created. For example, a second row with STAT "E"
					// raises that item's Z from 1 to 2.
					if ( ( StringUtil.StrCmp(AV37itemdmr.gxTpr_Hdl, AV8HDL) == 0 ) && ( StringUtil.StrCmp(AV37itemdmr.gxTpr_Tbmodgrup_a, AV53tbModGrup) == 0 ) && ( StringUtil.StrCmp(AV37itemdmr.gxTpr_Temodcode_b, AV54teModCode) == 0 ) )
					{
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_D = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_D+AV25D);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_E = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_E+AV26E);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_F = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_F+AV28F);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_G = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_G+AV34G);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_H = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_H+AV35H);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_I = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_I+AV36I);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_J = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_J+AV38J;
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_K = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_K+AV39K);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_L = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_L+AV40L);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_M = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_M+AV41M);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_N = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_N+AV44N);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_O = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_O+AV45O);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_P = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_P+AV46P);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Q = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Q+AV47Q);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_R = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_R+AV48R);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_S = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_S+AV49S);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_T = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_T+AV52T);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_U = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_U+AV55U);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Y = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Y+AV56Y);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Z = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Z+AV57Z);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Aa = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Aa+AV9AA);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Aai = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Aai+AV75aai);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ab = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ab+AV10AB);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Abi = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Abi+AV76abi);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ac = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ac+AV11AC);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ad = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ad+AV12AD);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ae = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ae+AV13AE);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Af = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Af+AV14AF);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ag = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ag+AV15AG);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ah = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ah+AV16AH);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ai = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ai+AV17AI);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Aj = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Aj+AV18AJ);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ak = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Ak+AV19AK;
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Am = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_Am+AV20AM);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_An = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV58nro)).gxTpr_An+AV21AN);
						AV27existe = 1;
					}
					AV87GXV1 = (int)(AV87GXV1+1);
				}
				/* End For Each Line */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(3);
					cleanup();
					return;
				}
				// S111 has just summed this row's flags into AV72suma. It runs before cursor 5
				// below sets H and I, so the target figures never decide whether a new item is
				// added. When no item matched, cursor 5 reads the group name, the meta order and
				// the summed tbTotal and tbCantidad, and the loop stops after the first row.
				if ( 0 == AV27existe )
				{
					AV65tbModGrupName = "";
					AV66CODIGOAGENTE = (int)(NumberUtil.Val( AV8HDL, "."));
					/* Using cursor P001B8 */
					pr_default.execute(5, new Object[] {AV59tbCountry, AV66CODIGOAGENTE, AV29fabFab, AV53tbModGrup, AV22anho, AV42mes});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A134CODIGOAGENTE = P001B8_A134CODIGOAGENTE[0];
						A536tbYear = P001B8_A536tbYear[0];
						A537tbMes = P001B8_A537tbMes[0];
						A139tbModGrup = P001B8_A139tbModGrup[0];
						A140tbFabrikat = P001B8_A140tbFabrikat[0];
						A179tbCountry = P001B8_A179tbCountry[0];
						A185tbModGrupName = P001B8_A185tbModGrupName[0];
						n185tbModGrupName = P001B8_n185tbModGrupName[0];
						A541tbModGrupMetaOrden = P001B8_A541tbModGrupMetaOrden[0];
						n541tbModGrupMetaOrden = P001B8_n541tbModGrupMetaOrden[0];
						A538tbCantidad = P001B8_A538tbCantidad[0];
						n538tbCantidad = P001B8_n538tbCantidad[0];
						A539TbTotal = P001B8_A539TbTotal[0];
						n539TbTotal = P001B8_n539TbTotal[0];
						A185tbModGrupName = P001B8_A185tbModGrupName[0];
						n185tbModGrupName = P001B8_n185tbModGrupName[0];
						A541tbModGrupMetaOrden = P001B8_A541tbModGrupMetaOrden[0];
						n541tbModGrupMetaOrden = P001B8_n541tbModGrupMetaOrden[0];
						A539TbTotal = P001B8_A539TbTotal[0];
						n539TbTotal = P001B8_n539TbTotal[0];
						AV65tbModGrupName = A185tbModGrupName;
						AV73tbModGrupMetaOrden = A541tbModGrupMetaOrden;
						AV35H = (short)(A539TbTotal);
						AV36I = A538tbCantidad;
						break;
					}
					pr_default.close(5);
					// A new item is added only when some flag is set (suma is not 0) or when tipo
					// is 0. So tipo 0 also lists models whose first row set no flag.
					if ( ( AV72suma != 0 ) || ( AV71tipo == 0 ) )
					{
						AV37itemdmr = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
						AV37itemdmr.gxTpr_Hdl = AV8HDL;
						AV37itemdmr.gxTpr_Tbmodgrup_a = AV53tbModGrup;
						AV37itemdmr.gxTpr_Temodcode_b = AV54teModCode;
						AV37itemdmr.gxTpr_Temoddescription = AV64teModDescription;
						AV37itemdmr.gxTpr_Tbmodgrupname = AV65tbModGrupName;
						AV37itemdmr.gxTpr_Tbmodorden = AV77tbModOrden;
						AV37itemdmr.gxTpr_Tbmodgrupmetaorder = AV73tbModGrupMetaOrden;
						AV37itemdmr.gxTpr_D = AV25D;
						AV37itemdmr.gxTpr_E = AV26E;
						AV37itemdmr.gxTpr_F = AV28F;
						AV37itemdmr.gxTpr_G = AV34G;
						AV37itemdmr.gxTpr_H = AV35H;
						AV37itemdmr.gxTpr_I = AV36I;
						AV37itemdmr.gxTpr_J = AV38J;
						AV37itemdmr.gxTpr_K = AV39K;
						AV37itemdmr.gxTpr_L = AV40L;
						AV37itemdmr.gxTpr_M = AV41M;
						AV37itemdmr.gxTpr_N = AV44N;
						AV37itemdmr.gxTpr_O = AV45O;
						AV37itemdmr.gxTpr_P = AV46P;
						AV37itemdmr.gxTpr_Q = AV47Q;
						AV37itemdmr.gxTpr_R = AV48R;
						AV37itemdmr.gxTpr_S = AV49S;
						AV37itemdmr.gxTpr_T = AV52T;
						AV37itemdmr.gxTpr_U = AV55U;
						AV37itemdmr.gxTpr_Y = AV56Y;
						AV37itemdmr.gxTpr_Z = AV57Z;
						AV37itemdmr.gxTpr_Aa = AV9AA;
						AV37itemdmr.gxTpr_Aai = AV75aai;
						AV37itemdmr.gxTpr_Ab = AV10AB;
						AV37itemdmr.gxTpr_Abi = AV76abi;
						AV37itemdmr.gxTpr_Ac = AV11AC;
						AV37itemdmr.gxTpr_Ad = AV12AD;
						AV37itemdmr.gxTpr_Ae = AV13AE;
						AV37itemdmr.gxTpr_Af = AV14AF;
						AV37itemdmr.gxTpr_Ag = AV15AG;
						AV37itemdmr.gxTpr_Ah = AV16AH;
						AV37itemdmr.gxTpr_Ai = AV17AI;
						AV37itemdmr.gxTpr_Aj = AV18AJ;
						AV37itemdmr.gxTpr_Ak = AV19AK;
						AV37itemdmr.gxTpr_Am = AV20AM;
						AV37itemdmr.gxTpr_An = AV21AN;
						AV50sdtdmr_ccs.Add(AV37itemdmr, 0);
					}
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Roll-up: each per-model item is loaded into the counter fields and added into the
			// per-group collection by group code alone. Items already in aP8 with the same group
			// therefore take the counts, whatever their Hdl.
			AV37itemdmr = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
			AV53tbModGrup = "";
			/* Start For Each Line */
			AV89GXV2 = 1;
			while ( AV89GXV2 <= AV50sdtdmr_ccs.Count )
			{
				AV37itemdmr = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV50sdtdmr_ccs.Item(AV89GXV2));
				// S121 clears the counters before they are loaded from the item. Every field it
				// clears is reloaded below.
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV53tbModGrup = AV37itemdmr.gxTpr_Tbmodgrup_a;
				AV65tbModGrupName = AV37itemdmr.gxTpr_Tbmodgrupname;
				AV73tbModGrupMetaOrden = AV37itemdmr.gxTpr_Tbmodgrupmetaorder;
				AV25D = AV37itemdmr.gxTpr_D;
				AV26E = AV37itemdmr.gxTpr_E;
				AV28F = AV37itemdmr.gxTpr_F;
				AV34G = AV37itemdmr.gxTpr_G;
				AV35H = AV37itemdmr.gxTpr_H;
				AV36I = AV37itemdmr.gxTpr_I;
				AV38J = AV37itemdmr.gxTpr_J;
				AV39K = AV37itemdmr.gxTpr_K;
				AV40L = AV37itemdmr.gxTpr_L;
				AV41M = AV37itemdmr.gxTpr_M;
				AV44N = AV37itemdmr.gxTpr_N;
				AV45O = AV37itemdmr.gxTpr_O;
				AV46P = AV37itemdmr.gxTpr_P;
				AV47Q = AV37itemdmr.gxTpr_Q;
				AV48R = AV37itemdmr.gxTpr_R;
				AV49S = AV37itemdmr.gxTpr_S;
				AV52T = AV37itemdmr.gxTpr_T;
				AV55U = AV37itemdmr.gxTpr_U;
				AV56Y = AV37itemdmr.gxTpr_Y;
				AV57Z = AV37itemdmr.gxTpr_Z;
				AV9AA = AV37itemdmr.gxTpr_Aa;
				AV75aai = AV37itemdmr.gxTpr_Aai;
				AV10AB = AV37itemdmr.gxTpr_Ab;
				AV76abi = AV37itemdmr.gxTpr_Abi;
				AV11AC = AV37itemdmr.gxTpr_Ac;
				AV12AD = AV37itemdmr.gxTpr_Ad;
				AV13AE = AV37itemdmr.gxTpr_Ae;
				AV14AF = AV37itemdmr.gxTpr_Af;
				AV15AG = AV37itemdmr.gxTpr_Ag;
				AV16AH = AV37itemdmr.gxTpr_Ah;
				AV17AI = AV37itemdmr.gxTpr_Ai;
				AV18AJ = AV37itemdmr.gxTpr_Aj;
				AV19AK = AV37itemdmr.gxTpr_Ak;
				AV20AM = AV37itemdmr.gxTpr_Am;
				AV21AN = AV37itemdmr.gxTpr_An;
				AV61itemdmr_mdl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
				AV58nro = 0;
				AV27existe = 0;
				/* Start For Each Line */
				AV90GXV3 = 1;
				while ( AV90GXV3 <= AV62sdtdmr_mdl.Count )
				{
					AV61itemdmr_mdl = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV90GXV3));
					AV58nro = (short)(AV58nro+1);
					if ( StringUtil.StrCmp(AV61itemdmr_mdl.gxTpr_Tbmodgrup_a, AV53tbModGrup) == 0 )
					{
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_D = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_D+AV25D);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_E = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_E+AV26E);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_F = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_F+AV28F);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_G = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_G+AV34G);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_H = AV35H;
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_I = AV36I;
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_J = AV38J;
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_K = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_K+AV39K);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_L = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_L+AV40L);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_M = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_M+AV41M);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_N = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_N+AV44N);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_O = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_O+AV45O);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_P = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_P+AV46P);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Q = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Q+AV47Q);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_R = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_R+AV48R);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_S = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_S+AV49S);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_T = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_T+AV52T);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_U = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_U+AV55U);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Y = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Y+AV56Y);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Z = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Z+AV57Z);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Aa = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Aa+AV9AA);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Aai = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Aai+AV75aai);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ab = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ab+AV10AB);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Abi = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Abi+AV76abi);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ac = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ac+AV11AC);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ad = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ad+AV12AD);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ae = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ae+AV13AE);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Af = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Af+AV14AF);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ag = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ag+AV15AG);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ah = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ah+AV16AH);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ai = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ai+AV17AI);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Aj = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Aj+AV18AJ);
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ak = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ak+AV19AK;
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Am = AV20AM;
						((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_An = AV21AN;
						AV27existe = 1;
					}
					AV90GXV3 = (int)(AV90GXV3+1);
				}
				/* End For Each Line */
				if ( AV27existe == 0 )
				{
					// A group seen for the first time gets its own row, with an empty model code,
					// starting from this model's counts.
					AV61itemdmr_mdl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
					AV61itemdmr_mdl.gxTpr_Tbmodgrup_a = AV53tbModGrup;
					AV61itemdmr_mdl.gxTpr_Tbmodgrupname = AV65tbModGrupName;
					AV61itemdmr_mdl.gxTpr_Tbmodgrupmetaorder = AV73tbModGrupMetaOrden;
					AV61itemdmr_mdl.gxTpr_Hdl = AV8HDL;
					AV61itemdmr_mdl.gxTpr_Temodcode_b = "";
					AV61itemdmr_mdl.gxTpr_D = AV25D;
					AV61itemdmr_mdl.gxTpr_E = AV26E;
					AV61itemdmr_mdl.gxTpr_F = AV28F;
					AV61itemdmr_mdl.gxTpr_G = AV34G;
					AV61itemdmr_mdl.gxTpr_H = AV35H;
					AV61itemdmr_mdl.gxTpr_I = AV36I;
					AV61itemdmr_mdl.gxTpr_J = AV38J;
					AV61itemdmr_mdl.gxTpr_K = AV39K;
					AV61itemdmr_mdl.gxTpr_L = AV40L;
					AV61itemdmr_mdl.gxTpr_M = AV41M;
					AV61itemdmr_mdl.gxTpr_N = AV44N;
					AV61itemdmr_mdl.gxTpr_O = AV45O;
					AV61itemdmr_mdl.gxTpr_P = AV46P;
					AV61itemdmr_mdl.gxTpr_Q = AV47Q;
					AV61itemdmr_mdl.gxTpr_R = AV48R;
					AV61itemdmr_mdl.gxTpr_S = AV49S;
					AV61itemdmr_mdl.gxTpr_T = AV52T;
					AV61itemdmr_mdl.gxTpr_U = AV55U;
					AV61itemdmr_mdl.gxTpr_Y = AV56Y;
					AV61itemdmr_mdl.gxTpr_Z = AV57Z;
					AV61itemdmr_mdl.gxTpr_Aa = AV9AA;
					AV61itemdmr_mdl.gxTpr_Aai = AV75aai;
					AV61itemdmr_mdl.gxTpr_Ab = AV10AB;
					AV61itemdmr_mdl.gxTpr_Abi = AV76abi;
					AV61itemdmr_mdl.gxTpr_Ac = AV11AC;
					AV61itemdmr_mdl.gxTpr_Ad = AV12AD;
					AV61itemdmr_mdl.gxTpr_Ae = AV13AE;
					AV61itemdmr_mdl.gxTpr_Af = AV14AF;
					AV61itemdmr_mdl.gxTpr_Ag = AV15AG;
					AV61itemdmr_mdl.gxTpr_Ah = AV16AH;
					AV61itemdmr_mdl.gxTpr_Ai = AV17AI;
					AV61itemdmr_mdl.gxTpr_Aj = AV18AJ;
					AV61itemdmr_mdl.gxTpr_Ak = AV19AK;
					AV61itemdmr_mdl.gxTpr_Am = AV20AM;
					AV61itemdmr_mdl.gxTpr_An = AV21AN;
					AV62sdtdmr_mdl.Add(AV61itemdmr_mdl, 0);
				}
				AV89GXV2 = (int)(AV89GXV2+1);
			}
			/* End For Each Line */
			AV61itemdmr_mdl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
			// Last pass over every per-group row, including rows the caller passed in aP8. AV58nro
			// again follows AV91GXV4, so Item(AV58nro) is the current row.
			AV58nro = 0;
			/* Start For Each Line */
			AV91GXV4 = 1;
			while ( AV91GXV4 <= AV62sdtdmr_mdl.Count )
			{
				AV61itemdmr_mdl = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV91GXV4));
				AV58nro = (short)(AV58nro+1);
				AV36I = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_I;
				AV52T = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_T;
				AV19AK = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ak;
				AV20AM = (short)(NumberUtil.Round( (decimal)(AV36I)*AV68ParStockIdeal, 2));
				AV21AN = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_D-AV20AM);
				if ( AV36I == 0 )
				{
					AV38J = 0;
					AV19AK = 0;
				}
				else
				{
					// J is T per target unit in percent, rounded to 2 places. For example, T = 3 with
					// I = 4 gives 75.00.
					AV38J = (decimal)(NumberUtil.Round( (decimal)(AV52T)*100/ (decimal)(AV36I), 2));
					// AK, summed as a count of rows with STAT at or after "E", becomes a count per
					// unit of I. For example, AK = 6 and I = 4 give 1.50.
					AV19AK = (decimal)(NumberUtil.Round( AV19AK/ (decimal)(AV36I), 2));
				}
				((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_J = AV38J;
				((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Ak = AV19AK;
				((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_Am = AV20AM;
				((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV62sdtdmr_mdl.Item(AV58nro)).gxTpr_An = AV21AN;
				AV91GXV4 = (int)(AV91GXV4+1);
			}
			/* End For Each Line */
			cleanup();
		}

		/// <summary>
		/// Adds every counter into AV72suma and casts the result to short, including the decimal J
		/// and AK. It is called once per cursor 3 row after the merge step, and only the test
		/// before adding a new per-model item reads the result.
		/// </summary>
		protected void S111( )
		{
			/* 'ACUMULAR TOTAL' Routine */
			returnInSub = false;
			AV72suma = (short)(AV25D+AV26E+AV28F+AV34G+AV35H+AV36I+AV38J+AV39K+AV40L+AV41M+AV44N+AV45O+AV46P+AV47Q+AV48R+AV49S+AV52T+AV55U+AV56Y+AV57Z+AV9AA+AV10AB+AV11AC+AV12AD+AV13AE+AV14AF+AV15AG+AV16AH+AV17AI+AV18AJ+AV19AK+AV20AM+AV21AN);
		}

		protected void S121( )
		{
			/* 'RESETEAR CAMPOS' Routine */
			returnInSub = false;
			AV25D = 0;
			AV26E = 0;
			AV28F = 0;
			AV34G = 0;
			AV35H = 0;
			AV36I = 0;
			AV38J = 0;
			AV39K = 0;
			AV40L = 0;
			AV41M = 0;
			AV44N = 0;
			AV45O = 0;
			AV46P = 0;
			AV47Q = 0;
			AV48R = 0;
			AV49S = 0;
			AV52T = 0;
			AV55U = 0;
			AV56Y = 0;
			AV57Z = 0;
			AV9AA = 0;
			AV75aai = 0;
			AV10AB = 0;
			AV76abi = 0;
			AV11AC = 0;
			AV12AD = 0;
			AV13AE = 0;
			AV14AF = 0;
			AV15AG = 0;
			AV16AH = 0;
			AV17AI = 0;
			AV18AJ = 0;
			AV19AK = 0;
			AV20AM = 0;
			AV21AN = 0;
		}

		/// <summary>
		/// Connections are closed only when IsMain is set, that is, when the parameterless
		/// constructor made this context; a caller's shared context stays open. ExitApp is called
		/// in both cases.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets every field to an empty starting value and creates the one-element buffer arrays
		/// that the cursors fill for each row. The inner arrays passed to DataStoreProvider must
		/// stay in cursor index order and in the same order as the buf indexes in getResults,
		/// because both sides work by position.
		/// </summary>
		public override void initialize( )
		{
			AV32fechaIni = DateTime.MinValue;
			AV33fechaMes = DateTime.MinValue;
			AV31fechaHoy = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV30fechaAyer = DateTime.MinValue;
			// Starts with nine brand slots. executePrivate grows the array when a user has more
			// brands.
			AV60tbFabrikat = new string [9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV60tbFabrikat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			scmdbuf = "";
			P001B2_A257tbFabrikatEstado = new short[1] ;
			P001B2_n257tbFabrikatEstado = new bool[] {false} ;
			P001B2_A187UsrCod = new string[] {""} ;
			P001B2_A179tbCountry = new string[] {""} ;
			P001B2_A140tbFabrikat = new string[] {""} ;
			A187UsrCod = "";
			A179tbCountry = "";
			A140tbFabrikat = "";
			P001B3_A240ParCodigo = new short[1] ;
			P001B3_A179tbCountry = new string[] {""} ;
			P001B3_A540ParStockIdeal = new decimal[1] ;
			P001B3_n540ParStockIdeal = new bool[] {false} ;
			P001B4_A134CODIGOAGENTE = new int[1] ;
			P001B4_A536tbYear = new short[1] ;
			P001B4_A537tbMes = new short[1] ;
			P001B4_A140tbFabrikat = new string[] {""} ;
			P001B4_A179tbCountry = new string[] {""} ;
			P001B4_A139tbModGrup = new string[] {""} ;
			A139tbModGrup = "";
			// Fixed at 50 slots, matching the cap in the group loop. Slots that are never filled
			// stay empty strings.
			AV69MGTMG = new string [50] ;
			GX_I = 1;
			while ( GX_I <= 50 )
			{
				AV69MGTMG[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			A4FABFAB = "";
			A12MGTMG = "";
			A38HDL = "";
			P001B5_A4FABFAB = new string[] {""} ;
			P001B5_n4FABFAB = new bool[] {false} ;
			P001B5_A38HDL = new string[] {""} ;
			P001B5_n38HDL = new bool[] {false} ;
			P001B5_A179tbCountry = new string[] {""} ;
			P001B5_A12MGTMG = new string[] {""} ;
			P001B5_n12MGTMG = new bool[] {false} ;
			P001B5_A11MODBEZ = new string[] {""} ;
			P001B5_n11MODBEZ = new bool[] {false} ;
			P001B5_A61GARDAT = new DateTime[] {DateTime.MinValue} ;
			P001B5_n61GARDAT = new bool[] {false} ;
			P001B5_A29VKZ = new string[] {""} ;
			P001B5_n29VKZ = new bool[] {false} ;
			P001B5_A30KKZ = new string[] {""} ;
			P001B5_n30KKZ = new bool[] {false} ;
			P001B5_A16STAT = new string[] {""} ;
			P001B5_n16STAT = new bool[] {false} ;
			P001B5_A127STANDTAGE_HDL = new string[] {""} ;
			P001B5_n127STANDTAGE_HDL = new bool[] {false} ;
			P001B5_A9MJGI = new string[] {""} ;
			P001B5_n9MJGI = new bool[] {false} ;
			P001B5_A32FAKTKZ = new string[] {""} ;
			P001B5_n32FAKTKZ = new bool[] {false} ;
			P001B5_A48KDVKDAT = new DateTime[] {DateTime.MinValue} ;
			P001B5_n48KDVKDAT = new bool[] {false} ;
			P001B5_A10MODELL = new string[] {""} ;
			P001B5_n10MODELL = new bool[] {false} ;
			P001B5_A3FZGKOMM = new string[] {""} ;
			A11MODBEZ = "";
			A61GARDAT = DateTime.MinValue;
			A29VKZ = "";
			A30KKZ = "";
			A16STAT = "";
			A127STANDTAGE_HDL = "";
			A9MJGI = "";
			A32FAKTKZ = "";
			A48KDVKDAT = DateTime.MinValue;
			A10MODELL = "";
			A3FZGKOMM = "";
			AV54teModCode = "";
			AV53tbModGrup = "";
			AV64teModDescription = "";
			P001B6_A179tbCountry = new string[] {""} ;
			P001B6_A139tbModGrup = new string[] {""} ;
			P001B6_A542tbModCode = new string[] {""} ;
			P001B6_A543tbModOrden = new short[1] ;
			P001B6_n543tbModOrden = new bool[] {false} ;
			P001B6_A140tbFabrikat = new string[] {""} ;
			A542tbModCode = "";
			AV37itemdmr = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
			AV65tbModGrupName = "";
			P001B8_A134CODIGOAGENTE = new int[1] ;
			P001B8_A536tbYear = new short[1] ;
			P001B8_A537tbMes = new short[1] ;
			P001B8_A139tbModGrup = new string[] {""} ;
			P001B8_A140tbFabrikat = new string[] {""} ;
			P001B8_A179tbCountry = new string[] {""} ;
			P001B8_A185tbModGrupName = new string[] {""} ;
			P001B8_n185tbModGrupName = new bool[] {false} ;
			P001B8_A541tbModGrupMetaOrden = new short[1] ;
			P001B8_n541tbModGrupMetaOrden = new bool[] {false} ;
			P001B8_A538tbCantidad = new short[1] ;
			P001B8_n538tbCantidad = new bool[] {false} ;
			P001B8_A539TbTotal = new int[1] ;
			P001B8_n539TbTotal = new bool[] {false} ;
			A185tbModGrupName = "";
			AV61itemdmr_mdl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
			pr_default = new DataStoreProvider(context, new pdmr_hdl__default(),
				new Object[][] {
					new Object[] {
					P001B2_A257tbFabrikatEstado, P001B2_n257tbFabrikatEstado, P001B2_A187UsrCod, P001B2_A179tbCountry, P001B2_A140tbFabrikat
					}
					, new Object[] {
					P001B3_A240ParCodigo, P001B3_A179tbCountry, P001B3_A540ParStockIdeal, P001B3_n540ParStockIdeal
					}
					, new Object[] {
					P001B4_A134CODIGOAGENTE, P001B4_A536tbYear, P001B4_A537tbMes, P001B4_A140tbFabrikat, P001B4_A179tbCountry, P001B4_A139tbModGrup
					}
					, new Object[] {
					P001B5_A4FABFAB, P001B5_n4FABFAB, P001B5_A38HDL, P001B5_n38HDL, P001B5_A179tbCountry, P001B5_A12MGTMG, P001B5_n12MGTMG, P001B5_A11MODBEZ, P001B5_n11MODBEZ, P001B5_A61GARDAT,
					P001B5_n61GARDAT, P001B5_A29VKZ, P001B5_n29VKZ, P001B5_A30KKZ, P001B5_n30KKZ, P001B5_A16STAT, P001B5_n16STAT, P001B5_A127STANDTAGE_HDL, P001B5_n127STANDTAGE_HDL, P001B5_A9MJGI,
					P001B5_n9MJGI, P001B5_A32FAKTKZ, P001B5_n32FAKTKZ, P001B5_A48KDVKDAT, P001B5_n48KDVKDAT, P001B5_A10MODELL, P001B5_n10MODELL, P001B5_A3FZGKOMM
					}
					, new Object[] {
					P001B6_A179tbCountry, P001B6_A139tbModGrup, P001B6_A542tbModCode, P001B6_A543tbModOrden, P001B6_n543tbModOrden, P001B6_A140tbFabrikat
					}
					, new Object[] {
					P001B8_A134CODIGOAGENTE, P001B8_A536tbYear, P001B8_A537tbMes, P001B8_A139tbModGrup, P001B8_A140tbFabrikat, P001B8_A179tbCountry, P001B8_A185tbModGrupName, P001B8_n185tbModGrupName, P001B8_A541tbModGrupMetaOrden, P001B8_n541tbModGrupMetaOrden,
					P001B8_A538tbCantidad, P001B8_n538tbCantidad, P001B8_A539TbTotal, P001B8_n539TbTotal
					}
				}
			);
			// Gx_date is today's date from the context. executePrivate copies it to fechaHoy and
			// derives fechaAyer from it.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV22anho;
		private short AV42mes;
		private short AV71tipo;
		private short AV23anhoAtras;
		private short AV24anhoProx;
		private short AV36I;
		private short A257tbFabrikatEstado;
		private short A240ParCodigo;
		/// <summary>
		/// Reused for two jobs: the group slot counter for cursor 2, and the 1-based index of the
		/// collection item being updated in each merge loop.
		/// </summary>
		private short AV58nro;
		private short A536tbYear;
		private short A537tbMes;
		private short AV77tbModOrden;
		private short A543tbModOrden;
		private short AV25D;
		private short AV26E;
		private short AV28F;
		private short AV34G;
		private short AV56Y;
		private short AV57Z;
		private short AV9AA;
		private short AV10AB;
		private short AV51SHDL;
		private short AV14AF;
		private short AV15AG;
		private short AV16AH;
		private short AV17AI;
		private short AV18AJ;
		private short AV43MJGI;
		private short AV11AC;
		private short AV12AD;
		private short AV13AE;
		private short AV75aai;
		private short AV76abi;
		private short AV39K;
		private short AV40L;
		private short AV41M;
		private short AV44N;
		private short AV45O;
		private short AV46P;
		private short AV47Q;
		private short AV48R;
		private short AV49S;
		private short AV52T;
		private short AV55U;
		/// <summary>
		/// Set to 1 once the current row or item has been merged into an existing one. A value of 0
		/// means a new item is added.
		/// </summary>
		private short AV27existe;
		private short AV35H;
		private short AV20AM;
		private short AV21AN;
		private short A541tbModGrupMetaOrden;
		private short A538tbCantidad;
		private short AV73tbModGrupMetaOrden;
		/// <summary>
		/// Sum of all counters for the current unit row, set by S111 and read only by the
		/// add-new-item test.
		/// </summary>
		private short AV72suma;
		private int GX_I;
		private int AV66CODIGOAGENTE;
		private int A134CODIGOAGENTE;
		private int AV87GXV1;
		private int A539TbTotal;
		private int AV89GXV2;
		private int AV90GXV3;
		private int AV91GXV4;
		private decimal AV68ParStockIdeal;
		private decimal A540ParStockIdeal;
		/// <summary>
		/// Holds a row count while rows are merged and a per-unit ratio after the last pass, which
		/// is why it is decimal.
		/// </summary>
		private decimal AV19AK;
		/// <summary>
		/// Percentage of T per unit of I, set only in the last pass. For example, T = 3 with I = 4
		/// gives 75.00.
		/// </summary>
		private decimal AV38J;
		private string AV59tbCountry;
		private string AV29fabFab;
		private string AV8HDL;
		private string AV63usrCod;
		/// <summary>
		/// Brand codes read by cursor 0, handed to cursor 3 through dynParam.
		/// </summary>
		private string[] AV60tbFabrikat;
		private string scmdbuf;
		private string A187UsrCod;
		private string A179tbCountry;
		private string A140tbFabrikat;
		private string A139tbModGrup;
		private string[] AV69MGTMG;
		private string A4FABFAB;
		private string A12MGTMG;
		private string A38HDL;
		private string A11MODBEZ;
		private string A29VKZ;
		private string A30KKZ;
		private string A16STAT;
		private string A127STANDTAGE_HDL;
		private string A9MJGI;
		private string A32FAKTKZ;
		private string A10MODELL;
		private string A3FZGKOMM;
		private string AV54teModCode;
		private string AV53tbModGrup;
		private string AV64teModDescription;
		private string A542tbModCode;
		private string AV65tbModGrupName;
		private string A185tbModGrupName;
		private DateTime AV32fechaIni;
		private DateTime AV33fechaMes;
		private DateTime AV31fechaHoy;
		private DateTime Gx_date;
		private DateTime AV30fechaAyer;
		private DateTime A61GARDAT;
		private DateTime A48KDVKDAT;
		private bool n257tbFabrikatEstado;
		private bool n540ParStockIdeal;
		private bool n4FABFAB;
		private bool n38HDL;
		private bool n12MGTMG;
		private bool n11MODBEZ;
		private bool n61GARDAT;
		private bool n29VKZ;
		private bool n30KKZ;
		private bool n16STAT;
		private bool n127STANDTAGE_HDL;
		private bool n9MJGI;
		private bool n32FAKTKZ;
		private bool n48KDVKDAT;
		private bool n10MODELL;
		private bool n543tbModOrden;
		/// <summary>
		/// S111 and S121 clear this flag. executePrivate tests it after each of those calls and
		/// ends the run through cleanup when it is set.
		/// </summary>
		private bool returnInSub;
		private bool n185tbModGrupName;
		private bool n541tbModGrupMetaOrden;
		private bool n538tbCantidad;
		private bool n539TbTotal;
		private IGxDataStore dsFinanzas;
		private IGxDataStore dsUserCore;
		private IGxDataStore dsDefault;
		private string aP0_tbCountry ;
		private string aP1_fabFab ;
		private string aP2_HDL ;
		private short aP3_anho ;
		private short aP4_mes ;
		private short aP5_tipo ;
		private string aP6_usrCod ;
		private GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> aP7_sdtdmr_ccs ;
		private GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> aP8_sdtdmr_mdl ;
		/// <summary>
		/// Runs the six cursors of pdmr_hdl__default by index and writes each row into the P001B
		/// buffers registered in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: each readNext overwrites element 0 with the current row, and the
		/// loops copy it into the A fields.
		/// </summary>
		private short[] P001B2_A257tbFabrikatEstado ;
		private bool[] P001B2_n257tbFabrikatEstado ;
		private string[] P001B2_A187UsrCod ;
		private string[] P001B2_A179tbCountry ;
		private string[] P001B2_A140tbFabrikat ;
		private short[] P001B3_A240ParCodigo ;
		private string[] P001B3_A179tbCountry ;
		private decimal[] P001B3_A540ParStockIdeal ;
		private bool[] P001B3_n540ParStockIdeal ;
		private int[] P001B4_A134CODIGOAGENTE ;
		private short[] P001B4_A536tbYear ;
		private short[] P001B4_A537tbMes ;
		private string[] P001B4_A140tbFabrikat ;
		private string[] P001B4_A179tbCountry ;
		private string[] P001B4_A139tbModGrup ;
		private string[] P001B5_A4FABFAB ;
		private bool[] P001B5_n4FABFAB ;
		private string[] P001B5_A38HDL ;
		private bool[] P001B5_n38HDL ;
		private string[] P001B5_A179tbCountry ;
		private string[] P001B5_A12MGTMG ;
		private bool[] P001B5_n12MGTMG ;
		private string[] P001B5_A11MODBEZ ;
		private bool[] P001B5_n11MODBEZ ;
		private DateTime[] P001B5_A61GARDAT ;
		private bool[] P001B5_n61GARDAT ;
		private string[] P001B5_A29VKZ ;
		private bool[] P001B5_n29VKZ ;
		private string[] P001B5_A30KKZ ;
		private bool[] P001B5_n30KKZ ;
		private string[] P001B5_A16STAT ;
		private bool[] P001B5_n16STAT ;
		private string[] P001B5_A127STANDTAGE_HDL ;
		private bool[] P001B5_n127STANDTAGE_HDL ;
		private string[] P001B5_A9MJGI ;
		private bool[] P001B5_n9MJGI ;
		private string[] P001B5_A32FAKTKZ ;
		private bool[] P001B5_n32FAKTKZ ;
		private DateTime[] P001B5_A48KDVKDAT ;
		private bool[] P001B5_n48KDVKDAT ;
		private string[] P001B5_A10MODELL ;
		private bool[] P001B5_n10MODELL ;
		private string[] P001B5_A3FZGKOMM ;
		private string[] P001B6_A179tbCountry ;
		private string[] P001B6_A139tbModGrup ;
		private string[] P001B6_A542tbModCode ;
		private short[] P001B6_A543tbModOrden ;
		private bool[] P001B6_n543tbModOrden ;
		private string[] P001B6_A140tbFabrikat ;
		private int[] P001B8_A134CODIGOAGENTE ;
		private short[] P001B8_A536tbYear ;
		private short[] P001B8_A537tbMes ;
		private string[] P001B8_A139tbModGrup ;
		private string[] P001B8_A140tbFabrikat ;
		private string[] P001B8_A179tbCountry ;
		private string[] P001B8_A185tbModGrupName ;
		private bool[] P001B8_n185tbModGrupName ;
		private short[] P001B8_A541tbModGrupMetaOrden ;
		private bool[] P001B8_n541tbModGrupMetaOrden ;
		private short[] P001B8_A538tbCantidad ;
		private bool[] P001B8_n538tbCantidad ;
		private int[] P001B8_A539TbTotal ;
		private bool[] P001B8_n539TbTotal ;
		private GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> AV50sdtdmr_ccs ;
		private GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> AV62sdtdmr_mdl ;
		private SdtSdtDMR_ccs_SdtDMR_ccsItem AV37itemdmr ;
		private SdtSdtDMR_ccs_SdtDMR_ccsItem AV61itemdmr_mdl ;
	}

	/// <summary>
	/// Defines the six SQL cursors used by pdmr_hdl and copies each result row into its buffers.
	/// The cursor index, the CursorDef position and the getResults case must all agree.
	/// </summary>
	public class pdmr_hdl__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the cursors in def order, so index i here is the index passed to
		/// pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances and rebuilt on every getCursors call.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			Object[] prmP001B2;
			 // Each ParDef gives the bound value's name, type and length. The order must match the
			 // object array passed to pr_default.execute for that cursor; for cursor 2 that is
			 // country, agent, brand, month, year.
			 prmP001B2 = new Object[] {
			new ParDef("AV59tbCountry",GXType.NChar,2,0) ,
			new ParDef("AV63usrCod",GXType.NChar,15,0)
			};
			Object[] prmP001B3;
			 prmP001B3 = new Object[] {
			new ParDef("AV59tbCountry",GXType.NChar,2,0)
			};
			Object[] prmP001B4;
			 prmP001B4 = new Object[] {
			new ParDef("AV59tbCountry",GXType.NChar,2,0) ,
			new ParDef("AV66CODIGOAGENTE",GXType.Int32,18,0) ,
			new ParDef("AV29fabFab",GXType.NVarChar,75,0) ,
			new ParDef("AV42mes",GXType.Int16,4,0) ,
			new ParDef("AV22anho",GXType.Int16,4,0)
			};
			// One NChar(2) parameter carries the whole AV69MGTMG array. The same named parameter
			// appears in each of the four OR branches of the cursor's IN conditions.
			Object[] prmP001B5;
			 prmP001B5 = new Object[] {
			new ParDef("AV8HDL",GXType.NVarChar,25,0) ,
			new ParDef("AV29fabFab",GXType.NVarChar,75,0) ,
			new ParDef("AV69MGTMG",GXType.NChar,2,0)
			};
			Object[] prmP001B6;
			 prmP001B6 = new Object[] {
			new ParDef("AV59tbCountry",GXType.NChar,2,0) ,
			new ParDef("AV53tbModGrup",GXType.NChar,2,0) ,
			new ParDef("AV54teModCode",GXType.NChar,6,0)
			};
			Object[] prmP001B8;
			 prmP001B8 = new Object[] {
			new ParDef("AV59tbCountry",GXType.NChar,2,0) ,
			new ParDef("AV66CODIGOAGENTE",GXType.Int32,18,0) ,
			new ParDef("AV29fabFab",GXType.NVarChar,75,0) ,
			new ParDef("AV53tbModGrup",GXType.NChar,2,0) ,
			new ParDef("AV22anho",GXType.Int16,4,0) ,
			new ParDef("AV42mes",GXType.Int16,4,0)
			};
			// P001B5's WHERE is an OR of four branches, and each branch requires MGTMG to be in
			// the group list. A row passes when VKZ is "V" and KKZ is "K", or when the GARDAT test
			// of the first or last branch holds. P001B8 sums tbCantidad and tbTotal per group for
			// the given year and month.
			def= new CursorDef[] {
				new CursorDef("P001B2", "SELECT tbFabrikatEstado, UsrCod, tbCountry, tbFabrikat FROM FinanzasTEST.tbUsrTestLancia WHERE tbCountry = ( :AV59tbCountry) AND UsrCod = ( :AV63usrCod) ORDER BY tbFabrikat ",false, GxErrorMask.GX_NOMASK, false, this,prmP001B2,0,GxCacheFrequency.OFF,false,false )
				,new CursorDef("P001B3", "SELECT ParCodigo, tbCountry, ParStockIdeal FROM FinanzasTEST.tbParLanciaTest WHERE tbCountry = ( :AV59tbCountry) ORDER BY ParCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP001B3,1,GxCacheFrequency.OFF,false,false )
				,new CursorDef("P001B4", "SELECT DISTINCT T1.CODIGOAGENTE, T1.tbYear, T1.tbMes, T1.tbFabrikat, T1.tbCountry, T2.tbModGrup FROM (FinanzasTEST.tbModelosEstadisticoLancia T1 INNER JOIN FinanzasTEST.tbModelosTestLancia T2 ON T2.tbCountry = T1.tbCountry AND T2.tbMod = T1.tbMod) WHERE (T1.tbCountry = ( :AV59tbCountry)) AND (T1.CODIGOAGENTE = ( :AV66CODIGOAGENTE)) AND (T1.tbFabrikat = ( :AV29fabFab)) AND (T1.tbMes = ( :AV42mes)) AND (T1.tbYear = ( :AV22anho)) ORDER BY T1.tbYear DESC, T1.tbMes DESC, T1.CODIGOAGENTE, T2.tbModGrup  OPTIMIZE FOR 5 ROWS",true, GxErrorMask.GX_NOMASK, false, this,prmP001B4,5,GxCacheFrequency.OFF,false,false )
				,new CursorDef("P001B5", "SELECT FABFAB, HDL, tbCountry, MGTMG, MODBEZ, GARDAT, VKZ, KKZ, STAT, STANDTAGE_HDL, MJGI, FAKTKZ, KDVKDAT, MODELL, FZGKOMM FROM FinanzasTEST.ModelosLancia WHERE (HDL = ( :AV8HDL)) AND (FABFAB = ( :AV29fabFab)) AND ((( cast( GARDAT as double) + 53690 = CAST(0 AS FLOAT)) and ( VKZ = 'V') and ( KKZ = 'K') and ( MGTMG in ( :AV69MGTMG))) or (( VKZ = 'V') and ( KKZ = 'K') and ( MGTMG in ( :AV69MGTMG))) or (( MGTMG in ( :AV69MGTMG)) and ( VKZ = 'V') and ( KKZ = 'K')) or (( cast( GARDAT as double) + 53690 = CAST(0 AS FLOAT)) and ( MGTMG in ( :AV69MGTMG)))) ORDER BY HDL, FABFAB, MJGI, MODELL ",false, GxErrorMask.GX_NOMASK, false, this,prmP001B5,0,GxCacheFrequency.OFF,false,false )
				,new CursorDef("P001B6", "SELECT tbCountry, tbModGrup, tbModCode, tbModOrden, tbFabrikat FROM FinanzasTEST.tbModTestLancia WHERE tbCountry = ( :AV59tbCountry) AND tbModGrup = ( :AV53tbModGrup) AND tbModCode = ( :AV54teModCode) ORDER BY tbModOrden ",false, GxErrorMask.GX_NOMASK, false, this,prmP001B6,1,GxCacheFrequency.OFF,false,false )
				,new CursorDef("P001B8", "SELECT DISTINCT T1.CODIGOAGENTE, T1.tbYear, T1.tbMes, T3.tbModGrup, T1.tbFabrikat, T1.tbCountry, T2.tbModGrupName, T2.tbModGrupMetaOrden, Sum(T1.tbCantidad) AS tbCantidad, Sum(T1.tbTotal) AS TbTotal FROM ((FinanzasTEST.tbModelosEstadisticoLancia T1 INNER JOIN FinanzasTEST.tbModTestLancia T3 ON T3.tbCountry = T1.tbCountry AND T3.tbMod = T1.tbMod) INNER JOIN FinanzasTEST.tbModGrupTestLancia T2 ON T2.tbCountry = T1.tbCountry AND T2.tbModGrup = T3.tbModGrup)" +
				"" +
				"" +" WHERE (T1.tbCountry = ( :AV59tbCountry)) AND (T1.CODIGOAGENTE = ( :AV66CODIGOAGENTE)) AND (T1.tbFabrikat = ( :AV29fabFab)) AND (T3.tbModGrup = ( :AV53tbModGrup)) AND (T1.tbYear = ( :AV22anho)) AND (T1.tbMes = ( :AV42mes)) GROUP BY T1.tbYear, T1.tbMes, T3.tbModGrup, T1.tbFabrikat, T1.tbCountry, T1.CODIGOAGENTE, T2.tbModGrupName, T2.tbModGrupMetaOrden ORDER BY T1.tbYear DESC, T1.tbMes DESC, T1.CODIGOAGENTE, T3.tbModGrup  OPTIMIZE FOR 25 ROWS",true, GxErrorMask.GX_NOMASK, false, this,prmP001B8,25,GxCacheFrequency.OFF,false,false )
			};
		}

		/// <summary>
		/// Copies the current row of the given cursor into the buffers registered in initialize, by
		/// position. Each wasNull call follows the getter of the column it reports on, and the
		/// string lengths are the column widths read.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Brand rows: estado with its null flag, then user, country and brand.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull();
					((string[]) buf[2])[0] = rslt.getString(2, 15);
					((string[]) buf[3])[0] = rslt.getString(3, 2);
					((string[]) buf[4])[0] = rslt.getString(4, 75);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((bool[]) buf[3])[0] = rslt.wasNull();
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 75);
					((string[]) buf[4])[0] = rslt.getString(5, 2);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					return;
				// Fifteen columns of the unit row into 28 buffers. tbCountry and FZGKOMM have no
				// null flag; every other column is followed by one.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 75);
					((bool[]) buf[1])[0] = rslt.wasNull();
					((string[]) buf[2])[0] = rslt.getString(2, 25);
					((bool[]) buf[3])[0] = rslt.wasNull();
					((string[]) buf[4])[0] = rslt.getString(3, 2);
					((string[]) buf[5])[0] = rslt.getString(4, 2);
					((bool[]) buf[6])[0] = rslt.wasNull();
					((string[]) buf[7])[0] = rslt.getString(5, 4);
					((bool[]) buf[8])[0] = rslt.wasNull();
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull();
					((string[]) buf[11])[0] = rslt.getString(7, 2);
					((bool[]) buf[12])[0] = rslt.wasNull();
					((string[]) buf[13])[0] = rslt.getString(8, 2);
					((bool[]) buf[14])[0] = rslt.wasNull();
					((string[]) buf[15])[0] = rslt.getString(9, 3);
					((bool[]) buf[16])[0] = rslt.wasNull();
					((string[]) buf[17])[0] = rslt.getString(10, 2);
					((bool[]) buf[18])[0] = rslt.wasNull();
					((string[]) buf[19])[0] = rslt.getString(11, 5);
					((bool[]) buf[20])[0] = rslt.wasNull();
					((string[]) buf[21])[0] = rslt.getString(12, 2);
					((bool[]) buf[22])[0] = rslt.wasNull();
					((DateTime[]) buf[23])[0] = rslt.getGXDateTime(13);
					((bool[]) buf[24])[0] = rslt.wasNull();
					((string[]) buf[25])[0] = rslt.getString(14, 6);
					((bool[]) buf[26])[0] = rslt.wasNull();
					((string[]) buf[27])[0] = rslt.getString(15, 20);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((string[]) buf[2])[0] = rslt.getString(3, 6);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull();
					((string[]) buf[5])[0] = rslt.getString(5, 75);
					return;
				// The sums come back as tbCantidad (short) and TbTotal (int), each with its null
				// flag, after the group name and meta order.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((string[]) buf[4])[0] = rslt.getString(5, 75);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					((string[]) buf[6])[0] = rslt.getString(7, 75);
					((bool[]) buf[7])[0] = rslt.wasNull();
					((short[]) buf[8])[0] = rslt.getShort(8);
					((bool[]) buf[9])[0] = rslt.wasNull();
					((short[]) buf[10])[0] = rslt.getShort(9);
					((bool[]) buf[11])[0] = rslt.wasNull();
					((int[]) buf[12])[0] = rslt.getInt(10);
					((bool[]) buf[13])[0] = rslt.wasNull();
					return;
			}
		}
	}

}
