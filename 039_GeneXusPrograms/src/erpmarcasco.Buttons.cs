/*
 * Handles the button actions and write steps of a web page that edits one Marcas row, keyed by
 * tbCountry and tbFabrikat, along with a grid of child tbModGrup rows. btn_enter and btn_delete
 * compare the current A-prefixed key with the Z-prefixed values kept from the last read, and use
 * the result to choose insert, update, delete or an error. move_previous steps to the neighbouring
 * tbFabrikat within the same country. Insert1G6, Update1G6 and delete run the same chain of hooks,
 * each step gated on the shared AnyError flag. ProcessNestedLevel1G7 applies every posted grid row
 * and writes its values back into the post data.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;

namespace GeneXus.Programs {
	public partial class erpmarcasco : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void move_previous( )
		{
			// RcdFound6 is reset first, so it stays 0 and A140tbFabrikat is left unchanged when no
			// earlier key exists in this country.
			RcdFound6 = 0;
			/* Using cursor T001G12 */
			pr_default.execute(10, new Object[] {A140tbFabrikat, A179tbCountry});
			// Skips rows whose tbFabrikat compares greater than the current one within the same
			// country. Status 101 ends the scan. For example, with current "B" and rows "C", "A",
			// row "C" is skipped.
			while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T001G12_A140tbFabrikat[0], A140tbFabrikat) > 0 ) && ( StringUtil.StrCmp(T001G12_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				pr_default.readNext(10);
			}
			// Only a row with a strictly smaller tbFabrikat in the same country is taken. In the
			// example above, "A" becomes current. An equal key or a different country leaves
			// RcdFound6 at 0.
			if ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T001G12_A140tbFabrikat[0], A140tbFabrikat) < 0 ) && ( StringUtil.StrCmp(T001G12_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				A140tbFabrikat = T001G12_A140tbFabrikat[0];
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				RcdFound6 = 1;
			}
			// Cursor 10 is closed on every path, whether or not a row was taken.
			pr_default.close(10);
		}

		protected void btn_enter( )
		{
			// GetKey1G6 looks up the key and sets RcdFound6, which drives the branches below.
			nKeyPressed = 1;
			GetKey1G6( ) ;
			if ( IsIns( )  )
			{
				// Focus is moved to the fabrikat field before the insert and cleared again if the
				// insert reports an error.
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				/* Insert record */
				Insert1G6( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound6 == 1 )
				{
					// A key that differs from its Z copy means the user edited the key after the
					// row was loaded. The update is refused, and the fabrikat is put back to its
					// loaded value so the page shows the stored row's key.
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) )
					{
						A140tbFabrikat = Z140tbFabrikat;
						AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edttbFabrikat_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update1G6( ) ;
						GX_FocusControl = edttbFabrikat_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key was not found and has been edited, so the entered key is treated as
					// a new row and inserted.
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) )
					{
						GX_FocusControl = edttbFabrikat_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert1G6( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key was not edited but the row is gone. In UPD mode this is reported
						// as a deleted record. In any other mode the row is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edttbFabrikat_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							/* Insert record */
							Insert1G6( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is set only after a clean update or delete. An insert leaves it at 0.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		protected void btn_delete( )
		{
			// As in btn_enter, deleting is refused when the key no longer matches the row that was
			// read, so a different row is never deleted by a changed key.
			if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) )
			{
				A140tbFabrikat = Z140tbFabrikat;
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Re-reads the stored row by key and compares it with the Z values captured at load time.
		/// In insert mode it does nothing, because there is no earlier copy to compare.
		/// </summary>
		protected void CheckOptimisticConcurrency1G6( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T001G6 */
				pr_default.execute(4, new Object[] {A179tbCountry, A140tbFabrikat});
				// Status 103 is reported as the row being locked, and no field comparison is done.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Marcas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Status 101, or a difference in any of these five columns, sets Gx_longc. The
					// image columns are not compared at all.
					if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z184tbFabrikatName, T001G6_A184tbFabrikatName[0]) != 0 ) || ( Z234tbFabrikatOrder != T001G6_A234tbFabrikatOrder[0] ) || ( StringUtil.StrCmp(Z236tbFabrikatNameShort, T001G6_A236tbFabrikatNameShort[0]) != 0 ) || ( Z257tbFabrikatEstado != T001G6_A257tbFabrikatEstado[0] ) || ( StringUtil.StrCmp(Z372TbFabrikatTipo, T001G6_A372TbFabrikatTipo[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// TbFabrikatForum is checked only here, so a change in that column alone also
					// counts as a concurrent change.
					if ( Gx_longc || ( StringUtil.StrCmp(Z533TbFabrikatForum, T001G6_A533TbFabrikatForum[0]) != 0 ) )
					{
						// Each differing column is logged with its old and current value before
						// the single "was changed" message is added.
						if ( StringUtil.StrCmp(Z184tbFabrikatName, T001G6_A184tbFabrikatName[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbFabrikatName");
							GXUtil.WriteLogRaw("Old: ",Z184tbFabrikatName);
							GXUtil.WriteLogRaw("Current: ",T001G6_A184tbFabrikatName[0]);
						}
						if ( Z234tbFabrikatOrder != T001G6_A234tbFabrikatOrder[0] )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbFabrikatOrder");
							GXUtil.WriteLogRaw("Old: ",Z234tbFabrikatOrder);
							GXUtil.WriteLogRaw("Current: ",T001G6_A234tbFabrikatOrder[0]);
						}
						if ( StringUtil.StrCmp(Z236tbFabrikatNameShort, T001G6_A236tbFabrikatNameShort[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbFabrikatNameShort");
							GXUtil.WriteLogRaw("Old: ",Z236tbFabrikatNameShort);
							GXUtil.WriteLogRaw("Current: ",T001G6_A236tbFabrikatNameShort[0]);
						}
						if ( Z257tbFabrikatEstado != T001G6_A257tbFabrikatEstado[0] )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbFabrikatEstado");
							GXUtil.WriteLogRaw("Old: ",Z257tbFabrikatEstado);
							GXUtil.WriteLogRaw("Current: ",T001G6_A257tbFabrikatEstado[0]);
						}
						if ( StringUtil.StrCmp(Z372TbFabrikatTipo, T001G6_A372TbFabrikatTipo[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"TbFabrikatTipo");
							GXUtil.WriteLogRaw("Old: ",Z372TbFabrikatTipo);
							GXUtil.WriteLogRaw("Current: ",T001G6_A372TbFabrikatTipo[0]);
						}
						if ( StringUtil.StrCmp(Z533TbFabrikatForum, T001G6_A533TbFabrikatForum[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"TbFabrikatForum");
							GXUtil.WriteLogRaw("Old: ",Z533TbFabrikatForum);
							GXUtil.WriteLogRaw("Current: ",T001G6_A533TbFabrikatForum[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"Marcas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs validation, ZM1G6(0), the concurrency check, then the confirm and before-insert
		/// hooks. It writes only if every step left AnyError at 0. CloseExtendedTableCursors1G6
		/// runs on every path.
		/// </summary>
		protected void Insert1G6( )
		{
			BeforeValidate1G6( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G6( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1G6( 0) ;
				CheckOptimisticConcurrency1G6( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1G6( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1G6( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001G13 */
							pr_default.execute(11, new Object[] {A140tbFabrikat, n184tbFabrikatName, A184tbFabrikatName, n234tbFabrikatOrder, A234tbFabrikatOrder, n236tbFabrikatNameShort, A236tbFabrikatNameShort, n257tbFabrikatEstado, A257tbFabrikatEstado, n372TbFabrikatTipo, A372TbFabrikatTipo, n533TbFabrikatForum, A533TbFabrikatForum, n833TbFabrikatImagen, A833TbFabrikatImagen, n40000TbFabrikatImagen_GXI, A40000TbFabrikatImagen_GXI, A179tbCountry});
							pr_default.close(11);
							// The Marcas cache is marked as updated right after the cursor closes,
							// before the status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Child levels are handled by ProcessLevel1G6 only after the
									// parent row is written, and the success message is set only
									// if that also succeeds.
									ProcessLevel1G6( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption1G0( ) ;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load1G6 runs instead of the write.
					Load1G6( ) ;
				}
				EndLevel1G6( ) ;
			}
			CloseExtendedTableCursors1G6( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert1G6, but it writes through two cursors. Cursor 12
		/// updates the non-image columns, and DeferredUpdate1G6 then writes the image columns.
		/// </summary>
		protected void Update1G6( )
		{
			BeforeValidate1G6( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G6( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1G6( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1G6( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1G6( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001G14 */
							pr_default.execute(12, new Object[] {n184tbFabrikatName, A184tbFabrikatName, n234tbFabrikatOrder, A234tbFabrikatOrder, n236tbFabrikatNameShort, A236tbFabrikatNameShort, n257tbFabrikatEstado, A257tbFabrikatEstado, n372TbFabrikatTipo, A372TbFabrikatTipo, n533TbFabrikatForum, A533TbFabrikatForum, A179tbCountry, A140tbFabrikat});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							// Status 103 is reported as a lock. DeferredUpdate1G6 is still called,
							// but it writes nothing once AnyError is set.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Marcas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1G6( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1G6( ) ;
									if ( AnyError == 0 )
									{
										if ( IsUpd() || IsDlt() )
										{
											if ( AnyError == 0 )
											{
												context.nUserReturn = 1;
											}
										}
									}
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
				EndLevel1G6( ) ;
			}
			CloseExtendedTableCursors1G6( ) ;
		}

		/// <summary>
		/// Writes only the two image columns, and only when no earlier step set AnyError. It also
		/// marks the Marcas cache as updated.
		/// </summary>
		protected void DeferredUpdate1G6( )
		{
			if ( AnyError == 0 )
			{
				/* Using cursor T001G15 */
				pr_default.execute(13, new Object[] {n833TbFabrikatImagen, A833TbFabrikatImagen, n40000TbFabrikatImagen_GXI, A40000TbFabrikatImagen_GXI, A179tbCountry, A140tbFabrikat});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("Marcas");
			}
		}

		/// <summary>
		/// Checks concurrency, then references, then runs the confirm hooks. AfterConfirm1G6 is
		/// called whatever OnDeleteControls1G6 found, and only BeforeDelete1G6 is gated on AnyError
		/// again. Child rows are removed before the parent.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate1G6( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1G6( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1G6( ) ;
				AfterConfirm1G6( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1G6( ) ;
					if ( AnyError == 0 )
					{
						// Removes every level 17 child row, then every level 7 child row. Each
						// scan loops until its RcdFound flag is 0.
						ScanStart1G17( ) ;
						while ( RcdFound17 != 0 )
						{
							getByPrimaryKey1G17( ) ;
							Delete1G17( ) ;
							ScanNext1G17( ) ;
						}
						ScanEnd1G17( ) ;
						ScanStart1G7( ) ;
						while ( RcdFound7 != 0 )
						{
							getByPrimaryKey1G7( ) ;
							Delete1G7( ) ;
							ScanNext1G7( ) ;
						}
						ScanEnd1G7( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001G16 */
							pr_default.execute(14, new Object[] {A179tbCountry, A140tbFabrikat});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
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
			}
			// EndLevel1G6 always runs in DLT mode here, whatever mode the caller was in. The
			// previous mode is restored afterwards.
			sMode6 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1G6( ) ;
			Gx_mode = sMode6;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs nine reference checks, each keyed by country and fabrikat. Any status other than
		/// 101 is taken to mean a referencing row exists. Every check runs even after one fails, so
		/// all blocking references are listed together.
		/// </summary>
		protected void OnDeleteControls1G6( )
		{
			// standaloneModal runs first, and the checks are skipped if it sets AnyError.
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001G17 */
				pr_default.execute(15, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Diferencias"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				/* Using cursor T001G18 */
				pr_default.execute(16, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Garantia"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				/* Using cursor T001G19 */
				pr_default.execute(17, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Facturados"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				/* Using cursor T001G20 */
				pr_default.execute(18, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Homologados"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor T001G21 */
				pr_default.execute(19, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Forum"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor T001G22 */
				pr_default.execute(20, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Marca"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor T001G23 */
				pr_default.execute(21, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"tb"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor T001G24 */
				pr_default.execute(22, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Lineas con Correos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor T001G25 */
				pr_default.execute(23, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"bericht"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Walks the posted grid rows from index 0 up to nRC_GXsfl_90. The index is not advanced in
		/// this loop, so ReadRow1G7 has to move it forward for the loop to end.
		/// </summary>
		protected void ProcessNestedLevel1G7( )
		{
			nGXsfl_90_idx = 0;
			while ( nGXsfl_90_idx < nRC_GXsfl_90 )
			{
				ReadRow1G7( ) ;
				// Rows that neither exist nor were modified are skipped, but their values are
				// still written back below.
				if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
				{
					standaloneNotModal1G7( ) ;
					GetKey1G7( ) ;
					// A row that is not yet stored and not marked deleted is inserted, with
					// Gx_mode switched to INS for it.
					if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1G7( ) ;
					}
					else
					{
						if ( RcdFound7 != 0 )
						{
							// A stored row that is marked deleted is removed. A stored row that is
							// not marked deleted is updated.
							if ( ( nRcdDeleted_7 != 0 ) && ( nRcdExists_7 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1G7( ) ;
							}
							else
							{
								if ( nRcdExists_7 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1G7( ) ;
								}
							}
						}
						else
						{
							// The row was expected to exist but was not found. Unless the user
							// also marked it deleted, an error is attached to that row's TBMODGRUP
							// control.
							if ( nRcdDeleted_7 == 0 )
							{
								GXCCtl = "TBMODGRUP_" + sGXsfl_90_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edttbModGrup_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue(edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup)) ;
				ChangePostValue(edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName)) ;
				// Numbers go back out as text of the given length with no decimals, then
				// left-trimmed. For example, an order of 7 with length 2 becomes "7".
				ChangePostValue(edttbModGrupOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ",", ""))) ;
				ChangePostValue(edttbModGrupGrup_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ",", ""))) ;
				ChangePostValue(cmbtbModGrupEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258tbModGrupEstado), 1, 0, ".", ""))) ;
				// The Z copies and the row's state flags are posted under row-suffixed names, so
				// the next request can read the same row back.
				ChangePostValue("ZT_Z139tbModGrup_"+sGXsfl_90_idx, StringUtil.RTrim( Z139tbModGrup)) ;
				ChangePostValue("ZT_Z258tbModGrupEstado_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258tbModGrupEstado), 1, 0, ",", ""))) ;
				ChangePostValue("ZT_Z185tbModGrupName_"+sGXsfl_90_idx, StringUtil.RTrim( Z185tbModGrupName)) ;
				ChangePostValue("ZT_Z235tbModGrupOrder_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235tbModGrupOrder), 2, 0, ",", ""))) ;
				ChangePostValue("ZT_Z237tbModGrupGrup_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237tbModGrupGrup), 4, 0, ",", ""))) ;
				ChangePostValue("nRcdDeleted_7_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", ""))) ;
				ChangePostValue("nRcdExists_7_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", ""))) ;
				ChangePostValue("nIsMod_7_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", ""))) ;
				// Enabled states are posted only for modified rows.
				if ( nIsMod_7 != 0 )
				{
					ChangePostValue("TBMODGRUP_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPNAME_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPORDER_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPGRUP_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPESTADO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", ""))) ;
				}
			}
			// The row state and the three flags are reset after the loop, so the last grid row's
			// values do not carry into later processing.
			InitAll1G7( ) ;
			nRcdExists_7 = 0;
			nIsMod_7 = 0;
			nRcdDeleted_7 = 0;
		}
		/* End function ProcessNestedLevel1G7 */
	}
}
