/*
 * Saves a parent record and its grid of month rows. The parent is keyed by country, agent code,
 * tbFabrikat, model group and year, and each grid row adds a month and a quantity (tbCantidad).
 * Parent-level routines (suffix 1056) run a fixed chain of validation, concurrency and rule hooks,
 * then hand the grid to ProcessNestedLevel1057. That routine sends each row to Insert1057,
 * Update1057 or Delete1057 according to its posted flags. All steps share instance fields:
 * AnyError stops later steps, Gx_mode is switched and restored around each call, and O539TbTotal
 * carries a running total of the quantities from row to row. Each cursor opened with
 * pr_default.execute is closed by the same index.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class agentemetasyear : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the parent update as a chain in which each step runs only while AnyError is still
		/// 0, so the first failing step stops all later ones. DeferredUpdate1056 is empty, so no
		/// parent row is written here; the real work is the grid save in ProcessLevel1056.
		/// EndLevel1056 runs whenever validation passed, even if a later step failed, and
		/// CloseExtendedTableCursors1056 is called in every case.
		/// </summary>
		protected void Update1056( )
		{
			this.BeforeValidate1056( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable1056( ) ;
			}
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency1056( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm1056( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate1056( ) ;
						if ( AnyError == 0 )
						{
							this.DeferredUpdate1056( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Unique double check complete, no errors, do a full transaction level save */
									this.ProcessLevel1056( ) ;
									if ( AnyError == 0 )
									{
										// nUserReturn is set to 1 only in update or delete mode
										// with no error; EndLevel1056 puts it back to 0 if an
										// error is present by then.
										if ( IsUpd( ) || IsDlt( ) )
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
				this.EndLevel1056( ) ;
			}
			this.CloseExtendedTableCursors1056( ) ;
		}

		protected void DeferredUpdate1056( )
		{
		}

		/// <summary>
		/// Deletes the parent in two phases: every child row found by the 1057 scan is loaded by
		/// key and deleted, and only then is the parent row removed with cursor 17. If a child
		/// delete sets AnyError, the parent row is not deleted.
		/// </summary>
		protected void delete( )
		{
			this.BeforeValidate1056( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency1056( ) ;
			}
			if ( AnyError == 0 )
			{
				this.OnDeleteControls1056( ) ;
				this.AfterConfirm1056( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete1056( ) ;
					if ( AnyError == 0 )
					{
						// The total is reset to the saved base O539TbTotal before the scan. After
						// each child delete O539TbTotal is copied back from A539TbTotal, so the
						// two stay equal through the loop.
						A539TbTotal = O539TbTotal;
						n539TbTotal = false;
						AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
						ScanStart1057( ) ;
						while ( RcdFound57 != 0 )
						{
							getByPrimaryKey1057( ) ;
							Delete1057( ) ;
							ScanNext1057( ) ;
							O539TbTotal = A539TbTotal;
							n539TbTotal = false;
							AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
						}
						ScanEnd1057( ) ;
						// The parent row is deleted by its five key fields after all children are
						// gone, and the AgenteMetasMarcasYear table is then flagged as updated in
						// the smart cache.
						if ( AnyError == 0 )
						{
							/* Using cursor T001026 */
							pr_default.execute(17, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
							pr_default.close(17);
							dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYear");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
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
			// Gx_mode is forced to DLT around EndLevel1056 so IsIns() is false there and cursor 2
			// gets closed; the mode saved just before is then put back.
			sMode56 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.EndLevel1056( ) ;
			Gx_mode = sMode56;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refreshes the values shown beside the key before a delete: model group name, agent name,
		/// meta order and the total. Each lookup uses part of the parent key, and each cursor is
		/// closed right after its first row is read.
		/// </summary>
		protected void OnDeleteControls1056( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001023 */
				pr_default.execute(18, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
				A185tbModGrupName = T001023_A185tbModGrupName[0];
				n185tbModGrupName = T001023_n185tbModGrupName[0];
				AssignAttri("", false, "A185tbModGrupName", A185tbModGrupName);
				pr_default.close(18);
				/* Using cursor T001024 */
				pr_default.execute(19, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				A135RZAGENTE = T001024_A135RZAGENTE[0];
				n135RZAGENTE = T001024_n135RZAGENTE[0];
				AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
				pr_default.close(19);
				/* Using cursor T001025 */
				pr_default.execute(20, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
				A541tbModGrupMetaOrden = T001025_A541tbModGrupMetaOrden[0];
				n541tbModGrupMetaOrden = T001025_n541tbModGrupMetaOrden[0];
				pr_default.close(20);
				/* Using cursor T001027 */
				pr_default.execute(21, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
				// A cursor 21 status other than 101 means a total row came back. Otherwise the
				// total is set to 0 with its null flag cleared, so it shows 0 rather than empty.
				if ( (pr_default.getStatus(21) != 101) )
				{
					A539TbTotal = T001027_A539TbTotal[0];
					n539TbTotal = T001027_n539TbTotal[0];
					AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				}
				else
				{
					A539TbTotal = 0;
					n539TbTotal = false;
					AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				}
				pr_default.close(21);
			}
		}

		/// <summary>
		/// Reads grid rows one at a time through ReadRow1057 until nGXsfl_73_idx reaches
		/// nRC_GXsfl_73. A row is handled only if it exists in the database or was modified;
		/// untouched new rows are skipped, but their values are still posted back.
		/// </summary>
		protected void ProcessNestedLevel1057( )
		{
			// s539TbTotal keeps the total base from entry, so O539TbTotal can be put back to it if
			// any row fails.
			s539TbTotal = O539TbTotal;
			n539TbTotal = false;
			AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			nGXsfl_73_idx = 0;
			while ( nGXsfl_73_idx < nRC_GXsfl_73 )
			{
				ReadRow1057( ) ;
				if ( ( nRcdExists_57 != 0 ) || ( nIsMod_57 != 0 ) )
				{
					standaloneNotModal1057( ) ;
					GetKey1057( ) ;
					// Routing: a row that neither exists nor is marked deleted is inserted. A row
					// GetKey1057 finds is deleted if it is marked both existing and deleted, and
					// updated if it exists and is not deleted. A row that is not found and not
					// marked deleted raises the record-deleted error on its month field. A row
					// that is not found but is marked deleted is ignored.
					if ( ( nRcdExists_57 == 0 ) && ( nRcdDeleted_57 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1057( ) ;
					}
					else
					{
						if ( RcdFound57 != 0 )
						{
							if ( ( nRcdDeleted_57 != 0 ) && ( nRcdExists_57 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1057( ) ;
							}
							else
							{
								if ( nRcdExists_57 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1057( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_57 == 0 )
							{
								GXCCtl = "TBMES_" + sGXsfl_73_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edttbMes_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
					// The new total becomes the base for the next row, so totals add up across the
					// grid. For example, a base of 100 plus an inserted row of 30 gives 130, and
					// updating a row from 20 to 35 then gives 145.
					O539TbTotal = A539TbTotal;
					n539TbTotal = false;
					AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				}
				// Writes each row's values, old values (Z and O) and flags back to the posted form
				// under names suffixed with sGXsfl_73_idx, so the next request rebuilds the row
				// state. Enabled states are posted only for modified rows.
				ChangePostValue( edttbMes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A537tbMes), 2, 0, ",", "")));
				ChangePostValue( edttbCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ",", "")));
				ChangePostValue( "ZT_Z537tbMes_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z537tbMes), 2, 0, ",", "")));
				ChangePostValue( "ZT_Z538tbCantidad_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z538tbCantidad), 4, 0, ",", "")));
				ChangePostValue( "T538tbCantidad_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O538tbCantidad), 4, 0, ",", "")));
				ChangePostValue( "nRcdDeleted_57_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_57), 4, 0, ",", "")));
				ChangePostValue( "nRcdExists_57_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_57), 4, 0, ",", "")));
				ChangePostValue( "nIsMod_57_"+sGXsfl_73_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_57), 4, 0, ",", "")));
				if ( nIsMod_57 != 0 )
				{
					ChangePostValue( "TBMES_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbMes_Enabled), 5, 0, ".", "")));
					ChangePostValue( "TBCANTIDAD_"+sGXsfl_73_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCantidad_Enabled), 5, 0, ".", "")));
				}
			}
			InitAll1057( ) ;
			if ( AnyError != 0 )
			{
				O539TbTotal = s539TbTotal;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			// The row flags are cleared so values from the last grid row don't carry into later
			// calls of the 1057 routines.
			nRcdExists_57 = 0;
			nIsMod_57 = 0;
			nRcdDeleted_57 = 0;
		}

		/// <summary>
		/// Gx_mode is saved in sMode56 because row processing switches it to INS, UPD or DLT for
		/// each row. It is restored at the end so the caller and EndLevel1056 see the parent's mode
		/// again.
		/// </summary>
		protected void ProcessLevel1056( )
		{
			/* Save parent mode. */
			sMode56 = Gx_mode;
			ProcessNestedLevel1057( ) ;
			if ( AnyError != 0 )
			{
				O539TbTotal = s539TbTotal;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			/* Restore parent mode. */
			Gx_mode = sMode56;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 2 is closed only outside insert mode. On success this runs BeforeComplete1056 and
		/// ConfirmValues100 and sets trnEnded to 1. On error it clears wjLoc and resets nUserReturn
		/// to 0. IsModified is reset in both cases.
		/// </summary>
		protected void EndLevel1056( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1056( ) ;
			}
			if ( AnyError == 0 )
			{
				if( AnyError == 0 )
				{
					ConfirmValues100( ) ;
				}
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if (AnyError != 0)
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 22, filtered by agent, fabrikat, model group and year but not by country,
		/// and takes the country of the first row. RcdFound56 is 1 while a row is current. Calls
		/// must go ScanStart1056, then ScanNext1056 as needed, then ScanEnd1056 to close the
		/// cursor.
		/// </summary>
		public void ScanStart1056( )
		{
			/* Using cursor T001028 */
			pr_default.execute(22, new Object[] {A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			RcdFound56 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound56 = 1;
				A179tbCountry = T001028_A179tbCountry[0];
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
			}
		}

		protected void ScanNext1056( )
		{
			pr_default.readNext(22);
			RcdFound56 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound56 = 1;
				A179tbCountry = T001028_A179tbCountry[0];
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
			}
		}

		protected void ScanEnd1056( )
		{
			pr_default.close(22);
		}

		/// <summary>
		/// These rule hooks are empty. The update and delete chains call them at fixed points and
		/// check AnyError after each, so a rule added here that sets AnyError stops the rest of the
		/// chain.
		/// </summary>
		protected void AfterConfirm1056( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1056( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1056( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1056( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1056( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1056( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets Enabled to 0 on all eight parent-level controls and sends each new state to the
		/// client with AssignProp.
		/// </summary>
		protected void DisableAttributes1056( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edtRZAGENTE_Enabled = 0;
			AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
			dyntbFabrikat.Enabled = 0;
			AssignProp("", false, dyntbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dyntbFabrikat.Enabled), 5, 0), true);
			edttbModGrup_Enabled = 0;
			AssignProp("", false, edttbModGrup_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbModGrup_Enabled), 5, 0), true);
			edttbModGrupName_Enabled = 0;
			AssignProp("", false, edttbModGrupName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbModGrupName_Enabled), 5, 0), true);
			edttbYear_Enabled = 0;
			AssignProp("", false, edttbYear_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbYear_Enabled), 5, 0), true);
			edtTbTotal_Enabled = 0;
			AssignProp("", false, edtTbTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTbTotal_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z old-value fields that CheckOptimisticConcurrency1057 later compares. JID 17
		/// or 0 stores the old quantity: from the row cursor 1 fetched outside insert mode, or from
		/// the current value in insert mode. JID -17 copies all six key fields and the quantity.
		/// </summary>
		protected void ZM1057( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z538tbCantidad = T00103_A538tbCantidad[0];
				}
				else
				{
					Z538tbCantidad = A538tbCantidad;
				}
			}
			if ( GX_JID == -17 )
			{
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
				Z536tbYear = A536tbYear;
				Z537tbMes = A537tbMes;
				Z538tbCantidad = A538tbCantidad;
			}
		}

		protected void standaloneNotModal1057( )
		{
		}

		/// <summary>
		/// The month field is editable only in insert mode, because the month is the last key value
		/// passed to the by-key cursors.
		/// </summary>
		protected void standaloneModal1057( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edttbMes_Enabled = 0;
			}
			else
			{
				edttbMes_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the row by its full six-part key with cursor 23. When found, it takes the quantity
		/// and records the keys with ZM1057(-17). OnLoadActions1057 runs whether or not a row was
		/// found.
		/// </summary>
		protected void Load1057( )
		{
			/* Using cursor T001029 */
			pr_default.execute(23, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound57 = 1;
				A538tbCantidad = T001029_A538tbCantidad[0];
				n538tbCantidad = T001029_n538tbCantidad[0];
				ZM1057( -17) ;
			}
			pr_default.close(23);
			OnLoadActions1057( ) ;
		}

		/// <summary>
		/// Recomputes the total from the base by mode. For example, with a base O539TbTotal of 100
		/// and an old quantity of 20, inserting 35 gives 135, updating to 35 gives 115, and
		/// deleting gives 80. In display mode the total is left unchanged.
		/// </summary>
		protected void OnLoadActions1057( )
		{
			if ( IsIns( ) )
			{
				A539TbTotal = O539TbTotal + A538tbCantidad;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			else
			{
				if ( IsUpd( ) )
				{
					A539TbTotal = O539TbTotal + A538tbCantidad - O538tbCantidad;
					n539TbTotal = false;
					AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				}
				else
				{
					if ( IsDlt( ) )
					{
						A539TbTotal = O539TbTotal - O538tbCantidad;
						n539TbTotal = false;
						AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
					}
				}
			}
		}

		/// <summary>
		/// Rejects a month outside 1..12 (for example 0 or 13) and puts focus on that row's month
		/// field. It then recomputes the total as OnLoadActions1057 does and, in insert, update or
		/// delete mode, marks the row dirty so Update1057 writes it even when nIsMod_57 is 0.
		/// </summary>
		protected void CheckExtendedTable1057( )
		{
			nIsDirty_57 = 0;
			Gx_BScreen = 1;
			standaloneModal1057( ) ;
			if ( ! ( ( A537tbMes >= 1 ) && ( A537tbMes <= 12 ) ) )
			{
				GXCCtl = "TBMES_" + sGXsfl_73_idx;
				GX_msglist.addItem("Campo tb Mes fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edttbMes_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( IsIns( ) )
			{
				nIsDirty_57 = 1;
				A539TbTotal = O539TbTotal + A538tbCantidad;
				n539TbTotal = false;
				AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
			}
			else
			{
				if ( IsUpd( ) )
				{
					nIsDirty_57 = 1;
					A539TbTotal = O539TbTotal + A538tbCantidad - O538tbCantidad;
					n539TbTotal = false;
					AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
				}
				else
				{
					if ( IsDlt( ) )
					{
						nIsDirty_57 = 1;
						A539TbTotal = O539TbTotal - O538tbCantidad;
						n539TbTotal = false;
						AssignAttri("", false, "A539TbTotal", StringUtil.LTrimStr( (decimal)(A539TbTotal), 6, 0));
					}
				}
			}
		}

		protected void CloseExtendedTableCursors1057( )
		{
		}

		protected void enableDisable1057( )
		{
		}

		/// <summary>
		/// Only checks existence by the full key with cursor 24; it sets RcdFound57 and loads no
		/// values.
		/// </summary>
		protected void GetKey1057( )
		{
			/* Using cursor T001030 */
			pr_default.execute(24, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound57 = 1;
			}
			else
			{
				RcdFound57 = 0;
			}
			pr_default.close(24);
		}

		protected void getByPrimaryKey1057( )
		{
			/* Using cursor T00103 */
			pr_default.execute(1, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
			// A fetched row is accepted only if the status isn't 101 and the returned agent,
			// fabrikat, model group and year equal the current values.
			if ( (pr_default.getStatus(1) != 101) && ( T00103_A134CODIGOAGENTE[0] == A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T00103_A140tbFabrikat[0], A140tbFabrikat) == 0 ) && ( StringUtil.StrCmp(T00103_A139tbModGrup[0], A139tbModGrup) == 0 ) && ( T00103_A536tbYear[0] == A536tbYear ) )
			{
				ZM1057( 17) ;
				RcdFound57 = 1;
				InitializeNonKey1057( ) ;
				A537tbMes = T00103_A537tbMes[0];
				A538tbCantidad = T00103_A538tbCantidad[0];
				n538tbCantidad = T00103_n538tbCantidad[0];
				// O538tbCantidad takes the stored quantity as the old value that the total
				// arithmetic subtracts on update or delete.
				O538tbCantidad = A538tbCantidad;
				n538tbCantidad = false;
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
				Z536tbYear = A536tbYear;
				Z537tbMes = A537tbMes;
				// Load1057 runs in DSP mode so OnLoadActions1057 leaves the total alone while the
				// row is being read; the caller's mode is restored afterwards.
				sMode57 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				this.Load1057( ) ;
				Gx_mode = sMode57;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row matches, the non-key fields are cleared and standaloneModal1057 runs
				// in DSP mode, which disables the month field.
				RcdFound57 = 0;
				InitializeNonKey1057( ) ;
				sMode57 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1057( ) ;
				Gx_mode = sMode57;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1057( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped in insert mode. Cursor 0 rereads the row: status 103 reports a lock, and status
		/// 101 or a quantity different from Z538tbCantidad reports a change. For example, Z of 20
		/// against a stored 25 fails and logs Old 20 and Current 25.
		/// </summary>
		protected void CheckOptimisticConcurrency1057( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00102 */
				pr_default.execute(0, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", "AgenteMetasMarcasYearMes"), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z538tbCantidad != T00102_A538tbCantidad[0] ) )
					{
						if ( ! ( Z538tbCantidad == T00102_A538tbCantidad[0] ) )
						{
							GXUtil.WriteLog("agentemetasyear:[seudo value changed for attri]"+"tbCantidad");
							GXUtil.WriteLogRaw("Old: ",Z538tbCantidad);
							GXUtil.WriteLogRaw("Current: ",T00102_A538tbCantidad[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", "AgenteMetasMarcasYearMes"), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Validates the row, records old values with ZM1057(0), runs the hooks, then inserts the
		/// key and quantity (with its null flag) through cursor 25. If the concurrency check fails,
		/// Load1057 reloads the row instead. EndLevel1057 runs once validation has passed.
		/// </summary>
		protected void Insert1057( )
		{
			this.BeforeValidate1057( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable1057( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1057( 0) ;
				this.CheckOptimisticConcurrency1057( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm1057( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeInsert1057( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001031 */
							pr_default.execute(25, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes, n538tbCantidad, A538tbCantidad});
							pr_default.close(25);
							dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes");
							// A status of 1 from cursor 25 is reported as a duplicate primary key.
							if ( (pr_default.getStatus(25) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
					this.Load1057( ) ;
				}
				this.EndLevel1057( ) ;
			}
			this.CloseExtendedTableCursors1057( ) ;
		}

		protected void Update1057( )
		{
			this.BeforeValidate1057( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable1057( ) ;
			}
			// The write happens only when the row was posted as modified or CheckExtendedTable1057
			// marked it dirty. Otherwise nothing is written and EndLevel1057 is skipped.
			if ( ( nIsMod_57 != 0 ) || ( nIsDirty_57 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					this.CheckOptimisticConcurrency1057( ) ;
					if ( AnyError == 0 )
					{
						this.AfterConfirm1057( ) ;
						if ( AnyError == 0 )
						{
							this.BeforeUpdate1057( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T001032 */
								pr_default.execute(26, new Object[] {n538tbCantidad, A538tbCantidad, A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
								pr_default.close(26);
								dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes");
								// A status of 103 from the update cursor is reported as a lock.
								if ( (pr_default.getStatus(26) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", "AgenteMetasMarcasYearMes"), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								this.DeferredUpdate1057( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// The row is reloaded after a successful write, so
										// O538tbCantidad and the Z values match the stored row for
										// the next check or total update.
										this.getByPrimaryKey1057( ) ;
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
					this.EndLevel1057( ) ;
				}
			}
			this.CloseExtendedTableCursors1057( ) ;
		}

		protected void DeferredUpdate1057( )
		{
		}

		/// <summary>
		/// Sets DLT mode first so later mode checks see a delete. It then runs the concurrency
		/// check, OnDeleteControls1057 and the hooks, and deletes the row by its full key with
		/// cursor 27. EndLevel1057 runs at the end in DLT mode whether or not an error occurred.
		/// </summary>
		protected void Delete1057( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.BeforeValidate1057( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency1057( ) ;
			}
			if ( AnyError == 0 )
			{
				this.OnDeleteControls1057( ) ;
				this.AfterConfirm1057( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete1057( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001033 */
						pr_default.execute(27, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
						pr_default.close(27);
						dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode57 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.EndLevel1057( ) ;
			Gx_mode = sMode57;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

	}
}
