/*
 * Prepares a page object of type erpmarcas for its first use, running as one part of a partial
 * class. Every string field is set to the empty string, and the web form, the two grids, their
 * rows and columns, and two property bags are created. One-element arrays are then allocated as
 * receive buffers for each data statement. These buffers are grouped into an array of arrays and
 * handed, with a new erpmarcas__default, to the DataStoreProvider kept in pr_default. Last,
 * several value copies and their shared null flags are reset to zero and false, after the provider
 * has been built.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using System;
namespace GeneXus.Programs {
	public partial class erpmarcas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fields used as strings elsewhere start as empty strings rather than null here, so later
		/// concatenation or comparison never meets a null reference. The form and grid objects also
		/// exist before any other member of the page runs. The method takes no input and depends
		/// only on the inherited context used by the grids and the data store provider.
		/// </summary>
		public override void initialize( )
		{
			// The prefix is cleared before any control names are built from it, so names carry no
			// leading text.
			sPrefix = "";
			// The three wcpO values are cleared together. Any later comparison against them starts
			// from empty strings, not from leftover or null state.
			wcpOA179tbCountry = "";
			wcpOAV7tbFabrikat = "";
			wcpOGx_mode = "";
			// The Z copies of the key and descriptive columns begin empty. The country Z copy is
			// cleared a second time after the provider is built.
			Z179tbCountry = "";
			Z140tbFabrikat = "";
			Z184tbFabrikatName = "";
			Z236tbFabrikatNameShort = "";
			Z372TbFabrikatTipo = "";
			Z533TbFabrikatForum = "";
			Z139tbModGrup = "";
			Z185tbModGrupName = "";
			Z239tbModGrupoName = "";
			// Command buffer, incoming web parameter and its backup, and the key text all start
			// empty, so request handling reads defined strings.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form is created before any rendering code adds tags, styles or hidden values to
			// it.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A372TbFabrikatTipo = "";
			A533TbFabrikatForum = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// The Jsonclick strings for the navigation, confirm, cancel and delete image buttons
			// and their separators all start empty. Each button therefore has a defined value even
			// when no handler text is assigned later.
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
			lblTextblocktbfabrikat_Jsonclick = "";
			A140tbFabrikat = "";
			lblTextblocktbfabrikatname_Jsonclick = "";
			A184tbFabrikatName = "";
			lblTextblocktbfabrikatorder_Jsonclick = "";
			lblTextblocktbfabrikatnameshort_Jsonclick = "";
			A236tbFabrikatNameShort = "";
			lblTextblocktbfabrikatestado_Jsonclick = "";
			lblTextblockt1_Jsonclick = "";
			lblTextblocktbfabrikatestado2_Jsonclick = "";
			lblTextblockt2_Jsonclick = "";
			// Both the image value and its _GXI companion start empty, so an absent image reads as
			// an empty string rather than null.
			A833TbFabrikatImagen = "";
			A40000TbFabrikatImagen_GXI = "";
			lblTitlemodelo_Jsonclick = "";
			// The model grid container is built with the page context. It must exist before rows
			// or columns are added to it later in this method or elsewhere.
			Griderpmarcas_modeloContainer = new GeneXus.WebControls.GXWebGrid( context);
			// The sMode strings are cleared for each grid level (7, 17 and 6) and the main record.
			sMode7 = "";
			lblTitlegrupo_Jsonclick = "";
			// The second grid gets its own container, also bound to the page context, so the two
			// grids keep their state apart.
			Griderpmarcas_grupoContainer = new GeneXus.WebControls.GXWebGrid( context);
			sMode17 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Two separate property bags and their hsh strings are created as pairs. Each bag is
			// filled independently and kept apart from the other pair.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode6 = "";
			// Event name, grid id, row id and event type start empty, so event parsing begins with
			// no event selected.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A239tbModGrupoName = "";
			A139tbModGrup = "";
			A185tbModGrupName = "";
			Z833TbFabrikatImagen = "";
			Z40000TbFabrikatImagen_GXI = "";
			// The receive buffers start here. Each is a one-element array that the provider can
			// write into for the current row. String buffers hold "", short, int and long buffers
			// hold 0, and date buffers hold DateTime.MinValue. None of them is null when first
			// read.
			T00058_A179tbCountry = new String[] {""} ;
			T00059_A140tbFabrikat = new String[] {""} ;
			T00059_A184tbFabrikatName = new String[] {""} ;
			// Each n-prefixed bool array is the null flag of the value array named just before it,
			// and starts false. Columns without such a flag, like the country and brand key
			// columns, are passed with no flag array.
			T00059_n184tbFabrikatName = new bool[] {false} ;
			// new short[1] gives a single element of 0, the same starting value that the string
			// buffers get with "".
			T00059_A234tbFabrikatOrder = new short[1] ;
			T00059_n234tbFabrikatOrder = new bool[] {false} ;
			T00059_A236tbFabrikatNameShort = new String[] {""} ;
			T00059_n236tbFabrikatNameShort = new bool[] {false} ;
			T00059_A257tbFabrikatEstado = new short[1] ;
			T00059_n257tbFabrikatEstado = new bool[] {false} ;
			T00059_A372TbFabrikatTipo = new String[] {""} ;
			T00059_n372TbFabrikatTipo = new bool[] {false} ;
			T00059_A533TbFabrikatForum = new String[] {""} ;
			T00059_n533TbFabrikatForum = new bool[] {false} ;
			T00059_A40000TbFabrikatImagen_GXI = new String[] {""} ;
			T00059_n40000TbFabrikatImagen_GXI = new bool[] {false} ;
			T00059_A179tbCountry = new String[] {""} ;
			T00059_A833TbFabrikatImagen = new String[] {""} ;
			T00059_n833TbFabrikatImagen = new bool[] {false} ;
			// T000510, T000511 and T000512 carry only the two key columns, country and brand, in
			// that order.
			T000510_A179tbCountry = new String[] {""} ;
			T000510_A140tbFabrikat = new String[] {""} ;
			T00057_A140tbFabrikat = new String[] {""} ;
			T00057_A184tbFabrikatName = new String[] {""} ;
			T00057_n184tbFabrikatName = new bool[] {false} ;
			T00057_A234tbFabrikatOrder = new short[1] ;
			T00057_n234tbFabrikatOrder = new bool[] {false} ;
			T00057_A236tbFabrikatNameShort = new String[] {""} ;
			T00057_n236tbFabrikatNameShort = new bool[] {false} ;
			T00057_A257tbFabrikatEstado = new short[1] ;
			T00057_n257tbFabrikatEstado = new bool[] {false} ;
			T00057_A372TbFabrikatTipo = new String[] {""} ;
			T00057_n372TbFabrikatTipo = new bool[] {false} ;
			T00057_A533TbFabrikatForum = new String[] {""} ;
			T00057_n533TbFabrikatForum = new bool[] {false} ;
			T00057_A40000TbFabrikatImagen_GXI = new String[] {""} ;
			T00057_n40000TbFabrikatImagen_GXI = new bool[] {false} ;
			T00057_A179tbCountry = new String[] {""} ;
			T00057_A833TbFabrikatImagen = new String[] {""} ;
			T00057_n833TbFabrikatImagen = new bool[] {false} ;
			T000511_A179tbCountry = new String[] {""} ;
			T000511_A140tbFabrikat = new String[] {""} ;
			T000512_A179tbCountry = new String[] {""} ;
			T000512_A140tbFabrikat = new String[] {""} ;
			T00056_A140tbFabrikat = new String[] {""} ;
			T00056_A184tbFabrikatName = new String[] {""} ;
			T00056_n184tbFabrikatName = new bool[] {false} ;
			T00056_A234tbFabrikatOrder = new short[1] ;
			T00056_n234tbFabrikatOrder = new bool[] {false} ;
			T00056_A236tbFabrikatNameShort = new String[] {""} ;
			T00056_n236tbFabrikatNameShort = new bool[] {false} ;
			T00056_A257tbFabrikatEstado = new short[1] ;
			T00056_n257tbFabrikatEstado = new bool[] {false} ;
			T00056_A372TbFabrikatTipo = new String[] {""} ;
			T00056_n372TbFabrikatTipo = new bool[] {false} ;
			T00056_A533TbFabrikatForum = new String[] {""} ;
			T00056_n533TbFabrikatForum = new bool[] {false} ;
			T00056_A40000TbFabrikatImagen_GXI = new String[] {""} ;
			T00056_n40000TbFabrikatImagen_GXI = new bool[] {false} ;
			T00056_A179tbCountry = new String[] {""} ;
			T00056_A833TbFabrikatImagen = new String[] {""} ;
			T00056_n833TbFabrikatImagen = new bool[] {false} ;
			// T000517 to T000521 buffer columns named for other tables. Each group starts with a
			// country-like column followed by a chassis-like column, and T000517 adds a dealer
			// code and two long price values.
			T000517_A359DiferenciasPais = new String[] {""} ;
			T000517_A271DiferenciasCHASIS = new String[] {""} ;
			T000517_A262DiferenciasCodDealer = new String[] {""} ;
			T000517_A275DiferenciasPrecioMayor = new long[1] ;
			T000517_A274DiferenciasPrecioMenor = new long[1] ;
			T000518_A355GarantiaPais = new String[] {""} ;
			T000518_A336GarantiaCHASIS = new String[] {""} ;
			// The date buffer starts at DateTime.MinValue, because a DateTime value cannot be
			// null.
			T000518_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
			T000519_A351FacturadosPais = new String[] {""} ;
			T000519_A287FacturadosCHASIS = new String[] {""} ;
			T000520_A347HomologadosPais = new String[] {""} ;
			T000520_A299HomologadosCHASIS = new String[] {""} ;
			T000521_A346ForumPais = new String[] {""} ;
			T000521_A316ForumCHASIS = new String[] {""} ;
			T000522_A179tbCountry = new String[] {""} ;
			T000522_A718CCSUsrCodigo = new String[] {""} ;
			T000522_A140tbFabrikat = new String[] {""} ;
			T000523_A179tbCountry = new String[] {""} ;
			T000523_A187UsrCod = new String[] {""} ;
			T000523_A140tbFabrikat = new String[] {""} ;
			T000524_A179tbCountry = new String[] {""} ;
			T000524_A140tbFabrikat = new String[] {""} ;
			// T000524 ends with a short code buffer. Its three buffers are listed in the provider
			// in the same order as declared here: country, brand, code.
			T000524_A203CorreosCodigo = new short[1] ;
			T000525_A179tbCountry = new String[] {""} ;
			// T000525 and T000535 declare the same eight column names in the same order, with date
			// and short buffers among the strings.
			T000525_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
			T000525_A138tbArt = new short[1] ;
			T000525_A139tbModGrup = new String[] {""} ;
			T000525_A140tbFabrikat = new String[] {""} ;
			T000525_A180tbTreibstoff = new String[] {""} ;
			T000525_A181tbAntrieb = new String[] {""} ;
			T000525_A182tbTyp = new String[] {""} ;
			T000526_A179tbCountry = new String[] {""} ;
			T000526_A140tbFabrikat = new String[] {""} ;
			T000527_A179tbCountry = new String[] {""} ;
			T000527_A140tbFabrikat = new String[] {""} ;
			T000527_A139tbModGrup = new String[] {""} ;
			// The model-group buffer sets T000527, T00055 and T00054 share one layout. After the
			// three key strings come status, name, order and grup, each followed by its null flag.
			T000527_A258tbModGrupEstado = new short[1] ;
			T000527_n258tbModGrupEstado = new bool[] {false} ;
			T000527_A185tbModGrupName = new String[] {""} ;
			T000527_n185tbModGrupName = new bool[] {false} ;
			T000527_A235tbModGrupOrder = new short[1] ;
			T000527_n235tbModGrupOrder = new bool[] {false} ;
			T000527_A237tbModGrupGrup = new short[1] ;
			T000527_n237tbModGrupGrup = new bool[] {false} ;
			T000528_A179tbCountry = new String[] {""} ;
			T000528_A140tbFabrikat = new String[] {""} ;
			T000528_A139tbModGrup = new String[] {""} ;
			T00055_A179tbCountry = new String[] {""} ;
			T00055_A140tbFabrikat = new String[] {""} ;
			T00055_A139tbModGrup = new String[] {""} ;
			T00055_A258tbModGrupEstado = new short[1] ;
			T00055_n258tbModGrupEstado = new bool[] {false} ;
			T00055_A185tbModGrupName = new String[] {""} ;
			T00055_n185tbModGrupName = new bool[] {false} ;
			T00055_A235tbModGrupOrder = new short[1] ;
			T00055_n235tbModGrupOrder = new bool[] {false} ;
			T00055_A237tbModGrupGrup = new short[1] ;
			T00055_n237tbModGrupGrup = new bool[] {false} ;
			T00054_A179tbCountry = new String[] {""} ;
			T00054_A140tbFabrikat = new String[] {""} ;
			T00054_A139tbModGrup = new String[] {""} ;
			T00054_A258tbModGrupEstado = new short[1] ;
			T00054_n258tbModGrupEstado = new bool[] {false} ;
			T00054_A185tbModGrupName = new String[] {""} ;
			T00054_n185tbModGrupName = new bool[] {false} ;
			T00054_A235tbModGrupOrder = new short[1] ;
			T00054_n235tbModGrupOrder = new bool[] {false} ;
			T00054_A237tbModGrupGrup = new short[1] ;
			T00054_n237tbModGrupGrup = new bool[] {false} ;
			T000532_A179tbCountry = new String[] {""} ;
			T000532_A140tbFabrikat = new String[] {""} ;
			T000532_A139tbModGrup = new String[] {""} ;
			T000532_A542tbModCode = new String[] {""} ;
			T000533_A179tbCountry = new String[] {""} ;
			// T000533 places an int buffer between country and brand, so its key columns are not
			// contiguous in its group.
			T000533_A134CODIGOAGENTE = new int[1] ;
			T000533_A140tbFabrikat = new String[] {""} ;
			T000533_A139tbModGrup = new String[] {""} ;
			T000534_A179tbCountry = new String[] {""} ;
			T000534_A140tbFabrikat = new String[] {""} ;
			T000534_A139tbModGrup = new String[] {""} ;
			T000534_A459teModCode = new String[] {""} ;
			T000535_A179tbCountry = new String[] {""} ;
			T000535_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
			T000535_A138tbArt = new short[1] ;
			T000535_A139tbModGrup = new String[] {""} ;
			T000535_A140tbFabrikat = new String[] {""} ;
			T000535_A180tbTreibstoff = new String[] {""} ;
			T000535_A181tbAntrieb = new String[] {""} ;
			T000535_A182tbTyp = new String[] {""} ;
			T000536_A179tbCountry = new String[] {""} ;
			T000536_A140tbFabrikat = new String[] {""} ;
			T000536_A139tbModGrup = new String[] {""} ;
			T000537_A179tbCountry = new String[] {""} ;
			T000537_A140tbFabrikat = new String[] {""} ;
			// The T000537, T00053 and T00052 groups use a short as the third key, tbModGrupo,
			// unlike the string tbModGrup key of the model groups.
			T000537_A238tbModGrupo = new short[1] ;
			T000537_A259tbModGrupoEstado = new short[1] ;
			T000537_n259tbModGrupoEstado = new bool[] {false} ;
			T000537_A239tbModGrupoName = new String[] {""} ;
			T000537_n239tbModGrupoName = new bool[] {false} ;
			T000537_A373tbModGrupoOrder = new short[1] ;
			T000537_n373tbModGrupoOrder = new bool[] {false} ;
			T000538_A179tbCountry = new String[] {""} ;
			T000538_A140tbFabrikat = new String[] {""} ;
			T000538_A238tbModGrupo = new short[1] ;
			T00053_A179tbCountry = new String[] {""} ;
			T00053_A140tbFabrikat = new String[] {""} ;
			T00053_A238tbModGrupo = new short[1] ;
			T00053_A259tbModGrupoEstado = new short[1] ;
			T00053_n259tbModGrupoEstado = new bool[] {false} ;
			T00053_A239tbModGrupoName = new String[] {""} ;
			T00053_n239tbModGrupoName = new bool[] {false} ;
			T00053_A373tbModGrupoOrder = new short[1] ;
			T00053_n373tbModGrupoOrder = new bool[] {false} ;
			T00052_A179tbCountry = new String[] {""} ;
			T00052_A140tbFabrikat = new String[] {""} ;
			T00052_A238tbModGrupo = new short[1] ;
			T00052_A259tbModGrupoEstado = new short[1] ;
			T00052_n259tbModGrupoEstado = new bool[] {false} ;
			T00052_A239tbModGrupoName = new String[] {""} ;
			T00052_n239tbModGrupoName = new bool[] {false} ;
			T00052_A373tbModGrupoOrder = new short[1] ;
			T00052_n373tbModGrupoOrder = new bool[] {false} ;
			T000542_A179tbCountry = new String[] {""} ;
			T000542_A140tbFabrikat = new String[] {""} ;
			T000542_A238tbModGrupo = new short[1] ;
			// One reusable row object per grid is created here. The lines-class strings that go
			// with each row start empty.
			Griderpmarcas_modeloRow = new GeneXus.WebControls.GXWebRow();
			subGriderpmarcas_modelo_Linesclass = "";
			ROClassString = "";
			Griderpmarcas_grupoRow = new GeneXus.WebControls.GXWebRow();
			subGriderpmarcas_grupo_Linesclass = "";
			// URL, form process text, body style and the blob control name start empty before
			// rendering.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXCCtlgxBlob = "";
			// A column object is created for each grid last, after both containers and rows
			// already exist.
			Griderpmarcas_modeloColumn = new GeneXus.WebControls.GXWebColumn();
			Griderpmarcas_grupoColumn = new GeneXus.WebControls.GXWebColumn();
			// The provider receives 41 buffer groups by position, so order matters. Inserting or
			// removing an entry shifts every later one. In this list the numeric suffix of each
			// group is its position plus two. T00052 is at index 0, T000517 is at index 15,
			// T000532 is at index 30, and T000542 is at index 40. The gaps for suffixes 13–16,
			// 29–31 and 39–41 are filled with empty Object[] entries, which hand those statements
			// no buffers. Inside a group the order is the one used for the declarations above,
			// with each n flag directly after its value array.
			pr_default = new DataStoreProvider(context, new erpmarcas__default(),
				new Object[][] {
					new Object[] {
					T00052_A179tbCountry, T00052_A140tbFabrikat, T00052_A238tbModGrupo, T00052_A259tbModGrupoEstado, T00052_n259tbModGrupoEstado, T00052_A239tbModGrupoName, T00052_n239tbModGrupoName, T00052_A373tbModGrupoOrder, T00052_n373tbModGrupoOrder
					}
					, new Object[] {
					T00053_A179tbCountry, T00053_A140tbFabrikat, T00053_A238tbModGrupo, T00053_A259tbModGrupoEstado, T00053_n259tbModGrupoEstado, T00053_A239tbModGrupoName, T00053_n239tbModGrupoName, T00053_A373tbModGrupoOrder, T00053_n373tbModGrupoOrder
					}
					, new Object[] {
					T00054_A179tbCountry, T00054_A140tbFabrikat, T00054_A139tbModGrup, T00054_A258tbModGrupEstado, T00054_n258tbModGrupEstado, T00054_A185tbModGrupName, T00054_n185tbModGrupName, T00054_A235tbModGrupOrder, T00054_n235tbModGrupOrder, T00054_A237tbModGrupGrup,
					T00054_n237tbModGrupGrup
					}
					, new Object[] {
					T00055_A179tbCountry, T00055_A140tbFabrikat, T00055_A139tbModGrup, T00055_A258tbModGrupEstado, T00055_n258tbModGrupEstado, T00055_A185tbModGrupName, T00055_n185tbModGrupName, T00055_A235tbModGrupOrder, T00055_n235tbModGrupOrder, T00055_A237tbModGrupGrup,
					T00055_n237tbModGrupGrup
					}
					, new Object[] {
					T00056_A140tbFabrikat, T00056_A184tbFabrikatName, T00056_n184tbFabrikatName, T00056_A234tbFabrikatOrder, T00056_n234tbFabrikatOrder, T00056_A236tbFabrikatNameShort, T00056_n236tbFabrikatNameShort, T00056_A257tbFabrikatEstado, T00056_n257tbFabrikatEstado, T00056_A372TbFabrikatTipo,
					T00056_n372TbFabrikatTipo, T00056_A533TbFabrikatForum, T00056_n533TbFabrikatForum, T00056_A40000TbFabrikatImagen_GXI, T00056_n40000TbFabrikatImagen_GXI, T00056_A179tbCountry, T00056_A833TbFabrikatImagen, T00056_n833TbFabrikatImagen
					}
					, new Object[] {
					T00057_A140tbFabrikat, T00057_A184tbFabrikatName, T00057_n184tbFabrikatName, T00057_A234tbFabrikatOrder, T00057_n234tbFabrikatOrder, T00057_A236tbFabrikatNameShort, T00057_n236tbFabrikatNameShort, T00057_A257tbFabrikatEstado, T00057_n257tbFabrikatEstado, T00057_A372TbFabrikatTipo,
					T00057_n372TbFabrikatTipo, T00057_A533TbFabrikatForum, T00057_n533TbFabrikatForum, T00057_A40000TbFabrikatImagen_GXI, T00057_n40000TbFabrikatImagen_GXI, T00057_A179tbCountry, T00057_A833TbFabrikatImagen, T00057_n833TbFabrikatImagen
					}
					, new Object[] {
					T00058_A179tbCountry
					}
					, new Object[] {
					T00059_A140tbFabrikat, T00059_A184tbFabrikatName, T00059_n184tbFabrikatName, T00059_A234tbFabrikatOrder, T00059_n234tbFabrikatOrder, T00059_A236tbFabrikatNameShort, T00059_n236tbFabrikatNameShort, T00059_A257tbFabrikatEstado, T00059_n257tbFabrikatEstado, T00059_A372TbFabrikatTipo,
					T00059_n372TbFabrikatTipo, T00059_A533TbFabrikatForum, T00059_n533TbFabrikatForum, T00059_A40000TbFabrikatImagen_GXI, T00059_n40000TbFabrikatImagen_GXI, T00059_A179tbCountry, T00059_A833TbFabrikatImagen, T00059_n833TbFabrikatImagen
					}
					, new Object[] {
					T000510_A179tbCountry, T000510_A140tbFabrikat
					}
					, new Object[] {
					T000511_A179tbCountry, T000511_A140tbFabrikat
					}
					, new Object[] {
					T000512_A179tbCountry, T000512_A140tbFabrikat
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000517_A359DiferenciasPais, T000517_A271DiferenciasCHASIS, T000517_A262DiferenciasCodDealer, T000517_A275DiferenciasPrecioMayor, T000517_A274DiferenciasPrecioMenor
					}
					, new Object[] {
					T000518_A355GarantiaPais, T000518_A336GarantiaCHASIS, T000518_A342GarantiaAaK
					}
					, new Object[] {
					T000519_A351FacturadosPais, T000519_A287FacturadosCHASIS
					}
					, new Object[] {
					T000520_A347HomologadosPais, T000520_A299HomologadosCHASIS
					}
					, new Object[] {
					T000521_A346ForumPais, T000521_A316ForumCHASIS
					}
					, new Object[] {
					T000522_A179tbCountry, T000522_A718CCSUsrCodigo, T000522_A140tbFabrikat
					}
					, new Object[] {
					T000523_A179tbCountry, T000523_A187UsrCod, T000523_A140tbFabrikat
					}
					, new Object[] {
					T000524_A179tbCountry, T000524_A140tbFabrikat, T000524_A203CorreosCodigo
					}
					, new Object[] {
					T000525_A179tbCountry, T000525_A137tbDatum, T000525_A138tbArt, T000525_A139tbModGrup, T000525_A140tbFabrikat, T000525_A180tbTreibstoff, T000525_A181tbAntrieb, T000525_A182tbTyp
					}
					, new Object[] {
					T000526_A179tbCountry, T000526_A140tbFabrikat
					}
					, new Object[] {
					T000527_A179tbCountry, T000527_A140tbFabrikat, T000527_A139tbModGrup, T000527_A258tbModGrupEstado, T000527_n258tbModGrupEstado, T000527_A185tbModGrupName, T000527_n185tbModGrupName, T000527_A235tbModGrupOrder, T000527_n235tbModGrupOrder, T000527_A237tbModGrupGrup,
					T000527_n237tbModGrupGrup
					}
					, new Object[] {
					T000528_A179tbCountry, T000528_A140tbFabrikat, T000528_A139tbModGrup
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000532_A179tbCountry, T000532_A140tbFabrikat, T000532_A139tbModGrup, T000532_A542tbModCode
					}
					, new Object[] {
					T000533_A179tbCountry, T000533_A134CODIGOAGENTE, T000533_A140tbFabrikat, T000533_A139tbModGrup
					}
					, new Object[] {
					T000534_A179tbCountry, T000534_A140tbFabrikat, T000534_A139tbModGrup, T000534_A459teModCode
					}
					, new Object[] {
					T000535_A179tbCountry, T000535_A137tbDatum, T000535_A138tbArt, T000535_A139tbModGrup, T000535_A140tbFabrikat, T000535_A180tbTreibstoff, T000535_A181tbAntrieb, T000535_A182tbTyp
					}
					, new Object[] {
					T000536_A179tbCountry, T000536_A140tbFabrikat, T000536_A139tbModGrup
					}
					, new Object[] {
					T000537_A179tbCountry, T000537_A140tbFabrikat, T000537_A238tbModGrupo, T000537_A259tbModGrupoEstado, T000537_n259tbModGrupoEstado, T000537_A239tbModGrupoName, T000537_n239tbModGrupoName, T000537_A373tbModGrupoOrder, T000537_n373tbModGrupoOrder
					}
					, new Object[] {
					T000538_A179tbCountry, T000538_A140tbFabrikat, T000538_A238tbModGrupo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000542_A179tbCountry, T000542_A140tbFabrikat, T000542_A238tbModGrupo
					}
				}
			);
			// The country key and its Z copy are cleared again after the provider exists. The
			// values are empty whatever the construction steps did.
			Z179tbCountry = "";
			A179tbCountry = "";
			// For each status column the Z, A and i copies all reset to 0. All three share one n
			// flag, which is set false after each copy. The final state is zero for all copies and
			// not-null, the same for the model-group status (259), the group status (258) and the
			// brand status (257).
			Z259tbModGrupoEstado = 0;
			n259tbModGrupoEstado = false;
			A259tbModGrupoEstado = 0;
			n259tbModGrupoEstado = false;
			i259tbModGrupoEstado = 0;
			n259tbModGrupoEstado = false;
			Z258tbModGrupEstado = 0;
			n258tbModGrupEstado = false;
			A258tbModGrupEstado = 0;
			n258tbModGrupEstado = false;
			i258tbModGrupEstado = 0;
			n258tbModGrupEstado = false;
			Z257tbFabrikatEstado = 0;
			n257tbFabrikatEstado = false;
			A257tbFabrikatEstado = 0;
			n257tbFabrikatEstado = false;
			i257tbFabrikatEstado = 0;
			n257tbFabrikatEstado = false;
		}

	}
}
