/*
 * Draws the data area's main form. Output is suppressed for Ajax requests, and unless gx_redirect
 * reports a redirect, the buttons, enable state and caption are set before the controls are drawn.
 * After drawing, three short attributes bound to combo boxes are reconciled with their combos'
 * valid values.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Printer;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// agente
   /// </summary>
   public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void fix_multi_value_controls( )
      {
         // Each combo is consulted only when it has items, so an empty combo leaves its attribute
         // and null flag untouched.
         if ( cmbForumAgente.ItemCount > 0 )
         {
            // The value is formatted as one digit with no decimals (for example, 2 becomes "2"),
            // passed through getValidValue, then parsed back with "." as the separator and cast to
            // short.
            A532ForumAgente = (short)(NumberUtil.Val( cmbForumAgente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A532ForumAgente), 1, 0))), "."));
            // Marks the attribute as non-null because it now holds a value taken from the combo.
            n532ForumAgente = false;
            AssignAttri("", false, "A532ForumAgente", StringUtil.Str( (decimal)(A532ForumAgente), 1, 0));
         }
         if ( cmbDMRAgente.ItemCount > 0 )
         {
            A535DMRAgente = (short)(NumberUtil.Val( cmbDMRAgente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A535DMRAgente), 1, 0))), "."));
            n535DMRAgente = false;
            AssignAttri("", false, "A535DMRAgente", StringUtil.Str( (decimal)(A535DMRAgente), 1, 0));
         }
         if ( cmbGDAgente.ItemCount > 0 )
         {
            A559GDAgente = (short)(NumberUtil.Val( cmbGDAgente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A559GDAgente), 1, 0))), "."));
            n559GDAgente = false;
            AssignAttri("", false, "A559GDAgente", StringUtil.Str( (decimal)(A559GDAgente), 1, 0));
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw main form Controls */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

   }
}
