/*
 * Runs a web form that edits one record keyed by a country code and a six-digit agent code, with
 * two nested grids of years with totals and of months with quantities. On a POST,
 * standaloneStartupServer restores the previous values from the page, reads the current inputs,
 * range-checks the agent code and compares a hash of three hidden values before any event runs. On
 * a GET it opens either a read-only view, when the first parameter is "viewer", or a blank insert
 * form. Process decodes the posted event name and calls the matching button handler. CONFIRM_0Z56
 * checks each year row and, for each new or changed year that passes, CONFIRM_0Z57 checks its
 * month rows. The shared fields Gx_mode, AnyError and IsConfirmed carry the outcome from step to
 * step.
 */
using System;
namespace GeneXus.Programs {
   using System.Security;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Encryption;
   public partial class agentemetas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets up the form state before events are handled. On a POST it rebuilds the old (Z) and
      /// current (A) values from the request, validates the key and runs the hidden-value hash
      /// check, and it can stop with a 403 response. On any other method it picks display mode or
      /// insert mode and runs the matching standalone setup.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry") ;
            Z134CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z134CODIGOAGENTE"), ",", ".")) ;
            Z135RZAGENTE = cgiGet( "Z135RZAGENTE") ;
            // The null flag is computed from the current A135RZAGENTE, not from the Z value just
            // read, so it reflects whatever the attribute holds at this point. A value that is
            // empty after RTrim counts as null, so "   " gives true.
            n135RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A135RZAGENTE)) ? true : false) ;
            Z535DMRAgente = (short)(context.localUtil.CToN( cgiGet( "Z535DMRAgente"), ",", ".")) ;
            Z532ForumAgente = (short)(context.localUtil.CToN( cgiGet( "Z532ForumAgente"), ",", ".")) ;
            // A ForumAgente of 0 is treated as null. A posted value of 0 sets the flag to true,
            // and any other number sets it to false.
            n532ForumAgente = ((0==A532ForumAgente) ? true : false) ;
            Z531RutAgenteRecep = cgiGet( "Z531RutAgenteRecep") ;
            n531RutAgenteRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A531RutAgenteRecep)) ? true : false) ;
            // The three hidden attributes are first seeded from their saved Z fields so that they
            // hold a value at once. The visible form fields read further down then overwrite them.
            A535DMRAgente = (short)(context.localUtil.CToN( cgiGet( "Z535DMRAgente"), ",", ".")) ;
            // Unlike ForumAgente and RutAgenteRecep, DMRAgente is never flagged null here, even
            // when its value is 0.
            n535DMRAgente = false ;
            A532ForumAgente = (short)(context.localUtil.CToN( cgiGet( "Z532ForumAgente"), ",", ".")) ;
            n532ForumAgente = false ;
            // Only the recomputation counts. Setting the flag to false just before it is
            // overwritten has no effect on the result.
            n532ForumAgente = ((0==A532ForumAgente) ? true : false) ;
            A531RutAgenteRecep = cgiGet( "Z531RutAgenteRecep") ;
            n531RutAgenteRecep = false ;
            n531RutAgenteRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A531RutAgenteRecep)) ? true : false) ;
            // IsConfirmed and IsModified come back from the page, so the confirm step and the
            // modified state carry over between round trips.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
            Gx_mode = cgiGet( "Mode") ;
            // This is the posted row count of grid 56, so the server knows how many rows that grid
            // sent.
            nRC_GXsfl_56 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_56"), ",", ".")) ;
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
            /* Read variables values. */
            A535DMRAgente = (short)(context.localUtil.CToN( cgiGet( "DMRAGENTE"), ",", ".")) ;
            A532ForumAgente = (short)(context.localUtil.CToN( cgiGet( "FORUMAGENTE"), ",", ".")) ;
            n532ForumAgente = ((0==A532ForumAgente) ? true : false) ;
            A531RutAgenteRecep = cgiGet( "RUTAGENTERECEP") ;
            n531RutAgenteRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A531RutAgenteRecep)) ? true : false) ;
            // The country is upper-cased before it is stored. Input "cl" is therefore kept as "CL"
            // and then compares equal to a saved "CL" in the key test below.
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname)) ;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // The agent code must lie between 0 and 999999 inclusive, which fits the six-digit
            // format used when it is written back. For example, "1000000" or "-5" fails: an error
            // is queued, focus moves to the field, and the code is reset to 0 so the field shows 0
            // instead of the rejected input.
            if ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CODIGOAGENTE");
               // AnyError set here stops the later steps that check AnyError == 0, such as the
               // confirmation messages and the row validation.
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A134CODIGOAGENTE = 0;
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            }
            else
            {
               A134CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            }
            // The flag is set to false and then recomputed, so only the recomputed value counts.
            // RZAGENTE is null when it is blank after trimming.
            A135RZAGENTE = cgiGet( edtRZAGENTE_Internalname) ;
            n135RZAGENTE = false ;
            AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
            n135RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A135RZAGENTE)) ? true : false) ;
            // The hash key is the GX_SESSION_ID cookie decrypted with the server key, which ties
            // the check to the current session.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The hash input is built from a fixed salt entry plus the formatted DMRAgente,
            // ForumAgente and RutAgenteRecep values. The posted "hsh" must match a hash over this
            // same string, so any change to one of these values or to its formatting makes the
            // check fail.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshAgenteMetas");
            forbiddenHiddens.Add("DMRAgente", context.localUtil.Format( (decimal)(A535DMRAgente), "9"));
            forbiddenHiddens.Add("ForumAgente", context.localUtil.Format( (decimal)(A532ForumAgente), "9"));
            forbiddenHiddens.Add("RutAgenteRecep", StringUtil.RTrim( context.localUtil.Format( A531RutAgenteRecep, "")));
            hsh = cgiGet( "hsh");
            // The hash is checked only when the key is unchanged from the saved values, or in
            // insert mode. For example, with a saved key of CL/12 a post of CL/12 is checked,
            // while a post of CL/13 in update mode is not.
            if ( ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) == 0 ) && ( A134CODIGOAGENTE == Z134CODIGOAGENTE ) ) || StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // When the hashes differ, the failing values are logged as JSON, the response
               // becomes a 403 with a small HTML body, and AnyError is set. The method then
               // returns before standaloneNotModal, so no further setup runs for this request.
               if (!GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey))
               {
                  GXUtil.WriteLogError("agentemetas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
            }
            // This line is reached only when the hash check passed or did not apply.
            standaloneNotModal();
         }
         else
         {
            standaloneNotModal();
            // The "viewer" parameter opens the record read-only. The key comes from the
            // "tbCountry" and "CODIGOAGENTE" parameters, the record is loaded, and the edit
            // controls are hidden.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               // NumberUtil.Val parses the code with "." as its separator argument. The result is
               // then echoed to the client in the same six-digit format used elsewhere.
               A134CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
               getEqualNoModal( ) ;
               // The country defaults to "CL" only when IsIns() reports insert mode, the country
               // is blank and Gx_BScreen is 0.
               if ( ( IsIns( ) ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) ) && ( Gx_BScreen == 0 ) )
               {
                  A179tbCountry = "CL";
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
               }
               // The mode is forced back to DSP after the load and the default step, so the viewer
               // always ends in display mode whatever those steps set.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // disable_std_buttons_dsp hides the navigation, select and delete controls, and
               // standaloneModal then runs with the mode already set to DSP.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // A GET without the "viewer" parameter starts a blank insert form.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event. The first character of _EventName is the event type, and "M"
      /// events are ignored here. For an "E" event with a trailing dot, the remaining name picks
      /// the handler. For example, "EENTER." splits into "E" and "ENTER.", the dot is removed, and
      /// btn_enter is called.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name leaves the request unhandled here, and wbHandled is not set.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // The last character of the rest of the name is reused as sEvtType to test
                     // for the trailing dot that marks the standard button events.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // A name without a trailing dot has its last four characters split off
                        // into sEvtType. Nothing is dispatched for it in this method.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every non-"M" event with a name is marked handled, including names that
                  // matched no branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction step. When trnEnded is 1, it shows the end message, clears the
      /// flag and reruns the standalone setup. In insert mode it also clears the fields with
      /// InitAll0Z54 and runs the setup again, so a fresh blank form is ready. The message text is
      /// cleared in every case so it is not shown twice.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               // A message is added only if the text is non-blank after RTrim. The code from
               // endTrnMsgCod goes with it.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               // The setup runs a second time after the reset, so the defaults apply to the
               // cleared fields.
               InitAll0Z54( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// In insert mode the delete image, its separator and the delete button are disabled and the
      /// change is sent to the client. In other modes this method does not touch them.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            imgBtn_delete2_separator_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Display-mode layout: the delete, first, previous, next, last and select controls and their
      /// separators are all hidden. The enter controls are hidden only when IsDsp() holds, and the
      /// attributes are then disabled through DisableAttributes0Z54.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         // In the viewer path the mode is DSP at this point, so the enter image, its separator and
         // the enter button are hidden too, leaving the form read-only.
         if ( IsDsp( ) )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         DisableAttributes0Z54( ) ;
      }

      /// <summary>
      /// Queues a message only when the record is confirmed and no error is pending. Delete mode
      /// asks the user to confirm the delete, and every other mode shows the must-confirm message.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Checks the month grid rows, with the loop starting at index 0 and running while
      /// nGXsfl_106_idx is below nRC_GXsfl_106. A new row whose key already exists gets a duplicate
      /// error. A new row gets insert checks, an existing row marked deleted is loaded and gets
      /// delete checks, and an existing modified row gets update checks. An existing row whose key
      /// is no longer found gets an error unless it was deleted too. Each row's values and flags
      /// are then written back to the post.
      /// </summary>
      protected void CONFIRM_0Z57( )
      {
         // O539TbTotal is saved here and restored at the end, so the per-row updates made inside
         // the loop do not leak to the caller. For example, if it holds 100 on entry, it holds 100
         // again on exit whatever the rows set.
         s539TbTotal = O539TbTotal;
         n539TbTotal = false;
         nGXsfl_106_idx = 0;
         while ( nGXsfl_106_idx < nRC_GXsfl_106 )
         {
            ReadRow0Z57( ) ;
            // Rows that neither exist nor were modified, such as untouched blank rows, skip the
            // checks but still have their post values written below.
            if ( ( nRcdExists_57 != 0 ) || ( nIsMod_57 != 0 ) )
            {
               GetKey0Z57( ) ;
               // A row that does not exist yet and is not marked deleted is treated as new.
               if ( ( nRcdExists_57 == 0 ) && ( nRcdDeleted_57 == 0 ) )
               {
                  // RcdFound57 comes from GetKey0Z57. When it is 0, the key is free and the row
                  // can be inserted. When it is set, the row clashes with a stored record.
                  if ( RcdFound57 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0Z57( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Z57( ) ;
                        CloseExtendedTableCursors0Z57( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is set only when both BeforeValidate0Z57 and the
                           // extended-table checks leave AnyError at 0.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                        // After a row is checked, the row's total is copied into O539TbTotal as
                        // its old value.
                        O539TbTotal = A539TbTotal;
                        n539TbTotal = false;
                     }
                  }
                  else
                  {
                     GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edttbFabrikat_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // For rows that already existed, RcdFound57 tells whether the stored record is
                  // still there.
                  if ( RcdFound57 != 0 )
                  {
                     if ( nRcdDeleted_57 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // A deleted row is reloaded by its key before the delete checks, so
                        // OnDeleteControls0Z57 works on the stored values.
                        getByPrimaryKey0Z57( ) ;
                        Load0Z57( ) ;
                        BeforeValidate0Z57( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Z57( ) ;
                           O539TbTotal = A539TbTotal;
                           n539TbTotal = false;
                        }
                     }
                     else
                     {
                        if ( nIsMod_57 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0Z57( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Z57( ) ;
                              CloseExtendedTableCursors0Z57( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                              O539TbTotal = A539TbTotal;
                              n539TbTotal = false;
                           }
                        }
                     }
                  }
                  else
                  {
                     // The stored record has vanished. That is an error unless the user also
                     // marked the row deleted, in which case the row is skipped silently.
                     if ( nRcdDeleted_57 == 0 )
                     {
                        GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbFabrikat_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The current, saved (ZT_), old (T) and state values are written back under names with
            // the row index as suffix, so the next round trip rebuilds each row. The Enabled
            // states are sent only for modified rows.
            ChangePostValue( edttbMes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A537tbMes), 2, 0, ",", ""))) ;
            ChangePostValue( edttbCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z537tbMes_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z537tbMes), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z538tbCantidad_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z538tbCantidad), 4, 0, ",", ""))) ;
            ChangePostValue( "T538tbCantidad_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O538tbCantidad), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_57_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_57), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_57_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_57), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_57_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_57), 4, 0, ",", ""))) ;
            if ( nIsMod_57 != 0 )
            {
               ChangePostValue( "TBMES_"+sGXsfl_106_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbMes_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBCANTIDAD_"+sGXsfl_106_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCantidad_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // This restores the O539TbTotal value saved on entry.
         O539TbTotal = s539TbTotal;
         n539TbTotal = false;
      }

      /// <summary>
      /// Checks the year grid rows with the same branch rules as the month grid. New or modified
      /// years that pass their own checks then have their month rows checked by CONFIRM_0Z57. A
      /// year is confirmed only if its months pass as well. Deleted years get the delete checks and
      /// no month checks.
      /// </summary>
      protected void CONFIRM_0Z56( )
      {
         nGXsfl_86_idx = 0;
         while ( nGXsfl_86_idx < nRC_GXsfl_86 )
         {
            ReadRow0Z56( ) ;
            if ( ( nRcdExists_56 != 0 ) || ( nIsMod_56 != 0 ) )
            {
               GetKey0Z56( ) ;
               if ( ( nRcdExists_56 == 0 ) && ( nRcdDeleted_56 == 0 ) )
               {
                  if ( RcdFound56 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0Z56( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Z56( ) ;
                        CloseExtendedTableCursors0Z56( ) ;
                        if ( AnyError == 0 )
                        {
                           // CONFIRM_0Z57 sets Gx_mode for each month row, so the year row's mode
                           // is kept here. For example, if a year is in INS mode and its last
                           // month row is in UPD mode, Gx_mode would read UPD on return without
                           // this.
                           sMode56 = Gx_mode;
                           CONFIRM_0Z57( ) ;
                           if ( AnyError == 0 )
                           {
                              Gx_mode = sMode56;
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              IsConfirmed = 1;
                              AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                           }
                           // The mode is restored even when the months failed, so the year row
                           // keeps its own mode either way.
                           Gx_mode = sMode56;
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edttbFabrikat_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound56 != 0 )
                  {
                     if ( nRcdDeleted_56 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // As with months, a deleted year is reloaded by its key before the delete
                        // checks run.
                        getByPrimaryKey0Z56( ) ;
                        Load0Z56( ) ;
                        BeforeValidate0Z56( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Z56( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_56 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0Z56( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Z56( ) ;
                              CloseExtendedTableCursors0Z56( ) ;
                              if ( AnyError == 0 )
                              {
                                 sMode56 = Gx_mode;
                                 CONFIRM_0Z57( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    Gx_mode = sMode56;
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                 }
                                 Gx_mode = sMode56;
                                 AssignAttri("", false, "Gx_mode", Gx_mode);
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // An existing year whose stored record is gone and that was not marked
                     // deleted gets the record-deleted error.
                     if ( nRcdDeleted_56 == 0 )
                     {
                        GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbFabrikat_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Each year row's values, old total, flags and month-row count are written back under
            // index-suffixed names, so the next post can rebuild the year grid and each nested
            // month grid.
            ChangePostValue( edttbYear_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A536tbYear), 4, 0, ",", ""))) ;
            ChangePostValue( edtTbTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z536tbYear_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z536tbYear), 4, 0, ",", ""))) ;
            ChangePostValue( "T539TbTotal_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O539TbTotal), 6, 0, ",", ""))) ;
            // The month-row count is stored separately for each year row, because every year has
            // its own month grid.
            ChangePostValue( "nRC_GXsfl_106_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_106), 8, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_56_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_56), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_56_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_56), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_56_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_56), 4, 0, ",", ""))) ;
            if ( nIsMod_56 != 0 )
            {
               ChangePostValue( "TBYEAR_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbYear_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBTOTAL_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTbTotal_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

   }

}
