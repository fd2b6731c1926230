/*
 * Resets the bericht form's fields to their default values, registers its stylesheets and scripts,
 * and sets the internal names of its controls. InitAll045 sets the country, date, kind and five
 * text fields, then calls InitializeNonKey045. That method zeroes thirty-eight numeric fields,
 * raises the null flag of each one, and clears their Z-prefixed counterparts. Each new value is
 * passed to AssignAttri as text, together with the attribute's name. define_styles and
 * include_jscripts add CSS and JavaScript references to the response context.
 * init_default_properties fills the *_Internalname fields that other members of the class read.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
   public partial class bericht : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Resets all thirty-eight numeric A-fields to 0 and hands each one to AssignAttri. Every
      /// field uses the same four-step block: set the value, lower its n-flag, push the value as
      /// text, then recompute the n-flag from the value. Because every value here is 0, every
      /// n-flag ends up true, so all these fields leave this method flagged as null. To add a
      /// field, copy the whole four-step block and add a matching Z reset in the second half.
      /// Without that Z reset, the new field's counterpart would keep a stale value from the
      /// previous record.
      /// </summary>
      protected void InitializeNonKey045( )
      {
         // Example: A141tbTS_AJ_KJ becomes 0. LTrimStr((decimal)0, 5, 0) formats it with no
         // decimals in a width of 5, left-trimmed, giving "0". The n-flag is then recomputed as 0
         // == 0, so it becomes true.
         A141tbTS_AJ_KJ = 0;
         // The flag is lowered before AssignAttri and raised again just after. The push therefore
         // runs while the field is marked as holding a value, and the final state follows the zero
         // rule on the line after.
         n141tbTS_AJ_KJ = false;
         AssignAttri("", false, "A141tbTS_AJ_KJ", StringUtil.LTrimStr( (decimal)(A141tbTS_AJ_KJ), 5, 0));
         // The null flag is derived from the value, not set directly. A field holding 0 counts as
         // null, and any other number counts as present. Keep this pattern if a default other than
         // 0 is ever set here, or the flag will go out of step with the value.
         n141tbTS_AJ_KJ = ((0==A141tbTS_AJ_KJ) ? true : false);
         A142tbTS_AJ_KM = 0;
         n142tbTS_AJ_KM = false;
         AssignAttri("", false, "A142tbTS_AJ_KM", StringUtil.LTrimStr( (decimal)(A142tbTS_AJ_KM), 5, 0));
         n142tbTS_AJ_KM = ((0==A142tbTS_AJ_KM) ? true : false);
         A143tbTS_AJ_TG = 0;
         n143tbTS_AJ_TG = false;
         AssignAttri("", false, "A143tbTS_AJ_TG", StringUtil.LTrimStr( (decimal)(A143tbTS_AJ_TG), 5, 0));
         n143tbTS_AJ_TG = ((0==A143tbTS_AJ_TG) ? true : false);
         A144tbTS_VJ_KJ = 0;
         n144tbTS_VJ_KJ = false;
         AssignAttri("", false, "A144tbTS_VJ_KJ", StringUtil.LTrimStr( (decimal)(A144tbTS_VJ_KJ), 5, 0));
         n144tbTS_VJ_KJ = ((0==A144tbTS_VJ_KJ) ? true : false);
         A145tbTS_VJ_KM = 0;
         n145tbTS_VJ_KM = false;
         AssignAttri("", false, "A145tbTS_VJ_KM", StringUtil.LTrimStr( (decimal)(A145tbTS_VJ_KM), 5, 0));
         n145tbTS_VJ_KM = ((0==A145tbTS_VJ_KM) ? true : false);
         A146tbTS_VJ_TG = 0;
         n146tbTS_VJ_TG = false;
         AssignAttri("", false, "A146tbTS_VJ_TG", StringUtil.LTrimStr( (decimal)(A146tbTS_VJ_TG), 5, 0));
         n146tbTS_VJ_TG = ((0==A146tbTS_VJ_TG) ? true : false);
         A147tbVK_AJ_KJ = 0;
         n147tbVK_AJ_KJ = false;
         AssignAttri("", false, "A147tbVK_AJ_KJ", StringUtil.LTrimStr( (decimal)(A147tbVK_AJ_KJ), 5, 0));
         n147tbVK_AJ_KJ = ((0==A147tbVK_AJ_KJ) ? true : false);
         A148tbVK_AJ_KM = 0;
         n148tbVK_AJ_KM = false;
         AssignAttri("", false, "A148tbVK_AJ_KM", StringUtil.LTrimStr( (decimal)(A148tbVK_AJ_KM), 5, 0));
         n148tbVK_AJ_KM = ((0==A148tbVK_AJ_KM) ? true : false);
         A149tbVK_AJ_TG = 0;
         n149tbVK_AJ_TG = false;
         AssignAttri("", false, "A149tbVK_AJ_TG", StringUtil.LTrimStr( (decimal)(A149tbVK_AJ_TG), 5, 0));
         n149tbVK_AJ_TG = ((0==A149tbVK_AJ_TG) ? true : false);
         A150tbVK_VJ_KJ = 0;
         n150tbVK_VJ_KJ = false;
         AssignAttri("", false, "A150tbVK_VJ_KJ", StringUtil.LTrimStr( (decimal)(A150tbVK_VJ_KJ), 5, 0));
         n150tbVK_VJ_KJ = ((0==A150tbVK_VJ_KJ) ? true : false);
         A151tbVK_VJ_KM = 0;
         n151tbVK_VJ_KM = false;
         AssignAttri("", false, "A151tbVK_VJ_KM", StringUtil.LTrimStr( (decimal)(A151tbVK_VJ_KM), 5, 0));
         n151tbVK_VJ_KM = ((0==A151tbVK_VJ_KM) ? true : false);
         A152tbVK_VJ_TG = 0;
         n152tbVK_VJ_TG = false;
         AssignAttri("", false, "A152tbVK_VJ_TG", StringUtil.LTrimStr( (decimal)(A152tbVK_VJ_TG), 5, 0));
         n152tbVK_VJ_TG = ((0==A152tbVK_VJ_TG) ? true : false);
         A153tbST_BL_GI = 0;
         n153tbST_BL_GI = false;
         AssignAttri("", false, "A153tbST_BL_GI", StringUtil.LTrimStr( (decimal)(A153tbST_BL_GI), 5, 0));
         n153tbST_BL_GI = ((0==A153tbST_BL_GI) ? true : false);
         A154tbST_BL_HD = 0;
         n154tbST_BL_HD = false;
         AssignAttri("", false, "A154tbST_BL_HD", StringUtil.LTrimStr( (decimal)(A154tbST_BL_HD), 5, 0));
         n154tbST_BL_HD = ((0==A154tbST_BL_HD) ? true : false);
         A155tbST_BL_KD = 0;
         n155tbST_BL_KD = false;
         AssignAttri("", false, "A155tbST_BL_KD", StringUtil.LTrimStr( (decimal)(A155tbST_BL_KD), 5, 0));
         n155tbST_BL_KD = ((0==A155tbST_BL_KD) ? true : false);
         A156tbST_AD_GI = 0;
         n156tbST_AD_GI = false;
         AssignAttri("", false, "A156tbST_AD_GI", StringUtil.LTrimStr( (decimal)(A156tbST_AD_GI), 5, 0));
         n156tbST_AD_GI = ((0==A156tbST_AD_GI) ? true : false);
         A157tbST_AD_HD = 0;
         n157tbST_AD_HD = false;
         AssignAttri("", false, "A157tbST_AD_HD", StringUtil.LTrimStr( (decimal)(A157tbST_AD_HD), 5, 0));
         n157tbST_AD_HD = ((0==A157tbST_AD_HD) ? true : false);
         A158tbST_AD_KD = 0;
         n158tbST_AD_KD = false;
         AssignAttri("", false, "A158tbST_AD_KD", StringUtil.LTrimStr( (decimal)(A158tbST_AD_KD), 5, 0));
         n158tbST_AD_KD = ((0==A158tbST_AD_KD) ? true : false);
         A159tbST_F_GI = 0;
         n159tbST_F_GI = false;
         AssignAttri("", false, "A159tbST_F_GI", StringUtil.LTrimStr( (decimal)(A159tbST_F_GI), 5, 0));
         n159tbST_F_GI = ((0==A159tbST_F_GI) ? true : false);
         A160tbST_FL_HD = 0;
         n160tbST_FL_HD = false;
         AssignAttri("", false, "A160tbST_FL_HD", StringUtil.LTrimStr( (decimal)(A160tbST_FL_HD), 5, 0));
         n160tbST_FL_HD = ((0==A160tbST_FL_HD) ? true : false);
         A161tbST_FI_KD = 0;
         n161tbST_FI_KD = false;
         AssignAttri("", false, "A161tbST_FI_KD", StringUtil.LTrimStr( (decimal)(A161tbST_FI_KD), 5, 0));
         n161tbST_FI_KD = ((0==A161tbST_FI_KD) ? true : false);
         A162tbST_L_KD = 0;
         n162tbST_L_KD = false;
         AssignAttri("", false, "A162tbST_L_KD", StringUtil.LTrimStr( (decimal)(A162tbST_L_KD), 5, 0));
         n162tbST_L_KD = ((0==A162tbST_L_KD) ? true : false);
         A163tbST_E_GI = 0;
         n163tbST_E_GI = false;
         AssignAttri("", false, "A163tbST_E_GI", StringUtil.LTrimStr( (decimal)(A163tbST_E_GI), 5, 0));
         n163tbST_E_GI = ((0==A163tbST_E_GI) ? true : false);
         A164tbST_E_HD = 0;
         n164tbST_E_HD = false;
         AssignAttri("", false, "A164tbST_E_HD", StringUtil.LTrimStr( (decimal)(A164tbST_E_HD), 5, 0));
         n164tbST_E_HD = ((0==A164tbST_E_HD) ? true : false);
         A165tbST_E_KD = 0;
         n165tbST_E_KD = false;
         AssignAttri("", false, "A165tbST_E_KD", StringUtil.LTrimStr( (decimal)(A165tbST_E_KD), 5, 0));
         n165tbST_E_KD = ((0==A165tbST_E_KD) ? true : false);
         A166tbSTA_TOEB = 0;
         n166tbSTA_TOEB = false;
         AssignAttri("", false, "A166tbSTA_TOEB", StringUtil.LTrimStr( (decimal)(A166tbSTA_TOEB), 5, 0));
         n166tbSTA_TOEB = ((0==A166tbSTA_TOEB) ? true : false);
         A167tbATM_AJ_KJ = 0;
         n167tbATM_AJ_KJ = false;
         AssignAttri("", false, "A167tbATM_AJ_KJ", StringUtil.LTrimStr( (decimal)(A167tbATM_AJ_KJ), 5, 0));
         n167tbATM_AJ_KJ = ((0==A167tbATM_AJ_KJ) ? true : false);
         A168tbATM_AJ_KM = 0;
         n168tbATM_AJ_KM = false;
         AssignAttri("", false, "A168tbATM_AJ_KM", StringUtil.LTrimStr( (decimal)(A168tbATM_AJ_KM), 5, 0));
         n168tbATM_AJ_KM = ((0==A168tbATM_AJ_KM) ? true : false);
         A169tbATM_AJ_TG = 0;
         n169tbATM_AJ_TG = false;
         AssignAttri("", false, "A169tbATM_AJ_TG", StringUtil.LTrimStr( (decimal)(A169tbATM_AJ_TG), 5, 0));
         n169tbATM_AJ_TG = ((0==A169tbATM_AJ_TG) ? true : false);
         A170tbATM_VJ_KJ = 0;
         n170tbATM_VJ_KJ = false;
         AssignAttri("", false, "A170tbATM_VJ_KJ", StringUtil.LTrimStr( (decimal)(A170tbATM_VJ_KJ), 5, 0));
         n170tbATM_VJ_KJ = ((0==A170tbATM_VJ_KJ) ? true : false);
         A171tbATM_VJ_KM = 0;
         n171tbATM_VJ_KM = false;
         AssignAttri("", false, "A171tbATM_VJ_KM", StringUtil.LTrimStr( (decimal)(A171tbATM_VJ_KM), 5, 0));
         n171tbATM_VJ_KM = ((0==A171tbATM_VJ_KM) ? true : false);
         // The numbering breaks here: 183 follows 171 and comes before 173. The exact A183, n183
         // and Z183 names must be kept, because they are spelled out the same way in both halves
         // of this method.
         A183tbATM_VJ_TG = 0;
         n183tbATM_VJ_TG = false;
         AssignAttri("", false, "A183tbATM_VJ_TG", StringUtil.LTrimStr( (decimal)(A183tbATM_VJ_TG), 5, 0));
         n183tbATM_VJ_TG = ((0==A183tbATM_VJ_TG) ? true : false);
         A173tbGAR_AJ_KJ = 0;
         n173tbGAR_AJ_KJ = false;
         AssignAttri("", false, "A173tbGAR_AJ_KJ", StringUtil.LTrimStr( (decimal)(A173tbGAR_AJ_KJ), 5, 0));
         n173tbGAR_AJ_KJ = ((0==A173tbGAR_AJ_KJ) ? true : false);
         A174tbGAR_AJ_KM = 0;
         n174tbGAR_AJ_KM = false;
         AssignAttri("", false, "A174tbGAR_AJ_KM", StringUtil.LTrimStr( (decimal)(A174tbGAR_AJ_KM), 5, 0));
         n174tbGAR_AJ_KM = ((0==A174tbGAR_AJ_KM) ? true : false);
         A175tbGAR_AJ_TG = 0;
         n175tbGAR_AJ_TG = false;
         AssignAttri("", false, "A175tbGAR_AJ_TG", StringUtil.LTrimStr( (decimal)(A175tbGAR_AJ_TG), 5, 0));
         n175tbGAR_AJ_TG = ((0==A175tbGAR_AJ_TG) ? true : false);
         A176tbGAR_VJ_KJ = 0;
         n176tbGAR_VJ_KJ = false;
         AssignAttri("", false, "A176tbGAR_VJ_KJ", StringUtil.LTrimStr( (decimal)(A176tbGAR_VJ_KJ), 5, 0));
         n176tbGAR_VJ_KJ = ((0==A176tbGAR_VJ_KJ) ? true : false);
         A177tbGAR_VJ_KM = 0;
         n177tbGAR_VJ_KM = false;
         AssignAttri("", false, "A177tbGAR_VJ_KM", StringUtil.LTrimStr( (decimal)(A177tbGAR_VJ_KM), 5, 0));
         n177tbGAR_VJ_KM = ((0==A177tbGAR_VJ_KM) ? true : false);
         A178tbGAR_VJ_TG = 0;
         n178tbGAR_VJ_TG = false;
         AssignAttri("", false, "A178tbGAR_VJ_TG", StringUtil.LTrimStr( (decimal)(A178tbGAR_VJ_TG), 5, 0));
         n178tbGAR_VJ_TG = ((0==A178tbGAR_VJ_TG) ? true : false);
         // The Z-prefixed copies of the same thirty-eight fields are set to 0 directly. They get
         // no AssignAttri call and no n-flag, so they change only on the server side.
         Z141tbTS_AJ_KJ = 0;
         Z142tbTS_AJ_KM = 0;
         Z143tbTS_AJ_TG = 0;
         Z144tbTS_VJ_KJ = 0;
         Z145tbTS_VJ_KM = 0;
         Z146tbTS_VJ_TG = 0;
         Z147tbVK_AJ_KJ = 0;
         Z148tbVK_AJ_KM = 0;
         Z149tbVK_AJ_TG = 0;
         Z150tbVK_VJ_KJ = 0;
         Z151tbVK_VJ_KM = 0;
         Z152tbVK_VJ_TG = 0;
         Z153tbST_BL_GI = 0;
         Z154tbST_BL_HD = 0;
         Z155tbST_BL_KD = 0;
         Z156tbST_AD_GI = 0;
         Z157tbST_AD_HD = 0;
         Z158tbST_AD_KD = 0;
         Z159tbST_F_GI = 0;
         Z160tbST_FL_HD = 0;
         Z161tbST_FI_KD = 0;
         Z162tbST_L_KD = 0;
         Z163tbST_E_GI = 0;
         Z164tbST_E_HD = 0;
         Z165tbST_E_KD = 0;
         Z166tbSTA_TOEB = 0;
         Z167tbATM_AJ_KJ = 0;
         Z168tbATM_AJ_KM = 0;
         Z169tbATM_AJ_TG = 0;
         Z170tbATM_VJ_KJ = 0;
         Z171tbATM_VJ_KM = 0;
         Z183tbATM_VJ_TG = 0;
         Z173tbGAR_AJ_KJ = 0;
         Z174tbGAR_AJ_KM = 0;
         Z175tbGAR_AJ_TG = 0;
         Z176tbGAR_VJ_KJ = 0;
         Z177tbGAR_VJ_KM = 0;
         Z178tbGAR_VJ_TG = 0;
      }

      /// <summary>
      /// Sets the fields that InitializeNonKey045 does not touch, then calls it, so that one call
      /// to this method clears the whole record. These fields get no n-flag and no Z reset here.
      /// Each is pushed through AssignAttri right after it is set, so the pushed text always
      /// matches the field.
      /// </summary>
      protected void InitAll045( )
      {
         // The country starts as the literal "CL" rather than empty. A fresh record therefore
         // already has a non-blank country.
         A179tbCountry = "CL";
         AssignAttri("", false, "A179tbCountry", A179tbCountry);
         // The date is reset to DateTime.MinValue and sent to AssignAttri as text formatted with
         // the "99/99/9999" picture through context.localUtil. It is not sent as a raw DateTime.
         A137tbDatum = DateTime.MinValue;
         AssignAttri("", false, "A137tbDatum", context.localUtil.Format(A137tbDatum, "99/99/9999"));
         // The kind is sent with StringUtil.Str at width 1 and no decimals. This differs from the
         // LTrimStr width 5 used for the numeric fields, so the text for 0 is a single "0".
         A138tbArt = 0;
         AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
         // The five text fields start as empty strings, not null. Each empty value is still passed
         // to AssignAttri.
         A139tbModGrup = "";
         AssignAttri("", false, "A139tbModGrup", A139tbModGrup);
         A140tbFabrikat = "";
         AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         A180tbTreibstoff = "";
         AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
         A181tbAntrieb = "";
         AssignAttri("", false, "A181tbAntrieb", A181tbAntrieb);
         A182tbTyp = "";
         AssignAttri("", false, "A182tbTyp", A182tbTyp);
         // This call must stay last. It resets the numeric fields and their Z copies after the
         // fields above, so none of them keeps a value from an earlier record.
         InitializeNonKey045( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds CSS and JavaScript references to the response through the context. The calendar
      /// stylesheet is added first, then the theme stylesheet, then every script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme stylesheet's file name is the current theme name plus ".css". Its query
         // string is "?" followed by GetCacheInvalidationToken(), so the URL changes whenever that
         // token changes.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Form.Jscriptsrc is walked with 1-based indexes from 1 up to Count inclusive. The loop
         // uses the class field idxLst rather than a local variable, so idxLst is left at Count +
         // 1 afterwards. If the list is empty, no script is added.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            // Each entry is cast to string and right-trimmed before it is added. Every script from
            // this list gets the same fixed query string, not the cache invalidation token.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217201260", true, true);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the two scripts for the page. The messages script uses the cache invalidation token
      /// as its query string, while bericht.js uses a fixed literal query string of its own.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("bericht.js", "?2025122217201261", false, true);
      }

      /// <summary>
      /// Assigns the constant internal name of every control on the form to its *_Internalname
      /// field. The other members of the class read these fields to refer to the controls, so
      /// changing a string here changes the name that all those members use.
      /// </summary>
      protected void init_default_properties( )
      {
         // Each toolbar image button gets two names: its own name and the same name with
         // "_SEPARATOR" added. The six buttons are first, previous, next, last, select, enter2,
         // cancel2 and delete2, each paired this way.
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
         // The toolbar is nested: the section is named SECTIONTOOLBAR and the table inside it is
         // named TABLETOOLBAR.
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         // From here on, each data field has a label and an input. The label's name is "TEXTBLOCK"
         // followed by the input's name, and the input's name is the attribute name without the
         // A-number, in upper case. For example, A141tbTS_AJ_KJ gives TBTS_AJ_KJ for the input and
         // TEXTBLOCKTBTS_AJ_KJ for its label. The kind and Treibstoff fields use cmb fields rather
         // than edt fields, but follow the same naming.
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblocktbdatum_Internalname = "TEXTBLOCKTBDATUM";
         edttbDatum_Internalname = "TBDATUM";
         lblTextblocktbart_Internalname = "TEXTBLOCKTBART";
         cmbtbArt_Internalname = "TBART";
         lblTextblocktbmodgrup_Internalname = "TEXTBLOCKTBMODGRUP";
         edttbModGrup_Internalname = "TBMODGRUP";
         lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT";
         edttbFabrikat_Internalname = "TBFABRIKAT";
         lblTextblocktbtreibstoff_Internalname = "TEXTBLOCKTBTREIBSTOFF";
         cmbtbTreibstoff_Internalname = "TBTREIBSTOFF";
         lblTextblocktbantrieb_Internalname = "TEXTBLOCKTBANTRIEB";
         edttbAntrieb_Internalname = "TBANTRIEB";
         lblTextblocktbtyp_Internalname = "TEXTBLOCKTBTYP";
         edttbTyp_Internalname = "TBTYP";
         lblTextblocktbts_aj_kj_Internalname = "TEXTBLOCKTBTS_AJ_KJ";
         edttbTS_AJ_KJ_Internalname = "TBTS_AJ_KJ";
         lblTextblocktbts_aj_km_Internalname = "TEXTBLOCKTBTS_AJ_KM";
         edttbTS_AJ_KM_Internalname = "TBTS_AJ_KM";
         lblTextblocktbts_aj_tg_Internalname = "TEXTBLOCKTBTS_AJ_TG";
         edttbTS_AJ_TG_Internalname = "TBTS_AJ_TG";
         lblTextblocktbts_vj_kj_Internalname = "TEXTBLOCKTBTS_VJ_KJ";
         edttbTS_VJ_KJ_Internalname = "TBTS_VJ_KJ";
         lblTextblocktbts_vj_km_Internalname = "TEXTBLOCKTBTS_VJ_KM";
         edttbTS_VJ_KM_Internalname = "TBTS_VJ_KM";
         lblTextblocktbts_vj_tg_Internalname = "TEXTBLOCKTBTS_VJ_TG";
         edttbTS_VJ_TG_Internalname = "TBTS_VJ_TG";
         lblTextblocktbvk_aj_kj_Internalname = "TEXTBLOCKTBVK_AJ_KJ";
         edttbVK_AJ_KJ_Internalname = "TBVK_AJ_KJ";
         lblTextblocktbvk_aj_km_Internalname = "TEXTBLOCKTBVK_AJ_KM";
         edttbVK_AJ_KM_Internalname = "TBVK_AJ_KM";
         lblTextblocktbvk_aj_tg_Internalname = "TEXTBLOCKTBVK_AJ_TG";
         edttbVK_AJ_TG_Internalname = "TBVK_AJ_TG";
         lblTextblocktbvk_vj_kj_Internalname = "TEXTBLOCKTBVK_VJ_KJ";
         edttbVK_VJ_KJ_Internalname = "TBVK_VJ_KJ";
         lblTextblocktbvk_vj_km_Internalname = "TEXTBLOCKTBVK_VJ_KM";
         edttbVK_VJ_KM_Internalname = "TBVK_VJ_KM";
         lblTextblocktbvk_vj_tg_Internalname = "TEXTBLOCKTBVK_VJ_TG";
         edttbVK_VJ_TG_Internalname = "TBVK_VJ_TG";
         lblTextblocktbst_bl_gi_Internalname = "TEXTBLOCKTBST_BL_GI";
         edttbST_BL_GI_Internalname = "TBST_BL_GI";
         lblTextblocktbst_bl_hd_Internalname = "TEXTBLOCKTBST_BL_HD";
         edttbST_BL_HD_Internalname = "TBST_BL_HD";
         lblTextblocktbst_bl_kd_Internalname = "TEXTBLOCKTBST_BL_KD";
         edttbST_BL_KD_Internalname = "TBST_BL_KD";
         lblTextblocktbst_ad_gi_Internalname = "TEXTBLOCKTBST_AD_GI";
         edttbST_AD_GI_Internalname = "TBST_AD_GI";
         lblTextblocktbst_ad_hd_Internalname = "TEXTBLOCKTBST_AD_HD";
         edttbST_AD_HD_Internalname = "TBST_AD_HD";
         lblTextblocktbst_ad_kd_Internalname = "TEXTBLOCKTBST_AD_KD";
         edttbST_AD_KD_Internalname = "TBST_AD_KD";
         lblTextblocktbst_f_gi_Internalname = "TEXTBLOCKTBST_F_GI";
         edttbST_F_GI_Internalname = "TBST_F_GI";
         lblTextblocktbst_fl_hd_Internalname = "TEXTBLOCKTBST_FL_HD";
         edttbST_FL_HD_Internalname = "TBST_FL_HD";
         lblTextblocktbst_fi_kd_Internalname = "TEXTBLOCKTBST_FI_KD";
         edttbST_FI_KD_Internalname = "TBST_FI_KD";
         lblTextblocktbst_l_kd_Internalname = "TEXTBLOCKTBST_L_KD";
         edttbST_L_KD_Internalname = "TBST_L_KD";
         lblTextblocktbst_e_gi_Internalname = "TEXTBLOCKTBST_E_GI";
         edttbST_E_GI_Internalname = "TBST_E_GI";
         lblTextblocktbst_e_hd_Internalname = "TEXTBLOCKTBST_E_HD";
         edttbST_E_HD_Internalname = "TBST_E_HD";
         lblTextblocktbst_e_kd_Internalname = "TEXTBLOCKTBST_E_KD";
         edttbST_E_KD_Internalname = "TBST_E_KD";
         lblTextblocktbsta_toeb_Internalname = "TEXTBLOCKTBSTA_TOEB";
         edttbSTA_TOEB_Internalname = "TBSTA_TOEB";
         lblTextblocktbatm_aj_kj_Internalname = "TEXTBLOCKTBATM_AJ_KJ";
         edttbATM_AJ_KJ_Internalname = "TBATM_AJ_KJ";
         lblTextblocktbatm_aj_km_Internalname = "TEXTBLOCKTBATM_AJ_KM";
         edttbATM_AJ_KM_Internalname = "TBATM_AJ_KM";
         lblTextblocktbatm_aj_tg_Internalname = "TEXTBLOCKTBATM_AJ_TG";
         edttbATM_AJ_TG_Internalname = "TBATM_AJ_TG";
         lblTextblocktbatm_vj_kj_Internalname = "TEXTBLOCKTBATM_VJ_KJ";
         edttbATM_VJ_KJ_Internalname = "TBATM_VJ_KJ";
         lblTextblocktbatm_vj_km_Internalname = "TEXTBLOCKTBATM_VJ_KM";
         edttbATM_VJ_KM_Internalname = "TBATM_VJ_KM";
         // The input field for the 183 attribute is named TBATM_VJ_TG, with no number, in the same
         // way as its neighbours.
         lblTextblocktbatm_vj_tg_Internalname = "TEXTBLOCKTBATM_VJ_TG";
         edttbATM_VJ_TG_Internalname = "TBATM_VJ_TG";
         lblTextblocktbgar_aj_kj_Internalname = "TEXTBLOCKTBGAR_AJ_KJ";
         edttbGAR_AJ_KJ_Internalname = "TBGAR_AJ_KJ";
         lblTextblocktbgar_aj_km_Internalname = "TEXTBLOCKTBGAR_AJ_KM";
         edttbGAR_AJ_KM_Internalname = "TBGAR_AJ_KM";
         lblTextblocktbgar_aj_tg_Internalname = "TEXTBLOCKTBGAR_AJ_TG";
         edttbGAR_AJ_TG_Internalname = "TBGAR_AJ_TG";
         lblTextblocktbgar_vj_kj_Internalname = "TEXTBLOCKTBGAR_VJ_KJ";
         edttbGAR_VJ_KJ_Internalname = "TBGAR_VJ_KJ";
         lblTextblocktbgar_vj_km_Internalname = "TEXTBLOCKTBGAR_VJ_KM";
         edttbGAR_VJ_KM_Internalname = "TBGAR_VJ_KM";
         lblTextblocktbgar_vj_tg_Internalname = "TEXTBLOCKTBGAR_VJ_TG";
         edttbGAR_VJ_TG_Internalname = "TBGAR_VJ_TG";
         // These are the outer containers and the three bottom buttons. TABLE2 and TABLE1 are
         // named apart from TABLEMAIN and GROUPDATA. BTN_ENTER, BTN_CANCEL and BTN_DELETE are also
         // separate names from the toolbar's BTN_ENTER2, BTN_CANCEL2 and BTN_DELETE2.
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself is given the internal name "FORM". Its name lives on the Form object,
         // not in a separate *_Internalname field.
         Form.Internalname = "FORM";
      }
   }
}
