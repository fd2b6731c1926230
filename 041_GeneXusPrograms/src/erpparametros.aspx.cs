/*
 * Loads, navigates, saves and deletes parameter records keyed by a country string and a numeric
 * code, working on the page's A fields and sending most changed values to the client through
 * AssignAttri. getByPrimaryKey and getEqualNoModal fill the fields for the key on the form, while
 * move_next and move_previous step the code to a neighbouring code within the same country.
 * btn_enter and btn_delete compare the current key with the Z key saved at load time to choose
 * between insert, update, delete or an error. CheckOptimisticConcurrency0E21 re-reads the stored
 * row and compares it with the Z values so that changes made by others are detected. RcdFound21,
 * AnyError, Gx_mode and GX_FocusControl carry the outcome from one step to the next.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Runs cursor 3 with the current country and code. A row counts as found only when the
		/// status is not 101, the value that ends the read loops below, and the returned country
		/// equals the requested one exactly. On a match every column and its null flag are copied
		/// into the A and n fields.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000E5 */
			pr_default.execute(3, new Object[] {A179tbCountry, A240ParCodigo});
			// Without the country comparison, a row returned for another country would be loaded
			// as if it were the requested record.
			if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T000E5_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				ZM0E21( 6) ;
				RcdFound21 = 1;
				A240ParCodigo = T000E5_A240ParCodigo[0];
				// The code is sent left-trimmed in a width of 4 with no decimals, so 7 goes out as
				// "7".
				AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
				A366ParDescripcion = T000E5_A366ParDescripcion[0];
				n366ParDescripcion = T000E5_n366ParDescripcion[0];
				AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
				A241ParRutaLectura = T000E5_A241ParRutaLectura[0];
				n241ParRutaLectura = T000E5_n241ParRutaLectura[0];
				AssignAttri("", false, "A241ParRutaLectura", A241ParRutaLectura);
				A248ParRutaProceso = T000E5_A248ParRutaProceso[0];
				n248ParRutaProceso = T000E5_n248ParRutaProceso[0];
				AssignAttri("", false, "A248ParRutaProceso", A248ParRutaProceso);
				A254ParFTPServer = T000E5_A254ParFTPServer[0];
				n254ParFTPServer = T000E5_n254ParFTPServer[0];
				AssignAttri("", false, "A254ParFTPServer", A254ParFTPServer);
				A255ParFTPUser = T000E5_A255ParFTPUser[0];
				n255ParFTPUser = T000E5_n255ParFTPUser[0];
				AssignAttri("", false, "A255ParFTPUser", A255ParFTPUser);
				A256ParFTPPasswd = T000E5_A256ParFTPPasswd[0];
				n256ParFTPPasswd = T000E5_n256ParFTPPasswd[0];
				AssignAttri("", false, "A256ParFTPPasswd", A256ParFTPPasswd);
				A367ParFTPRuta = T000E5_A367ParFTPRuta[0];
				n367ParFTPRuta = T000E5_n367ParFTPRuta[0];
				AssignAttri("", false, "A367ParFTPRuta", A367ParFTPRuta);
				A368ParFTPRutaOrigen = T000E5_A368ParFTPRutaOrigen[0];
				n368ParFTPRutaOrigen = T000E5_n368ParFTPRutaOrigen[0];
				AssignAttri("", false, "A368ParFTPRutaOrigen", A368ParFTPRutaOrigen);
				A369ParFTPRutaDestino = T000E5_A369ParFTPRutaDestino[0];
				n369ParFTPRutaDestino = T000E5_n369ParFTPRutaDestino[0];
				AssignAttri("", false, "A369ParFTPRutaDestino", A369ParFTPRutaDestino);
				A370ParUsaFTP = T000E5_A370ParUsaFTP[0];
				n370ParUsaFTP = T000E5_n370ParUsaFTP[0];
				AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
				A371ParUsaWS = T000E5_A371ParUsaWS[0];
				n371ParUsaWS = T000E5_n371ParUsaWS[0];
				AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
				A374ParLocHost = T000E5_A374ParLocHost[0];
				n374ParLocHost = T000E5_n374ParLocHost[0];
				AssignAttri("", false, "A374ParLocHost", A374ParLocHost);
				A375ParLocBaseUrl = T000E5_A375ParLocBaseUrl[0];
				n375ParLocBaseUrl = T000E5_n375ParLocBaseUrl[0];
				AssignAttri("", false, "A375ParLocBaseUrl", A375ParLocBaseUrl);
				A785ParLocBaseUrlTokens = T000E5_A785ParLocBaseUrlTokens[0];
				n785ParLocBaseUrlTokens = T000E5_n785ParLocBaseUrlTokens[0];
				AssignAttri("", false, "A785ParLocBaseUrlTokens", A785ParLocBaseUrlTokens);
				A376ParLocTimeOut = T000E5_A376ParLocTimeOut[0];
				n376ParLocTimeOut = T000E5_n376ParLocTimeOut[0];
				AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
				A787ParLocSecurity = T000E5_A787ParLocSecurity[0];
				n787ParLocSecurity = T000E5_n787ParLocSecurity[0];
				AssignAttri("", false, "A787ParLocSecurity", StringUtil.Str( (decimal)(A787ParLocSecurity), 1, 0));
				A788ParLocUsuario = T000E5_A788ParLocUsuario[0];
				n788ParLocUsuario = T000E5_n788ParLocUsuario[0];
				AssignAttri("", false, "A788ParLocUsuario", A788ParLocUsuario);
				A786ParLocClave = T000E5_A786ParLocClave[0];
				n786ParLocClave = T000E5_n786ParLocClave[0];
				AssignAttri("", false, "A786ParLocClave", A786ParLocClave);
				// Proxy host and port are loaded but not sent to the client; ParRutsmsg at 90 is
				// handled the same way.
				A529ParProxyHost = T000E5_A529ParProxyHost[0];
				n529ParProxyHost = T000E5_n529ParProxyHost[0];
				A530ParProxyPort = T000E5_A530ParProxyPort[0];
				n530ParProxyPort = T000E5_n530ParProxyPort[0];
				A540ParStockIdeal = T000E5_A540ParStockIdeal[0];
				n540ParStockIdeal = T000E5_n540ParStockIdeal[0];
				// The ideal stock value uses a width of 6 with 2 decimals, so 12.5 is sent as
				// "12.50".
				AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
				A549ParRutsmsg = T000E5_A549ParRutsmsg[0];
				n549ParRutsmsg = T000E5_n549ParRutsmsg[0];
				A587ParWsSigna = T000E5_A587ParWsSigna[0];
				n587ParWsSigna = T000E5_n587ParWsSigna[0];
				AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
				// These Z copies record which key the loaded values belong to. btn_enter and
				// btn_delete compare against them to detect that the user edited the key after
				// loading.
				Z179tbCountry = A179tbCountry;
				Z240ParCodigo = A240ParCodigo;
				// The mode is switched to DSP only while Load0E21 runs and is restored afterwards,
				// so the caller's INS, UPD or DLT mode survives the lookup.
				sMode21 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0E21( ) ;
				// If loading raised an error, the record is treated as not found and its non-key
				// fields are cleared. btn_enter then takes the not-found branch instead of
				// updating.
				if ( AnyError == 1 )
				{
					RcdFound21 = 0;
					InitializeNonKey0E21( ) ;
				}
				Gx_mode = sMode21;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No matching row: non-key fields are cleared and standaloneModal runs under DSP
				// mode, with the previous mode restored afterwards.
				RcdFound21 = 0;
				InitializeNonKey0E21( ) ;
				sMode21 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode21;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 3 is closed on both the found and the not-found path.
			pr_default.close(3);
		}

		/// <summary>
		/// Reads the key from the form and then loads the record for it.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0E21( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs cursor 7 from the current code. Rows of the same country with a lower code are
		/// skipped, and the first remaining row is taken only if its code is strictly higher. For
		/// example, with codes 1, 3 and 5 and a current code of 3, the code becomes 5. With a
		/// current code of 5 nothing qualifies, so RcdFound21 stays 0 and the code is left
		/// unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound21 = 0;
			/* Using cursor T000E9 */
			pr_default.execute(7, new Object[] {A240ParCodigo, A179tbCountry});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( T000E9_A240ParCodigo[0] < A240ParCodigo ) && ( StringUtil.StrCmp(T000E9_A179tbCountry[0], A179tbCountry) == 0 ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( T000E9_A240ParCodigo[0] > A240ParCodigo ) && ( StringUtil.StrCmp(T000E9_A179tbCountry[0], A179tbCountry) == 0 ) )
				{
					A240ParCodigo = T000E9_A240ParCodigo[0];
					AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
					RcdFound21 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Mirror of move_next using cursor 8: rows of the same country with a higher code are
		/// skipped, and the first remaining row is taken only if its code is strictly lower. A row
		/// for another country stops the loop and is never taken.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound21 = 0;
			/* Using cursor T000E10 */
			pr_default.execute(8, new Object[] {A240ParCodigo, A179tbCountry});
			if ( (pr_default.getStatus(8) != 101) )
			{
				while ( (pr_default.getStatus(8) != 101) && ( T000E10_A240ParCodigo[0] > A240ParCodigo ) && ( StringUtil.StrCmp(T000E10_A179tbCountry[0], A179tbCountry) == 0 ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) && ( T000E10_A240ParCodigo[0] < A240ParCodigo ) && ( StringUtil.StrCmp(T000E10_A179tbCountry[0], A179tbCountry) == 0 ) )
				{
					A240ParCodigo = T000E10_A240ParCodigo[0];
					AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
					RcdFound21 = 1;
				}
			}
			pr_default.close(8);
		}

		protected void btn_enter( )
		{
			// Records that the action came from a key press before the key is read from the form.
			nKeyPressed = 1;
			GetKey0E21( ) ;
			// In insert mode the record is inserted at once. If the insert fails, the focus is
			// cleared, so it does not land on the code field.
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtParCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0E21( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound21 == 1 )
				{
					// A record was loaded, but the form's country or code no longer matches the
					// loaded Z key. The code is put back to the Z value and an error is raised
					// instead of writing to another row. For example, if country X with code 10
					// was loaded and the user typed 11, the code reverts to 10 and nothing is
					// saved.
					if ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 || A240ParCodigo != Z240ParCodigo )
					{
						A240ParCodigo = Z240ParCodigo;
						AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// Deletes the loaded record and runs the post-transaction step before the
						// focus moves to the code field.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtParCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0E21( ) ;
						GX_FocusControl = edtParCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// Nothing was loaded and the key differs from the Z key, so the form is
					// treated as a new record and inserted.
					if ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 || A240ParCodigo != Z240ParCodigo )
					{
						GX_FocusControl = edtParCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0E21( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Nothing was found for an unchanged key. In UPD mode this means the row
						// being edited is gone, so an error is reported instead of re-creating it.
						// Any other mode inserts.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtParCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0E21( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn is called here on every path, whatever branch ran above.
			AfterTrn( ) ;
			// nUserReturn is set to 1 only outside update and delete modes, and only when no error
			// was raised.
			if ( ! IsUpd() && ! IsDlt() )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the form key still equals the loaded Z key. Otherwise the code is
		/// restored and an error is raised, so a row other than the one displayed is never removed.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 || A240ParCodigo != Z240ParCodigo )
			{
				A240ParCodigo = Z240ParCodigo;
				AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtParCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Before a write, re-reads the stored row with cursor 2 and compares each non-key column
		/// with its Z value captured at load. Any difference, or a missing row, raises
		/// RecordWasChanged and sets AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency0E21( )
		{
			// Insert mode is skipped because there is no earlier version of the row to compare
			// against.
			if ( ! IsIns( ) )
			{
				/* Using cursor T000E4 */
				pr_default.execute(2, new Object[] {A179tbCountry, A240ParCodigo});
				// Status 103 is the case this method reports with the RecordIsLocked message, and
				// it stops the write.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the result across the chained comparisons. Status 101,
					// meaning no row was returned, also counts as a change. Once it is true, each
					// later condition short-circuits on it.
					Gx_longc = false;
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z366ParDescripcion, T000E4_A366ParDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z241ParRutaLectura, T000E4_A241ParRutaLectura[0]) != 0 ) || ( StringUtil.StrCmp(Z248ParRutaProceso, T000E4_A248ParRutaProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z254ParFTPServer, T000E4_A254ParFTPServer[0]) != 0 ) || ( StringUtil.StrCmp(Z255ParFTPUser, T000E4_A255ParFTPUser[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z256ParFTPPasswd, T000E4_A256ParFTPPasswd[0]) != 0 ) || ( StringUtil.StrCmp(Z367ParFTPRuta, T000E4_A367ParFTPRuta[0]) != 0 ) || ( StringUtil.StrCmp(Z368ParFTPRutaOrigen, T000E4_A368ParFTPRutaOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z369ParFTPRutaDestino, T000E4_A369ParFTPRutaDestino[0]) != 0 ) || ( StringUtil.StrCmp(Z370ParUsaFTP, T000E4_A370ParUsaFTP[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( Gx_longc ) || ( StringUtil.StrCmp(Z371ParUsaWS, T000E4_A371ParUsaWS[0]) != 0 ) || ( StringUtil.StrCmp(Z374ParLocHost, T000E4_A374ParLocHost[0]) != 0 ) || ( StringUtil.StrCmp(Z375ParLocBaseUrl, T000E4_A375ParLocBaseUrl[0]) != 0 ) || ( StringUtil.StrCmp(Z785ParLocBaseUrlTokens, T000E4_A785ParLocBaseUrlTokens[0]) != 0 ) || ( Z376ParLocTimeOut != T000E4_A376ParLocTimeOut[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( Gx_longc ) || ( Z787ParLocSecurity != T000E4_A787ParLocSecurity[0] ) || ( StringUtil.StrCmp(Z788ParLocUsuario, T000E4_A788ParLocUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z786ParLocClave, T000E4_A786ParLocClave[0]) != 0 ) || ( StringUtil.StrCmp(Z529ParProxyHost, T000E4_A529ParProxyHost[0]) != 0 ) || ( Z530ParProxyPort != T000E4_A530ParProxyPort[0] ) )
					{
						Gx_longc = true;
					}
					// Last group of comparisons. If anything differed, each differing column is
					// logged with its old and current value, and the change error is raised.
					if ( ( Gx_longc ) || ( Z540ParStockIdeal != T000E4_A540ParStockIdeal[0] ) || ( StringUtil.StrCmp(Z549ParRutsmsg, T000E4_A549ParRutsmsg[0]) != 0 ) || ( Z587ParWsSigna != T000E4_A587ParWsSigna[0] ) )
					{
						if ( StringUtil.StrCmp(Z366ParDescripcion, T000E4_A366ParDescripcion[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParDescripcion");
							GXUtil.WriteLogRaw("Old: ",Z366ParDescripcion);
							GXUtil.WriteLogRaw("Current: ",T000E4_A366ParDescripcion[0]);
						}
						if ( StringUtil.StrCmp(Z241ParRutaLectura, T000E4_A241ParRutaLectura[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParRutaLectura");
							GXUtil.WriteLogRaw("Old: ",Z241ParRutaLectura);
							GXUtil.WriteLogRaw("Current: ",T000E4_A241ParRutaLectura[0]);
						}
						if ( StringUtil.StrCmp(Z248ParRutaProceso, T000E4_A248ParRutaProceso[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParRutaProceso");
							GXUtil.WriteLogRaw("Old: ",Z248ParRutaProceso);
							GXUtil.WriteLogRaw("Current: ",T000E4_A248ParRutaProceso[0]);
						}
						if ( StringUtil.StrCmp(Z254ParFTPServer, T000E4_A254ParFTPServer[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParFTPServer");
							GXUtil.WriteLogRaw("Old: ",Z254ParFTPServer);
							GXUtil.WriteLogRaw("Current: ",T000E4_A254ParFTPServer[0]);
						}
						if ( StringUtil.StrCmp(Z255ParFTPUser, T000E4_A255ParFTPUser[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParFTPUser");
							GXUtil.WriteLogRaw("Old: ",Z255ParFTPUser);
							GXUtil.WriteLogRaw("Current: ",T000E4_A255ParFTPUser[0]);
						}
						// For ParFTPPasswd, only the attribute name is logged, without the old or
						// current value; ParLocClave at 413 is handled the same way.
						if ( StringUtil.StrCmp(Z256ParFTPPasswd, T000E4_A256ParFTPPasswd[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParFTPPasswd");
						}
						if ( StringUtil.StrCmp(Z367ParFTPRuta, T000E4_A367ParFTPRuta[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParFTPRuta");
							GXUtil.WriteLogRaw("Old: ",Z367ParFTPRuta);
							GXUtil.WriteLogRaw("Current: ",T000E4_A367ParFTPRuta[0]);
						}
						if ( StringUtil.StrCmp(Z368ParFTPRutaOrigen, T000E4_A368ParFTPRutaOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParFTPRutaOrigen");
							GXUtil.WriteLogRaw("Old: ",Z368ParFTPRutaOrigen);
							GXUtil.WriteLogRaw("Current: ",T000E4_A368ParFTPRutaOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z369ParFTPRutaDestino, T000E4_A369ParFTPRutaDestino[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParFTPRutaDestino");
							GXUtil.WriteLogRaw("Old: ",Z369ParFTPRutaDestino);
							GXUtil.WriteLogRaw("Current: ",T000E4_A369ParFTPRutaDestino[0]);
						}
						if ( StringUtil.StrCmp(Z370ParUsaFTP, T000E4_A370ParUsaFTP[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParUsaFTP");
							GXUtil.WriteLogRaw("Old: ",Z370ParUsaFTP);
							GXUtil.WriteLogRaw("Current: ",T000E4_A370ParUsaFTP[0]);
						}
						if ( StringUtil.StrCmp(Z371ParUsaWS, T000E4_A371ParUsaWS[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParUsaWS");
							GXUtil.WriteLogRaw("Old: ",Z371ParUsaWS);
							GXUtil.WriteLogRaw("Current: ",T000E4_A371ParUsaWS[0]);
						}
						if ( StringUtil.StrCmp(Z374ParLocHost, T000E4_A374ParLocHost[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParLocHost");
							GXUtil.WriteLogRaw("Old: ",Z374ParLocHost);
							GXUtil.WriteLogRaw("Current: ",T000E4_A374ParLocHost[0]);
						}
						if ( StringUtil.StrCmp(Z375ParLocBaseUrl, T000E4_A375ParLocBaseUrl[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParLocBaseUrl");
							GXUtil.WriteLogRaw("Old: ",Z375ParLocBaseUrl);
							GXUtil.WriteLogRaw("Current: ",T000E4_A375ParLocBaseUrl[0]);
						}
						if ( StringUtil.StrCmp(Z785ParLocBaseUrlTokens, T000E4_A785ParLocBaseUrlTokens[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParLocBaseUrlTokens");
							GXUtil.WriteLogRaw("Old: ",Z785ParLocBaseUrlTokens);
							GXUtil.WriteLogRaw("Current: ",T000E4_A785ParLocBaseUrlTokens[0]);
						}
						if ( Z376ParLocTimeOut != T000E4_A376ParLocTimeOut[0] )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParLocTimeOut");
							GXUtil.WriteLogRaw("Old: ",Z376ParLocTimeOut);
							GXUtil.WriteLogRaw("Current: ",T000E4_A376ParLocTimeOut[0]);
						}
						if ( Z787ParLocSecurity != T000E4_A787ParLocSecurity[0] )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParLocSecurity");
							GXUtil.WriteLogRaw("Old: ",Z787ParLocSecurity);
							GXUtil.WriteLogRaw("Current: ",T000E4_A787ParLocSecurity[0]);
						}
						if ( StringUtil.StrCmp(Z788ParLocUsuario, T000E4_A788ParLocUsuario[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParLocUsuario");
							GXUtil.WriteLogRaw("Old: ",Z788ParLocUsuario);
							GXUtil.WriteLogRaw("Current: ",T000E4_A788ParLocUsuario[0]);
						}
						if ( StringUtil.StrCmp(Z786ParLocClave, T000E4_A786ParLocClave[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParLocClave");
						}
						if ( StringUtil.StrCmp(Z529ParProxyHost, T000E4_A529ParProxyHost[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParProxyHost");
							GXUtil.WriteLogRaw("Old: ",Z529ParProxyHost);
							GXUtil.WriteLogRaw("Current: ",T000E4_A529ParProxyHost[0]);
						}
						if ( Z530ParProxyPort != T000E4_A530ParProxyPort[0] )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParProxyPort");
							GXUtil.WriteLogRaw("Old: ",Z530ParProxyPort);
							GXUtil.WriteLogRaw("Current: ",T000E4_A530ParProxyPort[0]);
						}
						if ( Z540ParStockIdeal != T000E4_A540ParStockIdeal[0] )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParStockIdeal");
							GXUtil.WriteLogRaw("Old: ",Z540ParStockIdeal);
							GXUtil.WriteLogRaw("Current: ",T000E4_A540ParStockIdeal[0]);
						}
						if ( StringUtil.StrCmp(Z549ParRutsmsg, T000E4_A549ParRutsmsg[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParRutsmsg");
							GXUtil.WriteLogRaw("Old: ",Z549ParRutsmsg);
							GXUtil.WriteLogRaw("Current: ",T000E4_A549ParRutsmsg[0]);
						}
						if ( Z587ParWsSigna != T000E4_A587ParWsSigna[0] )
						{
							GXUtil.WriteLog("erpparametros:[seudo value changed for attri]ParWsSigna");
							GXUtil.WriteLogRaw("Old: ",Z587ParWsSigna);
							GXUtil.WriteLogRaw("Current: ",T000E4_A587ParWsSigna[0]);
						}
						// Setting AnyError to 1 makes the save fail, and the user sees the change
						// message.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPParametros"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

	}

}
