/*
 * Exports two tables from the default data store into tilde-delimited text files at fixed paths,
 * writing a numbered key record before each row's data record. It can run as a console program
 * through Main, inside a caller's context through the context constructor, or in the background
 * through executeSubmit. Every one of these paths calls initialize before executePrivate, because
 * initialize creates the data provider and the one-element arrays its two cursors fill.
 * executePrivate walks cursor 0 into the first file and cursor 1 into the second, copying each
 * fetched row from those arrays into fields before writing. cleanup closes connections only when
 * this instance created its own context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;


namespace GeneXus.Programs {
   /// <summary>
   /// Every fetched column has its own field, so the export loops read the current row from these
   /// fields rather than from the fetch buffers.
   /// </summary>
   public class avu2textos : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: Config.ParseArgs may consume configuration switches from args
      /// before the rest reaches executeCmdLine. Any exception is written to the event log under
      /// the "Design" source and to the console, and the exit code becomes 1. Otherwise the exit
      /// code is whatever the runtime's ExitCode holds after the run.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args) ;
            avu2textos pgm = new avu2textos ();
            return pgm.executeCmdLine(args);
         }
         catch ( System.Exception ex )
         {
            GXUtil.SaveToEventLog("Design", ex);
            Console.WriteLine( ex.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// Runs the export synchronously and does not read args. The returned value comes from
      /// GX.GXRuntime.ExitCode rather than from any result of execute.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: builds a fresh context, loads the configured data stores into it
      /// and sets IsMain, so cleanup will close the connections this context opened.
      /// </summary>
      public avu2textos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = this.context.GetDataStore("Finanzas");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context, so IsMain is false and cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public avu2textos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run first, because it creates pr_default and the fetch buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Background variant: builds a separate instance with the standalone constructor and copies
      /// this context's submit settings into it. That instance is initialized here on the calling
      /// thread and then handed to Submit as the state object, so the work runs on the copy rather
      /// than on this instance.
      /// </summary>
      public void executeSubmit( )
      {
         avu2textos objavu2textos;
         objavu2textos = new avu2textos();
         objavu2textos.context.SetSubmitInitialConfig(context);
         objavu2textos.initialize();
         Submit( executePrivateCatch,objavu2textos);
      }

      /// <summary>
      /// Worker callback for executeSubmit; stateInfo must be an avu2textos instance or the cast
      /// throws. Exceptions are written to the event log and the console and then swallowed, so
      /// they do not propagate to the submitter.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((avu2textos)stateInfo).executePrivate();
         }
         catch ( System.Exception ex )
         {
            GXUtil.SaveToEventLog("Design", ex);
            Console.WriteLine(ex.ToString());
         }
      }

      /// <summary>
      /// Executes the procedure.
      /// </summary>
      void executePrivate( )
      {
         // First export file. It is opened with a tilde as field delimiter, no string delimiter
         // and append set to 0; after that, each dfwptxt or dfwpnum call appends one field to the
         // current record and each dfwnext ends the record.
         AV8Destino = "C:\\bmt\\vpzub.txt";
         AV10i = context.FileIOInstance.dfwopen( AV8Destino, "~", "", 0, "");
         // This dfwnext ends a record that has no fields yet, so the header does not open the
         // file.
         AV10i = context.FileIOInstance.dfwnext();
         // Header records: the "51D" marker and then the "~~~~~" record, each ended by its own
         // dfwnext, are written before any data.
         AV10i = context.FileIOInstance.dfwptxt( "51D", 0);
         AV10i = context.FileIOInstance.dfwnext();
         AV10i = context.FileIOInstance.dfwptxt( "~~~~~", 0);
         AV10i = context.FileIOInstance.dfwnext();
         // Folio numbering for this file starts at 2 and grows by one per exported row.
         AV9folio = 2L;
         /* Using cursor P000Z2 */
         pr_default.execute(0);
         // Status 101 from the provider marks the end of the result set. execute(0) already
         // fetched the first row, so an empty result skips the loop and leaves only the header
         // records in the file.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch overwrites element 0 of the P000Z2 arrays; the values are copied here
            // before the next readNext replaces them.
            A461ZubPartNumber = P000Z2_A461ZubPartNumber[0];
            A462ZubOwner = P000Z2_A462ZubOwner[0];
            A463ZubImage = P000Z2_A463ZubImage[0];
            n463ZubImage = P000Z2_n463ZubImage[0];
            A464ZubText = P000Z2_A464ZubText[0];
            n464ZubText = P000Z2_n464ZubText[0];
            A465ZubTextId = P000Z2_A465ZubTextId[0];
            n465ZubTextId = P000Z2_n465ZubTextId[0];
            A466ZubSalesPriceNetto = P000Z2_A466ZubSalesPriceNetto[0];
            n466ZubSalesPriceNetto = P000Z2_n466ZubSalesPriceNetto[0];
            A467ZubSalesPriceBrutto = P000Z2_A467ZubSalesPriceBrutto[0];
            n467ZubSalesPriceBrutto = P000Z2_n467ZubSalesPriceBrutto[0];
            A468ZubWkZ = P000Z2_A468ZubWkZ[0];
            n468ZubWkZ = P000Z2_n468ZubWkZ[0];
            A469ZubEkPrice = P000Z2_A469ZubEkPrice[0];
            n469ZubEkPrice = P000Z2_n469ZubEkPrice[0];
            A470ZubValidFrom = P000Z2_A470ZubValidFrom[0];
            n470ZubValidFrom = P000Z2_n470ZubValidFrom[0];
            A471ZubValidTo = P000Z2_A471ZubValidTo[0];
            n471ZubValidTo = P000Z2_n471ZubValidTo[0];
            A472ZubCampPriceBrutto = P000Z2_A472ZubCampPriceBrutto[0];
            n472ZubCampPriceBrutto = P000Z2_n472ZubCampPriceBrutto[0];
            A473ZubCampPriceNetto = P000Z2_A473ZubCampPriceNetto[0];
            n473ZubCampPriceNetto = P000Z2_n473ZubCampPriceNetto[0];
            A474ZubVkKorr = P000Z2_A474ZubVkKorr[0];
            n474ZubVkKorr = P000Z2_n474ZubVkKorr[0];
            A475ZubVkKorrFix = P000Z2_A475ZubVkKorrFix[0];
            n475ZubVkKorrFix = P000Z2_n475ZubVkKorrFix[0];
            A476ZubVkKorrFaktor = P000Z2_A476ZubVkKorrFaktor[0];
            n476ZubVkKorrFaktor = P000Z2_n476ZubVkKorrFaktor[0];
            A477ZubFamilySign = P000Z2_A477ZubFamilySign[0];
            n477ZubFamilySign = P000Z2_n477ZubFamilySign[0];
            A478ZubRegelKz = P000Z2_A478ZubRegelKz[0];
            n478ZubRegelKz = P000Z2_n478ZubRegelKz[0];
            A479ZubZTax1 = P000Z2_A479ZubZTax1[0];
            n479ZubZTax1 = P000Z2_n479ZubZTax1[0];
            A480ZubZTax2 = P000Z2_A480ZubZTax2[0];
            n480ZubZTax2 = P000Z2_n480ZubZTax2[0];
            A481ZubZTax3 = P000Z2_A481ZubZTax3[0];
            n481ZubZTax3 = P000Z2_n481ZubZTax3[0];
            A482ZubZTax4 = P000Z2_A482ZubZTax4[0];
            n482ZubZTax4 = P000Z2_n482ZubZTax4[0];
            A483ZubFachBereichId = P000Z2_A483ZubFachBereichId[0];
            n483ZubFachBereichId = P000Z2_n483ZubFachBereichId[0];
            A179tbCountry = P000Z2_A179tbCountry[0];
            // Key record for the row is "51I" plus the folio, trimmed and left-padded with zeros
            // to five characters. Folio 2 gives 51I00002 and folio 137 gives 51I00137.
            AV11paso = ("51I" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV9folio, 10, 0)), 5, "0"));
            AV10i = context.FileIOInstance.dfwptxt( AV11paso, 0);
            AV10i = context.FileIOInstance.dfwnext();
            // The data record starts with the constant field "000", followed by the row's fields
            // in a fixed order. Inserting or reordering a field shifts every later column of the
            // record.
            AV10i = context.FileIOInstance.dfwptxt( "000", 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A461ZubPartNumber), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A462ZubOwner), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A463ZubImage), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A464ZubText), 0);
            // Identifiers are written with 0 decimals; prices, the correction amounts and ZTax1 to
            // ZTax4 are written with 3. ZubZTax1 is held as a long but is still written with 3
            // decimals.
            AV10i = context.FileIOInstance.dfwpnum( A465ZubTextId, 0);
            AV10i = context.FileIOInstance.dfwpnum( A466ZubSalesPriceNetto, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A467ZubSalesPriceBrutto, (decimal)(3));
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A468ZubWkZ), 0);
            AV10i = context.FileIOInstance.dfwpnum( A469ZubEkPrice, (decimal)(3));
            // DateTime.MinValue is the empty-date value, so an unset date becomes an empty field
            // instead of a formatted date. A set date is written as year, month and day separated
            // by hyphens.
            if ( DateTime.MinValue == A470ZubValidFrom )
            {
               AV10i = context.FileIOInstance.dfwptxt( "", 0);
            }
            else
            {
               AV10i = context.FileIOInstance.dfwpdate( A470ZubValidFrom, "ymd", "-");
            }
            if ( DateTime.MinValue == A471ZubValidTo )
            {
               AV10i = context.FileIOInstance.dfwptxt( "", 0);
            }
            else
            {
               AV10i = context.FileIOInstance.dfwpdate( A471ZubValidTo, "ymd", "-");
            }
            AV10i = context.FileIOInstance.dfwpnum( A472ZubCampPriceBrutto, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A473ZubCampPriceNetto, (decimal)(3));
            // ZubVkKorr is written without Trim, unlike the other text fields of this record, so
            // any trailing spaces it holds reach the file.
            AV10i = context.FileIOInstance.dfwptxt( A474ZubVkKorr, 0);
            AV10i = context.FileIOInstance.dfwpnum( A475ZubVkKorrFix, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A476ZubVkKorrFaktor, (decimal)(3));
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A477ZubFamilySign), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A478ZubRegelKz), 0);
            AV10i = context.FileIOInstance.dfwpnum( A479ZubZTax1, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A480ZubZTax2, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A481ZubZTax3, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A482ZubZTax4, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A483ZubFachBereichId, 0);
            AV10i = context.FileIOInstance.dfwnext();
            // The folio advances only after the row is written, so the folios in the file run
            // consecutively from 2.
            AV9folio = (long)(AV9folio+1);
            pr_default.readNext(0);
         }
         // Both files go through the same context.FileIOInstance, so cursor 0 and the first file
         // are closed before the second file is opened.
         pr_default.close(0);
         AV10i = context.FileIOInstance.dfwclose();
         // Second export file, laid out like the first: a record with no fields, the "52D" header,
         // the "~~~~~" record, then one key record and one data record per row of cursor 1.
         AV8Destino = "C:\\bmt\\vpzubfzg.txt";
         AV10i = context.FileIOInstance.dfwopen( AV8Destino, "~", "", 0, "");
         AV10i = context.FileIOInstance.dfwnext();
         AV10i = context.FileIOInstance.dfwptxt( "52D", 0);
         AV10i = context.FileIOInstance.dfwnext();
         AV10i = context.FileIOInstance.dfwptxt( "~~~~~", 0);
         AV10i = context.FileIOInstance.dfwnext();
         // Folios here start at 20002, so the first key record of this file is 52I20002.
         AV9folio = 20002L;
         /* Using cursor P000Z3 */
         pr_default.execute(1);
         // Same end-of-data rule as the first loop; an empty result from cursor 1 leaves only the
         // header records.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A461ZubPartNumber = P000Z3_A461ZubPartNumber[0];
            A462ZubOwner = P000Z3_A462ZubOwner[0];
            A140tbFabrikat = P000Z3_A140tbFabrikat[0];
            A139tbModGrup = P000Z3_A139tbModGrup[0];
            A459teModCode = P000Z3_A459teModCode[0];
            A485FzgFGNRV = P000Z3_A485FzgFGNRV[0];
            n485FzgFGNRV = P000Z3_n485FzgFGNRV[0];
            A486FzgFGNRB = P000Z3_A486FzgFGNRB[0];
            n486FzgFGNRB = P000Z3_n486FzgFGNRB[0];
            A487FzgTime = P000Z3_A487FzgTime[0];
            n487FzgTime = P000Z3_n487FzgTime[0];
            A488FzgPrice = P000Z3_A488FzgPrice[0];
            n488FzgPrice = P000Z3_n488FzgPrice[0];
            A489FzgNoticeId = P000Z3_A489FzgNoticeId[0];
            n489FzgNoticeId = P000Z3_n489FzgNoticeId[0];
            A490FzgInfoTextId = P000Z3_A490FzgInfoTextId[0];
            n490FzgInfoTextId = P000Z3_n490FzgInfoTextId[0];
            A491FzgFachBereichId = P000Z3_A491FzgFachBereichId[0];
            n491FzgFachBereichId = P000Z3_n491FzgFachBereichId[0];
            A179tbCountry = P000Z3_A179tbCountry[0];
            // Same key format as the first file, but with prefix "52I". The data record that
            // follows has no leading "000" field.
            AV11paso = ("52I" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV9folio, 10, 0)), 5, "0"));
            AV10i = context.FileIOInstance.dfwptxt( AV11paso, 0);
            AV10i = context.FileIOInstance.dfwnext();
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A461ZubPartNumber), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A462ZubOwner), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A140tbFabrikat), 0);
            // tbModGrup is the one text field of this record written without Trim.
            AV10i = context.FileIOInstance.dfwptxt( A139tbModGrup, 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A459teModCode), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A485FzgFGNRV), 0);
            AV10i = context.FileIOInstance.dfwptxt( StringUtil.Trim( A486FzgFGNRB), 0);
            AV10i = context.FileIOInstance.dfwpnum( A487FzgTime, 0);
            AV10i = context.FileIOInstance.dfwpnum( A488FzgPrice, (decimal)(3));
            AV10i = context.FileIOInstance.dfwpnum( A489FzgNoticeId, 0);
            AV10i = context.FileIOInstance.dfwpnum( A490FzgInfoTextId, 0);
            AV10i = context.FileIOInstance.dfwpnum( A491FzgFachBereichId, 0);
            AV10i = context.FileIOInstance.dfwnext();
            AV9folio = (long)(AV9folio+1);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         AV10i = context.FileIOInstance.dfwclose();
         // Releases cursors and, for a standalone run, connections once both files have been
         // closed.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain is true, which means the parameterless constructor
      /// created the context; a shared context is left open for its owner. ExitApp is called in
      /// both cases.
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
      /// Resets the working fields and allocates the one-element arrays that the provider fills on
      /// each fetch. The arrays are passed to the DataStoreProvider in two groups, one per cursor.
      /// Each group's order must match the column order that avu2textos__default gives that cursor,
      /// with each nullable column's value array followed by its null-flag array.
      /// </summary>
      public override void initialize( )
      {
         AV8Destino = "";
         scmdbuf = "";
         P000Z2_A461ZubPartNumber = new string[] {""} ;
         P000Z2_A462ZubOwner = new string[] {""} ;
         P000Z2_A463ZubImage = new string[] {""} ;
         P000Z2_n463ZubImage = new bool[] {false} ;
         P000Z2_A464ZubText = new string[] {""} ;
         P000Z2_n464ZubText = new bool[] {false} ;
         P000Z2_A465ZubTextId = new long[1] ;
         P000Z2_n465ZubTextId = new bool[] {false} ;
         P000Z2_A466ZubSalesPriceNetto = new decimal[1] ;
         P000Z2_n466ZubSalesPriceNetto = new bool[] {false} ;
         P000Z2_A467ZubSalesPriceBrutto = new decimal[1] ;
         P000Z2_n467ZubSalesPriceBrutto = new bool[] {false} ;
         P000Z2_A468ZubWkZ = new string[] {""} ;
         P000Z2_n468ZubWkZ = new bool[] {false} ;
         P000Z2_A469ZubEkPrice = new decimal[1] ;
         P000Z2_n469ZubEkPrice = new bool[] {false} ;
         P000Z2_A470ZubValidFrom = new DateTime[] {DateTime.MinValue} ;
         P000Z2_n470ZubValidFrom = new bool[] {false} ;
         P000Z2_A471ZubValidTo = new DateTime[] {DateTime.MinValue} ;
         P000Z2_n471ZubValidTo = new bool[] {false} ;
         P000Z2_A472ZubCampPriceBrutto = new decimal[1] ;
         P000Z2_n472ZubCampPriceBrutto = new bool[] {false} ;
         P000Z2_A473ZubCampPriceNetto = new decimal[1] ;
         P000Z2_n473ZubCampPriceNetto = new bool[] {false} ;
         P000Z2_A474ZubVkKorr = new string[] {""} ;
         P000Z2_n474ZubVkKorr = new bool[] {false} ;
         P000Z2_A475ZubVkKorrFix = new decimal[1] ;
         P000Z2_n475ZubVkKorrFix = new bool[] {false} ;
         P000Z2_A476ZubVkKorrFaktor = new decimal[1] ;
         P000Z2_n476ZubVkKorrFaktor = new bool[] {false} ;
         P000Z2_A477ZubFamilySign = new string[] {""} ;
         P000Z2_n477ZubFamilySign = new bool[] {false} ;
         P000Z2_A478ZubRegelKz = new string[] {""} ;
         P000Z2_n478ZubRegelKz = new bool[] {false} ;
         P000Z2_A479ZubZTax1 = new long[1] ;
         P000Z2_n479ZubZTax1 = new bool[] {false} ;
         P000Z2_A480ZubZTax2 = new decimal[1] ;
         P000Z2_n480ZubZTax2 = new bool[] {false} ;
         P000Z2_A481ZubZTax3 = new decimal[1] ;
         P000Z2_n481ZubZTax3 = new bool[] {false} ;
         P000Z2_A482ZubZTax4 = new decimal[1] ;
         P000Z2_n482ZubZTax4 = new bool[] {false} ;
         P000Z2_A483ZubFachBereichId = new long[1] ;
         P000Z2_n483ZubFachBereichId = new bool[] {false} ;
         P000Z2_A179tbCountry = new string[] {""} ;
         A461ZubPartNumber = "";
         A462ZubOwner = "";
         A463ZubImage = "";
         A464ZubText = "";
         A468ZubWkZ = "";
         A470ZubValidFrom = DateTime.MinValue;
         A471ZubValidTo = DateTime.MinValue;
         A474ZubVkKorr = "";
         A477ZubFamilySign = "";
         A478ZubRegelKz = "";
         A179tbCountry = "";
         AV11paso = "";
         P000Z3_A461ZubPartNumber = new string[] {""} ;
         P000Z3_A462ZubOwner = new string[] {""} ;
         P000Z3_A140tbFabrikat = new string[] {""} ;
         P000Z3_A139tbModGrup = new string[] {""} ;
         P000Z3_A459teModCode = new string[] {""} ;
         P000Z3_A485FzgFGNRV = new string[] {""} ;
         P000Z3_n485FzgFGNRV = new bool[] {false} ;
         P000Z3_A486FzgFGNRB = new string[] {""} ;
         P000Z3_n486FzgFGNRB = new bool[] {false} ;
         P000Z3_A487FzgTime = new long[1] ;
         P000Z3_n487FzgTime = new bool[] {false} ;
         P000Z3_A488FzgPrice = new decimal[1] ;
         P000Z3_n488FzgPrice = new bool[] {false} ;
         P000Z3_A489FzgNoticeId = new long[1] ;
         P000Z3_n489FzgNoticeId = new bool[] {false} ;
         P000Z3_A490FzgInfoTextId = new long[1] ;
         P000Z3_n490FzgInfoTextId = new bool[] {false} ;
         P000Z3_A491FzgFachBereichId = new long[1] ;
         P000Z3_n491FzgFachBereichId = new bool[] {false} ;
         P000Z3_A179tbCountry = new string[] {""} ;
         A140tbFabrikat = "";
         A139tbModGrup = "";
         A459teModCode = "";
         A485FzgFGNRV = "";
         A486FzgFGNRB = "";
         // Index 0 of the outer array belongs to cursor P000Z2 and index 1 to P000Z3, matching the
         // numbers passed to pr_default.execute, readNext and close.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new avu2textos__default(),
            new Object[][] {
                new Object[] {
               P000Z2_A461ZubPartNumber, P000Z2_A462ZubOwner, P000Z2_A463ZubImage, P000Z2_n463ZubImage, P000Z2_A464ZubText, P000Z2_n464ZubText, P000Z2_A465ZubTextId, P000Z2_n465ZubTextId, P000Z2_A466ZubSalesPriceNetto, P000Z2_n466ZubSalesPriceNetto,
               P000Z2_A467ZubSalesPriceBrutto, P000Z2_n467ZubSalesPriceBrutto, P000Z2_A468ZubWkZ, P000Z2_n468ZubWkZ, P000Z2_A469ZubEkPrice, P000Z2_n469ZubEkPrice, P000Z2_A470ZubValidFrom, P000Z2_n470ZubValidFrom, P000Z2_A471ZubValidTo, P000Z2_n471ZubValidTo,
               P000Z2_A472ZubCampPriceBrutto, P000Z2_n472ZubCampPriceBrutto, P000Z2_A473ZubCampPriceNetto, P000Z2_n473ZubCampPriceNetto, P000Z2_A474ZubVkKorr, P000Z2_n474ZubVkKorr, P000Z2_A475ZubVkKorrFix, P000Z2_n475ZubVkKorrFix, P000Z2_A476ZubVkKorrFaktor, P000Z2_n476ZubVkKorrFaktor,
               P000Z2_A477ZubFamilySign, P000Z2_n477ZubFamilySign, P000Z2_A478ZubRegelKz, P000Z2_n478ZubRegelKz, P000Z2_A479ZubZTax1, P000Z2_n479ZubZTax1, P000Z2_A480ZubZTax2, P000Z2_n480ZubZTax2, P000Z2_A481ZubZTax3, P000Z2_n481ZubZTax3,
               P000Z2_A482ZubZTax4, P000Z2_n482ZubZTax4, P000Z2_A483ZubFachBereichId, P000Z2_n483ZubFachBereichId, P000Z2_A179tbCountry
               }
               , new Object[] {
               P000Z3_A461ZubPartNumber, P000Z3_A462ZubOwner, P000Z3_A140tbFabrikat, P000Z3_A139tbModGrup, P000Z3_A459teModCode, P000Z3_A485FzgFGNRV, P000Z3_n485FzgFGNRV, P000Z3_A486FzgFGNRB, P000Z3_n486FzgFGNRB, P000Z3_A487FzgTime,
               P000Z3_n487FzgTime, P000Z3_A488FzgPrice, P000Z3_n488FzgPrice, P000Z3_A489FzgNoticeId, P000Z3_n489FzgNoticeId, P000Z3_A490FzgInfoTextId, P000Z3_n490FzgInfoTextId, P000Z3_A491FzgFachBereichId, P000Z3_n491FzgFachBereichId, P000Z3_A179tbCountry
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Return value of the latest file-writer call; each call overwrites it.
      /// </summary>
      private short AV10i ;
      /// <summary>
      /// Running folio used in the key records; it is set to 2 for the first file and to 20002 for
      /// the second.
      /// </summary>
      private long AV9folio ;
      private long A465ZubTextId ;
      private long A479ZubZTax1 ;
      private long A483ZubFachBereichId ;
      private long A487FzgTime ;
      private long A489FzgNoticeId ;
      private long A490FzgInfoTextId ;
      private long A491FzgFachBereichId ;
      private decimal A466ZubSalesPriceNetto ;
      private decimal A467ZubSalesPriceBrutto ;
      private decimal A469ZubEkPrice ;
      private decimal A472ZubCampPriceBrutto ;
      private decimal A473ZubCampPriceNetto ;
      private decimal A475ZubVkKorrFix ;
      private decimal A476ZubVkKorrFaktor ;
      private decimal A480ZubZTax2 ;
      private decimal A481ZubZTax3 ;
      private decimal A482ZubZTax4 ;
      private decimal A488FzgPrice ;
      /// <summary>
      /// Path of the file currently being written; it changes between the two exports.
      /// </summary>
      private string AV8Destino ;
      private string scmdbuf ;
      private string A461ZubPartNumber ;
      private string A462ZubOwner ;
      private string A463ZubImage ;
      private string A464ZubText ;
      private string A468ZubWkZ ;
      private string A474ZubVkKorr ;
      private string A477ZubFamilySign ;
      private string A478ZubRegelKz ;
      private string A179tbCountry ;
      /// <summary>
      /// Key record text built from the record prefix and the zero-padded folio.
      /// </summary>
      private string AV11paso ;
      private string A140tbFabrikat ;
      private string A139tbModGrup ;
      private string A459teModCode ;
      private string A485FzgFGNRV ;
      private string A486FzgFGNRB ;
      /// <summary>
      /// Validity dates; DateTime.MinValue means no date and is written as an empty field.
      /// </summary>
      private DateTime A470ZubValidFrom ;
      private DateTime A471ZubValidTo ;
      /// <summary>
      /// Null indicators copied from the fetch buffers next to each nullable value.
      /// </summary>
      private bool n463ZubImage ;
      private bool n464ZubText ;
      private bool n465ZubTextId ;
      private bool n466ZubSalesPriceNetto ;
      private bool n467ZubSalesPriceBrutto ;
      private bool n468ZubWkZ ;
      private bool n469ZubEkPrice ;
      private bool n470ZubValidFrom ;
      private bool n471ZubValidTo ;
      private bool n472ZubCampPriceBrutto ;
      private bool n473ZubCampPriceNetto ;
      private bool n474ZubVkKorr ;
      private bool n475ZubVkKorrFix ;
      private bool n476ZubVkKorrFaktor ;
      private bool n477ZubFamilySign ;
      private bool n478ZubRegelKz ;
      private bool n479ZubZTax1 ;
      private bool n480ZubZTax2 ;
      private bool n481ZubZTax3 ;
      private bool n482ZubZTax4 ;
      private bool n483ZubFachBereichId ;
      private bool n485FzgFGNRV ;
      private bool n486FzgFGNRB ;
      private bool n487FzgTime ;
      private bool n488FzgPrice ;
      private bool n489FzgNoticeId ;
      private bool n490FzgInfoTextId ;
      private bool n491FzgFachBereichId ;
      /// <summary>
      /// Named data stores looked up from the context by both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs the two cursors; it is created in initialize, so it is null until
      /// initialize has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor P000Z2; only element 0 is used, and it holds the current row.
      /// </summary>
      private String[] P000Z2_A461ZubPartNumber ;
      private String[] P000Z2_A462ZubOwner ;
      private String[] P000Z2_A463ZubImage ;
      private bool[] P000Z2_n463ZubImage ;
      private String[] P000Z2_A464ZubText ;
      private bool[] P000Z2_n464ZubText ;
      private long[] P000Z2_A465ZubTextId ;
      private bool[] P000Z2_n465ZubTextId ;
      private decimal[] P000Z2_A466ZubSalesPriceNetto ;
      private bool[] P000Z2_n466ZubSalesPriceNetto ;
      private decimal[] P000Z2_A467ZubSalesPriceBrutto ;
      private bool[] P000Z2_n467ZubSalesPriceBrutto ;
      private String[] P000Z2_A468ZubWkZ ;
      private bool[] P000Z2_n468ZubWkZ ;
      private decimal[] P000Z2_A469ZubEkPrice ;
      private bool[] P000Z2_n469ZubEkPrice ;
      private DateTime[] P000Z2_A470ZubValidFrom ;
      private bool[] P000Z2_n470ZubValidFrom ;
      private DateTime[] P000Z2_A471ZubValidTo ;
      private bool[] P000Z2_n471ZubValidTo ;
      private decimal[] P000Z2_A472ZubCampPriceBrutto ;
      private bool[] P000Z2_n472ZubCampPriceBrutto ;
      private decimal[] P000Z2_A473ZubCampPriceNetto ;
      private bool[] P000Z2_n473ZubCampPriceNetto ;
      private String[] P000Z2_A474ZubVkKorr ;
      private bool[] P000Z2_n474ZubVkKorr ;
      private decimal[] P000Z2_A475ZubVkKorrFix ;
      private bool[] P000Z2_n475ZubVkKorrFix ;
      private decimal[] P000Z2_A476ZubVkKorrFaktor ;
      private bool[] P000Z2_n476ZubVkKorrFaktor ;
      private String[] P000Z2_A477ZubFamilySign ;
      private bool[] P000Z2_n477ZubFamilySign ;
      private String[] P000Z2_A478ZubRegelKz ;
      private bool[] P000Z2_n478ZubRegelKz ;
      private long[] P000Z2_A479ZubZTax1 ;
      private bool[] P000Z2_n479ZubZTax1 ;
      private decimal[] P000Z2_A480ZubZTax2 ;
      private bool[] P000Z2_n480ZubZTax2 ;
      private decimal[] P000Z2_A481ZubZTax3 ;
      private bool[] P000Z2_n481ZubZTax3 ;
      private decimal[] P000Z2_A482ZubZTax4 ;
      private bool[] P000Z2_n482ZubZTax4 ;
      private long[] P000Z2_A483ZubFachBereichId ;
      private bool[] P000Z2_n483ZubFachBereichId ;
      private String[] P000Z2_A179tbCountry ;
      /// <summary>
      /// Fetch buffers for cursor P000Z3, used the same way for the second file.
      /// </summary>
      private String[] P000Z3_A461ZubPartNumber ;
      private String[] P000Z3_A462ZubOwner ;
      private String[] P000Z3_A140tbFabrikat ;
      private String[] P000Z3_A139tbModGrup ;
      private String[] P000Z3_A459teModCode ;
      private String[] P000Z3_A485FzgFGNRV ;
      private bool[] P000Z3_n485FzgFGNRV ;
      private String[] P000Z3_A486FzgFGNRB ;
      private bool[] P000Z3_n486FzgFGNRB ;
      private long[] P000Z3_A487FzgTime ;
      private bool[] P000Z3_n487FzgTime ;
      private decimal[] P000Z3_A488FzgPrice ;
      private bool[] P000Z3_n488FzgPrice ;
      private long[] P000Z3_A489FzgNoticeId ;
      private bool[] P000Z3_n489FzgNoticeId ;
      private long[] P000Z3_A490FzgInfoTextId ;
      private bool[] P000Z3_n490FzgInfoTextId ;
      private long[] P000Z3_A491FzgFachBereichId ;
      private bool[] P000Z3_n491FzgFachBereichId ;
      private String[] P000Z3_A179tbCountry ;
   }

}
