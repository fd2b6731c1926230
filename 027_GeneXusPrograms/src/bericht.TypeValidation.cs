/*
 * Re-reads two combo-box selections into their attribute fields, redraws the form, and then writes
 * every numeric attribute and its Z-prefixed copy back to the client so the page stays in step
 * after a field validation. Valid_Tbtyp runs a fixed sequence: copy the combo values, set the
 * handled flag, load and draw the screen, emit integrity hashes and dynamic actions, normalize the
 * two combo values, then push attribute values, hidden fields, button states and the closing
 * hiddens. The A-prefixed fields hold the current record values and the Z-prefixed fields are the
 * values written into hidden form fields; both are fields of the partial class shared with its
 * other parts. IsSpaSupported reports that this page does not support single-page-application
 * handling.
 */
using System;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class bericht : GXDataArea ,
                          System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validation handler whose work is entirely side effects on the context and the response; it
      /// returns nothing. The order of the calls below matters, because drawing and hash emission
      /// happen before the attributes and hidden fields are written.
      /// </summary>
      public void Valid_Tbtyp( )
      {
         // The combo's current value arrives as a string and is parsed with "." as the decimal
         // separator before being narrowed to short, since A138tbArt is numeric while the control
         // is text based.
         A138tbArt = (short)(NumberUtil.Val( cmbtbArt.CurrentValue, "."));
         // This combo holds a text value, so it is copied as is with no parsing.
         A180tbTreibstoff = cmbtbTreibstoff.CurrentValue ;
         // Sets the context's handled flag to 1 before any drawing, marking this request as
         // processed by this handler.
         context.wbHandled = 1;
         // The screen is loaded and drawn using the combo values copied just above. Integrity
         // hashes and dynamic actions follow, so they reflect the drawn state.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // The selection is only checked against the list when the combo has items; an empty combo
         // leaves the parsed value untouched. The number is turned back into a one-digit,
         // zero-decimal string, for example 3 becomes "3", looked up with getValidValue, then
         // parsed again to short. The width of 1 matches the format used for Z138tbArt below.
         if ( cmbtbArt.ItemCount > 0 )
         {
            A138tbArt = (short)(NumberUtil.Val( cmbtbArt.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A138tbArt), 1, 0))), "."));
         }
         // As with the numeric combo, this is skipped when there are no items; otherwise the text
         // value is passed straight to getValidValue with no conversion.
         if ( cmbtbTreibstoff.ItemCount > 0 )
         {
            A180tbTreibstoff = cmbtbTreibstoff.getValidValue(A180tbTreibstoff);
         }
         AssignAttri("", false, "A141tbTS_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A141tbTS_AJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A142tbTS_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A142tbTS_AJ_KM), 5, 0, ".", "")));
         AssignAttri("", false, "A143tbTS_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A143tbTS_AJ_TG), 5, 0, ".", "")));
         AssignAttri("", false, "A144tbTS_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A144tbTS_VJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A145tbTS_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A145tbTS_VJ_KM), 5, 0, ".", "")));
         AssignAttri("", false, "A146tbTS_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A146tbTS_VJ_TG), 5, 0, ".", "")));
         AssignAttri("", false, "A147tbVK_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A147tbVK_AJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A148tbVK_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A148tbVK_AJ_KM), 5, 0, ".", "")));
         AssignAttri("", false, "A149tbVK_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A149tbVK_AJ_TG), 5, 0, ".", "")));
         AssignAttri("", false, "A150tbVK_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A150tbVK_VJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A151tbVK_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A151tbVK_VJ_KM), 5, 0, ".", "")));
         AssignAttri("", false, "A152tbVK_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A152tbVK_VJ_TG), 5, 0, ".", "")));
         AssignAttri("", false, "A153tbST_BL_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A153tbST_BL_GI), 5, 0, ".", "")));
         AssignAttri("", false, "A154tbST_BL_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A154tbST_BL_HD), 5, 0, ".", "")));
         AssignAttri("", false, "A155tbST_BL_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A155tbST_BL_KD), 5, 0, ".", "")));
         AssignAttri("", false, "A156tbST_AD_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A156tbST_AD_GI), 5, 0, ".", "")));
         AssignAttri("", false, "A157tbST_AD_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A157tbST_AD_HD), 5, 0, ".", "")));
         AssignAttri("", false, "A158tbST_AD_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A158tbST_AD_KD), 5, 0, ".", "")));
         AssignAttri("", false, "A159tbST_F_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A159tbST_F_GI), 5, 0, ".", "")));
         AssignAttri("", false, "A160tbST_FL_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A160tbST_FL_HD), 5, 0, ".", "")));
         AssignAttri("", false, "A161tbST_FI_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A161tbST_FI_KD), 5, 0, ".", "")));
         AssignAttri("", false, "A162tbST_L_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A162tbST_L_KD), 5, 0, ".", "")));
         AssignAttri("", false, "A163tbST_E_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A163tbST_E_GI), 5, 0, ".", "")));
         AssignAttri("", false, "A164tbST_E_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A164tbST_E_HD), 5, 0, ".", "")));
         AssignAttri("", false, "A165tbST_E_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A165tbST_E_KD), 5, 0, ".", "")));
         AssignAttri("", false, "A166tbSTA_TOEB", StringUtil.LTrim( StringUtil.NToC( (decimal)(A166tbSTA_TOEB), 5, 0, ".", "")));
         AssignAttri("", false, "A167tbATM_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A167tbATM_AJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A168tbATM_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A168tbATM_AJ_KM), 5, 0, ".", "")));
         AssignAttri("", false, "A169tbATM_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A169tbATM_AJ_TG), 5, 0, ".", "")));
         AssignAttri("", false, "A170tbATM_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A170tbATM_VJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A171tbATM_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A171tbATM_VJ_KM), 5, 0, ".", "")));
         // This attribute is numbered 183, not 172, and the same name is used for its hidden copy
         // further down. The string key and the field must keep matching exactly.
         AssignAttri("", false, "A183tbATM_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A183tbATM_VJ_TG), 5, 0, ".", "")));
         AssignAttri("", false, "A173tbGAR_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A173tbGAR_AJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A174tbGAR_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A174tbGAR_AJ_KM), 5, 0, ".", "")));
         AssignAttri("", false, "A175tbGAR_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A175tbGAR_AJ_TG), 5, 0, ".", "")));
         AssignAttri("", false, "A176tbGAR_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A176tbGAR_VJ_KJ), 5, 0, ".", "")));
         AssignAttri("", false, "A177tbGAR_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A177tbGAR_VJ_KM), 5, 0, ".", "")));
         AssignAttri("", false, "A178tbGAR_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(A178tbGAR_VJ_TG), 5, 0, ".", "")));
         // The form mode is sent right-trimmed, along with the attributes, so the client receives
         // it after the redraw.
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed values go out as hidden fields. Text values are right-trimmed, the date
         // uses the "99/99/9999" picture, and numbers use the same width-5 NToC-then-LTrim format
         // as the attributes above.
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         // The date is formatted with the context's localUtil, so how day and month are arranged
         // inside the picture depends on that local setting.
         GxWebStd.gx_hidden_field( context, "Z137tbDatum", context.localUtil.Format(Z137tbDatum, "99/99/9999"));
         // This hidden field uses width 1, unlike the width-5 numeric fields, which matches the
         // one-digit formatting applied to A138tbArt in the combo check above.
         GxWebStd.gx_hidden_field( context, "Z138tbArt", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z138tbArt), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z139tbModGrup", StringUtil.RTrim( Z139tbModGrup));
         GxWebStd.gx_hidden_field( context, "Z140tbFabrikat", StringUtil.RTrim( Z140tbFabrikat));
         GxWebStd.gx_hidden_field( context, "Z180tbTreibstoff", StringUtil.RTrim( Z180tbTreibstoff));
         GxWebStd.gx_hidden_field( context, "Z181tbAntrieb", StringUtil.RTrim( Z181tbAntrieb));
         GxWebStd.gx_hidden_field( context, "Z182tbTyp", StringUtil.RTrim( Z182tbTyp));
         GxWebStd.gx_hidden_field( context, "Z141tbTS_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141tbTS_AJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z142tbTS_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z142tbTS_AJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z143tbTS_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z143tbTS_AJ_TG), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z144tbTS_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z144tbTS_VJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z145tbTS_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145tbTS_VJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z146tbTS_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z146tbTS_VJ_TG), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z147tbVK_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z147tbVK_AJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z148tbVK_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z148tbVK_AJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z149tbVK_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z149tbVK_AJ_TG), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z150tbVK_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z150tbVK_VJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z151tbVK_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z151tbVK_VJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z152tbVK_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152tbVK_VJ_TG), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z153tbST_BL_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z153tbST_BL_GI), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z154tbST_BL_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z154tbST_BL_HD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z155tbST_BL_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z155tbST_BL_KD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z156tbST_AD_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z156tbST_AD_GI), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z157tbST_AD_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z157tbST_AD_HD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z158tbST_AD_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z158tbST_AD_KD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z159tbST_F_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z159tbST_F_GI), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z160tbST_FL_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z160tbST_FL_HD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z161tbST_FI_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z161tbST_FI_KD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z162tbST_L_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z162tbST_L_KD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z163tbST_E_GI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z163tbST_E_GI), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z164tbST_E_HD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z164tbST_E_HD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z165tbST_E_KD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z165tbST_E_KD), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z166tbSTA_TOEB", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z166tbSTA_TOEB), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z167tbATM_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z167tbATM_AJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z168tbATM_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z168tbATM_AJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z169tbATM_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z169tbATM_AJ_TG), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z170tbATM_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z170tbATM_VJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z171tbATM_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z171tbATM_VJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z183tbATM_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z183tbATM_VJ_TG), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z173tbGAR_AJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z173tbGAR_AJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z174tbGAR_AJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z174tbGAR_AJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z175tbGAR_AJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z175tbGAR_AJ_TG), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z176tbGAR_VJ_KJ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z176tbGAR_VJ_KJ), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z177tbGAR_VJ_KM", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z177tbGAR_VJ_KM), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z178tbGAR_VJ_TG", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z178tbGAR_VJ_TG), 5, 0, ".", "")));
         // The delete and enter buttons get their Enabled property from the integer fields
         // imgBtn_delete2_Enabled and imgBtn_enter2_Enabled, left-trimmed to strings. The last
         // argument passed here is true, while every AssignAttri call above passes false.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         // Called last, after every attribute, hidden field and button property has been written
         // in this handler.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Overrides the GXDataArea member to return false unconditionally, so this page declares no
      /// single-page-application support regardless of request state.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }
   }
}
