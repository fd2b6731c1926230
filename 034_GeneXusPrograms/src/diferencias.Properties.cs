/*
 * Sets up and serves a web form for a record that holds two prices and their computed difference,
 * along with dealer, invoice, model, colour and brand fields. initialize_properties calls
 * init_default_properties first, so every control field has its HTML name, and then sets theme,
 * caption and which inputs are editable. InitAll0K29 clears five leading fields and hands the rest
 * to InitializeNonKey0K29, and each cleared value is pushed to the browser. InitializeDynEvents
 * tells the client which handler each VALID_ event runs and which values it sends and receives.
 * Only Valid_Diferenciasmarca and Valid_Diferenciaspreciomenor exchange parameters. cleanup closes
 * cursors 1 and 11, and it closes the connections only when the object is the main one.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class diferencias : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Resets every field that InitAll0K29 leaves alone to zero, empty or DateTime.MinValue,
        /// and mirrors each A value to the client. Numbers are sent as trimmed text with a fixed
        /// width and no decimals (12 digits for prices, 4 for the year, 10 for the RUT), and the
        /// date is sent in the "99/99/99" picture. The Z copies are cleared in memory only and are
        /// not sent.
        /// </summary>
        protected void InitializeNonKey0K29()
        {
            // Precios is never typed by the user. Valid_Diferenciaspreciomenor derives it from the
            // two price fields, so clearing it here keeps a stale difference from showing on a
            // fresh form.
            A363DiferenciasPrecios = 0;
            AssignAttri("", false, "A363DiferenciasPrecios", StringUtil.LTrimStr((decimal)A363DiferenciasPrecios, 12, 0));
            A361DiferenciasMes = "";
            AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
            A362DiferenciasYear = 0;
            AssignAttri("", false, "A362DiferenciasYear", StringUtil.LTrimStr((decimal)A362DiferenciasYear, 4, 0));
            A263DiferenciasRutDealer = 0;
            AssignAttri("", false, "A263DiferenciasRutDealer", StringUtil.LTrimStr((decimal)A263DiferenciasRutDealer, 10, 0));
            A264DiferenciasDealer = "";
            AssignAttri("", false, "A264DiferenciasDealer", A264DiferenciasDealer);
            A261DiferenciasComision = "";
            AssignAttri("", false, "A261DiferenciasComision", A261DiferenciasComision);
            A269DiferenciasCodColor = "";
            AssignAttri("", false, "A269DiferenciasCodColor", A269DiferenciasCodColor);
            A270DiferenciasColor = "";
            AssignAttri("", false, "A270DiferenciasColor", A270DiferenciasColor);
            A267DiferenciasCodigoModelo = "";
            AssignAttri("", false, "A267DiferenciasCodigoModelo", A267DiferenciasCodigoModelo);
            A268DiferenciasModelo = "";
            AssignAttri("", false, "A268DiferenciasModelo", A268DiferenciasModelo);
            A265DiferenciasFactura = "";
            AssignAttri("", false, "A265DiferenciasFactura", A265DiferenciasFactura);
            // DateTime.MinValue is the "no date" value for the invoice date. The client receives
            // it through the same "99/99/99" format used everywhere else in this class.
            A266DiferenciasFechaFactura = DateTime.MinValue;
            AssignAttri("", false, "A266DiferenciasFechaFactura", context.localUtil.Format(A266DiferenciasFechaFactura, "99/99/99"));
            A273DiferenciasYearVehiculo = "";
            AssignAttri("", false, "A273DiferenciasYearVehiculo", A273DiferenciasYearVehiculo);
            A260DiferenciasMarca = "";
            AssignAttri("", false, "A260DiferenciasMarca", A260DiferenciasMarca);
            A272DiferenciasMotor = "";
            AssignAttri("", false, "A272DiferenciasMotor", A272DiferenciasMotor);
            A360DiferenciasMarcaName = "";
            // The null flag is cleared together with the brand name. Valid_Diferenciasmarca later
            // sets it again from the cursor row.
            n360DiferenciasMarcaName = false;
            AssignAttri("", false, "A360DiferenciasMarcaName", A360DiferenciasMarcaName);
            // These Z fields mirror the A fields above. They are reset without AssignAttri because
            // they go to the client only as hidden fields, in Valid_Diferenciaspreciomenor.
            Z263DiferenciasRutDealer = 0;
            Z264DiferenciasDealer = "";
            Z261DiferenciasComision = "";
            Z269DiferenciasCodColor = "";
            Z270DiferenciasColor = "";
            Z267DiferenciasCodigoModelo = "";
            Z268DiferenciasModelo = "";
            Z265DiferenciasFactura = "";
            Z266DiferenciasFechaFactura = DateTime.MinValue;
            Z273DiferenciasYearVehiculo = "";
            Z272DiferenciasMotor = "";
            Z260DiferenciasMarca = "";
        }

        /// <summary>
        /// Clears the five fields that are the inputs of the VALID_DIFERENCIASPRECIOMENOR event. It
        /// then calls InitializeNonKey0K29 last, so a single call leaves the whole form blank.
        /// </summary>
        protected void InitAll0K29()
        {
            // The country field is the one field that starts with a non-empty default. The brand
            // lookup in Valid_Diferenciasmarca uses it together with the brand code.
            A359DiferenciasPais = "CL";
            AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
            A271DiferenciasCHASIS = "";
            AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
            A262DiferenciasCodDealer = "";
            AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
            A275DiferenciasPrecioMayor = 0;
            AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr((decimal)A275DiferenciasPrecioMayor, 12, 0));
            A274DiferenciasPrecioMenor = 0;
            AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr((decimal)A274DiferenciasPrecioMenor, 12, 0));
            InitializeNonKey0K29();
        }

        /// <summary>
        /// Intentionally empty hook for the insert-mode standalone step.
        /// </summary>
        protected void StandaloneModalInsert()
        {
        }

        /// <summary>
        /// Registers the calendar stylesheet and the theme stylesheet, then every script listed in
        /// Form.Jscriptsrc. The theme file name is built from context.GetTheme() plus ".css", with
        /// the cache-invalidation token as its query string.
        /// </summary>
        protected void define_styles()
        {
            AddStyleSheetFile("calendar-system.css", "", false);
            AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken() );
            bool outputEnabled = isOutputEnabled( );
            // Form.Jscriptsrc is walked with a 1-based index, so the loop runs from 1 through
            // Count inclusive. Each entry is right-trimmed and added with the same fixed query
            // string.
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
               context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217205360", true, true);
               idxLst = (int)(idxLst+1);
            }
            if ( ! outputEnabled )
            {
            }
        }

        /// <summary>
        /// Adds the shared Spanish messages script and the form's own script. Only the messages
        /// script uses the cache-invalidation token; the form script has a fixed query string.
        /// </summary>
        protected void include_jscripts( )
        {
            context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken(), false, true);
            context.AddJavascriptSource("diferencias.js", "?2025122217205361", false, true);
        }

        /// <summary>
        /// Binds each control field to the HTML name the client uses. AssignProp and focus handling
        /// refer to controls through these names. For example, AfterKeyLoadScreen sets focus to
        /// edtDiferenciasRutDealer_Internalname, which becomes "DIFERENCIASRUTDEALER". These names
        /// must be set before anything reads them, which is why initialize_properties calls this
        /// method first.
        /// </summary>
        protected void init_default_properties( )
        {
            imgBtn_first_Internalname = "BTN_FIRST";
            imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
            imgBtn_previous_Internalname = "BTN_PREVIOUS";
            imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
            imgBtn_next_Internalname = "BTN_NEXT";
            imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
            imgBtn_last_Internalname = "BTN_LAST";
            imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
            imgBtn_select_Internalname = "BTN_SELECT";
            imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
            imgBtn_enter2_Internalname = "BTN_ENTER2";
            imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
            imgBtn_cancel2_Internalname = "BTN_CANCEL2";
            imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
            imgBtn_delete2_Internalname = "BTN_DELETE2";
            imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
            divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
            tblTabletoolbar_Internalname = "TABLETOOLBAR";
            lblTextblockdiferenciaspais_Internalname = "TEXTBLOCKDIFERENCIASPAIS";
            edtDiferenciasPais_Internalname = "DIFERENCIASPAIS";
            lblTextblockdiferenciaschasis_Internalname = "TEXTBLOCKDIFERENCIASCHASIS";
            edtDiferenciasCHASIS_Internalname = "DIFERENCIASCHASIS";
            lblTextblockdiferenciascoddealer_Internalname = "TEXTBLOCKDIFERENCIASCODDEALER";
            edtDiferenciasCodDealer_Internalname = "DIFERENCIASCODDEALER";
            lblTextblockdiferenciasrutdealer_Internalname = "TEXTBLOCKDIFERENCIASRUTDEALER";
            edtDiferenciasRutDealer_Internalname = "DIFERENCIASRUTDEALER";
            lblTextblockdiferenciasdealer_Internalname = "TEXTBLOCKDIFERENCIASDEALER";
            edtDiferenciasDealer_Internalname = "DIFERENCIASDEALER";
            lblTextblockdiferenciascomision_Internalname = "TEXTBLOCKDIFERENCIASCOMISION";
            edtDiferenciasComision_Internalname = "DIFERENCIASCOMISION";
            lblTextblockdiferenciascodcolor_Internalname = "TEXTBLOCKDIFERENCIASCODCOLOR";
            edtDiferenciasCodColor_Internalname = "DIFERENCIASCODCOLOR";
            lblTextblockdiferenciascolor_Internalname = "TEXTBLOCKDIFERENCIASCOLOR";
            edtDiferenciasColor_Internalname = "DIFERENCIASCOLOR";
            lblTextblockdiferenciascodigomodelo_Internalname = "TEXTBLOCKDIFERENCIASCODIGOMODELO";
            edtDiferenciasCodigoModelo_Internalname = "DIFERENCIASCODIGOMODELO";
            lblTextblockdiferenciasmodelo_Internalname = "TEXTBLOCKDIFERENCIASMODELO";
            edtDiferenciasModelo_Internalname = "DIFERENCIASMODELO";
            lblTextblockdiferenciasfactura_Internalname = "TEXTBLOCKDIFERENCIASFACTURA";
            edtDiferenciasFactura_Internalname = "DIFERENCIASFACTURA";
            lblTextblockdiferenciasfechafactura_Internalname = "TEXTBLOCKDIFERENCIASFECHAFACTURA";
            edtDiferenciasFechaFactura_Internalname = "DIFERENCIASFECHAFACTURA";
            lblTextblockdiferenciasyearvehiculo_Internalname = "TEXTBLOCKDIFERENCIASYEARVEHICULO";
            edtDiferenciasYearVehiculo_Internalname = "DIFERENCIASYEARVEHICULO";
            lblTextblockdiferenciasmarca_Internalname = "TEXTBLOCKDIFERENCIASMARCA";
            edtDiferenciasMarca_Internalname = "DIFERENCIASMARCA";
            lblTextblockdiferenciasmotor_Internalname = "TEXTBLOCKDIFERENCIASMOTOR";
            edtDiferenciasMotor_Internalname = "DIFERENCIASMOTOR";
            lblTextblockdiferenciaspreciomayor_Internalname = "TEXTBLOCKDIFERENCIASPRECIOMAYOR";
            edtDiferenciasPrecioMayor_Internalname = "DIFERENCIASPRECIOMAYOR";
            lblTextblockdiferenciaspreciomenor_Internalname = "TEXTBLOCKDIFERENCIASPRECIOMENOR";
            edtDiferenciasPrecioMenor_Internalname = "DIFERENCIASPRECIOMENOR";
            lblTextblockdiferenciasprecios_Internalname = "TEXTBLOCKDIFERENCIASPRECIOS";
            edtDiferenciasPrecios_Internalname = "DIFERENCIASPRECIOS";
            lblTextblockdiferenciasmarcaname_Internalname = "TEXTBLOCKDIFERENCIASMARCANAME";
            edtDiferenciasMarcaName_Internalname = "DIFERENCIASMARCANAME";
            lblTextblockdiferenciasmes_Internalname = "TEXTBLOCKDIFERENCIASMES";
            edtDiferenciasMes_Internalname = "DIFERENCIASMES";
            lblTextblockdiferenciasyear_Internalname = "TEXTBLOCKDIFERENCIASYEAR";
            edtDiferenciasYear_Internalname = "DIFERENCIASYEAR";
            tblTable2_Internalname = "TABLE2";
            bttBtn_enter_Internalname = "BTN_ENTER";
            bttBtn_cancel_Internalname = "BTN_CANCEL";
            bttBtn_delete_Internalname = "BTN_DELETE";
            tblTable1_Internalname = "TABLE1";
            grpGroupdata_Internalname = "GROUPDATA";
            tblTablemain_Internalname = "TABLEMAIN";
            Form.Internalname = "FORM";
        }

        /// <summary>
        /// Sets the form's starting look and control state. The theme is set and the internal names
        /// are bound before any property that depends on them.
        /// </summary>
        public override void initialize_properties( )
        {
            context.SetDefaultTheme("MACOCSS");
            init_default_properties( ) ;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            // 0xFFFFFF gives a white background, and Textcolor 0 gives black text.
            Form.Backcolor = (int)(0xFFFFFF);
            Form.Caption = "Diferencias";
            bttBtn_delete_Visible = 1;
            bttBtn_cancel_Visible = 1;
            bttBtn_enter_Visible = 1;
            edtDiferenciasYear_Jsonclick = "";
            // Year, Mes, MarcaName and Precios start disabled (Enabled = 0) because the server
            // fills them: MarcaName through the brand lookup, and the other three through the
            // outputs of Valid_Diferenciaspreciomenor. All other inputs start enabled (1).
            edtDiferenciasYear_Enabled = 0;
            edtDiferenciasMes_Jsonclick = "";
            edtDiferenciasMes_Enabled = 0;
            edtDiferenciasMarcaName_Jsonclick = "";
            edtDiferenciasMarcaName_Enabled = 0;
            edtDiferenciasPrecios_Jsonclick = "";
            edtDiferenciasPrecios_Enabled = 0;
            edtDiferenciasPrecioMenor_Jsonclick = "";
            edtDiferenciasPrecioMenor_Enabled = 1;
            edtDiferenciasPrecioMayor_Jsonclick = "";
            edtDiferenciasPrecioMayor_Enabled = 1;
            edtDiferenciasMotor_Jsonclick = "";
            edtDiferenciasMotor_Enabled = 1;
            edtDiferenciasMarca_Jsonclick = "";
            edtDiferenciasMarca_Enabled = 1;
            edtDiferenciasYearVehiculo_Jsonclick = "";
            edtDiferenciasYearVehiculo_Enabled = 1;
            edtDiferenciasFechaFactura_Jsonclick = "";
            edtDiferenciasFechaFactura_Enabled = 1;
            edtDiferenciasFactura_Jsonclick = "";
            edtDiferenciasFactura_Enabled = 1;
            edtDiferenciasModelo_Jsonclick = "";
            edtDiferenciasModelo_Enabled = 1;
            edtDiferenciasCodigoModelo_Jsonclick = "";
            edtDiferenciasCodigoModelo_Enabled = 1;
            edtDiferenciasColor_Jsonclick = "";
            edtDiferenciasColor_Enabled = 1;
            edtDiferenciasCodColor_Jsonclick = "";
            edtDiferenciasCodColor_Enabled = 1;
            edtDiferenciasComision_Jsonclick = "";
            edtDiferenciasComision_Enabled = 1;
            edtDiferenciasDealer_Jsonclick = "";
            edtDiferenciasDealer_Enabled = 1;
            edtDiferenciasRutDealer_Jsonclick = "";
            edtDiferenciasRutDealer_Enabled = 1;
            edtDiferenciasCodDealer_Jsonclick = "";
            edtDiferenciasCodDealer_Enabled = 1;
            edtDiferenciasCHASIS_Jsonclick = "";
            edtDiferenciasCHASIS_Enabled = 1;
            edtDiferenciasPais_Jsonclick = "";
            edtDiferenciasPais_Enabled = 1;
            imgBtn_delete2_separator_Visible = 1;
            // The toolbar's delete and confirm image buttons start enabled.
            // Valid_Diferenciaspreciomenor sends their current Enabled values back to the client,
            // so any later change to these flags is shown there.
            imgBtn_delete2_Enabled = 1;
            imgBtn_delete2_Visible = 1;
            imgBtn_cancel2_separator_Visible = 1;
            imgBtn_cancel2_Visible = 1;
            imgBtn_enter2_separator_Visible = 1;
            imgBtn_enter2_Enabled = 1;
            imgBtn_enter2_Visible = 1;
            imgBtn_select_separator_Visible = 1;
            imgBtn_select_Visible = 1;
            imgBtn_last_separator_Visible = 1;
            imgBtn_last_Visible = 1;
            imgBtn_next_separator_Visible = 1;
            imgBtn_next_Visible = 1;
            imgBtn_previous_separator_Visible = 1;
            imgBtn_previous_Visible = 1;
            imgBtn_first_separator_Visible = 1;
            imgBtn_first_Visible = 1;
            // Sets how the message list (context.GX_msglist) is displayed. It holds messages such
            // as the foreign-key error added by Valid_Diferenciasmarca.
            context.GX_msglist.DisplayMode = 1;
        }

        /// <summary>
        /// Intentionally empty. Both validation handlers call it after loading data.
        /// </summary>
        protected void dynload_actions( )
        {
        }

        protected void init_web_controls( )
        {
        }

        /// <summary>
        /// Runs after the key fields are known. It clears the confirmation flag so the next submit
        /// is not taken as already confirmed, then calls getEqualNoModal. Next it sets focus to the
        /// dealer RUT field, the first field after the five key inputs, and finally runs the
        /// standalone steps, not-modal before modal.
        /// </summary>
        protected void AfterKeyLoadScreen( )
        {
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr((decimal)IsConfirmed, 4, 0));
            getEqualNoModal( ) ;
            GX_FocusControl = edtDiferenciasRutDealer_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// The four mode tests compare Gx_mode with an exact, case-sensitive code: "INS", "DLT",
        /// "UPD" or "DSP". Any other value, including an empty mode, makes all four return false.
        /// </summary>
        protected bool IsIns( )  {return  (StringUtil.StrCmp(Gx_mode, "INS")==0) ;}

        protected bool IsDlt( )  {return  (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;}

        protected bool IsUpd( )  {return  (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;}

        protected bool IsDsp( )  {return  (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;}

        /// <summary>
        /// Server handler for the VALID_DIFERENCIASPRECIOMENOR event. Its input parameters are the
        /// five leading fields plus Gx_BScreen and Gx_mode. After the key-loading sequence it sends
        /// back every remaining field, the mode, all Z hidden fields and the Enabled state of two
        /// toolbar buttons. The output list in InitializeDynEvents must stay in step with what this
        /// method assigns.
        /// </summary>
        public void Valid_Diferenciaspreciomenor( )
        {
            // Marks the request as handled before the screen is reloaded and redrawn.
            context.wbHandled = 1;
            AfterKeyLoadScreen( ) ;
            Draw( ) ;
            send_integrity_footer_hashes( ) ;
            // The difference is the higher price minus the lower price, cast to long. For example,
            // PrecioMayor 15000 and PrecioMenor 12000 give Precios 3000. If the lower value is the
            // larger one, the result is negative. The value reaches the client through the
            // assignment a few lines below.
            A363DiferenciasPrecios = (long)(A275DiferenciasPrecioMayor-A274DiferenciasPrecioMenor);
            dynload_actions( ) ;
            // Numbers are sent with NToC at a fixed width, zero decimals and "." as the decimal
            // separator, then left-trimmed. Strings are sent right-trimmed.
            AssignAttri("", false, "A263DiferenciasRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(A263DiferenciasRutDealer), 10, 0, ".", "")));
            AssignAttri("", false, "A264DiferenciasDealer", StringUtil.RTrim( A264DiferenciasDealer));
            AssignAttri("", false, "A261DiferenciasComision", StringUtil.RTrim( A261DiferenciasComision));
            AssignAttri("", false, "A269DiferenciasCodColor", StringUtil.RTrim( A269DiferenciasCodColor));
            AssignAttri("", false, "A270DiferenciasColor", StringUtil.RTrim( A270DiferenciasColor));
            AssignAttri("", false, "A267DiferenciasCodigoModelo", StringUtil.RTrim( A267DiferenciasCodigoModelo));
            AssignAttri("", false, "A268DiferenciasModelo", StringUtil.RTrim( A268DiferenciasModelo));
            AssignAttri("", false, "A265DiferenciasFactura", StringUtil.RTrim( A265DiferenciasFactura));
            AssignAttri("", false, "A266DiferenciasFechaFactura", context.localUtil.Format(A266DiferenciasFechaFactura, "99/99/99"));
            AssignAttri("", false, "A273DiferenciasYearVehiculo", StringUtil.RTrim( A273DiferenciasYearVehiculo));
            AssignAttri("", false, "A260DiferenciasMarca", StringUtil.RTrim( A260DiferenciasMarca));
            AssignAttri("", false, "A272DiferenciasMotor", StringUtil.RTrim( A272DiferenciasMotor));
            AssignAttri("", false, "A360DiferenciasMarcaName", StringUtil.RTrim( A360DiferenciasMarcaName));
            AssignAttri("", false, "A362DiferenciasYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(A362DiferenciasYear), 4, 0, ".", "")));
            AssignAttri("", false, "A361DiferenciasMes", StringUtil.RTrim( A361DiferenciasMes));
            AssignAttri("", false, "A363DiferenciasPrecios", StringUtil.LTrim( StringUtil.NToC( (decimal)(A363DiferenciasPrecios), 12, 0, ".", "")));
            AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
            // The Z values are sent as hidden fields rather than as attributes. The metadata lists
            // them in the outputs without a field binding.
            GxWebStd.gx_hidden_field( context, "Z359DiferenciasPais", StringUtil.RTrim( Z359DiferenciasPais));
            GxWebStd.gx_hidden_field( context, "Z271DiferenciasCHASIS", StringUtil.RTrim( Z271DiferenciasCHASIS));
            GxWebStd.gx_hidden_field( context, "Z262DiferenciasCodDealer", StringUtil.RTrim( Z262DiferenciasCodDealer));
            GxWebStd.gx_hidden_field( context, "Z275DiferenciasPrecioMayor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z275DiferenciasPrecioMayor), 12, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z274DiferenciasPrecioMenor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z274DiferenciasPrecioMenor), 12, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z263DiferenciasRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z263DiferenciasRutDealer), 10, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z264DiferenciasDealer", StringUtil.RTrim( Z264DiferenciasDealer));
            GxWebStd.gx_hidden_field( context, "Z261DiferenciasComision", StringUtil.RTrim( Z261DiferenciasComision));
            GxWebStd.gx_hidden_field( context, "Z269DiferenciasCodColor", StringUtil.RTrim( Z269DiferenciasCodColor));
            GxWebStd.gx_hidden_field( context, "Z270DiferenciasColor", StringUtil.RTrim( Z270DiferenciasColor));
            GxWebStd.gx_hidden_field( context, "Z267DiferenciasCodigoModelo", StringUtil.RTrim( Z267DiferenciasCodigoModelo));
            GxWebStd.gx_hidden_field( context, "Z268DiferenciasModelo", StringUtil.RTrim( Z268DiferenciasModelo));
            GxWebStd.gx_hidden_field( context, "Z265DiferenciasFactura", StringUtil.RTrim( Z265DiferenciasFactura));
            GxWebStd.gx_hidden_field( context, "Z266DiferenciasFechaFactura", context.localUtil.Format(Z266DiferenciasFechaFactura, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "Z273DiferenciasYearVehiculo", StringUtil.RTrim( Z273DiferenciasYearVehiculo));
            GxWebStd.gx_hidden_field( context, "Z260DiferenciasMarca", StringUtil.RTrim( Z260DiferenciasMarca));
            GxWebStd.gx_hidden_field( context, "Z272DiferenciasMotor", StringUtil.RTrim( Z272DiferenciasMotor));
            GxWebStd.gx_hidden_field( context, "Z360DiferenciasMarcaName", StringUtil.RTrim( Z360DiferenciasMarcaName));
            GxWebStd.gx_hidden_field( context, "Z362DiferenciasYear", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z362DiferenciasYear), 4, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z361DiferenciasMes", StringUtil.RTrim( Z361DiferenciasMes));
            GxWebStd.gx_hidden_field( context, "Z363DiferenciasPrecios", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z363DiferenciasPrecios), 12, 0, ".", "")));
            // The last argument is true for these two AssignProp calls. The Enabled values go out
            // in the same format LTrimStr gives them elsewhere, five digits wide.
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
            // Closes the set of hidden form values once all outputs have been written.
            SendCloseFormHiddens( ) ;
         }

         /// <summary>
         /// Looks up the brand name for the current country and brand code through cursor 11, then
         /// returns only the name to the client.
         /// </summary>
         public void Valid_Diferenciasmarca( )
         {
            // The null flag is cleared before the lookup. The values read from the cursor then
            // overwrite both the name and the flag.
            n360DiferenciasMarcaName = false;
            /* Using cursor T000K13 */
            pr_default.execute(11, new Object[] {A359DiferenciasPais, A260DiferenciasMarca});
            // A cursor status of 101 means no row matched. The handler records a
            // ForeignKeyNotFound message against the brand control, sets AnyError, and moves focus
            // to the country field, which is the other half of the lookup key.
            if ( (pr_default.getStatus(11) == 101) )
            {
               GX_msglist.addItem("No existe 'Pais Diferencias'.", "ForeignKeyNotFound", 1, "DIFERENCIASMARCA");
               AnyError = 1;
               GX_FocusControl = edtDiferenciasPais_Internalname;
            }
            // The name and its null flag are copied from the first element of the cursor's output
            // buffers.
            A360DiferenciasMarcaName = T000K13_A360DiferenciasMarcaName[0];
            n360DiferenciasMarcaName = T000K13_n360DiferenciasMarcaName[0];
            // Cursor 11 is closed here after each lookup. CloseOpenCursors also closes it during
            // cleanup.
            pr_default.close(11);
            dynload_actions( ) ;
            /*  Sending validation outputs */
            AssignAttri("", false, "A360DiferenciasMarcaName", StringUtil.RTrim( A360DiferenciasMarcaName));
         }

         /// <summary>
         /// Returns false, so this form does not opt into single-page navigation.
         /// </summary>
         protected override bool IsSpaSupported( )
         {
            return false;
         }

         /// <summary>
         /// Each event is registered with two setEventMetadata calls under the same key. The first
         /// holds the handler name and input parameters, and the second holds the output parameters
         /// and closes the brace. Together they form one object. In each parameter, av is the
         /// server variable, fld the HTML field, and pic the edit picture (for example '@!' or
         /// 'ZZZZZZZZZZZ9').
         /// </summary>
         public override void InitializeDynEvents( )
         {
            // The country, CHASIS, dealer code, invoice date and higher-price events send and
            // receive nothing.
            setEventMetadata("VALID_DIFERENCIASPAIS","{handler:'Valid_Diferenciaspais',iparms:[]");
            setEventMetadata("VALID_DIFERENCIASPAIS",",oparms:[]}");
            setEventMetadata("VALID_DIFERENCIASCHASIS","{handler:'Valid_Diferenciaschasis',iparms:[]");
            setEventMetadata("VALID_DIFERENCIASCHASIS",",oparms:[]}");
            setEventMetadata("VALID_DIFERENCIASCODDEALER","{handler:'Valid_Diferenciascoddealer',iparms:[]");
            setEventMetadata("VALID_DIFERENCIASCODDEALER",",oparms:[]}");
            setEventMetadata("VALID_DIFERENCIASFECHAFACTURA","{handler:'Valid_Diferenciasfechafactura',iparms:[]");
            setEventMetadata("VALID_DIFERENCIASFECHAFACTURA",",oparms:[]}");
            // The brand event sends the country, the brand and the current name, and receives only
            // the name, which matches what Valid_Diferenciasmarca assigns.
            setEventMetadata("VALID_DIFERENCIASMARCA","{handler:'Valid_Diferenciasmarca',iparms:[{av:'A359DiferenciasPais',fld:'DIFERENCIASPAIS',pic:'@!'},{av:'A260DiferenciasMarca',fld:'DIFERENCIASMARCA',pic:'@!'},{av:'A360DiferenciasMarcaName',fld:'DIFERENCIASMARCANAME',pic:''}]");
            setEventMetadata("VALID_DIFERENCIASMARCA",",oparms:[{av:'A360DiferenciasMarcaName',fld:'DIFERENCIASMARCANAME',pic:''}]}");
            setEventMetadata("VALID_DIFERENCIASPRECIOMAYOR","{handler:'Valid_Diferenciaspreciomayor',iparms:[]");
            setEventMetadata("VALID_DIFERENCIASPRECIOMAYOR",",oparms:[]}");
            // The lower-price event sends the five leading fields plus Gx_BScreen and Gx_mode. Its
            // large output list mirrors, entry by entry, the assignments in
            // Valid_Diferenciaspreciomenor.
            setEventMetadata("VALID_DIFERENCIASPRECIOMENOR","{handler:'Valid_Diferenciaspreciomenor',iparms:[{av:'A359DiferenciasPais',fld:'DIFERENCIASPAIS',pic:'@!'},{av:'A271DiferenciasCHASIS',fld:'DIFERENCIASCHASIS',pic:''},{av:'A262DiferenciasCodDealer',fld:'DIFERENCIASCODDEALER',pic:''},{av:'A275DiferenciasPrecioMayor',fld:'DIFERENCIASPRECIOMAYOR',pic:'ZZZZZZZZZZZ9'},{av:'A274DiferenciasPrecioMenor',fld:'DIFERENCIASPRECIOMENOR',pic:'ZZZZZZZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
            setEventMetadata("VALID_DIFERENCIASPRECIOMENOR",",oparms:[{av:'A263DiferenciasRutDealer',fld:'DIFERENCIASRUTDEALER',pic:'ZZZZZZZZZ9'},{av:'A264DiferenciasDealer',fld:'DIFERENCIASDEALER',pic:''},{av:'A261DiferenciasComision',fld:'DIFERENCIASCOMISION',pic:''},{av:'A269DiferenciasCodColor',fld:'DIFERENCIASCODCOLOR',pic:''},{av:'A270DiferenciasColor',fld:'DIFERENCIASCOLOR',pic:''},{av:'A267DiferenciasCodigoModelo',fld:'DIFERENCIASCODIGOMODELO',pic:''},{av:'A268DiferenciasModelo',fld:'DIFERENCIASMODELO',pic:''},{av:'A265DiferenciasFactura',fld:'DIFERENCIASFACTURA',pic:''},{av:'A266DiferenciasFechaFactura',fld:'DIFERENCIASFECHAFACTURA',pic:''},{av:'A273DiferenciasYearVehiculo',fld:'DIFERENCIASYEARVEHICULO',pic:''},{av:'A260DiferenciasMarca',fld:'DIFERENCIASMARCA',pic:'@!'},{av:'A272DiferenciasMotor',fld:'DIFERENCIASMOTOR',pic:''},{av:'A360DiferenciasMarcaName',fld:'DIFERENCIASMARCANAME',pic:''},{av:'A362DiferenciasYear',fld:'DIFERENCIASYEAR',pic:'ZZZ9'},{av:'A361DiferenciasMes',fld:'DIFERENCIASMES',pic:''},{av:'A363DiferenciasPrecios',fld:'DIFERENCIASPRECIOS',pic:'ZZZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z359DiferenciasPais'},{av:'Z271DiferenciasCHASIS'},{av:'Z262DiferenciasCodDealer'},{av:'Z275DiferenciasPrecioMayor'},{av:'Z274DiferenciasPrecioMenor'},{av:'Z263DiferenciasRutDealer'},{av:'Z264DiferenciasDealer'},{av:'Z261DiferenciasComision'},{av:'Z269DiferenciasCodColor'},{av:'Z270DiferenciasColor'},{av:'Z267DiferenciasCodigoModelo'},{av:'Z268DiferenciasModelo'},{av:'Z265DiferenciasFactura'},{av:'Z266DiferenciasFechaFactura'},{av:'Z273DiferenciasYearVehiculo'},{av:'Z260DiferenciasMarca'},{av:'Z272DiferenciasMotor'},{av:'Z360DiferenciasMarcaName'},{av:'Z362DiferenciasYear'},{av:'Z361DiferenciasMes'},{av:'Z363DiferenciasPrecios'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         }

         /// <summary>
         /// Flushes the response buffer before closing cursors. Connections are closed only when
         /// IsMain is true, so a non-main object leaves them open.
         /// </summary>
         public override void cleanup( )
         {
            base.flushBuffer( );
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
         }

         /// <summary>
         /// Closes the two cursors this class uses. Cursor 11 serves the brand lookup; cursor 1 is
         /// closed here as well.
         /// </summary>
         protected void CloseOpenCursors( )
         {
            pr_default.close(1);
            pr_default.close(11);
         }
    }
}
