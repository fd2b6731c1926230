/*
 * Builds the application's toolbar: one SdtgxuiToolbar filled in a fixed order with three
 * drop-down menus of buttons, separators, a fill element, a password-change button and a sign-out
 * button. execute creates the empty toolbar, initialize prepares two scratch button references,
 * and executePrivate appends each entry and sets its id, text, type and icon before it calls
 * cleanup. No data store is read. The content is the same on every call except the icon URLs,
 * which depend on the context's current theme. Callers tell the entries apart by their Id strings.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class toolbaropcioneslog : GXProcedure
   {
      /// <summary>
      /// Constructor for a standalone run: it creates its own context, loads the data stores and
      /// sets the MACOCSS theme. IsMain is true, so cleanup closes this instance's connections.
      /// </summary>
      public toolbaropcioneslog( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public toolbaropcioneslog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A new toolbar is created on every call before executePrivate fills it, so entries are
      /// never appended to a toolbar from an earlier call. The out argument receives that toolbar
      /// after the run.
      /// </summary>
      public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Uses the aP0_Gxm2gxuitoolbar field only as the out target and returns the same toolbar
      /// object, for callers that need a return value.
      /// </summary>
      public SdtgxuiToolbar executeUdp( )
      {
         execute(out aP0_Gxm2gxuitoolbar);
         return Gxm2gxuitoolbar ;
      }

      /// <summary>
      /// The second instance, built with the parameterless constructor, gets its own context and
      /// its own toolbar and runs through Submit. The out argument is set from this instance's
      /// Gxm2gxuitoolbar field, not from the toolbar that the submitted instance fills.
      /// </summary>
      public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         toolbaropcioneslog objtoolbaropcioneslog;
         objtoolbaropcioneslog = new toolbaropcioneslog();
         objtoolbaropcioneslog.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         objtoolbaropcioneslog.context.SetSubmitInitialConfig(context);
         objtoolbaropcioneslog.initialize();
         Submit( executePrivateCatch,objtoolbaropcioneslog);
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Submit calls this with the second instance as state. Any exception is logged under
      /// "Design" and rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((toolbaropcioneslog)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Gxm1gxuitoolbar_buttons holds the top-level entry being built and
      /// Gxm3gxuitoolbar_buttons_items holds the current menu item. Each variable gets a new
      /// SdtgxuiButton, that button is added, and the property lines that follow set fields on it.
      /// An entry's properties must therefore come after its own construction and before the next
      /// entry replaces the variable.
      /// </summary>
      void executePrivate( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         // The type "Menu" marks an entry whose Items collection is filled with the buttons
         // created right after it.
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "LOGM";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Mantenedores";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         // Each icon is looked up by image id against the context's current theme and passed
         // through convertURL. Most entries share one image id, and only a few buttons use their
         // own.
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         // The first menu, Mantenedores, receives five buttons. Each is added to the menu's Items
         // before its own properties are set.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_AGE";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Concesionarios";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "7ed9bcee-9b09-4154-8e4b-955011fd8dc7", "", context.GetTheme( )));
         // Replacing the item variable here leaves the previous item in the menu's Items and
         // starts the next one.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_USUARIOS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Dispos";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "345aa57e-6be2-414b-b9a0-e1ed63427d7d", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_GRUPOS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Grupo Estados Bravarex";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_ESTADOS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Estados Privotro";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_AGENDAM";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Tipo Agendamiento";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         // A separator gets only an Id and a Type, with no text or icon. The Id SEPA is used for
         // every separator, so Ids are not unique within the toolbar.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // The second menu, Procesos, holds three buttons: LOG_CARGA, LOG_EST and LOG_BL.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "LOGP";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Procesos";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         // This item and the two after it are added to the Procesos menu, because
         // Gxm1gxuitoolbar_buttons now refers to that menu.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_CARGA";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Carga VIN TGT";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_EST";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Actualiza Estados";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_BL";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "BL Number";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         // A separator between the Procesos and Consultas menus.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // The third menu, Consultas, holds three buttons: LOG_SCH, LOG_CCS and LOG_CHA.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "LOGC";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Consultas";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_SCH";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "WS Estados SCH";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_CCS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Grupo CCS";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "LOG_CHA";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Chasis";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
         // A separator that closes the group of three menus.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // The Fill entry has text and the type "Fill" but no icon. It is the only entry with that
         // type and sits between the menus and the account buttons.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "FILL";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "FILL";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Fill";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
         // CAMBIAPASSWORD is a top-level button rather than a menu item, and it uses its own image
         // id.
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
         // SAL is the last entry added, so it ends the toolbar's button list, with its own image
         // id.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "SAL";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "Cerrar Sesión";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "213d0f08-9a7e-4b28-b09f-19b33ee60c91", "", context.GetTheme( )));
         // cleanup runs as the last step of building, so both the direct and the submitted paths
         // close up here.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, that is, for an instance that created its
      /// own context.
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
      /// Both scratch buttons created here are replaced in executePrivate before any use, so
      /// neither is added to the toolbar. Gx_err is reset to 0 on the context.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Serves only as the out target that executeUdp passes to execute.
      /// </summary>
      private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
      private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
   }

}
