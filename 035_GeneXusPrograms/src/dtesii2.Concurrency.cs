/*
 * Detects whether the stored DTESII row has been locked or changed by someone else since this form
 * read it, for any mode other than insert. The single method re-reads the row by its three key
 * values through cursor 0 of pr_finanzas and compares each returned column with the Z-prefixed
 * snapshot held elsewhere in the partial class. A lock, or any difference, adds one user message
 * and sets AnyError to 1. Each differing column is also written to the log with its old and
 * current values. The key fields and the Z snapshot must therefore be filled by earlier loading
 * code before this runs.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class dtesii2 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Has no return value: its outcome is AnyError plus the message list. The method only ever
		/// sets AnyError to 1 and never clears it, so a value left by earlier validation survives
		/// the call.
		/// </summary>
		protected void CheckOptimisticConcurrency1967( )
		{
			// On insert there is no earlier read of the row to compare against, so nothing is read
			// and AnyError is left as it was.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T00192 */
				pr_finanzas.execute(0, new Object[] {A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
				// A read status of 103 is reported as a locked record. In that branch no column is
				// compared and nothing is logged.
				if ( (pr_finanzas.getStatus(0) == 103) )
				{
					// The message is built from the resource GXM_lock with DTESII as its argument
					// and is tagged RecordIsLocked.
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new  Object[] {"DTESII"}), "RecordIsLocked", 1, "");
					// Only the message and this flag record the lock. The method then ends without
					// reading any T00192_ array.
					AnyError = 1;
				}
				else
				{
					// Gx_longc is not declared in this method, so it is a field that may hold a
					// value from an earlier call. It must start false here before it collects the
					// result of the comparisons.
					Gx_longc = false;
					// A status of 101 is treated the same as a changed column. Dates are compared
					// through ResetTime, so only the day counts: an old value of 10:00 and a
					// current value of 15:30 on the same day compare equal and mark no change.
					if ( (pr_finanzas.getStatus(0) == 101) || ( DateTimeUtil.ResetTime( Z654DTESii2_FchEmis ) != DateTimeUtil.ResetTime( T00192_A654DTESii2_FchEmis[0] ) ) || ( Z684DTESii2_TipoDespacho != T00192_A684DTESii2_TipoDespacho[0] ) || ( Z665DTESii2_IndTraslado != T00192_A665DTESii2_IndTraslado[0] ) || ( Z664DTESii2_IndServicio != T00192_A664DTESii2_IndServicio[0] ) || ( Z656DTESii2_FmaPago != T00192_A656DTESii2_FmaPago[0] ) )
					{
						Gx_longc = true;
					}
					// The comparisons are split into groups of about five. Once a group sets the
					// flag it stays true, so after the last group the flag simply means that at
					// least one of the listed columns differs. Text columns use StringUtil.StrCmp,
					// while ActEco and the other non-text columns use !=.
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z674DTESii2_RutEmisor, T00192_A674DTESii2_RutEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z677DTESii2_RznSocEmis, T00192_A677DTESii2_RznSocEmis[0]) != 0 ) || ( StringUtil.StrCmp(Z660DTESii2_GiroEmis, T00192_A660DTESii2_GiroEmis[0]) != 0 ) || ( Z642DTESii2_ActEco != T00192_A642DTESii2_ActEco[0] ) || ( StringUtil.StrCmp(Z652DTESii2_DirOrigen, T00192_A652DTESii2_DirOrigen[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// This group covers CmnaOrigen, CiudadOrigen, FolioInterno, MontoEnLetras and
					// Vendedor. FolioInterno is the only one here compared with != rather than
					// StrCmp.
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z647DTESii2_CmnaOrigen, T00192_A647DTESii2_CmnaOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z644DTESii2_CiudadOrigen, T00192_A644DTESii2_CiudadOrigen[0]) != 0 ) || ( Z659DTESii2_FolioInterno != T00192_A659DTESii2_FolioInterno[0] ) || ( StringUtil.StrCmp(Z670DTESii2_MontoEnLetras, T00192_A670DTESii2_MontoEnLetras[0]) != 0 ) || ( StringUtil.StrCmp(Z689DTESii2_Vendedor, T00192_A689DTESii2_Vendedor[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// RutRecep through CorreoRecep are all text columns. Any nonzero StrCmp result
					// marks a change, whichever value sorts first.
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z675DTESii2_RutRecep, T00192_A675DTESii2_RutRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z678DTESii2_RznSocRecep, T00192_A678DTESii2_RznSocRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z661DTESii2_GiroRecep, T00192_A661DTESii2_GiroRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z649DTESii2_Contacto, T00192_A649DTESii2_Contacto[0]) != 0 ) || ( StringUtil.StrCmp(Z650DTESii2_CorreoRecep, T00192_A650DTESii2_CorreoRecep[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z653DTESii2_DirRecep, T00192_A653DTESii2_DirRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z648DTESii2_CmnaRecep, T00192_A648DTESii2_CmnaRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z645DTESii2_CiudadRecep, T00192_A645DTESii2_CiudadRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z672DTESii2_Patente, T00192_A672DTESii2_Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z676DTESii2_RutTrans, T00192_A676DTESii2_RutTrans[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// MntNeto, MntExe and TasaIVA are compared with != on their stored values, so
					// any difference counts as a change, however small.
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z673DTESii2_RutChofer, T00192_A673DTESii2_RutChofer[0]) != 0 ) || ( StringUtil.StrCmp(Z671DTESii2_NombreChofer, T00192_A671DTESii2_NombreChofer[0]) != 0 ) || ( Z668DTESii2_MntNeto != T00192_A668DTESii2_MntNeto[0] ) || ( Z667DTESii2_MntExe != T00192_A667DTESii2_MntExe[0] ) || ( Z682DTESii2_TasaIVA != T00192_A682DTESii2_TasaIVA[0] ) )
					{
						Gx_longc = true;
					}
					// IVA and MntTotal are compared on their own. A change in either one is caught
					// even when MntNeto and MntExe still match.
					if ( ! Gx_longc && ( Z666DTESii2_IVA != T00192_A666DTESii2_IVA[0] ) || ( Z669DTESii2_MntTotal != T00192_A669DTESii2_MntTotal[0] ) || ( StringUtil.StrCmp(Z679DTESii2_SiiEstado, T00192_A679DTESii2_SiiEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z680DTESii2_SiiUsrCross, T00192_A680DTESii2_SiiUsrCross[0]) != 0 ) || ( StringUtil.StrCmp(Z681DTESii2_SiiUsrDealer, T00192_A681DTESii2_SiiUsrDealer[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// FechaEmision is the second date column. Like FchEmis, it is compared by day
					// only.
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z686DTESii2_TpoMov, T00192_A686DTESii2_TpoMov[0]) != 0 ) || ( StringUtil.StrCmp(Z662DTESii2_GlosaDR, T00192_A662DTESii2_GlosaDR[0]) != 0 ) || ( StringUtil.StrCmp(Z687DTESii2_TpoValor, T00192_A687DTESii2_TpoValor[0]) != 0 ) || ( Z688DTESii2_ValorDR != T00192_A688DTESii2_ValorDR[0] ) || ( DateTimeUtil.ResetTime( Z655DTESii2_FechaEmision ) != DateTimeUtil.ResetTime( T00192_A655DTESii2_FechaEmision[0] ) ) )
					{
						Gx_longc = true;
					}
					// FolioGDMasivo ends the last group. After it, the flag covers every compared
					// column except AgenteCodigo and AgenteLocal, which are tested directly in the
					// next condition.
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z643DTESii2_CiudadDest, T00192_A643DTESii2_CiudadDest[0]) != 0 ) || ( StringUtil.StrCmp(Z646DTESii2_CmnaDest, T00192_A646DTESii2_CmnaDest[0]) != 0 ) || ( StringUtil.StrCmp(Z651DTESii2_DirDest, T00192_A651DTESii2_DirDest[0]) != 0 ) || ( StringUtil.StrCmp(Z663DTESii2_GuiaChasis, T00192_A663DTESii2_GuiaChasis[0]) != 0 ) || ( Z658DTESii2_FolioGDMasivo != T00192_A658DTESii2_FolioGDMasivo[0] ) )
					{
						Gx_longc = true;
					}
					// This test combines the flag with the last two columns. Entering the block
					// means the stored row no longer matches the snapshot. Example: if only
					// AgenteLocal changed, Gx_longc is false but the second StrCmp is nonzero, so
					// the block runs and writes only the AgenteLocal log entry.
					if ( Gx_longc || ( Z703DTESii2_AgenteCodigo != T00192_A703DTESii2_AgenteCodigo[0] ) || ( StringUtil.StrCmp(Z704DTESii2_AgenteLocal, T00192_A704DTESii2_AgenteLocal[0]) != 0 ) )
					{
						// Each column is tested again on its own so that only the columns that
						// actually differ are logged. Each one gets a header line followed by its
						// Old and Current values. The comparison rules are the same as above, with
						// dates compared by day only.
						if ( DateTimeUtil.ResetTime( Z654DTESii2_FchEmis ) != DateTimeUtil.ResetTime( T00192_A654DTESii2_FchEmis[0] ) )
						{
							// The header names the attribute. The Old line carries the Z snapshot
							// value and the Current line carries the value just read at index 0.
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_FchEmis");
							GXUtil.WriteLogRaw("Old: ",Z654DTESii2_FchEmis);
							GXUtil.WriteLogRaw("Current: ",T00192_A654DTESii2_FchEmis[0]);
						}
						if ( Z684DTESii2_TipoDespacho != T00192_A684DTESii2_TipoDespacho[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_TipoDespacho");
							GXUtil.WriteLogRaw("Old: ",Z684DTESii2_TipoDespacho);
							GXUtil.WriteLogRaw("Current: ",T00192_A684DTESii2_TipoDespacho[0]);
						}
						if ( Z665DTESii2_IndTraslado != T00192_A665DTESii2_IndTraslado[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_IndTraslado");
							GXUtil.WriteLogRaw("Old: ",Z665DTESii2_IndTraslado);
							GXUtil.WriteLogRaw("Current: ",T00192_A665DTESii2_IndTraslado[0]);
						}
						if ( Z664DTESii2_IndServicio != T00192_A664DTESii2_IndServicio[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_IndServicio");
							GXUtil.WriteLogRaw("Old: ",Z664DTESii2_IndServicio);
							GXUtil.WriteLogRaw("Current: ",T00192_A664DTESii2_IndServicio[0]);
						}
						if ( Z656DTESii2_FmaPago != T00192_A656DTESii2_FmaPago[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_FmaPago");
							GXUtil.WriteLogRaw("Old: ",Z656DTESii2_FmaPago);
							GXUtil.WriteLogRaw("Current: ",T00192_A656DTESii2_FmaPago[0]);
						}
						// String columns are logged when StrCmp is nonzero, which is the same test
						// used to set the flag. A column logged here was therefore also counted
						// above.
						if ( StringUtil.StrCmp(Z674DTESii2_RutEmisor, T00192_A674DTESii2_RutEmisor[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_RutEmisor");
							GXUtil.WriteLogRaw("Old: ",Z674DTESii2_RutEmisor);
							GXUtil.WriteLogRaw("Current: ",T00192_A674DTESii2_RutEmisor[0]);
						}
						if ( StringUtil.StrCmp(Z677DTESii2_RznSocEmis, T00192_A677DTESii2_RznSocEmis[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_RznSocEmis");
							GXUtil.WriteLogRaw("Old: ",Z677DTESii2_RznSocEmis);
							GXUtil.WriteLogRaw("Current: ",T00192_A677DTESii2_RznSocEmis[0]);
						}
						if ( StringUtil.StrCmp(Z660DTESii2_GiroEmis, T00192_A660DTESii2_GiroEmis[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_GiroEmis");
							GXUtil.WriteLogRaw("Old: ",Z660DTESii2_GiroEmis);
							GXUtil.WriteLogRaw("Current: ",T00192_A660DTESii2_GiroEmis[0]);
						}
						if ( Z642DTESii2_ActEco != T00192_A642DTESii2_ActEco[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_ActEco");
							GXUtil.WriteLogRaw("Old: ",Z642DTESii2_ActEco);
							GXUtil.WriteLogRaw("Current: ",T00192_A642DTESii2_ActEco[0]);
						}
						if ( StringUtil.StrCmp(Z652DTESii2_DirOrigen, T00192_A652DTESii2_DirOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_DirOrigen");
							GXUtil.WriteLogRaw("Old: ",Z652DTESii2_DirOrigen);
							GXUtil.WriteLogRaw("Current: ",T00192_A652DTESii2_DirOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z647DTESii2_CmnaOrigen, T00192_A647DTESii2_CmnaOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_CmnaOrigen");
							GXUtil.WriteLogRaw("Old: ",Z647DTESii2_CmnaOrigen);
							GXUtil.WriteLogRaw("Current: ",T00192_A647DTESii2_CmnaOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z644DTESii2_CiudadOrigen, T00192_A644DTESii2_CiudadOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_CiudadOrigen");
							GXUtil.WriteLogRaw("Old: ",Z644DTESii2_CiudadOrigen);
							GXUtil.WriteLogRaw("Current: ",T00192_A644DTESii2_CiudadOrigen[0]);
						}
						if ( Z659DTESii2_FolioInterno != T00192_A659DTESii2_FolioInterno[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_FolioInterno");
							GXUtil.WriteLogRaw("Old: ",Z659DTESii2_FolioInterno);
							GXUtil.WriteLogRaw("Current: ",T00192_A659DTESii2_FolioInterno[0]);
						}
						if ( StringUtil.StrCmp(Z670DTESii2_MontoEnLetras, T00192_A670DTESii2_MontoEnLetras[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_MontoEnLetras");
							GXUtil.WriteLogRaw("Old: ",Z670DTESii2_MontoEnLetras);
							GXUtil.WriteLogRaw("Current: ",T00192_A670DTESii2_MontoEnLetras[0]);
						}
						if ( StringUtil.StrCmp(Z689DTESii2_Vendedor, T00192_A689DTESii2_Vendedor[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_Vendedor");
							GXUtil.WriteLogRaw("Old: ",Z689DTESii2_Vendedor);
							GXUtil.WriteLogRaw("Current: ",T00192_A689DTESii2_Vendedor[0]);
						}
						if ( StringUtil.StrCmp(Z675DTESii2_RutRecep, T00192_A675DTESii2_RutRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_RutRecep");
							GXUtil.WriteLogRaw("Old: ",Z675DTESii2_RutRecep);
							GXUtil.WriteLogRaw("Current: ",T00192_A675DTESii2_RutRecep[0]);
						}
						if ( StringUtil.StrCmp(Z678DTESii2_RznSocRecep, T00192_A678DTESii2_RznSocRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_RznSocRecep");
							GXUtil.WriteLogRaw("Old: ",Z678DTESii2_RznSocRecep);
							GXUtil.WriteLogRaw("Current: ",T00192_A678DTESii2_RznSocRecep[0]);
						}
						if ( StringUtil.StrCmp(Z661DTESii2_GiroRecep, T00192_A661DTESii2_GiroRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_GiroRecep");
							GXUtil.WriteLogRaw("Old: ",Z661DTESii2_GiroRecep);
							GXUtil.WriteLogRaw("Current: ",T00192_A661DTESii2_GiroRecep[0]);
						}
						if ( StringUtil.StrCmp(Z649DTESii2_Contacto, T00192_A649DTESii2_Contacto[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_Contacto");
							GXUtil.WriteLogRaw("Old: ",Z649DTESii2_Contacto);
							GXUtil.WriteLogRaw("Current: ",T00192_A649DTESii2_Contacto[0]);
						}
						if ( StringUtil.StrCmp(Z650DTESii2_CorreoRecep, T00192_A650DTESii2_CorreoRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_CorreoRecep");
							GXUtil.WriteLogRaw("Old: ",Z650DTESii2_CorreoRecep);
							GXUtil.WriteLogRaw("Current: ",T00192_A650DTESii2_CorreoRecep[0]);
						}
						if ( StringUtil.StrCmp(Z653DTESii2_DirRecep, T00192_A653DTESii2_DirRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_DirRecep");
							GXUtil.WriteLogRaw("Old: ",Z653DTESii2_DirRecep);
							GXUtil.WriteLogRaw("Current: ",T00192_A653DTESii2_DirRecep[0]);
						}
						if ( StringUtil.StrCmp(Z648DTESii2_CmnaRecep, T00192_A648DTESii2_CmnaRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_CmnaRecep");
							GXUtil.WriteLogRaw("Old: ",Z648DTESii2_CmnaRecep);
							GXUtil.WriteLogRaw("Current: ",T00192_A648DTESii2_CmnaRecep[0]);
						}
						if ( StringUtil.StrCmp(Z645DTESii2_CiudadRecep, T00192_A645DTESii2_CiudadRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_CiudadRecep");
							GXUtil.WriteLogRaw("Old: ",Z645DTESii2_CiudadRecep);
							GXUtil.WriteLogRaw("Current: ",T00192_A645DTESii2_CiudadRecep[0]);
						}
						if ( StringUtil.StrCmp(Z672DTESii2_Patente, T00192_A672DTESii2_Patente[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_Patente");
							GXUtil.WriteLogRaw("Old: ",Z672DTESii2_Patente);
							GXUtil.WriteLogRaw("Current: ",T00192_A672DTESii2_Patente[0]);
						}
						if ( StringUtil.StrCmp(Z676DTESii2_RutTrans, T00192_A676DTESii2_RutTrans[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_RutTrans");
							GXUtil.WriteLogRaw("Old: ",Z676DTESii2_RutTrans);
							GXUtil.WriteLogRaw("Current: ",T00192_A676DTESii2_RutTrans[0]);
						}
						if ( StringUtil.StrCmp(Z673DTESii2_RutChofer, T00192_A673DTESii2_RutChofer[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_RutChofer");
							GXUtil.WriteLogRaw("Old: ",Z673DTESii2_RutChofer);
							GXUtil.WriteLogRaw("Current: ",T00192_A673DTESii2_RutChofer[0]);
						}
						if ( StringUtil.StrCmp(Z671DTESii2_NombreChofer, T00192_A671DTESii2_NombreChofer[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_NombreChofer");
							GXUtil.WriteLogRaw("Old: ",Z671DTESii2_NombreChofer);
							GXUtil.WriteLogRaw("Current: ",T00192_A671DTESii2_NombreChofer[0]);
						}
						if ( Z668DTESii2_MntNeto != T00192_A668DTESii2_MntNeto[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_MntNeto");
							GXUtil.WriteLogRaw("Old: ",Z668DTESii2_MntNeto);
							GXUtil.WriteLogRaw("Current: ",T00192_A668DTESii2_MntNeto[0]);
						}
						if ( Z667DTESii2_MntExe != T00192_A667DTESii2_MntExe[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_MntExe");
							GXUtil.WriteLogRaw("Old: ",Z667DTESii2_MntExe);
							GXUtil.WriteLogRaw("Current: ",T00192_A667DTESii2_MntExe[0]);
						}
						if ( Z682DTESii2_TasaIVA != T00192_A682DTESii2_TasaIVA[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_TasaIVA");
							GXUtil.WriteLogRaw("Old: ",Z682DTESii2_TasaIVA);
							GXUtil.WriteLogRaw("Current: ",T00192_A682DTESii2_TasaIVA[0]);
						}
						if ( Z666DTESii2_IVA != T00192_A666DTESii2_IVA[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_IVA");
							GXUtil.WriteLogRaw("Old: ",Z666DTESii2_IVA);
							GXUtil.WriteLogRaw("Current: ",T00192_A666DTESii2_IVA[0]);
						}
						if ( Z669DTESii2_MntTotal != T00192_A669DTESii2_MntTotal[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_MntTotal");
							GXUtil.WriteLogRaw("Old: ",Z669DTESii2_MntTotal);
							GXUtil.WriteLogRaw("Current: ",T00192_A669DTESii2_MntTotal[0]);
						}
						if ( StringUtil.StrCmp(Z679DTESii2_SiiEstado, T00192_A679DTESii2_SiiEstado[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_SiiEstado");
							GXUtil.WriteLogRaw("Old: ",Z679DTESii2_SiiEstado);
							GXUtil.WriteLogRaw("Current: ",T00192_A679DTESii2_SiiEstado[0]);
						}
						if ( StringUtil.StrCmp(Z680DTESii2_SiiUsrCross, T00192_A680DTESii2_SiiUsrCross[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_SiiUsrCross");
							GXUtil.WriteLogRaw("Old: ",Z680DTESii2_SiiUsrCross);
							GXUtil.WriteLogRaw("Current: ",T00192_A680DTESii2_SiiUsrCross[0]);
						}
						if ( StringUtil.StrCmp(Z681DTESii2_SiiUsrDealer, T00192_A681DTESii2_SiiUsrDealer[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_SiiUsrDealer");
							GXUtil.WriteLogRaw("Old: ",Z681DTESii2_SiiUsrDealer);
							GXUtil.WriteLogRaw("Current: ",T00192_A681DTESii2_SiiUsrDealer[0]);
						}
						if ( StringUtil.StrCmp(Z686DTESii2_TpoMov, T00192_A686DTESii2_TpoMov[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_TpoMov");
							GXUtil.WriteLogRaw("Old: ",Z686DTESii2_TpoMov);
							GXUtil.WriteLogRaw("Current: ",T00192_A686DTESii2_TpoMov[0]);
						}
						if ( StringUtil.StrCmp(Z662DTESii2_GlosaDR, T00192_A662DTESii2_GlosaDR[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_GlosaDR");
							GXUtil.WriteLogRaw("Old: ",Z662DTESii2_GlosaDR);
							GXUtil.WriteLogRaw("Current: ",T00192_A662DTESii2_GlosaDR[0]);
						}
						if ( StringUtil.StrCmp(Z687DTESii2_TpoValor, T00192_A687DTESii2_TpoValor[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_TpoValor");
							GXUtil.WriteLogRaw("Old: ",Z687DTESii2_TpoValor);
							GXUtil.WriteLogRaw("Current: ",T00192_A687DTESii2_TpoValor[0]);
						}
						if ( Z688DTESii2_ValorDR != T00192_A688DTESii2_ValorDR[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_ValorDR");
							GXUtil.WriteLogRaw("Old: ",Z688DTESii2_ValorDR);
							GXUtil.WriteLogRaw("Current: ",T00192_A688DTESii2_ValorDR[0]);
						}
						// This uses the same day-only comparison as the flag test, so a difference
						// in time alone is neither flagged nor logged.
						if ( DateTimeUtil.ResetTime( Z655DTESii2_FechaEmision ) != DateTimeUtil.ResetTime( T00192_A655DTESii2_FechaEmision[0] ) )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_FechaEmision");
							GXUtil.WriteLogRaw("Old: ",Z655DTESii2_FechaEmision);
							GXUtil.WriteLogRaw("Current: ",T00192_A655DTESii2_FechaEmision[0]);
						}
						if ( StringUtil.StrCmp(Z643DTESii2_CiudadDest, T00192_A643DTESii2_CiudadDest[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_CiudadDest");
							GXUtil.WriteLogRaw("Old: ",Z643DTESii2_CiudadDest);
							GXUtil.WriteLogRaw("Current: ",T00192_A643DTESii2_CiudadDest[0]);
						}
						if ( StringUtil.StrCmp(Z646DTESii2_CmnaDest, T00192_A646DTESii2_CmnaDest[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_CmnaDest");
							GXUtil.WriteLogRaw("Old: ",Z646DTESii2_CmnaDest);
							GXUtil.WriteLogRaw("Current: ",T00192_A646DTESii2_CmnaDest[0]);
						}
						if ( StringUtil.StrCmp(Z651DTESii2_DirDest, T00192_A651DTESii2_DirDest[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_DirDest");
							GXUtil.WriteLogRaw("Old: ",Z651DTESii2_DirDest);
							GXUtil.WriteLogRaw("Current: ",T00192_A651DTESii2_DirDest[0]);
						}
						if ( StringUtil.StrCmp(Z663DTESii2_GuiaChasis, T00192_A663DTESii2_GuiaChasis[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_GuiaChasis");
							GXUtil.WriteLogRaw("Old: ",Z663DTESii2_GuiaChasis);
							GXUtil.WriteLogRaw("Current: ",T00192_A663DTESii2_GuiaChasis[0]);
						}
						if ( Z658DTESii2_FolioGDMasivo != T00192_A658DTESii2_FolioGDMasivo[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_FolioGDMasivo");
							GXUtil.WriteLogRaw("Old: ",Z658DTESii2_FolioGDMasivo);
							GXUtil.WriteLogRaw("Current: ",T00192_A658DTESii2_FolioGDMasivo[0]);
						}
						// AgenteCodigo and AgenteLocal are logged with the same Old and Current
						// pair, although they were tested outside Gx_longc.
						if ( Z703DTESii2_AgenteCodigo != T00192_A703DTESii2_AgenteCodigo[0] )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_AgenteCodigo");
							GXUtil.WriteLogRaw("Old: ",Z703DTESii2_AgenteCodigo);
							GXUtil.WriteLogRaw("Current: ",T00192_A703DTESii2_AgenteCodigo[0]);
						}
						if ( StringUtil.StrCmp(Z704DTESii2_AgenteLocal, T00192_A704DTESii2_AgenteLocal[0]) != 0 )
						{
							GXUtil.WriteLog("dtesii2:[seudo value changed for attri]"+"DTESii2_AgenteLocal");
							GXUtil.WriteLogRaw("Old: ",Z704DTESii2_AgenteLocal);
							GXUtil.WriteLogRaw("Current: ",T00192_A704DTESii2_AgenteLocal[0]);
						}
						// After logging, one message is added no matter how many columns differed.
						// It is built from GXM_waschg with DTESII as its argument and is tagged
						// RecordWasChanged.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new  Object[] {"DTESII"}), "RecordWasChanged", 1, "");
						// A read status of 101 also reaches this line, even when every compared
						// value happens to match, because it sets the flag on its own.
						AnyError = 1;
					}
				}
			}
		}

	}
}
