/*
 * Serves a web form for an agent record and its grid of locales, working either as the main page
 * of a request or inside a caller's context. `execute` copies three ref parameters into fields and
 * runs `webExecute`. `webExecute` builds the combo boxes once, then runs `INITENV` and `INITTRN`.
 * `INITTRN` reads the first request parameter and either answers an Ajax call right away or keeps
 * country, agent code and mode from the URL. If no error was flagged and the request is not in
 * Ajax call mode, the `masterhome` master page is loaded and run around this data area. For Ajax
 * requests the answer is then written as JSON or a redirect, and `cleanup` runs at the end.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// The branch on `GxWebError` is empty, so in the shown code this method has no effect.
	/// </summary>
	protected void INITENV( )
	{
		if ( GxWebError != 0 )
		{
		}
	}

	/// <summary>
	/// Decides how the request is handled, based on the first request parameter. Each Ajax branch
	/// that returns early skips the session cookie setup, focus, meta tags and theme below. On a
	/// failed validation `GxWebError` is set to 1, which makes `webExecute` skip page rendering.
	/// </summary>
	protected void INITTRN( )
	{
		initialize_properties( ) ;
		entryPointCalled = false;
		gxfirstwebparm = GetFirstPar( "tbCountry");
		gxfirstwebparm_bkp = gxfirstwebparm;
		gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
		toggleJsOutput = isJsOutputEnabled( ) ;
		// A dynamic call is validated and then dispatched with the next parameter, after which the
		// method returns at once.
		if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
		{
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			dyncall( GetNextPar( )) ;
			return  ;
		}
		if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_11") == 0 )
		{
			// The giro code is parsed with "." as the decimal separator and cast to `short`.
			// Clearing its `n` flag marks it as having a value. `LTrimStr` with length 4 and 0
			// decimals sends it to the client as a trimmed integer, so 12 becomes "12".
			A560AgenteGiroCodigo = (short)(NumberUtil.Val( GetPar( "AgenteGiroCodigo"), "."));
			n560AgenteGiroCodigo = false;
			AssignAttri("", false, "A560AgenteGiroCodigo", StringUtil.LTrimStr( (decimal)(A560AgenteGiroCodigo), 4, 0));
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			// `gxLoad_11` runs only after the call has passed validation.
			gxLoad_11( A560AgenteGiroCodigo) ;
			return  ;
		}
		// In event mode the first parameter held only the event marker, so it is read again for
		// the real first value.
		if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
		{
			setAjaxEventMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxfirstwebparm = GetFirstPar( "tbCountry");
		}
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
		{
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxfirstwebparm = GetFirstPar( "tbCountry");
		}
		else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridagente_locales") == 0 )
		{
			gxnrGridagente_locales_newrow_invoke( ) ;
			return  ;
		}
		else
		{
			// A plain request is validated with `false`, unlike the Ajax branches, which pass
			// `true`.
			if ( ! IsValidAjaxCall( false) )
			{
				GxWebError = 1;
				return  ;
			}
			gxfirstwebparm = gxfirstwebparm_bkp;
		}
		// URL parameters are taken only for a non-Ajax request. `entryPointCalled` was set to
		// false above, so in the shown code this depends only on the two Ajax mode checks.
		if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode( ) ) )
		{
			A179tbCountry = gxfirstwebparm;
			AssignAttri("", false, "A179tbCountry", A179tbCountry);
			// When the first parameter is "viewer", the agent code and mode are not read. They
			// keep the values they already had, for example those set by `execute`.
			if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
			{
				AV7CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
				// The agent code is echoed with room for 6 digits and no decimals.
				AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
				Gx_mode = GetPar( "Mode");
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}
		if ( toggleJsOutput )
		{
		}
		// The session cookie is created only when it is missing or holds only whitespace. Its
		// value is the encryption key, encrypted with the server key. The next line decrypts the
		// cookie with that same server key to get `GXKey`.
		if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
		{
			gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
		}
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		toggleJsOutput = isJsOutputEnabled( ) ;
		init_web_controls( ) ;
		if ( toggleJsOutput )
		{
		}
		// Meta tags are added only for full page loads, not for SPA requests. The generator tag is
		// added only when metadata exposure is enabled.
		if ( ! context.isSpaRequest( ) )
		{
			if ( context.ExposeMetadata( ) )
			{
				Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
			}
			Form.Meta.addItem("description", "AGENTE", 0) ;
		}
		// Clears the redirect location, the user return flag and the handled flag before any event
		// processing.
		context.wjLoc = "";
		context.nUserReturn = 0;
		context.wbHandled = 0;
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
		}
		// Initial focus goes to the agent code field only on non-Ajax requests.
		if ( context.isAjaxRequest( ) )
		{
		}
		else
		{
			GX_FocusControl = edtCODIGOAGENTE_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		wbErr = false;
		context.SetDefaultTheme("MACOCSS");
		// When the client does not support local storage, the current URL is pushed onto the
		// context instead.
		if ( ! context.IsLocalStorageSupported( ) )
		{
			context.PushCurrentUrl();
		}
	}

	/// <summary>
	/// Reads the grid state sent by the client: row count, numeric and string row index,
	/// `Gx_BScreen` and mode. It then validates the call before `gxnrGridagente_locales_newrow`
	/// builds the row. The state is assigned to fields before validation, so a rejected call still
	/// leaves them changed.
	/// </summary>
	protected void gxnrGridagente_locales_newrow_invoke( )
	{
		nRC_GXsfl_119 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_119"), "."));
		nGXsfl_119_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_119_idx"), "."));
		sGXsfl_119_idx = GetPar( "sGXsfl_119_idx");
		Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
		Gx_mode = GetPar( "Mode");
		setAjaxCallMode();
		if ( ! IsValidAjaxCall( true) )
		{
			GxWebError = 1;
			return  ;
		}
		gxnrGridagente_locales_newrow( ) ;
		/* End function gxnrGridagente_locales_newrow_invoke */
	}

	/// <summary>
	/// Current row index of grid 119, starting at 1. The string forms below hold the same index
	/// zero-padded to four digits, so 1 is "0001".
	/// </summary>
	private int nGXsfl_119_idx=1 ;
	private string sGXsfl_119_idx="0001" ;
	private string sGXsfl_119_fel_idx="0001" ;
	private bool bGXsfl_119_Refreshing=false ;

	/// <summary>
	/// Constructor for use as the main program. It creates its own context, loads every data store
	/// and looks up the Finanzas, UserCore and Default stores by name. It also sets the default
	/// theme.
	/// </summary>
	public agente( )
	:base()
	{
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsFinanzas = (GeneXus.Data.IGxDataStore)context.GetDataStore("Finanzas");
		dsUserCore = (GeneXus.Data.IGxDataStore)context.GetDataStore("UserCore");
		dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
		IsMain = true ;
		context.SetDefaultTheme("MACOCSS");
	}

	/// <summary>
	/// Constructor for use inside a caller. It reuses the caller's context and does not load data
	/// stores or set the theme, so the caller's context must already provide the three named
	/// stores.
	/// </summary>
	public agente( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsFinanzas = (GeneXus.Data.IGxDataStore)context.GetDataStore("Finanzas");
		dsUserCore = (GeneXus.Data.IGxDataStore)context.GetDataStore("UserCore");
		dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
	}

	/// <summary>
	/// The three ref parameters are copied into fields before the page runs and copied back after
	/// it, so changes made during the request reach the caller. For example, a mode changed during
	/// processing is returned in `aP2_Gx_mode`.
	/// </summary>
	public void execute( ref string aP0_tbCountry ,
                        ref int aP1_CODIGOAGENTE ,
                        ref string aP2_Gx_mode )
	{
		this.A179tbCountry = aP0_tbCountry;
		this.AV7CODIGOAGENTE = aP1_CODIGOAGENTE;
		this.Gx_mode = aP2_Gx_mode;
		executePrivate();
		aP0_tbCountry=this.A179tbCountry;
		aP1_CODIGOAGENTE=this.AV7CODIGOAGENTE;
		aP2_Gx_mode=this.Gx_mode;
	}

	/// <summary>
	/// `isStatic` is cleared before running so the page executes as a live request.
	/// </summary>
	void executePrivate( )
	{
		isStatic = false;
		webExecute();
	}

	/// <summary>
	/// Creates the five combo boxes of the form. `webExecute` calls this only while `initialized`
	/// is 0, before `initialize`.
	/// </summary>
	protected override void createObjects( )
	{
		cmbForumAgente = new GXCombobox();
		cmbDMRAgente = new GXCombobox();
		cmbGDAgente = new GXCombobox();
		cmbAgenteZonaDest = new GXCombobox();
		cmbAgenteTipoUbicacion = new GXCombobox();
	}

	/// <summary>
	/// Drives one request. The order is: one-time setup, `INITENV`, `INITTRN`, then rendering
	/// through the master page, and finally `cleanup`.
	/// </summary>
	public override void webExecute( )
	{
		if ( initialized == 0 )
		{
			createObjects();
			initialize( ) ;
		}
		INITENV( ) ;
		INITTRN( ) ;
		// Rendering is skipped when `INITTRN` flagged an error or switched to Ajax call mode. The
		// early-return Ajax branches have already produced their answer by then.
		if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
		{
			try
			{
				// The master page is loaded by name through the class loader. It gets a new
				// context that shares this context's handle, data stores and HTTP context, and
				// this page is attached to it as its data area.
				MasterPageObj = (GXMasterPage) GeneXus.Metadata.ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For Ajax requests that produced no error, output is turned back on. The response
				// is then either the JSON built during the request or a redirect to
				// `context.wjLoc`.
				if ( (GxWebError==0) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// On a redirect, the HTML headers are rendered before the redirect and the
					// queued Ajax commands are sent.
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						/* Send redirect url */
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
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}
		// Reached after normal rendering and also when rendering was skipped because of an error
		// or Ajax call mode.
		cleanup( );
	}

	/// <summary>
	/// Z-prefixed fields pair with the same-named A-prefixed fields below.
	/// </summary>
	private short Z532ForumAgente ;
	private short Z535DMRAgente ;
	private short Z559GDAgente ;
	private short Z560AgenteGiroCodigo ;
	private short nRcdDeleted_74 ;
	private short nRcdExists_74 ;
	private short nIsMod_74 ;
	/// <summary>
	/// Set to 1 whenever a validation in `INITTRN` or the new-row path fails. Any non-zero value
	/// stops `webExecute` from rendering the page.
	/// </summary>
	private short GxWebError ;
	/// <summary>
	/// Giro code taken from the `AgenteGiroCodigo` request parameter for the load action and passed
	/// to `gxLoad_11`.
	/// </summary>
	private short A560AgenteGiroCodigo ;
	private short gxcookieaux ;
	private short IsConfirmed ;
	private short IsModified ;
	private short AnyError ;
	private short nKeyPressed ;
	private short Gx_BScreen ;
	/// <summary>
	/// While this is 0, `webExecute` runs `createObjects` and `initialize` before handling the
	/// request.
	/// </summary>
	private short initialized ;
	private short A532ForumAgente ;
	private short A535DMRAgente ;
	private short A559GDAgente ;
	private short nBlankRcdCount74 ;
	private short RcdFound74 ;
	private short nBlankRcdUsr74 ;
	private short RcdFound54 ;
	private short GX_JID ;
	private short nIsDirty_54 ;
	private short nIsDirty_74 ;
	private short subGridagente_locales_Backcolorstyle ;
	private short subGridagente_locales_Backstyle ;
	private short gxajaxcallmode ;
	private short i535DMRAgente ;
	private short i532ForumAgente ;
	private short subGridagente_locales_Allowselection ;
	private short subGridagente_locales_Allowhovering ;
	private short subGridagente_locales_Allowcollapsing ;
	private short subGridagente_locales_Collapsed ;
	private int wcpOAV7CODIGOAGENTE ;
	private int Z134CODIGOAGENTE ;
	/// <summary>
	/// Row count of grid 119 as sent by the client on a new-row request.
	/// </summary>
	private int nRC_GXsfl_119 ;
	/// <summary>
	/// Agent code parameter. It is read from `CODIGOAGENTE` on plain requests and copied in and out
	/// by `execute`.
	/// </summary>
	private int AV7CODIGOAGENTE ;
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
	private int A134CODIGOAGENTE ;
	private int edtCODIGOAGENTE_Enabled ;
	private int edtRZAGENTE_Enabled ;
	private int edtRUTAGENTE_Enabled ;
	private int edtRutAgenteRecep_Enabled ;
	private int edtAgenteTelefono_Enabled ;
	private int edtAgenteGiroCodigo_Enabled ;
	private int edtAgenteGiroDescripcion_Enabled ;
	private int edtAgenteDireccion_Enabled ;
	private int edtAgenteComuna_Enabled ;
	private int edtAgenteCiudad_Enabled ;
	private int edtAgenteLocalId_Enabled ;
	private int edtAgenteDirDest_Enabled ;
	private int edtAgenteCmnaDest_Enabled ;
	private int edtAgenteCiudadDest_Enabled ;
	private int fRowAdded ;
	private int bttBtn_enter_Visible ;
	private int bttBtn_cancel_Visible ;
	private int bttBtn_delete_Visible ;
	private int subGridagente_locales_Backcolor ;
	private int subGridagente_locales_Allbackcolor ;
	private int defedtAgenteLocalId_Enabled ;
	private int idxLst ;
	private int subGridagente_locales_Selectedindex ;
	private int subGridagente_locales_Selectioncolor ;
	private int subGridagente_locales_Hoveringcolor ;
	private long Z136RUTAGENTE ;
	private long A136RUTAGENTE ;
	private long GRIDAGENTE_LOCALES_nFirstRecordOnPage ;
	private string sPrefix ;
	private string wcpOA179tbCountry ;
	private string wcpOGx_mode ;
	private string Z179tbCountry ;
	private string Z135RZAGENTE ;
	private string Z531RutAgenteRecep ;
	private string Z551AgenteDireccion ;
	private string Z552AgenteComuna ;
	private string Z553AgenteCiudad ;
	private string Z554AgenteTelefono ;
	private string Z555AgenteLocalId ;
	private string Z565AgenteTipoUbicacion ;
	private string Z566AgenteZonaDest ;
	private string Z556AgenteDirDest ;
	private string Z557AgenteCmnaDest ;
	private string Z558AgenteCiudadDest ;
	private string Z562AgenteTelefonoDest ;
	private string scmdbuf ;
	/// <summary>
	/// Holds the first request parameter after decryption. The `_bkp` copy below keeps the raw
	/// value so it can be restored for plain requests.
	/// </summary>
	private string gxfirstwebparm ;
	private string gxfirstwebparm_bkp ;
	/// <summary>
	/// Country key. It is taken from the raw first parameter on plain requests and returned to the
	/// caller by `execute`.
	/// </summary>
	private string A179tbCountry ;
	/// <summary>
	/// Mode string from the `Mode` request parameter. It is also copied in and out by `execute`.
	/// </summary>
	private string Gx_mode ;
	/// <summary>
	/// Key decrypted from the `GX_SESSION_ID` cookie with the server key on every request that
	/// reaches the cookie step.
	/// </summary>
	private string GXKey ;
	private string PreviousTooltip ;
	private string PreviousCaption ;
	/// <summary>
	/// Name of the control that receives initial focus. Only non-Ajax requests set it, to the agent
	/// code field.
	/// </summary>
	private string GX_FocusControl ;
	private string edtCODIGOAGENTE_Internalname ;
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
	private string lblTextblockcodigoagente_Internalname ;
	private string lblTextblockcodigoagente_Jsonclick ;
	private string edtCODIGOAGENTE_Jsonclick ;
	private string lblTextblockrzagente_Internalname ;
	private string lblTextblockrzagente_Jsonclick ;
	private string edtRZAGENTE_Internalname ;
	private string A135RZAGENTE ;
	private string edtRZAGENTE_Jsonclick ;
	private string lblTextblockrutagente_Internalname ;
	private string lblTextblockrutagente_Jsonclick ;
	private string edtRUTAGENTE_Internalname ;
	private string edtRUTAGENTE_Jsonclick ;
	private string lblTextblockrutagenterecep_Internalname ;
	private string lblTextblockrutagenterecep_Jsonclick ;
	private string edtRutAgenteRecep_Internalname ;
	private string A531RutAgenteRecep ;
	private string edtRutAgenteRecep_Jsonclick ;
	private string lblTextblockforumagente_Internalname ;
	private string lblTextblockforumagente_Jsonclick ;
	private string tblTable5_Internalname ;
	private string cmbForumAgente_Internalname ;
	private string cmbForumAgente_Jsonclick ;
	private string lblTextblockdmragente_Internalname ;
	private string lblTextblockdmragente_Jsonclick ;
	private string cmbDMRAgente_Internalname ;
	private string cmbDMRAgente_Jsonclick ;
	private string lblTextblockgdagente_Internalname ;
	private string lblTextblockgdagente_Jsonclick ;
	private string cmbGDAgente_Internalname ;
	private string cmbGDAgente_Jsonclick ;
	private string lblTextblockagentetelefono_Internalname ;
	private string lblTextblockagentetelefono_Jsonclick ;
	private string edtAgenteTelefono_Internalname ;
	private string A554AgenteTelefono ;
	private string edtAgenteTelefono_Jsonclick ;
	private string lblTextblockagentegiro_Internalname ;
	private string lblTextblockagentegiro_Jsonclick ;
	private string tblTable4_Internalname ;
	private string edtAgenteGiroCodigo_Internalname ;
	private string edtAgenteGiroCodigo_Jsonclick ;
	private string edtAgenteGiroDescripcion_Internalname ;
	private string A561AgenteGiroDescripcion ;
	private string lblTextblockagentedireccion_Internalname ;
	private string lblTextblockagentedireccion_Jsonclick ;
	private string edtAgenteDireccion_Internalname ;
	private string A551AgenteDireccion ;
	private string edtAgenteDireccion_Jsonclick ;
	private string lblTextblockagentecomuna_Internalname ;
	private string lblTextblockagentecomuna_Jsonclick ;
	private string tblTable6_Internalname ;
	private string edtAgenteComuna_Internalname ;
	private string A552AgenteComuna ;
	private string edtAgenteComuna_Jsonclick ;
	private string lblTextblockagenteciudad_Internalname ;
	private string lblTextblockagenteciudad_Jsonclick ;
	private string edtAgenteCiudad_Internalname ;
	private string A553AgenteCiudad ;
	private string edtAgenteCiudad_Jsonclick ;
	private string tblTable3_Internalname ;
	private string lblTitlelocales_Internalname ;
	private string lblTitlelocales_Jsonclick ;
	private string sMode74 ;
	private string edtAgenteLocalId_Internalname ;
	private string subGridagente_locales_Internalname ;
	private string bttBtn_enter_Internalname ;
	private string bttBtn_enter_Jsonclick ;
	private string bttBtn_cancel_Internalname ;
	private string bttBtn_cancel_Jsonclick ;
	private string bttBtn_delete_Internalname ;
	private string bttBtn_delete_Jsonclick ;
	private string A562AgenteTelefonoDest ;
	private string hsh ;
	private string hsh2 ;
	private string sMode54 ;
	private string sEvt ;
	private string EvtGridId ;
	private string EvtRowId ;
	private string sEvtType ;
	private string endTrnMsgTxt ;
	private string endTrnMsgCod ;
	private string GXCCtl ;
	private string A555AgenteLocalId ;
	private string edtAgenteDirDest_Internalname ;
	private string A556AgenteDirDest ;
	private string edtAgenteCmnaDest_Internalname ;
	private string A557AgenteCmnaDest ;
	private string edtAgenteCiudadDest_Internalname ;
	private string A558AgenteCiudadDest ;
	private string cmbAgenteZonaDest_Internalname ;
	private string A566AgenteZonaDest ;
	private string cmbAgenteTipoUbicacion_Internalname ;
	private string A565AgenteTipoUbicacion ;
	private string Z561AgenteGiroDescripcion ;
	private string subGridagente_locales_Class ;
	private string subGridagente_locales_Linesclass ;
	private string ROClassString ;
	private string edtAgenteLocalId_Jsonclick ;
	private string edtAgenteDirDest_Jsonclick ;
	private string edtAgenteCmnaDest_Jsonclick ;
	private string edtAgenteCiudadDest_Jsonclick ;
	private string cmbAgenteZonaDest_Jsonclick ;
	private string cmbAgenteTipoUbicacion_Jsonclick ;
	private string sDynURL ;
	private string FormProcess ;
	private string bodyStyle ;
	private string i531RutAgenteRecep ;
	private string i565AgenteTipoUbicacion ;
	private string i566AgenteZonaDest ;
	private string subGridagente_locales_Header ;
	/// <summary>
	/// Cleared at the start of `INITTRN`, so in the shown code it never blocks the URL parameter
	/// step.
	/// </summary>
	private bool entryPointCalled ;
	/// <summary>
	/// Read before and after the session cookie step. Both reads go to the same check, and the
	/// blocks guarded by it are empty.
	/// </summary>
	private bool toggleJsOutput ;
	/// <summary>
	/// Null flag for the giro code. The load action sets it to false when a code is received.
	/// </summary>
	private bool n560AgenteGiroCodigo ;
	private bool wbErr ;
	private bool n532ForumAgente ;
	private bool n535DMRAgente ;
	private bool n559GDAgente ;
	private bool n135RZAGENTE ;
	private bool n136RUTAGENTE ;
	private bool n531RutAgenteRecep ;
	private bool n551AgenteDireccion ;
	private bool n552AgenteComuna ;
	private bool n553AgenteCiudad ;
	private bool n554AgenteTelefono ;
	private bool n562AgenteTelefonoDest ;
	private bool n561AgenteGiroDescripcion ;
	private bool Gx_longc ;
	private bool n565AgenteTipoUbicacion ;
	private bool n566AgenteZonaDest ;
	private bool n556AgenteDirDest ;
	private bool n557AgenteCmnaDest ;
	private bool n558AgenteCiudadDest ;
	private GXProperties forbiddenHiddens ;
	private GXProperties forbiddenHiddens2 ;
	private GXWebGrid Gridagente_localesContainer ;
	private GXWebRow Gridagente_localesRow ;
	private GXWebColumn Gridagente_localesColumn ;
	/// <summary>
	/// The three data stores are looked up by name in both constructors. In the standalone case
	/// they come from the freshly loaded store list.
	/// </summary>
	private IGxDataStore dsFinanzas ;
	private IGxDataStore dsUserCore ;
	private IGxDataStore dsDefault ;
	private string aP0_tbCountry ;
	private int aP1_CODIGOAGENTE ;
	private string aP2_Gx_mode ;
	/// <summary>
	/// Combo boxes built in `createObjects` before `initialize` runs.
	/// </summary>
	private GXCombobox cmbForumAgente ;
	private GXCombobox cmbDMRAgente ;
	private GXCombobox cmbGDAgente ;
	private GXCombobox cmbAgenteZonaDest ;
	private GXCombobox cmbAgenteTipoUbicacion ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// The T-prefixed arrays hold columns of query results. For each nullable column, a bool array
	/// with the same prefix and an `n` in the name sits beside the value array.
	/// </summary>
	private string[] T00016_A179tbCountry ;
	private int[] T00018_A134CODIGOAGENTE ;
	private string[] T00018_A135RZAGENTE ;
	private bool[] T00018_n135RZAGENTE ;
	private long[] T00018_A136RUTAGENTE ;
	private bool[] T00018_n136RUTAGENTE ;
	private string[] T00018_A531RutAgenteRecep ;
	private bool[] T00018_n531RutAgenteRecep ;
	private short[] T00018_A532ForumAgente ;
	private bool[] T00018_n532ForumAgente ;
	private short[] T00018_A535DMRAgente ;
	private bool[] T00018_n535DMRAgente ;
	private short[] T00018_A559GDAgente ;
	private bool[] T00018_n559GDAgente ;
	private string[] T00018_A561AgenteGiroDescripcion ;
	private bool[] T00018_n561AgenteGiroDescripcion ;
	private string[] T00018_A551AgenteDireccion ;
	private bool[] T00018_n551AgenteDireccion ;
	private string[] T00018_A552AgenteComuna ;
	private bool[] T00018_n552AgenteComuna ;
	private string[] T00018_A553AgenteCiudad ;
	private bool[] T00018_n553AgenteCiudad ;
	private string[] T00018_A554AgenteTelefono ;
	private bool[] T00018_n554AgenteTelefono ;
	private string[] T00018_A179tbCountry ;
	private short[] T00018_A560AgenteGiroCodigo ;
	private bool[] T00018_n560AgenteGiroCodigo ;
	private string[] T00017_A561AgenteGiroDescripcion ;
	private bool[] T00017_n561AgenteGiroDescripcion ;
	private string[] T00019_A561AgenteGiroDescripcion ;
	private bool[] T00019_n561AgenteGiroDescripcion ;
	private string[] T000110_A179tbCountry ;
	private int[] T000110_A134CODIGOAGENTE ;
	private int[] T00015_A134CODIGOAGENTE ;
	private string[] T00015_A135RZAGENTE ;
	private bool[] T00015_n135RZAGENTE ;
	private long[] T00015_A136RUTAGENTE ;
	private bool[] T00015_n136RUTAGENTE ;
	private string[] T00015_A531RutAgenteRecep ;
	private bool[] T00015_n531RutAgenteRecep ;
	private short[] T00015_A532ForumAgente ;
	private bool[] T00015_n532ForumAgente ;
	private short[] T00015_A535DMRAgente ;
	private bool[] T00015_n535DMRAgente ;
	private short[] T00015_A559GDAgente ;
	private bool[] T00015_n559GDAgente ;
	private string[] T00015_A551AgenteDireccion ;
	private bool[] T00015_n551AgenteDireccion ;
	private string[] T00015_A552AgenteComuna ;
	private bool[] T00015_n552AgenteComuna ;
	private string[] T00015_A553AgenteCiudad ;
	private bool[] T00015_n553AgenteCiudad ;
	private string[] T00015_A554AgenteTelefono ;
	private bool[] T00015_n554AgenteTelefono ;
	private string[] T00015_A179tbCountry ;
	private short[] T00015_A560AgenteGiroCodigo ;
	private bool[] T00015_n560AgenteGiroCodigo ;
	private string[] T000111_A179tbCountry ;
	private int[] T000111_A134CODIGOAGENTE ;
	private string[] T000112_A179tbCountry ;
	private int[] T000112_A134CODIGOAGENTE ;
	private int[] T00014_A134CODIGOAGENTE ;
	private string[] T00014_A135RZAGENTE ;
	private bool[] T00014_n135RZAGENTE ;
	private long[] T00014_A136RUTAGENTE ;
	private bool[] T00014_n136RUTAGENTE ;
	private string[] T00014_A531RutAgenteRecep ;
	private bool[] T00014_n531RutAgenteRecep ;
	private short[] T00014_A532ForumAgente ;
	private bool[] T00014_n532ForumAgente ;
	private short[] T00014_A535DMRAgente ;
	private bool[] T00014_n535DMRAgente ;
	private short[] T00014_A559GDAgente ;
	private bool[] T00014_n559GDAgente ;
	private string[] T00014_A551AgenteDireccion ;
	private bool[] T00014_n551AgenteDireccion ;
	private string[] T00014_A552AgenteComuna ;
	private bool[] T00014_n552AgenteComuna ;
	private string[] T00014_A553AgenteCiudad ;
	private bool[] T00014_n553AgenteCiudad ;
	private string[] T00014_A554AgenteTelefono ;
	private bool[] T00014_n554AgenteTelefono ;
	private string[] T00014_A179tbCountry ;
	private short[] T00014_A560AgenteGiroCodigo ;
	private bool[] T00014_n560AgenteGiroCodigo ;
	private string[] T000116_A561AgenteGiroDescripcion ;
	private bool[] T000116_n561AgenteGiroDescripcion ;
	/// <summary>
	/// Data provider separate from `pr_default`. The T000117 to T000120 buffers after it carry
	/// columns of the DTESii2 and CCS records.
	/// </summary>
	private IDataStoreProvider pr_finanzas ;
	private string[] T000117_A683DTESii2_tbCountry ;
	private short[] T000117_A685DTESii2_TipoDTE ;
	private long[] T000117_A657DTESii2_Folio ;
	private string[] T000118_A179tbCountry ;
	private string[] T000118_A718CCSUsrCodigo ;
	private int[] T000118_A627CCSCodigo ;
	private string[] T000119_A683DTESii2_tbCountry ;
	private short[] T000119_A685DTESii2_TipoDTE ;
	private long[] T000119_A657DTESii2_Folio ;
	private string[] T000120_A179tbCountry ;
	private string[] T000120_A624CCSGrupoID ;
	private int[] T000120_A627CCSCodigo ;
	private string[] T000121_A179tbCountry ;
	private int[] T000121_A134CODIGOAGENTE ;
	private string[] T000121_A140tbFabrikat ;
	private string[] T000121_A139tbModGrup ;
	private string[] T000122_A179tbCountry ;
	private int[] T000122_A134CODIGOAGENTE ;
	private string[] T000123_A179tbCountry ;
	private int[] T000123_A134CODIGOAGENTE ;
	private string[] T000123_A555AgenteLocalId ;
	private string[] T000123_A565AgenteTipoUbicacion ;
	private bool[] T000123_n565AgenteTipoUbicacion ;
	private string[] T000123_A566AgenteZonaDest ;
	private bool[] T000123_n566AgenteZonaDest ;
	private string[] T000123_A556AgenteDirDest ;
	private bool[] T000123_n556AgenteDirDest ;
	private string[] T000123_A557AgenteCmnaDest ;
	private bool[] T000123_n557AgenteCmnaDest ;
	private string[] T000123_A558AgenteCiudadDest ;
	private bool[] T000123_n558AgenteCiudadDest ;
	private string[] T000123_A562AgenteTelefonoDest ;
	private bool[] T000123_n562AgenteTelefonoDest ;
	private string[] T000124_A179tbCountry ;
	private int[] T000124_A134CODIGOAGENTE ;
	private string[] T000124_A555AgenteLocalId ;
	private string[] T00013_A179tbCountry ;
	private int[] T00013_A134CODIGOAGENTE ;
	private string[] T00013_A555AgenteLocalId ;
	private string[] T00013_A565AgenteTipoUbicacion ;
	private bool[] T00013_n565AgenteTipoUbicacion ;
	private string[] T00013_A566AgenteZonaDest ;
	private bool[] T00013_n566AgenteZonaDest ;
	private string[] T00013_A556AgenteDirDest ;
	private bool[] T00013_n556AgenteDirDest ;
	private string[] T00013_A557AgenteCmnaDest ;
	private bool[] T00013_n557AgenteCmnaDest ;
	private string[] T00013_A558AgenteCiudadDest ;
	private bool[] T00013_n558AgenteCiudadDest ;
	private string[] T00013_A562AgenteTelefonoDest ;
	private bool[] T00013_n562AgenteTelefonoDest ;
	private string[] T00012_A179tbCountry ;
	private int[] T00012_A134CODIGOAGENTE ;
	private string[] T00012_A555AgenteLocalId ;
	private string[] T00012_A565AgenteTipoUbicacion ;
	private bool[] T00012_n565AgenteTipoUbicacion ;
	private string[] T00012_A566AgenteZonaDest ;
	private bool[] T00012_n566AgenteZonaDest ;
	private string[] T00012_A556AgenteDirDest ;
	private bool[] T00012_n556AgenteDirDest ;
	private string[] T00012_A557AgenteCmnaDest ;
	private bool[] T00012_n557AgenteCmnaDest ;
	private string[] T00012_A558AgenteCiudadDest ;
	private bool[] T00012_n558AgenteCiudadDest ;
	private string[] T00012_A562AgenteTelefonoDest ;
	private bool[] T00012_n562AgenteTelefonoDest ;
	private string[] T000128_A683DTESii2_tbCountry ;
	private short[] T000128_A685DTESii2_TipoDTE ;
	private long[] T000128_A657DTESii2_Folio ;
	private string[] T000129_A179tbCountry ;
	private int[] T000129_A134CODIGOAGENTE ;
	private string[] T000129_A555AgenteLocalId ;
	/// <summary>
	/// The page form. `INITTRN` adds the description meta tag, and the generator tag when metadata
	/// is exposed, on non-SPA requests.
	/// </summary>
	private GXWebForm Form ;
}
}
