/*
 * Renders the Facturados edit form as HTML and runs the request around it. webExecute does its
 * setup and checks for a web error or Ajax call mode. Otherwise it creates the masterhome master
 * page on this page's context and runs it, and for an Ajax request it then sends either the JSON
 * response or a redirect. Draw calls the button and caption routines and then DrawControls, which
 * writes nested tables: a toolbar of image buttons, a group with the message list and one label
 * and edit row per Facturados attribute, then the Confirmar, Cancelar and Eliminar buttons. Values
 * and visible or enabled flags are instance fields read during drawing, so they must be set before
 * Draw runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class facturados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs one request: builds the master page over this page, which draws it, and cleans up.
      /// </summary>
      public override void webExecute( )
      {
         // Setup runs only while initialized is 0, so a reused instance skips createObjects and
         // initialize, while INITENV and INITTRN below run on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // With a web error already set, or in Ajax call mode, no master page is built and the
         // method goes straight to cleanup without writing anything itself.
         if ( ( GxWebError == 0 ) && ! this.isAjaxCallMode( ) )
         {
            // The master page is created by name at run time through ClassLoader, with a new
            // GxContext built from this page's handle, data stores and HttpContext, so it runs
            // against the same request.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)} );
            // Registering this page as the master's data area has to come before
            // MasterPageObj.webExecute, the call during which the page is drawn;
            // ValidateSpaRequest also runs before it.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master has run, an Ajax request gets its answer here. Draw disabled output
            // for Ajax requests so the form markup is not emitted, and enableOutput turns it back
            // on so the JSON or the redirect can be written.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the context's JSON response is appended to the
               // output.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // For a redirect, output is disabled again, then the HTML headers are rendered,
                  // the redirect to context.wjLoc is issued, and DispatchAjaxCommands runs last.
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
         // cleanup runs on every path that reaches the end, including the one that skipped the
         // master page because of a web error.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Writes the page body only when GxWebStd.gx_redirect returns false. For an Ajax request
      /// output is disabled first, so the drawing below emits no HTML; webExecute turns output back
      /// on afterwards for the JSON reply.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // These run before DrawControls, so whatever state they change is in place when the
            // controls are written.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form Draw */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, one row per field with its label, and the
      /// buttons. Each field is named by its Internalname, the name Process reads it back under.
      /// </summary>
      protected void DrawControls( )
      {
         // Outer table: its single row and cell hold both the toolbar and the Facturados group,
         // and they are closed only at the end of the method, after the group's fieldset. Each
         // table start is followed by a hand-written tbody, so every table here is closed by
         // literal tags in reverse order of opening.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // The toolbar table holds one div with WHITE-SPACE: nowrap, so the image buttons stay on
         // a single line; gx_div_end closes that div before the toolbar table's own closing tags.
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         // Each toolbar action is a pair of bitmaps: the action image, with class ImageHandCenter
         // and a tooltip text, then a separator, with class ImageTop and no text. Both carry the
         // same event string, here 'EFIRST.', so a click on either raises the same event. The
         // onfocus numbers run from 9 up to 24 across the sixteen images.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // GetImagePath resolves the image id for the current theme, and the same URL then feeds
         // GetImageSrcSet, so a bitmap's src and srcset come from one lookup.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         // imgBtn_first_Visible decides whether this image appears. Only the enter and delete
         // images take an _Enabled field; First and the other action images pass the constant 1,
         // so they can be hidden through their _Visible fields but not disabled.
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         // Each separator has its own _Visible field; hiding an action image without hiding its
         // separator leaves the separator on the toolbar.
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         // Next and Last use the same two-image pattern with events 'ENEXT.' and 'ELAST.'. All the
         // separators pass the same image id, while each action image has its own.
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         // Select raises 'ESELECT.' with the tooltip Seleccionar; the separators pass an empty
         // tooltip, so the action images carry the only texts on the toolbar.
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The toolbar Confirmar takes its enabled state from imgBtn_enter2_Enabled, so it can be
         // shown but disabled. It raises 'EENTER.', the same event as the Confirmar button under
         // the fields.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         // Its separator passes 1 for enabled, independent of imgBtn_enter2_Enabled, and sends the
         // same 'EENTER.' event.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // Cancel raises 'ECANCEL.' and passes 1 in the argument before its Jsonclick, where the
         // other images pass 5; the Cancelar button at the bottom makes the same split.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         // Delete takes imgBtn_delete2_Enabled, like the enter image, and raises 'EDELETE.', the
         // event of the Eliminar button further down.
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FACTURADOS.htm");
         // Closes the nowrap div and then the toolbar table; the outer cell stays open, so the
         // group that follows sits in the same cell under the toolbar.
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Opens the group captioned Facturados; it has no end call and is closed by the literal
         // fieldset tag near the end of the method, after table1.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Facturados", 1, 0, "px", 0, "px", "Group", "", "HLP_FACTURADOS.htm");
         sStyleString = "";
         // table1 has three rows: the message list, a cell holding table2 with the fields, and the
         // row of bottom buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages from GX_msglist are written above the fields, in the display mode set on that
         // list.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // table2 has one row per attribute: a td5 label cell aligned to the top, then an edit
         // cell with WHITE-SPACE: nowrap, so its content does not wrap inside the cell.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadospais_Internalname, "Facturados Pais", "", "", lblTextblockfacturadospais_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // Country field: the value is RTrimmed before display, so a padded "AB " shows as "AB",
         // and it is formatted with the '@!' picture, which only Pais and Marca use; the other
         // text fields pass an empty picture. The length 3 appears twice in the call, and onfocus
         // and onblur both carry 30.
         GxWebStd.gx_single_line_edit( context, edtFacturadosPais_Internalname, StringUtil.RTrim( A351FacturadosPais), StringUtil.RTrim( context.localUtil.Format( A351FacturadosPais, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosPais_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosPais_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoschasis_Internalname, "Facturados CHASIS", "", "", lblTextblockfacturadoschasis_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // CHASIS is a 17-character text field, with 17 in both length positions;
         // edtFacturadosCHASIS_Enabled decides whether it can be edited.
         GxWebStd.gx_single_line_edit( context, edtFacturadosCHASIS_Internalname, StringUtil.RTrim( A287FacturadosCHASIS), StringUtil.RTrim( context.localUtil.Format( A287FacturadosCHASIS, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosCHASIS_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosCHASIS_Enabled, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoscomision_Internalname, "Facturados Comision", "", "", lblTextblockfacturadoscomision_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         // Comision is drawn as text, not as a number, so it gets neither the numeric inputmode
         // nor valid_integer; its length is 8.
         GxWebStd.gx_single_line_edit( context, edtFacturadosComision_Internalname, StringUtil.RTrim( A277FacturadosComision), StringUtil.RTrim( context.localUtil.Format( A277FacturadosComision, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosComision_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosComision_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoscodcolor_Internalname, "Facturados Cod Color", "", "", lblTextblockfacturadoscodcolor_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // Cod Color and Cod Dealer follow the text pattern with lengths 4 and 5. Each field's
         // focus number rises by 5 from the one before, from 30 for Pais up to 160 for Direccion.
         GxWebStd.gx_single_line_edit( context, edtFacturadosCodColor_Internalname, StringUtil.RTrim( A285FacturadosCodColor), StringUtil.RTrim( context.localUtil.Format( A285FacturadosCodColor, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosCodColor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosCodColor_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoscoddealer_Internalname, "Facturados Cod Dealer", "", "", lblTextblockfacturadoscoddealer_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFacturadosCodDealer_Internalname, StringUtil.RTrim( A278FacturadosCodDealer), StringUtil.RTrim( context.localUtil.Format( A278FacturadosCodDealer, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosCodDealer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosCodDealer_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoscodigomodelo_Internalname, "Facturados Codigo Modelo", "", "", lblTextblockfacturadoscodigomodelo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFacturadosCodigoModelo_Internalname, StringUtil.RTrim( A283FacturadosCodigoModelo), StringUtil.RTrim( context.localUtil.Format( A283FacturadosCodigoModelo, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosCodigoModelo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosCodigoModelo_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoscolor_Internalname, "Facturados Color", "", "", lblTextblockfacturadoscolor_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         // Color allows 60 characters; only Dealer, Cliente and Direccion, at 80, are longer.
         GxWebStd.gx_single_line_edit( context, edtFacturadosColor_Internalname, StringUtil.RTrim( A286FacturadosColor), StringUtil.RTrim( context.localUtil.Format( A286FacturadosColor, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosColor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosColor_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosdealer_Internalname, "Facturados Dealer", "", "", lblTextblockfacturadosdealer_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFacturadosDealer_Internalname, StringUtil.RTrim( A280FacturadosDealer), StringUtil.RTrim( context.localUtil.Format( A280FacturadosDealer, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosDealer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosDealer_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosfactura_Internalname, "Facturados Factura", "", "", lblTextblockfacturadosfactura_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
         // Factura and Factura Fabrica are 10-character text fields; nothing in this markup
         // restricts them to digits.
         GxWebStd.gx_single_line_edit( context, edtFacturadosFactura_Internalname, StringUtil.RTrim( A281FacturadosFactura), StringUtil.RTrim( context.localUtil.Format( A281FacturadosFactura, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosFactura_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosfacturafabrica_Internalname, "Facturados Factura Fabrica", "", "", lblTextblockfacturadosfacturafabrica_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFacturadosFacturaFabrica_Internalname, StringUtil.RTrim( A294FacturadosFacturaFabrica), StringUtil.RTrim( context.localUtil.Format( A294FacturadosFacturaFabrica, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosFacturaFabrica_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosFacturaFabrica_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosfechafabrica_Internalname, "Facturados Fecha Fabrica", "", "", lblTextblockfacturadosfechafabrica_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         // Fecha Fabrica is a short date: the '99/99/99' picture has two digits each for day,
         // month and year plus two slashes, 8 characters in all. valid_date is called with 8 and
         // 'DMY' on both change and blur, ahead of the generic event handler. The field is
         // right-aligned, like the numeric ones.
         GxWebStd.gx_single_line_edit( context, edtFacturadosFechaFabrica_Internalname, context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"), context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"), TempTags+" onchange=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,80);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosFechaFabrica_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosFechaFabrica_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosfechafactura_Internalname, "Facturados Fecha Factura", "", "", lblTextblockfacturadosfechafactura_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
         // Fecha Factura uses the four-digit year picture '99/99/9999': 2 + 1 + 2 + 1 + 4 = 10
         // characters, hence the 10 passed to valid_date and as the length.
         GxWebStd.gx_single_line_edit( context, edtFacturadosFechaFactura_Internalname, context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"), context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosFechaFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosFechaFactura_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosforum_Internalname, "Facturados Forum", "", "", lblTextblockfacturadosforum_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
         // Forum is a text field of length 10.
         GxWebStd.gx_single_line_edit( context, edtFacturadosForum_Internalname, StringUtil.RTrim( A292FacturadosForum), StringUtil.RTrim( context.localUtil.Format( A292FacturadosForum, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,90);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosForum_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosForum_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoshomologado_Internalname, "Facturados Homologado", "", "", lblTextblockfacturadoshomologado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
         // Homologado is an integer shown two ways: NToC with 10 digits and 0 decimals, and the
         // picture 'ZZZZZZZZZ9', where Z suppresses a leading zero and the final 9 always shows a
         // digit. After LTrim, 0 shows as "0" and 42 as "42". The inputmode numeric and pattern
         // [0-9]* attributes ask the browser for digits only, and gx.num.valid_integer checks the
         // value on change and blur.
         GxWebStd.gx_single_line_edit( context, edtFacturadosHomologado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A291FacturadosHomologado), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A291FacturadosHomologado), "ZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,95);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosHomologado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosHomologado_Enabled, 1, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosmarca_Internalname, "Facturados Marca", "", "", lblTextblockfacturadosmarca_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
         // Marca is a 2-character code with the same '@!' picture as Pais.
         GxWebStd.gx_single_line_edit( context, edtFacturadosMarca_Internalname, StringUtil.RTrim( A276FacturadosMarca), StringUtil.RTrim( context.localUtil.Format( A276FacturadosMarca, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,100);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosMarca_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosMarca_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosmarcaname_Internalname, "Facturados Marca Name", "", "", lblTextblockfacturadosmarcaname_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
         // Marca Name, 30 characters, is an ordinary text field whose enabled state comes from
         // edtFacturadosMarcaName_Enabled.
         GxWebStd.gx_single_line_edit( context, edtFacturadosMarcaName_Internalname, StringUtil.RTrim( A352FacturadosMarcaName), StringUtil.RTrim( context.localUtil.Format( A352FacturadosMarcaName, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,105);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosMarcaName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosMarcaName_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosmodelo_Internalname, "Facturados Modelo", "", "", lblTextblockfacturadosmodelo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
         // Modelo (40) and Motor (10) are plain text fields like Comision.
         GxWebStd.gx_single_line_edit( context, edtFacturadosModelo_Internalname, StringUtil.RTrim( A284FacturadosModelo), StringUtil.RTrim( context.localUtil.Format( A284FacturadosModelo, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,110);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosModelo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosModelo_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosmotor_Internalname, "Facturados Motor", "", "", lblTextblockfacturadosmotor_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFacturadosMotor_Internalname, StringUtil.RTrim( A288FacturadosMotor), StringUtil.RTrim( context.localUtil.Format( A288FacturadosMotor, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,115);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosMotor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosMotor_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosrutdealer_Internalname, "Facturados Rut Dealer", "", "", lblTextblockfacturadosrutdealer_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
         // Rut Dealer repeats the Homologado pattern: 10 digits, the picture 'ZZZZZZZZZ9', the
         // numeric input hints and valid_integer.
         GxWebStd.gx_single_line_edit( context, edtFacturadosRutDealer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A279FacturadosRutDealer), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A279FacturadosRutDealer), "ZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,120);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosRutDealer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosRutDealer_Enabled, 1, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosvaloraproximado_Internalname, "Facturados Valor Aproximado", "", "", lblTextblockfacturadosvaloraproximado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'',0)\"";
         // Valor Aproximado allows 12 digits; the picture 'ZZZ,ZZZ,ZZZ,ZZ9' adds three separators
         // between digit groups, giving a length of 12 + 3 = 15.
         GxWebStd.gx_single_line_edit( context, edtFacturadosValorAproximado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A290FacturadosValorAproximado), 12, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A290FacturadosValorAproximado), "ZZZ,ZZZ,ZZZ,ZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,125);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosValorAproximado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosValorAproximado_Enabled, 1, "text", "1", 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosvalorfb_Internalname, "Facturados Valor FB", "", "", lblTextblockfacturadosvalorfb_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 130,'',false,'',0)\"";
         // Valor FB has 4 decimals: NToC with 18 and 4, and a picture of 13 integer positions, a
         // point and 4 decimals, 13 + 1 + 4 = 18. valid_decimal receives '.', ',' and the decimal
         // count 4. Unlike the integer fields it has no digits-only pattern, which a value with a
         // separator would not match.
         GxWebStd.gx_single_line_edit( context, edtFacturadosValorFB_Internalname, StringUtil.LTrim( StringUtil.NToC( A295FacturadosValorFB, 18, 4, ",", "")), StringUtil.LTrim( context.localUtil.Format( A295FacturadosValorFB, "ZZZZZZZZZZZZ9.9999")), TempTags+" onchange=\""+"gx.num.valid_decimal( this, '.',',','4');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','4');"+";gx.evt.onblur(this,130);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosValorFB_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosValorFB_Enabled, 1, "text", "1", 18, "chr", 1, "row", 18, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosyearvechiculo_Internalname, "Facturados Year Vechiculo", "", "", lblTextblockfacturadosyearvechiculo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 135,'',false,'',0)\"";
         // Year Vechiculo is a 4-digit integer with the picture 'ZZZ9', so 0 shows as "0" and 7 as
         // "7" after LTrim.
         GxWebStd.gx_single_line_edit( context, edtFacturadosYearVechiculo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A289FacturadosYearVechiculo), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A289FacturadosYearVechiculo), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,135);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosYearVechiculo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosYearVechiculo_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosmes_Internalname, "Facturados Mes", "", "", lblTextblockfacturadosmes_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 140,'',false,'',0)\"";
         // Mes is drawn as 10-character text, not as a number.
         GxWebStd.gx_single_line_edit( context, edtFacturadosMes_Internalname, StringUtil.RTrim( A353FacturadosMes), StringUtil.RTrim( context.localUtil.Format( A353FacturadosMes, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,140);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosMes_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosMes_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosyear_Internalname, "Facturados Year", "", "", lblTextblockfacturadosyear_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 145,'',false,'',0)\"";
         // Year uses the same 4-digit integer pattern as Year Vechiculo.
         GxWebStd.gx_single_line_edit( context, edtFacturadosYear_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A354FacturadosYear), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A354FacturadosYear), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,145);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosYear_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosYear_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadoscliente_Internalname, "Facturados Cliente", "", "", lblTextblockfacturadoscliente_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 150,'',false,'',0)\"";
         // Cliente and Direccion are 80 characters and Ciudad 40; all three are text fields with
         // their own _Enabled flags.
         GxWebStd.gx_single_line_edit( context, edtFacturadosCliente_Internalname, StringUtil.RTrim( A456FacturadosCliente), StringUtil.RTrim( context.localUtil.Format( A456FacturadosCliente, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,150);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosCliente_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosCliente_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosciudad_Internalname, "Facturados Ciudad", "", "", lblTextblockfacturadosciudad_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 155,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFacturadosCiudad_Internalname, StringUtil.RTrim( A457FacturadosCiudad), StringUtil.RTrim( context.localUtil.Format( A457FacturadosCiudad, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,155);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosCiudad_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosCiudad_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfacturadosdireccion_Internalname, "Facturados Direccion", "", "", lblTextblockfacturadosdireccion_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 160,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtFacturadosDireccion_Internalname, StringUtil.RTrim( A458FacturadosDireccion), StringUtil.RTrim( context.localUtil.Format( A458FacturadosDireccion, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,160);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtFacturadosDireccion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtFacturadosDireccion_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // Closes table2 and the table1 row that held it; the next table1 row holds the buttons.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The bottom buttons raise the same events as their toolbar images, 'EENTER.', 'ECANCEL.'
         // and 'EDELETE.', and take onfocus numbers 150, 151 and 152.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 150,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirmar's visibility comes from bttBtn_enter_Visible, but its enabled argument is 1,
         // so unlike the toolbar Confirmar image it is never drawn disabled here.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 151,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // Cancelar passes 1 in the argument after its Jsonclick where the other two buttons pass
         // 5, the same split as for the toolbar cancel image.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_FACTURADOS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 152,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         // Eliminar is the only bottom button with a variable enabled state, through
         // bttBtn_delete_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_FACTURADOS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         // Closing order mirrors opening: table1, then the group's fieldset, then the outer cell,
         // row and table. The table and group starts above have no end calls, so moving or
         // dropping one of these literal tags leaves the markup unbalanced.
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
