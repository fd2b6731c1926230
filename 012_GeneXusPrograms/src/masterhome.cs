/*
 * Frames a page object in a master layout. webExecute first runs the page's start event. It then
 * runs the page's posted event, unless the start switched to ajax call mode or left
 * context.wbHandled set. Last, it writes the full HTML document. The frame is a two-row table: the
 * header row shows the page's GetPgmdesc text and the second row holds the page's
 * RenderHtmlContent output, placed between the page's own header, form-open and form-close output.
 * Connections are closed at the end only when this master created its own context.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page of the home pages (forum, garantia, erpparametros, ...): it runs the page
   /// given as its data area (start, then the posted event) and writes it inside its frame, a title
   /// bar over the page's content.
   /// </summary>
   public class masterhome : GXMasterPage, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Building without arguments creates a new context here, so IsMain is true and cleanup
      /// closes that context's connections.
      /// </summary>
      public masterhome( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// With a supplied context IsMain is false, so cleanup leaves the connections open;
      /// agentemetas builds its master this way.
      /// </summary>
      public masterhome( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// initialize runs only on the first call on an instance, while INITWEB runs every time.
      /// isAjaxCallMode is checked again after WS0A2 because the page's start event can switch it
      /// on, and in that case no HTML is written.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            WS0A2( ) ;
            if ( ! isAjaxCallMode( ) )
            {
               WE0A2( ) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// The data area's start (which reads the posted form); its event only when the start did
      /// not handle it already, as a transaction does.
      /// </summary>
      protected void WS0A2( )
      {
         // A nonzero result from the page's start means the page ended in ajax call mode; this
         // call puts the master into the same mode.
         if ( getDataAreaObject().ExecuteStartEvent() != 0 )
         {
            setAjaxCallMode();
         }
         if ( ! isAjaxCallMode( ) && ( context.wbHandled == 0 ) )
         {
            getDataAreaObject().DispatchEvents();
         }
      }

      /// <summary>
      /// Writes the page, or redirects when the data area asked to go elsewhere.
      /// </summary>
      protected void WE0A2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            getDataAreaObject().RenderHtmlHeaders();
            getDataAreaObject().RenderHtmlOpenForm();
            WB0A0( ) ;
            getDataAreaObject().RenderHtmlCloseForm();
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// The table and label ids come from initialize_properties, which INITWEB runs before each
      /// rendering.
      /// </summary>
      protected void WB0A0( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemp_Internalname, tblTablemp_Internalname, "", "TableMasterPage", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='MasterPageHeader'>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlemp_Internalname, getDataAreaObject().GetPgmdesc(), "", "", lblTitlemp_Jsonclick, "'"+""+"'"+",false,"+"''", "", "Title", 0, "", 1, 1, 0, 0, "HLP_MasterHome.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The page draws its whole form inside this cell.
         getDataAreaObject().RenderHtmlContent();
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      public override void master_styles( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      public override void initialize_properties( )
      {
         tblTablemp_Internalname = "TABLEMP_MPAGE";
         lblTitlemp_Internalname = "TITLEMP_MPAGE";
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         sStyleString = "";
         lblTitlemp_Jsonclick = "";
         initialized = 1;
      }

      private short initialized ;
      private string sStyleString ;
      private string tblTablemp_Internalname ;
      private string lblTitlemp_Internalname ;
      private string lblTitlemp_Jsonclick ;
   }

}
