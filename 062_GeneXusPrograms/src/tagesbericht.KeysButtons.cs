/*
 * Looks up, steps through, checks and saves a record whose key is country, TB_DATUM, TB_FABRIKAT
 * and TB_KOMMNR, using numbered cursors of pr_default. Each method runs a cursor with the current
 * key fields, reads its status (101 leads to the not-found branch), copies columns into the
 * A-prefixed fields, sends changed fields to the page through AssignAttri, and closes the cursor.
 * getEqualNoModal and getByPrimaryKey load a record and save its key in the Z-prefixed fields.
 * btn_enter later compares the current key with those saved values to choose insert, update,
 * delete or an error. Errors go to GX_msglist, set AnyError to 1 and move GX_FocusControl to the
 * field at fault.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class tagesbericht : GeneXus.Http.GXDataArea,
                                       System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks the current field values against the country cursor and the date range. Failures do
      /// not stop the checks: every failing field adds its own message, and GX_FocusControl ends on
      /// the last failing field in the order country, TB_DATUM, TB_FZGGIWE, TB_FHDZUST.
      /// </summary>
      protected void CheckExtendedTable1F81( )
      {
         // Clears the dirty counter and sets Gx_BScreen to 1 before standaloneModal runs, so it
         // sees these values.
         nIsDirty_81 = 0;
         Gx_BScreen = 1;
         // Gx_BScreen is sent as a one-character string with no decimals, so the page receives
         // "1".
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Cursor 2 looks up A179tbCountry. Any status other than 101 means a row was found and
         // nothing happens; 101 reports a ForeignKeyNotFound error for TBCOUNTRY.
         pr_default.execute(2, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(2) != 101) )
         {
         }
         else
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 2 is closed here after use; CloseExtendedTableCursors1F81 closes the same cursor
         // for callers that need it released separately.
         pr_default.close(2);
         // An empty date (DateTime.MinValue) passes, and so does any date on or after the YMDToD
         // lower bound. Only the day is compared because ResetTime drops the time of day. A
         // non-empty date before the bound fails.
         if ( ! ( (DateTime.MinValue==A749TB_DATUM) || ( DateTimeUtil.ResetTime ( A749TB_DATUM ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo TB_DATUM fuera de rango", "OutOfRange", 1, "TB_DATUM");
            AnyError = 1;
            GX_FocusControl = edtTB_DATUM_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Same range rule as TB_DATUM, applied to TB_FZGGIWE with its own message and focus
         // target.
         if ( ! ( (DateTime.MinValue==A763TB_FZGGIWE) || ( DateTimeUtil.ResetTime ( A763TB_FZGGIWE ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo TB_FZGGIWE fuera de rango", "OutOfRange", 1, "TB_FZGGIWE");
            AnyError = 1;
            GX_FocusControl = edtTB_FZGGIWE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Same range rule again, for TB_FHDZUST.
         if ( ! ( (DateTime.MinValue==A765TB_FHDZUST) || ( DateTimeUtil.ResetTime ( A765TB_FHDZUST ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo TB_FHDZUST fuera de rango", "OutOfRange", 1, "TB_FHDZUST");
            AnyError = 1;
            GX_FocusControl = edtTB_FHDZUST_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Releases cursor 2, the country lookup cursor used by CheckExtendedTable1F81.
      /// </summary>
      protected void CloseExtendedTableCursors1F81( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client request for a single country check. The parameter hides the A179tbCountry
      /// field, so the value passed in is checked, not the form's current value.
      /// </summary>
      protected void gxLoad_6( string A179tbCountry )
      {
         // Cursor 4 checks whether the given country exists. A missing country is reported with
         // the same ForeignKeyNotFound message used in CheckExtendedTable1F81.
         pr_default.execute(4, new Object[] {A179tbCountry});
         if ( (pr_default.getStatus(4) != 101) )
         {
         }
         else
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is written as text. For a country that exists it is "[[]]". For a missing
         // one, status 101 adds ",101" before the closing bracket, giving "[[],101]".
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         // Cursor 4 is closed only after the reply is written, because the 101 test above still
         // reads its status.
         pr_default.close(4);
      }

      /// <summary>
      /// Only checks whether a row with the full four-part key exists and sets RcdFound81 to 1 or
      /// 0. No column values are copied, so callers that need the data follow up with
      /// getByPrimaryKey.
      /// </summary>
      protected void GetKey1F81( )
      {
         // The key comes from the A-prefixed fields as they are now, for example as typed by the
         // user, not from the Z-prefixed values saved at the last load.
         pr_default.execute(5, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound81 = 1;
         }
         else
         {
            RcdFound81 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the row for the current four-part key into the A-prefixed fields and sends each
      /// field to the page. If the row is found, its key is saved in the Z-prefixed fields for
      /// btn_enter to compare later. If it is missing, the non-key fields are reset. In both cases
      /// Gx_mode is set to "DSP" only while standaloneModal runs and is then restored.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001F3 */
         pr_default.execute(1, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
         // Cursor 1 is the one whose result arrays (T001F3_...) are read below.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1F81( 5) ;
            RcdFound81 = 1;
            A749TB_DATUM = T001F3_A749TB_DATUM[0];
            // Dates are sent to the page in the "99/99/99" pattern, as two-digit day, month and
            // year parts.
            AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
            A750TB_FABRIKAT = T001F3_A750TB_FABRIKAT[0];
            AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
            A751TB_KOMMNR = T001F3_A751TB_KOMMNR[0];
            AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
            A752TB_KOMMJAHR = T001F3_A752TB_KOMMJAHR[0];
            // Each nullable column is copied together with its n-prefixed flag from the same
            // cursor row, so the flag and the value always come from one read.
            n752TB_KOMMJAHR = T001F3_n752TB_KOMMJAHR[0];
            AssignAttri("", false, "A752TB_KOMMJAHR", A752TB_KOMMJAHR);
            A753TB_VK_AKT_TAG = T001F3_A753TB_VK_AKT_TAG[0];
            n753TB_VK_AKT_TAG = T001F3_n753TB_VK_AKT_TAG[0];
            // Numbers are sent as left-trimmed text of up to 7 digits with no decimals; a value of
            // 42 is sent as "42".
            AssignAttri("", false, "A753TB_VK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A753TB_VK_AKT_TAG), 7, 0));
            A754TB_TSA_AKT_TAG = T001F3_A754TB_TSA_AKT_TAG[0];
            n754TB_TSA_AKT_TAG = T001F3_n754TB_TSA_AKT_TAG[0];
            AssignAttri("", false, "A754TB_TSA_AKT_TAG", StringUtil.LTrimStr( (decimal)(A754TB_TSA_AKT_TAG), 7, 0));
            A755TB_TSD_AKT_TAG = T001F3_A755TB_TSD_AKT_TAG[0];
            n755TB_TSD_AKT_TAG = T001F3_n755TB_TSD_AKT_TAG[0];
            AssignAttri("", false, "A755TB_TSD_AKT_TAG", StringUtil.LTrimStr( (decimal)(A755TB_TSD_AKT_TAG), 7, 0));
            A756TB_RNG_AKT_TAG = T001F3_A756TB_RNG_AKT_TAG[0];
            n756TB_RNG_AKT_TAG = T001F3_n756TB_RNG_AKT_TAG[0];
            AssignAttri("", false, "A756TB_RNG_AKT_TAG", StringUtil.LTrimStr( (decimal)(A756TB_RNG_AKT_TAG), 7, 0));
            A757TB_RNB_AKT_TAG = T001F3_A757TB_RNB_AKT_TAG[0];
            n757TB_RNB_AKT_TAG = T001F3_n757TB_RNB_AKT_TAG[0];
            AssignAttri("", false, "A757TB_RNB_AKT_TAG", StringUtil.LTrimStr( (decimal)(A757TB_RNB_AKT_TAG), 7, 0));
            A758TB_AAK_AKT_TAG = T001F3_A758TB_AAK_AKT_TAG[0];
            n758TB_AAK_AKT_TAG = T001F3_n758TB_AAK_AKT_TAG[0];
            AssignAttri("", false, "A758TB_AAK_AKT_TAG", StringUtil.LTrimStr( (decimal)(A758TB_AAK_AKT_TAG), 7, 0));
            A759TB_ZUL_AKT_TAG = T001F3_A759TB_ZUL_AKT_TAG[0];
            n759TB_ZUL_AKT_TAG = T001F3_n759TB_ZUL_AKT_TAG[0];
            AssignAttri("", false, "A759TB_ZUL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A759TB_ZUL_AKT_TAG), 7, 0));
            A760TB_FZGFGNR = T001F3_A760TB_FZGFGNR[0];
            n760TB_FZGFGNR = T001F3_n760TB_FZGFGNR[0];
            AssignAttri("", false, "A760TB_FZGFGNR", A760TB_FZGFGNR);
            A761TB_STASTAT = T001F3_A761TB_STASTAT[0];
            n761TB_STASTAT = T001F3_n761TB_STASTAT[0];
            AssignAttri("", false, "A761TB_STASTAT", A761TB_STASTAT);
            A762TB_FARTART = T001F3_A762TB_FARTART[0];
            n762TB_FARTART = T001F3_n762TB_FARTART[0];
            AssignAttri("", false, "A762TB_FARTART", A762TB_FARTART);
            A763TB_FZGGIWE = T001F3_A763TB_FZGGIWE[0];
            n763TB_FZGGIWE = T001F3_n763TB_FZGGIWE[0];
            AssignAttri("", false, "A763TB_FZGGIWE", context.localUtil.Format(A763TB_FZGGIWE, "99/99/99"));
            A764TB_FZGSTGI = T001F3_A764TB_FZGSTGI[0];
            n764TB_FZGSTGI = T001F3_n764TB_FZGSTGI[0];
            AssignAttri("", false, "A764TB_FZGSTGI", StringUtil.LTrimStr( (decimal)(A764TB_FZGSTGI), 7, 0));
            A765TB_FHDZUST = T001F3_A765TB_FHDZUST[0];
            n765TB_FHDZUST = T001F3_n765TB_FHDZUST[0];
            AssignAttri("", false, "A765TB_FHDZUST", context.localUtil.Format(A765TB_FHDZUST, "99/99/99"));
            A766TB_FZGSTHDL = T001F3_A766TB_FZGSTHDL[0];
            n766TB_FZGSTHDL = T001F3_n766TB_FZGSTHDL[0];
            AssignAttri("", false, "A766TB_FZGSTHDL", StringUtil.LTrimStr( (decimal)(A766TB_FZGSTHDL), 7, 0));
            A767TB_TBFTZL = T001F3_A767TB_TBFTZL[0];
            n767TB_TBFTZL = T001F3_n767TB_TBFTZL[0];
            AssignAttri("", false, "A767TB_TBFTZL", A767TB_TBFTZL);
            A768TB_VRKVRKZ = T001F3_A768TB_VRKVRKZ[0];
            n768TB_VRKVRKZ = T001F3_n768TB_VRKVRKZ[0];
            AssignAttri("", false, "A768TB_VRKVRKZ", A768TB_VRKVRKZ);
            A769TB_HDLHDL = T001F3_A769TB_HDLHDL[0];
            n769TB_HDLHDL = T001F3_n769TB_HDLHDL[0];
            // TB_HDLHDL and TB_WSTWST use a width of 5 and TB_TREIBKEY a width of 3, instead of
            // the 7 used for the other counts.
            AssignAttri("", false, "A769TB_HDLHDL", StringUtil.LTrimStr( (decimal)(A769TB_HDLHDL), 5, 0));
            A770TB_BGRPHGRP = T001F3_A770TB_BGRPHGRP[0];
            n770TB_BGRPHGRP = T001F3_n770TB_BGRPHGRP[0];
            AssignAttri("", false, "A770TB_BGRPHGRP", A770TB_BGRPHGRP);
            A771TB_MODMODI = T001F3_A771TB_MODMODI[0];
            n771TB_MODMODI = T001F3_n771TB_MODMODI[0];
            AssignAttri("", false, "A771TB_MODMODI", A771TB_MODMODI);
            A772TB_MGTMG = T001F3_A772TB_MGTMG[0];
            n772TB_MGTMG = T001F3_n772TB_MGTMG[0];
            AssignAttri("", false, "A772TB_MGTMG", A772TB_MGTMG);
            A773TB_ZMGMG = T001F3_A773TB_ZMGMG[0];
            n773TB_ZMGMG = T001F3_n773TB_ZMGMG[0];
            AssignAttri("", false, "A773TB_ZMGMG", A773TB_ZMGMG);
            A774TB_KMGMG = T001F3_A774TB_KMGMG[0];
            n774TB_KMGMG = T001F3_n774TB_KMGMG[0];
            AssignAttri("", false, "A774TB_KMGMG", A774TB_KMGMG);
            A775TB_AUVAUV = T001F3_A775TB_AUVAUV[0];
            n775TB_AUVAUV = T001F3_n775TB_AUVAUV[0];
            AssignAttri("", false, "A775TB_AUVAUV", A775TB_AUVAUV);
            A776TB_TREIBKEY = T001F3_A776TB_TREIBKEY[0];
            n776TB_TREIBKEY = T001F3_n776TB_TREIBKEY[0];
            AssignAttri("", false, "A776TB_TREIBKEY", StringUtil.LTrimStr( (decimal)(A776TB_TREIBKEY), 3, 0));
            A777TB_GETART = T001F3_A777TB_GETART[0];
            n777TB_GETART = T001F3_n777TB_GETART[0];
            AssignAttri("", false, "A777TB_GETART", A777TB_GETART);
            A778TB_ANTANTR = T001F3_A778TB_ANTANTR[0];
            n778TB_ANTANTR = T001F3_n778TB_ANTANTR[0];
            AssignAttri("", false, "A778TB_ANTANTR", A778TB_ANTANTR);
            A779TB_FZAMODJ = T001F3_A779TB_FZAMODJ[0];
            n779TB_FZAMODJ = T001F3_n779TB_FZAMODJ[0];
            AssignAttri("", false, "A779TB_FZAMODJ", A779TB_FZAMODJ);
            A780TB_MODMTYP = T001F3_A780TB_MODMTYP[0];
            n780TB_MODMTYP = T001F3_n780TB_MODMTYP[0];
            AssignAttri("", false, "A780TB_MODMTYP", A780TB_MODMTYP);
            A781TB_VKHDL_AKT_TAG = T001F3_A781TB_VKHDL_AKT_TAG[0];
            n781TB_VKHDL_AKT_TAG = T001F3_n781TB_VKHDL_AKT_TAG[0];
            AssignAttri("", false, "A781TB_VKHDL_AKT_TAG", StringUtil.LTrimStr( (decimal)(A781TB_VKHDL_AKT_TAG), 7, 0));
            A782TB_WSTWST = T001F3_A782TB_WSTWST[0];
            n782TB_WSTWST = T001F3_n782TB_WSTWST[0];
            AssignAttri("", false, "A782TB_WSTWST", StringUtil.LTrimStr( (decimal)(A782TB_WSTWST), 5, 0));
            // The country is copied last, and then all four key parts are saved in the Z-prefixed
            // fields. btn_enter uses these saved values to tell whether the user changed the key
            // after loading.
            A179tbCountry = T001F3_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            Z179tbCountry = A179tbCountry;
            Z749TB_DATUM = A749TB_DATUM;
            Z750TB_FABRIKAT = A750TB_FABRIKAT;
            Z751TB_KOMMNR = A751TB_KOMMNR;
            // The caller's mode is kept in sMode81 so that standaloneModal and Load1F81 run in
            // "DSP" mode and the caller gets its INS/UPD/DLT mode back afterwards.
            sMode81 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load1F81( ) ;
            // If Load1F81 reports an error, the record is treated as not found and its non-key
            // fields are reset, so the page does not show a partly loaded record.
            if ( AnyError == 1 )
            {
               RcdFound81 = 0;
               InitializeNonKey1F81( ) ;
            }
            Gx_mode = sMode81;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // If there is no row, the non-key fields are reset. standaloneModal still runs in
            // "DSP" mode so the screen settings match those of a found record.
            RcdFound81 = 0;
            InitializeNonKey1F81( ) ;
            sMode81 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode81;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses the mode from whether the key exists, "INS" for a new key and "UPD" for an
      /// existing one, and then loads the record. The key is therefore queried twice, first by
      /// cursor 5 and then by cursor 1.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1F81( ) ;
         if ( RcdFound81 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the four key fields to the next row in key order and sets RcdFound81 to 1. If there
      /// is no next row, RcdFound81 stays 0 and the key is left unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound81 = 0;
         /* Using cursor T001F8 */
         pr_default.execute(6, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // The rows are compared in the order country, then date (day only), then fabrikat,
            // then kommnr, all as strings. Rows whose key is lower are skipped. For a current key
            // (DE, D, "B", "200"), the row (DE, D, "A", "900") is skipped because "A" < "B".
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) == 0 ) && ( ( DateTimeUtil.ResetTime ( T001F8_A749TB_DATUM[0] ) < DateTimeUtil.ResetTime ( A749TB_DATUM ) ) || ( DateTimeUtil.ResetTime ( T001F8_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F8_A750TB_FABRIKAT[0], A750TB_FABRIKAT) < 0 ) || ( StringUtil.StrCmp(T001F8_A750TB_FABRIKAT[0], A750TB_FABRIKAT) == 0 ) && ( DateTimeUtil.ResetTime ( T001F8_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F8_A751TB_KOMMNR[0], A751TB_KOMMNR) < 0 ) ) ) )
            {
               pr_default.readNext(6);
            }
            // The row is accepted only if its key is higher than the current one. (DE, D, "B",
            // "300") qualifies because "300" > "200". Because the comparison is on strings, "1000"
            // would count as lower than "200". A row equal to the current key stops the loop but
            // fails this test.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) == 0 ) && ( ( DateTimeUtil.ResetTime ( T001F8_A749TB_DATUM[0] ) > DateTimeUtil.ResetTime ( A749TB_DATUM ) ) || ( DateTimeUtil.ResetTime ( T001F8_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F8_A750TB_FABRIKAT[0], A750TB_FABRIKAT) > 0 ) || ( StringUtil.StrCmp(T001F8_A750TB_FABRIKAT[0], A750TB_FABRIKAT) == 0 ) && ( DateTimeUtil.ResetTime ( T001F8_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F8_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F8_A751TB_KOMMNR[0], A751TB_KOMMNR) > 0 ) ) ) )
            {
               A179tbCountry = T001F8_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A749TB_DATUM = T001F8_A749TB_DATUM[0];
               AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
               A750TB_FABRIKAT = T001F8_A750TB_FABRIKAT[0];
               AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
               A751TB_KOMMNR = T001F8_A751TB_KOMMNR[0];
               AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
               RcdFound81 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next: moves the key fields to the previous row in the same order. If there
      /// is none, RcdFound81 stays 0 and the key is unchanged.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound81 = 0;
         /* Using cursor T001F9 */
         pr_default.execute(7, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose key is higher than the current one, using the same four-part
            // comparison as move_next with the directions reversed.
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) == 0 ) && ( ( DateTimeUtil.ResetTime ( T001F9_A749TB_DATUM[0] ) > DateTimeUtil.ResetTime ( A749TB_DATUM ) ) || ( DateTimeUtil.ResetTime ( T001F9_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F9_A750TB_FABRIKAT[0], A750TB_FABRIKAT) > 0 ) || ( StringUtil.StrCmp(T001F9_A750TB_FABRIKAT[0], A750TB_FABRIKAT) == 0 ) && ( DateTimeUtil.ResetTime ( T001F9_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F9_A751TB_KOMMNR[0], A751TB_KOMMNR) > 0 ) ) ) )
            {
               pr_default.readNext(7);
            }
            // Accepts the reached row only if its key is strictly lower. Reaching the end of the
            // cursor (status 101) or a row equal to the current key leaves RcdFound81 at 0.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) == 0 ) && ( ( DateTimeUtil.ResetTime ( T001F9_A749TB_DATUM[0] ) < DateTimeUtil.ResetTime ( A749TB_DATUM ) ) || ( DateTimeUtil.ResetTime ( T001F9_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F9_A750TB_FABRIKAT[0], A750TB_FABRIKAT) < 0 ) || ( StringUtil.StrCmp(T001F9_A750TB_FABRIKAT[0], A750TB_FABRIKAT) == 0 ) && ( DateTimeUtil.ResetTime ( T001F9_A749TB_DATUM[0] ) == DateTimeUtil.ResetTime ( A749TB_DATUM ) ) && ( StringUtil.StrCmp(T001F9_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001F9_A751TB_KOMMNR[0], A751TB_KOMMNR) < 0 ) ) ) )
            {
               A179tbCountry = T001F9_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A749TB_DATUM = T001F9_A749TB_DATUM[0];
               AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
               A750TB_FABRIKAT = T001F9_A750TB_FABRIKAT[0];
               AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
               A751TB_KOMMNR = T001F9_A751TB_KOMMNR[0];
               AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
               RcdFound81 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the Enter action. It checks whether the current key exists and then inserts,
      /// updates or deletes, or reports an error when the key no longer matches what was loaded.
      /// AfterTrn runs at the end on every path.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound81 is set from the key as it is now, so the branches below compare that result
         // with the key saved at the last load.
         GetKey1F81( ) ;
         // In insert mode the existence check is not used; whether a duplicate key is accepted is
         // left to Insert1F81. Focus is cleared when the insert fails.
         if ( IsIns( )  )
         {
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1F81( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound81 == 1 )
            {
               // The row exists but the key was edited after loading, so updating or deleting now
               // would act on a different record than the one shown. The key is restored to the
               // saved Z values and a GXM_getbeforeupd error is raised.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( DateTimeUtil.ResetTime ( A749TB_DATUM ) != DateTimeUtil.ResetTime ( Z749TB_DATUM )) || ( StringUtil.StrCmp(A750TB_FABRIKAT, Z750TB_FABRIKAT) != 0 ) || ( StringUtil.StrCmp(A751TB_KOMMNR, Z751TB_KOMMNR) != 0 ) )
               {
                  A179tbCountry = Z179tbCountry;
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
                  A749TB_DATUM = Z749TB_DATUM;
                  AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
                  A750TB_FABRIKAT = Z750TB_FABRIKAT;
                  AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
                  A751TB_KOMMNR = Z751TB_KOMMNR;
                  AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Delete mode with an unchanged key deletes the row and runs AfterTrn at once.
                  // Any other mode goes on as an update, with Gx_mode forced to "UPD".
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Update1F81( ) ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists for the current key and the key differs from the one loaded, so the
               // user has entered a new key and the record is inserted with Gx_mode set to "INS".
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( DateTimeUtil.ResetTime ( A749TB_DATUM ) != DateTimeUtil.ResetTime ( Z749TB_DATUM )) || ( StringUtil.StrCmp(A750TB_FABRIKAT, Z750TB_FABRIKAT) != 0 ) || ( StringUtil.StrCmp(A751TB_KOMMNR, Z751TB_KOMMNR) != 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1F81( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row is gone. In update mode this means the record
                  // was deleted after it was loaded, so GXM_recdeleted is reported instead of
                  // inserting it again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Outside update mode a missing row with an unchanged key is inserted. An
                     // example is a key that was never loaded and whose Z values equal the current
                     // ones.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1F81( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every branch, including error branches and the delete branch that already
         // called it.
         AfterTrn( ) ;
      }
   }
}
