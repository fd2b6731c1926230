/*
 * Puts a web page class, which serves a session-bound grid page, into its starting state before
 * any request handling runs. Its initialize method gives text fields empty strings and date fields
 * DateTime.MinValue, and creates the form, grid, row, column and message objects. It also
 * allocates one-element result buffers for five data-store cursors and passes them in fixed groups
 * to a DataStoreProvider. Only after that does it set the current date and clear the context's
 * error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
namespace GeneXus.Programs {
   public partial class wlog_chasisccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs top to bottom with no branches, so it can be read as a list of starting values that
      /// the page's request handling overwrites later.
      /// </summary>
      public override void initialize( )
      {
         // These three wcpOAV strings start empty, the same as the AV variables of matching names
         // further down.
         wcpOAV10tbcountry = "" ;
         wcpOAV22CCSGrupoID = "" ;
         wcpOAV32CCSGrupoDescripcion = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV16Sch_Vin = "" ;
         AV37tgt_fabfab = "" ;
         // DateTime.MinValue is the starting value of every date field here, including the four
         // A-prefixed dates and Gx_date.
         AV24FechaIni = DateTime.MinValue;
         AV25FechaTer = DateTime.MinValue;
         AV35Tgt_FZGKOMM = "" ;
         AV34Tgt_FVDTNR = "" ;
         GXKey = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         // The grid container is built with the current context, unlike the form, row and column
         // objects created in this method.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         A723Sch_Comentario = "" ;
         A593Tgt_FakDat = DateTime.MinValue;
         A179tbCountry = "" ;
         AV18ImgVIN = "" ;
         A622Tgt_HDL = "" ;
         A623Tgt_FZGKOMM = "" ;
         A588Sch_Vin = "" ;
         A589Tgt_Modell = "" ;
         A592Tgt_Modbez = "" ;
         A590Tgt_FabFab = "" ;
         A591Tgt_Motn = "" ;
         A594Tgt_Color = "" ;
         A702Sch_DestinoGD = "" ;
         A700Sch_FechaEntrega = DateTime.MinValue;
         A710Tgt_FVDTNR = "" ;
         A640Sch_GrupoEstadoNombre = "" ;
         // Two paired string collections, one named for codes and one for descriptions, start
         // empty here.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "" ;
         scmdbuf = "" ;
         // Each of the following arrays has exactly one element. Every bool array sits beside the
         // value array whose column name it shares.
         H001Z2_A140tbFabrikat = new string[] {""} ;
         H001Z2_A184tbFabrikatName = new string[] {""} ;
         H001Z2_n184tbFabrikatName = new bool[] {false} ;
         H001Z2_A179tbCountry = new string[] {""} ;
         H001Z3_A140tbFabrikat = new string[] {""} ;
         H001Z3_A184tbFabrikatName = new string[] {""} ;
         H001Z3_n184tbFabrikatName = new bool[] {false} ;
         H001Z3_A179tbCountry = new string[] {""} ;
         Gx_date = DateTime.MinValue;
         lV16Sch_Vin = "" ;
         lV34Tgt_FVDTNR = "" ;
         lV35Tgt_FZGKOMM = "" ;
         // The counter runs from 1 to 99 and writes slot GX_I-1, so all 99 slots get an empty
         // string. For example, GX_I=1 fills index 0 and GX_I=99 fills index 98, and nothing
         // reaches index 99.
         AV11Tgt_HDL = new string[99];
         for ( GX_I = 1; GX_I <= 99; GX_I = (GX_I+1) )
         {
            AV11Tgt_HDL[GX_I-1] = "" ;
         }
         // Same 1-to-99 loop as above, so AV27tbFabrikat also ends with indices 0 through 98 set
         // to empty strings.
         AV27tbFabrikat = new string[99];
         for ( GX_I = 1; GX_I <= 99; GX_I = (GX_I+1) )
         {
            AV27tbFabrikat[GX_I-1] = "" ;
         }
         A604Sch_FechaDespacho = DateTime.MinValue;
         A705Tgt_VKZ = "" ;
         H001Z4_A605Sch_EstadoActual = new string[] {""} ;
         H001Z4_n605Sch_EstadoActual = new bool[] {false} ;
         H001Z4_A179tbCountry = new string[] {""} ;
         H001Z4_A705Tgt_VKZ = new string[] {""} ;
         H001Z4_n705Tgt_VKZ = new bool[] {false} ;
         H001Z4_A604Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
         H001Z4_n604Sch_FechaDespacho = new bool[] {false} ;
         H001Z4_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         H001Z4_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         H001Z4_A710Tgt_FVDTNR = new string[] {""} ;
         H001Z4_n710Tgt_FVDTNR = new bool[] {false} ;
         H001Z4_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         H001Z4_n700Sch_FechaEntrega = new bool[] {false} ;
         H001Z4_A702Sch_DestinoGD = new string[] {""} ;
         H001Z4_n702Sch_DestinoGD = new bool[] {false} ;
         H001Z4_A594Tgt_Color = new string[] {""} ;
         H001Z4_n594Tgt_Color = new bool[] {false} ;
         H001Z4_A591Tgt_Motn = new string[] {""} ;
         H001Z4_n591Tgt_Motn = new bool[] {false} ;
         H001Z4_A590Tgt_FabFab = new string[] {""} ;
         H001Z4_n590Tgt_FabFab = new bool[] {false} ;
         H001Z4_A592Tgt_Modbez = new string[] {""} ;
         H001Z4_n592Tgt_Modbez = new bool[] {false} ;
         H001Z4_A589Tgt_Modell = new string[] {""} ;
         H001Z4_n589Tgt_Modell = new bool[] {false} ;
         // H001Z4_A588Sch_Vin is allocated without a companion bool array, unlike most of its
         // neighbours.
         H001Z4_A588Sch_Vin = new string[] {""} ;
         H001Z4_A623Tgt_FZGKOMM = new string[] {""} ;
         H001Z4_n623Tgt_FZGKOMM = new bool[] {false} ;
         H001Z4_A622Tgt_HDL = new string[] {""} ;
         H001Z4_n622Tgt_HDL = new bool[] {false} ;
         // new short[1] leaves its single element at zero, the default for short.
         H001Z4_A639Sch_GrupoEstadoID = new short[1] ;
         H001Z4_n639Sch_GrupoEstadoID = new bool[] {false} ;
         H001Z4_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         H001Z4_n593Tgt_FakDat = new bool[] {false} ;
         H001Z4_A723Sch_Comentario = new string[] {""} ;
         H001Z4_n723Sch_Comentario = new bool[] {false} ;
         A605Sch_EstadoActual = "" ;
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         // A single long slot is allocated for the grid's record count.
         H001Z5_AGRID1_nRecordCount = new long[1] ;
         AV9SdtParametros = new SdtSdtParametros(context);
         // The session is fetched once, at initialization, and kept in AV15WebSession for later
         // use by the page.
         AV15WebSession = context.GetSession();
         H001Z6_A179tbCountry = new string[] {""} ;
         H001Z6_A638Sch_GrupoEstadoFlag = new short[1] ;
         H001Z6_n638Sch_GrupoEstadoFlag = new bool[] {false} ;
         H001Z6_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         H001Z6_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         H001Z6_A639Sch_GrupoEstadoID = new short[1] ;
         H001Z6_n639Sch_GrupoEstadoID = new bool[] {false} ;
         H001Z6_A724Sch_GrupoEstadoOrden = new short[1] ;
         H001Z6_n724Sch_GrupoEstadoOrden = new bool[] {false} ;
         // One collection holds ints and the other strings. AV33tbFabrikatLst, right after them,
         // starts as an empty string.
         AV30ccsCodigoXML = new GxSimpleCollection<int>();
         AV31tbFabrikatXml = new GxSimpleCollection<string>();
         AV33tbFabrikatLst = "" ;
         AV43Imgvin_GXI = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttButton1_Jsonclick = "" ;
         ucGxui_message1 = new GXUserControl();
         lblTextblock8_Jsonclick = "" ;
         lblTextblock7_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         lblTextblock9_Jsonclick = "" ;
         bttButton4_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         lblTextblock4_Jsonclick = "" ;
         lblTextblock10_Jsonclick = "" ;
         lblTextblock5_Jsonclick = "" ;
         lblTextblock6_Jsonclick = "" ;
         // Two separate message lists, BackMsgLst and LclMsgLst, are created empty.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "" ;
         ROClassString = "" ;
         sImgUrl = "" ;
         GXCCtl = "" ;
         Grid1Column = new GXWebColumn();
         // The provider gets one Object[] group per cursor, in allocation order: H001Z2, H001Z3,
         // H001Z4, H001Z5, H001Z6. The buffers are passed by position, so moving or dropping an
         // entry changes which array each position refers to. The H001Z6 group lists no n639 flag
         // array, although one is allocated above.
         pr_default = new DataStoreProvider(context, new wlog_chasisccs__default(),
            new Object[][] {
                new Object[] {
               H001Z2_A140tbFabrikat, H001Z2_A184tbFabrikatName, H001Z2_n184tbFabrikatName, H001Z2_A179tbCountry
               }
               , new Object[] {
               H001Z3_A140tbFabrikat, H001Z3_A184tbFabrikatName, H001Z3_n184tbFabrikatName, H001Z3_A179tbCountry
               }
               , new Object[] {
               H001Z4_A605Sch_EstadoActual, H001Z4_n605Sch_EstadoActual, H001Z4_A179tbCountry, H001Z4_A705Tgt_VKZ, H001Z4_n705Tgt_VKZ, H001Z4_A604Sch_FechaDespacho, H001Z4_n604Sch_FechaDespacho, H001Z4_A640Sch_GrupoEstadoNombre, H001Z4_n640Sch_GrupoEstadoNombre, H001Z4_A710Tgt_FVDTNR,
               H001Z4_n710Tgt_FVDTNR, H001Z4_A700Sch_FechaEntrega, H001Z4_n700Sch_FechaEntrega, H001Z4_A702Sch_DestinoGD, H001Z4_n702Sch_DestinoGD, H001Z4_A594Tgt_Color, H001Z4_n594Tgt_Color, H001Z4_A591Tgt_Motn, H001Z4_n591Tgt_Motn, H001Z4_A590Tgt_FabFab,
               H001Z4_n590Tgt_FabFab, H001Z4_A592Tgt_Modbez, H001Z4_n592Tgt_Modbez, H001Z4_A589Tgt_Modell, H001Z4_n589Tgt_Modell, H001Z4_A588Sch_Vin, H001Z4_A623Tgt_FZGKOMM, H001Z4_n623Tgt_FZGKOMM, H001Z4_A622Tgt_HDL, H001Z4_n622Tgt_HDL,
               H001Z4_A639Sch_GrupoEstadoID, H001Z4_n639Sch_GrupoEstadoID, H001Z4_A593Tgt_FakDat, H001Z4_n593Tgt_FakDat, H001Z4_A723Sch_Comentario, H001Z4_n723Sch_Comentario
               }
               , new Object[] {
               H001Z5_AGRID1_nRecordCount
               }
               , new Object[] {
               H001Z6_A179tbCountry, H001Z6_A638Sch_GrupoEstadoFlag, H001Z6_n638Sch_GrupoEstadoFlag, H001Z6_A640Sch_GrupoEstadoNombre, H001Z6_n640Sch_GrupoEstadoNombre, H001Z6_A639Sch_GrupoEstadoID, H001Z6_A724Sch_GrupoEstadoOrden, H001Z6_n724Sch_GrupoEstadoOrden
               }
            }
         );
         // Replaces the DateTime.MinValue given to Gx_date earlier with the date read from the
         // context, after all buffers and the provider exist.
         Gx_date = DateTimeUtil.Today( context) ;
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         // Sets the context's error code to zero as the last step of initialization.
         context.Gx_err = 0 ;
      }
   }
}
