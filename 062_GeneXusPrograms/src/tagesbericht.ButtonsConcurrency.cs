/*
 * Handles the toolbar buttons of the tagesbericht transaction form and its optimistic concurrency
 * check. The four key attributes tbCountry, TB_DATUM, TB_FABRIKAT and TB_KOMMNR identify a record.
 * A-prefixed fields hold the values on screen and Z-prefixed fields hold the values as loaded.
 * btn_delete compares A against Z, while CheckOptimisticConcurrency1F81 compares Z against a fresh
 * read of the row. Errors go to GX_msglist with AnyError set to 1, and changed values are pushed
 * to the client through AssignAttri. The get and first/previous/next/last buttons share RcdFound81
 * as their found flag and all finish with standaloneNotModal followed by standaloneModal.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.SessionState;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tagesbericht : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Deletes the current record, but only if the key on screen is still the key that was
      /// loaded. On success it reloads by primary key; on failure it leaves the form in update
      /// mode. Cursors are closed on both paths.
      /// </summary>
      protected void btn_delete( )
      {
         // Any difference between an A key field and its Z copy means the user typed a different
         // key after loading, so deleting would target a record that was never fetched. Dates are
         // compared with ResetTime, so two values on the same day but at different times count as
         // equal. Example: TB_KOMMNR loaded as "100" and edited to "200" takes this branch.
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( DateTimeUtil.ResetTime ( A749TB_DATUM ) != DateTimeUtil.ResetTime ( Z749TB_DATUM ) ) || ( StringUtil.StrCmp(A750TB_FABRIKAT, Z750TB_FABRIKAT) != 0 ) || ( StringUtil.StrCmp(A751TB_KOMMNR, Z751TB_KOMMNR) != 0 ) )
         {
            // Each key field is put back to its loaded value and sent to the client, so the screen
            // again shows the record that is actually loaded. In the example, TB_KOMMNR goes back
            // to "100".
            A179tbCountry = Z179tbCountry;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A749TB_DATUM = Z749TB_DATUM;
            // The date is formatted with the "99/99/99" picture before being sent, unlike the
            // string keys, which are sent as they are.
            AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
            A750TB_FABRIKAT = Z750TB_FABRIKAT;
            AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
            A751TB_KOMMNR = Z751TB_KOMMNR;
            AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
            // The message is attached to the TBCOUNTRY control, and focus is moved to the country
            // field so the user starts from the first key.
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // AfterTrn runs straight after delete, and focus returns to the country field ready
            // for the next key.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // AnyError may have been set by the key mismatch above or by delete/AfterTrn. In either
         // case the form stays in "UPD" mode instead of being reloaded.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Only a successful delete reaches this point, so the form is refreshed from whatever
            // getByPrimaryKey finds for the current key.
            getByPrimaryKey( ) ;
         }
         // Runs on both the error path and the success path.
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the record whose key is on screen without a modal prompt. It reports "key not
      /// found" when getEqualNoModal leaves RcdFound81 at zero.
      /// </summary>
      protected void btn_get( )
      {
         // Every navigation button sets nKeyPressed to 2 and clears IsConfirmed. LTrimStr with 4
         // digits and 0 decimals sends the value to the client as "0".
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // RcdFound81 is read as the found flag left by getEqualNoModal. Zero triggers the
         // PrimaryKeyNotFound message on the TBCOUNTRY control.
         if ( RcdFound81 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This assignment runs after the not-found branch. The focus sent last to the client is
         // therefore TB_KOMMJAHR, whether or not the record was found.
         GX_FocusControl = edtTB_KOMMJAHR_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Same closing order as the other navigation buttons: standaloneNotModal first, then
         // standaloneModal.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the first record by starting a scan. An empty result only adds an informational
      /// message, with severity 0 and no AnyError, so it is not treated as an error.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // ScanStart1F81 sets RcdFound81. The value is checked before ScanEnd1F81 runs further
         // down.
         ScanStart1F81( ) ;
         if ( RcdFound81 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // A found record switches the form to update mode.
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTB_KOMMJAHR_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is ended before getByPrimaryKey loads the record into the form fields.
         ScanEnd1F81( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps back one record through move_previous. It follows the same pattern as btn_first: an
      /// informational message when nothing is found, update mode when something is.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // move_previous sets RcdFound81, which decides between the "no record to browse" message
         // and "UPD" mode.
         move_previous( ) ;
         if ( RcdFound81 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTB_KOMMJAHR_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // getByPrimaryKey runs whether or not a previous record was found.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps forward one record through move_next, mirroring btn_previous.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // move_next sets RcdFound81, which is tested right after.
         move_next( ) ;
         if ( RcdFound81 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTB_KOMMJAHR_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // As in btn_previous, the reload happens in both branches.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the last record by starting a scan and advancing it until ScanNext1F81 reports no
      /// further record.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart1F81( ) ;
         if ( RcdFound81 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // The loop stops only when RcdFound81 drops to 0, so it makes one ScanNext1F81 call
            // per remaining record plus the final one that finds nothing.
            while ( RcdFound81 != 0 )
            {
               ScanNext1F81( ) ;
            }
            // Update mode is set after the loop, even though RcdFound81 is 0 at that point; the
            // branch was chosen by the result of ScanStart1F81.
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTB_KOMMJAHR_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is closed before the reload by primary key, as in btn_first.
         ScanEnd1F81( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Runs only the key lookup. It does not check RcdFound81 and sets no mode or focus.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Before a change to an existing row, this re-reads the row by its four key fields and
      /// compares every non-key column with the Z values captured at load. Any difference, or a
      /// failed read, adds a RecordWasChanged error.
      /// </summary>
      protected void CheckOptimisticConcurrency1F81( )
      {
         // Inserts have no previously loaded row, so the check is skipped for them.
         if ( ! IsIns( ) )
         {
            /* Using cursor T001F2 */
            pr_default.execute(0, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
            // Status 103 from cursor 0 is reported as a lock on TagesBericht. In that case no
            // column comparison takes place.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TagesBericht"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries the result through a chain of if statements. Each one ORs its
               // own group of columns onto the previous groups, so together they act as one long
               // OR across all columns. It must start as false for each run.
               Gx_longc = false;
               // A status of 101 is treated the same as a column difference. Re-read values are
               // taken from index 0 of the T001F2 arrays. String columns are compared with StrCmp,
               // and numeric columns with !=.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z752TB_KOMMJAHR, T001F2_A752TB_KOMMJAHR[0]) != 0 ) || ( Z753TB_VK_AKT_TAG != T001F2_A753TB_VK_AKT_TAG[0] ) || ( Z754TB_TSA_AKT_TAG != T001F2_A754TB_TSA_AKT_TAG[0] ) || ( Z755TB_TSD_AKT_TAG != T001F2_A755TB_TSD_AKT_TAG[0] ) || ( Z756TB_RNG_AKT_TAG != T001F2_A756TB_RNG_AKT_TAG[0] ) )
               {
                  Gx_longc = true;
               }
               // Because Gx_longc is tested first, once an earlier group has found a difference
               // the remaining comparisons in this group are not evaluated.
               if ( Gx_longc || ( Z757TB_RNB_AKT_TAG != T001F2_A757TB_RNB_AKT_TAG[0] ) || ( Z758TB_AAK_AKT_TAG != T001F2_A758TB_AAK_AKT_TAG[0] ) || ( Z759TB_ZUL_AKT_TAG != T001F2_A759TB_ZUL_AKT_TAG[0] ) || ( StringUtil.StrCmp(Z760TB_FZGFGNR, T001F2_A760TB_FZGFGNR[0]) != 0 ) || ( StringUtil.StrCmp(Z761TB_STASTAT, T001F2_A761TB_STASTAT[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The two date columns TB_FZGGIWE and TB_FHDZUST are compared with ResetTime, so a
               // time-of-day difference on the same day is not counted as a change.
               if ( Gx_longc || ( StringUtil.StrCmp(Z762TB_FARTART, T001F2_A762TB_FARTART[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z763TB_FZGGIWE ) != DateTimeUtil.ResetTime ( T001F2_A763TB_FZGGIWE[0] ) ) || ( Z764TB_FZGSTGI != T001F2_A764TB_FZGSTGI[0] ) || ( DateTimeUtil.ResetTime ( Z765TB_FHDZUST ) != DateTimeUtil.ResetTime ( T001F2_A765TB_FHDZUST[0] ) ) || ( Z766TB_FZGSTHDL != T001F2_A766TB_FZGSTHDL[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z767TB_TBFTZL, T001F2_A767TB_TBFTZL[0]) != 0 ) || ( StringUtil.StrCmp(Z768TB_VRKVRKZ, T001F2_A768TB_VRKVRKZ[0]) != 0 ) || ( Z769TB_HDLHDL != T001F2_A769TB_HDLHDL[0] ) || ( StringUtil.StrCmp(Z770TB_BGRPHGRP, T001F2_A770TB_BGRPHGRP[0]) != 0 ) || ( StringUtil.StrCmp(Z771TB_MODMODI, T001F2_A771TB_MODMODI[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z772TB_MGTMG, T001F2_A772TB_MGTMG[0]) != 0 ) || ( StringUtil.StrCmp(Z773TB_ZMGMG, T001F2_A773TB_ZMGMG[0]) != 0 ) || ( StringUtil.StrCmp(Z774TB_KMGMG, T001F2_A774TB_KMGMG[0]) != 0 ) || ( StringUtil.StrCmp(Z775TB_AUVAUV, T001F2_A775TB_AUVAUV[0]) != 0 ) || ( Z776TB_TREIBKEY != T001F2_A776TB_TREIBKEY[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z777TB_GETART, T001F2_A777TB_GETART[0]) != 0 ) || ( StringUtil.StrCmp(Z778TB_ANTANTR, T001F2_A778TB_ANTANTR[0]) != 0 ) || ( StringUtil.StrCmp(Z779TB_FZAMODJ, T001F2_A779TB_FZAMODJ[0]) != 0 ) || ( StringUtil.StrCmp(Z780TB_MODMTYP, T001F2_A780TB_MODMTYP[0]) != 0 ) || ( Z781TB_VKHDL_AKT_TAG != T001F2_A781TB_VKHDL_AKT_TAG[0] ) )
               {
                  Gx_longc = true;
               }
               // TB_WSTWST is the last column in the chain. If any column differs, or the status
               // was 101, the block below logs the details and raises the error.
               if ( Gx_longc || ( Z782TB_WSTWST != T001F2_A782TB_WSTWST[0] ) )
               {
                  // Each column is checked again one by one, and only the ones that differ are
                  // logged as an "Old:" (Z) and "Current:" (re-read) pair. If the status was 101
                  // but no column differs, nothing is logged here and the error is still raised.
                  if ( StringUtil.StrCmp(Z752TB_KOMMJAHR, T001F2_A752TB_KOMMJAHR[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_KOMMJAHR");
                     GXUtil.WriteLogRaw("Old: ",Z752TB_KOMMJAHR);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A752TB_KOMMJAHR[0]);
                  }
                  if ( Z753TB_VK_AKT_TAG != T001F2_A753TB_VK_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_VK_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z753TB_VK_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A753TB_VK_AKT_TAG[0]);
                  }
                  if ( Z754TB_TSA_AKT_TAG != T001F2_A754TB_TSA_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_TSA_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z754TB_TSA_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A754TB_TSA_AKT_TAG[0]);
                  }
                  if ( Z755TB_TSD_AKT_TAG != T001F2_A755TB_TSD_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_TSD_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z755TB_TSD_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A755TB_TSD_AKT_TAG[0]);
                  }
                  if ( Z756TB_RNG_AKT_TAG != T001F2_A756TB_RNG_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_RNG_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z756TB_RNG_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A756TB_RNG_AKT_TAG[0]);
                  }
                  if ( Z757TB_RNB_AKT_TAG != T001F2_A757TB_RNB_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_RNB_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z757TB_RNB_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A757TB_RNB_AKT_TAG[0]);
                  }
                  if ( Z758TB_AAK_AKT_TAG != T001F2_A758TB_AAK_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_AAK_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z758TB_AAK_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A758TB_AAK_AKT_TAG[0]);
                  }
                  if ( Z759TB_ZUL_AKT_TAG != T001F2_A759TB_ZUL_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_ZUL_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z759TB_ZUL_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A759TB_ZUL_AKT_TAG[0]);
                  }
                  if ( StringUtil.StrCmp(Z760TB_FZGFGNR, T001F2_A760TB_FZGFGNR[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_FZGFGNR");
                     GXUtil.WriteLogRaw("Old: ",Z760TB_FZGFGNR);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A760TB_FZGFGNR[0]);
                  }
                  if ( StringUtil.StrCmp(Z761TB_STASTAT, T001F2_A761TB_STASTAT[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_STASTAT");
                     GXUtil.WriteLogRaw("Old: ",Z761TB_STASTAT);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A761TB_STASTAT[0]);
                  }
                  if ( StringUtil.StrCmp(Z762TB_FARTART, T001F2_A762TB_FARTART[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_FARTART");
                     GXUtil.WriteLogRaw("Old: ",Z762TB_FARTART);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A762TB_FARTART[0]);
                  }
                  // Uses the same day-only comparison as the chain above, so the log matches the
                  // decision that was already made.
                  if ( DateTimeUtil.ResetTime ( Z763TB_FZGGIWE ) != DateTimeUtil.ResetTime ( T001F2_A763TB_FZGGIWE[0] ) )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_FZGGIWE");
                     GXUtil.WriteLogRaw("Old: ",Z763TB_FZGGIWE);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A763TB_FZGGIWE[0]);
                  }
                  if ( Z764TB_FZGSTGI != T001F2_A764TB_FZGSTGI[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_FZGSTGI");
                     GXUtil.WriteLogRaw("Old: ",Z764TB_FZGSTGI);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A764TB_FZGSTGI[0]);
                  }
                  // Day-only comparison, as for TB_FZGGIWE.
                  if ( DateTimeUtil.ResetTime ( Z765TB_FHDZUST ) != DateTimeUtil.ResetTime ( T001F2_A765TB_FHDZUST[0] ) )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_FHDZUST");
                     GXUtil.WriteLogRaw("Old: ",Z765TB_FHDZUST);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A765TB_FHDZUST[0]);
                  }
                  if ( Z766TB_FZGSTHDL != T001F2_A766TB_FZGSTHDL[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_FZGSTHDL");
                     GXUtil.WriteLogRaw("Old: ",Z766TB_FZGSTHDL);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A766TB_FZGSTHDL[0]);
                  }
                  if ( StringUtil.StrCmp(Z767TB_TBFTZL, T001F2_A767TB_TBFTZL[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_TBFTZL");
                     GXUtil.WriteLogRaw("Old: ",Z767TB_TBFTZL);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A767TB_TBFTZL[0]);
                  }
                  if ( StringUtil.StrCmp(Z768TB_VRKVRKZ, T001F2_A768TB_VRKVRKZ[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_VRKVRKZ");
                     GXUtil.WriteLogRaw("Old: ",Z768TB_VRKVRKZ);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A768TB_VRKVRKZ[0]);
                  }
                  if ( Z769TB_HDLHDL != T001F2_A769TB_HDLHDL[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_HDLHDL");
                     GXUtil.WriteLogRaw("Old: ",Z769TB_HDLHDL);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A769TB_HDLHDL[0]);
                  }
                  if ( StringUtil.StrCmp(Z770TB_BGRPHGRP, T001F2_A770TB_BGRPHGRP[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_BGRPHGRP");
                     GXUtil.WriteLogRaw("Old: ",Z770TB_BGRPHGRP);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A770TB_BGRPHGRP[0]);
                  }
                  if ( StringUtil.StrCmp(Z771TB_MODMODI, T001F2_A771TB_MODMODI[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_MODMODI");
                     GXUtil.WriteLogRaw("Old: ",Z771TB_MODMODI);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A771TB_MODMODI[0]);
                  }
                  if ( StringUtil.StrCmp(Z772TB_MGTMG, T001F2_A772TB_MGTMG[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_MGTMG");
                     GXUtil.WriteLogRaw("Old: ",Z772TB_MGTMG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A772TB_MGTMG[0]);
                  }
                  if ( StringUtil.StrCmp(Z773TB_ZMGMG, T001F2_A773TB_ZMGMG[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_ZMGMG");
                     GXUtil.WriteLogRaw("Old: ",Z773TB_ZMGMG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A773TB_ZMGMG[0]);
                  }
                  if ( StringUtil.StrCmp(Z774TB_KMGMG, T001F2_A774TB_KMGMG[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_KMGMG");
                     GXUtil.WriteLogRaw("Old: ",Z774TB_KMGMG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A774TB_KMGMG[0]);
                  }
                  if ( StringUtil.StrCmp(Z775TB_AUVAUV, T001F2_A775TB_AUVAUV[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_AUVAUV");
                     GXUtil.WriteLogRaw("Old: ",Z775TB_AUVAUV);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A775TB_AUVAUV[0]);
                  }
                  // TB_TREIBKEY is compared with != like the other non-string columns. It is
                  // logged only when it differs.
                  if ( Z776TB_TREIBKEY != T001F2_A776TB_TREIBKEY[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_TREIBKEY");
                     GXUtil.WriteLogRaw("Old: ",Z776TB_TREIBKEY);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A776TB_TREIBKEY[0]);
                  }
                  if ( StringUtil.StrCmp(Z777TB_GETART, T001F2_A777TB_GETART[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_GETART");
                     GXUtil.WriteLogRaw("Old: ",Z777TB_GETART);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A777TB_GETART[0]);
                  }
                  if ( StringUtil.StrCmp(Z778TB_ANTANTR, T001F2_A778TB_ANTANTR[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_ANTANTR");
                     GXUtil.WriteLogRaw("Old: ",Z778TB_ANTANTR);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A778TB_ANTANTR[0]);
                  }
                  if ( StringUtil.StrCmp(Z779TB_FZAMODJ, T001F2_A779TB_FZAMODJ[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_FZAMODJ");
                     GXUtil.WriteLogRaw("Old: ",Z779TB_FZAMODJ);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A779TB_FZAMODJ[0]);
                  }
                  if ( StringUtil.StrCmp(Z780TB_MODMTYP, T001F2_A780TB_MODMTYP[0]) != 0 )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_MODMTYP");
                     GXUtil.WriteLogRaw("Old: ",Z780TB_MODMTYP);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A780TB_MODMTYP[0]);
                  }
                  if ( Z781TB_VKHDL_AKT_TAG != T001F2_A781TB_VKHDL_AKT_TAG[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_VKHDL_AKT_TAG");
                     GXUtil.WriteLogRaw("Old: ",Z781TB_VKHDL_AKT_TAG);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A781TB_VKHDL_AKT_TAG[0]);
                  }
                  if ( Z782TB_WSTWST != T001F2_A782TB_WSTWST[0] )
                  {
                     GXUtil.WriteLog("tagesbericht:[seudo value changed for attri]"+"TB_WSTWST");
                     GXUtil.WriteLogRaw("Old: ",Z782TB_WSTWST);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A782TB_WSTWST[0]);
                  }
                  // One RecordWasChanged message is added no matter how many columns differ.
                  // AnyError is set so the caller does not go on with the change.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TagesBericht"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

   }
}
