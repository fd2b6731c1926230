/*
 * Looks up connection settings for a country, obtains a token from a remote service and, when
 * chassis numbers are given, posts them to a status endpoint and parses the reply into a
 * collection of items. execute stores the inputs, initialize builds the HTTP client, the token
 * holder and the data store provider with its row buffers, and executePrivate does the lookup and
 * both POST requests before calling cleanup. An error from either request ends the work, and its
 * description is returned as text while the collection stays empty. executeSubmit runs the same
 * steps on a fresh instance through Submit, and executePrivateCatch logs any exception before
 * rethrowing it.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus.Http.Client;
using System.Net;
namespace GeneXus.Programs {
    public class pjsonestado : GeneXus.Procedure.GXProcedure {
        /// <summary>
        /// Standalone constructor: creates its own context and data stores and sets IsMain, so
        /// cleanup will also close the connections this instance opened.
        /// </summary>
        public pjsonestado() {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsFinanzas = context.GetDataStore("Finanzas");
            dsUserCore = context.GetDataStore("UserCore");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("MACOCSS");
         }

        /// <summary>
        /// Constructor for calls from another program: shares the caller's context and leaves
        /// IsMain false, so cleanup leaves the caller's connections open.
        /// </summary>
        public pjsonestado( IGxContext context )
        {
            this.context = context;
            IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Synchronous entry point; the outputs are copied from fields only after executePrivate
        /// returns, so aP2_jsonvins is empty whenever aP3_Texto carries an HTTP error description.
        /// </summary>
        public void execute( string aP0_tbcountry ,
                             GxSimpleCollection<string> aP1_Chasis ,
                             out GXBaseCollection<SdtJsonVins_JsonVinsItem> aP2_jsonvins ,
                             out String aP3_Texto )
        {
            this.AV10tbcountry = aP0_tbcountry;
            this.AV17Chasis = aP1_Chasis;
            this.AV44jsonvins = new GXBaseCollection<SdtJsonVins_JsonVinsItem>( context, "JsonVinsItem", "EvvorioReport") ;
            this.AV24Texto = "" ;
            // initialize replaces the output collection and text again, but never touches
            // AV10tbcountry or AV17Chasis, so the inputs stored above survive it.
            initialize();
            executePrivate();
            aP2_jsonvins=this.AV44jsonvins;
            aP3_Texto=this.AV24Texto;
         }

        public string executeUdp( string aP0_tbcountry ,
                                  GxSimpleCollection<string> aP1_Chasis ,
                                  out GXBaseCollection<SdtJsonVins_JsonVinsItem> aP2_jsonvins )
        {
            // Uses the aP3_Texto field as the out target and returns the same text from AV24Texto,
            // so the caller gets the error description, or an empty string, as the return value.
            execute(aP0_tbcountry, aP1_Chasis, out aP2_jsonvins, out aP3_Texto);
            return AV24Texto ;
         }

        /// <summary>
        /// Runs the procedure in the background on a separate instance, which gets its own context
        /// configured from this one by SetSubmitInitialConfig.
        /// </summary>
        public void executeSubmit( string aP0_tbcountry ,
                                   GxSimpleCollection<string> aP1_Chasis ,
                                   out GXBaseCollection<SdtJsonVins_JsonVinsItem> aP2_jsonvins ,
                                   out String aP3_Texto )
        {
            pjsonestado objpjsonestado;
            objpjsonestado = new pjsonestado();
            objpjsonestado.AV10tbcountry = aP0_tbcountry;
            objpjsonestado.AV17Chasis = aP1_Chasis;
            objpjsonestado.AV44jsonvins = new GXBaseCollection<SdtJsonVins_JsonVinsItem>( context, "JsonVinsItem", "EvvorioReport") ;
            objpjsonestado.AV24Texto = "" ;
            objpjsonestado.context.SetSubmitInitialConfig(context);
            objpjsonestado.initialize();
            // Submit hands the prepared instance to executePrivateCatch as its state object; it
            // must be initialized first because executePrivate relies on the HTTP client and
            // provider built in initialize.
            Submit( executePrivateCatch,objpjsonestado);
            aP2_jsonvins=this.AV44jsonvins;
            aP3_Texto=this.AV24Texto;
         }

        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pjsonestado)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                // Logs the exception under the "Design" source and rethrows it with a bare throw,
                // which keeps the original stack trace.
                GXUtil.SaveToEventLog( "Design", e);
                throw;
            }
            finally
            {
            }
        }

        void executePrivate( )
        {
            this.AV24Texto = "" ;
            /* Using cursor P00352 */
            AV30ParCodigo = 3;
            pr_default.execute(0, new Object[] {AV10tbcountry, AV30ParCodigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each P00352 array has one element that the provider overwrites on every fetch, so
               // element 0 holds the current row; the n-prefixed flags record whether that column
               // was null.
               A179tbCountry = P00352_A179tbCountry[0] ;
               A240ParCodigo = P00352_A240ParCodigo[0] ;
               A241ParRutaLectura = P00352_A241ParRutaLectura[0] ;
               n241ParRutaLectura = P00352_n241ParRutaLectura[0] ;
               A248ParRutaProceso = P00352_A248ParRutaProceso[0] ;
               n248ParRutaProceso = P00352_n248ParRutaProceso[0] ;
               A374ParLocHost = P00352_A374ParLocHost[0] ;
               n374ParLocHost = P00352_n374ParLocHost[0] ;
               A375ParLocBaseUrl = P00352_A375ParLocBaseUrl[0] ;
               n375ParLocBaseUrl = P00352_n375ParLocBaseUrl[0] ;
               A376ParLocTimeOut = P00352_A376ParLocTimeOut[0] ;
               n376ParLocTimeOut = P00352_n376ParLocTimeOut[0] ;
               A786ParLocClave = P00352_A786ParLocClave[0] ;
               n786ParLocClave = P00352_n786ParLocClave[0] ;
               A787ParLocSecurity = P00352_A787ParLocSecurity[0] ;
               n787ParLocSecurity = P00352_n787ParLocSecurity[0] ;
               A788ParLocUsuario = P00352_A788ParLocUsuario[0] ;
               n788ParLocUsuario = P00352_n788ParLocUsuario[0] ;
               A785ParLocBaseUrlTokens = P00352_A785ParLocBaseUrlTokens[0] ;
               n785ParLocBaseUrlTokens = P00352_n785ParLocBaseUrlTokens[0] ;
               // Copies the row into the AV fields, because the request-building code below runs
               // after the cursor is closed.
               AV31ParRutaLectura = A241ParRutaLectura;
               AV32ParRutaProceso = A248ParRutaProceso;
               AV33ParLocHost = A374ParLocHost;
               AV34ParLocBaseUrl = A375ParLocBaseUrl;
               AV35ParLocTimeOut = A376ParLocTimeOut;
               AV36ParLocClave = A786ParLocClave;
               AV29ParLocSecurity = A787ParLocSecurity;
               AV37ParLocUsuario = A788ParLocUsuario;
               AV38ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // ServicePointManager is static, so this allowed-protocol setting applies to every
            // later connection in the process, not just to this procedure's requests.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            AV28url = "";
            // A security value of zero selects http; any other value, negative ones included,
            // selects https.
            if ( 0 == AV29ParLocSecurity )
            {
               AV28url = "http://";
            }
            else
            {
               AV28url = "https://";
            }
            AV28url = StringUtil.Trim( AV28url) + StringUtil.Trim( AV33ParLocHost) + StringUtil.Trim( AV38ParLocBaseUrlTokens) + "tokens";
            // Builds the login JSON as text from the trimmed user and key, one field per line,
            // each line ending in a newline.
            AV39body = "{" + StringUtil.NewLine( );
            AV39body += "  \"usuario\": \"" + StringUtil.Trim( AV37ParLocUsuario) + "\"," + StringUtil.NewLine( );
            AV39body += "  \"clave\": \"" + StringUtil.Trim( AV36ParLocClave) + "\"" + StringUtil.NewLine( );
            AV39body += "}" + StringUtil.NewLine( );
            AV41httpclient.AddString(AV39body);
            AV41httpclient.AddHeader("Content-Type", "application/json");
            AV41httpclient.Execute("POST",AV28url);
            // A nonzero ErrCode stops the procedure here: the error description becomes the text
            // output and no status request is sent.
            if ( AV41httpclient.ErrCode != 0 )
            {
               AV24Texto = AV41httpclient.ErrDescription;
            }
            else
            {
               // The token reply is parsed into the token structure, and its Token value is kept
               // for the header of the second request.
               AV40sdtSchToken.FromJSonString(AV41httpclient.ToString(), null);
               AV42token = AV40sdtSchToken.gxTpr_Token;
               // Serializes the chassis list as a JSON array; an empty list gives exactly "[]",
               // which skips the status call and leaves both outputs empty.
               AV45Json = AV17Chasis.ToJSonString(false);
               if ( ( StringUtil.StrCmp(AV45Json, "[]") != 0 ) )
               {
                  AV28url = "";
                  if ( 0 == AV29ParLocSecurity )
                  {
                     AV28url = "http://";
                  }
                  else
                  {
                     AV28url = "https://";
                  }
                  // Same scheme rule as the token URL, but joined with the status base path and
                  // "statusVin"; the chassis array itself becomes the request body.
                  AV28url = StringUtil.Trim( AV28url) + StringUtil.Trim( AV33ParLocHost) + StringUtil.Trim( AV34ParLocBaseUrl) + "statusVin";
                  AV41httpclient.AddString(AV45Json);
                  AV41httpclient.AddHeader("Content-Type", "application/json");
                  // The trimmed token travels in a header named token rather than in the body.
                  AV41httpclient.AddHeader("token", StringUtil.Trim( AV42token));
                  AV41httpclient.Execute("POST",AV28url);
                  if ( AV41httpclient.ErrCode != 0 )
                  {
                     AV24Texto = AV41httpclient.ErrDescription;
                  }
                  else
                  {
                     // On success the reply is parsed straight into the output collection; an
                     // error on this call sets the text instead and leaves the collection empty.
                     AV44jsonvins.FromJSonString(AV41httpclient.ToString(), null);
                  }
               }
            }
            cleanup();
         }

         /// <summary>
         /// Called at the end of executePrivate; connections are closed only when this instance
         /// created its own context, then ExitApp ends the procedure.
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

         /// <summary>
         /// Has no body, so cleanup closes no cursors here; cursor 0 is already closed in
         /// executePrivate.
         /// </summary>
         protected void CloseOpenCursors( )
         {
         }

         public override void initialize( )
         {
            // Resets both outputs, so any collection or text assigned before initialize is
            // replaced.
            AV44jsonvins = new GXBaseCollection<SdtJsonVins_JsonVinsItem>( context, "JsonVinsItem", "EvvorioReport");
            AV24Texto = "";
            scmdbuf = "";
            // One-element buffers for cursor 0's columns, each value column followed by its null
            // flag.
            P00352_A179tbCountry = new string[] {""} ;
            P00352_A240ParCodigo = new short[1] ;
            P00352_A241ParRutaLectura = new string[] {""} ;
            P00352_n241ParRutaLectura = new bool[] {false} ;
            P00352_A248ParRutaProceso = new string[] {""} ;
            P00352_n248ParRutaProceso = new bool[] {false} ;
            P00352_A374ParLocHost = new string[] {""} ;
            P00352_n374ParLocHost = new bool[] {false} ;
            P00352_A375ParLocBaseUrl = new string[] {""} ;
            P00352_n375ParLocBaseUrl = new bool[] {false} ;
            P00352_A376ParLocTimeOut = new short[1] ;
            P00352_n376ParLocTimeOut = new bool[] {false} ;
            P00352_A786ParLocClave = new string[] {""} ;
            P00352_n786ParLocClave = new bool[] {false} ;
            P00352_A787ParLocSecurity = new short[1] ;
            P00352_n787ParLocSecurity = new bool[] {false} ;
            P00352_A788ParLocUsuario = new string[] {""} ;
            P00352_n788ParLocUsuario = new bool[] {false} ;
            P00352_A785ParLocBaseUrlTokens = new string[] {""} ;
            P00352_n785ParLocBaseUrlTokens = new bool[] {false} ;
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
            AV28url = "";
            AV39body = "";
            AV41httpclient = new GxHttpClient( context);
            AV40sdtSchToken = new SdtSDTSchToken(context);
            AV42token = "";
            AV45Json = "";
            // The provider receives these buffers in this order as cursor 0's row slots;
            // executePrivate reads them back by name, so adding a column means changing this list
            // and those assignments together.
            pr_default = new DataStoreProvider(context, new pjsonestado__default(),
               new Object[][] {
                   new Object[] {
                  P00352_A179tbCountry, P00352_A240ParCodigo, P00352_A241ParRutaLectura, P00352_n241ParRutaLectura, P00352_A248ParRutaProceso, P00352_n248ParRutaProceso, P00352_A374ParLocHost, P00352_n374ParLocHost, P00352_A375ParLocBaseUrl, P00352_n375ParLocBaseUrl,
                  P00352_A376ParLocTimeOut, P00352_n376ParLocTimeOut, P00352_A786ParLocClave, P00352_n786ParLocClave, P00352_A787ParLocSecurity, P00352_n787ParLocSecurity, P00352_A788ParLocUsuario, P00352_n788ParLocUsuario, P00352_A785ParLocBaseUrlTokens, P00352_n785ParLocBaseUrlTokens
                  }
               }
            );
            // Clears the context error code before the procedure runs.
            context.Gx_err = 0;
         }

      private short A240ParCodigo ;
      private short AV30ParCodigo ;
      private short A376ParLocTimeOut ;
      private short A787ParLocSecurity ;
      private short AV35ParLocTimeOut ;
      /// <summary>
      /// Security flag from the parameter row: zero selects http, anything else https.
      /// </summary>
      private short AV29ParLocSecurity ;
      private string AV10tbcountry ;
      private string AV24Texto ;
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
      private string AV42token ;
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
      private string AV45Json ;
      private string AV28url ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00352_A179tbCountry ;
      private short[] P00352_A240ParCodigo ;
      private string[] P00352_A241ParRutaLectura ;
      private bool[] P00352_n241ParRutaLectura ;
      private string[] P00352_A248ParRutaProceso ;
      private bool[] P00352_n248ParRutaProceso ;
      private string[] P00352_A374ParLocHost ;
      private bool[] P00352_n374ParLocHost ;
      private string[] P00352_A375ParLocBaseUrl ;
      private bool[] P00352_n375ParLocBaseUrl ;
      private short[] P00352_A376ParLocTimeOut ;
      private bool[] P00352_n376ParLocTimeOut ;
      private string[] P00352_A786ParLocClave ;
      private bool[] P00352_n786ParLocClave ;
      private short[] P00352_A787ParLocSecurity ;
      private bool[] P00352_n787ParLocSecurity ;
      private string[] P00352_A788ParLocUsuario ;
      private bool[] P00352_n788ParLocUsuario ;
      private string[] P00352_A785ParLocBaseUrlTokens ;
      private bool[] P00352_n785ParLocBaseUrlTokens ;
      private GXBaseCollection<SdtJsonVins_JsonVinsItem> aP2_jsonvins ;
      private string aP3_Texto ;
      /// <summary>
      /// A single HTTP client is used for both the token request and the status request.
      /// </summary>
      private GxHttpClient AV41httpclient ;
      private GxSimpleCollection<string> AV17Chasis ;
      /// <summary>
      /// Output collection returned through aP2_jsonvins; it is filled only by a successful status
      /// reply.
      /// </summary>
      private GXBaseCollection<SdtJsonVins_JsonVinsItem> AV44jsonvins ;
      private SdtSDTSchToken AV40sdtSchToken ;
   }

}
