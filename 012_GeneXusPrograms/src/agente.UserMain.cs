/*
 * Runs the server side of the AGENTE transaction page for one request. On a POST,
 * standaloneStartupServer reads back the Z values and the mode that SendCloseFormHiddens wrote
 * into hidden fields last time, plus the user's edits into the A fields with their n null flags;
 * on other requests it loads the agent named by the CODIGOAGENTE parameter. Process then routes
 * the posted event name to the button handlers, which browse or load records and switch the page
 * into update mode. The Render methods write the form, whose action link and hidden fields carry
 * country, agent code, mode and grid row count into the next POST.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         // Every request goes through standaloneStartup, so both the first render and each
         // postback run the same read, enable and dispatch sequence.
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Values must be read or loaded before the button states are set and before Process
         // dispatches the event, since the handlers work on the A fields and mode filled here.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry");
            // Numbers come back with the "," separator that SendCloseFormHiddens uses in NToC when
            // writing them, so the write and read formats must change together.
            Z134CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z134CODIGOAGENTE"), ",", "."));
            Z135RZAGENTE = cgiGet( "Z135RZAGENTE");
            n135RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A135RZAGENTE)) ? true : false);
            Z136RUTAGENTE = (long)(context.localUtil.CToN( cgiGet( "Z136RUTAGENTE"), ",", "."));
            Z531RutAgenteRecep = cgiGet( "Z531RutAgenteRecep");
            Z532ForumAgente = (short)(context.localUtil.CToN( cgiGet( "Z532ForumAgente"), ",", "."));
            Z535DMRAgente = (short)(context.localUtil.CToN( cgiGet( "Z535DMRAgente"), ",", "."));
            Z559GDAgente = (short)(context.localUtil.CToN( cgiGet( "Z559GDAgente"), ",", "."));
            Z551AgenteDireccion = cgiGet( "Z551AgenteDireccion");
            Z552AgenteComuna = cgiGet( "Z552AgenteComuna");
            Z553AgenteCiudad = cgiGet( "Z553AgenteCiudad");
            Z554AgenteTelefono = cgiGet( "Z554AgenteTelefono");
            Z560AgenteGiroCodigo = (short)(context.localUtil.CToN( cgiGet( "Z560AgenteGiroCodigo"), ",", "."));
            // IsConfirmed and IsModified round-trip through hidden fields, which keeps the
            // confirmation step (see set_caption) alive across postbacks.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // The number of grid rows sent last time; ConfirmValues010 loops up to it.
            nRC_GXsfl_119 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_119"), ",", "."));
            AV7CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "vCODIGOAGENTE"), ",", "."));
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            /* Read variables values. */
            if ( ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CODIGOAGENTE");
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
            // n135RZAGENTE is first cleared and then set again from the text, so an empty or
            // all-blank name, such as "   ", is stored as null.
            A135RZAGENTE = cgiGet( edtRZAGENTE_Internalname);
            n135RZAGENTE = false;
            AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
            n135RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A135RZAGENTE)) ? true : false);
            // RUTAGENTE is a long checked against 0..9999999999, ten digits; a bad value is
            // reported like CODIGOAGENTE and replaced by 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtRUTAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtRUTAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RUTAGENTE");
               AnyError = 1;
               GX_FocusControl = edtRUTAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A136RUTAGENTE = 0;
               n136RUTAGENTE = false;
               AssignAttri("", false, "A136RUTAGENTE", StringUtil.LTrimStr( (decimal)(A136RUTAGENTE), 10, 0));
            }
            else
            {
               A136RUTAGENTE = (long)(context.localUtil.CToN( cgiGet( edtRUTAGENTE_Internalname), ",", "."));
               n136RUTAGENTE = false;
               AssignAttri("", false, "A136RUTAGENTE", StringUtil.LTrimStr( (decimal)(A136RUTAGENTE), 10, 0));
            }
            // Whatever came in, a RUT of 0 is then marked null, so 0 and null are not told apart.
            n136RUTAGENTE = ((0==A136RUTAGENTE) ? true : false);
            A531RutAgenteRecep = cgiGet( edtRutAgenteRecep_Internalname);
            n531RutAgenteRecep = false;
            AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
            // Each combo keeps its posted text as CurrentValue and parses it with Val into a
            // one-digit short, which Str writes back with width 1.
            cmbForumAgente.Name = cmbForumAgente_Internalname;
            cmbForumAgente.CurrentValue = cgiGet( cmbForumAgente_Internalname);
            A532ForumAgente = (short)(NumberUtil.Val( cgiGet( cmbForumAgente_Internalname), "."));
            n532ForumAgente = false;
            AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
            cmbDMRAgente.Name = cmbDMRAgente_Internalname;
            cmbDMRAgente.CurrentValue = cgiGet( cmbDMRAgente_Internalname);
            A535DMRAgente = (short)(NumberUtil.Val( cgiGet( cmbDMRAgente_Internalname), "."));
            n535DMRAgente = false;
            AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
            cmbGDAgente.Name = cmbGDAgente_Internalname;
            cmbGDAgente.CurrentValue = cgiGet( cmbGDAgente_Internalname);
            A559GDAgente = (short)(NumberUtil.Val( cgiGet( cmbGDAgente_Internalname), "."));
            n559GDAgente = false;
            AssignAttri("", false, "A559GDAgente", StringUtil.Str( (decimal)(A559GDAgente), 1, 0));
            A554AgenteTelefono = cgiGet( edtAgenteTelefono_Internalname);
            n554AgenteTelefono = false;
            AssignAttri("", false, "A554AgenteTelefono", A554AgenteTelefono);
            n554AgenteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A554AgenteTelefono)) ? true : false);
            // The business-line code must lie in 0..9999; a bad value becomes 0 with GXM_badnum.
            if ( ( ( context.localUtil.CToN( cgiGet( edtAgenteGiroCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAgenteGiroCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "AGENTEGIROCODIGO");
               AnyError = 1;
               GX_FocusControl = edtAgenteGiroCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A560AgenteGiroCodigo = 0;
               n560AgenteGiroCodigo = false;
               AssignAttri("", false, "A560AgenteGiroCodigo", StringUtil.LTrimStr( (decimal)(A560AgenteGiroCodigo), 4, 0));
            }
            else
            {
               A560AgenteGiroCodigo = (short)(context.localUtil.CToN( cgiGet( edtAgenteGiroCodigo_Internalname), ",", "."));
               n560AgenteGiroCodigo = false;
               AssignAttri("", false, "A560AgenteGiroCodigo", StringUtil.LTrimStr( (decimal)(A560AgenteGiroCodigo), 4, 0));
            }
            // As with RUT, a code of 0 is stored as null.
            n560AgenteGiroCodigo = ((0==A560AgenteGiroCodigo) ? true : false);
            // The description is never marked null, even when empty, unlike the address fields
            // below.
            A561AgenteGiroDescripcion = cgiGet( edtAgenteGiroDescripcion_Internalname);
            n561AgenteGiroDescripcion = false;
            AssignAttri("", false, "A561AgenteGiroDescripcion", A561AgenteGiroDescripcion);
            A551AgenteDireccion = cgiGet( edtAgenteDireccion_Internalname);
            n551AgenteDireccion = false;
            AssignAttri("", false, "A551AgenteDireccion", A551AgenteDireccion);
            n551AgenteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A551AgenteDireccion)) ? true : false);
            A552AgenteComuna = cgiGet( edtAgenteComuna_Internalname);
            n552AgenteComuna = false;
            AssignAttri("", false, "A552AgenteComuna", A552AgenteComuna);
            n552AgenteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A552AgenteComuna)) ? true : false);
            A553AgenteCiudad = cgiGet( edtAgenteCiudad_Internalname);
            n553AgenteCiudad = false;
            AssignAttri("", false, "A553AgenteCiudad", A553AgenteCiudad);
            n553AgenteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A553AgenteCiudad)) ? true : false);
            // GXKey is recovered by decrypting the GX_SESSION_ID cookie with the server key;
            // send_integrity_footer_hashes repeats this when the page is sent.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            standaloneNotModal( ) ;
         }
         else
         {
            // With no POST there is nothing to read back, so the page state is built from the mode
            // and parameters alone.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // Opened in update, delete or display mode, the page shows the agent named by the
            // CODIGOAGENTE parameter.
            if ( IsUpd( ) || IsDlt( ) || IsDsp( ) )
            {
               // The key comes from the AV7CODIGOAGENTE parameter; getEqualNoModal then loads that
               // agent into the A fields.
               A134CODIGOAGENTE = AV7CODIGOAGENTE;
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
               getEqualNoModal( ) ;
               // Display and delete only show the record, so every field is locked; update keeps
               // them editable.
               if ( IsDsp( ) || IsDlt( ) )
               {
                  DisableAttributes0154( ) ;
               }
            }
         }
      }

      protected void Process( )
      {
         // Only a POST carries an event; a plain GET renders without dispatch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An event name is a type letter followed by the name. For example "EENTER." has type
            // E and body "ENTER."; because the body ends in ".", the dot is dropped and "ENTER"
            // calls btn_enter. An empty name does nothing.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" events are not handled here and leave wbHandled unchanged.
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
                     }
                  }
                  // Any non-M event is marked handled, even a name that matched no branch, such as
                  // an E event without the trailing dot.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // Runs only after a transaction finished (trnEnded 1): shows its end message if there is
         // one and clears the flag, so the message is not shown twice.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the page is cleared for the next new agent, and the standalone steps
            // run again so the defaults from InitAll0154 are applied.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll0154( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared even when no transaction ended.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// In insert mode there is no stored record yet, so the delete button is disabled; other
      /// modes leave it as it is.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
      }

      protected void set_caption( )
      {
         // Asks for confirmation only when the data is already confirmed and there are no errors:
         // delete mode gets GXM_confdelete, every other mode GXM_mustconfirm.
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
      /// Loads the agent whose key is on the page. If none is found it reports PrimaryKeyNotFound
      /// against CODIGOAGENTE and sets AnyError; IsConfirmed is reset in either case so an earlier
      /// confirmation does not carry over.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CODIGOAGENTE");
            AnyError = 1;
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// First, previous, next and last browse the agents of the page's country. A record found
      /// becomes the page's agent (CODIGOAGENTE) in update mode, so a confirm after browsing saves
      /// the agent shown.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // ScanStart0154 positions on the first agent and sets RcdFound54; ScanEnd0154 closes the
         // scan before getByPrimaryKey loads the full record.
         ScanStart0154( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7CODIGOAGENTE = A134CODIGOAGENTE;
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
         }
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0154( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Unlike first and last, previous and next move from the current key with move_previous and
      /// move_next and open no scan, so there is no ScanEnd call.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7CODIGOAGENTE = A134CODIGOAGENTE;
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
         }
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7CODIGOAGENTE = A134CODIGOAGENTE;
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
         }
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0154( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // Reads forward with ScanNext0154 until RcdFound54 is 0; the mode and AV7CODIGOAGENTE
            // are then set from A134CODIGOAGENTE.
            while ( RcdFound54 != 0 )
            {
               ScanNext0154( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AV7CODIGOAGENTE = A134CODIGOAGENTE;
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
         }
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0154( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Select only reloads the record for the current key, with no message or focus change.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Used by the LSCR event and by Valid_Codigoagente: after a key is typed it drops any
      /// confirmation and loads the matching agent, then moves focus to the name field.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// For each posted grid row, 1 to nRC_GXsfl_119, copies the "ZT_" posted old values into the
      /// Z names and deletes the ZT_ entries. The row suffix is the index padded to four digits:
      /// row 3 turns "ZT_Z555AgenteLocalId_0003" into "Z555AgenteLocalId_0003". With zero rows the
      /// loop does not run.
      /// </summary>
      protected void ConfirmValues010( )
      {
         nGXsfl_119_idx = 0;
         sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
         SubsflControlProps_11974( ) ;
         while ( nGXsfl_119_idx < nRC_GXsfl_119 )
         {
            nGXsfl_119_idx = (int)(nGXsfl_119_idx+1);
            sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
            SubsflControlProps_11974( ) ;
            ChangePostValue( "Z555AgenteLocalId_"+sGXsfl_119_idx, cgiGet( "ZT_"+"Z555AgenteLocalId_"+sGXsfl_119_idx)) ;
            DeletePostValue( "ZT_"+"Z555AgenteLocalId_"+sGXsfl_119_idx) ;
            ChangePostValue( "Z565AgenteTipoUbicacion_"+sGXsfl_119_idx, cgiGet( "ZT_"+"Z565AgenteTipoUbicacion_"+sGXsfl_119_idx)) ;
            DeletePostValue( "ZT_"+"Z565AgenteTipoUbicacion_"+sGXsfl_119_idx) ;
            ChangePostValue( "Z566AgenteZonaDest_"+sGXsfl_119_idx, cgiGet( "ZT_"+"Z566AgenteZonaDest_"+sGXsfl_119_idx)) ;
            DeletePostValue( "ZT_"+"Z566AgenteZonaDest_"+sGXsfl_119_idx) ;
            ChangePostValue( "Z556AgenteDirDest_"+sGXsfl_119_idx, cgiGet( "ZT_"+"Z556AgenteDirDest_"+sGXsfl_119_idx)) ;
            DeletePostValue( "ZT_"+"Z556AgenteDirDest_"+sGXsfl_119_idx) ;
            ChangePostValue( "Z557AgenteCmnaDest_"+sGXsfl_119_idx, cgiGet( "ZT_"+"Z557AgenteCmnaDest_"+sGXsfl_119_idx)) ;
            DeletePostValue( "ZT_"+"Z557AgenteCmnaDest_"+sGXsfl_119_idx) ;
            ChangePostValue( "Z558AgenteCiudadDest_"+sGXsfl_119_idx, cgiGet( "ZT_"+"Z558AgenteCiudadDest_"+sGXsfl_119_idx)) ;
            DeletePostValue( "ZT_"+"Z558AgenteCiudadDest_"+sGXsfl_119_idx) ;
            ChangePostValue( "Z562AgenteTelefonoDest_"+sGXsfl_119_idx, cgiGet( "ZT_"+"Z562AgenteTelefonoDest_"+sGXsfl_119_idx)) ;
            DeletePostValue( "ZT_"+"Z562AgenteTelefonoDest_"+sGXsfl_119_idx) ;
         }
      }

      protected void InitializeNonKey0154( )
      {
         // Non-key fields are reset to empty text or 0 and marked not null, and each change is
         // pushed to the client with AssignAttri; the Z copies are cleared too, so the next
         // comparison starts from the same blank record. The key A134CODIGOAGENTE is left alone.
         A135RZAGENTE = "";
         n135RZAGENTE = false;
         AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
         A136RUTAGENTE = 0;
         n136RUTAGENTE = false;
         AssignAttri("", false, "A136RUTAGENTE", StringUtil.LTrimStr( (decimal)(A136RUTAGENTE), 10, 0));
         A559GDAgente = 0;
         n559GDAgente = false;
         AssignAttri("", false, "A559GDAgente", StringUtil.Str( (decimal)(A559GDAgente), 1, 0));
         A554AgenteTelefono = "";
         n554AgenteTelefono = false;
         AssignAttri("", false, "A554AgenteTelefono", A554AgenteTelefono);
         A560AgenteGiroCodigo = 0;
         n560AgenteGiroCodigo = false;
         AssignAttri("", false, "A560AgenteGiroCodigo", StringUtil.LTrimStr( (decimal)(A560AgenteGiroCodigo), 4, 0));
         A561AgenteGiroDescripcion = "";
         n561AgenteGiroDescripcion = false;
         AssignAttri("", false, "A561AgenteGiroDescripcion", A561AgenteGiroDescripcion);
         A551AgenteDireccion = "";
         n551AgenteDireccion = false;
         AssignAttri("", false, "A551AgenteDireccion", A551AgenteDireccion);
         A552AgenteComuna = "";
         n552AgenteComuna = false;
         AssignAttri("", false, "A552AgenteComuna", A552AgenteComuna);
         A553AgenteCiudad = "";
         n553AgenteCiudad = false;
         AssignAttri("", false, "A553AgenteCiudad", A553AgenteCiudad);
         A531RutAgenteRecep = "";
         n531RutAgenteRecep = false;
         AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
         A532ForumAgente = 0;
         n532ForumAgente = false;
         AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
         A535DMRAgente = 0;
         n535DMRAgente = false;
         AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
         Z135RZAGENTE = "";
         Z136RUTAGENTE = 0;
         Z531RutAgenteRecep = "";
         Z532ForumAgente = 0;
         Z535DMRAgente = 0;
         Z559GDAgente = 0;
         Z551AgenteDireccion = "";
         Z552AgenteComuna = "";
         Z553AgenteCiudad = "";
         Z554AgenteTelefono = "";
         Z560AgenteGiroCodigo = 0;
      }

      protected void InitAll0154( )
      {
         // The key is cleared first, then all other fields; after that RutAgenteRecep, ForumAgente
         // and DMRAgente take their i defaults, which overwrite the blanks set by
         // InitializeNonKey0154, so the order matters.
         A134CODIGOAGENTE = 0;
         AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
         InitializeNonKey0154( ) ;
         A531RutAgenteRecep = i531RutAgenteRecep;
         n531RutAgenteRecep = false;
         AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
         A532ForumAgente = i532ForumAgente;
         n532ForumAgente = false;
         AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
         A535DMRAgente = i535DMRAgente;
         n535DMRAgente = false;
         AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
      }

      /// <summary>
      /// Puts the same three i defaults into the fields for an insert without clearing anything
      /// else.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A531RutAgenteRecep = i531RutAgenteRecep;
         n531RutAgenteRecep = false;
         AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
         A532ForumAgente = i532ForumAgente;
         n532ForumAgente = false;
         AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
         A535DMRAgente = i535DMRAgente;
         n535DMRAgente = false;
         AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
      }

      protected void InitializeNonKey0174( )
      {
         // The grid row's fields are reset to empty and not null, with their Z copies, but the row
         // key A555AgenteLocalId is kept.
         A565AgenteTipoUbicacion = "";
         n565AgenteTipoUbicacion = false;
         A566AgenteZonaDest = "";
         n566AgenteZonaDest = false;
         A556AgenteDirDest = "";
         n556AgenteDirDest = false;
         A557AgenteCmnaDest = "";
         n557AgenteCmnaDest = false;
         A558AgenteCiudadDest = "";
         n558AgenteCiudadDest = false;
         A562AgenteTelefonoDest = "";
         n562AgenteTelefonoDest = false;
         Z565AgenteTipoUbicacion = "";
         Z566AgenteZonaDest = "";
         Z556AgenteDirDest = "";
         Z557AgenteCmnaDest = "";
         Z558AgenteCiudadDest = "";
         Z562AgenteTelefonoDest = "";
      }

      protected void InitAll0174( )
      {
         // A new grid row gets an empty local id, cleared fields, and then the i defaults for
         // location type and destination zone.
         A555AgenteLocalId = "";
         InitializeNonKey0174( ) ;
         A565AgenteTipoUbicacion = i565AgenteTipoUbicacion;
         n565AgenteTipoUbicacion = false;
         A566AgenteZonaDest = i566AgenteZonaDest;
         n566AgenteZonaDest = false;
      }

      protected void init_level_properties74( )
      {
         // Restores the local id column's enabled state from its stored default.
         edtAgenteLocalId_Enabled = defedtAgenteLocalId_Enabled;
      }

      protected void StartGridControl119( )
      {
         // Describes the locales grid for the client: header, style, cell padding 1 and spacing 2,
         // then one column per field in this order: local id, address, comuna, city, zone and
         // location type. The client lays out the columns in the order they are added.
         Gridagente_localesContainer.AddObjectProperty("GridName", "Gridagente_locales");
         Gridagente_localesContainer.AddObjectProperty("Header", subGridagente_locales_Header);
         Gridagente_localesContainer.AddObjectProperty("Class", "Grid");
         Gridagente_localesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Backcolorstyle), 1, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("CmpContext", "");
         Gridagente_localesContainer.AddObjectProperty("InMasterPage", "false");
         Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localesColumn.AddObjectProperty("Value", StringUtil.RTrim( A555AgenteLocalId));
         Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", "")));
         Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
         Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localesColumn.AddObjectProperty("Value", StringUtil.RTrim( A556AgenteDirDest));
         Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", "")));
         Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
         Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localesColumn.AddObjectProperty("Value", StringUtil.RTrim( A557AgenteCmnaDest));
         Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", "")));
         Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
         Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localesColumn.AddObjectProperty("Value", StringUtil.RTrim( A558AgenteCiudadDest));
         Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", "")));
         Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
         Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localesColumn.AddObjectProperty("Value", StringUtil.RTrim( A566AgenteZonaDest));
         Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteZonaDest.Enabled), 5, 0, ".", "")));
         Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
         Gridagente_localesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localesColumn.AddObjectProperty("Value", StringUtil.RTrim( A565AgenteTipoUbicacion));
         Gridagente_localesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteTipoUbicacion.Enabled), 5, 0, ".", "")));
         Gridagente_localesContainer.AddColumnProperties(Gridagente_localesColumn);
         Gridagente_localesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Selectedindex), 4, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Allowselection), 1, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Selectioncolor), 9, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Allowhovering), 1, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Hoveringcolor), 9, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Allowcollapsing), 1, 0, ".", "")));
         Gridagente_localesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_locales_Collapsed), 1, 0, ".", "")));
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML head using the form's meta tags.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            // A non-empty sDynURL becomes the page's base href, so relative links resolve against
            // it.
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
         // The body starts at opacity 0 and is shown by client script.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+ "style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to agente.aspx with tbCountry, CODIGOAGENTE and Gx_mode in the
         // link, matching GetSelfLink, so the next request keeps the same country, agent and mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("agente.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","Gx_mode"}) +"\">") ;
         // These empty hidden fields are filled on the client and read by Process as the event
         // name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only GXKey is refreshed here; nothing else is sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Each Z value is written in the format standaloneStartupServer parses, so these values
         // come back on the next POST as the record's values as last sent.
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z134CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z134CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z135RZAGENTE", StringUtil.RTrim( Z135RZAGENTE));
         GxWebStd.gx_hidden_field( context, "Z136RUTAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z136RUTAGENTE), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z531RutAgenteRecep", StringUtil.RTrim( Z531RutAgenteRecep));
         GxWebStd.gx_hidden_field( context, "Z532ForumAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532ForumAgente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z535DMRAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z535DMRAgente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z559GDAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z559GDAgente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z551AgenteDireccion", StringUtil.RTrim( Z551AgenteDireccion));
         GxWebStd.gx_hidden_field( context, "Z552AgenteComuna", StringUtil.RTrim( Z552AgenteComuna));
         GxWebStd.gx_hidden_field( context, "Z553AgenteCiudad", StringUtil.RTrim( Z553AgenteCiudad));
         GxWebStd.gx_hidden_field( context, "Z554AgenteTelefono", StringUtil.RTrim( Z554AgenteTelefono));
         GxWebStd.gx_hidden_field( context, "Z560AgenteGiroCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z560AgenteGiroCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count is taken from nGXsfl_119_idx, the grid index reached while drawing, and
         // ConfirmValues010 reads it back as nRC_GXsfl_119.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_119", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_119_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden values, focus, key, token and state are all written before </form>, so they
         // post with the form; scripts are added after it.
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

      public override short ExecuteStartEvent( )
      {
         // Runs the full startup and event dispatch, then returns 1 for an Ajax call and 0
         // otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The body class is "gx-ct-body" plus the form class, or "form-horizontal Form" when that
         // is blank, with "-fx" added; an empty Form.Class gives "gx-ct-body form-horizontal
         // Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // The same Process used during startup, so events are handled the same way in both paths.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Builds the same link as the form action, from the current country, agent code and mode.
         return formatLink("agente.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","Gx_mode"})  ;
      }

      public override string GetPgmname( )
      {
         return "AGENTE" ;
      }

      public override string GetPgmdesc( )
      {
         return "AGENTE" ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217195378", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The Spanish messages file is added before the page's own script.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("agente.js", "?2025122217195378", false, true);
      }

      /// <summary>
      /// Ajax check of the agent code: loads the matching agent as LSCR would, redraws the page,
      /// and resends the hidden fields so the next POST carries the new Z values.
      /// </summary>
      public void Valid_Codigoagente( )
      {
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Validating the local id or location type only reruns the dynamic load actions; the value
      /// is not checked here.
      /// </summary>
      public void Valid_Agentelocalid( )
      {
         dynload_actions( ) ;
      }

      public void Valid_Agentetipoubicacion( )
      {
         dynload_actions( ) ;
      }

   }

}
