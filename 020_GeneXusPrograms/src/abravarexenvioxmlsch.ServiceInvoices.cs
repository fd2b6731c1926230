/*
 * Parses an XML invoice document held in AV115TextoXml into a header object and a collection of
 * invoices, each with nested items and services. It then either submits that data through the
 * setir call on AV10Bravarex or lists it locally, leaving a readable summary in AV115TextoXml and
 * a serialized copy in AV116TextoXmlArc. The parse is a single forward pass of one reader: each
 * nesting level loops until the reader sits on a node bearing that level's own element name, so a
 * start tag and an end tag of that name both stop the loop. Placeholder invoices and services
 * built while the reader sits on a start tag are dropped later by content checks. AV115TextoXml is
 * the input until the reader is closed and the output text afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class abravarexenvioxmlsch : GXProcedure
   {
      /// <summary>
      /// Runs as a subroutine of this procedure; returnInSub is cleared first so that a stale value
      /// from an earlier subroutine does not end this one.
      /// </summary>
      protected void S201( )
      {
         /* 'ENVIO_XML' Routine */
         returnInSub = false;
         // Fresh header and invoice objects so nothing from an earlier run leaks into this parse;
         // AV25cSchIR_Invs, which collects the results, is not reset here.
         AV88SchIR = new SdtschIR(context) ;
         AV93SchIR_Invs = new SdtschIR_Invs(context) ;
         // The reader is loaded from the in-memory XML text; all following reads walk that single
         // node stream forward.
         AV118XMLReader.OpenFromString(AV115TextoXml);
         AV118XMLReader.Open(AV29Destino);
         AV118XMLReader.SetDocumentEncoding("UTF-8");
         // Skips forward to the Head element, then moves one node in, so the header fields are
         // expected directly inside Head.
         AV118XMLReader.ReadType( 1, "Head");
         AV118XMLReader.Read();
         // Header fields are tested once each, in this fixed order: ImporterNr, ForwarderNr,
         // RecordType, Filename. A field that is missing is skipped, but a field that appears out
         // of this order is not matched and is left unset.
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
         {
            AV88SchIR.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
         {
            AV88SchIR.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
         {
            AV88SchIR.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         // Filename is kept both on the header object and in AV36Filename for use outside this
         // routine.
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
         {
            AV88SchIR.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
            AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         // Invoices are parsed only when an Invoice node directly follows the header fields;
         // otherwise AV25cSchIR_Invs receives nothing from this document.
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "Invoice") == 0 )
         {
            AV118XMLReader.Read();
            // Stops at the Head end tag or at end of input, whichever comes first, so a truncated
            // document still ends the loop.
            while ( StringUtil.StrCmp(AV118XMLReader.Name, "Head") != 0 && AV118XMLReader.EOF == 0 )
            {
               // Every field starts as "---" so that a field absent from the XML is visibly
               // marked. The Brand marker also tells a real invoice apart from the empty one built
               // while the reader sits on an Invoice start tag.
               AV93SchIR_Invs = new SdtschIR_Invs(context);
               AV93SchIR_Invs.gxTpr_Brand = "---";
               AV93SchIR_Invs.gxTpr_Invcreatedate = "---";
               AV93SchIR_Invs.gxTpr_Invcreatetime = "---";
               AV93SchIR_Invs.gxTpr_Invdate = "---";
               AV93SchIR_Invs.gxTpr_Invnr = "---";
               AV93SchIR_Invs.gxTpr_Invnrorderer = "---";
               AV93SchIR_Invs.gxTpr_Invnrreceiver = "---";
               AV93SchIR_Invs.gxTpr_Proformaflag = "---";
               AV93SchIR_Invs.gxTpr_Schcode = "---";
               AV93SchIR_Invs.gxTpr_Schdescripcion = "---";
               // Runs until the next node named Invoice, which is normally this invoice's end tag.
               // If the reader is already on a start tag, the body is skipped entirely.
               while ( StringUtil.StrCmp(AV118XMLReader.Name, "Invoice") != 0 && AV118XMLReader.EOF == 0 )
               {
                  // The value is trimmed, and every "|" in it becomes "&" before it is stored. For
                  // example "A|B" is saved as "A&B". The same mapping is applied at the item and
                  // service levels.
                  AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
                  AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Brand = StringUtil.Trim( AV62Paso);
                  }
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvCreateDate") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Invcreatedate = StringUtil.Trim( AV62Paso);
                  }
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvCreateTime") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Invcreatetime = StringUtil.Trim( AV62Paso);
                  }
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvDate") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Invdate = StringUtil.Trim( AV62Paso);
                  }
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvNr") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Invnr = StringUtil.Trim( AV62Paso);
                  }
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvNrOrderer") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Invnrorderer = StringUtil.Trim( AV62Paso);
                  }
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvNrReceiver") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Invnrreceiver = StringUtil.Trim( AV62Paso);
                  }
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "ProformaFlag") == 0 )
                  {
                     AV93SchIR_Invs.gxTpr_Proformaflag = StringUtil.Trim( AV62Paso);
                  }
                  // An Items block is consumed here completely, so the invoice loop resumes on the
                  // Items end tag and then reads past it.
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") == 0 )
                  {
                     AV118XMLReader.Read();
                     // Each pass builds one item. It ends on the Items end tag, or at end of
                     // input.
                     while ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
                     {
                        // Steps off the Item start tag so that the field loop below does not stop
                        // at once.
                        if ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") == 0 )
                        {
                           AV118XMLReader.Read();
                        }
                        // A new item object is created on every pass. It is added to the invoice
                        // unconditionally, with no content check of the kind applied to invoices
                        // and services.
                        AV94SchIR_Items = new SdtschIR_Items(context);
                        // Reads the item's fields until the Item end tag.
                        while ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 && AV118XMLReader.EOF == 0 )
                        {
                           AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
                           AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
                           if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisNr") == 0 )
                           {
                              AV94SchIR_Items.gxTpr_Chassisnr = StringUtil.Trim( AV62Paso);
                              GX_msglist.addItem("ChassisNr "+AV62Paso);
                           }
                           if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommYear") == 0 )
                           {
                              AV94SchIR_Items.gxTpr_Commyear = StringUtil.Trim( AV62Paso);
                           }
                           if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommNr") == 0 )
                           {
                              AV94SchIR_Items.gxTpr_Commnr = StringUtil.Trim( AV62Paso);
                           }
                           if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderKey") == 0 )
                           {
                              AV94SchIR_Items.gxTpr_Forwarderkey = StringUtil.Trim( AV62Paso);
                           }
                           // Services are nested inside an item and parsed with the same pattern
                           // as invoices, one level deeper.
                           if ( StringUtil.StrCmp(AV118XMLReader.Name, "Services") == 0 )
                           {
                              AV118XMLReader.Read();
                              // Each pass creates one service object; the loop ends on the
                              // Services end tag.
                              while ( StringUtil.StrCmp(AV118XMLReader.Name, "Services") != 0 && AV118XMLReader.EOF == 0 )
                              {
                                 AV95SchIR_Services = new SdtschIR_Services(context);
                                 // When the reader is on a Service start tag, this loop does not
                                 // run, and the service stays empty for that pass.
                                 while ( StringUtil.StrCmp(AV118XMLReader.Name, "Service") != 0 && AV118XMLReader.EOF == 0 )
                                 {
                                    AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
                                    AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvType") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Invtype = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "PosNr") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Posnr = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "FulfillDate") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Fulfilldate = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "OrderNr") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Ordernr = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "PriceCode") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Pricecode = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Quantity") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Quantity = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Unit") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Unit = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Tax1") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Tax1 = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Tax2") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Tax2 = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Tax3") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Tax3 = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Tax4") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Tax4 = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "UnitPrice") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Unitprice = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Price") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Price = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Currency") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Currency = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "ErrorStatus") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Errorstatus = StringUtil.Trim( AV62Paso);
                                    }
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "PosRemark") == 0 )
                                    {
                                       AV95SchIR_Services.gxTpr_Posremark = StringUtil.Trim( AV62Paso);
                                    }
                                    // Advances only while not on a Service node, so the enclosing
                                    // condition sees the tag that stopped the loop.
                                    if ( StringUtil.StrCmp(AV118XMLReader.Name, "Service") != 0 )
                                    {
                                       AV118XMLReader.Read();
                                    }
                                 }
                                 // Moves past the Service tag that stopped the field loop.
                                 if ( StringUtil.StrCmp(AV118XMLReader.Name, "Services") != 0 )
                                 {
                                    AV118XMLReader.Read();
                                    // Only services with an InvType are kept. Example: after the
                                    // Services start tag, the first pass stops at once on the
                                    // Service start tag and yields an empty object, which is
                                    // dropped here. The next pass reads the fields up to the
                                    // Service end tag and is kept.
                                    if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95SchIR_Services.gxTpr_Invtype)) )
                                    {
                                       AV94SchIR_Items.gxTpr_Ir_services.Add(AV95SchIR_Services, 0);
                                    }
                                 }
                              }
                           }
                           // Same single-step advance as in the service loop, stopping on the Item
                           // tag.
                           if ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 )
                           {
                              AV118XMLReader.Read();
                           }
                        }
                        // Moves past the Item end tag toward the next Item or the Items end tag.
                        if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
                        {
                           AV118XMLReader.Read();
                        }
                        AV93SchIR_Invs.gxTpr_Items.Add(AV94SchIR_Items, 0);
                     }
                  }
                  // One node per pass of the invoice field loop, unless the reader already sits on
                  // an Invoice tag.
                  if ( StringUtil.StrCmp(AV118XMLReader.Name, "Invoice") != 0 )
                  {
                     AV118XMLReader.Read();
                  }
               }
               // Keeps only invoices whose Brand was read from the XML. An invoice whose Brand is
               // empty or still "---" is dropped, including the placeholder from the pass that
               // starts on an Invoice start tag.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93SchIR_Invs.gxTpr_Brand)) && StringUtil.StrCmp(AV93SchIR_Invs.gxTpr_Brand, "---") != 0 )
               {
                  AV25cSchIR_Invs.Add(AV93SchIR_Invs, 0);
               }
               // Moves past the Invoice end tag onto the next Invoice start tag, or onto the Head
               // end tag that ends the outer loop.
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Head") != 0 )
               {
                  AV118XMLReader.Read();
               }
            }
         }
         AV118XMLReader.Close();
         // From here on, AV115TextoXml is reused to build an HTML-style summary with "<BR>"
         // separators.
         AV115TextoXml = "";
         // "S" selects the remote submission; any other value only lists the parsed invoices.
         if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
         {
            // The call returns a header whose Invoices collection replaces the parsed header in
            // AV88SchIR. The response, not AV25cSchIR_Invs, drives the summary on this branch.
            AV88SchIR = AV10Bravarex.setir(AV14codCliente, AV88SchIR.gxTpr_Recordtype, AV88SchIR.gxTpr_Importernr, AV88SchIR.gxTpr_Forwardernr, AV88SchIR.gxTpr_Filename, AV25cSchIR_Invs);
            AV33Errsoap = context.GetSoapErr();
            // An error is reported when the call sets a SOAP error or when no location host is
            // configured.
            if ( ( AV33Errsoap != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) )
            {
               // -20007 gets its own text. Positive codes add the SOAP message. Any other case,
               // including no error with an empty host, is reported as an unknown host.
               if ( AV33Errsoap == -20007 )
               {
                  AV115TextoXml = AV115TextoXml+"Unknown error to set a web service, unknown location:"+StringUtil.Trim( AV53ParLocHost)+"<BR>"+context.GetSoapErrMsg();
               }
               else if ( AV33Errsoap > 0 )
               {
                  AV115TextoXml = AV115TextoXml+"Unknown error to set a web service:"+StringUtil.Trim( AV53ParLocHost)+"<BR>"+context.GetSoapErrMsg();
               }
               else
               {
                  AV115TextoXml = AV115TextoXml+"Error from unknown host to set a web service:"+StringUtil.Trim( AV53ParLocHost);
               }
            }
            AV93SchIR_Invs = new SdtschIR_Invs(context) ;
            AV147GXV15 = 1;
            // The collection is indexed from 1 to Count inclusive.
            while ( AV147GXV15 <= AV88SchIR.gxTpr_Invoices.Count )
            {
               AV93SchIR_Invs = ((SdtschIR_Invs)AV88SchIR.gxTpr_Invoices.Item(AV147GXV15));
               GX_msglist.addItem("DESPUES IR: "+AV93SchIR_Invs.gxTpr_Brand);
               // Only returned invoices whose Schcode trims to "1" are listed, with their number
               // and description.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV93SchIR_Invs.gxTpr_Schcode), "1") == 0 )
               {
                  AV115TextoXml = AV115TextoXml+StringUtil.Trim( AV93SchIR_Invs.gxTpr_Invnr)+" "+StringUtil.Trim( AV93SchIR_Invs.gxTpr_Schdescripcion)+"<BR>";
               }
               AV147GXV15 = (int)(AV147GXV15+1);
            }
            // An empty response replaces the whole summary, including any error text built above,
            // with a fixed failure message plus the SOAP error message.
            if ( AV88SchIR.gxTpr_Invoices.Count == 0 )
            {
               AV115TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
               AV115TextoXml = AV115TextoXml+context.GetSoapErrMsg()+"<BR>";
               GX_msglist.addItem("ERROR: "+context.GetSoapErrMsg());
            }
            // The archived copy on this branch is the response header, serialized without a root
            // name.
            AV116TextoXmlArc = AV88SchIR.ToXml(false, true, "", "");
         }
         else
         {
            AV93SchIR_Invs = new SdtschIR_Invs(context) ;
            AV148GXV16 = 1;
            // On the local branch every parsed invoice is listed.
            while ( AV148GXV16 <= AV25cSchIR_Invs.Count )
            {
               AV93SchIR_Invs = ((SdtschIR_Invs)AV25cSchIR_Invs.Item(AV148GXV16));
               GX_msglist.addItem("Local IR: "+AV93SchIR_Invs.gxTpr_Brand);
               // Schdescripcion is never read from the XML, so each line here shows the invoice
               // number followed by "---".
               AV115TextoXml = AV115TextoXml+StringUtil.Trim( AV93SchIR_Invs.gxTpr_Invnr)+" "+StringUtil.Trim( AV93SchIR_Invs.gxTpr_Schdescripcion)+"<BR>";
               AV148GXV16 = (int)(AV148GXV16+1);
            }
            // The archived copy on this branch is the parsed collection, serialized under the root
            // name schIR_InvsCollection.
            AV116TextoXmlArc = AV25cSchIR_Invs.ToXml(false, true, "schIR_InvsCollection", "");
         }
         // Reports how many invoices were parsed, formatted as a four-character number with no
         // decimals. On both branches this counts AV25cSchIR_Invs, not the response.
         GX_msglist.addItem("Cantidad "+StringUtil.Str( (decimal)(AV25cSchIR_Invs.Count), 4, 0));
      }

   }

}
