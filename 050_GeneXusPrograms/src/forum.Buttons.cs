/*
 * Handles the enter, delete, get, select and navigation buttons of a transaction form over the
 * FORUM table, whose rows are keyed by ForumPais and ForumCHASIS. Each button sets the mode in
 * Gx_mode, moves the focus and pushes both to the client with AssignAttri. Enter and delete then
 * go through Insert0G25, Update0G25 or delete. Those run a chain of hooks in which each step runs
 * only while the shared AnyError flag is still 0, and they end with a numbered cursor on
 * pr_default. A-prefixed fields hold the values being edited, and their Z-prefixed copies are
 * compared both with the key and with the stored row. RcdFound25 carries the outcome of each
 * lookup or scan to the code that follows it.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus.Programs.forum
   /// </summary>
   public partial class forum : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
#pragma warning disable 0219
      /// <summary>
      /// Chooses insert, update or delete from the current mode and from whether a row exists for
      /// the key; nKeyPressed 1 marks this as the enter action, and the branches below read
      /// RcdFound25 right after GetKey0G25.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0G25( ) ;
         // In insert mode the lookup result is not consulted; the row is inserted directly, and
         // the focus is cleared when the insert fails.
         if ( ( IsIns( ) ) )
         {
            GX_FocusControl = edtForumPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0G25( ) ;
            if ( ( AnyError == 1 ) )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( ( RcdFound25 == 1 ) )
            {
               // A row was found but the key fields no longer match their Z copies, so the user
               // edited the key of a loaded row; the key is put back and GXM_getbeforeupd is
               // raised rather than updating or inserting. For example, a loaded row with
               // ForumPais "A" that is edited to "B" returns to "A" with an error.
               if ( ( StringUtil.StrCmp(A346ForumPais, Z346ForumPais) != 0 ) || ( StringUtil.StrCmp(A316ForumCHASIS, Z316ForumCHASIS) != 0 ) )
               {
                  A346ForumPais = Z346ForumPais;
                  AssignAttri("", false, "A346ForumPais", A346ForumPais);
                  A316ForumCHASIS = Z316ForumCHASIS;
                  AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "FORUMPAIS");
                  AnyError = 1;
                  GX_FocusControl = edtForumPais_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtForumPais_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // The key is unchanged and the mode is not delete, so the mode is forced to UPD
                  // before Update0G25, whichever mode the form was in.
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Update0G25( ) ;
                  GX_FocusControl = edtForumPais_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists and the key differs from the loaded one, so the input is treated as
               // a new record and inserted.
               if ( ( StringUtil.StrCmp(A346ForumPais, Z346ForumPais) != 0 ) || ( StringUtil.StrCmp(A316ForumCHASIS, Z316ForumCHASIS) != 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtForumPais_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0G25( ) ;
                  if ( ( AnyError == 1 ) )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No row exists and the key is unchanged; in UPD mode this means the row being
                  // edited is gone, which is reported as GXM_recdeleted, while any other mode
                  // falls through to an insert.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "FORUMPAIS");
                     AnyError = 1;
                     GX_FocusControl = edtForumPais_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS" ;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtForumPais_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0G25( ) ;
                     if ( ( AnyError == 1 ) )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every branch above, including the error paths, so the post-transaction step
         // also sees failed attempts.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the key shown still matches the loaded key; otherwise it restores the
      /// key and raises GXM_getbeforedlt without touching the table.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A346ForumPais, Z346ForumPais) != 0 ) || ( StringUtil.StrCmp(A316ForumCHASIS, Z316ForumCHASIS) != 0 ) )
         {
            A346ForumPais = Z346ForumPais;
            AssignAttri("", false, "A346ForumPais", A346ForumPais);
            A316ForumCHASIS = Z316ForumCHASIS;
            AssignAttri("", false, "A316ForumCHASIS", A316ForumCHASIS);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "FORUMPAIS");
            AnyError = 1;
            GX_FocusControl = edtForumPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtForumPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On failure the form returns to UPD mode so the row stays in edit; on success it reloads
         // by primary key, which shows whatever row delete left current.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         // Releases any cursors the delete or reload left open.
         CloseOpenCursors();
      }

      /// <summary>
      /// Looks up the exact key typed by the user; nKeyPressed 2 marks a retrieval action, and
      /// IsConfirmed is reset to 0 and sent to the client as a trimmed number of up to four digits.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // A missing key adds a PrimaryKeyNotFound error.
         if ( RcdFound25 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "FORUMPAIS");
            AnyError = 1;
            GX_FocusControl = edtForumPais_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This focus assignment replaces the one made in the not-found branch, so the focus ends
         // on the Forumcarga field in both cases.
         GX_FocusControl = edtForumcarga_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Recomputes the form's derived state after the load, first the part that does not depend
         // on the mode and then the part that does.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the first row of the scan; RcdFound25 of 0 after ScanStart0G25 means there is
      /// nothing to browse, and a GXM_norectobrow message is added with 0 as its second argument
      /// instead of the 1 used by the error messages.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0G25( ) ;
         if ( RcdFound25 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtForumcarga_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is closed before getByPrimaryKey loads the row, so the two reads do not
         // overlap.
         ScanEnd0G25( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps one row back from the current key; a found row puts the form in UPD mode and is then
      /// loaded by primary key.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound25 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtForumcarga_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same flow as btn_previous but stepping forward with move_next.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound25 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtForumcarga_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finds the last row by opening the scan and calling ScanNext0G25 until RcdFound25 drops to
      /// 0, so the number of reads grows with the number of rows in the table.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0G25( ) ;
         if ( RcdFound25 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // The loop exits only once a step finds no row, so the key loaded afterwards is
            // whatever the final successful step left in place.
            while ( RcdFound25 != 0 )
            {
               ScanNext0G25( )  ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtForumcarga_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0G25( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Only performs the exact-key lookup, with no mode, focus or message handling.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Rejects a write when the stored row was locked or changed since it was loaded; it does
      /// nothing for inserts. Cursor 0 rereads the row by ForumPais and ForumCHASIS, and every
      /// non-key field is compared with its Z copy.
      /// </summary>
      protected void CheckOptimisticConcurrency0G25( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000G2 */
            pr_default.execute(0, new Object[] {A346ForumPais, A316ForumCHASIS});
            // Status 103 is reported as RecordIsLocked.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FORUM"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The field comparison is split across several conditions that accumulate into
               // Gx_longc; each later group is evaluated only while no difference has been found
               // yet.
               Gx_longc = false;
               // Status 101 counts as a change in every group, so a row that cannot be reread also
               // ends in the RecordWasChanged error.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z324Forumcarga, T000G2_A324Forumcarga[0]) != 0 ) || ( StringUtil.StrCmp(Z314ForumCodColor, T000G2_A314ForumCodColor[0]) != 0 ) || ( Z307ForumCodDealer != T000G2_A307ForumCodDealer[0] ) || ( StringUtil.StrCmp(Z312ForumCodigoModelo, T000G2_A312ForumCodigoModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z315ForumColor, T000G2_A315ForumColor[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z322ForumCombustible, T000G2_A322ForumCombustible[0]) != 0 ) || ( Z306ForumComision != T000G2_A306ForumComision[0] ) || ( Z320ForumConIVA != T000G2_A320ForumConIVA[0] ) || ( StringUtil.StrCmp(Z309ForumDealer, T000G2_A309ForumDealer[0]) != 0 ) || ( Z310ForumFactura != T000G2_A310ForumFactura[0] ) ) && !Gx_longc )
               {
                  Gx_longc = true;
               }
               // Dates are compared with the time part reset, so two invoice dates on the same day
               // but at different times count as equal.
               if ( ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z311ForumFechaFactura ) != DateTimeUtil.ResetTime ( T000G2_A311ForumFechaFactura[0] ) ) || ( StringUtil.StrCmp(Z321ForumFORUM, T000G2_A321ForumFORUM[0]) != 0 ) || ( Z318ForumMJGI != T000G2_A318ForumMJGI[0] ) || ( StringUtil.StrCmp(Z313ForumModelo, T000G2_A313ForumModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z317ForumMotor, T000G2_A317ForumMotor[0]) != 0 ) ) && !Gx_longc )
               {
                  Gx_longc = true;
               }
               // The last test combines the flag with the four remaining fields; any difference
               // logs the fields that differ and fails the write.
               if ( Gx_longc || ( StringUtil.StrCmp(Z323Forumpeso, T000G2_A323Forumpeso[0]) != 0 ) || ( Z308ForumRutDealer != T000G2_A308ForumRutDealer[0] ) || ( Z319ForumValorAproximado != T000G2_A319ForumValorAproximado[0] ) || ( StringUtil.StrCmp(Z305ForumMarca, T000G2_A305ForumMarca[0]) != 0 ) )
               {
                  // Each field that differs is logged with its loaded value and its stored value,
                  // which records exactly which columns changed.
                  if ( StringUtil.StrCmp(Z324Forumcarga, T000G2_A324Forumcarga[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"Forumcarga");
                     GXUtil.WriteLogRaw("Old: ",Z324Forumcarga);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A324Forumcarga[0]);
                  }
                  if ( StringUtil.StrCmp(Z314ForumCodColor, T000G2_A314ForumCodColor[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumCodColor");
                     GXUtil.WriteLogRaw("Old: ",Z314ForumCodColor);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A314ForumCodColor[0]);
                  }
                  if ( Z307ForumCodDealer != T000G2_A307ForumCodDealer[0] )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumCodDealer");
                     GXUtil.WriteLogRaw("Old: ",Z307ForumCodDealer);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A307ForumCodDealer[0]);
                  }
                  if ( StringUtil.StrCmp(Z312ForumCodigoModelo, T000G2_A312ForumCodigoModelo[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumCodigoModelo");
                     GXUtil.WriteLogRaw("Old: ",Z312ForumCodigoModelo);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A312ForumCodigoModelo[0]);
                  }
                  if ( StringUtil.StrCmp(Z315ForumColor, T000G2_A315ForumColor[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumColor");
                     GXUtil.WriteLogRaw("Old: ",Z315ForumColor);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A315ForumColor[0]);
                  }
                  if ( StringUtil.StrCmp(Z322ForumCombustible, T000G2_A322ForumCombustible[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumCombustible");
                     GXUtil.WriteLogRaw("Old: ",Z322ForumCombustible);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A322ForumCombustible[0]);
                  }
                  if ( Z306ForumComision != T000G2_A306ForumComision[0] )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumComision");
                     GXUtil.WriteLogRaw("Old: ",Z306ForumComision);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A306ForumComision[0]);
                  }
                  if ( Z320ForumConIVA != T000G2_A320ForumConIVA[0] )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumConIVA");
                     GXUtil.WriteLogRaw("Old: ",Z320ForumConIVA);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A320ForumConIVA[0]);
                  }
                  if ( StringUtil.StrCmp(Z309ForumDealer, T000G2_A309ForumDealer[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumDealer");
                     GXUtil.WriteLogRaw("Old: ",Z309ForumDealer);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A309ForumDealer[0]);
                  }
                  if ( Z310ForumFactura != T000G2_A310ForumFactura[0] )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumFactura");
                     GXUtil.WriteLogRaw("Old: ",Z310ForumFactura);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A310ForumFactura[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z311ForumFechaFactura ) != DateTimeUtil.ResetTime ( T000G2_A311ForumFechaFactura[0] ) )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumFechaFactura");
                     GXUtil.WriteLogRaw("Old: ",Z311ForumFechaFactura);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A311ForumFechaFactura[0]);
                  }
                  if ( StringUtil.StrCmp(Z321ForumFORUM, T000G2_A321ForumFORUM[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumFORUM");
                     GXUtil.WriteLogRaw("Old: ",Z321ForumFORUM);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A321ForumFORUM[0]);
                  }
                  if ( Z318ForumMJGI != T000G2_A318ForumMJGI[0] )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumMJGI");
                     GXUtil.WriteLogRaw("Old: ",Z318ForumMJGI);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A318ForumMJGI[0]);
                  }
                  if ( StringUtil.StrCmp(Z313ForumModelo, T000G2_A313ForumModelo[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumModelo");
                     GXUtil.WriteLogRaw("Old: ",Z313ForumModelo);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A313ForumModelo[0]);
                  }
                  if ( StringUtil.StrCmp(Z317ForumMotor, T000G2_A317ForumMotor[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumMotor");
                     GXUtil.WriteLogRaw("Old: ",Z317ForumMotor);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A317ForumMotor[0]);
                  }
                  if ( StringUtil.StrCmp(Z323Forumpeso, T000G2_A323Forumpeso[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"Forumpeso");
                     GXUtil.WriteLogRaw("Old: ",Z323Forumpeso);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A323Forumpeso[0]);
                  }
                  if ( Z308ForumRutDealer != T000G2_A308ForumRutDealer[0] )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumRutDealer");
                     GXUtil.WriteLogRaw("Old: ",Z308ForumRutDealer);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A308ForumRutDealer[0]);
                  }
                  if ( Z319ForumValorAproximado != T000G2_A319ForumValorAproximado[0] )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumValorAproximado");
                     GXUtil.WriteLogRaw("Old: ",Z319ForumValorAproximado);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A319ForumValorAproximado[0]);
                  }
                  if ( StringUtil.StrCmp(Z305ForumMarca, T000G2_A305ForumMarca[0]) != 0 )
                  {
                     GXUtil.WriteLog("forum:[seudo value changed for attri]"+"ForumMarca");
                     GXUtil.WriteLogRaw("Old: ",Z305ForumMarca);
                     GXUtil.WriteLogRaw("Current: ",T000G2_A305ForumMarca[0]);
                  }
                  // The GXM_waschg message names the FORUM table, and setting AnyError stops the
                  // caller's chain.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FORUM"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the edited row after validation: BeforeValidate, CheckExtendedTable, ZM0G25(0),
      /// the concurrency check, AfterConfirm and BeforeInsert run in that order, and each runs only
      /// if no earlier step set AnyError.
      /// </summary>
      protected void Insert0G25( )
      {
         BeforeValidate0G25( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G25( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0G25 is called with 0 before the concurrency check, which reads the Z copies.
            ZM0G25( 0) ;
            CheckOptimisticConcurrency0G25( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G25( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0G25( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 8 receives the key ForumCHASIS first and ForumPais near the end, so
                     // the argument order must match the cursor's column order rather than the key
                     // order used elsewhere.
                     pr_default.execute(8, new Object[] {A316ForumCHASIS, A324Forumcarga, A314ForumCodColor, A307ForumCodDealer, A312ForumCodigoModelo, A315ForumColor, A322ForumCombustible, A306ForumComision, A320ForumConIVA, A309ForumDealer, A310ForumFactura, A311ForumFechaFactura, A321ForumFORUM, A318ForumMJGI, A313ForumModelo, A317ForumMotor, A323Forumpeso, A308ForumRutDealer, A319ForumValorAproximado, A346ForumPais, A305ForumMarca});
                     pr_default.close(8);
                     // The FORUM cache entry is marked updated before the status is checked, so a
                     // failed insert also invalidates it.
                     dsDefault.SmartCacheProvider.SetUpdated("FORUM");
                     // Status 1 from the insert is reported as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success message and code are stored for the end-of-transaction
                           // step, not shown immediately.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0G0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A BeforeInsert failure also adds a generic GXM_unexp error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded with Load0G25.
               Load0G25( ) ;
            }
            // EndLevel0G25 runs whenever validation passed, even if a later step failed, and the
            // extended-table cursors are closed on every path.
            EndLevel0G25( ) ;
         }
         CloseExtendedTableCursors0G25( ) ;
      }

      /// <summary>
      /// Updates the row with the same gated chain as Insert0G25, minus ZM0G25 and with
      /// BeforeUpdate0G25 in place of BeforeInsert0G25; a failed concurrency check is not followed
      /// by a reload here.
      /// </summary>
      protected void Update0G25( )
      {
         BeforeValidate0G25( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0G25( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G25( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0G25( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0G25( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 9 takes the non-key fields first and the key pair ForumPais and
                     // ForumCHASIS last.
                     pr_default.execute(9, new Object[] {A324Forumcarga, A314ForumCodColor, A307ForumCodDealer, A312ForumCodigoModelo, A315ForumColor, A322ForumCombustible, A306ForumComision, A320ForumConIVA, A309ForumDealer, A310ForumFactura, A311ForumFechaFactura, A321ForumFORUM, A318ForumMJGI, A313ForumModelo, A317ForumMotor, A323Forumpeso, A308ForumRutDealer, A319ForumValorAproximado, A305ForumMarca, A346ForumPais, A316ForumCHASIS});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("FORUM");
                     // Status 103 from the update is reported as RecordIsLocked.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FORUM"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Called between the write and the success handling; its body is empty.
                     DeferredUpdate0G25( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is reread by key so the form shows
                           // the stored values.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption0G0( ) ;
                        }
                     }
                     else
                     {
                        // Reached when the update set AnyError, for example after a lock, so a
                        // generic error is added next to the lock message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0G25( ) ;
         }
         CloseExtendedTableCursors0G25( ) ;
      }

      protected void DeferredUpdate0G25( )
      {
      }

      /// <summary>
      /// Deletes the current row after BeforeValidate and the concurrency check; unlike insert and
      /// update, it does not run CheckExtendedTable0G25. Gx_mode is set to DLT first so the hooks
      /// see a delete.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0G25( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0G25( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0G25 runs before AfterConfirm0G25, and AfterConfirm0G25 is reached
            // only when the earlier checks passed.
            OnDeleteControls0G25( ) ;
            AfterConfirm0G25( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0G25( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(10, new Object[] {A346ForumPais, A316ForumCHASIS});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("FORUM");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete the form moves to the next row; when there is none,
                        // every field is cleared and the form switches to INS, otherwise that row
                        // is loaded in UPD mode.
                        move_next( ) ;
                        if ( RcdFound25 == 0 )
                        {
                           InitAll0G25( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        // The success message is set whichever row, if any, the form moved to.
                        endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                        endTrnMsgCod = "SuccessfullyDeleted";
                        ResetCaption0G0( ) ;
                     }
                  }
                  else
                  {
                     // This error branch runs only if AnyError is non-zero after the delete
                     // cursor.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0G25 must see DLT even though the steps above may have switched the mode to INS
         // or UPD, so the mode is saved, forced to DLT for that call and then restored.
         sMode25 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0G25( ) ;
         Gx_mode = sMode25;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
#pragma warning restore 0219
   }
}
