/*
 * Handles record browsing and the insert, update and delete steps for the FACTURADOS table behind
 * this page. Its methods share page fields: A-prefixed values hold what is being edited,
 * Z-prefixed values hold the row as first read, n-prefixed flags travel with nullable values, and
 * Gx_mode and AnyError hold the current mode and error state. The navigation buttons move through
 * the table, put the page in update mode and reload the row by key. Insert0I27, Update0I27 and
 * delete run chains of hooks, most gated on AnyError still being 0, and call
 * CheckOptimisticConcurrency0I27 before writing.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Http;
    using GeneXus.Utils;
    public partial class facturados : GXDataArea, System.Web.SessionState.IRequiresSessionState {

        /// <summary>
        /// Moves to the record before the current one. If none exists it only queues the
        /// "GXM_norectobrow" message and leaves Gx_mode unchanged. In both cases it resets
        /// confirmation, sets focus to the commission field and reloads by key.
        /// </summary>
        protected void btn_previous()
        {
            // Records which kind of key press started the request, as the value 2, so later
            // request handling can read it.
            nKeyPressed = 2;
            // Any earlier confirmation is dropped, so the user must confirm again for the newly
            // shown record.
            IsConfirmed = 0;
            // Sends the reset flag to the client as text. LTrimStr with length 4 and 0 decimals
            // turns 0 into "0".
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr((decimal)(IsConfirmed), 4, 0));
            move_previous();
            // RcdFound27 is set by move_previous; 0 means no earlier record was found.
            if ( (RcdFound27 == 0) )
            {
                GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
            }
            else
            {
                // A record was reached, so the form switches to update mode and the change is
                // pushed to the client.
                Gx_mode = "UPD";
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            // Focus always returns to the commission field, whether or not a record was found.
            GX_FocusControl = edtFacturadosComision_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            // Reloads the page fields from the current key. The two standalone calls that follow
            // reapply mode-dependent settings, so they must run after the mode and values are in
            // place.
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// Mirrors btn_previous, but steps forward with move_next. The same "GXM_norectobrow"
        /// message, focus handling and reload by key apply.
        /// </summary>
        protected void btn_next()
        {
            nKeyPressed = 2;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr((decimal)(IsConfirmed), 4, 0));
            move_next();
            // 0 from move_next means the current record was the last one.
            if ( (RcdFound27 == 0) )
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
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// Reaches the last record by scanning the whole table from the start rather than seeking
        /// it directly. An empty table only produces the "no record" message.
        /// </summary>
        protected void btn_last()
        {
            nKeyPressed = 2;
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr((decimal)(IsConfirmed), 4, 0));
            // Opens the scan. RcdFound27 shows whether a first record exists.
            ScanStart0I27( ) ;
            if ( RcdFound27 == 0 )
            {
                GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
            }
            else
            {
                // Keeps reading until ScanNext0I27 finds nothing more. For example, with three
                // rows it reads rows two and three, and a fourth read clears RcdFound27. The page
                // then works with whatever key the scan left behind.
                while ( RcdFound27 != 0 )
                {
                    ScanNext0I27( ) ;
                }
                Gx_mode = "UPD";
                AssignAttri("", false, "Gx_mode", Gx_mode);
            }
            GX_FocusControl = edtFacturadosComision_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            // The scan is closed before getByPrimaryKey issues its own read of the chosen key.
            ScanEnd0I27( ) ;
            getByPrimaryKey( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
        }

        /// <summary>
        /// Loads the record matching the key now on the form, through getEqualNoModal.
        /// </summary>
        protected void btn_select()
        {
            getEqualNoModal( ) ;
        }

        /// <summary>
        /// Verifies before a write that the stored row still matches the values first read into the
        /// Z fields. It sets AnyError to 1 with a message if the row is locked or has changed. On
        /// insert it does nothing, because there is no earlier row to compare.
        /// </summary>
        protected void CheckOptimisticConcurrency0I27( )
        {
            // The check applies only to update and delete. In insert mode the row is not expected
            // to exist yet.
            if ( ! IsIns( ) )
            {
                /* Using cursor T000I2 */
                pr_default.execute(0, new Object[] {A351FacturadosPais, A287FacturadosCHASIS});
                // The code reads status 103 from this key read as the row being locked, and it
                // reports the "RecordIsLocked" code.
                if ( (pr_default.getStatus(0) == 103) )
                {
                    GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FACTURADOS"}), "RecordIsLocked", 1, "");
                    AnyError = 1;
                }
                else
                {
                    // Gx_longc collects the result across several chained comparisons. Once one
                    // chunk finds a difference, the later chunks are skipped by the leading
                    // !Gx_longc test.
                    Gx_longc = false;
                    // Status 101 from the read counts the same as a changed field. So a row that
                    // cannot be re-read is reported as "RecordWasChanged", not as missing.
                    if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z277FacturadosComision, T000I2_A277FacturadosComision[0]) != 0 ) || ( StringUtil.StrCmp(Z285FacturadosCodColor, T000I2_A285FacturadosCodColor[0]) != 0 ) || ( StringUtil.StrCmp(Z278FacturadosCodDealer, T000I2_A278FacturadosCodDealer[0]) != 0 ) || ( StringUtil.StrCmp(Z283FacturadosCodigoModelo, T000I2_A283FacturadosCodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z286FacturadosColor, T000I2_A286FacturadosColor[0]) != 0 ) )
                    {
                        Gx_longc = true;
                    }
                    // Date fields pass through ResetTime before comparison, so only the date part
                    // matters. A stored date that differs from the Z value only in its time of day
                    // does not count as changed.
                    if ( ! Gx_longc && (( StringUtil.StrCmp(Z280FacturadosDealer, T000I2_A280FacturadosDealer[0]) != 0 ) || ( StringUtil.StrCmp(Z281FacturadosFactura, T000I2_A281FacturadosFactura[0]) != 0 ) || ( StringUtil.StrCmp(Z294FacturadosFacturaFabrica, T000I2_A294FacturadosFacturaFabrica[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z293FacturadosFechaFabrica ) != DateTimeUtil.ResetTime ( T000I2_A293FacturadosFechaFabrica[0] ) ) || ( DateTimeUtil.ResetTime ( Z282FacturadosFechaFactura ) != DateTimeUtil.ResetTime ( T000I2_A282FacturadosFechaFactura[0] ) )) )
                    {
                        Gx_longc = true;
                    }
                    if ( ! Gx_longc && (( StringUtil.StrCmp(Z292FacturadosForum, T000I2_A292FacturadosForum[0]) != 0 ) || ( Z291FacturadosHomologado != T000I2_A291FacturadosHomologado[0] ) || ( StringUtil.StrCmp(Z284FacturadosModelo, T000I2_A284FacturadosModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z288FacturadosMotor, T000I2_A288FacturadosMotor[0]) != 0 ) || ( Z279FacturadosRutDealer != T000I2_A279FacturadosRutDealer[0] )) )
                    {
                        Gx_longc = true;
                    }
                    // Numeric fields such as the values and the year are compared with !=. Text
                    // fields go through StringUtil.StrCmp, where any nonzero result means a
                    // difference.
                    if ( ! Gx_longc && (( Z290FacturadosValorAproximado != T000I2_A290FacturadosValorAproximado[0] ) || ( Z295FacturadosValorFB != T000I2_A295FacturadosValorFB[0] ) || ( Z289FacturadosYearVechiculo != T000I2_A289FacturadosYearVechiculo[0] ) || ( StringUtil.StrCmp(Z456FacturadosCliente, T000I2_A456FacturadosCliente[0]) != 0 ) || ( StringUtil.StrCmp(Z457FacturadosCiudad, T000I2_A457FacturadosCiudad[0]) != 0 )) )
                    {
                        Gx_longc = true;
                    }
                    // Direccion and Marca are checked here directly. When anything differs, each
                    // field is compared again one by one so that only the fields that really
                    // changed are logged.
                    if ( Gx_longc || ( StringUtil.StrCmp(Z458FacturadosDireccion, T000I2_A458FacturadosDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z276FacturadosMarca, T000I2_A276FacturadosMarca[0]) != 0 ) )
                    {
                        if ( StringUtil.StrCmp(Z277FacturadosComision, T000I2_A277FacturadosComision[0]) != 0 )
                        {
                            // Each changed field writes its name, then its old value from the Z
                            // field and the current stored value, so the log shows exactly which
                            // columns a concurrent writer touched.
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosComision");
                            GXUtil.WriteLogRaw("Old: ",Z277FacturadosComision);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A277FacturadosComision[0]);
                        }
                        if ( StringUtil.StrCmp(Z285FacturadosCodColor, T000I2_A285FacturadosCodColor[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosCodColor");
                            GXUtil.WriteLogRaw("Old: ",Z285FacturadosCodColor);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A285FacturadosCodColor[0]);
                        }
                        if ( StringUtil.StrCmp(Z278FacturadosCodDealer, T000I2_A278FacturadosCodDealer[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosCodDealer");
                            GXUtil.WriteLogRaw("Old: ",Z278FacturadosCodDealer);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A278FacturadosCodDealer[0]);
                        }
                        if ( StringUtil.StrCmp(Z283FacturadosCodigoModelo, T000I2_A283FacturadosCodigoModelo[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosCodigoModelo");
                            GXUtil.WriteLogRaw("Old: ",Z283FacturadosCodigoModelo);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A283FacturadosCodigoModelo[0]);
                        }
                        if ( StringUtil.StrCmp(Z286FacturadosColor, T000I2_A286FacturadosColor[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosColor");
                            GXUtil.WriteLogRaw("Old: ",Z286FacturadosColor);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A286FacturadosColor[0]);
                        }
                        if ( StringUtil.StrCmp(Z280FacturadosDealer, T000I2_A280FacturadosDealer[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosDealer");
                            GXUtil.WriteLogRaw("Old: ",Z280FacturadosDealer);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A280FacturadosDealer[0]);
                        }
                        if ( StringUtil.StrCmp(Z281FacturadosFactura, T000I2_A281FacturadosFactura[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosFactura");
                            GXUtil.WriteLogRaw("Old: ",Z281FacturadosFactura);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A281FacturadosFactura[0]);
                        }
                        if ( StringUtil.StrCmp(Z294FacturadosFacturaFabrica, T000I2_A294FacturadosFacturaFabrica[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosFacturaFabrica");
                            GXUtil.WriteLogRaw("Old: ",Z294FacturadosFacturaFabrica);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A294FacturadosFacturaFabrica[0]);
                        }
                        if ( DateTimeUtil.ResetTime ( Z293FacturadosFechaFabrica ) != DateTimeUtil.ResetTime ( T000I2_A293FacturadosFechaFabrica[0] ) )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosFechaFabrica");
                            GXUtil.WriteLogRaw("Old: ",Z293FacturadosFechaFabrica);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A293FacturadosFechaFabrica[0]);
                        }
                        if ( DateTimeUtil.ResetTime ( Z282FacturadosFechaFactura ) != DateTimeUtil.ResetTime ( T000I2_A282FacturadosFechaFactura[0] ) )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosFechaFactura");
                            GXUtil.WriteLogRaw("Old: ",Z282FacturadosFechaFactura);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A282FacturadosFechaFactura[0]);
                        }
                        if ( StringUtil.StrCmp(Z292FacturadosForum, T000I2_A292FacturadosForum[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosForum");
                            GXUtil.WriteLogRaw("Old: ",Z292FacturadosForum);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A292FacturadosForum[0]);
                        }
                        if ( Z291FacturadosHomologado != T000I2_A291FacturadosHomologado[0] )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosHomologado");
                            GXUtil.WriteLogRaw("Old: ",Z291FacturadosHomologado);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A291FacturadosHomologado[0]);
                        }
                        if ( StringUtil.StrCmp(Z284FacturadosModelo, T000I2_A284FacturadosModelo[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosModelo");
                            GXUtil.WriteLogRaw("Old: ",Z284FacturadosModelo);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A284FacturadosModelo[0]);
                        }
                        if ( StringUtil.StrCmp(Z288FacturadosMotor, T000I2_A288FacturadosMotor[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosMotor");
                            GXUtil.WriteLogRaw("Old: ",Z288FacturadosMotor);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A288FacturadosMotor[0]);
                        }
                        if ( Z279FacturadosRutDealer != T000I2_A279FacturadosRutDealer[0] )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosRutDealer");
                            GXUtil.WriteLogRaw("Old: ",Z279FacturadosRutDealer);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A279FacturadosRutDealer[0]);
                        }
                        if ( Z290FacturadosValorAproximado != T000I2_A290FacturadosValorAproximado[0] )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosValorAproximado");
                            GXUtil.WriteLogRaw("Old: ",Z290FacturadosValorAproximado);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A290FacturadosValorAproximado[0]);
                        }
                        if ( Z295FacturadosValorFB != T000I2_A295FacturadosValorFB[0] )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosValorFB");
                            GXUtil.WriteLogRaw("Old: ",Z295FacturadosValorFB);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A295FacturadosValorFB[0]);
                        }
                        if ( Z289FacturadosYearVechiculo != T000I2_A289FacturadosYearVechiculo[0] )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosYearVechiculo");
                            GXUtil.WriteLogRaw("Old: ",Z289FacturadosYearVechiculo);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A289FacturadosYearVechiculo[0]);
                        }
                        if ( StringUtil.StrCmp(Z456FacturadosCliente, T000I2_A456FacturadosCliente[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosCliente");
                            GXUtil.WriteLogRaw("Old: ",Z456FacturadosCliente);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A456FacturadosCliente[0]);
                        }
                        if ( StringUtil.StrCmp(Z457FacturadosCiudad, T000I2_A457FacturadosCiudad[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosCiudad");
                            GXUtil.WriteLogRaw("Old: ",Z457FacturadosCiudad);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A457FacturadosCiudad[0]);
                        }
                        if ( StringUtil.StrCmp(Z458FacturadosDireccion, T000I2_A458FacturadosDireccion[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosDireccion");
                            GXUtil.WriteLogRaw("Old: ",Z458FacturadosDireccion);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A458FacturadosDireccion[0]);
                        }
                        if ( StringUtil.StrCmp(Z276FacturadosMarca, T000I2_A276FacturadosMarca[0]) != 0 )
                        {
                            GXUtil.WriteLog("facturados:[seudo value changed for attri]"+"FacturadosMarca");
                            GXUtil.WriteLogRaw("Old: ",Z276FacturadosMarca);
                            GXUtil.WriteLogRaw("Current: ",T000I2_A276FacturadosMarca[0]);
                        }
                        // After logging, a single "GXM_waschg" message with code
                        // "RecordWasChanged" is queued and AnyError is set, which stops the
                        // caller's write.
                        GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"FACTURADOS"}), "RecordWasChanged", 1, "");
                        AnyError = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new row. The order is validate, check related tables, ZM0I27(0), the concurrency
        /// check, AfterConfirm0I27, BeforeInsert0I27, then the insert cursor. Each step runs only
        /// while AnyError is still 0. EndLevel0I27 runs whenever the first two checks passed, and
        /// the extended-table cursors are always closed.
        /// </summary>
        protected void Insert0I27( )
        {
            BeforeValidate0I27( ) ;
            if ( AnyError == 0 )
            {
                CheckExtendedTable0I27( ) ;
            }
            if ( AnyError == 0 )
            {
                // ZM0I27 is called with 0 before the concurrency check and the insert.
                ZM0I27( 0) ;
                CheckOptimisticConcurrency0I27( ) ;
                if ( AnyError == 0 )
                {
                    AfterConfirm0I27( ) ;
                    if ( AnyError == 0 )
                    {
                        BeforeInsert0I27( ) ;
                        // If BeforeInsert0I27 leaves an error, the else branch below adds a
                        // generic "GXM_unexp" message on top of it.
                        if ( AnyError == 0 )
                        {
                            /* Using cursor T000I10 */
                            pr_default.execute(10, new Object[] {A287FacturadosCHASIS, n277FacturadosComision, A277FacturadosComision, n285FacturadosCodColor, A285FacturadosCodColor, n278FacturadosCodDealer, A278FacturadosCodDealer, n283FacturadosCodigoModelo, A283FacturadosCodigoModelo, n286FacturadosColor, A286FacturadosColor, n280FacturadosDealer, A280FacturadosDealer, n281FacturadosFactura, A281FacturadosFactura, n294FacturadosFacturaFabrica, A294FacturadosFacturaFabrica, n293FacturadosFechaFabrica, A293FacturadosFechaFabrica, n282FacturadosFechaFactura, A282FacturadosFechaFactura, n292FacturadosForum, A292FacturadosForum, n291FacturadosHomologado, A291FacturadosHomologado, n284FacturadosModelo, A284FacturadosModelo, n288FacturadosMotor, A288FacturadosMotor, n279FacturadosRutDealer, A279FacturadosRutDealer, n290FacturadosValorAproximado, A290FacturadosValorAproximado, n295FacturadosValorFB, A295FacturadosValorFB, n289FacturadosYearVechiculo, A289FacturadosYearVechiculo, n456FacturadosCliente, A456FacturadosCliente, n457FacturadosCiudad, A457FacturadosCiudad, n458FacturadosDireccion, A458FacturadosDireccion, A351FacturadosPais, n276FacturadosMarca, A276FacturadosMarca});
                            // The cursor is closed before its status is read. The status from the
                            // insert is still available after close.
                            pr_default.close(10);
                            // The FACTURADOS table is marked as changed in the smart cache, so
                            // cached reads of it are not reused after this write.
                            dsDefault.SmartCacheProvider.SetUpdated("FACTURADOS");
                            // The code reads status 1 from the insert as a key that already exists
                            // and reports "DuplicatePrimaryKey".
                            if ( (pr_default.getStatus(10) == 1) )
                            {
                                GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                                AnyError = 1;
                            }
                            if ( AnyError == 0 )
                            {
                                if ( AnyError == 0 )
                                {
                                    // Success text and code are kept in endTrnMsgTxt and
                                    // endTrnMsgCod for the end of the transaction. ResetCaption0I0
                                    // then refreshes the caption.
                                    endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                                    endTrnMsgCod = "SuccessfullyAdded";
                                    ResetCaption0I0( ) ;
                                }
                            }
                        }
                        else
                        {
                            GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                            AnyError = 1;
                        }
                    }
                }
                else
                {
                    // A failed concurrency check leads here, so Load0I27 runs instead of the
                    // insert.
                    Load0I27( ) ;
                }
                EndLevel0I27( ) ;
            }
            CloseExtendedTableCursors0I27( ) ;
        }

        /// <summary>
        /// Writes the edited values back to the existing row. It follows the same hook chain as
        /// Insert0I27, but has no ZM0I27 call and uses the update cursor. On success it rereads the
        /// row by key so the page, including the Z values, reflects what was stored.
        /// </summary>
        protected void Update0I27( )
        {
            BeforeValidate0I27( ) ;
            if ( AnyError == 0 )
            {
                CheckExtendedTable0I27( ) ;
            }
            if ( AnyError == 0 )
            {
                CheckOptimisticConcurrency0I27( ) ;
                if ( AnyError == 0 )
                {
                    AfterConfirm0I27( ) ;
                    if ( AnyError == 0 )
                    {
                        BeforeUpdate0I27( ) ;
                        if ( AnyError == 0 )
                        {
                            /* Using cursor T000I11 */
                            pr_default.execute(11, new Object[] {n277FacturadosComision, A277FacturadosComision, n285FacturadosCodColor, A285FacturadosCodColor, n278FacturadosCodDealer, A278FacturadosCodDealer, n283FacturadosCodigoModelo, A283FacturadosCodigoModelo, n286FacturadosColor, A286FacturadosColor, n280FacturadosDealer, A280FacturadosDealer, n281FacturadosFactura, A281FacturadosFactura, n294FacturadosFacturaFabrica, A294FacturadosFacturaFabrica, n293FacturadosFechaFabrica, A293FacturadosFechaFabrica, n282FacturadosFechaFactura, A282FacturadosFechaFactura, n292FacturadosForum, A292FacturadosForum, n291FacturadosHomologado, A291FacturadosHomologado, n284FacturadosModelo, A284FacturadosModelo, n288FacturadosMotor, A288FacturadosMotor, n279FacturadosRutDealer, A279FacturadosRutDealer, n290FacturadosValorAproximado, A290FacturadosValorAproximado, n295FacturadosValorFB, A295FacturadosValorFB, n289FacturadosYearVechiculo, A289FacturadosYearVechiculo, n456FacturadosCliente, A456FacturadosCliente, n457FacturadosCiudad, A457FacturadosCiudad, n458FacturadosDireccion, A458FacturadosDireccion, n276FacturadosMarca, A276FacturadosMarca, A351FacturadosPais, A287FacturadosCHASIS});
                            pr_default.close(11);
                            dsDefault.SmartCacheProvider.SetUpdated("FACTURADOS");
                            // Status 103 on the update is treated as a locked row, as in the
                            // concurrency check.
                            if ( (pr_default.getStatus(11) == 103) )
                            {
                                GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"FACTURADOS"}), "RecordIsLocked", 1, "");
                                AnyError = 1;
                            }
                            // Runs between the update and the success check, so anything it sets
                            // in AnyError decides which message follows.
                            DeferredUpdate0I27( ) ;
                            if ( AnyError == 0 )
                            {
                                if ( AnyError == 0 )
                                {
                                    // Rereading by key after a successful update makes the next
                                    // concurrency check compare against the values just written.
                                    getByPrimaryKey( ) ;
                                    endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                                    endTrnMsgCod = "SuccessfullyUpdated";
                                    ResetCaption0I0( ) ;
                                }
                            }
                            else
                            {
                                // Any error by this point, including the lock case above, also
                                // adds the generic "GXM_unexp" message.
                                GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                                AnyError = 1;
                            }
                        }
                    }
                }
                EndLevel0I27( ) ;
            }
            CloseExtendedTableCursors0I27( ) ;
        }

        protected void DeferredUpdate0I27( )
        {
        }

        /// <summary>
        /// Deletes the current row and then positions the form on the next record. If there is
        /// none, the form clears into insert mode. Unlike insert and update, it does not call
        /// CheckExtendedTable0I27, but it does run OnDeleteControls0I27.
        /// </summary>
        protected void delete( )
        {
            // Mode is set to DLT first, so the validation and concurrency hooks that follow see a
            // delete.
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            BeforeValidate0I27( ) ;
            if ( AnyError == 0 )
            {
                CheckOptimisticConcurrency0I27( ) ;
            }
            if ( AnyError == 0 )
            {
                // OnDeleteControls0I27 and AfterConfirm0I27 both run behind the same AnyError
                // test. An error raised by the first does not stop the second from being called.
                OnDeleteControls0I27( ) ;
                AfterConfirm0I27( ) ;
                if ( AnyError == 0 )
                {
                    BeforeDelete0I27( ) ;
                    if ( AnyError == 0 )
                    {
                        /* Using cursor T000I12 */
                        pr_default.execute(12, new Object[] {A351FacturadosPais, A287FacturadosCHASIS});
                        pr_default.close(12);
                        dsDefault.SmartCacheProvider.SetUpdated("FACTURADOS");
                        if ( AnyError == 0 )
                        {
                            if ( AnyError == 0 )
                            {
                                // After the delete, the form moves to the following record.
                                // RcdFound27 decides whether the page shows that record or starts
                                // empty.
                                move_next( ) ;
                                if ( RcdFound27 == 0 )
                                {
                                    // No following record was found, so the fields are cleared and
                                    // the form goes to insert mode.
                                    InitAll0I27( ) ;
                                    Gx_mode = "INS";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                }
                                else
                                {
                                    // A following record exists, so it is loaded by key and the
                                    // form stays in update mode.
                                    getByPrimaryKey( ) ;
                                    Gx_mode = "UPD";
                                    AssignAttri("", false, "Gx_mode", Gx_mode);
                                }
                                endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                                endTrnMsgCod = "SuccessfullyDeleted";
                                ResetCaption0I0( ) ;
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
            // The mode chosen for the next screen, INS or UPD, is saved in sMode27. EndLevel0I27
            // then runs with DLT, so it still sees the delete. The saved mode is restored
            // afterwards and sent to the client.
            sMode27 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel0I27( ) ;
            Gx_mode = sMode27;
            AssignAttri("", false, "Gx_mode", Gx_mode);
        }
    }
}
