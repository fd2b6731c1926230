/*
 * Runs the record lookups and the Enter action for a form whose records are keyed by six string
 * fields: A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup and
 * A459teModCode. Each lookup runs a numbered cursor on pr_default, treats status 101 as no row,
 * and closes that cursor before returning. Results go into the A-prefixed fields, and each change
 * is pushed to the client with AssignAttri. getByPrimaryKey fills the Z-prefixed copies of the
 * key, and btn_enter later compares the A fields against them to tell an edited key from the one
 * that was loaded. In this code, errors are signalled by setting AnyError to 1 and adding a
 * message to GX_msglist rather than by throwing.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class erpaccesoriosmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks that the current key still points at existing rows in two referenced tables: cursor
      /// 2 with country, part number and owner, and cursor 3 with country, fabrikat, model group
      /// and model code. Each missing row adds a ForeignKeyNotFound message and sets AnyError to 1.
      /// The second check runs even when the first fails, so one call can produce two messages.
      /// </summary>
      protected void CheckExtendedTable0P39( )
      {
         nIsDirty_39 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Parameters are passed by position in the object array, so their order here (country
         // first) has to match what cursor 2 takes, not the primary-key order used by the other
         // lookups.
         pr_default.execute(2, new Object[] {A179tbCountry, A461ZubPartNumber, A462ZubOwner});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Accesorios'.", "ForeignKeyNotFound", 1, "ZUBOWNER");
            AnyError = 1;
            // Focus goes to the country field for both failed lookups; country is the one field
            // the two referenced keys have in common.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Closing straight after the status check frees cursor 2 before cursor 3 is opened.
         pr_default.close(2);
         pr_default.execute(3, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Modelos'.", "ForeignKeyNotFound", 1, "TEMODCODE");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Releases the two cursors that CheckExtendedTable0P39 opens; it only closes them and reads
      /// nothing.
      /// </summary>
      protected void CloseExtendedTableCursors0P39( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Repeats the first foreign-key lookup with cursor 5 and writes a small array as the
      /// response body instead of loading any fields. For example, the body is "[[]]" when the row
      /// exists and "[[],101]" when the lookup finds no row. On a miss it also sets the error and
      /// the focus the same way CheckExtendedTable0P39 does.
      /// </summary>
      protected void gxLoad_3( string A179tbCountry ,
                               string A461ZubPartNumber ,
                               string A462ZubOwner )
      {
         pr_default.execute(5, new Object[] {A179tbCountry, A461ZubPartNumber, A462ZubOwner});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Accesorios'.", "ForeignKeyNotFound", 1, "ZUBOWNER");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before the first AddString so that they go out ahead of the body text.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         // The status is read a second time here; nothing in between runs cursor 5 again, so it
         // still reflects the lookup above.
         if ( (pr_default.getStatus(5) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(5);
      }

      /// <summary>
      /// Same response shape as gxLoad_3, but for the second reference, using cursor 6 with
      /// country, fabrikat, model group and model code. Example: a missing model row gives
      /// "[[],101]" plus a ForeignKeyNotFound message on TEMODCODE.
      /// </summary>
      protected void gxLoad_4( string A179tbCountry ,
                               string A140tbFabrikat ,
                               string A139tbModGrup ,
                               string A459teModCode )
      {
         pr_default.execute(6, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Erp Modelos'.", "ForeignKeyNotFound", 1, "TEMODCODE");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(6) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(6);
      }

      /// <summary>
      /// Only tests whether a row with the full six-field key exists and sets RcdFound39 to 1 or 0.
      /// No fields are copied, so the A fields keep whatever is in them; getEqualNoModal and
      /// btn_enter rely on this before choosing between insert and update.
      /// </summary>
      protected void GetKey0P39( )
      {
         pr_default.execute(7, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound39 = 1;
         }
         else
         {
            RcdFound39 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the row for the six-field key through cursor 1 into the A fields and sets
      /// RcdFound39. When no row is found, it clears the non-key fields and leaves the key as it
      /// was.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000P3 */
         pr_default.execute(1, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0P39( 2) ;
            RcdFound39 = 1;
            // Each nullable column comes with an n-prefixed flag from the cursor; both the value
            // and its flag are copied so the null state travels with the value.
            A485FzgFGNRV = T000P3_A485FzgFGNRV[0];
            n485FzgFGNRV = T000P3_n485FzgFGNRV[0];
            AssignAttri("", false, "A485FzgFGNRV", A485FzgFGNRV);
            A486FzgFGNRB = T000P3_A486FzgFGNRB[0];
            n486FzgFGNRB = T000P3_n486FzgFGNRB[0];
            AssignAttri("", false, "A486FzgFGNRB", A486FzgFGNRB);
            A487FzgTime = T000P3_A487FzgTime[0];
            n487FzgTime = T000P3_n487FzgTime[0];
            // Numbers reach the client as left-trimmed strings. A487FzgTime uses width 10 with no
            // decimals. A488FzgPrice on the next lines keeps 3 decimals, so 12.5 is sent as
            // "12.500".
            AssignAttri("", false, "A487FzgTime", StringUtil.LTrimStr( (decimal)(A487FzgTime), 10, 0));
            A488FzgPrice = T000P3_A488FzgPrice[0];
            n488FzgPrice = T000P3_n488FzgPrice[0];
            AssignAttri("", false, "A488FzgPrice", StringUtil.LTrimStr( A488FzgPrice, 12, 3));
            A489FzgNoticeId = T000P3_A489FzgNoticeId[0];
            n489FzgNoticeId = T000P3_n489FzgNoticeId[0];
            AssignAttri("", false, "A489FzgNoticeId", StringUtil.LTrimStr( (decimal)(A489FzgNoticeId), 11, 0));
            A490FzgInfoTextId = T000P3_A490FzgInfoTextId[0];
            n490FzgInfoTextId = T000P3_n490FzgInfoTextId[0];
            AssignAttri("", false, "A490FzgInfoTextId", StringUtil.LTrimStr( (decimal)(A490FzgInfoTextId), 11, 0));
            A491FzgFachBereichId = T000P3_A491FzgFachBereichId[0];
            n491FzgFachBereichId = T000P3_n491FzgFachBereichId[0];
            AssignAttri("", false, "A491FzgFachBereichId", StringUtil.LTrimStr( (decimal)(A491FzgFachBereichId), 11, 0));
            // The key fields are overwritten from the row too, so after a hit they hold the stored
            // values rather than what was typed.
            A179tbCountry = T000P3_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A461ZubPartNumber = T000P3_A461ZubPartNumber[0];
            AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
            A462ZubOwner = T000P3_A462ZubOwner[0];
            AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
            A140tbFabrikat = T000P3_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A139tbModGrup = T000P3_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A459teModCode = T000P3_A459teModCode[0];
            AssignAttri("", false, "A459teModCode", A459teModCode);
            // The Z copies record the key that was actually loaded; btn_enter compares the A
            // fields against them to detect a key edited after loading.
            Z461ZubPartNumber = A461ZubPartNumber;
            Z462ZubOwner = A462ZubOwner;
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            Z459teModCode = A459teModCode;
            // The caller's mode is saved in sMode39 and Gx_mode is set to "DSP" only while
            // standaloneModal and Load0P39 run. Restoring it afterwards keeps the INS or UPD
            // chosen by getEqualNoModal.
            sMode39 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0P39( ) ;
            // If Load0P39 reports an error, the record is treated as not found and its non-key
            // fields are cleared, leaving no half-loaded values behind.
            if ( AnyError == 1 )
            {
               RcdFound39 = 0;
               InitializeNonKey0P39( ) ;
            }
            Gx_mode = sMode39;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, standaloneModal still runs under the temporary "DSP" mode, then the saved
            // mode is restored exactly as on a hit.
            RcdFound39 = 0;
            InitializeNonKey0P39( ) ;
            sMode39 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode39;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks the mode from whether the typed key exists: "INS" when GetKey0P39 finds nothing,
      /// "UPD" when it finds a row. It then loads the row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0P39( ) ;
         if ( RcdFound39 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // getByPrimaryKey restores the mode it finds on entry, so the mode chosen above is still
         // in force after the load.
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the first row whose key sorts after the current one. Fields are compared in the
      /// order part number, owner, country, fabrikat, model group, model code. Only the six key
      /// fields are copied on success, and RcdFound39 then becomes 1.
      /// </summary>
      protected void move_next( )
      {
         // Reset first so that an empty cursor, or one with no later row, leaves RcdFound39 at 0
         // for the caller.
         RcdFound39 = 0;
         /* Using cursor T000P10 */
         pr_default.execute(8, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Skips rows that compare lower than the current key field by field: a row is skipped
            // when its part number is lower, or the part number is equal and the owner is lower,
            // and so on down to model code. Example: with current key (P2, O1, …), a row (P2, O0,
            // …) is skipped because its owner is lower, but a row equal in all six fields stops
            // the loop.
            while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) < 0 ) || ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) < 0 ) || ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A140tbFabrikat[0], A140tbFabrikat) < 0 ) || ( StringUtil.StrCmp(T000P10_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A139tbModGrup[0], A139tbModGrup) < 0 ) || ( StringUtil.StrCmp(T000P10_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( StringUtil.StrCmp(T000P10_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A459teModCode[0], A459teModCode) < 0 ) ) )
            {
               pr_default.readNext(8);
            }
            // Accepts the row only if it is strictly greater in the same field order. A row equal
            // to the current key in all six fields fails every term here, and the method then ends
            // with RcdFound39 at 0 without reading further.
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) > 0 ) || ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) > 0 ) || ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A140tbFabrikat[0], A140tbFabrikat) > 0 ) || ( StringUtil.StrCmp(T000P10_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A139tbModGrup[0], A139tbModGrup) > 0 ) || ( StringUtil.StrCmp(T000P10_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( StringUtil.StrCmp(T000P10_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P10_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P10_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P10_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P10_A459teModCode[0], A459teModCode) > 0 ) ) )
            {
               A461ZubPartNumber = T000P10_A461ZubPartNumber[0];
               AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
               A462ZubOwner = T000P10_A462ZubOwner[0];
               AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
               A179tbCountry = T000P10_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A140tbFabrikat = T000P10_A140tbFabrikat[0];
               AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
               A139tbModGrup = T000P10_A139tbModGrup[0];
               AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
               A459teModCode = T000P10_A459teModCode[0];
               AssignAttri("", false, "A459teModCode", A459teModCode);
               RcdFound39 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next: it skips rows that sort after the current key and takes the first one
      /// strictly before it. Only the six key fields are copied on success.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound39 = 0;
         /* Using cursor T000P11 */
         pr_default.execute(9, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
         if ( (pr_default.getStatus(9) != 101) )
         {
            // Example: with current key (P2, O1, …), a row (P3, …) is skipped because its part
            // number is higher; a row equal in all six fields stops the loop.
            while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) > 0 ) || ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) > 0 ) || ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A140tbFabrikat[0], A140tbFabrikat) > 0 ) || ( StringUtil.StrCmp(T000P11_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A139tbModGrup[0], A139tbModGrup) > 0 ) || ( StringUtil.StrCmp(T000P11_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( StringUtil.StrCmp(T000P11_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A459teModCode[0], A459teModCode) > 0 ) ) )
            {
               pr_default.readNext(9);
            }
            // Only a strictly lower row is taken. An exact match leaves RcdFound39 at 0, just as
            // in move_next.
            if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) < 0 ) || ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) < 0 ) || ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A140tbFabrikat[0], A140tbFabrikat) < 0 ) || ( StringUtil.StrCmp(T000P11_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A139tbModGrup[0], A139tbModGrup) < 0 ) || ( StringUtil.StrCmp(T000P11_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( StringUtil.StrCmp(T000P11_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T000P11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000P11_A462ZubOwner[0], A462ZubOwner) == 0 ) && ( StringUtil.StrCmp(T000P11_A461ZubPartNumber[0], A461ZubPartNumber) == 0 ) && ( StringUtil.StrCmp(T000P11_A459teModCode[0], A459teModCode) < 0 ) ) )
            {
               A461ZubPartNumber = T000P11_A461ZubPartNumber[0];
               AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
               A462ZubOwner = T000P11_A462ZubOwner[0];
               AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
               A179tbCountry = T000P11_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A140tbFabrikat = T000P11_A140tbFabrikat[0];
               AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
               A139tbModGrup = T000P11_A139tbModGrup[0];
               AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
               A459teModCode = T000P11_A459teModCode[0];
               AssignAttri("", false, "A459teModCode", A459teModCode);
               RcdFound39 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Applies the Enter action: it inserts, updates, deletes or reports an error. The choice
      /// depends on the current mode, whether a row exists for the typed key, and whether that key
      /// differs from the loaded Z key.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound39 is refreshed here for the key currently in the A fields, so the branches
         // below act on the database state at the moment of Enter, not at load time.
         GetKey0P39( ) ;
         // In insert mode the insert is tried straight away without looking at RcdFound39. Focus
         // is cleared if it fails.
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0P39( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound39 == 1 )
            {
               // A row exists for the key, but the key differs from the one loaded. In that case
               // the key is put back to the Z values and GXM_getbeforeupd is reported. Example:
               // the user loaded P1, typed P2 and P2 exists, so the fields revert to P1, no update
               // or delete runs, and P2 has to be loaded first.
               if ( ( StringUtil.StrCmp(A461ZubPartNumber, Z461ZubPartNumber) != 0 ) || ( StringUtil.StrCmp(A462ZubOwner, Z462ZubOwner) != 0 ) || ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 ) || ( StringUtil.StrCmp(A459teModCode, Z459teModCode) != 0 ) )
               {
                  A461ZubPartNumber = Z461ZubPartNumber;
                  AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
                  A462ZubOwner = Z462ZubOwner;
                  AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
                  A179tbCountry = Z179tbCountry;
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
                  A140tbFabrikat = Z140tbFabrikat;
                  AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
                  A139tbModGrup = Z139tbModGrup;
                  AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
                  A459teModCode = Z459teModCode;
                  AssignAttri("", false, "A459teModCode", A459teModCode);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ZUBPARTNUMBER");
                  AnyError = 1;
                  GX_FocusControl = edtZubPartNumber_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The key matches the loaded one, so the action depends only on the mode: delete
                  // in delete mode, otherwise update.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Any other mode is forced to "UPD" before Update0P39 runs.
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Update record */
                     Update0P39( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists for the key and the key differs from the loaded one, so the entry
               // is treated as a new record and inserted under "INS".
               if ( ( StringUtil.StrCmp(A461ZubPartNumber, Z461ZubPartNumber) != 0 ) || ( StringUtil.StrCmp(A462ZubOwner, Z462ZubOwner) != 0 ) || ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 ) || ( StringUtil.StrCmp(A459teModCode, Z459teModCode) != 0 ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0P39( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row is no longer found while in "UPD" mode.
                  // GXM_recdeleted is reported instead of inserting the record again.
                  if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ZUBPARTNUMBER");
                     AnyError = 1;
                     GX_FocusControl = edtZubPartNumber_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Outside update mode, an unchanged key with no row is inserted.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert0P39( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every branch, including those that only set an error.
         AfterTrn( ) ;
      }
   }

}
