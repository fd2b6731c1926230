/*
 * Builds the rows of the agente_locales grid in this web form and reads them back from the posted
 * form. SendRow0174 styles one row, adds four text edits and two combo boxes for the current row,
 * then writes hidden fields: the original Z values, the row-state counters and each column's
 * enabled flag. ReadRow0174 advances the shared row counter and reads those same suffixed names
 * back into the A, Z and n fields. Both methods rely on the shared row index nGXsfl_119_idx and
 * its text form sGXsfl_119_idx, and they reuse GXCCtl, TempTags and the two combo objects for
 * every row. The two security helpers decrypt the GX_SESSION_ID cookie into the shared GXKey
 * field.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the current row, whose suffix is sGXsfl_119_idx, into Gridagente_localesContainer,
      /// so the caller must set the row index and load the A, Z and n fields for that row first.
      /// The styling chain sets Backstyle, Backcolor and Linesclass from
      /// subGridagente_locales_Backcolorstyle, and it only changes Linesclass when a base class
      /// name is set.
      /// </summary>
      protected void SendRow0174( )
      {
         // A fresh row object is taken for every call, so the column properties added below never
         // carry over from the previous row.
         Gridagente_localesRow = GXWebRow.GetNew(context);
         // With style 0 and class "Grid", every row gets "GridOdd"; when the class is empty,
         // Linesclass keeps whatever value the previous row left in it.
         if ( subGridagente_locales_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridagente_locales_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
            {
               subGridagente_locales_Linesclass = subGridagente_locales_Class+"Odd";
            }
         }
         else if ( subGridagente_locales_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridagente_locales_Backstyle = 0;
            // Uniform style copies one shared color into every row, so all rows look the same
            // whatever their index.
            subGridagente_locales_Backcolor = subGridagente_locales_Allbackcolor;
            if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
            {
               subGridagente_locales_Linesclass = subGridagente_locales_Class+"Uniform";
            }
         }
         else if ( subGridagente_locales_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridagente_locales_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
            {
               subGridagente_locales_Linesclass = subGridagente_locales_Class+"Odd";
            }
            // Header style always uses this fixed color, whatever the row index.
            subGridagente_locales_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridagente_locales_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridagente_locales_Backstyle = 1;
            // Report style alternates on the numeric index. Row 4 gives 4 % 2 = 0, so it takes
            // color 0 and, with class "Grid", "GridEven". Row 5 takes the other color and
            // "GridOdd".
            if ( ((int)((nGXsfl_119_idx) % (2))) == 0 )
            {
               subGridagente_locales_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
               {
                  subGridagente_locales_Linesclass = subGridagente_locales_Class+"Even";
               }
            }
            else
            {
               subGridagente_locales_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridagente_locales_Class, "") != 0 )
               {
                  subGridagente_locales_Linesclass = subGridagente_locales_Class+"Odd";
               }
            }
         }
         // TempTags is rebuilt before each column. Its data-gxoch1 script sets the row's hidden
         // nIsMod_74_ field to 1 when the value changes. Its onfocus passes this column's control
         // number (120 to 124) and grid number 119, so the client can tell which cell raised the
         // event.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_" + sGXsfl_119_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 120,'',false,'" + sGXsfl_119_idx + "',119)\"" ;
         ROClassString = "Attribute";
         // The value is right-trimmed before it is sent, so trailing padding in the fixed-length
         // attribute does not show up in the input. The enabled flag passed here is the same one
         // written to a hidden field below and read back by ReadRow0174.
         Gridagente_localesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtAgenteLocalId_Internalname,StringUtil.RTrim( A555AgenteLocalId),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,120);\"","'',false,''","","","","",edtAgenteLocalId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtAgenteLocalId_Enabled,(short)1,"text","",(short)50,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)119,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_" + sGXsfl_119_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 121,'',false,'" + sGXsfl_119_idx + "',119)\"" ;
         ROClassString = "Attribute";
         Gridagente_localesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtAgenteDirDest_Internalname,StringUtil.RTrim( A556AgenteDirDest),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,121);\"","'',false,''","","","","",edtAgenteDirDest_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtAgenteDirDest_Enabled,(short)0,"text","",(short)330,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)119,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_" + sGXsfl_119_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 122,'',false,'" + sGXsfl_119_idx + "',119)\"" ;
         ROClassString = "Attribute";
         Gridagente_localesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtAgenteCmnaDest_Internalname,StringUtil.RTrim( A557AgenteCmnaDest),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,122);\"","'',false,''","","","","",edtAgenteCmnaDest_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtAgenteCmnaDest_Enabled,(short)0,"text","",(short)90,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)119,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_" + sGXsfl_119_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 123,'',false,'" + sGXsfl_119_idx + "',119)\"" ;
         ROClassString = "Attribute";
         Gridagente_localesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtAgenteCiudadDest_Internalname,StringUtil.RTrim( A558AgenteCiudadDest),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,123);\"","'',false,''","","","","",edtAgenteCiudadDest_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtAgenteCiudadDest_Enabled,(short)0,"text","",(short)90,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)119,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         // The combo boxes get no ROClassString assignment. TempTags is set first because the
         // combo's column properties below append their onchange and onblur handlers to it.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_" + sGXsfl_119_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 124,'',false,'" + sGXsfl_119_idx + "',119)\"" ;
         /* ComboBox */
         GXCCtl = "AGENTEZONADEST_" + sGXsfl_119_idx ;
         // One combo object serves every row. Renaming it with the row suffix, for example
         // "AGENTEZONADEST_0007", makes each row's select post under its own name.
         cmbAgenteZonaDest.Name = GXCCtl;
         cmbAgenteZonaDest.WebTags = "";
         // Items are added again on every call to the shared combo object. Each value here equals
         // its description.
         cmbAgenteZonaDest.addItem("NORTE", "NORTE", 0);
         cmbAgenteZonaDest.addItem("CENTRO", "CENTRO", 0);
         cmbAgenteZonaDest.addItem("SUR", "SUR", 0);
         if ( cmbAgenteZonaDest.ItemCount > 0 )
         {
            // When inserting, an empty zone is stored as an empty string with its null flag
            // cleared, so it is saved as a blank value instead of null.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A566AgenteZonaDest)) )
            {
               A566AgenteZonaDest = "";
               n566AgenteZonaDest = false;
            }
         }
         Gridagente_localesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbAgenteZonaDest,(string)cmbAgenteZonaDest_Internalname,StringUtil.RTrim( A566AgenteZonaDest),(short)1,(string)cmbAgenteZonaDest_Jsonclick,(short)0,"'',false,''","char","",(short)-1,cmbAgenteZonaDest.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,124);\"","",(bool)(true),(short)1});
         // The current value is set after the column is added. AssignProp then sends the full item
         // list as the control's "Values" property, and its last argument is the negation of the
         // grid's refreshing flag.
         cmbAgenteZonaDest.CurrentValue = StringUtil.RTrim( A566AgenteZonaDest);
         AssignProp("", false, cmbAgenteZonaDest_Internalname, "Values", cmbAgenteZonaDest.ToJavascriptSource(), !bGXsfl_119_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_74_" + sGXsfl_119_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 125,'',false,'" + sGXsfl_119_idx + "',119)\"" ;
         /* ComboBox */
         GXCCtl = "AGENTETIPOUBICACION_" + sGXsfl_119_idx ;
         cmbAgenteTipoUbicacion.Name = GXCCtl;
         cmbAgenteTipoUbicacion.WebTags = "";
         // For this combo the stored codes differ from the labels: "V", "A", "CD", "B" and "T" are
         // saved, and the longer texts are what the user sees.
         cmbAgenteTipoUbicacion.addItem("V", "VENDEDOR", 0);
         cmbAgenteTipoUbicacion.addItem("A", "AGENTE", 0);
         cmbAgenteTipoUbicacion.addItem("CD", "CLIENTE DIRECTO", 0);
         cmbAgenteTipoUbicacion.addItem("B", "BODELLA", 0);
         cmbAgenteTipoUbicacion.addItem("T", "TALLER", 0);
         if ( cmbAgenteTipoUbicacion.ItemCount > 0 )
         {
            // The same rule as the zone combo: an empty type on insert becomes an empty string
            // that is not null.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A565AgenteTipoUbicacion)) )
            {
               A565AgenteTipoUbicacion = "";
               n565AgenteTipoUbicacion = false;
            }
         }
         Gridagente_localesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbAgenteTipoUbicacion,(string)cmbAgenteTipoUbicacion_Internalname,StringUtil.RTrim( A565AgenteTipoUbicacion),(short)1,(string)cmbAgenteTipoUbicacion_Jsonclick,(short)0,"'',false,''","char","",(short)-1,cmbAgenteTipoUbicacion.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,125);\"","",(bool)(true),(short)1});
         cmbAgenteTipoUbicacion.CurrentValue = StringUtil.RTrim( A565AgenteTipoUbicacion);
         AssignProp("", false, cmbAgenteTipoUbicacion_Internalname, "Values", cmbAgenteTipoUbicacion.ToJavascriptSource(), !bGXsfl_119_Refreshing);
         // Hidden fields written between this call and the matching call with null below are sent
         // while this row is the current AJAX grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridagente_localesRow);
         send_integrity_lvl_hashes0174( ) ;
         // The Z fields carry the values the row had when it was sent. ReadRow0174 reads them back
         // under the same suffixed names, for example "Z555AgenteLocalId_0007". The telephone has
         // no visible column, so this hidden field is its only copy in the row.
         GXCCtl = "Z555AgenteLocalId_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z555AgenteLocalId));
         GXCCtl = "Z565AgenteTipoUbicacion_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z565AgenteTipoUbicacion));
         GXCCtl = "Z566AgenteZonaDest_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z566AgenteZonaDest));
         GXCCtl = "Z556AgenteDirDest_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z556AgenteDirDest));
         GXCCtl = "Z557AgenteCmnaDest_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z557AgenteCmnaDest));
         GXCCtl = "Z558AgenteCiudadDest_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z558AgenteCiudadDest));
         GXCCtl = "Z562AgenteTelefonoDest_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z562AgenteTelefonoDest));
         GXCCtl = "nRcdDeleted_74_" + sGXsfl_119_idx ;
         // The row-state counters are formatted as whole numbers of up to 4 digits. ReadRow0174
         // turns them back into shorts.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_74_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", "")));
         GXCCtl = "nIsMod_74_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", "")));
         // The country, the agent code (up to 6 digits) and the transaction mode are repeated in
         // every row as hidden fields with the row suffix.
         GXCCtl = "TBCOUNTRY_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( A179tbCountry));
         GXCCtl = "vCODIGOAGENTE_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 6, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_119_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Each column's enabled state goes into its own hidden field, so ReadRow0174 can restore
         // it from the post before it reads the values.
         GxWebStd.gx_hidden_field( context, "AGENTELOCALID_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTEDIRDEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTECMNADEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTECIUDADDEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTEZONADEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteZonaDest.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTETIPOUBICACION_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteTipoUbicacion.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is only added to the container after all its columns and hidden fields are in
         // place.
         Gridagente_localesContainer.AddRow(Gridagente_localesRow);
         sendsecurityrow_11974( ) ;
      }

      /// <summary>
      /// Reads the next grid row from the posted form. It advances the shared index first, so it
      /// must be called once per row, in order, with the index left one below the row to read.
      /// </summary>
      protected void ReadRow0174( )
      {
         nGXsfl_119_idx = (short)(nGXsfl_119_idx+1);
         // The index is left-padded to four digits, so 7 becomes "0007". This matches the suffix
         // SendRow0174 used when it named the fields.
         sGXsfl_119_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_119_idx), 4, 0), 4, "0");
         // Called after the suffix has changed and before any per-row name is read.
         SubsflControlProps_11974( ) ;
         // The enabled flags are read back first, so the controls keep the state they had when the
         // row was sent.
         edtAgenteLocalId_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTELOCALID_"+sGXsfl_119_idx+"Enabled"), ",", "."));
         edtAgenteDirDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTEDIRDEST_"+sGXsfl_119_idx+"Enabled"), ",", "."));
         edtAgenteCmnaDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTECMNADEST_"+sGXsfl_119_idx+"Enabled"), ",", "."));
         edtAgenteCiudadDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTECIUDADDEST_"+sGXsfl_119_idx+"Enabled"), ",", "."));
         cmbAgenteZonaDest.Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTEZONADEST_"+sGXsfl_119_idx+"Enabled"), ",", "."));
         cmbAgenteTipoUbicacion.Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTETIPOUBICACION_"+sGXsfl_119_idx+"Enabled"), ",", "."));
         A555AgenteLocalId = cgiGet( edtAgenteLocalId_Internalname);
         A556AgenteDirDest = cgiGet( edtAgenteDirDest_Internalname);
         n556AgenteDirDest = false;
         // The null flag is set only after the value is read: an empty or all-blank string marks
         // the column as null. The assignment to false just above it is replaced at once.
         n556AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A556AgenteDirDest)) ? true : false);
         A557AgenteCmnaDest = cgiGet( edtAgenteCmnaDest_Internalname);
         n557AgenteCmnaDest = false;
         n557AgenteCmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A557AgenteCmnaDest)) ? true : false);
         A558AgenteCiudadDest = cgiGet( edtAgenteCiudadDest_Internalname);
         n558AgenteCiudadDest = false;
         n558AgenteCiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A558AgenteCiudadDest)) ? true : false);
         cmbAgenteZonaDest.Name = cmbAgenteZonaDest_Internalname;
         // The combo gets back its base internal name, and its current value is taken from the
         // same posted field that fills the attribute.
         cmbAgenteZonaDest.CurrentValue = cgiGet( cmbAgenteZonaDest_Internalname);
         A566AgenteZonaDest = cgiGet( cmbAgenteZonaDest_Internalname);
         n566AgenteZonaDest = false;
         n566AgenteZonaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A566AgenteZonaDest)) ? true : false);
         cmbAgenteTipoUbicacion.Name = cmbAgenteTipoUbicacion_Internalname;
         cmbAgenteTipoUbicacion.CurrentValue = cgiGet( cmbAgenteTipoUbicacion_Internalname);
         A565AgenteTipoUbicacion = cgiGet( cmbAgenteTipoUbicacion_Internalname);
         n565AgenteTipoUbicacion = false;
         n565AgenteTipoUbicacion = (String.IsNullOrEmpty(StringUtil.RTrim( A565AgenteTipoUbicacion)) ? true : false);
         GXCCtl = "Z555AgenteLocalId_" + sGXsfl_119_idx ;
         // Each Z value is read from the hidden field SendRow0174 wrote, giving the value the row
         // had when it was displayed. The n flags recomputed beside them are based on the A values
         // read above.
         Z555AgenteLocalId = cgiGet( GXCCtl);
         GXCCtl = "Z565AgenteTipoUbicacion_" + sGXsfl_119_idx ;
         Z565AgenteTipoUbicacion = cgiGet( GXCCtl);
         n565AgenteTipoUbicacion = (String.IsNullOrEmpty(StringUtil.RTrim( A565AgenteTipoUbicacion)) ? true : false);
         GXCCtl = "Z566AgenteZonaDest_" + sGXsfl_119_idx ;
         Z566AgenteZonaDest = cgiGet( GXCCtl);
         n566AgenteZonaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A566AgenteZonaDest)) ? true : false);
         GXCCtl = "Z556AgenteDirDest_" + sGXsfl_119_idx ;
         Z556AgenteDirDest = cgiGet( GXCCtl);
         n556AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A556AgenteDirDest)) ? true : false);
         GXCCtl = "Z557AgenteCmnaDest_" + sGXsfl_119_idx ;
         Z557AgenteCmnaDest = cgiGet( GXCCtl);
         n557AgenteCmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A557AgenteCmnaDest)) ? true : false);
         GXCCtl = "Z558AgenteCiudadDest_" + sGXsfl_119_idx ;
         Z558AgenteCiudadDest = cgiGet( GXCCtl);
         n558AgenteCiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A558AgenteCiudadDest)) ? true : false);
         GXCCtl = "Z562AgenteTelefonoDest_" + sGXsfl_119_idx ;
         Z562AgenteTelefonoDest = cgiGet( GXCCtl);
         n562AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A562AgenteTelefonoDest)) ? true : false);
         GXCCtl = "Z562AgenteTelefonoDest_" + sGXsfl_119_idx ;
         // The telephone has no edit column, so its current value is taken from the same hidden Z
         // field. Its null flag follows the same empty-string rule.
         A562AgenteTelefonoDest = cgiGet( GXCCtl);
         n562AgenteTelefonoDest = false;
         n562AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A562AgenteTelefonoDest)) ? true : false);
         GXCCtl = "nRcdDeleted_74_" + sGXsfl_119_idx ;
         // The row-state counters come back from their hidden fields. The client-side script sets
         // nIsMod_74_ to 1 when any edit in the row changes.
         nRcdDeleted_74 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_74_" + sGXsfl_119_idx ;
         nRcdExists_74 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_74_" + sGXsfl_119_idx ;
         nIsMod_74 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // After the row check, the method returns early if GxWebError is nonzero. No statements
         // follow that return in either case.
         CheckSecurityRow01119( sGXsfl_119_idx) ;
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Decrypts the GX_SESSION_ID cookie with the server key and stores the result in the shared
      /// GXKey field. It runs after each row is added to the container.
      /// </summary>
      protected void sendsecurityrow_11974( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Runs at the end of each ReadRow0174 and does the same cookie decryption into GXKey. The
      /// row suffix argument is not read in the body.
      /// </summary>
      protected void CheckSecurityRow01119( string sGXChecksfl_idx)
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Saves the LocalId edit's enabled state into defedtAgenteLocalId_Enabled as its default. No
      /// other control's state is saved here.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtAgenteLocalId_Enabled = edtAgenteLocalId_Enabled;
      }

   }

}
