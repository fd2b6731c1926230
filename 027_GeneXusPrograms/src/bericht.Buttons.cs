/*
 * Button handlers of the bericht web form. Each of the eight handlers (enter, delete, get, first,
 * previous, next, last and select) acts on the record whose key is the eight A fields: tbCountry,
 * tbDatum, tbArt, tbModGrup, tbFabrikat, tbTreibstoff, tbAntrieb and tbTyp. Navigation handlers
 * find a row with move_previous, move_next or the ScanStart045/ScanNext045/ScanEnd045 scan, then
 * read RcdFound5 and call getByPrimaryKey. Enter and delete compare the A key fields with their Z
 * copies and refuse to write when an existing record's key no longer matches, restoring the Z
 * values instead. Each assignment to an A field, Gx_mode, IsConfirmed or GX_FocusControl is
 * followed by AssignAttri, so the page gets the new value. RcdFound5, Gx_mode, AnyError and
 * GX_FocusControl carry results from one step to the next.
 */
using System;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class bericht : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks for a row whose key sorts before the current A key, comparing field by field in the
      /// order country, date, tbArt, tbModGrup, tbFabrikat, tbTreibstoff, tbAntrieb, tbTyp. On
      /// success it copies that row into the A fields and sets RcdFound5 to 1.
      /// </summary>
      protected void move_previous( )
      {
         // Cleared first, so that when no row qualifies btn_previous reads 0 and the A fields keep
         // their values.
         RcdFound5 = 0 ;
         /* Using cursor T00049 */
         pr_default.execute(7, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
         // Skips each row whose key sorts after the current one. Because && binds tighter than ||,
         // each disjunct reads as "all earlier fields equal and this field greater", which gives a
         // lexicographic comparison. Dates pass through ResetTime, so only the day counts.
         // Example: with current key (DE, 01/05/2020, 2, …), a row (DE, 01/05/2020, 3, …) has
         // equal country and day and a larger tbArt, so it is skipped. The loop also ends when
         // cursor 7 reports status 101.
         while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) > DateTimeUtil.ResetTime( A137tbDatum ) ) || ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( T00049_A138tbArt[0] > A138tbArt ) || ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) > 0 ) || ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) > 0 ) || ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A180tbTreibstoff[0], A180tbTreibstoff) > 0 ) || ( StringUtil.StrCmp(T00049_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A181tbAntrieb[0], A181tbAntrieb) > 0 ) || ( StringUtil.StrCmp(T00049_A181tbAntrieb[0], A181tbAntrieb) == 0 ) && ( StringUtil.StrCmp(T00049_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A182tbTyp[0], A182tbTyp) > 0 ) ) )
         {
            pr_default.readNext(7);
         }
         // Accepts the row where the loop stopped only if its key sorts strictly before the
         // current key, using the same field order with < instead of >. A row with exactly the
         // current key, or status 101, leaves RcdFound5 at 0.
         if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) < DateTimeUtil.ResetTime( A137tbDatum ) ) || ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( T00049_A138tbArt[0] < A138tbArt ) || ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) < 0 ) || ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) < 0 ) || ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A180tbTreibstoff[0], A180tbTreibstoff) < 0 ) || ( StringUtil.StrCmp(T00049_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A181tbAntrieb[0], A181tbAntrieb) < 0 ) || ( StringUtil.StrCmp(T00049_A181tbAntrieb[0], A181tbAntrieb) == 0 ) && ( StringUtil.StrCmp(T00049_A180tbTreibstoff[0], A180tbTreibstoff) == 0 ) && ( StringUtil.StrCmp(T00049_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00049_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00049_A138tbArt[0] == A138tbArt ) && ( DateTimeUtil.ResetTime(T00049_A137tbDatum[0] ) == DateTimeUtil.ResetTime( A137tbDatum ) ) && ( StringUtil.StrCmp(T00049_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00049_A182tbTyp[0], A182tbTyp) < 0 ) ) )
         {
            // Each key field is copied from the cursor buffer and pushed to the page. The date is
            // sent in the 99/99/9999 picture and tbArt as a one-digit number, so a value of 3 goes
            // out as "3".
            A179tbCountry = T00049_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A137tbDatum = T00049_A137tbDatum[0];
            AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
            A138tbArt = T00049_A138tbArt[0];
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
            A139tbModGrup = T00049_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A140tbFabrikat = T00049_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A180tbTreibstoff = T00049_A180tbTreibstoff[0];
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
            A181tbAntrieb = T00049_A181tbAntrieb[0];
            AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
            A182tbTyp = T00049_A182tbTyp[0];
            AssignAttri("", false, "A182tbTyp", A182tbTyp);
            RcdFound5 = 1;
         }
         // The cursor is closed on both paths, so btn_previous needs no ScanEnd045 call after
         // this.
         pr_default.close(7);
      }

      /// <summary>
      /// Confirm action. It inserts, updates or deletes depending on the mode, on RcdFound5, and on
      /// whether the key on screen still matches the Z copy.
      /// </summary>
      protected void btn_enter( )
      {
         // Set to 1 here, while the navigation handlers set 2.
         nKeyPressed = 1;
         // Runs before any branch, so the RcdFound5 and mode checks below see the state it leaves.
         GetKey045( ) ;
         // In insert mode the key comparison is skipped and Insert045 runs directly.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert045( ) ;
            // If the insert failed, focus is cleared rather than left on tbCountry.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A stored row was found, so this branch decides between rejecting a changed key,
            // deleting and updating.
            if ( RcdFound5 == 1 )
            {
               // If any key field differs from its Z copy, the A fields are reset to the Z values
               // and GXM_getbeforeupd is raised under CandidateKeyNotFound. AnyError becomes 1 and
               // nothing is written.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( DateTimeUtil.ResetTime(A137tbDatum) != DateTimeUtil.ResetTime( Z137tbDatum ) ) || ( A138tbArt != Z138tbArt ) || ( StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( StringUtil.StrCmp(A180tbTreibstoff, Z180tbTreibstoff) != 0 ) || ( StringUtil.StrCmp(A181tbAntrieb, Z181tbAntrieb) != 0 ) || ( StringUtil.StrCmp(A182tbTyp, Z182tbTyp) != 0 ) )
               {
                  A179tbCountry = Z179tbCountry;
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
                  A137tbDatum = Z137tbDatum;
                  AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
                  A138tbArt = Z138tbArt;
                  AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
                  A139tbModGrup = Z139tbModGrup;
                  AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
                  A140tbFabrikat = Z140tbFabrikat;
                  AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
                  A180tbTreibstoff = Z180tbTreibstoff;
                  AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
                  A181tbAntrieb = Z181tbAntrieb;
                  AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
                  A182tbTyp = Z182tbTyp;
                  AssignAttri("", false, "A182tbTyp", A182tbTyp);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  // Delete mode with an unchanged key removes the row and runs AfterTrn before
                  // focus returns to tbCountry.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  // Any mode other than delete is switched to "UPD" before Update045, so later
                  // steps see update mode.
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Update045( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No stored row was found. A key that differs from the Z copy is taken as a new
               // record and inserted in "INS" mode.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( DateTimeUtil.ResetTime(A137tbDatum) != DateTimeUtil.ResetTime( Z137tbDatum ) ) || ( A138tbArt != Z138tbArt ) || ( StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( StringUtil.StrCmp(A180tbTreibstoff, Z180tbTreibstoff) != 0 ) || ( StringUtil.StrCmp(A181tbAntrieb, Z181tbAntrieb) != 0 ) || ( StringUtil.StrCmp(A182tbTyp, Z182tbTyp) != 0 ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert045( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but no row was found. In "UPD" mode this is reported with
                  // GXM_recdeleted and AnyError instead of an insert; in any other mode the record
                  // is inserted.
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
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert045( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every branch above, error paths included.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the loaded record, but only when all eight key fields still equal their Z copies.
      /// </summary>
      protected void btn_delete( )
      {
         // A changed key restores the Z values and raises GXM_getbeforedlt, so this path calls no
         // delete.
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( DateTimeUtil.ResetTime(A137tbDatum) != DateTimeUtil.ResetTime( Z137tbDatum ) ) || ( A138tbArt != Z138tbArt ) || ( StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( StringUtil.StrCmp(A180tbTreibstoff, Z180tbTreibstoff) != 0 ) || ( StringUtil.StrCmp(A181tbAntrieb, Z181tbAntrieb) != 0 ) || ( StringUtil.StrCmp(A182tbTyp, Z182tbTyp) != 0 ) )
         {
            A179tbCountry = Z179tbCountry;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A137tbDatum = Z137tbDatum;
            AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
            A138tbArt = Z138tbArt;
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
            A139tbModGrup = Z139tbModGrup;
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A140tbFabrikat = Z140tbFabrikat;
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A180tbTreibstoff = Z180tbTreibstoff;
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
            A181tbAntrieb = Z181tbAntrieb;
            AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
            A182tbTyp = Z182tbTyp;
            AssignAttri("", false, "A182tbTyp", A182tbTyp);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After an error the form stays in "UPD" mode. After success, getByPrimaryKey is called
         // with the key now held in the A fields.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         // Open cursors are closed whichever branch ran.
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the record for the key currently typed on the form.
      /// </summary>
      protected void btn_get( )
      {
         // Value 2 marks the navigation and lookup handlers, unlike the 1 set by btn_enter.
         nKeyPressed = 2;
         // Reset to 0 and sent as text trimmed from a four-digit format, so the page receives "0".
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // A missing key raises GXM_keynfound under PrimaryKeyNotFound. The focus set to tbCountry
         // here is then replaced, because the tbTS_AJ_KJ assignment below runs unconditionally.
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edttbTS_AJ_KJ_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal then standaloneModal run last, in that order, in each of btn_get,
         // btn_first, btn_previous, btn_next and btn_last.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the row reported by ScanStart045.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart045( ) ;
         // An empty scan only shows GXM_norectobrow; Gx_mode is left as it was.
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edttbTS_AJ_KJ_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // ScanEnd045 runs on both paths before getByPrimaryKey is called with the key in the A
         // fields.
         ScanEnd045( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves back one row through move_previous. When nothing precedes the current key, the A
      /// fields keep their values and getByPrimaryKey is still called with them.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // move_previous sets RcdFound5 itself and closes its own cursor, so only its result flag
         // is checked here.
         move_previous( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edttbTS_AJ_KJ_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same flow as btn_previous, but the row comes from move_next.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // RcdFound5 after this call decides between the GXM_norectobrow message and "UPD" mode.
         move_next( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edttbTS_AJ_KJ_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reaches the final row by starting a scan and stepping through it.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart045( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // Calls ScanNext045 repeatedly and stops only once RcdFound5 reads 0, so the work
            // grows with the number of rows. Gx_mode is still set to "UPD" afterwards, even though
            // RcdFound5 is then 0.
            while ( RcdFound5 != 0 )
            {
               ScanNext045( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edttbTS_AJ_KJ_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is ended on both paths before getByPrimaryKey is called with the current A
         // key.
         ScanEnd045( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Only calls getEqualNoModal. Unlike btn_get, it sets no message, focus, IsConfirmed,
      /// nKeyPressed or mode.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }
   }

}
