/*
 * Inserts one row into ERPLineasCorreos keyed by a three-character country, a two-character
 * fabrikat and a short code, with every other column set to an empty string, and reports through
 * context.Gx_err whether the insert took. Callers go through execute, executeUdp or executeSubmit.
 * Each stores the arguments in AV fields, and initialize builds the single-cursor data store
 * provider. executePrivate then copies the AV values into the A fields bound to the INSERT, runs
 * it, marks the table's smart cache as updated and calls cleanup. The nested helper class supplies
 * the INSERT statement and its parameter types.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using System.Data.SqlTypes;
   using GeneXus.Data.NTier;
   public class creacorreomarca : GXProcedure
   {
      /// <summary>
      /// The standalone constructor makes its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections it opened.
      /// </summary>
      public creacorreomarca( )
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
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public creacorreomarca( IGxContext context )
      {
         this.context = context;
         IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The ref arguments are refilled from the AV fields after the run; executePrivate never
      /// assigns those fields, so the values come back as passed.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_tbFabrikat ,
                           ref short aP2_CorreosCodigo )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV10tbFabrikat = aP1_tbFabrikat;
         this.AV8CorreosCodigo = aP2_CorreosCodigo;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV9tbCountry;
         aP1_tbFabrikat=this.AV10tbFabrikat;
         aP2_CorreosCodigo=this.AV8CorreosCodigo;
      }

      /// <summary>
      /// Returns AV8CorreosCodigo after execute; the code handed to execute is the class field
      /// aP2_CorreosCodigo, not a caller argument.
      /// </summary>
      public short executeUdp( ref string aP0_tbCountry ,
                               ref string aP1_tbFabrikat )
      {
         execute(ref aP0_tbCountry, ref aP1_tbFabrikat, ref aP2_CorreosCodigo);
         return AV8CorreosCodigo ;
      }

      /// <summary>
      /// Runs the insert on a fresh instance through Submit, with executePrivateCatch as the
      /// callback; the ref arguments are refilled from this instance's fields, not from the
      /// submitted one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_tbFabrikat ,
                                 ref short aP2_CorreosCodigo )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV10tbFabrikat = aP1_tbFabrikat;
         this.AV8CorreosCodigo = aP2_CorreosCodigo;
         creacorreomarca objcreacorreomarca;
         objcreacorreomarca = new creacorreomarca();
         objcreacorreomarca.AV9tbCountry = aP0_tbCountry;
         objcreacorreomarca.AV10tbFabrikat = aP1_tbFabrikat;
         objcreacorreomarca.AV8CorreosCodigo = aP2_CorreosCodigo;
         // Copies the submit settings of this context onto the new instance's context before it is
         // initialized.
         objcreacorreomarca.context.SetSubmitInitialConfig(context);
         objcreacorreomarca.initialize();
         Submit( executePrivateCatch,objcreacorreomarca);
         aP0_tbCountry=this.AV9tbCountry;
         aP1_tbFabrikat=this.AV10tbFabrikat;
         aP2_CorreosCodigo=this.AV8CorreosCodigo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((creacorreomarca)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs under the "Design" source and rethrows, so the failure still reaches whatever
            // invoked the callback.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P000V2 */
         A179tbCountry = AV9tbCountry;
         A140tbFabrikat = AV10tbFabrikat;
         A203CorreosCodigo = AV8CorreosCodigo;
         // Cursor 0 is the INSERT from creacorreomarca__default; the values bind in the order
         // country, fabrikat, code, matching its ParDef list.
         pr_default.execute(0, new Object[] {A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
         pr_default.close(0);
				// Marks ERPLineasCorreos as changed in the smart cache; this comes before the
				// status check, so it happens even when the insert failed.
				dsDefault.SmartCacheProvider.SetUpdated("ERPLineasCorreos") ;
         // Status 1 from the cursor sets Gx_err to 1 with the GXM_noupdate message; any other
         // status counts as success and clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // cleanup ends with ExitApp, so nothing in this procedure should follow it.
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
         A179tbCountry = "";
         A140tbFabrikat = "";
         Gx_emsg = "";
         // The empty result buffer fits cursor 0, which only writes and fills no row buffers.
         pr_default = new DataStoreProvider(context, new creacorreomarca__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CorreosCodigo ;
      private short A203CorreosCodigo ;
      private int GX_INS9 ;
      private String AV9tbCountry ;
      private String AV10tbFabrikat ;
      private String A179tbCountry ;
      private String A140tbFabrikat ;
      private String Gx_emsg ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private String aP0_tbCountry ;
      private String aP1_tbFabrikat ;
      private short aP2_CorreosCodigo ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   }

   public class creacorreomarca__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
		/// <summary>
		/// Static, so it is built once by cursorDefinitions and shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor [] {
			    new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP000V2;
				 // Sizes match the key columns: country char 3, fabrikat char 2, code Int16.
				 prmP000V2 = new Object[] {
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@tbFabrikat",GXType.Char,2,0) ,
				new ParDef("@CorreosCodigo",GXType.Int16,4,0)
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P000V2", "INSERT INTO [ERPLineasCorreos]([tbCountry], [tbFabrikat], [CorreosCodigo], [CorreosParaName], [CorreosParaMail], [CorreosCopiaUno], [CorreosCopiaUnoN], [CorreosCopiaDos], [CorreosCopiaDosN], [CorreosCopiaTres], [CorreosCopiaTresN], [CorreosAsunto], [CorreosBody], [CorreosPie]) VALUES(@tbCountry, @tbFabrikat, @CorreosCodigo, '', '', '', '', '', '', '', '', '', '', '')", GxErrorMask.GX_NOMASK,prmP000V2)
				};
			}
		}

		/// <summary>
		/// Empty because the only cursor is an update cursor that returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms) ;
      }

   }

}
