/*
 * Part of the log_privotro page class (a GXDataArea that needs session state) that resets its
 * attribute fields to a blank starting state and registers the stylesheets and scripts the page
 * loads. The fields come in families that share a numeric-and-name suffix: A-prefixed working
 * values, Z-prefixed copies, n-prefixed flags, and i-prefixed sources that the modal-insert
 * methods copy in. InitAll1469 and InitAll1470 each set a few fields of their own and then call
 * InitializeNonKey1469 or InitializeNonKey1470 to clear the rest. The StandaloneModalInsert
 * methods can then overwrite one value from its i-prefixed source. define_styles and
 * include_jscripts add CSS and JavaScript sources to the context, and init_level_properties70
 * copies stored enable settings onto two controls.
 */
using System;
using System.Security;
using System.Security.Authentication;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class log_privotro : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Variables declaration

      #region Temporary variables

      /// <summary>
      /// Short-typed fields. A726Sch_EveStatus is zeroed by InitializeNonKey1470 and then
      /// overwritten from i726Sch_EveStatus by StandaloneModalInsert1470, while the Z and A shorts
      /// with suffixes 600, 616 and 734 are zeroed by InitializeNonKey1469.
      /// </summary>
      private short Z600Sch_DiasDispo ;
      private short Z616Sch_Cantidad ;
      private short Z726Sch_EveStatus ;
      private short A734Sch_Final ;
      private short A600Sch_DiasDispo ;
      private short A616Sch_Cantidad ;
      private short A726Sch_EveStatus ;
      private short i726Sch_EveStatus ;
      private int Z618Sch_NroPedido ;
      private int Z620Sch_OT ;
      private int A618Sch_NroPedido ;
      private int A620Sch_OT ;
      /// <summary>
      /// Enable state for the Sch_EveEstadoFecha edit control, held as an int rather than a bool;
      /// init_level_properties70 overwrites it from defedtSch_EveEstadoFecha_Enabled.
      /// </summary>
      private int edtSch_EveEstadoFecha_Enabled ;
      private int defcmbSch_EveEstadoNombre_Enabled ;
      private int defedtSch_EveEstadoFecha_Enabled ;
      /// <summary>
      /// Loop index for define_styles, starting at 1. Because it is a field and not a local, it
      /// still holds Count+1 after the loop ends.
      /// </summary>
      private int idxLst ;
      private long Z641Sch_NumeroDespacho ;
      private long A641Sch_NumeroDespacho ;
      private String Z622Tgt_HDL ;
      private String Z623Tgt_FZGKOMM ;
      private String Z589Tgt_Modell ;
      private String Z590Tgt_FabFab ;
      private String Z591Tgt_Motn ;
      private String Z592Tgt_Modbez ;
      private String Z594Tgt_Color ;
      private String Z705Tgt_VKZ ;
      private String Z595Sch_Marca ;
      private String Z596Sch_Sucursal ;
      private String Z597Sch_Modelo ;
      private String Z598Sch_Color ;
      private String Z599Sch_Motor ;
      private String Z602Sch_AM_PM ;
      private String Z606Sch_Emplazamiento ;
      private String Z607Sch_StatusVenta ;
      private String Z608Sch_StatusCompra ;
      private String Z609Sch_Propietario ;
      private String Z611Sch_DescripcionRepuesto ;
      private String Z612Sch_DescripcionPieza ;
      private String Z613Sch_TipoDanho ;
      private String Z614Sch_CargoDanho ;
      private String Z615Sch_Area ;
      private String Z619Sch_FechaSolicitudRepuesto ;
      private String Z696Sch_HoraWS ;
      private String Z701Sch_EntregaSch ;
      private String Z702Sch_DestinoGD ;
      private String Z605Sch_EstadoActual ;
      private String Z710Tgt_FVDTNR ;
      private String Z697Sch_TipoAgendamiento ;
      private String Z691Sch_EveAgendamiento ;
      private String Z695Sch_EveHora ;
      /// <summary>
      /// Set to "CL" by InitAll1469; InitializeNonKey1469 does not touch it.
      /// </summary>
      private String A179tbCountry ;
      private String A605Sch_EstadoActual ;
      private String A710Tgt_FVDTNR ;
      private String A697Sch_TipoAgendamiento ;
      private String A588Sch_Vin ;
      private String A622Tgt_HDL ;
      private String A623Tgt_FZGKOMM ;
      private String A589Tgt_Modell ;
      private String A590Tgt_FabFab ;
      private String A591Tgt_Motn ;
      private String A592Tgt_Modbez ;
      private String A594Tgt_Color ;
      private String A705Tgt_VKZ ;
      private String A595Sch_Marca ;
      private String A596Sch_Sucursal ;
      private String A597Sch_Modelo ;
      private String A598Sch_Color ;
      private String A599Sch_Motor ;
      private String A602Sch_AM_PM ;
      private String A606Sch_Emplazamiento ;
      private String A607Sch_StatusVenta ;
      private String A608Sch_StatusCompra ;
      private String A609Sch_Propietario ;
      private String A611Sch_DescripcionRepuesto ;
      private String A612Sch_DescripcionPieza ;
      private String A613Sch_TipoDanho ;
      private String A614Sch_CargoDanho ;
      private String A615Sch_Area ;
      private String A619Sch_FechaSolicitudRepuesto ;
      private String A696Sch_HoraWS ;
      private String A701Sch_EntregaSch ;
      private String A702Sch_DestinoGD ;
      private String A693Sch_EveEstadoNombre ;
      private String A691Sch_EveAgendamiento ;
      private String A695Sch_EveHora ;
      /// <summary>
      /// Source value that StandaloneModalInsert copies into A705Tgt_VKZ, replacing the "V" that
      /// InitializeNonKey1469 put there.
      /// </summary>
      private String i705Tgt_VKZ ;
      /// <summary>
      /// DateTime fields. DateTime.MinValue is the cleared value in the reset methods, and it is
      /// what the flag tests in InitializeNonKey1469 compare against.
      /// </summary>
      private DateTime Z593Tgt_FakDat ;
      private DateTime Z601Sch_FechaSolicitudBravarex ;
      private DateTime Z603Sch_FechaArribo ;
      private DateTime Z604Sch_FechaDespacho ;
      private DateTime Z690Sch_EstadoFecha ;
      private DateTime Z610Sch_FechaFin ;
      private DateTime Z617Sch_FechaIngreso ;
      private DateTime Z621Sch_FechaWS ;
      private DateTime Z700Sch_FechaEntrega ;
      private DateTime Z694Sch_EveFecha ;
      private DateTime A593Tgt_FakDat ;
      private DateTime A601Sch_FechaSolicitudBravarex ;
      private DateTime A603Sch_FechaArribo ;
      private DateTime A604Sch_FechaDespacho ;
      private DateTime A690Sch_EstadoFecha ;
      private DateTime A610Sch_FechaFin ;
      private DateTime A617Sch_FechaIngreso ;
      private DateTime A621Sch_FechaWS ;
      private DateTime A700Sch_FechaEntrega ;
      private DateTime A692Sch_EveEstadoFecha ;
      private DateTime A694Sch_EveFecha ;
      /// <summary>
      /// Flags paired with the A-prefixed attributes. InitializeNonKey1469 sets most of them to
      /// true when the paired value is empty after RTrim, zero, or DateTime.MinValue.
      /// </summary>
      private bool n605Sch_EstadoActual ;
      private bool n710Tgt_FVDTNR ;
      private bool n697Sch_TipoAgendamiento ;
      private bool n734Sch_Final ;
      private bool n622Tgt_HDL ;
      private bool n623Tgt_FZGKOMM ;
      private bool n589Tgt_Modell ;
      private bool n590Tgt_FabFab ;
      private bool n591Tgt_Motn ;
      private bool n592Tgt_Modbez ;
      private bool n593Tgt_FakDat ;
      private bool n594Tgt_Color ;
      private bool n705Tgt_VKZ ;
      private bool n595Sch_Marca ;
      private bool n596Sch_Sucursal ;
      private bool n597Sch_Modelo ;
      private bool n598Sch_Color ;
      private bool n599Sch_Motor ;
      private bool n600Sch_DiasDispo ;
      private bool n601Sch_FechaSolicitudBravarex ;
      private bool n602Sch_AM_PM ;
      private bool n603Sch_FechaArribo ;
      private bool n604Sch_FechaDespacho ;
      private bool n641Sch_NumeroDespacho ;
      private bool n690Sch_EstadoFecha ;
      private bool n606Sch_Emplazamiento ;
      private bool n607Sch_StatusVenta ;
      private bool n608Sch_StatusCompra ;
      private bool n609Sch_Propietario ;
      private bool n610Sch_FechaFin ;
      private bool n611Sch_DescripcionRepuesto ;
      private bool n612Sch_DescripcionPieza ;
      private bool n613Sch_TipoDanho ;
      private bool n614Sch_CargoDanho ;
      private bool n615Sch_Area ;
      private bool n616Sch_Cantidad ;
      private bool n617Sch_FechaIngreso ;
      private bool n618Sch_NroPedido ;
      private bool n619Sch_FechaSolicitudRepuesto ;
      private bool n620Sch_OT ;
      private bool n621Sch_FechaWS ;
      private bool n696Sch_HoraWS ;
      private bool n700Sch_FechaEntrega ;
      private bool n702Sch_DestinoGD ;
      private bool n701Sch_EntregaSch ;
      private bool n723Sch_Comentario ;
      private bool n732Sch_ComentarioInterno ;
      private bool n726Sch_EveStatus ;
      private bool n691Sch_EveAgendamiento ;
      private bool n694Sch_EveFecha ;
      private bool n695Sch_EveHora ;
      private String A723Sch_Comentario ;
      private String A732Sch_ComentarioInterno ;
      /// <summary>
      /// These Eve flags, values and Z copies are handled only by InitializeNonKey1470, which
      /// clears the strings and sets each flag to false.
      /// </summary>
      private bool n793Sch_EveZona ;
      private bool n794Sch_EveCalle ;
      private bool n795Sch_EvePosicion ;
      private bool n796Sch_EveEstadoGP ;
      private String Z793Sch_EveZona ;
      private String Z794Sch_EveCalle ;
      private String Z795Sch_EvePosicion ;
      private String Z796Sch_EveEstadoGP ;
      private String A793Sch_EveZona ;
      private String A794Sch_EveCalle ;
      private String A795Sch_EvePosicion ;
      private String A796Sch_EveEstadoGP ;
      #endregion

      #region GX controls
      
      /// <summary>
      /// Combo box whose Enabled property init_level_properties70 resets from
      /// defcmbSch_EveEstadoNombre_Enabled.
      /// </summary>
      private GeneXus.WebControls.GXCombobox cmbSch_EveEstadoNombre ;
      #endregion
      #region Class Members

      /// <summary>
      /// Form whose Jscriptsrc collection define_styles walks to add one script source per entry.
      /// </summary>
      private GeneXus.Http.GXWebForm Form ;

      #endregion
      #endregion
      #region Service Methods

      /// <summary>
      /// Clears each attribute of the first family, pushes the cleared value to the client through
      /// AssignAttri, and in most cases derives its flag from that value. It then resets the
      /// matching Z copies. Because every value is set to "", 0 or DateTime.MinValue, each flag
      /// that is recomputed ends as true.
      /// </summary>
      protected void InitializeNonKey1469( )
      {
         A622Tgt_HDL = "" ;
         // The flag is first set to false and then recomputed from the value after AssignAttri.
         // With A622Tgt_HDL = "", RTrim gives "", IsNullOrEmpty is true, and so n622Tgt_HDL ends
         // as true.
         n622Tgt_HDL = false ;
         AssignAttri("", false, "A622Tgt_HDL", A622Tgt_HDL);
         n622Tgt_HDL = (String.IsNullOrEmpty(StringUtil.RTrim( A622Tgt_HDL)) ? true : false);
         A623Tgt_FZGKOMM = "" ;
         n623Tgt_FZGKOMM = false ;
         AssignAttri("", false, "A623Tgt_FZGKOMM", A623Tgt_FZGKOMM);
         n623Tgt_FZGKOMM = (String.IsNullOrEmpty(StringUtil.RTrim( A623Tgt_FZGKOMM)) ? true : false);
         A589Tgt_Modell = "" ;
         n589Tgt_Modell = false ;
         AssignAttri("", false, "A589Tgt_Modell", A589Tgt_Modell);
         n589Tgt_Modell = (String.IsNullOrEmpty(StringUtil.RTrim( A589Tgt_Modell)) ? true : false);
         A590Tgt_FabFab = "" ;
         n590Tgt_FabFab = false ;
         AssignAttri("", false, "A590Tgt_FabFab", A590Tgt_FabFab);
         n590Tgt_FabFab = (String.IsNullOrEmpty(StringUtil.RTrim( A590Tgt_FabFab)) ? true : false);
         A591Tgt_Motn = "" ;
         n591Tgt_Motn = false ;
         AssignAttri("", false, "A591Tgt_Motn", A591Tgt_Motn);
         n591Tgt_Motn = (String.IsNullOrEmpty(StringUtil.RTrim( A591Tgt_Motn)) ? true : false);
         A592Tgt_Modbez = "" ;
         n592Tgt_Modbez = false ;
         AssignAttri("", false, "A592Tgt_Modbez", A592Tgt_Modbez);
         n592Tgt_Modbez = (String.IsNullOrEmpty(StringUtil.RTrim( A592Tgt_Modbez)) ? true : false);
         A593Tgt_FakDat = DateTime.MinValue ;
         n593Tgt_FakDat = false ;
         // Dates reach the client as text, formatted with the "99/99/9999" picture by
         // context.localUtil.Format. The flag test compares against DateTime.MinValue, so a
         // cleared date ends up flagged.
         AssignAttri("", false, "A593Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
         n593Tgt_FakDat = ((DateTime.MinValue==A593Tgt_FakDat) ? true : false);
         A594Tgt_Color = "" ;
         n594Tgt_Color = false ;
         AssignAttri("", false, "A594Tgt_Color", A594Tgt_Color);
         n594Tgt_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A594Tgt_Color)) ? true : false);
         A595Sch_Marca = "" ;
         n595Sch_Marca = false ;
         AssignAttri("", false, "A595Sch_Marca", A595Sch_Marca);
         n595Sch_Marca = (String.IsNullOrEmpty(StringUtil.RTrim( A595Sch_Marca)) ? true : false);
         A596Sch_Sucursal = "" ;
         n596Sch_Sucursal = false ;
         AssignAttri("", false, "A596Sch_Sucursal", A596Sch_Sucursal);
         n596Sch_Sucursal = (String.IsNullOrEmpty(StringUtil.RTrim( A596Sch_Sucursal)) ? true : false);
         A597Sch_Modelo = "" ;
         n597Sch_Modelo = false ;
         AssignAttri("", false, "A597Sch_Modelo", A597Sch_Modelo);
         n597Sch_Modelo = (String.IsNullOrEmpty(StringUtil.RTrim( A597Sch_Modelo)) ? true : false);
         A598Sch_Color = "" ;
         n598Sch_Color = false ;
         AssignAttri("", false, "A598Sch_Color", A598Sch_Color);
         n598Sch_Color = (String.IsNullOrEmpty(StringUtil.RTrim( A598Sch_Color)) ? true : false);
         A599Sch_Motor = "" ;
         n599Sch_Motor = false ;
         AssignAttri("", false, "A599Sch_Motor", A599Sch_Motor);
         n599Sch_Motor = (String.IsNullOrEmpty(StringUtil.RTrim( A599Sch_Motor)) ? true : false);
         A600Sch_DiasDispo = 0 ;
         n600Sch_DiasDispo = false ;
         // Numbers reach the client as text from StringUtil.LTrimStr with a length and zero
         // decimals: 4 here, 10 for A641Sch_NumeroDespacho, and 9 for A618Sch_NroPedido and
         // A620Sch_OT. For example, 0==0 sets n600Sch_DiasDispo to true.
         AssignAttri("", false, "A600Sch_DiasDispo", StringUtil.LTrimStr( (decimal)(A600Sch_DiasDispo), 4, 0));
         n600Sch_DiasDispo = ((0==A600Sch_DiasDispo) ? true : false);
         A601Sch_FechaSolicitudBravarex = DateTime.MinValue ;
         n601Sch_FechaSolicitudBravarex = false ;
         AssignAttri("", false, "A601Sch_FechaSolicitudBravarex", context.localUtil.Format(A601Sch_FechaSolicitudBravarex, "99/99/9999"));
         n601Sch_FechaSolicitudBravarex = ((DateTime.MinValue==A601Sch_FechaSolicitudBravarex) ? true : false);
         A602Sch_AM_PM = "" ;
         n602Sch_AM_PM = false ;
         AssignAttri("", false, "A602Sch_AM_PM", A602Sch_AM_PM);
         n602Sch_AM_PM = (String.IsNullOrEmpty(StringUtil.RTrim( A602Sch_AM_PM)) ? true : false);
         A603Sch_FechaArribo = DateTime.MinValue ;
         n603Sch_FechaArribo = false ;
         AssignAttri("", false, "A603Sch_FechaArribo", context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"));
         n603Sch_FechaArribo = ((DateTime.MinValue==A603Sch_FechaArribo) ? true : false);
         A604Sch_FechaDespacho = DateTime.MinValue ;
         n604Sch_FechaDespacho = false ;
         AssignAttri("", false, "A604Sch_FechaDespacho", context.localUtil.Format(A604Sch_FechaDespacho, "99/99/9999"));
         n604Sch_FechaDespacho = ((DateTime.MinValue==A604Sch_FechaDespacho) ? true : false);
         A641Sch_NumeroDespacho = 0 ;
         n641Sch_NumeroDespacho = false ;
         AssignAttri("", false, "A641Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(A641Sch_NumeroDespacho), 10, 0));
         n641Sch_NumeroDespacho = ((0==A641Sch_NumeroDespacho) ? true : false);
         A605Sch_EstadoActual = "" ;
         n605Sch_EstadoActual = false ;
         AssignAttri("", false, "A605Sch_EstadoActual", A605Sch_EstadoActual);
         n605Sch_EstadoActual = (String.IsNullOrEmpty(StringUtil.RTrim( A605Sch_EstadoActual)) ? true : false);
         A697Sch_TipoAgendamiento = "" ;
         n697Sch_TipoAgendamiento = false ;
         AssignAttri("", false, "A697Sch_TipoAgendamiento", A697Sch_TipoAgendamiento);
         n697Sch_TipoAgendamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A697Sch_TipoAgendamiento)) ? true : false);
         A690Sch_EstadoFecha = DateTime.MinValue ;
         n690Sch_EstadoFecha = false ;
         AssignAttri("", false, "A690Sch_EstadoFecha", context.localUtil.Format(A690Sch_EstadoFecha, "99/99/9999"));
         n690Sch_EstadoFecha = ((DateTime.MinValue==A690Sch_EstadoFecha) ? true : false);
         A606Sch_Emplazamiento = "" ;
         n606Sch_Emplazamiento = false ;
         AssignAttri("", false, "A606Sch_Emplazamiento", A606Sch_Emplazamiento);
         n606Sch_Emplazamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A606Sch_Emplazamiento)) ? true : false);
         A607Sch_StatusVenta = "" ;
         n607Sch_StatusVenta = false ;
         AssignAttri("", false, "A607Sch_StatusVenta", A607Sch_StatusVenta);
         n607Sch_StatusVenta = (String.IsNullOrEmpty(StringUtil.RTrim( A607Sch_StatusVenta)) ? true : false);
         A608Sch_StatusCompra = "" ;
         n608Sch_StatusCompra = false ;
         AssignAttri("", false, "A608Sch_StatusCompra", A608Sch_StatusCompra);
         n608Sch_StatusCompra = (String.IsNullOrEmpty(StringUtil.RTrim( A608Sch_StatusCompra)) ? true : false);
         A609Sch_Propietario = "" ;
         n609Sch_Propietario = false ;
         AssignAttri("", false, "A609Sch_Propietario", A609Sch_Propietario);
         n609Sch_Propietario = (String.IsNullOrEmpty(StringUtil.RTrim( A609Sch_Propietario)) ? true : false);
         A610Sch_FechaFin = DateTime.MinValue ;
         n610Sch_FechaFin = false ;
         AssignAttri("", false, "A610Sch_FechaFin", context.localUtil.Format(A610Sch_FechaFin, "99/99/9999"));
         n610Sch_FechaFin = ((DateTime.MinValue==A610Sch_FechaFin) ? true : false);
         A611Sch_DescripcionRepuesto = "" ;
         n611Sch_DescripcionRepuesto = false ;
         AssignAttri("", false, "A611Sch_DescripcionRepuesto", A611Sch_DescripcionRepuesto);
         n611Sch_DescripcionRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A611Sch_DescripcionRepuesto)) ? true : false);
         A612Sch_DescripcionPieza = "" ;
         n612Sch_DescripcionPieza = false ;
         AssignAttri("", false, "A612Sch_DescripcionPieza", A612Sch_DescripcionPieza);
         n612Sch_DescripcionPieza = (String.IsNullOrEmpty(StringUtil.RTrim( A612Sch_DescripcionPieza)) ? true : false);
         A613Sch_TipoDanho = "" ;
         n613Sch_TipoDanho = false ;
         AssignAttri("", false, "A613Sch_TipoDanho", A613Sch_TipoDanho);
         n613Sch_TipoDanho = (String.IsNullOrEmpty(StringUtil.RTrim( A613Sch_TipoDanho)) ? true : false);
         A614Sch_CargoDanho = "" ;
         n614Sch_CargoDanho = false ;
         AssignAttri("", false, "A614Sch_CargoDanho", A614Sch_CargoDanho);
         n614Sch_CargoDanho = (String.IsNullOrEmpty(StringUtil.RTrim( A614Sch_CargoDanho)) ? true : false);
         A615Sch_Area = "" ;
         n615Sch_Area = false ;
         AssignAttri("", false, "A615Sch_Area", A615Sch_Area);
         n615Sch_Area = (String.IsNullOrEmpty(StringUtil.RTrim( A615Sch_Area)) ? true : false);
         A616Sch_Cantidad = 0 ;
         n616Sch_Cantidad = false ;
         AssignAttri("", false, "A616Sch_Cantidad", StringUtil.LTrimStr( (decimal)(A616Sch_Cantidad), 4, 0));
         n616Sch_Cantidad = ((0==A616Sch_Cantidad) ? true : false);
         A617Sch_FechaIngreso = DateTime.MinValue ;
         n617Sch_FechaIngreso = false ;
         AssignAttri("", false, "A617Sch_FechaIngreso", context.localUtil.Format(A617Sch_FechaIngreso, "99/99/9999"));
         n617Sch_FechaIngreso = ((DateTime.MinValue==A617Sch_FechaIngreso) ? true : false);
         A618Sch_NroPedido = 0 ;
         n618Sch_NroPedido = false ;
         AssignAttri("", false, "A618Sch_NroPedido", StringUtil.LTrimStr( (decimal)(A618Sch_NroPedido), 9, 0));
         n618Sch_NroPedido = ((0==A618Sch_NroPedido) ? true : false);
         // A619Sch_FechaSolicitudRepuesto is a String, so it is cleared to "" and tested with
         // RTrim like the text fields, not compared against DateTime.MinValue.
         A619Sch_FechaSolicitudRepuesto = "" ;
         n619Sch_FechaSolicitudRepuesto = false ;
         AssignAttri("", false, "A619Sch_FechaSolicitudRepuesto", A619Sch_FechaSolicitudRepuesto);
         n619Sch_FechaSolicitudRepuesto = (String.IsNullOrEmpty(StringUtil.RTrim( A619Sch_FechaSolicitudRepuesto)) ? true : false);
         A620Sch_OT = 0 ;
         n620Sch_OT = false ;
         AssignAttri("", false, "A620Sch_OT", StringUtil.LTrimStr( (decimal)(A620Sch_OT), 9, 0));
         n620Sch_OT = ((0==A620Sch_OT) ? true : false);
         A621Sch_FechaWS = DateTime.MinValue ;
         n621Sch_FechaWS = false ;
         AssignAttri("", false, "A621Sch_FechaWS", context.localUtil.Format(A621Sch_FechaWS, "99/99/9999"));
         n621Sch_FechaWS = ((DateTime.MinValue==A621Sch_FechaWS) ? true : false);
         A696Sch_HoraWS = "" ;
         n696Sch_HoraWS = false ;
         AssignAttri("", false, "A696Sch_HoraWS", A696Sch_HoraWS);
         n696Sch_HoraWS = (String.IsNullOrEmpty(StringUtil.RTrim( A696Sch_HoraWS)) ? true : false);
         A700Sch_FechaEntrega = DateTime.MinValue ;
         n700Sch_FechaEntrega = false ;
         AssignAttri("", false, "A700Sch_FechaEntrega", context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"));
         n700Sch_FechaEntrega = ((DateTime.MinValue==A700Sch_FechaEntrega) ? true : false);
         A701Sch_EntregaSch = "" ;
         n701Sch_EntregaSch = false ;
         AssignAttri("", false, "A701Sch_EntregaSch", A701Sch_EntregaSch);
         A702Sch_DestinoGD = "" ;
         n702Sch_DestinoGD = false ;
         AssignAttri("", false, "A702Sch_DestinoGD", A702Sch_DestinoGD);
         n702Sch_DestinoGD = (String.IsNullOrEmpty(StringUtil.RTrim( A702Sch_DestinoGD)) ? true : false);
         A710Tgt_FVDTNR = "" ;
         n710Tgt_FVDTNR = false ;
         AssignAttri("", false, "A710Tgt_FVDTNR", A710Tgt_FVDTNR);
         n710Tgt_FVDTNR = (String.IsNullOrEmpty(StringUtil.RTrim( A710Tgt_FVDTNR)) ? true : false);
         A723Sch_Comentario = "" ;
         n723Sch_Comentario = false ;
         AssignAttri("", false, "A723Sch_Comentario", A723Sch_Comentario);
         n723Sch_Comentario = (String.IsNullOrEmpty(StringUtil.RTrim( A723Sch_Comentario)) ? true : false);
         A732Sch_ComentarioInterno = "" ;
         n732Sch_ComentarioInterno = false ;
         AssignAttri("", false, "A732Sch_ComentarioInterno", A732Sch_ComentarioInterno);
         n732Sch_ComentarioInterno = (String.IsNullOrEmpty(StringUtil.RTrim( A732Sch_ComentarioInterno)) ? true : false);
         A734Sch_Final = 0 ;
         n734Sch_Final = false ;
         // A734Sch_Final goes out through StringUtil.Str with length 1 and no decimals, rather
         // than LTrimStr, so its cleared value is sent as a single character.
         AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
         // A705Tgt_VKZ starts as the non-empty "V", so its flag stays false. StandaloneModalInsert
         // may later replace the value from i705Tgt_VKZ.
         A705Tgt_VKZ = "V" ;
         n705Tgt_VKZ = false ;
         AssignAttri("", false, "A705Tgt_VKZ", A705Tgt_VKZ);
         // Z copies are reset without any AssignAttri call, so only the A values are sent to the
         // client. The Z copies of the Eve attributes and of the 726 status are reset by
         // InitializeNonKey1470 instead.
         Z622Tgt_HDL = "" ;
         Z623Tgt_FZGKOMM = "" ;
         Z589Tgt_Modell = "" ;
         Z590Tgt_FabFab = "" ;
         Z591Tgt_Motn = "" ;
         Z592Tgt_Modbez = "" ;
         Z593Tgt_FakDat = DateTime.MinValue ;
         Z594Tgt_Color = "" ;
         Z705Tgt_VKZ = "" ;
         Z595Sch_Marca = "" ;
         Z596Sch_Sucursal = "" ;
         Z597Sch_Modelo = "" ;
         Z598Sch_Color = "" ;
         Z599Sch_Motor = "" ;
         Z600Sch_DiasDispo = 0 ;
         Z601Sch_FechaSolicitudBravarex = DateTime.MinValue ;
         Z602Sch_AM_PM = "" ;
         Z603Sch_FechaArribo = DateTime.MinValue ;
         Z604Sch_FechaDespacho = DateTime.MinValue ;
         Z641Sch_NumeroDespacho = 0 ;
         // The (DateTime) cast on DateTime.MinValue leaves the value unchanged; this is the same
         // reset as the uncast date lines above.
         Z690Sch_EstadoFecha = (DateTime)(DateTime.MinValue) ;
         Z606Sch_Emplazamiento = "" ;
         Z607Sch_StatusVenta = "" ;
         Z608Sch_StatusCompra = "" ;
         Z609Sch_Propietario = "" ;
         Z610Sch_FechaFin = (DateTime)(DateTime.MinValue) ;
         Z611Sch_DescripcionRepuesto = "" ;
         Z612Sch_DescripcionPieza = "" ;
         Z613Sch_TipoDanho = "" ;
         Z614Sch_CargoDanho = "" ;
         Z615Sch_Area = "" ;
         Z616Sch_Cantidad = 0 ;
         Z617Sch_FechaIngreso = (DateTime)(DateTime.MinValue) ;
         Z618Sch_NroPedido = 0 ;
         Z619Sch_FechaSolicitudRepuesto = "" ;
         Z620Sch_OT = 0 ;
         Z621Sch_FechaWS = (DateTime)(DateTime.MinValue) ;
         Z696Sch_HoraWS = "" ;
         Z700Sch_FechaEntrega = (DateTime)(DateTime.MinValue) ;
         Z701Sch_EntregaSch = "" ;
         Z702Sch_DestinoGD = "" ;
         Z605Sch_EstadoActual = "" ;
         Z710Tgt_FVDTNR = "" ;
         Z697Sch_TipoAgendamiento = "" ;
      }

      /// <summary>
      /// Sets A179tbCountry to "CL" and clears A588Sch_Vin, sending both to the client, and only
      /// then delegates the rest. InitializeNonKey1469 by itself would leave these two fields as
      /// they were.
      /// </summary>
      protected void InitAll1469( )
      {
         A179tbCountry = "CL" ;
         AssignAttri("", false, "A179tbCountry", A179tbCountry);
         A588Sch_Vin = "" ;
         AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
         InitializeNonKey1469( ) ;
      }

      /// <summary>
      /// Copies i705Tgt_VKZ into A705Tgt_VKZ and sends the value to the client. The flag is set to
      /// false without testing the copied value, unlike the derived flags in InitializeNonKey1469.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A705Tgt_VKZ = i705Tgt_VKZ;
         n705Tgt_VKZ = false;
         AssignAttri("", false, "A705Tgt_VKZ", A705Tgt_VKZ);
      }

      /// <summary>
      /// Clears the Eve-named attributes, A726Sch_EveStatus and their Z copies. Unlike
      /// InitializeNonKey1469, it makes no AssignAttri calls and leaves each flag false instead of
      /// deriving it from the value, so the client is not told about these resets here.
      /// </summary>
      protected void InitializeNonKey1470( )
      {
         A691Sch_EveAgendamiento = "" ;
         n691Sch_EveAgendamiento = false ;
         A694Sch_EveFecha = DateTime.MinValue ;
         n694Sch_EveFecha = false ;
         A695Sch_EveHora = "" ;
         n695Sch_EveHora = false ;
         A793Sch_EveZona = "" ;
         n793Sch_EveZona = false ;
         A794Sch_EveCalle = "" ;
         n794Sch_EveCalle = false ;
         A795Sch_EvePosicion = "" ;
         n795Sch_EvePosicion = false ;
         A796Sch_EveEstadoGP = "" ;
         n796Sch_EveEstadoGP = false ;
         A726Sch_EveStatus = 0 ;
         n726Sch_EveStatus = false ;
         Z726Sch_EveStatus = 0 ;
         Z691Sch_EveAgendamiento = "" ;
         Z694Sch_EveFecha = (DateTime)(DateTime.MinValue) ;
         Z695Sch_EveHora = "" ;
         Z793Sch_EveZona = "" ;
         Z794Sch_EveCalle = "" ;
         Z795Sch_EvePosicion = "" ;
         Z796Sch_EveEstadoGP = "" ;
      }

      /// <summary>
      /// Clears A692Sch_EveEstadoFecha and A693Sch_EveEstadoNombre, which have no flags and which
      /// InitializeNonKey1470 does not touch, then delegates the rest of this family.
      /// </summary>
      protected void InitAll1470( )
      {
         A692Sch_EveEstadoFecha = DateTime.MinValue ;
         A693Sch_EveEstadoNombre = "" ;
         InitializeNonKey1470( ) ;
      }

      /// <summary>
      /// Copies i726Sch_EveStatus into A726Sch_EveStatus and sets its flag to false. There is no
      /// AssignAttri call, so nothing is sent to the client from here.
      /// </summary>
      protected void StandaloneModalInsert1470( )
      {
         A726Sch_EveStatus = i726Sch_EveStatus;
         n726Sch_EveStatus = false;
      }

      #endregion

      #region Main Style

      /// <summary>
      /// Registers calendar-system.css and the theme stylesheet named from context.GetTheme(). The
      /// theme URL gets "?" plus GetCacheInvalidationToken(), so a new token produces a new URL.
      /// The method then adds each script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
         /* Execute Style Sheet Source */
         idxLst = 1;
         // Jscriptsrc is walked with a 1-based index up to and including Count. With Count 0 the
         // body never runs; with Count 2 it adds items 1 and 2 and leaves idxLst at 3.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is cast to String and right-trimmed, then added with a fixed query-string
            // literal rather than the cache token used for the theme sheet.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2025122217213648", true, true);
            idxLst = (int)(idxLst+1);
         }
         /* End Execute Style Sheet Source */
      }

      #endregion

      #region Jscript Style

      /// <summary>
      /// Adds messages.spa.js with the cache token, and log_privotro.js with the same fixed literal
      /// used in define_styles. The third argument is false here, whereas define_styles passes true
      /// for the Jscriptsrc entries.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("log_privotro.js", "?2025122217213648", false, true);
      }

      #endregion

      #region Level properties

      /// <summary>
      /// Copies stored enable settings onto two controls: the Sch_EveEstadoNombre combo through its
      /// Enabled property, and the Sch_EveEstadoFecha edit control through the int field
      /// edtSch_EveEstadoFecha_Enabled.
      /// </summary>
      protected void init_level_properties70( )
      {
         cmbSch_EveEstadoNombre.Enabled = defcmbSch_EveEstadoNombre_Enabled;
         edtSch_EveEstadoFecha_Enabled = defedtSch_EveEstadoFecha_Enabled;
      }

      #endregion
   }
}
