/*
 * Serves a web form for one record keyed by country, agent, brand, model group and year, whose
 * screen labels are Pais, Agente, Marca, Grupo Modelo and Year, with a total and a grid of month
 * and quantity rows. Each request runs standaloneStartup. On a POST it restores the key, mode and
 * header values from the hidden fields and inputs written by the previous response. On other
 * requests it takes the country from AV7tbCountry and reads the record. Process then dispatches
 * the posted toolbar event to a button handler. DrawControls and SendCloseFormHiddens write the
 * page and the hidden fields for the next round trip, so every hidden name written here must match
 * the name read back in standaloneStartupServer and ReadRow1057.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class agentemetasyear : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Its only step is the call to standaloneStartup, the same call ExecuteStartEvent makes, so
      /// changes to startup behaviour belong in standaloneStartup rather than here.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters. The server step fills the key, mode and inputs from the request,
      /// disable_std_buttons then tests that mode, enableDisable runs after both, and Process
      /// dispatches the posted event only once all values are in place.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Fills the form state from the request. A POST restores what SendCloseFormHiddens and the
      /// visible edits sent. Any other method derives the country from AV7tbCountry and, outside
      /// insert mode, looks the record up and locks the header in display or delete mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // assign_properties_default copies edttbMes_Enabled into defedttbMes_Enabled before any
         // posted value or mode change can alter it, keeping the grid month column's starting
         // enabled state.
         assign_properties_default( ) ;
         // Only a POST comes back from this form with the hidden fields that RenderHtmlOpenForm,
         // SendRow1057 and SendCloseFormHiddens wrote, so only then are they read.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry");
            // Numeric hidden fields are parsed by CToN with ',' and '.' as its two separator
            // arguments, matching the ',' passed to NToC when SendCloseFormHiddens wrote them; the
            // decimal result is then cast to the field's integer type.
            Z134CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z134CODIGOAGENTE"), ",", "."));
            Z140tbFabrikat = cgiGet( "Z140tbFabrikat");
            Z139tbModGrup = cgiGet( "Z139tbModGrup");
            Z536tbYear = (short)(context.localUtil.CToN( cgiGet( "Z536tbYear"), ",", "."));
            // The O-prefixed total comes back from its own hidden field, and the total's null flag
            // is cleared so the posted total counts as present.
            O539TbTotal = (int)(context.localUtil.CToN( cgiGet( "O539TbTotal"), ",", "."));
            n539TbTotal = false;
            // IsConfirmed and IsModified round-trip as numbers; set_caption reads IsConfirmed
            // together with AnyError to pick its message.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Mode text comes back from the Mode hidden field; this file itself sets the values
            // "UPD" and "INS", and IsIns, IsDsp and IsDlt are consulted on it later in this
            // request.
            Gx_mode = cgiGet( "Mode");
            // Row count of the month grid as posted; SendCloseFormHiddens writes nGXsfl_73_idx
            // under this name, and ConfirmValues100 and the refresh branch of DrawControls loop up
            // to it.
            nRC_GXsfl_73 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_73"), ",", "."));
            // AV7tbCountry is restored before standaloneNotModal runs below, because that call
            // builds the brand combo for this country.
            AV7tbCountry = cgiGet( "vTBCOUNTRY");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            // AssignAttri sends each restored value back to the client under its attribute name,
            // formatted the same way the edit control shows it.
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // The agent code is echoed with LTrimStr to 6 digits and no decimals, the same length
            // as its edit in DrawControls.
            A134CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
            AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            A135RZAGENTE = cgiGet( edtRZAGENTE_Internalname);
            n135RZAGENTE = false;
            AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
            // The combo's name and current value are set from the posted field first, then
            // A140tbFabrikat takes the same value, so the combo and the attribute agree before the
            // Valid_ handlers read dyntbFabrikat.CurrentValue.
            dyntbFabrikat.Name = dyntbFabrikat_Internalname;
            dyntbFabrikat.CurrentValue = cgiGet( dyntbFabrikat_Internalname);
            A140tbFabrikat = cgiGet( dyntbFabrikat_Internalname);
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A139tbModGrup = cgiGet( edttbModGrup_Internalname);
            AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
            // The model group name and the agent name are read back from their edits and have
            // their null flags cleared, so both count as present.
            A185tbModGrupName = cgiGet( edttbModGrupName_Internalname);
            n185tbModGrupName = false;
            AssignAttri("", false, "A185tbModGrupName", A185tbModGrupName);
            // The year is stored as a short and echoed with LTrimStr to 4 digits, the length of
            // its edit.
            A536tbYear = (short)(context.localUtil.CToN( cgiGet( edttbYear_Internalname), ",", "."));
            AssignAttri("", false, "A536tbYear", StringUtil.LTrimStr( (decimal)(A536tbYear), 4, 0));
            // The total shown on the page is re-read here as well, separately from O539TbTotal
            // read above, and its null flag is cleared again.
            A539TbTotal = (int)(context.localUtil.CToN( cgiGet( edtTbTotal_Internalname), ",", "."));
            n539TbTotal = false;
            AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
            // GXKey is decrypted from the GX_SESSION_ID cookie with the server key;
            // send_integrity_footer_hashes repeats the same step when the form closes.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // standaloneNotModal runs only after every input is read, so the brand options are
            // rebuilt for the restored AV7tbCountry.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a first request the brand list is built from the AV7tbCountry value present at
            // this point, before the key is derived.
            standaloneNotModal( ) ;
            // The country of the record comes from the tbCountry parameter; the other key parts
            // are the parameters themselves.
            A179tbCountry = AV7tbCountry;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            standaloneModal( ) ;
            // Insert mode has no stored record yet, so the lookup and the locking of the header
            // are skipped.
            if ( ! IsIns( ) )
            {
               getEqualNoModal( ) ;
               // Display and delete modes lock the header fields through DisableAttributes1056, so
               // the values read by getEqualNoModal are shown without being editable.
               if ( IsDsp( ) || IsDlt( ) )
               {
                  DisableAttributes1056( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Decodes the _EventName hidden field, which RenderHtmlOpenForm writes empty and the client
      /// fills. The first character is the event type, and for type E the rest must end in '.'. For
      /// example "EENTER." gives type E and then "ENTER.", which loses its dot to become "ENTER"
      /// and calls btn_enter. The names match the event strings such as 'EFIRST.' that DrawControls
      /// attaches to the toolbar.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name is a submit without a button event, so nothing is dispatched and
            // wbHandled is left as it was.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Right with length minus one drops the type character; a one-character event name
               // leaves an empty string, which matches no branch below.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type M skips all dispatch here and leaves wbHandled untouched.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A name without the trailing '.' reaches the empty else branch and is not
                     // dispatched, though wbHandled is still set below.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // wbHandled is set to 1 before each handler runs, so the context
                           // records the event as taken even if the handler adds errors.
                           context.wbHandled = 1;
                           btn_enter( ) ;
                           /* No code required for Cancel button. It is implemented as the Reset button. */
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
                           // Select and delete are dispatched the same way as the navigation
                           // buttons, each setting wbHandled before its handler.
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                     }
                     else
                     {
                     }
                  }
                  // Every event type other than M ends here with wbHandled = 1, including E events
                  // that matched no button name.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Shows the closing message once after a finished transaction (trnEnded == 1), resets that
      /// flag and reruns the standalone steps. In insert mode it also clears the record with
      /// InitAll1056, so the form is ready for the next new record. endTrnMsgTxt is cleared on
      /// every call, whether or not a transaction ended.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim first, so a message of blanks only is not added to the message list.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll1056( ) ;
               // The standalone steps run a second time after InitAll1056, so their settings apply
               // to the cleared values.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string rather than any description of the form state.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// In insert mode sets the delete image's enabled value to 0 and sends it to the client; the
      /// text delete button in DrawControls also reads imgBtn_delete2_Enabled, so both delete
      /// controls follow this one value.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            // AssignProp sends Enabled as text, the number formatted by LTrimStr with length 5 and
            // no decimals.
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Adds a message only when IsConfirmed is 1 and AnyError is 0. Delete mode gets the
      /// GXM_confdelete text and every other mode gets GXM_mustconfirm.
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

      protected void ResetCaption100( )
      {
      }

      /// <summary>
      /// With GX_JID equal to -12, copies all nine header attributes, including the looked-up names
      /// and the ordering value, into their Z-prefixed counterparts; any other id changes nothing.
      /// </summary>
      protected void ZM1056( short GX_JID )
      {
         if ( GX_JID == -12 )
         {
            Z536tbYear = A536tbYear;
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            Z134CODIGOAGENTE = A134CODIGOAGENTE;
            Z539TbTotal = A539TbTotal;
            Z135RZAGENTE = A135RZAGENTE;
            Z185tbModGrupName = A185tbModGrupName;
            Z541tbModGrupMetaOrden = A541tbModGrupMetaOrden;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and rebuilds the brand combo for the country in AV7tbCountry, so
      /// any change to AV7tbCountry must come before this call to affect the brand list.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         GXATBFABRIKAT_html1056( AV7tbCountry) ;
      }

      /// <summary>
      /// Clears the non-key header values to 0 or empty and marks each not null, sending the
      /// visible ones to the client; the key fields are not touched.
      /// </summary>
      protected void InitializeNonKey1056( )
      {
         A539TbTotal = 0;
         n539TbTotal = false;
         AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
         A185tbModGrupName = "";
         n185tbModGrupName = false;
         AssignAttri("", false, "A185tbModGrupName", A185tbModGrupName);
         A135RZAGENTE = "";
         n135RZAGENTE = false;
         AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
         A541tbModGrupMetaOrden = 0;
         n541tbModGrupMetaOrden = false;
         // O539TbTotal takes the cleared total, so both start at 0 for a new record.
         O539TbTotal = A539TbTotal;
         n539TbTotal = false;
      }

      /// <summary>
      /// Renames the posted values of every row counted by nRC_GXsfl_73. The ZT_-prefixed month and
      /// quantity go to their Z-prefixed names and the T-prefixed quantity goes to the O-prefixed
      /// name, and each source entry is deleted. For example, nRC_GXsfl_73 = 3 handles the suffixes
      /// 0001, 0002 and 0003, and a count of 0 handles none.
      /// </summary>
      protected void ConfirmValues100( )
      {
         nGXsfl_73_idx = 0;
         // The suffix is the index, left-trimmed and padded with '0' to four characters: 0 gives
         // "0000" and 12 gives "0012".
         sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
         // SubsflControlProps_7357 rebuilds the row control names from sGXsfl_73_idx, so it has to
         // follow every change of that suffix.
         SubsflControlProps_7357( ) ;
         while ( nGXsfl_73_idx < nRC_GXsfl_73 )
         {
            // The index is raised before use, so the first row handled is 0001, the same numbering
            // AddRow1057 produces.
            nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
            sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
            SubsflControlProps_7357( ) ;
            ChangePostValue( "Z537tbMes_"+sGXsfl_73_idx, cgiGet( "ZT_"+"Z537tbMes_"+sGXsfl_73_idx)) ;
            DeletePostValue( "ZT_"+"Z537tbMes_"+sGXsfl_73_idx) ;
            ChangePostValue( "Z538tbCantidad_"+sGXsfl_73_idx, cgiGet( "ZT_"+"Z538tbCantidad_"+sGXsfl_73_idx)) ;
            DeletePostValue( "ZT_"+"Z538tbCantidad_"+sGXsfl_73_idx) ;
            ChangePostValue( "O538tbCantidad_"+sGXsfl_73_idx, cgiGet( "T538tbCantidad_"+sGXsfl_73_idx)) ;
            DeletePostValue( "T538tbCantidad_"+sGXsfl_73_idx) ;
         }
      }

      /// <summary>
      /// Looks up the record for the current key. When RcdFound56 is 0 it adds GXM_keynfound as
      /// PrimaryKeyNotFound against TBCOUNTRY, sets AnyError and moves focus to the country edit.
      /// The standalone steps run in either case.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound56 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// First, previous, next and last browse the countries that hold a target year for the same
      /// agent, brand, model group and year. A record found becomes the page's country (tbCountry)
      /// in update mode.
      /// </summary>
      protected void btn_first( )
      {
         // nKeyPressed 2 sends DrawControls to its last branch, which rescans the month rows from
         // storage; IsConfirmed is cleared so a pending confirmation is not carried across
         // navigation.
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1056( ) ;
         if ( RcdFound56 == 0 )
         {
            // When RcdFound56 is 0 after the scan opens, only GXM_norectobrow is added; the mode
            // and AV7tbCountry keep their old values.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // A found record puts the form in update mode, and its country is copied into
            // AV7tbCountry so GetSelfLink and the vTBCOUNTRY hidden field carry it into the next
            // request.
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7tbCountry = A179tbCountry;
            AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
         }
         // The scan is closed whether or not a record was found, and getByPrimaryKey runs in both
         // cases, followed by the two standalone steps.
         ScanEnd1056( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Same flow as btn_first, with move_previous providing the record and RcdFound56; no scan
         // is opened or closed in this handler.
         move_previous( ) ;
         if ( RcdFound56 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7tbCountry = A179tbCountry;
            AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Mirrors btn_previous, with move_next giving the record and the found flag.
         move_next( ) ;
         if ( RcdFound56 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7tbCountry = A179tbCountry;
            AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Opens the same scan as btn_first and, when it finds a first record, reads forward until
      /// RcdFound56 drops to 0, then switches to update mode and copies A179tbCountry into
      /// AV7tbCountry.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1056( ) ;
         if ( RcdFound56 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // With n matching records, ScanNext1056 is called n times after ScanStart1056 found
            // the first; for 3 matches the third call finds nothing and ends the loop.
            while ( RcdFound56 != 0 )
            {
               ScanNext1056( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7tbCountry = A179tbCountry;
            AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
         }
         ScanEnd1056( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Select only rereads the record for the current key; unlike the other handlers it sets
      /// neither nKeyPressed nor IsConfirmed and reruns no standalone step.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Outside insert mode closes cursor 0 of pr_default. When AnyError is set it clears
      /// context.wjLoc and resets context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel1057( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Its only step is standaloneModal1057.
      /// </summary>
      protected void OnDeleteControls1057( )
      {
         standaloneModal1057( ) ;
      }

      /// <summary>
      /// Opens cursor 28 with the header key in the order country, agent, brand, model group, year,
      /// and loads the first row's month. A getStatus of 101 means no row and leaves RcdFound57 at
      /// 0; any other status sets it to 1. The argument order must match the cursor's parameters in
      /// pr_default.
      /// </summary>
      public void ScanStart1057( )
      {
         /* Using cursor T001034 */
         pr_default.execute(28, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
         RcdFound57 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound57 = 1;
            A537tbMes = T001034_A537tbMes[0];
         }
      }

      /// <summary>
      /// Reads the next row of cursor 28 and sets RcdFound57 exactly as ScanStart1057 does; when no
      /// row comes back, A537tbMes keeps its previous value.
      /// </summary>
      protected void ScanNext1057( )
      {
         pr_default.readNext(28);
         RcdFound57 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound57 = 1;
            A537tbMes = T001034_A537tbMes[0];
         }
      }

      /// <summary>
      /// Closes cursor 28; DrawControls calls this after each of its month scan loops.
      /// </summary>
      protected void ScanEnd1057( )
      {
         pr_default.close(28);
      }

      /// <summary>
      /// These hooks of the month level have empty bodies, so nothing runs at these points.
      /// </summary>
      protected void AfterConfirm1057( )
      {
      }

      protected void BeforeInsert1057( )
      {
      }

      protected void BeforeUpdate1057( )
      {
      }

      protected void BeforeDelete1057( )
      {
      }

      protected void BeforeComplete1057( )
      {
      }

      protected void BeforeValidate1057( )
      {
      }

      /// <summary>
      /// Locks both grid columns. SendRow1057 sends these Enabled values as per-row hidden fields,
      /// and ReadRow1057 restores them on the next POST.
      /// </summary>
      protected void DisableAttributes1057( )
      {
         edttbMes_Enabled = 0;
         edttbCantidad_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1057( )
      {
      }

      protected void send_integrity_lvl_hashes1056( )
      {
      }

      /// <summary>
      /// Builds the per-row control names from the suffix: suffix 0003 gives TBMES_0003 and
      /// TBCANTIDAD_0003, the names ReadRow1057 reads posted inputs from.
      /// </summary>
      protected void SubsflControlProps_7357( )
      {
         edttbMes_Internalname = "TBMES_"+sGXsfl_73_idx;
         edttbCantidad_Internalname = "TBCANTIDAD_"+sGXsfl_73_idx;
      }

      /// <summary>
      /// Advances the index, rebuilds the names and renders the row, so rows are numbered from 0001
      /// in call order. nGXsfl_73_idx ends equal to the number of rows sent, which
      /// SendCloseFormHiddens posts as nRC_GXsfl_73.
      /// </summary>
      protected void AddRow1057( )
      {
         nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
         sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
         SubsflControlProps_7357( ) ;
         SendRow1057( ) ;
      }

      /// <summary>
      /// Builds one grid row. It picks the background style and line class, adds the month and
      /// quantity edits, writes the per-row hidden fields that ReadRow1057 parses on the next POST,
      /// and appends the row to Gridagentemetasyear_mesContainer.
      /// </summary>
      protected void SendRow1057( )
      {
         Gridagentemetasyear_mesRow = GXWebRow.GetNew(context);
         // Style 0 and style 2 give every row the Odd class, style 1 gives Uniform with the grid's
         // Allbackcolor, and style 3 alternates by row index; any other value changes no style
         // field.
         if ( subGridagentemetasyear_mes_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridagentemetasyear_mes_Backstyle = 0;
            // The line class is changed only when a grid class is set; with an empty class the
            // previous Linesclass stays.
            if ( StringUtil.StrCmp(subGridagentemetasyear_mes_Class, "") != 0 )
            {
               subGridagentemetasyear_mes_Linesclass = subGridagentemetasyear_mes_Class+"Odd";
            }
         }
         else if ( subGridagentemetasyear_mes_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridagentemetasyear_mes_Backstyle = 0;
            subGridagentemetasyear_mes_Backcolor = subGridagentemetasyear_mes_Allbackcolor;
            if ( StringUtil.StrCmp(subGridagentemetasyear_mes_Class, "") != 0 )
            {
               subGridagentemetasyear_mes_Linesclass = subGridagentemetasyear_mes_Class+"Uniform";
            }
         }
         else if ( subGridagentemetasyear_mes_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridagentemetasyear_mes_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridagentemetasyear_mes_Class, "") != 0 )
            {
               subGridagentemetasyear_mes_Linesclass = subGridagentemetasyear_mes_Class+"Odd";
            }
            // Header style gives every row the same fixed background colour value.
            subGridagentemetasyear_mes_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridagentemetasyear_mes_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridagentemetasyear_mes_Backstyle = 1;
            // Report style alternates by index parity. Row 0002 is even and gets the Even class
            // with colour 0x0, while rows 0001 and 0003 are odd and get the Odd class with the
            // same colour as header style.
            if ( ((int)((nGXsfl_73_idx) % (2))) == 0 )
            {
               subGridagentemetasyear_mes_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridagentemetasyear_mes_Class, "") != 0 )
               {
                  subGridagentemetasyear_mes_Linesclass = subGridagentemetasyear_mes_Class+"Even";
               }
            }
            else
            {
               subGridagentemetasyear_mes_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridagentemetasyear_mes_Class, "") != 0 )
               {
                  subGridagentemetasyear_mes_Linesclass = subGridagentemetasyear_mes_Class+"Odd";
               }
            }
         }
         /* Subfile cell */
         /* Single line edit */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_57_" + sGXsfl_73_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 74,'',false,'" + sGXsfl_73_idx + "',73)\"" ;
         ROClassString = "Attribute";
         // The month is passed twice, NToC with length 2 as the raw value and Format with picture
         // Z9 for display; its enabled state comes from edttbMes_Enabled.
         Gridagentemetasyear_mesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbMes_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A537tbMes), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A537tbMes), "Z9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,74);\"","'',false,''","","","","",edttbMes_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edttbMes_Enabled,(short)1,"text","1",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         /* Single line edit */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_57_" + sGXsfl_73_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 75,'',false,'" + sGXsfl_73_idx + "',73)\"" ;
         ROClassString = "Attribute";
         // The quantity uses length 4 and picture ZZZ9, matching the 0..9999 range ReadRow1057
         // accepts.
         Gridagentemetasyear_mesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A538tbCantidad), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,75);\"","'',false,''","","","","",edttbCantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edttbCantidad_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)73,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         // The row's hidden fields are written between ajax_sending_grid_row with the row and
         // ajax_sending_grid_row with null, so they are emitted for this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridagentemetasyear_mesRow);
         send_integrity_lvl_hashes1057( ) ;
         // Per-row hidden names combine a fixed prefix with the suffix, for example
         // Z537tbMes_0002; ReadRow1057 reads exactly these names and ConfirmValues100 rewrites the
         // Z and O ones.
         GXCCtl = "Z537tbMes_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z537tbMes), 2, 0, ",", "")));
         GXCCtl = "Z538tbCantidad_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z538tbCantidad), 4, 0, ",", "")));
         GXCCtl = "O538tbCantidad_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O538tbCantidad), 4, 0, ",", "")));
         GXCCtl = "nRcdDeleted_57_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_57), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_57_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_57), 4, 0, ",", "")));
         GXCCtl = "nIsMod_57_" + sGXsfl_73_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_57), 4, 0, ",", "")));
         // The Enabled values are formatted with '.' as the NToC separator argument, while the row
         // values above use ','.
         GxWebStd.gx_hidden_field( context, "TBMES_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbMes_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBCANTIDAD_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCantidad_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridagentemetasyear_mesContainer.AddRow(Gridagentemetasyear_mesRow);
      }

      /// <summary>
      /// Reads one posted grid row, the counterpart of SendRow1057. It advances the index, rebuilds
      /// the names and restores the Enabled states. It then accepts a month from 0 to 99 and a
      /// quantity from 0 to 9999. An out-of-range value adds GXM_badnum against that row's control,
      /// sets AnyError and wbErr, moves focus there and stores 0. For example, month 120 posted on
      /// row 0002 is reported on TBMES_0002 and A537tbMes becomes 0.
      /// </summary>
      protected void ReadRow1057( )
      {
         nGXsfl_73_idx = (int)(nGXsfl_73_idx+1);
         sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx), 4, 0), 4, "0");
         SubsflControlProps_7357( ) ;
         edttbMes_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMES_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         edttbCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBCANTIDAD_"+sGXsfl_73_idx+"Enabled"), ",", "."));
         // The raw text is parsed once for each bound, and both bounds are inclusive, so 0 and 99
         // pass.
         if ( ( ( context.localUtil.CToN( cgiGet( edttbMes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbMes_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "TBMES_" + sGXsfl_73_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbMes_Internalname;
            wbErr = true;
            A537tbMes = 0;
         }
         else
         {
            // The value is in range here, so the cast to short loses nothing.
            A537tbMes = (short)(context.localUtil.CToN( cgiGet( edttbMes_Internalname), ",", "."));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edttbCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbCantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "TBCANTIDAD_" + sGXsfl_73_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbCantidad_Internalname;
            wbErr = true;
            // The quantity's null flag is cleared on both paths, so a rejected quantity is treated
            // as a present 0.
            A538tbCantidad = 0;
            n538tbCantidad = false;
         }
         else
         {
            A538tbCantidad = (short)(context.localUtil.CToN( cgiGet( edttbCantidad_Internalname), ",", "."));
            n538tbCantidad = false;
         }
         // The hidden row values are parsed without range checks and cast straight to short.
         GXCCtl = "Z537tbMes_" + sGXsfl_73_idx;
         Z537tbMes = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z538tbCantidad_" + sGXsfl_73_idx;
         Z538tbCantidad = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O538tbCantidad_" + sGXsfl_73_idx;
         O538tbCantidad = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_57_" + sGXsfl_73_idx;
         nRcdDeleted_57 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_57_" + sGXsfl_73_idx;
         nRcdExists_57 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_57_" + sGXsfl_73_idx;
         nIsMod_57 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Writes the page body as nested HTML tables. It holds the toolbar images, the header labels
      /// and edits, the month grid and the bottom buttons. The month rows depend on nKeyPressed: 1
      /// without errors reads them through cursor 28, and 3, 4, or 1 with errors rebuilds them from
      /// the posted values. Any other value, such as the 2 set by the navigation buttons, rescans
      /// storage. Outside display and delete modes blank rows follow.
      /// </summary>
      protected void DrawControls( )
      {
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
         GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // Each toolbar button is an image followed by a separator image carrying the same event
         // string, such as 'EFIRST.', which is what Process decodes.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'',false,'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'',false,'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'',false,'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'',false,'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'',false,'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'',false,'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'',false,'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'',false,'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'',false,'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'',false,'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The confirm and delete images take their enabled state from imgBtn_enter2_Enabled and
         // imgBtn_delete2_Enabled; every other toolbar image here is passed 1.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'',false,'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'',false,'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // Process has no CANCEL branch, so the ECANCEL event on these images is never dispatched
         // to a server handler.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'',false,'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'',false,'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'',false,'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'',false,'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetasYear.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Agente Metas Year", 1, 0, "px", 0, "px", "Group", "", "HLP_AgenteMetasYear.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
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
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "Pais", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
         // The country edit shows the value with picture @! and upper-cases it on change and blur;
         // its length is 3.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,33);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcodigoagente_Internalname, "Agente", "", "", lblTextblockcodigoagente_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
         // The agent code edit asks for numeric input with a digits-only pattern and shows the
         // value with picture ZZZZZ9, six positions.
         GxWebStd.gx_single_line_edit( context, edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A134CODIGOAGENTE), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A134CODIGOAGENTE), "ZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,38);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCODIGOAGENTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCODIGOAGENTE_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "right", false, "", "HLP_AgenteMetasYear.htm");
         // The agent name sits beside the code with length 80 and no event script.
         GxWebStd.gx_single_line_edit( context, edtRZAGENTE_Internalname, StringUtil.RTrim( A135RZAGENTE), StringUtil.RTrim( context.localUtil.Format( A135RZAGENTE, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtRZAGENTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtRZAGENTE_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikat_Internalname, "Marca", "", "", lblTextblocktbfabrikat_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         // The brand combo is drawn with the current brand and dyntbFabrikat.Enabled, then its
         // value and option list are set for the client.
         GxWebStd.gx_combobox_ctrl1( context, dyntbFabrikat, dyntbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat), 1, dyntbFabrikat_Jsonclick, 0, "'"+""+"'"+",false,"+"'"+""+"'", "char", "", 1, dyntbFabrikat.Enabled, 1, (short)0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,43);\"", "", true, (short)1, "HLP_AgenteMetasYear.htm");
         dyntbFabrikat.CurrentValue = StringUtil.RTrim( A140tbFabrikat);
         // The option list goes to the client as JavaScript source, so the client holds the list
         // that standaloneNotModal filled for AV7tbCountry.
         AssignProp("", false, dyntbFabrikat_Internalname, "Values", (string)(dyntbFabrikat.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbmodgrup_Internalname, "Grupo Modelo", "", "", lblTextblocktbmodgrup_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup), StringUtil.RTrim( context.localUtil.Format( A139tbModGrup, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,48);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edttbModGrup_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbModGrup_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AgenteMetasYear.htm");
         // The model group name is shown next to its code with length 30 and no event script.
         GxWebStd.gx_single_line_edit( context, edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName), StringUtil.RTrim( context.localUtil.Format( A185tbModGrupName, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edttbModGrupName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbModGrupName_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbyear_Internalname, "Year", "", "", lblTextblocktbyear_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edttbYear_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A536tbYear), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A536tbYear), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,58);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edttbYear_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbYear_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "right", false, "", "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbtotal_Internalname, "Total", "", "", lblTextblocktbtotal_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // The total edit carries no event script; only edtTbTotal_Enabled decides whether it can
         // be changed.
         GxWebStd.gx_single_line_edit( context, edtTbTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A539TbTotal), "ZZZZZ9")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtTbTotal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtTbTotal_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "right", false, "", "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='SubTitle'>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlemes_Internalname, "Mes", "", "", lblTitlemes_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
         StartGridControl73( ) ;
         // The index restarts at 0 before any row is added, so the first row sent is 0001 and the
         // final index equals the row count.
         nGXsfl_73_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* No key pressed has been left. Read multi rows. */
            nBlankRcdCount57 = 5;
            if ( ! IsIns( ) )
            {
               // nRcdExists_57 is set to 1 before the loop, so every row read from storage is sent
               // flagged as existing.
               nRcdExists_57 = 1;
               ScanStart1057( ) ;
               while ( RcdFound57 != 0 )
               {
                  init_level_properties57( ) ;
                  getByPrimaryKey1057( ) ;
                  AddRow1057( ) ;
                  ScanNext1057( ) ;
               }
               ScanEnd1057( ) ;
               nBlankRcdCount57 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or direct access. */
            standaloneNotModal1057( ) ;
            standaloneModal1057( ) ;
            sMode57 = Gx_mode;
            // Rebuilds exactly as many rows as the client posted in nRC_GXsfl_73, reading and
            // resending each one.
            while ( nGXsfl_73_idx < nRC_GXsfl_73 )
            {
               bGXsfl_73_Refreshing = true;
               ReadRow1057( ) ;
               // When a row that does not exist in storage is met outside insert mode, Gx_mode
               // becomes "INS" and stays so for the rest of the loop; sMode57 restores the saved
               // mode afterwards.
               if ( ( nRcdExists_57 == 0 ) && ! IsIns( ) )
               {
                  /* Display mode forced to insert. */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1057( ) ;
               }
               SendRow1057( ) ;
               bGXsfl_73_Refreshing = false;
            }
            Gx_mode = sMode57;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key was pressed. */
            nBlankRcdCount57 = 5;
            nRcdExists_57 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1057( ) ;
               while ( RcdFound57 != 0 )
               {
                  // The next suffix is set before getByPrimaryKey1057 so the row's names are
                  // ready; AddRow1057 then raises the index to the same number and recomputes the
                  // same suffix.
                  sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_7357( ) ;
                  init_level_properties57( ) ;
                  standaloneNotModal1057( ) ;
                  getByPrimaryKey1057( ) ;
                  standaloneModal1057( ) ;
                  AddRow1057( ) ;
                  ScanNext1057( ) ;
               }
               ScanEnd1057( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode57 = Gx_mode;
            // The blank rows are built in insert mode with cleared values and all three row flags
            // at 0; the saved mode comes back afterwards.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_73_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_73_idx+1), 4, 0), 4, "0");
            SubsflControlProps_7357( ) ;
            InitAll1057( ) ;
            init_level_properties57( ) ;
            nRcdExists_57 = 0;
            nIsMod_57 = 0;
            nRcdDeleted_57 = 0;
            // The blank row count is nBlankRcdUsr57 plus nBlankRcdCount57; after a branch that set
            // the count to 5 and with nBlankRcdUsr57 at 0, five empty rows are added.
            nBlankRcdCount57 = (short)(nBlankRcdUsr57+nBlankRcdCount57);
            fRowAdded = 0;
            while ( nBlankRcdCount57 > 0 )
            {
               standaloneNotModal1057( ) ;
               standaloneModal1057( ) ;
               AddRow1057( ) ;
               // On a nKeyPressed 4 request, focus goes to the month edit of the first blank row;
               // fRowAdded keeps this to one row.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edttbMes_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount57 = (short)(nBlankRcdCount57-1);
            }
            Gx_mode = sMode57;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Gridagentemetasyear_mesContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridagentemetasyear_mes", Gridagentemetasyear_mesContainer, subGridagentemetasyear_mes_Internalname);
         // A full page load gets the grid definition as JavaScript source. AJAX and SPA requests
         // instead get GridValuesHidden in a hidden field named ...ContainerDataV. Other loads get
         // the same values in a raw input with that name.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridagentemetasyear_mesContainerData", Gridagentemetasyear_mesContainer.ToJavascriptSource());
         }
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridagentemetasyear_mesContainerData"+"V", Gridagentemetasyear_mesContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridagentemetasyear_mesContainerData"+"V"+"\" value='"+Gridagentemetasyear_mesContainer.GridValuesHidden()+"'/>") ;
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteMetasYear.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         // The delete button is enabled by imgBtn_delete2_Enabled, so disable_std_buttons turns
         // off both delete controls in insert mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, imgBtn_delete2_Enabled, "rounded", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteMetasYear.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The group started with gx_group_start is closed here before the main table.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Keeps edttbMes_Enabled as defedttbMes_Enabled; standaloneStartupServer calls it before
      /// reading any posted value.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedttbMes_Enabled = edttbMes_Enabled;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles and scripts, and then the body tag with
      /// inline colours. It then opens MAINFORM, which posts to GetSelfLink, and adds the three
      /// empty event fields that Process reads.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles() ;
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The inline body style always includes opacity 0, and a background image is added only
         // when Form.Background is not blank.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+ "style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input of zero height is written at the start of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Its only step is to decrypt GXKey again from the GX_SESSION_ID cookie with the server key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the values that standaloneStartupServer reads on the next POST, under the same
      /// names, with numbers formatted by NToC using ','. nRC_GXsfl_73 is taken from nGXsfl_73_idx,
      /// the count of rows DrawControls sent, so this must run after the grid is drawn.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z134CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z134CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
         GxWebStd.gx_hidden_field( context, "Z139tbModGrup", StringUtil.RTrim( Z139tbModGrup));
         GxWebStd.gx_hidden_field( context, "Z536tbYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z536tbYear), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O539TbTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(O539TbTotal), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_73", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_73_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
         // Gx_BScreen is written with length 1, so only a single-digit value round-trips as it is.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Writes the hidden values and the focus control first, then the AJAX key, the security
      /// token, the component objects, the server commands and the state. The form is closed and
      /// the scripts are included last.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the same startup as UserMain and returns 1 when the request is in AJAX call mode,
      /// otherwise 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body" followed by Form.Class, or "form-horizontal Form" when
         // Form.Class is blank, with "-fx" appended; a blank class gives "gx-ct-body
         // form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Its only step is a call to Process, the same dispatch that standaloneStartup ends with.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Reports that this form has an enter event, matching the data-HasEnter attribute written
         // in RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the page URL from six named parameters in the order tbCountry, CODIGOAGENTE,
         // tbFabrikat, tbModGrup, tbYear, Gx_mode, each URL-encoded. The country comes from
         // AV7tbCountry, not A179tbCountry, so the navigation handlers update AV7tbCountry for the
         // link to follow the record; the agent and the year use LTrimStr with lengths 6 and 4.
         return formatLink("agentemetasyear.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7tbCountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0)),UrlEncode(StringUtil.RTrim(A140tbFabrikat)),UrlEncode(StringUtil.RTrim(A139tbModGrup)),UrlEncode(StringUtil.LTrimStr( (decimal)(A536tbYear), 4, 0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","tbFabrikat","tbModGrup","tbYear","Gx_mode"})  ;
      }

      public override string GetPgmname( )
      {
         return "AgenteMetasYear" ;
      }

      public override string GetPgmdesc( )
      {
         return "Agente Metas Year" ;
      }

      /// <summary>
      /// Each Valid_ handler in this file has the same body. It takes the brand from the combo's
      /// current value and runs dynload_actions. It then sends AV7tbCountry and the brand to the
      /// client, both right-trimmed.
      /// </summary>
      public void Valid_Codigoagente( )
      {
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         dynload_actions( ) ;
         AssignAttri("", false, "AV7tbCountry", StringUtil.RTrim( AV7tbCountry));
         AssignAttri("", false, "A140tbFabrikat", StringUtil.RTrim( A140tbFabrikat));
      }

      /// <summary>
      /// Same steps as Valid_Codigoagente, for the brand field.
      /// </summary>
      public void Valid_Tbfabrikat( )
      {
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         dynload_actions( ) ;
         AssignAttri("", false, "AV7tbCountry", StringUtil.RTrim( AV7tbCountry));
         AssignAttri("", false, "A140tbFabrikat", StringUtil.RTrim( A140tbFabrikat));
      }

      /// <summary>
      /// Same steps as Valid_Codigoagente, for the model group field.
      /// </summary>
      public void Valid_Tbmodgrup( )
      {
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         dynload_actions( ) ;
         AssignAttri("", false, "AV7tbCountry", StringUtil.RTrim( AV7tbCountry));
         AssignAttri("", false, "A140tbFabrikat", StringUtil.RTrim( A140tbFabrikat));
      }

      /// <summary>
      /// Same steps as Valid_Codigoagente, for the year field.
      /// </summary>
      public void Valid_Tbyear( )
      {
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         dynload_actions( ) ;
         AssignAttri("", false, "AV7tbCountry", StringUtil.RTrim( AV7tbCountry));
         AssignAttri("", false, "A140tbFabrikat", StringUtil.RTrim( A140tbFabrikat));
      }

      /// <summary>
      /// Same steps as Valid_Codigoagente, for a grid row's month.
      /// </summary>
      public void Valid_Tbmes( )
      {
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         dynload_actions( ) ;
         AssignAttri("", false, "AV7tbCountry", StringUtil.RTrim( AV7tbCountry));
         AssignAttri("", false, "A140tbFabrikat", StringUtil.RTrim( A140tbFabrikat));
      }

      /// <summary>
      /// Same steps as Valid_Codigoagente, for a grid row's quantity.
      /// </summary>
      public void Valid_Tbcantidad( )
      {
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         dynload_actions( ) ;
         AssignAttri("", false, "AV7tbCountry", StringUtil.RTrim( AV7tbCountry));
         AssignAttri("", false, "A140tbFabrikat", StringUtil.RTrim( A140tbFabrikat));
      }

   }

}
