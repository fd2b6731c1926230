/*
 * For a record that is not being inserted, the stored row is read again by its key (A179tbCountry,
 * A588Sch_Vin), and each column is compared with the Z-prefixed snapshot taken when the record was
 * loaded. A lock reported by the cursor, or any difference, stops the check. In that case a
 * message is queued in GX_msglist, AnyError is set to 1 and the method returns early. On a
 * difference, each changed column is first written to the log with its old and current value. Date
 * columns are compared by day only, ignoring the time of day.
 */
using GeneXus.Application;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class log_privotro : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works entirely through shared instance state. It reads the key fields, the Z-prefixed
		/// snapshot values and the T00144_ result arrays filled by cursor 2. It reports its outcome
		/// only through GX_msglist and AnyError, not through a return value. The Z values must
		/// still hold the state as first loaded: if they were refreshed from user input, a real
		/// change by another session would go unnoticed, or a harmless edit would be flagged.
		/// </summary>
		protected void CheckOptimisticConcurrency1469( )
		{
			// On insert there is no earlier stored row to compare against, so the whole check is
			// skipped and AnyError is left untouched.
			if ( ! IsIns( ) )
			{
				/* Using cursor T00144 */
				pr_default.execute(2, new Object[] {A179tbCountry, A588Sch_Vin});
				// A status of 103 is handled as a locked row. The lock message is queued and no
				// column comparison or logging takes place.
				if ( (pr_default.getStatus(2) == 103) )
				{
					// The transaction name is passed as the message argument. The id
					// RecordIsLocked differs from the RecordWasChanged id used further down, so
					// the two failures can be told apart.
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Log_Privotro"}), "RecordIsLocked", 1, "");
					// Setting AnyError to 1 and returning is the only signal to the caller.
					// Gx_longc keeps whatever value it had before this call.
					AnyError = 1;
					return  ;
				}
				// Gx_longc is reset on every pass, so a conflict flag from an earlier call cannot
				// carry over into this one.
				Gx_longc = false;
				// A 101 status, or any column whose stored value differs from its Z snapshot,
				// counts as a conflict. Text columns go through StringUtil.StrCmp and numeric ones
				// through !=. Date columns go through DateTimeUtil.ResetTime on both sides, so a
				// snapshot at 10:00 and a stored value at 00:00 on the same day compare equal.
				// This list and the per-column logging below name the same fields in the same
				// order. A field added only here would cause a rejection with no log line naming
				// it.
				if ( ( pr_default.getStatus(2) == 101 ) || ( StringUtil.StrCmp(Z622Tgt_HDL, T00144_A622Tgt_HDL[0]) != 0 ) || ( StringUtil.StrCmp(Z623Tgt_FZGKOMM, T00144_A623Tgt_FZGKOMM[0]) != 0 ) || ( StringUtil.StrCmp(Z589Tgt_Modell, T00144_A589Tgt_Modell[0]) != 0 ) || ( StringUtil.StrCmp(Z590Tgt_FabFab, T00144_A590Tgt_FabFab[0]) != 0 ) || ( StringUtil.StrCmp(Z591Tgt_Motn, T00144_A591Tgt_Motn[0]) != 0 ) || ( StringUtil.StrCmp(Z592Tgt_Modbez, T00144_A592Tgt_Modbez[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z593Tgt_FakDat ) != DateTimeUtil.ResetTime ( T00144_A593Tgt_FakDat[0] ) ) || ( StringUtil.StrCmp(Z594Tgt_Color, T00144_A594Tgt_Color[0]) != 0 ) || ( StringUtil.StrCmp(Z705Tgt_VKZ, T00144_A705Tgt_VKZ[0]) != 0 ) || ( StringUtil.StrCmp(Z595Sch_Marca, T00144_A595Sch_Marca[0]) != 0 ) || ( StringUtil.StrCmp(Z596Sch_Sucursal, T00144_A596Sch_Sucursal[0]) != 0 ) || ( StringUtil.StrCmp(Z597Sch_Modelo, T00144_A597Sch_Modelo[0]) != 0 ) || ( StringUtil.StrCmp(Z598Sch_Color, T00144_A598Sch_Color[0]) != 0 ) || ( StringUtil.StrCmp(Z599Sch_Motor, T00144_A599Sch_Motor[0]) != 0 ) || ( Z600Sch_DiasDispo != T00144_A600Sch_DiasDispo[0] ) || ( DateTimeUtil.ResetTime ( Z601Sch_FechaSolicitudBravarex ) != DateTimeUtil.ResetTime ( T00144_A601Sch_FechaSolicitudBravarex[0] ) ) || ( StringUtil.StrCmp(Z602Sch_AM_PM, T00144_A602Sch_AM_PM[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z603Sch_FechaArribo ) != DateTimeUtil.ResetTime ( T00144_A603Sch_FechaArribo[0] ) ) || ( DateTimeUtil.ResetTime ( Z604Sch_FechaDespacho ) != DateTimeUtil.ResetTime ( T00144_A604Sch_FechaDespacho[0] ) ) || ( Z641Sch_NumeroDespacho != T00144_A641Sch_NumeroDespacho[0] ) || ( DateTimeUtil.ResetTime ( Z690Sch_EstadoFecha ) != DateTimeUtil.ResetTime ( T00144_A690Sch_EstadoFecha[0] ) ) || ( StringUtil.StrCmp(Z606Sch_Emplazamiento, T00144_A606Sch_Emplazamiento[0]) != 0 ) || ( StringUtil.StrCmp(Z607Sch_StatusVenta, T00144_A607Sch_StatusVenta[0]) != 0 ) || ( StringUtil.StrCmp(Z608Sch_StatusCompra, T00144_A608Sch_StatusCompra[0]) != 0 ) || ( StringUtil.StrCmp(Z609Sch_Propietario, T00144_A609Sch_Propietario[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z610Sch_FechaFin ) != DateTimeUtil.ResetTime ( T00144_A610Sch_FechaFin[0] ) ) || ( StringUtil.StrCmp(Z611Sch_DescripcionRepuesto, T00144_A611Sch_DescripcionRepuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z612Sch_DescripcionPieza, T00144_A612Sch_DescripcionPieza[0]) != 0 ) || ( StringUtil.StrCmp(Z613Sch_TipoDanho, T00144_A613Sch_TipoDanho[0]) != 0 ) || ( StringUtil.StrCmp(Z614Sch_CargoDanho, T00144_A614Sch_CargoDanho[0]) != 0 ) || ( StringUtil.StrCmp(Z615Sch_Area, T00144_A615Sch_Area[0]) != 0 ) || ( Z616Sch_Cantidad != T00144_A616Sch_Cantidad[0] ) || ( DateTimeUtil.ResetTime ( Z617Sch_FechaIngreso ) != DateTimeUtil.ResetTime ( T00144_A617Sch_FechaIngreso[0] ) ) || ( Z618Sch_NroPedido != T00144_A618Sch_NroPedido[0] ) || ( StringUtil.StrCmp(Z619Sch_FechaSolicitudRepuesto, T00144_A619Sch_FechaSolicitudRepuesto[0]) != 0 ) || ( Z620Sch_OT != T00144_A620Sch_OT[0] ) || ( DateTimeUtil.ResetTime ( Z621Sch_FechaWS ) != DateTimeUtil.ResetTime ( T00144_A621Sch_FechaWS[0] ) ) || ( StringUtil.StrCmp(Z696Sch_HoraWS, T00144_A696Sch_HoraWS[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z700Sch_FechaEntrega ) != DateTimeUtil.ResetTime ( T00144_A700Sch_FechaEntrega[0] ) ) || ( StringUtil.StrCmp(Z701Sch_EntregaSch, T00144_A701Sch_EntregaSch[0]) != 0 ) || ( StringUtil.StrCmp(Z702Sch_DestinoGD, T00144_A702Sch_DestinoGD[0]) != 0 ) || ( StringUtil.StrCmp(Z605Sch_EstadoActual, T00144_A605Sch_EstadoActual[0]) != 0 ) || ( StringUtil.StrCmp(Z710Tgt_FVDTNR, T00144_A710Tgt_FVDTNR[0]) != 0 ) || ( StringUtil.StrCmp(Z697Sch_TipoAgendamiento, T00144_A697Sch_TipoAgendamiento[0]) != 0 ) )
				{
					// Gx_longc records that a conflict was found; it is the only thing the logging
					// block below is gated on.
					Gx_longc = true;
				}
				// Each column is checked again only to log which ones differ; the rejection is
				// already decided. Because || short-circuits, a 101 status skipped the column
				// comparisons above. This block still reads element [0] of every T00144_ array,
				// and it rejects the record even if no column line is written.
				if ( Gx_longc )
				{
					// Each block writes one tag line naming the column, then the snapshot under
					// "Old: " and the value just read under "Current: ". A conflict in the log
					// therefore shows both sides for every differing column.
					if ( StringUtil.StrCmp(Z622Tgt_HDL, T00144_A622Tgt_HDL[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_HDL");
						GXUtil.WriteLogRaw("Old: ",Z622Tgt_HDL);
						GXUtil.WriteLogRaw("Current: ",T00144_A622Tgt_HDL[0]);
					}
					if ( StringUtil.StrCmp(Z623Tgt_FZGKOMM, T00144_A623Tgt_FZGKOMM[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_FZGKOMM");
						GXUtil.WriteLogRaw("Old: ",Z623Tgt_FZGKOMM);
						GXUtil.WriteLogRaw("Current: ",T00144_A623Tgt_FZGKOMM[0]);
					}
					if ( StringUtil.StrCmp(Z589Tgt_Modell, T00144_A589Tgt_Modell[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_Modell");
						GXUtil.WriteLogRaw("Old: ",Z589Tgt_Modell);
						GXUtil.WriteLogRaw("Current: ",T00144_A589Tgt_Modell[0]);
					}
					if ( StringUtil.StrCmp(Z590Tgt_FabFab, T00144_A590Tgt_FabFab[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_FabFab");
						GXUtil.WriteLogRaw("Old: ",Z590Tgt_FabFab);
						GXUtil.WriteLogRaw("Current: ",T00144_A590Tgt_FabFab[0]);
					}
					if ( StringUtil.StrCmp(Z591Tgt_Motn, T00144_A591Tgt_Motn[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_Motn");
						GXUtil.WriteLogRaw("Old: ",Z591Tgt_Motn);
						GXUtil.WriteLogRaw("Current: ",T00144_A591Tgt_Motn[0]);
					}
					if ( StringUtil.StrCmp(Z592Tgt_Modbez, T00144_A592Tgt_Modbez[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_Modbez");
						GXUtil.WriteLogRaw("Old: ",Z592Tgt_Modbez);
						GXUtil.WriteLogRaw("Current: ",T00144_A592Tgt_Modbez[0]);
					}
					// As in the conflict test, only the day part is compared. The raw values, time
					// included, are what get logged.
					if ( DateTimeUtil.ResetTime ( Z593Tgt_FakDat ) != DateTimeUtil.ResetTime ( T00144_A593Tgt_FakDat[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_FakDat");
						GXUtil.WriteLogRaw("Old: ",Z593Tgt_FakDat);
						GXUtil.WriteLogRaw("Current: ",T00144_A593Tgt_FakDat[0]);
					}
					if ( StringUtil.StrCmp(Z594Tgt_Color, T00144_A594Tgt_Color[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_Color");
						GXUtil.WriteLogRaw("Old: ",Z594Tgt_Color);
						GXUtil.WriteLogRaw("Current: ",T00144_A594Tgt_Color[0]);
					}
					if ( StringUtil.StrCmp(Z705Tgt_VKZ, T00144_A705Tgt_VKZ[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_VKZ");
						GXUtil.WriteLogRaw("Old: ",Z705Tgt_VKZ);
						GXUtil.WriteLogRaw("Current: ",T00144_A705Tgt_VKZ[0]);
					}
					if ( StringUtil.StrCmp(Z595Sch_Marca, T00144_A595Sch_Marca[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Marca");
						GXUtil.WriteLogRaw("Old: ",Z595Sch_Marca);
						GXUtil.WriteLogRaw("Current: ",T00144_A595Sch_Marca[0]);
					}
					if ( StringUtil.StrCmp(Z596Sch_Sucursal, T00144_A596Sch_Sucursal[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Sucursal");
						GXUtil.WriteLogRaw("Old: ",Z596Sch_Sucursal);
						GXUtil.WriteLogRaw("Current: ",T00144_A596Sch_Sucursal[0]);
					}
					if ( StringUtil.StrCmp(Z597Sch_Modelo, T00144_A597Sch_Modelo[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Modelo");
						GXUtil.WriteLogRaw("Old: ",Z597Sch_Modelo);
						GXUtil.WriteLogRaw("Current: ",T00144_A597Sch_Modelo[0]);
					}
					if ( StringUtil.StrCmp(Z598Sch_Color, T00144_A598Sch_Color[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Color");
						GXUtil.WriteLogRaw("Old: ",Z598Sch_Color);
						GXUtil.WriteLogRaw("Current: ",T00144_A598Sch_Color[0]);
					}
					if ( StringUtil.StrCmp(Z599Sch_Motor, T00144_A599Sch_Motor[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Motor");
						GXUtil.WriteLogRaw("Old: ",Z599Sch_Motor);
						GXUtil.WriteLogRaw("Current: ",T00144_A599Sch_Motor[0]);
					}
					// Numeric columns like this one are compared directly with !=, so any
					// difference at all is logged.
					if ( Z600Sch_DiasDispo != T00144_A600Sch_DiasDispo[0] )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_DiasDispo");
						GXUtil.WriteLogRaw("Old: ",Z600Sch_DiasDispo);
						GXUtil.WriteLogRaw("Current: ",T00144_A600Sch_DiasDispo[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z601Sch_FechaSolicitudBravarex ) != DateTimeUtil.ResetTime ( T00144_A601Sch_FechaSolicitudBravarex[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaSolicitudBravarex");
						GXUtil.WriteLogRaw("Old: ",Z601Sch_FechaSolicitudBravarex);
						GXUtil.WriteLogRaw("Current: ",T00144_A601Sch_FechaSolicitudBravarex[0]);
					}
					if ( StringUtil.StrCmp(Z602Sch_AM_PM, T00144_A602Sch_AM_PM[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_AM_PM");
						GXUtil.WriteLogRaw("Old: ",Z602Sch_AM_PM);
						GXUtil.WriteLogRaw("Current: ",T00144_A602Sch_AM_PM[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z603Sch_FechaArribo ) != DateTimeUtil.ResetTime ( T00144_A603Sch_FechaArribo[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaArribo");
						GXUtil.WriteLogRaw("Old: ",Z603Sch_FechaArribo);
						GXUtil.WriteLogRaw("Current: ",T00144_A603Sch_FechaArribo[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z604Sch_FechaDespacho ) != DateTimeUtil.ResetTime ( T00144_A604Sch_FechaDespacho[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaDespacho");
						GXUtil.WriteLogRaw("Old: ",Z604Sch_FechaDespacho);
						GXUtil.WriteLogRaw("Current: ",T00144_A604Sch_FechaDespacho[0]);
					}
					// Another direct numeric comparison, with the same old and current logging
					// pattern as the text columns.
					if ( Z641Sch_NumeroDespacho != T00144_A641Sch_NumeroDespacho[0] )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_NumeroDespacho");
						GXUtil.WriteLogRaw("Old: ",Z641Sch_NumeroDespacho);
						GXUtil.WriteLogRaw("Current: ",T00144_A641Sch_NumeroDespacho[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z690Sch_EstadoFecha ) != DateTimeUtil.ResetTime ( T00144_A690Sch_EstadoFecha[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EstadoFecha");
						GXUtil.WriteLogRaw("Old: ",Z690Sch_EstadoFecha);
						GXUtil.WriteLogRaw("Current: ",T00144_A690Sch_EstadoFecha[0]);
					}
					if ( StringUtil.StrCmp(Z606Sch_Emplazamiento, T00144_A606Sch_Emplazamiento[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Emplazamiento");
						GXUtil.WriteLogRaw("Old: ",Z606Sch_Emplazamiento);
						GXUtil.WriteLogRaw("Current: ",T00144_A606Sch_Emplazamiento[0]);
					}
					if ( StringUtil.StrCmp(Z607Sch_StatusVenta, T00144_A607Sch_StatusVenta[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_StatusVenta");
						GXUtil.WriteLogRaw("Old: ",Z607Sch_StatusVenta);
						GXUtil.WriteLogRaw("Current: ",T00144_A607Sch_StatusVenta[0]);
					}
					if ( StringUtil.StrCmp(Z608Sch_StatusCompra, T00144_A608Sch_StatusCompra[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_StatusCompra");
						GXUtil.WriteLogRaw("Old: ",Z608Sch_StatusCompra);
						GXUtil.WriteLogRaw("Current: ",T00144_A608Sch_StatusCompra[0]);
					}
					if ( StringUtil.StrCmp(Z609Sch_Propietario, T00144_A609Sch_Propietario[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Propietario");
						GXUtil.WriteLogRaw("Old: ",Z609Sch_Propietario);
						GXUtil.WriteLogRaw("Current: ",T00144_A609Sch_Propietario[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z610Sch_FechaFin ) != DateTimeUtil.ResetTime ( T00144_A610Sch_FechaFin[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaFin");
						GXUtil.WriteLogRaw("Old: ",Z610Sch_FechaFin);
						GXUtil.WriteLogRaw("Current: ",T00144_A610Sch_FechaFin[0]);
					}
					if ( StringUtil.StrCmp(Z611Sch_DescripcionRepuesto, T00144_A611Sch_DescripcionRepuesto[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_DescripcionRepuesto");
						GXUtil.WriteLogRaw("Old: ",Z611Sch_DescripcionRepuesto);
						GXUtil.WriteLogRaw("Current: ",T00144_A611Sch_DescripcionRepuesto[0]);
					}
					if ( StringUtil.StrCmp(Z612Sch_DescripcionPieza, T00144_A612Sch_DescripcionPieza[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_DescripcionPieza");
						GXUtil.WriteLogRaw("Old: ",Z612Sch_DescripcionPieza);
						GXUtil.WriteLogRaw("Current: ",T00144_A612Sch_DescripcionPieza[0]);
					}
					if ( StringUtil.StrCmp(Z613Sch_TipoDanho, T00144_A613Sch_TipoDanho[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_TipoDanho");
						GXUtil.WriteLogRaw("Old: ",Z613Sch_TipoDanho);
						GXUtil.WriteLogRaw("Current: ",T00144_A613Sch_TipoDanho[0]);
					}
					if ( StringUtil.StrCmp(Z614Sch_CargoDanho, T00144_A614Sch_CargoDanho[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_CargoDanho");
						GXUtil.WriteLogRaw("Old: ",Z614Sch_CargoDanho);
						GXUtil.WriteLogRaw("Current: ",T00144_A614Sch_CargoDanho[0]);
					}
					if ( StringUtil.StrCmp(Z615Sch_Area, T00144_A615Sch_Area[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Area");
						GXUtil.WriteLogRaw("Old: ",Z615Sch_Area);
						GXUtil.WriteLogRaw("Current: ",T00144_A615Sch_Area[0]);
					}
					// Compared directly, like the other numeric columns.
					if ( Z616Sch_Cantidad != T00144_A616Sch_Cantidad[0] )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_Cantidad");
						GXUtil.WriteLogRaw("Old: ",Z616Sch_Cantidad);
						GXUtil.WriteLogRaw("Current: ",T00144_A616Sch_Cantidad[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z617Sch_FechaIngreso ) != DateTimeUtil.ResetTime ( T00144_A617Sch_FechaIngreso[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaIngreso");
						GXUtil.WriteLogRaw("Old: ",Z617Sch_FechaIngreso);
						GXUtil.WriteLogRaw("Current: ",T00144_A617Sch_FechaIngreso[0]);
					}
					if ( Z618Sch_NroPedido != T00144_A618Sch_NroPedido[0] )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_NroPedido");
						GXUtil.WriteLogRaw("Old: ",Z618Sch_NroPedido);
						GXUtil.WriteLogRaw("Current: ",T00144_A618Sch_NroPedido[0]);
					}
					// This column is compared as text through StrCmp, not through ResetTime like
					// the date columns, so its full text must match.
					if ( StringUtil.StrCmp(Z619Sch_FechaSolicitudRepuesto, T00144_A619Sch_FechaSolicitudRepuesto[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaSolicitudRepuesto");
						GXUtil.WriteLogRaw("Old: ",Z619Sch_FechaSolicitudRepuesto);
						GXUtil.WriteLogRaw("Current: ",T00144_A619Sch_FechaSolicitudRepuesto[0]);
					}
					if ( Z620Sch_OT != T00144_A620Sch_OT[0] )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_OT");
						GXUtil.WriteLogRaw("Old: ",Z620Sch_OT);
						GXUtil.WriteLogRaw("Current: ",T00144_A620Sch_OT[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z621Sch_FechaWS ) != DateTimeUtil.ResetTime ( T00144_A621Sch_FechaWS[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaWS");
						GXUtil.WriteLogRaw("Old: ",Z621Sch_FechaWS);
						GXUtil.WriteLogRaw("Current: ",T00144_A621Sch_FechaWS[0]);
					}
					// Also compared as text, unlike Sch_FechaWS above, which drops the time of day
					// before comparing.
					if ( StringUtil.StrCmp(Z696Sch_HoraWS, T00144_A696Sch_HoraWS[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_HoraWS");
						GXUtil.WriteLogRaw("Old: ",Z696Sch_HoraWS);
						GXUtil.WriteLogRaw("Current: ",T00144_A696Sch_HoraWS[0]);
					}
					if ( DateTimeUtil.ResetTime ( Z700Sch_FechaEntrega ) != DateTimeUtil.ResetTime ( T00144_A700Sch_FechaEntrega[0] ) )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_FechaEntrega");
						GXUtil.WriteLogRaw("Old: ",Z700Sch_FechaEntrega);
						GXUtil.WriteLogRaw("Current: ",T00144_A700Sch_FechaEntrega[0]);
					}
					if ( StringUtil.StrCmp(Z701Sch_EntregaSch, T00144_A701Sch_EntregaSch[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EntregaSch");
						GXUtil.WriteLogRaw("Old: ",Z701Sch_EntregaSch);
						GXUtil.WriteLogRaw("Current: ",T00144_A701Sch_EntregaSch[0]);
					}
					if ( StringUtil.StrCmp(Z702Sch_DestinoGD, T00144_A702Sch_DestinoGD[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_DestinoGD");
						GXUtil.WriteLogRaw("Old: ",Z702Sch_DestinoGD);
						GXUtil.WriteLogRaw("Current: ",T00144_A702Sch_DestinoGD[0]);
					}
					if ( StringUtil.StrCmp(Z605Sch_EstadoActual, T00144_A605Sch_EstadoActual[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_EstadoActual");
						GXUtil.WriteLogRaw("Old: ",Z605Sch_EstadoActual);
						GXUtil.WriteLogRaw("Current: ",T00144_A605Sch_EstadoActual[0]);
					}
					if ( StringUtil.StrCmp(Z710Tgt_FVDTNR, T00144_A710Tgt_FVDTNR[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Tgt_FVDTNR");
						GXUtil.WriteLogRaw("Old: ",Z710Tgt_FVDTNR);
						GXUtil.WriteLogRaw("Current: ",T00144_A710Tgt_FVDTNR[0]);
					}
					// Last of the per-column checks; it mirrors the final term of the conflict
					// condition above.
					if ( StringUtil.StrCmp(Z697Sch_TipoAgendamiento, T00144_A697Sch_TipoAgendamiento[0]) != 0 )
					{
						GXUtil.WriteLog("log_privotro:[seudo value changed for attri]"+"Sch_TipoAgendamiento");
						GXUtil.WriteLogRaw("Old: ",Z697Sch_TipoAgendamiento);
						GXUtil.WriteLogRaw("Current: ",T00144_A697Sch_TipoAgendamiento[0]);
					}
					// One "was changed" message is queued for the whole record, however many
					// columns differed. The per-column detail goes only to the log, not to the
					// user message.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Log_Privotro"}), "RecordWasChanged", 1, "");
					// Same failure signal as in the lock case; the caller sees only AnyError = 1
					// and the queued message.
					AnyError = 1;
					// Returning here ends the check. When no conflict is found, the method falls
					// through with AnyError unchanged and no message queued.
					return  ;
				}
			}
		}

	}
}
