/*
 * Loads a fixed-width text file into the database, one record per line, using GeneXus file I/O and
 * data-store APIs. The execute entry points store the country and file name, call initialize to
 * build the statement provider, then run executePrivate. executePrivate reads each line of up to
 * 210 characters and slices it into a date, a short, five code strings and 38 five-character
 * integers. For each line, S111 copies those values into the A-prefixed fields and runs provider
 * statements 0, 1 and 2. After each statement it marks the matching cache table as updated and
 * records the statement's status in context.Gx_err.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class clprocesacarga : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds and owns a new context, loads the data stores and sets
		/// IsMain so that cleanup closes this context's connections.
		/// </summary>
		public clprocesacarga( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Constructor for calls that share the caller's context. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public clprocesacarga( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. Both parameters are copied in, initialize must run before
		/// executePrivate because it creates pr_default, and then both values are copied back to
		/// the caller's variables.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_Archivo )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9Archivo = aP1_Archivo;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Archivo=this.AV9Archivo;
		}

		/// <summary>
		/// Wrapper that takes only the country. The instance field aP1_Archivo is passed as the
		/// file-name argument, and the result is the AV9Archivo value that execute leaves behind.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry )
		{
			execute(ref aP0_tbCountry, ref aP1_Archivo);
			return AV9Archivo ;
		}

		/// <summary>
		/// Runs the load on a second instance built with the parameterless constructor, so that
		/// instance has its own context and IsMain is true. The inputs are copied onto it, its
		/// context takes the submit configuration from this context, and it is initialized before
		/// being handed to Submit.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_Archivo )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9Archivo = aP1_Archivo;
			clprocesacarga objclprocesacarga;
			objclprocesacarga = new clprocesacarga();
			objclprocesacarga.AV8tbCountry = aP0_tbCountry;
			objclprocesacarga.AV9Archivo = aP1_Archivo;
			objclprocesacarga.context.SetSubmitInitialConfig(context);
			objclprocesacarga.initialize();
			Submit( executePrivateCatch,objclprocesacarga);
			// These write back this instance's AV fields, which still hold the values passed in.
			// Results produced by the submitted instance are not returned here.
			aP0_tbCountry=this.AV8tbCountry;
			aP1_Archivo=this.AV9Archivo;
		}

		/// <summary>
		/// Callback given to Submit. stateInfo is the clprocesacarga built in executeSubmit, and
		/// executePrivate runs on that object rather than on this one.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((clprocesacarga)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under "Design" and then rethrown
				// unchanged with throw, so the original stack trace is kept.
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Opens the file named by AV9Archivo with a 1024 buffer size. AV56i receives the
			// status codes returned by dfropen, dfrgtxt and dfrclose.
			AV56i = context.FileIOInstance.dfropen( AV9Archivo, 1024, "", "", "") ;
			// Loops while dfrnext returns 0, which means another record is available. Any other
			// return value ends the loop and leads to dfrclose.
			while ( context.FileIOInstance.dfrnext( ) == 0 )
			{
				// Reads up to 210 characters of the current record into AV10texto. The layout
				// below ends at position 209, so the read length covers every field.
				GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV10texto, 210) ;
				AV56i = (short)(GXt_int1) ;
				// Builds the date from one-based positions: year from 1–4, month from 6–7 and day
				// from 9–10, so the characters at 5 and 8 are skipped as separators. Each part is
				// converted with NumberUtil.Val using "." as the decimal separator and then
				// truncated to int.
				AV11tbDatum = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 9, 2), "."))) ;
				// Position 11 holds a one-digit value. The next five substrings are codes of 3, 2,
				// 1, 1 and 1 characters at positions 12, 15, 17, 18 and 19.
				AV12tbArt = (short)(NumberUtil.Val( StringUtil.Substring( AV10texto, 11, 1), ".")) ;
				AV13tbModGrup = StringUtil.Substring( AV10texto, 12, 3) ;
				AV14tbFabrikat = StringUtil.Substring( AV10texto, 15, 2) ;
				AV15tbTreibstoff = StringUtil.Substring( AV10texto, 17, 1) ;
				AV16tbAntrieb = StringUtil.Substring( AV10texto, 18, 1) ;
				AV17tbTyp = StringUtil.Substring( AV10texto, 19, 1) ;
				// From position 20 onward the record holds 38 numeric fields of five characters
				// each, placed back to back. For example, "00123" at 20–24 becomes 123, and the
				// last field occupies 205–209.
				AV18tbTS_AJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 20, 5), ".")) ;
				AV19tbTS_AJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 25, 5), ".")) ;
				AV20tbTS_AJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 30, 5), ".")) ;
				AV21tbTS_VJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 35, 5), ".")) ;
				AV22tbTS_VJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 40, 5), ".")) ;
				AV23tbTS_VJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 45, 5), ".")) ;
				AV24tbVK_AJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 50, 5), ".")) ;
				AV25tbVK_AJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 55, 5), ".")) ;
				AV26tbVK_AJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 60, 5), ".")) ;
				AV27tbVK_VJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 65, 5), ".")) ;
				AV28tbVK_VJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 70, 5), ".")) ;
				AV29tbVK_VJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 75, 5), ".")) ;
				AV30tbST_BL_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 80, 5), ".")) ;
				AV31tbST_BL_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 85, 5), ".")) ;
				AV32tbST_BL_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 90, 5), ".")) ;
				AV33tbST_AD_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 95, 5), ".")) ;
				AV34tbST_AD_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 100, 5), ".")) ;
				AV35tbST_AD_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 105, 5), ".")) ;
				AV36tbST_F_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 110, 5), ".")) ;
				AV37tbST_FL_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 115, 5), ".")) ;
				AV38tbST_FI_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 120, 5), ".")) ;
				AV39tbST_L_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 125, 5), ".")) ;
				AV40tbST_E_GI = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 130, 5), ".")) ;
				AV41tbST_E_HD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 135, 5), ".")) ;
				AV42tbST_E_KD = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 140, 5), ".")) ;
				AV43tbSTA_TOEB = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 145, 5), ".")) ;
				AV44tbATM_AJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 150, 5), ".")) ;
				AV45tbATM_AJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 155, 5), ".")) ;
				AV46tbATM_AJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 160, 5), ".")) ;
				AV47tbATM_VJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 165, 5), ".")) ;
				AV48tbATM_VJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 170, 5), ".")) ;
				AV49tbATM_VJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 175, 5), ".")) ;
				AV50tbGAR_AJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 180, 5), ".")) ;
				AV51tbGAR_AJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 185, 5), ".")) ;
				AV52tbGAR_AJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 190, 5), ".")) ;
				AV53tbGAR_VJ_KJ = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 195, 5), ".")) ;
				AV54tbGAR_VJ_KM = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 200, 5), ".")) ;
				AV55tbGAR_VJ_TG = (int)(NumberUtil.Val( StringUtil.Substring( AV10texto, 205, 5), ".")) ;
				// Writes the parsed record. S111 clears returnInSub first, so the check below
				// reads the value left by this call.
				S111 ();
				// When returnInSub is set, cleanup runs and the method returns before dfrclose is
				// reached.
				if (returnInSub) { cleanup(); return; }
			}
			AV56i = context.FileIOInstance.dfrclose( ) ;
			cleanup();
		}

		/// <summary>
		/// Persists one parsed record through three provider statements run in a fixed order.
		/// Statement 0 receives every parsed value, statement 1 the country and the two-character
		/// code, and statement 2 the country and both codes. After each statement its cache table
		/// is marked updated and its status is checked.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// Each AV value is copied into its A field, and every nullable integer gets its n flag
			// set to false. Each flag is passed right before its value in the parameter array, so
			// all 38 integers are sent as present values, zero included.
			A179tbCountry = AV8tbCountry;
			A137tbDatum = AV11tbDatum;
			A138tbArt = AV12tbArt;
			A139tbModGrup = AV13tbModGrup;
			A140tbFabrikat = AV14tbFabrikat;
			A180tbTreibstoff = AV15tbTreibstoff;
			A181tbAntrieb = AV16tbAntrieb;
			A182tbTyp = AV17tbTyp;
			A141tbTS_AJ_KJ = AV18tbTS_AJ_KJ;
			n141tbTS_AJ_KJ = false;
			A142tbTS_AJ_KM = AV19tbTS_AJ_KM;
			n142tbTS_AJ_KM = false;
			A143tbTS_AJ_TG = AV20tbTS_AJ_TG;
			n143tbTS_AJ_TG = false;
			A144tbTS_VJ_KJ = AV21tbTS_VJ_KJ;
			n144tbTS_VJ_KJ = false;
			A145tbTS_VJ_KM = AV22tbTS_VJ_KM;
			n145tbTS_VJ_KM = false;
			A146tbTS_VJ_TG = AV23tbTS_VJ_TG;
			n146tbTS_VJ_TG = false;
			A147tbVK_AJ_KJ = AV24tbVK_AJ_KJ;
			n147tbVK_AJ_KJ = false;
			A148tbVK_AJ_KM = AV25tbVK_AJ_KM;
			n148tbVK_AJ_KM = false;
			A149tbVK_AJ_TG = AV26tbVK_AJ_TG;
			n149tbVK_AJ_TG = false;
			A150tbVK_VJ_KJ = AV27tbVK_VJ_KJ;
			n150tbVK_VJ_KJ = false;
			A151tbVK_VJ_KM = AV28tbVK_VJ_KM;
			n151tbVK_VJ_KM = false;
			A152tbVK_VJ_TG = AV29tbVK_VJ_TG;
			n152tbVK_VJ_TG = false;
			A153tbST_BL_GI = AV30tbST_BL_GI;
			n153tbST_BL_GI = false;
			A154tbST_BL_HD = AV31tbST_BL_HD;
			n154tbST_BL_HD = false;
			A155tbST_BL_KD = AV32tbST_BL_KD;
			n155tbST_BL_KD = false;
			A156tbST_AD_GI = AV33tbST_AD_GI;
			n156tbST_AD_GI = false;
			A157tbST_AD_HD = AV34tbST_AD_HD;
			n157tbST_AD_HD = false;
			A158tbST_AD_KD = AV35tbST_AD_KD;
			n158tbST_AD_KD = false;
			A159tbST_F_GI = AV36tbST_F_GI;
			n159tbST_F_GI = false;
			A160tbST_FL_HD = AV37tbST_FL_HD;
			n160tbST_FL_HD = false;
			A161tbST_FI_KD = AV38tbST_FI_KD;
			n161tbST_FI_KD = false;
			A162tbST_L_KD = AV39tbST_L_KD;
			n162tbST_L_KD = false;
			A163tbST_E_GI = AV40tbST_E_GI;
			n163tbST_E_GI = false;
			A164tbST_E_HD = AV41tbST_E_HD;
			n164tbST_E_HD = false;
			A165tbST_E_KD = AV42tbST_E_KD;
			n165tbST_E_KD = false;
			A166tbSTA_TOEB = AV43tbSTA_TOEB;
			n166tbSTA_TOEB = false;
			A167tbATM_AJ_KJ = AV44tbATM_AJ_KJ;
			n167tbATM_AJ_KJ = false;
			A168tbATM_AJ_KM = AV45tbATM_AJ_KM;
			n168tbATM_AJ_KM = false;
			A169tbATM_AJ_TG = AV46tbATM_AJ_TG;
			n169tbATM_AJ_TG = false;
			A170tbATM_VJ_KJ = AV47tbATM_VJ_KJ;
			n170tbATM_VJ_KJ = false;
			A171tbATM_VJ_KM = AV48tbATM_VJ_KM;
			n171tbATM_VJ_KM = false;
			A183tbATM_VJ_TG = AV49tbATM_VJ_TG;
			n183tbATM_VJ_TG = false;
			A173tbGAR_AJ_KJ = AV50tbGAR_AJ_KJ;
			n173tbGAR_AJ_KJ = false;
			A174tbGAR_AJ_KM = AV51tbGAR_AJ_KM;
			n174tbGAR_AJ_KM = false;
			A175tbGAR_AJ_TG = AV52tbGAR_AJ_TG;
			n175tbGAR_AJ_TG = false;
			A176tbGAR_VJ_KJ = AV53tbGAR_VJ_KJ;
			n176tbGAR_VJ_KJ = false;
			A177tbGAR_VJ_KM = AV54tbGAR_VJ_KM;
			n177tbGAR_VJ_KM = false;
			A178tbGAR_VJ_TG = AV55tbGAR_VJ_TG;
			n178tbGAR_VJ_TG = false;
			// The array order must match what statement 0 expects: eight key-like values first,
			// then the (flag, value) pairs. Reordering or dropping an entry shifts every later
			// parameter.
			pr_default.execute(0, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp, n141tbTS_AJ_KJ, A141tbTS_AJ_KJ, n142tbTS_AJ_KM, A142tbTS_AJ_KM, n143tbTS_AJ_TG, A143tbTS_AJ_TG, n144tbTS_VJ_KJ, A144tbTS_VJ_KJ, n145tbTS_VJ_KM, A145tbTS_VJ_KM, n146tbTS_VJ_TG, A146tbTS_VJ_TG, n147tbVK_AJ_KJ, A147tbVK_AJ_KJ, n148tbVK_AJ_KM, A148tbVK_AJ_KM, n149tbVK_AJ_TG, A149tbVK_AJ_TG, n150tbVK_VJ_KJ, A150tbVK_VJ_KJ, n151tbVK_VJ_KM, A151tbVK_VJ_KM, n152tbVK_VJ_TG, A152tbVK_VJ_TG, n153tbST_BL_GI, A153tbST_BL_GI, n154tbST_BL_HD, A154tbST_BL_HD, n155tbST_BL_KD, A155tbST_BL_KD, n156tbST_AD_GI, A156tbST_AD_GI, n157tbST_AD_HD, A157tbST_AD_HD, n158tbST_AD_KD, A158tbST_AD_KD, n159tbST_F_GI, A159tbST_F_GI, n160tbST_FL_HD, A160tbST_FL_HD, n161tbST_FI_KD, A161tbST_FI_KD, n162tbST_L_KD, A162tbST_L_KD, n163tbST_E_GI, A163tbST_E_GI, n164tbST_E_HD, A164tbST_E_HD, n165tbST_E_KD, A165tbST_E_KD, n166tbSTA_TOEB, A166tbSTA_TOEB, n167tbATM_AJ_KJ, A167tbATM_AJ_KJ, n168tbATM_AJ_KM, A168tbATM_AJ_KM, n169tbATM_AJ_TG, A169tbATM_AJ_TG, n170tbATM_VJ_KJ, A170tbATM_VJ_KJ, n171tbATM_VJ_KM, A171tbATM_VJ_KM, n183tbATM_VJ_TG, A183tbATM_VJ_TG, n173tbGAR_AJ_KJ, A173tbGAR_AJ_KJ, n174tbGAR_AJ_KM, A174tbGAR_AJ_KM, n175tbGAR_AJ_TG, A175tbGAR_AJ_TG, n176tbGAR_VJ_KJ, A176tbGAR_VJ_KJ, n177tbGAR_VJ_KM, A177tbGAR_VJ_KM, n178tbGAR_VJ_TG, A178tbGAR_VJ_TG});
			// The cursor is closed before its status is read, and "bericht" is marked updated so
			// that cached query results for that table are refreshed.
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("bericht") ;
			// Status 1 sets Gx_err to 1 with the "GXM_noupdate" message, and any other status
			// clears both. The later checks overwrite these values, so after S111 only statement
			// 2's outcome remains in Gx_err.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Row for statement 1, keyed by country and the two-character code. It carries the
			// defaults name "Sin Nombre", order 0, empty short name and state 0, and afterwards
			// "Marcas" is marked updated.
			A179tbCountry = AV8tbCountry;
			A140tbFabrikat = AV14tbFabrikat;
			A184tbFabrikatName = "Sin Nombre";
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
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Row for statement 2, keyed by country, the two-character code and the
			// three-character code. It carries the defaults name "Sin Nombre", order 0, group 0
			// and state 0, and afterwards "MarcasModelo" is marked updated.
			A179tbCountry = AV8tbCountry;
			A140tbFabrikat = AV14tbFabrikat;
			A139tbModGrup = AV13tbModGrup;
			A185tbModGrupName = "Sin Nombre";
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
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then calls ExitApp.
		/// executePrivate calls this both on normal completion and on the early return.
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
		/// Resets the string fields to "" and the date fields to DateTime.MinValue. It then creates
		/// pr_default with three empty parameter arrays, one for each statement index 0, 1 and 2
		/// used by S111.
		/// </summary>
		public override void initialize( )
		{
			AV10texto = "";
			AV11tbDatum = DateTime.MinValue;
			AV13tbModGrup = "";
			AV14tbFabrikat = "";
			AV15tbTreibstoff = "";
			AV16tbAntrieb = "";
			AV17tbTyp = "";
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
			pr_default = new DataStoreProvider(context, new clprocesacarga__default(),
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
		/// Receives file I/O status codes. GXt_int1 holds the dfrgtxt result before it is stored
		/// here.
		/// </summary>
		private short AV56i ;
		private short GXt_int1 ;
		private short AV12tbArt ;
		private short A138tbArt ;
		private short A234tbFabrikatOrder ;
		private short A257tbFabrikatEstado ;
		private short A235tbModGrupOrder ;
		private short A237tbModGrupGrup ;
		private short A258tbModGrupEstado ;
		/// <summary>
		/// The AV integer fields hold the numeric fields of the current record, parsed from
		/// consecutive five-character slices starting at position 20.
		/// </summary>
		private int AV18tbTS_AJ_KJ ;
		private int AV19tbTS_AJ_KM ;
		private int AV20tbTS_AJ_TG ;
		private int AV21tbTS_VJ_KJ ;
		private int AV22tbTS_VJ_KM ;
		private int AV23tbTS_VJ_TG ;
		private int AV24tbVK_AJ_KJ ;
		private int AV25tbVK_AJ_KM ;
		private int AV26tbVK_AJ_TG ;
		private int AV27tbVK_VJ_KJ ;
		private int AV28tbVK_VJ_KM ;
		private int AV29tbVK_VJ_TG ;
		private int AV30tbST_BL_GI ;
		private int AV31tbST_BL_HD ;
		private int AV32tbST_BL_KD ;
		private int AV33tbST_AD_GI ;
		private int AV34tbST_AD_HD ;
		private int AV35tbST_AD_KD ;
		private int AV36tbST_F_GI ;
		private int AV37tbST_FL_HD ;
		private int AV38tbST_FI_KD ;
		private int AV39tbST_L_KD ;
		private int AV40tbST_E_GI ;
		private int AV41tbST_E_HD ;
		private int AV42tbST_E_KD ;
		private int AV43tbSTA_TOEB ;
		private int AV44tbATM_AJ_KJ ;
		private int AV45tbATM_AJ_KM ;
		private int AV46tbATM_AJ_TG ;
		private int AV47tbATM_VJ_KJ ;
		private int AV48tbATM_VJ_KM ;
		private int AV49tbATM_VJ_TG ;
		private int AV50tbGAR_AJ_KJ ;
		private int AV51tbGAR_AJ_KM ;
		private int AV52tbGAR_AJ_TG ;
		private int AV53tbGAR_VJ_KJ ;
		private int AV54tbGAR_VJ_KM ;
		private int AV55tbGAR_VJ_TG ;
		private int GX_INS5 ;
		/// <summary>
		/// The A integer fields are copies of the AV fields in the form passed to statement 0, and
		/// each is paired with the n flag of the same number.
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
		/// AV8tbCountry is the caller's country value and is stored into every row written.
		/// AV9Archivo is the path of the file being read.
		/// </summary>
		private string AV8tbCountry ;
		private string AV9Archivo ;
		private string AV10texto ;
		private string AV13tbModGrup ;
		private string AV14tbFabrikat ;
		private string AV15tbTreibstoff ;
		private string AV16tbAntrieb ;
		private string AV17tbTyp ;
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
		private DateTime AV11tbDatum ;
		private DateTime A137tbDatum ;
		private bool returnInSub ;
		/// <summary>
		/// Null indicators for the A fields. S111 sets each one to false before its statement runs.
		/// </summary>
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
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Fields with the same names as the execute parameters. Only aP1_Archivo is read, and only
		/// by executeUdp.
		/// </summary>
		private string aP0_tbCountry ;
		private string aP1_Archivo ;
		/// <summary>
		/// Statement provider built in initialize. It is null until initialize runs, so every entry
		/// point calls initialize first.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
