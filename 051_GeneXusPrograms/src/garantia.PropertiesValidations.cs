/*
 * Sets up and validates a web data-entry form whose fields all carry the Garantia prefix.
 * initialize_properties first calls init_default_properties to give every control its client-side
 * internal name, then sets each control's default visible and enabled flags. Two server-side
 * handlers respond to client field validation. Valid_Garantiaaak checks the AaK date, derives the
 * month name and year from it, and sends every attribute and its Z counterpart back to the page.
 * Valid_Garantiamarca runs cursor 11 to fill in the brand name. InitializeDynEvents declares which
 * inputs and outputs each handler exchanges, and cleanup closes cursors 1 and 11 after a request.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class garantia : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each control gets the internal name the page uses to identify it. These strings must match
      /// the fld and ctrl names in the InitializeDynEvents metadata, such as GARANTIAAAK or
      /// BTN_DELETE2, because values and properties are exchanged with the client under these
      /// names. A rename on one side only would break that link.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST" ;
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR" ;
         imgBtn_previous_Internalname = "BTN_PREVIOUS" ;
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR" ;
         imgBtn_next_Internalname = "BTN_NEXT" ;
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR" ;
         imgBtn_last_Internalname = "BTN_LAST" ;
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR" ;
         imgBtn_select_Internalname = "BTN_SELECT" ;
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR" ;
         imgBtn_enter2_Internalname = "BTN_ENTER2" ;
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR" ;
         imgBtn_cancel2_Internalname = "BTN_CANCEL2" ;
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR" ;
         imgBtn_delete2_Internalname = "BTN_DELETE2" ;
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR" ;
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR" ;
         tblTabletoolbar_Internalname = "TABLETOOLBAR" ;
         lblTextblockgarantiapais_Internalname = "TEXTBLOCKGARANTIAPAIS" ;
         edtGarantiaPais_Internalname = "GARANTIAPAIS" ;
         lblTextblockgarantiachasis_Internalname = "TEXTBLOCKGARANTIACHASIS" ;
         edtGarantiaCHASIS_Internalname = "GARANTIACHASIS" ;
         lblTextblockgarantiaaak_Internalname = "TEXTBLOCKGARANTIAAAK" ;
         edtGarantiaAaK_Internalname = "GARANTIAAAK" ;
         lblTextblockgarantiacodcolor_Internalname = "TEXTBLOCKGARANTIACODCOLOR" ;
         edtGarantiaCodColor_Internalname = "GARANTIACODCOLOR" ;
         lblTextblockgarantiacoddealer_Internalname = "TEXTBLOCKGARANTIACODDEALER" ;
         edtGarantiaCodDealer_Internalname = "GARANTIACODDEALER" ;
         lblTextblockgarantiacodigomodelo_Internalname = "TEXTBLOCKGARANTIACODIGOMODELO" ;
         edtGarantiaCodigoModelo_Internalname = "GARANTIACODIGOMODELO" ;
         lblTextblockgarantiacolor_Internalname = "TEXTBLOCKGARANTIACOLOR" ;
         edtGarantiaColor_Internalname = "GARANTIACOLOR" ;
         lblTextblockgarantiacomision_Internalname = "TEXTBLOCKGARANTIACOMISION" ;
         edtGarantiaComision_Internalname = "GARANTIACOMISION" ;
         lblTextblockgarantiadealer_Internalname = "TEXTBLOCKGARANTIADEALER" ;
         edtGarantiaDealer_Internalname = "GARANTIADEALER" ;
         lblTextblockgarantiafactura_Internalname = "TEXTBLOCKGARANTIAFACTURA" ;
         edtGarantiaFactura_Internalname = "GARANTIAFACTURA" ;
         lblTextblockgarantiafechafactura_Internalname = "TEXTBLOCKGARANTIAFECHAFACTURA" ;
         edtGarantiaFechaFactura_Internalname = "GARANTIAFECHAFACTURA" ;
         lblTextblockgarantiahomologado_Internalname = "TEXTBLOCKGARANTIAHOMOLOGADO" ;
         edtGarantiaHomologado_Internalname = "GARANTIAHOMOLOGADO" ;
         lblTextblockgarantiamarca_Internalname = "TEXTBLOCKGARANTIAMARCA" ;
         edtGarantiaMarca_Internalname = "GARANTIAMARCA" ;
         lblTextblockgarantiamjgi_Internalname = "TEXTBLOCKGARANTIAMJGI" ;
         edtGarantiaMJGI_Internalname = "GARANTIAMJGI" ;
         lblTextblockgarantiamodelo_Internalname = "TEXTBLOCKGARANTIAMODELO" ;
         edtGarantiaModelo_Internalname = "GARANTIAMODELO" ;
         lblTextblockgarantiamotor_Internalname = "TEXTBLOCKGARANTIAMOTOR" ;
         edtGarantiaMotor_Internalname = "GARANTIAMOTOR" ;
         lblTextblockgarantiarutdealer_Internalname = "TEXTBLOCKGARANTIARUTDEALER" ;
         edtGarantiaRutDealer_Internalname = "GARANTIARUTDEALER" ;
         lblTextblockgarantiavaloraproximado_Internalname = "TEXTBLOCKGARANTIAVALORAPROXIMADO" ;
         edtGarantiaValorAproximado_Internalname = "GARANTIAVALORAPROXIMADO" ;
         lblTextblockgarantiavalorfacturado_Internalname = "TEXTBLOCKGARANTIAVALORFACTURADO" ;
         edtGarantiaValorFacturado_Internalname = "GARANTIAVALORFACTURADO" ;
         lblTextblockgarantiayear_Internalname = "TEXTBLOCKGARANTIAYEAR" ;
         edtGarantiaYear_Internalname = "GARANTIAYEAR" ;
         lblTextblockgarantiames_Internalname = "TEXTBLOCKGARANTIAMES" ;
         edtGarantiaMes_Internalname = "GARANTIAMES" ;
         lblTextblockgarantiamarcaname_Internalname = "TEXTBLOCKGARANTIAMARCANAME" ;
         edtGarantiaMarcaName_Internalname = "GARANTIAMARCANAME" ;
         tblTable2_Internalname = "TABLE2" ;
         bttBtn_enter_Internalname = "BTN_ENTER" ;
         bttBtn_cancel_Internalname = "BTN_CANCEL" ;
         bttBtn_delete_Internalname = "BTN_DELETE" ;
         tblTable1_Internalname = "TABLE1" ;
         grpGroupdata_Internalname = "GROUPDATA" ;
         tblTablemain_Internalname = "TABLEMAIN" ;
         // The form itself is named last; the Form object is used again by initialize_properties
         // right after this method returns.
         Form.Internalname = "FORM" ;
      }

      /// <summary>
      /// Sets the theme, then calls init_default_properties so every Internalname is set before any
      /// later code addresses controls by name. It then sets the form's look and each control's
      /// starting Enabled or Visible flag, where 1 means on and 0 means off.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         // Text colour 0 and back colour 0xFFFFFF are RGB values, giving black text on a white
         // background.
         Form.Textcolor = (int)(0) ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Garantia" ;
         bttBtn_delete_Visible = 1 ;
         bttBtn_cancel_Visible = 1 ;
         bttBtn_enter_Visible = 1 ;
         // Mes, Year and MarcaName start disabled because the code fills them rather than the
         // user. Valid_Garantiaaak derives Mes and Year from the AaK date, and Valid_Garantiamarca
         // reads MarcaName through cursor 11.
         edtGarantiaMarcaName_Jsonclick = "" ;
         edtGarantiaMarcaName_Enabled = 0 ;
         edtGarantiaMes_Jsonclick = "" ;
         edtGarantiaMes_Enabled = 0 ;
         edtGarantiaYear_Jsonclick = "" ;
         edtGarantiaYear_Enabled = 0 ;
         edtGarantiaValorFacturado_Jsonclick = "" ;
         // From here up to Pais, every data field starts enabled for input, and each Jsonclick
         // starts as an empty string.
         edtGarantiaValorFacturado_Enabled = 1 ;
         edtGarantiaValorAproximado_Jsonclick = "" ;
         edtGarantiaValorAproximado_Enabled = 1 ;
         edtGarantiaRutDealer_Jsonclick = "" ;
         edtGarantiaRutDealer_Enabled = 1 ;
         edtGarantiaMotor_Jsonclick = "" ;
         edtGarantiaMotor_Enabled = 1 ;
         edtGarantiaModelo_Jsonclick = "" ;
         edtGarantiaModelo_Enabled = 1 ;
         edtGarantiaMJGI_Jsonclick = "" ;
         edtGarantiaMJGI_Enabled = 1 ;
         edtGarantiaMarca_Jsonclick = "" ;
         edtGarantiaMarca_Enabled = 1 ;
         edtGarantiaHomologado_Jsonclick = "" ;
         edtGarantiaHomologado_Enabled = 1 ;
         edtGarantiaFechaFactura_Jsonclick = "" ;
         edtGarantiaFechaFactura_Enabled = 1 ;
         edtGarantiaFactura_Jsonclick = "" ;
         edtGarantiaFactura_Enabled = 1 ;
         edtGarantiaDealer_Jsonclick = "" ;
         edtGarantiaDealer_Enabled = 1 ;
         edtGarantiaComision_Jsonclick = "" ;
         edtGarantiaComision_Enabled = 1 ;
         edtGarantiaColor_Jsonclick = "" ;
         edtGarantiaColor_Enabled = 1 ;
         edtGarantiaCodigoModelo_Jsonclick = "" ;
         edtGarantiaCodigoModelo_Enabled = 1 ;
         edtGarantiaCodDealer_Jsonclick = "" ;
         edtGarantiaCodDealer_Enabled = 1 ;
         edtGarantiaCodColor_Jsonclick = "" ;
         edtGarantiaCodColor_Enabled = 1 ;
         edtGarantiaAaK_Jsonclick = "" ;
         edtGarantiaAaK_Enabled = 1 ;
         edtGarantiaCHASIS_Jsonclick = "" ;
         edtGarantiaCHASIS_Enabled = 1 ;
         edtGarantiaPais_Jsonclick = "" ;
         edtGarantiaPais_Enabled = 1 ;
         // All toolbar image buttons and their separators start visible. Delete2 and Enter2 also
         // start enabled, and Valid_Garantiaaak resends these two Enabled values to the client.
         imgBtn_delete2_separator_Visible = 1 ;
         imgBtn_delete2_Enabled = 1 ;
         imgBtn_delete2_Visible = 1 ;
         imgBtn_cancel2_separator_Visible = 1 ;
         imgBtn_cancel2_Visible = 1 ;
         imgBtn_enter2_separator_Visible = 1 ;
         imgBtn_enter2_Enabled = 1 ;
         imgBtn_enter2_Visible = 1 ;
         imgBtn_select_separator_Visible = 1 ;
         imgBtn_select_Visible = 1 ;
         imgBtn_last_separator_Visible = 1 ;
         imgBtn_last_Visible = 1 ;
         imgBtn_next_separator_Visible = 1 ;
         imgBtn_next_Visible = 1 ;
         imgBtn_previous_separator_Visible = 1 ;
         imgBtn_previous_Visible = 1 ;
         imgBtn_first_separator_Visible = 1 ;
         imgBtn_first_Visible = 1 ;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has no body, so the calls to it from Valid_Garantiaaak and Valid_Garantiamarca have no
      /// effect in this code.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Has no body here, so calling it leaves every control unchanged.
      /// </summary>
      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Runs at the start of Valid_Garantiaaak. It clears IsConfirmed and mirrors the value to the
      /// client, calls getEqualNoModal, and moves the focus to the CodColor field. It then calls
      /// standaloneNotModal before standaloneModal, in that order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         // LTrimStr with width 4 and no decimals turns the value 0 into the text "0" before it is
         // sent.
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtGarantiaCodColor_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// True only when Gx_mode compares equal to "INS" under StringUtil.StrCmp. IsDlt, IsUpd and
      /// IsDsp below test "DLT", "UPD" and "DSP" the same way.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Handler for the VALID_GARANTIAAAK event. According to its metadata it receives Pais,
      /// CHASIS, AaK, Gx_BScreen and Gx_mode. Setting wbHandled marks the request as handled.
      /// AfterKeyLoadScreen, Draw and the integrity hashes all run before the range check below. As
      /// a result, an out-of-range date adds its error only after that work is done, and the rest
      /// of the method still runs.
      /// </summary>
      public void Valid_Garantiaaak( )
      {
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw();
         send_integrity_footer_hashes( ) ;
         // The date passes when it is empty (DateTime.MinValue) or falls on or after 1753-01-01,
         // with the time of day removed first. For example, 1752-12-31 fails: it adds the
         // OutOfRange message for GARANTIAAAK, sets AnyError to 1 and moves the focus to the AaK
         // field. 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A342GarantiaAaK) || ( DateTimeUtil.ResetTime ( A342GarantiaAaK ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Garantia Aa K fuera de rango", "OutOfRange", 1, "GARANTIAAAK");
            AnyError = 1;
            GX_FocusControl = edtGarantiaAaK_Internalname;
         }
         // Turns the date's month number into a Spanish month name, but every branch also requires
         // the year to differ from 1753. Example: 2020-03-15 gives month 3 in year 2020, so Mes
         // becomes "Marzo". A date in 1753 skips all twelve branches.
         if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 1 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Enero";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 2 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Febrero";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 3 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Marzo";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 4 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Abril";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 5 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Mayo";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 6 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Junio";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 7 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Julio";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 8 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Agosto";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 9 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Septiembre";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 10 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Octubre";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 11 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Noviembre";
         }
         else if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 12 ) && ( DateTimeUtil.Year( A342GarantiaAaK) != 1753 ) )
         {
            A357GarantiaMes = "Diciembre";
         }
         else
         {
            // A valid date always has a month from 1 to 12, so this fallback is reached exactly
            // when the year is 1753. Mes then gets the placeholder text.
            A357GarantiaMes = "  -  ";
         }
         // The year is stored as a short, which holds every DateTime year up to 9999. Example:
         // 2020-03-15 gives 2020.
         A356GarantiaYear = (short)(DateTimeUtil.Year( A342GarantiaAaK));
         dynload_actions( ) ;
         // Sends each attribute named in the event's oparms back to the client. Text values are
         // right-trimmed and dates use the "99/99/99" picture. Numbers go through NToC with the
         // widths of their pictures (10, 12 or 4 digits, no decimals) and then LTrim. For example,
         // a RutDealer of 42 is sent as "42".
         AssignAttri("", false, "A334GarantiaCodColor", StringUtil.RTrim( A334GarantiaCodColor));
         AssignAttri("", false, "A327GarantiaCodDealer", StringUtil.RTrim( A327GarantiaCodDealer));
         AssignAttri("", false, "A332GarantiaCodigoModelo", StringUtil.RTrim( A332GarantiaCodigoModelo));
         AssignAttri("", false, "A335GarantiaColor", StringUtil.RTrim( A335GarantiaColor));
         AssignAttri("", false, "A326GarantiaComision", StringUtil.RTrim( A326GarantiaComision));
         AssignAttri("", false, "A329GarantiaDealer", StringUtil.RTrim( A329GarantiaDealer));
         AssignAttri("", false, "A330GarantiaFactura", StringUtil.RTrim( A330GarantiaFactura));
         AssignAttri("", false, "A331GarantiaFechaFactura", context.localUtil.Format(A331GarantiaFechaFactura, "99/99/99"));
         AssignAttri("", false, "A341GarantiaHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A341GarantiaHomologado), 10, 0, ".", "")));
         AssignAttri("", false, "A325GarantiaMarca", StringUtil.RTrim( A325GarantiaMarca));
         AssignAttri("", false, "A338GarantiaMJGI", StringUtil.RTrim( A338GarantiaMJGI));
         AssignAttri("", false, "A333GarantiaModelo", StringUtil.RTrim( A333GarantiaModelo));
         AssignAttri("", false, "A337GarantiaMotor", StringUtil.RTrim( A337GarantiaMotor));
         AssignAttri("", false, "A328GarantiaRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(A328GarantiaRutDealer), 10, 0, ".", "")));
         AssignAttri("", false, "A339GarantiaValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A339GarantiaValorAproximado), 12, 0, ".", "")));
         AssignAttri("", false, "A340GarantiaValorFacturado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A340GarantiaValorFacturado), 12, 0, ".", "")));
         AssignAttri("", false, "A358GarantiaMarcaName", StringUtil.RTrim( A358GarantiaMarcaName));
         AssignAttri("", false, "A357GarantiaMes", StringUtil.RTrim( A357GarantiaMes));
         AssignAttri("", false, "A356GarantiaYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(A356GarantiaYear), 4, 0, ".", "")));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed values are written as hidden fields, one for each of the 22 Z entries
         // listed without a fld in the VALID_GARANTIAAAK oparms. They use the same trimming and
         // formats as the matching A attributes above.
         GxWebStd.gx_hidden_field( context, "Z355GarantiaPais", StringUtil.RTrim( Z355GarantiaPais));
         GxWebStd.gx_hidden_field( context, "Z336GarantiaCHASIS", StringUtil.RTrim( Z336GarantiaCHASIS));
         GxWebStd.gx_hidden_field( context, "Z342GarantiaAaK", context.localUtil.Format(Z342GarantiaAaK, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z334GarantiaCodColor", StringUtil.RTrim( Z334GarantiaCodColor));
         GxWebStd.gx_hidden_field( context, "Z327GarantiaCodDealer", StringUtil.RTrim( Z327GarantiaCodDealer));
         GxWebStd.gx_hidden_field( context, "Z332GarantiaCodigoModelo", StringUtil.RTrim( Z332GarantiaCodigoModelo));
         GxWebStd.gx_hidden_field( context, "Z335GarantiaColor", StringUtil.RTrim( Z335GarantiaColor));
         GxWebStd.gx_hidden_field( context, "Z326GarantiaComision", StringUtil.RTrim( Z326GarantiaComision));
         GxWebStd.gx_hidden_field( context, "Z329GarantiaDealer", StringUtil.RTrim( Z329GarantiaDealer));
         GxWebStd.gx_hidden_field( context, "Z330GarantiaFactura", StringUtil.RTrim( Z330GarantiaFactura));
         GxWebStd.gx_hidden_field( context, "Z331GarantiaFechaFactura", context.localUtil.Format(Z331GarantiaFechaFactura, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "Z341GarantiaHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z341GarantiaHomologado), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z325GarantiaMarca", StringUtil.RTrim( Z325GarantiaMarca));
         GxWebStd.gx_hidden_field( context, "Z338GarantiaMJGI", StringUtil.RTrim( Z338GarantiaMJGI));
         GxWebStd.gx_hidden_field( context, "Z333GarantiaModelo", StringUtil.RTrim( Z333GarantiaModelo));
         GxWebStd.gx_hidden_field( context, "Z337GarantiaMotor", StringUtil.RTrim( Z337GarantiaMotor));
         GxWebStd.gx_hidden_field( context, "Z328GarantiaRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z328GarantiaRutDealer), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z339GarantiaValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z339GarantiaValorAproximado), 12, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z340GarantiaValorFacturado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z340GarantiaValorFacturado), 12, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z358GarantiaMarcaName", StringUtil.RTrim( Z358GarantiaMarcaName));
         GxWebStd.gx_hidden_field( context, "Z357GarantiaMes", StringUtil.RTrim( Z357GarantiaMes));
         GxWebStd.gx_hidden_field( context, "Z356GarantiaYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z356GarantiaYear), 4, 0, ".", "")));
         // Resends the Enabled property of the Delete2 and Enter2 image buttons as text of width
         // 5. These are the two control properties the metadata lists among the outputs.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         // Closes the response by writing the form's closing hidden fields, after every attribute
         // and Z value above has been queued.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Handler for VALID_GARANTIAMARCA. It clears the null flag for MarcaName, then runs cursor
      /// 11 with Pais and Marca as parameters. When the cursor status is 101, it adds the
      /// ForeignKeyNotFound message for GARANTIAMARCA, sets AnyError and moves the focus to the
      /// Pais field.
      /// </summary>
      public void Valid_Garantiamarca( )
      {
         n358GarantiaMarcaName = false;
         /* Using cursor T000J13 */
         pr_default.execute(11, new Object[] {A355GarantiaPais, A325GarantiaMarca});
         if ( (pr_default.getStatus(11) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais Garantia'.", "ForeignKeyNotFound", 1, "GARANTIAMARCA");
            AnyError = 1;
            GX_FocusControl = edtGarantiaPais_Internalname;
         }
         // The name and its null flag are copied from the first slot of cursor 11's output
         // buffers.
         A358GarantiaMarcaName = T000J13_A358GarantiaMarcaName[0];
         n358GarantiaMarcaName = T000J13_n358GarantiaMarcaName[0];
         // Cursor 11 is closed right after the read, so the next validation reopens it.
         // CloseOpenCursors closes it again during cleanup.
         pr_default.close(11);
         dynload_actions( ) ;
         AssignAttri("", false, "A358GarantiaMarcaName", StringUtil.RTrim( A358GarantiaMarcaName));
      }

      /// <summary>
      /// Returning false means this form reports that it does not support single-page-application
      /// handling.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each event gets two setEventMetadata calls. The first opens the descriptor with the
      /// handler name and iparms, and the second appends oparms and the closing brace, so the pairs
      /// must stay in this order. The Pais, CHASIS and FechaFactura events declare empty input and
      /// output lists.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_GARANTIAPAIS","{handler:'Valid_Garantiapais',iparms:[]");
         setEventMetadata("VALID_GARANTIAPAIS",",oparms:[]}");
         setEventMetadata("VALID_GARANTIACHASIS","{handler:'Valid_Garantiachasis',iparms:[]");
         setEventMetadata("VALID_GARANTIACHASIS",",oparms:[]}");
         // Input names must match the fields and variables Valid_Garantiaaak reads, and each pic
         // gives the field's display picture, such as @! or 9.
         setEventMetadata("VALID_GARANTIAAAK","{handler:'Valid_Garantiaaak',iparms:[{av:'A355GarantiaPais',fld:'GARANTIAPAIS',pic:'@!'},{av:'A336GarantiaCHASIS',fld:'GARANTIACHASIS',pic:''},{av:'A342GarantiaAaK',fld:'GARANTIAAAK',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         // The output list mirrors the AssignAttri, gx_hidden_field and AssignProp calls at the
         // end of Valid_Garantiaaak. An entry added there needs a matching entry here to reach the
         // client.
         setEventMetadata("VALID_GARANTIAAAK",",oparms:[{av:'A334GarantiaCodColor',fld:'GARANTIACODCOLOR',pic:''},{av:'A327GarantiaCodDealer',fld:'GARANTIACODDEALER',pic:''},{av:'A332GarantiaCodigoModelo',fld:'GARANTIACODIGOMODELO',pic:''},{av:'A335GarantiaColor',fld:'GARANTIACOLOR',pic:''},{av:'A326GarantiaComision',fld:'GARANTIACOMISION',pic:''},{av:'A329GarantiaDealer',fld:'GARANTIADEALER',pic:''},{av:'A330GarantiaFactura',fld:'GARANTIAFACTURA',pic:''},{av:'A331GarantiaFechaFactura',fld:'GARANTIAFECHAFACTURA',pic:''},{av:'A341GarantiaHomologado',fld:'GARANTIAHOMOLOGADO',pic:'ZZZZZZZZZ9'},{av:'A325GarantiaMarca',fld:'GARANTIAMARCA',pic:'@!'},{av:'A338GarantiaMJGI',fld:'GARANTIAMJGI',pic:''},{av:'A333GarantiaModelo',fld:'GARANTIAMODELO',pic:''},{av:'A337GarantiaMotor',fld:'GARANTIAMOTOR',pic:''},{av:'A328GarantiaRutDealer',fld:'GARANTIARUTDEALER',pic:'ZZZZZZZZZ9'},{av:'A339GarantiaValorAproximado',fld:'GARANTIAVALORAPROXIMADO',pic:'ZZZZZZZZZZZ9'},{av:'A340GarantiaValorFacturado',fld:'GARANTIAVALORFACTURADO',pic:'ZZZZZZZZZZZ9'},{av:'A358GarantiaMarcaName',fld:'GARANTIAMARCANAME',pic:''},{av:'A357GarantiaMes',fld:'GARANTIAMES',pic:''},{av:'A356GarantiaYear',fld:'GARANTIAYEAR',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z355GarantiaPais'},{av:'Z336GarantiaCHASIS'},{av:'Z342GarantiaAaK'},{av:'Z334GarantiaCodColor'},{av:'Z327GarantiaCodDealer'},{av:'Z332GarantiaCodigoModelo'},{av:'Z335GarantiaColor'},{av:'Z326GarantiaComision'},{av:'Z329GarantiaDealer'},{av:'Z330GarantiaFactura'},{av:'Z331GarantiaFechaFactura'},{av:'Z341GarantiaHomologado'},{av:'Z325GarantiaMarca'},{av:'Z338GarantiaMJGI'},{av:'Z333GarantiaModelo'},{av:'Z337GarantiaMotor'},{av:'Z328GarantiaRutDealer'},{av:'Z339GarantiaValorAproximado'},{av:'Z340GarantiaValorFacturado'},{av:'Z358GarantiaMarcaName'},{av:'Z357GarantiaMes'},{av:'Z356GarantiaYear'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_GARANTIAFECHAFACTURA","{handler:'Valid_Garantiafechafactura',iparms:[]");
         setEventMetadata("VALID_GARANTIAFECHAFACTURA",",oparms:[]}");
         // Inputs are Pais and Marca, which are the cursor 11 parameters, plus MarcaName. The only
         // output is MarcaName, which matches the single AssignAttri in Valid_Garantiamarca.
         setEventMetadata("VALID_GARANTIAMARCA","{handler:'Valid_Garantiamarca',iparms:[{av:'A355GarantiaPais',fld:'GARANTIAPAIS',pic:'@!'},{av:'A325GarantiaMarca',fld:'GARANTIAMARCA',pic:'@!'},{av:'A358GarantiaMarcaName',fld:'GARANTIAMARCANAME',pic:''}]");
         setEventMetadata("VALID_GARANTIAMARCA",",oparms:[{av:'A358GarantiaMarcaName',fld:'GARANTIAMARCANAME',pic:''}]}");
      }

      /// <summary>
      /// Flushes buffered output first, then closes the cursors. Database connections are closed
      /// only when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursor 1 and cursor 11. Cursor 11 is the one Valid_Garantiamarca executes, so
      /// closing it here covers any request that ended before that handler closed it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
      }

   }

}
