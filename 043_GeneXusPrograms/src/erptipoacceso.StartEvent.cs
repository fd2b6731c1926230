/*
 * The Start event loads the Parametros session value into AV7SDTParametros and, when its user code
 * is blank, sends the visitor to login.aspx with form output disabled.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class erptipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E110B2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV7SDTParametros.FromXml(AV8WebSession.Get("Parametros"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7SDTParametros.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }
   }
}
