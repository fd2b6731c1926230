/*
 * Sets up a page's default form, grid and control state, fills its combo boxes with fixed items,
 * and renders new rows for two grids in reply to AJAX requests. Each row method switches the mode
 * to insert, then loops a row index up to a row count. For each row it runs the standalone
 * routines, init_web_controls and a SendRow method, and it rebuilds a zero-padded index string
 * that init_web_controls appends to per-row control names. The mode helpers test Gx_mode against
 * four-letter codes. cleanup flushes output, closes three cursors, and closes connections only
 * when IsMain is true.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class erpmarcas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         // Runs after the theme is set and before the explicit assignments below, so any field it
         // also sets ends with the value assigned here.
         init_default_properties( ) ;
         subGriderpmarcas_grupo_Allowcollapsing = 0;
         subGriderpmarcas_grupo_Allowselection = 0;
         subGriderpmarcas_grupo_Header = "";
         subGriderpmarcas_modelo_Allowcollapsing = 0;
         subGriderpmarcas_modelo_Allowselection = 0;
         subGriderpmarcas_modelo_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "ERPMarcas";
         cmbtbModGrupoEstado_Jsonclick = "";
         edttbModGrupoOrder_Jsonclick = "";
         edttbModGrupoName_Jsonclick = "";
         edttbModGrupo_Jsonclick = "";
         subGriderpmarcas_grupo_Class = "Grid";
         subGriderpmarcas_grupo_Backcolorstyle = 2;
         cmbtbModGrupEstado_Jsonclick = "";
         edttbModGrupGrup_Jsonclick = "";
         edttbModGrupOrder_Jsonclick = "";
         edttbModGrupName_Jsonclick = "";
         edttbModGrup_Jsonclick = "";
         subGriderpmarcas_modelo_Class = "Grid";
         subGriderpmarcas_modelo_Backcolorstyle = 2;
         cmbtbModGrupEstado.Enabled = 1;
         edttbModGrupGrup_Enabled = 1;
         edttbModGrupOrder_Enabled = 1;
         edttbModGrupName_Enabled = 1;
         edttbModGrup_Enabled = 1;
         cmbtbModGrupoEstado.Enabled = 1;
         edttbModGrupoOrder_Enabled = 1;
         edttbModGrupoName_Enabled = 1;
         edttbModGrupo_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         imgTbFabrikatImagen_Enabled = 1;
         cmbTbFabrikatForum_Jsonclick = "";
         cmbTbFabrikatForum.Enabled = 1;
         cmbTbFabrikatTipo_Jsonclick = "";
         cmbTbFabrikatTipo.Enabled = 1;
         cmbtbFabrikatEstado_Jsonclick = "";
         cmbtbFabrikatEstado.Enabled = 1;
         edttbFabrikatNameShort_Jsonclick = "";
         edttbFabrikatNameShort_Enabled = 1;
         edttbFabrikatOrder_Jsonclick = "";
         edttbFabrikatOrder_Enabled = 1;
         edttbFabrikatName_Jsonclick = "";
         edttbFabrikatName_Enabled = 1;
         edttbFabrikat_Jsonclick = "";
         edttbFabrikat_Enabled = 1;
         edttbCountry_Jsonclick = "";
         // edttbCountry is the only edit field given 0 here; every other Enabled and Visible flag
         // in this method starts at 1.
         edttbCountry_Enabled = 0;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Sends rows from the current nGXsfl_92_idx through nRC_GXsfl_92 inclusive. With index 3 and
      /// count 5, rows 3, 4 and 5 are sent and the index ends at 6. If the index already exceeds
      /// the count, no row is sent, but the container JSON is still added.
      /// </summary>
      protected void gxnrGriderpmarcas_modelo_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Insert mode makes IsIns true while init_web_controls runs for each row, so the row's
         // estado combo gets its default.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_927( ) ;
         while ( ( nGXsfl_92_idx <= nRC_GXsfl_92 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal057( ) ;
            standaloneModal057( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow057( ) ;
            nGXsfl_92_idx = nGXsfl_92_idx+1;
            // Formats the index as four digits with no decimals, then left-pads it with "0": index
            // 7 becomes "0007".
            sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
            // Called again after the index changes so the next row's controls take the new suffix.
            SubsflControlProps_927( ) ;
         }
         // After the loop, the whole grid container is written to the response as JSON.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpmarcas_modeloContainer)) ;
      }

      /// <summary>
      /// Works like the other grid's row method, but uses the 104 index, count and container and
      /// the 0517 routines.
      /// </summary>
      protected void gxnrGriderpmarcas_grupo_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_10417( ) ;
         while ( ( nGXsfl_104_idx <= nRC_GXsfl_104 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0517( ) ;
            standaloneModal0517( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0517( ) ;
            nGXsfl_104_idx = nGXsfl_104_idx+1;
            sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
            SubsflControlProps_10417( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpmarcas_grupoContainer)) ;
      }

      protected void init_web_controls( )
      {
         // The three header combos get fixed names, while the two grid combos below are named per
         // row.
         cmbtbFabrikatEstado.Name = "TBFABRIKATESTADO";
         cmbtbFabrikatEstado.WebTags = "";
         cmbtbFabrikatEstado.addItem("0", "Activo", 0);
         cmbtbFabrikatEstado.addItem("1", "Bloqueado", 0);
         if ( cmbtbFabrikatEstado.ItemCount > 0 )
         {
            // Only in insert mode with a value of 0 does this fire. It assigns 0 again, matching
            // the "Activo" item, and clears the n257 flag so the value counts as set, then
            // publishes it.
            if ( IsIns( )  && (0==A257tbFabrikatEstado) )
            {
               A257tbFabrikatEstado = 0;
               n257tbFabrikatEstado = false;
               AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
            }
         }
         cmbTbFabrikatTipo.Name = "TBFABRIKATTIPO";
         cmbTbFabrikatTipo.WebTags = "";
         cmbTbFabrikatTipo.addItem("M", "Marca", 0);
         cmbTbFabrikatTipo.addItem("G", "Grupo", 0);
         if ( cmbTbFabrikatTipo.ItemCount > 0 )
         {
            // Unlike the estado combo, this runs in every mode: the value goes through
            // getValidValue, its flag is cleared and it is published.
            A372TbFabrikatTipo = cmbTbFabrikatTipo.getValidValue(A372TbFabrikatTipo);
            n372TbFabrikatTipo = false;
            AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
         }
         cmbTbFabrikatForum.Name = "TBFABRIKATFORUM";
         cmbTbFabrikatForum.WebTags = "";
         cmbTbFabrikatForum.addItem("S", "Si", 0);
         cmbTbFabrikatForum.addItem("N", "No", 0);
         if ( cmbTbFabrikatForum.ItemCount > 0 )
         {
            A533TbFabrikatForum = cmbTbFabrikatForum.getValidValue(A533TbFabrikatForum);
            n533TbFabrikatForum = false;
            AssignAttri("", false, "A533TbFabrikatForum", A533TbFabrikatForum);
         }
         // The name carries the current row suffix, for example "TBMODGRUPESTADO_0007", so it
         // depends on sGXsfl_92_idx being set by the row loop first.
         GXCCtl = "TBMODGRUPESTADO_" + sGXsfl_92_idx;
         cmbtbModGrupEstado.Name = GXCCtl;
         cmbtbModGrupEstado.WebTags = "";
         cmbtbModGrupEstado.addItem("0", "Activo", 0);
         cmbtbModGrupEstado.addItem("1", "Bloqueado", 0);
         if ( cmbtbModGrupEstado.ItemCount > 0 )
         {
            // As in the header combo, the default applies only in insert mode to a 0 value, but
            // here it is not pushed with AssignAttri.
            if ( IsIns( )  && (0==A258tbModGrupEstado) )
            {
               A258tbModGrupEstado = 0;
               n258tbModGrupEstado = false;
            }
         }
         // Uses the other grid's index, sGXsfl_104_idx, so both grid combos are renamed on every
         // call, whichever grid is being rendered.
         GXCCtl = "TBMODGRUPOESTADO_" + sGXsfl_104_idx;
         cmbtbModGrupoEstado.Name = GXCCtl;
         cmbtbModGrupoEstado.WebTags = "";
         cmbtbModGrupoEstado.addItem("0", "Activo", 0);
         cmbtbModGrupoEstado.addItem("1", "Bloqueado", 0);
         if ( cmbtbModGrupoEstado.ItemCount > 0 )
         {
            if ( IsIns( )  && (0==A259tbModGrupoEstado) )
            {
               A259tbModGrupoEstado = 0;
               n259tbModGrupoEstado = false;
            }
         }
         /* End function init_web_controls */
      }

      /// <summary>
      /// Each helper does an exact string comparison, so a mode outside the four codes makes all
      /// four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls: the first string opens the object with the
         // handler and iparms, and the second adds oparms and closes the brace. Read together,
         // they form one object.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[]");
         setEventMetadata("VALID_TBFABRIKAT",",oparms:[]}");
         setEventMetadata("VALID_TBMODGRUP","{handler:'Valid_Tbmodgrup',iparms:[]");
         setEventMetadata("VALID_TBMODGRUP",",oparms:[]}");
         // Two handlers, Valid_Tbmodgrupestado and Valid_Tbmodgrupoestado, are registered under
         // the same "NULL" key.
         setEventMetadata("NULL","{handler:'Valid_Tbmodgrupestado',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALID_TBMODGRUPO","{handler:'Valid_Tbmodgrupo',iparms:[]");
         setEventMetadata("VALID_TBMODGRUPO",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Tbmodgrupoestado',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Output is flushed before the cursors are closed, and connections are closed last and
         // only when IsMain is true.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursors 1, 3 and 5 of pr_default are closed here.
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
      }
   }
}
