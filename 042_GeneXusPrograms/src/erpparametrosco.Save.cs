/*
 * Saves and deletes one header row of the ERPParametros table, keyed by A179tbCountry and
 * A240ParCodigo, together with its grid of ERPParametrosArchivos child rows, which add
 * A243ParLinea to that key. An update writes the header and then walks the posted grid rows,
 * inserting, updating or deleting each one. A delete removes every child row before the header.
 * All steps share the AnyError flag, and each step runs only while it is still zero. Gx_mode is
 * shared too: nested steps switch it and then restore the saved value. The Z-prefixed fields keep
 * the values as first read, and the optimistic-concurrency checks compare the database against
 * them.
 */
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus.Programs.erpparametrosco
	/// </summary>
	public partial class erpparametrosco : GXDataArea,
		System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Header update pipeline: validate, check the extended table, check concurrency, confirm,
		/// then write. EndLevel1H21 runs whenever the concurrency stage was reached, even if a
		/// later step failed. CloseExtendedTableCursors1H21 always runs.
		/// </summary>
		protected void Update1H21( )
		{
			BeforeValidate1H21( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1H21( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1H21( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1H21( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1H21( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001H12 */
							pr_default.execute(10, new Object[] {n366ParDescripcion, A366ParDescripcion, n241ParRutaLectura, A241ParRutaLectura, n248ParRutaProceso, A248ParRutaProceso, n254ParFTPServer, A254ParFTPServer, n255ParFTPUser, A255ParFTPUser, n256ParFTPPasswd, A256ParFTPPasswd, n367ParFTPRuta, A367ParFTPRuta, n368ParFTPRutaOrigen, A368ParFTPRutaOrigen, n369ParFTPRutaDestino, A369ParFTPRutaDestino, n370ParUsaFTP, A370ParUsaFTP, n371ParUsaWS, A371ParUsaWS, n374ParLocHost, A374ParLocHost, n375ParLocBaseUrl, A375ParLocBaseUrl, n376ParLocTimeOut, A376ParLocTimeOut, n529ParProxyHost, A529ParProxyHost, n530ParProxyPort, A530ParProxyPort, n540ParStockIdeal, A540ParStockIdeal, n549ParRutsmsg, A549ParRutsmsg, n587ParWsSigna, A587ParWsSigna, A179tbCountry, A240ParCodigo});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
							// Status 103 from the update cursor means the row is locked. The error
							// is recorded, but the code after it still runs.
							if ( (pr_default.getStatus(10) == 103) )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"ERPParametros"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate1H21 is empty. A lock error from just above makes the
							// test below false, so the else branch also adds the generic
							// unexpected-error message.
							DeferredUpdate1H21( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Child grid rows are processed only after the header write
									// succeeded.
									ProcessLevel1H21( ) ;
									if ( AnyError == 0 )
									{
										if ( IsUpd( ) || IsDlt( ) )
										{
											if ( AnyError == 0 )
											{
												// nUserReturn is set only for update or delete mode
												// with no error. EndLevel1H21 clears it again if an
												// error appears later.
												context.nUserReturn = 1;
											}
										}
									}
								}
							}
							else
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1H21( ) ;
			}
			CloseExtendedTableCursors1H21( ) ;
		}

		protected void DeferredUpdate1H21( )
		{
		}

		/// <summary>
		/// Deletes the header after deleting each child row. Both the validation and the
		/// concurrency check must leave AnyError at zero before anything is removed.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate1H21( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1H21( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1H21( ) ;
				AfterConfirm1H21( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1H21( ) ;
					if ( AnyError == 0 )
					{
						// Scans child rows for the current header key and deletes each one, so the
						// header row goes last.
						ScanStart1H22( ) ;
						while ( RcdFound22 != 0 )
						{
							getByPrimaryKey1H22( ) ;
							Delete1H22( ) ;
							ScanNext1H22( ) ;
						}
						ScanEnd1H22( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001H13 */
							pr_default.execute(11, new Object[] {A179tbCountry, A240ParCodigo});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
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
								context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel1H21 is run in DLT mode even when an earlier step failed, and the caller's
			// mode is restored afterwards.
			sMode21 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1H21( ) ;
			Gx_mode = sMode21;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls1H21( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks the posted grid rows from index 0 up to nRC_GXsfl_153. ReadRow1H22 loads each
		/// row's values and its flags nRcdExists_22, nIsMod_22 and nRcdDeleted_22. Rows that
		/// neither exist nor are modified are skipped.
		/// </summary>
		protected void ProcessNestedLevel1H22( )
		{
			nGXsfl_153_idx = 0;
			while ( nGXsfl_153_idx < nRC_GXsfl_153 )
			{
				ReadRow1H22( ) ;
				if ( ( nRcdExists_22 != 0 ) || ( nIsMod_22 != 0 ) )
				{
					standaloneNotModal1H22( ) ;
					GetKey1H22( ) ;
					// A new row not marked deleted is inserted. Example: nRcdExists_22=0,
					// nRcdDeleted_22=0 goes to INS. A new row that is marked deleted falls to the
					// else branch, where nothing is done for it.
					if ( ( nRcdExists_22 == 0 ) && ( nRcdDeleted_22 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1H22( ) ;
					}
					else
					{
						// RcdFound22 comes from GetKey1H22 just above. Example: nRcdExists_22=1,
						// nRcdDeleted_22=1 and found goes to DLT. nRcdExists_22=1,
						// nRcdDeleted_22=0 and found goes to UPD.
						if ( RcdFound22 != 0 )
						{
							if ( ( nRcdDeleted_22 != 0 ) && ( nRcdExists_22 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1H22( ) ;
							}
							else
							{
								if ( nRcdExists_22 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1H22( ) ;
								}
							}
						}
						else
						{
							// The row was loaded earlier but is no longer in the database, and the
							// user did not delete it. This is reported as deleted by someone else,
							// and focus moves to the line field.
							if ( nRcdDeleted_22 == 0 )
							{
								GXCCtl = "PARLINEA_" + sGXsfl_153_idx;
								context.GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtParLinea_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's current values, its Z snapshot and its flags back into the
				// posted values, using the row suffix sGXsfl_153_idx. Numbers use 4 digits with no
				// decimals, so the next round trip sees the state after processing.
				ChangePostValue(edtParLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ",", "")));
				ChangePostValue(edtParNombreArchivo_Internalname, StringUtil.RTrim( A242ParNombreArchivo));
				ChangePostValue(edtParExtensionArchivo_Internalname, StringUtil.RTrim( A244ParExtensionArchivo));
				ChangePostValue(edtParMetodo_Internalname, StringUtil.RTrim( A249ParMetodo));
				ChangePostValue("ZT_Z243ParLinea_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243ParLinea), 4, 0, ",", "")));
				ChangePostValue("ZT_Z242ParNombreArchivo_"+sGXsfl_153_idx, StringUtil.RTrim( Z242ParNombreArchivo));
				ChangePostValue("ZT_Z244ParExtensionArchivo_"+sGXsfl_153_idx, StringUtil.RTrim( Z244ParExtensionArchivo));
				ChangePostValue("ZT_Z249ParMetodo_"+sGXsfl_153_idx, StringUtil.RTrim( Z249ParMetodo));
				ChangePostValue("nRcdDeleted_22_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_22), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_22_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", "")));
				ChangePostValue("nIsMod_22_"+sGXsfl_153_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", "")));
				// Enabled states are echoed only for modified rows.
				if ( nIsMod_22 != 0 )
				{
					ChangePostValue("PARLINEA_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
					ChangePostValue("PARNOMBREARCHIVO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
					ChangePostValue("PAREXTENSIONARCHIVO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
					ChangePostValue("PARMETODO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParMetodo_Enabled), 5, 0, ".", "")));
				}
			}
			InitAll1H22( ) ;
			/* Start of After( level) rules */
			/* End of After( level) rules */
			if ( AnyError != 0 )
			{
			}
			// Flags are reset so values from the last row do not carry into later header
			// processing.
			nRcdExists_22 = 0;
			nIsMod_22 = 0;
			nRcdDeleted_22 = 0;
		}

		protected void ProcessLevel1H21( )
		{
			// The nested loop overwrites Gx_mode with INS, UPD or DLT per row, so the header mode
			// is saved here and restored afterwards.
			sMode21 = Gx_mode;
			ProcessNestedLevel1H22( ) ;
			if ( AnyError != 0 )
			{
			}
			Gx_mode = sMode21;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Closes out the header transaction. Cursor 2 is closed only outside insert mode. Values
		/// are confirmed and trnEnded is set only when AnyError is zero.
		/// </summary>
		protected void EndLevel1H21( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1H21( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues1H0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			// On error, wjLoc and nUserReturn are cleared so no redirect or return to the caller
			// follows the failure.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 12 over the header rows for the current country and loads the first
		/// A240ParCodigo. Status 101 is treated as no row, which leaves RcdFound21 at 0.
		/// ScanNext1H21 continues the same cursor and ScanEnd1H21 closes it.
		/// </summary>
		public void ScanStart1H21( )
		{
			A179tbCountry = A179tbCountry;
			/* Using cursor T001H14 */
			pr_default.execute(12, new Object[] {A179tbCountry});
			RcdFound21 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound21 = 1;
				A240ParCodigo = T001H14_A240ParCodigo[0];
				AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
			}
		}

		protected void ScanNext1H21( )
		{
			pr_default.readNext(12);
			RcdFound21 = 0;
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound21 = 1;
				A240ParCodigo = T001H14_A240ParCodigo[0];
				AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
			}
		}

		protected void ScanEnd1H21( )
		{
			pr_default.close(12);
		}

		protected void AfterConfirm1H21( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert1H21( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate1H21( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete1H21( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete1H21( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate1H21( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets every header field and combo to disabled and pushes each Enabled value to the
		/// client through AssignProp.
		/// </summary>
		protected void DisableAttributes1H21( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtParCodigo_Enabled = 0;
			AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
			edtParDescripcion_Enabled = 0;
			AssignProp("", false, edtParDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDescripcion_Enabled), 5, 0), true);
			edtParRutaLectura_Enabled = 0;
			AssignProp("", false, edtParRutaLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaLectura_Enabled), 5, 0), true);
			edtParRutaProceso_Enabled = 0;
			AssignProp("", false, edtParRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaProceso_Enabled), 5, 0), true);
			edtParStockIdeal_Enabled = 0;
			AssignProp("", false, edtParStockIdeal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParStockIdeal_Enabled), 5, 0), true);
			cmbParWsSigna.Enabled = 0;
			AssignProp("", false, cmbParWsSigna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParWsSigna.Enabled), 5, 0), true);
			edtParFTPServer_Enabled = 0;
			AssignProp("", false, edtParFTPServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPServer_Enabled), 5, 0), true);
			edtParLocHost_Enabled = 0;
			AssignProp("", false, edtParLocHost_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocHost_Enabled), 5, 0), true);
			edtParFTPUser_Enabled = 0;
			AssignProp("", false, edtParFTPUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPUser_Enabled), 5, 0), true);
			edtParLocBaseUrl_Enabled = 0;
			AssignProp("", false, edtParLocBaseUrl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocBaseUrl_Enabled), 5, 0), true);
			edtParFTPPasswd_Enabled = 0;
			AssignProp("", false, edtParFTPPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPasswd_Enabled), 5, 0), true);
			edtParLocTimeOut_Enabled = 0;
			AssignProp("", false, edtParLocTimeOut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocTimeOut_Enabled), 5, 0), true);
			edtParFTPRuta_Enabled = 0;
			AssignProp("", false, edtParFTPRuta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRuta_Enabled), 5, 0), true);
			edtParProxyHost_Enabled = 0;
			AssignProp("", false, edtParProxyHost_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParProxyHost_Enabled), 5, 0), true);
			edtParProxyPort_Enabled = 0;
			AssignProp("", false, edtParProxyPort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParProxyPort_Enabled), 5, 0), true);
			edtParFTPRutaOrigen_Enabled = 0;
			AssignProp("", false, edtParFTPRutaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRutaOrigen_Enabled), 5, 0), true);
			cmbParUsaFTP.Enabled = 0;
			AssignProp("", false, cmbParUsaFTP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParUsaFTP.Enabled), 5, 0), true);
			edtParFTPRutaDestino_Enabled = 0;
			AssignProp("", false, edtParFTPRutaDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRutaDestino_Enabled), 5, 0), true);
			cmbParUsaWS.Enabled = 0;
			AssignProp("", false, cmbParUsaWS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParUsaWS.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z snapshot of a child row. JID 8 or 0 in non-insert mode copies from the
		/// T001H3 buffers filled by getByPrimaryKey1H22. In insert mode it copies from the current
		/// values. JID -8, used after Load1H22, copies the current values including the three key
		/// fields.
		/// </summary>
		protected void ZM1H22( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z242ParNombreArchivo = T001H3_A242ParNombreArchivo[0];
					Z244ParExtensionArchivo = T001H3_A244ParExtensionArchivo[0];
					Z249ParMetodo = T001H3_A249ParMetodo[0];
				}
				else
				{
					Z242ParNombreArchivo = A242ParNombreArchivo;
					Z244ParExtensionArchivo = A244ParExtensionArchivo;
					Z249ParMetodo = A249ParMetodo;
				}
			}
			if ( GX_JID == -8 )
			{
				Z179tbCountry = A179tbCountry;
				Z240ParCodigo = A240ParCodigo;
				Z243ParLinea = A243ParLinea;
				Z242ParNombreArchivo = A242ParNombreArchivo;
				Z244ParExtensionArchivo = A244ParExtensionArchivo;
				Z249ParMetodo = A249ParMetodo;
			}
		}

		protected void standaloneNotModal1H22( )
		{
		}

		/// <summary>
		/// The line key field can be edited only in INS mode, so an existing row's key cannot be
		/// changed.
		/// </summary>
		protected void standaloneModal1H22( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtParLinea_Enabled = 0;
			}
			else
			{
				edtParLinea_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads a child row by its full key and copies nullable columns with their null flags. A
		/// miss leaves RcdFound22 and the current values unchanged.
		/// </summary>
		protected void Load1H22( )
		{
			/* Using cursor T001H15 */
			pr_default.execute(13, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound22 = 1;
				A242ParNombreArchivo = T001H15_A242ParNombreArchivo[0];
				n242ParNombreArchivo = T001H15_n242ParNombreArchivo[0];
				A244ParExtensionArchivo = T001H15_A244ParExtensionArchivo[0];
				n244ParExtensionArchivo = T001H15_n244ParExtensionArchivo[0];
				A249ParMetodo = T001H15_A249ParMetodo[0];
				n249ParMetodo = T001H15_n249ParMetodo[0];
				ZM1H22( -8) ;
			}
			pr_default.close(13);
			OnLoadActions1H22( ) ;
		}

		protected void OnLoadActions1H22( )
		{
		}

		/// <summary>
		/// Clears nIsDirty_22 and sets Gx_BScreen to 1 before applying the mode-dependent enabling.
		/// </summary>
		protected void CheckExtendedTable1H22( )
		{
			nIsDirty_22 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal1H22( ) ;
		}

		protected void CloseExtendedTableCursors1H22( )
		{
		}

		protected void enableDisable1H22( )
		{
		}

		/// <summary>
		/// Existence check only. It sets RcdFound22 from the full three-part key without loading
		/// any columns.
		/// </summary>
		protected void GetKey1H22( )
		{
			/* Using cursor T001H16 */
			pr_default.execute(14, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound22 = 1;
			}
			else
			{
				RcdFound22 = 0;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Loads a child row by key into the current values. A hit also requires the returned
		/// country to equal A179tbCountry exactly.
		/// </summary>
		protected void getByPrimaryKey1H22( )
		{
			/* Using cursor T001H3 */
			pr_default.execute(1, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T001H3_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				// The snapshot is taken before the current values are overwritten, so Z holds the
				// database state as read.
				ZM1H22( 8) ;
				RcdFound22 = 1;
				InitializeNonKey1H22( ) ;
				A243ParLinea = T001H3_A243ParLinea[0];
				A242ParNombreArchivo = T001H3_A242ParNombreArchivo[0];
				n242ParNombreArchivo = T001H3_n242ParNombreArchivo[0];
				A244ParExtensionArchivo = T001H3_A244ParExtensionArchivo[0];
				n244ParExtensionArchivo = T001H3_n244ParExtensionArchivo[0];
				A249ParMetodo = T001H3_A249ParMetodo[0];
				n249ParMetodo = T001H3_n249ParMetodo[0];
				Z179tbCountry = A179tbCountry;
				Z240ParCodigo = A240ParCodigo;
				Z243ParLinea = A243ParLinea;
				// Load1H22 runs in DSP mode, and the caller's mode is restored afterwards.
				sMode22 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1H22( ) ;
				Gx_mode = sMode22;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are reset and the DSP-mode enabling is applied,
				// which disables the line field.
				RcdFound22 = 0;
				InitializeNonKey1H22( ) ;
				sMode22 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1H22( ) ;
				Gx_mode = sMode22;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( ( IsDsp() || IsDlt() ) )
			{
				DisableAttributes1H22( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped for inserts. Otherwise it reads the row through cursor 0 and fails on a lock
		/// (status 103), a missing row (101), or any non-key column that differs from its Z
		/// snapshot.
		/// </summary>
		protected void CheckOptimisticConcurrency1H22( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001H2 */
				pr_default.execute(0, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
				if ( (pr_default.getStatus(0) == 103) )
				{
					context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z242ParNombreArchivo, T001H2_A242ParNombreArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z244ParExtensionArchivo, T001H2_A244ParExtensionArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z249ParMetodo, T001H2_A249ParMetodo[0]) != 0 ) )
					{
						// Each differing column is logged with its old and current value before
						// the changed-record error is raised. The key columns are not compared.
						if ( StringUtil.StrCmp(Z242ParNombreArchivo, T001H2_A242ParNombreArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParNombreArchivo");
							GXUtil.WriteLogRaw("Old: ",Z242ParNombreArchivo);
							GXUtil.WriteLogRaw("Current: ",T001H2_A242ParNombreArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z244ParExtensionArchivo, T001H2_A244ParExtensionArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParExtensionArchivo");
							GXUtil.WriteLogRaw("Old: ",Z244ParExtensionArchivo);
							GXUtil.WriteLogRaw("Current: ",T001H2_A244ParExtensionArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z249ParMetodo, T001H2_A249ParMetodo[0]) != 0 )
						{
							GXUtil.WriteLog("erpparametrosco:[seudo value changed for attri]"+"ParMetodo");
							GXUtil.WriteLogRaw("Old: ",Z249ParMetodo);
							GXUtil.WriteLogRaw("Current: ",T001H2_A249ParMetodo[0]);
						}
						context.GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"ERPParametrosArchivos"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts one child row. Gx_mode is already INS here, so the concurrency check does
		/// nothing.
		/// </summary>
		protected void Insert1H22( )
		{
			BeforeValidate1H22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1H22( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1H22( 0) ;
				CheckOptimisticConcurrency1H22( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1H22( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1H22( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001H17 */
							pr_default.execute(15, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea, n242ParNombreArchivo, A242ParNombreArchivo, n244ParExtensionArchivo, A244ParExtensionArchivo, n249ParMetodo, A249ParMetodo});
							pr_default.close(15);
							dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(15) == 1) )
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								if ( AnyError == 0 )
								{
								}
								/* End of After( insert) rules */
							}
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is reloaded into the
					// current values.
					Load1H22( ) ;
				}
				EndLevel1H22( ) ;
			}
			CloseExtendedTableCursors1H22( ) ;
		}

		/// <summary>
		/// Updates one child row. The write is attempted only if the row is modified or dirty.
		/// CheckExtendedTable1H22 clears nIsDirty_22 when it runs, so in that case only nIsMod_22
		/// decides.
		/// </summary>
		protected void Update1H22( )
		{
			BeforeValidate1H22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1H22( ) ;
			}
			if ( ( nIsMod_22 != 0 ) || ( nIsDirty_22 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1H22( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1H22( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1H22( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T001H18 */
								pr_default.execute(16, new Object[] {n242ParNombreArchivo, A242ParNombreArchivo, n244ParExtensionArchivo, A244ParExtensionArchivo, n249ParMetodo, A249ParMetodo, A179tbCountry, A240ParCodigo, A243ParLinea});
								pr_default.close(16);
								dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
								if ( (pr_default.getStatus(16) == 103) )
								{
									context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"ERPParametrosArchivos"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1H22( ) ;
								if ( AnyError == 0 )
								{
									/* Start of After( update) rules */
									/* End of After( update) rules */
									if ( AnyError == 0 )
									{
										// Re-reads the row after a successful write, which
										// refreshes the Z snapshot for any later concurrency
										// check.
										getByPrimaryKey1H22( ) ;
									}
								}
								else
								{
									context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel1H22( ) ;
				}
			}
			CloseExtendedTableCursors1H22( ) ;
		}

		protected void DeferredUpdate1H22( )
		{
		}
	}
}
