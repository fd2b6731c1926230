/*
 * Manages the rows of a grid of file parameters stored in ERPParametrosArchivos, both writing them
 * to the database and drawing and reading them back in the web form. Rows are identified in the
 * cursors by A179tbCountry, A240ParCodigo and A243ParLinea. Insert, update and delete each run a
 * chain of steps that share the AnyError flag: once a step sets it, the later steps are skipped.
 * Before writing, the stored row is compared with the old Z values. SendRow writes those old
 * values and the row state as hidden fields, and ReadRow reads them back on post using the same
 * row suffix, so the comparison sees what the user was shown. ScanStart, ScanNext and ScanEnd walk
 * all lines for one country and code through cursor 18.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Re-reads the stored row through cursor 0 and compares it with the Z values captured when
		/// the row was sent. If another session changed or removed the row, the change is refused
		/// instead of overwriting that work.
		/// </summary>
		protected void CheckOptimisticConcurrency0E22( )
		{
			// Skipped in insert mode, because there is no stored row to compare yet. EndLevel0E22
			// uses the same test to decide whether cursor 0 needs closing.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000E2 */
				pr_default.execute(0, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
				// Status 103 is reported as the record being locked. Status 101 is the "no row"
				// status, the same one the scans below use to stop.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z242ParNombreArchivo, T000E2_A242ParNombreArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z244ParExtensionArchivo, T000E2_A244ParExtensionArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z249ParMetodo, T000E2_A249ParMetodo[0]) != 0 ) )
				{
					// Each attribute whose stored value differs from its Z value is logged with
					// both values before the single "was changed" message is raised, so the log
					// shows which field caused the conflict.
					if ( StringUtil.StrCmp(Z242ParNombreArchivo, T000E2_A242ParNombreArchivo[0]) != 0 )
					{
						GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParNombreArchivo");
						GXUtil.WriteLogRaw("Old: ",Z242ParNombreArchivo);
						GXUtil.WriteLogRaw("Current: ",T000E2_A242ParNombreArchivo[0]);
					}
					if ( StringUtil.StrCmp(Z244ParExtensionArchivo, T000E2_A244ParExtensionArchivo[0]) != 0 )
					{
						GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParExtensionArchivo");
						GXUtil.WriteLogRaw("Old: ",Z244ParExtensionArchivo);
						GXUtil.WriteLogRaw("Current: ",T000E2_A244ParExtensionArchivo[0]);
					}
					if ( StringUtil.StrCmp(Z249ParMetodo, T000E2_A249ParMetodo[0]) != 0 )
					{
						GXUtil.WriteLog("erpparametros:[seudo value changed for attri]"+"ParMetodo");
						GXUtil.WriteLogRaw("Old: ",Z249ParMetodo);
						GXUtil.WriteLogRaw("Current: ",T000E2_A249ParMetodo[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPParametrosArchivos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					// The early return leaves cursor 0 open. The caller's EndLevel0E22 closes it.
					return  ;
				}
			}
		}

		/// <summary>
		/// Runs validation, then the extended table check, then the concurrency check and the empty
		/// confirm and before-insert hooks, and only then inserts through cursor 15. Every stage
		/// runs only while AnyError is still 0.
		/// </summary>
		protected void Insert0E22( )
		{
			BeforeValidate0E22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0E22( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0E22( 0) ;
				CheckOptimisticConcurrency0E22( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0E22( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0E22( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000E17 */
							pr_default.execute(15, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea, n242ParNombreArchivo, A242ParNombreArchivo, n244ParExtensionArchivo, A244ParExtensionArchivo, n249ParMetodo, A249ParMetodo});
							pr_default.close(15);
							// The cache entry for the table is marked updated right after the
							// cursor closes, before the status is checked, so this happens whether
							// or not the insert succeeded.
							dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key, meaning a row with the same country, code and line already
							// exists.
							if ( (pr_default.getStatus(15) == 1) )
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
					// When the concurrency check fails, the row is loaded again through Load0E22
					// instead of being inserted.
					Load0E22( ) ;
				}
				// Called on both paths, so cursor 0 is closed and any pending navigation is
				// cleared on error.
				EndLevel0E22( ) ;
			}
			// Runs even when validation failed, so cursors opened by the extended table check are
			// always released.
			CloseExtendedTableCursors0E22( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert0E22, but writes only when the row is flagged as
		/// modified or dirty. nIsMod_22 comes from the per-row hidden field that the client sets to
		/// 1 on change (see SendRow0E22), so an untouched row causes no database write.
		/// </summary>
		protected void Update0E22( )
		{
			BeforeValidate0E22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0E22( ) ;
			}
			if ( ( nIsMod_22 != 0 ) || ( nIsDirty_22 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0E22( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0E22( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0E22( ) ;
							// Cursor 16 takes the three nullable fields, each preceded by its null
							// flag, first, and the three key fields last. Keep that order if the
							// parameter list changes.
							if ( AnyError == 0 )
							{
								/* Using cursor T000E18 */
								pr_default.execute(16, new Object[] {n242ParNombreArchivo, A242ParNombreArchivo, n244ParExtensionArchivo, A244ParExtensionArchivo, n249ParMetodo, A249ParMetodo, A179tbCountry, A240ParCodigo, A243ParLinea});
								pr_default.close(16);
								dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
								// A lock found at write time sets AnyError. The else branch below
								// then also adds the unexpected-error message.
								if ( (pr_default.getStatus(16) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// DeferredUpdate0E22 is an empty hook, so AnyError here still
								// reflects the update cursor's status.
								DeferredUpdate0E22( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update the row is read again by key,
										// so the fields and the Z values reflect what is now
										// stored.
										getByPrimaryKey0E22( ) ;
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
					EndLevel0E22( ) ;
				}
			}
			CloseExtendedTableCursors0E22( ) ;
		}

		protected void DeferredUpdate0E22( )
		{
		}

		/// <summary>
		/// Switches to delete mode before anything else, so the hooks and AssignAttri see DLT.
		/// Unlike insert and update, the extended table check is skipped, but the concurrency check
		/// still runs so a row changed by someone else is not deleted.
		/// </summary>
		protected void Delete0E22( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0E22( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0E22( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0E22( ) ;
				AfterConfirm0E22( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0E22( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000E19 */
						pr_default.execute(17, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
						pr_default.close(17);
						dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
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
			// Saves the current mode, forces DLT while EndLevel0E22 runs, and then puts the saved
			// mode back. Each change is pushed to the client with AssignAttri.
			sMode22 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0E22( ) ;
			Gx_mode = sMode22;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The delete controls consist only of the standalone modal step.
		/// </summary>
		protected void OnDeleteControls0E22( )
		{
			standaloneModal0E22( ) ;
		}

		/// <summary>
		/// Closes cursor 0, which the concurrency check opens only outside insert mode. On error it
		/// clears the pending location and the user-return flag.
		/// </summary>
		protected void EndLevel0E22( )
		{
			if ( ! ( IsIns( ) ) )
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
		/// Opens cursor 18 over all lines for the current A179tbCountry and A240ParCodigo.
		/// RcdFound22 becomes 1 and A243ParLinea is loaded only when a row is returned. Callers
		/// call ScanNext0E22 until RcdFound22 is 0, then call ScanEnd0E22.
		/// </summary>
		public void ScanStart0E22( )
		{
			/* Using cursor T000E20 */
			pr_default.execute(18, new Object[] {A179tbCountry, A240ParCodigo});
			RcdFound22 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound22 = 1;
				A243ParLinea = T000E20_A243ParLinea[0];
			}
		}

		/// <summary>
		/// Advances the same cursor. Only the line number is copied from the result, so the other
		/// fields must be loaded separately by key.
		/// </summary>
		protected void ScanNext0E22( )
		{
			pr_default.readNext(18);
			RcdFound22 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound22 = 1;
				A243ParLinea = T000E20_A243ParLinea[0];
			}
		}

		/// <summary>
		/// Required after a scan, or cursor 18 stays open.
		/// </summary>
		protected void ScanEnd0E22( )
		{
			pr_default.close(18);
		}

		/// <summary>
		/// AfterConfirm0E22 and the before-hooks below are empty extension points called at fixed
		/// places in Insert0E22, Update0E22 and Delete0E22.
		/// </summary>
		protected void AfterConfirm0E22( )
		{
		}

		protected void BeforeInsert0E22( )
		{
		}

		protected void BeforeUpdate0E22( )
		{
		}

		protected void BeforeDelete0E22( )
		{
		}

		protected void BeforeComplete0E22( )
		{
		}

		protected void BeforeValidate0E22( )
		{
		}

		/// <summary>
		/// Turns all four grid edits read-only. The flags travel to the client per row in
		/// SendRow0E22 and come back in ReadRow0E22.
		/// </summary>
		protected void DisableAttributes0E22( )
		{
			edtParLinea_Enabled = 0;
			edtParNombreArchivo_Enabled = 0;
			edtParExtensionArchivo_Enabled = 0;
			edtParMetodo_Enabled = 0;
		}

		protected void send_integrity_lvl_hashes0E22( )
		{
		}

		protected void send_integrity_lvl_hashes0E21( )
		{
		}

		/// <summary>
		/// Builds each control's internal name from the 4-digit row suffix. For example, row 7
		/// gives suffix "0007" and the name "PARLINEA_0007".
		/// </summary>
		protected void SubsflControlProps_16922( )
		{
			edtParLinea_Internalname = "PARLINEA_"+sGXsfl_169_idx;
			edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_169_idx;
			edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx;
			edtParMetodo_Internalname = "PARMETODO_"+sGXsfl_169_idx;
		}

		/// <summary>
		/// Same naming, but based on the separate sGXsfl_169_fel_idx counter.
		/// </summary>
		protected void SubsflControlProps_fel_16922( )
		{
			edtParLinea_Internalname = "PARLINEA_"+sGXsfl_169_fel_idx;
			edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_169_fel_idx;
			edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_169_fel_idx;
			edtParMetodo_Internalname = "PARMETODO_"+sGXsfl_169_fel_idx;
		}

		/// <summary>
		/// Advances the row counter and zero-pads it to four characters (12 becomes "0012") before
		/// naming the controls and sending the row.
		/// </summary>
		protected void AddRow0E22( )
		{
			nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
			sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
			SubsflControlProps_16922( ) ;
			SendRow0E22( ) ;
		}

		/// <summary>
		/// Renders one grid row: its style, four edit columns, and the hidden fields that
		/// ReadRow0E22 later reads back under the same suffix.
		/// </summary>
		protected void SendRow0E22( )
		{
			Griderpparametros_archivosRow = GXWebRow.GetNew(context);
			if ( subGriderpparametros_archivos_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGriderpparametros_archivos_Backstyle = 0;
				if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
				{
					subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
				}
			}
			else if ( subGriderpparametros_archivos_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGriderpparametros_archivos_Backstyle = 0;
				subGriderpparametros_archivos_Backcolor = subGriderpparametros_archivos_Allbackcolor;
				if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
				{
					subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Uniform";
				}
			}
			else if ( subGriderpparametros_archivos_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGriderpparametros_archivos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
				{
					subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
				}
				subGriderpparametros_archivos_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGriderpparametros_archivos_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGriderpparametros_archivos_Backstyle = 1;
				// In report style, rows alternate by index parity. Row 2 takes the 0x0 back colour
				// and the "Even" class. Row 3 takes 0xF0F0F0 and the "Odd" class.
				if ( ((int)((nGXsfl_169_idx) % (2))) == 0 )
				{
					subGriderpparametros_archivos_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
					{
						subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Even";
					}
				}
				else
				{
					subGriderpparametros_archivos_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
					{
						subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
					}
				}
			}
			// Each edit's change handler sets this row's hidden nIsMod_22 field to 1. That is the
			// flag Update0E22 checks before writing.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_169_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 170,'',false,'" + sGXsfl_169_idx + "',169)\"";
			ROClassString = "Attribute";
			// The line number is sent both raw and formatted with the "ZZZ9" picture. It has a
			// length of 4 and is validated as an integer on the client, matching the 0 to 9999
			// range that ReadRow0E22 enforces.
			Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A243ParLinea), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,170);\"","'',false,''","","","","",edtParLinea_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParLinea_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)169,(short)1,(short)(-1),(short)0,true,"","right",false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_169_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 171,'',false,'" + sGXsfl_169_idx + "',169)\"";
			ROClassString = "Attribute";
			Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParNombreArchivo_Internalname,StringUtil.RTrim( A242ParNombreArchivo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,171);\"","'',false,''","","","","",edtParNombreArchivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParNombreArchivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)169,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_169_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 172,'',false,'" + sGXsfl_169_idx + "',169)\"";
			ROClassString = "Attribute";
			Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParExtensionArchivo_Internalname,StringUtil.RTrim( A244ParExtensionArchivo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,172);\"","'',false,''","","","","",edtParExtensionArchivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParExtensionArchivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)169,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_169_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 173,'',false,'" + sGXsfl_169_idx + "',169)\"";
			ROClassString = "Attribute";
			Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParMetodo_Internalname,StringUtil.RTrim( A249ParMetodo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,173);\"","'',false,''","","","","",edtParMetodo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParMetodo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)169,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
			// The row's columns are sent between this call and the ajax_sending_grid_row(null)
			// call further down, which ends the row.
			context.httpAjaxContext.ajax_sending_grid_row(Griderpparametros_archivosRow);
			send_integrity_lvl_hashes0E22( ) ;
			// The old values are written as hidden fields named with the row suffix. ReadRow0E22
			// restores them into the Z fields, which CheckOptimisticConcurrency0E22 then compares
			// with the database.
			GXCCtl = "Z243ParLinea_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243ParLinea), 4, 0, ",", "")));
			GXCCtl = "Z242ParNombreArchivo_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z242ParNombreArchivo));
			GXCCtl = "Z244ParExtensionArchivo_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z244ParExtensionArchivo));
			GXCCtl = "Z249ParMetodo_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z249ParMetodo));
			// The deleted, exists and modified flags for this row are sent along with it, so its
			// state survives the round trip.
			GXCCtl = "nRcdDeleted_22_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_22), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_22_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", "")));
			GXCCtl = "nIsMod_22_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", "")));
			GXCCtl = "vPARCODIGO_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_169_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			// Each column's enabled state goes out per row, so ReadRow0E22 can restore it.
			GxWebStd.gx_hidden_field( context, "PARLINEA_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PARNOMBREARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PARMETODO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParMetodo_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all its hidden fields are written.
			Griderpparametros_archivosContainer.AddRow(Griderpparametros_archivosRow);
			sendsecurityrow_16922( ) ;
		}

		/// <summary>
		/// Must advance the index exactly as AddRow0E22 does, so the suffix it reads matches the
		/// one SendRow0E22 wrote for the same row.
		/// </summary>
		protected void ReadRow0E22( )
		{
			nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
			sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
			SubsflControlProps_16922( ) ;
			edtParLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARLINEA_"+sGXsfl_169_idx+"Enabled"), ",", "."));
			edtParNombreArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARNOMBREARCHIVO_"+sGXsfl_169_idx+"Enabled"), ",", "."));
			edtParExtensionArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx+"Enabled"), ",", "."));
			edtParMetodo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARMETODO_"+sGXsfl_169_idx+"Enabled"), ",", "."));
			// A line number outside 0 to 9999 is rejected. For example, "12000" produces the
			// bad-number message, puts focus on the field, sets AnyError, and stores 0 instead.
			if ( ( context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			{
				GXCCtl = "PARLINEA_" + sGXsfl_169_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtParLinea_Internalname;
				wbErr = true;
				A243ParLinea = 0;
			}
			else
			{
				A243ParLinea = (short)(context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", "."));
			}
			A242ParNombreArchivo = cgiGet( edtParNombreArchivo_Internalname);
			n242ParNombreArchivo = false;
			// The null flag is true when the value is empty after trimming trailing spaces. For
			// example, "   " is stored as null.
			n242ParNombreArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A242ParNombreArchivo))) ? true : false);
			A244ParExtensionArchivo = cgiGet( edtParExtensionArchivo_Internalname);
			n244ParExtensionArchivo = false;
			n244ParExtensionArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A244ParExtensionArchivo))) ? true : false);
			A249ParMetodo = cgiGet( edtParMetodo_Internalname);
			n249ParMetodo = false;
			n249ParMetodo = ((String.IsNullOrEmpty(StringUtil.RTrim( A249ParMetodo))) ? true : false);
			GXCCtl = "Z243ParLinea_" + sGXsfl_169_idx;
			Z243ParLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z242ParNombreArchivo_" + sGXsfl_169_idx;
			Z242ParNombreArchivo = cgiGet( GXCCtl);
			// The null flags are set again here from the A values, not the Z values just read.
			n242ParNombreArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A242ParNombreArchivo))) ? true : false);
			GXCCtl = "Z244ParExtensionArchivo_" + sGXsfl_169_idx;
			Z244ParExtensionArchivo = cgiGet( GXCCtl);
			n244ParExtensionArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A244ParExtensionArchivo))) ? true : false);
			GXCCtl = "Z249ParMetodo_" + sGXsfl_169_idx;
			Z249ParMetodo = cgiGet( GXCCtl);
			n249ParMetodo = ((String.IsNullOrEmpty(StringUtil.RTrim( A249ParMetodo))) ? true : false);
			GXCCtl = "nRcdDeleted_22_" + sGXsfl_169_idx;
			// Restores the row state flags that SendRow0E22 sent out. Update0E22 relies on
			// nIsMod_22.
			nRcdDeleted_22 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_22_" + sGXsfl_169_idx;
			nRcdExists_22 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_22_" + sGXsfl_169_idx;
			nIsMod_22 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// CheckSecurityRow0E169 and sendsecurityrow_16922 each set GXKey by decrypting the
			// GX_SESSION_ID cookie with the server key.
			CheckSecurityRow0E169( sGXsfl_169_idx) ;
		}

		protected void sendsecurityrow_16922( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void CheckSecurityRow0E169( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Only the line number's enabled state is kept as a default.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtParLinea_Enabled = edtParLinea_Enabled;
		}

	}
}
