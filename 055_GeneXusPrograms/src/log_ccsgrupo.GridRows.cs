/*
 * Builds and reads back the rows of an editable grid whose records carry a code, a name, a short
 * name, a state, a matrix flag and an order. On output, AddRow1573 advances the shared row counter
 * nGXsfl_61_idx, turns it into a four-character suffix, names the row's controls and calls
 * SendRow1573. SendRow1573 writes the visible columns, the hidden old values, the per-row record
 * flags and the enabled states, all under names ending in that suffix. On postback, ReadRow1573
 * advances the same counter and reads those suffixed fields back. A row's posted fields are found
 * only if the counter starts from the same value in the sending pass and the reading pass.
 */
using System;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Web;

namespace GeneXus.Programs
{
	/// <summary>
	/// log_ccsgrupo
	/// </summary>
	public partial class log_ccsgrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
	   /// <summary>
	   /// Appends the suffix sGXsfl_61_fel_idx to a fixed prefix to name each of the six column
	   /// controls, so suffix "0003" gives "CCSCODIGO_0003". It uses the fel suffix, not
	   /// sGXsfl_61_idx, which AddRow1573 and ReadRow1573 advance.
	   /// </summary>
	   protected void SubsflControlProps_fel_6173( )
		{
			edtCCSCodigo_Internalname = "CCSCODIGO_"+sGXsfl_61_fel_idx;
			edtCCSNombre_Internalname = "CCSNOMBRE_"+sGXsfl_61_fel_idx;
			edtCCSNombreCorto_Internalname = "CCSNOMBRECORTO_"+sGXsfl_61_fel_idx;
			cmbCCSEstado_Internalname = "CCSESTADO_"+sGXsfl_61_fel_idx;
			cmbCCSGrupoMatriz_Internalname = "CCSGRUPOMATRIZ_"+sGXsfl_61_fel_idx;
			cmbCCSGrupoOrden_Internalname = "CCSGRUPOORDEN_"+sGXsfl_61_fel_idx;
		}

		/// <summary>
		/// Emits the next row. Incrementing before formatting makes the first row 1, and padding
		/// gives fixed-width names: counter 6 becomes 7, LTrimStr yields "7" and PadL yields
		/// "0007".
		/// </summary>
		protected void AddRow1573( )
		{
			nGXsfl_61_idx = (short)(nGXsfl_61_idx+1);
			sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
			// Control names must carry the new suffix before SendRow1573 writes any field that
			// uses them.
			SubsflControlProps_6173( ) ;
			SendRow1573( ) ;
		}

		/// <summary>
		/// Creates a fresh row object, picks its line style, adds the six columns, writes the
		/// hidden fields between two ajax_sending_grid_row calls, then appends the row to the grid
		/// container.
		/// </summary>
		protected void SendRow1573( )
		{
			Gridccsgrupo_sucursalesRow = GXWebRow.GetNew(context);
			// Backcolorstyle picks the line style. With 0 the class is Odd and no color is set.
			// With 1 every row takes Allbackcolor and the class is Uniform. With 2 every row is
			// 0xF0F0F0 and the class is Odd. With 3 rows alternate by parity. A class suffix is
			// added only when a base class is set.
			if ( subGridccsgrupo_sucursales_Backcolorstyle == 0 )
			{
				subGridccsgrupo_sucursales_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
				{
					subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Odd";
				}
			}
			else if ( subGridccsgrupo_sucursales_Backcolorstyle == 1 )
			{
				subGridccsgrupo_sucursales_Backstyle = 0;
				subGridccsgrupo_sucursales_Backcolor = subGridccsgrupo_sucursales_Allbackcolor;
				if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
				{
					subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Uniform";
				}
			}
			else if ( subGridccsgrupo_sucursales_Backcolorstyle == 2 )
			{
				subGridccsgrupo_sucursales_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
				{
					subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Odd";
				}
				subGridccsgrupo_sucursales_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGridccsgrupo_sucursales_Backcolorstyle == 3 )
			{
				subGridccsgrupo_sucursales_Backstyle = 1;
				// Parity uses the counter after AddRow1573 has advanced it. Row 1 is odd and gets
				// 0xF0F0F0 with class Odd; row 2 gets 0x0 with class Even.
				if ( ( nGXsfl_61_idx % 2 ) == 0 )
				{
					subGridccsgrupo_sucursales_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
					{
						subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Even";
					}
				}
				else
				{
					subGridccsgrupo_sucursales_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
					{
						subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Odd";
					}
				}
			}
			// On change, the client handler sets this row's nIsMod_73 hidden field to 1, and
			// ReadRow1573 later reads that flag back. The onfocus handler passes the row suffix
			// and grid number 61.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_73_" + sGXsfl_61_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 62,'',false,'"+sGXsfl_61_idx+"',61)\"";
			ROClassString = "Attribute";
			// The code column sends two values: the plain number, up to 6 digits, and a display
			// string formatted with picture ZZZZZ9. Its input is numeric and right-aligned, and it
			// checks for a valid integer on both change and blur.
			Gridccsgrupo_sucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCCSCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A627CCSCodigo), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A627CCSCodigo), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\"  onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,62);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCCSCodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCCSCodigo_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)61,(short)1,(short)-1,(short)0,true,"","right",false,""});
			ROClassString = "Attribute";
			// The name column gets no TempTags, so no change handler marks the row as modified
			// when it is edited.
			Gridccsgrupo_sucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCCSNombre_Internalname,StringUtil.RTrim( A633CCSNombre),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCCSNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCCSNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)61,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_73_" + sGXsfl_61_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 64,'',false,'"+sGXsfl_61_idx+"',61)\"";
			ROClassString = "Attribute";
			Gridccsgrupo_sucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCCSNombreCorto_Internalname,StringUtil.RTrim( A713CCSNombreCorto),"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,64);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCCSNombreCorto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCCSNombreCorto_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)61,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_73_" + sGXsfl_61_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 65,'',false,'"+sGXsfl_61_idx+"',61)\"";
			// Items are loaded only when the combo is empty during an ajax call. The current state
			// is then formatted as one digit, passed through getValidValue, parsed back to a
			// short, and its null flag is cleared.
			if ( cmbCCSEstado.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "CCSESTADO_" + sGXsfl_61_idx;
				cmbCCSEstado.Name = GXCCtl;
				cmbCCSEstado.WebTags = "";
				cmbCCSEstado.addItem("0", "Activo", 0);
				cmbCCSEstado.addItem("1", "Bloqueado", 0);
				if ( cmbCCSEstado.ItemCount > 0 )
				{
					A712CCSEstado = (short)(NumberUtil.Val( cmbCCSEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A712CCSEstado), 1, 0))), "."));
					n712CCSEstado = false;
				}
			}
			/* ComboBox */
			Gridccsgrupo_sucursalesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCCSEstado,(string)cmbCCSEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A712CCSEstado), 1, 0)),(short)1,(string)cmbCCSEstado_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,cmbCCSEstado.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\"  onblur=\""+""+";gx.evt.onblur(this,65);\"","",true,(short)1});
			// CurrentValue is set after the column is added. AssignProp sends the item list to the
			// client, and its last argument is false while bGXsfl_61_Refreshing is set.
			cmbCCSEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A712CCSEstado), 1, 0));
			AssignProp("", false, cmbCCSEstado_Internalname, "Values", cmbCCSEstado.ToJavascriptSource(), !bGXsfl_61_Refreshing);
			// The matrix combo stores one-character codes "S" and "N", so its value is kept as a
			// string rather than parsed.
			if ( cmbCCSGrupoMatriz.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "CCSGRUPOMATRIZ_" + sGXsfl_61_idx;
				cmbCCSGrupoMatriz.Name = GXCCtl;
				cmbCCSGrupoMatriz.WebTags = "";
				cmbCCSGrupoMatriz.addItem("S", "Si", 0);
				cmbCCSGrupoMatriz.addItem("N", "No", 0);
				if ( cmbCCSGrupoMatriz.ItemCount > 0 )
				{
					A628CCSGrupoMatriz = cmbCCSGrupoMatriz.getValidValue(A628CCSGrupoMatriz);
					n628CCSGrupoMatriz = false;
				}
			}
			/* ComboBox */
			Gridccsgrupo_sucursalesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCCSGrupoMatriz,(string)cmbCCSGrupoMatriz_Internalname,StringUtil.RTrim( A628CCSGrupoMatriz),(short)1,(string)cmbCCSGrupoMatriz_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","char","",(short)-1,cmbCCSGrupoMatriz.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
			cmbCCSGrupoMatriz.CurrentValue = StringUtil.RTrim( A628CCSGrupoMatriz);
			AssignProp("", false, cmbCCSGrupoMatriz_Internalname, "Values", cmbCCSGrupoMatriz.ToJavascriptSource(), !bGXsfl_61_Refreshing);
			// Stored values 1 to 10 show as "01" to "10". Because the value is formatted with
			// width 2, 10 still fits when it is looked up and sent.
			if ( cmbCCSGrupoOrden.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "CCSGRUPOORDEN_" + sGXsfl_61_idx;
				cmbCCSGrupoOrden.Name = GXCCtl;
				cmbCCSGrupoOrden.WebTags = "";
				cmbCCSGrupoOrden.addItem("1", "01", 0);
				cmbCCSGrupoOrden.addItem("2", "02", 0);
				cmbCCSGrupoOrden.addItem("3", "03", 0);
				cmbCCSGrupoOrden.addItem("4", "04", 0);
				cmbCCSGrupoOrden.addItem("5", "05", 0);
				cmbCCSGrupoOrden.addItem("6", "06", 0);
				cmbCCSGrupoOrden.addItem("7", "07", 0);
				cmbCCSGrupoOrden.addItem("8", "08", 0);
				cmbCCSGrupoOrden.addItem("9", "09", 0);
				cmbCCSGrupoOrden.addItem("10", "10", 0);
				if ( cmbCCSGrupoOrden.ItemCount > 0 )
				{
					A629CCSGrupoOrden = (short)(NumberUtil.Val( cmbCCSGrupoOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A629CCSGrupoOrden), 2, 0))), "."));
					n629CCSGrupoOrden = false;
				}
			}
			/* ComboBox */
			Gridccsgrupo_sucursalesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCCSGrupoOrden,(string)cmbCCSGrupoOrden_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A629CCSGrupoOrden), 2, 0)),(short)1,(string)cmbCCSGrupoOrden_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,cmbCCSGrupoOrden.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
			cmbCCSGrupoOrden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A629CCSGrupoOrden), 2, 0));
			AssignProp("", false, cmbCCSGrupoOrden_Internalname, "Values", cmbCCSGrupoOrden.ToJavascriptSource(), !bGXsfl_61_Refreshing);
			// Marks this row as the target of the hidden fields that follow; the null call further
			// down ends that span.
			context.httpAjaxContext.ajax_sending_grid_row(Gridccsgrupo_sucursalesRow);
			send_integrity_lvl_hashes1573( ) ;
			// The Z fields keep each value as it was loaded, for example Z627CCSCodigo_0002, so
			// ReadRow1573 can read old and edited values side by side. The name column has no Z
			// field.
			GXCCtl = "Z627CCSCodigo_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z627CCSCodigo), 6, 0, ",", "")));
			GXCCtl = "Z713CCSNombreCorto_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z713CCSNombreCorto));
			GXCCtl = "Z712CCSEstado_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z712CCSEstado), 1, 0, ",", "")));
			GXCCtl = "Z628CCSGrupoMatriz_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z628CCSGrupoMatriz));
			GXCCtl = "Z629CCSGrupoOrden_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z629CCSGrupoOrden), 2, 0, ",", "")));
			// The deleted, exists and modified flags of each row are sent as plain integers, and
			// ReadRow1573 reads them back under the same suffixed names.
			GXCCtl = "nRcdDeleted_73_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_73), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_73_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_73), 4, 0, ",", "")));
			GXCCtl = "nIsMod_73_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_73), 4, 0, ",", "")));
			// The group id and the mode are written once per row with that row's suffix, even
			// though they hold the same values in every row.
			GXCCtl = "vCCSGRUPOID_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7CCSGrupoID));
			GXCCtl = "vMODE_" + sGXsfl_61_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			// Enabled states are written using "." as the decimal separator. ReadRow1573 restores
			// them from these fields before it reads the values.
			GxWebStd.gx_hidden_field( context, "CCSCODIGO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSCodigo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSNOMBRE_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSNombre_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSNOMBRECORTO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSNombreCorto_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSESTADO_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSEstado.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSGRUPOMATRIZ_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSGrupoMatriz.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSGRUPOORDEN_"+sGXsfl_61_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSGrupoOrden.Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row joins the container only after all of its hidden fields have been written.
			Gridccsgrupo_sucursalesContainer.AddRow(Gridccsgrupo_sucursalesRow);
			sendsecurityrow_6173( ) ;
		}

		/// <summary>
		/// Reverses SendRow1573 on postback. It advances the same counter in the same way, so the
		/// nth row read uses the suffix that the nth row sent.
		/// </summary>
		protected void ReadRow1573( )
		{
			nGXsfl_61_idx = (short)(nGXsfl_61_idx+1);
			sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
			SubsflControlProps_6173( ) ;
			// Enabled states come back first, from the Enabled fields that SendRow1573 wrote.
			edtCCSCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSCODIGO_"+sGXsfl_61_idx+"Enabled"), ",", "."));
			edtCCSNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSNOMBRE_"+sGXsfl_61_idx+"Enabled"), ",", "."));
			edtCCSNombreCorto_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSNOMBRECORTO_"+sGXsfl_61_idx+"Enabled"), ",", "."));
			cmbCCSEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSESTADO_"+sGXsfl_61_idx+"Enabled"), ",", "."));
			cmbCCSGrupoMatriz.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSGRUPOMATRIZ_"+sGXsfl_61_idx+"Enabled"), ",", "."));
			cmbCCSGrupoOrden.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSGRUPOORDEN_"+sGXsfl_61_idx+"Enabled"), ",", "."));
			// Checks the code against 0 to 999999, the range of its six digits. An entry such as
			// 1000000 adds a GXM_badnum message on that row's control, sets AnyError and the
			// focus, and stores 0 instead.
			if ( ( ( context.localUtil.CToN( cgiGet( edtCCSCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCCSCodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
			{
				GXCCtl = "CCSCODIGO_" + sGXsfl_61_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCCSCodigo_Internalname;
				wbErr = true;
				A627CCSCodigo = 0;
			}
			else
			{
				A627CCSCodigo = (int)(context.localUtil.CToN( cgiGet( edtCCSCodigo_Internalname), ",", "."));
			}
			// The name's null flag is cleared no matter what. The short name's flag is recomputed
			// from its content, so a blank or all-space entry counts as null.
			A633CCSNombre = cgiGet( edtCCSNombre_Internalname);
			n633CCSNombre = false;
			A713CCSNombreCorto = cgiGet( edtCCSNombreCorto_Internalname);
			n713CCSNombreCorto = false;
			n713CCSNombreCorto = (String.IsNullOrEmpty(StringUtil.RTrim( A713CCSNombreCorto)) ? true : false);
			cmbCCSEstado.Name = cmbCCSEstado_Internalname;
			cmbCCSEstado.CurrentValue = cgiGet( cmbCCSEstado_Internalname);
			// The state is parsed from the posted string with Val and is not checked against the
			// combo's items here.
			A712CCSEstado = (short)(NumberUtil.Val( cgiGet( cmbCCSEstado_Internalname), "."));
			n712CCSEstado = false;
			cmbCCSGrupoMatriz.Name = cmbCCSGrupoMatriz_Internalname;
			cmbCCSGrupoMatriz.CurrentValue = cgiGet( cmbCCSGrupoMatriz_Internalname);
			// The matrix flag keeps the posted string as is.
			A628CCSGrupoMatriz = cgiGet( cmbCCSGrupoMatriz_Internalname);
			n628CCSGrupoMatriz = false;
			cmbCCSGrupoOrden.Name = cmbCCSGrupoOrden_Internalname;
			cmbCCSGrupoOrden.CurrentValue = cgiGet( cmbCCSGrupoOrden_Internalname);
			A629CCSGrupoOrden = (short)(NumberUtil.Val( cgiGet( cmbCCSGrupoOrden_Internalname), "."));
			n629CCSGrupoOrden = false;
			GXCCtl = "Z627CCSCodigo_" + sGXsfl_61_idx;
			Z627CCSCodigo = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z713CCSNombreCorto_" + sGXsfl_61_idx;
			Z713CCSNombreCorto = cgiGet( GXCCtl);
			// The null flags are recomputed from the current A values after the old values are
			// read. The order flag counts 0 as null.
			n713CCSNombreCorto = (String.IsNullOrEmpty(StringUtil.RTrim( A713CCSNombreCorto)) ? true : false);
			GXCCtl = "Z712CCSEstado_" + sGXsfl_61_idx;
			Z712CCSEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z628CCSGrupoMatriz_" + sGXsfl_61_idx;
			Z628CCSGrupoMatriz = cgiGet( GXCCtl);
			n628CCSGrupoMatriz = (String.IsNullOrEmpty(StringUtil.RTrim( A628CCSGrupoMatriz)) ? true : false);
			GXCCtl = "Z629CCSGrupoOrden_" + sGXsfl_61_idx;
			Z629CCSGrupoOrden = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			n629CCSGrupoOrden = ((0==A629CCSGrupoOrden) ? true : false);
			// The record flags are read back, including nIsMod_73, which the client set to 1 when
			// an edited column's change handler ran.
			GXCCtl = "nRcdDeleted_73_" + sGXsfl_61_idx;
			nRcdDeleted_73 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_73_" + sGXsfl_61_idx;
			nRcdExists_73 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_73_" + sGXsfl_61_idx;
			nIsMod_73 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// Runs after every field of the row has been read, and receives the row's suffix.
			CheckSecurityRow1561( sGXsfl_61_idx) ;
		}
	}
}
