/*
 * Renders the accessories grid (grid 96) of the trabajarmodelos web page. StartGridControl96
 * handles a wrapped container by writing the table opening and header row as HTML, and otherwise
 * rebuilds the container's grid-level and column properties. sendrow_963 emits one row: it picks
 * the row class and back colour from subGaccesorios_Backcolorstyle, adds a checkbox column and six
 * edit columns, then appends the row and advances the row index. The row index fields
 * nGXsfl_96_idx and sGXsfl_96_idx, GXCCtl and the line class are shared between these methods.
 * init_web_controls names the two checkbox controls from the current row indexes and reduces their
 * variables to "S" or "N".
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
   public partial class trabajarmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds and appends one row of the accessories grid from the current record values
      /// (A495VUAGRP, A496VUPRDC and the rest) and the checkbox variable AV24SwAcc, then moves the
      /// row index to the next slot.
      /// </summary>
      protected void sendrow_963( )
      {
         // Refreshes the per-row control names for the current index before anything is written.
         SubsflControlProps_963( ) ;
         WB150( ) ;
         // The left operand is a constant expression that evaluates to false. A row is therefore
         // produced only while the one-based index is at most the page size. For example, with 10
         // records per page, an index of 11 skips the row entirely.
         if ( ( 10 * 1 == 0 ) || ( nGXsfl_96_idx <= subGaccesorios_fnc_Recordsperpage( ) * 1 ) )
         {
            GaccesoriosRow = GXWebRow.GetNew(context,GaccesoriosContainer);
            // Mode 0 sets no background and uses the Odd class for every row.
            if ( subGaccesorios_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGaccesorios_Backstyle = 0;
               if ( StringUtil.StrCmp(subGaccesorios_Class, "") != 0 )
               {
                  subGaccesorios_Linesclass = subGaccesorios_Class+"Odd";
               }
            }
            else if ( subGaccesorios_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGaccesorios_Backstyle = 0;
               subGaccesorios_Backcolor = subGaccesorios_Allbackcolor;
               if ( StringUtil.StrCmp(subGaccesorios_Class, "") != 0 )
               {
                  subGaccesorios_Linesclass = subGaccesorios_Class+"Uniform";
               }
            }
            else if ( subGaccesorios_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGaccesorios_Backstyle = 1;
               if ( StringUtil.StrCmp(subGaccesorios_Class, "") != 0 )
               {
                  subGaccesorios_Linesclass = subGaccesorios_Class+"Odd";
               }
               subGaccesorios_Backcolor = (int)(0xF0F0F0);
            }
            else if ( subGaccesorios_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGaccesorios_Backstyle = 1;
               // Mode 3 alternates by index parity. Index 2 gets 0x000000 and the Even class,
               // while index 1 or 3 gets 0xF0F0F0 and the Odd class.
               if ( ((int)((nGXsfl_96_idx) % (2))) == 0 )
               {
                  subGaccesorios_Backcolor = (int)(0x000000);
                  if ( StringUtil.StrCmp(subGaccesorios_Class, "") != 0 )
                  {
                     subGaccesorios_Linesclass = subGaccesorios_Class+"Even";
                  }
               }
               else
               {
                  subGaccesorios_Backcolor = (int)(0xF0F0F0);
                  if ( StringUtil.StrCmp(subGaccesorios_Class, "") != 0 )
                  {
                     subGaccesorios_Linesclass = subGaccesorios_Class+"Odd";
                  }
               }
            }
            // The raw tr and td tags are written only when the container is wrapped. In the other
            // case the row exists only as column properties in the container.
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGaccesorios_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_96_idx+"\">") ;
            }
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
            }
            // Focus handling is attached only when the checkbox is both enabled and visible;
            // otherwise a blank is used in its place.
            TempTags = " " + ((chkavSwacc.Enabled!=0)&&(chkavSwacc.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_96_idx+"',96)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            // The control name carries the zero-padded row index, so each row's checkbox is posted
            // under its own name, for example vSWACC_0003.
            GXCCtl = "vSWACC_" + sGXsfl_96_idx ;
            chkavSwacc.Name = GXCCtl;
            chkavSwacc.WebTags = "";
            chkavSwacc.Caption = "";
            chkavSwacc.CheckedValue = "N";
            // Any value other than "S" after right-trimming becomes "N". For example, "S  " stays
            // "S", while an empty string becomes "N".
            AV24SwAcc = StringUtil.StrCmp(StringUtil.RTrim( AV24SwAcc), "S")==0 ? "S" : "N";
            // The click script toggles the value between 'S' and 'N' and raises a change event.
            // Blur handling is added under the same enabled-and-visible test as focus.
            GaccesoriosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavSwacc_Internalname,AV24SwAcc,"","",(short)(-1),(short)1,"S","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(97, this, 'S', 'N','');gx.evt.onchange(this, event);\""+((chkavSwacc.Enabled!=0)&&(chkavSwacc.Visible!=0) ? " onblur=\";gx.evt.onblur(this,97);\"" : " ")});
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // The brand, item and description columns send their right-trimmed text values, with
            // display sizes of 4, 35 and 45 respectively.
            GaccesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVUAGRP_Internalname,StringUtil.RTrim( A495VUAGRP),"","","'',false,''","","","","",edtVUAGRP_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)96,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            GaccesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVUPRDC_Internalname,StringUtil.RTrim( A496VUPRDC),"","","'',false,''","","","","",edtVUPRDC_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)96,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            GaccesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVUDESC_Internalname,StringUtil.RTrim( A497VUDESC),"","","'',false,''","","","","",edtVUDESC_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)45,(short)0,(short)0,(short)96,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
            }
            ROClassString = "Attribute";
            // Numeric columns pass two forms: a raw value from NToC with 17 positions, 4 decimals
            // and "," as separator, and a display value built with the picture ZZZZZZZZZZZ9.9999.
            // For example, 1234.5 displays as 1234.5000 after the leading blanks are trimmed.
            GaccesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVUSALP_Internalname,StringUtil.LTrim( StringUtil.NToC( A502VUSALP, 17, 4, ",", "")),StringUtil.LTrim( context.localUtil.Format( A502VUSALP, "ZZZZZZZZZZZ9.9999")),"","'',false,''","","","","",edtVUSALP_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)96,(short)1,(short)(-1),(short)0,true,"","right",false,""});
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               // The net price and process date cells are written with display:none. They are
               // still sent with each row but are not shown, matching their hidden headers.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            ROClassString = "Attribute";
            GaccesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVUNPRC_Internalname,StringUtil.LTrim( StringUtil.NToC( A503VUNPRC, 17, 4, ",", "")),StringUtil.LTrim( context.localUtil.Format( A503VUNPRC, "ZZZZZZZZZZZ9.9999")),"","'',false,''","","","","",edtVUNPRC_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)96,(short)1,(short)(-1),(short)0,true,"","right",false,""});
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
            }
            ROClassString = "Attribute";
            // A504VUCDAT is rendered as an integer of up to 8 digits with no decimals. The input
            // is marked numeric with a digits-only pattern.
            GaccesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtVUCDAT_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A504VUCDAT), 8, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A504VUCDAT), "ZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtVUCDAT_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)96,(short)1,(short)(-1),(short)0,true,"","right",false,""});
            // Integrity hashes are sent for this row before it is added to the container.
            send_integrity_lvl_hashes153( ) ;
            GaccesoriosContainer.AddRow(GaccesoriosRow);
            // Sets GXKey from the session cookie once per emitted row.
            sendsecurityrow_963( ) ;
            // Outside the last page the index simply increments. On the last page, reaching page
            // size plus one wraps it back to 1. For example, with 10 per page and index 10, (10+1)
            // % 11 is 0, so the index becomes 1.
            nGXsfl_96_idx = ((subGaccesorios_Islastpage==1)&&((int)((nGXsfl_96_idx+1) % (subGaccesorios_fnc_Recordsperpage( )+1))==0) ? 1 : nGXsfl_96_idx+1);
            // The string index is the numeric index left-padded to four digits, for example 7
            // becomes "0007". Control names are built from this string.
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            // Control names are recomputed so the next row's controls use the new index.
            SubsflControlProps_963( ) ;
         }
         /* End function sendrow_963 */
      }

      /// <summary>
      /// Replaces GXKey with the GX_SESSION_ID cookie decrypted using the server key.
      /// </summary>
      protected void sendsecurityrow_963( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Prepares both grid checkboxes, the models checkbox of grid 55 and the accessories checkbox
      /// of grid 96, using each grid's current row index string.
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "vSWMOD_" + sGXsfl_55_idx;
         chkavSwmod.Name = GXCCtl;
         chkavSwmod.WebTags = "";
         chkavSwmod.Caption = "";
         chkavSwmod.CheckedValue = "N";
         // The same normalization as in sendrow_963: only a right-trimmed "S" survives, and
         // everything else becomes "N".
         AV22SwMod = StringUtil.StrCmp(StringUtil.RTrim( AV22SwMod), "S")==0 ? "S" : "N";
         GXCCtl = "vSWACC_" + sGXsfl_96_idx;
         chkavSwacc.Name = GXCCtl;
         chkavSwacc.WebTags = "";
         chkavSwacc.Caption = "";
         chkavSwacc.CheckedValue = "N";
         AV24SwAcc = StringUtil.StrCmp(StringUtil.RTrim( AV24SwAcc), "S")==0 ? "S" : "N";
      }

      /// <summary>
      /// Opens the accessories grid. The wrapped branch writes the container div, the table start
      /// and a header row of seven th cells. The other branch resets the container and records the
      /// grid, column and behaviour properties.
      /// </summary>
      protected void StartGridControl96( )
      {
         if ( GaccesoriosContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value of 96 ties this div to the grid number used in the row
            // control names and client events.
            context.WriteHtmlText( "<div id=\""+"GaccesoriosContainerDivS"+"\" data-gxgridid=\"96\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGaccesorios_Internalname, subGaccesorios_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The title row follows the row style. Mode 0 uses no title background and the Title
            // class. Mode 1 uses the grid-wide colour and the UniformTitle class. Modes 2 and 3
            // use the Title class with the title background style turned on.
            if ( subGaccesorios_Backcolorstyle == 0 )
            {
               subGaccesorios_Titlebackstyle = 0;
               if ( StringUtil.Len( subGaccesorios_Class) > 0 )
               {
                  subGaccesorios_Linesclass = subGaccesorios_Class+"Title";
               }
            }
            else
            {
               subGaccesorios_Titlebackstyle = 1;
               if ( subGaccesorios_Backcolorstyle == 1 )
               {
                  subGaccesorios_Titlebackcolor = subGaccesorios_Allbackcolor;
                  if ( StringUtil.Len( subGaccesorios_Class) > 0 )
                  {
                     subGaccesorios_Linesclass = subGaccesorios_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGaccesorios_Class) > 0 )
                  {
                     subGaccesorios_Linesclass = subGaccesorios_Class+"Title";
                  }
               }
            }
            // Every header cell is given the fixed inline background #004040 whatever the chosen
            // title colour. The first header is empty because it sits above the checkbox column.
            context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGaccesorios_Linesclass+"\" "+" style=\""+"background-color:#004040;"+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGaccesorios_Linesclass+"\" "+" style=\""+"background-color:#004040;"+"\" "+">") ;
            context.SendWebValue( "Brand") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGaccesorios_Linesclass+"\" "+" style=\""+"background-color:#004040;"+"\" "+">") ;
            context.SendWebValue( "Item") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGaccesorios_Linesclass+"\" "+" style=\""+"background-color:#004040;"+"\" "+">") ;
            context.SendWebValue( "Descripcion") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGaccesorios_Linesclass+"\" "+" style=\""+"background-color:#004040;"+"\" "+">") ;
            context.SendWebValue( "Precio Venta") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The last two headers are hidden with display:none so that they line up with the
            // hidden net price and process date cells in each row.
            context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGaccesorios_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#004040;"+"\" "+">") ;
            context.SendWebValue( "Precio Neto") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGaccesorios_Linesclass+"\" "+" style=\""+"display:none;"+"background-color:#004040;"+"\" "+">") ;
            context.SendWebValue( "Fecha Proceso") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GaccesoriosContainer.AddObjectProperty("GridName", "Gaccesorios");
         }
         else
         {
            // In ajax mode a fresh container object is created. Otherwise the existing one is
            // cleared, so no column or row data from a previous render remains.
            if ( isAjaxCallMode( ) )
            {
               GaccesoriosContainer = new GXWebGrid( context);
            }
            else
            {
               GaccesoriosContainer.Clear();
            }
            // The wrapped flag is set before any properties are added, so later GetWrapped checks
            // follow nGXWrapped.
            GaccesoriosContainer.SetWrapped(nGXWrapped);
            GaccesoriosContainer.AddObjectProperty("GridName", "Gaccesorios");
            GaccesoriosContainer.AddObjectProperty("Header", subGaccesorios_Header);
            GaccesoriosContainer.AddObjectProperty("Class", "WorkWith");
            GaccesoriosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            // Numeric settings are stored as trimmed strings with "." as separator, for example a
            // Backcolorstyle of 3 becomes "3".
            GaccesoriosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Backcolorstyle), 1, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Titlebackcolor), 9, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("CmpContext", "");
            GaccesoriosContainer.AddObjectProperty("InMasterPage", "false");
            // Column definitions are added in the same order as the cells in sendrow_963:
            // checkbox, brand, item, description, sale price, net price and process date. Each
            // column's Value holds the current variable or attribute value.
            GaccesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GaccesoriosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV24SwAcc));
            GaccesoriosContainer.AddColumnProperties(GaccesoriosColumn);
            GaccesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GaccesoriosColumn.AddObjectProperty("Value", StringUtil.RTrim( A495VUAGRP));
            GaccesoriosContainer.AddColumnProperties(GaccesoriosColumn);
            GaccesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GaccesoriosColumn.AddObjectProperty("Value", StringUtil.RTrim( A496VUPRDC));
            GaccesoriosContainer.AddColumnProperties(GaccesoriosColumn);
            GaccesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GaccesoriosColumn.AddObjectProperty("Value", StringUtil.RTrim( A497VUDESC));
            GaccesoriosContainer.AddColumnProperties(GaccesoriosColumn);
            GaccesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // These column values use "." as the decimal separator, unlike the "," used for the
            // per-row raw values in sendrow_963.
            GaccesoriosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A502VUSALP, 17, 4, ".", "")));
            GaccesoriosContainer.AddColumnProperties(GaccesoriosColumn);
            GaccesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GaccesoriosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A503VUNPRC, 17, 4, ".", "")));
            GaccesoriosContainer.AddColumnProperties(GaccesoriosColumn);
            GaccesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GaccesoriosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A504VUCDAT), 8, 0, ".", "")));
            GaccesoriosContainer.AddColumnProperties(GaccesoriosColumn);
            // Selection, hovering and collapsing options are passed to the container as flags,
            // along with their colours and the selected row index.
            GaccesoriosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Selectedindex), 4, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Allowselection), 1, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Selectioncolor), 9, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Allowhovering), 1, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Hoveringcolor), 9, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Allowcollapsing), 1, 0, ".", "")));
            GaccesoriosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGaccesorios_Collapsed), 1, 0, ".", "")));
         }
      }

   }
}
