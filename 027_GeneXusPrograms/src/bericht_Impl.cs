/*
 * Checks and inserts rows of the bericht table for a data-entry page, with every step sharing the
 * AnyError flag and the pr_default data provider. CheckOptimisticConcurrency045 re-reads the
 * stored row by its eight key values and compares each of its 37 non-key columns with the matching
 * Z-prefixed field. If the row is locked, missing or different, it logs the differences, queues a
 * user message and sets AnyError. Insert045 runs validation, the concurrency check and the confirm
 * and before-insert steps in order, each only while AnyError is still 0. It then writes the
 * A-prefixed values through insert cursor 8, with each nullable column passed after its n-prefixed
 * null flag.
 */
using GeneXus;
using System;
using System.Web.SessionState;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public partial class bericht : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Compares the stored row with the Z-prefixed values and sets AnyError to 1 if the row is
      /// locked, gone or changed. It adds nothing and changes nothing when the values match.
      /// Callers must read AnyError afterwards, because the method returns no value.
      /// </summary>
      protected void CheckOptimisticConcurrency045( )
      {
         // In insert mode there is no stored row to compare against, so the whole check is skipped
         // whenever IsIns() reports true.
         if ( ! IsIns( ) )
         {
            /* Using cursor T00042 */
            pr_default.execute(0, new Object[] {A179tbCountry, A137tbDatum, A138tbArt, A139tbModGrup, A140tbFabrikat, A180tbTreibstoff, A181tbAntrieb, A182tbTyp});
            // Cursor 0 is run with all eight key fields (country, date, kind, model group, make,
            // fuel, drive, type). Status 103 means the row is locked, so the change comparison is
            // skipped and only the lock message is raised.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"bericht"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc must start false on every call. Otherwise a true value left from an
               // earlier call would report a change that did not happen.
               Gx_longc = false;
               // Status 101 means no row matched the key, which counts as a change just like a
               // differing column. The 37 comparisons are split into seven blocks of at most five.
               // Each later block starts with Gx_longc, so once a block sets it true it stays
               // true. The result is the same as one OR over all the columns.
               if ( (pr_default.getStatus(0) == 101) || ( Z141tbTS_AJ_KJ != T00042_A141tbTS_AJ_KJ[0] ) || ( Z142tbTS_AJ_KM != T00042_A142tbTS_AJ_KM[0] ) || ( Z143tbTS_AJ_TG != T00042_A143tbTS_AJ_TG[0] ) || ( Z144tbTS_VJ_KJ != T00042_A144tbTS_VJ_KJ[0] ) || ( Z145tbTS_VJ_KM != T00042_A145tbTS_VJ_KM[0] ) )
               {
                  Gx_longc = true;
               }
               // Same pattern as the block before: this block is true if an earlier block found a
               // change or any of these five Z fields differs from the value just read.
               if ( Gx_longc || ( Z146tbTS_VJ_TG != T00042_A146tbTS_VJ_TG[0] ) || ( Z147tbVK_AJ_KJ != T00042_A147tbVK_AJ_KJ[0] ) || ( Z148tbVK_AJ_KM != T00042_A148tbVK_AJ_KM[0] ) || ( Z149tbVK_AJ_TG != T00042_A149tbVK_AJ_TG[0] ) || ( Z150tbVK_VJ_KJ != T00042_A150tbVK_VJ_KJ[0] ) )
               {
                  Gx_longc = true;
               }
               // Continues the chain with the last VK columns and the first ST columns.
               if ( Gx_longc || ( Z151tbVK_VJ_KM != T00042_A151tbVK_VJ_KM[0] ) || ( Z152tbVK_VJ_TG != T00042_A152tbVK_VJ_TG[0] ) || ( Z153tbST_BL_GI != T00042_A153tbST_BL_GI[0] ) || ( Z154tbST_BL_HD != T00042_A154tbST_BL_HD[0] ) || ( Z155tbST_BL_KD != T00042_A155tbST_BL_KD[0] ) )
               {
                  Gx_longc = true;
               }
               // Continues the chain with the ST_AD and ST_F columns.
               if ( Gx_longc || ( Z156tbST_AD_GI != T00042_A156tbST_AD_GI[0] ) || ( Z157tbST_AD_HD != T00042_A157tbST_AD_HD[0] ) || ( Z158tbST_AD_KD != T00042_A158tbST_AD_KD[0] ) || ( Z159tbST_F_GI != T00042_A159tbST_F_GI[0] ) || ( Z160tbST_FL_HD != T00042_A160tbST_FL_HD[0] ) )
               {
                  Gx_longc = true;
               }
               // Continues the chain with the remaining ST columns.
               if ( Gx_longc || ( Z161tbST_FI_KD != T00042_A161tbST_FI_KD[0] ) || ( Z162tbST_L_KD != T00042_A162tbST_L_KD[0] ) || ( Z163tbST_E_GI != T00042_A163tbST_E_GI[0] ) || ( Z164tbST_E_HD != T00042_A164tbST_E_HD[0] ) || ( Z165tbST_E_KD != T00042_A165tbST_E_KD[0] ) )
               {
                  Gx_longc = true;
               }
               // Covers STA_TOEB and the first ATM columns. A new column added to the table needs
               // a comparison in one of these blocks and a matching log block below, or a change
               // to it goes unnoticed.
               if ( Gx_longc || ( Z166tbSTA_TOEB != T00042_A166tbSTA_TOEB[0] ) || ( Z167tbATM_AJ_KJ != T00042_A167tbATM_AJ_KJ[0] ) || ( Z168tbATM_AJ_KM != T00042_A168tbATM_AJ_KM[0] ) || ( Z169tbATM_AJ_TG != T00042_A169tbATM_AJ_TG[0] ) || ( Z170tbATM_VJ_KJ != T00042_A170tbATM_VJ_KJ[0] ) )
               {
                  Gx_longc = true;
               }
               // Here the ATM_VJ_TG column is paired with Z183 and A183, not a 172 number. The
               // names must keep matching those used in the insert parameters.
               if ( Gx_longc || ( Z171tbATM_VJ_KM != T00042_A171tbATM_VJ_KM[0] ) || ( Z183tbATM_VJ_TG != T00042_A183tbATM_VJ_TG[0] ) || ( Z173tbGAR_AJ_KJ != T00042_A173tbGAR_AJ_KJ[0] ) || ( Z174tbGAR_AJ_KM != T00042_A174tbGAR_AJ_KM[0] ) || ( Z175tbGAR_AJ_TG != T00042_A175tbGAR_AJ_TG[0] ) )
               {
                  Gx_longc = true;
               }
               // The last block is shorter and covers only the three GAR_VJ columns.
               if ( Gx_longc || ( Z176tbGAR_VJ_KJ != T00042_A176tbGAR_VJ_KJ[0] ) || ( Z177tbGAR_VJ_KM != T00042_A177tbGAR_VJ_KM[0] ) || ( Z178tbGAR_VJ_TG != T00042_A178tbGAR_VJ_TG[0] ) )
               {
                  Gx_longc = true;
               }
               // Only when a change was found is each column compared again. This second pass does
               // not stop at the first difference, so every differing column is logged.
               if ( Gx_longc )
               {
                  if ( Z141tbTS_AJ_KJ != T00042_A141tbTS_AJ_KJ[0] )
                  {
                     // Each log entry has three parts: the column name, then the Z value as "Old",
                     // then the value just read from cursor 0 as "Current". Every block that
                     // follows uses the same format.
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbTS_AJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z141tbTS_AJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A141tbTS_AJ_KJ[0]);
                  }
                  if ( Z142tbTS_AJ_KM != T00042_A142tbTS_AJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbTS_AJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z142tbTS_AJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A142tbTS_AJ_KM[0]);
                  }
                  if ( Z143tbTS_AJ_TG != T00042_A143tbTS_AJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbTS_AJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z143tbTS_AJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A143tbTS_AJ_TG[0]);
                  }
                  if ( Z144tbTS_VJ_KJ != T00042_A144tbTS_VJ_KJ[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbTS_VJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z144tbTS_VJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A144tbTS_VJ_KJ[0]);
                  }
                  if ( Z145tbTS_VJ_KM != T00042_A145tbTS_VJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbTS_VJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z145tbTS_VJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A145tbTS_VJ_KM[0]);
                  }
                  if ( Z146tbTS_VJ_TG != T00042_A146tbTS_VJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbTS_VJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z146tbTS_VJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A146tbTS_VJ_TG[0]);
                  }
                  if ( Z147tbVK_AJ_KJ != T00042_A147tbVK_AJ_KJ[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbVK_AJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z147tbVK_AJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A147tbVK_AJ_KJ[0]);
                  }
                  if ( Z148tbVK_AJ_KM != T00042_A148tbVK_AJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbVK_AJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z148tbVK_AJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A148tbVK_AJ_KM[0]);
                  }
                  if ( Z149tbVK_AJ_TG != T00042_A149tbVK_AJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbVK_AJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z149tbVK_AJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A149tbVK_AJ_TG[0]);
                  }
                  if ( Z150tbVK_VJ_KJ != T00042_A150tbVK_VJ_KJ[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbVK_VJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z150tbVK_VJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A150tbVK_VJ_KJ[0]);
                  }
                  if ( Z151tbVK_VJ_KM != T00042_A151tbVK_VJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbVK_VJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z151tbVK_VJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A151tbVK_VJ_KM[0]);
                  }
                  if ( Z152tbVK_VJ_TG != T00042_A152tbVK_VJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbVK_VJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z152tbVK_VJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A152tbVK_VJ_TG[0]);
                  }
                  if ( Z153tbST_BL_GI != T00042_A153tbST_BL_GI[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_BL_GI");
                     GXUtil.WriteLogRaw("Old: ",Z153tbST_BL_GI);
                     GXUtil.WriteLogRaw("Current: ",T00042_A153tbST_BL_GI[0]);
                  }
                  if ( Z154tbST_BL_HD != T00042_A154tbST_BL_HD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_BL_HD");
                     GXUtil.WriteLogRaw("Old: ",Z154tbST_BL_HD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A154tbST_BL_HD[0]);
                  }
                  if ( Z155tbST_BL_KD != T00042_A155tbST_BL_KD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_BL_KD");
                     GXUtil.WriteLogRaw("Old: ",Z155tbST_BL_KD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A155tbST_BL_KD[0]);
                  }
                  if ( Z156tbST_AD_GI != T00042_A156tbST_AD_GI[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_AD_GI");
                     GXUtil.WriteLogRaw("Old: ",Z156tbST_AD_GI);
                     GXUtil.WriteLogRaw("Current: ",T00042_A156tbST_AD_GI[0]);
                  }
                  if ( Z157tbST_AD_HD != T00042_A157tbST_AD_HD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_AD_HD");
                     GXUtil.WriteLogRaw("Old: ",Z157tbST_AD_HD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A157tbST_AD_HD[0]);
                  }
                  if ( Z158tbST_AD_KD != T00042_A158tbST_AD_KD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_AD_KD");
                     GXUtil.WriteLogRaw("Old: ",Z158tbST_AD_KD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A158tbST_AD_KD[0]);
                  }
                  if ( Z159tbST_F_GI != T00042_A159tbST_F_GI[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_F_GI");
                     GXUtil.WriteLogRaw("Old: ",Z159tbST_F_GI);
                     GXUtil.WriteLogRaw("Current: ",T00042_A159tbST_F_GI[0]);
                  }
                  if ( Z160tbST_FL_HD != T00042_A160tbST_FL_HD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_FL_HD");
                     GXUtil.WriteLogRaw("Old: ",Z160tbST_FL_HD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A160tbST_FL_HD[0]);
                  }
                  if ( Z161tbST_FI_KD != T00042_A161tbST_FI_KD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_FI_KD");
                     GXUtil.WriteLogRaw("Old: ",Z161tbST_FI_KD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A161tbST_FI_KD[0]);
                  }
                  if ( Z162tbST_L_KD != T00042_A162tbST_L_KD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_L_KD");
                     GXUtil.WriteLogRaw("Old: ",Z162tbST_L_KD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A162tbST_L_KD[0]);
                  }
                  if ( Z163tbST_E_GI != T00042_A163tbST_E_GI[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_E_GI");
                     GXUtil.WriteLogRaw("Old: ",Z163tbST_E_GI);
                     GXUtil.WriteLogRaw("Current: ",T00042_A163tbST_E_GI[0]);
                  }
                  if ( Z164tbST_E_HD != T00042_A164tbST_E_HD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_E_HD");
                     GXUtil.WriteLogRaw("Old: ",Z164tbST_E_HD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A164tbST_E_HD[0]);
                  }
                  if ( Z165tbST_E_KD != T00042_A165tbST_E_KD[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbST_E_KD");
                     GXUtil.WriteLogRaw("Old: ",Z165tbST_E_KD);
                     GXUtil.WriteLogRaw("Current: ",T00042_A165tbST_E_KD[0]);
                  }
                  if ( Z166tbSTA_TOEB != T00042_A166tbSTA_TOEB[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbSTA_TOEB");
                     GXUtil.WriteLogRaw("Old: ",Z166tbSTA_TOEB);
                     GXUtil.WriteLogRaw("Current: ",T00042_A166tbSTA_TOEB[0]);
                  }
                  if ( Z167tbATM_AJ_KJ != T00042_A167tbATM_AJ_KJ[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbATM_AJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z167tbATM_AJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A167tbATM_AJ_KJ[0]);
                  }
                  if ( Z168tbATM_AJ_KM != T00042_A168tbATM_AJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbATM_AJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z168tbATM_AJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A168tbATM_AJ_KM[0]);
                  }
                  if ( Z169tbATM_AJ_TG != T00042_A169tbATM_AJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbATM_AJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z169tbATM_AJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A169tbATM_AJ_TG[0]);
                  }
                  if ( Z170tbATM_VJ_KJ != T00042_A170tbATM_VJ_KJ[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbATM_VJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z170tbATM_VJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A170tbATM_VJ_KJ[0]);
                  }
                  if ( Z171tbATM_VJ_KM != T00042_A171tbATM_VJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbATM_VJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z171tbATM_VJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A171tbATM_VJ_KM[0]);
                  }
                  if ( Z183tbATM_VJ_TG != T00042_A183tbATM_VJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbATM_VJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z183tbATM_VJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A183tbATM_VJ_TG[0]);
                  }
                  if ( Z173tbGAR_AJ_KJ != T00042_A173tbGAR_AJ_KJ[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbGAR_AJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z173tbGAR_AJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A173tbGAR_AJ_KJ[0]);
                  }
                  if ( Z174tbGAR_AJ_KM != T00042_A174tbGAR_AJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbGAR_AJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z174tbGAR_AJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A174tbGAR_AJ_KM[0]);
                  }
                  if ( Z175tbGAR_AJ_TG != T00042_A175tbGAR_AJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbGAR_AJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z175tbGAR_AJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A175tbGAR_AJ_TG[0]);
                  }
                  if ( Z176tbGAR_VJ_KJ != T00042_A176tbGAR_VJ_KJ[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbGAR_VJ_KJ");
                     GXUtil.WriteLogRaw("Old: ",Z176tbGAR_VJ_KJ);
                     GXUtil.WriteLogRaw("Current: ",T00042_A176tbGAR_VJ_KJ[0]);
                  }
                  if ( Z177tbGAR_VJ_KM != T00042_A177tbGAR_VJ_KM[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbGAR_VJ_KM");
                     GXUtil.WriteLogRaw("Old: ",Z177tbGAR_VJ_KM);
                     GXUtil.WriteLogRaw("Current: ",T00042_A177tbGAR_VJ_KM[0]);
                  }
                  if ( Z178tbGAR_VJ_TG != T00042_A178tbGAR_VJ_TG[0] )
                  {
                     GXUtil.WriteLog("bericht:[seudo value changed for attri]"+"tbGAR_VJ_TG");
                     GXUtil.WriteLogRaw("Old: ",Z178tbGAR_VJ_TG);
                     GXUtil.WriteLogRaw("Current: ",T00042_A178tbGAR_VJ_TG[0]);
                  }
                  // Raised once, after all the differences are logged. Setting AnyError to 1 stops
                  // the caller's later steps that test for AnyError == 0.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"bericht"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts a new bericht row. Each step runs only if every step before it left AnyError at 0.
      /// For example, if CheckExtendedTable045 sets AnyError to 1, nothing is written and
      /// EndLevel045 is skipped, but CloseExtendedTableCursors045 still runs.
      /// </summary>
      protected void Insert045( )
      {
         // Validation always runs first, and its result decides whether the extended-table check
         // runs.
         BeforeValidate045( ) ;
         if ( AnyError == 0 )
         {
            // Runs only if BeforeValidate045 left AnyError at 0. Its result decides whether the
            // rest of the insert goes ahead.
            CheckExtendedTable045( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM045 runs right before the concurrency check, which compares the Z-prefixed fields
            // with the stored row.
            ZM045( 0) ;
            // Inside Insert045 this call does nothing whenever IsIns() reports true. A failure
            // here sends control to the Load045 branch below rather than to the insert.
            CheckOptimisticConcurrency045( ) ;
            if ( AnyError == 0 )
            {
               // Runs only after the concurrency check passed, and its AnyError result decides
               // whether the before-insert step runs.
               AfterConfirm045( ) ;
               if ( AnyError == 0 )
               {
                  // This is the last point where a step can cancel the insert before the row is
                  // written.
                  BeforeInsert045( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter order must match insert cursor 8 exactly. The date, kind,
                     // fuel, drive and type keys come first, then each of the 37 data columns as
                     // its null flag followed by its value, then the country, make and model group
                     // keys last. Reordering or dropping an item shifts every later binding.
                     pr_default.execute(8, new Object[] {A137tbDatum, A138tbArt, A180tbTreibstoff, A181tbAntrieb, A182tbTyp, n141tbTS_AJ_KJ, A141tbTS_AJ_KJ, n142tbTS_AJ_KM, A142tbTS_AJ_KM, n143tbTS_AJ_TG, A143tbTS_AJ_TG, n144tbTS_VJ_KJ, A144tbTS_VJ_KJ, n145tbTS_VJ_KM, A145tbTS_VJ_KM, n146tbTS_VJ_TG, A146tbTS_VJ_TG, n147tbVK_AJ_KJ, A147tbVK_AJ_KJ, n148tbVK_AJ_KM, A148tbVK_AJ_KM, n149tbVK_AJ_TG, A149tbVK_AJ_TG, n150tbVK_VJ_KJ, A150tbVK_VJ_KJ, n151tbVK_VJ_KM, A151tbVK_VJ_KM, n152tbVK_VJ_TG, A152tbVK_VJ_TG, n153tbST_BL_GI, A153tbST_BL_GI, n154tbST_BL_HD, A154tbST_BL_HD, n155tbST_BL_KD, A155tbST_BL_KD, n156tbST_AD_GI, A156tbST_AD_GI, n157tbST_AD_HD, A157tbST_AD_HD, n158tbST_AD_KD, A158tbST_AD_KD, n159tbST_F_GI, A159tbST_F_GI, n160tbST_FL_HD, A160tbST_FL_HD, n161tbST_FI_KD, A161tbST_FI_KD, n162tbST_L_KD, A162tbST_L_KD, n163tbST_E_GI, A163tbST_E_GI, n164tbST_E_HD, A164tbST_E_HD, n165tbST_E_KD, A165tbST_E_KD, n166tbSTA_TOEB, A166tbSTA_TOEB, n167tbATM_AJ_KJ, A167tbATM_AJ_KJ, n168tbATM_AJ_KM, A168tbATM_AJ_KM, n169tbATM_AJ_TG, A169tbATM_AJ_TG, n170tbATM_VJ_KJ, A170tbATM_VJ_KJ, n171tbATM_VJ_KM, A171tbATM_VJ_KM, n183tbATM_VJ_TG, A183tbATM_VJ_TG, n173tbGAR_AJ_KJ, A173tbGAR_AJ_KJ, n174tbGAR_AJ_KM, A174tbGAR_AJ_KM, n175tbGAR_AJ_TG, A175tbGAR_AJ_TG, n176tbGAR_VJ_KJ, A176tbGAR_VJ_KJ, n177tbGAR_VJ_KM, A177tbGAR_VJ_KM, n178tbGAR_VJ_TG, A178tbGAR_VJ_TG, A179tbCountry, A140tbFabrikat, A139tbModGrup});
                     // The cursor is closed right after running. Its status is still read below
                     // with getStatus(8).
                     pr_default.close(8);
                     // This marks the bericht table as updated in the smart cache. It happens
                     // before the duplicate check, so it also runs when the insert failed with a
                     // duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("bericht");
                     // Status 1 from cursor 8 means a row with the same primary key already
                     // exists. The user sees the no-update message, and AnyError stops the success
                     // path.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // These two fields hold the message and code shown when the transaction
                           // ends. They are set only when the insert left AnyError at 0, right
                           // before ResetCaption040.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption040( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert045 set AnyError. It adds a general
                     // unexpected-error message on top of whatever that step reported, and sets
                     // AnyError to 1 again.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached only when the concurrency check set AnyError. Load045 then runs instead
               // of the confirm and insert steps.
               Load045( ) ;
            }
            // Runs whenever both validation steps passed, whether the insert then succeeded, hit a
            // duplicate key or was stopped by a later step.
            EndLevel045( ) ;
         }
         // Runs on every path through this method, including when validation failed, so the
         // extended-table cursors are always closed.
         CloseExtendedTableCursors045( ) ;
      }

   }

}
