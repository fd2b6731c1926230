/*
 * Turns a JSON body into an indented XML file and returns the file's full path. `execute` stores
 * the input, and `initialize` must run first because it creates the SDT, the indentation array and
 * the cursor provider. `executePrivate` then runs four steps in order: `S151` builds the target
 * path from an `ERPParametros` row, `S111` opens the file and writes the prologue and `Head`
 * fields, the item loop writes one `Item` element per item, and `S141` closes the open tags and
 * the file. Every line is placed in the shared `AV35Texto` buffer and written by `S131`. The
 * `pbrownectfile__default` class defines the single query and copies its columns into the buffers
 * read by `S151`.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
namespace GeneXus.Programs {
public class pbrownectfile : GXProcedure
{
   public pbrownectfile( )
   {
      // Used when the procedure runs on its own: it builds its own context and sets `IsMain`, so
      // `cleanup` closes the connections it opened.
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsFinanzas = context.GetDataStore("Finanzas");
      dsUserCore = context.GetDataStore("UserCore");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MACOCSS");
   }

   /// <summary>
   /// Shares the caller's context; `IsMain` is false, so `cleanup` leaves the caller's connections
   /// open.
   /// </summary>
   public pbrownectfile( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsFinanzas = context.GetDataStore("Finanzas");
      dsUserCore = context.GetDataStore("UserCore");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// `aP1_nombre` receives the full path that `S151` assembled, which is also the file `S111` and
   /// `S141` write.
   /// </summary>
   public void execute( string aP0_Cuerpo ,
                        out string aP1_nombre )
   {
      this.AV37Cuerpo = aP0_Cuerpo;
      this.AV23nombre = "" ;
      initialize();
      executePrivate();
      aP1_nombre=this.AV23nombre;
   }

   /// <summary>
   /// Returns the same path that `execute` places in its out parameter.
   /// </summary>
   public string executeUdp( string aP0_Cuerpo )
   {
      execute(aP0_Cuerpo, out aP1_nombre);
      return AV23nombre ;
   }

   /// <summary>
   /// Copies the input into a fresh instance and gives its context the submit settings taken from
   /// this one, then hands that instance to `Submit`, which runs `executePrivateCatch` on it.
   /// </summary>
   public void executeSubmit( string aP0_Cuerpo ,
                              out string aP1_nombre )
   {
      pbrownectfile objpbrownectfile;
      objpbrownectfile = new pbrownectfile();
      objpbrownectfile.AV37Cuerpo = aP0_Cuerpo;
      objpbrownectfile.AV23nombre = "" ;
      objpbrownectfile.context.SetSubmitInitialConfig(context);
      objpbrownectfile.initialize();
      Submit( executePrivateCatch,objpbrownectfile);
      aP1_nombre=this.AV23nombre;
   }

   /// <summary>
   /// The exception is logged under "Design" and then rethrown, so the failure still reaches the
   /// caller of the submitted work.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pbrownectfile)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      // Passing a null message collection means no parse messages are gathered; fields missing
      // from the JSON keep the values set by `initialize`.
      AV38CTbrowne.FromJSonString(AV37Cuerpo, (GXBaseCollection<SdtMessages_Message>)null);
      // These two values become the root tag and its attribute, so the root line reads `<CustomTAX
      // schemaID="CT">`.
      AV36Tipo = "CT";
      AV22Name = "CustomTAX";
      AV23nombre = "";
      AV14FileNamep = AV38CTbrowne.gxTpr_Head.gxTpr_Filename;
      AV15ForwarderNr = AV38CTbrowne.gxTpr_Head.gxTpr_Forwardernr;
      AV18ImporterNr = AV38CTbrowne.gxTpr_Head.gxTpr_Importernr;
      AV32RecordType = AV38CTbrowne.gxTpr_Head.gxTpr_Recordtype;
      /* Execute user subroutine: S151 */
      S151 ();
      // After each subroutine, a set `returnInSub` ends the run through `cleanup`. Each subroutine
      // clears the flag on entry.
      if ( returnInSub )
      {
         cleanup();
         return;
      }
      /* Execute user subroutine: S111 */
      S111 ();
      if ( returnInSub )
      {
         cleanup();
         return;
      }
      AV39iCT = new SdtCTFenvatro_Head_Item(context);
      AV41GXV1 = 1;
      // Walks the 1-based `Items` collection. With zero items, only the `Head` fields and an empty
      // `Items` element are written.
      while ( AV41GXV1 <= AV38CTbrowne.gxTpr_Head.gxTpr_Items.Count )
      {
         AV39iCT = ((SdtCTFenvatro_Head_Item)AV38CTbrowne.gxTpr_Head.gxTpr_Items.Item(AV41GXV1));
         // `AV33Tab[3]` is nine spaces and `AV33Tab[4]` twelve, so each item's fields sit one
         // level deeper than `<Item>`.
         AV35Texto = AV33Tab[3] + "<Item>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV35Texto = AV33Tab[4] + "<Brand>" + XmlText( StringUtil.Trim( AV39iCT.gxTpr_Brand)) + "</Brand>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The year is written even when it is zero, giving `<CommYear>0</CommYear>`.
         AV35Texto = AV33Tab[4] + "<CommYear>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV39iCT.gxTpr_Commyear), 4, 0)) + "</CommYear>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // A nonzero number is left-padded to seven digits, so 1234 becomes "0001234"; zero yields
         // an empty `CommNr` element instead of "0000000".
         if ( 0 != AV39iCT.gxTpr_Commnr )
         {
            AV35Texto = AV33Tab[4] + "<CommNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV39iCT.gxTpr_Commnr), 7, 0)), 7, "0") + "</CommNr>";
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            AV35Texto = AV33Tab[4] + "<CommNr></CommNr>";
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         AV35Texto = AV33Tab[4] + "<ChassisNr>" + XmlText( StringUtil.Trim( AV39iCT.gxTpr_Chassisnr)) + "</ChassisNr>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV35Texto = AV33Tab[4] + "<ForwarderKey>" + XmlText( StringUtil.Trim( AV39iCT.gxTpr_Forwarderkey)) + "</ForwarderKey>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV35Texto = AV33Tab[4] + "<CustomOffice>" + XmlText( StringUtil.Trim( AV39iCT.gxTpr_Customoffice)) + "</CustomOffice>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV35Texto = AV33Tab[4] + "<CustomCode>" + XmlText( StringUtil.Trim( AV39iCT.gxTpr_Customcode)) + "</CustomCode>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The time part is removed and the element is left out entirely when the date is empty
         // (MinValue). The text is year-month-day with month and day padded, so month 3 and day 5
         // become "03" and "05".
         AV12Fecha = DateTimeUtil.ResetTime( AV39iCT.gxTpr_Customdate ) ;
         if ( ! (DateTime.MinValue==AV12Fecha) )
         {
            AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
            AV35Texto = AV33Tab[4] + "<CustomDate>" + AV13FechaStr + "</CustomDate>";
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         AV35Texto = AV33Tab[4] + "<CustomNr>" + XmlText( StringUtil.Trim( AV39iCT.gxTpr_Customnr)) + "</CustomNr>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV35Texto = AV33Tab[4] + "<LevanteNr>" + XmlText( StringUtil.Trim( AV39iCT.gxTpr_Levantenr)) + "</LevanteNr>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The time is not reset here, but only year, month and day reach the text, so any time
         // part is dropped. An empty date again omits the element.
         AV12Fecha = AV39iCT.gxTpr_Levantedate;
         if ( ! (DateTime.MinValue==AV12Fecha) )
         {
            AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
            AV35Texto = AV33Tab[4] + "<LevanteDate>" + AV13FechaStr + "</LevanteDate>";
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         AV35Texto = AV33Tab[3] + "</Item>";
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Advance to the next item. Every `S131` call above must succeed for the loop to reach
         // this line.
         AV41GXV1 = (int)(AV41GXV1+1);
      }
      /* Execute user subroutine: S141 */
      S141 ();
      if ( returnInSub )
      {
         cleanup();
         return;
      }
      // `cleanup` also calls `ExitApp`, so nothing after it in the procedure runs.
      cleanup();
   }

   /// <summary>
   /// Opens the file as UTF-8 with `dfwopen`, then writes the XML declaration, the root tag and the
   /// `Head` fields. It ends with `&lt;Items&gt;` still open; `S141` writes the matching close
   /// tags.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      /* Execute user subroutine: S121 */
      S121 ();
      if (returnInSub) return;
      AV16i = context.FileIOInstance.dfwopen( AV23nombre, "", "", 0, "UTF-8");
      AV35Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = "<" + StringUtil.Trim( AV22Name) + " schemaID=\"" + AV36Tipo + "\">";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = AV33Tab[1] + "<Head>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = AV33Tab[2] + "<ImporterNr>" + XmlText( StringUtil.Trim( AV18ImporterNr)) + "</ImporterNr>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = AV33Tab[2] + "<ForwarderNr>" + XmlText( StringUtil.Trim( AV15ForwarderNr)) + "</ForwarderNr>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = AV33Tab[2] + "<RecordType>" + XmlText( StringUtil.Trim( AV32RecordType)) + "</RecordType>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = AV33Tab[2] + "<Filename>" + XmlText( StringUtil.Trim( AV14FileNamep)) + "</Filename>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = AV33Tab[2] + "<Items>";
      /* Execute user subroutine: S131 */
      S131 ();
   }

   /// <summary>
   /// Writes the close tags in the reverse order of `S111`, then closes the file with `dfwclose`.
   /// </summary>
   protected void S141( )
   {
      returnInSub = false;
      AV35Texto = AV33Tab[2] + "</Items>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = AV33Tab[1] + "</Head>";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV35Texto = "</" + StringUtil.Trim( AV22Name) + ">";
      /* Execute user subroutine: S131 */
      S131 ();
      if (returnInSub) return;
      AV16i = context.FileIOInstance.dfwclose();
   }

   /// <summary>
   /// The single line writer used for every output line: it trims trailing blanks only, so the
   /// leading indentation survives.
   /// </summary>
   protected void S131( )
   {
      returnInSub = false;
      AV35Texto = StringUtil.RTrim( AV35Texto);
      // A value consisting only of "-" ends up empty: `<Brand>-</Brand>` is written as
      // `<Brand></Brand>`.
      AV35Texto = StringUtil.StringReplace( AV35Texto, ">-<", "><");
      AV19largo = (short)(StringUtil.Len( AV35Texto));
      // The length passed is the trimmed, replaced length. `dfwnext` then ends the line, so each
      // call produces one line of the file.
      AV16i = context.FileIOInstance.dfwptxt( AV35Texto, (int)(AV19largo));
      AV16i = context.FileIOInstance.dfwnext();
   }

   /// <summary>
   /// Reads the processing directory for country "CL" and parameter code 6 and makes sure the
   /// directory exists. It then builds a unique file name inside it.
   /// </summary>
   protected void S151( )
   {
      returnInSub = false;
      AV34tbCountry = "CL";
      AV24ParCodigo = 6;
      /* Using cursor P003Y2 */
      pr_default.execute(0, new Object[] {AV34tbCountry, AV24ParCodigo});
      // The loop keeps only the first matching row. With no row, `AV31ParRutaProceso` stays at the
      // empty string set by `initialize`.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A240ParCodigo = P003Y2_A240ParCodigo[0];
         A179tbCountry = P003Y2_A179tbCountry[0];
         A248ParRutaProceso = P003Y2_A248ParRutaProceso[0];
         n248ParRutaProceso = P003Y2_n248ParRutaProceso[0];
         AV31ParRutaProceso = A248ParRutaProceso;
         /* Exiting from a For First loop. */
         break;
      }
      pr_default.close(0);
      AV8directory.Source = AV31ParRutaProceso;
      if ( AV8directory.Exists() )
      {
      }
      else
      {
         AV8directory.Create();
      }
      AV12Fecha = Gx_date;
      // `Gx_date` is taken in `initialize`, so the name reflects when the procedure was set up.
      // The dashes are stripped below, leaving eight digits.
      AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
      AV23nombre = "CHL.BRW.LOGISTIC.CUSTOM-CLEARANCE-TAX." ;
      // A value from 0 to 999. `Str` right-aligns it in three places and `Trim` removes the
      // padding, so 7 becomes "7" rather than "007".
      AV20milesimas = (short)(NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*1000), 0));
      AV21milesimasStr = StringUtil.Str( (decimal)(AV20milesimas), 3, 0);
      // The name joins the prefix, the date digits, the time with colons removed, the random
      // number and ".xml". The full path below joins directory and name with a backslash.
      AV9ArchivoNombre = StringUtil.Trim( AV23nombre) + StringUtil.Trim( StringUtil.StringReplace( AV13FechaStr, "-", "")) + StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", "")) + StringUtil.Trim( AV21milesimasStr) + ".xml";
      AV23nombre = StringUtil.Trim( AV31ParRutaProceso) + "\\" + StringUtil.Trim( AV9ArchivoNombre);
   }

   /// <summary>
   /// Entry k holds 3×k spaces, for k from 0 to 8; `AV33Tab[1]` to `AV33Tab[4]` give the nesting
   /// levels used in the file.
   /// </summary>
   protected void S121( )
   {
      returnInSub = false;
      AV33Tab[0] = "" ;
      AV33Tab[1] = "   " ;
      AV33Tab[2] = "      " ;
      AV33Tab[3] = "         " ;
      AV33Tab[4] = "            " ;
      AV33Tab[5] = "               " ;
      AV33Tab[6] = "                  " ;
      AV33Tab[7] = "                     " ;
      AV33Tab[8] = "                        " ;
   }

   /// <summary>
   /// Escapes the XML special characters with `SecurityElement.Escape` and maps null to an empty
   /// string, so field values can sit between tags.
   /// </summary>
   private static string XmlText( string value )
   {
      if ( value == null )
      {
         return "";
      }
      return global::System.Security.SecurityElement.Escape( value);
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Closes connections only when this instance created its own context, then ends the program.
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
   /// Resets every working field so that an instance can run again. The indentation entries start
   /// empty and are filled by `S121`.
   /// </summary>
   public override void initialize( )
   {
      AV23nombre = "";
      AV38CTbrowne = new SdtCTFenvatro(context);
      AV36Tipo = "";
      AV22Name = "";
      AV14FileNamep = "";
      AV15ForwarderNr = "";
      AV18ImporterNr = "";
      AV32RecordType = "";
      AV39iCT = new SdtCTFenvatro_Head_Item(context);
      AV35Texto = "";
      AV33Tab = new string [9] ;
      GX_I = 1;
      while ( GX_I <= 9 )
      {
         AV33Tab[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV12Fecha = DateTime.MinValue;
      AV13FechaStr = "";
      AV34tbCountry = "CL";
      scmdbuf = "";
      // One-element buffers that the cursor writes the current row into; `S151` reads element 0 of
      // each.
      P003Y2_A240ParCodigo = new short[1] ;
      P003Y2_A179tbCountry = new string[] {""} ;
      P003Y2_A248ParRutaProceso = new string[] {""} ;
      P003Y2_n248ParRutaProceso = new bool[] {false} ;
      A179tbCountry = "";
      A248ParRutaProceso = "";
      AV31ParRutaProceso = "";
      AV8directory = new GxDirectory(context.GetPhysicalPath());
      Gx_date = DateTime.MinValue;
      AV21milesimasStr = "";
      AV9ArchivoNombre = "";
      Gx_time = "";
      // Binds cursor 0 to the buffers in the same order as the `buf` indexes used in `getResults`.
      pr_default = new DataStoreProvider(context, new pbrownectfile__default(),
         new Object[][] {
             new Object[] {
            P003Y2_A240ParCodigo, P003Y2_A179tbCountry, P003Y2_A248ParRutaProceso, P003Y2_n248ParRutaProceso
            }
         }
      );
      // Captures the current time and date once, and `S151` uses them for the file name.
      Gx_time = context.localUtil.Time( );
      Gx_date = DateTimeUtil.Today( context);
      Gx_time = context.localUtil.Time( );
      Gx_date = DateTimeUtil.Today( context);
      context.Gx_err = 0;
   }

   private short AV16i ;
   private short AV19largo ;
   private short AV24ParCodigo ;
   private short A240ParCodigo ;
   /// <summary>
   /// Random suffix that keeps file names from the same second apart.
   /// </summary>
   private short AV20milesimas ;
   private int AV41GXV1 ;
   private int GX_I ;
   private string AV23nombre ;
   private string AV36Tipo ;
   private string AV22Name ;
   private string AV14FileNamep ;
   private string AV15ForwarderNr ;
   private string AV18ImporterNr ;
   private string AV32RecordType ;
   private string AV35Texto ;
   /// <summary>
   /// Nine indentation strings, indexed by nesting depth.
   /// </summary>
   private string[] AV33Tab ;
   private string AV13FechaStr ;
   private string AV34tbCountry ;
   private string scmdbuf ;
   private string A179tbCountry ;
   private string A248ParRutaProceso ;
   private string AV31ParRutaProceso ;
   private string AV21milesimasStr ;
   private string AV9ArchivoNombre ;
   private string Gx_time ;
   private DateTime AV12Fecha ;
   private DateTime Gx_date ;
   /// <summary>
   /// Set by a subroutine to make its caller leave early. Each subroutine clears it on entry.
   /// </summary>
   private bool returnInSub ;
   private bool n248ParRutaProceso ;
   private string AV37Cuerpo ;
   private GeneXus.Data.IGxDataStore dsFinanzas ;
   private GeneXus.Data.IGxDataStore dsUserCore ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private short[] P003Y2_A240ParCodigo ;
   private string[] P003Y2_A179tbCountry ;
   private string[] P003Y2_A248ParRutaProceso ;
   private bool[] P003Y2_n248ParRutaProceso ;
   private string aP1_nombre ;
   private GxDirectory AV8directory ;
   private SdtCTFenvatro AV38CTbrowne ;
   private SdtCTFenvatro_Head_Item AV39iCT ;
}

/// <summary>
/// Holds the one query used by the procedure and copies its columns into the caller's buffers.
/// </summary>
public class pbrownectfile__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
     };
   }

   /// <summary>
   /// Static and built on first use, so every instance shares the same definition.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP003Y2;
         prmP003Y2 = new Object[] {
         new ParDef("@AV34tbCountry",GXType.Char,3,0) ,
         new ParDef("@AV24ParCodigo",GXType.Int16,4,0)
         };
         def= new CursorDef[] {
             new CursorDef("P003Y2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV34tbCountry and [ParCodigo] = @AV24ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Y2,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is the code and column 2 the country, read up to 3 characters. Column 3 is
            // the path, read up to 150 characters, and its null state is recorded in the fourth
            // buffer.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((string[]) buf[2])[0] = rslt.getString(3, 150);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
      }
   }

}

}
