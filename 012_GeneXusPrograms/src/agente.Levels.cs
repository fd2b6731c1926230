/*
 * Runs two levels of an agent record form: level 54 finishes the agent header and scans agent
 * codes for a tbCountry, and level 74 loads, checks, inserts, updates and deletes AGENTELocales
 * rows keyed by tbCountry, CODIGOAGENTE and AgenteLocalId. The A fields hold current values, the n
 * flags mark nullable ones, and the Z fields keep the values as last read so
 * CheckOptimisticConcurrency0174 can compare them with the database. AnyError is shared by all
 * steps: once it is nonzero, later gated steps are skipped and EndLevel methods clear
 * context.wjLoc and context.nUserReturn. RcdFound54 and RcdFound74 report whether the last cursor
 * read found a row. Scans need ScanStart, then ScanNext until the found flag is 0, then ScanEnd to
 * close the cursor.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes cursor 2 outside insert mode and, on success, runs BeforeComplete0154 and
		/// ConfirmValues010 before setting trnEnded to 1; IsModified is cleared whether or not an
		/// error occurred.
		/// </summary>
		protected void EndLevel0154( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0154( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues010( ) ;
				}
				// trnEnded is set only on the path where AnyError stayed 0.
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			// On error the pending context.wjLoc is blanked and context.nUserReturn is zeroed.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 18 filtered by A179tbCountry and loads the first CODIGOAGENTE into
		/// A134CODIGOAGENTE, echoing it to the client; a status other than 101 is treated as a row
		/// read.
		/// </summary>
		public void ScanStart0154( )
		{
			/* Using cursor T000122 */
			pr_default.execute(18, new Object[] {A179tbCountry});
			RcdFound54 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound54 = 1;
				A134CODIGOAGENTE = T000122_A134CODIGOAGENTE[0];
				// LTrimStr with length 6 and no decimals, so a code of 42 is sent as "42".
				AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
			}
		}

		protected void ScanNext0154( )
		{
			// Advances the cursor that ScanStart0154 opened; it must have been started first.
			pr_default.readNext(18);
			// The flag is reset before the status test, so at end of data RcdFound54 is 0 and
			// A134CODIGOAGENTE keeps the last code read.
			RcdFound54 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound54 = 1;
				A134CODIGOAGENTE = T000122_A134CODIGOAGENTE[0];
				AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
			}
		}

		protected void ScanEnd0154( )
		{
			pr_default.close(18);
		}

		protected void AfterConfirm0154( )
		{
		}

		protected void BeforeInsert0154( )
		{
		}

		protected void BeforeUpdate0154( )
		{
		}

		protected void BeforeDelete0154( )
		{
		}

		protected void BeforeComplete0154( )
		{
		}

		protected void BeforeValidate0154( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on each header field and combo, and pushes each change to the client
		/// as the string "0".
		/// </summary>
		protected void DisableAttributes0154( )
		{
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edtRZAGENTE_Enabled = 0;
			AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
			edtRUTAGENTE_Enabled = 0;
			AssignProp("", false, edtRUTAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRUTAGENTE_Enabled), 5, 0), true);
			edtRutAgenteRecep_Enabled = 0;
			AssignProp("", false, edtRutAgenteRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutAgenteRecep_Enabled), 5, 0), true);
			cmbForumAgente.Enabled = 0;
			AssignProp("", false, cmbForumAgente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbForumAgente.Enabled), 5, 0), true);
			cmbDMRAgente.Enabled = 0;
			AssignProp("", false, cmbDMRAgente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDMRAgente.Enabled), 5, 0), true);
			cmbGDAgente.Enabled = 0;
			AssignProp("", false, cmbGDAgente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGDAgente.Enabled), 5, 0), true);
			edtAgenteTelefono_Enabled = 0;
			AssignProp("", false, edtAgenteTelefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteTelefono_Enabled), 5, 0), true);
			edtAgenteGiroCodigo_Enabled = 0;
			AssignProp("", false, edtAgenteGiroCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteGiroCodigo_Enabled), 5, 0), true);
			edtAgenteGiroDescripcion_Enabled = 0;
			AssignProp("", false, edtAgenteGiroDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteGiroDescripcion_Enabled), 5, 0), true);
			edtAgenteDireccion_Enabled = 0;
			AssignProp("", false, edtAgenteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDireccion_Enabled), 5, 0), true);
			edtAgenteComuna_Enabled = 0;
			AssignProp("", false, edtAgenteComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteComuna_Enabled), 5, 0), true);
			edtAgenteCiudad_Enabled = 0;
			AssignProp("", false, edtAgenteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCiudad_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Copies values into the Z snapshot. JID 12 or 0 covers the six non-key fields, and JID
		/// -12 also copies the three key fields. Any other JID does nothing.
		/// </summary>
		protected void ZM0174( short GX_JID )
		{
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the snapshot comes from the cursor 1 buffer (T00013), so it
				// reflects the stored row and not the user's edits.
				if ( ! IsIns( ) )
				{
					Z565AgenteTipoUbicacion = T00013_A565AgenteTipoUbicacion[0];
					Z566AgenteZonaDest = T00013_A566AgenteZonaDest[0];
					Z556AgenteDirDest = T00013_A556AgenteDirDest[0];
					Z557AgenteCmnaDest = T00013_A557AgenteCmnaDest[0];
					Z558AgenteCiudadDest = T00013_A558AgenteCiudadDest[0];
					Z562AgenteTelefonoDest = T00013_A562AgenteTelefonoDest[0];
				}
				else
				{
					// In insert mode there is no stored row, so the current values become the
					// snapshot.
					Z565AgenteTipoUbicacion = A565AgenteTipoUbicacion;
					Z566AgenteZonaDest = A566AgenteZonaDest;
					Z556AgenteDirDest = A556AgenteDirDest;
					Z557AgenteCmnaDest = A557AgenteCmnaDest;
					Z558AgenteCiudadDest = A558AgenteCiudadDest;
					Z562AgenteTelefonoDest = A562AgenteTelefonoDest;
				}
			}
			// Called from Load0174 after cursor 19 has refreshed the A values, so all Z values,
			// keys included, match the freshly loaded row.
			if ( GX_JID == -12 )
			{
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z555AgenteLocalId = A555AgenteLocalId;
				Z565AgenteTipoUbicacion = A565AgenteTipoUbicacion;
				Z566AgenteZonaDest = A566AgenteZonaDest;
				Z556AgenteDirDest = A556AgenteDirDest;
				Z557AgenteCmnaDest = A557AgenteCmnaDest;
				Z558AgenteCiudadDest = A558AgenteCiudadDest;
				Z562AgenteTelefonoDest = A562AgenteTelefonoDest;
			}
		}

		protected void standaloneNotModal0174( )
		{
		}

		/// <summary>
		/// In insert mode with Gx_BScreen 0, a blank type or zone is set to "" with its null flag
		/// cleared; for example "   " right-trims to "" and so matches. AgenteLocalId, a key field,
		/// can be edited only in INS mode.
		/// </summary>
		protected void standaloneModal0174( )
		{
			if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A565AgenteTipoUbicacion), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A565AgenteTipoUbicacion = "";
				n565AgenteTipoUbicacion = false;
			}
			if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A566AgenteZonaDest), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A566AgenteZonaDest = "";
				n566AgenteZonaDest = false;
			}
			// Any mode other than "INS", including the "DSP" set by getByPrimaryKey0174, disables
			// the local id field.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtAgenteLocalId_Enabled = 0;
			}
			else
			{
				edtAgenteLocalId_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the row by its full key through cursor 19. If a row is read, it copies the values
		/// and null flags and refreshes the Z snapshot. If no row is read, RcdFound74 is left as it
		/// was. The cursor is closed and OnLoadActions0174 runs in both cases.
		/// </summary>
		protected void Load0174( )
		{
			/* Using cursor T000123 */
			pr_default.execute(19, new Object[] {A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId});
			if ( (pr_default.getStatus(19) != 101) )
			{
				RcdFound74 = 1;
				A565AgenteTipoUbicacion = T000123_A565AgenteTipoUbicacion[0];
				n565AgenteTipoUbicacion = T000123_n565AgenteTipoUbicacion[0];
				A566AgenteZonaDest = T000123_A566AgenteZonaDest[0];
				n566AgenteZonaDest = T000123_n566AgenteZonaDest[0];
				A556AgenteDirDest = T000123_A556AgenteDirDest[0];
				n556AgenteDirDest = T000123_n556AgenteDirDest[0];
				A557AgenteCmnaDest = T000123_A557AgenteCmnaDest[0];
				n557AgenteCmnaDest = T000123_n557AgenteCmnaDest[0];
				A558AgenteCiudadDest = T000123_A558AgenteCiudadDest[0];
				n558AgenteCiudadDest = T000123_n558AgenteCiudadDest[0];
				A562AgenteTelefonoDest = T000123_A562AgenteTelefonoDest[0];
				n562AgenteTelefonoDest = T000123_n562AgenteTelefonoDest[0];
				ZM0174( -12) ;
			}
			pr_default.close(19);
			OnLoadActions0174( ) ;
		}

		protected void OnLoadActions0174( )
		{
		}

		/// <summary>
		/// Gx_BScreen is set to 1 and published before standaloneModal0174 runs, so the
		/// blank-default branches there do not fire and only the enable toggle applies.
		/// </summary>
		protected void CheckExtendedTable0174( )
		{
			nIsDirty_74 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0174( ) ;
		}

		protected void CloseExtendedTableCursors0174( )
		{
		}

		protected void enableDisable0174( )
		{
		}

		/// <summary>
		/// Existence check only: cursor 20 sets RcdFound74 to 1 or 0 and leaves every A value
		/// unchanged.
		/// </summary>
		protected void GetKey0174( )
		{
			/* Using cursor T000124 */
			pr_default.execute(20, new Object[] {A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId});
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound74 = 1;
			}
			else
			{
				RcdFound74 = 0;
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Looks up the row by full key through cursor 1. A match needs a read status other than
		/// 101 and an exact tbCountry match by StrCmp.
		/// </summary>
		protected void getByPrimaryKey0174( )
		{
			/* Using cursor T00013 */
			pr_default.execute(1, new Object[] {A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId});
			// ZM0174(12) runs before the A values are overwritten, so in insert mode the snapshot
			// holds the values as they were before the read.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00013_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				ZM0174( 12) ;
				RcdFound74 = 1;
				InitializeNonKey0174( ) ;
				A555AgenteLocalId = T00013_A555AgenteLocalId[0];
				A565AgenteTipoUbicacion = T00013_A565AgenteTipoUbicacion[0];
				n565AgenteTipoUbicacion = T00013_n565AgenteTipoUbicacion[0];
				A566AgenteZonaDest = T00013_A566AgenteZonaDest[0];
				n566AgenteZonaDest = T00013_n566AgenteZonaDest[0];
				A556AgenteDirDest = T00013_A556AgenteDirDest[0];
				n556AgenteDirDest = T00013_n556AgenteDirDest[0];
				A557AgenteCmnaDest = T00013_A557AgenteCmnaDest[0];
				n557AgenteCmnaDest = T00013_n557AgenteCmnaDest[0];
				A558AgenteCiudadDest = T00013_A558AgenteCiudadDest[0];
				n558AgenteCiudadDest = T00013_n558AgenteCiudadDest[0];
				A562AgenteTelefonoDest = T00013_A562AgenteTelefonoDest[0];
				n562AgenteTelefonoDest = T00013_n562AgenteTelefonoDest[0];
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z555AgenteLocalId = A555AgenteLocalId;
				// The mode is saved, forced to "DSP" around the reload and then restored, and each
				// change is published to the client with AssignAttri.
				sMode74 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0174( ) ;
				Gx_mode = sMode74;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no row, the non-key fields are reset and standaloneModal0174 runs under
				// "DSP", which disables the local id field.
				RcdFound74 = 0;
				InitializeNonKey0174( ) ;
				sMode74 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0174( ) ;
				Gx_mode = sMode74;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode the grid columns are made read-only.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0174( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped in insert mode. Cursor 0 re-reads the stored row: status 103 is reported as a
		/// lock. A missing row (status 101), or any of the six Z values differing from the stored
		/// value, is reported as RecordWasChanged. Cursor 0 stays open here and EndLevel0174 closes
		/// it.
		/// </summary>
		protected void CheckOptimisticConcurrency0174( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00012 */
				pr_default.execute(0, new Object[] {A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"AGENTELocales"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the first five tests and the telephone is tested in the
					// next condition; together they give the same result as one condition.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z565AgenteTipoUbicacion, T00012_A565AgenteTipoUbicacion[0]) != 0 ) || ( StringUtil.StrCmp(Z566AgenteZonaDest, T00012_A566AgenteZonaDest[0]) != 0 ) || ( StringUtil.StrCmp(Z556AgenteDirDest, T00012_A556AgenteDirDest[0]) != 0 ) || ( StringUtil.StrCmp(Z557AgenteCmnaDest, T00012_A557AgenteCmnaDest[0]) != 0 ) || ( StringUtil.StrCmp(Z558AgenteCiudadDest, T00012_A558AgenteCiudadDest[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Before the error, each field whose snapshot differs is logged with its old
					// and current value.
					if ( Gx_longc || ( StringUtil.StrCmp(Z562AgenteTelefonoDest, T00012_A562AgenteTelefonoDest[0]) != 0 ) )
					{
						if ( StringUtil.StrCmp(Z565AgenteTipoUbicacion, T00012_A565AgenteTipoUbicacion[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteTipoUbicacion");
							GXUtil.WriteLogRaw("Old: ",Z565AgenteTipoUbicacion);
							GXUtil.WriteLogRaw("Current: ",T00012_A565AgenteTipoUbicacion[0]);
						}
						if ( StringUtil.StrCmp(Z566AgenteZonaDest, T00012_A566AgenteZonaDest[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteZonaDest");
							GXUtil.WriteLogRaw("Old: ",Z566AgenteZonaDest);
							GXUtil.WriteLogRaw("Current: ",T00012_A566AgenteZonaDest[0]);
						}
						if ( StringUtil.StrCmp(Z556AgenteDirDest, T00012_A556AgenteDirDest[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteDirDest");
							GXUtil.WriteLogRaw("Old: ",Z556AgenteDirDest);
							GXUtil.WriteLogRaw("Current: ",T00012_A556AgenteDirDest[0]);
						}
						if ( StringUtil.StrCmp(Z557AgenteCmnaDest, T00012_A557AgenteCmnaDest[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCmnaDest");
							GXUtil.WriteLogRaw("Old: ",Z557AgenteCmnaDest);
							GXUtil.WriteLogRaw("Current: ",T00012_A557AgenteCmnaDest[0]);
						}
						if ( StringUtil.StrCmp(Z558AgenteCiudadDest, T00012_A558AgenteCiudadDest[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCiudadDest");
							GXUtil.WriteLogRaw("Old: ",Z558AgenteCiudadDest);
							GXUtil.WriteLogRaw("Current: ",T00012_A558AgenteCiudadDest[0]);
						}
						if ( StringUtil.StrCmp(Z562AgenteTelefonoDest, T00012_A562AgenteTelefonoDest[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteTelefonoDest");
							GXUtil.WriteLogRaw("Old: ",Z562AgenteTelefonoDest);
							GXUtil.WriteLogRaw("Current: ",T00012_A562AgenteTelefonoDest[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"AGENTELocales"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs validate, then extended checks, then the snapshot, concurrency check, confirm hooks
		/// and the insert. In insert mode ZM0174(0) copies the current values into Z and the
		/// concurrency check does nothing.
		/// </summary>
		protected void Insert0174( )
		{
			BeforeValidate0174( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0174( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0174( 0) ;
				CheckOptimisticConcurrency0174( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0174( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0174( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000125 */
							pr_default.execute(21, new Object[] {A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId, n565AgenteTipoUbicacion, A565AgenteTipoUbicacion, n566AgenteZonaDest, A566AgenteZonaDest, n556AgenteDirDest, A556AgenteDirDest, n557AgenteCmnaDest, A557AgenteCmnaDest, n558AgenteCiudadDest, A558AgenteCiudadDest, n562AgenteTelefonoDest, A562AgenteTelefonoDest});
							pr_default.close(21);
							// The cache entry for AGENTELocales is marked updated even when the
							// insert reports a duplicate.
							dsDefault.SmartCacheProvider.SetUpdated("AGENTELocales");
							// Status 1 after the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(21) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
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
					// When the concurrency check fails, the row is reloaded so the form shows
					// stored values.
					Load0174( ) ;
				}
				EndLevel0174( ) ;
			}
			CloseExtendedTableCursors0174( ) ;
		}

		/// <summary>
		/// Writes the row only when nIsMod_74 or nIsDirty_74 is nonzero. CheckExtendedTable0174
		/// clears nIsDirty_74 when it runs, so in that case nIsMod_74 decides.
		/// </summary>
		protected void Update0174( )
		{
			BeforeValidate0174( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0174( ) ;
			}
			if ( ( nIsMod_74 != 0 ) || ( nIsDirty_74 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0174( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0174( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0174( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000126 */
								pr_default.execute(22, new Object[] {n565AgenteTipoUbicacion, A565AgenteTipoUbicacion, n566AgenteZonaDest, A566AgenteZonaDest, n556AgenteDirDest, A556AgenteDirDest, n557AgenteCmnaDest, A557AgenteCmnaDest, n558AgenteCiudadDest, A558AgenteCiudadDest, n562AgenteTelefonoDest, A562AgenteTelefonoDest, A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId});
								pr_default.close(22);
								dsDefault.SmartCacheProvider.SetUpdated("AGENTELocales");
								// A lock status sets AnyError; DeferredUpdate0174 still runs and
								// the error branch below then adds an unexpected-error message as
								// well.
								if ( (pr_default.getStatus(22) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"AGENTELocales"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0174( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// On success the row is read again, so the Z snapshot
										// matches what was just written.
										getByPrimaryKey0174( ) ;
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
					EndLevel0174( ) ;
				}
			}
			CloseExtendedTableCursors0174( ) ;
		}

		protected void DeferredUpdate0174( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode, checks concurrency and references, then deletes through cursor 23.
		/// AfterConfirm0174 runs even if OnDeleteControls0174 set an error, but the delete itself
		/// is gated.
		/// </summary>
		protected void Delete0174( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0174( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0174( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0174( ) ;
				AfterConfirm0174( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0174( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000127 */
						pr_default.execute(23, new Object[] {A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId});
						pr_default.close(23);
						dsDefault.SmartCacheProvider.SetUpdated("AGENTELocales");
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
			// sMode74 already holds "DLT" from the start of the method, so the restore leaves the
			// mode as "DLT".
			sMode74 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0174( ) ;
			Gx_mode = sMode74;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Any row found in the finance cursor for this key blocks the delete with
		/// CannotDeleteReferencedRecord naming DTESii2.
		/// </summary>
		protected void OnDeleteControls0174( )
		{
			standaloneModal0174( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000128 */
				pr_finanzas.execute(2, new Object[] {A179tbCountry, A134CODIGOAGENTE, A555AgenteLocalId});
				if ( (pr_finanzas.getStatus(2) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {"DTESii2"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_finanzas.close(2);
			}
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency0174 opens outside insert mode; on
		/// error it clears the same context fields as the header level.
		/// </summary>
		protected void EndLevel0174( )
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
		/// Opens cursor 24 for one agent (tbCountry and CODIGOAGENTE) and loads only the first
		/// AgenteLocalId; the other fields are not filled here.
		/// </summary>
		public void ScanStart0174( )
		{
			/* Using cursor T000129 */
			pr_default.execute(24, new Object[] {A179tbCountry, A134CODIGOAGENTE});
			RcdFound74 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound74 = 1;
				A555AgenteLocalId = T000129_A555AgenteLocalId[0];
			}
		}

		protected void ScanNext0174( )
		{
			// Each call reads the next local id; once the status is 101, RcdFound74 is 0 and
			// A555AgenteLocalId keeps its last value.
			pr_default.readNext(24);
			RcdFound74 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound74 = 1;
				A555AgenteLocalId = T000129_A555AgenteLocalId[0];
			}
		}

		protected void ScanEnd0174( )
		{
			pr_default.close(24);
		}

		protected void AfterConfirm0174( )
		{
		}

		protected void BeforeInsert0174( )
		{
		}

		protected void BeforeUpdate0174( )
		{
		}

		protected void BeforeDelete0174( )
		{
		}

		protected void BeforeComplete0174( )
		{
		}

		protected void BeforeValidate0174( )
		{
		}

		/// <summary>
		/// Disables the six grid row controls, but unlike DisableAttributes0154 it does not push
		/// each change with AssignProp.
		/// </summary>
		protected void DisableAttributes0174( )
		{
			edtAgenteLocalId_Enabled = 0;
			edtAgenteDirDest_Enabled = 0;
			edtAgenteCmnaDest_Enabled = 0;
			edtAgenteCiudadDest_Enabled = 0;
			cmbAgenteZonaDest.Enabled = 0;
			cmbAgenteTipoUbicacion.Enabled = 0;
		}

		protected void send_integrity_lvl_hashes0174( )
		{
		}

		protected void send_integrity_lvl_hashes0154( )
		{
		}

		/// <summary>
		/// Builds row-specific control names by appending the row suffix; row "0003" gives
		/// "AGENTELOCALID_0003", "AGENTEDIRDEST_0003" and so on.
		/// </summary>
		protected void SubsflControlProps_11974( )
		{
			edtAgenteLocalId_Internalname = "AGENTELOCALID_"+sGXsfl_119_idx;
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST_"+sGXsfl_119_idx;
			edtAgenteCmnaDest_Internalname = "AGENTECMNADEST_"+sGXsfl_119_idx;
			edtAgenteCiudadDest_Internalname = "AGENTECIUDADDEST_"+sGXsfl_119_idx;
			cmbAgenteZonaDest_Internalname = "AGENTEZONADEST_"+sGXsfl_119_idx;
			cmbAgenteTipoUbicacion_Internalname = "AGENTETIPOUBICACION_"+sGXsfl_119_idx;
		}

		/// <summary>
		/// Same naming, but using sGXsfl_119_fel_idx as the suffix in place of sGXsfl_119_idx.
		/// </summary>
		protected void SubsflControlProps_fel_11974( )
		{
			edtAgenteLocalId_Internalname = "AGENTELOCALID_"+sGXsfl_119_fel_idx;
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST_"+sGXsfl_119_fel_idx;
			edtAgenteCmnaDest_Internalname = "AGENTECMNADEST_"+sGXsfl_119_fel_idx;
			edtAgenteCiudadDest_Internalname = "AGENTECIUDADDEST_"+sGXsfl_119_fel_idx;
			cmbAgenteZonaDest_Internalname = "AGENTEZONADEST_"+sGXsfl_119_fel_idx;
			cmbAgenteTipoUbicacion_Internalname = "AGENTETIPOUBICACION_"+sGXsfl_119_fel_idx;
		}

		/// <summary>
		/// Increments the row counter, left-pads it to four digits (7 becomes "0007"), renames the
		/// controls for that row, then calls SendRow0174; the control names must be set before the
		/// row is sent.
		/// </summary>
		protected void AddRow0174( )
		{
			nGXsfl_119_idx = (short)(nGXsfl_119_idx+1);
			sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
			SubsflControlProps_11974( ) ;
			SendRow0174( ) ;
		}

	}
}
