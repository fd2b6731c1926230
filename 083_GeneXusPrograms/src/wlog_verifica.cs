/*
 * Builds a web page that shows a filtered, paged list of records in Grid1 and checks each posted
 * grid row against a hash. STRUP230 runs first: it sets the start-up formulas and runs the Start
 * routine E15232, which fills the combo boxes from cursors and restores the filters from the web
 * session. On a POST it then reads the filters and the grid paging state back from the request.
 * RF232 binds the filters into cursor 2 and loads at most one page of 100 rows, starting at
 * GRID1_nFirstRecordOnPage. The subgrid1_* paging methods move that offset in page-size steps,
 * using the count from cursor 3 and the GRID1_nEOF flag that RF232 leaves behind.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class wlog_verifica : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Refreshes the grid. It sets the container properties, then, unless a redirect or user
      /// return is pending, reads one page from cursor 2 and hands each row to E17232 before WB230
      /// renders the rows.
      /// </summary>
      protected void RF232( )
      {
         // Existing rows are cleared only in Ajax call mode, before the new page is loaded into
         // the same container.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 64;
         E11232 ();
         nGXsfl_64_idx = 1;
         // Row index 1 becomes "0001". This padded index becomes part of per-row field names, such
         // as the hsh_64_ hash that CheckSecurityRow2364 reads.
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
         bGXsfl_64_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Titlebackcolor), 9, 0, ".", "")));
         // The page size comes from subGrid1_fnc_Recordsperpage, which is fixed at 100.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are read and rendered only when no redirect is pending and nUserReturn is not 1.
         // Otherwise only the container properties above are set.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_642( ) ;
            // GXPagingFrom2 is the zero-based offset of the first row. GXPagingTo2 is one more
            // than the page size, for example 101. So after a full page the cursor is not at end
            // of data while another row exists, which is what GRID1_nEOF records below.
            GXPagingFrom2 = (int)(GRID1_nFirstRecordOnPage);
            GXPagingTo2 = subGrid1_fnc_Recordsperpage( )+1;
            // Gives the dynamic cursor the filter variables, the matching column fields and the
            // country before execute. The same list is passed for the count cursor in
            // subGrid1_fnc_Recordcount.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV24Tgt_HDL ,
                                                 AV16Sch_Vin ,
                                                 AV35Sch_GrupoEstadoID ,
                                                 AV38Tgt_VKZ ,
                                                 AV36Sch_NumeroDespacho ,
                                                 AV46tgt_fabfab ,
                                                 A622Tgt_HDL ,
                                                 A588Sch_Vin ,
                                                 A639Sch_GrupoEstadoID ,
                                                 A705Tgt_VKZ ,
                                                 A641Sch_NumeroDespacho ,
                                                 A590Tgt_FabFab ,
                                                 AV22tbcountry ,
                                                 A179tbCountry } ,
                                                 new int[]{
                                                 2, 4, 10, 2, 10, 10, 4, 10, 10
                                                 }
            });
            // Right-trims the VIN filter and pads it with % to 17 characters, making a prefix
            // pattern. For example, "WVW12" gets twelve % signs appended.
            lV16Sch_Vin = StringUtil.PadR( StringUtil.RTrim( AV16Sch_Vin), 17, "%");
            /* Using cursor H00234 */
            pr_default.execute(2, new Object[] {AV22tbcountry, AV24Tgt_HDL, lV16Sch_Vin, AV35Sch_GrupoEstadoID, AV38Tgt_VKZ, AV36Sch_NumeroDespacho, AV46tgt_fabfab, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            nGXsfl_64_idx = 1;
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
            // Status 101 marks end of data. The loop also stops once GRID1_nCurrentRecord reaches
            // the page size, so at most 100 rows are handled.
            while ( (pr_default.getStatus(2) != 101) && ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) )
            {
               // Copies the current cursor buffer into the row fields. Each n-prefixed flag holds
               // the null indicator of its column.
               A605Sch_EstadoActual = H00234_A605Sch_EstadoActual[0] ;
               n605Sch_EstadoActual = H00234_n605Sch_EstadoActual[0] ;
               A641Sch_NumeroDespacho = H00234_A641Sch_NumeroDespacho[0] ;
               n641Sch_NumeroDespacho = H00234_n641Sch_NumeroDespacho[0] ;
               A639Sch_GrupoEstadoID = H00234_A639Sch_GrupoEstadoID[0] ;
               n639Sch_GrupoEstadoID = H00234_n639Sch_GrupoEstadoID[0] ;
               A179tbCountry = H00234_A179tbCountry[0] ;
               A640Sch_GrupoEstadoNombre = H00234_A640Sch_GrupoEstadoNombre[0] ;
               n640Sch_GrupoEstadoNombre = H00234_n640Sch_GrupoEstadoNombre[0] ;
               A705Tgt_VKZ = H00234_A705Tgt_VKZ[0] ;
               n705Tgt_VKZ = H00234_n705Tgt_VKZ[0] ;
               A594Tgt_Color = H00234_A594Tgt_Color[0] ;
               n594Tgt_Color = H00234_n594Tgt_Color[0] ;
               A591Tgt_Motn = H00234_A591Tgt_Motn[0] ;
               n591Tgt_Motn = H00234_n591Tgt_Motn[0] ;
               A590Tgt_FabFab = H00234_A590Tgt_FabFab[0] ;
               n590Tgt_FabFab = H00234_n590Tgt_FabFab[0] ;
               A592Tgt_Modbez = H00234_A592Tgt_Modbez[0] ;
               n592Tgt_Modbez = H00234_n592Tgt_Modbez[0] ;
               A589Tgt_Modell = H00234_A589Tgt_Modell[0] ;
               n589Tgt_Modell = H00234_n589Tgt_Modell[0] ;
               A588Sch_Vin = H00234_A588Sch_Vin[0] ;
               A623Tgt_FZGKOMM = H00234_A623Tgt_FZGKOMM[0] ;
               n623Tgt_FZGKOMM = H00234_n623Tgt_FZGKOMM[0] ;
               A622Tgt_HDL = H00234_A622Tgt_HDL[0] ;
               n622Tgt_HDL = H00234_n622Tgt_HDL[0] ;
               A639Sch_GrupoEstadoID = H00234_A639Sch_GrupoEstadoID[0] ;
               n639Sch_GrupoEstadoID = H00234_n639Sch_GrupoEstadoID[0] ;
               A640Sch_GrupoEstadoNombre = H00234_A640Sch_GrupoEstadoNombre[0] ;
               n640Sch_GrupoEstadoNombre = H00234_n640Sch_GrupoEstadoNombre[0] ;
               // Runs once per fetched row, after all of that row's fields are loaded, so it sees
               // only the current row's values.
               E17232 ();
               pr_default.readNext(2);
            }
            // GRID1_nEOF is 1 only when the cursor ran out of rows. subgrid1_nextpage reads it to
            // decide whether a next page exists.
            GRID1_nEOF = (short)(((pr_default.getStatus(2) == 101) ? 1 : 0));
            pr_default.close(2);
            wbEnd = 64;
            WB230( ) ;
         }
         bGXsfl_64_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes232( )
      {
      }

      /// <summary>
      /// Rebuilds the row's hash input from a salt, Fila and Tgt_HDL as posted. It checks that
      /// input against the posted hsh_64_&lt;row&gt; value, using a key decrypted from the
      /// GX_SESSION_ID cookie. On a mismatch it logs the values, sets GxWebError to 1 and writes a
      /// 403 response.
      /// </summary>
      protected void CheckSecurityRow2364( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt holds the row index and page name, so a hash made for row 0002 does not verify
         // as row 0003.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_64_"+sGXChecksfl_idx+"wLog_Verifica");
         // Fila is formatted with "ZZZ9", so it must be formatted the same way on both sides of
         // the hash.
         forbiddenHiddens.Add("Fila", context.localUtil.Format( (decimal)(AV9Fila), "ZZZ9"));
         forbiddenHiddens.Add("Tgt_HDL", StringUtil.RTrim( context.localUtil.Format( A622Tgt_HDL, "")));
         hsh = cgiGet( "hsh"+"_64_"+sGXChecksfl_idx);
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("wlog_verifica:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403 ;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403 .ToString());
            // Returning leaves GxWebError set. The caller STRUP230 tests it and stops processing
            // the request.
            return  ;
         }
      }

      /// <summary>
      /// Computes the page count as the ceiling of records divided by 100. For example, 250 records
      /// give 250 % 100 = 50, so Int(2.5) + 1 = 3 pages; 200 records give exactly 2; zero records
      /// give 0.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs the count cursor 3 with the same filter values and country as cursor 2 but without
      /// paging bounds. It stores the result in GRID1_nRecordCount and closes the cursor.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              AV24Tgt_HDL ,
                                              AV16Sch_Vin ,
                                              AV35Sch_GrupoEstadoID ,
                                              AV38Tgt_VKZ ,
                                              AV36Sch_NumeroDespacho ,
                                              AV46tgt_fabfab ,
                                              A622Tgt_HDL ,
                                              A588Sch_Vin ,
                                              A639Sch_GrupoEstadoID ,
                                              A705Tgt_VKZ ,
                                              A641Sch_NumeroDespacho ,
                                              A590Tgt_FabFab ,
                                              AV22tbcountry ,
                                              A179tbCountry } ,
                                              new int[]{
                                              2, 4, 10, 2, 10, 10, 4, 10, 10
                                              }
         });
         // The VIN pattern is rebuilt here because the paging methods call this count without
         // RF232 having run first.
         lV16Sch_Vin = StringUtil.PadR( StringUtil.RTrim( AV16Sch_Vin), 17, "%");
         /* Using cursor H00235 */
         pr_default.execute(3, new Object[] {AV22tbcountry, AV24Tgt_HDL, lV16Sch_Vin, AV35Sch_GrupoEstadoID, AV38Tgt_VKZ, AV36Sch_NumeroDespacho, AV46tgt_fabfab});
         GRID1_nRecordCount = H00235_AGRID1_nRecordCount[0] ;
         pr_default.close(3);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Fixed page size. Every paging calculation and the grid's PageSize depend on this value.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 100 ;
      }

      /// <summary>
      /// Converts the first-record offset into a one-based page number. For example, offset 200
      /// gives 200 / 100 = 2, plus 1, so page 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Resets the offset to the first record. It always reports success with 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only when the count is at least 100 and the last refresh did not reach
      /// end of data. Otherwise it returns 2 and leaves the offset unchanged. For example, 250
      /// records at offset 100 with GRID1_nEOF 0 move to 200.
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
         // The result reflects GRID1_nEOF from the previous refresh, not from the page just
         // selected.
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 100 records when the offset is at least 100. Otherwise it returns 2 with the
      /// offset unchanged. For example, offset 50 stays at 50.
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
         return 0 ;
      }

      /// <summary>
      /// Moves the offset to the start of the last page. For example, 250 records give 250 - 50 =
      /// 200, and 300 records give 300 - 100 = 200. A count of 100 or fewer gives 0.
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
         return 0 ;
      }

      /// <summary>
      /// Sets the offset to (page - 1) × 100, so page 3 gives 200, and zero or negative pages give
      /// 0. The page number is not checked against the record count.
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
      /// Sets Gx_date to today, makes the grid's Fila column read-only and builds the FabFab lists
      /// for the current country. Then it runs fix_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         context.Gx_err = 0;
         edtavFila_Enabled = 0;
         GXVvTGT_FABFAB_html232( AV22tbcountry) ;
         GXATGT_FABFAB_html232( AV22tbcountry) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start-up sequence: formulas, then the Start event with wbGlbDoneStart held at 0, then, on
      /// a POST, reading posted values, or otherwise dynload_actions.
      /// </summary>
      protected void STRUP230( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E15232 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_64 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_64"), ",", "."));
            // Paging offset and end-of-data flag round-trip through hidden fields, so paging keeps
            // its place between requests.
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            Loader1_Loader = cgiGet( "LOADER1_Loader");
            /* Read variables values. */
            cmbavCodigoagente.Name = cmbavCodigoagente_Internalname;
            cmbavCodigoagente.CurrentValue = cgiGet( cmbavCodigoagente_Internalname);
            // Combo and text values are parsed with "." as the decimal point and cast to the
            // variable's type.
            AV7CODIGOAGENTE = (int)(NumberUtil.Val( cgiGet( cmbavCodigoagente_Internalname), "."));
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
            cmbavSch_grupoestadoid.Name = cmbavSch_grupoestadoid_Internalname;
            cmbavSch_grupoestadoid.CurrentValue = cgiGet( cmbavSch_grupoestadoid_Internalname);
            AV35Sch_GrupoEstadoID = (short)(NumberUtil.Val( cgiGet( cmbavSch_grupoestadoid_Internalname), "."));
            AssignAttri("", false, "AV35Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV35Sch_GrupoEstadoID), 4, 0));
            cmbavTgt_vkz.Name = cmbavTgt_vkz_Internalname;
            cmbavTgt_vkz.CurrentValue = cgiGet( cmbavTgt_vkz_Internalname);
            AV38Tgt_VKZ = cgiGet( cmbavTgt_vkz_Internalname);
            AssignAttri("", false, "AV38Tgt_VKZ", AV38Tgt_VKZ);
            AV16Sch_Vin = cgiGet( edtavSch_vin_Internalname);
            AssignAttri("", false, "AV16Sch_Vin", AV16Sch_Vin);
            dynavTgt_fabfab.Name = dynavTgt_fabfab_Internalname;
            dynavTgt_fabfab.CurrentValue = cgiGet( dynavTgt_fabfab_Internalname);
            AV46tgt_fabfab = cgiGet( dynavTgt_fabfab_Internalname);
            AssignAttri("", false, "AV46tgt_fabfab", AV46tgt_fabfab);
            // Accepts a dispatch number only from 0 to 9999999999. Outside that range it adds an
            // error message, focuses the field, sets wbErr and stores 0. For example, -5 is
            // rejected.
            if ( ( context.localUtil.CToN( cgiGet( edtavSch_numerodespacho_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSch_numerodespacho_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCH_NUMERODESPACHO");
               GX_FocusControl = edtavSch_numerodespacho_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36Sch_NumeroDespacho = 0;
               AssignAttri("", false, "AV36Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(AV36Sch_NumeroDespacho), 10, 0));
            }
            else
            {
               AV36Sch_NumeroDespacho = (long)(context.localUtil.CToN( cgiGet( edtavSch_numerodespacho_Internalname), ",", "."));
               AssignAttri("", false, "AV36Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(AV36Sch_NumeroDespacho), 10, 0));
            }
            AV48ListaVin = cgiGet( edtavListavin_Internalname);
            AssignAttri("", false, "AV48ListaVin", AV48ListaVin);
            AV24Tgt_HDL = cgiGet( edtavTgt_hdl_Internalname);
            AssignAttri("", false, "AV24Tgt_HDL", AV24Tgt_HDL);
            AV23Texto = cgiGet( edtavTexto_Internalname);
            AssignAttri("", false, "AV23Texto", AV23Texto);
            /* Read saved values. */
            nGXsfl_64_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
            if ( nGXsfl_64_idx > 0 )
            {
               // Fila must lie between 0 and 9999. Otherwise it is flagged and set to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtavFila_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFila_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILA");
                  GX_FocusControl = edtavFila_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV9Fila = 0;
               }
               else
               {
                  AV9Fila = (short)(context.localUtil.CToN( cgiGet( edtavFila_Internalname), ",", "."));
               }
               AV43ImgVIN = cgiGet( edtavImgvin_Internalname);
               AV45ImgSch = cgiGet( edtavImgsch_Internalname);
               // Values taken from the form are treated as present, so their null flags are
               // cleared.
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
               AV44ImgTipo = cgiGet( edtavImgtipo_Internalname);
               A705Tgt_VKZ = cgiGet( edtTgt_VKZ_Internalname);
               n705Tgt_VKZ = false;
               A640Sch_GrupoEstadoNombre = cgiGet( edtSch_GrupoEstadoNombre_Internalname);
               n640Sch_GrupoEstadoNombre = false;
               // A failed hash check ends the request here, before the filters are compared.
               CheckSecurityRow2364( sGXsfl_64_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Each GXH_ field carries a filter's value from the previous render. If any filter
            // changed, paging restarts at record 0 so the new result set is shown from its first
            // page. The ID and dispatch number are compared as numbers, the others as strings.
            if ( context.localUtil.CToN( cgiGet( "GXH_vSCH_GRUPOESTADOID"), ",", ".") != Convert.ToDecimal( AV35Sch_GrupoEstadoID) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_VKZ"), AV38Tgt_VKZ) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSCH_VIN"), AV16Sch_Vin) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_FABFAB"), AV46tgt_fabfab) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vSCH_NUMERODESPACHO"), ",", ".") != Convert.ToDecimal( AV36Sch_NumeroDespacho) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTGT_HDL"), AV24Tgt_HDL) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E15232 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It loads the parameters XML from the web session and runs S112, showing the
      /// image column when AV42puede is "S" afterwards. It fills the state and agent combos for
      /// AV22tbcountry, then applies filter values saved under the session keys #CHASIS, #AGENTE,
      /// #ESTADO, #MARCA, #VENTA and #DESPACHO.
      /// </summary>
      protected void E15232( )
      {
         /* Start Routine */
         returnInSub = false;
         AV20SdtParametros.FromXml(AV31WebSession.Get("Parametros"), null, "", "");
         AV39usrperfil = AV20SdtParametros.gxTpr_Usrperfil;
         AV41TipoAccCod = AV20SdtParametros.gxTpr_Tipoacccod;
         AssignAttri("", false, "AV41TipoAccCod", AV41TipoAccCod);
         AV40TipoAccObjCod = "LOG_TIPO";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         edtavImgtipo_Visible = 0;
         S112 ();
         // When S112 sets returnInSub, the rest of the Start routine is skipped, including the
         // combo loading and session filters.
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV42puede, "S") == 0 )
         {
            edtavImgtipo_Visible = 1;
         }
         cmbavSch_grupoestadoid.removeAllItems();
         /* Using cursor H00236 */
         pr_default.execute(4, new Object[] {AV22tbcountry});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A179tbCountry = H00236_A179tbCountry[0] ;
            A638Sch_GrupoEstadoFlag = H00236_A638Sch_GrupoEstadoFlag[0] ;
            n638Sch_GrupoEstadoFlag = H00236_n638Sch_GrupoEstadoFlag[0] ;
            A640Sch_GrupoEstadoNombre = H00236_A640Sch_GrupoEstadoNombre[0] ;
            n640Sch_GrupoEstadoNombre = H00236_n640Sch_GrupoEstadoNombre[0] ;
            A639Sch_GrupoEstadoID = H00236_A639Sch_GrupoEstadoID[0] ;
            n639Sch_GrupoEstadoID = H00236_n639Sch_GrupoEstadoID[0] ;
            A724Sch_GrupoEstadoOrden = H00236_A724Sch_GrupoEstadoOrden[0] ;
            n724Sch_GrupoEstadoOrden = H00236_n724Sch_GrupoEstadoOrden[0] ;
            // Each item's value is the group ID as a trimmed number of up to 4 digits, and its
            // text is the group name.
            cmbavSch_grupoestadoid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A639Sch_GrupoEstadoID), 4, 0)), A640Sch_GrupoEstadoNombre, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         cmbavCodigoagente.removeAllItems();
         // Item "0" is added before the agents read from cursor 5, so it is always the first
         // choice.
         cmbavCodigoagente.addItem("0", "0 - Ingrese HDL", 0);
         AV7CODIGOAGENTE = 0;
         AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
         AV24Tgt_HDL = "";
         AssignAttri("", false, "AV24Tgt_HDL", AV24Tgt_HDL);
         /* Using cursor H00237 */
         pr_default.execute(5, new Object[] {AV22tbcountry});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A559GDAgente = H00237_A559GDAgente[0] ;
            n559GDAgente = H00237_n559GDAgente[0] ;
            A179tbCountry = H00237_A179tbCountry[0] ;
            A135RZAGENTE = H00237_A135RZAGENTE[0] ;
            n135RZAGENTE = H00237_n135RZAGENTE[0] ;
            A134CODIGOAGENTE = H00237_A134CODIGOAGENTE[0] ;
            // The item text joins code and name. For example, code 15 with name "NORTE" shows as
            // "15-NORTE".
            Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(A134CODIGOAGENTE), 6, 0)) + "-" + StringUtil.Trim( A135RZAGENTE);
            cmbavCodigoagente.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A134CODIGOAGENTE), 6, 0)), Gx_msg, 0);
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // The HDL text field and the error table start hidden, and their visibility is pushed to
         // the client with AssignProp.
         edtavTgt_hdl_Visible = 0;
         AssignProp("", false, edtavTgt_hdl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTgt_hdl_Visible), 5, 0), true);
         AV38Tgt_VKZ = "V";
         AssignAttri("", false, "AV38Tgt_VKZ", AV38Tgt_VKZ);
         tblTblerror_Visible = 0;
         AssignProp("", false, tblTblerror_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblerror_Visible), 5, 0), true);
         // The session values are applied last, so they replace the defaults set above, such as
         // AV38Tgt_VKZ = "V" and AV7CODIGOAGENTE = 0.
         AV16Sch_Vin = AV31WebSession.Get("#CHASIS");
         AssignAttri("", false, "AV16Sch_Vin", AV16Sch_Vin);
         AV7CODIGOAGENTE = (int)(NumberUtil.Val( AV31WebSession.Get("#AGENTE"), "."));
         AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
         AV35Sch_GrupoEstadoID = (short)(NumberUtil.Val( AV31WebSession.Get("#ESTADO"), "."));
         AssignAttri("", false, "AV35Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV35Sch_GrupoEstadoID), 4, 0));
         AV46tgt_fabfab = AV31WebSession.Get("#MARCA");
         AssignAttri("", false, "AV46tgt_fabfab", AV46tgt_fabfab);
         AV38Tgt_VKZ = AV31WebSession.Get("#VENTA");
         AssignAttri("", false, "AV38Tgt_VKZ", AV38Tgt_VKZ);
         AV36Sch_NumeroDespacho = (long)(NumberUtil.Val( AV31WebSession.Get("#DESPACHO"), "."));
         AssignAttri("", false, "AV36Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(AV36Sch_NumeroDespacho), 10, 0));
      }

   }

}
