/*
 * Builds an XML receipt file from a JSON request body and returns the full path it wrote to.
 * executePrivate parses the body into an SdtCRFenvatro, then S151 reads a process directory from
 * the ERPParametros table through the single cursor defined in pbrownecrfile__default, creates the
 * directory if needed and builds a time-stamped file name under it. S111 fills the indentation
 * table, opens the file and writes the declaration and Head fields. The main loop writes one Item
 * block per header item, and S141 closes the open elements and then the file. Every line is
 * written by S131, which takes its text from the shared field AV35Texto.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pbrownecrfile : GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pbrownecrfile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Nested entry: runs on the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pbrownecrfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry: stores the body, initializes all fields and runs the procedure;
      /// aP1_nombre receives the full path built in S151.
      /// </summary>
      public void execute( string aP0_Cuerpo ,
                           out string aP1_nombre )
      {
         this.AV38Cuerpo = aP0_Cuerpo;
         this.AV23nombre = "" ;
         initialize();
         executePrivate();
         aP1_nombre=this.AV23nombre;
      }

      /// <summary>
      /// Returns the same path that execute places in its out parameter.
      /// </summary>
      public string executeUdp( string aP0_Cuerpo )
      {
         execute(aP0_Cuerpo, out aP1_nombre);
         return AV23nombre ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit, which hands it to executePrivateCatch;
      /// the new instance takes its initial configuration from this context before initialize is
      /// called.
      /// </summary>
      public void executeSubmit( string aP0_Cuerpo ,
                                 out string aP1_nombre )
      {
         pbrownecrfile objpbrownecrfile;
         objpbrownecrfile = new pbrownecrfile();
         objpbrownecrfile.AV38Cuerpo = aP0_Cuerpo;
         objpbrownecrfile.AV23nombre = "" ;
         objpbrownecrfile.context.SetSubmitInitialConfig(context);
         objpbrownecrfile.initialize();
         Submit( executePrivateCatch,objpbrownecrfile);
         aP1_nombre=this.AV23nombre;
      }

      /// <summary>
      /// Logs any exception from the submitted run under the "Design" source and rethrows it, so
      /// the failure still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pbrownecrfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Order matters: S151 must run before S111 because S111 opens the file at the path S151 puts
      /// in AV23nombre. S111 must run before the item loop because it fills the AV33Tab indentation
      /// strings that the loop uses.
      /// </summary>
      void executePrivate( )
      {
         AV8CRFenvatro.FromJSonString(AV38Cuerpo, null);
         AV36Tipo = "CR" ;
         AV22Name = "CustomReceipt" ;
         AV23nombre = "" ;
         // Header values are copied into fields because S111 reads them from there when it writes
         // the Head block.
         AV14FileNamep = AV8CRFenvatro.gxTpr_Head.gxTpr_Filename;
         AV15ForwarderNr = AV8CRFenvatro.gxTpr_Head.gxTpr_Forwardernr;
         AV18ImporterNr = AV8CRFenvatro.gxTpr_Head.gxTpr_Importernr;
         AV32RecordType = AV8CRFenvatro.gxTpr_Head.gxTpr_Recordtype;
         // Each routine clears returnInSub on entry. After every call the procedure checks the
         // flag and, if it is set, releases resources through cleanup and returns.
         S151( ) ;
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S111( ) ;
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV17icr = new SdtCRFenvatro_Head_Item(context);
         // The Items collection is 1-based, so the index runs from 1 to Count inclusive. An empty
         // collection writes no Item blocks, but S141 still closes Items and Head.
         AV41GXV1 = 1;
         while ( AV41GXV1 <= AV8CRFenvatro.gxTpr_Head.gxTpr_Items.Count )
         {
            AV17icr = ((SdtCRFenvatro_Head_Item)AV8CRFenvatro.gxTpr_Head.gxTpr_Items.Item(AV41GXV1));
            // Item tags are indented by AV33Tab[3] (nine spaces) and their children by AV33Tab[4]
            // (twelve spaces).
            AV35Texto = AV33Tab[3] + "<Item>";
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV35Texto = AV33Tab[4] + "<ChassisNr>" + XmlText( AV17icr.gxTpr_Chassisnr) + "</ChassisNr>";
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV35Texto = AV33Tab[4] + "<CustomOffice>" + XmlText( AV17icr.gxTpr_Customoffice) + "</CustomOffice>";
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV35Texto = AV33Tab[4] + "<CustomCode>" + XmlText( AV17icr.gxTpr_Customcode) + "</CustomCode>";
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // DateTime.MinValue marks an unset date; in that case the CustomDate element is left
            // out entirely rather than written empty.
            AV12Fecha = AV17icr.gxTpr_Customdate;
            if ( DateTime.MinValue != AV12Fecha )
            {
               // Formats the date as year-month-day, with month and day zero-padded to two digits:
               // year Y, month 3, day 7 give "Y-03-07". Str(...,10,0) right-aligns the number in
               // ten characters, so the Trim is needed before padding.
               AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
               AV35Texto = AV33Tab[4] + "<CustomDate>" + AV13FechaStr + "</CustomDate>";
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV35Texto = AV33Tab[4] + "<CustomNr>" + XmlText( AV17icr.gxTpr_Customnr) + "</CustomNr>";
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV35Texto = AV33Tab[4] + "<BOLNumber>" + XmlText( AV17icr.gxTpr_Bolnumber) + "</BOLNumber>";
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Same omission rule and date format as CustomDate.
            AV12Fecha = AV17icr.gxTpr_Boldate;
            if ( DateTime.MinValue != AV12Fecha )
            {
               AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
               AV35Texto = AV33Tab[4] + "<BOLDate>" + AV13FechaStr + "</BOLDate>";
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV35Texto = AV33Tab[3] + "</Item>";
            S131( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV41GXV1 = (int)(AV41GXV1+1);
         }
         // S141 closes Items, Head and the root element, in reverse order of how S111 opened them,
         // and then closes the file.
         S141( ) ;
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'ESCRIBIRCABECERA' Routine */
         returnInSub = false;
         S121( ) ;
         if (returnInSub) return;
         // Opens the file at AV23nombre for UTF-8 text writing; every later S131 call writes into
         // this open file, and the returned status goes to AV16i.
         AV16i = (short)(context.FileIOInstance.dfwopen( AV23nombre, "", "", 0, "UTF-8"));
         AV35Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
         S131( ) ;
         if (returnInSub) return;
         // The root element comes from AV22Name and AV36Tipo as set in executePrivate, giving
         // <CustomReceipt schemaID="CR">.
         AV35Texto = "<" + StringUtil.Trim( AV22Name) + " schemaID=\""+AV36Tipo+"\">";
         S131( ) ;
         if (returnInSub) return;
         AV35Texto = AV33Tab[1] + "<Head>";
         S131( ) ;
         if (returnInSub) return;
         AV35Texto = AV33Tab[2] + "<ImporterNr>" + XmlText( AV18ImporterNr) + "</ImporterNr>";
         S131( ) ;
         if (returnInSub) return;
         AV35Texto = AV33Tab[2] + "<ForwarderNr>" + XmlText( AV15ForwarderNr) + "</ForwarderNr>";
         S131( ) ;
         if (returnInSub) return;
         AV35Texto = AV33Tab[2] + "<RecordType>" + XmlText( AV32RecordType) + "</RecordType>";
         S131( ) ;
         if (returnInSub) return;
         AV35Texto = AV33Tab[2] + "<Filename>" + XmlText( AV14FileNamep) + "</Filename>";
         S131( ) ;
         if (returnInSub) return;
         // Items is left open here so the item loop can append blocks inside it; S141 closes it.
         AV35Texto = AV33Tab[2] + "<Items>";
         S131( ) ;
      }

      protected void S141( )
      {
         /* 'ESCRIBIRTABLA' Routine */
         returnInSub = false;
         AV35Texto = AV33Tab[2] + "</Items>";
         S131( ) ;
         if (returnInSub) return;
         AV35Texto = AV33Tab[1] + "</Head>";
         S131( ) ;
         if (returnInSub) return;
         AV35Texto = "</" + StringUtil.Trim( AV22Name) + ">";
         S131( ) ;
         if (returnInSub) return;
         // Closes the file opened in S111. No S131 call may follow this one.
         AV16i = (short)(context.FileIOInstance.dfwclose());
      }

      /// <summary>
      /// Trims the value and escapes &amp;, &lt;, &gt;, quotes and apostrophes, so field text
      /// cannot break the surrounding markup.
      /// </summary>
      private static string XmlText( string value )
      {
         return System.Security.SecurityElement.Escape( StringUtil.Trim( value)) ;
      }

      /// <summary>
      /// Writes AV35Texto as one line. Trailing spaces are removed, and any "&gt;-&lt;" becomes
      /// "&gt;&lt;", so an element whose whole text is one hyphen is written empty:
      /// "&lt;CustomNr&gt;-&lt;/CustomNr&gt;" becomes "&lt;CustomNr&gt;&lt;/CustomNr&gt;". The
      /// length passed to dfwptxt is measured after both changes, and dfwnext ends the line.
      /// </summary>
      protected void S131( )
      {
         /* 'LINEA' Routine */
         returnInSub = false;
         AV35Texto = StringUtil.RTrim( AV35Texto);
         AV35Texto = StringUtil.StringReplace( AV35Texto, ">-<", "><");
         AV19largo = (short)(StringUtil.Len( AV35Texto));
         AV16i = (short)(context.FileIOInstance.dfwptxt( AV35Texto, AV19largo));
         AV16i = (short)(context.FileIOInstance.dfwnext());
      }

      protected void S151( )
      {
         /* 'INIT' Routine */
         returnInSub = false;
         AV34tbCountry = "CL" ;
         AV24ParCodigo = 6;
         /* Using cursor P003V2 */
         pr_default.execute(0, new Object[] {AV34tbCountry, AV24ParCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A240ParCodigo = P003V2_A240ParCodigo[0];
            A179tbCountry = P003V2_A179tbCountry[0];
            A248ParRutaProceso = P003V2_A248ParRutaProceso[0];
            n248ParRutaProceso = P003V2_n248ParRutaProceso[0];
            AV31ParRutaProceso = A248ParRutaProceso;
            if (true) break;
         }
         pr_default.close(0);
         AV37directory.Source = AV31ParRutaProceso;
         // Creates the directory when it is absent, so the file opened in S111 has a folder to go
         // into.
         if ( ! AV37directory.Exists() )
         {
            AV37directory.Create();
         }
         AV12Fecha = Gx_date;
         // Uses the date captured in initialize, formatted the same way as the item dates.
         AV13FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12Fecha)), 10, 0)), 2, "0");
         AV23nombre = "CHL.BRW.LOGISTIC.CUSTOMER-RECEIPT.";
         // Random suffix: Random()*1000 is truncated to a whole number. Str pads it to width three
         // with spaces and Trim drops them, so 7 becomes "7" and 482 stays "482".
         AV20milesimas = (short)(NumberUtil.Trunc( (decimal)(NumberUtil.Random( )*1000), 0));
         AV21milesimasStr = StringUtil.Str( (decimal)(AV20milesimas), 3, 0);
         // The name is the fixed prefix, then the date with dashes removed, then the time with
         // colons removed, then the suffix and ".xml"; for example "Y-03-07" contributes "Y0307".
         // The path is then joined to the directory with a backslash.
         AV9ArchivoNombre = StringUtil.Trim( AV23nombre) + StringUtil.Trim( StringUtil.StringReplace( AV13FechaStr, "-", "")) + StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", "")) + StringUtil.Trim( AV21milesimasStr) + ".xml";
         AV23nombre = StringUtil.Trim( AV31ParRutaProceso) + "\\" + StringUtil.Trim( AV9ArchivoNombre);
      }

      /// <summary>
      /// Entry n holds 3*n spaces, for n from 0 to 8; the writing routines use only entries 1 to 4.
      /// </summary>
      protected void S121( )
      {
         /* 'INITTABLA' Routine */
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
      /// Connections are closed only for a standalone run; ExitApp is called in both cases.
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
      /// Gx_time and Gx_date are captured here, so the file name and its date digits reflect when
      /// initialize ran, not when the file is written.
      /// </summary>
      public override void initialize( )
      {
         AV23nombre = "";
         AV8CRFenvatro = new SdtCRFenvatro(context);
         AV36Tipo = "";
         AV22Name = "";
         AV14FileNamep = "";
         AV15ForwarderNr = "";
         AV18ImporterNr = "";
         AV32RecordType = "";
         AV17icr = new SdtCRFenvatro_Head_Item(context);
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
         P003V2_A240ParCodigo = new short[1] ;
         P003V2_A179tbCountry = new string[] {""} ;
         P003V2_A248ParRutaProceso = new string[] {""} ;
         P003V2_n248ParRutaProceso = new bool[] {false} ;
         A179tbCountry = "";
         A248ParRutaProceso = "";
         AV31ParRutaProceso = "";
         AV37directory = new GxDirectory(context.GetPhysicalPath());
         Gx_date = DateTime.MinValue;
         AV21milesimasStr = "";
         AV9ArchivoNombre = "";
         Gx_time = "";
         // Binds cursor 0 of pbrownecrfile__default to the P003V2 arrays, which getResults fills
         // with the current row.
         pr_default = new DataStoreProvider(context, new pbrownecrfile__default(),
            new Object[][ ]{
                new Object[] {
               P003V2_A240ParCodigo, P003V2_A179tbCountry, P003V2_A248ParRutaProceso, P003V2_n248ParRutaProceso
               }
            }
         );
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Receives the status of each file call and is overwritten each time.
      /// </summary>
      private short AV16i ;
      private short AV19largo ;
      private short AV24ParCodigo ;
      private short A240ParCodigo ;
      private short AV20milesimas ;
      private int AV41GXV1 ;
      private int GX_I ;
      /// <summary>
      /// Holds the file-name prefix first and then the full path, which is the procedure's output.
      /// </summary>
      private string AV23nombre ;
      private string AV36Tipo ;
      private string AV22Name ;
      private string AV14FileNamep ;
      private string AV15ForwarderNr ;
      private string AV18ImporterNr ;
      private string AV32RecordType ;
      /// <summary>
      /// Line buffer: callers place the text here and S131 writes it.
      /// </summary>
      private string AV35Texto ;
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
      private bool returnInSub ;
      /// <summary>
      /// True when the ParRutaProceso column of the fetched row was null.
      /// </summary>
      private bool n248ParRutaProceso ;
      private string AV38Cuerpo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P003V2_A240ParCodigo ;
      private string[] P003V2_A179tbCountry ;
      private string[] P003V2_A248ParRutaProceso ;
      private bool[] P003V2_n248ParRutaProceso ;
      private string aP1_nombre ;
      private GxDirectory AV37directory ;
      private SdtCRFenvatro AV8CRFenvatro ;
      private SdtCRFenvatro_Head_Item AV17icr ;
   }

   public class pbrownecrfile__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definitions are built on the first call and shared by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003V2;
            prmP003V2 = new Object[] {
            new ParDef("@AV34tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV24ParCodigo",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P003V2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV34tbCountry and [ParCodigo] = @AV24ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: column 2 is read with length 3, and column 3 with length 150 together
               // with its null flag.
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
