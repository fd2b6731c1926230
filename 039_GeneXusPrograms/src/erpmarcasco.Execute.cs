/*
 * Runs a web panel. A caller passes a country, a Fabrikat value and a mode by reference. The class
 * keeps them in fields, renders the page through webExecute and hands back whatever values the
 * fields hold afterwards. webExecute sets up the combo boxes once and places the page inside the
 * "mastehomeco" master page. For Ajax requests it answers with JSON or a redirect. Draw prepares
 * the controls and then forces the combo values onto valid items.
 */
namespace GeneXus.Programs
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.HtmlControls;
   using System.Web.UI.WebControls;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Http.Client;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using System.Xml.Serialization;
   using GeneXus.Encryption;
   using GeneXus.XML;
   using System.Xml.XPath;
   /// <summary>
   /// erpmarcasco
   /// </summary>
   public partial class erpmarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public erpmarcasco( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         // Looks up the three named data stores from the given context and keeps them for later
         // data access.
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      #region Main Program

      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_tbFabrikat ,
                           ref string aP2_Gx_mode )
      {
         A179tbCountry = aP0_tbcountry;
         AV7tbFabrikat = aP1_tbFabrikat;
         Gx_mode = aP2_Gx_mode;
         executePrivate();
         // Copies the fields back to the ref arguments after the run, so the caller sees any
         // change made during execution.
         aP0_tbcountry=this.A179tbCountry;
         aP1_tbFabrikat=this.AV7tbFabrikat;
         aP2_Gx_mode=this.Gx_mode;
      }

      private void executePrivate()
      {
         isStatic = false ;
         webExecute();
      }

      #endregion

      /// <summary>
      /// This routine is used to create all of the objects that will be
      /// used by this object (or child objects).
      /// </summary>
      protected override void createObjects( )
      {
         cmbtbFabrikatEstado = new GXCombobox();
         cmbTbFabrikatTipo = new GXCombobox();
         cmbtbModGrupEstado = new GXCombobox();
         cmbtbModGrupoEstado = new GXCombobox();
      }

      /// <summary>
      /// Runs the web panel inside its master page and answers Ajax requests.
      /// </summary>
      /// <returns>void</returns>
      public override void webExecute()
      {
         // Object creation and initialize run only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ! ( ( GxWebError != 0 ) || this.isAjaxCallMode( ) ) )
         {
            // The master page gets a new GxContext built from this context's handle, data stores
            // and HttpContext, and this panel becomes its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance( "mastehomeco", "GeneXus.Programs.mastehomeco", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the accumulated JSON response is written. Otherwise the
               // headers are rendered, the redirect to wjLoc is issued and the queued Ajax
               // commands are dispatched.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Cleanup runs on every path, including when GxWebError is set.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // Runs only when the combo has items. The short value is formatted as a one-digit string,
         // which getValidValue checks against the combo, and the result is parsed back with "." as
         // separator. For example, 3 becomes "3", then getValidValue, then 3 again if valid.
         if ( cmbtbFabrikatEstado.ItemCount > 0 )
         {
            A257tbFabrikatEstado = (short)(NumberUtil.Val( cmbtbFabrikatEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0))), "."));
            // Clearing the flag marks the attribute as not null, and AssignAttri sends the value
            // to the client.
            n257tbFabrikatEstado = false;
            AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
         }
         if ( cmbTbFabrikatTipo.ItemCount > 0 )
         {
            // The string value goes through the same validation without any number conversion.
            A372TbFabrikatTipo = cmbTbFabrikatTipo.getValidValue(A372TbFabrikatTipo);
            n372TbFabrikatTipo = false;
            AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
         }
      }

      /// <summary>
      /// This routine is used to draw the contents of the web panel using
      /// html and css definitions.
      /// </summary>
      /// <returns>void</returns>
      protected void Draw()
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When a redirect is pending, nothing is drawn.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons( ) ;
         enableDisable();
         set_caption( ) ;
         DrawControls( ) ;
         // The combo values are fixed after DrawControls, so the drawn combos and the attributes
         // end up agreeing.
         fix_multi_value_controls( ) ;
      }

   }

}
