/*
 * Builds a daily report for one country and one date as an HTML table, sent with a spreadsheet
 * content type and an inline file name. A web request enters through webExecute, which reads the
 * country and date from the request; other code calls execute, executeUdp or executeSubmit with
 * the same two values. Each path runs initialize before executePrivate, because initialize creates
 * the session, the response, the brand array and the data store provider whose row buffers
 * executePrivate reads. executePrivate first collects the brands found for the country and the
 * user code stored in the session (cursor 0). It then gathers commission numbers (cursor 1) and
 * writes one table row per record (cursor 2); both later cursors are bound to the brand list,
 * country and date. cleanup closes the connections only for an instance that built its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IRequiresSessionState so the ASP.NET handler gets read and write access to
	/// session state. executePrivate needs it to read the Parametros entry and GetSession in
	/// initialize.
	/// </summary>
	public class aetagesbericht : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for an HTTP request. Parameters are read only after initialize, because
		/// initialize resets gxfirstwebparm and GXKey. The report is produced only while GxWebError
		/// is still 0, but cleanup runs either way.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("MACOCSS");
			initialize();
			// A missing or blank GX_SESSION_ID cookie is replaced by the encryption key encrypted
			// with the server key. The cookie's secure flag is taken from GetHttpSecure.
			if ( string.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			// GXKey holds the cookie value decrypted with the server key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false;
				// The first request parameter is read under the name tbcountry.
				gxfirstwebparm = GetFirstPar( "tbcountry");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					// The first parameter becomes the country as it stands, without trimming or
					// checking.
					AV13tbcountry = gxfirstwebparm;
					// A first parameter of "viewer" skips parsing TB_DATUM. The date then keeps
					// its prior value, which is DateTime's default on a new instance because
					// initialize does not set it.
					if ( ! ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
					{
						// ParseDateParm turns the TB_DATUM request text into the date that cursors
						// 1 and 2 are opened with.
						AV18TB_DATUM = context.localUtil.ParseDateParm( GetPar( "TB_DATUM"));
					}
				}
			}
			if ( ( GxWebError == 0 ) )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Stand-alone constructor: it builds its own GxContext, loads the data stores and marks
		/// the instance as main, so cleanup later closes that context's connections. executeSubmit
		/// uses this constructor for the instance it hands off.
		/// </summary>
		public aetagesbericht( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas") ;
			dsUserCore = context.GetDataStore("UserCore") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Constructor for callers that share their context with this report. IsMain is false, so
		/// cleanup leaves that context's connections open for the caller.
		/// </summary>
		public aetagesbericht( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas") ;
			dsUserCore = context.GetDataStore("UserCore") ;
			dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// In-process call: copies both arguments into the fields, runs initialize and the report,
		/// then writes the fields back through ref. executePrivate assigns neither field, so the
		/// caller gets back the values it passed.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
						  ref DateTime aP1_TB_DATUM )
		{
			this.AV13tbcountry = aP0_tbcountry;
			this.AV18TB_DATUM = aP1_TB_DATUM;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV13tbcountry;
			aP1_TB_DATUM=this.AV18TB_DATUM;
		}

		/// <summary>
		/// Returns the date instead of taking it. The date handed to execute is the private field
		/// aP1_TB_DATUM, which starts at DateTime's default. Through the ref argument, that field
		/// then holds the date of the last run on this instance.
		/// </summary>
		public DateTime executeUdp( ref string aP0_tbcountry )
		{
			execute(ref aP0_tbcountry, ref aP1_TB_DATUM);
			return AV18TB_DATUM ;
		}

		/// <summary>
		/// Runs the report on a fresh instance from the parameterless constructor, which owns its
		/// context and closes it in cleanup. The new context gets the caller's setup through
		/// SetSubmitInitialConfig. initialize must run on the new instance before Submit, so its
		/// buffers and provider exist. The ref write-back returns the caller's own values, because
		/// the work happens on the other instance.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								ref DateTime aP1_TB_DATUM )
		{
			this.AV13tbcountry = aP0_tbcountry;
			this.AV18TB_DATUM = aP1_TB_DATUM;
			aetagesbericht objaetagesbericht;
			objaetagesbericht = new aetagesbericht();
			objaetagesbericht.AV13tbcountry = aP0_tbcountry;
			objaetagesbericht.AV18TB_DATUM = aP1_TB_DATUM;
			objaetagesbericht.context.SetSubmitInitialConfig(context);
			objaetagesbericht.initialize();
			Submit( executePrivateCatch,objaetagesbericht);
			aP0_tbcountry=this.AV13tbcountry;
			aP1_TB_DATUM=this.AV18TB_DATUM;
		}

		/// <summary>
		/// Callback given to Submit: runs the report on the instance passed as stateInfo. Any
		/// exception is recorded in the event log under "Design" and rethrown unchanged, so the
		/// failure still reaches Submit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aetagesbericht)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Builds the whole response in a fixed order. The brand list from cursor 0 must be
		/// complete before cursors 1 and 2 are bound to it with dynParam, and both header rows must
		/// be written before the data rows.
		/// </summary>
		void executePrivate( )
		{
			// The session entry Parametros is loaded as XML into AV12SdtParametros. Its Usrcod is
			// the second argument of cursor 0, next to the country.
			AV12SdtParametros.FromXml(AV16Websession.Get("Parametros"), null, "", "");
			// Blanks the first ten slots, the size initialize gives the array; slots past ten only
			// come from the resize further down.
			GX_I = 1;
			while ( GX_I <= 10 )
			{
				AV14tbFabrikat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// AV10i is the 1-based position of the next brand. After the loop it is one more than
			// the number of brands found, for example 4 after three rows.
			AV10i = 1;
			/* Using cursor P002I2 */
			pr_default.execute(0, new Object[] {AV13tbcountry, AV12SdtParametros.gxTpr_Usrcod});
			// Reads cursor 0 until getStatus returns 101. After each fetch, the loop reads element
			// 0 of the P002I2 buffers as the current row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A257tbFabrikatEstado = P002I2_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = P002I2_n257tbFabrikatEstado[0];
				A187UsrCod = P002I2_A187UsrCod[0];
				A179tbCountry = P002I2_A179tbCountry[0];
				A140tbFabrikat = P002I2_A140tbFabrikat[0];
				A257tbFabrikatEstado = P002I2_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = P002I2_n257tbFabrikatEstado[0];
				// AV10i starts at 1 and the array is zero-based, hence the -1. The array has
				// 10 entries and grows for a user with more brands.
				if ( AV10i > AV14tbFabrikat.Length )
				{
					// Resize adds one slot at a time. With twelve brands, the eleventh row finds
					// AV10i 11 above Length 10 and grows the array to 11, and the twelfth row
					// grows it to 12.
					Array.Resize(ref AV14tbFabrikat, AV10i);
				}
				// With only three brands, slots 4 to 10 stay empty strings and are still passed to
				// cursors 1 and 2.
				AV14tbFabrikat[AV10i-1] = A140tbFabrikat;
				AV10i = (short)(AV10i+1);
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before output starts; from here on the brand array stays fixed
			// for both later cursors.
			pr_default.close(0);
			// The spreadsheet content type and the file name header are added only to non-Ajax
			// requests; an Ajax request gets the same body without them.
			if ( ! context.isAjaxRequest( ) )
			{
				AV11response.AppendHeader("Content-Type", "application/vnd.ms-excel");
			}
			AV9FileName = "TagesBericht_Bravarex.xls";
			if ( ! context.isAjaxRequest( ) )
			{
				// In Content-Disposition, inline asks the client to display the content rather
				// than save it, under the trimmed file name.
				AV11response.AppendHeader("Content-Disposition", "inline;filename=" + StringUtil.Trim( AV9FileName));
			}
			// The body is an HTML document holding one bordered table. The client receives markup,
			// not a binary spreadsheet, under the spreadsheet content type.
			AV11response.AddString("<HTML>");
			AV11response.AddString("<HEAD>");
			AV11response.AddString("</HEAD>");
			AV11response.AddString("<BODY>");
			AV11response.AddString("<TABLE border=1>");
			// First header row: 35 column codes on an FFC000 fill. This order, the Spanish label
			// row and the cells written for each record must match position by position, so adding
			// or moving a column means changing all three.
			AV11response.AddString("<TR>");
			AV11response.AddString("<TD BGCOLOR=FFC000>LKZ</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>DATUM</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FABRIKAT</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>KOMMNR</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>KOMMJAHR</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>VK_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>TSA_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>TSD_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>RNG_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>RNB_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>AAK_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>ZUL_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FZGFGNR</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>STASTAT</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FARTART</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FZGGIWE</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FZGSTGI</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FHDZUST</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FZGSTHDL</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>TBTZL</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>VRKVRKZ</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>HDLHDL</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>BGRPHGRP</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>MODMODI</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>MGTMG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>ZMGMG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>KMGMG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>AUVAUV</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>TREIBKEY</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>GETART</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>ANTANTR</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>FZAMODJ</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>MODMTYP</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>VKHDL_AKT_TAG</TD>");
			AV11response.AddString("<TD BGCOLOR=FFC000>WSTWST</TD>");
			AV11response.AddString("</TR>");
			// Second header row: the same 35 columns labelled in Spanish on an FFFF00 fill, one
			// label under each code above.
			AV11response.AddString("<TR>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Pais</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Fecha</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Marca</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Comision</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Año</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Venta Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Sol.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Imp.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Sol.Fac.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Fac.Pag.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Gar.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Rec.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>VIN</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Estado</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Tipo</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Fec.Ent.Imp.</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Stock Imp.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Fec.Sal.HDL.Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Stock HDL Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Flag TZL</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Flag V/R</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>HDL</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Grupo HDL</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Modelo</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Grp.Mod.</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Grp.Mod.Dst.</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Grp.Mod.Pre.</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Var.Equ.</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Llave Comb.</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Tpo Engranaje</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Ejes</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Año Modelo</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Tpo Modelo</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Venta HDL Dias</TD>");
			AV11response.AddString("<TD BGCOLOR=FFFF00>Agente</TD>");
			AV11response.AddString("</TR>");
			// The commission list is cleared before cursor 1 fills it, so a second run on the same
			// instance does not carry numbers over.
			AV19TB_KOMMNR.Clear();
			// dynParam gives cursor 1 the current attribute values, the brand array, the country
			// and the date before execute opens it with the country and date.
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 A750TB_FABRIKAT ,
												 AV14tbFabrikat ,
												 AV13tbcountry ,
												 AV18TB_DATUM ,
												 A179tbCountry ,
												 A749TB_DATUM } ,
												 new int[]{
												 8, 8
												 }
			});
			/* Using cursor P002I3 */
			pr_default.execute(1, new Object[] {AV13tbcountry, AV18TB_DATUM});
			// Each cursor 1 row adds its commission number to AV19TB_KOMMNR.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A749TB_DATUM = P002I3_A749TB_DATUM[0];
				A750TB_FABRIKAT = P002I3_A750TB_FABRIKAT[0];
				A179tbCountry = P002I3_A179tbCountry[0];
				A751TB_KOMMNR = P002I3_A751TB_KOMMNR[0];
				AV19TB_KOMMNR.Add(A751TB_KOMMNR, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Cursor 2 is bound like cursor 1 with the addition of A751TB_KOMMNR. The values boxed
			// here are those the fields hold now: from the last cursor 1 row, or from initialize
			// when cursor 1 returned nothing.
			pr_default.dynParam(2, new Object[]{ new Object[]{
												 A750TB_FABRIKAT ,
												 AV14tbFabrikat ,
												 A751TB_KOMMNR ,
												 AV13tbcountry ,
												 A179tbCountry ,
												 A749TB_DATUM ,
												 AV18TB_DATUM } ,
												 new int[]{
												 8, 8
												 }
			});
			/* Using cursor P002I4 */
			pr_default.execute(2, new Object[] {AV13tbcountry, AV18TB_DATUM});
			// One table row per cursor 2 record. Each value and its flag of the same number are
			// copied from element 0 of the P002I4 buffers, but the cells are written from the
			// values alone.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A749TB_DATUM = P002I4_A749TB_DATUM[0];
				A751TB_KOMMNR = P002I4_A751TB_KOMMNR[0];
				A750TB_FABRIKAT = P002I4_A750TB_FABRIKAT[0];
				A179tbCountry = P002I4_A179tbCountry[0];
				A752TB_KOMMJAHR = P002I4_A752TB_KOMMJAHR[0];
				n752TB_KOMMJAHR = P002I4_n752TB_KOMMJAHR[0];
				A753TB_VK_AKT_TAG = P002I4_A753TB_VK_AKT_TAG[0];
				n753TB_VK_AKT_TAG = P002I4_n753TB_VK_AKT_TAG[0];
				A754TB_TSA_AKT_TAG = P002I4_A754TB_TSA_AKT_TAG[0];
				n754TB_TSA_AKT_TAG = P002I4_n754TB_TSA_AKT_TAG[0];
				A755TB_TSD_AKT_TAG = P002I4_A755TB_TSD_AKT_TAG[0];
				n755TB_TSD_AKT_TAG = P002I4_n755TB_TSD_AKT_TAG[0];
				A756TB_RNG_AKT_TAG = P002I4_A756TB_RNG_AKT_TAG[0];
				n756TB_RNG_AKT_TAG = P002I4_n756TB_RNG_AKT_TAG[0];
				A757TB_RNB_AKT_TAG = P002I4_A757TB_RNB_AKT_TAG[0];
				n757TB_RNB_AKT_TAG = P002I4_n757TB_RNB_AKT_TAG[0];
				A758TB_AAK_AKT_TAG = P002I4_A758TB_AAK_AKT_TAG[0];
				n758TB_AAK_AKT_TAG = P002I4_n758TB_AAK_AKT_TAG[0];
				A759TB_ZUL_AKT_TAG = P002I4_A759TB_ZUL_AKT_TAG[0];
				n759TB_ZUL_AKT_TAG = P002I4_n759TB_ZUL_AKT_TAG[0];
				A760TB_FZGFGNR = P002I4_A760TB_FZGFGNR[0];
				n760TB_FZGFGNR = P002I4_n760TB_FZGFGNR[0];
				A761TB_STASTAT = P002I4_A761TB_STASTAT[0];
				n761TB_STASTAT = P002I4_n761TB_STASTAT[0];
				A762TB_FARTART = P002I4_A762TB_FARTART[0];
				n762TB_FARTART = P002I4_n762TB_FARTART[0];
				A763TB_FZGGIWE = P002I4_A763TB_FZGGIWE[0];
				n763TB_FZGGIWE = P002I4_n763TB_FZGGIWE[0];
				A764TB_FZGSTGI = P002I4_A764TB_FZGSTGI[0];
				n764TB_FZGSTGI = P002I4_n764TB_FZGSTGI[0];
				A765TB_FHDZUST = P002I4_A765TB_FHDZUST[0];
				n765TB_FHDZUST = P002I4_n765TB_FHDZUST[0];
				A766TB_FZGSTHDL = P002I4_A766TB_FZGSTHDL[0];
				n766TB_FZGSTHDL = P002I4_n766TB_FZGSTHDL[0];
				A767TB_TBFTZL = P002I4_A767TB_TBFTZL[0];
				n767TB_TBFTZL = P002I4_n767TB_TBFTZL[0];
				A768TB_VRKVRKZ = P002I4_A768TB_VRKVRKZ[0];
				n768TB_VRKVRKZ = P002I4_n768TB_VRKVRKZ[0];
				A769TB_HDLHDL = P002I4_A769TB_HDLHDL[0];
				n769TB_HDLHDL = P002I4_n769TB_HDLHDL[0];
				A770TB_BGRPHGRP = P002I4_A770TB_BGRPHGRP[0];
				n770TB_BGRPHGRP = P002I4_n770TB_BGRPHGRP[0];
				A771TB_MODMODI = P002I4_A771TB_MODMODI[0];
				n771TB_MODMODI = P002I4_n771TB_MODMODI[0];
				A772TB_MGTMG = P002I4_A772TB_MGTMG[0];
				n772TB_MGTMG = P002I4_n772TB_MGTMG[0];
				A773TB_ZMGMG = P002I4_A773TB_ZMGMG[0];
				n773TB_ZMGMG = P002I4_n773TB_ZMGMG[0];
				A774TB_KMGMG = P002I4_A774TB_KMGMG[0];
				n774TB_KMGMG = P002I4_n774TB_KMGMG[0];
				A775TB_AUVAUV = P002I4_A775TB_AUVAUV[0];
				n775TB_AUVAUV = P002I4_n775TB_AUVAUV[0];
				A776TB_TREIBKEY = P002I4_A776TB_TREIBKEY[0];
				n776TB_TREIBKEY = P002I4_n776TB_TREIBKEY[0];
				A777TB_GETART = P002I4_A777TB_GETART[0];
				n777TB_GETART = P002I4_n777TB_GETART[0];
				A778TB_ANTANTR = P002I4_A778TB_ANTANTR[0];
				n778TB_ANTANTR = P002I4_n778TB_ANTANTR[0];
				A779TB_FZAMODJ = P002I4_A779TB_FZAMODJ[0];
				n779TB_FZAMODJ = P002I4_n779TB_FZAMODJ[0];
				A780TB_MODMTYP = P002I4_A780TB_MODMTYP[0];
				n780TB_MODMTYP = P002I4_n780TB_MODMTYP[0];
				A781TB_VKHDL_AKT_TAG = P002I4_A781TB_VKHDL_AKT_TAG[0];
				n781TB_VKHDL_AKT_TAG = P002I4_n781TB_VKHDL_AKT_TAG[0];
				A782TB_WSTWST = P002I4_A782TB_WSTWST[0];
				n782TB_WSTWST = P002I4_n782TB_WSTWST[0];
				// Cells follow the header order: country, date, brand, commission number,
				// commission year, then the day counts and the remaining fields.
				AV11response.AddString("<TR>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A179tbCountry));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				// Dates are formatted by DToC with argument 2 and "/" as the separator, then
				// trimmed. This date gets no MinValue check, unlike the two dates further on.
				AV11response.AddString(StringUtil.Trim( context.localUtil.DToC( A749TB_DATUM, 2, "/")));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A750TB_FABRIKAT));
				AV11response.AddString("</TD>");
				// The commission number cell starts with an apostrophe written ahead of the
				// trimmed value, unlike every other cell in the row.
				AV11response.AddString("<TD>'");
				AV11response.AddString(StringUtil.Trim( A751TB_KOMMNR));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A752TB_KOMMJAHR));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				// Each number is cast to decimal and formatted by StringUtil.Str with length 7 and
				// no decimals, then trimmed, so a value of 42 leaves just "42" in the cell.
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A753TB_VK_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A754TB_TSA_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A755TB_TSD_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A756TB_RNG_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A757TB_RNB_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A758TB_AAK_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A760TB_FZGFGNR));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A761TB_STASTAT));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A762TB_FARTART));
				AV11response.AddString("</TD>");
				// A date equal to DateTime.MinValue is written as an empty cell instead of a
				// formatted minimum date. A765TB_FHDZUST below follows the same rule.
				if ( DateTime.MinValue == A763TB_FZGGIWE )
				{
					AV11response.AddString("<TD>");
					AV11response.AddString("");
					AV11response.AddString("</TD>");
				}
				else
				{
					AV11response.AddString("<TD>");
					AV11response.AddString(StringUtil.Trim( context.localUtil.DToC( A763TB_FZGGIWE, 2, "/")));
					AV11response.AddString("</TD>");
				}
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A764TB_FZGSTGI), 7, 0)));
				AV11response.AddString("</TD>");
				if ( DateTime.MinValue == A765TB_FHDZUST )
				{
					AV11response.AddString("<TD>");
					AV11response.AddString("");
					AV11response.AddString("</TD>");
				}
				else
				{
					AV11response.AddString("<TD>");
					AV11response.AddString(StringUtil.Trim( context.localUtil.DToC( A765TB_FHDZUST, 2, "/")));
					AV11response.AddString("</TD>");
				}
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A766TB_FZGSTHDL), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A767TB_TBFTZL));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A768TB_VRKVRKZ));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				// HDLHDL is formatted with length 5, not the 7 used for the day counts.
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A769TB_HDLHDL), 5, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A770TB_BGRPHGRP));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A771TB_MODMODI));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A772TB_MGTMG));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A773TB_ZMGMG));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A774TB_KMGMG));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A775TB_AUVAUV));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				// TREIBKEY is a short and is formatted with length 3.
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A776TB_TREIBKEY), 3, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A777TB_GETART));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A778TB_ANTANTR));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A779TB_FZAMODJ));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( A780TB_MODMTYP));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("<TD>");
				// WSTWST is formatted with length 5, like HDLHDL.
				AV11response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(A782TB_WSTWST), 5, 0)));
				AV11response.AddString("</TD>");
				AV11response.AddString("</TR>");
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// The table and document are closed after the last record. With no records, the output
			// holds only the two header rows.
			AV11response.AddString("</TABLE>");
			AV11response.AddString("</BODY>");
			AV11response.AddString("</HTML>");
			// A redirect pending on the context is carried out after the body is built, and wjLoc
			// is cleared so the same target is not used again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			// Cleanup runs here at the end of every report, including runs started through execute
			// and through Submit.
			cleanup();
		}

		/// <summary>
		/// Closes cursors through CloseOpenCursors, then runs the base cleanup. Connections are
		/// closed only when this instance created its own context (IsMain), and ExitApp is called
		/// last.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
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
		/// Resets per-run state and creates what executePrivate needs: the session parameter
		/// object, the session, a ten-slot brand array of empty strings, the response and the
		/// commission list.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV12SdtParametros = new SdtSdtParametros(context);
			AV16Websession = context.GetSession();
			AV14tbFabrikat = new string [10] ;
			GX_I = 1;
			while ( GX_I <= 10 )
			{
				AV14tbFabrikat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			scmdbuf = "";
			// Each cursor column gets a one-slot buffer array, and the loops read element 0 of it
			// after every fetch.
			P002I2_A257tbFabrikatEstado = new short[1] ;
			P002I2_n257tbFabrikatEstado = new bool[] {false} ;
			P002I2_A187UsrCod = new string[] {""} ;
			P002I2_A179tbCountry = new string[] {""} ;
			P002I2_A140tbFabrikat = new string[] {""} ;
			A187UsrCod = "";
			A179tbCountry = "";
			A140tbFabrikat = "";
			AV11response = new GxHttpResponse( context);
			AV9FileName = "";
			AV19TB_KOMMNR = new GxSimpleCollection<string>();
			A750TB_FABRIKAT = "";
			A749TB_DATUM = DateTime.MinValue;
			P002I3_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
			P002I3_A750TB_FABRIKAT = new string[] {""} ;
			P002I3_A179tbCountry = new string[] {""} ;
			P002I3_A751TB_KOMMNR = new string[] {""} ;
			A751TB_KOMMNR = "";
			P002I4_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
			P002I4_A751TB_KOMMNR = new string[] {""} ;
			P002I4_A750TB_FABRIKAT = new string[] {""} ;
			P002I4_A179tbCountry = new string[] {""} ;
			P002I4_A752TB_KOMMJAHR = new string[] {""} ;
			P002I4_n752TB_KOMMJAHR = new bool[] {false} ;
			P002I4_A753TB_VK_AKT_TAG = new int[1] ;
			P002I4_n753TB_VK_AKT_TAG = new bool[] {false} ;
			P002I4_A754TB_TSA_AKT_TAG = new int[1] ;
			P002I4_n754TB_TSA_AKT_TAG = new bool[] {false} ;
			P002I4_A755TB_TSD_AKT_TAG = new int[1] ;
			P002I4_n755TB_TSD_AKT_TAG = new bool[] {false} ;
			P002I4_A756TB_RNG_AKT_TAG = new int[1] ;
			P002I4_n756TB_RNG_AKT_TAG = new bool[] {false} ;
			P002I4_A757TB_RNB_AKT_TAG = new int[1] ;
			P002I4_n757TB_RNB_AKT_TAG = new bool[] {false} ;
			P002I4_A758TB_AAK_AKT_TAG = new int[1] ;
			P002I4_n758TB_AAK_AKT_TAG = new bool[] {false} ;
			P002I4_A759TB_ZUL_AKT_TAG = new int[1] ;
			P002I4_n759TB_ZUL_AKT_TAG = new bool[] {false} ;
			P002I4_A760TB_FZGFGNR = new string[] {""} ;
			P002I4_n760TB_FZGFGNR = new bool[] {false} ;
			P002I4_A761TB_STASTAT = new string[] {""} ;
			P002I4_n761TB_STASTAT = new bool[] {false} ;
			P002I4_A762TB_FARTART = new string[] {""} ;
			P002I4_n762TB_FARTART = new bool[] {false} ;
			P002I4_A763TB_FZGGIWE = new DateTime[] {DateTime.MinValue} ;
			P002I4_n763TB_FZGGIWE = new bool[] {false} ;
			P002I4_A764TB_FZGSTGI = new int[1] ;
			P002I4_n764TB_FZGSTGI = new bool[] {false} ;
			P002I4_A765TB_FHDZUST = new DateTime[] {DateTime.MinValue} ;
			P002I4_n765TB_FHDZUST = new bool[] {false} ;
			P002I4_A766TB_FZGSTHDL = new int[1] ;
			P002I4_n766TB_FZGSTHDL = new bool[] {false} ;
			P002I4_A767TB_TBFTZL = new string[] {""} ;
			P002I4_n767TB_TBFTZL = new bool[] {false} ;
			P002I4_A768TB_VRKVRKZ = new string[] {""} ;
			P002I4_n768TB_VRKVRKZ = new bool[] {false} ;
			P002I4_A769TB_HDLHDL = new int[1] ;
			P002I4_n769TB_HDLHDL = new bool[] {false} ;
			P002I4_A770TB_BGRPHGRP = new string[] {""} ;
			P002I4_n770TB_BGRPHGRP = new bool[] {false} ;
			P002I4_A771TB_MODMODI = new string[] {""} ;
			P002I4_n771TB_MODMODI = new bool[] {false} ;
			P002I4_A772TB_MGTMG = new string[] {""} ;
			P002I4_n772TB_MGTMG = new bool[] {false} ;
			P002I4_A773TB_ZMGMG = new string[] {""} ;
			P002I4_n773TB_ZMGMG = new bool[] {false} ;
			P002I4_A774TB_KMGMG = new string[] {""} ;
			P002I4_n774TB_KMGMG = new bool[] {false} ;
			P002I4_A775TB_AUVAUV = new string[] {""} ;
			P002I4_n775TB_AUVAUV = new bool[] {false} ;
			P002I4_A776TB_TREIBKEY = new short[1] ;
			P002I4_n776TB_TREIBKEY = new bool[] {false} ;
			P002I4_A777TB_GETART = new string[] {""} ;
			P002I4_n777TB_GETART = new bool[] {false} ;
			P002I4_A778TB_ANTANTR = new string[] {""} ;
			P002I4_n778TB_ANTANTR = new bool[] {false} ;
			P002I4_A779TB_FZAMODJ = new string[] {""} ;
			P002I4_n779TB_FZAMODJ = new bool[] {false} ;
			P002I4_A780TB_MODMTYP = new string[] {""} ;
			P002I4_n780TB_MODMTYP = new bool[] {false} ;
			P002I4_A781TB_VKHDL_AKT_TAG = new int[1] ;
			P002I4_n781TB_VKHDL_AKT_TAG = new bool[] {false} ;
			P002I4_A782TB_WSTWST = new int[1] ;
			P002I4_n782TB_WSTWST = new bool[] {false} ;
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
			// The provider receives the three buffer groups in cursor order, so index 0, 1 and 2
			// in execute, dynParam, readNext and close refer to the P002I2, P002I3 and P002I4
			// buffers.
			pr_default = new DataStoreProvider(context, new aetagesbericht__default(),
				new Object[][] {
					new Object[] {
					P002I2_A257tbFabrikatEstado, P002I2_n257tbFabrikatEstado, P002I2_A187UsrCod, P002I2_A179tbCountry, P002I2_A140tbFabrikat
					}
					, new Object[] {
					P002I3_A749TB_DATUM, P002I3_A750TB_FABRIKAT, P002I3_A179tbCountry, P002I3_A751TB_KOMMNR
					}
					, new Object[] {
					P002I4_A749TB_DATUM, P002I4_A751TB_KOMMNR, P002I4_A750TB_FABRIKAT, P002I4_A179tbCountry, P002I4_A752TB_KOMMJAHR, P002I4_n752TB_KOMMJAHR, P002I4_A753TB_VK_AKT_TAG, P002I4_n753TB_VK_AKT_TAG, P002I4_A754TB_TSA_AKT_TAG, P002I4_n754TB_TSA_AKT_TAG,
					P002I4_A755TB_TSD_AKT_TAG, P002I4_n755TB_TSD_AKT_TAG, P002I4_A756TB_RNG_AKT_TAG, P002I4_n756TB_RNG_AKT_TAG, P002I4_A757TB_RNB_AKT_TAG, P002I4_n757TB_RNB_AKT_TAG, P002I4_A758TB_AAK_AKT_TAG, P002I4_n758TB_AAK_AKT_TAG, P002I4_A759TB_ZUL_AKT_TAG, P002I4_n759TB_ZUL_AKT_TAG,
					P002I4_A760TB_FZGFGNR, P002I4_n760TB_FZGFGNR, P002I4_A761TB_STASTAT, P002I4_n761TB_STASTAT, P002I4_A762TB_FARTART, P002I4_n762TB_FARTART, P002I4_A763TB_FZGGIWE, P002I4_n763TB_FZGGIWE, P002I4_A764TB_FZGSTGI, P002I4_n764TB_FZGSTGI,
					P002I4_A765TB_FHDZUST, P002I4_n765TB_FHDZUST, P002I4_A766TB_FZGSTHDL, P002I4_n766TB_FZGSTHDL, P002I4_A767TB_TBFTZL, P002I4_n767TB_TBFTZL, P002I4_A768TB_VRKVRKZ, P002I4_n768TB_VRKVRKZ, P002I4_A769TB_HDLHDL, P002I4_n769TB_HDLHDL,
					P002I4_A770TB_BGRPHGRP, P002I4_n770TB_BGRPHGRP, P002I4_A771TB_MODMODI, P002I4_n771TB_MODMODI, P002I4_A772TB_MGTMG, P002I4_n772TB_MGTMG, P002I4_A773TB_ZMGMG, P002I4_n773TB_ZMGMG, P002I4_A774TB_KMGMG, P002I4_n774TB_KMGMG,
					P002I4_A775TB_AUVAUV, P002I4_n775TB_AUVAUV, P002I4_A776TB_TREIBKEY, P002I4_n776TB_TREIBKEY, P002I4_A777TB_GETART, P002I4_n777TB_GETART, P002I4_A778TB_ANTANTR, P002I4_n778TB_ANTANTR, P002I4_A779TB_FZAMODJ, P002I4_n779TB_FZAMODJ,
					P002I4_A780TB_MODMTYP, P002I4_n780TB_MODMTYP, P002I4_A781TB_VKHDL_AKT_TAG, P002I4_n781TB_VKHDL_AKT_TAG, P002I4_A782TB_WSTWST, P002I4_n782TB_WSTWST
					}
				}
			);
			// Gx_err starts at 0 for each run.
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Next brand position, 1-based. It is a short, and the loop increment casts back to short.
		/// </summary>
		private short AV10i ;
		private short A257tbFabrikatEstado ;
		private short A776TB_TREIBKEY ;
		private int GX_I ;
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
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV13tbcountry ;
		/// <summary>
		/// Brand list filled from cursor 0: ten slots from initialize, grown by Array.Resize when
		/// more brands arrive. It is passed to cursors 1 and 2 through dynParam.
		/// </summary>
		private string[] AV14tbFabrikat ;
		private string scmdbuf ;
		private string A187UsrCod ;
		private string A179tbCountry ;
		private string A140tbFabrikat ;
		private string AV9FileName ;
		private string A750TB_FABRIKAT ;
		private string A751TB_KOMMNR ;
		private string A752TB_KOMMJAHR ;
		private string A760TB_FZGFGNR ;
		private string A761TB_STASTAT ;
		private string A762TB_FARTART ;
		private string A767TB_TBFTZL ;
		private string A768TB_VRKVRKZ ;
		private string A770TB_BGRPHGRP ;
		private string A771TB_MODMODI ;
		private string A772TB_MGTMG ;
		private string A773TB_ZMGMG ;
		private string A774TB_KMGMG ;
		private string A775TB_AUVAUV ;
		private string A777TB_GETART ;
		private string A778TB_ANTANTR ;
		private string A779TB_FZAMODJ ;
		private string A780TB_MODMTYP ;
		private DateTime AV18TB_DATUM ;
		private DateTime A749TB_DATUM ;
		private DateTime A763TB_FZGGIWE ;
		private DateTime A765TB_FHDZUST ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n257tbFabrikatEstado ;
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
		private IGxSession AV16Websession ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		/// <summary>
		/// Date argument used by executeUdp. Through execute's ref parameter, it keeps the date of
		/// the last run on this instance.
		/// </summary>
		private DateTime aP1_TB_DATUM ;
		/// <summary>
		/// Provider for all three cursors, created anew by each initialize call.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// P002I2 buffers receive cursor 0 rows, P002I3 buffers cursor 1 rows and P002I4 buffers
		/// cursor 2 rows. Each n-prefixed array is filled alongside the value array of the same
		/// number.
		/// </summary>
		private short[] P002I2_A257tbFabrikatEstado ;
		private bool[] P002I2_n257tbFabrikatEstado ;
		private string[] P002I2_A187UsrCod ;
		private string[] P002I2_A179tbCountry ;
		private string[] P002I2_A140tbFabrikat ;
		private DateTime[] P002I3_A749TB_DATUM ;
		private string[] P002I3_A750TB_FABRIKAT ;
		private string[] P002I3_A179tbCountry ;
		private string[] P002I3_A751TB_KOMMNR ;
		private DateTime[] P002I4_A749TB_DATUM ;
		private string[] P002I4_A751TB_KOMMNR ;
		private string[] P002I4_A750TB_FABRIKAT ;
		private string[] P002I4_A179tbCountry ;
		private string[] P002I4_A752TB_KOMMJAHR ;
		private bool[] P002I4_n752TB_KOMMJAHR ;
		private int[] P002I4_A753TB_VK_AKT_TAG ;
		private bool[] P002I4_n753TB_VK_AKT_TAG ;
		private int[] P002I4_A754TB_TSA_AKT_TAG ;
		private bool[] P002I4_n754TB_TSA_AKT_TAG ;
		private int[] P002I4_A755TB_TSD_AKT_TAG ;
		private bool[] P002I4_n755TB_TSD_AKT_TAG ;
		private int[] P002I4_A756TB_RNG_AKT_TAG ;
		private bool[] P002I4_n756TB_RNG_AKT_TAG ;
		private int[] P002I4_A757TB_RNB_AKT_TAG ;
		private bool[] P002I4_n757TB_RNB_AKT_TAG ;
		private int[] P002I4_A758TB_AAK_AKT_TAG ;
		private bool[] P002I4_n758TB_AAK_AKT_TAG ;
		private int[] P002I4_A759TB_ZUL_AKT_TAG ;
		private bool[] P002I4_n759TB_ZUL_AKT_TAG ;
		private string[] P002I4_A760TB_FZGFGNR ;
		private bool[] P002I4_n760TB_FZGFGNR ;
		private string[] P002I4_A761TB_STASTAT ;
		private bool[] P002I4_n761TB_STASTAT ;
		private string[] P002I4_A762TB_FARTART ;
		private bool[] P002I4_n762TB_FARTART ;
		private DateTime[] P002I4_A763TB_FZGGIWE ;
		private bool[] P002I4_n763TB_FZGGIWE ;
		private int[] P002I4_A764TB_FZGSTGI ;
		private bool[] P002I4_n764TB_FZGSTGI ;
		private DateTime[] P002I4_A765TB_FHDZUST ;
		private bool[] P002I4_n765TB_FHDZUST ;
		private int[] P002I4_A766TB_FZGSTHDL ;
		private bool[] P002I4_n766TB_FZGSTHDL ;
		private string[] P002I4_A767TB_TBFTZL ;
		private bool[] P002I4_n767TB_TBFTZL ;
		private string[] P002I4_A768TB_VRKVRKZ ;
		private bool[] P002I4_n768TB_VRKVRKZ ;
		private int[] P002I4_A769TB_HDLHDL ;
		private bool[] P002I4_n769TB_HDLHDL ;
		private string[] P002I4_A770TB_BGRPHGRP ;
		private bool[] P002I4_n770TB_BGRPHGRP ;
		private string[] P002I4_A771TB_MODMODI ;
		private bool[] P002I4_n771TB_MODMODI ;
		private string[] P002I4_A772TB_MGTMG ;
		private bool[] P002I4_n772TB_MGTMG ;
		private string[] P002I4_A773TB_ZMGMG ;
		private bool[] P002I4_n773TB_ZMGMG ;
		private string[] P002I4_A774TB_KMGMG ;
		private bool[] P002I4_n774TB_KMGMG ;
		private string[] P002I4_A775TB_AUVAUV ;
		private bool[] P002I4_n775TB_AUVAUV ;
		private short[] P002I4_A776TB_TREIBKEY ;
		private bool[] P002I4_n776TB_TREIBKEY ;
		private string[] P002I4_A777TB_GETART ;
		private bool[] P002I4_n777TB_GETART ;
		private string[] P002I4_A778TB_ANTANTR ;
		private bool[] P002I4_n778TB_ANTANTR ;
		private string[] P002I4_A779TB_FZAMODJ ;
		private bool[] P002I4_n779TB_FZAMODJ ;
		private string[] P002I4_A780TB_MODMTYP ;
		private bool[] P002I4_n780TB_MODMTYP ;
		private int[] P002I4_A781TB_VKHDL_AKT_TAG ;
		private bool[] P002I4_n781TB_VKHDL_AKT_TAG ;
		private int[] P002I4_A782TB_WSTWST ;
		private bool[] P002I4_n782TB_WSTWST ;
		/// <summary>
		/// Response the report is written to, created in initialize with this instance's context.
		/// </summary>
		private GxHttpResponse AV11response ;
		/// <summary>
		/// Commission numbers from cursor 1, cleared before each fill.
		/// </summary>
		private GxSimpleCollection<string> AV19TB_KOMMNR ;
		/// <summary>
		/// Parameter object loaded from the Parametros session entry; it supplies the user code for
		/// cursor 0.
		/// </summary>
		private SdtSdtParametros AV12SdtParametros ;
	}

}
