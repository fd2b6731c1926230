 /*
  * A web page that shows one vehicle record and its related rows. It runs either as the main page
  * of a request or in-process through execute, which takes twelve ref values. INITWEB reads the
  * first request value under the name tbcountry and uses it both as a command selector and as
  * data. The commands dyncall, the two AJAX event modes and the new-row and refresh requests for
  * Grid1 and Grid2 each go to their own path. A plain request instead loads the remaining values
  * by name into the AV fields. Those fields, the grid counters and the three data store handles
  * are the state shared by every stage of a request.
  */
 using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Data.Common;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class wlog_chasis : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the entry point of a request. It builds its own context and must
      /// load the data stores into it before the three GetDataStore lookups below can find them.
      /// </summary>
      public wlog_chasis( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = this.context.GetDataStore("Finanzas");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         // IsMain is true only on this path. The constructor that takes a context sets it to
         // false.
         IsMain = true;
         // The default theme is set only for a standalone page. An in-process call keeps whatever
         // theme the caller's context already has.
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Used when another program runs this page inside its own request. It shares the caller's
      /// context and does not call LoadDataStores, so the Finanzas, UserCore and Default stores
      /// must already be loaded in that context.
      /// </summary>
      public wlog_chasis( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// In-process entry point. It copies each of the twelve ref arguments into the AV field of
      /// the same name and runs the page through executePrivate. It then copies every field back,
      /// so any value the page changed during the run reaches the caller. The copy-in and copy-out
      /// lists must stay in the same order and cover the same fields.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_sch_Vin ,
                           ref string aP2_Op ,
                           ref string aP3_Tgt_FVDTNR ,
                           ref string aP4_CCSGrupoID ,
                           ref string aP5_CCSGrupoDescripcion ,
                           ref int aP6_ccsCodigo ,
                           ref string aP7_RZAgente ,
                           ref short aP8_Sch_GrupoEstadoID ,
                           ref string aP9_op1 ,
                           ref DateTime aP10_Sch_FechaEntrega ,
                           ref string aP11_Sch_DestinoGD )
      {
         this.AV5tbcountry = aP0_tbcountry;
         this.AV6sch_Vin = aP1_sch_Vin;
         this.AV36Op = aP2_Op;
         this.AV21Tgt_FVDTNR = aP3_Tgt_FVDTNR;
         this.AV23CCSGrupoID = aP4_CCSGrupoID;
         this.AV24CCSGrupoDescripcion = aP5_CCSGrupoDescripcion;
         this.AV28ccsCodigo = aP6_ccsCodigo;
         this.AV27RZAgente = aP7_RZAgente;
         this.AV26Sch_GrupoEstadoID = aP8_Sch_GrupoEstadoID;
         this.AV25op1 = aP9_op1;
         this.AV29Sch_FechaEntrega = aP10_Sch_FechaEntrega;
         this.AV30Sch_DestinoGD = aP11_Sch_DestinoGD;
         // Runs between the copy-in and copy-out, so the page works only on the AV fields and
         // never on the caller's variables directly.
         executePrivate();
         // Copy-back. An argument the page never touched comes back with the value it went in
         // with.
         aP0_tbcountry=this.AV5tbcountry;
         aP1_sch_Vin=this.AV6sch_Vin;
         aP2_Op=this.AV36Op;
         aP3_Tgt_FVDTNR=this.AV21Tgt_FVDTNR;
         aP4_CCSGrupoID=this.AV23CCSGrupoID;
         aP5_CCSGrupoDescripcion=this.AV24CCSGrupoDescripcion;
         aP6_ccsCodigo=this.AV28ccsCodigo;
         aP7_RZAgente=this.AV27RZAgente;
         aP8_Sch_GrupoEstadoID=this.AV26Sch_GrupoEstadoID;
         aP9_op1=this.AV25op1;
         aP10_Sch_FechaEntrega=this.AV29Sch_FechaEntrega;
         aP11_Sch_DestinoGD=this.AV30Sch_DestinoGD;
      }

      /// <summary>
      /// Clears isStatic before webExecute, so the run is treated as a live page rather than a
      /// static one.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Left empty. This page needs no extra objects created at this stage.
      /// </summary>
      protected override void createObjects(  )
      {
      }

      /// <summary>
      /// Reads request parameters and picks the handling path. Request values are parsed only when
      /// nGotPars is zero. Each failed AJAX validation sets GxWebError to 1 and stops without
      /// reading further.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first value is read under the name tbcountry. It is kept unmodified in
            // gxfirstwebparm_bkp because DecryptAjaxCall may replace it with a decoded command
            // word, and the plain-page branch needs the original text back.
            gxfirstwebparm = GetFirstPar( "tbcountry");
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The result is stored in toggleJsOutput but only used by an empty block further down.
            toggleJsOutput = isJsOutputEnabled( );
            // dyncall hands the next positional value to dyncall() and returns. The tbcountry and
            // other page parameters are never read on this path.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               this.setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // For an AJAX event the first value is read again after validation. The event has
               // already been recognised from the decrypted word, so the re-read value is not the
               // command word.
               this.setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbcountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbcountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
            {
               // Each grid new-row or refresh command is handled entirely by its invoke method. It
               // returns at once, so none of the named page parameters below are read.
               gxnrGrid2_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid2") == 0 )
            {
               gxgrGrid2_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               gxnrGrid1_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0 )
            {
               gxgrGrid1_refresh_invoke( ) ;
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
            // Named parameters are loaded only when no entry point was called and neither AJAX
            // mode is active. In those modes the AV fields keep their current values.
            if (!entryPointCalled && !isAjaxCallMode() && !isFullAjaxMode())
            {
               // The first request value becomes tbcountry. Each AssignAttri call afterwards
               // publishes the field under its AV name.
               AV5tbcountry = (string)(gxfirstwebparm);
               AssignAttri("", false, "AV5tbcountry", AV5tbcountry);
               // When the first value is exactly viewer, only tbcountry is set. The other eleven
               // fields are not read from the request.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV6sch_Vin = GetPar( "sch_Vin");
                  AssignAttri("", false, "AV6sch_Vin", AV6sch_Vin);
                  AV36Op = GetPar( "Op");
                  AssignAttri("", false, "AV36Op", AV36Op);
                  AV21Tgt_FVDTNR = GetPar( "Tgt_FVDTNR");
                  AssignAttri("", false, "AV21Tgt_FVDTNR", AV21Tgt_FVDTNR);
                  AV23CCSGrupoID = GetPar( "CCSGrupoID");
                  AssignAttri("", false, "AV23CCSGrupoID", AV23CCSGrupoID);
                  AV24CCSGrupoDescripcion = GetPar( "CCSGrupoDescripcion");
                  AssignAttri("", false, "AV24CCSGrupoDescripcion", AV24CCSGrupoDescripcion);
                  // The text is converted with NumberUtil.Val using "." as the decimal separator,
                  // then cast to int. Any fraction is dropped, so "42" gives 42 and "42.9" also
                  // gives 42.
                  AV28ccsCodigo = (int)(NumberUtil.Val( GetPar( "ccsCodigo"), "."));
                  // The number goes back to AssignAttri as text through LTrimStr with length 6 and
                  // no decimals, so 42 is sent as "42".
                  AssignAttri("", false, "AV28ccsCodigo", StringUtil.LTrimStr( (decimal)(AV28ccsCodigo), 6, 0));
                  AV27RZAgente = GetPar( "RZAgente");
                  AssignAttri("", false, "AV27RZAgente", AV27RZAgente);
                  // Parsed the same way as ccsCodigo but narrowed to short, and sent back as text
                  // with length 4 and no decimals.
                  AV26Sch_GrupoEstadoID = (short)(NumberUtil.Val( GetPar( "Sch_GrupoEstadoID"), "."));
                  AssignAttri("", false, "AV26Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV26Sch_GrupoEstadoID), 4, 0));
                  AV25op1 = GetPar( "op1");
                  AssignAttri("", false, "AV25op1", AV25op1);
                  // The date text is parsed by the context's ParseDateParm. It is then echoed
                  // through AssignAttri in the 99/99/9999 display mask, not in the form it arrived
                  // in.
                  AV29Sch_FechaEntrega = context.localUtil.ParseDateParm( GetPar( "Sch_FechaEntrega"));
                  AssignAttri("", false, "AV29Sch_FechaEntrega", context.localUtil.Format(AV29Sch_FechaEntrega, "99/99/9999"));
                  AV30Sch_DestinoGD = GetPar( "Sch_DestinoGD");
                  AssignAttri("", false, "AV30Sch_DestinoGD", AV30Sch_DestinoGD);
               }
            }
            if ( toggleJsOutput )
            {
            }
         }
         // Runs for every request that gets this far, including the AJAX event modes. It does not
         // run for the early-return paths above.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles a new-row request for Grid2. Parameters with the 117 suffix belong to Grid2 and
      /// those with 131 to Grid1, as each invoke method shows. The row count and row index are read
      /// before validation, so they are set even when the call is rejected.
      /// </summary>
      protected void gxnrGrid2_newrow_invoke( )
      {
         nRC_GXsfl_117 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_117"), "."));
         // The index arrives twice, as a number and as text, so both forms come from the request
         // instead of one being derived from the other.
         nGXsfl_117_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_117_idx"), "."));
         sGXsfl_117_idx = GetPar( "sGXsfl_117_idx");
         // Switches to AJAX call mode before validating, the same as the dyncall branch of
         // INITWEB.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            // A rejected call only sets GxWebError. Unlike INITWEB there is no early return, but
            // nothing else follows in this method.
            GxWebError = 1;
         }
         else
         {
            gxnrGrid2_newrow( ) ;
         }
      }

      /// <summary>
      /// Handles a Grid2 refresh. TipoAccCod, tbcountry and sch_Vin are taken by name from the
      /// request and overwrite the AV fields before validation. Only after a valid call is the grid
      /// rebuilt with those three values and the result written out.
      /// </summary>
      protected void gxgrGrid2_refresh_invoke( )
      {
         AV11TipoAccCod = GetPar( "TipoAccCod");
         AV5tbcountry = GetPar( "tbcountry");
         AV6sch_Vin = GetPar( "sch_Vin");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
         }
         else
         {
            gxgrGrid2_refresh( AV11TipoAccCod, AV5tbcountry, AV6sch_Vin) ;
            // GXKey is derived from the GX_SESSION_ID cookie decrypted with the server key. This
            // happens before the integrity hashes are sent and again before the JSON response is
            // appended, so each step runs with a freshly derived key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            send_integrity_footer_hashes( ) ;
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The JSON response is appended as the last step, after the grid refresh and the
            // integrity hashes.
            AddString( context.getJSONResponse( )) ;
         }
      }

      /// <summary>
      /// Handles a new-row request for Grid1. Besides the row count and both index forms, it takes
      /// one more positional value and parses it as a number into the visibility setting of the
      /// SiiEstado column. That setting is assigned before gxnrGrid1_newrow runs.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_131 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_131"), "."));
         nGXsfl_131_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_131_idx"), "."));
         sGXsfl_131_idx = GetPar( "sGXsfl_131_idx");
         edtavDtesii2_siiestado_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
         }
         else
         {
            gxnrGrid1_newrow( ) ;
         }
      }

      /// <summary>
      /// Each AV parameter field has a wcpO field of the same type beside it, covering all twelve
      /// execute values.
      /// </summary>
      private short AV26Sch_GrupoEstadoID ;
      private short wcpOAV26Sch_GrupoEstadoID ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nGotPars ;
      private short GxWebError ;
      private short A685DTESii2_TipoDTE ;
      private short AV35UsrPerfil ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGrid2_Backcolorstyle ;
      private short A726Sch_EveStatus ;
      private short A639Sch_GrupoEstadoID ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid2_Backstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short subGrid2_Titlebackstyle ;
      private short subGrid2_Allowselection ;
      private short subGrid2_Allowhovering ;
      private short subGrid2_Allowcollapsing ;
      private short subGrid2_Collapsed ;
      /// <summary>
      /// Paging counters per grid. Record positions are held as long, while the end-of-data markers
      /// are short.
      /// </summary>
      private short GRID2_nEOF ;
      private short GRID1_nEOF ;
      private int AV28ccsCodigo ;
      private int wcpOAV28ccsCodigo ;
      /// <summary>
      /// Row counts received by the new-row handlers: 117 for Grid2 and 131 for Grid1.
      /// </summary>
      private int nRC_GXsfl_117 ;
      private int nRC_GXsfl_131 ;
      /// <summary>
      /// Set from the request in the Grid1 new-row handler, before that grid builds its row.
      /// </summary>
      private int edtavDtesii2_siiestado_Visible ;
      private int A703DTESii2_AgenteCodigo ;
      private int subGrid2_Visible ;
      private int AV7DTESii2_AgenteCodigo ;
      private int subGrid2_Islastpage ;
      private int subGrid1_Islastpage ;
      private int edtavDtesii2_folio_Enabled ;
      private int edtavDtesii2_fchemis_Enabled ;
      private int edtavDtesii2_agentecodigo_Enabled ;
      private int edtavDtesii2_agentelocal_Enabled ;
      private int edtavAgentedireccion_Enabled ;
      private int edtavDtesii2_siiestado_Enabled ;
      private int imgBtnsave_Visible ;
      private int edtavSch_comentario_Enabled ;
      private int imgBtnsavedo_Visible ;
      private int edtavSch_destinodo_Visible ;
      private int imgBtnsaveint_Visible ;
      private int edtavSch_comentariointerno_Enabled ;
      private int tblTblinterno_Visible ;
      private int imgBtnedit_Visible ;
      private int imgBtneditdo_Visible ;
      private int edtSch_DestinoGD_Visible ;
      private int idxLst ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Allbackcolor ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int edtavImgver_Enabled ;
      private int edtavImgver_Visible ;
      private int edtavDtesii2_folio_Visible ;
      private int edtavDtesii2_fchemis_Visible ;
      private int edtavDtesii2_agentecodigo_Visible ;
      private int edtavDtesii2_agentelocal_Visible ;
      private int edtavAgentedireccion_Visible ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int subGrid2_Titlebackcolor ;
      private int subGrid2_Selectedindex ;
      private int subGrid2_Selectioncolor ;
      private int subGrid2_Hoveringcolor ;
      /// <summary>
      /// Folio values are kept as long, wider than the int used for the agent code.
      /// </summary>
      private long A657DTESii2_Folio ;
      private long AV10DTESii2_Folio ;
      private long GRID2_nCurrentRecord ;
      private long GRID1_nCurrentRecord ;
      private long GRID2_nFirstRecordOnPage ;
      private long GRID1_nFirstRecordOnPage ;
      private string AV5tbcountry ;
      private string AV6sch_Vin ;
      private string AV36Op ;
      private string AV21Tgt_FVDTNR ;
      private string AV23CCSGrupoID ;
      private string AV24CCSGrupoDescripcion ;
      private string AV27RZAgente ;
      private string AV25op1 ;
      private string AV30Sch_DestinoGD ;
      private string wcpOAV5tbcountry ;
      private string wcpOAV6sch_Vin ;
      private string wcpOAV36Op ;
      private string wcpOAV21Tgt_FVDTNR ;
      private string wcpOAV23CCSGrupoID ;
      private string wcpOAV24CCSGrupoDescripcion ;
      private string wcpOAV27RZAgente ;
      private string wcpOAV25op1 ;
      private string wcpOAV30Sch_DestinoGD ;
      /// <summary>
      /// gxfirstwebparm holds the first request value after DecryptAjaxCall. The _bkp copy holds
      /// the raw text, which is restored for plain page requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV11TipoAccCod ;
      /// <summary>
      /// Holds the key derived from the session cookie during a Grid2 refresh.
      /// </summary>
      private string GXKey ;
      private string A683DTESii2_tbCountry ;
      private string A663DTESii2_GuiaChasis ;
      private string A679DTESii2_SiiEstado ;
      private string A675DTESii2_RutRecep ;
      private string A704DTESii2_AgenteLocal ;
      private string A556AgenteDirDest ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGrid2_Internalname ;
      private string subGrid1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A179tbCountry ;
      private string edttbCountry_Internalname ;
      private string A588Sch_Vin ;
      private string edtSch_Vin_Internalname ;
      private string A693Sch_EveEstadoNombre ;
      private string edtSch_EveEstadoNombre_Internalname ;
      private string edtSch_EveEstadoFecha_Internalname ;
      private string A691Sch_EveAgendamiento ;
      private string edtSch_EveAgendamiento_Internalname ;
      private string edtSch_EveZona_Internalname ;
      private string edtSch_EveEstadoGP_Internalname ;
      private string edtSch_EveFecha_Internalname ;
      private string A695Sch_EveHora ;
      private string edtSch_EveHora_Internalname ;
      private string edtavImgver_Internalname ;
      private string edtavDtesii2_folio_Internalname ;
      private string edtavDtesii2_fchemis_Internalname ;
      private string edtavDtesii2_agentecodigo_Internalname ;
      private string AV8DTESii2_AgenteLocal ;
      private string edtavDtesii2_agentelocal_Internalname ;
      private string AV14AgenteDireccion ;
      private string edtavAgentedireccion_Internalname ;
      private string AV32DTESii2_SiiEstado ;
      private string edtavDtesii2_siiestado_Internalname ;
      private string edtavSch_destinodo_Internalname ;
      private string scmdbuf ;
      private string A697Sch_TipoAgendamiento ;
      private string A605Sch_EstadoActual ;
      private string A623Tgt_FZGKOMM ;
      private string A622Tgt_HDL ;
      private string A592Tgt_Modbez ;
      private string A594Tgt_Color ;
      private string A640Sch_GrupoEstadoNombre ;
      private string A702Sch_DestinoGD ;
      private string A731Sch_NombreAgendamiento ;
      private string hsh ;
      private string edtTgt_FZGKOMM_Internalname ;
      private string edtTgt_HDL_Internalname ;
      private string edtavSch_vin_Internalname ;
      private string edtTgt_Modbez_Internalname ;
      private string edtTgt_Color_Internalname ;
      private string edtSch_FechaArribo_Internalname ;
      private string edtSch_GrupoEstadoNombre_Internalname ;
      private string edtSch_FechaEntrega_Internalname ;
      private string edtSch_DestinoGD_Internalname ;
      private string AV33Sch_DestinoDO ;
      private string edtSch_NombreAgendamiento_Internalname ;
      private string edtTgt_FakDat_Internalname ;
      private string edtavSch_comentario_Internalname ;
      private string edtavSch_comentariointerno_Internalname ;
      private string AV22usrCod ;
      private string imgBtnsave_Internalname ;
      private string imgBtnsavedo_Internalname ;
      private string imgBtnsaveint_Internalname ;
      private string tblTblinterno_Internalname ;
      private string imgBtnedit_Internalname ;
      private string imgBtneditdo_Internalname ;
      private string lblTxthist_Caption ;
      private string lblTxthist_Internalname ;
      private string AV18InvoiceType ;
      private string AV16InvoiceNumber ;
      private string A446SAPNumber ;
      private string A432InvoiceNumber ;
      private string A715InvoiceType ;
      private string A717SAPSIIXML ;
      private string edtSch_EveEstadoNombre_Tooltiptext ;
      private string GXt_char1 ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string tblTable10_Internalname ;
      private string tblTable12_Internalname ;
      private string lblTxthist2_Internalname ;
      private string lblTxthist2_Jsonclick ;
      private string sImgUrl ;
      private string imgBtneditint_Internalname ;
      private string imgBtneditint_Jsonclick ;
      private string imgBtnsaveint_Jsonclick ;
      private string tblTable6_Internalname ;
      private string tblTable8_Internalname ;
      private string lblTxthist_Jsonclick ;
      private string imgBtnedit_Jsonclick ;
      private string imgBtnsave_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtavSch_vin_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtSch_GrupoEstadoNombre_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtSch_FechaEntrega_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtSch_NombreAgendamiento_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string edtTgt_FakDat_Jsonclick ;
      private string tblTable7_Internalname ;
      private string edtSch_DestinoGD_Jsonclick ;
      private string tblTable9_Internalname ;
      private string edtavSch_destinodo_Jsonclick ;
      private string imgBtneditdo_Jsonclick ;
      private string imgBtnsavedo_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtTgt_HDL_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtTgt_Modbez_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtTgt_Color_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtSch_FechaArribo_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtTgt_FZGKOMM_Jsonclick ;
      private string subGrid2_Class ;
      private string subGrid2_Linesclass ;
      private string ROClassString ;
      private string edttbCountry_Jsonclick ;
      private string edtSch_Vin_Jsonclick ;
      private string edtSch_EveEstadoNombre_Jsonclick ;
      private string edtSch_EveEstadoFecha_Jsonclick ;
      private string edtSch_EveAgendamiento_Jsonclick ;
      private string edtSch_EveZona_Jsonclick ;
      private string edtSch_EveEstadoGP_Jsonclick ;
      private string edtSch_EveFecha_Jsonclick ;
      private string edtSch_EveHora_Jsonclick ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string edtavImgver_Jsonclick ;
      private string edtavDtesii2_folio_Jsonclick ;
      private string edtavDtesii2_fchemis_Jsonclick ;
      private string edtavDtesii2_agentecodigo_Jsonclick ;
      private string edtavDtesii2_agentelocal_Jsonclick ;
      private string edtavAgentedireccion_Jsonclick ;
      private string edtavDtesii2_siiestado_Jsonclick ;
      private string subGrid1_Header ;
      private string subGrid2_Header ;
      /// <summary>
      /// Each execute parameter that is a date has a DateTime field here, alongside the other date
      /// values this page keeps.
      /// </summary>
      private DateTime AV29Sch_FechaEntrega ;
      private DateTime wcpOAV29Sch_FechaEntrega ;
      private DateTime A654DTESii2_FchEmis ;
      private DateTime A692Sch_EveEstadoFecha ;
      private DateTime A694Sch_EveFecha ;
      private DateTime AV9DTESii2_FchEmis ;
      private DateTime A603Sch_FechaArribo ;
      private DateTime A700Sch_FechaEntrega ;
      private DateTime A593Tgt_FakDat ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n663DTESii2_GuiaChasis ;
      private bool n654DTESii2_FchEmis ;
      private bool n679DTESii2_SiiEstado ;
      private bool n675DTESii2_RutRecep ;
      private bool n703DTESii2_AgenteCodigo ;
      private bool n704DTESii2_AgenteLocal ;
      private bool n556AgenteDirDest ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n691Sch_EveAgendamiento ;
      private bool n793Sch_EveZona ;
      private bool n796Sch_EveEstadoGP ;
      private bool n694Sch_EveFecha ;
      private bool n695Sch_EveHora ;
      private bool gxdyncontrolsrefreshing ;
      private bool n697Sch_TipoAgendamiento ;
      private bool n605Sch_EstadoActual ;
      private bool n639Sch_GrupoEstadoID ;
      private bool n723Sch_Comentario ;
      private bool n732Sch_ComentarioInterno ;
      private bool n623Tgt_FZGKOMM ;
      private bool n622Tgt_HDL ;
      private bool n592Tgt_Modbez ;
      private bool n594Tgt_Color ;
      private bool n603Sch_FechaArribo ;
      private bool n640Sch_GrupoEstadoNombre ;
      private bool n700Sch_FechaEntrega ;
      private bool n702Sch_DestinoGD ;
      private bool n731Sch_NombreAgendamiento ;
      private bool n593Tgt_FakDat ;
      private bool n726Sch_EveStatus ;
      private bool returnInSub ;
      private bool n717SAPSIIXML ;
      private bool n716SAPSIGPDF ;
      private bool AV15ImgVer_IsBlob ;
      private string A723Sch_Comentario ;
      private string A732Sch_ComentarioInterno ;
      private string AV31sch_Comentario ;
      private string AV34sch_ComentarioInterno ;
      private string AV19URL ;
      private string A793Sch_EveZona ;
      private string A796Sch_EveEstadoGP ;
      private string AV39Imgver_GXI ;
      private string AV15ImgVer ;
      private string A716SAPSIGPDF ;
      /// <summary>
      /// Row indexes start at 1. Their text forms start at "0001", four digits with zero padding,
      /// until a new-row request supplies its own values.
      /// </summary>
      private int nGXsfl_117_idx=1 ;
      private int nGXsfl_131_idx=1 ;
      private string sGXsfl_117_idx="0001" ;
      private string sGXsfl_131_idx="0001" ;
      private string sGXsfl_117_fel_idx="0001" ;
      private string sGXsfl_131_fel_idx="0001" ;
      /// <summary>
      /// Both refresh flags start false for each new instance.
      /// </summary>
      private bool bGXsfl_117_Refreshing=false ;
      private bool bGXsfl_131_Refreshing=false ;
      /// <summary>
      /// Grid containers, rows and columns are kept per grid: Grid1 and Grid2 each have their own
      /// container, row and column field.
      /// </summary>
      private GeneXus.Http.IGxSession AV13Websession ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid2Container ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid2Row ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebColumn Grid2Column ;
      /// <summary>
      /// Set by both constructors from the context. In the standalone path they are read only after
      /// LoadDataStores has run.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_sch_Vin ;
      private string aP2_Op ;
      private string aP3_Tgt_FVDTNR ;
      private string aP4_CCSGrupoID ;
      private string aP5_CCSGrupoDescripcion ;
      private int aP6_ccsCodigo ;
      private string aP7_RZAgente ;
      private short aP8_Sch_GrupoEstadoID ;
      private string aP9_op1 ;
      private DateTime aP10_Sch_FechaEntrega ;
      private string aP11_Sch_DestinoGD ;
      /// <summary>
      /// Typed arrays grouped by the prefixes H001X2 to H001X5. Each array's element type matches
      /// the A field with the same suffix, and most value arrays have a bool array of the matching
      /// n name beside them.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] H001X2_A697Sch_TipoAgendamiento ;
      private bool[] H001X2_n697Sch_TipoAgendamiento ;
      private string[] H001X2_A605Sch_EstadoActual ;
      private bool[] H001X2_n605Sch_EstadoActual ;
      private short[] H001X2_A639Sch_GrupoEstadoID ;
      private bool[] H001X2_n639Sch_GrupoEstadoID ;
      private string[] H001X2_A179tbCountry ;
      private string[] H001X2_A588Sch_Vin ;
      private string[] H001X2_A723Sch_Comentario ;
      private bool[] H001X2_n723Sch_Comentario ;
      private string[] H001X2_A732Sch_ComentarioInterno ;
      private bool[] H001X2_n732Sch_ComentarioInterno ;
      private string[] H001X2_A623Tgt_FZGKOMM ;
      private bool[] H001X2_n623Tgt_FZGKOMM ;
      private string[] H001X2_A622Tgt_HDL ;
      private bool[] H001X2_n622Tgt_HDL ;
      private string[] H001X2_A592Tgt_Modbez ;
      private bool[] H001X2_n592Tgt_Modbez ;
      private string[] H001X2_A594Tgt_Color ;
      private bool[] H001X2_n594Tgt_Color ;
      private DateTime[] H001X2_A603Sch_FechaArribo ;
      private bool[] H001X2_n603Sch_FechaArribo ;
      private string[] H001X2_A640Sch_GrupoEstadoNombre ;
      private bool[] H001X2_n640Sch_GrupoEstadoNombre ;
      private DateTime[] H001X2_A700Sch_FechaEntrega ;
      private bool[] H001X2_n700Sch_FechaEntrega ;
      private string[] H001X2_A702Sch_DestinoGD ;
      private bool[] H001X2_n702Sch_DestinoGD ;
      private string[] H001X2_A731Sch_NombreAgendamiento ;
      private bool[] H001X2_n731Sch_NombreAgendamiento ;
      private DateTime[] H001X2_A593Tgt_FakDat ;
      private bool[] H001X2_n593Tgt_FakDat ;
      private short[] H001X2_A726Sch_EveStatus ;
      private bool[] H001X2_n726Sch_EveStatus ;
      private string[] H001X2_A695Sch_EveHora ;
      private bool[] H001X2_n695Sch_EveHora ;
      private DateTime[] H001X2_A694Sch_EveFecha ;
      private bool[] H001X2_n694Sch_EveFecha ;
      private string[] H001X2_A796Sch_EveEstadoGP ;
      private bool[] H001X2_n796Sch_EveEstadoGP ;
      private string[] H001X2_A793Sch_EveZona ;
      private bool[] H001X2_n793Sch_EveZona ;
      private string[] H001X2_A691Sch_EveAgendamiento ;
      private bool[] H001X2_n691Sch_EveAgendamiento ;
      private DateTime[] H001X2_A692Sch_EveEstadoFecha ;
      private string[] H001X2_A693Sch_EveEstadoNombre ;
      /// <summary>
      /// A second provider field of the same type as pr_default, with its own groups of arrays
      /// following it.
      /// </summary>
      private IDataStoreProvider pr_finanzas ;
      private string[] H001X3_A446SAPNumber ;
      private string[] H001X3_A432InvoiceNumber ;
      private string[] H001X3_A715InvoiceType ;
      private string[] H001X3_A179tbCountry ;
      private string[] H001X3_A717SAPSIIXML ;
      private bool[] H001X3_n717SAPSIIXML ;
      private string[] H001X3_A716SAPSIGPDF ;
      private bool[] H001X3_n716SAPSIGPDF ;
      private string[] H001X4_A683DTESii2_tbCountry ;
      private short[] H001X4_A685DTESii2_TipoDTE ;
      private string[] H001X4_A663DTESii2_GuiaChasis ;
      private bool[] H001X4_n663DTESii2_GuiaChasis ;
      private string[] H001X4_A675DTESii2_RutRecep ;
      private bool[] H001X4_n675DTESii2_RutRecep ;
      private string[] H001X4_A679DTESii2_SiiEstado ;
      private bool[] H001X4_n679DTESii2_SiiEstado ;
      private int[] H001X4_A703DTESii2_AgenteCodigo ;
      private bool[] H001X4_n703DTESii2_AgenteCodigo ;
      private string[] H001X4_A704DTESii2_AgenteLocal ;
      private bool[] H001X4_n704DTESii2_AgenteLocal ;
      private long[] H001X4_A657DTESii2_Folio ;
      private DateTime[] H001X4_A654DTESii2_FchEmis ;
      private bool[] H001X4_n654DTESii2_FchEmis ;
      private string[] H001X5_A556AgenteDirDest ;
      private bool[] H001X5_n556AgenteDirDest ;
      /// <summary>
      /// Two separate message lists of the same type.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private GXWebForm Form ;
      private GeneXus.Application.GXWindow AV20window ;
      private SdtSdtParametros AV12SdtParametros ;
   }

}
