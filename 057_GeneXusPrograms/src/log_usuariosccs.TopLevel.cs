/*
 * Validates and saves a user record keyed by country and user code, along with a grid of related
 * rows that each carry their own status flags. The enter and delete buttons call GetKey1C76 and
 * then insert, update or delete. getByPrimaryKey, Load1C76 and ZM1C76 fill the A fields from
 * cursors and copy them into Z fields, so a later change of key can be detected.
 * CheckExtendedTable1C76 and CONFIRM_1C77 only validate: they report failures through GX_msglist
 * and the shared AnyError flag. Gx_mode chooses insert, update, delete or display behaviour, is
 * saved and restored around temporary switches, and cursor status 101 is treated as no row found.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class log_usuariosccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Workwith

		/// <summary>
		/// Walks the grid rows from index 0 while the index is below nRC_GXsfl_69, and validates
		/// only rows that exist or were modified. A new, undeleted row must not already be stored
		/// and is checked as an insert. A stored row marked deleted runs delete checks, and a
		/// stored modified row runs update checks. IsConfirmed is set to 1 whenever a row passes
		/// its checks, and AnyError keeps any failure.
		/// </summary>
		protected void CONFIRM_1C77( )
		{
			nGXsfl_69_idx = 0;
			while ( nGXsfl_69_idx < nRC_GXsfl_69 )
			{
				// The loop body never increments nGXsfl_69_idx itself, so progress through the
				// rows depends on the methods it calls.
				ReadRow1C77( ) ;
				if ( ( nRcdExists_77 != 0 ) || ( nIsMod_77 != 0 ) )
				{
					GetKey1C77( ) ;
					// A row that neither existed on the client nor was deleted counts as new. If
					// the key lookup finds it already stored, the insert is refused as a duplicate
					// primary key.
					if ( ( nRcdExists_77 == 0 ) && ( nRcdDeleted_77 == 0 ) )
					{
						if ( RcdFound77 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1C77( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1C77( ) ;
								CloseExtendedTableCursors1C77( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The control name takes the row suffix sGXsfl_69_idx, so the message
							// attaches to this row's code cell and not to the first row's.
							GXCCtl = "CCSCODIGO_" + sGXsfl_69_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = dynCCSCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The client already had this row. If it is still stored, it is deleted
						// or, when modified, updated. If it is gone and was not marked deleted,
						// the GXM_recdeleted message is raised.
						if ( RcdFound77 != 0 )
						{
							if ( nRcdDeleted_77 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// Delete checks run on the stored values, so the row is fetched by
								// key and loaded before BeforeValidate1C77.
								getByPrimaryKey1C77( ) ;
								Load1C77( ) ;
								BeforeValidate1C77( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1C77( ) ;
								}
							}
							else
							{
								if ( nIsMod_77 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1C77( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1C77( ) ;
										CloseExtendedTableCursors1C77( ) ;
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
							if ( nRcdDeleted_77 == 0 )
							{
								GXCCtl = "CCSCODIGO_" + sGXsfl_69_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = dynCCSCodigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Every row, whether or not it was validated, gets its code, its Z627CCSCodigo
				// copy and its three status flags written back under names carrying the row
				// suffix.
				ChangePostValue( dynCCSCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A627CCSCodigo), 6, 0, ".", "")));
				ChangePostValue( "ZT_Z627CCSCodigo_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z627CCSCodigo), 6, 0, ",", "")));
				ChangePostValue( "nRcdDeleted_77_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_77), 4, 0, ",", "")));
				ChangePostValue( "nRcdExists_77_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_77), 4, 0, ",", "")));
				ChangePostValue( "nIsMod_77_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_77), 4, 0, ",", "")));
				// The code cell's enabled state is written back only for rows flagged as modified.
				if ( nIsMod_77 != 0 )
				{
					ChangePostValue( "CCSCODIGO_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynCCSCodigo.Enabled), 5, 0, ".", "")));
				}
			}
		}

		protected void ResetCaption1C0( )
		{
		}

		/// <summary>
		/// Copies field values into the Z fields. For 13 or 0 outside insert mode, the values come
		/// from the T001C9 cursor buffer. In insert mode they come from the current A fields, and
		/// the key fields are left alone. For -13, every field, including country and user code, is
		/// copied from A, as Load1C76 does after filling them.
		/// </summary>
		protected void ZM1C76( short GX_JID )
		{
			if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z719CCSUsrNombre = (string)(T001C9_A719CCSUsrNombre[0]);
					Z720CCSUsrKey = (string)(T001C9_A720CCSUsrKey[0]);
					Z721CCSUsrSemilla = (string)(T001C9_A721CCSUsrSemilla[0]);
					Z722CCSUsrEstado = (short)(T001C9_A722CCSUsrEstado[0]);
					Z624CCSGrupoID = (string)(T001C9_A624CCSGrupoID[0]);
				}
				else
				{
					Z719CCSUsrNombre = (string)(A719CCSUsrNombre);
					Z720CCSUsrKey = (string)(A720CCSUsrKey);
					Z721CCSUsrSemilla = (string)(A721CCSUsrSemilla);
					Z722CCSUsrEstado = (short)(A722CCSUsrEstado);
					Z624CCSGrupoID = (string)(A624CCSGrupoID);
				}
			}
			if ( GX_JID == -13 )
			{
				Z718CCSUsrCodigo = (string)(A718CCSUsrCodigo);
				Z719CCSUsrNombre = (string)(A719CCSUsrNombre);
				Z720CCSUsrKey = (string)(A720CCSUsrKey);
				Z721CCSUsrSemilla = (string)(A721CCSUsrSemilla);
				Z722CCSUsrEstado = (short)(A722CCSUsrEstado);
				Z179tbCountry = (string)(A179tbCountry);
				Z624CCSGrupoID = (string)(A624CCSGrupoID);
			}
		}

		/// <summary>
		/// Sets the state that does not depend on mode. The country and group controls and the
		/// delete image button are disabled, and Gx_BScreen is reset to 0. The group list is built
		/// for AV7tbcountry, and the country value is taken from AV7tbcountry.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			dynCCSGrupoID.Enabled = 0;
			AssignProp("", false, dynCCSGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCCSGrupoID.Enabled), 5, 0), true);
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			dynCCSGrupoID.Enabled = 0;
			AssignProp("", false, dynCCSGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCCSGrupoID.Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			GXACCSGRUPOID_html1C76( AV7tbcountry) ;
			A179tbCountry = AV7tbcountry;
			AssignAttri("", false, "A179tbCountry", A179tbCountry);
		}

		/// <summary>
		/// IsIns decides whether the user code control is enabled and which defaults apply. In
		/// insert mode the group defaults to AV9CCSGrupoID. In every other mode the user code is
		/// overwritten with AV10CCSUsrCodigo, which fixes the key being worked on.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  )
			{
				edtCCSUsrCodigo_Enabled = 1;
				AssignProp("", false, edtCCSUsrCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSUsrCodigo_Enabled), 5, 0), true);
			}
			else
			{
				edtCCSUsrCodigo_Enabled = 0;
				AssignProp("", false, edtCCSUsrCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSUsrCodigo_Enabled), 5, 0), true);
			}
			if ( ! IsIns( )  )
			{
				edtCCSUsrCodigo_Enabled = 0;
				AssignProp("", false, edtCCSUsrCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSUsrCodigo_Enabled), 5, 0), true);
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
			if ( IsIns( )  )
			{
				A624CCSGrupoID = AV9CCSGrupoID;
				n624CCSGrupoID = false;
				AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
			}
			if ( ! IsIns( )  )
			{
				A718CCSUsrCodigo = AV10CCSUsrCodigo;
				AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
			}
			// The state defaults to 0, with its null flag cleared, only on insert and only while
			// Gx_BScreen is 0. CheckExtendedTable1C76 sets Gx_BScreen to 1 before calling here, so
			// this default is skipped during validation.
			if ( IsIns( )  && (0==A722CCSUsrEstado) && ( Gx_BScreen == 0 ) )
			{
				A722CCSUsrEstado = 0;
				n722CCSUsrEstado = false;
				AssignAttri("", false, "A722CCSUsrEstado", StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
			}
		}

		/// <summary>
		/// Reads the non-key fields for the current country and user code through cursor 10. On a
		/// hit, RcdFound76 becomes 1 and ZM1C76(-13) copies all fields into their Z fields. On a
		/// miss, nothing is assigned and RcdFound76 keeps its earlier value.
		/// </summary>
		protected void Load1C76( )
		{
			/* Using cursor T001C12 */
			pr_default.execute(10, new Object[] {A179tbCountry, A718CCSUsrCodigo});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound76 = 1;
				A719CCSUsrNombre = (string)(T001C12_A719CCSUsrNombre[0]);
				n719CCSUsrNombre = T001C12_n719CCSUsrNombre[0];
				AssignAttri("", false, "A719CCSUsrNombre", A719CCSUsrNombre);
				A720CCSUsrKey = (string)(T001C12_A720CCSUsrKey[0]);
				n720CCSUsrKey = T001C12_n720CCSUsrKey[0];
				A721CCSUsrSemilla = (string)(T001C12_A721CCSUsrSemilla[0]);
				n721CCSUsrSemilla = T001C12_n721CCSUsrSemilla[0];
				A722CCSUsrEstado = (short)(T001C12_A722CCSUsrEstado[0]);
				n722CCSUsrEstado = T001C12_n722CCSUsrEstado[0];
				AssignAttri("", false, "A722CCSUsrEstado", StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
				A624CCSGrupoID = (string)(T001C12_A624CCSGrupoID[0]);
				n624CCSGrupoID = T001C12_n624CCSGrupoID[0];
				AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
				ZM1C76( -13) ;
			}
			pr_default.close(10);
			OnLoadActions1C76( ) ;
		}

		protected void OnLoadActions1C76( )
		{
		}

		/// <summary>
		/// Runs three checks in order. The country must exist. The group must exist for that
		/// country unless either value is blank. Name and user code must both be non-blank. A
		/// failure adds a message and sets AnyError to 1 without stopping the later checks, so one
		/// call can report all three.
		/// </summary>
		protected void CheckExtendedTable1C76( )
		{
			nIsDirty_76 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			pr_default.execute(8, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			pr_default.close(8);
			pr_default.execute(9, new Object[] {A179tbCountry, n624CCSGrupoID, A624CCSGrupoID});
			if ( (pr_default.getStatus(9) == 101) )
			{
				// A blank country or a blank group suppresses the message, so an empty group
				// passes this check.
				if ( ! ( (string.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry))||string.IsNullOrEmpty(StringUtil.RTrim( A624CCSGrupoID)))) )
				{
					GX_msglist.addItem("No existe 'CCSGrupo'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(9);
			// Both values are right-trimmed before the test. For example, a name of X with an
			// empty user code fails, and so does a name made only of spaces; either case reports
			// the error on the user code field.
			if ( ! ( ( ! (string.IsNullOrEmpty(StringUtil.RTrim( A719CCSUsrNombre))) ) && ( ! (string.IsNullOrEmpty(StringUtil.RTrim( A718CCSUsrCodigo))) ) ) )
			{
				GX_msglist.addItem("Error: Debe Ingresar Codigo y/o Nonmbre", 1, "CCSUSRCODIGO");
				AnyError = 1;
				GX_FocusControl = edtCCSUsrCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1C76( )
		{
			pr_default.close(8);
			pr_default.close(9);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Replies to a country lookup with a small bracketed string. When cursor 11 finds the
		/// country the output is [[]]. When it does not, the error is queued and the output becomes
		/// [[],101].
		/// </summary>
		protected void gxLoad_14( string A179tbCountry )
		{
			pr_default.execute(11, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(11) == 101) )
			{
				{
					AddString( ",") ;
					AddString( "101") ;
				}
			}
			AddString( "]") ;
			pr_default.close(11);
		}

		/// <summary>
		/// Builds the same reply for a country and group pair through cursor 12. The 101 marker is
		/// appended whenever the pair is missing, even when a blank value suppressed the error
		/// message.
		/// </summary>
		protected void gxLoad_15( string A179tbCountry ,
		                          string A624CCSGrupoID )
		{
			pr_default.execute(12, new Object[] {A179tbCountry, n624CCSGrupoID, A624CCSGrupoID});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! ( (string.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry))||string.IsNullOrEmpty(StringUtil.RTrim( A624CCSGrupoID)))) )
				{
					GX_msglist.addItem("No existe 'CCSGrupo'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
					AnyError = 1;
					GX_FocusControl = edttbCountry_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				{
					AddString( ",") ;
					AddString( "101") ;
				}
			}
			AddString( "]") ;
			pr_default.close(12);
		}

		/// <summary>
		/// Sets RcdFound76 to 1 or 0 by whether a row with the current country and user code
		/// exists, without loading any of its fields.
		/// </summary>
		protected void GetKey1C76( )
		{
			pr_default.execute(13, new Object[] {A179tbCountry, A718CCSUsrCodigo});
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound76 = 1;
			}
			else
			{
				RcdFound76 = 0;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Fetches the full row for the current key through cursor 7. On a hit, ZM1C76(13) runs
		/// before the A fields are overwritten; then the key copies are taken and Load1C76 runs in
		/// display mode. If that load sets AnyError, RcdFound76 is reset to 0 and the non-key
		/// fields are cleared. On a miss, the non-key fields are cleared and standaloneModal runs
		/// in display mode. In both branches Gx_mode is then restored from sMode76.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001C9 */
			pr_default.execute(7, new Object[] {A179tbCountry, A718CCSUsrCodigo});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM1C76( 13) ;
				RcdFound76 = 1;
				A718CCSUsrCodigo = (string)(T001C9_A718CCSUsrCodigo[0]);
				AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
				A719CCSUsrNombre = (string)(T001C9_A719CCSUsrNombre[0]);
				n719CCSUsrNombre = T001C9_n719CCSUsrNombre[0];
				AssignAttri("", false, "A719CCSUsrNombre", A719CCSUsrNombre);
				A720CCSUsrKey = (string)(T001C9_A720CCSUsrKey[0]);
				n720CCSUsrKey = T001C9_n720CCSUsrKey[0];
				A721CCSUsrSemilla = (string)(T001C9_A721CCSUsrSemilla[0]);
				n721CCSUsrSemilla = T001C9_n721CCSUsrSemilla[0];
				A722CCSUsrEstado = (short)(T001C9_A722CCSUsrEstado[0]);
				n722CCSUsrEstado = T001C9_n722CCSUsrEstado[0];
				AssignAttri("", false, "A722CCSUsrEstado", StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
				A179tbCountry = (string)(T001C9_A179tbCountry[0]);
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A624CCSGrupoID = (string)(T001C9_A624CCSGrupoID[0]);
				n624CCSGrupoID = T001C9_n624CCSGrupoID[0];
				AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
				// These Z key copies are what btn_enter and btn_delete compare against to detect a
				// changed country or user code.
				Z179tbCountry = A179tbCountry;
				Z718CCSUsrCodigo = A718CCSUsrCodigo;
				sMode76 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1C76( ) ;
				if ( AnyError == 1 )
				{
					RcdFound76 = 0;
					InitializeNonKey1C76( ) ;
				}
				Gx_mode = sMode76;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound76 = 0;
				InitializeNonKey1C76( ) ;
				sMode76 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode76;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(7);
		}

		protected void getEqualNoModal( )
		{
			GetKey1C76( ) ;
			if ( RcdFound76 == 0 )
			{
				/* Skip it */
			}
			else
			{
				/* Skip it */
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Looks for the key that follows the current one, ordered by country and then user code.
		/// Rows from cursor 14 that sort before the current key are skipped, and the first
		/// remaining row is accepted only if it sorts strictly after. Example: with the current key
		/// AR, B and rows AR, A then AR, C, row A is skipped and row C becomes the current key with
		/// RcdFound76 set to 1. If the first remaining row equals the current key, RcdFound76 stays
		/// 0.
		/// </summary>
		protected void move_next( )
		{
			RcdFound76 = 0;
			/* Using cursor T001C16 */
			pr_default.execute(14, new Object[] {A179tbCountry, A718CCSUsrCodigo});
			if ( (pr_default.getStatus(14) != 101) )
			{
				while ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001C16_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001C16_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001C16_A718CCSUsrCodigo[0], A718CCSUsrCodigo) < 0 ) ) )
				{
					pr_default.readNext(14);
				}
				if ( (pr_default.getStatus(14) != 101) && ( ( StringUtil.StrCmp(T001C16_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001C16_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001C16_A718CCSUsrCodigo[0], A718CCSUsrCodigo) > 0 ) ) )
				{
					A179tbCountry = (string)(T001C16_A179tbCountry[0]);
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					A718CCSUsrCodigo = (string)(T001C16_A718CCSUsrCodigo[0]);
					AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
					RcdFound76 = 1;
				}
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Works like move_next in the opposite direction through cursor 15: rows sorting after the
		/// current key are skipped, and the first remaining row is accepted only if it sorts
		/// strictly before.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound76 = 0;
			/* Using cursor T001C17 */
			pr_default.execute(15, new Object[] {A179tbCountry, A718CCSUsrCodigo});
			if ( (pr_default.getStatus(15) != 101) )
			{
				while ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001C17_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001C17_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001C17_A718CCSUsrCodigo[0], A718CCSUsrCodigo) > 0 ) ) )
				{
					pr_default.readNext(15);
				}
				if ( (pr_default.getStatus(15) != 101) && ( ( StringUtil.StrCmp(T001C17_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001C17_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001C17_A718CCSUsrCodigo[0], A718CCSUsrCodigo) < 0 ) ) )
				{
					A179tbCountry = (string)(T001C17_A179tbCountry[0]);
					AssignAttri("", false, "A179tbCountry", A179tbCountry);
					A718CCSUsrCodigo = (string)(T001C17_A718CCSUsrCodigo[0]);
					AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
					RcdFound76 = 1;
				}
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Saves according to Gx_mode and whether the key exists. Insert mode always inserts.
		/// Otherwise a stored row is deleted or updated only if its key still equals the Z copy; a
		/// changed key is restored and reported. A missing row is inserted when its key changed or
		/// the mode is not update; in update mode it is reported as deleted.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1C76( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtCCSUsrCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1C76( ) ;
				// On a failed insert, focus is cleared rather than left on the user code field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound76 == 1 )
				{
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A718CCSUsrCodigo, Z718CCSUsrCodigo) != 0 ) )
					{
						A179tbCountry = Z179tbCountry;
						AssignAttri("", false, "A179tbCountry", A179tbCountry);
						A718CCSUsrCodigo = Z718CCSUsrCodigo;
						AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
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
							GX_FocusControl = edtCCSUsrCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Update record */
							Update1C76( ) ;
							GX_FocusControl = edtCCSUsrCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A718CCSUsrCodigo, Z718CCSUsrCodigo) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtCCSUsrCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1C76( ) ;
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
							GX_FocusControl = edtCCSUsrCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1C76( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// nUserReturn is set to 1 only after an update or delete with no error; inserts leave
			// it unchanged.
			AfterTrn( ) ;
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = (short)(1);
				}
			}
		}

		/// <summary>
		/// Deletes only if country and user code still equal their Z copies. Otherwise it restores
		/// both, adds the GXM_getbeforedlt message and sets AnyError.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A718CCSUsrCodigo, Z718CCSUsrCodigo) != 0 ) )
			{
				A179tbCountry = Z179tbCountry;
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A718CCSUsrCodigo = Z718CCSUsrCodigo;
				AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCCSUsrCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		#endregion
	}
}
