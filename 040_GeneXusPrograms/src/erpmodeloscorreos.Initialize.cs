/*
 * Sets up the starting state of the erpmodeloscorreos page class. Every string field is set to an
 * empty string, one country variable gets a literal default, and the form, user controls, property
 * bags and string collections are created. It then allocates one-element buffer arrays for each
 * T0007xx data statement and pairs each nullable column with a bool array. These are handed,
 * grouped by statement, to a DataStoreProvider built over erpmodeloscorreos__default. The method
 * ends by clearing the tbCountry and tbFabrikat fields and their Z copies.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server ;
using GeneXus.Http.Client ;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpmodeloscorreos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Only assigns fields and calls no other member of this class. After it runs, every string
      /// field shown starts as a non-null value and every object field holds a fresh instance.
      /// </summary>
      public override void initialize( )
      {
         // sPrefix and the three wcpO fields start empty, so any later comparison against them
         // sees an empty string rather than null.
         sPrefix = "";
         wcpOA179tbCountry = "";
         wcpOA140tbFabrikat = "";
         wcpOGx_mode = "";
         // Z-prefixed fields are the second copy of the A-prefixed fields with the same name and
         // number, for example Z223CorreosParaName and A223CorreosParaName. Both copies start
         // empty. Z215CorreosBody, Z224CorreosPie, Z206, Z205 and Z204 are set further down.
         Z179tbCountry = "";
         Z140tbFabrikat = "";
         Z223CorreosParaName = "";
         Z222CorreosParaMail = "";
         Z220CorreosCopiaUno = "";
         Z221CorreosCopiaUnoN = "";
         Z216CorreosCopiaDos = "";
         Z217CorreosCopiaDosN = "";
         Z218CorreosCopiaTres = "";
         Z219CorreosCopiaTresN = "";
         Z214CorreosAsunto = "";
         // scmdbuf and the two gxfirstwebparm fields are plain working strings and start empty
         // like the rest.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // AV9tbCountry is the only variable in this method given a non-empty literal. Every other
         // string starts as "".
         AV9tbCountry = "CL";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, so any form state from before is dropped.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each toolbar image button has two click-handler strings, one for the button and one for
         // its separator. All twelve pairs from first to delete2 start empty.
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
         // The tab panel user control object is created here. Its string properties, the
         // Gxui_tabpanel1_ fields further down, are reset separately and do not live inside this
         // object.
         ucGxui_tabpanel1 = new GXUserControl();
         lblTextblockcorreoscodigo_Jsonclick = "";
         lblTextblockcorreoscodigo2_Jsonclick = "";
         lblTextblockcorreoscodigo3_Jsonclick = "";
         lblTextblockcorreoscodigo4_Jsonclick = "";
         // Text-block click strings are interleaved with the A-prefixed values their blocks sit
         // beside. For example, lblTextblockcorreosparaname_Jsonclick is followed by
         // A223CorreosParaName.
         A206CorreosDescripcion = "";
         lblTextblockcorreosdename_Jsonclick = "";
         A205CorreosDeName = "";
         lblTextblockcorreosdemail_Jsonclick = "";
         A204CorreosDeMail = "";
         lblTextblockcorreosparaname_Jsonclick = "";
         A223CorreosParaName = "";
         lblTextblockcorreosparamail_Jsonclick = "";
         A222CorreosParaMail = "";
         lblTextblockcorreoscopiauno_Jsonclick = "";
         A220CorreosCopiaUno = "";
         lblTextblockcorreoscopiados_Jsonclick = "";
         A216CorreosCopiaDos = "";
         lblTextblockcorreoscopiatres_Jsonclick = "";
         A218CorreosCopiaTres = "";
         lblTextblockcorreoscopiatres2_Jsonclick = "";
         A221CorreosCopiaUnoN = "";
         lblTextblockcorreoscopiatres3_Jsonclick = "";
         A217CorreosCopiaDosN = "";
         lblTextblockcorreoscopiatres4_Jsonclick = "";
         A219CorreosCopiaTresN = "";
         lblTextblockcorreosasunto_Jsonclick = "";
         A214CorreosAsunto = "";
         lblTextblockcorreosbody_Jsonclick = "";
         // The body and footer each have a GXUserControl object plus a separate string
         // (CorreosBody, CorreosPie). The A215CorreosBody and A224CorreosPie values are separate
         // fields again, set a few lines below.
         ucCorreosbody = new GXUserControl();
         CorreosBody = "";
         ucCorreospie = new GXUserControl();
         CorreosPie = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A215CorreosBody = "";
         A224CorreosPie = "";
         // The fourteen Correosbody_ property strings and the fourteen Correospie_ strings below
         // use the same property names. Both groups start empty, so neither editor starts with a
         // size, skin or toolbar value from this method.
         Correosbody_Objectcall = "";
         Correosbody_Class = "";
         Correosbody_Width = "";
         Correosbody_Height = "";
         Correosbody_Skin = "";
         Correosbody_Customtoolbar = "";
         Correosbody_Customconfiguration = "";
         Correosbody_Buttonpressedid = "";
         Correosbody_Captionvalue = "";
         Correosbody_Captionclass = "";
         Correosbody_Captionstyle = "";
         Correosbody_Captionposition = "";
         Correosbody_Coltitle = "";
         Correosbody_Coltitlefont = "";
         Correospie_Objectcall = "";
         Correospie_Class = "";
         Correospie_Width = "";
         Correospie_Height = "";
         Correospie_Skin = "";
         Correospie_Customtoolbar = "";
         Correospie_Customconfiguration = "";
         Correospie_Buttonpressedid = "";
         Correospie_Captionvalue = "";
         Correospie_Captionclass = "";
         Correospie_Captionstyle = "";
         Correospie_Captionposition = "";
         Correospie_Coltitle = "";
         Correospie_Coltitlefont = "";
         // Tab panel properties such as Activetabid and Tabposition are strings, not numbers or
         // booleans, and all start empty.
         Gxui_tabpanel1_Objectcall = "";
         Gxui_tabpanel1_Class = "";
         Gxui_tabpanel1_Layout = "";
         Gxui_tabpanel1_Closedtabid = "";
         Gxui_tabpanel1_Activetabid = "";
         Gxui_tabpanel1_Tabposition = "";
         Gxui_tabpanel1_Autowidth = "";
         Gxui_tabpanel1_Autoheight = "";
         Gxui_tabpanel1_Cls = "";
         Gxui_tabpanel1_Tabcls = "";
         Gxui_tabpanel1_Frame = "";
         Gxui_tabpanel1_Enabletabscroll = "";
         // Two GXProperties bags are each paired with a string, forbiddenHiddens with hsh and
         // forbiddenHiddens2 with hsh2. Both bags start with no entries.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         // The sMode9, event-parsing strings (sEvt, EvtGridId, EvtRowId, sEvtType) and
         // transaction-end message fields all start empty for the request.
         sMode9 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z215CorreosBody = "";
         Z224CorreosPie = "";
         Z206CorreosDescripcion = "";
         Z205CorreosDeName = "";
         Z204CorreosDeMail = "";
         // Each T-prefixed field is a one-element array that serves as a single-row buffer for one
         // statement's column. Its type matches the column: string[] for text and short[1] for
         // CorreosCodigo.
         T00074_A179tbCountry = new string[] {""} ;
         T00075_A206CorreosDescripcion = new string[] {""} ;
         // Every bool array sits beside the string array with the same column name and number, as
         // T00075_n206 does beside T00075_A206. tbCountry, tbFabrikat and CorreosCodigo never get
         // such a companion in any statement here.
         T00075_n206CorreosDescripcion = new bool[] {false} ;
         T00075_A205CorreosDeName = new string[] {""} ;
         T00075_n205CorreosDeName = new bool[] {false} ;
         T00075_A204CorreosDeMail = new string[] {""} ;
         T00075_n204CorreosDeMail = new bool[] {false} ;
         T00076_A206CorreosDescripcion = new string[] {""} ;
         T00076_n206CorreosDescripcion = new bool[] {false} ;
         T00076_A205CorreosDeName = new string[] {""} ;
         T00076_n205CorreosDeName = new bool[] {false} ;
         T00076_A204CorreosDeMail = new string[] {""} ;
         T00076_n204CorreosDeMail = new bool[] {false} ;
         T00076_A223CorreosParaName = new string[] {""} ;
         T00076_n223CorreosParaName = new bool[] {false} ;
         T00076_A222CorreosParaMail = new string[] {""} ;
         T00076_n222CorreosParaMail = new bool[] {false} ;
         T00076_A220CorreosCopiaUno = new string[] {""} ;
         T00076_n220CorreosCopiaUno = new bool[] {false} ;
         T00076_A221CorreosCopiaUnoN = new string[] {""} ;
         T00076_n221CorreosCopiaUnoN = new bool[] {false} ;
         T00076_A216CorreosCopiaDos = new string[] {""} ;
         T00076_n216CorreosCopiaDos = new bool[] {false} ;
         T00076_A217CorreosCopiaDosN = new string[] {""} ;
         T00076_n217CorreosCopiaDosN = new bool[] {false} ;
         T00076_A218CorreosCopiaTres = new string[] {""} ;
         T00076_n218CorreosCopiaTres = new bool[] {false} ;
         T00076_A219CorreosCopiaTresN = new string[] {""} ;
         T00076_n219CorreosCopiaTresN = new bool[] {false} ;
         T00076_A214CorreosAsunto = new string[] {""} ;
         T00076_n214CorreosAsunto = new bool[] {false} ;
         T00076_A215CorreosBody = new string[] {""} ;
         T00076_n215CorreosBody = new bool[] {false} ;
         T00076_A224CorreosPie = new string[] {""} ;
         T00076_n224CorreosPie = new bool[] {false} ;
         T00076_A179tbCountry = new string[] {""} ;
         T00076_A140tbFabrikat = new string[] {""} ;
         // new short[1] holds the default 0. The string buffers are instead seeded with "" through
         // an initializer, so none of them starts as a null element.
         T00076_A203CorreosCodigo = new short[1] ;
         T00077_A206CorreosDescripcion = new string[] {""} ;
         T00077_n206CorreosDescripcion = new bool[] {false} ;
         T00077_A205CorreosDeName = new string[] {""} ;
         T00077_n205CorreosDeName = new bool[] {false} ;
         T00077_A204CorreosDeMail = new string[] {""} ;
         T00077_n204CorreosDeMail = new bool[] {false} ;
         T00078_A179tbCountry = new string[] {""} ;
         T00078_A140tbFabrikat = new string[] {""} ;
         T00078_A203CorreosCodigo = new short[1] ;
         // T00073 and T00072 hold the same twenty-five columns in the same order, so the two
         // statements fill parallel buffer sets.
         T00073_A223CorreosParaName = new string[] {""} ;
         T00073_n223CorreosParaName = new bool[] {false} ;
         T00073_A222CorreosParaMail = new string[] {""} ;
         T00073_n222CorreosParaMail = new bool[] {false} ;
         T00073_A220CorreosCopiaUno = new string[] {""} ;
         T00073_n220CorreosCopiaUno = new bool[] {false} ;
         T00073_A221CorreosCopiaUnoN = new string[] {""} ;
         T00073_n221CorreosCopiaUnoN = new bool[] {false} ;
         T00073_A216CorreosCopiaDos = new string[] {""} ;
         T00073_n216CorreosCopiaDos = new bool[] {false} ;
         T00073_A217CorreosCopiaDosN = new string[] {""} ;
         T00073_n217CorreosCopiaDosN = new bool[] {false} ;
         T00073_A218CorreosCopiaTres = new string[] {""} ;
         T00073_n218CorreosCopiaTres = new bool[] {false} ;
         T00073_A219CorreosCopiaTresN = new string[] {""} ;
         T00073_n219CorreosCopiaTresN = new bool[] {false} ;
         T00073_A214CorreosAsunto = new string[] {""} ;
         T00073_n214CorreosAsunto = new bool[] {false} ;
         T00073_A215CorreosBody = new string[] {""} ;
         T00073_n215CorreosBody = new bool[] {false} ;
         T00073_A224CorreosPie = new string[] {""} ;
         T00073_n224CorreosPie = new bool[] {false} ;
         T00073_A179tbCountry = new string[] {""} ;
         T00073_A140tbFabrikat = new string[] {""} ;
         T00073_A203CorreosCodigo = new short[1] ;
         T00079_A179tbCountry = new string[] {""} ;
         T00079_A140tbFabrikat = new string[] {""} ;
         T00079_A203CorreosCodigo = new short[1] ;
         T000710_A179tbCountry = new string[] {""} ;
         T000710_A140tbFabrikat = new string[] {""} ;
         T000710_A203CorreosCodigo = new short[1] ;
         T00072_A223CorreosParaName = new string[] {""} ;
         T00072_n223CorreosParaName = new bool[] {false} ;
         T00072_A222CorreosParaMail = new string[] {""} ;
         T00072_n222CorreosParaMail = new bool[] {false} ;
         T00072_A220CorreosCopiaUno = new string[] {""} ;
         T00072_n220CorreosCopiaUno = new bool[] {false} ;
         T00072_A221CorreosCopiaUnoN = new string[] {""} ;
         T00072_n221CorreosCopiaUnoN = new bool[] {false} ;
         T00072_A216CorreosCopiaDos = new string[] {""} ;
         T00072_n216CorreosCopiaDos = new bool[] {false} ;
         T00072_A217CorreosCopiaDosN = new string[] {""} ;
         T00072_n217CorreosCopiaDosN = new bool[] {false} ;
         T00072_A218CorreosCopiaTres = new string[] {""} ;
         T00072_n218CorreosCopiaTres = new bool[] {false} ;
         T00072_A219CorreosCopiaTresN = new string[] {""} ;
         T00072_n219CorreosCopiaTresN = new bool[] {false} ;
         T00072_A214CorreosAsunto = new string[] {""} ;
         T00072_n214CorreosAsunto = new bool[] {false} ;
         T00072_A215CorreosBody = new string[] {""} ;
         T00072_n215CorreosBody = new bool[] {false} ;
         T00072_A224CorreosPie = new string[] {""} ;
         T00072_n224CorreosPie = new bool[] {false} ;
         T00072_A179tbCountry = new string[] {""} ;
         T00072_A140tbFabrikat = new string[] {""} ;
         T00072_A203CorreosCodigo = new short[1] ;
         T000714_A206CorreosDescripcion = new string[] {""} ;
         T000714_n206CorreosDescripcion = new bool[] {false} ;
         T000714_A205CorreosDeName = new string[] {""} ;
         T000714_n205CorreosDeName = new bool[] {false} ;
         T000714_A204CorreosDeMail = new string[] {""} ;
         T000714_n204CorreosDeMail = new bool[] {false} ;
         T000715_A179tbCountry = new string[] {""} ;
         T000715_A140tbFabrikat = new string[] {""} ;
         T000715_A203CorreosCodigo = new short[1] ;
         // sDynURL, FormProcess and bodyStyle are page-output strings reset to empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // gxdynajaxctrlcodr and gxdynajaxctrldescr are created as two separate empty collections.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000716 is the only statement here with tbFabrikatNameShort and its null flag, next to
         // tbCountry and tbFabrikat.
         T000716_A179tbCountry = new string[] {""} ;
         T000716_A140tbFabrikat = new string[] {""} ;
         T000716_A236tbFabrikatNameShort = new string[] {""} ;
         T000716_n236tbFabrikatNameShort = new bool[] {false} ;
         T000717_A206CorreosDescripcion = new string[] {""} ;
         T000717_n206CorreosDescripcion = new bool[] {false} ;
         T000717_A205CorreosDeName = new string[] {""} ;
         T000717_n205CorreosDeName = new bool[] {false} ;
         T000717_A204CorreosDeMail = new string[] {""} ;
         T000717_n204CorreosDeMail = new bool[] {false} ;
         // Each inner Object[] lists the buffers of one statement, in order T00072 to T000710,
         // then three empty sets, then T000714 to T000717. The arrays are reference types, so the
         // provider holds the same array objects as the fields. Anything written into element 0
         // through the provider is read back through the fields. Reordering an inner list or the
         // outer list changes which buffers the provider gets at each position.
         pr_default = new DataStoreProvider(context, new erpmodeloscorreos__default(),
            new Object[][] {
                new Object[] {
               T00072_A223CorreosParaName, T00072_n223CorreosParaName, T00072_A222CorreosParaMail, T00072_n222CorreosParaMail, T00072_A220CorreosCopiaUno, T00072_n220CorreosCopiaUno, T00072_A221CorreosCopiaUnoN, T00072_n221CorreosCopiaUnoN, T00072_A216CorreosCopiaDos, T00072_n216CorreosCopiaDos,
               T00072_A217CorreosCopiaDosN, T00072_n217CorreosCopiaDosN, T00072_A218CorreosCopiaTres, T00072_n218CorreosCopiaTres, T00072_A219CorreosCopiaTresN, T00072_n219CorreosCopiaTresN, T00072_A214CorreosAsunto, T00072_n214CorreosAsunto, T00072_A215CorreosBody, T00072_n215CorreosBody,
               T00072_A224CorreosPie, T00072_n224CorreosPie, T00072_A179tbCountry, T00072_A140tbFabrikat, T00072_A203CorreosCodigo
               }
               , new Object[] {
               T00073_A223CorreosParaName, T00073_n223CorreosParaName, T00073_A222CorreosParaMail, T00073_n222CorreosParaMail, T00073_A220CorreosCopiaUno, T00073_n220CorreosCopiaUno, T00073_A221CorreosCopiaUnoN, T00073_n221CorreosCopiaUnoN, T00073_A216CorreosCopiaDos, T00073_n216CorreosCopiaDos,
               T00073_A217CorreosCopiaDosN, T00073_n217CorreosCopiaDosN, T00073_A218CorreosCopiaTres, T00073_n218CorreosCopiaTres, T00073_A219CorreosCopiaTresN, T00073_n219CorreosCopiaTresN, T00073_A214CorreosAsunto, T00073_n214CorreosAsunto, T00073_A215CorreosBody, T00073_n215CorreosBody,
               T00073_A224CorreosPie, T00073_n224CorreosPie, T00073_A179tbCountry, T00073_A140tbFabrikat, T00073_A203CorreosCodigo
               }
               , new Object[] {
               T00074_A179tbCountry
               }
               , new Object[] {
               T00075_A206CorreosDescripcion, T00075_n206CorreosDescripcion, T00075_A205CorreosDeName, T00075_n205CorreosDeName, T00075_A204CorreosDeMail, T00075_n204CorreosDeMail
               }
               , new Object[] {
               T00076_A206CorreosDescripcion, T00076_n206CorreosDescripcion, T00076_A205CorreosDeName, T00076_n205CorreosDeName, T00076_A204CorreosDeMail, T00076_n204CorreosDeMail, T00076_A223CorreosParaName, T00076_n223CorreosParaName, T00076_A222CorreosParaMail, T00076_n222CorreosParaMail,
               T00076_A220CorreosCopiaUno, T00076_n220CorreosCopiaUno, T00076_A221CorreosCopiaUnoN, T00076_n221CorreosCopiaUnoN, T00076_A216CorreosCopiaDos, T00076_n216CorreosCopiaDos, T00076_A217CorreosCopiaDosN, T00076_n217CorreosCopiaDosN, T00076_A218CorreosCopiaTres, T00076_n218CorreosCopiaTres,
               T00076_A219CorreosCopiaTresN, T00076_n219CorreosCopiaTresN, T00076_A214CorreosAsunto, T00076_n214CorreosAsunto, T00076_A215CorreosBody, T00076_n215CorreosBody, T00076_A224CorreosPie, T00076_n224CorreosPie, T00076_A179tbCountry, T00076_A140tbFabrikat,
               T00076_A203CorreosCodigo
               }
               , new Object[] {
               T00077_A206CorreosDescripcion, T00077_n206CorreosDescripcion, T00077_A205CorreosDeName, T00077_n205CorreosDeName, T00077_A204CorreosDeMail, T00077_n204CorreosDeMail
               }
               , new Object[] {
               T00078_A179tbCountry, T00078_A140tbFabrikat, T00078_A203CorreosCodigo
               }
               , new Object[] {
               T00079_A179tbCountry, T00079_A140tbFabrikat, T00079_A203CorreosCodigo
               }
               , new Object[] {
               T000710_A179tbCountry, T000710_A140tbFabrikat, T000710_A203CorreosCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000714_A206CorreosDescripcion, T000714_n206CorreosDescripcion, T000714_A205CorreosDeName, T000714_n205CorreosDeName, T000714_A204CorreosDeMail, T000714_n204CorreosDeMail
               }
               , new Object[] {
               T000715_A179tbCountry, T000715_A140tbFabrikat, T000715_A203CorreosCodigo
               }
               , new Object[] {
               T000716_A179tbCountry, T000716_A140tbFabrikat, T000716_A236tbFabrikatNameShort, T000716_n236tbFabrikatNameShort
               }
               , new Object[] {
               T000717_A206CorreosDescripcion, T000717_n206CorreosDescripcion, T000717_A205CorreosDeName, T000717_n205CorreosDeName, T000717_A204CorreosDeMail, T000717_n204CorreosDeMail
               }
            }
         );
         // The last step. A140tbFabrikat and A179tbCountry get their first assignment in this
         // method here, and Z140 and Z179 are set to "" again after the provider is built. All
         // four key fields therefore end initialization as empty strings.
         Z140tbFabrikat = "";
         A140tbFabrikat = "";
         Z179tbCountry = "";
         A179tbCountry = "";
      }
   }
}
