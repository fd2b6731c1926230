/*
 * Prepares one instance of the partial class for use by putting every field into a known starting
 * state. It clears text fields to empty strings and date fields to DateTime.MinValue, and creates
 * the web form, two grids with their row and column objects, and many single-element arrays. It
 * then builds pr_default, the DataStoreProvider, handing it those arrays grouped into a fixed,
 * ordered list so they can act as shared buffers. Last, it gives the country fields the default
 * "CL" and the line key the value 1.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GxClasses.Web;

namespace GeneXus.Programs {
	public partial class erparchivosprocesados : GXDataArea
							   , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs top to bottom with no branches, so every field ends in the same state on every call.
      /// The arrays must be created before pr_default is built, because the provider receives their
      /// references at construction. If a later line put a new array into one of these fields, the
      /// provider would keep the old one and the field would no longer be linked to it.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as empty strings rather than null, so later string work on them never
         // meets a null.
         sPrefix = "";
         // The Z-prefixed fields mirror the A-prefixed fields set further down and are cleared the
         // same way. Z250ArchivoCountry gets a new value again after pr_default is built.
         Z246ArchivoNombre = "";
         Z250ArchivoCountry = "";
         // DateTime is a value type and cannot be null, so DateTime.MinValue serves as the blank
         // value for every date field here. The cast changes nothing.
         Z514ArchivoFecha = (DateTime)(DateTime.MinValue);
         Z515ArchivoMetodo = "";
         Z517ArchivoDato = "";
         Z814ArchivoEventoFecha = (DateTime)(DateTime.MinValue);
         Z815ArchivoEventoHora = "";
         Z816ArchivoEventoMotivo = "";
         Z817ArchivoEventoUsuario = "";
         Z818ArchivoEventoVIN = "";
         Z819ArchivoEventoVINFecha = (DateTime)(DateTime.MinValue);
         Z820ArchivoEventoVINHora = "";
         Z821ArchivoEventoVINMotivo = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on each call, so nothing carries over from a previous form
         // object.
         Form = new GXWebForm();
         GX_FocusControl = "";
         Gx_mode = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each image button has a Jsonclick string and a separate one for its separator. All of
         // them start empty.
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
         lblTextblockarchivoslinea_Jsonclick = "";
         lblTextblockarchivonombre_Jsonclick = "";
         // The A-prefixed attribute fields are paired with their label Jsonclick fields in the
         // order the labels appear. Each one starts empty or at DateTime.MinValue.
         A246ArchivoNombre = "";
         lblTextblockarchivoprocesado_Jsonclick = "";
         lblTextblockarchivocountry_Jsonclick = "";
         A250ArchivoCountry = "";
         lblTextblockarchivofecha_Jsonclick = "";
         A514ArchivoFecha = (DateTime)(DateTime.MinValue);
         lblTextblockarchivometodo_Jsonclick = "";
         A515ArchivoMetodo = "";
         lblTextblockarchivodato_Jsonclick = "";
         A517ArchivoDato = "";
         lblTextblockarchivocuerpo_Jsonclick = "";
         A792ArchivoCuerpo = "";
         lblTitleevento_Jsonclick = "";
         // Both grid containers are built with the current context. Each is followed by its own
         // mode string: sMode84 goes with the evento grid and sMode85 with the vin grid.
         Griderparchivosprocesados_eventoContainer = new GXWebGrid( context);
         sMode84 = "";
         lblTitlevin_Jsonclick = "";
         Griderparchivosprocesados_vinContainer = new GXWebGrid( context);
         sMode85 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // These A-prefixed fields feed the two grids and are cleared only here, after the header
         // fields above.
         A818ArchivoEventoVIN = "";
         A819ArchivoEventoVINFecha = (DateTime)(DateTime.MinValue);
         A820ArchivoEventoVINHora = "";
         A821ArchivoEventoVINMotivo = "";
         A814ArchivoEventoFecha = (DateTime)(DateTime.MinValue);
         A815ArchivoEventoHora = "";
         A816ArchivoEventoMotivo = "";
         A817ArchivoEventoUsuario = "";
         // Z792ArchivoCuerpo is cleared separately from the other Z fields at the top, and
         // ZZ792ArchivoCuerpo is cleared further down.
         Z792ArchivoCuerpo = "";
         // Every T000F array has exactly one element. The int[1] and short[1] arrays start at 0,
         // the string arrays at "", the DateTime arrays at MinValue, and the bool arrays at false.
         // Each value array except the key columns (A245, A813, A818) has an n-prefixed bool array
         // next to it.
         T000F8_A245ArchivosLinea = new int[1] ;
         T000F8_A246ArchivoNombre = new string[] {""} ;
         T000F8_n246ArchivoNombre = new bool[] {false} ;
         T000F8_A247ArchivoProcesado = new short[1] ;
         T000F8_n247ArchivoProcesado = new bool[] {false} ;
         T000F8_A250ArchivoCountry = new string[] {""} ;
         T000F8_n250ArchivoCountry = new bool[] {false} ;
         T000F8_A514ArchivoFecha = new DateTime[] {DateTime.MinValue} ;
         T000F8_n514ArchivoFecha = new bool[] {false} ;
         T000F8_A515ArchivoMetodo = new string[] {""} ;
         T000F8_n515ArchivoMetodo = new bool[] {false} ;
         T000F8_A517ArchivoDato = new string[] {""} ;
         T000F8_n517ArchivoDato = new bool[] {false} ;
         T000F8_A792ArchivoCuerpo = new string[] {""} ;
         T000F8_n792ArchivoCuerpo = new bool[] {false} ;
         // T000F9 holds only the country value and its flag, with no key. T000F29, declared
         // further down, has the same shape.
         T000F9_A250ArchivoCountry = new string[] {""} ;
         T000F9_n250ArchivoCountry = new bool[] {false} ;
         // T000F10 holds only the int key. The arrays for T000F11, T000F12, T000F13, T000F16 and
         // T000F28 are also key-only, and T000F28 adds the VIN text.
         T000F10_A245ArchivosLinea = new int[1] ;
         T000F7_A245ArchivosLinea = new int[1] ;
         T000F7_A246ArchivoNombre = new string[] {""} ;
         T000F7_n246ArchivoNombre = new bool[] {false} ;
         T000F7_A247ArchivoProcesado = new short[1] ;
         T000F7_n247ArchivoProcesado = new bool[] {false} ;
         T000F7_A250ArchivoCountry = new string[] {""} ;
         T000F7_n250ArchivoCountry = new bool[] {false} ;
         T000F7_A514ArchivoFecha = new DateTime[] {DateTime.MinValue} ;
         T000F7_n514ArchivoFecha = new bool[] {false} ;
         T000F7_A515ArchivoMetodo = new string[] {""} ;
         T000F7_n515ArchivoMetodo = new bool[] {false} ;
         T000F7_A517ArchivoDato = new string[] {""} ;
         T000F7_n517ArchivoDato = new bool[] {false} ;
         T000F7_A792ArchivoCuerpo = new string[] {""} ;
         T000F7_n792ArchivoCuerpo = new bool[] {false} ;
         // sMode20 is a mode string that is cleared here, between the T000F7 and T000F11 arrays.
         sMode20 = "";
         T000F11_A245ArchivosLinea = new int[1] ;
         T000F12_A245ArchivosLinea = new int[1] ;
         T000F6_A245ArchivosLinea = new int[1] ;
         T000F6_A246ArchivoNombre = new string[] {""} ;
         T000F6_n246ArchivoNombre = new bool[] {false} ;
         T000F6_A247ArchivoProcesado = new short[1] ;
         T000F6_n247ArchivoProcesado = new bool[] {false} ;
         T000F6_A250ArchivoCountry = new string[] {""} ;
         T000F6_n250ArchivoCountry = new bool[] {false} ;
         T000F6_A514ArchivoFecha = new DateTime[] {DateTime.MinValue} ;
         T000F6_n514ArchivoFecha = new bool[] {false} ;
         T000F6_A515ArchivoMetodo = new string[] {""} ;
         T000F6_n515ArchivoMetodo = new bool[] {false} ;
         T000F6_A517ArchivoDato = new string[] {""} ;
         T000F6_n517ArchivoDato = new bool[] {false} ;
         T000F6_A792ArchivoCuerpo = new string[] {""} ;
         T000F6_n792ArchivoCuerpo = new bool[] {false} ;
         T000F13_A245ArchivosLinea = new int[1] ;
         T000F16_A245ArchivosLinea = new int[1] ;
         T000F17_A245ArchivosLinea = new int[1] ;
         // A813ArchivoEventoLinea is a short. Together with A245ArchivosLinea it forms the two
         // leading columns of every T000F array set that has an evento line column.
         T000F17_A813ArchivoEventoLinea = new short[1] ;
         T000F17_A814ArchivoEventoFecha = new DateTime[] {DateTime.MinValue} ;
         T000F17_n814ArchivoEventoFecha = new bool[] {false} ;
         T000F17_A815ArchivoEventoHora = new string[] {""} ;
         T000F17_n815ArchivoEventoHora = new bool[] {false} ;
         T000F17_A816ArchivoEventoMotivo = new string[] {""} ;
         T000F17_n816ArchivoEventoMotivo = new bool[] {false} ;
         T000F17_A817ArchivoEventoUsuario = new string[] {""} ;
         T000F17_n817ArchivoEventoUsuario = new bool[] {false} ;
         T000F18_A245ArchivosLinea = new int[1] ;
         T000F18_A813ArchivoEventoLinea = new short[1] ;
         T000F5_A245ArchivosLinea = new int[1] ;
         T000F5_A813ArchivoEventoLinea = new short[1] ;
         T000F5_A814ArchivoEventoFecha = new DateTime[] {DateTime.MinValue} ;
         T000F5_n814ArchivoEventoFecha = new bool[] {false} ;
         T000F5_A815ArchivoEventoHora = new string[] {""} ;
         T000F5_n815ArchivoEventoHora = new bool[] {false} ;
         T000F5_A816ArchivoEventoMotivo = new string[] {""} ;
         T000F5_n816ArchivoEventoMotivo = new bool[] {false} ;
         T000F5_A817ArchivoEventoUsuario = new string[] {""} ;
         T000F5_n817ArchivoEventoUsuario = new bool[] {false} ;
         T000F4_A245ArchivosLinea = new int[1] ;
         T000F4_A813ArchivoEventoLinea = new short[1] ;
         T000F4_A814ArchivoEventoFecha = new DateTime[] {DateTime.MinValue} ;
         T000F4_n814ArchivoEventoFecha = new bool[] {false} ;
         T000F4_A815ArchivoEventoHora = new string[] {""} ;
         T000F4_n815ArchivoEventoHora = new bool[] {false} ;
         T000F4_A816ArchivoEventoMotivo = new string[] {""} ;
         T000F4_n816ArchivoEventoMotivo = new bool[] {false} ;
         T000F4_A817ArchivoEventoUsuario = new string[] {""} ;
         T000F4_n817ArchivoEventoUsuario = new bool[] {false} ;
         T000F22_A245ArchivosLinea = new int[1] ;
         T000F22_A813ArchivoEventoLinea = new short[1] ;
         T000F23_A245ArchivosLinea = new int[1] ;
         // In the VIN buffer sets (F2, F3, F23, F24, F28), the string A818ArchivoEventoVIN sits
         // second, right after A245ArchivosLinea.
         T000F23_A818ArchivoEventoVIN = new string[] {""} ;
         T000F23_A819ArchivoEventoVINFecha = new DateTime[] {DateTime.MinValue} ;
         T000F23_n819ArchivoEventoVINFecha = new bool[] {false} ;
         T000F23_A820ArchivoEventoVINHora = new string[] {""} ;
         T000F23_n820ArchivoEventoVINHora = new bool[] {false} ;
         T000F23_A821ArchivoEventoVINMotivo = new string[] {""} ;
         T000F23_n821ArchivoEventoVINMotivo = new bool[] {false} ;
         T000F24_A245ArchivosLinea = new int[1] ;
         T000F24_A818ArchivoEventoVIN = new string[] {""} ;
         T000F3_A245ArchivosLinea = new int[1] ;
         T000F3_A818ArchivoEventoVIN = new string[] {""} ;
         T000F3_A819ArchivoEventoVINFecha = new DateTime[] {DateTime.MinValue} ;
         T000F3_n819ArchivoEventoVINFecha = new bool[] {false} ;
         T000F3_A820ArchivoEventoVINHora = new string[] {""} ;
         T000F3_n820ArchivoEventoVINHora = new bool[] {false} ;
         T000F3_A821ArchivoEventoVINMotivo = new string[] {""} ;
         T000F3_n821ArchivoEventoVINMotivo = new bool[] {false} ;
         T000F2_A245ArchivosLinea = new int[1] ;
         T000F2_A818ArchivoEventoVIN = new string[] {""} ;
         T000F2_A819ArchivoEventoVINFecha = new DateTime[] {DateTime.MinValue} ;
         T000F2_n819ArchivoEventoVINFecha = new bool[] {false} ;
         T000F2_A820ArchivoEventoVINHora = new string[] {""} ;
         T000F2_n820ArchivoEventoVINHora = new bool[] {false} ;
         T000F2_A821ArchivoEventoVINMotivo = new string[] {""} ;
         T000F2_n821ArchivoEventoVINMotivo = new bool[] {false} ;
         T000F28_A245ArchivosLinea = new int[1] ;
         T000F28_A818ArchivoEventoVIN = new string[] {""} ;
         // One row object and one lines class string are created for each grid. The evento row and
         // class come before ROClassString, and the vin row and class come after it.
         Griderparchivosprocesados_eventoRow = new GXWebRow();
         subGriderparchivosprocesados_evento_Linesclass = "";
         ROClassString = "";
         Griderparchivosprocesados_vinRow = new GXWebRow();
         subGriderparchivosprocesados_vin_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i250ArchivoCountry is cleared here but is given "CL" near the end of the method, so its
         // empty value does not last.
         i250ArchivoCountry = "";
         Griderparchivosprocesados_eventoColumn = new GXWebColumn();
         Griderparchivosprocesados_vinColumn = new GXWebColumn();
         // The ZZ-prefixed fields cover only the six header values, not the evento or vin fields.
         ZZ246ArchivoNombre = "";
         ZZ250ArchivoCountry = "";
         ZZ514ArchivoFecha = (DateTime)(DateTime.MinValue);
         ZZ515ArchivoMetodo = "";
         ZZ517ArchivoDato = "";
         ZZ792ArchivoCuerpo = "";
         T000F29_A250ArchivoCountry = new string[] {""} ;
         T000F29_n250ArchivoCountry = new bool[] {false} ;
         // The outer array has 28 entries in T000F number order, where the index equals the number
         // minus 2. For example, T000F2 is at index 0, T000F16 at index 14, and T000F29 at index
         // 27. Numbers with no buffers (14, 15, 19, 20, 21, 25, 26, 27) still take up a slot as an
         // empty array, so removing one would shift every later entry. Inside each entry, the key
         // columns come first, and each other value is followed by its n flag. For example, T000F6
         // has 15 elements: the key, then seven value-and-flag pairs.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.erparchivosprocesados__default(),
            new Object[][] {
                new Object[] {
               T000F2_A245ArchivosLinea, T000F2_A818ArchivoEventoVIN, T000F2_A819ArchivoEventoVINFecha, T000F2_n819ArchivoEventoVINFecha, T000F2_A820ArchivoEventoVINHora, T000F2_n820ArchivoEventoVINHora, T000F2_A821ArchivoEventoVINMotivo, T000F2_n821ArchivoEventoVINMotivo
               }
               , new Object[] {
               T000F3_A245ArchivosLinea, T000F3_A818ArchivoEventoVIN, T000F3_A819ArchivoEventoVINFecha, T000F3_n819ArchivoEventoVINFecha, T000F3_A820ArchivoEventoVINHora, T000F3_n820ArchivoEventoVINHora, T000F3_A821ArchivoEventoVINMotivo, T000F3_n821ArchivoEventoVINMotivo
               }
               , new Object[] {
               T000F4_A245ArchivosLinea, T000F4_A813ArchivoEventoLinea, T000F4_A814ArchivoEventoFecha, T000F4_n814ArchivoEventoFecha, T000F4_A815ArchivoEventoHora, T000F4_n815ArchivoEventoHora, T000F4_A816ArchivoEventoMotivo, T000F4_n816ArchivoEventoMotivo, T000F4_A817ArchivoEventoUsuario, T000F4_n817ArchivoEventoUsuario
               }
               , new Object[] {
               T000F5_A245ArchivosLinea, T000F5_A813ArchivoEventoLinea, T000F5_A814ArchivoEventoFecha, T000F5_n814ArchivoEventoFecha, T000F5_A815ArchivoEventoHora, T000F5_n815ArchivoEventoHora, T000F5_A816ArchivoEventoMotivo, T000F5_n816ArchivoEventoMotivo, T000F5_A817ArchivoEventoUsuario, T000F5_n817ArchivoEventoUsuario
               }
               , new Object[] {
               T000F6_A245ArchivosLinea, T000F6_A246ArchivoNombre, T000F6_n246ArchivoNombre, T000F6_A247ArchivoProcesado, T000F6_n247ArchivoProcesado, T000F6_A250ArchivoCountry, T000F6_n250ArchivoCountry, T000F6_A514ArchivoFecha, T000F6_n514ArchivoFecha, T000F6_A515ArchivoMetodo,
               T000F6_n515ArchivoMetodo, T000F6_A517ArchivoDato, T000F6_n517ArchivoDato, T000F6_A792ArchivoCuerpo, T000F6_n792ArchivoCuerpo
               }
               , new Object[] {
               T000F7_A245ArchivosLinea, T000F7_A246ArchivoNombre, T000F7_n246ArchivoNombre, T000F7_A247ArchivoProcesado, T000F7_n247ArchivoProcesado, T000F7_A250ArchivoCountry, T000F7_n250ArchivoCountry, T000F7_A514ArchivoFecha, T000F7_n514ArchivoFecha, T000F7_A515ArchivoMetodo,
               T000F7_n515ArchivoMetodo, T000F7_A517ArchivoDato, T000F7_n517ArchivoDato, T000F7_A792ArchivoCuerpo, T000F7_n792ArchivoCuerpo
               }
               , new Object[] {
               T000F8_A245ArchivosLinea, T000F8_A246ArchivoNombre, T000F8_n246ArchivoNombre, T000F8_A247ArchivoProcesado, T000F8_n247ArchivoProcesado, T000F8_A250ArchivoCountry, T000F8_n250ArchivoCountry, T000F8_A514ArchivoFecha, T000F8_n514ArchivoFecha, T000F8_A515ArchivoMetodo,
               T000F8_n515ArchivoMetodo, T000F8_A517ArchivoDato, T000F8_n517ArchivoDato, T000F8_A792ArchivoCuerpo, T000F8_n792ArchivoCuerpo
               }
               , new Object[] {
               T000F9_A250ArchivoCountry, T000F9_n250ArchivoCountry
               }
               , new Object[] {
               T000F10_A245ArchivosLinea
               }
               , new Object[] {
               T000F11_A245ArchivosLinea
               }
               , new Object[] {
               T000F12_A245ArchivosLinea
               }
               , new Object[] {
               T000F13_A245ArchivosLinea
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000F16_A245ArchivosLinea
               }
               , new Object[] {
               T000F17_A245ArchivosLinea, T000F17_A813ArchivoEventoLinea, T000F17_A814ArchivoEventoFecha, T000F17_n814ArchivoEventoFecha, T000F17_A815ArchivoEventoHora, T000F17_n815ArchivoEventoHora, T000F17_A816ArchivoEventoMotivo, T000F17_n816ArchivoEventoMotivo, T000F17_A817ArchivoEventoUsuario, T000F17_n817ArchivoEventoUsuario
               }
               , new Object[] {
               T000F18_A245ArchivosLinea, T000F18_A813ArchivoEventoLinea
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000F22_A245ArchivosLinea, T000F22_A813ArchivoEventoLinea
               }
               , new Object[] {
               T000F23_A245ArchivosLinea, T000F23_A818ArchivoEventoVIN, T000F23_A819ArchivoEventoVINFecha, T000F23_n819ArchivoEventoVINFecha, T000F23_A820ArchivoEventoVINHora, T000F23_n820ArchivoEventoVINHora, T000F23_A821ArchivoEventoVINMotivo, T000F23_n821ArchivoEventoVINMotivo
               }
               , new Object[] {
               T000F24_A245ArchivosLinea, T000F24_A818ArchivoEventoVIN
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000F28_A245ArchivosLinea, T000F28_A818ArchivoEventoVIN
               }
               , new Object[] {
               T000F29_A250ArchivoCountry, T000F29_n250ArchivoCountry
               }
            }
         );
         // This runs after pr_default is built and overrides the empty strings set earlier for
         // Z250, A250 and i250, so all three end as "CL". n250ArchivoCountry is set to false three
         // times, and its final value is false.
         Z250ArchivoCountry = "CL";
         n250ArchivoCountry = false;
         A250ArchivoCountry = "CL";
         n250ArchivoCountry = false;
         i250ArchivoCountry = "CL";
         n250ArchivoCountry = false;
         // The line key starts at 1 in both Z245ArchivosLinea and A245ArchivosLinea, while the
         // int[1] buffer arrays for that column still hold 0 until something writes to them.
         Z245ArchivosLinea = 1 ;
         A245ArchivosLinea = 1 ;
      }

   }

}
