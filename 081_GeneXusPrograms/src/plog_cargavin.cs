/*
 * Synchronizes Log_Privotro rows, keyed by country and VIN, with source vehicle records, finance
 * documents and BL-number rows, choosing the work from a one-letter operation code. Callers use
 * execute, with the caller's context or a fresh one, or executeSubmit, which runs a background
 * copy. Both paths run initialize first, which binds the row buffers to the two data-store
 * providers and fixes Gx_date to today, and then executePrivate, which handles "G", "A" or "T".
 * Ops G and A refresh each row's feed date and VKZ through S121, and G also takes the dispatch
 * number and date from a finance document. Op T checks BL numbers, loads source vehicles per
 * FABFAB code through S111, runs plog_blnumber on recent BL rows, and rewrites every row from its
 * source record. All methods share the A, AV, W and n fields as working state, so the values a
 * subroutine leaves behind are what the caller's next update writes.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure whose working state lives entirely in instance fields, so an
   /// instance serves one run at a time; initialize resets the row buffers and most working fields
   /// before each run.
   /// </summary>
   public class plog_cargavin : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and data stores. IsMain = true makes
      /// cleanup close this context's connections at the end of the run. executeSubmit uses this
      /// constructor for its background copy.
      /// </summary>
      public plog_cargavin( )
      {
         context = new GxContext( ) ;
         // The data stores are loaded into the new context before being fetched by name below.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Reuses the caller's context, so the run works on the caller's connections; IsMain = false
      /// keeps cleanup from closing them.
      /// </summary>
      public plog_cargavin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies both ref arguments into AV15tbCountry and AV41Op, runs initialize and then
      /// executePrivate, and copies both values back. For example, a blank country comes back to
      /// the caller as "CL", because executePrivate defaults it.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Op )
      {
         this.AV15tbCountry = aP0_tbCountry;
         this.AV41Op = aP1_Op;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV15tbCountry;
         aP1_Op=this.AV41Op;
      }

      /// <summary>
      /// Runs execute with this instance's aP1_Op field as the operation code and returns whatever
      /// AV41Op holds after the run; the country argument is still passed through by ref.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry )
      {
         execute(ref aP0_tbCountry, ref aP1_Op);
         return AV41Op ;
      }

      /// <summary>
      /// Queues the work on a new instance built with the default constructor, so it has its own
      /// context and closes its own connections. SetSubmitInitialConfig hands this context's setup
      /// to the copy. initialize must run on the copy before Submit, because executePrivateCatch
      /// goes straight to executePrivate.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_Op )
      {
         this.AV15tbCountry = aP0_tbCountry;
         this.AV41Op = aP1_Op;
         plog_cargavin objplog_cargavin;
         objplog_cargavin = new plog_cargavin();
         objplog_cargavin.AV15tbCountry = aP0_tbCountry;
         objplog_cargavin.AV41Op = aP1_Op;
         objplog_cargavin.context.SetSubmitInitialConfig(context);
         objplog_cargavin.initialize();
         Submit( executePrivateCatch,objplog_cargavin);
         // The copy's results never reach this instance, so the ref arguments come back holding
         // the values that were passed in.
         aP0_tbCountry=this.AV15tbCountry;
         aP1_Op=this.AV41Op;
      }

      /// <summary>
      /// Entry point handed to Submit; stateInfo is the copy built by executeSubmit. Any exception
      /// is written to the event log under "Design" and then rethrown, so the failure still reaches
      /// the caller of the background work.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plog_cargavin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Dispatches on AV41Op with three independent if tests; "G", "A" and "T" each open their own
      /// cursors, and any other value does no database work before cleanup. Every read loop runs
      /// until its cursor reports status 101. Each loop calls readNext only after that row's update
      /// has been issued, and every cursor is closed right after its loop so its statement index
      /// can be reused.
      /// </summary>
      void executePrivate( )
      {
         // A blank or whitespace-only country becomes "CL", so every cursor below is filtered by a
         // concrete country.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15tbCountry)) )
         {
            AV15tbCountry = "CL";
         }
         // Op G: for each row of the country from statement 0, take the dispatch data from the
         // first finance document for that VIN, refresh the feed date and VKZ through S121, and
         // write the row back through statement 1.
         if ( StringUtil.StrCmp(AV41Op, "G") == 0 )
         {
            /* Using cursor P001L2 */
            pr_default.execute(0, new Object[] {AV15tbCountry});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the single-element buffers that the provider fills
               // on each fetch. The n flags carry each column's null state and are sent back
               // unchanged unless a value is replaced below.
               A641Sch_NumeroDespacho = P001L2_A641Sch_NumeroDespacho[0];
               n641Sch_NumeroDespacho = P001L2_n641Sch_NumeroDespacho[0];
               A179tbCountry = P001L2_A179tbCountry[0];
               A588Sch_Vin = P001L2_A588Sch_Vin[0];
               A604Sch_FechaDespacho = P001L2_A604Sch_FechaDespacho[0];
               n604Sch_FechaDespacho = P001L2_n604Sch_FechaDespacho[0];
               A593Tgt_FakDat = P001L2_A593Tgt_FakDat[0];
               n593Tgt_FakDat = P001L2_n593Tgt_FakDat[0];
               A705Tgt_VKZ = P001L2_A705Tgt_VKZ[0];
               n705Tgt_VKZ = P001L2_n705Tgt_VKZ[0];
               // Folio and issue date are reset for each row, so a VIN without a finance document
               // does not inherit the previous VIN's values; a folio of 0 then means none was
               // found.
               AV8DTESii2_Folio = 0;
               AV9DTESii2_FchEmis = DateTime.MinValue;
               AV11Sch_Vin = A588Sch_Vin;
               /* Using cursor P001L3 */
               pr_finanzas.execute(0, new Object[] {AV15tbCountry, AV11Sch_Vin});
               // Only the first finance row is used, because the loop breaks after one assignment;
               // with several documents for a VIN, the order in which the finanzas statement
               // returns them decides which folio wins.
               while ( (pr_finanzas.getStatus(0) != 101) )
               {
                  A683DTESii2_tbCountry = P001L3_A683DTESii2_tbCountry[0];
                  A685DTESii2_TipoDTE = P001L3_A685DTESii2_TipoDTE[0];
                  A663DTESii2_GuiaChasis = P001L3_A663DTESii2_GuiaChasis[0];
                  n663DTESii2_GuiaChasis = P001L3_n663DTESii2_GuiaChasis[0];
                  A657DTESii2_Folio = P001L3_A657DTESii2_Folio[0];
                  A654DTESii2_FchEmis = P001L3_A654DTESii2_FchEmis[0];
                  n654DTESii2_FchEmis = P001L3_n654DTESii2_FchEmis[0];
                  AV8DTESii2_Folio = A657DTESii2_Folio;
                  AV9DTESii2_FchEmis = A654DTESii2_FchEmis;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closing the finanzas cursor lets statement 0 on that provider be reopened with
               // the next VIN's parameters.
               pr_finanzas.close(0);
               // With folio 4711, for example, the row gets dispatch number 4711 and the
               // document's issue date, both marked non-null. An event is then created with state
               // "Despachado" and the text "Nro Guía " followed by 4711, formatted by
               // StringUtil.Str with length 10 and no decimals. With folio 0 the dispatch columns
               // keep the values read from the row.
               if ( AV8DTESii2_Folio > 0 )
               {
                  A641Sch_NumeroDespacho = AV8DTESii2_Folio;
                  n641Sch_NumeroDespacho = false;
                  A604Sch_FechaDespacho = AV9DTESii2_FchEmis;
                  n604Sch_FechaDespacho = false;
                  AV19Sch_EveEstadoNombre = "Despachado";
                  AV20Sch_EveAgendamiento = "Nro Guía " + StringUtil.Str( (decimal)(AV8DTESii2_Folio), 10, 0);
                  // GXt_int1 is a ref temporary for the sixth argument of plog_crearevento; this
                  // path passes 1, while S111 passes 0.
                  GXt_int1 = 1;
                  new GeneXus.Programs.plog_crearevento(context ).execute( ref  AV15tbCountry, ref  AV11Sch_Vin, ref  AV9DTESii2_FchEmis, ref  AV19Sch_EveEstadoNombre, ref  AV20Sch_EveAgendamiento, ref  GXt_int1, ref  AV40Sch_EveZona, ref  AV39Sch_EveCalle, ref  AV38Sch_EvePosicion, ref  AV37Sch_EveEstadoGP) ;
               }
               // Resets the lookup key from the row, so S121 reads the source record for this VIN
               // even if plog_crearevento changed AV11Sch_Vin through its ref argument.
               AV11Sch_Vin = A588Sch_Vin;
               /* Execute user subroutine: S121 */
               S121 ();
               // When returnInSub is set after S121, the open row cursor is closed and cleanup
               // runs before returning, so the remaining rows are skipped and no cursor is left
               // open.
               if (returnInSub) 
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               // S121 leaves AV10Tgt_FakDat at DateTime.MinValue when no source record exists, and
               // the feed date read from the row is then kept; VKZ, by contrast, is overwritten
               // from AV23Tgt_VKZ in every case.
               if ( DateTime.MinValue != AV10Tgt_FakDat )
               {
                  A593Tgt_FakDat = AV10Tgt_FakDat;
                  n593Tgt_FakDat = false;
               }
               // S121 does not reset AV23Tgt_VKZ, so for a VIN with no source record it still
               // holds the previous VIN's value, or "V" from initialize for the first row of a
               // run.
               A705Tgt_VKZ = AV23Tgt_VKZ;
               n705Tgt_VKZ = false;
               // Statement 1 writes the dispatch number, dispatch date, feed date and VKZ, each
               // preceded by its null flag, to the row keyed by country and VIN; the parameters
               // are positional, so their order must not change.
               pr_default.execute(1, new Object[] {n641Sch_NumeroDespacho, A641Sch_NumeroDespacho, n604Sch_FechaDespacho, A604Sch_FechaDespacho, n593Tgt_FakDat, A593Tgt_FakDat, n705Tgt_VKZ, A705Tgt_VKZ, A179tbCountry, A588Sch_Vin});
               // Closing statement 1 after each update lets it be executed again for the next row.
               pr_default.close(1);
               // Marks Log_Privotro as changed in the smart cache, so cached reads of it are
               // refreshed after this update.
               dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // Op A repeats the G refresh without the finance lookup: for each row of the country from
         // statement 2, S121 supplies the feed date and VKZ, and statement 3 writes only those two
         // columns back.
         if ( StringUtil.StrCmp(AV41Op, "A") == 0 )
         {
            /* Using cursor P001L5 */
            pr_default.execute(2, new Object[] {AV15tbCountry});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A179tbCountry = P001L5_A179tbCountry[0];
               A593Tgt_FakDat = P001L5_A593Tgt_FakDat[0];
               n593Tgt_FakDat = P001L5_n593Tgt_FakDat[0];
               A641Sch_NumeroDespacho = P001L5_A641Sch_NumeroDespacho[0];
               n641Sch_NumeroDespacho = P001L5_n641Sch_NumeroDespacho[0];
               A588Sch_Vin = P001L5_A588Sch_Vin[0];
               A705Tgt_VKZ = P001L5_A705Tgt_VKZ[0];
               n705Tgt_VKZ = P001L5_n705Tgt_VKZ[0];
               // S121 reads AV11Sch_Vin, so it must be set from the current row before the call.
               AV11Sch_Vin = A588Sch_Vin;
               /* Execute user subroutine: S121 */
               S121 ();
               if (returnInSub) 
               {
                  pr_default.close(2);
                  this.cleanup();
                  if (true) return;
               }
               // Same rule as in op G: a MinValue from S121 keeps the stored feed date.
               if ( DateTime.MinValue != AV10Tgt_FakDat )
               {
                  A593Tgt_FakDat = AV10Tgt_FakDat;
                  n593Tgt_FakDat = false;
               }
               A705Tgt_VKZ = AV23Tgt_VKZ;
               n705Tgt_VKZ = false;
               // Statement 3 updates only the feed date and VKZ, keyed by country and VIN; the
               // dispatch number read by statement 2 is not sent.
               pr_default.execute(3, new Object[] {n593Tgt_FakDat, A593Tgt_FakDat, n705Tgt_VKZ, A705Tgt_VKZ, A179tbCountry, A588Sch_Vin});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Op T works in stages, in this order: BL numbers with no matching row go to statement 6,
         // source vehicles are loaded for each FABFAB code by S111, recent BL rows go through
         // plog_blnumber, and every row of the country is refreshed from its source record.
         if ( StringUtil.StrCmp(AV41Op, "T") == 0 )
         {
            // AV14GARDAT is MinValue here. It is the date parameter of statement 4, and S111 also
            // prints it in its status message.
            AV14GARDAT = DateTime.MinValue;
            /* Using cursor P001L7 */
            pr_default.execute(4, new Object[] {AV15tbCountry, AV14GARDAT});
            // Statement 4 returns BL rows of the country. For each one, statement 5 checks whether
            // a row with the same country and BL number exists.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A179tbCountry = P001L7_A179tbCountry[0];
               A707Sch_BLFechaETA = P001L7_A707Sch_BLFechaETA[0];
               n707Sch_BLFechaETA = P001L7_n707Sch_BLFechaETA[0];
               A710Tgt_FVDTNR = P001L7_A710Tgt_FVDTNR[0];
               n710Tgt_FVDTNR = P001L7_n710Tgt_FVDTNR[0];
               // AV16suma works as a found flag: 0 before the check, 1 once statement 5 returns a
               // row for this country and BL number.
               AV16suma = 0;
               /* Using cursor P001L8 */
               pr_default.execute(5, new Object[] {A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
               // The check stops at the first matching row; only the fact that a row exists is
               // used to decide on statement 6.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A592Tgt_Modbez = P001L8_A592Tgt_Modbez[0];
                  n592Tgt_Modbez = P001L8_n592Tgt_Modbez[0];
                  A588Sch_Vin = P001L8_A588Sch_Vin[0];
                  AV16suma = 1;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               // When no row points at this BL number, statement 6 runs for the BL row's country
               // and number, and Log_BLNumber is marked changed in the smart cache.
               if ( ( 0 == AV16suma ) )
               {
                  pr_default.execute(6, new Object[] {A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("Log_BLNumber") ;
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // S111 runs once for each FABFAB code, in the fixed order C, A, L, V, S, SC, T, M.
            // Each call takes AV22FABFAB as its filter, and the whole run ends early if
            // returnInSub is set afterwards.
            AV22FABFAB = "C";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            AV22FABFAB = "A";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            AV22FABFAB = "L";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            AV22FABFAB = "V";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            AV22FABFAB = "S";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            AV22FABFAB = "SC";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            AV22FABFAB = "T";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            AV22FABFAB = "M";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) 
            {
               this.cleanup();
               if (true) return;
            }
            // Statement 7 gets the country and a date one month before Gx_date, computed with
            // AddMth, so only BL rows selected by that window are passed to plog_blnumber.
            AV26Sch_BLFechaCarga = DateTimeUtil.AddMth( Gx_date, -1);
            /* Using cursor P001L10 */
            pr_default.execute(7, new Object[] {AV15tbCountry, AV26Sch_BLFechaCarga});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A711Sch_BLFechaCarga = P001L10_A711Sch_BLFechaCarga[0];
               n711Sch_BLFechaCarga = P001L10_n711Sch_BLFechaCarga[0];
               A179tbCountry = P001L10_A179tbCountry[0];
               A707Sch_BLFechaETA = P001L10_A707Sch_BLFechaETA[0];
               n707Sch_BLFechaETA = P001L10_n707Sch_BLFechaETA[0];
               A710Tgt_FVDTNR = P001L10_A710Tgt_FVDTNR[0];
               n710Tgt_FVDTNR = P001L10_n710Tgt_FVDTNR[0];
               // The ETA is copied into AV21Sch_BLFechaETA, so plog_blnumber, which takes all
               // three arguments by ref, works on the copy rather than on A707Sch_BLFechaETA; the
               // country and BL number are passed directly.
               AV21Sch_BLFechaETA = A707Sch_BLFechaETA;
               new GeneXus.Programs.plog_blnumber(context ).execute( ref  A179tbCountry, ref  A710Tgt_FVDTNR, ref  AV21Sch_BLFechaETA) ;
               // A710Tgt_FVDTNR went in by ref, so its null flag is recomputed afterwards: a value
               // that is blank after RTrim counts as null. No update statement is issued in this
               // loop.
               n710Tgt_FVDTNR = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A710Tgt_FVDTNR))));
               pr_default.readNext(7);
            }
            pr_default.close(7);
            /* Using cursor P001L11 */
            pr_default.execute(8, new Object[] {AV15tbCountry});
            // Final pass: for every row of the country from statement 8, read the matching source
            // records through statement 9, insert a BL row for each source BL number, and write
            // the row back through statement 11.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A179tbCountry = P001L11_A179tbCountry[0];
               A622Tgt_HDL = P001L11_A622Tgt_HDL[0];
               n622Tgt_HDL = P001L11_n622Tgt_HDL[0];
               A588Sch_Vin = P001L11_A588Sch_Vin[0];
               A590Tgt_FabFab = P001L11_A590Tgt_FabFab[0];
               n590Tgt_FabFab = P001L11_n590Tgt_FabFab[0];
               A623Tgt_FZGKOMM = P001L11_A623Tgt_FZGKOMM[0];
               n623Tgt_FZGKOMM = P001L11_n623Tgt_FZGKOMM[0];
               A589Tgt_Modell = P001L11_A589Tgt_Modell[0];
               n589Tgt_Modell = P001L11_n589Tgt_Modell[0];
               A591Tgt_Motn = P001L11_A591Tgt_Motn[0];
               n591Tgt_Motn = P001L11_n591Tgt_Motn[0];
               A592Tgt_Modbez = P001L11_A592Tgt_Modbez[0];
               n592Tgt_Modbez = P001L11_n592Tgt_Modbez[0];
               A593Tgt_FakDat = P001L11_A593Tgt_FakDat[0];
               n593Tgt_FakDat = P001L11_n593Tgt_FakDat[0];
               A594Tgt_Color = P001L11_A594Tgt_Color[0];
               n594Tgt_Color = P001L11_n594Tgt_Color[0];
               A705Tgt_VKZ = P001L11_A705Tgt_VKZ[0];
               n705Tgt_VKZ = P001L11_n705Tgt_VKZ[0];
               A710Tgt_FVDTNR = P001L11_A710Tgt_FVDTNR[0];
               n710Tgt_FVDTNR = P001L11_n710Tgt_FVDTNR[0];
               OV23Tgt_VKZ = AV23Tgt_VKZ;
               // W179tbCountry holds the country to put back into A179tbCountry after the BL
               // inserts, which switch A179tbCountry to AV15tbCountry; inside statement 9's loop
               // it is reassigned from each source row's country.
               W179tbCountry = A179tbCountry;
               AV27FGNR = A588Sch_Vin;
               AV29Tgt_FabFab = A590Tgt_FabFab;
               // Clearing AV31Tgt_HDL for each row makes it the found marker: it stays blank
               // unless statement 9 returns a source row with a non-blank HDL, and only then are
               // the source values copied onto the row.
               AV31Tgt_HDL = "";
               /* Using cursor P001L12 */
               pr_default.execute(9, new Object[] {A179tbCountry, AV27FGNR, AV29Tgt_FabFab});
               // Unlike the other lookups, this loop reads every matching source row. Each row
               // overwrites the AV captures, so with two matches the second row's values are the
               // ones written by statement 11.
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A583FVDTNR = P001L12_A583FVDTNR[0];
                  n583FVDTNR = P001L12_n583FVDTNR[0];
                  A4FABFAB = P001L12_A4FABFAB[0];
                  n4FABFAB = P001L12_n4FABFAB[0];
                  A6FGNR = P001L12_A6FGNR[0];
                  n6FGNR = P001L12_n6FGNR[0];
                  A38HDL = P001L12_A38HDL[0];
                  n38HDL = P001L12_n38HDL[0];
                  A3FZGKOMM = P001L12_A3FZGKOMM[0];
                  A10MODELL = P001L12_A10MODELL[0];
                  n10MODELL = P001L12_n10MODELL[0];
                  A791VFABFAB = P001L12_A791VFABFAB[0];
                  n791VFABFAB = P001L12_n791VFABFAB[0];
                  A7MOTN = P001L12_A7MOTN[0];
                  n7MOTN = P001L12_n7MOTN[0];
                  A11MODBEZ = P001L12_A11MODBEZ[0];
                  n11MODBEZ = P001L12_n11MODBEZ[0];
                  A61GARDAT = P001L12_A61GARDAT[0];
                  n61GARDAT = P001L12_n61GARDAT[0];
                  A130FARBBEZEICHNUNG = P001L12_A130FARBBEZEICHNUNG[0];
                  n130FARBBEZEICHNUNG = P001L12_n130FARBBEZEICHNUNG[0];
                  A29VKZ = P001L12_A29VKZ[0];
                  n29VKZ = P001L12_n29VKZ[0];
                  W179tbCountry = A179tbCountry;
                  AV31Tgt_HDL = A38HDL;
                  AV32Tgt_FZGKOMM = A3FZGKOMM;
                  AV28Tgt_Modell = A10MODELL;
                  AV29Tgt_FabFab = A791VFABFAB;
                  AV30Tgt_Motn = A7MOTN;
                  AV33Tgt_Modbez = A11MODBEZ;
                  AV10Tgt_FakDat = A61GARDAT;
                  AV34Tgt_Color = A130FARBBEZEICHNUNG;
                  AV23Tgt_VKZ = A29VKZ;
                  AV35Tgt_FVDTNR = A583FVDTNR;
                  // A non-blank source BL number gets a BL row. The buffered BL fields are saved
                  // into W variables and replaced with the new row's values: country from
                  // AV15tbCountry, ETA MinValue, both counts 0 and load date today. Statement 10
                  // inserts the row, and the saved values are then restored so the outer row's
                  // fields are left as they were.
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A583FVDTNR))) )
                  {
                     W179tbCountry = A179tbCountry;
                     W710Tgt_FVDTNR = A710Tgt_FVDTNR;
                     n710Tgt_FVDTNR = false;
                     W707Sch_BLFechaETA = A707Sch_BLFechaETA;
                     n707Sch_BLFechaETA = false;
                     W714Sch_BLCantidadETA = A714Sch_BLCantidadETA;
                     n714Sch_BLCantidadETA = false;
                     W706Sch_BLCantidad = A706Sch_BLCantidad;
                     n706Sch_BLCantidad = false;
                     W711Sch_BLFechaCarga = A711Sch_BLFechaCarga;
                     n711Sch_BLFechaCarga = false;
                     A179tbCountry = AV15tbCountry;
                     A710Tgt_FVDTNR = A583FVDTNR;
                     n710Tgt_FVDTNR = false;
                     A707Sch_BLFechaETA = DateTime.MinValue;
                     n707Sch_BLFechaETA = false;
                     A714Sch_BLCantidadETA = 0;
                     n714Sch_BLCantidadETA = false;
                     A706Sch_BLCantidad = 0;
                     n706Sch_BLCantidad = false;
                     A711Sch_BLFechaCarga = Gx_date;
                     n711Sch_BLFechaCarga = false;
                     pr_default.execute(10, new Object[] {A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR, n707Sch_BLFechaETA, A707Sch_BLFechaETA, n706Sch_BLCantidad, A706Sch_BLCantidad, n711Sch_BLFechaCarga, A711Sch_BLFechaCarga, n714Sch_BLCantidadETA, A714Sch_BLCantidadETA});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("Log_BLNumber") ;
                     // A status of 1 after the insert is treated as not inserted and only sets
                     // Gx_err to 1 with the GXM_noupdate message; either way the loop goes on to
                     // the next source row.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A179tbCountry = W179tbCountry;
                     A710Tgt_FVDTNR = W710Tgt_FVDTNR;
                     n710Tgt_FVDTNR = false;
                     A707Sch_BLFechaETA = W707Sch_BLFechaETA;
                     n707Sch_BLFechaETA = false;
                     A714Sch_BLCantidadETA = W714Sch_BLCantidadETA;
                     n714Sch_BLCantidadETA = false;
                     A706Sch_BLCantidad = W706Sch_BLCantidad;
                     n706Sch_BLCantidad = false;
                     A711Sch_BLFechaCarga = W711Sch_BLFechaCarga;
                     n711Sch_BLFechaCarga = false;
                  }
                  A179tbCountry = W179tbCountry;
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               // Only when the source lookup found a non-blank HDL are the captured values copied,
               // each with its null flag cleared; a blank AV35Tgt_FVDTNR is then written as an
               // empty, non-null BL number.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV31Tgt_HDL))) )
               {
                  A622Tgt_HDL = AV31Tgt_HDL;
                  n622Tgt_HDL = false;
                  A623Tgt_FZGKOMM = AV32Tgt_FZGKOMM;
                  n623Tgt_FZGKOMM = false;
                  A589Tgt_Modell = AV28Tgt_Modell;
                  n589Tgt_Modell = false;
                  A590Tgt_FabFab = AV29Tgt_FabFab;
                  n590Tgt_FabFab = false;
                  A591Tgt_Motn = AV30Tgt_Motn;
                  n591Tgt_Motn = false;
                  A592Tgt_Modbez = AV33Tgt_Modbez;
                  n592Tgt_Modbez = false;
                  // This writes the feed date that cursor 9 read into AV10Tgt_FakDat.
                  A593Tgt_FakDat = AV10Tgt_FakDat;
                  n593Tgt_FakDat = false;
                  A594Tgt_Color = AV34Tgt_Color;
                  n594Tgt_Color = false;
                  A705Tgt_VKZ = AV23Tgt_VKZ;
                  n705Tgt_VKZ = false;
                  A710Tgt_FVDTNR = AV35Tgt_FVDTNR;
                  n710Tgt_FVDTNR = false;
               }
               // Statement 11 runs for every row of statement 8, so a row with no source match is
               // written back with the values it was read with; the key is the row's country and
               // VIN.
               pr_default.execute(11, new Object[] {n622Tgt_HDL, A622Tgt_HDL, n590Tgt_FabFab, A590Tgt_FabFab, n623Tgt_FZGKOMM, A623Tgt_FZGKOMM, n589Tgt_Modell, A589Tgt_Modell, n591Tgt_Motn, A591Tgt_Motn, n592Tgt_Modbez, A592Tgt_Modbez, n593Tgt_FakDat, A593Tgt_FakDat, n594Tgt_Color, A594Tgt_Color, n705Tgt_VKZ, A705Tgt_VKZ, n710Tgt_FVDTNR, A710Tgt_FVDTNR, A179tbCountry, A588Sch_Vin});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
               A179tbCountry = W179tbCountry;
               pr_default.readNext(8);
            }
            pr_default.close(8);
         }
         cleanup();
      }

      /// <summary>
      /// Loads source vehicles for one FABFAB code, AV22FABFAB. Each row from statement 12 is
      /// inserted as a new row with today's intake date and EntregaSch "N". If the insert reports
      /// status 1, the existing row for the same country and VIN gets the source values instead.
      /// Source rows with a BL number also get a BL row, and only VINs that did not match an
      /// existing row get a "Cargado TGT" event.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // AV25GIEIN is 90 days before today; with today 1 April in a non-leap year it is 1
         // January. In this method it appears only in the status message.
         AV25GIEIN = DateTimeUtil.DAdd( Gx_date, -(int)(90));
         AV18vacio = "";
         // The status message shows the FABFAB code and two dates formatted by DToC with a "/"
         // separator: AV14GARDAT, which op T sets to MinValue, and the 90-day cut-off.
         context.StatusMessage( AV22FABFAB+" "+context.localUtil.DToC( AV14GARDAT, 2, "/")+" "+context.localUtil.DToC( AV25GIEIN, 2, "/") );
         // dynParam must run before execute(12), so statement 12 is shaped for the current FABFAB
         // code and country on each of the eight calls.
         pr_default.dynParam(12, new Object[]{ new Object[]{
                                              AV22FABFAB ,
                                              A4FABFAB ,
                                              A791VFABFAB ,
                                              A7MOTN ,
                                              A6FGNR ,
                                              AV18vacio ,
                                              A179tbCountry ,
                                              AV15tbCountry } ,
                                              new int[]{
                                              10, 10, 10, 10
                                              }
         });
         /* Using cursor P001L15 */
         pr_default.execute(12, new Object[] {AV18vacio, AV15tbCountry, AV22FABFAB, AV22FABFAB});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A179tbCountry = P001L15_A179tbCountry[0];
            A38HDL = P001L15_A38HDL[0];
            n38HDL = P001L15_n38HDL[0];
            A6FGNR = P001L15_A6FGNR[0];
            n6FGNR = P001L15_n6FGNR[0];
            A3FZGKOMM = P001L15_A3FZGKOMM[0];
            A10MODELL = P001L15_A10MODELL[0];
            n10MODELL = P001L15_n10MODELL[0];
            A791VFABFAB = P001L15_A791VFABFAB[0];
            n791VFABFAB = P001L15_n791VFABFAB[0];
            A7MOTN = P001L15_A7MOTN[0];
            n7MOTN = P001L15_n7MOTN[0];
            A11MODBEZ = P001L15_A11MODBEZ[0];
            n11MODBEZ = P001L15_n11MODBEZ[0];
            A61GARDAT = P001L15_A61GARDAT[0];
            n61GARDAT = P001L15_n61GARDAT[0];
            A130FARBBEZEICHNUNG = P001L15_A130FARBBEZEICHNUNG[0];
            n130FARBBEZEICHNUNG = P001L15_n130FARBBEZEICHNUNG[0];
            A29VKZ = P001L15_A29VKZ[0];
            n29VKZ = P001L15_n29VKZ[0];
            A583FVDTNR = P001L15_A583FVDTNR[0];
            n583FVDTNR = P001L15_n583FVDTNR[0];
            A4FABFAB = P001L15_A4FABFAB[0];
            n4FABFAB = P001L15_n4FABFAB[0];
            A17GIEIN = P001L15_A17GIEIN[0];
            n17GIEIN = P001L15_n17GIEIN[0];
            // AV24existevin starts at 0 for each source row and becomes 1 only when an existing
            // row is updated through the fallback, which suppresses the creation event below.
            AV24existevin = 0;
            context.StatusMessage( "HDL "+StringUtil.Trim( A38HDL)+" "+StringUtil.Trim( A6FGNR) );
            // The source row's country is saved, and the new row is built under the requested
            // country AV15tbCountry, with the VIN taken from the source FGNR and each Tgt column
            // copied from its source counterpart with its null flag cleared.
            W179tbCountry = A179tbCountry;
            A179tbCountry = AV15tbCountry;
            A622Tgt_HDL = A38HDL;
            n622Tgt_HDL = false;
            A588Sch_Vin = A6FGNR;
            A623Tgt_FZGKOMM = A3FZGKOMM;
            n623Tgt_FZGKOMM = false;
            A589Tgt_Modell = A10MODELL;
            n589Tgt_Modell = false;
            A590Tgt_FabFab = A791VFABFAB;
            n590Tgt_FabFab = false;
            A591Tgt_Motn = A7MOTN;
            n591Tgt_Motn = false;
            A592Tgt_Modbez = A11MODBEZ;
            n592Tgt_Modbez = false;
            A593Tgt_FakDat = A61GARDAT;
            n593Tgt_FakDat = false;
            A594Tgt_Color = A130FARBBEZEICHNUNG;
            n594Tgt_Color = false;
            A705Tgt_VKZ = A29VKZ;
            n705Tgt_VKZ = false;
            // Only new rows get today's intake date and EntregaSch "N"; the fallback update below
            // does not send these two columns, so an existing row keeps its stored values.
            A617Sch_FechaIngreso = Gx_date;
            n617Sch_FechaIngreso = false;
            A710Tgt_FVDTNR = A583FVDTNR;
            n710Tgt_FVDTNR = false;
            A701Sch_EntregaSch = "N";
            n701Sch_EntregaSch = false;
            pr_default.execute(13, new Object[] {A179tbCountry, A588Sch_Vin, n622Tgt_HDL, A622Tgt_HDL, n623Tgt_FZGKOMM, A623Tgt_FZGKOMM, n589Tgt_Modell, A589Tgt_Modell, n590Tgt_FabFab, A590Tgt_FabFab, n591Tgt_Motn, A591Tgt_Motn, n592Tgt_Modbez, A592Tgt_Modbez, n593Tgt_FakDat, A593Tgt_FakDat, n594Tgt_Color, A594Tgt_Color, n617Sch_FechaIngreso, A617Sch_FechaIngreso, n701Sch_EntregaSch, A701Sch_EntregaSch, n705Tgt_VKZ, A705Tgt_VKZ, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
            // A status of 1 after the insert means it was not applied. The code then reads the
            // existing row for the same country and VIN through statement 14 and overwrites its
            // Tgt columns with the source values through statement 15.
            if ( (pr_default.getStatus(13) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               /* Using cursor P001L17 */
               pr_default.execute(14, new Object[] {A179tbCountry, A588Sch_Vin});
               // Only the first existing row is used. The values it returns are replaced at once
               // by the source values, so the read matters only as the sign that the row exists.
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A179tbCountry = P001L17_A179tbCountry[0];
                  A588Sch_Vin = P001L17_A588Sch_Vin[0];
                  A622Tgt_HDL = P001L17_A622Tgt_HDL[0];
                  n622Tgt_HDL = P001L17_n622Tgt_HDL[0];
                  A623Tgt_FZGKOMM = P001L17_A623Tgt_FZGKOMM[0];
                  n623Tgt_FZGKOMM = P001L17_n623Tgt_FZGKOMM[0];
                  A589Tgt_Modell = P001L17_A589Tgt_Modell[0];
                  n589Tgt_Modell = P001L17_n589Tgt_Modell[0];
                  A590Tgt_FabFab = P001L17_A590Tgt_FabFab[0];
                  n590Tgt_FabFab = P001L17_n590Tgt_FabFab[0];
                  A591Tgt_Motn = P001L17_A591Tgt_Motn[0];
                  n591Tgt_Motn = P001L17_n591Tgt_Motn[0];
                  A592Tgt_Modbez = P001L17_A592Tgt_Modbez[0];
                  n592Tgt_Modbez = P001L17_n592Tgt_Modbez[0];
                  A593Tgt_FakDat = P001L17_A593Tgt_FakDat[0];
                  n593Tgt_FakDat = P001L17_n593Tgt_FakDat[0];
                  A594Tgt_Color = P001L17_A594Tgt_Color[0];
                  n594Tgt_Color = P001L17_n594Tgt_Color[0];
                  A705Tgt_VKZ = P001L17_A705Tgt_VKZ[0];
                  n705Tgt_VKZ = P001L17_n705Tgt_VKZ[0];
                  A710Tgt_FVDTNR = P001L17_A710Tgt_FVDTNR[0];
                  n710Tgt_FVDTNR = P001L17_n710Tgt_FVDTNR[0];
                  A622Tgt_HDL = A38HDL;
                  n622Tgt_HDL = false;
                  A623Tgt_FZGKOMM = A3FZGKOMM;
                  n623Tgt_FZGKOMM = false;
                  A589Tgt_Modell = A10MODELL;
                  n589Tgt_Modell = false;
                  A590Tgt_FabFab = A791VFABFAB;
                  n590Tgt_FabFab = false;
                  A591Tgt_Motn = A7MOTN;
                  n591Tgt_Motn = false;
                  A592Tgt_Modbez = A11MODBEZ;
                  n592Tgt_Modbez = false;
                  A593Tgt_FakDat = A61GARDAT;
                  n593Tgt_FakDat = false;
                  A594Tgt_Color = A130FARBBEZEICHNUNG;
                  n594Tgt_Color = false;
                  A705Tgt_VKZ = A29VKZ;
                  n705Tgt_VKZ = false;
                  A710Tgt_FVDTNR = A583FVDTNR;
                  n710Tgt_FVDTNR = false;
                  AV24existevin = 1;
                  pr_default.execute(15, new Object[] {n622Tgt_HDL, A622Tgt_HDL, n623Tgt_FZGKOMM, A623Tgt_FZGKOMM, n589Tgt_Modell, A589Tgt_Modell, n590Tgt_FabFab, A590Tgt_FabFab, n591Tgt_Motn, A591Tgt_Motn, n592Tgt_Modbez, A592Tgt_Modbez, n593Tgt_FakDat, A593Tgt_FakDat, n594Tgt_Color, A594Tgt_Color, n705Tgt_VKZ, A705Tgt_VKZ, n710Tgt_FVDTNR, A710Tgt_FVDTNR, A179tbCountry, A588Sch_Vin});
                  pr_default.close(15);
                  dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Statement 14 is closed inside the status-1 branch, the only place it is opened.
               pr_default.close(14);
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The saved country is put back before the BL step, which again switches A179tbCountry
            // to AV15tbCountry around its insert.
            A179tbCountry = W179tbCountry;
            // A non-blank source BL number gets a BL row with ETA MinValue, zero counts and load
            // date today; a status of 1 from statement 16 only sets the GXM_noupdate message, and
            // nothing is updated.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A583FVDTNR))) )
            {
               W179tbCountry = A179tbCountry;
               A179tbCountry = AV15tbCountry;
               A710Tgt_FVDTNR = A583FVDTNR;
               n710Tgt_FVDTNR = false;
               A707Sch_BLFechaETA = DateTime.MinValue;
               n707Sch_BLFechaETA = false;
               A714Sch_BLCantidadETA = 0;
               n714Sch_BLCantidadETA = false;
               A706Sch_BLCantidad = 0;
               n706Sch_BLCantidad = false;
               A711Sch_BLFechaCarga = Gx_date;
               n711Sch_BLFechaCarga = false;
               pr_default.execute(16, new Object[] {A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR, n707Sch_BLFechaETA, A707Sch_BLFechaETA, n706Sch_BLCantidad, A706Sch_BLCantidad, n711Sch_BLFechaCarga, A711Sch_BLFechaCarga, n714Sch_BLCantidadETA, A714Sch_BLCantidadETA});
               pr_default.close(16);
               dsDefault.SmartCacheProvider.SetUpdated("Log_BLNumber") ;
               if ( (pr_default.getStatus(16) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A179tbCountry = W179tbCountry;
            }
            // Creates a "Cargado TGT" / "Automatico" event dated today for the source VIN when no
            // existing row was updated. This covers both a successful insert and an insert that
            // failed where the fallback lookup then found no row.
            if ( 0 == AV24existevin )
            {
               GXt_char2 = "Cargado TGT";
               GXt_char3 = "Automatico";
               GXt_int1 = 0;
               // plog_crearevento takes every argument by ref, so the texts and flag go in through
               // the GXt temporaries rather than as literals.
               new GeneXus.Programs.plog_crearevento(context ).execute( ref  AV15tbCountry, ref  A6FGNR, ref  Gx_date, ref  GXt_char2, ref  GXt_char3, ref  GXt_int1, ref  AV40Sch_EveZona, ref  AV39Sch_EveCalle, ref  AV38Sch_EvePosicion, ref  AV37Sch_EveEstadoGP) ;
            }
            pr_default.readNext(12);
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Looks up the first source record for AV15tbCountry and AV11Sch_Vin through statement 17,
      /// then sets AV10Tgt_FakDat from its GARDAT and AV23Tgt_VKZ from its VKZ. AV10Tgt_FakDat is
      /// reset to MinValue first, which the callers read as "no record".
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV10Tgt_FakDat = DateTime.MinValue;
         /* Using cursor P001L20 */
         pr_default.execute(17, new Object[] {AV15tbCountry, AV11Sch_Vin});
         while ( (pr_default.getStatus(17) != 101) )
         {
            A179tbCountry = P001L20_A179tbCountry[0];
            A6FGNR = P001L20_A6FGNR[0];
            n6FGNR = P001L20_n6FGNR[0];
            A61GARDAT = P001L20_A61GARDAT[0];
            n61GARDAT = P001L20_n61GARDAT[0];
            A29VKZ = P001L20_A29VKZ[0];
            n29VKZ = P001L20_n29VKZ[0];
            A3FZGKOMM = P001L20_A3FZGKOMM[0];
            OV23Tgt_VKZ = AV23Tgt_VKZ;
            AV10Tgt_FakDat = A61GARDAT;
            AV23Tgt_VKZ = A29VKZ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Closes cursors, closes the connections only for a standalone instance (IsMain), and ends
      /// through ExitApp. executePrivate reaches it on its normal end and on each early return
      /// after S111 or S121.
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
      /// Has no body; each cursor in this procedure is closed explicitly right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares a run: resets working fields, creates a one-element output array for each column
      /// of every reading statement, and builds the two providers that fill them. It must run
      /// before executePrivate, because the providers and Gx_date are set here; AV23Tgt_VKZ starts
      /// as "V".
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each P001L array holds one column of the current row. The provider writes element 0 on
         // each fetch, and the loops copy element 0 into the matching A field.
         P001L2_A641Sch_NumeroDespacho = new long[1] ;
         P001L2_n641Sch_NumeroDespacho = new bool[] {false} ;
         P001L2_A179tbCountry = new string[] {""} ;
         P001L2_A588Sch_Vin = new string[] {""} ;
         P001L2_A604Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
         P001L2_n604Sch_FechaDespacho = new bool[] {false} ;
         P001L2_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         P001L2_n593Tgt_FakDat = new bool[] {false} ;
         P001L2_A705Tgt_VKZ = new string[] {""} ;
         P001L2_n705Tgt_VKZ = new bool[] {false} ;
         A179tbCountry = "";
         A588Sch_Vin = "";
         A604Sch_FechaDespacho = DateTime.MinValue;
         A593Tgt_FakDat = DateTime.MinValue;
         A705Tgt_VKZ = "";
         AV9DTESii2_FchEmis = DateTime.MinValue;
         AV11Sch_Vin = "";
         P001L3_A683DTESii2_tbCountry = new string[] {""} ;
         P001L3_A685DTESii2_TipoDTE = new short[1] ;
         P001L3_A663DTESii2_GuiaChasis = new string[] {""} ;
         P001L3_n663DTESii2_GuiaChasis = new bool[] {false} ;
         P001L3_A657DTESii2_Folio = new long[1] ;
         P001L3_A654DTESii2_FchEmis = new DateTime[] {DateTime.MinValue} ;
         P001L3_n654DTESii2_FchEmis = new bool[] {false} ;
         A683DTESii2_tbCountry = "";
         A663DTESii2_GuiaChasis = "";
         A654DTESii2_FchEmis = DateTime.MinValue;
         AV19Sch_EveEstadoNombre = "";
         AV20Sch_EveAgendamiento = "";
         AV40Sch_EveZona = "";
         AV39Sch_EveCalle = "";
         AV38Sch_EvePosicion = "";
         AV37Sch_EveEstadoGP = "";
         AV10Tgt_FakDat = DateTime.MinValue;
         AV23Tgt_VKZ = "V";
         P001L5_A179tbCountry = new string[] {""} ;
         P001L5_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         P001L5_n593Tgt_FakDat = new bool[] {false} ;
         P001L5_A641Sch_NumeroDespacho = new long[1] ;
         P001L5_n641Sch_NumeroDespacho = new bool[] {false} ;
         P001L5_A588Sch_Vin = new string[] {""} ;
         P001L5_A705Tgt_VKZ = new string[] {""} ;
         P001L5_n705Tgt_VKZ = new bool[] {false} ;
         AV14GARDAT = DateTime.MinValue;
         P001L7_A179tbCountry = new string[] {""} ;
         P001L7_A707Sch_BLFechaETA = new DateTime[] {DateTime.MinValue} ;
         P001L7_n707Sch_BLFechaETA = new bool[] {false} ;
         P001L7_A710Tgt_FVDTNR = new string[] {""} ;
         P001L7_n710Tgt_FVDTNR = new bool[] {false} ;
         A707Sch_BLFechaETA = DateTime.MinValue;
         A710Tgt_FVDTNR = "";
         P001L8_A179tbCountry = new string[] {""} ;
         P001L8_A710Tgt_FVDTNR = new string[] {""} ;
         P001L8_n710Tgt_FVDTNR = new bool[] {false} ;
         P001L8_A592Tgt_Modbez = new string[] {""} ;
         P001L8_n592Tgt_Modbez = new bool[] {false} ;
         P001L8_A588Sch_Vin = new string[] {""} ;
         A592Tgt_Modbez = "";
         AV22FABFAB = "";
         AV26Sch_BLFechaCarga = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         P001L10_A711Sch_BLFechaCarga = new DateTime[] {DateTime.MinValue} ;
         P001L10_n711Sch_BLFechaCarga = new bool[] {false} ;
         P001L10_A179tbCountry = new string[] {""} ;
         P001L10_A707Sch_BLFechaETA = new DateTime[] {DateTime.MinValue} ;
         P001L10_n707Sch_BLFechaETA = new bool[] {false} ;
         P001L10_A710Tgt_FVDTNR = new string[] {""} ;
         P001L10_n710Tgt_FVDTNR = new bool[] {false} ;
         A711Sch_BLFechaCarga = DateTime.MinValue;
         AV21Sch_BLFechaETA = DateTime.MinValue;
         P001L11_A179tbCountry = new string[] {""} ;
         P001L11_A622Tgt_HDL = new string[] {""} ;
         P001L11_n622Tgt_HDL = new bool[] {false} ;
         P001L11_A588Sch_Vin = new string[] {""} ;
         P001L11_A590Tgt_FabFab = new string[] {""} ;
         P001L11_n590Tgt_FabFab = new bool[] {false} ;
         P001L11_A623Tgt_FZGKOMM = new string[] {""} ;
         P001L11_n623Tgt_FZGKOMM = new bool[] {false} ;
         P001L11_A589Tgt_Modell = new string[] {""} ;
         P001L11_n589Tgt_Modell = new bool[] {false} ;
         P001L11_A591Tgt_Motn = new string[] {""} ;
         P001L11_n591Tgt_Motn = new bool[] {false} ;
         P001L11_A592Tgt_Modbez = new string[] {""} ;
         P001L11_n592Tgt_Modbez = new bool[] {false} ;
         P001L11_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         P001L11_n593Tgt_FakDat = new bool[] {false} ;
         P001L11_A594Tgt_Color = new string[] {""} ;
         P001L11_n594Tgt_Color = new bool[] {false} ;
         P001L11_A705Tgt_VKZ = new string[] {""} ;
         P001L11_n705Tgt_VKZ = new bool[] {false} ;
         P001L11_A710Tgt_FVDTNR = new string[] {""} ;
         P001L11_n710Tgt_FVDTNR = new bool[] {false} ;
         A622Tgt_HDL = "";
         A590Tgt_FabFab = "";
         A623Tgt_FZGKOMM = "";
         A589Tgt_Modell = "";
         A591Tgt_Motn = "";
         A594Tgt_Color = "";
         OV23Tgt_VKZ = "";
         W179tbCountry = "";
         AV27FGNR = "";
         AV29Tgt_FabFab = "";
         AV31Tgt_HDL = "";
         P001L12_A179tbCountry = new string[] {""} ;
         P001L12_A583FVDTNR = new string[] {""} ;
         P001L12_n583FVDTNR = new bool[] {false} ;
         P001L12_A4FABFAB = new string[] {""} ;
         P001L12_n4FABFAB = new bool[] {false} ;
         P001L12_A6FGNR = new string[] {""} ;
         P001L12_n6FGNR = new bool[] {false} ;
         P001L12_A38HDL = new string[] {""} ;
         P001L12_n38HDL = new bool[] {false} ;
         P001L12_A3FZGKOMM = new string[] {""} ;
         P001L12_A10MODELL = new string[] {""} ;
         P001L12_n10MODELL = new bool[] {false} ;
         P001L12_A791VFABFAB = new string[] {""} ;
         P001L12_n791VFABFAB = new bool[] {false} ;
         P001L12_A7MOTN = new string[] {""} ;
         P001L12_n7MOTN = new bool[] {false} ;
         P001L12_A11MODBEZ = new string[] {""} ;
         P001L12_n11MODBEZ = new bool[] {false} ;
         P001L12_A61GARDAT = new DateTime[] {DateTime.MinValue} ;
         P001L12_n61GARDAT = new bool[] {false} ;
         P001L12_A130FARBBEZEICHNUNG = new string[] {""} ;
         P001L12_n130FARBBEZEICHNUNG = new bool[] {false} ;
         P001L12_A29VKZ = new string[] {""} ;
         P001L12_n29VKZ = new bool[] {false} ;
         A583FVDTNR = "";
         A4FABFAB = "";
         A6FGNR = "";
         A38HDL = "";
         A3FZGKOMM = "";
         A10MODELL = "";
         A791VFABFAB = "";
         A7MOTN = "";
         A11MODBEZ = "";
         A61GARDAT = DateTime.MinValue;
         A130FARBBEZEICHNUNG = "";
         A29VKZ = "";
         AV32Tgt_FZGKOMM = "";
         AV28Tgt_Modell = "";
         AV30Tgt_Motn = "";
         AV33Tgt_Modbez = "";
         AV34Tgt_Color = "";
         AV35Tgt_FVDTNR = "";
         W710Tgt_FVDTNR = "";
         W707Sch_BLFechaETA = DateTime.MinValue;
         W711Sch_BLFechaCarga = DateTime.MinValue;
         Gx_emsg = "";
         AV36Tgt_GARDAT = DateTime.MinValue;
         AV25GIEIN = DateTime.MinValue;
         AV18vacio = "";
         P001L15_A179tbCountry = new string[] {""} ;
         P001L15_A38HDL = new string[] {""} ;
         P001L15_n38HDL = new bool[] {false} ;
         P001L15_A6FGNR = new string[] {""} ;
         P001L15_n6FGNR = new bool[] {false} ;
         P001L15_A3FZGKOMM = new string[] {""} ;
         P001L15_A10MODELL = new string[] {""} ;
         P001L15_n10MODELL = new bool[] {false} ;
         P001L15_A791VFABFAB = new string[] {""} ;
         P001L15_n791VFABFAB = new bool[] {false} ;
         P001L15_A7MOTN = new string[] {""} ;
         P001L15_n7MOTN = new bool[] {false} ;
         P001L15_A11MODBEZ = new string[] {""} ;
         P001L15_n11MODBEZ = new bool[] {false} ;
         P001L15_A61GARDAT = new DateTime[] {DateTime.MinValue} ;
         P001L15_n61GARDAT = new bool[] {false} ;
         P001L15_A130FARBBEZEICHNUNG = new string[] {""} ;
         P001L15_n130FARBBEZEICHNUNG = new bool[] {false} ;
         P001L15_A29VKZ = new string[] {""} ;
         P001L15_n29VKZ = new bool[] {false} ;
         P001L15_A583FVDTNR = new string[] {""} ;
         P001L15_n583FVDTNR = new bool[] {false} ;
         P001L15_A4FABFAB = new string[] {""} ;
         P001L15_n4FABFAB = new bool[] {false} ;
         P001L15_A17GIEIN = new DateTime[] {DateTime.MinValue} ;
         P001L15_n17GIEIN = new bool[] {false} ;
         A17GIEIN = DateTime.MinValue;
         A617Sch_FechaIngreso = DateTime.MinValue;
         A701Sch_EntregaSch = "";
         P001L17_A179tbCountry = new string[] {""} ;
         P001L17_A588Sch_Vin = new string[] {""} ;
         P001L17_A622Tgt_HDL = new string[] {""} ;
         P001L17_n622Tgt_HDL = new bool[] {false} ;
         P001L17_A623Tgt_FZGKOMM = new string[] {""} ;
         P001L17_n623Tgt_FZGKOMM = new bool[] {false} ;
         P001L17_A589Tgt_Modell = new string[] {""} ;
         P001L17_n589Tgt_Modell = new bool[] {false} ;
         P001L17_A590Tgt_FabFab = new string[] {""} ;
         P001L17_n590Tgt_FabFab = new bool[] {false} ;
         P001L17_A591Tgt_Motn = new string[] {""} ;
         P001L17_n591Tgt_Motn = new bool[] {false} ;
         P001L17_A592Tgt_Modbez = new string[] {""} ;
         P001L17_n592Tgt_Modbez = new bool[] {false} ;
         P001L17_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         P001L17_n593Tgt_FakDat = new bool[] {false} ;
         P001L17_A594Tgt_Color = new string[] {""} ;
         P001L17_n594Tgt_Color = new bool[] {false} ;
         P001L17_A705Tgt_VKZ = new string[] {""} ;
         P001L17_n705Tgt_VKZ = new bool[] {false} ;
         P001L17_A710Tgt_FVDTNR = new string[] {""} ;
         P001L17_n710Tgt_FVDTNR = new bool[] {false} ;
         GXt_char2 = "";
         GXt_char3 = "";
         P001L20_A179tbCountry = new string[] {""} ;
         P001L20_A6FGNR = new string[] {""} ;
         P001L20_n6FGNR = new bool[] {false} ;
         P001L20_A61GARDAT = new DateTime[] {DateTime.MinValue} ;
         P001L20_n61GARDAT = new bool[] {false} ;
         P001L20_A29VKZ = new string[] {""} ;
         P001L20_n29VKZ = new bool[] {false} ;
         P001L20_A3FZGKOMM = new string[] {""} ;
         // The finanzas provider has a single reading statement, index 0, whose buffers are listed
         // in the order in which that statement returns its columns.
         pr_finanzas = new DataStoreProvider(context, new plog_cargavin__finanzas(),
            new Object[][] {
            new Object[] {
            P001L3_A683DTESii2_tbCountry, P001L3_A685DTESii2_TipoDTE, P001L3_A663DTESii2_GuiaChasis, P001L3_n663DTESii2_GuiaChasis, P001L3_A657DTESii2_Folio, P001L3_A654DTESii2_FchEmis, P001L3_n654DTESii2_FchEmis
            }
            }
         );
         // The outer array is indexed by statement number, starting with statement 0. The empty
         // entries (1, 3, 6, 10, 11, 13, 15, 16) belong to statements that return no rows.
         // Reordering either list would misalign the buffers with the statement numbers used in
         // executePrivate, S111 and S121.
         pr_default = new DataStoreProvider(context, new plog_cargavin__default(),
            new Object[][] {
                new Object[] {
                P001L2_A641Sch_NumeroDespacho, P001L2_n641Sch_NumeroDespacho, P001L2_A179tbCountry, P001L2_A588Sch_Vin, P001L2_A604Sch_FechaDespacho, P001L2_n604Sch_FechaDespacho, P001L2_A593Tgt_FakDat, P001L2_n593Tgt_FakDat, P001L2_A705Tgt_VKZ, P001L2_n705Tgt_VKZ
                }
                , new Object[] {
                }
                , new Object[] {
                P001L5_A179tbCountry, P001L5_A593Tgt_FakDat, P001L5_n593Tgt_FakDat, P001L5_A641Sch_NumeroDespacho, P001L5_n641Sch_NumeroDespacho, P001L5_A588Sch_Vin, P001L5_A705Tgt_VKZ, P001L5_n705Tgt_VKZ
                }
                , new Object[] {
                }
                , new Object[] {
                P001L7_A179tbCountry, P001L7_A707Sch_BLFechaETA, P001L7_n707Sch_BLFechaETA, P001L7_A710Tgt_FVDTNR
                }
                , new Object[] {
                P001L8_A179tbCountry, P001L8_A710Tgt_FVDTNR, P001L8_n710Tgt_FVDTNR, P001L8_A592Tgt_Modbez, P001L8_n592Tgt_Modbez, P001L8_A588Sch_Vin
                }
                , new Object[] {
                }
                , new Object[] {
                P001L10_A711Sch_BLFechaCarga, P001L10_n711Sch_BLFechaCarga, P001L10_A179tbCountry, P001L10_A707Sch_BLFechaETA, P001L10_n707Sch_BLFechaETA, P001L10_A710Tgt_FVDTNR
                }
                , new Object[] {
                P001L11_A179tbCountry, P001L11_A622Tgt_HDL, P001L11_n622Tgt_HDL, P001L11_A588Sch_Vin, P001L11_A590Tgt_FabFab, P001L11_n590Tgt_FabFab, P001L11_A623Tgt_FZGKOMM, P001L11_n623Tgt_FZGKOMM, P001L11_A589Tgt_Modell, P001L11_n589Tgt_Modell,
                P001L11_A591Tgt_Motn, P001L11_n591Tgt_Motn, P001L11_A592Tgt_Modbez, P001L11_n592Tgt_Modbez, P001L11_A593Tgt_FakDat, P001L11_n593Tgt_FakDat, P001L11_A594Tgt_Color, P001L11_n594Tgt_Color, P001L11_A705Tgt_VKZ, P001L11_n705Tgt_VKZ,
                P001L11_A710Tgt_FVDTNR, P001L11_n710Tgt_FVDTNR
                }
                , new Object[] {
                P001L12_A179tbCountry, P001L12_A583FVDTNR, P001L12_n583FVDTNR, P001L12_A4FABFAB, P001L12_n4FABFAB, P001L12_A6FGNR, P001L12_n6FGNR, P001L12_A38HDL, P001L12_n38HDL, P001L12_A3FZGKOMM,
                P001L12_A10MODELL, P001L12_n10MODELL, P001L12_A791VFABFAB, P001L12_n791VFABFAB, P001L12_A7MOTN, P001L12_n7MOTN, P001L12_A11MODBEZ, P001L12_n11MODBEZ, P001L12_A61GARDAT, P001L12_n61GARDAT,
                P001L12_A130FARBBEZEICHNUNG, P001L12_n130FARBBEZEICHNUNG, P001L12_A29VKZ, P001L12_n29VKZ
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                P001L15_A179tbCountry, P001L15_A38HDL, P001L15_n38HDL, P001L15_A6FGNR, P001L15_n6FGNR, P001L15_A3FZGKOMM, P001L15_A10MODELL, P001L15_n10MODELL, P001L15_A791VFABFAB, P001L15_n791VFABFAB,
                P001L15_A7MOTN, P001L15_n7MOTN, P001L15_A11MODBEZ, P001L15_n11MODBEZ, P001L15_A61GARDAT, P001L15_n61GARDAT, P001L15_A130FARBBEZEICHNUNG, P001L15_n130FARBBEZEICHNUNG, P001L15_A29VKZ, P001L15_n29VKZ,
                P001L15_A583FVDTNR, P001L15_n583FVDTNR, P001L15_A4FABFAB, P001L15_n4FABFAB, P001L15_A17GIEIN, P001L15_n17GIEIN
                }
                , new Object[] {
                }
                , new Object[] {
                P001L17_A179tbCountry, P001L17_A588Sch_Vin, P001L17_A622Tgt_HDL, P001L17_n622Tgt_HDL, P001L17_A623Tgt_FZGKOMM, P001L17_n623Tgt_FZGKOMM, P001L17_A589Tgt_Modell, P001L17_n589Tgt_Modell, P001L17_A590Tgt_FabFab, P001L17_n590Tgt_FabFab,
                P001L17_A591Tgt_Motn, P001L17_n591Tgt_Motn, P001L17_A592Tgt_Modbez, P001L17_n592Tgt_Modbez, P001L17_A593Tgt_FakDat, P001L17_n593Tgt_FakDat, P001L17_A594Tgt_Color, P001L17_n594Tgt_Color, P001L17_A705Tgt_VKZ, P001L17_n705Tgt_VKZ,
                P001L17_A710Tgt_FVDTNR, P001L17_n710Tgt_FVDTNR
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                P001L20_A179tbCountry, P001L20_A6FGNR, P001L20_n6FGNR, P001L20_A61GARDAT, P001L20_n61GARDAT, P001L20_A29VKZ, P001L20_n29VKZ, P001L20_A3FZGKOMM
                }
            }
         );
         // Gx_date is fixed to today's date from the context, so every date stamp and cut-off in
         // the run uses the same day.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// A fields hold the column values of the current row and are shared by all loops; AV fields
      /// are procedure variables; W fields save A values around the BL inserts; n fields are the
      /// null flags sent alongside each column in the updates.
      /// </summary>
      private short A685DTESii2_TipoDTE ;
      private short AV16suma ;
      private short W714Sch_BLCantidadETA ;
      private short A714Sch_BLCantidadETA ;
      private short W706Sch_BLCantidad ;
      private short A706Sch_BLCantidad ;
      private short AV24existevin ;
      private short GXt_int1 ;
      private int GX_INS71 ;
      private int GX_INS69 ;
      private long A641Sch_NumeroDespacho ;
      private long AV8DTESii2_Folio ;
      private long A657DTESii2_Folio ;
      /// <summary>
      /// AV15tbCountry is the run's country filter, taken from the first argument and defaulted to
      /// "CL"; AV41Op selects the branch in executePrivate.
      /// </summary>
      private string AV15tbCountry ;
      private string AV41Op ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A588Sch_Vin ;
      private string A705Tgt_VKZ ;
      private string AV11Sch_Vin ;
      private string A683DTESii2_tbCountry ;
      private string A663DTESii2_GuiaChasis ;
      private string AV19Sch_EveEstadoNombre ;
      private string AV20Sch_EveAgendamiento ;
      /// <summary>
      /// Carries VKZ from S121 or statement 9 into the update statements; it is not cleared between
      /// rows.
      /// </summary>
      private string AV23Tgt_VKZ ;
      private string A710Tgt_FVDTNR ;
      private string A592Tgt_Modbez ;
      private string AV22FABFAB ;
      private string A622Tgt_HDL ;
      private string A590Tgt_FabFab ;
      private string A623Tgt_FZGKOMM ;
      private string A589Tgt_Modell ;
      private string A591Tgt_Motn ;
      private string A594Tgt_Color ;
      private string OV23Tgt_VKZ ;
      private string W179tbCountry ;
      private string AV27FGNR ;
      private string AV29Tgt_FabFab ;
      private string AV31Tgt_HDL ;
      private string A583FVDTNR ;
      private string A4FABFAB ;
      private string A6FGNR ;
      private string A38HDL ;
      private string A3FZGKOMM ;
      private string A10MODELL ;
      private string A791VFABFAB ;
      private string A7MOTN ;
      private string A11MODBEZ ;
      private string A130FARBBEZEICHNUNG ;
      private string A29VKZ ;
      private string AV32Tgt_FZGKOMM ;
      private string AV28Tgt_Modell ;
      private string AV30Tgt_Motn ;
      private string AV33Tgt_Modbez ;
      private string AV34Tgt_Color ;
      private string AV35Tgt_FVDTNR ;
      private string W710Tgt_FVDTNR ;
      private string Gx_emsg ;
      private string AV18vacio ;
      private string A701Sch_EntregaSch ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private DateTime A604Sch_FechaDespacho ;
      private DateTime A593Tgt_FakDat ;
      private DateTime AV9DTESii2_FchEmis ;
      private DateTime A654DTESii2_FchEmis ;
      /// <summary>
      /// Carries the feed date from S121 or statement 9 into the updates; MinValue means no source
      /// record was found.
      /// </summary>
      private DateTime AV10Tgt_FakDat ;
      private DateTime AV14GARDAT ;
      private DateTime A707Sch_BLFechaETA ;
      private DateTime AV26Sch_BLFechaCarga ;
      /// <summary>
      /// Today's date, set in initialize and used for intake dates, BL load dates, event dates and
      /// the date windows.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A711Sch_BLFechaCarga ;
      private DateTime AV21Sch_BLFechaETA ;
      private DateTime A61GARDAT ;
      private DateTime W707Sch_BLFechaETA ;
      private DateTime W711Sch_BLFechaCarga ;
      private DateTime AV36Tgt_GARDAT ;
      private DateTime AV25GIEIN ;
      private DateTime A17GIEIN ;
      private DateTime A617Sch_FechaIngreso ;
      private bool n641Sch_NumeroDespacho ;
      private bool n604Sch_FechaDespacho ;
      private bool n593Tgt_FakDat ;
      private bool n705Tgt_VKZ ;
      private bool n663DTESii2_GuiaChasis ;
      private bool n654DTESii2_FchEmis ;
      /// <summary>
      /// Checked after each S111 and S121 call to end the run early; both subroutines clear it on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      private bool n707Sch_BLFechaETA ;
      private bool n710Tgt_FVDTNR ;
      private bool n592Tgt_Modbez ;
      private bool n711Sch_BLFechaCarga ;
      private bool n622Tgt_HDL ;
      private bool n590Tgt_FabFab ;
      private bool n623Tgt_FZGKOMM ;
      private bool n589Tgt_Modell ;
      private bool n591Tgt_Motn ;
      private bool n594Tgt_Color ;
      private bool n583FVDTNR ;
      private bool n4FABFAB ;
      private bool n6FGNR ;
      private bool n38HDL ;
      private bool n10MODELL ;
      private bool n791VFABFAB ;
      private bool n7MOTN ;
      private bool n11MODBEZ ;
      private bool n61GARDAT ;
      private bool n130FARBBEZEICHNUNG ;
      private bool n29VKZ ;
      private bool n714Sch_BLCantidadETA ;
      private bool n706Sch_BLCantidad ;
      private bool n17GIEIN ;
      private bool n617Sch_FechaIngreso ;
      private bool n701Sch_EntregaSch ;
      private string AV40Sch_EveZona ;
      private string AV39Sch_EveCalle ;
      private string AV38Sch_EvePosicion ;
      private string AV37Sch_EveEstadoGP ;
      /// <summary>
      /// Fetched by name from the context in both constructors; the providers built in initialize
      /// run the statements against them.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_Op ;
      /// <summary>
      /// Provider for statements 0 to 17. Its cursor state is kept per statement number, so nested
      /// loops use different indices and each must be closed before that index is executed again.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers for statement 0, the row read of op G.
      /// </summary>
      private long[] P001L2_A641Sch_NumeroDespacho ;
      private bool[] P001L2_n641Sch_NumeroDespacho ;
      private string[] P001L2_A179tbCountry ;
      private string[] P001L2_A588Sch_Vin ;
      private DateTime[] P001L2_A604Sch_FechaDespacho ;
      private bool[] P001L2_n604Sch_FechaDespacho ;
      private DateTime[] P001L2_A593Tgt_FakDat ;
      private bool[] P001L2_n593Tgt_FakDat ;
      private string[] P001L2_A705Tgt_VKZ ;
      private bool[] P001L2_n705Tgt_VKZ ;
      private IDataStoreProvider pr_finanzas ;
      /// <summary>
      /// Output buffers for the finanzas statement that supplies the folio and issue date in op G.
      /// </summary>
      private string[] P001L3_A683DTESii2_tbCountry ;
      private short[] P001L3_A685DTESii2_TipoDTE ;
      private string[] P001L3_A663DTESii2_GuiaChasis ;
      private bool[] P001L3_n663DTESii2_GuiaChasis ;
      private long[] P001L3_A657DTESii2_Folio ;
      private DateTime[] P001L3_A654DTESii2_FchEmis ;
      private bool[] P001L3_n654DTESii2_FchEmis ;
      /// <summary>
      /// Output buffers for statement 2, the row read of op A.
      /// </summary>
      private string[] P001L5_A179tbCountry ;
      private DateTime[] P001L5_A593Tgt_FakDat ;
      private bool[] P001L5_n593Tgt_FakDat ;
      private long[] P001L5_A641Sch_NumeroDespacho ;
      private bool[] P001L5_n641Sch_NumeroDespacho ;
      private string[] P001L5_A588Sch_Vin ;
      private string[] P001L5_A705Tgt_VKZ ;
      private bool[] P001L5_n705Tgt_VKZ ;
      /// <summary>
      /// Output buffers for statement 4 (BL rows) and statement 5 (the check for a matching row) in
      /// op T.
      /// </summary>
      private string[] P001L7_A179tbCountry ;
      private DateTime[] P001L7_A707Sch_BLFechaETA ;
      private bool[] P001L7_n707Sch_BLFechaETA ;
      private string[] P001L7_A710Tgt_FVDTNR ;
      private bool[] P001L7_n710Tgt_FVDTNR ;
      private string[] P001L8_A179tbCountry ;
      private string[] P001L8_A710Tgt_FVDTNR ;
      private bool[] P001L8_n710Tgt_FVDTNR ;
      private string[] P001L8_A592Tgt_Modbez ;
      private bool[] P001L8_n592Tgt_Modbez ;
      private string[] P001L8_A588Sch_Vin ;
      /// <summary>
      /// Output buffers for statement 7, the BL rows inside the one-month window.
      /// </summary>
      private DateTime[] P001L10_A711Sch_BLFechaCarga ;
      private bool[] P001L10_n711Sch_BLFechaCarga ;
      private string[] P001L10_A179tbCountry ;
      private DateTime[] P001L10_A707Sch_BLFechaETA ;
      private bool[] P001L10_n707Sch_BLFechaETA ;
      private string[] P001L10_A710Tgt_FVDTNR ;
      private bool[] P001L10_n710Tgt_FVDTNR ;
      /// <summary>
      /// Output buffers for statement 8, the rows refreshed in the final pass of op T.
      /// </summary>
      private string[] P001L11_A179tbCountry ;
      private string[] P001L11_A622Tgt_HDL ;
      private bool[] P001L11_n622Tgt_HDL ;
      private string[] P001L11_A588Sch_Vin ;
      private string[] P001L11_A590Tgt_FabFab ;
      private bool[] P001L11_n590Tgt_FabFab ;
      private string[] P001L11_A623Tgt_FZGKOMM ;
      private bool[] P001L11_n623Tgt_FZGKOMM ;
      private string[] P001L11_A589Tgt_Modell ;
      private bool[] P001L11_n589Tgt_Modell ;
      private string[] P001L11_A591Tgt_Motn ;
      private bool[] P001L11_n591Tgt_Motn ;
      private string[] P001L11_A592Tgt_Modbez ;
      private bool[] P001L11_n592Tgt_Modbez ;
      private DateTime[] P001L11_A593Tgt_FakDat ;
      private bool[] P001L11_n593Tgt_FakDat ;
      private string[] P001L11_A594Tgt_Color ;
      private bool[] P001L11_n594Tgt_Color ;
      private string[] P001L11_A705Tgt_VKZ ;
      private bool[] P001L11_n705Tgt_VKZ ;
      private string[] P001L11_A710Tgt_FVDTNR ;
      private bool[] P001L11_n710Tgt_FVDTNR ;
      /// <summary>
      /// Output buffers for statement 9, the source records matched by country, VIN and FabFab.
      /// </summary>
      private string[] P001L12_A179tbCountry ;
      private string[] P001L12_A583FVDTNR ;
      private bool[] P001L12_n583FVDTNR ;
      private string[] P001L12_A4FABFAB ;
      private bool[] P001L12_n4FABFAB ;
      private string[] P001L12_A6FGNR ;
      private bool[] P001L12_n6FGNR ;
      private string[] P001L12_A38HDL ;
      private bool[] P001L12_n38HDL ;
      private string[] P001L12_A3FZGKOMM ;
      private string[] P001L12_A10MODELL ;
      private bool[] P001L12_n10MODELL ;
      private string[] P001L12_A791VFABFAB ;
      private bool[] P001L12_n791VFABFAB ;
      private string[] P001L12_A7MOTN ;
      private bool[] P001L12_n7MOTN ;
      private string[] P001L12_A11MODBEZ ;
      private bool[] P001L12_n11MODBEZ ;
      private DateTime[] P001L12_A61GARDAT ;
      private bool[] P001L12_n61GARDAT ;
      private string[] P001L12_A130FARBBEZEICHNUNG ;
      private bool[] P001L12_n130FARBBEZEICHNUNG ;
      private string[] P001L12_A29VKZ ;
      private bool[] P001L12_n29VKZ ;
      /// <summary>
      /// Output buffers for statement 12, the source vehicles loaded by S111.
      /// </summary>
      private string[] P001L15_A179tbCountry ;
      private string[] P001L15_A38HDL ;
      private bool[] P001L15_n38HDL ;
      private string[] P001L15_A6FGNR ;
      private bool[] P001L15_n6FGNR ;
      private string[] P001L15_A3FZGKOMM ;
      private string[] P001L15_A10MODELL ;
      private bool[] P001L15_n10MODELL ;
      private string[] P001L15_A791VFABFAB ;
      private bool[] P001L15_n791VFABFAB ;
      private string[] P001L15_A7MOTN ;
      private bool[] P001L15_n7MOTN ;
      private string[] P001L15_A11MODBEZ ;
      private bool[] P001L15_n11MODBEZ ;
      private DateTime[] P001L15_A61GARDAT ;
      private bool[] P001L15_n61GARDAT ;
      private string[] P001L15_A130FARBBEZEICHNUNG ;
      private bool[] P001L15_n130FARBBEZEICHNUNG ;
      private string[] P001L15_A29VKZ ;
      private bool[] P001L15_n29VKZ ;
      private string[] P001L15_A583FVDTNR ;
      private bool[] P001L15_n583FVDTNR ;
      private string[] P001L15_A4FABFAB ;
      private bool[] P001L15_n4FABFAB ;
      private DateTime[] P001L15_A17GIEIN ;
      private bool[] P001L15_n17GIEIN ;
      /// <summary>
      /// Output buffers for statement 14, the existing row read when an insert in S111 returns
      /// status 1.
      /// </summary>
      private string[] P001L17_A179tbCountry ;
      private string[] P001L17_A588Sch_Vin ;
      private string[] P001L17_A622Tgt_HDL ;
      private bool[] P001L17_n622Tgt_HDL ;
      private string[] P001L17_A623Tgt_FZGKOMM ;
      private bool[] P001L17_n623Tgt_FZGKOMM ;
      private string[] P001L17_A589Tgt_Modell ;
      private bool[] P001L17_n589Tgt_Modell ;
      private string[] P001L17_A590Tgt_FabFab ;
      private bool[] P001L17_n590Tgt_FabFab ;
      private string[] P001L17_A591Tgt_Motn ;
      private bool[] P001L17_n591Tgt_Motn ;
      private string[] P001L17_A592Tgt_Modbez ;
      private bool[] P001L17_n592Tgt_Modbez ;
      private DateTime[] P001L17_A593Tgt_FakDat ;
      private bool[] P001L17_n593Tgt_FakDat ;
      private string[] P001L17_A594Tgt_Color ;
      private bool[] P001L17_n594Tgt_Color ;
      private string[] P001L17_A705Tgt_VKZ ;
      private bool[] P001L17_n705Tgt_VKZ ;
      private string[] P001L17_A710Tgt_FVDTNR ;
      private bool[] P001L17_n710Tgt_FVDTNR ;
      /// <summary>
      /// Output buffers for statement 17, the source record read by S121.
      /// </summary>
      private string[] P001L20_A179tbCountry ;
      private string[] P001L20_A6FGNR ;
      private bool[] P001L20_n6FGNR ;
      private DateTime[] P001L20_A61GARDAT ;
      private bool[] P001L20_n61GARDAT ;
      private string[] P001L20_A29VKZ ;
      private bool[] P001L20_n29VKZ ;
      private string[] P001L20_A3FZGKOMM ;
   }

}
