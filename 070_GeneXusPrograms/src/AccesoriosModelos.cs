/*
 * Copies accessory data into two tables, or removes an accessory-to-model link, depending on a
 * mode string. A caller passes country, make, model group, model code, owner, part code and mode
 * to execute, or to executeSubmit, which runs the work on a second instance through Submit. With
 * mode "I", executePrivate reads every row of IBS_Z3OVU2 whose VUPRDC equals the part code. For
 * each row it inserts a link row into ErpAccesoriosModelos and an accessory row into ErpAccesorios
 * built from the row's description and prices. Any other mode deletes the matching
 * ErpAccesoriosModelos row. The SQL, parameter types and result reading live in
 * accesoriosmodelos__default, whose cursor indexes 0 to 3 are the numbers executePrivate passes to
 * pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object; a caller sets the AV inputs, initialize builds the cursor buffers and
   /// provider, and executePrivate does the work and then calls cleanup.
   /// </summary>
   public class accesoriosmodelos : GXProcedure
   {
      private int GX_INS39 ;
      private int GX_INS42 ;
      /// <summary>
      /// The A fields hold the column values of the row being read or written; each n flag beside
      /// them marks its column as null when true.
      /// </summary>
      private long A465ZubTextId ;
      private long A479ZubZTax1 ;
      private long A483ZubFachBereichId ;
      private long A484ZubBetNr ;
      private decimal A503VUNPRC ;
      private decimal A502VUSALP ;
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
      /// <summary>
      /// AV fields hold the seven input parameters for the length of one run; execute copies them
      /// back out to the ref arguments afterwards.
      /// </summary>
      private string AV10tbCountry ;
      private string AV11tbFabrikat ;
      private string AV12tbModGrup ;
      private string AV13teModCode ;
      private string AV15ZubOwner ;
      private string AV14VUPRDC ;
      private string AV8Modo ;
      private string scmdbuf ;
      private string A496VUPRDC ;
      private string A497VUDESC ;
      private string A495VUAGRP ;
      private string A179tbCountry ;
      private string A140tbFabrikat ;
      private string A139tbModGrup ;
      private string A459teModCode ;
      private string A461ZubPartNumber ;
      private string A462ZubOwner ;
      private string Gx_emsg ;
      private string A464ZubText ;
      private string A468ZubWkZ ;
      private string A477ZubFamilySign ;
      private string A478ZubRegelKz ;
      private string A463ZubImage ;
      private string A474ZubVkKorr ;
      private DateTime A470ZubValidFrom ;
      private DateTime A471ZubValidTo ;
      private bool n497VUDESC ;
      private bool n503VUNPRC ;
      private bool n502VUSALP ;
      private bool n464ZubText ;
      private bool n466ZubSalesPriceNetto ;
      private bool n467ZubSalesPriceBrutto ;
      private bool n468ZubWkZ ;
      private bool n477ZubFamilySign ;
      private bool n478ZubRegelKz ;
      private bool n465ZubTextId ;
      private bool n463ZubImage ;
      private bool n469ZubEkPrice ;
      private bool n470ZubValidFrom ;
      private bool n471ZubValidTo ;
      private bool n472ZubCampPriceBrutto ;
      private bool n473ZubCampPriceNetto ;
      private bool n474ZubVkKorr ;
      private bool n475ZubVkKorrFix ;
      private bool n476ZubVkKorrFaktor ;
      private bool n479ZubZTax1 ;
      private bool n480ZubZTax2 ;
      private bool n481ZubZTax3 ;
      private bool n482ZubZTax4 ;
      private bool n483ZubFachBereichId ;
      private bool n484ZubBetNr ;
      /// <summary>
      /// Data stores are looked up by name from the context; only pr_default, built in initialize,
      /// is used for the SQL.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_tbFabrikat ;
      private string aP2_tbModGrup ;
      private string aP3_teModCode ;
      private string aP4_ZubOwner ;
      private string aP5_VUPRDC ;
      private string aP6_Modo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills for cursor 0 on each fetch; executePrivate
      /// copies element 0 into the A fields.
      /// </summary>
      private string[] P000X2_A496VUPRDC ;
      private string[] P000X2_A497VUDESC ;
      private bool[] P000X2_n497VUDESC ;
      private decimal[] P000X2_A503VUNPRC ;
      private bool[] P000X2_n503VUNPRC ;
      private decimal[] P000X2_A502VUSALP ;
      private bool[] P000X2_n502VUSALP ;
      private string[] P000X2_A495VUAGRP ;

      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public accesoriosmodelos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Constructor for a call made inside an existing context; IsMain is false so cleanup leaves
      /// the shared connections open.
      /// </summary>
      public accesoriosmodelos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the procedure synchronously; initialize must run before executePrivate because it
      /// creates pr_default and the result buffers.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_tbFabrikat ,
                           ref string aP2_tbModGrup ,
                           ref string aP3_teModCode ,
                           ref string aP4_ZubOwner ,
                           ref string aP5_VUPRDC ,
                           ref string aP6_Modo )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV11tbFabrikat = aP1_tbFabrikat;
         this.AV12tbModGrup = aP2_tbModGrup;
         this.AV13teModCode = aP3_teModCode;
         this.AV15ZubOwner = aP4_ZubOwner;
         this.AV14VUPRDC = aP5_VUPRDC;
         this.AV8Modo = aP6_Modo;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV10tbCountry;
         aP1_tbFabrikat=this.AV11tbFabrikat;
         aP2_tbModGrup=this.AV12tbModGrup;
         aP3_teModCode=this.AV13teModCode;
         aP4_ZubOwner=this.AV15ZubOwner;
         aP5_VUPRDC=this.AV14VUPRDC;
         aP6_Modo=this.AV8Modo;
      }

      /// <summary>
      /// Runs execute with the instance field aP6_Modo as the mode argument and returns AV8Modo
      /// after the run.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_tbFabrikat ,
                                ref string aP2_tbModGrup ,
                                ref string aP3_teModCode ,
                                ref string aP4_ZubOwner ,
                                ref string aP5_VUPRDC )
      {
         execute(ref aP0_tbCountry, ref aP1_tbFabrikat, ref aP2_tbModGrup, ref aP3_teModCode, ref aP4_ZubOwner, ref aP5_VUPRDC, ref aP6_Modo);
         return AV8Modo ;
      }

      /// <summary>
      /// Copies the inputs into a new instance, initializes it and hands it to Submit with
      /// executePrivateCatch. The ref arguments are then written back from this instance's fields,
      /// which hold only the values passed in, not anything the submitted instance produces.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_tbFabrikat ,
                                 ref string aP2_tbModGrup ,
                                 ref string aP3_teModCode ,
                                 ref string aP4_ZubOwner ,
                                 ref string aP5_VUPRDC ,
                                 ref string aP6_Modo )
      {
         this.AV10tbCountry = aP0_tbCountry;
         this.AV11tbFabrikat = aP1_tbFabrikat;
         this.AV12tbModGrup = aP2_tbModGrup;
         this.AV13teModCode = aP3_teModCode;
         this.AV15ZubOwner = aP4_ZubOwner;
         this.AV14VUPRDC = aP5_VUPRDC;
         this.AV8Modo = aP6_Modo;
         accesoriosmodelos objaccesoriosmodelos;
         objaccesoriosmodelos = new accesoriosmodelos();
         objaccesoriosmodelos.AV10tbCountry = aP0_tbCountry;
         objaccesoriosmodelos.AV11tbFabrikat = aP1_tbFabrikat;
         objaccesoriosmodelos.AV12tbModGrup = aP2_tbModGrup;
         objaccesoriosmodelos.AV13teModCode = aP3_teModCode;
         objaccesoriosmodelos.AV15ZubOwner = aP4_ZubOwner;
         objaccesoriosmodelos.AV14VUPRDC = aP5_VUPRDC;
         objaccesoriosmodelos.AV8Modo = aP6_Modo;
         // The new instance takes its submit configuration from the caller's context before
         // initialize builds its data store provider.
         objaccesoriosmodelos.context.SetSubmitInitialConfig(context);
         objaccesoriosmodelos.initialize();
         Submit( executePrivateCatch,objaccesoriosmodelos);
         aP0_tbCountry=this.AV10tbCountry;
         aP1_tbFabrikat=this.AV11tbFabrikat;
         aP2_tbModGrup=this.AV12tbModGrup;
         aP3_teModCode=this.AV13teModCode;
         aP4_ZubOwner=this.AV15ZubOwner;
         aP5_VUPRDC=this.AV14VUPRDC;
         aP6_Modo=this.AV8Modo;
      }

      /// <summary>
      /// Entry point Submit calls with the prepared instance as stateInfo; any exception is written
      /// to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((accesoriosmodelos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Mode "I" copies rows in; any other mode deletes one link row. Both paths finish with
      /// cleanup, so an instance runs once per execute.
      /// </summary>
      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV8Modo, "I") == 0 )
         {
            /* Using cursor P000X2 */
            pr_default.execute(0, new Object[] {AV14VUPRDC});
            // The loop runs until cursor 0 reports status 101, which it treats as no more rows; an
            // empty result inserts nothing.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A496VUPRDC = P000X2_A496VUPRDC[0];
               A497VUDESC = P000X2_A497VUDESC[0];
               n497VUDESC = P000X2_n497VUDESC[0];
               A503VUNPRC = P000X2_A503VUNPRC[0];
               n503VUNPRC = P000X2_n503VUNPRC[0];
               A502VUSALP = P000X2_A502VUSALP[0];
               n502VUSALP = P000X2_n502VUSALP[0];
               A495VUAGRP = P000X2_A495VUAGRP[0];
               // The link row key comes from the inputs, not the fetched row; ZubPartNumber is the
               // input part code, which equals the fetched VUPRDC through the cursor's WHERE.
               A179tbCountry = AV10tbCountry;
               A140tbFabrikat = AV11tbFabrikat;
               A139tbModGrup = AV12tbModGrup;
               A459teModCode = AV13teModCode;
               A461ZubPartNumber = AV14VUPRDC;
               A462ZubOwner = AV15ZubOwner;
               /* Using cursor P000X3 */
               pr_default.execute(1, new Object[] {A461ZubPartNumber, A462ZubOwner, A179tbCountry, A140tbFabrikat, A139tbModGrup, A459teModCode});
               // The cache entry for ErpAccesoriosModelos is marked updated whether or not the
               // insert succeeded.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("ErpAccesoriosModelos") ;
               // Status 1 after the insert sets Gx_err to 1 and the GXM_noupdate message. The loop
               // does not stop, so the ErpAccesorios insert below still runs, and its result
               // overwrites Gx_err and Gx_emsg.
               if ( pr_default.getStatus(1) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /*
                  INSERT RECORD ON TABLE ErpAccesorios

               */
               A179tbCountry = AV10tbCountry;
               // Description and both prices come from the fetched row. Currency is the fixed
               // "CLP", family sign is the make input and ZubRegelKz is the owner input. All other
               // columns get zero, empty string or DateTime.MinValue.
               A461ZubPartNumber = AV14VUPRDC;
               A462ZubOwner = AV15ZubOwner;
               A464ZubText = A497VUDESC;
               // Every null flag is set to false, so each value, including the zeros and MinValue
               // dates, is written as given rather than as SQL NULL.
               n464ZubText = false;
               A466ZubSalesPriceNetto = A503VUNPRC;
               n466ZubSalesPriceNetto = false;
               A467ZubSalesPriceBrutto = A502VUSALP;
               n467ZubSalesPriceBrutto = false;
               A468ZubWkZ = "CLP";
               n468ZubWkZ = false;
               A477ZubFamilySign = AV11tbFabrikat;
               n477ZubFamilySign = false;
               A478ZubRegelKz = AV15ZubOwner;
               n478ZubRegelKz = false;
               A465ZubTextId = 0;
               n465ZubTextId = false;
               A463ZubImage = "";
               n463ZubImage = false;
               A469ZubEkPrice = 0;
               n469ZubEkPrice = false;
               A470ZubValidFrom = DateTime.MinValue;
               n470ZubValidFrom = false;
               A471ZubValidTo = DateTime.MinValue;
               n471ZubValidTo = false;
               A472ZubCampPriceBrutto = 0;
               n472ZubCampPriceBrutto = false;
               A473ZubCampPriceNetto = 0;
               n473ZubCampPriceNetto = false;
               A474ZubVkKorr = "";
               n474ZubVkKorr = false;
               A475ZubVkKorrFix = 0;
               n475ZubVkKorrFix = false;
               A476ZubVkKorrFaktor = 0;
               n476ZubVkKorrFaktor = false;
               A479ZubZTax1 = 0;
               n479ZubZTax1 = false;
               A480ZubZTax2 = 0;
               n480ZubZTax2 = false;
               A481ZubZTax3 = 0;
               n481ZubZTax3 = false;
               A482ZubZTax4 = 0;
               n482ZubZTax4 = false;
               A483ZubFachBereichId = 0;
               n483ZubFachBereichId = false;
               A484ZubBetNr = 0;
               n484ZubBetNr = false;
               /* Using cursor P000X4 */
               pr_default.execute(2, new Object[] {A179tbCountry, A461ZubPartNumber, A462ZubOwner, n463ZubImage, A463ZubImage, n464ZubText, A464ZubText, n465ZubTextId, A465ZubTextId, n466ZubSalesPriceNetto, A466ZubSalesPriceNetto, n467ZubSalesPriceBrutto, A467ZubSalesPriceBrutto, n468ZubWkZ, A468ZubWkZ, n469ZubEkPrice, A469ZubEkPrice, n470ZubValidFrom, A470ZubValidFrom, n471ZubValidTo, A471ZubValidTo, n472ZubCampPriceBrutto, A472ZubCampPriceBrutto, n473ZubCampPriceNetto, A473ZubCampPriceNetto, n474ZubVkKorr, A474ZubVkKorr, n475ZubVkKorrFix, A475ZubVkKorrFix, n476ZubVkKorrFaktor, A476ZubVkKorrFaktor, n477ZubFamilySign, A477ZubFamilySign, n478ZubRegelKz, A478ZubRegelKz, n479ZubZTax1, A479ZubZTax1, n480ZubZTax2, A480ZubZTax2, n481ZubZTax3, A481ZubZTax3, n482ZubZTax4, A482ZubZTax4, n483ZubFachBereichId, A483ZubFachBereichId, n484ZubBetNr, A484ZubBetNr});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("ErpAccesorios") ;
               // Same status handling as the link insert; after the loop Gx_err reflects only the
               // last row's accessory insert.
               if ( pr_default.getStatus(2) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               pr_default.readNext(0);
            }
            // Cursor 0 is closed only after the last row; cursors 1 and 2 are closed right after
            // each execute.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P000X5 */
            pr_default.execute(3, new Object[] {AV14VUPRDC, AV15ZubOwner, AV10tbCountry, AV11tbFabrikat, AV12tbModGrup, AV13teModCode});
            // Deletes the link row that matches all six key inputs; no row matching is not
            // reported, and ErpAccesorios rows are left untouched.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("ErpAccesoriosModelos") ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate; connections are closed only when this instance
      /// created its own context.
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
      /// Resets the A fields and creates the one-element buffers before building pr_default. The
      /// buffer array list is given per cursor in index order, with only cursor 0 having buffers
      /// since the other three return no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000X2_A496VUPRDC = new string[] {""} ;
         P000X2_A497VUDESC = new string[] {""} ;
         P000X2_n497VUDESC = new bool[] {false} ;
         P000X2_A503VUNPRC = new decimal[1] ;
         P000X2_n503VUNPRC = new bool[] {false} ;
         P000X2_A502VUSALP = new decimal[1] ;
         P000X2_n502VUSALP = new bool[] {false} ;
         P000X2_A495VUAGRP = new string[] {""} ;
         A496VUPRDC = "";
         A497VUDESC = "";
         A495VUAGRP = "";
         A179tbCountry = "";
         A140tbFabrikat = "";
         A139tbModGrup = "";
         A459teModCode = "";
         A461ZubPartNumber = "";
         A462ZubOwner = "";
         Gx_emsg = "";
         A464ZubText = "";
         A468ZubWkZ = "";
         A477ZubFamilySign = "";
         A478ZubRegelKz = "";
         A463ZubImage = "";
         A470ZubValidFrom = DateTime.MinValue;
         A471ZubValidTo = DateTime.MinValue;
         A474ZubVkKorr = "";
         pr_default = new DataStoreProvider(context, new accesoriosmodelos__default(),
            new Object[][] {
                new Object[] {
               P000X2_A496VUPRDC, P000X2_A497VUDESC, P000X2_n497VUDESC, P000X2_A503VUNPRC, P000X2_n503VUNPRC, P000X2_A502VUSALP, P000X2_n502VUSALP, P000X2_A495VUAGRP
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Holds the SQL text, parameter definitions and result mapping for the four cursors used by
   /// accesoriosmodelos.
   /// </summary>
   public class accesoriosmodelos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor number passed to pr_default: 0 is the read, and 1 to 3 are
      /// the two inserts and the delete.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Only the first call builds the definitions; later calls reuse def as it is.
       if ( def == null )
       {
         Object[] prmP000X2;
          // Parameter lists give each value's name, type, length and decimals in the order the
          // values are passed to pr_default.execute.
          prmP000X2 = new Object[] {
          new ParDef("@AV14VUPRDC",GXType.NVarChar,35,0)
          };
          Object[] prmP000X3;
          prmP000X3 = new Object[] {
          new ParDef("@ZubPartNumber",GXType.NVarChar,25,0) ,
          new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,
          new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
          new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,
          new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,
          new ParDef("@teModCode",GXType.NVarChar,8,0)
          };
          Object[] prmP000X4;
          // Each nullable parameter takes two values from executePrivate, the null flag followed
          // by the value; the three key columns take one value each.
          prmP000X4 = new Object[] {
          new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
          new ParDef("@ZubPartNumber",GXType.NVarChar,25,0) ,
          new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,
          new ParDef("@ZubImage",GXType.NVarChar,64,0){Nullable=true} ,
          new ParDef("@ZubText",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("@ZubTextId",GXType.Decimal,11,0){Nullable=true} ,
          new ParDef("@ZubSalesPriceNetto",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubSalesPriceBrutto",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubWkZ",GXType.NVarChar,5,0){Nullable=true} ,
          new ParDef("@ZubEkPrice",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubValidFrom",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ZubValidTo",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ZubCampPriceBrutto",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubCampPriceNetto",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubVkKorr",GXType.NVarChar,1,0){Nullable=true} ,
          new ParDef("@ZubVkKorrFix",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubVkKorrFaktor",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubFamilySign",GXType.NVarChar,2,0){Nullable=true} ,
          new ParDef("@ZubRegelKz",GXType.NVarChar,1,0){Nullable=true} ,
          new ParDef("@ZubZTax1",GXType.Decimal,16,0){Nullable=true} ,
          new ParDef("@ZubZTax2",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubZTax3",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubZTax4",GXType.Decimal,12,3){Nullable=true} ,
          new ParDef("@ZubFachBereichId",GXType.Decimal,11,0){Nullable=true} ,
          new ParDef("@ZubBetNr",GXType.Decimal,11,0){Nullable=true}
          };
          Object[] prmP000X5;
          prmP000X5 = new Object[] {
          new ParDef("@AV14VUPRDC",GXType.NVarChar,35,0) ,
          new ParDef("@AV15ZubOwner",GXType.NVarChar,5,0) ,
          new ParDef("@AV10tbCountry",GXType.NVarChar,3,0) ,
          new ParDef("@AV11tbFabrikat",GXType.NVarChar,2,0) ,
          new ParDef("@AV12tbModGrup",GXType.NVarChar,3,0) ,
          new ParDef("@AV13teModCode",GXType.NVarChar,8,0)
          };
          // Column names in each statement line up by position with the parameter lists above. The
          // SELECT reads with NOLOCK, and the link insert writes fixed empty or zero values into
          // its Fzg columns.
          def= new CursorDef[] {
              new CursorDef("P000X2", "SELECT [VUPRDC], [VUDESC], [VUNPRC], [VUSALP], [VUAGRP] FROM [IBS_Z3OVU2] WITH (NOLOCK) WHERE [VUPRDC] = @AV14VUPRDC ORDER BY [VUPRDC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000X2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000X3", "INSERT INTO [ErpAccesoriosModelos]([ZubPartNumber], [ZubOwner], [tbCountry], [tbFabrikat], [tbModGrup], [teModCode], [FzgFGNRV], [FzgFGNRB], [FzgTime], [FzgPrice], [FzgNoticeId], [FzgInfoTextId], [FzgFachBereichId]) VALUES(@ZubPartNumber, @ZubOwner, @tbCountry, @tbFabrikat, @tbModGrup, @teModCode, '', '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP000X3)
             ,new CursorDef("P000X4", "INSERT INTO [ErpAccesorios]([tbCountry], [ZubPartNumber], [ZubOwner], [ZubImage], [ZubText], [ZubTextId], [ZubSalesPriceNetto], [ZubSalesPriceBrutto], [ZubWkZ], [ZubEkPrice], [ZubValidFrom], [ZubValidTo], [ZubCampPriceBrutto], [ZubCampPriceNetto], [ZubVkKorr], [ZubVkKorrFix], [ZubVkKorrFaktor], [ZubFamilySign], [ZubRegelKz], [ZubZTax1], [ZubZTax2], [ZubZTax3], [ZubZTax4], [ZubFachBereichId], [ZubBetNr]) VALUES(@tbCountry, @ZubPartNumber, @ZubOwner, @ZubImage, @ZubText, @ZubTextId, @ZubSalesPriceNetto, @ZubSalesPriceBrutto, @ZubWkZ, @ZubEkPrice, @ZubValidFrom, @ZubValidTo, @ZubCampPriceBrutto, @ZubCampPriceNetto, @ZubVkKorr, @ZubVkKorrFix, @ZubVkKorrFaktor, @ZubFamilySign, @ZubRegelKz, @ZubZTax1, @ZubZTax2, @ZubZTax3, @ZubZTax4, @ZubFachBereichId, @ZubBetNr)", GxErrorMask.GX_NOMASK,prmP000X4)
             ,new CursorDef("P000X5", "DELETE FROM [ErpAccesoriosModelos]  WHERE [ZubPartNumber] = @AV14VUPRDC and [ZubOwner] = @AV15ZubOwner and [tbCountry] = @AV10tbCountry and [tbFabrikat] = @AV11tbFabrikat and [tbModGrup] = @AV12tbModGrup and [teModCode] = @AV13teModCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000X5)
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor 0 into the buffers from initialize, one column per buffer
    /// in SELECT order. After each nullable column is read, its null flag is taken from wasNull.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            // Columns 1 to 5 are VUPRDC, VUDESC, VUNPRC, VUSALP and VUAGRP. The string reads use
            // lengths 35, 45 and 4, and null flags are kept for the description and both prices
            // only.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 35);
               ((string[]) buf[1])[0] = rslt.getString(2, 45);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((string[]) buf[7])[0] = rslt.getString(5, 4);
               break;
      }
    }

 }

}
