/*
 * Handles the record actions of a web transaction that edits ERPParametros rows keyed by tbCountry
 * and ParCodigo: lookup, next and previous navigation, enter, delete and insert. getByPrimaryKey
 * copies a fetched row into the A and n fields, sends them to the page, and stores the key in
 * Z179tbCountry and Z240ParCodigo. btn_enter and btn_delete compare the current key with those Z
 * values to choose between insert, update, delete or an error. Insert1H21 runs validation, the
 * concurrency check and then the insert cursor. RcdFound21, Gx_mode, the Z fields and the AnyError
 * flag are shared by all of these, and AnyError gates each later step.
 */
using System;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class erpparametrosco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for the current A179tbCountry and A240ParCodigo through cursor 3. It counts
      /// as found only when the status is not 101 and the returned country equals the current one,
      /// so a row from another country is treated as a miss. On a hit every column and its null
      /// flag is copied in and pushed to the page. On a miss the non-key fields are reset.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001H5 */
         pr_default.execute(3, new Object[] {A179tbCountry, A240ParCodigo});
         if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T001H5_A179tbCountry[0], A179tbCountry) == 0 ) )
         {
            // ZM1H21 is called with 6 before any A field is overwritten from the cursor row.
            ZM1H21( 6) ;
            RcdFound21 = 1;
            // The code is taken from the fetched row, so the page shows the stored value rather
            // than what was typed.
            A240ParCodigo = T001H5_A240ParCodigo[0];
            // The numeric code is sent as left-trimmed text of up to 4 digits with no decimals.
            AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
            A366ParDescripcion = T001H5_A366ParDescripcion[0];
            n366ParDescripcion = T001H5_n366ParDescripcion[0];
            AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
            A241ParRutaLectura = T001H5_A241ParRutaLectura[0];
            n241ParRutaLectura = T001H5_n241ParRutaLectura[0];
            AssignAttri("", false, "A241ParRutaLectura", A241ParRutaLectura);
            A248ParRutaProceso = T001H5_A248ParRutaProceso[0];
            n248ParRutaProceso = T001H5_n248ParRutaProceso[0];
            AssignAttri("", false, "A248ParRutaProceso", A248ParRutaProceso);
            A254ParFTPServer = T001H5_A254ParFTPServer[0];
            n254ParFTPServer = T001H5_n254ParFTPServer[0];
            AssignAttri("", false, "A254ParFTPServer", A254ParFTPServer);
            A255ParFTPUser = T001H5_A255ParFTPUser[0];
            n255ParFTPUser = T001H5_n255ParFTPUser[0];
            AssignAttri("", false, "A255ParFTPUser", A255ParFTPUser);
            A256ParFTPPasswd = T001H5_A256ParFTPPasswd[0];
            n256ParFTPPasswd = T001H5_n256ParFTPPasswd[0];
            AssignAttri("", false, "A256ParFTPPasswd", A256ParFTPPasswd);
            A367ParFTPRuta = T001H5_A367ParFTPRuta[0];
            n367ParFTPRuta = T001H5_n367ParFTPRuta[0];
            AssignAttri("", false, "A367ParFTPRuta", A367ParFTPRuta);
            A368ParFTPRutaOrigen = T001H5_A368ParFTPRutaOrigen[0];
            n368ParFTPRutaOrigen = T001H5_n368ParFTPRutaOrigen[0];
            AssignAttri("", false, "A368ParFTPRutaOrigen", A368ParFTPRutaOrigen);
            A369ParFTPRutaDestino = T001H5_A369ParFTPRutaDestino[0];
            n369ParFTPRutaDestino = T001H5_n369ParFTPRutaDestino[0];
            AssignAttri("", false, "A369ParFTPRutaDestino", A369ParFTPRutaDestino);
            A370ParUsaFTP = T001H5_A370ParUsaFTP[0];
            n370ParUsaFTP = T001H5_n370ParUsaFTP[0];
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
            A371ParUsaWS = T001H5_A371ParUsaWS[0];
            n371ParUsaWS = T001H5_n371ParUsaWS[0];
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
            A374ParLocHost = T001H5_A374ParLocHost[0];
            n374ParLocHost = T001H5_n374ParLocHost[0];
            AssignAttri("", false, "A374ParLocHost", A374ParLocHost);
            A375ParLocBaseUrl = T001H5_A375ParLocBaseUrl[0];
            n375ParLocBaseUrl = T001H5_n375ParLocBaseUrl[0];
            AssignAttri("", false, "A375ParLocBaseUrl", A375ParLocBaseUrl);
            A376ParLocTimeOut = T001H5_A376ParLocTimeOut[0];
            n376ParLocTimeOut = T001H5_n376ParLocTimeOut[0];
            AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
            A529ParProxyHost = T001H5_A529ParProxyHost[0];
            n529ParProxyHost = T001H5_n529ParProxyHost[0];
            AssignAttri("", false, "A529ParProxyHost", A529ParProxyHost);
            A530ParProxyPort = T001H5_A530ParProxyPort[0];
            n530ParProxyPort = T001H5_n530ParProxyPort[0];
            // The proxy port is formatted with up to 5 digits, so a value such as 8080 is sent as
            // "8080".
            AssignAttri("", false, "A530ParProxyPort", StringUtil.LTrimStr( (decimal)(A530ParProxyPort), 5, 0));
            A540ParStockIdeal = T001H5_A540ParStockIdeal[0];
            n540ParStockIdeal = T001H5_n540ParStockIdeal[0];
            // The decimal is formatted with width 6 and 2 decimals, so a stored 12.5 reaches the
            // page as "12.50".
            AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
            // ParRutsmsg is loaded together with its null flag but, unlike its neighbours, it is
            // not sent to the page with AssignAttri.
            A549ParRutsmsg = T001H5_A549ParRutsmsg[0];
            n549ParRutsmsg = T001H5_n549ParRutsmsg[0];
            A587ParWsSigna = T001H5_A587ParWsSigna[0];
            n587ParWsSigna = T001H5_n587ParWsSigna[0];
            // Str with length 1 and no decimals sends a single-character value.
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
            // These Z copies hold the key as it was loaded. btn_enter and btn_delete compare
            // against them to notice a key edited after loading.
            Z179tbCountry = A179tbCountry;
            Z240ParCodigo = A240ParCodigo;
            // The caller's mode is saved and DSP is set only while Load1H21 runs, then restored,
            // so the lookup leaves Gx_mode as it was.
            sMode21 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1H21( ) ;
            // If loading raised an error, the row is reported as not found and its non-key fields
            // are cleared, so a partly loaded row is never treated as current.
            if ( AnyError == 1 )
            {
               RcdFound21 = 0;
               InitializeNonKey1H21( ) ;
            }
            Gx_mode = sMode21;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are cleared first, so nothing from a previous row stays
            // on the page.
            RcdFound21 = 0;
            InitializeNonKey1H21( ) ;
            sMode21 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal runs under DSP, the same temporary mode the found branch uses for
            // Load1H21.
            standaloneModal( ) ;
            Gx_mode = sMode21;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 3 is closed on both branches.
         pr_default.close(3);
      }

      protected void getEqualNoModal( )
      {
         // GetKey1H21 runs first, so getByPrimaryKey works with whatever key state it leaves in
         // A179tbCountry and A240ParCodigo.
         GetKey1H21( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next higher ParCodigo within the same country. Cursor 7 is opened with the
      /// current code and country. The loop skips rows whose code is lower in the same country, and
      /// the first row with a strictly greater code in that country is taken. Example: current code
      /// 5, rows 3 and 8 come back, so 3 is skipped and the code becomes 8. If the rows run out or
      /// the country changes, nothing moves.
      /// </summary>
      protected void move_next( )
      {
         // The flag is cleared up front, so every exit that finds no match reports not found.
         RcdFound21 = 0;
         /* Using cursor T001H9 */
         pr_default.execute(7, new Object[] {A240ParCodigo, A179tbCountry});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( T001H9_A240ParCodigo[0] < A240ParCodigo ) && ( StringUtil.StrCmp(T001H9_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               pr_default.readNext(7);
            }
            // The test is strictly greater and same country. A row whose code equals the current
            // one, or that belongs to another country, leaves RcdFound21 at 0 and the code
            // unchanged.
            if ( (pr_default.getStatus(7) != 101) && ( T001H9_A240ParCodigo[0] > A240ParCodigo ) && ( StringUtil.StrCmp(T001H9_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               A240ParCodigo = T001H9_A240ParCodigo[0];
               AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
               RcdFound21 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Mirror of move_next on cursor 8. It skips rows with a higher code in the same country and
      /// takes the first strictly lower one. Example: current 5, rows 9 then 2, so 9 is skipped and
      /// the code becomes 2.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound21 = 0;
         /* Using cursor T001H10 */
         pr_default.execute(8, new Object[] {A240ParCodigo, A179tbCountry});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( T001H10_A240ParCodigo[0] > A240ParCodigo ) && ( StringUtil.StrCmp(T001H10_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( T001H10_A240ParCodigo[0] < A240ParCodigo ) && ( StringUtil.StrCmp(T001H10_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               A240ParCodigo = T001H10_A240ParCodigo[0];
               AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
               RcdFound21 = 1;
            }
         }
         pr_default.close(8);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1H21( ) ;
         // In insert mode the insert runs without checking RcdFound21. Focus goes to the code
         // field, and it is cleared again if the insert failed.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtParCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1H21( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A row was loaded: the action depends on whether the key on the form still matches
            // the loaded key.
            if ( RcdFound21 == 1 )
            {
               // The key was edited after loading. The code is put back to the loaded value and an
               // error is raised, and nothing is written. Example: loaded code 5, user types 7, so
               // the code returns to 5 and the GXM_getbeforeupd message is added.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A240ParCodigo != Z240ParCodigo ) )
               {
                  A240ParCodigo = Z240ParCodigo;
                  AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The key is unchanged, so delete mode deletes and any other mode updates the
                  // loaded row.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtParCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update1H21( ) ;
                     GX_FocusControl = edtParCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row was loaded and the key differs from the last loaded key, so the form is
               // treated as a new record and inserted.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A240ParCodigo != Z240ParCodigo ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtParCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1H21( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No row was found for an unchanged key while in UPD mode: the GXM_recdeleted
                  // message is raised instead of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtParCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1H21( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs on every path. Afterwards nUserReturn is set only for an update or delete
         // that ended without error, never for an insert.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the form key equals the loaded key. Otherwise the code is restored to
      /// Z240ParCodigo and the GXM_getbeforedlt message is raised, so an edited key can never
      /// delete a different row.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A240ParCodigo != Z240ParCodigo ) )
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
      /// Outside insert mode, re-reads the stored row with cursor 2 and compares it with the Z
      /// values kept from loading. Status 103 raises the RecordIsLocked message. Otherwise any
      /// difference, or status 101, raises RecordWasChanged after logging each field that differs.
      /// </summary>
      protected void CheckOptimisticConcurrency1H21( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001H4 */
            pr_default.execute(2, new Object[] {A179tbCountry, A240ParCodigo});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ERPParametros"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false ;
               // The comparisons are split across several conditions. Gx_longc records the first
               // difference, and the later blocks test !Gx_longc first so they skip their
               // comparisons once one is found.
               if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z366ParDescripcion, T001H4_A366ParDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z241ParRutaLectura, T001H4_A241ParRutaLectura[0]) != 0 ) || ( StringUtil.StrCmp(Z248ParRutaProceso, T001H4_A248ParRutaProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z254ParFTPServer, T001H4_A254ParFTPServer[0]) != 0 ) || ( StringUtil.StrCmp(Z255ParFTPUser, T001H4_A255ParFTPUser[0]) != 0 ) )
               {
                  Gx_longc = true ;
               }
               if ( ! Gx_longc && (( StringUtil.StrCmp(Z256ParFTPPasswd, T001H4_A256ParFTPPasswd[0]) != 0 ) || ( StringUtil.StrCmp(Z367ParFTPRuta, T001H4_A367ParFTPRuta[0]) != 0 ) || ( StringUtil.StrCmp(Z368ParFTPRutaOrigen, T001H4_A368ParFTPRutaOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z369ParFTPRutaDestino, T001H4_A369ParFTPRutaDestino[0]) != 0 ) || ( StringUtil.StrCmp(Z370ParUsaFTP, T001H4_A370ParUsaFTP[0]) != 0 )) )
               {
                  Gx_longc = true ;
               }
               if ( ! Gx_longc && (( StringUtil.StrCmp(Z371ParUsaWS, T001H4_A371ParUsaWS[0]) != 0 ) || ( StringUtil.StrCmp(Z374ParLocHost, T001H4_A374ParLocHost[0]) != 0 ) || ( StringUtil.StrCmp(Z375ParLocBaseUrl, T001H4_A375ParLocBaseUrl[0]) != 0 ) || ( Z376ParLocTimeOut != T001H4_A376ParLocTimeOut[0] ) || ( StringUtil.StrCmp(Z529ParProxyHost, T001H4_A529ParProxyHost[0]) != 0 )) )
               {
                  Gx_longc = true ;
               }
               // The last test combines Gx_longc with the remaining four fields, so a difference
               // in any compared column, or status 101, enters the logging branch.
               if ( Gx_longc || ( Z530ParProxyPort != T001H4_A530ParProxyPort[0] ) || ( Z540ParStockIdeal != T001H4_A540ParStockIdeal[0] ) || ( StringUtil.StrCmp(Z549ParRutsmsg, T001H4_A549ParRutsmsg[0]) != 0 ) || ( Z587ParWsSigna != T001H4_A587ParWsSigna[0] ) )
               {
                  // Each field is compared again here only to decide what to log. One log line
                  // names the field, followed by its old and current values.
                  if ( StringUtil.StrCmp(Z366ParDescripcion, T001H4_A366ParDescripcion[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParDescripcion");
                     GXUtil.WriteLogRaw("Old: ",Z366ParDescripcion);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A366ParDescripcion[0]);
                  }
                  if ( StringUtil.StrCmp(Z241ParRutaLectura, T001H4_A241ParRutaLectura[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParRutaLectura");
                     GXUtil.WriteLogRaw("Old: ",Z241ParRutaLectura);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A241ParRutaLectura[0]);
                  }
                  if ( StringUtil.StrCmp(Z248ParRutaProceso, T001H4_A248ParRutaProceso[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParRutaProceso");
                     GXUtil.WriteLogRaw("Old: ",Z248ParRutaProceso);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A248ParRutaProceso[0]);
                  }
                  if ( StringUtil.StrCmp(Z254ParFTPServer, T001H4_A254ParFTPServer[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParFTPServer");
                     GXUtil.WriteLogRaw("Old: ",Z254ParFTPServer);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A254ParFTPServer[0]);
                  }
                  if ( StringUtil.StrCmp(Z255ParFTPUser, T001H4_A255ParFTPUser[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParFTPUser");
                     GXUtil.WriteLogRaw("Old: ",Z255ParFTPUser);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A255ParFTPUser[0]);
                  }
                  // For ParFTPPasswd only the field name is logged, not the old or current values.
                  if ( StringUtil.StrCmp(Z256ParFTPPasswd, T001H4_A256ParFTPPasswd[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParFTPPasswd");
                  }
                  if ( StringUtil.StrCmp(Z367ParFTPRuta, T001H4_A367ParFTPRuta[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParFTPRuta");
                     GXUtil.WriteLogRaw("Old: ",Z367ParFTPRuta);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A367ParFTPRuta[0]);
                  }
                  if ( StringUtil.StrCmp(Z368ParFTPRutaOrigen, T001H4_A368ParFTPRutaOrigen[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParFTPRutaOrigen");
                     GXUtil.WriteLogRaw("Old: ",Z368ParFTPRutaOrigen);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A368ParFTPRutaOrigen[0]);
                  }
                  if ( StringUtil.StrCmp(Z369ParFTPRutaDestino, T001H4_A369ParFTPRutaDestino[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParFTPRutaDestino");
                     GXUtil.WriteLogRaw("Old: ",Z369ParFTPRutaDestino);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A369ParFTPRutaDestino[0]);
                  }
                  if ( StringUtil.StrCmp(Z370ParUsaFTP, T001H4_A370ParUsaFTP[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParUsaFTP");
                     GXUtil.WriteLogRaw("Old: ",Z370ParUsaFTP);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A370ParUsaFTP[0]);
                  }
                  if ( StringUtil.StrCmp(Z371ParUsaWS, T001H4_A371ParUsaWS[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParUsaWS");
                     GXUtil.WriteLogRaw("Old: ",Z371ParUsaWS);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A371ParUsaWS[0]);
                  }
                  if ( StringUtil.StrCmp(Z374ParLocHost, T001H4_A374ParLocHost[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParLocHost");
                     GXUtil.WriteLogRaw("Old: ",Z374ParLocHost);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A374ParLocHost[0]);
                  }
                  if ( StringUtil.StrCmp(Z375ParLocBaseUrl, T001H4_A375ParLocBaseUrl[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParLocBaseUrl");
                     GXUtil.WriteLogRaw("Old: ",Z375ParLocBaseUrl);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A375ParLocBaseUrl[0]);
                  }
                  // Numeric fields are compared with != rather than StringUtil.StrCmp.
                  if ( Z376ParLocTimeOut != T001H4_A376ParLocTimeOut[0] )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParLocTimeOut");
                     GXUtil.WriteLogRaw("Old: ",Z376ParLocTimeOut);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A376ParLocTimeOut[0]);
                  }
                  if ( StringUtil.StrCmp(Z529ParProxyHost, T001H4_A529ParProxyHost[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParProxyHost");
                     GXUtil.WriteLogRaw("Old: ",Z529ParProxyHost);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A529ParProxyHost[0]);
                  }
                  if ( Z530ParProxyPort != T001H4_A530ParProxyPort[0] )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParProxyPort");
                     GXUtil.WriteLogRaw("Old: ",Z530ParProxyPort);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A530ParProxyPort[0]);
                  }
                  if ( Z540ParStockIdeal != T001H4_A540ParStockIdeal[0] )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParStockIdeal");
                     GXUtil.WriteLogRaw("Old: ",Z540ParStockIdeal);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A540ParStockIdeal[0]);
                  }
                  if ( StringUtil.StrCmp(Z549ParRutsmsg, T001H4_A549ParRutsmsg[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParRutsmsg");
                     GXUtil.WriteLogRaw("Old: ",Z549ParRutsmsg);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A549ParRutsmsg[0]);
                  }
                  if ( Z587ParWsSigna != T001H4_A587ParWsSigna[0] )
                  {
                     GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParWsSigna");
                     GXUtil.WriteLogRaw("Old: ",Z587ParWsSigna);
                     GXUtil.WriteLogRaw("Current: ",T001H4_A587ParWsSigna[0]);
                  }
                  // The error is raised after all differing fields are logged, so the log lists
                  // every changed column, not only the first.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ERPParametros"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert pipeline: BeforeValidate1H21, CheckExtendedTable1H21, ZM1H21(0), the
      /// concurrency check, AfterConfirm1H21, BeforeInsert1H21, cursor 9, then ProcessLevel1H21.
      /// Each step runs only if AnyError is still 0.
      /// </summary>
      protected void Insert1H21( )
      {
         BeforeValidate1H21( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H21( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1H21( 0) ;
            // CheckOptimisticConcurrency1H21 does its own IsIns test, so it reads the stored row
            // only when Insert1H21 is reached outside insert mode, as from btn_enter's branches
            // for a changed or missing key.
            CheckOptimisticConcurrency1H21( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H21( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1H21( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001H12 */
                     pr_default.execute(9, new Object[] {A240ParCodigo, n366ParDescripcion, A366ParDescripcion, n241ParRutaLectura, A241ParRutaLectura, n248ParRutaProceso, A248ParRutaProceso, n254ParFTPServer, A254ParFTPServer, n255ParFTPUser, A255ParFTPUser, n256ParFTPPasswd, A256ParFTPPasswd, n367ParFTPRuta, A367ParFTPRuta, n368ParFTPRutaOrigen, A368ParFTPRutaOrigen, n369ParFTPRutaDestino, A369ParFTPRutaDestino, n370ParUsaFTP, A370ParUsaFTP, n371ParUsaWS, A371ParUsaWS, n374ParLocHost, A374ParLocHost, n375ParLocBaseUrl, A375ParLocBaseUrl, n376ParLocTimeOut, A376ParLocTimeOut, n529ParProxyHost, A529ParProxyHost, n530ParProxyPort, A530ParProxyPort, n540ParStockIdeal, A540ParStockIdeal, n549ParRutsmsg, A549ParRutsmsg, n587ParWsSigna, A587ParWsSigna, A179tbCountry});
                     // The cursor is closed before its status is read, and the status check below
                     // still uses the status of cursor 9.
                     pr_default.close(9);
                     // The ERPParametros table is marked as updated in the smart cache provider,
                     // even when the status check below then reports a failure.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     // Status 1 from the insert is reported as DuplicatePrimaryKey and sets
                     // AnyError.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful insert the lower levels are processed. Only if
                           // that succeeds are the SuccessfullyAdded message and code set and the
                           // caption reset.
                           ProcessLevel1H21( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1H0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // If BeforeInsert1H21 set an error, the GXM_unexp message is added and the
                     // row is not written.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load1H21 is called instead of continuing with
               // the insert.
               Load1H21( ) ;
            }
            // EndLevel1H21 runs whenever validation passed, whether or not the insert itself
            // succeeded.
            EndLevel1H21( ) ;
         }
         // CloseExtendedTableCursors1H21 runs on every path, including an early validation
         // failure.
         CloseExtendedTableCursors1H21( ) ;
      }
   }
}
