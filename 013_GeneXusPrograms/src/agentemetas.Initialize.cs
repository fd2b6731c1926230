/*
 * Prepares the agentemetas page for a request by setting its working fields to empty strings, zero
 * or false and creating its web form, grids, rows and columns. It also allocates small result
 * arrays and passes them to two DataStoreProvider objects, one built over agentemetas__finanzas
 * and one over agentemetas__default. Each provider entry carries the very array objects held in
 * the page's fields, so those fields and the providers share them. The providers are built only
 * after every array they reference exists, and the final defaults for the agent and country fields
 * are applied after the providers are built.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace GeneXus.Programs
{
	public partial class agentemetas : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Resets the page's state. Both providers capture array references while they are built,
		/// so any field reassigned after that point stops being shared with them. This is why every
		/// T000Z buffer is assigned above the provider construction.
		/// </summary>
		public override void initialize()
		{
			// Empty strings are used instead of null, so string fields hold a usable value even
			// before a request fills them in.
			sPrefix = "";
			// Z179tbCountry and A179tbCountry start empty here, but the last two lines of this
			// method set both to CL. Because the later assignment wins, that is the value left
			// when the method returns.
			Z179tbCountry = "";
			Z135RZAGENTE = "";
			Z531RutAgenteRecep = "";
			Z140tbFabrikat = "";
			Z139tbModGrup = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A179tbCountry = "";
			A140tbFabrikat = "";
			A139tbModGrup = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form object is created once here, and later code on the page renders through it.
			Form = new GXWebForm();
			GX_FocusControl = "";
			Gx_mode = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			imgBtn_first_Jsonclick = "";
			imgBtn_first_separator_Jsonclick = "";
			imgBtn_previous_Jsonclick = "";
			imgBtn_previous_separator_Jsonclick = "";
			imgBtn_next_Jsonclick = "";
			imgBtn_next_separator_Jsonclick = "";
			imgBtn_last_Jsonclick = "";
			imgBtn_last_separator_Jsonclick = "";
			imgBtn_select_Jsonclick = "";
			imgBtn_select_separator_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			imgBtn_cancel2_separator_Jsonclick = "";
			imgBtn_delete2_Jsonclick = "";
			imgBtn_delete2_separator_Jsonclick = "";
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblockcodigoagente_Jsonclick = "";
			lblTextblockrzagente_Jsonclick = "";
			A135RZAGENTE = "";
			lblTitlemarcas_Jsonclick = "";
			// Each grid container is built with the same context as the providers, so all of them
			// work against one request context.
			Grid1Container = new GXWebGrid(context);
			sMode55 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A531RutAgenteRecep = "";
			// The collection starts empty on every initialize call, so entries from an earlier
			// request do not carry over.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			sMode56 = "";
			A185tbModGrupName = "";
			// Every result buffer is either a one-slot array or an array initialised with one
			// default element. The provider receives the array object itself, not a copy of its
			// content, so whatever is placed in slot 0 can be read back through the field.
			T000Z14_A134CODIGOAGENTE = new int[1] ;
			T000Z14_A135RZAGENTE = new string[] {""} ;
			// Each n-prefixed bool array directly follows the value array with the same suffix,
			// here T000Z14_A135RZAGENTE. The provider lists keep that value-then-flag pairing, and
			// adding a column means adding both arrays in that order.
			T000Z14_n135RZAGENTE = new bool[] {false} ;
			T000Z14_A535DMRAgente = new short[1] ;
			T000Z14_n535DMRAgente = new bool[] {false} ;
			T000Z14_A532ForumAgente = new short[1] ;
			T000Z14_n532ForumAgente = new bool[] {false} ;
			T000Z14_A531RutAgenteRecep = new string[] {""} ;
			T000Z14_n531RutAgenteRecep = new bool[] {false} ;
			T000Z14_A179tbCountry = new string[] {""} ;
			// T000Z13, T000Z15 and T000Z16 are narrower buffers: one country column, or country
			// plus agent code. They still need their own arrays because the provider entries are
			// separate.
			T000Z13_A179tbCountry = new string[] {""} ;
			T000Z15_A179tbCountry = new string[] {""} ;
			T000Z16_A179tbCountry = new string[] {""} ;
			T000Z16_A134CODIGOAGENTE = new int[1] ;
			// T000Z11, T000Z12 and T000Z14 share the same ten-array shape: agent code, RZAGENTE,
			// DMRAgente, ForumAgente and RutAgenteRecep with their flags, then country. Changing
			// one of these column lists means keeping this allocation, the provider entry and its
			// order in step.
			T000Z12_A134CODIGOAGENTE = new int[1] ;
			T000Z12_A135RZAGENTE = new string[] {""} ;
			T000Z12_n135RZAGENTE = new bool[] {false} ;
			T000Z12_A535DMRAgente = new short[1] ;
			T000Z12_n535DMRAgente = new bool[] {false} ;
			T000Z12_A532ForumAgente = new short[1] ;
			T000Z12_n532ForumAgente = new bool[] {false} ;
			T000Z12_A531RutAgenteRecep = new string[] {""} ;
			T000Z12_n531RutAgenteRecep = new bool[] {false} ;
			T000Z12_A179tbCountry = new string[] {""} ;
			sMode54 = "";
			T000Z17_A179tbCountry = new string[] {""} ;
			T000Z17_A134CODIGOAGENTE = new int[1] ;
			T000Z18_A179tbCountry = new string[] {""} ;
			T000Z18_A134CODIGOAGENTE = new int[1] ;
			T000Z11_A134CODIGOAGENTE = new int[1] ;
			T000Z11_A135RZAGENTE = new string[] {""} ;
			T000Z11_n135RZAGENTE = new bool[] {false} ;
			T000Z11_A535DMRAgente = new short[1] ;
			T000Z11_n535DMRAgente = new bool[] {false} ;
			T000Z11_A532ForumAgente = new short[1] ;
			T000Z11_n532ForumAgente = new bool[] {false} ;
			T000Z11_A531RutAgenteRecep = new string[] {""} ;
			T000Z11_n531RutAgenteRecep = new bool[] {false} ;
			T000Z11_A179tbCountry = new string[] {""} ;
			// The three T000Z22 arrays are passed only to pr_finanzas, not to pr_default, so they
			// form the sole entry of that provider.
			T000Z22_A683DTESii2_tbCountry = new string[] {""} ;
			T000Z22_A685DTESii2_TipoDTE = new short[1] ;
			T000Z22_A657DTESii2_Folio = new long[1] ;
			T000Z23_A179tbCountry = new string[] {""} ;
			T000Z23_A718CCSUsrCodigo = new string[] {""} ;
			T000Z23_A627CCSCodigo = new int[1] ;
			T000Z24_A179tbCountry = new string[] {""} ;
			T000Z24_A134CODIGOAGENTE = new int[1] ;
			T000Z24_A555AgenteLocalId = new string[] {""} ;
			T000Z25_A179tbCountry = new string[] {""} ;
			T000Z25_A624CCSGrupoID = new string[] {""} ;
			T000Z25_A627CCSCodigo = new int[1] ;
			T000Z26_A179tbCountry = new string[] {""} ;
			T000Z26_A134CODIGOAGENTE = new int[1] ;
			T000Z26_A140tbFabrikat = new string[] {""} ;
			T000Z26_A139tbModGrup = new string[] {""} ;
			T000Z27_A179tbCountry = new string[] {""} ;
			T000Z27_A134CODIGOAGENTE = new int[1] ;
			// Z185tbModGrupName is reset in the middle of the buffer allocations. Its position
			// does not matter, because it is not passed to either provider.
			Z185tbModGrupName = "";
			T000Z28_A134CODIGOAGENTE = new int[1] ;
			T000Z28_A541tbModGrupMetaOrden = new short[1] ;
			T000Z28_n541tbModGrupMetaOrden = new bool[] {false} ;
			T000Z28_A185tbModGrupName = new string[] {""} ;
			T000Z28_n185tbModGrupName = new bool[] {false} ;
			T000Z28_A179tbCountry = new string[] {""} ;
			T000Z28_A140tbFabrikat = new string[] {""} ;
			T000Z28_A139tbModGrup = new string[] {""} ;
			T000Z10_A185tbModGrupName = new string[] {""} ;
			T000Z10_n185tbModGrupName = new bool[] {false} ;
			T000Z29_A185tbModGrupName = new string[] {""} ;
			T000Z29_n185tbModGrupName = new bool[] {false} ;
			T000Z30_A179tbCountry = new string[] {""} ;
			T000Z30_A134CODIGOAGENTE = new int[1] ;
			T000Z30_A140tbFabrikat = new string[] {""} ;
			T000Z30_A139tbModGrup = new string[] {""} ;
			T000Z9_A134CODIGOAGENTE = new int[1] ;
			T000Z9_A541tbModGrupMetaOrden = new short[1] ;
			T000Z9_n541tbModGrupMetaOrden = new bool[] {false} ;
			T000Z9_A179tbCountry = new string[] {""} ;
			T000Z9_A140tbFabrikat = new string[] {""} ;
			T000Z9_A139tbModGrup = new string[] {""} ;
			T000Z8_A134CODIGOAGENTE = new int[1] ;
			T000Z8_A541tbModGrupMetaOrden = new short[1] ;
			T000Z8_n541tbModGrupMetaOrden = new bool[] {false} ;
			T000Z8_A179tbCountry = new string[] {""} ;
			T000Z8_A140tbFabrikat = new string[] {""} ;
			T000Z8_A139tbModGrup = new string[] {""} ;
			T000Z34_A185tbModGrupName = new string[] {""} ;
			T000Z34_n185tbModGrupName = new bool[] {false} ;
			T000Z35_A179tbCountry = new string[] {""} ;
			T000Z35_A134CODIGOAGENTE = new int[1] ;
			T000Z35_A140tbFabrikat = new string[] {""} ;
			T000Z35_A139tbModGrup = new string[] {""} ;
			T000Z35_A536tbYear = new short[1] ;
			T000Z36_A179tbCountry = new string[] {""} ;
			T000Z36_A134CODIGOAGENTE = new int[1] ;
			T000Z36_A140tbFabrikat = new string[] {""} ;
			T000Z36_A139tbModGrup = new string[] {""} ;
			T000Z38_A179tbCountry = new string[] {""} ;
			T000Z38_A134CODIGOAGENTE = new int[1] ;
			T000Z38_A140tbFabrikat = new string[] {""} ;
			T000Z38_A139tbModGrup = new string[] {""} ;
			T000Z38_A536tbYear = new short[1] ;
			T000Z38_A539TbTotal = new int[1] ;
			T000Z38_n539TbTotal = new bool[] {false} ;
			// T000Z7, T000Z40 and T000Z45 each hold only TbTotal and its flag. They are separate
			// arrays, so values placed in one never overwrite another.
			T000Z7_A539TbTotal = new int[1] ;
			T000Z7_n539TbTotal = new bool[] {false} ;
			T000Z40_A539TbTotal = new int[1] ;
			T000Z40_n539TbTotal = new bool[] {false} ;
			T000Z41_A179tbCountry = new string[] {""} ;
			T000Z41_A134CODIGOAGENTE = new int[1] ;
			T000Z41_A140tbFabrikat = new string[] {""} ;
			T000Z41_A139tbModGrup = new string[] {""} ;
			T000Z41_A536tbYear = new short[1] ;
			T000Z5_A179tbCountry = new string[] {""} ;
			T000Z5_A134CODIGOAGENTE = new int[1] ;
			T000Z5_A140tbFabrikat = new string[] {""} ;
			T000Z5_A139tbModGrup = new string[] {""} ;
			T000Z5_A536tbYear = new short[1] ;
			T000Z4_A179tbCountry = new string[] {""} ;
			T000Z4_A134CODIGOAGENTE = new int[1] ;
			T000Z4_A140tbFabrikat = new string[] {""} ;
			T000Z4_A139tbModGrup = new string[] {""} ;
			T000Z4_A536tbYear = new short[1] ;
			T000Z45_A539TbTotal = new int[1] ;
			T000Z45_n539TbTotal = new bool[] {false} ;
			T000Z46_A179tbCountry = new string[] {""} ;
			T000Z46_A134CODIGOAGENTE = new int[1] ;
			T000Z46_A140tbFabrikat = new string[] {""} ;
			T000Z46_A139tbModGrup = new string[] {""} ;
			T000Z46_A536tbYear = new short[1] ;
			T000Z47_A179tbCountry = new string[] {""} ;
			T000Z47_A134CODIGOAGENTE = new int[1] ;
			T000Z47_A140tbFabrikat = new string[] {""} ;
			T000Z47_A139tbModGrup = new string[] {""} ;
			T000Z47_A536tbYear = new short[1] ;
			// T000Z47 is the widest month-level buffer, with eight arrays: country, agent code,
			// fabrikat, model group, year, month, quantity and the quantity flag. T000Z3 and
			// T000Z2 repeat that shape.
			T000Z47_A537tbMes = new short[1] ;
			T000Z47_A538tbCantidad = new short[1] ;
			T000Z47_n538tbCantidad = new bool[] {false} ;
			T000Z48_A179tbCountry = new string[] {""} ;
			T000Z48_A134CODIGOAGENTE = new int[1] ;
			T000Z48_A140tbFabrikat = new string[] {""} ;
			T000Z48_A139tbModGrup = new string[] {""} ;
			T000Z48_A536tbYear = new short[1] ;
			T000Z48_A537tbMes = new short[1] ;
			T000Z3_A179tbCountry = new string[] {""} ;
			T000Z3_A134CODIGOAGENTE = new int[1] ;
			T000Z3_A140tbFabrikat = new string[] {""} ;
			T000Z3_A139tbModGrup = new string[] {""} ;
			T000Z3_A536tbYear = new short[1] ;
			T000Z3_A537tbMes = new short[1] ;
			T000Z3_A538tbCantidad = new short[1] ;
			T000Z3_n538tbCantidad = new bool[] {false} ;
			sMode57 = "";
			T000Z2_A179tbCountry = new string[] {""} ;
			T000Z2_A134CODIGOAGENTE = new int[1] ;
			T000Z2_A140tbFabrikat = new string[] {""} ;
			T000Z2_A139tbModGrup = new string[] {""} ;
			T000Z2_A536tbYear = new short[1] ;
			T000Z2_A537tbMes = new short[1] ;
			T000Z2_A538tbCantidad = new short[1] ;
			T000Z2_n538tbCantidad = new bool[] {false} ;
			T000Z52_A179tbCountry = new string[] {""} ;
			T000Z52_A134CODIGOAGENTE = new int[1] ;
			T000Z52_A140tbFabrikat = new string[] {""} ;
			T000Z52_A139tbModGrup = new string[] {""} ;
			T000Z52_A536tbYear = new short[1] ;
			T000Z52_A537tbMes = new short[1] ;
			// A row object is created for each grid next to its container: Grid1 here, Grid2 and
			// the third grid below.
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			lblTextblocktbfabrikat_Jsonclick = "";
			ROClassString = "";
			lblTextblocktbmodgrup_Jsonclick = "";
			lblTextblocktbmodgrupmetaorden_Jsonclick = "";
			lblTextblocktbmodgrupname_Jsonclick = "";
			lblTitleyear_Jsonclick = "";
			Grid2Container = new GXWebGrid(context);
			Grid2Row = new GXWebRow();
			subGrid2_Linesclass = "";
			lblTextblocktbyear_Jsonclick = "";
			lblTextblocktbtotal_Jsonclick = "";
			lblTitlemes_Jsonclick = "";
			// This third grid container uses the same context as the first two.
			Gridagentemetas_marcas_year_mesContainer = new GXWebGrid(context);
			Gridagentemetas_marcas_year_mesRow = new GXWebRow();
			subGridagentemetas_marcas_year_mes_Linesclass = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i531RutAgenteRecep = "";
			subGrid1_Header = "";
			// Column objects are created once per grid and are reused rather than rebuilt for each
			// row.
			Grid1Column = new GXWebColumn();
			subGrid2_Header = "";
			Grid2Column = new GXWebColumn();
			Gridagentemetas_marcas_year_mesColumn = new GXWebColumn();
			// T000Z53 is allocated late, but still before the provider line that references it.
			// Moving this line below the pr_default construction would leave that provider holding
			// a different array from the field.
			T000Z53_A179tbCountry = new string[] {""} ;
			// The ZZ fields are reset to empty together with the Z and A fields.
			ZZ179tbCountry = "";
			ZZ135RZAGENTE = "";
			ZZ531RutAgenteRecep = "";
			// Holds one entry, so the T000Z22 arrays sit at index 0 of this provider.
			pr_finanzas = new DataStoreProvider(context, new agentemetas__finanzas(), new Object[][]{
			new Object[]{T000Z22_A683DTESii2_tbCountry, T000Z22_A685DTESii2_TipoDTE, T000Z22_A657DTESii2_Folio}
			});
			// Entries here are told apart only by their position in the outer array. For example,
			// T000Z2 is index 0 and T000Z18 is index 15, and three empty entries fill 16 to 18,
			// which puts T000Z23 at index 19. Inserting or removing any entry, including an empty
			// one, shifts every later index.
			pr_default = new DataStoreProvider(context, new agentemetas__default(), new Object[][]{
				new Object[] {
				T000Z2_A179tbCountry, T000Z2_A134CODIGOAGENTE, T000Z2_A140tbFabrikat, T000Z2_A139tbModGrup, T000Z2_A536tbYear, T000Z2_A537tbMes, T000Z2_A538tbCantidad, T000Z2_n538tbCantidad
				}
				, new Object[] {
				T000Z3_A179tbCountry, T000Z3_A134CODIGOAGENTE, T000Z3_A140tbFabrikat, T000Z3_A139tbModGrup, T000Z3_A536tbYear, T000Z3_A537tbMes, T000Z3_A538tbCantidad, T000Z3_n538tbCantidad
				}
				, new Object[] {
				T000Z4_A179tbCountry, T000Z4_A134CODIGOAGENTE, T000Z4_A140tbFabrikat, T000Z4_A139tbModGrup, T000Z4_A536tbYear
				}
				, new Object[] {
				T000Z5_A179tbCountry, T000Z5_A134CODIGOAGENTE, T000Z5_A140tbFabrikat, T000Z5_A139tbModGrup, T000Z5_A536tbYear
				}
				, new Object[] {
				T000Z7_A539TbTotal, T000Z7_n539TbTotal
				}
				, new Object[] {
				T000Z8_A134CODIGOAGENTE, T000Z8_A541tbModGrupMetaOrden, T000Z8_n541tbModGrupMetaOrden, T000Z8_A179tbCountry, T000Z8_A140tbFabrikat, T000Z8_A139tbModGrup
				}
				, new Object[] {
				T000Z9_A134CODIGOAGENTE, T000Z9_A541tbModGrupMetaOrden, T000Z9_n541tbModGrupMetaOrden, T000Z9_A179tbCountry, T000Z9_A140tbFabrikat, T000Z9_A139tbModGrup
				}
				, new Object[] {
				T000Z10_A185tbModGrupName, T000Z10_n185tbModGrupName
				}
				, new Object[] {
				T000Z11_A134CODIGOAGENTE, T000Z11_A135RZAGENTE, T000Z11_n135RZAGENTE, T000Z11_A535DMRAgente, T000Z11_n535DMRAgente, T000Z11_A532ForumAgente, T000Z11_n532ForumAgente, T000Z11_A531RutAgenteRecep, T000Z11_n531RutAgenteRecep, T000Z11_A179tbCountry
				}
				, new Object[] {
				T000Z12_A134CODIGOAGENTE, T000Z12_A135RZAGENTE, T000Z12_n135RZAGENTE, T000Z12_A535DMRAgente, T000Z12_n535DMRAgente, T000Z12_A532ForumAgente, T000Z12_n532ForumAgente, T000Z12_A531RutAgenteRecep, T000Z12_n531RutAgenteRecep, T000Z12_A179tbCountry
				}
				, new Object[] {
				T000Z13_A179tbCountry
				}
				, new Object[] {
				T000Z14_A134CODIGOAGENTE, T000Z14_A135RZAGENTE, T000Z14_n135RZAGENTE, T000Z14_A535DMRAgente, T000Z14_n535DMRAgente, T000Z14_A532ForumAgente, T000Z14_n532ForumAgente, T000Z14_A531RutAgenteRecep, T000Z14_n531RutAgenteRecep, T000Z14_A179tbCountry
				}
				, new Object[] {
				T000Z15_A179tbCountry
				}
				, new Object[] {
				T000Z16_A179tbCountry, T000Z16_A134CODIGOAGENTE
				}
				, new Object[] {
				T000Z17_A179tbCountry, T000Z17_A134CODIGOAGENTE
				}
				, new Object[] {
				T000Z18_A179tbCountry, T000Z18_A134CODIGOAGENTE
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T000Z23_A179tbCountry, T000Z23_A718CCSUsrCodigo, T000Z23_A627CCSCodigo
				}
				, new Object[] {
				T000Z24_A179tbCountry, T000Z24_A134CODIGOAGENTE, T000Z24_A555AgenteLocalId
				}
				, new Object[] {
				T000Z25_A179tbCountry, T000Z25_A624CCSGrupoID, T000Z25_A627CCSCodigo
				}
				, new Object[] {
				T000Z26_A179tbCountry, T000Z26_A134CODIGOAGENTE, T000Z26_A140tbFabrikat, T000Z26_A139tbModGrup
				}
				, new Object[] {
				T000Z27_A179tbCountry, T000Z27_A134CODIGOAGENTE
				}
				, new Object[] {
				T000Z28_A134CODIGOAGENTE, T000Z28_A541tbModGrupMetaOrden, T000Z28_n541tbModGrupMetaOrden, T000Z28_A185tbModGrupName, T000Z28_n185tbModGrupName, T000Z28_A179tbCountry, T000Z28_A140tbFabrikat, T000Z28_A139tbModGrup
				}
				, new Object[] {
				T000Z29_A185tbModGrupName, T000Z29_n185tbModGrupName
				}
				, new Object[] {
				T000Z30_A179tbCountry, T000Z30_A134CODIGOAGENTE, T000Z30_A140tbFabrikat, T000Z30_A139tbModGrup
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T000Z34_A185tbModGrupName, T000Z34_n185tbModGrupName
				}
				, new Object[] {
				T000Z35_A179tbCountry, T000Z35_A134CODIGOAGENTE, T000Z35_A140tbFabrikat, T000Z35_A139tbModGrup, T000Z35_A536tbYear
				}
				, new Object[] {
				T000Z36_A179tbCountry, T000Z36_A134CODIGOAGENTE, T000Z36_A140tbFabrikat, T000Z36_A139tbModGrup
				}
				, new Object[] {
				T000Z38_A179tbCountry, T000Z38_A134CODIGOAGENTE, T000Z38_A140tbFabrikat, T000Z38_A139tbModGrup, T000Z38_A536tbYear, T000Z38_A539TbTotal, T000Z38_n539TbTotal
				}
				, new Object[] {
				T000Z40_A539TbTotal, T000Z40_n539TbTotal
				}
				, new Object[] {
				T000Z41_A179tbCountry, T000Z41_A134CODIGOAGENTE, T000Z41_A140tbFabrikat, T000Z41_A139tbModGrup, T000Z41_A536tbYear
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T000Z45_A539TbTotal, T000Z45_n539TbTotal
				}
				, new Object[] {
				T000Z46_A179tbCountry, T000Z46_A134CODIGOAGENTE, T000Z46_A140tbFabrikat, T000Z46_A139tbModGrup, T000Z46_A536tbYear
				}
				, new Object[] {
				T000Z47_A179tbCountry, T000Z47_A134CODIGOAGENTE, T000Z47_A140tbFabrikat, T000Z47_A139tbModGrup, T000Z47_A536tbYear, T000Z47_A537tbMes, T000Z47_A538tbCantidad, T000Z47_n538tbCantidad
				}
				, new Object[] {
				T000Z48_A179tbCountry, T000Z48_A134CODIGOAGENTE, T000Z48_A140tbFabrikat, T000Z48_A139tbModGrup, T000Z48_A536tbYear, T000Z48_A537tbMes
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T000Z52_A179tbCountry, T000Z52_A134CODIGOAGENTE, T000Z52_A140tbFabrikat, T000Z52_A139tbModGrup, T000Z52_A536tbYear, T000Z52_A537tbMes
				}
				, new Object[] {
				T000Z53_A179tbCountry
				}
			}
			);
			// These resets run after both providers exist. For each of DMRAgente, ForumAgente and
			// RutAgenteRecep, the Z, A and i forms get zero or an empty string, and the single n
			// flag for that field is set to false. That flag is shared by all three forms, so it
			// ends false whichever of them was written last.
			Z535DMRAgente = 0;
			n535DMRAgente = false;
			A535DMRAgente = 0;
			n535DMRAgente = false;
			i535DMRAgente = 0;
			n535DMRAgente = false;
			Z532ForumAgente = 0;
			n532ForumAgente = false;
			A532ForumAgente = 0;
			n532ForumAgente = false;
			i532ForumAgente = 0;
			n532ForumAgente = false;
			// Z531RutAgenteRecep and A531RutAgenteRecep were already emptied earlier in the
			// method. Setting them again here leaves the same values, together with the cleared
			// n531RutAgenteRecep flag.
			Z531RutAgenteRecep = "";
			n531RutAgenteRecep = false;
			A531RutAgenteRecep = "";
			n531RutAgenteRecep = false;
			i531RutAgenteRecep = "";
			n531RutAgenteRecep = false;
			// The country fields end with the literal CL, replacing the empty strings from the
			// start of the method. A fresh page therefore carries that value in both Z179tbCountry
			// and A179tbCountry.
			Z179tbCountry = "CL";
			A179tbCountry = "CL";
		}
	}
}
