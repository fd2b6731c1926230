/*
 * Handles key lookup, validation, navigation and button actions for a form over Facturados
 * records, whose key is the pair Pais plus CHASIS. The A-prefixed fields hold the values on the
 * form, and each change is pushed to the client with AssignAttri. The Z-prefixed key fields hold
 * the key as last read by getByPrimaryKey, and btn_enter and btn_delete compare against them to
 * notice edited keys. RcdFound27, Gx_mode, AnyError and GX_FocusControl are shared state: lookups
 * set them, and the button handlers branch on them. CheckExtendedTable0I27 checks the foreign keys
 * and date ranges and derives the year and month label, while the gxLoad methods answer
 * single-field lookups with a small bracketed text response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class facturados : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Validates the non-key part of the current record and derives the year and month fields
      /// from the factura date. Each failed check adds a message, sets AnyError to 1 and moves
      /// focus, but validation does not stop, so one call can gather several messages. nIsDirty_27
      /// is cleared here and set to 1 once derived values are written.
      /// </summary>
      protected void CheckExtendedTable0I27( )
      {
         nIsDirty_27 = 0;
         // Gx_BScreen is set to 1 and sent to the client before standaloneModal runs, so that call
         // sees the flag already set.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // Looks up the Pais value through cursor 2. The code treats status 101 as "no matching
         // row" and reports a ForeignKeyNotFound message tied to the FACTURADOSPAIS field.
         pr_default.execute(2, new Object[] {A351FacturadosPais});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais Facturados'.", "ForeignKeyNotFound", 1, "FACTURADOSPAIS");
            AnyError = 1;
            GX_FocusControl = edtFacturadosPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 2 is closed right after the check so the same cursor slot can be reused by later
         // calls.
         pr_default.close(2);
         /* Using cursor T000I5 */
         pr_default.execute(3, new Object[] {A351FacturadosPais, n276FacturadosMarca, A276FacturadosMarca});
         // The Pais plus Marca lookup only reports a missing row when both values are non-blank
         // after RTrim. A blank Pais or a blank Marca passes without a message, and the Marca null
         // flag n276FacturadosMarca travels with the value into the cursor.
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A351FacturadosPais)) || String.IsNullOrEmpty(StringUtil.RTrim( A276FacturadosMarca)))) )
            {
               GX_msglist.addItem("No existe 'Pais Facturados'.", "ForeignKeyNotFound", 1, "FACTURADOSMARCA");
               AnyError = 1;
               GX_FocusControl = edtFacturadosPais_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The Marca name and its null flag are copied from the first row buffer of cursor 3 and
         // shown on the form, whether or not the lookup found a row.
         A352FacturadosMarcaName = T000I5_A352FacturadosMarcaName[0];
         n352FacturadosMarcaName = T000I5_n352FacturadosMarcaName[0];
         AssignAttri("", false, "A352FacturadosMarcaName", A352FacturadosMarcaName);
         pr_default.close(3);
         // Accepts the fabrica date when it is empty (DateTime.MinValue) or, after dropping the
         // time part, on or after 1753-01-01. Any earlier date gets an OutOfRange message.
         if ( ! ( (DateTime.MinValue==A293FacturadosFechaFabrica) || ( DateTimeUtil.ResetTime ( A293FacturadosFechaFabrica ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Facturados Fecha Fabrica fuera de rango", "OutOfRange", 1, "FACTURADOSFECHAFABRICA");
            AnyError = 1;
            GX_FocusControl = edtFacturadosFechaFabrica_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Applies the same empty-or-not-before-1753-01-01 rule to the factura date, comparing
         // only the date parts.
         if ( ! ( (DateTime.MinValue==A282FacturadosFechaFactura) || ( DateTimeUtil.ResetTime ( A282FacturadosFechaFactura ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Facturados Fecha Factura fuera de rango", "OutOfRange", 1, "FACTURADOSFECHAFACTURA");
            AnyError = 1;
            GX_FocusControl = edtFacturadosFechaFactura_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         nIsDirty_27 = 1;
         // The year of the factura date is cast to short and sent to the client as at most 4
         // digits with leading blanks trimmed.
         A354FacturadosYear = (short)(DateTimeUtil.Year( A282FacturadosFechaFactura));
         AssignAttri("", false, "A354FacturadosYear", StringUtil.LTrimStr( (decimal)(A354FacturadosYear), 4, 0));
         // Maps the factura month to a "NN-Name" label through a chain of checks, from month 1 to
         // 12. Each branch also requires that the year is not 1753. For example, month 10 of year
         // 2000 gives "10-Octubre", while any month of year 1753 falls through to the fallback
         // label.
         if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 1 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
         {
            nIsDirty_27 = 1;
            A353FacturadosMes = "01-Enero";
            AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
         }
         else
         {
            if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 2 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
            {
               nIsDirty_27 = 1;
               A353FacturadosMes = "02-Febrero";
               AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
            }
            else
            {
               if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 3 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
               {
                  nIsDirty_27 = 1;
                  A353FacturadosMes = "03-Marzo";
                  AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
               }
               else
               {
                  if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 4 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                  {
                     nIsDirty_27 = 1;
                     A353FacturadosMes = "04-Abril";
                     AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                  }
                  else
                  {
                     if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 5 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                     {
                        nIsDirty_27 = 1;
                        A353FacturadosMes = "05-Mayo";
                        AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                     }
                     else
                     {
                        if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 6 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                        {
                           nIsDirty_27 = 1;
                           A353FacturadosMes = "06-Junio";
                           AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                        }
                        else
                        {
                           if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 7 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                           {
                              nIsDirty_27 = 1;
                              A353FacturadosMes = "07-Julio";
                              AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                           }
                           else
                           {
                              if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 8 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                              {
                                 nIsDirty_27 = 1;
                                 A353FacturadosMes = "08-Agosto";
                                 AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                              }
                              else
                              {
                                 if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 9 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                 {
                                    nIsDirty_27 = 1;
                                    A353FacturadosMes = "09-Septiembre";
                                    AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                 }
                                 else
                                 {
                                    if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 10 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                    {
                                       nIsDirty_27 = 1;
                                       A353FacturadosMes = "10-Octubre";
                                       AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                    }
                                    else
                                    {
                                       if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 11 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                       {
                                          nIsDirty_27 = 1;
                                          A353FacturadosMes = "11-Noviembre";
                                          AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                       }
                                       else
                                       {
                                          if ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 12 && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                          {
                                             nIsDirty_27 = 1;
                                             A353FacturadosMes = "12-Diciembre";
                                             AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                          }
                                          else
                                          {
                                             // Fallback reached when no month branch matched,
                                             // which includes every date in year 1753.
                                             nIsDirty_27 = 1;
                                             A353FacturadosMes = "  -  ";
                                             AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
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
      }

      /// <summary>
      /// Closes both lookup cursors used by CheckExtendedTable0I27, for paths that stop using them
      /// without reaching that method's own close calls.
      /// </summary>
      protected void CloseExtendedTableCursors0I27( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a single-field check of Pais alone. The response is "[[]]" when the row exists and
      /// "[[],101]" when it does not, and the status is also reported through the message list and
      /// focus.
      /// </summary>
      protected void gxLoad_7( string A351FacturadosPais )
      {
         pr_default.execute(5, new Object[] {A351FacturadosPais});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais Facturados'.", "ForeignKeyNotFound", 1, "FACTURADOSPAIS");
            AnyError = 1;
            GX_FocusControl = edtFacturadosPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before any text is written, so the bracketed response goes out as the
         // whole body.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.WriteHtmlText( "[[");
         context.WriteHtmlText( "]");
         if ( (pr_default.getStatus(5) == 101) )
         {
            context.WriteHtmlText( ",");
            context.WriteHtmlText( "101");
         }
         context.WriteHtmlText( "]");
         pr_default.close(5);
      }

      /// <summary>
      /// Answers a lookup of Pais plus Marca and returns the Marca name. The null flag sent to the
      /// cursor is the field n276FacturadosMarca, not a parameter.
      /// </summary>
      protected void gxLoad_8( string A351FacturadosPais ,
                               string A276FacturadosMarca )
      {
         /* Using cursor T000I8 */
         pr_default.execute(6, new Object[] {A351FacturadosPais, n276FacturadosMarca, A276FacturadosMarca});
         if ( (pr_default.getStatus(6) == 101) )
         {
            // As in CheckExtendedTable0I27, a missing row is only reported when both Pais and
            // Marca are non-blank.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A351FacturadosPais)) || String.IsNullOrEmpty(StringUtil.RTrim( A276FacturadosMarca)))) )
            {
               GX_msglist.addItem("No existe 'Pais Facturados'.", "ForeignKeyNotFound", 1, "FACTURADOSMARCA");
               AnyError = 1;
               GX_FocusControl = edtFacturadosPais_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A352FacturadosMarcaName = T000I8_A352FacturadosMarcaName[0];
         n352FacturadosMarcaName = T000I8_n352FacturadosMarcaName[0];
         AssignAttri("", false, "A352FacturadosMarcaName", A352FacturadosMarcaName);
         GxWebStd.set_html_headers( context, 0, "", "");
         context.WriteHtmlText( "[[");
         // The name is right-trimmed and JS-encoded inside quotes. The response is [["name"]] when
         // found, or [["name"],101] when cursor 6 reports status 101.
         context.WriteHtmlText( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A352FacturadosMarcaName))+"\"");
         context.WriteHtmlText( "]");
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.WriteHtmlText( ",");
            context.WriteHtmlText( "101");
         }
         context.WriteHtmlText( "]");
         pr_default.close(6);
      }

      /// <summary>
      /// Only checks whether a row with the current Pais and CHASIS exists and sets RcdFound27 to 1
      /// or 0. It loads no other fields, so callers that need the data use getByPrimaryKey.
      /// </summary>
      protected void GetKey0I27( )
      {
         pr_default.execute(7, new Object[] {A351FacturadosPais, A287FacturadosCHASIS});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound27 = 1;
         }
         else
         {
            RcdFound27 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the full record for the current Pais and CHASIS into the A fields and their n null
      /// flags, and pushes each value to the client. It stores the key in the Z fields and runs
      /// standaloneModal and Load0I27 under a temporary "DSP" mode. The caller's Gx_mode is
      /// restored afterwards on both the found and the not-found path.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000I3 */
         pr_default.execute(1, new Object[] {A351FacturadosPais, A287FacturadosCHASIS});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0I27( 6) ;
            RcdFound27 = 1;
            // Each column is copied from the first row buffer of cursor 1 along with its null
            // flag. The client value is formatted by type: dates as "99/99/99" or "99/99/9999",
            // whole numbers trimmed to their digit count, and ValorFB with 18 digits and 4
            // decimals.
            A287FacturadosCHASIS = T000I3_A287FacturadosCHASIS[0];
            AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
            A277FacturadosComision = T000I3_A277FacturadosComision[0];
            n277FacturadosComision = T000I3_n277FacturadosComision[0];
            AssignAttri("", false, "A277FacturadosComision", A277FacturadosComision);
            A285FacturadosCodColor = T000I3_A285FacturadosCodColor[0];
            n285FacturadosCodColor = T000I3_n285FacturadosCodColor[0];
            AssignAttri("", false, "A285FacturadosCodColor", A285FacturadosCodColor);
            A278FacturadosCodDealer = T000I3_A278FacturadosCodDealer[0];
            n278FacturadosCodDealer = T000I3_n278FacturadosCodDealer[0];
            AssignAttri("", false, "A278FacturadosCodDealer", A278FacturadosCodDealer);
            A283FacturadosCodigoModelo = T000I3_A283FacturadosCodigoModelo[0];
            n283FacturadosCodigoModelo = T000I3_n283FacturadosCodigoModelo[0];
            AssignAttri("", false, "A283FacturadosCodigoModelo", A283FacturadosCodigoModelo);
            A286FacturadosColor = T000I3_A286FacturadosColor[0];
            n286FacturadosColor = T000I3_n286FacturadosColor[0];
            AssignAttri("", false, "A286FacturadosColor", A286FacturadosColor);
            A280FacturadosDealer = T000I3_A280FacturadosDealer[0];
            n280FacturadosDealer = T000I3_n280FacturadosDealer[0];
            AssignAttri("", false, "A280FacturadosDealer", A280FacturadosDealer);
            A281FacturadosFactura = T000I3_A281FacturadosFactura[0];
            n281FacturadosFactura = T000I3_n281FacturadosFactura[0];
            AssignAttri("", false, "A281FacturadosFactura", A281FacturadosFactura);
            A294FacturadosFacturaFabrica = T000I3_A294FacturadosFacturaFabrica[0];
            n294FacturadosFacturaFabrica = T000I3_n294FacturadosFacturaFabrica[0];
            AssignAttri("", false, "A294FacturadosFacturaFabrica", A294FacturadosFacturaFabrica);
            A293FacturadosFechaFabrica = T000I3_A293FacturadosFechaFabrica[0];
            n293FacturadosFechaFabrica = T000I3_n293FacturadosFechaFabrica[0];
            AssignAttri("", false, "A293FacturadosFechaFabrica", context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"));
            A282FacturadosFechaFactura = T000I3_A282FacturadosFechaFactura[0];
            n282FacturadosFechaFactura = T000I3_n282FacturadosFechaFactura[0];
            AssignAttri("", false, "A282FacturadosFechaFactura", context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"));
            A292FacturadosForum = T000I3_A292FacturadosForum[0];
            n292FacturadosForum = T000I3_n292FacturadosForum[0];
            AssignAttri("", false, "A292FacturadosForum", A292FacturadosForum);
            A291FacturadosHomologado = T000I3_A291FacturadosHomologado[0];
            n291FacturadosHomologado = T000I3_n291FacturadosHomologado[0];
            AssignAttri("", false, "A291FacturadosHomologado", StringUtil.LTrimStr( (decimal)(A291FacturadosHomologado), 10, 0));
            A284FacturadosModelo = T000I3_A284FacturadosModelo[0];
            n284FacturadosModelo = T000I3_n284FacturadosModelo[0];
            AssignAttri("", false, "A284FacturadosModelo", A284FacturadosModelo);
            A288FacturadosMotor = T000I3_A288FacturadosMotor[0];
            n288FacturadosMotor = T000I3_n288FacturadosMotor[0];
            AssignAttri("", false, "A288FacturadosMotor", A288FacturadosMotor);
            A279FacturadosRutDealer = T000I3_A279FacturadosRutDealer[0];
            n279FacturadosRutDealer = T000I3_n279FacturadosRutDealer[0];
            AssignAttri("", false, "A279FacturadosRutDealer", StringUtil.LTrimStr( (decimal)(A279FacturadosRutDealer), 10, 0));
            A290FacturadosValorAproximado = T000I3_A290FacturadosValorAproximado[0];
            n290FacturadosValorAproximado = T000I3_n290FacturadosValorAproximado[0];
            AssignAttri("", false, "A290FacturadosValorAproximado", StringUtil.LTrimStr( (decimal)(A290FacturadosValorAproximado), 12, 0));
            A295FacturadosValorFB = T000I3_A295FacturadosValorFB[0];
            n295FacturadosValorFB = T000I3_n295FacturadosValorFB[0];
            AssignAttri("", false, "A295FacturadosValorFB", StringUtil.LTrimStr( A295FacturadosValorFB, 18, 4));
            A289FacturadosYearVechiculo = T000I3_A289FacturadosYearVechiculo[0];
            n289FacturadosYearVechiculo = T000I3_n289FacturadosYearVechiculo[0];
            AssignAttri("", false, "A289FacturadosYearVechiculo", StringUtil.LTrimStr( (decimal)(A289FacturadosYearVechiculo), 4, 0));
            A456FacturadosCliente = T000I3_A456FacturadosCliente[0];
            n456FacturadosCliente = T000I3_n456FacturadosCliente[0];
            AssignAttri("", false, "A456FacturadosCliente", A456FacturadosCliente);
            A457FacturadosCiudad = T000I3_A457FacturadosCiudad[0];
            n457FacturadosCiudad = T000I3_n457FacturadosCiudad[0];
            AssignAttri("", false, "A457FacturadosCiudad", A457FacturadosCiudad);
            A458FacturadosDireccion = T000I3_A458FacturadosDireccion[0];
            n458FacturadosDireccion = T000I3_n458FacturadosDireccion[0];
            AssignAttri("", false, "A458FacturadosDireccion", A458FacturadosDireccion);
            A351FacturadosPais = T000I3_A351FacturadosPais[0];
            AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
            A276FacturadosMarca = T000I3_A276FacturadosMarca[0];
            n276FacturadosMarca = T000I3_n276FacturadosMarca[0];
            AssignAttri("", false, "A276FacturadosMarca", A276FacturadosMarca);
            // This snapshot of the key is what btn_enter and btn_delete compare against to tell
            // whether the user edited Pais or CHASIS after the read.
            Z351FacturadosPais = A351FacturadosPais;
            Z287FacturadosCHASIS = A287FacturadosCHASIS;
            // The current mode is saved so the temporary "DSP" mode can be undone once loading is
            // finished.
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0I27( ) ;
            // If Load0I27 raised an error, the record is treated as not found and the non-key
            // fields are reset, even though the row exists.
            if ( AnyError == 1 )
            {
               RcdFound27 = 0;
               InitializeNonKey0I27( ) ;
            }
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row exists, the non-key fields are reset and standaloneModal still runs
            // under "DSP", so the form's modal state is refreshed either way.
            RcdFound27 = 0;
            InitializeNonKey0I27( ) ;
            sMode27 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses the mode from whether the key exists, "INS" when absent and "UPD" when present,
      /// and then loads the record. The existence check therefore runs before the full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0I27( ) ;
         if ( RcdFound27 == 0 )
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
      /// Moves to the record that follows the current key in the order Pais first, then CHASIS.
      /// Because &amp;&amp; binds tighter than ||, the loop skips rows where Pais is smaller, or
      /// Pais is equal and CHASIS is smaller. Only a row strictly greater is taken. For example,
      /// from (P, "B") over rows (P, "A") and (P, "C"), "A" is skipped and "C" becomes current.
      /// When no such row exists, RcdFound27 stays 0 and the key is left unchanged.
      /// </summary>
      protected void move_next( )
      {
         RcdFound27 = 0;
         /* Using cursor T000I10 */
         pr_default.execute(8, new Object[] {A351FacturadosPais, A287FacturadosCHASIS});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000I10_A351FacturadosPais[0], A351FacturadosPais) < 0 ) || ( StringUtil.StrCmp(T000I10_A351FacturadosPais[0], A351FacturadosPais) == 0 ) && ( StringUtil.StrCmp(T000I10_A287FacturadosCHASIS[0], A287FacturadosCHASIS) < 0 ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000I10_A351FacturadosPais[0], A351FacturadosPais) > 0 ) || ( StringUtil.StrCmp(T000I10_A351FacturadosPais[0], A351FacturadosPais) == 0 ) && ( StringUtil.StrCmp(T000I10_A287FacturadosCHASIS[0], A287FacturadosCHASIS) > 0 ) ) )
            {
               A351FacturadosPais = T000I10_A351FacturadosPais[0];
               AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
               A287FacturadosCHASIS = T000I10_A287FacturadosCHASIS[0];
               AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
               RcdFound27 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next: it skips rows with a greater compound key and takes the first row
      /// strictly smaller than (Pais, CHASIS). If none exists, the key is left as it was and
      /// RcdFound27 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound27 = 0;
         /* Using cursor T000I11 */
         pr_default.execute(9, new Object[] {A351FacturadosPais, A287FacturadosCHASIS});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000I11_A351FacturadosPais[0], A351FacturadosPais) > 0 ) || ( StringUtil.StrCmp(T000I11_A351FacturadosPais[0], A351FacturadosPais) == 0 ) && ( StringUtil.StrCmp(T000I11_A287FacturadosCHASIS[0], A287FacturadosCHASIS) > 0 ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000I11_A351FacturadosPais[0], A351FacturadosPais) < 0 ) || ( StringUtil.StrCmp(T000I11_A351FacturadosPais[0], A351FacturadosPais) == 0 ) && ( StringUtil.StrCmp(T000I11_A287FacturadosCHASIS[0], A287FacturadosCHASIS) < 0 ) ) )
            {
               A351FacturadosPais = T000I11_A351FacturadosPais[0];
               AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
               A287FacturadosCHASIS = T000I11_A287FacturadosCHASIS[0];
               AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
               RcdFound27 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Performs the Enter action. nKeyPressed is set to 1, the current key is checked for
      /// existence, and then the code inserts, updates or deletes depending on the mode, the lookup
      /// result, and whether the key differs from the Z snapshot.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0I27( ) ;
         // In insert mode the insert runs regardless of the lookup result. If it fails, focus is
         // cleared rather than left on Pais.
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtFacturadosPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0I27( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound27 == 1 )
            {
               // If the row exists but the key on the form differs from the one last read, the
               // edit is refused. The key is put back from the Z snapshot and a GXM_getbeforeupd
               // message is added.
               if ( ( StringUtil.StrCmp(A351FacturadosPais, Z351FacturadosPais) != 0 ) || ( StringUtil.StrCmp(A287FacturadosCHASIS, Z287FacturadosCHASIS) != 0 ) )
               {
                  A351FacturadosPais = Z351FacturadosPais;
                  AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
                  A287FacturadosCHASIS = Z287FacturadosCHASIS;
                  AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "FACTURADOSPAIS");
                  AnyError = 1;
                  GX_FocusControl = edtFacturadosPais_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtFacturadosPais_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Any mode other than delete is forced to "UPD" before updating, because the
                     // key matched an existing row.
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Update0I27( ) ;
                     GX_FocusControl = edtFacturadosPais_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // The key is not in the table. If it was edited since the last read, the form is
               // saved as a new record.
               if ( ( StringUtil.StrCmp(A351FacturadosPais, Z351FacturadosPais) != 0 ) || ( StringUtil.StrCmp(A287FacturadosCHASIS, Z287FacturadosCHASIS) != 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Insert record */
                  GX_FocusControl = edtFacturadosPais_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0I27( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but its row is gone. In update mode this is reported with
                  // GXM_recdeleted instead of re-creating the row, and in any other mode the
                  // record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "FACTURADOSPAIS");
                     AnyError = 1;
                     GX_FocusControl = edtFacturadosPais_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Insert record */
                     GX_FocusControl = edtFacturadosPais_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0I27( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs once all branches finish, whatever the outcome.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the current record only when Pais and CHASIS still match the Z snapshot. Otherwise
      /// the key is restored and a GXM_getbeforedlt message is added.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A351FacturadosPais, Z351FacturadosPais) != 0 ) || ( StringUtil.StrCmp(A287FacturadosCHASIS, Z287FacturadosCHASIS) != 0 ) )
         {
            A351FacturadosPais = Z351FacturadosPais;
            AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
            A287FacturadosCHASIS = Z287FacturadosCHASIS;
            AssignAttri("", false, "A287FacturadosCHASIS", A287FacturadosCHASIS);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "FACTURADOSPAIS");
            AnyError = 1;
            GX_FocusControl = edtFacturadosPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtFacturadosPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After a failed delete the form stays in "UPD". After a successful one, getByPrimaryKey
         // reloads the deleted key, finds nothing, and so clears the non-key fields. Open cursors
         // are closed in both cases.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the record whose key was typed in. IsConfirmed is reset to 0 and the mode is
      /// chosen by getEqualNoModal.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound27 == 0 )
         {
            // A missing key adds a PrimaryKeyNotFound message. Focus is still moved to the
            // Comision field right after, replacing the focus on Pais set here.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "FACTURADOSPAIS");
            AnyError = 1;
            GX_FocusControl = edtFacturadosPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtFacturadosComision_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal runs before standaloneModal, after the record and mode are already
         // in place.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Jumps to the first record. ScanStart0I27 sets RcdFound27, and an empty result adds a
      /// GXM_norectobrow message at level 0 instead of an error.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0I27( ) ;
         if ( RcdFound27 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtFacturadosComision_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is ended before getByPrimaryKey, which then loads the full record for the key
         // the scan left in the A fields. When nothing was found, it takes the not-found path and
         // clears the non-key fields.
         ScanEnd0I27( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
