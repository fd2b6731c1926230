/*
 * Loads one record keyed by country and Sch_Vin into the form's attributes, applies insert-mode
 * defaults and button states, and validates referenced rows and date ranges. Load1469 reads cursor
 * 8 and, when a row comes back, copies each column and its null flag into the A/n fields and
 * pushes each to the client through AssignAttri. CheckExtendedTable1469 sets Gx_BScreen to 1,
 * reruns standaloneModal, then checks the country, state, BL number and scheduling-type references
 * through cursors 4 to 7 and the range of each date field, adding messages to GX_msglist and
 * setting AnyError to 1 on failure. The gxLoad_16 to gxLoad_19 methods repeat one reference check
 * each for the values passed in and write a short bracketed reply. A cursor status of 101 is
 * treated throughout as no row found.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class log_privotro : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		#region Standalone Methods
		/// <summary>
		/// Sets defaults and button states from Gx_mode and Gx_BScreen. The two defaults apply only
		/// in insert mode, only to blank fields, and only while Gx_BScreen is 0.
		/// CheckExtendedTable1469 sets Gx_BScreen to 1 before calling this, so validation does not
		/// fill in defaults. The button states are recomputed on every call.
		/// </summary>
		protected void standaloneModal( )
		{
			// RTrim makes a value of only spaces count as empty, so "   " gets the default "V"
			// just as an empty string would.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A705Tgt_VKZ)) && ( Gx_BScreen == 0 ) )
			{
				A705Tgt_VKZ = "V";
				// Clearing the null flag marks the defaulted value as present, so it is not stored
				// as null.
				n705Tgt_VKZ = false;
				AssignAttri("", false, "A705Tgt_VKZ", A705Tgt_VKZ);
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
			{
				// Unlike VKZ, no null flag is cleared here, since the code has none for tbCountry.
				A179tbCountry = "CL";
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
			}
			// StrCmp returning 0 means the mode equals "INS"; the delete button is off while
			// inserting and on in every other mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				imgBtn_delete2_Enabled = 0;
				// The enabled flag goes to the client as text: LTrimStr with 5 digits and 0
				// decimals turns 0 into "0".
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_delete2_Enabled = 1;
				AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			}
			// The confirm button is off only in display mode ("DSP"), so it stays enabled for
			// insert, update and delete.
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
		#endregion
		#region Load/Create/Update/Delete
		/// <summary>
		/// Reads the row for the current country and Sch_Vin. When cursor 8 finds nothing,
		/// RcdFound69 and every attribute keep whatever values they held before the call. ZM1469
		/// runs only on a hit, and OnLoadActions1469 runs in both cases.
		/// </summary>
		protected void Load1469( )
		{
			/* Using cursor T001410 */
			pr_default.execute(8, new Object[] {A179tbCountry, A588Sch_Vin});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// The flag is set to 1 only here; this method never resets it to another value.
				RcdFound69 = 1;
				// Each column is read from element 0 of its cursor buffer, and its n flag records
				// whether the database value was null. The value and the flag are copied together
				// so later writes keep the null state.
				A622Tgt_HDL = T001410_A622Tgt_HDL[0];
				n622Tgt_HDL = T001410_n622Tgt_HDL[0];
				AssignAttri("", false, "A622Tgt_HDL", A622Tgt_HDL);
				A623Tgt_FZGKOMM = T001410_A623Tgt_FZGKOMM[0];
				n623Tgt_FZGKOMM = T001410_n623Tgt_FZGKOMM[0];
				AssignAttri("", false, "A623Tgt_FZGKOMM", A623Tgt_FZGKOMM);
				A589Tgt_Modell = T001410_A589Tgt_Modell[0];
				n589Tgt_Modell = T001410_n589Tgt_Modell[0];
				AssignAttri("", false, "A589Tgt_Modell", A589Tgt_Modell);
				A590Tgt_FabFab = T001410_A590Tgt_FabFab[0];
				n590Tgt_FabFab = T001410_n590Tgt_FabFab[0];
				AssignAttri("", false, "A590Tgt_FabFab", A590Tgt_FabFab);
				A591Tgt_Motn = T001410_A591Tgt_Motn[0];
				n591Tgt_Motn = T001410_n591Tgt_Motn[0];
				AssignAttri("", false, "A591Tgt_Motn", A591Tgt_Motn);
				A592Tgt_Modbez = T001410_A592Tgt_Modbez[0];
				n592Tgt_Modbez = T001410_n592Tgt_Modbez[0];
				AssignAttri("", false, "A592Tgt_Modbez", A592Tgt_Modbez);
				A593Tgt_FakDat = T001410_A593Tgt_FakDat[0];
				n593Tgt_FakDat = T001410_n593Tgt_FakDat[0];
				// Dates are sent to the client formatted with the "99/99/9999" picture rather than
				// as raw DateTime values.
				AssignAttri("", false, "A593Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
				A594Tgt_Color = T001410_A594Tgt_Color[0];
				n594Tgt_Color = T001410_n594Tgt_Color[0];
				AssignAttri("", false, "A594Tgt_Color", A594Tgt_Color);
				A705Tgt_VKZ = T001410_A705Tgt_VKZ[0];
				n705Tgt_VKZ = T001410_n705Tgt_VKZ[0];
				AssignAttri("", false, "A705Tgt_VKZ", A705Tgt_VKZ);
				A595Sch_Marca = T001410_A595Sch_Marca[0];
				n595Sch_Marca = T001410_n595Sch_Marca[0];
				AssignAttri("", false, "A595Sch_Marca", A595Sch_Marca);
				A596Sch_Sucursal = T001410_A596Sch_Sucursal[0];
				n596Sch_Sucursal = T001410_n596Sch_Sucursal[0];
				AssignAttri("", false, "A596Sch_Sucursal", A596Sch_Sucursal);
				A597Sch_Modelo = T001410_A597Sch_Modelo[0];
				n597Sch_Modelo = T001410_n597Sch_Modelo[0];
				AssignAttri("", false, "A597Sch_Modelo", A597Sch_Modelo);
				A598Sch_Color = T001410_A598Sch_Color[0];
				n598Sch_Color = T001410_n598Sch_Color[0];
				AssignAttri("", false, "A598Sch_Color", A598Sch_Color);
				A599Sch_Motor = T001410_A599Sch_Motor[0];
				n599Sch_Motor = T001410_n599Sch_Motor[0];
				AssignAttri("", false, "A599Sch_Motor", A599Sch_Motor);
				A600Sch_DiasDispo = T001410_A600Sch_DiasDispo[0];
				n600Sch_DiasDispo = T001410_n600Sch_DiasDispo[0];
				// Numbers are sent as text without leading blanks: LTrimStr with 4 digits and 0
				// decimals turns 12 into "12".
				AssignAttri("", false, "A600Sch_DiasDispo", StringUtil.LTrimStr( (decimal)(A600Sch_DiasDispo), 4, 0));
				A601Sch_FechaSolicitudBravarex = T001410_A601Sch_FechaSolicitudBravarex[0];
				n601Sch_FechaSolicitudBravarex = T001410_n601Sch_FechaSolicitudBravarex[0];
				AssignAttri("", false, "A601Sch_FechaSolicitudBravarex", context.localUtil.Format(A601Sch_FechaSolicitudBravarex, "99/99/9999"));
				A602Sch_AM_PM = T001410_A602Sch_AM_PM[0];
				n602Sch_AM_PM = T001410_n602Sch_AM_PM[0];
				AssignAttri("", false, "A602Sch_AM_PM", A602Sch_AM_PM);
				A603Sch_FechaArribo = T001410_A603Sch_FechaArribo[0];
				n603Sch_FechaArribo = T001410_n603Sch_FechaArribo[0];
				AssignAttri("", false, "A603Sch_FechaArribo", context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"));
				A604Sch_FechaDespacho = T001410_A604Sch_FechaDespacho[0];
				n604Sch_FechaDespacho = T001410_n604Sch_FechaDespacho[0];
				AssignAttri("", false, "A604Sch_FechaDespacho", context.localUtil.Format(A604Sch_FechaDespacho, "99/99/9999"));
				A641Sch_NumeroDespacho = T001410_A641Sch_NumeroDespacho[0];
				n641Sch_NumeroDespacho = T001410_n641Sch_NumeroDespacho[0];
				// The dispatch number uses a 10-digit width, wider than the 4 and 9 used for the
				// other numeric fields.
				AssignAttri("", false, "A641Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(A641Sch_NumeroDespacho), 10, 0));
				A690Sch_EstadoFecha = T001410_A690Sch_EstadoFecha[0];
				n690Sch_EstadoFecha = T001410_n690Sch_EstadoFecha[0];
				AssignAttri("", false, "A690Sch_EstadoFecha", context.localUtil.Format(A690Sch_EstadoFecha, "99/99/9999"));
				A606Sch_Emplazamiento = T001410_A606Sch_Emplazamiento[0];
				n606Sch_Emplazamiento = T001410_n606Sch_Emplazamiento[0];
				AssignAttri("", false, "A606Sch_Emplazamiento", A606Sch_Emplazamiento);
				A607Sch_StatusVenta = T001410_A607Sch_StatusVenta[0];
				n607Sch_StatusVenta = T001410_n607Sch_StatusVenta[0];
				AssignAttri("", false, "A607Sch_StatusVenta", A607Sch_StatusVenta);
				A608Sch_StatusCompra = T001410_A608Sch_StatusCompra[0];
				n608Sch_StatusCompra = T001410_n608Sch_StatusCompra[0];
				AssignAttri("", false, "A608Sch_StatusCompra", A608Sch_StatusCompra);
				A609Sch_Propietario = T001410_A609Sch_Propietario[0];
				n609Sch_Propietario = T001410_n609Sch_Propietario[0];
				AssignAttri("", false, "A609Sch_Propietario", A609Sch_Propietario);
				A610Sch_FechaFin = T001410_A610Sch_FechaFin[0];
				n610Sch_FechaFin = T001410_n610Sch_FechaFin[0];
				AssignAttri("", false, "A610Sch_FechaFin", context.localUtil.Format(A610Sch_FechaFin, "99/99/9999"));
				A611Sch_DescripcionRepuesto = T001410_A611Sch_DescripcionRepuesto[0];
				n611Sch_DescripcionRepuesto = T001410_n611Sch_DescripcionRepuesto[0];
				AssignAttri("", false, "A611Sch_DescripcionRepuesto", A611Sch_DescripcionRepuesto);
				A612Sch_DescripcionPieza = T001410_A612Sch_DescripcionPieza[0];
				n612Sch_DescripcionPieza = T001410_n612Sch_DescripcionPieza[0];
				AssignAttri("", false, "A612Sch_DescripcionPieza", A612Sch_DescripcionPieza);
				A613Sch_TipoDanho = T001410_A613Sch_TipoDanho[0];
				n613Sch_TipoDanho = T001410_n613Sch_TipoDanho[0];
				AssignAttri("", false, "A613Sch_TipoDanho", A613Sch_TipoDanho);
				A614Sch_CargoDanho = T001410_A614Sch_CargoDanho[0];
				n614Sch_CargoDanho = T001410_n614Sch_CargoDanho[0];
				AssignAttri("", false, "A614Sch_CargoDanho", A614Sch_CargoDanho);
				A615Sch_Area = T001410_A615Sch_Area[0];
				n615Sch_Area = T001410_n615Sch_Area[0];
				AssignAttri("", false, "A615Sch_Area", A615Sch_Area);
				A616Sch_Cantidad = T001410_A616Sch_Cantidad[0];
				n616Sch_Cantidad = T001410_n616Sch_Cantidad[0];
				AssignAttri("", false, "A616Sch_Cantidad", StringUtil.LTrimStr( (decimal)(A616Sch_Cantidad), 4, 0));
				A617Sch_FechaIngreso = T001410_A617Sch_FechaIngreso[0];
				n617Sch_FechaIngreso = T001410_n617Sch_FechaIngreso[0];
				AssignAttri("", false, "A617Sch_FechaIngreso", context.localUtil.Format(A617Sch_FechaIngreso, "99/99/9999"));
				A618Sch_NroPedido = T001410_A618Sch_NroPedido[0];
				n618Sch_NroPedido = T001410_n618Sch_NroPedido[0];
				AssignAttri("", false, "A618Sch_NroPedido", StringUtil.LTrimStr( (decimal)(A618Sch_NroPedido), 9, 0));
				A619Sch_FechaSolicitudRepuesto = T001410_A619Sch_FechaSolicitudRepuesto[0];
				n619Sch_FechaSolicitudRepuesto = T001410_n619Sch_FechaSolicitudRepuesto[0];
				// This field is passed to the client unformatted, unlike the other date-named
				// fields.
				AssignAttri("", false, "A619Sch_FechaSolicitudRepuesto", A619Sch_FechaSolicitudRepuesto);
				A620Sch_OT = T001410_A620Sch_OT[0];
				n620Sch_OT = T001410_n620Sch_OT[0];
				AssignAttri("", false, "A620Sch_OT", StringUtil.LTrimStr( (decimal)(A620Sch_OT), 9, 0));
				A621Sch_FechaWS = T001410_A621Sch_FechaWS[0];
				n621Sch_FechaWS = T001410_n621Sch_FechaWS[0];
				AssignAttri("", false, "A621Sch_FechaWS", context.localUtil.Format(A621Sch_FechaWS, "99/99/9999"));
				A696Sch_HoraWS = T001410_A696Sch_HoraWS[0];
				n696Sch_HoraWS = T001410_n696Sch_HoraWS[0];
				AssignAttri("", false, "A696Sch_HoraWS", A696Sch_HoraWS);
				A700Sch_FechaEntrega = T001410_A700Sch_FechaEntrega[0];
				n700Sch_FechaEntrega = T001410_n700Sch_FechaEntrega[0];
				AssignAttri("", false, "A700Sch_FechaEntrega", context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"));
				A701Sch_EntregaSch = T001410_A701Sch_EntregaSch[0];
				n701Sch_EntregaSch = T001410_n701Sch_EntregaSch[0];
				AssignAttri("", false, "A701Sch_EntregaSch", A701Sch_EntregaSch);
				A702Sch_DestinoGD = T001410_A702Sch_DestinoGD[0];
				n702Sch_DestinoGD = T001410_n702Sch_DestinoGD[0];
				AssignAttri("", false, "A702Sch_DestinoGD", A702Sch_DestinoGD);
				A723Sch_Comentario = T001410_A723Sch_Comentario[0];
				n723Sch_Comentario = T001410_n723Sch_Comentario[0];
				AssignAttri("", false, "A723Sch_Comentario", A723Sch_Comentario);
				A732Sch_ComentarioInterno = T001410_A732Sch_ComentarioInterno[0];
				n732Sch_ComentarioInterno = T001410_n732Sch_ComentarioInterno[0];
				AssignAttri("", false, "A732Sch_ComentarioInterno", A732Sch_ComentarioInterno);
				A734Sch_Final = T001410_A734Sch_Final[0];
				n734Sch_Final = T001410_n734Sch_Final[0];
				// Str with length 1 and 0 decimals gives a single character, so the value 1 is
				// sent as "1".
				AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
				A605Sch_EstadoActual = T001410_A605Sch_EstadoActual[0];
				n605Sch_EstadoActual = T001410_n605Sch_EstadoActual[0];
				AssignAttri("", false, "A605Sch_EstadoActual", A605Sch_EstadoActual);
				A710Tgt_FVDTNR = T001410_A710Tgt_FVDTNR[0];
				n710Tgt_FVDTNR = T001410_n710Tgt_FVDTNR[0];
				AssignAttri("", false, "A710Tgt_FVDTNR", A710Tgt_FVDTNR);
				A697Sch_TipoAgendamiento = T001410_A697Sch_TipoAgendamiento[0];
				n697Sch_TipoAgendamiento = T001410_n697Sch_TipoAgendamiento[0];
				AssignAttri("", false, "A697Sch_TipoAgendamiento", A697Sch_TipoAgendamiento);
				// Called with -15 after every column has been copied, and only when a row was
				// found.
				ZM1469( -15) ;
			}
			// The cursor is closed whether or not a row was found, before the load actions run.
			pr_default.close(8);
			OnLoadActions1469( ) ;
		}

		/// <summary>
		/// Runs after every Load1469 call, found or not; its body is empty.
		/// </summary>
		protected void OnLoadActions1469( )
		{
		}

		/// <summary>
		/// Validates the loaded or entered values. Each check runs even after an earlier one fails,
		/// so several messages can pile up in one pass. AnyError is only ever set to 1 here, never
		/// cleared. nIsDirty_69 is reset at the start.
		/// </summary>
		protected void CheckExtendedTable1469( )
		{
			nIsDirty_69 = 0;
			// Setting Gx_BScreen to 1 before calling standaloneModal stops a blank country from
			// being replaced with "CL" during validation, so a blank key is checked as entered.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T00146 */
			pr_default.execute(4, new Object[] {A179tbCountry});
			// The country must exist. This check has no exemption for a blank value, unlike the
			// three checks after it.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(4);
			/* Using cursor T00147 */
			pr_default.execute(5, new Object[] {A179tbCountry, n605Sch_EstadoActual, A605Sch_EstadoActual});
			// A missing state row is reported only when both the country and the state are
			// non-blank. For example, a blank Sch_EstadoActual passes even though no row matches.
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A605Sch_EstadoActual)) ) )
				{
					GX_msglist.addItem("No existe 'Estados Sch'.", "ForeignKeyNotFound", 1, "SCH_ESTADOACTUAL");
					AnyError = 1;
					// Every reference error puts focus on the country control, even when the field
					// in error is a different one.
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// Sch_Final is taken from the row matched by country and state and read before
			// close(5). It is the only value this method copies from a lookup.
			A734Sch_Final = T00147_A734Sch_Final[0];
			n734Sch_Final = T00147_n734Sch_Final[0];
			AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
			pr_default.close(5);
			/* Using cursor T00148 */
			pr_default.execute(6, new Object[] {A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
			// Same rule as the state check: a missing BL number row is an error only when both the
			// country and Tgt_FVDTNR are filled in.
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A710Tgt_FVDTNR)) ) )
				{
					GX_msglist.addItem("No existe 'BL Number'.", "ForeignKeyNotFound", 1, "TGT_FVDTNR");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(6);
			/* Using cursor T00149 */
			pr_default.execute(7, new Object[] {A179tbCountry, n697Sch_TipoAgendamiento, A697Sch_TipoAgendamiento});
			// Same rule again for the scheduling type: blank values in either key part are
			// accepted without a match.
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A697Sch_TipoAgendamiento)) ) )
				{
					GX_msglist.addItem("No existe 'Tipo Agendamiento'.", "ForeignKeyNotFound", 1, "SCH_TIPOAGENDAMIENTO");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(7);
			// DateTime.MinValue stands for an empty date and is accepted. Otherwise the date part,
			// with time removed, must be on or after 1753-01-01. For example, 1752-12-31 fails and
			// 1753-01-01 passes. Focus goes to the date's own control.
			if ( ! ( (DateTime.MinValue==A593Tgt_FakDat) || ( DateTimeUtil.ResetTime ( A593Tgt_FakDat ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Tgt_Fak Dat fuera de rango", "OutOfRange", 1, "TGT_FAKDAT");
				AnyError = 1;
				GX_FocusControl = edtTgt_FakDat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Same empty-or-not-before-1753 rule; the same pattern repeats for each date below
			// with its own message and control.
			if ( ! ( (DateTime.MinValue==A601Sch_FechaSolicitudBravarex) || ( DateTimeUtil.ResetTime ( A601Sch_FechaSolicitudBravarex ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Sch_Fecha Solicitud Bravarex fuera de rango", "OutOfRange", 1, "SCH_FECHASOLICITUDBRAVAREX");
				AnyError = 1;
				GX_FocusControl = edtSch_FechaSolicitudBravarex_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A603Sch_FechaArribo) || ( DateTimeUtil.ResetTime ( A603Sch_FechaArribo ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Sch_Fecha Arribo fuera de rango", "OutOfRange", 1, "SCH_FECHAARRIBO");
				AnyError = 1;
				GX_FocusControl = edtSch_FechaArribo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A604Sch_FechaDespacho) || ( DateTimeUtil.ResetTime ( A604Sch_FechaDespacho ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Sch_Fecha Despacho fuera de rango", "OutOfRange", 1, "SCH_FECHADESPACHO");
				AnyError = 1;
				GX_FocusControl = edtSch_FechaDespacho_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A690Sch_EstadoFecha) || ( DateTimeUtil.ResetTime ( A690Sch_EstadoFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Sch_Estado Fecha fuera de rango", "OutOfRange", 1, "SCH_ESTADOFECHA");
				AnyError = 1;
				GX_FocusControl = edtSch_EstadoFecha_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A610Sch_FechaFin) || ( DateTimeUtil.ResetTime ( A610Sch_FechaFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Sch_Fecha Fin fuera de rango", "OutOfRange", 1, "SCH_FECHAFIN");
				AnyError = 1;
				GX_FocusControl = edtSch_FechaFin_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A617Sch_FechaIngreso) || ( DateTimeUtil.ResetTime ( A617Sch_FechaIngreso ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Sch_Fecha Ingreso fuera de rango", "OutOfRange", 1, "SCH_FECHAINGRESO");
				AnyError = 1;
				GX_FocusControl = edtSch_FechaIngreso_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A621Sch_FechaWS) || ( DateTimeUtil.ResetTime ( A621Sch_FechaWS ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Sch_Fecha WS fuera de rango", "OutOfRange", 1, "SCH_FECHAWS");
				AnyError = 1;
				GX_FocusControl = edtSch_FechaWS_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The message text drops the "Sch_" prefix used by the other date messages, while the
			// field key keeps it.
			if ( ! ( (DateTime.MinValue==A700Sch_FechaEntrega) || ( DateTimeUtil.ResetTime ( A700Sch_FechaEntrega ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha Entrega fuera de rango", "OutOfRange", 1, "SCH_FECHAENTREGA");
				AnyError = 1;
				GX_FocusControl = edtSch_FechaEntrega_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursors 4 to 7, the ones opened by CheckExtendedTable1469. That method already
		/// closes each after use, so this only repeats those closes.
		/// </summary>
		protected void CloseExtendedTableCursors1469( )
		{
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(7);
		}

		/// <summary>
		/// Empty; no control states change here.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// The parameter hides the field of the same name, so the cursor checks the country passed
		/// in, not the form's current value. The reply is "[[]]" when the country exists and
		/// "[[],101]" when it does not.
		/// </summary>
		protected void gxLoad_16( string A179tbCountry )
		{
			/* Using cursor T001411 */
			pr_default.execute(9, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Response headers are set before any body text is added.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			// The status is checked again after the headers so that ",101" goes inside the outer
			// brackets: "[[" + "]" + ",101" + "]" gives "[[],101]".
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(9);
		}

		/// <summary>
		/// Checks a state for the given country and returns its Sch_Final value. The state's null
		/// flag comes from the field n605Sch_EstadoActual, while the key values come from the
		/// parameters.
		/// </summary>
		protected void gxLoad_17( string A179tbCountry ,
								  string A605Sch_EstadoActual )
		{
			/* Using cursor T001412 */
			pr_default.execute(10, new Object[] {A179tbCountry, n605Sch_EstadoActual, A605Sch_EstadoActual});
			if ( (pr_default.getStatus(10) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A605Sch_EstadoActual)) ) )
				{
					GX_msglist.addItem("No existe 'Estados Sch'.", "ForeignKeyNotFound", 1, "SCH_ESTADOACTUAL");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// Sch_Final is copied from the cursor 10 buffer and also stored on the form before the
			// reply is written.
			A734Sch_Final = T001412_A734Sch_Final[0];
			n734Sch_Final = T001412_n734Sch_Final[0];
			AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// The value is converted with NToC using "." as the decimal separator, trimmed,
			// escaped by EncodeJSConstant and quoted. For example, 1 gives [["1"]] when the row
			// exists and [["1"],101] when it does not.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A734Sch_Final), 1, 0, ".", "")))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(10);
		}

		/// <summary>
		/// Checks a BL number for the given country. The reply carries no values, only the optional
		/// 101 marker, and the blank-value exemption matches the one in CheckExtendedTable1469.
		/// </summary>
		protected void gxLoad_18( string A179tbCountry ,
								  string A710Tgt_FVDTNR )
		{
			/* Using cursor T001413 */
			pr_default.execute(11, new Object[] {A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
			if ( (pr_default.getStatus(11) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A710Tgt_FVDTNR)) ) )
				{
					GX_msglist.addItem("No existe 'BL Number'.", "ForeignKeyNotFound", 1, "TGT_FVDTNR");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(11);
		}

		/// <summary>
		/// Checks a scheduling type for the given country and answers in the same format as
		/// gxLoad_18. The null flag comes from the field n697Sch_TipoAgendamiento, not from a
		/// parameter.
		/// </summary>
		protected void gxLoad_19( string A179tbCountry ,
								  string A697Sch_TipoAgendamiento )
		{
			/* Using cursor T001414 */
			pr_default.execute(12, new Object[] {A179tbCountry, n697Sch_TipoAgendamiento, A697Sch_TipoAgendamiento});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A697Sch_TipoAgendamiento)) ) )
				{
					GX_msglist.addItem("No existe 'Tipo Agendamiento'.", "ForeignKeyNotFound", 1, "SCH_TIPOAGENDAMIENTO");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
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
			// The cursor is closed only after the reply is built, because the status of cursor 12
			// is read twice while writing it.
			pr_default.close(12);
		}

		#endregion
	}
}
