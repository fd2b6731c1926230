/*
 * Runs a web page for one record identified by A179tbCountry and A718CCSUsrCodigo, with two row
 * grids: grid 69 holds A627CCSCodigo rows and grid 76 holds A140tbFabrikat rows. webExecute
 * prepares the request and hands rendering to the wlog_master master page; standaloneStartupServer
 * then sets the A, Z and n fields and Gx_mode, either from the posted form and hidden fields or
 * from the request parameters and a record lookup. Process reads the posted event name and runs
 * enter or delete, and disable_std_buttons and Draw set control visibility from Gx_mode.
 * SendRow1C78 writes each grid-76 row's state into hidden fields named with a four-digit row
 * suffix, which ReadRow1C78 and ConfirmValues1C0 read back on the next post. Gx_mode, AnyError and
 * the shared A/Z/n fields tie these steps together, so the startup step must run before the button
 * and drawing steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class log_usuariosccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Objects are created and initialised only on the first call to this instance; the page is
      /// rendered inside the wlog_master master page.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Unlike createObjects and initialize, these two run on every request, so per-request
         // environment and transaction state are reset each time.
         INITENV();
         INITTRN();
         // The master page is built and run only when no web error is set and the request is not
         // in Ajax call mode.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext that reuses this page's handle, data stores and
            // HTTP context, so both write into the same response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wlog_master", "GeneXus.Programs.wlog_master", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master page's content area before the master page runs.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request is answered either with the JSON
            // response or with a redirect.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the whole answer is the JSON response; otherwise the
               // headers are written before the redirect to context.wjLoc and the queued Ajax
               // commands are sent.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached on every path, including errors and Ajax call mode.
         cleanup();
      }

      /// <summary>
      /// When a combo has items, the current value is passed through getValidValue and its null
      /// flag is cleared. For example, an A722CCSUsrEstado of 1 is formatted as the one-digit
      /// string "1", checked against the combo and parsed back to a short.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbCCSUsrEstado.ItemCount > 0 )
         {
            A722CCSUsrEstado = (short)(NumberUtil.Val( cmbCCSUsrEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0))), "."));
            n722CCSUsrEstado = false;
            AssignAttri("", false, "A722CCSUsrEstado", StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
         }
         if ( dynCCSGrupoID.ItemCount > 0 )
         {
            A624CCSGrupoID = dynCCSGrupoID.getValidValue(A624CCSGrupoID);
            n624CCSGrupoID = false;
            AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
         }
      }

      /// <summary>
      /// Under Ajax, normal output is switched off. When a redirect is pending, nothing is drawn.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // Runs after DrawControls so the combo values are coerced against the item lists that
            // drawing has filled.
            fix_multi_value_controls( ) ;
         }
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-Ajax entry point: runs the same init, startup and draw sequence as a normal request
      /// and then closes the form with its hidden fields.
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
      /// The order matters: standaloneStartupServer sets Gx_mode, and disable_std_buttons and
      /// enableDisable test that mode through IsDsp and IsDlt; Process runs last so events act on
      /// the restored values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post reads back the saved (Z) values, the mode and the parameters from the hidden fields
      /// and the user's values from the form. A first request loads the user of the parameters
      /// unless the mode is insert.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry");
            Z718CCSUsrCodigo = cgiGet( "Z718CCSUsrCodigo");
            Z719CCSUsrNombre = cgiGet( "Z719CCSUsrNombre");
            // The null flag is set from A719CCSUsrNombre as it stands here, before the form read
            // below overwrites it. It is recomputed after that read.
            n719CCSUsrNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A719CCSUsrNombre)) ? true : false);
            Z720CCSUsrKey = cgiGet( "Z720CCSUsrKey");
            n720CCSUsrKey = (String.IsNullOrEmpty(StringUtil.RTrim( A720CCSUsrKey)) ? true : false);
            Z721CCSUsrSemilla = cgiGet( "Z721CCSUsrSemilla");
            n721CCSUsrSemilla = (String.IsNullOrEmpty(StringUtil.RTrim( A721CCSUsrSemilla)) ? true : false);
            Z722CCSUsrEstado = (short)(context.localUtil.CToN( cgiGet( "Z722CCSUsrEstado"), ",", "."));
            // For the numeric field, a current value of 0 counts as null.
            n722CCSUsrEstado = ((0==A722CCSUsrEstado) ? true : false);
            Z624CCSGrupoID = cgiGet( "Z624CCSGrupoID");
            n624CCSGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A624CCSGrupoID)) ? true : false);
            // Each posted number is parsed with CToN using "," and "." as separators; both values
            // feed set_caption and the confirm flow.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // Posted row counts of grids 69 and 76; they bound the loops in ConfirmValues1C0.
            nRC_GXsfl_69 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."));
            nRC_GXsfl_76 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_76"), ",", "."));
            AV7tbcountry = cgiGet( "vTBCOUNTRY");
            AV10CCSUsrCodigo = cgiGet( "vCCSUSRCODIGO");
            AV9CCSGrupoID = cgiGet( "vCCSGRUPOID");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            // The key and seed are carried only in hidden fields, not in visible inputs, so they
            // are restored here.
            A720CCSUsrKey = cgiGet( "CCSUSRKEY");
            n720CCSUsrKey = (String.IsNullOrEmpty(StringUtil.RTrim( A720CCSUsrKey)) ? true : false);
            A721CCSUsrSemilla = cgiGet( "CCSUSRSEMILLA");
            n721CCSUsrSemilla = (String.IsNullOrEmpty(StringUtil.RTrim( A721CCSUsrSemilla)) ? true : false);
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A718CCSUsrCodigo = cgiGet( edtCCSUsrCodigo_Internalname);
            AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
            A719CCSUsrNombre = cgiGet( edtCCSUsrNombre_Internalname);
            // The flag is first cleared and then recomputed, so a name that is empty after
            // right-trimming is marked null.
            n719CCSUsrNombre = false;
            AssignAttri("", false, "A719CCSUsrNombre", A719CCSUsrNombre);
            n719CCSUsrNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A719CCSUsrNombre)) ? true : false);
            cmbCCSUsrEstado.Name = cmbCCSUsrEstado_Internalname;
            cmbCCSUsrEstado.CurrentValue = cgiGet( cmbCCSUsrEstado_Internalname);
            // The combo's posted text is parsed with NumberUtil.Val using "." as the decimal
            // point, then narrowed to short.
            A722CCSUsrEstado = (short)(NumberUtil.Val( cgiGet( cmbCCSUsrEstado_Internalname), "."));
            n722CCSUsrEstado = false;
            AssignAttri("", false, "A722CCSUsrEstado", StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
            dynCCSGrupoID.Name = dynCCSGrupoID_Internalname;
            dynCCSGrupoID.CurrentValue = cgiGet( dynCCSGrupoID_Internalname);
            A624CCSGrupoID = cgiGet( dynCCSGrupoID_Internalname);
            n624CCSGrupoID = false;
            AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
            n624CCSGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A624CCSGrupoID)) ? true : false);
            // GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            standaloneNotModal( ) ;
         }
         else
         {
            // First request (not a POST): the non-modal defaults are set before the mode is
            // decided.
            standaloneNotModal( ) ;
            // A first parameter of "viewer" opens the record read-only: the key comes from the
            // tbCountry and CCSUsrCodigo parameters, and DSP is assigned both before and after
            // getEqualNoModal so the page stays in display mode after the lookup.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A718CCSUsrCodigo = GetPar( "CCSUsrCodigo");
               AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
               getEqualNoModal( ) ;
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               standaloneModal( ) ;
               // Any mode other than insert needs an existing record. If getByPrimaryKey finds no
               // row (RcdFound76 not 1), GXM_noinsert is shown against TBCOUNTRY, AnyError is set
               // and focus moves to the country field.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound76 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Only a POST carries events. _EventName starts with a type letter: "M" events are skipped,
      /// and "E" events end with "." when they are standard events. For example, "EENTER." gives
      /// type "E", then "ENTER." and then "ENTER", which calls btn_enter unless the mode is
      /// display. An empty name does nothing.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
                        // An "E" event without a trailing "." has its last four characters split
                        // off. For example, "EFOO0003" leaves sEvt "FOO" and sEvtType "0003";
                        // neither is used further in this method.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event whose type is not "M" is marked handled, whether or not it matched a
                  // name above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction step. Once it has ended, the end message (if any) is shown, the
      /// flag is reset and the standalone defaults are reapplied. In insert mode, all fields are
      /// cleared so the form is ready for the next record.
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
               /* Clear variables for new insertion */
               InitAll1C76( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message is cleared whether or not the transaction ended, so it is shown at most
         // once.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// The user is opened by its parameters, so record navigation and select are hidden in every
      /// mode; display and delete modes also hide delete and lock the user's fields.
      /// </summary>
      protected void disable_std_buttons( )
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
         // Delete and its separator were already hidden above; display and delete modes hide them
         // again and lock the fields.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            // Only display mode also hides enter; in delete mode enter stays visible to confirm
            // the deletion.
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1C76( ) ;
         }
      }

      protected void set_caption( )
      {
         // After a confirmed step with no errors, delete mode shows GXM_confdelete and every other
         // mode shows GXM_mustconfirm.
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
      /// Saves the design-time Enabled state of the two grid combos at the start of each request,
      /// so init_level_properties77 and init_level_properties78 can restore it before each row.
      /// </summary>
      protected void assign_properties_default( )
      {
         defdynCCSCodigo_Enabled = dynCCSCodigo.Enabled;
         defdyntbFabrikat_Enabled = dyntbFabrikat.Enabled;
      }

      protected void init_level_properties77( )
      {
         dynCCSCodigo.Enabled = defdynCCSCodigo_Enabled;
      }

      protected void init_level_properties78( )
      {
         dyntbFabrikat.Enabled = defdyntbFabrikat_Enabled;
      }

      /// <summary>
      /// Resets every non-key field and its saved Z copy. The state field starts from
      /// i722CCSUsrEstado rather than 0, while its Z copy is set to 0; A179tbCountry and
      /// A718CCSUsrCodigo are not touched here.
      /// </summary>
      protected void InitializeNonKey1C76( )
      {
         A719CCSUsrNombre = "";
         n719CCSUsrNombre = false;
         AssignAttri("", false, "A719CCSUsrNombre", A719CCSUsrNombre);
         A720CCSUsrKey = "";
         n720CCSUsrKey = false;
         A721CCSUsrSemilla = "";
         n721CCSUsrSemilla = false;
         A624CCSGrupoID = "";
         n624CCSGrupoID = false;
         AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
         A722CCSUsrEstado = i722CCSUsrEstado;
         n722CCSUsrEstado = false;
         AssignAttri("", false, "A722CCSUsrEstado", StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
         Z719CCSUsrNombre = "";
         Z720CCSUsrKey = "";
         Z721CCSUsrSemilla = "";
         Z722CCSUsrEstado = 0;
         Z624CCSGrupoID = "";
      }

      /// <summary>
      /// Clears A718CCSUsrCodigo as well as the non-key fields, but leaves A179tbCountry as it is.
      /// </summary>
      protected void InitAll1C76( )
      {
         A718CCSUsrCodigo = "";
         AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
         InitializeNonKey1C76( ) ;
      }

      protected void InitializeNonKey1C77( )
      {
      }

      /// <summary>
      /// The grid levels have only their key to reset; their non-key initializers are empty.
      /// </summary>
      protected void InitAll1C77( )
      {
         A627CCSCodigo = 0;
         InitializeNonKey1C77( ) ;
      }

      protected void InitializeNonKey1C78( )
      {
      }

      protected void InitAll1C78( )
      {
         A140tbFabrikat = "";
         InitializeNonKey1C78( ) ;
      }

      /// <summary>
      /// Copies each row's "ZT_" saved values of both grids under their plain names once the level
      /// is done.
      /// </summary>
      protected void ConfirmValues1C0( )
      {
         nGXsfl_69_idx = 0;
         // Row suffixes are zero-padded to four digits, so index 7 becomes "0007". This matches
         // the names SendRow1C78 writes.
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_6977( ) ;
         // Walks the rows 1 to nRC_GXsfl_69. With a row count of 0, the loop does not run.
         while ( nGXsfl_69_idx < nRC_GXsfl_69 )
         {
            nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
            sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
            SubsflControlProps_6977( ) ;
            ChangePostValue( "Z627CCSCodigo_"+sGXsfl_69_idx, cgiGet( "ZT_"+"Z627CCSCodigo_"+sGXsfl_69_idx)) ;
            // The ZT_ entry is removed once copied, so a second pass finds nothing to move.
            DeletePostValue( "ZT_"+"Z627CCSCodigo_"+sGXsfl_69_idx) ;
         }
         nGXsfl_76_idx = 0;
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         SubsflControlProps_7678( ) ;
         while ( nGXsfl_76_idx < nRC_GXsfl_76 )
         {
            nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
            sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
            SubsflControlProps_7678( ) ;
            ChangePostValue( "Z140tbFabrikat_"+sGXsfl_76_idx, cgiGet( "ZT_"+"Z140tbFabrikat_"+sGXsfl_76_idx)) ;
            DeletePostValue( "ZT_"+"Z140tbFabrikat_"+sGXsfl_76_idx) ;
         }
      }

      /// <summary>
      /// Writes one brand row: its combo, then the saved value, the row flags and the enabled state
      /// as hidden fields suffixed with the row index, for ReadRow1C78.
      /// </summary>
      protected void SendRow1C78( )
      {
         Gridusuariosccs_marcaRow = GXWebRow.GetNew(context);
         // Backcolorstyle values 0 to 3 choose the row background. Any other value leaves
         // Backstyle, Backcolor and Linesclass as they were, and with an empty Class no line class
         // is assigned.
         if ( subGridusuariosccs_marca_Backcolorstyle == 0 )
         {
            /* None style for subfile background */
            subGridusuariosccs_marca_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridusuariosccs_marca_Class, "") != 0 )
            {
               subGridusuariosccs_marca_Linesclass = subGridusuariosccs_marca_Class+"Odd";
            }
         }
         else if ( subGridusuariosccs_marca_Backcolorstyle == 1 )
         {
            /* Uniform style for subfile background */
            subGridusuariosccs_marca_Backstyle = 0;
            subGridusuariosccs_marca_Backcolor = subGridusuariosccs_marca_Allbackcolor;
            if ( StringUtil.StrCmp(subGridusuariosccs_marca_Class, "") != 0 )
            {
               subGridusuariosccs_marca_Linesclass = subGridusuariosccs_marca_Class+"Uniform";
            }
         }
         else if ( subGridusuariosccs_marca_Backcolorstyle == 2 )
         {
            /* Header style for subfile background */
            subGridusuariosccs_marca_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridusuariosccs_marca_Class, "") != 0 )
            {
               subGridusuariosccs_marca_Linesclass = subGridusuariosccs_marca_Class+"Odd";
            }
            subGridusuariosccs_marca_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridusuariosccs_marca_Backcolorstyle == 3 )
         {
            /* Report style for subfile background */
            subGridusuariosccs_marca_Backstyle = 1;
            // Report style alternates by row index: even indexes get colour 0x0 and the "Even"
            // class, odd indexes get 0xF0F0F0 and "Odd".
            if ( ((int)((nGXsfl_76_idx) % (2))) == 0 )
            {
               subGridusuariosccs_marca_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridusuariosccs_marca_Class, "") != 0 )
               {
                  subGridusuariosccs_marca_Linesclass = subGridusuariosccs_marca_Class+"Even";
               }
            }
            else
            {
               subGridusuariosccs_marca_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridusuariosccs_marca_Class, "") != 0 )
               {
                  subGridusuariosccs_marca_Linesclass = subGridusuariosccs_marca_Class+"Odd";
               }
            }
         }
         /* ComboBox */
         GXATBFABRIKAT_html1C78( AV7tbcountry) ;
         // Changing the combo sets the row's nIsMod_78_ hidden field to 1 on the client, so
         // ReadRow1C78 sees the row as modified on the next post.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_78_" + sGXsfl_76_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_76_idx+"',76)\"";
         GXCCtl = "TBFABRIKAT_" + sGXsfl_76_idx;
         dyntbFabrikat.Name = GXCCtl;
         dyntbFabrikat.WebTags = "";
         Gridusuariosccs_marcaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(dyntbFabrikat),(String)dyntbFabrikat_Internalname,StringUtil.RTrim( A140tbFabrikat),(short)1,(String)dyntbFabrikat_Jsonclick,(short)0,"'',false,''","char","",(short)(-1),dyntbFabrikat.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,77);\"","",true,(short)1});
         dyntbFabrikat.CurrentValue = StringUtil.RTrim( A140tbFabrikat);
         // The combo's value list is sent as a property, except while grid 76 is being refreshed
         // (the last argument is !bGXsfl_76_Refreshing).
         AssignProp("", false, dyntbFabrikat_Internalname, "Values", (String)(dyntbFabrikat.ToJavascriptSource()), !bGXsfl_76_Refreshing);
         // The hidden fields written between this call and the matching call with null belong to
         // this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridusuariosccs_marcaRow);
         send_integrity_lvl_hashes1C78( ) ;
         GXCCtl = "Z140tbFabrikat_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z140tbFabrikat));
         GXCCtl = "nRcdDeleted_78_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_78), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_78_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_78), 4, 0, ",", "")));
         GXCCtl = "nIsMod_78_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_78), 4, 0, ",", "")));
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbcountry));
         GXCCtl = "vCCSUSRCODIGO_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CCSUsrCodigo));
         GXCCtl = "vMODE_" + sGXsfl_76_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Stores the combo's Enabled state per row so ReadRow1C78 can restore it before reading
         // the posted value.
         GxWebStd.gx_hidden_field( context, "TBFABRIKAT_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dyntbFabrikat.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridusuariosccs_marcaContainer.AddRow(Gridusuariosccs_marcaRow);
         sendsecurityrow_7678( ) ;
      }

      protected void ReadRow1C78( )
      {
         // Advances the index before reading, so the caller starts with index 0 and each call
         // reads the next row: the first call reads suffix "0001".
         nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         SubsflControlProps_7678( ) ;
         // Enabled is restored from the row's hidden field first, so the combo reflects the state
         // it was sent with.
         dyntbFabrikat.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABRIKAT_"+sGXsfl_76_idx+"Enabled"), ",", "."));
         dyntbFabrikat.Name = dyntbFabrikat_Internalname;
         dyntbFabrikat.CurrentValue = cgiGet( dyntbFabrikat_Internalname);
         A140tbFabrikat = cgiGet( dyntbFabrikat_Internalname);
         GXCCtl = "Z140tbFabrikat_" + sGXsfl_76_idx;
         Z140tbFabrikat = cgiGet( GXCCtl);
         GXCCtl = "nRcdDeleted_78_" + sGXsfl_76_idx;
         nRcdDeleted_78 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_78_" + sGXsfl_76_idx;
         nRcdExists_78 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_78_" + sGXsfl_76_idx;
         nIsMod_78 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Runs after every row field is read; a web error set by that check ends the method.
         CheckSecurityRow1C76( sGXsfl_76_idx) ;
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void sendsecurityrow_7678( )
      {
         // Refreshes GXKey from the GX_SESSION_ID cookie, decrypted with the server key, after
         // each row is sent.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void CheckSecurityRow1C76( string sGXChecksfl_idx )
      {
         // Recomputes GXKey from the session cookie in the same way as sendsecurityrow_7678.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }
   }
}
