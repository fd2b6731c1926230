/*
 * Sets up and serves a web form that edits one record of tbFabrikat fields, with two child grids:
 * modelo rows (grid 90, routines suffixed 1G7) and grupo rows (grid 102, routines suffixed 1G17).
 * initialize_properties sets the form's defaults: theme, caption, and enabled or visible flags for
 * fields and buttons. The two newrow handlers answer Ajax requests for blank insert rows. Each
 * handler loops over row indexes, rebuilding the per-row controls and sending each row, then
 * returns the grid container as JSON. The Is* helpers read the shared Gx_mode string. cleanup
 * flushes output and closes cursors, and closes connections only when IsMain.
 */
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class erpmarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MACOCSS");
			// Runs before the assignments below, so any field it also sets ends up with the value
			// given here.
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
			// RGB hex for white.
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "ERPMarcas CO";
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
			cmbtbModGrupoEstado.Enabled = 1;
			edttbModGrupoOrder_Enabled = 1;
			edttbModGrupoName_Enabled = 1;
			edttbModGrupo_Enabled = 1;
			cmbtbModGrupEstado.Enabled = 1;
			edttbModGrupGrup_Enabled = 1;
			edttbModGrupOrder_Enabled = 1;
			edttbModGrupName_Enabled = 1;
			edttbModGrup_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			imgTbFabrikatImagen_Enabled = 1;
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
			// The country field starts read-only, while the other tbFabrikat edit fields start
			// enabled with 1.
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
		/// Renders modelo rows from the current nGXsfl_90_idx through nRC_GXsfl_90. Each row runs
		/// the standalone routines, init_web_controls and SendRow1G7 in that order.
		/// </summary>
		protected void gxnrGriderpmarcas_modelo_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Set before the loop so the IsIns checks in init_web_controls treat every row as a
			// new record.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_907( ) ;
			while ( ( nGXsfl_90_idx <= nRC_GXsfl_90 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1G7( ) ;
				standaloneModal1G7( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1G7( ) ;
				// Advances the row index. It wraps to 1 only on the last page when the next index
				// would pass the page size. For example, with 10 records per page, index 10
				// becomes 1 on the last page and 11 otherwise.
				nGXsfl_90_idx = ((subGriderpmarcas_modelo_Islastpage==1)&&(nGXsfl_90_idx+1>subgriderpmarcas_modelo_fnc_recordsperpage( )) ? 1 : nGXsfl_90_idx+1);
				// Zero-pads the index to four characters, so 7 becomes "0007". init_web_controls
				// appends this to row control names, for example TBMODGRUPESTADO_0007.
				sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
				// Called again after the index changes, so it sees the new row number.
				SubsflControlProps_907( ) ;
			}
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The whole modelo grid container is serialized into the Ajax reply.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpmarcas_modeloContainer));
		}

		/// <summary>
		/// Same flow as the modelo handler, but for grupo rows: it uses nGXsfl_102_idx,
		/// nRC_GXsfl_102, the 1G17 routines and its own grid container.
		/// </summary>
		protected void gxnrGriderpmarcas_grupo_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_10217( ) ;
			while ( ( nGXsfl_102_idx <= nRC_GXsfl_102 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1G17( ) ;
				standaloneModal1G17( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow1G17( ) ;
				nGXsfl_102_idx = ((subGriderpmarcas_grupo_Islastpage==1)&&(nGXsfl_102_idx+1>subgriderpmarcas_grupo_fnc_recordsperpage( )) ? 1 : nGXsfl_102_idx+1);
				sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
				SubsflControlProps_10217( ) ;
			}
			context.httpAjaxContext.ajax_sending_grid_row(null);
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpmarcas_grupoContainer));
		}

		/// <summary>
		/// Rebuilds every combo on each call. The row combos are named with the current row
		/// suffixes, so the index strings must already be set for the row being sent.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbtbFabrikatEstado.Name = "TBFABRIKATESTADO";
			cmbtbFabrikatEstado.WebTags = "";
			cmbtbFabrikatEstado.addItem("0", "Activo", 0);
			cmbtbFabrikatEstado.addItem("1", "Bloqueado", 0);
			if ( cmbtbFabrikatEstado.ItemCount > 0 )
			{
				// In insert mode an estado of 0 keeps its value but gets its n257 null flag
				// cleared. The value is then pushed to the client.
				if ( ( IsIns() ) && (0==A257tbFabrikatEstado) )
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
				// The tipo value is passed through the combo's getValidValue before being stored
				// and sent to the client. This happens in every mode, not only on insert.
				A372TbFabrikatTipo = cmbTbFabrikatTipo.getValidValue(A372TbFabrikatTipo);
				n372TbFabrikatTipo = false;
				AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
			}
			GXCCtl = "TBMODGRUPESTADO_" + sGXsfl_90_idx;
			cmbtbModGrupEstado.Name = GXCCtl;
			cmbtbModGrupEstado.WebTags = "";
			cmbtbModGrupEstado.addItem("0", "Activo", 0);
			cmbtbModGrupEstado.addItem("1", "Bloqueado", 0);
			if ( cmbtbModGrupEstado.ItemCount > 0 )
			{
				// Same default rule as tbFabrikatEstado, but nothing is sent to the client for
				// this row field.
				if ( ( IsIns() ) && (0==A258tbModGrupEstado) )
				{
					A258tbModGrupEstado = 0;
					n258tbModGrupEstado = false;
				}
			}
			GXCCtl = "TBMODGRUPOESTADO_" + sGXsfl_102_idx;
			cmbtbModGrupoEstado.Name = GXCCtl;
			cmbtbModGrupoEstado.WebTags = "";
			cmbtbModGrupoEstado.addItem("0", "Activo", 0);
			cmbtbModGrupoEstado.addItem("1", "Bloqueado", 0);
			if ( cmbtbModGrupoEstado.ItemCount > 0 )
			{
				if ( ( IsIns() ) && (0==A259tbModGrupoEstado) )
				{
					A259tbModGrupoEstado = 0;
					n259tbModGrupoEstado = false;
				}
			}
		}

		/// <summary>
		/// StrCmp returns 0 on a match, so each Is* helper is true only when Gx_mode holds exactly
		/// its code.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event's JSON is passed in two setEventMetadata calls. The first opens the object
		/// with the handler and iparms, and the second closes it with oparms. Both estado
		/// validators are registered under the key "NULL".
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[]");
			setEventMetadata("VALID_TBFABRIKAT",",oparms:[]}");
			setEventMetadata("VALID_TBMODGRUP","{handler:'Valid_Tbmodgrup',iparms:[]");
			setEventMetadata("VALID_TBMODGRUP",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Tbmodgrupestado',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
			setEventMetadata("VALID_TBMODGRUPO","{handler:'Valid_Tbmodgrupo',iparms:[]");
			setEventMetadata("VALID_TBMODGRUPO",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Tbmodgrupoestado',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Buffered output is flushed first, then cursors are closed, and shared connections are
		/// closed only when this object is the main program.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursors 1, 3 and 5 of pr_default.
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
		}
	}
}
