/*
 * A web page that shows a grid of rows read through two database cursors, thirty rows per page,
 * filtered by values posted from a form. STRUP1Z0 runs the Start event first. On a POST it reads
 * the filter fields and the paging state, and checks a hash over the selected grid row. It also
 * sends paging back to the first page whenever a filter differs from the value echoed in its
 * "GXH_" hidden field. RF1Z2 then binds the same filters to cursor 2 and loads one page, calling
 * E151Z2 for each row. The paging helpers move GRID1_nFirstRecordOnPage, using the total that
 * cursor 3 counts with identical filters.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class wlog_chasisccs : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid for the current page: it sets the container properties, opens cursor 2
      /// at GRID1_nFirstRecordOnPage, copies each fetched row into the A-fields and runs the row
      /// event.
      /// </summary>
      protected void RF1Z2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // On an ajax refresh the rows already in the container are cleared first, so the new
            // page replaces them instead of adding to them.
            Grid1Container.ClearRows();
         }
         wbStart = 85;
         /* Execute user event: E111Z2 */
         E111Z2 ();
         nGXsfl_85_idx = (short)(1);
         // The row index is kept both as a number and as a four-character zero-padded string, for
         // example 1 becomes "0001".
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
         bGXsfl_85_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         // Numeric container properties are sent as left-trimmed text, so a cell padding of 1 is
         // sent as "1".
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Titlebackcolor), 9, 0, ".", "")));
         // The container's page size comes from the same function that limits the load loop, so
         // both use 30.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The flag is true only while fix_multi_value_controls runs and is reset right after it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only when no redirect is pending and nUserReturn is not 1; otherwise
         // the grid is left with only its properties.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            SubsflControlProps_852( ) ;
            /* Execute Load method */
            GXPagingFrom2 = (int)(GRID1_nFirstRecordOnPage);
            // GXPagingTo2 does not depend on the page: it is always 31, one more than the page
            // size, while GXPagingFrom2 is the offset, for example 60 on page 3.
            GXPagingTo2 = subGrid1_fnc_Recordsperpage( )+1;
            // The attribute and filter values given here, and the int array with them, are the
            // same as in subGrid1_fnc_Recordcount, so the page and the total count are built from
            // the same conditions.
            pr_default.dynParam(2, new Object[]{ new object[]{
            A622Tgt_HDL ,
            AV11Tgt_HDL ,
            A590Tgt_FabFab ,
            AV27tbFabrikat ,
            AV16Sch_Vin ,
            AV23Sch_GrupoEstadoID ,
            AV36Tipo ,
            AV25FechaTer ,
            AV34Tgt_FVDTNR ,
            AV35Tgt_FZGKOMM ,
            AV37tgt_fabfab ,
            A588Sch_Vin ,
            A639Sch_GrupoEstadoID ,
            A700Sch_FechaEntrega ,
            AV24FechaIni ,
            A710Tgt_FVDTNR ,
            A623Tgt_FZGKOMM ,
            A604Sch_FechaDespacho ,
            AV10tbcountry ,
            A179tbCountry ,
            A705Tgt_VKZ } ,
            new int[]{ 10, 10, 2, 2, 8, 2, 10, 8, 10, 8, 10, 10, 8, 10, 10 }
            });
            // Text filters are right-trimmed and then padded with '%' to their field length. For
            // example, VIN "ABC" becomes "ABC" followed by 14 '%' characters, making 17 in all,
            // and an empty filter becomes only '%' characters.
            lV16Sch_Vin = StringUtil.PadR( StringUtil.RTrim( AV16Sch_Vin), 17, "%");
            lV34Tgt_FVDTNR = StringUtil.PadR( StringUtil.RTrim( AV34Tgt_FVDTNR), 30, "%");
            lV35Tgt_FZGKOMM = StringUtil.PadR( StringUtil.RTrim( AV35Tgt_FZGKOMM), 8, "%");
            /* Using cursor H001Z4 */
            pr_default.execute(2, new Object[] {
            AV10tbcountry ,
            lV16Sch_Vin ,
            AV23Sch_GrupoEstadoID ,
            AV24FechaIni ,
            AV25FechaTer ,
            lV34Tgt_FVDTNR ,
            lV35Tgt_FZGKOMM ,
            AV24FechaIni ,
            AV25FechaTer ,
            AV37tgt_fabfab ,
            GXPagingFrom2 ,
            GXPagingTo2 ,
            GXPagingTo2 });
            // The row counter restarts at "0001" before the first fetched row is handled.
            nGXsfl_85_idx = (short)(1);
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
            SubsflControlProps_852( ) ;
            // The loop ends at cursor status 101 (no more rows) or when GRID1_nCurrentRecord
            // reaches 30. This loop does not change GRID1_nCurrentRecord itself.
            while ( (pr_default.getStatus(2) != 101) && ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) )
            {
               // Each column is read from slot 0 of its output buffer, together with its n-flag
               // where it has one; Sch_Vin and tbCountry are copied without a flag.
               A605Sch_EstadoActual = H001Z4_A605Sch_EstadoActual[0];
               n605Sch_EstadoActual = H001Z4_n605Sch_EstadoActual[0];
               A179tbCountry = H001Z4_A179tbCountry[0];
               A705Tgt_VKZ = H001Z4_A705Tgt_VKZ[0];
               n705Tgt_VKZ = H001Z4_n705Tgt_VKZ[0];
               A604Sch_FechaDespacho = H001Z4_A604Sch_FechaDespacho[0];
               n604Sch_FechaDespacho = H001Z4_n604Sch_FechaDespacho[0];
               A640Sch_GrupoEstadoNombre = H001Z4_A640Sch_GrupoEstadoNombre[0];
               n640Sch_GrupoEstadoNombre = H001Z4_n640Sch_GrupoEstadoNombre[0];
               A710Tgt_FVDTNR = H001Z4_A710Tgt_FVDTNR[0];
               n710Tgt_FVDTNR = H001Z4_n710Tgt_FVDTNR[0];
               A700Sch_FechaEntrega = H001Z4_A700Sch_FechaEntrega[0];
               n700Sch_FechaEntrega = H001Z4_n700Sch_FechaEntrega[0];
               A702Sch_DestinoGD = H001Z4_A702Sch_DestinoGD[0];
               n702Sch_DestinoGD = H001Z4_n702Sch_DestinoGD[0];
               A594Tgt_Color = H001Z4_A594Tgt_Color[0];
               n594Tgt_Color = H001Z4_n594Tgt_Color[0];
               A591Tgt_Motn = H001Z4_A591Tgt_Motn[0];
               n591Tgt_Motn = H001Z4_n591Tgt_Motn[0];
               A590Tgt_FabFab = H001Z4_A590Tgt_FabFab[0];
               n590Tgt_FabFab = H001Z4_n590Tgt_FabFab[0];
               A592Tgt_Modbez = H001Z4_A592Tgt_Modbez[0];
               n592Tgt_Modbez = H001Z4_n592Tgt_Modbez[0];
               A589Tgt_Modell = H001Z4_A589Tgt_Modell[0];
               n589Tgt_Modell = H001Z4_n589Tgt_Modell[0];
               A588Sch_Vin = H001Z4_A588Sch_Vin[0];
               A623Tgt_FZGKOMM = H001Z4_A623Tgt_FZGKOMM[0];
               n623Tgt_FZGKOMM = H001Z4_n623Tgt_FZGKOMM[0];
               A622Tgt_HDL = H001Z4_A622Tgt_HDL[0];
               n622Tgt_HDL = H001Z4_n622Tgt_HDL[0];
               A639Sch_GrupoEstadoID = H001Z4_A639Sch_GrupoEstadoID[0];
               n639Sch_GrupoEstadoID = H001Z4_n639Sch_GrupoEstadoID[0];
               A593Tgt_FakDat = H001Z4_A593Tgt_FakDat[0];
               n593Tgt_FakDat = H001Z4_n593Tgt_FakDat[0];
               A723Sch_Comentario = H001Z4_A723Sch_Comentario[0];
               n723Sch_Comentario = H001Z4_n723Sch_Comentario[0];
               A639Sch_GrupoEstadoID = H001Z4_A639Sch_GrupoEstadoID[0];
               n639Sch_GrupoEstadoID = H001Z4_n639Sch_GrupoEstadoID[0];
               A640Sch_GrupoEstadoNombre = H001Z4_A640Sch_GrupoEstadoNombre[0];
               n640Sch_GrupoEstadoNombre = H001Z4_n640Sch_GrupoEstadoNombre[0];
               /* Execute user event: E151Z2 */
               E151Z2 ();
               // Advances the cursor before the loop condition checks status 101 again.
               pr_default.readNext(2);
            }
            // GRID1_nEOF becomes 1 only when the data ran out. When the loop stopped because the
            // page was full it stays 0, and subgrid1_nextpage then allows moving on.
            GRID1_nEOF = (short)(((pr_default.getStatus(2) == 101) ? 1 : 0));
            // The cursor is closed so it can be opened again by the next refresh.
            pr_default.close(2);
            wbEnd = 85;
            WB1Z0( ) ;
         }
         bGXsfl_85_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1Z2( )
      {
      }

      /// <summary>
      /// Rebuilds a hash over the selected row's Comentario, FakDat and tbCountry values and
      /// compares it with the posted "hsh_85_&lt;row&gt;" field. The key comes from decrypting the
      /// GX_SESSION_ID cookie with the server key.
      /// </summary>
      protected void CheckSecurityRow1Z85( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt includes the row index and page name, so a hash posted for one row does not
         // match the values of another row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_85_"+sGXChecksfl_idx+"wLog_ChasisCCS");
         forbiddenHiddens.Add("Sch_Comentario", A723Sch_Comentario);
         // The values must be formatted exactly as when the hash was made: the date with
         // "99/99/9999", and the country with "@!" and right-trimmed.
         forbiddenHiddens.Add("Tgt_FakDat", context.localUtil.Format( A593Tgt_FakDat, "99/99/9999"));
         forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")));
         hsh = cgiGet( "hsh"+"_85_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            // On a mismatch the values are logged, GxWebError is set to 1 and a 403 response body
            // is written. STRUP1Z0 checks GxWebError and returns at once.
            GXUtil.WriteLogError("wlog_chasisccs:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString() ;
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Runs the count query and rounds up to whole pages. For example, 61 records give 61 % 30 =
      /// 1, so 2 + 1 = 3 pages, and 60 records give exactly 2. Zero records give 0 pages.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount)/ (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Counts every row that matches the current filters, using the same dynParam setup and
      /// filter bindings as cursor 2 but with no paging values. The total is read from the cursor's
      /// single result slot.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         pr_default.dynParam(3, new Object[]{ new object[]{
         A622Tgt_HDL ,
         AV11Tgt_HDL ,
         A590Tgt_FabFab ,
         AV27tbFabrikat ,
         AV16Sch_Vin ,
         AV23Sch_GrupoEstadoID ,
         AV36Tipo ,
         AV25FechaTer ,
         AV34Tgt_FVDTNR ,
         AV35Tgt_FZGKOMM ,
         AV37tgt_fabfab ,
         A588Sch_Vin ,
         A639Sch_GrupoEstadoID ,
         A700Sch_FechaEntrega ,
         AV24FechaIni ,
         A710Tgt_FVDTNR ,
         A623Tgt_FZGKOMM ,
         A604Sch_FechaDespacho ,
         AV10tbcountry ,
         A179tbCountry ,
         A705Tgt_VKZ } ,
         new int[]{ 10, 10, 2, 2, 8, 2, 10, 8, 10, 8, 10, 10, 8, 10, 10 }
         });
         // Rebuilds the '%'-padded filters here too, so the count does not depend on RF1Z2 having
         // run first.
         lV16Sch_Vin = StringUtil.PadR( StringUtil.RTrim( AV16Sch_Vin), 17, "%");
         lV34Tgt_FVDTNR = StringUtil.PadR( StringUtil.RTrim( AV34Tgt_FVDTNR), 30, "%");
         lV35Tgt_FZGKOMM = StringUtil.PadR( StringUtil.RTrim( AV35Tgt_FZGKOMM), 8, "%");
         /* Using cursor H001Z5 */
         pr_default.execute(3, new Object[] {
         AV10tbcountry ,
         lV16Sch_Vin ,
         AV23Sch_GrupoEstadoID ,
         AV24FechaIni ,
         AV25FechaTer ,
         lV34Tgt_FVDTNR ,
         lV35Tgt_FZGKOMM ,
         AV24FechaIni ,
         AV25FechaTer ,
         AV37tgt_fabfab });
         GRID1_nRecordCount = H001Z5_AGRID1_nRecordCount[0];
         pr_default.close(3);
         return (int)(GRID1_nRecordCount);
      }

      /// <summary>
      /// The fixed page size used by the load loop, the container and every paging calculation.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 30;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         // Integer division plus one: a first record of 60 gives 60 / 30 + 1 = page 3.
         return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nFirstRecordOnPage)/ (decimal)(subGrid1_fnc_Recordsperpage( ))))+1);
      }

      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves forward one page only when there are at least 30 records and the last load did not
      /// reach the end. It returns 0 when it moved and 2 otherwise. For example, with 45 records,
      /// first record 0 and GRID1_nEOF 0, the first record becomes 30.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         // This runs a count query on every call because GRID1_nRecordCount is refreshed here.
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 30 records only when that keeps the offset at or above zero. For example, 30
      /// becomes 0, while 10 returns 2 and is left unchanged.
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
      /// Sets the offset to the start of the last page and always returns 0. For example, 75
      /// records give 75 - 15 = 60, 60 records give 60 - 30 = 30, and 30 or fewer give 0.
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
      /// Page n starts at 30 × (n − 1), so page 3 starts at 60; zero or negative pages give 0. No
      /// upper bound is checked, so a page past the end simply loads no rows.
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

      protected void before_start_formulas( )
      {
         // Today's date is also sent to the client, formatted with the two-digit-year picture
         // "99/99/99".
         Gx_date = DateTimeUtil.Today( context) ;
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         context.Gx_err = 0;
         // Both helpers are passed AV10tbcountry. They run before fix_multi_value_controls so that
         // its call comes after them.
         GXVvTGT_FABFAB_html1Z2( AV10tbcountry) ;
         GXATGT_FABFAB_html1Z2( AV10tbcountry) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Startup for each request. The stand-alone formulas run first, then the Start event E141Z2,
      /// with wbGlbDoneStart set to 0 while it runs and to 1 after. A POST then loads the form
      /// values; any other method runs dynload_actions.
      /// </summary>
      protected void STRUP1Z0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E141Z2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The row count, first-record offset and EOF flag make a round trip in hidden fields,
            // so the paging position survives each post.
            nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
            AV16Sch_Vin = cgiGet( edtavSch_vin_Internalname);
            AssignAttri("", false, "AV16Sch_Vin", AV16Sch_Vin);
            cmbavSch_grupoestadoid.Name = cmbavSch_grupoestadoid_Internalname;
            cmbavSch_grupoestadoid.CurrentValue = cgiGet( cmbavSch_grupoestadoid_Internalname);
            AV23Sch_GrupoEstadoID = (short)(NumberUtil.Val( cgiGet( cmbavSch_grupoestadoid_Internalname), "."));
            AssignAttri("", false, "AV23Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV23Sch_GrupoEstadoID), 4, 0));
            dynavTgt_fabfab.Name = dynavTgt_fabfab_Internalname;
            dynavTgt_fabfab.CurrentValue = cgiGet( dynavTgt_fabfab_Internalname);
            AV37tgt_fabfab = cgiGet( dynavTgt_fabfab_Internalname);
            AssignAttri("", false, "AV37tgt_fabfab", AV37tgt_fabfab);
            // When VCDate reports an invalid date, an error is queued for the field, focus is
            // moved to it, wbErr is set and the variable falls back to DateTime.MinValue. FechaTer
            // below is handled the same way.
            if ( context.localUtil.VCDate( cgiGet( edtavFechaini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ini"}), 1, "vFECHAINI");
               GX_FocusControl = edtavFechaini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24FechaIni = DateTime.MinValue;
               AssignAttri("", false, "AV24FechaIni", context.localUtil.Format(AV24FechaIni, "99/99/9999"));
            }
            else
            {
               AV24FechaIni = context.localUtil.CToD( cgiGet( edtavFechaini_Internalname), 2);
               AssignAttri("", false, "AV24FechaIni", context.localUtil.Format(AV24FechaIni, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavFechater_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Ter"}), 1, "vFECHATER");
               GX_FocusControl = edtavFechater_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25FechaTer = DateTime.MinValue;
               AssignAttri("", false, "AV25FechaTer", context.localUtil.Format(AV25FechaTer, "99/99/9999"));
            }
            else
            {
               AV25FechaTer = context.localUtil.CToD( cgiGet( edtavFechater_Internalname), 2);
               AssignAttri("", false, "AV25FechaTer", context.localUtil.Format(AV25FechaTer, "99/99/9999"));
            }
            cmbavTipo.Name = cmbavTipo_Internalname;
            cmbavTipo.CurrentValue = cgiGet( cmbavTipo_Internalname);
            AV36Tipo = (short)(NumberUtil.Val( cgiGet( cmbavTipo_Internalname), "."));
            AssignAttri("", false, "AV36Tipo", StringUtil.Str( (decimal)(AV36Tipo), 1, 0));
            AV35Tgt_FZGKOMM = cgiGet( edtavTgt_fzgkomm_Internalname);
            AssignAttri("", false, "AV35Tgt_FZGKOMM", AV35Tgt_FZGKOMM);
            AV34Tgt_FVDTNR = cgiGet( edtavTgt_fvdtnr_Internalname);
            AssignAttri("", false, "AV34Tgt_FVDTNR", AV34Tgt_FVDTNR);
            /* Handle standalone variables */
            nGXsfl_85_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
            SubsflControlProps_852( ) ;
            /* Read subfile selected row values. */
            if ( nGXsfl_85_idx > 0 )
            {
               A723Sch_Comentario = cgiGet( edtSch_Comentario_Internalname);
               n723Sch_Comentario = false;
               A593Tgt_FakDat = context.localUtil.CToD( cgiGet( edtTgt_FakDat_Internalname), 2);
               n593Tgt_FakDat = false;
               A639Sch_GrupoEstadoID = (short)(context.localUtil.CToN( cgiGet( edtSch_GrupoEstadoID_Internalname), ",", "."));
               n639Sch_GrupoEstadoID = false;
               // The country is upper-cased here to match the "@!" formatting used when the hash
               // is rebuilt.
               A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AV18ImgVIN = cgiGet( edtavImgvin_Internalname);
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
               A594Tgt_Color = cgiGet( edtTgt_Color_Internalname);
               n594Tgt_Color = false;
               A702Sch_DestinoGD = cgiGet( edtSch_DestinoGD_Internalname);
               n702Sch_DestinoGD = false;
               A700Sch_FechaEntrega = context.localUtil.CToD( cgiGet( edtSch_FechaEntrega_Internalname), 2);
               n700Sch_FechaEntrega = false;
               A710Tgt_FVDTNR = cgiGet( edtTgt_FVDTNR_Internalname);
               n710Tgt_FVDTNR = false;
               A640Sch_GrupoEstadoNombre = cgiGet( edtSch_GrupoEstadoNombre_Internalname);
               n640Sch_GrupoEstadoNombre = false;
               // The hash is checked after every row field has been read. A failed check ends
               // startup before any paging or filter handling.
               CheckSecurityRow1Z85( sGXsfl_85_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // GXKey is decrypted again here, so it is set even when no row was selected and the
            // row check did not run.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Each "GXH_" field holds the filter value from the previous response. Any change
            // sends the grid back to its first page. For example, a user on page 3 who changes the
            // VIN filter starts again at offset 0.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSCH_VIN"), AV16Sch_Vin) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vSCH_GRUPOESTADOID"), ",", ".") != Convert.ToDecimal( AV23Sch_GrupoEstadoID) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_FABFAB"), AV37tgt_fabfab) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // Dates are compared with their time parts reset, so only a change of day resets
            // paging.
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vFECHAINI"), 2)) != DateTimeUtil.ResetTime(AV24FechaIni) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vFECHATER"), 2)) != DateTimeUtil.ResetTime(AV25FechaTer) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vTIPO"), ",", ".") != Convert.ToDecimal( AV36Tipo) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_FZGKOMM"), AV35Tgt_FZGKOMM) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_FVDTNR"), AV34Tgt_FVDTNR) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event E141Z2, the same event STRUP1Z0 calls.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E141Z2 */
         E141Z2 ();
         if (returnInSub) return;
      }

   }

}
