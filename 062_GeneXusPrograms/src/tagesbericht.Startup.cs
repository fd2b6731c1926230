/*
 * Reads and checks the state of the tagesbericht page at the start of each request, choosing a
 * path by HTTP method. On a POST it loads the earlier values from hidden Z fields, then parses
 * each visible input into its A attribute, checking number ranges and dates and setting the
 * matching n flag that marks the attribute as null when blank, zero or the minimum date. A failed
 * check queues a message in GX_msglist, sets AnyError and wbErr and moves focus to that control,
 * so later steps can see the error. Each parsed A value is written back through AssignAttri. On
 * other requests it either opens a record in display mode from URL parameters when the first
 * parameter is viewer, or starts insert mode.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class tagesbericht : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills class fields that other members of the partial class tagesbericht read, so code that
      /// uses the A, Z, n or mode fields sees this request's values only after this method has run.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // Marks global start handling as done for this request; it is the first step, ahead of
         // any default or read.
         context.wbGlbDoneStart = 1;
         // Defaults are applied before anything is read, so the posted or URL values below
         // overwrite them and not the other way round.
         assign_properties_default( ) ;
         // StrCmp compares the method name exactly. Only a POST carries the form fields read in
         // this branch; any other method takes the else branch, which works from URL parameters.
         if ( StringUtil.StrCmp( context.GetRequestMethod( ), "POST") == 0 )
         {
            // Each Z field takes the value posted in a hidden input with the same name, kept apart
            // from the A field that will hold what the user typed. The four key fields tbCountry,
            // TB_DATUM, TB_FABRIKAT and TB_KOMMNR get no null flag.
            Z179tbCountry = cgiGet( "Z179tbCountry");
            // Z dates are parsed with format code 0, while the visible date inputs below use code
            // 2, so a change to either code changes how the same text is read.
            Z749TB_DATUM = context.localUtil.CToD( cgiGet( "Z749TB_DATUM"), 0);
            Z750TB_FABRIKAT = cgiGet( "Z750TB_FABRIKAT");
            Z751TB_KOMMNR = cgiGet( "Z751TB_KOMMNR");
            Z752TB_KOMMJAHR = cgiGet( "Z752TB_KOMMJAHR");
            // Each n flag set in this block is set again right after its A field is read further
            // down, so that later assignment is the one that decides the flag.
            n752TB_KOMMJAHR = (String.IsNullOrEmpty(StringUtil.RTrim( A752TB_KOMMJAHR)) ? true : false);
            // Numeric Z values go through CToN with "," and "." as separator arguments and are
            // then cast to int, which drops any fraction toward zero: 42.9 becomes 42 and -3.7
            // becomes -3.
            Z753TB_VK_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z753TB_VK_AKT_TAG"), ",", "."));
            n753TB_VK_AKT_TAG = ((0==A753TB_VK_AKT_TAG) ? true : false);
            Z754TB_TSA_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z754TB_TSA_AKT_TAG"), ",", "."));
            n754TB_TSA_AKT_TAG = ((0==A754TB_TSA_AKT_TAG) ? true : false);
            Z755TB_TSD_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z755TB_TSD_AKT_TAG"), ",", "."));
            n755TB_TSD_AKT_TAG = ((0==A755TB_TSD_AKT_TAG) ? true : false);
            Z756TB_RNG_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z756TB_RNG_AKT_TAG"), ",", "."));
            n756TB_RNG_AKT_TAG = ((0==A756TB_RNG_AKT_TAG) ? true : false);
            Z757TB_RNB_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z757TB_RNB_AKT_TAG"), ",", "."));
            n757TB_RNB_AKT_TAG = ((0==A757TB_RNB_AKT_TAG) ? true : false);
            Z758TB_AAK_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z758TB_AAK_AKT_TAG"), ",", "."));
            n758TB_AAK_AKT_TAG = ((0==A758TB_AAK_AKT_TAG) ? true : false);
            Z759TB_ZUL_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z759TB_ZUL_AKT_TAG"), ",", "."));
            n759TB_ZUL_AKT_TAG = ((0==A759TB_ZUL_AKT_TAG) ? true : false);
            Z760TB_FZGFGNR = cgiGet( "Z760TB_FZGFGNR");
            n760TB_FZGFGNR = (String.IsNullOrEmpty(StringUtil.RTrim( A760TB_FZGFGNR)) ? true : false);
            Z761TB_STASTAT = cgiGet( "Z761TB_STASTAT");
            n761TB_STASTAT = (String.IsNullOrEmpty(StringUtil.RTrim( A761TB_STASTAT)) ? true : false);
            Z762TB_FARTART = cgiGet( "Z762TB_FARTART");
            n762TB_FARTART = (String.IsNullOrEmpty(StringUtil.RTrim( A762TB_FARTART)) ? true : false);
            Z763TB_FZGGIWE = context.localUtil.CToD( cgiGet( "Z763TB_FZGGIWE"), 0);
            n763TB_FZGGIWE = ((DateTime.MinValue==A763TB_FZGGIWE) ? true : false);
            Z764TB_FZGSTGI = (int)(context.localUtil.CToN( cgiGet( "Z764TB_FZGSTGI"), ",", "."));
            n764TB_FZGSTGI = ((0==A764TB_FZGSTGI) ? true : false);
            Z765TB_FHDZUST = context.localUtil.CToD( cgiGet( "Z765TB_FHDZUST"), 0);
            n765TB_FHDZUST = ((DateTime.MinValue==A765TB_FHDZUST) ? true : false);
            Z766TB_FZGSTHDL = (int)(context.localUtil.CToN( cgiGet( "Z766TB_FZGSTHDL"), ",", "."));
            n766TB_FZGSTHDL = ((0==A766TB_FZGSTHDL) ? true : false);
            Z767TB_TBFTZL = cgiGet( "Z767TB_TBFTZL");
            n767TB_TBFTZL = (String.IsNullOrEmpty(StringUtil.RTrim( A767TB_TBFTZL)) ? true : false);
            Z768TB_VRKVRKZ = cgiGet( "Z768TB_VRKVRKZ");
            n768TB_VRKVRKZ = (String.IsNullOrEmpty(StringUtil.RTrim( A768TB_VRKVRKZ)) ? true : false);
            Z769TB_HDLHDL = (int)(context.localUtil.CToN( cgiGet( "Z769TB_HDLHDL"), ",", "."));
            n769TB_HDLHDL = ((0==A769TB_HDLHDL) ? true : false);
            Z770TB_BGRPHGRP = cgiGet( "Z770TB_BGRPHGRP");
            n770TB_BGRPHGRP = (String.IsNullOrEmpty(StringUtil.RTrim( A770TB_BGRPHGRP)) ? true : false);
            Z771TB_MODMODI = cgiGet( "Z771TB_MODMODI");
            n771TB_MODMODI = (String.IsNullOrEmpty(StringUtil.RTrim( A771TB_MODMODI)) ? true : false);
            Z772TB_MGTMG = cgiGet( "Z772TB_MGTMG");
            n772TB_MGTMG = (String.IsNullOrEmpty(StringUtil.RTrim( A772TB_MGTMG)) ? true : false);
            Z773TB_ZMGMG = cgiGet( "Z773TB_ZMGMG");
            n773TB_ZMGMG = (String.IsNullOrEmpty(StringUtil.RTrim( A773TB_ZMGMG)) ? true : false);
            Z774TB_KMGMG = cgiGet( "Z774TB_KMGMG");
            n774TB_KMGMG = (String.IsNullOrEmpty(StringUtil.RTrim( A774TB_KMGMG)) ? true : false);
            Z775TB_AUVAUV = cgiGet( "Z775TB_AUVAUV");
            n775TB_AUVAUV = (String.IsNullOrEmpty(StringUtil.RTrim( A775TB_AUVAUV)) ? true : false);
            // TREIBKEY is held as a short, so the decimal from CToN is narrowed by the cast; the
            // visible field's own check further down limits it to 0..999.
            Z776TB_TREIBKEY = (short)(context.localUtil.CToN( cgiGet( "Z776TB_TREIBKEY"), ",", "."));
            n776TB_TREIBKEY = ((0==A776TB_TREIBKEY) ? true : false);
            Z777TB_GETART = cgiGet( "Z777TB_GETART");
            n777TB_GETART = (String.IsNullOrEmpty(StringUtil.RTrim( A777TB_GETART)) ? true : false);
            Z778TB_ANTANTR = cgiGet( "Z778TB_ANTANTR");
            n778TB_ANTANTR = (String.IsNullOrEmpty(StringUtil.RTrim( A778TB_ANTANTR)) ? true : false);
            Z779TB_FZAMODJ = cgiGet( "Z779TB_FZAMODJ");
            n779TB_FZAMODJ = (String.IsNullOrEmpty(StringUtil.RTrim( A779TB_FZAMODJ)) ? true : false);
            Z780TB_MODMTYP = cgiGet( "Z780TB_MODMTYP");
            n780TB_MODMTYP = (String.IsNullOrEmpty(StringUtil.RTrim( A780TB_MODMTYP)) ? true : false);
            Z781TB_VKHDL_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( "Z781TB_VKHDL_AKT_TAG"), ",", "."));
            n781TB_VKHDL_AKT_TAG = ((0==A781TB_VKHDL_AKT_TAG) ? true : false);
            Z782TB_WSTWST = (int)(context.localUtil.CToN( cgiGet( "Z782TB_WSTWST"), ",", "."));
            n782TB_WSTWST = ((0==A782TB_WSTWST) ? true : false);
            // IsConfirmed and IsModified are read as numbers from hidden fields, so the values
            // posted back are what the page's later steps work with.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // On a POST the transaction mode comes from the hidden Mode field, whereas the GET
            // branch sets Gx_mode itself.
            Gx_mode = cgiGet( "Mode");
            // Gx_BScreen is also read in this branch; in the GET branch a zero value is one of the
            // conditions for giving tbCountry a default.
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            // AssignAttri records each new A value under its attribute name, so the response
            // carries the parsed value, including the zero or minimum date that an error path puts
            // in place.
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // VCDate returning 0 means the posted text is not a valid date under format code 2;
            // CToD in the else branch uses the same code, so checking and parsing agree.
            if ( context.localUtil.VCDate( cgiGet( edtTB_DATUM_Internalname), 2) == 0 )
            {
               // The error steps used for every checked field: queue a message naming the field,
               // set AnyError to 1, move focus to the failing control, set wbErr, and put a
               // neutral value in the field in place of the rejected text.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"TB_DATUM"}), 1, "TB_DATUM");
               AnyError = 1;
               GX_FocusControl = edtTB_DATUM_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // An invalid key date becomes DateTime.MinValue; TB_DATUM has no null flag, so
               // MinValue is what stays in the key field.
               A749TB_DATUM = DateTime.MinValue;
               // The date is written back with the picture 99/99/99, so the client sees it as
               // three two-digit groups.
               AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
            }
            else
            {
               A749TB_DATUM = context.localUtil.CToD( cgiGet( edtTB_DATUM_Internalname), 2);
               AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
            }
            // Text fields are taken as posted with no trimming, case change or length check here;
            // only the null test trims.
            A750TB_FABRIKAT = cgiGet( edtTB_FABRIKAT_Internalname);
            AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
            A751TB_KOMMNR = cgiGet( edtTB_KOMMNR_Internalname);
            AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
            A752TB_KOMMJAHR = cgiGet( edtTB_KOMMJAHR_Internalname);
            // The flag is first cleared and then worked out from the value, so only the value
            // decides it: "  " trims to empty and is flagged null, while "x" leaves the flag
            // false.
            n752TB_KOMMJAHR = false;
            AssignAttri("", false, "A752TB_KOMMJAHR", A752TB_KOMMJAHR);
            n752TB_KOMMJAHR = (String.IsNullOrEmpty(StringUtil.RTrim( A752TB_KOMMJAHR)) ? true : false);
            // Each numeric input is checked against an inclusive range before it is parsed,
            // calling CToN once for each bound: 9999999 passes, while 10000000 or -1 take the
            // error branch.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_VK_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_VK_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_VK_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_VK_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // After a range error the value is forced to 0 and the flag cleared, but the line
               // after the if/else sets the flag from the value, so a rejected entry ends up
               // flagged null.
               A753TB_VK_AKT_TAG = 0;
               n753TB_VK_AKT_TAG = false;
               // LTrimStr formats with length 7 and no decimals, matching the seven-digit upper
               // bound of 9999999.
               AssignAttri("", false, "A753TB_VK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A753TB_VK_AKT_TAG), 7, 0));
            }
            else
            {
               // Inside the range the decimal is cast to int, so 12.8 is stored as 12.
               A753TB_VK_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_VK_AKT_TAG_Internalname), ",", "."));
               n753TB_VK_AKT_TAG = false;
               AssignAttri("", false, "A753TB_VK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A753TB_VK_AKT_TAG), 7, 0));
            }
            // A zero, whether typed or put there by the error path, is flagged null, so this
            // method cannot leave a non-null zero in this field.
            n753TB_VK_AKT_TAG = ((0==A753TB_VK_AKT_TAG) ? true : false);
            // Same range check, error steps and zero-means-null rule as TB_VK_AKT_TAG, with the
            // same bound of 9999999.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_TSA_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_TSA_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_TSA_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_TSA_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A754TB_TSA_AKT_TAG = 0;
               n754TB_TSA_AKT_TAG = false;
               AssignAttri("", false, "A754TB_TSA_AKT_TAG", StringUtil.LTrimStr( (decimal)(A754TB_TSA_AKT_TAG), 7, 0));
            }
            else
            {
               A754TB_TSA_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_TSA_AKT_TAG_Internalname), ",", "."));
               n754TB_TSA_AKT_TAG = false;
               AssignAttri("", false, "A754TB_TSA_AKT_TAG", StringUtil.LTrimStr( (decimal)(A754TB_TSA_AKT_TAG), 7, 0));
            }
            n754TB_TSA_AKT_TAG = ((0==A754TB_TSA_AKT_TAG) ? true : false);
            // Same checks again, with the message and focus tied to TB_TSD_AKT_TAG.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_TSD_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_TSD_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_TSD_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_TSD_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A755TB_TSD_AKT_TAG = 0;
               n755TB_TSD_AKT_TAG = false;
               AssignAttri("", false, "A755TB_TSD_AKT_TAG", StringUtil.LTrimStr( (decimal)(A755TB_TSD_AKT_TAG), 7, 0));
            }
            else
            {
               A755TB_TSD_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_TSD_AKT_TAG_Internalname), ",", "."));
               n755TB_TSD_AKT_TAG = false;
               AssignAttri("", false, "A755TB_TSD_AKT_TAG", StringUtil.LTrimStr( (decimal)(A755TB_TSD_AKT_TAG), 7, 0));
            }
            n755TB_TSD_AKT_TAG = ((0==A755TB_TSD_AKT_TAG) ? true : false);
            // Same checks for TB_RNG_AKT_TAG; only the field name and control differ.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_RNG_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_RNG_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_RNG_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_RNG_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A756TB_RNG_AKT_TAG = 0;
               n756TB_RNG_AKT_TAG = false;
               AssignAttri("", false, "A756TB_RNG_AKT_TAG", StringUtil.LTrimStr( (decimal)(A756TB_RNG_AKT_TAG), 7, 0));
            }
            else
            {
               A756TB_RNG_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_RNG_AKT_TAG_Internalname), ",", "."));
               n756TB_RNG_AKT_TAG = false;
               AssignAttri("", false, "A756TB_RNG_AKT_TAG", StringUtil.LTrimStr( (decimal)(A756TB_RNG_AKT_TAG), 7, 0));
            }
            n756TB_RNG_AKT_TAG = ((0==A756TB_RNG_AKT_TAG) ? true : false);
            // Same checks for TB_RNB_AKT_TAG, bound 9999999.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_RNB_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_RNB_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_RNB_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_RNB_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A757TB_RNB_AKT_TAG = 0;
               n757TB_RNB_AKT_TAG = false;
               AssignAttri("", false, "A757TB_RNB_AKT_TAG", StringUtil.LTrimStr( (decimal)(A757TB_RNB_AKT_TAG), 7, 0));
            }
            else
            {
               A757TB_RNB_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_RNB_AKT_TAG_Internalname), ",", "."));
               n757TB_RNB_AKT_TAG = false;
               AssignAttri("", false, "A757TB_RNB_AKT_TAG", StringUtil.LTrimStr( (decimal)(A757TB_RNB_AKT_TAG), 7, 0));
            }
            n757TB_RNB_AKT_TAG = ((0==A757TB_RNB_AKT_TAG) ? true : false);
            // Same checks for TB_AAK_AKT_TAG, bound 9999999.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_AAK_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_AAK_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_AAK_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_AAK_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A758TB_AAK_AKT_TAG = 0;
               n758TB_AAK_AKT_TAG = false;
               AssignAttri("", false, "A758TB_AAK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A758TB_AAK_AKT_TAG), 7, 0));
            }
            else
            {
               A758TB_AAK_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_AAK_AKT_TAG_Internalname), ",", "."));
               n758TB_AAK_AKT_TAG = false;
               AssignAttri("", false, "A758TB_AAK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A758TB_AAK_AKT_TAG), 7, 0));
            }
            n758TB_AAK_AKT_TAG = ((0==A758TB_AAK_AKT_TAG) ? true : false);
            // Same checks for TB_ZUL_AKT_TAG, the last of the seven-digit fields in this run.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_ZUL_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_ZUL_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_ZUL_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_ZUL_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A759TB_ZUL_AKT_TAG = 0;
               n759TB_ZUL_AKT_TAG = false;
               AssignAttri("", false, "A759TB_ZUL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0));
            }
            else
            {
               A759TB_ZUL_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_ZUL_AKT_TAG_Internalname), ",", "."));
               n759TB_ZUL_AKT_TAG = false;
               AssignAttri("", false, "A759TB_ZUL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0));
            }
            n759TB_ZUL_AKT_TAG = ((0==A759TB_ZUL_AKT_TAG) ? true : false);
            // Free-text fields follow the same read, write-back and trimmed-empty-means-null steps
            // as TB_KOMMJAHR.
            A760TB_FZGFGNR = cgiGet( edtTB_FZGFGNR_Internalname);
            n760TB_FZGFGNR = false;
            AssignAttri("", false, "A760TB_FZGFGNR", A760TB_FZGFGNR);
            n760TB_FZGFGNR = (String.IsNullOrEmpty(StringUtil.RTrim( A760TB_FZGFGNR)) ? true : false);
            A761TB_STASTAT = cgiGet( edtTB_STASTAT_Internalname);
            n761TB_STASTAT = false;
            AssignAttri("", false, "A761TB_STASTAT", A761TB_STASTAT);
            n761TB_STASTAT = (String.IsNullOrEmpty(StringUtil.RTrim( A761TB_STASTAT)) ? true : false);
            A762TB_FARTART = cgiGet( edtTB_FARTART_Internalname);
            n762TB_FARTART = false;
            AssignAttri("", false, "A762TB_FARTART", A762TB_FARTART);
            n762TB_FARTART = (String.IsNullOrEmpty(StringUtil.RTrim( A762TB_FARTART)) ? true : false);
            // Unlike TB_DATUM, this date has a null flag; an invalid entry becomes MinValue and is
            // then flagged null a few lines down.
            if ( context.localUtil.VCDate( cgiGet( edtTB_FZGGIWE_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"TB_FZGGIWE"}), 1, "TB_FZGGIWE");
               AnyError = 1;
               GX_FocusControl = edtTB_FZGGIWE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The flag is cleared here only for the moment; the assignment after the if/else
               // overrides it from the value.
               A763TB_FZGGIWE = DateTime.MinValue;
               n763TB_FZGGIWE = false;
               AssignAttri("", false, "A763TB_FZGGIWE", context.localUtil.Format(A763TB_FZGGIWE, "99/99/99"));
            }
            else
            {
               A763TB_FZGGIWE = context.localUtil.CToD( cgiGet( edtTB_FZGGIWE_Internalname), 2);
               n763TB_FZGGIWE = false;
               AssignAttri("", false, "A763TB_FZGGIWE", context.localUtil.Format(A763TB_FZGGIWE, "99/99/99"));
            }
            // Both an empty entry and an invalid one end as MinValue, so both are flagged null and
            // can't be told apart afterwards.
            n763TB_FZGGIWE = ((DateTime.MinValue==A763TB_FZGGIWE) ? true : false);
            // Same numeric check as the earlier seven-digit fields, bound 9999999.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_FZGSTGI_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_FZGSTGI_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_FZGSTGI");
               AnyError = 1;
               GX_FocusControl = edtTB_FZGSTGI_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A764TB_FZGSTGI = 0;
               n764TB_FZGSTGI = false;
               AssignAttri("", false, "A764TB_FZGSTGI", StringUtil.LTrimStr( (decimal)(A764TB_FZGSTGI), 7, 0));
            }
            else
            {
               A764TB_FZGSTGI = (int)(context.localUtil.CToN( cgiGet( edtTB_FZGSTGI_Internalname), ",", "."));
               n764TB_FZGSTGI = false;
               AssignAttri("", false, "A764TB_FZGSTGI", StringUtil.LTrimStr( (decimal)(A764TB_FZGSTGI), 7, 0));
            }
            n764TB_FZGSTGI = ((0==A764TB_FZGSTGI) ? true : false);
            // Same date checks and MinValue-means-null rule as TB_FZGGIWE.
            if ( context.localUtil.VCDate( cgiGet( edtTB_FHDZUST_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"TB_FHDZUST"}), 1, "TB_FHDZUST");
               AnyError = 1;
               GX_FocusControl = edtTB_FHDZUST_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A765TB_FHDZUST = DateTime.MinValue;
               n765TB_FHDZUST = false;
               AssignAttri("", false, "A765TB_FHDZUST", context.localUtil.Format(A765TB_FHDZUST, "99/99/99"));
            }
            else
            {
               A765TB_FHDZUST = context.localUtil.CToD( cgiGet( edtTB_FHDZUST_Internalname), 2);
               n765TB_FHDZUST = false;
               AssignAttri("", false, "A765TB_FHDZUST", context.localUtil.Format(A765TB_FHDZUST, "99/99/99"));
            }
            n765TB_FHDZUST = ((DateTime.MinValue==A765TB_FHDZUST) ? true : false);
            // Seven-digit range check, bound 9999999, with zero flagged null afterwards.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_FZGSTHDL_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_FZGSTHDL_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_FZGSTHDL");
               AnyError = 1;
               GX_FocusControl = edtTB_FZGSTHDL_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A766TB_FZGSTHDL = 0;
               n766TB_FZGSTHDL = false;
               AssignAttri("", false, "A766TB_FZGSTHDL", StringUtil.LTrimStr( (decimal)(A766TB_FZGSTHDL), 7, 0));
            }
            else
            {
               A766TB_FZGSTHDL = (int)(context.localUtil.CToN( cgiGet( edtTB_FZGSTHDL_Internalname), ",", "."));
               n766TB_FZGSTHDL = false;
               AssignAttri("", false, "A766TB_FZGSTHDL", StringUtil.LTrimStr( (decimal)(A766TB_FZGSTHDL), 7, 0));
            }
            n766TB_FZGSTHDL = ((0==A766TB_FZGSTHDL) ? true : false);
            // Two free-text fields, each flagged null when blank after right trimming.
            A767TB_TBFTZL = cgiGet( edtTB_TBFTZL_Internalname);
            n767TB_TBFTZL = false;
            AssignAttri("", false, "A767TB_TBFTZL", A767TB_TBFTZL);
            n767TB_TBFTZL = (String.IsNullOrEmpty(StringUtil.RTrim( A767TB_TBFTZL)) ? true : false);
            A768TB_VRKVRKZ = cgiGet( edtTB_VRKVRKZ_Internalname);
            n768TB_VRKVRKZ = false;
            AssignAttri("", false, "A768TB_VRKVRKZ", A768TB_VRKVRKZ);
            n768TB_VRKVRKZ = (String.IsNullOrEmpty(StringUtil.RTrim( A768TB_VRKVRKZ)) ? true : false);
            // This field has a smaller bound of 99999 and is formatted with length 5; the bound
            // and the format length go together, so change them as a pair.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_HDLHDL_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_HDLHDL_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_HDLHDL");
               AnyError = 1;
               GX_FocusControl = edtTB_HDLHDL_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A769TB_HDLHDL = 0;
               n769TB_HDLHDL = false;
               AssignAttri("", false, "A769TB_HDLHDL", StringUtil.LTrimStr( (decimal)(A769TB_HDLHDL), 5, 0));
            }
            else
            {
               A769TB_HDLHDL = (int)(context.localUtil.CToN( cgiGet( edtTB_HDLHDL_Internalname), ",", "."));
               n769TB_HDLHDL = false;
               AssignAttri("", false, "A769TB_HDLHDL", StringUtil.LTrimStr( (decimal)(A769TB_HDLHDL), 5, 0));
            }
            n769TB_HDLHDL = ((0==A769TB_HDLHDL) ? true : false);
            // A run of six free-text fields, each read as posted and flagged null when blank after
            // right trimming.
            A770TB_BGRPHGRP = cgiGet( edtTB_BGRPHGRP_Internalname);
            n770TB_BGRPHGRP = false;
            AssignAttri("", false, "A770TB_BGRPHGRP", A770TB_BGRPHGRP);
            n770TB_BGRPHGRP = (String.IsNullOrEmpty(StringUtil.RTrim( A770TB_BGRPHGRP)) ? true : false);
            A771TB_MODMODI = cgiGet( edtTB_MODMODI_Internalname);
            n771TB_MODMODI = false;
            AssignAttri("", false, "A771TB_MODMODI", A771TB_MODMODI);
            n771TB_MODMODI = (String.IsNullOrEmpty(StringUtil.RTrim( A771TB_MODMODI)) ? true : false);
            A772TB_MGTMG = cgiGet( edtTB_MGTMG_Internalname);
            n772TB_MGTMG = false;
            AssignAttri("", false, "A772TB_MGTMG", A772TB_MGTMG);
            n772TB_MGTMG = (String.IsNullOrEmpty(StringUtil.RTrim( A772TB_MGTMG)) ? true : false);
            A773TB_ZMGMG = cgiGet( edtTB_ZMGMG_Internalname);
            n773TB_ZMGMG = false;
            AssignAttri("", false, "A773TB_ZMGMG", A773TB_ZMGMG);
            n773TB_ZMGMG = (String.IsNullOrEmpty(StringUtil.RTrim( A773TB_ZMGMG)) ? true : false);
            A774TB_KMGMG = cgiGet( edtTB_KMGMG_Internalname);
            n774TB_KMGMG = false;
            AssignAttri("", false, "A774TB_KMGMG", A774TB_KMGMG);
            n774TB_KMGMG = (String.IsNullOrEmpty(StringUtil.RTrim( A774TB_KMGMG)) ? true : false);
            A775TB_AUVAUV = cgiGet( edtTB_AUVAUV_Internalname);
            n775TB_AUVAUV = false;
            AssignAttri("", false, "A775TB_AUVAUV", A775TB_AUVAUV);
            n775TB_AUVAUV = (String.IsNullOrEmpty(StringUtil.RTrim( A775TB_AUVAUV)) ? true : false);
            // The bound is 999 and the format length 3; the cast to short below always fits, since
            // 999 is far under the short maximum of 32767.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_TREIBKEY_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_TREIBKEY_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_TREIBKEY");
               AnyError = 1;
               GX_FocusControl = edtTB_TREIBKEY_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A776TB_TREIBKEY = 0;
               n776TB_TREIBKEY = false;
               AssignAttri("", false, "A776TB_TREIBKEY", StringUtil.LTrimStr( (decimal)(A776TB_TREIBKEY), 3, 0));
            }
            else
            {
               A776TB_TREIBKEY = (short)(context.localUtil.CToN( cgiGet( edtTB_TREIBKEY_Internalname), ",", "."));
               n776TB_TREIBKEY = false;
               AssignAttri("", false, "A776TB_TREIBKEY", StringUtil.LTrimStr( (decimal)(A776TB_TREIBKEY), 3, 0));
            }
            n776TB_TREIBKEY = ((0==A776TB_TREIBKEY) ? true : false);
            // Four more free-text fields with the same trimmed-empty-means-null rule.
            A777TB_GETART = cgiGet( edtTB_GETART_Internalname);
            n777TB_GETART = false;
            AssignAttri("", false, "A777TB_GETART", A777TB_GETART);
            n777TB_GETART = (String.IsNullOrEmpty(StringUtil.RTrim( A777TB_GETART)) ? true : false);
            A778TB_ANTANTR = cgiGet( edtTB_ANTANTR_Internalname);
            n778TB_ANTANTR = false;
            AssignAttri("", false, "A778TB_ANTANTR", A778TB_ANTANTR);
            n778TB_ANTANTR = (String.IsNullOrEmpty(StringUtil.RTrim( A778TB_ANTANTR)) ? true : false);
            A779TB_FZAMODJ = cgiGet( edtTB_FZAMODJ_Internalname);
            n779TB_FZAMODJ = false;
            AssignAttri("", false, "A779TB_FZAMODJ", A779TB_FZAMODJ);
            n779TB_FZAMODJ = (String.IsNullOrEmpty(StringUtil.RTrim( A779TB_FZAMODJ)) ? true : false);
            A780TB_MODMTYP = cgiGet( edtTB_MODMTYP_Internalname);
            n780TB_MODMTYP = false;
            AssignAttri("", false, "A780TB_MODMTYP", A780TB_MODMTYP);
            n780TB_MODMTYP = (String.IsNullOrEmpty(StringUtil.RTrim( A780TB_MODMTYP)) ? true : false);
            // Seven-digit range check for TB_VKHDL_AKT_TAG, bound 9999999.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_VKHDL_AKT_TAG_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_VKHDL_AKT_TAG_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_VKHDL_AKT_TAG");
               AnyError = 1;
               GX_FocusControl = edtTB_VKHDL_AKT_TAG_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A781TB_VKHDL_AKT_TAG = 0;
               n781TB_VKHDL_AKT_TAG = false;
               AssignAttri("", false, "A781TB_VKHDL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0));
            }
            else
            {
               A781TB_VKHDL_AKT_TAG = (int)(context.localUtil.CToN( cgiGet( edtTB_VKHDL_AKT_TAG_Internalname), ",", "."));
               n781TB_VKHDL_AKT_TAG = false;
               AssignAttri("", false, "A781TB_VKHDL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0));
            }
            n781TB_VKHDL_AKT_TAG = ((0==A781TB_VKHDL_AKT_TAG) ? true : false);
            // Five-digit bound of 99999 and format length 5, as for TB_HDLHDL.
            if ( ( ( context.localUtil.CToN( cgiGet( edtTB_WSTWST_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTB_WSTWST_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TB_WSTWST");
               AnyError = 1;
               GX_FocusControl = edtTB_WSTWST_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A782TB_WSTWST = 0;
               n782TB_WSTWST = false;
               AssignAttri("", false, "A782TB_WSTWST", StringUtil.LTrimStr( (decimal)(A782TB_WSTWST), 5, 0));
            }
            else
            {
               A782TB_WSTWST = (int)(context.localUtil.CToN( cgiGet( edtTB_WSTWST_Internalname), ",", "."));
               n782TB_WSTWST = false;
               AssignAttri("", false, "A782TB_WSTWST", StringUtil.LTrimStr( (decimal)(A782TB_WSTWST), 5, 0));
            }
            n782TB_WSTWST = ((0==A782TB_WSTWST) ? true : false);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // On a POST standaloneNotModal runs only after the whole form has been read; in the
            // GET branch it runs first, before the mode and key fields are set.
            standaloneNotModal();
         }
         else
         {
            standaloneNotModal();
            // Only an exact first web parameter of "viewer" opens display mode; any other value,
            // including an empty one, starts an insert.
            if ( StringUtil.StrCmp( gxfirstwebparm, "viewer") == 0 )
            {
               // The mode is set to DSP before the key parameters are read.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The four key attributes come from named URL parameters; here tbCountry is not
               // uppercased, unlike in the POST branch.
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               // ParseDateParm reads the date parameter, and the write-back uses the same 99/99/99
               // picture as the POST branch.
               A749TB_DATUM = context.localUtil.ParseDateParm( GetPar( "TB_DATUM"));
               AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
               A750TB_FABRIKAT = GetPar( "TB_FABRIKAT");
               AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
               A751TB_KOMMNR = GetPar( "TB_KOMMNR");
               AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
               // getEqualNoModal is called only once all four key attributes hold their URL
               // values.
               getEqualNoModal( ) ;
               // The country default applies only when IsIns reports insert mode, the country is
               // blank after right trimming and Gx_BScreen is 0; all three must hold.
               if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) && ( Gx_BScreen == 0 ) )
               {
                  // The blank country is replaced with the literal "CL" and written back like any
                  // other value.
                  A179tbCountry = "CL";
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
               }
               // DSP is set again after the lookup and default steps, so disable_std_buttons_dsp
               // and standaloneModal run with the mode at DSP.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // The standard buttons are disabled before standaloneModal runs.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // A GET without viewer starts in INS mode, and no key values are read from the URL.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // standaloneModal is the last call in both GET branches, made only after Gx_mode
               // has its final value.
               standaloneModal( ) ;
            }
         }
      }
   }
}
