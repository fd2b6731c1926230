/*
 * Holds the reset and cleanup part of the erpusuariomarcasco page class. initialize gives the
 * page's fields known starting values and then builds pr_default, the DataStoreProvider that runs
 * the page's database cursors. CloseOpenCursors releases a fixed set of those cursors through
 * pr_default. The one-element fetch arrays created in initialize are handed to the provider, so it
 * writes fetched column values into them. initialize has to run before CloseOpenCursors or any
 * other use of pr_default, because the provider is created only at its end.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
    public partial class erpusuariomarcasco : GeneXus.Http.GXDataArea,
                                              System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Closes five cursors of pr_default by index. Counting the inner arrays passed to
        /// DataStoreProvider in initialize from zero, indexes 1, 4, 22, 25 and 26 fall on the
        /// T001J3, T001J6, T001J24, T001J27 and T001J28 buffer sets. If entries are added to or
        /// removed from that table, these numbers must be kept in step with it.
        /// </summary>
        protected void CloseOpenCursors( )
        {
            // pr_default is assigned at the end of initialize, so these calls need initialize to
            // have run first; if pr_default were still null, the first call would throw.
            pr_default.close(1);
            pr_default.close(26);
            pr_default.close(22);
            pr_default.close(4);
            pr_default.close(25);
        }

        /// <summary>
        /// Overrides the base page's initialize to put every field shown here into a known state
        /// and to wire up the data store. Strings start as "", short values as 0 and flags as
        /// false, and the web objects are created rather than left null.
        /// </summary>
        public override void initialize( )
        {
            sPrefix = "" ;
            wcpOAV10tbCountry = "" ;
            wcpOAV8usrcod = "" ;
            wcpOGx_mode = "" ;
            Z179tbCountry = "" ;
            Z187UsrCod = "" ;
            Z188UsrName = "" ;
            Z190UsrEMail = "" ;
            Z189UsrXPss = "" ;
            Z194UsrxClave = "" ;
            Z197UsrFono = "" ;
            Z140tbFabrikat = "" ;
            // Z790UsrFabEstado, A790UsrFabEstado and i790UsrFabEstado all share the single flag
            // n790UsrFabEstado. The flag is set to false after each of the three assignments and
            // ends false.
            Z790UsrFabEstado = 0 ;
            n790UsrFabEstado = false ;
            A790UsrFabEstado = 0 ;
            n790UsrFabEstado = false ;
            i790UsrFabEstado = 0 ;
            n790UsrFabEstado = false ;
            scmdbuf = "" ;
            gxfirstwebparm = "" ;
            gxfirstwebparm_bkp = "" ;
            // Z179tbCountry was set to "" above and is overwritten here, so it and A179tbCountry
            // both begin as "CL". A140tbFabrikat, which appears beside tbCountry in several buffer
            // sets below, starts empty.
            Z179tbCountry = "CL";
            A179tbCountry = "CL";
            A140tbFabrikat = "" ;
            GXKey = "" ;
            PreviousTooltip = "" ;
            PreviousCaption = "" ;
            // Form is created here. Grid1Container further down takes the current context, so
            // context must already be set when initialize runs.
            Form = new GXWebForm();
            GX_FocusControl = "" ;
            sStyleString = "" ;
            ClassString = "" ;
            StyleString = "" ;
            TempTags = "" ;
            sImgUrl = "" ;
            imgBtn_first_Jsonclick = "" ;
            imgBtn_first_separator_Jsonclick = "" ;
            imgBtn_previous_Jsonclick = "" ;
            imgBtn_previous_separator_Jsonclick = "" ;
            imgBtn_next_Jsonclick = "" ;
            imgBtn_next_separator_Jsonclick = "" ;
            imgBtn_last_Jsonclick = "" ;
            imgBtn_last_separator_Jsonclick = "" ;
            imgBtn_select_Jsonclick = "" ;
            imgBtn_select_separator_Jsonclick = "" ;
            imgBtn_enter2_Jsonclick = "" ;
            imgBtn_enter2_separator_Jsonclick = "" ;
            imgBtn_cancel2_Jsonclick = "" ;
            imgBtn_cancel2_separator_Jsonclick = "" ;
            imgBtn_delete2_Jsonclick = "" ;
            imgBtn_delete2_separator_Jsonclick = "" ;
            lblTextblockwfusrcod2_Jsonclick = "" ;
            lblTextblockwfusrcod_Jsonclick = "" ;
            A187UsrCod = "" ;
            lblTextblockwfusrname_Jsonclick = "" ;
            A188UsrName = "" ;
            lblTextblockwfusremail2_Jsonclick = "" ;
            lblTextblockwfusrcod3_Jsonclick = "" ;
            Grid1Container = new GeneXus.WebControls.GXWebGrid( context);
            sMode33 = "" ;
            bttBtn_enter_Jsonclick = "" ;
            bttBtn_cancel_Jsonclick = "" ;
            A190UsrEMail = "" ;
            A189UsrXPss = "" ;
            A194UsrxClave = "" ;
            A197UsrFono = "" ;
            A184tbFabrikatName = "" ;
            // Each fetch buffer is a one-element array, so any value the provider writes lands in
            // element 0 and replaces the one before it.
            T001J8_A187UsrCod = new string[] {""} ;
            T001J8_A188UsrName = new string[] {""} ;
            // A bool array next to a value array, such as T001J8_n188UsrName beside
            // T001J8_A188UsrName, is that column's n flag. Some columns, such as
            // T001J8_A187UsrCod, have no flag.
            T001J8_n188UsrName = new bool[] {false} ;
            T001J8_A190UsrEMail = new string[] {""} ;
            T001J8_n190UsrEMail = new bool[] {false} ;
            // new short[1] holds a single 0, which matches the {""} and {false} starting values of
            // the string and bool buffers.
            T001J8_A195UsrEst = new short[1] ;
            T001J8_n195UsrEst = new bool[] {false} ;
            T001J8_A189UsrXPss = new string[] {""} ;
            T001J8_n189UsrXPss = new bool[] {false} ;
            T001J8_A194UsrxClave = new string[] {""} ;
            T001J8_n194UsrxClave = new bool[] {false} ;
            T001J8_A186UsrPerfil = new short[1] ;
            T001J8_n186UsrPerfil = new bool[] {false} ;
            T001J8_A197UsrFono = new string[] {""} ;
            T001J8_n197UsrFono = new bool[] {false} ;
            T001J8_A179tbCountry = new string[] {""} ;
            T001J7_A179tbCountry = new string[] {""} ;
            T001J9_A179tbCountry = new string[] {""} ;
            T001J10_A179tbCountry = new string[] {""} ;
            T001J10_A187UsrCod = new string[] {""} ;
            T001J6_A187UsrCod = new string[] {""} ;
            T001J6_A188UsrName = new string[] {""} ;
            T001J6_n188UsrName = new bool[] {false} ;
            T001J6_A190UsrEMail = new string[] {""} ;
            T001J6_n190UsrEMail = new bool[] {false} ;
            T001J6_A195UsrEst = new short[1] ;
            T001J6_n195UsrEst = new bool[] {false} ;
            T001J6_A189UsrXPss = new string[] {""} ;
            T001J6_n189UsrXPss = new bool[] {false} ;
            T001J6_A194UsrxClave = new string[] {""} ;
            T001J6_n194UsrxClave = new bool[] {false} ;
            T001J6_A186UsrPerfil = new short[1] ;
            T001J6_n186UsrPerfil = new bool[] {false} ;
            T001J6_A197UsrFono = new string[] {""} ;
            T001J6_n197UsrFono = new bool[] {false} ;
            T001J6_A179tbCountry = new string[] {""} ;
            T001J11_A179tbCountry = new string[] {""} ;
            T001J11_A187UsrCod = new string[] {""} ;
            T001J12_A179tbCountry = new string[] {""} ;
            T001J12_A187UsrCod = new string[] {""} ;
            T001J5_A187UsrCod = new string[] {""} ;
            T001J5_A188UsrName = new string[] {""} ;
            T001J5_n188UsrName = new bool[] {false} ;
            T001J5_A190UsrEMail = new string[] {""} ;
            T001J5_n190UsrEMail = new bool[] {false} ;
            T001J5_A195UsrEst = new short[1] ;
            T001J5_n195UsrEst = new bool[] {false} ;
            T001J5_A189UsrXPss = new string[] {""} ;
            T001J5_n189UsrXPss = new bool[] {false} ;
            T001J5_A194UsrxClave = new string[] {""} ;
            T001J5_n194UsrxClave = new bool[] {false} ;
            T001J5_A186UsrPerfil = new short[1] ;
            T001J5_n186UsrPerfil = new bool[] {false} ;
            T001J5_A197UsrFono = new string[] {""} ;
            T001J5_n197UsrFono = new bool[] {false} ;
            T001J5_A179tbCountry = new string[] {""} ;
            // T001J16 is the only buffer set that carries A193TipoAccCod.
            T001J16_A179tbCountry = new string[] {""} ;
            T001J16_A187UsrCod = new string[] {""} ;
            T001J16_A193TipoAccCod = new string[] {""} ;
            T001J17_A179tbCountry = new string[] {""} ;
            T001J17_A187UsrCod = new string[] {""} ;
            Z184tbFabrikatName = "" ;
            T001J4_A184tbFabrikatName = new string[] {""} ;
            T001J4_n184tbFabrikatName = new bool[] {false} ;
            forbiddenHiddens = new GXProperties();
            hsh = "" ;
            forbiddenHiddens2 = new GXProperties();
            hsh2 = "" ;
            sMode10 = "" ;
            sEvt = "" ;
            EvtGridId = "" ;
            EvtRowId = "" ;
            sEvtType = "" ;
            endTrnMsgTxt = "" ;
            endTrnMsgCod = "" ;
            GXCCtl = "" ;
            // T001J18 has seven buffers. It is the only set that holds both A790UsrFabEstado and
            // A184tbFabrikatName, each with its n flag, alongside A187UsrCod, A179tbCountry and
            // A140tbFabrikat.
            T001J18_A187UsrCod = new string[] {""} ;
            T001J18_A790UsrFabEstado = new short[1] ;
            T001J18_n790UsrFabEstado = new bool[] {false} ;
            T001J18_A184tbFabrikatName = new string[] {""} ;
            T001J18_n184tbFabrikatName = new bool[] {false} ;
            T001J18_A179tbCountry = new string[] {""} ;
            T001J18_A140tbFabrikat = new string[] {""} ;
            T001J19_A184tbFabrikatName = new string[] {""} ;
            T001J19_n184tbFabrikatName = new bool[] {false} ;
            T001J20_A179tbCountry = new string[] {""} ;
            T001J20_A187UsrCod = new string[] {""} ;
            T001J20_A140tbFabrikat = new string[] {""} ;
            T001J3_A187UsrCod = new string[] {""} ;
            T001J3_A790UsrFabEstado = new short[1] ;
            T001J3_n790UsrFabEstado = new bool[] {false} ;
            T001J3_A179tbCountry = new string[] {""} ;
            T001J3_A140tbFabrikat = new string[] {""} ;
            T001J2_A187UsrCod = new string[] {""} ;
            T001J2_A790UsrFabEstado = new short[1] ;
            T001J2_n790UsrFabEstado = new bool[] {false} ;
            T001J2_A179tbCountry = new string[] {""} ;
            T001J2_A140tbFabrikat = new string[] {""} ;
            T001J24_A184tbFabrikatName = new string[] {""} ;
            T001J24_n184tbFabrikatName = new bool[] {false} ;
            T001J25_A179tbCountry = new string[] {""} ;
            T001J25_A187UsrCod = new string[] {""} ;
            T001J25_A140tbFabrikat = new string[] {""} ;
            // Grid1Row and Grid1Column are created without arguments, unlike Grid1Container, which
            // needs context.
            Grid1Row = new GXWebRow();
            // AV7SDTParametros is bound to context. AV9WebSession takes the session from
            // context.GetSession(); under ASP.NET, the class's IRequiresSessionState marker makes
            // session state available to the request.
            AV7SDTParametros = new SdtSdtParametros(context);
            AV9WebSession = context.GetSession();
            subGrid1_Linesclass = "" ;
            sDynURL = "" ;
            FormProcess = "" ;
            bodyStyle = "" ;
            Grid1Column = new GXWebColumn();
            gxdynajaxctrlcodr = new GxStringCollection();
            gxdynajaxctrldescr = new GxStringCollection();
            gxwrpcisep = "" ;
            // The T001J26 to T001J28 buffers are allocated after the page objects. What matters is
            // that they come before pr_default, because each array must exist when the provider
            // constructor receives it.
            T001J26_A179tbCountry = new string[] {""} ;
            T001J26_A140tbFabrikat = new string[] {""} ;
            // T001J26 is the only set with A236tbFabrikatNameShort.
            T001J26_A236tbFabrikatNameShort = new string[] {""} ;
            T001J26_n236tbFabrikatNameShort = new bool[] {false} ;
            T001J27_A179tbCountry = new string[] {""} ;
            T001J28_A184tbFabrikatName = new string[] {""} ;
            T001J28_n184tbFabrikatName = new bool[] {false} ;
            // The provider is paired with the cursor definitions in erpusuariomarcasco__default
            // and receives 27 inner arrays. Index 0 holds the T001J2 buffers and index k holds the
            // T001J(k+2) buffers, so index 14 is T001J16. The empty arrays at indexes 11 to 13 and
            // 19 to 21 keep their slots so that later indexes stay aligned. This assignment comes
            // last because it captures references to the arrays above; assigning a new array to
            // one of those fields afterwards would leave the provider writing into the old one.
            pr_default = new DataStoreProvider(context, new erpusuariomarcasco__default(),
               new Object[][] {
                   new Object[] {
                  T001J2_A187UsrCod, T001J2_A790UsrFabEstado, T001J2_n790UsrFabEstado, T001J2_A179tbCountry, T001J2_A140tbFabrikat
                  }
                  , new Object[] {
                  T001J3_A187UsrCod, T001J3_A790UsrFabEstado, T001J3_n790UsrFabEstado, T001J3_A179tbCountry, T001J3_A140tbFabrikat
                  }
                  , new Object[] {
                  T001J4_A184tbFabrikatName, T001J4_n184tbFabrikatName
                  }
                  , new Object[] {
                  T001J5_A187UsrCod, T001J5_A188UsrName, T001J5_n188UsrName, T001J5_A190UsrEMail, T001J5_n190UsrEMail, T001J5_A195UsrEst, T001J5_n195UsrEst, T001J5_A189UsrXPss, T001J5_n189UsrXPss, T001J5_A194UsrxClave,
                  T001J5_n194UsrxClave, T001J5_A186UsrPerfil, T001J5_n186UsrPerfil, T001J5_A197UsrFono, T001J5_n197UsrFono, T001J5_A179tbCountry
                  }
                  , new Object[] {
                  T001J6_A187UsrCod, T001J6_A188UsrName, T001J6_n188UsrName, T001J6_A190UsrEMail, T001J6_n190UsrEMail, T001J6_A195UsrEst, T001J6_n195UsrEst, T001J6_A189UsrXPss, T001J6_n189UsrXPss, T001J6_A194UsrxClave,
                  T001J6_n194UsrxClave, T001J6_A186UsrPerfil, T001J6_n186UsrPerfil, T001J6_A197UsrFono, T001J6_n197UsrFono, T001J6_A179tbCountry
                  }
                  , new Object[] {
                  T001J7_A179tbCountry
                  }
                  , new Object[] {
                  T001J8_A187UsrCod, T001J8_A188UsrName, T001J8_n188UsrName, T001J8_A190UsrEMail, T001J8_n190UsrEMail, T001J8_A195UsrEst, T001J8_n195UsrEst, T001J8_A189UsrXPss, T001J8_n189UsrXPss, T001J8_A194UsrxClave,
                  T001J8_n194UsrxClave, T001J8_A186UsrPerfil, T001J8_n186UsrPerfil, T001J8_A197UsrFono, T001J8_n197UsrFono, T001J8_A179tbCountry
                  }
                  , new Object[] {
                  T001J9_A179tbCountry
                  }
                  , new Object[] {
                  T001J10_A179tbCountry, T001J10_A187UsrCod
                  }
                  , new Object[] {
                  T001J11_A179tbCountry, T001J11_A187UsrCod
                  }
                  , new Object[] {
                  T001J12_A179tbCountry, T001J12_A187UsrCod
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  T001J16_A179tbCountry, T001J16_A187UsrCod, T001J16_A193TipoAccCod
                  }
                  , new Object[] {
                  T001J17_A179tbCountry, T001J17_A187UsrCod
                  }
                  , new Object[] {
                  T001J18_A187UsrCod, T001J18_A790UsrFabEstado, T001J18_n790UsrFabEstado, T001J18_A184tbFabrikatName, T001J18_n184tbFabrikatName, T001J18_A179tbCountry, T001J18_A140tbFabrikat
                  }
                  , new Object[] {
                  T001J19_A184tbFabrikatName, T001J19_n184tbFabrikatName
                  }
                  , new Object[] {
                  T001J20_A179tbCountry, T001J20_A187UsrCod, T001J20_A140tbFabrikat
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  T001J24_A184tbFabrikatName, T001J24_n184tbFabrikatName
                  }
                  , new Object[] {
                  T001J25_A179tbCountry, T001J25_A187UsrCod, T001J25_A140tbFabrikat
                  }
                  , new Object[] {
                  T001J26_A179tbCountry, T001J26_A140tbFabrikat, T001J26_A236tbFabrikatNameShort, T001J26_n236tbFabrikatNameShort
                  }
                  , new Object[] {
                  T001J27_A179tbCountry
                  }
                  , new Object[] {
                  T001J28_A184tbFabrikatName, T001J28_n184tbFabrikatName
                  }
               }
            );
         }
      }
   }
