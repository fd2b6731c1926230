/*
 * Maintains a two-level record: a header row keyed by BrwInvoice (the 1L86 methods) and its file
 * lines keyed by BrwInvoice plus BrwLinea (the 1L87 methods), shown as grid 71. Scans open a
 * cursor with ScanStart, step with ScanNext and must end with ScanEnd to close it. Line Insert,
 * Update and Delete run empty rule hooks, then an optimistic concurrency check that compares a Z
 * snapshot, captured by ZM1L87, against the row as stored now, then a write cursor that marks the
 * PriteRaArchivos cache updated. The shared AnyError flag gates every step, and Gx_mode is
 * switched to DSP or DLT and then restored around steps that depend on the mode.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Net.Security;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pritera : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Finishes the header level: cursor 2 is closed unless inserting, and the before-complete
		/// hook and confirmation run only while AnyError is 0.
		/// </summary>
		protected void EndLevel1L86( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1L86( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues1L0( ) ;
				}
				trnEnded = 1;
			}
			// Cleared whether or not an error occurred.
			IsModified = 0;
			// On any error, context.wjLoc and context.nUserReturn are reset.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Runs cursor 11 with no parameters. A status other than 101 means a row came back, so
		/// RcdFound86 becomes 1 and its BrwInvoice is loaded and pushed to the client.
		/// </summary>
		public void ScanStart1L86( )
		{
			/* Using cursor T001L13 */
			pr_default.execute(11);
			RcdFound86 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound86 = 1;
				A822BrwInvoice = T001L13_A822BrwInvoice[0];
				AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
			}
		}

		/// <summary>
		/// Advances the cursor opened by ScanStart1L86 and sets RcdFound86 the same way;
		/// ScanEnd1L86 must close it afterwards.
		/// </summary>
		protected void ScanNext1L86( )
		{
			pr_default.readNext(11);
			RcdFound86 = 0;
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound86 = 1;
				A822BrwInvoice = T001L13_A822BrwInvoice[0];
				AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
			}
		}

		protected void ScanEnd1L86( )
		{
			pr_default.close(11);
		}

		protected void AfterConfirm1L86( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1L86( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1L86( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1L86( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1L86( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1L86( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Locks every header editor and sends the change to the client; LTrimStr of 0 with length
		/// 5 yields "0".
		/// </summary>
		protected void DisableAttributes1L86( )
		{
			edtBrwInvoice_Enabled = 0;
			AssignProp("", false, edtBrwInvoice_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBrwInvoice_Enabled), 5, 0), true);
			edtBrwObservacion_Enabled = 0;
			AssignProp("", false, edtBrwObservacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBrwObservacion_Enabled), 5, 0), true);
			edtBrwFecha_Enabled = 0;
			AssignProp("", false, edtBrwFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBrwFecha_Enabled), 5, 0), true);
			edtBrwHora_Enabled = 0;
			AssignProp("", false, edtBrwHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBrwHora_Enabled), 5, 0), true);
			cmbBrwEstado.Enabled = 0;
			AssignProp("", false, cmbBrwEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbBrwEstado.Enabled), 5, 0), true);
			edtUsrCod_Enabled = 0;
			AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Records the Z snapshot used by the concurrency check. For JID 3 or 0 it copies the four
		/// checked non-key columns, from the T001L3 read buffer when not inserting and from the
		/// current attributes when inserting. JID -3 copies every column from the current
		/// attributes, including the keys and BrwArchivo.
		/// </summary>
		protected void ZM1L87( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z827BrwTipo = T001L3_A827BrwTipo[0];
					Z828BrwNombre = T001L3_A828BrwNombre[0];
					Z832BrwExtension = T001L3_A832BrwExtension[0];
					Z830BrwEnviado = T001L3_A830BrwEnviado[0];
				}
				else
				{
					Z827BrwTipo = A827BrwTipo;
					Z828BrwNombre = A828BrwNombre;
					Z832BrwExtension = A832BrwExtension;
					Z830BrwEnviado = A830BrwEnviado;
				}
			}
			if ( GX_JID == -3 )
			{
				Z822BrwInvoice = A822BrwInvoice;
				Z826BrwLinea = A826BrwLinea;
				Z827BrwTipo = A827BrwTipo;
				Z828BrwNombre = A828BrwNombre;
				Z832BrwExtension = A832BrwExtension;
				Z829BrwArchivo = A829BrwArchivo;
				Z830BrwEnviado = A830BrwEnviado;
			}
		}

		protected void standaloneNotModal1L87( )
		{
		}

		/// <summary>
		/// The line key can be edited only in INS mode; any other mode, DSP included, locks it.
		/// </summary>
		protected void standaloneModal1L87( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtBrwLinea_Enabled = 0;
			}
			else
			{
				edtBrwLinea_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads one line by invoice and line number through cursor 12 and copies each column with
		/// its n null flag, then snapshots everything with ZM1L87(-3). When no row is found, the
		/// attributes and RcdFound87 are left as they were.
		/// </summary>
		protected void Load1L87( )
		{
			/* Using cursor T001L14 */
			pr_default.execute(12, new Object[] {A822BrwInvoice, A826BrwLinea});
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound87 = 1;
				A827BrwTipo = T001L14_A827BrwTipo[0];
				n827BrwTipo = T001L14_n827BrwTipo[0];
				A828BrwNombre = T001L14_A828BrwNombre[0];
				n828BrwNombre = T001L14_n828BrwNombre[0];
				A832BrwExtension = T001L14_A832BrwExtension[0];
				n832BrwExtension = T001L14_n832BrwExtension[0];
				A829BrwArchivo = T001L14_A829BrwArchivo[0];
				n829BrwArchivo = T001L14_n829BrwArchivo[0];
				A830BrwEnviado = T001L14_A830BrwEnviado[0];
				n830BrwEnviado = T001L14_n830BrwEnviado[0];
				ZM1L87( -3) ;
			}
			pr_default.close(12);
			OnLoadActions1L87( ) ;
		}

		protected void OnLoadActions1L87( )
		{
		}

		/// <summary>
		/// Clears nIsDirty_87 before re-applying the mode-based enabling.
		/// </summary>
		protected void CheckExtendedTable1L87( )
		{
			nIsDirty_87 = 0;
			Gx_BScreen = 1;
			standaloneModal1L87( ) ;
		}

		protected void CloseExtendedTableCursors1L87( )
		{
		}

		protected void enableDisable1L87( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists: RcdFound87 is 1 if cursor 13 returns a row and 0
		/// otherwise.
		/// </summary>
		protected void GetKey1L87( )
		{
			pr_default.execute(13, new Object[] {A822BrwInvoice, A826BrwLinea});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound87 = 1;
			}
			else
			{
				RcdFound87 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Reads the line by key through cursor 1. ZM1L87(3) runs first, so when not inserting the
		/// snapshot takes the values just read into the T001L3 buffer.
		/// </summary>
		protected void getByPrimaryKey1L87( )
		{
			/* Using cursor T001L3 */
			pr_default.execute(1, new Object[] {A822BrwInvoice, A826BrwLinea});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1L87( 3) ;
				RcdFound87 = 1;
				// Non-key attributes are reset first, so fields the row leaves unset do not keep
				// values from an earlier line.
				InitializeNonKey1L87( ) ;
				A826BrwLinea = T001L3_A826BrwLinea[0];
				A827BrwTipo = T001L3_A827BrwTipo[0];
				n827BrwTipo = T001L3_n827BrwTipo[0];
				A828BrwNombre = T001L3_A828BrwNombre[0];
				n828BrwNombre = T001L3_n828BrwNombre[0];
				A832BrwExtension = T001L3_A832BrwExtension[0];
				n832BrwExtension = T001L3_n832BrwExtension[0];
				A829BrwArchivo = T001L3_A829BrwArchivo[0];
				n829BrwArchivo = T001L3_n829BrwArchivo[0];
				A830BrwEnviado = T001L3_A830BrwEnviado[0];
				n830BrwEnviado = T001L3_n830BrwEnviado[0];
				Z822BrwInvoice = A822BrwInvoice;
				Z826BrwLinea = A826BrwLinea;
				// The caller's mode is saved and DSP is forced, so standaloneModal1L87 locks the
				// key and Load1L87 reloads the row. The mode is then restored.
				sMode87 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1L87( ) ;
				Load1L87( ) ;
				Gx_mode = sMode87;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound87 = 0;
				InitializeNonKey1L87( ) ;
				sMode87 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1L87( ) ;
				Gx_mode = sMode87;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode every line editor is also locked.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1L87( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Inserts skip this check. Cursor 0 re-reads the row: status 103 reports it as locked.
		/// Status 101, meaning the row is gone, or any difference in Tipo, Nombre, Extension or
		/// Enviado from the Z snapshot reports RecordWasChanged. For example, if Z holds Tipo "A"
		/// and the database now holds "B", BrwTipo is logged with both values and AnyError becomes
		/// 1. BrwArchivo is not compared.
		/// </summary>
		protected void CheckOptimisticConcurrency1L87( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001L2 */
				pr_default.execute(0, new Object[] {A822BrwInvoice, A826BrwLinea});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PriteRaArchivos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z827BrwTipo, T001L2_A827BrwTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z828BrwNombre, T001L2_A828BrwNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z832BrwExtension, T001L2_A832BrwExtension[0]) != 0 ) || ( Z830BrwEnviado != T001L2_A830BrwEnviado[0] ) )
					{
						if ( StringUtil.StrCmp(Z827BrwTipo, T001L2_A827BrwTipo[0]) != 0 )
						{
							GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"BrwTipo");
							GXUtil.WriteLogRaw("Old: ",Z827BrwTipo);
							GXUtil.WriteLogRaw("Current: ",T001L2_A827BrwTipo[0]);
						}
						if ( StringUtil.StrCmp(Z828BrwNombre, T001L2_A828BrwNombre[0]) != 0 )
						{
							GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"BrwNombre");
							GXUtil.WriteLogRaw("Old: ",Z828BrwNombre);
							GXUtil.WriteLogRaw("Current: ",T001L2_A828BrwNombre[0]);
						}
						if ( StringUtil.StrCmp(Z832BrwExtension, T001L2_A832BrwExtension[0]) != 0 )
						{
							GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"BrwExtension");
							GXUtil.WriteLogRaw("Old: ",Z832BrwExtension);
							GXUtil.WriteLogRaw("Current: ",T001L2_A832BrwExtension[0]);
						}
						if ( Z830BrwEnviado != T001L2_A830BrwEnviado[0] )
						{
							GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"BrwEnviado");
							GXUtil.WriteLogRaw("Old: ",Z830BrwEnviado);
							GXUtil.WriteLogRaw("Current: ",T001L2_A830BrwEnviado[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PriteRaArchivos"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError stays 0. ZM1L87(0) snapshots the current values,
		/// because the check that follows does nothing in INS mode.
		/// </summary>
		protected void Insert1L87( )
		{
			BeforeValidate1L87( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L87( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1L87( 0) ;
				CheckOptimisticConcurrency1L87( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1L87( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1L87( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable value is sent as a pair: its n null flag, then the
							// value. The two keys come first.
							pr_default.execute(14, new Object[] {A822BrwInvoice, A826BrwLinea, n827BrwTipo, A827BrwTipo, n828BrwNombre, A828BrwNombre, n832BrwExtension, A832BrwExtension, n829BrwArchivo, A829BrwArchivo, n830BrwEnviado, A830BrwEnviado});
							pr_default.close(14);
							// The cache is marked updated before the status is inspected, so it
							// happens even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("PriteRaArchivos");
							// Status 1 after the insert cursor means the key already exists.
							if ( (pr_default.getStatus(14) == 1) )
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
					// Reached when the concurrency check fails, so the line is reloaded from the
					// database.
					Load1L87( ) ;
				}
				EndLevel1L87( ) ;
			}
			CloseExtendedTableCursors1L87( ) ;
		}

		/// <summary>
		/// Writes only if nIsMod_87 or nIsDirty_87 is set. Once CheckExtendedTable1L87 has run,
		/// nIsDirty_87 is 0, so nIsMod_87 decides.
		/// </summary>
		protected void Update1L87( )
		{
			BeforeValidate1L87( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1L87( ) ;
			}
			if ( ( nIsMod_87 != 0 ) || ( nIsDirty_87 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1L87( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1L87( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1L87( ) ;
							if ( AnyError == 0 )
							{
								// Here the null-flag and value pairs come first and the two keys
								// come last.
								pr_default.execute(15, new Object[] {n827BrwTipo, A827BrwTipo, n828BrwNombre, A828BrwNombre, n832BrwExtension, A832BrwExtension, n829BrwArchivo, A829BrwArchivo, n830BrwEnviado, A830BrwEnviado, A822BrwInvoice, A826BrwLinea});
								pr_default.close(15);
								dsDefault.SmartCacheProvider.SetUpdated("PriteRaArchivos");
								// Status 103 means the row is locked.
								if ( (pr_default.getStatus(15) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PriteRaArchivos"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1L87( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful write the row is re-read, which
										// refreshes the attributes and the Z snapshot.
										getByPrimaryKey1L87( ) ;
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
					EndLevel1L87( ) ;
				}
			}
			CloseExtendedTableCursors1L87( ) ;
		}

		protected void DeferredUpdate1L87( )
		{
		}

		/// <summary>
		/// The mode is set to DLT before the hooks run. Deletes skip CheckExtendedTable1L87 but
		/// still run the concurrency check.
		/// </summary>
		protected void Delete1L87( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1L87( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1L87( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1L87( ) ;
				AfterConfirm1L87( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1L87( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 16 deletes the line by invoice and line number.
						pr_default.execute(16, new Object[] {A822BrwInvoice, A826BrwLinea});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("PriteRaArchivos");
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
			// Gx_mode is already DLT from the start of the method, so this save and restore leaves
			// it DLT afterwards.
			sMode87 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1L87( ) ;
			Gx_mode = sMode87;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls1L87( )
		{
			standaloneModal1L87( ) ;
		}

		/// <summary>
		/// Closes cursor 0, which the concurrency check leaves open when not inserting. On an error
		/// it also resets wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel1L87( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Lists the lines of the current invoice through cursor 17. Only BrwLinea is loaded for
		/// each row; callers fetch the rest by key.
		/// </summary>
		public void ScanStart1L87( )
		{
			/* Using cursor T001L19 */
			pr_default.execute(17, new Object[] {A822BrwInvoice});
			RcdFound87 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound87 = 1;
				A826BrwLinea = T001L19_A826BrwLinea[0];
			}
		}

		protected void ScanNext1L87( )
		{
			pr_default.readNext(17);
			RcdFound87 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound87 = 1;
				A826BrwLinea = T001L19_A826BrwLinea[0];
			}
		}

		protected void ScanEnd1L87( )
		{
			pr_default.close(17);
		}

		protected void AfterConfirm1L87( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1L87( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1L87( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1L87( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1L87( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1L87( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Unlike the header version, this only sets the Enabled values and sends nothing to the
		/// client.
		/// </summary>
		protected void DisableAttributes1L87( )
		{
			edtBrwLinea_Enabled = 0;
			cmbBrwTipo.Enabled = 0;
			edtBrwNombre_Enabled = 0;
			edtBrwExtension_Enabled = 0;
			edtBrwArchivo_Enabled = 0;
			chkBrwEnviado.Enabled = 0;
		}

		protected void send_integrity_lvl_hashes1L87( )
		{
		}

		protected void send_integrity_lvl_hashes1L86( )
		{
		}

		/// <summary>
		/// Names each grid control by appending the current row suffix to its base name. The fel
		/// variant below uses sGXsfl_71_fel_idx instead.
		/// </summary>
		protected void SubsflControlProps_7187( )
		{
			edtBrwLinea_Internalname = "BRWLINEA_"+sGXsfl_71_idx;
			cmbBrwTipo_Internalname = "BRWTIPO_"+sGXsfl_71_idx;
			edtBrwNombre_Internalname = "BRWNOMBRE_"+sGXsfl_71_idx;
			edtBrwExtension_Internalname = "BRWEXTENSION_"+sGXsfl_71_idx;
			edtBrwArchivo_Internalname = "BRWARCHIVO_"+sGXsfl_71_idx;
			chkBrwEnviado_Internalname = "BRWENVIADO_"+sGXsfl_71_idx;
		}

		protected void SubsflControlProps_fel_7187( )
		{
			edtBrwLinea_Internalname = "BRWLINEA_"+sGXsfl_71_fel_idx;
			cmbBrwTipo_Internalname = "BRWTIPO_"+sGXsfl_71_fel_idx;
			edtBrwNombre_Internalname = "BRWNOMBRE_"+sGXsfl_71_fel_idx;
			edtBrwExtension_Internalname = "BRWEXTENSION_"+sGXsfl_71_fel_idx;
			edtBrwArchivo_Internalname = "BRWARCHIVO_"+sGXsfl_71_fel_idx;
			chkBrwEnviado_Internalname = "BRWENVIADO_"+sGXsfl_71_fel_idx;
		}

		/// <summary>
		/// Advances the row counter and formats it to four digits, zero-padded: row 6 becomes
		/// "0006", giving names such as BRWLINEA_0006. It then renames the controls and sends the
		/// row.
		/// </summary>
		protected void AddRow1L87( )
		{
			nGXsfl_71_idx = (int)(nGXsfl_71_idx+1);
			sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
			SubsflControlProps_7187( ) ;
			SendRow1L87( ) ;
		}

	}
}
