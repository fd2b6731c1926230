/*
 * Backs the record-form buttons of the garantia transaction: stepping between records, reading one
 * by key, and saving or deleting the one on screen. The key is the three fields GarantiaPais,
 * GarantiaCHASIS and GarantiaAaK, held in the A fields for what is typed and the Z fields for what
 * was loaded. btn_enter and btn_delete compare the two sets to decide between insert, update,
 * delete or an error. Insert0J28 and Update0J28 run the validation, optimistic-concurrency check
 * and write steps in order, stopping further work once AnyError becomes 1. The navigation buttons
 * reset IsConfirmed, move with a cursor or scan, then reload through getByPrimaryKey.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class garantia : GXDataArea, IRequiresSessionState
	{
		protected void move_previous( )
		{
			// RcdFound28 starts at 0 and becomes 1 only when a row with a smaller key is adopted,
			// so a scan that ends or stops on the same key reports nothing found.
			RcdFound28 = 0;
			pr_default.execute(7, new Object[] {A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Because && binds tighter than ||, this reads: Pais greater, or same Pais with
				// greater CHASIS, or same Pais and CHASIS with a later AaK date (time of day
				// ignored). Rows whose key sorts above the current one are skipped; a status of
				// 101 ends the walk.
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000J9_A355GarantiaPais[0], A355GarantiaPais) > 0 ) || ( StringUtil.StrCmp(T000J9_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( StringUtil.StrCmp(T000J9_A336GarantiaCHASIS[0], A336GarantiaCHASIS) > 0 ) || ( StringUtil.StrCmp(T000J9_A336GarantiaCHASIS[0], A336GarantiaCHASIS) == 0 ) && ( StringUtil.StrCmp(T000J9_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( DateTimeUtil.ResetTime ( T000J9_A342GarantiaAaK[0] ) > DateTimeUtil.ResetTime ( A342GarantiaAaK ) ) ) )
				{
					pr_default.readNext(7);
				}
				// Example: current key ("CL","B"); a row ("CL","C") was skipped above, and the
				// next row ("CL","A") passes this test and becomes the current key. A row equal to
				// the current key fails both tests, so nothing is adopted.
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000J9_A355GarantiaPais[0], A355GarantiaPais) < 0 ) || ( StringUtil.StrCmp(T000J9_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( StringUtil.StrCmp(T000J9_A336GarantiaCHASIS[0], A336GarantiaCHASIS) < 0 ) || ( StringUtil.StrCmp(T000J9_A336GarantiaCHASIS[0], A336GarantiaCHASIS) == 0 ) && ( StringUtil.StrCmp(T000J9_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( DateTimeUtil.ResetTime ( T000J9_A342GarantiaAaK[0] ) < DateTimeUtil.ResetTime ( A342GarantiaAaK ) ) ) )
				{
					A355GarantiaPais = T000J9_A355GarantiaPais[0];
					AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
					A336GarantiaCHASIS = T000J9_A336GarantiaCHASIS[0];
					AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
					A342GarantiaAaK = T000J9_A342GarantiaAaK[0];
					// The date goes to the client formatted as 99/99/99, while A342GarantiaAaK
					// itself keeps the full value.
					AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
					RcdFound28 = 1;
				}
			}
			// Cursor 7 is closed whether or not a row was found, so each call starts a fresh read.
			pr_default.close(7);
		}

		protected void btn_enter( )
		{
			// nKeyPressed 1 marks a confirm action; the navigation buttons set it to 2.
			nKeyPressed = 1;
			GetKey0J28( ) ;
			// In insert mode the key comparison below is skipped and the row is inserted directly.
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtGarantiaPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0J28( ) ;
				if ( ( AnyError == 1 ) )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// RcdFound28 is read right after GetKey0J28, and together with the A/Z key
				// comparison it chooses update, delete or insert.
				if ( ( RcdFound28 == 1 ) )
				{
					// A found record whose typed key differs from the loaded Z key is not saved:
					// the key fields are put back to the Z values and GXM_getbeforeupd is
					// reported, so the user must fetch the new key first.
					if ( ( StringUtil.StrCmp(A355GarantiaPais, Z355GarantiaPais) != 0 ) || ( StringUtil.StrCmp(A336GarantiaCHASIS, Z336GarantiaCHASIS) != 0 ) || ( DateTimeUtil.ResetTime ( A342GarantiaAaK ) != DateTimeUtil.ResetTime ( Z342GarantiaAaK ) ) )
					{
						A355GarantiaPais = Z355GarantiaPais;
						AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
						A336GarantiaCHASIS = Z336GarantiaCHASIS;
						AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
						A342GarantiaAaK = Z342GarantiaAaK;
						AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "GARANTIAPAIS");
						AnyError = 1;
						GX_FocusControl = edtGarantiaPais_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							// On this delete path AfterTrn runs here and again at the end of
							// btn_enter.
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtGarantiaPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Gx_mode is forced to UPD before Update0J28 so the rest of the update
							// path sees update mode.
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Update record */
							Update0J28( ) ;
							GX_FocusControl = edtGarantiaPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No record was found; if the typed key differs from the loaded one it is
					// treated as a new record and inserted.
					if ( ( StringUtil.StrCmp(A355GarantiaPais, Z355GarantiaPais) != 0 ) || ( StringUtil.StrCmp(A336GarantiaCHASIS, Z336GarantiaCHASIS) != 0 ) || ( DateTimeUtil.ResetTime ( A342GarantiaAaK ) != DateTimeUtil.ResetTime ( Z342GarantiaAaK ) ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						/* Insert record */
						GX_FocusControl = edtGarantiaPais_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0J28( ) ;
						if ( ( AnyError == 1 ) )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Same key, nothing found and mode still UPD means the loaded row is no
						// longer there, so GXM_recdeleted is reported instead of inserting it
						// again.
						if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "GARANTIAPAIS");
							AnyError = 1;
							GX_FocusControl = edtGarantiaPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Insert record */
							GX_FocusControl = edtGarantiaPais_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0J28( ) ;
							if ( ( AnyError == 1 ) )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch above, including the error ones.
			AfterTrn( ) ;
		}

		protected void btn_delete( )
		{
			// Deleting is refused when the typed key no longer matches the loaded Z key; the key
			// fields revert and GXM_getbeforedlt is reported.
			if ( ( StringUtil.StrCmp(A355GarantiaPais, Z355GarantiaPais) != 0 ) || ( StringUtil.StrCmp(A336GarantiaCHASIS, Z336GarantiaCHASIS) != 0 ) || ( DateTimeUtil.ResetTime ( A342GarantiaAaK ) != DateTimeUtil.ResetTime ( Z342GarantiaAaK ) ) )
			{
				A355GarantiaPais = Z355GarantiaPais;
				AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
				A336GarantiaCHASIS = Z336GarantiaCHASIS;
				AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
				A342GarantiaAaK = Z342GarantiaAaK;
				AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "GARANTIAPAIS");
				AnyError = 1;
				GX_FocusControl = edtGarantiaPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtGarantiaPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After a failed delete the form stays in update mode; after a successful one
			// getByPrimaryKey reloads using the current key values.
			if ( ( AnyError != 0 ) )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				/* Load record */
				getByPrimaryKey( ) ;
			}
			// Closes cursors left open by the delete or reload before the request ends.
			CloseOpenCursors();
		}

		protected void btn_get( )
		{
			nKeyPressed = 2;
			// Every navigation button resets IsConfirmed to 0 and sends it to the client as a
			// trimmed number of up to 4 digits.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			// A failed lookup reports GXM_keynfound tied to the GARANTIAPAIS field.
			if ( ( RcdFound28 == 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "GARANTIAPAIS");
				AnyError = 1;
				GX_FocusControl = edtGarantiaPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GX_FocusControl = edtGarantiaCodColor_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// standaloneNotModal and standaloneModal run after the focus is set, in this order, in
			// every navigation button.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// ScanStart0J28 leaves RcdFound28 at 0 when it finds no row, which gives the
			// GXM_norectobrow message with severity 0.
			ScanStart0J28( ) ;
			if ( ( RcdFound28 == 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtGarantiaCodColor_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// The scan is ended before getByPrimaryKey so that reload reads with its own cursor.
			ScanEnd0J28( ) ;
			// getByPrimaryKey runs even when the scan found nothing.
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// move_previous sets RcdFound28 and, when it finds a row, the three key fields that
			// getByPrimaryKey then reads.
			move_previous( ) ;
			if ( ( RcdFound28 == 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtGarantiaCodColor_Internalname;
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
			// move_next is the counterpart of move_previous; its RcdFound28 result drives the same
			// message or UPD mode.
			move_next( ) ;
			if ( ( RcdFound28 == 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtGarantiaCodColor_Internalname;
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
			ScanStart0J28( ) ;
			if ( ( RcdFound28 == 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				// Steps the scan until RcdFound28 drops to 0, so the loop ends after the last row
				// the scan returns.
				while ( RcdFound28 != 0 )
				{
					ScanNext0J28( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtGarantiaCodColor_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd0J28( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			// Only repeats the key lookup; the mode, focus and IsConfirmed stay as they were.
			getEqualNoModal( ) ;
		}

		protected void CheckOptimisticConcurrency0J28( )
		{
			// Only existing rows are checked; in insert mode nothing is read and AnyError is left
			// unchanged.
			if ( ! IsIns( ) )
			{
				pr_default.execute(0, new Object[] {A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
				// Status 103 from cursor 0 is reported as RecordIsLocked.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", "GARANTIA"), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries the result from one group of comparisons to the next; once
					// true, every later group is entered regardless of its own fields.
					Gx_longc = false;
					// Status 101 (no row for this key) counts as a change, like any field whose
					// stored value differs from its Z copy.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z334GarantiaCodColor, T000J2_A334GarantiaCodColor[0]) != 0 ) || ( StringUtil.StrCmp(Z327GarantiaCodDealer, T000J2_A327GarantiaCodDealer[0]) != 0 ) || ( StringUtil.StrCmp(Z332GarantiaCodigoModelo, T000J2_A332GarantiaCodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z335GarantiaColor, T000J2_A335GarantiaColor[0]) != 0 ) || ( StringUtil.StrCmp(Z326GarantiaComision, T000J2_A326GarantiaComision[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Dates are compared with ResetTime, so only the day counts: a stored date
					// with a different time of day is not a change.
					if ( Gx_longc || ( StringUtil.StrCmp(Z329GarantiaDealer, T000J2_A329GarantiaDealer[0]) != 0 ) || ( StringUtil.StrCmp(Z330GarantiaFactura, T000J2_A330GarantiaFactura[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z331GarantiaFechaFactura ) != DateTimeUtil.ResetTime ( T000J2_A331GarantiaFechaFactura[0] ) ) || ( Z341GarantiaHomologado != T000J2_A341GarantiaHomologado[0] ) || ( StringUtil.StrCmp(Z338GarantiaMJGI, T000J2_A338GarantiaMJGI[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z333GarantiaModelo, T000J2_A333GarantiaModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z337GarantiaMotor, T000J2_A337GarantiaMotor[0]) != 0 ) || ( Z328GarantiaRutDealer != T000J2_A328GarantiaRutDealer[0] ) || ( Z339GarantiaValorAproximado != T000J2_A339GarantiaValorAproximado[0] ) || ( Z340GarantiaValorFacturado != T000J2_A340GarantiaValorFacturado[0] ) )
					{
						Gx_longc = true;
					}
					// Example: Z339GarantiaValorAproximado is 100 but the stored row holds 120;
					// the third group sets Gx_longc, this block is entered, only that field is
					// logged as Old 100 / Current 120, and RecordWasChanged is reported.
					if ( Gx_longc || ( StringUtil.StrCmp(Z325GarantiaMarca, T000J2_A325GarantiaMarca[0]) != 0 ) )
					{
						// Each differing field is logged separately with its Z value and the
						// stored value, so the log shows exactly what changed.
						if ( StringUtil.StrCmp(Z334GarantiaCodColor, T000J2_A334GarantiaCodColor[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaCodColor");
							GXUtil.WriteLogRaw("Old: ",Z334GarantiaCodColor);
							GXUtil.WriteLogRaw("Current: ",T000J2_A334GarantiaCodColor[0]);
						}
						if ( StringUtil.StrCmp(Z327GarantiaCodDealer, T000J2_A327GarantiaCodDealer[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaCodDealer");
							GXUtil.WriteLogRaw("Old: ",Z327GarantiaCodDealer);
							GXUtil.WriteLogRaw("Current: ",T000J2_A327GarantiaCodDealer[0]);
						}
						if ( StringUtil.StrCmp(Z332GarantiaCodigoModelo, T000J2_A332GarantiaCodigoModelo[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaCodigoModelo");
							GXUtil.WriteLogRaw("Old: ",Z332GarantiaCodigoModelo);
							GXUtil.WriteLogRaw("Current: ",T000J2_A332GarantiaCodigoModelo[0]);
						}
						if ( StringUtil.StrCmp(Z335GarantiaColor, T000J2_A335GarantiaColor[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaColor");
							GXUtil.WriteLogRaw("Old: ",Z335GarantiaColor);
							GXUtil.WriteLogRaw("Current: ",T000J2_A335GarantiaColor[0]);
						}
						if ( StringUtil.StrCmp(Z326GarantiaComision, T000J2_A326GarantiaComision[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaComision");
							GXUtil.WriteLogRaw("Old: ",Z326GarantiaComision);
							GXUtil.WriteLogRaw("Current: ",T000J2_A326GarantiaComision[0]);
						}
						if ( StringUtil.StrCmp(Z329GarantiaDealer, T000J2_A329GarantiaDealer[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaDealer");
							GXUtil.WriteLogRaw("Old: ",Z329GarantiaDealer);
							GXUtil.WriteLogRaw("Current: ",T000J2_A329GarantiaDealer[0]);
						}
						if ( StringUtil.StrCmp(Z330GarantiaFactura, T000J2_A330GarantiaFactura[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaFactura");
							GXUtil.WriteLogRaw("Old: ",Z330GarantiaFactura);
							GXUtil.WriteLogRaw("Current: ",T000J2_A330GarantiaFactura[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z331GarantiaFechaFactura ) != DateTimeUtil.ResetTime ( T000J2_A331GarantiaFechaFactura[0] ) )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaFechaFactura");
							GXUtil.WriteLogRaw("Old: ",Z331GarantiaFechaFactura);
							GXUtil.WriteLogRaw("Current: ",T000J2_A331GarantiaFechaFactura[0]);
						}
						if ( Z341GarantiaHomologado != T000J2_A341GarantiaHomologado[0] )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaHomologado");
							GXUtil.WriteLogRaw("Old: ",Z341GarantiaHomologado);
							GXUtil.WriteLogRaw("Current: ",T000J2_A341GarantiaHomologado[0]);
						}
						if ( StringUtil.StrCmp(Z338GarantiaMJGI, T000J2_A338GarantiaMJGI[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaMJGI");
							GXUtil.WriteLogRaw("Old: ",Z338GarantiaMJGI);
							GXUtil.WriteLogRaw("Current: ",T000J2_A338GarantiaMJGI[0]);
						}
						if ( StringUtil.StrCmp(Z333GarantiaModelo, T000J2_A333GarantiaModelo[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaModelo");
							GXUtil.WriteLogRaw("Old: ",Z333GarantiaModelo);
							GXUtil.WriteLogRaw("Current: ",T000J2_A333GarantiaModelo[0]);
						}
						if ( StringUtil.StrCmp(Z337GarantiaMotor, T000J2_A337GarantiaMotor[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaMotor");
							GXUtil.WriteLogRaw("Old: ",Z337GarantiaMotor);
							GXUtil.WriteLogRaw("Current: ",T000J2_A337GarantiaMotor[0]);
						}
						if ( Z328GarantiaRutDealer != T000J2_A328GarantiaRutDealer[0] )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaRutDealer");
							GXUtil.WriteLogRaw("Old: ",Z328GarantiaRutDealer);
							GXUtil.WriteLogRaw("Current: ",T000J2_A328GarantiaRutDealer[0]);
						}
						if ( Z339GarantiaValorAproximado != T000J2_A339GarantiaValorAproximado[0] )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaValorAproximado");
							GXUtil.WriteLogRaw("Old: ",Z339GarantiaValorAproximado);
							GXUtil.WriteLogRaw("Current: ",T000J2_A339GarantiaValorAproximado[0]);
						}
						if ( Z340GarantiaValorFacturado != T000J2_A340GarantiaValorFacturado[0] )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaValorFacturado");
							GXUtil.WriteLogRaw("Old: ",Z340GarantiaValorFacturado);
							GXUtil.WriteLogRaw("Current: ",T000J2_A340GarantiaValorFacturado[0]);
						}
						if ( StringUtil.StrCmp(Z325GarantiaMarca, T000J2_A325GarantiaMarca[0]) != 0 )
						{
							GXUtil.WriteLog("garantia:[seudo value changed for attri]"+"GarantiaMarca");
							GXUtil.WriteLogRaw("Old: ",Z325GarantiaMarca);
							GXUtil.WriteLogRaw("Current: ",T000J2_A325GarantiaMarca[0]);
						}
						// One RecordWasChanged message is added however many fields differ.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", "GARANTIA"), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert0J28( )
		{
			// Each step runs only while AnyError is still 0, so the first failing check stops the
			// insert.
			BeforeValidate0J28( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckExtendedTable0J28( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				// ZM0J28 is called with 0 just before the concurrency check.
				ZM0J28( 0) ;
				CheckOptimisticConcurrency0J28( ) ;
				if ( ( AnyError == 0 ) )
				{
					AfterConfirm0J28( ) ;
					if ( ( AnyError == 0 ) )
					{
						BeforeInsert0J28( ) ;
						if ( ( AnyError == 0 ) )
						{
							// Values are passed by position, so their order must match cursor 8's
							// parameter list: CHASIS and AaK come first and Pais near the end.
							pr_default.execute(8, new Object[] {A336GarantiaCHASIS, A342GarantiaAaK, A334GarantiaCodColor, A327GarantiaCodDealer, A332GarantiaCodigoModelo, A335GarantiaColor, A326GarantiaComision, A329GarantiaDealer, A330GarantiaFactura, A331GarantiaFechaFactura, A341GarantiaHomologado, A338GarantiaMJGI, A333GarantiaModelo, A337GarantiaMotor, A328GarantiaRutDealer, A339GarantiaValorAproximado, A340GarantiaValorFacturado, A355GarantiaPais, A325GarantiaMarca});
							// The cursor is closed before its status is read; the status is still
							// checked below.
							pr_default.close(8);
							// The GARANTIA table is marked as updated in the smart cache before
							// the outcome is checked, so it is marked on failure too.
							dsDefault.SmartCacheProvider.SetUpdated("GARANTIA");
							// Status 1 from cursor 8 is reported as DuplicatePrimaryKey.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
									// endTrnMsgTxt and endTrnMsgCod hold the success message that
									// the transaction end shows.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
									ResetCaption0J0( ) ;
								}
							}
						}
						else
						{
							// A failure in BeforeInsert0J28 is reported as GXM_unexp.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check set AnyError, Load0J28 runs instead of the write.
					Load0J28( ) ;
				}
				// EndLevel0J28 runs whenever validation passed, whether the write succeeded or
				// not.
				EndLevel0J28( ) ;
			}
			// Runs even when validation failed, so cursors opened while checking are always
			// closed.
			CloseExtendedTableCursors0J28( ) ;
		}

		protected void Update0J28( )
		{
			// Same order as Insert0J28, without the ZM0J28 call.
			BeforeValidate0J28( ) ;
			if ( ( AnyError == 0 ) )
			{
				CheckExtendedTable0J28( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				CheckOptimisticConcurrency0J28( ) ;
				if ( ( AnyError == 0 ) )
				{
					AfterConfirm0J28( ) ;
					if ( ( AnyError == 0 ) )
					{
						BeforeUpdate0J28( ) ;
						if ( ( AnyError == 0 ) )
						{
							// Non-key fields come first and the three key fields last, in the
							// positions cursor 9 expects.
							pr_default.execute(9, new Object[] {A334GarantiaCodColor, A327GarantiaCodDealer, A332GarantiaCodigoModelo, A335GarantiaColor, A326GarantiaComision, A329GarantiaDealer, A330GarantiaFactura, A331GarantiaFechaFactura, A341GarantiaHomologado, A338GarantiaMJGI, A333GarantiaModelo, A337GarantiaMotor, A328GarantiaRutDealer, A339GarantiaValorAproximado, A340GarantiaValorFacturado, A325GarantiaMarca, A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("GARANTIA");
							// Status 103 is reported as RecordIsLocked; AnyError is then 1, so the
							// block below also adds GXM_unexp.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", "GARANTIA"), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Runs after the update statement and before the success check; with
							// its empty body it changes nothing.
							DeferredUpdate0J28( ) ;
							if ( ( AnyError == 0 ) )
							{
								if ( ( AnyError == 0 ) )
								{
									/* Load record */
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
									ResetCaption0J0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0J28( ) ;
			}
			CloseExtendedTableCursors0J28( ) ;
		}

		/// <summary>
		/// Called from Update0J28 after the row is written; it has no body here.
		/// </summary>
		protected void DeferredUpdate0J28( )
		{
		}

	}
}
