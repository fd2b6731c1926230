/*
 * Builds and reads back the rows of a web-form grid whose six columns are a 4-digit number, a
 * combo with five codes, three text fields and a checkbox. SendRow1L87 writes one row's cells plus
 * hidden fields: the Z-prefixed values, the row-state counters and each column's Enabled flag.
 * ReadRow1L87 advances the row index and parses the posted fields for that row back into the A, Z
 * and null-flag fields. The shared state is nGXsfl_71_idx and its zero-padded four-character form
 * sGXsfl_71_idx, which suffixes every per-row control name so that what is posted pairs with what
 * was sent. ConfirmValues1L0 walks the same index range to replace each row's Z fields with their
 * ZT_-prefixed posted counterparts.
 */
namespace GeneXus.Programs {
  using System;
  using GeneXus.Encryption;
  using GeneXus.Http;
  using GeneXus.Http.Server;
  using GeneXus.Http.Client;
  using GeneXus.Utils;
  using GeneXus.Data;
  using GeneXus.Http.Client;
  using GeneXus.WebControls;
  using GeneXus.WebControls;
  using System.Web.UI.WebControls;
  using GeneXus.Data.NTier;
  using GeneXus.Procedure;
  using GeneXus.XML;
  using GeneXus.Search;
  using System.Xml.Serialization;
  using GeneXus.Programs;
  public partial class pritera : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Emits the row for the current sGXsfl_71_idx without changing the index, so the caller must
    /// set the index first. The steps run in order: styling, then the six cells, then the hidden
    /// fields, then adding the row to the container.
    /// </summary>
    protected void SendRow1L87( )
    {
      Gridpritera_archivosRow = GXWebRow.GetNew(context);
      // Only styles 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and Linesclass
      // as the previous row left them, because these are fields and not locals.
      if ( subGridpritera_archivos_Backcolorstyle == 0 )
      {
        /* None style subfile background logic. */
        subGridpritera_archivos_Backstyle = 0;
        // The suffix is applied only when a base class is set. With an empty class, Linesclass
        // keeps its prior value.
        if ( StringUtil.StrCmp(subGridpritera_archivos_Class, "") != 0 )
        {
          subGridpritera_archivos_Linesclass = subGridpritera_archivos_Class+"Odd";
        }
      }
      else if ( subGridpritera_archivos_Backcolorstyle == 1 )
      {
        /* Uniform style subfile background logic. */
        subGridpritera_archivos_Backstyle = 0;
        subGridpritera_archivos_Backcolor = subGridpritera_archivos_Allbackcolor;
        if ( StringUtil.StrCmp(subGridpritera_archivos_Class, "") != 0 )
        {
          subGridpritera_archivos_Linesclass = subGridpritera_archivos_Class+"Uniform";
        }
      }
      else if ( subGridpritera_archivos_Backcolorstyle == 2 )
      {
        /* Header style subfile background logic. */
        subGridpritera_archivos_Backstyle = 1;
        if ( StringUtil.StrCmp(subGridpritera_archivos_Class, "") != 0 )
        {
          subGridpritera_archivos_Linesclass = subGridpritera_archivos_Class+"Odd";
        }
        subGridpritera_archivos_Backcolor = (int)(0xF0F0F0);
      }
      else if ( subGridpritera_archivos_Backcolorstyle == 3 )
      {
        /*  Sleek style subfile background logic. */
        subGridpritera_archivos_Backstyle = 1;
        // Alternates by row parity. For example, index 2 gives Backcolor 0x0 and class suffix
        // "Even", while index 3 gives 0xF0F0F0 and "Odd".
        if ( ( nGXsfl_71_idx % 2 ) == 0 )
        {
          subGridpritera_archivos_Backcolor = (int)(0x0);
          if ( StringUtil.StrCmp(subGridpritera_archivos_Class, "") != 0 )
          {
            subGridpritera_archivos_Linesclass = subGridpritera_archivos_Class+"Even";
          }
        }
        else
        {
          subGridpritera_archivos_Backcolor = (int)(0xF0F0F0);
          if ( StringUtil.StrCmp(subGridpritera_archivos_Class, "") != 0 )
          {
            subGridpritera_archivos_Linesclass = subGridpritera_archivos_Class+"Odd";
          }
        }
      }
      // Each cell's tags carry an onfocus handler and a change hook that sets the hidden
      // nIsMod_87_<idx> field to 1. That is how the modified flag written below becomes 1 when the
      // user edits a cell, and ReadRow1L87 later reads it.
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_71_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_71_idx + "',71)\"";
      ROClassString = "Attribute";
      // The numeric value is sent twice: unformatted (NToC, width 4) and through the "ZZZ9"
      // picture. Client script validates integers on change and blur.
      Gridpritera_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtBrwLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A826BrwLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A826BrwLinea), "ZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,72);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtBrwLinea_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtBrwLinea_Enabled,(short)1,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)71,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_71_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + sGXsfl_71_idx + "',71)\"";
      // Options are loaded only when the combo is still empty and the request is an Ajax call.
      // Once loaded, A827BrwTipo is passed through getValidValue and its null flag is cleared.
      if ( ( cmbBrwTipo.ItemCount == 0 ) && isAjaxCallMode( ) )
      {
        GXCCtl = "BRWTIPO_" + sGXsfl_71_idx;
        cmbBrwTipo.Name = GXCCtl;
        cmbBrwTipo.WebTags = "";
        cmbBrwTipo.addItem("INV", "Invoice", 0);
        cmbBrwTipo.addItem("EMB", "Documento Embarque", 0);
        cmbBrwTipo.addItem("ORI", "Certificado Origen", 0);
        cmbBrwTipo.addItem("SEG", "Certificado Seguro", 0);
        cmbBrwTipo.addItem("XLS", "Excel", 0);
        if ( cmbBrwTipo.ItemCount > 0 )
        {
          A827BrwTipo = cmbBrwTipo.getValidValue(A827BrwTipo);
          n827BrwTipo = false;
        }
      }
      Gridpritera_archivosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbBrwTipo,(String)cmbBrwTipo_Internalname,StringUtil.RTrim( A827BrwTipo),(short)1,(String)cmbBrwTipo_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)-1,(int)cmbBrwTipo.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,73);\"",(String)"",(bool)true,(short)1});
      // CurrentValue is set after the cell is added. The option list is then pushed to the client
      // as JavaScript source, with the last argument driven by !bGXsfl_71_Refreshing.
      cmbBrwTipo.CurrentValue = StringUtil.RTrim( A827BrwTipo);
      base.AssignProp("", false, cmbBrwTipo_Internalname, "Values", (String)(cmbBrwTipo.ToJavascriptSource()), !bGXsfl_71_Refreshing);
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_71_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 74,'',false,'" + sGXsfl_71_idx + "',71)\"";
      ROClassString = "Attribute";
      Gridpritera_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtBrwNombre_Internalname,StringUtil.RTrim( A828BrwNombre),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,74);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtBrwNombre_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtBrwNombre_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)71,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_71_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 75,'',false,'" + sGXsfl_71_idx + "',71)\"";
      ROClassString = "Attribute";
      // The extension is shown with the "@!" picture and uppercased by client script on change and
      // blur. ReadRow1L87 also uppercases it on read, so both paths store the same case.
      Gridpritera_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtBrwExtension_Internalname,StringUtil.RTrim( A832BrwExtension),StringUtil.RTrim( context.localUtil.Format( A832BrwExtension, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,75);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtBrwExtension_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtBrwExtension_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)71,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_71_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 76,'',false,'" + sGXsfl_71_idx + "',71)\"";
      ROClassString = "Attribute";
      Gridpritera_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtBrwArchivo_Internalname,(String)A829BrwArchivo,(String)A829BrwArchivo,(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,76);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtBrwArchivo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtBrwArchivo_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(int)12582912,(short)0,(short)0,(short)71,(short)1,(short)0,(short)-1,(bool)true,(String)"",(String)"left",(bool)false,(String)""});
      TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_71_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 77,'',false,'" + sGXsfl_71_idx + "',71)\"";
      ClassString = "Attribute";
      StyleString = "";
      GXCCtl = "BRWENVIADO_" + sGXsfl_71_idx;
      chkBrwEnviado.Name = GXCCtl;
      chkBrwEnviado.WebTags = "";
      chkBrwEnviado.Caption = "";
      // The checkbox value is normalised before the cell is built. The number is turned into text
      // and compared with "1", so 1 stays 1 and any other value (for example 5, giving "5")
      // becomes 0.
      chkBrwEnviado.CheckedValue = "0";
      A830BrwEnviado = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A830BrwEnviado), 1, 0, ".", "")), "1")==0 ? 1 : 0);
      n830BrwEnviado = false;
      /* Subfile cell */
      Gridpritera_archivosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkBrwEnviado_Internalname,StringUtil.Str( (decimal)(A830BrwEnviado), 1, 0),(String)"",(String)"",(short)-1,(int)chkBrwEnviado.Enabled,(String)"1",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+" onclick=\"gx.fn.checkboxClick(77, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,77);\""});
      // Hidden fields emitted between this call and the call with null further down are sent while
      // this row is marked as the grid row being sent.
      context.httpAjaxContext.ajax_sending_grid_row(Gridpritera_archivosRow);
      send_integrity_lvl_hashes1L87( ) ;
      // The Z values are echoed per row under names suffixed with the index, and ReadRow1L87 reads
      // them back from the same names.
      GXCCtl = "Z826BrwLinea_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z826BrwLinea), 4, 0, ",", "")));
      GXCCtl = "Z827BrwTipo_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z827BrwTipo));
      GXCCtl = "Z828BrwNombre_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z828BrwNombre));
      GXCCtl = "Z832BrwExtension_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z832BrwExtension));
      GXCCtl = "Z830BrwEnviado_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z830BrwEnviado), 1, 0, ",", "")));
      // The three row-state counters (deleted, exists, modified) round-trip through hidden fields
      // so that they survive the post for this row.
      GXCCtl = "nRcdDeleted_87_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_87), 4, 0, ",", "")));
      GXCCtl = "nRcdExists_87_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_87), 4, 0, ",", "")));
      GXCCtl = "nIsMod_87_" + sGXsfl_71_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_87), 4, 0, ",", "")));
      // Each column's Enabled state is written per row, and ReadRow1L87 restores it from these
      // fields before reading any values.
      GxWebStd.gx_hidden_field( context, "BRWLINEA_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwLinea_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "BRWTIPO_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbBrwTipo.Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "BRWNOMBRE_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwNombre_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "BRWEXTENSION_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwExtension_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "BRWARCHIVO_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwArchivo_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "BRWENVIADO_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkBrwEnviado.Enabled), 5, 0, ".", "")));
      context.httpAjaxContext.ajax_sending_grid_row(null);
      // The row joins the grid container only after all its cells and hidden fields are in place.
      // The security step follows.
      Gridpritera_archivosContainer.AddRow(Gridpritera_archivosRow);
      sendsecurityrow_7187( ) ;
    }

    /// <summary>
    /// Increments the index before reading, so a caller starting at 0 reads row "0001" first. For
    /// example, index 9 becomes 10 and the suffix becomes "0010" (LTrimStr width 4, then PadL to 4
    /// with "0").
    /// </summary>
    protected void ReadRow1L87( )
    {
      nGXsfl_71_idx = (int)(nGXsfl_71_idx+1);
      sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
      // Runs after the index update and before any *_Internalname is read below.
      SubsflControlProps_7187( ) ;
      edtBrwLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWLINEA_"+sGXsfl_71_idx+"Enabled"), ",", "."));
      cmbBrwTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWTIPO_"+sGXsfl_71_idx+"Enabled"), ",", "."));
      edtBrwNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWNOMBRE_"+sGXsfl_71_idx+"Enabled"), ",", "."));
      edtBrwExtension_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWEXTENSION_"+sGXsfl_71_idx+"Enabled"), ",", "."));
      edtBrwArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWARCHIVO_"+sGXsfl_71_idx+"Enabled"), ",", "."));
      chkBrwEnviado.Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWENVIADO_"+sGXsfl_71_idx+"Enabled"), ",", "."));
      // Accepts 0 to 9999. For example, a posted "12000" adds GXM_badnum on BRWLINEA_<idx>, sets
      // AnyError and wbErr, moves focus to the field and stores 0.
      if ( ( ( context.localUtil.CToN( cgiGet( edtBrwLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtBrwLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
      {
        GXCCtl = "BRWLINEA_" + sGXsfl_71_idx;
        GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
        AnyError = 1;
        GX_FocusControl = edtBrwLinea_Internalname;
        wbErr = true;
        A826BrwLinea = 0;
      }
      else
      {
        A826BrwLinea = (short)(context.localUtil.CToN( cgiGet( edtBrwLinea_Internalname), ",", "."));
      }
      cmbBrwTipo.Name = cmbBrwTipo_Internalname;
      cmbBrwTipo.CurrentValue = cgiGet( cmbBrwTipo_Internalname);
      A827BrwTipo = cgiGet( cmbBrwTipo_Internalname);
      n827BrwTipo = false;
      n827BrwTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A827BrwTipo)) ? 1 : 0)==1;
      A828BrwNombre = cgiGet( edtBrwNombre_Internalname);
      n828BrwNombre = false;
      n828BrwNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A828BrwNombre)) ? 1 : 0)==1;
      // Uppercased on read, matching the uppercase picture and the client script used when the row
      // is sent.
      A832BrwExtension = StringUtil.Upper( cgiGet( edtBrwExtension_Internalname));
      n832BrwExtension = false;
      n832BrwExtension = (String.IsNullOrEmpty(StringUtil.RTrim( A832BrwExtension)) ? 1 : 0)==1;
      A829BrwArchivo = cgiGet( edtBrwArchivo_Internalname);
      n829BrwArchivo = false;
      n829BrwArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A829BrwArchivo)) ? 1 : 0)==1;
      if ( ( ( StringUtil.StrCmp(cgiGet( chkBrwEnviado_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkBrwEnviado_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
      {
        GXCCtl = "BRWENVIADO_" + sGXsfl_71_idx;
        GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
        AnyError = 1;
        GX_FocusControl = chkBrwEnviado_Internalname;
        wbErr = true;
        A830BrwEnviado = 0;
        n830BrwEnviado = false;
      }
      else
      {
        // A posted "1" gives 1. Anything else, including a missing field for an unchecked box,
        // gives 0.
        A830BrwEnviado = (short)(StringUtil.StrCmp(cgiGet( chkBrwEnviado_Internalname), "1")==0 ? 1 : 0);
        n830BrwEnviado = false;
      }
      // A value of 0 counts as null, so an unchecked box marks n830BrwEnviado true.
      n830BrwEnviado = (A830BrwEnviado==0) ;
      GXCCtl = "Z826BrwLinea_" + sGXsfl_71_idx;
      // The Z values come back from the hidden fields SendRow1L87 wrote. The null flags recomputed
      // alongside them test the A values, not the Z values.
      Z826BrwLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "Z827BrwTipo_" + sGXsfl_71_idx;
      Z827BrwTipo = cgiGet( GXCCtl);
      n827BrwTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A827BrwTipo)) ? 1 : 0)==1;
      GXCCtl = "Z828BrwNombre_" + sGXsfl_71_idx;
      Z828BrwNombre = cgiGet( GXCCtl);
      n828BrwNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A828BrwNombre)) ? 1 : 0)==1;
      GXCCtl = "Z832BrwExtension_" + sGXsfl_71_idx;
      Z832BrwExtension = cgiGet( GXCCtl);
      n832BrwExtension = (String.IsNullOrEmpty(StringUtil.RTrim( A832BrwExtension)) ? 1 : 0)==1;
      GXCCtl = "Z830BrwEnviado_" + sGXsfl_71_idx;
      Z830BrwEnviado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      n830BrwEnviado = (A830BrwEnviado==0) ;
      GXCCtl = "nRcdDeleted_87_" + sGXsfl_71_idx;
      // The row-state counters are restored from the hidden fields. Each one falls back to
      // whatever CToN returns for the posted text.
      nRcdDeleted_87 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nRcdExists_87_" + sGXsfl_71_idx;
      nRcdExists_87 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      GXCCtl = "nIsMod_87_" + sGXsfl_71_idx;
      nIsMod_87 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      // The per-row security call is made last, after every field of the row has been read.
      CheckSecurityRow1L71( sGXsfl_71_idx);
    }

    /// <summary>
    /// Decrypts the GX_SESSION_ID cookie with the server key into GXKey, once for each row sent.
    /// </summary>
    protected void sendsecurityrow_7187( )
    {
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
    }

    /// <summary>
    /// Sets GXKey the same way as sendsecurityrow_7187. The row index argument is not read in this
    /// body.
    /// </summary>
    protected void CheckSecurityRow1L71( string sGXChecksfl_idx )
    {
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
    }

    protected void assign_properties_default( )
    {
      // Records the current Enabled state of the numeric column as its default.
      defedtBrwLinea_Enabled = edtBrwLinea_Enabled;
    }

    /// <summary>
    /// Resets the index to 0 and loops while it is below nRC_GXsfl_71. For example, nRC_GXsfl_71 =
    /// 3 visits "0001", "0002" and "0003", and a count of 0 or less runs no iterations.
    /// </summary>
    protected void ConfirmValues1L0( )
    {
      nGXsfl_71_idx = 0;
      sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
      SubsflControlProps_7187( ) ;
      while ( nGXsfl_71_idx < nRC_GXsfl_71 )
      {
        nGXsfl_71_idx = (int)(nGXsfl_71_idx+1);
        sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
        SubsflControlProps_7187( ) ;
        // The ZT_ value must be read and copied into the Z name before the ZT_ entry is deleted;
        // reversing the two calls would copy a missing value. Each of the five Z fields follows
        // this pattern.
        ChangePostValue( "Z826BrwLinea_"+sGXsfl_71_idx, cgiGet( "ZT_Z826BrwLinea_"+sGXsfl_71_idx)) ;
        DeletePostValue( "ZT_Z826BrwLinea_"+sGXsfl_71_idx) ;
        ChangePostValue( "Z827BrwTipo_"+sGXsfl_71_idx, cgiGet( "ZT_Z827BrwTipo_"+sGXsfl_71_idx)) ;
        DeletePostValue( "ZT_Z827BrwTipo_"+sGXsfl_71_idx) ;
        ChangePostValue( "Z828BrwNombre_"+sGXsfl_71_idx, cgiGet( "ZT_Z828BrwNombre_"+sGXsfl_71_idx)) ;
        DeletePostValue( "ZT_Z828BrwNombre_"+sGXsfl_71_idx) ;
        ChangePostValue( "Z832BrwExtension_"+sGXsfl_71_idx, cgiGet( "ZT_Z832BrwExtension_"+sGXsfl_71_idx)) ;
        DeletePostValue( "ZT_Z832BrwExtension_"+sGXsfl_71_idx) ;
        ChangePostValue( "Z830BrwEnviado_"+sGXsfl_71_idx, cgiGet( "ZT_Z830BrwEnviado_"+sGXsfl_71_idx)) ;
        DeletePostValue( "ZT_Z830BrwEnviado_"+sGXsfl_71_idx) ;
      }
    }

    public override void RenderHtmlHeaders( )
    {
      // Writes the page's HTML headers from the form's meta and meta-equiv collections.
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
    }

  }

}
