/*
 * Reads, checks and steps through rows of the Diferencias table, whose key has five parts: Pais,
 * CHASIS, CodDealer, PrecioMayor and PrecioMenor. getEqualNoModal first calls GetKey0K29 to see
 * whether the key exists, choosing insert or update mode. It then calls getByPrimaryKey, which
 * fills the key fields and plain fields and then calls Load0K29. Load0K29 fills the descriptive
 * fields and hands off to OnLoadActions0K29 for the derived year, month name and price difference.
 * CheckExtendedTable0K29 repeats those derivations after checking the brand lookup and the invoice
 * date range, and move_next advances the five key fields to the next row in key order.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public partial class diferencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the full row for the current five-part key through cursor 3 and copies each column
      /// into its A field. It passes each value to AssignAttri under the attribute's name, with
      /// numbers as left-trimmed strings and the invoice date in the 99/99/99 picture. The derived
      /// fields are recomputed whether or not a row was found.
      /// </summary>
      protected void Load0K29( )
      {
         /* Using cursor T000K5 */
         pr_default.execute(3, new Object[] {A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
         // Cursor status 101 is treated here and throughout as "no row", so every assignment in
         // this block runs only when the key matched a row.
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Marks the row as found so callers can tell a loaded row from an empty one.
            RcdFound29 = 1;
            A263DiferenciasRutDealer = T000K5_A263DiferenciasRutDealer[0];
            // The RUT is sent as a trimmed number string of at most 10 digits, so the value
            // 76543210 is sent as "76543210" with no padding.
            AssignAttri("", false, "A263DiferenciasRutDealer", StringUtil.LTrimStr( (decimal)(A263DiferenciasRutDealer), 10, 0));
            A264DiferenciasDealer = T000K5_A264DiferenciasDealer[0];
            AssignAttri("", false, "A264DiferenciasDealer", A264DiferenciasDealer);
            A261DiferenciasComision = T000K5_A261DiferenciasComision[0];
            AssignAttri("", false, "A261DiferenciasComision", A261DiferenciasComision);
            A269DiferenciasCodColor = T000K5_A269DiferenciasCodColor[0];
            AssignAttri("", false, "A269DiferenciasCodColor", A269DiferenciasCodColor);
            A270DiferenciasColor = T000K5_A270DiferenciasColor[0];
            AssignAttri("", false, "A270DiferenciasColor", A270DiferenciasColor);
            A267DiferenciasCodigoModelo = T000K5_A267DiferenciasCodigoModelo[0];
            AssignAttri("", false, "A267DiferenciasCodigoModelo", A267DiferenciasCodigoModelo);
            A268DiferenciasModelo = T000K5_A268DiferenciasModelo[0];
            AssignAttri("", false, "A268DiferenciasModelo", A268DiferenciasModelo);
            A265DiferenciasFactura = T000K5_A265DiferenciasFactura[0];
            AssignAttri("", false, "A265DiferenciasFactura", A265DiferenciasFactura);
            A266DiferenciasFechaFactura = T000K5_A266DiferenciasFechaFactura[0];
            // The invoice date is formatted with the 99/99/99 picture, giving two digits each for
            // day or month and for the year.
            AssignAttri("", false, "A266DiferenciasFechaFactura", context.localUtil.Format(A266DiferenciasFechaFactura, "99/99/99"));
            A273DiferenciasYearVehiculo = T000K5_A273DiferenciasYearVehiculo[0];
            AssignAttri("", false, "A273DiferenciasYearVehiculo", A273DiferenciasYearVehiculo);
            A272DiferenciasMotor = T000K5_A272DiferenciasMotor[0];
            AssignAttri("", false, "A272DiferenciasMotor", A272DiferenciasMotor);
            A360DiferenciasMarcaName = T000K5_A360DiferenciasMarcaName[0];
            // The brand name has its own null flag from the cursor, read alongside it so that a
            // null name can be told apart from an empty one.
            n360DiferenciasMarcaName = T000K5_n360DiferenciasMarcaName[0];
            AssignAttri("", false, "A360DiferenciasMarcaName", A360DiferenciasMarcaName);
            A260DiferenciasMarca = T000K5_A260DiferenciasMarca[0];
            AssignAttri("", false, "A260DiferenciasMarca", A260DiferenciasMarca);
            ZM0K29( -6) ;
         }
         // Cursor 3 is closed before the derived values are computed, because OnLoadActions0K29
         // uses only fields already in memory.
         pr_default.close(3);
         // Runs even when no row was found, so the derived fields are then computed from whatever
         // values the A fields still hold.
         OnLoadActions0K29( ) ;
      }

      /// <summary>
      /// Computes the three derived fields from stored ones: the invoice year, the Spanish month
      /// name and the gap between the two prices. CheckExtendedTable0K29 repeats the same steps, so
      /// a change to one copy of these rules needs the same change in the other.
      /// </summary>
      protected void OnLoadActions0K29( )
      {
         // The year is taken straight from the invoice date, so 2021-03-15 gives 2021, shown as a
         // string of at most 4 digits.
         A362DiferenciasYear = (short)(DateTimeUtil.Year( A266DiferenciasFechaFactura));
         AssignAttri("", false, "A362DiferenciasYear", StringUtil.LTrimStr( (decimal)(A362DiferenciasYear), 4, 0));
         // Each branch tests one month number and also requires a year other than 1753. Month 1
         // with year 2021 gives "Enero", while any date in 1753 falls through every test to the
         // final fallback.
         if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 1 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
         {
            A361DiferenciasMes = "Enero";
            AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
         }
         else
         {
            if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 2 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
            {
               A361DiferenciasMes = "Febrero";
               AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
            }
            else
            {
               if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 3 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
               {
                  A361DiferenciasMes = "Marzo";
                  AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
               }
               else
               {
                  if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 4 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                  {
                     A361DiferenciasMes = "Abril";
                     AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                  }
                  else
                  {
                     if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 5 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                     {
                        A361DiferenciasMes = "Mayo";
                        AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                     }
                     else
                     {
                        if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 6 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                        {
                           A361DiferenciasMes = "Junio";
                           AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                        }
                        else
                        {
                           if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 7 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                           {
                              A361DiferenciasMes = "Julio";
                              AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                           }
                           else
                           {
                              if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 8 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                              {
                                 A361DiferenciasMes = "Agosto";
                                 AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                              }
                              else
                              {
                                 if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 9 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                 {
                                    A361DiferenciasMes = "Septiembre";
                                    AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                 }
                                 else
                                 {
                                    if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 10 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                    {
                                       A361DiferenciasMes = "Octubre";
                                       AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                    }
                                    else
                                    {
                                       if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 11 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                       {
                                          A361DiferenciasMes = "Noviembre";
                                          AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                       }
                                       else
                                       {
                                          if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 12 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                          {
                                             A361DiferenciasMes = "Diciembre";
                                             AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                          }
                                          else
                                          {
                                             // Reached when the month is outside 1 to 12 or the
                                             // year is 1753, for example 1753-05-10. The month
                                             // name is then set to the placeholder "  -  ", while
                                             // the year field still shows 1753.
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
         // The price difference is the larger-price field minus the smaller-price field, for
         // example 15000000 - 14200000 = 800000. Nothing here enforces the order, so the result is
         // negative if PrecioMenor exceeds PrecioMayor.
         A363DiferenciasPrecios = A275DiferenciasPrecioMayor-A274DiferenciasPrecioMenor;
         // Formatted as a trimmed string of at most 12 digits, matching the picture used for the
         // two price key fields.
         AssignAttri("", false, "A363DiferenciasPrecios", StringUtil.LTrimStr( (decimal)(A363DiferenciasPrecios), 12, 0));
      }

      /// <summary>
      /// Validates the row against related data and field ranges, then recomputes the derived
      /// fields. Any failure adds a message to GX_msglist, sets AnyError to 1 and moves focus to
      /// the related control, and checking continues past the failure.
      /// </summary>
      protected void CheckExtendedTable0K29( )
      {
         // nIsDirty_29 stays 0 through standaloneModal, the brand lookup and the date check. It is
         // set to 1 before each derived field is assigned.
         nIsDirty_29 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000K4 */
         pr_default.execute(2, new Object[] {A359DiferenciasPais, A260DiferenciasMarca});
         // A missing Pais/Marca pair is reported against the Marca control of the current grid
         // row, since the control name ends with sGXsfl_29_idx. Focus still goes to the Pais
         // field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GXCCtl = "DIFERENCIASMARCA_" + sGXsfl_29_idx;
            GX_msglist.addItem("No existe 'Pais Diferencias'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDiferenciasPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The brand name and its null flag are copied from the lookup result right after the
         // existence check.
         A360DiferenciasMarcaName = T000K4_A360DiferenciasMarcaName[0];
         n360DiferenciasMarcaName = T000K4_n360DiferenciasMarcaName[0];
         AssignAttri("", false, "A360DiferenciasMarcaName", A360DiferenciasMarcaName);
         pr_default.close(2);
         // Accepts the empty date DateTime.MinValue or any date on or after 1753-01-01. A date of
         // 1700-03-01 fails and raises the out-of-range message against the invoice-date control
         // of the current grid row.
         if ( ! ( DateTime.MinValue == A266DiferenciasFechaFactura || ( A266DiferenciasFechaFactura >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GXCCtl = "DIFERENCIASFECHAFACTURA_" + sGXsfl_29_idx;
            GX_msglist.addItem("Campo Diferencias Fecha Factura fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDiferenciasFechaFactura_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_29 = 1;
         // Same year derivation as in OnLoadActions0K29. It runs even if an error was raised
         // above, so the derived fields always reflect the current date value.
         A362DiferenciasYear = (short)(DateTimeUtil.Year( A266DiferenciasFechaFactura));
         AssignAttri("", false, "A362DiferenciasYear", StringUtil.LTrimStr( (decimal)(A362DiferenciasYear), 4, 0));
         // The month chain matches OnLoadActions0K29 branch for branch. The only difference is
         // that each branch also sets nIsDirty_29 to 1.
         if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 1 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
         {
            nIsDirty_29 = 1;
            A361DiferenciasMes = "Enero";
            AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
         }
         else
         {
            if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 2 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
            {
               nIsDirty_29 = 1;
               A361DiferenciasMes = "Febrero";
               AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
            }
            else
            {
               if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 3 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
               {
                  nIsDirty_29 = 1;
                  A361DiferenciasMes = "Marzo";
                  AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
               }
               else
               {
                  if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 4 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                  {
                     nIsDirty_29 = 1;
                     A361DiferenciasMes = "Abril";
                     AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                  }
                  else
                  {
                     if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 5 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                     {
                        nIsDirty_29 = 1;
                        A361DiferenciasMes = "Mayo";
                        AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                     }
                     else
                     {
                        if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 6 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                        {
                           nIsDirty_29 = 1;
                           A361DiferenciasMes = "Junio";
                           AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                        }
                        else
                        {
                           if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 7 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                           {
                              nIsDirty_29 = 1;
                              A361DiferenciasMes = "Julio";
                              AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                           }
                           else
                           {
                              if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 8 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                              {
                                 nIsDirty_29 = 1;
                                 A361DiferenciasMes = "Agosto";
                                 AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                              }
                              else
                              {
                                 if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 9 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                 {
                                    nIsDirty_29 = 1;
                                    A361DiferenciasMes = "Septiembre";
                                    AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                 }
                                 else
                                 {
                                    if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 10 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                    {
                                       nIsDirty_29 = 1;
                                       A361DiferenciasMes = "Octubre";
                                       AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                    }
                                    else
                                    {
                                       if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 11 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                       {
                                          nIsDirty_29 = 1;
                                          A361DiferenciasMes = "Noviembre";
                                          AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                       }
                                       else
                                       {
                                          if ( DateTimeUtil.Month( A266DiferenciasFechaFactura) == 12 && ( DateTimeUtil.Year( A266DiferenciasFechaFactura) != 1753 ) )
                                          {
                                             nIsDirty_29 = 1;
                                             A361DiferenciasMes = "Diciembre";
                                             AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
                                          }
                                          else
                                          {
                                             nIsDirty_29 = 1;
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
         nIsDirty_29 = 1;
         // Same difference as in OnLoadActions0K29: PrecioMayor minus PrecioMenor, for example 500
         // - 350 = 150.
         A363DiferenciasPrecios = A275DiferenciasPrecioMayor-A274DiferenciasPrecioMenor;
         AssignAttri("", false, "A363DiferenciasPrecios", StringUtil.LTrimStr( (decimal)(A363DiferenciasPrecios), 12, 0));
      }

      /// <summary>
      /// Closes cursor 2, the Pais/Marca lookup that CheckExtendedTable0K29 opens.
      /// </summary>
      protected void CloseExtendedTableCursors0K29( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup for one Pais and Marca pair with cursor 4. It raises the same not-found
      /// error as CheckExtendedTable0K29 and writes the brand name into the response as a small
      /// array literal.
      /// </summary>
      protected void gxLoad_7( string A359DiferenciasPais ,
                               string A260DiferenciasMarca )
      {
         /* Using cursor T000K6 */
         pr_default.execute(4, new Object[] {A359DiferenciasPais, A260DiferenciasMarca});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GXCCtl = "DIFERENCIASMARCA_" + sGXsfl_29_idx;
            GX_msglist.addItem("No existe 'Pais Diferencias'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDiferenciasPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A360DiferenciasMarcaName = T000K6_A360DiferenciasMarcaName[0];
         n360DiferenciasMarcaName = T000K6_n360DiferenciasMarcaName[0];
         AssignAttri("", false, "A360DiferenciasMarcaName", A360DiferenciasMarcaName);
         // With headers set, the body is built piece by piece. A found brand "ABC" gives
         // [["ABC"]], and a missing pair gives [["..."],101], which carries the not-found status
         // after the name array.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // The name is right-trimmed and then escaped with EncodeJSConstant before being quoted.
         // Trailing padding never reaches the output, and quotes inside the name cannot break the
         // array literal.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A360DiferenciasMarcaName))+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         // The cursor is closed only after the second status test, because that test still reads
         // cursor 4's status.
         pr_default.close(4);
      }

      /// <summary>
      /// Only checks whether a row with the current five-part key exists, using cursor 5. It sets
      /// RcdFound29 to 1 or 0 and copies no columns.
      /// </summary>
      protected void GetKey0K29( )
      {
         /* Using cursor T000K7 */
         pr_default.execute(5, new Object[] {A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound29 = 1;
         }
         else
         {
            RcdFound29 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the row for the current key with cursor 1 and copies every column, including the key
      /// fields, into the A fields. It then runs the display load. When no row exists, it calls
      /// InitializeNonKey0K29 and standaloneModal under the same temporary mode switch.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000K3 */
         pr_default.execute(1, new Object[] {A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM0K29 is called with 6 here, before any column is copied. Load0K29 calls it with -6
            // after copying its columns.
            ZM0K29( 6) ;
            RcdFound29 = 1;
            A271DiferenciasCHASIS = T000K3_A271DiferenciasCHASIS[0];
            AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
            A262DiferenciasCodDealer = T000K3_A262DiferenciasCodDealer[0];
            AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
            A275DiferenciasPrecioMayor = T000K3_A275DiferenciasPrecioMayor[0];
            AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
            A274DiferenciasPrecioMenor = T000K3_A274DiferenciasPrecioMenor[0];
            AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
            A263DiferenciasRutDealer = T000K3_A263DiferenciasRutDealer[0];
            AssignAttri("", false, "A263DiferenciasRutDealer", StringUtil.LTrimStr( (decimal)(A263DiferenciasRutDealer), 10, 0));
            A264DiferenciasDealer = T000K3_A264DiferenciasDealer[0];
            AssignAttri("", false, "A264DiferenciasDealer", A264DiferenciasDealer);
            A261DiferenciasComision = T000K3_A261DiferenciasComision[0];
            AssignAttri("", false, "A261DiferenciasComision", A261DiferenciasComision);
            A269DiferenciasCodColor = T000K3_A269DiferenciasCodColor[0];
            AssignAttri("", false, "A269DiferenciasCodColor", A269DiferenciasCodColor);
            A270DiferenciasColor = T000K3_A270DiferenciasColor[0];
            AssignAttri("", false, "A270DiferenciasColor", A270DiferenciasColor);
            A267DiferenciasCodigoModelo = T000K3_A267DiferenciasCodigoModelo[0];
            AssignAttri("", false, "A267DiferenciasCodigoModelo", A267DiferenciasCodigoModelo);
            A268DiferenciasModelo = T000K3_A268DiferenciasModelo[0];
            AssignAttri("", false, "A268DiferenciasModelo", A268DiferenciasModelo);
            A265DiferenciasFactura = T000K3_A265DiferenciasFactura[0];
            AssignAttri("", false, "A265DiferenciasFactura", A265DiferenciasFactura);
            A266DiferenciasFechaFactura = T000K3_A266DiferenciasFechaFactura[0];
            AssignAttri("", false, "A266DiferenciasFechaFactura", context.localUtil.Format(A266DiferenciasFechaFactura, "99/99/99"));
            A273DiferenciasYearVehiculo = T000K3_A273DiferenciasYearVehiculo[0];
            AssignAttri("", false, "A273DiferenciasYearVehiculo", A273DiferenciasYearVehiculo);
            A272DiferenciasMotor = T000K3_A272DiferenciasMotor[0];
            AssignAttri("", false, "A272DiferenciasMotor", A272DiferenciasMotor);
            A359DiferenciasPais = T000K3_A359DiferenciasPais[0];
            AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
            A260DiferenciasMarca = T000K3_A260DiferenciasMarca[0];
            AssignAttri("", false, "A260DiferenciasMarca", A260DiferenciasMarca);
            // The Z fields take a copy of the five key values just read, so they hold the key of
            // the loaded row even if the A key fields are later changed.
            Z359DiferenciasPais = A359DiferenciasPais;
            Z271DiferenciasCHASIS = A271DiferenciasCHASIS;
            Z262DiferenciasCodDealer = A262DiferenciasCodDealer;
            Z275DiferenciasPrecioMayor = A275DiferenciasPrecioMayor;
            Z274DiferenciasPrecioMenor = A274DiferenciasPrecioMenor;
            // The caller's mode is saved in sMode29 and replaced by "DSP" while standaloneModal
            // and Load0K29 run. It is restored afterwards, so a caller that chose "INS" or "UPD"
            // gets that mode back.
            sMode29 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0K29( ) ;
            // Any error raised during the load makes the row count as not found, and
            // InitializeNonKey0K29 is then called on the non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound29 = 0;
               InitializeNonKey0K29( ) ;
            }
            Gx_mode = sMode29;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no matching row, the same save, switch to "DSP", call standaloneModal and
            // restore sequence runs. Load0K29 is skipped.
            RcdFound29 = 0;
            InitializeNonKey0K29( ) ;
            sMode29 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode29;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, after the found and not-found handling.
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from whether the key exists and then loads the row. An unknown key gives
      /// "INS" and an existing one gives "UPD". GetKey0K29 must run first, because its RcdFound29
      /// decides the mode before getByPrimaryKey overwrites that flag.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0K29( ) ;
         if ( RcdFound29 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Called in both modes. For "INS" it runs its not-found branch, so standaloneModal still
         // runs with the mode restored to "INS".
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the five key fields to the row that follows the current key, comparing in order
      /// Pais, CHASIS, CodDealer, PrecioMayor and then PrecioMenor. RcdFound29 ends as 1 only when
      /// such a row was copied in.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first, so an empty cursor or a run past the last row leaves the flag at 0 and
         // the key fields unchanged.
         RcdFound29 = 0;
         /* Using cursor T000K8 */
         pr_default.execute(6, new Object[] {A359DiferenciasPais, A271DiferenciasCHASIS, A262DiferenciasCodDealer, A275DiferenciasPrecioMayor, A274DiferenciasPrecioMenor});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips every cursor row whose key sorts before the current key. Because && binds
            // tighter than ||, each clause requires all earlier key parts to be equal and one
            // later part to be smaller. With current key (CL, X1, D1, 100, 50), the row (CL, X1,
            // D1, 100, 40) is skipped.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) < 0 ) || ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) < 0 ) || ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K8_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) < 0 ) || ( StringUtil.StrCmp(T000K8_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K8_A275DiferenciasPrecioMayor[0] < A275DiferenciasPrecioMayor ) || ( T000K8_A275DiferenciasPrecioMayor[0] == A275DiferenciasPrecioMayor ) && ( StringUtil.StrCmp(T000K8_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K8_A274DiferenciasPrecioMenor[0] < A274DiferenciasPrecioMenor ) ) )
            {
               pr_default.readNext(6);
            }
            // Accepts the row the loop stopped on only if its key sorts strictly after the current
            // one. Continuing the example, (CL, X1, D1, 100, 60) or (CL, X2, A0, 1, 1) would be
            // taken.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) > 0 ) || ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) > 0 ) || ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( StringUtil.StrCmp(T000K8_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) > 0 ) || ( StringUtil.StrCmp(T000K8_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K8_A275DiferenciasPrecioMayor[0] > A275DiferenciasPrecioMayor ) || ( T000K8_A275DiferenciasPrecioMayor[0] == A275DiferenciasPrecioMayor ) && ( StringUtil.StrCmp(T000K8_A262DiferenciasCodDealer[0], A262DiferenciasCodDealer) == 0 ) && ( StringUtil.StrCmp(T000K8_A271DiferenciasCHASIS[0], A271DiferenciasCHASIS) == 0 ) && ( StringUtil.StrCmp(T000K8_A359DiferenciasPais[0], A359DiferenciasPais) == 0 ) && ( T000K8_A274DiferenciasPrecioMenor[0] > A274DiferenciasPrecioMenor ) ) )
            {
               // All five key parts are copied from the accepted row, and the two prices are sent
               // as trimmed strings of at most 12 digits. Only the key changes here, so the rest
               // of the row must be loaded with getByPrimaryKey.
               A359DiferenciasPais = T000K8_A359DiferenciasPais[0];
               AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
               A271DiferenciasCHASIS = T000K8_A271DiferenciasCHASIS[0];
               AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
               A262DiferenciasCodDealer = T000K8_A262DiferenciasCodDealer[0];
               AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
               A275DiferenciasPrecioMayor = T000K8_A275DiferenciasPrecioMayor[0];
               AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
               A274DiferenciasPrecioMenor = T000K8_A274DiferenciasPrecioMenor[0];
               AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
               RcdFound29 = 1;
            }
         }
         // Cursor 6 is closed whether or not a next row was found.
         pr_default.close(6);
      }
   }
}
