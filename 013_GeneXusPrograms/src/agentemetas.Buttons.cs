/*
 * Runs the button and grid-confirmation logic of a web form that edits one record keyed by a
 * country code (A179tbCountry) and a numeric code (A134CODIGOAGENTE), together with a grid of
 * related rows. The button handlers set Gx_mode (INS, UPD, DLT or DSP), call GetKey0Z54 or a
 * navigation routine to locate a key, and then call getByPrimaryKey to load the full record. The
 * methods share state: current values in A* fields, values as last loaded in Z* fields, found
 * flags RcdFound54/RcdFound55, and the AnyError flag, which later steps check before going on.
 * Each change is echoed to the client with AssignAttri or AssignProp. Navigation handlers end with
 * standaloneNotModal followed by standaloneModal, which reset the insert defaults and the enabled
 * state of the enter and delete buttons.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
   public partial class agentemetas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates every grid row before commit. The loop does not advance nGXsfl_56_idx itself, so
      /// it can only end if ReadRow0Z55 (or a call it makes) moves the index forward while loading
      /// each row's values and its nRcdExists_55, nIsMod_55 and nRcdDeleted_55 flags.
      /// </summary>
      protected void CONFIRM_0Z55( )
      {
         nGXsfl_56_idx = 0;
         while ( nGXsfl_56_idx < nRC_GXsfl_56 )
         {
            ReadRow0Z55( ) ;
            // A row that is neither marked as existing nor modified skips validation but still has
            // its values posted back below.
            if ( ( nRcdExists_55 != 0 ) || ( nIsMod_55 != 0 ) )
            {
               GetKey0Z55( ) ;
               // This branch handles a row that is not marked as existing and not marked deleted,
               // so it is a new row. If its key is already in the table, the row is rejected as a
               // duplicate.
               if ( ( nRcdExists_55 == 0 ) && ( nRcdDeleted_55 == 0 ) )
               {
                  if ( RcdFound55 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0Z55( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Z55( ) ;
                        CloseExtendedTableCursors0Z55( ) ;
                        if ( AnyError == 0 )
                        {
                           // The mode is saved because CONFIRM_0Z56 validates the nested level and
                           // can change Gx_mode. It is restored whether or not the nested check
                           // passed.
                           sMode55 = Gx_mode;
                           CONFIRM_0Z56( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Restore parent mode. */
                              Gx_mode = sMode55;
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              // IsConfirmed is set to 1 only when this row and its nested rows
                              // pass. Nothing in this method sets it back to 0.
                              IsConfirmed = 1;
                              AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                           }
                           /* Restore parent mode. */
                           Gx_mode = sMode55;
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                     }
                  }
                  else
                  {
                     // The control name carries the row suffix, so the error message attaches to
                     // this row's TBFABRIKAT cell and not to the whole grid.
                     GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edttbFabrikat_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // This branch handles a row marked as existing, or a modified row, whose key
                  // lookup succeeded.
                  if ( RcdFound55 != 0 )
                  {
                     if ( nRcdDeleted_55 != 0 )
                     {
                        // A deleted row is reloaded from the database and runs only the delete
                        // controls. The extended-table checks used for insert and update are
                        // skipped.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0Z55( ) ;
                        Load0Z55( ) ;
                        BeforeValidate0Z55( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Z55( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that was not changed gets no validation at all.
                        if ( nIsMod_55 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0Z55( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Z55( ) ;
                              CloseExtendedTableCursors0Z55( ) ;
                              if ( AnyError == 0 )
                              {
                                 sMode55 = Gx_mode;
                                 CONFIRM_0Z56( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    /* Restore parent mode. */
                                    Gx_mode = sMode55;
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                    IsConfirmed = 1;
                                    AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                                 }
                                 /* Restore parent mode. */
                                 Gx_mode = sMode55;
                                 AssignAttri("", false, "Gx_mode", Gx_mode);
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The row is flagged as existing but its key is no longer in the table. That
                     // is an error unless the row was also marked for deletion, in which case
                     // nothing is left to do.
                     if ( nRcdDeleted_55 == 0 )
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
            // The current values, the original Z values (names prefixed "ZT_"), and the row flags
            // are posted back for every row, whatever the outcome above. This lets the next round
            // trip rebuild the row state. LTrim removes any leading padding that NToC leaves in
            // its fixed-width number text.
            ChangePostValue( edttbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat)) ;
            ChangePostValue( edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup)) ;
            ChangePostValue( edttbModGrupMetaOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ",", ""))) ;
            ChangePostValue( edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName)) ;
            ChangePostValue( "ZT_"+"Z140tbFabrikat_"+sGXsfl_56_idx, StringUtil.RTrim( Z140tbFabrikat)) ;
            ChangePostValue( "ZT_"+"Z139tbModGrup_"+sGXsfl_56_idx, StringUtil.RTrim( Z139tbModGrup)) ;
            ChangePostValue( "ZT_"+"Z541tbModGrupMetaOrden_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z541tbModGrupMetaOrden), 2, 0, ",", ""))) ;
            ChangePostValue( "nRC_GXsfl_86_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_86), 8, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_55_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_55), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_55_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_55), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_55_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_55), 4, 0, ",", ""))) ;
            // Enabled states are posted back only for modified rows.
            if ( nIsMod_55 != 0 )
            {
               ChangePostValue( "TBFABRIKAT_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabrikat_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUP_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPMETAORDEN_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupMetaOrden_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "TBMODGRUPNAME_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption0Z0( )
      {
      }

      /// <summary>
      /// Fills the Z* "original value" fields. GX_JID 7 or 0 copies the non-key fields: outside
      /// insert mode they come from the first entry of the T000Z12 buffers, and in insert mode from
      /// the current A* values. GX_JID -7 copies all the A* fields, the two key fields included.
      /// getByPrimaryKey calls it with 7 before it overwrites the A* fields, and Load0Z54 calls it
      /// with -7 after reading them.
      /// </summary>
      protected void ZM0Z54( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z135RZAGENTE = T000Z12_A135RZAGENTE[0];
               Z535DMRAgente = T000Z12_A535DMRAgente[0];
               Z532ForumAgente = T000Z12_A532ForumAgente[0];
               Z531RutAgenteRecep = T000Z12_A531RutAgenteRecep[0];
            }
            else
            {
               Z135RZAGENTE = A135RZAGENTE;
               Z535DMRAgente = A535DMRAgente;
               Z532ForumAgente = A532ForumAgente;
               Z531RutAgenteRecep = A531RutAgenteRecep;
            }
         }
         if ( GX_JID == -7 )
         {
            Z134CODIGOAGENTE = A134CODIGOAGENTE;
            Z135RZAGENTE = A135RZAGENTE;
            Z535DMRAgente = A535DMRAgente;
            Z532ForumAgente = A532ForumAgente;
            Z531RutAgenteRecep = A531RutAgenteRecep;
            Z179tbCountry = A179tbCountry;
         }
      }

      /// <summary>
      /// Setting Gx_BScreen to 0 re-enables the insert defaults in standaloneModal.
      /// CheckExtendedTable0Z54 sets it to 1 before calling standaloneModal, so defaults are not
      /// reapplied during validation.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      protected void standaloneModal( )
      {
         // The default applies only in insert mode, when the value is 0 and Gx_BScreen is 0. The
         // value stays 0, but n535DMRAgente becomes false, so the field is treated as a stored 0
         // rather than a null.
         if ( IsIns( )  && ( A535DMRAgente == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A535DMRAgente = 0;
            n535DMRAgente = false;
            AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
         }
         if ( IsIns( )  && ( A532ForumAgente == 0 ) && ( Gx_BScreen == 0 ) )
         {
            A532ForumAgente = 0;
            n532ForumAgente = false;
            AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
         }
         // Same rule for a blank RutAgenteRecep: it stays empty but is no longer flagged as null.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A531RutAgenteRecep)) && ( Gx_BScreen == 0 ) )
         {
            A531RutAgenteRecep = "";
            n531RutAgenteRecep = false;
            AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
         }
         // A new record with a blank country gets "CL" before validation. CheckExtendedTable0Z54
         // then checks that country against the database.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
         {
            A179tbCountry = "CL";
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
         }
         // The delete button is disabled only in INS mode and the enter button only in DSP mode.
         // Every other mode enables both.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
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
      }

      /// <summary>
      /// Reads the non-key fields for the current key through cursor 11. Status 101 means no row,
      /// and in that case the A* fields keep their previous values. RcdFound54 is only ever set to
      /// 1 here and is never cleared. The cursor is closed and OnLoadActions0Z54 runs whether or
      /// not a row was found.
      /// </summary>
      protected void Load0Z54( )
      {
         /* Using cursor T000Z14 */
         pr_default.execute(11, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound54 = 1;
            A135RZAGENTE = T000Z14_A135RZAGENTE[0];
            n135RZAGENTE = T000Z14_n135RZAGENTE[0];
            AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
            A535DMRAgente = T000Z14_A535DMRAgente[0];
            n535DMRAgente = T000Z14_n535DMRAgente[0];
            A532ForumAgente = T000Z14_A532ForumAgente[0];
            n532ForumAgente = T000Z14_n532ForumAgente[0];
            A531RutAgenteRecep = T000Z14_A531RutAgenteRecep[0];
            n531RutAgenteRecep = T000Z14_n531RutAgenteRecep[0];
            // The values just loaded become the originals, so later key comparisons in btn_enter
            // and btn_delete run against them.
            ZM0Z54( -7) ;
         }
         pr_default.close(11);
         OnLoadActions0Z54( ) ;
      }

      protected void OnLoadActions0Z54( )
      {
      }

      /// <summary>
      /// Foreign-key check: the country in A179tbCountry must exist, which cursor 10 checks.
      /// nIsDirty_54 is cleared first, and Gx_BScreen is set to 1 so that standaloneModal does not
      /// apply insert defaults here.
      /// </summary>
      protected void CheckExtendedTable0Z54( )
      {
         nIsDirty_54 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000Z10 */
         pr_default.execute(10, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(10) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(10);
      }

      protected void CloseExtendedTableCursors0Z54( )
      {
         pr_default.close(10);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client-side check of a single country value with the same foreign-key test
      /// through cursor 12, and writes a short bracketed reply. A country that is found gives
      /// "[[]]"; one that is not found gives "[[],101]", and an error message is added as well.
      /// </summary>
      protected void gxLoad_8( string A179tbCountry )
      {
         /* Using cursor T000Z12 */
         pr_default.execute(12, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(12) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(12);
      }

      /// <summary>
      /// Only tests whether the key exists, setting RcdFound54 to 1 or 0. No fields are loaded.
      /// </summary>
      protected void GetKey0Z54( )
      {
         /* Using cursor T000Z13 */
         pr_default.execute(13, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound54 = 1;
         }
         else
         {
            RcdFound54 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Loads the full record for the current key. ZM0Z54(7) runs before the A* fields are
      /// overwritten, and the fields are then read from the T000Z12 buffers.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000Z9 */
         pr_default.execute(9, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(9) != 101) )
         {
            ZM0Z54( 7) ;
            RcdFound54 = 1;
            A134CODIGOAGENTE = T000Z12_A134CODIGOAGENTE[0];
            AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            A135RZAGENTE = T000Z12_A135RZAGENTE[0];
            n135RZAGENTE = T000Z12_n135RZAGENTE[0];
            AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
            A535DMRAgente = T000Z12_A535DMRAgente[0];
            n535DMRAgente = T000Z12_n535DMRAgente[0];
            A532ForumAgente = T000Z12_A532ForumAgente[0];
            n532ForumAgente = T000Z12_n532ForumAgente[0];
            A531RutAgenteRecep = T000Z12_A531RutAgenteRecep[0];
            n531RutAgenteRecep = T000Z12_n531RutAgenteRecep[0];
            A179tbCountry = T000Z12_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // The key fields are recorded as originals. btn_enter and btn_delete compare against
            // them to see whether the user typed a different key after loading.
            Z179tbCountry = A179tbCountry;
            Z134CODIGOAGENTE = A134CODIGOAGENTE;
            // The mode is switched to DSP for standaloneModal and Load0Z54 and then restored. The
            // button states sent for DSP are refreshed later by the callers, which call
            // standaloneModal again.
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0Z54( ) ;
            // If loading reported an error, the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound54 = 0;
               InitializeNonKey0Z54( ) ;
            }
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // For a missing key, the non-key fields are cleared and the DSP button states are
            // applied, so no values from an earlier record stay on the form.
            RcdFound54 = 0;
            InitializeNonKey0Z54( ) ;
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Picks INS when the key is absent and UPD when it exists, then loads whatever the key
      /// holds.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0Z54( ) ;
         if ( RcdFound54 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the next key after the current one, comparing country first and then code. Rows that
      /// sort before the current key are skipped; the first row that sorts after it becomes the new
      /// key. For example, with the current key ("CL", 5), a row ("AR", 9) is skipped and a row
      /// ("CL", 7) is taken. A row equal to the current key stops the loop without a match.
      /// </summary>
      protected void move_next( )
      {
         RcdFound54 = 0;
         /* Using cursor T000Z17 */
         pr_default.execute(14, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(14) != 101) )
         {
            while ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T000Z17_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T000Z17_A179tbCountry[0], A179tbCountry) == 0 ) && ( T000Z17_A134CODIGOAGENTE[0] < A134CODIGOAGENTE ) ) )
            {
               pr_default.readNext(14);
            }
            if ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T000Z17_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T000Z17_A179tbCountry[0], A179tbCountry) == 0 ) && ( T000Z17_A134CODIGOAGENTE[0] > A134CODIGOAGENTE ) ) )
            {
               A179tbCountry = T000Z17_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A134CODIGOAGENTE = T000Z17_A134CODIGOAGENTE[0];
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
               RcdFound54 = 1;
            }
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Mirror of move_next: it skips rows that sort after the current key and takes the first row
      /// that sorts before it. Only the key fields are set; getByPrimaryKey loads the rest.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound54 = 0;
         /* Using cursor T000Z18 */
         pr_default.execute(15, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(15) != 101) )
         {
            while ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T000Z18_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T000Z18_A179tbCountry[0], A179tbCountry) == 0 ) && ( T000Z18_A134CODIGOAGENTE[0] > A134CODIGOAGENTE ) ) )
            {
               pr_default.readNext(15);
            }
            if ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T000Z18_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T000Z18_A179tbCountry[0], A179tbCountry) == 0 ) && ( T000Z18_A134CODIGOAGENTE[0] < A134CODIGOAGENTE ) ) )
            {
               A179tbCountry = T000Z18_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A134CODIGOAGENTE = T000Z18_A134CODIGOAGENTE[0];
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
               RcdFound54 = 1;
            }
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Enter handler. nKeyPressed is 1 here, while the navigation buttons use 2. GetKey0Z54 sets
      /// RcdFound54 before the mode and the key comparisons below decide between insert, update and
      /// delete.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0Z54( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0Z54( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound54 == 1 )
            {
               // If the key typed differs from the one loaded, the loaded key is put back and the
               // action is refused: a record must be fetched before it can be updated or deleted.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A134CODIGOAGENTE != Z134CODIGOAGENTE ) )
               {
                  A179tbCountry = Z179tbCountry;
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
                  A134CODIGOAGENTE = Z134CODIGOAGENTE;
                  AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete();
                  AfterTrn( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Update0Z54( ) ;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // There is no record at the current key. A new key is inserted; an unchanged key in
               // UPD mode means the loaded record has since been removed.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A134CODIGOAGENTE != Z134CODIGOAGENTE ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Insert record */
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0Z54( ) ;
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
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0Z54( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs at the end of every path through this handler, including after failed
         // actions.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only if the key on screen still matches the loaded one. Otherwise the loaded key
      /// is restored and a message asks the user to fetch the record first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A134CODIGOAGENTE != Z134CODIGOAGENTE ) )
         {
            A179tbCountry = Z179tbCountry;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A134CODIGOAGENTE = Z134CODIGOAGENTE;
            AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After a failure the form stays in UPD mode. After a successful delete the record at the
         // current key is looked up again, and if none is found its non-key fields are cleared.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the key the user entered. IsConfirmed is reset to 0, so any earlier grid
      /// confirmation no longer counts.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Focus then goes to the RZAGENTE field in either case, replacing the country focus set
         // when the key was not found.
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// ScanStart0Z54 sets RcdFound54 for the first row. The scan is closed before getByPrimaryKey
      /// loads the full record by the key fields.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0Z54( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0Z54( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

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
         ScanStart0Z54( ) ;
         if ( RcdFound54 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // Reads on until ScanNext0Z54 reports no more rows. getByPrimaryKey then loads by
            // whatever key the scan left in A179tbCountry and A134CODIGOAGENTE.
            while ( RcdFound54 != 0 )
            {
               ScanNext0Z54( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtRZAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0Z54( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads the current key, in INS or UPD mode depending on whether it exists. Unlike btn_get,
      /// it adds no not-found message and leaves focus and button states unchanged.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }
   }
}
