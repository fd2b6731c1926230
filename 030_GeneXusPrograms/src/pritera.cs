/*
 * Serves one web request for an invoice-style page that has a header record and a grid of file
 * rows. The public entry point goes through webExecute, which creates the controls and initializes
 * once, then runs INITENV and INITTRN. INITTRN reads the first request parameter and decides how
 * the request is handled: a dynamic call, an AJAX event, a new grid row, or a plain page request.
 * Requests that fail or that only needed an AJAX call end there; the others go through the master
 * page and then send a JSON answer or a redirect. The fields come in parallel sets:
 * A/Z/ZZ-prefixed attribute values, n-prefixed null flags, T001L-prefixed arrays, and per-control
 * internal names and visibility or enabled state.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using System.Data.Common;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public partial class pritera : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Its only work is to return early when GxWebError is already nonzero, so as shown it
		/// changes no state either way.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Chooses how the request is handled from its first parameter, then prepares the session
		/// key, page metadata, focus, theme and URL history for any request that reaches the end.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false ;
			// The raw first parameter is kept in gxfirstwebparm_bkp before DecryptAjaxCall
			// replaces it, so the plain-request branch can put the undecrypted value back.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// A "dyncall" request is validated and then handed the next parameter, and INITTRN
			// returns, so none of the cookie, metadata or focus setup below runs for it.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall")==0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					// Setting GxWebError to 1 makes webExecute skip the master page and clean up
					// straight away.
					GxWebError = 1 ;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt")==0 )
			{
				// Both event modes validate and then move gxfirstwebparm on to the following
				// parameter, and they fall through to the shared setup below. Only the "gxajaxEvt"
				// branch calls setAjaxEventMode.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1 ;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt")==0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1 ;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				// The new-row request is routed before the IsValidAjaxCall(false) check, because
				// gxnrGridpritera_archivos_newrow_invoke reads the row parameters and then runs
				// its own IsValidAjaxCall(true).
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridpritera_archivos")==0 )
				{
					gxnrGridpritera_archivos_newrow_invoke( ) ;
					return  ;
				}
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1 ;
					return  ;
				}
				// Plain requests go on with the raw parameter saved before decryption, not the
				// decrypted one.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// A missing cookie, or one that is blank after RTrim, gets a new value: the encryption
			// key encrypted with the server key, marked secure according to GetHttpSecure.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			// GXKey is read back by decrypting the cookie with the same server key used to encrypt
			// it above.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// SPA requests skip the meta items. The generator item is added only when the context
			// also allows metadata to be exposed.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "Fenvatro Invoice", 0) ;
			}
			// Clears the redirect target and the return and handled flags before any event runs.
			// webExecute later redirects to wjLoc, so only a location set after this point is
			// used.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Initial focus on the invoice field is set only for full page loads, not for AJAX
			// requests.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtBrwInvoice_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("TORVOLIN");
			if ( ! context.IsLocalStorageSupported( ) )
			{
				// When the client has no local storage, the current URL is pushed onto the context
				// instead.
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Reads the grid's row count, numeric and string row index, and mode from named
		/// parameters, then validates. For example, an nRC_GXsfl_71 of "3" is parsed by
		/// NumberUtil.Val with "." as the decimal point and cast to 3. On a failed validation no
		/// row is created and GxWebError becomes 1.
		/// </summary>
		protected void gxnrGridpritera_archivos_newrow_invoke( )
		{
			nRC_GXsfl_71 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_71"), "."));
			nGXsfl_71_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_71_idx"), "."));
			sGXsfl_71_idx = GetPar( "sGXsfl_71_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1 ;
				return  ;
			}
			gxnrGridpritera_archivos_newrow( ) ;
		}

		/// <summary>
		/// Runs only when the state combo has items. It replaces A831BrwEstado with a value the
		/// combo accepts, clears the matching null flag, and sends the value to the client. With an
		/// empty combo, both the value and its null flag are left as they are.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbBrwEstado.ItemCount > 0 )
			{
				A831BrwEstado = cmbBrwEstado.getValidValue(A831BrwEstado);
				n831BrwEstado = false;
				AssignAttri("", false, "A831BrwEstado", A831BrwEstado);
			}
		}

		/// <summary>
		/// AJAX requests disable output before drawing. When a redirect is pending, nothing is
		/// drawn at all.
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
				enableDisable();
				set_caption( ) ;
				/* Form start */
				DrawControls( ) ;
				// Runs after DrawControls, so the state value is checked against the combo as it
				// stands after the controls are drawn.
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Grid row index state: the numeric index starts at 1 and its string forms start at
		/// "0001".
		/// </summary>
		private int nGXsfl_71_idx=1 ;
		private String sGXsfl_71_idx="0001" ;
		private String sGXsfl_71_fel_idx="0001" ;
		private bool bGXsfl_71_Refreshing=false ;
		/// <summary>
		/// Standalone constructor. It creates its own context, loads the data stores into it, binds
		/// the three stores used here, marks the page as main and sets the default theme.
		/// </summary>
		public pritera( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("TORVOLIN");
		}

		/// <summary>
		/// Constructor for use inside another object's context. It reuses that context, does not
		/// load data stores or set a theme, and marks the page as not main.
		/// </summary>
		public pritera( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// Clears isStatic before running the shared request pipeline.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the two combos and the checkbox. webExecute calls it only while initialized is
		/// zero, before initialize.
		/// </summary>
		protected override void createObjects( )
		{
			cmbBrwEstado = new GXCombobox();
			cmbBrwTipo = new GXCombobox();
			chkBrwEnviado = new GXCheckbox();
		}

		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			// Validation errors and AJAX call-mode requests, such as a dynamic call or a new grid
			// row, end here with cleanup and never load the master page.
			if (  (GxWebError != 0) || this.isAjaxCallMode( ) )
			{
				cleanup();
				return  ;
			}
			IGxMasterPage masterPageObject;
			// The master page is loaded by name through ClassLoader and given a new context that
			// shares this request's handle, data stores and HTTP context.
			masterPageObject = (IGxMasterPage)ClassLoader.GetInstance("masterhome","GeneXus.Programs.masterhome", new Object[]{ new GxContext( context.handle, context.DataStores, context.HttpContext)});
			MasterPageObj = (GXMasterPage) masterPageObject;
			// The master page is given this page as its data area before it runs, and the SPA
			// request is validated first.
			MasterPageObj.setDataArea(this,false);
			ValidateSpaRequest();
			MasterPageObj.webExecute();
			// After the master page runs, an error or a non-AJAX request ends here. Only AJAX
			// requests reach the response code below.
			if (  (GxWebError != 0) || ! context.isAjaxRequest( ) )
			{
				cleanup();
				return;
			}
			enableOutput();
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			// With no redirect pending, the context's JSON response is appended. Otherwise headers
			// are rendered, the client is sent to wjLoc, and queued AJAX commands are dispatched.
			if ( ! context.WillRedirect( ) )
			{
				AddString( context.getJSONResponse( ));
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
			cleanup();
		}

		private short Z826BrwLinea ;
		private short Z830BrwEnviado ;
		private short nRcdDeleted_87 ;
		private short nRcdExists_87 ;
		private short nIsMod_87 ;
		/// <summary>
		/// Zero means no error. A failed IsValidAjaxCall sets it to 1, and both INITENV and
		/// webExecute check it.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// While zero, webExecute creates the controls and initializes before handling the request.
		/// </summary>
		private short initialized ;
		private short nBlankRcdCount87 ;
		private short RcdFound87 ;
		private short nBlankRcdUsr87 ;
		private short A826BrwLinea ;
		private short A830BrwEnviado ;
		private short GX_JID ;
		private short RcdFound86 ;
		private short nIsDirty_86 ;
		private short Gx_BScreen ;
		private short nIsDirty_87 ;
		private short subGridpritera_archivos_Backcolorstyle ;
		private short subGridpritera_archivos_Backstyle ;
		private short gxajaxcallmode ;
		private short subGridpritera_archivos_Allowselection ;
		private short subGridpritera_archivos_Allowhovering ;
		private short subGridpritera_archivos_Allowcollapsing ;
		private short subGridpritera_archivos_Collapsed ;
		/// <summary>
		/// Row count read from the "nRC_GXsfl_71" parameter in
		/// gxnrGridpritera_archivos_newrow_invoke.
		/// </summary>
		private int nRC_GXsfl_71 ;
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
		private int edtBrwInvoice_Enabled ;
		private int edtBrwObservacion_Enabled ;
		private int edtBrwFecha_Enabled ;
		private int edtBrwHora_Enabled ;
		private int edtUsrCod_Enabled ;
		private int edtBrwLinea_Enabled ;
		private int edtBrwNombre_Enabled ;
		private int edtBrwExtension_Enabled ;
		private int edtBrwArchivo_Enabled ;
		private int fRowAdded ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int imgBtn_delete2_separator_Enabled ;
		private int bttBtn_delete_Enabled ;
		private int subGridpritera_archivos_Backcolor ;
		private int subGridpritera_archivos_Allbackcolor ;
		private int defedtBrwLinea_Enabled ;
		private int idxLst ;
		private int subGridpritera_archivos_Selectedindex ;
		private int subGridpritera_archivos_Selectioncolor ;
		private int subGridpritera_archivos_Hoveringcolor ;
		private long GRIDPRITERA_ARCHIVOS_nFirstRecordOnPage ;
		private string sPrefix ;
		private string Z822BrwInvoice ;
		private string Z825BrwHora ;
		private string Z831BrwEstado ;
		private string Z187UsrCod ;
		private string Z827BrwTipo ;
		private string Z828BrwNombre ;
		private string Z832BrwExtension ;
		private string scmdbuf ;
		/// <summary>
		/// First request parameter. It decides the dispatch in INITTRN and is decrypted, moved
		/// forward or restored depending on the branch.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Key decrypted from the GX_SESSION_ID cookie on every request that passes the dispatch in
		/// INITTRN.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Internal name of the control that gets focus. It is set only for non-AJAX requests.
		/// </summary>
		private string GX_FocusControl ;
		private string edtBrwInvoice_Internalname ;
		private string Gx_mode ;
		/// <summary>
		/// Current state value. fix_multi_value_controls keeps it within the state combo's valid
		/// values whenever the combo has items.
		/// </summary>
		private string A831BrwEstado ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string divSectiontoolbar_Internalname ;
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
		private string lblTextblockbrwinvoice_Internalname ;
		private string lblTextblockbrwinvoice_Jsonclick ;
		private string A822BrwInvoice ;
		private string edtBrwInvoice_Jsonclick ;
		private string lblTextblockbrwobservacion_Internalname ;
		private string lblTextblockbrwobservacion_Jsonclick ;
		private string edtBrwObservacion_Internalname ;
		private string lblTextblockbrwfecha_Internalname ;
		private string lblTextblockbrwfecha_Jsonclick ;
		private string edtBrwFecha_Internalname ;
		private string edtBrwFecha_Jsonclick ;
		private string lblTextblockbrwhora_Internalname ;
		private string lblTextblockbrwhora_Jsonclick ;
		private string edtBrwHora_Internalname ;
		private string A825BrwHora ;
		private string edtBrwHora_Jsonclick ;
		private string lblTextblockbrwestado_Internalname ;
		private string lblTextblockbrwestado_Jsonclick ;
		private string cmbBrwEstado_Internalname ;
		private string cmbBrwEstado_Jsonclick ;
		private string lblTextblockusrcod_Internalname ;
		private string lblTextblockusrcod_Jsonclick ;
		private string edtUsrCod_Internalname ;
		private string A187UsrCod ;
		private string edtUsrCod_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTitlearchivos_Internalname ;
		private string lblTitlearchivos_Jsonclick ;
		private string sMode87 ;
		private string edtBrwLinea_Internalname ;
		private string subGridpritera_archivos_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string cmbBrwTipo_Internalname ;
		private string A827BrwTipo ;
		private string edtBrwNombre_Internalname ;
		private string A828BrwNombre ;
		private string edtBrwExtension_Internalname ;
		private string A832BrwExtension ;
		private string edtBrwArchivo_Internalname ;
		private string chkBrwEnviado_Internalname ;
		private string sMode86 ;
		private string subGridpritera_archivos_Class ;
		private string subGridpritera_archivos_Linesclass ;
		private string ROClassString ;
		private string edtBrwLinea_Jsonclick ;
		private string cmbBrwTipo_Jsonclick ;
		private string edtBrwNombre_Jsonclick ;
		private string edtBrwExtension_Jsonclick ;
		private string edtBrwArchivo_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string subGridpritera_archivos_Header ;
		private string ZZ822BrwInvoice ;
		private string ZZ825BrwHora ;
		private string ZZ831BrwEstado ;
		private string ZZ187UsrCod ;
		private DateTime Z824BrwFecha ;
		private DateTime A824BrwFecha ;
		private DateTime ZZ824BrwFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Null flags, one for each nullable attribute value. fix_multi_value_controls clears
		/// n831BrwEstado whenever it assigns a combo-validated state.
		/// </summary>
		private bool n831BrwEstado ;
		private bool n824BrwFecha ;
		private bool n825BrwHora ;
		private bool n187UsrCod ;
		private bool n823BrwObservacion ;
		private bool n827BrwTipo ;
		private bool n828BrwNombre ;
		private bool n832BrwExtension ;
		private bool n829BrwArchivo ;
		private bool n830BrwEnviado ;
		private string A823BrwObservacion ;
		private string A829BrwArchivo ;
		private string Z823BrwObservacion ;
		private string Z829BrwArchivo ;
		private string ZZ823BrwObservacion ;
		private GXWebGrid Gridpritera_archivosContainer ;
		private GXWebRow Gridpritera_archivosRow ;
		private GXWebColumn Gridpritera_archivosColumn ;
		/// <summary>
		/// Data stores taken from the context by name in both constructors.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in createObjects. cmbBrwEstado is the combo that fix_multi_value_controls checks
		/// the state value against.
		/// </summary>
		private GXCombobox cmbBrwEstado ;
		private GXCombobox cmbBrwTipo ;
		private GXCheckbox chkBrwEnviado ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays grouped by a shared T001L prefix. Within each group, every bool array sits beside
		/// the value array whose name it repeats after an n.
		/// </summary>
		private string[] T001L6_A822BrwInvoice ;
		private string[] T001L6_A823BrwObservacion ;
		private bool[] T001L6_n823BrwObservacion ;
		private DateTime[] T001L6_A824BrwFecha ;
		private bool[] T001L6_n824BrwFecha ;
		private string[] T001L6_A825BrwHora ;
		private bool[] T001L6_n825BrwHora ;
		private string[] T001L6_A831BrwEstado ;
		private bool[] T001L6_n831BrwEstado ;
		private string[] T001L6_A187UsrCod ;
		private bool[] T001L6_n187UsrCod ;
		private string[] T001L7_A822BrwInvoice ;
		private string[] T001L5_A822BrwInvoice ;
		private string[] T001L5_A823BrwObservacion ;
		private bool[] T001L5_n823BrwObservacion ;
		private DateTime[] T001L5_A824BrwFecha ;
		private bool[] T001L5_n824BrwFecha ;
		private string[] T001L5_A825BrwHora ;
		private bool[] T001L5_n825BrwHora ;
		private string[] T001L5_A831BrwEstado ;
		private bool[] T001L5_n831BrwEstado ;
		private string[] T001L5_A187UsrCod ;
		private bool[] T001L5_n187UsrCod ;
		private string[] T001L8_A822BrwInvoice ;
		private string[] T001L9_A822BrwInvoice ;
		private string[] T001L4_A822BrwInvoice ;
		private string[] T001L4_A823BrwObservacion ;
		private bool[] T001L4_n823BrwObservacion ;
		private DateTime[] T001L4_A824BrwFecha ;
		private bool[] T001L4_n824BrwFecha ;
		private string[] T001L4_A825BrwHora ;
		private bool[] T001L4_n825BrwHora ;
		private string[] T001L4_A831BrwEstado ;
		private bool[] T001L4_n831BrwEstado ;
		private string[] T001L4_A187UsrCod ;
		private bool[] T001L4_n187UsrCod ;
		private string[] T001L13_A822BrwInvoice ;
		private string[] T001L14_A822BrwInvoice ;
		private short[] T001L14_A826BrwLinea ;
		private string[] T001L14_A827BrwTipo ;
		private bool[] T001L14_n827BrwTipo ;
		private string[] T001L14_A828BrwNombre ;
		private bool[] T001L14_n828BrwNombre ;
		private string[] T001L14_A832BrwExtension ;
		private bool[] T001L14_n832BrwExtension ;
		private string[] T001L14_A829BrwArchivo ;
		private bool[] T001L14_n829BrwArchivo ;
		private short[] T001L14_A830BrwEnviado ;
		private bool[] T001L14_n830BrwEnviado ;
		private string[] T001L15_A822BrwInvoice ;
		private short[] T001L15_A826BrwLinea ;
		private string[] T001L3_A822BrwInvoice ;
		private short[] T001L3_A826BrwLinea ;
		private string[] T001L3_A827BrwTipo ;
		private bool[] T001L3_n827BrwTipo ;
		private string[] T001L3_A828BrwNombre ;
		private bool[] T001L3_n828BrwNombre ;
		private string[] T001L3_A832BrwExtension ;
		private bool[] T001L3_n832BrwExtension ;
		private string[] T001L3_A829BrwArchivo ;
		private bool[] T001L3_n829BrwArchivo ;
		private short[] T001L3_A830BrwEnviado ;
		private bool[] T001L3_n830BrwEnviado ;
		private string[] T001L2_A822BrwInvoice ;
		private short[] T001L2_A826BrwLinea ;
		private string[] T001L2_A827BrwTipo ;
		private bool[] T001L2_n827BrwTipo ;
		private string[] T001L2_A828BrwNombre ;
		private bool[] T001L2_n828BrwNombre ;
		private string[] T001L2_A832BrwExtension ;
		private bool[] T001L2_n832BrwExtension ;
		private string[] T001L2_A829BrwArchivo ;
		private bool[] T001L2_n829BrwArchivo ;
		private short[] T001L2_A830BrwEnviado ;
		private bool[] T001L2_n830BrwEnviado ;
		private string[] T001L19_A822BrwInvoice ;
		private short[] T001L19_A826BrwLinea ;
		/// <summary>
		/// Receives the page meta items that INITTRN adds for non-SPA requests.
		/// </summary>
		private GXWebForm Form ;
	}

}
