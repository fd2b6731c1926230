/*
 * S211 and S221 each turn one XML document into a header object and a collection of detail
 * records, then produce a report and an XML copy of the result. S211 reads the XML from the text
 * in AV115TextoXml, and S221 reads it from the location in AV29Destino. When AV61ParUsaWS is "S",
 * the collection goes to a web service call on AV10Bravarex, and the report lists the rows the
 * service marks with code "1". Otherwise the report lists the locally parsed rows. The report is
 * written to AV115TextoXml and the serialized collection to AV116TextoXmlArc. S231 is separate: it
 * checks parameter rows to decide whether the file name in AV12ArchivoNombre matches a configured
 * name and extension.
 */
using System;
using System.Linq;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class abravarexenvioxmlsch : GXProcedure
   {
      protected void S211( )
      {
         // The flag is reset on entry so that an earlier subroutine's early-exit state does not
         // carry into this one.
         returnInSub = false;
         // A fresh header and a fresh detail are built on each call, so values from an earlier
         // document do not leak into this one; the detail collection AV24cSchDS_Det is only
         // appended to in this method.
         AV86SchDS_Cab = new SdtschDS_Cab(context);
         AV87SchDS_Det = new SdtschDS_Det(context);
         // The document text must already be in AV115TextoXml when S211 runs; the same variable is
         // cleared after parsing and then reused for the report.
         AV118XMLReader.OpenFromString(AV115TextoXml);
         AV118XMLReader.SetDocumentEncoding("UTF-8");
         // Positions the reader on the Head element, and the next Read steps to its first child.
         AV118XMLReader.ReadType( 1, "Head");
         AV118XMLReader.Read();
         // Header fields are read in a fixed order: ImporterNr, ForwarderNr, RecordType, Filename.
         // Each test advances the reader only when the name matches. A missing field is therefore
         // skipped, and a field out of order is not picked up by the later tests.
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
         {
            AV86SchDS_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
         {
            AV86SchDS_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
         {
            AV86SchDS_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
         {
            AV86SchDS_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
            // The file name is also kept in AV36Filename, outside the header object, for use
            // beyond this subroutine.
            AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         // Advances one more node after the header fields before item parsing begins.
         AV118XMLReader.Read();
         // Each pass of this loop builds one detail record. The loop stops when the reader reaches
         // a node named Items or the end of the document.
         while ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
         {
            AV87SchDS_Det = new SdtschDS_Det(context);
            // Every field starts as "---", so a field absent from an item is still recognisable.
            // Schcode and Schdescripcion are never filled from the XML here, so on the local path
            // they stay "---".
            AV87SchDS_Det.gxTpr_Brand = "---";
            AV87SchDS_Det.gxTpr_Chassisnr = "---";
            AV87SchDS_Det.gxTpr_Commnr = "---";
            AV87SchDS_Det.gxTpr_Commyear = "---";
            AV87SchDS_Det.gxTpr_Forwarderkey = "---";
            AV87SchDS_Det.gxTpr_Ordernr = "---";
            AV87SchDS_Det.gxTpr_Stornonr = "---";
            AV87SchDS_Det.gxTpr_Schcode = "---";
            AV87SchDS_Det.gxTpr_Schdescripcion = "---";
            // Steps past the current node, such as the Item node that opened this record, before
            // its children are read.
            if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
            {
               AV118XMLReader.Read();
            }
            // Reads child nodes until the next Item, an Items node or the end of the document, so
            // each record collects only the fields between two Item nodes.
            while ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 && StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
            {
               AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
               // A pipe in a value becomes an ampersand; for example "A|B" is stored as "A&B".
               AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
               {
                  AV87SchDS_Det.gxTpr_Brand = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisNr") == 0 )
               {
                  AV87SchDS_Det.gxTpr_Chassisnr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommNr") == 0 )
               {
                  AV87SchDS_Det.gxTpr_Commnr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommYear") == 0 )
               {
                  AV87SchDS_Det.gxTpr_Commyear = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderKey") == 0 )
               {
                  AV87SchDS_Det.gxTpr_Forwarderkey = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "OrderNr") == 0 )
               {
                  AV87SchDS_Det.gxTpr_Ordernr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "StornoNr") == 0 )
               {
                  AV87SchDS_Det.gxTpr_Stornonr = StringUtil.Trim( AV62Paso);
               }
               AV118XMLReader.Read();
            }
            // A record is kept only when ChassisNr was actually supplied. An item whose ChassisNr
            // is blank or still "---" is dropped, whatever other fields it has.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV87SchDS_Det.gxTpr_Chassisnr)) || ( StringUtil.StrCmp(AV87SchDS_Det.gxTpr_Chassisnr, "---") == 0 ) ) )
            {
               AV24cSchDS_Det.Add(AV87SchDS_Det, 0);
            }
         }
         AV118XMLReader.Close();
         // The input text is no longer needed once the reader is closed, so the variable is
         // emptied and starts collecting the report.
         AV115TextoXml = "";
         if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
         {
            // The service receives the client code, the header fields and the whole parsed
            // collection, and it returns an object whose Detalle list holds the per-record
            // results.
            AV85SchDS = AV10Bravarex.setds(AV14codCliente, AV86SchDS_Cab.gxTpr_Recordtype, AV86SchDS_Cab.gxTpr_Importernr, AV86SchDS_Cab.gxTpr_Forwardernr, AV86SchDS_Cab.gxTpr_Filename, AV24cSchDS_Det);
            AV33Errsoap = context.GetSoapErr();
            // An error message is written when the SOAP call reported an error or the location has
            // no host. Code -20007 gets an unknown-location message; a positive code adds the SOAP
            // error text. Any other case, such as code 0 with an empty host, gives only the host.
            if ( AV33Errsoap != 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) )
            {
               if ( AV33Errsoap == -20007 )
               {
                  AV115TextoXml = AV115TextoXml + "Unknown error to set a web service, unknown location:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
               }
               else if ( AV33Errsoap > 0 )
               {
                  AV115TextoXml = AV115TextoXml + "Unknown error to set a web service:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
               }
               else
               {
                  AV115TextoXml = AV115TextoXml + "Error from unknown host to set a web service:" + StringUtil.Trim( AV53ParLocHost);
               }
            }
            AV87SchDS_Det = new SdtschDS_Det(context);
            AV149GXV17 = 1;
            // Detalle is indexed from 1, so the counter runs from 1 through Count inclusive.
            while ( AV149GXV17 <= AV85SchDS.gxTpr_Detalle.Count )
            {
               AV87SchDS_Det = ((SdtschDS_Det)AV85SchDS.gxTpr_Detalle.Item(AV149GXV17));
               GX_msglist.addItem("DESPUES DS: " + AV87SchDS_Det.gxTpr_Schcode + " " + AV87SchDS_Det.gxTpr_Chassisnr);
               // Only rows whose trimmed Schcode equals "1" go into the report, as chassis number
               // plus description and a <BR> break.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV87SchDS_Det.gxTpr_Schcode), "1") == 0 )
               {
                  AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV87SchDS_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV87SchDS_Det.gxTpr_Schdescripcion) + "<BR>";
               }
               AV149GXV17 = (int)(AV149GXV17+1);
            }
            // With an empty reply, the report is replaced rather than appended to, so any error
            // text written above is overwritten by this message, which carries the current SOAP
            // error code and text.
            if ( AV85SchDS.gxTpr_Detalle.Count == 0 )
            {
               AV115TextoXml = "No se proceso Respuesta por parte de Privotro<BR>" + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg() + "<BR>";
               GX_msglist.addItem("ERROR: " + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg());
            }
            // The service's returned detail list, not the locally parsed one, is serialized under
            // the root name DS_DetCollection.
            AV116TextoXmlArc = AV85SchDS.gxTpr_Detalle.ToXml(false, true, "DS_DetCollection", "");
         }
         else
         {
            AV87SchDS_Det = new SdtschDS_Det(context);
            AV150GXV18 = 1;
            // Without the web service, every parsed record is listed with no Schcode filter. Their
            // descriptions are still the "---" placeholder set during parsing.
            while ( AV150GXV18 <= AV24cSchDS_Det.Count )
            {
               AV87SchDS_Det = ((SdtschDS_Det)AV24cSchDS_Det.Item(AV150GXV18));
               GX_msglist.addItem("Local DS: " + AV87SchDS_Det.gxTpr_Schcode + " " + AV87SchDS_Det.gxTpr_Chassisnr);
               AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV87SchDS_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV87SchDS_Det.gxTpr_Schdescripcion) + "<BR>";
               AV150GXV18 = (int)(AV150GXV18+1);
            }
            AV116TextoXmlArc = AV24cSchDS_Det.ToXml(false, true, "schDS_DetCollection", "");
         }
         // Reports the size of the locally parsed collection on both paths. Str with length 4 pads
         // the count, so 12 shows as "  12".
         GX_msglist.addItem("Cantidad " + StringUtil.Str( (decimal)(AV24cSchDS_Det.Count), 4, 0));
      }

      protected void S221( )
      {
         // Reset on entry, as in S211.
         returnInSub = false;
         AV83SchDR_Cab = new SdtschDR_Cab(context);
         AV84SchDR_Det = new SdtschDR_Det(context);
         // Unlike S211, the XML is opened from AV29Destino rather than from text held in memory;
         // the header layout and the order of the header fields are the same.
         AV118XMLReader.Open(AV29Destino);
         AV118XMLReader.SetDocumentEncoding("UTF-8");
         AV118XMLReader.ReadType( 1, "Head");
         AV118XMLReader.Read();
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
         {
            AV83SchDR_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
         {
            AV83SchDR_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
         {
            AV83SchDR_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
         {
            AV83SchDR_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
            // As in S211, the file name is kept in AV36Filename as well as in the header.
            AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         AV118XMLReader.Read();
         // This ends on an Items element or at the end of the document, as in S211.
         while ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
         {
            AV84SchDR_Det = new SdtschDR_Det(context);
            // All eighteen detail fields start as "---", including the damage, delete and date
            // fields. Schcode and Schdescripcion are never read from the XML.
            AV84SchDR_Det.gxTpr_Brand = "---";
            AV84SchDR_Det.gxTpr_Chassisnr = "---";
            AV84SchDR_Det.gxTpr_Commnr = "---";
            AV84SchDR_Det.gxTpr_Commyear = "---";
            AV84SchDR_Det.gxTpr_Damagecat = "---";
            AV84SchDR_Det.gxTpr_Damagenr = "---";
            AV84SchDR_Det.gxTpr_Damagepos = "---";
            AV84SchDR_Det.gxTpr_Damageremark = "---";
            AV84SchDR_Det.gxTpr_Damagerepair = "---";
            AV84SchDR_Det.gxTpr_Damagesize = "---";
            AV84SchDR_Det.gxTpr_Damagetype = "---";
            AV84SchDR_Det.gxTpr_Deleteflag = "---";
            AV84SchDR_Det.gxTpr_Deletenr = "---";
            AV84SchDR_Det.gxTpr_Detectdate = "---";
            AV84SchDR_Det.gxTpr_Forwarderkey = "---";
            AV84SchDR_Det.gxTpr_Fulfilldate = "---";
            AV84SchDR_Det.gxTpr_Schcode = "---";
            AV84SchDR_Det.gxTpr_Schdescripcion = "---";
            if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
            {
               AV118XMLReader.Read();
            }
            // Collects the child values of one item, stopping at the next Item, an Items node or
            // the end of the document.
            while ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 && StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
            {
               AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
               // The pipe-to-ampersand replacement applies to every field value, as in S211.
               AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Brand = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisNr") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Chassisnr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommNr") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Commnr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommYear") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Commyear = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DamageCat") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Damagecat = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DamageNr") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Damagenr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DamagePos") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Damagepos = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DamageRemark") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Damageremark = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DamageRepair") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Damagerepair = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DamageSize") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Damagesize = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DamageType") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Damagetype = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DeleteFlag") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Deleteflag = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DeleteNr") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Deletenr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DetectDate") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Detectdate = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderKey") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Forwarderkey = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "FulfillDate") == 0 )
               {
                  AV84SchDR_Det.gxTpr_Fulfilldate = StringUtil.Trim( AV62Paso);
               }
               AV118XMLReader.Read();
            }
            // Records without a real ChassisNr are dropped, even if they carry damage data.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV84SchDR_Det.gxTpr_Chassisnr)) || ( StringUtil.StrCmp(AV84SchDR_Det.gxTpr_Chassisnr, "---") == 0 ) ) )
            {
               AV23cSchDR_Det.Add(AV84SchDR_Det, 0);
            }
         }
         AV118XMLReader.Close();
         // This clears any report text left from an earlier step before this document's report is
         // built.
         AV115TextoXml = "";
         if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
         {
            // Same call shape as the setds call in S211, with the damage collection
            // AV23cSchDR_Det.
            AV82SchDR = AV10Bravarex.setdr(AV14codCliente, AV83SchDR_Cab.gxTpr_Recordtype, AV83SchDR_Cab.gxTpr_Importernr, AV83SchDR_Cab.gxTpr_Forwardernr, AV83SchDR_Cab.gxTpr_Filename, AV23cSchDR_Det);
            AV33Errsoap = context.GetSoapErr();
            // Same three-way error message choice as in S211, based on the SOAP error code and the
            // location host.
            if ( AV33Errsoap != 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) )
            {
               if ( AV33Errsoap == -20007 )
               {
                  AV115TextoXml = AV115TextoXml + "Unknown error to set a web service, unknown location:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
               }
               else if ( AV33Errsoap > 0 )
               {
                  AV115TextoXml = AV115TextoXml + "Unknown error to set a web service:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
               }
               else
               {
                  AV115TextoXml = AV115TextoXml + "Error from unknown host to set a web service:" + StringUtil.Trim( AV53ParLocHost);
               }
            }
            AV84SchDR_Det = new SdtschDR_Det(context);
            AV151GXV19 = 1;
            while ( AV151GXV19 <= AV82SchDR.gxTpr_Detalle.Count )
            {
               AV84SchDR_Det = ((SdtschDR_Det)AV82SchDR.gxTpr_Detalle.Item(AV151GXV19));
               GX_msglist.addItem("DESPUES DR: " + AV84SchDR_Det.gxTpr_Schcode + " " + AV84SchDR_Det.gxTpr_Chassisnr);
               // Only rows the service returns with Schcode "1" are reported.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV84SchDR_Det.gxTpr_Schcode), "1") == 0 )
               {
                  AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV84SchDR_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV84SchDR_Det.gxTpr_Schdescripcion) + "<BR>";
               }
               AV151GXV19 = (int)(AV151GXV19+1);
            }
            if ( AV82SchDR.gxTpr_Detalle.Count == 0 )
            {
               // An empty reply replaces the report, dropping any error text appended above.
               AV115TextoXml = "No se proceso Respuesta por parte de Privotro<BR>" + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg() + "<BR>";
               GX_msglist.addItem("ERROR: " + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg());
            }
            // The returned list is serialized under DR_DetCollection; the local path below uses
            // schDR_DetCollection instead.
            AV116TextoXmlArc = AV82SchDR.gxTpr_Detalle.ToXml(false, true, "DR_DetCollection", "");
         }
         else
         {
            AV84SchDR_Det = new SdtschDR_Det(context);
            AV152GXV20 = 1;
            // Local path: every parsed record is reported, with no Schcode filter.
            while ( AV152GXV20 <= AV23cSchDR_Det.Count )
            {
               AV84SchDR_Det = ((SdtschDR_Det)AV23cSchDR_Det.Item(AV152GXV20));
               GX_msglist.addItem("Local DR: " + AV84SchDR_Det.gxTpr_Schcode + " " + AV84SchDR_Det.gxTpr_Chassisnr);
               AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV84SchDR_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV84SchDR_Det.gxTpr_Schdescripcion) + "<BR>";
               AV152GXV20 = (int)(AV152GXV20+1);
            }
            AV116TextoXmlArc = AV23cSchDR_Det.ToXml(false, true, "schDR_DetCollection", "");
         }
         // The count is of the locally parsed collection even when the web service was used.
         GX_msglist.addItem("Cantidad " + StringUtil.Str( (decimal)(AV23cSchDR_Det.Count), 4, 0));
      }

      protected void S231( )
      {
         returnInSub = false;
         // The flag stays 0 unless some parameter row matches, so a file with no matching row is
         // marked as not processed.
         AV8ArchivoProcesado = 0;
         /* Using cursor P00317 */
         pr_default.execute(5, new Object[] {AV112tbcountry, AV45ParCodigo});
         // Status 101 means the cursor has no more rows.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A179tbCountry = P00317_A179tbCountry[0];
            A240ParCodigo = P00317_A240ParCodigo[0];
            A244ParExtensionArchivo = P00317_A244ParExtensionArchivo[0];
            n244ParExtensionArchivo = P00317_n244ParExtensionArchivo[0];
            A242ParNombreArchivo = P00317_A242ParNombreArchivo[0];
            n242ParNombreArchivo = P00317_n242ParNombreArchivo[0];
            A249ParMetodo = P00317_A249ParMetodo[0];
            n249ParMetodo = P00317_n249ParMetodo[0];
            A243ParLinea = P00317_A243ParLinea[0];
            // Both the configured name and the configured extension must occur somewhere in
            // AV12ArchivoNombre, tested as substrings from position 1. For example, name "DR" and
            // extension "xml" both match "X_DR_001.xml".
            if ( ( StringUtil.StringSearch( AV12ArchivoNombre, StringUtil.Trim( A242ParNombreArchivo), 1) > 0 ) && ( StringUtil.StringSearch( AV12ArchivoNombre, StringUtil.Trim( A244ParExtensionArchivo), 1) > 0 ) )
            {
               AV8ArchivoProcesado = 1;
               // The loop does not stop on a match, so when several rows match, the method from
               // the last matching row is the one kept.
               AV55ParMetodo = A249ParMetodo;
            }
            pr_default.readNext(5);
         }
         // The cursor is closed after the loop so it can be executed again on a later call.
         pr_default.close(5);
      }

   }

}
