/*
 * Sets up the web form for the agente record and its locales grid: internal control names, default
 * enabled and visible states, combo box items, record-mode checks, a lookup that validates the
 * giro code, client event metadata and end-of-request cleanup. initialize_properties applies the
 * theme and the control names before the per-control defaults. The current mode lives in the
 * shared Gx_mode string, which the newrow handler sets to "INS" and the IsIns, IsDlt, IsUpd and
 * IsDsp checks read. Grid rows are keyed by the four-digit suffix in sGXsfl_119_idx, which
 * init_web_controls uses to build per-row combo names. Data cursors 1, 3 and 14 on pr_default are
 * the ones closed at cleanup.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives each control field the internal name string used for it in the rendered page; the
		/// grid's name is set last, after the form's.
		/// </summary>
		protected void init_default_properties( )
		{
			imgBtn_first_Internalname = "BTN_FIRST" ;
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR" ;
			imgBtn_previous_Internalname = "BTN_PREVIOUS" ;
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR" ;
			imgBtn_next_Internalname = "BTN_NEXT" ;
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR" ;
			imgBtn_last_Internalname = "BTN_LAST" ;
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR" ;
			imgBtn_select_Internalname = "BTN_SELECT" ;
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR" ;
			imgBtn_enter2_Internalname = "BTN_ENTER2" ;
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR" ;
			imgBtn_cancel2_Internalname = "BTN_CANCEL2" ;
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR" ;
			imgBtn_delete2_Internalname = "BTN_DELETE2" ;
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR" ;
			tblTabletoolbar_Internalname = "TABLETOOLBAR" ;
			lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE" ;
			edtCODIGOAGENTE_Internalname = "CODIGOAGENTE" ;
			lblTextblockrzagente_Internalname = "TEXTBLOCKRZAGENTE" ;
			edtRZAGENTE_Internalname = "RZAGENTE" ;
			lblTextblockrutagente_Internalname = "TEXTBLOCKRUTAGENTE" ;
			edtRUTAGENTE_Internalname = "RUTAGENTE" ;
			lblTextblockrutagenterecep_Internalname = "TEXTBLOCKRUTAGENTERECEP" ;
			edtRutAgenteRecep_Internalname = "RUTAGENTERECEP" ;
			lblTextblockforumagente_Internalname = "TEXTBLOCKFORUMAGENTE" ;
			cmbForumAgente_Internalname = "FORUMAGENTE" ;
			lblTextblockdmragente_Internalname = "TEXTBLOCKDMRAGENTE" ;
			cmbDMRAgente_Internalname = "DMRAGENTE" ;
			lblTextblockgdagente_Internalname = "TEXTBLOCKGDAGENTE" ;
			cmbGDAgente_Internalname = "GDAGENTE" ;
			tblTable5_Internalname = "TABLE5" ;
			lblTextblockagentetelefono_Internalname = "TEXTBLOCKAGENTETELEFONO" ;
			edtAgenteTelefono_Internalname = "AGENTETELEFONO" ;
			lblTextblockagentegiro_Internalname = "TEXTBLOCKAGENTEGIRO" ;
			edtAgenteGiroCodigo_Internalname = "AGENTEGIROCODIGO" ;
			edtAgenteGiroDescripcion_Internalname = "AGENTEGIRODESCRIPCION" ;
			tblTable4_Internalname = "TABLE4" ;
			lblTextblockagentedireccion_Internalname = "TEXTBLOCKAGENTEDIRECCION" ;
			edtAgenteDireccion_Internalname = "AGENTEDIRECCION" ;
			lblTextblockagentecomuna_Internalname = "TEXTBLOCKAGENTECOMUNA" ;
			edtAgenteComuna_Internalname = "AGENTECOMUNA" ;
			lblTextblockagenteciudad_Internalname = "TEXTBLOCKAGENTECIUDAD" ;
			edtAgenteCiudad_Internalname = "AGENTECIUDAD" ;
			tblTable6_Internalname = "TABLE6" ;
			lblTitlelocales_Internalname = "TITLELOCALES" ;
			tblTable3_Internalname = "TABLE3" ;
			edtAgenteLocalId_Internalname = "AGENTELOCALID" ;
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST" ;
			edtAgenteCmnaDest_Internalname = "AGENTECMNADEST" ;
			edtAgenteCiudadDest_Internalname = "AGENTECIUDADDEST" ;
			cmbAgenteZonaDest_Internalname = "AGENTEZONADEST" ;
			cmbAgenteTipoUbicacion_Internalname = "AGENTETIPOUBICACION" ;
			tblTable2_Internalname = "TABLE2" ;
			bttBtn_enter_Internalname = "BTN_ENTER" ;
			bttBtn_cancel_Internalname = "BTN_CANCEL" ;
			bttBtn_delete_Internalname = "BTN_DELETE" ;
			tblTable1_Internalname = "TABLE1" ;
			grpGroupdata_Internalname = "GROUPDATA" ;
			tblTablemain_Internalname = "TABLEMAIN" ;
			Form.Internalname = "FORM" ;
			subGridagente_locales_Internalname = "GRIDAGENTE_LOCALES" ;
		}

		/// <summary>
		/// In these defaults, 1 means enabled or visible and 0 means disabled.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MACOCSS");
			init_default_properties( );
			subGridagente_locales_Allowcollapsing = 0;
			subGridagente_locales_Allowselection = 0;
			subGridagente_locales_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			// 0xFFFFFF is white as an RGB value, and Textcolor 0 above is black.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "AGENTE";
			cmbAgenteTipoUbicacion_Jsonclick = "";
			cmbAgenteZonaDest_Jsonclick = "";
			edtAgenteCiudadDest_Jsonclick = "";
			edtAgenteCmnaDest_Jsonclick = "";
			edtAgenteDirDest_Jsonclick = "";
			edtAgenteLocalId_Jsonclick = "";
			subGridagente_locales_Class = "Grid";
			subGridagente_locales_Backcolorstyle = 2;
			cmbAgenteTipoUbicacion.Enabled = 1;
			cmbAgenteZonaDest.Enabled = 1;
			edtAgenteCiudadDest_Enabled = 1;
			edtAgenteCmnaDest_Enabled = 1;
			edtAgenteDirDest_Enabled = 1;
			edtAgenteLocalId_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtAgenteCiudad_Jsonclick = "";
			edtAgenteCiudad_Enabled = 1;
			edtAgenteComuna_Jsonclick = "";
			edtAgenteComuna_Enabled = 1;
			edtAgenteDireccion_Jsonclick = "";
			edtAgenteDireccion_Enabled = 1;
			// The giro description starts disabled because its value is filled by the lookup in
			// Valid_Agentegirocodigo, not typed by the user.
			edtAgenteGiroDescripcion_Enabled = 0;
			edtAgenteGiroCodigo_Jsonclick = "";
			edtAgenteGiroCodigo_Enabled = 1;
			edtAgenteTelefono_Jsonclick = "";
			edtAgenteTelefono_Enabled = 1;
			cmbGDAgente_Jsonclick = "";
			cmbGDAgente.Enabled = 1;
			cmbDMRAgente_Jsonclick = "";
			cmbDMRAgente.Enabled = 1;
			cmbForumAgente_Jsonclick = "";
			cmbForumAgente.Enabled = 1;
			edtRutAgenteRecep_Jsonclick = "";
			edtRutAgenteRecep_Enabled = 1;
			edtRUTAGENTE_Jsonclick = "";
			edtRUTAGENTE_Enabled = 1;
			edtRZAGENTE_Jsonclick = "";
			edtRZAGENTE_Enabled = 1;
			edtCODIGOAGENTE_Jsonclick = "";
			edtCODIGOAGENTE_Enabled = 1;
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
		/// Has no body, so the calls to it from the row loop and from the giro validation do
		/// nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers a request for new grid rows: it forces insert mode, publishes that mode to the
		/// client, then renders one blank row per index and returns the whole grid container as
		/// JSON.
		/// </summary>
		protected void gxnrGridagente_locales_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Runs for the current index before the first row and again after each increment, so
			// every row is built from the updated sGXsfl_119_idx.
			SubsflControlProps_11974( ) ;
			// The bound is inclusive; if the starting index is already above nRC_GXsfl_119, no row
			// is sent and only the container is returned.
			while ( ( nGXsfl_119_idx <= nRC_GXsfl_119 ) )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0174( ) ;
				standaloneModal0174( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0174( ) ;
				nGXsfl_119_idx = (short)(nGXsfl_119_idx+1);
				// Rebuilds the row suffix as four zero-padded digits, e.g. index 7 gives "0007"
				// and index 12 gives "0012".
				sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
				SubsflControlProps_11974( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridagente_localesContainer)) ;
			/* End function gxnrGridagente_locales_newrow */
		}

		/// <summary>
		/// Builds the combo boxes and applies insert-mode defaults; the locales combos get per-row
		/// names, so this must run after the row index has been set.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbForumAgente.Name = "FORUMAGENTE";
			cmbForumAgente.WebTags = "";
			cmbForumAgente.addItem("1", "Es Forum", 0);
			cmbForumAgente.addItem("0", "No Forum", 0);
			if ( cmbForumAgente.ItemCount > 0 )
			{
				// On a new record whose value is still 0, the value is kept at 0 ("No Forum") but
				// marked not null and sent to the client, so the field is stored as a real 0.
				if ( IsIns() && (0==A532ForumAgente) )
				{
					A532ForumAgente = 0;
					n532ForumAgente = false;
					AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
				}
			}
			cmbDMRAgente.Name = "DMRAGENTE";
			cmbDMRAgente.WebTags = "";
			cmbDMRAgente.addItem("1", "DMR Si", 0);
			cmbDMRAgente.addItem("0", "DMR No", 0);
			if ( cmbDMRAgente.ItemCount > 0 )
			{
				// Same default as the Forum combo: a new record gets "DMR No" marked as not null.
				if ( IsIns() && (0==A535DMRAgente) )
				{
					A535DMRAgente = 0;
					n535DMRAgente = false;
					AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
				}
			}
			cmbGDAgente.Name = "GDAGENTE";
			cmbGDAgente.WebTags = "";
			cmbGDAgente.addItem("1", "Si", 0);
			cmbGDAgente.addItem("0", "No", 0);
			if ( cmbGDAgente.ItemCount > 0 )
			{
				// Unlike the two combos above, this runs in every mode: the current value,
				// formatted as a one-digit string and trimmed, goes through getValidValue and is
				// parsed back to a short.
				A559GDAgente = (short)(NumberUtil.Val( cmbGDAgente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A559GDAgente), 1, 0))), "."));
				n559GDAgente = false;
				AssignAttri("", false, "A559GDAgente", StringUtil.Str( (decimal)(A559GDAgente), 1, 0));
			}
			// Names the zone combo for the current row, e.g. suffix "0003" gives
			// "AGENTEZONADEST_0003".
			GXCCtl = "AGENTEZONADEST_" + sGXsfl_119_idx;
			cmbAgenteZonaDest.Name = GXCCtl;
			cmbAgenteZonaDest.WebTags = "";
			cmbAgenteZonaDest.addItem("NORTE", "NORTE", 0);
			cmbAgenteZonaDest.addItem("CENTRO", "CENTRO", 0);
			cmbAgenteZonaDest.addItem("SUR", "SUR", 0);
			// A blank zone on a new row is set to the empty string and marked not null rather than
			// left null.
			if ( cmbAgenteZonaDest.ItemCount > 0 && IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A566AgenteZonaDest)) )
			{
				A566AgenteZonaDest = "";
				n566AgenteZonaDest = false;
			}
			// Row-specific name built the same way as the zone combo's, e.g.
			// "AGENTETIPOUBICACION_0003".
			GXCCtl = "AGENTETIPOUBICACION_" + sGXsfl_119_idx;
			cmbAgenteTipoUbicacion.Name = GXCCtl;
			cmbAgenteTipoUbicacion.WebTags = "";
			cmbAgenteTipoUbicacion.addItem("V", "VENDEDOR", 0);
			cmbAgenteTipoUbicacion.addItem("A", "AGENTE", 0);
			cmbAgenteTipoUbicacion.addItem("CD", "CLIENTE DIRECTO", 0);
			cmbAgenteTipoUbicacion.addItem("B", "BODELLA", 0);
			cmbAgenteTipoUbicacion.addItem("T", "TALLER", 0);
			if ( cmbAgenteTipoUbicacion.ItemCount > 0 && IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A565AgenteTipoUbicacion)) )
			{
				A565AgenteTipoUbicacion = "";
				n565AgenteTipoUbicacion = false;
			}
		}

		/// <summary>
		/// Each of these four checks compares Gx_mode with one literal, so exactly one of them is
		/// true when the mode is "INS", "DLT", "UPD" or "DSP", and none for any other value.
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

		/// <summary>
		/// Looks up the giro code with cursor 14 and copies the matching description into the form,
		/// reporting an error when a non-zero code has no match.
		/// </summary>
		public void Valid_Agentegirocodigo( )
		{
			// Both null flags are cleared first, so the code is passed to the cursor as a non-null
			// value even when it is 0.
			n560AgenteGiroCodigo = false;
			n561AgenteGiroDescripcion = false;
			/* Using cursor T000116 */
			pr_default.execute(14, new Object[] {n560AgenteGiroCodigo, A560AgenteGiroCodigo});
			// A status of 101 is handled as "no matching row".
			if ( (pr_default.getStatus(14) == 101) )
			{
				// Code 0 means no giro was chosen, so a missing row raises no error.
				if ( (0==A560AgenteGiroCodigo) )
				{
				}
				else
				{
					// Adds a ForeignKeyNotFound message tied to the code field, sets AnyError and
					// moves focus back to that field.
					GX_msglist.addItem("No existe 'Agente Giro'.", "ForeignKeyNotFound", 1, "AGENTEGIROCODIGO");
					AnyError = 1;
					GX_FocusControl = edtAgenteGiroCodigo_Internalname;
				}
			}
			// The description and its null flag are read from the cursor's first buffer slot
			// whether or not a row was found.
			A561AgenteGiroDescripcion = T000116_A561AgenteGiroDescripcion[0];
			n561AgenteGiroDescripcion = T000116_n561AgenteGiroDescripcion[0];
			// Closed here right after the read; cleanup closes it again through CloseOpenCursors.
			pr_default.close(14);
			dynload_actions( ) ;
			// Sends the description back to the client; it is the one output listed for this event
			// in InitializeDynEvents.
			AssignAttri("", false, "A561AgenteGiroDescripcion", StringUtil.RTrim( A561AgenteGiroDescripcion));
		}

		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Each event's JSON is passed in two calls, the first with the handler and input
		/// parameters and the second closing it with the output parameters.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[]");
			setEventMetadata("VALID_CODIGOAGENTE",",oparms:[]}");
			// Only the giro validation has parameters: the code with picture ZZZ9 and the
			// description go in, and the description comes back.
			setEventMetadata("VALID_AGENTEGIROCODIGO","{handler:'Valid_Agentegirocodigo',iparms:[{av:'A560AgenteGiroCodigo',fld:'AGENTEGIROCODIGO',pic:'ZZZ9'},{av:'A561AgenteGiroDescripcion',fld:'AGENTEGIRODESCRIPCION',pic:''}]");
			setEventMetadata("VALID_AGENTEGIROCODIGO",",oparms:[{av:'A561AgenteGiroDescripcion',fld:'AGENTEGIRODESCRIPCION',pic:''}]}");
			setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[]");
			setEventMetadata("VALID_AGENTELOCALID",",oparms:[]}");
			setEventMetadata("NULL","{handler:'Valid_Agentetipoubicacion',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Output is flushed before cursors are closed, and connections are closed only when this
		/// object is the main program.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1, 3 and 14, the cursor numbers this class closes.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(14);
		}

	}

}
