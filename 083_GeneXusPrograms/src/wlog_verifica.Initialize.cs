/*
 * Gives the partial page class wlog_verifica its starting state by overriding initialize. Strings
 * become empty, controls and collections get new instances, and one-element arrays are created as
 * receive buffers. Those buffers are then passed in eight groups to a DataStoreProvider built on
 * wlog_verifica__default, so the provider and the page share the same arrays. After that, the date
 * is set to today, the context error code is cleared, and one editable field is disabled. The
 * buffers must exist before the provider is built, which is why they are all assigned first.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class wlog_verifica : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs before the page handles input. Fields it leaves untouched keep their C# defaults:
      /// null for references and zero for numbers.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty rather than null, so later string operations on them have a
         // value to work with.
         wcpOAV22tbcountry = "";
         wcpOAV29UsrCod = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // This is the only string here that starts with a non-empty value, "V". It keeps that
         // value until other code of the class assigns it.
         AV38Tgt_VKZ = "V";
         AV16Sch_Vin = "";
         AV46tgt_fabfab = "";
         AV24Tgt_HDL = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         // The form, the user controls and the grid container are created here. The grid container
         // takes the context, and the later grid row and column objects are also created empty.
         Form = new GXWebForm();
         sPrefix = "";
         ucLoader1 = new GXUserControl();
         // The grid container is bound to the current context when it is constructed.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV43ImgVIN = "";
         AV45ImgSch = "";
         A622Tgt_HDL = "";
         A623Tgt_FZGKOMM = "";
         A588Sch_Vin = "";
         A589Tgt_Modell = "";
         A592Tgt_Modbez = "";
         A590Tgt_FabFab = "";
         A591Tgt_Motn = "";
         A594Tgt_Color = "";
         AV44ImgTipo = "";
         A705Tgt_VKZ = "";
         A640Sch_GrupoEstadoNombre = "";
         // These two collections start empty on every call to initialize.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each buffer is an array of exactly one element whose content is a typed default: an
         // empty string, false, or zero for numeric arrays such as new long[1]. The bool arrays
         // sit next to the value arrays they follow in the provider groups below.
         H00232_A140tbFabrikat = new string[] {""} ;
         H00232_A184tbFabrikatName = new string[] {""} ;
         H00232_n184tbFabrikatName = new bool[] {false} ;
         H00232_A179tbCountry = new string[] {""} ;
         H00233_A140tbFabrikat = new string[] {""} ;
         H00233_A184tbFabrikatName = new string[] {""} ;
         H00233_n184tbFabrikatName = new bool[] {false} ;
         H00233_A179tbCountry = new string[] {""} ;
         // This first value is DateTime.MinValue. The field ends up holding today's date because
         // it is reassigned after the provider is created.
         Gx_date = DateTime.MinValue;
         lV16Sch_Vin = "";
         A179tbCountry = "";
         H00234_A605Sch_EstadoActual = new string[] {""} ;
         H00234_n605Sch_EstadoActual = new bool[] {false} ;
         // new long[1] and new short[1] hold a single zero, the numeric counterpart of the {""}
         // and {false} forms used for strings and flags.
         H00234_A641Sch_NumeroDespacho = new long[1] ;
         H00234_n641Sch_NumeroDespacho = new bool[] {false} ;
         H00234_A639Sch_GrupoEstadoID = new short[1] ;
         H00234_n639Sch_GrupoEstadoID = new bool[] {false} ;
         H00234_A179tbCountry = new string[] {""} ;
         H00234_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         H00234_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         H00234_A705Tgt_VKZ = new string[] {""} ;
         H00234_n705Tgt_VKZ = new bool[] {false} ;
         H00234_A594Tgt_Color = new string[] {""} ;
         H00234_n594Tgt_Color = new bool[] {false} ;
         H00234_A591Tgt_Motn = new string[] {""} ;
         H00234_n591Tgt_Motn = new bool[] {false} ;
         H00234_A590Tgt_FabFab = new string[] {""} ;
         H00234_n590Tgt_FabFab = new bool[] {false} ;
         H00234_A592Tgt_Modbez = new string[] {""} ;
         H00234_n592Tgt_Modbez = new bool[] {false} ;
         H00234_A589Tgt_Modell = new string[] {""} ;
         H00234_n589Tgt_Modell = new bool[] {false} ;
         H00234_A588Sch_Vin = new string[] {""} ;
         H00234_A623Tgt_FZGKOMM = new string[] {""} ;
         H00234_n623Tgt_FZGKOMM = new bool[] {false} ;
         H00234_A622Tgt_HDL = new string[] {""} ;
         H00234_n622Tgt_HDL = new bool[] {false} ;
         A605Sch_EstadoActual = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // This group has a single buffer, and it becomes the fourth group handed to the provider.
         H00235_AGRID1_nRecordCount = new long[1] ;
         AV48ListaVin = "";
         AV23Texto = "";
         // The parameter object and the JSON item below are built with the context, as are the
         // grid container and the provider.
         AV20SdtParametros = new SdtSdtParametros(context);
         // The session is read from the context once, when initialize runs, and stored for later
         // use by the page.
         AV31WebSession = context.GetSession();
         AV41TipoAccCod = "";
         AV40TipoAccObjCod = "";
         AV42puede = "";
         H00236_A179tbCountry = new string[] {""} ;
         H00236_A638Sch_GrupoEstadoFlag = new short[1] ;
         H00236_n638Sch_GrupoEstadoFlag = new bool[] {false} ;
         H00236_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         H00236_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         H00236_A639Sch_GrupoEstadoID = new short[1] ;
         H00236_n639Sch_GrupoEstadoID = new bool[] {false} ;
         H00236_A724Sch_GrupoEstadoOrden = new short[1] ;
         H00236_n724Sch_GrupoEstadoOrden = new bool[] {false} ;
         H00237_A559GDAgente = new short[1] ;
         H00237_n559GDAgente = new bool[] {false} ;
         H00237_A179tbCountry = new string[] {""} ;
         H00237_A135RZAGENTE = new string[] {""} ;
         H00237_n135RZAGENTE = new bool[] {false} ;
         H00237_A134CODIGOAGENTE = new int[1] ;
         A135RZAGENTE = "";
         Gx_msg = "";
         // The string collection starts empty. The typed collection on the next line gets the item
         // name "JsonVinsItem" and the namespace "SytaVia" as its constructor arguments.
         AV6Chasis = new GxSimpleCollection<string>();
         // Items of type SdtJsonVins_JsonVinsItem belong in this collection. AV12Item, created
         // next, is a separate instance of that same type.
         AV47jsonvins = new GXBaseCollection<SdtJsonVins_JsonVinsItem>( context, "JsonVinsItem", "SytaVia");
         AV12Item = new SdtJsonVins_JsonVinsItem(context);
         AV37FECHA = DateTime.MinValue;
         AV58Imgvin_GXI = "";
         AV59Imgtipo_GXI = "";
         AV60Imgsch_GXI = "";
         H00238_A199TipoAccObjUsuEst = new string[] {""} ;
         H00238_n199TipoAccObjUsuEst = new bool[] {false} ;
         H00238_A193TipoAccCod = new string[] {""} ;
         H00238_A198TipoAccObjCod = new string[] {""} ;
         H00238_A187UsrCod = new string[] {""} ;
         H00238_A179tbCountry = new string[] {""} ;
         A199TipoAccObjUsuEst = "";
         A193TipoAccCod = "";
         A198TipoAccObjCod = "";
         A187UsrCod = "";
         AV49Sch_EstadoID = "";
         AV50fgnr = "";
         H00239_A636Sch_EstadoFlag = new short[1] ;
         H00239_n636Sch_EstadoFlag = new bool[] {false} ;
         H00239_A733Sch_EstadoFinal = new short[1] ;
         H00239_n733Sch_EstadoFinal = new bool[] {false} ;
         H00239_A179tbCountry = new string[] {""} ;
         H00239_A637Sch_EstadoID = new string[] {""} ;
         A637Sch_EstadoID = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         ucScamessage1 = new GXUserControl();
         lblTextblock1_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         bttButton4_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         // Two separate message lists are created, so each one starts empty and independent of the
         // other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         GXCCtl = "";
         Grid1Column = new GXWebColumn();
         // The provider receives a helper instance and an array of eight groups of buffers. Group
         // order follows the H00232 through H00239 prefixes, and buffer order inside a group
         // follows the listing. For example, the third group starts with
         // H00234_A605Sch_EstadoActual and ends with H00234_n622Tgt_HDL. Reordering a group, or
         // replacing one of the arrays after this call, would break the link between the provider
         // and the fields the page reads.
         pr_default = new DataStoreProvider(context, new wlog_verifica__default(),
            new Object[][] {
                new Object[] {
               H00232_A140tbFabrikat, H00232_A184tbFabrikatName, H00232_n184tbFabrikatName, H00232_A179tbCountry
               }
               , new Object[] {
               H00233_A140tbFabrikat, H00233_A184tbFabrikatName, H00233_n184tbFabrikatName, H00233_A179tbCountry
               }
               , new Object[] {
               H00234_A605Sch_EstadoActual, H00234_n605Sch_EstadoActual, H00234_A641Sch_NumeroDespacho, H00234_n641Sch_NumeroDespacho, H00234_A639Sch_GrupoEstadoID, H00234_n639Sch_GrupoEstadoID, H00234_A179tbCountry, H00234_A640Sch_GrupoEstadoNombre, H00234_n640Sch_GrupoEstadoNombre, H00234_A705Tgt_VKZ,
               H00234_n705Tgt_VKZ, H00234_A594Tgt_Color, H00234_n594Tgt_Color, H00234_A591Tgt_Motn, H00234_n591Tgt_Motn, H00234_A590Tgt_FabFab, H00234_n590Tgt_FabFab, H00234_A592Tgt_Modbez, H00234_n592Tgt_Modbez, H00234_A589Tgt_Modell,
               H00234_n589Tgt_Modell, H00234_A588Sch_Vin, H00234_A623Tgt_FZGKOMM, H00234_n623Tgt_FZGKOMM, H00234_A622Tgt_HDL, H00234_n622Tgt_HDL
               }
               , new Object[] {
               H00235_AGRID1_nRecordCount
               }
               , new Object[] {
               H00236_A179tbCountry, H00236_A638Sch_GrupoEstadoFlag, H00236_n638Sch_GrupoEstadoFlag, H00236_A640Sch_GrupoEstadoNombre, H00236_n640Sch_GrupoEstadoNombre, H00236_A639Sch_GrupoEstadoID, H00236_A724Sch_GrupoEstadoOrden, H00236_n724Sch_GrupoEstadoOrden
               }
               , new Object[] {
               H00237_A559GDAgente, H00237_n559GDAgente, H00237_A179tbCountry, H00237_A135RZAGENTE, H00237_n135RZAGENTE, H00237_A134CODIGOAGENTE
               }
               , new Object[] {
               H00238_A199TipoAccObjUsuEst, H00238_n199TipoAccObjUsuEst, H00238_A193TipoAccCod, H00238_A198TipoAccObjCod, H00238_A187UsrCod, H00238_A179tbCountry
               }
               , new Object[] {
               H00239_A636Sch_EstadoFlag, H00239_n636Sch_EstadoFlag, H00239_A733Sch_EstadoFinal, H00239_n733Sch_EstadoFinal, H00239_A179tbCountry, H00239_A637Sch_EstadoID
               }
            }
         );
         // Both lines set Gx_date from the context, so the field holds today's date as given by
         // DateTimeUtil.Today rather than the earlier MinValue.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // The context's error code is set to zero once setup is done, so later code starts from a
         // cleared error state.
         context.Gx_err = 0;
         // Zero sets the enabled property of the Fila field to 0 at startup. It keeps that value
         // until other code of the class assigns it.
         edtavFila_Enabled = 0;
      }

   }

}
