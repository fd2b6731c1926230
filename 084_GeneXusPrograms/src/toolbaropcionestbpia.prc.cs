/*
 * Builds a toolbar of two drop-down menus with one item each, followed by a separator, a fill
 * entry, and two plain buttons for changing the password and closing the session, with a separator
 * before each button. execute creates an empty SdtgxuiToolbar, initialize resets the error code,
 * executePrivate appends the entries and runs cleanup, and the toolbar is then handed to the
 * caller. executeSubmit runs the same build on a separately created instance.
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
  public class toolbaropcionestbpia : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns its context, so cleanup closes its connections, and sets the
      /// default theme to "MACOCSS" for the icon lookups.
      /// </summary>
      public toolbaropcionestbpia( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS") ;
      }

      /// <summary>
      /// Uses the caller's context and theme; its connections are left open on cleanup.
      /// </summary>
      public toolbaropcionestbpia( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      public SdtgxuiToolbar executeUdp( )
      {
         execute(out aP0_Gxm2gxuitoolbar);
         return Gxm2gxuitoolbar ;
      }

      /// <summary>
      /// Runs the build on a new instance with its own context and the caller's submit
      /// configuration, passing it to Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         toolbaropcionestbpia objtoolbaropcionestbpia;
         objtoolbaropcionestbpia = new toolbaropcionestbpia();
         objtoolbaropcionestbpia.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         objtoolbaropcionestbpia.context.SetSubmitInitialConfig(context);
         objtoolbaropcionestbpia.initialize();
         Submit( executePrivateCatch,objtoolbaropcionestbpia);
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Logs any exception under "Design" and rethrows it with its original stack trace.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((toolbaropcionestbpia)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Each entry gets a new SdtgxuiButton before its properties are set, since the previous
      /// object already sits in a collection and would be overwritten.
      /// </summary>
      void executePrivate( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "PROCESOS";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Procesos";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ))));
         // The item joins the Items of the menu currently held in Gxm1gxuitoolbar_buttons, so it
         // must stay before the next top-level entry is created.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "OBTAFEN_EXCEL";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Excel TagesTab";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ))));
         // The second menu follows the first directly, with no separator between them, unlike the
         // entries after it.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "CONSULTAS";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Consultas";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ))));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "OBTAFEN_REPORT";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Daily Report OBTAFEN";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // Fill entry separating the menus from the trailing buttons; it has text but no icon.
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
         // cleanup runs before execute hands out the toolbar, closing the connections of a
         // standalone instance and then calling ExitApp.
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

      /// <summary>
      /// Resets the context error code and gives the button fields initial objects, which
      /// executePrivate replaces before use.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
      /// <summary>
      /// Toolbar under construction, created by execute or executeSubmit before executePrivate
      /// fills it.
      /// </summary>
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
      private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
   }

}
