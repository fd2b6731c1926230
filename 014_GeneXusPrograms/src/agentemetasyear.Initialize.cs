/*
 * Gives the agentemetasyear page's fields their starting values before it handles a request.
 * Strings are set to empty, and the web form, grid, row and column objects are created. One-slot
 * arrays are allocated to receive the columns read by each database statement. Those arrays are
 * then handed, grouped per statement, to a DataStoreProvider built on agentemetasyear__default, so
 * later fetches write straight into fields the page reads. A closing block sets the tbYear,
 * tbModGrup, tbFabrikat and CODIGOAGENTE key values, in both their Z and A forms, to zero or
 * empty.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class agentemetasyear : GXDataArea, IRequiresSessionState
   {
      public override void initialize( )
      {
         // Every string field assigned in this method starts as "" rather than null, so code that
         // runs before any record is read sees empty text instead of a missing value.
         sPrefix = "";
         wcpOAV7tbCountry = "";
         wcpOA140tbFabrikat = "";
         wcpOA139tbModGrup = "";
         wcpOGx_mode = "";
         // The Z and A copies of the same attribute both start empty. Before the first read, a
         // comparison between the two therefore finds no difference.
         Z179tbCountry = "";
         Z140tbFabrikat = "";
         Z139tbModGrup = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A179tbCountry = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm per initialization means the page starts with no form state carried
         // over from an earlier instance.
         Form = new GXWebForm();
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each Jsonclick string starts empty. Nothing is attached to these controls' clicks until
         // later code assigns a value.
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
         lblTextblocktbcountry_Jsonclick = "";
         lblTextblockcodigoagente_Jsonclick = "";
         A135RZAGENTE = "";
         lblTextblocktbfabrikat_Jsonclick = "";
         lblTextblocktbmodgrup_Jsonclick = "";
         A185tbModGrupName = "";
         lblTextblocktbyear_Jsonclick = "";
         lblTextblocktbtotal_Jsonclick = "";
         lblTitlemes_Jsonclick = "";
         // The grid container is the only object here built from context. initialize must
         // therefore run after context has been set, or the grid gets no context.
         Gridagentemetasyear_mesContainer = new GXWebGrid( context);
         sMode57 = "";
         GX_FocusControl = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // forbiddenHiddens starts as an empty property set, and hsh as an empty string.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode56 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         Z185tbModGrupName = "";
         Z135RZAGENTE = "";
         // From here on each output buffer is a one-element array. When its statement fetches, the
         // current row's value lands in slot 0, so a buffer only ever holds one row. String
         // buffers start as "" and bool buffers as false.
         T00107_A135RZAGENTE = new string[] {""} ;
         T00107_n135RZAGENTE = new bool[] {false} ;
         T00106_A185tbModGrupName = new string[] {""} ;
         T00106_n185tbModGrupName = new bool[] {false} ;
         // Numeric buffers such as short[1] and int[1] need no explicit value, because the
         // language starts their single slot at 0. A read tbModGrupMetaOrden of 5, for example,
         // replaces that 0 at index 0.
         T00108_A541tbModGrupMetaOrden = new short[1] ;
         T00108_n541tbModGrupMetaOrden = new bool[] {false} ;
         T001010_A539TbTotal = new int[1] ;
         T001010_n539TbTotal = new bool[] {false} ;
         // The T001012 buffers are the widest group, with thirteen arrays. They are passed to the
         // provider in this same column order (year, RZAGENTE, model group name, meta order,
         // country, make, model group, agent code, total), each followed by its paired bool array
         // where it has one.
         T001012_A536tbYear = new short[1] ;
         T001012_A135RZAGENTE = new string[] {""} ;
         T001012_n135RZAGENTE = new bool[] {false} ;
         T001012_A185tbModGrupName = new string[] {""} ;
         T001012_n185tbModGrupName = new bool[] {false} ;
         T001012_A541tbModGrupMetaOrden = new short[1] ;
         T001012_n541tbModGrupMetaOrden = new bool[] {false} ;
         T001012_A179tbCountry = new string[] {""} ;
         T001012_A140tbFabrikat = new string[] {""} ;
         T001012_A139tbModGrup = new string[] {""} ;
         T001012_A134CODIGOAGENTE = new int[1] ;
         T001012_A539TbTotal = new int[1] ;
         T001012_n539TbTotal = new bool[] {false} ;
         T001013_A185tbModGrupName = new string[] {""} ;
         T001013_n185tbModGrupName = new bool[] {false} ;
         T001014_A135RZAGENTE = new string[] {""} ;
         T001014_n135RZAGENTE = new bool[] {false} ;
         T001015_A541tbModGrupMetaOrden = new short[1] ;
         T001015_n541tbModGrupMetaOrden = new bool[] {false} ;
         T001017_A539TbTotal = new int[1] ;
         T001017_n539TbTotal = new bool[] {false} ;
         T001018_A179tbCountry = new string[] {""} ;
         T001018_A134CODIGOAGENTE = new int[1] ;
         T001018_A140tbFabrikat = new string[] {""} ;
         T001018_A139tbModGrup = new string[] {""} ;
         // The T001018, T001019, T001020 and T001028 groups each hold only the five values
         // tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup and tbYear, with no other column.
         T001018_A536tbYear = new short[1] ;
         T00105_A536tbYear = new short[1] ;
         T00105_A179tbCountry = new string[] {""} ;
         T00105_A140tbFabrikat = new string[] {""} ;
         T00105_A139tbModGrup = new string[] {""} ;
         T00105_A134CODIGOAGENTE = new int[1] ;
         T001019_A179tbCountry = new string[] {""} ;
         T001019_A134CODIGOAGENTE = new int[1] ;
         T001019_A140tbFabrikat = new string[] {""} ;
         T001019_A139tbModGrup = new string[] {""} ;
         T001019_A536tbYear = new short[1] ;
         T001020_A179tbCountry = new string[] {""} ;
         T001020_A134CODIGOAGENTE = new int[1] ;
         T001020_A140tbFabrikat = new string[] {""} ;
         T001020_A139tbModGrup = new string[] {""} ;
         T001020_A536tbYear = new short[1] ;
         // T00104 and T00105 carry the same five values as T001018, but they list tbYear first.
         // The provider receives them in that order, so the two layouts must not be swapped.
         T00104_A536tbYear = new short[1] ;
         T00104_A179tbCountry = new string[] {""} ;
         T00104_A140tbFabrikat = new string[] {""} ;
         T00104_A139tbModGrup = new string[] {""} ;
         T00104_A134CODIGOAGENTE = new int[1] ;
         T001023_A185tbModGrupName = new string[] {""} ;
         T001023_n185tbModGrupName = new bool[] {false} ;
         T001024_A135RZAGENTE = new string[] {""} ;
         T001024_n135RZAGENTE = new bool[] {false} ;
         T001025_A541tbModGrupMetaOrden = new short[1] ;
         T001025_n541tbModGrupMetaOrden = new bool[] {false} ;
         T001027_A539TbTotal = new int[1] ;
         T001027_n539TbTotal = new bool[] {false} ;
         T001028_A179tbCountry = new string[] {""} ;
         T001028_A134CODIGOAGENTE = new int[1] ;
         T001028_A140tbFabrikat = new string[] {""} ;
         T001028_A139tbModGrup = new string[] {""} ;
         T001028_A536tbYear = new short[1] ;
         T001029_A179tbCountry = new string[] {""} ;
         T001029_A134CODIGOAGENTE = new int[1] ;
         T001029_A140tbFabrikat = new string[] {""} ;
         T001029_A139tbModGrup = new string[] {""} ;
         T001029_A536tbYear = new short[1] ;
         // T001029 adds tbMes and tbCantidad to the five key values, plus a bool array for
         // tbCantidad. T00102 and T00103 use this same eight-array layout.
         T001029_A537tbMes = new short[1] ;
         T001029_A538tbCantidad = new short[1] ;
         T001029_n538tbCantidad = new bool[] {false} ;
         T001030_A179tbCountry = new string[] {""} ;
         T001030_A134CODIGOAGENTE = new int[1] ;
         T001030_A140tbFabrikat = new string[] {""} ;
         T001030_A139tbModGrup = new string[] {""} ;
         // T001030 and T001034 stop at tbMes and carry no tbCantidad buffer.
         T001030_A536tbYear = new short[1] ;
         T001030_A537tbMes = new short[1] ;
         T00103_A179tbCountry = new string[] {""} ;
         T00103_A134CODIGOAGENTE = new int[1] ;
         T00103_A140tbFabrikat = new string[] {""} ;
         T00103_A139tbModGrup = new string[] {""} ;
         T00103_A536tbYear = new short[1] ;
         T00103_A537tbMes = new short[1] ;
         T00103_A538tbCantidad = new short[1] ;
         T00103_n538tbCantidad = new bool[] {false} ;
         T00102_A179tbCountry = new string[] {""} ;
         T00102_A134CODIGOAGENTE = new int[1] ;
         T00102_A140tbFabrikat = new string[] {""} ;
         T00102_A139tbModGrup = new string[] {""} ;
         T00102_A536tbYear = new short[1] ;
         T00102_A537tbMes = new short[1] ;
         T00102_A538tbCantidad = new short[1] ;
         T00102_n538tbCantidad = new bool[] {false} ;
         T001034_A179tbCountry = new string[] {""} ;
         T001034_A134CODIGOAGENTE = new int[1] ;
         T001034_A140tbFabrikat = new string[] {""} ;
         T001034_A139tbModGrup = new string[] {""} ;
         T001034_A536tbYear = new short[1] ;
         T001034_A537tbMes = new short[1] ;
         // The grid row and grid column objects are created once here. They are separate from the
         // grid container built above.
         Gridagentemetasyear_mesRow = new GXWebRow();
         subGridagentemetasyear_mes_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Gridagentemetasyear_mesColumn = new GXWebColumn();
         // The two string collections start empty.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T001035 is the only group that reads tbFabrikatNameShort. It also carries tbCountry and
         // tbFabrikat.
         T001035_A179tbCountry = new string[] {""} ;
         T001035_A140tbFabrikat = new string[] {""} ;
         T001035_A236tbFabrikatNameShort = new string[] {""} ;
         T001035_n236tbFabrikatNameShort = new bool[] {false} ;
         T001036_A185tbModGrupName = new string[] {""} ;
         T001036_n185tbModGrupName = new bool[] {false} ;
         T001037_A135RZAGENTE = new string[] {""} ;
         T001037_n135RZAGENTE = new bool[] {false} ;
         T001038_A541tbModGrupMetaOrden = new short[1] ;
         T001038_n541tbModGrupMetaOrden = new bool[] {false} ;
         T001040_A539TbTotal = new int[1] ;
         T001040_n539TbTotal = new bool[] {false} ;
         // The provider receives 34 inner arrays, with no label tying them to a statement. The
         // grouping and order must therefore line up with the statement definitions in
         // agentemetasyear__default. Inserting, dropping or reordering a group, or a buffer inside
         // a group, would send fetched columns into the wrong fields. Five inner arrays are empty,
         // which gives those statements no buffer to fill.
         pr_default = new DataStoreProvider(context, new agentemetasyear__default(),
            new Object[][] {
                new Object[] {
               T00102_A179tbCountry, T00102_A134CODIGOAGENTE, T00102_A140tbFabrikat, T00102_A139tbModGrup, T00102_A536tbYear, T00102_A537tbMes, T00102_A538tbCantidad, T00102_n538tbCantidad
               }
               , new Object[] {
               T00103_A179tbCountry, T00103_A134CODIGOAGENTE, T00103_A140tbFabrikat, T00103_A139tbModGrup, T00103_A536tbYear, T00103_A537tbMes, T00103_A538tbCantidad, T00103_n538tbCantidad
               }
               , new Object[] {
               T00104_A536tbYear, T00104_A179tbCountry, T00104_A140tbFabrikat, T00104_A139tbModGrup, T00104_A134CODIGOAGENTE
               }
               , new Object[] {
               T00105_A536tbYear, T00105_A179tbCountry, T00105_A140tbFabrikat, T00105_A139tbModGrup, T00105_A134CODIGOAGENTE
               }
               , new Object[] {
               T00106_A185tbModGrupName, T00106_n185tbModGrupName
               }
               , new Object[] {
               T00107_A135RZAGENTE, T00107_n135RZAGENTE
               }
               , new Object[] {
               T00108_A541tbModGrupMetaOrden, T00108_n541tbModGrupMetaOrden
               }
               , new Object[] {
               T001010_A539TbTotal, T001010_n539TbTotal
               }
               , new Object[] {
               T001012_A536tbYear, T001012_A135RZAGENTE, T001012_n135RZAGENTE, T001012_A185tbModGrupName, T001012_n185tbModGrupName, T001012_A541tbModGrupMetaOrden, T001012_n541tbModGrupMetaOrden, T001012_A179tbCountry, T001012_A140tbFabrikat, T001012_A139tbModGrup,
               T001012_A134CODIGOAGENTE, T001012_A539TbTotal, T001012_n539TbTotal
               }
               , new Object[] {
               T001013_A185tbModGrupName, T001013_n185tbModGrupName
               }
               , new Object[] {
               T001014_A135RZAGENTE, T001014_n135RZAGENTE
               }
               , new Object[] {
               T001015_A541tbModGrupMetaOrden, T001015_n541tbModGrupMetaOrden
               }
               , new Object[] {
               T001017_A539TbTotal, T001017_n539TbTotal
               }
               , new Object[] {
               T001018_A179tbCountry, T001018_A134CODIGOAGENTE, T001018_A140tbFabrikat, T001018_A139tbModGrup, T001018_A536tbYear
               }
               , new Object[] {
               T001019_A179tbCountry, T001019_A134CODIGOAGENTE, T001019_A140tbFabrikat, T001019_A139tbModGrup, T001019_A536tbYear
               }
               , new Object[] {
               T001020_A179tbCountry, T001020_A134CODIGOAGENTE, T001020_A140tbFabrikat, T001020_A139tbModGrup, T001020_A536tbYear
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               , new Object[] {
               T001023_A185tbModGrupName, T001023_n185tbModGrupName
               }
               , new Object[] {
               T001024_A135RZAGENTE, T001024_n135RZAGENTE
               }
               , new Object[] {
               T001025_A541tbModGrupMetaOrden, T001025_n541tbModGrupMetaOrden
               }
               , new Object[] {
               T001027_A539TbTotal, T001027_n539TbTotal
               }
               , new Object[] {
               T001028_A179tbCountry, T001028_A134CODIGOAGENTE, T001028_A140tbFabrikat, T001028_A139tbModGrup, T001028_A536tbYear
               }
               , new Object[] {
               T001029_A179tbCountry, T001029_A134CODIGOAGENTE, T001029_A140tbFabrikat, T001029_A139tbModGrup, T001029_A536tbYear, T001029_A537tbMes, T001029_A538tbCantidad, T001029_n538tbCantidad
               }
               , new Object[] {
               T001030_A179tbCountry, T001030_A134CODIGOAGENTE, T001030_A140tbFabrikat, T001030_A139tbModGrup, T001030_A536tbYear, T001030_A537tbMes
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               , new Object[] {
               T001034_A179tbCountry, T001034_A134CODIGOAGENTE, T001034_A140tbFabrikat, T001034_A139tbModGrup, T001034_A536tbYear, T001034_A537tbMes
               }
               , new Object[] {
               T001035_A179tbCountry, T001035_A140tbFabrikat, T001035_A236tbFabrikatNameShort, T001035_n236tbFabrikatNameShort
               }
               , new Object[] {
               T001036_A185tbModGrupName, T001036_n185tbModGrupName
               }
               , new Object[] {
               T001037_A135RZAGENTE, T001037_n135RZAGENTE
               }
               , new Object[] {
               T001038_A541tbModGrupMetaOrden, T001038_n541tbModGrupMetaOrden
               }
               , new Object[] {
               T001040_A539TbTotal, T001040_n539TbTotal
               }
            }
         );
         // After the provider exists, the key values are set to their empty forms once more.
         // tbYear and CODIGOAGENTE become 0, and tbModGrup and tbFabrikat become "". This leaves Z
         // and A equal for each of these keys. tbCountry is not part of this block; it was emptied
         // earlier.
         Z536tbYear = 0;
         A536tbYear = 0;
         Z139tbModGrup = "";
         A139tbModGrup = "";
         Z140tbFabrikat = "";
         A140tbFabrikat = "";
         Z134CODIGOAGENTE = 0;
         A134CODIGOAGENTE = 0;
      }
   }

}
