/*
 * Writes a comment into one row of Log_Privotro, found by country and VIN. executePrivate reads
 * the row through a SELECT under UPDLOCK, keeps both comment columns with their null flags and
 * overwrites the one the type selects. It then runs the UPDATE with both columns and leaves the
 * loop after that first row. The helper class at the end holds the SQL, the parameter lists and
 * the copy of the SELECT's columns into the arrays that initialize registers.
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
   /// Saves a comment of a vehicle of the log (wlog_chasis): type "C" the public comment
   /// (Sch_Comentario), any other type the internal one (Sch_ComentarioInterno).
   /// </summary>
   public class plog_savecomentario : GXProcedure
   {
      /// <summary>
      /// Used as a top-level entry: it builds its own context and data stores, and IsMain lets
      /// cleanup close the connections.
      /// </summary>
      public plog_savecomentario( )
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
      /// Runs inside the caller's context; with IsMain false, cleanup leaves those connections
      /// open.
      /// </summary>
      public plog_savecomentario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the five values in and rebuilds buffers and provider through initialize on every
      /// call. The fields are copied back afterwards; nothing in the procedure assigns them.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_sch_Vin ,
                           ref string aP2_sch_Comentario ,
                           ref string aP3_usrCod ,
                           ref string aP4_Tipo )
      {
         this.AV8tbcountry = aP0_tbcountry;
         this.AV9sch_Vin = aP1_sch_Vin;
         this.AV10sch_Comentario = aP2_sch_Comentario;
         this.AV11usrCod = aP3_usrCod;
         this.AV12Tipo = aP4_Tipo;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV8tbcountry;
         aP1_sch_Vin=this.AV9sch_Vin;
         aP2_sch_Comentario=this.AV10sch_Comentario;
         aP3_usrCod=this.AV11usrCod;
         aP4_Tipo=this.AV12Tipo;
      }

      /// <summary>
      /// When no row has this country and VIN, the status is 101 at once, the loop body never runs
      /// and nothing is updated, without an error.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P001Y2 */
         pr_default.execute(0, new Object[] {AV8tbcountry, AV9sch_Vin});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A179tbCountry = P001Y2_A179tbCountry[0];
            A588Sch_Vin = P001Y2_A588Sch_Vin[0];
            A723Sch_Comentario = P001Y2_A723Sch_Comentario[0];
            n723Sch_Comentario = P001Y2_n723Sch_Comentario[0];
            A732Sch_ComentarioInterno = P001Y2_A732Sch_ComentarioInterno[0];
            n732Sch_ComentarioInterno = P001Y2_n732Sch_ComentarioInterno[0];
            // Only an exact "C" writes Sch_Comentario; any other type, empty included, writes
            // Sch_ComentarioInterno. Clearing the null flag makes the UPDATE store the text
            // instead of NULL.
            if ( StringUtil.StrCmp(AV12Tipo, "C") == 0 )
            {
               A723Sch_Comentario = AV10sch_Comentario;
               n723Sch_Comentario = false;
            }
            else
            {
               A732Sch_ComentarioInterno = AV10sch_Comentario;
               n732Sch_ComentarioInterno = false;
            }
            /* Using cursor P001Y3 */
            pr_default.execute(1, new Object[] {n723Sch_Comentario, A723Sch_Comentario, n732Sch_ComentarioInterno, A732Sch_ComentarioInterno, A179tbCountry, A588Sch_Vin});
            // The UPDATE issued just above writes both columns. The column not chosen gets back
            // its read value and null flag, so its content is kept. Afterwards Log_Privotro is
            // marked as updated in the Default store's smart cache.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed whether or not a row was found, and cleanup then ends the program
         // with ExitApp.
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
         // Each column gets a one-element array; index 0 holds the current row that getResults
         // copies in.
         P001Y2_A179tbCountry = new string[] {""} ;
         P001Y2_A588Sch_Vin = new string[] {""} ;
         P001Y2_A723Sch_Comentario = new string[] {""} ;
         P001Y2_n723Sch_Comentario = new bool[] {false} ;
         P001Y2_A732Sch_ComentarioInterno = new string[] {""} ;
         P001Y2_n732Sch_ComentarioInterno = new bool[] {false} ;
         A179tbCountry = "";
         A588Sch_Vin = "";
         A723Sch_Comentario = "";
         A732Sch_ComentarioInterno = "";
         // The provider gets the helper and, per cursor, the arrays that getResults fills. Cursor
         // 0's six arrays are in the same order as its buf slots; the UPDATE returns nothing, so
         // its set is empty.
         pr_default = new DataStoreProvider(context, new plog_savecomentario__default(),
            new Object[][] {
                new Object[] {
               P001Y2_A179tbCountry, P001Y2_A588Sch_Vin, P001Y2_A723Sch_Comentario, P001Y2_n723Sch_Comentario, P001Y2_A732Sch_ComentarioInterno, P001Y2_n732Sch_ComentarioInterno
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8tbcountry ;
      private string AV9sch_Vin ;
      private string AV10sch_Comentario ;
      private string AV11usrCod ;
      private string AV12Tipo ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A588Sch_Vin ;
      private string A723Sch_Comentario ;
      private string A732Sch_ComentarioInterno ;
      private bool n723Sch_Comentario ;
      private bool n732Sch_ComentarioInterno ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001Y2_A179tbCountry ;
      private string[] P001Y2_A588Sch_Vin ;
      private string[] P001Y2_A723Sch_Comentario ;
      private bool[] P001Y2_n723Sch_Comentario ;
      private string[] P001Y2_A732Sch_ComentarioInterno ;
      private bool[] P001Y2_n732Sch_ComentarioInterno ;
   }

   /// <summary>
   /// Two cursors, at the positions executePrivate uses: the locked SELECT as a ForEachCursor at 0,
   /// and the UPDATE as an UpdateCursor at 1.
   /// </summary>
   public class plog_savecomentario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Static and shared by all instances; the null check builds it only once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001Y2 ;
            prmP001Y2 = new Object[] {
            new ParDef("@AV8tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV9sch_Vin",GXType.NChar,17,0)
            } ;
            Object[] prmP001Y3 ;
            // Each comment parameter is a nullable NVarChar of up to 2097152 characters, and
            // executePrivate passes its null flag just before its value. Country and VIN are
            // fixed-width, 3 and 17.
            prmP001Y3 = new Object[] {
            new ParDef("@Sch_Comentario",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@Sch_ComentarioInterno",GXType.NVarChar,2097152,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NChar,17,0)
            } ;
            // UPDLOCK takes an update lock on the row as it is read, so another update lock cannot
            // be taken on it while it is rewritten.
            def= new CursorDef[] {
                new CursorDef("P001Y2", "SELECT [tbCountry], [Sch_Vin], [Sch_Comentario], [Sch_ComentarioInterno] FROM [Log_Privotro] WITH (UPDLOCK) WHERE [tbCountry] = @AV8tbcountry and [Sch_Vin] = @AV9sch_Vin ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Y2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001Y3", "UPDATE [Log_Privotro] SET [Sch_Comentario]=@Sch_Comentario, [Sch_ComentarioInterno]=@Sch_ComentarioInterno  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001Y3)
            };
         }
      }

      /// <summary>
      /// The SELECT's two comment columns are read as long text, each followed by its null flag.
      /// Any other cursor number, including the UPDATE's 1, copies nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }
   }
}
