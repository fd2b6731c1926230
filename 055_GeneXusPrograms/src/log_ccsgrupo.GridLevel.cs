/*
 * Saves the rows of a nested grid, keyed by tbCountry, CCSGrupoID and CCSCodigo, under a parent
 * CCSGrupo record. ProcessLevel1572 saves the parent mode and calls ProcessNestedLevel1573, which
 * reads each posted row and uses its exists/deleted/modified flags to pick Insert1573, Update1573
 * or Delete1573. Each of these chains the validation hooks, the foreign-key check, the
 * optimistic-concurrency comparison against the Z* snapshot, and a numbered pr_default cursor. The
 * shared state is Gx_mode, AnyError, RcdFound72/73 and the A* (current), Z* (snapshot) and n*
 * (null flag) fields. The Scan routines walk cursors 13 and 21: Start opens the cursor, Next
 * advances it, and End closes it.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http;
using System;
using System.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class log_ccsgrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks posted grid rows from index 0 up to nRC_GXsfl_61, reading each row's values and
		/// flags through ReadRow1573 before deciding what to persist.
		/// </summary>
		protected void ProcessNestedLevel1573( )
		{
			nGXsfl_61_idx = 0;
			while ( nGXsfl_61_idx < nRC_GXsfl_61 )
			{
				ReadRow1573( ) ;
				// A row that was neither loaded from the database nor edited is not persisted, but
				// its values are still reposted below so the page keeps them.
				if ( ( nRcdExists_73 != 0 ) || ( nIsMod_73 != 0 ) )
				{
					standaloneNotModal1573( ) ;
					GetKey1573( ) ;
					// Decision trace: exists=0 and deleted=0 means insert. Found with exists=1 and
					// deleted=1 means delete. Found with exists=1 and deleted=0 means update. Not
					// found and not deleted means the row vanished from the database, which is an
					// error. A row with exists=0, deleted=1 and found does nothing.
					if ( ( nRcdExists_73 == 0 ) && ( nRcdDeleted_73 == 0 ) )
					{
						// Gx_mode is set before the call so the IsIns() checks in ZM1573,
						// CheckOptimisticConcurrency1573 and EndLevel1573 take their insert
						// branch.
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1573( ) ;
					}
					else
					{
						if ( RcdFound73 != 0 )
						{
							if ( ( nRcdDeleted_73 != 0 ) && ( nRcdExists_73 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1573( ) ;
							}
							else
							{
								if ( nRcdExists_73 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1573( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_73 == 0 )
							{
								// The row suffix ties the message to this row's code cell rather
								// than to the grid as a whole.
								GXCCtl = "CCSCODIGO_" + sGXsfl_61_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtCCSCodigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Current values are written back under the row's control names, and the Z*
				// snapshot and flags under ZT_/nRcd names keyed by row index, so they travel with
				// the row on the next post; NToC(value, 6, 0, ...) renders an integer of up to 6
				// digits with no decimals.
				ChangePostValue( edtCCSCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A627CCSCodigo), 6, 0, ",", ""))) ;
				ChangePostValue( edtCCSNombre_Internalname, StringUtil.RTrim( A633CCSNombre)) ;
				ChangePostValue( edtCCSNombreCorto_Internalname, StringUtil.RTrim( A713CCSNombreCorto)) ;
				ChangePostValue( cmbCCSEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A712CCSEstado), 1, 0, ".", ""))) ;
				ChangePostValue( cmbCCSGrupoMatriz_Internalname, StringUtil.RTrim( A628CCSGrupoMatriz)) ;
				ChangePostValue( cmbCCSGrupoOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A629CCSGrupoOrden), 2, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z627CCSCodigo_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z627CCSCodigo), 6, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z713CCSNombreCorto_"+sGXsfl_61_idx, StringUtil.RTrim( Z713CCSNombreCorto)) ;
				ChangePostValue( "ZT_Z712CCSEstado_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z712CCSEstado), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z628CCSGrupoMatriz_"+sGXsfl_61_idx, StringUtil.RTrim( Z628CCSGrupoMatriz)) ;
				ChangePostValue( "ZT_Z629CCSGrupoOrden_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z629CCSGrupoOrden), 2, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_73_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_73), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_73_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_73), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_73_"+sGXsfl_61_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_73), 4, 0, ",", ""))) ;
				// Enabled states are reposted only for modified rows.
				if ( nIsMod_73 != 0 )
				{
					ChangePostValue( "CCSCODIGO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSCodigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CCSNOMBRE_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSNombre_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CCSNOMBRECORTO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSNombreCorto_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CCSESTADO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSEstado.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CCSGRUPOMATRIZ_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSGrupoMatriz.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CCSGRUPOORDEN_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSGrupoOrden.Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Clears the per-row flags after the loop so the last row's values do not leak into
			// later processing.
			InitAll1573( ) ;
			nRcdExists_73 = 0;
			nIsMod_73 = 0;
			nRcdDeleted_73 = 0;
			/* End function ProcessNestedLevel1573 */
		}

		/// <summary>
		/// Row processing overwrites Gx_mode with INS, UPD or DLT, so the parent mode is saved
		/// first and restored afterwards.
		/// </summary>
		protected void ProcessLevel1572( )
		{
			/* Save parent mode. */
			sMode72 = Gx_mode;
			ProcessNestedLevel1573( ) ;
			Gx_mode = sMode72;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the parent level. It closes cursor 3 outside insert mode, and it runs
		/// BeforeComplete1572 and ConfirmValues150 and sets trnEnded only when AnyError is still 0.
		/// On error it clears the pending redirect location and user return.
		/// </summary>
		protected void EndLevel1572( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1572( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues150( ) ;
				}
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 13 filtered by tbCountry and loads the first CCSGrupoID. RcdFound72 becomes
		/// 1 only when a row came back, because status 101 is treated as no row.
		/// </summary>
		public void ScanStart1572( )
		{
			/* Using cursor T001515 */
			pr_default.execute(13, new Object[] {A179tbCountry});
			RcdFound72 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound72 = 1;
				A624CCSGrupoID = T001515_A624CCSGrupoID[0];
				AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
			}
		}

		/// <summary>
		/// Advances cursor 13, which ScanStart1572 must have opened, and sets RcdFound72 the same
		/// way.
		/// </summary>
		protected void ScanNext1572( )
		{
			/* Scan next routine */
			pr_default.readNext(13);
			RcdFound72 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound72 = 1;
				A624CCSGrupoID = T001515_A624CCSGrupoID[0];
				AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
			}
		}

		protected void ScanEnd1572( )
		{
			pr_default.close(13);
		}

		protected void AfterConfirm1572( )
		{
		}

		protected void BeforeInsert1572( )
		{
		}

		protected void BeforeUpdate1572( )
		{
		}

		protected void BeforeDelete1572( )
		{
		}

		/// <summary>
		/// Called from EndLevel1572 only when AnyError is 0. Its body is empty, so ConfirmValues150
		/// follows directly.
		/// </summary>
		protected void BeforeComplete1572( )
		{
		}

		protected void BeforeValidate1572( )
		{
		}

		/// <summary>
		/// Locks the parent header fields and pushes each Enabled=0 to the client through
		/// AssignProp.
		/// </summary>
		protected void DisableAttributes1572( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCCSGrupoID_Enabled = 0;
			AssignProp("", false, edtCCSGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSGrupoID_Enabled), 5, 0), true);
			edtCCSGrupoDescripcion_Enabled = 0;
			AssignProp("", false, edtCCSGrupoDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSGrupoDescripcion_Enabled), 5, 0), true);
			cmbCCSGrupoEstado.Enabled = 0;
			AssignProp("", false, cmbCCSGrupoEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCCSGrupoEstado.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z* snapshot that CheckOptimisticConcurrency1573 compares against. For JID 9 or
		/// 0 outside insert, it copies the non-key columns from cursor 1's buffer (T00153). In
		/// insert mode, and for JID -9, it copies the current A* values instead; JID -9 also copies
		/// the key and name fields.
		/// </summary>
		protected void ZM1573( short GX_JID )
		{
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z713CCSNombreCorto = T00153_A713CCSNombreCorto[0];
					Z712CCSEstado = T00153_A712CCSEstado[0];
					Z628CCSGrupoMatriz = T00153_A628CCSGrupoMatriz[0];
					Z629CCSGrupoOrden = T00153_A629CCSGrupoOrden[0];
				}
				else
				{
					Z713CCSNombreCorto = A713CCSNombreCorto;
					Z712CCSEstado = A712CCSEstado;
					Z628CCSGrupoMatriz = A628CCSGrupoMatriz;
					Z629CCSGrupoOrden = A629CCSGrupoOrden;
				}
			}
			if ( GX_JID == -9 )
			{
				Z624CCSGrupoID = A624CCSGrupoID;
				Z713CCSNombreCorto = A713CCSNombreCorto;
				Z712CCSEstado = A712CCSEstado;
				Z628CCSGrupoMatriz = A628CCSGrupoMatriz;
				Z629CCSGrupoOrden = A629CCSGrupoOrden;
				Z179tbCountry = A179tbCountry;
				Z627CCSCodigo = A627CCSCodigo;
				Z633CCSNombre = A633CCSNombre;
			}
		}

		/// <summary>
		/// The matrix and order combos are never editable inside grid rows, whatever the mode.
		/// </summary>
		protected void standaloneNotModal1573( )
		{
			cmbCCSGrupoMatriz.Enabled = 0;
			cmbCCSGrupoOrden.Enabled = 0;
		}

		/// <summary>
		/// CCSCodigo is part of the row key used by every key cursor, so it is editable only in INS
		/// mode. Any other mode, DSP included, sets it to 0.
		/// </summary>
		protected void standaloneModal1573( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCCSCodigo_Enabled = 0;
			}
			else
			{
				edtCCSCodigo_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the row by full key through cursor 14 and loads the non-key columns with their
		/// null flags, then snapshots them via ZM1573(-9). When no row returns, RcdFound73 and the
		/// A* fields keep their previous values.
		/// </summary>
		protected void Load1573( )
		{
			/* Using cursor T001516 */
			pr_default.execute(14, new Object[] {A179tbCountry, A624CCSGrupoID, A627CCSCodigo});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound73 = 1;
				A633CCSNombre = T001516_A633CCSNombre[0];
				n633CCSNombre = T001516_n633CCSNombre[0];
				A713CCSNombreCorto = T001516_A713CCSNombreCorto[0];
				n713CCSNombreCorto = T001516_n713CCSNombreCorto[0];
				A712CCSEstado = T001516_A712CCSEstado[0];
				n712CCSEstado = T001516_n712CCSEstado[0];
				A628CCSGrupoMatriz = T001516_A628CCSGrupoMatriz[0];
				n628CCSGrupoMatriz = T001516_n628CCSGrupoMatriz[0];
				A629CCSGrupoOrden = T001516_A629CCSGrupoOrden[0];
				n629CCSGrupoOrden = T001516_n629CCSGrupoOrden[0];
				ZM1573( -9) ;
			}
			pr_default.close(14);
			OnLoadActions1573( ) ;
		}

		protected void OnLoadActions1573( )
		{
		}

		/// <summary>
		/// Resets nIsDirty_73, applies mode-dependent enabling, and checks that the tbCountry +
		/// CCSCodigo pair exists in the referenced table (cursor 2). It also pulls CCSNombre from
		/// that table for display.
		/// </summary>
		protected void CheckExtendedTable1573( )
		{
			nIsDirty_73 = 0;
			Gx_BScreen = 1;
			standaloneModal1573( ) ;
			/* Using cursor T00154 */
			pr_default.execute(2, new Object[] {A179tbCountry, A627CCSCodigo});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// A missing reference flags this row's code cell and sets AnyError, which stops
				// the later steps of Insert1573 and Update1573.
				GXCCtl = "CCSCODIGO_" + sGXsfl_61_idx;
				GX_msglist.addItem("No existe 'Grp_ Agente'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCCSCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A633CCSNombre = T00154_A633CCSNombre[0];
			n633CCSNombre = T00154_n633CCSNombre[0];
			pr_default.close(2);
		}

		/// <summary>
		/// Called at the end of Insert1573 and Update1573 whether or not errors occurred, so cursor
		/// 2 is released on every path.
		/// </summary>
		protected void CloseExtendedTableCursors1573( )
		{
			pr_default.close(2);
		}

		protected void enableDisable1573( )
		{
		}

		/// <summary>
		/// Answers a lookup request with a small array. Example: found with CCSNombre "ABC  " gives
		/// [["ABC"]]; not found gives [["&lt;name&gt;"],101], the trailing 101 marking the missing
		/// reference.
		/// </summary>
		protected void gxLoad_10( string A179tbCountry ,
		                          int A627CCSCodigo )
		{
			/* Using cursor T001517 */
			pr_default.execute(15, new Object[] {A179tbCountry, A627CCSCodigo});
			if ( (pr_default.getStatus(15) == 101) )
			{
				GXCCtl = "CCSCODIGO_" + sGXsfl_61_idx;
				GX_msglist.addItem("No existe 'Grp_ Agente'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCCSCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A633CCSNombre = T001517_A633CCSNombre[0];
			n633CCSNombre = T001517_n633CCSNombre[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A633CCSNombre)) + "\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(15) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(15);
		}

		/// <summary>
		/// Checks existence only through cursor 16 and sets RcdFound73. ProcessNestedLevel1573 uses
		/// this to choose between insert and update/delete.
		/// </summary>
		protected void GetKey1573( )
		{
			/* Using cursor T001518 */
			pr_default.execute(16, new Object[] {A179tbCountry, A624CCSGrupoID, A627CCSCodigo});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound73 = 1;
			}
			else
			{
				RcdFound73 = 0;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// A match also requires the returned tbCountry to equal A179tbCountry under StrCmp.
		/// ZM1573(9) snapshots the stored values before the A* fields are overwritten. Load1573
		/// then runs in DSP mode and the caller's mode is restored afterwards.
		/// </summary>
		protected void getByPrimaryKey1573( )
		{
			/* Using cursor T00153 */
			pr_default.execute(1, new Object[] {A179tbCountry, A624CCSGrupoID, A627CCSCodigo});
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00153_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				ZM1573( 9) ;
				RcdFound73 = 1;
				InitializeNonKey1573( ) ;
				A713CCSNombreCorto = T00153_A713CCSNombreCorto[0];
				n713CCSNombreCorto = T00153_n713CCSNombreCorto[0];
				A712CCSEstado = T00153_A712CCSEstado[0];
				n712CCSEstado = T00153_n712CCSEstado[0];
				A628CCSGrupoMatriz = T00153_A628CCSGrupoMatriz[0];
				n628CCSGrupoMatriz = T00153_n628CCSGrupoMatriz[0];
				A629CCSGrupoOrden = T00153_A629CCSGrupoOrden[0];
				n629CCSGrupoOrden = T00153_n629CCSGrupoOrden[0];
				A627CCSCodigo = T00153_A627CCSCodigo[0];
				Z179tbCountry = A179tbCountry;
				Z624CCSGrupoID = A624CCSGrupoID;
				Z627CCSCodigo = A627CCSCodigo;
				sMode73 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1573( ) ;
				Gx_mode = sMode73;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound73 = 0;
				InitializeNonKey1573( ) ;
				sMode73 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// In DSP mode this disables CCSCodigo for a row that was not found.
				standaloneModal1573( ) ;
				Gx_mode = sMode73;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( (IsDsp() || IsDlt()) )
			{
				DisableAttributes1573( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped on insert. Cursor 0 re-reads the stored row. Status 103 is reported as locked.
		/// Status 101, or any difference in the four non-key columns from the Z* snapshot, logs
		/// each changed column and raises RecordWasChanged. Example: Z712CCSEstado=1 while the
		/// database now holds 0 logs "Old: 1, Current: 0".
		/// </summary>
		protected void CheckOptimisticConcurrency1573( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00152 */
				pr_default.execute(0, new Object[] {A179tbCountry, A624CCSGrupoID, A627CCSCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CCSGrupoLista"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z713CCSNombreCorto, T00152_A713CCSNombreCorto[0]) != 0 ) || ( Z712CCSEstado != T00152_A712CCSEstado[0] ) || ( StringUtil.StrCmp(Z628CCSGrupoMatriz, T00152_A628CCSGrupoMatriz[0]) != 0 ) || ( Z629CCSGrupoOrden != T00152_A629CCSGrupoOrden[0] ) )
					{
						if ( StringUtil.StrCmp(Z713CCSNombreCorto, T00152_A713CCSNombreCorto[0]) != 0 )
						{
							GXUtil.WriteLog("log_ccsgrupo:[seudo value changed for attri]"+"CCSNombreCorto");
							GXUtil.WriteLogRaw("Old: ",Z713CCSNombreCorto);
							GXUtil.WriteLogRaw("Current: ",T00152_A713CCSNombreCorto[0]);
						}
						if ( Z712CCSEstado != T00152_A712CCSEstado[0] )
						{
							GXUtil.WriteLog("log_ccsgrupo:[seudo value changed for attri]"+"CCSEstado");
							GXUtil.WriteLogRaw("Old: ",Z712CCSEstado);
							GXUtil.WriteLogRaw("Current: ",T00152_A712CCSEstado[0]);
						}
						if ( StringUtil.StrCmp(Z628CCSGrupoMatriz, T00152_A628CCSGrupoMatriz[0]) != 0 )
						{
							GXUtil.WriteLog("log_ccsgrupo:[seudo value changed for attri]"+"CCSGrupoMatriz");
							GXUtil.WriteLogRaw("Old: ",Z628CCSGrupoMatriz);
							GXUtil.WriteLogRaw("Current: ",T00152_A628CCSGrupoMatriz[0]);
						}
						if ( Z629CCSGrupoOrden != T00152_A629CCSGrupoOrden[0] )
						{
							GXUtil.WriteLog("log_ccsgrupo:[seudo value changed for attri]"+"CCSGrupoOrden");
							GXUtil.WriteLogRaw("Old: ",Z629CCSGrupoOrden);
							GXUtil.WriteLogRaw("Current: ",T00152_A629CCSGrupoOrden[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CCSGrupoLista"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert1573( )
		{
			BeforeValidate1573( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1573( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode ZM1573(0) copies the current values into the snapshot, and the
				// concurrency check that follows does nothing.
				ZM1573( 0) ;
				CheckOptimisticConcurrency1573( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1573( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1573( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001519 */
							pr_default.execute(17, new Object[] {A624CCSGrupoID, n713CCSNombreCorto, A713CCSNombreCorto, n712CCSEstado, A712CCSEstado, n628CCSGrupoMatriz, A628CCSGrupoMatriz, n629CCSGrupoOrden, A629CCSGrupoOrden, A179tbCountry, A627CCSCodigo});
							pr_default.close(17);
							dsDefault.SmartCacheProvider.SetUpdated("CCSGrupoLista");
							if ( (pr_default.getStatus(17) == 1) )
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
					// On a concurrency error, the stored values are reloaded into the row.
					Load1573( ) ;
				}
				EndLevel1573( ) ;
			}
			CloseExtendedTableCursors1573( ) ;
		}

		/// <summary>
		/// CheckExtendedTable1573 runs for every row reaching here, but the write happens only when
		/// the row was modified by the user (nIsMod_73) or marked dirty (nIsDirty_73).
		/// </summary>
		protected void Update1573( )
		{
			BeforeValidate1573( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1573( ) ;
			}
			if ( ( nIsMod_73 != 0 ) || ( nIsDirty_73 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1573( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1573( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1573( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T001520 */
								pr_default.execute(18, new Object[] {n713CCSNombreCorto, A713CCSNombreCorto, n712CCSEstado, A712CCSEstado, n628CCSGrupoMatriz, A628CCSGrupoMatriz, n629CCSGrupoOrden, A629CCSGrupoOrden, A179tbCountry, A624CCSGrupoID, A627CCSCodigo});
								pr_default.close(18);
								dsDefault.SmartCacheProvider.SetUpdated("CCSGrupoLista");
								if ( (pr_default.getStatus(18) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CCSGrupoLista"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1573( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Re-reading by key refreshes the A* and Z* fields, so the
										// next post compares against what was just stored.
										getByPrimaryKey1573( ) ;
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
					EndLevel1573( ) ;
				}
			}
			CloseExtendedTableCursors1573( ) ;
		}

		protected void DeferredUpdate1573( )
		{
		}

		/// <summary>
		/// Forces DLT mode and skips the foreign-key check. Concurrency is still verified before
		/// cursor 19 deletes by the full key.
		/// </summary>
		protected void Delete1573( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1573( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1573( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1573( ) ;
				AfterConfirm1573( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1573( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001521 */
						pr_default.execute(19, new Object[] {A179tbCountry, A624CCSGrupoID, A627CCSCodigo});
						pr_default.close(19);
						dsDefault.SmartCacheProvider.SetUpdated("CCSGrupoLista");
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
			// EndLevel1573 runs in DLT mode so its non-insert branch closes cursor 0, which the
			// concurrency check left open. The caller's mode is then restored.
			sMode73 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1573( ) ;
			Gx_mode = sMode73;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Re-reads CCSNombre for the row being deleted through cursor 20 by tbCountry + CCSCodigo,
		/// after reapplying mode-dependent enabling.
		/// </summary>
		protected void OnDeleteControls1573( )
		{
			standaloneModal1573( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001522 */
				pr_default.execute(20, new Object[] {A179tbCountry, A627CCSCodigo});
				A633CCSNombre = T001522_A633CCSNombre[0];
				n633CCSNombre = T001522_n633CCSNombre[0];
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Cursor 0 is opened only by the non-insert concurrency check, so it is closed only
		/// outside insert mode. On error the redirect location and user return are cleared.
		/// </summary>
		protected void EndLevel1573( )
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
		/// Lists the CCSCodigo values of the current tbCountry + CCSGrupoID through cursor 21.
		/// RcdFound73 reports whether a row was read.
		/// </summary>
		public void ScanStart1573( )
		{
			/* Using cursor T001523 */
			pr_default.execute(21, new Object[] {A179tbCountry, A624CCSGrupoID});
			RcdFound73 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound73 = 1;
				A627CCSCodigo = T001523_A627CCSCodigo[0];
			}
		}

		protected void ScanNext1573( )
		{
			/* Scan next routine */
			pr_default.readNext(21);
			RcdFound73 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound73 = 1;
				A627CCSCodigo = T001523_A627CCSCodigo[0];
			}
		}

		protected void ScanEnd1573( )
		{
			pr_default.close(21);
		}

		protected void AfterConfirm1573( )
		{
		}

		protected void BeforeInsert1573( )
		{
		}

		protected void BeforeUpdate1573( )
		{
		}

		protected void BeforeDelete1573( )
		{
		}

		protected void BeforeComplete1573( )
		{
		}

		protected void BeforeValidate1573( )
		{
		}

		/// <summary>
		/// Only sets the fields. They reach the page through the per-row Enabled values that
		/// ProcessNestedLevel1573 reposts for modified rows.
		/// </summary>
		protected void DisableAttributes1573( )
		{
			edtCCSCodigo_Enabled = 0;
			edtCCSNombre_Enabled = 0;
			edtCCSNombreCorto_Enabled = 0;
			cmbCCSEstado.Enabled = 0;
			cmbCCSGrupoMatriz.Enabled = 0;
			cmbCCSGrupoOrden.Enabled = 0;
		}

		protected void send_integrity_lvl_hashes1573( )
		{
		}

		protected void send_integrity_lvl_hashes1572( )
		{
		}

		/// <summary>
		/// Builds each grid control name from the current row suffix. The names that
		/// ProcessNestedLevel1573 and the error messages use therefore point at whichever row was
		/// current when this ran.
		/// </summary>
		protected void SubsflControlProps_6173( )
		{
			edtCCSCodigo_Internalname = "CCSCODIGO_"+sGXsfl_61_idx;
			edtCCSNombre_Internalname = "CCSNOMBRE_"+sGXsfl_61_idx;
			edtCCSNombreCorto_Internalname = "CCSNOMBRECORTO_"+sGXsfl_61_idx;
			cmbCCSEstado_Internalname = "CCSESTADO_"+sGXsfl_61_idx;
			cmbCCSGrupoMatriz_Internalname = "CCSGRUPOMATRIZ_"+sGXsfl_61_idx;
			cmbCCSGrupoOrden_Internalname = "CCSGRUPOORDEN_"+sGXsfl_61_idx;
		}

	}

}
