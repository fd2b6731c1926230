/*
 * Loads, checks and steps through records identified by the key GarantiaPais, GarantiaCHASIS and
 * GarantiaAaK, keeping each value in an A-prefixed field and passing it to the page through
 * AssignAttri. getEqualNoModal checks whether the key exists with GetKey0J28, sets Gx_mode to INS
 * or UPD, and then calls getByPrimaryKey. That method reads the row and reloads it through
 * Load0J28, whose OnLoadActions0J28 derives the month name and year from GarantiaAaK.
 * CheckExtendedTable0J28 validates the Pais/Marca lookup and the two dates, and derives the same
 * values. These methods share RcdFound28, AnyError, Gx_mode and the numbered cursor slots of
 * pr_default, and each method closes the slot it opens.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class garantia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the non-key columns for the current key through cursor slot 3. RcdFound28 is set to
      /// 1 only when a row comes back. With no row, the A fields keep their previous values and
      /// RcdFound28 is left unchanged. OnLoadActions0J28 runs in both cases, so the month and year
      /// are derived from whatever GarantiaAaK currently holds.
      /// </summary>
      protected void Load0J28( )
      {
         /* Using cursor T000J5 */
         pr_default.execute(3, new Object[] {A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
         // Throughout this code, a cursor status of 101 is treated as "no row"; any other status
         // means the buffers at index 0 hold a row.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound28 = 1;
            A334GarantiaCodColor = T000J5_A334GarantiaCodColor[0];
            AssignAttri("", false, "A334GarantiaCodColor", A334GarantiaCodColor);
            A327GarantiaCodDealer = T000J5_A327GarantiaCodDealer[0];
            AssignAttri("", false, "A327GarantiaCodDealer", A327GarantiaCodDealer);
            A332GarantiaCodigoModelo = T000J5_A332GarantiaCodigoModelo[0];
            AssignAttri("", false, "A332GarantiaCodigoModelo", A332GarantiaCodigoModelo);
            A335GarantiaColor = T000J5_A335GarantiaColor[0];
            AssignAttri("", false, "A335GarantiaColor", A335GarantiaColor);
            A326GarantiaComision = T000J5_A326GarantiaComision[0];
            AssignAttri("", false, "A326GarantiaComision", A326GarantiaComision);
            A329GarantiaDealer = T000J5_A329GarantiaDealer[0];
            AssignAttri("", false, "A329GarantiaDealer", A329GarantiaDealer);
            A330GarantiaFactura = T000J5_A330GarantiaFactura[0];
            AssignAttri("", false, "A330GarantiaFactura", A330GarantiaFactura);
            A331GarantiaFechaFactura = T000J5_A331GarantiaFechaFactura[0];
            // Dates are sent to the page formatted with the 99/99/99 mask rather than as raw
            // values.
            AssignAttri("", false, "A331GarantiaFechaFactura", context.localUtil.Format(A331GarantiaFechaFactura, "99/99/99"));
            A341GarantiaHomologado = T000J5_A341GarantiaHomologado[0];
            // Numbers are sent as left-trimmed text of a fixed width with no decimals. For
            // example, 250 with width 10 becomes "250".
            AssignAttri("", false, "A341GarantiaHomologado", StringUtil.LTrimStr( (decimal)(A341GarantiaHomologado), 10, 0));
            A338GarantiaMJGI = T000J5_A338GarantiaMJGI[0];
            AssignAttri("", false, "A338GarantiaMJGI", A338GarantiaMJGI);
            A333GarantiaModelo = T000J5_A333GarantiaModelo[0];
            AssignAttri("", false, "A333GarantiaModelo", A333GarantiaModelo);
            A337GarantiaMotor = T000J5_A337GarantiaMotor[0];
            AssignAttri("", false, "A337GarantiaMotor", A337GarantiaMotor);
            A328GarantiaRutDealer = T000J5_A328GarantiaRutDealer[0];
            AssignAttri("", false, "A328GarantiaRutDealer", StringUtil.LTrimStr( (decimal)(A328GarantiaRutDealer), 10, 0));
            A339GarantiaValorAproximado = T000J5_A339GarantiaValorAproximado[0];
            AssignAttri("", false, "A339GarantiaValorAproximado", StringUtil.LTrimStr( (decimal)(A339GarantiaValorAproximado), 12, 0));
            A340GarantiaValorFacturado = T000J5_A340GarantiaValorFacturado[0];
            AssignAttri("", false, "A340GarantiaValorFacturado", StringUtil.LTrimStr( (decimal)(A340GarantiaValorFacturado), 12, 0));
            A358GarantiaMarcaName = T000J5_A358GarantiaMarcaName[0];
            // The n358 flag is copied from the same row as the name so that the two stay in step.
            n358GarantiaMarcaName = T000J5_n358GarantiaMarcaName[0];
            AssignAttri("", false, "A358GarantiaMarcaName", A358GarantiaMarcaName);
            A325GarantiaMarca = T000J5_A325GarantiaMarca[0];
            AssignAttri("", false, "A325GarantiaMarca", A325GarantiaMarca);
            // ZM0J28 is called with -6 here, after the fields are filled; getByPrimaryKey calls it
            // with 6 before copying its row.
            ZM0J28( -6) ;
         }
         // The cursor is closed before the derivations run, so slot 3 is free for the next read.
         pr_default.close(3);
         OnLoadActions0J28( ) ;
      }

      /// <summary>
      /// Derives GarantiaMes (a Spanish month name) and GarantiaYear from GarantiaAaK and publishes
      /// both. For example, 15 March 2021 gives "Marzo" and 2021.
      /// </summary>
      protected void OnLoadActions0J28( )
      {
         // The branches test months 1 to 12 in order, and each one also requires that the year is
         // not 1753. Any date in 1753, whatever its month, falls through to the "  -  "
         // placeholder, as does a month value outside 1 to 12.
         if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 1 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
         {
            A357GarantiaMes = "Enero";
            AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
         }
         else
         {
            if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 2 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
            {
               A357GarantiaMes = "Febrero";
               AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
            }
            else
            {
               if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 3 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
               {
                  A357GarantiaMes = "Marzo";
                  AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
               }
               else
               {
                  if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 4 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                  {
                     A357GarantiaMes = "Abril";
                     AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                  }
                  else
                  {
                     if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 5 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                     {
                        A357GarantiaMes = "Mayo";
                        AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                     }
                     else
                     {
                        if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 6 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                        {
                           A357GarantiaMes = "Junio";
                           AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                        }
                        else
                        {
                           if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 7 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                           {
                              A357GarantiaMes = "Julio";
                              AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                           }
                           else
                           {
                              if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 8 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                              {
                                 A357GarantiaMes = "Agosto";
                                 AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                              }
                              else
                              {
                                 if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 9 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                 {
                                    A357GarantiaMes = "Septiembre";
                                    AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                 }
                                 else
                                 {
                                    if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 10 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                    {
                                       A357GarantiaMes = "Octubre";
                                       AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                    }
                                    else
                                    {
                                       if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 11 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                       {
                                          A357GarantiaMes = "Noviembre";
                                          AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                       }
                                       else
                                       {
                                          if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 12 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                          {
                                             A357GarantiaMes = "Diciembre";
                                             AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                          }
                                          else
                                          {
                                             // This is the fallback shared by the year-1753 case
                                             // and any month value that no branch above matched.
                                             A357GarantiaMes = "  -  ";
                                             AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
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
         // The year is taken even when the month name is the placeholder, so a date in 1753 still
         // yields 1753. The value is cast to short and published as text of width 4.
         A356GarantiaYear = (short)(DateTimeUtil.Year( A342GarantiaAaK));
         AssignAttri("", false, "A356GarantiaYear", StringUtil.LTrimStr( (decimal)(A356GarantiaYear), 4, 0));
      }

      /// <summary>
      /// Validates the record and recomputes derived values. Each failed check adds a message to
      /// GX_msglist, sets AnyError to 1 and moves focus to the control involved. Later checks still
      /// run after a failure, so several messages can build up, and the last failing check decides
      /// where focus ends.
      /// </summary>
      protected void CheckExtendedTable0J28( )
      {
         // nIsDirty_28 starts at 0. Every month branch below sets it to 1, and the year step sets
         // it again, so it always ends at 1.
         nIsDirty_28 = 0;
         // Gx_BScreen is set to 1 and published before standaloneModal runs.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000J4 */
         pr_default.execute(2, new Object[] {A355GarantiaPais, A325GarantiaMarca});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // The message is tagged with the GARANTIAMARCA field, while focus goes to the Pais
            // control.
            GX_msglist.addItem("No existe 'Pais Garantia'.", "ForeignKeyNotFound", 1, "GARANTIAMARCA");
            AnyError = 1;
            GX_FocusControl = edtGarantiaPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A358GarantiaMarcaName = T000J4_A358GarantiaMarcaName[0];
         n358GarantiaMarcaName = T000J4_n358GarantiaMarcaName[0];
         AssignAttri("", false, "A358GarantiaMarcaName", A358GarantiaMarcaName);
         // Slot 2 is closed here. CloseExtendedTableCursors0J28 closes the same slot when it is
         // called.
         pr_default.close(2);
         // An empty date (DateTime.MinValue) skips this check. Otherwise, times are stripped and
         // the date must not be earlier than 1 January 1753. For example, 1 May 1700 is flagged
         // and 1 January 1753 passes.
         if ( ! (DateTime.MinValue==A342GarantiaAaK) && ( DateTimeUtil.ResetTime ( A342GarantiaAaK ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Garantia Aa K fuera de rango", "OutOfRange", 1, "GARANTIAAAK");
            AnyError = 1;
            GX_FocusControl = edtGarantiaAaK_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Uses the same month-name rule as OnLoadActions0J28, including the "  -  " result for
         // year 1753. It also marks the record dirty in every branch.
         if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 1 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
         {
            nIsDirty_28 = 1;
            A357GarantiaMes = "Enero";
            AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
         }
         else
         {
            if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 2 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
            {
               nIsDirty_28 = 1;
               A357GarantiaMes = "Febrero";
               AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
            }
            else
            {
               if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 3 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
               {
                  nIsDirty_28 = 1;
                  A357GarantiaMes = "Marzo";
                  AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
               }
               else
               {
                  if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 4 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                  {
                     nIsDirty_28 = 1;
                     A357GarantiaMes = "Abril";
                     AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                  }
                  else
                  {
                     if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 5 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                     {
                        nIsDirty_28 = 1;
                        A357GarantiaMes = "Mayo";
                        AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                     }
                     else
                     {
                        if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 6 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                        {
                           nIsDirty_28 = 1;
                           A357GarantiaMes = "Junio";
                           AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                        }
                        else
                        {
                           if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 7 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                           {
                              nIsDirty_28 = 1;
                              A357GarantiaMes = "Julio";
                              AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                           }
                           else
                           {
                              if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 8 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                              {
                                 nIsDirty_28 = 1;
                                 A357GarantiaMes = "Agosto";
                                 AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                              }
                              else
                              {
                                 if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 9 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                 {
                                    nIsDirty_28 = 1;
                                    A357GarantiaMes = "Septiembre";
                                    AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                 }
                                 else
                                 {
                                    if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 10 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                    {
                                       nIsDirty_28 = 1;
                                       A357GarantiaMes = "Octubre";
                                       AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                    }
                                    else
                                    {
                                       if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 11 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                       {
                                          nIsDirty_28 = 1;
                                          A357GarantiaMes = "Noviembre";
                                          AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                       }
                                       else
                                       {
                                          if ( ( DateTimeUtil.Month( A342GarantiaAaK) == 12 ) && ! ( DateTimeUtil.Year( A342GarantiaAaK) == 1753 ) )
                                          {
                                             nIsDirty_28 = 1;
                                             A357GarantiaMes = "Diciembre";
                                             AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                          }
                                          else
                                          {
                                             nIsDirty_28 = 1;
                                             A357GarantiaMes = "  -  ";
                                             AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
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
         // The year is recomputed on every call, whichever month branch was taken.
         nIsDirty_28 = 1;
         A356GarantiaYear = (short)(DateTimeUtil.Year( A342GarantiaAaK));
         AssignAttri("", false, "A356GarantiaYear", StringUtil.LTrimStr( (decimal)(A356GarantiaYear), 4, 0));
         // The invoice date follows the same range rule as GarantiaAaK: an empty date is skipped,
         // and a date before 1 January 1753 is an error, with focus on the invoice date control.
         if ( ! (DateTime.MinValue==A331GarantiaFechaFactura) && ( DateTimeUtil.ResetTime ( A331GarantiaFechaFactura ) < DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Garantia Fecha Factura fuera de rango", "OutOfRange", 1, "GARANTIAFECHAFACTURA");
            AnyError = 1;
            GX_FocusControl = edtGarantiaFechaFactura_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor slot 2, the slot that CheckExtendedTable0J28 opens for the Pais/Marca
      /// lookup.
      /// </summary>
      protected void CloseExtendedTableCursors0J28( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup for one Pais/Marca pair by writing a small array as the response body
      /// instead of updating the page. It uses cursor slot 4. On a miss, it also adds the same
      /// ForeignKeyNotFound message as CheckExtendedTable0J28.
      /// </summary>
      protected void gxLoad_7( string A355GarantiaPais ,
                               string A325GarantiaMarca )
      {
         /* Using cursor T000J6 */
         pr_default.execute(4, new Object[] {A355GarantiaPais, A325GarantiaMarca});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais Garantia'.", "ForeignKeyNotFound", 1, "GARANTIAMARCA");
            AnyError = 1;
            GX_FocusControl = edtGarantiaPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A358GarantiaMarcaName = T000J6_A358GarantiaMarcaName[0];
         n358GarantiaMarcaName = T000J6_n358GarantiaMarcaName[0];
         AssignAttri("", false, "A358GarantiaMarcaName", A358GarantiaMarcaName);
         // Headers are set before any text is added so that they go out ahead of the body.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Builds the body as an outer array holding a one-element array with the quoted,
         // right-trimmed, JS-encoded name. For example, a name of "ABC  " gives [["ABC"]].
         AddString( "[[")  ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A358GarantiaMarcaName)) + "\"")  ;
         AddString( "]")  ;
         // The status is read again here. No readNext happens between the two checks, so it is the
         // same status as above. A miss adds the trailing element, giving [["..."],101].
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",")  ;
            AddString( "101")  ;
         }
         AddString( "]")  ;
         // Slot 4 is closed only after the whole body is written.
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only whether the current key exists, using cursor slot 5. It sets RcdFound28 to 1
      /// or 0 and changes no attribute values.
      /// </summary>
      protected void GetKey0J28( )
      {
         /* Using cursor T000J7 */
         pr_default.execute(5, new Object[] {A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound28 = 1;
         }
         else
         {
            RcdFound28 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the full row for the current key through cursor slot 1. It restores the caller's
      /// Gx_mode before returning in both the found and not-found paths.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000J3 */
         pr_default.execute(1, new Object[] {A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM0J28 receives 6 here, before any column is copied.
            ZM0J28( 6) ;
            RcdFound28 = 1;
            A336GarantiaCHASIS = T000J3_A336GarantiaCHASIS[0];
            AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
            A342GarantiaAaK = T000J3_A342GarantiaAaK[0];
            AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
            A334GarantiaCodColor = T000J3_A334GarantiaCodColor[0];
            AssignAttri("", false, "A334GarantiaCodColor", A334GarantiaCodColor);
            A327GarantiaCodDealer = T000J3_A327GarantiaCodDealer[0];
            AssignAttri("", false, "A327GarantiaCodDealer", A327GarantiaCodDealer);
            A332GarantiaCodigoModelo = T000J3_A332GarantiaCodigoModelo[0];
            AssignAttri("", false, "A332GarantiaCodigoModelo", A332GarantiaCodigoModelo);
            A335GarantiaColor = T000J3_A335GarantiaColor[0];
            AssignAttri("", false, "A335GarantiaColor", A335GarantiaColor);
            A326GarantiaComision = T000J3_A326GarantiaComision[0];
            AssignAttri("", false, "A326GarantiaComision", A326GarantiaComision);
            A329GarantiaDealer = T000J3_A329GarantiaDealer[0];
            AssignAttri("", false, "A329GarantiaDealer", A329GarantiaDealer);
            A330GarantiaFactura = T000J3_A330GarantiaFactura[0];
            AssignAttri("", false, "A330GarantiaFactura", A330GarantiaFactura);
            A331GarantiaFechaFactura = T000J3_A331GarantiaFechaFactura[0];
            AssignAttri("", false, "A331GarantiaFechaFactura", context.localUtil.Format(A331GarantiaFechaFactura, "99/99/99"));
            A341GarantiaHomologado = T000J3_A341GarantiaHomologado[0];
            AssignAttri("", false, "A341GarantiaHomologado", StringUtil.LTrimStr( (decimal)(A341GarantiaHomologado), 10, 0));
            A338GarantiaMJGI = T000J3_A338GarantiaMJGI[0];
            AssignAttri("", false, "A338GarantiaMJGI", A338GarantiaMJGI);
            A333GarantiaModelo = T000J3_A333GarantiaModelo[0];
            AssignAttri("", false, "A333GarantiaModelo", A333GarantiaModelo);
            A337GarantiaMotor = T000J3_A337GarantiaMotor[0];
            AssignAttri("", false, "A337GarantiaMotor", A337GarantiaMotor);
            A328GarantiaRutDealer = T000J3_A328GarantiaRutDealer[0];
            AssignAttri("", false, "A328GarantiaRutDealer", StringUtil.LTrimStr( (decimal)(A328GarantiaRutDealer), 10, 0));
            A339GarantiaValorAproximado = T000J3_A339GarantiaValorAproximado[0];
            AssignAttri("", false, "A339GarantiaValorAproximado", StringUtil.LTrimStr( (decimal)(A339GarantiaValorAproximado), 12, 0));
            A340GarantiaValorFacturado = T000J3_A340GarantiaValorFacturado[0];
            AssignAttri("", false, "A340GarantiaValorFacturado", StringUtil.LTrimStr( (decimal)(A340GarantiaValorFacturado), 12, 0));
            // Pais and Marca are overwritten with the row's stored values.
            A355GarantiaPais = T000J3_A355GarantiaPais[0];
            AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
            A325GarantiaMarca = T000J3_A325GarantiaMarca[0];
            AssignAttri("", false, "A325GarantiaMarca", A325GarantiaMarca);
            // The Z fields record the key exactly as it was read from the row.
            Z355GarantiaPais = A355GarantiaPais;
            Z336GarantiaCHASIS = A336GarantiaCHASIS;
            Z342GarantiaAaK = A342GarantiaAaK;
            // The current mode is saved in sMode28 and switched to DSP while standaloneModal and
            // Load0J28 run. It is restored afterwards, so the INS or UPD mode chosen by
            // getEqualNoModal survives.
            sMode28 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // Load0J28 reads the same key again through slot 3, fills the remaining fields and
            // runs the month and year derivations.
            Load0J28( ) ;
            // If AnyError is 1 at this point, the load is treated as a miss: RcdFound28 drops to 0
            // and the non-key fields are reset.
            if ( AnyError == 1 )
            {
               RcdFound28 = 0;
               InitializeNonKey0J28( ) ;
            }
            Gx_mode = sMode28;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row exists, the non-key fields are reset, and standaloneModal still runs in
            // DSP mode, matching the found path.
            RcdFound28 = 0;
            InitializeNonKey0J28( ) ;
            sMode28 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode28;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Slot 1 is closed after either path, once the mode has been restored.
         pr_default.close(1);
      }

      /// <summary>
      /// Picks the mode from whether the key exists and then loads the record. A key with no row
      /// gives INS, and an existing key gives UPD. The record is read in both cases.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0J28( ) ;
         if ( RcdFound28 == 0 )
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
      /// Moves the key to the next row after the current one through cursor slot 6. RcdFound28 is
      /// reset to 0 first, so it stays 0 when nothing follows.
      /// </summary>
      protected void move_next( )
      {
         RcdFound28 = 0;
         /* Using cursor T000J8 */
         pr_default.execute(6, new Object[] {A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips the rows that this condition treats as sorting at or before the current key.
            // Pais, then CHASIS, then the AaK date are compared, with times stripped from the
            // dates.
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000J8_A355GarantiaPais[0], A355GarantiaPais) < 0 ) || ( StringUtil.StrCmp(T000J8_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( StringUtil.StrCmp(T000J8_A336GarantiaCHASIS[0], A336GarantiaCHASIS) < 0 ) || ( StringUtil.StrCmp(T000J8_A336GarantiaCHASIS[0], A336GarantiaCHASIS) == 0 ) && ( StringUtil.StrCmp(T000J8_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( DateTimeUtil.ResetTime ( T000J8_A342GarantiaAaK[0] ) < DateTimeUtil.ResetTime ( A342GarantiaAaK ) ) ) )
            {
               pr_default.readNext(6);
            }
            // Only when the row reached is judged to come after the current key are its three key
            // values copied and RcdFound28 set to 1.
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000J8_A355GarantiaPais[0], A355GarantiaPais) > 0 ) || ( StringUtil.StrCmp(T000J8_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( StringUtil.StrCmp(T000J8_A336GarantiaCHASIS[0], A336GarantiaCHASIS) > 0 ) || ( StringUtil.StrCmp(T000J8_A336GarantiaCHASIS[0], A336GarantiaCHASIS) == 0 ) && ( StringUtil.StrCmp(T000J8_A355GarantiaPais[0], A355GarantiaPais) == 0 ) && ( DateTimeUtil.ResetTime ( T000J8_A342GarantiaAaK[0] ) > DateTimeUtil.ResetTime ( A342GarantiaAaK ) ) ) )
            {
               A355GarantiaPais = T000J8_A355GarantiaPais[0];
               AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
               A336GarantiaCHASIS = T000J8_A336GarantiaCHASIS[0];
               AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
               A342GarantiaAaK = T000J8_A342GarantiaAaK[0];
               AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
               RcdFound28 = 1;
            }
         }
         // Only the key moves here. The other fields are not loaded until getByPrimaryKey or
         // Load0J28 runs for the new key.
         pr_default.close(6);
      }
   }

}
