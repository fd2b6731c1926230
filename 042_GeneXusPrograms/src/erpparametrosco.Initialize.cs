/*
 * Gives every working field of the erpparametrosco web form a starting value, then creates the
 * data store provider that connects numbered cursors to single-row buffers. The fields fall into
 * families that share a numbered suffix. A-prefixed fields hold current values, Z-prefixed ones
 * are their counterparts, and n-prefixed booleans are null flags. T001Hn-prefixed arrays each
 * receive one column of one fetched row. The provider pairs the cursor definitions in
 * erpparametrosco__default with these arrays by position, so ordering matters in both places. A
 * few key and ParWsSigna fields are set again once the provider exists.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class erpparametrosco : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook. The body only assigns fields and builds objects, reading
      /// nothing back. It sets strings to empty, numbers to zero and flags to false, so later code
      /// that compares or concatenates them starts from known values rather than null. The
      /// DataStoreProvider is created partway through, and the final assignments follow it, so
      /// calls inserted before the provider line cannot use pr_default.
      /// </summary>
      public override void initialize( )
      {
         // Every string field below is set to the empty string rather than left null. Code that
         // appends to or compares these fields then works on the first request without null
         // checks.
         sPrefix = "";
         // The wcpO-prefixed fields share their suffixes with the A179tbCountry key and the
         // Gx_mode field. They start empty here alongside them.
         wcpOA179tbCountry = "";
         wcpOGx_mode = "";
         // Z-prefixed fields mirror the A-prefixed fields of the same suffix, each starting empty.
         // A number of Z fields also get no string initialiser here. Those are numeric or set at
         // the end of the method.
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
         Z529ParProxyHost = "";
         Z549ParRutsmsg = "";
         Z242ParNombreArchivo = "";
         Z244ParExtensionArchivo = "";
         Z249ParMetodo = "";
         // Working buffers for building commands, reading the first web parameter with its backup
         // copy, and holding the form key. Each starts empty so the first use finds a defined
         // value.
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created for each initialisation. Form therefore holds an object
         // from here on, and code that writes form properties needs no null check.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // A370ParUsaFTP and A371ParUsaWS are set here, ahead of the other A fields. A value
         // assigned to them later in this method would overwrite this one, so the order only
         // matters if such a line is added.
         A370ParUsaFTP = "";
         A371ParUsaWS = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         // Each image button has a Jsonclick field plus a matching separator Jsonclick field. That
         // gives two empty strings per button for first, previous, next, last, select, enter2,
         // cancel2 and delete2.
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
         // Label Jsonclick fields alternate with the A-prefixed value fields they sit beside on
         // the form. Each string starts empty.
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
         lblTextblockparftpserver6_Jsonclick = "";
         lblTextblockparftppasswd2_Jsonclick = "";
         A367ParFTPRuta = "";
         lblTextblockparftpserver7_Jsonclick = "";
         A529ParProxyHost = "";
         lblTextblockparftppasswd3_Jsonclick = "";
         A368ParFTPRutaOrigen = "";
         lblTextblockparftppasswd5_Jsonclick = "";
         lblTextblockparftppasswd4_Jsonclick = "";
         A369ParFTPRutaDestino = "";
         lblTextblockparftppasswd6_Jsonclick = "";
         lblTitlearchivos_Jsonclick = "";
         // The grid container takes context in its constructor, so context must already be
         // available when initialize runs. The row and column objects for the same grid are
         // created further down.
         Griderpparametros_archivosContainer = new GXWebGrid( context);
         // sMode22 and, below, sMode21 are separate mode strings, each starting empty.
         sMode22 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         A549ParRutsmsg = "";
         // forbiddenHiddens and hsh, and below forbiddenHiddens2 and hsh2, form two property-bag
         // and string pairs. Both bags are new, empty GXProperties objects.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode21 = "";
         // Event name, grid id, row id and event type strings start empty. Code that parses an
         // incoming event into them then starts from a known state.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The end-of-transaction message text and code start empty.
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // The three A-prefixed line fields for file name, extension and method are reset here.
         // Their T001Hn buffer counterparts are created further down.
         A242ParNombreArchivo = "";
         A244ParExtensionArchivo = "";
         A249ParMetodo = "";
         // Each string buffer is a one-element array holding "". Each numeric buffer is new T[1],
         // which holds 0, and each null-flag buffer holds false. One element is enough because the
         // provider writes one row's column value into index 0.
         T001H6_A179tbCountry = new string[] {""} ;
         // T001H7 receives the full header row. ParCodigo comes first, then each nullable column
         // as a value array followed by its n flag array, with tbCountry last. The provider entry
         // for this cursor lists the arrays in exactly that sequence.
         T001H7_A240ParCodigo = new short[1] ;
         T001H7_A366ParDescripcion = new string[] {""} ;
         T001H7_n366ParDescripcion = new bool[] {false} ;
         T001H7_A241ParRutaLectura = new string[] {""} ;
         T001H7_n241ParRutaLectura = new bool[] {false} ;
         T001H7_A248ParRutaProceso = new string[] {""} ;
         T001H7_n248ParRutaProceso = new bool[] {false} ;
         T001H7_A254ParFTPServer = new string[] {""} ;
         T001H7_n254ParFTPServer = new bool[] {false} ;
         T001H7_A255ParFTPUser = new string[] {""} ;
         T001H7_n255ParFTPUser = new bool[] {false} ;
         T001H7_A256ParFTPPasswd = new string[] {""} ;
         T001H7_n256ParFTPPasswd = new bool[] {false} ;
         T001H7_A367ParFTPRuta = new string[] {""} ;
         T001H7_n367ParFTPRuta = new bool[] {false} ;
         T001H7_A368ParFTPRutaOrigen = new string[] {""} ;
         T001H7_n368ParFTPRutaOrigen = new bool[] {false} ;
         T001H7_A369ParFTPRutaDestino = new string[] {""} ;
         T001H7_n369ParFTPRutaDestino = new bool[] {false} ;
         T001H7_A370ParUsaFTP = new string[] {""} ;
         T001H7_n370ParUsaFTP = new bool[] {false} ;
         T001H7_A371ParUsaWS = new string[] {""} ;
         T001H7_n371ParUsaWS = new bool[] {false} ;
         T001H7_A374ParLocHost = new string[] {""} ;
         T001H7_n374ParLocHost = new bool[] {false} ;
         T001H7_A375ParLocBaseUrl = new string[] {""} ;
         T001H7_n375ParLocBaseUrl = new bool[] {false} ;
         // Numeric columns use typed arrays: short for ParLocTimeOut and ParWsSigna, int for
         // ParProxyPort, and decimal for ParStockIdeal. Each starts at 0 with its null flag false.
         T001H7_A376ParLocTimeOut = new short[1] ;
         T001H7_n376ParLocTimeOut = new bool[] {false} ;
         T001H7_A529ParProxyHost = new string[] {""} ;
         T001H7_n529ParProxyHost = new bool[] {false} ;
         T001H7_A530ParProxyPort = new int[1] ;
         T001H7_n530ParProxyPort = new bool[] {false} ;
         T001H7_A540ParStockIdeal = new decimal[1] ;
         T001H7_n540ParStockIdeal = new bool[] {false} ;
         T001H7_A549ParRutsmsg = new string[] {""} ;
         T001H7_n549ParRutsmsg = new bool[] {false} ;
         T001H7_A587ParWsSigna = new short[1] ;
         T001H7_n587ParWsSigna = new bool[] {false} ;
         T001H7_A179tbCountry = new string[] {""} ;
         // T001H8 carries only the two key columns, tbCountry and ParCodigo.
         T001H8_A179tbCountry = new string[] {""} ;
         T001H8_A240ParCodigo = new short[1] ;
         // T001H5 has the same 40-buffer layout as T001H7: ParCodigo, then 19 value and flag
         // pairs, then tbCountry. Its provider entry follows that layout.
         T001H5_A240ParCodigo = new short[1] ;
         T001H5_A366ParDescripcion = new string[] {""} ;
         T001H5_n366ParDescripcion = new bool[] {false} ;
         T001H5_A241ParRutaLectura = new string[] {""} ;
         T001H5_n241ParRutaLectura = new bool[] {false} ;
         T001H5_A248ParRutaProceso = new string[] {""} ;
         T001H5_n248ParRutaProceso = new bool[] {false} ;
         T001H5_A254ParFTPServer = new string[] {""} ;
         T001H5_n254ParFTPServer = new bool[] {false} ;
         T001H5_A255ParFTPUser = new string[] {""} ;
         T001H5_n255ParFTPUser = new bool[] {false} ;
         T001H5_A256ParFTPPasswd = new string[] {""} ;
         T001H5_n256ParFTPPasswd = new bool[] {false} ;
         T001H5_A367ParFTPRuta = new string[] {""} ;
         T001H5_n367ParFTPRuta = new bool[] {false} ;
         T001H5_A368ParFTPRutaOrigen = new string[] {""} ;
         T001H5_n368ParFTPRutaOrigen = new bool[] {false} ;
         T001H5_A369ParFTPRutaDestino = new string[] {""} ;
         T001H5_n369ParFTPRutaDestino = new bool[] {false} ;
         T001H5_A370ParUsaFTP = new string[] {""} ;
         T001H5_n370ParUsaFTP = new bool[] {false} ;
         T001H5_A371ParUsaWS = new string[] {""} ;
         T001H5_n371ParUsaWS = new bool[] {false} ;
         T001H5_A374ParLocHost = new string[] {""} ;
         T001H5_n374ParLocHost = new bool[] {false} ;
         T001H5_A375ParLocBaseUrl = new string[] {""} ;
         T001H5_n375ParLocBaseUrl = new bool[] {false} ;
         T001H5_A376ParLocTimeOut = new short[1] ;
         T001H5_n376ParLocTimeOut = new bool[] {false} ;
         T001H5_A529ParProxyHost = new string[] {""} ;
         T001H5_n529ParProxyHost = new bool[] {false} ;
         T001H5_A530ParProxyPort = new int[1] ;
         T001H5_n530ParProxyPort = new bool[] {false} ;
         T001H5_A540ParStockIdeal = new decimal[1] ;
         T001H5_n540ParStockIdeal = new bool[] {false} ;
         T001H5_A549ParRutsmsg = new string[] {""} ;
         T001H5_n549ParRutsmsg = new bool[] {false} ;
         T001H5_A587ParWsSigna = new short[1] ;
         T001H5_n587ParWsSigna = new bool[] {false} ;
         T001H5_A179tbCountry = new string[] {""} ;
         // T001H9 and T001H10 each carry only tbCountry and ParCodigo, like T001H8.
         T001H9_A179tbCountry = new string[] {""} ;
         T001H9_A240ParCodigo = new short[1] ;
         T001H10_A179tbCountry = new string[] {""} ;
         T001H10_A240ParCodigo = new short[1] ;
         // T001H4 repeats the 40-buffer header layout used by T001H5 and T001H7.
         T001H4_A240ParCodigo = new short[1] ;
         T001H4_A366ParDescripcion = new string[] {""} ;
         T001H4_n366ParDescripcion = new bool[] {false} ;
         T001H4_A241ParRutaLectura = new string[] {""} ;
         T001H4_n241ParRutaLectura = new bool[] {false} ;
         T001H4_A248ParRutaProceso = new string[] {""} ;
         T001H4_n248ParRutaProceso = new bool[] {false} ;
         T001H4_A254ParFTPServer = new string[] {""} ;
         T001H4_n254ParFTPServer = new bool[] {false} ;
         T001H4_A255ParFTPUser = new string[] {""} ;
         T001H4_n255ParFTPUser = new bool[] {false} ;
         T001H4_A256ParFTPPasswd = new string[] {""} ;
         T001H4_n256ParFTPPasswd = new bool[] {false} ;
         T001H4_A367ParFTPRuta = new string[] {""} ;
         T001H4_n367ParFTPRuta = new bool[] {false} ;
         T001H4_A368ParFTPRutaOrigen = new string[] {""} ;
         T001H4_n368ParFTPRutaOrigen = new bool[] {false} ;
         T001H4_A369ParFTPRutaDestino = new string[] {""} ;
         T001H4_n369ParFTPRutaDestino = new bool[] {false} ;
         T001H4_A370ParUsaFTP = new string[] {""} ;
         T001H4_n370ParUsaFTP = new bool[] {false} ;
         T001H4_A371ParUsaWS = new string[] {""} ;
         T001H4_n371ParUsaWS = new bool[] {false} ;
         T001H4_A374ParLocHost = new string[] {""} ;
         T001H4_n374ParLocHost = new bool[] {false} ;
         T001H4_A375ParLocBaseUrl = new string[] {""} ;
         T001H4_n375ParLocBaseUrl = new bool[] {false} ;
         T001H4_A376ParLocTimeOut = new short[1] ;
         T001H4_n376ParLocTimeOut = new bool[] {false} ;
         T001H4_A529ParProxyHost = new string[] {""} ;
         T001H4_n529ParProxyHost = new bool[] {false} ;
         T001H4_A530ParProxyPort = new int[1] ;
         T001H4_n530ParProxyPort = new bool[] {false} ;
         T001H4_A540ParStockIdeal = new decimal[1] ;
         T001H4_n540ParStockIdeal = new bool[] {false} ;
         T001H4_A549ParRutsmsg = new string[] {""} ;
         T001H4_n549ParRutsmsg = new bool[] {false} ;
         T001H4_A587ParWsSigna = new short[1] ;
         T001H4_n587ParWsSigna = new bool[] {false} ;
         T001H4_A179tbCountry = new string[] {""} ;
         // T001H14 carries tbCountry and ParCodigo only.
         T001H14_A179tbCountry = new string[] {""} ;
         T001H14_A240ParCodigo = new short[1] ;
         // T001H15 holds a full line row: the three key columns tbCountry, ParCodigo and ParLinea,
         // then three value and flag pairs. That makes nine buffers.
         T001H15_A179tbCountry = new string[] {""} ;
         T001H15_A240ParCodigo = new short[1] ;
         T001H15_A243ParLinea = new short[1] ;
         T001H15_A242ParNombreArchivo = new string[] {""} ;
         T001H15_n242ParNombreArchivo = new bool[] {false} ;
         T001H15_A244ParExtensionArchivo = new string[] {""} ;
         T001H15_n244ParExtensionArchivo = new bool[] {false} ;
         T001H15_A249ParMetodo = new string[] {""} ;
         T001H15_n249ParMetodo = new bool[] {false} ;
         // T001H16 carries the three key columns only.
         T001H16_A179tbCountry = new string[] {""} ;
         T001H16_A240ParCodigo = new short[1] ;
         T001H16_A243ParLinea = new short[1] ;
         // T001H3 and T001H2 use the same nine-buffer line layout as T001H15.
         T001H3_A179tbCountry = new string[] {""} ;
         T001H3_A240ParCodigo = new short[1] ;
         T001H3_A243ParLinea = new short[1] ;
         T001H3_A242ParNombreArchivo = new string[] {""} ;
         T001H3_n242ParNombreArchivo = new bool[] {false} ;
         T001H3_A244ParExtensionArchivo = new string[] {""} ;
         T001H3_n244ParExtensionArchivo = new bool[] {false} ;
         T001H3_A249ParMetodo = new string[] {""} ;
         T001H3_n249ParMetodo = new bool[] {false} ;
         T001H2_A179tbCountry = new string[] {""} ;
         T001H2_A240ParCodigo = new short[1] ;
         T001H2_A243ParLinea = new short[1] ;
         T001H2_A242ParNombreArchivo = new string[] {""} ;
         T001H2_n242ParNombreArchivo = new bool[] {false} ;
         T001H2_A244ParExtensionArchivo = new string[] {""} ;
         T001H2_n244ParExtensionArchivo = new bool[] {false} ;
         T001H2_A249ParMetodo = new string[] {""} ;
         T001H2_n249ParMetodo = new bool[] {false} ;
         // T001H20 carries only the three line key columns.
         T001H20_A179tbCountry = new string[] {""} ;
         T001H20_A240ParCodigo = new short[1] ;
         T001H20_A243ParLinea = new short[1] ;
         // The grid row, line-class string, read-only class string, dynamic URL, form-process
         // string and body style start empty or new.
         Griderpparametros_archivosRow = new GXWebRow();
         subGriderpparametros_archivos_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // A fresh GXWebColumn for the grid is created before the provider. It has no dependency
         // on pr_default.
         Griderpparametros_archivosColumn = new GXWebColumn();
         // The outer array has 19 entries, and position k holds the buffers for cursor T001H(k+2).
         // For example, T001H2 is at index 0, T001H7 at 5 and T001H20 at 18. The empty entries at
         // 9 to 11 and 15 to 17 stand for T001H11 to T001H13 and T001H17 to T001H19, which have no
         // output buffers. Inserting or removing an entry shifts every later cursor onto the wrong
         // buffers.
         this.pr_default = new DataStoreProvider(context, new erpparametrosco__default(),
            new Object[][] {
                new Object[] {
               T001H2_A179tbCountry, T001H2_A240ParCodigo, T001H2_A243ParLinea, T001H2_A242ParNombreArchivo, T001H2_n242ParNombreArchivo, T001H2_A244ParExtensionArchivo, T001H2_n244ParExtensionArchivo, T001H2_A249ParMetodo, T001H2_n249ParMetodo
               }
               , new Object[] {
               T001H3_A179tbCountry, T001H3_A240ParCodigo, T001H3_A243ParLinea, T001H3_A242ParNombreArchivo, T001H3_n242ParNombreArchivo, T001H3_A244ParExtensionArchivo, T001H3_n244ParExtensionArchivo, T001H3_A249ParMetodo, T001H3_n249ParMetodo
               }
               , new Object[] {
               T001H4_A240ParCodigo, T001H4_A366ParDescripcion, T001H4_n366ParDescripcion, T001H4_A241ParRutaLectura, T001H4_n241ParRutaLectura, T001H4_A248ParRutaProceso, T001H4_n248ParRutaProceso, T001H4_A254ParFTPServer, T001H4_n254ParFTPServer, T001H4_A255ParFTPUser,
               T001H4_n255ParFTPUser, T001H4_A256ParFTPPasswd, T001H4_n256ParFTPPasswd, T001H4_A367ParFTPRuta, T001H4_n367ParFTPRuta, T001H4_A368ParFTPRutaOrigen, T001H4_n368ParFTPRutaOrigen, T001H4_A369ParFTPRutaDestino, T001H4_n369ParFTPRutaDestino, T001H4_A370ParUsaFTP,
               T001H4_n370ParUsaFTP, T001H4_A371ParUsaWS, T001H4_n371ParUsaWS, T001H4_A374ParLocHost, T001H4_n374ParLocHost, T001H4_A375ParLocBaseUrl, T001H4_n375ParLocBaseUrl, T001H4_A376ParLocTimeOut, T001H4_n376ParLocTimeOut, T001H4_A529ParProxyHost,
               T001H4_n529ParProxyHost, T001H4_A530ParProxyPort, T001H4_n530ParProxyPort, T001H4_A540ParStockIdeal, T001H4_n540ParStockIdeal, T001H4_A549ParRutsmsg, T001H4_n549ParRutsmsg, T001H4_A587ParWsSigna, T001H4_n587ParWsSigna, T001H4_A179tbCountry
               }
               , new Object[] {
               T001H5_A240ParCodigo, T001H5_A366ParDescripcion, T001H5_n366ParDescripcion, T001H5_A241ParRutaLectura, T001H5_n241ParRutaLectura, T001H5_A248ParRutaProceso, T001H5_n248ParRutaProceso, T001H5_A254ParFTPServer, T001H5_n254ParFTPServer, T001H5_A255ParFTPUser,
               T001H5_n255ParFTPUser, T001H5_A256ParFTPPasswd, T001H5_n256ParFTPPasswd, T001H5_A367ParFTPRuta, T001H5_n367ParFTPRuta, T001H5_A368ParFTPRutaOrigen, T001H5_n368ParFTPRutaOrigen, T001H5_A369ParFTPRutaDestino, T001H5_n369ParFTPRutaDestino, T001H5_A370ParUsaFTP,
               T001H5_n370ParUsaFTP, T001H5_A371ParUsaWS, T001H5_n371ParUsaWS, T001H5_A374ParLocHost, T001H5_n374ParLocHost, T001H5_A375ParLocBaseUrl, T001H5_n375ParLocBaseUrl, T001H5_A376ParLocTimeOut, T001H5_n376ParLocTimeOut, T001H5_A529ParProxyHost,
               T001H5_n529ParProxyHost, T001H5_A530ParProxyPort, T001H5_n530ParProxyPort, T001H5_A540ParStockIdeal, T001H5_n540ParStockIdeal, T001H5_A549ParRutsmsg, T001H5_n549ParRutsmsg, T001H5_A587ParWsSigna, T001H5_n587ParWsSigna, T001H5_A179tbCountry
               }
               , new Object[] {
               T001H6_A179tbCountry
               }
               , new Object[] {
               T001H7_A240ParCodigo, T001H7_A366ParDescripcion, T001H7_n366ParDescripcion, T001H7_A241ParRutaLectura, T001H7_n241ParRutaLectura, T001H7_A248ParRutaProceso, T001H7_n248ParRutaProceso, T001H7_A254ParFTPServer, T001H7_n254ParFTPServer, T001H7_A255ParFTPUser,
               T001H7_n255ParFTPUser, T001H7_A256ParFTPPasswd, T001H7_n256ParFTPPasswd, T001H7_A367ParFTPRuta, T001H7_n367ParFTPRuta, T001H7_A368ParFTPRutaOrigen, T001H7_n368ParFTPRutaOrigen, T001H7_A369ParFTPRutaDestino, T001H7_n369ParFTPRutaDestino, T001H7_A370ParUsaFTP,
               T001H7_n370ParUsaFTP, T001H7_A371ParUsaWS, T001H7_n371ParUsaWS, T001H7_A374ParLocHost, T001H7_n374ParLocHost, T001H7_A375ParLocBaseUrl, T001H7_n375ParLocBaseUrl, T001H7_A376ParLocTimeOut, T001H7_n376ParLocTimeOut, T001H7_A529ParProxyHost,
               T001H7_n529ParProxyHost, T001H7_A530ParProxyPort, T001H7_n530ParProxyPort, T001H7_A540ParStockIdeal, T001H7_n540ParStockIdeal, T001H7_A549ParRutsmsg, T001H7_n549ParRutsmsg, T001H7_A587ParWsSigna, T001H7_n587ParWsSigna, T001H7_A179tbCountry
               }
               , new Object[] {
               T001H8_A179tbCountry, T001H8_A240ParCodigo
               }
               , new Object[] {
               T001H9_A179tbCountry, T001H9_A240ParCodigo
               }
               , new Object[] {
               T001H10_A179tbCountry, T001H10_A240ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001H14_A179tbCountry, T001H14_A240ParCodigo
               }
               , new Object[] {
               T001H15_A179tbCountry, T001H15_A240ParCodigo, T001H15_A243ParLinea, T001H15_A242ParNombreArchivo, T001H15_n242ParNombreArchivo, T001H15_A244ParExtensionArchivo, T001H15_n244ParExtensionArchivo, T001H15_A249ParMetodo, T001H15_n249ParMetodo
               }
               , new Object[] {
               T001H16_A179tbCountry, T001H16_A240ParCodigo, T001H16_A243ParLinea
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001H20_A179tbCountry, T001H20_A240ParCodigo, T001H20_A243ParLinea
               }
            }
         );
         // After the provider exists, the tbCountry key pair is cleared again.
         Z179tbCountry = "";
         A179tbCountry = "";
         // The ParWsSigna value is zeroed in its Z, A and i forms. The n587 null flag is set false
         // after each assignment, so it ends false.
         Z587ParWsSigna = 0;
         n587ParWsSigna = false;
         A587ParWsSigna = 0;
         n587ParWsSigna = false;
         i587ParWsSigna = 0;
         n587ParWsSigna = false;
      }
   }
}
