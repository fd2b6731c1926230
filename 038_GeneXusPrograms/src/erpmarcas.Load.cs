/*
 * Validates and loads rows for a maintenance page over `tbFabrikat` records, each keyed by country
 * code `A179tbCountry` plus code `A140tbFabrikat`. The page also carries two editable grids, one
 * of `tbModGrupo` rows and one of `tbModGrup` rows. For each grid, a confirm pass decides row by
 * row whether the row is an insert, update or delete, then runs that mode's checks and writes the
 * row back into the post values. The header record is read through `pr_default` cursors into the
 * `A` fields, with `Z` copies kept by `ZM056`. All of these steps share `Gx_mode`, `AnyError` and
 * `RcdFound6`, so modes are switched and restored around each step. Lookups are meant to run
 * `GetKey056` before `getByPrimaryKey`, as `getEqualNoModal` does.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class erpmarcas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks grid 104 from index 0 while the index is below the posted row count `nRC_GXsfl_104`.
      /// `ReadRow0517` fills each row's values and its exists, modified and deleted flags. Errors
      /// accumulate in `AnyError` and the message list rather than stopping the loop, so every row
      /// is visited and echoed back.
      /// </summary>
      protected void CONFIRM_0517( )
      {
         nGXsfl_104_idx = 0;
         while ( nGXsfl_104_idx < nRC_GXsfl_104 )
         {
            ReadRow0517( ) ;
            // Rows that neither came from the table nor were edited get no validation. Their
            // values are still written back below so the grid redraws as posted.
            if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
            {
               GetKey0517( ) ;
               // A row not loaded from the table and not marked deleted is treated as new.
               // `GetKey0517` has just set `RcdFound17`, so a key already in the table is reported
               // as a duplicate instead of inserted.
               if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
               {
                  if ( RcdFound17 == 0 )
                  {
                     // The mode must be set before `BeforeValidate0517` and
                     // `CheckExtendedTable0517`, because they apply insert rules based on
                     // `Gx_mode`. `AssignAttri` also sends the mode to the client.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0517( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Check link for empty child table with current FKs. */
                        CheckExtendedTable0517( ) ;
                        CloseExtendedTableCursors0517( ) ;
                        if ( AnyError == 0 )
                        {
                           // Set to 1 each time a row passes every check. This loop never resets
                           // it to 0, so one passing row leaves it at 1 even if a later row fails.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The error is tied to the key cell of the current row. For example, with a
                     // row suffix of 0003 the message attaches to control `TBMODGRUPO_0003`, and
                     // focus moves to the key column.
                     GXCCtl = "TBMODGRUPO_" + sGXsfl_104_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edttbModGrupo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row came from the table or is flagged. If its key is still in the table, a
                  // deleted flag leads to the delete path and a modified flag to the update path.
                  // If the key is gone and the row is not flagged deleted, the record-deleted
                  // message is raised.
                  if ( RcdFound17 != 0 )
                  {
                     if ( nRcdDeleted_17 != 0 )
                     {
                        // In delete mode the stored row is re-read through `getByPrimaryKey0517`
                        // and `Load0517`, so `OnDeleteControls0517` runs against the values now in
                        // the table rather than the posted ones.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0517( ) ;
                        Load0517( ) ;
                        BeforeValidate0517( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0517( ) ;
                        }
                     }
                     else
                     {
                        // Existing rows with `nIsMod_17` at 0 pass through unchecked. Only edited
                        // rows are validated in update mode.
                        if ( nIsMod_17 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0517( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Check link for empty child table with current FKs. */
                              CheckExtendedTable0517( ) ;
                              CloseExtendedTableCursors0517( ) ;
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
                     // A row that is missing from the table and also flagged deleted needs nothing
                     // further, so it is skipped without a message.
                     if ( nRcdDeleted_17 == 0 )
                     {
                        GXCCtl = "TBMODGRUPO_" + sGXsfl_104_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbModGrupo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the current row values back under the cell control names so the page redraws
            // them. Numbers are formatted to a fixed width and then left-trimmed. For example,
            // `A238tbModGrupo` = 12 formats as "  12" with width 4 and 0 decimals, and is sent as
            // "12".
            ChangePostValue( edttbModGrupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A238tbModGrupo), 4, 0, ",", ""))) ;
            ChangePostValue( edttbModGrupoName_Internalname, StringUtil.RTrim( A239tbModGrupoName)) ;
            ChangePostValue( edttbModGrupoOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A373tbModGrupoOrder), 2, 0, ",", ""))) ;
            ChangePostValue( cmbtbModGrupoEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A259tbModGrupoEstado), 1, 0, ".", ""))) ;
            // The `Z` copies are echoed under `ZT_Z` names suffixed with the row, so the next post
            // carries the earlier values for this row alongside the edited ones.
            ChangePostValue( "ZT_Z238tbModGrupo_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z238tbModGrupo), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z259tbModGrupoEstado_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z259tbModGrupoEstado), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z239tbModGrupoName_"+sGXsfl_104_idx, StringUtil.RTrim( Z239tbModGrupoName)) ;
            ChangePostValue( "ZT_Z373tbModGrupoOrder_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z373tbModGrupoOrder), 2, 0, ",", ""))) ;
            // The three row flags are echoed so the next post can classify the row the same way:
            // loaded, edited or marked for deletion.
            ChangePostValue( "nRcdDeleted_17_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_17_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_17_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", ""))) ;
            // The enabled state of each cell is echoed only for rows the user modified.
            if ( nIsMod_17 != 0 )
            {
               ChangePostValue( "TBMODGRUPO_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPONAME_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoName_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPOORDER_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoOrder_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPOESTADO_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupoEstado.Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Same confirm pass as `CONFIRM_0517`, but for grid 92, whose key `A139tbModGrup` is text
      /// and is sent right-trimmed. This grid also carries an extra numeric column,
      /// `A237tbModGrupGrup`, in both its echoed values and its enabled states.
      /// </summary>
      protected void CONFIRM_057( )
      {
         nGXsfl_92_idx = 0;
         while ( nGXsfl_92_idx < nRC_GXsfl_92 )
         {
            ReadRow057( ) ;
            if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
            {
               GetKey057( ) ;
               if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
               {
                  if ( RcdFound7 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate057( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Check link for empty child table with current FKs. */
                        CheckExtendedTable057( ) ;
                        CloseExtendedTableCursors057( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The duplicate-key error attaches to the `TBMODGRUP_` cell of the current
                     // row, which carries the 92 grid's suffix.
                     GXCCtl = "TBMODGRUP_" + sGXsfl_92_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edttbModGrup_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound7 != 0 )
                  {
                     if ( nRcdDeleted_7 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey057( ) ;
                        Load057( ) ;
                        BeforeValidate057( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls057( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_7 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate057( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Check link for empty child table with current FKs. */
                              CheckExtendedTable057( ) ;
                              CloseExtendedTableCursors057( ) ;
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
                     if ( nRcdDeleted_7 == 0 )
                     {
                        GXCCtl = "TBMODGRUP_" + sGXsfl_92_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbModGrup_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The text key and name are right-trimmed when sent back. The numeric columns use the
            // same fixed-width-then-trim formatting as the other grid.
            ChangePostValue( edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup)) ;
            ChangePostValue( edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName)) ;
            ChangePostValue( edttbModGrupOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ",", ""))) ;
            ChangePostValue( edttbModGrupGrup_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ",", ""))) ;
            ChangePostValue( cmbtbModGrupEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258tbModGrupEstado), 1, 0, ".", ""))) ;
            ChangePostValue( "ZT_Z139tbModGrup_"+sGXsfl_92_idx, StringUtil.RTrim( Z139tbModGrup)) ;
            ChangePostValue( "ZT_Z258tbModGrupEstado_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258tbModGrupEstado), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z185tbModGrupName_"+sGXsfl_92_idx, StringUtil.RTrim( Z185tbModGrupName)) ;
            ChangePostValue( "ZT_Z235tbModGrupOrder_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235tbModGrupOrder), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z237tbModGrupGrup_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237tbModGrupGrup), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_7_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_7_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_7_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", ""))) ;
            if ( nIsMod_7 != 0 )
            {
               ChangePostValue( "TBMODGRUP_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPNAME_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPORDER_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPGRUP_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPESTADO_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption050( )
      {
      }

      /// <summary>
      /// Keeps the `Z` copies of the header record in step with the `A` values. With `GX_JID` 8 or
      /// 0 outside insert mode, the copies come from the `T00057` buffer that `getByPrimaryKey` has
      /// just read; in insert mode they come from the current `A` fields. `getByPrimaryKey` calls
      /// this with 8 before overwriting the `A` fields, so `Z` takes the stored row.
      /// </summary>
      protected void ZM056( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z184tbFabrikatName = T00057_A184tbFabrikatName[0];
               Z234tbFabrikatOrder = T00057_A234tbFabrikatOrder[0];
               Z236tbFabrikatNameShort = T00057_A236tbFabrikatNameShort[0];
               Z257tbFabrikatEstado = T00057_A257tbFabrikatEstado[0];
               Z372TbFabrikatTipo = T00057_A372TbFabrikatTipo[0];
               Z533TbFabrikatForum = T00057_A533TbFabrikatForum[0];
            }
            else
            {
               Z184tbFabrikatName = A184tbFabrikatName;
               Z234tbFabrikatOrder = A234tbFabrikatOrder;
               Z236tbFabrikatNameShort = A236tbFabrikatNameShort;
               Z257tbFabrikatEstado = A257tbFabrikatEstado;
               Z372TbFabrikatTipo = A372TbFabrikatTipo;
               Z533TbFabrikatForum = A533TbFabrikatForum;
            }
         }
         // -8 also copies the key, the country and both image fields, which the positive case
         // leaves alone. `Load056` uses it after a successful read so every `Z` field matches the
         // loaded row.
         if ( GX_JID == -8 )
         {
            Z140tbFabrikat = A140tbFabrikat;
            Z184tbFabrikatName = A184tbFabrikatName;
            Z234tbFabrikatOrder = A234tbFabrikatOrder;
            Z236tbFabrikatNameShort = A236tbFabrikatNameShort;
            Z257tbFabrikatEstado = A257tbFabrikatEstado;
            Z372TbFabrikatTipo = A372TbFabrikatTipo;
            Z533TbFabrikatForum = A533TbFabrikatForum;
            Z833TbFabrikatImagen = A833TbFabrikatImagen;
            Z40000TbFabrikatImagen_GXI = A40000TbFabrikatImagen_GXI;
            Z179tbCountry = A179tbCountry;
         }
      }

      /// <summary>
      /// Resets `Gx_BScreen` to 0 and disables the delete button, then checks that the country
      /// `A179tbCountry` exists through cursor 6. Status 101 is treated here as no matching row,
      /// which raises the foreign-key error on `TBCOUNTRY` and sets `AnyError`. The cursor is
      /// closed on both outcomes.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T00056 */
         pr_default.execute(6, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Sets the enabled state of controls by mode. The key field is editable only when the mode
      /// is neither update nor delete, and the enter button is off only in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! ( IsUpd() || IsDlt() ) )
         {
            edttbFabrikat_Enabled = 1;
            AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         }
         else
         {
            edttbFabrikat_Enabled = 0;
            AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edttbFabrikat_Enabled = 0;
            AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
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
         // In update and delete modes the key is forced to `AV7tbFabrikat`, so those operations
         // act on that code whatever the field holds.
         if ( IsUpd() || IsDlt() )
         {
            A140tbFabrikat = AV7tbFabrikat;
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         }
         // Applies the insert default for `A257tbFabrikatEstado` only when `Gx_BScreen` is 0.
         // `CheckExtendedTable056` sets it to 1 before calling here, so validation skips this
         // step. Clearing `n257tbFabrikatEstado` marks the zero as a real value rather than null.
         if ( IsIns( )  && ( A257tbFabrikatEstado == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A257tbFabrikatEstado = 0;
            n257tbFabrikatEstado = false;
            AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
         }
      }

      /// <summary>
      /// Reads the record for the current country and code through cursor 7. A status other than
      /// 101 counts as found: every non-key field, together with its null flag, is copied into the
      /// `A` fields and the client. `OnLoadActions056` runs whether or not a row came back.
      /// </summary>
      protected void Load056( )
      {
         /* Using cursor T00059 */
         pr_default.execute(7, new Object[] {A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound6 = 1;
            A184tbFabrikatName = T00059_A184tbFabrikatName[0];
            n184tbFabrikatName = T00059_n184tbFabrikatName[0];
            AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
            A234tbFabrikatOrder = T00059_A234tbFabrikatOrder[0];
            n234tbFabrikatOrder = T00059_n234tbFabrikatOrder[0];
            AssignAttri("", false, "A234tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A234tbFabrikatOrder), 2, 0));
            A236tbFabrikatNameShort = T00059_A236tbFabrikatNameShort[0];
            n236tbFabrikatNameShort = T00059_n236tbFabrikatNameShort[0];
            AssignAttri("", false, "A236tbFabrikatNameShort", A236tbFabrikatNameShort);
            A257tbFabrikatEstado = T00059_A257tbFabrikatEstado[0];
            n257tbFabrikatEstado = T00059_n257tbFabrikatEstado[0];
            AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
            A372TbFabrikatTipo = T00059_A372TbFabrikatTipo[0];
            n372TbFabrikatTipo = T00059_n372TbFabrikatTipo[0];
            AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
            A533TbFabrikatForum = T00059_A533TbFabrikatForum[0];
            n533TbFabrikatForum = T00059_n533TbFabrikatForum[0];
            AssignAttri("", false, "A533TbFabrikatForum", A533TbFabrikatForum);
            A40000TbFabrikatImagen_GXI = T00059_A40000TbFabrikatImagen_GXI[0];
            n40000TbFabrikatImagen_GXI = T00059_n40000TbFabrikatImagen_GXI[0];
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
            A833TbFabrikatImagen = T00059_A833TbFabrikatImagen[0];
            n833TbFabrikatImagen = T00059_n833TbFabrikatImagen[0];
            AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
            // `Bitmap` uses the stored URL `A40000TbFabrikatImagen_GXI` when
            // `A833TbFabrikatImagen` is blank after trimming. Otherwise it converts that path to a
            // relative URL. `SrcSet` is built from the same path.
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
            // The snapshot is taken after every field is loaded, so the `Z` values mirror the row
            // just read.
            ZM056( -8) ;
         }
         pr_default.close(7);
         OnLoadActions056( ) ;
      }

      protected void OnLoadActions056( )
      {
      }

      /// <summary>
      /// Validation for the header record. It clears the dirty flag and sets `Gx_BScreen` to 1
      /// before `standaloneModal`, so control states are refreshed but the insert default is not
      /// reapplied.
      /// </summary>
      protected void CheckExtendedTable056( )
      {
         nIsDirty_6 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Right-trimming makes a code made only of spaces count as empty, so it gets the
         // required-code error and focus.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A140tbFabrikat)) )
         {
            GX_msglist.addItem("Debe ingresar codigo", 1, "TBFABRIKAT");
            AnyError = 1;
            GX_FocusControl = edttbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors056( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests for existence. Cursor 8 sets `RcdFound6` to 1 or 0 and loads no fields, which
      /// leaves the `A` values untouched.
      /// </summary>
      protected void GetKey056( )
      {
         pr_default.execute(8, new Object[] {A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound6 = 1;
         }
         else
         {
            RcdFound6 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads the full record through cursor 5. It counts as found only if a row came back and
      /// that row's country equals `A179tbCountry`. `ZM056(8)` runs before the `A` fields are
      /// overwritten, so the `Z` copies take the buffer values first. The key `Z` fields are then
      /// set from the loaded key.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00057 */
         pr_default.execute(5, new Object[] {A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T00057_A179tbCountry[0], A179tbCountry) == 0 ) )
         {
            ZM056( 8) ;
            RcdFound6 = 1;
            A140tbFabrikat = T00057_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A184tbFabrikatName = T00057_A184tbFabrikatName[0];
            n184tbFabrikatName = T00057_n184tbFabrikatName[0];
            AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
            A234tbFabrikatOrder = T00057_A234tbFabrikatOrder[0];
            n234tbFabrikatOrder = T00057_n234tbFabrikatOrder[0];
            AssignAttri("", false, "A234tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A234tbFabrikatOrder), 2, 0));
            A236tbFabrikatNameShort = T00057_A236tbFabrikatNameShort[0];
            n236tbFabrikatNameShort = T00057_n236tbFabrikatNameShort[0];
            AssignAttri("", false, "A236tbFabrikatNameShort", A236tbFabrikatNameShort);
            A257tbFabrikatEstado = T00057_A257tbFabrikatEstado[0];
            n257tbFabrikatEstado = T00057_n257tbFabrikatEstado[0];
            AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
            A372TbFabrikatTipo = T00057_A372TbFabrikatTipo[0];
            n372TbFabrikatTipo = T00057_n372TbFabrikatTipo[0];
            AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
            A533TbFabrikatForum = T00057_A533TbFabrikatForum[0];
            n533TbFabrikatForum = T00057_n533TbFabrikatForum[0];
            AssignAttri("", false, "A533TbFabrikatForum", A533TbFabrikatForum);
            A40000TbFabrikatImagen_GXI = T00057_A40000TbFabrikatImagen_GXI[0];
            n40000TbFabrikatImagen_GXI = T00057_n40000TbFabrikatImagen_GXI[0];
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
            A833TbFabrikatImagen = T00057_A833TbFabrikatImagen[0];
            n833TbFabrikatImagen = T00057_n833TbFabrikatImagen[0];
            AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
            AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            // The caller's mode is saved in `sMode6` and restored after `Load056`, so the read
            // runs in display mode without changing the mode the caller sees.
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load056( ) ;
            // If loading raised an error, the record is treated as not found and its non-key
            // fields are cleared. Otherwise the form would show a partial row.
            if ( AnyError == 1 )
            {
               RcdFound6 = 0;
               InitializeNonKey056( ) ;
            }
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When not found, the non-key fields are cleared and `standaloneModal` runs under
            // display mode. That leaves the enter button disabled and the key field enabled,
            // because display mode is neither update nor delete. The original mode is then
            // restored.
            RcdFound6 = 0;
            InitializeNonKey056( ) ;
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// `RcdFound6` is set first by `GetKey056` and then again by `getByPrimaryKey`, so the full
      /// read decides the final value.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey056( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next code within the same country. It skips returned rows whose code sorts
      /// below the current one, then takes the first row whose code sorts above it. For example, if
      /// the current code is "B" and cursor 9 first returns "A" then "C" in the same country, "A"
      /// is skipped and "C" becomes `A140tbFabrikat`. If the row reached equals "B", or belongs to
      /// another country, `RcdFound6` stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound6 = 0;
         pr_default.execute(9, new Object[] {A140tbFabrikat, A179tbCountry});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000511_A140tbFabrikat[0], A140tbFabrikat) < 0 ) && ( StringUtil.StrCmp(T000511_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000511_A140tbFabrikat[0], A140tbFabrikat) > 0 ) && ( StringUtil.StrCmp(T000511_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               A140tbFabrikat = T000511_A140tbFabrikat[0];
               AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
               RcdFound6 = 1;
            }
         }
         pr_default.close(9);
      }
   }
}
