/*
 * Part of the log_privotro page class that handles one grid level of event rows, each keyed by
 * tbCountry, Sch_Vin, Sch_EveEstadoFecha and Sch_EveEstadoNombre. The level reads a row through
 * numbered cursors on pr_default, copies the column buffers into the A fields and their n null
 * flags, and takes a snapshot into the Z fields through ZM1470. CheckOptimisticConcurrency1470
 * later compares that snapshot with a fresh read to detect changes made by someone else. Gx_mode
 * decides which key fields are editable. Date validation and concurrency failures add entries to
 * GX_msglist and set AnyError rather than throwing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.UI;
using GeneXus.Application;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class log_privotro : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Makes every field of the other grid level read-only. Each field's Enabled value is set
		/// to 0 and then sent to the client through AssignProp as a trimmed decimal string of up to
		/// 5 digits, so the server value and the rendered control stay in step. A field that is
		/// zeroed here but not pushed would look editable in the browser while the server treats it
		/// as disabled.
		/// </summary>
		protected void DisableAttributes1469( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtSch_Vin_Enabled = 0;
			AssignProp("", false, edtSch_Vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Vin_Enabled), 5, 0), true);
			edtTgt_HDL_Enabled = 0;
			AssignProp("", false, edtTgt_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_HDL_Enabled), 5, 0), true);
			edtTgt_FZGKOMM_Enabled = 0;
			AssignProp("", false, edtTgt_FZGKOMM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_FZGKOMM_Enabled), 5, 0), true);
			edtTgt_Modell_Enabled = 0;
			AssignProp("", false, edtTgt_Modell_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_Modell_Enabled), 5, 0), true);
			edtTgt_FabFab_Enabled = 0;
			AssignProp("", false, edtTgt_FabFab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_FabFab_Enabled), 5, 0), true);
			edtTgt_Motn_Enabled = 0;
			AssignProp("", false, edtTgt_Motn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_Motn_Enabled), 5, 0), true);
			edtTgt_Modbez_Enabled = 0;
			AssignProp("", false, edtTgt_Modbez_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_Modbez_Enabled), 5, 0), true);
			edtTgt_FakDat_Enabled = 0;
			AssignProp("", false, edtTgt_FakDat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_FakDat_Enabled), 5, 0), true);
			edtTgt_Color_Enabled = 0;
			AssignProp("", false, edtTgt_Color_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_Color_Enabled), 5, 0), true);
			edtTgt_VKZ_Enabled = 0;
			AssignProp("", false, edtTgt_VKZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_VKZ_Enabled), 5, 0), true);
			edtSch_Marca_Enabled = 0;
			AssignProp("", false, edtSch_Marca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Marca_Enabled), 5, 0), true);
			edtSch_Sucursal_Enabled = 0;
			AssignProp("", false, edtSch_Sucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Sucursal_Enabled), 5, 0), true);
			edtSch_Modelo_Enabled = 0;
			AssignProp("", false, edtSch_Modelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Modelo_Enabled), 5, 0), true);
			edtSch_Color_Enabled = 0;
			AssignProp("", false, edtSch_Color_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Color_Enabled), 5, 0), true);
			edtSch_Motor_Enabled = 0;
			AssignProp("", false, edtSch_Motor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Motor_Enabled), 5, 0), true);
			edtSch_DiasDispo_Enabled = 0;
			AssignProp("", false, edtSch_DiasDispo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_DiasDispo_Enabled), 5, 0), true);
			edtSch_FechaSolicitudBravarex_Enabled = 0;
			AssignProp("", false, edtSch_FechaSolicitudBravarex_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaSolicitudBravarex_Enabled), 5, 0), true);
			edtSch_AM_PM_Enabled = 0;
			AssignProp("", false, edtSch_AM_PM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_AM_PM_Enabled), 5, 0), true);
			edtSch_FechaArribo_Enabled = 0;
			AssignProp("", false, edtSch_FechaArribo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaArribo_Enabled), 5, 0), true);
			edtSch_FechaDespacho_Enabled = 0;
			AssignProp("", false, edtSch_FechaDespacho_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaDespacho_Enabled), 5, 0), true);
			edtSch_NumeroDespacho_Enabled = 0;
			AssignProp("", false, edtSch_NumeroDespacho_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_NumeroDespacho_Enabled), 5, 0), true);
			edtSch_EstadoActual_Enabled = 0;
			AssignProp("", false, edtSch_EstadoActual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_EstadoActual_Enabled), 5, 0), true);
			edtSch_TipoAgendamiento_Enabled = 0;
			AssignProp("", false, edtSch_TipoAgendamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_TipoAgendamiento_Enabled), 5, 0), true);
			edtSch_EstadoFecha_Enabled = 0;
			AssignProp("", false, edtSch_EstadoFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_EstadoFecha_Enabled), 5, 0), true);
			edtSch_Emplazamiento_Enabled = 0;
			AssignProp("", false, edtSch_Emplazamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Emplazamiento_Enabled), 5, 0), true);
			edtSch_StatusVenta_Enabled = 0;
			AssignProp("", false, edtSch_StatusVenta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_StatusVenta_Enabled), 5, 0), true);
			edtSch_StatusCompra_Enabled = 0;
			AssignProp("", false, edtSch_StatusCompra_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_StatusCompra_Enabled), 5, 0), true);
			edtSch_Propietario_Enabled = 0;
			AssignProp("", false, edtSch_Propietario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Propietario_Enabled), 5, 0), true);
			edtSch_FechaFin_Enabled = 0;
			AssignProp("", false, edtSch_FechaFin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaFin_Enabled), 5, 0), true);
			edtSch_DescripcionRepuesto_Enabled = 0;
			AssignProp("", false, edtSch_DescripcionRepuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_DescripcionRepuesto_Enabled), 5, 0), true);
			edtSch_DescripcionPieza_Enabled = 0;
			AssignProp("", false, edtSch_DescripcionPieza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_DescripcionPieza_Enabled), 5, 0), true);
			edtSch_TipoDanho_Enabled = 0;
			AssignProp("", false, edtSch_TipoDanho_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_TipoDanho_Enabled), 5, 0), true);
			edtSch_CargoDanho_Enabled = 0;
			AssignProp("", false, edtSch_CargoDanho_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_CargoDanho_Enabled), 5, 0), true);
			edtSch_Area_Enabled = 0;
			AssignProp("", false, edtSch_Area_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Area_Enabled), 5, 0), true);
			edtSch_Cantidad_Enabled = 0;
			AssignProp("", false, edtSch_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Cantidad_Enabled), 5, 0), true);
			edtSch_FechaIngreso_Enabled = 0;
			AssignProp("", false, edtSch_FechaIngreso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaIngreso_Enabled), 5, 0), true);
			edtSch_NroPedido_Enabled = 0;
			AssignProp("", false, edtSch_NroPedido_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_NroPedido_Enabled), 5, 0), true);
			edtSch_FechaSolicitudRepuesto_Enabled = 0;
			AssignProp("", false, edtSch_FechaSolicitudRepuesto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaSolicitudRepuesto_Enabled), 5, 0), true);
			edtSch_OT_Enabled = 0;
			AssignProp("", false, edtSch_OT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_OT_Enabled), 5, 0), true);
			edtSch_FechaWS_Enabled = 0;
			AssignProp("", false, edtSch_FechaWS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaWS_Enabled), 5, 0), true);
			edtSch_HoraWS_Enabled = 0;
			AssignProp("", false, edtSch_HoraWS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_HoraWS_Enabled), 5, 0), true);
			edtSch_FechaEntrega_Enabled = 0;
			AssignProp("", false, edtSch_FechaEntrega_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_FechaEntrega_Enabled), 5, 0), true);
			edtSch_EntregaSch_Enabled = 0;
			AssignProp("", false, edtSch_EntregaSch_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_EntregaSch_Enabled), 5, 0), true);
			edtSch_DestinoGD_Enabled = 0;
			AssignProp("", false, edtSch_DestinoGD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_DestinoGD_Enabled), 5, 0), true);
			edtTgt_FVDTNR_Enabled = 0;
			AssignProp("", false, edtTgt_FVDTNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTgt_FVDTNR_Enabled), 5, 0), true);
			edtSch_Comentario_Enabled = 0;
			AssignProp("", false, edtSch_Comentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_Comentario_Enabled), 5, 0), true);
			edtSch_ComentarioInterno_Enabled = 0;
			AssignProp("", false, edtSch_ComentarioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSch_ComentarioInterno_Enabled), 5, 0), true);
			// The combo box keeps Enabled on the control object itself instead of in a separate
			// int field, so the same property is both written and read for the AssignProp call.
			cmbSch_Final.Enabled = 0;
			AssignProp("", false, cmbSch_Final_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbSch_Final.Enabled), 5, 0), true);
		}
		/// <summary>
		/// Refreshes the Z snapshot used by the concurrency check. GX_JID 20 or 0 covers only the
		/// non-key columns. GX_JID -20 also copies the four key fields from the current A values.
		/// </summary>
		protected void ZM1470( short GX_JID )
		{
			if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
			{
				// For an existing row the snapshot comes from the T00143 buffer just read, so it
				// matches the database and not any edits in the A fields.
				if ( ! IsIns( )  )
				{
					Z726Sch_EveStatus = T00143_A726Sch_EveStatus[0];
					Z691Sch_EveAgendamiento = T00143_A691Sch_EveAgendamiento[0];
					Z694Sch_EveFecha = T00143_A694Sch_EveFecha[0];
					Z695Sch_EveHora = T00143_A695Sch_EveHora[0];
					Z793Sch_EveZona = T00143_A793Sch_EveZona[0];
					Z794Sch_EveCalle = T00143_A794Sch_EveCalle[0];
					Z795Sch_EvePosicion = T00143_A795Sch_EvePosicion[0];
					Z796Sch_EveEstadoGP = T00143_A796Sch_EveEstadoGP[0];
				}
				else
				{
					// On insert no database row exists yet, so the current A values serve as the
					// baseline.
					Z726Sch_EveStatus = A726Sch_EveStatus;
					Z691Sch_EveAgendamiento = A691Sch_EveAgendamiento;
					Z694Sch_EveFecha = A694Sch_EveFecha;
					Z695Sch_EveHora = A695Sch_EveHora;
					Z793Sch_EveZona = A793Sch_EveZona;
					Z794Sch_EveCalle = A794Sch_EveCalle;
					Z795Sch_EvePosicion = A795Sch_EvePosicion;
					Z796Sch_EveEstadoGP = A796Sch_EveEstadoGP;
				}
			}
			// Called with -20 right after Load1470 fills the A fields, so the snapshot equals what
			// was just loaded, keys included.
			if ( GX_JID == -20 )
			{
				Z588Sch_Vin = A588Sch_Vin;
				Z692Sch_EveEstadoFecha = A692Sch_EveEstadoFecha;
				Z693Sch_EveEstadoNombre = A693Sch_EveEstadoNombre;
				Z726Sch_EveStatus = A726Sch_EveStatus;
				Z691Sch_EveAgendamiento = A691Sch_EveAgendamiento;
				Z694Sch_EveFecha = A694Sch_EveFecha;
				Z695Sch_EveHora = A695Sch_EveHora;
				Z793Sch_EveZona = A793Sch_EveZona;
				Z794Sch_EveCalle = A794Sch_EveCalle;
				Z795Sch_EvePosicion = A795Sch_EvePosicion;
				Z796Sch_EveEstadoGP = A796Sch_EveEstadoGP;
				Z179tbCountry = A179tbCountry;
			}
		}
		protected void standaloneNotModal1470( )
		{
		}
		/// <summary>
		/// Applies mode-dependent defaults and editability. It runs before validation and again
		/// whenever a row is fetched.
		/// </summary>
		protected void standaloneModal1470( )
		{
			// Applies the default only on insert, only while the status is still 0, and only while
			// Gx_BScreen is 0. Because CheckExtendedTable1470 sets Gx_BScreen to 1 first, the
			// default is not applied again during validation. Clearing the n flag marks the 0 as a
			// real value rather than null.
			if ( IsIns( )  && (0==A726Sch_EveStatus) && ( Gx_BScreen == 0 ) )
			{
				A726Sch_EveStatus = 0;
				n726Sch_EveStatus = false;
			}
			// The state date is part of the key, so it is editable only in INS mode. In UPD, DLT
			// or DSP the control is disabled.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtSch_EveEstadoFecha_Enabled = 0;
			}
			else
			{
				edtSch_EveEstadoFecha_Enabled = 1;
			}
			// The state name is also a key part and follows the same rule: enabled only when
			// Gx_mode is INS.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				cmbSch_EveEstadoNombre.Enabled = 0;
			}
			else
			{
				cmbSch_EveEstadoNombre.Enabled = 1;
			}
		}
		/// <summary>
		/// Reads the row for the current four key values through cursor 21 (T001423) and fills each
		/// non-key A field together with its n null flag.
		/// </summary>
		protected void Load1470( )
		{
			/* Using cursor T001423 */
			pr_default.execute(21, new Object[] {A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre});
			// Any status other than 101 is treated as a row found. On 101 the A fields keep their
			// previous values and RcdFound70 is not changed here.
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound70 = 1;
				A726Sch_EveStatus = T001423_A726Sch_EveStatus[0];
				n726Sch_EveStatus = T001423_n726Sch_EveStatus[0];
				A691Sch_EveAgendamiento = T001423_A691Sch_EveAgendamiento[0];
				n691Sch_EveAgendamiento = T001423_n691Sch_EveAgendamiento[0];
				A694Sch_EveFecha = T001423_A694Sch_EveFecha[0];
				n694Sch_EveFecha = T001423_n694Sch_EveFecha[0];
				A695Sch_EveHora = T001423_A695Sch_EveHora[0];
				n695Sch_EveHora = T001423_n695Sch_EveHora[0];
				A793Sch_EveZona = T001423_A793Sch_EveZona[0];
				n793Sch_EveZona = T001423_n793Sch_EveZona[0];
				A794Sch_EveCalle = T001423_A794Sch_EveCalle[0];
				n794Sch_EveCalle = T001423_n794Sch_EveCalle[0];
				A795Sch_EvePosicion = T001423_A795Sch_EvePosicion[0];
				n795Sch_EvePosicion = T001423_n795Sch_EvePosicion[0];
				A796Sch_EveEstadoGP = T001423_A796Sch_EveEstadoGP[0];
				n796Sch_EveEstadoGP = T001423_n796Sch_EveEstadoGP[0];
				// Re-snapshots all fields, keys included, so a later concurrency check compares
				// against exactly these loaded values.
				ZM1470( -20) ;
			}
			// The cursor is closed before OnLoadActions1470 runs, whether or not a row was found.
			pr_default.close(21);
			OnLoadActions1470( ) ;
		}

		protected void OnLoadActions1470( )
		{
		}

		/// <summary>
		/// Validates the current row's fields before they are written. Failures are collected as
		/// messages instead of stopping at the first one.
		/// </summary>
		protected void CheckExtendedTable1470( )
		{
			nIsDirty_70 = 0;
			// Gx_BScreen is set to 1 and pushed to the client before standaloneModal1470 runs,
			// which keeps that method from applying the insert default to the status again.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal1470( ) ;
			// An empty date (DateTime.MinValue) passes. Otherwise the date portion must be on or
			// after 1753-01-01. For example, 1700-05-03 fails and 1753-01-01 passes.
			if ( ! ( (DateTime.MinValue==A692Sch_EveEstadoFecha) || ( DateTimeUtil.ResetTime ( A692Sch_EveEstadoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				// The control name gets the grid row index sGXsfl_286_idx as a suffix, so the
				// message attaches to the right row. For row index "0003" it becomes
				// SCH_EVEESTADOFECHA_0003.
				GXCCtl = "SCH_EVEESTADOFECHA_" + sGXsfl_286_idx;
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSch_EveEstadoFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same range rule for Sch_EveFecha, using its own message and control name.
			if ( ! ( (DateTime.MinValue==A694Sch_EveFecha) || ( DateTimeUtil.ResetTime ( A694Sch_EveFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GXCCtl = "SCH_EVEFECHA_" + sGXsfl_286_idx;
				GX_msglist.addItem("Campo Fecha WS fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSch_EveFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1470( )
		{
		}
		protected void enableDisable1470( )
		{
		}
		/// <summary>
		/// Checks only whether a row exists for the four key values, using cursor 22. It sets
		/// RcdFound70 to 1 or 0 and loads no columns.
		/// </summary>
		protected void GetKey1470( )
		{
			/* Using cursor T001424 */
			pr_default.execute(22, new Object[] {A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre});
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound70 = 1;
			}
			else
			{
				RcdFound70 = 0;
			}
			pr_default.close(22);
		}
		/// <summary>
		/// Fetches the row for the current key through cursor 1 (T00143) and refreshes the A
		/// fields, the n flags and the Z snapshot. It then re-runs the mode rules, with the
		/// read-only fields disabled in display and delete modes.
		/// </summary>
		protected void getByPrimaryKey1470( )
		{
			/* Using cursor T00143 */
			pr_default.execute(1, new Object[] {A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM1470 runs before any A field is overwritten. Since the mode is not INS here,
				// it copies the non-key snapshot straight from the T00143 buffer.
				ZM1470( 20) ;
				RcdFound70 = 1;
				// Non-key fields are reset first, so a column not copied below does not keep a
				// value from a previously shown row.
				InitializeNonKey1470( ) ;
				A692Sch_EveEstadoFecha = T00143_A692Sch_EveEstadoFecha[0];
				A693Sch_EveEstadoNombre = T00143_A693Sch_EveEstadoNombre[0];
				A726Sch_EveStatus = T00143_A726Sch_EveStatus[0];
				n726Sch_EveStatus = T00143_n726Sch_EveStatus[0];
				A691Sch_EveAgendamiento = T00143_A691Sch_EveAgendamiento[0];
				n691Sch_EveAgendamiento = T00143_n691Sch_EveAgendamiento[0];
				A694Sch_EveFecha = T00143_A694Sch_EveFecha[0];
				n694Sch_EveFecha = T00143_n694Sch_EveFecha[0];
				A695Sch_EveHora = T00143_A695Sch_EveHora[0];
				n695Sch_EveHora = T00143_n695Sch_EveHora[0];
				A793Sch_EveZona = T00143_A793Sch_EveZona[0];
				n793Sch_EveZona = T00143_n793Sch_EveZona[0];
				A794Sch_EveCalle = T00143_A794Sch_EveCalle[0];
				n794Sch_EveCalle = T00143_n794Sch_EveCalle[0];
				A795Sch_EvePosicion = T00143_A795Sch_EvePosicion[0];
				n795Sch_EvePosicion = T00143_n795Sch_EvePosicion[0];
				A796Sch_EveEstadoGP = T00143_A796Sch_EveEstadoGP[0];
				n796Sch_EveEstadoGP = T00143_n796Sch_EveEstadoGP[0];
				Z179tbCountry = A179tbCountry;
				Z588Sch_Vin = A588Sch_Vin;
				Z692Sch_EveEstadoFecha = A692Sch_EveEstadoFecha;
				Z693Sch_EveEstadoNombre = A693Sch_EveEstadoNombre;
				// Gx_mode is saved in sMode70 and switched to DSP while the row loads. The
				// original mode is restored afterward, and each switch is pushed to the client.
				sMode70 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// In DSP mode standaloneModal1470 disables the key date and name controls.
				// Load1470 then re-reads the non-key columns through cursor 21 and re-snapshots
				// every field, keys included.
				standaloneModal1470( ) ;
				Load1470( ) ;
				Gx_mode = sMode70;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row matches, the non-key fields are cleared and the mode rules are still
				// applied under DSP, but nothing is loaded.
				RcdFound70 = 0;
				InitializeNonKey1470( ) ;
				sMode70 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1470( ) ;
				Gx_mode = sMode70;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// After the fetch, display and delete modes lock the fields of this level through
			// DisableAttributes1470.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes1470( ) ;
			}
			// Cursor 1 is closed only here, after Load1470 has opened and closed cursor 21.
			pr_default.close(1);
		}

		/// <summary>
		/// Before an update or delete, reads the current database row through cursor 0 (T00142) and
		/// compares it with the Z snapshot taken at load time. Inserts are skipped because no
		/// stored row exists yet.
		/// </summary>
		protected void CheckOptimisticConcurrency1470( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00142 */
				pr_default.execute(0, new Object[] {A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha, A693Sch_EveEstadoNombre});
				// Status 103 reports the row as locked. The GXM_lock message names the level, and
				// no field comparison is made.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Log_PrivotroSch_Eve"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Status 101 (row no longer found) counts as a change. So does a difference in
					// any of the first five non-key columns. Sch_EveFecha is compared by date
					// only, so a change in the time portion alone is not detected.
					if ( (pr_default.getStatus(0) == 101) || ( Z726Sch_EveStatus != T00142_A726Sch_EveStatus[0] ) || ( StringUtil.StrCmp(Z691Sch_EveAgendamiento, T00142_A691Sch_EveAgendamiento[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z694Sch_EveFecha ) != DateTimeUtil.ResetTime ( T00142_A694Sch_EveFecha[0] ) ) || ( StringUtil.StrCmp(Z695Sch_EveHora, T00142_A695Sch_EveHora[0]) != 0 ) || ( StringUtil.StrCmp(Z793Sch_EveZona, T00142_A793Sch_EveZona[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The remaining three text columns are checked here. Any difference, or a
					// Gx_longc already true, rejects the write.
					if ( Gx_longc || ( StringUtil.StrCmp(Z794Sch_EveCalle, T00142_A794Sch_EveCalle[0]) != 0 ) || ( StringUtil.StrCmp(Z795Sch_EvePosicion, T00142_A795Sch_EvePosicion[0]) != 0 ) || ( StringUtil.StrCmp(Z796Sch_EveEstadoGP, T00142_A796Sch_EveEstadoGP[0]) != 0 ) )
					{
						// Each differing attribute is logged with its old snapshot value and the
						// current database value. This shows which column caused the rejection,
						// but the user sees only the single GXM_waschg message.
						if ( Z726Sch_EveStatus != T00142_A726Sch_EveStatus[0] )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EveStatus");
							GXUtil.WriteLogRaw("Old: ",Z726Sch_EveStatus);
							GXUtil.WriteLogRaw("Current: ",T00142_A726Sch_EveStatus[0]);
						}
						if ( StringUtil.StrCmp(Z691Sch_EveAgendamiento, T00142_A691Sch_EveAgendamiento[0]) != 0 )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EveAgendamiento");
							GXUtil.WriteLogRaw("Old: ",Z691Sch_EveAgendamiento);
							GXUtil.WriteLogRaw("Current: ",T00142_A691Sch_EveAgendamiento[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z694Sch_EveFecha ) != DateTimeUtil.ResetTime ( T00142_A694Sch_EveFecha[0] ) )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EveFecha");
							GXUtil.WriteLogRaw("Old: ",Z694Sch_EveFecha);
							GXUtil.WriteLogRaw("Current: ",T00142_A694Sch_EveFecha[0]);
						}
						if ( StringUtil.StrCmp(Z695Sch_EveHora, T00142_A695Sch_EveHora[0]) != 0 )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EveHora");
							GXUtil.WriteLogRaw("Old: ",Z695Sch_EveHora);
							GXUtil.WriteLogRaw("Current: ",T00142_A695Sch_EveHora[0]);
						}
						if ( StringUtil.StrCmp(Z793Sch_EveZona, T00142_A793Sch_EveZona[0]) != 0 )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EveZona");
							GXUtil.WriteLogRaw("Old: ",Z793Sch_EveZona);
							GXUtil.WriteLogRaw("Current: ",T00142_A793Sch_EveZona[0]);
						}
						if ( StringUtil.StrCmp(Z794Sch_EveCalle, T00142_A794Sch_EveCalle[0]) != 0 )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EveCalle");
							GXUtil.WriteLogRaw("Old: ",Z794Sch_EveCalle);
							GXUtil.WriteLogRaw("Current: ",T00142_A794Sch_EveCalle[0]);
						}
						if ( StringUtil.StrCmp(Z795Sch_EvePosicion, T00142_A795Sch_EvePosicion[0]) != 0 )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EvePosicion");
							GXUtil.WriteLogRaw("Old: ",Z795Sch_EvePosicion);
							GXUtil.WriteLogRaw("Current: ",T00142_A795Sch_EvePosicion[0]);
						}
						if ( StringUtil.StrCmp(Z796Sch_EveEstadoGP, T00142_A796Sch_EveEstadoGP[0]) != 0 )
						{
							GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EveEstadoGP");
							GXUtil.WriteLogRaw("Old: ",Z796Sch_EveEstadoGP);
							GXUtil.WriteLogRaw("Current: ",T00142_A796Sch_EveEstadoGP[0]);
						}
						// A single RecordWasChanged error is added and AnyError is set, so the
						// caller does not write over the other change.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Log_PrivotroSch_Eve"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

	}
}
