/*
 * Server-side checks for the log_usuariosccs web form, each confirming that a value chosen in a
 * form field has a matching database row. Each Valid_ handler copies the current selections of the
 * dynamic combo controls into the form attributes and runs one numbered pr_default cursor. When no
 * row comes back, it adds a ForeignKeyNotFound message and sets AnyError. It then closes that
 * cursor and calls dynload_actions. InitializeDynEvents declares which values each client event
 * sends and receives, and cleanup releases cursors and connections when the page ends.
 */
using System;
using GeneXus.Mail;
using GeneXus.Http.Client;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class log_usuariosccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is declared in two calls under the same name. The first gives the handler and
      /// the input values the client posts, and the second appends the output values sent back, so
      /// the two strings form complete metadata only together. Every output list holds AV7tbcountry
      /// and the CCSGrupoID combo, so each validation refreshes those controls.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'AV9CCSGrupoID',fld:'vCCSGRUPOID',pic:''},{av:'dynCCSCodigo'},{av:'A627CCSCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]}");
         setEventMetadata("VALID_CCSUSRCODIGO","{handler:'Valid_Ccsusrcodigo',iparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSUSRCODIGO",",oparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]}");
         setEventMetadata("VALID_CCSUSRNOMBRE","{handler:'Valid_Ccsusrnombre',iparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSUSRNOMBRE",",oparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'AV9CCSGrupoID',fld:'vCCSGRUPOID',pic:''},{av:'dynCCSCodigo'},{av:'A627CCSCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]}");
         setEventMetadata("VALID_CCSCODIGO","{handler:'Valid_Ccscodigo',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'AV9CCSGrupoID',fld:'vCCSGRUPOID',pic:''},{av:'dynCCSCodigo'},{av:'A627CCSCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_CCSCODIGO",",oparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]}");
         setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'AV9CCSGrupoID',fld:'vCCSGRUPOID',pic:''},{av:'dynCCSCodigo'},{av:'A627CCSCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]");
         setEventMetadata("VALID_TBFABRIKAT",",oparms:[{av:'AV7tbcountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynCCSGrupoID'},{av:'A624CCSGrupoID',fld:'CCSGRUPOID',pic:''}]}");
      }

      /// <summary>
      /// Returning false tells the base class that this form does not take part in single-page
      /// navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public void Valid_Ccsgrupoid( )
      {
         // The null flag is cleared both before and after the assignment, so the group id always
         // reaches cursor 36 as a non-null value.
         n624CCSGrupoID = false;
         A624CCSGrupoID = dynCCSGrupoID.CurrentValue;
         n624CCSGrupoID = false;
         // The combo holds its value as text, and Val parses it with "." as the decimal separator.
         // The int cast then drops any fraction.
         A627CCSCodigo = (int)(NumberUtil.Val( dynCCSCodigo.CurrentValue, "."));
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         pr_default.execute(36, new Object[] {A179tbCountry, n624CCSGrupoID, A624CCSGrupoID});
         // Status 101 is treated as no matching row, which is the case the message reports.
         if ( (pr_default.getStatus(36) == 101) )
         {
            // A blank country or a blank group id is not reported, so an unfilled field passes
            // this check. Only a non-blank pair with no row raises the error.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A179tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A624CCSGrupoID))) ) )
            {
               GX_msglist.addItem("No existe 'CCSGrupo'.", "ForeignKeyNotFound", 1, "CCSGRUPOID");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         // The cursor is closed whether or not a row was found, before the combos are reloaded.
         pr_default.close(36);
         dynload_actions( ) ;
      }

      public void Valid_Ccscodigo( )
      {
         n624CCSGrupoID = false;
         A624CCSGrupoID = dynCCSGrupoID.CurrentValue;
         n624CCSGrupoID = false;
         A627CCSCodigo = (int)(NumberUtil.Val( dynCCSCodigo.CurrentValue, "."));
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         pr_default.execute(37, new Object[] {A179tbCountry, A627CCSCodigo});
         // Unlike the group check, there is no blank test here, so any code with no row for this
         // country raises the error.
         if ( (pr_default.getStatus(37) == 101) )
         {
            GX_msglist.addItem("No existe 'Grp_ Agente'.", "ForeignKeyNotFound", 1, "CCSCODIGO");
            AnyError = 1;
            GX_FocusControl = dynCCSCodigo_Internalname;
         }
         pr_default.close(37);
         dynload_actions( ) ;
         // After dynload_actions repopulates the combo, the code is matched against its items. For
         // example, code 42 is formatted as six digits with no decimals, "    42", then trimmed to
         // "42" and passed to getValidValue. The result is parsed back to an int.
         if ( dynCCSCodigo.ItemCount > 0 )
         {
            A627CCSCodigo = (int)(NumberUtil.Val( dynCCSCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A627CCSCodigo), 6, 0))), "."));
         }
      }

      public void Valid_Tbfabrikat( )
      {
         n624CCSGrupoID = false;
         A624CCSGrupoID = dynCCSGrupoID.CurrentValue;
         n624CCSGrupoID = false;
         A627CCSCodigo = (int)(NumberUtil.Val( dynCCSCodigo.CurrentValue, "."));
         A140tbFabrikat = dyntbFabrikat.CurrentValue;
         pr_default.execute(38, new Object[] {A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(38) == 101) )
         {
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "TBFABRIKAT");
            AnyError = 1;
            GX_FocusControl = dyntbFabrikat_Internalname;
         }
         pr_default.close(38);
         dynload_actions( ) ;
         // The brand is matched against the reloaded combo only when the combo has items. An empty
         // list leaves the current value unchanged.
         if ( dyntbFabrikat.ItemCount > 0 )
         {
            A140tbFabrikat = dyntbFabrikat.getValidValue(A140tbFabrikat);
         }
      }

      public override void cleanup( )
      {
         // Buffered output is written before the cursors close. Connections are closed only when
         // IsMain is true and stay open otherwise.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the cursor numbers used by this form, including 36, 37 and 38 from the Valid_
      /// handlers, so none of them stays open once the page is cleaned up.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(38);
         pr_default.close(4);
         pr_default.close(37);
         pr_default.close(7);
         pr_default.close(35);
         pr_default.close(36);
      }
   }

}
