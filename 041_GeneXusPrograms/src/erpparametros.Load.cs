/*
 * Runs the server side of a GeneXus web transaction for one parameter record, keyed by country
 * (A179tbCountry) and code (A240ParCodigo), plus a grid of line entries (ParLinea, file name,
 * extension, method). Confirmation starts in CONFIRM_0E0. It validates the header through
 * BeforeValidate0E21 and CheckExtendedTable0E21, then walks the grid rows in CONFIRM_0E22, which
 * switches Gx_mode per row and has it restored afterwards. Load0E21 and GetKey0E21 read the header
 * through numbered cursors on pr_default, and ZM0E21 copies the A fields into the matching Z
 * fields. standaloneNotModal and standaloneModal set control states and defaults from Gx_mode, and
 * AfterTrn reruns them once a transaction has ended. The shared flags AnyError, IsConfirmed,
 * Gx_BScreen and RcdFound21 carry results from one method to the next.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs after a transaction step and only acts when trnEnded is 1, so a step that did not
      /// finish leaves the form as it is.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim makes a message of only blanks count as empty, so no blank line is added to
            // the message list.
            if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // The flag is cleared before the standalone setup reruns, so the next call does not
            // handle the same ending twice.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode InitAll0E21 clears the fields for a new entry, and the two setup
            // calls then run again so control states and defaults match the cleared fields.
            if ( IsIns( ) )
            {
               InitAll0E21( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, including when trnEnded is not 1, so a stale
         // message is never shown later.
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
      /// Every AssignProp call pushes the new Visible value to the client as text, for example 0
      /// becomes "0" through LTrimStr with 5 digits. Delete, select and the first, previous, next
      /// and last navigation buttons are hidden along with their separators, whatever the mode.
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
         // In display or delete mode the delete controls are hidden, and the header attributes are
         // disabled through DisableAttributes0E21; display mode also hides the enter controls,
         // since nothing can be saved there.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0E21( ) ;
         }
      }

      /// <summary>
      /// Adds a prompt only after a confirmation pass with no errors: delete mode asks the user to
      /// confirm the delete, and every other mode gets the general must-confirm message. Both texts
      /// come from context.GetMessage by key.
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
      /// Validates the header, then the grid, and only sets IsConfirmed when both pass. In delete
      /// mode the header runs OnDeleteControls0E21 in place of the field checks, since the values
      /// being removed need no validation.
      /// </summary>
      protected void CONFIRM_0E0( )
      {
         BeforeValidate0E21( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0E21( ) ;
            }
            else
            {
               CheckExtendedTable0E21( ) ;
               CloseExtendedTableCursors0E21( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // Gx_mode is saved in sMode21 because CONFIRM_0E22 overwrites it with INS, UPD or DLT
            // for each row; without the restore, the header would continue in the mode of the last
            // grid row.
            sMode21 = Gx_mode;
            CONFIRM_0E22( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode21;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            // The mode is restored a second time outside the inner check, so it is reset even when
            // a grid row raised an error.
            Gx_mode = sMode21;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Checks each posted grid row while nGXsfl_169_idx is below nRC_GXsfl_169. The index is not
      /// incremented in this body, so the loop only moves forward through the calls it makes. Rows
      /// with neither the exists flag nor the modified flag skip validation, but their values are
      /// still posted back below.
      /// </summary>
      protected void CONFIRM_0E22( )
      {
         nGXsfl_169_idx = 0;
         while ( nGXsfl_169_idx < nRC_GXsfl_169 )
         {
            ReadRow0E22( ) ;
            if ( ( nRcdExists_22 != 0 ) || ( nIsMod_22 != 0 ) )
            {
               GetKey0E22( ) ;
               // A row that did not exist before and is not marked deleted is a new line. If
               // GetKey0E22 found its key already stored, the insert is rejected as a duplicate
               // primary key on the PARLINEA_ control of that row.
               if ( ( nRcdExists_22 == 0 ) && ( nRcdDeleted_22 == 0 ) )
               {
                  if ( RcdFound22 == 0 )
                  {
                     // A new line is validated in INS mode, and IsConfirmed is set only when both
                     // BeforeValidate0E22 and CheckExtendedTable0E22 leave AnyError at 0.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0E22( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0E22( ) ;
                        CloseExtendedTableCursors0E22( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The control name is built from the row suffix, for example PARLINEA_ plus
                     // sGXsfl_169_idx "0003" gives "PARLINEA_0003", so the error points at that
                     // row's line field.
                     GXCCtl = "PARLINEA_" + sGXsfl_169_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtParLinea_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Rows that existed or are marked deleted are handled here. A stored row marked
                  // deleted is reread and checked in DLT mode, and a stored row that was changed
                  // is validated in UPD mode.
                  if ( RcdFound22 != 0 )
                  {
                     if ( nRcdDeleted_22 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The row is reread by key and loaded before OnDeleteControls0E22, so the
                        // delete checks work on the stored values rather than on the posted ones.
                        getByPrimaryKey0E22( ) ;
                        Load0E22( ) ;
                        BeforeValidate0E22( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0E22( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_22 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0E22( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0E22( ) ;
                              CloseExtendedTableCursors0E22( ) ;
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
                     // The row was expected to exist but its key is no longer found, so unless it
                     // was also marked deleted the user is told the record was removed. A vanished
                     // row that was marked deleted needs no action.
                     if ( nRcdDeleted_22 == 0 )
                     {
                        GXCCtl = "PARLINEA_" + sGXsfl_169_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtParLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the current A values, the Z values and the row flags back to the posted
            // values under that row's suffix, so they are still there on the next round trip. For
            // example ParLinea 12 becomes "12" through NToC with 4 digits and no decimals.
            ChangePostValue( edtParLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ",", ""))) ;
            ChangePostValue( edtParNombreArchivo_Internalname, StringUtil.RTrim( A242ParNombreArchivo)) ;
            ChangePostValue( edtParExtensionArchivo_Internalname, StringUtil.RTrim( A244ParExtensionArchivo)) ;
            ChangePostValue( edtParMetodo_Internalname, StringUtil.RTrim( A249ParMetodo)) ;
            ChangePostValue( "ZT_Z243ParLinea_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243ParLinea), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z242ParNombreArchivo_"+sGXsfl_169_idx, StringUtil.RTrim( Z242ParNombreArchivo)) ;
            ChangePostValue( "ZT_Z244ParExtensionArchivo_"+sGXsfl_169_idx, StringUtil.RTrim( Z244ParExtensionArchivo)) ;
            ChangePostValue( "ZT_Z249ParMetodo_"+sGXsfl_169_idx, StringUtil.RTrim( Z249ParMetodo)) ;
            ChangePostValue( "nRcdDeleted_22_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_22), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_22_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_22_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", ""))) ;
            // The enabled state of each column is posted back only for rows that were modified.
            if ( nIsMod_22 != 0 )
            {
               ChangePostValue( "PARLINEA_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PARNOMBREARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "PARMETODO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParMetodo_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption0E0( )
      {
      }

      /// <summary>
      /// Copies the A fields into the Z fields that sit beside them. GX_JID 6 or 0 fills every Z
      /// field except the key and country: outside insert mode from the T000E5 buffer, and in
      /// insert mode from the A fields.
      /// </summary>
      protected void ZM0E21( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z366ParDescripcion = T000E5_A366ParDescripcion[0];
               Z241ParRutaLectura = T000E5_A241ParRutaLectura[0];
               Z248ParRutaProceso = T000E5_A248ParRutaProceso[0];
               Z254ParFTPServer = T000E5_A254ParFTPServer[0];
               Z255ParFTPUser = T000E5_A255ParFTPUser[0];
               Z256ParFTPPasswd = T000E5_A256ParFTPPasswd[0];
               Z367ParFTPRuta = T000E5_A367ParFTPRuta[0];
               Z368ParFTPRutaOrigen = T000E5_A368ParFTPRutaOrigen[0];
               Z369ParFTPRutaDestino = T000E5_A369ParFTPRutaDestino[0];
               Z370ParUsaFTP = T000E5_A370ParUsaFTP[0];
               Z371ParUsaWS = T000E5_A371ParUsaWS[0];
               Z374ParLocHost = T000E5_A374ParLocHost[0];
               Z375ParLocBaseUrl = T000E5_A375ParLocBaseUrl[0];
               Z785ParLocBaseUrlTokens = T000E5_A785ParLocBaseUrlTokens[0];
               Z376ParLocTimeOut = T000E5_A376ParLocTimeOut[0];
               Z787ParLocSecurity = T000E5_A787ParLocSecurity[0];
               Z788ParLocUsuario = T000E5_A788ParLocUsuario[0];
               Z786ParLocClave = T000E5_A786ParLocClave[0];
               Z529ParProxyHost = T000E5_A529ParProxyHost[0];
               Z530ParProxyPort = T000E5_A530ParProxyPort[0];
               Z540ParStockIdeal = T000E5_A540ParStockIdeal[0];
               Z549ParRutsmsg = T000E5_A549ParRutsmsg[0];
               Z587ParWsSigna = T000E5_A587ParWsSigna[0];
            }
            else
            {
               Z366ParDescripcion = A366ParDescripcion;
               Z241ParRutaLectura = A241ParRutaLectura;
               Z248ParRutaProceso = A248ParRutaProceso;
               Z254ParFTPServer = A254ParFTPServer;
               Z255ParFTPUser = A255ParFTPUser;
               Z256ParFTPPasswd = A256ParFTPPasswd;
               Z367ParFTPRuta = A367ParFTPRuta;
               Z368ParFTPRutaOrigen = A368ParFTPRutaOrigen;
               Z369ParFTPRutaDestino = A369ParFTPRutaDestino;
               Z370ParUsaFTP = A370ParUsaFTP;
               Z371ParUsaWS = A371ParUsaWS;
               Z374ParLocHost = A374ParLocHost;
               Z375ParLocBaseUrl = A375ParLocBaseUrl;
               Z785ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
               Z376ParLocTimeOut = A376ParLocTimeOut;
               Z787ParLocSecurity = A787ParLocSecurity;
               Z788ParLocUsuario = A788ParLocUsuario;
               Z786ParLocClave = A786ParLocClave;
               Z529ParProxyHost = A529ParProxyHost;
               Z530ParProxyPort = A530ParProxyPort;
               Z540ParStockIdeal = A540ParStockIdeal;
               Z549ParRutsmsg = A549ParRutsmsg;
               Z587ParWsSigna = A587ParWsSigna;
            }
         }
         // GX_JID -6 is the value Load0E21 passes after a successful read. It also copies the key
         // A240ParCodigo and A179tbCountry, so the Z fields then match the freshly loaded row.
         if ( GX_JID == -6 )
         {
            Z240ParCodigo = A240ParCodigo;
            Z366ParDescripcion = A366ParDescripcion;
            Z241ParRutaLectura = A241ParRutaLectura;
            Z248ParRutaProceso = A248ParRutaProceso;
            Z254ParFTPServer = A254ParFTPServer;
            Z255ParFTPUser = A255ParFTPUser;
            Z256ParFTPPasswd = A256ParFTPPasswd;
            Z367ParFTPRuta = A367ParFTPRuta;
            Z368ParFTPRutaOrigen = A368ParFTPRutaOrigen;
            Z369ParFTPRutaDestino = A369ParFTPRutaDestino;
            Z370ParUsaFTP = A370ParUsaFTP;
            Z371ParUsaWS = A371ParUsaWS;
            Z374ParLocHost = A374ParLocHost;
            Z375ParLocBaseUrl = A375ParLocBaseUrl;
            Z785ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
            Z376ParLocTimeOut = A376ParLocTimeOut;
            Z787ParLocSecurity = A787ParLocSecurity;
            Z788ParLocUsuario = A788ParLocUsuario;
            Z786ParLocClave = A786ParLocClave;
            Z529ParProxyHost = A529ParProxyHost;
            Z530ParProxyPort = A530ParProxyPort;
            Z540ParStockIdeal = A540ParStockIdeal;
            Z549ParRutsmsg = A549ParRutsmsg;
            Z587ParWsSigna = A587ParWsSigna;
            Z179tbCountry = A179tbCountry;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0, which lets standaloneModal apply its insert default, and disables
      /// the delete image.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T000E4 */
         pr_default.execute(4, new Object[] {A179tbCountry});
         // Cursor T000E4 checks that the country in A179tbCountry exists. Status 101 is treated as
         // no matching row and raises a foreign key error on TBCOUNTRY. The cursor is closed
         // whether or not it found a row.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Sets control states from Gx_mode. The key field can only be edited outside update and
      /// delete, and the enter image is disabled only in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtParCodigo_Enabled = 0;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtParCodigo_Enabled = 1;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtParCodigo_Enabled = 0;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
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
         // In update and delete the key is always taken from AV7ParCodigo, so a posted key value
         // cannot switch the record being changed.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A240ParCodigo = AV7ParCodigo;
            AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
         }
         // Only in insert mode, with A587ParWsSigna still 0 and Gx_BScreen 0, is the field set to
         // 0 and marked as not null through n587ParWsSigna. Inside CheckExtendedTable0E21, where
         // Gx_BScreen is 1, this default is skipped.
         if ( ( IsIns( )  && (0==A587ParWsSigna) ) && ( Gx_BScreen == 0 ) )
         {
            A587ParWsSigna = 0;
            n587ParWsSigna = false;
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
         }
      }

      /// <summary>
      /// Reads the header for A179tbCountry and A240ParCodigo through cursor T000E7. Each column is
      /// copied with its null flag and pushed to the client. When the cursor returns status 101,
      /// RcdFound21 and the A fields are left unchanged here.
      /// </summary>
      protected void Load0E21( )
      {
         /* Using cursor T000E7 */
         pr_default.execute(5, new Object[] {A179tbCountry, A240ParCodigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound21 = 1;
            A366ParDescripcion = T000E7_A366ParDescripcion[0];
            n366ParDescripcion = T000E7_n366ParDescripcion[0];
            AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
            A241ParRutaLectura = T000E7_A241ParRutaLectura[0];
            n241ParRutaLectura = T000E7_n241ParRutaLectura[0];
            AssignAttri("", false, "A241ParRutaLectura", A241ParRutaLectura);
            A248ParRutaProceso = T000E7_A248ParRutaProceso[0];
            n248ParRutaProceso = T000E7_n248ParRutaProceso[0];
            AssignAttri("", false, "A248ParRutaProceso", A248ParRutaProceso);
            A254ParFTPServer = T000E7_A254ParFTPServer[0];
            n254ParFTPServer = T000E7_n254ParFTPServer[0];
            AssignAttri("", false, "A254ParFTPServer", A254ParFTPServer);
            A255ParFTPUser = T000E7_A255ParFTPUser[0];
            n255ParFTPUser = T000E7_n255ParFTPUser[0];
            AssignAttri("", false, "A255ParFTPUser", A255ParFTPUser);
            A256ParFTPPasswd = T000E7_A256ParFTPPasswd[0];
            n256ParFTPPasswd = T000E7_n256ParFTPPasswd[0];
            AssignAttri("", false, "A256ParFTPPasswd", A256ParFTPPasswd);
            A367ParFTPRuta = T000E7_A367ParFTPRuta[0];
            n367ParFTPRuta = T000E7_n367ParFTPRuta[0];
            AssignAttri("", false, "A367ParFTPRuta", A367ParFTPRuta);
            A368ParFTPRutaOrigen = T000E7_A368ParFTPRutaOrigen[0];
            n368ParFTPRutaOrigen = T000E7_n368ParFTPRutaOrigen[0];
            AssignAttri("", false, "A368ParFTPRutaOrigen", A368ParFTPRutaOrigen);
            A369ParFTPRutaDestino = T000E7_A369ParFTPRutaDestino[0];
            n369ParFTPRutaDestino = T000E7_n369ParFTPRutaDestino[0];
            AssignAttri("", false, "A369ParFTPRutaDestino", A369ParFTPRutaDestino);
            A370ParUsaFTP = T000E7_A370ParUsaFTP[0];
            n370ParUsaFTP = T000E7_n370ParUsaFTP[0];
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
            A371ParUsaWS = T000E7_A371ParUsaWS[0];
            n371ParUsaWS = T000E7_n371ParUsaWS[0];
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
            A374ParLocHost = T000E7_A374ParLocHost[0];
            n374ParLocHost = T000E7_n374ParLocHost[0];
            AssignAttri("", false, "A374ParLocHost", A374ParLocHost);
            A375ParLocBaseUrl = T000E7_A375ParLocBaseUrl[0];
            n375ParLocBaseUrl = T000E7_n375ParLocBaseUrl[0];
            AssignAttri("", false, "A375ParLocBaseUrl", A375ParLocBaseUrl);
            A785ParLocBaseUrlTokens = T000E7_A785ParLocBaseUrlTokens[0];
            n785ParLocBaseUrlTokens = T000E7_n785ParLocBaseUrlTokens[0];
            AssignAttri("", false, "A785ParLocBaseUrlTokens", A785ParLocBaseUrlTokens);
            A376ParLocTimeOut = T000E7_A376ParLocTimeOut[0];
            n376ParLocTimeOut = T000E7_n376ParLocTimeOut[0];
            AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
            A787ParLocSecurity = T000E7_A787ParLocSecurity[0];
            n787ParLocSecurity = T000E7_n787ParLocSecurity[0];
            AssignAttri("", false, "A787ParLocSecurity", StringUtil.Str( (decimal)(A787ParLocSecurity), 1, 0));
            A788ParLocUsuario = T000E7_A788ParLocUsuario[0];
            n788ParLocUsuario = T000E7_n788ParLocUsuario[0];
            AssignAttri("", false, "A788ParLocUsuario", A788ParLocUsuario);
            A786ParLocClave = T000E7_A786ParLocClave[0];
            n786ParLocClave = T000E7_n786ParLocClave[0];
            AssignAttri("", false, "A786ParLocClave", A786ParLocClave);
            // The proxy host, proxy port and ParRutsmsg values are loaded into their fields and
            // null flags, but unlike the other columns they are not pushed to the client here.
            A529ParProxyHost = T000E7_A529ParProxyHost[0];
            n529ParProxyHost = T000E7_n529ParProxyHost[0];
            A530ParProxyPort = T000E7_A530ParProxyPort[0];
            n530ParProxyPort = T000E7_n530ParProxyPort[0];
            A540ParStockIdeal = T000E7_A540ParStockIdeal[0];
            n540ParStockIdeal = T000E7_n540ParStockIdeal[0];
            AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
            A549ParRutsmsg = T000E7_A549ParRutsmsg[0];
            n549ParRutsmsg = T000E7_n549ParRutsmsg[0];
            A587ParWsSigna = T000E7_A587ParWsSigna[0];
            n587ParWsSigna = T000E7_n587ParWsSigna[0];
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
            // ZM0E21(-6) copies the loaded values into the Z fields before the cursor is closed
            // and OnLoadActions0E21 runs.
            ZM0E21( -6) ;
         }
         pr_default.close(5);
         OnLoadActions0E21( ) ;
      }

      protected void OnLoadActions0E21( )
      {
      }

      /// <summary>
      /// Validates the header before it is saved. Gx_BScreen is set to 1 before standaloneModal so
      /// the insert default for A587ParWsSigna is not reapplied during validation.
      /// </summary>
      protected void CheckExtendedTable0E21( )
      {
         nIsDirty_21 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( );
         // RTrim makes a description of only blanks count as missing, so "   " fails the same way
         // as an empty value and focus moves to the description field.
         if ( StringUtil.RTrim( A366ParDescripcion) == "" )
         {
            GX_msglist.addItem("Debe ingresar descripcion", 1, "PARDESCRIPCION");
            AnyError = 1;
            GX_FocusControl = edtParDescripcion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0E21( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only checks whether a header with this country and code exists. RcdFound21 becomes 1 or 0,
      /// and no field values are read.
      /// </summary>
      protected void GetKey0E21( )
      {
         /* Using cursor T000E6 */
         pr_default.execute(6, new Object[] {A179tbCountry, A240ParCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound21 = 1;
         }
         else
         {
            RcdFound21 = 0;
         }
         pr_default.close(6);
      }

   }

}
