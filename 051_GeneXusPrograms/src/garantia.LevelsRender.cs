/*
 * Handles deleting one record keyed by country, chassis and a date, then renders the surrounding
 * web form. Before the delete it recomputes the display-only fields: a Spanish month name, the
 * year, and a brand name read through a cursor. After the delete it either moves onto the next
 * record or resets the form to insert mode. All methods share Gx_mode, AnyError, RcdFound28 and
 * paired A/Z field values; each change is pushed to the browser through AssignAttri or AssignProp.
 * Rendering runs in a fixed order: headers and open form, content, then hidden fields and scripts
 * on close.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class garantia : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs the delete chain for the current key. Each stage runs only while AnyError is still 0,
      /// so the first failing stage stops the rest. EndLevel0J28 runs at the end on both success
      /// and failure.
      /// </summary>
      protected void delete( )
      {
         // Delete mode is set and published before any hook runs, so validation and rules see DLT.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0J28( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J28( ) ;
            if ( AnyError == 0 )
            {
               OnDeleteControls0J28( ) ;
               AfterConfirm0J28( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete0J28( ) ;
                  if ( AnyError == 0 )
                  {
                     /* No cascading delete specified. */
                     /* Using cursor T000J12 */
                     pr_default.execute(10, new Object[] {A355GarantiaPais, A336GarantiaCHASIS, A342GarantiaAaK});
                     // Cursor 10 receives the three key values (country, chassis, date) and is
                     // closed at once; no cursor stays open for the delete.
                     pr_default.close(10);
                     // Marks the GARANTIA table as updated in the data store's smart cache, so
                     // cached reads of that table do not serve the deleted row.
                     dsDefault.SmartCacheProvider.SetUpdated("GARANTIA");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After the row is gone, move_next tries to position on a following
                           // record and reports through RcdFound28 whether it found one.
                           move_next( ) ;
                           // With no following record the form is cleared to defaults and switched
                           // to insert mode. Otherwise that record is loaded by key and the form
                           // switches to update mode.
                           if ( RcdFound28 == 0 )
                           {
                              InitAll0J28( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           // The success text comes from the message key GXM_sucdeleted, and the
                           // code "SuccessfullyDeleted" is kept alongside it for the
                           // end-of-transaction handling.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                           ResetCaption0J0( ) ;
                        }
                     }
                     else
                     {
                        // If AnyError is nonzero after the cursor steps, a generic
                        // unexpected-error message is queued at level 1 and AnyError is forced to
                        // 1.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // Saves the resulting mode (INS, UPD, or still DLT after an error) and switches to DLT
         // only while EndLevel0J28 runs. EndLevel then sees delete mode rather than the follow-up
         // mode; the saved mode is restored afterwards.
         sMode28 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0J28( ) ;
         Gx_mode = sMode28;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Recomputes the derived fields shown for the record about to be deleted. It runs only after
      /// standaloneModal leaves AnyError at 0. It reads A342GarantiaAaK and A325GarantiaMarca and
      /// writes month, year and brand name back to the client.
      /// </summary>
      protected void OnDeleteControls0J28( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The month name applies only when the date's year is above 1753. A blank date set to
            // DateTime.MinValue, or any year up to 1753 inclusive, falls through every branch to
            // the placeholder. Example: 15 March 2023 gives month 3 and year 2023, so
            // A357GarantiaMes becomes "Marzo".
            if ( (DateTimeUtil.Month( A342GarantiaAaK )==1) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
            {
               A357GarantiaMes = "Enero";
               AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
            }
            else
            {
               if ( (DateTimeUtil.Month( A342GarantiaAaK )==2) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
               {
                  A357GarantiaMes = "Febrero";
                  AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
               }
               else
               {
                  if ( (DateTimeUtil.Month( A342GarantiaAaK )==3) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                  {
                     A357GarantiaMes = "Marzo";
                     AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                  }
                  else
                  {
                     if ( (DateTimeUtil.Month( A342GarantiaAaK )==4) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                     {
                        A357GarantiaMes = "Abril";
                        AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                     }
                     else
                     {
                        if ( (DateTimeUtil.Month( A342GarantiaAaK )==5) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                        {
                           A357GarantiaMes = "Mayo";
                           AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                        }
                        else
                        {
                           if ( (DateTimeUtil.Month( A342GarantiaAaK )==6) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                           {
                              A357GarantiaMes = "Junio";
                              AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                           }
                           else
                           {
                              if ( (DateTimeUtil.Month( A342GarantiaAaK )==7) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                              {
                                 A357GarantiaMes = "Julio";
                                 AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                              }
                              else
                              {
                                 if ( (DateTimeUtil.Month( A342GarantiaAaK )==8) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                                 {
                                    A357GarantiaMes = "Agosto";
                                    AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                 }
                                 else
                                 {
                                    if ( (DateTimeUtil.Month( A342GarantiaAaK )==9) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                                    {
                                       A357GarantiaMes = "Septiembre";
                                       AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                    }
                                    else
                                    {
                                       if ( (DateTimeUtil.Month( A342GarantiaAaK )==10) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                                       {
                                          A357GarantiaMes = "Octubre";
                                          AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                       }
                                       else
                                       {
                                          if ( (DateTimeUtil.Month( A342GarantiaAaK )==11) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                                          {
                                             A357GarantiaMes = "Noviembre";
                                             AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                          }
                                          else
                                          {
                                             if ( (DateTimeUtil.Month( A342GarantiaAaK )==12) && (DateTimeUtil.Year( A342GarantiaAaK )>1753) )
                                             {
                                                A357GarantiaMes = "Diciembre";
                                                AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
                                             }
                                             else
                                             {
                                                // Reached when no month branch matched, including
                                                // the year-1753-or-earlier case. The field then
                                                // shows a dash padded with two spaces on each side
                                                // instead of a month.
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
            // The year is taken from the same date with no 1753 check and narrowed to short. For
            // 15 March 2023 this stores 2023, and the client receives "2023", formatted to at most
            // 4 digits.
            A356GarantiaYear = (short)(DateTimeUtil.Year( A342GarantiaAaK));
            AssignAttri("", false, "A356GarantiaYear", StringUtil.LTrimStr( (decimal)(A356GarantiaYear), 4, 0));
            /* Using cursor T000J13 */
            pr_default.execute(11, new Object[] {A355GarantiaPais, A325GarantiaMarca});
            A358GarantiaMarcaName = T000J13_A358GarantiaMarcaName[0];
            // n358GarantiaMarcaName holds the null indicator that comes back with the brand name.
            n358GarantiaMarcaName = T000J13_n358GarantiaMarcaName[0];
            AssignAttri("", false, "A358GarantiaMarcaName", A358GarantiaMarcaName);
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Closes out a transaction level. Cursor 0 is closed only outside insert mode.
      /// BeforeComplete0J28 and ConfirmValues0J0 run, and trnEnded is set, only while AnyError is
      /// 0.
      /// </summary>
      protected void EndLevel0J28( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0J28( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues0J0( ) ;
            }
            trnEnded = 1;
         }
         // IsModified is cleared in every case, success or failure.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error, context.wjLoc and nUserReturn are reset so neither is acted on after the
            // failed level.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 and loads the key fields of its first row. Status 101 from the cursor
      /// means no row, which leaves RcdFound28 at 0. ScanNext0J28 reuses the same open cursor, and
      /// ScanEnd0J28 must close it.
      /// </summary>
      public void ScanStart0J28( )
      {
         /* Scan By routine */
         /* Optimized group. */
         /* Using cursor T000J14 */
         pr_default.execute(12);
         RcdFound28 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound28 = 1;
            A355GarantiaPais = T000J14_A355GarantiaPais[0];
            AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
            A336GarantiaCHASIS = T000J14_A336GarantiaCHASIS[0];
            AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
            A342GarantiaAaK = T000J14_A342GarantiaAaK[0];
            // The date is sent to the client in the "99/99/99" picture, not as a raw DateTime.
            AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
         }
      }

      /// <summary>
      /// Advances cursor 12 and refreshes the three key fields. It must follow ScanStart0J28,
      /// because it reads the cursor that ScanStart0J28 opened. When status 101 is returned,
      /// RcdFound28 is 0 and the previous key values stay in place.
      /// </summary>
      protected void ScanNext0J28( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound28 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound28 = 1;
            A355GarantiaPais = T000J14_A355GarantiaPais[0];
            AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
            A336GarantiaCHASIS = T000J14_A336GarantiaCHASIS[0];
            AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
            A342GarantiaAaK = T000J14_A342GarantiaAaK[0];
            AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
         }
      }

      /// <summary>
      /// Closes cursor 12; it must be called after a scan so the cursor is released.
      /// </summary>
      protected void ScanEnd0J28( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// delete calls this right after OnDeleteControls0J28 and before BeforeDelete0J28. It is
      /// empty, so it never sets AnyError.
      /// </summary>
      protected void AfterConfirm0J28( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0J28( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0J28( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Last hook before cursor 10 runs in delete. Any rule added here that sets AnyError would
      /// stop the delete before the row is touched.
      /// </summary>
      protected void BeforeDelete0J28( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Called from EndLevel0J28 only when AnyError is 0; currently adds nothing.
      /// </summary>
      protected void BeforeComplete0J28( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// First step of delete, running with Gx_mode already DLT.
      /// </summary>
      protected void BeforeValidate0J28( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets the Enabled flag of every edit control on the form to 0 and sends each flag to the
      /// client as the string "0". The list includes the key fields and the derived year, month and
      /// brand-name fields.
      /// </summary>
      protected void DisableAttributes0J28( )
      {
         edtGarantiaPais_Enabled = 0;
         AssignProp("", false, edtGarantiaPais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaPais_Enabled), 5, 0), true);
         edtGarantiaCHASIS_Enabled = 0;
         AssignProp("", false, edtGarantiaCHASIS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaCHASIS_Enabled), 5, 0), true);
         edtGarantiaAaK_Enabled = 0;
         AssignProp("", false, edtGarantiaAaK_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaAaK_Enabled), 5, 0), true);
         edtGarantiaCodColor_Enabled = 0;
         AssignProp("", false, edtGarantiaCodColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaCodColor_Enabled), 5, 0), true);
         edtGarantiaCodDealer_Enabled = 0;
         AssignProp("", false, edtGarantiaCodDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaCodDealer_Enabled), 5, 0), true);
         edtGarantiaCodigoModelo_Enabled = 0;
         AssignProp("", false, edtGarantiaCodigoModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaCodigoModelo_Enabled), 5, 0), true);
         edtGarantiaColor_Enabled = 0;
         AssignProp("", false, edtGarantiaColor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaColor_Enabled), 5, 0), true);
         edtGarantiaComision_Enabled = 0;
         AssignProp("", false, edtGarantiaComision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaComision_Enabled), 5, 0), true);
         edtGarantiaDealer_Enabled = 0;
         AssignProp("", false, edtGarantiaDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaDealer_Enabled), 5, 0), true);
         edtGarantiaFactura_Enabled = 0;
         AssignProp("", false, edtGarantiaFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaFactura_Enabled), 5, 0), true);
         edtGarantiaFechaFactura_Enabled = 0;
         AssignProp("", false, edtGarantiaFechaFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaFechaFactura_Enabled), 5, 0), true);
         edtGarantiaHomologado_Enabled = 0;
         AssignProp("", false, edtGarantiaHomologado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaHomologado_Enabled), 5, 0), true);
         edtGarantiaMarca_Enabled = 0;
         AssignProp("", false, edtGarantiaMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaMarca_Enabled), 5, 0), true);
         edtGarantiaMJGI_Enabled = 0;
         AssignProp("", false, edtGarantiaMJGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaMJGI_Enabled), 5, 0), true);
         edtGarantiaModelo_Enabled = 0;
         AssignProp("", false, edtGarantiaModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaModelo_Enabled), 5, 0), true);
         edtGarantiaMotor_Enabled = 0;
         AssignProp("", false, edtGarantiaMotor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaMotor_Enabled), 5, 0), true);
         edtGarantiaRutDealer_Enabled = 0;
         AssignProp("", false, edtGarantiaRutDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaRutDealer_Enabled), 5, 0), true);
         edtGarantiaValorAproximado_Enabled = 0;
         AssignProp("", false, edtGarantiaValorAproximado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaValorAproximado_Enabled), 5, 0), true);
         edtGarantiaValorFacturado_Enabled = 0;
         AssignProp("", false, edtGarantiaValorFacturado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaValorFacturado_Enabled), 5, 0), true);
         edtGarantiaYear_Enabled = 0;
         AssignProp("", false, edtGarantiaYear_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaYear_Enabled), 5, 0), true);
         edtGarantiaMes_Enabled = 0;
         AssignProp("", false, edtGarantiaMes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaMes_Enabled), 5, 0), true);
         edtGarantiaMarcaName_Enabled = 0;
         AssignProp("", false, edtGarantiaMarcaName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGarantiaMarcaName_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes0J28( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Empty, but EndLevel0J28 calls it on success before setting trnEnded.
      /// </summary>
      protected void ConfirmValues0J0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard HTML head entries from the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head contents and opens the body and the main form. The order is: title,
      /// optional base URL, style sheets, scripts, extra raw header HTML, closing the header, then
      /// the body tag and the form tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base element is emitted only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 whose reported version is exactly
         // "7.0". The other libraries are always added with a build-number query string.
         if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent, on top of the back and text colors taken from the
         // form.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is not blank after
         // right-trimming.
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same page link that GetSelfLink returns, with autocomplete
         // off and browser validation disabled.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("garantia.aspx") + "\">") ;
         // Empty hidden fields for the event name, grid id and row id are written as the form
         // opens.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit input is written inside the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Records whether JavaScript output is enabled at the point the form has opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key.
      /// SendCloseFormHiddens calls it first, so GXKey is set before any other hidden field is
      /// written.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes the Z fields, which hold the old value of each stored attribute, as hidden fields,
      /// followed by the confirmation flags, mode and screen flag. Strings are right-trimmed, dates
      /// use DToC with "/", and numbers use NToC with a fixed width and no decimals. For example,
      /// Z339GarantiaValorAproximado = 1500000 in width 12 comes out left-trimmed as "1500000".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z355GarantiaPais", StringUtil.RTrim( Z355GarantiaPais));
         GxWebStd.gx_hidden_field( context, "Z336GarantiaCHASIS", StringUtil.RTrim( Z336GarantiaCHASIS));
         GxWebStd.gx_hidden_field( context, "Z342GarantiaAaK", context.localUtil.DToC( Z342GarantiaAaK, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z334GarantiaCodColor", StringUtil.RTrim( Z334GarantiaCodColor));
         GxWebStd.gx_hidden_field( context, "Z327GarantiaCodDealer", StringUtil.RTrim( Z327GarantiaCodDealer));
         GxWebStd.gx_hidden_field( context, "Z332GarantiaCodigoModelo", StringUtil.RTrim( Z332GarantiaCodigoModelo));
         GxWebStd.gx_hidden_field( context, "Z335GarantiaColor", StringUtil.RTrim( Z335GarantiaColor));
         GxWebStd.gx_hidden_field( context, "Z326GarantiaComision", StringUtil.RTrim( Z326GarantiaComision));
         GxWebStd.gx_hidden_field( context, "Z329GarantiaDealer", StringUtil.RTrim( Z329GarantiaDealer));
         GxWebStd.gx_hidden_field( context, "Z330GarantiaFactura", StringUtil.RTrim( Z330GarantiaFactura));
         GxWebStd.gx_hidden_field( context, "Z331GarantiaFechaFactura", context.localUtil.DToC( Z331GarantiaFechaFactura, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z341GarantiaHomologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z341GarantiaHomologado), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z338GarantiaMJGI", StringUtil.RTrim( Z338GarantiaMJGI));
         GxWebStd.gx_hidden_field( context, "Z333GarantiaModelo", StringUtil.RTrim( Z333GarantiaModelo));
         GxWebStd.gx_hidden_field( context, "Z337GarantiaMotor", StringUtil.RTrim( Z337GarantiaMotor));
         GxWebStd.gx_hidden_field( context, "Z328GarantiaRutDealer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z328GarantiaRutDealer), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z339GarantiaValorAproximado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z339GarantiaValorAproximado), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z340GarantiaValorFacturado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z340GarantiaValorFacturado), 12, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z325GarantiaMarca", StringUtil.RTrim( Z325GarantiaMarca));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The current Gx_mode travels in the hidden "Mode" field, so the mode set after a delete
         // (INS or UPD) is part of the rendered page.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Gx_BScreen is written as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the page: first the hidden Z fields and focus control, then the encryption key,
      /// security token, component objects, server commands and state. The form tag is closed last,
      /// and the page scripts are included after it.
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
      /// Runs the startup routine and returns 1 when the request is an Ajax call, otherwise 0; the
      /// same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn form in a div whose class is "gx-ct-body" plus the form class and "-fx". A
      /// blank Form.Class gives "gx-ct-body Form-fx"; a class "Main" gives "gx-ct-body Main-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0 ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event dispatch goes entirely through Process.
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the same link used as the form's post action in RenderHtmlOpenForm.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("garantia.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "Garantia" ;
      }

      public override String GetPgmdesc( )
      {
         return "Garantia" ;
      }

      /// <summary>
      /// Clears every non-key attribute and pushes each one to the client: text to "", numbers to
      /// 0, the invoice date to DateTime.MinValue. The brand-name null flag is reset to false. Z
      /// values are cleared only for fields written as Z hidden fields; key Z values and year,
      /// month and brand name are not touched.
      /// </summary>
      protected void InitializeNonKey0J28( )
      {
         A356GarantiaYear = 0;
         AssignAttri("", false, "A356GarantiaYear", StringUtil.LTrimStr( (decimal)(A356GarantiaYear), 4, 0));
         A357GarantiaMes = "";
         AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
         A334GarantiaCodColor = "";
         AssignAttri("", false, "A334GarantiaCodColor", A334GarantiaCodColor);
         A327GarantiaCodDealer = "";
         AssignAttri("", false, "A327GarantiaCodDealer", A327GarantiaCodDealer);
         A332GarantiaCodigoModelo = "";
         AssignAttri("", false, "A332GarantiaCodigoModelo", A332GarantiaCodigoModelo);
         A335GarantiaColor = "";
         AssignAttri("", false, "A335GarantiaColor", A335GarantiaColor);
         A326GarantiaComision = "";
         AssignAttri("", false, "A326GarantiaComision", A326GarantiaComision);
         A329GarantiaDealer = "";
         AssignAttri("", false, "A329GarantiaDealer", A329GarantiaDealer);
         A330GarantiaFactura = "";
         AssignAttri("", false, "A330GarantiaFactura", A330GarantiaFactura);
         A331GarantiaFechaFactura = DateTime.MinValue;
         AssignAttri("", false, "A331GarantiaFechaFactura", context.localUtil.Format(A331GarantiaFechaFactura, "99/99/99"));
         A341GarantiaHomologado = 0;
         AssignAttri("", false, "A341GarantiaHomologado", StringUtil.LTrimStr( (decimal)(A341GarantiaHomologado), 10, 0));
         A325GarantiaMarca = "";
         AssignAttri("", false, "A325GarantiaMarca", A325GarantiaMarca);
         A338GarantiaMJGI = "";
         AssignAttri("", false, "A338GarantiaMJGI", A338GarantiaMJGI);
         A333GarantiaModelo = "";
         AssignAttri("", false, "A333GarantiaModelo", A333GarantiaModelo);
         A337GarantiaMotor = "";
         AssignAttri("", false, "A337GarantiaMotor", A337GarantiaMotor);
         A328GarantiaRutDealer = 0;
         AssignAttri("", false, "A328GarantiaRutDealer", StringUtil.LTrimStr( (decimal)(A328GarantiaRutDealer), 10, 0));
         A339GarantiaValorAproximado = 0;
         AssignAttri("", false, "A339GarantiaValorAproximado", StringUtil.LTrimStr( (decimal)(A339GarantiaValorAproximado), 12, 0));
         A340GarantiaValorFacturado = 0;
         AssignAttri("", false, "A340GarantiaValorFacturado", StringUtil.LTrimStr( (decimal)(A340GarantiaValorFacturado), 12, 0));
         A358GarantiaMarcaName = "";
         n358GarantiaMarcaName = false;
         AssignAttri("", false, "A358GarantiaMarcaName", A358GarantiaMarcaName);
         Z334GarantiaCodColor = "";
         Z327GarantiaCodDealer = "";
         Z332GarantiaCodigoModelo = "";
         Z335GarantiaColor = "";
         Z326GarantiaComision = "";
         Z329GarantiaDealer = "";
         Z330GarantiaFactura = "";
         Z331GarantiaFechaFactura = DateTime.MinValue;
         Z341GarantiaHomologado = 0;
         Z338GarantiaMJGI = "";
         Z333GarantiaModelo = "";
         Z337GarantiaMotor = "";
         Z328GarantiaRutDealer = 0;
         Z339GarantiaValorAproximado = 0;
         Z340GarantiaValorFacturado = 0;
         Z325GarantiaMarca = "";
      }

      /// <summary>
      /// Resets the form for insert. Country gets the literal default "CL", chassis becomes empty
      /// and the date becomes DateTime.MinValue, then all non-key fields are cleared. delete calls
      /// this when no record follows the deleted one.
      /// </summary>
      protected void InitAll0J28( )
      {
         A355GarantiaPais = "CL";
         AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
         A336GarantiaCHASIS = "";
         AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
         A342GarantiaAaK = DateTime.MinValue;
         AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
         InitializeNonKey0J28( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the calendar style sheet and the current theme's style sheet, then adds each script
      /// listed in Form.Jscriptsrc with a fixed query string.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // Form.Jscriptsrc is read with a 1-based index, from 1 through Count inclusive; an empty
         // list adds no scripts.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217205126", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Called after the form tag closes. It adds the message script with the
         // cache-invalidation token and the page's own script with a fixed query string.
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("garantia.js", "?2025122217205127", false, true);
      }

   }

}
