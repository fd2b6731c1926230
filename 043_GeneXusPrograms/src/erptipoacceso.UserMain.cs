/*
 * Runs the request cycle of the access type page and writes the access type together with its
 * objects grid. standaloneStartup first does the server startup (Start event, then either reading
 * the posted values and checking the hashes, or loading the record on a get), hides the navigation
 * buttons, then calls Process, which turns the posted event into btn_enter or btn_delete.
 * btn_enter chooses insert, update or delete from Gx_mode, RcdFound13 and whether the code still
 * equals the loaded one (A against Z). Each write path validates, checks the stored row against
 * the Z values, writes through a numbered cursor and then applies the grid's lines. AnyError is
 * the failure flag read after each step, and Gx_mode is saved in sMode13 and restored around steps
 * that change it.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erptipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The plain entry point runs the startup only.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The full-ajax path starts the environment and the transaction, runs the startup, then
      /// draws the content and writes the closing hidden fields itself.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// The order matters: the server startup sets Gx_mode and the field values,
      /// disable_std_buttons then reads that mode, and Process comes last, so events act on the
      /// values already read.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the Start event (which sends a visitor without a signed-in user to login.aspx), then
      /// on a post reads the values the form was drawn with (Z fields, the page's state) and the
      /// access type's fields, after checking the hash of the mode and of the code being changed;
      /// on a get, loads the access type of the URL's code unless the mode is insert.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E110B2 ();
         // Set to 1 once the Start event has run; it was 0 while E110B2 executed.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // A post carries the values the page was drawn with; any other request method takes the
         // load path below.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z193TipoAccCod = cgiGet( "Z193TipoAccCod");
            Z196TipoAccNom = cgiGet( "Z196TipoAccNom");
            n196TipoAccNom = (String.IsNullOrEmpty(StringUtil.RTrim( A196TipoAccNom)) ? true : false);
            // The Z numbers are parsed with "," as the decimal separator, the one
            // SendCloseFormHiddens writes.
            Z225TipoAccEst = (short)(context.localUtil.CToN( cgiGet( "Z225TipoAccEst"), ",", "."));
            Z200TipoAccUni = (short)(context.localUtil.CToN( cgiGet( "Z200TipoAccUni"), ",", "."));
            Z191TipoAccTitle = cgiGet( "Z191TipoAccTitle");
            n191TipoAccTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A191TipoAccTitle)) ? true : false);
            Z192TipoAccSubTitle = cgiGet( "Z192TipoAccSubTitle");
            n192TipoAccSubTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A192TipoAccSubTitle)) ? true : false);
            Z789TipoAccPais = cgiGet( "Z789TipoAccPais");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode is taken from the post, so a post keeps the mode the page was drawn with;
            // the hashes below check this value.
            Gx_mode = cgiGet( "Mode");
            // The number of grid lines posted; CONFIRM_0B14 and ProcessNestedLevel0B14 loop up to
            // it.
            nRC_GXsfl_89 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_89"), ",", "."));
            AV9TipoAccCod = cgiGet( "vTIPOACCCOD");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            /* Read variables values. */
            A193TipoAccCod = StringUtil.Upper( cgiGet( edtTipoAccCod_Internalname));
            AssignAttri("", false, "A193TipoAccCod", A193TipoAccCod);
            A196TipoAccNom = cgiGet( edtTipoAccNom_Internalname);
            n196TipoAccNom = false;
            AssignAttri("", false, "A196TipoAccNom", A196TipoAccNom);
            // A value that is blank after a right trim is marked null; the flag set to false just
            // before is recomputed here, so "   " ends with the null flag true.
            n196TipoAccNom = (String.IsNullOrEmpty(StringUtil.RTrim( A196TipoAccNom)) ? true : false);
            A191TipoAccTitle = cgiGet( edtTipoAccTitle_Internalname);
            n191TipoAccTitle = false;
            AssignAttri("", false, "A191TipoAccTitle", A191TipoAccTitle);
            n191TipoAccTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A191TipoAccTitle)) ? true : false);
            A192TipoAccSubTitle = cgiGet( edtTipoAccSubTitle_Internalname);
            n192TipoAccSubTitle = false;
            AssignAttri("", false, "A192TipoAccSubTitle", A192TipoAccSubTitle);
            n192TipoAccSubTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A192TipoAccSubTitle)) ? true : false);
            cmbTipoAccEst.Name = cmbTipoAccEst_Internalname;
            cmbTipoAccEst.CurrentValue = cgiGet( cmbTipoAccEst_Internalname);
            // The combo's posted value is parsed with "." as the decimal separator; the combo's
            // CurrentValue keeps the raw string.
            A225TipoAccEst = (short)(NumberUtil.Val( cgiGet( cmbTipoAccEst_Internalname), "."));
            n225TipoAccEst = false;
            AssignAttri("", false, "A225TipoAccEst", StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0));
            cmbTipoAccUni.Name = cmbTipoAccUni_Internalname;
            cmbTipoAccUni.CurrentValue = cgiGet( cmbTipoAccUni_Internalname);
            A200TipoAccUni = (short)(NumberUtil.Val( cgiGet( cmbTipoAccUni_Internalname), "."));
            n200TipoAccUni = false;
            AssignAttri("", false, "A200TipoAccUni", StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0));
            dynTipoAccPais.Name = dynTipoAccPais_Internalname;
            dynTipoAccPais.CurrentValue = cgiGet( dynTipoAccPais_Internalname);
            A789TipoAccPais = cgiGet( dynTipoAccPais_Internalname);
            n789TipoAccPais = false;
            AssignAttri("", false, "A789TipoAccPais", A789TipoAccPais);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshERPTipoAcceso");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            // The mode hash is checked only when the posted code equals Z193TipoAccCod or the mode
            // is INS. A mismatch logs the values, answers 403 with a short HTML page, sets
            // AnyError and ends the startup before any rules run.
            if ( ( ( StringUtil.StrCmp(A193TipoAccCod, Z193TipoAccCod) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("erptipoacceso:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            // The second property set holds the key code only in update or delete mode, matching
            // how hsh2 was built when the page was drawn.
            forbiddenHiddens2 = new GXProperties();
            if ( IsUpd( ) || IsDlt( ) )
            {
               forbiddenHiddens2.Add("TipoAccCod", StringUtil.RTrim( context.localUtil.Format( A193TipoAccCod, "@!")));
            }
            hsh2 = cgiGet( "hsh2");
            // Same conditions and same 403 response as the mode check, applied to hsh2.
            if ( ( ( StringUtil.StrCmp(A193TipoAccCod, Z193TipoAccCod) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
            {
               GXUtil.WriteLogError("erptipoacceso:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            // After both checks pass, the default values and the country combo are prepared for
            // the events that follow.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a get the country combo is filled first, before the mode decides what is loaded.
            standaloneNotModal( ) ;
            // A first parameter of "viewer" opens the record in display mode, taking the code from
            // the TipoAccCod parameter instead of the URL's code.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A193TipoAccCod = GetPar( "TipoAccCod");
               AssignAttri("", false, "A193TipoAccCod", A193TipoAccCod);
               getEqualNoModal( ) ;
               // The mode is set to DSP again after the load, then the buttons and fields are
               // disabled for display.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // For modes other than insert, standaloneModal copies AV9TipoAccCod into the code,
               // so getByPrimaryKey reads the record named in the URL.
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound13 == 1 )
                  {
                     // In delete mode the delete checks run while the page loads; with no error
                     // the focus goes to the Enter button.
                     if ( IsDlt( ) )
                     {
                        CONFIRM_0B0( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // The URL's code has no record: GXM_noinsert is shown on the code field and
                     // AnyError is set.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TIPOACCCOD");
                     AnyError = 1;
                     GX_FocusControl = edtTipoAccCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Reads the posted event only on a post, when no redirect is pending and nUserReturn is not
      /// 1. The first character is the event type; an "E" event ending in "." is a button, for
      /// example "EENTER." gives type "E", then "ENTER." and finally "ENTER". Type "M" is skipped.
      /// </summary>
      protected void Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is split off as the type and the rest is kept as the event
               // name.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // The type is read again, this time from the last character of the name.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Enter and Delete do their work only outside display mode; in display
                        // mode they are marked handled and nothing else happens.
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // First, Previous, Next, Last and Select are only marked handled; no
                           // other code runs for them.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // An "E" event without a trailing dot has its last four characters split
                        // off into sEvtType; nothing more is done with either part.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event whose type is not "M" ends marked handled, matched or not.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a write attempt. When EndLevel0B13 has set trnEnded, the end message is shown,
      /// the flag is cleared and the rules run again; in insert mode all fields are also cleared
      /// and set up for the next entry. endTrnMsgTxt is emptied in every case, so a message is
      /// never shown twice.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0B13( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Navigation, Select and the second Delete button, with their separators, are hidden in
      /// every mode. Display mode also hides both Enter buttons. Display and delete modes disable
      /// the header fields, so in DLT the fields are locked while Enter stays visible to confirm.
      /// Each AssignProp call sends the change to the client as well.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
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
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0B13( ) ;
         }
      }

      /// <summary>
      /// After a confirmed pass with no error, delete mode shows GXM_confdelete and the other modes
      /// GXM_mustconfirm.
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
      /// Validates without writing: delete mode runs the delete checks, the other modes the
      /// extended table checks, then each grid line goes through CONFIRM_0B14. IsConfirmed becomes
      /// 1 only when the access type and all its lines pass.
      /// </summary>
      protected void CONFIRM_0B0( )
      {
         BeforeValidate0B13( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0B13( ) ;
            }
            else
            {
               CheckExtendedTable0B13( ) ;
               CloseExtendedTableCursors0B13( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // CONFIRM_0B14 sets Gx_mode per line (INS, UPD or DLT), so the access type's mode is
            // saved first.
            sMode13 = Gx_mode;
            CONFIRM_0B14( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode13;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            // The saved mode is restored whether the grid checks passed or failed.
            Gx_mode = sMode13;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Checks each posted line of the objects grid as CONFIRM_0B0 checks the access type: a new
      /// line must not exist yet, a changed one must still exist, a deleted one may be removed.
      /// </summary>
      protected void CONFIRM_0B14( )
      {
         // The line index restarts at 0 and the loop ends once it reaches the posted count
         // nRC_GXsfl_89.
         nGXsfl_89_idx = 0;
         while ( nGXsfl_89_idx < nRC_GXsfl_89 )
         {
            ReadRow0B14( ) ;
            // A line with neither the exists flag nor the modified flag set (a new line nobody
            // filled in) is not checked.
            if ( ( nRcdExists_14 != 0 ) || ( nIsMod_14 != 0 ) )
            {
               GetKey0B14( ) ;
               // A new line that is not marked deleted must not be found by GetKey0B14; if it is,
               // GXM_noupdate with DuplicatePrimaryKey is shown on that line's code field.
               if ( ( nRcdExists_14 == 0 ) && ( nRcdDeleted_14 == 0 ) )
               {
                  if ( RcdFound14 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0B14( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0B14( ) ;
                        CloseExtendedTableCursors0B14( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "TIPOACCOBJCOD_" + sGXsfl_89_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtTipoAccObjCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // For an existing line: when it is found and marked deleted, the delete checks
                  // run; when it is found and modified, the update checks run; when it is missing
                  // and not marked deleted, GXM_recdeleted is shown.
                  if ( RcdFound14 != 0 )
                  {
                     if ( nRcdDeleted_14 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0B14( ) ;
                        Load0B14( ) ;
                        BeforeValidate0B14( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0B14( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_14 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0B14( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0B14( ) ;
                              CloseExtendedTableCursors0B14( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_14 == 0 )
                     {
                        GXCCtl = "TIPOACCOBJCOD_" + sGXsfl_89_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtTipoAccObjCod_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The line's values, Z values and flags are put back into the posted values under that
            // line's names, for example ZT_Z198TipoAccObjCod_0002 for line "0002".
            ChangePostValue( edtTipoAccObjCod_Internalname, StringUtil.RTrim( A198TipoAccObjCod)) ;
            ChangePostValue( edtTipoAccObjNom_Internalname, StringUtil.RTrim( A226TipoAccObjNom)) ;
            ChangePostValue( edtTipoAccObjOrd_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A227TipoAccObjOrd), 4, 0, ",", ""))) ;
            ChangePostValue( cmbTipoAccObjEst_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A228TipoAccObjEst), 1, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z198TipoAccObjCod_"+sGXsfl_89_idx, StringUtil.RTrim( Z198TipoAccObjCod)) ;
            ChangePostValue( "ZT_Z226TipoAccObjNom_"+sGXsfl_89_idx, StringUtil.RTrim( Z226TipoAccObjNom)) ;
            ChangePostValue( "ZT_Z228TipoAccObjEst_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z228TipoAccObjEst), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z227TipoAccObjOrd_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z227TipoAccObjOrd), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_14_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_14_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_14_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", ""))) ;
         }
      }

      protected void ResetCaption0B0( )
      {
      }

      /// <summary>
      /// Fills the Z values (the values as loaded). With 2 or 0, outside insert mode they come from
      /// the T000B5 row and in insert mode from the current fields; getByPrimaryKey calls it with 2
      /// before it overwrites the fields, Insert0B13 with 0. With -2 every Z value, key included,
      /// is copied from the current fields, as Load0B13 does right after a read.
      /// </summary>
      protected void ZM0B13( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z196TipoAccNom = T000B5_A196TipoAccNom[0];
               Z225TipoAccEst = T000B5_A225TipoAccEst[0];
               Z200TipoAccUni = T000B5_A200TipoAccUni[0];
               Z191TipoAccTitle = T000B5_A191TipoAccTitle[0];
               Z192TipoAccSubTitle = T000B5_A192TipoAccSubTitle[0];
               Z789TipoAccPais = T000B5_A789TipoAccPais[0];
            }
            else
            {
               Z196TipoAccNom = A196TipoAccNom;
               Z225TipoAccEst = A225TipoAccEst;
               Z200TipoAccUni = A200TipoAccUni;
               Z191TipoAccTitle = A191TipoAccTitle;
               Z192TipoAccSubTitle = A192TipoAccSubTitle;
               Z789TipoAccPais = A789TipoAccPais;
            }
         }
         if ( GX_JID == -2 )
         {
            Z193TipoAccCod = A193TipoAccCod;
            Z196TipoAccNom = A196TipoAccNom;
            Z225TipoAccEst = A225TipoAccEst;
            Z200TipoAccUni = A200TipoAccUni;
            Z191TipoAccTitle = A191TipoAccTitle;
            Z192TipoAccSubTitle = A192TipoAccSubTitle;
            Z789TipoAccPais = A789TipoAccPais;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and rebuilds the country combo; this runs at each startup, for each
      /// new grid line and after each completed transaction.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         GXATIPOACCPAIS_html0B13( ) ;
      }

      /// <summary>
      /// The code is the key: it comes from the URL and cannot be edited outside insert mode. Enter
      /// is disabled in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsIns( ) )
         {
            edtTipoAccCod_Enabled = 0;
            AssignProp("", false, edtTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccCod_Enabled), 5, 0), true);
         }
         else
         {
            edtTipoAccCod_Enabled = 1;
            AssignProp("", false, edtTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccCod_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         if ( ! IsIns( ) )
         {
            // Any posted or loaded code is replaced, for example a posted "B" with URL code "A"
            // ends as "A".
            A193TipoAccCod = AV9TipoAccCod;
            AssignAttri("", false, "A193TipoAccCod", A193TipoAccCod);
         }
      }

      /// <summary>
      /// Reads the access type by code through cursor 4 and, when found, fills the fields with
      /// their null flags and then sets the Z values to match. When no row is found, RcdFound13 and
      /// the fields are left as they were.
      /// </summary>
      protected void Load0B13( )
      {
         /* Using cursor T000B6 */
         pr_default.execute(4, new Object[] {A193TipoAccCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound13 = 1;
            A196TipoAccNom = T000B6_A196TipoAccNom[0];
            n196TipoAccNom = T000B6_n196TipoAccNom[0];
            AssignAttri("", false, "A196TipoAccNom", A196TipoAccNom);
            A225TipoAccEst = T000B6_A225TipoAccEst[0];
            n225TipoAccEst = T000B6_n225TipoAccEst[0];
            AssignAttri("", false, "A225TipoAccEst", StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0));
            A200TipoAccUni = T000B6_A200TipoAccUni[0];
            n200TipoAccUni = T000B6_n200TipoAccUni[0];
            AssignAttri("", false, "A200TipoAccUni", StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0));
            A191TipoAccTitle = T000B6_A191TipoAccTitle[0];
            n191TipoAccTitle = T000B6_n191TipoAccTitle[0];
            AssignAttri("", false, "A191TipoAccTitle", A191TipoAccTitle);
            A192TipoAccSubTitle = T000B6_A192TipoAccSubTitle[0];
            n192TipoAccSubTitle = T000B6_n192TipoAccSubTitle[0];
            AssignAttri("", false, "A192TipoAccSubTitle", A192TipoAccSubTitle);
            A789TipoAccPais = T000B6_A789TipoAccPais[0];
            n789TipoAccPais = T000B6_n789TipoAccPais[0];
            AssignAttri("", false, "A789TipoAccPais", A789TipoAccPais);
            ZM0B13( -2) ;
         }
         pr_default.close(4);
         OnLoadActions0B13( ) ;
      }

      protected void OnLoadActions0B13( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and applies the mode rules again; this body holds no checks against
      /// other tables.
      /// </summary>
      protected void CheckExtendedTable0B13( )
      {
         nIsDirty_13 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors0B13( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test only: cursor 5 sets RcdFound13 to 1 or 0 for the current code and fills no
      /// fields.
      /// </summary>
      protected void GetKey0B13( )
      {
         /* Using cursor T000B7 */
         pr_default.execute(5, new Object[] {A193TipoAccCod});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound13 = 1;
         }
         else
         {
            RcdFound13 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the access type by code through cursor 3. When found, ZM0B13(2) first copies the
      /// stored row into the Z values, the fields are filled, and Load0B13 runs under display mode;
      /// an error there turns the result into "not found". When missing, the non-key fields are
      /// cleared and the mode rules run under display mode. In both cases the caller's mode is
      /// restored.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000B5 */
         pr_default.execute(3, new Object[] {A193TipoAccCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0B13( 2) ;
            RcdFound13 = 1;
            A193TipoAccCod = T000B5_A193TipoAccCod[0];
            AssignAttri("", false, "A193TipoAccCod", A193TipoAccCod);
            A196TipoAccNom = T000B5_A196TipoAccNom[0];
            n196TipoAccNom = T000B5_n196TipoAccNom[0];
            AssignAttri("", false, "A196TipoAccNom", A196TipoAccNom);
            A225TipoAccEst = T000B5_A225TipoAccEst[0];
            n225TipoAccEst = T000B5_n225TipoAccEst[0];
            AssignAttri("", false, "A225TipoAccEst", StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0));
            A200TipoAccUni = T000B5_A200TipoAccUni[0];
            n200TipoAccUni = T000B5_n200TipoAccUni[0];
            AssignAttri("", false, "A200TipoAccUni", StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0));
            A191TipoAccTitle = T000B5_A191TipoAccTitle[0];
            n191TipoAccTitle = T000B5_n191TipoAccTitle[0];
            AssignAttri("", false, "A191TipoAccTitle", A191TipoAccTitle);
            A192TipoAccSubTitle = T000B5_A192TipoAccSubTitle[0];
            n192TipoAccSubTitle = T000B5_n192TipoAccSubTitle[0];
            AssignAttri("", false, "A192TipoAccSubTitle", A192TipoAccSubTitle);
            A789TipoAccPais = T000B5_A789TipoAccPais[0];
            n789TipoAccPais = T000B5_n789TipoAccPais[0];
            AssignAttri("", false, "A789TipoAccPais", A789TipoAccPais);
            Z193TipoAccCod = A193TipoAccCod;
            // The caller's mode is kept in sMode13 while Load0B13 runs under DSP.
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0B13( ) ;
            if ( AnyError == 1 )
            {
               RcdFound13 = 0;
               InitializeNonKey0B13( ) ;
            }
            Gx_mode = sMode13;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound13 = 0;
            InitializeNonKey0B13( ) ;
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode13;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs the existence test, then the full read, for the current code.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0B13( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Chooses the write from the mode, RcdFound13 and whether the code still equals
      /// Z193TipoAccCod. Insert mode always inserts. A found record with a changed code is refused
      /// with GXM_getbeforeupd and the code is put back; otherwise delete mode deletes and the
      /// other modes update. A missing record is inserted, except in update mode with the code
      /// unchanged, for example a record deleted by another user after the page was drawn, which
      /// gives GXM_recdeleted.
      /// </summary>
      protected void btn_enter( )
      {
         // The existence test runs first, and its RcdFound13 drives the choice below.
         nKeyPressed = 1;
         GetKey0B13( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtTipoAccCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0B13( ) ;
            if ( AnyError == 1 )
            {
               // After a failed insert the focus is cleared instead of staying on the code field.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound13 == 1 )
            {
               if ( StringUtil.StrCmp(A193TipoAccCod, Z193TipoAccCod) != 0 )
               {
                  A193TipoAccCod = Z193TipoAccCod;
                  AssignAttri("", false, "A193TipoAccCod", A193TipoAccCod);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TIPOACCCOD");
                  AnyError = 1;
                  GX_FocusControl = edtTipoAccCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtTipoAccCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0B13( ) ;
                  GX_FocusControl = edtTipoAccCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(A193TipoAccCod, Z193TipoAccCod) != 0 )
               {
                  /* Insert record */
                  GX_FocusControl = edtTipoAccCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0B13( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TIPOACCCOD");
                     AnyError = 1;
                     GX_FocusControl = edtTipoAccCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtTipoAccCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0B13( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs once more after every path. A successful update or delete then sets
         // nUserReturn to 1, one of the conditions Process checks before reading events.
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
      /// Delete is allowed only when the code still equals Z193TipoAccCod; otherwise the loaded
      /// code is put back and GXM_getbeforedlt is shown. Open cursors are closed whichever path
      /// ran.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A193TipoAccCod, Z193TipoAccCod) != 0 )
         {
            A193TipoAccCod = Z193TipoAccCod;
            AssignAttri("", false, "A193TipoAccCod", A193TipoAccCod);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TIPOACCCOD");
            AnyError = 1;
            GX_FocusControl = edtTipoAccCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtTipoAccCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Outside insert mode, reads the stored row through cursor 2. Status 103 reports the row as
      /// locked. Status 101 (no row), or any field differing from its Z value, reports it as
      /// changed since load; for example Z225TipoAccEst 0 against a stored 1 gives
      /// RecordWasChanged. Cursor 2 stays open until EndLevel0B13 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0B13( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000B4 */
            pr_default.execute(2, new Object[] {A193TipoAccCod});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPTipoAcceso"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z196TipoAccNom, T000B4_A196TipoAccNom[0]) != 0 ) || ( Z225TipoAccEst != T000B4_A225TipoAccEst[0] ) || ( Z200TipoAccUni != T000B4_A200TipoAccUni[0] ) || ( StringUtil.StrCmp(Z191TipoAccTitle, T000B4_A191TipoAccTitle[0]) != 0 ) || ( StringUtil.StrCmp(Z192TipoAccSubTitle, T000B4_A192TipoAccSubTitle[0]) != 0 ) || ( StringUtil.StrCmp(Z789TipoAccPais, T000B4_A789TipoAccPais[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPTipoAcceso"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert path: checks, Z values from the current fields, concurrency, rule hooks, then
      /// cursor 8 writes the row, the cache for ERPTipoAcceso is marked updated, and the grid lines
      /// are processed. Success leaves GXM_sucadded for AfterTrn to show.
      /// </summary>
      protected void Insert0B13( )
      {
         BeforeValidate0B13( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B13( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0B13( 0) ;
            CheckOptimisticConcurrency0B13( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B13( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0B13( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000B10 */
                     pr_default.execute(8, new Object[] {A193TipoAccCod, n196TipoAccNom, A196TipoAccNom, n225TipoAccEst, A225TipoAccEst, n200TipoAccUni, A200TipoAccUni, n191TipoAccTitle, A191TipoAccTitle, n192TipoAccSubTitle, A192TipoAccSubTitle, n789TipoAccPais, A789TipoAccPais});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAcceso");
                     // Status 1 from the insert cursor is reported as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel0B13( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0B0( ) ;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is read again through Load0B13.
               Load0B13( ) ;
            }
            // EndLevel0B13 runs once the checks have passed, whether the write succeeded or not.
            EndLevel0B13( ) ;
         }
         CloseExtendedTableCursors0B13( ) ;
      }

      /// <summary>
      /// Update path: checks, concurrency against the Z values, rule hooks, then cursor 9 writes
      /// the fields with the code passed last, the cache is marked updated, and the grid lines are
      /// processed. Status 103 is reported as RecordIsLocked.
      /// </summary>
      protected void Update0B13( )
      {
         BeforeValidate0B13( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B13( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0B13( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B13( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0B13( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000B11 */
                     pr_default.execute(9, new Object[] {n196TipoAccNom, A196TipoAccNom, n225TipoAccEst, A225TipoAccEst, n200TipoAccUni, A200TipoAccUni, n191TipoAccTitle, A191TipoAccTitle, n192TipoAccSubTitle, A192TipoAccSubTitle, n789TipoAccPais, A789TipoAccPais, A193TipoAccCod});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAcceso");
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPTipoAcceso"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0B13( ) ;
                     if ( AnyError == 0 )
                     {
                        ProcessLevel0B13( ) ;
                        if ( AnyError == 0 )
                        {
                           // Success leaves GXM_sucupdated for AfterTrn to show.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption0B0( ) ;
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
            EndLevel0B13( ) ;
         }
         CloseExtendedTableCursors0B13( ) ;
      }

      protected void DeferredUpdate0B13( )
      {
      }

      /// <summary>
      /// Deletes the access type's objects, then the access type.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0B13( ) ;
         if ( AnyError == 0 )
         {
            // The concurrency check runs before anything is removed, so a row changed since it was
            // loaded is not deleted.
            CheckOptimisticConcurrency0B13( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0B13( ) ;
            AfterConfirm0B13( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0B13( ) ;
               if ( AnyError == 0 )
               {
                  // Every object line of the access type is read by key and deleted, one at a
                  // time, until the scan finds no more lines.
                  ScanStart0B14( ) ;
                  while ( RcdFound14 != 0 )
                  {
                     getByPrimaryKey0B14( ) ;
                     Delete0B14( ) ;
                     ScanNext0B14( ) ;
                  }
                  ScanEnd0B14( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000B12 */
                     pr_default.execute(10, new Object[] {A193TipoAccCod});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAcceso");
                     if ( AnyError == 0 )
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption0B0( ) ;
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel0B13 runs under DLT, so its non-insert branch closes cursor 2 from the
         // concurrency check; the caller's mode is restored afterwards.
         sMode13 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0B13( ) ;
         Gx_mode = sMode13;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// The delete checks for the access type consist of the mode rules only.
      /// </summary>
      protected void OnDeleteControls0B13( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each posted line of the objects grid becomes an insert, update or delete of the access
      /// type's objects, as its flags (exists, modified, deleted) say.
      /// </summary>
      protected void ProcessNestedLevel0B14( )
      {
         nGXsfl_89_idx = 0;
         while ( nGXsfl_89_idx < nRC_GXsfl_89 )
         {
            ReadRow0B14( ) ;
            // Lines with neither the exists flag nor the modified flag set are left untouched.
            if ( ( nRcdExists_14 != 0 ) || ( nIsMod_14 != 0 ) )
            {
               standaloneNotModal0B14( ) ;
               GetKey0B14( ) ;
               // A new line not marked deleted is inserted under INS mode.
               if ( ( nRcdExists_14 == 0 ) && ( nRcdDeleted_14 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0B14( ) ;
               }
               else
               {
                  if ( RcdFound14 != 0 )
                  {
                     // A found line that exists and is marked deleted is deleted; a found line
                     // that exists but is not marked deleted goes to Update0B14 whatever its
                     // modified flag.
                     if ( ( nRcdDeleted_14 != 0 ) && ( nRcdExists_14 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0B14( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_14 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0B14( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A line that should exist but is missing from the table is reported with
                     // GXM_recdeleted, unless it was marked deleted anyway.
                     if ( nRcdDeleted_14 == 0 )
                     {
                        GXCCtl = "TIPOACCOBJCOD_" + sGXsfl_89_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtTipoAccObjCod_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            ChangePostValue( edtTipoAccObjCod_Internalname, StringUtil.RTrim( A198TipoAccObjCod)) ;
            ChangePostValue( edtTipoAccObjNom_Internalname, StringUtil.RTrim( A226TipoAccObjNom)) ;
            ChangePostValue( edtTipoAccObjOrd_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A227TipoAccObjOrd), 4, 0, ",", ""))) ;
            ChangePostValue( cmbTipoAccObjEst_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A228TipoAccObjEst), 1, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z198TipoAccObjCod_"+sGXsfl_89_idx, StringUtil.RTrim( Z198TipoAccObjCod)) ;
            ChangePostValue( "ZT_Z226TipoAccObjNom_"+sGXsfl_89_idx, StringUtil.RTrim( Z226TipoAccObjNom)) ;
            ChangePostValue( "ZT_Z228TipoAccObjEst_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z228TipoAccObjEst), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z227TipoAccObjOrd_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z227TipoAccObjOrd), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_14_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_14_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_14_"+sGXsfl_89_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", ""))) ;
         }
         /* Start of After( level) rules */
         /* End of After( level) rules */
         InitAll0B14( ) ;
         if ( AnyError != 0 )
         {
         }
         // The line flags are reset after the loop, so later code does not see the last line's
         // values.
         nRcdExists_14 = 0;
         nIsMod_14 = 0;
         nRcdDeleted_14 = 0;
      }

      /// <summary>
      /// The grid lines set Gx_mode to INS, UPD or DLT one by one, so the access type's mode is
      /// saved and restored; AfterTrn and btn_enter test the restored mode afterwards.
      /// </summary>
      protected void ProcessLevel0B13( )
      {
         /* Save parent mode. */
         sMode13 = Gx_mode;
         ProcessNestedLevel0B14( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode13;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes cursor 2 outside insert mode; with no error, sets trnEnded, which AfterTrn reads.
      /// IsModified is cleared in every case, and on error any redirect target and the nUserReturn
      /// value set earlier are cleared.
      /// </summary>
      protected void EndLevel0B13( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0B13( ) ;
         }
         if ( AnyError == 0 )
         {
            ConfirmValues0B0( ) ;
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
      /// These rule hooks, like ConfirmValues0B0, DeferredUpdate0B13 and OnLoadActions0B13, have no
      /// statements, so the AnyError checks after them always see the value from before the call.
      /// </summary>
      protected void AfterConfirm0B13( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0B13( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0B13( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0B13( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0B13( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0B13( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables the header fields only (code, name, title, subtitle, state, unique, country); the
      /// grid's columns keep their Enabled values.
      /// </summary>
      protected void DisableAttributes0B13( )
      {
         edtTipoAccCod_Enabled = 0;
         AssignProp("", false, edtTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccCod_Enabled), 5, 0), true);
         edtTipoAccNom_Enabled = 0;
         AssignProp("", false, edtTipoAccNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccNom_Enabled), 5, 0), true);
         edtTipoAccTitle_Enabled = 0;
         AssignProp("", false, edtTipoAccTitle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccTitle_Enabled), 5, 0), true);
         edtTipoAccSubTitle_Enabled = 0;
         AssignProp("", false, edtTipoAccSubTitle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccSubTitle_Enabled), 5, 0), true);
         cmbTipoAccEst.Enabled = 0;
         AssignProp("", false, cmbTipoAccEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoAccEst.Enabled), 5, 0), true);
         cmbTipoAccUni.Enabled = 0;
         AssignProp("", false, cmbTipoAccUni_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoAccUni.Enabled), 5, 0), true);
         dynTipoAccPais.Enabled = 0;
         AssignProp("", false, dynTipoAccPais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynTipoAccPais.Enabled), 5, 0), true);
      }

      protected void ConfirmValues0B0( )
      {
      }

      /// <summary>
      /// Blanks the non-key fields and their Z values, with the null flags set to false; the code
      /// is kept, so getByPrimaryKey can clear a missing record without losing the searched code.
      /// </summary>
      protected void InitializeNonKey0B13( )
      {
         A196TipoAccNom = "";
         n196TipoAccNom = false;
         AssignAttri("", false, "A196TipoAccNom", A196TipoAccNom);
         A225TipoAccEst = 0;
         n225TipoAccEst = false;
         AssignAttri("", false, "A225TipoAccEst", StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0));
         A200TipoAccUni = 0;
         n200TipoAccUni = false;
         AssignAttri("", false, "A200TipoAccUni", StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0));
         A191TipoAccTitle = "";
         n191TipoAccTitle = false;
         AssignAttri("", false, "A191TipoAccTitle", A191TipoAccTitle);
         A192TipoAccSubTitle = "";
         n192TipoAccSubTitle = false;
         AssignAttri("", false, "A192TipoAccSubTitle", A192TipoAccSubTitle);
         A789TipoAccPais = "";
         n789TipoAccPais = false;
         AssignAttri("", false, "A789TipoAccPais", A789TipoAccPais);
         Z196TipoAccNom = "";
         Z225TipoAccEst = 0;
         Z200TipoAccUni = 0;
         Z191TipoAccTitle = "";
         Z192TipoAccSubTitle = "";
         Z789TipoAccPais = "";
      }

      /// <summary>
      /// Also clears the code; AfterTrn calls this in insert mode so the form is empty for the next
      /// entry.
      /// </summary>
      protected void InitAll0B13( )
      {
         A193TipoAccCod = "";
         AssignAttri("", false, "A193TipoAccCod", A193TipoAccCod);
         InitializeNonKey0B13( ) ;
      }
   }
}
