/*
 * Two GeneXus-style classes are defined here. wmenu__default describes one read-only cursor over
 * ERPUsuarioTipoObjetoObjeto, filtered by country, user, access type and object code, and keeps
 * only rows whose status column is 'S'; getResults copies each fetched row into caller-supplied
 * buffers. toolbaropcionescon builds a fixed toolbar tree with no database access. It holds a menu
 * with three items, separators, a fill element, a password-change button and a sign-out button,
 * and hands the tree back through an out parameter. Callers must run initialize and create the
 * toolbar before executePrivate, which ends by calling cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class wmenu__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static, so the definitions are built once and shared by every helper instance.
   /// </summary>
   private static CursorDef[] def;

   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      // Cursor index 0 here is the same index that getResults switches on.
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private void cursorDefinitions( )
   {
      // Lazy build on the first getCursors call; later calls reuse the same array.
      if ( def == null )
      {
         // The parameter lengths (3, 30, 3, 30) match the lengths read back for tbCountry, UsrCod,
         // TipoAccCod and TipoAccObjCod in getResults.
         def= new CursorDef[] {
         new CursorDef("H000H2", "SELECT [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [UsrCod], [tbCountry] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE ([tbCountry] = @AV28tbcountry and [UsrCod] = @AV21UsrCod and [TipoAccCod] = @AV16TipoAccCod and [TipoAccObjCod] = @AV17TipoAccObjCod) AND ([TipoAccObjUsuEst] = 'S') ORDER BY [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
         new ParDef("@AV28tbcountry",GXType.NChar,3,0) ,
         new ParDef("@AV21UsrCod",GXType.NChar,30,0) ,
         new ParDef("@AV16TipoAccCod",GXType.NChar,3,0) ,
         new ParDef("@AV17TipoAccObjCod",GXType.NChar,30,0)
         }, 1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // The buffer slots follow SELECT column order, with an extra null flag for column 1. Slot 0
      // gets the 1-char status, slot 1 its null flag, slots 2 to 5 get TipoAccCod, TipoAccObjCod,
      // UsrCod and tbCountry. Each slot must be a one-element array of the cast type.
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 3);
               ((string[]) buf[3])[0] = rslt.getString(3, 30);
               ((string[]) buf[4])[0] = rslt.getString(4, 30);
               ((string[]) buf[5])[0] = rslt.getString(5, 3);
               return;
      }
   }

}

public class toolbaropcionescon : GXProcedure
{
   public toolbaropcionescon( IGxContext context )
   {
      // Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      // connections.
      this.context = context;
      IsMain = false;
   }

   public toolbaropcionescon( )
   {
      // A standalone run gets its own context and data stores, so cleanup closes connections.
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      // This theme is what context.GetTheme returns when icon paths are resolved in
      // executePrivate.
      context.SetDefaultTheme("MACOCSS");
   }

   public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
   {
      // Must exist before executePrivate, which adds buttons straight into its Buttons collection
      // and would fail on a null toolbar.
      this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
      initialize();
      executePrivate();
      aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
   }

   public SdtgxuiToolbar executeUdp( )
   {
      // The private field aP0_Gxm2gxuitoolbar only serves as the out target here; the toolbar is
      // returned from Gxm2gxuitoolbar.
      execute( out aP0_Gxm2gxuitoolbar);
      return Gxm2gxuitoolbar ;
   }

   public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
   {
      toolbaropcionescon objtoolbaropcionescon;
      // The default constructor gives the submitted instance its own new context;
      // SetSubmitInitialConfig then copies settings from the caller's context.
      objtoolbaropcionescon = new toolbaropcionescon();
      objtoolbaropcionescon.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
      objtoolbaropcionescon.context.SetSubmitInitialConfig(context);
      objtoolbaropcionescon.initialize();
      Submit( executePrivateCatch,objtoolbaropcionescon);
      aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((toolbaropcionescon)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Logs under the "Design" source, then rethrow keeps the original stack trace.
         GXUtil.SaveToEventLog( "Design", e);
         throw;
      }
   }

   void executePrivate( )
   {
      /* Estructura gxuitoolbar */
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      // Each new SdtgxuiButton is added first and configured after. The two working fields are
      // reassigned for every entry, so each assignment starts a separate button.
      Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
      Gxm1gxuitoolbar_buttons.gxTpr_Id = "SCH";
      Gxm1gxuitoolbar_buttons.gxTpr_Text = "Privotro";
      Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
      // Icons come from fixed image identifiers resolved for the current theme and turned into
      // URLs.
      Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
      Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
      // Items nest under the "SCH" menu button, not under the toolbar itself.
      Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
      Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_METODOS";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Metodos Evvabex";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "fdbf72fc-0070-4079-b408-77072e35a8bb", "", context.GetTheme( )));
      Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
      Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
      Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "PCLSCH";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Archivos Procesados";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
      Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
      Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
      Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "SCH_SI";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Stock Information";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
      Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
      // The "SEPA" id appears on three separators; entries are not keyed uniquely by id.
      Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
      Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
      Gxm1gxuitoolbar_buttons.gxTpr_Id = "FILL";
      Gxm1gxuitoolbar_buttons.gxTpr_Text = "FILL";
      Gxm1gxuitoolbar_buttons.gxTpr_Type = "Fill";
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
      Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
      Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
      Gxm1gxuitoolbar_buttons.gxTpr_Id = "CAMBIAPASSWORD";
      Gxm1gxuitoolbar_buttons.gxTpr_Text = "Cambiar Contraseña";
      Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
      Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "3afd2912-e0e6-484b-b9db-0c2495de372c", "", context.GetTheme( )));
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
      Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
      Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
      Gxm1gxuitoolbar_buttons.gxTpr_Id = "SAL";
      Gxm1gxuitoolbar_buttons.gxTpr_Text = "Cerrar Sesión";
      Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
      Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "213d0f08-9a7e-4b28-b09f-19b33ee60c91", "", context.GetTheme( )));
      // Cleanup runs on the normal path only; an exception thrown earlier skips it.
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         // Only a self-created context (IsMain) has its connections closed here.
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      // Sets up placeholder buttons and clears Gx_err. This must run before executePrivate on
      // every path, as execute and executeSubmit both do.
      Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
      Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
      context.Gx_err = 0;
   }

   private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
   private SdtgxuiToolbar Gxm2gxuitoolbar ;
   private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
   private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
}

}
