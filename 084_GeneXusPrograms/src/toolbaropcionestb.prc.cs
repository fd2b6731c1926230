/*
 * Builds the application's toolbar: a tree of SdtgxuiButton objects with five drop-down menus,
 * separators, a fill entry and two plain buttons, returned to the caller as one SdtgxuiToolbar.
 * execute creates the empty toolbar, initialize resets the error code, executePrivate appends
 * every entry and then runs cleanup, and only then is the toolbar handed out. Nothing is read from
 * data stores; each entry's id, caption, type and icon are fixed in code. executeSubmit runs the
 * same construction on a separately created instance instead of this one.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
  public class toolbaropcionestb : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and loads its own context, marks it main so cleanup closes
      /// its connections, and sets the default theme to "MACOCSS"; the icon lookups below pass
      /// context.GetTheme() into GetImagePath.
      /// </summary>
      public toolbaropcionestb( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS") ;
      }

      /// <summary>
      /// Reuses the caller's context, so the theme used for icons is whatever that context already
      /// has, and cleanup will not close its connections.
      /// </summary>
      public toolbaropcionestb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out parameter receives a freshly created toolbar on each call, so calling twice yields
      /// two independent toolbars rather than one with duplicated entries.
      /// </summary>
      public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Returns the built toolbar instead of using an out parameter; the field aP0_Gxm2gxuitoolbar
      /// only serves as the out target.
      /// </summary>
      public SdtgxuiToolbar executeUdp( )
      {
         execute(out aP0_Gxm2gxuitoolbar);
         return Gxm2gxuitoolbar ;
      }

      /// <summary>
      /// Builds the toolbar on a new instance with its own context, copies the caller's submit
      /// configuration into it, and passes that instance to Submit with executePrivateCatch as the
      /// callback.
      /// </summary>
      public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         toolbaropcionestb objtoolbaropcionestb;
         objtoolbaropcionestb = new toolbaropcionestb();
         objtoolbaropcionestb.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         objtoolbaropcionestb.context.SetSubmitInitialConfig(context);
         objtoolbaropcionestb.initialize();
         Submit( executePrivateCatch,objtoolbaropcionestb);
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Callback for Submit: stateInfo is the instance prepared by executeSubmit. Exceptions are
      /// written to the event log under "Design" and rethrown with a bare throw, so the original
      /// stack trace is kept.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((toolbaropcionestb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Every entry follows the same pattern: create a new SdtgxuiButton, add it to its parent
      /// collection, then set its properties. A new object is needed each time because the previous
      /// one is already inside a collection, and assigning its properties again would overwrite
      /// that entry instead of adding another.
      /// </summary>
      void executePrivate( )
      {
         // First top-level menu. Gxm1gxuitoolbar_buttons points at the most recent top-level
         // entry, and the item blocks that follow attach to its Items collection.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "PROCESOS";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Procesos";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         // Icons are resolved by image id for the current theme and then converted to a URL;
         // several entries reuse the same image id.
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ))));
         // Items belong to whichever menu Gxm1gxuitoolbar_buttons holds at this moment, so an item
         // block must stay between its menu's creation and the next new top-level entry; moving it
         // later would attach it to a different menu.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "POR_EXCEL";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "TagesTab";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ))));
         // Second item of the same menu; re-creating Gxm3gxuitoolbar_buttons_items keeps the first
         // item intact.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TGB_EXCEL";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Excel Daily Report";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ))));
         // Separators carry only an id and a type, with no text or icon; all of them share the id
         // "SEPA", so the id does not tell them apart.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // DMR menu with four items; each item is created and added before the next one is built.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "DMR";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "DMR";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "cd84f988-ebe0-49b3-a0a5-9d6929ba96fd", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DMR_METAS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Metas";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "7998543e-c8d7-43f4-9111-8f385682e8ca", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_MODELOS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Versiones";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "7998543e-c8d7-43f4-9111-8f385682e8ca", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DMR_DATOS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Datos";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "cd84f988-ebe0-49b3-a0a5-9d6929ba96fd", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DMR_HDL";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Dealer";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "cfc2d8a3-86fe-4d69-9bea-2199de25a5ad", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "CONSULTAS";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Consultas";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CON_REPORT";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Daily Report";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SCH";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Privotro";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_METODOS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Metodos Evvabex";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "fdbf72fc-0070-4079-b408-77072e35a8bb", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "PCLSCH";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Archivos Procesados";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "SCH_SI";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Stock Information";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "BRW";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Fenvatro";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_BRW";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Archivos";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // Fill entry, placed between the menus and the two trailing buttons; it has a text but no
         // icon.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "FILL";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "FILL";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Fill";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // Plain Button entries, not menus, so nothing is added to their Items collections. The
         // captions use Unicode escapes for the accented letters ñ and ó.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "CAMBIAPASSWORD";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Cambiar Contrase\u00f1a";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "3afd2912-e0e6-484b-b9db-0c2495de372c", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SAL";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Cerrar Sesi\u00f3n";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "213d0f08-9a7e-4b28-b09f-19b33ee60c91", "", context.GetTheme( ))));
         // cleanup runs inside executePrivate, so by the time execute copies the toolbar to its
         // out parameter the connections of a standalone instance are already closed, which the
         // toolbar does not need because nothing here reads a data store.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for an instance that created its own context, and
      /// then calls ExitApp as the final step.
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
      /// This procedure opens no cursors, so there is nothing to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the context error code before each run and gives both button fields an initial
      /// object; executePrivate replaces them before setting any property.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
      /// <summary>
      /// The toolbar being built; execute and executeSubmit create it before executePrivate fills
      /// it.
      /// </summary>
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      /// <summary>
      /// Scratch references reused for every top-level entry and every menu item respectively; each
      /// holds only the last entry built.
      /// </summary>
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
      private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
   }

}
