/*
 * Sends one HTTPS POST with a two-field JSON body to the tokens endpoint and parses the response
 * text into an SdtSDTSchToken. It can run from the command line through Main, synchronously
 * through execute, or in the background through executeSubmit. Each path calls initialize before
 * executePrivate, which relies on the HTTP client and token objects created there.
 */
using System;

namespace GeneXus.Programs {
	public class apostschtoken : GeneXus.Procedure.GXProcedure{
		private string AV9body ;
		private GeneXus.Http.Client.GxHttpClient AV8httpclient ;
		private SdtSDTSchToken AV10sdtSchToken ;
		/// <summary>
		/// Returns 1 after logging if construction or execution throws; otherwise returns the
		/// runtime exit code.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args) ;
				return new apostschtoken().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
				return 1 ;
			}
		}

		public int executeCmdLine( string[] args)
		{
			execute();
			return GX.GXRuntime.ExitCode ;
		}

		public apostschtoken( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// IsMain marks an instance that owns its context, so cleanup closes connections only
			// for such instances and leaves a caller-supplied context open.
			IsMain = true;
			context.SetDefaultTheme("MACOCSS") ;
		}

		public apostschtoken( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			apostschtoken objapostschtoken = new apostschtoken();
			objapostschtoken.context.SetSubmitInitialConfig(context);
			objapostschtoken.initialize();
			// The copy gets its own context carrying the submit settings and is passed as state,
			// so the background run does not touch this instance's fields.
			Submit( new System.Action<Object>( executePrivateCatch),objapostschtoken);
		}

		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((apostschtoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		void executePrivate()
		{
			AV8httpclient.BaseURL = "/Interfaces/api/";
			AV8httpclient.Host = "qas.privotro.example";
			AV8httpclient.Secure = 1;
			AV8httpclient.Port = 443;
			// The body is assembled line by line, joined with platform newlines.
			AV9body = "{" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV9body = AV9body + "  \"usuario\": \"<USER>\"," + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV9body = AV9body + "  \"clave\": \"<PASSWORD>\"" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV9body = AV9body + "}" + GeneXus.Utils.StringUtil.NewLine( ) ;
			AV8httpclient.AddString(AV9body);
			AV8httpclient.Execute("POST", "tokens");
			// The response body string is deserialized into the token object.
			AV10sdtSchToken.FromJSonString( AV8httpclient.ToString(), null);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8httpclient = new GeneXus.Http.Client.GxHttpClient( context) ;
			AV9body = "";
			AV10sdtSchToken = new SdtSDTSchToken(context);
			context.Gx_err = 0;
		}

	}

}
