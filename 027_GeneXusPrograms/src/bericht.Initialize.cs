/*
 * Resets the string, date and object fields of the bericht page to empty starting values, then
 * sets up its data access in pr_default. Each result buffer is a one-element array, built so that
 * it can be shared. The arrays are collected into thirteen positional groups, three of them empty,
 * and handed together with the context to one DataStoreProvider. The provider keeps references to
 * those exact array objects, so a value it writes into element 0 can be read through the matching
 * T0004… field without any copying. The country field and its Z copy are assigned last, after the
 * provider exists, so both leave this method holding the same non-empty value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class bericht : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Apart from context, which it passes to the provider, this method reads only values it has
      /// just set. Running it again therefore discards what an earlier run left behind. That
      /// includes replacing Form and each buffer array allocated here with new objects.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to "" instead of being left null, because a C# string field is null by
         // default. Code that compares or joins these fields then gets an empty value rather than
         // a null.
         sPrefix = "" ;
         // The Z-prefixed fields start empty here, alongside their A-prefixed counterparts. The
         // country pair is overwritten with a non-empty value as the final step of this method, so
         // its empty value here does not last.
         Z179tbCountry = "";
         // DateTime.MinValue is also what default(DateTime) yields, so on a new instance this
         // restates the default. It matters when the method runs on an instance that already held
         // a date.
         Z137tbDatum = DateTime.MinValue;
         Z139tbModGrup = "";
         Z140tbFabrikat = "";
         Z180tbTreibstoff = "";
         Z181tbAntrieb = "";
         Z182tbTyp = "";
         scmdbuf = "";
         // gxfirstwebparm and its _bkp twin both receive the same empty value, so they start out
         // equal.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A179tbCountry is cleared here but gets its final starting value at the end of the
         // method, after the provider is built. The other A fields reset in this method keep the
         // empty or MinValue value they get here.
         A179tbCountry = "";
         A140tbFabrikat = "";
         A139tbModGrup = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Apart from the provider and the buffer arrays, Form is the one object this method
         // creates. A fresh GXWebForm replaces any form held from before, so nothing set on an old
         // instance carries over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A180tbTreibstoff = "";
         // sStyleString, TempTags, ClassString and StyleString are four separate fields, each
         // reset to "" instead of being left null.
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each image button and the separator beside it has its own Jsonclick string. The sixteen
         // fields in this run cover eight buttons, with one button field and one separator field
         // for each, and all start empty.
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
         // One Jsonclick string per text-block label follows, all empty. The A137tbDatum,
         // A181tbAntrieb and A182tbTyp resets are mixed in among them; their position does not
         // change the outcome, because each assignment stands alone.
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblocktbdatum_Jsonclick = "";
         A137tbDatum = DateTime.MinValue;
         lblTextblocktbart_Jsonclick = "";
         lblTextblocktbmodgrup_Jsonclick = "";
         lblTextblocktbfabrikat_Jsonclick = "";
         lblTextblocktbtreibstoff_Jsonclick = "";
         lblTextblocktbantrieb_Jsonclick = "";
         A181tbAntrieb = "";
         lblTextblocktbtyp_Jsonclick = "";
         A182tbTyp = "";
         lblTextblocktbts_aj_kj_Jsonclick = "";
         lblTextblocktbts_aj_km_Jsonclick = "";
         lblTextblocktbts_aj_tg_Jsonclick = "";
         lblTextblocktbts_vj_kj_Jsonclick = "";
         lblTextblocktbts_vj_km_Jsonclick = "";
         lblTextblocktbts_vj_tg_Jsonclick = "";
         lblTextblocktbvk_aj_kj_Jsonclick = "";
         lblTextblocktbvk_aj_km_Jsonclick = "";
         lblTextblocktbvk_aj_tg_Jsonclick = "";
         lblTextblocktbvk_vj_kj_Jsonclick = "";
         lblTextblocktbvk_vj_km_Jsonclick = "";
         lblTextblocktbvk_vj_tg_Jsonclick = "";
         lblTextblocktbst_bl_gi_Jsonclick = "";
         lblTextblocktbst_bl_hd_Jsonclick = "";
         lblTextblocktbst_bl_kd_Jsonclick = "";
         lblTextblocktbst_ad_gi_Jsonclick = "";
         lblTextblocktbst_ad_hd_Jsonclick = "";
         lblTextblocktbst_ad_kd_Jsonclick = "";
         lblTextblocktbst_f_gi_Jsonclick = "";
         lblTextblocktbst_fl_hd_Jsonclick = "";
         lblTextblocktbst_fi_kd_Jsonclick = "";
         lblTextblocktbst_l_kd_Jsonclick = "";
         lblTextblocktbst_e_gi_Jsonclick = "";
         lblTextblocktbst_e_hd_Jsonclick = "";
         lblTextblocktbst_e_kd_Jsonclick = "";
         lblTextblocktbsta_toeb_Jsonclick = "";
         lblTextblocktbatm_aj_kj_Jsonclick = "";
         lblTextblocktbatm_aj_km_Jsonclick = "";
         lblTextblocktbatm_aj_tg_Jsonclick = "";
         lblTextblocktbatm_vj_kj_Jsonclick = "";
         lblTextblocktbatm_vj_km_Jsonclick = "";
         lblTextblocktbatm_vj_tg_Jsonclick = "";
         lblTextblocktbgar_aj_kj_Jsonclick = "";
         lblTextblocktbgar_aj_km_Jsonclick = "";
         lblTextblocktbgar_aj_tg_Jsonclick = "";
         lblTextblocktbgar_vj_kj_Jsonclick = "";
         lblTextblocktbgar_vj_km_Jsonclick = "";
         lblTextblocktbgar_vj_tg_Jsonclick = "";
         // The three bttBtn Jsonclick fields are reset the same way as the image-button ones
         // above.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Gx_mode and the event strings sEvt, EvtGridId, EvtRowId and sEvtType all start empty.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // endTrnMsgTxt and endTrnMsgCod are a text-and-code pair, and both start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The T00045 group starts here. Each buffer is a one-element array rather than a plain
         // field, because arrays are reference types. The same array object is later placed into
         // the provider's table, so a value the provider writes into element 0 is read back
         // through this field.
         T00045_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         // Numeric buffers created with new short[1] or new int[1] hold a single 0. String buffers
         // hold "" and date buffers hold DateTime.MinValue, matching the scalar fields reset
         // above.
         T00045_A138tbArt = new short[1] ;
         T00045_A180tbTreibstoff = new string[] {""} ;
         T00045_A181tbAntrieb = new string[] {""} ;
         T00045_A182tbTyp = new string[] {""} ;
         // Each int buffer is followed by a bool array of the same length that starts false. In
         // the group passed to the provider, the bool array sits directly after its int array, so
         // each int column takes two positions. The group has 38 such pairs.
         T00045_A141tbTS_AJ_KJ = new int[1] ;
         // Writing new bool[] {false} gives the same contents as new bool[1], since false is the
         // default for bool.
         T00045_n141tbTS_AJ_KJ = new bool[] {false} ;
         T00045_A142tbTS_AJ_KM = new int[1] ;
         T00045_n142tbTS_AJ_KM = new bool[] {false} ;
         T00045_A143tbTS_AJ_TG = new int[1] ;
         T00045_n143tbTS_AJ_TG = new bool[] {false} ;
         T00045_A144tbTS_VJ_KJ = new int[1] ;
         T00045_n144tbTS_VJ_KJ = new bool[] {false} ;
         T00045_A145tbTS_VJ_KM = new int[1] ;
         T00045_n145tbTS_VJ_KM = new bool[] {false} ;
         T00045_A146tbTS_VJ_TG = new int[1] ;
         T00045_n146tbTS_VJ_TG = new bool[] {false} ;
         T00045_A147tbVK_AJ_KJ = new int[1] ;
         T00045_n147tbVK_AJ_KJ = new bool[] {false} ;
         T00045_A148tbVK_AJ_KM = new int[1] ;
         T00045_n148tbVK_AJ_KM = new bool[] {false} ;
         T00045_A149tbVK_AJ_TG = new int[1] ;
         T00045_n149tbVK_AJ_TG = new bool[] {false} ;
         T00045_A150tbVK_VJ_KJ = new int[1] ;
         T00045_n150tbVK_VJ_KJ = new bool[] {false} ;
         T00045_A151tbVK_VJ_KM = new int[1] ;
         T00045_n151tbVK_VJ_KM = new bool[] {false} ;
         T00045_A152tbVK_VJ_TG = new int[1] ;
         T00045_n152tbVK_VJ_TG = new bool[] {false} ;
         T00045_A153tbST_BL_GI = new int[1] ;
         T00045_n153tbST_BL_GI = new bool[] {false} ;
         T00045_A154tbST_BL_HD = new int[1] ;
         T00045_n154tbST_BL_HD = new bool[] {false} ;
         T00045_A155tbST_BL_KD = new int[1] ;
         T00045_n155tbST_BL_KD = new bool[] {false} ;
         T00045_A156tbST_AD_GI = new int[1] ;
         T00045_n156tbST_AD_GI = new bool[] {false} ;
         T00045_A157tbST_AD_HD = new int[1] ;
         T00045_n157tbST_AD_HD = new bool[] {false} ;
         T00045_A158tbST_AD_KD = new int[1] ;
         T00045_n158tbST_AD_KD = new bool[] {false} ;
         T00045_A159tbST_F_GI = new int[1] ;
         T00045_n159tbST_F_GI = new bool[] {false} ;
         T00045_A160tbST_FL_HD = new int[1] ;
         T00045_n160tbST_FL_HD = new bool[] {false} ;
         T00045_A161tbST_FI_KD = new int[1] ;
         T00045_n161tbST_FI_KD = new bool[] {false} ;
         T00045_A162tbST_L_KD = new int[1] ;
         T00045_n162tbST_L_KD = new bool[] {false} ;
         T00045_A163tbST_E_GI = new int[1] ;
         T00045_n163tbST_E_GI = new bool[] {false} ;
         T00045_A164tbST_E_HD = new int[1] ;
         T00045_n164tbST_E_HD = new bool[] {false} ;
         T00045_A165tbST_E_KD = new int[1] ;
         T00045_n165tbST_E_KD = new bool[] {false} ;
         T00045_A166tbSTA_TOEB = new int[1] ;
         T00045_n166tbSTA_TOEB = new bool[] {false} ;
         T00045_A167tbATM_AJ_KJ = new int[1] ;
         T00045_n167tbATM_AJ_KJ = new bool[] {false} ;
         T00045_A168tbATM_AJ_KM = new int[1] ;
         T00045_n168tbATM_AJ_KM = new bool[] {false} ;
         T00045_A169tbATM_AJ_TG = new int[1] ;
         T00045_n169tbATM_AJ_TG = new bool[] {false} ;
         T00045_A170tbATM_VJ_KJ = new int[1] ;
         T00045_n170tbATM_VJ_KJ = new bool[] {false} ;
         T00045_A171tbATM_VJ_KM = new int[1] ;
         T00045_n171tbATM_VJ_KM = new bool[] {false} ;
         T00045_A183tbATM_VJ_TG = new int[1] ;
         T00045_n183tbATM_VJ_TG = new bool[] {false} ;
         T00045_A173tbGAR_AJ_KJ = new int[1] ;
         T00045_n173tbGAR_AJ_KJ = new bool[] {false} ;
         T00045_A174tbGAR_AJ_KM = new int[1] ;
         T00045_n174tbGAR_AJ_KM = new bool[] {false} ;
         T00045_A175tbGAR_AJ_TG = new int[1] ;
         T00045_n175tbGAR_AJ_TG = new bool[] {false} ;
         T00045_A176tbGAR_VJ_KJ = new int[1] ;
         T00045_n176tbGAR_VJ_KJ = new bool[] {false} ;
         T00045_A177tbGAR_VJ_KM = new int[1] ;
         T00045_n177tbGAR_VJ_KM = new bool[] {false} ;
         T00045_A178tbGAR_VJ_TG = new int[1] ;
         T00045_n178tbGAR_VJ_TG = new bool[] {false} ;
         // The T00045 group ends with the country, Fabrikat and ModGrup strings. Five leading
         // buffers plus 38 pairs plus these three gives 84 entries, the same count and order used
         // for the T00042 and T00043 groups.
         T00045_A179tbCountry = new string[] {""} ;
         T00045_A140tbFabrikat = new string[] {""} ;
         T00045_A139tbModGrup = new string[] {""} ;
         // T00044 and T00046 each hold a single country string, so their provider groups have one
         // entry apiece. T000414 has the same one-entry shape.
         T00044_A179tbCountry = new string[] {""} ;
         T00046_A179tbCountry = new string[] {""} ;
         // T00047 carries eight buffers: country, date, Art and five strings, with no int pairs.
         // Country comes first here, unlike the 84-entry groups where it is near the end. The
         // provider group for T00047 lists them in this same order.
         T00047_A179tbCountry = new string[] {""} ;
         T00047_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         // T00047_A138tbArt is the only numeric buffer in the eight-buffer groups, and it starts
         // at 0.
         T00047_A138tbArt = new short[1] ;
         T00047_A139tbModGrup = new string[] {""} ;
         T00047_A140tbFabrikat = new string[] {""} ;
         T00047_A180tbTreibstoff = new string[] {""} ;
         T00047_A181tbAntrieb = new string[] {""} ;
         T00047_A182tbTyp = new string[] {""} ;
         // T00043 repeats the T00045 layout exactly: five leading buffers, 38 int and flag pairs,
         // then three strings, for 84 entries.
         T00043_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         T00043_A138tbArt = new short[1] ;
         T00043_A180tbTreibstoff = new string[] {""} ;
         T00043_A181tbAntrieb = new string[] {""} ;
         T00043_A182tbTyp = new string[] {""} ;
         T00043_A141tbTS_AJ_KJ = new int[1] ;
         T00043_n141tbTS_AJ_KJ = new bool[] {false} ;
         T00043_A142tbTS_AJ_KM = new int[1] ;
         T00043_n142tbTS_AJ_KM = new bool[] {false} ;
         T00043_A143tbTS_AJ_TG = new int[1] ;
         T00043_n143tbTS_AJ_TG = new bool[] {false} ;
         T00043_A144tbTS_VJ_KJ = new int[1] ;
         T00043_n144tbTS_VJ_KJ = new bool[] {false} ;
         T00043_A145tbTS_VJ_KM = new int[1] ;
         T00043_n145tbTS_VJ_KM = new bool[] {false} ;
         T00043_A146tbTS_VJ_TG = new int[1] ;
         T00043_n146tbTS_VJ_TG = new bool[] {false} ;
         T00043_A147tbVK_AJ_KJ = new int[1] ;
         T00043_n147tbVK_AJ_KJ = new bool[] {false} ;
         T00043_A148tbVK_AJ_KM = new int[1] ;
         T00043_n148tbVK_AJ_KM = new bool[] {false} ;
         T00043_A149tbVK_AJ_TG = new int[1] ;
         T00043_n149tbVK_AJ_TG = new bool[] {false} ;
         T00043_A150tbVK_VJ_KJ = new int[1] ;
         T00043_n150tbVK_VJ_KJ = new bool[] {false} ;
         T00043_A151tbVK_VJ_KM = new int[1] ;
         T00043_n151tbVK_VJ_KM = new bool[] {false} ;
         T00043_A152tbVK_VJ_TG = new int[1] ;
         T00043_n152tbVK_VJ_TG = new bool[] {false} ;
         T00043_A153tbST_BL_GI = new int[1] ;
         T00043_n153tbST_BL_GI = new bool[] {false} ;
         T00043_A154tbST_BL_HD = new int[1] ;
         T00043_n154tbST_BL_HD = new bool[] {false} ;
         T00043_A155tbST_BL_KD = new int[1] ;
         T00043_n155tbST_BL_KD = new bool[] {false} ;
         T00043_A156tbST_AD_GI = new int[1] ;
         T00043_n156tbST_AD_GI = new bool[] {false} ;
         T00043_A157tbST_AD_HD = new int[1] ;
         T00043_n157tbST_AD_HD = new bool[] {false} ;
         T00043_A158tbST_AD_KD = new int[1] ;
         T00043_n158tbST_AD_KD = new bool[] {false} ;
         T00043_A159tbST_F_GI = new int[1] ;
         T00043_n159tbST_F_GI = new bool[] {false} ;
         T00043_A160tbST_FL_HD = new int[1] ;
         T00043_n160tbST_FL_HD = new bool[] {false} ;
         T00043_A161tbST_FI_KD = new int[1] ;
         T00043_n161tbST_FI_KD = new bool[] {false} ;
         T00043_A162tbST_L_KD = new int[1] ;
         T00043_n162tbST_L_KD = new bool[] {false} ;
         T00043_A163tbST_E_GI = new int[1] ;
         T00043_n163tbST_E_GI = new bool[] {false} ;
         T00043_A164tbST_E_HD = new int[1] ;
         T00043_n164tbST_E_HD = new bool[] {false} ;
         T00043_A165tbST_E_KD = new int[1] ;
         T00043_n165tbST_E_KD = new bool[] {false} ;
         T00043_A166tbSTA_TOEB = new int[1] ;
         T00043_n166tbSTA_TOEB = new bool[] {false} ;
         T00043_A167tbATM_AJ_KJ = new int[1] ;
         T00043_n167tbATM_AJ_KJ = new bool[] {false} ;
         T00043_A168tbATM_AJ_KM = new int[1] ;
         T00043_n168tbATM_AJ_KM = new bool[] {false} ;
         T00043_A169tbATM_AJ_TG = new int[1] ;
         T00043_n169tbATM_AJ_TG = new bool[] {false} ;
         T00043_A170tbATM_VJ_KJ = new int[1] ;
         T00043_n170tbATM_VJ_KJ = new bool[] {false} ;
         T00043_A171tbATM_VJ_KM = new int[1] ;
         T00043_n171tbATM_VJ_KM = new bool[] {false} ;
         T00043_A183tbATM_VJ_TG = new int[1] ;
         T00043_n183tbATM_VJ_TG = new bool[] {false} ;
         T00043_A173tbGAR_AJ_KJ = new int[1] ;
         T00043_n173tbGAR_AJ_KJ = new bool[] {false} ;
         T00043_A174tbGAR_AJ_KM = new int[1] ;
         T00043_n174tbGAR_AJ_KM = new bool[] {false} ;
         T00043_A175tbGAR_AJ_TG = new int[1] ;
         T00043_n175tbGAR_AJ_TG = new bool[] {false} ;
         T00043_A176tbGAR_VJ_KJ = new int[1] ;
         T00043_n176tbGAR_VJ_KJ = new bool[] {false} ;
         T00043_A177tbGAR_VJ_KM = new int[1] ;
         T00043_n177tbGAR_VJ_KM = new bool[] {false} ;
         T00043_A178tbGAR_VJ_TG = new int[1] ;
         T00043_n178tbGAR_VJ_TG = new bool[] {false} ;
         T00043_A179tbCountry = new string[] {""} ;
         T00043_A140tbFabrikat = new string[] {""} ;
         T00043_A139tbModGrup = new string[] {""} ;
         // sMode5 is cleared between the T00043 and T00048 groups. It is a plain string and is not
         // part of the provider table.
         sMode5 = "";
         // T00048 has the same eight-buffer shape and order as T00047, and so does T00049 after
         // it.
         T00048_A179tbCountry = new string[] {""} ;
         T00048_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         T00048_A138tbArt = new short[1] ;
         T00048_A139tbModGrup = new string[] {""} ;
         T00048_A140tbFabrikat = new string[] {""} ;
         T00048_A180tbTreibstoff = new string[] {""} ;
         T00048_A181tbAntrieb = new string[] {""} ;
         T00048_A182tbTyp = new string[] {""} ;
         T00049_A179tbCountry = new string[] {""} ;
         T00049_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         T00049_A138tbArt = new short[1] ;
         T00049_A139tbModGrup = new string[] {""} ;
         T00049_A140tbFabrikat = new string[] {""} ;
         T00049_A180tbTreibstoff = new string[] {""} ;
         T00049_A181tbAntrieb = new string[] {""} ;
         T00049_A182tbTyp = new string[] {""} ;
         // T00042 is the third 84-entry group. It is allocated after T00045 and T00043, yet it
         // sits first in the provider table. Allocation order has no effect here; only the
         // position inside the Object[][] below ties a group to its slot.
         T00042_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         T00042_A138tbArt = new short[1] ;
         T00042_A180tbTreibstoff = new string[] {""} ;
         T00042_A181tbAntrieb = new string[] {""} ;
         T00042_A182tbTyp = new string[] {""} ;
         T00042_A141tbTS_AJ_KJ = new int[1] ;
         T00042_n141tbTS_AJ_KJ = new bool[] {false} ;
         T00042_A142tbTS_AJ_KM = new int[1] ;
         T00042_n142tbTS_AJ_KM = new bool[] {false} ;
         T00042_A143tbTS_AJ_TG = new int[1] ;
         T00042_n143tbTS_AJ_TG = new bool[] {false} ;
         T00042_A144tbTS_VJ_KJ = new int[1] ;
         T00042_n144tbTS_VJ_KJ = new bool[] {false} ;
         T00042_A145tbTS_VJ_KM = new int[1] ;
         T00042_n145tbTS_VJ_KM = new bool[] {false} ;
         T00042_A146tbTS_VJ_TG = new int[1] ;
         T00042_n146tbTS_VJ_TG = new bool[] {false} ;
         T00042_A147tbVK_AJ_KJ = new int[1] ;
         T00042_n147tbVK_AJ_KJ = new bool[] {false} ;
         T00042_A148tbVK_AJ_KM = new int[1] ;
         T00042_n148tbVK_AJ_KM = new bool[] {false} ;
         T00042_A149tbVK_AJ_TG = new int[1] ;
         T00042_n149tbVK_AJ_TG = new bool[] {false} ;
         T00042_A150tbVK_VJ_KJ = new int[1] ;
         T00042_n150tbVK_VJ_KJ = new bool[] {false} ;
         T00042_A151tbVK_VJ_KM = new int[1] ;
         T00042_n151tbVK_VJ_KM = new bool[] {false} ;
         T00042_A152tbVK_VJ_TG = new int[1] ;
         T00042_n152tbVK_VJ_TG = new bool[] {false} ;
         T00042_A153tbST_BL_GI = new int[1] ;
         T00042_n153tbST_BL_GI = new bool[] {false} ;
         T00042_A154tbST_BL_HD = new int[1] ;
         T00042_n154tbST_BL_HD = new bool[] {false} ;
         T00042_A155tbST_BL_KD = new int[1] ;
         T00042_n155tbST_BL_KD = new bool[] {false} ;
         T00042_A156tbST_AD_GI = new int[1] ;
         T00042_n156tbST_AD_GI = new bool[] {false} ;
         T00042_A157tbST_AD_HD = new int[1] ;
         T00042_n157tbST_AD_HD = new bool[] {false} ;
         T00042_A158tbST_AD_KD = new int[1] ;
         T00042_n158tbST_AD_KD = new bool[] {false} ;
         T00042_A159tbST_F_GI = new int[1] ;
         T00042_n159tbST_F_GI = new bool[] {false} ;
         T00042_A160tbST_FL_HD = new int[1] ;
         T00042_n160tbST_FL_HD = new bool[] {false} ;
         T00042_A161tbST_FI_KD = new int[1] ;
         T00042_n161tbST_FI_KD = new bool[] {false} ;
         T00042_A162tbST_L_KD = new int[1] ;
         T00042_n162tbST_L_KD = new bool[] {false} ;
         T00042_A163tbST_E_GI = new int[1] ;
         T00042_n163tbST_E_GI = new bool[] {false} ;
         T00042_A164tbST_E_HD = new int[1] ;
         T00042_n164tbST_E_HD = new bool[] {false} ;
         T00042_A165tbST_E_KD = new int[1] ;
         T00042_n165tbST_E_KD = new bool[] {false} ;
         T00042_A166tbSTA_TOEB = new int[1] ;
         T00042_n166tbSTA_TOEB = new bool[] {false} ;
         T00042_A167tbATM_AJ_KJ = new int[1] ;
         T00042_n167tbATM_AJ_KJ = new bool[] {false} ;
         T00042_A168tbATM_AJ_KM = new int[1] ;
         T00042_n168tbATM_AJ_KM = new bool[] {false} ;
         T00042_A169tbATM_AJ_TG = new int[1] ;
         T00042_n169tbATM_AJ_TG = new bool[] {false} ;
         T00042_A170tbATM_VJ_KJ = new int[1] ;
         T00042_n170tbATM_VJ_KJ = new bool[] {false} ;
         T00042_A171tbATM_VJ_KM = new int[1] ;
         T00042_n171tbATM_VJ_KM = new bool[] {false} ;
         T00042_A183tbATM_VJ_TG = new int[1] ;
         T00042_n183tbATM_VJ_TG = new bool[] {false} ;
         T00042_A173tbGAR_AJ_KJ = new int[1] ;
         T00042_n173tbGAR_AJ_KJ = new bool[] {false} ;
         T00042_A174tbGAR_AJ_KM = new int[1] ;
         T00042_n174tbGAR_AJ_KM = new bool[] {false} ;
         T00042_A175tbGAR_AJ_TG = new int[1] ;
         T00042_n175tbGAR_AJ_TG = new bool[] {false} ;
         T00042_A176tbGAR_VJ_KJ = new int[1] ;
         T00042_n176tbGAR_VJ_KJ = new bool[] {false} ;
         T00042_A177tbGAR_VJ_KM = new int[1] ;
         T00042_n177tbGAR_VJ_KM = new bool[] {false} ;
         T00042_A178tbGAR_VJ_TG = new int[1] ;
         T00042_n178tbGAR_VJ_TG = new bool[] {false} ;
         T00042_A179tbCountry = new string[] {""} ;
         T00042_A140tbFabrikat = new string[] {""} ;
         T00042_A139tbModGrup = new string[] {""} ;
         // T000413 is the fourth eight-buffer group, in T00047 order. It takes the twelfth
         // position in the provider table, after the three empty groups.
         T000413_A179tbCountry = new string[] {""} ;
         T000413_A137tbDatum = new DateTime[] {DateTime.MinValue} ;
         T000413_A138tbArt = new short[1] ;
         T000413_A139tbModGrup = new string[] {""} ;
         T000413_A140tbFabrikat = new string[] {""} ;
         T000413_A180tbTreibstoff = new string[] {""} ;
         T000413_A181tbAntrieb = new string[] {""} ;
         T000413_A182tbTyp = new string[] {""} ;
         // sDynURL, FormProcess and bodyStyle are plain strings reset between buffer groups. Like
         // sMode5, they are not passed to the provider.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // T000414 holds a single country string and is the last of the thirteen provider groups.
         T000414_A179tbCountry = new string[] {""} ;
         // The ZZ fields are a third copy of the seven string and date values that also have Z and
         // A versions in this method. Each starts as "" or DateTime.MinValue, like its Z
         // counterpart.
         ZZ179tbCountry = "";
         ZZ137tbDatum = DateTime.MinValue;
         ZZ139tbModGrup = "";
         ZZ140tbFabrikat = "";
         ZZ180tbTreibstoff = "";
         ZZ181tbAntrieb = "";
         ZZ182tbTyp = "";
         // pr_default gets the context, a new bericht__default and thirteen buffer groups in this
         // order: T00042, T00043, T00044, T00045, T00046, T00047, T00048, T00049, three empty
         // groups, T000413, T000414. The groups carry no names, so position alone pairs them up;
         // swapping two groups, or two buffers inside one, would send values into the wrong
         // fields. The table holds the array objects themselves, so this call must follow every
         // allocation above. Assigning a new array to one of those fields later would leave the
         // provider writing into the old one.
         pr_default = new DataStoreProvider(context, new bericht__default(),
            new Object[][] {
                new Object[] {
               T00042_A137tbDatum, T00042_A138tbArt, T00042_A180tbTreibstoff, T00042_A181tbAntrieb, T00042_A182tbTyp, T00042_A141tbTS_AJ_KJ, T00042_n141tbTS_AJ_KJ, T00042_A142tbTS_AJ_KM, T00042_n142tbTS_AJ_KM, T00042_A143tbTS_AJ_TG,
               T00042_n143tbTS_AJ_TG, T00042_A144tbTS_VJ_KJ, T00042_n144tbTS_VJ_KJ, T00042_A145tbTS_VJ_KM, T00042_n145tbTS_VJ_KM, T00042_A146tbTS_VJ_TG, T00042_n146tbTS_VJ_TG, T00042_A147tbVK_AJ_KJ, T00042_n147tbVK_AJ_KJ, T00042_A148tbVK_AJ_KM,
               T00042_n148tbVK_AJ_KM, T00042_A149tbVK_AJ_TG, T00042_n149tbVK_AJ_TG, T00042_A150tbVK_VJ_KJ, T00042_n150tbVK_VJ_KJ, T00042_A151tbVK_VJ_KM, T00042_n151tbVK_VJ_KM, T00042_A152tbVK_VJ_TG, T00042_n152tbVK_VJ_TG, T00042_A153tbST_BL_GI,
               T00042_n153tbST_BL_GI, T00042_A154tbST_BL_HD, T00042_n154tbST_BL_HD, T00042_A155tbST_BL_KD, T00042_n155tbST_BL_KD, T00042_A156tbST_AD_GI, T00042_n156tbST_AD_GI, T00042_A157tbST_AD_HD, T00042_n157tbST_AD_HD, T00042_A158tbST_AD_KD,
               T00042_n158tbST_AD_KD, T00042_A159tbST_F_GI, T00042_n159tbST_F_GI, T00042_A160tbST_FL_HD, T00042_n160tbST_FL_HD, T00042_A161tbST_FI_KD, T00042_n161tbST_FI_KD, T00042_A162tbST_L_KD, T00042_n162tbST_L_KD, T00042_A163tbST_E_GI,
               T00042_n163tbST_E_GI, T00042_A164tbST_E_HD, T00042_n164tbST_E_HD, T00042_A165tbST_E_KD, T00042_n165tbST_E_KD, T00042_A166tbSTA_TOEB, T00042_n166tbSTA_TOEB, T00042_A167tbATM_AJ_KJ, T00042_n167tbATM_AJ_KJ, T00042_A168tbATM_AJ_KM,
               T00042_n168tbATM_AJ_KM, T00042_A169tbATM_AJ_TG, T00042_n169tbATM_AJ_TG, T00042_A170tbATM_VJ_KJ, T00042_n170tbATM_VJ_KJ, T00042_A171tbATM_VJ_KM, T00042_n171tbATM_VJ_KM, T00042_A183tbATM_VJ_TG, T00042_n183tbATM_VJ_TG, T00042_A173tbGAR_AJ_KJ,
               T00042_n173tbGAR_AJ_KJ, T00042_A174tbGAR_AJ_KM, T00042_n174tbGAR_AJ_KM, T00042_A175tbGAR_AJ_TG, T00042_n175tbGAR_AJ_TG, T00042_A176tbGAR_VJ_KJ, T00042_n176tbGAR_VJ_KJ, T00042_A177tbGAR_VJ_KM, T00042_n177tbGAR_VJ_KM, T00042_A178tbGAR_VJ_TG,
               T00042_n178tbGAR_VJ_TG, T00042_A179tbCountry, T00042_A140tbFabrikat, T00042_A139tbModGrup
               }
               , new Object[] {
               T00043_A137tbDatum, T00043_A138tbArt, T00043_A180tbTreibstoff, T00043_A181tbAntrieb, T00043_A182tbTyp, T00043_A141tbTS_AJ_KJ, T00043_n141tbTS_AJ_KJ, T00043_A142tbTS_AJ_KM, T00043_n142tbTS_AJ_KM, T00043_A143tbTS_AJ_TG,
               T00043_n143tbTS_AJ_TG, T00043_A144tbTS_VJ_KJ, T00043_n144tbTS_VJ_KJ, T00043_A145tbTS_VJ_KM, T00043_n145tbTS_VJ_KM, T00043_A146tbTS_VJ_TG, T00043_n146tbTS_VJ_TG, T00043_A147tbVK_AJ_KJ, T00043_n147tbVK_AJ_KJ, T00043_A148tbVK_AJ_KM,
               T00043_n148tbVK_AJ_KM, T00043_A149tbVK_AJ_TG, T00043_n149tbVK_AJ_TG, T00043_A150tbVK_VJ_KJ, T00043_n150tbVK_VJ_KJ, T00043_A151tbVK_VJ_KM, T00043_n151tbVK_VJ_KM, T00043_A152tbVK_VJ_TG, T00043_n152tbVK_VJ_TG, T00043_A153tbST_BL_GI,
               T00043_n153tbST_BL_GI, T00043_A154tbST_BL_HD, T00043_n154tbST_BL_HD, T00043_A155tbST_BL_KD, T00043_n155tbST_BL_KD, T00043_A156tbST_AD_GI, T00043_n156tbST_AD_GI, T00043_A157tbST_AD_HD, T00043_n157tbST_AD_HD, T00043_A158tbST_AD_KD,
               T00043_n158tbST_AD_KD, T00043_A159tbST_F_GI, T00043_n159tbST_F_GI, T00043_A160tbST_FL_HD, T00043_n160tbST_FL_HD, T00043_A161tbST_FI_KD, T00043_n161tbST_FI_KD, T00043_A162tbST_L_KD, T00043_n162tbST_L_KD, T00043_A163tbST_E_GI,
               T00043_n163tbST_E_GI, T00043_A164tbST_E_HD, T00043_n164tbST_E_HD, T00043_A165tbST_E_KD, T00043_n165tbST_E_KD, T00043_A166tbSTA_TOEB, T00043_n166tbSTA_TOEB, T00043_A167tbATM_AJ_KJ, T00043_n167tbATM_AJ_KJ, T00043_A168tbATM_AJ_KM,
               T00043_n168tbATM_AJ_KM, T00043_A169tbATM_AJ_TG, T00043_n169tbATM_AJ_TG, T00043_A170tbATM_VJ_KJ, T00043_n170tbATM_VJ_KJ, T00043_A171tbATM_VJ_KM, T00043_n171tbATM_VJ_KM, T00043_A183tbATM_VJ_TG, T00043_n183tbATM_VJ_TG, T00043_A173tbGAR_AJ_KJ,
               T00043_n173tbGAR_AJ_KJ, T00043_A174tbGAR_AJ_KM, T00043_n174tbGAR_AJ_KM, T00043_A175tbGAR_AJ_TG, T00043_n175tbGAR_AJ_TG, T00043_A176tbGAR_VJ_KJ, T00043_n176tbGAR_VJ_KJ, T00043_A177tbGAR_VJ_KM, T00043_n177tbGAR_VJ_KM, T00043_A178tbGAR_VJ_TG,
               T00043_n178tbGAR_VJ_TG, T00043_A179tbCountry, T00043_A140tbFabrikat, T00043_A139tbModGrup
               }
               , new Object[] {
               T00044_A179tbCountry
               }
               , new Object[] {
               T00045_A137tbDatum, T00045_A138tbArt, T00045_A180tbTreibstoff, T00045_A181tbAntrieb, T00045_A182tbTyp, T00045_A141tbTS_AJ_KJ, T00045_n141tbTS_AJ_KJ, T00045_A142tbTS_AJ_KM, T00045_n142tbTS_AJ_KM, T00045_A143tbTS_AJ_TG,
               T00045_n143tbTS_AJ_TG, T00045_A144tbTS_VJ_KJ, T00045_n144tbTS_VJ_KJ, T00045_A145tbTS_VJ_KM, T00045_n145tbTS_VJ_KM, T00045_A146tbTS_VJ_TG, T00045_n146tbTS_VJ_TG, T00045_A147tbVK_AJ_KJ, T00045_n147tbVK_AJ_KJ, T00045_A148tbVK_AJ_KM,
               T00045_n148tbVK_AJ_KM, T00045_A149tbVK_AJ_TG, T00045_n149tbVK_AJ_TG, T00045_A150tbVK_VJ_KJ, T00045_n150tbVK_VJ_KJ, T00045_A151tbVK_VJ_KM, T00045_n151tbVK_VJ_KM, T00045_A152tbVK_VJ_TG, T00045_n152tbVK_VJ_TG, T00045_A153tbST_BL_GI,
               T00045_n153tbST_BL_GI, T00045_A154tbST_BL_HD, T00045_n154tbST_BL_HD, T00045_A155tbST_BL_KD, T00045_n155tbST_BL_KD, T00045_A156tbST_AD_GI, T00045_n156tbST_AD_GI, T00045_A157tbST_AD_HD, T00045_n157tbST_AD_HD, T00045_A158tbST_AD_KD,
               T00045_n158tbST_AD_KD, T00045_A159tbST_F_GI, T00045_n159tbST_F_GI, T00045_A160tbST_FL_HD, T00045_n160tbST_FL_HD, T00045_A161tbST_FI_KD, T00045_n161tbST_FI_KD, T00045_A162tbST_L_KD, T00045_n162tbST_L_KD, T00045_A163tbST_E_GI,
               T00045_n163tbST_E_GI, T00045_A164tbST_E_HD, T00045_n164tbST_E_HD, T00045_A165tbST_E_KD, T00045_n165tbST_E_KD, T00045_A166tbSTA_TOEB, T00045_n166tbSTA_TOEB, T00045_A167tbATM_AJ_KJ, T00045_n167tbATM_AJ_KJ, T00045_A168tbATM_AJ_KM,
               T00045_n168tbATM_AJ_KM, T00045_A169tbATM_AJ_TG, T00045_n169tbATM_AJ_TG, T00045_A170tbATM_VJ_KJ, T00045_n170tbATM_VJ_KJ, T00045_A171tbATM_VJ_KM, T00045_n171tbATM_VJ_KM, T00045_A183tbATM_VJ_TG, T00045_n183tbATM_VJ_TG, T00045_A173tbGAR_AJ_KJ,
               T00045_n173tbGAR_AJ_KJ, T00045_A174tbGAR_AJ_KM, T00045_n174tbGAR_AJ_KM, T00045_A175tbGAR_AJ_TG, T00045_n175tbGAR_AJ_TG, T00045_A176tbGAR_VJ_KJ, T00045_n176tbGAR_VJ_KJ, T00045_A177tbGAR_VJ_KM, T00045_n177tbGAR_VJ_KM, T00045_A178tbGAR_VJ_TG,
               T00045_n178tbGAR_VJ_TG, T00045_A179tbCountry, T00045_A140tbFabrikat, T00045_A139tbModGrup
               }
               , new Object[] {
               T00046_A179tbCountry
               }
               , new Object[] {
               T00047_A179tbCountry, T00047_A137tbDatum, T00047_A138tbArt, T00047_A139tbModGrup, T00047_A140tbFabrikat, T00047_A180tbTreibstoff, T00047_A181tbAntrieb, T00047_A182tbTyp
               }
               , new Object[] {
               T00048_A179tbCountry, T00048_A137tbDatum, T00048_A138tbArt, T00048_A139tbModGrup, T00048_A140tbFabrikat, T00048_A180tbTreibstoff, T00048_A181tbAntrieb, T00048_A182tbTyp
               }
               , new Object[] {
               T00049_A179tbCountry, T00049_A137tbDatum, T00049_A138tbArt, T00049_A139tbModGrup, T00049_A140tbFabrikat, T00049_A180tbTreibstoff, T00049_A181tbAntrieb, T00049_A182tbTyp
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000413_A179tbCountry, T000413_A137tbDatum, T000413_A138tbArt, T000413_A139tbModGrup, T000413_A140tbFabrikat, T000413_A180tbTreibstoff, T000413_A181tbAntrieb, T000413_A182tbTyp
               }
               , new Object[] {
               T000414_A179tbCountry
               }
            }
         );
         // The country pair gets its starting value only now, after the provider is built,
         // replacing the empty strings set at the top. Z179tbCountry and A179tbCountry receive the
         // same value, so they leave this method equal.
         Z179tbCountry = "CL";
         // This is the last assignment, so A179tbCountry starts as "CL", even though the country
         // buffers in the provider groups start out as empty strings.
         A179tbCountry = "CL";
      }

	}
}
