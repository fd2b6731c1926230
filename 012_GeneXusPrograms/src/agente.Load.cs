/*
 * Loads and validates agent records for an editing screen, keyed by a country code (A179tbCountry)
 * plus an agent number (A134CODIGOAGENTE), and checks the rows of a grid of agent locations.
 * Record access goes through numbered cursors on pr_default: each method executes a cursor, treats
 * status 101 as "no row", copies the fetched columns into the A fields and their n null flags,
 * pushes each value to the page with AssignAttri, and closes the cursor. The Z fields hold a
 * snapshot of the values as read, and ZM0154 fills them. Gx_mode (INS, UPD, DLT, DSP) decides
 * which controls are enabled and which insert defaults apply; getByPrimaryKey switches it to DSP
 * for a while and then restores it. AnyError is the shared error flag that later steps test.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks each posted grid row from index 0 up to nRC_GXsfl_119 and classifies it as an
      /// insert, update or delete from its posted flags (nRcdExists_74, nIsMod_74, nRcdDeleted_74)
      /// and the key lookup result in RcdFound74, then runs the matching validation. Whether or not
      /// a row was validated, its values and flags are written back afterwards.
      /// </summary>
      protected void CONFIRM_0174( )
      {
         // Nothing in the loop body writes nGXsfl_119_idx, so moving to the next row is left to
         // ReadRow0174.
         nGXsfl_119_idx = 0;
         while ( nGXsfl_119_idx < nRC_GXsfl_119 )
         {
            ReadRow0174( ) ;
            // A row that was neither read from the store nor edited skips validation entirely; it
            // is only written back below.
            if ( ( nRcdExists_74 != 0 ) || ( nIsMod_74 != 0 ) )
            {
               GetKey0174( ) ;
               // Not loaded and not marked deleted means the row is new; GetKey0174 has just set
               // RcdFound74 from its key.
               if ( ( nRcdExists_74 == 0 ) && ( nRcdDeleted_74 == 0 ) )
               {
                  // The key is not stored yet, so the row is validated as an insert.
                  if ( RcdFound74 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0174( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0174( ) ;
                        CloseExtendedTableCursors0174( ) ;
                        if ( AnyError == 0 )
                        {
                           // IsConfirmed is set only when BeforeValidate0174 and the
                           // extended-table check both leave AnyError at 0. This method never sets
                           // it back to 0, so one passing row leaves it at 1.
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // A new row whose key already exists is a duplicate. The error is tied to the
                     // row's own control, whose name is the prefix plus the row suffix: suffix
                     // 0003 gives AGENTELOCALID_0003. Focus is also moved to that control.
                     GXCCtl = "AGENTELOCALID_" + sGXsfl_119_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtAgenteLocalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The row came from the store or is marked deleted, so the lookup result decides
                  // what happens to it. A row marked deleted whose key is already gone falls
                  // through with no action and no error.
                  if ( RcdFound74 != 0 )
                  {
                     if ( nRcdDeleted_74 != 0 )
                     {
                        // For a delete, the stored row is fetched and loaded again through
                        // getByPrimaryKey0174 and Load0174 before OnDeleteControls0174 runs.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey0174( ) ;
                        Load0174( ) ;
                        BeforeValidate0174( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0174( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that is not marked deleted is validated as an update
                        // only if it was edited; unchanged rows pass without checks.
                        if ( nIsMod_74 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0174( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0174( ) ;
                              CloseExtendedTableCursors0174( ) ;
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
                     // The row was read or edited and not marked deleted, yet its key is no longer
                     // found, so a record-deleted error is raised on that row.
                     if ( nRcdDeleted_74 == 0 )
                     {
                        GXCCtl = "AGENTELOCALID_" + sGXsfl_119_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtAgenteLocalId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current values, original Z values and the three state flags of every row are written
            // back into the posted values under names ending in the row suffix.
            ChangePostValue( edtAgenteLocalId_Internalname, StringUtil.RTrim( A555AgenteLocalId)) ;
            ChangePostValue( edtAgenteDirDest_Internalname, StringUtil.RTrim( A556AgenteDirDest)) ;
            ChangePostValue( edtAgenteCmnaDest_Internalname, StringUtil.RTrim( A557AgenteCmnaDest)) ;
            ChangePostValue( edtAgenteCiudadDest_Internalname, StringUtil.RTrim( A558AgenteCiudadDest)) ;
            ChangePostValue( cmbAgenteZonaDest_Internalname, StringUtil.RTrim( A566AgenteZonaDest)) ;
            ChangePostValue( cmbAgenteTipoUbicacion_Internalname, StringUtil.RTrim( A565AgenteTipoUbicacion)) ;
            ChangePostValue( "ZT_Z555AgenteLocalId_"+sGXsfl_119_idx, StringUtil.RTrim( Z555AgenteLocalId)) ;
            ChangePostValue( "ZT_Z565AgenteTipoUbicacion_"+sGXsfl_119_idx, StringUtil.RTrim( Z565AgenteTipoUbicacion)) ;
            ChangePostValue( "ZT_Z566AgenteZonaDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z566AgenteZonaDest)) ;
            ChangePostValue( "ZT_Z556AgenteDirDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z556AgenteDirDest)) ;
            ChangePostValue( "ZT_Z557AgenteCmnaDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z557AgenteCmnaDest)) ;
            ChangePostValue( "ZT_Z558AgenteCiudadDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z558AgenteCiudadDest)) ;
            ChangePostValue( "ZT_Z562AgenteTelefonoDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z562AgenteTelefonoDest)) ;
            // Flags are formatted as whole numbers with no decimals and left-trimmed, so a flag of
            // 1 is posted as "1".
            ChangePostValue( "nRcdDeleted_74_" + sGXsfl_119_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_74_" + sGXsfl_119_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_74_" + sGXsfl_119_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", ""))) ;
            // The enabled states of the row's six editable controls are posted back only for
            // edited rows.
            if ( nIsMod_74 != 0 )
            {
               ChangePostValue( "AGENTELOCALID_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTEDIRDEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTECMNADEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTECIUDADDEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTEZONADEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteZonaDest.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "AGENTETIPOUBICACION_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteTipoUbicacion.Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

/* 
 RESET CAPTION
*/
      protected void ResetCaption010( )
      {
      }

      /// <summary>
      /// Fills the Z snapshot fields according to GX_JID. For 9 or 0, the non-key columns are
      /// copied, taken from cursor T00015's buffer on insert and from the current A fields
      /// otherwise. For -9, every A field is copied, including both key fields and
      /// A561AgenteGiroDescripcion; Load0154 makes this call right after reading a row.
      /// </summary>
      protected void ZM0154( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( IsIns( ) )
            {
               Z135RZAGENTE = T00015_A135RZAGENTE[0];
               Z136RUTAGENTE = T00015_A136RUTAGENTE[0];
               Z531RutAgenteRecep = T00015_A531RutAgenteRecep[0];
               Z532ForumAgente = T00015_A532ForumAgente[0];
               Z535DMRAgente = T00015_A535DMRAgente[0];
               Z559GDAgente = T00015_A559GDAgente[0];
               Z551AgenteDireccion = T00015_A551AgenteDireccion[0];
               Z552AgenteComuna = T00015_A552AgenteComuna[0];
               Z553AgenteCiudad = T00015_A553AgenteCiudad[0];
               Z554AgenteTelefono = T00015_A554AgenteTelefono[0];
               Z560AgenteGiroCodigo = T00015_A560AgenteGiroCodigo[0];
            }
            else
            {
               Z135RZAGENTE = A135RZAGENTE;
               Z136RUTAGENTE = A136RUTAGENTE;
               Z531RutAgenteRecep = A531RutAgenteRecep;
               Z532ForumAgente = A532ForumAgente;
               Z535DMRAgente = A535DMRAgente;
               Z559GDAgente = A559GDAgente;
               Z551AgenteDireccion = A551AgenteDireccion;
               Z552AgenteComuna = A552AgenteComuna;
               Z553AgenteCiudad = A553AgenteCiudad;
               Z554AgenteTelefono = A554AgenteTelefono;
               Z560AgenteGiroCodigo = A560AgenteGiroCodigo;
            }
         }
         // The -9 case is the only one that snapshots the key fields (Z134CODIGOAGENTE,
         // Z179tbCountry) and the description.
         if ( GX_JID == -9 )
         {
            Z134CODIGOAGENTE = A134CODIGOAGENTE;
            Z135RZAGENTE = A135RZAGENTE;
            Z136RUTAGENTE = A136RUTAGENTE;
            Z531RutAgenteRecep = A531RutAgenteRecep;
            Z532ForumAgente = A532ForumAgente;
            Z535DMRAgente = A535DMRAgente;
            Z559GDAgente = A559GDAgente;
            Z551AgenteDireccion = A551AgenteDireccion;
            Z552AgenteComuna = A552AgenteComuna;
            Z553AgenteCiudad = A553AgenteCiudad;
            Z554AgenteTelefono = A554AgenteTelefono;
            Z179tbCountry = A179tbCountry;
            Z560AgenteGiroCodigo = A560AgenteGiroCodigo;
            Z561AgenteGiroDescripcion = A561AgenteGiroDescripcion;
         }
      }

      /// <summary>
      /// Sets Gx_BScreen to 0, which is the state in which standaloneModal applies insert defaults,
      /// and disables the second delete button. It then checks through cursor T00016 that the
      /// country in A179tbCountry exists. If it does not, a foreign-key error is logged on
      /// TBCOUNTRY and AnyError is set.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T00016 */
         pr_default.execute(4, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Sets control states and key values from Gx_mode. In UPD or DLT the agent number field is
      /// disabled and A134CODIGOAGENTE is taken from AV7CODIGOAGENTE, so the key comes from that
      /// variable rather than from the screen. In INS the field is enabled. The confirm button is
      /// disabled only in DSP.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCODIGOAGENTE_Enabled = 0;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
         else
         {
            edtCODIGOAGENTE_Enabled = 1;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtCODIGOAGENTE_Enabled = 0;
            AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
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
            A134CODIGOAGENTE = AV7CODIGOAGENTE;
            AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
         }
         // Insert defaults apply only while Gx_BScreen is 0. CheckExtendedTable0154 sets it to 1
         // before calling this method, so they are skipped during validation. A flag still at 0
         // stays 0, but its null flag is cleared so it is stored as 0 rather than null.
         if ( IsIns( )  && (0==A535DMRAgente) && ( Gx_BScreen == 0 ) )
         {
            A535DMRAgente = 0;
            n535DMRAgente = false;
            AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
         }
         if ( IsIns( )  && (0==A532ForumAgente) && ( Gx_BScreen == 0 ) )
         {
            A532ForumAgente = 0;
            n532ForumAgente = false;
            AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
         }
         // In the same way, an empty or blank A531RutAgenteRecep on insert becomes an empty string
         // that is not null.
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A531RutAgenteRecep))) && ( Gx_BScreen == 0 ) )
         {
            A531RutAgenteRecep = "";
            n531RutAgenteRecep = false;
            AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
         }
      }

      /// <summary>
      /// Reads the agent row for (A179tbCountry, A134CODIGOAGENTE) through cursor T00018, which
      /// also returns A561AgenteGiroDescripcion. On a hit it sets RcdFound54 to 1, copies every
      /// non-key column and its null flag, and pushes each value to the page. It then snapshots all
      /// fields into Z with ZM0154(-9). On a miss, RcdFound54 and the fields keep their previous
      /// values.
      /// </summary>
      protected void Load0154( )
      {
         /* Using cursor T00018 */
         pr_default.execute(6, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound54 = 1;
            A135RZAGENTE = T00018_A135RZAGENTE[0];
            n135RZAGENTE = T00018_n135RZAGENTE[0];
            AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
            A136RUTAGENTE = T00018_A136RUTAGENTE[0];
            n136RUTAGENTE = T00018_n136RUTAGENTE[0];
            // Numbers go to the page as left-trimmed text sized to the field: 10 digits for
            // A136RUTAGENTE, 4 for A560AgenteGiroCodigo and 6 for the agent number. The one-digit
            // flags use Str with width 1.
            AssignAttri("", false, "A136RUTAGENTE", StringUtil.LTrimStr( (decimal)(A136RUTAGENTE), 10, 0));
            A531RutAgenteRecep = T00018_A531RutAgenteRecep[0];
            n531RutAgenteRecep = T00018_n531RutAgenteRecep[0];
            AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
            A532ForumAgente = T00018_A532ForumAgente[0];
            n532ForumAgente = T00018_n532ForumAgente[0];
            AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
            A535DMRAgente = T00018_A535DMRAgente[0];
            n535DMRAgente = T00018_n535DMRAgente[0];
            AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
            A559GDAgente = T00018_A559GDAgente[0];
            n559GDAgente = T00018_n559GDAgente[0];
            AssignAttri("", false, "A559GDAgente", StringUtil.Str( (decimal)(A559GDAgente), 1, 0));
            A561AgenteGiroDescripcion = T00018_A561AgenteGiroDescripcion[0];
            n561AgenteGiroDescripcion = T00018_n561AgenteGiroDescripcion[0];
            AssignAttri("", false, "A561AgenteGiroDescripcion", A561AgenteGiroDescripcion);
            A551AgenteDireccion = T00018_A551AgenteDireccion[0];
            n551AgenteDireccion = T00018_n551AgenteDireccion[0];
            AssignAttri("", false, "A551AgenteDireccion", A551AgenteDireccion);
            A552AgenteComuna = T00018_A552AgenteComuna[0];
            n552AgenteComuna = T00018_n552AgenteComuna[0];
            AssignAttri("", false, "A552AgenteComuna", A552AgenteComuna);
            A553AgenteCiudad = T00018_A553AgenteCiudad[0];
            n553AgenteCiudad = T00018_n553AgenteCiudad[0];
            AssignAttri("", false, "A553AgenteCiudad", A553AgenteCiudad);
            A554AgenteTelefono = T00018_A554AgenteTelefono[0];
            n554AgenteTelefono = T00018_n554AgenteTelefono[0];
            AssignAttri("", false, "A554AgenteTelefono", A554AgenteTelefono);
            A560AgenteGiroCodigo = T00018_A560AgenteGiroCodigo[0];
            n560AgenteGiroCodigo = T00018_n560AgenteGiroCodigo[0];
            AssignAttri("", false, "A560AgenteGiroCodigo", StringUtil.LTrimStr( (decimal)(A560AgenteGiroCodigo), 4, 0));
            ZM0154( -9) ;
         }
         pr_default.close(6);
         OnLoadActions0154( ) ;
      }

      protected void OnLoadActions0154( )
      {
      }

      /// <summary>
      /// Validates the referenced code A560AgenteGiroCodigo. It first resets nIsDirty_54 and sets
      /// Gx_BScreen to 1, so standaloneModal applies the mode settings without insert defaults. The
      /// code and its null flag are then looked up with cursor T00017. A missing code raises a
      /// foreign-key error and moves focus to its field, except when the code is 0, which is
      /// accepted as "not set". The description is then copied from the cursor buffer.
      /// </summary>
      protected void CheckExtendedTable0154( )
      {
         nIsDirty_54 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T00017 */
         pr_default.execute(5, new Object[] {n560AgenteGiroCodigo, A560AgenteGiroCodigo});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( (0==A560AgenteGiroCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Agente Giro'.", "ForeignKeyNotFound", 1, "AGENTEGIROCODIGO");
               AnyError = 1;
               GX_FocusControl = edtAgenteGiroCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A561AgenteGiroDescripcion = T00017_A561AgenteGiroDescripcion[0];
         n561AgenteGiroDescripcion = T00017_n561AgenteGiroDescripcion[0];
         AssignAttri("", false, "A561AgenteGiroDescripcion", A561AgenteGiroDescripcion);
         pr_default.close(5);
      }

      /// <summary>
      /// Closes the lookup cursor used by CheckExtendedTable0154; callers invoke it after the
      /// check, as CONFIRM_0174 does for the grid's matching pair.
      /// </summary>
      protected void CloseExtendedTableCursors0154( )
      {
         pr_default.close(5);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup request for a code by repeating the check in CheckExtendedTable0154 with
      /// cursor T00019 and writing a small array as the response. A found code yields
      /// [["description"]], and a missing one adds 101, as in [["description"],101]. The parameter
      /// hides the field of the same name, so the cursor argument and the zero test use the passed
      /// code while the null flag is read from the field.
      /// </summary>
      protected void gxLoad_11( short A560AgenteGiroCodigo )
      {
         /* Using cursor T00019 */
         pr_default.execute(7, new Object[] {n560AgenteGiroCodigo, A560AgenteGiroCodigo});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( (0==A560AgenteGiroCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Agente Giro'.", "ForeignKeyNotFound", 1, "AGENTEGIROCODIGO");
               AnyError = 1;
               GX_FocusControl = edtAgenteGiroCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A561AgenteGiroDescripcion = T00019_A561AgenteGiroDescripcion[0];
         n561AgenteGiroDescripcion = T00019_n561AgenteGiroDescripcion[0];
         AssignAttri("", false, "A561AgenteGiroDescripcion", A561AgenteGiroDescripcion);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // EncodeJSConstant escapes the right-trimmed description so it can sit inside the double
         // quotes of the response.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A561AgenteGiroDescripcion))+"\"");
         AddString( "]") ;
         if ( (pr_default.getStatus(7) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(7);
      }

      /// <summary>
      /// Only tests whether a row with the current country and agent number exists, setting
      /// RcdFound54 to 1 or 0 without copying any columns.
      /// </summary>
      protected void GetKey0154( )
      {
         /* Using cursor T000110 */
         pr_default.execute(8, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound54 = 1;
         }
         else
         {
            RcdFound54 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Fetches the row for the current key through T00015 and accepts it only if the returned
      /// country equals A179tbCountry. On a hit it calls ZM0154(9), copies every column into the A
      /// fields, and runs Load0154 while in DSP mode. When Load0154 finds the row, it ends with
      /// ZM0154(-9), so the Z values match what it read. On a miss, the non-key fields are reset
      /// and standaloneModal runs in DSP. Both paths restore the caller's Gx_mode afterwards.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00015 */
         pr_default.execute(3, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T00015_A179tbCountry[0], A179tbCountry) == 0 ) )
         {
            ZM0154( 9) ;
            RcdFound54 = 1;
            A134CODIGOAGENTE = T00015_A134CODIGOAGENTE[0];
            AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            A135RZAGENTE = T00015_A135RZAGENTE[0];
            n135RZAGENTE = T00015_n135RZAGENTE[0];
            AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
            A136RUTAGENTE = T00015_A136RUTAGENTE[0];
            n136RUTAGENTE = T00015_n136RUTAGENTE[0];
            AssignAttri("", false, "A136RUTAGENTE", StringUtil.LTrimStr( (decimal)(A136RUTAGENTE), 10, 0));
            A531RutAgenteRecep = T00015_A531RutAgenteRecep[0];
            n531RutAgenteRecep = T00015_n531RutAgenteRecep[0];
            AssignAttri("", false, "A531RutAgenteRecep", A531RutAgenteRecep);
            A532ForumAgente = T00015_A532ForumAgente[0];
            n532ForumAgente = T00015_n532ForumAgente[0];
            AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
            A535DMRAgente = T00015_A535DMRAgente[0];
            n535DMRAgente = T00015_n535DMRAgente[0];
            AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
            A559GDAgente = T00015_A559GDAgente[0];
            n559GDAgente = T00015_n559GDAgente[0];
            AssignAttri("", false, "A559GDAgente", StringUtil.Str( (decimal)(A559GDAgente), 1, 0));
            A551AgenteDireccion = T00015_A551AgenteDireccion[0];
            n551AgenteDireccion = T00015_n551AgenteDireccion[0];
            AssignAttri("", false, "A551AgenteDireccion", A551AgenteDireccion);
            A552AgenteComuna = T00015_A552AgenteComuna[0];
            n552AgenteComuna = T00015_n552AgenteComuna[0];
            AssignAttri("", false, "A552AgenteComuna", A552AgenteComuna);
            A553AgenteCiudad = T00015_A553AgenteCiudad[0];
            n553AgenteCiudad = T00015_n553AgenteCiudad[0];
            AssignAttri("", false, "A553AgenteCiudad", A553AgenteCiudad);
            A554AgenteTelefono = T00015_A554AgenteTelefono[0];
            n554AgenteTelefono = T00015_n554AgenteTelefono[0];
            AssignAttri("", false, "A554AgenteTelefono", A554AgenteTelefono);
            A560AgenteGiroCodigo = T00015_A560AgenteGiroCodigo[0];
            n560AgenteGiroCodigo = T00015_n560AgenteGiroCodigo[0];
            AssignAttri("", false, "A560AgenteGiroCodigo", StringUtil.LTrimStr( (decimal)(A560AgenteGiroCodigo), 4, 0));
            // ZM0154(9) does not touch the key fields, so their Z values are set here.
            Z179tbCountry = A179tbCountry;
            Z134CODIGOAGENTE = A134CODIGOAGENTE;
            // The caller's mode is kept in sMode54 while DSP is in effect for the load, and
            // restored right after.
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0154( ) ;
            // An error during the load turns the hit into "not found" and resets the non-key
            // fields.
            if ( AnyError == 1 )
            {
               RcdFound54 = 0;
               InitializeNonKey0154( ) ;
            }
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound54 = 0;
            InitializeNonKey0154( ) ;
            sMode54 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode54;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs the existence check and then the full fetch for the current key. getByPrimaryKey sets
      /// RcdFound54 itself, so the result of GetKey0154 is replaced.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0154( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A134CODIGOAGENTE to a higher agent number within the same country. Rows from cursor
      /// T000111 whose number is below the current one are skipped, and the next row is taken only
      /// if its number is greater and its country is the same. For example, with current 5 and the
      /// cursor returning 3 then 8, 3 is skipped and 8 becomes the key. If no row qualifies,
      /// RcdFound54 stays 0 and the key is left unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound54 = 0;
         /* Using cursor T000111 */
         pr_default.execute(9, new Object[] {A134CODIGOAGENTE, A179tbCountry});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( T000111_A134CODIGOAGENTE[0] < A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T000111_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( T000111_A134CODIGOAGENTE[0] > A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T000111_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               A134CODIGOAGENTE = T000111_A134CODIGOAGENTE[0];
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
               RcdFound54 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Mirror of move_next: rows from T000112 above the current number are skipped, and the next
      /// row is taken only if it is lower and in the same country. With current 5 and rows 8 then
      /// 3, 8 is skipped and 3 becomes the key; otherwise RcdFound54 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound54 = 0;
         /* Using cursor T000112 */
         pr_default.execute(10, new Object[] {A134CODIGOAGENTE, A179tbCountry});
         if ( (pr_default.getStatus(10) != 101) )
         {
            while ( (pr_default.getStatus(10) != 101) && ( T000112_A134CODIGOAGENTE[0] > A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T000112_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               pr_default.readNext(10);
            }
            if ( (pr_default.getStatus(10) != 101) && ( T000112_A134CODIGOAGENTE[0] < A134CODIGOAGENTE ) && ( StringUtil.StrCmp(T000112_A179tbCountry[0], A179tbCountry) == 0 ) )
            {
               A134CODIGOAGENTE = T000112_A134CODIGOAGENTE[0];
               AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
               RcdFound54 = 1;
            }
         }
         pr_default.close(10);
      }
   }

}
