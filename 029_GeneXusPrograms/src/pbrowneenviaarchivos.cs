/*
 * Sends every file stored for one invoice in PriteRaArchivos to an external file service and
 * records which files were accepted. executePrivate reads connection settings from PARAMETRO code
 * 1000 and posts a client-credentials request for an access token. For each file row it then posts
 * a JSON body with the base64 data, decoded size and CRC-32 under that bearer token, and writes
 * BrwEnviado back. When no file row is left at BrwEnviado 0, PriteRa.BrwEstado becomes 1. The
 * cursor buffers and pr_default exist only after initialize, so every entry point calls it before
 * executePrivate.
 */
using GeneXus;using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
public class pbrowneenviaarchivos: GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup also
   /// closes the database connections.
   /// </summary>
   public pbrowneenviaarchivos( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      // Data stores are looked up by name; dsDefault is used later to flag smart cache updates.
      dsFinanzas = context.GetDataStore("Finanzas");
      dsUserCore = context.GetDataStore("UserCore");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MACOCSS");
   }

   /// <summary>
   /// Called from another program: reuses the caller's context, and because IsMain is false,
   /// cleanup leaves its connections open.
   /// </summary>
   public pbrowneenviaarchivos( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsFinanzas = context.GetDataStore("Finanzas");
      dsUserCore = context.GetDataStore("UserCore");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Both arguments go in and come back out. aP1_Gx_msg returns the text of the last upload
   /// response, or its incoming value when the invoice has no file rows.
   /// </summary>
   public void execute( ref string aP0_BrwInvoice ,
                        ref string aP1_Gx_msg )
   {
      this.AV20BrwInvoice = aP0_BrwInvoice;
      this.Gx_msg = aP1_Gx_msg;
      initialize();
      executePrivate();
      aP0_BrwInvoice=this.AV20BrwInvoice;
      aP1_Gx_msg=this.Gx_msg;
   }

   /// <summary>
   /// Returns only the message; the aP1_Gx_msg field is passed in as the incoming message.
   /// </summary>
   public string executeUdp( ref string aP0_BrwInvoice )
   {
      this.execute(ref aP0_BrwInvoice, ref aP1_Gx_msg);
      return Gx_msg ;
   }

   /// <summary>
   /// Runs a new instance, given this context's submit configuration, through Submit with
   /// executePrivateCatch; the values copied back to the arguments are read from this instance's
   /// fields.
   /// </summary>
   public void executeSubmit( ref string aP0_BrwInvoice ,
                              ref string aP1_Gx_msg )
   {
      this.AV20BrwInvoice = aP0_BrwInvoice;
      this.Gx_msg = aP1_Gx_msg;
      pbrowneenviaarchivos objpbrowneenviaarchivos;
      objpbrowneenviaarchivos = new pbrowneenviaarchivos();
      objpbrowneenviaarchivos.AV20BrwInvoice = aP0_BrwInvoice;
      objpbrowneenviaarchivos.Gx_msg = aP1_Gx_msg;
      objpbrowneenviaarchivos.context.SetSubmitInitialConfig(context);
      objpbrowneenviaarchivos.initialize();
      Submit( executePrivateCatch,objpbrowneenviaarchivos);
      aP0_BrwInvoice=this.AV20BrwInvoice;
      aP1_Gx_msg=this.Gx_msg;
   }

   /// <summary>
   /// Entry used by Submit: any exception is written to the event log under Design and then
   /// rethrown.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pbrowneenviaarchivos)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e); throw;
      }
   }

   void executePrivate( )
   {
      /* Using cursor P003P2 */
      pr_default.execute(0, new Object[] {AV14tbcountry});
      // Status 101 ends the cursor, and the break keeps only the first row. The query unions the
      // row with no country and the row for AV14tbcountry, so which comes first under ORDER BY
      // tbCountry DESC depends on where the database sorts nulls. With no row at all, the settings
      // keep the empty strings and 0 set by initialize.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A179tbCountry = P003P2_A179tbCountry[0];
         A240ParCodigo = P003P2_A240ParCodigo[0];
         A241ParRutaLectura = P003P2_A241ParRutaLectura[0];
         n241ParRutaLectura = P003P2_n241ParRutaLectura[0];
         A248ParRutaProceso = P003P2_A248ParRutaProceso[0];
         n248ParRutaProceso = P003P2_n248ParRutaProceso[0];
         A374ParLocHost = P003P2_A374ParLocHost[0];
         n374ParLocHost = P003P2_n374ParLocHost[0];
         A375ParLocBaseUrl = P003P2_A375ParLocBaseUrl[0];
         n375ParLocBaseUrl = P003P2_n375ParLocBaseUrl[0];
         A785ParLocBaseUrlTokens = P003P2_A785ParLocBaseUrlTokens[0];
         n785ParLocBaseUrlTokens = P003P2_n785ParLocBaseUrlTokens[0];
         A787ParLocSecurity = P003P2_A787ParLocSecurity[0];
         n787ParLocSecurity = P003P2_n787ParLocSecurity[0];
         AV15ParRutaLectura = A241ParRutaLectura;
         AV16ParRutaProceso = A248ParRutaProceso;
         AV12ParLocHost = A374ParLocHost;
         AV13ParLocBaseUrl = A375ParLocBaseUrl;
         AV17ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
         AV19ParLocSecurity = A787ParLocSecurity;
         if (true) break;
      }
      pr_default.close(0);
      // A ParLocSecurity of 0 selects http, and any other value selects https.
      if ( 0 == AV19ParLocSecurity )
      {
         AV18url = "http://";
      }
      else
      {
         AV18url = "https://";
      }
      // Each part is trimmed and then joined directly with no separator added, so any slashes must
      // be part of the stored host, base URL and token path.
      AV18url = AV18url + StringUtil.Trim( AV12ParLocHost) + StringUtil.Trim( AV13ParLocBaseUrl) + StringUtil.Trim( AV17ParLocBaseUrlTokens);
      // Client-credentials grant sent as a form-encoded POST. The token response JSON is parsed
      // into AV11sdtFenvatroToken and used as the bearer token for every upload below.
      AV10HttpClient.AddVariable("grant_type", "client_credentials");
      // These form fields are gathered on AV10HttpClient and sent together with the Content-Type
      // header by the POST below.
      AV10HttpClient.AddVariable("scope", "transversales.archivos.full");
      AV10HttpClient.AddVariable("client_id", "<client-id>");
      AV10HttpClient.AddVariable("client_secret", "<client-secret>");
      AV10HttpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
      AV10HttpClient.Execute("POST", AV18url);
      AV11sdtFenvatroToken.FromJSonString(AV10HttpClient.ToString(), null);
      /* Using cursor P003P3 */
      pr_default.execute(1, new Object[] {AV14tbcountry});
      while ( (pr_default.getStatus(1) != 101) )
      {
         A179tbCountry = P003P3_A179tbCountry[0];
         A240ParCodigo = P003P3_A240ParCodigo[0];
         A241ParRutaLectura = P003P3_A241ParRutaLectura[0];
         n241ParRutaLectura = P003P3_n241ParRutaLectura[0];
         A248ParRutaProceso = P003P3_A248ParRutaProceso[0];
         n248ParRutaProceso = P003P3_n248ParRutaProceso[0];
         A374ParLocHost = P003P3_A374ParLocHost[0];
         n374ParLocHost = P003P3_n374ParLocHost[0];
         A375ParLocBaseUrl = P003P3_A375ParLocBaseUrl[0];
         n375ParLocBaseUrl = P003P3_n375ParLocBaseUrl[0];
         A785ParLocBaseUrlTokens = P003P3_A785ParLocBaseUrlTokens[0];
         n785ParLocBaseUrlTokens = P003P3_n785ParLocBaseUrlTokens[0];
         A787ParLocSecurity = P003P3_A787ParLocSecurity[0];
         n787ParLocSecurity = P003P3_n787ParLocSecurity[0];
         AV15ParRutaLectura = A241ParRutaLectura;
         AV16ParRutaProceso = A248ParRutaProceso;
         AV12ParLocHost = A374ParLocHost;
         AV13ParLocBaseUrl = A375ParLocBaseUrl;
         AV17ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
         AV19ParLocSecurity = A787ParLocSecurity;
         if (true) break;
      }
      pr_default.close(1);
      if ( 0 == AV19ParLocSecurity )
      {
         AV18url = "http://";
      }
      else
      {
         AV18url = "https://";
      }
      AV18url = AV18url + StringUtil.Trim( AV12ParLocHost) + StringUtil.Trim( AV13ParLocBaseUrl) + StringUtil.Trim( AV17ParLocBaseUrlTokens);
      // Replaces the URL just built; every upload in the loop below posts to this fixed address.
      AV18url = "https://files-api.example/v1/transversales/importadores-exportadores/archivos";
      /* Using cursor P003P4 */
      pr_default.execute(2, new Object[] {AV20BrwInvoice});
      // Visits every file row of the invoice in BrwLinea order and advances with readNext; there
      // is no break. An exception in one row ends the loop and leaves the later rows untouched.
      while ( (pr_default.getStatus(2) != 101) )
      {
         A822BrwInvoice = P003P4_A822BrwInvoice[0];
         A832BrwExtension = P003P4_A832BrwExtension[0];
         n832BrwExtension = P003P4_n832BrwExtension[0];
         A829BrwArchivo = P003P4_A829BrwArchivo[0];
         n829BrwArchivo = P003P4_n829BrwArchivo[0];
         A830BrwEnviado = P003P4_A830BrwEnviado[0];
         n830BrwEnviado = P003P4_n830BrwEnviado[0];
         A826BrwLinea = P003P4_A826BrwLinea[0];
         // A new client for each row, so each request carries only the headers and body added for
         // that row.
         AV22bHttpClient = new GxHttpClient( context);
         AV22bHttpClient.AddHeader("Content-Type", "application/json");
         AV22bHttpClient.AddHeader("Authorization", "Bearer " + StringUtil.Trim( AV11sdtFenvatroToken.gxTpr_Access_token));
         // The same Importadorexportadorid of 8087 and Operacionid of 0 are sent with every file.
         AV21SdtFenvatroArchivo.gxTpr_Importadorexportadorid = 8087;
         AV21SdtFenvatroArchivo.gxTpr_Operacionid = 0;
         // Only the stored extensions ZIP and PDF get their own media type; any other value, empty
         // included, is sent as application/vnd.ms-excel.
         if ( StringUtil.StrCmp(A832BrwExtension, "ZIP") == 0 )
         {
            AV21SdtFenvatroArchivo.gxTpr_Archivo.gxTpr_Mediatypetemplate = "application/zip";
         }
         else if ( StringUtil.StrCmp(A832BrwExtension, "PDF") == 0 )
         {
            AV21SdtFenvatroArchivo.gxTpr_Archivo.gxTpr_Mediatypetemplate = "application/pdf";
         }
         else
         {
            AV21SdtFenvatroArchivo.gxTpr_Archivo.gxTpr_Mediatypetemplate = "application/vnd.ms-excel";
         }
         AV21SdtFenvatroArchivo.gxTpr_Archivo.gxTpr_Base64data = StringUtil.Trim( A829BrwArchivo);
         // Size and checksum describe the decoded bytes, not the base64 text: four base64
         // characters give three bytes. Convert.FromBase64String throws FormatException on text
         // that is not valid base64, which ends the procedure.
         byte[] fileBytes = Convert.FromBase64String(AV21SdtFenvatroArchivo.gxTpr_Archivo.gxTpr_Base64data);
         AV21SdtFenvatroArchivo.gxTpr_Archivo.gxTpr_Expectedsize = fileBytes.Length;
         AV21SdtFenvatroArchivo.gxTpr_Archivo.gxTpr_Expectedcrc32 = Crc32Hex(fileBytes);
         // AV21SdtFenvatroArchivo is reused across rows, so each field set above overwrites the
         // previous row's value before it is serialized here.
         AV22bHttpClient.AddString(AV21SdtFenvatroArchivo.ToJSonString(false, true));
         AV22bHttpClient.Execute("POST", AV18url);
         // Gx_msg is overwritten on every row, so the caller sees only the last response; each
         // response is also added to the message list.
         Gx_msg = AV22bHttpClient.ToString();
         GX_msglist.addItem("&HttpClient " + AV22bHttpClient.ToString());
         AV23SDTFenvatroRespuestaArchivo.FromJSonString(AV22bHttpClient.ToString(), null);
         // An Archivo id above 0 marks the row sent. Otherwise A830BrwEnviado keeps the value read
         // from the row, so the update below writes it back unchanged: a row read with 0 stays 0.
         if ( AV23SDTFenvatroRespuestaArchivo.gxTpr_Archivo.gxTpr_Id > 0 )
         {
            A830BrwEnviado = 1;
            n830BrwEnviado = false;
         }
         /* Using cursor P003P6 */
         pr_default.execute(3, new Object[] {n830BrwEnviado, A830BrwEnviado, A822BrwInvoice, A826BrwLinea});
         pr_default.close(3);
         // Flags PriteRaArchivos as updated in the smart cache after each row write.
         dsDefault.SmartCacheProvider.SetUpdated("PriteRaArchivos") ;
         /* End For each Line */
         pr_default.readNext(2);
      }
      pr_default.close(2);
      // AV24hay starts at 1 and drops to 0 at the first row still at BrwEnviado 0, which ends the
      // scan. An invoice with no file rows keeps 1, so it is still marked in PriteRa.
      AV24hay = 1;
      /* Using cursor P003P8 */
      pr_default.execute(4, new Object[] {AV20BrwInvoice});
      while ( (pr_default.getStatus(4) != 101) )
      {
         A822BrwInvoice = P003P8_A822BrwInvoice[0];
         A832BrwExtension = P003P8_A832BrwExtension[0];
         n832BrwExtension = P003P8_n832BrwExtension[0];
         A830BrwEnviado = P003P8_A830BrwEnviado[0];
         n830BrwEnviado = P003P8_n830BrwEnviado[0];
         A826BrwLinea = P003P8_A826BrwLinea[0];
         if ( 0 == A830BrwEnviado )
         {
            AV24hay = 0;
            if (true) break;
         }
         /* End For each Line */
         pr_default.readNext(4);
      }
      pr_default.close(4);
      if ( AV24hay == 1 )
      {
         // Sets BrwEstado to 1 for the invoice in PriteRa, then flags that table as updated in the
         // smart cache.
         n831BrwEstado = false;
         /* Using cursor P003P9 */
         pr_default.execute(5, new Object[] {AV20BrwInvoice});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("PriteRa") ;
      }
      cleanup();
   }

   /// <summary>
   /// Standard CRC-32 as used by zip: reflected polynomial 0xEDB88320, start value 0xFFFFFFFF and a
   /// final inversion, returned as eight uppercase hex digits. Each byte is XORed into the low
   /// bits, which are then shifted out one bit at a time. The ASCII bytes 123456789 give CBF43926.
   /// An empty array leaves 0xFFFFFFFF, which inverts to 00000000.
   /// </summary>
   private static string Crc32Hex( byte[] data )
   {
      uint crc = 0xFFFFFFFF;
      foreach ( byte b in data )
      {
         crc ^= b;
         for ( int k = 0; k < 8; k++ )
         {
            crc = ((crc & 1) != 0) ? ((crc >> 1) ^ 0xEDB88320) : (crc >> 1);
         }
      }
      return (~crc).ToString("X8");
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

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Must run before executePrivate. It sets the country filter to CL and allocates one-element
   /// arrays that the cursors fill with the current row's values and null flags.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      AV14tbcountry = "CL";
      P003P2_A179tbCountry = new string[] {""} ;
      P003P2_A240ParCodigo = new short[1] ;
      P003P2_A241ParRutaLectura = new string[] {""} ;
      P003P2_n241ParRutaLectura = new bool[] {false} ;
      P003P2_A248ParRutaProceso = new string[] {""} ;
      P003P2_n248ParRutaProceso = new bool[] {false} ;
      P003P2_A374ParLocHost = new string[] {""} ;
      P003P2_n374ParLocHost = new bool[] {false} ;
      P003P2_A375ParLocBaseUrl = new string[] {""} ;
      P003P2_n375ParLocBaseUrl = new bool[] {false} ;
      P003P2_A785ParLocBaseUrlTokens = new string[] {""} ;
      P003P2_n785ParLocBaseUrlTokens = new bool[] {false} ;
      P003P2_A787ParLocSecurity = new short[1] ;
      P003P2_n787ParLocSecurity = new bool[] {false} ;
      A179tbCountry = "";
      A241ParRutaLectura = "";
      A248ParRutaProceso = "";
      A374ParLocHost = "";
      A375ParLocBaseUrl = "";
      A785ParLocBaseUrlTokens = "";
      AV15ParRutaLectura = "";
      AV16ParRutaProceso = "";
      AV12ParLocHost = "";
      AV13ParLocBaseUrl = "";
      AV17ParLocBaseUrlTokens = "";
      AV18url = "";
      AV10HttpClient = new GxHttpClient( context);
      AV11sdtFenvatroToken = new SdtSdtFenvatroToken(context);
      P003P3_A179tbCountry = new string[] {""} ;
      P003P3_A240ParCodigo = new short[1] ;
      P003P3_A241ParRutaLectura = new string[] {""} ;
      P003P3_n241ParRutaLectura = new bool[] {false} ;
      P003P3_A248ParRutaProceso = new string[] {""} ;
      P003P3_n248ParRutaProceso = new bool[] {false} ;
      P003P3_A374ParLocHost = new string[] {""} ;
      P003P3_n374ParLocHost = new bool[] {false} ;
      P003P3_A375ParLocBaseUrl = new string[] {""} ;
      P003P3_n375ParLocBaseUrl = new bool[] {false} ;
      P003P3_A785ParLocBaseUrlTokens = new string[] {""} ;
      P003P3_n785ParLocBaseUrlTokens = new bool[] {false} ;
      P003P3_A787ParLocSecurity = new short[1] ;
      P003P3_n787ParLocSecurity = new bool[] {false} ;
      P003P4_A822BrwInvoice = new string[] {""} ;
      P003P4_A832BrwExtension = new string[] {""} ;
      P003P4_n832BrwExtension = new bool[] {false} ;
      P003P4_A829BrwArchivo = new string[] {""} ;
      P003P4_n829BrwArchivo = new bool[] {false} ;
      P003P4_A830BrwEnviado = new short[1] ;
      P003P4_n830BrwEnviado = new bool[] {false} ;
      P003P4_A826BrwLinea = new short[1] ;
      A822BrwInvoice = "";
      A832BrwExtension = "";
      A829BrwArchivo = "";
      AV22bHttpClient = new GxHttpClient( context);
      AV21SdtFenvatroArchivo = new SdtSdtFenvatroArchivo(context);
      AV23SDTFenvatroRespuestaArchivo = new SdtSDTFenvatroRespuestaArchivo(context);
      P003P8_A822BrwInvoice = new string[] {""} ;
      P003P8_A832BrwExtension = new string[] {""} ;
      P003P8_n832BrwExtension = new bool[] {false} ;
      P003P8_A830BrwEnviado = new short[1] ;
      P003P8_n830BrwEnviado = new bool[] {false} ;
      P003P8_A826BrwLinea = new short[1] ;
      // Buffer groups are matched to cursors by position, in the order of getCursors; the two
      // update cursors return no columns and get empty groups. Within each group, the arrays must
      // follow the buf order that getResults writes.
      pr_default = new DataStoreProvider(context, new pbrowneenviaarchivos__default(),
         new Object[][] {
             new Object[] {
            P003P2_A179tbCountry, P003P2_A240ParCodigo, P003P2_A241ParRutaLectura, P003P2_n241ParRutaLectura, P003P2_A248ParRutaProceso, P003P2_n248ParRutaProceso, P003P2_A374ParLocHost, P003P2_n374ParLocHost, P003P2_A375ParLocBaseUrl, P003P2_n375ParLocBaseUrl,
            P003P2_A785ParLocBaseUrlTokens, P003P2_n785ParLocBaseUrlTokens, P003P2_A787ParLocSecurity, P003P2_n787ParLocSecurity
            }
            , new Object[] {
            P003P3_A179tbCountry, P003P3_A240ParCodigo, P003P3_A241ParRutaLectura, P003P3_n241ParRutaLectura, P003P3_A248ParRutaProceso, P003P3_n248ParRutaProceso, P003P3_A374ParLocHost, P003P3_n374ParLocHost, P003P3_A375ParLocBaseUrl, P003P3_n375ParLocBaseUrl,
            P003P3_A785ParLocBaseUrlTokens, P003P3_n785ParLocBaseUrlTokens, P003P3_A787ParLocSecurity, P003P3_n787ParLocSecurity
            }
            , new Object[] {
            P003P4_A822BrwInvoice, P003P4_A832BrwExtension, P003P4_n832BrwExtension, P003P4_A829BrwArchivo, P003P4_n829BrwArchivo, P003P4_A830BrwEnviado, P003P4_n830BrwEnviado, P003P4_A826BrwLinea
            }
            , new Object[] {
            }
            , new Object[] {
            P003P8_A822BrwInvoice, P003P8_A832BrwExtension, P003P8_n832BrwExtension, P003P8_A830BrwEnviado, P003P8_n830BrwEnviado, P003P8_A826BrwLinea
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0 ;
   }

   private short A240ParCodigo ;
   private short A787ParLocSecurity ;
   /// <summary>
   /// Copied from ParLocSecurity; chooses between http and https.
   /// </summary>
   private short AV19ParLocSecurity ;
   private short A830BrwEnviado ;
   private short A826BrwLinea ;
   /// <summary>
   /// Stays 1 while no file row of the invoice is found unsent; decides whether PriteRa is updated.
   /// </summary>
   private short AV24hay ;
   private string AV20BrwInvoice ;
   private string Gx_msg ;
   private string scmdbuf ;
   private string AV14tbcountry ;
   private string A179tbCountry ;
   private string A241ParRutaLectura ;
   private string A248ParRutaProceso ;
   private string A374ParLocHost ;
   private string A375ParLocBaseUrl ;
   private string A785ParLocBaseUrlTokens ;
   private string AV15ParRutaLectura ;
   private string AV16ParRutaProceso ;
   private string AV12ParLocHost ;
   private string AV13ParLocBaseUrl ;
   private string AV17ParLocBaseUrlTokens ;
   private string A822BrwInvoice ;
   private string A832BrwExtension ;
   private bool n241ParRutaLectura ;
   private bool n248ParRutaProceso ;
   private bool n374ParLocHost ;
   private bool n375ParLocBaseUrl ;
   private bool n785ParLocBaseUrlTokens ;
   private bool n787ParLocSecurity ;
   private bool n832BrwExtension ;
   private bool n829BrwArchivo ;
   private bool n830BrwEnviado ;
   private bool n831BrwEstado ;
   private string A829BrwArchivo ;
   private string AV18url ;
   private IGxDataStore dsFinanzas ;
   private IGxDataStore dsUserCore ;
   private IGxDataStore dsDefault ;
   private string aP0_BrwInvoice ;
   private string aP1_Gx_msg ;
   private IDataStoreProvider pr_default ;
   private string[] P003P2_A179tbCountry ;
   private short[] P003P2_A240ParCodigo ;
   private string[] P003P2_A241ParRutaLectura ;
   private bool[] P003P2_n241ParRutaLectura ;
   private string[] P003P2_A248ParRutaProceso ;
   private bool[] P003P2_n248ParRutaProceso ;
   private string[] P003P2_A374ParLocHost ;
   private bool[] P003P2_n374ParLocHost ;
   private string[] P003P2_A375ParLocBaseUrl ;
   private bool[] P003P2_n375ParLocBaseUrl ;
   private string[] P003P2_A785ParLocBaseUrlTokens ;
   private bool[] P003P2_n785ParLocBaseUrlTokens ;
   private short[] P003P2_A787ParLocSecurity ;
   private bool[] P003P2_n787ParLocSecurity ;
   private string[] P003P3_A179tbCountry ;
   private short[] P003P3_A240ParCodigo ;
   private string[] P003P3_A241ParRutaLectura ;
   private bool[] P003P3_n241ParRutaLectura ;
   private string[] P003P3_A248ParRutaProceso ;
   private bool[] P003P3_n248ParRutaProceso ;
   private string[] P003P3_A374ParLocHost ;
   private bool[] P003P3_n374ParLocHost ;
   private string[] P003P3_A375ParLocBaseUrl ;
   private bool[] P003P3_n375ParLocBaseUrl ;
   private string[] P003P3_A785ParLocBaseUrlTokens ;
   private bool[] P003P3_n785ParLocBaseUrlTokens ;
   private short[] P003P3_A787ParLocSecurity ;
   private bool[] P003P3_n787ParLocSecurity ;
   private string[] P003P4_A822BrwInvoice ;
   private string[] P003P4_A832BrwExtension ;
   private bool[] P003P4_n832BrwExtension ;
   private string[] P003P4_A829BrwArchivo ;
   private bool[] P003P4_n829BrwArchivo ;
   private short[] P003P4_A830BrwEnviado ;
   private bool[] P003P4_n830BrwEnviado ;
   private short[] P003P4_A826BrwLinea ;
   private string[] P003P8_A822BrwInvoice ;
   private string[] P003P8_A832BrwExtension ;
   private bool[] P003P8_n832BrwExtension ;
   private short[] P003P8_A830BrwEnviado ;
   private bool[] P003P8_n830BrwEnviado ;
   private short[] P003P8_A826BrwLinea ;
   private GxHttpClient AV10HttpClient ;
   private GxHttpClient AV22bHttpClient ;
   private SdtSdtFenvatroToken AV11sdtFenvatroToken ;
   private SdtSdtFenvatroArchivo AV21SdtFenvatroArchivo ;
   private SdtSDTFenvatroRespuestaArchivo AV23SDTFenvatroRespuestaArchivo ;
}

/// <summary>
/// Supplies the SQL and row mapping for pbrowneenviaarchivos; the number passed to
/// pr_default.execute is the index into getCursors.
/// </summary>
public class pbrowneenviaarchivos__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      // Indexes 3 and 5 are update statements; the others are read cursors.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new ForEachCursor(def[4])
      ,new UpdateCursor(def[5])
      }
   ;
   }

   /// <summary>
   /// Copies the current row into the buffer arrays by column position, pairing each nullable
   /// column with its wasNull flag. Only the read cursors 0, 1, 2 and 4 have a case.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getVarchar(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getVarchar(6);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((string[]) buf[10])[0] = rslt.getVarchar(7);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               ((short[]) buf[12])[0] = rslt.getShort(8);
               ((bool[]) buf[13])[0] = rslt.wasNull(8);
               break;
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((string[]) buf[6])[0] = rslt.getVarchar(5);
               ((bool[]) buf[7])[0] = rslt.wasNull(5);
               ((string[]) buf[8])[0] = rslt.getVarchar(6);
               ((bool[]) buf[9])[0] = rslt.wasNull(6);
               ((string[]) buf[10])[0] = rslt.getVarchar(7);
               ((bool[]) buf[11])[0] = rslt.wasNull(7);
               ((short[]) buf[12])[0] = rslt.getShort(8);
               ((bool[]) buf[13])[0] = rslt.wasNull(8);
               break;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((short[]) buf[5])[0] = rslt.getShort(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((short[]) buf[7])[0] = rslt.getShort(5);
               break;
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((short[]) buf[3])[0] = rslt.getShort(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((short[]) buf[5])[0] = rslt.getShort(4);
               break;
      }
   }

   /// <summary>
   /// Built on the first call to cursorDefinitions and then shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   protected void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP003P2;
         prmP003P2 = new Object[] {
         new ParDef("AV14tbcountry",GXType.NChar,3,0)
         };
         Object[] prmP003P3;
         prmP003P3 = new Object[] {
         new ParDef("AV14tbcountry",GXType.NChar,3,0)
         };
         Object[] prmP003P4;
         prmP003P4 = new Object[] {
         new ParDef("AV20BrwInvoice",GXType.NChar,30,0)
         };
         Object[] prmP003P6;
         prmP003P6 = new Object[] {
         new ParDef("BrwEnviado",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("BrwInvoice",GXType.NChar,30,0) ,
         new ParDef("BrwLinea",GXType.Int16,4,0)
         };
         Object[] prmP003P8;
         prmP003P8 = new Object[] {
         new ParDef("AV20BrwInvoice",GXType.NChar,30,0)
         };
         Object[] prmP003P9;
         prmP003P9 = new Object[] {
         new ParDef("AV20BrwInvoice",GXType.NChar,30,0)
         };
         // P003P2 and P003P3 are the same union query over PARAMETRO code 1000. P003P6 updates one
         // file row by invoice and line. P003P9 sets BrwEstado to 1 for the whole invoice.
         def = new CursorDef[] {
             new CursorDef("P003P2", "SELECT tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity FROM (SELECT DISTINCT NULL, ParCodigo, ParRutaLectura, ParRutaProceso, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity FROM PARAMETRO WHERE ParCodigo = 1000 UNION SELECT tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity FROM PARAMETRO WHERE ParCodigo = 1000 AND TbCountry = ( :AV14tbcountry ) ) DistinctT ORDER BY tbCountry DESC",true, GxErrorMask.GX_NOMASK, false, this,prmP003P2,0,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P003P3", "SELECT tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity FROM (SELECT DISTINCT NULL, ParCodigo, ParRutaLectura, ParRutaProceso, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity FROM PARAMETRO WHERE ParCodigo = 1000 UNION SELECT tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity FROM PARAMETRO WHERE ParCodigo = 1000 AND TbCountry = ( :AV14tbcountry ) ) DistinctT ORDER BY tbCountry DESC",true, GxErrorMask.GX_NOMASK, false, this,prmP003P3,0,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P003P4", "SELECT BrwInvoice, BrwExtension, BrwArchivo, BrwEnviado, BrwLinea FROM PriteRaArchivos WHERE BrwInvoice = ( :AV20BrwInvoice) ORDER BY BrwInvoice, BrwLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmP003P4,100,GxCacheFrequency.OFF,false,false )
            ,new CursorDef("P003P6", "UPDATE PriteRaArchivos SET BrwEnviado=:BrwEnviado  WHERE BrwInvoice = :BrwInvoice and BrwLinea = :BrwLinea", GxErrorMask.GX_NOMASK,prmP003P6)
            ,new CursorDef("P003P8", "SELECT BrwInvoice, BrwExtension, BrwEnviado, BrwLinea FROM PriteRaArchivos WHERE BrwInvoice = ( :AV20BrwInvoice) ORDER BY BrwInvoice, BrwLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmP003P8,100,GxCacheFrequency.OFF,false,false )
            ,new CursorDef("P003P9", "UPDATE PriteRa SET BrwEstado=1  WHERE BrwInvoice = :AV20BrwInvoice", GxErrorMask.GX_NOMASK,prmP003P9)
         };
      }
   }
}
}
