/*
 * Puts the agente web form into a known starting state: the string fields it touches become empty,
 * the numeric and flag fields it touches become zero or false, and the form, grid, row, column and
 * property objects are created fresh. It also allocates one-element buffer arrays for the columns
 * of each data-access statement and passes them, grouped per statement, to two DataStoreProvider
 * instances: pr_default over agente__default and pr_finanzas over agente__finanzas. The providers
 * receive the array objects themselves, so the buffers must exist before the providers are built,
 * and the fields must keep pointing at those same arrays afterwards. The method ends by resetting
 * the Z, A and i copies of a few attributes together with their n flags.
 */
using System;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no input and returns nothing; all of its work is assignment to instance fields.
      /// Calling it a second time replaces the form, grid and both providers with new objects, and
      /// the fields no longer refer to the earlier ones.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to the empty string rather than left null, so no string field touched
         // here holds null when later code concatenates or compares it.
         sPrefix = "" ;
         wcpOA179tbCountry = "" ;
         wcpOGx_mode = "" ;
         // The Z-prefixed strings start empty here. Z179tbCountry, Z565AgenteTipoUbicacion,
         // Z566AgenteZonaDest and Z531RutAgenteRecep are assigned the empty string again near the
         // end of the method, which leaves the same value.
         Z179tbCountry = "" ;
         Z135RZAGENTE = "" ;
         Z531RutAgenteRecep = "" ;
         Z551AgenteDireccion = "" ;
         Z552AgenteComuna = "" ;
         Z553AgenteCiudad = "" ;
         Z554AgenteTelefono = "" ;
         Z555AgenteLocalId = "" ;
         Z565AgenteTipoUbicacion = "" ;
         Z566AgenteZonaDest = "" ;
         Z556AgenteDirDest = "" ;
         Z557AgenteCmnaDest = "" ;
         Z558AgenteCiudadDest = "" ;
         Z562AgenteTelefonoDest = "" ;
         scmdbuf = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // Form gets a new GXWebForm instance on every call, so no form state from a previous call
         // carries over through this field.
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         sStyleString = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         sImgUrl = "" ;
         // Each image button has a Jsonclick string and a matching separator Jsonclick string. For
         // example, imgBtn_first_Jsonclick pairs with imgBtn_first_separator_Jsonclick, and every
         // string in this block starts empty.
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
         // Label Jsonclick strings are interleaved with the A-prefixed attribute values shown
         // beside them. For example, lblTextblockrzagente_Jsonclick is followed by A135RZAGENTE.
         // All of them start empty.
         lblTextblockcodigoagente_Jsonclick = "" ;
         lblTextblockrzagente_Jsonclick = "" ;
         A135RZAGENTE = "" ;
         lblTextblockrutagente_Jsonclick = "" ;
         lblTextblockrutagenterecep_Jsonclick = "" ;
         A531RutAgenteRecep = "" ;
         lblTextblockforumagente_Jsonclick = "" ;
         lblTextblockdmragente_Jsonclick = "" ;
         lblTextblockgdagente_Jsonclick = "" ;
         lblTextblockagentetelefono_Jsonclick = "" ;
         A554AgenteTelefono = "" ;
         lblTextblockagentegiro_Jsonclick = "" ;
         A561AgenteGiroDescripcion = "" ;
         lblTextblockagentedireccion_Jsonclick = "" ;
         A551AgenteDireccion = "" ;
         lblTextblockagentecomuna_Jsonclick = "" ;
         A552AgenteComuna = "" ;
         lblTextblockagenteciudad_Jsonclick = "" ;
         A553AgenteCiudad = "" ;
         lblTitlelocales_Jsonclick = "" ;
         // The locales grid container is the only web control here built with the request context.
         // The row and column objects created further down take no arguments.
         Gridagente_localesContainer = new GXWebGrid( context);
         sMode74 = "" ;
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         A562AgenteTelefonoDest = "" ;
         // forbiddenHiddens and forbiddenHiddens2 are fresh GXProperties bags. Each is paired with
         // a string, hsh and hsh2 respectively, that starts empty.
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "" ;
         sMode54 = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         endTrnMsgTxt = "" ;
         endTrnMsgCod = "" ;
         GXCCtl = "" ;
         A555AgenteLocalId = "" ;
         A556AgenteDirDest = "" ;
         A557AgenteCmnaDest = "" ;
         A558AgenteCiudadDest = "" ;
         A566AgenteZonaDest = "" ;
         A565AgenteTipoUbicacion = "" ;
         Z561AgenteGiroDescripcion = "" ;
         // From here on, the T-prefixed fields are single-element buffers, one per output column
         // of a statement. A string buffer is created as {""}, so its element 0 is an empty string
         // rather than null. The int, long and short buffers are created with [1], so they start
         // at 0. The bool buffers start false.
         T00016_A179tbCountry = new string[] {""} ;
         // T00018 has the agent columns that T00014 and T00015 have, plus AgenteGiroDescripcion
         // and its flag. That extra pair is why its group in pr_default has 26 entries while the
         // T00014 and T00015 groups have 24 each.
         T00018_A134CODIGOAGENTE = new int[1] ;
         T00018_A135RZAGENTE = new string[] {""} ;
         // Most value buffers have an n-prefixed bool buffer of the same name allocated right
         // after them. Key-like columns such as A134CODIGOAGENTE, A179tbCountry and
         // A555AgenteLocalId have no such companion in any group.
         T00018_n135RZAGENTE = new bool[] {false} ;
         T00018_A136RUTAGENTE = new long[1] ;
         T00018_n136RUTAGENTE = new bool[] {false} ;
         T00018_A531RutAgenteRecep = new string[] {""} ;
         T00018_n531RutAgenteRecep = new bool[] {false} ;
         T00018_A532ForumAgente = new short[1] ;
         T00018_n532ForumAgente = new bool[] {false} ;
         T00018_A535DMRAgente = new short[1] ;
         T00018_n535DMRAgente = new bool[] {false} ;
         T00018_A559GDAgente = new short[1] ;
         T00018_n559GDAgente = new bool[] {false} ;
         T00018_A561AgenteGiroDescripcion = new string[] {""} ;
         T00018_n561AgenteGiroDescripcion = new bool[] {false} ;
         T00018_A551AgenteDireccion = new string[] {""} ;
         T00018_n551AgenteDireccion = new bool[] {false} ;
         T00018_A552AgenteComuna = new string[] {""} ;
         T00018_n552AgenteComuna = new bool[] {false} ;
         T00018_A553AgenteCiudad = new string[] {""} ;
         T00018_n553AgenteCiudad = new bool[] {false} ;
         T00018_A554AgenteTelefono = new string[] {""} ;
         T00018_n554AgenteTelefono = new bool[] {false} ;
         T00018_A179tbCountry = new string[] {""} ;
         T00018_A560AgenteGiroCodigo = new short[1] ;
         T00018_n560AgenteGiroCodigo = new bool[] {false} ;
         // T00017, T00019 and T000116 each hold only AgenteGiroDescripcion and its flag, so each
         // becomes a two-entry group in pr_default.
         T00017_A561AgenteGiroDescripcion = new string[] {""} ;
         T00017_n561AgenteGiroDescripcion = new bool[] {false} ;
         T00019_A561AgenteGiroDescripcion = new string[] {""} ;
         T00019_n561AgenteGiroDescripcion = new bool[] {false} ;
         // T000110, T000111, T000112 and T000122 hold just the tbCountry and CODIGOAGENTE pair,
         // giving two-entry groups.
         T000110_A179tbCountry = new string[] {""} ;
         T000110_A134CODIGOAGENTE = new int[1] ;
         T00015_A134CODIGOAGENTE = new int[1] ;
         T00015_A135RZAGENTE = new string[] {""} ;
         T00015_n135RZAGENTE = new bool[] {false} ;
         T00015_A136RUTAGENTE = new long[1] ;
         T00015_n136RUTAGENTE = new bool[] {false} ;
         T00015_A531RutAgenteRecep = new string[] {""} ;
         T00015_n531RutAgenteRecep = new bool[] {false} ;
         T00015_A532ForumAgente = new short[1] ;
         T00015_n532ForumAgente = new bool[] {false} ;
         T00015_A535DMRAgente = new short[1] ;
         T00015_n535DMRAgente = new bool[] {false} ;
         T00015_A559GDAgente = new short[1] ;
         T00015_n559GDAgente = new bool[] {false} ;
         T00015_A551AgenteDireccion = new string[] {""} ;
         T00015_n551AgenteDireccion = new bool[] {false} ;
         T00015_A552AgenteComuna = new string[] {""} ;
         T00015_n552AgenteComuna = new bool[] {false} ;
         T00015_A553AgenteCiudad = new string[] {""} ;
         T00015_n553AgenteCiudad = new bool[] {false} ;
         T00015_A554AgenteTelefono = new string[] {""} ;
         T00015_n554AgenteTelefono = new bool[] {false} ;
         T00015_A179tbCountry = new string[] {""} ;
         T00015_A560AgenteGiroCodigo = new short[1] ;
         T00015_n560AgenteGiroCodigo = new bool[] {false} ;
         T000111_A179tbCountry = new string[] {""} ;
         T000111_A134CODIGOAGENTE = new int[1] ;
         T000112_A179tbCountry = new string[] {""} ;
         T000112_A134CODIGOAGENTE = new int[1] ;
         T00014_A134CODIGOAGENTE = new int[1] ;
         T00014_A135RZAGENTE = new string[] {""} ;
         T00014_n135RZAGENTE = new bool[] {false} ;
         T00014_A136RUTAGENTE = new long[1] ;
         T00014_n136RUTAGENTE = new bool[] {false} ;
         T00014_A531RutAgenteRecep = new string[] {""} ;
         T00014_n531RutAgenteRecep = new bool[] {false} ;
         T00014_A532ForumAgente = new short[1] ;
         T00014_n532ForumAgente = new bool[] {false} ;
         T00014_A535DMRAgente = new short[1] ;
         T00014_n535DMRAgente = new bool[] {false} ;
         T00014_A559GDAgente = new short[1] ;
         T00014_n559GDAgente = new bool[] {false} ;
         T00014_A551AgenteDireccion = new string[] {""} ;
         T00014_n551AgenteDireccion = new bool[] {false} ;
         T00014_A552AgenteComuna = new string[] {""} ;
         T00014_n552AgenteComuna = new bool[] {false} ;
         T00014_A553AgenteCiudad = new string[] {""} ;
         T00014_n553AgenteCiudad = new bool[] {false} ;
         T00014_A554AgenteTelefono = new string[] {""} ;
         T00014_n554AgenteTelefono = new bool[] {false} ;
         T00014_A179tbCountry = new string[] {""} ;
         T00014_A560AgenteGiroCodigo = new short[1] ;
         T00014_n560AgenteGiroCodigo = new bool[] {false} ;
         T000116_A561AgenteGiroDescripcion = new string[] {""} ;
         T000116_n561AgenteGiroDescripcion = new bool[] {false} ;
         // T000117, T000119 and T000128 are allocated among the other buffers, but they are
         // registered only with pr_finanzas and never with pr_default. All three share the columns
         // DTESii2_tbCountry, DTESii2_TipoDTE and DTESii2_Folio, in that order.
         T000117_A683DTESii2_tbCountry = new string[] {""} ;
         T000117_A685DTESii2_TipoDTE = new short[1] ;
         T000117_A657DTESii2_Folio = new long[1] ;
         // T000118 and T000120 both start with tbCountry and end with CCSCodigo. Their middle
         // string column differs: CCSUsrCodigo in one and CCSGrupoID in the other.
         T000118_A179tbCountry = new string[] {""} ;
         T000118_A718CCSUsrCodigo = new string[] {""} ;
         T000118_A627CCSCodigo = new int[1] ;
         T000119_A683DTESii2_tbCountry = new string[] {""} ;
         T000119_A685DTESii2_TipoDTE = new short[1] ;
         T000119_A657DTESii2_Folio = new long[1] ;
         T000120_A179tbCountry = new string[] {""} ;
         T000120_A624CCSGrupoID = new string[] {""} ;
         T000120_A627CCSCodigo = new int[1] ;
         T000121_A179tbCountry = new string[] {""} ;
         T000121_A134CODIGOAGENTE = new int[1] ;
         // T000121 is the only four-column group: tbCountry and CODIGOAGENTE, then the tbFabrikat
         // and tbModGrup strings, with no flag buffers.
         T000121_A140tbFabrikat = new string[] {""} ;
         T000121_A139tbModGrup = new string[] {""} ;
         T000122_A179tbCountry = new string[] {""} ;
         T000122_A134CODIGOAGENTE = new int[1] ;
         // T000123, T00013 and T00012 share one fifteen-entry layout. It starts with tbCountry,
         // CODIGOAGENTE and AgenteLocalId, followed by six value-and-flag pairs for TipoUbicacion,
         // ZonaDest, DirDest, CmnaDest, CiudadDest and TelefonoDest. T000124 and T000129 keep only
         // the first three columns.
         T000123_A179tbCountry = new string[] {""} ;
         T000123_A134CODIGOAGENTE = new int[1] ;
         T000123_A555AgenteLocalId = new string[] {""} ;
         T000123_A565AgenteTipoUbicacion = new string[] {""} ;
         T000123_n565AgenteTipoUbicacion = new bool[] {false} ;
         T000123_A566AgenteZonaDest = new string[] {""} ;
         T000123_n566AgenteZonaDest = new bool[] {false} ;
         T000123_A556AgenteDirDest = new string[] {""} ;
         T000123_n556AgenteDirDest = new bool[] {false} ;
         T000123_A557AgenteCmnaDest = new string[] {""} ;
         T000123_n557AgenteCmnaDest = new bool[] {false} ;
         T000123_A558AgenteCiudadDest = new string[] {""} ;
         T000123_n558AgenteCiudadDest = new bool[] {false} ;
         T000123_A562AgenteTelefonoDest = new string[] {""} ;
         T000123_n562AgenteTelefonoDest = new bool[] {false} ;
         T000124_A179tbCountry = new string[] {""} ;
         T000124_A134CODIGOAGENTE = new int[1] ;
         T000124_A555AgenteLocalId = new string[] {""} ;
         T00013_A179tbCountry = new string[] {""} ;
         T00013_A134CODIGOAGENTE = new int[1] ;
         T00013_A555AgenteLocalId = new string[] {""} ;
         T00013_A565AgenteTipoUbicacion = new string[] {""} ;
         T00013_n565AgenteTipoUbicacion = new bool[] {false} ;
         T00013_A566AgenteZonaDest = new string[] {""} ;
         T00013_n566AgenteZonaDest = new bool[] {false} ;
         T00013_A556AgenteDirDest = new string[] {""} ;
         T00013_n556AgenteDirDest = new bool[] {false} ;
         T00013_A557AgenteCmnaDest = new string[] {""} ;
         T00013_n557AgenteCmnaDest = new bool[] {false} ;
         T00013_A558AgenteCiudadDest = new string[] {""} ;
         T00013_n558AgenteCiudadDest = new bool[] {false} ;
         T00013_A562AgenteTelefonoDest = new string[] {""} ;
         T00013_n562AgenteTelefonoDest = new bool[] {false} ;
         T00012_A179tbCountry = new string[] {""} ;
         T00012_A134CODIGOAGENTE = new int[1] ;
         T00012_A555AgenteLocalId = new string[] {""} ;
         T00012_A565AgenteTipoUbicacion = new string[] {""} ;
         T00012_n565AgenteTipoUbicacion = new bool[] {false} ;
         T00012_A566AgenteZonaDest = new string[] {""} ;
         T00012_n566AgenteZonaDest = new bool[] {false} ;
         T00012_A556AgenteDirDest = new string[] {""} ;
         T00012_n556AgenteDirDest = new bool[] {false} ;
         T00012_A557AgenteCmnaDest = new string[] {""} ;
         T00012_n557AgenteCmnaDest = new bool[] {false} ;
         T00012_A558AgenteCiudadDest = new string[] {""} ;
         T00012_n558AgenteCiudadDest = new bool[] {false} ;
         T00012_A562AgenteTelefonoDest = new string[] {""} ;
         T00012_n562AgenteTelefonoDest = new bool[] {false} ;
         T000128_A683DTESii2_tbCountry = new string[] {""} ;
         T000128_A685DTESii2_TipoDTE = new short[1] ;
         T000128_A657DTESii2_Folio = new long[1] ;
         T000129_A179tbCountry = new string[] {""} ;
         T000129_A134CODIGOAGENTE = new int[1] ;
         T000129_A555AgenteLocalId = new string[] {""} ;
         // Gridagente_localesRow and, further down, Gridagente_localesColumn are new objects on
         // every call, so no row or column state from an earlier call survives through these
         // fields.
         Gridagente_localesRow = new GXWebRow();
         subGridagente_locales_Linesclass = "" ;
         ROClassString = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         // The i copies of RutAgenteRecep, AgenteTipoUbicacion and AgenteZonaDest start empty
         // here. They are set empty again at the end of the method, together with their n flags.
         i531RutAgenteRecep = "" ;
         i565AgenteTipoUbicacion = "" ;
         i566AgenteZonaDest = "" ;
         Gridagente_localesColumn = new GXWebColumn();
         // pr_default receives 25 groups in a fixed order. Each group lists the buffers of one
         // statement of agente__default, and the position of a group is what links it to its
         // statement. Inserting, removing or reordering a group would shift every later position.
         // Traced: group 0 is T00012, group 4 is T00016 alone, groups 11 to 13 are empty, group 14
         // is T000116, and the last group, 24, is T000129. Empty groups still take a position,
         // which keeps the later groups at their indexes while giving those statements no output
         // buffers.
         pr_default = new DataStoreProvider(context, new agente__default(),
            new Object[][]
            {
                new Object[] {
               T00012_A179tbCountry, T00012_A134CODIGOAGENTE, T00012_A555AgenteLocalId, T00012_A565AgenteTipoUbicacion, T00012_n565AgenteTipoUbicacion, T00012_A566AgenteZonaDest, T00012_n566AgenteZonaDest, T00012_A556AgenteDirDest, T00012_n556AgenteDirDest, T00012_A557AgenteCmnaDest,
               T00012_n557AgenteCmnaDest, T00012_A558AgenteCiudadDest, T00012_n558AgenteCiudadDest, T00012_A562AgenteTelefonoDest, T00012_n562AgenteTelefonoDest
               }
               , new Object[] {
               T00013_A179tbCountry, T00013_A134CODIGOAGENTE, T00013_A555AgenteLocalId, T00013_A565AgenteTipoUbicacion, T00013_n565AgenteTipoUbicacion, T00013_A566AgenteZonaDest, T00013_n566AgenteZonaDest, T00013_A556AgenteDirDest, T00013_n556AgenteDirDest, T00013_A557AgenteCmnaDest,
               T00013_n557AgenteCmnaDest, T00013_A558AgenteCiudadDest, T00013_n558AgenteCiudadDest, T00013_A562AgenteTelefonoDest, T00013_n562AgenteTelefonoDest
               }
               , new Object[] {
               T00014_A134CODIGOAGENTE, T00014_A135RZAGENTE, T00014_n135RZAGENTE, T00014_A136RUTAGENTE, T00014_n136RUTAGENTE, T00014_A531RutAgenteRecep, T00014_n531RutAgenteRecep, T00014_A532ForumAgente, T00014_n532ForumAgente, T00014_A535DMRAgente,
               T00014_n535DMRAgente, T00014_A559GDAgente, T00014_n559GDAgente, T00014_A551AgenteDireccion, T00014_n551AgenteDireccion, T00014_A552AgenteComuna,
               T00014_n552AgenteComuna, T00014_A553AgenteCiudad, T00014_n553AgenteCiudad, T00014_A554AgenteTelefono, T00014_n554AgenteTelefono,
               T00014_A179tbCountry, T00014_A560AgenteGiroCodigo, T00014_n560AgenteGiroCodigo
               }
               , new Object[] {
               T00015_A134CODIGOAGENTE, T00015_A135RZAGENTE, T00015_n135RZAGENTE, T00015_A136RUTAGENTE, T00015_n136RUTAGENTE, T00015_A531RutAgenteRecep, T00015_n531RutAgenteRecep, T00015_A532ForumAgente, T00015_n532ForumAgente, T00015_A535DMRAgente,
               T00015_n535DMRAgente, T00015_A559GDAgente, T00015_n559GDAgente, T00015_A551AgenteDireccion, T00015_n551AgenteDireccion, T00015_A552AgenteComuna,
               T00015_n552AgenteComuna, T00015_A553AgenteCiudad, T00015_n553AgenteCiudad, T00015_A554AgenteTelefono, T00015_n554AgenteTelefono,
               T00015_A179tbCountry, T00015_A560AgenteGiroCodigo, T00015_n560AgenteGiroCodigo
               }
               , new Object[] {
               T00016_A179tbCountry
               }
               , new Object[] {
               T00017_A561AgenteGiroDescripcion, T00017_n561AgenteGiroDescripcion
               }
               , new Object[] {
               T00018_A134CODIGOAGENTE, T00018_A135RZAGENTE, T00018_n135RZAGENTE, T00018_A136RUTAGENTE, T00018_n136RUTAGENTE, T00018_A531RutAgenteRecep, T00018_n531RutAgenteRecep, T00018_A532ForumAgente, T00018_n532ForumAgente, T00018_A535DMRAgente,
               T00018_n535DMRAgente, T00018_A559GDAgente, T00018_n559GDAgente, T00018_A561AgenteGiroDescripcion, T00018_n561AgenteGiroDescripcion, T00018_A551AgenteDireccion,
               T00018_n551AgenteDireccion, T00018_A552AgenteComuna, T00018_n552AgenteComuna, T00018_A553AgenteCiudad, T00018_n553AgenteCiudad,
               T00018_A554AgenteTelefono, T00018_n554AgenteTelefono, T00018_A179tbCountry, T00018_A560AgenteGiroCodigo, T00018_n560AgenteGiroCodigo
               }
               , new Object[] {
               T00019_A561AgenteGiroDescripcion, T00019_n561AgenteGiroDescripcion
               }
               , new Object[] {
               T000110_A179tbCountry, T000110_A134CODIGOAGENTE
               }
               , new Object[] {
               T000111_A179tbCountry, T000111_A134CODIGOAGENTE
               }
               , new Object[] {
               T000112_A179tbCountry, T000112_A134CODIGOAGENTE
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000116_A561AgenteGiroDescripcion, T000116_n561AgenteGiroDescripcion
               }
               , new Object[] {
               T000118_A179tbCountry, T000118_A718CCSUsrCodigo, T000118_A627CCSCodigo
               }
               , new Object[] {
               T000120_A179tbCountry, T000120_A624CCSGrupoID, T000120_A627CCSCodigo
               }
               , new Object[] {
               T000121_A179tbCountry, T000121_A134CODIGOAGENTE, T000121_A140tbFabrikat, T000121_A139tbModGrup
               }
               , new Object[] {
               T000122_A179tbCountry, T000122_A134CODIGOAGENTE
               }
               , new Object[] {
               T000123_A179tbCountry, T000123_A134CODIGOAGENTE, T000123_A555AgenteLocalId, T000123_A565AgenteTipoUbicacion, T000123_n565AgenteTipoUbicacion, T000123_A566AgenteZonaDest, T000123_n566AgenteZonaDest, T000123_A556AgenteDirDest, T000123_n556AgenteDirDest, T000123_A557AgenteCmnaDest,
               T000123_n557AgenteCmnaDest, T000123_A558AgenteCiudadDest, T000123_n558AgenteCiudadDest, T000123_A562AgenteTelefonoDest, T000123_n562AgenteTelefonoDest
               }
               , new Object[] {
               T000124_A179tbCountry, T000124_A134CODIGOAGENTE, T000124_A555AgenteLocalId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000129_A179tbCountry, T000129_A134CODIGOAGENTE, T000129_A555AgenteLocalId
               }
            }
         );
         // pr_finanzas is a separate provider over agente__finanzas with its own numbering,
         // independent of pr_default. It has three groups: index 0 is T000117, index 1 is T000119
         // and index 2 is T000128, all with the same three-column layout.
         pr_finanzas = new DataStoreProvider(context, new agente__finanzas(),
            new Object[][]
            {
                new Object[] {
               T000117_A683DTESii2_tbCountry, T000117_A685DTESii2_TipoDTE, T000117_A657DTESii2_Folio
               }
               , new Object[] {
               T000119_A683DTESii2_tbCountry, T000119_A685DTESii2_TipoDTE, T000119_A657DTESii2_Folio
               }
               , new Object[] {
               T000128_A683DTESii2_tbCountry, T000128_A685DTESii2_TipoDTE, T000128_A657DTESii2_Folio
               }
            }
         );
         // The closing resets run per attribute in Z, A, i order, and the n flag is cleared after
         // each of the three assignments, so the flag ends false. A179tbCountry receives its only
         // assignment in this method here, while Z179tbCountry was already emptied earlier.
         Z179tbCountry = "";
         A179tbCountry = "";
         Z565AgenteTipoUbicacion = "";
         n565AgenteTipoUbicacion = false;
         A565AgenteTipoUbicacion = "";
         n565AgenteTipoUbicacion = false;
         i565AgenteTipoUbicacion = "";
         n565AgenteTipoUbicacion = false;
         Z566AgenteZonaDest = "";
         n566AgenteZonaDest = false;
         A566AgenteZonaDest = "";
         n566AgenteZonaDest = false;
         i566AgenteZonaDest = "";
         n566AgenteZonaDest = false;
         // DMRAgente and ForumAgente are numeric, so their Z, A and i copies are set to 0 instead
         // of the empty string. Neither attribute is touched anywhere earlier in the method, so
         // these lines are their only initialization here.
         Z535DMRAgente = 0;
         n535DMRAgente = false;
         A535DMRAgente = 0;
         n535DMRAgente = false;
         i535DMRAgente = 0;
         n535DMRAgente = false;
         Z532ForumAgente = 0;
         n532ForumAgente = false;
         A532ForumAgente = 0;
         n532ForumAgente = false;
         i532ForumAgente = 0;
         n532ForumAgente = false;
         // RutAgenteRecep is the last attribute reset. Its three string copies were already
         // emptied earlier, so the new effect of this block is on n531RutAgenteRecep, which is set
         // nowhere else in the method. The same holds for n565AgenteTipoUbicacion and
         // n566AgenteZonaDest above.
         Z531RutAgenteRecep = "";
         n531RutAgenteRecep = false;
         A531RutAgenteRecep = "";
         n531RutAgenteRecep = false;
         i531RutAgenteRecep = "";
         n531RutAgenteRecep = false;
      }
   }
}
