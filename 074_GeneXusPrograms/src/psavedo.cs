/*
 * Writes a new destination into one row of the Log_Privotro table, found by country and VIN.
 * execute copies its four arguments into fields, initialize builds the data-store provider and the
 * one-slot row buffers, and executePrivate then works on the row. It reads and locks the row with
 * cursor 0, rewrites the destination with update cursor 1, and marks the table as changed in the
 * smart cache. The helper class psavedo__default defines both cursors and copies the selected
 * columns into the buffers.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Saves the destination of a vehicle of the log (Sch_DestinoGD), as wlog_chasis edits it.
   /// </summary>
   public class psavedo : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and data stores, so IsMain is true
      /// and cleanup closes the connections it opened.
      /// </summary>
      public psavedo( )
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
      /// Nested use: the procedure shares the caller's context and data stores, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public psavedo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments go in by ref and are copied back after the update. executePrivate does not
      /// change the copied fields, so callers get their own values back. initialize must run first,
      /// because it creates pr_default and the row buffers that executePrivate reads.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_sch_Vin ,
                           ref string aP2_Sch_DestinoDO ,
                           ref string aP3_usrCod )
      {
         this.AV8tbcountry = aP0_tbcountry;
         this.AV9sch_Vin = aP1_sch_Vin;
         this.AV10Sch_DestinoDO = aP2_Sch_DestinoDO;
         this.AV11usrCod = aP3_usrCod;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV8tbcountry;
         aP1_sch_Vin=this.AV9sch_Vin;
         aP2_Sch_DestinoDO=this.AV10Sch_DestinoDO;
         aP3_usrCod=this.AV11usrCod;
      }

      private void executePrivate( )
      {
         /* Using cursor P001W2 */
         pr_default.execute(0, new Object[] {AV8tbcountry, AV9sch_Vin});
         // The loop runs at most once, because the break after the update leaves after the first
         // row. When the cursor already reports status 101, nothing is written.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A179tbCountry = P001W2_A179tbCountry[0];
            A588Sch_Vin = P001W2_A588Sch_Vin[0];
            A702Sch_DestinoGD = P001W2_A702Sch_DestinoGD[0];
            n702Sch_DestinoGD = P001W2_n702Sch_DestinoGD[0];
            // The destination that was read is overwritten with the new value. Setting the null
            // flag to false makes the update send this value rather than NULL.
            A702Sch_DestinoGD = AV10Sch_DestinoDO;
            n702Sch_DestinoGD = false;
            /* Using cursor P001W3 */
            pr_default.execute(1, new Object[] {n702Sch_DestinoGD, A702Sch_DestinoGD, A179tbCountry, A588Sch_Vin});
            pr_default.close(1);
            // Tells the smart cache that Log_Privotro changed, so cached reads of that table are
            // not served from before the update.
            dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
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

      public override void initialize( )
      {
         scmdbuf = "";
         P001W2_A179tbCountry = new string[] {""} ;
         P001W2_A588Sch_Vin = new string[] {""} ;
         P001W2_A702Sch_DestinoGD = new string[] {""} ;
         P001W2_n702Sch_DestinoGD = new bool[] {false} ;
         A179tbCountry = "";
         A588Sch_Vin = "";
         A702Sch_DestinoGD = "";
         // The first result list names the buffers that getResults fills, in column order. The
         // second list is empty because cursor 1 is an update with no columns to fetch.
         pr_default = new DataStoreProvider(context, new psavedo__default(),
            new Object[][] {
                new Object[] {
               P001W2_A179tbCountry, P001W2_A588Sch_Vin, P001W2_A702Sch_DestinoGD, P001W2_n702Sch_DestinoGD
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8tbcountry ;
      private string AV9sch_Vin ;
      private string AV10Sch_DestinoDO ;
      private string AV11usrCod ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A588Sch_Vin ;
      private string A702Sch_DestinoGD ;
      private bool n702Sch_DestinoGD ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001W2_A179tbCountry ;
      private string[] P001W2_A588Sch_Vin ;
      private string[] P001W2_A702Sch_DestinoGD ;
      private bool[] P001W2_n702Sch_DestinoGD ;
   }

   public class psavedo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array positions are the cursor numbers that psavedo uses: 0 reads the row and 1
         // updates it.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// def is static, so the cursor definitions are built once and shared by every instance. The
      /// null check guards that first build.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001W2 ;
            prmP001W2 = new Object[] {
            new ParDef("@AV8tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV9sch_Vin",GXType.NChar,17,0)
            } ;
            Object[] prmP001W3 ;
            prmP001W3 = new Object[] {
            new ParDef("@Sch_DestinoGD",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0)
            } ;
            // UPDLOCK keeps the selected row locked for update until the transaction ends, so no
            // other writer can change it between this read and the update. The parameters are
            // declared with lengths 3 for the country, 17 for the VIN and 20 for the nullable
            // destination.
            def= new CursorDef[] {
                new CursorDef("P001W2", "SELECT [tbCountry], [Sch_Vin], [Sch_DestinoGD] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV8tbcountry and [Sch_Vin] = @AV9sch_Vin ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001W2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001W3", "UPDATE [Log_Privotro] SET [Sch_DestinoGD]=@Sch_DestinoGD  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001W3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the three SELECT columns in their order, read with lengths 3, 17 and 20,
               // and records whether the destination was NULL.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }
   }
}
