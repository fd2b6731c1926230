/*
 * Reads one parameter row for country "CL" and code 3 from the default data store, builds an http
 * or https URL from its host and base path plus the option text, and POSTs the given JSON body to
 * it. When the option is "tokens" it uses the tokens base path, sends no token header and parses
 * the reply into a token object whose token is returned through the ref parameter. For any other
 * option the caller's token goes out in a "token" header. The reply text, or the client's error
 * description, comes back in Texto, and the built URL in url. The execute, executeUdp and
 * executeSubmit entry points each run initialize before executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System.Web.Services;

	#pragma warning disable 219
	#pragma warning disable 162
	public class ptestschpost : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores, and sets IsMain so that cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public ptestschpost( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared
		/// connections open.
		/// </summary>
		public ptestschpost( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields, then initialize rebuilds the cursor provider, HTTP client
		/// and token object before the work runs; token, Texto and url are copied back afterwards,
		/// and Texto starts empty on every call.
		/// </summary>
		public void execute( string aP0_opcion ,
                             string aP1_body ,
                             ref string aP2_token ,
                             out string aP3_Texto ,
                             ref string aP4_url )
		{
			this.AV46opcion = aP0_opcion;
			this.AV39body = aP1_body;
			this.AV42token = aP2_token;
			this.AV24Texto = "" ;
			this.AV28url = aP4_url;
			initialize();
			executePrivate();
			aP2_token=this.AV42token;
			aP3_Texto=this.AV24Texto;
			aP4_url=this.AV28url;
		}

		/// <summary>
		/// Returns the URL that executePrivate built, passing the instance field aP4_url as the ref
		/// url argument.
		/// </summary>
		public string executeUdp( string aP0_opcion ,
                                  string aP1_body ,
                                  ref string aP2_token ,
                                  out string aP3_Texto )
		{
			execute(aP0_opcion, aP1_body, ref aP2_token, out aP3_Texto, ref aP4_url);
			return AV28url ;
		}

		/// <summary>
		/// Runs the work on a new instance made with the parameterless constructor, whose context
		/// takes this context's submit settings; the ref and out values copied back are read from
		/// this instance's fields, not from the submitted one.
		/// </summary>
		public void executeSubmit( string aP0_opcion ,
                                   string aP1_body ,
                                   ref string aP2_token ,
                                   out string aP3_Texto ,
                                   ref string aP4_url )
		{
			this.AV42token = aP2_token;
			this.AV28url = aP4_url;
			ptestschpost objptestschpost;
			objptestschpost = new ptestschpost();
			objptestschpost.AV46opcion = aP0_opcion;
			objptestschpost.AV39body = aP1_body;
			objptestschpost.AV42token = aP2_token;
			objptestschpost.AV24Texto = "" ;
			objptestschpost.AV28url = aP4_url;
			objptestschpost.context.SetSubmitInitialConfig(context);
			objptestschpost.initialize();
			Submit( executePrivateCatch,objptestschpost);
			aP2_token=this.AV42token;
			aP3_Texto=this.AV24Texto;
			aP4_url=this.AV28url;
		}

		/// <summary>
		/// Logs the exception to the event log under "Design" and rethrows it, so a failed request
		/// still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ptestschpost)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV24Texto = "" ;
			// Key of the parameter row that holds the connection settings.
			AV30ParCodigo = 3;
			AV10tbcountry = "CL";
			/* Using cursor P003C2 */
			pr_default.execute(0, new Object[] {AV10tbcountry, AV30ParCodigo});
			// Status 101 means no further row; the body copies the first row and breaks, so only
			// one row is used, and if none matches the working values keep what initialize set,
			// with security left at its field value (0 on a fresh instance, giving http).
			while ( (pr_default.getStatus(0) != 101) )
			{
				A179tbCountry = P003C2_A179tbCountry[0] ;
				A240ParCodigo = P003C2_A240ParCodigo[0] ;
				A241ParRutaLectura = P003C2_A241ParRutaLectura[0] ;
				n241ParRutaLectura = P003C2_n241ParRutaLectura[0] ;
				A248ParRutaProceso = P003C2_A248ParRutaProceso[0] ;
				n248ParRutaProceso = P003C2_n248ParRutaProceso[0] ;
				A374ParLocHost = P003C2_A374ParLocHost[0] ;
				n374ParLocHost = P003C2_n374ParLocHost[0] ;
				A375ParLocBaseUrl = P003C2_A375ParLocBaseUrl[0] ;
				n375ParLocBaseUrl = P003C2_n375ParLocBaseUrl[0] ;
				A376ParLocTimeOut = P003C2_A376ParLocTimeOut[0] ;
				n376ParLocTimeOut = P003C2_n376ParLocTimeOut[0] ;
				A786ParLocClave = P003C2_A786ParLocClave[0] ;
				n786ParLocClave = P003C2_n786ParLocClave[0] ;
				A787ParLocSecurity = P003C2_A787ParLocSecurity[0] ;
				n787ParLocSecurity = P003C2_n787ParLocSecurity[0] ;
				A788ParLocUsuario = P003C2_A788ParLocUsuario[0] ;
				n788ParLocUsuario = P003C2_n788ParLocUsuario[0] ;
				A785ParLocBaseUrlTokens = P003C2_A785ParLocBaseUrlTokens[0] ;
				n785ParLocBaseUrlTokens = P003C2_n785ParLocBaseUrlTokens[0] ;
				AV31ParRutaLectura = A241ParRutaLectura;
				AV32ParRutaProceso = A248ParRutaProceso;
				AV33ParLocHost = A374ParLocHost;
				AV34ParLocBaseUrl = A375ParLocBaseUrl;
				AV35ParLocTimeOut = A376ParLocTimeOut;
				AV36ParLocClave = A786ParLocClave;
				AV29ParLocSecurity = A787ParLocSecurity;
				AV37ParLocUsuario = A788ParLocUsuario;
				AV38ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
         // Sets a process-wide callback that accepts a server certificate only when no SSL policy
         // error is reported, which affects every ServicePointManager-based request in the
         // process.
         System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) =>
         {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
         };
         // Also process-wide: outgoing TLS connections may use TLS 1.0, 1.1 or 1.2.
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;			
			AV28url = "";
			// A security value of 0 selects http; any other value, such as 1, selects https.
			if ( 0 == AV29ParLocSecurity )
			{
				AV28url = "http://";
			}
			else
			{
				AV28url = "https://";
			}
			if ( StringUtil.StrCmp(AV46opcion, "tokens") == 0 )
			{
				AV28url = StringUtil.Trim( AV28url) + StringUtil.Trim( AV33ParLocHost) + StringUtil.Trim( AV38ParLocBaseUrlTokens) + StringUtil.Trim( AV46opcion);
			}
			else
			{
				AV28url = StringUtil.Trim( AV28url) + StringUtil.Trim( AV33ParLocHost) + StringUtil.Trim( AV34ParLocBaseUrl) + StringUtil.Trim( AV46opcion);
			}
			// The body is sent unchanged as the request content with a JSON content type.
			AV41httpclient.AddString( AV39body);
			AV41httpclient.AddHeader("Content-Type", "application/json");
			// The token request is what obtains a token, so only the other calls carry one.
			if ( StringUtil.StrCmp(AV46opcion, "tokens") != 0 )
			{
				AV41httpclient.AddHeader("token", StringUtil.Trim( AV42token));
			}
			AV41httpclient.Execute("POST", AV28url);
			// On a transport error Texto holds the client's description and the token goes back
			// unchanged.
			if ( AV41httpclient.ErrCode != 0 )
			{
				AV24Texto = AV41httpclient.ErrDescription;
			}
			else
			{
				if ( StringUtil.StrCmp(AV46opcion, "tokens") == 0 )
				{
					 ((GeneXus.Utils.GxUserType)(AV40sdtSchToken)).FromJSonString(((object)AV41httpclient).ToString(), null);
					AV42token = AV40sdtSchToken.gxTpr_Token;
				}
				AV24Texto = ((object)AV41httpclient).ToString();
			}
			// Runs only when no exception escapes, so a failure skips cleanup.
			cleanup();
		}

		/// <summary>
		/// Closes the connections only for an instance that created its own context, then ends the
		/// procedure through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working values and binds one-element arrays to cursor P003C2 through the
		/// provider, which writes each fetched row into index 0; Gx_err is cleared last.
		/// </summary>
		public override void initialize( )
		{
			AV24Texto = "" ;
			AV10tbcountry = "CL";
			scmdbuf = "";
			P003C2_A179tbCountry = new string[] {""} ;
			P003C2_A240ParCodigo = new short[1] ;
			P003C2_A241ParRutaLectura = new string[] {""} ;
			P003C2_n241ParRutaLectura = new bool[] {false} ;
			P003C2_A248ParRutaProceso = new string[] {""} ;
			P003C2_n248ParRutaProceso = new bool[] {false} ;
			P003C2_A374ParLocHost = new string[] {""} ;
			P003C2_n374ParLocHost = new bool[] {false} ;
			P003C2_A375ParLocBaseUrl = new string[] {""} ;
			P003C2_n375ParLocBaseUrl = new bool[] {false} ;
			P003C2_A376ParLocTimeOut = new short[1] ;
			P003C2_n376ParLocTimeOut = new bool[] {false} ;
			P003C2_A786ParLocClave = new string[] {""} ;
			P003C2_n786ParLocClave = new bool[] {false} ;
			P003C2_A787ParLocSecurity = new short[1] ;
			P003C2_n787ParLocSecurity = new bool[] {false} ;
			P003C2_A788ParLocUsuario = new string[] {""} ;
			P003C2_n788ParLocUsuario = new bool[] {false} ;
			P003C2_A785ParLocBaseUrlTokens = new string[] {""} ;
			P003C2_n785ParLocBaseUrlTokens = new bool[] {false} ;
			A179tbCountry = "";
			A241ParRutaLectura = "";
			A248ParRutaProceso = "";
			A374ParLocHost = "";
			A375ParLocBaseUrl = "";
			A786ParLocClave = "";
			A788ParLocUsuario = "";
			A785ParLocBaseUrlTokens = "";
			AV31ParRutaLectura = "";
			AV32ParRutaProceso = "";
			AV33ParLocHost = "";
			AV34ParLocBaseUrl = "";
			AV36ParLocClave = "";
			AV37ParLocUsuario = "";
			AV38ParLocBaseUrlTokens = "";
			AV41httpclient = new GeneXus.Http.Client.GxHttpClient( context);
			AV40sdtSchToken = new SdtSDTSchToken(context);
			// The arrays must follow the column order of the cursor defined in
			// ptestschpost__default, each nullable column followed by its null flag.
			pr_default = new DataStoreProvider(context, new ptestschpost__default(),
				new Object[][] {
					new Object[] {
					P003C2_A179tbCountry, P003C2_A240ParCodigo, P003C2_A241ParRutaLectura, P003C2_n241ParRutaLectura, P003C2_A248ParRutaProceso, P003C2_n248ParRutaProceso, P003C2_A374ParLocHost, P003C2_n374ParLocHost, P003C2_A375ParLocBaseUrl, P003C2_n375ParLocBaseUrl,
					P003C2_A376ParLocTimeOut, P003C2_n376ParLocTimeOut, P003C2_A786ParLocClave, P003C2_n786ParLocClave, P003C2_A787ParLocSecurity, P003C2_n787ParLocSecurity, P003C2_A788ParLocUsuario, P003C2_n788ParLocUsuario, P003C2_A785ParLocBaseUrlTokens, P003C2_n785ParLocBaseUrlTokens
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Values read from the parameter row; the security value picks http or https.
		/// </summary>
		private short AV30ParCodigo ;
		private short A240ParCodigo ;
		private short A376ParLocTimeOut ;
		private short A787ParLocSecurity ;
		private short AV35ParLocTimeOut ;
		private short AV29ParLocSecurity ;
		/// <summary>
		/// Request option, token, reply text and country key shared by the entry points and
		/// executePrivate.
		/// </summary>
		private string AV46opcion ;
		private string AV42token ;
		private string AV24Texto ;
		private string AV10tbcountry ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A241ParRutaLectura ;
		private string A248ParRutaProceso ;
		private string A374ParLocHost ;
		private string A375ParLocBaseUrl ;
		private string A786ParLocClave ;
		private string A788ParLocUsuario ;
		private string A785ParLocBaseUrlTokens ;
		private string AV31ParRutaLectura ;
		private string AV32ParRutaProceso ;
		private string AV33ParLocHost ;
		private string AV34ParLocBaseUrl ;
		private string AV36ParLocClave ;
		private string AV37ParLocUsuario ;
		private string AV38ParLocBaseUrlTokens ;
		/// <summary>
		/// Null flags copied from the row with each column; executePrivate bases no branch on them.
		/// </summary>
		private bool n241ParRutaLectura ;
		private bool n248ParRutaProceso ;
		private bool n374ParLocHost ;
		private bool n375ParLocBaseUrl ;
		private bool n376ParLocTimeOut ;
		private bool n786ParLocClave ;
		private bool n787ParLocSecurity ;
		private bool n788ParLocUsuario ;
		private bool n785ParLocBaseUrlTokens ;
		private string AV39body ;
		private string AV28url ;
		/// <summary>
		/// Data stores looked up by name in the constructors.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsFinanzas ;
		private GeneXus.Data.IGxDataStore dsUserCore ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP2_token ;
		private string aP4_url ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers the provider refills on each fetch; executePrivate reads index 0.
		/// </summary>
		private string[] P003C2_A179tbCountry ;
		private short[] P003C2_A240ParCodigo ;
		private string[] P003C2_A241ParRutaLectura ;
		private bool[] P003C2_n241ParRutaLectura ;
		private string[] P003C2_A248ParRutaProceso ;
		private bool[] P003C2_n248ParRutaProceso ;
		private string[] P003C2_A374ParLocHost ;
		private bool[] P003C2_n374ParLocHost ;
		private string[] P003C2_A375ParLocBaseUrl ;
		private bool[] P003C2_n375ParLocBaseUrl ;
		private short[] P003C2_A376ParLocTimeOut ;
		private bool[] P003C2_n376ParLocTimeOut ;
		private string[] P003C2_A786ParLocClave ;
		private bool[] P003C2_n786ParLocClave ;
		private short[] P003C2_A787ParLocSecurity ;
		private bool[] P003C2_n787ParLocSecurity ;
		private string[] P003C2_A788ParLocUsuario ;
		private bool[] P003C2_n788ParLocUsuario ;
		private string[] P003C2_A785ParLocBaseUrlTokens ;
		private bool[] P003C2_n785ParLocBaseUrlTokens ;
		private string aP3_Texto ;
		/// <summary>
		/// HTTP client and token object created fresh by initialize for each run.
		/// </summary>
		private GeneXus.Http.Client.GxHttpClient AV41httpclient ;
		private SdtSDTSchToken AV40sdtSchToken ;
	}

}
