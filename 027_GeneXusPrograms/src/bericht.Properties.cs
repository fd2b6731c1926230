/*
 * Partial class of a GeneXus web transaction form that sets the form's initial look, fills its two
 * combo boxes with fixed options and checks that the entered country, make and model group match
 * an existing row. initialize_properties and init_web_controls prepare the controls.
 * AfterKeyLoadScreen and Valid_Tbfabrikat both run the same lookup through cursor 12 of
 * pr_default; on a miss they queue an error in GX_msglist and set AnyError to 1. The current mode
 * is the string Gx_mode, which the four Is helpers test.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class bericht : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the theme, then calls init_default_properties before the form and control values
      /// below. Each edit field and combo is enabled with an empty Jsonclick, and each toolbar
      /// image, its separator and each bottom button is made visible.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("TORVOLIN");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB, with the text color 0 (black) set just above.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "bericht";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edttbGAR_VJ_TG_Jsonclick = "";
         edttbGAR_VJ_TG_Enabled = 1;
         edttbGAR_VJ_KM_Jsonclick = "";
         edttbGAR_VJ_KM_Enabled = 1;
         edttbGAR_VJ_KJ_Jsonclick = "";
         edttbGAR_VJ_KJ_Enabled = 1;
         edttbGAR_AJ_TG_Jsonclick = "";
         edttbGAR_AJ_TG_Enabled = 1;
         edttbGAR_AJ_KM_Jsonclick = "";
         edttbGAR_AJ_KM_Enabled = 1;
         edttbGAR_AJ_KJ_Jsonclick = "";
         edttbGAR_AJ_KJ_Enabled = 1;
         edttbATM_VJ_TG_Jsonclick = "";
         edttbATM_VJ_TG_Enabled = 1;
         edttbATM_VJ_KM_Jsonclick = "";
         edttbATM_VJ_KM_Enabled = 1;
         edttbATM_VJ_KJ_Jsonclick = "";
         edttbATM_VJ_KJ_Enabled = 1;
         edttbATM_AJ_TG_Jsonclick = "";
         edttbATM_AJ_TG_Enabled = 1;
         edttbATM_AJ_KM_Jsonclick = "";
         edttbATM_AJ_KM_Enabled = 1;
         edttbATM_AJ_KJ_Jsonclick = "";
         edttbATM_AJ_KJ_Enabled = 1;
         edttbSTA_TOEB_Jsonclick = "";
         edttbSTA_TOEB_Enabled = 1;
         edttbST_E_KD_Jsonclick = "";
         edttbST_E_KD_Enabled = 1;
         edttbST_E_HD_Jsonclick = "";
         edttbST_E_HD_Enabled = 1;
         edttbST_E_GI_Jsonclick = "";
         edttbST_E_GI_Enabled = 1;
         edttbST_L_KD_Jsonclick = "";
         edttbST_L_KD_Enabled = 1;
         edttbST_FI_KD_Jsonclick = "";
         edttbST_FI_KD_Enabled = 1;
         edttbST_FL_HD_Jsonclick = "";
         edttbST_FL_HD_Enabled = 1;
         edttbST_F_GI_Jsonclick = "";
         edttbST_F_GI_Enabled = 1;
         edttbST_AD_KD_Jsonclick = "";
         edttbST_AD_KD_Enabled = 1;
         edttbST_AD_HD_Jsonclick = "";
         edttbST_AD_HD_Enabled = 1;
         edttbST_AD_GI_Jsonclick = "";
         edttbST_AD_GI_Enabled = 1;
         edttbST_BL_KD_Jsonclick = "";
         edttbST_BL_KD_Enabled = 1;
         edttbST_BL_HD_Jsonclick = "";
         edttbST_BL_HD_Enabled = 1;
         edttbST_BL_GI_Jsonclick = "";
         edttbST_BL_GI_Enabled = 1;
         edttbVK_VJ_TG_Jsonclick = "";
         edttbVK_VJ_TG_Enabled = 1;
         edttbVK_VJ_KM_Jsonclick = "";
         edttbVK_VJ_KM_Enabled = 1;
         edttbVK_VJ_KJ_Jsonclick = "";
         edttbVK_VJ_KJ_Enabled = 1;
         edttbVK_AJ_TG_Jsonclick = "";
         edttbVK_AJ_TG_Enabled = 1;
         edttbVK_AJ_KM_Jsonclick = "";
         edttbVK_AJ_KM_Enabled = 1;
         edttbVK_AJ_KJ_Jsonclick = "";
         edttbVK_AJ_KJ_Enabled = 1;
         edttbTS_VJ_TG_Jsonclick = "";
         edttbTS_VJ_TG_Enabled = 1;
         edttbTS_VJ_KM_Jsonclick = "";
         edttbTS_VJ_KM_Enabled = 1;
         edttbTS_VJ_KJ_Jsonclick = "";
         edttbTS_VJ_KJ_Enabled = 1;
         edttbTS_AJ_TG_Jsonclick = "";
         edttbTS_AJ_TG_Enabled = 1;
         edttbTS_AJ_KM_Jsonclick = "";
         edttbTS_AJ_KM_Enabled = 1;
         edttbTS_AJ_KJ_Jsonclick = "";
         edttbTS_AJ_KJ_Enabled = 1;
         edttbTyp_Jsonclick = "";
         edttbTyp_Enabled = 1;
         edttbAntrieb_Jsonclick = "";
         edttbAntrieb_Enabled = 1;
         cmbtbTreibstoff_Jsonclick = "";
         cmbtbTreibstoff.Enabled = 1;
         edttbFabrikat_Jsonclick = "";
         edttbFabrikat_Enabled = 1;
         edttbModGrup_Jsonclick = "";
         edttbModGrup_Enabled = 1;
         cmbtbArt_Jsonclick = "";
         cmbtbArt.Enabled = 1;
         edttbDatum_Jsonclick = "";
         edttbDatum_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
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
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has no body; Valid_Tbfabrikat still calls it between the lookup and the combo re-checks.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
         // tbArt stores numeric codes 1 to 4 in the short A138tbArt, and each code is shown with
         // its label.
         cmbtbArt.Name = "TBART";
         cmbtbArt.WebTags = "";
         cmbtbArt.addItem("1", "Standard", 0);
         cmbtbArt.addItem("2", "Davon andere MJ", 0);
         cmbtbArt.addItem("3", "Davon Fuhrpark/Behörden", 0);
         cmbtbArt.addItem("4", "Valor 4", 0);
         if ( cmbtbArt.ItemCount > 0 )
         {
            // Formats A138tbArt as a one-digit string, passes it through getValidValue and parses
            // the result back with "." as the decimal point. For example, 3 becomes "3", and if
            // that is valid it comes back as 3.
            A138tbArt = (short)(NumberUtil.Val( cmbtbArt.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A138tbArt), 1, 0))), "."));
            // Sends the adjusted value to the client page under the name "A138tbArt".
            AssignAttri("", false, "A138tbArt", StringUtil.Str( (decimal)(A138tbArt), 1, 0));
         }
         cmbtbTreibstoff.Name = "TBTREIBSTOFF";
         cmbtbTreibstoff.WebTags = "";
         // Unlike tbArt, this combo keeps a one-letter string code, "B" or "D", in
         // A180tbTreibstoff.
         cmbtbTreibstoff.addItem("B", "Gasolina", 0);
         cmbtbTreibstoff.addItem("D", "Diesel", 0);
         if ( cmbtbTreibstoff.ItemCount > 0 )
         {
            A180tbTreibstoff = cmbtbTreibstoff.getValidValue(A180tbTreibstoff);
            AssignAttri("", false, "A180tbTreibstoff", A180tbTreibstoff);
         }
      }

      /// <summary>
      /// Runs after a record is loaded by key. It clears IsConfirmed and calls getEqualNoModal,
      /// then runs the lookup and finally the two standalone steps.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // Looks up the row matching country, make and model group. A status of 101 is treated as
         // no matching row.
         pr_default.execute(12, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
            AnyError = 1;
            // On a failed lookup, focus is moved to the country field, but this is replaced a few
            // lines below.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed whether or not the row was found.
         pr_default.close(12);
         // Focus always ends on the TS_AJ_KJ field, even after a lookup error, because this
         // assignment comes last.
         GX_FocusControl = edttbTS_AJ_KJ_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal runs before standaloneModal.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each mode helper returns true only when Gx_mode compares equal to its code: "INS", "DLT",
      /// "UPD" or "DSP".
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
      /// Runs the same lookup as AfterKeyLoadScreen when the make field is validated. On a miss it
      /// sets AnyError and the focus target, but unlike AfterKeyLoadScreen it does not push the
      /// focus to the client with AssignAttri.
      /// </summary>
      public void Valid_Tbfabrikat( )
      {
         pr_default.execute(12, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         pr_default.close(12);
         dynload_actions( ) ;
         // Re-checks both combo values against their item lists in the same way as
         // init_web_controls, but does not send them to the client.
         if ( cmbtbArt.ItemCount > 0 )
         {
            A138tbArt = (short)(NumberUtil.Val( cmbtbArt.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A138tbArt), 1, 0))), "."));
         }
         if ( cmbtbTreibstoff.ItemCount > 0 )
         {
            A180tbTreibstoff = cmbtbTreibstoff.getValidValue(A180tbTreibstoff);
         }
      }

   }

}
