/*
 * Prepares a parameters-editing web form for use by resetting its state to known defaults: every
 * string field becomes an empty string, the web form, grid, row, column and property objects are
 * created, and each query result buffer starts as a one-element array. The buffers are then
 * passed, grouped in cursor-number order, to a DataStoreProvider built with the
 * erpparametros__default statement set, so reads through pr_default land in these arrays. After
 * the provider exists, the tbCountry key and the ParWsSigna number are set again in each of their
 * variants.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Db;
using System.Data.SqlClient;
using System.Web.UI;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Security.Principal;
namespace GeneXus.Programs
{
	public partial class erpparametros : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Assigns rather than declares: the fields belong to the rest of the partial class, and
		/// this method only gives each one its starting value, so a field added there that needs a
		/// non-null start must also be set here.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so later concatenation, comparison or length
			// checks on them never meet a null reference before a real value arrives.
			sPrefix = "";
			// The wcpO pair holds the tbCountry key and the mode; both begin empty here, so any
			// comparison against them before they are assigned sees "" rather than a previous
			// value.
			wcpOA179tbCountry = "";
			wcpOGx_mode = "";
			// The Z-prefixed fields cover the same columns as the A-prefixed fields set further
			// down, with one Z field per column, so both sets start from "".
			Z179tbCountry = "";
			Z366ParDescripcion = "";
			Z241ParRutaLectura = "";
			Z248ParRutaProceso = "";
			Z254ParFTPServer = "";
			Z255ParFTPUser = "";
			Z256ParFTPPasswd = "";
			Z367ParFTPRuta = "";
			Z368ParFTPRutaOrigen = "";
			Z369ParFTPRutaDestino = "";
			Z370ParUsaFTP = "";
			Z371ParUsaWS = "";
			Z374ParLocHost = "";
			Z375ParLocBaseUrl = "";
			Z785ParLocBaseUrlTokens = "";
			Z788ParLocUsuario = "";
			Z786ParLocClave = "";
			Z529ParProxyHost = "";
			Z549ParRutsmsg = "";
			Z242ParNombreArchivo = "";
			Z244ParExtensionArchivo = "";
			Z249ParMetodo = "";
			// Command buffer, web parameter, key and previous tooltip/caption text start empty
			// here. Nothing else in this method reads them.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A fresh GXWebForm is created on every call, so running initialize again replaces the
			// form object and drops whatever it held.
			Form = new GXWebForm();
			GX_FocusControl = "";
			// Only the ParUsaFTP and ParUsaWS A-fields are set here; the other A-prefixed string
			// columns are reset in the block below, between the label click-script fields.
			A370ParUsaFTP = "";
			A371ParUsaWS = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// Each navigation and action button (first, previous, next, last, select, enter,
			// cancel, delete) has a click-script field and a separator click-script field, and all
			// sixteen start empty.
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
			// Label click-script fields are interleaved with the A-prefixed column fields for the
			// same form area. Their order here has no effect, since each line is an independent
			// assignment.
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblockparcodigo_Jsonclick = "";
			lblTextblockparcodigo2_Jsonclick = "";
			A366ParDescripcion = "";
			lblTextblockparrutalectura_Jsonclick = "";
			A241ParRutaLectura = "";
			lblTextblockparrutaproceso_Jsonclick = "";
			A248ParRutaProceso = "";
			lblTextblockparrutalectura2_Jsonclick = "";
			lblTextblockparftppasswd7_Jsonclick = "";
			lblTextblockparftpserver2_Jsonclick = "";
			lblTextblockparftpserver3_Jsonclick = "";
			lblTextblockparftpserver_Jsonclick = "";
			A254ParFTPServer = "";
			lblTextblockparftpserver4_Jsonclick = "";
			A374ParLocHost = "";
			lblTextblockparftpuser_Jsonclick = "";
			A255ParFTPUser = "";
			lblTextblockparftpserver5_Jsonclick = "";
			A375ParLocBaseUrl = "";
			lblTextblockparftppasswd_Jsonclick = "";
			A256ParFTPPasswd = "";
			lblTextblock14_Jsonclick = "";
			A785ParLocBaseUrlTokens = "";
			lblTextblockparftppasswd2_Jsonclick = "";
			A367ParFTPRuta = "";
			lblTextblockparftpserver6_Jsonclick = "";
			lblTextblockparlocsecurity_Jsonclick = "";
			lblTextblockparftppasswd3_Jsonclick = "";
			A368ParFTPRutaOrigen = "";
			lblTextblockparftpserver7_Jsonclick = "";
			A788ParLocUsuario = "";
			A786ParLocClave = "";
			lblTextblockparftppasswd4_Jsonclick = "";
			A369ParFTPRutaDestino = "";
			lblTextblockparftppasswd5_Jsonclick = "";
			lblTextblockparftppasswd6_Jsonclick = "";
			lblTitlearchivos_Jsonclick = "";
			// The grid container takes the inherited context field, the same object later handed
			// to the DataStoreProvider, so whatever context holds when initialize runs is shared
			// by both.
			Griderpparametros_archivosContainer = new GXWebGrid( context);
			// sMode22 and sMode21 are separate mode strings, the first set before the buttons and
			// the second after the hash fields, and both start empty.
			sMode22 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			A529ParProxyHost = "";
			A549ParRutsmsg = "";
			// Each GXProperties object is paired with its own hash string (forbiddenHiddens with
			// hsh, forbiddenHiddens2 with hsh2), and the pairs are created and cleared together.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode21 = "";
			// Event name, grid id, row id and event type start empty, so an event check made
			// before any event is read compares against "".
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The end-of-transaction message text and code start empty, so reading them before any
			// transaction ends yields "" rather than null.
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			// These three A-fields are the file-row columns that the E2, E3 and E15 buffers also
			// carry as ParNombreArchivo, ParExtensionArchivo and ParMetodo.
			A242ParNombreArchivo = "";
			A244ParExtensionArchivo = "";
			A249ParMetodo = "";
			// Every T000E buffer is a one-element array: string arrays hold {""}, bool arrays
			// {false}, and numeric arrays created with new T[1] hold zero, so each buffer can take
			// one value per column.
			T000E6_A179tbCountry = new string[] {""} ;
			T000E7_A240ParCodigo = new short[1] ;
			// Each column except ParCodigo, tbCountry and ParLinea comes with a bool array of the
			// same name but an n prefix, and the provider groups below keep each column directly
			// followed by that bool.
			T000E7_A366ParDescripcion = new string[] {""} ;
			T000E7_n366ParDescripcion = new bool[] {false} ;
			T000E7_A241ParRutaLectura = new string[] {""} ;
			T000E7_n241ParRutaLectura = new bool[] {false} ;
			T000E7_A248ParRutaProceso = new string[] {""} ;
			T000E7_n248ParRutaProceso = new bool[] {false} ;
			T000E7_A254ParFTPServer = new string[] {""} ;
			T000E7_n254ParFTPServer = new bool[] {false} ;
			T000E7_A255ParFTPUser = new string[] {""} ;
			T000E7_n255ParFTPUser = new bool[] {false} ;
			T000E7_A256ParFTPPasswd = new string[] {""} ;
			T000E7_n256ParFTPPasswd = new bool[] {false} ;
			T000E7_A367ParFTPRuta = new string[] {""} ;
			T000E7_n367ParFTPRuta = new bool[] {false} ;
			T000E7_A368ParFTPRutaOrigen = new string[] {""} ;
			T000E7_n368ParFTPRutaOrigen = new bool[] {false} ;
			T000E7_A369ParFTPRutaDestino = new string[] {""} ;
			T000E7_n369ParFTPRutaDestino = new bool[] {false} ;
			T000E7_A370ParUsaFTP = new string[] {""} ;
			T000E7_n370ParUsaFTP = new bool[] {false} ;
			T000E7_A371ParUsaWS = new string[] {""} ;
			T000E7_n371ParUsaWS = new bool[] {false} ;
			T000E7_A374ParLocHost = new string[] {""} ;
			T000E7_n374ParLocHost = new bool[] {false} ;
			T000E7_A375ParLocBaseUrl = new string[] {""} ;
			T000E7_n375ParLocBaseUrl = new bool[] {false} ;
			T000E7_A785ParLocBaseUrlTokens = new string[] {""} ;
			T000E7_n785ParLocBaseUrlTokens = new bool[] {false} ;
			// ParLocTimeOut and ParLocSecurity use short buffers. The later int and decimal
			// buffers show that each buffer's element type follows its column, not a single shared
			// type.
			T000E7_A376ParLocTimeOut = new short[1] ;
			T000E7_n376ParLocTimeOut = new bool[] {false} ;
			T000E7_A787ParLocSecurity = new short[1] ;
			T000E7_n787ParLocSecurity = new bool[] {false} ;
			T000E7_A788ParLocUsuario = new string[] {""} ;
			T000E7_n788ParLocUsuario = new bool[] {false} ;
			T000E7_A786ParLocClave = new string[] {""} ;
			T000E7_n786ParLocClave = new bool[] {false} ;
			T000E7_A529ParProxyHost = new string[] {""} ;
			T000E7_n529ParProxyHost = new bool[] {false} ;
			// ParProxyPort is the only int column and ParStockIdeal the only decimal column in
			// these buffers.
			T000E7_A530ParProxyPort = new int[1] ;
			T000E7_n530ParProxyPort = new bool[] {false} ;
			T000E7_A540ParStockIdeal = new decimal[1] ;
			T000E7_n540ParStockIdeal = new bool[] {false} ;
			T000E7_A549ParRutsmsg = new string[] {""} ;
			T000E7_n549ParRutsmsg = new bool[] {false} ;
			T000E7_A587ParWsSigna = new short[1] ;
			T000E7_n587ParWsSigna = new bool[] {false} ;
			// E7 ends with tbCountry, while its first entry in the provider group is ParCodigo. E4
			// and E5 also bind ParCodigo first and tbCountry last.
			T000E7_A179tbCountry = new string[] {""} ;
			// E8, E9, E10 and E14 each hold only the two key columns tbCountry and ParCodigo, with
			// no bool companions.
			T000E8_A179tbCountry = new string[] {""} ;
			T000E8_A240ParCodigo = new short[1] ;
			// The E5 buffers repeat the E7 column list in the same order, and E4 repeats it again.
			// Each of these three groups binds 48 entries: 23 column-and-bool pairs plus ParCodigo
			// and tbCountry.
			T000E5_A240ParCodigo = new short[1] ;
			T000E5_A366ParDescripcion = new string[] {""} ;
			T000E5_n366ParDescripcion = new bool[] {false} ;
			T000E5_A241ParRutaLectura = new string[] {""} ;
			T000E5_n241ParRutaLectura = new bool[] {false} ;
			T000E5_A248ParRutaProceso = new string[] {""} ;
			T000E5_n248ParRutaProceso = new bool[] {false} ;
			T000E5_A254ParFTPServer = new string[] {""} ;
			T000E5_n254ParFTPServer = new bool[] {false} ;
			T000E5_A255ParFTPUser = new string[] {""} ;
			T000E5_n255ParFTPUser = new bool[] {false} ;
			T000E5_A256ParFTPPasswd = new string[] {""} ;
			T000E5_n256ParFTPPasswd = new bool[] {false} ;
			T000E5_A367ParFTPRuta = new string[] {""} ;
			T000E5_n367ParFTPRuta = new bool[] {false} ;
			T000E5_A368ParFTPRutaOrigen = new string[] {""} ;
			T000E5_n368ParFTPRutaOrigen = new bool[] {false} ;
			T000E5_A369ParFTPRutaDestino = new string[] {""} ;
			T000E5_n369ParFTPRutaDestino = new bool[] {false} ;
			T000E5_A370ParUsaFTP = new string[] {""} ;
			T000E5_n370ParUsaFTP = new bool[] {false} ;
			T000E5_A371ParUsaWS = new string[] {""} ;
			T000E5_n371ParUsaWS = new bool[] {false} ;
			T000E5_A374ParLocHost = new string[] {""} ;
			T000E5_n374ParLocHost = new bool[] {false} ;
			T000E5_A375ParLocBaseUrl = new string[] {""} ;
			T000E5_n375ParLocBaseUrl = new bool[] {false} ;
			T000E5_A785ParLocBaseUrlTokens = new string[] {""} ;
			T000E5_n785ParLocBaseUrlTokens = new bool[] {false} ;
			T000E5_A376ParLocTimeOut = new short[1] ;
			T000E5_n376ParLocTimeOut = new bool[] {false} ;
			T000E5_A787ParLocSecurity = new short[1] ;
			T000E5_n787ParLocSecurity = new bool[] {false} ;
			T000E5_A788ParLocUsuario = new string[] {""} ;
			T000E5_n788ParLocUsuario = new bool[] {false} ;
			T000E5_A786ParLocClave = new string[] {""} ;
			T000E5_n786ParLocClave = new bool[] {false} ;
			T000E5_A529ParProxyHost = new string[] {""} ;
			T000E5_n529ParProxyHost = new bool[] {false} ;
			T000E5_A530ParProxyPort = new int[1] ;
			T000E5_n530ParProxyPort = new bool[] {false} ;
			T000E5_A540ParStockIdeal = new decimal[1] ;
			T000E5_n540ParStockIdeal = new bool[] {false} ;
			T000E5_A549ParRutsmsg = new string[] {""} ;
			T000E5_n549ParRutsmsg = new bool[] {false} ;
			T000E5_A587ParWsSigna = new short[1] ;
			T000E5_n587ParWsSigna = new bool[] {false} ;
			T000E5_A179tbCountry = new string[] {""} ;
			// E9 and E10 each get their own key arrays instead of sharing E8's, so a read into one
			// never overwrites another's values.
			T000E9_A179tbCountry = new string[] {""} ;
			T000E9_A240ParCodigo = new short[1] ;
			T000E10_A179tbCountry = new string[] {""} ;
			T000E10_A240ParCodigo = new short[1] ;
			// The E4 set is allocated after E9 and E10, but it is bound at position 2 below.
			// Allocation order does not matter; only the order of the provider groups does.
			T000E4_A240ParCodigo = new short[1] ;
			T000E4_A366ParDescripcion = new string[] {""} ;
			T000E4_n366ParDescripcion = new bool[] {false} ;
			T000E4_A241ParRutaLectura = new string[] {""} ;
			T000E4_n241ParRutaLectura = new bool[] {false} ;
			T000E4_A248ParRutaProceso = new string[] {""} ;
			T000E4_n248ParRutaProceso = new bool[] {false} ;
			T000E4_A254ParFTPServer = new string[] {""} ;
			T000E4_n254ParFTPServer = new bool[] {false} ;
			T000E4_A255ParFTPUser = new string[] {""} ;
			T000E4_n255ParFTPUser = new bool[] {false} ;
			T000E4_A256ParFTPPasswd = new string[] {""} ;
			T000E4_n256ParFTPPasswd = new bool[] {false} ;
			T000E4_A367ParFTPRuta = new string[] {""} ;
			T000E4_n367ParFTPRuta = new bool[] {false} ;
			T000E4_A368ParFTPRutaOrigen = new string[] {""} ;
			T000E4_n368ParFTPRutaOrigen = new bool[] {false} ;
			T000E4_A369ParFTPRutaDestino = new string[] {""} ;
			T000E4_n369ParFTPRutaDestino = new bool[] {false} ;
			T000E4_A370ParUsaFTP = new string[] {""} ;
			T000E4_n370ParUsaFTP = new bool[] {false} ;
			T000E4_A371ParUsaWS = new string[] {""} ;
			T000E4_n371ParUsaWS = new bool[] {false} ;
			T000E4_A374ParLocHost = new string[] {""} ;
			T000E4_n374ParLocHost = new bool[] {false} ;
			T000E4_A375ParLocBaseUrl = new string[] {""} ;
			T000E4_n375ParLocBaseUrl = new bool[] {false} ;
			T000E4_A785ParLocBaseUrlTokens = new string[] {""} ;
			T000E4_n785ParLocBaseUrlTokens = new bool[] {false} ;
			T000E4_A376ParLocTimeOut = new short[1] ;
			T000E4_n376ParLocTimeOut = new bool[] {false} ;
			T000E4_A787ParLocSecurity = new short[1] ;
			T000E4_n787ParLocSecurity = new bool[] {false} ;
			T000E4_A788ParLocUsuario = new string[] {""} ;
			T000E4_n788ParLocUsuario = new bool[] {false} ;
			T000E4_A786ParLocClave = new string[] {""} ;
			T000E4_n786ParLocClave = new bool[] {false} ;
			T000E4_A529ParProxyHost = new string[] {""} ;
			T000E4_n529ParProxyHost = new bool[] {false} ;
			T000E4_A530ParProxyPort = new int[1] ;
			T000E4_n530ParProxyPort = new bool[] {false} ;
			T000E4_A540ParStockIdeal = new decimal[1] ;
			T000E4_n540ParStockIdeal = new bool[] {false} ;
			T000E4_A549ParRutsmsg = new string[] {""} ;
			T000E4_n549ParRutsmsg = new bool[] {false} ;
			T000E4_A587ParWsSigna = new short[1] ;
			T000E4_n587ParWsSigna = new bool[] {false} ;
			T000E4_A179tbCountry = new string[] {""} ;
			// E14 holds the two key columns, while E15 adds ParLinea and the three file-row
			// columns with their bools.
			T000E14_A179tbCountry = new string[] {""} ;
			T000E14_A240ParCodigo = new short[1] ;
			T000E15_A179tbCountry = new string[] {""} ;
			T000E15_A240ParCodigo = new short[1] ;
			T000E15_A243ParLinea = new short[1] ;
			T000E15_A242ParNombreArchivo = new string[] {""} ;
			T000E15_n242ParNombreArchivo = new bool[] {false} ;
			T000E15_A244ParExtensionArchivo = new string[] {""} ;
			T000E15_n244ParExtensionArchivo = new bool[] {false} ;
			T000E15_A249ParMetodo = new string[] {""} ;
			T000E15_n249ParMetodo = new bool[] {false} ;
			// E16 and E20 hold the full three-part key tbCountry, ParCodigo, ParLinea without any
			// other column.
			T000E16_A179tbCountry = new string[] {""} ;
			T000E16_A240ParCodigo = new short[1] ;
			T000E16_A243ParLinea = new short[1] ;
			// E3 and E2 use the same nine-entry layout as E15: three key columns followed by three
			// column-and-bool pairs.
			T000E3_A179tbCountry = new string[] {""} ;
			T000E3_A240ParCodigo = new short[1] ;
			T000E3_A243ParLinea = new short[1] ;
			T000E3_A242ParNombreArchivo = new string[] {""} ;
			T000E3_n242ParNombreArchivo = new bool[] {false} ;
			T000E3_A244ParExtensionArchivo = new string[] {""} ;
			T000E3_n244ParExtensionArchivo = new bool[] {false} ;
			T000E3_A249ParMetodo = new string[] {""} ;
			T000E3_n249ParMetodo = new bool[] {false} ;
			T000E2_A179tbCountry = new string[] {""} ;
			T000E2_A240ParCodigo = new short[1] ;
			T000E2_A243ParLinea = new short[1] ;
			T000E2_A242ParNombreArchivo = new string[] {""} ;
			T000E2_n242ParNombreArchivo = new bool[] {false} ;
			T000E2_A244ParExtensionArchivo = new string[] {""} ;
			T000E2_n244ParExtensionArchivo = new bool[] {false} ;
			T000E2_A249ParMetodo = new string[] {""} ;
			T000E2_n249ParMetodo = new bool[] {false} ;
			// E20 is the last buffer allocated and the last group bound, at position 18 of the
			// provider array.
			T000E20_A179tbCountry = new string[] {""} ;
			T000E20_A240ParCodigo = new short[1] ;
			T000E20_A243ParLinea = new short[1] ;
			// The grid row and column objects are created once here, while the subgrid lines
			// class, read-only class and dynamic URL strings start empty.
			Griderpparametros_archivosRow = new GXWebRow();
			subGriderpparametros_archivos_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Griderpparametros_archivosColumn = new GXWebColumn();
			// The provider gets 19 groups listed in cursor-number order from E2 at position 0 to
			// E20 at position 18. E6 sits at 4, E10 at 8 and E14 at 12. Six groups are empty, at
			// positions 9, 10, 11, 15, 16 and 17, so no column buffer is bound there. Moving or
			// dropping a group shifts every later position and pairs later statements with the
			// wrong buffers.
			pr_default = new DataStoreProvider(context, new erpparametros__default(),
				new Object[][] {
					new Object[] {
					T000E2_A179tbCountry, T000E2_A240ParCodigo, T000E2_A243ParLinea, T000E2_A242ParNombreArchivo, T000E2_n242ParNombreArchivo, T000E2_A244ParExtensionArchivo, T000E2_n244ParExtensionArchivo, T000E2_A249ParMetodo, T000E2_n249ParMetodo
					}
					, new Object[] {
					T000E3_A179tbCountry, T000E3_A240ParCodigo, T000E3_A243ParLinea, T000E3_A242ParNombreArchivo, T000E3_n242ParNombreArchivo, T000E3_A244ParExtensionArchivo, T000E3_n244ParExtensionArchivo, T000E3_A249ParMetodo, T000E3_n249ParMetodo
					}
					, new Object[] {
					T000E4_A240ParCodigo, T000E4_A366ParDescripcion, T000E4_n366ParDescripcion, T000E4_A241ParRutaLectura, T000E4_n241ParRutaLectura, T000E4_A248ParRutaProceso, T000E4_n248ParRutaProceso, T000E4_A254ParFTPServer, T000E4_n254ParFTPServer, T000E4_A255ParFTPUser,
					T000E4_n255ParFTPUser, T000E4_A256ParFTPPasswd, T000E4_n256ParFTPPasswd, T000E4_A367ParFTPRuta, T000E4_n367ParFTPRuta, T000E4_A368ParFTPRutaOrigen, T000E4_n368ParFTPRutaOrigen, T000E4_A369ParFTPRutaDestino, T000E4_n369ParFTPRutaDestino, T000E4_A370ParUsaFTP,
					T000E4_n370ParUsaFTP, T000E4_A371ParUsaWS, T000E4_n371ParUsaWS, T000E4_A374ParLocHost, T000E4_n374ParLocHost, T000E4_A375ParLocBaseUrl, T000E4_n375ParLocBaseUrl, T000E4_A785ParLocBaseUrlTokens, T000E4_n785ParLocBaseUrlTokens, T000E4_A376ParLocTimeOut,
					T000E4_n376ParLocTimeOut, T000E4_A787ParLocSecurity, T000E4_n787ParLocSecurity, T000E4_A788ParLocUsuario, T000E4_n788ParLocUsuario, T000E4_A786ParLocClave, T000E4_n786ParLocClave, T000E4_A529ParProxyHost, T000E4_n529ParProxyHost, T000E4_A530ParProxyPort,
					T000E4_n530ParProxyPort, T000E4_A540ParStockIdeal, T000E4_n540ParStockIdeal, T000E4_A549ParRutsmsg, T000E4_n549ParRutsmsg, T000E4_A587ParWsSigna, T000E4_n587ParWsSigna, T000E4_A179tbCountry
					}
					, new Object[] {
					T000E5_A240ParCodigo, T000E5_A366ParDescripcion, T000E5_n366ParDescripcion, T000E5_A241ParRutaLectura, T000E5_n241ParRutaLectura, T000E5_A248ParRutaProceso, T000E5_n248ParRutaProceso, T000E5_A254ParFTPServer, T000E5_n254ParFTPServer, T000E5_A255ParFTPUser,
					T000E5_n255ParFTPUser, T000E5_A256ParFTPPasswd, T000E5_n256ParFTPPasswd, T000E5_A367ParFTPRuta, T000E5_n367ParFTPRuta, T000E5_A368ParFTPRutaOrigen, T000E5_n368ParFTPRutaOrigen, T000E5_A369ParFTPRutaDestino, T000E5_n369ParFTPRutaDestino, T000E5_A370ParUsaFTP,
					T000E5_n370ParUsaFTP, T000E5_A371ParUsaWS, T000E5_n371ParUsaWS, T000E5_A374ParLocHost, T000E5_n374ParLocHost, T000E5_A375ParLocBaseUrl, T000E5_n375ParLocBaseUrl, T000E5_A785ParLocBaseUrlTokens, T000E5_n785ParLocBaseUrlTokens, T000E5_A376ParLocTimeOut,
					T000E5_n376ParLocTimeOut, T000E5_A787ParLocSecurity, T000E5_n787ParLocSecurity, T000E5_A788ParLocUsuario, T000E5_n788ParLocUsuario, T000E5_A786ParLocClave, T000E5_n786ParLocClave, T000E5_A529ParProxyHost, T000E5_n529ParProxyHost, T000E5_A530ParProxyPort,
					T000E5_n530ParProxyPort, T000E5_A540ParStockIdeal, T000E5_n540ParStockIdeal, T000E5_A549ParRutsmsg, T000E5_n549ParRutsmsg, T000E5_A587ParWsSigna, T000E5_n587ParWsSigna, T000E5_A179tbCountry
					}
					, new Object[] {
					T000E6_A179tbCountry
					}
					, new Object[] {
					T000E7_A240ParCodigo, T000E7_A366ParDescripcion, T000E7_n366ParDescripcion, T000E7_A241ParRutaLectura, T000E7_n241ParRutaLectura, T000E7_A248ParRutaProceso, T000E7_n248ParRutaProceso, T000E7_A254ParFTPServer, T000E7_n254ParFTPServer, T000E7_A255ParFTPUser,
					T000E7_n255ParFTPUser, T000E7_A256ParFTPPasswd, T000E7_n256ParFTPPasswd, T000E7_A367ParFTPRuta, T000E7_n367ParFTPRuta, T000E7_A368ParFTPRutaOrigen, T000E7_n368ParFTPRutaOrigen, T000E7_A369ParFTPRutaDestino, T000E7_n369ParFTPRutaDestino, T000E7_A370ParUsaFTP,
					T000E7_n370ParUsaFTP, T000E7_A371ParUsaWS, T000E7_n371ParUsaWS, T000E7_A374ParLocHost, T000E7_n374ParLocHost, T000E7_A375ParLocBaseUrl, T000E7_n375ParLocBaseUrl, T000E7_A785ParLocBaseUrlTokens, T000E7_n785ParLocBaseUrlTokens, T000E7_A376ParLocTimeOut,
					T000E7_n376ParLocTimeOut, T000E7_A787ParLocSecurity, T000E7_n787ParLocSecurity, T000E7_A788ParLocUsuario, T000E7_n788ParLocUsuario, T000E7_A786ParLocClave, T000E7_n786ParLocClave, T000E7_A529ParProxyHost, T000E7_n529ParProxyHost, T000E7_A530ParProxyPort,
					T000E7_n530ParProxyPort, T000E7_A540ParStockIdeal, T000E7_n540ParStockIdeal, T000E7_A549ParRutsmsg, T000E7_n549ParRutsmsg, T000E7_A587ParWsSigna, T000E7_n587ParWsSigna, T000E7_A179tbCountry
					}
					, new Object[] {
					T000E8_A179tbCountry, T000E8_A240ParCodigo
					}
					, new Object[] {
					T000E9_A179tbCountry, T000E9_A240ParCodigo
					}
					, new Object[] {
					T000E10_A179tbCountry, T000E10_A240ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000E14_A179tbCountry, T000E14_A240ParCodigo
					}
					, new Object[] {
					T000E15_A179tbCountry, T000E15_A240ParCodigo, T000E15_A243ParLinea, T000E15_A242ParNombreArchivo, T000E15_n242ParNombreArchivo, T000E15_A244ParExtensionArchivo, T000E15_n244ParExtensionArchivo, T000E15_A249ParMetodo, T000E15_n249ParMetodo
					}
					, new Object[] {
					T000E16_A179tbCountry, T000E16_A240ParCodigo, T000E16_A243ParLinea
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000E20_A179tbCountry, T000E20_A240ParCodigo, T000E20_A243ParLinea
					}
				}
			);
			// These lines run after the provider is built and set the tbCountry key back to "" in
			// both its Z and A forms.
			Z179tbCountry = "";
			A179tbCountry = "";
			// ParWsSigna is set to zero in its Z, A and i forms. n587ParWsSigna is set to false
			// after each of the three, so its final value is false.
			Z587ParWsSigna = 0;
			n587ParWsSigna = false;
			A587ParWsSigna = 0;
			n587ParWsSigna = false;
			// i587ParWsSigna is only assigned here, in this method, alongside the Z and A forms of
			// the same column.
			i587ParWsSigna = 0;
			n587ParWsSigna = false;
		}

	}
}
