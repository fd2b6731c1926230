/*
 * Deletes, scans and renders the rows of two grid levels of the erparchivosprocesados web form.
 * One level is keyed by A245ArchivosLinea and A818ArchivoEventoVIN; the other's rows are sent to
 * and read back from the page. Deletion and scanning go through pr_default statements 25 and 26,
 * and each step of a delete runs only while AnyError is still 0. Row rendering shares the counters
 * nGXsfl_81_idx and nGXsfl_93_idx: AddRow and ReadRow bump a counter before SubsflControlProps
 * builds index-suffixed control names, so rows must be read back in the order they were sent.
 * SendRow0F84 writes current (A) values, old (Z) values and row flags as hidden fields, and
 * ReadRow0F84 reads them back under the same names.
 */
namespace GeneXus.Programs {
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
public partial class erparchivosprocesados : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Deletes the row identified by A245ArchivosLinea and A818ArchivoEventoVIN. The validate rules,
   /// the concurrency check, the control and confirm hooks and the delete itself each run only if
   /// no earlier step set AnyError. After a successful statement 25 it marks the
   /// "ERPArchivosProcesadosVIN" cache entry as updated. EndLevel0F85 runs in every case, including
   /// after an error.
   /// </summary>
   protected void Delete0F85( )
   {
      Gx_mode = "DLT";
      // AssignAttri publishes the new mode under the name "Gx_mode" so the page state matches the
      // server value before any rules run.
      AssignAttri("", false, "Gx_mode", Gx_mode);
      BeforeValidate0F85( ) ;
      if ( AnyError == 0 )
      {
         /* No cascading delete specified. */
         CheckOptimisticConcurrency0F85( ) ;
      }
      if ( AnyError == 0 )
      {
         OnDeleteControls0F85( ) ;
         AfterConfirm0F85( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete0F85( ) ;
            if ( AnyError == 0 )
            {
               // Both key fields must already hold the row's values here; the statement is closed
               // right after it runs, so no cursor stays open.
               pr_default.execute(25, new Object[] {A245ArchivosLinea, A818ArchivoEventoVIN});
               pr_default.close(25);
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesadosVIN");
               // An empty success branch; if AnyError is nonzero at this point, the generic
               // GXM_unexp message is queued and AnyError is pinned to 1.
               if ( AnyError == 0 )
               {
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
      }
      // The caller's mode is saved in sMode85, EndLevel0F85 runs with Gx_mode forced to DLT, and
      // then the saved mode is restored. For example, a caller in "UPD" sees "UPD" again after
      // return.
      sMode85 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel0F85( ) ;
      Gx_mode = sMode85;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// The only work before a delete is the standalone modal setup in standaloneModal0F85.
   /// </summary>
   protected void OnDeleteControls0F85( )
   {
      standaloneModal0F85( ) ;
   }

   /// <summary>
   /// Closes statement 0 unless the form is inserting. On any error it clears context.wjLoc and
   /// context.nUserReturn, so a failed operation leaves no pending location or return behind.
   /// </summary>
   protected void EndLevel0F85( )
   {
      if ( ! IsIns( ) )
      {
         pr_default.close(0);
      }
      if ( AnyError != 0 )
      {
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
      }
   }

   /// <summary>
   /// Opens statement 26 filtered by A245ArchivosLinea. A status of 101 is treated as no row, which
   /// leaves RcdFound85 at 0. Otherwise RcdFound85 becomes 1 and A818ArchivoEventoVIN takes the
   /// first row's value.
   /// </summary>
   public void ScanStart0F85( )
   {
      /* Scan By routine */
      pr_default.execute(26, new Object[] {A245ArchivosLinea});
      RcdFound85 = 0;
      if ( ( pr_default.getStatus(26) != 101 ) )
      {
         RcdFound85 = 1;
         A818ArchivoEventoVIN = T000F28_A818ArchivoEventoVIN[0] ;
      }
   }

   /// <summary>
   /// Advances statement 26 one row and sets RcdFound85 and A818ArchivoEventoVIN the same way
   /// ScanStart0F85 does. Callers loop while RcdFound85 is 1 and then must call ScanEnd0F85 to
   /// close the statement.
   /// </summary>
   protected void ScanNext0F85( )
   {
      pr_default.readNext(26);
      RcdFound85 = 0;
      if ( ( pr_default.getStatus(26) != 101 ) )
      {
         RcdFound85 = 1;
         A818ArchivoEventoVIN = T000F28_A818ArchivoEventoVIN[0] ;
      }
   }

   protected void ScanEnd0F85( )
   {
      pr_default.close(26);
   }

   /// <summary>
   /// The rule hooks below have empty bodies. Delete0F85 calls them in the order BeforeValidate,
   /// AfterConfirm, BeforeDelete, so rules added to them run at those points.
   /// </summary>
   protected void AfterConfirm0F85( )
   {
      /* After Confirm Rules */
   }

   protected void BeforeInsert0F85( )
   {
      /* Before Insert Rules */
   }

   protected void BeforeUpdate0F85( )
   {
      /* Before Update Rules */
   }

   protected void BeforeDelete0F85( )
   {
      /* Before Delete Rules */
   }

   protected void BeforeComplete0F85( )
   {
      /* Before Complete Rules */
   }

   protected void BeforeValidate0F85( )
   {
      /* Before Validate Rules */
   }

   /// <summary>
   /// Sets the enabled flag of all four ArchivoEventoVIN columns to 0, making them read-only.
   /// </summary>
   protected void DisableAttributes0F85( )
   {
      edtArchivoEventoVIN_Enabled = 0;
      edtArchivoEventoVINFecha_Enabled = 0;
      edtArchivoEventoVINHora_Enabled = 0;
      edtArchivoEventoVINMotivo_Enabled = 0;
   }

   protected void send_integrity_lvl_hashes0F85( )
   {
   }

   protected void send_integrity_lvl_hashes0F20( )
   {
   }

   /// <summary>
   /// Builds each column's control name from the zero-padded row index. For example, sGXsfl_81_idx
   /// "0003" gives "ARCHIVOEVENTOLINEA_0003". Call it only after the index is updated, or the names
   /// point at the previous row.
   /// </summary>
   protected void SubsflControlProps_8184( )
   {
      edtArchivoEventoLinea_Internalname = "ARCHIVOEVENTOLINEA_"+sGXsfl_81_idx;
      edtArchivoEventoFecha_Internalname = "ARCHIVOEVENTOFECHA_"+sGXsfl_81_idx;
      edtArchivoEventoHora_Internalname = "ARCHIVOEVENTOHORA_"+sGXsfl_81_idx;
      edtArchivoEventoMotivo_Internalname = "ARCHIVOEVENTOMOTIVO_"+sGXsfl_81_idx;
      edtArchivoEventoUsuario_Internalname = "ARCHIVOEVENTOUSUARIO_"+sGXsfl_81_idx;
   }

   /// <summary>
   /// Same naming as SubsflControlProps_8184, but built from the separate counter
   /// sGXsfl_81_fel_idx.
   /// </summary>
   protected void SubsflControlProps_fel_8184( )
   {
      edtArchivoEventoLinea_Internalname = "ARCHIVOEVENTOLINEA_"+sGXsfl_81_fel_idx;
      edtArchivoEventoFecha_Internalname = "ARCHIVOEVENTOFECHA_"+sGXsfl_81_fel_idx;
      edtArchivoEventoHora_Internalname = "ARCHIVOEVENTOHORA_"+sGXsfl_81_fel_idx;
      edtArchivoEventoMotivo_Internalname = "ARCHIVOEVENTOMOTIVO_"+sGXsfl_81_fel_idx;
      edtArchivoEventoUsuario_Internalname = "ARCHIVOEVENTOUSUARIO_"+sGXsfl_81_fel_idx;
   }

   /// <summary>
   /// Moves to the next row and pads its number to four digits with leading zeros, so index 12
   /// becomes "0012". It then renames the controls and renders the row.
   /// </summary>
   protected void AddRow0F84( )
   {
      nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
      sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
      SubsflControlProps_8184( ) ;
      SendRow0F84( ) ;
   }

   /// <summary>
   /// Builds one web row for the event grid. It picks the background style and line class from
   /// Backcolorstyle: 0 none, 1 uniform, 2 header, 3 report. Then it adds the five edit columns and
   /// writes the hidden fields that ReadRow0F84 reads back.
   /// </summary>
   protected void SendRow0F84( )
   {
      Griderparchivosprocesados_eventoRow = GXWebRow.GetNew(context);
      if ( ( subGriderparchivosprocesados_evento_Backcolorstyle == 0 ) )
      {
         /* None style subfile background logic. */
         subGriderparchivosprocesados_evento_Backstyle = 0;
         // A suffix is appended only when a base class is set; with an empty Class, Linesclass
         // keeps whatever value it already had.
         if ( StringUtil.StrCmp(subGriderparchivosprocesados_evento_Class, "") != 0 )
         {
            subGriderparchivosprocesados_evento_Linesclass = subGriderparchivosprocesados_evento_Class+"Odd";
         }
      }
      else if ( ( subGriderparchivosprocesados_evento_Backcolorstyle == 1 ) )
      {
         /* Uniform style subfile background logic. */
         subGriderparchivosprocesados_evento_Backstyle = 0;
         subGriderparchivosprocesados_evento_Backcolor = subGriderparchivosprocesados_evento_Allbackcolor;
         if ( StringUtil.StrCmp(subGriderparchivosprocesados_evento_Class, "") != 0 )
         {
            subGriderparchivosprocesados_evento_Linesclass = subGriderparchivosprocesados_evento_Class+"Uniform";
         }
      }
      else if ( ( subGriderparchivosprocesados_evento_Backcolorstyle == 2 ) )
      {
         /* Header style subfile background logic. */
         subGriderparchivosprocesados_evento_Backstyle = 1;
         if ( StringUtil.StrCmp(subGriderparchivosprocesados_evento_Class, "") != 0 )
         {
            subGriderparchivosprocesados_evento_Linesclass = subGriderparchivosprocesados_evento_Class+"Odd";
         }
         subGriderparchivosprocesados_evento_Backcolor = (int)(0xF0F0F0);
      }
      else if ( ( subGriderparchivosprocesados_evento_Backcolorstyle == 3 ) )
      {
         /* Report style subfile background logic. */
         subGriderparchivosprocesados_evento_Backstyle = 1;
         // Report style alternates by row parity. Index 2 gives Backcolor 0x0 and class suffix
         // "Even"; index 3 gives 0xF0F0F0 and "Odd".
         if ( ((int)((nGXsfl_81_idx) % (2))) == 0 )
         {
            subGriderparchivosprocesados_evento_Backcolor = (int)(0x0);
            if ( StringUtil.StrCmp(subGriderparchivosprocesados_evento_Class, "") != 0 )
            {
               subGriderparchivosprocesados_evento_Linesclass = subGriderparchivosprocesados_evento_Class+"Even";
            }
         }
         else
         {
            subGriderparchivosprocesados_evento_Backcolor = (int)(0xF0F0F0);
            if ( StringUtil.StrCmp(subGriderparchivosprocesados_evento_Class, "") != 0 )
            {
               subGriderparchivosprocesados_evento_Linesclass = subGriderparchivosprocesados_evento_Class+"Odd";
            }
         }
      }
      /* Start of After( load) rules */
      /* End of After( load) rules */
      /* Render Control row. */
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_84_" + sGXsfl_81_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 82,'',false,'"+sGXsfl_81_idx+"',81)\"";
      // Each column's TempTags sets the hidden nIsMod_84_<idx> field to 1 when the value changes,
      // which lets ReadRow0F84 pick up that the row was modified. The onfocus number differs per
      // column, 82 through 86.
      ROClassString = "Attribute";
      // The line number is formatted with "ZZZ9", right-aligned and checked as an integer in the
      // browser. This matches the 0..9999 range that ReadRow0F84 enforces.
      Griderparchivosprocesados_eventoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A813ArchivoEventoLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A813ArchivoEventoLinea), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,82);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoLinea_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoLinea_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)0,true,"","right",false,""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_84_" + sGXsfl_81_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_81_idx+"',81)\"";
      ROClassString = "Attribute";
      // The date is shown with the "99/99/99" picture and validated in the browser as a DMY date.
      Griderparchivosprocesados_eventoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoFecha_Internalname,context.localUtil.Format(A814ArchivoEventoFecha, "99/99/99"),context.localUtil.Format( A814ArchivoEventoFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,83);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)0,true,"","right",false,""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_84_" + sGXsfl_81_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_81_idx+"',81)\"";
      ROClassString = "Attribute";
      Griderparchivosprocesados_eventoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoHora_Internalname,StringUtil.RTrim( A815ArchivoEventoHora),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,84);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoHora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoHora_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_84_" + sGXsfl_81_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 85,'',false,'"+sGXsfl_81_idx+"',81)\"";
      ROClassString = "Attribute";
      Griderparchivosprocesados_eventoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoMotivo_Internalname,StringUtil.RTrim( A816ArchivoEventoMotivo),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,85);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoMotivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoMotivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)240,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_84_" + sGXsfl_81_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_81_idx+"',81)\"";
      ROClassString = "Attribute";
      Griderparchivosprocesados_eventoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoUsuario_Internalname,StringUtil.RTrim( A817ArchivoEventoUsuario),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,86);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoUsuario_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoUsuario_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)81,(short)1,(short)-1,(short)-1,true,"Usuario","left",true,""});
      // Passing the row here and null afterwards brackets the hidden fields written in between
      // with this row during Ajax calls.
      context.httpAjaxContext.ajax_sending_grid_row(Griderparchivosprocesados_eventoRow);
      send_integrity_lvl_hashes0F84( ) ;
      // The Z fields carry the values the row had when it was sent, under index-suffixed names.
      // The date is written with DToC and the "/" separator, and ReadRow0F84 parses it back with
      // CToD format 0.
      GXCCtl = "Z813ArchivoEventoLinea_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z813ArchivoEventoLinea), 4, 0, ",", "")));
      GXCCtl = "Z814ArchivoEventoFecha_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z814ArchivoEventoFecha, 0, "/"));
      GXCCtl = "Z815ArchivoEventoHora_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z815ArchivoEventoHora));
      GXCCtl = "Z816ArchivoEventoMotivo_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z816ArchivoEventoMotivo));
      GXCCtl = "Z817ArchivoEventoUsuario_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z817ArchivoEventoUsuario));
      // Row flags for deleted, existing and modified travel with the row, so the next post can
      // tell how each row changed.
      GXCCtl = "nRcdDeleted_84_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_84), 4, 0, ",", "")));
      GXCCtl = "nRcdExists_84_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_84), 4, 0, ",", "")));
      GXCCtl = "nIsMod_84_" + sGXsfl_81_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_84), 4, 0, ",", "")));
      // Each column's enabled state is written with "." as decimal separator, so ReadRow0F84 can
      // restore it before reading values.
      GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOLINEA_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoLinea_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOFECHA_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoFecha_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOHORA_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoHora_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOMOTIVO_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoMotivo_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOUSUARIO_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoUsuario_Enabled), 5, 0, ".", "")));
      context.httpAjaxContext.ajax_sending_grid_row(null);
      // The row is added to the container only after all of its columns and hidden fields are set.
      Griderparchivosprocesados_eventoContainer.AddRow(Griderparchivosprocesados_eventoRow);
      sendsecurityrow_8184( ) ;
      /* End of Send Attributes and Variables for Insert/Update/Delete/Security */
   }

   /// <summary>
   /// Mirrors AddRow0F84 on post back: it bumps the index, rebuilds the names, then restores the
   /// enabled flags, the current values, the Z values and the row flags in that order.
   /// </summary>
   protected void ReadRow0F84( )
   {
      nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
      sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
      SubsflControlProps_8184( ) ;
      edtArchivoEventoLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOLINEA_"+sGXsfl_81_idx+"Enabled"), ",", "."));
      edtArchivoEventoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOFECHA_"+sGXsfl_81_idx+"Enabled"), ",", "."));
      edtArchivoEventoHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOHORA_"+sGXsfl_81_idx+"Enabled"), ",", "."));
      edtArchivoEventoMotivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOMOTIVO_"+sGXsfl_81_idx+"Enabled"), ",", "."));
      edtArchivoEventoUsuario_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOUSUARIO_"+sGXsfl_81_idx+"Enabled"), ",", "."));
      // Values outside 0..9999 queue GXM_badnum on this row's control, move focus there and set
      // the field to 0. For example, "12000" fails, while "15" is stored as 15.
      if ( ( context.localUtil.CToN( cgiGet(edtArchivoEventoLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtArchivoEventoLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
      {
         GXCCtl = "ARCHIVOEVENTOLINEA_" + sGXsfl_81_idx;
         GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtArchivoEventoLinea_Internalname;
         wbErr = true;
         A813ArchivoEventoLinea = 0;
      }
      else
      {
         A813ArchivoEventoLinea = (short)(context.localUtil.CToN( cgiGet(edtArchivoEventoLinea_Internalname), ",", "."));
      }
      // VCDate returning 0 marks the text as an invalid date. The field then gets
      // DateTime.MinValue, which the next line turns into a null flag.
      if ( context.localUtil.VCDate( cgiGet(edtArchivoEventoFecha_Internalname), 2) == 0 )
      {
         GXCCtl = "ARCHIVOEVENTOFECHA_" + sGXsfl_81_idx;
         GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"Fecha"}), 1, GXCCtl);
         AnyError = 1;
         GX_FocusControl = edtArchivoEventoFecha_Internalname;
         wbErr = true;
         A814ArchivoEventoFecha = DateTime.MinValue;
         n814ArchivoEventoFecha = false;
      }
      else
      {
         A814ArchivoEventoFecha = context.localUtil.CToD( cgiGet(edtArchivoEventoFecha_Internalname), 2);
         n814ArchivoEventoFecha = false;
      }
      // A date equal to DateTime.MinValue, whether invalid or left empty, is flagged as null.
      n814ArchivoEventoFecha = ((DateTime.MinValue==A814ArchivoEventoFecha) ? true : false);
      A815ArchivoEventoHora = cgiGet( edtArchivoEventoHora_Internalname);
      n815ArchivoEventoHora = false;
      // Text that is empty after RTrim is flagged as null, so "   " counts as null the same way ""
      // does.
      n815ArchivoEventoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A815ArchivoEventoHora)) ? true : false);
      A816ArchivoEventoMotivo = cgiGet( edtArchivoEventoMotivo_Internalname);
      n816ArchivoEventoMotivo = false;
      n816ArchivoEventoMotivo = (String.IsNullOrEmpty(StringUtil.RTrim( A816ArchivoEventoMotivo)) ? true : false);
      A817ArchivoEventoUsuario = cgiGet( edtArchivoEventoUsuario_Internalname);
      n817ArchivoEventoUsuario = false;
      n817ArchivoEventoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A817ArchivoEventoUsuario)) ? true : false);
      GXCCtl = "Z813ArchivoEventoLinea_" + sGXsfl_81_idx;
      Z813ArchivoEventoLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "Z814ArchivoEventoFecha_" + sGXsfl_81_idx;
      Z814ArchivoEventoFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
      // Each null flag here is computed from the A value, not from the Z value just read.
      n814ArchivoEventoFecha = ((DateTime.MinValue==A814ArchivoEventoFecha) ? true : false);
      GXCCtl = "Z815ArchivoEventoHora_" + sGXsfl_81_idx;
      Z815ArchivoEventoHora = cgiGet( GXCCtl);
      n815ArchivoEventoHora = (String.IsNullOrEmpty(StringUtil.RTrim( A815ArchivoEventoHora)) ? true : false);
      GXCCtl = "Z816ArchivoEventoMotivo_" + sGXsfl_81_idx;
      Z816ArchivoEventoMotivo = cgiGet( GXCCtl);
      n816ArchivoEventoMotivo = (String.IsNullOrEmpty(StringUtil.RTrim( A816ArchivoEventoMotivo)) ? true : false);
      GXCCtl = "Z817ArchivoEventoUsuario_" + sGXsfl_81_idx;
      Z817ArchivoEventoUsuario = cgiGet( GXCCtl);
      n817ArchivoEventoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A817ArchivoEventoUsuario)) ? true : false);
      GXCCtl = "nRcdDeleted_84_" + sGXsfl_81_idx;
      nRcdDeleted_84 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nRcdExists_84_" + sGXsfl_81_idx;
      nRcdExists_84 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nIsMod_84_" + sGXsfl_81_idx;
      nIsMod_84 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      // Runs the per-row security step with this row's index string.
      CheckSecurityRow0F81( sGXsfl_81_idx) ;
   }

   /// <summary>
   /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key from
   /// Crypto.GetServerKey.
   /// </summary>
   protected void sendsecurityrow_8184( )
   {
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
   }

   /// <summary>
   /// Sets GXKey the same way sendsecurityrow_8184 does; sGXChecksfl_idx is passed in but not read.
   /// </summary>
   protected void CheckSecurityRow0F81( string sGXChecksfl_idx )
   {
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
   }

   /// <summary>
   /// Names the four ArchivoEventoVIN columns for the row in sGXsfl_93_idx, for example
   /// "ARCHIVOEVENTOVIN_0001".
   /// </summary>
   protected void SubsflControlProps_9385( )
   {
      edtArchivoEventoVIN_Internalname = "ARCHIVOEVENTOVIN_"+sGXsfl_93_idx;
      edtArchivoEventoVINFecha_Internalname = "ARCHIVOEVENTOVINFECHA_"+sGXsfl_93_idx;
      edtArchivoEventoVINHora_Internalname = "ARCHIVOEVENTOVINHORA_"+sGXsfl_93_idx;
      edtArchivoEventoVINMotivo_Internalname = "ARCHIVOEVENTOVINMOTIVO_"+sGXsfl_93_idx;
   }

   /// <summary>
   /// Same naming as SubsflControlProps_9385, but built from sGXsfl_93_fel_idx.
   /// </summary>
   protected void SubsflControlProps_fel_9385( )
   {
      edtArchivoEventoVIN_Internalname = "ARCHIVOEVENTOVIN_"+sGXsfl_93_fel_idx;
      edtArchivoEventoVINFecha_Internalname = "ARCHIVOEVENTOVINFECHA_"+sGXsfl_93_fel_idx;
      edtArchivoEventoVINHora_Internalname = "ARCHIVOEVENTOVINHORA_"+sGXsfl_93_fel_idx;
      edtArchivoEventoVINMotivo_Internalname = "ARCHIVOEVENTOVINMOTIVO_"+sGXsfl_93_fel_idx;
   }

   /// <summary>
   /// Advances the second grid's counter, pads it to four digits, renames its controls and hands
   /// the row to SendRow0F85.
   /// </summary>
   protected void AddRow0F85( )
   {
      nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
      sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
      SubsflControlProps_9385( ) ;
      SendRow0F85( ) ;
   }
}
}
