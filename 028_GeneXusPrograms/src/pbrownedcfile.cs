/*
 * Turns a JSON DCF envelope into an indented XML dispo-confirmation file inside a directory read
 * from the ERPParametros table, and returns the file's full path. executePrivate parses the JSON,
 * and S151 resolves the directory and builds the name. S111 opens the file and writes the
 * declaration, root and head, the loop writes one Item block per head item, and S141 closes the
 * open elements and the file. Every caller sets the shared AV34Texto and then calls S131 to emit
 * it as one line. S111 fills the AV32Tab indentation strings through S121, so it must run before
 * any item line.
 */
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pbrownedcfile : GXProcedure
   {
      /// <summary>
      /// Receives the status code returned by each file-IO call (open, write, newline, close).
      /// </summary>
      private short AV15i ;
      private short AV18largo ;
      private short AV23ParCodigo ;
      private short A240ParCodigo ;
      private short AV19milesimas ;
      private int AV39GXV1 ;
      private int GX_I ;
      private string AV22nombre ;
      private string AV35Tipo ;
      private string AV21Name ;
      private string AV13FileNamep ;
      private string AV14ForwarderNr ;
      private string AV17ImporterNr ;
      private string AV31RecordType ;
      private string AV34Texto ;
      /// <summary>
      /// Indentation by nesting level; S121 sets entry n to 3×n spaces, so index 4 is twelve
      /// spaces.
      /// </summary>
      private string[] AV32Tab ;
      private string AV12FechaStr ;
      private string AV33tbCountry ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A248ParRutaProceso ;
      private string AV30ParRutaProceso ;
      private string AV20milesimasStr ;
      private string AV9ArchivoNombre ;
      private string Gx_time ;
      private DateTime AV11Fecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Each S routine resets this to false on entry; after every call the caller runs cleanup and
      /// returns if it is set.
      /// </summary>
      private bool returnInSub ;
      private bool n248ParRutaProceso ;
      private string AV36Cuerpo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row of cursor P003W2; the n
      /// flag records whether ParRutaProceso was null.
      /// </summary>
      private short[] P003W2_A240ParCodigo ;
      private string[] P003W2_A179tbCountry ;
      private string[] P003W2_A248ParRutaProceso ;
      private bool[] P003W2_n248ParRutaProceso ;
      private string aP1_nombre ;
      private GxDirectory AV8directory ;
      private SdtDCFenvatro AV10DCFenvatro ;
      private SdtDCFenvatro_Head_Item AV16idc ;
      /// <summary>
      /// Owns a new context, so cleanup also closes its connections.
      /// </summary>
      public pbrownedcfile( )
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
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pbrownedcfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Cuerpo ,
                           out string aP1_nombre )
      {
         this.AV36Cuerpo = aP0_Cuerpo;
         // Cleared so the out value is empty until S151 builds the path.
         this.AV22nombre = "" ;
         initialize();
         executePrivate();
         aP1_nombre=this.AV22nombre;
      }

      public string executeUdp( string aP0_Cuerpo )
      {
         execute(aP0_Cuerpo, out aP1_nombre);
         return AV22nombre ;
      }

      /// <summary>
      /// Runs a separate instance with its own context through Submit, after copying the caller's
      /// submit configuration into it.
      /// </summary>
      public void executeSubmit( string aP0_Cuerpo ,
                                 out string aP1_nombre )
      {
         pbrownedcfile objpbrownedcfile;
         objpbrownedcfile = new pbrownedcfile();
         objpbrownedcfile.AV36Cuerpo = aP0_Cuerpo;
         objpbrownedcfile.AV22nombre = "" ;
         objpbrownedcfile.context.SetSubmitInitialConfig(context);
         objpbrownedcfile.initialize();
         Submit( executePrivateCatch,objpbrownedcfile);
         aP1_nombre=this.AV22nombre;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pbrownedcfile)stateInfo).executePrivate();
         }
         catch ( Exception e53 )
         {
            // Logs under "Design" and rethrows so the failure still propagates from the submitted
            // run.
            GXUtil.SaveToEventLog("Design", e53);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Fills the envelope object created in initialize; AV16idc and the head fields below are
         // read from it.
         AV10DCFenvatro.FromJSonString(AV36Cuerpo, null);
         // Tipo and Name make the root element, here <DispoConfirmation schemaID="DC">, and Tipo
         // also selects the Items branch in S111.
         AV35Tipo = "DC";
         AV21Name = "DispoConfirmation";
         AV22nombre = "";
         // The head values are copied first because S111 writes them into the Head element.
         AV13FileNamep = AV10DCFenvatro.gxTpr_Head.gxTpr_Filename;
         AV14ForwarderNr = AV10DCFenvatro.gxTpr_Head.gxTpr_Forwardernr;
         AV17ImporterNr = AV10DCFenvatro.gxTpr_Head.gxTpr_Importernr;
         AV31RecordType = AV10DCFenvatro.gxTpr_Head.gxTpr_Recordtype;
         // S151 runs before S111 because S111 opens the path that S151 stores in AV22nombre.
         S151 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV16idc = new SdtDCFenvatro_Head_Item(context);
         // The item collection is 1-based, so the index runs from 1 through Count inclusive; with
         // no items the file holds only head and closing tags.
         AV39GXV1 = 1;
         while ( AV39GXV1 <= AV10DCFenvatro.gxTpr_Head.gxTpr_Items.Count )
         {
            AV16idc = ((SdtDCFenvatro_Head_Item)AV10DCFenvatro.gxTpr_Head.gxTpr_Items.Item(AV39GXV1));
            // Item tags sit at level 3 and their fields at level 4, inside Items at level 2.
            AV34Texto = AV32Tab[3] + "<Item>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // SecurityElement.Escape replaces &, <, >, " and ' with XML entities, so free text
            // cannot break the markup; the numeric fields are not escaped.
            AV34Texto = AV32Tab[4] + "<Brand>" + SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Brand)) + "</Brand>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Str formats the year in a width of 4 with no decimals, and Trim drops the leading
            // padding.
            AV34Texto = AV32Tab[4] + "<CommYear>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16idc.gxTpr_Commyear), 4, 0)) + "</CommYear>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // A non-zero number is left-padded to seven digits, e.g. 123 becomes "0000123"; zero
            // is written as an empty CommNr element.
            if ( AV16idc.gxTpr_Commnr != 0 )
            {
               AV34Texto = AV32Tab[4] + "<CommNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV16idc.gxTpr_Commnr), 7, 0)), 7, "0") + "</CommNr>";
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV34Texto = AV32Tab[4] + "<CommNr></CommNr>";
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV34Texto = AV32Tab[4] + "<ChassisNr>" + SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Chassisnr)) + "</ChassisNr>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV34Texto = AV32Tab[4] + "<ForwarderKey>" + SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Forwarderkey)) + "</ForwarderKey>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Formatted in a width of 10 and trimmed, with no zero padding, unlike CommNr.
            AV34Texto = AV32Tab[4] + "<OrderNr>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16idc.gxTpr_Ordernr), 10, 0)) + "</OrderNr>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV34Texto = AV32Tab[4] + "<Status>" + SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Status)) + "</Status>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV11Fecha = AV16idc.gxTpr_Fulfilldate;
            // DateTime.MinValue means the date is unset, and then FulfillDate is left out entirely
            // rather than written empty.
            if ( DateTime.MinValue != AV11Fecha )
            {
               // Builds year-month-day with the month and day left-padded to two digits, so month
               // 3 is written as "03".
               AV12FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV11Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV11Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV11Fecha)), 10, 0)), 2, "0");
               AV34Texto = AV32Tab[4] + "<FulfillDate>" + AV12FechaStr + "</FulfillDate>";
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV34Texto = AV32Tab[4] + "<ActCode>" + SecurityElement.Escape( StringUtil.Trim( AV16idc.gxTpr_Actcode)) + "</ActCode>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV34Texto = AV32Tab[3] + "</Item>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Manual increment; every early return above leaves the loop through cleanup.
            AV39GXV1 = (int)(AV39GXV1+1);
         }
         // S141 closes Items, Head and the root and then the file, so it must follow the last
         // item.
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Normal exit; the built path stays in AV22nombre for execute to return.
         cleanup();
      }

      /// <summary>
      /// Prepares the indentation, opens the output file and writes everything up to the opening of
      /// the item list.
      /// </summary>
      protected void S111( )
      {
         /* 'OPENFILE' Routine */
         returnInSub = false;
         // S121 must run first because every line below indents with AV32Tab.
         S121 ();
         if (returnInSub) return;
         // Opens the path built by S151 with UTF-8 encoding, matching the encoding declared on the
         // next line.
         AV15i = context.FileIOInstance.dfwopen( AV22nombre, "", "", 0, "UTF-8");
         AV34Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
         S131 ();
         if (returnInSub) return;
         AV34Texto = "<" + StringUtil.Trim( AV21Name) + " schemaID=\"" + AV35Tipo + "\">";
         S131 ();
         if (returnInSub) return;
         AV34Texto = AV32Tab[1] + "<Head>";
         S131 ();
         if (returnInSub) return;
         AV34Texto = AV32Tab[2] + "<ImporterNr>" + SecurityElement.Escape( StringUtil.Trim( AV17ImporterNr)) + "</ImporterNr>";
         S131 ();
         if (returnInSub) return;
         AV34Texto = AV32Tab[2] + "<ForwarderNr>" + SecurityElement.Escape( StringUtil.Trim( AV14ForwarderNr)) + "</ForwarderNr>";
         S131 ();
         if (returnInSub) return;
         AV34Texto = AV32Tab[2] + "<RecordType>" + SecurityElement.Escape( StringUtil.Trim( AV31RecordType)) + "</RecordType>";
         S131 ();
         if (returnInSub) return;
         AV34Texto = AV32Tab[2] + "<Filename>" + SecurityElement.Escape( StringUtil.Trim( AV13FileNamep)) + "</Filename>";
         S131 ();
         if (returnInSub) return;
         // With AV35Tipo set to "DC" by executePrivate, the else branch runs and opens Items,
         // which S141 later closes.
         if ( StringUtil.StrCmp(AV35Tipo, "IN") == 0 )
         {
            AV34Texto = AV32Tab[2] + "<Invoice>";
         }
         else
         {
            AV34Texto = AV32Tab[2] + "<Items>";
            S131 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Writes the closing tags in reverse nesting order and then closes the file handle opened in
      /// S111.
      /// </summary>
      protected void S141( )
      {
         /* 'CLOSEFILE' Routine */
         returnInSub = false;
         AV34Texto = AV32Tab[2] + "</Items>";
         S131 ();
         if (returnInSub) return;
         AV34Texto = AV32Tab[1] + "</Head>";
         S131 ();
         if (returnInSub) return;
         AV34Texto = "</" + StringUtil.Trim( AV21Name) + ">";
         S131 ();
         if (returnInSub) return;
         AV15i = context.FileIOInstance.dfwclose();
      }

      /// <summary>
      /// Writes AV34Texto as one line. It trims trailing spaces and turns "&gt;-&lt;" into
      /// "&gt;&lt;", so an element holding only "-", as in &lt;Status&gt;-&lt;/Status&gt;, is
      /// written empty as &lt;Status&gt;&lt;/Status&gt;. dfwptxt receives the trimmed length, and
      /// dfwnext ends the line.
      /// </summary>
      protected void S131( )
      {
         /* 'WRITELINE' Routine */
         returnInSub = false;
         AV34Texto = StringUtil.RTrim( AV34Texto);
         AV34Texto = StringUtil.StringReplace( AV34Texto, ">-<", "><");
         AV18largo = (short)(StringUtil.Len( AV34Texto));
         AV15i = context.FileIOInstance.dfwptxt( AV34Texto, AV18largo);
         AV15i = context.FileIOInstance.dfwnext();
      }

      /// <summary>
      /// Reads the output directory for country "CL" and parameter code 6, creates the directory if
      /// it is missing, and stores the full output path in AV22nombre.
      /// </summary>
      protected void S151( )
      {
         /* 'GETDIRECTORY' Routine */
         returnInSub = false;
         AV33tbCountry = "CL";
         AV23ParCodigo = 6;
         /* Using cursor P003W2 */
         pr_default.execute(0, new Object[] {AV33tbCountry, AV23ParCodigo});
         // Status 101 means no more rows; the unconditional break keeps only the first matching
         // row. If no row matches, AV30ParRutaProceso keeps its empty initial value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A240ParCodigo = P003W2_A240ParCodigo[0];
            A179tbCountry = P003W2_A179tbCountry[0];
            A248ParRutaProceso = P003W2_A248ParRutaProceso[0];
            n248ParRutaProceso = P003W2_n248ParRutaProceso[0];
            AV30ParRutaProceso = A248ParRutaProceso;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The directory object is pointed at the configured path and created when absent, before
         // the file is opened in S111.
         AV8directory.Source = AV30ParRutaProceso;
         if ( ! AV8directory.Exists() )
         {
            AV8directory.Create();
         }
         AV11Fecha = Gx_date;
         // Same padded year-month-day format as FulfillDate, built from today's date; the hyphens
         // are removed when it goes into the name.
         AV12FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV11Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV11Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV11Fecha)), 10, 0)), 2, "0");
         AV22nombre = "CHL.BRW.LOGISTIC.DISPO-ORDER-CONFIRM.";
         // A random value between 0 and 999, truncated. Str gives a width of 3, and Trim below
         // drops the padding, so 42 becomes "42", not "042".
         AV19milesimas = (short)(NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*1000), 0));
         AV20milesimasStr = StringUtil.Str( (decimal)(AV19milesimas), 3, 0);
         // Joins the fixed prefix, the date digits, Gx_time without colons (e.g. "14:05:09" gives
         // "140509"), the random number and ".xml".
         AV9ArchivoNombre = StringUtil.Trim( AV22nombre) + StringUtil.Trim( StringUtil.StringReplace( AV12FechaStr, "-", "")) + StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", "")) + StringUtil.Trim( AV20milesimasStr) + ".xml";
         // The directory and file name are joined with a backslash, and the full path is what
         // execute returns.
         AV22nombre = StringUtil.Trim( AV30ParRutaProceso) + "\\" + StringUtil.Trim( AV9ArchivoNombre);
      }

      /// <summary>
      /// Fills the nine indentation levels, each three spaces deeper than the one before.
      /// </summary>
      protected void S121( )
      {
         /* 'NIVEL' Routine */
         returnInSub = false;
         AV32Tab[0] = "";
         AV32Tab[1] = "   ";
         AV32Tab[2] = "      ";
         AV32Tab[3] = "         ";
         AV32Tab[4] = "            ";
         AV32Tab[5] = "               ";
         AV32Tab[6] = "                  ";
         AV32Tab[7] = "                     ";
         AV32Tab[8] = "                        ";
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
      /// Resets every field and builds the cursor provider, so each execute path calls it before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV22nombre = "";
         AV10DCFenvatro = new SdtDCFenvatro(context);
         AV35Tipo = "";
         AV21Name = "";
         AV13FileNamep = "";
         AV14ForwarderNr = "";
         AV17ImporterNr = "";
         AV31RecordType = "";
         AV16idc = new SdtDCFenvatro_Head_Item(context);
         AV34Texto = "";
         // Nine slots, indexes 0 to 8, first cleared to empty strings; S121 later sets the real
         // indentation.
         AV32Tab = new string [9] ;
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV32Tab[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV11Fecha = DateTime.MinValue;
         AV12FechaStr = "";
         AV33tbCountry = "CL";
         scmdbuf = "";
         P003W2_A240ParCodigo = new short[1] ;
         P003W2_A179tbCountry = new string[] {""} ;
         P003W2_A248ParRutaProceso = new string[] {""} ;
         P003W2_n248ParRutaProceso = new bool[] {false} ;
         A179tbCountry = "";
         A248ParRutaProceso = "";
         AV30ParRutaProceso = "";
         // Starts at the application's physical path; S151 replaces the Source with the configured
         // directory.
         AV8directory = new GxDirectory(context.GetPhysicalPath());
         Gx_date = DateTime.MinValue;
         AV20milesimasStr = "";
         AV9ArchivoNombre = "";
         Gx_time = "";
         // Binds the four P003W2 buffers to cursor 0 so that getResults fills them in the order
         // listed.
         pr_default = new DataStoreProvider(context, new pbrownedcfile__default(),
            new Object[][] {
                new Object[] {
               P003W2_A240ParCodigo, P003W2_A179tbCountry, P003W2_A248ParRutaProceso, P003W2_n248ParRutaProceso
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Holds the SQL cursor definition and the row mapping used by pr_default in pbrownedcfile.
   /// </summary>
   public class pbrownedcfile__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built before the cursor array, so def is ready for ForEachCursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP003W2;
             prmP003W2 = new Object[] {
             new ParDef("@AV33tbCountry",GXType.NChar,3,0) ,
             new ParDef("@AV23ParCodigo",GXType.Int16,4,0)
             };
             // Selects the parameter row by country and code, reading with the NOLOCK hint (no
             // shared locks). The parameters are NChar(3) and Int16, matching AV33tbCountry and
             // AV23ParCodigo.
             def= new CursorDef[] {
                 new CursorDef("P003W2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV33tbCountry and [ParCodigo] = @AV23ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W2, 1,GxCacheFrequency.OFF,false,true )
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies columns 1 to 3 into the P003W2 buffers: the code as short, the country up
               // to 3 characters, the path up to 150 characters, plus the path's null flag.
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
