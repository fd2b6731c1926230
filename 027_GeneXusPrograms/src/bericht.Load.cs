/*
 * Loads, checks and looks up one record of a page class, using eight key fields: A179tbCountry,
 * A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb and
 * A182tbTyp. Load045 runs cursor 3 with that key and, when a row comes back, copies every integer
 * column and its null flag into fields, pushing each value to the client. CheckExtendedTable045
 * validates the date's lower bound and, through cursor 2, checks that the referenced model exists.
 * gxLoad_4 repeats that model check with cursor 4 and writes a short array to the response.
 * GetKey045 only tests whether the key exists, through cursor 5. The methods share the key fields,
 * RcdFound5, AnyError, GX_FocusControl and pr_default, and each closes the cursor it executed.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using System.Web.SessionState;
using GeneXus.Services;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class bericht : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Looks up the row matching all eight key fields through cursor 3. When no row comes back,
      /// every data field and null flag keeps whatever value it held before the call.
      /// </summary>
      protected void Load045( )
      {
         /* Using cursor T00045 */
         pr_default.execute(3, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
         // A status of 101 is treated as "no row found", so the whole copy block is skipped for a
         // missing key.
         if ( (pr_default.getStatus(3) != 101) )
         {
            // This only ever sets RcdFound5 to 1 and never clears it, so a stale 1 from an earlier
            // call survives a miss; GetKey045 is the method that sets both outcomes.
            RcdFound5 = 1;
            // Each column is read from index 0 of its cursor buffer. Its n-flag is copied right
            // after, so the value and its null marker always come from the same row.
            A141tbTS_AJ_KJ = T00045_A141tbTS_AJ_KJ[0];
            n141tbTS_AJ_KJ = T00045_n141tbTS_AJ_KJ[0];
            // The value goes to the client as left-trimmed text with width 5 and no decimals, so
            // 42 is sent as "42".
            AssignAttri("", false, "A141tbTS_AJ_KJ", StringUtil.LTrimStr( (decimal)(A141tbTS_AJ_KJ), 5, 0));
            A142tbTS_AJ_KM = T00045_A142tbTS_AJ_KM[0];
            n142tbTS_AJ_KM = T00045_n142tbTS_AJ_KM[0];
            AssignAttri("", false, "A142tbTS_AJ_KM", StringUtil.LTrimStr( (decimal)(A142tbTS_AJ_KM), 5, 0));
            A143tbTS_AJ_TG = T00045_A143tbTS_AJ_TG[0];
            n143tbTS_AJ_TG = T00045_n143tbTS_AJ_TG[0];
            AssignAttri("", false, "A143tbTS_AJ_TG", StringUtil.LTrimStr( (decimal)(A143tbTS_AJ_TG), 5, 0));
            A144tbTS_VJ_KJ = T00045_A144tbTS_VJ_KJ[0];
            n144tbTS_VJ_KJ = T00045_n144tbTS_VJ_KJ[0];
            AssignAttri("", false, "A144tbTS_VJ_KJ", StringUtil.LTrimStr( (decimal)(A144tbTS_VJ_KJ), 5, 0));
            A145tbTS_VJ_KM = T00045_A145tbTS_VJ_KM[0];
            n145tbTS_VJ_KM = T00045_n145tbTS_VJ_KM[0];
            AssignAttri("", false, "A145tbTS_VJ_KM", StringUtil.LTrimStr( (decimal)(A145tbTS_VJ_KM), 5, 0));
            A146tbTS_VJ_TG = T00045_A146tbTS_VJ_TG[0];
            n146tbTS_VJ_TG = T00045_n146tbTS_VJ_TG[0];
            AssignAttri("", false, "A146tbTS_VJ_TG", StringUtil.LTrimStr( (decimal)(A146tbTS_VJ_TG), 5, 0));
            A147tbVK_AJ_KJ = T00045_A147tbVK_AJ_KJ[0];
            n147tbVK_AJ_KJ = T00045_n147tbVK_AJ_KJ[0];
            AssignAttri("", false, "A147tbVK_AJ_KJ", StringUtil.LTrimStr( (decimal)(A147tbVK_AJ_KJ), 5, 0));
            A148tbVK_AJ_KM = T00045_A148tbVK_AJ_KM[0];
            n148tbVK_AJ_KM = T00045_n148tbVK_AJ_KM[0];
            AssignAttri("", false, "A148tbVK_AJ_KM", StringUtil.LTrimStr( (decimal)(A148tbVK_AJ_KM), 5, 0));
            A149tbVK_AJ_TG = T00045_A149tbVK_AJ_TG[0];
            n149tbVK_AJ_TG = T00045_n149tbVK_AJ_TG[0];
            AssignAttri("", false, "A149tbVK_AJ_TG", StringUtil.LTrimStr( (decimal)(A149tbVK_AJ_TG), 5, 0));
            A150tbVK_VJ_KJ = T00045_A150tbVK_VJ_KJ[0];
            n150tbVK_VJ_KJ = T00045_n150tbVK_VJ_KJ[0];
            AssignAttri("", false, "A150tbVK_VJ_KJ", StringUtil.LTrimStr( (decimal)(A150tbVK_VJ_KJ), 5, 0));
            A151tbVK_VJ_KM = T00045_A151tbVK_VJ_KM[0];
            n151tbVK_VJ_KM = T00045_n151tbVK_VJ_KM[0];
            AssignAttri("", false, "A151tbVK_VJ_KM", StringUtil.LTrimStr( (decimal)(A151tbVK_VJ_KM), 5, 0));
            A152tbVK_VJ_TG = T00045_A152tbVK_VJ_TG[0];
            n152tbVK_VJ_TG = T00045_n152tbVK_VJ_TG[0];
            AssignAttri("", false, "A152tbVK_VJ_TG", StringUtil.LTrimStr( (decimal)(A152tbVK_VJ_TG), 5, 0));
            A153tbST_BL_GI = T00045_A153tbST_BL_GI[0];
            n153tbST_BL_GI = T00045_n153tbST_BL_GI[0];
            AssignAttri("", false, "A153tbST_BL_GI", StringUtil.LTrimStr( (decimal)(A153tbST_BL_GI), 5, 0));
            A154tbST_BL_HD = T00045_A154tbST_BL_HD[0];
            n154tbST_BL_HD = T00045_n154tbST_BL_HD[0];
            AssignAttri("", false, "A154tbST_BL_HD", StringUtil.LTrimStr( (decimal)(A154tbST_BL_HD), 5, 0));
            A155tbST_BL_KD = T00045_A155tbST_BL_KD[0];
            n155tbST_BL_KD = T00045_n155tbST_BL_KD[0];
            AssignAttri("", false, "A155tbST_BL_KD", StringUtil.LTrimStr( (decimal)(A155tbST_BL_KD), 5, 0));
            A156tbST_AD_GI = T00045_A156tbST_AD_GI[0];
            n156tbST_AD_GI = T00045_n156tbST_AD_GI[0];
            AssignAttri("", false, "A156tbST_AD_GI", StringUtil.LTrimStr( (decimal)(A156tbST_AD_GI), 5, 0));
            A157tbST_AD_HD = T00045_A157tbST_AD_HD[0];
            n157tbST_AD_HD = T00045_n157tbST_AD_HD[0];
            AssignAttri("", false, "A157tbST_AD_HD", StringUtil.LTrimStr( (decimal)(A157tbST_AD_HD), 5, 0));
            A158tbST_AD_KD = T00045_A158tbST_AD_KD[0];
            n158tbST_AD_KD = T00045_n158tbST_AD_KD[0];
            AssignAttri("", false, "A158tbST_AD_KD", StringUtil.LTrimStr( (decimal)(A158tbST_AD_KD), 5, 0));
            A159tbST_F_GI = T00045_A159tbST_F_GI[0];
            n159tbST_F_GI = T00045_n159tbST_F_GI[0];
            AssignAttri("", false, "A159tbST_F_GI", StringUtil.LTrimStr( (decimal)(A159tbST_F_GI), 5, 0));
            A160tbST_FL_HD = T00045_A160tbST_FL_HD[0];
            n160tbST_FL_HD = T00045_n160tbST_FL_HD[0];
            AssignAttri("", false, "A160tbST_FL_HD", StringUtil.LTrimStr( (decimal)(A160tbST_FL_HD), 5, 0));
            A161tbST_FI_KD = T00045_A161tbST_FI_KD[0];
            n161tbST_FI_KD = T00045_n161tbST_FI_KD[0];
            AssignAttri("", false, "A161tbST_FI_KD", StringUtil.LTrimStr( (decimal)(A161tbST_FI_KD), 5, 0));
            A162tbST_L_KD = T00045_A162tbST_L_KD[0];
            n162tbST_L_KD = T00045_n162tbST_L_KD[0];
            AssignAttri("", false, "A162tbST_L_KD", StringUtil.LTrimStr( (decimal)(A162tbST_L_KD), 5, 0));
            A163tbST_E_GI = T00045_A163tbST_E_GI[0];
            n163tbST_E_GI = T00045_n163tbST_E_GI[0];
            AssignAttri("", false, "A163tbST_E_GI", StringUtil.LTrimStr( (decimal)(A163tbST_E_GI), 5, 0));
            A164tbST_E_HD = T00045_A164tbST_E_HD[0];
            n164tbST_E_HD = T00045_n164tbST_E_HD[0];
            AssignAttri("", false, "A164tbST_E_HD", StringUtil.LTrimStr( (decimal)(A164tbST_E_HD), 5, 0));
            A165tbST_E_KD = T00045_A165tbST_E_KD[0];
            n165tbST_E_KD = T00045_n165tbST_E_KD[0];
            AssignAttri("", false, "A165tbST_E_KD", StringUtil.LTrimStr( (decimal)(A165tbST_E_KD), 5, 0));
            A166tbSTA_TOEB = T00045_A166tbSTA_TOEB[0];
            n166tbSTA_TOEB = T00045_n166tbSTA_TOEB[0];
            AssignAttri("", false, "A166tbSTA_TOEB", StringUtil.LTrimStr( (decimal)(A166tbSTA_TOEB), 5, 0));
            A167tbATM_AJ_KJ = T00045_A167tbATM_AJ_KJ[0];
            n167tbATM_AJ_KJ = T00045_n167tbATM_AJ_KJ[0];
            AssignAttri("", false, "A167tbATM_AJ_KJ", StringUtil.LTrimStr( (decimal)(A167tbATM_AJ_KJ), 5, 0));
            A168tbATM_AJ_KM = T00045_A168tbATM_AJ_KM[0];
            n168tbATM_AJ_KM = T00045_n168tbATM_AJ_KM[0];
            AssignAttri("", false, "A168tbATM_AJ_KM", StringUtil.LTrimStr( (decimal)(A168tbATM_AJ_KM), 5, 0));
            A169tbATM_AJ_TG = T00045_A169tbATM_AJ_TG[0];
            n169tbATM_AJ_TG = T00045_n169tbATM_AJ_TG[0];
            AssignAttri("", false, "A169tbATM_AJ_TG", StringUtil.LTrimStr( (decimal)(A169tbATM_AJ_TG), 5, 0));
            A170tbATM_VJ_KJ = T00045_A170tbATM_VJ_KJ[0];
            n170tbATM_VJ_KJ = T00045_n170tbATM_VJ_KJ[0];
            AssignAttri("", false, "A170tbATM_VJ_KJ", StringUtil.LTrimStr( (decimal)(A170tbATM_VJ_KJ), 5, 0));
            A171tbATM_VJ_KM = T00045_A171tbATM_VJ_KM[0];
            n171tbATM_VJ_KM = T00045_n171tbATM_VJ_KM[0];
            AssignAttri("", false, "A171tbATM_VJ_KM", StringUtil.LTrimStr( (decimal)(A171tbATM_VJ_KM), 5, 0));
            A183tbATM_VJ_TG = T00045_A183tbATM_VJ_TG[0];
            n183tbATM_VJ_TG = T00045_n183tbATM_VJ_TG[0];
            AssignAttri("", false, "A183tbATM_VJ_TG", StringUtil.LTrimStr( (decimal)(A183tbATM_VJ_TG), 5, 0));
            A173tbGAR_AJ_KJ = T00045_A173tbGAR_AJ_KJ[0];
            n173tbGAR_AJ_KJ = T00045_n173tbGAR_AJ_KJ[0];
            AssignAttri("", false, "A173tbGAR_AJ_KJ", StringUtil.LTrimStr( (decimal)(A173tbGAR_AJ_KJ), 5, 0));
            A174tbGAR_AJ_KM = T00045_A174tbGAR_AJ_KM[0];
            n174tbGAR_AJ_KM = T00045_n174tbGAR_AJ_KM[0];
            AssignAttri("", false, "A174tbGAR_AJ_KM", StringUtil.LTrimStr( (decimal)(A174tbGAR_AJ_KM), 5, 0));
            A175tbGAR_AJ_TG = T00045_A175tbGAR_AJ_TG[0];
            n175tbGAR_AJ_TG = T00045_n175tbGAR_AJ_TG[0];
            AssignAttri("", false, "A175tbGAR_AJ_TG", StringUtil.LTrimStr( (decimal)(A175tbGAR_AJ_TG), 5, 0));
            A176tbGAR_VJ_KJ = T00045_A176tbGAR_VJ_KJ[0];
            n176tbGAR_VJ_KJ = T00045_n176tbGAR_VJ_KJ[0];
            AssignAttri("", false, "A176tbGAR_VJ_KJ", StringUtil.LTrimStr( (decimal)(A176tbGAR_VJ_KJ), 5, 0));
            A177tbGAR_VJ_KM = T00045_A177tbGAR_VJ_KM[0];
            n177tbGAR_VJ_KM = T00045_n177tbGAR_VJ_KM[0];
            AssignAttri("", false, "A177tbGAR_VJ_KM", StringUtil.LTrimStr( (decimal)(A177tbGAR_VJ_KM), 5, 0));
            A178tbGAR_VJ_TG = T00045_A178tbGAR_VJ_TG[0];
            n178tbGAR_VJ_TG = T00045_n178tbGAR_VJ_TG[0];
            AssignAttri("", false, "A178tbGAR_VJ_TG", StringUtil.LTrimStr( (decimal)(A178tbGAR_VJ_TG), 5, 0));
            // Runs only when a row was found, and only after every field and flag has been filled,
            // so it sees the complete loaded row.
            ZM045( -3) ;
         }
         // Closed on both the found and not-found paths, so the next call can execute cursor 3
         // again.
         pr_default.close(3);
         // OnLoadActions045 has an empty body here, so this call changes nothing. It still runs
         // after the cursor is closed, on both paths.
         OnLoadActions045( ) ;
      }

      /// <summary>
      /// Empty hook that Load045 calls after every load, whether or not a row was found.
      /// </summary>
      protected void OnLoadActions045( )
      {
      }

      /// <summary>
      /// Resets the dirty counter, sets Gx_BScreen to 1 and runs standaloneModal before the checks.
      /// Both checks always run, so a bad date and a missing model can both add messages in one
      /// pass. AnyError is only ever set to 1 here, never cleared.
      /// </summary>
      protected void CheckExtendedTable045( )
      {
         nIsDirty_5 = 0;
         Gx_BScreen = 1;
         // Str with width 1 and 0 decimals sends the value 1 as the text "1".
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // DateTime.MinValue counts as an empty date and skips the check. Otherwise the time is
         // stripped from both sides before comparing, so 31 Dec 1752 at 10:00 fails and 1 Jan 1753
         // at 00:00 passes.
         if ( ! (DateTime.MinValue==A137tbDatum) && ( DateTimeUtil.ResetTime ( A137tbDatum ) < DateTimeUtil.ResetTime( context.localUtil.YMDToD( 1753, 1, 1))) )
         {
            // The message is tied to the TBDATUM control with severity 1 and the type
            // "OutOfRange".
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "TBDATUM");
            AnyError = 1;
            // Focus moves to the date input so the user lands on the field that failed.
            GX_FocusControl = edttbDatum_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 2 takes country, make and model group in that order. This differs from the field
         // declaration order, and the argument order must match the cursor's parameter order.
         pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         // Status 101 means no model row exists for that country, make and model group, so the
         // reference counts as a missing foreign key.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
            AnyError = 1;
            // Focus goes to the country input, the first of the three parts of the reference,
            // while the message itself is tied to TBMODGRUP.
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Closed after the check whether or not the model was found, so cursor 2 can be reused by
         // the next validation.
         pr_default.close(2);
      }

      /// <summary>
      /// Closes only cursor 2, the one CheckExtendedTable045 opens. Cursors 3, 4 and 5 are closed
      /// inside the methods that execute them.
      /// </summary>
      protected void CloseExtendedTableCursors045( )
      {
         pr_default.close(2);
      }

      /// <summary>
      /// Empty body; calling it changes no control state.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// The parameters hide the fields of the same names, so cursor 4 checks the values passed in
      /// rather than the record currently loaded into the fields.
      /// </summary>
      protected void gxLoad_4( String A179tbCountry ,
                               String A140tbFabrikat ,
                               String A139tbModGrup )
      {
         // Same existence test as the one in CheckExtendedTable045, but run on cursor 4. A miss
         // also queues the error message and sets AnyError.
         pr_default.execute(4, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before any body text is added, so the array below is the whole
         // response.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The body is built piece by piece. A found model produces "[[]]", and a missing one
         // produces "[[],101]", with the 101 status appended after the inner array.
         AddString( "[[") ;
         AddString( "]") ;
         // The cursor status is read a second time here, which works only because cursor 4 stays
         // open until the end of the method.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]");
         // Closed last, after both status reads and the response writing are done.
         pr_default.close(4);
      }

      /// <summary>
      /// Pure existence test on the same eight key fields as Load045, using cursor 5. It copies no
      /// columns, so the data fields keep their current values.
      /// </summary>
      protected void GetKey045( )
      {
         pr_default.execute(5, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
         // A status other than 101 counts as found. Unlike Load045, this sets RcdFound5 on both
         // outcomes, to 1 or 0.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Error flag. The checks in this file only set it to 1 and never reset it.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// A138tbArt is the one short-typed part of the eight-field key that cursors 3 and 5 receive.
      /// </summary>
      private short A138tbArt ;
      /// <summary>
      /// Set to 1 in CheckExtendedTable045 and pushed to the client as one digit.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// Found flag: 1 after a hit in Load045 or GetKey045, and 0 only after a miss in GetKey045.
      /// </summary>
      private short RcdFound5 ;
      /// <summary>
      /// Cleared to 0 at the start of CheckExtendedTable045.
      /// </summary>
      private short nIsDirty_5 ;
      /// <summary>
      /// Integer data columns filled by Load045 from the cursor 3 row. Each one is pushed to the
      /// client as text of up to five digits.
      /// </summary>
      private int A141tbTS_AJ_KJ ;
      private int A142tbTS_AJ_KM ;
      private int A143tbTS_AJ_TG ;
      private int A144tbTS_VJ_KJ ;
      private int A145tbTS_VJ_KM ;
      private int A146tbTS_VJ_TG ;
      private int A147tbVK_AJ_KJ ;
      private int A148tbVK_AJ_KM ;
      private int A149tbVK_AJ_TG ;
      private int A150tbVK_VJ_KJ ;
      private int A151tbVK_VJ_KM ;
      private int A152tbVK_VJ_TG ;
      private int A153tbST_BL_GI ;
      private int A154tbST_BL_HD ;
      private int A155tbST_BL_KD ;
      private int A156tbST_AD_GI ;
      private int A157tbST_AD_HD ;
      private int A158tbST_AD_KD ;
      private int A159tbST_F_GI ;
      private int A160tbST_FL_HD ;
      private int A161tbST_FI_KD ;
      private int A162tbST_L_KD ;
      private int A163tbST_E_GI ;
      private int A164tbST_E_HD ;
      private int A165tbST_E_KD ;
      private int A166tbSTA_TOEB ;
      private int A167tbATM_AJ_KJ ;
      private int A168tbATM_AJ_KM ;
      private int A169tbATM_AJ_TG ;
      private int A170tbATM_VJ_KJ ;
      private int A171tbATM_VJ_KM ;
      private int A183tbATM_VJ_TG ;
      private int A173tbGAR_AJ_KJ ;
      private int A174tbGAR_AJ_KM ;
      private int A175tbGAR_AJ_TG ;
      private int A176tbGAR_VJ_KJ ;
      private int A177tbGAR_VJ_KM ;
      private int A178tbGAR_VJ_TG ;
      /// <summary>
      /// The string parts of the lookup key. A179tbCountry, A140tbFabrikat and A139tbModGrup
      /// together also form the model reference that cursor 2 checks.
      /// </summary>
      private String A179tbCountry ;
      private String A140tbFabrikat ;
      private String A139tbModGrup ;
      private String GX_FocusControl ;
      private String edttbCountry_Internalname ;
      private String A180tbTreibstoff ;
      private String edttbDatum_Internalname ;
      private String A181tbAntrieb ;
      private String A182tbTyp ;
      /// <summary>
      /// Key date, validated against 1 Jan 1753 with the time part ignored; MinValue skips the
      /// check.
      /// </summary>
      private DateTime A137tbDatum ;
      /// <summary>
      /// Null markers, one for each integer column, copied from the cursor row together with the
      /// values.
      /// </summary>
      private bool n141tbTS_AJ_KJ ;
      private bool n142tbTS_AJ_KM ;
      private bool n143tbTS_AJ_TG ;
      private bool n144tbTS_VJ_KJ ;
      private bool n145tbTS_VJ_KM ;
      private bool n146tbTS_VJ_TG ;
      private bool n147tbVK_AJ_KJ ;
      private bool n148tbVK_AJ_KM ;
      private bool n149tbVK_AJ_TG ;
      private bool n150tbVK_VJ_KJ ;
      private bool n151tbVK_VJ_KM ;
      private bool n152tbVK_VJ_TG ;
      private bool n153tbST_BL_GI ;
      private bool n154tbST_BL_HD ;
      private bool n155tbST_BL_KD ;
      private bool n156tbST_AD_GI ;
      private bool n157tbST_AD_HD ;
      private bool n158tbST_AD_KD ;
      private bool n159tbST_F_GI ;
      private bool n160tbST_FL_HD ;
      private bool n161tbST_FI_KD ;
      private bool n162tbST_L_KD ;
      private bool n163tbST_E_GI ;
      private bool n164tbST_E_HD ;
      private bool n165tbST_E_KD ;
      private bool n166tbSTA_TOEB ;
      private bool n167tbATM_AJ_KJ ;
      private bool n168tbATM_AJ_KM ;
      private bool n169tbATM_AJ_TG ;
      private bool n170tbATM_VJ_KJ ;
      private bool n171tbATM_VJ_KM ;
      private bool n183tbATM_VJ_TG ;
      private bool n173tbGAR_AJ_KJ ;
      private bool n174tbGAR_AJ_KM ;
      private bool n175tbGAR_AJ_TG ;
      private bool n176tbGAR_VJ_KJ ;
      private bool n177tbGAR_VJ_KM ;
      private bool n178tbGAR_VJ_TG ;
      /// <summary>
      /// Data store provider whose cursors are addressed by number: 2 and 4 for the model check, 3
      /// for the full load, 5 for the key test.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 3. Load045 reads only element 0 of each, paired as a value array
      /// and a null-flag array per column.
      /// </summary>
      private int[] T00045_A141tbTS_AJ_KJ ;
      private bool[] T00045_n141tbTS_AJ_KJ ;
      private int[] T00045_A142tbTS_AJ_KM ;
      private bool[] T00045_n142tbTS_AJ_KM ;
      private int[] T00045_A143tbTS_AJ_TG ;
      private bool[] T00045_n143tbTS_AJ_TG ;
      private int[] T00045_A144tbTS_VJ_KJ ;
      private bool[] T00045_n144tbTS_VJ_KJ ;
      private int[] T00045_A145tbTS_VJ_KM ;
      private bool[] T00045_n145tbTS_VJ_KM ;
      private int[] T00045_A146tbTS_VJ_TG ;
      private bool[] T00045_n146tbTS_VJ_TG ;
      private int[] T00045_A147tbVK_AJ_KJ ;
      private bool[] T00045_n147tbVK_AJ_KJ ;
      private int[] T00045_A148tbVK_AJ_KM ;
      private bool[] T00045_n148tbVK_AJ_KM ;
      private int[] T00045_A149tbVK_AJ_TG ;
      private bool[] T00045_n149tbVK_AJ_TG ;
      private int[] T00045_A150tbVK_VJ_KJ ;
      private bool[] T00045_n150tbVK_VJ_KJ ;
      private int[] T00045_A151tbVK_VJ_KM ;
      private bool[] T00045_n151tbVK_VJ_KM ;
      private int[] T00045_A152tbVK_VJ_TG ;
      private bool[] T00045_n152tbVK_VJ_TG ;
      private int[] T00045_A153tbST_BL_GI ;
      private bool[] T00045_n153tbST_BL_GI ;
      private int[] T00045_A154tbST_BL_HD ;
      private bool[] T00045_n154tbST_BL_HD ;
      private int[] T00045_A155tbST_BL_KD ;
      private bool[] T00045_n155tbST_BL_KD ;
      private int[] T00045_A156tbST_AD_GI ;
      private bool[] T00045_n156tbST_AD_GI ;
      private int[] T00045_A157tbST_AD_HD ;
      private bool[] T00045_n157tbST_AD_HD ;
      private int[] T00045_A158tbST_AD_KD ;
      private bool[] T00045_n158tbST_AD_KD ;
      private int[] T00045_A159tbST_F_GI ;
      private bool[] T00045_n159tbST_F_GI ;
      private int[] T00045_A160tbST_FL_HD ;
      private bool[] T00045_n160tbST_FL_HD ;
      private int[] T00045_A161tbST_FI_KD ;
      private bool[] T00045_n161tbST_FI_KD ;
      private int[] T00045_A162tbST_L_KD ;
      private bool[] T00045_n162tbST_L_KD ;
      private int[] T00045_A163tbST_E_GI ;
      private bool[] T00045_n163tbST_E_GI ;
      private int[] T00045_A164tbST_E_HD ;
      private bool[] T00045_n164tbST_E_HD ;
      private int[] T00045_A165tbST_E_KD ;
      private bool[] T00045_n165tbST_E_KD ;
      private int[] T00045_A166tbSTA_TOEB ;
      private bool[] T00045_n166tbSTA_TOEB ;
      private int[] T00045_A167tbATM_AJ_KJ ;
      private bool[] T00045_n167tbATM_AJ_KJ ;
      private int[] T00045_A168tbATM_AJ_KM ;
      private bool[] T00045_n168tbATM_AJ_KM ;
      private int[] T00045_A169tbATM_AJ_TG ;
      private bool[] T00045_n169tbATM_AJ_TG ;
      private int[] T00045_A170tbATM_VJ_KJ ;
      private bool[] T00045_n170tbATM_VJ_KJ ;
      private int[] T00045_A171tbATM_VJ_KM ;
      private bool[] T00045_n171tbATM_VJ_KM ;
      private int[] T00045_A183tbATM_VJ_TG ;
      private bool[] T00045_n183tbATM_VJ_TG ;
      private int[] T00045_A173tbGAR_AJ_KJ ;
      private bool[] T00045_n173tbGAR_AJ_KJ ;
      private int[] T00045_A174tbGAR_AJ_KM ;
      private bool[] T00045_n174tbGAR_AJ_KM ;
      private int[] T00045_A175tbGAR_AJ_TG ;
      private bool[] T00045_n175tbGAR_AJ_TG ;
      private int[] T00045_A176tbGAR_VJ_KJ ;
      private bool[] T00045_n176tbGAR_VJ_KJ ;
      private int[] T00045_A177tbGAR_VJ_KM ;
      private bool[] T00045_n177tbGAR_VJ_KM ;
      private int[] T00045_A178tbGAR_VJ_TG ;
      private bool[] T00045_n178tbGAR_VJ_TG ;
   }
}
