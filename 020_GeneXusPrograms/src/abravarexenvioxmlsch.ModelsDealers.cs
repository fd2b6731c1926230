/*
 * Two subroutines read an XML text held in AV115TextoXml and turn it into a header object and a
 * collection of detail objects: S131 handles model records and S141 handles dealer records. Each
 * one either sends what it parsed through AV10Bravarex or lists it locally. Both follow the same
 * path: open the reader on the text, read the optional header elements, collect item elements into
 * details that start filled with placeholders, keep only details with a real key, and close the
 * reader. AV115TextoXml is then emptied and reused as an HTML-style result message with <BR>
 * separators, and AV116TextoXmlArc receives an XML rendering of what was sent or returned. The web
 * service is used only when AV61ParUsaWS is "S", and the reader, filename and error fields are
 * class state that both routines overwrite.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class abravarexenvioxmlsch : GXProcedure {
      /// <summary>
      /// Parses model records from AV115TextoXml into AV97SchMO_Cab and AV26cSchMO_Det, then
      /// reports the outcome through AV115TextoXml. The text must hold the XML on entry, because it
      /// is overwritten once parsing ends. Details are appended to AV26cSchMO_Det without clearing
      /// it first, so anything it already holds is also submitted and counted.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         // The header and detail objects are recreated, so values from an earlier run of this
         // routine do not carry over.
         AV97SchMO_Cab = new SdtschMO_Cab(context);
         AV98SchMO_Det = new SdtschMO_Det(context);
         AV118XMLReader.OpenFromString(AV115TextoXml);
         AV118XMLReader.SetDocumentEncoding("UTF-8");
         // ReadType advances to the Head element, so the reads below start from its first child.
         AV118XMLReader.ReadType(1, "Head");
         AV118XMLReader.Read();
         // The header elements are optional but must appear in this order. Each check looks only
         // at the current node, so an element out of sequence is not matched and its field keeps
         // its default.
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
         {
            AV97SchMO_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
         {
            AV97SchMO_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
         {
            AV97SchMO_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
         {
            AV97SchMO_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
            // The filename is also copied into AV36Filename, which is class state outside the
            // header object.
            AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         // One extra read moves past the node left by the header checks before the item scan
         // begins.
         AV118XMLReader.Read();
         // Each pass of this loop builds one candidate detail. The loop ends when the reader
         // reaches a node named Items or the end of input.
         while ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
         {
            AV98SchMO_Det = new SdtschMO_Det(context);
            // Every field starts as "---", so a field missing from the XML can be told apart from
            // an empty one. This placeholder also lets the ModelCode filter below reject passes
            // that found no ModelCode.
            AV98SchMO_Det.gxTpr_Brand = "---";
            AV98SchMO_Det.gxTpr_Customstariffnr = "---";
            AV98SchMO_Det.gxTpr_Cylcap = "---";
            AV98SchMO_Det.gxTpr_Envcat = "---";
            AV98SchMO_Det.gxTpr_Fueltype = "---";
            AV98SchMO_Det.gxTpr_Height = "---";
            AV98SchMO_Det.gxTpr_Length = "---";
            AV98SchMO_Det.gxTpr_Lkwflag = "---";
            AV98SchMO_Det.gxTpr_Modelcode = "---";
            AV98SchMO_Det.gxTpr_Modeldesc = "---";
            AV98SchMO_Det.gxTpr_Modeltype = "---";
            AV98SchMO_Det.gxTpr_Weight = "---";
            AV98SchMO_Det.gxTpr_Width = "---";
            AV98SchMO_Det.gxTpr_Schcode = "---";
            AV98SchMO_Det.gxTpr_Schdescripcion = "---";
            AV98SchMO_Det.gxTpr_Chassis = "---";
            AV98SchMO_Det.gxTpr_Chassisdesc = "---";
            // Steps off the node the previous pass stopped on (an Item boundary) before reading
            // that item's children.
            if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
            {
               AV118XMLReader.Read();
            }
            // Reads the child elements of one item until the next Item or Items node or the end of
            // input. Elements with unrecognized names are read and ignored.
            while ( ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 ) && ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 ) && AV118XMLReader.EOF == 0 )
            {
               AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
               // Each value is trimmed and every "|" becomes "&"; for example "A|B" is stored as
               // "A&B".
               AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Brand = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "CustomsTariffNr") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Customstariffnr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "CylCap") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Cylcap = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "EnvCat") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Envcat = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "FuelType") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Fueltype = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Height") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Height = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Length") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Length = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "LkwFlag") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Lkwflag = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ModelCode") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Modelcode = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ModelDesc") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Modeldesc = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ModelType") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Modeltype = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Weight") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Weight = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Width") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Width = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Chassis") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Chassis = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisDesc") == 0 )
               {
                  AV98SchMO_Det.gxTpr_Chassisdesc = StringUtil.Trim( AV62Paso);
               }
               AV118XMLReader.Read();
            }
            // Only details whose ModelCode was actually supplied are kept. A pass that landed on a
            // boundary node with no children still holds the "---" placeholder and is dropped
            // here.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98SchMO_Det.gxTpr_Modelcode)) && ( StringUtil.StrCmp(AV98SchMO_Det.gxTpr_Modelcode, "---") != 0 ) )
            {
               // A fresh detail is created at the top of each pass, so the object added here is
               // not changed by later passes.
               AV26cSchMO_Det.Add(AV98SchMO_Det, 0);
            }
         }
         AV118XMLReader.Close();
         // The input text is cleared here so that AV115TextoXml can carry the result message from
         // this point on.
         AV115TextoXml = "";
         if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
         {
            // Sends the client code, the four header fields and the kept details to setmo. The
            // Detalle collection of the response is read below.
            AV96SchMO = AV10Bravarex.setmo(AV14codCliente, AV97SchMO_Cab.gxTpr_Recordtype, AV97SchMO_Cab.gxTpr_Importernr, AV97SchMO_Cab.gxTpr_Forwardernr, AV97SchMO_Cab.gxTpr_Filename, AV26cSchMO_Det);
            AV33Errsoap = (int)(context.GetSoapErr());
            // Error text is added when the SOAP call reported a code or when AV39location has no
            // host. For example, code 0 with an empty host falls to the last branch ("Error from
            // unknown host"). Code -20007 gets the unknown-location message, and any positive code
            // gets the generic message followed by the SOAP error text.
            if ( ( AV33Errsoap != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) )
            {
               if ( AV33Errsoap == -20007 )
               {
                  AV115TextoXml = AV115TextoXml + "Unknown error to set a web service, unknown location:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
               }
               else
               {
                  if ( AV33Errsoap > 0 )
                  {
                     AV115TextoXml = AV115TextoXml + "Unknown error to set a web service:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
                  }
                  else
                  {
                     AV115TextoXml = AV115TextoXml + "Error from unknown host to set a web service:" + StringUtil.Trim( AV53ParLocHost);
                  }
               }
            }
            AV98SchMO_Det = new SdtschMO_Det(context);
            AV135GXV3 = 1;
            // Walks the response details with 1-based indexes. Only details whose trimmed Schcode
            // is "1" are added to the message, as the model description followed by
            // Schdescripcion.
            while ( AV135GXV3 <= AV96SchMO.gxTpr_Detalle.Count )
            {
               AV98SchMO_Det = ((SdtschMO_Det)AV96SchMO.gxTpr_Detalle.Item(AV135GXV3));
               GX_msglist.addItem("DESPUES MO: "+AV98SchMO_Det.gxTpr_Schcode+" "+AV98SchMO_Det.gxTpr_Modeldesc);
               if ( StringUtil.StrCmp(StringUtil.Trim( AV98SchMO_Det.gxTpr_Schcode), "1") == 0 )
               {
                  AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV98SchMO_Det.gxTpr_Modeldesc) + " " + StringUtil.Trim( AV98SchMO_Det.gxTpr_Schdescripcion) + "<BR>";
               }
               AV135GXV3 = (int)(AV135GXV3+1);
            }
            // An empty response replaces the message built so far rather than appending to it. Any
            // SOAP error text written above is overwritten by this message, which repeats the
            // error code and text.
            if ( AV96SchMO.gxTpr_Detalle.Count == 0 )
            {
               AV115TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
               AV115TextoXml = AV115TextoXml + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg() + "<BR>";
               GX_msglist.addItem("ERROR: "+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+"-"+context.GetSoapErrMsg());
            }
            // The whole response object is serialized into AV116TextoXmlArc, not only its details.
            AV116TextoXmlArc = AV96SchMO.ToXml(false, true, "", "");
         }
         else
         {
            // Without the web service, every kept detail is listed with no Schcode filter, and the
            // locally parsed collection is serialized under the schMO_DetCollection root.
            AV98SchMO_Det = new SdtschMO_Det(context);
            AV136GXV4 = 1;
            while ( AV136GXV4 <= AV26cSchMO_Det.Count )
            {
               AV98SchMO_Det = ((SdtschMO_Det)AV26cSchMO_Det.Item(AV136GXV4));
               GX_msglist.addItem("Local MO: "+AV98SchMO_Det.gxTpr_Schcode+" "+AV98SchMO_Det.gxTpr_Modeldesc);
               AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV98SchMO_Det.gxTpr_Modeldesc) + " " + StringUtil.Trim( AV98SchMO_Det.gxTpr_Schdescripcion) + "<BR>";
               AV136GXV4 = (int)(AV136GXV4+1);
            }
            AV116TextoXmlArc = AV26cSchMO_Det.ToXml(false, true, "schMO_DetCollection", "");
         }
         // The count logged here is the number of locally parsed details, not the number of
         // details in the response.
         GX_msglist.addItem("Cantidad "+StringUtil.Str( (decimal)(AV26cSchMO_Det.Count), 4, 0));
      }

      /// <summary>
      /// Follows the same flow as S131 for dealer records, filling AV76SchDL_Cab and AV21cSchDL_Det
      /// and calling setdl. It shares S131's reader, AV36Filename, AV115TextoXml and
      /// AV116TextoXmlArc, so the two must not run interleaved. Only the differences are noted
      /// below.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         AV76SchDL_Cab = new SdtschDL_Cab(context);
         AV77SchDL_Det = new SdtschDL_Det(context);
         // As in S131, the XML must be in AV115TextoXml on entry, because the text is cleared
         // after parsing.
         AV118XMLReader.OpenFromString(AV115TextoXml);
         AV118XMLReader.SetDocumentEncoding("UTF-8");
         AV118XMLReader.ReadType(1, "Head");
         AV118XMLReader.Read();
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
         {
            AV76SchDL_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
         {
            AV76SchDL_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
         {
            AV76SchDL_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
         {
            AV76SchDL_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
            AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
            AV118XMLReader.Read();
         }
         AV118XMLReader.Read();
         while ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
         {
            AV77SchDL_Det = new SdtschDL_Det(context);
            // AddressType defaults to "X" rather than "---", so an item without an AddressType
            // element still passes the "R" filter below.
            AV77SchDL_Det.gxTpr_Addresstype = "X";
            AV77SchDL_Det.gxTpr_Country = "---";
            AV77SchDL_Det.gxTpr_Dealername = "---";
            AV77SchDL_Det.gxTpr_Dealername2 = "---";
            AV77SchDL_Det.gxTpr_Dealernr = "---";
            AV77SchDL_Det.gxTpr_Email = "---";
            AV77SchDL_Det.gxTpr_Fax = "---";
            AV77SchDL_Det.gxTpr_Shortname = "---";
            AV77SchDL_Det.gxTpr_Street = "---";
            AV77SchDL_Det.gxTpr_Tel = "---";
            AV77SchDL_Det.gxTpr_Town = "---";
            AV77SchDL_Det.gxTpr_Zip = "---";
            AV77SchDL_Det.gxTpr_Schcode = "---";
            AV77SchDL_Det.gxTpr_Schdescripcion = "---";
            if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
            {
               AV118XMLReader.Read();
            }
            while ( ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 ) && ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 ) && AV118XMLReader.EOF == 0 )
            {
               AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
               // Values are trimmed and every "|" is replaced with "&", exactly as for models.
               AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "AddressType") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Addresstype = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Country") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Country = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerName") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Dealername = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerName2") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Dealername2 = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerNr") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Dealernr = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Email") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Email = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Fax") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Fax = StringUtil.Trim( AV62Paso);
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ShortName") == 0 )
               {
                  // These fields take AV62Paso directly. It is already trimmed and has its "|"
                  // characters replaced, so the stored result matches the fields above that trim
                  // again.
                  AV77SchDL_Det.gxTpr_Shortname = AV62Paso;
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Street") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Street = AV62Paso;
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Tel") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Tel = AV62Paso;
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "Town") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Town = AV62Paso;
               }
               if ( StringUtil.StrCmp(AV118XMLReader.Name, "ZIP") == 0 )
               {
                  AV77SchDL_Det.gxTpr_Zip = AV62Paso;
               }
               AV118XMLReader.Read();
            }
            // A dealer is kept only when DealerNr was supplied and its AddressType is not "R". For
            // example, an item with DealerNr 10 and AddressType "R" is dropped, while the same
            // item with no AddressType (default "X") is kept.
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77SchDL_Det.gxTpr_Dealernr)) && ( StringUtil.StrCmp(AV77SchDL_Det.gxTpr_Dealernr, "---") != 0 ) ) && ( StringUtil.StrCmp(AV77SchDL_Det.gxTpr_Addresstype, "R") != 0 ) )
            {
               AV21cSchDL_Det.Add(AV77SchDL_Det, 0);
            }
         }
         AV118XMLReader.Close();
         AV115TextoXml = "";
         if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
         {
            // Sends the client code, the header fields and the kept dealers to setdl, then applies
            // the same SOAP error checks as the model routine.
            AV75SchDL = AV10Bravarex.setdl(AV14codCliente, AV76SchDL_Cab.gxTpr_Recordtype, AV76SchDL_Cab.gxTpr_Importernr, AV76SchDL_Cab.gxTpr_Forwardernr, AV76SchDL_Cab.gxTpr_Filename, AV21cSchDL_Det);
            AV33Errsoap = (int)(context.GetSoapErr());
            // The code 0 with an empty host case again leads to the "unknown host" message; -20007
            // and positive codes get the other two messages.
            if ( ( AV33Errsoap != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) )
            {
               if ( AV33Errsoap == -20007 )
               {
                  AV115TextoXml = AV115TextoXml + "Unknown error to set a web service, unknown location:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
               }
               else
               {
                  if ( AV33Errsoap > 0 )
                  {
                     AV115TextoXml = AV115TextoXml + "Unknown error to set a web service:" + StringUtil.Trim( AV53ParLocHost) + "<BR>" + context.GetSoapErrMsg();
                  }
                  else
                  {
                     AV115TextoXml = AV115TextoXml + "Error from unknown host to set a web service:" + StringUtil.Trim( AV53ParLocHost);
                  }
               }
            }
            AV77SchDL_Det = new SdtschDL_Det(context);
            AV137GXV5 = 1;
            // Response lines with a trimmed Schcode of "1" are reported by dealer name and
            // Schdescripcion, instead of by model description.
            while ( AV137GXV5 <= AV75SchDL.gxTpr_Detalle.Count )
            {
               AV77SchDL_Det = ((SdtschDL_Det)AV75SchDL.gxTpr_Detalle.Item(AV137GXV5));
               GX_msglist.addItem("DESPUES DL: "+AV77SchDL_Det.gxTpr_Schcode+" "+AV77SchDL_Det.gxTpr_Street);
               if ( StringUtil.StrCmp(StringUtil.Trim( AV77SchDL_Det.gxTpr_Schcode), "1") == 0 )
               {
                  AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV77SchDL_Det.gxTpr_Dealername) + " " + StringUtil.Trim( AV77SchDL_Det.gxTpr_Schdescripcion) + "<BR>";
               }
               AV137GXV5 = (int)(AV137GXV5+1);
            }
            // An empty response again overwrites any error text already built with the code and
            // message of the SOAP call.
            if ( AV75SchDL.gxTpr_Detalle.Count == 0 )
            {
               AV115TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
               AV115TextoXml = AV115TextoXml + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg() + "<BR>";
               GX_msglist.addItem("ERROR: "+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+"-"+context.GetSoapErrMsg());
            }
            // Unlike S131, only the response's Detalle collection is serialized, under the
            // DL_DetCollection root.
            AV116TextoXmlArc = AV75SchDL.gxTpr_Detalle.ToXml(false, true, "DL_DetCollection", "");
         }
         else
         {
            // The local listing logs Street next to Schcode and lists every kept dealer without
            // filtering on Schcode.
            AV77SchDL_Det = new SdtschDL_Det(context);
            AV138GXV6 = 1;
            while ( AV138GXV6 <= AV21cSchDL_Det.Count )
            {
               AV77SchDL_Det = ((SdtschDL_Det)AV21cSchDL_Det.Item(AV138GXV6));
               GX_msglist.addItem("Local DL: "+AV77SchDL_Det.gxTpr_Schcode+" "+AV77SchDL_Det.gxTpr_Street);
               AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV77SchDL_Det.gxTpr_Dealername) + " " + StringUtil.Trim( AV77SchDL_Det.gxTpr_Schdescripcion) + "<BR>";
               AV138GXV6 = (int)(AV138GXV6+1);
            }
            // The locally parsed dealers are serialized under the schDL_DetCollection root.
            AV116TextoXmlArc = AV21cSchDL_Det.ToXml(false, true, "schDL_DetCollection", "");
         }
         // Logs how many dealers were kept locally; this can differ from the size of the response
         // collection.
         GX_msglist.addItem("Cantidad "+StringUtil.Str( (decimal)(AV21cSchDL_Det.Count), 4, 0));
      }

   }

}
