/*
 * Backs a web form for mail records keyed by country and code. It fills the tbFabrikat dropdown
 * for a country from cursor 14 and answers the server-side validation of the mail code, fetching
 * description, sender name and sender mail through cursor 15 and sending them back to the client.
 * Event metadata declares which fields that validation takes in and returns. Cleanup closes the
 * cursors and, when this is the main program, the connections.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Mime;

namespace GeneXus.Programs
{
  public partial class erpmodeloscorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Both parallel lists are cleared first so repeated calls do not pile up entries. Rows are
    /// then read until status 101, which marks the end of the cursor.
    /// </summary>
    protected void GXDLATBFABRIKAT_data079( string AV9tbCountry )
    {
      gxdynajaxctrlcodr.Clear();
      gxdynajaxctrldescr.Clear();
      /* Using cursor T000716 */
      pr_default.execute(14, new Object[] {AV9tbCountry});
      while ( (pr_default.getStatus(14) != 101) )
      {
        // Code and description are added in step, so index i of one list matches index i of the
        // other.
        gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000716_A140tbFabrikat[0]));
        gxdynajaxctrldescr.Add(StringUtil.RTrim( T000716_A236tbFabrikatNameShort[0]));
        pr_default.readNext(14);
      }
      pr_default.close(14);
    }

    protected void init_web_controls( )
    {
      dyntbFabrikat.Name = "TBFABRIKAT";
      dyntbFabrikat.WebTags = "";
    }

    /// <summary>
    /// Each mode check is an exact string compare of Gx_mode against a three-letter code.
    /// </summary>
    protected bool IsIns( )
    {
      return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
    }

    protected bool IsDlt( )
    {
      return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
    }

    protected bool IsUpd( )
    {
      return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
    }

    protected bool IsDsp( )
    {
      return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
    }

    public void Valid_Correoscodigo( )
    {
      // Captures the dropdown's current selection before the list is reloaded below.
      A140tbFabrikat = dyntbFabrikat.CurrentValue;
      // Null flags start as false and are then replaced by the flags the cursor returns.
      n206CorreosDescripcion = false;
      n205CorreosDeName = false;
      n204CorreosDeMail = false;
      /* Using cursor T000717 */
      pr_default.execute(15, new Object[] {A179tbCountry, A203CorreosCodigo});
      // Status 101 here means no row matches this country and code, so an error is recorded and
      // focus moves to the code field.
      if ( (pr_default.getStatus(15) == 101) )
      {
        GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
        AnyError = 1;
        GX_FocusControl = edtCorreosCodigo_Internalname;
      }
      A206CorreosDescripcion = T000717_A206CorreosDescripcion[0];
      n206CorreosDescripcion = T000717_n206CorreosDescripcion[0];
      A205CorreosDeName = T000717_A205CorreosDeName[0];
      n205CorreosDeName = T000717_n205CorreosDeName[0];
      A204CorreosDeMail = T000717_A204CorreosDeMail[0];
      n204CorreosDeMail = T000717_n204CorreosDeMail[0];
      pr_default.close(15);
      // After the dropdown is reloaded, getValidValue checks the earlier selection against the
      // refreshed items, but only when the list is non-empty.
      dynload_actions( ) ;
      if ( dyntbFabrikat.ItemCount > 0 )
      {
         A140tbFabrikat = dyntbFabrikat.getValidValue(A140tbFabrikat);
      }
      /*  Sending validation outputs */
      AssignAttri("", false, "A206CorreosDescripcion", StringUtil.RTrim( A206CorreosDescripcion));
      AssignAttri("", false, "A205CorreosDeName", StringUtil.RTrim( A205CorreosDeName));
      AssignAttri("", false, "A204CorreosDeMail", StringUtil.RTrim( A204CorreosDeMail));
    }

    protected override bool IsSpaSupported( )
    {
      return false ;
    }

    public override void InitializeDynEvents( )
    {
      // Each event's metadata is built by two calls: the first opens the string with the input
      // parameters, the second starts with a comma and adds the output parameters.
      setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
      setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
      setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[]");
      setEventMetadata("VALID_TBFABRIKAT",",oparms:[]}");
      // The input parameters are the values the client posts for validation; the outputs are the
      // three fields pushed back through AssignAttri.
      setEventMetadata("VALID_CORREOSCODIGO","{handler:'Valid_Correoscodigo',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A203CorreosCodigo',fld:'CORREOSCODIGO',pic:'ZZZ9'},{av:'AV9tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dyntbFabrikat'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'A206CorreosDescripcion',fld:'CORREOSDESCRIPCION',pic:''},{av:'A205CorreosDeName',fld:'CORREOSDENAME',pic:''},{av:'A204CorreosDeMail',fld:'CORREOSDEMAIL',pic:''}]");
      setEventMetadata("VALID_CORREOSCODIGO",",oparms:[{av:'A206CorreosDescripcion',fld:'CORREOSDESCRIPCION',pic:''},{av:'A205CorreosDeName',fld:'CORREOSDENAME',pic:''},{av:'A204CorreosDeMail',fld:'CORREOSDEMAIL',pic:''}]}");
    }

    public override void cleanup( )
    {
      // Output is flushed before the cursors and connections are closed.
      flushBuffer();
      CloseOpenCursors();
      if ( IsMain )
      {
        context.CloseConnections();
      }
    }

    protected void CloseOpenCursors( )
    {
      pr_default.close(1);
      pr_default.close(15);
      pr_default.close(12);
    }

  }

}
