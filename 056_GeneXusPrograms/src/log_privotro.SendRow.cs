/*
 * Builds one grid row for an event record and adds it to the page's event grid. It first picks the
 * row's back style, back color and lines class from the grid's back color style setting. Then it
 * adds one column per field, in order: a date, a combobox, text fields and a numeric status. Each
 * column carries client event hooks keyed to the row index held in sGXsfl_286_idx, so the caller
 * must set that index and the A-prefixed values before calling. After the visible columns, it
 * writes hidden fields with the Z-prefixed values, the row's record state flags and each column's
 * enabled flag. Finally it appends the row to the grid container and calls sendsecurityrow_28670.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class log_privotro : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void SendRow1470( )
		{
			// A fresh row object is taken for every call, so no column or property from the
			// previous row carries over.
			Gridlog_privotro_sch_eveRow = GXWebRow.GetNew(context);
			// Only styles 0 to 3 are handled; any other value leaves back style, back color and
			// lines class as they were. In every branch the lines class is only set when Class is
			// non-empty, so an empty Class keeps the previous Linesclass.
			if ( subGridlog_privotro_sch_eve_Backcolorstyle == 0 )
			{
				subGridlog_privotro_sch_eve_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridlog_privotro_sch_eve_Class, "") != 0 )
				{
					subGridlog_privotro_sch_eve_Linesclass = subGridlog_privotro_sch_eve_Class+"Odd";
				}
			}
			else if ( subGridlog_privotro_sch_eve_Backcolorstyle == 1 )
			{
				// Uniform style copies the grid-wide Allbackcolor, so every row gets the same
				// color and a class ending in "Uniform".
				subGridlog_privotro_sch_eve_Backstyle = 0;
				subGridlog_privotro_sch_eve_Backcolor = subGridlog_privotro_sch_eve_Allbackcolor;
				if ( StringUtil.StrCmp(subGridlog_privotro_sch_eve_Class, "") != 0 )
				{
					subGridlog_privotro_sch_eve_Linesclass = subGridlog_privotro_sch_eve_Class+"Uniform";
				}
			}
			else if ( subGridlog_privotro_sch_eve_Backcolorstyle == 2 )
			{
				// Style 2 turns the back style on and uses the fixed 0xF0F0F0 color with the "Odd"
				// class, without looking at the row index.
				subGridlog_privotro_sch_eve_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridlog_privotro_sch_eve_Class, "") != 0 )
				{
					subGridlog_privotro_sch_eve_Linesclass = subGridlog_privotro_sch_eve_Class+"Odd";
				}
				subGridlog_privotro_sch_eve_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGridlog_privotro_sch_eve_Backcolorstyle == 3 )
			{
				subGridlog_privotro_sch_eve_Backstyle = 1;
				// Style 3 alternates by row index: with Class "Grid", index 4 gives 4 % 2 == 0, so
				// back color 0 and class "GridEven"; index 5 gives 0xF0F0F0 and "GridOdd".
				if ( ( nGXsfl_286_idx % 2 ) == 0 )
				{
					subGridlog_privotro_sch_eve_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridlog_privotro_sch_eve_Class, "") != 0 )
					{
						subGridlog_privotro_sch_eve_Linesclass = subGridlog_privotro_sch_eve_Class+"Even";
					}
				}
				else
				{
					subGridlog_privotro_sch_eve_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGridlog_privotro_sch_eve_Class, "") != 0 )
					{
						subGridlog_privotro_sch_eve_Linesclass = subGridlog_privotro_sch_eve_Class+"Odd";
					}
				}
			}
			// The data-gxoch1 handler sets nIsMod_70_<index> to 1 on the client, which is the same
			// hidden field written near the end of this method, so an edit in any column marks
			// this row as modified. The number in onfocus (287 here) differs per column and is
			// repeated in that column's onblur.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 287,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			// The value is formatted twice with the "99/99/9999" picture. The onchange and onblur
			// handlers run gx.date.valid_date before the generic event, so a malformed date is
			// checked on the client first.
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveEstadoFecha_Internalname,context.localUtil.Format(A692Sch_EveEstadoFecha, "99/99/9999"),context.localUtil.Format( A692Sch_EveEstadoFecha, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,287);\"","'',false,''","","","","",edtSch_EveEstadoFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveEstadoFecha_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)0,true,"","right",false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 288,'',false,'" + sGXsfl_286_idx + "',286)\"";
			// The combobox control is shared by all rows, so its Name is reset to the per-row id
			// before the row's column is added.
			GXCCtl = "SCH_EVEESTADONOMBRE_" + sGXsfl_286_idx;
			cmbSch_EveEstadoNombre.Name = GXCCtl;
			cmbSch_EveEstadoNombre.WebTags = "";
			if ( cmbSch_EveEstadoNombre.ItemCount > 0 )
			{
				// The stored value is passed through getValidValue only when the list has items;
				// with an empty list, A693Sch_EveEstadoNombre is sent unchanged.
				A693Sch_EveEstadoNombre = cmbSch_EveEstadoNombre.getValidValue(A693Sch_EveEstadoNombre);
			}
			Gridlog_privotro_sch_eveRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbSch_EveEstadoNombre,(string)cmbSch_EveEstadoNombre_Internalname,StringUtil.RTrim( A693Sch_EveEstadoNombre),(short)1,(string)cmbSch_EveEstadoNombre_Jsonclick,(short)0,"'',false,''","char","",(short)-1,cmbSch_EveEstadoNombre.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","", TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\"  onblur=\";"+"gx.evt.onblur(this,288);\"","",(bool)true,(short)1});
			// CurrentValue is set after the column is added, and then the item list is pushed
			// through AssignProp. The last argument is false while the grid is refreshing, so that
			// flag controls how the Values property is sent.
			cmbSch_EveEstadoNombre.CurrentValue = StringUtil.RTrim( A693Sch_EveEstadoNombre);
			AssignProp("", false, cmbSch_EveEstadoNombre_Internalname, "Values", cmbSch_EveEstadoNombre.ToJavascriptSource(), !bGXsfl_286_Refreshing);
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 289,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			// Unlike the date column, the text value is passed once and the second value slot is
			// empty. Character values are right-trimmed, so trailing padding is not sent to the
			// browser.
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveAgendamiento_Internalname,StringUtil.RTrim( A691Sch_EveAgendamiento),"",TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\"  onblur=\";"+"gx.evt.onblur(this,289);\"","'',false,''","","","","",edtSch_EveAgendamiento_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveAgendamiento_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 290,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveFecha_Internalname,context.localUtil.Format(A694Sch_EveFecha, "99/99/9999"),context.localUtil.Format( A694Sch_EveFecha, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,290);\"","'',false,''","","","","",edtSch_EveFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)0,true,"","right",false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 291,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveHora_Internalname,StringUtil.RTrim( A695Sch_EveHora),"",TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\"  onblur=\";"+"gx.evt.onblur(this,291);\"","'',false,''","","","","",edtSch_EveHora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveHora_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 292,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			// The status is rendered with NToC at width 1 and no decimals, so a value of 3 becomes
			// "3". Both branches of the Enabled test use the same "9" picture. The numeric
			// inputmode and [0-9]* pattern are combined with gx.num.valid_integer on change and
			// blur.
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveStatus_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A726Sch_EveStatus), 1, 0, ",", "")),StringUtil.LTrim( edtSch_EveStatus_Enabled!=0 ? context.localUtil.Format( (decimal)(A726Sch_EveStatus), "9") : context.localUtil.Format( (decimal)(A726Sch_EveStatus), "9")),""+" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,292);\"","'',false,''","","","","",edtSch_EveStatus_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveStatus_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)0,true,"","right",false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 293,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			// The text columns from here on pass the value with a plain cast and no trim, unlike
			// the agenda and hour columns above.
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveZona_Internalname,(string)A793Sch_EveZona,(string)"",TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\"  onblur=\";"+"gx.evt.onblur(this,293);\"","'',false,''","","","","",edtSch_EveZona_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveZona_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 294,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveCalle_Internalname,(string)A794Sch_EveCalle,(string)"",TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\"  onblur=\";"+"gx.evt.onblur(this,294);\"","'',false,''","","","","",edtSch_EveCalle_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveCalle_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 295,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EvePosicion_Internalname,(string)A795Sch_EvePosicion,(string)"",TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\"  onblur=\";"+"gx.evt.onblur(this,295);\"","'',false,''","","","","",edtSch_EvePosicion_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EvePosicion_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_70_" + sGXsfl_286_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 296,'',false,'" + sGXsfl_286_idx + "',286)\"";
			ROClassString = "Attribute";
			Gridlog_privotro_sch_eveRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveEstadoGP_Internalname,(string)A796Sch_EveEstadoGP,(string)"",TempTags+" onchange=\";"+"gx.evt.onchange(this, event)\"  onblur=\";"+"gx.evt.onblur(this,296);\"","'',false,''","","","","",edtSch_EveEstadoGP_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtSch_EveEstadoGP_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)286,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			// The row is set as the one being sent before the hidden fields are written. It is
			// cleared with null after the last hidden field, so every field in between is emitted
			// while this row is the current one.
			context.httpAjaxContext.ajax_sending_grid_row(Gridlog_privotro_sch_eveRow);
			// Integrity hashes are sent here, after all visible columns are added and before any
			// hidden field is written.
			send_integrity_lvl_hashes1470( ) ;
			// Each Z field name is the Z attribute name plus "_" and the row index, so every row
			// keeps its own copy of the previous values. Dates go through DToC with a "/"
			// separator, numbers through NToC, and strings are right-trimmed or sent as they are.
			GXCCtl = "Z692Sch_EveEstadoFecha_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z692Sch_EveEstadoFecha, 0, "/"));
			GXCCtl = "Z693Sch_EveEstadoNombre_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z693Sch_EveEstadoNombre));
			GXCCtl = "Z726Sch_EveStatus_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z726Sch_EveStatus), 1, 0, ",", "")));
			GXCCtl = "Z691Sch_EveAgendamiento_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z691Sch_EveAgendamiento));
			GXCCtl = "Z694Sch_EveFecha_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z694Sch_EveFecha, 0, "/"));
			GXCCtl = "Z695Sch_EveHora_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z695Sch_EveHora));
			GXCCtl = "Z793Sch_EveZona_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, Z793Sch_EveZona);
			GXCCtl = "Z794Sch_EveCalle_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, Z794Sch_EveCalle);
			GXCCtl = "Z795Sch_EvePosicion_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, Z795Sch_EvePosicion);
			GXCCtl = "Z796Sch_EveEstadoGP_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, Z796Sch_EveEstadoGP);
			// The deleted, exists and modified flags are each rendered with NToC at width 4 and
			// then LTrim, which drops any leading padding. They are named with the same _70_
			// pattern and row index that the client-side nIsMod handler writes to.
			GXCCtl = "nRcdDeleted_70_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_70), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_70_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_70), 4, 0, ",", "")));
			GXCCtl = "nIsMod_70_" + sGXsfl_286_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_70), 4, 0, ",", "")));
			// Each column's enabled state is sent as a hidden field named
			// "<COLUMN>_<index>Enabled", using width 5, no decimals and a "." separator. For the
			// combobox, the value comes from the shared control's Enabled property.
			GxWebStd.gx_hidden_field( context, "SCH_EVEESTADOFECHA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoFecha_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVEESTADONOMBRE_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSch_EveEstadoNombre.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVEAGENDAMIENTO_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveAgendamiento_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVEFECHA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveFecha_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVEHORA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveHora_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVESTATUS_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveStatus_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVEZONA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveZona_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVECALLE_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveCalle_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVEPOSICION_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EvePosicion_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCH_EVEESTADOGP_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoGP_Enabled), 5, 0, ".", "")));
			// Clearing the current row is required so that later hidden fields written by the page
			// are not attached to this grid row.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all of its columns and hidden fields
			// are built.
			Gridlog_privotro_sch_eveContainer.AddRow(Gridlog_privotro_sch_eveRow);
			// Row-level security data is sent last, after the row is already in the container.
			sendsecurityrow_28670( ) ;
			/* End function SendRow1470 */
		}
	}
}
