/*
 * Builds a fixed two-level menu toolbar and returns it to the caller as an SdtgxuiToolbar. It
 * holds seven menu entries with one to six buttons each, plus two standalone buttons, and a
 * separator sits between each adjacent pair of top-level entries. Nothing is read from data: every
 * id, label and type is a literal, and each icon URL comes from the context's image lookup under
 * the current theme. execute creates the toolbar, runs initialize and then executePrivate, which
 * fills the toolbar and ends by calling cleanup. executeSubmit instead runs executePrivate on a
 * separate instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A procedure with no input, whose one output is the filled toolbar; all state lives in the
	/// four private fields at the end of the class.
	/// </summary>
	public class toolbaropcionesadmin : GXProcedure
	{
		/// <summary>
		/// Standalone entry: the instance owns a fresh context, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public toolbaropcionesadmin( )
		{
			context = new GxContext( ) ;
			// Data stores are loaded here only; the context-taking constructor assumes the
			// supplied context is already set up.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// Sets the theme before any icon is resolved, because each GetImagePath call in
			// executePrivate passes context.GetTheme().
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Used when another program calls this one and shares its context; IsMain is false so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public toolbaropcionesadmin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The toolbar object is created before initialize and executePrivate run, because
		/// executePrivate adds entries to it straight away and does not create it.
		/// </summary>
		public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			// Hands back the instance field, which executePrivate has filled by the time this line
			// runs.
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		/// <summary>
		/// Convenience form of execute that returns the toolbar rather than using an out parameter;
		/// the out target is the aP0_Gxm2gxuitoolbar field, so a caller only sees the return value.
		/// </summary>
		public SdtgxuiToolbar executeUdp( )
		{
			this.execute(out aP0_Gxm2gxuitoolbar);
			return Gxm2gxuitoolbar ;
		}

		/// <summary>
		/// Runs the build through Submit on a new instance instead of on this one.
		/// </summary>
		public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			toolbaropcionesadmin objtoolbaropcionesadmin;
			// The parameterless constructor gives the new instance its own context, data stores
			// and theme, and marks it IsMain.
			objtoolbaropcionesadmin = new toolbaropcionesadmin();
			objtoolbaropcionesadmin.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			// Copies the caller context's submit settings onto the new instance's own context
			// before it initializes.
			objtoolbaropcionesadmin.context.SetSubmitInitialConfig(context);
			objtoolbaropcionesadmin.initialize();
			// executePrivateCatch receives the new instance as its state object, so the build and
			// its cleanup act on that instance's fields and context, not on this one's.
			Submit( executePrivateCatch,objtoolbaropcionesadmin);
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		/// <summary>
		/// Wrapper for the submitted work: it casts stateInfo back to this class, so Submit must be
		/// given a toolbaropcionesadmin as state.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((toolbaropcionesadmin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under the "Design" category before it
				// propagates.
				GXUtil.SaveToEventLog( "Design", e);
				// Rethrows with the original stack, so logging does not swallow the failure.
				throw;
			}
		}

		/// <summary>
		/// Fills the toolbar in a fixed order. For each top-level entry the code creates a button,
		/// adds it to the toolbar, then sets its properties; each child item is added to the
		/// current menu the same way. Gxm1gxuitoolbar_buttons always points at the latest top-level
		/// entry and Gxm3gxuitoolbar_buttons_items at the latest child, so a child is attached to
		/// whichever menu was created most recently.
		/// </summary>
		private void executePrivate( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			// Every Add in this method passes 0 as its second argument.
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "ADMIN";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Administrador";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			// Icon URLs are resolved in two steps: GetImagePath looks up the image identifier
			// under the active theme with an empty second argument, and convertURL turns the
			// result into a URL. Several entries reuse the same identifier, so they show the same
			// image.
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( )));
			// First child of the ADMIN menu; the ADMIN menu ends up with six "Button" children,
			// from ADMIN_PARAM to ADMIN_CORREOS.
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_PARAM";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Parametros";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "7ed9bcee-9b09-4154-8e4b-955011fd8dc7", "", context.GetTheme( )));
			// A fresh SdtgxuiButton is created for each child, so every child item is its own
			// object.
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_PAIS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Paises";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "3ac6276e-ed07-4dca-8df4-7433ed7d86de", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_MODELOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Marcas/Modelos";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "1462fa57-3a10-4bfc-818f-ef6cc05efe9b", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_TIPOACCESO";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Tipo de Acceso";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "d2eeba5f-a1e4-43fe-938f-e83acb5cec66", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_USUARIOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Usuarios";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "345aa57e-6be2-414b-b9a0-e1ed63427d7d", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_CORREOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Correos";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( )));
			// Separator entries get only an Id and a Type, with no Text or Icon; all eight of them
			// share the Id "SEPA", so that Id alone cannot tell them apart.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			// From here the cursor moves to the TBL menu; the three children that follow belong to
			// it and not to ADMIN.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "TBL";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Tablas";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "cd84f988-ebe0-49b3-a0a5-9d6929ba96fd", "", context.GetTheme( )));
			// TBL_GIROS and TBL_AGENT use the same image identifier, so both show the same icon.
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TBL_GIROS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Giros";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "cfc2d8a3-86fe-4d69-9bea-2199de25a5ad", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TBL_AGENT";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Agentes";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "cfc2d8a3-86fe-4d69-9bea-2199de25a5ad", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TBL_COLOR";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Color";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "787900c2-a190-4969-bbf6-3c286dc4a6cf", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			// The DMR menu uses the same image identifier as the TBL menu above.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "DMR";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "DMR";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "cd84f988-ebe0-49b3-a0a5-9d6929ba96fd", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DMR_METAS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Metas";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "7998543e-c8d7-43f4-9111-8f385682e8ca", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DMR_DATOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Datos";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "cd84f988-ebe0-49b3-a0a5-9d6929ba96fd", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DMR_HDL";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Dealer";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "cfc2d8a3-86fe-4d69-9bea-2199de25a5ad", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			// The PROCESOS menu and all three of its children use one image identifier.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "PROCESOS";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Procesos";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "POR_EXCEL";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Excel TagesTab";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TGB_EXCEL";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Excel Daily Report";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "POR_VIN";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Eliminar VIN TagesTab";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			// CONSULTAS holds two report buttons, which share the menu's own image identifier.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "CONSULTAS";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Consultas";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CON_REPORT";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Daily Report";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "PIA_REPORT";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Daily Report PIA";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			// Menu with four children; its Id "SCH" differs from its display text, and its first
			// child keeps an "ADMIN_" prefixed Id although it sits under this menu.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SCH";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Fabrikam";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_METODOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Metodos Fabrikam";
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
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "SCH_TEST";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Test WS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "f8cd651c-c9e7-474b-8e45-cecfdc60be37", "", context.GetTheme( )));
			// Separator before the last menu, which holds a single child.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "BRW";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Contoso";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ADMIN_BRW";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Archivos";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SEPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Separator";
			// The last two top-level entries are of type "Button", not "Menu", and get no
			// children.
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
			// Final entry; nothing is added after it, so it is last in the order of construction.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SAL";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Cerrar Sesión";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "213d0f08-9a7e-4b28-b09f-19b33ee60c91", "", context.GetTheme( )));
			// Cleanup runs inside executePrivate itself, so both the execute path and the
			// submitted path release resources without a separate call.
			cleanup();
		}

		/// <summary>
		/// Called at the end of every build. ExitApp is reached whether or not this instance owns
		/// its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created the context, which keeps a
			// shared caller context usable after the call.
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
		/// Resets the context error code to 0 before the build and gives both cursor fields a
		/// starting value; executePrivate assigns both again before it uses them.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Target of the out argument in executeUdp.
		/// </summary>
		private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
		/// <summary>
		/// The toolbar being built; execute and executeSubmit create it, and executePrivate adds
		/// all entries to it.
		/// </summary>
		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		/// <summary>
		/// Current top-level entry, replaced at each new menu, separator or button in
		/// executePrivate.
		/// </summary>
		private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
		/// <summary>
		/// Current child item of the most recent menu, replaced for each new child.
		/// </summary>
		private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
	}

}
