/*
 * Validates and refreshes the fields of the log_privotro screen, a web form that keeps its state
 * across requests through the session. init_web_controls sets up the two combo boxes.
 * AfterKeyLoadScreen checks that the country exists once a key is loaded. The Valid_* handlers
 * each re-run one lookup cursor on pr_default (numbers 19, 27, 28, 29) with the country and one
 * field value, add a ForeignKeyNotFound message and set AnyError when that cursor reports status
 * 101, close the cursor, and finish with dynload_actions. Valid_Sch_vin is the broadest handler:
 * it reloads the screen and pushes every attribute, and every hidden Z-prefixed copy, back to the
 * client.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class log_privotro : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Prepares the combo controls before they are rendered, and keeps each bound attribute
		/// within the combo's list of values.
		/// </summary>
		protected void init_web_controls( )
		{
			// SCH_FINAL has a fixed list of two entries: "1" shows as Final and "0" as Normal.
			cmbSch_Final.Name = "SCH_FINAL";
			cmbSch_Final.WebTags = "";
			cmbSch_Final.addItem("1", "Final", 0);
			cmbSch_Final.addItem("0", "Normal", 0);
			// Both items were added just above, so this block runs here; the same guard recurs
			// wherever the combo value is normalized.
			if ( cmbSch_Final.ItemCount > 0 )
			{
				// Round trip through the combo: A734Sch_Final 1 becomes the string "1", goes
				// through getValidValue, and NumberUtil.Val with "." as the decimal point parses
				// it back to the short 1.
				A734Sch_Final = (short)(NumberUtil.Val( cmbSch_Final.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A734Sch_Final), 1, 0))), "."));
				n734Sch_Final = false;
				AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
			}
			// This combo's name gets the current sGXsfl_286_idx value as a suffix, so each
			// repeated control gets its own name.
			GXCCtl = "SCH_EVEESTADONOMBRE_" + sGXsfl_286_idx;
			cmbSch_EveEstadoNombre.Name = GXCCtl;
			cmbSch_EveEstadoNombre.WebTags = "";
			if ( cmbSch_EveEstadoNombre.ItemCount > 0 )
			{
				// The list for this combo is filled elsewhere; when it has items, the attribute is
				// passed through getValidValue so it matches an entry.
				A693Sch_EveEstadoNombre = cmbSch_EveEstadoNombre.getValidValue(A693Sch_EveEstadoNombre);
			}
		}

		/// <summary>
		/// Runs after a key has been loaded. It resets confirmation, checks the country foreign
		/// key, then runs the standalone steps in a fixed order: first the non-modal one, then the
		/// modal one.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Clears any pending confirmation; the value is sent to the client left-trimmed with
			// length 4.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			// Cursor 27 takes only A179tbCountry; a status of 101 is reported to the user as the
			// 'Paises' record not existing.
			pr_default.execute(27, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(27) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The cursor is closed whether or not a row was found, so the next execute of 27
			// starts fresh.
			pr_default.close(27);
			// This assignment replaces any focus set by the country error above, so the client
			// always ends with focus on Tgt_HDL.
			GX_FocusControl = edtTgt_HDL_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal runs before standaloneModal; this order is kept on every call.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The four mode tests compare Gx_mode exactly against "INS", "DLT", "UPD" and "DSP"; any
		/// other value makes all four false.
		/// </summary>
		protected bool IsIns( )
		{
			return StringUtil.StrCmp(Gx_mode, "INS") == 0 ;
		}

		protected bool IsDlt( )
		{
			return StringUtil.StrCmp(Gx_mode, "DLT") == 0 ;
		}

		protected bool IsUpd( )
		{
			return StringUtil.StrCmp(Gx_mode, "UPD") == 0 ;
		}

		protected bool IsDsp( )
		{
			return StringUtil.StrCmp(Gx_mode, "DSP") == 0 ;
		}

		/// <summary>
		/// Server handler for the country field; it is the same lookup as in AfterKeyLoadScreen,
		/// but without sending the focus to the client.
		/// </summary>
		public void Valid_Tbcountry( )
		{
			// Unlike the other Valid_* handlers, a blank country is not exempt here: status 101
			// always adds the error.
			pr_default.execute(27, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(27) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
			}
			pr_default.close(27);
			// Runs even after an error, so the dynamic load actions still reflect the current
			// values.
			dynload_actions( ) ;
		}

		/// <summary>
		/// Handler for the VIN field. It reloads the whole screen for the entered key and sends
		/// back the visible attributes, the hidden original values and the button states in one
		/// response.
		/// </summary>
		public void Valid_Sch_vin( )
		{
			n734Sch_Final = false;
			// Reads the combo's current text back into the short attribute, e.g. "0" gives 0, then
			// writes it back in canonical one-digit form.
			A734Sch_Final = (short)(NumberUtil.Val( cmbSch_Final.CurrentValue, "."));
			n734Sch_Final = false;
			cmbSch_Final.CurrentValue = StringUtil.Str( (decimal)(A734Sch_Final), 1, 0);
			// The flag paired with Tgt_VKZ is set to false before the reload.
			n705Tgt_VKZ = false;
			// Marks the web request as handled by this call.
			context.wbHandled = 1;
			// The key load comes before Draw, so the form is drawn with the reloaded values and
			// any lookup error.
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// The combo is normalized again after the reload, because AfterKeyLoadScreen and Draw
			// may have changed A734Sch_Final.
			if ( cmbSch_Final.ItemCount > 0 )
			{
				A734Sch_Final = (short)(NumberUtil.Val( cmbSch_Final.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A734Sch_Final), 1, 0))), "."));
				n734Sch_Final = false;
				cmbSch_Final.CurrentValue = StringUtil.Str( (decimal)(A734Sch_Final), 1, 0);
			}
			// Text attributes are right-trimmed before they are sent, so padding on fixed-length
			// values does not reach the client.
			AssignAttri("", false, "A622Tgt_HDL", StringUtil.RTrim( A622Tgt_HDL));
			AssignAttri("", false, "A623Tgt_FZGKOMM", StringUtil.RTrim( A623Tgt_FZGKOMM));
			AssignAttri("", false, "A589Tgt_Modell", StringUtil.RTrim( A589Tgt_Modell));
			AssignAttri("", false, "A590Tgt_FabFab", StringUtil.RTrim( A590Tgt_FabFab));
			AssignAttri("", false, "A591Tgt_Motn", StringUtil.RTrim( A591Tgt_Motn));
			AssignAttri("", false, "A592Tgt_Modbez", StringUtil.RTrim( A592Tgt_Modbez));
			// Dates are sent with the "99/99/9999" picture through the local formatting utility.
			AssignAttri("", false, "A593Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
			AssignAttri("", false, "A594Tgt_Color", StringUtil.RTrim( A594Tgt_Color));
			AssignAttri("", false, "A705Tgt_VKZ", StringUtil.RTrim( A705Tgt_VKZ));
			AssignAttri("", false, "A595Sch_Marca", StringUtil.RTrim( A595Sch_Marca));
			AssignAttri("", false, "A596Sch_Sucursal", StringUtil.RTrim( A596Sch_Sucursal));
			AssignAttri("", false, "A597Sch_Modelo", StringUtil.RTrim( A597Sch_Modelo));
			AssignAttri("", false, "A598Sch_Color", StringUtil.RTrim( A598Sch_Color));
			AssignAttri("", false, "A599Sch_Motor", StringUtil.RTrim( A599Sch_Motor));
			// Numbers are sent through NToC with a length and zero decimals, then left-trimmed,
			// e.g. Sch_DiasDispo 7 with length 4 goes out as "7".
			AssignAttri("", false, "A600Sch_DiasDispo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A600Sch_DiasDispo), 4, 0, ".", "")));
			AssignAttri("", false, "A601Sch_FechaSolicitudBravarex", context.localUtil.Format(A601Sch_FechaSolicitudBravarex, "99/99/9999"));
			AssignAttri("", false, "A602Sch_AM_PM", StringUtil.RTrim( A602Sch_AM_PM));
			AssignAttri("", false, "A603Sch_FechaArribo", context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"));
			AssignAttri("", false, "A604Sch_FechaDespacho", context.localUtil.Format(A604Sch_FechaDespacho, "99/99/9999"));
			AssignAttri("", false, "A641Sch_NumeroDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(A641Sch_NumeroDespacho), 10, 0, ".", "")));
			AssignAttri("", false, "A605Sch_EstadoActual", StringUtil.RTrim( A605Sch_EstadoActual));
			AssignAttri("", false, "A697Sch_TipoAgendamiento", StringUtil.RTrim( A697Sch_TipoAgendamiento));
			AssignAttri("", false, "A690Sch_EstadoFecha", context.localUtil.Format(A690Sch_EstadoFecha, "99/99/9999"));
			AssignAttri("", false, "A606Sch_Emplazamiento", StringUtil.RTrim( A606Sch_Emplazamiento));
			AssignAttri("", false, "A607Sch_StatusVenta", StringUtil.RTrim( A607Sch_StatusVenta));
			AssignAttri("", false, "A608Sch_StatusCompra", StringUtil.RTrim( A608Sch_StatusCompra));
			AssignAttri("", false, "A609Sch_Propietario", StringUtil.RTrim( A609Sch_Propietario));
			AssignAttri("", false, "A610Sch_FechaFin", context.localUtil.Format(A610Sch_FechaFin, "99/99/9999"));
			AssignAttri("", false, "A611Sch_DescripcionRepuesto", StringUtil.RTrim( A611Sch_DescripcionRepuesto));
			AssignAttri("", false, "A612Sch_DescripcionPieza", StringUtil.RTrim( A612Sch_DescripcionPieza));
			AssignAttri("", false, "A613Sch_TipoDanho", StringUtil.RTrim( A613Sch_TipoDanho));
			AssignAttri("", false, "A614Sch_CargoDanho", StringUtil.RTrim( A614Sch_CargoDanho));
			AssignAttri("", false, "A615Sch_Area", StringUtil.RTrim( A615Sch_Area));
			AssignAttri("", false, "A616Sch_Cantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A616Sch_Cantidad), 4, 0, ".", "")));
			AssignAttri("", false, "A617Sch_FechaIngreso", context.localUtil.Format(A617Sch_FechaIngreso, "99/99/9999"));
			AssignAttri("", false, "A618Sch_NroPedido", StringUtil.LTrim( StringUtil.NToC( (decimal)(A618Sch_NroPedido), 9, 0, ".", "")));
			AssignAttri("", false, "A619Sch_FechaSolicitudRepuesto", StringUtil.RTrim( A619Sch_FechaSolicitudRepuesto));
			AssignAttri("", false, "A620Sch_OT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A620Sch_OT), 9, 0, ".", "")));
			AssignAttri("", false, "A621Sch_FechaWS", context.localUtil.Format(A621Sch_FechaWS, "99/99/9999"));
			AssignAttri("", false, "A696Sch_HoraWS", StringUtil.RTrim( A696Sch_HoraWS));
			AssignAttri("", false, "A700Sch_FechaEntrega", context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"));
			AssignAttri("", false, "A701Sch_EntregaSch", StringUtil.RTrim( A701Sch_EntregaSch));
			AssignAttri("", false, "A702Sch_DestinoGD", StringUtil.RTrim( A702Sch_DestinoGD));
			AssignAttri("", false, "A710Tgt_FVDTNR", StringUtil.RTrim( A710Tgt_FVDTNR));
			AssignAttri("", false, "A723Sch_Comentario", A723Sch_Comentario);
			AssignAttri("", false, "A732Sch_ComentarioInterno", A732Sch_ComentarioInterno);
			// Sends the Final value once more, then sets the combo text and pushes its full value
			// list so the client-side control matches.
			AssignAttri("", false, "A734Sch_Final", StringUtil.LTrim( StringUtil.NToC( (decimal)(A734Sch_Final), 1, 0, ".", "")));
			cmbSch_Final.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
			// ToJavascriptSource serializes the combo's entries for the client.
			AssignProp("", false, cmbSch_Final_Internalname, "Values", cmbSch_Final.ToJavascriptSource(), true);
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z-prefixed values go out as hidden fields, using the same trimming and formats
			// as their A-prefixed counterparts.
			GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
			GxWebStd.gx_hidden_field( context, "Z588Sch_Vin", StringUtil.RTrim( Z588Sch_Vin));
			GxWebStd.gx_hidden_field( context, "Z622Tgt_HDL", StringUtil.RTrim( Z622Tgt_HDL));
			GxWebStd.gx_hidden_field( context, "Z623Tgt_FZGKOMM", StringUtil.RTrim( Z623Tgt_FZGKOMM));
			GxWebStd.gx_hidden_field( context, "Z589Tgt_Modell", StringUtil.RTrim( Z589Tgt_Modell));
			GxWebStd.gx_hidden_field( context, "Z590Tgt_FabFab", StringUtil.RTrim( Z590Tgt_FabFab));
			GxWebStd.gx_hidden_field( context, "Z591Tgt_Motn", StringUtil.RTrim( Z591Tgt_Motn));
			GxWebStd.gx_hidden_field( context, "Z592Tgt_Modbez", StringUtil.RTrim( Z592Tgt_Modbez));
			GxWebStd.gx_hidden_field( context, "Z593Tgt_FakDat", context.localUtil.Format(Z593Tgt_FakDat, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z594Tgt_Color", StringUtil.RTrim( Z594Tgt_Color));
			GxWebStd.gx_hidden_field( context, "Z705Tgt_VKZ", StringUtil.RTrim( Z705Tgt_VKZ));
			GxWebStd.gx_hidden_field( context, "Z595Sch_Marca", StringUtil.RTrim( Z595Sch_Marca));
			GxWebStd.gx_hidden_field( context, "Z596Sch_Sucursal", StringUtil.RTrim( Z596Sch_Sucursal));
			GxWebStd.gx_hidden_field( context, "Z597Sch_Modelo", StringUtil.RTrim( Z597Sch_Modelo));
			GxWebStd.gx_hidden_field( context, "Z598Sch_Color", StringUtil.RTrim( Z598Sch_Color));
			GxWebStd.gx_hidden_field( context, "Z599Sch_Motor", StringUtil.RTrim( Z599Sch_Motor));
			GxWebStd.gx_hidden_field( context, "Z600Sch_DiasDispo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z600Sch_DiasDispo), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z601Sch_FechaSolicitudBravarex", context.localUtil.Format(Z601Sch_FechaSolicitudBravarex, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z602Sch_AM_PM", StringUtil.RTrim( Z602Sch_AM_PM));
			GxWebStd.gx_hidden_field( context, "Z603Sch_FechaArribo", context.localUtil.Format(Z603Sch_FechaArribo, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z604Sch_FechaDespacho", context.localUtil.Format(Z604Sch_FechaDespacho, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z641Sch_NumeroDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z641Sch_NumeroDespacho), 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z605Sch_EstadoActual", StringUtil.RTrim( Z605Sch_EstadoActual));
			GxWebStd.gx_hidden_field( context, "Z697Sch_TipoAgendamiento", StringUtil.RTrim( Z697Sch_TipoAgendamiento));
			GxWebStd.gx_hidden_field( context, "Z690Sch_EstadoFecha", context.localUtil.Format(Z690Sch_EstadoFecha, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z606Sch_Emplazamiento", StringUtil.RTrim( Z606Sch_Emplazamiento));
			GxWebStd.gx_hidden_field( context, "Z607Sch_StatusVenta", StringUtil.RTrim( Z607Sch_StatusVenta));
			GxWebStd.gx_hidden_field( context, "Z608Sch_StatusCompra", StringUtil.RTrim( Z608Sch_StatusCompra));
			GxWebStd.gx_hidden_field( context, "Z609Sch_Propietario", StringUtil.RTrim( Z609Sch_Propietario));
			GxWebStd.gx_hidden_field( context, "Z610Sch_FechaFin", context.localUtil.Format(Z610Sch_FechaFin, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z611Sch_DescripcionRepuesto", StringUtil.RTrim( Z611Sch_DescripcionRepuesto));
			GxWebStd.gx_hidden_field( context, "Z612Sch_DescripcionPieza", StringUtil.RTrim( Z612Sch_DescripcionPieza));
			GxWebStd.gx_hidden_field( context, "Z613Sch_TipoDanho", StringUtil.RTrim( Z613Sch_TipoDanho));
			GxWebStd.gx_hidden_field( context, "Z614Sch_CargoDanho", StringUtil.RTrim( Z614Sch_CargoDanho));
			GxWebStd.gx_hidden_field( context, "Z615Sch_Area", StringUtil.RTrim( Z615Sch_Area));
			GxWebStd.gx_hidden_field( context, "Z616Sch_Cantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z616Sch_Cantidad), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z617Sch_FechaIngreso", context.localUtil.Format(Z617Sch_FechaIngreso, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z618Sch_NroPedido", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z618Sch_NroPedido), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z619Sch_FechaSolicitudRepuesto", StringUtil.RTrim( Z619Sch_FechaSolicitudRepuesto));
			GxWebStd.gx_hidden_field( context, "Z620Sch_OT", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z620Sch_OT), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z621Sch_FechaWS", context.localUtil.Format(Z621Sch_FechaWS, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z696Sch_HoraWS", StringUtil.RTrim( Z696Sch_HoraWS));
			GxWebStd.gx_hidden_field( context, "Z700Sch_FechaEntrega", context.localUtil.Format(Z700Sch_FechaEntrega, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z701Sch_EntregaSch", StringUtil.RTrim( Z701Sch_EntregaSch));
			GxWebStd.gx_hidden_field( context, "Z702Sch_DestinoGD", StringUtil.RTrim( Z702Sch_DestinoGD));
			GxWebStd.gx_hidden_field( context, "Z710Tgt_FVDTNR", StringUtil.RTrim( Z710Tgt_FVDTNR));
			GxWebStd.gx_hidden_field( context, "Z723Sch_Comentario", Z723Sch_Comentario);
			GxWebStd.gx_hidden_field( context, "Z732Sch_ComentarioInterno", Z732Sch_ComentarioInterno);
			GxWebStd.gx_hidden_field( context, "Z734Sch_Final", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z734Sch_Final), 1, 0, ".", "")));
			// Sends the current enabled state of the delete and enter buttons as numbers.
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			// Closes the form's hidden data; it comes after every hidden field above has been
			// written.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Handler for the current state field. It checks the state against cursor 19 and refreshes
		/// the Final combo from the lookup result.
		/// </summary>
		public void Valid_Sch_estadoactual( )
		{
			n605Sch_EstadoActual = false;
			n734Sch_Final = false;
			A734Sch_Final = (short)(NumberUtil.Val( cmbSch_Final.CurrentValue, "."));
			n734Sch_Final = false;
			cmbSch_Final.CurrentValue = StringUtil.Str( (decimal)(A734Sch_Final), 1, 0);
			// The lookup key is the country plus the state, with the state's paired flag passed
			// between them.
			pr_default.execute(19, new Object[] {A179tbCountry, n605Sch_EstadoActual, A605Sch_EstadoActual});
			if ( (pr_default.getStatus(19) == 101) )
			{
				// The error is raised only when both the country and the state are non-blank; if
				// either is blank, status 101 passes without a message.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A605Sch_EstadoActual))) ) )
				{
					GX_msglist.addItem("No existe 'Estados Sch'.", "ForeignKeyNotFound", 1, "SCH_ESTADOACTUAL");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
				}
			}
			// Final and its flag are copied from the first slot of the T001421 buffers before the
			// cursor is closed. This happens whatever the status was.
			A734Sch_Final = T001421_A734Sch_Final[0];
			n734Sch_Final = T001421_n734Sch_Final[0];
			cmbSch_Final.CurrentValue = StringUtil.Str( (decimal)(A734Sch_Final), 1, 0);
			pr_default.close(19);
			dynload_actions( ) ;
			// The copied value is passed through the combo's valid-value check, e.g. 1 stays "1"
			// when that entry exists.
			if ( cmbSch_Final.ItemCount > 0 )
			{
				A734Sch_Final = (short)(NumberUtil.Val( cmbSch_Final.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A734Sch_Final), 1, 0))), "."));
				n734Sch_Final = false;
				cmbSch_Final.CurrentValue = StringUtil.Str( (decimal)(A734Sch_Final), 1, 0);
			}
			// Only the Final attribute and the combo values are sent back to the client here.
			AssignAttri("", false, "A734Sch_Final", StringUtil.LTrim( StringUtil.NToC( (decimal)(A734Sch_Final), 1, 0, ".", "")));
			cmbSch_Final.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
			AssignProp("", false, cmbSch_Final_Internalname, "Values", cmbSch_Final.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Checks the scheduling type against cursor 28, keyed by the country, the paired flag and
		/// the value.
		/// </summary>
		public void Valid_Sch_tipoagendamiento( )
		{
			n697Sch_TipoAgendamiento = false;
			pr_default.execute(28, new Object[] {A179tbCountry, n697Sch_TipoAgendamiento, A697Sch_TipoAgendamiento});
			if ( (pr_default.getStatus(28) == 101) )
			{
				// As with the state, a blank country or a blank scheduling type suppresses the
				// not-found error.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A697Sch_TipoAgendamiento))) ) )
				{
					GX_msglist.addItem("No existe 'Tipo Agendamiento'.", "ForeignKeyNotFound", 1, "SCH_TIPOAGENDAMIENTO");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
				}
			}
			pr_default.close(28);
			dynload_actions( ) ;
		}

		/// <summary>
		/// Checks Tgt_FVDTNR against cursor 29; the error names 'BL Number', and focus goes to the
		/// country field.
		/// </summary>
		public void Valid_Tgt_fvdtnr( )
		{
			n710Tgt_FVDTNR = false;
			pr_default.execute(29, new Object[] {A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
			if ( (pr_default.getStatus(29) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A710Tgt_FVDTNR))) ) )
				{
					GX_msglist.addItem("No existe 'BL Number'.", "ForeignKeyNotFound", 1, "TGT_FVDTNR");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
				}
			}
			pr_default.close(29);
			dynload_actions( ) ;
		}

		/// <summary>
		/// Returning false tells the base class that this screen does not support
		/// single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}

}
