/*
 * Handles web requests for a data-entry page that edits one record identified by a country value
 * and a group ID, with an embedded grid of child rows. A request enters through execute or
 * webExecute, which creates the combo boxes once and then runs INITENV and INITTRN. INITTRN
 * decodes the first URL parameter and either serves an AJAX call, a single grid-row load or a new
 * grid row, or sets up a full page request. After a successful non-AJAX setup, webExecute hands
 * the page to a master page for rendering and always ends with cleanup. The many private fields
 * hold per-request state that these methods share, including attribute values, null flags, control
 * names and visibility, and query result buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class log_ccsgrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private short Z626CCSGrupoEstado ;
      private short Z712CCSEstado ;
      private short Z629CCSGrupoOrden ;
      private short nRcdDeleted_73 ;
      private short nRcdExists_73 ;
      private short nIsMod_73 ;
      /// <summary>
      /// Error flag for the current request. INITTRN sets it to 1 when an AJAX call fails
      /// validation, and webExecute skips master-page rendering unless it is still 0.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Stays 0 until initialization has run. webExecute creates the combo boxes and calls
      /// initialize only while it is 0, so a reused instance does not build its objects twice.
      /// </summary>
      private short initialized ;
      private short A626CCSGrupoEstado ;
      private short nBlankRcdCount73 ;
      private short RcdFound73 ;
      private short nBlankRcdUsr73 ;
      private short RcdFound72 ;
      private short A712CCSEstado ;
      private short A629CCSGrupoOrden ;
      private short GX_JID ;
      private short nIsDirty_72 ;
      private short Gx_BScreen ;
      private short nIsDirty_73 ;
      private short subGridccsgrupo_sucursales_Backcolorstyle ;
      private short subGridccsgrupo_sucursales_Backstyle ;
      private short gxajaxcallmode ;
      private short subGridccsgrupo_sucursales_Allowselection ;
      private short subGridccsgrupo_sucursales_Allowhovering ;
      private short subGridccsgrupo_sucursales_Allowcollapsing ;
      private short subGridccsgrupo_sucursales_Collapsed ;
      /// <summary>
      /// Row count of grid 61 as sent by the client, parsed from the nRC_GXsfl_61 parameter when a
      /// new grid row is requested.
      /// </summary>
      private int nRC_GXsfl_61 ;
      private int Z627CCSCodigo ;
      private int A627CCSCodigo ;
      private int trnEnded ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      private int edttbCountry_Enabled ;
      private int edtCCSGrupoID_Enabled ;
      private int edtCCSGrupoDescripcion_Enabled ;
      private int edtCCSCodigo_Enabled ;
      private int edtCCSNombre_Enabled ;
      private int edtCCSNombreCorto_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int subGridccsgrupo_sucursales_Backcolor ;
      private int subGridccsgrupo_sucursales_Allbackcolor ;
      private int defcmbCCSGrupoOrden_Enabled ;
      private int defcmbCCSGrupoMatriz_Enabled ;
      private int defedtCCSCodigo_Enabled ;
      private int idxLst ;
      private int subGridccsgrupo_sucursales_Selectedindex ;
      private int subGridccsgrupo_sucursales_Selectioncolor ;
      private int subGridccsgrupo_sucursales_Hoveringcolor ;
      private long GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOA179tbCountry ;
      private string wcpOAV7CCSGrupoID ;
      private string wcpOGx_mode ;
      private string Z179tbCountry ;
      private string Z624CCSGrupoID ;
      private string Z625CCSGrupoDescripcion ;
      private string Z698CCSGrupoSemilla ;
      private string Z699CCSGrupoKey ;
      private string Z713CCSNombreCorto ;
      private string Z628CCSGrupoMatriz ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Keeps the raw first parameter from before DecryptAjaxCall replaces it, so that INITTRN can
      /// restore it for an ordinary page request.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Country part of the record key. It is taken from the first URL parameter, from the
      /// tbCountry parameter on a row load, or from execute's first argument.
      /// </summary>
      private string A179tbCountry ;
      /// <summary>
      /// Group ID received from the CCSGrupoID parameter or from execute's second argument, and
      /// passed back to the caller by execute.
      /// </summary>
      private string AV7CCSGrupoID ;
      /// <summary>
      /// Page mode read from the Mode parameter or from execute's third argument. It is also read
      /// again for each new grid row.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key. INITTRN sets it on every
      /// full or event request that reaches the cookie step.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtCCSGrupoID_Internalname ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string lblTextblockccsgrupoid_Internalname ;
      private string lblTextblockccsgrupoid_Jsonclick ;
      private string A624CCSGrupoID ;
      private string edtCCSGrupoID_Jsonclick ;
      private string lblTextblockccsgrupodescripcion_Internalname ;
      private string lblTextblockccsgrupodescripcion_Jsonclick ;
      private string edtCCSGrupoDescripcion_Internalname ;
      private string A625CCSGrupoDescripcion ;
      private string edtCCSGrupoDescripcion_Jsonclick ;
      private string lblTextblockccsgrupoestado_Internalname ;
      private string lblTextblockccsgrupoestado_Jsonclick ;
      private string cmbCCSGrupoEstado_Internalname ;
      private string cmbCCSGrupoEstado_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTitlesucursales_Internalname ;
      private string lblTitlesucursales_Jsonclick ;
      private string sMode73 ;
      private string edtCCSCodigo_Internalname ;
      private string subGridccsgrupo_sucursales_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string A698CCSGrupoSemilla ;
      private string A699CCSGrupoKey ;
      private string hsh ;
      private string hsh2 ;
      private string sMode72 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string edtCCSNombre_Internalname ;
      private string A633CCSNombre ;
      private string edtCCSNombreCorto_Internalname ;
      private string A713CCSNombreCorto ;
      private string cmbCCSEstado_Internalname ;
      private string cmbCCSGrupoMatriz_Internalname ;
      private string A628CCSGrupoMatriz ;
      private string cmbCCSGrupoOrden_Internalname ;
      private string Z633CCSNombre ;
      private string subGridccsgrupo_sucursales_Class ;
      private string subGridccsgrupo_sucursales_Linesclass ;
      private string ROClassString ;
      private string edtCCSCodigo_Jsonclick ;
      private string edtCCSNombre_Jsonclick ;
      private string edtCCSNombreCorto_Jsonclick ;
      private string cmbCCSEstado_Jsonclick ;
      private string cmbCCSGrupoMatriz_Jsonclick ;
      private string cmbCCSGrupoOrden_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string subGridccsgrupo_sucursales_Header ;
      /// <summary>
      /// Reset to false at the start of INITTRN. The first parameter is taken as the country value
      /// only while this is false and the request is not in AJAX mode.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Null indicator paired with A626CCSGrupoEstado. fix_multi_value_controls clears it whenever
      /// it settles the combo value, which marks the attribute as holding a value.
      /// </summary>
      private bool n626CCSGrupoEstado ;
      private bool n625CCSGrupoDescripcion ;
      private bool n698CCSGrupoSemilla ;
      private bool n699CCSGrupoKey ;
      private bool returnInSub ;
      private bool n633CCSNombre ;
      private bool n713CCSNombreCorto ;
      private bool n712CCSEstado ;
      private bool n628CCSGrupoMatriz ;
      private bool n629CCSGrupoOrden ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GXWebGrid Gridccsgrupo_sucursalesContainer ;
      private GXWebRow Gridccsgrupo_sucursalesRow ;
      private GXWebColumn Gridccsgrupo_sucursalesColumn ;
      /// <summary>
      /// Handles to the named data stores Finanzas, UserCore and Default. Both constructors look
      /// them up from the context.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Slots for execute's three by-reference arguments.
      /// </summary>
      private string aP0_tbCountry ;
      private string aP1_CCSGrupoID ;
      private string aP2_Gx_mode ;
      /// <summary>
      /// Combo boxes created in createObjects. They must exist before fix_multi_value_controls
      /// reads cmbCCSGrupoEstado.ItemCount.
      /// </summary>
      private GXCombobox cmbCCSGrupoEstado ;
      private GXCombobox cmbCCSEstado ;
      private GXCombobox cmbCCSGrupoMatriz ;
      private GXCombobox cmbCCSGrupoOrden ;
      private IDataStoreProvider pr_default ;
      private string[] T00157_A179tbCountry ;
      private string[] T00158_A624CCSGrupoID ;
      private string[] T00158_A625CCSGrupoDescripcion ;
      private bool[] T00158_n625CCSGrupoDescripcion ;
      private short[] T00158_A626CCSGrupoEstado ;
      private bool[] T00158_n626CCSGrupoEstado ;
      private string[] T00158_A698CCSGrupoSemilla ;
      private bool[] T00158_n698CCSGrupoSemilla ;
      private string[] T00158_A699CCSGrupoKey ;
      private bool[] T00158_n699CCSGrupoKey ;
      private string[] T00158_A179tbCountry ;
      private string[] T00159_A179tbCountry ;
      private string[] T00159_A624CCSGrupoID ;
      private string[] T00156_A624CCSGrupoID ;
      private string[] T00156_A625CCSGrupoDescripcion ;
      private bool[] T00156_n625CCSGrupoDescripcion ;
      private short[] T00156_A626CCSGrupoEstado ;
      private bool[] T00156_n626CCSGrupoEstado ;
      private string[] T00156_A698CCSGrupoSemilla ;
      private bool[] T00156_n698CCSGrupoSemilla ;
      private string[] T00156_A699CCSGrupoKey ;
      private bool[] T00156_n699CCSGrupoKey ;
      private string[] T00156_A179tbCountry ;
      private string[] T001510_A179tbCountry ;
      private string[] T001510_A624CCSGrupoID ;
      private string[] T001511_A179tbCountry ;
      private string[] T001511_A624CCSGrupoID ;
      private string[] T00155_A624CCSGrupoID ;
      private string[] T00155_A625CCSGrupoDescripcion ;
      private bool[] T00155_n625CCSGrupoDescripcion ;
      private short[] T00155_A626CCSGrupoEstado ;
      private bool[] T00155_n626CCSGrupoEstado ;
      private string[] T00155_A698CCSGrupoSemilla ;
      private bool[] T00155_n698CCSGrupoSemilla ;
      private string[] T00155_A699CCSGrupoKey ;
      private bool[] T00155_n699CCSGrupoKey ;
      private string[] T00155_A179tbCountry ;
      private string[] T001515_A179tbCountry ;
      private string[] T001515_A624CCSGrupoID ;
      private string[] T001516_A624CCSGrupoID ;
      private string[] T001516_A633CCSNombre ;
      private bool[] T001516_n633CCSNombre ;
      private string[] T001516_A713CCSNombreCorto ;
      private bool[] T001516_n713CCSNombreCorto ;
      private short[] T001516_A712CCSEstado ;
      private bool[] T001516_n712CCSEstado ;
      private string[] T001516_A628CCSGrupoMatriz ;
      private bool[] T001516_n628CCSGrupoMatriz ;
      private short[] T001516_A629CCSGrupoOrden ;
      private bool[] T001516_n629CCSGrupoOrden ;
      private string[] T001516_A179tbCountry ;
      private int[] T001516_A627CCSCodigo ;
      private string[] T00154_A633CCSNombre ;
      private bool[] T00154_n633CCSNombre ;
      private string[] T001517_A633CCSNombre ;
      private bool[] T001517_n633CCSNombre ;
      private string[] T001518_A179tbCountry ;
      private string[] T001518_A624CCSGrupoID ;
      private int[] T001518_A627CCSCodigo ;
      private string[] T00153_A624CCSGrupoID ;
      private string[] T00153_A713CCSNombreCorto ;
      private bool[] T00153_n713CCSNombreCorto ;
      private short[] T00153_A712CCSEstado ;
      private bool[] T00153_n712CCSEstado ;
      private string[] T00153_A628CCSGrupoMatriz ;
      private bool[] T00153_n628CCSGrupoMatriz ;
      private short[] T00153_A629CCSGrupoOrden ;
      private bool[] T00153_n629CCSGrupoOrden ;
      private string[] T00153_A179tbCountry ;
      private int[] T00153_A627CCSCodigo ;
      private string[] T00152_A624CCSGrupoID ;
      private string[] T00152_A713CCSNombreCorto ;
      private bool[] T00152_n713CCSNombreCorto ;
      private short[] T00152_A712CCSEstado ;
      private bool[] T00152_n712CCSEstado ;
      private string[] T00152_A628CCSGrupoMatriz ;
      private bool[] T00152_n628CCSGrupoMatriz ;
      private short[] T00152_A629CCSGrupoOrden ;
      private bool[] T00152_n629CCSGrupoOrden ;
      private string[] T00152_A179tbCountry ;
      private int[] T00152_A627CCSCodigo ;
      private string[] T001522_A633CCSNombre ;
      private bool[] T001522_n633CCSNombre ;
      private string[] T001523_A179tbCountry ;
      private string[] T001523_A624CCSGrupoID ;
      private int[] T001523_A627CCSCodigo ;
      private GXWebForm Form ;

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Reads and classifies the first request parameter, then either answers a special AJAX
      /// request or prepares state for a normal or event request. The branches that return early
      /// leave the session-cookie, control-init and focus steps below unrun.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties();
         entryPointCalled = false;
         // The first parameter is backed up before DecryptAjaxCall overwrites it. The decrypted
         // form is compared against command names such as dyncall, while the raw form is what a
         // plain page request uses as the country value.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // The dyncall branch passes the next parameter to dyncall, but only after the call
         // validates in AJAX mode. Otherwise GxWebError is set.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               dyncall( GetNextPar( ));
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_10") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A627CCSCodigo = (int)(NumberUtil.Val( GetPar( "CCSCodigo"), "."));
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               gxLoad_10 ((string)A179tbCountry, (int)A627CCSCodigo) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else
         {
            // In event mode the call must validate, and the first parameter is then re-read. An
            // invalid call sets the error and returns at once.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "tbCountry");
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "tbCountry");
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridccsgrupo_sucursales") == 0 )
            {
               gxnrGridccsgrupo_sucursales_newrow_invoke( ) ;
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a direct page request uses the first parameter as the country. CCSGrupoID and
            // Mode are read too, unless that parameter is the literal viewer. In that case
            // A179tbCountry is left holding "viewer" and the other two keep their values.
            if ( ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
            {
               A179tbCountry = gxfirstwebparm;
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV7CCSGrupoID = GetPar( "CCSGrupoID");
                  AssignAttri("", false, "AV7CCSGrupoID", AV7CCSGrupoID);
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
            }
            if ( toggleJsOutput )
            {
            }
            // When the request has no GX_SESSION_ID cookie, one is set that holds the encryption
            // key encrypted with the server key. Its expiry is DateTime.MinValue, and the secure
            // flag follows the connection.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // Decrypting the cookie with the same server key recovers the key that the SetCookie
            // call above stored.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            // The page's meta tags are added only for a non-SPA request, and the generator tag
            // only when the context exposes metadata.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Log_CCSGrupo", 0) ;
            }
            // Clears the context's redirect location, the user-return flag and the handled flag
            // before any of the request's events can set them.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
            }
            // Initial focus on the group ID field is sent only for a full page load, not for an
            // AJAX request.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtCCSGrupoID_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("MACOCSS");
            // When the client does not support local storage, the current URL is pushed onto the
            // context's URL stack instead.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Serves an AJAX request for one more grid row. It loads the client's row count, the numeric
      /// and string row indexes and the mode into the fields that
      /// gxnrGridccsgrupo_sucursales_newrow uses, then runs that method only when the call
      /// validates.
      /// </summary>
      protected void gxnrGridccsgrupo_sucursales_newrow_invoke( )
      {
         nRC_GXsfl_61 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_61"), "."));
         nGXsfl_61_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_61_idx"), "."));
         sGXsfl_61_idx = GetPar( "sGXsfl_61_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( IsValidAjaxCall( true) )
         {
            gxnrGridccsgrupo_sucursales_newrow ();
         }
         else
         {
            GxWebError = 1;
         }
      }

      /// <summary>
      /// Current row index of grid 61, starting at 1. sGXsfl_61_idx holds the same index as
      /// four-digit text, so index 1 is "0001".
      /// </summary>
      private int nGXsfl_61_idx=1 ;
      private string sGXsfl_61_idx="0001" ;
      private string sGXsfl_61_fel_idx="0001" ;
      private bool bGXsfl_61_Refreshing=false ;
      /// <summary>
      /// Builds a standalone page with its own context. It loads the data stores into that context
      /// before looking up the three stores by name, and marks the instance as the main object.
      /// </summary>
      public log_ccsgrupo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = (IGxDataStore)(context.GetDataStore("Finanzas"));
         dsUserCore = (IGxDataStore)(context.GetDataStore("UserCore"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Runs inside a caller's context. The three stores are looked up from that context without
      /// loading them first, and IsMain is false.
      /// </summary>
      public log_ccsgrupo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = (IGxDataStore)(context.GetDataStore("Finanzas"));
         dsUserCore = (IGxDataStore)(context.GetDataStore("UserCore"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      /// <summary>
      /// Copies the three arguments into the page fields, runs the whole request, and then writes
      /// the fields back. A caller therefore sees any change to the country, group ID or mode made
      /// while the page ran.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_CCSGrupoID ,
                           ref string aP2_Gx_mode )
      {
         A179tbCountry = aP0_tbCountry;
         AV7CCSGrupoID = aP1_CCSGrupoID;
         Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry = A179tbCountry;
         aP1_CCSGrupoID = AV7CCSGrupoID;
         aP2_Gx_mode = Gx_mode;
      }

      /// <summary>
      /// Marks the instance as non-static and runs the same request pipeline as a direct web hit.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbCCSGrupoEstado = new GXCombobox();
         cmbCCSEstado = new GXCombobox();
         cmbCCSGrupoMatriz = new GXCombobox();
         cmbCCSGrupoOrden = new GXCombobox();
      }

      /// <summary>
      /// Request entry point. It initializes once, sets up the environment and the transaction, and
      /// then renders through the master page unless an error occurred or the request is an AJAX
      /// call that INITTRN has already answered.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with a new context that
            // shares this request's handle, data stores and HTTP context. This page is then
            // registered as the master page's data area before the master page runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wlog_master", "GeneXus.Programs.wlog_master", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering an AJAX request, the response is either the context's JSON or, when
            // a redirect is pending, the HTML headers followed by the redirect to wjLoc and the
            // queued AJAX commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path, including after an error or an early return from INITTRN.
         cleanup();
      }
      /// <summary>
      /// Makes sure that A626CCSGrupoEstado holds a value the status combo accepts. The value is
      /// formatted as one digit with no decimals (2 becomes "2"), passed through getValidValue,
      /// parsed back to a short and pushed to the client. When the combo has no items the value is
      /// left unchanged.
      /// </summary>
      protected  void fix_multi_value_controls( )
      {
         if ( cmbCCSGrupoEstado.ItemCount > 0 )
         {
            A626CCSGrupoEstado = (short)(NumberUtil.Val( cmbCCSGrupoEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0))), "."));
            n626CCSGrupoEstado = false;
            AssignAttri("", false, "A626CCSGrupoEstado", StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0));
         }
      }
      /// <summary>
      /// Renders the form. Output is disabled for AJAX requests, and nothing is drawn when a
      /// redirect is pending. Buttons, enabled states and the caption are set before the controls
      /// are drawn, and the status combo value is normalized afterwards.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   }
}
