/*
 * Walks a collection of VIN items and handles each one in three steps: it inserts the item's
 * latest status code into Log_EstadosSch, then locks and reads that VIN's Log_Privotro row, and
 * then recomputes the row's status date, scheduling type and delivery fields, logs an event
 * through plog_crearevento and writes the row back. execute runs on the caller's thread, while
 * executeSubmit hands a separate instance to Submit for a background run. initialize must run
 * before executePrivate, because it builds the pr_default provider and fixes the date and time
 * stamped on each updated row. Cursor indexes 0, 1 and 2 are the insert, select and update defined
 * in plog_pasovin__default.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.XML;
using System;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Updates the scheduling row in Log_Privotro for each VIN in the input list. It first records
   /// the item's status code in Log_EstadosSch and logs a status event. Items are processed one at
   /// a time, and a failure on one item does not skip the later ones.
   /// </summary>
   public class plog_pasovin : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns a new context and loads its data stores, so
      /// IsMain is true and cleanup closes the connections when the run ends.
      /// </summary>
      public plog_pasovin( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Shares the caller's context and connections. IsMain stays false, so cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public plog_pasovin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies both ref arguments into fields, runs synchronously and copies them back. Item
      /// fields changed by plog_crearevento are written onto the item objects taken from the
      /// collection.
      /// </summary>
      public void execute( ref String aP0_tbcountry ,
                           ref GXBaseCollection<SdtJsonVins_JsonVinsItem> aP1_jsonvins )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV34jsonvins = aP1_jsonvins;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV10tbcountry;
         aP1_jsonvins=this.AV34jsonvins;
      }

      /// <summary>
      /// Passes the aP1_jsonvins field as the collection argument and returns AV34jsonvins as it
      /// stands after execute.
      /// </summary>
      public GXBaseCollection<SdtJsonVins_JsonVinsItem> executeUdp( ref String aP0_tbcountry )
      {
         execute(ref aP0_tbcountry, ref aP1_jsonvins);
         return AV34jsonvins ;
      }

      /// <summary>
      /// The work runs on a second instance built with the parameterless constructor, so that
      /// instance owns its own context, seeded from this one by SetSubmitInitialConfig. The ref
      /// arguments come back as they went in, because this instance does no processing.
      /// </summary>
      public void executeSubmit( ref String aP0_tbcountry ,
                                 ref GXBaseCollection<SdtJsonVins_JsonVinsItem> aP1_jsonvins )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV34jsonvins = aP1_jsonvins;
         plog_pasovin objplog_pasovin;
         objplog_pasovin = new plog_pasovin();
         objplog_pasovin.AV10tbcountry = aP0_tbcountry;
         objplog_pasovin.AV34jsonvins = aP1_jsonvins;
         objplog_pasovin.context.SetSubmitInitialConfig(context);
         objplog_pasovin.initialize();
         Submit( executePrivateCatch,objplog_pasovin);
         aP0_tbcountry=this.AV10tbcountry;
         aP1_jsonvins=this.AV34jsonvins;
      }

      /// <summary>
      /// Entry point for Submit, where stateInfo is the instance prepared in executeSubmit. Any
      /// exception is written to the event log under the Design source and rethrown with its stack
      /// intact.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plog_pasovin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Items are processed in collection order by a 1-based index, and the status insert runs
      /// first for each one. The row update and the event happen only if a Log_Privotro row exists
      /// for the country and trimmed VIN, so an unknown VIN still leaves its status code inserted.
      /// </summary>
      private void executePrivate( )
      {
         AV11item = new SdtJsonVins_JsonVinsItem(context);
         AV37GXV1 = 1;
         while ( AV37GXV1 <= AV34jsonvins.Count )
         {
            AV11item = ((SdtJsonVins_JsonVinsItem)AV34jsonvins.Item(AV37GXV1));
            // The VIN is trimmed so that padding in the input does not break the equality match on
            // Sch_Vin in P001Q3.
            AV12Sch_Vin = StringUtil.Trim( AV11item.gxTpr_Vin);
            // The time part is dropped: a status time of 14:35 is stored as the same day at 00:00
            // in Sch_EstadoFecha and is also passed that way to plog_crearevento.
            AV31Sch_EstadoFecha = DateTimeUtil.ResetTime(AV11item.gxTpr_Fechaultimoestado);
            // Kept with its time. It is used only for the threshold test below and, with its time
            // cleared, as the delivery date.
            AV29FECHA = AV11item.gxTpr_Fechafinextrema;
            A179tbCountry = AV10tbcountry;
            // New status rows get group 0, flag 0 and final 0 as explicit non-null values, since
            // each of their null flags is set false.
            A637Sch_EstadoID = AV11item.gxTpr_Ultimoestado;
            A639Sch_GrupoEstadoID = (short)(0);
            n639Sch_GrupoEstadoID = false;
            A636Sch_EstadoFlag = 0;
            n636Sch_EstadoFlag = false;
            A733Sch_EstadoFinal = 0;
            n733Sch_EstadoFinal = false;
            /* Using cursor P001Q2 */
            pr_default.execute(0, new Object[] {A179tbCountry, A637Sch_EstadoID, n639Sch_GrupoEstadoID, A639Sch_GrupoEstadoID, n636Sch_EstadoFlag, A636Sch_EstadoFlag, n733Sch_EstadoFinal, A733Sch_EstadoFinal});
            pr_default.close(0);
            // Marks the table as changed in the smart cache whether or not the insert succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("Log_EstadosSch") ;
            // Status 1 from the insert is recorded as GXM_noupdate in Gx_err and Gx_emsg without
            // stopping the loop. Nothing later in this method reads them, so the item goes on to
            // the row update either way.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV33Sch_EstadoActual = AV11item.gxTpr_Ultimoestado;
            /* Using cursor P001Q3 */
            pr_default.execute(1, new Object[] {AV10tbcountry, AV12Sch_Vin});
            // Status 101 means no more rows. Because the body ends in break, at most the first
            // matching row is updated, even if several match.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Column values are taken from the one-element buffers that getResults fills for
               // the fetched row.
               A639Sch_GrupoEstadoID = P001Q3_A639Sch_GrupoEstadoID[0];
               n639Sch_GrupoEstadoID = P001Q3_n639Sch_GrupoEstadoID[0];
               A734Sch_Final = P001Q3_A734Sch_Final[0];
               n734Sch_Final = P001Q3_n734Sch_Final[0];
               A588Sch_Vin = P001Q3_A588Sch_Vin[0];
               A179tbCountry = P001Q3_A179tbCountry[0];
               A623Tgt_FZGKOMM = P001Q3_A623Tgt_FZGKOMM[0];
               n623Tgt_FZGKOMM = P001Q3_n623Tgt_FZGKOMM[0];
               A690Sch_EstadoFecha = P001Q3_A690Sch_EstadoFecha[0];
               n690Sch_EstadoFecha = P001Q3_n690Sch_EstadoFecha[0];
               A697Sch_TipoAgendamiento = P001Q3_A697Sch_TipoAgendamiento[0];
               n697Sch_TipoAgendamiento = P001Q3_n697Sch_TipoAgendamiento[0];
               A605Sch_EstadoActual = P001Q3_A605Sch_EstadoActual[0];
               n605Sch_EstadoActual = P001Q3_n605Sch_EstadoActual[0];
               A621Sch_FechaWS = P001Q3_A621Sch_FechaWS[0];
               n621Sch_FechaWS = P001Q3_n621Sch_FechaWS[0];
               A696Sch_HoraWS = P001Q3_A696Sch_HoraWS[0];
               n696Sch_HoraWS = P001Q3_n696Sch_HoraWS[0];
               A641Sch_NumeroDespacho = P001Q3_A641Sch_NumeroDespacho[0];
               n641Sch_NumeroDespacho = P001Q3_n641Sch_NumeroDespacho[0];
               A700Sch_FechaEntrega = P001Q3_A700Sch_FechaEntrega[0];
               n700Sch_FechaEntrega = P001Q3_n700Sch_FechaEntrega[0];
               A701Sch_EntregaSch = P001Q3_A701Sch_EntregaSch[0];
               n701Sch_EntregaSch = P001Q3_n701Sch_EntregaSch[0];
               A603Sch_FechaArribo = P001Q3_A603Sch_FechaArribo[0];
               n603Sch_FechaArribo = P001Q3_n603Sch_FechaArribo[0];
               A708Sch_GrupoEstadoDias = P001Q3_A708Sch_GrupoEstadoDias[0];
               n708Sch_GrupoEstadoDias = P001Q3_n708Sch_GrupoEstadoDias[0];
               A639Sch_GrupoEstadoID = P001Q3_A639Sch_GrupoEstadoID[0];
               n639Sch_GrupoEstadoID = P001Q3_n639Sch_GrupoEstadoID[0];
               A734Sch_Final = P001Q3_A734Sch_Final[0];
               n734Sch_Final = P001Q3_n734Sch_Final[0];
               A708Sch_GrupoEstadoDias = P001Q3_A708Sch_GrupoEstadoDias[0];
               n708Sch_GrupoEstadoDias = P001Q3_n708Sch_GrupoEstadoDias[0];
               // The fetched status date is replaced by the item's date with its time cleared.
               A690Sch_EstadoFecha = AV31Sch_EstadoFecha;
               n690Sch_EstadoFecha = false;
               // stipoagendamiento receives the same variable for its second and third ref
               // parameters, so whatever it leaves in either one ends up in
               // AV32Sch_TipoAgendamiento. That value becomes the row's new scheduling type.
               AV32Sch_TipoAgendamiento = AV11item.gxTpr_Tipoagendamiento;
               GXt_int1 = 0;
               GXt_char2 = "I";
               new stipoagendamiento(context ).execute( ref  AV10tbcountry, ref  AV32Sch_TipoAgendamiento, ref  AV32Sch_TipoAgendamiento, ref  GXt_int1, ref  GXt_char2) ;
               A697Sch_TipoAgendamiento = AV32Sch_TipoAgendamiento;
               n697Sch_TipoAgendamiento = false;
               // A usable end date (not MinValue and at or after the fixed threshold) sets the
               // delivery date only while Sch_NumeroDespacho is 0. With a nonzero dispatch number,
               // the fetched delivery fields are written back unchanged.
               if ( ( DateTime.MinValue != AV29FECHA ) && ( AV29FECHA >= context.localUtil.YMDHMSToT( 2018, 1, 1, 0, 0, 0) ) )
               {
                  if ( 0 == A641Sch_NumeroDespacho )
                  {
                     // For example, an end date at 16:20 is stored as the same day at 00:00, and
                     // Sch_EntregaSch becomes S.
                     A700Sch_FechaEntrega = DateTimeUtil.ResetTime(AV29FECHA);
                     n700Sch_FechaEntrega = false;
                     A701Sch_EntregaSch = "S";
                     n701Sch_EntregaSch = false;
                     context.StatusMessage( "Grabo S : "+AV12Sch_Vin);
                  }
               }
               else
               {
                  // Without a usable end date, the delivery date is recomputed only for rows whose
                  // Sch_EntregaSch is N. Any other value keeps the fetched delivery fields.
                  if ( StringUtil.StrCmp(A701Sch_EntregaSch, "N") == 0 )
                  {
                     if ( DateTime.MinValue != A603Sch_FechaArribo )
                     {
                        // Sch_GrupoEstadoDias comes from the Log_EstadosSch row joined on the
                        // Sch_EstadoActual stored before this update, so the offset belongs to the
                        // previous status. For example, arrival day D with 5 group days gives D
                        // plus 5 days.
                        A700Sch_FechaEntrega = DateTimeUtil.DAdd(A603Sch_FechaArribo,(int)(A708Sch_GrupoEstadoDias));
                        n700Sch_FechaEntrega = false;
                     }
                     else
                     {
                        // With no arrival date, the delivery date is set to MinValue with its null
                        // flag false, rather than left as fetched.
                        A700Sch_FechaEntrega = DateTime.MinValue;
                        n700Sch_FechaEntrega = false;
                     }
                  }
               }
               A605Sch_EstadoActual = AV11item.gxTpr_Ultimoestado;
               n605Sch_EstadoActual = false;
               // Gx_date and Gx_time are captured once in initialize, so every row updated in one
               // run gets the same Sch_FechaWS and Sch_HoraWS.
               A621Sch_FechaWS = Gx_date;
               n621Sch_FechaWS = false;
               A696Sch_HoraWS = Gx_time;
               n696Sch_HoraWS = false;
               // Item fields go through temporaries because plog_crearevento takes ref parameters,
               // and the values it leaves there are copied back onto the item after the call.
               // AV12Sch_Vin and AV31Sch_EstadoFecha are passed directly.
               GXt_char2 = AV11item.gxTpr_Ultimoestado;
               GXt_char3 = AV11item.gxTpr_Tipoagendamiento;
               GXt_int1 = 0;
               GXt_char4 = AV11item.gxTpr_Zona;
               GXt_char5 = AV11item.gxTpr_Calle;
               GXt_char6 = AV11item.gxTpr_Posicion;
               GXt_char7 = AV11item.gxTpr_Estadogp;
               new plog_crearevento(context ).execute( ref  AV10tbcountry, ref  AV12Sch_Vin, ref  AV31Sch_EstadoFecha, ref  GXt_char2, ref  GXt_char3, ref  GXt_int1, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7) ;
               AV11item.gxTpr_Ultimoestado = GXt_char2;
               AV11item.gxTpr_Tipoagendamiento = GXt_char3;
               AV11item.gxTpr_Zona = GXt_char4;
               AV11item.gxTpr_Calle = GXt_char5;
               AV11item.gxTpr_Posicion = GXt_char6;
               AV11item.gxTpr_Estadogp = GXt_char7;
               /* Using cursor P001Q4 */
               pr_default.execute(2, new Object[] {n690Sch_EstadoFecha, A690Sch_EstadoFecha, n697Sch_TipoAgendamiento, A697Sch_TipoAgendamiento, n605Sch_EstadoActual, A605Sch_EstadoActual, n621Sch_FechaWS, A621Sch_FechaWS, n696Sch_HoraWS, A696Sch_HoraWS, n700Sch_FechaEntrega, A700Sch_FechaEntrega, n701Sch_EntregaSch, A701Sch_EntregaSch, A179tbCountry, A588Sch_Vin});
               // The preceding update is keyed by the tbCountry and Sch_Vin read from the fetched
               // row. Every null flag is passed with its value, so fields not reassigned above are
               // written back with their fetched values and nullness.
               pr_default.close(2);
               // Cache invalidation for Log_Privotro happens only when a row was found and
               // updated.
               dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
               break;
            }
            // Closes the select before the next item, whether or not a row was found.
            pr_default.close(1);
            AV37GXV1 = (int)(AV37GXV1+1);
         }
         // Reached only after the last item, so an exception from any item leaves cleanup unrun.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, since an embedded one shares them
      /// with its caller.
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
      /// Resets all state and builds pr_default over plog_pasovin__default. The second buffer list
      /// holds the P001Q3 output arrays in the order getResults fills them, while the insert and
      /// update cursors return no rows and get empty lists.
      /// </summary>
      public override void initialize( )
      {
         AV11item = new SdtJsonVins_JsonVinsItem(context);
         AV12Sch_Vin = "";
         AV31Sch_EstadoFecha = (DateTime)(DateTime.MinValue);
         AV29FECHA = (DateTime)(DateTime.MinValue);
         A179tbCountry = "";
         A637Sch_EstadoID = "";
         Gx_emsg = "";
         AV33Sch_EstadoActual = "";
         scmdbuf = "";
         P001Q3_A639Sch_GrupoEstadoID = new short[1] ;
         P001Q3_n639Sch_GrupoEstadoID = new bool[] {false} ;
         P001Q3_A734Sch_Final = new short[1] ;
         P001Q3_n734Sch_Final = new bool[] {false} ;
         P001Q3_A588Sch_Vin = new String[] {""} ;
         P001Q3_A179tbCountry = new String[] {""} ;
         P001Q3_A623Tgt_FZGKOMM = new String[] {""} ;
         P001Q3_n623Tgt_FZGKOMM = new bool[] {false} ;
         P001Q3_A690Sch_EstadoFecha = new DateTime[] {DateTime.MinValue} ;
         P001Q3_n690Sch_EstadoFecha = new bool[] {false} ;
         P001Q3_A697Sch_TipoAgendamiento = new String[] {""} ;
         P001Q3_n697Sch_TipoAgendamiento = new bool[] {false} ;
         P001Q3_A605Sch_EstadoActual = new String[] {""} ;
         P001Q3_n605Sch_EstadoActual = new bool[] {false} ;
         P001Q3_A621Sch_FechaWS = new DateTime[] {DateTime.MinValue} ;
         P001Q3_n621Sch_FechaWS = new bool[] {false} ;
         P001Q3_A696Sch_HoraWS = new String[] {""} ;
         P001Q3_n696Sch_HoraWS = new bool[] {false} ;
         P001Q3_A641Sch_NumeroDespacho = new long[1] ;
         P001Q3_n641Sch_NumeroDespacho = new bool[] {false} ;
         P001Q3_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         P001Q3_n700Sch_FechaEntrega = new bool[] {false} ;
         P001Q3_A701Sch_EntregaSch = new String[] {""} ;
         P001Q3_n701Sch_EntregaSch = new bool[] {false} ;
         P001Q3_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         P001Q3_n603Sch_FechaArribo = new bool[] {false} ;
         P001Q3_A708Sch_GrupoEstadoDias = new short[1] ;
         P001Q3_n708Sch_GrupoEstadoDias = new bool[] {false} ;
         A588Sch_Vin = "";
         A623Tgt_FZGKOMM = "";
         A690Sch_EstadoFecha = (DateTime)(DateTime.MinValue);
         A697Sch_TipoAgendamiento = "";
         A605Sch_EstadoActual = "";
         A621Sch_FechaWS = (DateTime)(DateTime.MinValue);
         A696Sch_HoraWS = "";
         A700Sch_FechaEntrega = (DateTime)(DateTime.MinValue);
         A701Sch_EntregaSch = "";
         A603Sch_FechaArribo = (DateTime)(DateTime.MinValue);
         AV32Sch_TipoAgendamiento = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         pr_default = new DataStoreProvider(context, new plog_pasovin__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P001Q3_A639Sch_GrupoEstadoID, P001Q3_n639Sch_GrupoEstadoID, P001Q3_A734Sch_Final, P001Q3_n734Sch_Final, P001Q3_A588Sch_Vin, P001Q3_A179tbCountry, P001Q3_A623Tgt_FZGKOMM, P001Q3_n623Tgt_FZGKOMM, P001Q3_A690Sch_EstadoFecha, P001Q3_n690Sch_EstadoFecha,
               P001Q3_A697Sch_TipoAgendamiento, P001Q3_n697Sch_TipoAgendamiento, P001Q3_A605Sch_EstadoActual, P001Q3_n605Sch_EstadoActual, P001Q3_A621Sch_FechaWS, P001Q3_n621Sch_FechaWS, P001Q3_A696Sch_HoraWS, P001Q3_n696Sch_HoraWS, P001Q3_A641Sch_NumeroDespacho, P001Q3_n641Sch_NumeroDespacho,
               P001Q3_A700Sch_FechaEntrega, P001Q3_n700Sch_FechaEntrega, P001Q3_A701Sch_EntregaSch, P001Q3_n701Sch_EntregaSch, P001Q3_A603Sch_FechaArribo, P001Q3_n603Sch_FechaArribo, P001Q3_A708Sch_GrupoEstadoDias, P001Q3_n708Sch_GrupoEstadoDias
               }
               , new Object[] {
               }
            }
         );
         // Today's date and the current time are read here, once per run, and later stamped on
         // each updated row.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the column values of the row being written, and each n-prefixed
      /// boolean is that column's null indicator, with true meaning null.
      /// </summary>
      private short A639Sch_GrupoEstadoID ;
      private short A636Sch_EstadoFlag ;
      private short A733Sch_EstadoFinal ;
      private short A734Sch_Final ;
      private short A708Sch_GrupoEstadoDias ;
      private short GXt_int1 ;
      /// <summary>
      /// 1-based position in AV34jsonvins.
      /// </summary>
      private int AV37GXV1 ;
      private int GX_INS65 ;
      private long A641Sch_NumeroDespacho ;
      private String AV10tbcountry ;
      private String AV12Sch_Vin ;
      private String A179tbCountry ;
      private String A637Sch_EstadoID ;
      private String Gx_emsg ;
      private String AV33Sch_EstadoActual ;
      private String scmdbuf ;
      private String A588Sch_Vin ;
      private String A623Tgt_FZGKOMM ;
      private String A697Sch_TipoAgendamiento ;
      private String A605Sch_EstadoActual ;
      private String A696Sch_HoraWS ;
      private String A701Sch_EntregaSch ;
      private String AV32Sch_TipoAgendamiento ;
      private String Gx_time ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private DateTime AV29FECHA ;
      private DateTime AV31Sch_EstadoFecha ;
      private DateTime A690Sch_EstadoFecha ;
      private DateTime A621Sch_FechaWS ;
      private DateTime A700Sch_FechaEntrega ;
      private DateTime A603Sch_FechaArribo ;
      private DateTime Gx_date ;
      private bool n639Sch_GrupoEstadoID ;
      private bool n636Sch_EstadoFlag ;
      private bool n733Sch_EstadoFinal ;
      private bool n734Sch_Final ;
      private bool n623Tgt_FZGKOMM ;
      private bool n690Sch_EstadoFecha ;
      private bool n697Sch_TipoAgendamiento ;
      private bool n605Sch_EstadoActual ;
      private bool n621Sch_FechaWS ;
      private bool n696Sch_HoraWS ;
      private bool n641Sch_NumeroDespacho ;
      private bool n700Sch_FechaEntrega ;
      private bool n701Sch_EntregaSch ;
      private bool n603Sch_FechaArribo ;
      private bool n708Sch_GrupoEstadoDias ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private String aP0_tbcountry ;
      private GXBaseCollection<SdtJsonVins_JsonVinsItem> aP1_jsonvins ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers: getResults overwrites index 0 for each fetched row. Their
      /// positions in the provider's buffer list must match its buf indexes.
      /// </summary>
      private short[] P001Q3_A639Sch_GrupoEstadoID ;
      private bool[] P001Q3_n639Sch_GrupoEstadoID ;
      private short[] P001Q3_A734Sch_Final ;
      private bool[] P001Q3_n734Sch_Final ;
      private String[] P001Q3_A588Sch_Vin ;
      private String[] P001Q3_A179tbCountry ;
      private String[] P001Q3_A623Tgt_FZGKOMM ;
      private bool[] P001Q3_n623Tgt_FZGKOMM ;
      private DateTime[] P001Q3_A690Sch_EstadoFecha ;
      private bool[] P001Q3_n690Sch_EstadoFecha ;
      private String[] P001Q3_A697Sch_TipoAgendamiento ;
      private bool[] P001Q3_n697Sch_TipoAgendamiento ;
      private String[] P001Q3_A605Sch_EstadoActual ;
      private bool[] P001Q3_n605Sch_EstadoActual ;
      private DateTime[] P001Q3_A621Sch_FechaWS ;
      private bool[] P001Q3_n621Sch_FechaWS ;
      private String[] P001Q3_A696Sch_HoraWS ;
      private bool[] P001Q3_n696Sch_HoraWS ;
      private long[] P001Q3_A641Sch_NumeroDespacho ;
      private bool[] P001Q3_n641Sch_NumeroDespacho ;
      private DateTime[] P001Q3_A700Sch_FechaEntrega ;
      private bool[] P001Q3_n700Sch_FechaEntrega ;
      private String[] P001Q3_A701Sch_EntregaSch ;
      private bool[] P001Q3_n701Sch_EntregaSch ;
      private DateTime[] P001Q3_A603Sch_FechaArribo ;
      private bool[] P001Q3_n603Sch_FechaArribo ;
      private short[] P001Q3_A708Sch_GrupoEstadoDias ;
      private bool[] P001Q3_n708Sch_GrupoEstadoDias ;
      private GXBaseCollection<SdtJsonVins_JsonVinsItem> AV34jsonvins ;
      private SdtJsonVins_JsonVinsItem AV11item ;
   }

}
