/*
 * Serves a web page for editing a record keyed by country, agent code, tbFabrikat, tbModGrup and
 * year, together with a grid of month rows and quantities. A request enters through webExecute, or
 * through execute when another program passes the key and mode as ref arguments. INITTRN reads the
 * first request parameter and either answers an Ajax call directly (dynamic call, combobox
 * refresh, one of four gxLoad lookups, a new grid row) or copies the key into fields. It then sets
 * up the session cookie key and page metadata. After that a master page renders this data area,
 * and cleanup runs last. The methods share state through the fields, so INITTRN must run before
 * rendering.
 */
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Web.Util;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class agentemetasyear : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns at once when GxWebError is already non-zero; otherwise it also falls through
		/// with nothing more to do.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Dispatches on the decrypted first parameter. Every Ajax branch calls IsValidAjaxCall and
		/// sets GxWebError to 1 when it fails, which makes webExecute skip the master page.
		/// Branches that answer a call return before the cookie, control and metadata setup further
		/// down.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw value is kept in gxfirstwebparm_bkp before decryption, because a plain
			// request needs the undecrypted value again at the final else branch.
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// A "dyncall" request hands the next parameter to dyncall and returns, so none of the
			// later initialization runs for it.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_TBFABRIKAT") == 0 )
			{
				// The combobox refresh call needs only tbCountry, read into AV7tbCountry rather
				// than A179tbCountry, and passes it to GXDLATBFABRIKAT1056.
				AV7tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GXDLATBFABRIKAT1056( AV7tbCountry) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_13") == 0 )
			{
				// The request parameters are copied into fields before IsValidAjaxCall runs, so
				// the fields hold them even when validation fails and the branch returns early.
				A179tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A140tbFabrikat = GetPar( "tbFabrikat");
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				A139tbModGrup = GetPar( "tbModGrup");
				AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_13( A179tbCountry, A140tbFabrikat, A139tbModGrup) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_14") == 0 )
			{
				A179tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				// NumberUtil.Val parses with "." as the decimal separator, and the int cast drops
				// any fraction ("12.7" becomes 12). The value is echoed as text through LTrimStr
				// with 6 digits and 0 decimals.
				A134CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
				AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_14( A179tbCountry, A134CODIGOAGENTE) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_15") == 0 )
			{
				// gxLoad_15 receives four of the key values: country, agent code, tbFabrikat and
				// tbModGrup. gxLoad_13 gets three and gxLoad_14 gets two.
				A179tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A134CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
				AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
				A140tbFabrikat = GetPar( "tbFabrikat");
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				A139tbModGrup = GetPar( "tbModGrup");
				AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_15( A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
			{
				// gxLoad_16 is the only lookup that receives all five key values, including the
				// year.
				A179tbCountry = GetPar( "tbCountry");
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A134CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
				AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
				A140tbFabrikat = GetPar( "tbFabrikat");
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				A139tbModGrup = GetPar( "tbModGrup");
				AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
				// The year is cast to short and echoed with 4 digits; for example "2024" becomes
				// 2024.
				A536tbYear = (short)(NumberUtil.Val( GetPar( "tbYear"), "."));
				AssignAttri("", false, "A536tbYear", StringUtil.LTrimStr( (decimal)(A536tbYear), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_16( A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
			else
			{
				// A new-row request is checked before any validation here;
				// gxnrGridagentemetasyear_mes_newrow_invoke does its own validation with true.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridagentemetasyear_mes") == 0 )
				{
					gxnrGridagentemetasyear_mes_newrow_invoke( ) ;
					return  ;
				}
				// A non-Ajax request is validated with false, and then the undecrypted first
				// parameter is restored, because decryption applies only to Ajax tokens.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// On a direct page request, the first positional parameter becomes the country key.
			// The remaining key values and Mode are read by name unless that first value is
			// "viewer".
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				AV7tbCountry = gxfirstwebparm;
				AssignAttri("", false, "AV7tbCountry", AV7tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					A134CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
					AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
					A140tbFabrikat = GetPar( "tbFabrikat");
					AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
					A139tbModGrup = GetPar( "tbModGrup");
					AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
					A536tbYear = (short)(NumberUtil.Val( GetPar( "tbYear"), "."));
					AssignAttri("", false, "A536tbYear", StringUtil.LTrimStr( (decimal)(A536tbYear), 4, 0));
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			// A session cookie is created only when GX_SESSION_ID is missing or blank after
			// right-trimming. Its value is the encryption key encrypted with the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			// GXKey is recovered by decrypting the cookie value with the same server key that was
			// used to create it.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Page metadata is added only for full page loads, not for single-page-app requests.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "Agente Metas Year", 0) ;
			}
			// Per-request context flags are reset before rendering so values left from earlier
			// processing do not carry into this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			wbErr = false;
			context.SetDefaultTheme("MACOCSS");
			// When the client does not support local storage, the current URL is pushed on the
			// context instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone entry: builds a new context, loads its data stores, looks up the three stores
		/// by name and marks itself as the main program.
		/// </summary>
		public agentemetasyear()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas") as IGxDataStore;
			dsUserCore = context.GetDataStore("UserCore") as IGxDataStore;
			dsDefault = context.GetDataStore("Default") as IGxDataStore;
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context and does not call LoadDataStores, so the
		/// three stores are looked up in that context as they stand. IsMain is false.
		/// </summary>
		public agentemetasyear( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas") as IGxDataStore;
			dsUserCore = context.GetDataStore("UserCore") as IGxDataStore;
			dsDefault = context.GetDataStore("Default") as IGxDataStore;
		}

		/// <summary>
		/// Copies each ref argument into its field, runs the page, then copies the fields back, so
		/// the caller sees any value the page changed. The first argument maps to AV7tbCountry, not
		/// A179tbCountry.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref int aP1_CODIGOAGENTE ,
							 ref string aP2_tbFabrikat ,
							 ref string aP3_tbModGrup ,
							 ref short aP4_tbYear ,
							 ref string aP5_Gx_mode )
		{
			this.AV7tbCountry = aP0_tbCountry;
			this.A134CODIGOAGENTE = aP1_CODIGOAGENTE;
			this.A140tbFabrikat = aP2_tbFabrikat;
			this.A139tbModGrup = aP3_tbModGrup;
			this.A536tbYear = aP4_tbYear;
			this.Gx_mode = aP5_Gx_mode;
			executePrivate();
			aP0_tbCountry=this.AV7tbCountry;
			aP1_CODIGOAGENTE=this.A134CODIGOAGENTE;
			aP2_tbFabrikat=this.A140tbFabrikat;
			aP3_tbModGrup=this.A139tbModGrup;
			aP4_tbYear=this.A536tbYear;
			aP5_Gx_mode=this.Gx_mode;
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combobox is created here, and fix_multi_value_controls dereferences it, so it must
		/// run before drawing.
		/// </summary>
		protected override void createObjects( )
		{
			dyntbFabrikat = new GXCombobox();
		}

		/// <summary>
		/// createObjects and initialize run only while initialized is 0. Ajax call modes end after
		/// INITTRN. Other requests render through the master page, which gets a new GxContext
		/// sharing this context's handle, data stores and HTTP context.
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
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an Ajax request that passed rendering, the reply is either the JSON response
				// or, when a redirect is pending, headers followed by a redirect to context.wjLoc
				// and the queued Ajax commands.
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
						context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup runs on every path through webExecute, including after a web error or an
			// answered Ajax call.
			cleanup();
		}

		/// <summary>
		/// When the combobox has items, the tbFabrikat value is replaced by getValidValue's result
		/// and echoed. An empty combobox leaves the value as it is.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
		   if ( dyntbFabrikat.ItemCount > 0 )
		   {
		      A140tbFabrikat = dyntbFabrikat.getValidValue(A140tbFabrikat);
			  AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
		   }
		}

		/// <summary>
		/// Reads the grid's row count, the current row index both as a number and as text, and
		/// Mode, then validates the call before adding the row.
		/// </summary>
		protected void gxnrGridagentemetasyear_mes_newrow_invoke( )
		{
			nRC_GXsfl_73 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_73"), "."));
			nGXsfl_73_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_73_idx"), "."));
			sGXsfl_73_idx = GetPar( "sGXsfl_73_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGridagentemetasyear_mes_newrow ();
		}

		/// <summary>
		/// Output is disabled for Ajax requests, and nothing is drawn when a redirect is pending.
		/// Buttons, enabled state and captions are set before the controls are drawn, and the
		/// combobox value is corrected last.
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
				/* Form start */
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		#region class defn

		/// <summary>
		/// The row index and its text form start at 1 and "0001"; the text form is zero-padded to
		/// four digits.
		/// </summary>
		private int nGXsfl_73_idx=1;
		private string sGXsfl_73_idx="0001";
		private string sGXsfl_73_fel_idx="0001";
		bool bGXsfl_73_Refreshing=false;
	

		#endregion
		#region GX Declarations 
		private short wcpOA536tbYear ;
		private short Z536tbYear ;
		private short Z537tbMes ;
		private short Z538tbCantidad ;
		private short O538tbCantidad ;
		private short nRcdDeleted_57 ;
		private short nRcdExists_57 ;
		private short nIsMod_57 ;
		/// <summary>
		/// 0 means no error; INITTRN sets it to 1 when Ajax validation fails, and INITENV and
		/// webExecute test it.
		/// </summary>
		private short GxWebError ;
		private short A536tbYear ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// While this is 0, webExecute runs createObjects and initialize before handling the
		/// request.
		/// </summary>
		private short initialized ;
		private short nBlankRcdCount57 ;
		private short RcdFound57 ;
		private short nBlankRcdUsr57 ;
		private short A541tbModGrupMetaOrden ;
		private short RcdFound56 ;
		private short A537tbMes ;
		private short A538tbCantidad ;
		private short T538tbCantidad ;
		private short GX_JID ;
		private short Z541tbModGrupMetaOrden ;
		private short Gx_BScreen ;
		private short nIsDirty_56 ;
		private short nIsDirty_57 ;
		private short subGridagentemetasyear_mes_Backcolorstyle ;
		private short subGridagentemetasyear_mes_Backstyle ;
		private short gxajaxcallmode ;
		private short subGridagentemetasyear_mes_Allowselection ;
		private short subGridagentemetasyear_mes_Allowhovering ;
		private short subGridagentemetasyear_mes_Allowcollapsing ;
		private short subGridagentemetasyear_mes_Collapsed ;
		private int wcpOA134CODIGOAGENTE ;
		private int Z134CODIGOAGENTE ;
		private int O539TbTotal ;
		/// <summary>
		/// Set from the nRC_GXsfl_73 request parameter when a new grid row is requested.
		/// </summary>
		private int nRC_GXsfl_73 ;
		private int A134CODIGOAGENTE ;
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
		private int edtCODIGOAGENTE_Enabled ;
		private int edtRZAGENTE_Enabled ;
		private int edttbModGrup_Enabled ;
		private int edttbModGrupName_Enabled ;
		private int edttbYear_Enabled ;
		private int A539TbTotal ;
		private int edtTbTotal_Enabled ;
		private int B539TbTotal ;
		private int edttbMes_Enabled ;
		private int edttbCantidad_Enabled ;
		private int fRowAdded ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int s539TbTotal ;
		private int Z539TbTotal ;
		private int subGridagentemetasyear_mes_Backcolor ;
		private int subGridagentemetasyear_mes_Allbackcolor ;
		private int defedttbMes_Enabled ;
		private int idxLst ;
		private int subGridagentemetasyear_mes_Selectedindex ;
		private int subGridagentemetasyear_mes_Selectioncolor ;
		private int subGridagentemetasyear_mes_Hoveringcolor ;
		private int gxdynajaxindex ;
		private long GRIDAGENTEMETASYEAR_MES_nFirstRecordOnPage ;
		private string sPrefix ;
		private string wcpOAV7tbCountry ;
		private string wcpOA140tbFabrikat ;
		private string wcpOA139tbModGrup ;
		private string wcpOGx_mode ;
		private string Z179tbCountry ;
		private string Z140tbFabrikat ;
		private string Z139tbModGrup ;
		private string scmdbuf ;
		/// <summary>
		/// Holds the first request parameter; after INITTRN it is either decrypted or restored from
		/// gxfirstwebparm_bkp, depending on the request kind.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Set from the first positional parameter on a direct request, from tbCountry on a
		/// combobox refresh, and from execute's first argument.
		/// </summary>
		private string AV7tbCountry ;
		/// <summary>
		/// Set from the tbCountry parameter in the gxLoad branches; direct requests fill
		/// AV7tbCountry instead.
		/// </summary>
		private string A179tbCountry ;
		private string A140tbFabrikat ;
		private string A139tbModGrup ;
		/// <summary>
		/// Read from the Mode parameter on direct requests and new-row calls, or passed in through
		/// execute.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Derived in INITTRN by decrypting the GX_SESSION_ID cookie with the server key.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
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
		private string lblTextblockcodigoagente_Internalname ;
		private string lblTextblockcodigoagente_Jsonclick ;
		private string edtCODIGOAGENTE_Internalname ;
		private string edtCODIGOAGENTE_Jsonclick ;
		private string edtRZAGENTE_Internalname ;
		private string A135RZAGENTE ;
		private string edtRZAGENTE_Jsonclick ;
		private string lblTextblocktbfabrikat_Internalname ;
		private string lblTextblocktbfabrikat_Jsonclick ;
		private string dyntbFabrikat_Internalname ;
		private string dyntbFabrikat_Jsonclick ;
		private string lblTextblocktbmodgrup_Internalname ;
		private string lblTextblocktbmodgrup_Jsonclick ;
		private string edttbModGrup_Internalname ;
		private string edttbModGrup_Jsonclick ;
		private string edttbModGrupName_Internalname ;
		private string A185tbModGrupName ;
		private string edttbModGrupName_Jsonclick ;
		private string lblTextblocktbyear_Internalname ;
		private string lblTextblocktbyear_Jsonclick ;
		private string edttbYear_Internalname ;
		private string edttbYear_Jsonclick ;
		private string lblTextblocktbtotal_Internalname ;
		private string lblTextblocktbtotal_Jsonclick ;
		private string edtTbTotal_Internalname ;
		private string edtTbTotal_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTitlemes_Internalname ;
		private string lblTitlemes_Jsonclick ;
		private string sMode57 ;
		private string GX_FocusControl ;
		private string edttbMes_Internalname ;
		private string subGridagentemetasyear_mes_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string hsh ;
		private string sMode56 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string edttbCantidad_Internalname ;
		private string Z185tbModGrupName ;
		private string Z135RZAGENTE ;
		private string subGridagentemetasyear_mes_Class ;
		private string subGridagentemetasyear_mes_Linesclass ;
		private string ROClassString ;
		private string edttbMes_Jsonclick ;
		private string edttbCantidad_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string subGridagentemetasyear_mes_Header ;
		private string gxwrpcisep ;
		/// <summary>
		/// Set to false at the start of INITTRN; a direct request reads its key parameters only
		/// while this is false.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n539TbTotal ;
		private bool n541tbModGrupMetaOrden ;
		private bool n135RZAGENTE ;
		private bool n185tbModGrupName ;
		private bool n538tbCantidad ;
		private bool gxdyncontrolsrefreshing ;
		private GXWebGrid Gridagentemetasyear_mesContainer ;
		private GXWebRow Gridagentemetasyear_mesRow ;
		private GXWebColumn Gridagentemetasyear_mesColumn ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		/// <summary>
		/// Created in createObjects; its items decide whether fix_multi_value_controls rewrites
		/// A140tbFabrikat.
		/// </summary>
		private GXCombobox dyntbFabrikat ;
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// The three stores are looked up by name in both constructors, with an as-cast, so a store
		/// missing from the context is left null.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private int aP1_CODIGOAGENTE ;
		private string aP2_tbFabrikat ;
		private string aP3_tbModGrup ;
		private short aP4_tbYear ;
		private string aP5_Gx_mode ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The arrays are grouped by the prefix before the underscore, and most value arrays have a
		/// bool array of the same prefix whose name starts with n.
		/// </summary>
		private string[] T00107_A135RZAGENTE ;
		private bool[] T00107_n135RZAGENTE ;
		private string[] T00106_A185tbModGrupName ;
		private bool[] T00106_n185tbModGrupName ;
		private short[] T00108_A541tbModGrupMetaOrden ;
		private bool[] T00108_n541tbModGrupMetaOrden ;
		private int[] T001010_A539TbTotal ;
		private bool[] T001010_n539TbTotal ;
		private short[] T001012_A536tbYear ;
		private string[] T001012_A135RZAGENTE ;
		private bool[] T001012_n135RZAGENTE ;
		private string[] T001012_A185tbModGrupName ;
		private bool[] T001012_n185tbModGrupName ;
		private short[] T001012_A541tbModGrupMetaOrden ;
		private bool[] T001012_n541tbModGrupMetaOrden ;
		private string[] T001012_A179tbCountry ;
		private string[] T001012_A140tbFabrikat ;
		private string[] T001012_A139tbModGrup ;
		private int[] T001012_A134CODIGOAGENTE ;
		private int[] T001012_A539TbTotal ;
		private bool[] T001012_n539TbTotal ;
		private string[] T001013_A185tbModGrupName ;
		private bool[] T001013_n185tbModGrupName ;
		private string[] T001014_A135RZAGENTE ;
		private bool[] T001014_n135RZAGENTE ;
		private short[] T001015_A541tbModGrupMetaOrden ;
		private bool[] T001015_n541tbModGrupMetaOrden ;
		private int[] T001017_A539TbTotal ;
		private bool[] T001017_n539TbTotal ;
		private string[] T001018_A179tbCountry ;
		private int[] T001018_A134CODIGOAGENTE ;
		private string[] T001018_A140tbFabrikat ;
		private string[] T001018_A139tbModGrup ;
		private short[] T001018_A536tbYear ;
		private short[] T00105_A536tbYear ;
		private string[] T00105_A179tbCountry ;
		private string[] T00105_A140tbFabrikat ;
		private string[] T00105_A139tbModGrup ;
		private int[] T00105_A134CODIGOAGENTE ;
		private string[] T001019_A179tbCountry ;
		private int[] T001019_A134CODIGOAGENTE ;
		private string[] T001019_A140tbFabrikat ;
		private string[] T001019_A139tbModGrup ;
		private short[] T001019_A536tbYear ;
		private string[] T001020_A179tbCountry ;
		private int[] T001020_A134CODIGOAGENTE ;
		private string[] T001020_A140tbFabrikat ;
		private string[] T001020_A139tbModGrup ;
		private short[] T001020_A536tbYear ;
		private short[] T00104_A536tbYear ;
		private string[] T00104_A179tbCountry ;
		private string[] T00104_A140tbFabrikat ;
		private string[] T00104_A139tbModGrup ;
		private int[] T00104_A134CODIGOAGENTE ;
		private string[] T001023_A185tbModGrupName ;
		private bool[] T001023_n185tbModGrupName ;
		private string[] T001024_A135RZAGENTE ;
		private bool[] T001024_n135RZAGENTE ;
		private short[] T001025_A541tbModGrupMetaOrden ;
		private bool[] T001025_n541tbModGrupMetaOrden ;
		private int[] T001027_A539TbTotal ;
		private bool[] T001027_n539TbTotal ;
		private string[] T001028_A179tbCountry ;
		private int[] T001028_A134CODIGOAGENTE ;
		private string[] T001028_A140tbFabrikat ;
		private string[] T001028_A139tbModGrup ;
		private short[] T001028_A536tbYear ;
		private string[] T001029_A179tbCountry ;
		private int[] T001029_A134CODIGOAGENTE ;
		private string[] T001029_A140tbFabrikat ;
		private string[] T001029_A139tbModGrup ;
		private short[] T001029_A536tbYear ;
		private short[] T001029_A537tbMes ;
		private short[] T001029_A538tbCantidad ;
		private bool[] T001029_n538tbCantidad ;
		private string[] T001030_A179tbCountry ;
		private int[] T001030_A134CODIGOAGENTE ;
		private string[] T001030_A140tbFabrikat ;
		private string[] T001030_A139tbModGrup ;
		private short[] T001030_A536tbYear ;
		private short[] T001030_A537tbMes ;
		private string[] T00103_A179tbCountry ;
		private int[] T00103_A134CODIGOAGENTE ;
		private string[] T00103_A140tbFabrikat ;
		private string[] T00103_A139tbModGrup ;
		private short[] T00103_A536tbYear ;
		private short[] T00103_A537tbMes ;
		private short[] T00103_A538tbCantidad ;
		private bool[] T00103_n538tbCantidad ;
		private string[] T00102_A179tbCountry ;
		private int[] T00102_A134CODIGOAGENTE ;
		private string[] T00102_A140tbFabrikat ;
		private string[] T00102_A139tbModGrup ;
		private short[] T00102_A536tbYear ;
		private short[] T00102_A537tbMes ;
		private short[] T00102_A538tbCantidad ;
		private bool[] T00102_n538tbCantidad ;
		private string[] T001034_A179tbCountry ;
		private int[] T001034_A134CODIGOAGENTE ;
		private string[] T001034_A140tbFabrikat ;
		private string[] T001034_A139tbModGrup ;
		private short[] T001034_A536tbYear ;
		private short[] T001034_A537tbMes ;
		private string[] T001035_A179tbCountry ;
		private string[] T001035_A140tbFabrikat ;
		private string[] T001035_A236tbFabrikatNameShort ;
		private bool[] T001035_n236tbFabrikatNameShort ;
		private string[] T001036_A185tbModGrupName ;
		private bool[] T001036_n185tbModGrupName ;
		private string[] T001037_A135RZAGENTE ;
		private bool[] T001037_n135RZAGENTE ;
		private short[] T001038_A541tbModGrupMetaOrden ;
		private bool[] T001038_n541tbModGrupMetaOrden ;
		private int[] T001040_A539TbTotal ;
		private bool[] T001040_n539TbTotal ;
		/// <summary>
		/// Receives the description meta item and, when metadata is exposed, the generator item
		/// during INITTRN for non-SPA requests.
		/// </summary>
		private GXWebForm Form ;
		#endregion
	}
}
