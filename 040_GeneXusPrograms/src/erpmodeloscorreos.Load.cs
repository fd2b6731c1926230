/*
 * Loads, validates and steps through records keyed by tbCountry, tbFabrikat and CorreosCodigo for
 * a web form, using numbered cursors on pr_default and sending each changed field or control
 * property to the page with AssignAttri or AssignProp. getByPrimaryKey and Load079 fill the
 * A-prefixed fields from cursor buffers and have ZM079 copy them into Z-prefixed fields, while
 * GetKey079 and the move methods only set RcdFound9 or the code. CONFIRM_070 runs the
 * mode-specific checks and sets IsConfirmed only when AnyError stays 0, and set_caption then reads
 * that flag. Gx_mode decides which controls standaloneModal and disable_std_buttons enable or
 * hide; getByPrimaryKey switches it to DSP for a moment and restores it from sMode9. Each cursor
 * opened here is closed in the same method.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class erpmodeloscorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Hides the record-navigation, selection and delete controls in every mode. In display or
      /// delete mode it hides the delete controls again, in display mode it also hides the confirm
      /// controls, and in both modes it calls DisableAttributes079. Each field is set to 0 and sent
      /// with AssignProp as text from LTrimStr with length 5 and no decimals, so 0 goes out as "0".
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
         // Runs only for DSP or DLT; in insert or any other mode the confirm controls are left as
         // they were and attributes are not disabled.
         if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            // Only display mode hides the confirm image, its separator and the confirm button;
            // delete mode leaves them untouched.
            if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes079( ) ;
         }
      }

      /// <summary>
      /// Adds one message only after a successful confirmation, meaning IsConfirmed is 1 and
      /// AnyError is 0. It adds the GXM_confdelete text in delete mode, GXM_mustconfirm in any
      /// other mode, and nothing otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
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
      /// Validation pass that sets IsConfirmed to 1 only if BeforeValidate079 and then the
      /// mode-specific check both leave AnyError at 0. This method never sets IsConfirmed back to
      /// 0, so a 1 from an earlier pass survives a failed one.
      /// </summary>
      protected void CONFIRM_070( )
      {
         BeforeValidate079( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // Delete mode runs the delete-time checks instead of the ERPCorreos reference
               // lookup done in the other branch.
               OnDeleteControls079( ) ;
            }
            else
            {
               // CheckExtendedTable079 looks up the ERPCorreos reference and copies its descriptor
               // fields; the call after it closes the same cursor 3.
               CheckExtendedTable079( ) ;
               CloseExtendedTableCursors079( ) ;
            }
            // Tested again because the checks just run can set AnyError.
            if ( AnyError == 0 )
            {
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
         }
      }

      protected void ResetCaption070( )
      {
      }

      /// <summary>
      /// Copies values into the Z-prefixed fields. For GX_JID 5 or 0, a non-insert takes the nine
      /// mail fields from the T00073 buffers filled by getByPrimaryKey, while an insert takes them
      /// from the current A fields. GX_JID -5 copies all seventeen A fields, including body, footer
      /// and the three key parts. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM079( short GX_JID )
      {
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            // getByPrimaryKey calls ZM079(5) before it assigns the A fields, so outside insert
            // mode the row's buffered values are copied, because the A fields have not been loaded
            // from that row yet.
            if ( ! IsIns( ) )
            {
               Z223CorreosParaName = T00073_A223CorreosParaName[0];
               Z222CorreosParaMail = T00073_A222CorreosParaMail[0];
               Z220CorreosCopiaUno = T00073_A220CorreosCopiaUno[0];
               Z221CorreosCopiaUnoN = T00073_A221CorreosCopiaUnoN[0];
               Z216CorreosCopiaDos = T00073_A216CorreosCopiaDos[0];
               Z217CorreosCopiaDosN = T00073_A217CorreosCopiaDosN[0];
               Z218CorreosCopiaTres = T00073_A218CorreosCopiaTres[0];
               Z219CorreosCopiaTresN = T00073_A219CorreosCopiaTresN[0];
               Z214CorreosAsunto = T00073_A214CorreosAsunto[0];
            }
            else
            {
               Z223CorreosParaName = A223CorreosParaName;
               Z222CorreosParaMail = A222CorreosParaMail;
               Z220CorreosCopiaUno = A220CorreosCopiaUno;
               Z221CorreosCopiaUnoN = A221CorreosCopiaUnoN;
               Z216CorreosCopiaDos = A216CorreosCopiaDos;
               Z217CorreosCopiaDosN = A217CorreosCopiaDosN;
               Z218CorreosCopiaTres = A218CorreosCopiaTres;
               Z219CorreosCopiaTresN = A219CorreosCopiaTresN;
               Z214CorreosAsunto = A214CorreosAsunto;
            }
         }
         // Load079 calls this with -5 right after filling the A fields from cursor T00076, so
         // these copies match the row just read.
         if ( GX_JID == -5 )
         {
            Z223CorreosParaName = A223CorreosParaName;
            Z222CorreosParaMail = A222CorreosParaMail;
            Z220CorreosCopiaUno = A220CorreosCopiaUno;
            Z221CorreosCopiaUnoN = A221CorreosCopiaUnoN;
            Z216CorreosCopiaDos = A216CorreosCopiaDos;
            Z217CorreosCopiaDosN = A217CorreosCopiaDosN;
            Z218CorreosCopiaTres = A218CorreosCopiaTres;
            Z219CorreosCopiaTresN = A219CorreosCopiaTresN;
            Z214CorreosAsunto = A214CorreosAsunto;
            Z215CorreosBody = A215CorreosBody;
            Z224CorreosPie = A224CorreosPie;
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z203CorreosCodigo = A203CorreosCodigo;
            Z206CorreosDescripcion = A206CorreosDescripcion;
            Z205CorreosDeName = A205CorreosDeName;
            Z204CorreosDeMail = A204CorreosDeMail;
         }
      }

      /// <summary>
      /// Runs regardless of mode. It disables the delete image, checks through cursor 2 that the
      /// current tbCountry and tbFabrikat pair exists, and then passes AV9tbCountry to
      /// GXATBFABRIKAT_html079 whether or not that check failed.
      /// </summary>
      protected void standaloneNotModal( )
      {
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T00072 */
         pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat});
         // Status 101 is what each cursor check in this class treats as no row. Here it records a
         // ForeignKeyNotFound error against TBFABRIKAT and sets AnyError to 1.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "TBFABRIKAT");
            AnyError = 1;
         }
         pr_default.close(2);
         GXATBFABRIKAT_html079( AV9tbCountry) ;
      }

      /// <summary>
      /// Mode-dependent setup. The code field is editable only when the mode is neither update nor
      /// delete, and the confirm image is disabled only in display mode. In update or delete mode
      /// the key code is set from AV8CorreosCodigo.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd() || IsDlt() )
         {
            edtCorreosCodigo_Enabled = 0;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtCorreosCodigo_Enabled = 1;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edtCorreosCodigo_Enabled = 0;
            AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         }
         if ( IsDsp() )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            A203CorreosCodigo = AV8CorreosCodigo;
            AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
         }
         // The descriptor lookup runs only in insert mode with Gx_BScreen 0. CheckExtendedTable079
         // sets Gx_BScreen to 1 before calling this method, so during validation this block is
         // skipped and the lookup with its not-found check happens there instead.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T00075 */
            pr_default.execute(3, new Object[] {A179tbCountry, A203CorreosCodigo});
            A206CorreosDescripcion = T00075_A206CorreosDescripcion[0];
            n206CorreosDescripcion = T00075_n206CorreosDescripcion[0];
            AssignAttri("", false, "A206CorreosDescripcion", A206CorreosDescripcion);
            A205CorreosDeName = T00075_A205CorreosDeName[0];
            n205CorreosDeName = T00075_n205CorreosDeName[0];
            AssignAttri("", false, "A205CorreosDeName", A205CorreosDeName);
            A204CorreosDeMail = T00075_A204CorreosDeMail[0];
            n204CorreosDeMail = T00075_n204CorreosDeMail[0];
            AssignAttri("", false, "A204CorreosDeMail", A204CorreosDeMail);
            pr_default.close(3);
         }
      }

      /// <summary>
      /// Reads the full row for the three key parts through cursor 4. When found, it sets
      /// RcdFound9, copies each column with its n-prefixed null flag, sends all but body and footer
      /// to the page, and stores copies through ZM079(-5). When not found, it leaves RcdFound9 and
      /// the fields as they were. In both cases the cursor is closed and OnLoadActions079 runs.
      /// </summary>
      protected void Load079( )
      {
         /* Using cursor T00076 */
         pr_default.execute(4, new Object[] {A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound9 = 1;
            A206CorreosDescripcion = T00076_A206CorreosDescripcion[0];
            n206CorreosDescripcion = T00076_n206CorreosDescripcion[0];
            AssignAttri("", false, "A206CorreosDescripcion", A206CorreosDescripcion);
            A205CorreosDeName = T00076_A205CorreosDeName[0];
            n205CorreosDeName = T00076_n205CorreosDeName[0];
            AssignAttri("", false, "A205CorreosDeName", A205CorreosDeName);
            A204CorreosDeMail = T00076_A204CorreosDeMail[0];
            n204CorreosDeMail = T00076_n204CorreosDeMail[0];
            AssignAttri("", false, "A204CorreosDeMail", A204CorreosDeMail);
            A223CorreosParaName = T00076_A223CorreosParaName[0];
            n223CorreosParaName = T00076_n223CorreosParaName[0];
            AssignAttri("", false, "A223CorreosParaName", A223CorreosParaName);
            A222CorreosParaMail = T00076_A222CorreosParaMail[0];
            n222CorreosParaMail = T00076_n222CorreosParaMail[0];
            AssignAttri("", false, "A222CorreosParaMail", A222CorreosParaMail);
            A220CorreosCopiaUno = T00076_A220CorreosCopiaUno[0];
            n220CorreosCopiaUno = T00076_n220CorreosCopiaUno[0];
            AssignAttri("", false, "A220CorreosCopiaUno", A220CorreosCopiaUno);
            A221CorreosCopiaUnoN = T00076_A221CorreosCopiaUnoN[0];
            n221CorreosCopiaUnoN = T00076_n221CorreosCopiaUnoN[0];
            AssignAttri("", false, "A221CorreosCopiaUnoN", A221CorreosCopiaUnoN);
            A216CorreosCopiaDos = T00076_A216CorreosCopiaDos[0];
            n216CorreosCopiaDos = T00076_n216CorreosCopiaDos[0];
            AssignAttri("", false, "A216CorreosCopiaDos", A216CorreosCopiaDos);
            A217CorreosCopiaDosN = T00076_A217CorreosCopiaDosN[0];
            n217CorreosCopiaDosN = T00076_n217CorreosCopiaDosN[0];
            AssignAttri("", false, "A217CorreosCopiaDosN", A217CorreosCopiaDosN);
            A218CorreosCopiaTres = T00076_A218CorreosCopiaTres[0];
            n218CorreosCopiaTres = T00076_n218CorreosCopiaTres[0];
            AssignAttri("", false, "A218CorreosCopiaTres", A218CorreosCopiaTres);
            A219CorreosCopiaTresN = T00076_A219CorreosCopiaTresN[0];
            n219CorreosCopiaTresN = T00076_n219CorreosCopiaTresN[0];
            AssignAttri("", false, "A219CorreosCopiaTresN", A219CorreosCopiaTresN);
            A214CorreosAsunto = T00076_A214CorreosAsunto[0];
            n214CorreosAsunto = T00076_n214CorreosAsunto[0];
            AssignAttri("", false, "A214CorreosAsunto", A214CorreosAsunto);
            // Body and footer get their null flags, but unlike the other columns they are not
            // passed to AssignAttri.
            A215CorreosBody = T00076_A215CorreosBody[0];
            n215CorreosBody = T00076_n215CorreosBody[0];
            A224CorreosPie = T00076_A224CorreosPie[0];
            n224CorreosPie = T00076_n224CorreosPie[0];
            ZM079(-5) ;
         }
         pr_default.close(4);
         OnLoadActions079( ) ;
      }

      /// <summary>
      /// Empty hook; Load079 calls it after every read, found or not.
      /// </summary>
      protected void OnLoadActions079( )
      {
      }

      /// <summary>
      /// Checks the ERPCorreos reference. nIsDirty_9 is cleared and Gx_BScreen is set to 1 first,
      /// so standaloneModal applies its mode settings without running its own insert-time lookup.
      /// Cursor 3 then looks up tbCountry and CorreosCodigo. A missing row adds an error on
      /// CORREOSCODIGO, sets AnyError and moves focus to the code field.
      /// </summary>
      protected void CheckExtendedTable079( )
      {
         nIsDirty_9 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T00075 */
         pr_default.execute(3, new Object[] {A179tbCountry, A203CorreosCodigo});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
            AnyError = 1;
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A206CorreosDescripcion = T00075_A206CorreosDescripcion[0];
         n206CorreosDescripcion = T00075_n206CorreosDescripcion[0];
         AssignAttri("", false, "A206CorreosDescripcion", A206CorreosDescripcion);
         A205CorreosDeName = T00075_A205CorreosDeName[0];
         n205CorreosDeName = T00075_n205CorreosDeName[0];
         AssignAttri("", false, "A205CorreosDeName", A205CorreosDeName);
         A204CorreosDeMail = T00075_A204CorreosDeMail[0];
         n204CorreosDeMail = T00075_n204CorreosDeMail[0];
         AssignAttri("", false, "A204CorreosDeMail", A204CorreosDeMail);
         pr_default.close(3);
      }

      /// <summary>
      /// Closes cursor 3, the one CheckExtendedTable079 uses; CONFIRM_070 calls the two in that
      /// order.
      /// </summary>
      protected void CloseExtendedTableCursors079( )
      {
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Writes the descriptor fields of one ERPCorreos code as the response. The parameters shadow
      /// the fields of the same names, so the lookup uses the values passed in while the results
      /// still land in the class fields. With a row found the output is [["description","from
      /// name","from mail"]]; with none, the 101 status is appended, giving [["…","…","…"],101].
      /// Each value is right-trimmed and encoded as a JavaScript string constant.
      /// </summary>
      protected void gxLoad_7( string A179tbCountry ,
                               short A203CorreosCodigo )
      {
         /* Using cursor T00077 */
         pr_default.execute(5, new Object[] {A179tbCountry, A203CorreosCodigo});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
            AnyError = 1;
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A206CorreosDescripcion = T00077_A206CorreosDescripcion[0];
         n206CorreosDescripcion = T00077_n206CorreosDescripcion[0];
         AssignAttri("", false, "A206CorreosDescripcion", A206CorreosDescripcion);
         A205CorreosDeName = T00077_A205CorreosDeName[0];
         n205CorreosDeName = T00077_n205CorreosDeName[0];
         AssignAttri("", false, "A205CorreosDeName", A205CorreosDeName);
         A204CorreosDeMail = T00077_A204CorreosDeMail[0];
         n204CorreosDeMail = T00077_n204CorreosDeMail[0];
         AssignAttri("", false, "A204CorreosDeMail", A204CorreosDeMail);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A206CorreosDescripcion))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A205CorreosDeName))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A204CorreosDeMail))+"\"") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(5) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(5);
      }

      /// <summary>
      /// Existence check only: cursor 6 sets RcdFound9 to 1 or 0 for the three key parts and loads
      /// nothing into the fields.
      /// </summary>
      protected void GetKey079( )
      {
         /* Using cursor T00078 */
         pr_default.execute(6, new Object[] {A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound9 = 1;
         }
         else
         {
            RcdFound9 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the record for tbCountry, tbFabrikat and CorreosCodigo through cursor 1. A row
      /// counts only if the status is not 101 and its country and fabrikat strings equal the
      /// current ones exactly. In that case ZM079(5) stores copies before the A fields are
      /// assigned, the key values go to the Z key fields, and Load079 then runs the full read.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00073 */
         pr_default.execute(1, new Object[] {A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00073_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00073_A140tbFabrikat[0], A140tbFabrikat) == 0 ) )
         {
            ZM079(5) ;
            RcdFound9 = 1;
            A223CorreosParaName = T00073_A223CorreosParaName[0];
            n223CorreosParaName = T00073_n223CorreosParaName[0];
            AssignAttri("", false, "A223CorreosParaName", A223CorreosParaName);
            A222CorreosParaMail = T00073_A222CorreosParaMail[0];
            n222CorreosParaMail = T00073_n222CorreosParaMail[0];
            AssignAttri("", false, "A222CorreosParaMail", A222CorreosParaMail);
            A220CorreosCopiaUno = T00073_A220CorreosCopiaUno[0];
            n220CorreosCopiaUno = T00073_n220CorreosCopiaUno[0];
            AssignAttri("", false, "A220CorreosCopiaUno", A220CorreosCopiaUno);
            A221CorreosCopiaUnoN = T00073_A221CorreosCopiaUnoN[0];
            n221CorreosCopiaUnoN = T00073_n221CorreosCopiaUnoN[0];
            AssignAttri("", false, "A221CorreosCopiaUnoN", A221CorreosCopiaUnoN);
            A216CorreosCopiaDos = T00073_A216CorreosCopiaDos[0];
            n216CorreosCopiaDos = T00073_n216CorreosCopiaDos[0];
            AssignAttri("", false, "A216CorreosCopiaDos", A216CorreosCopiaDos);
            A217CorreosCopiaDosN = T00073_A217CorreosCopiaDosN[0];
            n217CorreosCopiaDosN = T00073_n217CorreosCopiaDosN[0];
            AssignAttri("", false, "A217CorreosCopiaDosN", A217CorreosCopiaDosN);
            A218CorreosCopiaTres = T00073_A218CorreosCopiaTres[0];
            n218CorreosCopiaTres = T00073_n218CorreosCopiaTres[0];
            AssignAttri("", false, "A218CorreosCopiaTres", A218CorreosCopiaTres);
            A219CorreosCopiaTresN = T00073_A219CorreosCopiaTresN[0];
            n219CorreosCopiaTresN = T00073_n219CorreosCopiaTresN[0];
            AssignAttri("", false, "A219CorreosCopiaTresN", A219CorreosCopiaTresN);
            A214CorreosAsunto = T00073_A214CorreosAsunto[0];
            n214CorreosAsunto = T00073_n214CorreosAsunto[0];
            AssignAttri("", false, "A214CorreosAsunto", A214CorreosAsunto);
            A215CorreosBody = T00073_A215CorreosBody[0];
            n215CorreosBody = T00073_n215CorreosBody[0];
            A224CorreosPie = T00073_A224CorreosPie[0];
            n224CorreosPie = T00073_n224CorreosPie[0];
            A203CorreosCodigo = T00073_A203CorreosCodigo[0];
            AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z203CorreosCodigo = A203CorreosCodigo;
            // Gx_mode is saved in sMode9 and forced to DSP only around Load079, then restored, so
            // the caller's mode is the same afterwards. An error during the read marks the record
            // as not found and clears the non-key fields.
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load079( ) ;
            if ( AnyError == 1 )
            {
               RcdFound9 = 0;
               InitializeNonKey079( ) ;
            }
            Gx_mode = sMode9;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound9 = 0;
            InitializeNonKey079( ) ;
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode9;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// GetKey079 sets RcdFound9 first, but the value that remains is the one getByPrimaryKey
      /// assigns, since it sets RcdFound9 on every path.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey079( ) ;
         if ( RcdFound9 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next code within the same tbCountry and tbFabrikat. The loop skips cursor-7
      /// rows whose code is below the current one. The row it stops at is taken only if its code is
      /// strictly greater and it has the same country and fabrikat. Example: with current code 3,
      /// if the loop stops on code 5 in the same pair, CorreosCodigo becomes 5 and RcdFound9
      /// becomes 1. A stop on code 3, on a different pair or at end of data leaves RcdFound9 at 0
      /// and the code unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound9 = 0;
         /* Using cursor T00079 */
         pr_default.execute(7, new Object[] {A203CorreosCodigo, A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( T00079_A203CorreosCodigo[0] < A203CorreosCodigo ) && ( StringUtil.StrCmp(T00079_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A140tbFabrikat[0], A140tbFabrikat) == 0 ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( T00079_A203CorreosCodigo[0] > A203CorreosCodigo ) && ( StringUtil.StrCmp(T00079_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T00079_A140tbFabrikat[0], A140tbFabrikat) == 0 ) )
            {
               A203CorreosCodigo = T00079_A203CorreosCodigo[0];
               AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
               RcdFound9 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Works like move_next but in the other direction, over cursor 8. Rows with a code above the
      /// current one are skipped, and a strictly lower code in the same pair is taken. With current
      /// code 5, a stopping row with code 3 sets CorreosCodigo to 3; otherwise RcdFound9 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound9 = 0;
         /* Using cursor T000710 */
         pr_default.execute(8, new Object[] {A203CorreosCodigo, A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( T000710_A203CorreosCodigo[0] > A203CorreosCodigo ) && ( StringUtil.StrCmp(T000710_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000710_A140tbFabrikat[0], A140tbFabrikat) == 0 ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( T000710_A203CorreosCodigo[0] < A203CorreosCodigo ) && ( StringUtil.StrCmp(T000710_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T000710_A140tbFabrikat[0], A140tbFabrikat) == 0 ) )
            {
               A203CorreosCodigo = T000710_A203CorreosCodigo[0];
               AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
               RcdFound9 = 1;
            }
         }
         pr_default.close(8);
      }
   }
}
