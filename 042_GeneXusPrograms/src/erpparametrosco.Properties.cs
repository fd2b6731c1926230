/*
 * Prepares and tears down a web form for editing parameter records that carries an embedded grid
 * of file rows. initialize_properties fills every control with its starting caption, enablement,
 * visibility and click script, while init_web_controls loads the three combo boxes and brings
 * their bound attributes in line with the items. gxnrGriderpparametros_archivos_newrow answers a
 * grid request by building each pending row in insert mode and returning the whole grid container
 * as JSON. The four mode checks read the shared Gx_mode string, which the row builder sets to
 * "INS". cleanup flushes output, closes cursors 1 and 3, and closes connections only for the main
 * object.
 */
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
   public partial class erpparametrosco : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      public override void initialize_properties( )
      {
         // The theme is set before init_default_properties runs, so the defaults that follow are
         // applied under it.
         context.SetDefaultTheme("MACOCSS") ;

         init_default_properties( ) ;
         // Grid rows can be neither collapsed nor selected, and the grid has no header text.
         subGriderpparametros_archivos_Allowcollapsing = 0;
         subGriderpparametros_archivos_Allowselection = 0;
         subGriderpparametros_archivos_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB; the text color is 0.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Parametros";
         edtParMetodo_Jsonclick = "";
         edtParExtensionArchivo_Jsonclick = "";
         edtParNombreArchivo_Jsonclick = "";
         edtParLinea_Jsonclick = "";
         subGriderpparametros_archivos_Class = "Grid";
         subGriderpparametros_archivos_Backcolorstyle = 2;
         edtParMetodo_Enabled = 1;
         edtParExtensionArchivo_Enabled = 1;
         edtParNombreArchivo_Enabled = 1;
         edtParLinea_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbParUsaWS_Jsonclick = "";
         cmbParUsaWS.Enabled = 1;
         edtParFTPRutaDestino_Jsonclick = "";
         edtParFTPRutaDestino_Enabled = 1;
         cmbParUsaFTP_Jsonclick = "";
         cmbParUsaFTP.Enabled = 1;
         edtParFTPRutaOrigen_Jsonclick = "";
         edtParFTPRutaOrigen_Enabled = 1;
         edtParProxyPort_Jsonclick = "";
         edtParProxyPort_Enabled = 1;
         edtParProxyHost_Jsonclick = "";
         edtParProxyHost_Enabled = 1;
         edtParFTPRuta_Jsonclick = "";
         edtParFTPRuta_Enabled = 1;
         edtParLocTimeOut_Jsonclick = "";
         edtParLocTimeOut_Enabled = 1;
         edtParFTPPasswd_Jsonclick = "";
         edtParFTPPasswd_Enabled = 1;
         edtParLocBaseUrl_Jsonclick = "";
         edtParLocBaseUrl_Enabled = 1;
         edtParFTPUser_Jsonclick = "";
         edtParFTPUser_Enabled = 1;
         edtParLocHost_Jsonclick = "";
         edtParLocHost_Enabled = 1;
         edtParFTPServer_Jsonclick = "";
         edtParFTPServer_Enabled = 1;
         cmbParWsSigna_Jsonclick = "";
         cmbParWsSigna.Enabled = 1;
         edtParStockIdeal_Jsonclick = "";
         edtParStockIdeal_Enabled = 1;
         edtParRutaProceso_Jsonclick = "";
         edtParRutaProceso_Enabled = 1;
         edtParRutaLectura_Jsonclick = "";
         edtParRutaLectura_Enabled = 1;
         edtParDescripcion_Jsonclick = "";
         edtParDescripcion_Enabled = 1;
         edtParCodigo_Jsonclick = "";
         edtParCodigo_Enabled = 1;
         edttbCountry_Jsonclick = "";
         // Unlike the other edit fields, which start enabled with 1, the tbCountry field starts
         // disabled with 0.
         edttbCountry_Enabled = 0;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // The message list display mode is set last, after all control defaults.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      protected void gxnrGriderpparametros_archivos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Every row built here is in insert mode, so the insert branch in init_web_controls
         // applies to each one.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_15322( ) ;
         // Rows are built from the current index up to nRC_GXsfl_153 inclusive; with the index at
         // 1 and a count of 3, three rows are sent.
         while ( nGXsfl_153_idx <= nRC_GXsfl_153 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1H22( ) ;
            standaloneModal1H22( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1H22( ) ;
            nGXsfl_153_idx = nGXsfl_153_idx+1;
            // The row suffix is the index left-padded with zeros to four digits, so 7 becomes
            // "0007". SubsflControlProps_15322 is then called again with the new suffix, as it was
            // before the loop.
            sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
            SubsflControlProps_15322( ) ;
         }
         // All rows are written together as one JSON container response once the loop ends.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpparametros_archivosContainer)) ;
      }

      protected void init_web_controls( )
      {
         cmbParWsSigna.Name = "PARWSSIGNA";
         cmbParWsSigna.WebTags = "";
         // The ParWsSigna combo stores the numeric codes 1 and 0 as text.
         cmbParWsSigna.addItem("1", "Si", 0);
         cmbParWsSigna.addItem("0", "No", 0);
         if ( cmbParWsSigna.ItemCount > 0 )
         {
            // In insert mode a value of 0 is written back as 0 and its null flag is cleared, so
            // the attribute counts as set and is sent to the client.
            if ( IsIns( )  && (0==A587ParWsSigna) )
            {
               A587ParWsSigna = 0;
               n587ParWsSigna = false;
               AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
            }
         }
         cmbParUsaFTP.Name = "PARUSAFTP";
         cmbParUsaFTP.WebTags = "";
         cmbParUsaFTP.addItem("S", "Si", 0);
         cmbParUsaFTP.addItem("N", "No", 0);
         if ( cmbParUsaFTP.ItemCount > 0 )
         {
            // The current value is passed through getValidValue against the "S"/"N" items, and the
            // result is marked non-null and reassigned.
            A370ParUsaFTP = cmbParUsaFTP.getValidValue(A370ParUsaFTP);
            n370ParUsaFTP = false;
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
         }
         cmbParUsaWS.Name = "PARUSAWS";
         cmbParUsaWS.WebTags = "";
         cmbParUsaWS.addItem("S", "Si", 0);
         cmbParUsaWS.addItem("N", "No", 0);
         if ( cmbParUsaWS.ItemCount > 0 )
         {
            A371ParUsaWS = cmbParUsaWS.getValidValue(A371ParUsaWS);
            n371ParUsaWS = false;
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
         }
      }

      protected bool IsIns( )
      {
         // The comparison is exact, so a mode string that differs in case or spacing makes all
         // four checks return false.
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's metadata is split over two calls: the first opens the object with the
         // handler and an empty input list, and the second closes it with an empty output list.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_PARCODIGO","{handler:'Valid_Parcodigo',iparms:[]");
         setEventMetadata("VALID_PARCODIGO",",oparms:[]}");
         setEventMetadata("VALID_PARDESCRIPCION","{handler:'Valid_Pardescripcion',iparms:[]");
         setEventMetadata("VALID_PARDESCRIPCION",",oparms:[]}");
         setEventMetadata("VALID_PARLINEA","{handler:'Valid_Parlinea',iparms:[]");
         setEventMetadata("VALID_PARLINEA",",oparms:[]}");
         // The Valid_Parmetodo handler is registered under the event name "NULL".
         setEventMetadata("NULL","{handler:'Valid_Parmetodo',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Buffered output is flushed before any cursor or connection is closed.
         base.flushBuffer();
         CloseOpenCursors();
         // A non-main object leaves connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursors 1 and 3 of pr_default are closed here.
         pr_default.close(1);
         pr_default.close(3);
      }
   }
}
