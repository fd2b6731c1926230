/*
 * Sets up the starting state of the wlog_chasisdispo web page. The initialize override gives the
 * page's string fields empty text and its date fields DateTime.MinValue. It creates the form, grid
 * container, user control and two message lists, and allocates one-element buffer arrays for five
 * database cursors. It then passes those buffers to a DataStoreProvider built over
 * wlog_chasisdispo__default, so cursor reads land in fields the page can read. Finally it records
 * today's date, clears the context error code and sets one edit field's enabled flag to 0.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class wlog_chasisdispo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The buffer arrays must exist before pr_default is built at the end of this method, because
      /// the provider receives references to those arrays. Reassigning a buffer field after that
      /// point would leave the provider writing into an array the page no longer reads.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty text rather than null, so later comparisons and concatenations
         // on these fields do not meet a null on the first request.
         wcpOAV10tbcountry = "";
         wcpOAV18usrCod = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV16Sch_Vin = "";
         AV26tgt_fabfab = "";
         // DateTime.MinValue is the starting empty date for these two fields and for the other
         // date fields set below.
         AV23FechaIni = DateTime.MinValue;
         AV22FechaTer = DateTime.MinValue;
         AV25Tgt_FZGKOMM = "";
         AV24Tgt_FVDTNR = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         // The grid container is built with the page context, as the data store provider below is.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // These fields have the same names as the H001T4 buffers below and get the same empty
         // defaults.
         A723Sch_Comentario = "";
         A593Tgt_FakDat = DateTime.MinValue;
         AV19ImgVIN = "";
         A622Tgt_HDL = "";
         A623Tgt_FZGKOMM = "";
         A588Sch_Vin = "";
         A589Tgt_Modell = "";
         A592Tgt_Modbez = "";
         A590Tgt_FabFab = "";
         A591Tgt_Motn = "";
         A603Sch_FechaArribo = DateTime.MinValue;
         A594Tgt_Color = "";
         A605Sch_EstadoActual = "";
         A700Sch_FechaEntrega = DateTime.MinValue;
         A710Tgt_FVDTNR = "";
         A640Sch_GrupoEstadoNombre = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // Each buffer is a one-element array that is handed to pr_default by reference. Whatever
         // the provider writes into element 0 is what the page reads back. The bool arrays sit
         // beside the value arrays they are listed with.
         H001T2_A140tbFabrikat = new string[] {""} ;
         H001T2_A184tbFabrikatName = new string[] {""} ;
         H001T2_n184tbFabrikatName = new bool[] {false} ;
         H001T2_A179tbCountry = new string[] {""} ;
         H001T3_A140tbFabrikat = new string[] {""} ;
         H001T3_A184tbFabrikatName = new string[] {""} ;
         H001T3_n184tbFabrikatName = new bool[] {false} ;
         H001T3_A179tbCountry = new string[] {""} ;
         Gx_date = DateTime.MinValue;
         lV16Sch_Vin = "";
         lV24Tgt_FVDTNR = "";
         lV25Tgt_FZGKOMM = "";
         A705Tgt_VKZ = "";
         A179tbCountry = "";
         H001T4_A179tbCountry = new string[] {""} ;
         // new short[1] starts at zero, which matches the {false} and {""} initializers used for
         // the other buffers.
         H001T4_A639Sch_GrupoEstadoID = new short[1] ;
         H001T4_n639Sch_GrupoEstadoID = new bool[] {false} ;
         H001T4_A705Tgt_VKZ = new string[] {""} ;
         H001T4_n705Tgt_VKZ = new bool[] {false} ;
         H001T4_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         H001T4_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         H001T4_A710Tgt_FVDTNR = new string[] {""} ;
         H001T4_n710Tgt_FVDTNR = new bool[] {false} ;
         H001T4_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         H001T4_n700Sch_FechaEntrega = new bool[] {false} ;
         H001T4_A605Sch_EstadoActual = new string[] {""} ;
         H001T4_n605Sch_EstadoActual = new bool[] {false} ;
         H001T4_A594Tgt_Color = new string[] {""} ;
         H001T4_n594Tgt_Color = new bool[] {false} ;
         H001T4_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         H001T4_n603Sch_FechaArribo = new bool[] {false} ;
         H001T4_A591Tgt_Motn = new string[] {""} ;
         H001T4_n591Tgt_Motn = new bool[] {false} ;
         H001T4_A590Tgt_FabFab = new string[] {""} ;
         H001T4_n590Tgt_FabFab = new bool[] {false} ;
         H001T4_A592Tgt_Modbez = new string[] {""} ;
         H001T4_n592Tgt_Modbez = new bool[] {false} ;
         H001T4_A589Tgt_Modell = new string[] {""} ;
         H001T4_n589Tgt_Modell = new bool[] {false} ;
         H001T4_A588Sch_Vin = new string[] {""} ;
         H001T4_A623Tgt_FZGKOMM = new string[] {""} ;
         H001T4_n623Tgt_FZGKOMM = new bool[] {false} ;
         H001T4_A622Tgt_HDL = new string[] {""} ;
         H001T4_n622Tgt_HDL = new bool[] {false} ;
         H001T4_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         H001T4_n593Tgt_FakDat = new bool[] {false} ;
         H001T4_A723Sch_Comentario = new string[] {""} ;
         H001T4_n723Sch_Comentario = new bool[] {false} ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // A single long is the only buffer for the fourth cursor in the provider list.
         H001T5_AGRID1_nRecordCount = new long[1] ;
         AV9SdtParametros = new SdtSdtParametros(context);
         // The session is taken from the context once here. The class's IRequiresSessionState
         // marker lets ASP.NET provide session state to this page.
         AV15WebSession = context.GetSession();
         H001T6_A179tbCountry = new string[] {""} ;
         H001T6_A638Sch_GrupoEstadoFlag = new short[1] ;
         H001T6_n638Sch_GrupoEstadoFlag = new bool[] {false} ;
         H001T6_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         H001T6_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         H001T6_A639Sch_GrupoEstadoID = new short[1] ;
         H001T6_n639Sch_GrupoEstadoID = new bool[] {false} ;
         H001T6_A724Sch_GrupoEstadoOrden = new short[1] ;
         H001T6_n724Sch_GrupoEstadoOrden = new bool[] {false} ;
         AV30Imgvin_GXI = "";
         ucGxui_message1 = new GXUserControl();
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         bttButton4_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         GXCCtl = "";
         Grid1Column = new GXWebColumn();
         // Each inner array is the buffer set for one cursor, and its position in the outer array
         // (0 to 4) matches the order H001T2 to H001T6. Within an inner array, the buffers must
         // stay in the order the helper class reads columns. For example, H001T4 lists 34 arrays
         // starting with A179tbCountry. Swapping two entries would put one column's value into the
         // other's field.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new wlog_chasisdispo__default(),
            new Object[][] {
                new Object[] {
               H001T2_A140tbFabrikat, H001T2_A184tbFabrikatName, H001T2_n184tbFabrikatName, H001T2_A179tbCountry
               }
               , new Object[] {
               H001T3_A140tbFabrikat, H001T3_A184tbFabrikatName, H001T3_n184tbFabrikatName, H001T3_A179tbCountry
               }
               , new Object[] {
               H001T4_A179tbCountry, H001T4_A639Sch_GrupoEstadoID, H001T4_n639Sch_GrupoEstadoID, H001T4_A705Tgt_VKZ, H001T4_n705Tgt_VKZ, H001T4_A640Sch_GrupoEstadoNombre, H001T4_n640Sch_GrupoEstadoNombre, H001T4_A710Tgt_FVDTNR, H001T4_n710Tgt_FVDTNR, H001T4_A700Sch_FechaEntrega,
               H001T4_n700Sch_FechaEntrega, H001T4_A605Sch_EstadoActual, H001T4_n605Sch_EstadoActual, H001T4_A594Tgt_Color, H001T4_n594Tgt_Color, H001T4_A603Sch_FechaArribo, H001T4_n603Sch_FechaArribo, H001T4_A591Tgt_Motn, H001T4_n591Tgt_Motn, H001T4_A590Tgt_FabFab,
               H001T4_n590Tgt_FabFab, H001T4_A592Tgt_Modbez, H001T4_n592Tgt_Modbez, H001T4_A589Tgt_Modell, H001T4_n589Tgt_Modell, H001T4_A588Sch_Vin, H001T4_A623Tgt_FZGKOMM, H001T4_n623Tgt_FZGKOMM, H001T4_A622Tgt_HDL, H001T4_n622Tgt_HDL,
               H001T4_A593Tgt_FakDat, H001T4_n593Tgt_FakDat, H001T4_A723Sch_Comentario, H001T4_n723Sch_Comentario
               }
               , new Object[] {
               H001T5_AGRID1_nRecordCount
               }
               , new Object[] {
               H001T6_A179tbCountry, H001T6_A638Sch_GrupoEstadoFlag, H001T6_n638Sch_GrupoEstadoFlag, H001T6_A640Sch_GrupoEstadoNombre, H001T6_n640Sch_GrupoEstadoNombre, H001T6_A639Sch_GrupoEstadoID, H001T6_A724Sch_GrupoEstadoOrden, H001T6_n724Sch_GrupoEstadoOrden
               }
            }
         );
         // The current date is taken from the context's date utility when the page initializes.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // The error code is reset to 0 so that a value left on the shared context is not read as
         // an error from this page's own data access.
         context.Gx_err = 0;
         // This edit field's enabled flag starts at 0, so the field begins disabled.
         edtavContar_Enabled = 0;
      }

   }

}
