/*
 * Drives a page that edits one record keyed by A179tbCountry and A187UsrCod, along with a grid of
 * rows that each hold tbFabrikat and UsrFabEstado. Button handlers compare the current keys with
 * their Z snapshots, read rows through numbered pr_default cursors, and then choose to insert,
 * update or delete. CONFIRM_1J33 classifies and validates the grid rows in the same way. Gx_mode,
 * AnyError, the RcdFound flags and the Z fields are shared state. ZM1J10 fills the Z fields from
 * the last read row or from the current values. At start, E111J2 sends the browser to loginco.aspx
 * when the session parameters hold no Usrcod.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class erpusuariomarcasco : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loops while nGXsfl_79_idx is below nRC_GXsfl_79, calling ReadRow1J33 on each pass. A row
		/// that exists or was modified gets a mode: INS for an unstored, undeleted key, DLT for a
		/// stored row flagged deleted, UPD for a stored modified row. IsConfirmed becomes 1 only if
		/// validation leaves AnyError at 0.
		/// </summary>
		protected void CONFIRM_1J33( )
		{
			nGXsfl_79_idx = 0;
			while ( nGXsfl_79_idx < nRC_GXsfl_79 )
			{
				ReadRow1J33( ) ;
				// Rows that neither exist nor were modified skip every check but still post their
				// values back below.
				if ( ( nRcdExists_33 != 0 ) || ( nIsMod_33 != 0 ) )
				{
					GetKey1J33( ) ;
					// GetKey1J33 has just set RcdFound33, so a hit here means a row meant to be
					// new already has a stored key.
					if ( ( nRcdExists_33 == 0 ) && ( nRcdDeleted_33 == 0 ) )
					{
						if ( RcdFound33 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1J33( ) ;
							if ( AnyError == 0 )
							{
								/* Check record for initial dependents (ExtendedTable). */
								if ( ( AnyError == 0 ) )
								{
									CheckExtendedTable1J33( ) ;
									CloseExtendedTableCursors1J33( ) ;
								}
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The error is attached to this row's own control, the name plus the
							// row suffix; for example, a suffix of 0001 gives TBFABRIKAT_0001.
							GXCCtl = "TBFABRIKAT_" + sGXsfl_79_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = dyntbFabrikat_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// A row flagged as existing or deleted can be deleted or updated only
						// while its key is still stored.
						if ( RcdFound33 != 0 )
						{
							if ( nRcdDeleted_33 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// Reads and loads the stored row by key before BeforeValidate1J33
								// and the delete checks run.
								getByPrimaryKey1J33( ) ;
								Load1J33( ) ;
								BeforeValidate1J33( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1J33( ) ;
								}
							}
							else
							{
								if ( nIsMod_33 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1J33( ) ;
									if ( AnyError == 0 )
									{
										/* Check record for initial dependents (ExtendedTable). */
										if ( ( AnyError == 0 ) )
										{
											CheckExtendedTable1J33( ) ;
											CloseExtendedTableCursors1J33( ) ;
										}
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							// The stored key has vanished: a row not flagged deleted is reported
							// with the record-deleted message, while a row already flagged deleted
							// needs nothing.
							if ( nRcdDeleted_33 == 0 )
							{
								GXCCtl = "TBFABRIKAT_" + sGXsfl_79_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = dyntbFabrikat_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Every row, checked or not, posts back its values, its Z snapshot values and its
				// three flags under names carrying the row suffix.
				ChangePostValue( dyntbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat)) ;
				ChangePostValue( cmbUsrFabEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A790UsrFabEstado), 1, 0, ".", ""))) ;
				ChangePostValue( "ZT_Z140tbFabrikat_"+sGXsfl_79_idx, StringUtil.RTrim( Z140tbFabrikat)) ;
				ChangePostValue( "ZT_Z790UsrFabEstado_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z790UsrFabEstado), 1, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_33_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_33), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_33_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_33), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_33_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_33), 4, 0, ",", ""))) ;
				// Enabled states of the row's two controls are posted only for modified rows.
				if ( nIsMod_33 != 0 )
				{
					ChangePostValue( "TBFABRIKAT_"+sGXsfl_79_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dyntbFabrikat.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "USRFABESTADO_"+sGXsfl_79_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbUsrFabEstado.Enabled), 5, 0, ".", "")));
				}
			}
		}

		protected void ResetCaption1J0( )
		{
		}

		/// <summary>
		/// Start routine: parses the Parametros session entry as XML. If the trimmed Usrcod is
		/// empty, for example three blanks that RTrim reduces to nothing, it calls loginco.aspx and
		/// sets wjLocDisableFrm to 1.
		/// </summary>
		protected void E111J2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV7SDTParametros.FromXml(AV9WebSession.Get("Parametros"), null, "", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7SDTParametros.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("loginco.aspx") );
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// After-transaction hook; its only work is to reset returnInSub.
		/// </summary>
		protected void E121J2( )
		{
			/* After Trn Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Fills the Z snapshots. GX_JID 11 or 0 copies the non-key fields from the T001J6 buffers
		/// when not inserting, or from the current A values when inserting. GX_JID -11 copies every
		/// current A value. Within this method only the -11 path sets Z187UsrCod and Z179tbCountry,
		/// which btn_enter and btn_delete compare against.
		/// </summary>
		protected void ZM1J10( short GX_JID )
		{
			if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z188UsrName = T001J6_A188UsrName[0];
					Z190UsrEMail = T001J6_A190UsrEMail[0];
					Z195UsrEst = T001J6_A195UsrEst[0];
					Z189UsrXPss = T001J6_A189UsrXPss[0];
					Z194UsrxClave = T001J6_A194UsrxClave[0];
					Z186UsrPerfil = T001J6_A186UsrPerfil[0];
					Z197UsrFono = T001J6_A197UsrFono[0];
				}
				else
				{
					Z188UsrName = A188UsrName;
					Z190UsrEMail = A190UsrEMail;
					Z195UsrEst = A195UsrEst;
					Z189UsrXPss = A189UsrXPss;
					Z194UsrxClave = A194UsrxClave;
					Z186UsrPerfil = A186UsrPerfil;
					Z197UsrFono = A197UsrFono;
				}
			}
			if ( GX_JID == -11 )
			{
				Z187UsrCod = A187UsrCod;
				Z188UsrName = A188UsrName;
				Z190UsrEMail = A190UsrEMail;
				Z195UsrEst = A195UsrEst;
				Z189UsrXPss = A189UsrXPss;
				Z194UsrxClave = A194UsrxClave;
				Z186UsrPerfil = A186UsrPerfil;
				Z197UsrFono = A197UsrFono;
				Z179tbCountry = A179tbCountry;
			}
		}

		/// <summary>
		/// Disables the UsrCod, UsrEst, UsrName and UsrPerfil controls and the second delete
		/// button, whatever the mode. It also resets Gx_BScreen to 0, which standaloneModal tests
		/// before defaulting the country.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtUsrCod_Enabled = 0;
			AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
			cmbUsrEst.Enabled = 0;
			AssignProp("", false, cmbUsrEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrEst.Enabled), 5, 0), true);
			edtUsrName_Enabled = 0;
			AssignProp("", false, edtUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrName_Enabled), 5, 0), true);
			cmbUsrPerfil.Enabled = 0;
			AssignProp("", false, cmbUsrPerfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrPerfil.Enabled), 5, 0), true);
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			edtUsrCod_Enabled = 0;
			AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
			cmbUsrEst.Enabled = 0;
			AssignProp("", false, cmbUsrEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrEst.Enabled), 5, 0), true);
			edtUsrName_Enabled = 0;
			AssignProp("", false, edtUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrName_Enabled), 5, 0), true);
			cmbUsrPerfil.Enabled = 0;
			AssignProp("", false, cmbUsrPerfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrPerfil.Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Mode rules: tbCountry is editable only when inserting, and the enter button is disabled
		/// in DSP mode. Outside insert mode the keys come from AV8usrcod and AV10tbCountry.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! ( IsIns( ) ) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			else
			{
				edttbCountry_Enabled = 1;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			if ( ! ( IsIns( ) ) )
			{
				edttbCountry_Enabled = 0;
				AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			if ( ! ( IsIns( )  ) )
			{
				A187UsrCod = AV8usrcod;
				AssignAttri("", false, "A187UsrCod", A187UsrCod);
			}
			if ( ! ( IsIns( )  ) )
			{
				A179tbCountry = AV10tbCountry;
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
			}
			else
			{
				// An insert with a blank country and Gx_BScreen 0 defaults the country to CL.
				// CheckExtendedTable1J10 sets Gx_BScreen to 1 before calling here, so validation
				// never applies this default.
				if ( ( IsIns( ) )  && ( StringUtil.StrCmp(StringUtil.RTrim( A179tbCountry), "") == 0 ) && ( Gx_BScreen == 0 ) )
				{
					A179tbCountry = "CL";
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
				}
			}
		}

		/// <summary>
		/// Cursor 6 reads the non-key fields for the current key pair, copying each A value with
		/// its n companion flag. A status of 101 is treated as no row: the A fields stay as they
		/// were and RcdFound10 is left untouched.
		/// </summary>
		protected void Load1J10( )
		{
			/* Using cursor T001J8 */
			pr_default.execute(6, new Object[] {A179tbCountry, A187UsrCod});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound10 = 1;
				A188UsrName = T001J8_A188UsrName[0];
				n188UsrName = T001J8_n188UsrName[0];
				AssignAttri("", false, "A188UsrName", A188UsrName);
				A190UsrEMail = T001J8_A190UsrEMail[0];
				n190UsrEMail = T001J8_n190UsrEMail[0];
				A195UsrEst = T001J8_A195UsrEst[0];
				n195UsrEst = T001J8_n195UsrEst[0];
				AssignAttri("", false, "A195UsrEst", StringUtil.Str( (decimal)(A195UsrEst), 1, 0));
				A189UsrXPss = T001J8_A189UsrXPss[0];
				n189UsrXPss = T001J8_n189UsrXPss[0];
				A194UsrxClave = T001J8_A194UsrxClave[0];
				n194UsrxClave = T001J8_n194UsrxClave[0];
				A186UsrPerfil = T001J8_A186UsrPerfil[0];
				n186UsrPerfil = T001J8_n186UsrPerfil[0];
				AssignAttri("", false, "A186UsrPerfil", StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0));
				A197UsrFono = T001J8_A197UsrFono[0];
				n197UsrFono = T001J8_n197UsrFono[0];
				// Snapshots the freshly read values, keys included, so later key comparisons see
				// what was loaded.
				ZM1J10( -11) ;
			}
			pr_default.close(6);
			// Runs whether or not a row was found.
			OnLoadActions1J10( ) ;
		}

		protected void OnLoadActions1J10( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen to 1 before standaloneModal so the CL default is skipped. Cursor 5 then
		/// looks up A179tbCountry, and a 101 status records a ForeignKeyNotFound error on the
		/// TBCOUNTRY control.
		/// </summary>
		protected void CheckExtendedTable1J10( )
		{
			nIsDirty_10 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			pr_default.execute(5, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Closes the country lookup cursor 5 opened during the extended-table check.
		/// </summary>
		protected void CloseExtendedTableCursors1J10( )
		{
			pr_default.close(5);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Writes a country lookup answer straight into the response using cursor 7. The output is
		/// [[]] when A179tbCountry is found, or [[],101] when it is not, in which case the
		/// ForeignKeyNotFound error is also queued.
		/// </summary>
		protected void gxLoad_12( string A179tbCountry )
		{
			pr_default.execute(7, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.WriteHtmlText( "[[");
			context.WriteHtmlText( "]");
			if ( (pr_default.getStatus(7) == 101) )
			{
				context.WriteHtmlText( ",");
				context.WriteHtmlText( "101");
			}
			context.WriteHtmlText( "]");
			pr_default.close(7);
		}

		/// <summary>
		/// Sets RcdFound10 to 1 or 0 according to whether cursor 8 finds the current key pair,
		/// loading no other field. btn_enter calls this before choosing insert, update or delete.
		/// </summary>
		protected void GetKey1J10( )
		{
			pr_default.execute(8, new Object[] {A179tbCountry, A187UsrCod});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound10 = 1;
			}
			else
			{
				RcdFound10 = 0;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Cursor 4 reads the full row for the current keys. On a hit it snapshots the non-key Z
		/// values, copies the row into the A fields, sets both key snapshots, then calls Load1J10
		/// under DSP and restores the caller's Gx_mode from sMode10. On a miss it clears the
		/// non-key fields.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001J6 */
			pr_default.execute(4, new Object[] {A179tbCountry, A187UsrCod});
			if ( (pr_default.getStatus(4) != 101) )
			{
				ZM1J10( 11) ;
				RcdFound10 = 1;
				A187UsrCod = T001J6_A187UsrCod[0];
				AssignAttri("", false, "A187UsrCod", A187UsrCod);
				A188UsrName = T001J6_A188UsrName[0];
				n188UsrName = T001J6_n188UsrName[0];
				AssignAttri("", false, "A188UsrName", A188UsrName);
				A190UsrEMail = T001J6_A190UsrEMail[0];
				n190UsrEMail = T001J6_n190UsrEMail[0];
				A195UsrEst = T001J6_A195UsrEst[0];
				n195UsrEst = T001J6_n195UsrEst[0];
				AssignAttri("", false, "A195UsrEst", StringUtil.Str( (decimal)(A195UsrEst), 1, 0));
				A189UsrXPss = T001J6_A189UsrXPss[0];
				n189UsrXPss = T001J6_n189UsrXPss[0];
				A194UsrxClave = T001J6_A194UsrxClave[0];
				n194UsrxClave = T001J6_n194UsrxClave[0];
				A186UsrPerfil = T001J6_A186UsrPerfil[0];
				n186UsrPerfil = T001J6_n186UsrPerfil[0];
				AssignAttri("", false, "A186UsrPerfil", StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0));
				A197UsrFono = T001J6_A197UsrFono[0];
				n197UsrFono = T001J6_n197UsrFono[0];
				A179tbCountry = T001J6_A179tbCountry[0];
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				Z179tbCountry = A179tbCountry;
				Z187UsrCod = A187UsrCod;
				sMode10 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1J10( ) ;
				// If AnyError is 1 after loading, the row is treated as not found and its non-key
				// fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound10 = 0;
					InitializeNonKey1J10( ) ;
				}
				Gx_mode = sMode10;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound10 = 0;
				InitializeNonKey1J10( ) ;
				// Running standaloneModal as DSP disables the enter button; the caller's mode is
				// restored right after.
				sMode10 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode10;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Checks the key first, then loads the row; getByPrimaryKey sets RcdFound10 again from its
		/// own read.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1J10( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Orders rows by country first, with UsrCod breaking ties. It skips cursor 9 rows whose
		/// pair sorts before the current pair, then takes the first remaining row only if it sorts
		/// strictly after. For example, current CL/B with rows CL/A, CL/C skips CL/A and moves to
		/// CL/C. Without such a row the keys stay put and RcdFound10 stays 0.
		/// </summary>
		protected void move_next( )
		{
			RcdFound10 = 0;
			/* Using cursor T001J11 */
			pr_default.execute(9, new Object[] {A179tbCountry, A187UsrCod});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001J11_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001J11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001J11_A187UsrCod[0], A187UsrCod) < 0 ) ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001J11_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001J11_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001J11_A187UsrCod[0], A187UsrCod) > 0 ) ) )
				{
					A179tbCountry = T001J11_A179tbCountry[0];
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					A187UsrCod = T001J11_A187UsrCod[0];
					AssignAttri("", false, "A187UsrCod", A187UsrCod);
					RcdFound10 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Mirror of move_next using cursor 10. It skips rows sorting after the current pair and
		/// takes the next row only if it sorts strictly before. For example, current CL/B with rows
		/// CL/C, CL/A moves to CL/A.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound10 = 0;
			/* Using cursor T001J12 */
			pr_default.execute(10, new Object[] {A179tbCountry, A187UsrCod});
			if ( (pr_default.getStatus(10) != 101) )
			{
				while ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001J12_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001J12_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001J12_A187UsrCod[0], A187UsrCod) > 0 ) ) )
				{
					pr_default.readNext(10);
				}
				if ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T001J12_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001J12_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001J12_A187UsrCod[0], A187UsrCod) < 0 ) ) )
				{
					A179tbCountry = T001J12_A179tbCountry[0];
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					A187UsrCod = T001J12_A187UsrCod[0];
					AssignAttri("", false, "A187UsrCod", A187UsrCod);
					RcdFound10 = 1;
				}
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Chooses the action from the mode, from RcdFound10 as set by GetKey1J10, and from whether
		/// the keys still match their Z snapshots.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1J10( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1J10( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound10 == 1 )
				{
					// The keys differ from those last read, so they are put back from Z and
					// GXM_getbeforeupd is raised instead of updating or deleting.
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A187UsrCod, Z187UsrCod) != 0 ) )
					{
						A179tbCountry = Z179tbCountry;
						AssignAttri("", false, "A179tbCountry", A179tbCountry);
						A187UsrCod = Z187UsrCod;
						AssignAttri("", false, "A187UsrCod", A187UsrCod);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( IsDlt( ) )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update1J10( ) ;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No stored row exists. Changed keys lead to an insert. Unchanged keys in UPD
					// mode mean the row read earlier is gone and are reported as GXM_recdeleted;
					// in any other mode they also lead to an insert.
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A187UsrCod, Z187UsrCod) != 0 ) )
					{
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1J10( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1J10( ) ;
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
			// nUserReturn becomes 1 only when an insert, update or delete mode finishes with
			// AnyError at 0.
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = (short)(1);
				}
			}
		}

		/// <summary>
		/// Deletes only while the keys equal the snapshots from the last read. For example, after
		/// reading CL/B and typing CL/C, the delete is refused, CL/B is restored and
		/// GXM_getbeforedlt is raised.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A187UsrCod, Z187UsrCod) != 0 ) )
			{
				A179tbCountry = Z179tbCountry;
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A187UsrCod = Z187UsrCod;
				AssignAttri("", false, "A187UsrCod", A187UsrCod);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

	}
}
