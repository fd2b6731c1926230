/*
 * Holds the whole state of descomprime, a GXProcedure subclass, as instance fields: four
 * aP-prefixed fields numbered 0 to 3, AV-prefixed working variables, A-prefixed single-value
 * column buffers with n-prefixed bool flags, three data stores with one provider, and P000A3_
 * arrays paired value with bool. Fields that belong to one column share the text after their
 * numeric prefix and the same type, as AV88HDLPREIS, A45HDLPREIS and P000A3_A45HDLPREIS are all
 * decimal. The numbers themselves differ between the AV and A names, so any matching has to go by
 * that text. Since no field is static, each instance carries its own copy of this state.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class descomprime : GXProcedure
	{
		/// <summary>
		/// AV191zip is short, the same type as aP3_zip, just as AV10tbcountry, AV8ArchivoRuta and
		/// AV9ParRutaProceso are strings like aP0_tbcountry, aP1_ArchivoRuta and
		/// aP2_ParRutaProceso. A value passed between these pairs therefore needs no conversion. A
		/// short holds only -32768 to 32767.
		/// </summary>
		private short AV191zip ;
		private short AV56i ;
		private short AV190j ;
		private short GXt_int1 ;
		/// <summary>
		/// These two short agent buffers have n532ForumAgente and n535DMRAgente flags, but no
		/// P000A3_ array. The same is true of A132CodigoColor, A133DescripcionColor,
		/// A134CODIGOAGENTE, A135RZAGENTE, A136RUTAGENTE and A531RutAgenteRecep. Nothing among
		/// these fields ties them to the P000A3_ arrays the way the other A buffers are tied by
		/// suffix.
		/// </summary>
		private short A532ForumAgente ;
		private short A535DMRAgente ;
		private int AV197GXV1 ;
		private int AV14linea ;
		/// <summary>
		/// AV148HZL_GESGEWICHT and AV149HZL_NUTZLAST are int, like A252HZL_GESGEWICHT,
		/// A253HZL_NUTZLAST and their int[] arrays. Every layer of these two columns is therefore
		/// capped at 2,147,483,647, and a wider value from elsewhere would have to be narrowed
		/// first.
		/// </summary>
		private int AV148HZL_GESGEWICHT ;
		private int AV149HZL_NUTZLAST ;
		private int GX_INS80 ;
		/// <summary>
		/// A252HZL_GESGEWICHT and A253HZL_NUTZLAST are the only int column buffers that also have
		/// P000A3_ arrays. A134CODIGOAGENTE, the other int buffer here, has neither an n flag nor
		/// an array.
		/// </summary>
		private int A252HZL_GESGEWICHT ;
		private int A253HZL_NUTZLAST ;
		private int GX_INS3 ;
		private int GX_INS54 ;
		private int A134CODIGOAGENTE ;
		/// <summary>
		/// The five long AV fields pair by suffix with A131BLANKO_TS_NR, A582FVDLNR, A737FHDHDLFP,
		/// A740TREIBKEY and A743BRABRCD, which are long as well, so a 64-bit value keeps its full
		/// range in each layer. Note that AV181TREIBKEY is long while AV51TREIB is a string.
		/// </summary>
		private long AV146BLANKO_TS_NR ;
		private long AV171FVDLNR ;
		private long AV178FHDHDLFP ;
		private long AV181TREIBKEY ;
		private long AV184BRABRCD ;
		/// <summary>
		/// A365FAKTURENWERTPESOS is a separate column from A129FAKTURENWERT_PESOS, and the only
		/// difference in the names is the underscore. This one is long; the other is decimal and is
		/// the only one with an AV field, AV144FAKTURENWERT_PESOS. Mixing the two up changes both
		/// the column and the numeric type.
		/// </summary>
		private long A365FAKTURENWERTPESOS ;
		private long A131BLANKO_TS_NR ;
		private long A582FVDLNR ;
		private long A737FHDHDLFP ;
		private long A740TREIBKEY ;
		private long A743BRABRCD ;
		private long A136RUTAGENTE ;
		/// <summary>
		/// The decimal AV fields match their A counterparts by suffix, for example AV174FPRSVKBHDL
		/// with A586FPRSVKBHDL and AV187FWRWRPR_FRIN_SUM with A746FWRWRPR_FRIN_SUM. C# decimal
		/// keeps 28 to 29 significant base-10 digits, so an amount such as 0.1 stays exact with no
		/// binary rounding error.
		/// </summary>
		private decimal AV88HDLPREIS ;
		private decimal AV89KDPREIS ;
		private decimal AV126VB_STADT ;
		private decimal AV127VB_UEBERLAND ;
		private decimal AV128VB_GESAMT ;
		private decimal AV132NOX ;
		/// <summary>
		/// AV140GI_FOBPREIS is decimal, but AV138FOBPREIS and A123FOBPREIS are strings. The two
		/// FOBPREIS columns therefore cannot be assigned to each other without a conversion.
		/// </summary>
		private decimal AV140GI_FOBPREIS ;
		private decimal AV139FAKTURA_SUMME ;
		private decimal AV144FAKTURENWERT_PESOS ;
		private decimal AV174FPRSVKBHDL ;
		private decimal GXt_decimal2 ;
		private decimal AV187FWRWRPR_FRIN_SUM ;
		private decimal A45HDLPREIS ;
		private decimal A46KDPREIS ;
		private decimal A111VB_STADT ;
		private decimal A112VB_UEBERLAND ;
		private decimal A113VB_GESAMT ;
		private decimal A117NOX ;
		private decimal A124FAKTURA_SUMME ;
		private decimal A125GI_FOBPREIS ;
		private decimal A129FAKTURENWERT_PESOS ;
		private decimal A586FPRSVKBHDL ;
		private decimal A746FWRWRPR_FRIN_SUM ;
		/// <summary>
		/// AV10tbcountry matches A179tbCountry only when case is ignored, and only A179tbCountry
		/// has no n flag.
		/// </summary>
		private string AV10tbcountry ;
		private string AV8ArchivoRuta ;
		private string AV9ParRutaProceso ;
		private string AV12Archivo ;
		private string AV150nombre ;
		private string AV154arcProcesado ;
		private string AV152TEXTO ;
		private string AV16FZGKOMM ;
		private string AV18FZGJAHR ;
		private string AV17FABFAB ;
		private string AV19FGNR ;
		private string AV20MOTN ;
		private string AV21MJVW ;
		private string AV22MJGI ;
		private string AV23MODELL ;
		private string AV24MODBEZ ;
		private string AV25MGTMG ;
		private string AV26FARBE ;
		private string AV58POLSTER ;
		private string AV59AUSST ;
		private string AV60STAT ;
		/// <summary>
		/// AV156fechast is a string, while AV13fecha and AV155fechaa are DateTime. This is the one
		/// text-typed field among the AV fields whose names start with fecha.
		/// </summary>
		private string AV156fechast ;
		private string AV62PLANJW ;
		private string AV63ESGW ;
		private string AV64ASGW ;
		private string AV65PRODJW ;
		private string AV67PRODNR ;
		private string AV73VKZ ;
		private string AV27KKZ ;
		private string AV74TSKZ ;
		private string AV75FAKTKZ ;
		private string AV76FZGART ;
		private string AV80VERBUND ;
		private string AV81HDL ;
		private string AV82PIAKZ ;
		private string AV83HDLBEZ ;
		private string AV84AGENT ;
		private string AV85AGENTBEZ ;
		private string AV86VERM ;
		private string AV87VERMBEZ ;
		private string AV90VKNR ;
		private string AV92ANREDE ;
		private string AV93TITEL ;
		private string AV94VNAME ;
		private string AV95NNAME ;
		private string AV96LKZ ;
		private string AV97PLZ ;
		private string AV98ORT ;
		private string AV99BANR ;
		private string AV100GANR ;
		private string AV103TSNR ;
		private string AV106STRASSE ;
		private string AV109VWWRENR ;
		private string AV111FAKNR ;
		private string AV115SOZBRANCHE ;
		private string AV116SOZBTXT ;
		private string AV117SOZSTAMM ;
		private string AV118SOZGEB ;
		private string AV119SOZVORW ;
		private string AV120SOZMARKE ;
		private string AV121SOZFTXT ;
		private string AV122SOZVMOD ;
		private string AV123SOZMTXT ;
		private string AV124SOZTAUSCH ;
		private string AV28SOZVBJ ;
		private string AV29SOZART ;
		private string AV30VKANREDE ;
		private string AV31VKTITEL ;
		private string AV32VKNACHNAME ;
		private string AV33VKVORNAME ;
		private string AV34VKNRV ;
		private string AV36ANREDEV ;
		private string AV37TITELV ;
		private string AV38VNAMEV ;
		private string AV39NNAMEV ;
		private string AV40LKZV ;
		private string AV41PLZV ;
		private string AV42ORTV ;
		private string AV43STRASSEV ;
		private string AV44GJAHR ;
		private string AV45GMON ;
		private string AV46WERKSZONE ;
		private string AV47HDLZONE ;
		private string AV125LIEFERWOCHE ;
		private string AV48PS ;
		private string AV49KW ;
		private string AV50HUBR ;
		private string AV51TREIB ;
		private string AV52TANZ ;
		private string AV53GETRIEBE ;
		private string AV54ANTRIEB ;
		private string AV55NOVA ;
		private string AV129CO2 ;
		private string AV130PART ;
		private string AV131PGWE ;
		private string AV133VARIA ;
		private string AV135FIN_ART ;
		private string AV157paso ;
		private string AV142STANDTAGE_HDL ;
		private string AV136ZOLLSTATUS ;
		private string AV137ZOLLTEXT ;
		private string AV193FKDICO ;
		private string AV194FKDUID ;
		private string AV141STANDTAGE_GI ;
		private string AV143FORUM ;
		private string AV145FARBBEZEICHNUNG ;
		private string AV147VERSION ;
		private string AV168FCPCPART ;
		private string AV169FZAMJCOM ;
		private string AV170FVDVSA ;
		private string AV172FVDTNR ;
		private string AV175FZGWERK ;
		private string AV173FGLCDWBEZ ;
		private string AV176FZGJEV ;
		private string AV177FZGVLWO ;
		private string AV180FZGOSALE ;
		private string AV182FKDLOCTAX ;
		private string AV183FKDPERSONID ;
		private string AV185FZATIND ;
		private string AV186FTECHFZGKL ;
		private string AV188FKDBRAN ;
		private string AV189VFABFAB ;
		/// <summary>
		/// A179tbCountry and A3FZGKOMM are the only column buffers with a P000A3_ array that have
		/// no n-prefixed flag. Their arrays, P000A3_A179tbCountry and P000A3_A3FZGKOMM, are
		/// likewise the only ones with no bool partner.
		/// </summary>
		private string A179tbCountry ;
		private string A3FZGKOMM ;
		private string A6FGNR ;
		private string A4FABFAB ;
		private string A5FZGJAHR ;
		private string A7MOTN ;
		private string A8MJVW ;
		private string A9MJGI ;
		private string A10MODELL ;
		private string A11MODBEZ ;
		private string A12MGTMG ;
		private string A13FARBE ;
		private string A14POLSTER ;
		private string A15AUSST ;
		private string A16STAT ;
		private string A18PLANJW ;
		private string A19ESGW ;
		private string A20ASGW ;
		private string A21PRODJW ;
		private string A23PRODNR ;
		private string A29VKZ ;
		private string A30KKZ ;
		private string A31TSKZ ;
		private string A32FAKTKZ ;
		private string A33FZGART ;
		private string A37VERBUND ;
		private string A38HDL ;
		private string A39PIAKZ ;
		private string A40HDLBEZ ;
		private string A41AGENT ;
		private string A42AGENTBEZ ;
		private string A43VERM ;
		private string A44VERMBEZ ;
		private string A47VKNR ;
		private string A49ANREDE ;
		private string A50TITEL ;
		private string A51VNAME ;
		private string A52NNAME ;
		private string A53LKZ ;
		private string A54PLZ ;
		private string A55ORT ;
		private string A56BANR ;
		private string A57GANR ;
		private string A60TSNR ;
		private string A63STRASSE ;
		private string A66VWWRENR ;
		private string A68FAKNR ;
		private string A72SOZBRANCHE ;
		private string A73SOZBTXT ;
		private string A74SOZSTAMM ;
		private string A75SOZGEB ;
		private string A76SOZVORW ;
		private string A77SOZMARKE ;
		private string A78SOZFTXT ;
		private string A79SOZVMOD ;
		private string A80SOZMTXT ;
		private string A81SOZTAUSCH ;
		private string A82SOZVBJ ;
		private string A83SOZART ;
		private string A84VKANREDE ;
		private string A85VKTITEL ;
		private string A86VKNACHNAME ;
		private string A87VKVORNAME ;
		private string A88VKNRV ;
		private string A90ANREDEV ;
		private string A91TITELV ;
		private string A92VNAMEV ;
		private string A93NNAMEV ;
		private string A94LKZV ;
		private string A95PLZV ;
		private string A96ORTV ;
		private string A97STRASSEV ;
		private string A98GJAHR ;
		private string A99GMON ;
		private string A100WERKSZONE ;
		private string A101HDLZONE ;
		private string A102LIEFERWOCHE ;
		private string A103PS ;
		private string A104KW ;
		private string A105HUBR ;
		private string A106TREIB ;
		private string A107TANZ ;
		private string A108GETRIEBE ;
		private string A109ANTRIEB ;
		private string A110NOVA ;
		private string A114CO2 ;
		private string A115PART ;
		private string A116PGWE ;
		private string A118VARIA ;
		private string A120FIN_ART ;
		private string A121ZOLLSTATUS ;
		private string A122ZOLLTEXT ;
		private string A811FKDICO ;
		/// <summary>
		/// A123FOBPREIS sits between the decimal-typed columns but is a string, like A811FKDICO and
		/// A812FKDUID around it. Each of these three has its own n flag and a pair of P000A3_
		/// arrays.
		/// </summary>
		private string A123FOBPREIS ;
		private string AV138FOBPREIS ;
		private string A812FKDUID ;
		private string A126STANDTAGE_GI ;
		private string A127STANDTAGE_HDL ;
		private string A128FORUM ;
		private string A130FARBBEZEICHNUNG ;
		private string A251VERSION ;
		private string A579FCPCPART ;
		private string A580FZAMJCOM ;
		private string A581FVDVSA ;
		private string A583FVDTNR ;
		private string A584FZGWERK ;
		private string A585FGLCDWBEZ ;
		private string A735FZGJEV ;
		private string A736FZGVLWO ;
		private string A739FZGOSALE ;
		private string A741FKDLOCTAX ;
		private string A742FKDPERSONID ;
		private string A744FZATIND ;
		private string A745FTECHFZGKL ;
		private string A747FKDBRAN ;
		/// <summary>
		/// A748ACTAFLAG has an n flag and a P000A3_ array pair, but no AV field with the same
		/// suffix. A783FechaUltimaActualizacion and A784HoraUltimaActualizacion are in the same
		/// position.
		/// </summary>
		private string A748ACTAFLAG ;
		private string A791VFABFAB ;
		/// <summary>
		/// A784HoraUltimaActualizacion is a string and A783FechaUltimaActualizacion is a DateTime.
		/// These are the same two types as Gx_time and Gx_date.
		/// </summary>
		private string A784HoraUltimaActualizacion ;
		private string Gx_time ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A132CodigoColor ;
		private string A133DescripcionColor ;
		private string A135RZAGENTE ;
		private string A531RutAgenteRecep ;
		/// <summary>
		/// DateTime is a value type and cannot hold null, and the same is true of the int, long,
		/// short and decimal fields. Any absent date must therefore be tracked apart from the value
		/// itself; for the A date columns, that job falls to the n-prefixed bool with the same
		/// suffix, such as n17GIEIN for A17GIEIN.
		/// </summary>
		private DateTime AV13fecha ;
		private DateTime AV155fechaa ;
		private DateTime AV61GIEIN ;
		private DateTime AV66PRODDAT ;
		private DateTime AV68BESTELLDAT ;
		private DateTime AV69EINPLDAT ;
		private DateTime AV70UEBDAT ;
		private DateTime AV71BESTAETDAT ;
		private DateTime AV72TRANSDAT ;
		private DateTime AV77HDLVKDAT ;
		private DateTime AV78HDLZUSTDAT ;
		private DateTime AV79HDLUEBDAT ;
		private DateTime AV91KDVKDAT ;
		private DateTime AV101TSANFDAT ;
		private DateTime AV102TSDRUCK ;
		private DateTime AV104GARDAT ;
		private DateTime AV105GARDATV ;
		private DateTime AV107VVODAT ;
		private DateTime AV108VWWREDAT ;
		private DateTime AV110FAKDAT ;
		private DateTime AV112SPANNDAT ;
		private DateTime AV113FAKTPREISDAT ;
		private DateTime AV114FAKTZWANGDAT ;
		private DateTime AV35KDVKDATV ;
		private DateTime AV134ZP8 ;
		private DateTime AV179FHDHDLFPDAT ;
		private DateTime A17GIEIN ;
		private DateTime A22PRODDAT ;
		private DateTime A24BESTELLDAT ;
		private DateTime A25EINPLDAT ;
		private DateTime A26UEBDAT ;
		private DateTime A27BESTAETDAT ;
		private DateTime A28TRANSDAT ;
		private DateTime A34HDLVKDAT ;
		private DateTime A35HDLZUSTDAT ;
		private DateTime A36HDLUEBDAT ;
		private DateTime A48KDVKDAT ;
		private DateTime A58TSANFDAT ;
		private DateTime A59TSDRUCK ;
		private DateTime A61GARDAT ;
		private DateTime A62GARDATV ;
		private DateTime A64VVODAT ;
		private DateTime A65VWWREDAT ;
		private DateTime A67FAKDAT ;
		private DateTime A69SPANNDAT ;
		private DateTime A70FAKTPREISDAT ;
		private DateTime A71FAKTZWANGDAT ;
		private DateTime A89KDVKDATV ;
		private DateTime A119ZP8 ;
		private DateTime A738FHDHDLFPDAT ;
		private DateTime A783FechaUltimaActualizacion ;
		private DateTime Gx_date ;
		/// <summary>
		/// Each n-prefixed bool pairs by suffix with one A buffer, for example n6FGNR with A6FGNR.
		/// String columns get such a flag too, even though a string could itself be null. Columns
		/// without a flag are A3FZGKOMM, A179tbCountry, A132CodigoColor and A134CODIGOAGENTE.
		/// </summary>
		private bool n6FGNR ;
		private bool n4FABFAB ;
		private bool n5FZGJAHR ;
		private bool n7MOTN ;
		private bool n8MJVW ;
		private bool n9MJGI ;
		private bool n10MODELL ;
		private bool n11MODBEZ ;
		private bool n12MGTMG ;
		private bool n13FARBE ;
		private bool n14POLSTER ;
		private bool n15AUSST ;
		private bool n16STAT ;
		private bool n17GIEIN ;
		private bool n18PLANJW ;
		private bool n19ESGW ;
		private bool n20ASGW ;
		private bool n21PRODJW ;
		private bool n22PRODDAT ;
		private bool n23PRODNR ;
		private bool n24BESTELLDAT ;
		private bool n25EINPLDAT ;
		private bool n26UEBDAT ;
		private bool n27BESTAETDAT ;
		private bool n28TRANSDAT ;
		private bool n29VKZ ;
		private bool n30KKZ ;
		private bool n31TSKZ ;
		private bool n32FAKTKZ ;
		private bool n33FZGART ;
		private bool n34HDLVKDAT ;
		private bool n35HDLZUSTDAT ;
		private bool n36HDLUEBDAT ;
		private bool n37VERBUND ;
		private bool n38HDL ;
		private bool n39PIAKZ ;
		private bool n40HDLBEZ ;
		private bool n41AGENT ;
		private bool n42AGENTBEZ ;
		private bool n43VERM ;
		private bool n44VERMBEZ ;
		private bool n45HDLPREIS ;
		private bool n46KDPREIS ;
		private bool n47VKNR ;
		private bool n48KDVKDAT ;
		private bool n49ANREDE ;
		private bool n50TITEL ;
		private bool n51VNAME ;
		private bool n52NNAME ;
		private bool n53LKZ ;
		private bool n54PLZ ;
		private bool n55ORT ;
		private bool n56BANR ;
		private bool n57GANR ;
		private bool n58TSANFDAT ;
		private bool n59TSDRUCK ;
		private bool n60TSNR ;
		private bool n61GARDAT ;
		private bool n62GARDATV ;
		private bool n63STRASSE ;
		private bool n64VVODAT ;
		private bool n65VWWREDAT ;
		private bool n66VWWRENR ;
		private bool n67FAKDAT ;
		private bool n68FAKNR ;
		private bool n69SPANNDAT ;
		private bool n70FAKTPREISDAT ;
		private bool n71FAKTZWANGDAT ;
		private bool n72SOZBRANCHE ;
		private bool n73SOZBTXT ;
		private bool n74SOZSTAMM ;
		private bool n75SOZGEB ;
		private bool n76SOZVORW ;
		private bool n77SOZMARKE ;
		private bool n78SOZFTXT ;
		private bool n79SOZVMOD ;
		private bool n80SOZMTXT ;
		private bool n81SOZTAUSCH ;
		private bool n82SOZVBJ ;
		private bool n83SOZART ;
		private bool n84VKANREDE ;
		private bool n85VKTITEL ;
		private bool n86VKNACHNAME ;
		private bool n87VKVORNAME ;
		private bool n88VKNRV ;
		private bool n89KDVKDATV ;
		private bool n90ANREDEV ;
		private bool n91TITELV ;
		private bool n92VNAMEV ;
		private bool n93NNAMEV ;
		private bool n94LKZV ;
		private bool n95PLZV ;
		private bool n96ORTV ;
		private bool n97STRASSEV ;
		private bool n98GJAHR ;
		private bool n99GMON ;
		private bool n100WERKSZONE ;
		private bool n101HDLZONE ;
		private bool n102LIEFERWOCHE ;
		private bool n103PS ;
		private bool n104KW ;
		private bool n105HUBR ;
		private bool n106TREIB ;
		private bool n107TANZ ;
		private bool n108GETRIEBE ;
		private bool n109ANTRIEB ;
		private bool n110NOVA ;
		private bool n111VB_STADT ;
		private bool n112VB_UEBERLAND ;
		private bool n113VB_GESAMT ;
		private bool n114CO2 ;
		private bool n115PART ;
		private bool n116PGWE ;
		private bool n117NOX ;
		private bool n118VARIA ;
		private bool n119ZP8 ;
		private bool n120FIN_ART ;
		private bool n121ZOLLSTATUS ;
		private bool n122ZOLLTEXT ;
		private bool n811FKDICO ;
		private bool n123FOBPREIS ;
		private bool n812FKDUID ;
		private bool n124FAKTURA_SUMME ;
		private bool n125GI_FOBPREIS ;
		private bool n126STANDTAGE_GI ;
		private bool n127STANDTAGE_HDL ;
		private bool n128FORUM ;
		private bool n129FAKTURENWERT_PESOS ;
		private bool n365FAKTURENWERTPESOS ;
		private bool n130FARBBEZEICHNUNG ;
		private bool n131BLANKO_TS_NR ;
		private bool n251VERSION ;
		private bool n252HZL_GESGEWICHT ;
		private bool n253HZL_NUTZLAST ;
		private bool n579FCPCPART ;
		private bool n580FZAMJCOM ;
		private bool n581FVDVSA ;
		private bool n582FVDLNR ;
		private bool n583FVDTNR ;
		private bool n584FZGWERK ;
		private bool n585FGLCDWBEZ ;
		private bool n586FPRSVKBHDL ;
		private bool n735FZGJEV ;
		private bool n736FZGVLWO ;
		private bool n737FHDHDLFP ;
		private bool n738FHDHDLFPDAT ;
		private bool n739FZGOSALE ;
		private bool n740TREIBKEY ;
		private bool n741FKDLOCTAX ;
		private bool n742FKDPERSONID ;
		private bool n743BRABRCD ;
		private bool n744FZATIND ;
		private bool n745FTECHFZGKL ;
		private bool n746FWRWRPR_FRIN_SUM ;
		private bool n747FKDBRAN ;
		private bool n748ACTAFLAG ;
		private bool n791VFABFAB ;
		private bool n783FechaUltimaActualizacion ;
		private bool n784HoraUltimaActualizacion ;
		private bool n133DescripcionColor ;
		private bool n135RZAGENTE ;
		private bool n136RUTAGENTE ;
		private bool n531RutAgenteRecep ;
		private bool n532ForumAgente ;
		private bool n535DMRAgente ;
		/// <summary>
		/// Three separate IGxDataStore fields, dsFinanzas, dsUserCore and dsDefault, sit next to a
		/// single IDataStoreProvider, pr_default. Data can therefore come from more than one store
		/// while only one provider field is kept.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The aP-prefixed fields keep their position in the name (0 to 3) and have the same types
		/// as AV10tbcountry, AV8ArchivoRuta, AV9ParRutaProceso and AV191zip. Because they are
		/// separate fields, a later change to one of those AV fields does not alter the aP value on
		/// its own.
		/// </summary>
		private string aP0_tbcountry ;
		private string aP1_ArchivoRuta ;
		private string aP2_ParRutaProceso ;
		private short aP3_zip ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P000A3_ fields are arrays whose element types equal those of the A buffers with the
		/// same suffix; for example, P000A3_A119ZP8 is DateTime[] to match A119ZP8. Every value
		/// array has a bool[] partner with the same suffix except P000A3_A179tbCountry and
		/// P000A3_A3FZGKOMM. No array exists here for the color and agent columns.
		/// </summary>
		private string[] P000A3_A102LIEFERWOCHE ;
		private bool[] P000A3_n102LIEFERWOCHE ;
		private string[] P000A3_A103PS ;
		private bool[] P000A3_n103PS ;
		private string[] P000A3_A104KW ;
		private bool[] P000A3_n104KW ;
		private string[] P000A3_A105HUBR ;
		private bool[] P000A3_n105HUBR ;
		private string[] P000A3_A106TREIB ;
		private bool[] P000A3_n106TREIB ;
		private string[] P000A3_A107TANZ ;
		private bool[] P000A3_n107TANZ ;
		private string[] P000A3_A108GETRIEBE ;
		private bool[] P000A3_n108GETRIEBE ;
		private string[] P000A3_A109ANTRIEB ;
		private bool[] P000A3_n109ANTRIEB ;
		private string[] P000A3_A110NOVA ;
		private bool[] P000A3_n110NOVA ;
		private decimal[] P000A3_A111VB_STADT ;
		private bool[] P000A3_n111VB_STADT ;
		private decimal[] P000A3_A112VB_UEBERLAND ;
		private bool[] P000A3_n112VB_UEBERLAND ;
		private decimal[] P000A3_A113VB_GESAMT ;
		private bool[] P000A3_n113VB_GESAMT ;
		private string[] P000A3_A114CO2 ;
		private bool[] P000A3_n114CO2 ;
		private string[] P000A3_A115PART ;
		private bool[] P000A3_n115PART ;
		private string[] P000A3_A116PGWE ;
		private bool[] P000A3_n116PGWE ;
		private decimal[] P000A3_A117NOX ;
		private bool[] P000A3_n117NOX ;
		private string[] P000A3_A118VARIA ;
		private bool[] P000A3_n118VARIA ;
		private DateTime[] P000A3_A119ZP8 ;
		private bool[] P000A3_n119ZP8 ;
		private string[] P000A3_A120FIN_ART ;
		private bool[] P000A3_n120FIN_ART ;
		private string[] P000A3_A121ZOLLSTATUS ;
		private bool[] P000A3_n121ZOLLSTATUS ;
		private string[] P000A3_A122ZOLLTEXT ;
		private bool[] P000A3_n122ZOLLTEXT ;
		private string[] P000A3_A811FKDICO ;
		private bool[] P000A3_n811FKDICO ;
		private string[] P000A3_A123FOBPREIS ;
		private bool[] P000A3_n123FOBPREIS ;
		private string[] P000A3_A812FKDUID ;
		private bool[] P000A3_n812FKDUID ;
		private decimal[] P000A3_A124FAKTURA_SUMME ;
		private bool[] P000A3_n124FAKTURA_SUMME ;
		private decimal[] P000A3_A125GI_FOBPREIS ;
		private bool[] P000A3_n125GI_FOBPREIS ;
		private string[] P000A3_A126STANDTAGE_GI ;
		private bool[] P000A3_n126STANDTAGE_GI ;
		private string[] P000A3_A127STANDTAGE_HDL ;
		private bool[] P000A3_n127STANDTAGE_HDL ;
		private string[] P000A3_A128FORUM ;
		private bool[] P000A3_n128FORUM ;
		private decimal[] P000A3_A129FAKTURENWERT_PESOS ;
		private bool[] P000A3_n129FAKTURENWERT_PESOS ;
		private long[] P000A3_A365FAKTURENWERTPESOS ;
		private bool[] P000A3_n365FAKTURENWERTPESOS ;
		private string[] P000A3_A130FARBBEZEICHNUNG ;
		private bool[] P000A3_n130FARBBEZEICHNUNG ;
		private long[] P000A3_A131BLANKO_TS_NR ;
		private bool[] P000A3_n131BLANKO_TS_NR ;
		private string[] P000A3_A251VERSION ;
		private bool[] P000A3_n251VERSION ;
		private int[] P000A3_A252HZL_GESGEWICHT ;
		private bool[] P000A3_n252HZL_GESGEWICHT ;
		private int[] P000A3_A253HZL_NUTZLAST ;
		private bool[] P000A3_n253HZL_NUTZLAST ;
		private string[] P000A3_A579FCPCPART ;
		private bool[] P000A3_n579FCPCPART ;
		private string[] P000A3_A580FZAMJCOM ;
		private bool[] P000A3_n580FZAMJCOM ;
		private string[] P000A3_A581FVDVSA ;
		private bool[] P000A3_n581FVDVSA ;
		private long[] P000A3_A582FVDLNR ;
		private bool[] P000A3_n582FVDLNR ;
		private string[] P000A3_A583FVDTNR ;
		private bool[] P000A3_n583FVDTNR ;
		private string[] P000A3_A584FZGWERK ;
		private bool[] P000A3_n584FZGWERK ;
		private string[] P000A3_A585FGLCDWBEZ ;
		private bool[] P000A3_n585FGLCDWBEZ ;
		private decimal[] P000A3_A586FPRSVKBHDL ;
		private bool[] P000A3_n586FPRSVKBHDL ;
		private string[] P000A3_A735FZGJEV ;
		private bool[] P000A3_n735FZGJEV ;
		private string[] P000A3_A736FZGVLWO ;
		private bool[] P000A3_n736FZGVLWO ;
		private long[] P000A3_A737FHDHDLFP ;
		private bool[] P000A3_n737FHDHDLFP ;
		private DateTime[] P000A3_A738FHDHDLFPDAT ;
		private bool[] P000A3_n738FHDHDLFPDAT ;
		private string[] P000A3_A739FZGOSALE ;
		private bool[] P000A3_n739FZGOSALE ;
		private long[] P000A3_A740TREIBKEY ;
		private bool[] P000A3_n740TREIBKEY ;
		private string[] P000A3_A741FKDLOCTAX ;
		private bool[] P000A3_n741FKDLOCTAX ;
		private string[] P000A3_A742FKDPERSONID ;
		private bool[] P000A3_n742FKDPERSONID ;
		private long[] P000A3_A743BRABRCD ;
		private bool[] P000A3_n743BRABRCD ;
		private string[] P000A3_A744FZATIND ;
		private bool[] P000A3_n744FZATIND ;
		private string[] P000A3_A745FTECHFZGKL ;
		private bool[] P000A3_n745FTECHFZGKL ;
		private decimal[] P000A3_A746FWRWRPR_FRIN_SUM ;
		private bool[] P000A3_n746FWRWRPR_FRIN_SUM ;
		private string[] P000A3_A747FKDBRAN ;
		private bool[] P000A3_n747FKDBRAN ;
		private string[] P000A3_A748ACTAFLAG ;
		private bool[] P000A3_n748ACTAFLAG ;
		private string[] P000A3_A791VFABFAB ;
		private bool[] P000A3_n791VFABFAB ;
		private DateTime[] P000A3_A783FechaUltimaActualizacion ;
		private bool[] P000A3_n783FechaUltimaActualizacion ;
		private string[] P000A3_A784HoraUltimaActualizacion ;
		private bool[] P000A3_n784HoraUltimaActualizacion ;
		/// <summary>
		/// P000A3_A179tbCountry and P000A3_A3FZGKOMM have no bool[] partner, which matches the lack
		/// of an n flag on A179tbCountry and A3FZGKOMM.
		/// </summary>
		private string[] P000A3_A179tbCountry ;
		private string[] P000A3_A3FZGKOMM ;
		private string[] P000A3_A6FGNR ;
		private bool[] P000A3_n6FGNR ;
		private string[] P000A3_A4FABFAB ;
		private bool[] P000A3_n4FABFAB ;
		private string[] P000A3_A5FZGJAHR ;
		private bool[] P000A3_n5FZGJAHR ;
		private string[] P000A3_A7MOTN ;
		private bool[] P000A3_n7MOTN ;
		private string[] P000A3_A8MJVW ;
		private bool[] P000A3_n8MJVW ;
		private string[] P000A3_A9MJGI ;
		private bool[] P000A3_n9MJGI ;
		private string[] P000A3_A10MODELL ;
		private bool[] P000A3_n10MODELL ;
		private string[] P000A3_A11MODBEZ ;
		private bool[] P000A3_n11MODBEZ ;
		private string[] P000A3_A12MGTMG ;
		private bool[] P000A3_n12MGTMG ;
		private string[] P000A3_A13FARBE ;
		private bool[] P000A3_n13FARBE ;
		private string[] P000A3_A14POLSTER ;
		private bool[] P000A3_n14POLSTER ;
		private string[] P000A3_A15AUSST ;
		private bool[] P000A3_n15AUSST ;
		private string[] P000A3_A16STAT ;
		private bool[] P000A3_n16STAT ;
		private DateTime[] P000A3_A17GIEIN ;
		private bool[] P000A3_n17GIEIN ;
		private string[] P000A3_A18PLANJW ;
		private bool[] P000A3_n18PLANJW ;
		private string[] P000A3_A19ESGW ;
		private bool[] P000A3_n19ESGW ;
		private string[] P000A3_A20ASGW ;
		private bool[] P000A3_n20ASGW ;
		private string[] P000A3_A21PRODJW ;
		private bool[] P000A3_n21PRODJW ;
		private DateTime[] P000A3_A22PRODDAT ;
		private bool[] P000A3_n22PRODDAT ;
		private string[] P000A3_A23PRODNR ;
		private bool[] P000A3_n23PRODNR ;
		private DateTime[] P000A3_A24BESTELLDAT ;
		private bool[] P000A3_n24BESTELLDAT ;
		private DateTime[] P000A3_A25EINPLDAT ;
		private bool[] P000A3_n25EINPLDAT ;
		private DateTime[] P000A3_A26UEBDAT ;
		private bool[] P000A3_n26UEBDAT ;
		private DateTime[] P000A3_A27BESTAETDAT ;
		private bool[] P000A3_n27BESTAETDAT ;
		private DateTime[] P000A3_A28TRANSDAT ;
		private bool[] P000A3_n28TRANSDAT ;
		private string[] P000A3_A29VKZ ;
		private bool[] P000A3_n29VKZ ;
		private string[] P000A3_A30KKZ ;
		private bool[] P000A3_n30KKZ ;
		private string[] P000A3_A31TSKZ ;
		private bool[] P000A3_n31TSKZ ;
		private string[] P000A3_A32FAKTKZ ;
		private bool[] P000A3_n32FAKTKZ ;
		private string[] P000A3_A33FZGART ;
		private bool[] P000A3_n33FZGART ;
		private DateTime[] P000A3_A34HDLVKDAT ;
		private bool[] P000A3_n34HDLVKDAT ;
		private DateTime[] P000A3_A35HDLZUSTDAT ;
		private bool[] P000A3_n35HDLZUSTDAT ;
		private DateTime[] P000A3_A36HDLUEBDAT ;
		private bool[] P000A3_n36HDLUEBDAT ;
		private string[] P000A3_A37VERBUND ;
		private bool[] P000A3_n37VERBUND ;
		private string[] P000A3_A38HDL ;
		private bool[] P000A3_n38HDL ;
		private string[] P000A3_A39PIAKZ ;
		private bool[] P000A3_n39PIAKZ ;
		private string[] P000A3_A40HDLBEZ ;
		private bool[] P000A3_n40HDLBEZ ;
		private string[] P000A3_A41AGENT ;
		private bool[] P000A3_n41AGENT ;
		private string[] P000A3_A42AGENTBEZ ;
		private bool[] P000A3_n42AGENTBEZ ;
		private string[] P000A3_A43VERM ;
		private bool[] P000A3_n43VERM ;
		private string[] P000A3_A44VERMBEZ ;
		private bool[] P000A3_n44VERMBEZ ;
		private decimal[] P000A3_A45HDLPREIS ;
		private bool[] P000A3_n45HDLPREIS ;
		private decimal[] P000A3_A46KDPREIS ;
		private bool[] P000A3_n46KDPREIS ;
		private string[] P000A3_A47VKNR ;
		private bool[] P000A3_n47VKNR ;
		private DateTime[] P000A3_A48KDVKDAT ;
		private bool[] P000A3_n48KDVKDAT ;
		private string[] P000A3_A49ANREDE ;
		private bool[] P000A3_n49ANREDE ;
		private string[] P000A3_A50TITEL ;
		private bool[] P000A3_n50TITEL ;
		private string[] P000A3_A51VNAME ;
		private bool[] P000A3_n51VNAME ;
		private string[] P000A3_A52NNAME ;
		private bool[] P000A3_n52NNAME ;
		private string[] P000A3_A53LKZ ;
		private bool[] P000A3_n53LKZ ;
		private string[] P000A3_A54PLZ ;
		private bool[] P000A3_n54PLZ ;
		private string[] P000A3_A55ORT ;
		private bool[] P000A3_n55ORT ;
		private string[] P000A3_A56BANR ;
		private bool[] P000A3_n56BANR ;
		private string[] P000A3_A57GANR ;
		private bool[] P000A3_n57GANR ;
		private DateTime[] P000A3_A58TSANFDAT ;
		private bool[] P000A3_n58TSANFDAT ;
		private DateTime[] P000A3_A59TSDRUCK ;
		private bool[] P000A3_n59TSDRUCK ;
		private string[] P000A3_A60TSNR ;
		private bool[] P000A3_n60TSNR ;
		private DateTime[] P000A3_A61GARDAT ;
		private bool[] P000A3_n61GARDAT ;
		private DateTime[] P000A3_A62GARDATV ;
		private bool[] P000A3_n62GARDATV ;
		private string[] P000A3_A63STRASSE ;
		private bool[] P000A3_n63STRASSE ;
		private DateTime[] P000A3_A64VVODAT ;
		private bool[] P000A3_n64VVODAT ;
		private DateTime[] P000A3_A65VWWREDAT ;
		private bool[] P000A3_n65VWWREDAT ;
		private string[] P000A3_A66VWWRENR ;
		private bool[] P000A3_n66VWWRENR ;
		private DateTime[] P000A3_A67FAKDAT ;
		private bool[] P000A3_n67FAKDAT ;
		private string[] P000A3_A68FAKNR ;
		private bool[] P000A3_n68FAKNR ;
		private DateTime[] P000A3_A69SPANNDAT ;
		private bool[] P000A3_n69SPANNDAT ;
		private DateTime[] P000A3_A70FAKTPREISDAT ;
		private bool[] P000A3_n70FAKTPREISDAT ;
		private DateTime[] P000A3_A71FAKTZWANGDAT ;
		private bool[] P000A3_n71FAKTZWANGDAT ;
		private string[] P000A3_A72SOZBRANCHE ;
		private bool[] P000A3_n72SOZBRANCHE ;
		private string[] P000A3_A73SOZBTXT ;
		private bool[] P000A3_n73SOZBTXT ;
		private string[] P000A3_A74SOZSTAMM ;
		private bool[] P000A3_n74SOZSTAMM ;
		private string[] P000A3_A75SOZGEB ;
		private bool[] P000A3_n75SOZGEB ;
		private string[] P000A3_A76SOZVORW ;
		private bool[] P000A3_n76SOZVORW ;
		private string[] P000A3_A77SOZMARKE ;
		private bool[] P000A3_n77SOZMARKE ;
		private string[] P000A3_A78SOZFTXT ;
		private bool[] P000A3_n78SOZFTXT ;
		private string[] P000A3_A79SOZVMOD ;
		private bool[] P000A3_n79SOZVMOD ;
		private string[] P000A3_A80SOZMTXT ;
		private bool[] P000A3_n80SOZMTXT ;
		private string[] P000A3_A81SOZTAUSCH ;
		private bool[] P000A3_n81SOZTAUSCH ;
		private string[] P000A3_A82SOZVBJ ;
		private bool[] P000A3_n82SOZVBJ ;
		private string[] P000A3_A83SOZART ;
		private bool[] P000A3_n83SOZART ;
		private string[] P000A3_A84VKANREDE ;
		private bool[] P000A3_n84VKANREDE ;
		private string[] P000A3_A85VKTITEL ;
		private bool[] P000A3_n85VKTITEL ;
		private string[] P000A3_A86VKNACHNAME ;
		private bool[] P000A3_n86VKNACHNAME ;
		private string[] P000A3_A87VKVORNAME ;
		private bool[] P000A3_n87VKVORNAME ;
		private string[] P000A3_A88VKNRV ;
		private bool[] P000A3_n88VKNRV ;
		private DateTime[] P000A3_A89KDVKDATV ;
		private bool[] P000A3_n89KDVKDATV ;
		private string[] P000A3_A90ANREDEV ;
		private bool[] P000A3_n90ANREDEV ;
		private string[] P000A3_A91TITELV ;
		private bool[] P000A3_n91TITELV ;
		private string[] P000A3_A92VNAMEV ;
		private bool[] P000A3_n92VNAMEV ;
		private string[] P000A3_A93NNAMEV ;
		private bool[] P000A3_n93NNAMEV ;
		private string[] P000A3_A94LKZV ;
		private bool[] P000A3_n94LKZV ;
		private string[] P000A3_A95PLZV ;
		private bool[] P000A3_n95PLZV ;
		private string[] P000A3_A96ORTV ;
		private bool[] P000A3_n96ORTV ;
		private string[] P000A3_A97STRASSEV ;
		private bool[] P000A3_n97STRASSEV ;
		private string[] P000A3_A98GJAHR ;
		private bool[] P000A3_n98GJAHR ;
		private string[] P000A3_A99GMON ;
		private bool[] P000A3_n99GMON ;
		private string[] P000A3_A100WERKSZONE ;
		private bool[] P000A3_n100WERKSZONE ;
		private string[] P000A3_A101HDLZONE ;
		private bool[] P000A3_n101HDLZONE ;
		/// <summary>
		/// AV153textosdt is a GxSimpleCollection of strings, so it can hold any number of text
		/// entries, unlike the single-string AV152TEXTO.
		/// </summary>
		private GxSimpleCollection<string> AV153textosdt ;
		/// <summary>
		/// AV11file is a GxFile, the GeneXus file wrapper.
		/// </summary>
		private GxFile AV11file ;
		private SdtZipTools AV192ZipTools ;
	}

}
