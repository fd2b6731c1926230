/*
 * Shows a paged, filtered grid of records and keeps its filters and position across postbacks.
 * `E121T2` runs at start: it loads a parameter object from the web session, redirects when its
 * user code is blank, fills the group combo and restores filters from session keys. On POST,
 * `STRUP1T0` reads the filters and the posted grid row, validates them and checks that row's hash.
 * It then returns to the first page when any filter differs from its `GXH_` hidden copy. `RF1T2`
 * runs the filtered, paged query and loads up to 30 rows. The paging helpers all move the shared
 * offset `GRID1_nFirstRecordOnPage`, which `RF1T2` uses as the query's starting record.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web.UI;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class wlog_chasisdispo : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the grid. In ajax mode the old rows are cleared first, `E111T2` runs, and the
		/// grid's display properties are set. Unless a redirect or user return is pending, one page
		/// of rows is read from cursor 2 and rendered through `WB1T0`.
		/// </summary>
		protected void RF1T2( )
		{
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 80;
			/* Execute user event: E111T2 */
			E111T2 ();
			/* Load Subfile Records*/
			nGXsfl_80_idx = 1;
			// The numeric row index is kept together with a zero-padded text form, so 1 becomes
			// "0001". The text form is the row suffix, as seen in the `hsh_80_` key that
			// `CheckSecurityRow1T80` reads.
			sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
			SubsflControlProps_802( ) ;
			bGXsfl_80_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "WorkWith");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Titlebackcolor), 9, 0, ".", "")));
			// The page size comes from `subGrid1_fnc_Recordsperpage`, which is fixed at 30 rows.
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Skips the database read entirely when the request is about to redirect or a user
			// return is set; only the grid properties above are sent.
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_802( ) ;
				// The window starts at the current page offset. The upper value is page size plus
				// one (31) and is passed twice to the cursor, while the loop below still stops
				// after a full page.
				GXPagingFrom2 = (int)(GRID1_nFirstRecordOnPage);
				GXPagingTo2 = subGrid1_fnc_Recordsperpage( )+1;
				pr_default.dynParam(2, new Object[]{ new Object[]{AV16Sch_Vin, AV20Sch_GrupoEstadoID, AV22FechaTer, AV24Tgt_FVDTNR, AV25Tgt_FZGKOMM, AV26tgt_fabfab, A588Sch_Vin, A639Sch_GrupoEstadoID, A700Sch_FechaEntrega, A710Tgt_FVDTNR, A623Tgt_FZGKOMM, A590Tgt_FabFab, A705Tgt_VKZ, AV23FechaIni}, new int[]{2, 8, 2, 10, 8, 10, 10, 10, 10, 10, 8} });
				// Filters are turned into LIKE patterns by right-trimming and padding with '%' to
				// the field width, so "ABC" in the 17-wide VIN becomes "ABC" followed by 14 '%'.
				lV16Sch_Vin = StringUtil.PadR( StringUtil.RTrim( AV16Sch_Vin), 17, "%");
				lV24Tgt_FVDTNR = StringUtil.PadR( StringUtil.RTrim( AV24Tgt_FVDTNR), 30, "%");
				lV25Tgt_FZGKOMM = StringUtil.PadR( StringUtil.RTrim( AV25Tgt_FZGKOMM), 8, "%");
				/* Using cursor H001T4 */
				pr_default.execute(2, new Object[] {AV23FechaIni, lV16Sch_Vin, AV20Sch_GrupoEstadoID, AV22FechaTer, lV24Tgt_FVDTNR, lV25Tgt_FZGKOMM, AV26tgt_fabfab, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
				// Row numbering restarts at 1 for the rows about to be loaded.
				nGXsfl_80_idx = 1;
				sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
				SubsflControlProps_802( ) ;
				// Status 101 means the cursor is exhausted. The loop also ends once
				// `GRID1_nCurrentRecord` reaches the page size of 30.
				while ( ( (pr_default.getStatus(2) != 101) ) && ( ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
				{
					// Copies the current cursor row into the page attributes along with their null
					// flags, so that `E131T2` sees this row's values.
					A179tbCountry = H001T4_A179tbCountry[0];
					A639Sch_GrupoEstadoID = H001T4_A639Sch_GrupoEstadoID[0];
					n639Sch_GrupoEstadoID = H001T4_n639Sch_GrupoEstadoID[0];
					A705Tgt_VKZ = H001T4_A705Tgt_VKZ[0];
					n705Tgt_VKZ = H001T4_n705Tgt_VKZ[0];
					A640Sch_GrupoEstadoNombre = H001T4_A640Sch_GrupoEstadoNombre[0];
					n640Sch_GrupoEstadoNombre = H001T4_n640Sch_GrupoEstadoNombre[0];
					A710Tgt_FVDTNR = H001T4_A710Tgt_FVDTNR[0];
					n710Tgt_FVDTNR = H001T4_n710Tgt_FVDTNR[0];
					A700Sch_FechaEntrega = H001T4_A700Sch_FechaEntrega[0];
					n700Sch_FechaEntrega = H001T4_n700Sch_FechaEntrega[0];
					A605Sch_EstadoActual = H001T4_A605Sch_EstadoActual[0];
					n605Sch_EstadoActual = H001T4_n605Sch_EstadoActual[0];
					A594Tgt_Color = H001T4_A594Tgt_Color[0];
					n594Tgt_Color = H001T4_n594Tgt_Color[0];
					A603Sch_FechaArribo = H001T4_A603Sch_FechaArribo[0];
					n603Sch_FechaArribo = H001T4_n603Sch_FechaArribo[0];
					A591Tgt_Motn = H001T4_A591Tgt_Motn[0];
					n591Tgt_Motn = H001T4_n591Tgt_Motn[0];
					A590Tgt_FabFab = H001T4_A590Tgt_FabFab[0];
					n590Tgt_FabFab = H001T4_n590Tgt_FabFab[0];
					A592Tgt_Modbez = H001T4_A592Tgt_Modbez[0];
					n592Tgt_Modbez = H001T4_n592Tgt_Modbez[0];
					A589Tgt_Modell = H001T4_A589Tgt_Modell[0];
					n589Tgt_Modell = H001T4_n589Tgt_Modell[0];
					A588Sch_Vin = H001T4_A588Sch_Vin[0];
					A623Tgt_FZGKOMM = H001T4_A623Tgt_FZGKOMM[0];
					n623Tgt_FZGKOMM = H001T4_n623Tgt_FZGKOMM[0];
					A622Tgt_HDL = H001T4_A622Tgt_HDL[0];
					n622Tgt_HDL = H001T4_n622Tgt_HDL[0];
					A593Tgt_FakDat = H001T4_A593Tgt_FakDat[0];
					n593Tgt_FakDat = H001T4_n593Tgt_FakDat[0];
					A723Sch_Comentario = H001T4_A723Sch_Comentario[0];
					n723Sch_Comentario = H001T4_n723Sch_Comentario[0];
					A639Sch_GrupoEstadoID = H001T4_A639Sch_GrupoEstadoID[0];
					n639Sch_GrupoEstadoID = H001T4_n639Sch_GrupoEstadoID[0];
					A640Sch_GrupoEstadoNombre = H001T4_A640Sch_GrupoEstadoNombre[0];
					n640Sch_GrupoEstadoNombre = H001T4_n640Sch_GrupoEstadoNombre[0];
					/* Execute user event: E131T2 */
					E131T2 ();
					pr_default.readNext(2);
				}
				// `EOF` is 1 only when the cursor ran out of rows, not when the loop stopped on a
				// full page. `subgrid1_nextpage` refuses to advance once it is 1.
				GRID1_nEOF = (short)(((pr_default.getStatus(2) == 101) ? 1 : 0));
				pr_default.close(2);
				wbEnd = 80;
				WB1T0( ) ;
			}
			bGXsfl_80_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes1T2( )
		{
		}

		/// <summary>
		/// Rebuilds the hashed string from the posted row's comment, date and counter, salted with
		/// the row suffix and the page name. It compares that string against the posted
		/// `hsh_80_&lt;row&gt;` value, using a key decrypted from the `GX_SESSION_ID` cookie. On
		/// mismatch it logs the values, sets `GxWebError` and writes a 403 page; `STRUP1T0` stops
		/// when `GxWebError` is non-zero.
		/// </summary>
		protected void CheckSecurityRow1T80( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_80_"+sGXChecksfl_idx+"wLog_ChasisDispo");
			forbiddenHiddens.Add("Sch_Comentario", A723Sch_Comentario);
			// The compared string must equal the one that was hashed, so these formats
			// ("99/99/9999" and "ZZZ9") must stay in step with the hash sent to the page.
			forbiddenHiddens.Add("Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
			forbiddenHiddens.Add("contar", context.localUtil.Format( (decimal)(AV21contar), "ZZZ9"));
			hsh = cgiGet( "hsh"+"_80_"+sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("wlog_chasisdispo:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				return  ;
			}
		}

		/// <summary>
		/// Divides the record count by 30 and truncates, adding one page when there is a remainder.
		/// For example, 60 rows gives 2 pages and 61 rows gives 2 + 1 = 3, while 0 rows gives 0
		/// pages.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div(Convert.ToDecimal(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
			}
			return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div(Convert.ToDecimal(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1));
		}

		/// <summary>
		/// Counts matching rows with cursor 3, using the same dynamic conditions and LIKE padding
		/// as the grid query but without the paging window.
		/// </summary>
		protected int subGrid1_fnc_Recordcount( )
		{
			pr_default.dynParam(3, new Object[]{ new Object[]{AV16Sch_Vin, AV20Sch_GrupoEstadoID, AV22FechaTer, AV24Tgt_FVDTNR, AV25Tgt_FZGKOMM, AV26tgt_fabfab, A588Sch_Vin, A639Sch_GrupoEstadoID, A700Sch_FechaEntrega, A710Tgt_FVDTNR, A623Tgt_FZGKOMM, A590Tgt_FabFab, A705Tgt_VKZ, AV23FechaIni}, new int[]{2, 8, 2, 10, 8, 10, 10, 10, 10, 10, 8} });
			lV16Sch_Vin = StringUtil.PadR( StringUtil.RTrim( AV16Sch_Vin), 17, "%");
			lV24Tgt_FVDTNR = StringUtil.PadR( StringUtil.RTrim( AV24Tgt_FVDTNR), 30, "%");
			lV25Tgt_FZGKOMM = StringUtil.PadR( StringUtil.RTrim( AV25Tgt_FZGKOMM), 8, "%");
			/* Using cursor H001T5 */
			pr_default.execute(3, new Object[] {AV23FechaIni, lV16Sch_Vin, AV20Sch_GrupoEstadoID, AV22FechaTer, lV24Tgt_FVDTNR, lV25Tgt_FZGKOMM, AV26tgt_fabfab});
			GRID1_nRecordCount = H001T5_AGRID1_nRecordCount[0];
			pr_default.close(3);
			return (int)(GRID1_nRecordCount) ;
		}

		/// <summary>
		/// The page size is fixed at 30; every paging calculation and the load loop depend on this
		/// value.
		/// </summary>
		protected int subGrid1_fnc_Recordsperpage( )
		{
			return 30;
		}

		/// <summary>
		/// Gives the one-based page number from the offset, truncating. An offset of 60 gives 60/30
		/// + 1 = 3.
		/// </summary>
		protected int subGrid1_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div((decimal)(GRID1_nFirstRecordOnPage), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1));
		}

		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances by 30 only when at least 30 rows match and the last load did not hit the end of
		/// data. Otherwise it leaves the offset alone and returns 2; after a move it returns 0.
		/// </summary>
		protected short subgrid1_nextpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)((GRID1_nEOF==0) ? 0 : 2) ;
		}

		/// <summary>
		/// Steps back 30 when the offset allows it, so an offset of 30 becomes 0. An offset below
		/// 30 is left unchanged and 2 is returned.
		/// </summary>
		protected short subgrid1_previouspage( )
		{
			if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Puts the offset at the start of the last page. With 95 rows the remainder is 5, so the
		/// offset becomes 90; with 90 rows it becomes 60; with 30 or fewer rows it becomes 0.
		/// </summary>
		protected short subgrid1_lastpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
			{
				if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
				}
				else
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Converts a one-based page number to an offset, so page 3 gives 60 and zero or negative
		/// pages give 0. Pages beyond the row count are not capped here.
		/// </summary>
		protected int subgrid1_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// Sets today's date and disables the counter column. It then builds the `fabfab` dynamic
		/// list for the country in `AV10tbcountry` before multi-value controls are fixed.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context) ;
			AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			context.Gx_err = 0;
			edtavContar_Enabled = 0;
			GXVvTGT_FABFAB_html1T2( AV10tbcountry) ;
			GXATGT_FABFAB_html1T2( AV10tbcountry) ;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the start event and then, on POST only, reads filters and the posted row. Invalid
		/// dates or counters add a message and set `wbErr` instead of throwing.
		/// </summary>
		protected void STRUP1T0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E121T2 */
			E121T2 ();
			// `wbGlbDoneStart` is 0 while the start event runs and 1 afterwards.
			context.wbGlbDoneStart = 1;
			/* Read variables values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				nRC_GXsfl_80 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_80"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
				AV16Sch_Vin = cgiGet( edtavSch_vin_Internalname);
				AssignAttri("", false, "AV16Sch_Vin", AV16Sch_Vin);
				cmbavSch_grupoestadoid.Name = cmbavSch_grupoestadoid_Internalname;
				cmbavSch_grupoestadoid.CurrentValue = cgiGet( cmbavSch_grupoestadoid_Internalname);
				AV20Sch_GrupoEstadoID = (short)(NumberUtil.Val( cgiGet( cmbavSch_grupoestadoid_Internalname), "."));
				AssignAttri("", false, "AV20Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV20Sch_GrupoEstadoID), 4, 0));
				dynavTgt_fabfab.Name = dynavTgt_fabfab_Internalname;
				dynavTgt_fabfab.CurrentValue = cgiGet( dynavTgt_fabfab_Internalname);
				AV26tgt_fabfab = cgiGet( dynavTgt_fabfab_Internalname);
				AssignAttri("", false, "AV26tgt_fabfab", AV26tgt_fabfab);
				// `VCDate` returning 0 marks an unparsable date. The field gets an error message
				// and focus, and the date is set to `DateTime.MinValue` so later code still has a
				// value.
				if ( context.localUtil.VCDate( cgiGet( edtavFechaini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ini"}), 1, "vFECHAINI");
					GX_FocusControl = edtavFechaini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23FechaIni = DateTime.MinValue;
					AssignAttri("", false, "AV23FechaIni", context.localUtil.Format(AV23FechaIni, "99/99/9999"));
				}
				else
				{
					AV23FechaIni = context.localUtil.CToD( cgiGet( edtavFechaini_Internalname), 2);
					AssignAttri("", false, "AV23FechaIni", context.localUtil.Format(AV23FechaIni, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavFechater_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ter"}), 1, "vFECHATER");
					GX_FocusControl = edtavFechater_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22FechaTer = DateTime.MinValue;
					AssignAttri("", false, "AV22FechaTer", context.localUtil.Format(AV22FechaTer, "99/99/9999"));
				}
				else
				{
					AV22FechaTer = context.localUtil.CToD( cgiGet( edtavFechater_Internalname), 2);
					AssignAttri("", false, "AV22FechaTer", context.localUtil.Format(AV22FechaTer, "99/99/9999"));
				}
				AV25Tgt_FZGKOMM = cgiGet( edtavTgt_fzgkomm_Internalname);
				AssignAttri("", false, "AV25Tgt_FZGKOMM", AV25Tgt_FZGKOMM);
				AV24Tgt_FVDTNR = cgiGet( edtavTgt_fvdtnr_Internalname);
				AssignAttri("", false, "AV24Tgt_FVDTNR", AV24Tgt_FVDTNR);
				/* Read saved values. */
				nGXsfl_80_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
				SubsflControlProps_802( ) ;
				/* Read variables values. */
				if ( nGXsfl_80_idx > 0 )
				{
					A723Sch_Comentario = cgiGet( edtSch_Comentario_Internalname);
					n723Sch_Comentario = false;
					A593Tgt_FakDat = context.localUtil.CToD( cgiGet( edtTgt_FakDat_Internalname), 2);
					n593Tgt_FakDat = false;
					// The counter must lie from 0 to 9999. Out-of-range input raises an error and
					// stores 0.
					if ( ( context.localUtil.CToN( cgiGet( edtavContar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavContar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCONTAR");
						GX_FocusControl = edtavContar_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV21contar = 0;
					}
					else
					{
						AV21contar = (short)(context.localUtil.CToN( cgiGet( edtavContar_Internalname), ",", "."));
					}
					AV19ImgVIN = cgiGet( edtavImgvin_Internalname);
					A622Tgt_HDL = cgiGet( edtTgt_HDL_Internalname);
					n622Tgt_HDL = false;
					A623Tgt_FZGKOMM = cgiGet( edtTgt_FZGKOMM_Internalname);
					n623Tgt_FZGKOMM = false;
					A588Sch_Vin = cgiGet( edtSch_Vin_Internalname);
					A589Tgt_Modell = cgiGet( edtTgt_Modell_Internalname);
					n589Tgt_Modell = false;
					A592Tgt_Modbez = cgiGet( edtTgt_Modbez_Internalname);
					n592Tgt_Modbez = false;
					dynTgt_FabFab.Name = dynTgt_FabFab_Internalname;
					dynTgt_FabFab.CurrentValue = cgiGet( dynTgt_FabFab_Internalname);
					A590Tgt_FabFab = cgiGet( dynTgt_FabFab_Internalname);
					n590Tgt_FabFab = false;
					A591Tgt_Motn = cgiGet( edtTgt_Motn_Internalname);
					n591Tgt_Motn = false;
					A603Sch_FechaArribo = context.localUtil.CToD( cgiGet( edtSch_FechaArribo_Internalname), 2);
					n603Sch_FechaArribo = false;
					A594Tgt_Color = cgiGet( edtTgt_Color_Internalname);
					n594Tgt_Color = false;
					A605Sch_EstadoActual = cgiGet( edtSch_EstadoActual_Internalname);
					n605Sch_EstadoActual = false;
					A700Sch_FechaEntrega = context.localUtil.CToD( cgiGet( edtSch_FechaEntrega_Internalname), 2);
					n700Sch_FechaEntrega = false;
					A710Tgt_FVDTNR = cgiGet( edtTgt_FVDTNR_Internalname);
					n710Tgt_FVDTNR = false;
					A640Sch_GrupoEstadoNombre = cgiGet( edtSch_GrupoEstadoNombre_Internalname);
					n640Sch_GrupoEstadoNombre = false;
					// A failed hash check has already written the 403 response, so returning here
					// stops all further reading of the request.
					CheckSecurityRow1T80( sGXsfl_80_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				// The `GXH_` hidden fields hold each filter as it was last rendered. A change to
				// any of them resets the offset to 0, so a new search starts on page one. Dates
				// are compared without their time part.
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSCH_VIN"), AV16Sch_Vin) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vSCH_GRUPOESTADOID"), ",", ".") != Convert.ToDecimal( AV20Sch_GrupoEstadoID) ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_FABFAB"), AV26tgt_fabfab) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vFECHAINI"), 2) ) != DateTimeUtil.ResetTime ( AV23FechaIni ) ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vFECHATER"), 2) ) != DateTimeUtil.ResetTime ( AV22FechaTer ) ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_FZGKOMM"), AV25Tgt_FZGKOMM) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_FVDTNR"), AV24Tgt_FVDTNR) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// Non-POST requests load the dynamic list data instead of reading posted values.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E121T2 */
			E121T2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine. It reads the parameter object from the session's "Parametros" XML and
		/// requests navigation to logistica.aspx when its user code is blank after trimming. It
		/// then continues to fill the combo and restore filters.
		/// </summary>
		protected void E121T2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV9SdtParametros.FromXml(AV15WebSession.Get("Parametros"), null, "", "");
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9SdtParametros.gxTpr_Usrcod), "") == 0 )
			{
				CallWebObject(formatLink("logistica.aspx") );
				context.wjLocDisableFrm = 1;
			}
			// The group combo is emptied and refilled from cursor 4 for `AV10tbcountry`. Each
			// item's value is the trimmed ID text and its label is the group name.
			cmbavSch_grupoestadoid.removeAllItems();
			/* Using cursor H001T6 */
			pr_default.execute(4, new Object[] {AV10tbcountry});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A179tbCountry = H001T6_A179tbCountry[0];
				A638Sch_GrupoEstadoFlag = H001T6_A638Sch_GrupoEstadoFlag[0];
				n638Sch_GrupoEstadoFlag = H001T6_n638Sch_GrupoEstadoFlag[0];
				A640Sch_GrupoEstadoNombre = H001T6_A640Sch_GrupoEstadoNombre[0];
				n640Sch_GrupoEstadoNombre = H001T6_n640Sch_GrupoEstadoNombre[0];
				A639Sch_GrupoEstadoID = H001T6_A639Sch_GrupoEstadoID[0];
				n639Sch_GrupoEstadoID = H001T6_n639Sch_GrupoEstadoID[0];
				A724Sch_GrupoEstadoOrden = H001T6_A724Sch_GrupoEstadoOrden[0];
				n724Sch_GrupoEstadoOrden = H001T6_n724Sch_GrupoEstadoOrden[0];
				cmbavSch_grupoestadoid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A639Sch_GrupoEstadoID), 4, 0)), A640Sch_GrupoEstadoNombre, 0);
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// Only the start and end dates, VIN and group ID are restored from session here. The
			// two text filters and `fabfab` keep whatever values they already have.
			AV23FechaIni = context.localUtil.CToD( AV15WebSession.Get("SCH_FECINI"), 2);
			AssignAttri("", false, "AV23FechaIni", context.localUtil.Format(AV23FechaIni, "99/99/9999"));
			AV22FechaTer = context.localUtil.CToD( AV15WebSession.Get("SCH_FECTER"), 2);
			AssignAttri("", false, "AV22FechaTer", context.localUtil.Format(AV22FechaTer, "99/99/9999"));
			AV16Sch_Vin = AV15WebSession.Get("SCH_VIN");
			AssignAttri("", false, "AV16Sch_Vin", AV16Sch_Vin);
			AV20Sch_GrupoEstadoID = (short)(NumberUtil.Val( AV15WebSession.Get("SCH_EST"), "."));
			AssignAttri("", false, "AV20Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV20Sch_GrupoEstadoID), 4, 0));
		}
	}
}
