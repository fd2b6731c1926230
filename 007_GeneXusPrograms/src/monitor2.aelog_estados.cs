/*
 * Produces a spreadsheet-style HTML listing of vehicles as a download. Request parameters or
 * execute arguments set the tbcountry and Op values. executePrivate then loads an access type and
 * two filter lists from the web session and copies the lists into fixed arrays. It hands those
 * arrays and Op to the single cursor on the default data store, and turns each returned row into
 * one HTML table row on a response headed as the Excel file Estados_Vins.xls. initialize must run
 * before executePrivate, because it builds the session, response, arrays and cursor buffers that
 * executePrivate reads; every public entry point does so.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Web procedure that writes its report straight to the HTTP response; IRequiresSessionState
   /// gives it the ASP.NET session where its inputs are kept.
   /// </summary>
   public class aelog_estados : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point: ensures a session cookie, reads tbcountry and Op from the request, and
      /// runs the report, then always calls cleanup.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("TORVOLIN");
         initialize();
         // When the request has no GX_SESSION_ID cookie, one is set holding the encryption key
         // encrypted with the server key; GXKey is then that cookie decrypted with the same server
         // key.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is private and not assigned anywhere in this class, so it keeps its default 0
         // and the request parameters are always read here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbcountry");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV11tbcountry = gxfirstwebparm;
               // When the first parameter is exactly viewer, that value still becomes
               // AV11tbcountry but Op is not read from the request.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV28Op = GetPar( "Op");
               }
            }
         }
         // executePrivate runs only while GxWebError is zero; cleanup on the next line runs in
         // both cases.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Used for a standalone run: it creates its own context and loads the data stores, and
      /// IsMain true makes cleanup close that context's connections.
      /// </summary>
      public aelog_estados( )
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
      /// Used when another program calls in: the caller's context is shared, and IsMain false keeps
      /// cleanup from closing connections the caller still owns.
      /// </summary>
      public aelog_estados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies both arguments into fields, initializes, runs the report and copies the fields
      /// back; executePrivate assigns neither field, so the caller gets back the values it passed.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_Op )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV28Op = aP1_Op;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_Op=this.AV28Op;
      }

      /// <summary>
      /// Passes the aP1_Op field as the second argument and returns AV28Op, which execute set from
      /// that same field.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry )
      {
         execute(ref aP0_tbcountry, ref aP1_Op);
         return AV28Op ;
      }

      /// <summary>
      /// Runs the report on a new instance: the arguments go into that instance's fields, its
      /// context takes the submit configuration of this one, and Submit passes it to
      /// executePrivateCatch as the state object. The ref arguments are then set from this
      /// instance's fields, which hold the values just passed in.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_Op )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV28Op = aP1_Op;
         aelog_estados objaelog_estados;
         objaelog_estados = new aelog_estados();
         objaelog_estados.AV11tbcountry = aP0_tbcountry;
         objaelog_estados.AV28Op = aP1_Op;
         objaelog_estados.context.SetSubmitInitialConfig(context);
         objaelog_estados.initialize();
         Submit( executePrivateCatch,objaelog_estados);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_Op=this.AV28Op;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state; any exception is written to the event
      /// log under Design and rethrown by the bare throw, which keeps its stack trace.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aelog_estados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Builds the filters from the session, writes the title and header rows, streams one table
      /// row per cursor row, closes the cursor and the HTML, honours a pending redirect and ends
      /// with cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Session values are stored as XML: Parametros fills the parameter object, LOG_CCS fills
         // the integer code list and LOG_FAB fills the brand list.
         AV13SdtParametros.FromXml(AV14Websession.Get("Parametros"), null, "", "");
         AV25UsrCod = AV13SdtParametros.gxTpr_Usrdealer;
         AV26USRNAME = AV13SdtParametros.gxTpr_Usrname;
         AV15CCSUsrCodigo = AV13SdtParametros.gxTpr_Usrcod;
         AV24TipoAccCod = AV13SdtParametros.gxTpr_Tipoacccod;
         AV19ccsCodigoXML.FromXml(AV14Websession.Get("LOG_CCS"), null, "Collection", "");
         AV22tbFabrikatXml.FromXml(AV14Websession.Get("LOG_FAB"), null, "Collection", "");
         // Every code slot and brand slot first gets a fixed filler; the session lists then
         // overwrite slots from index 0 up, and any slot past the end of a list keeps the filler
         // when the arrays go to the cursor.
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV23Tgt_HDLA[GX_I-1] = "XYXY";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV16tbFabrikat[GX_I-1] = "X";
            GX_I = (int)(GX_I+1);
         }
         // Gx_msg collects every brand and then every code, each followed by a dash; brands A and
         // B with codes 12 and 345 give A-B-12-345-. It is shown only in the CCS title.
         Gx_msg = "";
         AV27I = 1;
         AV32GXV1 = 1;
         // The brand list from the session is copied into the 9-slot array starting at slot 1. The
         // array grows for a session list of more than 9 brands.
         while ( AV32GXV1 <= AV22tbFabrikatXml.Count )
         {
            AV21tbFabrikatLst = AV22tbFabrikatXml.GetString(AV32GXV1);
            if ( AV27I > AV16tbFabrikat.Length )
            {
               Array.Resize(ref AV16tbFabrikat, AV27I);
            }
            AV16tbFabrikat[AV27I-1] = AV21tbFabrikatLst;
            Gx_msg = Gx_msg + AV21tbFabrikatLst + "-";
            AV27I = (short)(AV27I+1);
            AV32GXV1 = (int)(AV32GXV1+1);
         }
         // AV27I restarts at 1, so codes fill AV23Tgt_HDLA from its first slot however many brands
         // were copied before.
         AV27I = 1;
         AV33GXV2 = 1;
         while ( AV33GXV2 <= AV19ccsCodigoXML.Count )
         {
            AV18ccsCodigoLst = (int)(AV19ccsCodigoXML.GetNumeric(AV33GXV2));
            // Str with length 6 and no decimals right-aligns the code in six characters and Trim
            // strips the padding, so 345 is stored as 345 without spaces.
            AV23Tgt_HDLA[AV27I-1] = StringUtil.Trim( StringUtil.Str( (decimal)(AV18ccsCodigoLst), 6, 0));
            Gx_msg = Gx_msg + StringUtil.Trim( StringUtil.Str( (decimal)(AV18ccsCodigoLst), 6, 0)) + "-";
            AV27I = (short)(AV27I+1);
            AV33GXV2 = (int)(AV33GXV2+1);
         }
         // Headers are added only for non-Ajax requests; an Ajax request still gets the HTML body,
         // but without the Excel content type or file name.
         if ( ! context.isAjaxRequest( ) )
         {
            AV10response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         AV9FileName = "Estados_Vins.xls";
         if ( ! context.isAjaxRequest( ) )
         {
            // The disposition is inline with the file name Estados_Vins.xls; Trim drops any
            // surrounding spaces from the name.
            AV10response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV9FileName));
         }
         AV10response.AddString("<HTML>");
         AV10response.AddString("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
         AV10response.AddString("</HEAD>");
         AV10response.AddString("<BODY>");
         AV10response.AddString("<TABLE border=0>");
         AV10response.AddString("<TR>");
         // The title cell spans the whole table: 17 columns when the state column is present, 16
         // for the CCS access type, which drops that column and adds the Gx_msg list to the title.
         if ( StringUtil.StrCmp(AV24TipoAccCod, "CCS") != 0 )
         {
            AV10response.AddString("<TD COLSPAN=\"17\" ALIGN=\"center\"><h1>Listado de Chasis</h1></TD>");
         }
         else
         {
            AV10response.AddString("<TD COLSPAN=\"16\" ALIGN=\"center\"><h1>Listado de Chasis "+Gx_msg+"</h1></TD>");
         }
         AV10response.AddString("</TR>");
         AV10response.AddString("</TABLE>");
         AV10response.AddString("<TABLE border=1>");
         AV10response.AddString("<TR>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Comision</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Vin</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Marca</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Modelo</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Color</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>CCS</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Destino</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Fecha Arribo</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Fecha Estimada de entrega</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Fecha Ultimo Estado</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Fecha Ingreso</TD>");
         // This header is skipped for CCS; the data cell in the row loop is skipped by the same
         // test, which keeps headers and cells aligned.
         if ( StringUtil.StrCmp(AV24TipoAccCod, "CCS") != 0 )
         {
            AV10response.AddString("<TD BGCOLOR=99CFF7>Ultimo Estado SCH</TD>");
         }
         AV10response.AddString("<TD BGCOLOR=99CFF7>Estado PCL</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Agendamiento</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Guia Numero</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>Guia Fecha</TD>");
         AV10response.AddString("<TD BGCOLOR=99CFF7>BL</TD>");
         AV10response.AddString("</TR>");
         // Binds cursor 0's inputs: the current row fields, the code array, the brand array and
         // Op, with the int array passed as given.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A622Tgt_HDL ,
                                              AV23Tgt_HDLA ,
                                              A590Tgt_FabFab ,
                                              AV16tbFabrikat ,
                                              AV28Op ,
                                              A641Sch_NumeroDespacho ,
                                              A705Tgt_VKZ } ,
                                              new int[]{
                                              10, 10, 4, 10, 10
                                              }
         });
         /* Using cursor P001X2 */
         pr_default.execute(0);
         // Reads rows until getStatus returns 101; each pass copies index 0 of every buffer, which
         // holds the current row, and readNext at the end of the pass moves on.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The n fields receive the cursor's null flags; the cells written below use only the
            // value fields.
            A179tbCountry = P001X2_A179tbCountry[0];
            A639Sch_GrupoEstadoID = P001X2_A639Sch_GrupoEstadoID[0];
            n639Sch_GrupoEstadoID = P001X2_n639Sch_GrupoEstadoID[0];
            A705Tgt_VKZ = P001X2_A705Tgt_VKZ[0];
            n705Tgt_VKZ = P001X2_n705Tgt_VKZ[0];
            A590Tgt_FabFab = P001X2_A590Tgt_FabFab[0];
            n590Tgt_FabFab = P001X2_n590Tgt_FabFab[0];
            A622Tgt_HDL = P001X2_A622Tgt_HDL[0];
            n622Tgt_HDL = P001X2_n622Tgt_HDL[0];
            A641Sch_NumeroDespacho = P001X2_A641Sch_NumeroDespacho[0];
            n641Sch_NumeroDespacho = P001X2_n641Sch_NumeroDespacho[0];
            A598Sch_Color = P001X2_A598Sch_Color[0];
            n598Sch_Color = P001X2_n598Sch_Color[0];
            A623Tgt_FZGKOMM = P001X2_A623Tgt_FZGKOMM[0];
            n623Tgt_FZGKOMM = P001X2_n623Tgt_FZGKOMM[0];
            A588Sch_Vin = P001X2_A588Sch_Vin[0];
            A592Tgt_Modbez = P001X2_A592Tgt_Modbez[0];
            n592Tgt_Modbez = P001X2_n592Tgt_Modbez[0];
            A594Tgt_Color = P001X2_A594Tgt_Color[0];
            n594Tgt_Color = P001X2_n594Tgt_Color[0];
            A702Sch_DestinoGD = P001X2_A702Sch_DestinoGD[0];
            n702Sch_DestinoGD = P001X2_n702Sch_DestinoGD[0];
            A603Sch_FechaArribo = P001X2_A603Sch_FechaArribo[0];
            n603Sch_FechaArribo = P001X2_n603Sch_FechaArribo[0];
            A700Sch_FechaEntrega = P001X2_A700Sch_FechaEntrega[0];
            n700Sch_FechaEntrega = P001X2_n700Sch_FechaEntrega[0];
            A690Sch_EstadoFecha = P001X2_A690Sch_EstadoFecha[0];
            n690Sch_EstadoFecha = P001X2_n690Sch_EstadoFecha[0];
            A617Sch_FechaIngreso = P001X2_A617Sch_FechaIngreso[0];
            n617Sch_FechaIngreso = P001X2_n617Sch_FechaIngreso[0];
            A605Sch_EstadoActual = P001X2_A605Sch_EstadoActual[0];
            n605Sch_EstadoActual = P001X2_n605Sch_EstadoActual[0];
            A640Sch_GrupoEstadoNombre = P001X2_A640Sch_GrupoEstadoNombre[0];
            n640Sch_GrupoEstadoNombre = P001X2_n640Sch_GrupoEstadoNombre[0];
            A697Sch_TipoAgendamiento = P001X2_A697Sch_TipoAgendamiento[0];
            n697Sch_TipoAgendamiento = P001X2_n697Sch_TipoAgendamiento[0];
            A604Sch_FechaDespacho = P001X2_A604Sch_FechaDespacho[0];
            n604Sch_FechaDespacho = P001X2_n604Sch_FechaDespacho[0];
            A710Tgt_FVDTNR = P001X2_A710Tgt_FVDTNR[0];
            n710Tgt_FVDTNR = P001X2_n710Tgt_FVDTNR[0];
            A639Sch_GrupoEstadoID = P001X2_A639Sch_GrupoEstadoID[0];
            n639Sch_GrupoEstadoID = P001X2_n639Sch_GrupoEstadoID[0];
            A640Sch_GrupoEstadoNombre = P001X2_A640Sch_GrupoEstadoNombre[0];
            n640Sch_GrupoEstadoNombre = P001X2_n640Sch_GrupoEstadoNombre[0];
            AV10response.AddString("<TR>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A623Tgt_FZGKOMM);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A588Sch_Vin);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A590Tgt_FabFab);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A592Tgt_Modbez);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A594Tgt_Color);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A622Tgt_HDL);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A702Sch_DestinoGD);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            // Every date cell goes through DToC with format 2 and a slash separator, so all five
            // date columns share one layout.
            AV10response.AddString(context.localUtil.DToC( A603Sch_FechaArribo, 2, "/"));
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(context.localUtil.DToC( A700Sch_FechaEntrega, 2, "/"));
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(context.localUtil.DToC( A690Sch_EstadoFecha, 2, "/"));
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(context.localUtil.DToC( A617Sch_FechaIngreso, 2, "/"));
            AV10response.AddString("</TD>");
            // Omitted for CCS, which leaves each row with 16 cells to match the 16 headers.
            if ( StringUtil.StrCmp(AV24TipoAccCod, "CCS") != 0 )
            {
               AV10response.AddString("<TD>");
               AV10response.AddString(A605Sch_EstadoActual);
               AV10response.AddString("</TD>");
            }
            AV10response.AddString("<TD>");
            AV10response.AddString(A640Sch_GrupoEstadoNombre);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(A697Sch_TipoAgendamiento);
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            // The dispatch number is not trimmed: Str with length 10 pads it, so 1234 is written
            // as six spaces followed by 1234.
            AV10response.AddString(StringUtil.Str( (decimal)(A641Sch_NumeroDespacho), 10, 0));
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            AV10response.AddString(context.localUtil.DToC( A604Sch_FechaDespacho, 2, "/"));
            AV10response.AddString("</TD>");
            AV10response.AddString("<TD>");
            // Trim removes surrounding spaces from this value before it fills the last cell.
            AV10response.AddString(StringUtil.Trim( A710Tgt_FVDTNR));
            AV10response.AddString("</TD>");
            AV10response.AddString("</TR>");
            pr_default.readNext(0);
         }
         // Cursor 0 is closed here because CloseOpenCursors, which cleanup calls, has an empty
         // body.
         pr_default.close(0);
         AV10response.AddString("</TABLE>");
         AV10response.AddString("</BODY>");
         AV10response.AddString("</HTML>");
         // A redirect queued on the context is issued and wjLoc is cleared afterwards.
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         // cleanup ends every executePrivate run, whichever entry point called it.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, runs the base cleanup, closes connections only for an instance that built
      /// its own context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty: the only cursor is closed at the end of executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field its starting value and builds what executePrivate uses: parameter
      /// object, session, both list collections, the 99-slot and 9-slot filter arrays, the response
      /// and the cursor buffers.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV13SdtParametros = new SdtSdtParametros(context);
         AV14Websession = context.GetSession();
         AV25UsrCod = "";
         AV26USRNAME = "";
         AV15CCSUsrCodigo = "";
         AV24TipoAccCod = "";
         AV19ccsCodigoXML = new GxSimpleCollection<int>();
         AV22tbFabrikatXml = new GxSimpleCollection<string>();
         // 99 slots for codes and 9 for brands; executePrivate overwrites these empty strings with
         // its filler before copying the session lists.
         AV23Tgt_HDLA = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV23Tgt_HDLA[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV16tbFabrikat = new string [9] ;
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV16tbFabrikat[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         Gx_msg = "";
         AV21tbFabrikatLst = "";
         AV10response = new GxHttpResponse( context);
         AV9FileName = "";
         scmdbuf = "";
         A622Tgt_HDL = "";
         A590Tgt_FabFab = "";
         A705Tgt_VKZ = "";
         // Each buffer has one element that holds the current row's column; each bool array next
         // to a value array holds that column's null flag.
         P001X2_A179tbCountry = new string[] {""} ;
         P001X2_A639Sch_GrupoEstadoID = new short[1] ;
         P001X2_n639Sch_GrupoEstadoID = new bool[] {false} ;
         P001X2_A705Tgt_VKZ = new string[] {""} ;
         P001X2_n705Tgt_VKZ = new bool[] {false} ;
         P001X2_A590Tgt_FabFab = new string[] {""} ;
         P001X2_n590Tgt_FabFab = new bool[] {false} ;
         P001X2_A622Tgt_HDL = new string[] {""} ;
         P001X2_n622Tgt_HDL = new bool[] {false} ;
         P001X2_A641Sch_NumeroDespacho = new long[1] ;
         P001X2_n641Sch_NumeroDespacho = new bool[] {false} ;
         P001X2_A598Sch_Color = new string[] {""} ;
         P001X2_n598Sch_Color = new bool[] {false} ;
         P001X2_A623Tgt_FZGKOMM = new string[] {""} ;
         P001X2_n623Tgt_FZGKOMM = new bool[] {false} ;
         P001X2_A588Sch_Vin = new string[] {""} ;
         P001X2_A592Tgt_Modbez = new string[] {""} ;
         P001X2_n592Tgt_Modbez = new bool[] {false} ;
         P001X2_A594Tgt_Color = new string[] {""} ;
         P001X2_n594Tgt_Color = new bool[] {false} ;
         P001X2_A702Sch_DestinoGD = new string[] {""} ;
         P001X2_n702Sch_DestinoGD = new bool[] {false} ;
         P001X2_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         P001X2_n603Sch_FechaArribo = new bool[] {false} ;
         P001X2_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         P001X2_n700Sch_FechaEntrega = new bool[] {false} ;
         P001X2_A690Sch_EstadoFecha = new DateTime[] {DateTime.MinValue} ;
         P001X2_n690Sch_EstadoFecha = new bool[] {false} ;
         P001X2_A617Sch_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         P001X2_n617Sch_FechaIngreso = new bool[] {false} ;
         P001X2_A605Sch_EstadoActual = new string[] {""} ;
         P001X2_n605Sch_EstadoActual = new bool[] {false} ;
         P001X2_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         P001X2_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         P001X2_A697Sch_TipoAgendamiento = new string[] {""} ;
         P001X2_n697Sch_TipoAgendamiento = new bool[] {false} ;
         P001X2_A604Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
         P001X2_n604Sch_FechaDespacho = new bool[] {false} ;
         P001X2_A710Tgt_FVDTNR = new string[] {""} ;
         P001X2_n710Tgt_FVDTNR = new bool[] {false} ;
         A179tbCountry = "";
         A598Sch_Color = "";
         A623Tgt_FZGKOMM = "";
         A588Sch_Vin = "";
         A592Tgt_Modbez = "";
         A594Tgt_Color = "";
         A702Sch_DestinoGD = "";
         A603Sch_FechaArribo = DateTime.MinValue;
         A700Sch_FechaEntrega = DateTime.MinValue;
         A690Sch_EstadoFecha = DateTime.MinValue;
         A617Sch_FechaIngreso = DateTime.MinValue;
         A605Sch_EstadoActual = "";
         A640Sch_GrupoEstadoNombre = "";
         A697Sch_TipoAgendamiento = "";
         A604Sch_FechaDespacho = DateTime.MinValue;
         A710Tgt_FVDTNR = "";
         // The provider links the cursor definitions of aelog_estados__default to the buffer list
         // given here, by position; executePrivate reads row values only through these arrays.
         pr_default = new DataStoreProvider(context, new aelog_estados__default(),
            new Object[][] {
                new Object[] {
               P001X2_A179tbCountry, P001X2_A639Sch_GrupoEstadoID, P001X2_n639Sch_GrupoEstadoID, P001X2_A705Tgt_VKZ, P001X2_n705Tgt_VKZ, P001X2_A590Tgt_FabFab, P001X2_n590Tgt_FabFab, P001X2_A622Tgt_HDL, P001X2_n622Tgt_HDL, P001X2_A641Sch_NumeroDespacho,
               P001X2_n641Sch_NumeroDespacho, P001X2_A598Sch_Color, P001X2_n598Sch_Color, P001X2_A623Tgt_FZGKOMM, P001X2_n623Tgt_FZGKOMM, P001X2_A588Sch_Vin, P001X2_A592Tgt_Modbez, P001X2_n592Tgt_Modbez, P001X2_A594Tgt_Color, P001X2_n594Tgt_Color,
               P001X2_A702Sch_DestinoGD, P001X2_n702Sch_DestinoGD, P001X2_A603Sch_FechaArribo, P001X2_n603Sch_FechaArribo, P001X2_A700Sch_FechaEntrega, P001X2_n700Sch_FechaEntrega, P001X2_A690Sch_EstadoFecha, P001X2_n690Sch_EstadoFecha, P001X2_A617Sch_FechaIngreso, P001X2_n617Sch_FechaIngreso,
               P001X2_A605Sch_EstadoActual, P001X2_n605Sch_EstadoActual, P001X2_A640Sch_GrupoEstadoNombre, P001X2_n640Sch_GrupoEstadoNombre, P001X2_A697Sch_TipoAgendamiento, P001X2_n697Sch_TipoAgendamiento, P001X2_A604Sch_FechaDespacho, P001X2_n604Sch_FechaDespacho, P001X2_A710Tgt_FVDTNR, P001X2_n710Tgt_FVDTNR
               }
            }
         );
         // The context's error code starts at zero for this run.
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// One-based write position shared by both copy loops, reset to 1 before each.
      /// </summary>
      private short AV27I ;
      private short A639Sch_GrupoEstadoID ;
      private int GX_I ;
      private int AV32GXV1 ;
      private int AV33GXV2 ;
      private int AV18ccsCodigoLst ;
      private long A641Sch_NumeroDespacho ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV11tbcountry ;
      private string AV28Op ;
      private string AV25UsrCod ;
      private string AV26USRNAME ;
      private string AV15CCSUsrCodigo ;
      private string AV24TipoAccCod ;
      /// <summary>
      /// Code filter sent to the cursor; initialize gives it 99 slots.
      /// </summary>
      private string[] AV23Tgt_HDLA ;
      /// <summary>
      /// Brand filter sent to the cursor; 9 slots unless the session brand list is longer.
      /// </summary>
      private string[] AV16tbFabrikat ;
      /// <summary>
      /// Dash-joined brands and codes, shown in the CCS title.
      /// </summary>
      private string Gx_msg ;
      private string AV21tbFabrikatLst ;
      private string AV9FileName ;
      private string scmdbuf ;
      private string A622Tgt_HDL ;
      private string A590Tgt_FabFab ;
      private string A705Tgt_VKZ ;
      private string A179tbCountry ;
      private string A598Sch_Color ;
      private string A623Tgt_FZGKOMM ;
      private string A588Sch_Vin ;
      private string A592Tgt_Modbez ;
      private string A594Tgt_Color ;
      private string A702Sch_DestinoGD ;
      private string A605Sch_EstadoActual ;
      private string A640Sch_GrupoEstadoNombre ;
      private string A697Sch_TipoAgendamiento ;
      private string A710Tgt_FVDTNR ;
      private DateTime A603Sch_FechaArribo ;
      private DateTime A700Sch_FechaEntrega ;
      private DateTime A690Sch_EstadoFecha ;
      private DateTime A617Sch_FechaIngreso ;
      private DateTime A604Sch_FechaDespacho ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n639Sch_GrupoEstadoID ;
      private bool n705Tgt_VKZ ;
      private bool n590Tgt_FabFab ;
      private bool n622Tgt_HDL ;
      private bool n641Sch_NumeroDespacho ;
      private bool n598Sch_Color ;
      private bool n623Tgt_FZGKOMM ;
      private bool n592Tgt_Modbez ;
      private bool n594Tgt_Color ;
      private bool n702Sch_DestinoGD ;
      private bool n603Sch_FechaArribo ;
      private bool n700Sch_FechaEntrega ;
      private bool n690Sch_EstadoFecha ;
      private bool n617Sch_FechaIngreso ;
      private bool n605Sch_EstadoActual ;
      private bool n640Sch_GrupoEstadoNombre ;
      private bool n697Sch_TipoAgendamiento ;
      private bool n604Sch_FechaDespacho ;
      private bool n710Tgt_FVDTNR ;
      private GxSimpleCollection<int> AV19ccsCodigoXML ;
      private IGxSession AV14Websession ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      /// <summary>
      /// Read only by executeUdp, which passes it as execute's second argument.
      /// </summary>
      private string aP1_Op ;
      /// <summary>
      /// Runs cursor 0 for executePrivate; created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0, one element each, filled with the current row's columns.
      /// </summary>
      private string[] P001X2_A179tbCountry ;
      private short[] P001X2_A639Sch_GrupoEstadoID ;
      private bool[] P001X2_n639Sch_GrupoEstadoID ;
      private string[] P001X2_A705Tgt_VKZ ;
      private bool[] P001X2_n705Tgt_VKZ ;
      private string[] P001X2_A590Tgt_FabFab ;
      private bool[] P001X2_n590Tgt_FabFab ;
      private string[] P001X2_A622Tgt_HDL ;
      private bool[] P001X2_n622Tgt_HDL ;
      private long[] P001X2_A641Sch_NumeroDespacho ;
      private bool[] P001X2_n641Sch_NumeroDespacho ;
      private string[] P001X2_A598Sch_Color ;
      private bool[] P001X2_n598Sch_Color ;
      private string[] P001X2_A623Tgt_FZGKOMM ;
      private bool[] P001X2_n623Tgt_FZGKOMM ;
      private string[] P001X2_A588Sch_Vin ;
      private string[] P001X2_A592Tgt_Modbez ;
      private bool[] P001X2_n592Tgt_Modbez ;
      private string[] P001X2_A594Tgt_Color ;
      private bool[] P001X2_n594Tgt_Color ;
      private string[] P001X2_A702Sch_DestinoGD ;
      private bool[] P001X2_n702Sch_DestinoGD ;
      private DateTime[] P001X2_A603Sch_FechaArribo ;
      private bool[] P001X2_n603Sch_FechaArribo ;
      private DateTime[] P001X2_A700Sch_FechaEntrega ;
      private bool[] P001X2_n700Sch_FechaEntrega ;
      private DateTime[] P001X2_A690Sch_EstadoFecha ;
      private bool[] P001X2_n690Sch_EstadoFecha ;
      private DateTime[] P001X2_A617Sch_FechaIngreso ;
      private bool[] P001X2_n617Sch_FechaIngreso ;
      private string[] P001X2_A605Sch_EstadoActual ;
      private bool[] P001X2_n605Sch_EstadoActual ;
      private string[] P001X2_A640Sch_GrupoEstadoNombre ;
      private bool[] P001X2_n640Sch_GrupoEstadoNombre ;
      private string[] P001X2_A697Sch_TipoAgendamiento ;
      private bool[] P001X2_n697Sch_TipoAgendamiento ;
      private DateTime[] P001X2_A604Sch_FechaDespacho ;
      private bool[] P001X2_n604Sch_FechaDespacho ;
      private string[] P001X2_A710Tgt_FVDTNR ;
      private bool[] P001X2_n710Tgt_FVDTNR ;
      /// <summary>
      /// Response that the report is written into; created in initialize with this context.
      /// </summary>
      private GxHttpResponse AV10response ;
      private GxSimpleCollection<string> AV22tbFabrikatXml ;
      private SdtSdtParametros AV13SdtParametros ;
   }

}
