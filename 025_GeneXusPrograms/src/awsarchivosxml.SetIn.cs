/*
 * Builds an invoices XML text from the structured input AV32IN, one element per line, with
 * indentation taken from AV71Tab. gxep_setin copies the header fields, runs S161, records the
 * whole input as JSON through cargaarchivossinprocesar with a final argument of 0, and runs S111.
 * It then walks invoices, their items and each item's services in nested loops. Each line is built
 * into AV12Texto and S131 is called right after, so that field passes every line to S131. After
 * the loops it runs S141, points AV81inout at the input and calls cargaarchivossinprocesar again
 * with empty text and 1. After every subroutine call, a set returnInSub makes the procedure clean
 * up and return at once.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class awsarchivosxml : GXWebProcedure , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Replaces the five XML special characters with entities, so "A&amp;B" becomes
      /// "A&amp;amp;B". Free-text values pass through here before they go between tags, while dates
      /// and numbers built from digits do not.
      /// </summary>
      private static string XmlContent( string text )
      {
         return System.Security.SecurityElement.Escape( text) ;
      }

      public void gxep_setin( )
      {
         // Type and name are fixed for this entry point, before any subroutine runs.
         AV66Tipo = "IN" ;
         AV65Name = "Invoices" ;
         // The header values are copied into fields first, because S161 and both load calls run
         // after this point and the load calls take AV69FileNamep and AV16RecordType as arguments.
         AV69FileNamep = AV32IN.gxTpr_Head.gxTpr_Filename ;
         AV15ForwarderNr = AV32IN.gxTpr_Head.gxTpr_Forwardernr ;
         AV14ImporterNr = AV32IN.gxTpr_Head.gxTpr_Importernr ;
         AV16RecordType = AV32IN.gxTpr_Head.gxTpr_Recordtype ;
         S161 ();
         // When a subroutine sets returnInSub, nothing after it runs, including the second load
         // call near the end. The same check follows every subroutine call below.
         if (returnInSub) { returnInSub = true; cleanup(); return; }
         // The full input is serialized to JSON with final argument 0. It is logged before any XML
         // line is produced.
         new cargaarchivossinprocesar(context ).execute(  AV101tbCountry,  AV69FileNamep,  AV16RecordType,  AV32IN.ToJSonString(false, true),  0) ;
         S111 ();
         if (returnInSub) { returnInSub = true; cleanup(); return; }
         // The collections here are indexed from 1 to Count. With zero invoices the loop body is
         // skipped and control goes straight to S141.
         AV123GXV4 = 1;
         while ( AV123GXV4 <= AV32IN.gxTpr_Head.gxTpr_Invoices.Count )
         {
            AV76iIN = ((SdtINInvoices_Head_Invoice)AV32IN.gxTpr_Head.gxTpr_Invoices.Item(AV123GXV4));
            // Indent levels follow nesting depth: 3 for Invoice, 4 for its fields and Items, 5 for
            // Item, 6 for item fields and Services, 7 for Service and 8 for service fields.
            AV12Texto = AV71Tab[3] + "<Invoice>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            AV12Texto = AV71Tab[4] + "<Brand>" + XmlContent( StringUtil.Trim( AV76iIN.gxTpr_Brand)) + "</Brand>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            AV73Fecha = AV76iIN.gxTpr_Invcreatedate;
            // DateTime.MinValue marks an empty date, and then the whole InvCreateDate element is
            // left out rather than written empty.
            if ( ! (DateTime.MinValue==AV73Fecha) )
            {
               // The date is formatted by hand as year-month-day, with month and day padded to two
               // digits and the year unpadded. For March 7, 2024, Str gives a space-padded "3",
               // Trim gives "3" and PadL gives "03", so the result is "2024-03-07".
               AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
               AV12Texto = AV71Tab[4] + "<InvCreateDate>" + StringUtil.Trim( AV70FechaStr) + "</InvCreateDate>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
            }
            // Unlike the dates, this element is always written, so an empty time still gives
            // "<InvCreateTime></InvCreateTime>".
            AV12Texto = AV71Tab[4] + "<InvCreateTime>" + XmlContent( StringUtil.Trim( AV76iIN.gxTpr_Invcreatetime)) + "</InvCreateTime>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            AV73Fecha = AV76iIN.gxTpr_Invdate;
            if ( ! (DateTime.MinValue==AV73Fecha) )
            {
               AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
               AV12Texto = AV71Tab[4] + "<InvDate>" + StringUtil.Trim( AV70FechaStr) + "</InvDate>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
            }
            // The invoice number is trimmed, left-padded with zeros to 12 characters and then
            // escaped, so "4711" becomes "000000004711".
            AV12Texto = AV71Tab[4] + "<InvNr>" + XmlContent( StringUtil.PadL( StringUtil.Trim( AV76iIN.gxTpr_Invnr), 12, "0")) + "</InvNr>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            // An empty or blank value, or exactly "-", leaves out the element. Any other value is
            // zero-padded to 10 characters.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV76iIN.gxTpr_Invnrorderer)))  || ( StringUtil.StrCmp(AV76iIN.gxTpr_Invnrorderer, "-") == 0 ) ) )
            {
               AV12Texto = AV71Tab[4] + "<InvNrOrderer>" + XmlContent( StringUtil.PadL( StringUtil.Trim( AV76iIN.gxTpr_Invnrorderer), 10, "0")) + "</InvNrOrderer>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
            }
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV76iIN.gxTpr_Invnrreceiver)))  || ( StringUtil.StrCmp(AV76iIN.gxTpr_Invnrreceiver, "-") == 0 ) ) )
            {
               AV12Texto = AV71Tab[4] + "<InvNrReceiver>" + XmlContent( StringUtil.PadL( StringUtil.Trim( AV76iIN.gxTpr_Invnrreceiver), 10, "0")) + "</InvNrReceiver>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
            }
            AV12Texto = AV71Tab[4] + "<ProformaFlag>" + XmlContent( StringUtil.Trim( AV76iIN.gxTpr_Proformaflag)) + "</ProformaFlag>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            AV73Fecha = AV76iIN.gxTpr_Realinvdate;
            // A date equal to 2001-01-01 (time of day ignored) writes an empty RealInvDate
            // element. MinValue writes no element at all, and any other date is formatted like the
            // others.
            if ( DateTimeUtil.ResetTime( AV73Fecha) == DateTimeUtil.ResetTime( context.localUtil.YMDToD( 2001, 1, 1)) )
            {
               AV12Texto = AV71Tab[4] + "<RealInvDate></RealInvDate>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
            }
            else
            {
               if ( ! (DateTime.MinValue==AV73Fecha) )
               {
                  AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
                  AV12Texto = AV71Tab[4] + "<RealInvDate>" + StringUtil.Trim( AV70FechaStr) + "</RealInvDate>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
               }
            }
            // Uses the same omit rule as the orderer number, but pads to 12 characters.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV76iIN.gxTpr_Realinvnr)))  || ( StringUtil.StrCmp(AV76iIN.gxTpr_Realinvnr, "-") == 0 ) ) )
            {
               AV12Texto = AV71Tab[4] + "<RealInvNr>" + XmlContent( StringUtil.PadL( StringUtil.Trim( AV76iIN.gxTpr_Realinvnr), 12, "0")) + "</RealInvNr>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
            }
            // The Items wrapper is written even when the invoice has no items, which gives an
            // empty Items pair.
            AV12Texto = AV71Tab[4] + "<Items>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            AV124GXV5 = 1;
            while ( AV124GXV5 <= AV76iIN.gxTpr_Items.Count )
            {
               AV77jIN = ((SdtINInvoices_Head_Invoice_Item)AV76iIN.gxTpr_Items.Item(AV124GXV5));
               AV12Texto = AV71Tab[5] + "<Item>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
               AV12Texto = AV71Tab[6] + "<ChassisNr>" + XmlContent( StringUtil.Trim( AV77jIN.gxTpr_Chassisnr)) + "</ChassisNr>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
               // A commission number of 0 omits the element. Otherwise it is zero-padded to 7
               // digits, so 123 becomes "0000123".
               if ( 0 != AV77jIN.gxTpr_Commnr )
               {
                  AV12Texto = AV71Tab[6] + "<CommNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV77jIN.gxTpr_Commnr), 7, 0)), 7, "0") + "</CommNr>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
               }
               // CommYear has no zero check, so a year of 0 is written as "0".
               AV12Texto = AV71Tab[6] + "<CommYear>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV77jIN.gxTpr_Commyear), 4, 0)) + "</CommYear>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
               AV12Texto = AV71Tab[6] + "<ForwarderKey>" + XmlContent( StringUtil.Trim( AV77jIN.gxTpr_Forwarderkey)) + "</ForwarderKey>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
               // The Services wrapper, like Items, is written even with no services.
               AV12Texto = AV71Tab[6] + "<Services>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
               AV125GXV6 = 1;
               while ( AV125GXV6 <= AV77jIN.gxTpr_Services.Count )
               {
                  AV78sIN = ((SdtINInvoices_Head_Invoice_Item_Service)AV77jIN.gxTpr_Services.Item(AV125GXV6));
                  AV12Texto = AV71Tab[7] + "<Service>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<Currency>" + XmlContent( StringUtil.Trim( AV78sIN.gxTpr_Currency)) + "</Currency>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<ErrorStatus>" + XmlContent( StringUtil.Trim( AV78sIN.gxTpr_Errorstatus)) + "</ErrorStatus>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  // The service fulfil date follows the same empty-date rule and format as the
                  // invoice dates.
                  AV73Fecha = AV78sIN.gxTpr_Fulfilldate;
                  if ( ! (DateTime.MinValue==AV73Fecha) )
                  {
                     AV70FechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV73Fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV73Fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV73Fecha)), 10, 0)), 2, "0");
                     AV12Texto = AV71Tab[8] + "<FulfillDate>" + StringUtil.Trim( AV70FechaStr) + "</FulfillDate>" ;
                     S131 ();
                     if (returnInSub) { returnInSub = true; cleanup(); return; }
                  }
                  AV12Texto = AV71Tab[8] + "<InvType>" + XmlContent( StringUtil.Trim( AV78sIN.gxTpr_Invtype)) + "</InvType>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  // Order number 0 omits the element. Otherwise it is zero-padded to 10 digits.
                  if ( 0 != AV78sIN.gxTpr_Ordernr )
                  {
                     AV12Texto = AV71Tab[8] + "<OrderNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV78sIN.gxTpr_Ordernr), 10, 0)), 10, "0") + "</OrderNr>" ;
                     S131 ();
                     if (returnInSub) { returnInSub = true; cleanup(); return; }
                  }
                  // Position number 0 omits the element. Otherwise it is zero-padded to 12 digits.
                  if ( 0 != AV78sIN.gxTpr_Posnr )
                  {
                     AV12Texto = AV71Tab[8] + "<PosNr>" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV78sIN.gxTpr_Posnr), 12, 0)), 12, "0") + "</PosNr>" ;
                     S131 ();
                     if (returnInSub) { returnInSub = true; cleanup(); return; }
                  }
                  AV12Texto = AV71Tab[8] + "<PosRemark>" + XmlContent( StringUtil.Trim( AV78sIN.gxTpr_Posremark)) + "</PosRemark>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  // Amounts are formatted with two decimals and no grouping, so 1234.5 becomes
                  // "1234.50". Price, Quantity, the taxes and UnitPrice are written even when
                  // zero.
                  AV12Texto = AV71Tab[8] + "<Price>" + StringUtil.Trim( StringUtil.Str( AV78sIN.gxTpr_Price, 18, 2)) + "</Price>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<PriceCode>" + XmlContent( StringUtil.Trim( AV78sIN.gxTpr_Pricecode)) + "</PriceCode>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  // Quantity uses a width of 8 with 2 decimals, narrower than the 18 used for the
                  // amounts.
                  AV12Texto = AV71Tab[8] + "<Quantity>" + StringUtil.Trim( StringUtil.Str( AV78sIN.gxTpr_Quantity, 8, 2)) + "</Quantity>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  // The four tax values keep five decimals, so 0.21 becomes "0.21000".
                  AV12Texto = AV71Tab[8] + "<Tax1>" + StringUtil.Trim( StringUtil.Str( AV78sIN.gxTpr_Tax1, 18, 5)) + "</Tax1>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<Tax2>" + StringUtil.Trim( StringUtil.Str( AV78sIN.gxTpr_Tax2, 18, 5)) + "</Tax2>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<Tax3>" + StringUtil.Trim( StringUtil.Str( AV78sIN.gxTpr_Tax3, 18, 5)) + "</Tax3>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<Tax4>" + StringUtil.Trim( StringUtil.Str( AV78sIN.gxTpr_Tax4, 18, 5)) + "</Tax4>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<Unit>" + XmlContent( StringUtil.Trim( AV78sIN.gxTpr_Unit)) + "</Unit>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV12Texto = AV71Tab[8] + "<UnitPrice>" + StringUtil.Trim( StringUtil.Str( AV78sIN.gxTpr_Unitprice, 18, 2)) + "</UnitPrice>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  // Each closing tag is written at the same indent level as its opening tag.
                  AV12Texto = AV71Tab[7] + "</Service>" ;
                  S131 ();
                  if (returnInSub) { returnInSub = true; cleanup(); return; }
                  AV125GXV6 = (int)(AV125GXV6+1);
               }
               AV12Texto = AV71Tab[6] + "</Services>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
               AV12Texto = AV71Tab[5] + "</Item>" ;
               S131 ();
               if (returnInSub) { returnInSub = true; cleanup(); return; }
               AV124GXV5 = (int)(AV124GXV5+1);
            }
            AV12Texto = AV71Tab[4] + "</Items>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            AV12Texto = AV71Tab[3] + "</Invoice>" ;
            S131 ();
            if (returnInSub) { returnInSub = true; cleanup(); return; }
            // Schcode becomes "1" only after the invoice's closing tag has been passed to S131. An
            // invoice whose output stopped early keeps its previous value.
            AV76iIN.gxTpr_Schcode = "1";
            AV123GXV4 = (int)(AV123GXV4+1);
         }
         // S141 runs once, after the last invoice, and only if nothing set returnInSub during the
         // loops.
         S141 ();
         if (returnInSub) { returnInSub = true; cleanup(); return; }
         // AV81inout is pointed at the input object AV32IN after the loop has set Schcode on each
         // invoice it finished.
         AV81inout = AV32IN;
         // The second load call passes empty text and 1 for the same country, file name and record
         // type. It is reached only when every subroutine finished without setting returnInSub.
         new cargaarchivossinprocesar(context ).execute(  AV101tbCountry,  AV69FileNamep,  AV16RecordType,  "",  1) ;
         cleanup();
      }

   }

}
