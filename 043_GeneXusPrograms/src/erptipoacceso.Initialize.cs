/*
 * Prepares a GeneXus web transaction page's state before it is used. The page deals with
 * access-type records (TipoAcc fields), their object rows shown in a grid, and country lookups.
 * The method blanks each string field, creates the web form, grid, session and property objects,
 * and allocates one-element arrays to hold row values. It then passes those arrays, in fixed
 * groups, to a DataStoreProvider built over erptipoacceso__default. The arrays must exist before
 * the provider is built, because the provider is handed these same array objects to fill.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
   public partial class erptipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in three phases: clear scalars, allocate buffers, then build the provider. Moving a
      /// buffer allocation below the provider construction would give the provider a null slot
      /// instead of the array that later reads use.
      /// </summary>
      public override void initialize( )
      {
         // The strings start as "" rather than null, so concatenation and comparisons on them are
         // defined before any request data arrives.
         sPrefix = "";
         // The wcpO-prefixed fields start empty, like the other strings, until later code sets
         // them.
         wcpOAV9TipoAccCod = "";
         wcpOGx_mode = "";
         // The Z-prefixed fields start empty here, alongside their A-prefixed counterparts further
         // down.
         Z193TipoAccCod = "";
         Z196TipoAccNom = "";
         Z191TipoAccTitle = "";
         Z192TipoAccSubTitle = "";
         Z789TipoAccPais = "";
         Z198TipoAccObjCod = "";
         Z226TipoAccObjNom = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created on each initialize, so form settings from an earlier use
         // of the object are not kept.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A789TipoAccPais = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // The Jsonclick strings for the navigation image buttons and their separators all start
         // empty.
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
         // The text-block Jsonclick fields are interleaved with the A-prefixed values they sit
         // beside; all start empty.
         lblTextblockwfusrcod_Jsonclick = "";
         A193TipoAccCod = "";
         lblTextblockwfusrname_Jsonclick = "";
         A196TipoAccNom = "";
         lblTextblockwfusremail2_Jsonclick = "";
         A191TipoAccTitle = "";
         lblTextblockwfusremail3_Jsonclick = "";
         A192TipoAccSubTitle = "";
         lblTextblockwfusremail_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         // The grid container takes the current context, unlike Grid1Row and Grid1Column, which
         // are built without arguments.
         Grid1Container = new GXWebGrid( context);
         sMode14 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         // Each GXProperties set is paired with a hash string (hsh, hsh2), and both start empty.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode13 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A198TipoAccObjCod = "";
         A226TipoAccObjNom = "";
         // The parameters object is built with the current context, so it is tied to the same
         // request as the page.
         AV7SDTParametros = new SdtSdtParametros(context);
         // Because the class implements IRequiresSessionState, ASP.NET provides session state to
         // the page, so GetSession has a session to return here.
         AV8WebSession = context.GetSession();
         // Each buffer is a one-element array, so it holds a single row's column values. Strings
         // are seeded with "", bools with false, and short arrays default to 0. A bool array
         // follows each nullable value, starting as false.
         T000B6_A193TipoAccCod = new string[] {""} ;
         T000B6_A196TipoAccNom = new string[] {""} ;
         T000B6_n196TipoAccNom = new bool[] {false} ;
         T000B6_A225TipoAccEst = new short[1] ;
         T000B6_n225TipoAccEst = new bool[] {false} ;
         T000B6_A200TipoAccUni = new short[1] ;
         T000B6_n200TipoAccUni = new bool[] {false} ;
         T000B6_A191TipoAccTitle = new string[] {""} ;
         T000B6_n191TipoAccTitle = new bool[] {false} ;
         T000B6_A192TipoAccSubTitle = new string[] {""} ;
         T000B6_n192TipoAccSubTitle = new bool[] {false} ;
         T000B6_A789TipoAccPais = new string[] {""} ;
         T000B6_n789TipoAccPais = new bool[] {false} ;
         // The T000B7, T000B8, T000B9 and T000B13 buffers hold only the TipoAccCod column, so
         // those statements return the key alone.
         T000B7_A193TipoAccCod = new string[] {""} ;
         T000B5_A193TipoAccCod = new string[] {""} ;
         T000B5_A196TipoAccNom = new string[] {""} ;
         T000B5_n196TipoAccNom = new bool[] {false} ;
         T000B5_A225TipoAccEst = new short[1] ;
         T000B5_n225TipoAccEst = new bool[] {false} ;
         T000B5_A200TipoAccUni = new short[1] ;
         T000B5_n200TipoAccUni = new bool[] {false} ;
         T000B5_A191TipoAccTitle = new string[] {""} ;
         T000B5_n191TipoAccTitle = new bool[] {false} ;
         T000B5_A192TipoAccSubTitle = new string[] {""} ;
         T000B5_n192TipoAccSubTitle = new bool[] {false} ;
         T000B5_A789TipoAccPais = new string[] {""} ;
         T000B5_n789TipoAccPais = new bool[] {false} ;
         // The T000B8 buffer has the same shape as T000B7: a single key string.
         T000B8_A193TipoAccCod = new string[] {""} ;
         T000B9_A193TipoAccCod = new string[] {""} ;
         T000B4_A193TipoAccCod = new string[] {""} ;
         T000B4_A196TipoAccNom = new string[] {""} ;
         T000B4_n196TipoAccNom = new bool[] {false} ;
         T000B4_A225TipoAccEst = new short[1] ;
         T000B4_n225TipoAccEst = new bool[] {false} ;
         T000B4_A200TipoAccUni = new short[1] ;
         T000B4_n200TipoAccUni = new bool[] {false} ;
         T000B4_A191TipoAccTitle = new string[] {""} ;
         T000B4_n191TipoAccTitle = new bool[] {false} ;
         T000B4_A192TipoAccSubTitle = new string[] {""} ;
         T000B4_n192TipoAccSubTitle = new bool[] {false} ;
         T000B4_A789TipoAccPais = new string[] {""} ;
         T000B4_n789TipoAccPais = new bool[] {false} ;
         // The T000B13 buffer also holds only the key.
         T000B13_A193TipoAccCod = new string[] {""} ;
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         // The T000B14 buffer holds the full object row: both keys, the name, and two short
         // columns, each with its null flag.
         T000B14_A193TipoAccCod = new string[] {""} ;
         T000B14_A198TipoAccObjCod = new string[] {""} ;
         T000B14_A226TipoAccObjNom = new string[] {""} ;
         T000B14_n226TipoAccObjNom = new bool[] {false} ;
         T000B14_A228TipoAccObjEst = new short[1] ;
         T000B14_n228TipoAccObjEst = new bool[] {false} ;
         T000B14_A227TipoAccObjOrd = new short[1] ;
         T000B14_n227TipoAccObjOrd = new bool[] {false} ;
         // The T000B15 buffer returns just the two-part key, with no data columns.
         T000B15_A193TipoAccCod = new string[] {""} ;
         T000B15_A198TipoAccObjCod = new string[] {""} ;
         T000B3_A193TipoAccCod = new string[] {""} ;
         T000B3_A198TipoAccObjCod = new string[] {""} ;
         T000B3_A226TipoAccObjNom = new string[] {""} ;
         T000B3_n226TipoAccObjNom = new bool[] {false} ;
         T000B3_A228TipoAccObjEst = new short[1] ;
         T000B3_n228TipoAccObjEst = new bool[] {false} ;
         T000B3_A227TipoAccObjOrd = new short[1] ;
         T000B3_n227TipoAccObjOrd = new bool[] {false} ;
         T000B2_A193TipoAccCod = new string[] {""} ;
         T000B2_A198TipoAccObjCod = new string[] {""} ;
         T000B2_A226TipoAccObjNom = new string[] {""} ;
         T000B2_n226TipoAccObjNom = new bool[] {false} ;
         T000B2_A228TipoAccObjEst = new short[1] ;
         T000B2_n228TipoAccObjEst = new bool[] {false} ;
         T000B2_A227TipoAccObjOrd = new short[1] ;
         T000B2_n227TipoAccObjOrd = new bool[] {false} ;
         // The T000B19 buffer carries four key strings (country, user, access type, object) and no
         // nullable columns.
         T000B19_A179tbCountry = new string[] {""} ;
         T000B19_A187UsrCod = new string[] {""} ;
         T000B19_A193TipoAccCod = new string[] {""} ;
         T000B19_A198TipoAccObjCod = new string[] {""} ;
         T000B20_A193TipoAccCod = new string[] {""} ;
         T000B20_A198TipoAccObjCod = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The T000B21 and T000B22 buffers both read a country code and name, and the name has its
         // own null flag.
         T000B21_A179tbCountry = new string[] {""} ;
         T000B21_A229tbCountryName = new string[] {""} ;
         T000B21_n229tbCountryName = new bool[] {false} ;
         Grid1Column = new GXWebColumn();
         T000B22_A179tbCountry = new string[] {""} ;
         T000B22_A229tbCountryName = new string[] {""} ;
         T000B22_n229tbCountryName = new bool[] {false} ;
         // Both string collections start empty.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // Groups are positional. The first group holds the T000B2 buffers, the next T000B3, then
         // T000B4, and so on in ascending suffix order. Empty groups stand where no buffers are
         // passed, after T000B9 (three) and after T000B15 (three). Inserting or removing a group
         // shifts the position of every group after it.
         pr_default = new DataStoreProvider(context, new erptipoacceso__default(),
            new Object[][] {
                new Object[] {
               T000B2_A193TipoAccCod, T000B2_A198TipoAccObjCod, T000B2_A226TipoAccObjNom, T000B2_n226TipoAccObjNom, T000B2_A228TipoAccObjEst, T000B2_n228TipoAccObjEst, T000B2_A227TipoAccObjOrd, T000B2_n227TipoAccObjOrd
               }
               , new Object[] {
               T000B3_A193TipoAccCod, T000B3_A198TipoAccObjCod, T000B3_A226TipoAccObjNom, T000B3_n226TipoAccObjNom, T000B3_A228TipoAccObjEst, T000B3_n228TipoAccObjEst, T000B3_A227TipoAccObjOrd, T000B3_n227TipoAccObjOrd
               }
               , new Object[] {
               T000B4_A193TipoAccCod, T000B4_A196TipoAccNom, T000B4_n196TipoAccNom, T000B4_A225TipoAccEst, T000B4_n225TipoAccEst, T000B4_A200TipoAccUni, T000B4_n200TipoAccUni, T000B4_A191TipoAccTitle, T000B4_n191TipoAccTitle, T000B4_A192TipoAccSubTitle,
               T000B4_n192TipoAccSubTitle, T000B4_A789TipoAccPais, T000B4_n789TipoAccPais
               }
               , new Object[] {
               T000B5_A193TipoAccCod, T000B5_A196TipoAccNom, T000B5_n196TipoAccNom, T000B5_A225TipoAccEst, T000B5_n225TipoAccEst, T000B5_A200TipoAccUni, T000B5_n200TipoAccUni, T000B5_A191TipoAccTitle, T000B5_n191TipoAccTitle, T000B5_A192TipoAccSubTitle,
               T000B5_n192TipoAccSubTitle, T000B5_A789TipoAccPais, T000B5_n789TipoAccPais
               }
               , new Object[] {
               T000B6_A193TipoAccCod, T000B6_A196TipoAccNom, T000B6_n196TipoAccNom, T000B6_A225TipoAccEst, T000B6_n225TipoAccEst, T000B6_A200TipoAccUni, T000B6_n200TipoAccUni, T000B6_A191TipoAccTitle, T000B6_n191TipoAccTitle, T000B6_A192TipoAccSubTitle,
               T000B6_n192TipoAccSubTitle, T000B6_A789TipoAccPais, T000B6_n789TipoAccPais
               }
               , new Object[] {
               T000B7_A193TipoAccCod
               }
               , new Object[] {
               T000B8_A193TipoAccCod
               }
               , new Object[] {
               T000B9_A193TipoAccCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000B13_A193TipoAccCod
               }
               , new Object[] {
               T000B14_A193TipoAccCod, T000B14_A198TipoAccObjCod, T000B14_A226TipoAccObjNom, T000B14_n226TipoAccObjNom, T000B14_A228TipoAccObjEst, T000B14_n228TipoAccObjEst, T000B14_A227TipoAccObjOrd, T000B14_n227TipoAccObjOrd
               }
               , new Object[] {
               T000B15_A193TipoAccCod, T000B15_A198TipoAccObjCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000B19_A179tbCountry, T000B19_A187UsrCod, T000B19_A193TipoAccCod, T000B19_A198TipoAccObjCod
               }
               , new Object[] {
               T000B20_A193TipoAccCod, T000B20_A198TipoAccObjCod
               }
               , new Object[] {
               T000B21_A179tbCountry, T000B21_A229tbCountryName, T000B21_n229tbCountryName
               }
               , new Object[] {
               T000B22_A179tbCountry, T000B22_A229tbCountryName, T000B22_n229tbCountryName
               }
            }
         );
         // The TipoAccUni values with the Z, A and i prefixes all start at 0, and n200TipoAccUni
         // ends as false.
         Z200TipoAccUni = 0;
         n200TipoAccUni = false;
         A200TipoAccUni = 0;
         n200TipoAccUni = false;
         i200TipoAccUni = 0;
         n200TipoAccUni = false;
      }

   }

}
