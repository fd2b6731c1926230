/*
 * Renders and drives the AgenteMetas form page: a toolbar of navigation and action images, header
 * fields labelled Pais, Código and Razón Social, a Marcas grid of detail rows, and Confirmar,
 * Cancelar and Eliminar buttons. webExecute hands control to a masterhome instance, which calls
 * back ExecuteStartEvent, DispatchEvents and the RenderHtml overrides in turn, so startup and
 * event processing come before any drawing. DrawControls fills the grid from stored rows, posted
 * rows or blank insert rows, chosen by nKeyPressed and Gx_mode. RenderHtmlCloseForm writes the
 * hidden state, grid row count and hash that the next post and the grid-row request read back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class agentemetas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, so IsMain is true.
      /// Both constructors look up the same three data stores by name.
      /// </summary>
      public agentemetas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and no new context or data-store load
      /// is made here.
      /// </summary>
      public agentemetas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Initializes once per instance, then runs INITENV and INITTRN on every call. The page is
      /// built only when no error is set and the request is not already in ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master gets a new GxContext that shares this page's handle, data stores and HTTP
            // context. Because it is built with a context, its IsMain is false and its cleanup
            // leaves connections open.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            // The master calls ExecuteStartEvent, then DispatchEvents when the start did not end
            // in ajax mode, then the RenderHtml overrides of this page.
            MasterPageObj.webExecute();
            // For an ajax request the HTML is not the answer. Output is switched back on and the
            // JSON response is appended. When a redirect is pending instead, headers are written
            // and the redirect to context.wjLoc is issued along with the ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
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
         // Runs on every path, including the error and ajax-call-mode paths that never create the
         // master.
         cleanup();
      }

      /// <summary>
      /// Entry for a request that adds a Marcas grid row. The row count, numeric index, padded
      /// index and mode come from request parameters; numbers are parsed with '.' as the decimal
      /// separator and truncated to int.
      /// </summary>
      protected void gxnrGrid1_newrow_invoke( )
      {
         nRC_GXsfl_56 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_56"), "."));
         nGXsfl_56_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_56_idx"), "."));
         sGXsfl_56_idx = GetPar( "sGXsfl_56_idx");
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         // A call that fails validation sets GxWebError to 1 and returns before any row is built.
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGrid1_newrow( ) ;
         /* End function gxnrGrid1_newrow_invoke */
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters: server-side standalone setup first, then the standard-button and enable
      /// states, then Process handles the posted request. ExecuteStartEvent reaches Process through
      /// this method. DispatchEvents calls Process again when masterhome finds context.wbHandled
      /// still 0.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// For an ajax request output is switched off before drawing, while the grid still reaches
      /// the ajax response through ajax_rsp_assign_grid in DrawControls. Nothing is drawn when a
      /// redirect is pending.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button states, field enable states and the caption are set again right before
            // drawing, so they reflect whatever Process changed.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// Writes the whole form as nested tables: the toolbar, the grouped message list and header
      /// fields, the Marcas grid, then the action buttons. The grid section picks its row source by
      /// nKeyPressed and Gx_mode.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Each toolbar action is an image followed by a separator image, and both carry the same
         // event string, so either one raises that event. Only the enter image, the delete image
         // and the delete separator take their enabled state from fields; the rest pass a fixed 1.
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'',false,'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'',false,'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'',false,'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'',false,'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'',false,'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'',false,'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'',false,'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'',false,'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'',false,'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'',false,'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'',false,'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'',false,'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'',false,'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'',false,'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'',false,'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, imgBtn_delete2_separator_Enabled, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'',false,'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_AgenteMetas.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Agente Metas", 1, 0, "px", 0, "px", "Group", "", "HLP_AgenteMetas.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages collected in context.GX_msglist are shown above the header fields, in the
         // list's own display mode.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "Pais", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
         // The country field is three characters long and formatted with '@!'. The browser script
         // upper-cases it on change and on blur.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,33);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcodigoagente_Internalname, "Código", "", "", lblTextblockcodigoagente_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\"";
         // The code is shown as an integer of up to six digits. The value uses NToC with no
         // thousands separator and the display uses 'ZZZZZ9', both left-trimmed, so 42 gives '42'.
         // The browser accepts only digits through inputmode numeric, pattern [0-9]* and
         // valid_integer.
         GxWebStd.gx_single_line_edit( context, edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A134CODIGOAGENTE), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A134CODIGOAGENTE), "ZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,38);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtCODIGOAGENTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCODIGOAGENTE_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "right", false, "", "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrzagente_Internalname, "Razón Social", "", "", lblTextblockrzagente_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         // The business-name field takes up to 80 characters and has no input mask.
         GxWebStd.gx_single_line_edit( context, edtRZAGENTE_Internalname, StringUtil.RTrim( A135RZAGENTE), StringUtil.RTrim( context.localUtil.Format( A135RZAGENTE, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,43);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtRZAGENTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtRZAGENTE_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='SubTitle'>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlemarcas_Internalname, "Marcas", "", "", lblTitlemarcas_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)0, "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
         // Grid rows start from index 0. The value nGXsfl_56_idx holds at the end is what
         // SendCloseFormHiddens posts back as nRC_GXsfl_56.
         StartGridControl56( ) ;
         nGXsfl_56_idx = 0;
         // Plain display with no errors: stored rows are scanned and added one by one unless the
         // mode is insert, and five blank rows are queued for the insert section below.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* No key pressed has been left. Read multi rows. */
            nBlankRcdCount55 = 5;
            if ( ! IsIns( ) )
            {
               nRcdExists_55 = 1;
               ScanStart0Z55( ) ;
               while ( RcdFound55 != 0 )
               {
                  init_level_properties55( ) ;
                  getByPrimaryKey0Z55( ) ;
                  AddRow0Z55( ) ;
                  ScanNext0Z55( ) ;
               }
               ScanEnd0Z55( ) ;
               nBlankRcdCount55 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or direct access. */
            standaloneNotModal0Z55( ) ;
            standaloneModal0Z55( ) ;
            // The current mode is saved because rows that do not exist yet switch Gx_mode to INS.
            // Once switched, it stays INS for the remaining rows, and the saved mode comes back
            // only after the loop.
            sMode55 = Gx_mode;
            // Posted rows are read back and sent again until nGXsfl_56_idx reaches the posted
            // count nRC_GXsfl_56.
            while ( nGXsfl_56_idx < nRC_GXsfl_56 )
            {
               ReadRow0Z55( ) ;
               if ( ( nRcdExists_55 == 0 ) && ! IsIns( ) )
               {
                  /* Display mode forced to insert. */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0Z55( ) ;
               }
               SendRow0Z55( ) ;
            }
            Gx_mode = sMode55;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key was pressed. */
            nBlankRcdCount55 = 5;
            // Get or get-alike access works like the plain read, except that each stored row first
            // gets its padded index and per-row control names, and the standalone rules run around
            // the key lookup.
            nRcdExists_55 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0Z55( ) ;
               while ( RcdFound55 != 0 )
               {
                  // The row index is 1-based and padded to four digits: nGXsfl_56_idx 0 gives
                  // '0001', and 11 gives '0012'.
                  sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_5655( ) ;
                  init_level_properties55( ) ;
                  standaloneNotModal0Z55( ) ;
                  getByPrimaryKey0Z55( ) ;
                  standaloneModal0Z55( ) ;
                  AddRow0Z55( ) ;
                  ScanNext0Z55( ) ;
               }
               ScanEnd0Z55( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank rows for new records are added except in display and delete modes. Gx_mode is
            // forced to INS while they are built and restored afterwards, and each change is
            // passed on through AssignAttri.
            sMode55 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx+1), 4, 0), 4, "0");
            SubsflControlProps_5655( ) ;
            InitAll0Z55( ) ;
            init_level_properties55( ) ;
            // Each blank row starts as not existing, not modified and not deleted.
            nRcdExists_55 = 0;
            nIsMod_55 = 0;
            nRcdDeleted_55 = 0;
            // Blank rows the user asked for are added to the default count. With nBlankRcdUsr55 at
            // 0 and the count at 5, five blank rows are drawn; a total of 0 or less draws none. In
            // the posted-rows branch the count is not reset, so it keeps its earlier value.
            nBlankRcdCount55 = (short)(nBlankRcdUsr55+nBlankRcdCount55);
            fRowAdded = 0;
            while ( nBlankRcdCount55 > 0 )
            {
               standaloneNotModal0Z55( ) ;
               standaloneModal0Z55( ) ;
               AddRow0Z55( ) ;
               // When nKeyPressed is 4, focus goes to edttbFabrikat_Internalname as named for the
               // first blank row only; fRowAdded stops later rows from moving it.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edttbFabrikat_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount55 = (short)(nBlankRcdCount55-1);
            }
            Gx_mode = sMode55;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Grid1Container"+"Div\" "+sStyleString+">"+"</div>") ;
         // The grid is always registered with the ajax response under '_Grid1'; the hidden fields
         // below depend on the kind of request.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
         // A full page gets the grid's JavaScript source plus its values as a raw input whose
         // value sits in single quotes. Ajax and SPA requests get only the values, through
         // gx_hidden_field.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
         }
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Grid1ContainerData"+"V", Grid1Container.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerData"+"V"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The buttons raise the same EENTER., ECANCEL. and EDELETE. events as the toolbar; only
         // delete takes its enabled state from a field.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 121,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteMetas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 122,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteMetas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // This closing tag pairs with the group opened by gx_group_start for 'Agente Metas'; the
         // outer table closes after it.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Copies the current enabled flags of four grid columns into the matching def fields.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedttbModGrup_Enabled = edttbModGrup_Enabled;
         defedttbFabrikat_Enabled = edttbFabrikat_Enabled;
         defedttbYear_Enabled = edttbYear_Enabled;
         defedttbMes_Enabled = edttbMes_Enabled;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head and the opening of the page. That covers the title from Form.Caption, an
      /// optional BASE tag, and this page's styles and scripts ahead of the master's styles. It
      /// then writes the body and the MAINFORM form, which posts back to agentemetas.aspx.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles() ;
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is true, matching HasEnterEvent, which always returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent (opacity 0). A background image is added only when
         // Form.Background is not blank after trimming.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+ "style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("agentemetas.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The three values are written as hidden fields. They are also combined with the salt
      /// 'hshAgenteMetas' into one hash, posted as 'hsh'. That hash is encrypted under a key that
      /// is decrypted from the GX_SESSION_ID cookie with the server key. DMRAgente and ForumAgente
      /// are written with one digit, so 1 gives '1' in both the field and the hash input.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, "DMRAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A535DMRAgente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FORUMAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532ForumAgente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "RUTAGENTERECEP", StringUtil.RTrim( A531RutAgenteRecep));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshAgenteMetas");
         forbiddenHiddens.Add("DMRAgente", context.localUtil.Format( (decimal)(A535DMRAgente), "9"));
         forbiddenHiddens.Add("ForumAgente", context.localUtil.Format( (decimal)(A532ForumAgente), "9"));
         forbiddenHiddens.Add("RutAgenteRecep", StringUtil.RTrim( context.localUtil.Format( A531RutAgenteRecep, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Posts back the page state: the integrity hash first, then the Z-prefixed header values,
      /// the confirmation and modification flags, the mode, the grid row count and vGXBSCREEN.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z134CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z134CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z135RZAGENTE", StringUtil.RTrim( Z135RZAGENTE));
         GxWebStd.gx_hidden_field( context, "Z535DMRAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z535DMRAgente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z532ForumAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532ForumAgente), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z531RutAgenteRecep", StringUtil.RTrim( Z531RutAgenteRecep));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The number of grid rows drawn is sent under the name nRC_GXsfl_56.
         // gxnrGrid1_newrow_invoke and the posted-rows loop in DrawControls read it back as the
         // row count.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_56", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_56_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// The hidden state, security token and server commands go inside the form, before its
      /// closing tag; the page scripts are added after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// masterhome calls this first. It runs the startup and returns 1 when that left the page in
      /// ajax call mode, else 0. On 1, masterhome sets ajax mode and skips dispatching and
      /// rendering.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form in a div whose class is 'gx-ct-body ' plus Form.Class, or plus
      /// 'form-horizontal Form' when Form.Class is blank, with '-fx' appended. An empty class gives
      /// 'gx-ct-body form-horizontal Form-fx'. masterhome calls this inside its content cell.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("agentemetas.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "AgenteMetas" ;
      }

      /// <summary>
      /// masterhome shows this text in its title bar.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Agente Metas" ;
      }

      /// <summary>
      /// Adds the theme stylesheet, then each script listed in Form.Jscriptsrc. The list is
      /// 1-based, so idxLst runs from 1 to Count, and an empty list adds none.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217205871", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Called after the form is closed, so these scripts follow the form markup.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("agentemetas.js", "?2025122217205871", false, true);
      }

   }

}
