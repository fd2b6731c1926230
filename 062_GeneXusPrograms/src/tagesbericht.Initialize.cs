/*
 * Gives a tagesbericht page object its starting state. The initialize override sets every string
 * field to "" and every date field to DateTime.MinValue. It creates a new GXWebForm and fills
 * one-slot arrays that buffer values for the T001F cursors. It then builds a DataStoreProvider
 * from those buffers, grouped per cursor and passed by position. Last of all it gives the two
 * 179tbCountry fields a non-blank default. No other method is shown, so the Z, A and ZZ field
 * groups, the buffers and the provider all get their first values from this one body.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class tagesbericht : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no input and returns nothing; its whole effect is on fields. Most assignments can
      /// run in any order. The exceptions are the buffer arrays, which must exist before the
      /// provider is built from them, and the two closing country assignments, which must come
      /// after the blanks for those same fields.
      /// </summary>
      public override void initialize( )
      {
         // Reference-type fields start at "" rather than null. Date fields start at
         // DateTime.MinValue. That holds for every string and date field assigned here, and for
         // the element of every string and date buffer below.
         sPrefix = "";
         // First of the Z-prefixed fields. It holds only string and date columns. It lines up name
         // for name with the A-prefixed fields set among the label fields below and with the ZZ
         // group near the end.
         Z179tbCountry = "";
         // DateTime.MinValue is the one blank value used for every date in this method: Z, A and
         // ZZ fields as well as the date buffers.
         Z749TB_DATUM = DateTime.MinValue;
         Z750TB_FABRIKAT = "";
         Z751TB_KOMMNR = "";
         Z752TB_KOMMJAHR = "";
         Z760TB_FZGFGNR = "";
         Z761TB_STASTAT = "";
         Z762TB_FARTART = "";
         // The three date columns (749, 763, 765) each appear in the Z, A and ZZ groups with the
         // same MinValue start.
         Z763TB_FZGGIWE = DateTime.MinValue;
         Z765TB_FHDZUST = DateTime.MinValue;
         Z767TB_TBFTZL = "";
         Z768TB_VRKVRKZ = "";
         Z770TB_BGRPHGRP = "";
         Z771TB_MODMODI = "";
         Z772TB_MGTMG = "";
         Z773TB_ZMGMG = "";
         Z774TB_KMGMG = "";
         Z775TB_AUVAUV = "";
         Z777TB_GETART = "";
         Z778TB_ANTANTR = "";
         Z779TB_FZAMODJ = "";
         Z780TB_MODMTYP = "";
         // From here to Form come the page-level strings used while handling a request, all
         // blanked so nothing carries over from a previous value.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A179tbCountry is blanked here like the rest, but the last statement of the method sets
         // it to "CL". The blank is only a temporary value while the method runs.
         A179tbCountry = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Besides the arrays and the provider, Form is the only object this method creates. Each
         // call therefore replaces the previous GXWebForm instance with a fresh one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // sImgUrl and the imgBtn Jsonclick fields below are all set to "". Each button field
         // (first, previous, next, last, select, enter2, cancel2, delete2) has a matching
         // separator field blanked next to it.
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
         // The lblTextblock Jsonclick fields are blanked here. The A-prefixed record fields are
         // set in the same run, each right after the label field with the matching column name.
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblocktb_datum_Jsonclick = "";
         // Along with A763 and A765, this is one of the three A fields that start at
         // DateTime.MinValue instead of "".
         A749TB_DATUM = DateTime.MinValue;
         lblTextblocktb_fabrikat_Jsonclick = "";
         A750TB_FABRIKAT = "";
         lblTextblocktb_kommnr_Jsonclick = "";
         A751TB_KOMMNR = "";
         lblTextblocktb_kommjahr_Jsonclick = "";
         A752TB_KOMMJAHR = "";
         // Labels such as tb_vk_akt_tag through tb_zul_akt_tag have no A assignment beside them.
         // The buffers for those columns are int arrays, so they have no string or date blank to
         // reset here.
         lblTextblocktb_vk_akt_tag_Jsonclick = "";
         lblTextblocktb_tsa_akt_tag_Jsonclick = "";
         lblTextblocktb_tsd_akt_tag_Jsonclick = "";
         lblTextblocktb_rng_akt_tag_Jsonclick = "";
         lblTextblocktb_rnb_akt_tag_Jsonclick = "";
         lblTextblocktb_aak_akt_tag_Jsonclick = "";
         lblTextblocktb_zul_akt_tag_Jsonclick = "";
         lblTextblocktb_fzgfgnr_Jsonclick = "";
         A760TB_FZGFGNR = "";
         lblTextblocktb_stastat_Jsonclick = "";
         A761TB_STASTAT = "";
         lblTextblocktb_fartart_Jsonclick = "";
         A762TB_FARTART = "";
         lblTextblocktb_fzggiwe_Jsonclick = "";
         A763TB_FZGGIWE = DateTime.MinValue;
         // Same pattern for fzgstgi, fzgsthdl and hdlhdl: their buffers are int arrays, so only
         // the label field is blanked.
         lblTextblocktb_fzgstgi_Jsonclick = "";
         lblTextblocktb_fhdzust_Jsonclick = "";
         A765TB_FHDZUST = DateTime.MinValue;
         lblTextblocktb_fzgsthdl_Jsonclick = "";
         lblTextblocktb_tbftzl_Jsonclick = "";
         A767TB_TBFTZL = "";
         lblTextblocktb_vrkvrkz_Jsonclick = "";
         A768TB_VRKVRKZ = "";
         lblTextblocktb_hdlhdl_Jsonclick = "";
         lblTextblocktb_bgrphgrp_Jsonclick = "";
         A770TB_BGRPHGRP = "";
         lblTextblocktb_modmodi_Jsonclick = "";
         A771TB_MODMODI = "";
         lblTextblocktb_mgtmg_Jsonclick = "";
         A772TB_MGTMG = "";
         lblTextblocktb_zmgmg_Jsonclick = "";
         A773TB_ZMGMG = "";
         lblTextblocktb_kmgmg_Jsonclick = "";
         A774TB_KMGMG = "";
         lblTextblocktb_auvauv_Jsonclick = "";
         A775TB_AUVAUV = "";
         // Treibkey's buffer type is short, the only short column, so again only the label field
         // is reset.
         lblTextblocktb_treibkey_Jsonclick = "";
         lblTextblocktb_getart_Jsonclick = "";
         A777TB_GETART = "";
         lblTextblocktb_antantr_Jsonclick = "";
         A778TB_ANTANTR = "";
         lblTextblocktb_fzamodj_Jsonclick = "";
         A779TB_FZAMODJ = "";
         lblTextblocktb_modmtyp_Jsonclick = "";
         A780TB_MODMTYP = "";
         lblTextblocktb_vkhdl_akt_tag_Jsonclick = "";
         lblTextblocktb_wstwst_Jsonclick = "";
         // The three bttBtn Jsonclick fields (enter, cancel, delete) are blanked alongside the
         // image-button ones above.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Gx_mode and the event strings sEvt, EvtGridId, EvtRowId and sEvtType all start empty.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // endTrnMsgTxt and endTrnMsgCod start empty, so no text or code is present until
         // something assigns one.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // Start of the T001F5 buffers. Every buffer has exactly one slot. Columns 749, 750 and
         // 751 and tbCountry have only a value buffer. Each column from 752 to 782 has a value
         // buffer followed by an n-prefixed bool buffer starting at false. That gives 35 value
         // buffers plus 31 bool buffers, 66 in all, matching the 66 entries of the T001F5 group
         // passed to the provider.
         T001F5_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
         T001F5_A750TB_FABRIKAT = new string[] {""} ;
         T001F5_A751TB_KOMMNR = new string[] {""} ;
         T001F5_A752TB_KOMMJAHR = new string[] {""} ;
         // Each n-prefixed buffer is set to false and is listed to the provider directly after its
         // value buffer of the same column number.
         T001F5_n752TB_KOMMJAHR = new bool[] {false} ;
         // new int[1] gives one slot holding 0. It has the same length as the string, date and
         // bool buffers, which are written with explicit initialisers instead.
         T001F5_A753TB_VK_AKT_TAG = new int[1] ;
         T001F5_n753TB_VK_AKT_TAG = new bool[] {false} ;
         T001F5_A754TB_TSA_AKT_TAG = new int[1] ;
         T001F5_n754TB_TSA_AKT_TAG = new bool[] {false} ;
         T001F5_A755TB_TSD_AKT_TAG = new int[1] ;
         T001F5_n755TB_TSD_AKT_TAG = new bool[] {false} ;
         T001F5_A756TB_RNG_AKT_TAG = new int[1] ;
         T001F5_n756TB_RNG_AKT_TAG = new bool[] {false} ;
         T001F5_A757TB_RNB_AKT_TAG = new int[1] ;
         T001F5_n757TB_RNB_AKT_TAG = new bool[] {false} ;
         T001F5_A758TB_AAK_AKT_TAG = new int[1] ;
         T001F5_n758TB_AAK_AKT_TAG = new bool[] {false} ;
         T001F5_A759TB_ZUL_AKT_TAG = new int[1] ;
         T001F5_n759TB_ZUL_AKT_TAG = new bool[] {false} ;
         T001F5_A760TB_FZGFGNR = new string[] {""} ;
         T001F5_n760TB_FZGFGNR = new bool[] {false} ;
         T001F5_A761TB_STASTAT = new string[] {""} ;
         T001F5_n761TB_STASTAT = new bool[] {false} ;
         T001F5_A762TB_FARTART = new string[] {""} ;
         T001F5_n762TB_FARTART = new bool[] {false} ;
         T001F5_A763TB_FZGGIWE = new DateTime[] {DateTime.MinValue} ;
         T001F5_n763TB_FZGGIWE = new bool[] {false} ;
         T001F5_A764TB_FZGSTGI = new int[1] ;
         T001F5_n764TB_FZGSTGI = new bool[] {false} ;
         T001F5_A765TB_FHDZUST = new DateTime[] {DateTime.MinValue} ;
         T001F5_n765TB_FHDZUST = new bool[] {false} ;
         T001F5_A766TB_FZGSTHDL = new int[1] ;
         T001F5_n766TB_FZGSTHDL = new bool[] {false} ;
         T001F5_A767TB_TBFTZL = new string[] {""} ;
         T001F5_n767TB_TBFTZL = new bool[] {false} ;
         T001F5_A768TB_VRKVRKZ = new string[] {""} ;
         T001F5_n768TB_VRKVRKZ = new bool[] {false} ;
         T001F5_A769TB_HDLHDL = new int[1] ;
         T001F5_n769TB_HDLHDL = new bool[] {false} ;
         T001F5_A770TB_BGRPHGRP = new string[] {""} ;
         T001F5_n770TB_BGRPHGRP = new bool[] {false} ;
         T001F5_A771TB_MODMODI = new string[] {""} ;
         T001F5_n771TB_MODMODI = new bool[] {false} ;
         T001F5_A772TB_MGTMG = new string[] {""} ;
         T001F5_n772TB_MGTMG = new bool[] {false} ;
         T001F5_A773TB_ZMGMG = new string[] {""} ;
         T001F5_n773TB_ZMGMG = new bool[] {false} ;
         T001F5_A774TB_KMGMG = new string[] {""} ;
         T001F5_n774TB_KMGMG = new bool[] {false} ;
         T001F5_A775TB_AUVAUV = new string[] {""} ;
         T001F5_n775TB_AUVAUV = new bool[] {false} ;
         // TREIBKEY is the only column whose buffer is short[1] rather than int[1]. This holds for
         // the T001F5, T001F3 and T001F2 sets alike.
         T001F5_A776TB_TREIBKEY = new short[1] ;
         T001F5_n776TB_TREIBKEY = new bool[] {false} ;
         T001F5_A777TB_GETART = new string[] {""} ;
         T001F5_n777TB_GETART = new bool[] {false} ;
         T001F5_A778TB_ANTANTR = new string[] {""} ;
         T001F5_n778TB_ANTANTR = new bool[] {false} ;
         T001F5_A779TB_FZAMODJ = new string[] {""} ;
         T001F5_n779TB_FZAMODJ = new bool[] {false} ;
         T001F5_A780TB_MODMTYP = new string[] {""} ;
         T001F5_n780TB_MODMTYP = new bool[] {false} ;
         T001F5_A781TB_VKHDL_AKT_TAG = new int[1] ;
         T001F5_n781TB_VKHDL_AKT_TAG = new bool[] {false} ;
         T001F5_A782TB_WSTWST = new int[1] ;
         T001F5_n782TB_WSTWST = new bool[] {false} ;
         // tbCountry comes last in the 66-buffer groups (F2, F3, F5) but first in the four-column
         // groups (F7, F8, F9, F13). Each list given to the provider keeps its own group's order.
         T001F5_A179tbCountry = new string[] {""} ;
         // T001F4 and T001F6, and T001F14 further down, each hold a single tbCountry buffer and
         // nothing else.
         T001F4_A179tbCountry = new string[] {""} ;
         T001F6_A179tbCountry = new string[] {""} ;
         // T001F7 holds four columns: tbCountry, DATUM, FABRIKAT and KOMMNR. T001F8, T001F9 and
         // T001F13 use the same four columns, listed to the provider in that same order.
         T001F7_A179tbCountry = new string[] {""} ;
         T001F7_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
         T001F7_A750TB_FABRIKAT = new string[] {""} ;
         T001F7_A751TB_KOMMNR = new string[] {""} ;
         // The T001F3 set repeats the 66-buffer shape of T001F5 exactly: same columns, same types,
         // same value-then-bool pairing.
         T001F3_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
         T001F3_A750TB_FABRIKAT = new string[] {""} ;
         T001F3_A751TB_KOMMNR = new string[] {""} ;
         T001F3_A752TB_KOMMJAHR = new string[] {""} ;
         T001F3_n752TB_KOMMJAHR = new bool[] {false} ;
         T001F3_A753TB_VK_AKT_TAG = new int[1] ;
         T001F3_n753TB_VK_AKT_TAG = new bool[] {false} ;
         T001F3_A754TB_TSA_AKT_TAG = new int[1] ;
         T001F3_n754TB_TSA_AKT_TAG = new bool[] {false} ;
         T001F3_A755TB_TSD_AKT_TAG = new int[1] ;
         T001F3_n755TB_TSD_AKT_TAG = new bool[] {false} ;
         T001F3_A756TB_RNG_AKT_TAG = new int[1] ;
         T001F3_n756TB_RNG_AKT_TAG = new bool[] {false} ;
         T001F3_A757TB_RNB_AKT_TAG = new int[1] ;
         T001F3_n757TB_RNB_AKT_TAG = new bool[] {false} ;
         T001F3_A758TB_AAK_AKT_TAG = new int[1] ;
         T001F3_n758TB_AAK_AKT_TAG = new bool[] {false} ;
         T001F3_A759TB_ZUL_AKT_TAG = new int[1] ;
         T001F3_n759TB_ZUL_AKT_TAG = new bool[] {false} ;
         T001F3_A760TB_FZGFGNR = new string[] {""} ;
         T001F3_n760TB_FZGFGNR = new bool[] {false} ;
         T001F3_A761TB_STASTAT = new string[] {""} ;
         T001F3_n761TB_STASTAT = new bool[] {false} ;
         T001F3_A762TB_FARTART = new string[] {""} ;
         T001F3_n762TB_FARTART = new bool[] {false} ;
         T001F3_A763TB_FZGGIWE = new DateTime[] {DateTime.MinValue} ;
         T001F3_n763TB_FZGGIWE = new bool[] {false} ;
         T001F3_A764TB_FZGSTGI = new int[1] ;
         T001F3_n764TB_FZGSTGI = new bool[] {false} ;
         T001F3_A765TB_FHDZUST = new DateTime[] {DateTime.MinValue} ;
         T001F3_n765TB_FHDZUST = new bool[] {false} ;
         T001F3_A766TB_FZGSTHDL = new int[1] ;
         T001F3_n766TB_FZGSTHDL = new bool[] {false} ;
         T001F3_A767TB_TBFTZL = new string[] {""} ;
         T001F3_n767TB_TBFTZL = new bool[] {false} ;
         T001F3_A768TB_VRKVRKZ = new string[] {""} ;
         T001F3_n768TB_VRKVRKZ = new bool[] {false} ;
         T001F3_A769TB_HDLHDL = new int[1] ;
         T001F3_n769TB_HDLHDL = new bool[] {false} ;
         T001F3_A770TB_BGRPHGRP = new string[] {""} ;
         T001F3_n770TB_BGRPHGRP = new bool[] {false} ;
         T001F3_A771TB_MODMODI = new string[] {""} ;
         T001F3_n771TB_MODMODI = new bool[] {false} ;
         T001F3_A772TB_MGTMG = new string[] {""} ;
         T001F3_n772TB_MGTMG = new bool[] {false} ;
         T001F3_A773TB_ZMGMG = new string[] {""} ;
         T001F3_n773TB_ZMGMG = new bool[] {false} ;
         T001F3_A774TB_KMGMG = new string[] {""} ;
         T001F3_n774TB_KMGMG = new bool[] {false} ;
         T001F3_A775TB_AUVAUV = new string[] {""} ;
         T001F3_n775TB_AUVAUV = new bool[] {false} ;
         T001F3_A776TB_TREIBKEY = new short[1] ;
         T001F3_n776TB_TREIBKEY = new bool[] {false} ;
         T001F3_A777TB_GETART = new string[] {""} ;
         T001F3_n777TB_GETART = new bool[] {false} ;
         T001F3_A778TB_ANTANTR = new string[] {""} ;
         T001F3_n778TB_ANTANTR = new bool[] {false} ;
         T001F3_A779TB_FZAMODJ = new string[] {""} ;
         T001F3_n779TB_FZAMODJ = new bool[] {false} ;
         T001F3_A780TB_MODMTYP = new string[] {""} ;
         T001F3_n780TB_MODMTYP = new bool[] {false} ;
         T001F3_A781TB_VKHDL_AKT_TAG = new int[1] ;
         T001F3_n781TB_VKHDL_AKT_TAG = new bool[] {false} ;
         T001F3_A782TB_WSTWST = new int[1] ;
         T001F3_n782TB_WSTWST = new bool[] {false} ;
         T001F3_A179tbCountry = new string[] {""} ;
         // sMode81 is a plain string field set between the buffer groups. It is blanked like the
         // other strings and is not passed to the provider.
         sMode81 = "";
         // T001F8 and T001F9 below follow the four-column shape of T001F7.
         T001F8_A179tbCountry = new string[] {""} ;
         T001F8_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
         T001F8_A750TB_FABRIKAT = new string[] {""} ;
         T001F8_A751TB_KOMMNR = new string[] {""} ;
         T001F9_A179tbCountry = new string[] {""} ;
         T001F9_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
         T001F9_A750TB_FABRIKAT = new string[] {""} ;
         T001F9_A751TB_KOMMNR = new string[] {""} ;
         // The T001F2 set is the third 66-buffer group, built exactly like T001F3 and T001F5. It
         // becomes the first entry handed to the provider.
         T001F2_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
         T001F2_A750TB_FABRIKAT = new string[] {""} ;
         T001F2_A751TB_KOMMNR = new string[] {""} ;
         T001F2_A752TB_KOMMJAHR = new string[] {""} ;
         T001F2_n752TB_KOMMJAHR = new bool[] {false} ;
         T001F2_A753TB_VK_AKT_TAG = new int[1] ;
         T001F2_n753TB_VK_AKT_TAG = new bool[] {false} ;
         T001F2_A754TB_TSA_AKT_TAG = new int[1] ;
         T001F2_n754TB_TSA_AKT_TAG = new bool[] {false} ;
         T001F2_A755TB_TSD_AKT_TAG = new int[1] ;
         T001F2_n755TB_TSD_AKT_TAG = new bool[] {false} ;
         T001F2_A756TB_RNG_AKT_TAG = new int[1] ;
         T001F2_n756TB_RNG_AKT_TAG = new bool[] {false} ;
         T001F2_A757TB_RNB_AKT_TAG = new int[1] ;
         T001F2_n757TB_RNB_AKT_TAG = new bool[] {false} ;
         T001F2_A758TB_AAK_AKT_TAG = new int[1] ;
         T001F2_n758TB_AAK_AKT_TAG = new bool[] {false} ;
         T001F2_A759TB_ZUL_AKT_TAG = new int[1] ;
         T001F2_n759TB_ZUL_AKT_TAG = new bool[] {false} ;
         T001F2_A760TB_FZGFGNR = new string[] {""} ;
         T001F2_n760TB_FZGFGNR = new bool[] {false} ;
         T001F2_A761TB_STASTAT = new string[] {""} ;
         T001F2_n761TB_STASTAT = new bool[] {false} ;
         T001F2_A762TB_FARTART = new string[] {""} ;
         T001F2_n762TB_FARTART = new bool[] {false} ;
         T001F2_A763TB_FZGGIWE = new DateTime[] {DateTime.MinValue} ;
         T001F2_n763TB_FZGGIWE = new bool[] {false} ;
         T001F2_A764TB_FZGSTGI = new int[1] ;
         T001F2_n764TB_FZGSTGI = new bool[] {false} ;
         T001F2_A765TB_FHDZUST = new DateTime[] {DateTime.MinValue} ;
         T001F2_n765TB_FHDZUST = new bool[] {false} ;
         T001F2_A766TB_FZGSTHDL = new int[1] ;
         T001F2_n766TB_FZGSTHDL = new bool[] {false} ;
         T001F2_A767TB_TBFTZL = new string[] {""} ;
         T001F2_n767TB_TBFTZL = new bool[] {false} ;
         T001F2_A768TB_VRKVRKZ = new string[] {""} ;
         T001F2_n768TB_VRKVRKZ = new bool[] {false} ;
         T001F2_A769TB_HDLHDL = new int[1] ;
         T001F2_n769TB_HDLHDL = new bool[] {false} ;
         T001F2_A770TB_BGRPHGRP = new string[] {""} ;
         T001F2_n770TB_BGRPHGRP = new bool[] {false} ;
         T001F2_A771TB_MODMODI = new string[] {""} ;
         T001F2_n771TB_MODMODI = new bool[] {false} ;
         T001F2_A772TB_MGTMG = new string[] {""} ;
         T001F2_n772TB_MGTMG = new bool[] {false} ;
         T001F2_A773TB_ZMGMG = new string[] {""} ;
         T001F2_n773TB_ZMGMG = new bool[] {false} ;
         T001F2_A774TB_KMGMG = new string[] {""} ;
         T001F2_n774TB_KMGMG = new bool[] {false} ;
         T001F2_A775TB_AUVAUV = new string[] {""} ;
         T001F2_n775TB_AUVAUV = new bool[] {false} ;
         T001F2_A776TB_TREIBKEY = new short[1] ;
         T001F2_n776TB_TREIBKEY = new bool[] {false} ;
         T001F2_A777TB_GETART = new string[] {""} ;
         T001F2_n777TB_GETART = new bool[] {false} ;
         T001F2_A778TB_ANTANTR = new string[] {""} ;
         T001F2_n778TB_ANTANTR = new bool[] {false} ;
         T001F2_A779TB_FZAMODJ = new string[] {""} ;
         T001F2_n779TB_FZAMODJ = new bool[] {false} ;
         T001F2_A780TB_MODMTYP = new string[] {""} ;
         T001F2_n780TB_MODMTYP = new bool[] {false} ;
         T001F2_A781TB_VKHDL_AKT_TAG = new int[1] ;
         T001F2_n781TB_VKHDL_AKT_TAG = new bool[] {false} ;
         T001F2_A782TB_WSTWST = new int[1] ;
         T001F2_n782TB_WSTWST = new bool[] {false} ;
         T001F2_A179tbCountry = new string[] {""} ;
         // T001F13 repeats the four-column shape and takes the provider position right after the
         // three empty entries.
         T001F13_A179tbCountry = new string[] {""} ;
         T001F13_A749TB_DATUM = new DateTime[] {DateTime.MinValue} ;
         T001F13_A750TB_FABRIKAT = new string[] {""} ;
         T001F13_A751TB_KOMMNR = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle are page strings, blanked like the earlier ones.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T001F14 is the last buffer created. It has one tbCountry slot and becomes the final
         // provider entry.
         T001F14_A179tbCountry = new string[] {""} ;
         // The ZZ group is a third copy of the Z field list, with the same names, the same blanks
         // and the same MinValue dates. ZZ179tbCountry is not touched by the "CL" assignments at
         // the end, so it stays "".
         ZZ179tbCountry = "";
         ZZ749TB_DATUM = DateTime.MinValue;
         ZZ750TB_FABRIKAT = "";
         ZZ751TB_KOMMNR = "";
         ZZ752TB_KOMMJAHR = "";
         ZZ760TB_FZGFGNR = "";
         ZZ761TB_STASTAT = "";
         ZZ762TB_FARTART = "";
         ZZ763TB_FZGGIWE = DateTime.MinValue;
         ZZ765TB_FHDZUST = DateTime.MinValue;
         ZZ767TB_TBFTZL = "";
         ZZ768TB_VRKVRKZ = "";
         ZZ770TB_BGRPHGRP = "";
         ZZ771TB_MODMODI = "";
         ZZ772TB_MGTMG = "";
         ZZ773TB_ZMGMG = "";
         ZZ774TB_KMGMG = "";
         ZZ775TB_AUVAUV = "";
         ZZ777TB_GETART = "";
         ZZ778TB_ANTANTR = "";
         ZZ779TB_FZAMODJ = "";
         ZZ780TB_MODMTYP = "";
         // The provider gets the context, a new tagesbericht__default, and 13 buffer lists matched
         // purely by position. From position 0 the lists are F2, F3, F4, F5, F6, F7, F8 and F9.
         // Positions 8, 9 and 10 are empty lists. F13 and F14 take positions 11 and 12. For every
         // filled entry, the position equals the F number minus 2 (F13 at 11). The empty lists
         // keep that spacing, and removing or reordering any list or buffer shifts every later
         // slot.
         pr_default = new DataStoreProvider(context, new tagesbericht__default(),
            new Object[][] {
                new Object[] {
               T001F2_A749TB_DATUM, T001F2_A750TB_FABRIKAT, T001F2_A751TB_KOMMNR, T001F2_A752TB_KOMMJAHR, T001F2_n752TB_KOMMJAHR, T001F2_A753TB_VK_AKT_TAG, T001F2_n753TB_VK_AKT_TAG, T001F2_A754TB_TSA_AKT_TAG, T001F2_n754TB_TSA_AKT_TAG, T001F2_A755TB_TSD_AKT_TAG,
               T001F2_n755TB_TSD_AKT_TAG, T001F2_A756TB_RNG_AKT_TAG, T001F2_n756TB_RNG_AKT_TAG, T001F2_A757TB_RNB_AKT_TAG, T001F2_n757TB_RNB_AKT_TAG, T001F2_A758TB_AAK_AKT_TAG, T001F2_n758TB_AAK_AKT_TAG, T001F2_A759TB_ZUL_AKT_TAG, T001F2_n759TB_ZUL_AKT_TAG, T001F2_A760TB_FZGFGNR,
               T001F2_n760TB_FZGFGNR, T001F2_A761TB_STASTAT, T001F2_n761TB_STASTAT, T001F2_A762TB_FARTART, T001F2_n762TB_FARTART, T001F2_A763TB_FZGGIWE, T001F2_n763TB_FZGGIWE, T001F2_A764TB_FZGSTGI, T001F2_n764TB_FZGSTGI, T001F2_A765TB_FHDZUST,
               T001F2_n765TB_FHDZUST, T001F2_A766TB_FZGSTHDL, T001F2_n766TB_FZGSTHDL, T001F2_A767TB_TBFTZL, T001F2_n767TB_TBFTZL, T001F2_A768TB_VRKVRKZ, T001F2_n768TB_VRKVRKZ, T001F2_A769TB_HDLHDL, T001F2_n769TB_HDLHDL, T001F2_A770TB_BGRPHGRP,
               T001F2_n770TB_BGRPHGRP, T001F2_A771TB_MODMODI, T001F2_n771TB_MODMODI, T001F2_A772TB_MGTMG, T001F2_n772TB_MGTMG, T001F2_A773TB_ZMGMG, T001F2_n773TB_ZMGMG, T001F2_A774TB_KMGMG, T001F2_n774TB_KMGMG, T001F2_A775TB_AUVAUV,
               T001F2_n775TB_AUVAUV, T001F2_A776TB_TREIBKEY, T001F2_n776TB_TREIBKEY, T001F2_A777TB_GETART, T001F2_n777TB_GETART, T001F2_A778TB_ANTANTR, T001F2_n778TB_ANTANTR, T001F2_A779TB_FZAMODJ, T001F2_n779TB_FZAMODJ, T001F2_A780TB_MODMTYP,
               T001F2_n780TB_MODMTYP, T001F2_A781TB_VKHDL_AKT_TAG, T001F2_n781TB_VKHDL_AKT_TAG, T001F2_A782TB_WSTWST, T001F2_n782TB_WSTWST, T001F2_A179tbCountry
               }
               , new Object[] {
               T001F3_A749TB_DATUM, T001F3_A750TB_FABRIKAT, T001F3_A751TB_KOMMNR, T001F3_A752TB_KOMMJAHR, T001F3_n752TB_KOMMJAHR, T001F3_A753TB_VK_AKT_TAG, T001F3_n753TB_VK_AKT_TAG, T001F3_A754TB_TSA_AKT_TAG, T001F3_n754TB_TSA_AKT_TAG, T001F3_A755TB_TSD_AKT_TAG,
               T001F3_n755TB_TSD_AKT_TAG, T001F3_A756TB_RNG_AKT_TAG, T001F3_n756TB_RNG_AKT_TAG, T001F3_A757TB_RNB_AKT_TAG, T001F3_n757TB_RNB_AKT_TAG, T001F3_A758TB_AAK_AKT_TAG, T001F3_n758TB_AAK_AKT_TAG, T001F3_A759TB_ZUL_AKT_TAG, T001F3_n759TB_ZUL_AKT_TAG, T001F3_A760TB_FZGFGNR,
               T001F3_n760TB_FZGFGNR, T001F3_A761TB_STASTAT, T001F3_n761TB_STASTAT, T001F3_A762TB_FARTART, T001F3_n762TB_FARTART, T001F3_A763TB_FZGGIWE, T001F3_n763TB_FZGGIWE, T001F3_A764TB_FZGSTGI, T001F3_n764TB_FZGSTGI, T001F3_A765TB_FHDZUST,
               T001F3_n765TB_FHDZUST, T001F3_A766TB_FZGSTHDL, T001F3_n766TB_FZGSTHDL, T001F3_A767TB_TBFTZL, T001F3_n767TB_TBFTZL, T001F3_A768TB_VRKVRKZ, T001F3_n768TB_VRKVRKZ, T001F3_A769TB_HDLHDL, T001F3_n769TB_HDLHDL, T001F3_A770TB_BGRPHGRP,
               T001F3_n770TB_BGRPHGRP, T001F3_A771TB_MODMODI, T001F3_n771TB_MODMODI, T001F3_A772TB_MGTMG, T001F3_n772TB_MGTMG, T001F3_A773TB_ZMGMG, T001F3_n773TB_ZMGMG, T001F3_A774TB_KMGMG, T001F3_n774TB_KMGMG, T001F3_A775TB_AUVAUV,
               T001F3_n775TB_AUVAUV, T001F3_A776TB_TREIBKEY, T001F3_n776TB_TREIBKEY, T001F3_A777TB_GETART, T001F3_n777TB_GETART, T001F3_A778TB_ANTANTR, T001F3_n778TB_ANTANTR, T001F3_A779TB_FZAMODJ, T001F3_n779TB_FZAMODJ, T001F3_A780TB_MODMTYP,
               T001F3_n780TB_MODMTYP, T001F3_A781TB_VKHDL_AKT_TAG, T001F3_n781TB_VKHDL_AKT_TAG, T001F3_A782TB_WSTWST, T001F3_n782TB_WSTWST, T001F3_A179tbCountry
               }
               , new Object[] {
               T001F4_A179tbCountry
               }
               , new Object[] {
               T001F5_A749TB_DATUM, T001F5_A750TB_FABRIKAT, T001F5_A751TB_KOMMNR, T001F5_A752TB_KOMMJAHR, T001F5_n752TB_KOMMJAHR, T001F5_A753TB_VK_AKT_TAG, T001F5_n753TB_VK_AKT_TAG, T001F5_A754TB_TSA_AKT_TAG, T001F5_n754TB_TSA_AKT_TAG, T001F5_A755TB_TSD_AKT_TAG,
               T001F5_n755TB_TSD_AKT_TAG, T001F5_A756TB_RNG_AKT_TAG, T001F5_n756TB_RNG_AKT_TAG, T001F5_A757TB_RNB_AKT_TAG, T001F5_n757TB_RNB_AKT_TAG, T001F5_A758TB_AAK_AKT_TAG, T001F5_n758TB_AAK_AKT_TAG, T001F5_A759TB_ZUL_AKT_TAG, T001F5_n759TB_ZUL_AKT_TAG, T001F5_A760TB_FZGFGNR,
               T001F5_n760TB_FZGFGNR, T001F5_A761TB_STASTAT, T001F5_n761TB_STASTAT, T001F5_A762TB_FARTART, T001F5_n762TB_FARTART, T001F5_A763TB_FZGGIWE, T001F5_n763TB_FZGGIWE, T001F5_A764TB_FZGSTGI, T001F5_n764TB_FZGSTGI, T001F5_A765TB_FHDZUST,
               T001F5_n765TB_FHDZUST, T001F5_A766TB_FZGSTHDL, T001F5_n766TB_FZGSTHDL, T001F5_A767TB_TBFTZL, T001F5_n767TB_TBFTZL, T001F5_A768TB_VRKVRKZ, T001F5_n768TB_VRKVRKZ, T001F5_A769TB_HDLHDL, T001F5_n769TB_HDLHDL, T001F5_A770TB_BGRPHGRP,
               T001F5_n770TB_BGRPHGRP, T001F5_A771TB_MODMODI, T001F5_n771TB_MODMODI, T001F5_A772TB_MGTMG, T001F5_n772TB_MGTMG, T001F5_A773TB_ZMGMG, T001F5_n773TB_ZMGMG, T001F5_A774TB_KMGMG, T001F5_n774TB_KMGMG, T001F5_A775TB_AUVAUV,
               T001F5_n775TB_AUVAUV, T001F5_A776TB_TREIBKEY, T001F5_n776TB_TREIBKEY, T001F5_A777TB_GETART, T001F5_n777TB_GETART, T001F5_A778TB_ANTANTR, T001F5_n778TB_ANTANTR, T001F5_A779TB_FZAMODJ, T001F5_n779TB_FZAMODJ, T001F5_A780TB_MODMTYP,
               T001F5_n780TB_MODMTYP, T001F5_A781TB_VKHDL_AKT_TAG, T001F5_n781TB_VKHDL_AKT_TAG, T001F5_A782TB_WSTWST, T001F5_n782TB_WSTWST, T001F5_A179tbCountry
               }
               , new Object[] {
               T001F6_A179tbCountry
               }
               , new Object[] {
               T001F7_A179tbCountry, T001F7_A749TB_DATUM, T001F7_A750TB_FABRIKAT, T001F7_A751TB_KOMMNR
               }
               , new Object[] {
               T001F8_A179tbCountry, T001F8_A749TB_DATUM, T001F8_A750TB_FABRIKAT, T001F8_A751TB_KOMMNR
               }
               , new Object[] {
               T001F9_A179tbCountry, T001F9_A749TB_DATUM, T001F9_A750TB_FABRIKAT, T001F9_A751TB_KOMMNR
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001F13_A179tbCountry, T001F13_A749TB_DATUM, T001F13_A750TB_FABRIKAT, T001F13_A751TB_KOMMNR
               }
               , new Object[] {
               T001F14_A179tbCountry
               }
            }
         );
         // Runs after the blanks for these two fields, so the method ends with both holding "CL".
         // Moving these two assignments above the earlier blanks would leave both as "".
         Z179tbCountry = "CL";
         // A179tbCountry gets the same value as Z179tbCountry, so the two start out equal once
         // initialize returns.
         A179tbCountry = "CL";
      }
   }
}
