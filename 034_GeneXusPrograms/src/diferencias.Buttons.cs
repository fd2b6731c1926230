/*
 * Drives the navigation, get, enter and delete buttons of a web form for one table whose key is
 * five values: country, chassis, dealer code, higher price and lower price. Navigation handlers
 * move a cursor, set RcdFound29, reload through getByPrimaryKey, then run standaloneNotModal
 * before standaloneModal. Enter and delete compare the key now on the form (A fields) with the key
 * the record was loaded with (Z fields), then insert, update, delete or reject. Insert0K29 runs
 * validation, the concurrency check and the insert in sequence, and each step runs only while the
 * shared AnyError flag is still 0. Gx_mode, GX_FocusControl and IsConfirmed are passed to
 * AssignAttri each time they change.
 */
using System;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Drawing.Printing;
using System.Web.UI.WebControls;
using System.Web;
namespace GeneXus.Programs {
	public partial class diferencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void move_previous( )
		{
			// Cleared first so RcdFound29 reads 0 when no earlier row exists or the cursor returns
			// nothing.
			RcdFound29 = 0;
			/* Using cursor T000K9 */
			pr_default.execute(7, new Object[] {A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Skips rows whose key sorts after the current one. Because && binds tighter than
				// ||, each clause reads "earlier key parts equal and this part greater", compared
				// in the order country, chassis, dealer, higher price, lower price. Example: with
				// current key (CL, A1, D1, 100, 50), a row (CL, A1, D1, 100, 60) matches the last
				// clause and is skipped.
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) > 0 ) || ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) > 0 ) || ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K9_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) > 0 ) || ( StringUtil.StrCmp(T000K9_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K9_A275DiferenciasPrecioMayor[0] > A275DiferenciasPrecioMayor ) || ( T000K9_A275DiferenciasPrecioMayor[0] == A275DiferenciasPrecioMayor ) && ( StringUtil.StrCmp(T000K9_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K9_A274DiferenciasPrecioMenor[0] > A274DiferenciasPrecioMenor ) ) )
				{
					pr_default.readNext(7);
				}
				// Accepts only a row strictly before the current key, using the same field order
				// with < in place of >. If the loop stops on a row equal to the current key, this
				// test fails and RcdFound29 stays 0.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) < 0 ) || ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) < 0 ) || ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K9_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) < 0 ) || ( StringUtil.StrCmp(T000K9_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K9_A275DiferenciasPrecioMayor[0] < A275DiferenciasPrecioMayor ) || ( T000K9_A275DiferenciasPrecioMayor[0] == A275DiferenciasPrecioMayor ) && ( StringUtil.StrCmp(T000K9_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K9_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K9_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K9_A274DiferenciasPrecioMenor[0] < A274DiferenciasPrecioMenor ) ) )
				{
					A359DiferenciasPais = T000K9_A359DiferenciasPais[0];
					AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
					A271DiferenciasCHASIS = T000K9_A271DiferenciasCHASIS[0];
					AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
					A262DiferenciasCodDealer = T000K9_A262DiferenciasCodDealer[0];
					AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
					A275DiferenciasPrecioMayor = T000K9_A275DiferenciasPrecioMayor[0];
					// Prices are formatted for AssignAttri as plain integers, with 12 digits and 0
					// decimals.
					AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
					A274DiferenciasPrecioMenor = T000K9_A274DiferenciasPrecioMenor[0];
					AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
					RcdFound29 = 1;
				}
			}
			// Closed on both the found and the not-found path, so cursor 7 starts fresh on the
			// next call.
			pr_default.close(7);
		}

		protected void btn_enter( )
		{
			// Marks this request as a confirm action (1); the browse buttons below set 2.
			nKeyPressed = 1;
			// Runs before the mode test so RcdFound29 and the Z key are current when the branches
			// below read them.
			GetKey0K29( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtDiferenciasPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0K29( ) ;
				if ( AnyError == 1 )
				{
					// Clearing focus after a failed insert leaves the error message, not the
					// country field, as the point of attention.
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound29 == 1 )
				{
					// A key part on the form differs from the loaded key, so the user edited the
					// key of an existing record. Every key part is reset to its Z value and the
					// candidate-key error is raised, so the loaded row is never updated or deleted
					// under a changed key.
					if ( ( StringUtil.StrCmp(A359DiferenciasPais, Z359DiferenciasPais) != 0 ) || ( StringUtil.StrCmp(A271DiferenciasCHASIS, Z271DiferenciasCHASIS) != 0 ) || ( StringUtil.StrCmp(A262DiferenciasCodDealer, Z262DiferenciasCodDealer) != 0 ) || ( A275DiferenciasPrecioMayor != Z275DiferenciasPrecioMayor ) || ( A274DiferenciasPrecioMenor != Z274DiferenciasPrecioMenor ) )
					{
						A359DiferenciasPais = Z359DiferenciasPais;
						AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
						A271DiferenciasCHASIS = Z271DiferenciasCHASIS;
						AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
						A262DiferenciasCodDealer = Z262DiferenciasCodDealer;
						AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
						A275DiferenciasPrecioMayor = Z275DiferenciasPrecioMayor;
						AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
						A274DiferenciasPrecioMenor = Z274DiferenciasPrecioMenor;
						AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DIFERENCIASPAIS");
						AnyError = 1;
						GX_FocusControl = edtDiferenciasPais_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Delete mode with an unchanged key removes the loaded row; delete() and
						// AfterTrn() run in that order.
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtDiferenciasPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							Update0K29( ) ;
							GX_FocusControl = edtDiferenciasPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row matched but the key differs from the loaded one, so the entered key
					// is taken as a new record and inserted.
					if ( ( StringUtil.StrCmp(A359DiferenciasPais, Z359DiferenciasPais) != 0 ) || ( StringUtil.StrCmp(A271DiferenciasCHASIS, Z271DiferenciasCHASIS) != 0 ) || ( StringUtil.StrCmp(A262DiferenciasCodDealer, Z262DiferenciasCodDealer) != 0 ) || ( A275DiferenciasPrecioMayor != Z275DiferenciasPrecioMayor ) || ( A274DiferenciasPrecioMenor != Z274DiferenciasPrecioMenor ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtDiferenciasPais_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0K29( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// No row matched, the key is unchanged and the form is in update mode. The
						// row the form was editing is reported as deleted instead of being
						// inserted again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DIFERENCIASPAIS");
							AnyError = 1;
							GX_FocusControl = edtDiferenciasPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							GX_FocusControl = edtDiferenciasPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0K29( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch, error or not.
			AfterTrn( ) ;
		}

		protected void btn_delete( )
		{
			// Delete requires the on-form key to equal the loaded key. If any of the five parts
			// was edited, the parts are restored from Z and the delete is refused with the "get
			// before delete" message.
			if ( ( StringUtil.StrCmp(A359DiferenciasPais, Z359DiferenciasPais) != 0 ) || ( StringUtil.StrCmp(A271DiferenciasCHASIS, Z271DiferenciasCHASIS) != 0 ) || ( StringUtil.StrCmp(A262DiferenciasCodDealer, Z262DiferenciasCodDealer) != 0 ) || ( A275DiferenciasPrecioMayor != Z275DiferenciasPrecioMayor ) || ( A274DiferenciasPrecioMenor != Z274DiferenciasPrecioMenor ) )
			{
				A359DiferenciasPais = Z359DiferenciasPais;
				AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
				A271DiferenciasCHASIS = Z271DiferenciasCHASIS;
				AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
				A262DiferenciasCodDealer = Z262DiferenciasCodDealer;
				AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
				A275DiferenciasPrecioMayor = Z275DiferenciasPrecioMayor;
				AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
				A274DiferenciasPrecioMenor = Z274DiferenciasPrecioMenor;
				AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DIFERENCIASPAIS");
				AnyError = 1;
				GX_FocusControl = edtDiferenciasPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtDiferenciasPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After a failure the form stays in update mode on the restored record. After a
			// successful delete, getByPrimaryKey runs to reload what the form shows.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				getByPrimaryKey( ) ;
			}
			// Releases any cursors the delete path left open, on both success and failure.
			CloseOpenCursors();
		}

		protected void btn_get( )
		{
			nKeyPressed = 2;
			// Each browse button resets IsConfirmed to 0 and formats it with 4 digits for
			// AssignAttri.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// Looks up the row that exactly matches the key now on the form and sets RcdFound29
			// from the result.
			getEqualNoModal( ) ;
			if ( RcdFound29 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DIFERENCIASPAIS");
				AnyError = 1;
				GX_FocusControl = edtDiferenciasPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Runs whether or not the key was found, so it overrides the focus set in the
			// not-found branch above; the dealer RUT field ends up with focus.
			GX_FocusControl = edtDiferenciasRutDealer_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal runs before standaloneModal here and in every browse handler, so
			// the mode-dependent rules see the non-modal defaults already applied.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// Opens the ordered scan; RcdFound29 is 1 when at least one row exists.
			ScanStart0K29( ) ;
			if ( RcdFound29 == 0 )
			{
				// Severity 0 makes "no records to browse" informational, so AnyError is not set
				// and the form stays usable.
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDiferenciasRutDealer_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is ended before getByPrimaryKey, so only one cursor is open at a time
			// during the reload.
			ScanEnd0K29( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// Positions on the row just before the current key (see move_previous), or leaves
			// RcdFound29 at 0 at the start.
			move_previous( ) ;
			if ( RcdFound29 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDiferenciasRutDealer_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// Counterpart of move_previous for the following row; the found and not-found handling
			// is the same as in btn_previous.
			move_next( ) ;
			if ( RcdFound29 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDiferenciasRutDealer_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart0K29( ) ;
			if ( RcdFound29 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				// Advances until ScanNext0K29 clears RcdFound29, so the loop ends only when the
				// scan reports no further row. Gx_mode is then set to "UPD" even though RcdFound29
				// is 0 at this point.
				while ( RcdFound29 != 0 )
				{
					ScanNext0K29( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtDiferenciasRutDealer_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0K29( ) ;
			// Reloads the form from the key left after the scan, then reapplies the standalone
			// rules.
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			// Only the exact-key lookup runs: no mode change, messages or focus handling.
			getEqualNoModal( ) ;
		}

		protected void CheckOptimisticConcurrency0K29( )
		{
			// Only update and delete need the check. Insert0K29 is reached with Gx_mode "INS" from
			// btn_enter, so there the check issues no query.
			if ( ! IsIns( ) )
			{
				/* Using cursor T000K2 */
				pr_default.execute(0, new Object[] {A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
				// Cursor 0 reads the stored row by the five-part key; status 103 means the row is
				// locked elsewhere, which is reported as an error.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DIFERENCIAS"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc gathers "row changed" across three chained tests. The row being
					// gone (status 101) counts as changed, as does any difference in dealer RUT,
					// dealer, commission, color code or color.
					if ( (pr_default.getStatus(0) == 101) || ( Z263DiferenciasRutDealer != T000K2_A263DiferenciasRutDealer[0] ) || ( StringUtil.StrCmp(Z264DiferenciasDealer, T000K2_A264DiferenciasDealer[0]) != 0 ) || ( StringUtil.StrCmp(Z261DiferenciasComision, T000K2_A261DiferenciasComision[0]) != 0 ) || ( StringUtil.StrCmp(Z269DiferenciasCodColor, T000K2_A269DiferenciasCodColor[0]) != 0 ) || ( StringUtil.StrCmp(Z270DiferenciasColor, T000K2_A270DiferenciasColor[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Once Gx_longc is true the remaining comparisons short-circuit. Invoice dates
					// are compared with ResetTime on both sides, so only the calendar day counts;
					// a time-of-day difference alone is not a change.
					if ( Gx_longc || ( StringUtil.StrCmp(Z267DiferenciasCodigoModelo, T000K2_A267DiferenciasCodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z268DiferenciasModelo, T000K2_A268DiferenciasModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z265DiferenciasFactura, T000K2_A265DiferenciasFactura[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z266DiferenciasFechaFactura ) != DateTimeUtil.ResetTime(T000K2_A266DiferenciasFechaFactura[0] ) ) || ( StringUtil.StrCmp(Z273DiferenciasYearVehiculo, T000K2_A273DiferenciasYearVehiculo[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Reached only when something differs. Each differing field is logged with its
					// loaded (Z) and stored values before the error is raised, so the log shows
					// which columns moved.
					if ( Gx_longc || ( StringUtil.StrCmp(Z272DiferenciasMotor, T000K2_A272DiferenciasMotor[0]) != 0 ) || ( StringUtil.StrCmp(Z260DiferenciasMarca, T000K2_A260DiferenciasMarca[0]) != 0 ) )
					{
						if ( Z263DiferenciasRutDealer != T000K2_A263DiferenciasRutDealer[0] )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasRutDealer");
							GXUtil.WriteLogRaw("Old: ",Z263DiferenciasRutDealer);
							GXUtil.WriteLogRaw("Current: ",T000K2_A263DiferenciasRutDealer[0]);
						}
						if ( StringUtil.StrCmp(Z264DiferenciasDealer, T000K2_A264DiferenciasDealer[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasDealer");
							GXUtil.WriteLogRaw("Old: ",Z264DiferenciasDealer);
							GXUtil.WriteLogRaw("Current: ",T000K2_A264DiferenciasDealer[0]);
						}
						if ( StringUtil.StrCmp(Z261DiferenciasComision, T000K2_A261DiferenciasComision[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasComision");
							GXUtil.WriteLogRaw("Old: ",Z261DiferenciasComision);
							GXUtil.WriteLogRaw("Current: ",T000K2_A261DiferenciasComision[0]);
						}
						if ( StringUtil.StrCmp(Z269DiferenciasCodColor, T000K2_A269DiferenciasCodColor[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasCodColor");
							GXUtil.WriteLogRaw("Old: ",Z269DiferenciasCodColor);
							GXUtil.WriteLogRaw("Current: ",T000K2_A269DiferenciasCodColor[0]);
						}
						if ( StringUtil.StrCmp(Z270DiferenciasColor, T000K2_A270DiferenciasColor[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasColor");
							GXUtil.WriteLogRaw("Old: ",Z270DiferenciasColor);
							GXUtil.WriteLogRaw("Current: ",T000K2_A270DiferenciasColor[0]);
						}
						if ( StringUtil.StrCmp(Z267DiferenciasCodigoModelo, T000K2_A267DiferenciasCodigoModelo[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasCodigoModelo");
							GXUtil.WriteLogRaw("Old: ",Z267DiferenciasCodigoModelo);
							GXUtil.WriteLogRaw("Current: ",T000K2_A267DiferenciasCodigoModelo[0]);
						}
						if ( StringUtil.StrCmp(Z268DiferenciasModelo, T000K2_A268DiferenciasModelo[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasModelo");
							GXUtil.WriteLogRaw("Old: ",Z268DiferenciasModelo);
							GXUtil.WriteLogRaw("Current: ",T000K2_A268DiferenciasModelo[0]);
						}
						if ( StringUtil.StrCmp(Z265DiferenciasFactura, T000K2_A265DiferenciasFactura[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasFactura");
							GXUtil.WriteLogRaw("Old: ",Z265DiferenciasFactura);
							GXUtil.WriteLogRaw("Current: ",T000K2_A265DiferenciasFactura[0]);
						}
						if ( DateTimeUtil.ResetTime(Z266DiferenciasFechaFactura ) != DateTimeUtil.ResetTime(T000K2_A266DiferenciasFechaFactura[0] ) )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasFechaFactura");
							GXUtil.WriteLogRaw("Old: ",Z266DiferenciasFechaFactura);
							GXUtil.WriteLogRaw("Current: ",T000K2_A266DiferenciasFechaFactura[0]);
						}
						if ( StringUtil.StrCmp(Z273DiferenciasYearVehiculo, T000K2_A273DiferenciasYearVehiculo[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasYearVehiculo");
							GXUtil.WriteLogRaw("Old: ",Z273DiferenciasYearVehiculo);
							GXUtil.WriteLogRaw("Current: ",T000K2_A273DiferenciasYearVehiculo[0]);
						}
						if ( StringUtil.StrCmp(Z272DiferenciasMotor, T000K2_A272DiferenciasMotor[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasMotor");
							GXUtil.WriteLogRaw("Old: ",Z272DiferenciasMotor);
							GXUtil.WriteLogRaw("Current: ",T000K2_A272DiferenciasMotor[0]);
						}
						if ( StringUtil.StrCmp(Z260DiferenciasMarca, T000K2_A260DiferenciasMarca[0]) != 0 )
						{
							GXUtil.WriteLog("diferencias:[seudo value changed for attri]"+"DiferenciasMarca");
							GXUtil.WriteLogRaw("Old: ",Z260DiferenciasMarca);
							GXUtil.WriteLogRaw("Current: ",T000K2_A260DiferenciasMarca[0]);
						}
						// The "record was changed" error sets AnyError. Insert0K29 then reloads
						// the row through Load0K29 and skips the write.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DIFERENCIAS"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		protected void Insert0K29( )
		{
			// Each step runs only while AnyError is still 0, so the first failing step stops all
			// the later ones.
			BeforeValidate0K29( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0K29( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0K29 is called with 0 right before the concurrency check.
				ZM0K29( 0) ;
				CheckOptimisticConcurrency0K29( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0K29( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0K29( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000K14 */
							pr_default.execute(8, new Object[] {A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor, A263DiferenciasRutDealer, A264DiferenciasDealer, A261DiferenciasComision, A269DiferenciasCodColor, A270DiferenciasColor, A267DiferenciasCodigoModelo, A268DiferenciasModelo, A265DiferenciasFactura, A266DiferenciasFechaFactura, A273DiferenciasYearVehiculo, A272DiferenciasMotor, A359DiferenciasPais, A260DiferenciasMarca});
							pr_default.close(8);
							// The smart-cache entry for the table is marked updated right after
							// the execute, before the status test, so it is marked even when the
							// insert is rejected.
							dsDefault.SmartCacheProvider.SetUpdated("DIFERENCIAS");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// The success text and its code are set only when no earlier step
								// raised an error, and the caption is reset after them.
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption0K0( ) ;
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0K29 sets AnyError; the generic
							// unexpected-error message is added, and AnyError is set again.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reloads the stored row so the form shows what is in the table after the
					// concurrency check failed.
					Load0K29( ) ;
				}
				// Runs whenever validation passed, whatever the outcome of the concurrency check
				// or the insert.
				EndLevel0K29( ) ;
			}
			// Runs on every path, including a failed validation, so the cursors opened by
			// CheckExtendedTable0K29 are always closed.
			CloseExtendedTableCursors0K29( ) ;
		}
	}
}
