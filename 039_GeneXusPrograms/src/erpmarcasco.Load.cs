/*
 * Runs the server-side checks and reads for a web form whose main record is keyed by A179tbCountry
 * plus A140tbFabrikat and which holds two editable grids of child rows. The CONFIRM_ methods go
 * through each grid. For every row they use the posted flags to decide whether it is an insert,
 * update or delete, validate it, and write its values back into the post data. The 1G6 methods
 * read the main record through numbered pr_default cursors and copy each column into an A field
 * with an n null flag. ZM1G6 stores the old values in Z fields. Gx_mode, AnyError and the RcdFound
 * flags are shared state that each step reads and sets.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// erpmarcasco
	/// </summary>
	public partial class erpmarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates every row of grid 102 without writing anything. IsConfirmed becomes 1 once any
		/// row passes its insert or update checks. A key clash or a vanished record sets AnyError
		/// to 1 and adds a message tied to that row's control.
		/// </summary>
		protected void CONFIRM_1G17( )
		{
			// The loop body never increments nGXsfl_102_idx, so the loop ends only when
			// ReadRow1G17 moves it forward.
			nGXsfl_102_idx = 0;
			while ( nGXsfl_102_idx < nRC_GXsfl_102 )
			{
				ReadRow1G17( ) ;
				// A row that was neither loaded from the database nor edited skips validation, but
				// its values are still posted back below.
				if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
				{
					GetKey1G17( ) ;
					// A row that is neither marked existing nor deleted is new. If GetKey1G17
					// found no record with its key, it is validated as an insert. Otherwise the
					// key already exists and a DuplicatePrimaryKey error is raised.
					if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
					{
						if ( RcdFound17 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1G17( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1G17( ) ;
								CloseExtendedTableCursors1G17( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							GXCCtl = "TBMODGRUPO_" + sGXsfl_102_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edttbModGrupo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The row existed or is marked deleted. If its record is still found, a
						// deleted row is reloaded and gets the delete checks, and an undeleted row
						// is validated as an update only when it was edited.
						if ( RcdFound17 != 0 )
						{
							if ( nRcdDeleted_17 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey1G17( ) ;
								Load1G17( ) ;
								BeforeValidate1G17( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1G17( ) ;
								}
							}
							else
							{
								if ( nIsMod_17 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1G17( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1G17( ) ;
										CloseExtendedTableCursors1G17( ) ;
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
							// The record is gone. An unmarked row gets a GXM_recdeleted error,
							// while a row the user already marked deleted passes with no message.
							if ( nRcdDeleted_17 == 0 )
							{
								GXCCtl = "TBMODGRUPO_" + sGXsfl_102_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edttbModGrupo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes back the row's current A values, its Z snapshots under ZT_ names and its
				// three state flags, with sGXsfl_102_idx as the row suffix, so the next round trip
				// can rebuild the row. Numbers use fixed length and no decimals; for example,
				// A238tbModGrupo 12 becomes "12" after LTrim.
				ChangePostValue(edttbModGrupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A238tbModGrupo), 4, 0, ",", "")));
				ChangePostValue(edttbModGrupoName_Internalname, StringUtil.RTrim( A239tbModGrupoName));
				ChangePostValue(edttbModGrupoOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A373tbModGrupoOrder), 2, 0, ",", "")));
				ChangePostValue(cmbtbModGrupoEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A259tbModGrupoEstado), 1, 0, ".", "")));
				ChangePostValue("ZT_"+"Z238tbModGrupo_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z238tbModGrupo), 4, 0, ",", "")));
				ChangePostValue("ZT_"+"Z259tbModGrupoEstado_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z259tbModGrupoEstado), 1, 0, ",", "")));
				ChangePostValue("ZT_"+"Z239tbModGrupoName_"+sGXsfl_102_idx, StringUtil.RTrim( Z239tbModGrupoName));
				ChangePostValue("ZT_"+"Z373tbModGrupoOrder_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z373tbModGrupoOrder), 2, 0, ",", "")));
				ChangePostValue("nRcdDeleted_17_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_17_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
				ChangePostValue("nIsMod_17_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
				// Enabled states are posted only for rows that were modified.
				if ( nIsMod_17 != 0 )
				{
					ChangePostValue("TBMODGRUPO_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupo_Enabled), 5, 0, ".", "")));
					ChangePostValue("TBMODGRUPONAME_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoName_Enabled), 5, 0, ".", "")));
					ChangePostValue("TBMODGRUPOORDER_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoOrder_Enabled), 5, 0, ".", "")));
					ChangePostValue("TBMODGRUPOESTADO_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupoEstado.Enabled), 5, 0, ".", "")));
				}
			}
		}

		/// <summary>
		/// Does the same walk as CONFIRM_1G17, for grid 90. This grid's key is the string
		/// A139tbModGrup, posted with RTrim, and it adds the numeric A237tbModGrupGrup column.
		/// </summary>
		protected void CONFIRM_1G7( )
		{
			nGXsfl_90_idx = 0;
			while ( nGXsfl_90_idx < nRC_GXsfl_90 )
			{
				ReadRow1G7( ) ;
				if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
				{
					GetKey1G7( ) ;
					if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
					{
						if ( RcdFound7 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1G7( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1G7( ) ;
								CloseExtendedTableCursors1G7( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The duplicate-key and vanished-record errors are reported on the
							// row's TBMODGRUP_ control.
							GXCCtl = "TBMODGRUP_" + sGXsfl_90_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edttbModGrup_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound7 != 0 )
						{
							if ( nRcdDeleted_7 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey1G7( ) ;
								Load1G7( ) ;
								BeforeValidate1G7( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1G7( ) ;
								}
							}
							else
							{
								if ( nIsMod_7 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1G7( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1G7( ) ;
										CloseExtendedTableCursors1G7( ) ;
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
				// Posts back this grid's values, snapshots and flags with sGXsfl_90_idx as the row
				// suffix, in the same way as the grid 102 block.
				ChangePostValue(edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup));
				ChangePostValue(edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName));
				ChangePostValue(edttbModGrupOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ",", "")));
				ChangePostValue(edttbModGrupGrup_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ",", "")));
				ChangePostValue(cmbtbModGrupEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258tbModGrupEstado), 1, 0, ".", "")));
				ChangePostValue("ZT_"+"Z139tbModGrup_"+sGXsfl_90_idx, StringUtil.RTrim( Z139tbModGrup));
				ChangePostValue("ZT_"+"Z258tbModGrupEstado_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258tbModGrupEstado), 1, 0, ",", "")));
				ChangePostValue("ZT_"+"Z185tbModGrupName_"+sGXsfl_90_idx, StringUtil.RTrim( Z185tbModGrupName));
				ChangePostValue("ZT_"+"Z235tbModGrupOrder_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235tbModGrupOrder), 2, 0, ",", "")));
				ChangePostValue("ZT_"+"Z237tbModGrupGrup_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237tbModGrupGrup), 4, 0, ",", "")));
				ChangePostValue("nRcdDeleted_7_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_7_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", "")));
				ChangePostValue("nIsMod_7_"+sGXsfl_90_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", "")));
				if ( nIsMod_7 != 0 )
				{
					ChangePostValue("TBMODGRUP_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", "")));
					ChangePostValue("TBMODGRUPNAME_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", "")));
					ChangePostValue("TBMODGRUPORDER_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", "")));
					ChangePostValue("TBMODGRUPGRUP_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", "")));
					ChangePostValue("TBMODGRUPESTADO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", "")));
				}
			}
		}

		protected void ResetCaption1G0( )
		{
		}

		/// <summary>
		/// Fills the Z fields with old values for later comparison. GX_JID 8 or 0 takes them from
		/// the T001G7 buffer when not inserting, so they hold what the database returned, and from
		/// the current A fields on insert. GX_JID -8 copies every A field, including key, country
		/// and image.
		/// </summary>
		protected void ZM1G6( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z184tbFabrikatName = T001G7_A184tbFabrikatName[0];
					Z234tbFabrikatOrder = T001G7_A234tbFabrikatOrder[0];
					Z236tbFabrikatNameShort = T001G7_A236tbFabrikatNameShort[0];
					Z257tbFabrikatEstado = T001G7_A257tbFabrikatEstado[0];
					Z372TbFabrikatTipo = T001G7_A372TbFabrikatTipo[0];
					Z533TbFabrikatForum = T001G7_A533TbFabrikatForum[0];
				}
				else
				{
					Z184tbFabrikatName = A184tbFabrikatName;
					Z234tbFabrikatOrder = A234tbFabrikatOrder;
					Z236tbFabrikatNameShort = A236tbFabrikatNameShort;
					Z257tbFabrikatEstado = A257tbFabrikatEstado;
					Z372TbFabrikatTipo = A372TbFabrikatTipo;
					Z533TbFabrikatForum = A533TbFabrikatForum;
				}
			}
			if ( GX_JID == -8 )
			{
				Z140tbFabrikat = A140tbFabrikat;
				Z184tbFabrikatName = A184tbFabrikatName;
				Z234tbFabrikatOrder = A234tbFabrikatOrder;
				Z236tbFabrikatNameShort = A236tbFabrikatNameShort;
				Z257tbFabrikatEstado = A257tbFabrikatEstado;
				Z372TbFabrikatTipo = A372TbFabrikatTipo;
				Z533TbFabrikatForum = A533TbFabrikatForum;
				Z833TbFabrikatImagen = A833TbFabrikatImagen;
				Z40000TbFabrikatImagen_GXI = A40000TbFabrikatImagen_GXI;
				Z179tbCountry = A179tbCountry;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and disables the delete button. It then checks through cursor 6
		/// that A179tbCountry exists. Status 101 means no row came back, which adds a
		/// ForeignKeyNotFound error on TBCOUNTRY and sets AnyError.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			/* Using cursor T001G8 */
			pr_default.execute(6, new Object[] {A179tbCountry});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Sets control states and defaults from Gx_mode. The key field is editable only outside
		/// update and delete, and the enter button is disabled in DSP mode. In update or delete the
		/// key is taken from AV7tbFabrikat rather than from the posted field.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsUpd( ) || IsDlt( ) )
			{
				edttbFabrikat_Enabled = 0;
				AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
			}
			else
			{
				edttbFabrikat_Enabled = 1;
				AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
			}
			if ( IsUpd( ) || IsDlt( ) )
			{
				edttbFabrikat_Enabled = 0;
				AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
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
			if ( IsUpd( ) || IsDlt( ) )
			{
				A140tbFabrikat = AV7tbFabrikat;
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
			}
			// On insert with Gx_BScreen 0, an estado of 0 stays 0 but n257tbFabrikatEstado becomes
			// false, which marks it as not null. CheckExtendedTable1G6 sets Gx_BScreen to 1 first,
			// so this default is skipped during validation.
			if ( IsIns( ) && (0==A257tbFabrikatEstado) && ( Gx_BScreen == 0 ) )
			{
				A257tbFabrikatEstado = 0;
				n257tbFabrikatEstado = false;
				AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads the full record for A179tbCountry and A140tbFabrikat through cursor 7. Any status
		/// other than 101 means a row came back, so RcdFound6 is set and each column is copied
		/// along with its null flag. OnLoadActions1G6 runs whether or not a row was found.
		/// </summary>
		protected void Load1G6( )
		{
			/* Using cursor T001G9 */
			pr_default.execute(7, new Object[] {A179tbCountry, A140tbFabrikat});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound6 = 1;
				A184tbFabrikatName = T001G9_A184tbFabrikatName[0];
				n184tbFabrikatName = T001G9_n184tbFabrikatName[0];
				AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
				A234tbFabrikatOrder = T001G9_A234tbFabrikatOrder[0];
				n234tbFabrikatOrder = T001G9_n234tbFabrikatOrder[0];
				AssignAttri("", false, "A234tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A234tbFabrikatOrder), 2, 0));
				A236tbFabrikatNameShort = T001G9_A236tbFabrikatNameShort[0];
				n236tbFabrikatNameShort = T001G9_n236tbFabrikatNameShort[0];
				AssignAttri("", false, "A236tbFabrikatNameShort", A236tbFabrikatNameShort);
				A257tbFabrikatEstado = T001G9_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = T001G9_n257tbFabrikatEstado[0];
				AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
				A372TbFabrikatTipo = T001G9_A372TbFabrikatTipo[0];
				n372TbFabrikatTipo = T001G9_n372TbFabrikatTipo[0];
				AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
				A533TbFabrikatForum = T001G9_A533TbFabrikatForum[0];
				n533TbFabrikatForum = T001G9_n533TbFabrikatForum[0];
				A40000TbFabrikatImagen_GXI = T001G9_A40000TbFabrikatImagen_GXI[0];
				n40000TbFabrikatImagen_GXI = T001G9_n40000TbFabrikatImagen_GXI[0];
				// The image control shows A833TbFabrikatImagen as a relative URL when it is not
				// blank, and falls back to A40000TbFabrikatImagen_GXI otherwise. This pair runs
				// before A833 is read, so it uses the previous value; the pair after it shows the
				// loaded one.
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
				A833TbFabrikatImagen = T001G9_A833TbFabrikatImagen[0];
				n833TbFabrikatImagen = T001G9_n833TbFabrikatImagen[0];
				AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
				// Stores the newly loaded values, key included, as the Z baseline.
				ZM1G6( -8) ;
			}
			pr_default.close(7);
			OnLoadActions1G6( ) ;
		}

		protected void OnLoadActions1G6( )
		{
		}

		/// <summary>
		/// Validates the main record. It clears nIsDirty_6 and sets Gx_BScreen to 1 before calling
		/// standaloneModal, so insert defaults are not applied again. It then requires a code:
		/// because of RTrim, a code made only of spaces, such as "   ", counts as empty and raises
		/// an error on TBFABRIKAT.
		/// </summary>
		protected void CheckExtendedTable1G6( )
		{
			nIsDirty_6 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A140tbFabrikat)) )
			{
				GX_msglist.addItem("Debe ingresar codigo", 1, "TBFABRIKAT");
				AnyError = 1;
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1G6( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only checks existence through cursor 8. It sets RcdFound6 to 1 or 0 and loads no fields,
		/// so callers that need the values must use getByPrimaryKey.
		/// </summary>
		protected void GetKey1G6( )
		{
			/* Using cursor T001G10 */
			pr_default.execute(8, new Object[] {A179tbCountry, A140tbFabrikat});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound6 = 1;
			}
			else
			{
				RcdFound6 = 0;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Fetches the record through cursor 5. It accepts the row only when the returned country
		/// equals A179tbCountry, so a row under another country counts as not found.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001G7 */
			pr_default.execute(5, new Object[] {A179tbCountry, A140tbFabrikat});
			if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T001G7_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				// ZM1G6(8) runs before the A fields are overwritten. Outside insert mode it takes
				// the Z values straight from the cursor buffer.
				ZM1G6( 8) ;
				RcdFound6 = 1;
				A140tbFabrikat = T001G7_A140tbFabrikat[0];
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				A184tbFabrikatName = T001G7_A184tbFabrikatName[0];
				n184tbFabrikatName = T001G7_n184tbFabrikatName[0];
				AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
				A234tbFabrikatOrder = T001G7_A234tbFabrikatOrder[0];
				n234tbFabrikatOrder = T001G7_n234tbFabrikatOrder[0];
				AssignAttri("", false, "A234tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A234tbFabrikatOrder), 2, 0));
				A236tbFabrikatNameShort = T001G7_A236tbFabrikatNameShort[0];
				n236tbFabrikatNameShort = T001G7_n236tbFabrikatNameShort[0];
				AssignAttri("", false, "A236tbFabrikatNameShort", A236tbFabrikatNameShort);
				A257tbFabrikatEstado = T001G7_A257tbFabrikatEstado[0];
				n257tbFabrikatEstado = T001G7_n257tbFabrikatEstado[0];
				AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
				A372TbFabrikatTipo = T001G7_A372TbFabrikatTipo[0];
				n372TbFabrikatTipo = T001G7_n372TbFabrikatTipo[0];
				AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
				A533TbFabrikatForum = T001G7_A533TbFabrikatForum[0];
				n533TbFabrikatForum = T001G7_n533TbFabrikatForum[0];
				A40000TbFabrikatImagen_GXI = T001G7_A40000TbFabrikatImagen_GXI[0];
				n40000TbFabrikatImagen_GXI = T001G7_n40000TbFabrikatImagen_GXI[0];
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
				A833TbFabrikatImagen = T001G7_A833TbFabrikatImagen[0];
				n833TbFabrikatImagen = T001G7_n833TbFabrikatImagen[0];
				AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.convertURL( context.PathToRelativeUrl( A833TbFabrikatImagen))), true);
				AssignProp("", false, imgTbFabrikatImagen_Internalname, "SrcSet", context.GetImageSrcSet( A833TbFabrikatImagen), true);
				Z179tbCountry = A179tbCountry;
				Z140tbFabrikat = A140tbFabrikat;
				// Gx_mode is saved in sMode6 and set to DSP while Load1G6 reads the row again,
				// then restored, so the caller's mode is kept. If that load raised an error, the
				// record is treated as missing and its non-key fields are cleared.
				sMode6 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1G6( ) ;
				if ( AnyError == 1 )
				{
					RcdFound6 = 0;
					InitializeNonKey1G6( ) ;
				}
				Gx_mode = sMode6;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No match: the non-key fields are cleared and standaloneModal runs in DSP mode,
				// which enables the key field and disables the enter button. The original mode is
				// then restored.
				RcdFound6 = 0;
				InitializeNonKey1G6( ) ;
				sMode6 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode6;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Both branches on RcdFound6 are empty, so getByPrimaryKey always runs after the existence
		/// check and sets RcdFound6 itself.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1G6( ) ;
			if ( RcdFound6 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next code in the same country through cursor 9. Rows whose code sorts below
		/// A140tbFabrikat under StringUtil.StrCmp are skipped, and only a row with a strictly
		/// greater code and the same country is taken. Example: with "B" current and rows "A" then
		/// "C", "A" is skipped and A140tbFabrikat becomes "C". If the first row not below is "B"
		/// itself, or the country differs, RcdFound6 stays 0.
		/// </summary>
		protected void move_next( )
		{
			RcdFound6 = 0;
			/* Using cursor T001G11 */
			pr_default.execute(9, new Object[] {A140tbFabrikat, A179tbCountry});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T001G11_A140tbFabrikat[0], A140tbFabrikat) < 0 ) && ( StringUtil.StrCmp(T001G11_A179tbCountry[0], A179tbCountry) == 0 ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T001G11_A140tbFabrikat[0], A140tbFabrikat) > 0 ) && ( StringUtil.StrCmp(T001G11_A179tbCountry[0], A179tbCountry) == 0 ) )
				{
					A140tbFabrikat = T001G11_A140tbFabrikat[0];
					AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
					RcdFound6 = 1;
				}
			}
			pr_default.close(9);
		}
	}
}
