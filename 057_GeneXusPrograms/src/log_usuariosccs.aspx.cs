/*
 * Serves a web page for a user record keyed by a country value and a user code, with two editable
 * subgrids: grid 69 for sucursal rows and grid 76 for marca rows. On each request, INITTRN reads
 * the first request parameter and branches on it. The branches handle dynamic combo refreshes,
 * single-record lookups by key, new subgrid rows, Ajax events, or a plain page load that reads the
 * country, user code, group ID and mode from the request. The common setup after the branch
 * ensures a session cookie, derives GXKey from it, and sets page metadata, focus and theme. The
 * constructors bind three data stores. execute copies its four ref arguments into fields, runs the
 * page through webExecute, and copies the fields back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class log_usuariosccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stored state value paired with A722CCSUsrEstado and i722CCSUsrEstado; n722CCSUsrEstado is
      /// its null flag.
      /// </summary>
      private short Z722CCSUsrEstado ;
      private short nRcdDeleted_77 ;
      private short nRcdExists_77 ;
      private short nIsMod_77 ;
      private short nRcdDeleted_78 ;
      private short nRcdExists_78 ;
      private short nIsMod_78 ;
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A722CCSUsrEstado ;
      private short nBlankRcdCount77 ;
      private short RcdFound77 ;
      private short nBlankRcdUsr77 ;
      private short nBlankRcdCount78 ;
      private short RcdFound78 ;
      private short nBlankRcdUsr78 ;
      private short Gx_BScreen ;
      private short RcdFound76 ;
      private short GX_JID ;
      private short nIsDirty_76 ;
      private short nIsDirty_77 ;
      private short nIsDirty_78 ;
      private short subGridusuariosccs_sucursal_Backcolorstyle ;
      private short subGridusuariosccs_sucursal_Backstyle ;
      private short subGridusuariosccs_marca_Backcolorstyle ;
      private short subGridusuariosccs_marca_Backstyle ;
      private short gxajaxcallmode ;
      private short i722CCSUsrEstado ;
      private short subGridusuariosccs_sucursal_Allowselection ;
      private short subGridusuariosccs_sucursal_Allowhovering ;
      private short subGridusuariosccs_sucursal_Allowcollapsing ;
      private short subGridusuariosccs_sucursal_Collapsed ;
      private short subGridusuariosccs_marca_Allowselection ;
      private short subGridusuariosccs_marca_Allowhovering ;
      private short subGridusuariosccs_marca_Allowcollapsing ;
      private short subGridusuariosccs_marca_Collapsed ;
      /// <summary>
      /// Row count of the sucursal grid (69). A new-row request sets it from the nRC_GXsfl_69
      /// parameter.
      /// </summary>
      private int nRC_GXsfl_69 ;
      /// <summary>
      /// Current row index of the sucursal grid. It starts at 1 and is overwritten by nGXsfl_69_idx
      /// on a new-row request.
      /// </summary>
      private int nGXsfl_69_idx=1 ;
      /// <summary>
      /// Row count of the marca grid (76). It is read from nRC_GXsfl_76 in the same way as the
      /// sucursal count.
      /// </summary>
      private int nRC_GXsfl_76 ;
      private int nGXsfl_76_idx=1 ;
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
      private int edtCCSUsrCodigo_Enabled ;
      private int edtCCSUsrNombre_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int subGridusuariosccs_sucursal_Backcolor ;
      private int subGridusuariosccs_sucursal_Allbackcolor ;
      private int subGridusuariosccs_marca_Backcolor ;
      private int subGridusuariosccs_marca_Allbackcolor ;
      private int defdynCCSCodigo_Enabled ;
      private int defdyntbFabrikat_Enabled ;
      private int idxLst ;
      private int subGridusuariosccs_sucursal_Selectedindex ;
      private int subGridusuariosccs_sucursal_Selectioncolor ;
      private int subGridusuariosccs_sucursal_Hoveringcolor ;
      private int subGridusuariosccs_marca_Selectedindex ;
      private int subGridusuariosccs_marca_Selectioncolor ;
      private int subGridusuariosccs_marca_Hoveringcolor ;
      private int gxdynajaxindex ;
      /// <summary>
      /// First record shown on the current page of the sucursal grid, held as a long so large
      /// offsets do not overflow.
      /// </summary>
      private long GRIDUSUARIOSCCS_SUCURSAL_nFirstRecordOnPage ;
      private long GRIDUSUARIOSCCS_MARCA_nFirstRecordOnPage ;
      private string sPrefix ;
      private string wcpOAV7tbcountry ;
      private string wcpOAV10CCSUsrCodigo ;
      private string wcpOAV9CCSGrupoID ;
      private string wcpOGx_mode ;
      private string Z179tbCountry ;
      private string Z718CCSUsrCodigo ;
      private string Z719CCSUsrNombre ;
      private string Z720CCSUsrKey ;
      private string Z721CCSUsrSemilla ;
      private string Z624CCSGrupoID ;
      private string Z140tbFabrikat ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV7tbcountry ;
      private string AV9CCSGrupoID ;
      private string A179tbCountry ;
      private string A624CCSGrupoID ;
      private string A140tbFabrikat ;
      private string AV10CCSUsrCodigo ;
      private string Gx_mode ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key at the end of INITTRN. It
      /// is recomputed on every request that gets that far.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtCCSUsrCodigo_Internalname ;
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
      private string lblTextblockccsusrrut_Internalname ;
      private string lblTextblockccsusrrut_Jsonclick ;
      private string A718CCSUsrCodigo ;
      private string edtCCSUsrCodigo_Jsonclick ;
      private string lblTextblockccsusrnombre_Internalname ;
      private string lblTextblockccsusrnombre_Jsonclick ;
      private string edtCCSUsrNombre_Internalname ;
      private string A719CCSUsrNombre ;
      private string edtCCSUsrNombre_Jsonclick ;
      private string lblTextblockccsusrestado_Internalname ;
      private string lblTextblockccsusrestado_Jsonclick ;
      private string cmbCCSUsrEstado_Internalname ;
      private string cmbCCSUsrEstado_Jsonclick ;
      private string lblTextblockccsgrupoid_Internalname ;
      private string lblTextblockccsgrupoid_Jsonclick ;
      private string dynCCSGrupoID_Internalname ;
      private string dynCCSGrupoID_Jsonclick ;
      private string tblTable5_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTitlesucursal_Internalname ;
      private string lblTitlesucursal_Jsonclick ;
      private string sMode77 ;
      private string dynCCSCodigo_Internalname ;
      private string subGridusuariosccs_sucursal_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTitlemarca_Internalname ;
      private string lblTitlemarca_Jsonclick ;
      private string sMode78 ;
      private string dyntbFabrikat_Internalname ;
      private string subGridusuariosccs_marca_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string A720CCSUsrKey ;
      private string A721CCSUsrSemilla ;
      private string hsh ;
      private string hsh2 ;
      private string sMode76 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Row index as a four-digit, zero-padded string, starting at "0001" to match nGXsfl_69_idx =
      /// 1. A new-row request replaces it with the sGXsfl_69_idx parameter.
      /// </summary>
      private string sGXsfl_69_idx="0001" ;
      private string sGXsfl_76_idx="0001" ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXCCtl ;
      private string sGXsfl_69_fel_idx="0001" ;
      private string subGridusuariosccs_sucursal_Class ;
      private string subGridusuariosccs_sucursal_Linesclass ;
      private string dynCCSCodigo_Jsonclick ;
      private string sGXsfl_76_fel_idx="0001" ;
      private string subGridusuariosccs_marca_Class ;
      private string subGridusuariosccs_marca_Linesclass ;
      private string dyntbFabrikat_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i624CCSGrupoID ;
      private string subGridusuariosccs_sucursal_Header ;
      private string subGridusuariosccs_marca_Header ;
      private string gxwrpcisep ;
      /// <summary>
      /// Reset to false in INITTRN. Together with the Ajax modes it decides whether the plain-load
      /// branch reads the page parameters.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null flag for A624CCSGrupoID. It is cleared when the group ID arrives on a gxLoad_15
      /// request, so the value counts as present.
      /// </summary>
      private bool n624CCSGrupoID ;
      private bool wbErr ;
      private bool n722CCSUsrEstado ;
      private bool n719CCSUsrNombre ;
      private bool n720CCSUsrKey ;
      private bool n721CCSUsrSemilla ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Refresh flags for the two subgrids; both start false.
      /// </summary>
      private bool bGXsfl_69_Refreshing=false ;
      private bool bGXsfl_76_Refreshing=false ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXProperties forbiddenHiddens2 ;
      private GXWebGrid Gridusuariosccs_sucursalContainer ;
      private GXWebGrid Gridusuariosccs_marcaContainer ;
      private GXWebRow Gridusuariosccs_sucursalRow ;
      private GXWebRow Gridusuariosccs_marcaRow ;
      private GXWebColumn Gridusuariosccs_sucursalColumn ;
      private GXWebColumn Gridusuariosccs_marcaColumn ;
      /// <summary>
      /// Each data store is fetched by name, "Finanzas", "UserCore" and "Default", in both
      /// constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbCCSUsrEstado ;
      private GXCombobox dynCCSGrupoID ;
      private GXCombobox dynCCSCodigo ;
      private GXCombobox dyntbFabrikat ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One typed array per column, grouped by the T001C prefix. Each bool[] n… array flags null
      /// values for its matching column array.
      /// </summary>
      private string[] T001C12_A718CCSUsrCodigo ;
      private string[] T001C12_A719CCSUsrNombre ;
      private bool[] T001C12_n719CCSUsrNombre ;
      private string[] T001C12_A720CCSUsrKey ;
      private bool[] T001C12_n720CCSUsrKey ;
      private string[] T001C12_A721CCSUsrSemilla ;
      private bool[] T001C12_n721CCSUsrSemilla ;
      private short[] T001C12_A722CCSUsrEstado ;
      private bool[] T001C12_n722CCSUsrEstado ;
      private string[] T001C12_A179tbCountry ;
      private string[] T001C12_A624CCSGrupoID ;
      private bool[] T001C12_n624CCSGrupoID ;
      private string[] T001C10_A179tbCountry ;
      private string[] T001C11_A179tbCountry ;
      private string[] T001C13_A179tbCountry ;
      private string[] T001C14_A179tbCountry ;
      private string[] T001C15_A179tbCountry ;
      private string[] T001C15_A718CCSUsrCodigo ;
      private string[] T001C9_A718CCSUsrCodigo ;
      private string[] T001C9_A719CCSUsrNombre ;
      private bool[] T001C9_n719CCSUsrNombre ;
      private string[] T001C9_A720CCSUsrKey ;
      private bool[] T001C9_n720CCSUsrKey ;
      private string[] T001C9_A721CCSUsrSemilla ;
      private bool[] T001C9_n721CCSUsrSemilla ;
      private short[] T001C9_A722CCSUsrEstado ;
      private bool[] T001C9_n722CCSUsrEstado ;
      private string[] T001C9_A179tbCountry ;
      private string[] T001C9_A624CCSGrupoID ;
      private bool[] T001C9_n624CCSGrupoID ;
      private string[] T001C16_A179tbCountry ;
      private string[] T001C16_A718CCSUsrCodigo ;
      private string[] T001C17_A179tbCountry ;
      private string[] T001C17_A718CCSUsrCodigo ;
      private string[] T001C8_A718CCSUsrCodigo ;
      private string[] T001C8_A719CCSUsrNombre ;
      private bool[] T001C8_n719CCSUsrNombre ;
      private string[] T001C8_A720CCSUsrKey ;
      private bool[] T001C8_n720CCSUsrKey ;
      private string[] T001C8_A721CCSUsrSemilla ;
      private bool[] T001C8_n721CCSUsrSemilla ;
      private short[] T001C8_A722CCSUsrEstado ;
      private bool[] T001C8_n722CCSUsrEstado ;
      private string[] T001C8_A179tbCountry ;
      private string[] T001C8_A624CCSGrupoID ;
      private bool[] T001C8_n624CCSGrupoID ;
      private string[] T001C21_A179tbCountry ;
      private string[] T001C21_A718CCSUsrCodigo ;
      private string[] T001C22_A718CCSUsrCodigo ;
      private string[] T001C22_A179tbCountry ;
      private int[] T001C22_A627CCSCodigo ;
      private string[] T001C7_A179tbCountry ;
      private string[] T001C23_A179tbCountry ;
      private string[] T001C24_A179tbCountry ;
      private string[] T001C24_A718CCSUsrCodigo ;
      private int[] T001C24_A627CCSCodigo ;
      private string[] T001C6_A718CCSUsrCodigo ;
      private string[] T001C6_A179tbCountry ;
      private int[] T001C6_A627CCSCodigo ;
      private string[] T001C5_A718CCSUsrCodigo ;
      private string[] T001C5_A179tbCountry ;
      private int[] T001C5_A627CCSCodigo ;
      private string[] T001C27_A179tbCountry ;
      private string[] T001C27_A718CCSUsrCodigo ;
      private int[] T001C27_A627CCSCodigo ;
      private string[] T001C28_A718CCSUsrCodigo ;
      private string[] T001C28_A179tbCountry ;
      private string[] T001C28_A140tbFabrikat ;
      private string[] T001C4_A179tbCountry ;
      private string[] T001C29_A179tbCountry ;
      private string[] T001C30_A179tbCountry ;
      private string[] T001C30_A718CCSUsrCodigo ;
      private string[] T001C30_A140tbFabrikat ;
      private string[] T001C3_A718CCSUsrCodigo ;
      private string[] T001C3_A179tbCountry ;
      private string[] T001C3_A140tbFabrikat ;
      private string[] T001C2_A718CCSUsrCodigo ;
      private string[] T001C2_A179tbCountry ;
      private string[] T001C2_A140tbFabrikat ;
      private string[] T001C33_A179tbCountry ;
      private string[] T001C33_A718CCSUsrCodigo ;
      private string[] T001C33_A140tbFabrikat ;
      private string[] T001C34_A179tbCountry ;
      private string[] T001C34_A624CCSGrupoID ;
      private bool[] T001C34_n624CCSGrupoID ;
      private string[] T001C34_A625CCSGrupoDescripcion ;
      private bool[] T001C34_n625CCSGrupoDescripcion ;
      private short[] T001C34_A626CCSGrupoEstado ;
      private bool[] T001C34_n626CCSGrupoEstado ;
      private string[] T001C35_A179tbCountry ;
      private string[] T001C35_A624CCSGrupoID ;
      private bool[] T001C35_n624CCSGrupoID ;
      private int[] T001C35_A627CCSCodigo ;
      private string[] T001C35_A713CCSNombreCorto ;
      private bool[] T001C35_n713CCSNombreCorto ;
      private short[] T001C35_A712CCSEstado ;
      private bool[] T001C35_n712CCSEstado ;
      private string[] T001C36_A179tbCountry ;
      private string[] T001C36_A140tbFabrikat ;
      private string[] T001C36_A236tbFabrikatNameShort ;
      private bool[] T001C36_n236tbFabrikatNameShort ;
      private short[] T001C36_A257tbFabrikatEstado ;
      private bool[] T001C36_n257tbFabrikatEstado ;
      private string[] T001C36_A533TbFabrikatForum ;
      private bool[] T001C36_n533TbFabrikatForum ;
      private string[] T001C37_A179tbCountry ;
      private string[] T001C38_A179tbCountry ;
      private string[] T001C39_A179tbCountry ;
      private string[] T001C40_A179tbCountry ;
      private GXWebForm Form ;
      /// <summary>
      /// Holders named after the four execute arguments: country, user code, group ID and mode.
      /// </summary>
      private string aP0_tbcountry ;
      private string aP1_CCSUsrCodigo ;
      private string aP2_CCSGrupoID ;
      private string aP3_Gx_mode ;
      /// <summary>
      /// Only returns early when GxWebError is set. Both paths end without further work.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sets up a request. The first parameter is decrypted and compared against fixed command
      /// names. Most command branches validate the call, run one handler, and return before the
      /// common setup below. The two Ajax event branches and the plain-page branch fall through to
      /// that setup instead.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp before decryption. The plain-page
         // branch restores it, so a normal load sees the value as sent.
         gxfirstwebparm = GetFirstPar( "tbcountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A dyncall request hands the next parameter to dyncall and returns, skipping the cookie
         // and form setup.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // Every Ajax branch uses this guard: a failed validity check sets GxWebError to 1 and
            // returns before the handler runs.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CCSGRUPOID") == 0 )
         {
            // The country is read and assigned before the validity check. A rejected call still
            // leaves AV7tbcountry changed.
            AV7tbcountry = GetPar( "tbcountry");
            AssignAttri("", false, "AV7tbcountry", AV7tbcountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Fills the group ID combo for the given country.
            GXDLACCSGRUPOID1C76( AV7tbcountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CCSCODIGO") == 0 )
         {
            AV7tbcountry = GetPar( "tbcountry");
            AssignAttri("", false, "AV7tbcountry", AV7tbcountry);
            AV9CCSGrupoID = GetPar( "CCSGrupoID");
            AssignAttri("", false, "AV9CCSGrupoID", AV9CCSGrupoID);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The CCSCODIGO combo depends on both country and group ID, so both are read before
            // the list is built.
            GXDLACCSCODIGO1C77( AV7tbcountry, AV9CCSGrupoID) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TBFABRIKAT") == 0 )
         {
            AV7tbcountry = GetPar( "tbcountry");
            AssignAttri("", false, "AV7tbcountry", AV7tbcountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            GXDLATBFABRIKAT1C78( AV7tbcountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
         {
            // gxLoad_14 through gxLoad_19 each receive the key values they look up. Country is
            // always one of them.
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_14( A179tbCountry) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_15") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A624CCSGrupoID = GetPar( "CCSGrupoID");
            n624CCSGrupoID = false;
            AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_15( A179tbCountry, A624CCSGrupoID) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // NumberUtil.Val parses with "." as the decimal separator, and the int cast drops any
            // fraction, so "12.7" becomes 12.
            A627CCSCodigo = (int)(NumberUtil.Val( GetPar( "CCSCodigo"), "."));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_17( A179tbCountry, A627CCSCodigo) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_19") == 0 )
         {
            A179tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = GetPar( "tbFabrikat");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // gxLoad_19 takes the country and the brand read just above.
            gxLoad_19( A179tbCountry, A140tbFabrikat) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Unlike the other command branches, this one does not return. After validation it
            // re-reads the first parameter and continues into the common setup, so the event runs
            // with a full page context.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbcountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full-Ajax events skip setAjaxEventMode but otherwise behave like the branch above.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbcountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridusuariosccs_sucursal") == 0 )
         {
            // The new-row branches do their own parameter reading and validation inside the invoke
            // methods.
            gxnrGridusuariosccs_sucursal_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridusuariosccs_marca") == 0 )
         {
            gxnrGridusuariosccs_marca_newrow_invoke( ) ;
            return  ;
         }
         else
         {
            // A plain request is validated with false rather than true, which the Ajax branches
            // pass.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Runs only for a plain request outside Ajax and full-Ajax modes. The first parameter
         // becomes the country. For example, a first parameter of "viewer" is stored as the
         // country, and user code, group ID and mode are left as they were.
         if ( ! ( entryPointCalled || isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV7tbcountry = (string)gxfirstwebparm ;
            AssignAttri("", false, "AV7tbcountry", AV7tbcountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV10CCSUsrCodigo = GetPar( "CCSUsrCodigo");
               AssignAttri("", false, "AV10CCSUsrCodigo", AV10CCSUsrCodigo);
               AV9CCSGrupoID = GetPar( "CCSGrupoID");
               AssignAttri("", false, "AV9CCSGrupoID", AV9CCSGrupoID);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // The session cookie is created only when it is missing or all whitespace. Its value is
         // the encryption key encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The secure flag follows context.GetHttpSecure, and DateTime.MinValue is passed as
            // the expiry.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // Decrypting the cookie with the same server key yields GXKey, the reverse of the
         // encryption above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Recomputed here because the plain and event branches reach this point without having
         // returned.
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta tags are added only on full (non-SPA) requests. The generator tag is added only
         // when metadata exposure is on.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Log_Usuarios CCS", 0) ;
         }
         // These context fields are reset on each request that reaches this point, so earlier
         // state does not carry over.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the user code field only on non-Ajax requests, so Ajax round
            // trips do not move the cursor.
            GX_FocusControl = edtCCSUsrCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // Without local storage support, the current URL is pushed through the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Adds a sucursal grid row. Count, index, mode, country and group ID are read from the
      /// request before validation, and a failed check sets GxWebError without building the row.
      /// </summary>
      protected void gxnrGridusuariosccs_sucursal_newrow_invoke( )
      {
         nRC_GXsfl_69 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_69"), "."));
         nGXsfl_69_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_69_idx"), "."));
         sGXsfl_69_idx = GetPar( "sGXsfl_69_idx");
         Gx_mode = GetPar( "Mode");
         AV7tbcountry = GetPar( "tbcountry");
         AV9CCSGrupoID = GetPar( "CCSGrupoID");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridusuariosccs_sucursal_newrow( ) ;
      }

      /// <summary>
      /// Same as the sucursal version but for grid 76. It reads no group ID, since the marca rows
      /// are filtered by country alone.
      /// </summary>
      protected void gxnrGridusuariosccs_marca_newrow_invoke( )
      {
         nRC_GXsfl_76 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_76"), "."));
         nGXsfl_76_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_76_idx"), "."));
         sGXsfl_76_idx = GetPar( "sGXsfl_76_idx");
         Gx_mode = GetPar( "Mode");
         AV7tbcountry = GetPar( "tbcountry");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridusuariosccs_marca_newrow( ) ;
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores, marks itself IsMain, and
      /// sets the MACOCSS theme.
      /// </summary>
      public log_usuariosccs( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and sets IsMain to false. It skips
      /// LoadDataStores and the theme call, so it depends on the context already holding the three
      /// named stores.
      /// </summary>
      public log_usuariosccs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All four arguments are passed by ref. Their values go into the page fields, and whatever
      /// the page run leaves in those fields is copied back. For example, a mode changed during the
      /// run reaches the caller through aP3_Gx_mode.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_CCSUsrCodigo ,
                           ref string aP2_CCSGrupoID ,
                           ref string aP3_Gx_mode )
      {
         this.AV7tbcountry = aP0_tbcountry;
         this.AV10CCSUsrCodigo = aP1_CCSUsrCodigo;
         this.AV9CCSGrupoID = aP2_CCSGrupoID;
         this.Gx_mode = aP3_Gx_mode;
         executePrivate();
         aP0_tbcountry=this.AV7tbcountry;
         aP1_CCSUsrCodigo=this.AV10CCSUsrCodigo;
         aP2_CCSGrupoID=this.AV9CCSGrupoID;
         aP3_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Creates the four combo boxes the page binds to: state, group ID, CCSCODIGO and brand.
      /// </summary>
      protected override void createObjects( )
      {
         cmbCCSUsrEstado = new GXCombobox();
         dynCCSGrupoID = new GXCombobox();
         dynCCSCodigo = new GXCombobox();
         dyntbFabrikat = new GXCombobox();
      }

      /// <summary>
      /// Marks the instance as non-static before handing control to webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

   }

}
