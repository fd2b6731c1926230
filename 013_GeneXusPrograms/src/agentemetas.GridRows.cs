/*
 * Renders and reads back three nested editable grids on a web transaction form. Each row of grid
 * 56 (fabrikat and model group) holds a grid 86 of year rows, and each year row holds a grid 106
 * of month rows with a quantity. The row index fields are shared by all methods, and each child
 * index string is its own four-digit counter followed by the full parent index string, so every
 * control and hidden field name stays unique across the nesting. On output, SendRow0Z56 and
 * SendRow0Z57 write each row's edit controls plus hidden fields for old values, child row counts
 * and row-state flags; on postback, ConfirmValues0Z0 and ReadRow0Z55/56/57 read those same names
 * back. The Init methods reset current, old and null-flag values before a row is loaded or a blank
 * row is sent.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class agentemetas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Current 1-based row position in grid 56. sGXsfl_56_idx holds the same number left-padded
      /// to four digits and is the suffix of every level-55 control name, for example "0001".
      /// </summary>
      private int nGXsfl_56_idx=1 ;
      private string sGXsfl_56_idx="0001" ;
      /// <summary>
      /// Set to the same four-digit form as sGXsfl_56_idx.
      /// </summary>
      private string sGXsfl_56_fel_idx="0001" ;
      /// <summary>
      /// Row position inside the grid 86 of the current grid 56 row. It is counted again from 1
      /// under each parent row.
      /// </summary>
      private int nGXsfl_86_idx=1 ;
      /// <summary>
      /// Year row index string: four digits for the row in grid 86 followed by the parent's grid 56
      /// string. Year row 1 of brand row 1 is "0001"+"0001" = "00010001".
      /// </summary>
      private string sGXsfl_86_idx="00010001" ;
      private bool bGXsfl_86_Refreshing=false ;
      private int nGXsfl_106_idx=1 ;
      /// <summary>
      /// Month row index string, which appends the full year row string. Month row 5 under year row
      /// 2 of brand row 3 is "0005"+"0002"+"0003" = "000500020003".
      /// </summary>
      private string sGXsfl_106_idx="000100010001" ;

      /// <summary>
      /// Clears the non-key agent fields, both the current A values and the old Z values, and marks
      /// each one not null through its n flag. Only RZAGENTE is pushed to the client through
      /// AssignAttri.
      /// </summary>
      protected void InitializeNonKey0Z54( )
      {
         A135RZAGENTE = "";
         n135RZAGENTE = false;
         AssignAttri("", false, "A135RZAGENTE", A135RZAGENTE);
         A535DMRAgente = 0;
         n535DMRAgente = false;
         A532ForumAgente = 0;
         n532ForumAgente = false;
         A531RutAgenteRecep = "";
         n531RutAgenteRecep = false;
         Z135RZAGENTE = "";
         Z535DMRAgente = 0;
         Z532ForumAgente = 0;
         Z531RutAgenteRecep = "";
      }

      /// <summary>
      /// Prepares the agent record for a new entry. Country defaults to "CL" and the code to 0, and
      /// both are sent to the client. The non-key fields are then cleared, and three of them are
      /// set back from their i-prefixed initial values, so those initial values override the
      /// clearing.
      /// </summary>
      protected void InitAll0Z54( )
      {
         A179tbCountry = "CL";
         AssignAttri("", false, "A179tbCountry", A179tbCountry);
         A134CODIGOAGENTE = 0;
         AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
         InitializeNonKey0Z54( ) ;
         A535DMRAgente = i535DMRAgente;
         n535DMRAgente = false;
         A532ForumAgente = i532ForumAgente;
         n532ForumAgente = false;
         A531RutAgenteRecep = i531RutAgenteRecep;
         n531RutAgenteRecep = false;
      }

      /// <summary>
      /// Applies the same three i-prefixed initial values that InitAll0Z54 restores, without
      /// touching key fields or the agent's other fields.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A535DMRAgente = i535DMRAgente;
         n535DMRAgente = false;
         A532ForumAgente = i532ForumAgente;
         n532ForumAgente = false;
         A531RutAgenteRecep = i531RutAgenteRecep;
         n531RutAgenteRecep = false;
      }

      /// <summary>
      /// Clears the level-55 non-key fields. Z541 is reset as well, so the row carries no old order
      /// value.
      /// </summary>
      protected void InitializeNonKey0Z55( )
      {
         A541tbModGrupMetaOrden = 0;
         n541tbModGrupMetaOrden = false;
         A185tbModGrupName = "";
         n185tbModGrupName = false;
         Z541tbModGrupMetaOrden = 0;
      }

      /// <summary>
      /// Empties the level-55 key fields (fabrikat and model group) before the non-key reset.
      /// </summary>
      protected void InitAll0Z55( )
      {
         A140tbFabrikat = "";
         A139tbModGrup = "";
         InitializeNonKey0Z55( ) ;
      }

      /// <summary>
      /// Resets the total and sets its O copy to the same 0. SendRow0Z56 writes that O copy to the
      /// O539TbTotal_ hidden field as the original value.
      /// </summary>
      protected void InitializeNonKey0Z56( )
      {
         A539TbTotal = 0;
         n539TbTotal = false;
         O539TbTotal = A539TbTotal;
         n539TbTotal = false;
      }

      /// <summary>
      /// A new year row starts with year key 0.
      /// </summary>
      protected void InitAll0Z56( )
      {
         A536tbYear = 0;
         InitializeNonKey0Z56( ) ;
      }

      /// <summary>
      /// Resets the quantity along with both its O and Z copies, so a blank month row posts back
      /// with an original quantity of 0.
      /// </summary>
      protected void InitializeNonKey0Z57( )
      {
         A538tbCantidad = 0;
         n538tbCantidad = false;
         O538tbCantidad = A538tbCantidad;
         n538tbCantidad = false;
         Z538tbCantidad = 0;
      }

      /// <summary>
      /// SendRow0Z56 calls this before it sends the blank month rows meant for new entries.
      /// </summary>
      protected void InitAll0Z57( )
      {
         A537tbMes = 0;
         InitializeNonKey0Z57( ) ;
      }

      /// <summary>
      /// Restores the enabled state of the key edits from their def values. This is needed because
      /// ReadRow0Z55/56/57 overwrite the _Enabled fields with values posted for each row.
      /// </summary>
      protected void init_level_properties55( )
      {
         edttbFabrikat_Enabled = defedttbFabrikat_Enabled;
         edttbModGrup_Enabled = defedttbModGrup_Enabled;
      }

      protected void init_level_properties56( )
      {
         edttbYear_Enabled = defedttbYear_Enabled;
      }

      protected void init_level_properties57( )
      {
         edttbMes_Enabled = defedttbMes_Enabled;
      }

      /// <summary>
      /// Walks every posted row at all three levels, outer rows first, then each row's years, then
      /// each year's months. For each row it copies the old values posted under "ZT_"-prefixed
      /// names to their plain Z names, and values posted under "T"-prefixed names to "O"-prefixed
      /// names, then deletes the source entries. The row count for grid 56 is nRC_GXsfl_56; the
      /// child counts come from per-row hidden fields. Each counter starts at 0 and is incremented
      /// before use, so rows 1 through count are visited, and a count of 0 visits none.
      /// </summary>
      protected void ConfirmValues0Z0( )
      {
         nGXsfl_56_idx = 0;
         sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
         SubsflControlProps_5655( ) ;
         while ( nGXsfl_56_idx < nRC_GXsfl_56 )
         {
            nGXsfl_56_idx = (int)(nGXsfl_56_idx+1);
            sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
            SubsflControlProps_5655( ) ;
            ChangePostValue( "Z140tbFabrikat_"+sGXsfl_56_idx, cgiGet( "ZT_"+"Z140tbFabrikat_"+sGXsfl_56_idx)) ;
            DeletePostValue( "ZT_"+"Z140tbFabrikat_"+sGXsfl_56_idx) ;
            ChangePostValue( "Z139tbModGrup_"+sGXsfl_56_idx, cgiGet( "ZT_"+"Z139tbModGrup_"+sGXsfl_56_idx)) ;
            DeletePostValue( "ZT_"+"Z139tbModGrup_"+sGXsfl_56_idx) ;
            ChangePostValue( "Z541tbModGrupMetaOrden_"+sGXsfl_56_idx, cgiGet( "ZT_"+"Z541tbModGrupMetaOrden_"+sGXsfl_56_idx)) ;
            DeletePostValue( "ZT_"+"Z541tbModGrupMetaOrden_"+sGXsfl_56_idx) ;
            // The child count must be read after sGXsfl_56_idx is updated, because the hidden
            // field name carries the parent index. Brand row 2, for example, reads
            // "nRC_GXsfl_86_0002".
            nRC_GXsfl_86 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_86_"+sGXsfl_56_idx), ",", "."));
            nGXsfl_86_idx = 0;
            while ( nGXsfl_86_idx < nRC_GXsfl_86 )
            {
               nGXsfl_86_idx = (int)(nGXsfl_86_idx+1);
               // The year index is rebuilt from the current parent string, so the same year number
               // yields a different name under each brand row.
               sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0") + sGXsfl_56_idx;
               SubsflControlProps_8656( ) ;
               ChangePostValue( "Z536tbYear_"+sGXsfl_86_idx, cgiGet( "ZT_"+"Z536tbYear_"+sGXsfl_86_idx)) ;
               DeletePostValue( "ZT_"+"Z536tbYear_"+sGXsfl_86_idx) ;
               // The total has no ZT_ entry at this level; its posted T539 value becomes the O539
               // original instead.
               ChangePostValue( "O539TbTotal_"+sGXsfl_86_idx, cgiGet( "T539TbTotal_"+sGXsfl_86_idx)) ;
               DeletePostValue( "T539TbTotal_"+sGXsfl_86_idx) ;
               // The month count is keyed by the full year string, for example
               // "nRC_GXsfl_106_00020003".
               nRC_GXsfl_106 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_106_"+sGXsfl_86_idx), ",", "."));
               nGXsfl_106_idx = 0;
               while ( nGXsfl_106_idx < nRC_GXsfl_106 )
               {
                  nGXsfl_106_idx = (int)(nGXsfl_106_idx+1);
                  sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_86_idx;
                  SubsflControlProps_10657( ) ;
                  ChangePostValue( "Z537tbMes_"+sGXsfl_106_idx, cgiGet( "ZT_"+"Z537tbMes_"+sGXsfl_106_idx)) ;
                  DeletePostValue( "ZT_"+"Z537tbMes_"+sGXsfl_106_idx) ;
                  ChangePostValue( "Z538tbCantidad_"+sGXsfl_106_idx, cgiGet( "ZT_"+"Z538tbCantidad_"+sGXsfl_106_idx)) ;
                  DeletePostValue( "ZT_"+"Z538tbCantidad_"+sGXsfl_106_idx) ;
                  ChangePostValue( "O538tbCantidad_"+sGXsfl_106_idx, cgiGet( "T538tbCantidad_"+sGXsfl_106_idx)) ;
                  DeletePostValue( "T538tbCantidad_"+sGXsfl_106_idx) ;
               }
            }
         }
      }

      /// <summary>
      /// Describes grid 56 to the client. It sets the grid name, header, free-style class, padding
      /// and spacing. It then adds one column each for fabrikat, model group, order and name, with
      /// the current value and enabled flag, followed by the selection, hover and collapse
      /// settings. Numbers are formatted by NToC to a fixed length and then left-trimmed.
      /// </summary>
      protected void StartGridControl56( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Header", subGrid1_Header);
         Grid1Container.AddObjectProperty("Class", "FreeStyleGrid");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A140tbFabrikat));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabrikat_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A139tbModGrup));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ".", "")));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupMetaOrden_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A185tbModGrupName));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// The same grid description for grid 86, with two columns: year (four digits) and total (six
      /// digits).
      /// </summary>
      protected void StartGridControl86( )
      {
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("Header", subGrid2_Header);
         Grid2Container.AddObjectProperty("Class", "FreeStyleGrid");
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A536tbYear), 4, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbYear_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid2Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ".", "")));
         Grid2Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTbTotal_Enabled), 5, 0, ".", "")));
         Grid2Container.AddColumnProperties(Grid2Column);
         Grid2Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Selectedindex), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowselection), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Selectioncolor), 9, 0, ".", "")));
         Grid2Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowhovering), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Hoveringcolor), 9, 0, ".", "")));
         Grid2Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Allowcollapsing), 1, 0, ".", "")));
         Grid2Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Describes a month grid using the plain "Grid" class. SendRow0Z56 calls this once per year
      /// row, after recreating or clearing the container, so each year row gets its own month grid
      /// definition.
      /// </summary>
      protected void StartGridControl106( )
      {
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("GridName", "Gridagentemetas_marcas_year_mes");
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Header", subGridagentemetas_marcas_year_mes_Header);
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Class", "Grid");
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Backcolorstyle), 1, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("CmpContext", "");
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("InMasterPage", "false");
         Gridagentemetas_marcas_year_mesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagentemetas_marcas_year_mesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A537tbMes), 2, 0, ".", "")));
         Gridagentemetas_marcas_year_mesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbMes_Enabled), 5, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddColumnProperties(Gridagentemetas_marcas_year_mesColumn);
         Gridagentemetas_marcas_year_mesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagentemetas_marcas_year_mesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ".", "")));
         Gridagentemetas_marcas_year_mesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCantidad_Enabled), 5, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddColumnProperties(Gridagentemetas_marcas_year_mesColumn);
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Selectedindex), 4, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Allowselection), 1, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Selectioncolor), 9, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Allowhovering), 1, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Hoveringcolor), 9, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Allowcollapsing), 1, 0, ".", "")));
         Gridagentemetas_marcas_year_mesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagentemetas_marcas_year_mes_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Sets the names of the year row controls, including the nested month grid, with the
      /// sGXsfl_86_idx suffix. It must run after the index string changes and before a year row is
      /// sent or read. For example, year row 2 of brand row 3 gives "TBYEAR_00020003".
      /// </summary>
      protected void SubsflControlProps_8656( )
      {
         lblTextblocktbyear_Internalname = "TEXTBLOCKTBYEAR_"+sGXsfl_86_idx;
         edttbYear_Internalname = "TBYEAR_"+sGXsfl_86_idx;
         lblTextblocktbtotal_Internalname = "TEXTBLOCKTBTOTAL_"+sGXsfl_86_idx;
         edtTbTotal_Internalname = "TBTOTAL_"+sGXsfl_86_idx;
         lblTitlemes_Internalname = "TITLEMES_"+sGXsfl_86_idx;
         subGridagentemetas_marcas_year_mes_Internalname = "GRIDAGENTEMETAS_MARCAS_YEAR_MES_"+sGXsfl_86_idx;
      }

      /// <summary>
      /// Sets the two month row control names from sGXsfl_106_idx, for example
      /// "TBMES_000500020003".
      /// </summary>
      protected void SubsflControlProps_10657( )
      {
         edttbMes_Internalname = "TBMES_"+sGXsfl_106_idx;
         edttbCantidad_Internalname = "TBCANTIDAD_"+sGXsfl_106_idx;
      }

      /// <summary>
      /// Sets nRC_GXsfl_106 to 0 before sending. In the branch of SendRow0Z56 that replays posted
      /// month rows, a year row added this way therefore replays none. It then advances the year
      /// index, renames the controls and sends the row.
      /// </summary>
      protected void AddRow0Z56( )
      {
         nRC_GXsfl_106 = 0;
         nGXsfl_86_idx = (int)(nGXsfl_86_idx+1);
         sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0") + sGXsfl_56_idx;
         SubsflControlProps_8656( ) ;
         SendRow0Z56( ) ;
      }

      protected void AddRow0Z57( )
      {
         // The month index is advanced and the controls are renamed first, so SendRow0Z57 writes
         // under the new row's names.
         nGXsfl_106_idx = (int)(nGXsfl_106_idx+1);
         sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_86_idx;
         SubsflControlProps_10657( ) ;
         SendRow0Z57( ) ;
      }

      /// <summary>
      /// Stores in GXKey the value of the GX_SESSION_ID cookie, decrypted with the server key.
      /// </summary>
      protected void sendsecurityrow_5655( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// One year row of a brand row: the year and its total and, inside it, the month grid with
      /// its stored rows and blank rows for new months; then the hidden state of the row.
      /// </summary>
      protected void SendRow0Z56( )
      {
         Grid2Row = GXWebRow.GetNew(context);
         // The background style picks the row class suffix. Style 0 gives "Odd". Style 1 gives
         // "Uniform" and the all-rows colour. Style 2 gives "Odd" with a fixed colour. Style 3
         // alternates by row parity. The suffix is added only when subGrid2_Class is not empty.
         if ( subGrid2_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid2_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
         else if ( subGrid2_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid2_Backstyle = 0;
            subGrid2_Backcolor = subGrid2_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Uniform";
            }
         }
         else if ( subGrid2_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid2_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
            subGrid2_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid2_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid2_Backstyle = 1;
            // Parity uses only the year position inside its own grid: year row 2 gets "Even" and
            // year row 3 gets "Odd", whatever the brand row.
            if ( ((int)((nGXsfl_86_idx) % (2))) == 0 )
            {
               subGrid2_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Even";
               }
            }
            else
            {
               subGrid2_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Odd";
               }
            }
         }
         // When grid 86 is not paging, the first record on the page of this year's month grid is
         // read from the posted hidden field named with the year index. Otherwise it is 0. The
         // method resets it to 0 at the end.
         if ( GRID2_IsPaging == 0 )
         {
            GXCCtl = "GRIDAGENTEMETAS_MARCAS_YEAR_MES_nFirstRecordOnPage_" + sGXsfl_86_idx;
            GRIDAGENTEMETAS_MARCAS_YEAR_MES_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         }
         else
         {
            GRIDAGENTEMETAS_MARCAS_YEAR_MES_nFirstRecordOnPage = 0;
         }
         // Builds the year row layout as nested tables: a year label and edit, a total label and
         // edit, then an inner table with the "Mes" title and a subfile placeholder that the month
         // grid fills.
         Grid2Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrid2_Linesclass,""});
         Grid2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         Grid2Row.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {tblTable6_Internalname+"_"+sGXsfl_86_idx,(short)1,"Container","","","","","","",(short)1,(short)2,"","","","px","px",""});
         Grid2Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         Grid2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "vertical-align:top")+"\"","td5"});
         Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblocktbyear_Internalname,"Year","","",lblTextblocktbyear_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         Grid2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         // When the year changes, the client sets nIsMod to 1 for this year row and for its brand
         // row, so the parent row is also flagged as modified. The onfocus handler passes the row
         // index and grid 86.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_56_" + sGXsfl_86_idx + "',1);gx.fn.setControlValue('nIsMod_55_" + sGXsfl_56_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 95,'',false,'" + sGXsfl_86_idx + "',86)\"";
         ROClassString = "Attribute";
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edttbYear_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A536tbYear), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A536tbYear), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,95);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edttbYear_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edttbYear_Enabled,(short)1,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)86,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         Grid2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\""+CSSHelper.Prettify( "vertical-align:top")+"\"","td5"});
         Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblocktbtotal_Internalname,"Total","","",lblTextblocktbtotal_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         Grid2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         ROClassString = "Attribute";
         // The total edit gets no change tags, so editing it does not set the modified flags the
         // year edit sets.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtTbTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A539TbTotal), "ZZZZZ9")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtTbTotal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)1,edtTbTotal_Enabled,(short)0,"text","1",(short)6,"chr",(short)1,"row",(short)6,(short)0,(short)0,(short)86,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         Grid2Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         Grid2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","",""});
         Grid2Row.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {tblTable7_Internalname+"_"+sGXsfl_86_idx,(short)1,"Table95","","","","","","",(short)1,(short)2,"","","","px","px",""});
         Grid2Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
         Grid2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"","","SubTitle"});
         Grid2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTitlemes_Internalname,"Mes","","",lblTitlemes_Jsonclick,"'"+""+"'"+",false,"+"'"+""+"'","","",(short)0,"",(short)1,(short)1,(short)0,(short)0});
         Grid2Row.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"Gridagentemetas_marcas_year_mesContainer"});
         // In Ajax mode a new month container is created for each year row; otherwise the shared
         // container is cleared. Either way, month rows from the previous year row do not carry
         // over.
         if ( isAjaxCallMode( ) )
         {
            Gridagentemetas_marcas_year_mesContainer = new GXWebGrid( context);
         }
         else
         {
            Gridagentemetas_marcas_year_mesContainer.Clear();
         }
         StartGridControl106( ) ;
         // Saves the mode so it can be restored after blank or replayed rows force "INS".
         sMode57 = Gx_mode;
         // The month index starts again at 0 for each year row, so month names restart at "0001"
         // followed by the year string.
         nGXsfl_106_idx = 0;
         // There are three ways to fill the month rows. If nKeyPressed is 1 with no error, rows
         // are scanned from the database unless inserting. If nKeyPressed is 3 or 4, or 1 with
         // errors, the nRC_GXsfl_106 rows posted for this year are replayed. Otherwise rows are
         // scanned from the database with standalone setup for each row.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* No key pressed has been left. Read multi rows. */
            nBlankRcdCount57 = 5;
            if ( ! IsIns( ) )
            {
               // Rows found by the scan are marked as existing, and each one sends that flag in
               // its nRcdExists_57_ hidden field.
               nRcdExists_57 = 1;
               ScanStart0Z57( ) ;
               // The scan loop runs until RcdFound57 is 0. Each found record is loaded by
               // getByPrimaryKey0Z57 and sent through AddRow0Z57, which numbers it.
               while ( RcdFound57 != 0 )
               {
                  init_level_properties57( ) ;
                  getByPrimaryKey0Z57( ) ;
                  AddRow0Z57( ) ;
                  ScanNext0Z57( ) ;
               }
               ScanEnd0Z57( ) ;
               nBlankRcdCount57 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or direct access. */
            standaloneNotModal0Z57( ) ;
            standaloneModal0Z57( ) ;
            sMode57 = Gx_mode;
            // ReadRow0Z57 advances nGXsfl_106_idx itself, so the loop stops after nRC_GXsfl_106
            // rows. A posted row not marked as existing is sent in "INS" mode when not already
            // inserting. Once forced, the mode stays "INS" for the rest of the loop and is
            // restored from sMode57 afterwards.
            while ( nGXsfl_106_idx < nRC_GXsfl_106 )
            {
               ReadRow0Z57( ) ;
               if ( ( nRcdExists_57 == 0 ) && ! IsIns( ) )
               {
                  /* Display mode forced to insert. */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0Z57( ) ;
               }
               SendRow0Z57( ) ;
            }
            Gx_mode = sMode57;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            nBlankRcdCount57 = 5;
            nRcdExists_57 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0Z57( ) ;
               while ( RcdFound57 != 0 )
               {
                  // Here the index string for the next row is computed before loading, so the
                  // controls are named for that row during setup. AddRow0Z57 then increments the
                  // counter and recomputes the same string. For example, a counter of 0 gives
                  // "0001" plus the year string.
                  sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx+1), 4, 0), 4, "0") + sGXsfl_86_idx;
                  SubsflControlProps_10657( ) ;
                  init_level_properties57( ) ;
                  standaloneNotModal0Z57( ) ;
                  getByPrimaryKey0Z57( ) ;
                  standaloneModal0Z57( ) ;
                  AddRow0Z57( ) ;
                  ScanNext0Z57( ) ;
               }
               ScanEnd0Z57( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         sMode57 = Gx_mode;
         // Blank rows for new months are always sent in "INS" mode. The first blank row takes the
         // next position: with 3 stored months, the blanks start at "0004" plus the year string.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx+1), 4, 0), 4, "0") + sGXsfl_86_idx;
         SubsflControlProps_10657( ) ;
         InitAll0Z57( ) ;
         init_level_properties57( ) ;
         // New rows are flagged as not existing, not modified and not deleted, and SendRow0Z57
         // writes these flags as hidden fields.
         nRcdExists_57 = 0;
         nIsMod_57 = 0;
         nRcdDeleted_57 = 0;
         // Extra user-requested blank rows (nBlankRcdUsr57) are added only when no grid event was
         // posted (grid id plus row id is 0), or when the event targets grid 86 and this year row.
         // The row id is compared as a number with the whole year string, so "00020003" counts as
         // 20003.
         if ( ( GeneXus.Utils.NumberUtil.Val( EvtGridId, ".") + GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == 0 ) || ( ( Convert.ToDecimal( 86 ) == GeneXus.Utils.NumberUtil.Val( EvtGridId, ".") ) && ( GeneXus.Utils.NumberUtil.Val( EvtRowId, ".") == GeneXus.Utils.NumberUtil.Val( sGXsfl_86_idx, ".") ) ) )
         {
            nBlankRcdCount57 = (short)(nBlankRcdUsr57+nBlankRcdCount57);
         }
         fRowAdded = 0;
         // Sends nBlankRcdCount57 blank rows; the branches above set it to 5. With nKeyPressed 4,
         // focus goes only to the month field of the first blank row, which fRowAdded tracks.
         while ( nBlankRcdCount57 > 0 )
         {
            standaloneNotModal0Z57( ) ;
            standaloneModal0Z57( ) ;
            AddRow0Z57( ) ;
            if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
            {
               fRowAdded = 1;
               GX_FocusControl = edttbMes_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nBlankRcdCount57 = (short)(nBlankRcdCount57-1);
         }
         Gx_mode = sMode57;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Outside Ajax, the month grid is serialized into a ContainerData_ hidden field named
         // with the year index. In Ajax mode the grid is attached to the year row instead. The
         // DataV grid values are always written, through gx_hidden_field for Ajax or SPA requests
         // and as a raw input element otherwise.
         if ( ! isAjaxCallMode( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridagentemetas_marcas_year_mesContainerData"+"_"+sGXsfl_86_idx, Gridagentemetas_marcas_year_mesContainer.ToJavascriptSource());
         }
         if ( isAjaxCallMode( ) )
         {
            Grid2Row.AddGrid("Gridagentemetas_marcas_year_mes", Gridagentemetas_marcas_year_mesContainer);
         }
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridagentemetas_marcas_year_mesContainerDataV"+"_"+sGXsfl_86_idx, Gridagentemetas_marcas_year_mesContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"\"Gridagentemetas_marcas_year_mesContainerDataV"+"_"+sGXsfl_86_idx+"\" value='"+Gridagentemetas_marcas_year_mesContainer.GridValuesHidden()+"'/>") ;
         }
         // Hidden fields written between ajax_sending_grid_row(Grid2Row) and
         // ajax_sending_grid_row(null) belong to this year row in Ajax responses.
         context.httpAjaxContext.ajax_sending_grid_row(Grid2Row);
         send_integrity_lvl_hashes0Z56( ) ;
         // Old year and original total for this row; the next post reads them back through
         // ConfirmValues0Z0 and ReadRow0Z56.
         GXCCtl = "Z536tbYear_" + sGXsfl_86_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z536tbYear), 4, 0, ",", "")));
         GXCCtl = "O539TbTotal_" + sGXsfl_86_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O539TbTotal), 6, 0, ",", "")));
         // Records how many month rows were sent, blanks included; ReadRow0Z56 and
         // ConfirmValues0Z0 read this as the count of month rows to read. For example, 3 stored
         // months plus 5 blanks gives 8.
         GXCCtl = "nRC_GXsfl_106_" + sGXsfl_86_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_106_idx), 8, 0, ",", "")));
         // Row-state flags of the year row itself, read back by ReadRow0Z56 under the same names.
         GXCCtl = "nRcdDeleted_56_" + sGXsfl_86_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_56), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_56_" + sGXsfl_86_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_56), 4, 0, ",", "")));
         GXCCtl = "nIsMod_56_" + sGXsfl_86_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_56), 4, 0, ",", "")));
         // Enabled states are posted back so ReadRow0Z56 can restore each row's own setting.
         GxWebStd.gx_hidden_field( context, "TBYEAR_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbYear_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBTOTAL_"+sGXsfl_86_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTbTotal_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // Paging counters are cleared so the next year row starts fresh.
         GRIDAGENTEMETAS_MARCAS_YEAR_MES_nFirstRecordOnPage = 0;
         GRIDAGENTEMETAS_MARCAS_YEAR_MES_nCurrentRecord = 0;
         // The year row joins the grid 86 container only after all its hidden fields are written.
         Grid2Container.AddRow(Grid2Row);
      }

      /// <summary>
      /// Sends one month row into the month container of the current year row. It uses the same
      /// style rules as grid 86, but with its own colours, and parity based on nGXsfl_106_idx,
      /// which restarts under each year row.
      /// </summary>
      protected void SendRow0Z57( )
      {
         Gridagentemetas_marcas_year_mesRow = GXWebRow.GetNew(context);
         if ( subGridagentemetas_marcas_year_mes_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridagentemetas_marcas_year_mes_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridagentemetas_marcas_year_mes_Class, "") != 0 )
            {
               subGridagentemetas_marcas_year_mes_Linesclass = subGridagentemetas_marcas_year_mes_Class+"Odd";
            }
         }
         else if ( subGridagentemetas_marcas_year_mes_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridagentemetas_marcas_year_mes_Backstyle = 0;
            subGridagentemetas_marcas_year_mes_Backcolor = subGridagentemetas_marcas_year_mes_Allbackcolor;
            if ( StringUtil.StrCmp(subGridagentemetas_marcas_year_mes_Class, "") != 0 )
            {
               subGridagentemetas_marcas_year_mes_Linesclass = subGridagentemetas_marcas_year_mes_Class+"Uniform";
            }
         }
         else if ( subGridagentemetas_marcas_year_mes_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridagentemetas_marcas_year_mes_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridagentemetas_marcas_year_mes_Class, "") != 0 )
            {
               subGridagentemetas_marcas_year_mes_Linesclass = subGridagentemetas_marcas_year_mes_Class+"Odd";
            }
            subGridagentemetas_marcas_year_mes_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridagentemetas_marcas_year_mes_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridagentemetas_marcas_year_mes_Backstyle = 1;
            if ( ((int)((nGXsfl_106_idx) % (2))) == 0 )
            {
               subGridagentemetas_marcas_year_mes_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridagentemetas_marcas_year_mes_Class, "") != 0 )
               {
                  subGridagentemetas_marcas_year_mes_Linesclass = subGridagentemetas_marcas_year_mes_Class+"Even";
               }
            }
            else
            {
               subGridagentemetas_marcas_year_mes_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridagentemetas_marcas_year_mes_Class, "") != 0 )
               {
                  subGridagentemetas_marcas_year_mes_Linesclass = subGridagentemetas_marcas_year_mes_Class+"Odd";
               }
            }
         }
         /* Subfile cell */
         /* Single line edit */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_57_" + sGXsfl_106_idx + "',1);gx.fn.setControlValue('nIsMod_56_" + sGXsfl_86_idx + "',1);gx.fn.setControlValue('nIsMod_55_" + sGXsfl_56_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 107,'',false,'" + sGXsfl_106_idx + "',106)\"";
         ROClassString = "Attribute";
         // The month edit shows its value with the "Z9" picture and a two-character width, and
         // validates it as an integer on change and blur.
         Gridagentemetas_marcas_year_mesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbMes_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A537tbMes), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A537tbMes), "Z9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,107);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edttbMes_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edttbMes_Enabled,(short)1,"text","1",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)106,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         /* Single line edit */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_57_" + sGXsfl_106_idx + "',1);gx.fn.setControlValue('nIsMod_56_" + sGXsfl_86_idx + "',1);gx.fn.setControlValue('nIsMod_55_" + sGXsfl_56_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 108,'',false,'" + sGXsfl_106_idx + "',106)\"";
         ROClassString = "Attribute";
         // The quantity edit uses the "ZZZ9" picture and a four-character width.
         Gridagentemetas_marcas_year_mesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A538tbCantidad), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,108);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edttbCantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edttbCantidad_Enabled,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)106,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         context.httpAjaxContext.ajax_sending_grid_row(Gridagentemetas_marcas_year_mesRow);
         send_integrity_lvl_hashes0Z57( ) ;
         // Old and original values plus row flags. On the next post, ConfirmValues0Z0 and
         // ReadRow0Z57 read them back under these names.
         GXCCtl = "Z537tbMes_" + sGXsfl_106_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z537tbMes), 2, 0, ",", "")));
         GXCCtl = "Z538tbCantidad_" + sGXsfl_106_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z538tbCantidad), 4, 0, ",", "")));
         GXCCtl = "O538tbCantidad_" + sGXsfl_106_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O538tbCantidad), 4, 0, ",", "")));
         GXCCtl = "nRcdDeleted_57_" + sGXsfl_106_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_57), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_57_" + sGXsfl_106_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_57), 4, 0, ",", "")));
         GXCCtl = "nIsMod_57_" + sGXsfl_106_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_57), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TBMES_"+sGXsfl_106_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbMes_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBCANTIDAD_"+sGXsfl_106_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCantidad_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The month row joins the year's month container after its hidden fields are written.
         Gridagentemetas_marcas_year_mesContainer.AddRow(Gridagentemetas_marcas_year_mesRow);
      }

      /// <summary>
      /// Reads one posted brand row. The index is incremented first, so a caller starting from 0
      /// reads row 1. The enabled states come from the &lt;NAME&gt;_&lt;idx&gt;Enabled hidden
      /// fields written when the row was sent. Fabrikat is upper-cased on read.
      /// </summary>
      protected void ReadRow0Z55( )
      {
         nGXsfl_56_idx = (int)(nGXsfl_56_idx+1);
         sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
         SubsflControlProps_5655( ) ;
         edttbFabrikat_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABRIKAT_"+sGXsfl_56_idx+"Enabled"), ",", "."));
         edttbModGrup_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUP_"+sGXsfl_56_idx+"Enabled"), ",", "."));
         edttbModGrupMetaOrden_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPMETAORDEN_"+sGXsfl_56_idx+"Enabled"), ",", "."));
         edttbModGrupName_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPNAME_"+sGXsfl_56_idx+"Enabled"), ",", "."));
         A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
         A139tbModGrup = cgiGet( edttbModGrup_Internalname);
         // The order must lie between 0 and 99. Out of range, for example "150", adds GXM_badnum
         // on that row's control, sets AnyError, moves focus there and stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupMetaOrden_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupMetaOrden_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "TBMODGRUPMETAORDEN_" + sGXsfl_56_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbModGrupMetaOrden_Internalname;
            wbErr = true;
            A541tbModGrupMetaOrden = 0;
            n541tbModGrupMetaOrden = false;
         }
         else
         {
            A541tbModGrupMetaOrden = (short)(context.localUtil.CToN( cgiGet( edttbModGrupMetaOrden_Internalname), ",", "."));
            n541tbModGrupMetaOrden = false;
         }
         // The null flag is set whenever the order ends up 0. A valid 0 and a rejected value are
         // therefore both treated as null.
         n541tbModGrupMetaOrden = ((0==A541tbModGrupMetaOrden) ? true : false);
         A185tbModGrupName = cgiGet( edttbModGrupName_Internalname);
         n185tbModGrupName = false;
         GXCCtl = "Z140tbFabrikat_" + sGXsfl_56_idx;
         Z140tbFabrikat = cgiGet( GXCCtl);
         GXCCtl = "Z139tbModGrup_" + sGXsfl_56_idx;
         Z139tbModGrup = cgiGet( GXCCtl);
         GXCCtl = "Z541tbModGrupMetaOrden_" + sGXsfl_56_idx;
         Z541tbModGrupMetaOrden = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Number of year rows posted under this brand row; SendRow0Z56 wrote this count for the
         // year level.
         GXCCtl = "nRC_GXsfl_86_" + sGXsfl_56_idx;
         nRC_GXsfl_86 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_55_" + sGXsfl_56_idx;
         nRcdDeleted_55 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_55_" + sGXsfl_56_idx;
         nRcdExists_55 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_55_" + sGXsfl_56_idx;
         nIsMod_55 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Reads one posted year row. The year must lie between 0 and 9999; for example, 12000 is
      /// rejected and stored as 0. The total is read without a range check.
      /// </summary>
      protected void ReadRow0Z56( )
      {
         nGXsfl_86_idx = (int)(nGXsfl_86_idx+1);
         sGXsfl_86_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_86_idx), 4, 0), 4, "0") + sGXsfl_56_idx;
         SubsflControlProps_8656( ) ;
         edttbYear_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBYEAR_"+sGXsfl_86_idx+"Enabled"), ",", "."));
         edtTbTotal_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBTOTAL_"+sGXsfl_86_idx+"Enabled"), ",", "."));
         if ( ( ( context.localUtil.CToN( cgiGet( edttbYear_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbYear_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "TBYEAR_" + sGXsfl_86_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbYear_Internalname;
            wbErr = true;
            A536tbYear = 0;
         }
         else
         {
            A536tbYear = (short)(context.localUtil.CToN( cgiGet( edttbYear_Internalname), ",", "."));
         }
         A539TbTotal = (int)(context.localUtil.CToN( cgiGet( edtTbTotal_Internalname), ",", "."));
         n539TbTotal = false;
         GXCCtl = "Z536tbYear_" + sGXsfl_86_idx;
         Z536tbYear = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O539TbTotal_" + sGXsfl_86_idx;
         O539TbTotal = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n539TbTotal = false;
         GXCCtl = "nRC_GXsfl_106_" + sGXsfl_86_idx;
         // Number of month rows posted under this year, as written by SendRow0Z56.
         nRC_GXsfl_106 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_56_" + sGXsfl_86_idx;
         nRcdDeleted_56 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_56_" + sGXsfl_86_idx;
         nRcdExists_56 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_56_" + sGXsfl_86_idx;
         nIsMod_56 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Reads one posted month row. The month must lie between 0 and 99 and the quantity between 0
      /// and 9999. Each failure adds its own message, and focus ends on the last failing field,
      /// which is the quantity if both fail.
      /// </summary>
      protected void ReadRow0Z57( )
      {
         nGXsfl_106_idx = (int)(nGXsfl_106_idx+1);
         sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_86_idx;
         SubsflControlProps_10657( ) ;
         edttbMes_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMES_"+sGXsfl_106_idx+"Enabled"), ",", "."));
         edttbCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBCANTIDAD_"+sGXsfl_106_idx+"Enabled"), ",", "."));
         if ( ( ( context.localUtil.CToN( cgiGet( edttbMes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbMes_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "TBMES_" + sGXsfl_106_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbMes_Internalname;
            wbErr = true;
            A537tbMes = 0;
         }
         else
         {
            A537tbMes = (short)(context.localUtil.CToN( cgiGet( edttbMes_Internalname), ",", "."));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edttbCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbCantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "TBCANTIDAD_" + sGXsfl_106_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbCantidad_Internalname;
            wbErr = true;
            A538tbCantidad = 0;
            n538tbCantidad = false;
         }
         else
         {
            A538tbCantidad = (short)(context.localUtil.CToN( cgiGet( edttbCantidad_Internalname), ",", "."));
            n538tbCantidad = false;
         }
         // Old values and row flags that SendRow0Z57 wrote, after ConfirmValues0Z0 has moved any
         // ZT_ and T entries to these names.
         GXCCtl = "Z537tbMes_" + sGXsfl_106_idx;
         Z537tbMes = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z538tbCantidad_" + sGXsfl_106_idx;
         Z538tbCantidad = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "O538tbCantidad_" + sGXsfl_106_idx;
         O538tbCantidad = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_57_" + sGXsfl_106_idx;
         nRcdDeleted_57 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_57_" + sGXsfl_106_idx;
         nRcdExists_57 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_57_" + sGXsfl_106_idx;
         nIsMod_57 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Each Valid_ handler in this class only runs dynload_actions, with no field-specific check
      /// of its own.
      /// </summary>
      public void Valid_Tbfabrikat( )
      {
         dynload_actions( ) ;
      }

      public void Valid_Tbmodgrupname( )
      {
         dynload_actions( ) ;
      }

      public void Valid_Tbtotal( )
      {
         dynload_actions( ) ;
      }

      public void Valid_Tbmes( )
      {
         dynload_actions( ) ;
      }

      public void Valid_Tbcantidad( )
      {
         dynload_actions( ) ;
      }

   }

}
