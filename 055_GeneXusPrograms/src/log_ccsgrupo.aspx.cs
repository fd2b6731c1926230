/*
 * Server-side logic for a GeneXus web page that edits a group record, with a grid of per-branch
 * rows. initialize_properties sets the form's starting look and which controls are enabled or
 * visible. The Ajax new-row handler switches Gx_mode to insert and renders each pending grid row,
 * building row controls through init_web_controls. Valid_Ccscodigo runs database cursor 20 for the
 * entered country and code to fill in the name. InitializeDynEvents tells the client which fields
 * each validator sends and receives, and cleanup closes the cursors and, for the main request, the
 * connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public partial class log_ccsgrupo : GXDataArea, IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The theme is set before init_default_properties so the defaults that follow apply under
         // that theme.
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         // Enabled and visible flags are 0 or 1; here the order and matrix combos and the name
         // field start read-only in the grid.
         subGridccsgrupo_sucursales_Allowcollapsing = 0;
         subGridccsgrupo_sucursales_Allowselection = 0;
         subGridccsgrupo_sucursales_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF gives a white form background.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Log_CCSGrupo";
         cmbCCSGrupoOrden_Jsonclick = "";
         cmbCCSGrupoMatriz_Jsonclick = "";
         cmbCCSEstado_Jsonclick = "";
         edtCCSNombreCorto_Jsonclick = "";
         edtCCSNombre_Jsonclick = "";
         edtCCSCodigo_Jsonclick = "";
         subGridccsgrupo_sucursales_Class = "Grid";
         subGridccsgrupo_sucursales_Backcolorstyle = 2;
         cmbCCSGrupoOrden.Enabled = 0;
         cmbCCSGrupoMatriz.Enabled = 0;
         cmbCCSEstado.Enabled = 1;
         edtCCSNombreCorto_Enabled = 1;
         edtCCSNombre_Enabled = 0;
         edtCCSCodigo_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbCCSGrupoEstado_Jsonclick = "";
         cmbCCSGrupoEstado.Enabled = 1;
         edtCCSGrupoDescripcion_Jsonclick = "";
         edtCCSGrupoDescripcion_Enabled = 1;
         edtCCSGrupoID_Jsonclick = "";
         edtCCSGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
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

      /// <summary>
      /// The body is empty, so the calls from the row loop and from Valid_Ccscodigo have no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void gxnrGridccsgrupo_sucursales_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Rows sent by this handler are always rendered in insert mode, and AssignAttri pushes
         // that mode back to the client.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_6173( ) ;
         // Renders rows from the current index up to nRC_GXsfl_61 inclusive, running the
         // standalone rules and control setup before each SendRow1573.
         while ( nGXsfl_61_idx <= nRC_GXsfl_61 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1573( ) ;
            standaloneModal1573( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1573( ) ;
            nGXsfl_61_idx = (int)(nGXsfl_61_idx+1);
            // The row suffix is the index padded to four digits, for example index 7 becomes "7"
            // then "0007".
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            // Called again after the index changes so the row's control names use the new suffix.
            SubsflControlProps_6173( ) ;
         }
         // All rows are returned together as one JSON container in the Ajax response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridccsgrupo_sucursalesContainer)) ;
         /* End function gxnrGridccsgrupo_sucursales_newrow */
      }

      protected void init_web_controls( )
      {
         cmbCCSGrupoEstado.Name = "CCSGRUPOESTADO";
         cmbCCSGrupoEstado.WebTags = "";
         cmbCCSGrupoEstado.addItem("0", "Activo", 0);
         cmbCCSGrupoEstado.addItem("1", "Bloqueado", 0);
         if ( cmbCCSGrupoEstado.ItemCount > 0 )
         {
            // The current value is formatted as one-digit text, passed through getValidValue
            // against the combo's items and parsed back to a short; for example 1 becomes "1",
            // which matches the "Bloqueado" item, and returns 1.
            A626CCSGrupoEstado = (short)(NumberUtil.Val( cmbCCSGrupoEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0))), "."));
            n626CCSGrupoEstado = false;
            AssignAttri("", false, "A626CCSGrupoEstado", StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0));
         }
         // Grid combos get the row suffix in their names, so row 0007 uses "CCSESTADO_0007" and
         // each row's control stays distinct.
         GXCCtl = "CCSESTADO_" + sGXsfl_61_idx;
         cmbCCSEstado.Name = GXCCtl;
         cmbCCSEstado.WebTags = "";
         cmbCCSEstado.addItem("0", "Activo", 0);
         cmbCCSEstado.addItem("1", "Bloqueado", 0);
         if ( cmbCCSEstado.ItemCount > 0 )
         {
            A712CCSEstado = (short)(NumberUtil.Val( cmbCCSEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A712CCSEstado), 1, 0))), "."));
            n712CCSEstado = false;
         }
         GXCCtl = "CCSGRUPOMATRIZ_" + sGXsfl_61_idx;
         cmbCCSGrupoMatriz.Name = GXCCtl;
         cmbCCSGrupoMatriz.WebTags = "";
         cmbCCSGrupoMatriz.addItem("S", "Si", 0);
         cmbCCSGrupoMatriz.addItem("N", "No", 0);
         if ( cmbCCSGrupoMatriz.ItemCount > 0 )
         {
            // The matrix code is text ("S" or "N"), so it is checked directly without number
            // conversion.
            A628CCSGrupoMatriz = cmbCCSGrupoMatriz.getValidValue(A628CCSGrupoMatriz);
            n628CCSGrupoMatriz = false;
         }
         GXCCtl = "CCSGRUPOORDEN_" + sGXsfl_61_idx;
         cmbCCSGrupoOrden.Name = GXCCtl;
         cmbCCSGrupoOrden.WebTags = "";
         cmbCCSGrupoOrden.addItem("1", "01", 0);
         cmbCCSGrupoOrden.addItem("2", "02", 0);
         cmbCCSGrupoOrden.addItem("3", "03", 0);
         cmbCCSGrupoOrden.addItem("4", "04", 0);
         cmbCCSGrupoOrden.addItem("5", "05", 0);
         cmbCCSGrupoOrden.addItem("6", "06", 0);
         cmbCCSGrupoOrden.addItem("7", "07", 0);
         cmbCCSGrupoOrden.addItem("8", "08", 0);
         cmbCCSGrupoOrden.addItem("9", "09", 0);
         cmbCCSGrupoOrden.addItem("10", "10", 0);
         if ( cmbCCSGrupoOrden.ItemCount > 0 )
         {
            // Formatted two digits wide because the order items run up to "10".
            A629CCSGrupoOrden = (short)(NumberUtil.Val( cmbCCSGrupoOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A629CCSGrupoOrden), 2, 0))), "."));
            n629CCSGrupoOrden = false;
         }
      }

      /// <summary>
      /// Each mode test compares Gx_mode with a fixed code: "INS", "DLT", "UPD" or "DSP".
      /// </summary>
      protected bool IsIns( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
      }

      protected bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
      }

      protected bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
      }

      protected bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
      }

      public void Valid_Ccscodigo( )
      {
         // The name's null flag is cleared before the lookup and then reset from the cursor's
         // result.
         n633CCSNombre = false;
         /* Using cursor T001522 */
         pr_default.execute(20, new Object[] {A179tbCountry, A627CCSCodigo});
         // Status 101 is the case the code reports as a foreign key not found, adding an error on
         // the code field, setting AnyError and moving focus there.
         if ( (pr_default.getStatus(20) == 101) )
         {
            GX_msglist.addItem("No existe 'Grp_ Agente'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
            AnyError = 1;
            GX_FocusControl = edtCCSCodigo_Internalname;
         }
         A633CCSNombre = T001522_A633CCSNombre[0];
         n633CCSNombre = T001522_n633CCSNombre[0];
         // Cursor 20 is closed here after each lookup; CloseOpenCursors also closes it.
         pr_default.close(20);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A633CCSNombre", StringUtil.RTrim( A633CCSNombre));
      }

      /// <summary>
      /// Returning false opts this page out of single-page-app handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's metadata is split over two calls: the first opens the object with the
         // handler and inputs, the second adds outputs and closes it.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         // The code validator receives country, code and name and returns only the name, which
         // matches the one AssignAttri in Valid_Ccscodigo.
         setEventMetadata("VALID_CCSCODIGO","{handler:'Valid_Ccscodigo',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A627CCSCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'A633CCSNombre',fld:'CCSNOMBRE',pic:''}]");
         setEventMetadata("VALID_CCSCODIGO",",oparms:[{av:'A633CCSNombre',fld:'CCSNOMBRE',pic:''}]}");
         setEventMetadata("NULL","{handler:'Valid_Ccsgrupoorden',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // The output buffer is flushed before the cursors and connections are closed.
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this page is the main program of the request.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes cursors 1, 20 and 4.
         pr_default.close(1);
         pr_default.close(20);
         pr_default.close(4);
      }
   }

}
