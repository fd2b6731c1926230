/*
 * Pairs a procedure with its cursor helper. execute copies the four ref arguments into fields;
 * initialize builds the collections and the data store provider wired to plog_schwsvins__default;
 * executePrivate does the work; the fields are then copied back. The agent code becomes the
 * destination text that cursor P00WV2 uses to filter Log_Privotro, and the VINs it finds are
 * gathered in AV13Chasis. Only a non-empty list reaches pjsonestado, and only answered items reach
 * plog_pasovin. A status line then reports the agent, the count and any error, and cleanup closes
 * the connections only for a standalone run.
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
   /// Loads the states of one agent's vehicles from the web service: the VINs of the country whose
   /// destination is the agent go to statusVin (pjsonestado), and the answer is applied to them
   /// (plog_pasovin). Texto gets the service's error, if any; Cantidad the number of VINs answered.
   /// </summary>
   public class plog_schwsvins : GXProcedure
   {
      /// <summary>
      /// Standalone use builds and owns its context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public plog_schwsvins( )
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
      /// When called from another program it shares the caller's context, and IsMain false leaves
      /// the connections open for that caller.
      /// </summary>
      public plog_schwsvins( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbcountry ,
                           ref int aP1_CODIGOAGENTE ,
                           ref string aP2_Texto ,
                           ref short aP3_Cantidad )
      {
         // Texto and Cantidad come in by reference, but executePrivate resets both, so only their
         // returned values carry meaning.
         this.AV8tbcountry = aP0_tbcountry;
         this.AV9CODIGOAGENTE = aP1_CODIGOAGENTE;
         this.AV10Texto = aP2_Texto;
         this.AV11Cantidad = aP3_Cantidad;
         // initialize must run before executePrivate, because it creates the collections and the
         // provider that the query uses.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV8tbcountry;
         aP1_CODIGOAGENTE=this.AV9CODIGOAGENTE;
         aP2_Texto=this.AV10Texto;
         aP3_Cantidad=this.AV11Cantidad;
      }

      void executePrivate( )
      {
         AV10Texto = "";
         AV11Cantidad = 0;
         // Example: agent 4521 gives Str(4521, 6, 0) = "  4521", trimmed to "4521", which is the
         // text compared with Sch_DestinoGD.
         AV12Sch_DestinoGD = StringUtil.Trim( StringUtil.Str( (decimal)(AV9CODIGOAGENTE), 6, 0));
         AV13Chasis.Clear();
         /* Using cursor P00WV2 */
         pr_default.execute(0, new Object[] {AV8tbcountry, AV12Sch_DestinoGD});
         // Status 101 ends the loop once no further row is available, and ends it at once when the
         // agent has no rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A179tbCountry = P00WV2_A179tbCountry[0];
            A702Sch_DestinoGD = P00WV2_A702Sch_DestinoGD[0];
            n702Sch_DestinoGD = P00WV2_n702Sch_DestinoGD[0];
            A588Sch_Vin = P00WV2_A588Sch_Vin[0];
            // The VIN is trimmed before it is added, so column padding does not reach the service.
            AV13Chasis.Add(StringUtil.Trim( A588Sch_Vin), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // With no VINs the service is not called, so Cantidad stays 0 and Texto stays empty.
         if ( AV13Chasis.Count > 0 )
         {
            new pjsonestado(context ).execute(  AV8tbcountry,  AV13Chasis, out  AV14jsonvins, out  AV10Texto) ;
            // Cantidad is the number of answered items, not of VINs sent, and it is set even when
            // Texto carries an error.
            AV11Cantidad = (short)(AV14jsonvins.Count);
            if ( AV14jsonvins.Count > 0 )
            {
               // plog_pasovin receives both the country and the answered items by reference.
               new plog_pasovin(context ).execute( ref  AV8tbcountry, ref  AV14jsonvins) ;
            }
         }
         // Example: agent "4521" with 12 answers and no error gives "Agente 4521: 12 VIN "; an
         // error text is appended after VIN.
         context.StatusMessage( "Agente "+StringUtil.Trim( AV12Sch_DestinoGD)+": "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11Cantidad), 4, 0))+" VIN "+StringUtil.Trim( AV10Texto));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone run closes the connections; a called run leaves them to its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV12Sch_DestinoGD = "";
         AV13Chasis = new GxSimpleCollection<string>();
         // Starts empty; the out argument of pjsonestado replaces it with the answered items.
         AV14jsonvins = new GXBaseCollection<SdtJsonVins_JsonVinsItem>( context, "JsonVinsItem", "EvvorioReport");
         P00WV2_A179tbCountry = new string[] {""} ;
         P00WV2_A702Sch_DestinoGD = new string[] {""} ;
         P00WV2_n702Sch_DestinoGD = new bool[] {false} ;
         P00WV2_A588Sch_Vin = new string[] {""} ;
         A179tbCountry = "";
         A702Sch_DestinoGD = "";
         A588Sch_Vin = "";
         // The buffer arrays are listed in the order in which getResults fills buf[0] to buf[3]
         // for cursor 0, so each fetched column lands in its P00WV2_ array.
         pr_default = new DataStoreProvider(context, new plog_schwsvins__default(),
            new Object[][] {
                new Object[] {
               P00WV2_A179tbCountry, P00WV2_A702Sch_DestinoGD, P00WV2_n702Sch_DestinoGD, P00WV2_A588Sch_Vin
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11Cantidad ;
      private int AV9CODIGOAGENTE ;
      private string AV8tbcountry ;
      private string AV10Texto ;
      private string AV12Sch_DestinoGD ;
      private string A179tbCountry ;
      private string A702Sch_DestinoGD ;
      private string A588Sch_Vin ;
      private bool n702Sch_DestinoGD ;
      private GxSimpleCollection<string> AV13Chasis ;
      private GXBaseCollection<SdtJsonVins_JsonVinsItem> AV14jsonvins ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00WV2_A179tbCountry ;
      private string[] P00WV2_A702Sch_DestinoGD ;
      private bool[] P00WV2_n702Sch_DestinoGD ;
      private string[] P00WV2_A588Sch_Vin ;
   }

   /// <summary>
   /// Cursor helper for plog_schwsvins: one statement that reads the VINs of a country and
   /// destination from Log_Privotro.
   /// </summary>
   public class plog_schwsvins__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static and built once, so every instance shares the same definition.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00WV2;
          // The destination parameter holds 20 characters; the trimmed agent text is at most six
          // digits.
          prmP00WV2 = new Object[] {
          new ParDef("@AV8tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV12Sch_DestinoGD",GXType.NChar,20,0)
          };
          // Rows are ordered by country and then VIN, so AV13Chasis receives the VINs in VIN
          // order.
          def = new CursorDef[] {
              new CursorDef("P00WV2", "SELECT [tbCountry], [Sch_DestinoGD], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbcountry and [Sch_DestinoGD] = @AV12Sch_DestinoGD ORDER BY [tbCountry], [Sch_Vin] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Slot 2 records whether Sch_DestinoGD was NULL, and the VIN is read with a width of
             // 17.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 17);
                return;
       }
    }

 }

}
