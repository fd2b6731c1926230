/*
 * Builds a monthly dealer report as an HTML table and sends it with an Excel content type and file
 * name, either for a web request or when called from code. webExecute reads the parameters from
 * the request, while execute and executeSubmit take them as arguments. Both paths end in
 * executePrivate, which reads session parameters and three cursors, writes the title rows, and
 * calls pdmr_hdl to fill the per-group and per-model collections. It then writes a group table
 * ending in a totals row, and a detail table grouped by model group. The S1xx subroutines share
 * state through fields that executePrivate sets before each call: AV27itemdmr_mdl, AV23itemdmr,
 * AV25tbModGrup and the single totals item in AV75sdtdmr_pcl. initialize must run before
 * executePrivate, because it creates the response, the collections and the cursor buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class aedmr_hdl : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short gxcookieaux ;
      private short nGotPars ;
      /// <summary>
      /// Report year from the "anho" parameter. It feeds the month label, the file name, pdmr_hdl
      /// and the three model-year header columns.
      /// </summary>
      private short AV20anho ;
      /// <summary>
      /// Report month from the "mes" parameter. It is combined with AV20anho as day 1 of that month
      /// for the label, and padded to two digits in the file name.
      /// </summary>
      private short AV21mes ;
      /// <summary>
      /// Passed through to pdmr_hdl by reference and returned by executeUdp, so it reflects
      /// whatever pdmr_hdl leaves in it.
      /// </summary>
      private short AV73tipo ;
      /// <summary>
      /// executePrivate runs from webExecute only while this stays zero.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// AV20anho minus one and plus one. For anho 2024 these are 2023 and 2025, and S151 shows
      /// them beside 2024 in the model-year header.
      /// </summary>
      private short AV66anhoAtras ;
      private short AV65anhoProx ;
      /// <summary>
      /// Numeric form of the hdl parameter, used as the agent filter for cursor 1.
      /// </summary>
      private int AV70CODIGOAGENTE ;
      /// <summary>
      /// Next 1-based slot of AV14tbFabrikat to fill while reading cursor 0.
      /// </summary>
      private short AV10i ;
      private int GX_I ;
      /// <summary>
      /// Week number printed in the title row. executePrivate sets it to 0 just before writing that
      /// row.
      /// </summary>
      private short AV69week ;
      private short A257tbFabrikatEstado ;
      private int A134CODIGOAGENTE ;
      private short A240ParCodigo ;
      private int AV84GXV1 ;
      private int AV85GXV2 ;
      private int AV86GXV3 ;
      /// <summary>
      /// Months of ideal stock shown in the S151 header. It is 1.5 unless cursor 2 returns a row,
      /// in which case that row's value replaces it.
      /// </summary>
      private decimal AV72ParStockIdeal ;
      private decimal A540ParStockIdeal ;
      /// <summary>
      /// Running sum of round(Ak × I, 0) over all model groups. After the group loop it becomes the
      /// numerator of the weighted average Ak in the totals row.
      /// </summary>
      private decimal AV77ak ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV13tbcountry ;
      private string AV18fabfab ;
      private string AV19hdl ;
      private string AV68usrCod ;
      /// <summary>
      /// Maker codes read from cursor 0. The array starts with ten empty slots and grows one slot
      /// at a time past ten rows.
      /// </summary>
      private string[] AV14tbFabrikat ;
      private string scmdbuf ;
      private string A187UsrCod ;
      private string A179tbCountry ;
      private string A140tbFabrikat ;
      private string AV71RZAGENTE ;
      private string A135RZAGENTE ;
      /// <summary>
      /// Spanish "processed month" label built from AV20anho and AV21mes.
      /// </summary>
      private string AV74mesProceso ;
      private string AV9FileName ;
      /// <summary>
      /// Model-group code of the detail item currently being written. S121 matches groups against
      /// it, so it must be set before S121 runs.
      /// </summary>
      private string AV25tbModGrup ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n257tbFabrikatEstado ;
      private bool n135RZAGENTE ;
      private bool n540ParStockIdeal ;
      /// <summary>
      /// Every S1xx subroutine sets this to false on entry. Each call site checks it and, if it is
      /// true, runs cleanup and leaves executePrivate.
      /// </summary>
      private bool returnInSub ;
      private DateTime AV67Fecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Session from which the "Parametros" XML is read.
      /// </summary>
      private IGxSession AV16Websession ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_fabfab ;
      private string aP2_hdl ;
      /// <summary>
      /// The instance copy of the tipo argument. executeUdp has no tipo argument, so it passes this
      /// field to execute.
      /// </summary>
      private short aP3_anho ;
      private short aP4_mes ;
      private short aP5_tipo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor 0 buffers. Each loop pass reads the current row from element 0 of these arrays,
      /// which initialize registers with pr_default. The n-prefixed bool arrays are copied
      /// alongside their value arrays.
      /// </summary>
      private short[] P001A2_A257tbFabrikatEstado ;
      private bool[] P001A2_n257tbFabrikatEstado ;
      private string[] P001A2_A187UsrCod ;
      private string[] P001A2_A179tbCountry ;
      private string[] P001A2_A140tbFabrikat ;
      /// <summary>
      /// Cursor 1 buffers: agent code, country and agent name, with the name's paired flag.
      /// </summary>
      private int[] P001A3_A134CODIGOAGENTE ;
      private string[] P001A3_A179tbCountry ;
      private string[] P001A3_A135RZAGENTE ;
      private bool[] P001A3_n135RZAGENTE ;
      /// <summary>
      /// Cursor 2 buffers: parameter code, country and the ideal-stock value, with that value's
      /// paired flag.
      /// </summary>
      private short[] P001A4_A240ParCodigo ;
      private string[] P001A4_A179tbCountry ;
      private decimal[] P001A4_A540ParStockIdeal ;
      private bool[] P001A4_n540ParStockIdeal ;
      /// <summary>
      /// Output target for all report HTML and for the Content-Type and Content-Disposition
      /// headers.
      /// </summary>
      private GxHttpResponse AV11response ;
      /// <summary>
      /// Filled from the session's "Parametros" XML. It supplies the user code and the fallback
      /// country.
      /// </summary>
      private SdtSdtParametros AV12SdtParametros ;
      /// <summary>
      /// Per-model items filled by pdmr_hdl. They are sorted by group order and then model order,
      /// and written as detail rows under their group header.
      /// </summary>
      private GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> AV24sdtdmr_ccs ;
      /// <summary>
      /// Per-model-group items filled by pdmr_hdl. They are written one row each in the first table
      /// and re-read by S121 for the group header rows of the detail table.
      /// </summary>
      private GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> AV26sdtdmr_mdl ;
      /// <summary>
      /// Holds exactly one item. Item(1) accumulates the group values that S141 prints as totals.
      /// </summary>
      private GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem> AV75sdtdmr_pcl ;
      /// <summary>
      /// The single totals item added to AV75sdtdmr_pcl.
      /// </summary>
      private SdtSdtDMR_ccs_SdtDMR_ccsItem AV76itemdmr_pcl ;
      /// <summary>
      /// Group item currently being written. It is set by the group loop and by S121, and read by
      /// S131.
      /// </summary>
      private SdtSdtDMR_ccs_SdtDMR_ccsItem AV27itemdmr_mdl ;
      /// <summary>
      /// Detail item currently being written. It is set by the detail loop and read by S111.
      /// </summary>
      private SdtSdtDMR_ccs_SdtDMR_ccsItem AV23itemdmr ;
      /// <summary>
      /// HTTP entry point. It sets the theme, makes sure a session cookie exists, reads the query
      /// parameters, runs executePrivate unless GxWebError is set, and always finishes with
      /// cleanup.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("MACOCSS");
         initialize();
         // When no GX_SESSION_ID cookie is present, one is created from the encrypted key, using
         // the request's secure flag.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         // GXKey is taken from the session cookie, decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is treated as tbcountry. When it is "viewer", the remaining
            // parameters are not read, but AV13tbcountry still receives "viewer".
            gxfirstwebparm = GetFirstPar( "tbcountry");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV13tbcountry = gxfirstwebparm;
               if ( ! ( StringUtil.StrCmp(gxfirstwebparm,"viewer") == 0 ) )
               {
                  AV18fabfab = GetPar( "fabfab");
                  AV19hdl = GetPar( "hdl");
                  // The numeric parameters are parsed with "." as the decimal separator and
                  // narrowed to short. A value such as "3.7" keeps only 3.
                  AV20anho = (short)(NumberUtil.Val( GetPar( "anho"), "."));
                  AV21mes = (short)(NumberUtil.Val( GetPar( "mes"), "."));
                  AV73tipo = (short)(NumberUtil.Val( GetPar( "tipo"), "."));
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores. IsMain is
      /// true, so cleanup closes the connections.
      /// </summary>
      public aedmr_hdl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsFinanzas = (IGxDataStore)(context.GetDataStore("Finanzas"));
         dsUserCore = (IGxDataStore)(context.GetDataStore("UserCore"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Constructor for calls from other programs. It shares the caller's context, and IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public aedmr_hdl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = (IGxDataStore)(context.GetDataStore("Finanzas"));
         dsUserCore = (IGxDataStore)(context.GetDataStore("UserCore"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs initialize and executePrivate, then copies the
      /// fields back. A blank tbcountry therefore comes back as the session country that
      /// executePrivate substituted.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_fabfab ,
                           ref string aP2_hdl ,
                           ref short aP3_anho ,
                           ref short aP4_mes ,
                           ref short aP5_tipo )
      {
         this.AV13tbcountry = aP0_tbcountry;
         this.AV18fabfab = aP1_fabfab;
         this.AV19hdl = aP2_hdl;
         this.AV20anho = aP3_anho;
         this.AV21mes = aP4_mes;
         this.AV73tipo = aP5_tipo;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV13tbcountry;
         aP1_fabfab=this.AV18fabfab;
         aP2_hdl=this.AV19hdl;
         aP3_anho=this.AV20anho;
         aP4_mes=this.AV21mes;
         aP5_tipo=this.AV73tipo;
      }

      /// <summary>
      /// Runs execute with the instance field aP5_tipo as the sixth argument and returns the
      /// resulting AV73tipo.
      /// </summary>
      public short executeUdp( ref string aP0_tbcountry ,
                               ref string aP1_fabfab ,
                               ref string aP2_hdl ,
                               ref short aP3_anho ,
                               ref short aP4_mes )
      {
         execute(ref aP0_tbcountry, ref aP1_fabfab, ref aP2_hdl, ref aP3_anho, ref aP4_mes, ref aP5_tipo);
         return AV73tipo ;
      }

      /// <summary>
      /// Sets up a separate instance with the same inputs and hands it to Submit through
      /// executePrivateCatch. The ref arguments are copied back from this instance, which runs
      /// nothing itself, so they come back with the values that were passed in.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_fabfab ,
                                 ref string aP2_hdl ,
                                 ref short aP3_anho ,
                                 ref short aP4_mes ,
                                 ref short aP5_tipo )
      {
         this.AV13tbcountry = aP0_tbcountry;
         this.AV18fabfab = aP1_fabfab;
         this.AV19hdl = aP2_hdl;
         this.AV20anho = aP3_anho;
         this.AV21mes = aP4_mes;
         this.AV73tipo = aP5_tipo;
         aedmr_hdl objaedmr_hdl;
         objaedmr_hdl = new aedmr_hdl();
         objaedmr_hdl.AV13tbcountry = aP0_tbcountry;
         objaedmr_hdl.AV18fabfab = aP1_fabfab;
         objaedmr_hdl.AV19hdl = aP2_hdl;
         objaedmr_hdl.AV20anho = aP3_anho;
         objaedmr_hdl.AV21mes = aP4_mes;
         objaedmr_hdl.AV73tipo = aP5_tipo;
         objaedmr_hdl.context.SetSubmitInitialConfig(context);
         objaedmr_hdl.initialize();
         Submit( executePrivateCatch,objaedmr_hdl);
         aP0_tbcountry=this.AV13tbcountry;
         aP1_fabfab=this.AV18fabfab;
         aP2_hdl=this.AV19hdl;
         aP3_anho=this.AV20anho;
         aP4_mes=this.AV21mes;
         aP5_tipo=this.AV73tipo;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state. Any exception is written to the event
      /// log under "Design" and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aedmr_hdl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Writes the whole report. The steps run in this order: session parameters, three cursors,
      /// title rows, pdmr_hdl, the group table with totals, then the detail table with totals.
      /// </summary>
      private void executePrivate( )
      {
         AV66anhoAtras = (short)(AV20anho-1);
         AV65anhoProx = (short)(AV20anho+1);
         // The session XML must be loaded before the next lines, which take the user code and the
         // fallback country from it.
         AV12SdtParametros.FromXml(AV16Websession.Get("Parametros"), null, "", "");
         // Report date is today with the time cleared. Gx_date is set to today in initialize.
         AV67Fecha = DateTimeUtil.ResetTime( Gx_date ) ;
         AV68usrCod = AV12SdtParametros.gxTpr_Usrcod;
         // A blank or whitespace-only country falls back to the session's country.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13tbcountry)) )
         {
            AV13tbcountry = AV12SdtParametros.gxTpr_Tbcountry;
         }
         // All ten starting slots are cleared again so that no maker from an earlier run stays in
         // the array.
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            AV14tbFabrikat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV10i = 1;
         /* Using cursor P001A2 */
         pr_default.execute(0, new Object[] {AV13tbcountry, AV68usrCod});
         // Reads every row of cursor 0 for the country and user, copying each maker code into the
         // next slot. A status of 101 ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A257tbFabrikatEstado = P001A2_A257tbFabrikatEstado[0];
            n257tbFabrikatEstado = P001A2_n257tbFabrikatEstado[0];
            A187UsrCod = P001A2_A187UsrCod[0];
            A179tbCountry = P001A2_A179tbCountry[0];
            A140tbFabrikat = P001A2_A140tbFabrikat[0];
            A257tbFabrikatEstado = P001A2_A257tbFabrikatEstado[0];
            n257tbFabrikatEstado = P001A2_n257tbFabrikatEstado[0];
            // Once the ten starting slots are used, the array grows to exactly AV10i elements. For
            // example, the 11th row resizes it to 11 and fills index 10.
            if ( AV10i > AV14tbFabrikat.Length )
            {
               Array.Resize(ref AV14tbFabrikat, AV10i);
            }
            AV14tbFabrikat[AV10i-1] = A140tbFabrikat;
            AV10i = (short)(AV10i+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The hdl text is parsed as a number for the agent lookup. For example, "0123" becomes
         // 123.
         AV70CODIGOAGENTE = (int)(NumberUtil.Val( AV19hdl, "."));
         AV71RZAGENTE = "";
         /* Using cursor P001A3 */
         pr_default.execute(1, new Object[] {AV13tbcountry, AV70CODIGOAGENTE});
         // Only the first agent row is used, and the loop breaks after copying it. If there is no
         // row, the name stays empty.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A134CODIGOAGENTE = P001A3_A134CODIGOAGENTE[0];
            A179tbCountry = P001A3_A179tbCountry[0];
            A135RZAGENTE = P001A3_A135RZAGENTE[0];
            n135RZAGENTE = P001A3_n135RZAGENTE[0];
            AV71RZAGENTE = A135RZAGENTE;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // Default ideal-stock months, kept when cursor 2 finds no parameter row for the country.
         // Otherwise the first row's value is used.
         AV72ParStockIdeal = 1.5m;
         /* Using cursor P001A4 */
         pr_default.execute(2, new Object[] {AV13tbcountry});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A240ParCodigo = P001A4_A240ParCodigo[0];
            A179tbCountry = P001A4_A179tbCountry[0];
            A540ParStockIdeal = P001A4_A540ParStockIdeal[0];
            n540ParStockIdeal = P001A4_n540ParStockIdeal[0];
            AV72ParStockIdeal = A540ParStockIdeal;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // For anho 2024 and mes 3 the label is "Mes Procesado : MARZO del 2024".
         AV74mesProceso = "Mes Procesado : "+StringUtil.Upper( DateTimeUtil.CMonth( context.localUtil.YMDToD( AV20anho, AV21mes, 1), "spa")) + " del "+StringUtil.Trim( StringUtil.Str( (decimal)(AV20anho), 4, 0));
         // The Excel content type is added only for non-Ajax requests, and so is the
         // Content-Disposition header below.
         if ( ! context.isAjaxRequest( ) )
         {
            AV11response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         // For hdl "45", anho 2024 and mes 3, the name is "DMR_45_202403.xls". The month is
         // left-padded with "0" to two digits.
         AV9FileName = "DMR_"+StringUtil.Trim( AV19hdl)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV20anho), 4, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV21mes), 2, 0)), 2, "0")+".xls";
         if ( ! context.isAjaxRequest( ) )
         {
            AV11response.AppendHeader("Content-Disposition", "inline;filename=" + StringUtil.Trim( AV9FileName));
         }
         AV11response.AddString("<HTML>");
         AV11response.AddString("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
         AV11response.AddString("</HEAD>");
         AV11response.AddString("<BODY>");
         AV11response.AddString("<TABLE BGCOLOR=\"F5F6CE\" border=1>");
         AV11response.AddString("<TR>");
         AV11response.AddString("<TD COLSPAN=\"35\" style=\"font-size: 8px;\">Elaborado por: Bravarex Chile Spa</TD>");
         AV11response.AddString("</TR>");
         AV11response.AddString("<TR>");
         AV11response.AddString("<TD COLSPAN=\"35\"><h1>DEALER MANAGEMENT REPORT</h1></TD>");
         AV11response.AddString("</TR>");
         AV11response.AddString("<TR>");
         // The title row shows the processed-month label, the week and today's date. For the 5th
         // of March 2024 the date reads "Fecha 05 de MARZO de 2024".
         AV69week = 0;
         AV11response.AddString("<td COLSPAN=\"2\">"+StringUtil.Trim( AV74mesProceso)+"</td><td COLSPAN=\"4\"></td><TD COLSPAN=\"11\" ALIGN=\"center\"><b>Semana "+StringUtil.Trim( StringUtil.Str( (decimal)(AV69week), 4, 0))+"</TD><TD COLSPAN=\"18\" ALIGN=\"Right\"><b>Fecha "+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV67Fecha)), 10, 0)), 2, "0")+" de "+StringUtil.Upper( DateTimeUtil.CMonth( AV67Fecha, "spa"))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV67Fecha)), 10, 0))+"</TD>");
         AV11response.AddString("</TR>");
         AV11response.AddString("<TR>");
         // The agent code and name are HTML-encoded before being written. The cells after them are
         // the section headings above the column groups that S151 lays out.
         AV11response.AddString("<td ALIGN=\"center\"><b>"+System.Web.HttpUtility.HtmlEncode( AV19hdl)+"</td><td><b>"+System.Web.HttpUtility.HtmlEncode( StringUtil.Trim( AV71RZAGENTE))+"</td><TD BGCOLOR=FFFF00 COLSPAN=\"4\"><b>Resumen Stock</TD>");
         AV11response.AddString("<TD COLSPAN=\"3\"><b>Business Plan (AaK's)</TD>");
         AV11response.AddString("<TD COLSPAN=\"3\"><b>Notas de Venta (AE's)</TD>");
         AV11response.AddString("<TD COLSPAN=\"5\"><b>Vehículo Con Cliente (KAB's)</TD>");
         AV11response.AddString("<TD COLSPAN=\"3\"><b>ENTREGAS (AaK's)</TD>");
         AV11response.AddString("<TD COLSPAN=\"4\"><b>Stock del Dealer</TD>");
         AV11response.AddString("<TD COLSPAN=\"11\"><b>DETALLE DEL INVENTARIO DEL DEALER</TD>");
         AV11response.AddString("</TR>");
         // S151 needs AV72ParStockIdeal, so it can only run after cursor 2 has been read above.
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV11response.AddString("</Table>");
         // pdmr_hdl receives the same filters plus the user code, and fills AV24sdtdmr_ccs with
         // per-model items and AV26sdtdmr_mdl with per-group items.
         new pdmr_hdl(context ).execute( ref  AV13tbcountry, ref  AV18fabfab, ref  AV19hdl, ref  AV20anho, ref  AV21mes, ref  AV73tipo, ref  AV68usrCod, ref  AV24sdtdmr_ccs, ref  AV26sdtdmr_mdl) ;
         // A new collection with one empty item, so Item(1) exists as the accumulator for the
         // group loop below.
         AV75sdtdmr_pcl = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>( context, "SdtDMR_ccsItem", "EvvorioReport");
         AV76itemdmr_pcl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
         AV75sdtdmr_pcl.Add(AV76itemdmr_pcl, 0);
         AV11response.AddString("<TABLE border=1>");
         // Groups are written in tbModGrupMetaOrder.
         AV26sdtdmr_mdl.Sort("tbModGrupMetaOrder");
         AV27itemdmr_mdl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
         AV77ak = 0;
         // Collection items are indexed from 1 to Count.
         AV84GXV1 = 1;
         while ( AV84GXV1 <= AV26sdtdmr_mdl.Count )
         {
            // Each numeric member of the group item is added into the totals item. J and Ak are
            // decimals, and the rest are cast back to short.
            AV27itemdmr_mdl = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV26sdtdmr_mdl.Item(AV84GXV1));
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_D = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_D+AV27itemdmr_mdl.gxTpr_D);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_E = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_E+AV27itemdmr_mdl.gxTpr_E);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_F = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_F+AV27itemdmr_mdl.gxTpr_F);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_G = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_G+AV27itemdmr_mdl.gxTpr_G);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_H = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_H+AV27itemdmr_mdl.gxTpr_H);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_I = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_I+AV27itemdmr_mdl.gxTpr_I);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_J = (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_J+AV27itemdmr_mdl.gxTpr_J);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_K = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_K+AV27itemdmr_mdl.gxTpr_K);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_L = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_L+AV27itemdmr_mdl.gxTpr_L);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_M = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_M+AV27itemdmr_mdl.gxTpr_M);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_N = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_N+AV27itemdmr_mdl.gxTpr_N);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_O = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_O+AV27itemdmr_mdl.gxTpr_O);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_P = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_P+AV27itemdmr_mdl.gxTpr_P);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Q = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Q+AV27itemdmr_mdl.gxTpr_Q);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_R = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_R+AV27itemdmr_mdl.gxTpr_R);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_S = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_S+AV27itemdmr_mdl.gxTpr_S);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_T = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_T+AV27itemdmr_mdl.gxTpr_T);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_U = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_U+AV27itemdmr_mdl.gxTpr_U);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Y = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Y+AV27itemdmr_mdl.gxTpr_Y);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Z = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Z+AV27itemdmr_mdl.gxTpr_Z);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aa = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aa+AV27itemdmr_mdl.gxTpr_Aa);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aai = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aai+AV27itemdmr_mdl.gxTpr_Aai);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ab = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ab+AV27itemdmr_mdl.gxTpr_Ab);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Abi = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Abi+AV27itemdmr_mdl.gxTpr_Abi);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ac = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ac+AV27itemdmr_mdl.gxTpr_Ac);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ad = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ad+AV27itemdmr_mdl.gxTpr_Ad);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ae = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ae+AV27itemdmr_mdl.gxTpr_Ae);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Af = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Af+AV27itemdmr_mdl.gxTpr_Af);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ag = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ag+AV27itemdmr_mdl.gxTpr_Ag);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ah = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ah+AV27itemdmr_mdl.gxTpr_Ah);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ai = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ai+AV27itemdmr_mdl.gxTpr_Ai);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aj = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aj+AV27itemdmr_mdl.gxTpr_Aj);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ak = (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ak+AV27itemdmr_mdl.gxTpr_Ak);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Am = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Am+AV27itemdmr_mdl.gxTpr_Am);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_An = (short)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_An+AV27itemdmr_mdl.gxTpr_An);
            // Weights each group's Ak by its I, rounded to whole units. With Ak 1.2 and I 10 this
            // adds 12, and with Ak 2.0 and I 5 it adds 10, for a total of 22.
            AV77ak = (decimal)(AV77ak+NumberUtil.Round( AV27itemdmr_mdl.gxTpr_Ak*AV27itemdmr_mdl.gxTpr_I, 0));
            AV11response.AddString("<TR>");
            AV11response.AddString("<td BGCOLOR=\"FA8258\">");
            // Group name with its code in square brackets, followed by an empty cell. S131 then
            // appends the numeric cells to the same row.
            AV11response.AddString(StringUtil.Trim( AV27itemdmr_mdl.gxTpr_Tbmodgrupname)+"["+StringUtil.Trim( AV27itemdmr_mdl.gxTpr_Tbmodgrup_a)+"] ");
            AV11response.AddString("</td><td BGCOLOR=\"FA8258\"></td>");
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV11response.AddString("</TR>");
            AV84GXV1 = (int)(AV84GXV1+1);
         }
         if ( ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_I == 0 )
         {
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ak = 0;
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_J = 0;
         }
         else
         {
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ak = NumberUtil.Round( AV77ak/ (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_I), 2);
            ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_J = NumberUtil.Round( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_T)*100/ (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_I), 2);
         }
         // Totals row for the group table, built from the accumulated item.
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // An empty row, then S151 repeats the column header for the detail table.
         AV11response.AddString("<tr></tr>");
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV11response.AddString("<TABLE border=1>");
         AV23itemdmr = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
         // Sorting by group order and then model order keeps each group's models next to each
         // other. The header-on-change logic below relies on that.
         AV24sdtdmr_ccs.Sort("tbModGrupMetaOrder,tbModOrden");
         // Cleared so that a group header is written whenever an item's group code differs from
         // the previous item's.
         AV25tbModGrup = "";
         AV85GXV2 = 1;
         while ( AV85GXV2 <= AV24sdtdmr_ccs.Count )
         {
            AV23itemdmr = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV24sdtdmr_ccs.Item(AV85GXV2));
            // On a group change: a header row with the group name and its summary cells from S121,
            // then this item's detail row from S111.
            if ( StringUtil.StrCmp(AV25tbModGrup, AV23itemdmr.gxTpr_Tbmodgrup_a) != 0 )
            {
               AV25tbModGrup = AV23itemdmr.gxTpr_Tbmodgrup_a;
               AV11response.AddString("<TR>");
               AV11response.AddString("<td BGCOLOR=\"FA8258\">");
               AV11response.AddString(StringUtil.Trim( AV23itemdmr.gxTpr_Tbmodgrupname)+"["+StringUtil.Trim( AV23itemdmr.gxTpr_Tbmodgrup_a)+"] ");
               AV11response.AddString("</td><td BGCOLOR=\"FA8258\"></td>");
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV11response.AddString("</TR>");
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Same group as the previous item, so only its detail row is written.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV85GXV2 = (int)(AV85GXV2+1);
         }
         // The detail table ends with the same totals row as the group table, because
         // AV75sdtdmr_pcl is not changed after the group loop.
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV11response.AddString("</TABLE>");
         AV11response.AddString("</BODY>");
         AV11response.AddString("</HTML>");
         // A pending redirect is sent and then cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Writes one full detail row for AV23itemdmr: model code, description, then its values. Str
      /// with width 4 and 0 decimals writes each count right-aligned in four characters.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV11response.AddString("<TR>");
         AV11response.AddString("<td>");
         AV11response.AddString(AV23itemdmr.gxTpr_Temodcode_b);
         AV11response.AddString("</td><td>"+StringUtil.Trim( AV23itemdmr.gxTpr_Temoddescription)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_D), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_E), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_F), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_G), 4, 0)+"</td>");
         AV11response.AddString("<td></td>");
         AV11response.AddString("<td></td>");
         AV11response.AddString("<td></td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_K), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_L), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_M), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_N), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_O), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_P), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Q), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_R), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_S), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_T), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_U), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Y), 4, 0)+"</td>");
         AV11response.AddString("<td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Z), 4, 0)+"</td>");
         AV11response.AddString("<td>");
         // Aai is written in a small font above Aa, in a borderless nested table, and Abi sits
         // above Ab in the same way.
         AV11response.AddString("<table border=0><tr><td style=\"font-size: 8px;\">"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Aai), 4, 0)+"</td></tr>");
         AV11response.AddString("<tr><td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Aa), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td>");
         AV11response.AddString("<table border=0><tr><td style=\"font-size: 8px;\">"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Abi), 4, 0)+"</td></tr>");
         AV11response.AddString("<tr><td>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Ab), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td>");
         // Ac to Ae follow the order of the header's three model-year sub-columns: year before,
         // report year, year after.
         AV11response.AddString("<table border=1><tr><td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Ac), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Ad), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Ae), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td>");
         // Af to Aj follow the order of the header's five stock-age brackets, from "> 360" down to
         // "< 45".
         AV11response.AddString("<table border=1><tr><td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Af), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Ag), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Ah), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Ai), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV23itemdmr.gxTpr_Aj), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         // These trailing blank cells stand where group and totals rows show Ak, Am and An.
         AV11response.AddString("<td></td>");
         AV11response.AddString("<td></td>");
         AV11response.AddString("<td></td>");
         AV11response.AddString("</TR>");
      }

      /// <summary>
      /// For the group code in AV25tbModGrup, appends the S131 cells of every group item with that
      /// code to the row already open. If several items match, all their cells are appended; if
      /// none match, the row holds only the name cells. It overwrites AV27itemdmr_mdl.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV27itemdmr_mdl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
         AV86GXV3 = 1;
         while ( AV86GXV3 <= AV26sdtdmr_mdl.Count )
         {
            AV27itemdmr_mdl = ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV26sdtdmr_mdl.Item(AV86GXV3));
            if ( StringUtil.StrCmp(AV27itemdmr_mdl.gxTpr_Tbmodgrup_a, AV25tbModGrup) == 0 )
            {
               S131 ();
               // Stops the scan as soon as S131 asks to return.
               if (returnInSub) return;
            }
            AV86GXV3 = (int)(AV86GXV3+1);
         }
      }

      /// <summary>
      /// Writes the bold totals row from Item(1) of AV75sdtdmr_pcl. It has the same column order as
      /// S131, so it can close both tables.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         AV11response.AddString("<TR>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\">");
         AV11response.AddString("</td><td BGCOLOR=\"FACC2E\"><B>TOTAL</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_D), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_E), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_F), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_G), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_H), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_I), 4, 0)+"</td>");
         // J is printed with two decimals and a percent sign, so 40 shows as "40.00%".
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_J, 6, 2)+"%</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_K), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_L), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_M), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_N), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_O), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_P), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Q), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_R), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_S), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_T), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_U), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Y), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Z), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>");
         AV11response.AddString("<table border=0><tr><td style=\"font-size: 8px;\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aai), 4, 0)+"</td></tr>");
         AV11response.AddString("<tr><td><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aa), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\">");
         AV11response.AddString("<table border=0><tr><td style=\"font-size: 8px;\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Abi), 4, 0)+"</td></tr>");
         AV11response.AddString("<tr><td><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ab), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\">");
         AV11response.AddString("<table border=1><tr><td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ac), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ad), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ae), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\">");
         AV11response.AddString("<table border=1><tr><td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Af), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ag), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ah), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ai), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Aj), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         // Ak here is the weighted average set after the group loop, shown with two decimals.
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( ((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Ak, 6, 2)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_Am), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FACC2E\"><B>"+StringUtil.Str( (decimal)(((SdtSdtDMR_ccs_SdtDMR_ccsItem)AV75sdtdmr_pcl.Item(1)).gxTpr_An), 4, 0)+"</td>");
         AV11response.AddString("</TR>");
      }

      /// <summary>
      /// Writes only the cells of AV27itemdmr_mdl, without row tags, so callers must open and close
      /// the row around it.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_D), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_E), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_F), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_G), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_H), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_I), 4, 0)+"</td>");
         // The group's J is shown with two decimals followed by "%".
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( AV27itemdmr_mdl.gxTpr_J, 6, 2)+"%</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_K), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_L), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_M), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_N), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_O), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_P), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Q), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_R), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_S), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_T), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_U), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Y), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Z), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">");
         AV11response.AddString("<table border=0><tr><td style=\"font-size: 8px;\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Aai), 4, 0)+"</td></tr>");
         AV11response.AddString("<tr><td>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Aa), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">");
         AV11response.AddString("<table border=0><tr><td style=\"font-size: 8px;\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Abi), 4, 0)+"</td></tr>");
         AV11response.AddString("<tr><td>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Ab), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">");
         AV11response.AddString("<table border=1><tr><td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Ac), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Ad), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Ae), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">");
         AV11response.AddString("<table border=1><tr><td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Af), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Ag), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Ah), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Ai), 4, 0)+"</td>");
         AV11response.AddString("<td ROWSPAN=2>"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Aj), 4, 0)+"</td></tr></Table>");
         AV11response.AddString("</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( AV27itemdmr_mdl.gxTpr_Ak, 6, 2)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_Am), 4, 0)+"</td>");
         AV11response.AddString("<td BGCOLOR=\"FA8258\">"+StringUtil.Str( (decimal)(AV27itemdmr_mdl.gxTpr_An), 4, 0)+"</td>");
      }

      /// <summary>
      /// Writes the column header row. The model-year labels come from AV66anhoAtras, AV20anho and
      /// AV65anhoProx. The ideal-stock label uses AV72ParStockIdeal in "ZZ9.99" format, so 1.5
      /// shows as "1.50 meses".
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         AV11response.AddString("<TABLE BGCOLOR=\"F5F6CE\" border=1>");
         AV11response.AddString("<TR>");
         AV11response.AddString("<td style=\"height:60px;font-size: 8px;\">Modelo</td>");
         AV11response.AddString("<td style=\"font-size: 8px;\">Version</td>");
         AV11response.AddString("<td width=36 align=\"justify\" style=\"font-size: 8px;width:12px;\">Stock Total Dealer</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Stock Total Dealer Sin Cliente</TD>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Stock Dealer Sin Cliente en Bodega Dealer</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Empadronado sin AAK</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Meta Anual</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Meta Mensual</TD>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">% Cumpl. Del Mes</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Anual</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Mes</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Dia</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">En Prod</TD>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">En Transito Factory-Importer</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">En Transito SCH-Dealer</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Bodega Dealer</td>");
         AV11response.AddString("<td BGCOLOR=FF0000 style=\"color:white;font-size: 8px;width:15px;\">Cliente > 30 Dias</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Anual</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Mes</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Dia</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">En Prod</TD>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">En Transito Factory-Importer</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">En Transito SCH-Dealer</td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Bodega Dealer</td>");
         AV11response.AddString("<td><table border=1><tr><td COLSPAN=\"3\" style=\"font-size: 8px;\">Año Modelo</td></tr>");
         AV11response.AddString("<tr><td style=\"font-size: 8px;\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV66anhoAtras), 4, 0))+"</td><td style=\"font-size: 8px;\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV20anho), 4, 0))+"</td><td style=\"font-size: 8px;\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV65anhoProx), 4, 0))+"</td></tr></table></td>");
         AV11response.AddString("<td><table border=1><tr><td COLSPAN=\"5\" style=\"font-size: 8px;\">Antigüedad del Stock en Bodega Dealer</td></tr><tr><td style=\"font-size: 8px;\">> 360</td>");
         AV11response.AddString("<td style=\"font-size: 8px;\">360-180</td><td style=\"font-size: 8px;\">180-90</td><td style=\"font-size: 8px;\">90-45</td><td style=\"font-size: 8px;\">< 45</td></tr></table></td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Meses de Stock >=E</td>");
         AV11response.AddString("<td><table><tr><td style=\"font-size: 8px;width:15px;\">Stock Ideal (uni) </td></tr><tr><td BGCOLOR=FF0000 style=\"color:white;font-size: 8px;width:15px;\">"+StringUtil.Trim( context.localUtil.Format( AV72ParStockIdeal, "ZZ9.99"))+" meses</td></tr></table></td>");
         AV11response.AddString("<td style=\"font-size: 8px;width:15px;\">Diferencia Stock (Unidades)</td>");
         AV11response.AddString("</TR>");
         AV11response.AddString("</Tabla>");
      }

      /// <summary>
      /// Closes any open cursors and runs the base cleanup. Connections are closed only when this
      /// instance owns its context, and then ExitApp is called.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
      /// Sets every field the run depends on. It creates the session handle, the response, the
      /// three collections and the cursor buffers, and sets Gx_date to today.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV12SdtParametros = new SdtSdtParametros(context);
         AV16Websession = context.GetSession();
         AV67Fecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV68usrCod = "";
         // Ten empty maker slots. executePrivate enlarges the array when cursor 0 returns more
         // rows.
         AV14tbFabrikat = new string[] {"","","","","","","","","",""};
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            AV14tbFabrikat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         scmdbuf = "";
         P001A2_A257tbFabrikatEstado = new short[1] ;
         P001A2_n257tbFabrikatEstado = new bool[] {false} ;
         P001A2_A187UsrCod = new string[] {""} ;
         P001A2_A179tbCountry = new string[] {""} ;
         P001A2_A140tbFabrikat = new string[] {""} ;
         A187UsrCod = "";
         A179tbCountry = "";
         A140tbFabrikat = "";
         AV71RZAGENTE = "";
         P001A3_A134CODIGOAGENTE = new int[1] ;
         P001A3_A179tbCountry = new string[] {""} ;
         P001A3_A135RZAGENTE = new string[] {""} ;
         P001A3_n135RZAGENTE = new bool[] {false} ;
         A135RZAGENTE = "";
         P001A4_A240ParCodigo = new short[1] ;
         P001A4_A179tbCountry = new string[] {""} ;
         P001A4_A540ParStockIdeal = new decimal[1] ;
         P001A4_n540ParStockIdeal = new bool[] {false} ;
         AV74mesProceso = "";
         AV11response = new GxHttpResponse( context);
         AV9FileName = "";
         AV24sdtdmr_ccs = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>( context, "SdtDMR_ccsItem", "EvvorioReport");
         AV26sdtdmr_mdl = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>( context, "SdtDMR_ccsItem", "EvvorioReport");
         AV75sdtdmr_pcl = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>( context, "SdtDMR_ccsItem", "EvvorioReport");
         AV76itemdmr_pcl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
         AV27itemdmr_mdl = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
         AV23itemdmr = new SdtSdtDMR_ccs_SdtDMR_ccsItem(context);
         AV25tbModGrup = "";
         // The buffer groups are registered in cursor order 0, 1 and 2, which matches the indices
         // passed to pr_default.execute, getStatus and close in executePrivate.
         pr_default = new DataStoreProvider(context, new aedmr_hdl__default(),
            new Object[][] {
                new Object[] {
               P001A2_A257tbFabrikatEstado, P001A2_n257tbFabrikatEstado, P001A2_A187UsrCod, P001A2_A179tbCountry, P001A2_A140tbFabrikat
               }
               , new Object[] {
               P001A3_A134CODIGOAGENTE, P001A3_A179tbCountry, P001A3_A135RZAGENTE, P001A3_n135RZAGENTE
               }
               , new Object[] {
               P001A4_A240ParCodigo, P001A4_A179tbCountry, P001A4_A540ParStockIdeal, P001A4_n540ParStockIdeal
               }
            }
         );
         // Today's date, which executePrivate turns into the report date with the time cleared.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // The context's error code starts at zero for this run.
         context.Gx_err = 0;
      }

   }

}
