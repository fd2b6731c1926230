/*
 * Reads, inserts, updates and deletes ERPMarcasGrupo rows keyed by country, fabrikat and model
 * group, through numbered cursors on pr_default. Each write method runs validation, extended-table
 * checks and an optimistic concurrency check in order, and every later step is skipped once a step
 * sets AnyError. A-prefixed fields hold current values, with n-prefixed flags marking nulls, and
 * Z-prefixed fields are compared with the row re-read before writing. Gx_mode decides which
 * controls are editable and is switched to "DSP" or "DLT" for a step, then restored. Grid helpers
 * build per-row control names from a zero-padded row index.
 */
using System;
using System.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class erpmarcas : GXDataArea
	{
		protected void standaloneModal0517( )
		{
			// On insert, before extended checks run (Gx_BScreen still 0), an estado of 0 is kept
			// as an explicit non-null 0.
			if ( ( ( IsIns( )) && (0==A259tbModGrupoEstado) ) && ( Gx_BScreen == 0 ) )
			{
				A259tbModGrupoEstado = 0;
				n259tbModGrupoEstado = false;
			}
			// The model group key is editable only in insert mode; in every other mode it
			// identifies an existing row and stays locked.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edttbModGrupo_Enabled = 0;
			}
			else
			{
				edttbModGrupo_Enabled = 1;
			}
		}

		protected void Load0517( )
		{
			/* Using cursor T000537 */
			pr_default.execute(35, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
			// Status 101 means no row was returned, so the fields keep their previous values and
			// RcdFound17 is left untouched.
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound17 = 1;
				A259tbModGrupoEstado = T000537_A259tbModGrupoEstado[0];
				n259tbModGrupoEstado = T000537_n259tbModGrupoEstado[0];
				A239tbModGrupoName = T000537_A239tbModGrupoName[0];
				n239tbModGrupoName = T000537_n239tbModGrupoName[0];
				A373tbModGrupoOrder = T000537_A373tbModGrupoOrder[0];
				n373tbModGrupoOrder = T000537_n373tbModGrupoOrder[0];
				ZM0517( -11) ;
			}
			pr_default.close(35);
			OnLoadActions0517( ) ;
		}

		protected void OnLoadActions0517( )
		{
		}

		protected void CheckExtendedTable0517( )
		{
			nIsDirty_17 = 0;
			// Setting Gx_BScreen to 1 turns off the insert default in standaloneModal0517 for the
			// rest of this pass. The value is also pushed to the client as a one-digit string.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0517( ) ;
		}

		protected void CloseExtendedTableCursors0517( )
		{
		}

		protected void enableDisable0517( )
		{
		}

		protected void GetKey0517( )
		{
			/* Using cursor T000538 */
			pr_default.execute(36, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound17 = 1;
			}
			else
			{
				RcdFound17 = 0;
			}
			pr_default.close(36);
		}

		protected void getByPrimaryKey0517( )
		{
			/* Using cursor T00053 */
			pr_default.execute(1, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
			// A row counts as found only when the cursor returned one and its country equals
			// A179tbCountry. Otherwise the non-key fields are reset.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00053_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				ZM0517( 11) ;
				RcdFound17 = 1;
				InitializeNonKey0517( ) ;
				A238tbModGrupo = T00053_A238tbModGrupo[0];
				A259tbModGrupoEstado = T00053_A259tbModGrupoEstado[0];
				n259tbModGrupoEstado = T00053_n259tbModGrupoEstado[0];
				A239tbModGrupoName = T00053_A239tbModGrupoName[0];
				n239tbModGrupoName = T00053_n239tbModGrupoName[0];
				A373tbModGrupoOrder = T00053_A373tbModGrupoOrder[0];
				n373tbModGrupoOrder = T00053_n373tbModGrupoOrder[0];
				// The loaded keys are kept as Z values so later writes can tell which row was
				// read.
				Z179tbCountry = A179tbCountry;
				Z140tbFabrikat = A140tbFabrikat;
				Z238tbModGrupo = A238tbModGrupo;
				// Load0517 re-reads the row in display mode, then the caller's mode is put back.
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0517( ) ;
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When the record is not found, the mode defaults are applied as in display mode,
				// leaving a blank record.
				RcdFound17 = 0;
				InitializeNonKey0517( ) ;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0517( ) ;
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Display and delete modes show the record read-only, so all four editors are locked.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0517( ) ;
			}
			pr_default.close(1);
		}

		protected void CheckOptimisticConcurrency0517( )
		{
			// Insert has no stored row to compare against, so the check runs only for update and
			// delete.
			if ( ! ( IsIns() ) )
			{
				/* Using cursor T00052 */
				pr_default.execute(0, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
				// Status 103 means the row is locked elsewhere, and the write is refused.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ERPMarcasGrupo"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// A missing row or any difference in estado, name or order from the Z values
					// means someone changed the record. For example, Z name "A" against stored "B"
					// logs the name column with both values and raises GXM_waschg.
					if ( (pr_default.getStatus(0) == 101) || ( Z259tbModGrupoEstado != T00052_A259tbModGrupoEstado[0] ) || ( StringUtil.StrCmp(Z239tbModGrupoName, T00052_A239tbModGrupoName[0]) != 0 ) || ( Z373tbModGrupoOrder != T00052_A373tbModGrupoOrder[0] ) )
					{
						if ( Z259tbModGrupoEstado != T00052_A259tbModGrupoEstado[0] )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]tbModGrupoEstado");
							GXUtil.WriteLogRaw("Old: ",Z259tbModGrupoEstado);
							GXUtil.WriteLogRaw("Current: ",T00052_A259tbModGrupoEstado[0]);
						}
						if ( StringUtil.StrCmp(Z239tbModGrupoName, T00052_A239tbModGrupoName[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]tbModGrupoName");
							GXUtil.WriteLogRaw("Old: ",Z239tbModGrupoName);
							GXUtil.WriteLogRaw("Current: ",T00052_A239tbModGrupoName[0]);
						}
						if ( Z373tbModGrupoOrder != T00052_A373tbModGrupoOrder[0] )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]tbModGrupoOrder");
							GXUtil.WriteLogRaw("Old: ",Z373tbModGrupoOrder);
							GXUtil.WriteLogRaw("Current: ",T00052_A373tbModGrupoOrder[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"ERPMarcasGrupo"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert0517( )
		{
			BeforeValidate0517( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0517( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0517( 0) ;
				CheckOptimisticConcurrency0517( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0517( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0517( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000539 */
							pr_default.execute(37, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo, n259tbModGrupoEstado, A259tbModGrupoEstado, n239tbModGrupoName, A239tbModGrupoName, n373tbModGrupoOrder, A373tbModGrupoOrder});
							// The cursor is closed before its status is read. A status of 1 means
							// the key already exists.
							pr_default.close(37);
							// Flags ERPMarcasGrupo as changed in the smart cache after the write.
							dsDefault.SmartCacheProvider.SetUpdated("ERPMarcasGrupo") ;
							if ( (pr_default.getStatus(37) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
					// When the concurrency check fails, the current row is loaded back into the
					// fields.
					Load0517( ) ;
				}
				EndLevel0517( ) ;
			}
			CloseExtendedTableCursors0517( ) ;
		}

		protected void Update0517( )
		{
			BeforeValidate0517( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0517( ) ;
			}
			// CheckExtendedTable0517 has just cleared nIsDirty_17, so with nIsMod_17 at 0 nothing
			// is written and no error is raised.
			if ( ( nIsMod_17 != 0 ) || ( nIsDirty_17 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0517( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0517( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0517( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000540 */
								pr_default.execute(38, new Object[] {n259tbModGrupoEstado, A259tbModGrupoEstado, n239tbModGrupoName, A239tbModGrupoName, n373tbModGrupoOrder, A373tbModGrupoOrder, A179tbCountry, A140tbFabrikat, A238tbModGrupo});
								pr_default.close(38);
								dsDefault.SmartCacheProvider.SetUpdated("ERPMarcasGrupo") ;
								if ( (pr_default.getStatus(38) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ERPMarcasGrupo"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0517( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update the row is re-read, refreshing
										// the fields and the Z keys.
										getByPrimaryKey0517( ) ;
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
					EndLevel0517( ) ;
				}
			}
			CloseExtendedTableCursors0517( ) ;
		}

		protected void DeferredUpdate0517( )
		{
		}

		protected void Delete0517( )
		{
			// Delete mode is set first, so the mode-dependent steps below see "DLT".
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0517( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0517( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0517( ) ;
				AfterConfirm0517( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0517( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000541 */
						pr_default.execute(39, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
						pr_default.close(39);
						dsDefault.SmartCacheProvider.SetUpdated("ERPMarcasGrupo") ;
						if ( AnyError == 0 )
						{
							/* No cascading delete specified. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode17 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// EndLevel0517 runs in delete mode, and the mode saved just before is then restored.
			EndLevel0517( ) ;
			Gx_mode = sMode17;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0517( )
		{
			standaloneModal0517( ) ;
		}

		protected void EndLevel0517( )
		{
			// Cursor 0 is opened only by the concurrency check, which is skipped on insert, so it
			// is closed only outside insert mode.
			if ( ! ( IsIns() ) )
			{
				pr_default.close(0);
			}
			// On any error, the redirect target and user return are cleared so the form does not
			// navigate away.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 40 over all model groups of one country and fabrikat and loads only the
		/// key. RcdFound17 tells the caller whether a row is current. ScanNext0517 advances the
		/// same cursor, and ScanEnd0517 must close it.
		/// </summary>
		public void ScanStart0517( )
		{
			/* Using cursor T000542 */
			pr_default.execute(40, new Object[] {A179tbCountry, A140tbFabrikat});
			RcdFound17 = 0;
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound17 = 1;
				A238tbModGrupo = T000542_A238tbModGrupo[0];
			}
		}

		protected void ScanNext0517( )
		{
			pr_default.readNext(40);
			RcdFound17 = 0;
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound17 = 1;
				A238tbModGrupo = T000542_A238tbModGrupo[0];
			}
		}

		protected void ScanEnd0517( )
		{
			pr_default.close(40);
		}

		protected void AfterConfirm0517( )
		{
		}

		protected void BeforeInsert0517( )
		{
		}

		protected void BeforeUpdate0517( )
		{
		}

		protected void BeforeDelete0517( )
		{
		}

		protected void BeforeComplete0517( )
		{
		}

		protected void BeforeValidate0517( )
		{
		}

		protected void DisableAttributes0517( )
		{
			edttbModGrupo_Enabled = 0;
			edttbModGrupoName_Enabled = 0;
			edttbModGrupoOrder_Enabled = 0;
			cmbtbModGrupoEstado.Enabled = 0;
		}

		protected void send_integrity_lvl_hashes0517( )
		{
		}

		protected void send_integrity_lvl_hashes056( )
		{
		}

		protected void SubsflControlProps_927( )
		{
			// Each control name gets the row index suffix, so controls in different grid rows do
			// not collide.
			edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_92_idx;
			edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_92_idx;
			edttbModGrupOrder_Internalname = "TBMODGRUPORDER_"+sGXsfl_92_idx;
			edttbModGrupGrup_Internalname = "TBMODGRUPGRUP_"+sGXsfl_92_idx;
			cmbtbModGrupEstado_Internalname = "TBMODGRUPESTADO_"+sGXsfl_92_idx;
		}

		protected void SubsflControlProps_fel_927( )
		{
			// Same naming, but driven by sGXsfl_92_fel_idx instead of the current row index.
			edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_92_fel_idx;
			edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_92_fel_idx;
			edttbModGrupOrder_Internalname = "TBMODGRUPORDER_"+sGXsfl_92_fel_idx;
			edttbModGrupGrup_Internalname = "TBMODGRUPGRUP_"+sGXsfl_92_fel_idx;
			cmbtbModGrupEstado_Internalname = "TBMODGRUPESTADO_"+sGXsfl_92_fel_idx;
		}

		protected void AddRow057( )
		{
			nGXsfl_92_idx = (int)(nGXsfl_92_idx+1);
			// The counter is padded to four digits: row 7 gives "7" from LTrimStr, then PadL gives
			// "0007".
			sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
			// Control names must be set for the new index before the row is emitted.
			SubsflControlProps_927( ) ;
			SendRow057( ) ;
		}
	}

}
