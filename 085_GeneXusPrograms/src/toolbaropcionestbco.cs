/*
 * Builds a fixed toolbar description: a tree of SdtgxuiButton entries (menus with child buttons,
 * separators, a fill entry and plain buttons) held in an SdtgxuiToolbar. Icons are resolved
 * through the context's current theme. Callers get the toolbar in one of two ways: synchronously
 * through execute or executeUdp, which create the toolbar, run initialize and then executePrivate,
 * or through executeSubmit, which prepares a separate instance and hands it to Submit. The
 * constructor used sets IsMain, and cleanup later uses that flag to decide whether to close
 * connections. No data store is queried; the content depends only on the theme.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Timers;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Http.Client;
using GeneXus.SOAP;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Procedure;
using  GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class toolbaropcionestbco : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own context, loads the configured data stores into
		/// it and applies the MACOCSS theme, so icon paths below resolve against that theme. IsMain
		/// = true makes cleanup close this context's connections.
		/// </summary>
		public toolbaropcionestbco( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain =
		/// false leaves closing connections to the caller.
		/// </summary>
		public toolbaropcionestbco( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			// The toolbar must exist before executePrivate runs, because executePrivate adds every
			// entry to its Buttons collection.
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		public SdtgxuiToolbar executeUdp( )
		{
			// Passes the private field as the out target, so the result is also kept there; the
			// return value is the toolbar built during that run.
			execute(out aP0_Gxm2gxuitoolbar);
			return Gxm2gxuitoolbar ;
		}

		public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			toolbaropcionestbco objtoolbaropcionestbco;
			// The submitted work runs on a new instance made with the parameterless constructor,
			// so it has its own context; SetSubmitInitialConfig then carries settings over from
			// this instance's context before initialize runs.
			objtoolbaropcionestbco = new toolbaropcionestbco();
			objtoolbaropcionestbco.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			objtoolbaropcionestbco.context.SetSubmitInitialConfig(context);
			objtoolbaropcionestbco.initialize();
			// Submit receives executePrivateCatch plus the new instance as state;
			// executePrivateCatch casts that state object and builds its toolbar.
			Submit( new System.Action<Object>(executePrivateCatch),objtoolbaropcionestbco);
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((toolbaropcionestbco)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure is logged under the "Design" source and rethrown with a bare throw, so
				// the original stack trace is kept.
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Each top-level entry is made by putting a new SdtgxuiButton in Gxm1gxuitoolbar_buttons,
		/// adding it to the toolbar and then setting its fields. Child entries reuse
		/// Gxm3gxuitoolbar_buttons_items the same way and are added to whatever
		/// Gxm1gxuitoolbar_buttons holds at that moment. A child must therefore follow its menu
		/// directly; once Gxm1 is reassigned, further children would land under the next entry.
		/// </summary>
		private void executePrivate( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "ADMIN";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Administrador";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			// Each icon is resolved from an image identifier and the current theme, then turned
			// into a URL by convertURL.
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( )));
			// The "ADMIN" menu gets three child buttons: ADMIN_PARAM, ADMIN_MODELOS and
			// ADMIN_USUARIOS.
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_PARAM";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Parametros";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "7ed9bcee-9b09-4154-8e4b-955011fd8dc7", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_MODELOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Marcas/Modelos";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "1462fa57-3a10-4bfc-818f-ef6cc05efe9b", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_USUARIOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Usuarios";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "345aa57e-6be2-414b-b9a0-e1ed63427d7d", "", context.GetTheme( )));
			// Separator entries get only an Id and a Type, with no text or icon; the same Id
			// "SEPA" is used for all five separators.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "PROCESOS";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Excel";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			// The "PROCESOS" menu and both of its child buttons use the same image identifier.
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "POR_EXCEL";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "TagesTab";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TGB_EXCEL";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Excel TagesBericht";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "CONSULTAS";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Consultas";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			// The "CONSULTAS" menu and its only child, CON_REPORT, share one image identifier.
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CON_REPORT";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Daily Report";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			// A "Fill" entry with no icon sits between two separators. The entries after it are
			// plain Buttons with no children.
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
			// cleanup runs at the end of every successful build, including a submitted one, and
			// finishes with ExitApp.
			cleanup();
		}

		public override void cleanup( )
		{
			// CloseOpenCursors does nothing, since no cursor is opened here. Connections are
			// closed only by an instance that created its own context.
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
			// Both builder fields start as fresh buttons, and executePrivate replaces them before
			// using them. Gx_err is reset to 0 so an error code from earlier work in a shared
			// context does not carry into this run.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Out target used only by executeUdp; after a run it refers to the same toolbar as
		/// Gxm2gxuitoolbar.
		/// </summary>
		private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
		/// <summary>
		/// The toolbar under construction, which each execute variant returns.
		/// </summary>
		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		/// <summary>
		/// Hold the current top-level entry and the current child entry while building; each is
		/// rebound for every new entry.
		/// </summary>
		private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
		private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
	}

}
