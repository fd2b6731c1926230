/*
 * Reads a transport XML file into a header record and a list of detail records, then either posts
 * them as JSON to a SetTI endpoint or handles them locally, and logs a count event. S181 opens the
 * reader on AV30Destino and reads the header fields. It then scans each Item into AV26cSchTI_Det,
 * keeping only records that have the four required fields. Messages per chassis build up in
 * AV116TextoXml. AV180Sw reports the outcome: 0 when details were sent or handled locally, 1 when
 * the HTTP call failed, and 2 when no detail passed validation.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class abravarexenvioschpost : GXProcedure
	{
		protected void S181( )
		{
			returnInSub = false;
			// AV164hay becomes 1 only once a detail passes validation, and it alone decides
			// whether anything is built or sent.
			AV164hay = 0;
			AV105SchTI_Cab = new SdtschTI_Cab(context);
			AV106SchTI_Det = new SdtschTI_Det(context);
			// The collection is recreated on every call, so details from an earlier run never
			// carry over into this file.
			AV26cSchTI_Det = new GXBaseCollection<SdtschTI_Det>( context, "TI_Det", "http://sistema.privotro.cl/Interfaces/");
			AV119XMLReader.Open(AV30Destino);
			// A blank AV167Enco falls back to UTF-8. A non-blank value is trimmed before it is
			// applied.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV167Enco), "") != 0 )
			{
				AV119XMLReader.SetDocumentEncoding(StringUtil.Trim( AV167Enco));
			}
			else
			{
				AV119XMLReader.SetDocumentEncoding("UTF-8");
			}
			// This positions the reader on the Head element. The header fields after it are then
			// read in a fixed order.
			AV119XMLReader.ReadType(1, "Head");
			AV119XMLReader.Read();
			// Each header field is taken and the reader advanced only when it appears in exactly
			// this position. A missing field stays empty, and a field found out of order is not
			// captured here.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ImporterNr")) == 0 )
			{
				AV105SchTI_Cab.gxTpr_Importernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderNr")) == 0 )
			{
				AV105SchTI_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RecordType")) == 0 )
			{
				AV105SchTI_Cab.gxTpr_Recordtype = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Filename")) == 0 )
			{
				AV105SchTI_Cab.gxTpr_Filename = StringUtil.Trim( AV119XMLReader.Value);
				// The file name is also copied to AV37Filename for use outside the header record.
				AV37Filename = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			// AV116TextoXml is cleared here and then collects the rejection and error lines for
			// this run.
			AV116TextoXml = "";
			AV119XMLReader.Read();
			// The outer loop ends when the reader's current name is Items or the input ends. That
			// name is checked again after each Item, so the end tag stops the scan.
			while ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 && AV119XMLReader.EOF == 0 )
			{
				// A fresh object is created for every Item so that each one added to the
				// collection is a separate record and not the same instance overwritten.
				AV106SchTI_Det = new SdtschTI_Det(context);
				if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 )
				{
					// This steps off the current node before the fields of the next Item are read.
					AV119XMLReader.Read();
				}
				// AV47ok turns 1 only if the field loop read at least one node. An Item with
				// nothing read is neither accepted nor reported.
				AV47ok = 0;
				while ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Item")) != 0 && StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 && AV119XMLReader.EOF == 0 )
				{
					AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
					// Every pipe in a value becomes an ampersand before it is stored. For example,
					// "A|B" is stored as "A&B".
					AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Brand")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Brand = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ChassisNr")) == 0 )
					{
						// The chassis number is stored upper-cased, and it is also kept in
						// AV66Sch_Vin.
						AV106SchTI_Det.gxTpr_Chassisnr = StringUtil.Upper( StringUtil.Trim( AV65Paso));
						AV66Sch_Vin = StringUtil.Upper( StringUtil.Trim( AV65Paso));
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommNr")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Commnr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommYear")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Commyear = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "VesselETA")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Vesseleta = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ShipmentDate")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Shipmentdate = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ShipmentPlace")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Shipmentplace = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "TransportNr")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Transportnr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "TransportType")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Transporttype = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "TransportWeight")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Transportweight = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "LoadingRegistration")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Loadingregistration = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "PortOfDestCountry")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Portofdestcountry = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "PortOfDestPlace")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Portofdestplace = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Zone")) == 0 )
					{
						AV106SchTI_Det.gxTpr_Zone = AV65Paso;
					}
					AV119XMLReader.Read();
					AV47ok = 1;
				}
				if ( AV47ok == 1 )
				{
					// A detail is accepted only when ChassisNr, LoadingRegistration,
					// PortOfDestCountry and PortOfDestPlace are all non-blank after
					// right-trimming. Other fields may be empty.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106SchTI_Det.gxTpr_Chassisnr)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106SchTI_Det.gxTpr_Loadingregistration)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106SchTI_Det.gxTpr_Portofdestcountry)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV106SchTI_Det.gxTpr_Portofdestplace)) )
					{
						AV26cSchTI_Det.Add(AV106SchTI_Det, 0);
						AV164hay = 1;
					}
					else
					{
						// Rejected details are not sent. Instead they add one line, keyed by
						// chassis number, to the message text.
						AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV106SchTI_Det.gxTpr_Chassisnr) + " Sin Valores en VesselETA o LoadingRegistration o PortOfDestCountry o PortOfDestPlace" + StringUtil.NewLine( );
					}
				}
			}
			AV119XMLReader.Close();
			// AV180Sw starts at 0 and is raised to 1 or 2 only in the failure paths below.
			AV180Sw = 0;
			if ( AV164hay == 1 )
			{
				// The JSON is built by plain string concatenation. Values are trimmed and escaped.
				AV41Json = "{" + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"cabecera\": {" + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"recordType\": \"" + JsonText( StringUtil.Trim( AV105SchTI_Cab.gxTpr_Recordtype)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"importNr\": \"" + JsonText( StringUtil.Trim( AV105SchTI_Cab.gxTpr_Importernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"forwarderNr\": \"" + JsonText( StringUtil.Trim( AV105SchTI_Cab.gxTpr_Forwardernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"fileName\": \"" + JsonText( StringUtil.Trim( AV105SchTI_Cab.gxTpr_Filename)) + "\"" + StringUtil.NewLine( );
				AV41Json = AV41Json + "}," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"detalles\": [" + StringUtil.NewLine( );
				// AV128cantidad and AV129suma let the loop tell which element is last. With 3
				// details, the first two close with "}," and the third with "}", so the array has
				// no trailing comma.
				AV128cantidad = AV26cSchTI_Det.Count;
				AV129suma = 0;
				AV106SchTI_Det = new SdtschTI_Det(context);
				AV209GXV13 = 1;
				while ( AV209GXV13 <= AV26cSchTI_Det.Count )
				{
					AV106SchTI_Det = ((SdtschTI_Det)AV26cSchTI_Det.Item(AV209GXV13));
					AV41Json = AV41Json + "{" + StringUtil.NewLine( );
					AV183brand = StringUtil.Trim( AV106SchTI_Det.gxTpr_Brand);
					AV41Json = AV41Json + "    \"brand\": \"" + JsonText( StringUtil.Trim( AV183brand)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"commYear\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Commyear)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"commNr\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Commnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"chassisNr\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Chassisnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"transportType\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Transporttype)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"transportNr\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Transportnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"transportWeight\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Transportweight)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"shipmentDate\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Shipmentdate)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"shipmentPlace\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Shipmentplace)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"zone\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Zone)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"vesselETA\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Vesseleta)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"loadingRegistration\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Loadingregistration)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"portOfDestCountry\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Portofdestcountry)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"portOfDestPlace\": \"" + JsonText( StringUtil.Trim( AV106SchTI_Det.gxTpr_Portofdestplace)) + "\"," + StringUtil.NewLine( );
					// Every detail is sent marked as not processed with an empty error. The reply
					// is expected to fill in these two fields.
					AV41Json = AV41Json + "   \"schProcesado\": false," + StringUtil.NewLine( );
					AV41Json = AV41Json + "   \"schError\": \"\"" + StringUtil.NewLine( );
					AV129suma = (int)(AV129suma+1);
					if ( AV129suma == AV128cantidad )
					{
						AV41Json = AV41Json + "    }" + StringUtil.NewLine( );
					}
					else
					{
						AV41Json = AV41Json + "    }," + StringUtil.NewLine( );
					}
					AV209GXV13 = (int)(AV209GXV13+1);
				}
				AV41Json = AV41Json + "]" + StringUtil.NewLine( );
				AV41Json = AV41Json + "}" + StringUtil.NewLine( );
				// The JSON is posted only when AV64ParUsaWS is exactly "S". Any other value takes
				// the local path.
				if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
				{
					AV124url = "";
					// An AV122ParLocSecurity of 0 selects http, and any other value selects https.
					if ( 0 == AV122ParLocSecurity )
					{
						AV124url = "http://";
					}
					else
					{
						AV124url = "https://";
					}
					AV124url = StringUtil.Trim( AV124url) + StringUtil.Trim( AV56ParLocHost) + StringUtil.Trim( AV55ParLocBaseUrl) + "SetTI";
					context.StatusMessage( "&URL " + AV124url);
					AV38httpclient.AddString(AV41Json);
					AV38httpclient.AddHeader("Content-Type", "application/json");
					AV38httpclient.AddHeader("token", StringUtil.Trim( AV126token));
					AV38httpclient.Execute("POST", AV124url);
					// On a transport error the reply is not parsed and AV117TextoXmlArc is left
					// unset. The count event below is still logged.
					if ( AV38httpclient.ErrCode != 0 )
					{
						context.StatusMessage( "Error TI:" + AV38httpclient.ErrDescription);
						context.StatusMessage( "Client " + AV38httpclient.ToString());
						AV180Sw = 1;
					}
					else
					{
						// The response body is parsed as JSON into AV153JsSchTI. Its detalles list
						// drives the per-chassis report.
						AV153JsSchTI.FromJSonString(AV38httpclient.ToString(), null);
						AV154JsSchTIitem = new SdtJsSchTI_detallesItem(context);
						AV210GXV14 = 1;
						while ( AV210GXV14 <= AV153JsSchTI.gxTpr_Detalles.Count )
						{
							AV154JsSchTIitem = ((SdtJsSchTI_detallesItem)AV153JsSchTI.gxTpr_Detalles.Item(AV210GXV14));
							context.StatusMessage( "DESPUES TI: " + AV154JsSchTIitem.gxTpr_Chassisnr);
							// Only items the service marks as not processed are reported, each
							// with its chassis number and the error text returned.
							if ( ! AV154JsSchTIitem.gxTpr_Schprocesado )
							{
								AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV154JsSchTIitem.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV154JsSchTIitem.gxTpr_Scherror) + "<BR>";
							}
							AV210GXV14 = (int)(AV210GXV14+1);
						}
						// An empty detalles list replaces the whole message text, including any
						// earlier validation lines, with a single fixed notice.
						if ( AV153JsSchTI.gxTpr_Detalles.Count == 0 )
						{
							AV116TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
							context.StatusMessage( "Sin Respuesta TI ");
						}
						// The returned detalles are kept as XML in AV117TextoXmlArc.
						AV117TextoXmlArc = AV153JsSchTI.gxTpr_Detalles.ToXml(false, true, "Collection", "");
					}
				}
				else
				{
					// In the local path the current AV176ArchivosLinea is added to AV181linea, and
					// each accepted detail is listed using its Schcode and Schdescripcion fields.
					AV181linea.Add(AV176ArchivosLinea, 0);
					AV106SchTI_Det = new SdtschTI_Det(context);
					AV211GXV15 = 1;
					while ( AV211GXV15 <= AV26cSchTI_Det.Count )
					{
						AV106SchTI_Det = ((SdtschTI_Det)AV26cSchTI_Det.Item(AV211GXV15));
						context.StatusMessage( "Local TI: " + AV106SchTI_Det.gxTpr_Schcode + " " + AV106SchTI_Det.gxTpr_Chassisnr);
						AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV106SchTI_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV106SchTI_Det.gxTpr_Schdescripcion) + "<BR>";
						AV211GXV15 = (int)(AV211GXV15+1);
					}
					// The reason text is placed in a variable because parchivoevento takes all its
					// arguments by reference.
					GXt_char2 = "Local servicio";
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
					AV117TextoXmlArc = AV26cSchTI_Det.ToXml(false, true, "schTI_DetCollection", "");
				}
				context.StatusMessage( "Cantidad TI" + StringUtil.Str( (decimal)AV26cSchTI_Det.Count, 4, 0));
				// StringUtil.Str pads the count to width 4. A count of 7 gives "Cantidad " +
				// method + " " + "   7". This event is logged after the HTTP path, whether the
				// call succeeded or failed, and after the local path.
				AV179ArchivoEventoMotivo = "Cantidad " + StringUtil.Trim( AV58ParMetodo) + " " + StringUtil.Str( (decimal)(AV26cSchTI_Det.Count), 4, 0);
				new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
			}
			else
			{
				// When no detail was accepted, AV41Json holds the accumulated rejection lines
				// instead of JSON. AV116TextoXml is replaced by a fixed no-detail message and
				// AV180Sw is set to 2.
				AV41Json = AV116TextoXml;
				AV116TextoXml = "El Archivo esta sin Detalle<BR>";
				AV180Sw = 2;
			}
		}
	}

}
