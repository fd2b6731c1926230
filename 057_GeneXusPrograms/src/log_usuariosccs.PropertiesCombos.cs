/*
 * Builds the property sets that describe the Gridusuariosccs_sucursal and Gridusuariosccs_marca
 * grids to the client, assigns the fixed client names and default enabled/visible flags of the
 * form's controls, and fills three dynamic combos (CCSGrupoID, CCSCodigo, tbFabrikat) from
 * database cursors. Each combo has a data method that runs a cursor and fills the shared parallel
 * lists gxdynajaxctrlcodr (codes) and gxdynajaxctrldescr (descriptions). A JSON writer or an HTML
 * filler then reads those lists through the shared gxdynajaxindex, so each writer or filler calls
 * its own data method first and consumes the lists before any other data method refills them. The
 * newrow handlers emit insert-mode rows for one grid until the row index passes the row count,
 * then append that grid's container JSON. Valid_Tbcountry copies the combos' current values into
 * the record fields and checks through a cursor that the country exists.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class log_usuariosccs : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends the sucursal grid's header, style and selection/hover/collapse settings to its
      /// container, then adds one column whose value is A627CCSCodigo and whose Enabled flag
      /// mirrors dynCCSCodigo. Numbers go through NToC and LTrim, so a Backcolorstyle of 2 is sent
      /// as "2".
      /// </summary>
      protected void StartGridControl69( )
      {
         Gridusuariosccs_sucursalContainer.AddObjectProperty("GridName", "Gridusuariosccs_sucursal");
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Header", subGridusuariosccs_sucursal_Header);
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Class", "Grid");
         // Cellpadding 1 and Cellspacing 2 are constants rather than fields, so only a code change
         // alters them; NToC with width 4 plus LTrim sends them as "1" and "2".
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Backcolorstyle), 1, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("CmpContext", "");
         Gridusuariosccs_sucursalContainer.AddObjectProperty("InMasterPage", "false");
         // A fresh column object is built on each call for the current ajax mode; its properties
         // must be set before AddColumnProperties attaches it to the container.
         Gridusuariosccs_sucursalColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The code is formatted as an integer of up to 6 digits with no decimals, so 42 is sent
         // as "42".
         Gridusuariosccs_sucursalColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A627CCSCodigo), 6, 0, ".", "")));
         Gridusuariosccs_sucursalColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynCCSCodigo.Enabled), 5, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddColumnProperties(Gridusuariosccs_sucursalColumn);
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Selectedindex), 4, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Allowselection), 1, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Selectioncolor), 9, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Allowhovering), 1, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Hoveringcolor), 9, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Allowcollapsing), 1, 0, ".", "")));
         Gridusuariosccs_sucursalContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_sucursal_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Same sequence as StartGridControl69 for the marca grid, except that the column value is
      /// the string A140tbFabrikat instead of a formatted number.
      /// </summary>
      protected void StartGridControl76( )
      {
         Gridusuariosccs_marcaContainer.AddObjectProperty("GridName", "Gridusuariosccs_marca");
         Gridusuariosccs_marcaContainer.AddObjectProperty("Header", subGridusuariosccs_marca_Header);
         Gridusuariosccs_marcaContainer.AddObjectProperty("Class", "Grid");
         Gridusuariosccs_marcaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Backcolorstyle), 1, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("CmpContext", "");
         Gridusuariosccs_marcaContainer.AddObjectProperty("InMasterPage", "false");
         Gridusuariosccs_marcaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // RTrim strips trailing spaces, so "ABC   " is sent as "ABC".
         Gridusuariosccs_marcaColumn.AddObjectProperty("Value", StringUtil.RTrim( A140tbFabrikat));
         Gridusuariosccs_marcaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dyntbFabrikat.Enabled), 5, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddColumnProperties(Gridusuariosccs_marcaColumn);
         Gridusuariosccs_marcaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Selectedindex), 4, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Allowselection), 1, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Selectioncolor), 9, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Allowhovering), 1, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Hoveringcolor), 9, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Allowcollapsing), 1, 0, ".", "")));
         Gridusuariosccs_marcaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusuariosccs_marca_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Maps each control field to the fixed uppercase identifier used as its client name.
      /// Valid_Tbcountry focuses edttbCountry_Internalname, so renaming an entry here also changes
      /// the control that validation targets.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockccsusrrut_Internalname = "TEXTBLOCKCCSUSRRUT";
         edtCCSUsrCodigo_Internalname = "CCSUSRCODIGO";
         lblTextblockccsusrnombre_Internalname = "TEXTBLOCKCCSUSRNOMBRE";
         edtCCSUsrNombre_Internalname = "CCSUSRNOMBRE";
         lblTextblockccsusrestado_Internalname = "TEXTBLOCKCCSUSRESTADO";
         cmbCCSUsrEstado_Internalname = "CCSUSRESTADO";
         lblTextblockccsgrupoid_Internalname = "TEXTBLOCKCCSGRUPOID";
         dynCCSGrupoID_Internalname = "CCSGRUPOID";
         lblTitlesucursal_Internalname = "TITLESUCURSAL";
         subGridusuariosccs_sucursal_Internalname = "GRIDUSUARIOSCCS_SUCURSAL";
         tblTable3_Internalname = "TABLE3";
         // This is the base name only; init_web_controls sets dynCCSCodigo.Name to "CCSCODIGO_"
         // plus the current row suffix, and dyntbFabrikat gets the same treatment with
         // "TBFABRIKAT_".
         dynCCSCodigo_Internalname = "CCSCODIGO";
         lblTitlemarca_Internalname = "TITLEMARCA";
         subGridusuariosccs_marca_Internalname = "GRIDUSUARIOSCCS_MARCA";
         tblTable4_Internalname = "TABLE4";
         dyntbFabrikat_Internalname = "TBFABRIKAT";
         tblTable5_Internalname = "TABLE5";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the theme, assigns control names through init_default_properties, then sets default
      /// states, where 1 means visible or enabled and 0 means hidden or disabled.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         subGridusuariosccs_marca_Allowcollapsing = 0;
         subGridusuariosccs_marca_Allowselection = 0;
         subGridusuariosccs_marca_Header = "";
         subGridusuariosccs_sucursal_Allowcollapsing = 0;
         subGridusuariosccs_sucursal_Allowselection = 0;
         subGridusuariosccs_sucursal_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Log_Usuarios CCS";
         dyntbFabrikat_Jsonclick = "";
         subGridusuariosccs_marca_Class = "Grid";
         // Both grids get Backcolorstyle 2, which the StartGridControl methods send to the client
         // as "2".
         subGridusuariosccs_marca_Backcolorstyle = 2;
         dynCCSCodigo_Jsonclick = "";
         subGridusuariosccs_sucursal_Class = "Grid";
         subGridusuariosccs_sucursal_Backcolorstyle = 2;
         dynCCSCodigo.Enabled = 1;
         dyntbFabrikat.Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         dynCCSGrupoID_Jsonclick = "";
         // The group combo and the country edit (below) start disabled, while the user code, name
         // and state fields start editable.
         dynCCSGrupoID.Enabled = 0;
         cmbCCSUsrEstado_Jsonclick = "";
         cmbCCSUsrEstado.Enabled = 1;
         edtCCSUsrNombre_Jsonclick = "";
         edtCCSUsrNombre_Enabled = 1;
         edtCCSUsrCodigo_Jsonclick = "";
         edtCCSUsrCodigo_Enabled = 1;
         edttbCountry_Jsonclick = "";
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
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The body is empty, so the calls from the newrow loops and Valid_Tbcountry currently have
      /// no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the group combo as JSON: "[[", then one {"c":code,"d":description} object per list
      /// entry, then "]", then ",101" if the list is empty, then "]". Two rows give
      /// [[{"c":"A","d":"x"},{"c":"B","d":"y"}]], and no rows give [[],101].
      /// </summary>
      protected void GXDLACCSGRUPOID1C76( string AV7tbcountry )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // Outside ajax requests, the no-store header tells browsers not to cache the list, so
            // it is fetched again each time.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACCSGRUPOID_data1C76( AV7tbcountry) ;
         // The lists are read 1-based through Item, so the index starts at 1 and the loop runs
         // while it is at most Count.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // The separator comes from the field gxwrpcisep and is set to "," after each item, so
            // every later item is comma-separated; codes and descriptions are escaped with
            // EncodeJSConstant.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // Only this group list can be empty, because the CCSCodigo and tbFabrikat data methods
         // always add a "(Ninguno)" entry first.
         if ( (gxdynajaxctrlcodr.Count==0) )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Copies the group lists into dynCCSGrupoID. Existing items are cleared unless a controls
      /// refresh is running inside an ajax request; in that case the new items are added after the
      /// existing ones.
      /// </summary>
      protected void GXACCSGRUPOID_html1C76( string AV7tbcountry )
      {
         string gxdynajaxvalue;
         GXDLACCSGRUPOID_data1C76( AV7tbcountry) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCCSGrupoID.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dynCCSGrupoID.addItem(gxdynajaxvalue, (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Clears both shared lists so that no earlier combo's entries remain, then reads cursor 32
      /// filtered by country. The loop runs until status 101 signals the end, adding each trimmed
      /// group id and description, and the cursor is closed afterwards. There is no placeholder
      /// entry, so an empty result leaves both lists empty.
      /// </summary>
      protected void GXDLACCSGRUPOID_data1C76( string AV7tbcountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T001C34 */
         pr_default.execute(32, new Object[] {AV7tbcountry});
         while ( (pr_default.getStatus(32) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001C34_A624CCSGrupoID[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001C34_A625CCSGrupoDescripcion[0]));
            pr_default.readNext(32);
         }
         pr_default.close(32);
      }

      /// <summary>
      /// Same JSON layout as the group writer, filtered by both country and group. Because the data
      /// method always adds the "(Ninguno)" entry, Count is at least 1 here.
      /// </summary>
      protected void GXDLACCSCODIGO1C77( string AV7tbcountry ,
                                         string AV9CCSGrupoID )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACCSCODIGO_data1C77( AV7tbcountry, AV9CCSGrupoID) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // Count is at least 1 because of the placeholder entry, so ",101" is not appended for
         // this combo.
         if ( (gxdynajaxctrlcodr.Count==0) )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills dynCCSCodigo. Each code is parsed with Val and re-emitted with Str(width 6) and
      /// Trim, so "123" becomes 123 and then "123", and the placeholder "0" stays "0". The clearing
      /// rule is the same as for the group combo.
      /// </summary>
      protected void GXACCSCODIGO_html1C77( string AV7tbcountry ,
                                            string AV9CCSGrupoID )
      {
         int gxdynajaxvalue;
         GXDLACCSCODIGO_data1C77( AV7tbcountry, AV9CCSGrupoID) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCCSCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (int)(NumberUtil.Val( (String)gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
            dynCCSCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 6, 0)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// The first entry is the placeholder: code Str(0,1,0), which is "0", with description
      /// "(Ninguno)". Cursor 33 rows follow, each with its code formatted as an integer of up to 6
      /// digits and its short name right-trimmed.
      /// </summary>
      protected void GXDLACCSCODIGO_data1C77( string AV7tbcountry ,
                                              string AV9CCSGrupoID )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001C35 */
         pr_default.execute(33, new Object[] {AV7tbcountry, AV9CCSGrupoID});
         while ( (pr_default.getStatus(33) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T001C35_A627CCSCodigo[0]), 6, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001C35_A713CCSNombreCorto[0]));
            pr_default.readNext(33);
         }
         pr_default.close(33);
      }

      /// <summary>
      /// JSON writer for the brand codes filtered by country. The placeholder entry from the data
      /// method keeps Count at 1 or more, so the ",101" branch is never taken here.
      /// </summary>
      protected void GXDLATBFABRIKAT1C78( string AV7tbcountry )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLATBFABRIKAT_data1C78( AV7tbcountry) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( (String)(gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( (gxdynajaxctrlcodr.Count==0) )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills dyntbFabrikat with the codes kept as strings, using the same clear-unless-refreshing
      /// rule as the other fillers.
      /// </summary>
      protected void GXATBFABRIKAT_html1C78( string AV7tbcountry )
      {
         string gxdynajaxvalue;
         GXDLATBFABRIKAT_data1C78( AV7tbcountry) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dyntbFabrikat.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dyntbFabrikat.addItem(gxdynajaxvalue, (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// The placeholder has an empty code, so choosing "(Ninguno)" makes Valid_Tbcountry copy an
      /// empty string into A140tbFabrikat. The rows of cursor 34 follow, with code and short name
      /// right-trimmed.
      /// </summary>
      protected void GXDLATBFABRIKAT_data1C78( string AV7tbcountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001C36 */
         pr_default.execute(34, new Object[] {AV7tbcountry});
         while ( (pr_default.getStatus(34) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001C36_A140tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001C36_A236tbFabrikatNameShort[0]));
            pr_default.readNext(34);
         }
         pr_default.close(34);
      }

      /// <summary>
      /// Ajax handler that renders new sucursal rows. It sets insert mode and publishes it to the
      /// client, then, from the current nGXsfl_69_idx through nRC_GXsfl_69, runs the standalone
      /// setup, names the controls, sends the row and advances the index. It ends by appending the
      /// container JSON.
      /// </summary>
      protected void gxnrGridusuariosccs_sucursal_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_6977( ) ;
         // If the index already exceeds the row count, no rows are sent and only the container
         // JSON is returned.
         while ( nGXsfl_69_idx <= nRC_GXsfl_69 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1C77( ) ;
            standaloneModal1C77( ) ;
            // Runs on every row because it renames dynCCSCodigo and dyntbFabrikat with the current
            // row suffix.
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1C77( ) ;
            nGXsfl_69_idx = (short)(nGXsfl_69_idx+1);
            // The suffix is the index zero-padded to 4 characters, so index 7 gives "0007" and the
            // control name "CCSCODIGO_0007".
            sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
            // Called again after each advance so that the next pass and the final container
            // response see the updated index and suffix.
            SubsflControlProps_6977( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridusuariosccs_sucursalContainer));
      }

      /// <summary>
      /// Same loop as the sucursal handler for the marca grid, driven by nGXsfl_76_idx and
      /// nRC_GXsfl_76, with the 1C78 setup and row methods.
      /// </summary>
      protected void gxnrGridusuariosccs_marca_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_7678( ) ;
         while ( nGXsfl_76_idx <= nRC_GXsfl_76 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1C78( ) ;
            standaloneModal1C78( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1C78( ) ;
            nGXsfl_76_idx = (short)(nGXsfl_76_idx+1);
            // Index 12 gives the suffix "0012", which init_web_controls turns into
            // "TBFABRIKAT_0012".
            sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
            SubsflControlProps_7678( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridusuariosccs_marcaContainer));
      }

      /// <summary>
      /// Adds the state combo's two fixed items, "0" for Activo and "1" for Bloqueado, then names
      /// the combos. The row-level combos take the current grid suffixes, so this must run after
      /// sGXsfl_69_idx and sGXsfl_76_idx are set.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbCCSUsrEstado.Name = "CCSUSRESTADO";
         cmbCCSUsrEstado.WebTags = "";
         cmbCCSUsrEstado.addItem("0", "Activo", 0);
         cmbCCSUsrEstado.addItem("1", "Bloqueado", 0);
         if ( cmbCCSUsrEstado.ItemCount > 0 )
         {
            // In insert mode a zero state is written back as 0, marked not null through
            // n722CCSUsrEstado = false and pushed to the client, so a new record defaults to the
            // "0" item.
            if ( IsIns( )  && (0==A722CCSUsrEstado) )
            {
               A722CCSUsrEstado = 0;
               n722CCSUsrEstado = false;
               AssignAttri("", false, "A722CCSUsrEstado", StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
            }
         }
         dynCCSGrupoID.Name = "CCSGRUPOID";
         dynCCSGrupoID.WebTags = "";
         GXCCtl = "CCSCODIGO_" + sGXsfl_69_idx;
         dynCCSCodigo.Name = GXCCtl;
         dynCCSCodigo.WebTags = "";
         GXCCtl = "TBFABRIKAT_" + sGXsfl_76_idx;
         dyntbFabrikat.Name = GXCCtl;
         dyntbFabrikat.WebTags = "";
      }

      /// <summary>
      /// The four mode checks compare Gx_mode exactly with "INS", "DLT", "UPD" or "DSP", so any
      /// other value, including an empty one, makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
      }

      /// <summary>
      /// Before checking the country, copies the combos' current values into the record: the group
      /// id is marked not null, and the code is parsed as a number, so "15" becomes 15. Cursor 35
      /// is then run for A179tbCountry. Status 101 means no row, which queues a ForeignKeyNotFound
      /// message, sets AnyError to 1 and focuses the country field. The cursor is closed in both
      /// cases.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n624CCSGrupoID = false;
         A624CCSGrupoID = dynCCSGrupoID.CurrentValue;
         n624CCSGrupoID = false;
         // Val parses with "." as the decimal separator, and the cast to int drops any fraction.
         A627CCSCodigo = (int)(NumberUtil.Val( dynCCSCodigo.CurrentValue, "."));
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         /* Using cursor T001C37 */
         pr_default.execute(35, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(35) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         pr_default.close(35);
         dynload_actions( ) ;
      }
   }
}
