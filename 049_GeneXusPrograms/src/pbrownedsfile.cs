/*
 * Builds a cancellation XML file from a JSON body and returns the full path of the file it wrote.
 * The JSON is parsed into an SdtDSFenvatro object. A parameter row read from ERPParametros
 * supplies the output folder, and a file name is made from today's date, the current time and a
 * random number. The file is then opened, given its XML header and <Head> block, sent one <Item>
 * block per list entry, closed, and its path handed back. All lines go through one routine, which
 * trims each line, writes it and ends the line; the open file and its state live in instance
 * fields.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Security;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Each routine reports through the shared returnInSub flag. executePrivate checks that flag
   /// after every call and stops through cleanup when it is set.
   /// </summary>
   public class pbrownedsfile : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores. IsMain is set to
      /// true, so cleanup also closes the database connections.
      /// </summary>
      public pbrownedsfile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pbrownedsfile( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates the JSON target object, the
      /// tab array and the data provider, and it captures the date and time that S151 uses.
      /// </summary>
      public void execute( string aP0_Cuerpo ,
                           out string aP1_nombre )
      {
         this.AV39Cuerpo = aP0_Cuerpo;
         this.AV25nombre = "" ;
         initialize();
         executePrivate();
         aP1_nombre=this.AV25nombre;
      }

      /// <summary>
      /// Runs execute and returns the path through the return value, using the aP1_nombre field as
      /// the out target.
      /// </summary>
      public string executeUdp( string aP0_Cuerpo )
      {
         execute(aP0_Cuerpo, out aP1_nombre);
         return AV25nombre ;
      }

      /// <summary>
      /// Copies the input into a new instance with its own context, which takes the caller's submit
      /// settings. It then hands that instance to Submit as the state object for
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_Cuerpo ,
                                 out string aP1_nombre )
      {
         pbrownedsfile objpbrownedsfile;
         objpbrownedsfile = new pbrownedsfile();
         objpbrownedsfile.AV39Cuerpo = aP0_Cuerpo;
         objpbrownedsfile.AV25nombre = "" ;
         objpbrownedsfile.context.SetSubmitInitialConfig(context);
         objpbrownedsfile.initialize();
         Submit( executePrivateCatch,objpbrownedsfile);
         aP1_nombre=this.AV25nombre;
      }

      /// <summary>
      /// Writes any failure of the submitted run to the event log under "Design" and then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pbrownedsfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Fills AV12DSFenvatro from the JSON text. The header fields read next all come from its
         // Head part.
         AV12DSFenvatro.FromJSonString(AV39Cuerpo, null);
         // Tipo is not "IN", so S111 ends its header by writing the opening <Items> tag, and S141
         // can then close it.
         AV38Tipo = "DS";
         AV24Name = "DispoCancelation";
         AV25nombre = "";
         AV15FileNamep = AV12DSFenvatro.gxTpr_Head.gxTpr_Filename;
         AV16ForwarderNr = AV12DSFenvatro.gxTpr_Head.gxTpr_Forwardernr;
         AV20ImporterNr = AV12DSFenvatro.gxTpr_Head.gxTpr_Importernr;
         AV34RecordType = AV12DSFenvatro.gxTpr_Head.gxTpr_Recordtype;
         // S151 must run first because it builds the path in AV25nombre that S111 opens.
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
         AV19iDS = new SdtDSFenvatro_Head_Item(context);
         // The item collection is 1-based, so the counter runs from 1 up to and including Count.
         AV42GXV1 = 1;
         while ( AV42GXV1 <= AV12DSFenvatro.gxTpr_Head.gxTpr_Items.Count )
         {
            AV19iDS = ((SdtDSFenvatro_Head_Item)AV12DSFenvatro.gxTpr_Head.gxTpr_Items.Item(AV42GXV1));
            // AV35Tab[3] is nine spaces of indent and AV35Tab[4] is twelve. They are filled by
            // S121, which runs inside S111, before this loop.
            AV37Texto = AV35Tab[3] + "<Item>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV37Texto = AV35Tab[4] + "<Brand>" + SecurityElement.Escape( StringUtil.Trim( AV19iDS.gxTpr_Brand)) + "</Brand>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Str with length 4 and no decimals gives a four-character year, and Trim removes any
            // leading spaces.
            AV37Texto = AV35Tab[4] + "<CommYear>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19iDS.gxTpr_Commyear), 4, 0)) + "</CommYear>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // A zero CommNr is written as an empty <CommNr></CommNr> element instead of a number.
            if ( AV19iDS.gxTpr_Commnr != 0 )
            {
               // Pads the number with zeros to seven digits: 42 becomes "     42" from Str, then
               // "42" after Trim, then "0000042" after PadL.
               AV37Texto = AV35Tab[4] + "<CommNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV19iDS.gxTpr_Commnr), 7, 0)), 7, "0") + "</CommNr>";
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV37Texto = AV35Tab[4] + "<CommNr></CommNr>";
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV37Texto = AV35Tab[4] + "<ChassisNr>" + SecurityElement.Escape( StringUtil.Trim( AV19iDS.gxTpr_Chassisnr)) + "</ChassisNr>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV37Texto = AV35Tab[4] + "<ForwarderKey>" + SecurityElement.Escape( StringUtil.Trim( AV19iDS.gxTpr_Forwarderkey)) + "</ForwarderKey>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // OrderNr is numeric, so it is trimmed but not XML-escaped, unlike the text fields.
            AV37Texto = AV35Tab[4] + "<OrderNr>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19iDS.gxTpr_Ordernr), 10, 0)) + "</OrderNr>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV37Texto = AV35Tab[4] + "<StornoNr>" + SecurityElement.Escape( StringUtil.Trim( AV19iDS.gxTpr_Stornonr)) + "</StornoNr>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV37Texto = AV35Tab[3] + "</Item>";
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV42GXV1 = (int)(AV42GXV1+1);
         }
         // Closes the <Items>, <Head> and root elements, then closes the file. cleanup runs after
         // it.
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Opens the file at AV25nombre and writes everything up to the start of the item list. For
      /// example, the root tag here becomes &lt;DispoCancelation schemaID="DS"&gt;.
      /// </summary>
      protected void S111( )
      {
         /* 'OPENFILE' Routine */
         returnInSub = false;
         S121 ();
         if (returnInSub) return;
         // dfwopen opens the path built by S151 for writing, with UTF-8 encoding, which matches
         // the XML declaration written next.
         AV17i = context.FileIOInstance.dfwopen( AV25nombre, "", "", 0, "UTF-8");
         AV37Texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
         S131 ();
         if (returnInSub) return;
         AV37Texto = "<" + StringUtil.Trim( AV24Name) + " schemaID=\"" + AV38Tipo + "\">";
         S131 ();
         if (returnInSub) return;
         AV37Texto = AV35Tab[1] + "<Head>";
         S131 ();
         if (returnInSub) return;
         AV37Texto = AV35Tab[2] + "<ImporterNr>" + SecurityElement.Escape( StringUtil.Trim( AV20ImporterNr)) + "</ImporterNr>";
         S131 ();
         if (returnInSub) return;
         AV37Texto = AV35Tab[2] + "<ForwarderNr>" + SecurityElement.Escape( StringUtil.Trim( AV16ForwarderNr)) + "</ForwarderNr>";
         S131 ();
         if (returnInSub) return;
         AV37Texto = AV35Tab[2] + "<RecordType>" + SecurityElement.Escape( StringUtil.Trim( AV34RecordType)) + "</RecordType>";
         S131 ();
         if (returnInSub) return;
         AV37Texto = AV35Tab[2] + "<Filename>" + SecurityElement.Escape( StringUtil.Trim( AV15FileNamep)) + "</Filename>";
         S131 ();
         if (returnInSub) return;
         // Only the "IN" type would take this branch, and it writes no line.
         if ( StringUtil.StrCmp(AV38Tipo, "IN") == 0 )
         {
            AV37Texto = AV35Tab[2] + "<Invoice>";
         }
         else
         {
            AV37Texto = AV35Tab[2] + "<Items>";
            S131 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Finds the output folder and builds the full file path in AV25nombre.
      /// </summary>
      protected void S151( )
      {
         /* 'PREPARAENVIO' Routine */
         returnInSub = false;
         AV36tbCountry = "CL";
         AV26ParCodigo = 6;
         /* Using cursor P003X2 */
         pr_default.execute(0, new Object[] {AV36tbCountry, AV26ParCodigo});
         // Works as a "for first" loop: only the first matching row is read. If no row matches,
         // AV33ParRutaProceso keeps the empty string set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A240ParCodigo = P003X2_A240ParCodigo[0];
            A179tbCountry = P003X2_A179tbCountry[0];
            A248ParRutaProceso = P003X2_A248ParRutaProceso[0];
            n248ParRutaProceso = P003X2_n248ParRutaProceso[0];
            AV33ParRutaProceso = A248ParRutaProceso;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Creates the folder when it does not yet exist, so that opening the file inside it can
         // succeed.
         AV8directory.Source = AV33ParRutaProceso;
         if ( AV8directory.Exists() )
         {
         }
         else
         {
            AV8directory.Create();
         }
         AV13Fecha = Gx_date;
         // Builds the date as year-month-day, with month and day padded to two digits, so month 3
         // becomes "03". The dashes are removed again when the file name is built.
         AV14FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13Fecha)), 10, 0)), 2, "0");
         AV25nombre = "CHL.BRW.LOGISTIC.DISPO-ORDER-CANCELA.";
         // Random times 1000, truncated, gives a whole number from 0 to 999. Str then Trim leaves
         // it unpadded, so 7 becomes "7".
         AV22milesimas = (short)(NumberUtil.Trunc( NumberUtil.Random( )*1000, 0));
         AV23milesimasStr = StringUtil.Str( (decimal)(AV22milesimas), 3, 0);
         // File name = prefix + date digits + Gx_time with its colons removed + random digits +
         // ".xml".
         AV9ArchivoNombre = StringUtil.Trim( AV25nombre) + StringUtil.Trim( StringUtil.StringReplace( AV14FechaStr, "-", "")) + StringUtil.Trim( StringUtil.StringReplace( Gx_time, ":", "")) + StringUtil.Trim( AV23milesimasStr) + ".xml";
         // Joins the folder and the file name with a backslash. The result is both the file that
         // gets opened and the value returned to the caller.
         AV25nombre = StringUtil.Trim( AV33ParRutaProceso) + "\\" + StringUtil.Trim( AV9ArchivoNombre);
      }

      /// <summary>
      /// Writes the line held in AV37Texto as one line of the open file.
      /// </summary>
      protected void S131( )
      {
         /* 'WRITEFILE' Routine */
         returnInSub = false;
         // RTrim removes trailing spaces only. The leading tab spaces stay in place, and they give
         // the XML its indent.
         AV37Texto = StringUtil.RTrim( AV37Texto);
         // Turns any ">-<" into "><". For example, <StornoNr>-</StornoNr> is written as
         // <StornoNr></StornoNr>.
         AV37Texto = StringUtil.StringReplace( AV37Texto, ">-<", "><");
         // The length is stored as a short and passed to dfwptxt as the number of characters to
         // write.
         AV21largo = (short)(StringUtil.Len( AV37Texto));
         AV17i = context.FileIOInstance.dfwptxt(AV37Texto, (int)(AV21largo));
         AV17i = context.FileIOInstance.dfwnext();
      }

      /// <summary>
      /// Writes the closing tags in reverse order of opening: Items, then Head, then the root
      /// element. It then closes the file.
      /// </summary>
      protected void S141( )
      {
         /* 'CLOSEFILE' Routine */
         returnInSub = false;
         AV37Texto = AV35Tab[2] + "</Items>";
         S131 ();
         if (returnInSub) return;
         AV37Texto = AV35Tab[1] + "</Head>";
         S131 ();
         if (returnInSub) return;
         AV37Texto = "</" + StringUtil.Trim( AV24Name) + ">";
         S131 ();
         if (returnInSub) return;
         AV17i = context.FileIOInstance.dfwclose();
      }

      /// <summary>
      /// Fills the indent table. Index n holds 3*n spaces, from "" at 0 up to 24 spaces at 8.
      /// </summary>
      protected void S121( )
      {
         /* 'INITTAB' Routine */
         returnInSub = false;
         AV35Tab[0] = "";
         AV35Tab[1] = "   ";
         AV35Tab[2] = "      ";
         AV35Tab[3] = "         ";
         AV35Tab[4] = "            ";
         AV35Tab[5] = "               ";
         AV35Tab[6] = "                  ";
         AV35Tab[7] = "                     ";
         AV35Tab[8] = "                        ";
      }

      /// <summary>
      /// CloseOpenCursors is empty here. The cursor itself is closed right after its single read in
      /// S151.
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
      /// Sets every field to its empty state and builds the data provider, with result buffers
      /// matched to the cursor's columns.
      /// </summary>
      public override void initialize( )
      {
         AV25nombre = "";
         AV12DSFenvatro = new SdtDSFenvatro(context);
         AV38Tipo = "";
         AV24Name = "";
         AV15FileNamep = "";
         AV16ForwarderNr = "";
         AV20ImporterNr = "";
         AV34RecordType = "";
         AV19iDS = new SdtDSFenvatro_Head_Item(context);
         AV37Texto = "";
         // Nine slots, indexes 0 to 8, to match the levels that S121 fills.
         AV35Tab = new string [9] ;
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV35Tab[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV36tbCountry = "CL";
         scmdbuf = "";
         P003X2_A240ParCodigo = new short[1] ;
         P003X2_A179tbCountry = new string[] {""} ;
         P003X2_A248ParRutaProceso = new string[] {""} ;
         P003X2_n248ParRutaProceso = new bool[] {false} ;
         A179tbCountry = "";
         A248ParRutaProceso = "";
         AV33ParRutaProceso = "";
         AV8directory = new GxDirectory(context.GetPhysicalPath());
         AV13Fecha = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV14FechaStr = "";
         AV23milesimasStr = "";
         AV9ArchivoNombre = "";
         Gx_time = "";
         // Links cursor 0 to the four buffer arrays: ParCodigo, tbCountry, ParRutaProceso and its
         // null flag. getResults fills them in that order.
         pr_default = new DataStoreProvider(context, new pbrownedsfile__default(),
            new Object[][] {
                new Object[] {
               P003X2_A240ParCodigo, P003X2_A179tbCountry, P003X2_A248ParRutaProceso, P003X2_n248ParRutaProceso
               }
            }
         );
         // The date and time taken here are the values S151 uses in the date string and the file
         // name.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV17i ;
      private short AV21largo ;
      private short AV26ParCodigo ;
      private short A240ParCodigo ;
      private short AV22milesimas ;
      private int AV42GXV1 ;
      private int GX_I ;
      private string scmdbuf ;
      private string AV25nombre ;
      private string AV38Tipo ;
      private string AV24Name ;
      private string AV15FileNamep ;
      private string AV16ForwarderNr ;
      private string AV20ImporterNr ;
      private string AV34RecordType ;
      private string AV37Texto ;
      private string[] AV35Tab ;
      private string AV36tbCountry ;
      private string A179tbCountry ;
      private string A248ParRutaProceso ;
      private string AV33ParRutaProceso ;
      private string AV14FechaStr ;
      private string AV23milesimasStr ;
      private string AV9ArchivoNombre ;
      private string Gx_time ;
      private DateTime AV13Fecha ;
      private DateTime Gx_date ;
      private bool returnInSub ;
      private bool n248ParRutaProceso ;
      private string AV39Cuerpo ;
      private string aP1_nombre ;
      private IDataStoreProvider pr_default ;
      private short[] P003X2_A240ParCodigo ;
      private string[] P003X2_A179tbCountry ;
      private string[] P003X2_A248ParRutaProceso ;
      private bool[] P003X2_n248ParRutaProceso ;
      private GxDirectory AV8directory ;
      private SdtDSFenvatro AV12DSFenvatro ;
      private SdtDSFenvatro_Head_Item AV19iDS ;
      private IGxDataStore dsFinanzas;
      private IGxDataStore dsUserCore;
      private IGxDataStore dsDefault;
   }

   /// <summary>
   /// Holds the SQL and the result mapping for the single parameter query used by S151.
   /// </summary>
   public class pbrownedsfile__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built on the first call and shared by all later
    /// instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003X2;
          prmP003X2 = new Object[] {
          new ParDef("@AV36tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV26ParCodigo",GXType.Int16,4,0)
          };
          // Reads rows without taking locks (NOLOCK) and filters on both key columns. The ORDER BY
          // makes the first row well defined for S151's first-row read.
          def= new CursorDef[] {
              new CursorDef("P003X2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV36tbCountry and [ParCodigo] = @AV26ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003X2,1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads ParCodigo as a short, tbCountry as up to 3 characters and
             // ParRutaProceso as up to 150 characters. It also records whether ParRutaProceso was
             // null.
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
