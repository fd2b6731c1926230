using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class dtesii2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches a posted user event to its handler. The event name arrives in the "_EventName"
      /// form field as a one-character type prefix followed by the event text. Only POST requests
      /// are examined; any other request method leaves every field and the wbHandled flag
      /// untouched.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid and row identifiers are read into fields next to the event name, even
            // though the dispatch below only looks at sEvt.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty or missing event name skips all handling, so wbHandled stays at whatever
            // value it already had.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the prefix. For "EENTER." the type becomes "E" and sEvt becomes
               // "ENTER.". The Len-1 count is cast to short because that is the type
               // StringUtil.Right takes here.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For "E" events the last character is checked. Only names ending in "." are
                     // dispatched, so "ENTER." runs btn_enter while "ENTER" without the dot runs
                     // nothing.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Strips the trailing dot so the name can be compared exactly against the
                        // fixed list below. For example, "NEXT." becomes "NEXT". The comparison is
                        // exact, so any other spelling or extra character matches no handler.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // Each branch sets wbHandled before calling its handler, so the request
                           // already counts as handled while the handler runs.
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // "LSCR" does not map to a button. It runs the after-key screen load
                           // instead.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Reached for any non-"M" prefix. This includes "E" events with no trailing dot
                  // or an unknown name, so those requests are also marked handled.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction step has finished. It reports the end message, resets the end
      /// flag and recomputes the stand-alone state. In insert mode it also prepares the form for
      /// the next record.
      /// </summary>
      protected void AfterTrn( )
      {
         // Only acts when trnEnded is exactly 1. It clears the flag itself, so a second call does
         // nothing until the flag is set again.
         if ( trnEnded == 1 )
         {
            // A message made only of trailing blanks counts as empty after RTrim and is not shown.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // standaloneNotModal must run before standaloneModal. It resets Gx_BScreen to 0, and
            // standaloneModal applies the country default only while Gx_BScreen is 0.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode InitAll1967 runs and then the two stand-alone passes run again. This
            // lets the blank-country default and the button enablement apply to the re-initialized
            // values.
            if ( IsIns( ) )
            {
               InitAll1967( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared whether or not a transaction ended, so a message is never carried into a later
         // call.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string, whatever the object's state.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// In insert mode it disables the delete image, its separator and the delete button. In any
      /// other mode it leaves their Enabled state as it was.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            // AssignProp sends the property change to the client. LTrimStr(value, 5, 0) renders
            // the integer as trimmed text with no decimals, so 0 is sent as "0".
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            imgBtn_delete2_separator_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Hides the delete controls and all the first, previous, next, last and select navigation
      /// controls, together with their separators. It does this unconditionally and then pushes
      /// each Visible value to the client.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         // The enter image, its separator and the enter button are hidden only in display mode. In
         // other modes they keep their current visibility.
         if ( IsDsp() )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         // Runs after the button changes, so attribute fields are disabled on top of the hidden
         // controls.
         DisableAttributes1967( ) ;
      }

      /// <summary>
      /// Adds a confirmation prompt to the message list. This happens only when the user has
      /// confirmed and no error was recorded. If either condition fails, nothing is added.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            // In delete mode the message is looked up under "GXM_confdelete". In every other mode
            // it uses "GXM_mustconfirm".
            if ( IsDlt() )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption190( )
      {
      }

      /// <summary>
      /// Fills the Z-prefixed fields with a snapshot of the record's column values. GX_JID selects
      /// both the source and the fields covered. Values 4 and 0 share one branch, -4 has its own
      /// branch, and any other value changes nothing.
      /// </summary>
      protected void ZM1967( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from element [0] of the T00193 buffers, that
            // is, the first row read into them. This needs those buffers to hold a loaded row
            // before the call.
            if ( ! IsIns( ) )
            {
               // This branch covers the non-key columns only. Z685 TipoDTE, Z657 Folio and Z683
               // tbCountry are not set here.
               Z654DTESii2_FchEmis = T00193_A654DTESii2_FchEmis[0];
               Z684DTESii2_TipoDespacho = T00193_A684DTESii2_TipoDespacho[0];
               Z665DTESii2_IndTraslado = T00193_A665DTESii2_IndTraslado[0];
               Z664DTESii2_IndServicio = T00193_A664DTESii2_IndServicio[0];
               Z656DTESii2_FmaPago = T00193_A656DTESii2_FmaPago[0];
               Z674DTESii2_RutEmisor = T00193_A674DTESii2_RutEmisor[0];
               Z677DTESii2_RznSocEmis = T00193_A677DTESii2_RznSocEmis[0];
               Z660DTESii2_GiroEmis = T00193_A660DTESii2_GiroEmis[0];
               Z642DTESii2_ActEco = T00193_A642DTESii2_ActEco[0];
               Z652DTESii2_DirOrigen = T00193_A652DTESii2_DirOrigen[0];
               Z647DTESii2_CmnaOrigen = T00193_A647DTESii2_CmnaOrigen[0];
               Z644DTESii2_CiudadOrigen = T00193_A644DTESii2_CiudadOrigen[0];
               Z659DTESii2_FolioInterno = T00193_A659DTESii2_FolioInterno[0];
               Z670DTESii2_MontoEnLetras = T00193_A670DTESii2_MontoEnLetras[0];
               Z689DTESii2_Vendedor = T00193_A689DTESii2_Vendedor[0];
               Z675DTESii2_RutRecep = T00193_A675DTESii2_RutRecep[0];
               Z678DTESii2_RznSocRecep = T00193_A678DTESii2_RznSocRecep[0];
               Z661DTESii2_GiroRecep = T00193_A661DTESii2_GiroRecep[0];
               Z649DTESii2_Contacto = T00193_A649DTESii2_Contacto[0];
               Z650DTESii2_CorreoRecep = T00193_A650DTESii2_CorreoRecep[0];
               Z653DTESii2_DirRecep = T00193_A653DTESii2_DirRecep[0];
               Z648DTESii2_CmnaRecep = T00193_A648DTESii2_CmnaRecep[0];
               Z645DTESii2_CiudadRecep = T00193_A645DTESii2_CiudadRecep[0];
               Z672DTESii2_Patente = T00193_A672DTESii2_Patente[0];
               Z676DTESii2_RutTrans = T00193_A676DTESii2_RutTrans[0];
               Z673DTESii2_RutChofer = T00193_A673DTESii2_RutChofer[0];
               Z671DTESii2_NombreChofer = T00193_A671DTESii2_NombreChofer[0];
               Z668DTESii2_MntNeto = T00193_A668DTESii2_MntNeto[0];
               Z667DTESii2_MntExe = T00193_A667DTESii2_MntExe[0];
               Z682DTESii2_TasaIVA = T00193_A682DTESii2_TasaIVA[0];
               Z666DTESii2_IVA = T00193_A666DTESii2_IVA[0];
               Z669DTESii2_MntTotal = T00193_A669DTESii2_MntTotal[0];
               Z679DTESii2_SiiEstado = T00193_A679DTESii2_SiiEstado[0];
               Z680DTESii2_SiiUsrCross = T00193_A680DTESii2_SiiUsrCross[0];
               Z681DTESii2_SiiUsrDealer = T00193_A681DTESii2_SiiUsrDealer[0];
               Z686DTESii2_TpoMov = T00193_A686DTESii2_TpoMov[0];
               Z662DTESii2_GlosaDR = T00193_A662DTESii2_GlosaDR[0];
               Z687DTESii2_TpoValor = T00193_A687DTESii2_TpoValor[0];
               Z688DTESii2_ValorDR = T00193_A688DTESii2_ValorDR[0];
               Z655DTESii2_FechaEmision = T00193_A655DTESii2_FechaEmision[0];
               Z643DTESii2_CiudadDest = T00193_A643DTESii2_CiudadDest[0];
               Z646DTESii2_CmnaDest = T00193_A646DTESii2_CmnaDest[0];
               Z651DTESii2_DirDest = T00193_A651DTESii2_DirDest[0];
               Z663DTESii2_GuiaChasis = T00193_A663DTESii2_GuiaChasis[0];
               Z658DTESii2_FolioGDMasivo = T00193_A658DTESii2_FolioGDMasivo[0];
               Z703DTESii2_AgenteCodigo = T00193_A703DTESii2_AgenteCodigo[0];
               Z704DTESii2_AgenteLocal = T00193_A704DTESii2_AgenteLocal[0];
            }
            else
            {
               // In insert mode there is no loaded row, so the current A-prefixed values in memory
               // become the snapshot instead.
               Z654DTESii2_FchEmis = A654DTESii2_FchEmis;
               Z684DTESii2_TipoDespacho = A684DTESii2_TipoDespacho;
               Z665DTESii2_IndTraslado = A665DTESii2_IndTraslado;
               Z664DTESii2_IndServicio = A664DTESii2_IndServicio;
               Z656DTESii2_FmaPago = A656DTESii2_FmaPago;
               Z674DTESii2_RutEmisor = A674DTESii2_RutEmisor;
               Z677DTESii2_RznSocEmis = A677DTESii2_RznSocEmis;
               Z660DTESii2_GiroEmis = A660DTESii2_GiroEmis;
               Z642DTESii2_ActEco = A642DTESii2_ActEco;
               Z652DTESii2_DirOrigen = A652DTESii2_DirOrigen;
               Z647DTESii2_CmnaOrigen = A647DTESii2_CmnaOrigen;
               Z644DTESii2_CiudadOrigen = A644DTESii2_CiudadOrigen;
               Z659DTESii2_FolioInterno = A659DTESii2_FolioInterno;
               Z670DTESii2_MontoEnLetras = A670DTESii2_MontoEnLetras;
               Z689DTESii2_Vendedor = A689DTESii2_Vendedor;
               Z675DTESii2_RutRecep = A675DTESii2_RutRecep;
               Z678DTESii2_RznSocRecep = A678DTESii2_RznSocRecep;
               Z661DTESii2_GiroRecep = A661DTESii2_GiroRecep;
               Z649DTESii2_Contacto = A649DTESii2_Contacto;
               Z650DTESii2_CorreoRecep = A650DTESii2_CorreoRecep;
               Z653DTESii2_DirRecep = A653DTESii2_DirRecep;
               Z648DTESii2_CmnaRecep = A648DTESii2_CmnaRecep;
               Z645DTESii2_CiudadRecep = A645DTESii2_CiudadRecep;
               Z672DTESii2_Patente = A672DTESii2_Patente;
               Z676DTESii2_RutTrans = A676DTESii2_RutTrans;
               Z673DTESii2_RutChofer = A673DTESii2_RutChofer;
               Z671DTESii2_NombreChofer = A671DTESii2_NombreChofer;
               Z668DTESii2_MntNeto = A668DTESii2_MntNeto;
               Z667DTESii2_MntExe = A667DTESii2_MntExe;
               Z682DTESii2_TasaIVA = A682DTESii2_TasaIVA;
               Z666DTESii2_IVA = A666DTESii2_IVA;
               Z669DTESii2_MntTotal = A669DTESii2_MntTotal;
               Z679DTESii2_SiiEstado = A679DTESii2_SiiEstado;
               Z680DTESii2_SiiUsrCross = A680DTESii2_SiiUsrCross;
               Z681DTESii2_SiiUsrDealer = A681DTESii2_SiiUsrDealer;
               Z686DTESii2_TpoMov = A686DTESii2_TpoMov;
               Z662DTESii2_GlosaDR = A662DTESii2_GlosaDR;
               Z687DTESii2_TpoValor = A687DTESii2_TpoValor;
               Z688DTESii2_ValorDR = A688DTESii2_ValorDR;
               Z655DTESii2_FechaEmision = A655DTESii2_FechaEmision;
               Z643DTESii2_CiudadDest = A643DTESii2_CiudadDest;
               Z646DTESii2_CmnaDest = A646DTESii2_CmnaDest;
               Z651DTESii2_DirDest = A651DTESii2_DirDest;
               Z663DTESii2_GuiaChasis = A663DTESii2_GuiaChasis;
               Z658DTESii2_FolioGDMasivo = A658DTESii2_FolioGDMasivo;
               Z703DTESii2_AgenteCodigo = A703DTESii2_AgenteCodigo;
               Z704DTESii2_AgenteLocal = A704DTESii2_AgenteLocal;
            }
         }
         // Unlike the 4 and 0 branch, this one always copies from the A-prefixed fields, whatever
         // the mode.
         if ( GX_JID == -4 )
         {
            // This branch also copies TipoDTE, Folio and, further down, tbCountry. Those three are
            // the fields the other branch leaves untouched.
            Z685DTESii2_TipoDTE = A685DTESii2_TipoDTE;
            Z657DTESii2_Folio = A657DTESii2_Folio;
            Z654DTESii2_FchEmis = A654DTESii2_FchEmis;
            Z684DTESii2_TipoDespacho = A684DTESii2_TipoDespacho;
            Z665DTESii2_IndTraslado = A665DTESii2_IndTraslado;
            Z664DTESii2_IndServicio = A664DTESii2_IndServicio;
            Z656DTESii2_FmaPago = A656DTESii2_FmaPago;
            Z674DTESii2_RutEmisor = A674DTESii2_RutEmisor;
            Z677DTESii2_RznSocEmis = A677DTESii2_RznSocEmis;
            Z660DTESii2_GiroEmis = A660DTESii2_GiroEmis;
            Z642DTESii2_ActEco = A642DTESii2_ActEco;
            Z652DTESii2_DirOrigen = A652DTESii2_DirOrigen;
            Z647DTESii2_CmnaOrigen = A647DTESii2_CmnaOrigen;
            Z644DTESii2_CiudadOrigen = A644DTESii2_CiudadOrigen;
            Z659DTESii2_FolioInterno = A659DTESii2_FolioInterno;
            Z670DTESii2_MontoEnLetras = A670DTESii2_MontoEnLetras;
            Z689DTESii2_Vendedor = A689DTESii2_Vendedor;
            Z675DTESii2_RutRecep = A675DTESii2_RutRecep;
            Z678DTESii2_RznSocRecep = A678DTESii2_RznSocRecep;
            Z661DTESii2_GiroRecep = A661DTESii2_GiroRecep;
            Z649DTESii2_Contacto = A649DTESii2_Contacto;
            Z650DTESii2_CorreoRecep = A650DTESii2_CorreoRecep;
            Z653DTESii2_DirRecep = A653DTESii2_DirRecep;
            Z648DTESii2_CmnaRecep = A648DTESii2_CmnaRecep;
            Z645DTESii2_CiudadRecep = A645DTESii2_CiudadRecep;
            Z672DTESii2_Patente = A672DTESii2_Patente;
            Z676DTESii2_RutTrans = A676DTESii2_RutTrans;
            Z673DTESii2_RutChofer = A673DTESii2_RutChofer;
            Z671DTESii2_NombreChofer = A671DTESii2_NombreChofer;
            Z668DTESii2_MntNeto = A668DTESii2_MntNeto;
            Z667DTESii2_MntExe = A667DTESii2_MntExe;
            Z682DTESii2_TasaIVA = A682DTESii2_TasaIVA;
            Z666DTESii2_IVA = A666DTESii2_IVA;
            Z669DTESii2_MntTotal = A669DTESii2_MntTotal;
            Z679DTESii2_SiiEstado = A679DTESii2_SiiEstado;
            Z680DTESii2_SiiUsrCross = A680DTESii2_SiiUsrCross;
            Z681DTESii2_SiiUsrDealer = A681DTESii2_SiiUsrDealer;
            Z686DTESii2_TpoMov = A686DTESii2_TpoMov;
            Z662DTESii2_GlosaDR = A662DTESii2_GlosaDR;
            Z687DTESii2_TpoValor = A687DTESii2_TpoValor;
            Z688DTESii2_ValorDR = A688DTESii2_ValorDR;
            Z655DTESii2_FechaEmision = A655DTESii2_FechaEmision;
            Z643DTESii2_CiudadDest = A643DTESii2_CiudadDest;
            Z646DTESii2_CmnaDest = A646DTESii2_CmnaDest;
            Z651DTESii2_DirDest = A651DTESii2_DirDest;
            Z663DTESii2_GuiaChasis = A663DTESii2_GuiaChasis;
            Z658DTESii2_FolioGDMasivo = A658DTESii2_FolioGDMasivo;
            Z683DTESii2_tbCountry = A683DTESii2_tbCountry;
            Z703DTESii2_AgenteCodigo = A703DTESii2_AgenteCodigo;
            Z704DTESii2_AgenteLocal = A704DTESii2_AgenteLocal;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and publishes it to the client. Str(value, 1, 0) formats it as a
      /// one-character integer, so 0 is sent as "0".
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// Sets defaults and control enablement that depend on the current mode. It relies on
      /// Gx_BScreen having been reset by standaloneNotModal.
      /// </summary>
      protected void standaloneModal( )
      {
         // All three conditions must hold: insert mode, a blank country after RTrim, and
         // Gx_BScreen equal to 0. A country the user already entered is never overwritten.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry)) && ( Gx_BScreen == 0 ) )
         {
            // The default is sent to the client at once, so the form shows "CL" in the field.
            A683DTESii2_tbCountry = "CL";
            AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
         }
         // Compares Gx_mode as text. The delete image is enabled in every mode except "INS", and
         // the result is pushed to the client either way.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         // The enter image is disabled only when Gx_mode is exactly "DSP". In any other mode it is
         // re-enabled, which undoes an earlier disable.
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
      }

   }

}
