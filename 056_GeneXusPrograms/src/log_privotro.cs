/*
 * Turns a request for a single-record form into filled form fields, taking one path for a posted
 * form and another for a first request. On POST it first reads the Z-prefixed fields from hidden
 * request fields of the same names. It then reads the A-prefixed values from the visible controls
 * and gives each nullable column an n-prefixed null flag. That flag is true for text that is blank
 * after trailing trim, for a date equal to DateTime.MinValue, or for a number equal to zero. Dates
 * and bounded integers are checked; a bad entry adds a message, sets AnyError and wbErr, moves the
 * focus and resets the value. After that, GXKey is restored from the session cookie and
 * standaloneNotModal runs; on a first request standaloneNotModal runs first, then the record named
 * by the tbCountry and Sch_Vin parameters is loaded in DSP mode for a "viewer" request, otherwise
 * INS mode is set, and both end in standaloneModal.
 */
using System;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class log_privotro : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Produces no return value; all of its results land in fields: the A and Z column values,
      /// their null flags, Gx_mode, the error state in AnyError, wbErr and GX_msglist, the focused
      /// control and GXKey. Later steps of the page work from those fields, so a field not set here
      /// keeps whatever value it held before.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The start flag is raised and the control defaults are restored before the branch, so
         // both paths begin from the same properties; the POST path then overwrites the column
         // values from the request.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // StrCmp returns 0 only for an exact match, so only a request whose method reads POST
         // takes the form-reading branch; any other method goes to the else branch.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z values are read from request fields named after themselves and are kept apart
            // from the A values typed into the controls; they get no date or range check here.
            Z179tbCountry = cgiGet( "Z179tbCountry") ;
            Z588Sch_Vin = cgiGet( "Z588Sch_Vin") ;
            Z622Tgt_HDL = cgiGet( "Z622Tgt_HDL") ;
            // This null flag is computed from A622Tgt_HDL, not from the Z value just read, and
            // A622Tgt_HDL still holds its value from before this request at this point; the flag
            // is computed again further down once A622Tgt_HDL is read from its control, and only
            // that later result remains.
            n622Tgt_HDL = ((String.IsNullOrEmpty(StringUtil.RTrim( A622Tgt_HDL))) ? true : false);
            Z623Tgt_FZGKOMM = cgiGet( "Z623Tgt_FZGKOMM") ;
            n623Tgt_FZGKOMM = ((String.IsNullOrEmpty(StringUtil.RTrim( A623Tgt_FZGKOMM))) ? true : false);
            Z589Tgt_Modell = cgiGet( "Z589Tgt_Modell") ;
            n589Tgt_Modell = ((String.IsNullOrEmpty(StringUtil.RTrim( A589Tgt_Modell))) ? true : false);
            Z590Tgt_FabFab = cgiGet( "Z590Tgt_FabFab") ;
            n590Tgt_FabFab = ((String.IsNullOrEmpty(StringUtil.RTrim( A590Tgt_FabFab))) ? true : false);
            Z591Tgt_Motn = cgiGet( "Z591Tgt_Motn") ;
            n591Tgt_Motn = ((String.IsNullOrEmpty(StringUtil.RTrim( A591Tgt_Motn))) ? true : false);
            Z592Tgt_Modbez = cgiGet( "Z592Tgt_Modbez") ;
            n592Tgt_Modbez = ((String.IsNullOrEmpty(StringUtil.RTrim( A592Tgt_Modbez))) ? true : false);
            // Hidden dates go through CToD with format argument 0, while the visible date controls
            // further down use 2 both for the check and for the conversion.
            Z593Tgt_FakDat = context.localUtil.CToD( cgiGet( "Z593Tgt_FakDat"), 0) ;
            // A date null flag is true when the value equals DateTime.MinValue, the same value the
            // rejected-date branches below store.
            n593Tgt_FakDat = ((DateTime.MinValue==A593Tgt_FakDat) ? true : false);
            Z594Tgt_Color = cgiGet( "Z594Tgt_Color") ;
            n594Tgt_Color = ((String.IsNullOrEmpty(StringUtil.RTrim( A594Tgt_Color))) ? true : false);
            Z705Tgt_VKZ = cgiGet( "Z705Tgt_VKZ") ;
            n705Tgt_VKZ = ((String.IsNullOrEmpty(StringUtil.RTrim( A705Tgt_VKZ))) ? true : false);
            Z595Sch_Marca = cgiGet( "Z595Sch_Marca") ;
            n595Sch_Marca = ((String.IsNullOrEmpty(StringUtil.RTrim( A595Sch_Marca))) ? true : false);
            Z596Sch_Sucursal = cgiGet( "Z596Sch_Sucursal") ;
            n596Sch_Sucursal = ((String.IsNullOrEmpty(StringUtil.RTrim( A596Sch_Sucursal))) ? true : false);
            Z597Sch_Modelo = cgiGet( "Z597Sch_Modelo") ;
            n597Sch_Modelo = ((String.IsNullOrEmpty(StringUtil.RTrim( A597Sch_Modelo))) ? true : false);
            Z598Sch_Color = cgiGet( "Z598Sch_Color") ;
            n598Sch_Color = ((String.IsNullOrEmpty(StringUtil.RTrim( A598Sch_Color))) ? true : false);
            Z599Sch_Motor = cgiGet( "Z599Sch_Motor") ;
            n599Sch_Motor = ((String.IsNullOrEmpty(StringUtil.RTrim( A599Sch_Motor))) ? true : false);
            // Hidden numbers are parsed with CToN, with comma and period passed as separator
            // arguments, and cast straight to the column type: short here, long for
            // Z641Sch_NumeroDespacho, and int for Z618Sch_NroPedido and Z620Sch_OT. They get no
            // range check, and a decimal outside the target type's range makes the explicit cast
            // throw OverflowException.
            Z600Sch_DiasDispo = (short)(context.localUtil.CToN( cgiGet( "Z600Sch_DiasDispo"), ",", ".")) ;
            // Numeric null flags are true exactly when the value is 0, so a stored zero and an
            // absent value give the same flag.
            n600Sch_DiasDispo = (bool)((0==A600Sch_DiasDispo) ? true : false);
            Z601Sch_FechaSolicitudBravarex = context.localUtil.CToD( cgiGet( "Z601Sch_FechaSolicitudBravarex"), 0) ;
            n601Sch_FechaSolicitudBravarex = ((DateTime.MinValue==A601Sch_FechaSolicitudBravarex) ? true : false);
            Z602Sch_AM_PM = cgiGet( "Z602Sch_AM_PM") ;
            n602Sch_AM_PM = ((String.IsNullOrEmpty(StringUtil.RTrim( A602Sch_AM_PM))) ? true : false);
            Z603Sch_FechaArribo = context.localUtil.CToD( cgiGet( "Z603Sch_FechaArribo"), 0) ;
            n603Sch_FechaArribo = ((DateTime.MinValue==A603Sch_FechaArribo) ? true : false);
            Z604Sch_FechaDespacho = context.localUtil.CToD( cgiGet( "Z604Sch_FechaDespacho"), 0) ;
            n604Sch_FechaDespacho = ((DateTime.MinValue==A604Sch_FechaDespacho) ? true : false);
            Z641Sch_NumeroDespacho = (long)(context.localUtil.CToN( cgiGet( "Z641Sch_NumeroDespacho"), ",", ".")) ;
            n641Sch_NumeroDespacho = (bool)((0==A641Sch_NumeroDespacho) ? true : false);
            Z690Sch_EstadoFecha = context.localUtil.CToD( cgiGet( "Z690Sch_EstadoFecha"), 0) ;
            n690Sch_EstadoFecha = ((DateTime.MinValue==A690Sch_EstadoFecha) ? true : false);
            Z606Sch_Emplazamiento = cgiGet( "Z606Sch_Emplazamiento") ;
            n606Sch_Emplazamiento = ((String.IsNullOrEmpty(StringUtil.RTrim( A606Sch_Emplazamiento))) ? true : false);
            Z607Sch_StatusVenta = cgiGet( "Z607Sch_StatusVenta") ;
            n607Sch_StatusVenta = ((String.IsNullOrEmpty(StringUtil.RTrim( A607Sch_StatusVenta))) ? true : false);
            Z608Sch_StatusCompra = cgiGet( "Z608Sch_StatusCompra") ;
            n608Sch_StatusCompra = ((String.IsNullOrEmpty(StringUtil.RTrim( A608Sch_StatusCompra))) ? true : false);
            Z609Sch_Propietario = cgiGet( "Z609Sch_Propietario") ;
            n609Sch_Propietario = ((String.IsNullOrEmpty(StringUtil.RTrim( A609Sch_Propietario))) ? true : false);
            Z610Sch_FechaFin = context.localUtil.CToD( cgiGet( "Z610Sch_FechaFin"), 0) ;
            n610Sch_FechaFin = ((DateTime.MinValue==A610Sch_FechaFin) ? true : false);
            Z611Sch_DescripcionRepuesto = cgiGet( "Z611Sch_DescripcionRepuesto") ;
            n611Sch_DescripcionRepuesto = ((String.IsNullOrEmpty(StringUtil.RTrim( A611Sch_DescripcionRepuesto))) ? true : false);
            Z612Sch_DescripcionPieza = cgiGet( "Z612Sch_DescripcionPieza") ;
            n612Sch_DescripcionPieza = ((String.IsNullOrEmpty(StringUtil.RTrim( A612Sch_DescripcionPieza))) ? true : false);
            Z613Sch_TipoDanho = cgiGet( "Z613Sch_TipoDanho") ;
            n613Sch_TipoDanho = ((String.IsNullOrEmpty(StringUtil.RTrim( A613Sch_TipoDanho))) ? true : false);
            Z614Sch_CargoDanho = cgiGet( "Z614Sch_CargoDanho") ;
            n614Sch_CargoDanho = ((String.IsNullOrEmpty(StringUtil.RTrim( A614Sch_CargoDanho))) ? true : false);
            Z615Sch_Area = cgiGet( "Z615Sch_Area") ;
            n615Sch_Area = ((String.IsNullOrEmpty(StringUtil.RTrim( A615Sch_Area))) ? true : false);
            Z616Sch_Cantidad = (short)(context.localUtil.CToN( cgiGet( "Z616Sch_Cantidad"), ",", ".")) ;
            n616Sch_Cantidad = (bool)((0==A616Sch_Cantidad) ? true : false);
            Z617Sch_FechaIngreso = context.localUtil.CToD( cgiGet( "Z617Sch_FechaIngreso"), 0) ;
            n617Sch_FechaIngreso = ((DateTime.MinValue==A617Sch_FechaIngreso) ? true : false);
            Z618Sch_NroPedido = (int)(context.localUtil.CToN( cgiGet( "Z618Sch_NroPedido"), ",", ".")) ;
            n618Sch_NroPedido = (bool)((0==A618Sch_NroPedido) ? true : false);
            Z619Sch_FechaSolicitudRepuesto = cgiGet( "Z619Sch_FechaSolicitudRepuesto") ;
            n619Sch_FechaSolicitudRepuesto = ((String.IsNullOrEmpty(StringUtil.RTrim( A619Sch_FechaSolicitudRepuesto))) ? true : false);
            Z620Sch_OT = (int)(context.localUtil.CToN( cgiGet( "Z620Sch_OT"), ",", ".")) ;
            n620Sch_OT = (bool)((0==A620Sch_OT) ? true : false);
            Z621Sch_FechaWS = context.localUtil.CToD( cgiGet( "Z621Sch_FechaWS"), 0) ;
            n621Sch_FechaWS = ((DateTime.MinValue==A621Sch_FechaWS) ? true : false);
            Z696Sch_HoraWS = cgiGet( "Z696Sch_HoraWS") ;
            n696Sch_HoraWS = ((String.IsNullOrEmpty(StringUtil.RTrim( A696Sch_HoraWS))) ? true : false);
            Z700Sch_FechaEntrega = context.localUtil.CToD( cgiGet( "Z700Sch_FechaEntrega"), 0) ;
            n700Sch_FechaEntrega = ((DateTime.MinValue==A700Sch_FechaEntrega) ? true : false);
            // Like the two columns at the top, tbCountry and Sch_Vin, Z701Sch_EntregaSch gets no
            // null-flag line here; n701Sch_EntregaSch is only set further down, and there it is
            // set false with no blank test.
            Z701Sch_EntregaSch = cgiGet( "Z701Sch_EntregaSch") ;
            Z702Sch_DestinoGD = cgiGet( "Z702Sch_DestinoGD") ;
            n702Sch_DestinoGD = ((String.IsNullOrEmpty(StringUtil.RTrim( A702Sch_DestinoGD))) ? true : false);
            Z605Sch_EstadoActual = cgiGet( "Z605Sch_EstadoActual") ;
            n605Sch_EstadoActual = ((String.IsNullOrEmpty(StringUtil.RTrim( A605Sch_EstadoActual))) ? true : false);
            Z710Tgt_FVDTNR = cgiGet( "Z710Tgt_FVDTNR") ;
            n710Tgt_FVDTNR = ((String.IsNullOrEmpty(StringUtil.RTrim( A710Tgt_FVDTNR))) ? true : false);
            Z697Sch_TipoAgendamiento = cgiGet( "Z697Sch_TipoAgendamiento") ;
            n697Sch_TipoAgendamiento = ((String.IsNullOrEmpty(StringUtil.RTrim( A697Sch_TipoAgendamiento))) ? true : false);
            // IsConfirmed and IsModified are parsed as short numbers from posted fields of the
            // same names, and Gx_mode is taken from the field named Mode, so this post runs in
            // whatever mode the request carries.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
            Gx_mode = cgiGet( "Mode");
            // nRC_GXsfl_286 and Gx_BScreen are parsed as integers from their posted fields, the
            // second from the field named vGXBSCREEN.
            nRC_GXsfl_286 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_286"), ",", ".")) ;
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
            // The country value is uppercased before it is stored, so a posted "cl" becomes "CL";
            // Sch_Vin, the other value the viewer branch looks a record up by, is taken as sent.
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A588Sch_Vin = cgiGet( edtSch_Vin_Internalname);
            AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
            // Most text columns follow four steps: read the control, set the null flag false, pass
            // the value to AssignAttri, then compute the flag again from the value. For example, a
            // posted "   " trims to "" and leaves n622Tgt_HDL true, while " x" leaves it false;
            // only the last step decides the flag.
            A622Tgt_HDL = cgiGet( edtTgt_HDL_Internalname);
            n622Tgt_HDL = false;
            AssignAttri("", false, "A622Tgt_HDL", A622Tgt_HDL);
            n622Tgt_HDL = ((String.IsNullOrEmpty(StringUtil.RTrim( A622Tgt_HDL))) ? true : false);
            A623Tgt_FZGKOMM = cgiGet( edtTgt_FZGKOMM_Internalname);
            n623Tgt_FZGKOMM = false;
            AssignAttri("", false, "A623Tgt_FZGKOMM", A623Tgt_FZGKOMM);
            n623Tgt_FZGKOMM = ((String.IsNullOrEmpty(StringUtil.RTrim( A623Tgt_FZGKOMM))) ? true : false);
            A589Tgt_Modell = cgiGet( edtTgt_Modell_Internalname);
            n589Tgt_Modell = false;
            AssignAttri("", false, "A589Tgt_Modell", A589Tgt_Modell);
            n589Tgt_Modell = ((String.IsNullOrEmpty(StringUtil.RTrim( A589Tgt_Modell))) ? true : false);
            A590Tgt_FabFab = cgiGet( edtTgt_FabFab_Internalname);
            n590Tgt_FabFab = false;
            AssignAttri("", false, "A590Tgt_FabFab", A590Tgt_FabFab);
            n590Tgt_FabFab = ((String.IsNullOrEmpty(StringUtil.RTrim( A590Tgt_FabFab))) ? true : false);
            A591Tgt_Motn = cgiGet( edtTgt_Motn_Internalname);
            n591Tgt_Motn = false;
            AssignAttri("", false, "A591Tgt_Motn", A591Tgt_Motn);
            n591Tgt_Motn = ((String.IsNullOrEmpty(StringUtil.RTrim( A591Tgt_Motn))) ? true : false);
            A592Tgt_Modbez = cgiGet( edtTgt_Modbez_Internalname);
            n592Tgt_Modbez = false;
            AssignAttri("", false, "A592Tgt_Modbez", A592Tgt_Modbez);
            n592Tgt_Modbez = ((String.IsNullOrEmpty(StringUtil.RTrim( A592Tgt_Modbez))) ? true : false);
            // VCDate with format 2 returns 0 for control text it rejects as a date. The error path
            // then adds a message naming the field, sets AnyError to 1 and wbErr, moves the focus
            // to the control and stores DateTime.MinValue. Later errors assign GX_FocusControl
            // again, so the focus ends on the last bad field, while each bad field adds its own
            // message.
            if ( context.localUtil.VCDate( cgiGet( edtTgt_FakDat_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Tgt_Fak Dat"}), 1, "TGT_FAKDAT");
               AnyError = 1;
               GX_FocusControl = edtTgt_FakDat_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // Because MinValue is stored on error, the flag computed after this if/else turns
               // n593Tgt_FakDat true, so a rejected date ends up flagged null and does not keep
               // the bad text.
               A593Tgt_FakDat = DateTime.MinValue;
               n593Tgt_FakDat = false;
               AssignAttri("", false, "A593Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
            }
            else
            {
               // The text that passed VCDate is converted with the same format argument 2 used by
               // the check, and it is echoed through Format with the 99/99/9999 picture.
               A593Tgt_FakDat = context.localUtil.CToD( cgiGet( edtTgt_FakDat_Internalname), 2);
               n593Tgt_FakDat = false;
               AssignAttri("", false, "A593Tgt_FakDat", context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"));
            }
            // The final flag is true for MinValue, which covers the error path and any accepted
            // text that converts to MinValue.
            n593Tgt_FakDat = ((DateTime.MinValue==A593Tgt_FakDat) ? true : false);
            A594Tgt_Color = cgiGet( edtTgt_Color_Internalname);
            n594Tgt_Color = false;
            AssignAttri("", false, "A594Tgt_Color", A594Tgt_Color);
            n594Tgt_Color = ((String.IsNullOrEmpty(StringUtil.RTrim( A594Tgt_Color))) ? true : false);
            A705Tgt_VKZ = cgiGet( edtTgt_VKZ_Internalname);
            n705Tgt_VKZ = false;
            AssignAttri("", false, "A705Tgt_VKZ", A705Tgt_VKZ);
            n705Tgt_VKZ = ((String.IsNullOrEmpty(StringUtil.RTrim( A705Tgt_VKZ))) ? true : false);
            A595Sch_Marca = cgiGet( edtSch_Marca_Internalname);
            n595Sch_Marca = false;
            AssignAttri("", false, "A595Sch_Marca", A595Sch_Marca);
            n595Sch_Marca = ((String.IsNullOrEmpty(StringUtil.RTrim( A595Sch_Marca))) ? true : false);
            A596Sch_Sucursal = cgiGet( edtSch_Sucursal_Internalname);
            n596Sch_Sucursal = false;
            AssignAttri("", false, "A596Sch_Sucursal", A596Sch_Sucursal);
            n596Sch_Sucursal = ((String.IsNullOrEmpty(StringUtil.RTrim( A596Sch_Sucursal))) ? true : false);
            A597Sch_Modelo = cgiGet( edtSch_Modelo_Internalname);
            n597Sch_Modelo = false;
            AssignAttri("", false, "A597Sch_Modelo", A597Sch_Modelo);
            n597Sch_Modelo = ((String.IsNullOrEmpty(StringUtil.RTrim( A597Sch_Modelo))) ? true : false);
            A598Sch_Color = cgiGet( edtSch_Color_Internalname);
            n598Sch_Color = false;
            AssignAttri("", false, "A598Sch_Color", A598Sch_Color);
            n598Sch_Color = ((String.IsNullOrEmpty(StringUtil.RTrim( A598Sch_Color))) ? true : false);
            A599Sch_Motor = cgiGet( edtSch_Motor_Internalname);
            n599Sch_Motor = false;
            AssignAttri("", false, "A599Sch_Motor", A599Sch_Motor);
            n599Sch_Motor = ((String.IsNullOrEmpty(StringUtil.RTrim( A599Sch_Motor))) ? true : false);
            // The control text is parsed twice, once for each bound, and must lie in 0 to 9999
            // inclusive. For example, "12000" or "-3" take the error path and store 0, while
            // "9999" passes. The bounds are tested on the decimal before the cast, so the short
            // cast in the else branch stays in range, and "12.7" passes and is truncated toward
            // zero to 12.
            if ( ( context.localUtil.CToN( cgiGet( edtSch_DiasDispo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSch_DiasDispo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               // The numeric error message is fetched without the field's display name, which the
               // date messages pass; the field id is still given to addItem as its third argument.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SCH_DIASDISPO");
               AnyError = 1;
               GX_FocusControl = edtSch_DiasDispo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A600Sch_DiasDispo = 0;
               n600Sch_DiasDispo = false;
               // LTrimStr with length 4 and 0 decimals formats the value for AssignAttri, matching
               // the four digits the range allows.
               AssignAttri("", false, "A600Sch_DiasDispo", StringUtil.LTrimStr( (decimal)(A600Sch_DiasDispo), 4, 0));
            }
            else
            {
               A600Sch_DiasDispo = (short)(context.localUtil.CToN( cgiGet( edtSch_DiasDispo_Internalname), ",", "."));
               n600Sch_DiasDispo = false;
               AssignAttri("", false, "A600Sch_DiasDispo", StringUtil.LTrimStr( (decimal)(A600Sch_DiasDispo), 4, 0));
            }
            // Zero counts as null, so both a rejected entry and a typed 0 leave n600Sch_DiasDispo
            // true.
            n600Sch_DiasDispo = ((0==A600Sch_DiasDispo) ? true : false);
            // Sch_FechaSolicitudBravarex follows the same check, error path and null rule as
            // Tgt_FakDat, with its own message text and field id.
            if ( context.localUtil.VCDate( cgiGet( edtSch_FechaSolicitudBravarex_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Sch_Fecha Solicitud Bravarex"}), 1, "SCH_FECHASOLICITUDBRAVAREX");
               AnyError = 1;
               GX_FocusControl = edtSch_FechaSolicitudBravarex_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A601Sch_FechaSolicitudBravarex = DateTime.MinValue;
               n601Sch_FechaSolicitudBravarex = false;
               AssignAttri("", false, "A601Sch_FechaSolicitudBravarex", context.localUtil.Format(A601Sch_FechaSolicitudBravarex, "99/99/9999"));
            }
            else
            {
               A601Sch_FechaSolicitudBravarex = context.localUtil.CToD( cgiGet( edtSch_FechaSolicitudBravarex_Internalname), 2);
               n601Sch_FechaSolicitudBravarex = false;
               AssignAttri("", false, "A601Sch_FechaSolicitudBravarex", context.localUtil.Format(A601Sch_FechaSolicitudBravarex, "99/99/9999"));
            }
            n601Sch_FechaSolicitudBravarex = ((DateTime.MinValue==A601Sch_FechaSolicitudBravarex) ? true : false);
            // Sch_AM_PM is read as plain text with no check against any list of values; only the
            // blank test sets its flag.
            A602Sch_AM_PM = cgiGet( edtSch_AM_PM_Internalname);
            n602Sch_AM_PM = false;
            AssignAttri("", false, "A602Sch_AM_PM", A602Sch_AM_PM);
            n602Sch_AM_PM = ((String.IsNullOrEmpty(StringUtil.RTrim( A602Sch_AM_PM))) ? true : false);
            if ( context.localUtil.VCDate( cgiGet( edtSch_FechaArribo_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Sch_Fecha Arribo"}), 1, "SCH_FECHAARRIBO");
               AnyError = 1;
               GX_FocusControl = edtSch_FechaArribo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A603Sch_FechaArribo = DateTime.MinValue;
               n603Sch_FechaArribo = false;
               AssignAttri("", false, "A603Sch_FechaArribo", context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"));
            }
            else
            {
               A603Sch_FechaArribo = context.localUtil.CToD( cgiGet( edtSch_FechaArribo_Internalname), 2);
               n603Sch_FechaArribo = false;
               AssignAttri("", false, "A603Sch_FechaArribo", context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"));
            }
            n603Sch_FechaArribo = ((DateTime.MinValue==A603Sch_FechaArribo) ? true : false);
            if ( context.localUtil.VCDate( cgiGet( edtSch_FechaDespacho_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Sch_Fecha Despacho"}), 1, "SCH_FECHADESPACHO");
               AnyError = 1;
               GX_FocusControl = edtSch_FechaDespacho_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A604Sch_FechaDespacho = DateTime.MinValue;
               n604Sch_FechaDespacho = false;
               AssignAttri("", false, "A604Sch_FechaDespacho", context.localUtil.Format(A604Sch_FechaDespacho, "99/99/9999"));
            }
            else
            {
               A604Sch_FechaDespacho = context.localUtil.CToD( cgiGet( edtSch_FechaDespacho_Internalname), 2);
               n604Sch_FechaDespacho = false;
               AssignAttri("", false, "A604Sch_FechaDespacho", context.localUtil.Format(A604Sch_FechaDespacho, "99/99/9999"));
            }
            n604Sch_FechaDespacho = ((DateTime.MinValue==A604Sch_FechaDespacho) ? true : false);
            // The same range check is applied with an upper bound of 9999999999. That exceeds
            // int.MaxValue (2147483647), so the value is held in a long and formatted with length
            // 10; an entry such as "10000000000" takes the error path and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtSch_NumeroDespacho_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSch_NumeroDespacho_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SCH_NUMERODESPACHO");
               AnyError = 1;
               GX_FocusControl = edtSch_NumeroDespacho_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A641Sch_NumeroDespacho = 0;
               n641Sch_NumeroDespacho = false;
               AssignAttri("", false, "A641Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(A641Sch_NumeroDespacho), 10, 0));
            }
            else
            {
               A641Sch_NumeroDespacho = (long)(context.localUtil.CToN( cgiGet( edtSch_NumeroDespacho_Internalname), ",", "."));
               n641Sch_NumeroDespacho = false;
               AssignAttri("", false, "A641Sch_NumeroDespacho", StringUtil.LTrimStr( (decimal)(A641Sch_NumeroDespacho), 10, 0));
            }
            n641Sch_NumeroDespacho = ((0==A641Sch_NumeroDespacho) ? true : false);
            // Sch_EstadoActual and Sch_TipoAgendamiento are read between the dispatch-number check
            // and the state-date check. Their position matters only for which failing control
            // keeps the focus, since GX_FocusControl is overwritten by each later error.
            A605Sch_EstadoActual = cgiGet( edtSch_EstadoActual_Internalname);
            n605Sch_EstadoActual = false;
            AssignAttri("", false, "A605Sch_EstadoActual", A605Sch_EstadoActual);
            n605Sch_EstadoActual = ((String.IsNullOrEmpty(StringUtil.RTrim( A605Sch_EstadoActual))) ? true : false);
            A697Sch_TipoAgendamiento = cgiGet( edtSch_TipoAgendamiento_Internalname);
            n697Sch_TipoAgendamiento = false;
            AssignAttri("", false, "A697Sch_TipoAgendamiento", A697Sch_TipoAgendamiento);
            n697Sch_TipoAgendamiento = ((String.IsNullOrEmpty(StringUtil.RTrim( A697Sch_TipoAgendamiento))) ? true : false);
            if ( context.localUtil.VCDate( cgiGet( edtSch_EstadoFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Sch_Estado Fecha"}), 1, "SCH_ESTADOFECHA");
               AnyError = 1;
               GX_FocusControl = edtSch_EstadoFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A690Sch_EstadoFecha = DateTime.MinValue;
               n690Sch_EstadoFecha = false;
               AssignAttri("", false, "A690Sch_EstadoFecha", context.localUtil.Format(A690Sch_EstadoFecha, "99/99/9999"));
            }
            else
            {
               A690Sch_EstadoFecha = context.localUtil.CToD( cgiGet( edtSch_EstadoFecha_Internalname), 2);
               n690Sch_EstadoFecha = false;
               AssignAttri("", false, "A690Sch_EstadoFecha", context.localUtil.Format(A690Sch_EstadoFecha, "99/99/9999"));
            }
            n690Sch_EstadoFecha = ((DateTime.MinValue==A690Sch_EstadoFecha) ? true : false);
            A606Sch_Emplazamiento = cgiGet( edtSch_Emplazamiento_Internalname);
            n606Sch_Emplazamiento = false;
            AssignAttri("", false, "A606Sch_Emplazamiento", A606Sch_Emplazamiento);
            n606Sch_Emplazamiento = ((String.IsNullOrEmpty(StringUtil.RTrim( A606Sch_Emplazamiento))) ? true : false);
            A607Sch_StatusVenta = cgiGet( edtSch_StatusVenta_Internalname);
            n607Sch_StatusVenta = false;
            AssignAttri("", false, "A607Sch_StatusVenta", A607Sch_StatusVenta);
            n607Sch_StatusVenta = ((String.IsNullOrEmpty(StringUtil.RTrim( A607Sch_StatusVenta))) ? true : false);
            A608Sch_StatusCompra = cgiGet( edtSch_StatusCompra_Internalname);
            n608Sch_StatusCompra = false;
            AssignAttri("", false, "A608Sch_StatusCompra", A608Sch_StatusCompra);
            n608Sch_StatusCompra = ((String.IsNullOrEmpty(StringUtil.RTrim( A608Sch_StatusCompra))) ? true : false);
            A609Sch_Propietario = cgiGet( edtSch_Propietario_Internalname);
            n609Sch_Propietario = false;
            AssignAttri("", false, "A609Sch_Propietario", A609Sch_Propietario);
            n609Sch_Propietario = ((String.IsNullOrEmpty(StringUtil.RTrim( A609Sch_Propietario))) ? true : false);
            // Sch_FechaFin uses the same date check, so a bad end date also sets AnyError and
            // moves the focus here unless a later field fails too.
            if ( context.localUtil.VCDate( cgiGet( edtSch_FechaFin_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Sch_Fecha Fin"}), 1, "SCH_FECHAFIN");
               AnyError = 1;
               GX_FocusControl = edtSch_FechaFin_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A610Sch_FechaFin = DateTime.MinValue;
               n610Sch_FechaFin = false;
               AssignAttri("", false, "A610Sch_FechaFin", context.localUtil.Format(A610Sch_FechaFin, "99/99/9999"));
            }
            else
            {
               A610Sch_FechaFin = context.localUtil.CToD( cgiGet( edtSch_FechaFin_Internalname), 2);
               n610Sch_FechaFin = false;
               AssignAttri("", false, "A610Sch_FechaFin", context.localUtil.Format(A610Sch_FechaFin, "99/99/9999"));
            }
            n610Sch_FechaFin = ((DateTime.MinValue==A610Sch_FechaFin) ? true : false);
            A611Sch_DescripcionRepuesto = cgiGet( edtSch_DescripcionRepuesto_Internalname);
            n611Sch_DescripcionRepuesto = false;
            AssignAttri("", false, "A611Sch_DescripcionRepuesto", A611Sch_DescripcionRepuesto);
            n611Sch_DescripcionRepuesto = ((String.IsNullOrEmpty(StringUtil.RTrim( A611Sch_DescripcionRepuesto))) ? true : false);
            A612Sch_DescripcionPieza = cgiGet( edtSch_DescripcionPieza_Internalname);
            n612Sch_DescripcionPieza = false;
            AssignAttri("", false, "A612Sch_DescripcionPieza", A612Sch_DescripcionPieza);
            n612Sch_DescripcionPieza = ((String.IsNullOrEmpty(StringUtil.RTrim( A612Sch_DescripcionPieza))) ? true : false);
            A613Sch_TipoDanho = cgiGet( edtSch_TipoDanho_Internalname);
            n613Sch_TipoDanho = false;
            AssignAttri("", false, "A613Sch_TipoDanho", A613Sch_TipoDanho);
            n613Sch_TipoDanho = ((String.IsNullOrEmpty(StringUtil.RTrim( A613Sch_TipoDanho))) ? true : false);
            A614Sch_CargoDanho = cgiGet( edtSch_CargoDanho_Internalname);
            n614Sch_CargoDanho = false;
            AssignAttri("", false, "A614Sch_CargoDanho", A614Sch_CargoDanho);
            n614Sch_CargoDanho = ((String.IsNullOrEmpty(StringUtil.RTrim( A614Sch_CargoDanho))) ? true : false);
            A615Sch_Area = cgiGet( edtSch_Area_Internalname);
            n615Sch_Area = false;
            AssignAttri("", false, "A615Sch_Area", A615Sch_Area);
            n615Sch_Area = ((String.IsNullOrEmpty(StringUtil.RTrim( A615Sch_Area))) ? true : false);
            // Sch_Cantidad uses the same 0 to 9999 range, short cast and four-digit display as
            // Sch_DiasDispo, so a typed 0 again leaves its null flag true.
            if ( ( context.localUtil.CToN( cgiGet( edtSch_Cantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSch_Cantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SCH_CANTIDAD");
               AnyError = 1;
               GX_FocusControl = edtSch_Cantidad_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A616Sch_Cantidad = 0;
               n616Sch_Cantidad = false;
               AssignAttri("", false, "A616Sch_Cantidad", StringUtil.LTrimStr( (decimal)(A616Sch_Cantidad), 4, 0));
            }
            else
            {
               A616Sch_Cantidad = (short)(context.localUtil.CToN( cgiGet( edtSch_Cantidad_Internalname), ",", "."));
               n616Sch_Cantidad = false;
               AssignAttri("", false, "A616Sch_Cantidad", StringUtil.LTrimStr( (decimal)(A616Sch_Cantidad), 4, 0));
            }
            n616Sch_Cantidad = ((0==A616Sch_Cantidad) ? true : false);
            if ( context.localUtil.VCDate( cgiGet( edtSch_FechaIngreso_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Sch_Fecha Ingreso"}), 1, "SCH_FECHAINGRESO");
               AnyError = 1;
               GX_FocusControl = edtSch_FechaIngreso_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A617Sch_FechaIngreso = DateTime.MinValue;
               n617Sch_FechaIngreso = false;
               AssignAttri("", false, "A617Sch_FechaIngreso", context.localUtil.Format(A617Sch_FechaIngreso, "99/99/9999"));
            }
            else
            {
               A617Sch_FechaIngreso = context.localUtil.CToD( cgiGet( edtSch_FechaIngreso_Internalname), 2);
               n617Sch_FechaIngreso = false;
               AssignAttri("", false, "A617Sch_FechaIngreso", context.localUtil.Format(A617Sch_FechaIngreso, "99/99/9999"));
            }
            n617Sch_FechaIngreso = ((DateTime.MinValue==A617Sch_FechaIngreso) ? true : false);
            // Sch_NroPedido and Sch_OT share the nine-digit bound 999999999, which fits in int
            // (max 2147483647); they are therefore cast to int and formatted with length 9.
            if ( ( context.localUtil.CToN( cgiGet( edtSch_NroPedido_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSch_NroPedido_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SCH_NROPEDIDO");
               AnyError = 1;
               GX_FocusControl = edtSch_NroPedido_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A618Sch_NroPedido = 0;
               n618Sch_NroPedido = false;
               AssignAttri("", false, "A618Sch_NroPedido", StringUtil.LTrimStr( (decimal)(A618Sch_NroPedido), 9, 0));
            }
            else
            {
               A618Sch_NroPedido = (int)(context.localUtil.CToN( cgiGet( edtSch_NroPedido_Internalname), ",", "."));
               n618Sch_NroPedido = false;
               AssignAttri("", false, "A618Sch_NroPedido", StringUtil.LTrimStr( (decimal)(A618Sch_NroPedido), 9, 0));
            }
            n618Sch_NroPedido = ((0==A618Sch_NroPedido) ? true : false);
            // Sch_FechaSolicitudRepuesto is read from a text control, not a date control, so it
            // gets no VCDate check and its flag comes only from the blank test.
            A619Sch_FechaSolicitudRepuesto = cgiGet( edtSch_FechaSolicitudRepuesto_Internalname);
            n619Sch_FechaSolicitudRepuesto = false;
            AssignAttri("", false, "A619Sch_FechaSolicitudRepuesto", A619Sch_FechaSolicitudRepuesto);
            n619Sch_FechaSolicitudRepuesto = ((String.IsNullOrEmpty(StringUtil.RTrim( A619Sch_FechaSolicitudRepuesto))) ? true : false);
            if ( ( context.localUtil.CToN( cgiGet( edtSch_OT_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSch_OT_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SCH_OT");
               AnyError = 1;
               GX_FocusControl = edtSch_OT_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A620Sch_OT = 0;
               n620Sch_OT = false;
               AssignAttri("", false, "A620Sch_OT", StringUtil.LTrimStr( (decimal)(A620Sch_OT), 9, 0));
            }
            else
            {
               A620Sch_OT = (int)(context.localUtil.CToN( cgiGet( edtSch_OT_Internalname), ",", "."));
               n620Sch_OT = false;
               AssignAttri("", false, "A620Sch_OT", StringUtil.LTrimStr( (decimal)(A620Sch_OT), 9, 0));
            }
            n620Sch_OT = ((0==A620Sch_OT) ? true : false);
            // Sch_FechaWS is checked as a date, while the Sch_HoraWS value read after it is stored
            // as text with only a blank test.
            if ( context.localUtil.VCDate( cgiGet( edtSch_FechaWS_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Sch_Fecha WS"}), 1, "SCH_FECHAWS");
               AnyError = 1;
               GX_FocusControl = edtSch_FechaWS_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A621Sch_FechaWS = DateTime.MinValue;
               n621Sch_FechaWS = false;
               AssignAttri("", false, "A621Sch_FechaWS", context.localUtil.Format(A621Sch_FechaWS, "99/99/9999"));
            }
            else
            {
               A621Sch_FechaWS = context.localUtil.CToD( cgiGet( edtSch_FechaWS_Internalname), 2);
               n621Sch_FechaWS = false;
               AssignAttri("", false, "A621Sch_FechaWS", context.localUtil.Format(A621Sch_FechaWS, "99/99/9999"));
            }
            n621Sch_FechaWS = ((DateTime.MinValue==A621Sch_FechaWS) ? true : false);
            A696Sch_HoraWS = cgiGet( edtSch_HoraWS_Internalname);
            n696Sch_HoraWS = false;
            AssignAttri("", false, "A696Sch_HoraWS", A696Sch_HoraWS);
            n696Sch_HoraWS = ((String.IsNullOrEmpty(StringUtil.RTrim( A696Sch_HoraWS))) ? true : false);
            // The message argument here is "Fecha Entrega", without the Sch_ prefix the other date
            // messages carry; the field id passed to addItem still does not change.
            if ( context.localUtil.VCDate( cgiGet( edtSch_FechaEntrega_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Entrega"}), 1, "SCH_FECHAENTREGA");
               AnyError = 1;
               GX_FocusControl = edtSch_FechaEntrega_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A700Sch_FechaEntrega = DateTime.MinValue;
               n700Sch_FechaEntrega = false;
               AssignAttri("", false, "A700Sch_FechaEntrega", context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"));
            }
            else
            {
               A700Sch_FechaEntrega = context.localUtil.CToD( cgiGet( edtSch_FechaEntrega_Internalname), 2);
               n700Sch_FechaEntrega = false;
               AssignAttri("", false, "A700Sch_FechaEntrega", context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"));
            }
            n700Sch_FechaEntrega = ((DateTime.MinValue==A700Sch_FechaEntrega) ? true : false);
            // n701Sch_EntregaSch is set false and is not computed again, so unlike its neighbours
            // it stays non-null even when the control is empty.
            A701Sch_EntregaSch = cgiGet( edtSch_EntregaSch_Internalname);
            n701Sch_EntregaSch = false;
            AssignAttri("", false, "A701Sch_EntregaSch", A701Sch_EntregaSch);
            A702Sch_DestinoGD = cgiGet( edtSch_DestinoGD_Internalname);
            n702Sch_DestinoGD = false;
            AssignAttri("", false, "A702Sch_DestinoGD", A702Sch_DestinoGD);
            n702Sch_DestinoGD = ((String.IsNullOrEmpty(StringUtil.RTrim( A702Sch_DestinoGD))) ? true : false);
            A710Tgt_FVDTNR = cgiGet( edtTgt_FVDTNR_Internalname);
            n710Tgt_FVDTNR = false;
            AssignAttri("", false, "A710Tgt_FVDTNR", A710Tgt_FVDTNR);
            n710Tgt_FVDTNR = ((String.IsNullOrEmpty(StringUtil.RTrim( A710Tgt_FVDTNR))) ? true : false);
            // Sch_Comentario and Sch_ComentarioInterno have no Z field read above; only their
            // current values and blank-based flags come from the request.
            A723Sch_Comentario = cgiGet( edtSch_Comentario_Internalname);
            n723Sch_Comentario = false;
            AssignAttri("", false, "A723Sch_Comentario", A723Sch_Comentario);
            n723Sch_Comentario = ((String.IsNullOrEmpty(StringUtil.RTrim( A723Sch_Comentario))) ? true : false);
            A732Sch_ComentarioInterno = cgiGet( edtSch_ComentarioInterno_Internalname);
            n732Sch_ComentarioInterno = false;
            AssignAttri("", false, "A732Sch_ComentarioInterno", A732Sch_ComentarioInterno);
            n732Sch_ComentarioInterno = ((String.IsNullOrEmpty(StringUtil.RTrim( A732Sch_ComentarioInterno))) ? true : false);
            // The combo keeps the raw posted text as CurrentValue, while A734Sch_Final gets its
            // number from NumberUtil.Val with a period separator, cast to short. It is echoed with
            // Str at width 1, and its null flag stays false with no zero test or range check,
            // unlike the other numeric columns.
            cmbSch_Final.Name = cmbSch_Final_Internalname;
            cmbSch_Final.CurrentValue = cgiGet( cmbSch_Final_Internalname);
            A734Sch_Final = (short)(NumberUtil.Val( cgiGet( cmbSch_Final_Internalname), "."));
            n734Sch_Final = false;
            AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
            // GXKey is computed by Decrypt64 from the GX_SESSION_ID cookie with the key returned
            // by Crypto.GetServerKey. This happens after every field is read and before
            // standaloneNotModal.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // On this path standaloneNotModal runs after the form is read, so it sees the posted A
            // and Z values; the first-request path calls it before any value is read.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a first request standaloneNotModal runs before the mode and the record values are
            // set.
            standaloneNotModal( ) ;
            // Only a first parameter equal to "viewer" selects display of an existing record; any
            // other value goes to the branch that starts in INS mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               // Gx_mode is set to DSP before the lookup, so getEqualNoModal runs with the display
               // mode already in place.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // Both values come from GetPar under the parameter names tbCountry and Sch_Vin;
               // unlike the POST path, tbCountry is not uppercased here.
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A588Sch_Vin = GetPar( "Sch_Vin");
               AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
               // The record lookup runs with A179tbCountry and A588Sch_Vin just taken from the
               // parameters.
               getEqualNoModal( ) ;
               // All three conditions must hold: IsIns(), a country that is blank after RTrim (so
               // "  " counts as blank), and Gx_BScreen equal to 0; A179tbCountry then becomes "CL"
               // and is passed to AssignAttri.
               if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
               {
                  A179tbCountry = "CL";
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
               }
               // Gx_mode is set to DSP a second time after the lookup and default step, so the
               // button and modal steps below run in display mode whatever those calls left in it.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The standard buttons are disabled only on this display path, and before
               // standaloneModal runs.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // A first request without the viewer parameter starts in INS mode, passes the mode
               // to AssignAttri and goes straight to standaloneModal with no record lookup.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }
   }
}
