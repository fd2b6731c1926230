/*
 * Saves AgenteMetasMarcas rows and their nested AgenteMetasMarcasYear grid rows posted from a web
 * form. For each level, Insert, Update and Delete run a fixed chain: before-validate, the
 * extended-table check, the optimistic-concurrency check, the rule hooks, then the database
 * statement. Each step runs only while the shared AnyError flag is still 0. After a parent row is
 * written, ProcessLevel walks the nested grid and picks insert, update or delete for each row from
 * its exists/modified/deleted flags. Gx_mode is shared, so methods that switch it save and restore
 * it around nested work.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Web ;
using GeneXus.Http ;
using GeneXus.Procedure ;
using GeneXus.Metadata ;
using GeneXus.Data.NTier ;

namespace GeneXus.Programs
{
	public partial class agentemetas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void CheckOptimisticConcurrency0Z55( )
		{
			// Only existing rows are checked; in insert mode there is no stored row to compare
			// against. On success cursor 5 stays open, and EndLevel0Z55 closes it later.
			if ( ! IsIns( ) )
			{
				/* Using cursor T000Z8 */
				pr_default.execute(5, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
				// A cursor status of 103 is reported to the user as a locked record, and
				// processing stops.
				if ( (pr_default.getStatus(5) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AgenteMetasMarcas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// The row counts as changed when status 101 comes back or when the stored
				// tbModGrupMetaOrden differs from the Z value captured at load time. For example,
				// if it was loaded as 3 and now reads 5, the save is refused.
				if ( (pr_default.getStatus(5) == 101) || ( Z541tbModGrupMetaOrden != T000Z8_A541tbModGrupMetaOrden[0] ) )
				{
					if ( Z541tbModGrupMetaOrden != T000Z8_A541tbModGrupMetaOrden[0] )
					{
						GXUtil.WriteLog("agentemetas:[seudo value changed for attri]"+"tbModGrupMetaOrden");
						GXUtil.WriteLogRaw("Old: ",Z541tbModGrupMetaOrden);
						GXUtil.WriteLogRaw("Current: ",T000Z8_A541tbModGrupMetaOrden[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AgenteMetasMarcas"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert0Z55( )
		{
			BeforeValidate0Z55( ) ;
			// From here on, each stage runs only if AnyError is still 0, so the first failure
			// skips every later stage.
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z55( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Z55( 0) ;
				CheckOptimisticConcurrency0Z55( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Z55( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Z55( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(27, new Object[] {A134CODIGOAGENTE, n541tbModGrupMetaOrden, A541tbModGrupMetaOrden, A179tbCountry, A140tbFabrikat, A139tbModGrup});
							pr_default.close(27);
							dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcas");
							// A status of 1 after the insert statement is reported as a duplicate
							// primary key.
							if ( (pr_default.getStatus(27) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
									// The nested year rows are saved only after the parent insert
									// succeeded, so they never reference a parent that failed to
									// insert.
									ProcessLevel0Z55( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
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
					// When the concurrency check fails, the row is reloaded so the form shows the
					// current stored values.
					Load0Z55( ) ;
				}
				EndLevel0Z55( ) ;
			}
			// This runs even after errors, so the extended-table cursors are always released.
			CloseExtendedTableCursors0Z55( ) ;
		}

		protected void Update0Z55( )
		{
			BeforeValidate0Z55( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z55( ) ;
			}
			// Nothing is written unless the row was modified in the form or marked dirty by the
			// extended-table check.
			if ( ( nIsMod_55 != 0 ) || ( nIsDirty_55 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0Z55( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0Z55( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0Z55( ) ;
							if ( AnyError == 0 )
							{
								pr_default.execute(28, new Object[] {n541tbModGrupMetaOrden, A541tbModGrupMetaOrden, A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
								pr_default.close(28);
								dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcas");
								// Status 103 sets AnyError but does not return. DeferredUpdate0Z55
								// still runs, and the later stages are skipped by the AnyError
								// test.
								if ( (pr_default.getStatus(28) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AgenteMetasMarcas"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0Z55( ) ;
								if ( AnyError == 0 )
								{
									/* Start of After( update) rules */
									/* End of After( update) rules */
									if ( AnyError == 0 )
									{
										ProcessLevel0Z55( ) ;
										if ( AnyError == 0 )
										{
											/* Save values for previous() function. */
											getByPrimaryKey0Z55( ) ;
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
					EndLevel0Z55( ) ;
				}
			}
			CloseExtendedTableCursors0Z55( ) ;
		}

		protected void DeferredUpdate0Z55( )
		{
		}

		protected void Delete0Z55( )
		{
			// Delete mode is set first, because the before-validate and concurrency steps read
			// Gx_mode.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0Z55( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Z55( ) ;
			}
			if ( AnyError == 0 )
			{
				// The referencing-row check runs before the delete hooks and can set AnyError,
				// which blocks the delete statement.
				OnDeleteControls0Z55( ) ;
				AfterConfirm0Z55( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Z55( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(29, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
						pr_default.close(29);
						dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcas");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0Z55 is run in delete mode, and the caller's mode is then put back.
			sMode55 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0Z55( ) ;
			Gx_mode = sMode55;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0Z55( )
		{
			standaloneModal0Z55( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000Z34 */
				pr_default.execute(30, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
				A185tbModGrupName = T000Z34_A185tbModGrupName[0];
				n185tbModGrupName = T000Z34_n185tbModGrupName[0];
				pr_default.close(30);
			}
			if ( AnyError == 0 )
			{
				pr_default.execute(31, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
				// Any row found by cursor 31 for the same key blocks the delete, with a message
				// naming "Year".
				if ( (pr_default.getStatus(31) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Year"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(31);
			}
		}

		protected void ProcessNestedLevel0Z56( )
		{
			// The loop runs once per posted grid row, up to the row count nRC_GXsfl_86.
			// ReadRow0Z56 loads each row's values and flags.
			nGXsfl_86_idx = 0;
			while ( nGXsfl_86_idx < nRC_GXsfl_86 )
			{
				ReadRow0Z56( ) ;
				// Rows that neither exist nor were modified are skipped, apart from the post-value
				// write-back below.
				if ( ( nRcdExists_56 != 0 ) || ( nIsMod_56 != 0 ) )
				{
					standaloneNotModal0Z56( ) ;
					GetKey0Z56( ) ;
					// Decision per row: not stored and not deleted means insert; found, stored and
					// deleted means delete; found and stored means update. A row marked stored
					// that the key lookup cannot find, and that was not deleted, is an error.
					if ( ( nRcdExists_56 == 0 ) && ( nRcdDeleted_56 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0Z56( ) ;
					}
					else
					{
						if ( RcdFound56 != 0 )
						{
							if ( ( nRcdDeleted_56 != 0 ) && ( nRcdExists_56 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0Z56( ) ;
							}
							else
							{
								if ( nRcdExists_56 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0Z56( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_56 == 0 )
							{
								// Points the message and the focus at this row's tbFabrikat cell.
								GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edttbFabrikat_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's values and flags back as post values, so a re-rendered grid
				// keeps its state. Year is formatted to 4 digits and the total to 6, with no
				// decimals and leading padding trimmed; for example, year 2024 becomes "2024".
				ChangePostValue( edttbYear_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A536tbYear), 4, 0, ",", "")) ) ;
				ChangePostValue( edtTbTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ",", "")) ) ;
				ChangePostValue( "ZT_Z536tbYear_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z536tbYear), 4, 0, ",", "")) ) ;
				ChangePostValue( "T539TbTotal_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O539TbTotal), 6, 0, ",", "")) ) ;
				ChangePostValue( "nRC_GXsfl_106_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_106), 8, 0, ",", "")) ) ;
				ChangePostValue( "nRcdDeleted_56_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_56), 4, 0, ",", "")) ) ;
				ChangePostValue( "nRcdExists_56_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_56), 4, 0, ",", "")) ) ;
				ChangePostValue( "nIsMod_56_"+sGXsfl_86_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_56), 4, 0, ",", "")) ) ;
				if ( nIsMod_56 != 0 )
				{
					ChangePostValue( "TBYEAR_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbYear_Enabled), 5, 0, ".", "")) ) ;
					ChangePostValue( "TBTOTAL_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTbTotal_Enabled), 5, 0, ".", "")) ) ;
				}
			}
			// The flags are cleared after the loop so they do not carry over to the next parent
			// row.
			InitAll0Z56( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_56 = 0;
			nIsMod_56 = 0;
			nRcdDeleted_56 = 0;
		}

		protected void ProcessLevel0Z55( )
		{
			/* Save parent mode. */
			sMode55 = Gx_mode;
			ProcessNestedLevel0Z56( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode55;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void EndLevel0Z55( )
		{
			if ( ! IsIns( ) )
			{
				// Closes cursor 5, which CheckOptimisticConcurrency0Z55 left open when not in
				// insert mode.
				pr_default.close(5);
			}
			if ( AnyError == 0 )
			{
				// On success, the pending redirect and user-return values are cleared.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Starts a scan of all rows for the current tbCountry and CODIGOAGENTE. RcdFound55 tells
		/// the caller whether a row was loaded. The caller must end with ScanEnd0Z55 to close
		/// cursor 32.
		/// </summary>
		public void ScanStart0Z55( )
		{
			/* Using cursor T000Z36 */
			pr_default.execute(32, new Object[] {A179tbCountry, A134CODIGOAGENTE});
			RcdFound55 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound55 = 1;
				A140tbFabrikat = T000Z36_A140tbFabrikat[0];
				A139tbModGrup = T000Z36_A139tbModGrup[0];
			}
		}

		/// <summary>
		/// Advances the same cursor 32. RcdFound55 drops to 0 when no rows remain.
		/// </summary>
		protected void ScanNext0Z55( )
		{
			pr_default.readNext(32);
			RcdFound55 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound55 = 1;
				A140tbFabrikat = T000Z36_A140tbFabrikat[0];
				A139tbModGrup = T000Z36_A139tbModGrup[0];
			}
		}

		protected void ScanEnd0Z55( )
		{
			pr_default.close(32);
		}

		/// <summary>
		/// These rule hooks are empty. The Insert, Update and Delete chains still call them at
		/// fixed points and test AnyError after them, so a hook that sets AnyError stops the
		/// operation.
		/// </summary>
		protected void AfterConfirm0Z55( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0Z55( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Z55( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Z55( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Z55( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0Z55( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes the parent's four edit controls read-only.
		/// </summary>
		protected void DisableAttributes0Z55( )
		{
			edttbFabrikat_Enabled = 0;
			edttbModGrup_Enabled = 0;
			edttbModGrupMetaOrden_Enabled = 0;
			edttbModGrupName_Enabled = 0;
		}

		protected void ZM0Z56( short GX_JID )
		{
			if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
			{
				if ( IsIns( ) )
				{
				}
				else
				{
				}
			}
			// With -11, the current values are copied into the Z old-value fields used for later
			// change detection. The 11 and 0 branches have no effect.
			if ( GX_JID == -11 )
			{
				Z539TbTotal = A539TbTotal;
				Z536tbYear = A536tbYear;
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
			}
		}

		protected void standaloneNotModal0Z56( )
		{
		}

		/// <summary>
		/// tbYear is part of the row key, so it can be edited only in insert mode; for example, UPD
		/// or DSP disable it.
		/// </summary>
		protected void standaloneModal0Z56( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edttbYear_Enabled = 0;
			}
			else
			{
				edttbYear_Enabled = 1;
			}
		}

		/// <summary>
		/// Loads the total for the current five-part key. When no row is found, RcdFound56 and the
		/// total are left unchanged.
		/// </summary>
		protected void Load0Z56( )
		{
			/* Using cursor T000Z38 */
			pr_default.execute(33, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound56 = 1;
				A539TbTotal = T000Z38_A539TbTotal[0];
				n539TbTotal = T000Z38_n539TbTotal[0];
				ZM0Z56( -11) ;
			}
			pr_default.close(33);
			OnLoadActions0Z56( ) ;
		}

		protected void OnLoadActions0Z56( )
		{
		}

		protected void CheckExtendedTable0Z56( )
		{
			nIsDirty_56 = 0;
			// Marks the page as being before the screen for this check.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0Z56( ) ;
			/* Using cursor T000Z7 */
			pr_default.execute(4, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			// A missing row marks the year row dirty and sets the total to 0 as a non-null value.
			// Update0Z56 then treats the row as needing a save.
			if ( (pr_default.getStatus(4) != 101) )
			{
				A539TbTotal = T000Z7_A539TbTotal[0];
				n539TbTotal = T000Z7_n539TbTotal[0];
			}
			else
			{
				nIsDirty_56 = 1;
				A539TbTotal = 0;
				n539TbTotal = false;
			}
			pr_default.close(4);
		}

		protected void CloseExtendedTableCursors0Z56( )
		{
			pr_default.close(4);
		}

		protected void enableDisable0Z56( )
		{
		}

		/// <summary>
		/// Answers a client request with the total for one key. A found total of 250 produces
		/// [["250"]]; a missing row produces [["0"],101].
		/// </summary>
		protected void gxLoad_12( string A179tbCountry ,
								  int A134CODIGOAGENTE ,
								  string A140tbFabrikat ,
								  string A139tbModGrup ,
								  short A536tbYear )
		{
			/* Using cursor T000Z40 */
			pr_default.execute(34, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(34) != 101) )
			{
				A539TbTotal = T000Z40_A539TbTotal[0];
				n539TbTotal = T000Z40_n539TbTotal[0];
			}
			else
			{
				A539TbTotal = 0;
				n539TbTotal = false;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString("]");
			if ( (pr_default.getStatus(34) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString("]");
			pr_default.close(34);
		}

		protected void GetKey0Z56( )
		{
			// A pure existence check: it sets RcdFound56 only and loads no values.
			pr_default.execute(35, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound56 = 1;
			}
			else
			{
				RcdFound56 = 0;
			}
			pr_default.close(35);
		}

		protected void getByPrimaryKey0Z56( )
		{
			/* Using cursor T000Z5 */
			pr_default.execute(3, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
			// When the row is found, the key values are recorded as Z values, and the mode is
			// switched to DSP so that standaloneModal0Z56 disables tbYear during the load. The
			// caller's mode is restored afterwards.
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0Z56( 11) ;
				RcdFound56 = 1;
				InitializeNonKey0Z56( ) ;
				A536tbYear = T000Z5_A536tbYear[0];
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
				Z536tbYear = A536tbYear;
				sMode56 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0Z56( ) ;
				Load0Z56( ) ;
				Gx_mode = sMode56;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound56 = 0;
				InitializeNonKey0Z56( ) ;
				sMode56 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0Z56( ) ;
				Gx_mode = sMode56;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Display and delete modes leave the row's controls disabled.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0Z56( ) ;
			}
			pr_default.close(3);
		}

		protected void CheckOptimisticConcurrency0Z56( )
		{
			// Unlike the parent check, this one only detects a locked row (status 103) or a
			// vanished row (status 101); it compares no field values.
			if ( ! IsIns( ) )
			{
				pr_default.execute(2, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AgenteMetasMarcasYear"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				if ( (pr_default.getStatus(2) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AgenteMetasMarcasYear"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		protected void Insert0Z56( )
		{
			BeforeValidate0Z56( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z56( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Z56( 0) ;
				CheckOptimisticConcurrency0Z56( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Z56( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Z56( ) ;
						if ( AnyError == 0 )
						{
							// The year row's own insert. A status of 1 is reported as a duplicate
							// primary key.
							pr_default.execute(36, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
							pr_default.close(36);
							dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYear");
							if ( (pr_default.getStatus(36) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
									// The year level's own nested rows are processed only after
									// this row is stored.
									ProcessLevel0Z56( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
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
					Load0Z56( ) ;
				}
				EndLevel0Z56( ) ;
			}
			CloseExtendedTableCursors0Z56( ) ;
		}

		protected void Update0Z56( )
		{
			BeforeValidate0Z56( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z56( ) ;
			}
			// As at the parent level, only modified or dirty rows go through the update chain. The
			// write step here is DeferredUpdate0Z56.
			if ( ( nIsMod_56 != 0 ) || ( nIsDirty_56 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0Z56( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0Z56( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0Z56( ) ;
							if ( AnyError == 0 )
							{
								DeferredUpdate0Z56( ) ;
								if ( AnyError == 0 )
								{
									/* Start of After( update) rules */
									/* End of After( update) rules */
									if ( AnyError == 0 )
									{
										ProcessLevel0Z56( ) ;
										if ( AnyError == 0 )
										{
											/* Save values for previous() function. */
											getByPrimaryKey0Z56( ) ;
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
					EndLevel0Z56( ) ;
				}
			}
			CloseExtendedTableCursors0Z56( ) ;
		}

		protected void DeferredUpdate0Z56( )
		{
		}

		protected void Delete0Z56( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0Z56( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Z56( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Z56( ) ;
				AfterConfirm0Z56( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Z56( ) ;
					if ( AnyError == 0 )
					{
						// Child rows are deleted before this row. The scan restores the total from
						// its O value first, and the O value is refreshed after each child delete.
						A539TbTotal = O539TbTotal;
						n539TbTotal = false;
						ScanStart0Z57( ) ;
						// The scan, get, delete, next loop continues while RcdFound57 is set, and
						// the scan is always ended to close its cursor.
						while ( RcdFound57 != 0 )
						{
							getByPrimaryKey0Z57( ) ;
							Delete0Z57( ) ;
							ScanNext0Z57( ) ;
							O539TbTotal = A539TbTotal;
							n539TbTotal = false;
						}
						ScanEnd0Z57( ) ;
						// This row is deleted only if every child delete left AnyError at 0.
						if ( AnyError == 0 )
						{
							pr_default.execute(37, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
							pr_default.close(37);
							dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYear");
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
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
			sMode56 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0Z56( ) ;
			Gx_mode = sMode56;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0Z56( )
		{
			// Reloads the row's total before the delete, with 0 when no row is found.
			standaloneModal0Z56( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000Z45 */
				pr_default.execute(38, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
				if ( (pr_default.getStatus(38) != 101) )
				{
					A539TbTotal = T000Z45_A539TbTotal[0];
					n539TbTotal = T000Z45_n539TbTotal[0];
				}
				else
				{
					A539TbTotal = 0;
					n539TbTotal = false;
				}
				pr_default.close(38);
			}
		}
	}

}
