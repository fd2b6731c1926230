/*
 * Loads a fixed-width text file into the database: each line is cut into fields at fixed 1-based
 * positions, and S111 then runs up to three insert statements through pr_default. The first is a
 * daily report row. The second is a placeholder brand row. The third, a placeholder model-group
 * row, runs only when the model-group field is not blank. The per-line values live in the AV
 * fields, are copied into the A column buffers and their n null flags, and are passed to the
 * statements by index. initialize must run before executePrivate because it builds pr_default and
 * resets every buffer. A status of 1 from a statement is recorded in context.Gx_err and Gx_emsg,
 * but the loop goes on to the next line.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class clprocesacargatbv : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain is set to
		/// true so that cleanup closes the connections this instance opened.
		/// </summary>
		public clprocesacargatbv( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			ExecuteConstructor();
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Used when called from another program. It shares the caller's context, and IsMain is
		/// false so that cleanup leaves the caller's connections open.
		/// </summary>
		public clprocesacargatbv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			ExecuteConstructor();
		}

		/// <summary>
		/// Looks up the named data stores on whichever context the constructor installed. That is
		/// why both constructors call it only after context is set.
		/// </summary>
		void ExecuteConstructor( )
		{
			dsFinanzas = context.GetDataStore( "Finanzas");
			dsUserCore = context.GetDataStore( "UserCore");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Synchronous run on this instance. The file path travels in AV28Archivo and is written
		/// back to the caller afterwards. Nothing in this code reassigns it, so the caller gets the
		/// same path back.
		/// </summary>
		public void execute( ref string aP0_Archivo )
		{
			this.AV28Archivo = aP0_Archivo;
			initialize();
			executePrivate();
			aP0_Archivo=this.AV28Archivo;
		}

		public String executeUdp( )
		{
			execute(ref aP0_Archivo);
			return AV28Archivo ;
		}

		/// <summary>
		/// Runs the load on a fresh instance built with the parameterless constructor, so it gets
		/// its own context with IsMain true. It copies the submit settings from this context, and
		/// the run uses the new instance's fields rather than these.
		/// </summary>
		public void executeSubmit( ref string aP0_Archivo )
		{
			this.AV28Archivo = aP0_Archivo;
			clprocesacargatbv objclprocesacargatbv;
			objclprocesacargatbv = new clprocesacargatbv();
			objclprocesacargatbv.AV28Archivo = aP0_Archivo;
			objclprocesacargatbv.context.SetSubmitInitialConfig(context);
			objclprocesacargatbv.initialize();
			Submit( executePrivateCatch,objclprocesacargatbv);
			aP0_Archivo=this.AV28Archivo;
		}

		/// <summary>
		/// Wraps executePrivate for Submit. Any exception is written to the event log under
		/// "Design" and then rethrown, so the failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((clprocesacargatbv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Opens the file for record reading with a 1024-character limit. The return code in
			// AV29i is overwritten by each read below.
			AV29i = context.FileIOInstance.dfropen(AV28Archivo, 1024, "", "", "");
			/* Open file AV28Archivo */
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				// Reads the current line as one text of at most 1024 characters. All positions
				// below are 1-based offsets into this text.
				GXt_int1 = context.FileIOInstance.dfrgtxt( out AV46texto, 1024);
				AV29i = GXt_int1;
				// Positions 1-2 hold the country code, upper-cased so that "cl" and "CL" give the
				// same key. This replaces the "CL" value set by initialize for every line.
				AV45TBCOUNTRY = StringUtil.Upper( StringUtil.Substring( AV46texto, 1, 2));
				// Date layout: the year is in positions 3-6, the month in 8-9 and the day in
				// 11-12. Positions 7 and 10 are skipped as separators, so the date field spans
				// 3-12.
				AV31TB_DATUM = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 3, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 8, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 11, 2), ".")));
				// Text fields are trimmed. The brand code is at 13-14, the number at 15-21 and the
				// year text at 22-25.
				AV32TB_FABRIKAT = StringUtil.Trim( StringUtil.Substring( AV46texto, 13, 2));
				AV35TB_KOMMNR = StringUtil.Trim( StringUtil.Substring( AV46texto, 15, 7));
				AV34TB_KOMMJAHR = StringUtil.Trim( StringUtil.Substring( AV46texto, 22, 4));
				// Seven numeric fields of 7 characters each start at 26, 33, 40, 47, 54, 61 and
				// 68. Val uses "." as the decimal point, and the int cast drops any fraction, so
				// "0001234" becomes 1234.
				AV42TB_VK_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 26, 7), "."));
				AV40TB_TSA_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 33, 7), "."));
				AV41TB_TSD_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 40, 7), "."));
				AV38TB_RNG_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 47, 7), "."));
				AV37TB_RNB_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 54, 7), "."));
				AV30TB_AAK_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 61, 7), "."));
				AV43TB_ZUL_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 68, 7), "."));
				// A 17-character text field at 75-91, followed by one-character and two-character
				// codes at 92 and 93-94.
				AV33TB_FZGFGNR = StringUtil.Trim( StringUtil.Substring( AV46texto, 75, 17));
				AV39TB_STASTAT = StringUtil.Trim( StringUtil.Substring( AV46texto, 92, 1));
				AV11TB_FARTART = StringUtil.Trim( StringUtil.Substring( AV46texto, 93, 2));
				// Second date with the same layout as the first: year at 95-98, month at 100-101,
				// day at 103-104.
				AV14TB_FZGGIWE = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 95, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 100, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 103, 2), ".")));
				AV15TB_FZGSTGI = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 105, 7), "."));
				// Third date: year at 112-115, month at 117-118, day at 120-121. The 7-digit
				// numbers sit at 105-111 and 122-128.
				AV12TB_FHDZUST = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 112, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 117, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 120, 2), ".")));
				AV16TB_FZGSTHDL = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 122, 7), "."));
				AV47TB_TBFTZL = StringUtil.Trim( StringUtil.Substring( AV46texto, 129, 1));
				AV26TB_VRKVRKZ = StringUtil.Trim( StringUtil.Substring( AV46texto, 130, 1));
				// A 5-digit number at 131-135, then text codes at 136-166.
				AV18TB_HDLHDL = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 131, 5), "."));
				AV10TB_BGRPHGRP = StringUtil.Trim( StringUtil.Substring( AV46texto, 136, 2));
				AV21TB_MODMODI = StringUtil.Trim( StringUtil.Substring( AV46texto, 138, 10));
				AV20TB_MGTMG = StringUtil.Trim( StringUtil.Substring( AV46texto, 148, 3));
				AV27TB_ZMGMG = StringUtil.Trim( StringUtil.Substring( AV46texto, 151, 3));
				AV19TB_KMGMG = StringUtil.Trim( StringUtil.Substring( AV46texto, 154, 3));
				AV9TB_AUVAUV = StringUtil.Trim( StringUtil.Substring( AV46texto, 157, 10));
				// A 3-character number at 167-169, stored as a short.
				AV24TB_TREIBKEY = (short)(NumberUtil.Val( StringUtil.Substring( AV46texto, 167, 3), "."));
				AV17TB_GETART = StringUtil.Trim( StringUtil.Substring( AV46texto, 170, 3));
				AV8TB_ANTANTR = StringUtil.Trim( StringUtil.Substring( AV46texto, 173, 1));
				AV13TB_FZAMODJ = StringUtil.Trim( StringUtil.Substring( AV46texto, 174, 4));
				AV22TB_MODMTYP = StringUtil.Trim( StringUtil.Substring( AV46texto, 178, 1));
				AV25TB_VKHDL_AKT_TAG = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 179, 7), "."));
				// The last field spans 186-190, so a complete record is 190 characters long.
				AV44TB_WSTWST = (int)(NumberUtil.Val( StringUtil.Substring( AV46texto, 186, 5), "."));
				// Inserts the rows for this line before the next line is read. The parsed AV
				// values are overwritten on every pass.
				S111 ();
				// Leaves through cleanup at once when S111 asks for an early return. In that case
				// the close call below is not reached.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Reached once dfrnext stops returning 0, meaning no record is left. The file is
			// closed and connections are released.
			AV29i = context.FileIOInstance.dfrclose();
			cleanup();
		}

		/// <summary>
		/// Inserts the rows for one parsed line. The order is the daily report first, then the
		/// brand placeholder, then the optional model-group placeholder.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERT_TAGESBERICHT' Routine */
			returnInSub = false;
			// The first four values are the key columns and go to the statement without a null
			// flag. Every other column is paired with an n flag set to false, so it is stored as a
			// value even when empty or zero.
			A179tbCountry = AV45TBCOUNTRY;
			A749TB_DATUM = AV31TB_DATUM;
			A750TB_FABRIKAT = AV32TB_FABRIKAT;
			A751TB_KOMMNR = AV35TB_KOMMNR;
			A752TB_KOMMJAHR = AV34TB_KOMMJAHR;
			n752TB_KOMMJAHR = false;
			A753TB_VK_AKT_TAG = AV42TB_VK_AKT_TAG;
			n753TB_VK_AKT_TAG = false;
			A754TB_TSA_AKT_TAG = AV40TB_TSA_AKT_TAG;
			n754TB_TSA_AKT_TAG = false;
			A755TB_TSD_AKT_TAG = AV41TB_TSD_AKT_TAG;
			n755TB_TSD_AKT_TAG = false;
			A756TB_RNG_AKT_TAG = AV38TB_RNG_AKT_TAG;
			n756TB_RNG_AKT_TAG = false;
			A757TB_RNB_AKT_TAG = AV37TB_RNB_AKT_TAG;
			n757TB_RNB_AKT_TAG = false;
			A758TB_AAK_AKT_TAG = AV30TB_AAK_AKT_TAG;
			n758TB_AAK_AKT_TAG = false;
			A759TB_ZUL_AKT_TAG = AV43TB_ZUL_AKT_TAG;
			n759TB_ZUL_AKT_TAG = false;
			A760TB_FZGFGNR = AV33TB_FZGFGNR;
			n760TB_FZGFGNR = false;
			A761TB_STASTAT = AV39TB_STASTAT;
			n761TB_STASTAT = false;
			A762TB_FARTART = AV11TB_FARTART;
			n762TB_FARTART = false;
			A763TB_FZGGIWE = AV14TB_FZGGIWE;
			n763TB_FZGGIWE = false;
			A764TB_FZGSTGI = AV15TB_FZGSTGI;
			n764TB_FZGSTGI = false;
			A765TB_FHDZUST = AV12TB_FHDZUST;
			n765TB_FHDZUST = false;
			A766TB_FZGSTHDL = AV16TB_FZGSTHDL;
			n766TB_FZGSTHDL = false;
			A767TB_TBFTZL = AV47TB_TBFTZL;
			n767TB_TBFTZL = false;
			A768TB_VRKVRKZ = AV26TB_VRKVRKZ;
			n768TB_VRKVRKZ = false;
			A769TB_HDLHDL = AV18TB_HDLHDL;
			n769TB_HDLHDL = false;
			A770TB_BGRPHGRP = AV10TB_BGRPHGRP;
			n770TB_BGRPHGRP = false;
			A771TB_MODMODI = AV21TB_MODMODI;
			n771TB_MODMODI = false;
			A772TB_MGTMG = AV20TB_MGTMG;
			n772TB_MGTMG = false;
			A773TB_ZMGMG = AV27TB_ZMGMG;
			n773TB_ZMGMG = false;
			A774TB_KMGMG = AV19TB_KMGMG;
			n774TB_KMGMG = false;
			A775TB_AUVAUV = AV9TB_AUVAUV;
			n775TB_AUVAUV = false;
			A776TB_TREIBKEY = AV24TB_TREIBKEY;
			n776TB_TREIBKEY = false;
			A777TB_GETART = AV17TB_GETART;
			n777TB_GETART = false;
			A778TB_ANTANTR = AV8TB_ANTANTR;
			n778TB_ANTANTR = false;
			A779TB_FZAMODJ = AV13TB_FZAMODJ;
			n779TB_FZAMODJ = false;
			A780TB_MODMTYP = AV22TB_MODMTYP;
			n780TB_MODMTYP = false;
			A781TB_VKHDL_AKT_TAG = AV25TB_VKHDL_AKT_TAG;
			n781TB_VKHDL_AKT_TAG = false;
			A782TB_WSTWST = AV44TB_WSTWST;
			n782TB_WSTWST = false;
			// Statement 0 receives the key columns first and then each null flag followed by its
			// value. The order of this array must match the statement's parameter list.
			pr_default.execute(0, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR, n752TB_KOMMJAHR, A752TB_KOMMJAHR, n753TB_VK_AKT_TAG, A753TB_VK_AKT_TAG, n754TB_TSA_AKT_TAG, A754TB_TSA_AKT_TAG, n755TB_TSD_AKT_TAG, A755TB_TSD_AKT_TAG, n756TB_RNG_AKT_TAG, A756TB_RNG_AKT_TAG, n757TB_RNB_AKT_TAG, A757TB_RNB_AKT_TAG, n758TB_AAK_AKT_TAG, A758TB_AAK_AKT_TAG, n759TB_ZUL_AKT_TAG, A759TB_ZUL_AKT_TAG, n760TB_FZGFGNR, A760TB_FZGFGNR, n761TB_STASTAT, A761TB_STASTAT, n762TB_FARTART, A762TB_FARTART, n763TB_FZGGIWE, A763TB_FZGGIWE, n764TB_FZGSTGI, A764TB_FZGSTGI, n765TB_FHDZUST, A765TB_FHDZUST, n766TB_FZGSTHDL, A766TB_FZGSTHDL, n767TB_TBFTZL, A767TB_TBFTZL, n768TB_VRKVRKZ, A768TB_VRKVRKZ, n769TB_HDLHDL, A769TB_HDLHDL, n770TB_BGRPHGRP, A770TB_BGRPHGRP, n771TB_MODMODI, A771TB_MODMODI, n772TB_MGTMG, A772TB_MGTMG, n773TB_ZMGMG, A773TB_ZMGMG, n774TB_KMGMG, A774TB_KMGMG, n775TB_AUVAUV, A775TB_AUVAUV, n776TB_TREIBKEY, A776TB_TREIBKEY, n777TB_GETART, A777TB_GETART, n778TB_ANTANTR, A778TB_ANTANTR, n779TB_FZAMODJ, A779TB_FZAMODJ, n780TB_MODMTYP, A780TB_MODMTYP, n781TB_VKHDL_AKT_TAG, A781TB_VKHDL_AKT_TAG, n782TB_WSTWST, A782TB_WSTWST });
			pr_default.close(0);
			// Marks the report table as changed in the smart cache, so later cached reads of it
			// are refreshed.
			dsDefault.SmartCacheProvider.SetUpdated("TagesBericht") ;
			// A status of 1 sets the error code and the "GXM_noupdate" message, and any other
			// status clears both. Each later statement overwrites this result: if the report
			// insert fails and the brand insert succeeds, Gx_err ends at 0.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Brand placeholder keyed by country and brand code. The name is "Sin Nombre " plus
			// the trimmed code, so code "AB" gives "Sin Nombre AB", with order and state 0 and an
			// empty short name.
			A179tbCountry = AV45TBCOUNTRY;
			A140tbFabrikat = AV32TB_FABRIKAT;
			A184tbFabrikatName = "Sin Nombre " + StringUtil.Trim( AV32TB_FABRIKAT);
			n184tbFabrikatName = false;
			A234tbFabrikatOrder = 0;
			n234tbFabrikatOrder = false;
			A236tbFabrikatNameShort = "";
			n236tbFabrikatNameShort = false;
			A257tbFabrikatEstado = 0;
			n257tbFabrikatEstado = false;
			pr_default.execute(1, new Object[] {A179tbCountry, A140tbFabrikat, n184tbFabrikatName, A184tbFabrikatName, n234tbFabrikatOrder, A234tbFabrikatOrder, n236tbFabrikatNameShort, A236tbFabrikatNameShort, n257tbFabrikatEstado, A257tbFabrikatEstado});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("Marcas") ;
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// RTrim turns an all-blank group code into an empty string, so a line with "   " at
			// 148-150 inserts no model-group row.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20TB_MGTMG)) )
			{
				A179tbCountry = AV45TBCOUNTRY;
				A140tbFabrikat = AV32TB_FABRIKAT;
				A139tbModGrup = AV20TB_MGTMG;
				// Follows the same naming rule as the brand: group "X1" is named "Sin Nombre X1",
				// and order, group and state are 0.
				A185tbModGrupName = "Sin Nombre " + StringUtil.Trim( AV20TB_MGTMG);
				n185tbModGrupName = false;
				A235tbModGrupOrder = 0;
				n235tbModGrupOrder = false;
				A237tbModGrupGrup = 0;
				n237tbModGrupGrup = false;
				A258tbModGrupEstado = 0;
				n258tbModGrupEstado = false;
				pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, n185tbModGrupName, A185tbModGrupName, n235tbModGrupOrder, A235tbModGrupOrder, n237tbModGrupGrup, A237tbModGrupGrup, n258tbModGrupEstado, A258tbModGrupEstado});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo") ;
				if ( (pr_default.getStatus(2) == 1) )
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
		}

		/// <summary>
		/// Closes connections only on an instance that owns its context, so a caller sharing the
		/// context keeps its connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every per-line buffer and creates the data store provider. It must run before
		/// executePrivate, which relies on pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV46texto = "";
			AV45TBCOUNTRY = "CL";
			AV31TB_DATUM = DateTime.MinValue;
			AV32TB_FABRIKAT = "";
			AV35TB_KOMMNR = "";
			AV34TB_KOMMJAHR = "";
			AV33TB_FZGFGNR = "";
			AV39TB_STASTAT = "";
			AV11TB_FARTART = "";
			AV14TB_FZGGIWE = DateTime.MinValue;
			AV12TB_FHDZUST = DateTime.MinValue;
			AV47TB_TBFTZL = "";
			AV26TB_VRKVRKZ = "";
			AV10TB_BGRPHGRP = "";
			AV21TB_MODMODI = "";
			AV20TB_MGTMG = "";
			AV27TB_ZMGMG = "";
			AV19TB_KMGMG = "";
			AV9TB_AUVAUV = "";
			AV17TB_GETART = "";
			AV8TB_ANTANTR = "";
			AV13TB_FZAMODJ = "";
			AV22TB_MODMTYP = "";
			A179tbCountry = "";
			A749TB_DATUM = DateTime.MinValue;
			A750TB_FABRIKAT = "";
			A751TB_KOMMNR = "";
			A752TB_KOMMJAHR = "";
			A760TB_FZGFGNR = "";
			A761TB_STASTAT = "";
			A762TB_FARTART = "";
			A763TB_FZGGIWE = DateTime.MinValue;
			A765TB_FHDZUST = DateTime.MinValue;
			A767TB_TBFTZL = "";
			A768TB_VRKVRKZ = "";
			A770TB_BGRPHGRP = "";
			A771TB_MODMODI = "";
			A772TB_MGTMG = "";
			A773TB_ZMGMG = "";
			A774TB_KMGMG = "";
			A775TB_AUVAUV = "";
			A777TB_GETART = "";
			A778TB_ANTANTR = "";
			A779TB_FZAMODJ = "";
			A780TB_MODMTYP = "";
			Gx_emsg = "";
			A140tbFabrikat = "";
			A184tbFabrikatName = "";
			A236tbFabrikatNameShort = "";
			A139tbModGrup = "";
			A185tbModGrupName = "";
			// One empty result buffer for each statement index 0, 1 and 2 used in S111.
			pr_default = new DataStoreProvider(context, new clprocesacargatbv__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds return codes from the file routines.
		/// </summary>
		private short AV29i ;
		private short GXt_int1 ;
		private short AV24TB_TREIBKEY ;
		private short A776TB_TREIBKEY ;
		private short A234tbFabrikatOrder ;
		private short A257tbFabrikatEstado ;
		private short A235tbModGrupOrder ;
		private short A237tbModGrupGrup ;
		private short A258tbModGrupEstado ;
		private int AV42TB_VK_AKT_TAG ;
		private int AV40TB_TSA_AKT_TAG ;
		private int AV41TB_TSD_AKT_TAG ;
		private int AV38TB_RNG_AKT_TAG ;
		private int AV37TB_RNB_AKT_TAG ;
		private int AV30TB_AAK_AKT_TAG ;
		private int AV43TB_ZUL_AKT_TAG ;
		private int AV15TB_FZGSTGI ;
		private int AV16TB_FZGSTHDL ;
		private int AV18TB_HDLHDL ;
		private int AV25TB_VKHDL_AKT_TAG ;
		private int AV44TB_WSTWST ;
		private int GX_INS81 ;
		private int A753TB_VK_AKT_TAG ;
		private int A754TB_TSA_AKT_TAG ;
		private int A755TB_TSD_AKT_TAG ;
		private int A756TB_RNG_AKT_TAG ;
		private int A757TB_RNB_AKT_TAG ;
		private int A758TB_AAK_AKT_TAG ;
		private int A759TB_ZUL_AKT_TAG ;
		private int A764TB_FZGSTGI ;
		private int A766TB_FZGSTHDL ;
		private int A769TB_HDLHDL ;
		private int A781TB_VKHDL_AKT_TAG ;
		private int A782TB_WSTWST ;
		private int GX_INS6 ;
		private int GX_INS7 ;
		private String AV28Archivo ;
		private String AV46texto ;
		private String AV45TBCOUNTRY ;
		private String AV32TB_FABRIKAT ;
		private String AV35TB_KOMMNR ;
		private String AV34TB_KOMMJAHR ;
		private String AV33TB_FZGFGNR ;
		private String AV39TB_STASTAT ;
		private String AV11TB_FARTART ;
		private String AV47TB_TBFTZL ;
		private String AV26TB_VRKVRKZ ;
		private String AV10TB_BGRPHGRP ;
		private String AV21TB_MODMODI ;
		private String AV20TB_MGTMG ;
		private String AV27TB_ZMGMG ;
		private String AV19TB_KMGMG ;
		private String AV9TB_AUVAUV ;
		private String AV17TB_GETART ;
		private String AV8TB_ANTANTR ;
		private String AV13TB_FZAMODJ ;
		private String AV22TB_MODMTYP ;
		private String A179tbCountry ;
		private String A750TB_FABRIKAT ;
		private String A751TB_KOMMNR ;
		private String A752TB_KOMMJAHR ;
		private String A760TB_FZGFGNR ;
		private String A761TB_STASTAT ;
		private String A762TB_FARTART ;
		private String A767TB_TBFTZL ;
		private String A768TB_VRKVRKZ ;
		private String A770TB_BGRPHGRP ;
		private String A771TB_MODMODI ;
		private String A772TB_MGTMG ;
		private String A773TB_ZMGMG ;
		private String A774TB_KMGMG ;
		private String A775TB_AUVAUV ;
		private String A777TB_GETART ;
		private String A778TB_ANTANTR ;
		private String A779TB_FZAMODJ ;
		private String A780TB_MODMTYP ;
		private String Gx_emsg ;
		private String A140tbFabrikat ;
		private String A184tbFabrikatName ;
		private String A236tbFabrikatNameShort ;
		private String A139tbModGrup ;
		private String A185tbModGrupName ;
		private DateTime AV31TB_DATUM ;
		private DateTime AV14TB_FZGGIWE ;
		private DateTime AV12TB_FHDZUST ;
		private DateTime A749TB_DATUM ;
		private DateTime A763TB_FZGGIWE ;
		private DateTime A765TB_FHDZUST ;
		/// <summary>
		/// Set by S111, and checked after each call to decide whether to stop the loop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null flags sent with each optional column. False means the paired A value is stored.
		/// </summary>
		private bool n752TB_KOMMJAHR ;
		private bool n753TB_VK_AKT_TAG ;
		private bool n754TB_TSA_AKT_TAG ;
		private bool n755TB_TSD_AKT_TAG ;
		private bool n756TB_RNG_AKT_TAG ;
		private bool n757TB_RNB_AKT_TAG ;
		private bool n758TB_AAK_AKT_TAG ;
		private bool n759TB_ZUL_AKT_TAG ;
		private bool n760TB_FZGFGNR ;
		private bool n761TB_STASTAT ;
		private bool n762TB_FARTART ;
		private bool n763TB_FZGGIWE ;
		private bool n764TB_FZGSTGI ;
		private bool n765TB_FHDZUST ;
		private bool n766TB_FZGSTHDL ;
		private bool n767TB_TBFTZL ;
		private bool n768TB_VRKVRKZ ;
		private bool n769TB_HDLHDL ;
		private bool n770TB_BGRPHGRP ;
		private bool n771TB_MODMODI ;
		private bool n772TB_MGTMG ;
		private bool n773TB_ZMGMG ;
		private bool n774TB_KMGMG ;
		private bool n775TB_AUVAUV ;
		private bool n776TB_TREIBKEY ;
		private bool n777TB_GETART ;
		private bool n778TB_ANTANTR ;
		private bool n779TB_FZAMODJ ;
		private bool n780TB_MODMTYP ;
		private bool n781TB_VKHDL_AKT_TAG ;
		private bool n782TB_WSTWST ;
		private bool n184tbFabrikatName ;
		private bool n234tbFabrikatOrder ;
		private bool n236tbFabrikatNameShort ;
		private bool n257tbFabrikatEstado ;
		private bool n185tbModGrupName ;
		private bool n235tbModGrupOrder ;
		private bool n237tbModGrupGrup ;
		private bool n258tbModGrupEstado ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private String aP0_Archivo ;
		/// <summary>
		/// Runs the three insert statements by index, and the status check after each one reads its
		/// result from here.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
