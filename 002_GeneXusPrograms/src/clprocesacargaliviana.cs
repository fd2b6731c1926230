/*
 * Loads a fixed-width text file into the database, one record per line. execute or executeSubmit
 * stores the path in AV9Archivo, initialize builds pr_default, and executePrivate reads each line,
 * slices it by character position into the AV fields and calls S111. S111 copies those values into
 * the A fields and writes them through cursor 0, falling back to cursor 1 when cursor 0 reports
 * status 1. It then passes the country and codes to cursors 2 and 3 together with placeholder
 * names and zero defaults. cleanup closes connections only for a standalone instance and then
 * exits.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class clprocesacargaliviana : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context, loads every data store into it and sets
		/// IsMain, so cleanup later closes the connections this instance opened.
		/// </summary>
		public clprocesacargaliviana( )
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
		/// Constructor for use inside another program: it shares the caller's context and leaves
		/// IsMain false, so cleanup does not close connections the caller still needs.
		/// </summary>
		public clprocesacargaliviana( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the load in the current thread. initialize must come before executePrivate because
		/// it creates pr_default, which S111 uses for every write. executePrivate never assigns
		/// AV9Archivo, so the caller gets back the same path it passed in.
		/// </summary>
		public void execute( ref string aP0_Archivo )
		{
			this.AV9Archivo = aP0_Archivo;
			initialize();
			executePrivate();
			aP0_Archivo=this.AV9Archivo;
		}

		/// <summary>
		/// Runs execute on the private aP0_Archivo field and returns AV9Archivo afterwards.
		/// </summary>
		public string executeUdp( )
		{
			execute( ref aP0_Archivo);
			return AV9Archivo ;
		}

		/// <summary>
		/// Runs the load in the background on a fresh standalone instance, which gets its own
		/// context, takes the submit configuration from this context and is initialized before
		/// Submit hands it to executePrivateCatch. The path is copied into that instance; the
		/// caller's argument comes back unchanged and does not wait for the load.
		/// </summary>
		public void executeSubmit( ref string aP0_Archivo )
		{
			this.AV9Archivo = aP0_Archivo;
			clprocesacargaliviana objclprocesacargaliviana;
			objclprocesacargaliviana = new clprocesacargaliviana();
			objclprocesacargaliviana.AV9Archivo = aP0_Archivo;
			objclprocesacargaliviana.context.SetSubmitInitialConfig(context);
			objclprocesacargaliviana.initialize();
			Submit( executePrivateCatch,objclprocesacargaliviana);
			aP0_Archivo=this.AV9Archivo;
		}

		/// <summary>
		/// Entry point for the submitted work: stateInfo is the instance built in executeSubmit.
		/// Any exception is written to the event log under "Design" and then rethrown, so the
		/// failure is both logged and still raised.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((clprocesacargaliviana)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Opens the input file with 1024 as the record length; each loop pass below reads one
			// record as text of up to 1024 characters.
			AV10i = context.FileIOInstance.dfropen( AV9Archivo, 1024, "", "", "");
			// Keeps reading while dfrnext returns 0; any other value ends the loop and leads to
			// the close below.
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV56texto, 1024);
				AV10i = GXt_int1;
				// Positions are 1-based with a length: characters 1 and 2 become the country,
				// upper-cased, and replace the "CL" default set in initialize.
				AV8tbCountry = StringUtil.Upper( StringUtil.Substring( AV56texto, 1, 2));
				// The date is built from characters 3 to 6 as year, 8 to 9 as month and 11 to 12
				// as day; characters 7 and 10 are skipped. Each part goes through Val and is cast
				// to int before YMDToD.
				AV19tbDatum = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 3, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 8, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 11, 2), ".")));
				// A single character at position 13, read as a number into a short.
				AV12tbArt = (short)(NumberUtil.Val( StringUtil.Substring( AV56texto, 13, 1), "."));
				AV27tbModGrup = StringUtil.Substring( AV56texto, 14, 3);
				// The code at 17 to 18 and the one at 19 to 21 are trimmed, while the
				// one-character fields at 22 and 23 and the code at 14 to 16 are kept as read.
				AV20tbFabrikat = StringUtil.Trim( StringUtil.Substring( AV56texto, 17, 2));
				AV42tbTreibstoff = StringUtil.Trim( StringUtil.Substring( AV56texto, 19, 3));
				AV11tbAntrieb = StringUtil.Substring( AV56texto, 22, 1);
				AV49tbTyp = StringUtil.Substring( AV56texto, 23, 1);
				// From position 24 on, the record holds 32 numeric fields of 7 characters each,
				// ending at position 247. They appear in this order: the VK group, the GAR group,
				// the ST group, STA_TOEB and the TS group. For example, "0001234" at 24 to 30
				// gives Val 1234, and the int cast drops any fraction.
				AV52tbVK_AJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 24, 7), "."));
				AV51tbVK_AJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 31, 7), "."));
				AV50tbVK_AJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 38, 7), "."));
				AV55tbVK_VJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 45, 7), "."));
				AV54tbVK_VJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 52, 7), "."));
				AV53tbVK_VJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 59, 7), "."));
				AV23tbGAR_AJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 66, 7), "."));
				AV22tbGAR_AJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 73, 7), "."));
				AV21tbGAR_AJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 80, 7), "."));
				AV26tbGAR_VJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 87, 7), "."));
				AV25tbGAR_VJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 94, 7), "."));
				AV24tbGAR_VJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 101, 7), "."));
				AV31tbST_BL_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 108, 7), "."));
				AV32tbST_BL_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 115, 7), "."));
				AV33tbST_BL_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 122, 7), "."));
				AV28tbST_AD_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 129, 7), "."));
				AV29tbST_AD_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 136, 7), "."));
				AV30tbST_AD_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 143, 7), "."));
				AV37tbST_F_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 150, 7), "."));
				AV39tbST_FL_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 157, 7), "."));
				AV38tbST_FI_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 164, 7), "."));
				AV40tbST_L_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 171, 7), "."));
				AV34tbST_E_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 178, 7), "."));
				AV35tbST_E_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 185, 7), "."));
				AV36tbST_E_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 192, 7), "."));
				AV41tbSTA_TOEB = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 199, 7), "."));
				AV45tbTS_AJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 206, 7), "."));
				AV44tbTS_AJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 213, 7), "."));
				AV43tbTS_AJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 220, 7), "."));
				AV48tbTS_VJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 227, 7), "."));
				AV47tbTS_VJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 234, 7), "."));
				AV46tbTS_VJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV56texto, 241, 7), "."));
				// The ATM values are not taken from the record: every row is written with 0 in all
				// six ATM columns.
				AV13tbATM_AJ_KJ = 0;
				AV14tbATM_AJ_KM = 0;
				AV15tbATM_AJ_TG = 0;
				AV16tbATM_VJ_KJ = 0;
				AV17tbATM_VJ_KM = 0;
				AV18tbATM_VJ_TG = 0;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// The file is closed only after the loop ends; cleanup then closes connections if
			// standalone and exits.
			AV10i = context.FileIOInstance.dfrclose();
			cleanup();
		}

		/// <summary>
		/// Write routine for one parsed record. It writes the main row through cursor 0, or through
		/// cursor 1 if cursor 0 returns status 1. It then sends the country and maker code to
		/// cursor 2, and country, maker and model group to cursor 3, with generated names. Each
		/// write sets context.Gx_err and Gx_emsg from its own status, so after the call they
		/// reflect the last cursor only.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERTAR' Routine */
			returnInSub = false;
			// Each A field receives the matching AV value, and its n flag is set to false so the
			// column is sent as a value rather than as null.
			A179tbCountry = AV8tbCountry;
			A137tbDatum = AV19tbDatum;
			A138tbArt = AV12tbArt;
			A139tbModGrup = AV27tbModGrup;
			A140tbFabrikat = AV20tbFabrikat;
			A180tbTreibstoff = AV42tbTreibstoff;
			A181tbAntrieb = AV11tbAntrieb;
			A182tbTyp = AV49tbTyp;
			A141tbTS_AJ_KJ = AV43tbTS_AJ_KJ;
			n141tbTS_AJ_KJ = false;
			A142tbTS_AJ_KM = AV44tbTS_AJ_KM;
			n142tbTS_AJ_KM = false;
			A143tbTS_AJ_TG = AV45tbTS_AJ_TG;
			n143tbTS_AJ_TG = false;
			A144tbTS_VJ_KJ = AV46tbTS_VJ_KJ;
			n144tbTS_VJ_KJ = false;
			A145tbTS_VJ_KM = AV47tbTS_VJ_KM;
			n145tbTS_VJ_KM = false;
			A146tbTS_VJ_TG = AV48tbTS_VJ_TG;
			n146tbTS_VJ_TG = false;
			A147tbVK_AJ_KJ = AV50tbVK_AJ_KJ;
			n147tbVK_AJ_KJ = false;
			A148tbVK_AJ_KM = AV51tbVK_AJ_KM;
			n148tbVK_AJ_KM = false;
			A149tbVK_AJ_TG = AV52tbVK_AJ_TG;
			n149tbVK_AJ_TG = false;
			A150tbVK_VJ_KJ = AV53tbVK_VJ_KJ;
			n150tbVK_VJ_KJ = false;
			A151tbVK_VJ_KM = AV54tbVK_VJ_KM;
			n151tbVK_VJ_KM = false;
			A152tbVK_VJ_TG = AV55tbVK_VJ_TG;
			n152tbVK_VJ_TG = false;
			A153tbST_BL_GI = AV31tbST_BL_GI;
			n153tbST_BL_GI = false;
			A154tbST_BL_HD = AV32tbST_BL_HD;
			n154tbST_BL_HD = false;
			A155tbST_BL_KD = AV33tbST_BL_KD;
			n155tbST_BL_KD = false;
			A156tbST_AD_GI = AV28tbST_AD_GI;
			n156tbST_AD_GI = false;
			A157tbST_AD_HD = AV29tbST_AD_HD;
			n157tbST_AD_HD = false;
			A158tbST_AD_KD = AV30tbST_AD_KD;
			n158tbST_AD_KD = false;
			A159tbST_F_GI = AV37tbST_F_GI;
			n159tbST_F_GI = false;
			A160tbST_FL_HD = AV39tbST_FL_HD;
			n160tbST_FL_HD = false;
			A161tbST_FI_KD = AV38tbST_FI_KD;
			n161tbST_FI_KD = false;
			A162tbST_L_KD = AV40tbST_L_KD;
			n162tbST_L_KD = false;
			A163tbST_E_GI = AV34tbST_E_GI;
			n163tbST_E_GI = false;
			A164tbST_E_HD = AV35tbST_E_HD;
			n164tbST_E_HD = false;
			A165tbST_E_KD = AV36tbST_E_KD;
			n165tbST_E_KD = false;
			A166tbSTA_TOEB = AV41tbSTA_TOEB;
			n166tbSTA_TOEB = false;
			A167tbATM_AJ_KJ = AV13tbATM_AJ_KJ;
			n167tbATM_AJ_KJ = false;
			A168tbATM_AJ_KM = AV14tbATM_AJ_KM;
			n168tbATM_AJ_KM = false;
			A169tbATM_AJ_TG = AV15tbATM_AJ_TG;
			n169tbATM_AJ_TG = false;
			A170tbATM_VJ_KJ = AV16tbATM_VJ_KJ;
			n170tbATM_VJ_KJ = false;
			A171tbATM_VJ_KM = AV17tbATM_VJ_KM;
			n171tbATM_VJ_KM = false;
			A183tbATM_VJ_TG = AV18tbATM_VJ_TG;
			n183tbATM_VJ_TG = false;
			A173tbGAR_AJ_KJ = AV21tbGAR_AJ_KJ;
			n173tbGAR_AJ_KJ = false;
			A174tbGAR_AJ_KM = AV22tbGAR_AJ_KM;
			n174tbGAR_AJ_KM = false;
			A175tbGAR_AJ_TG = AV23tbGAR_AJ_TG;
			n175tbGAR_AJ_TG = false;
			A176tbGAR_VJ_KJ = AV24tbGAR_VJ_KJ;
			n176tbGAR_VJ_KJ = false;
			A177tbGAR_VJ_KM = AV25tbGAR_VJ_KM;
			n177tbGAR_VJ_KM = false;
			A178tbGAR_VJ_TG = AV26tbGAR_VJ_TG;
			n178tbGAR_VJ_TG = false;
			/* Using cursor P00012 */
			pr_default.execute(0, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp, n141tbTS_AJ_KJ, A141tbTS_AJ_KJ, n142tbTS_AJ_KM, A142tbTS_AJ_KM, n143tbTS_AJ_TG, A143tbTS_AJ_TG, n144tbTS_VJ_KJ, A144tbTS_VJ_KJ, n145tbTS_VJ_KM, A145tbTS_VJ_KM, n146tbTS_VJ_TG, A146tbTS_VJ_TG, n147tbVK_AJ_KJ, A147tbVK_AJ_KJ, n148tbVK_AJ_KM, A148tbVK_AJ_KM, n149tbVK_AJ_TG, A149tbVK_AJ_TG, n150tbVK_VJ_KJ, A150tbVK_VJ_KJ, n151tbVK_VJ_KM, A151tbVK_VJ_KM, n152tbVK_VJ_TG, A152tbVK_VJ_TG, n153tbST_BL_GI, A153tbST_BL_GI, n154tbST_BL_HD, A154tbST_BL_HD, n155tbST_BL_KD, A155tbST_BL_KD, n156tbST_AD_GI, A156tbST_AD_GI, n157tbST_AD_HD, A157tbST_AD_HD, n158tbST_AD_KD, A158tbST_AD_KD, n159tbST_F_GI, A159tbST_F_GI, n160tbST_FL_HD, A160tbST_FL_HD, n161tbST_FI_KD, A161tbST_FI_KD, n162tbST_L_KD, A162tbST_L_KD, n163tbST_E_GI, A163tbST_E_GI, n164tbST_E_HD, A164tbST_E_HD, n165tbST_E_KD, A165tbST_E_KD, n166tbSTA_TOEB, A166tbSTA_TOEB, n167tbATM_AJ_KJ, A167tbATM_AJ_KJ, n168tbATM_AJ_KM, A168tbATM_AJ_KM, n169tbATM_AJ_TG, A169tbATM_AJ_TG, n170tbATM_VJ_KJ, A170tbATM_VJ_KJ, n171tbATM_VJ_KM, A171tbATM_VJ_KM, n183tbATM_VJ_TG, A183tbATM_VJ_TG, n173tbGAR_AJ_KJ, A173tbGAR_AJ_KJ, n174tbGAR_AJ_KM, A174tbGAR_AJ_KM, n175tbGAR_AJ_TG, A175tbGAR_AJ_TG, n176tbGAR_VJ_KJ, A176tbGAR_VJ_KJ, n177tbGAR_VJ_KM, A177tbGAR_VJ_KM, n178tbGAR_VJ_TG, A178tbGAR_VJ_TG});
			// Right after each write, the affected table is marked as updated in the default data
			// store's smart cache. This happens whether the write reported status 1 or not.
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("bericht");
			// Status 1 from cursor 0 makes it send the same values again through cursor 1. There,
			// the null flags and AV values run from GAR_VJ_TG back to TS_AJ_KJ, and the eight A
			// fields for country, date, Art, ModGrup, Fabrikat, Treibstoff, Antrieb and Typ come
			// last.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				// These flags are already false from above; setting them again makes sure no
				// column goes to cursor 1 as null.
				n178tbGAR_VJ_TG = false;
				n177tbGAR_VJ_KM = false;
				n176tbGAR_VJ_KJ = false;
				n175tbGAR_AJ_TG = false;
				n174tbGAR_AJ_KM = false;
				n173tbGAR_AJ_KJ = false;
				n183tbATM_VJ_TG = false;
				n171tbATM_VJ_KM = false;
				n170tbATM_VJ_KJ = false;
				n169tbATM_AJ_TG = false;
				n168tbATM_AJ_KM = false;
				n167tbATM_AJ_KJ = false;
				n166tbSTA_TOEB = false;
				n165tbST_E_KD = false;
				n164tbST_E_HD = false;
				n163tbST_E_GI = false;
				n162tbST_L_KD = false;
				n161tbST_FI_KD = false;
				n160tbST_FL_HD = false;
				n159tbST_F_GI = false;
				n158tbST_AD_KD = false;
				n157tbST_AD_HD = false;
				n156tbST_AD_GI = false;
				n155tbST_BL_KD = false;
				n154tbST_BL_HD = false;
				n153tbST_BL_GI = false;
				n152tbVK_VJ_TG = false;
				n151tbVK_VJ_KM = false;
				n150tbVK_VJ_KJ = false;
				n149tbVK_AJ_TG = false;
				n148tbVK_AJ_KM = false;
				n147tbVK_AJ_KJ = false;
				n146tbTS_VJ_TG = false;
				n145tbTS_VJ_KM = false;
				n144tbTS_VJ_KJ = false;
				n143tbTS_AJ_TG = false;
				n142tbTS_AJ_KM = false;
				n141tbTS_AJ_KJ = false;
				/* Using cursor P00013 */
				pr_default.execute(1, new Object[] {n178tbGAR_VJ_TG, AV26tbGAR_VJ_TG, n177tbGAR_VJ_KM, AV25tbGAR_VJ_KM, n176tbGAR_VJ_KJ, AV24tbGAR_VJ_KJ, n175tbGAR_AJ_TG, AV23tbGAR_AJ_TG, n174tbGAR_AJ_KM, AV22tbGAR_AJ_KM, n173tbGAR_AJ_KJ, AV21tbGAR_AJ_KJ, n183tbATM_VJ_TG, AV18tbATM_VJ_TG, n171tbATM_VJ_KM, AV17tbATM_VJ_KM, n170tbATM_VJ_KJ, AV16tbATM_VJ_KJ, n169tbATM_AJ_TG, AV15tbATM_AJ_TG, n168tbATM_AJ_KM, AV14tbATM_AJ_KM, n167tbATM_AJ_KJ, AV13tbATM_AJ_KJ, n166tbSTA_TOEB, AV41tbSTA_TOEB, n165tbST_E_KD, AV36tbST_E_KD, n164tbST_E_HD, AV35tbST_E_HD, n163tbST_E_GI, AV34tbST_E_GI, n162tbST_L_KD, AV40tbST_L_KD, n161tbST_FI_KD, AV38tbST_FI_KD, n160tbST_FL_HD, AV39tbST_FL_HD, n159tbST_F_GI, AV37tbST_F_GI, n158tbST_AD_KD, AV30tbST_AD_KD, n157tbST_AD_HD, AV29tbST_AD_HD, n156tbST_AD_GI, AV28tbST_AD_GI, n155tbST_BL_KD, AV33tbST_BL_KD, n154tbST_BL_HD, AV32tbST_BL_HD, n153tbST_BL_GI, AV31tbST_BL_GI, n152tbVK_VJ_TG, AV55tbVK_VJ_TG, n151tbVK_VJ_KM, AV54tbVK_VJ_KM, n150tbVK_VJ_KJ, AV53tbVK_VJ_KJ, n149tbVK_AJ_TG, AV52tbVK_AJ_TG, n148tbVK_AJ_KM, AV51tbVK_AJ_KM, n147tbVK_AJ_KJ, AV50tbVK_AJ_KJ, n146tbTS_VJ_TG, AV48tbTS_VJ_TG, n145tbTS_VJ_KM, AV47tbTS_VJ_KM, n144tbTS_VJ_KJ, AV46tbTS_VJ_KJ, n143tbTS_AJ_TG, AV45tbTS_AJ_TG, n142tbTS_AJ_KM, AV44tbTS_AJ_KM, n141tbTS_AJ_KJ, AV43tbTS_AJ_KJ, A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("bericht");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Second write: the name is "Sin Nombre " plus the maker code, which was already
			// trimmed when parsed, so "12" gives "Sin Nombre 12". The order and state are 0 and
			// the short name is empty.
			A179tbCountry = AV8tbCountry;
			A140tbFabrikat = AV20tbFabrikat;
			A184tbFabrikatName = "Sin Nombre "+StringUtil.Trim( AV20tbFabrikat);
			n184tbFabrikatName = false;
			A234tbFabrikatOrder = 0;
			n234tbFabrikatOrder = false;
			A236tbFabrikatNameShort = "";
			n236tbFabrikatNameShort = false;
			A257tbFabrikatEstado = 0;
			n257tbFabrikatEstado = false;
			/* Using cursor P00014 */
			pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat, n184tbFabrikatName, A184tbFabrikatName, n234tbFabrikatOrder, A234tbFabrikatOrder, n236tbFabrikatNameShort, A236tbFabrikatNameShort, n257tbFabrikatEstado, A257tbFabrikatEstado});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("Marcas");
			// Unlike the first write, a status of 1 here only sets the error code and message; no
			// second cursor runs.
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
			A179tbCountry = AV8tbCountry;
			A140tbFabrikat = AV20tbFabrikat;
			A139tbModGrup = AV27tbModGrup;
			// The model group code was not trimmed when parsed, so it is trimmed only inside the
			// name: "AB " gives "Sin Nombre AB", while the untrimmed code is what gets passed as
			// A139tbModGrup.
			A185tbModGrupName = "Sin Nombre "+StringUtil.Trim( AV27tbModGrup);
			n185tbModGrupName = false;
			A235tbModGrupOrder = 0;
			n235tbModGrupOrder = false;
			A237tbModGrupGrup = 0;
			n237tbModGrupGrup = false;
			A258tbModGrupEstado = 0;
			n258tbModGrupEstado = false;
			/* Using cursor P00015 */
			pr_default.execute(3, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, n185tbModGrupName, A185tbModGrupName, n235tbModGrupOrder, A235tbModGrupOrder, n237tbModGrupGrup, A237tbModGrupGrup, n258tbModGrupEstado, A258tbModGrupEstado});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo");
			if ( (pr_default.getStatus(3) == 1) )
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

		/// <summary>
		/// Shared exit path: closes connections only when this instance owns its context (IsMain),
		/// then calls ExitApp. It is reached both at the normal end of executePrivate and on the
		/// returnInSub branch.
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
		/// Resets every working field before a run. It also creates pr_default with four empty
		/// parameter slots, matching cursor indexes 0 to 3 used in S111, and clears context.Gx_err.
		/// </summary>
		public override void initialize( )
		{
			AV56texto = "";
			// Default country, which is overwritten by the first two characters of every record
			// read.
			AV8tbCountry = "CL";
			AV19tbDatum = DateTime.MinValue;
			AV27tbModGrup = "";
			AV20tbFabrikat = "";
			AV42tbTreibstoff = "";
			AV11tbAntrieb = "";
			AV49tbTyp = "";
			A179tbCountry = "";
			A137tbDatum = DateTime.MinValue;
			A139tbModGrup = "";
			A140tbFabrikat = "";
			A180tbTreibstoff = "";
			A181tbAntrieb = "";
			A182tbTyp = "";
			Gx_emsg = "";
			A184tbFabrikatName = "";
			A236tbFabrikatNameShort = "";
			A185tbModGrupName = "";
			pr_default = new DataStoreProvider(context, new clprocesacargaliviana__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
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

		/// <summary>
		/// Holds the status codes returned by the file open, read and close calls; GXt_int1 carries
		/// the read result before it is copied here.
		/// </summary>
		private short AV10i ;
		private short GXt_int1 ;
		private short AV12tbArt ;
		private short A138tbArt ;
		private short A234tbFabrikatOrder ;
		private short A257tbFabrikatEstado ;
		private short A235tbModGrupOrder ;
		private short A237tbModGrupGrup ;
		private short A258tbModGrupEstado ;
		/// <summary>
		/// AV fields hold one record's values as parsed from the line.
		/// </summary>
		private int AV52tbVK_AJ_TG ;
		private int AV51tbVK_AJ_KM ;
		private int AV50tbVK_AJ_KJ ;
		private int AV55tbVK_VJ_TG ;
		private int AV54tbVK_VJ_KM ;
		private int AV53tbVK_VJ_KJ ;
		private int AV23tbGAR_AJ_TG ;
		private int AV22tbGAR_AJ_KM ;
		private int AV21tbGAR_AJ_KJ ;
		private int AV26tbGAR_VJ_TG ;
		private int AV25tbGAR_VJ_KM ;
		private int AV24tbGAR_VJ_KJ ;
		private int AV31tbST_BL_GI ;
		private int AV32tbST_BL_HD ;
		private int AV33tbST_BL_KD ;
		private int AV28tbST_AD_GI ;
		private int AV29tbST_AD_HD ;
		private int AV30tbST_AD_KD ;
		private int AV37tbST_F_GI ;
		private int AV39tbST_FL_HD ;
		private int AV38tbST_FI_KD ;
		private int AV40tbST_L_KD ;
		private int AV34tbST_E_GI ;
		private int AV35tbST_E_HD ;
		private int AV36tbST_E_KD ;
		private int AV41tbSTA_TOEB ;
		private int AV45tbTS_AJ_TG ;
		private int AV44tbTS_AJ_KM ;
		private int AV43tbTS_AJ_KJ ;
		private int AV48tbTS_VJ_TG ;
		private int AV47tbTS_VJ_KM ;
		private int AV46tbTS_VJ_KJ ;
		private int AV13tbATM_AJ_KJ ;
		private int AV14tbATM_AJ_KM ;
		private int AV15tbATM_AJ_TG ;
		private int AV16tbATM_VJ_KJ ;
		private int AV17tbATM_VJ_KM ;
		private int AV18tbATM_VJ_TG ;
		private int GX_INS5 ;
		/// <summary>
		/// A fields are the values bound to the cursor parameters in S111; each has an n flag below
		/// that marks whether it is sent as null.
		/// </summary>
		private int A141tbTS_AJ_KJ ;
		private int A142tbTS_AJ_KM ;
		private int A143tbTS_AJ_TG ;
		private int A144tbTS_VJ_KJ ;
		private int A145tbTS_VJ_KM ;
		private int A146tbTS_VJ_TG ;
		private int A147tbVK_AJ_KJ ;
		private int A148tbVK_AJ_KM ;
		private int A149tbVK_AJ_TG ;
		private int A150tbVK_VJ_KJ ;
		private int A151tbVK_VJ_KM ;
		private int A152tbVK_VJ_TG ;
		private int A153tbST_BL_GI ;
		private int A154tbST_BL_HD ;
		private int A155tbST_BL_KD ;
		private int A156tbST_AD_GI ;
		private int A157tbST_AD_HD ;
		private int A158tbST_AD_KD ;
		private int A159tbST_F_GI ;
		private int A160tbST_FL_HD ;
		private int A161tbST_FI_KD ;
		private int A162tbST_L_KD ;
		private int A163tbST_E_GI ;
		private int A164tbST_E_HD ;
		private int A165tbST_E_KD ;
		private int A166tbSTA_TOEB ;
		private int A167tbATM_AJ_KJ ;
		private int A168tbATM_AJ_KM ;
		private int A169tbATM_AJ_TG ;
		private int A170tbATM_VJ_KJ ;
		private int A171tbATM_VJ_KM ;
		private int A183tbATM_VJ_TG ;
		private int A173tbGAR_AJ_KJ ;
		private int A174tbGAR_AJ_KM ;
		private int A175tbGAR_AJ_TG ;
		private int A176tbGAR_VJ_KJ ;
		private int A177tbGAR_VJ_KM ;
		private int A178tbGAR_VJ_TG ;
		private int GX_INS6 ;
		private int GX_INS7 ;
		/// <summary>
		/// Path of the input file, set by execute or executeSubmit before the run.
		/// </summary>
		private string AV9Archivo ;
		/// <summary>
		/// The current line of the file, as read by dfrgtxt.
		/// </summary>
		private string AV56texto ;
		private string AV8tbCountry ;
		private string AV27tbModGrup ;
		private string AV20tbFabrikat ;
		private string AV42tbTreibstoff ;
		private string AV11tbAntrieb ;
		private string AV49tbTyp ;
		private string A179tbCountry ;
		private string A139tbModGrup ;
		private string A140tbFabrikat ;
		private string A180tbTreibstoff ;
		private string A181tbAntrieb ;
		private string A182tbTyp ;
		private string Gx_emsg ;
		private string A184tbFabrikatName ;
		private string A236tbFabrikatNameShort ;
		private string A185tbModGrupName ;
		private DateTime AV19tbDatum ;
		private DateTime A137tbDatum ;
		/// <summary>
		/// Checked after each S111 call in executePrivate; S111 sets it to false at its start.
		/// </summary>
		private bool returnInSub ;
		private bool n141tbTS_AJ_KJ ;
		private bool n142tbTS_AJ_KM ;
		private bool n143tbTS_AJ_TG ;
		private bool n144tbTS_VJ_KJ ;
		private bool n145tbTS_VJ_KM ;
		private bool n146tbTS_VJ_TG ;
		private bool n147tbVK_AJ_KJ ;
		private bool n148tbVK_AJ_KM ;
		private bool n149tbVK_AJ_TG ;
		private bool n150tbVK_VJ_KJ ;
		private bool n151tbVK_VJ_KM ;
		private bool n152tbVK_VJ_TG ;
		private bool n153tbST_BL_GI ;
		private bool n154tbST_BL_HD ;
		private bool n155tbST_BL_KD ;
		private bool n156tbST_AD_GI ;
		private bool n157tbST_AD_HD ;
		private bool n158tbST_AD_KD ;
		private bool n159tbST_F_GI ;
		private bool n160tbST_FL_HD ;
		private bool n161tbST_FI_KD ;
		private bool n162tbST_L_KD ;
		private bool n163tbST_E_GI ;
		private bool n164tbST_E_HD ;
		private bool n165tbST_E_KD ;
		private bool n166tbSTA_TOEB ;
		private bool n167tbATM_AJ_KJ ;
		private bool n168tbATM_AJ_KM ;
		private bool n169tbATM_AJ_TG ;
		private bool n170tbATM_VJ_KJ ;
		private bool n171tbATM_VJ_KM ;
		private bool n183tbATM_VJ_TG ;
		private bool n173tbGAR_AJ_KJ ;
		private bool n174tbGAR_AJ_KM ;
		private bool n175tbGAR_AJ_TG ;
		private bool n176tbGAR_VJ_KJ ;
		private bool n177tbGAR_VJ_KM ;
		private bool n178tbGAR_VJ_TG ;
		private bool n184tbFabrikatName ;
		private bool n234tbFabrikatOrder ;
		private bool n236tbFabrikatNameShort ;
		private bool n257tbFabrikatEstado ;
		private bool n185tbModGrupName ;
		private bool n235tbModGrupOrder ;
		private bool n237tbModGrupGrup ;
		private bool n258tbModGrupEstado ;
		/// <summary>
		/// Data stores resolved by name in both constructors; dsDefault's smart cache is notified
		/// after each write.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_Archivo ;
		/// <summary>
		/// Created in initialize with the default cursor set; indexes 0 to 3 are executed and
		/// closed one at a time in S111.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
