/*
 * Builds a web page with two paged grids: a models grid (subfile 55) and an accessories grid
 * (subfile 96). On a POST, STRUP150 restores paging offsets, filter values and the selected rows
 * from hidden form fields before any refresh runs. RF153 then re-queries the accessories cursor
 * with the part-number and text filters, and sends the rows that pass validaaccesorio within the
 * current 25-row window. Rows ticked with "S" in either grid are handed to accesoriosmodelos,
 * using mode "I" for accessories and "D" for models. Each grid's paging state lives in shared
 * fields (nFirstRecordOnPage, nCurrentRecord, nEOF) that the page-navigation methods and the load
 * routines all read and update.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class trabajarmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes the accessories grid: it resets the row index, sets the grid's layout
      /// properties, runs the refresh event, then walks cursor 1 and hands each row to the Load
      /// event E18153.
      /// </summary>
      protected void RF153( )
      {
         // Rows are only cleared on an Ajax refresh, so the grid does not show stale rows from the
         // previous request.
         if ( isAjaxCallMode( ) )
         {
            GaccesoriosContainer.ClearRows();
         }
         // wbStart and wbEnd are both set to 96, the subfile number, around the row loop, and
         // E18153 also sets wbStart to 96 while it is not -1.
         wbStart = 96;
         nGXsfl_96_idx = 1;
         // The row index is kept both as a number and as a 4-digit zero-padded string, so index 1
         // becomes "0001". The control properties are recomputed from that string after each
         // change.
         sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
         SubsflControlProps_963( ) ;
         bGXsfl_96_Refreshing = true;
         GaccesoriosContainer.AddObjectProperty("GridName", "Gaccesorios");
         GaccesoriosContainer.AddObjectProperty("CmpContext", "");
         GaccesoriosContainer.AddObjectProperty("InMasterPage", "false");
         GaccesoriosContainer.AddObjectProperty("Class", "WorkWith");
         GaccesoriosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GaccesoriosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GaccesoriosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Backcolorstyle), 1, 0, ".", "")));
         GaccesoriosContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Titlebackcolor), 9, 0, ".", "")));
         GaccesoriosContainer.PageSize = subGaccesorios_fnc_Recordsperpage( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Data is loaded only when no redirect is pending and nUserReturn is not 1, so a redirect
         // from the Start event (for example to login.aspx) skips the query.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_963( ) ;
            /* Execute user event: Gaccesorios.Refresh */
            E12152 ();
            // Filters are padded on the right with '%' up to 25 and 100 characters. For example,
            // "AB" becomes "AB" followed by 23 '%' characters, and an empty filter becomes all
            // '%'. subGaccesorios_fnc_Recordcount pads the same way, so the count and the rows use
            // identical parameters.
            lV17ZubPartNumberf = StringUtil.PadR( StringUtil.RTrim( AV17ZubPartNumberf), 25, "%");
            lV18ZubTextf = StringUtil.PadR( StringUtil.RTrim( AV18ZubTextf), 100, "%");
            /* Using cursor H00153 */
            pr_default.execute(1, new Object[] {lV17ZubPartNumberf, lV18ZubTextf});
            nGXsfl_96_idx = 1;
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_963( ) ;
            GACCESORIOS_nEOF = 0;
            // Status 101 ends the loop and is also stored as end-of-file below. The loop stops
            // once nCurrentRecord reaches the end of the page window, and nCurrentRecord only
            // grows for rows that E18153 accepts, so rejected rows make the loop read further.
            while ( ( (pr_default.getStatus(1) != 101) ) && ( ( GACCESORIOS_nCurrentRecord < GACCESORIOS_nFirstRecordOnPage + subGaccesorios_fnc_Recordsperpage( ) ) ) )
            {
               // Index 0 is read again after each readNext, so these buffers hold the current row.
               // Each value is copied together with its paired n flag.
               A504VUCDAT = H00153_A504VUCDAT[0];
               n504VUCDAT = H00153_n504VUCDAT[0];
               A503VUNPRC = H00153_A503VUNPRC[0];
               n503VUNPRC = H00153_n503VUNPRC[0];
               A502VUSALP = H00153_A502VUSALP[0];
               n502VUSALP = H00153_n502VUSALP[0];
               A497VUDESC = H00153_A497VUDESC[0];
               n497VUDESC = H00153_n497VUDESC[0];
               A496VUPRDC = H00153_A496VUPRDC[0];
               A495VUAGRP = H00153_A495VUAGRP[0];
               /* Execute user event: Load */
               E18153 ();
               pr_default.readNext(1);
            }
            // GACCESORIOS_nEOF becomes 1 only when the cursor ran out before the window filled.
            // subgaccesorios_nextpage refuses to advance when it is 1.
            GACCESORIOS_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
            pr_default.close(1);
            wbEnd = 96;
            WB150( ) ;
         }
         bGXsfl_96_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes153( )
      {
      }

      protected void CheckSecurityRow1596( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Rounds up the record count divided by 25. For example, 60 records gives 60 % 25 = 10, so
      /// Int(2.4) + 1 = 3 pages, while 50 records gives exactly 2 and 0 records gives 0.
      /// </summary>
      protected int subGmodelos_fnc_Pagecount( )
      {
         GMODELOS_nRecordCount = subGmodelos_fnc_Recordcount( );
         if ( ((int)((GMODELOS_nRecordCount) % (subGmodelos_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((GMODELOS_nRecordCount/ (decimal)(subGmodelos_fnc_Recordsperpage( ))))));
         }
         return (int)(NumberUtil.Int( (long)((GMODELOS_nRecordCount/ (decimal)(subGmodelos_fnc_Recordsperpage( ))))+1));
      }

      /// <summary>
      /// Runs count cursor 2 with the country, fabrikat, model-group and model-code values, and
      /// caches the result in GMODELOS_nRecordCount as well as returning it.
      /// </summary>
      protected int subGmodelos_fnc_Recordcount( )
      {
         /* Using cursor H00154 */
         pr_default.execute(2, new Object[] {AV19tbCountry, AV21tbFabrikat, AV20tbModGrup, AV9temodcode});
         GMODELOS_nRecordCount = H00154_AGMODELOS_nRecordCount[0];
         pr_default.close(2);
         return (int)(GMODELOS_nRecordCount) ;
      }

      protected int subGmodelos_fnc_Recordsperpage( )
      {
         return 25;
      }

      protected int subGmodelos_fnc_Currentpage( )
      {
         // Converts the zero-based first record into a one-based page. For example, a first record
         // of 50 gives 50 / 25 = 2, plus 1, which is page 3.
         return (int)(NumberUtil.Int( (long)((GMODELOS_nFirstRecordOnPage/ (decimal)(subGmodelos_fnc_Recordsperpage( ))))+1));
      }

      protected short subgmodelos_firstpage( )
      {
         GMODELOS_nFirstRecordOnPage = 0;
         return (short)(0);
      }

      /// <summary>
      /// Advances one page only when at least 25 records exist and the last load did not hit
      /// end-of-file. Otherwise it returns 2 and leaves the offset unchanged.
      /// </summary>
      protected short subgmodelos_nextpage( )
      {
         GMODELOS_nRecordCount = subGmodelos_fnc_Recordcount( );
         if ( ( ( GMODELOS_nRecordCount >= subGmodelos_fnc_Recordsperpage( ) ) ) && ( ( GMODELOS_nEOF == 0 ) ) )
         {
            GMODELOS_nFirstRecordOnPage = (long)(GMODELOS_nFirstRecordOnPage+subGmodelos_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2);
         }
         return (short)(((GMODELOS_nEOF==0) ? 0 : 2));
      }

      /// <summary>
      /// Steps back 25 records when the offset is at least 25. On the first page it returns 2 and
      /// keeps the offset at 0, so the offset never goes negative.
      /// </summary>
      protected short subgmodelos_previouspage( )
      {
         if ( GMODELOS_nFirstRecordOnPage >= subGmodelos_fnc_Recordsperpage( ) )
         {
            GMODELOS_nFirstRecordOnPage = (long)(GMODELOS_nFirstRecordOnPage-subGmodelos_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2);
         }
         return (short)(0);
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 60 records, 60 % 25 = 10 gives an
      /// offset of 50. With 50 records the remainder is 0, so the offset is 50 - 25 = 25. Any count
      /// of 25 or fewer gives 0.
      /// </summary>
      protected short subgmodelos_lastpage( )
      {
         GMODELOS_nRecordCount = subGmodelos_fnc_Recordcount( );
         if ( GMODELOS_nRecordCount > subGmodelos_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GMODELOS_nRecordCount) % (subGmodelos_fnc_Recordsperpage( )))) == 0 )
            {
               GMODELOS_nFirstRecordOnPage = (long)(GMODELOS_nRecordCount-subGmodelos_fnc_Recordsperpage( ));
            }
            else
            {
               GMODELOS_nFirstRecordOnPage = (long)(GMODELOS_nRecordCount-((int)((GMODELOS_nRecordCount) % (subGmodelos_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GMODELOS_nFirstRecordOnPage = 0;
         }
         return (short)(0);
      }

      /// <summary>
      /// Page numbers are one-based: page 3 gives an offset of 25 * 2 = 50, and 0 or a negative
      /// page gives offset 0. The result is always 0.
      /// </summary>
      protected int subgmodelos_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GMODELOS_nFirstRecordOnPage = (long)(subGmodelos_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GMODELOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Same round-up arithmetic as the models grid, applied to the accessories count.
      /// </summary>
      protected int subGaccesorios_fnc_Pagecount( )
      {
         GACCESORIOS_nRecordCount = subGaccesorios_fnc_Recordcount( );
         if ( ((int)((GACCESORIOS_nRecordCount) % (subGaccesorios_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((GACCESORIOS_nRecordCount/ (decimal)(subGaccesorios_fnc_Recordsperpage( ))))));
         }
         return (int)(NumberUtil.Int( (long)((GACCESORIOS_nRecordCount/ (decimal)(subGaccesorios_fnc_Recordsperpage( ))))+1));
      }

      /// <summary>
      /// Counts with cursor 3 and the same '%'-padded filters that RF153 passes to cursor 1.
      /// </summary>
      protected int subGaccesorios_fnc_Recordcount( )
      {
         lV17ZubPartNumberf = StringUtil.PadR( StringUtil.RTrim( AV17ZubPartNumberf), 25, "%");
         lV18ZubTextf = StringUtil.PadR( StringUtil.RTrim( AV18ZubTextf), 100, "%");
         /* Using cursor H00155 */
         pr_default.execute(3, new Object[] {lV17ZubPartNumberf, lV18ZubTextf});
         GACCESORIOS_nRecordCount = H00155_AGACCESORIOS_nRecordCount[0];
         pr_default.close(3);
         return (int)(GACCESORIOS_nRecordCount) ;
      }

      protected int subGaccesorios_fnc_Recordsperpage( )
      {
         return 25;
      }

      /// <summary>
      /// Same one-based page arithmetic as the models grid, using GACCESORIOS_nFirstRecordOnPage.
      /// </summary>
      protected int subGaccesorios_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((GACCESORIOS_nFirstRecordOnPage/ (decimal)(subGaccesorios_fnc_Recordsperpage( ))))+1));
      }

      protected short subgaccesorios_firstpage( )
      {
         GACCESORIOS_nFirstRecordOnPage = 0;
         return (short)(0);
      }

      /// <summary>
      /// Same rule as the models grid: it advances 25 only when at least 25 records exist and
      /// GACCESORIOS_nEOF is 0, and otherwise returns 2.
      /// </summary>
      protected short subgaccesorios_nextpage( )
      {
         GACCESORIOS_nRecordCount = subGaccesorios_fnc_Recordcount( );
         if ( ( ( GACCESORIOS_nRecordCount >= subGaccesorios_fnc_Recordsperpage( ) ) ) && ( ( GACCESORIOS_nEOF == 0 ) ) )
         {
            GACCESORIOS_nFirstRecordOnPage = (long)(GACCESORIOS_nFirstRecordOnPage+subGaccesorios_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2);
         }
         return (short)(((GACCESORIOS_nEOF==0) ? 0 : 2));
      }

      /// <summary>
      /// Returns 2 without moving when already within the first 25 records.
      /// </summary>
      protected short subgaccesorios_previouspage( )
      {
         if ( GACCESORIOS_nFirstRecordOnPage >= subGaccesorios_fnc_Recordsperpage( ) )
         {
            GACCESORIOS_nFirstRecordOnPage = (long)(GACCESORIOS_nFirstRecordOnPage-subGaccesorios_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2);
         }
         return (short)(0);
      }

      /// <summary>
      /// Same last-page arithmetic as the models grid. For example, 26 records gives an offset of
      /// 26 - 1 = 25.
      /// </summary>
      protected short subgaccesorios_lastpage( )
      {
         GACCESORIOS_nRecordCount = subGaccesorios_fnc_Recordcount( );
         if ( GACCESORIOS_nRecordCount > subGaccesorios_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GACCESORIOS_nRecordCount) % (subGaccesorios_fnc_Recordsperpage( )))) == 0 )
            {
               GACCESORIOS_nFirstRecordOnPage = (long)(GACCESORIOS_nRecordCount-subGaccesorios_fnc_Recordsperpage( ));
            }
            else
            {
               GACCESORIOS_nFirstRecordOnPage = (long)(GACCESORIOS_nRecordCount-((int)((GACCESORIOS_nRecordCount) % (subGaccesorios_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GACCESORIOS_nFirstRecordOnPage = 0;
         }
         return (short)(0);
      }

      /// <summary>
      /// One-based page number to zero-based offset, with non-positive pages mapped to 0.
      /// </summary>
      protected int subgaccesorios_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GACCESORIOS_nFirstRecordOnPage = (long)(subGaccesorios_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GACCESORIOS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Disables five variable edit fields each time it runs, and pushes each Enabled value to the
      /// client through AssignProp so the browser shows them read-only as well.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         edtavTbmodgrup_Enabled = 0;
         AssignProp("", false, edtavTbmodgrup_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTbmodgrup_Enabled), 5, 0), true);
         edtavTbfabrikat_Enabled = 0;
         AssignProp("", false, edtavTbfabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTbfabrikat_Enabled), 5, 0), true);
         edtavTbmodgrupname_Enabled = 0;
         AssignProp("", false, edtavTbmodgrupname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTbmodgrupname_Enabled), 5, 0), true);
         edtavTemodcode_Enabled = 0;
         AssignProp("", false, edtavTemodcode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTemodcode_Enabled), 5, 0), true);
         edtavTemoddescription_Enabled = 0;
         AssignProp("", false, edtavTemoddescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTemoddescription_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Order matters: the formulas run first, then the Start event, and only afterwards are
      /// posted values read, so posted filters overwrite what Start may have set.
      /// </summary>
      protected void STRUP150( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while E14152 runs and becomes 1 once it has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E14152 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the hidden state. Any other method goes to dynload_actions instead.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved values. */
            nRC_GXsfl_55 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
            nRC_GXsfl_96 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_96"), ",", "."));
            // Paging offsets and EOF flags come back from hidden fields, because the navigation
            // methods and RF153 depend on them across requests.
            GMODELOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GMODELOS_nFirstRecordOnPage"), ",", "."));
            GACCESORIOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GACCESORIOS_nFirstRecordOnPage"), ",", "."));
            GMODELOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GMODELOS_nEOF"), ",", "."));
            GACCESORIOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GACCESORIOS_nEOF"), ",", "."));
            Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
            /* Read variables values. */
            AV20tbModGrup = cgiGet( edtavTbmodgrup_Internalname);
            AssignAttri("", false, "AV20tbModGrup", AV20tbModGrup);
            // The fabrikat filter is upper-cased as it is read, and so are the fabrikat and
            // country row values of the models grid.
            AV21tbFabrikat = StringUtil.Upper( cgiGet( edtavTbfabrikat_Internalname));
            AssignAttri("", false, "AV21tbFabrikat", AV21tbFabrikat);
            AV9temodcode = cgiGet( edtavTemodcode_Internalname);
            AssignAttri("", false, "AV9temodcode", AV9temodcode);
            AV17ZubPartNumberf = cgiGet( edtavZubpartnumberf_Internalname);
            AssignAttri("", false, "AV17ZubPartNumberf", AV17ZubPartNumberf);
            AV18ZubTextf = cgiGet( edtavZubtextf_Internalname);
            AssignAttri("", false, "AV18ZubTextf", AV18ZubTextf);
            /* Read subfile selected row values. */
            nGXsfl_55_idx = (int)(context.localUtil.CToN( cgiGet( subGmodelos_Internalname+"_ROW"), ",", "."));
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
            SubsflControlProps_552( ) ;
            if ( nGXsfl_55_idx > 0 )
            {
               A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
               A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               A139tbModGrup = cgiGet( edttbModGrup_Internalname);
               A459teModCode = cgiGet( edtteModCode_Internalname);
               // The checkbox counts as ticked only when it posts exactly "S". Any other value,
               // including a missing field, becomes "N".
               AV22SwMod = ((StringUtil.StrCmp(cgiGet( chkavSwmod_Internalname), "S")==0) ? "S" : "N");
               A461ZubPartNumber = cgiGet( edtZubPartNumber_Internalname);
               A462ZubOwner = cgiGet( edtZubOwner_Internalname);
               A464ZubText = cgiGet( edtZubText_Internalname);
               n464ZubText = false;
               A465ZubTextId = (long)(context.localUtil.CToN( cgiGet( edtZubTextId_Internalname), ",", "."));
               n465ZubTextId = false;
               A466ZubSalesPriceNetto = context.localUtil.CToN( cgiGet( edtZubSalesPriceNetto_Internalname), ",", ".");
               n466ZubSalesPriceNetto = false;
               AV7ImgAcc = cgiGet( edtavImgacc_Internalname);
               CheckSecurityRow1555( sGXsfl_55_idx) ;
               // A failed row security check ends the whole read immediately, so later rows and
               // filters are not read.
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            /* Read subfile selected row values. */
            nGXsfl_96_idx = (int)(context.localUtil.CToN( cgiGet( subGaccesorios_Internalname+"_ROW"), ",", "."));
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_963( ) ;
            if ( nGXsfl_96_idx > 0 )
            {
               AV24SwAcc = ((StringUtil.StrCmp(cgiGet( chkavSwacc_Internalname), "S")==0) ? "S" : "N");
               A495VUAGRP = cgiGet( edtVUAGRP_Internalname);
               A496VUPRDC = cgiGet( edtVUPRDC_Internalname);
               A497VUDESC = cgiGet( edtVUDESC_Internalname);
               n497VUDESC = false;
               A502VUSALP = context.localUtil.CToN( cgiGet( edtVUSALP_Internalname), ",", ".");
               n502VUSALP = false;
               A503VUNPRC = context.localUtil.CToN( cgiGet( edtVUNPRC_Internalname), ",", ".");
               n503VUNPRC = false;
               A504VUCDAT = (int)(context.localUtil.CToN( cgiGet( edtVUCDAT_Internalname), ",", "."));
               n504VUCDAT = false;
               CheckSecurityRow1596( sGXsfl_96_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
            // The GXH_ fields hold the filter values from the previous render. If either filter
            // changed, the accessories grid goes back to its first page. For example, editing the
            // part number while on page 3 shows page 1 of the new results.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vZUBPARTNUMBERF"), AV17ZubPartNumberf) != 0 )
            {
               GACCESORIOS_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vZUBTEXTF"), AV18ZubTextf) != 0 )
            {
               GACCESORIOS_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, and returns right after it if the event set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E14152 ();
         if (returnInSub) return;
      }

      protected void E14152( )
      {
         /* Start Routine */
         returnInSub = false;
         // Session parameters arrive as XML under "Parametros". A blank user code sends the
         // browser to login.aspx and disables the form, but the rest of the routine still runs.
         AV8SdtParametros.FromXml(AV14WebSession.Get("Parametros"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SdtParametros.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx") );
            context.wjLocDisableFrm = 1;
         }
         AV19tbCountry = AV8SdtParametros.gxTpr_Tbcountry;
         AssignAttri("", false, "AV19tbCountry", AV19tbCountry);
         // The owner is fixed at "000", and both tick switches start at "N". The owner value is
         // later passed to accesoriosmodelos and validaaccesorio.
         AV25ZubOwner = "000";
         AssignAttri("", false, "AV25ZubOwner", AV25ZubOwner);
         AV24SwAcc = "N";
         AV22SwMod = "N";
      }

      protected void E15152( )
      {
         /* Refresh Routine */
         returnInSub = false;
      }

      protected void E11152( )
      {
         /* 'DoWhatch' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Load event for the models grid. It sets the row image from the current theme, then sends
      /// the row and its security row with no page-window check, and counts it in
      /// GMODELOS_nCurrentRecord.
      /// </summary>
      private void E16152( )
      {
         /* Load Routine */
         returnInSub = false;
         AV7ImgAcc = context.GetImagePath( "561f3c8b-775a-46ba-af98-10cf32fab053", "", context.GetTheme( )) ;
         AV30Imgacc_GXI = GXDbFile.PathToUrl( context.GetImagePath( "561f3c8b-775a-46ba-af98-10cf32fab053", "", context.GetTheme( )));
         /* Send data. */
         if ( wbStart != -1 )
         {
            wbStart = 55;
         }
         sendrow_552( ) ;
         sendsecurityrow_552( ) ;
         GMODELOS_nCurrentRecord = (long)(GMODELOS_nCurrentRecord+1);
      }

      /// <summary>
      /// Enter copies the keys of the selected models row, read in STRUP150, into the filter
      /// variables. Those variables are the model key that the accessories grid passes to
      /// validaaccesorio and accesoriosmodelos.
      /// </summary>
      protected void E17152( )
      {
         /* Enter Routine */
         returnInSub = false;
         AV21tbFabrikat = A140tbFabrikat;
         AssignAttri("", false, "AV21tbFabrikat", AV21tbFabrikat);
         AV20tbModGrup = A139tbModGrup;
         AssignAttri("", false, "AV20tbModGrup", AV20tbModGrup);
         AV9temodcode = A459teModCode;
         AssignAttri("", false, "AV9temodcode", AV9temodcode);
      }

      /// <summary>
      /// Walks every posted accessories row. For each one it re-reads the fields, checks its
      /// security, and calls accesoriosmodelos in mode "I" for rows ticked "S".
      /// </summary>
      protected void E12152( )
      {
         /* Gaccesorios_Refresh Routine */
         returnInSub = false;
         // nRC_GXsfl_96 is the number of rows the browser posted, so the loop covers exactly the
         // rows that were rendered.
         nRC_GXsfl_96 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_96"), ",", "."));
         nGXsfl_96_fel_idx = 0;
         while ( nGXsfl_96_fel_idx < nRC_GXsfl_96 )
         {
            // On the last page the index wraps back to 1 once it passes 25. For example, index 25
            // with subGaccesorios_Islastpage equal to 1 gives 26 > 25, which becomes 1.
            nGXsfl_96_fel_idx = ((subGaccesorios_Islastpage==1)&&(nGXsfl_96_fel_idx+1>subGaccesorios_fnc_Recordsperpage( )) ? 1 : nGXsfl_96_fel_idx+1);
            sGXsfl_96_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_963( ) ;
            AV24SwAcc = ((StringUtil.StrCmp(cgiGet( chkavSwacc_Internalname), "S")==0) ? "S" : "N");
            A495VUAGRP = cgiGet( edtVUAGRP_Internalname);
            A496VUPRDC = cgiGet( edtVUPRDC_Internalname);
            A497VUDESC = cgiGet( edtVUDESC_Internalname);
            n497VUDESC = false;
            A502VUSALP = context.localUtil.CToN( cgiGet( edtVUSALP_Internalname), ",", ".");
            n502VUSALP = false;
            A503VUNPRC = context.localUtil.CToN( cgiGet( edtVUNPRC_Internalname), ",", ".");
            n503VUNPRC = false;
            A504VUCDAT = (int)(context.localUtil.CToN( cgiGet( edtVUCDAT_Internalname), ",", "."));
            n504VUCDAT = false;
            CheckSecurityRow1596( sGXsfl_96_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            if ( StringUtil.StrCmp(AV24SwAcc, "S") == 0 )
            {
               GXt_char1 = "I";
               // The model key comes from the filter variables, not from the row. Only the product
               // code comes from the row. The variables are passed by reference, so they are
               // pushed to the client again after the call.
               new GeneXus.Programs.accesoriosmodelos(context ).execute( ref  AV19tbCountry, ref  AV21tbFabrikat, ref  AV20tbModGrup, ref  AV9temodcode, ref  AV25ZubOwner, ref  A496VUPRDC, ref  GXt_char1) ;
               AssignAttri("", false, "AV19tbCountry", AV19tbCountry);
               AssignAttri("", false, "AV21tbFabrikat", AV21tbFabrikat);
               AssignAttri("", false, "AV20tbModGrup", AV20tbModGrup);
               AssignAttri("", false, "AV9temodcode", AV9temodcode);
               AssignAttri("", false, "AV25ZubOwner", AV25ZubOwner);
               // The switch is cleared so the tick does not carry over to the next row.
               AV24SwAcc = "N";
            }
         }
         // A fel index still at 0 means no rows were posted, so the main row index is reset to 1
         // before the grid is rebuilt.
         if ( nGXsfl_96_fel_idx == 0 )
         {
            nGXsfl_96_idx = 1;
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_963( ) ;
         }
         nGXsfl_96_fel_idx = 1;
      }

      /// <summary>
      /// Mirrors the accessories refresh for the models grid. The difference is that ticked rows
      /// pass their own row keys and owner to accesoriosmodelos with mode "D".
      /// </summary>
      protected void E13152( )
      {
         /* Gmodelos_Refresh Routine */
         returnInSub = false;
         nRC_GXsfl_55 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_55"), ",", "."));
         nGXsfl_55_fel_idx = 0;
         while ( nGXsfl_55_fel_idx < nRC_GXsfl_55 )
         {
            // The same last-page wraparound as the accessories loop, using subGmodelos_Islastpage.
            nGXsfl_55_fel_idx = ((subGmodelos_Islastpage==1)&&(nGXsfl_55_fel_idx+1>subGmodelos_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_fel_idx+1);
            sGXsfl_55_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_552( ) ;
            A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            A139tbModGrup = cgiGet( edttbModGrup_Internalname);
            A459teModCode = cgiGet( edtteModCode_Internalname);
            AV22SwMod = ((StringUtil.StrCmp(cgiGet( chkavSwmod_Internalname), "S")==0) ? "S" : "N");
            A461ZubPartNumber = cgiGet( edtZubPartNumber_Internalname);
            A462ZubOwner = cgiGet( edtZubOwner_Internalname);
            A464ZubText = cgiGet( edtZubText_Internalname);
            n464ZubText = false;
            A465ZubTextId = (long)(context.localUtil.CToN( cgiGet( edtZubTextId_Internalname), ",", "."));
            n465ZubTextId = false;
            A466ZubSalesPriceNetto = context.localUtil.CToN( cgiGet( edtZubSalesPriceNetto_Internalname), ",", ".");
            n466ZubSalesPriceNetto = false;
            AV7ImgAcc = cgiGet( edtavImgacc_Internalname);
            CheckSecurityRow1555( sGXsfl_55_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            if ( StringUtil.StrCmp(AV22SwMod, "S") == 0 )
            {
               GXt_char1 = "D";
               new GeneXus.Programs.accesoriosmodelos(context ).execute( ref  A179tbCountry, ref  A140tbFabrikat, ref  A139tbModGrup, ref  A459teModCode, ref  A462ZubOwner, ref  A461ZubPartNumber, ref  GXt_char1) ;
               AV22SwMod = "N";
            }
         }
         if ( nGXsfl_55_fel_idx == 0 )
         {
            nGXsfl_55_idx = 1;
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
            SubsflControlProps_552( ) ;
         }
         nGXsfl_55_fel_idx = 1;
      }

      /// <summary>
      /// Load event for an accessories row. validaaccesorio, in mode "M", sets AV27flag by
      /// reference for the current model key and the row's product code, and rows with the flag set
      /// are neither sent nor counted.
      /// </summary>
      private void E18153( )
      {
         /* Load Routine */
         returnInSub = false;
         GXt_char1 = "M";
         new GeneXus.Programs.validaaccesorio(context ).execute( ref  AV19tbCountry, ref  AV21tbFabrikat, ref  AV20tbModGrup, ref  AV9temodcode, ref  AV25ZubOwner, ref  A496VUPRDC, ref  GXt_char1, ref  AV27flag) ;
         AssignAttri("", false, "AV19tbCountry", AV19tbCountry);
         AssignAttri("", false, "AV21tbFabrikat", AV21tbFabrikat);
         AssignAttri("", false, "AV20tbModGrup", AV20tbModGrup);
         AssignAttri("", false, "AV9temodcode", AV9temodcode);
         AssignAttri("", false, "AV25ZubOwner", AV25ZubOwner);
         AssignAttri("", false, "AV27flag", AV27flag);
         // Only unflagged rows count toward nCurrentRecord. The page window is therefore measured
         // in accepted rows, not in cursor rows.
         if ( !(AV27flag) )
         {
            if ( wbStart != -1 )
            {
               wbStart = 96;
            }
            // The row is sent when the grid is on its last page or when its position is within
            // [first, first + 25). For example, with first = 25, accepted rows 25 to 49 are sent,
            // and rows 0 to 24 are counted but not sent.
            if ( ( subGaccesorios_Islastpage == 1 ) || ( ( GACCESORIOS_nCurrentRecord >= GACCESORIOS_nFirstRecordOnPage ) && ( GACCESORIOS_nCurrentRecord < GACCESORIOS_nFirstRecordOnPage + subGaccesorios_fnc_Recordsperpage( ) ) ) )
            {
               sendrow_963( ) ;
               sendsecurityrow_963( ) ;
            }
            GACCESORIOS_nCurrentRecord = (long)(GACCESORIOS_nCurrentRecord+1);
         }
      }

      /// <summary>
      /// Writes the outer table, opens its first top-aligned cell, and renders table2 inside it.
      /// When wbgen is false, nothing is written but table2 is still called, so the nested
      /// rendering runs in both modes.
      /// </summary>
      protected void wb_table1_3_152( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_6_152( true) ;
         }
         else
         {
            wb_table2_6_152( false) ;
         }
      }

      /// <summary>
      /// Closing callback for table2. It ends table2's cell, writes an empty 50px spacer cell, then
      /// opens a 60px cell and starts table3 in it. Table3 is called with the same wbgen flag.
      /// </summary>
      protected void wb_table2_6_152e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:60px")+"\">") ;
            wb_table3_32_152( true) ;
         }
         else
         {
            wb_table3_32_152( false) ;
         }
      }

   }

}
