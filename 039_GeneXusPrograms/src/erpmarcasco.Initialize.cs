/*
 * Puts the erpmarcasco web page object into a known empty state and connects its database buffers.
 * initialize sets empty strings on the page's text, event and key fields, and creates the form,
 * two grids with their row and column helpers, and two property sets. It then allocates
 * one-element arrays that act as per-column buffers and hands them, grouped by statement slot, to
 * a DataStoreProvider built on erpmarcasco__default, so the provider and the page share the same
 * array objects. Last, it zeroes three numeric fields and their flags.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils ;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Data.SqlClient;
using GeneXus.Data.NTier ;
namespace GeneXus.Programs {
   public partial class erpmarcasco : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base initialize. The grid constructors below read context, so context must
      /// already be set when this runs. No field is read before it is assigned here, so the call
      /// order inside the method matters only for the buffers and pr_default.
      /// </summary>
      public override void initialize( )
      {
         // Starting every string at "" rather than null lets later concatenation and comparison
         // code treat these fields as plain text without null checks.
         sPrefix = "";
         // These three wcp fields start empty, so any comparison against an incoming value sees a
         // difference on first use.
         wcpOA179tbCountry = "";
         wcpOAV7tbFabrikat = "";
         wcpOGx_mode = "";
         // The Z-prefixed value fields for the country, brand, model group and grupo columns all
         // start empty here. Their image counterparts are set further down.
         Z179tbCountry = "";
         Z140tbFabrikat = "";
         Z184tbFabrikatName = "";
         Z236tbFabrikatNameShort = "";
         Z372TbFabrikatTipo = "";
         Z533TbFabrikatForum = "";
         Z139tbModGrup = "";
         Z185tbModGrupName = "";
         Z239tbModGrupoName = "";
         // Command buffer and the two web-parameter strings all start empty, so reading a
         // parameter before one is parsed yields "" rather than null.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is made on every initialize, so any form state from an earlier call
         // on this object is dropped.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // A372TbFabrikatTipo is the only A-prefixed brand column set this early. A140, A184,
         // A236, A833 and A533 are set among the control fields below.
         A372TbFabrikatTipo = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Image URL and style scratch strings start empty. They are filled while controls are
         // rendered.
         sImgUrl = "";
         // Each toolbar image button and its separator get an empty Jsonclick string. There are
         // eight pairs, from first to delete2.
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
         // The value fields of the brand record are interleaved with their label Jsonclick strings
         // in the order the controls appear, so a new field added here does not change any buffer
         // layout.
         A140tbFabrikat = "";
         lblTextblocktbfabrikatname_Jsonclick = "";
         A184tbFabrikatName = "";
         lblTextblocktbfabrikatorder_Jsonclick = "";
         lblTextblocktbfabrikatnameshort_Jsonclick = "";
         A236tbFabrikatNameShort = "";
         lblTextblocktbfabrikatestado_Jsonclick = "";
         lblTextblockt1_Jsonclick = "";
         lblTextblockt2_Jsonclick = "";
         // The image value and its _GXI companion start empty together. Their Z copies are cleared
         // the same way further down, so both pairs are consistent after initialize.
         A833TbFabrikatImagen = "";
         A40000TbFabrikatImagen_GXI = "";
         lblTitlemodelo_Jsonclick = "";
         // Each grid container takes context when it is built. This is why initialize needs
         // context available.
         Griderpmarcas_modeloContainer = new GXWebGrid( context);
         // sMode7, sMode17 and, further down, sMode6 all start empty, one per grid and one for the
         // main record.
         sMode7 = "";
         lblTitlegrupo_Jsonclick = "";
         // The second grid is built the same way as the first, with its own mode string.
         Griderpmarcas_grupoContainer = new GXWebGrid( context);
         sMode17 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A533TbFabrikatForum = "";
         // Each GXProperties set is paired with its own hash string, and both pairs start empty.
         // Nothing in this method fills them.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode6 = "";
         // The event name, grid id, row id and event type all start empty, so an unparsed request
         // carries no event.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The end-of-transaction message text and code both start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A239tbModGrupoName = "";
         A139tbModGrup = "";
         A185tbModGrupName = "";
         // Z copies of the image and its _GXI value, cleared to match the A copies set above.
         Z833TbFabrikatImagen = "";
         Z40000TbFabrikatImagen_GXI = "";
         // Each column buffer is a one-element array, so it holds one value at a time. Reference
         // arrays start at "", false or DateTime.MinValue. short, int and long arrays start at 0
         // by the language default.
         T001G8_A179tbCountry = new string[] {""} ;
         // T001G9 lists eighteen arrays. Nine of them hold values, and seven of those are followed
         // by an n-prefixed bool array. In the provider group further down, each such flag sits
         // directly after its value.
         T001G9_A140tbFabrikat = new string[] {""} ;
         T001G9_A184tbFabrikatName = new string[] {""} ;
         T001G9_n184tbFabrikatName = new bool[] {false} ;
         T001G9_A234tbFabrikatOrder = new short[1] ;
         T001G9_n234tbFabrikatOrder = new bool[] {false} ;
         T001G9_A236tbFabrikatNameShort = new string[] {""} ;
         T001G9_n236tbFabrikatNameShort = new bool[] {false} ;
         T001G9_A257tbFabrikatEstado = new short[1] ;
         T001G9_n257tbFabrikatEstado = new bool[] {false} ;
         T001G9_A372TbFabrikatTipo = new string[] {""} ;
         T001G9_n372TbFabrikatTipo = new bool[] {false} ;
         T001G9_A533TbFabrikatForum = new string[] {""} ;
         T001G9_n533TbFabrikatForum = new bool[] {false} ;
         T001G9_A40000TbFabrikatImagen_GXI = new string[] {""} ;
         T001G9_n40000TbFabrikatImagen_GXI = new bool[] {false} ;
         // A179tbCountry is declared late in the T001G9, T001G7 and T001G6 groups. In the provider
         // group it sits at that same late position, after the _GXI pair and before the image
         // pair.
         T001G9_A179tbCountry = new string[] {""} ;
         T001G9_A833TbFabrikatImagen = new string[] {""} ;
         T001G9_n833TbFabrikatImagen = new bool[] {false} ;
         // T001G10 has two buffers, country then brand. T001G11, T001G12 and T001G26 use the same
         // two-column order.
         T001G10_A179tbCountry = new string[] {""} ;
         T001G10_A140tbFabrikat = new string[] {""} ;
         // T001G7 has the same eighteen-column order as T001G9.
         T001G7_A140tbFabrikat = new string[] {""} ;
         T001G7_A184tbFabrikatName = new string[] {""} ;
         T001G7_n184tbFabrikatName = new bool[] {false} ;
         T001G7_A234tbFabrikatOrder = new short[1] ;
         T001G7_n234tbFabrikatOrder = new bool[] {false} ;
         T001G7_A236tbFabrikatNameShort = new string[] {""} ;
         T001G7_n236tbFabrikatNameShort = new bool[] {false} ;
         T001G7_A257tbFabrikatEstado = new short[1] ;
         T001G7_n257tbFabrikatEstado = new bool[] {false} ;
         T001G7_A372TbFabrikatTipo = new string[] {""} ;
         T001G7_n372TbFabrikatTipo = new bool[] {false} ;
         T001G7_A533TbFabrikatForum = new string[] {""} ;
         T001G7_n533TbFabrikatForum = new bool[] {false} ;
         T001G7_A40000TbFabrikatImagen_GXI = new string[] {""} ;
         T001G7_n40000TbFabrikatImagen_GXI = new bool[] {false} ;
         T001G7_A179tbCountry = new string[] {""} ;
         T001G7_A833TbFabrikatImagen = new string[] {""} ;
         T001G7_n833TbFabrikatImagen = new bool[] {false} ;
         T001G11_A179tbCountry = new string[] {""} ;
         T001G11_A140tbFabrikat = new string[] {""} ;
         T001G12_A179tbCountry = new string[] {""} ;
         T001G12_A140tbFabrikat = new string[] {""} ;
         // T001G6 is the third statement with that eighteen-column order. It lands in slot 4 of
         // the provider, ahead of T001G7 in slot 5.
         T001G6_A140tbFabrikat = new string[] {""} ;
         T001G6_A184tbFabrikatName = new string[] {""} ;
         T001G6_n184tbFabrikatName = new bool[] {false} ;
         T001G6_A234tbFabrikatOrder = new short[1] ;
         T001G6_n234tbFabrikatOrder = new bool[] {false} ;
         T001G6_A236tbFabrikatNameShort = new string[] {""} ;
         T001G6_n236tbFabrikatNameShort = new bool[] {false} ;
         T001G6_A257tbFabrikatEstado = new short[1] ;
         T001G6_n257tbFabrikatEstado = new bool[] {false} ;
         T001G6_A372TbFabrikatTipo = new string[] {""} ;
         T001G6_n372TbFabrikatTipo = new bool[] {false} ;
         T001G6_A533TbFabrikatForum = new string[] {""} ;
         T001G6_n533TbFabrikatForum = new bool[] {false} ;
         T001G6_A40000TbFabrikatImagen_GXI = new string[] {""} ;
         T001G6_n40000TbFabrikatImagen_GXI = new bool[] {false} ;
         T001G6_A179tbCountry = new string[] {""} ;
         T001G6_A833TbFabrikatImagen = new string[] {""} ;
         T001G6_n833TbFabrikatImagen = new bool[] {false} ;
         // T001G17 mixes three string columns with two long columns. The long arrays start at 0.
         T001G17_A359DiferenciasPais = new string[] {""} ;
         T001G17_A271DiferenciasCHASIS = new string[] {""} ;
         T001G17_A262DiferenciasCodDealer = new string[] {""} ;
         T001G17_A275DiferenciasPrecioMayor = new long[1] ;
         T001G17_A274DiferenciasPrecioMenor = new long[1] ;
         T001G18_A355GarantiaPais = new string[] {""} ;
         T001G18_A336GarantiaCHASIS = new string[] {""} ;
         // Date buffers start at DateTime.MinValue, which gives a defined value instead of a null
         // element.
         T001G18_A342GarantiaAaK = new DateTime[] {DateTime.MinValue} ;
         T001G19_A351FacturadosPais = new string[] {""} ;
         T001G19_A287FacturadosCHASIS = new string[] {""} ;
         T001G20_A347HomologadosPais = new string[] {""} ;
         T001G20_A299HomologadosCHASIS = new string[] {""} ;
         T001G21_A346ForumPais = new string[] {""} ;
         T001G21_A316ForumCHASIS = new string[] {""} ;
         // In T001G22 and T001G23 the brand column comes third, after a user column, rather than
         // second as in most groups.
         T001G22_A179tbCountry = new string[] {""} ;
         T001G22_A718CCSUsrCodigo = new string[] {""} ;
         T001G22_A140tbFabrikat = new string[] {""} ;
         T001G23_A179tbCountry = new string[] {""} ;
         T001G23_A187UsrCod = new string[] {""} ;
         T001G23_A140tbFabrikat = new string[] {""} ;
         T001G24_A179tbCountry = new string[] {""} ;
         T001G24_A140tbFabrikat = new string[] {""} ;
         T001G24_A203CorreosCodigo = new short[1] ;
         // T001G25 and T001G35 share one eight-column layout: country, date, short, model group,
         // brand, then three strings.
         T001G25_A179tbCountry = new string[] {""} ;
         T001G25_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         T001G25_A138tbArt = new short[1] ;
         T001G25_A139tbModGrup = new string[] {""} ;
         T001G25_A140tbFabrikat = new string[] {""} ;
         T001G25_A180tbTreibstoff = new string[] {""} ;
         T001G25_A181tbAntrieb = new string[] {""} ;
         T001G25_A182tbTyp = new string[] {""} ;
         T001G26_A179tbCountry = new string[] {""} ;
         T001G26_A140tbFabrikat = new string[] {""} ;
         // T001G27 has the same eleven-column order as T001G4 and T001G5. Each of its four value
         // columns after the first three keys has a flag.
         T001G27_A179tbCountry = new string[] {""} ;
         T001G27_A140tbFabrikat = new string[] {""} ;
         T001G27_A139tbModGrup = new string[] {""} ;
         T001G27_A258tbModGrupEstado = new short[1] ;
         T001G27_n258tbModGrupEstado = new bool[] {false} ;
         T001G27_A185tbModGrupName = new string[] {""} ;
         T001G27_n185tbModGrupName = new bool[] {false} ;
         T001G27_A235tbModGrupOrder = new short[1] ;
         T001G27_n235tbModGrupOrder = new bool[] {false} ;
         T001G27_A237tbModGrupGrup = new short[1] ;
         T001G27_n237tbModGrupGrup = new bool[] {false} ;
         // T001G28 and T001G36 both carry country, brand and model group, in that order.
         T001G28_A179tbCountry = new string[] {""} ;
         T001G28_A140tbFabrikat = new string[] {""} ;
         T001G28_A139tbModGrup = new string[] {""} ;
         // T001G5 and T001G4 repeat the T001G27 eleven-column layout with flags after the estado,
         // name, order and grup values.
         T001G5_A179tbCountry = new string[] {""} ;
         T001G5_A140tbFabrikat = new string[] {""} ;
         T001G5_A139tbModGrup = new string[] {""} ;
         T001G5_A258tbModGrupEstado = new short[1] ;
         T001G5_n258tbModGrupEstado = new bool[] {false} ;
         T001G5_A185tbModGrupName = new string[] {""} ;
         T001G5_n185tbModGrupName = new bool[] {false} ;
         T001G5_A235tbModGrupOrder = new short[1] ;
         T001G5_n235tbModGrupOrder = new bool[] {false} ;
         T001G5_A237tbModGrupGrup = new short[1] ;
         T001G5_n237tbModGrupGrup = new bool[] {false} ;
         T001G4_A179tbCountry = new string[] {""} ;
         T001G4_A140tbFabrikat = new string[] {""} ;
         T001G4_A139tbModGrup = new string[] {""} ;
         T001G4_A258tbModGrupEstado = new short[1] ;
         T001G4_n258tbModGrupEstado = new bool[] {false} ;
         T001G4_A185tbModGrupName = new string[] {""} ;
         T001G4_n185tbModGrupName = new bool[] {false} ;
         T001G4_A235tbModGrupOrder = new short[1] ;
         T001G4_n235tbModGrupOrder = new bool[] {false} ;
         T001G4_A237tbModGrupGrup = new short[1] ;
         T001G4_n237tbModGrupGrup = new bool[] {false} ;
         // T001G32 and T001G34 add a fourth string column after the three keys.
         T001G32_A179tbCountry = new string[] {""} ;
         T001G32_A140tbFabrikat = new string[] {""} ;
         T001G32_A139tbModGrup = new string[] {""} ;
         T001G32_A542tbModCode = new string[] {""} ;
         // In T001G33 the int column sits second, between country and brand.
         T001G33_A179tbCountry = new string[] {""} ;
         T001G33_A134CODIGOAGENTE = new int[1] ;
         T001G33_A140tbFabrikat = new string[] {""} ;
         T001G33_A139tbModGrup = new string[] {""} ;
         T001G34_A179tbCountry = new string[] {""} ;
         T001G34_A140tbFabrikat = new string[] {""} ;
         T001G34_A139tbModGrup = new string[] {""} ;
         T001G34_A459teModCode = new string[] {""} ;
         T001G35_A179tbCountry = new string[] {""} ;
         T001G35_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         T001G35_A138tbArt = new short[1] ;
         T001G35_A139tbModGrup = new string[] {""} ;
         T001G35_A140tbFabrikat = new string[] {""} ;
         T001G35_A180tbTreibstoff = new string[] {""} ;
         T001G35_A181tbAntrieb = new string[] {""} ;
         T001G35_A182tbTyp = new string[] {""} ;
         T001G36_A179tbCountry = new string[] {""} ;
         T001G36_A140tbFabrikat = new string[] {""} ;
         T001G36_A139tbModGrup = new string[] {""} ;
         // T001G37, T001G3 and T001G2 share a nine-column layout: three keys including a short,
         // then estado, name and order, each followed by its flag.
         T001G37_A179tbCountry = new string[] {""} ;
         T001G37_A140tbFabrikat = new string[] {""} ;
         T001G37_A238tbModGrupo = new short[1] ;
         T001G37_A259tbModGrupoEstado = new short[1] ;
         T001G37_n259tbModGrupoEstado = new bool[] {false} ;
         T001G37_A239tbModGrupoName = new string[] {""} ;
         T001G37_n239tbModGrupoName = new bool[] {false} ;
         T001G37_A373tbModGrupoOrder = new short[1] ;
         T001G37_n373tbModGrupoOrder = new bool[] {false} ;
         // T001G38 and T001G42 carry only the three keys, country, brand and the short grupo key.
         T001G38_A179tbCountry = new string[] {""} ;
         T001G38_A140tbFabrikat = new string[] {""} ;
         T001G38_A238tbModGrupo = new short[1] ;
         T001G3_A179tbCountry = new string[] {""} ;
         T001G3_A140tbFabrikat = new string[] {""} ;
         T001G3_A238tbModGrupo = new short[1] ;
         T001G3_A259tbModGrupoEstado = new short[1] ;
         T001G3_n259tbModGrupoEstado = new bool[] {false} ;
         T001G3_A239tbModGrupoName = new string[] {""} ;
         T001G3_n239tbModGrupoName = new bool[] {false} ;
         T001G3_A373tbModGrupoOrder = new short[1] ;
         T001G3_n373tbModGrupoOrder = new bool[] {false} ;
         T001G2_A179tbCountry = new string[] {""} ;
         T001G2_A140tbFabrikat = new string[] {""} ;
         T001G2_A238tbModGrupo = new short[1] ;
         T001G2_A259tbModGrupoEstado = new short[1] ;
         T001G2_n259tbModGrupoEstado = new bool[] {false} ;
         T001G2_A239tbModGrupoName = new string[] {""} ;
         T001G2_n239tbModGrupoName = new bool[] {false} ;
         T001G2_A373tbModGrupoOrder = new short[1] ;
         T001G2_n373tbModGrupoOrder = new bool[] {false} ;
         T001G42_A179tbCountry = new string[] {""} ;
         T001G42_A140tbFabrikat = new string[] {""} ;
         T001G42_A238tbModGrupo = new short[1] ;
         // Each grid gets a GXWebRow and an empty lines-class string. The read-only class string
         // is shared between them.
         Griderpmarcas_modeloRow = new GXWebRow();
         subGriderpmarcas_modelo_Linesclass = "";
         ROClassString = "";
         Griderpmarcas_grupoRow = new GXWebRow();
         subGriderpmarcas_grupo_Linesclass = "";
         // Dynamic URL, form-process string, body style and blob control name all start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXCCtlgxBlob = "";
         // Column helpers for both grids are created here, after the rows.
         Griderpmarcas_modeloColumn = new GXWebColumn();
         Griderpmarcas_grupoColumn = new GXWebColumn();
         // The outer array has 41 slots, and slot i holds the buffers of statement T001G(i+2). For
         // example, T001G2 is slot 0, T001G12 slot 10 and T001G42 slot 40. Ten slots are empty
         // arrays: 11–14, 27–29 and 37–39, which correspond to numbers 13–16, 29–31 and 39–41, and
         // they have no output buffers. The provider receives the array objects themselves. If a
         // buffer field is assigned a new array after this line, the field and the provider no
         // longer share it.
         pr_default = new DataStoreProvider(context, new erpmarcasco__default(),
             new Object[][] {
                 new Object[] {
                T001G2_A179tbCountry, T001G2_A140tbFabrikat, T001G2_A238tbModGrupo, T001G2_A259tbModGrupoEstado, T001G2_n259tbModGrupoEstado, T001G2_A239tbModGrupoName, T001G2_n239tbModGrupoName, T001G2_A373tbModGrupoOrder, T001G2_n373tbModGrupoOrder
                }
                , new Object[] {
                T001G3_A179tbCountry, T001G3_A140tbFabrikat, T001G3_A238tbModGrupo, T001G3_A259tbModGrupoEstado, T001G3_n259tbModGrupoEstado, T001G3_A239tbModGrupoName, T001G3_n239tbModGrupoName, T001G3_A373tbModGrupoOrder, T001G3_n373tbModGrupoOrder
                }
                , new Object[] {
                T001G4_A179tbCountry, T001G4_A140tbFabrikat, T001G4_A139tbModGrup, T001G4_A258tbModGrupEstado, T001G4_n258tbModGrupEstado, T001G4_A185tbModGrupName, T001G4_n185tbModGrupName, T001G4_A235tbModGrupOrder, T001G4_n235tbModGrupOrder, T001G4_A237tbModGrupGrup,
                T001G4_n237tbModGrupGrup
                }
                , new Object[] {
                T001G5_A179tbCountry, T001G5_A140tbFabrikat, T001G5_A139tbModGrup, T001G5_A258tbModGrupEstado, T001G5_n258tbModGrupEstado, T001G5_A185tbModGrupName, T001G5_n185tbModGrupName, T001G5_A235tbModGrupOrder, T001G5_n235tbModGrupOrder, T001G5_A237tbModGrupGrup,
                T001G5_n237tbModGrupGrup
                }
                , new Object[] {
                T001G6_A140tbFabrikat, T001G6_A184tbFabrikatName, T001G6_n184tbFabrikatName, T001G6_A234tbFabrikatOrder, T001G6_n234tbFabrikatOrder, T001G6_A236tbFabrikatNameShort, T001G6_n236tbFabrikatNameShort, T001G6_A257tbFabrikatEstado, T001G6_n257tbFabrikatEstado, T001G6_A372TbFabrikatTipo,
                T001G6_n372TbFabrikatTipo, T001G6_A533TbFabrikatForum, T001G6_n533TbFabrikatForum, T001G6_A40000TbFabrikatImagen_GXI, T001G6_n40000TbFabrikatImagen_GXI, T001G6_A179tbCountry, T001G6_A833TbFabrikatImagen, T001G6_n833TbFabrikatImagen
                }
                , new Object[] {
                T001G7_A140tbFabrikat, T001G7_A184tbFabrikatName, T001G7_n184tbFabrikatName, T001G7_A234tbFabrikatOrder, T001G7_n234tbFabrikatOrder, T001G7_A236tbFabrikatNameShort, T001G7_n236tbFabrikatNameShort, T001G7_A257tbFabrikatEstado, T001G7_n257tbFabrikatEstado, T001G7_A372TbFabrikatTipo,
                T001G7_n372TbFabrikatTipo, T001G7_A533TbFabrikatForum, T001G7_n533TbFabrikatForum, T001G7_A40000TbFabrikatImagen_GXI, T001G7_n40000TbFabrikatImagen_GXI, T001G7_A179tbCountry, T001G7_A833TbFabrikatImagen, T001G7_n833TbFabrikatImagen
                }
                , new Object[] {
                T001G8_A179tbCountry
                }
                , new Object[] {
                T001G9_A140tbFabrikat, T001G9_A184tbFabrikatName, T001G9_n184tbFabrikatName, T001G9_A234tbFabrikatOrder, T001G9_n234tbFabrikatOrder, T001G9_A236tbFabrikatNameShort, T001G9_n236tbFabrikatNameShort, T001G9_A257tbFabrikatEstado, T001G9_n257tbFabrikatEstado, T001G9_A372TbFabrikatTipo,
                T001G9_n372TbFabrikatTipo, T001G9_A533TbFabrikatForum, T001G9_n533TbFabrikatForum, T001G9_A40000TbFabrikatImagen_GXI, T001G9_n40000TbFabrikatImagen_GXI, T001G9_A179tbCountry, T001G9_A833TbFabrikatImagen, T001G9_n833TbFabrikatImagen
                }
                , new Object[] {
                T001G10_A179tbCountry, T001G10_A140tbFabrikat
                }
                , new Object[] {
                T001G11_A179tbCountry, T001G11_A140tbFabrikat
                }
                , new Object[] {
                T001G12_A179tbCountry, T001G12_A140tbFabrikat
                }
                ,
                new Object[] {
                }
                ,
                new Object[] {
                }
                ,
                new Object[] {
                }
                ,
                new Object[] {
                }
                , new Object[] {
                T001G17_A359DiferenciasPais, T001G17_A271DiferenciasCHASIS, T001G17_A262DiferenciasCodDealer, T001G17_A275DiferenciasPrecioMayor, T001G17_A274DiferenciasPrecioMenor
                }
                , new Object[] {
                T001G18_A355GarantiaPais, T001G18_A336GarantiaCHASIS, T001G18_A342GarantiaAaK
                }
                , new Object[] {
                T001G19_A351FacturadosPais, T001G19_A287FacturadosCHASIS
                }
                , new Object[] {
                T001G20_A347HomologadosPais, T001G20_A299HomologadosCHASIS
                }
                , new Object[] {
                T001G21_A346ForumPais, T001G21_A316ForumCHASIS
                }
                , new Object[] {
                T001G22_A179tbCountry, T001G22_A718CCSUsrCodigo, T001G22_A140tbFabrikat
                }
                , new Object[] {
                T001G23_A179tbCountry, T001G23_A187UsrCod, T001G23_A140tbFabrikat
                }
                , new Object[] {
                T001G24_A179tbCountry, T001G24_A140tbFabrikat, T001G24_A203CorreosCodigo
                }
                , new Object[] {
                T001G25_A179tbCountry, T001G25_A137tbDatum, T001G25_A138tbArt, T001G25_A139tbModGrup, T001G25_A140tbFabrikat, T001G25_A180tbTreibstoff, T001G25_A181tbAntrieb, T001G25_A182tbTyp
                }
                , new Object[] {
                T001G26_A179tbCountry, T001G26_A140tbFabrikat
                }
                , new Object[] {
                T001G27_A179tbCountry, T001G27_A140tbFabrikat, T001G27_A139tbModGrup, T001G27_A258tbModGrupEstado, T001G27_n258tbModGrupEstado, T001G27_A185tbModGrupName, T001G27_n185tbModGrupName, T001G27_A235tbModGrupOrder, T001G27_n235tbModGrupOrder, T001G27_A237tbModGrupGrup,
                T001G27_n237tbModGrupGrup
                }
                , new Object[] {
                T001G28_A179tbCountry, T001G28_A140tbFabrikat, T001G28_A139tbModGrup
                }
                ,
                new Object[] {
                }
                ,
                new Object[] {
                }
                ,
                new Object[] {
                }
                , new Object[] {
                T001G32_A179tbCountry, T001G32_A140tbFabrikat, T001G32_A139tbModGrup, T001G32_A542tbModCode
                }
                , new Object[] {
                T001G33_A179tbCountry, T001G33_A134CODIGOAGENTE, T001G33_A140tbFabrikat, T001G33_A139tbModGrup
                }
                , new Object[] {
                T001G34_A179tbCountry, T001G34_A140tbFabrikat, T001G34_A139tbModGrup, T001G34_A459teModCode
                }
                , new Object[] {
                T001G35_A179tbCountry, T001G35_A137tbDatum, T001G35_A138tbArt, T001G35_A139tbModGrup, T001G35_A140tbFabrikat, T001G35_A180tbTreibstoff, T001G35_A181tbAntrieb, T001G35_A182tbTyp
                }
                , new Object[] {
                T001G36_A179tbCountry, T001G36_A140tbFabrikat, T001G36_A139tbModGrup
                }
                , new Object[] {
                T001G37_A179tbCountry, T001G37_A140tbFabrikat, T001G37_A238tbModGrupo, T001G37_A259tbModGrupoEstado, T001G37_n259tbModGrupoEstado, T001G37_A239tbModGrupoName, T001G37_n239tbModGrupoName, T001G37_A373tbModGrupoOrder, T001G37_n373tbModGrupoOrder
                }
                , new Object[] {
                T001G38_A179tbCountry, T001G38_A140tbFabrikat, T001G38_A238tbModGrupo
                }
                ,
                new Object[] {
                }
                ,
                new Object[] {
                }
                ,
                new Object[] {
                }
                , new Object[] {
                T001G42_A179tbCountry, T001G42_A140tbFabrikat, T001G42_A238tbModGrupo
                }
             }
         );
         // A179tbCountry is assigned only here, after the provider exists. Both country values end
         // as "".
         Z179tbCountry = "";
         A179tbCountry = "";
         // For each estado column the Z, A and i values go to 0. The shared n flag is cleared
         // after each assignment, so it ends false.
         Z259tbModGrupoEstado = 0;
         n259tbModGrupoEstado = false;
         A259tbModGrupoEstado = 0;
         n259tbModGrupoEstado = false;
         i259tbModGrupoEstado = 0;
         n259tbModGrupoEstado = false;
         // The model-group estado follows the same pattern: three zeroed values and one flag that
         // ends false.
         Z258tbModGrupEstado = 0;
         n258tbModGrupEstado = false;
         A258tbModGrupEstado = 0;
         n258tbModGrupEstado = false;
         i258tbModGrupEstado = 0;
         n258tbModGrupEstado = false;
         // The brand estado is the last of the three such columns. After this, every estado value
         // is 0 and all three flags are false.
         Z257tbFabrikatEstado = 0;
         n257tbFabrikatEstado = false;
         A257tbFabrikatEstado = 0;
         n257tbFabrikatEstado = false;
         i257tbFabrikatEstado = 0;
         n257tbFabrikatEstado = false;
      }
   }
}
