/*
 * Saves, deletes and scans rows of the DIFERENCIAS table for a web form, and renders that form's
 * HTML shell. Update0K29 and delete run a fixed chain of hook and check methods, each guarded by
 * AnyError, before executing a data cursor through pr_default. Both then flag the table as changed
 * in the smart cache and finish through EndLevel0K29. Gx_mode ("INS", "UPD", "DLT") and the
 * A-prefixed attribute fields are shared state: cursors read and write them, and AssignAttri
 * mirrors each change to the client. The rendering overrides write the page head, the opening form
 * tag, the hidden Z-prefixed and security fields, and the closing scripts, in that order.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// diferencias
   /// </summary>
   public partial class diferencias : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the current A-prefixed values back through cursor 9. AnyError works as a latch:
      /// each step runs only while it is still 0, and once a step sets it the rest of the chain is
      /// skipped. EndLevel0K29 runs whenever the extended-table check passed, and
      /// CloseExtendedTableCursors0K29 runs on every path. Validation and the concurrency check
      /// come before the write, and getByPrimaryKey reloads the row only after a clean write.
      /// </summary>
      protected void Update0K29( )
      {
         this.BeforeValidate0K29( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0K29( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0K29( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0K29( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0K29( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 9 takes seventeen values by position: twelve descriptive fields
                     // first, then the five fields that delete also passes to cursor 10.
                     // Reordering this array changes which value binds to which column.
                     pr_default.execute(9, new Object[] {A263DiferenciasRutDealer, A264DiferenciasDealer, A261DiferenciasComision, A269DiferenciasCodColor, A270DiferenciasColor, A267DiferenciasCodigoModelo, A268DiferenciasModelo, A265DiferenciasFactura, A266DiferenciasFechaFactura, A273DiferenciasYearVehiculo, A272DiferenciasMotor, A260DiferenciasMarca, A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
                     pr_default.close(9);
                     // The table is flagged as updated in the smart cache right after the write
                     // and before the status is read, so the flag is set even when the check below
                     // reports a lock.
                     dsDefault.SmartCacheProvider.SetUpdated("DIFERENCIAS") ;
                     // Status 103 from cursor 9 is reported as a locked record. Because AnyError
                     // is then 1, the else branch below also adds the generic unexpected-error
                     // message, so a lock yields two messages.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DIFERENCIAS"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0K29( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // On success the row is read back by key so the form shows what was
                           // stored. The success text and code are then set for the
                           // end-of-transaction message.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption0K0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Runs whether or not a step inside failed, so the level is always closed out once the
            // extended-table check has passed.
            this.EndLevel0K29( ) ;
         }
         this.CloseExtendedTableCursors0K29( ) ;
      }

      protected void DeferredUpdate0K29( )
      {
      }

      /// <summary>
      /// Deletes the current row through cursor 10 and then moves the form to the next row. Mode is
      /// forced to "DLT" first so the checks and hooks run in delete mode. Unlike update, there is
      /// no extended-table check, and OnDeleteControls0K29 recomputes derived fields before the
      /// hooks run.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate0K29( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0K29( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls0K29( ) ;
            this.AfterConfirm0K29( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0K29( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 10 receives only Pais, CHASIS, CodDealer, PrecioMayor and PrecioMenor.
                  // These are the same five fields the scan cursor loads and the first five Z
                  // hidden fields carry.
                  pr_default.execute(10, new Object[] {A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("DIFERENCIAS") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After a delete the form advances. If move_next leaves RcdFound29 at 0,
                        // the fields are cleared and the form switches to insert mode; otherwise
                        // that row is loaded and the form switches to update mode.
                        move_next( ) ;
                        if ( RcdFound29 == 0 )
                        {
                           InitAll0K29( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption0K0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode chosen above is saved, forced back to "DLT" while EndLevel0K29 runs, then
         // restored. This way EndLevel0K29 sees delete mode while the client ends with INS or UPD.
         sMode29 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel0K29( ) ;
         Gx_mode = sMode29;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Recomputes the derived display fields from the current values before a delete: the invoice
      /// year, a Spanish month name, the brand name looked up by country and brand code, and the
      /// price difference. Nothing is computed if standaloneModal leaves AnyError above 0.
      /// </summary>
      protected void OnDeleteControls0K29( )
      {
         this.standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The year is cast to short, and the client receives it as trimmed text of up to 4
            // digits with no decimals.
            A362DiferenciasYear = (short)(DateTimeUtil.Year( A266DiferenciasFechaFactura));
            AssignAttri("", false, "A362DiferenciasYear", StringUtil.LTrimStr( (decimal)(A362DiferenciasYear), 4, 0));
            // Months are tested one at a time: month 1 gives "Enero", month 3 gives "Marzo", and
            // so on up to 12 for "Diciembre". Each test also requires the year to differ from
            // 1753, so any date in that year fails every test and reaches the final placeholder.
            if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 1 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
            {
               A361DiferenciasMes = "Enero";
               AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
            }
            else
            {
               if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 2 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
               {
                  A361DiferenciasMes = "Febrero";
                  AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
               }
               else
               {
                  if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 3 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                  {
                     A361DiferenciasMes = "Marzo";
                     AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                  }
                  else
                  {
                     if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 4 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                     {
                        A361DiferenciasMes = "Abril";
                        AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                     }
                     else
                     {
                        if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 5 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                        {
                           A361DiferenciasMes = "Mayo";
                           AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                        }
                        else
                        {
                           if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 6 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                           {
                              A361DiferenciasMes = "Junio";
                              AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                           }
                           else
                           {
                              if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 7 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                              {
                                 A361DiferenciasMes = "Julio";
                                 AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                              }
                              else
                              {
                                 if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 8 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                                 {
                                    A361DiferenciasMes = "Agosto";
                                    AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                 }
                                 else
                                 {
                                    if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 9 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                                    {
                                       A361DiferenciasMes = "Septiembre";
                                       AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                    }
                                    else
                                    {
                                       if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 10 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                                       {
                                          A361DiferenciasMes = "Octubre";
                                          AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                       }
                                       else
                                       {
                                          if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 11 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                                          {
                                             A361DiferenciasMes = "Noviembre";
                                             AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                          }
                                          else
                                          {
                                             if ( ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 12 ) && ! ( DateTimeUtil.Year( A266DiferenciasFechaFactura) == 1753 ) )
                                             {
                                                A361DiferenciasMes = "Diciembre";
                                                AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                             }
                                             else
                                             {
                                                // Reached only when the invoice year is 1753, since
                                                // every month from 1 to 12 is tested above.
                                                A361DiferenciasMes = "  -  ";
                                                AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            /* Using cursor T000K13 */
            pr_default.execute(11, new Object[] {A359DiferenciasPais, A260DiferenciasMarca});
            // Takes the first element of cursor 11's result, which is keyed by country and brand
            // code, together with its companion n360 flag.
            A360DiferenciasMarcaName = T000K13_A360DiferenciasMarcaName[0];
            n360DiferenciasMarcaName = T000K13_n360DiferenciasMarcaName[0];
            AssignAttri("", false, "A360DiferenciasMarcaName", A360DiferenciasMarcaName);
            pr_default.close(11);
            // The larger price minus the smaller: PrecioMayor 15000 and PrecioMenor 12000 give
            // 3000. If PrecioMenor were the larger, the result would be negative. It is sent as
            // trimmed text of up to 12 digits.
            A363DiferenciasPrecios = A275DiferenciasPrecioMayor-A274DiferenciasPrecioMenor;
            AssignAttri("", false, "A363DiferenciasPrecios", StringUtil.LTrimStr( (decimal)(A363DiferenciasPrecios), 12, 0));
         }
      }

      /// <summary>
      /// Closes out a transaction level. Cursor 0 is closed except in insert mode.
      /// BeforeComplete0K29 and ConfirmValues0K0 run only while no error is recorded, and trnEnded
      /// is set to 1 only on success. IsModified is cleared on every path.
      /// </summary>
      protected void EndLevel0K29( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            this.BeforeComplete0K29( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               this.ConfirmValues0K0( ) ;
            }
            trnEnded = 1;
         }
         IsModified = 0;
         // On error, context.wjLoc and nUserReturn are cleared, so anything a step above set in
         // them is dropped when the level ends in failure.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 and loads its first row into the five fields. RcdFound29 becomes 1 unless
      /// the status is 101, which is treated as no row. ScanNext0K29 advances this same cursor and
      /// ScanEnd0K29 closes it, so the three are used in that order.
      /// </summary>
      public void ScanStart0K29( )
      {
         /* Using cursor T000K14 */
         pr_default.execute(12);
         RcdFound29 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound29 = 1;
            // Each loaded value is also pushed to the client. The two prices are sent as trimmed
            // text of up to 12 digits with no decimals.
            A359DiferenciasPais = T000K14_A359DiferenciasPais[0];
            AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
            A271DiferenciasCHASIS = T000K14_A271DiferenciasCHASIS[0];
            AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
            A262DiferenciasCodDealer = T000K14_A262DiferenciasCodDealer[0];
            AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
            A275DiferenciasPrecioMayor = T000K14_A275DiferenciasPrecioMayor[0];
            AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
            A274DiferenciasPrecioMenor = T000K14_A274DiferenciasPrecioMenor[0];
            AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
         }
      }

      /// <summary>
      /// Reads the next row of cursor 12, which ScanStart0K29 opened, and fills the same five
      /// fields in the same way.
      /// </summary>
      protected void ScanNext0K29( )
      {
         pr_default.readNext(12);
         // RcdFound29 is reset before the status test. On status 101 it stays 0 and the previous
         // row's values remain in the fields.
         RcdFound29 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound29 = 1;
            A359DiferenciasPais = T000K14_A359DiferenciasPais[0];
            AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
            A271DiferenciasCHASIS = T000K14_A271DiferenciasCHASIS[0];
            AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
            A262DiferenciasCodDealer = T000K14_A262DiferenciasCodDealer[0];
            AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
            A275DiferenciasPrecioMayor = T000K14_A275DiferenciasPrecioMayor[0];
            AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
            A274DiferenciasPrecioMenor = T000K14_A274DiferenciasPrecioMenor[0];
            AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
         }
      }

      /// <summary>
      /// Closes cursor 12; use it once scanning is finished to release what ScanStart0K29 opened.
      /// </summary>
      protected void ScanEnd0K29( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Has no steps. Update0K29 and delete both call it after the concurrency check, and AnyError
      /// is tested right after.
      /// </summary>
      protected void AfterConfirm0K29( )
      {
      }

      protected void BeforeInsert0K29( )
      {
      }

      protected void BeforeUpdate0K29( )
      {
      }

      protected void BeforeDelete0K29( )
      {
      }

      protected void BeforeComplete0K29( )
      {
      }

      /// <summary>
      /// Has no steps. It is the first call in both Update0K29 and delete, so a check placed here
      /// that sets AnyError would stop either one.
      /// </summary>
      protected void BeforeValidate0K29( )
      {
      }

      /// <summary>
      /// Makes the form read-only by setting each of its 21 edit controls to disabled and sending
      /// the new Enabled value to the client as text. Both the field and the client property are
      /// set, so server state and page agree.
      /// </summary>
      protected void DisableAttributes0K29( )
      {
         edtDiferenciasPais_Enabled = 0;
         AssignProp("", false, edtDiferenciasPais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasPais_Enabled), 5, 0), true);
         edtDiferenciasCHASIS_Enabled = 0;
         AssignProp("", false, edtDiferenciasCHASIS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasCHASIS_Enabled), 5, 0), true);
         edtDiferenciasCodDealer_Enabled = 0;
         AssignProp("", false, edtDiferenciasCodDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasCodDealer_Enabled), 5, 0), true);
         edtDiferenciasRutDealer_Enabled = 0;
         AssignProp("", false, edtDiferenciasRutDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasRutDealer_Enabled), 5, 0), true);
         edtDiferenciasDealer_Enabled = 0;
         AssignProp("", false, edtDiferenciasDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasDealer_Enabled), 5, 0), true);
         edtDiferenciasComision_Enabled = 0;
         AssignProp("", false, edtDiferenciasComision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasComision_Enabled), 5, 0), true);
         edtDiferenciasCodColor_Enabled = 0;
         AssignProp("", false, edtDiferenciasCodColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasCodColor_Enabled), 5, 0), true);
         edtDiferenciasColor_Enabled = 0;
         AssignProp("", false, edtDiferenciasColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasColor_Enabled), 5, 0), true);
         edtDiferenciasCodigoModelo_Enabled = 0;
         AssignProp("", false, edtDiferenciasCodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasCodigoModelo_Enabled), 5, 0), true);
         edtDiferenciasModelo_Enabled = 0;
         AssignProp("", false, edtDiferenciasModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasModelo_Enabled), 5, 0), true);
         edtDiferenciasFactura_Enabled = 0;
         AssignProp("", false, edtDiferenciasFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasFactura_Enabled), 5, 0), true);
         edtDiferenciasFechaFactura_Enabled = 0;
         AssignProp("", false, edtDiferenciasFechaFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasFechaFactura_Enabled), 5, 0), true);
         edtDiferenciasYearVehiculo_Enabled = 0;
         AssignProp("", false, edtDiferenciasYearVehiculo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasYearVehiculo_Enabled), 5, 0), true);
         edtDiferenciasMarca_Enabled = 0;
         AssignProp("", false, edtDiferenciasMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasMarca_Enabled), 5, 0), true);
         edtDiferenciasMotor_Enabled = 0;
         AssignProp("", false, edtDiferenciasMotor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasMotor_Enabled), 5, 0), true);
         edtDiferenciasPrecioMayor_Enabled = 0;
         AssignProp("", false, edtDiferenciasPrecioMayor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasPrecioMayor_Enabled), 5, 0), true);
         edtDiferenciasPrecioMenor_Enabled = 0;
         AssignProp("", false, edtDiferenciasPrecioMenor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasPrecioMenor_Enabled), 5, 0), true);
         edtDiferenciasPrecios_Enabled = 0;
         AssignProp("", false, edtDiferenciasPrecios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasPrecios_Enabled), 5, 0), true);
         edtDiferenciasMarcaName_Enabled = 0;
         AssignProp("", false, edtDiferenciasMarcaName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasMarcaName_Enabled), 5, 0), true);
         edtDiferenciasMes_Enabled = 0;
         AssignProp("", false, edtDiferenciasMes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasMes_Enabled), 5, 0), true);
         edtDiferenciasYear_Enabled = 0;
         AssignProp("", false, edtDiferenciasYear_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDiferenciasYear_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0K29( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// EndLevel0K29 calls this only when no error is recorded; it has no steps.
      /// </summary>
      protected void ConfirmValues0K0( )
      {
      }

      /// <summary>
      /// Writes the page's meta and http-equiv headers from the form definition.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title to the opening form tag: title, optional base href,
      /// styles, script references, the body tag, and the form with its hidden event fields.
      /// toggleJsOutput is captured at the very end from isJsOutputEnabled.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty, so relative links then resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 whose reported version is exactly
         // "7.0". The scripts below are added for every browser.
         if ( ((context.GetBrowserType() == 1) || (context.GetBrowserType() == 5)) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         // The build number or cache-invalidation token in each script's query string changes the
         // URL when it changes, so browsers fetch a fresh copy instead of a cached one.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent. A background image is appended only when
         // Form.Background is not blank after right-trimming.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to diferencias.aspx. The three empty hidden fields that follow
         // carry the event name, grid id and row id on each post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("diferencias.aspx") + "\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Sets GXKey from the GX_SESSION_ID cookie, decrypted with the server key.
      /// SendCloseFormHiddens calls this before writing any hidden field.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the hidden fields posted back with the form: the Z-prefixed values, then
      /// IsConfirmed, IsModified, the current mode and vGXBSCREEN. Strings are right-trimmed.
      /// Numbers are formatted by NToC with a fixed length and zero decimals, then left-trimmed.
      /// The date uses DToC with "/" as separator.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z359DiferenciasPais", StringUtil.RTrim( Z359DiferenciasPais));
         GxWebStd.gx_hidden_field( context, "Z271DiferenciasCHASIS", StringUtil.RTrim( Z271DiferenciasCHASIS));
         GxWebStd.gx_hidden_field( context, "Z262DiferenciasCodDealer", StringUtil.RTrim( Z262DiferenciasCodDealer));
         GxWebStd.gx_hidden_field( context, "Z275DiferenciasPrecioMayor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z275DiferenciasPrecioMayor), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z274DiferenciasPrecioMenor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z274DiferenciasPrecioMenor), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z263DiferenciasRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z263DiferenciasRutDealer), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z264DiferenciasDealer", StringUtil.RTrim( Z264DiferenciasDealer));
         GxWebStd.gx_hidden_field( context, "Z261DiferenciasComision", StringUtil.RTrim( Z261DiferenciasComision));
         GxWebStd.gx_hidden_field( context, "Z269DiferenciasCodColor", StringUtil.RTrim( Z269DiferenciasCodColor));
         GxWebStd.gx_hidden_field( context, "Z270DiferenciasColor", StringUtil.RTrim( Z270DiferenciasColor));
         GxWebStd.gx_hidden_field( context, "Z267DiferenciasCodigoModelo", StringUtil.RTrim( Z267DiferenciasCodigoModelo));
         GxWebStd.gx_hidden_field( context, "Z268DiferenciasModelo", StringUtil.RTrim( Z268DiferenciasModelo));
         GxWebStd.gx_hidden_field( context, "Z265DiferenciasFactura", StringUtil.RTrim( Z265DiferenciasFactura));
         GxWebStd.gx_hidden_field( context, "Z266DiferenciasFechaFactura", context.localUtil.DToC( Z266DiferenciasFechaFactura, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z273DiferenciasYearVehiculo", StringUtil.RTrim( Z273DiferenciasYearVehiculo));
         GxWebStd.gx_hidden_field( context, "Z272DiferenciasMotor", StringUtil.RTrim( Z272DiferenciasMotor));
         GxWebStd.gx_hidden_field( context, "Z260DiferenciasMarca", StringUtil.RTrim( Z260DiferenciasMarca));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Mode carries Gx_mode as a hidden field, so it is posted back with the form on the next
         // request.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the form in a fixed order: hidden values, the focus control, the ajax encryption
      /// key, the security token, component objects, server commands and state. The closing form
      /// tag comes next, and the script includes come only after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup, then returns 1 for an ajax call and 0 otherwise, keeping the same
      /// value in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         if ( isAjaxCallMode( ) )
         {
            gxajaxcallmode = 1;
         }
         else
         {
            gxajaxcallmode = 0;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the output of Draw in a div whose class is "gx-ct-body" plus the form class with
      /// "-fx" appended. A blank Form.Class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute(context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event handling is passed entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always reports an enter event, which matches the data-HasEnter="true" attribute written on
      /// the body tag.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the same target the opening form tag posts to.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("diferencias.aspx") ;
      }

      /// <summary>
      /// Both the program name and the description return "Diferencias".
      /// </summary>
      public override String GetPgmname( )
      {
         return "Diferencias" ;
      }

      public override String GetPgmdesc( )
      {
         return "Diferencias" ;
      }

   }
}
