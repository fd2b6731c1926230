/*
 * Puts a descomprime procedure instance into a known starting state before it runs. Every string
 * it touches becomes empty, every date becomes DateTime.MinValue, and a zip helper, a file object
 * and an empty string collection are built from the shared context. Two families of fields are
 * cleared: AV-prefixed ones and A-prefixed ones. A third family, the one-element P000A3_ arrays,
 * is handed to a DataStoreProvider together with a descomprime__default instance as the only
 * non-empty entry of a six-entry Object[][]. The method then records the current time and date and
 * clears the context's error code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class descomprime : GXProcedure
   {
   /// <summary>
   /// initialize overrides the GXProcedure hook; it reads no input and returns nothing, only
   /// assigning fields. The order of its steps matters. Plain fields come first, then the P000A3_
   /// arrays, then the provider, then the clock and error fields. The arrays must exist before
   /// pr_default is built, because the Object[][] passed to it captures whatever each P000A3_ field
   /// holds at that moment. An array assigned to one of those fields after that point would not be
   /// the one stored in the provider's list.
   /// </summary>
   public override void initialize ()
   {
      // AV192ZipTools gets a new SdtZipTools tied to this procedure's context. Each call to
      // initialize replaces any instance left from an earlier run instead of reusing it.
      AV192ZipTools = new SdtZipTools( context);
      // Strings start as "" rather than null. This holds for every string field and every string
      // buffer assigned in this method, so none of them is null when initialize returns.
      AV12Archivo = "";
      // AV11file is constructed with the string that context.GetPhysicalPath() returns at this
      // moment. The neighbouring AV12Archivo and AV150nombre are plain strings cleared to "".
      AV11file = new GxFile(context.GetPhysicalPath());
      AV150nombre = "";
      // Every date field and every DateTime buffer in this method starts at DateTime.MinValue, so
      // an unset date can be recognised by comparing against that one value.
      AV13fecha = DateTime.MinValue;
      AV154arcProcesado = "";
      // AV153textosdt is a new GxSimpleCollection<string>, so it starts with zero items. It is the
      // only collection created here. Because a fresh one is made on each call, strings added
      // during an earlier run are not carried over.
      AV153textosdt = new GxSimpleCollection<string>();
      AV152TEXTO = "";
      // AV16FZGKOMM starts a long run of AV-prefixed strings and dates whose suffixes recur on
      // A-prefixed fields below, for instance AV16FZGKOMM and A3FZGKOMM, or AV18FZGJAHR and
      // A5FZGJAHR. The numbers after AV and A differ between the two families, so only the suffix
      // links a field to its counterpart.
      AV16FZGKOMM = "";
      AV18FZGJAHR = "";
      AV17FABFAB = "";
      AV19FGNR = "";
      AV20MOTN = "";
      AV21MJVW = "";
      AV22MJGI = "";
      AV23MODELL = "";
      AV24MODBEZ = "";
      AV25MGTMG = "";
      AV26FARBE = "";
      AV58POLSTER = "";
      AV59AUSST = "";
      AV60STAT = "";
      AV156fechast = "";
      // AV156fechast is a string and AV155fechaa right after it is a DateTime. Each gets the empty
      // value of its own type, "" and DateTime.MinValue respectively.
      AV155fechaa = DateTime.MinValue;
      AV61GIEIN = DateTime.MinValue;
      AV62PLANJW = "";
      AV63ESGW = "";
      AV64ASGW = "";
      AV65PRODJW = "";
      AV66PRODDAT = DateTime.MinValue;
      AV67PRODNR = "";
      AV68BESTELLDAT = DateTime.MinValue;
      AV69EINPLDAT = DateTime.MinValue;
      AV70UEBDAT = DateTime.MinValue;
      AV71BESTAETDAT = DateTime.MinValue;
      AV72TRANSDAT = DateTime.MinValue;
      AV73VKZ = "";
      AV27KKZ = "";
      AV74TSKZ = "";
      AV75FAKTKZ = "";
      AV76FZGART = "";
      AV77HDLVKDAT = DateTime.MinValue;
      AV78HDLZUSTDAT = DateTime.MinValue;
      AV79HDLUEBDAT = DateTime.MinValue;
      AV80VERBUND = "";
      AV81HDL = "";
      AV82PIAKZ = "";
      AV83HDLBEZ = "";
      AV84AGENT = "";
      AV85AGENTBEZ = "";
      AV86VERM = "";
      AV87VERMBEZ = "";
      AV90VKNR = "";
      AV91KDVKDAT = DateTime.MinValue;
      AV92ANREDE = "";
      AV93TITEL = "";
      AV94VNAME = "";
      AV95NNAME = "";
      AV96LKZ = "";
      AV97PLZ = "";
      AV98ORT = "";
      AV99BANR = "";
      AV100GANR = "";
      AV101TSANFDAT = DateTime.MinValue;
      AV102TSDRUCK = DateTime.MinValue;
      AV103TSNR = "";
      AV104GARDAT = DateTime.MinValue;
      AV105GARDATV = DateTime.MinValue;
      AV106STRASSE = "";
      AV107VVODAT = DateTime.MinValue;
      AV108VWWREDAT = DateTime.MinValue;
      AV109VWWRENR = "";
      AV110FAKDAT = DateTime.MinValue;
      AV111FAKNR = "";
      AV112SPANNDAT = DateTime.MinValue;
      AV113FAKTPREISDAT = DateTime.MinValue;
      AV114FAKTZWANGDAT = DateTime.MinValue;
      AV115SOZBRANCHE = "";
      AV116SOZBTXT = "";
      AV117SOZSTAMM = "";
      AV118SOZGEB = "";
      AV119SOZVORW = "";
      AV120SOZMARKE = "";
      AV121SOZFTXT = "";
      AV122SOZVMOD = "";
      AV123SOZMTXT = "";
      AV124SOZTAUSCH = "";
      // AV28SOZVBJ and AV29SOZART follow AV124SOZTAUSCH, so the numbers in the AV family are not
      // in ascending order here. Searching for a neighbouring field by its number alone will not
      // find the next one in this list.
      AV28SOZVBJ = "";
      AV29SOZART = "";
      AV30VKANREDE = "";
      AV31VKTITEL = "";
      AV32VKNACHNAME = "";
      AV33VKVORNAME = "";
      AV34VKNRV = "";
      AV35KDVKDATV = DateTime.MinValue;
      AV36ANREDEV = "";
      AV37TITELV = "";
      AV38VNAMEV = "";
      AV39NNAMEV = "";
      AV40LKZV = "";
      AV41PLZV = "";
      AV42ORTV = "";
      AV43STRASSEV = "";
      AV44GJAHR = "";
      AV45GMON = "";
      AV46WERKSZONE = "";
      AV47HDLZONE = "";
      AV125LIEFERWOCHE = "";
      AV48PS = "";
      AV49KW = "";
      AV50HUBR = "";
      AV51TREIB = "";
      AV52TANZ = "";
      AV53GETRIEBE = "";
      AV54ANTRIEB = "";
      AV55NOVA = "";
      AV129CO2 = "";
      AV130PART = "";
      AV131PGWE = "";
      AV133VARIA = "";
      AV134ZP8 = DateTime.MinValue;
      AV135FIN_ART = "";
      AV157paso = "";
      AV142STANDTAGE_HDL = "";
      AV136ZOLLSTATUS = "";
      AV137ZOLLTEXT = "";
      AV193FKDICO = "";
      AV194FKDUID = "";
      AV141STANDTAGE_GI = "";
      AV143FORUM = "";
      AV145FARBBEZEICHNUNG = "";
      AV147VERSION = "";
      AV168FCPCPART = "";
      AV169FZAMJCOM = "";
      AV170FVDVSA = "";
      AV172FVDTNR = "";
      AV175FZGWERK = "";
      AV173FGLCDWBEZ = "";
      AV176FZGJEV = "";
      AV177FZGVLWO = "";
      // AV179FHDHDLFPDAT is the only DateTime among the AV fields from AV168FCPCPART to
      // AV189VFABFAB; all the others in that run are strings.
      AV179FHDHDLFPDAT = DateTime.MinValue;
      AV180FZGOSALE = "";
      AV182FKDLOCTAX = "";
      AV183FKDPERSONID = "";
      AV185FZATIND = "";
      AV186FTECHFZGKL = "";
      AV188FKDBRAN = "";
      AV189VFABFAB = "";
      // From here to A784HoraUltimaActualizacion the A-prefixed fields are cleared. Each of them
      // has a same-suffixed P000A3_ buffer further down, for example A102LIEFERWOCHE and
      // P000A3_A102LIEFERWOCHE. The scalar and its buffer start with the same empty value, "" or
      // DateTime.MinValue.
      A179tbCountry = "";
      A3FZGKOMM = "";
      A6FGNR = "";
      A4FABFAB = "";
      A5FZGJAHR = "";
      A7MOTN = "";
      A8MJVW = "";
      A9MJGI = "";
      A10MODELL = "";
      A11MODBEZ = "";
      A12MGTMG = "";
      A13FARBE = "";
      A14POLSTER = "";
      A15AUSST = "";
      A16STAT = "";
      A17GIEIN = DateTime.MinValue;
      A18PLANJW = "";
      A19ESGW = "";
      A20ASGW = "";
      A21PRODJW = "";
      A22PRODDAT = DateTime.MinValue;
      A23PRODNR = "";
      A24BESTELLDAT = DateTime.MinValue;
      A25EINPLDAT = DateTime.MinValue;
      A26UEBDAT = DateTime.MinValue;
      A27BESTAETDAT = DateTime.MinValue;
      A28TRANSDAT = DateTime.MinValue;
      A29VKZ = "";
      A30KKZ = "";
      A31TSKZ = "";
      A32FAKTKZ = "";
      A33FZGART = "";
      A34HDLVKDAT = DateTime.MinValue;
      A35HDLZUSTDAT = DateTime.MinValue;
      A36HDLUEBDAT = DateTime.MinValue;
      A37VERBUND = "";
      A38HDL = "";
      A39PIAKZ = "";
      A40HDLBEZ = "";
      A41AGENT = "";
      A42AGENTBEZ = "";
      A43VERM = "";
      A44VERMBEZ = "";
      A47VKNR = "";
      A48KDVKDAT = DateTime.MinValue;
      A49ANREDE = "";
      A50TITEL = "";
      A51VNAME = "";
      A52NNAME = "";
      A53LKZ = "";
      A54PLZ = "";
      A55ORT = "";
      A56BANR = "";
      A57GANR = "";
      A58TSANFDAT = DateTime.MinValue;
      A59TSDRUCK = DateTime.MinValue;
      A60TSNR = "";
      A61GARDAT = DateTime.MinValue;
      A62GARDATV = DateTime.MinValue;
      A63STRASSE = "";
      A64VVODAT = DateTime.MinValue;
      A65VWWREDAT = DateTime.MinValue;
      A66VWWRENR = "";
      A67FAKDAT = DateTime.MinValue;
      A68FAKNR = "";
      A69SPANNDAT = DateTime.MinValue;
      A70FAKTPREISDAT = DateTime.MinValue;
      A71FAKTZWANGDAT = DateTime.MinValue;
      A72SOZBRANCHE = "";
      A73SOZBTXT = "";
      A74SOZSTAMM = "";
      A75SOZGEB = "";
      A76SOZVORW = "";
      A77SOZMARKE = "";
      A78SOZFTXT = "";
      A79SOZVMOD = "";
      A80SOZMTXT = "";
      A81SOZTAUSCH = "";
      A82SOZVBJ = "";
      A83SOZART = "";
      A84VKANREDE = "";
      A85VKTITEL = "";
      A86VKNACHNAME = "";
      A87VKVORNAME = "";
      A88VKNRV = "";
      A89KDVKDATV = DateTime.MinValue;
      A90ANREDEV = "";
      A91TITELV = "";
      A92VNAMEV = "";
      A93NNAMEV = "";
      A94LKZV = "";
      A95PLZV = "";
      A96ORTV = "";
      A97STRASSEV = "";
      A98GJAHR = "";
      A99GMON = "";
      A100WERKSZONE = "";
      A101HDLZONE = "";
      A102LIEFERWOCHE = "";
      A103PS = "";
      A104KW = "";
      A105HUBR = "";
      A106TREIB = "";
      A107TANZ = "";
      A108GETRIEBE = "";
      A109ANTRIEB = "";
      A110NOVA = "";
      A114CO2 = "";
      A115PART = "";
      A116PGWE = "";
      A118VARIA = "";
      A119ZP8 = DateTime.MinValue;
      A120FIN_ART = "";
      A121ZOLLSTATUS = "";
      A122ZOLLTEXT = "";
      A811FKDICO = "";
      // A123FOBPREIS and AV138FOBPREIS are cleared side by side. AV138FOBPREIS is the only
      // AV-prefixed field placed inside the A-prefixed block, so a search limited to the AV block
      // above will miss it.
      A123FOBPREIS = "";
      AV138FOBPREIS = "";
      A812FKDUID = "";
      A126STANDTAGE_GI = "";
      A127STANDTAGE_HDL = "";
      A128FORUM = "";
      A130FARBBEZEICHNUNG = "";
      A251VERSION = "";
      A579FCPCPART = "";
      A580FZAMJCOM = "";
      A581FVDVSA = "";
      A583FVDTNR = "";
      A584FZGWERK = "";
      A585FGLCDWBEZ = "";
      A735FZGJEV = "";
      A736FZGVLWO = "";
      A738FHDHDLFPDAT = DateTime.MinValue;
      A739FZGOSALE = "";
      A741FKDLOCTAX = "";
      A742FKDPERSONID = "";
      A744FZATIND = "";
      A745FTECHFZGKL = "";
      A747FKDBRAN = "";
      A748ACTAFLAG = "";
      A791VFABFAB = "";
      // A783FechaUltimaActualizacion is a date and A784HoraUltimaActualizacion a string. Gx_date
      // and Gx_time, of the same two kinds, are cleared between and after them. The last lines of
      // this method give Gx_date and Gx_time real values; the A783 and A784 fields stay empty
      // here.
      A783FechaUltimaActualizacion = DateTime.MinValue;
      Gx_date = DateTime.MinValue;
      A784HoraUltimaActualizacion = "";
      Gx_time = "";
      // Gx_emsg starts empty, so no message text remains in this instance's field. The numeric
      // code on context is set to 0 as the final step of the method.
      Gx_emsg = "";
      // scmdbuf starts as an empty string. It is not one of the buffers placed in the provider's
      // list below.
      scmdbuf = "";
      // Each P000A3_ buffer is an array of length one, so index 0 is its only slot. String buffers
      // start as {""} and date buffers as {DateTime.MinValue}, matching the scalar fields cleared
      // above. The buffers are declared in exactly the order they are later listed for the
      // provider, which lets the two lists be compared line by line when either is edited.
      P000A3_A102LIEFERWOCHE = new string[] {""} ;
      // Each value buffer is followed by a bool buffer whose name swaps the leading A for n, as
      // with P000A3_A103PS and P000A3_n103PS. Every one of these flags starts false. The provider
      // list keeps the same layout: value first, flag second.
      P000A3_n102LIEFERWOCHE = new bool[] {false} ;
      P000A3_A103PS = new string[] {""} ;
      P000A3_n103PS = new bool[] {false} ;
      P000A3_A104KW = new string[] {""} ;
      P000A3_n104KW = new bool[] {false} ;
      P000A3_A105HUBR = new string[] {""} ;
      P000A3_n105HUBR = new bool[] {false} ;
      P000A3_A106TREIB = new string[] {""} ;
      P000A3_n106TREIB = new bool[] {false} ;
      P000A3_A107TANZ = new string[] {""} ;
      P000A3_n107TANZ = new bool[] {false} ;
      P000A3_A108GETRIEBE = new string[] {""} ;
      P000A3_n108GETRIEBE = new bool[] {false} ;
      P000A3_A109ANTRIEB = new string[] {""} ;
      P000A3_n109ANTRIEB = new bool[] {false} ;
      P000A3_A110NOVA = new string[] {""} ;
      P000A3_n110NOVA = new bool[] {false} ;
      // Numeric buffers such as this decimal[1] have no initializer, so their single element
      // starts at 0 by C# default. The same holds for the long[1] and int[1] buffers below.
      // Several of these numeric buffers, P000A3_A111VB_STADT among them, have no A-prefixed
      // scalar field cleared in this method.
      P000A3_A111VB_STADT = new decimal[1] ;
      P000A3_n111VB_STADT = new bool[] {false} ;
      P000A3_A112VB_UEBERLAND = new decimal[1] ;
      P000A3_n112VB_UEBERLAND = new bool[] {false} ;
      P000A3_A113VB_GESAMT = new decimal[1] ;
      P000A3_n113VB_GESAMT = new bool[] {false} ;
      P000A3_A114CO2 = new string[] {""} ;
      P000A3_n114CO2 = new bool[] {false} ;
      P000A3_A115PART = new string[] {""} ;
      P000A3_n115PART = new bool[] {false} ;
      P000A3_A116PGWE = new string[] {""} ;
      P000A3_n116PGWE = new bool[] {false} ;
      P000A3_A117NOX = new decimal[1] ;
      P000A3_n117NOX = new bool[] {false} ;
      P000A3_A118VARIA = new string[] {""} ;
      P000A3_n118VARIA = new bool[] {false} ;
      // P000A3_A119ZP8 is the first DateTime buffer. Like every date buffer here it starts at
      // DateTime.MinValue, the same value given to A119ZP8 and AV134ZP8 above.
      P000A3_A119ZP8 = new DateTime[] {DateTime.MinValue} ;
      P000A3_n119ZP8 = new bool[] {false} ;
      P000A3_A120FIN_ART = new string[] {""} ;
      P000A3_n120FIN_ART = new bool[] {false} ;
      P000A3_A121ZOLLSTATUS = new string[] {""} ;
      P000A3_n121ZOLLSTATUS = new bool[] {false} ;
      P000A3_A122ZOLLTEXT = new string[] {""} ;
      P000A3_n122ZOLLTEXT = new bool[] {false} ;
      P000A3_A811FKDICO = new string[] {""} ;
      P000A3_n811FKDICO = new bool[] {false} ;
      P000A3_A123FOBPREIS = new string[] {""} ;
      P000A3_n123FOBPREIS = new bool[] {false} ;
      P000A3_A812FKDUID = new string[] {""} ;
      P000A3_n812FKDUID = new bool[] {false} ;
      // The value-and-flag pairing also covers numeric buffers: P000A3_A124FAKTURA_SUMME has its
      // own n-prefixed bool, as does each decimal, long and int buffer in this method.
      P000A3_A124FAKTURA_SUMME = new decimal[1] ;
      P000A3_n124FAKTURA_SUMME = new bool[] {false} ;
      P000A3_A125GI_FOBPREIS = new decimal[1] ;
      P000A3_n125GI_FOBPREIS = new bool[] {false} ;
      P000A3_A126STANDTAGE_GI = new string[] {""} ;
      P000A3_n126STANDTAGE_GI = new bool[] {false} ;
      P000A3_A127STANDTAGE_HDL = new string[] {""} ;
      P000A3_n127STANDTAGE_HDL = new bool[] {false} ;
      P000A3_A128FORUM = new string[] {""} ;
      P000A3_n128FORUM = new bool[] {false} ;
      P000A3_A129FAKTURENWERT_PESOS = new decimal[1] ;
      P000A3_n129FAKTURENWERT_PESOS = new bool[] {false} ;
      // P000A3_A365FAKTURENWERTPESOS is a long[1], while P000A3_A129FAKTURENWERT_PESOS just before
      // it is a decimal[1]. Each has its own flag, so their similar suffixes do not mean they
      // share a type.
      P000A3_A365FAKTURENWERTPESOS = new long[1] ;
      P000A3_n365FAKTURENWERTPESOS = new bool[] {false} ;
      P000A3_A130FARBBEZEICHNUNG = new string[] {""} ;
      P000A3_n130FARBBEZEICHNUNG = new bool[] {false} ;
      P000A3_A131BLANKO_TS_NR = new long[1] ;
      P000A3_n131BLANKO_TS_NR = new bool[] {false} ;
      P000A3_A251VERSION = new string[] {""} ;
      P000A3_n251VERSION = new bool[] {false} ;
      // P000A3_A252HZL_GESGEWICHT and P000A3_A253HZL_NUTZLAST are the only int[1] buffers. The
      // other whole-number buffers, such as P000A3_A131BLANKO_TS_NR and P000A3_A582FVDLNR, are
      // long[1].
      P000A3_A252HZL_GESGEWICHT = new int[1] ;
      P000A3_n252HZL_GESGEWICHT = new bool[] {false} ;
      P000A3_A253HZL_NUTZLAST = new int[1] ;
      P000A3_n253HZL_NUTZLAST = new bool[] {false} ;
      P000A3_A579FCPCPART = new string[] {""} ;
      P000A3_n579FCPCPART = new bool[] {false} ;
      P000A3_A580FZAMJCOM = new string[] {""} ;
      P000A3_n580FZAMJCOM = new bool[] {false} ;
      P000A3_A581FVDVSA = new string[] {""} ;
      P000A3_n581FVDVSA = new bool[] {false} ;
      P000A3_A582FVDLNR = new long[1] ;
      P000A3_n582FVDLNR = new bool[] {false} ;
      P000A3_A583FVDTNR = new string[] {""} ;
      P000A3_n583FVDTNR = new bool[] {false} ;
      P000A3_A584FZGWERK = new string[] {""} ;
      P000A3_n584FZGWERK = new bool[] {false} ;
      P000A3_A585FGLCDWBEZ = new string[] {""} ;
      P000A3_n585FGLCDWBEZ = new bool[] {false} ;
      P000A3_A586FPRSVKBHDL = new decimal[1] ;
      P000A3_n586FPRSVKBHDL = new bool[] {false} ;
      P000A3_A735FZGJEV = new string[] {""} ;
      P000A3_n735FZGJEV = new bool[] {false} ;
      P000A3_A736FZGVLWO = new string[] {""} ;
      P000A3_n736FZGVLWO = new bool[] {false} ;
      P000A3_A737FHDHDLFP = new long[1] ;
      P000A3_n737FHDHDLFP = new bool[] {false} ;
      P000A3_A738FHDHDLFPDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n738FHDHDLFPDAT = new bool[] {false} ;
      P000A3_A739FZGOSALE = new string[] {""} ;
      P000A3_n739FZGOSALE = new bool[] {false} ;
      P000A3_A740TREIBKEY = new long[1] ;
      P000A3_n740TREIBKEY = new bool[] {false} ;
      P000A3_A741FKDLOCTAX = new string[] {""} ;
      P000A3_n741FKDLOCTAX = new bool[] {false} ;
      P000A3_A742FKDPERSONID = new string[] {""} ;
      P000A3_n742FKDPERSONID = new bool[] {false} ;
      P000A3_A743BRABRCD = new long[1] ;
      P000A3_n743BRABRCD = new bool[] {false} ;
      P000A3_A744FZATIND = new string[] {""} ;
      P000A3_n744FZATIND = new bool[] {false} ;
      P000A3_A745FTECHFZGKL = new string[] {""} ;
      P000A3_n745FTECHFZGKL = new bool[] {false} ;
      P000A3_A746FWRWRPR_FRIN_SUM = new decimal[1] ;
      P000A3_n746FWRWRPR_FRIN_SUM = new bool[] {false} ;
      P000A3_A747FKDBRAN = new string[] {""} ;
      P000A3_n747FKDBRAN = new bool[] {false} ;
      P000A3_A748ACTAFLAG = new string[] {""} ;
      P000A3_n748ACTAFLAG = new bool[] {false} ;
      P000A3_A791VFABFAB = new string[] {""} ;
      P000A3_n791VFABFAB = new bool[] {false} ;
      // The last pairs before the unflagged buffers are the A783 date and the A784 string. They
      // match the A783FechaUltimaActualizacion and A784HoraUltimaActualizacion scalars cleared
      // above.
      P000A3_A783FechaUltimaActualizacion = new DateTime[] {DateTime.MinValue} ;
      P000A3_n783FechaUltimaActualizacion = new bool[] {false} ;
      P000A3_A784HoraUltimaActualizacion = new string[] {""} ;
      P000A3_n784HoraUltimaActualizacion = new bool[] {false} ;
      // P000A3_A179tbCountry and P000A3_A3FZGKOMM are the only two buffers with no n-prefixed
      // companion. In the provider list they therefore sit back to back with no bool between them.
      // Adding a flag for either would shift the position of every buffer that follows in that
      // list.
      P000A3_A179tbCountry = new string[] {""} ;
      P000A3_A3FZGKOMM = new string[] {""} ;
      P000A3_A6FGNR = new string[] {""} ;
      P000A3_n6FGNR = new bool[] {false} ;
      P000A3_A4FABFAB = new string[] {""} ;
      P000A3_n4FABFAB = new bool[] {false} ;
      P000A3_A5FZGJAHR = new string[] {""} ;
      P000A3_n5FZGJAHR = new bool[] {false} ;
      P000A3_A7MOTN = new string[] {""} ;
      P000A3_n7MOTN = new bool[] {false} ;
      P000A3_A8MJVW = new string[] {""} ;
      P000A3_n8MJVW = new bool[] {false} ;
      P000A3_A9MJGI = new string[] {""} ;
      P000A3_n9MJGI = new bool[] {false} ;
      P000A3_A10MODELL = new string[] {""} ;
      P000A3_n10MODELL = new bool[] {false} ;
      P000A3_A11MODBEZ = new string[] {""} ;
      P000A3_n11MODBEZ = new bool[] {false} ;
      P000A3_A12MGTMG = new string[] {""} ;
      P000A3_n12MGTMG = new bool[] {false} ;
      P000A3_A13FARBE = new string[] {""} ;
      P000A3_n13FARBE = new bool[] {false} ;
      P000A3_A14POLSTER = new string[] {""} ;
      P000A3_n14POLSTER = new bool[] {false} ;
      P000A3_A15AUSST = new string[] {""} ;
      P000A3_n15AUSST = new bool[] {false} ;
      P000A3_A16STAT = new string[] {""} ;
      P000A3_n16STAT = new bool[] {false} ;
      P000A3_A17GIEIN = new DateTime[] {DateTime.MinValue} ;
      P000A3_n17GIEIN = new bool[] {false} ;
      P000A3_A18PLANJW = new string[] {""} ;
      P000A3_n18PLANJW = new bool[] {false} ;
      P000A3_A19ESGW = new string[] {""} ;
      P000A3_n19ESGW = new bool[] {false} ;
      P000A3_A20ASGW = new string[] {""} ;
      P000A3_n20ASGW = new bool[] {false} ;
      P000A3_A21PRODJW = new string[] {""} ;
      P000A3_n21PRODJW = new bool[] {false} ;
      P000A3_A22PRODDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n22PRODDAT = new bool[] {false} ;
      P000A3_A23PRODNR = new string[] {""} ;
      P000A3_n23PRODNR = new bool[] {false} ;
      P000A3_A24BESTELLDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n24BESTELLDAT = new bool[] {false} ;
      P000A3_A25EINPLDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n25EINPLDAT = new bool[] {false} ;
      P000A3_A26UEBDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n26UEBDAT = new bool[] {false} ;
      P000A3_A27BESTAETDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n27BESTAETDAT = new bool[] {false} ;
      P000A3_A28TRANSDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n28TRANSDAT = new bool[] {false} ;
      P000A3_A29VKZ = new string[] {""} ;
      P000A3_n29VKZ = new bool[] {false} ;
      P000A3_A30KKZ = new string[] {""} ;
      P000A3_n30KKZ = new bool[] {false} ;
      P000A3_A31TSKZ = new string[] {""} ;
      P000A3_n31TSKZ = new bool[] {false} ;
      P000A3_A32FAKTKZ = new string[] {""} ;
      P000A3_n32FAKTKZ = new bool[] {false} ;
      P000A3_A33FZGART = new string[] {""} ;
      P000A3_n33FZGART = new bool[] {false} ;
      P000A3_A34HDLVKDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n34HDLVKDAT = new bool[] {false} ;
      P000A3_A35HDLZUSTDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n35HDLZUSTDAT = new bool[] {false} ;
      P000A3_A36HDLUEBDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n36HDLUEBDAT = new bool[] {false} ;
      P000A3_A37VERBUND = new string[] {""} ;
      P000A3_n37VERBUND = new bool[] {false} ;
      P000A3_A38HDL = new string[] {""} ;
      P000A3_n38HDL = new bool[] {false} ;
      P000A3_A39PIAKZ = new string[] {""} ;
      P000A3_n39PIAKZ = new bool[] {false} ;
      P000A3_A40HDLBEZ = new string[] {""} ;
      P000A3_n40HDLBEZ = new bool[] {false} ;
      P000A3_A41AGENT = new string[] {""} ;
      P000A3_n41AGENT = new bool[] {false} ;
      P000A3_A42AGENTBEZ = new string[] {""} ;
      P000A3_n42AGENTBEZ = new bool[] {false} ;
      P000A3_A43VERM = new string[] {""} ;
      P000A3_n43VERM = new bool[] {false} ;
      P000A3_A44VERMBEZ = new string[] {""} ;
      P000A3_n44VERMBEZ = new bool[] {false} ;
      // P000A3_A45HDLPREIS and P000A3_A46KDPREIS are decimal buffers placed among string and date
      // buffers. No A45 or A46 scalar field is cleared in this method.
      P000A3_A45HDLPREIS = new decimal[1] ;
      P000A3_n45HDLPREIS = new bool[] {false} ;
      P000A3_A46KDPREIS = new decimal[1] ;
      P000A3_n46KDPREIS = new bool[] {false} ;
      P000A3_A47VKNR = new string[] {""} ;
      P000A3_n47VKNR = new bool[] {false} ;
      P000A3_A48KDVKDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n48KDVKDAT = new bool[] {false} ;
      P000A3_A49ANREDE = new string[] {""} ;
      P000A3_n49ANREDE = new bool[] {false} ;
      P000A3_A50TITEL = new string[] {""} ;
      P000A3_n50TITEL = new bool[] {false} ;
      P000A3_A51VNAME = new string[] {""} ;
      P000A3_n51VNAME = new bool[] {false} ;
      P000A3_A52NNAME = new string[] {""} ;
      P000A3_n52NNAME = new bool[] {false} ;
      P000A3_A53LKZ = new string[] {""} ;
      P000A3_n53LKZ = new bool[] {false} ;
      P000A3_A54PLZ = new string[] {""} ;
      P000A3_n54PLZ = new bool[] {false} ;
      P000A3_A55ORT = new string[] {""} ;
      P000A3_n55ORT = new bool[] {false} ;
      P000A3_A56BANR = new string[] {""} ;
      P000A3_n56BANR = new bool[] {false} ;
      P000A3_A57GANR = new string[] {""} ;
      P000A3_n57GANR = new bool[] {false} ;
      P000A3_A58TSANFDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n58TSANFDAT = new bool[] {false} ;
      P000A3_A59TSDRUCK = new DateTime[] {DateTime.MinValue} ;
      P000A3_n59TSDRUCK = new bool[] {false} ;
      P000A3_A60TSNR = new string[] {""} ;
      P000A3_n60TSNR = new bool[] {false} ;
      P000A3_A61GARDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n61GARDAT = new bool[] {false} ;
      P000A3_A62GARDATV = new DateTime[] {DateTime.MinValue} ;
      P000A3_n62GARDATV = new bool[] {false} ;
      P000A3_A63STRASSE = new string[] {""} ;
      P000A3_n63STRASSE = new bool[] {false} ;
      P000A3_A64VVODAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n64VVODAT = new bool[] {false} ;
      P000A3_A65VWWREDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n65VWWREDAT = new bool[] {false} ;
      P000A3_A66VWWRENR = new string[] {""} ;
      P000A3_n66VWWRENR = new bool[] {false} ;
      P000A3_A67FAKDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n67FAKDAT = new bool[] {false} ;
      P000A3_A68FAKNR = new string[] {""} ;
      P000A3_n68FAKNR = new bool[] {false} ;
      P000A3_A69SPANNDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n69SPANNDAT = new bool[] {false} ;
      P000A3_A70FAKTPREISDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n70FAKTPREISDAT = new bool[] {false} ;
      P000A3_A71FAKTZWANGDAT = new DateTime[] {DateTime.MinValue} ;
      P000A3_n71FAKTZWANGDAT = new bool[] {false} ;
      P000A3_A72SOZBRANCHE = new string[] {""} ;
      P000A3_n72SOZBRANCHE = new bool[] {false} ;
      P000A3_A73SOZBTXT = new string[] {""} ;
      P000A3_n73SOZBTXT = new bool[] {false} ;
      P000A3_A74SOZSTAMM = new string[] {""} ;
      P000A3_n74SOZSTAMM = new bool[] {false} ;
      P000A3_A75SOZGEB = new string[] {""} ;
      P000A3_n75SOZGEB = new bool[] {false} ;
      P000A3_A76SOZVORW = new string[] {""} ;
      P000A3_n76SOZVORW = new bool[] {false} ;
      P000A3_A77SOZMARKE = new string[] {""} ;
      P000A3_n77SOZMARKE = new bool[] {false} ;
      P000A3_A78SOZFTXT = new string[] {""} ;
      P000A3_n78SOZFTXT = new bool[] {false} ;
      P000A3_A79SOZVMOD = new string[] {""} ;
      P000A3_n79SOZVMOD = new bool[] {false} ;
      P000A3_A80SOZMTXT = new string[] {""} ;
      P000A3_n80SOZMTXT = new bool[] {false} ;
      P000A3_A81SOZTAUSCH = new string[] {""} ;
      P000A3_n81SOZTAUSCH = new bool[] {false} ;
      P000A3_A82SOZVBJ = new string[] {""} ;
      P000A3_n82SOZVBJ = new bool[] {false} ;
      P000A3_A83SOZART = new string[] {""} ;
      P000A3_n83SOZART = new bool[] {false} ;
      P000A3_A84VKANREDE = new string[] {""} ;
      P000A3_n84VKANREDE = new bool[] {false} ;
      P000A3_A85VKTITEL = new string[] {""} ;
      P000A3_n85VKTITEL = new bool[] {false} ;
      P000A3_A86VKNACHNAME = new string[] {""} ;
      P000A3_n86VKNACHNAME = new bool[] {false} ;
      P000A3_A87VKVORNAME = new string[] {""} ;
      P000A3_n87VKVORNAME = new bool[] {false} ;
      P000A3_A88VKNRV = new string[] {""} ;
      P000A3_n88VKNRV = new bool[] {false} ;
      P000A3_A89KDVKDATV = new DateTime[] {DateTime.MinValue} ;
      P000A3_n89KDVKDATV = new bool[] {false} ;
      P000A3_A90ANREDEV = new string[] {""} ;
      P000A3_n90ANREDEV = new bool[] {false} ;
      P000A3_A91TITELV = new string[] {""} ;
      P000A3_n91TITELV = new bool[] {false} ;
      P000A3_A92VNAMEV = new string[] {""} ;
      P000A3_n92VNAMEV = new bool[] {false} ;
      P000A3_A93NNAMEV = new string[] {""} ;
      P000A3_n93NNAMEV = new bool[] {false} ;
      P000A3_A94LKZV = new string[] {""} ;
      P000A3_n94LKZV = new bool[] {false} ;
      P000A3_A95PLZV = new string[] {""} ;
      P000A3_n95PLZV = new bool[] {false} ;
      P000A3_A96ORTV = new string[] {""} ;
      P000A3_n96ORTV = new bool[] {false} ;
      P000A3_A97STRASSEV = new string[] {""} ;
      P000A3_n97STRASSEV = new bool[] {false} ;
      P000A3_A98GJAHR = new string[] {""} ;
      P000A3_n98GJAHR = new bool[] {false} ;
      P000A3_A99GMON = new string[] {""} ;
      P000A3_n99GMON = new bool[] {false} ;
      P000A3_A100WERKSZONE = new string[] {""} ;
      P000A3_n100WERKSZONE = new bool[] {false} ;
      // P000A3_A101HDLZONE and its flag form the final pair declared, and they are also the last
      // two entries in the provider list.
      P000A3_A101HDLZONE = new string[] {""} ;
      P000A3_n101HDLZONE = new bool[] {false} ;
      // These four A-prefixed strings are cleared like the others but have no P000A3_ buffer and
      // are not listed for the provider.
      A132CodigoColor = "";
      A133DescripcionColor = "";
      A135RZAGENTE = "";
      A531RutAgenteRecep = "";
      // pr_default is built from the context, a new descomprime__default instance and an
      // Object[][] with six entries, indices 0 to 5. Only index 1 is filled, with the 320 P000A3_
      // arrays in declaration order; the other five are empty Object arrays. Each element of that
      // inner array refers to the array object the field holds at this moment. Reassigning a
      // P000A3_ field after this line would leave the list pointing at the old array.
      pr_default = new DataStoreProvider(context, new descomprime__default(),
         new Object[][] {
             new Object[] {
             }
             , new Object[] {
                P000A3_A102LIEFERWOCHE, P000A3_n102LIEFERWOCHE, P000A3_A103PS, P000A3_n103PS, P000A3_A104KW, P000A3_n104KW, P000A3_A105HUBR, P000A3_n105HUBR, P000A3_A106TREIB, P000A3_n106TREIB,
                P000A3_A107TANZ, P000A3_n107TANZ, P000A3_A108GETRIEBE, P000A3_n108GETRIEBE, P000A3_A109ANTRIEB, P000A3_n109ANTRIEB, P000A3_A110NOVA, P000A3_n110NOVA, P000A3_A111VB_STADT, P000A3_n111VB_STADT,
                P000A3_A112VB_UEBERLAND, P000A3_n112VB_UEBERLAND, P000A3_A113VB_GESAMT, P000A3_n113VB_GESAMT, P000A3_A114CO2, P000A3_n114CO2, P000A3_A115PART, P000A3_n115PART, P000A3_A116PGWE, P000A3_n116PGWE,
                P000A3_A117NOX, P000A3_n117NOX, P000A3_A118VARIA, P000A3_n118VARIA, P000A3_A119ZP8, P000A3_n119ZP8, P000A3_A120FIN_ART, P000A3_n120FIN_ART, P000A3_A121ZOLLSTATUS, P000A3_n121ZOLLSTATUS,
                P000A3_A122ZOLLTEXT, P000A3_n122ZOLLTEXT, P000A3_A811FKDICO, P000A3_n811FKDICO, P000A3_A123FOBPREIS, P000A3_n123FOBPREIS, P000A3_A812FKDUID, P000A3_n812FKDUID, P000A3_A124FAKTURA_SUMME, P000A3_n124FAKTURA_SUMME,
                P000A3_A125GI_FOBPREIS, P000A3_n125GI_FOBPREIS, P000A3_A126STANDTAGE_GI, P000A3_n126STANDTAGE_GI, P000A3_A127STANDTAGE_HDL, P000A3_n127STANDTAGE_HDL, P000A3_A128FORUM, P000A3_n128FORUM, P000A3_A129FAKTURENWERT_PESOS, P000A3_n129FAKTURENWERT_PESOS,
                P000A3_A365FAKTURENWERTPESOS, P000A3_n365FAKTURENWERTPESOS, P000A3_A130FARBBEZEICHNUNG, P000A3_n130FARBBEZEICHNUNG, P000A3_A131BLANKO_TS_NR, P000A3_n131BLANKO_TS_NR, P000A3_A251VERSION, P000A3_n251VERSION, P000A3_A252HZL_GESGEWICHT, P000A3_n252HZL_GESGEWICHT,
                P000A3_A253HZL_NUTZLAST, P000A3_n253HZL_NUTZLAST, P000A3_A579FCPCPART, P000A3_n579FCPCPART, P000A3_A580FZAMJCOM, P000A3_n580FZAMJCOM, P000A3_A581FVDVSA, P000A3_n581FVDVSA, P000A3_A582FVDLNR, P000A3_n582FVDLNR,
                P000A3_A583FVDTNR, P000A3_n583FVDTNR, P000A3_A584FZGWERK, P000A3_n584FZGWERK, P000A3_A585FGLCDWBEZ, P000A3_n585FGLCDWBEZ, P000A3_A586FPRSVKBHDL, P000A3_n586FPRSVKBHDL, P000A3_A735FZGJEV, P000A3_n735FZGJEV,
                P000A3_A736FZGVLWO, P000A3_n736FZGVLWO, P000A3_A737FHDHDLFP, P000A3_n737FHDHDLFP, P000A3_A738FHDHDLFPDAT, P000A3_n738FHDHDLFPDAT, P000A3_A739FZGOSALE, P000A3_n739FZGOSALE, P000A3_A740TREIBKEY, P000A3_n740TREIBKEY,
                P000A3_A741FKDLOCTAX, P000A3_n741FKDLOCTAX, P000A3_A742FKDPERSONID, P000A3_n742FKDPERSONID, P000A3_A743BRABRCD, P000A3_n743BRABRCD, P000A3_A744FZATIND, P000A3_n744FZATIND, P000A3_A745FTECHFZGKL, P000A3_n745FTECHFZGKL,
                P000A3_A746FWRWRPR_FRIN_SUM, P000A3_n746FWRWRPR_FRIN_SUM, P000A3_A747FKDBRAN, P000A3_n747FKDBRAN, P000A3_A748ACTAFLAG, P000A3_n748ACTAFLAG, P000A3_A791VFABFAB, P000A3_n791VFABFAB, P000A3_A783FechaUltimaActualizacion, P000A3_n783FechaUltimaActualizacion,
                P000A3_A784HoraUltimaActualizacion, P000A3_n784HoraUltimaActualizacion, P000A3_A179tbCountry, P000A3_A3FZGKOMM, P000A3_A6FGNR, P000A3_n6FGNR, P000A3_A4FABFAB, P000A3_n4FABFAB, P000A3_A5FZGJAHR, P000A3_n5FZGJAHR,
                P000A3_A7MOTN, P000A3_n7MOTN, P000A3_A8MJVW, P000A3_n8MJVW, P000A3_A9MJGI, P000A3_n9MJGI, P000A3_A10MODELL, P000A3_n10MODELL, P000A3_A11MODBEZ, P000A3_n11MODBEZ,
                P000A3_A12MGTMG, P000A3_n12MGTMG, P000A3_A13FARBE, P000A3_n13FARBE, P000A3_A14POLSTER, P000A3_n14POLSTER, P000A3_A15AUSST, P000A3_n15AUSST, P000A3_A16STAT, P000A3_n16STAT,
                P000A3_A17GIEIN, P000A3_n17GIEIN, P000A3_A18PLANJW, P000A3_n18PLANJW, P000A3_A19ESGW, P000A3_n19ESGW, P000A3_A20ASGW, P000A3_n20ASGW, P000A3_A21PRODJW, P000A3_n21PRODJW,
                P000A3_A22PRODDAT, P000A3_n22PRODDAT, P000A3_A23PRODNR, P000A3_n23PRODNR, P000A3_A24BESTELLDAT, P000A3_n24BESTELLDAT, P000A3_A25EINPLDAT, P000A3_n25EINPLDAT, P000A3_A26UEBDAT, P000A3_n26UEBDAT,
                P000A3_A27BESTAETDAT, P000A3_n27BESTAETDAT, P000A3_A28TRANSDAT, P000A3_n28TRANSDAT, P000A3_A29VKZ, P000A3_n29VKZ, P000A3_A30KKZ, P000A3_n30KKZ, P000A3_A31TSKZ, P000A3_n31TSKZ,
                P000A3_A32FAKTKZ, P000A3_n32FAKTKZ, P000A3_A33FZGART, P000A3_n33FZGART, P000A3_A34HDLVKDAT, P000A3_n34HDLVKDAT, P000A3_A35HDLZUSTDAT, P000A3_n35HDLZUSTDAT, P000A3_A36HDLUEBDAT, P000A3_n36HDLUEBDAT,
                P000A3_A37VERBUND, P000A3_n37VERBUND, P000A3_A38HDL, P000A3_n38HDL, P000A3_A39PIAKZ, P000A3_n39PIAKZ, P000A3_A40HDLBEZ, P000A3_n40HDLBEZ, P000A3_A41AGENT, P000A3_n41AGENT,
                P000A3_A42AGENTBEZ, P000A3_n42AGENTBEZ, P000A3_A43VERM, P000A3_n43VERM, P000A3_A44VERMBEZ, P000A3_n44VERMBEZ, P000A3_A45HDLPREIS, P000A3_n45HDLPREIS, P000A3_A46KDPREIS, P000A3_n46KDPREIS,
                P000A3_A47VKNR, P000A3_n47VKNR, P000A3_A48KDVKDAT, P000A3_n48KDVKDAT, P000A3_A49ANREDE, P000A3_n49ANREDE, P000A3_A50TITEL, P000A3_n50TITEL, P000A3_A51VNAME, P000A3_n51VNAME,
                P000A3_A52NNAME, P000A3_n52NNAME, P000A3_A53LKZ, P000A3_n53LKZ, P000A3_A54PLZ, P000A3_n54PLZ, P000A3_A55ORT, P000A3_n55ORT, P000A3_A56BANR, P000A3_n56BANR,
                P000A3_A57GANR, P000A3_n57GANR, P000A3_A58TSANFDAT, P000A3_n58TSANFDAT, P000A3_A59TSDRUCK, P000A3_n59TSDRUCK, P000A3_A60TSNR, P000A3_n60TSNR, P000A3_A61GARDAT, P000A3_n61GARDAT,
                P000A3_A62GARDATV, P000A3_n62GARDATV, P000A3_A63STRASSE, P000A3_n63STRASSE, P000A3_A64VVODAT, P000A3_n64VVODAT, P000A3_A65VWWREDAT, P000A3_n65VWWREDAT, P000A3_A66VWWRENR, P000A3_n66VWWRENR,
                P000A3_A67FAKDAT, P000A3_n67FAKDAT, P000A3_A68FAKNR, P000A3_n68FAKNR, P000A3_A69SPANNDAT, P000A3_n69SPANNDAT, P000A3_A70FAKTPREISDAT, P000A3_n70FAKTPREISDAT, P000A3_A71FAKTZWANGDAT, P000A3_n71FAKTZWANGDAT,
                P000A3_A72SOZBRANCHE, P000A3_n72SOZBRANCHE, P000A3_A73SOZBTXT, P000A3_n73SOZBTXT, P000A3_A74SOZSTAMM, P000A3_n74SOZSTAMM, P000A3_A75SOZGEB, P000A3_n75SOZGEB, P000A3_A76SOZVORW, P000A3_n76SOZVORW,
                P000A3_A77SOZMARKE, P000A3_n77SOZMARKE, P000A3_A78SOZFTXT, P000A3_n78SOZFTXT, P000A3_A79SOZVMOD, P000A3_n79SOZVMOD, P000A3_A80SOZMTXT, P000A3_n80SOZMTXT, P000A3_A81SOZTAUSCH, P000A3_n81SOZTAUSCH,
                P000A3_A82SOZVBJ, P000A3_n82SOZVBJ, P000A3_A83SOZART, P000A3_n83SOZART, P000A3_A84VKANREDE, P000A3_n84VKANREDE, P000A3_A85VKTITEL, P000A3_n85VKTITEL, P000A3_A86VKNACHNAME, P000A3_n86VKNACHNAME,
                P000A3_A87VKVORNAME, P000A3_n87VKVORNAME, P000A3_A88VKNRV, P000A3_n88VKNRV, P000A3_A89KDVKDATV, P000A3_n89KDVKDATV, P000A3_A90ANREDEV, P000A3_n90ANREDEV, P000A3_A91TITELV, P000A3_n91TITELV,
                P000A3_A92VNAMEV, P000A3_n92VNAMEV, P000A3_A93NNAMEV, P000A3_n93NNAMEV, P000A3_A94LKZV, P000A3_n94LKZV, P000A3_A95PLZV, P000A3_n95PLZV, P000A3_A96ORTV, P000A3_n96ORTV,
                P000A3_A97STRASSEV, P000A3_n97STRASSEV, P000A3_A98GJAHR, P000A3_n98GJAHR, P000A3_A99GMON, P000A3_n99GMON, P000A3_A100WERKSZONE, P000A3_n100WERKSZONE, P000A3_A101HDLZONE, P000A3_n101HDLZONE
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
         }
      );
      // Gx_time and Gx_date, cleared earlier, take their values here from context.localUtil.Time()
      // and DateTimeUtil.Today(context). After initialize they hold a clock reading from this
      // point rather than the empty values.
      Gx_time = context.localUtil.Time( );
      Gx_date = DateTimeUtil.Today( context);
      // The pair is read a second time in the same order, time before date. The values left in the
      // fields are the ones from this second reading.
      Gx_time = context.localUtil.Time( );
      Gx_date = DateTimeUtil.Today( context);
      // context.Gx_err is the last thing assigned, so whatever value it held before, it is 0 when
      // initialize returns.
      context.Gx_err = 0;
   }

}

}
