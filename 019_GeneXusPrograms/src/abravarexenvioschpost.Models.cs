/*
 * Reads a header and a list of detail records from an XML file, turns the kept details into a JSON
 * text, and then either posts that text to a web service or, when the service is switched off,
 * lists the details locally. The routine S141 shares its state with the rest of the partial
 * procedure through AV fields. It takes the file path, encoding, web-service parameters and token
 * from fields set elsewhere. It leaves its outcome in AV180Sw, AV116TextoXml and AV117TextoXmlArc.
 * Each step of the send is recorded through parchivoevento with the same country, file-line and
 * file-name values.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class abravarexenvioschpost : GXProcedure
   {
      /// <summary>
      /// Parses the file named by AV30Destino, builds the request body and either sends it or lists
      /// it locally. AV180Sw ends as 1 when no detail survives the filter or when the POST fails at
      /// the transport level, and 0 otherwise. Lines the service rejects are only logged and do not
      /// change AV180Sw.
      /// </summary>
      protected void S141( )
      {
         /* 'LEER_XML_MO' Routine */
         returnInSub = false;
         // The header, the working detail and the collection are created fresh on each call, so
         // nothing read by an earlier call is carried into this one.
         AV98SchMO_Cab = new SdtschMO_Cab(context) ;
         AV99SchMO_Det = new SdtschMO_Det(context) ;
         AV25cSchMO_Det = new GeneXus.Utils.GXBaseCollection<SdtschMO_Det>( context, "MO_Det", "http://sistema.privotro.cl/Interfaces/") ;
         AV119XMLReader.Open(AV30Destino);
         // A blank AV167Enco, including one made only of spaces, falls back to UTF-8; otherwise
         // its trimmed value is used.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Enco)) )
         {
            AV119XMLReader.SetDocumentEncoding("UTF-8");
         }
         else
         {
            AV119XMLReader.SetDocumentEncoding( StringUtil.Trim( AV167Enco));
         }
         // Jumps to the Head element and steps to its first child. The header fields are matched
         // only in the fixed order ImporterNr, ForwarderNr, RecordType, Filename, and the reader
         // advances only on a match. An absent field is simply left empty, but a field out of this
         // order makes the following checks see the wrong node, so those fields stay empty too.
         // Names compare case-insensitively because both sides are upper-cased.
         AV119XMLReader.ReadType( 1, "Head");
         AV119XMLReader.Read();
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ImporterNr")) == 0 )
         {
            AV98SchMO_Cab.gxTpr_Importernr = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderNr")) == 0 )
         {
            AV98SchMO_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RecordType")) == 0 )
         {
            AV98SchMO_Cab.gxTpr_Recordtype = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Filename")) == 0 )
         {
            AV98SchMO_Cab.gxTpr_Filename = StringUtil.Trim( AV119XMLReader.Value);
            // Filename is also kept in the shared field AV37Filename.
            AV37Filename = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         // One more Read moves past the node after the last matched header field before the item
         // scan begins.
         AV119XMLReader.Read();
         // The outer loop ends when the reader reaches an element named Items or the end of the
         // document. Each pass builds one item from the nodes that come before the next Item or
         // Items name.
         while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 ) && AV119XMLReader.EOF == 0 )
         {
            AV99SchMO_Det = new SdtschMO_Det(context) ;
            // Given the loop condition this test holds, so each pass advances one node first; on
            // later passes this steps off the Item node that ended the previous pass.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 )
            {
               AV119XMLReader.Read();
            }
            // Collects fields until the next Item, the closing Items or the end of the file.
            // Unknown names are read past and ignored, and a repeated name overwrites the earlier
            // value.
            while ( (StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Item")) != 0) && (StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0) && AV119XMLReader.EOF == 0 )
            {
               // The trimmed value has every "|" replaced by "&" before it is stored, e.g. "A|B"
               // becomes "A&B".
               AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
               AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Brand")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Brand = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CustomsTariffNr")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Customstariffnr = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CylCap")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Cylcap = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "EnvCat")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Envcat = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "FuelType")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Fueltype = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Height")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Height = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Length")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Length = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "LkwFlag")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Lkwflag = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ModelCode")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Modelcode = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ModelDesc")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Modeldesc = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ModelType")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Modeltype = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Weight")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Weight = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Width")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Width = StringUtil.Trim( AV65Paso);
               }
               // Chassis is the only field stored upper-cased, so "abc123" is kept as "ABC123".
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Chassis")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Chassis = StringUtil.Upper( StringUtil.Trim( AV65Paso));
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ChassisDesc")) == 0 )
               {
                  AV99SchMO_Det.gxTpr_Chassisdesc = StringUtil.Trim( AV65Paso);
               }
               AV119XMLReader.Read();
            }
            // A detail is kept only when ModelCode is non-blank and is not exactly "---"; a
            // ModelCode of "  " or "---" drops the whole detail, with all its other fields.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV99SchMO_Det.gxTpr_Modelcode)) || ( StringUtil.StrCmp(AV99SchMO_Det.gxTpr_Modelcode, "---") == 0 ) ) )
            {
               AV25cSchMO_Det.Add(AV99SchMO_Det, 0);
            }
         }
         // The reader is closed before any network or logging work, so the rest of the routine
         // works only from the collected objects.
         AV119XMLReader.Close();
         // With no kept detail, nothing is sent or logged, and the routine only sets AV180Sw to 1.
         if ( AV25cSchMO_Det.Count > 0 )
         {
            AV180Sw = 0;
            // The JSON is built by string concatenation with a line break after each line. Every
            // value is trimmed, passed through JsonText and written as a JSON string, so weight,
            // length and the other measures go out quoted. The header key is importNr, although
            // the XML element is ImporterNr.
            AV41Json = "{" + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"cabecera\": {" + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"recordType\": \"" + JsonText( StringUtil.Trim( AV98SchMO_Cab.gxTpr_Recordtype)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"importNr\": \"" + JsonText( StringUtil.Trim( AV98SchMO_Cab.gxTpr_Importernr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"forwarderNr\": \"" + JsonText( StringUtil.Trim( AV98SchMO_Cab.gxTpr_Forwardernr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"fileName\": \"" + JsonText( StringUtil.Trim( AV98SchMO_Cab.gxTpr_Filename)) + "\"" + StringUtil.NewLine( );
            AV41Json = AV41Json + "}," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"detalles\": [" + StringUtil.NewLine( );
            AV128cantidad = AV25cSchMO_Det.Count;
            AV129suma = 0;
            AV99SchMO_Det = new SdtschMO_Det(context) ;
            AV199GXV4 = 1;
            while ( AV199GXV4 <= AV25cSchMO_Det.Count )
            {
               AV99SchMO_Det = ((SdtschMO_Det)AV25cSchMO_Det.Item(AV199GXV4));
               AV41Json = AV41Json + "    {" + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"brand\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Brand)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"modelType\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Modeltype)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"modelCode\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Modelcode)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"modelDesc\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Modeldesc)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"fuelType\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Fueltype)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"weight\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Weight)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"lkwFlag\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Lkwflag)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"cylCap\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Cylcap)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"length\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Length)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"width\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Width)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"height\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Height)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"chassis\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Chassis)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"chassisDesc\": \"" + JsonText( StringUtil.Trim( AV99SchMO_Det.gxTpr_Chassisdesc)) + "\"," + StringUtil.NewLine( );
               // Every detail is sent with schProcesado false; the reply reports this flag per
               // line and is read back below.
               AV41Json = AV41Json + "    \"schProcesado\": false" + StringUtil.NewLine( );
               AV129suma = (int)(AV129suma+1);
               // AV129suma counts the details written so far and AV128cantidad holds the total, so
               // only the last object closes without a comma. With three details, the first two
               // end with "}," and the third with "}".
               if ( AV129suma == AV128cantidad )
               {
                  AV41Json = AV41Json + "    }" + StringUtil.NewLine( );
               }
               else
               {
                  AV41Json = AV41Json + "    }," + StringUtil.NewLine( );
               }
               AV199GXV4 = (int)(AV199GXV4+1);
            }
            AV41Json = AV41Json + "    ]" + StringUtil.NewLine( );
            AV41Json = AV41Json + "}" + StringUtil.NewLine( );
            // Only the exact value "S" selects the web service; anything else, including "s" or
            // blank, takes the local branch.
            if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
            {
               AV124url = "";
               // AV122ParLocSecurity equal to 0 selects http; any other value selects https.
               if ( 0 == AV122ParLocSecurity )
               {
                  AV124url = "http://";
               }
               else
               {
                  AV124url = "https://";
               }
               AV124url = StringUtil.Trim( AV124url) + StringUtil.Trim( AV56ParLocHost) + StringUtil.Trim( AV55ParLocBaseUrl) + "SetMO";
               context.StatusMessage( "&URL " + AV124url);
               // The body and both headers are set on AV38httpclient before Execute; the token
               // header carries the trimmed AV126token.
               AV38httpclient.AddString(AV41Json);
               AV38httpclient.AddHeader("Content-Type", "application/json");
               AV38httpclient.AddHeader("token", StringUtil.Trim( AV126token));
               AV179ArchivoEventoMotivo = "envia POST " + StringUtil.Trim( AV124url);
               // The target URL is logged before the request, so this event exists even when the
               // call fails.
               new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
               AV38httpclient.Execute("POST",(string)(AV124url));
               // A nonzero ErrCode sets AV180Sw to 1 and writes two events: a fixed error text,
               // then the code and its description. The code is formatted with two decimals, so 5
               // becomes "5.00" followed by the description.
               if ( AV38httpclient.ErrCode != 0 )
               {
                  context.StatusMessage( "Error MO:" + AV38httpclient.ErrDescription);
                  AV180Sw = 1;
                  GXt_char1 = "ERROR Servicio POST";
                  new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char1) ;
                  AV179ArchivoEventoMotivo = StringUtil.Trim( StringUtil.Str( (decimal)(AV38httpclient.ErrCode), 10, 2)) + " " + StringUtil.Trim( AV38httpclient.ErrDescription);
                  new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
               }
               else
               {
                  ((SdtJsSchMO)AV149JsSchMO).FromJSonString(AV38httpclient.ToString(), null);
                  AV150JsSchMOItem = new SdtJsSchMO_detalesItem(context);
                  AV177P = 0;
                  AV178k = 0;
                  AV200GXV5 = 1;
                  // AV178k counts every line returned in detalles, and AV177P counts those whose
                  // schProcesado is false.
                  while ( AV200GXV5 <= AV149JsSchMO.gxTpr_Detalles.Count )
                  {
                     AV150JsSchMOItem = ((SdtJsSchMO_detalesItem)AV149JsSchMO.gxTpr_Detalles.Item(AV200GXV5));
                     AV178k = (short)(AV178k+1);
                     context.StatusMessage( "DESPUES MO: " + AV150JsSchMOItem.gxTpr_Modeldesc);
                     if ( ! AV150JsSchMOItem.gxTpr_Schprocesado )
                     {
                        // AV116TextoXml is not cleared in this routine, so each unprocessed line's
                        // model description and a <BR> are added to whatever it already holds.
                        AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV150JsSchMOItem.gxTpr_Modeldesc) + "<BR>" + StringUtil.NewLine( );
                        AV177P = (short)(AV177P+1);
                     }
                     AV200GXV5 = (int)(AV200GXV5+1);
                  }
                  // One summary event is written. It reports all lines processed when none is
                  // false and at least one came back, and all lines false when every returned line
                  // is false; otherwise it reports some lines false. An empty detalles list has
                  // both counts at 0 and so fails the first two tests. It is logged as some lines
                  // false and then also gets the no-response handling below.
                  if ( AV177P == 0 && AV178k >= 1 )
                  {
                     GXt_char1 = "POST OK";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char1) ;
                  }
                  else if ( AV178k == AV177P && AV177P >= 1 )
                  {
                     GXt_char1 = "ERROR Falso en todas las Lineas";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char1) ;
                  }
                  else
                  {
                     GXt_char2 = "ERROR Falso en algunas Lineas";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  }
                  // With no detalles in the response, AV116TextoXml is replaced, not appended to,
                  // by a notice followed by the raw response text, and a no-response event is
                  // logged.
                  if ( AV149JsSchMO.gxTpr_Detalles.Count == 0 )
                  {
                     AV116TextoXml = "No se proceso Respuesta por parte de Privotro<BR>" + StringUtil.NewLine( );
                     AV116TextoXml = AV116TextoXml + AV38httpclient.ToString() + "<BR>" + StringUtil.NewLine( );
                     context.StatusMessage( "Sin Respuesta MO ");
                     GXt_char2 = "ERROR Sin Respuesta del POST";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  }
                  // AV117TextoXmlArc receives the XML serialization of AV97SchMO.
                  AV117TextoXmlArc = AV97SchMO.ToXml(false, true, "", "");
               }
            }
            else
            {
               // Records the current file line in AV181linea. Each kept detail is then listed in
               // AV116TextoXml as its model description and Schdescripcion separated by a space,
               // each entry followed by <BR> with no line break.
               AV181linea.Add(AV176ArchivosLinea, 0);
               AV99SchMO_Det = new SdtschMO_Det(context) ;
               AV201GXV6 = 1;
               while ( AV201GXV6 <= AV25cSchMO_Det.Count )
               {
                  AV99SchMO_Det = ((SdtschMO_Det)AV25cSchMO_Det.Item(AV201GXV6));
                  context.StatusMessage( "Local MO: " + AV99SchMO_Det.gxTpr_Schcode + " " + AV99SchMO_Det.gxTpr_Modeldesc);
                  AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV99SchMO_Det.gxTpr_Modeldesc) + " " + StringUtil.Trim( AV99SchMO_Det.gxTpr_Schdescripcion) + "<BR>";
                  AV201GXV6 = (int)(AV201GXV6+1);
               }
               // The whole collection is serialized under the root name schMO_DetCollection into
               // AV117TextoXmlArc.
               AV117TextoXmlArc = AV25cSchMO_Det.ToXml(false, true, "schMO_DetCollection", "");
               GXt_char2 = "Local servicio";
               new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
            }
            // Both branches end by reporting the number of kept details; Str with length 4 and no
            // decimals right-aligns the count, so 7 becomes "   7". The event text also carries
            // the trimmed AV58ParMetodo.
            context.StatusMessage( "Cantidad MO" + StringUtil.Str( (decimal)(AV25cSchMO_Det.Count), 4, 0));
            AV179ArchivoEventoMotivo = "Cantidad " + StringUtil.Trim( AV58ParMetodo) + " " + StringUtil.Str( (decimal)(AV25cSchMO_Det.Count), 4, 0);
            new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
         }
         else
         {
            // Only reached when every detail was dropped or the file held none.
            AV180Sw = 1;
         }
      }

   }

}
