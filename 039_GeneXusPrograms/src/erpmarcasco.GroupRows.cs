/*
 * Renders one grid row of group records into a posted web form and reads that row back from the
 * post. The page header and the opening form tag are written here too. SendRow1G17 styles the row
 * and adds three edit columns and a state combo box. It then writes hidden fields with the row's
 * loaded Z values, its row-state flags and each column's enabled flag. ReadRow1G17 reads those
 * same names back under the next four-digit row suffix and range-checks the numbers.
 * ConfirmValues1G0 walks grid 90 and grid 102 and moves each posted ZT_ value onto its Z name. The
 * hidden-field names must stay identical between sending and reading, or the round trip loses
 * data.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class erpmarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Dynamic column and class-properties

		/// <summary>
		/// Emits the row held in sGXsfl_102_idx from the current A238, A239, A373 and A259 fields,
		/// so the caller sets the index and loads the record first.
		/// </summary>
		protected void SendRow1G17( )
		{
			Griderpmarcas_grupoRow = GXWebRow.GetNew(context);
			// Backcolorstyle picks the row styling. 0 gives no background and the "Odd" class, 1
			// gives the uniform Allbackcolor, 2 gives one fixed color on every row, and 3
			// alternates by row parity. Any other value leaves the previous row's settings in
			// place. Example for style 3 with Class "Grid": row 4 gets Backcolor 0 and class
			// "GridEven", and row 5 gets the fixed color and "GridOdd".
			if ( subGriderpmarcas_grupo_Backcolorstyle == 0 )
			{
				subGriderpmarcas_grupo_Backstyle = 0;
				// When Class is empty, Linesclass is not reassigned and keeps whatever value it
				// already had.
				if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
				{
					subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Odd";
				}
			}
			else if ( subGriderpmarcas_grupo_Backcolorstyle == 1 )
			{
				subGriderpmarcas_grupo_Backstyle = 0;
				subGriderpmarcas_grupo_Backcolor = subGriderpmarcas_grupo_Allbackcolor;
				if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
				{
					subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Uniform";
				}
			}
			else if ( subGriderpmarcas_grupo_Backcolorstyle == 2 )
			{
				subGriderpmarcas_grupo_Backstyle = 1;
				if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
				{
					subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Odd";
				}
				subGriderpmarcas_grupo_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGriderpmarcas_grupo_Backcolorstyle == 3 )
			{
				subGriderpmarcas_grupo_Backstyle = 1;
				if ( ( nGXsfl_102_idx % 2 ) == 0 )
				{
					subGriderpmarcas_grupo_Backcolor = 0;
					if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
					{
						subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Even";
					}
				}
				else
				{
					subGriderpmarcas_grupo_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
					{
						subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Odd";
					}
				}
			}
			// On change, this markup sets the row's nIsMod_17 hidden field to 1, so edited rows
			// are flagged in the post. The focus handler passes the control number and the row
			// suffix.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_102_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 103,'',false,'" + sGXsfl_102_idx + "',102)\"";
			ROClassString = "Attribute";
			// The group number is sent twice: raw through NToC with four digits, and
			// display-formatted with picture "ZZZ9". The input accepts digits only and runs
			// integer validation on both change and blur.
			Griderpmarcas_grupoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A238tbModGrupo), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A238tbModGrupo), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,103);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupo_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupo_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_102_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 104,'',false,'" + sGXsfl_102_idx + "',102)\"";
			ROClassString = "Attribute";
			// The name column is right-trimmed and is the only left-aligned column. It carries no
			// numeric pattern or validation.
			Griderpmarcas_grupoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupoName_Internalname,StringUtil.RTrim( A239tbModGrupoName),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,104);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupoName_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupoName_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_102_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 105,'',false,'" + sGXsfl_102_idx + "',102)\"";
			ROClassString = "Attribute";
			Griderpmarcas_grupoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupoOrder_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A373tbModGrupoOrder), 2, 0, ",", "")),StringUtil.LTrim( ((edttbModGrupoOrder_Enabled!=0) ? context.localUtil.Format( (decimal)(A373tbModGrupoOrder), "Z9") : context.localUtil.Format( (decimal)(A373tbModGrupoOrder), "Z9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,105);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupoOrder_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupoOrder_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)102,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_102_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 106,'',false,'" + sGXsfl_102_idx + "',102)\"";
			// The row suffix makes every row's combo post under its own name, for example
			// TBMODGRUPOESTADO_0003.
			GXCCtl = "TBMODGRUPOESTADO_" + sGXsfl_102_idx;
			cmbtbModGrupoEstado.Name = GXCCtl;
			cmbtbModGrupoEstado.WebTags = "";
			// Adds the two state items, value 0 "Activo" and value 1 "Bloqueado".
			cmbtbModGrupoEstado.addItem("0", "Activo", 0);
			cmbtbModGrupoEstado.addItem("1", "Bloqueado", 0);
			if ( cmbtbModGrupoEstado.ItemCount > 0 )
			{
				// In insert mode a zero state stays 0 and is marked not null, so a new row posts
				// the first item's value rather than a null.
				if ( IsIns( )  && (0==A259tbModGrupoEstado) )
				{
					A259tbModGrupoEstado = 0;
					n259tbModGrupoEstado = false;
				}
			}
			Griderpmarcas_grupoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbtbModGrupoEstado,(string)cmbtbModGrupoEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A259tbModGrupoEstado), 1, 0)),(short)1,(string)cmbtbModGrupoEstado_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,cmbtbModGrupoEstado.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,106);\"","",true,(short)1});
			cmbtbModGrupoEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A259tbModGrupoEstado), 1, 0));
			// Sends the combo's item list to the client as JavaScript source. The last argument is
			// false while grid 102 is refreshing.
			AssignProp("", false, cmbtbModGrupoEstado_Internalname, "Values", cmbtbModGrupoEstado.ToJavascriptSource(), !bGXsfl_102_Refreshing);
			// The hidden fields written between this call and the later
			// ajax_sending_grid_row(null) are emitted while this row is marked as the one being
			// sent.
			context.httpAjaxContext.ajax_sending_grid_row(Griderpmarcas_grupoRow);
			send_integrity_lvl_hashes1G17( ) ;
			// The Z fields carry the row's values as loaded. After the post, the server can then
			// compare them with the edited A values. Each name here must match the one ReadRow1G17
			// reads.
			GXCCtl = "Z238tbModGrupo_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z238tbModGrupo), 4, 0, ",", "")));
			GXCCtl = "Z259tbModGrupoEstado_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z259tbModGrupoEstado), 1, 0, ",", "")));
			GXCCtl = "Z239tbModGrupoName_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z239tbModGrupoName));
			GXCCtl = "Z373tbModGrupoOrder_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z373tbModGrupoOrder), 2, 0, ",", "")));
			// Row-state flags for deleted, exists and modified are each formatted as integers of
			// up to four digits.
			GXCCtl = "nRcdDeleted_17_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_17_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
			GXCCtl = "nIsMod_17_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
			// The current tbFabrikat variable and the form mode are also stored per row, under the
			// same suffix.
			GXCCtl = "vTBFABRIKAT_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbFabrikat));
			GXCCtl = "vMODE_" + sGXsfl_102_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			// The enabled flags use "." as the decimal point and five digits. ReadRow1G17 reads
			// them back, so a disabled column stays disabled after the post.
			GxWebStd.gx_hidden_field( context, "TBMODGRUPO_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TBMODGRUPONAME_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoName_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TBMODGRUPOORDER_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoOrder_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TBMODGRUPOESTADO_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupoEstado.Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row joins the container only after all its columns and hidden fields are built.
			Griderpmarcas_grupoContainer.AddRow(Griderpmarcas_grupoRow);
			// In the code shown, this only recomputes GXKey by decrypting the GX_SESSION_ID cookie
			// with the server key.
			sendsecurityrow_10217( ) ;
		}

		/// <summary>
		/// Reads the next posted row of grid 102 into the A, Z and flag fields. The index is
		/// incremented first, so a caller that starts from 0 reads row "0001".
		/// </summary>
		protected void ReadRow1G17( )
		{
			nGXsfl_102_idx = (int)(nGXsfl_102_idx+1);
			// Example: index 7 becomes "7", which is then left-padded to "0007".
			sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
			// Called after the suffix changes and before any control value is read, so the reads
			// use this row's names.
			SubsflControlProps_10217( ) ;
			// These restore the enabled flags that SendRow1G17 wrote. They parse with "," and "."
			// passed as separators, even though the flags were written with ".".
			edttbModGrupo_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPO_"+sGXsfl_102_idx+"Enabled"), ",", "."));
			edttbModGrupoName_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPONAME_"+sGXsfl_102_idx+"Enabled"), ",", "."));
			edttbModGrupoOrder_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPOORDER_"+sGXsfl_102_idx+"Enabled"), ",", "."));
			cmbtbModGrupoEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPOESTADO_"+sGXsfl_102_idx+"Enabled"), ",", "."));
			// The 0 to 9999 range matches the four-digit column. An out-of-range value adds a
			// GXM_badnum message tied to this row's control, sets AnyError, moves focus and stores
			// 0. Example: "12345" fails, and A238tbModGrupo becomes 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "TBMODGRUPO_" + sGXsfl_102_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edttbModGrupo_Internalname;
				wbErr = true;
				A238tbModGrupo = 0;
			}
			else
			{
				A238tbModGrupo = (short)(context.localUtil.CToN( cgiGet( edttbModGrupo_Internalname), ",", "."));
			}
			// The name is taken as posted, without trimming.
			A239tbModGrupoName = cgiGet( edttbModGrupoName_Internalname);
			n239tbModGrupoName = false;
			// The null flag is true when the name is blank after right-trimming. This result
			// overwrites the false assigned just before it.
			n239tbModGrupoName = (String.IsNullOrEmpty(StringUtil.RTrim( A239tbModGrupoName)) ? true : false);
			// Same handling as the group number, but for the 0 to 99 range of the two-digit order
			// column. Either branch marks the order as not null.
			if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupoOrder_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupoOrder_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
			{
				GXCCtl = "TBMODGRUPOORDER_" + sGXsfl_102_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edttbModGrupoOrder_Internalname;
				wbErr = true;
				A373tbModGrupoOrder = 0;
				n373tbModGrupoOrder = false;
			}
			else
			{
				A373tbModGrupoOrder = (short)(context.localUtil.CToN( cgiGet( edttbModGrupoOrder_Internalname), ",", "."));
				n373tbModGrupoOrder = false;
			}
			cmbtbModGrupoEstado.Name = cmbtbModGrupoEstado_Internalname;
			cmbtbModGrupoEstado.CurrentValue = cgiGet( cmbtbModGrupoEstado_Internalname);
			// The state is parsed with Val using "." and is not range-checked here.
			A259tbModGrupoEstado = (short)(NumberUtil.Val( cgiGet( cmbtbModGrupoEstado_Internalname), "."));
			n259tbModGrupoEstado = false;
			// Reads back the Z values written by SendRow1G17 under the same row suffix.
			GXCCtl = "Z238tbModGrupo_" + sGXsfl_102_idx;
			Z238tbModGrupo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z259tbModGrupoEstado_" + sGXsfl_102_idx;
			Z259tbModGrupoEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z239tbModGrupoName_" + sGXsfl_102_idx;
			Z239tbModGrupoName = cgiGet( GXCCtl);
			// The null flag is recomputed from A239tbModGrupoName, not from the Z value just read.
			n239tbModGrupoName = (String.IsNullOrEmpty(StringUtil.RTrim( A239tbModGrupoName)) ? true : false);
			GXCCtl = "Z373tbModGrupoOrder_" + sGXsfl_102_idx;
			Z373tbModGrupoOrder = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The deleted, exists and modified flags come back as short integers. nIsMod_17 is 1
			// when the client-side change handler fired for this row.
			GXCCtl = "nRcdDeleted_17_" + sGXsfl_102_idx;
			nRcdDeleted_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_17_" + sGXsfl_102_idx;
			nRcdExists_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_17_" + sGXsfl_102_idx;
			nIsMod_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// In the code shown, this only recomputes GXKey from the session cookie. The row
			// suffix argument is not used in its body.
			CheckSecurityRow1G102( sGXsfl_102_idx) ;
			if ( GxWebError != 0 )
			{
			}
		}

		protected void sendsecurityrow_10217( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void CheckSecurityRow1G102( string sGXChecksfl_idx)
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Saves the current enabled state of the two edit controls into their def fields.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedttbModGrup_Enabled = edttbModGrup_Enabled;
			defedttbModGrupo_Enabled = edttbModGrupo_Enabled;
		}

		/// <summary>
		/// Walks each posted row of grid 90 (five fields) and grid 102 (four fields). For each
		/// field it replaces the Z value with the posted ZT_ value and then removes the ZT_ entry.
		/// When a row count is 0, that grid's loop does nothing.
		/// </summary>
		protected void ConfirmValues1G0( )
		{
			nGXsfl_90_idx = 0;
			sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
			SubsflControlProps_907( ) ;
			// The loop runs from row "0001" up to the posted row count nRC_GXsfl_90, incrementing
			// before it builds the suffix.
			while ( nGXsfl_90_idx < nRC_GXsfl_90 )
			{
				nGXsfl_90_idx = (int)(nGXsfl_90_idx+1);
				sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
				SubsflControlProps_907( ) ;
				// Example for row 2: Z139tbModGrup_0002 takes the value of ZT_Z139tbModGrup_0002,
				// and the ZT_ key is then deleted.
				ChangePostValue( "Z139tbModGrup_"+sGXsfl_90_idx, cgiGet( "ZT_Z139tbModGrup_"+sGXsfl_90_idx)) ;
				DeletePostValue( "ZT_Z139tbModGrup_"+sGXsfl_90_idx);
				ChangePostValue( "Z258tbModGrupEstado_"+sGXsfl_90_idx, cgiGet( "ZT_Z258tbModGrupEstado_"+sGXsfl_90_idx)) ;
				DeletePostValue( "ZT_Z258tbModGrupEstado_"+sGXsfl_90_idx);
				ChangePostValue( "Z185tbModGrupName_"+sGXsfl_90_idx, cgiGet( "ZT_Z185tbModGrupName_"+sGXsfl_90_idx)) ;
				DeletePostValue( "ZT_Z185tbModGrupName_"+sGXsfl_90_idx);
				ChangePostValue( "Z235tbModGrupOrder_"+sGXsfl_90_idx, cgiGet( "ZT_Z235tbModGrupOrder_"+sGXsfl_90_idx)) ;
				DeletePostValue( "ZT_Z235tbModGrupOrder_"+sGXsfl_90_idx);
				ChangePostValue( "Z237tbModGrupGrup_"+sGXsfl_90_idx, cgiGet( "ZT_Z237tbModGrupGrup_"+sGXsfl_90_idx)) ;
				DeletePostValue( "ZT_Z237tbModGrupGrup_"+sGXsfl_90_idx);
			}
			nGXsfl_102_idx = 0;
			sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
			SubsflControlProps_10217( ) ;
			// Same loop for grid 102, bounded by nRC_GXsfl_102. It covers the four Z fields that
			// SendRow1G17 writes and ReadRow1G17 reads.
			while ( nGXsfl_102_idx < nRC_GXsfl_102 )
			{
				nGXsfl_102_idx = (int)(nGXsfl_102_idx+1);
				sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
				SubsflControlProps_10217( ) ;
				ChangePostValue( "Z238tbModGrupo_"+sGXsfl_102_idx, cgiGet( "ZT_Z238tbModGrupo_"+sGXsfl_102_idx)) ;
				DeletePostValue( "ZT_Z238tbModGrupo_"+sGXsfl_102_idx);
				ChangePostValue( "Z259tbModGrupoEstado_"+sGXsfl_102_idx, cgiGet( "ZT_Z259tbModGrupoEstado_"+sGXsfl_102_idx)) ;
				DeletePostValue( "ZT_Z259tbModGrupoEstado_"+sGXsfl_102_idx);
				ChangePostValue( "Z239tbModGrupoName_"+sGXsfl_102_idx, cgiGet( "ZT_Z239tbModGrupoName_"+sGXsfl_102_idx)) ;
				DeletePostValue( "ZT_Z239tbModGrupoName_"+sGXsfl_102_idx);
				ChangePostValue( "Z373tbModGrupoOrder_"+sGXsfl_102_idx, cgiGet( "ZT_Z373tbModGrupoOrder_"+sGXsfl_102_idx)) ;
				DeletePostValue( "ZT_Z373tbModGrupoOrder_"+sGXsfl_102_idx);
			}
		}
		#endregion Dynamic column and class-properties
		public override void RenderHtmlHeaders( )
		{
			// Writes the page's meta and meta-equiv tags from the form.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// Writes the title, optional base URL, styles and scripts, then opens the body and the
		/// main form, along with the hidden event fields the post needs.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// The BASE tag is written only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			MasterPageObj.master_styles();
			// json2.js is added only for browser types 1 or 5 reporting version "7.0".
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// gxcfg.js is versioned by the cache-invalidation token, while the other scripts use
			// the build number.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent through both the -moz-opacity and opacity
			// properties.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to erpmarcasco.aspx with tbCountry, tbFabrikat and the mode
			// URL-encoded as parameters. A post therefore returns to the same record context.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("erpmarcasco.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.RTrim(AV7tbFabrikat)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","tbFabrikat","Gx_mode"}) +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A zero-height, disabled submit input is placed in the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Records whether JavaScript output is enabled at this point of rendering.
			toggleJsOutput = isJsOutputEnabled( );
		}

	}

}
