 /*
  * Serves the web page for one parameters record, picked by a country key and a numeric code and
  * shown in a given mode. The constructor without arguments builds its own context and marks the
  * page as main; the other reuses the caller's context. execute loads the three ref arguments into
  * fields, runs webExecute, and copies the fields back to the caller. webExecute sets up controls,
  * environment and transaction, embeds the page in the "masterhome" master page, and answers Ajax
  * requests with JSON or a redirect. Draw and fix_multi_value_controls render the controls and
  * then bring the combo and checkbox values into line.
  */
 using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpparametros : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public erpparametros( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Unlike the constructor without arguments, this one loads no data stores and sets no theme;
      /// it takes them from the supplied context.
      /// </summary>
      public erpparametros( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_ParCodigo ,
                           ref string aP2_Gx_mode )
      {
         this.A179tbCountry = aP0_tbCountry;
         this.AV7ParCodigo = aP1_ParCodigo;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         // Copied back after the run, so any change made while the page ran reaches the caller
         // through the ref arguments.
         aP0_tbCountry=this.A179tbCountry;
         aP1_ParCodigo=this.AV7ParCodigo;
         aP2_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbParWsSigna = new GXCombobox();
         chkParLocSecurity = new GXCheckbox();
         cmbParUsaFTP = new GXCombobox();
         cmbParUsaWS = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only on the first call, while INITENV and INITTRN run
         // on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this context's handle, data stores
            // and HTTP context; setDataArea hands it this page, and its webExecute drives the
            // rendering.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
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
               // With no redirect pending, the JSON response is written; otherwise headers are
               // rendered, the redirect to wjLoc is issued and Ajax commands are dispatched.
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path, including when GxWebError is set.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         // Combo values are checked only once the combo has items; each value is sent through
         // getValidValue, its null flag is cleared and AssignAttri sends it to the client.
         if ( cmbParWsSigna.ItemCount > 0 )
         {
            A587ParWsSigna = (short)(NumberUtil.Val( cmbParWsSigna.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0))), "."));
            n587ParWsSigna = false;
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
         }
         // The value is formatted and compared with "1": 1 gives "1" and stays 1, while 0 or 2
         // give 0, so the result is always 0 or 1.
         A787ParLocSecurity = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A787ParLocSecurity), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n787ParLocSecurity = false;
         AssignAttri("", false, "A787ParLocSecurity", StringUtil.Str( (decimal)(A787ParLocSecurity), 1, 0));
         if ( cmbParUsaFTP.ItemCount > 0 )
         {
            A370ParUsaFTP = cmbParUsaFTP.getValidValue(A370ParUsaFTP);
            n370ParUsaFTP = false;
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
         }
         if ( cmbParUsaWS.ItemCount > 0 )
         {
            A371ParUsaWS = cmbParUsaWS.getValidValue(A371ParUsaWS);
            n371ParUsaWS = false;
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When a redirect is pending nothing is drawn; otherwise buttons, enabled states and
         // caption are set before the controls, and values are fixed after drawing.
         if ( GxWebStd.gx_redirect( context) )
         {
         }
         else
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Draw controls */
            DrawControls();
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Row index of grid 169, kept both as a number and as a four-digit zero-padded string.
      /// </summary>
      private int nGXsfl_169_idx=1 ;
      private string sGXsfl_169_idx="0001" ;
      private string sGXsfl_169_fel_idx="0001" ;
      private bool bGXsfl_169_Refreshing=false ;
   }
}
