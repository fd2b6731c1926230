/*
 * Maintains the editing form for records keyed by country and chassis, as part of the facturados
 * web data area. It hides and disables toolbar controls by mode, queues confirmation messages,
 * loads one record through a database cursor and derives year and month labels from the invoice
 * date. Load0I27 reads the row into the A fields and their n null flags, and pushes each value to
 * the client with AssignAttri. It then calls ZM0I27 with -6 to copy the loaded values into the
 * matching Z fields, and runs OnLoadActions0I27 to compute the derived fields. standaloneModal
 * supplies a default country on insert and enables buttons by Gx_mode, using Gx_BScreen, which
 * standaloneNotModal resets to 0.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;


namespace GeneXus.Programs
{
   public partial class facturados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Proc/Back Proc

      /// <summary>
      /// Hides the navigation, select and delete controls, and also the confirm controls in display
      /// mode, then calls DisableAttributes0I27. Each flag is set to 0 and immediately sent with
      /// AssignProp as the text "0" (LTrimStr with width 5 and no decimals), so the field and the
      /// rendered property stay in step.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         // In display mode the enter controls are hidden too, so a read-only record shows no
         // submit control. In other modes they keep whatever visibility they already had.
         if ( IsDsp() )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         // The attribute fields are disabled only after all the button changes have been sent.
         DisableAttributes0I27( ) ;
      }

      /// <summary>
      /// Queues at most one message, and only when the form is confirmed (IsConfirmed is 1) and no
      /// error has been recorded (AnyError is 0). In every other case nothing is added.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            // Delete mode gets the text under message key GXM_confdelete, and every other mode
            // gets GXM_mustconfirm. The text comes from context.GetMessage, so the wording depends
            // on the message resources, not on this code.
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// The body is empty, so calling this method changes no state.
      /// </summary>
      protected void ResetCaption0I0( )
      {
      }

      /// <summary>
      /// Copies record values into the Z fields, choosing the source by GX_JID. With 6 or 0, a
      /// non-insert takes the values from the T000I3 cursor buffers (element 0), while an insert
      /// copies the current A values. With -6, every A value is copied, including chassis, country
      /// and brand name. Any other GX_JID leaves the Z fields untouched.
      /// </summary>
      protected void ZM0I27( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the Z fields come from the first row of the T000I3 buffers, so
            // those buffers must already hold the row read for the current key. Chassis, country
            // and brand name are not copied in this branch.
            if ( ! IsIns( ) )
            {
               Z277FacturadosComision = T000I3_A277FacturadosComision[0];
               Z285FacturadosCodColor = T000I3_A285FacturadosCodColor[0];
               Z278FacturadosCodDealer = T000I3_A278FacturadosCodDealer[0];
               Z283FacturadosCodigoModelo = T000I3_A283FacturadosCodigoModelo[0];
               Z286FacturadosColor = T000I3_A286FacturadosColor[0];
               Z280FacturadosDealer = T000I3_A280FacturadosDealer[0];
               Z281FacturadosFactura = T000I3_A281FacturadosFactura[0];
               Z294FacturadosFacturaFabrica = T000I3_A294FacturadosFacturaFabrica[0];
               Z293FacturadosFechaFabrica = T000I3_A293FacturadosFechaFabrica[0];
               Z282FacturadosFechaFactura = T000I3_A282FacturadosFechaFactura[0];
               Z292FacturadosForum = T000I3_A292FacturadosForum[0];
               Z291FacturadosHomologado = T000I3_A291FacturadosHomologado[0];
               Z284FacturadosModelo = T000I3_A284FacturadosModelo[0];
               Z288FacturadosMotor = T000I3_A288FacturadosMotor[0];
               Z279FacturadosRutDealer = T000I3_A279FacturadosRutDealer[0];
               Z290FacturadosValorAproximado = T000I3_A290FacturadosValorAproximado[0];
               Z295FacturadosValorFB = T000I3_A295FacturadosValorFB[0];
               Z289FacturadosYearVechiculo = T000I3_A289FacturadosYearVechiculo[0];
               Z456FacturadosCliente = T000I3_A456FacturadosCliente[0];
               Z457FacturadosCiudad = T000I3_A457FacturadosCiudad[0];
               Z458FacturadosDireccion = T000I3_A458FacturadosDireccion[0];
               Z276FacturadosMarca = T000I3_A276FacturadosMarca[0];
            }
            else
            {
               // On insert the Z fields take the values currently held on the form rather than any
               // cursor buffer.
               Z277FacturadosComision = A277FacturadosComision;
               Z285FacturadosCodColor = A285FacturadosCodColor;
               Z278FacturadosCodDealer = A278FacturadosCodDealer;
               Z283FacturadosCodigoModelo = A283FacturadosCodigoModelo;
               Z286FacturadosColor = A286FacturadosColor;
               Z280FacturadosDealer = A280FacturadosDealer;
               Z281FacturadosFactura = A281FacturadosFactura;
               Z294FacturadosFacturaFabrica = A294FacturadosFacturaFabrica;
               Z293FacturadosFechaFabrica = A293FacturadosFechaFabrica;
               Z282FacturadosFechaFactura = A282FacturadosFechaFactura;
               Z292FacturadosForum = A292FacturadosForum;
               Z291FacturadosHomologado = A291FacturadosHomologado;
               Z284FacturadosModelo = A284FacturadosModelo;
               Z288FacturadosMotor = A288FacturadosMotor;
               Z279FacturadosRutDealer = A279FacturadosRutDealer;
               Z290FacturadosValorAproximado = A290FacturadosValorAproximado;
               Z295FacturadosValorFB = A295FacturadosValorFB;
               Z289FacturadosYearVechiculo = A289FacturadosYearVechiculo;
               Z456FacturadosCliente = A456FacturadosCliente;
               Z457FacturadosCiudad = A457FacturadosCiudad;
               Z458FacturadosDireccion = A458FacturadosDireccion;
               Z276FacturadosMarca = A276FacturadosMarca;
            }
         }
         // Load0I27 calls this with -6 right after filling the A fields from cursor 4. The Z
         // fields then equal what was just loaded, key fields included.
         if ( GX_JID == -6 )
         {
            Z287FacturadosCHASIS = A287FacturadosCHASIS;
            Z277FacturadosComision = A277FacturadosComision;
            Z285FacturadosCodColor = A285FacturadosCodColor;
            Z278FacturadosCodDealer = A278FacturadosCodDealer;
            Z283FacturadosCodigoModelo = A283FacturadosCodigoModelo;
            Z286FacturadosColor = A286FacturadosColor;
            Z280FacturadosDealer = A280FacturadosDealer;
            Z281FacturadosFactura = A281FacturadosFactura;
            Z294FacturadosFacturaFabrica = A294FacturadosFacturaFabrica;
            Z293FacturadosFechaFabrica = A293FacturadosFechaFabrica;
            Z282FacturadosFechaFactura = A282FacturadosFechaFactura;
            Z292FacturadosForum = A292FacturadosForum;
            Z291FacturadosHomologado = A291FacturadosHomologado;
            Z284FacturadosModelo = A284FacturadosModelo;
            Z288FacturadosMotor = A288FacturadosMotor;
            Z279FacturadosRutDealer = A279FacturadosRutDealer;
            Z290FacturadosValorAproximado = A290FacturadosValorAproximado;
            Z295FacturadosValorFB = A295FacturadosValorFB;
            Z289FacturadosYearVechiculo = A289FacturadosYearVechiculo;
            Z456FacturadosCliente = A456FacturadosCliente;
            Z457FacturadosCiudad = A457FacturadosCiudad;
            Z458FacturadosDireccion = A458FacturadosDireccion;
            // Country and brand name reach the Z fields only in this branch, never for job ids 6
            // or 0.
            Z351FacturadosPais = A351FacturadosPais;
            Z276FacturadosMarca = A276FacturadosMarca;
            Z352FacturadosMarcaName = A352FacturadosMarcaName;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and sends it to the client as a one-character string, so 0 is sent
      /// as "0".
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// Applies mode-dependent defaults and button states, based on Gx_mode and Gx_BScreen.
      /// </summary>
      protected void standaloneModal( )
      {
         // The default country applies only when all three conditions hold: insert mode, a country
         // that is blank after trailing spaces are trimmed (so "   " counts as blank), and
         // Gx_BScreen equal to 0. A country that already has a value is never overwritten.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A351FacturadosPais)) && ( Gx_BScreen == 0 ) )
         {
            A351FacturadosPais = "CL";
            AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
         }
         // The delete image is disabled only while inserting, and is enabled in every other mode,
         // display included. The mode must match "INS" exactly under StrCmp.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         // The enter image is disabled only in mode "DSP" and enabled otherwise. This sets only
         // Enabled; disable_std_buttons_dsp handles Visible separately.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Reads the record for the current country and chassis through cursor 4 of pr_default and
      /// copies every column into its A field and n null flag. When the status is 101, the A fields
      /// keep their previous values and RcdFound27 is not changed here. In either case the cursor
      /// is closed and the derived fields are recomputed.
      /// </summary>
      protected void Load0I27( )
      {
         /* Using cursor T000I6 */
         pr_default.execute(4, new Object[] {A351FacturadosPais, A287FacturadosCHASIS});
         // Any status other than 101 is taken to mean a row came back.
         if ( (pr_default.getStatus(4) != 101) )
         {
            // Each column is copied as a pair, with the value going into the A field and its null
            // indicator into the matching n field. AssignAttri then sends the new value to the
            // client.
            RcdFound27 = 1;
            A277FacturadosComision = T000I6_A277FacturadosComision[0];
            n277FacturadosComision = T000I6_n277FacturadosComision[0];
            AssignAttri("", false, "A277FacturadosComision", A277FacturadosComision);
            A285FacturadosCodColor = T000I6_A285FacturadosCodColor[0];
            n285FacturadosCodColor = T000I6_n285FacturadosCodColor[0];
            AssignAttri("", false, "A285FacturadosCodColor", A285FacturadosCodColor);
            A278FacturadosCodDealer = T000I6_A278FacturadosCodDealer[0];
            n278FacturadosCodDealer = T000I6_n278FacturadosCodDealer[0];
            AssignAttri("", false, "A278FacturadosCodDealer", A278FacturadosCodDealer);
            A283FacturadosCodigoModelo = T000I6_A283FacturadosCodigoModelo[0];
            n283FacturadosCodigoModelo = T000I6_n283FacturadosCodigoModelo[0];
            AssignAttri("", false, "A283FacturadosCodigoModelo", A283FacturadosCodigoModelo);
            A286FacturadosColor = T000I6_A286FacturadosColor[0];
            n286FacturadosColor = T000I6_n286FacturadosColor[0];
            AssignAttri("", false, "A286FacturadosColor", A286FacturadosColor);
            A280FacturadosDealer = T000I6_A280FacturadosDealer[0];
            n280FacturadosDealer = T000I6_n280FacturadosDealer[0];
            AssignAttri("", false, "A280FacturadosDealer", A280FacturadosDealer);
            A281FacturadosFactura = T000I6_A281FacturadosFactura[0];
            n281FacturadosFactura = T000I6_n281FacturadosFactura[0];
            AssignAttri("", false, "A281FacturadosFactura", A281FacturadosFactura);
            A294FacturadosFacturaFabrica = T000I6_A294FacturadosFacturaFabrica[0];
            n294FacturadosFacturaFabrica = T000I6_n294FacturadosFacturaFabrica[0];
            AssignAttri("", false, "A294FacturadosFacturaFabrica", A294FacturadosFacturaFabrica);
            A293FacturadosFechaFabrica = T000I6_A293FacturadosFechaFabrica[0];
            n293FacturadosFechaFabrica = T000I6_n293FacturadosFechaFabrica[0];
            // The two dates use different masks: the factory date is sent with a two-digit year
            // ("99/99/99") and the invoice date with a four-digit year ("99/99/9999").
            AssignAttri("", false, "A293FacturadosFechaFabrica", context.localUtil.Format(A293FacturadosFechaFabrica, "99/99/99"));
            A282FacturadosFechaFactura = T000I6_A282FacturadosFechaFactura[0];
            n282FacturadosFechaFactura = T000I6_n282FacturadosFechaFactura[0];
            AssignAttri("", false, "A282FacturadosFechaFactura", context.localUtil.Format(A282FacturadosFechaFactura, "99/99/9999"));
            A292FacturadosForum = T000I6_A292FacturadosForum[0];
            n292FacturadosForum = T000I6_n292FacturadosForum[0];
            AssignAttri("", false, "A292FacturadosForum", A292FacturadosForum);
            A291FacturadosHomologado = T000I6_A291FacturadosHomologado[0];
            n291FacturadosHomologado = T000I6_n291FacturadosHomologado[0];
            // Numeric fields are sent as left-trimmed text with a fixed width and number of
            // decimals. Homologado and RutDealer use up to 10 digits, ValorAproximado 12, and the
            // vehicle year 4, all with no decimals.
            AssignAttri("", false, "A291FacturadosHomologado", StringUtil.LTrimStr( (decimal)(A291FacturadosHomologado), 10, 0));
            A352FacturadosMarcaName = T000I6_A352FacturadosMarcaName[0];
            n352FacturadosMarcaName = T000I6_n352FacturadosMarcaName[0];
            AssignAttri("", false, "A352FacturadosMarcaName", A352FacturadosMarcaName);
            A284FacturadosModelo = T000I6_A284FacturadosModelo[0];
            n284FacturadosModelo = T000I6_n284FacturadosModelo[0];
            AssignAttri("", false, "A284FacturadosModelo", A284FacturadosModelo);
            A288FacturadosMotor = T000I6_A288FacturadosMotor[0];
            n288FacturadosMotor = T000I6_n288FacturadosMotor[0];
            AssignAttri("", false, "A288FacturadosMotor", A288FacturadosMotor);
            A279FacturadosRutDealer = T000I6_A279FacturadosRutDealer[0];
            n279FacturadosRutDealer = T000I6_n279FacturadosRutDealer[0];
            AssignAttri("", false, "A279FacturadosRutDealer", StringUtil.LTrimStr( (decimal)(A279FacturadosRutDealer), 10, 0));
            A290FacturadosValorAproximado = T000I6_A290FacturadosValorAproximado[0];
            n290FacturadosValorAproximado = T000I6_n290FacturadosValorAproximado[0];
            AssignAttri("", false, "A290FacturadosValorAproximado", StringUtil.LTrimStr( (decimal)(A290FacturadosValorAproximado), 12, 0));
            A295FacturadosValorFB = T000I6_A295FacturadosValorFB[0];
            n295FacturadosValorFB = T000I6_n295FacturadosValorFB[0];
            // ValorFB is passed without a cast, unlike the other numbers, and is sent with width
            // 18 and 4 decimal places.
            AssignAttri("", false, "A295FacturadosValorFB", StringUtil.LTrimStr( A295FacturadosValorFB, 18, 4));
            A289FacturadosYearVechiculo = T000I6_A289FacturadosYearVechiculo[0];
            n289FacturadosYearVechiculo = T000I6_n289FacturadosYearVechiculo[0];
            AssignAttri("", false, "A289FacturadosYearVechiculo", StringUtil.LTrimStr( (decimal)(A289FacturadosYearVechiculo), 4, 0));
            A456FacturadosCliente = T000I6_A456FacturadosCliente[0];
            n456FacturadosCliente = T000I6_n456FacturadosCliente[0];
            AssignAttri("", false, "A456FacturadosCliente", A456FacturadosCliente);
            A457FacturadosCiudad = T000I6_A457FacturadosCiudad[0];
            n457FacturadosCiudad = T000I6_n457FacturadosCiudad[0];
            AssignAttri("", false, "A457FacturadosCiudad", A457FacturadosCiudad);
            A458FacturadosDireccion = T000I6_A458FacturadosDireccion[0];
            n458FacturadosDireccion = T000I6_n458FacturadosDireccion[0];
            AssignAttri("", false, "A458FacturadosDireccion", A458FacturadosDireccion);
            A276FacturadosMarca = T000I6_A276FacturadosMarca[0];
            n276FacturadosMarca = T000I6_n276FacturadosMarca[0];
            AssignAttri("", false, "A276FacturadosMarca", A276FacturadosMarca);
            // Snapshots the freshly loaded values into the Z fields, and does so only when a row
            // was found.
            ZM0I27( -6) ;
         }
         // Cursor 4 is closed whether or not a row came back, so the next execute of this cursor
         // starts from a closed state.
         pr_default.close(4);
         // The derived fields are recomputed even when no row was found, using whatever invoice
         // date the form holds at that point.
         OnLoadActions0I27( ) ;
      }

      /// <summary>
      /// Derives the invoice year and a numbered month label from the invoice date. For example, 15
      /// March 2021 gives a year of 2021 and the label "03-Marzo". The two-digit prefix makes the
      /// labels sort as plain text in calendar order.
      /// </summary>
      protected void OnLoadActions0I27( )
      {
         // The year is cast to short and is set unconditionally. For a date in 1753 it stays 1753
         // even though the month label falls through to the placeholder.
         A354FacturadosYear = (short)(DateTimeUtil.Year( A282FacturadosFechaFactura));
         AssignAttri("", false, "A354FacturadosYear", StringUtil.LTrimStr( (decimal)(A354FacturadosYear), 4, 0));
         // Every branch tests the month and also excludes year 1753. A date in 1753 therefore
         // never gets a month name, whatever its month is.
         if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 1 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
         {
            A353FacturadosMes = "01-Enero";
            AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
         }
         else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 2 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
              {
                 A353FacturadosMes = "02-Febrero";
                 AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
              }
              else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 3 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                   {
                      A353FacturadosMes = "03-Marzo";
                      AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                   }
                   else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 4 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                        {
                           A353FacturadosMes = "04-Abril";
                           AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                        }
                        else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 5 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                             {
                                A353FacturadosMes = "05-Mayo";
                                AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                             }
                             else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 6 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                  {
                                     A353FacturadosMes = "06-Junio";
                                     AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                  }
                                  else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 7 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                       {
                                          A353FacturadosMes = "07-Julio";
                                          AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                       }
                                       else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 8 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                            {
                                               A353FacturadosMes = "08-Agosto";
                                               AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                            }
                                            else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 9 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                                 {
                                                    A353FacturadosMes = "09-Septiembre";
                                                    AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                                 }
                                                 else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 10 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                                      {
                                                         A353FacturadosMes = "10-Octubre";
                                                         AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                                      }
                                                      else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 11 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                                           {
                                                              A353FacturadosMes = "11-Noviembre";
                                                              AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                                           }
                                                           else if ( ( DateTimeUtil.Month( A282FacturadosFechaFactura) == 12 ) && ! ( DateTimeUtil.Year( A282FacturadosFechaFactura) == 1753 ) )
                                                                {
                                                                   // December is the last month tested, so any date
                                                                   // whose month matched none of the twelve checks ends
                                                                   // in the else branch below.
                                                                   A353FacturadosMes = "12-Diciembre";
                                                                   AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                                                }
                                                                else
                                                                {
                                                                   // This branch is reached when the year is 1753, or
                                                                   // when no month from 1 to 12 matched. The label
                                                                   // becomes two spaces, a hyphen and two spaces, and
                                                                   // is still sent to the client like the named months.
                                                                   A353FacturadosMes = "  -  ";
                                                                   AssignAttri("", false, "A353FacturadosMes", A353FacturadosMes);
                                                                }
      }

      #endregion
   }
}
