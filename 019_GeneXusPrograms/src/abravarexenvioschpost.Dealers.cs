/*
 * Reads a dealer XML file into a header object and a filtered collection of dealer details, then
 * sends them as a hand-built JSON document. The JSON goes either to a remote SetDL endpoint by
 * HTTP POST or is only summarised locally. S151 is a subroutine of the partial procedure class and
 * reads fields it does not set itself, such as the source path, encoding, web-service switches,
 * host, token and the identifiers it passes to parchivoevento for event records. Control runs in a
 * fixed order: parse, close the reader, build JSON, then post and check the per-line schProcesado
 * flags in the reply, or list the items locally. Results are left in shared fields: AV116TextoXml
 * holds a <BR>-separated summary, AV117TextoXmlArc an XML copy of the lines, and AV180Sw becomes 1
 * on a failed POST or when no item survived the filter.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class abravarexenvioschpost : GXProcedure
   {
      protected void S151( )
      {
         returnInSub = false;
         // Fresh header and detail objects are made on each call, so values from an earlier run do
         // not leak into this file's header.
         AV77SchDL_Cab = new SdtschDL_Cab(context);
         AV78SchDL_Det = new SdtschDL_Det(context);
         AV119XMLReader.Open(AV30Destino);
         // A blank or space-only encoding field falls back to UTF-8; otherwise the trimmed value
         // is used as given.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Enco)) )
         {
            AV119XMLReader.SetDocumentEncoding("UTF-8");
         }
         else
         {
            AV119XMLReader.SetDocumentEncoding(StringUtil.Trim( AV167Enco));
         }
         // Moves the reader to the element named Head, and the following Read steps onto its first
         // child.
         AV119XMLReader.ReadType(1, "Head");
         AV119XMLReader.Read();
         // The four header fields are each tested only once and in this order (ImporterNr,
         // ForwarderNr, RecordType, Filename). Each one is optional, but a field that appears out
         // of this order is not matched and stays empty.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ImporterNr")) == 0 )
         {
            AV77SchDL_Cab.gxTpr_Importernr = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderNr")) == 0 )
         {
            AV77SchDL_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RecordType")) == 0 )
         {
            AV77SchDL_Cab.gxTpr_Recordtype = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Filename")) == 0 )
         {
            AV77SchDL_Cab.gxTpr_Filename = StringUtil.Trim( AV119XMLReader.Value);
            // The file name is also kept in AV37Filename, outside the header object, for use
            // beyond this subroutine.
            AV37Filename = StringUtil.Trim( AV119XMLReader.Value);
            AV119XMLReader.Read();
         }
         // One extra Read moves past the node that follows the last header field, before the scan
         // for items starts.
         AV119XMLReader.Read();
         // The item loop stops once the reader is on a node named Items or at end of file. Names
         // are compared in upper case, so tag matching ignores case throughout.
         while ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 && AV119XMLReader.EOF == 0 )
         {
            // Each item starts from a new detail object, so a field missing in one item stays
            // empty instead of keeping the previous item's value.
            AV78SchDL_Det = new SdtschDL_Det(context);
            // Steps off the current node before the fields of the item are read.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 )
            {
               AV119XMLReader.Read();
            }
            // Reads field nodes until the next node named Item or Items. Because only the name is
            // compared, either an opening or a closing Item tag ends the current record.
            while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Item")) != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 ) && AV119XMLReader.EOF == 0 )
            {
               AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
               // Every value is trimmed and has each | replaced by &, so for example "A|B" is
               // stored as "A&B".
               AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "AddressType")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Addresstype = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Country")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Country = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerName")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Dealername = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerName2")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Dealername2 = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerNr")) == 0 )
               {
                  // Shows each dealer number as a progress message while the file is read.
                  context.StatusMessage( "DealerNr "+StringUtil.Trim( AV65Paso) );
                  AV78SchDL_Det.gxTpr_Dealernr = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Email")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Email = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Fax")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Fax = StringUtil.Trim( AV65Paso);
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ShortName")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Shortname = AV65Paso;
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Street")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Street = AV65Paso;
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Tel")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Tel = AV65Paso;
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Town")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Town = AV65Paso;
               }
               if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ZIP")) == 0 )
               {
                  AV78SchDL_Det.gxTpr_Zip = AV65Paso;
               }
               AV119XMLReader.Read();
            }
            // Keeps only items whose DealerNr is not blank and not "---" and whose AddressType is
            // not "R"; all other items are dropped without a message.
            if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78SchDL_Det.gxTpr_Dealernr)) && ( StringUtil.StrCmp(AV78SchDL_Det.gxTpr_Dealernr, "---") != 0 ) ) && ( StringUtil.StrCmp(AV78SchDL_Det.gxTpr_Addresstype, "R") != 0 ) )
            {
               AV20cSchDL_Det.Add(AV78SchDL_Det, 0);
            }
         }
         AV119XMLReader.Close();
         // JSON is built and sent only when at least one item passed the filter; otherwise the
         // else branch at the end raises the error flag.
         if ( AV20cSchDL_Det.Count > 0 )
         {
            AV116TextoXml = "";
            // The error flag is reset here and is raised again only by a transport error on the
            // POST.
            AV180Sw = 0;
            // The JSON is assembled by hand. Quotes and backslashes in values are escaped before
            // they are inserted.
            AV41Json = "{" + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"cabecera\": {" + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"recordType\": \"" + JsonText( StringUtil.Trim( AV77SchDL_Cab.gxTpr_Recordtype)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"importNr\": \"" + JsonText( StringUtil.Trim( AV77SchDL_Cab.gxTpr_Importernr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"forwarderNr\": \"" + JsonText( StringUtil.Trim( AV77SchDL_Cab.gxTpr_Forwardernr)) + "\"," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"fileName\": \"" + JsonText( StringUtil.Trim( AV77SchDL_Cab.gxTpr_Filename)) + "\"" + StringUtil.NewLine( );
            AV41Json = AV41Json + "}," + StringUtil.NewLine( );
            AV41Json = AV41Json + "\"detalles\": [" + StringUtil.NewLine( );
            // AV129suma counts the items written so far, and AV128cantidad is the total. When they
            // are equal, the object is closed without a trailing comma. For 3 items, the first two
            // end with "}," and the third with "}", which keeps the array valid.
            AV129suma = 0;
            AV128cantidad = AV20cSchDL_Det.Count;
            AV78SchDL_Det = new SdtschDL_Det(context);
            AV202GXV7 = 1;
            while ( AV202GXV7 <= AV20cSchDL_Det.Count )
            {
               AV78SchDL_Det = ((SdtschDL_Det)AV20cSchDL_Det.Item(AV202GXV7));
               AV41Json = AV41Json + "{" + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"addressType\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Addresstype)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"dealerNr\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Dealernr)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"shortName\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Shortname)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"dealerName\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Dealername)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"dealerName2\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Dealername2)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"street\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Street)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"country\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Country)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"zip\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Zip)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"town\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Town)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"tel\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Tel)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"fax\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Fax)) + "\"," + StringUtil.NewLine( );
               AV41Json = AV41Json + "    \"email\": \"" + JsonText( StringUtil.Trim( AV78SchDL_Det.gxTpr_Email)) + "\"," + StringUtil.NewLine( );
               // Every outgoing line is sent with schProcesado set to false. The reply is expected
               // to return this flag set per line.
               AV41Json = AV41Json + "    \"schProcesado\": false" + StringUtil.NewLine( );
               AV129suma = (int)(AV129suma+1);
               if ( AV129suma == AV128cantidad )
               {
                  AV41Json = AV41Json + "    }" + StringUtil.NewLine( );
               }
               else
               {
                  AV41Json = AV41Json + "    }," + StringUtil.NewLine( );
               }
               AV202GXV7 = (int)(AV202GXV7+1);
            }
            AV41Json = AV41Json + "]" + StringUtil.NewLine( );
            AV41Json = AV41Json + "}" + StringUtil.NewLine( );
            // "S" in AV64ParUsaWS selects the web-service path; any other value uses the local
            // branch below.
            if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
            {
               AV124url = "";
               if ( 0 == AV122ParLocSecurity )
               {
                  AV124url = "http://";
               }
               else
               {
                  AV124url = "https://";
               }
               AV124url = StringUtil.Trim( AV124url) + StringUtil.Trim( AV56ParLocHost) + StringUtil.Trim( AV55ParLocBaseUrl) + "SetDL";
               // The JSON becomes the request body, and the token goes in a header named token;
               // both are attached before Execute.
               AV38httpclient.AddString(AV41Json);
               AV38httpclient.AddHeader("token", StringUtil.Trim( AV126token));
               // The target URL is logged before the call, so an event record exists even if the
               // request fails.
               AV179ArchivoEventoMotivo = "envia POST " + StringUtil.Trim( AV124url);
               new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
               AV38httpclient.Execute("POST", AV124url);
               // A non-zero ErrCode is a transport-level failure. The JSON is shown for
               // inspection, and the code is formatted with two decimals (404 becomes "404.00")
               // and logged with its description.
               if ( AV38httpclient.ErrCode != 0 )
               {
                  context.StatusMessage( AV41Json );
                  context.StatusMessage( "Error DL:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV38httpclient.ErrCode), 10, 2)) + " " + AV38httpclient.ErrDescription );
                  AV180Sw = 1;
                  GXt_char2 = "ERROR Servicio POST";
                  new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  AV179ArchivoEventoMotivo = StringUtil.Trim( StringUtil.Str( (decimal)(AV38httpclient.ErrCode), 10, 2)) + " " + AV38httpclient.ErrDescription;
                  new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
               }
               else
               {
                  // The response body is parsed into the reply structure, whose detalles list
                  // carries one schProcesado flag per line.
                  AV151JsSchDL.FromJSonString(AV38httpclient.ToString(), null);
                  AV152JsSchDLitem = new SdtJsSchDL_detallesItem(context);
                  AV177P = 0;
                  AV178k = 0;
                  AV203GXV8 = 1;
                  while ( AV203GXV8 <= AV151JsSchDL.gxTpr_Detalles.Count )
                  {
                     AV152JsSchDLitem = ((SdtJsSchDL_detallesItem)AV151JsSchDL.gxTpr_Detalles.Item(AV203GXV8));
                     // AV178k counts the returned lines, and AV177P counts those with schProcesado
                     // false. The names of those dealers are added to the summary.
                     AV178k = (short)(AV178k+1);
                     context.StatusMessage( "DESPUES DL: " + AV152JsSchDLitem.gxTpr_Street );
                     if ( ! AV152JsSchDLitem.gxTpr_Schprocesado )
                     {
                        AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV152JsSchDLitem.gxTpr_Dealername) + "<BR>";
                        AV177P = (short)(AV177P+1);
                     }
                     AV203GXV8 = (int)(AV203GXV8+1);
                  }
                  // Picks one of three outcomes. No false line and at least one line logs "POST
                  // OK". Every line false logs the all-lines error. Any other mix, for example k=3
                  // and P=1, logs the some-lines error. With an empty reply both counts are 0, so
                  // the last branch is taken.
                  if ( ( AV177P == 0 ) && ( AV178k >= 1 ) )
                  {
                     GXt_char2 = "POST OK";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  }
                  else
                  {
                     if ( ( AV178k == AV177P ) && ( AV177P >= 1 ) )
                     {
                        GXt_char2 = "ERROR Falso en todas las Lineas";
                        new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                     }
                     else
                     {
                        GXt_char1 = "ERROR Falso en algunas Lineas";
                        new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char1) ;
                     }
                  }
                  // An empty detalles list gets its own summary text and event entry, in addition
                  // to the outcome logged above.
                  if ( AV151JsSchDL.gxTpr_Detalles.Count == 0 )
                  {
                     AV116TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
                     context.StatusMessage( "Sin Respuesta DL " );
                     GXt_char2 = "ERROR Sin Respuesta del POST";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
                  }
                  // The XML copy is made from the reply lines, not from the lines that were sent.
                  AV117TextoXmlArc = AV151JsSchDL.gxTpr_Detalles.ToXml(false, true, "Collection", "");
               }
            }
            else
            {
               // The local branch records the current file line in AV181linea and builds the
               // summary from the parsed details instead of a reply.
               AV181linea.Add(AV176ArchivosLinea, 0);
               AV78SchDL_Det = new SdtschDL_Det(context);
               AV204GXV9 = 1;
               while ( AV204GXV9 <= AV20cSchDL_Det.Count )
               {
                  AV78SchDL_Det = ((SdtschDL_Det)AV20cSchDL_Det.Item(AV204GXV9));
                  context.StatusMessage( "Local DL: " + AV78SchDL_Det.gxTpr_Schcode + " " + AV78SchDL_Det.gxTpr_Street );
                  AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV78SchDL_Det.gxTpr_Dealername) + " " + StringUtil.Trim( AV78SchDL_Det.gxTpr_Schdescripcion) + "<BR>";
                  AV204GXV9 = (int)(AV204GXV9+1);
               }
               GXt_char2 = "Local servicio";
               new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
               // Here the XML copy is taken from the sent collection, under the root name
               // schDL_DetCollection.
               AV117TextoXmlArc = AV20cSchDL_Det.ToXml(false, true, "schDL_DetCollection", "");
            }
            // Both paths end by reporting the detail count. Str with width 4 and no decimals pads
            // it, so 7 becomes "   7", and the padding is kept in the logged reason text.
            context.StatusMessage( "Cantidad DL " + StringUtil.Str( (decimal)(AV20cSchDL_Det.Count), 4, 0) );
            AV179ArchivoEventoMotivo = "Cantidad " + StringUtil.Trim( AV58ParMetodo) + " " + StringUtil.Str( (decimal)(AV20cSchDL_Det.Count), 4, 0);
            new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
         }
         else
         {
            // No surviving items means no JSON and no POST, only the error flag and a status
            // message.
            AV180Sw = 1;
            context.StatusMessage( "Error " );
         }
      }

   }

}
