/*
 * Drives a web form that edits one table row at a time. The row is keyed by six string fields
 * (A179tbCountry, A461ZubPartNumber, A462ZubOwner, A140tbFabrikat, A139tbModGrup, A459teModCode)
 * and carries seven nullable data fields. The toolbar handlers move through the rows by the key
 * and then call getByPrimaryKey and the two standalone routines; a row found leaves the form in
 * UPD mode. Insert, update and delete run the same chain of rule hooks and a locked concurrency
 * read that compares stored values with the Z snapshot, and they finish in EndLevel0P39. AnyError
 * is the shared stop flag: every step runs only while it is 0, and each error message with
 * severity 1 here is paired with AnyError = 1. RenderHtmlOpenForm and DrawControls write the page
 * head and the form body.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class erpaccesoriosmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the header block from Form.Meta and Form.Metaequiv only; no row data is involved,
      /// so it is the same whichever record is on screen.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title up to the opening form tag in a fixed order: title,
      /// optional base href, styles, script includes, raw header HTML, CloseHtmlHeader, the body
      /// tag, then the form with its hidden event fields. Every style and script include is added
      /// before CloseHtmlHeader is called.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         // The caption goes through SendWebValue, while the surrounding tags are written as raw
         // text with WriteHtmlText.
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is non-empty; with no base element, relative
         // links resolve against the page's own URL, as HTML defines.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles runs before the master page's styles, so the master page's rules are
         // written after this form's own.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser type 1 or 5 whose version string is exactly "7.0";
         // the test is a string comparison, so "7.01" or "7" does not match.
         if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            // The build number appended as a query string gives the script a URL that changes with
            // the build, so a cached copy from another build is not reused.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // gxcfg.js takes its query string from GetCacheInvalidationToken, not from the fixed
         // build number used for the three scripts above.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess is set before the body tag is written because it is appended as the last
         // attributes of that same tag.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built in order: background color, text color, then the opacity pair,
         // so the body always starts with opacity 0; a background image is appended only when
         // Form.Background is non-blank after trailing spaces are trimmed.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // No separator is added before background-image because the style built so far already
            // ends with the semicolon of the opacity pair.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to erpaccesoriosmodelos.aspx through formatLink; autocomplete is
         // off, and novalidate turns off the browser's own field checks, leaving input checks to
         // the gx.num handlers that DrawControls attaches to the numeric fields.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("erpaccesoriosmodelos.aspx")+"\">") ;
         // The three hidden event fields are written with empty values on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input of zero height is placed first inside the form; because it is
         // disabled, it never submits the form itself.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput keeps the JS-output setting as read at the end of the form opening.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Despite its name, the only work done here is to decrypt the GX_SESSION_ID cookie with the
      /// server key and store the result in GXKey; nothing is written to the page.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Empty: a call to it changes no property.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Deletes the row on screen, refused when its key is not the one that was read; the next
      /// row is shown after it.
      /// </summary>
      protected void btn_delete( )
      {
         // The six key fields are compared as strings with their Z copies. Any difference means
         // the key on screen is not the key that was read, so every Z value is copied back into
         // its A field and the delete is refused. Example: Z461ZubPartNumber "A100" and
         // A461ZubPartNumber "A101" make both hold "A100", and GXM_getbeforedlt is shown against
         // ZUBPARTNUMBER.
         if ( ( StringUtil.StrCmp(A461ZubPartNumber, Z461ZubPartNumber) != 0 ) || ( StringUtil.StrCmp(A462ZubOwner, Z462ZubOwner) != 0 ) || ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( StringUtil.StrCmp(A139tbModGrup, Z139tbModGrup) != 0 ) || ( StringUtil.StrCmp(A459teModCode, Z459teModCode) != 0 ) )
         {
            // Each restored key value is sent to the client with AssignAttri, so the screen shows
            // the key that was read, not the one that was typed.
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
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ZUBPARTNUMBER");
            AnyError = 1;
            // Focus moves to the part-number control, the same control the message above is
            // attached to.
            GX_FocusControl = edtZubPartNumber_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // delete() runs the whole delete chain and sets AnyError itself; AfterTrn is called
            // after it whether the delete succeeded or not.
            delete( ) ;
            AfterTrn( ) ;
            // After a delete attempt, focus goes to the first key control, A179tbCountry.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A refused or failed delete puts the form back in UPD mode. On success getByPrimaryKey
         // runs with the key that delete() left in the A fields.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         // CloseOpenCursors runs on every path, including the refused one.
         CloseOpenCursors();
      }

      /// <summary>
      /// Shows the first row of cursor 13. ScanStart0P39 copies that row's six key fields into the
      /// A fields, the scan cursor is closed, and getByPrimaryKey then works from that key. On an
      /// empty table GXM_norectobrow is added with severity 0, so AnyError is not set and the mode
      /// is left as it was.
      /// </summary>
      protected void btn_first( )
      {
         // Every navigation handler sets nKeyPressed to 2 and clears IsConfirmed. The cleared
         // value reaches the client as LTrimStr(0, 4, 0), which is "0".
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0P39( ) ;
         if ( RcdFound39 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Focus goes to FzgFGNRV, the first non-key field in the form, whether or not a row was
         // found.
         GX_FocusControl = edtFzgFGNRV_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Cursor 13 is closed before getByPrimaryKey runs, so the scan cursor is not left open
         // while the row is read by key.
         ScanEnd0P39( ) ;
         getByPrimaryKey( ) ;
         // standaloneNotModal and then standaloneModal run after every navigation load, in that
         // order.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same flow as btn_first, but move_previous picks the row and sets RcdFound39, and this
      /// handler opens and closes no scan cursor of its own.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound39 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtFzgFGNRV_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same flow as btn_previous in the other direction: move_next picks the row and sets
      /// RcdFound39, and an empty result adds the same severity-0 message without setting AnyError.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound39 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtFzgFGNRV_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Shows the last row by scanning cursor 13 from its start to its end, then reads that row by
      /// key like the other navigation handlers.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0P39( ) ;
         if ( RcdFound39 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // ScanNext0P39 overwrites the A fields only when it reads a row, so when the loop
            // stops on a failed read the A fields still hold the last row's key. Example with rows
            // R1, R2, R3: ScanStart0P39 loads R1, the loop loads R2 and R3, and the fourth read
            // fails with RcdFound39 0 and R3 in the A fields.
            while ( RcdFound39 != 0 )
            {
               ScanNext0P39( ) ;
            }
            // The mode is set to UPD after the loop even though RcdFound39 is now 0, because the
            // row in the A fields is a real row read by the scan.
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtFzgFGNRV_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0P39( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reads by the key now in the A fields through getEqualNoModal; unlike the other handlers it
      /// changes no mode, focus or confirmation state here.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Reads the stored row under lock and compares it with the values read before (Z); a row
      /// that is gone or changed stops the update or delete.
      /// </summary>
      protected void CheckOptimisticConcurrency0P39( )
      {
         // An insert has no stored row to compare with, so the check runs only when IsIns() is
         // false.
         if ( ! IsIns( ) )
         {
            /* Using cursor T000P2 */
            pr_default.execute(0, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
            // Status 103 from the locked read is reported as RecordIsLocked. Status 101 means no
            // row matched the six A key values.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ErpAccesoriosModelos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the first group of tests, and the next condition adds the last
               // two fields. The change message therefore fires if the row is gone (101) or if any
               // of the seven data fields differs from its Z value. Example: Z488FzgPrice was
               // 10.500 when read and 12.000 is now stored, so RecordWasChanged is added and
               // AnyError becomes 1. The key fields are not compared because the read selected the
               // row by them.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z485FzgFGNRV, T000P2_A485FzgFGNRV[0]) != 0 ) || ( StringUtil.StrCmp(Z486FzgFGNRB, T000P2_A486FzgFGNRB[0]) != 0 ) || ( Z487FzgTime != T000P2_A487FzgTime[0] ) || ( Z488FzgPrice != T000P2_A488FzgPrice[0] ) || ( Z489FzgNoticeId != T000P2_A489FzgNoticeId[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z490FzgInfoTextId != T000P2_A490FzgInfoTextId[0] ) || ( Z491FzgFachBereichId != T000P2_A491FzgFachBereichId[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"ErpAccesoriosModelos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Order: BeforeValidate0P39, CheckExtendedTable0P39, ZM0P39(0), the concurrency check,
      /// AfterConfirm0P39, BeforeInsert0P39, then the insert through cursor 10. Each step runs only
      /// while AnyError is 0. EndLevel0P39 runs whenever the extended-table stage passed, and
      /// CloseExtendedTableCursors0P39 runs on every path.
      /// </summary>
      protected void Insert0P39( )
      {
         BeforeValidate0P39( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0P39( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0P39( 0) ;
            CheckOptimisticConcurrency0P39( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0P39( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0P39( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000P12 */
                     pr_default.execute(10, new Object[] {n485FzgFGNRV, A485FzgFGNRV, n486FzgFGNRB, A486FzgFGNRB, n487FzgTime, A487FzgTime, n488FzgPrice, A488FzgPrice, n489FzgNoticeId, A489FzgNoticeId, n490FzgInfoTextId, A490FzgInfoTextId, n491FzgFachBereichId, A491FzgFachBereichId, A179tbCountry, A461ZubPartNumber, A462ZubOwner, A140tbFabrikat, A139tbModGrup, A459teModCode});
                     // The insert parameters pass each of the seven data fields as a pair, its n
                     // null flag followed by its value, and then the six key fields starting with
                     // A179tbCountry. The order must match the cursor's parameter list, and this
                     // key order differs from the one the update cursor uses.
                     pr_default.close(10);
                     // The smart-cache entry for ErpAccesoriosModelos is marked updated right
                     // after the statement, before the statement's status is examined.
                     dsDefault.SmartCacheProvider.SetUpdated("ErpAccesoriosModelos");
                     // Status 1 from the insert cursor is reported as DuplicatePrimaryKey: a row
                     // with these six key values already exists.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success text and code are kept in endTrnMsgTxt and endTrnMsgCod,
                           // and ResetCaption0P0 follows.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0P0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert0P39 left AnyError set; GXM_unexp is added
                     // and AnyError stays 1.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Load0P39 runs only on this branch, after a failed concurrency check, and before
               // EndLevel0P39.
               Load0P39( ) ;
            }
            EndLevel0P39( ) ;
         }
         CloseExtendedTableCursors0P39( ) ;
      }

      /// <summary>
      /// The same chain as Insert0P39 without ZM0P39, writing through cursor 11. After a write with
      /// no error, getByPrimaryKey reads the row again by its key before the success message is
      /// set.
      /// </summary>
      protected void Update0P39( )
      {
         BeforeValidate0P39( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0P39( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0P39( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0P39( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0P39( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000P13 */
                     pr_default.execute(11, new Object[] {n485FzgFGNRV, A485FzgFGNRV, n486FzgFGNRB, A486FzgFGNRB, n487FzgTime, A487FzgTime, n488FzgPrice, A488FzgPrice, n489FzgNoticeId, A489FzgNoticeId, n490FzgInfoTextId, A490FzgInfoTextId, n491FzgFachBereichId, A491FzgFachBereichId, A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
                     // The update passes the same seven nullable pairs as the insert, then the key
                     // in the order A461ZubPartNumber, A462ZubOwner, A179tbCountry,
                     // A140tbFabrikat, A139tbModGrup, A459teModCode. That order must match the
                     // cursor's parameter list.
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("ErpAccesoriosModelos");
                     // Status 103 from the update is reported as RecordIsLocked;
                     // DeferredUpdate0P39 is called after the status test whether or not it
                     // matched.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"ErpAccesoriosModelos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0P39( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption0P0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0P39( ) ;
         }
         CloseExtendedTableCursors0P39( ) ;
      }

      /// <summary>
      /// Empty; Update0P39 calls it between the write and the success test, so anything added here
      /// runs before getByPrimaryKey reads the row again.
      /// </summary>
      protected void DeferredUpdate0P39( )
      {
      }

      /// <summary>
      /// Runs the delete chain in DLT mode: BeforeValidate0P39, the concurrency check,
      /// OnDeleteControls0P39 and the hooks, then cursor 12 removes the row by its six A key
      /// values. On success it moves to the next row: with none left, InitAll0P39 runs and the mode
      /// becomes INS; otherwise that row is read by key in UPD mode.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0P39( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0P39( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0P39( ) ;
            AfterConfirm0P39( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0P39( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000P14 */
                  pr_default.execute(12, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
                  pr_default.close(12);
                  // The cache entry is marked updated as soon as cursor 12 is closed, on the same
                  // path that reports success.
                  dsDefault.SmartCacheProvider.SetUpdated("ErpAccesoriosModelos");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // move_next sets RcdFound39, which picks between resetting the form for a
                        // new row and showing the row found.
                        move_next( ) ;
                        if ( RcdFound39 == 0 )
                        {
                           InitAll0P39( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        // The deleted message is set on both branches, so it appears whether the
                        // form now shows a following row or an empty INS form.
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption0P0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode chosen above, INS or UPD, is saved; DLT is forced for EndLevel0P39 and the
         // saved mode is then restored. EndLevel0P39 closes cursor 0 only when IsIns() is false,
         // so forcing DLT keeps that close from being skipped after the switch to INS.
         sMode39 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0P39( ) ;
         Gx_mode = sMode39;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal before the delete hooks; when it leaves AnyError at 0 nothing more is
      /// done here.
      /// </summary>
      protected void OnDeleteControls0P39( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
         }
      }

      /// <summary>
      /// Closes cursor 0, the concurrency cursor, for any mode but insert, then runs
      /// BeforeComplete0P39. While AnyError stays 0 it calls ConfirmValues0P0 (empty here) and sets
      /// trnEnded to 1. IsModified is cleared on every path, and on error wjLoc is emptied and
      /// nUserReturn set to 0.
      /// </summary>
      protected void EndLevel0P39( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0P39( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues0P0( ) ;
            }
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 13 and reads its first row; RcdFound39 becomes 1 only when a row came back,
      /// that is when the status is not 101. On a hit the six key fields are copied into the A
      /// fields and sent to the client; on a miss the A fields keep their earlier values. The
      /// cursor stays open until ScanEnd0P39 closes it.
      /// </summary>
      public void ScanStart0P39( )
      {
         /* Using cursor T000P15 */
         pr_default.execute(13);
         RcdFound39 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound39 = 1;
            A461ZubPartNumber = T000P15_A461ZubPartNumber[0];
            AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
            A462ZubOwner = T000P15_A462ZubOwner[0];
            AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
            A179tbCountry = T000P15_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = T000P15_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A139tbModGrup = T000P15_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A459teModCode = T000P15_A459teModCode[0];
            AssignAttri("", false, "A459teModCode", A459teModCode);
         }
      }

      /// <summary>
      /// Reads the next row of cursor 13 into the same T000P15 buffers; it is called only between
      /// ScanStart0P39 and ScanEnd0P39. A failed read leaves the A fields unchanged, and btn_last
      /// relies on that.
      /// </summary>
      protected void ScanNext0P39( )
      {
         /* Scan next routine */
         pr_default.readNext(13);
         RcdFound39 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound39 = 1;
            A461ZubPartNumber = T000P15_A461ZubPartNumber[0];
            AssignAttri("", false, "A461ZubPartNumber", A461ZubPartNumber);
            A462ZubOwner = T000P15_A462ZubOwner[0];
            AssignAttri("", false, "A462ZubOwner", A462ZubOwner);
            A179tbCountry = T000P15_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = T000P15_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A139tbModGrup = T000P15_A139tbModGrup[0];
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            A459teModCode = T000P15_A459teModCode[0];
            AssignAttri("", false, "A459teModCode", A459teModCode);
         }
      }

      /// <summary>
      /// Closes cursor 13; btn_first and btn_last call it after scanning, before reading the chosen
      /// row by key.
      /// </summary>
      protected void ScanEnd0P39( )
      {
         pr_default.close(13);
      }

      /// <summary>
      /// The rule hooks that follow are empty. Each is called in the insert, update or delete chain
      /// at the point its name gives, and the caller checks AnyError right after each of them
      /// except BeforeValidate0P39 in delete, so logic added here that sets AnyError stops the
      /// chain at that point.
      /// </summary>
      protected void AfterConfirm0P39( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0P39( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0P39( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0P39( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0P39( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0P39( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets Enabled to 0 on all thirteen edit controls, the six key fields and the seven data
      /// fields, and sends each change to the client as LTrimStr(0, 5, 0), which is "0".
      /// </summary>
      protected void DisableAttributes0P39( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtZubPartNumber_Enabled = 0;
         AssignProp("", false, edtZubPartNumber_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtZubPartNumber_Enabled), 5, 0), true);
         edtZubOwner_Enabled = 0;
         AssignProp("", false, edtZubOwner_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtZubOwner_Enabled), 5, 0), true);
         edttbFabrikat_Enabled = 0;
         AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         edttbModGrup_Enabled = 0;
         AssignProp("", false, edttbModGrup_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbModGrup_Enabled), 5, 0), true);
         edtteModCode_Enabled = 0;
         AssignProp("", false, edtteModCode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtteModCode_Enabled), 5, 0), true);
         edtFzgFGNRV_Enabled = 0;
         AssignProp("", false, edtFzgFGNRV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFzgFGNRV_Enabled), 5, 0), true);
         edtFzgFGNRB_Enabled = 0;
         AssignProp("", false, edtFzgFGNRB_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFzgFGNRB_Enabled), 5, 0), true);
         edtFzgTime_Enabled = 0;
         AssignProp("", false, edtFzgTime_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFzgTime_Enabled), 5, 0), true);
         edtFzgPrice_Enabled = 0;
         AssignProp("", false, edtFzgPrice_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFzgPrice_Enabled), 5, 0), true);
         edtFzgNoticeId_Enabled = 0;
         AssignProp("", false, edtFzgNoticeId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFzgNoticeId_Enabled), 5, 0), true);
         edtFzgInfoTextId_Enabled = 0;
         AssignProp("", false, edtFzgInfoTextId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFzgInfoTextId_Enabled), 5, 0), true);
         edtFzgFachBereichId_Enabled = 0;
         AssignProp("", false, edtFzgFachBereichId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFzgFachBereichId_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Empty; EndLevel0P39 calls it only when AnyError is 0.
      /// </summary>
      protected void ConfirmValues0P0( )
      {
      }

      /// <summary>
      /// Writes the form: the toolbar (first, previous, next, last, select, confirm, cancel and
      /// delete images), the message list, one row per field with its label, and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The page is a main table whose single cell holds the toolbar table and then the data
         // group; the tables opened here are closed in reverse order at the end of the method.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         // Each toolbar action is an image followed by a separator image, and both fire the same
         // event string, for example 'EFIRST.' for the first-row image and for its separator. The
         // onfocus calls number the toolbar controls 9 to 24 in drawing order.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // Only the confirm and delete images pass their own Enabled fields; every other toolbar
         // image passes a fixed 1 in that position.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // The cancel image and its separator pass 1 where every other toolbar image passes 5 in
         // the same argument position; the cancel button further down differs from the confirm and
         // delete buttons in the same way.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ErpAccesoriosModelos.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Erp Accesorios Modelos", 1, 0, "px", 0, "px", "Group", "", "HLP_ErpAccesoriosModelos.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The message list is drawn above the fields, so messages added by the handlers, such as
         // GXM_norectobrow or RecordWasChanged, appear at the top of the group.
         ClassString = "ErrorViewer";
         StyleString = "";
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         // Every field row has the same shape: a label cell aligned to the top, then a no-wrap
         // cell with the edit control, whose value is right-trimmed for strings or left-trimmed
         // for numbers.
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The @! picture and the toUpperCase handlers on change and blur both put A179tbCountry
         // in upper case; both size arguments of this control are 3.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockzubpartnumber_Internalname, "Número de parte", "", "", lblTextblockzubpartnumber_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // The part number has no picture and no case change; both of its size arguments are 35.
         GxWebStd.gx_single_line_edit( context, edtZubPartNumber_Internalname, StringUtil.RTrim( A461ZubPartNumber), StringUtil.RTrim( context.localUtil.Format( A461ZubPartNumber, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtZubPartNumber_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtZubPartNumber_Enabled, 0, "text", "", 35, "chr", 1, "row", 35, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockzubowner_Internalname, "Propietario", "", "", lblTextblockzubowner_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         // Owner is plain text with both size arguments 5.
         GxWebStd.gx_single_line_edit( context, edtZubOwner_Internalname, StringUtil.RTrim( A462ZubOwner), StringUtil.RTrim( context.localUtil.Format( A462ZubOwner, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtZubOwner_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtZubOwner_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikat_Internalname, "Marca", "", "", lblTextblocktbfabrikat_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // A140tbFabrikat gets the same upper-case treatment as the country field, with both size
         // arguments 2.
         GxWebStd.gx_single_line_edit( context, edttbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat), StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikat_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikat_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbmodgrup_Internalname, "Grupo de modelo", "", "", lblTextblocktbmodgrup_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         // Model group and model code are plain text, with size arguments 3 and 8.
         GxWebStd.gx_single_line_edit( context, edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup), StringUtil.RTrim( context.localUtil.Format( A139tbModGrup, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbModGrup_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbModGrup_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktemodcode_Internalname, "Modelo", "", "", lblTextblocktemodcode_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtteModCode_Internalname, StringUtil.RTrim( A459teModCode), StringUtil.RTrim( context.localUtil.Format( A459teModCode, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtteModCode_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtteModCode_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfzgfgnrv_Internalname, "Chasis desde", "", "", lblTextblockfzgfgnrv_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         // The two FzgFGNR fields are plain text with both size arguments 17, and neither is a key
         // field, so neither takes part in the key comparison in btn_delete.
         GxWebStd.gx_single_line_edit( context, edtFzgFGNRV_Internalname, StringUtil.RTrim( A485FzgFGNRV), StringUtil.RTrim( context.localUtil.Format( A485FzgFGNRV, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFzgFGNRV_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFzgFGNRV_Enabled, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfzgfgnrb_Internalname, "Chasis hasta", "", "", lblTextblockfzgfgnrb_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFzgFGNRB_Internalname, StringUtil.RTrim( A486FzgFGNRB), StringUtil.RTrim( context.localUtil.Format( A486FzgFGNRB, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFzgFGNRB_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFzgFGNRB_Enabled, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfzgtime_Internalname, "Tiempo", "", "", lblTextblockfzgtime_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
         // Numeric fields are formatted twice: NToC with 10 digits and 0 decimals for the value,
         // and the ZZZZZZZZZ9 picture for display, both left-trimmed. For 45 both give "45".
         // gx.num.valid_integer checks the input on change and on blur.
         GxWebStd.gx_single_line_edit( context, edtFzgTime_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A487FzgTime), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A487FzgTime), "ZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFzgTime_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFzgTime_Enabled, 1, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfzgprice_Internalname, "Precio", "", "", lblTextblockfzgprice_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
         // NToC uses 12 digits with 3 decimals, so 1234.5 is shown as "1234.500" after LTrim. The
         // ZZZZZZZ9.999 picture allows eight integer places and three decimals, and
         // gx.num.valid_decimal is given the same three decimals.
         GxWebStd.gx_single_line_edit( context, edtFzgPrice_Internalname, StringUtil.LTrim( StringUtil.NToC( A488FzgPrice, 12, 3, ",", "")), StringUtil.LTrim( context.localUtil.Format( A488FzgPrice, "ZZZZZZZ9.999")), " inputmode=\"decimal\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_decimal( this, '.',',','3');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','3');"+";gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFzgPrice_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFzgPrice_Enabled, 1, "text", "1", 13, "chr", 1, "row", 13, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfzgnoticeid_Internalname, "Nota", "", "", lblTextblockfzgnoticeid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         // The three id fields share one format: 11 digits, no decimals, the ZZZZZZZZZZ9 picture,
         // and integer checking on change and blur.
         GxWebStd.gx_single_line_edit( context, edtFzgNoticeId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A489FzgNoticeId), 11, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A489FzgNoticeId), "ZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,80);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFzgNoticeId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFzgNoticeId_Enabled, 1, "text", "1", 11, "chr", 1, "row", 11, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfzginfotextid_Internalname, "Texto informativo", "", "", lblTextblockfzginfotextid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFzgInfoTextId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A490FzgInfoTextId), 11, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A490FzgInfoTextId), "ZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFzgInfoTextId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFzgInfoTextId_Enabled, 1, "text", "1", 11, "chr", 1, "row", 11, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfzgfachbereichid_Internalname, "Área", "", "", lblTextblockfzgfachbereichid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFzgFachBereichId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A491FzgFachBereichId), 11, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A491FzgFachBereichId), "ZZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,90);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFzgFachBereichId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFzgFachBereichId_Enabled, 1, "text", "1", 11, "chr", 1, "row", 11, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The buttons repeat the confirm, cancel and delete toolbar actions with the same event
         // strings; of the three, only the delete button takes its own Enabled field,
         // bttBtn_delete_Enabled.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 101,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_ErpAccesoriosModelos.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_ErpAccesoriosModelos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // The closing tags run in reverse order of opening: the data table, a fieldset end tag,
         // then the cell, row, body and main table opened at the top of the method.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
