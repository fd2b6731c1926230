/*
 * Sets up the wlog_chasis page by resetting its fields to empty defaults and creating its form,
 * grids and rows. It also creates one-element result buffers and hands them, grouped by cursor, to
 * two data store providers. The wlog_chasis__default helper gives the default provider its
 * cursors: getCursors builds the cursor list, getDynamicStatement produces the SQL for the first
 * cursor with a filter that depends on the access code, and getResults copies each fetched row
 * into the buffers by position. The order of the buffers passed to each provider must match the
 * buf indexes used when results are read.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class wlog_chasis : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets every working field to an empty string, DateTime.MinValue, a zero-filled array or a
      /// new object. It then builds the providers that hold references to the H001X* buffers, so
      /// this must run before any cursor of pr_default or pr_finanzas is opened or fetched.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV5tbcountry = "";
         wcpOAV6sch_Vin = "";
         wcpOAV36Op = "";
         wcpOAV21Tgt_FVDTNR = "";
         wcpOAV23CCSGrupoID = "";
         wcpOAV24CCSGrupoDescripcion = "";
         wcpOAV27RZAgente = "";
         wcpOAV25op1 = "";
         // DateTime.MinValue is used as the empty date for date fields throughout this method.
         wcpOAV29Sch_FechaEntrega = DateTime.MinValue;
         wcpOAV30Sch_DestinoGD = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV11TipoAccCod = "";
         GXKey = "";
         A683DTESii2_tbCountry = "";
         A663DTESii2_GuiaChasis = "";
         A654DTESii2_FchEmis = DateTime.MinValue;
         A679DTESii2_SiiEstado = "";
         A675DTESii2_RutRecep = "";
         A704DTESii2_AgenteLocal = "";
         A556AgenteDirDest = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         // Both grid containers take the current context, so they are created here instead of in
         // field initializers.
         Grid2Container = new GXWebGrid( context);
         sStyleString = "";
         Grid1Container = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A179tbCountry = "";
         A588Sch_Vin = "";
         A693Sch_EveEstadoNombre = "";
         A692Sch_EveEstadoFecha = (DateTime)(DateTime.MinValue);
         A691Sch_EveAgendamiento = "";
         A793Sch_EveZona = "";
         A796Sch_EveEstadoGP = "";
         A694Sch_EveFecha = DateTime.MinValue;
         A695Sch_EveHora = "";
         AV15ImgVer = "";
         AV9DTESii2_FchEmis = DateTime.MinValue;
         AV8DTESii2_AgenteLocal = "";
         AV14AgenteDireccion = "";
         AV32DTESii2_SiiEstado = "";
         scmdbuf = "";
         // Each H001X2 array has exactly one element and receives one column of the current row of
         // cursor 0. Each n-prefixed bool array receives that column's null flag from getResults.
         // A179tbCountry, A588Sch_Vin, A692Sch_EveEstadoFecha and A693Sch_EveEstadoNombre have no
         // flag because getResults records none for them.
         H001X2_A697Sch_TipoAgendamiento = new string[] {""} ;
         H001X2_n697Sch_TipoAgendamiento = new bool[] {false} ;
         H001X2_A605Sch_EstadoActual = new string[] {""} ;
         H001X2_n605Sch_EstadoActual = new bool[] {false} ;
         // new short[1] starts at 0, which plays the same role as the empty string for the string
         // buffers.
         H001X2_A639Sch_GrupoEstadoID = new short[1] ;
         H001X2_n639Sch_GrupoEstadoID = new bool[] {false} ;
         H001X2_A179tbCountry = new string[] {""} ;
         H001X2_A588Sch_Vin = new string[] {""} ;
         H001X2_A723Sch_Comentario = new string[] {""} ;
         H001X2_n723Sch_Comentario = new bool[] {false} ;
         H001X2_A732Sch_ComentarioInterno = new string[] {""} ;
         H001X2_n732Sch_ComentarioInterno = new bool[] {false} ;
         H001X2_A623Tgt_FZGKOMM = new string[] {""} ;
         H001X2_n623Tgt_FZGKOMM = new bool[] {false} ;
         H001X2_A622Tgt_HDL = new string[] {""} ;
         H001X2_n622Tgt_HDL = new bool[] {false} ;
         H001X2_A592Tgt_Modbez = new string[] {""} ;
         H001X2_n592Tgt_Modbez = new bool[] {false} ;
         H001X2_A594Tgt_Color = new string[] {""} ;
         H001X2_n594Tgt_Color = new bool[] {false} ;
         H001X2_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         H001X2_n603Sch_FechaArribo = new bool[] {false} ;
         H001X2_A640Sch_GrupoEstadoNombre = new string[] {""} ;
         H001X2_n640Sch_GrupoEstadoNombre = new bool[] {false} ;
         H001X2_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         H001X2_n700Sch_FechaEntrega = new bool[] {false} ;
         H001X2_A702Sch_DestinoGD = new string[] {""} ;
         H001X2_n702Sch_DestinoGD = new bool[] {false} ;
         H001X2_A731Sch_NombreAgendamiento = new string[] {""} ;
         H001X2_n731Sch_NombreAgendamiento = new bool[] {false} ;
         H001X2_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         H001X2_n593Tgt_FakDat = new bool[] {false} ;
         H001X2_A726Sch_EveStatus = new short[1] ;
         H001X2_n726Sch_EveStatus = new bool[] {false} ;
         H001X2_A695Sch_EveHora = new string[] {""} ;
         H001X2_n695Sch_EveHora = new bool[] {false} ;
         H001X2_A694Sch_EveFecha = new DateTime[] {DateTime.MinValue} ;
         H001X2_n694Sch_EveFecha = new bool[] {false} ;
         H001X2_A796Sch_EveEstadoGP = new string[] {""} ;
         H001X2_n796Sch_EveEstadoGP = new bool[] {false} ;
         H001X2_A793Sch_EveZona = new string[] {""} ;
         H001X2_n793Sch_EveZona = new bool[] {false} ;
         H001X2_A691Sch_EveAgendamiento = new string[] {""} ;
         H001X2_n691Sch_EveAgendamiento = new bool[] {false} ;
         H001X2_A692Sch_EveEstadoFecha = new DateTime[] {DateTime.MinValue} ;
         H001X2_A693Sch_EveEstadoNombre = new string[] {""} ;
         A697Sch_TipoAgendamiento = "";
         A605Sch_EstadoActual = "";
         A723Sch_Comentario = "";
         A732Sch_ComentarioInterno = "";
         A623Tgt_FZGKOMM = "";
         A622Tgt_HDL = "";
         A592Tgt_Modbez = "";
         A594Tgt_Color = "";
         A603Sch_FechaArribo = DateTime.MinValue;
         A640Sch_GrupoEstadoNombre = "";
         A700Sch_FechaEntrega = DateTime.MinValue;
         A702Sch_DestinoGD = "";
         A731Sch_NombreAgendamiento = "";
         A593Tgt_FakDat = DateTime.MinValue;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV33Sch_DestinoDO = "";
         AV31sch_Comentario = "";
         AV34sch_ComentarioInterno = "";
         AV12SdtParametros = new SdtSdtParametros(this.context);
         // The session is taken from the request context, so it reflects the current user's
         // session and not a new object.
         AV13Websession = context.GetSession();
         AV22usrCod = "";
         AV19URL = "";
         AV18InvoiceType = "";
         AV16InvoiceNumber = "";
         // These are the buffers for the first cursor of pr_finanzas, in the order they are passed
         // to that provider below.
         H001X3_A446SAPNumber = new string[] {""} ;
         H001X3_A432InvoiceNumber = new string[] {""} ;
         H001X3_A715InvoiceType = new string[] {""} ;
         H001X3_A179tbCountry = new string[] {""} ;
         H001X3_A717SAPSIIXML = new string[] {""} ;
         H001X3_n717SAPSIIXML = new bool[] {false} ;
         H001X3_A716SAPSIGPDF = new string[] {""} ;
         H001X3_n716SAPSIGPDF = new bool[] {false} ;
         A446SAPNumber = "";
         A432InvoiceNumber = "";
         A715InvoiceType = "";
         A717SAPSIIXML = "";
         A716SAPSIGPDF = "";
         AV20window = new GXWindow();
         GXt_char1 = "";
         AV39Imgver_GXI = "";
         // These are the buffers for the second cursor of pr_finanzas. Folio and TipoDTE have no
         // null flag.
         H001X4_A683DTESii2_tbCountry = new string[] {""} ;
         H001X4_A685DTESii2_TipoDTE = new short[1] ;
         H001X4_A663DTESii2_GuiaChasis = new string[] {""} ;
         H001X4_n663DTESii2_GuiaChasis = new bool[] {false} ;
         H001X4_A675DTESii2_RutRecep = new string[] {""} ;
         H001X4_n675DTESii2_RutRecep = new bool[] {false} ;
         H001X4_A679DTESii2_SiiEstado = new string[] {""} ;
         H001X4_n679DTESii2_SiiEstado = new bool[] {false} ;
         H001X4_A703DTESii2_AgenteCodigo = new int[1] ;
         H001X4_n703DTESii2_AgenteCodigo = new bool[] {false} ;
         H001X4_A704DTESii2_AgenteLocal = new string[] {""} ;
         H001X4_n704DTESii2_AgenteLocal = new bool[] {false} ;
         H001X4_A657DTESii2_Folio = new long[1] ;
         H001X4_A654DTESii2_FchEmis = new DateTime[] {DateTime.MinValue} ;
         H001X4_n654DTESii2_FchEmis = new bool[] {false} ;
         // Despite its name, this H001X5 pair is read by cursor index 1 of pr_default, because it
         // is the second inner array passed to that provider.
         H001X5_A556AgenteDirDest = new string[] {""} ;
         H001X5_n556AgenteDirDest = new bool[] {false} ;
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTxthist2_Jsonclick = "";
         sImgUrl = "";
         imgBtneditint_Jsonclick = "";
         imgBtnsaveint_Jsonclick = "";
         lblTxthist_Jsonclick = "";
         imgBtnedit_Jsonclick = "";
         imgBtnsave_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         imgBtneditdo_Jsonclick = "";
         imgBtnsavedo_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid2Row = new GXWebRow();
         subGrid2_Linesclass = "";
         ROClassString = "";
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         Grid2Column = new GXWebColumn();
         // The outer array index is the cursor number, and the inner array order is the buf index
         // in getResults. For example, H001X2_A697Sch_TipoAgendamiento is buf[0], its flag is
         // buf[1], and H001X2_A693Sch_EveEstadoNombre is buf[45]. Inserting or reordering an entry
         // shifts every later index and sends values into buffers of the wrong type.
         pr_default = new DataStoreProvider(context, new wlog_chasis__default(),
            new Object[][] {
                new Object[] {
               H001X2_A697Sch_TipoAgendamiento, H001X2_n697Sch_TipoAgendamiento, H001X2_A605Sch_EstadoActual, H001X2_n605Sch_EstadoActual, H001X2_A639Sch_GrupoEstadoID, H001X2_n639Sch_GrupoEstadoID, H001X2_A179tbCountry, H001X2_A588Sch_Vin, H001X2_A723Sch_Comentario, H001X2_n723Sch_Comentario,
               H001X2_A732Sch_ComentarioInterno, H001X2_n732Sch_ComentarioInterno, H001X2_A623Tgt_FZGKOMM, H001X2_n623Tgt_FZGKOMM, H001X2_A622Tgt_HDL, H001X2_n622Tgt_HDL, H001X2_A592Tgt_Modbez, H001X2_n592Tgt_Modbez, H001X2_A594Tgt_Color, H001X2_n594Tgt_Color,
               H001X2_A603Sch_FechaArribo, H001X2_n603Sch_FechaArribo, H001X2_A640Sch_GrupoEstadoNombre, H001X2_n640Sch_GrupoEstadoNombre, H001X2_A700Sch_FechaEntrega, H001X2_n700Sch_FechaEntrega, H001X2_A702Sch_DestinoGD, H001X2_n702Sch_DestinoGD, H001X2_A731Sch_NombreAgendamiento, H001X2_n731Sch_NombreAgendamiento,
               H001X2_A593Tgt_FakDat, H001X2_n593Tgt_FakDat, H001X2_A726Sch_EveStatus, H001X2_n726Sch_EveStatus, H001X2_A695Sch_EveHora, H001X2_n695Sch_EveHora, H001X2_A694Sch_EveFecha, H001X2_n694Sch_EveFecha, H001X2_A796Sch_EveEstadoGP, H001X2_n796Sch_EveEstadoGP,
               H001X2_A793Sch_EveZona, H001X2_n793Sch_EveZona, H001X2_A691Sch_EveAgendamiento, H001X2_n691Sch_EveAgendamiento, H001X2_A692Sch_EveEstadoFecha, H001X2_A693Sch_EveEstadoNombre
               }
               , new Object[] {
               H001X5_A556AgenteDirDest, H001X5_n556AgenteDirDest
               }
            }
         );
         // This groups the H001X3 and H001X4 buffers the same way for the finance store. Their row
         // mapping is done by the wlog_chasis__finanzas helper, so the order must match that
         // helper's getResults.
         pr_finanzas = new DataStoreProvider(context, new wlog_chasis__finanzas(),
            new Object[][] {
                new Object[] {
               H001X3_A446SAPNumber, H001X3_A432InvoiceNumber, H001X3_A715InvoiceType, H001X3_A179tbCountry, H001X3_A717SAPSIIXML, H001X3_n717SAPSIIXML, H001X3_A716SAPSIGPDF, H001X3_n716SAPSIGPDF
               }
               , new Object[] {
               H001X4_A683DTESii2_tbCountry, H001X4_A685DTESii2_TipoDTE, H001X4_A663DTESii2_GuiaChasis, H001X4_n663DTESii2_GuiaChasis, H001X4_A675DTESii2_RutRecep, H001X4_n675DTESii2_RutRecep, H001X4_A679DTESii2_SiiEstado, H001X4_n679DTESii2_SiiEstado, H001X4_A703DTESii2_AgenteCodigo, H001X4_n703DTESii2_AgenteCodigo,
               H001X4_A704DTESii2_AgenteLocal, H001X4_n704DTESii2_AgenteLocal, H001X4_A657DTESii2_Folio, H001X4_A654DTESii2_FchEmis, H001X4_n654DTESii2_FchEmis
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // An Enabled value of 0 makes these six DTE and agent-address fields read-only on the
         // form. They only show values loaded from the finance and agent queries.
         edtavDtesii2_folio_Enabled = 0;
         edtavDtesii2_fchemis_Enabled = 0;
         edtavDtesii2_agentecodigo_Enabled = 0;
         edtavDtesii2_agentelocal_Enabled = 0;
         edtavAgentedireccion_Enabled = 0;
         edtavDtesii2_siiestado_Enabled = 0;
      }
   }

   /// <summary>
   /// Supplies pr_default with its two cursors: the dynamic event query H001X2 and the fixed
   /// agent-address lookup H001X5. It also maps their result columns into the page's buffers.
   /// </summary>
   public class wlog_chasis__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the static definitions exist and then wraps each one as a ForEachCursor. The
      /// array position becomes the cursor number that getDynamicStatement and getResults switch
      /// on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

 /// <summary>
 /// Static, so one set of definitions is shared by every instance of the helper once it has been
 /// built.
 /// </summary>
 private static CursorDef[] def;
 /// <summary>
 /// Builds the definitions lazily on the first getCursors call. Later calls find def already set
 /// and reuse it.
 /// </summary>
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       Object[] prmH001X5 ;
       // These are the parameters for H001X5, bound by name to the @ placeholders in its SQL: a
       // 3-character country, a 6-digit agent code and a 10-character local id. The last two are
       // nullable.
       prmH001X5 = new Object[] {
       new ParDef("@DTESii2_tbCountry",GXType.NChar,3,0) ,
       new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true} ,
       new ParDef("@DTESii2_AgenteLocal",GXType.NChar,10,0){Nullable=true}
       } ;
       Object[] prmH001X2 ;
       // The parameters for H001X2 are a 3-character country and a 17-character VIN. The dynamic
       // SQL refers to them by these same @ names.
       prmH001X2 = new Object[] {
       new ParDef("@AV5tbcountry",GXType.NChar,3,0) ,
       new ParDef("@AV6sch_Vin",GXType.NChar,17,0)
       } ;
       // The H001X2 definition carries the placeholder text "scmdbuf" because its real statement
       // comes from getDynamicStatement. H001X5 has fixed SQL that reads one agent's destination
       // address, and its WITH (NOLOCK) hints make SQL Server read without taking shared locks.
       def= new CursorDef[] {
           new CursorDef("H001X2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001X2, 11,GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("H001X5", "SELECT [AgenteDirDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [CODIGOAGENTE] = @DTESii2_AgenteCodigo AND [AgenteLocalId] = @DTESii2_AgenteLocal ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001X5, 1,GxCacheFrequency.OFF ,true,false )
       };
    }
 }

   /// <summary>
   /// Builds the event query for cursor 0 and returns it with a two-element short array. The SQL
   /// text depends only on AV11TipoAccCod, while the country and VIN values are bound later as
   /// parameters.
   /// </summary>
   protected Object[] conditional_H001X2( IGxContext context, string AV11TipoAccCod ,
                                          short A726Sch_EveStatus ,
                                          string AV5tbcountry ,
                                          string AV6sch_Vin ,
                                          string A179tbCountry ,
                                          string A588Sch_Vin )
   {
      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
      String scmdbuf = "";
      // This array is returned untouched as the second element, so it stays zero-filled.
      short[] GXv_int8 = new short[2];
      Object[] GXv_Object9 = new Object[2];
      // The column order here fixes result positions 1 to 25, which getResults reads by number.
      // Adding or moving a column means renumbering the mapping there as well.
      scmdbuf = "SELECT T2.[Sch_TipoAgendamiento], T2.[Sch_EstadoActual] AS Sch_EstadoActual, T4.[Sch_GrupoEstadoID], T1.[tbCountry], T1.[Sch_Vin], T2.[Sch_Comentario], T2.[Sch_ComentarioInterno], T2.[Tgt_FZGKOMM], T2.[Tgt_HDL], T2.[Tgt_Modbez], T2.[Tgt_Color], T2.[Sch_FechaArribo], T5.[Sch_GrupoEstadoNombre], T2.[Sch_FechaEntrega], T2.[Sch_DestinoGD], T3.[Sch_NombreAgendamiento], T2.[Tgt_FakDat], T1.[Sch_EveStatus], T1.[Sch_EveHora], T1.[Sch_EveFecha], T1.[Sch_EveEstadoGP], T1.[Sch_EveZona], T1.[Sch_EveAgendamiento], T1.[Sch_EveEstadoFecha], T1.[Sch_EveEstadoNombre]" ;
      // The inner join to T2 keeps only events whose parent row exists for the same country and
      // VIN. The left joins to T3, T4 and T5 keep the event when a lookup row is missing and yield
      // nulls, which is why those columns carry null flags.
      scmdbuf = scmdbuf + " FROM (((([Log_PrivotroSch_Eve] T1 WITH (NOLOCK) INNER JOIN [Log_Privotro] T2 WITH (NOLOCK)" ;
      scmdbuf = scmdbuf + " ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_Vin] = T1.[Sch_Vin]) LEFT JOIN [TipoAgendamiento] T3 WITH (NOLOCK)" ;
      scmdbuf = scmdbuf + " ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_TipoAgendamiento] = T2.[Sch_TipoAgendamiento]) LEFT JOIN [Log_EstadosSch] T4 WITH (NOLOCK)" ;
      scmdbuf = scmdbuf + " ON T4.[tbCountry] = T1.[tbCountry] AND T4.[Sch_EstadoID] = T2.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T5 WITH (NOLOCK)" ;
      scmdbuf = scmdbuf + " ON T5.[tbCountry] = T1.[tbCountry] AND T5.[Sch_GrupoEstadoID] = T4.[Sch_GrupoEstadoID])" ;
      // The country and VIN filter is always applied, so the query only returns events of one
      // vehicle.
      AddWhere(sWhereString, "(T1.[tbCountry] = @AV5tbcountry and T1.[Sch_Vin] = @AV6sch_Vin)");
      // If the code is "ADM", events of every status are listed. Any other value, such as "OPE" or
      // an empty string, adds a second condition through AddWhere so that only events with
      // Sch_EveStatus 0 are returned.
      if ( StringUtil.StrCmp(AV11TipoAccCod, "ADM") != 0 )
      {
         AddWhere(sWhereString, "(T1.[Sch_EveStatus] = 0)");
      }
      scmdbuf = scmdbuf + sWhereString;
      // Sorts newest first by event date, then hour, then state date, so the first row fetched is
      // the latest event.
      scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry], T1.[Sch_Vin], T1.[Sch_EveFecha] DESC, T1.[Sch_EveHora] DESC, T1.[Sch_EveEstadoFecha] DESC" ;
      // Returns a two-slot result: slot 0 holds the SQL text and slot 1 holds the short array.
      GXv_Object9[0] = scmdbuf;
      GXv_Object9[1] = GXv_int8;
      return GXv_Object9 ;
   }

   /// <summary>
   /// Only cursor 0 has a dynamic statement, and any other cursor number is handled by the base
   /// class. The dynConstraints values must arrive in the order string, short, string, string,
   /// string, string, because each one is cast directly and a wrong type throws
   /// InvalidCastException.
   /// </summary>
   public override Object [] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object [] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  return conditional_H001X2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
      }
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

   /// <summary>
   /// Copies the current row of the given cursor into the buffers, writing column n's value and
   /// then, when present, its null flag into consecutive buf slots. For example, column 3
   /// (T4.Sch_GrupoEstadoID) goes into buf[4] through getShort and its flag into buf[5]. When no T4
   /// row joins, that flag is true.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // The getString lengths follow the column widths, such as 3 for the country, 17 for
            // the VIN and 30 for the scheduling type. Comment columns 6 and 7 use getLongVarchar,
            // and columns 21 and 22 use getVarchar. Columns 4, 5, 24 and 25 are stored without a
            // null flag.
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 3);
                  ((string[]) buf[7])[0] = rslt.getString(5, 17);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 6);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 50);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 20);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 50);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[30])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 8);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 30);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((DateTime[]) buf[44])[0] = rslt.getGXDate(24);
                  ((string[]) buf[45])[0] = rslt.getString(25, 50);
                  // Without this break, control would not leave the case 0 block, so it ends the
                  // mapping for cursor 0.
                  break;
            // Cursor 1 returns a single column: the agent's destination address, up to 80
            // characters, plus its null flag in buf[1].
            case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
      }
   }

}

}
