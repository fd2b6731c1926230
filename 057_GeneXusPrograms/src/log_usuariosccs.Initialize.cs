/*
 * Resets the per-instance state of the log_usuariosccs data-area page to known defaults. Strings
 * become empty, and the web form, grids, rows, columns and property collections are created.
 * One-element fetch arrays are allocated and then handed, grouped per statement, to a
 * DataStoreProvider built over log_usuariosccs__default and kept in pr_default. The provider
 * receives the array objects themselves, so every array must exist before that constructor runs
 * and must not be replaced afterwards. The numeric fields tied to CCSUsrEstado are zeroed last,
 * after the provider is built.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class log_usuariosccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base-class hook and assigns fields only; it runs no statement and reads no
      /// request data, so the page state it leaves behind is the same whatever was there before.
      /// </summary>
      public override void initialize( )
      {
         // An unassigned string field in C# is null; setting it to an empty string lets later
         // concatenation, comparison or length checks run without a null case.
         sPrefix = "";
         // The four wcpO-prefixed fields are cleared together, so a fresh instance starts with all
         // four empty rather than with some left null.
         wcpOAV7tbcountry = "";
         wcpOAV10CCSUsrCodigo = "";
         wcpOAV9CCSGrupoID = "";
         wcpOGx_mode = "";
         // The Z-prefixed fields from here to Z140tbFabrikat are emptied here; their numeric
         // counterpart Z722CCSUsrEstado is zeroed only at the end of the method.
         Z179tbCountry = "";
         Z718CCSUsrCodigo = "";
         Z719CCSUsrNombre = "";
         Z720CCSUsrKey = "";
         Z721CCSUsrSemilla = "";
         Z624CCSGrupoID = "";
         Z140tbFabrikat = "";
         // Cleared like the other working strings, so code that builds or appends to it starts
         // from an empty value.
         scmdbuf = "";
         // Both the value and its _bkp copy start empty, so comparing one with the other finds
         // them equal until something assigns one of them.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Only the string A-prefixed fields are set in this block; A718CCSUsrCodigo and
         // A719CCSUsrNombre follow further down, and the numeric A722CCSUsrEstado is set at the
         // end.
         A179tbCountry = "";
         A624CCSGrupoID = "";
         A140tbFabrikat = "";
         // Starts empty; nothing in this method derives a key value.
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on each call, so a second call drops any form object built
         // earlier.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each image button has a pair of Jsonclick strings, one for the button and one for its
         // separator, and all of them start empty.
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
         lblTextblockccsusrrut_Jsonclick = "";
         // This assignment sits among the label click strings; only the assignment matters, not
         // its position among them.
         A718CCSUsrCodigo = "";
         lblTextblockccsusrnombre_Jsonclick = "";
         A719CCSUsrNombre = "";
         lblTextblockccsusrestado_Jsonclick = "";
         lblTextblockccsgrupoid_Jsonclick = "";
         lblTitlesucursal_Jsonclick = "";
         // The grid container is built with the current context, so context must already be set
         // when this method runs.
         Gridusuariosccs_sucursalContainer = new GXWebGrid( context);
         // sMode77 sits next to the sucursal grid and sMode78 next to the marca grid; both start
         // empty, as does sMode76 further down.
         sMode77 = "";
         lblTitlemarca_Jsonclick = "";
         // This is the second grid container, also bound to context, and kept separate from the
         // sucursal one.
         Gridusuariosccs_marcaContainer = new GXWebGrid( context);
         sMode78 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // These two A-prefixed strings are emptied only here, below the button click fields;
         // their Z-prefixed versions were cleared near the top.
         A720CCSUsrKey = "";
         A721CCSUsrSemilla = "";
         // Two GXProperties collections are created, each paired with a string that starts empty:
         // forbiddenHiddens with hsh and forbiddenHiddens2 with hsh2.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode76 = "";
         // The event-parsing strings sEvt, EvtGridId, EvtRowId and sEvtType start empty, so no
         // event, grid or row is selected before a request is read.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Both the text and the code for the end message start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // Each fetch buffer is a one-element array, new string[] {""} or new short[1] or new
         // int[1], so the provider has a slot to write one column value per fetch; short and int
         // slots start at 0.
         T001C12_A718CCSUsrCodigo = new string[] {""} ;
         T001C12_A719CCSUsrNombre = new string[] {""} ;
         // Nullable columns in these buffers have a bool array with the same name but an n prefix,
         // placed beside the value array and starting at false.
         T001C12_n719CCSUsrNombre = new bool[] {false} ;
         T001C12_A720CCSUsrKey = new string[] {""} ;
         T001C12_n720CCSUsrKey = new bool[] {false} ;
         T001C12_A721CCSUsrSemilla = new string[] {""} ;
         T001C12_n721CCSUsrSemilla = new bool[] {false} ;
         // The short slot starts at 0 because new short[1] zero-fills it.
         T001C12_A722CCSUsrEstado = new short[1] ;
         T001C12_n722CCSUsrEstado = new bool[] {false} ;
         T001C12_A179tbCountry = new string[] {""} ;
         T001C12_A624CCSGrupoID = new string[] {""} ;
         T001C12_n624CCSGrupoID = new bool[] {false} ;
         // These single-column buffers hold only tbCountry; they appear as one-array entries in
         // the provider table below.
         T001C10_A179tbCountry = new string[] {""} ;
         T001C11_A179tbCountry = new string[] {""} ;
         T001C13_A179tbCountry = new string[] {""} ;
         T001C14_A179tbCountry = new string[] {""} ;
         T001C15_A179tbCountry = new string[] {""} ;
         T001C15_A718CCSUsrCodigo = new string[] {""} ;
         // T001C9 uses the same twelve-buffer layout, in the same order, as T001C8 and T001C12 in
         // the provider table.
         T001C9_A718CCSUsrCodigo = new string[] {""} ;
         T001C9_A719CCSUsrNombre = new string[] {""} ;
         T001C9_n719CCSUsrNombre = new bool[] {false} ;
         T001C9_A720CCSUsrKey = new string[] {""} ;
         T001C9_n720CCSUsrKey = new bool[] {false} ;
         T001C9_A721CCSUsrSemilla = new string[] {""} ;
         T001C9_n721CCSUsrSemilla = new bool[] {false} ;
         T001C9_A722CCSUsrEstado = new short[1] ;
         T001C9_n722CCSUsrEstado = new bool[] {false} ;
         T001C9_A179tbCountry = new string[] {""} ;
         T001C9_A624CCSGrupoID = new string[] {""} ;
         T001C9_n624CCSGrupoID = new bool[] {false} ;
         T001C16_A179tbCountry = new string[] {""} ;
         T001C16_A718CCSUsrCodigo = new string[] {""} ;
         T001C17_A179tbCountry = new string[] {""} ;
         T001C17_A718CCSUsrCodigo = new string[] {""} ;
         T001C8_A718CCSUsrCodigo = new string[] {""} ;
         T001C8_A719CCSUsrNombre = new string[] {""} ;
         T001C8_n719CCSUsrNombre = new bool[] {false} ;
         T001C8_A720CCSUsrKey = new string[] {""} ;
         T001C8_n720CCSUsrKey = new bool[] {false} ;
         T001C8_A721CCSUsrSemilla = new string[] {""} ;
         T001C8_n721CCSUsrSemilla = new bool[] {false} ;
         T001C8_A722CCSUsrEstado = new short[1] ;
         T001C8_n722CCSUsrEstado = new bool[] {false} ;
         T001C8_A179tbCountry = new string[] {""} ;
         T001C8_A624CCSGrupoID = new string[] {""} ;
         T001C8_n624CCSGrupoID = new bool[] {false} ;
         // Declaration order here does not have to match the provider table; only allocation
         // before the constructor matters.
         T001C21_A179tbCountry = new string[] {""} ;
         T001C21_A718CCSUsrCodigo = new string[] {""} ;
         // The T001C22, T001C24, T001C5, T001C6 and T001C27 groups all carry A627CCSCodigo as an
         // int buffer.
         T001C22_A718CCSUsrCodigo = new string[] {""} ;
         T001C22_A179tbCountry = new string[] {""} ;
         // new int[1] gives a single slot that holds 0 until a fetch writes to it.
         T001C22_A627CCSCodigo = new int[1] ;
         T001C7_A179tbCountry = new string[] {""} ;
         T001C23_A179tbCountry = new string[] {""} ;
         T001C24_A179tbCountry = new string[] {""} ;
         T001C24_A718CCSUsrCodigo = new string[] {""} ;
         T001C24_A627CCSCodigo = new int[1] ;
         T001C6_A718CCSUsrCodigo = new string[] {""} ;
         T001C6_A179tbCountry = new string[] {""} ;
         T001C6_A627CCSCodigo = new int[1] ;
         T001C5_A718CCSUsrCodigo = new string[] {""} ;
         T001C5_A179tbCountry = new string[] {""} ;
         T001C5_A627CCSCodigo = new int[1] ;
         T001C27_A179tbCountry = new string[] {""} ;
         T001C27_A718CCSUsrCodigo = new string[] {""} ;
         T001C27_A627CCSCodigo = new int[1] ;
         T001C28_A718CCSUsrCodigo = new string[] {""} ;
         T001C28_A179tbCountry = new string[] {""} ;
         T001C28_A140tbFabrikat = new string[] {""} ;
         T001C4_A179tbCountry = new string[] {""} ;
         T001C29_A179tbCountry = new string[] {""} ;
         T001C30_A179tbCountry = new string[] {""} ;
         T001C30_A718CCSUsrCodigo = new string[] {""} ;
         T001C30_A140tbFabrikat = new string[] {""} ;
         T001C3_A718CCSUsrCodigo = new string[] {""} ;
         T001C3_A179tbCountry = new string[] {""} ;
         T001C3_A140tbFabrikat = new string[] {""} ;
         T001C2_A718CCSUsrCodigo = new string[] {""} ;
         T001C2_A179tbCountry = new string[] {""} ;
         T001C2_A140tbFabrikat = new string[] {""} ;
         // The T001C2, T001C3, T001C28, T001C30 and T001C33 groups each hold tbFabrikat along with
         // tbCountry and CCSUsrCodigo.
         T001C33_A179tbCountry = new string[] {""} ;
         T001C33_A718CCSUsrCodigo = new string[] {""} ;
         T001C33_A140tbFabrikat = new string[] {""} ;
         // One row object is created for each grid, and its lines-class string starts empty.
         Gridusuariosccs_sucursalRow = new GXWebRow();
         subGridusuariosccs_sucursal_Linesclass = "";
         Gridusuariosccs_marcaRow = new GXWebRow();
         subGridusuariosccs_marca_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i624CCSGrupoID is cleared here, while its numeric counterpart i722CCSUsrEstado is
         // zeroed at the end.
         i624CCSGrupoID = "";
         // One column object is created per grid, like the row objects above.
         Gridusuariosccs_sucursalColumn = new GXWebColumn();
         Gridusuariosccs_marcaColumn = new GXWebColumn();
         // Code and description lists are created as empty GxStringCollection objects.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T001C34 to T001C36 hold more than one column each (a group, a code with short name and
         // state, a fabrikat record), and T001C37 to T001C40 hold tbCountry only.
         T001C34_A179tbCountry = new string[] {""} ;
         T001C34_A624CCSGrupoID = new string[] {""} ;
         T001C34_n624CCSGrupoID = new bool[] {false} ;
         T001C34_A625CCSGrupoDescripcion = new string[] {""} ;
         T001C34_n625CCSGrupoDescripcion = new bool[] {false} ;
         T001C34_A626CCSGrupoEstado = new short[1] ;
         T001C34_n626CCSGrupoEstado = new bool[] {false} ;
         T001C35_A179tbCountry = new string[] {""} ;
         T001C35_A624CCSGrupoID = new string[] {""} ;
         T001C35_n624CCSGrupoID = new bool[] {false} ;
         T001C35_A627CCSCodigo = new int[1] ;
         T001C35_A713CCSNombreCorto = new string[] {""} ;
         T001C35_n713CCSNombreCorto = new bool[] {false} ;
         T001C35_A712CCSEstado = new short[1] ;
         T001C35_n712CCSEstado = new bool[] {false} ;
         T001C36_A179tbCountry = new string[] {""} ;
         T001C36_A140tbFabrikat = new string[] {""} ;
         T001C36_A236tbFabrikatNameShort = new string[] {""} ;
         T001C36_n236tbFabrikatNameShort = new bool[] {false} ;
         T001C36_A257tbFabrikatEstado = new short[1] ;
         T001C36_n257tbFabrikatEstado = new bool[] {false} ;
         T001C36_A533TbFabrikatForum = new string[] {""} ;
         T001C36_n533TbFabrikatForum = new bool[] {false} ;
         T001C37_A179tbCountry = new string[] {""} ;
         T001C38_A179tbCountry = new string[] {""} ;
         T001C39_A179tbCountry = new string[] {""} ;
         T001C40_A179tbCountry = new string[] {""} ;
         // The table has 39 entries, in the order of the numeric suffixes 2 through 40. Each entry
         // lists, in column order, the buffers that statement fills. Entries at suffixes 18, 19,
         // 20, 25, 26, 31 and 32 are empty arrays, so those statements get no output buffers.
         // Because the table holds array references, replacing any T001C field after this line
         // leaves the provider writing into the old array.
         pr_default = new DataStoreProvider(context, new log_usuariosccs__default(),
            new Object[][] {
                new Object[] {
               T001C2_A718CCSUsrCodigo, T001C2_A179tbCountry, T001C2_A140tbFabrikat
               }
               , new Object[] {
               T001C3_A718CCSUsrCodigo, T001C3_A179tbCountry, T001C3_A140tbFabrikat
               }
               , new Object[] {
               T001C4_A179tbCountry
               }
               , new Object[] {
               T001C5_A718CCSUsrCodigo, T001C5_A179tbCountry, T001C5_A627CCSCodigo
               }
               , new Object[] {
               T001C6_A718CCSUsrCodigo, T001C6_A179tbCountry, T001C6_A627CCSCodigo
               }
               , new Object[] {
               T001C7_A179tbCountry
               }
               , new Object[] {
               T001C8_A718CCSUsrCodigo, T001C8_A719CCSUsrNombre, T001C8_n719CCSUsrNombre, T001C8_A720CCSUsrKey, T001C8_n720CCSUsrKey, T001C8_A721CCSUsrSemilla, T001C8_n721CCSUsrSemilla, T001C8_A722CCSUsrEstado, T001C8_n722CCSUsrEstado, T001C8_A179tbCountry,
               T001C8_A624CCSGrupoID, T001C8_n624CCSGrupoID
               }
               , new Object[] {
               T001C9_A718CCSUsrCodigo, T001C9_A719CCSUsrNombre, T001C9_n719CCSUsrNombre, T001C9_A720CCSUsrKey, T001C9_n720CCSUsrKey, T001C9_A721CCSUsrSemilla, T001C9_n721CCSUsrSemilla, T001C9_A722CCSUsrEstado, T001C9_n722CCSUsrEstado, T001C9_A179tbCountry,
               T001C9_A624CCSGrupoID, T001C9_n624CCSGrupoID
               }
               , new Object[] {
               T001C10_A179tbCountry
               }
               , new Object[] {
               T001C11_A179tbCountry
               }
               , new Object[] {
               T001C12_A718CCSUsrCodigo, T001C12_A719CCSUsrNombre, T001C12_n719CCSUsrNombre, T001C12_A720CCSUsrKey, T001C12_n720CCSUsrKey, T001C12_A721CCSUsrSemilla, T001C12_n721CCSUsrSemilla, T001C12_A722CCSUsrEstado, T001C12_n722CCSUsrEstado, T001C12_A179tbCountry,
               T001C12_A624CCSGrupoID, T001C12_n624CCSGrupoID
               }
               , new Object[] {
               T001C13_A179tbCountry
               }
               , new Object[] {
               T001C14_A179tbCountry
               }
               , new Object[] {
               T001C15_A179tbCountry, T001C15_A718CCSUsrCodigo
               }
               , new Object[] {
               T001C16_A179tbCountry, T001C16_A718CCSUsrCodigo
               }
               , new Object[] {
               T001C17_A179tbCountry, T001C17_A718CCSUsrCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001C21_A179tbCountry, T001C21_A718CCSUsrCodigo
               }
               , new Object[] {
               T001C22_A718CCSUsrCodigo, T001C22_A179tbCountry, T001C22_A627CCSCodigo
               }
               , new Object[] {
               T001C23_A179tbCountry
               }
               , new Object[] {
               T001C24_A179tbCountry, T001C24_A718CCSUsrCodigo, T001C24_A627CCSCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001C27_A179tbCountry, T001C27_A718CCSUsrCodigo, T001C27_A627CCSCodigo
               }
               , new Object[] {
               T001C28_A718CCSUsrCodigo, T001C28_A179tbCountry, T001C28_A140tbFabrikat
               }
               , new Object[] {
               T001C29_A179tbCountry
               }
               , new Object[] {
               T001C30_A179tbCountry, T001C30_A718CCSUsrCodigo, T001C30_A140tbFabrikat
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001C33_A179tbCountry, T001C33_A718CCSUsrCodigo, T001C33_A140tbFabrikat
               }
               , new Object[] {
               T001C34_A179tbCountry, T001C34_A624CCSGrupoID, T001C34_A625CCSGrupoDescripcion, T001C34_n625CCSGrupoDescripcion, T001C34_A626CCSGrupoEstado, T001C34_n626CCSGrupoEstado
               }
               , new Object[] {
               T001C35_A179tbCountry, T001C35_A624CCSGrupoID, T001C35_A627CCSCodigo, T001C35_A713CCSNombreCorto, T001C35_n713CCSNombreCorto, T001C35_A712CCSEstado, T001C35_n712CCSEstado
               }
               , new Object[] {
               T001C36_A179tbCountry, T001C36_A140tbFabrikat, T001C36_A236tbFabrikatNameShort, T001C36_n236tbFabrikatNameShort, T001C36_A257tbFabrikatEstado, T001C36_n257tbFabrikatEstado, T001C36_A533TbFabrikatForum, T001C36_n533TbFabrikatForum
               }
               , new Object[] {
               T001C37_A179tbCountry
               }
               , new Object[] {
               T001C38_A179tbCountry
               }
               , new Object[] {
               T001C39_A179tbCountry
               }
               , new Object[] {
               T001C40_A179tbCountry
               }
            }
         );
         // Z722CCSUsrEstado, A722CCSUsrEstado and i722CCSUsrEstado are set to 0 only after the
         // provider exists, so none of these numeric fields takes part in building the provider.
         Z722CCSUsrEstado = 0;
         n722CCSUsrEstado = false;
         A722CCSUsrEstado = 0;
         n722CCSUsrEstado = false;
         // The i-prefixed value is zeroed like its Z and A versions, so all three start at the
         // same value of 0.
         i722CCSUsrEstado = 0;
         // n722CCSUsrEstado is assigned three times in this block; the result is the same as one
         // assignment, leaving it false when the method returns.
         n722CCSUsrEstado = false;
      }

   }
}
