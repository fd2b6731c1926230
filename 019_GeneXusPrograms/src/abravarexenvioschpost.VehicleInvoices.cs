/*
 * Reads a vehicle invoice XML file, keeps one record per vehicle, and sends the batch as JSON by
 * HTTP POST or, when the web service is off, keeps it for local output. S191 opens the file named
 * by AV30Destino and reads header fields into AV108SchVI_Cab and vehicle fields into
 * AV27cSchVI_Det. It then builds the JSON text by hand, passing every value through JsonEscape. On
 * the web service path it parses the reply and sorts it into an OK, all-false or some-false
 * outcome. Steps are logged through parchivoevento with the same country, line and file name
 * values. AV180Sw is cleared at the start and set to 1 when the POST fails or no vehicle was kept,
 * and AV116TextoXml and AV117TextoXmlArc receive text summaries.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class abravarexenvioschpost : GXProcedure {
		/// <summary>
		/// Parse, build and send run in one pass, so the reader must be fully consumed and closed
		/// before the JSON is built from the collected records.
		/// </summary>
		protected void S191( )
		{
			// Cleared first so that a caller checking returnInSub after this routine sees only
			// what happened in this run.
			returnInSub = false;
			AV108SchVI_Cab = new SdtschVI_Cab(context);
			AV109SchVI_Det = new SdtschVI_Det(context);
			// The item type name and namespace given here are used when the collection is
			// serialized to XML in the local branch.
			AV27cSchVI_Det = new GXBaseCollection<SdtschVI_Det>( context, "VI_Det", "http://sistema.example/Interfaces/");
			// AV180Sw stays 0 on success; only a failed POST or an empty vehicle list sets it to 1
			// below.
			AV180Sw = 0;
			AV119XMLReader.Open(AV30Destino);
			// A blank or all-space encoding falls back to UTF-8; otherwise the trimmed value is
			// passed to the reader before any node is read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Enco)) )
			{
				AV119XMLReader.SetDocumentEncoding("UTF-8");
			}
			else
			{
				AV119XMLReader.SetDocumentEncoding(StringUtil.Trim( AV167Enco));
			}
			// Positions the reader on the Head element; the following Read moves to its first
			// child.
			AV119XMLReader.ReadType( 1, "Head");
			AV119XMLReader.Read();
			// The header fields are tested in a fixed order (ImporterNr, ForwarderNr, RecordType,
			// Filename), and each match advances the reader. A field that appears out of this
			// order is skipped; for example, Filename listed first makes the three earlier tests
			// fail, and only Filename is stored.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ImporterNr")) == 0 )
			{
				AV108SchVI_Cab.gxTpr_Importernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderNr")) == 0 )
			{
				AV108SchVI_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RecordType")) == 0 )
			{
				AV108SchVI_Cab.gxTpr_Recordtype = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Filename")) == 0 )
			{
				AV108SchVI_Cab.gxTpr_Filename = StringUtil.Trim( AV119XMLReader.Value);
				// The file name is also kept apart in AV37Filename, not only in the header record.
				AV37Filename = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			// One more Read moves past the node that follows the header fields before vehicle
			// parsing starts.
			AV119XMLReader.Read();
			// Each pass builds one vehicle. The loop ends when the reader sits on a node
			// named Items again, or when the reader reaches the end of the file.
			while ( ! ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) == 0 ) && AV119XMLReader.EOF == 0 )
			{
				// Each pass starts from a fresh record, so fields missing from this vehicle do not
				// carry over values from the previous one.
				AV109SchVI_Det = new SdtschVI_Det(context);
				if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 )
				{
					// Moves off the Item boundary node where the previous inner loop stopped, onto
					// the first field of this vehicle.
					AV119XMLReader.Read();
				}
				// Reset per vehicle so that a vehicle without ColorCode does not reuse the
				// previous vehicle's code.
				AV168CodigoColor = "";
				// Reads field nodes until the next Item or Items node or the end of the file; each
				// node is matched by name, compared in upper case, and unknown names are ignored.
				while ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Item")) != 0 && StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 && AV119XMLReader.EOF == 0 )
				{
					AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
					// A pipe in any value becomes an ampersand, so "A|B" is stored as "A&B".
					AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Brand")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Brand = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ChassisNr")) == 0 )
					{
						// The chassis number is the only field stored in upper case: " ab12 "
						// becomes "AB12".
						AV109SchVI_Det.gxTpr_Chassisnr = StringUtil.Upper( StringUtil.Trim( AV65Paso));
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommNr")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Commnr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommYear")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Commyear = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ColorCode")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Colorcode = StringUtil.Trim( AV65Paso);
						AV168CodigoColor = AV65Paso;
						// S171 turns AV168CodigoColor into AV169DescripcionColor. If it sets
						// returnInSub, this routine returns at once, leaving the current vehicle
						// and the rest of the file unprocessed.
						S171 ();
						if ( returnInSub )
						{
							return;
						}
						AV109SchVI_Det.gxTpr_Colordesc = StringUtil.Trim( AV169DescripcionColor);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Currency")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Currency = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CustomsTariffNr")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Customstariffnr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CustomerGrossPrice")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Customergrossprice = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CustomerNetPrice")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Customernetprice = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CustomerVAT")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Customervat = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "EngineNr")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Enginenr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "EnvCat")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Envcat = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "FactInvDate")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Factinvdate = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "FactInvNr")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Factinvnr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "InvPriceTransport")) == 0 )
					{
						// The InvPriceTransport element is stored in Invpricecargo and later sent
						// under the key invPriceCargo.
						AV109SchVI_Det.gxTpr_Invpricecargo = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "InvPriceVehicle")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Invpricevehicle = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "InvWeight")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Invweight = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ModelCode")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Modelcode = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "OriginCountry")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Origincountry = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ProdYear")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Prodyear = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "VATPr")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Vatpr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "EngineCodes")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Enginecodes = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommercialYear")) == 0 )
					{
						AV109SchVI_Det.gxTpr_Commercialyear = StringUtil.Trim( AV65Paso);
					}
					AV119XMLReader.Read();
					// Shows the name of the node just reached as a progress message.
					context.StatusMessage( StringUtil.Upper( AV119XMLReader.Name));
				}
				// Vehicles with a blank chassis number or the placeholder "---" are dropped, so
				// the counts and JSON below cover only kept vehicles.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV109SchVI_Det.gxTpr_Chassisnr)) || ( StringUtil.StrCmp(AV109SchVI_Det.gxTpr_Chassisnr, "---") == 0 ) ) )
				{
					AV27cSchVI_Det.Add(AV109SchVI_Det, 0);
				}
			}
			AV119XMLReader.Close();
			// With no kept vehicles no JSON is built and nothing is sent; the else branch only
			// sets AV180Sw.
			if ( AV27cSchVI_Det.Count > 0 )
			{
				AV116TextoXml = "";
				AV180Sw = 0;
				AV41Json = "{" + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"cabecera\": {" + StringUtil.NewLine( );
				// Header values go into a "cabecera" object; fileName has no trailing comma
				// because it is the last key.
				AV41Json = AV41Json + "\"recordType\": \"" + JsonEscape( StringUtil.Trim( AV108SchVI_Cab.gxTpr_Recordtype)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"importNr\": \"" + JsonEscape( StringUtil.Trim( AV108SchVI_Cab.gxTpr_Importernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"forwarderNr\": \"" + JsonEscape( StringUtil.Trim( AV108SchVI_Cab.gxTpr_Forwardernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"fileName\": \"" + JsonEscape( StringUtil.Trim( AV108SchVI_Cab.gxTpr_Filename)) + "\"" + StringUtil.NewLine( );
				AV41Json = AV41Json + "}," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"detalles\": [" + StringUtil.NewLine( );
				// AV128cantidad and AV129suma decide the comma after each object. With 3 vehicles,
				// the first two close with "}," and the third with "}", which keeps the array
				// valid JSON.
				AV128cantidad = AV27cSchVI_Det.Count;
				AV129suma = 0;
				AV109SchVI_Det = new SdtschVI_Det(context);
				AV212GXV16 = 1;
				while ( AV212GXV16 <= AV27cSchVI_Det.Count )
				{
					AV109SchVI_Det = ((SdtschVI_Det)AV27cSchVI_Det.Item(AV212GXV16));
					AV41Json = AV41Json + "{" + StringUtil.NewLine( );
					AV183brand = StringUtil.Trim( AV109SchVI_Det.gxTpr_Brand);
					AV41Json = AV41Json + "\"brand\": \"" + JsonEscape( StringUtil.Trim( AV183brand)) + "\"," + StringUtil.NewLine( );
					// Every value, prices and weights included, is written as a JSON string after
					// trimming and escaping.
					AV41Json = AV41Json + "\"commYear\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Commyear)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"commNr\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Commnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"chassisNr\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Chassisnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"engineNr\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Enginenr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"modelCode\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Modelcode)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"prodYear\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Prodyear)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"colorCode\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Colorcode)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"colorDesc\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Colordesc)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"factInvNr\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Factinvnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"factInvDate\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Factinvdate)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"invWeight\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Invweight)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"invPriceVehicle\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Invpricevehicle)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"invPriceCargo\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Invpricecargo)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"vatPr\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Vatpr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"customsTariffNr\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Customstariffnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"currency\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Currency)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"originCountry\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Origincountry)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"envCat\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Envcat)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"CustomerNetPrice\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Customernetprice)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"CustomerVAT\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Customervat)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"CustomerGrossPrice\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Customergrossprice)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"EngineCodes\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Enginecodes)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"CommercialYear\": \"" + JsonEscape( StringUtil.Trim( AV109SchVI_Det.gxTpr_Commercialyear)) + "\"," + StringUtil.NewLine( );
					// schProcesado is always sent as false; the reply reports per vehicle whether
					// it was processed.
					AV41Json = AV41Json + "\"schProcesado\": false" + StringUtil.NewLine( );
					AV129suma = (int)(AV129suma+1);
					if ( AV129suma == AV128cantidad )
					{
						AV41Json = AV41Json + "    }" + StringUtil.NewLine( );
					}
					else
					{
						AV41Json = AV41Json + "    }," + StringUtil.NewLine( );
					}
					AV212GXV16 = (int)(AV212GXV16+1);
				}
				AV41Json = AV41Json + "]" + StringUtil.NewLine( );
				AV41Json = AV41Json + "}" + StringUtil.NewLine( );
				// Only the value "S" selects the web service; any other value takes the local
				// branch.
				if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
				{
					AV124url = "";
					// A security value of 0 selects plain http, and any other value selects https.
					if ( 0 == AV122ParLocSecurity )
					{
						AV124url = "http://";
					}
					else
					{
						AV124url = "https://";
					}
					// Scheme, host, base path and "SetVI" are joined with no separators added, so
					// the base path must carry its own leading and trailing slashes.
					AV124url = StringUtil.Trim( AV124url) + StringUtil.Trim( AV56ParLocHost) + StringUtil.Trim( AV55ParLocBaseUrl) + "SetVI";
					context.StatusMessage( "&URL "+AV124url);
					// Body and headers are set before Execute; the event log entry for the POST is
					// written before the request is made.
					AV38httpclient.AddString(AV41Json);
					AV38httpclient.AddHeader("Content-Type", "application/json");
					AV38httpclient.AddHeader("token", StringUtil.Trim( AV126token));
					AV179ArchivoEventoMotivo = "envia POST " + StringUtil.Trim( AV124url);
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
					AV38httpclient.Execute("POST",AV124url);
					// A non-zero ErrCode sets AV180Sw and logs two events: a fixed error text,
					// then the code with two decimals followed by the description, for example
					// "1.00" and the text.
					if ( AV38httpclient.ErrCode != 0 )
					{
						context.StatusMessage( "Error VI:"+AV38httpclient.ErrDescription);
						AV180Sw = 1;
						GXt_char2 = "ERROR Servicio POST";
						new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						AV179ArchivoEventoMotivo = StringUtil.Trim( StringUtil.Str( (decimal)(AV38httpclient.ErrCode), 10, 2)) + " " + StringUtil.Trim( AV38httpclient.ErrDescription);
						new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
					}
					else
					{
						((GeneXus.Utils.GxUserType)(AV155JsSchVI)).FromJSonString(((object)AV38httpclient).ToString(), null);
						// The response body has just been parsed into AV155JsSchVI; its detalles
						// list is scanned one line at a time.
						AV156JsSchVIitem = new SdtJsSchVI_detallesItem(context);
						// AV178k counts reply lines and AV177P counts those with schProcesado
						// false; each unprocessed chassis number is appended to AV116TextoXml with
						// a "<BR>" break.
						AV177P = 0;
						AV178k = 0;
						AV213GXV17 = 1;
						while ( AV213GXV17 <= AV155JsSchVI.gxTpr_Detalles.Count )
						{
							AV156JsSchVIitem = ((SdtJsSchVI_detallesItem)AV155JsSchVI.gxTpr_Detalles.Item(AV213GXV17));
							AV178k = (short)(AV178k+1);
							context.StatusMessage( "DESPUES VI: "+AV156JsSchVIitem.gxTpr_Chassisnr);
							if ( ! AV156JsSchVIitem.gxTpr_Schprocesado )
							{
								AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV156JsSchVIitem.gxTpr_Chassisnr) + "<BR>";
								AV177P = (short)(AV177P+1);
							}
							AV213GXV17 = (int)(AV213GXV17+1);
						}
						// With 5 reply lines, P = 0 logs "POST OK", P = 5 logs the all-lines
						// error, and P = 2 logs the some-lines error.
						if ( AV177P == 0 && AV178k >= 1 )
						{
							GXt_char2 = "POST OK";
							new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						}
						else
						{
							if ( AV178k == AV177P && AV177P >= 1 )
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
						// An empty reply list replaces the AV116TextoXml summary with a
						// no-response message and logs its own error event.
						if ( AV155JsSchVI.gxTpr_Detalles.Count == 0 )
						{
							AV116TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
							context.StatusMessage( "Sin Respuesta VI ");
							GXt_char2 = "ERROR Sin Respuesta del POST";
							new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						}
						// The reply lines, not the sent vehicles, are kept as XML in
						// AV117TextoXmlArc.
						AV117TextoXmlArc = AV155JsSchVI.gxTpr_Detalles.ToXml(false, true, "Collection", "");
					}
				}
				else
				{
					// Local branch: the current file line is recorded in AV181linea, each kept
					// vehicle is listed with its chassis number and Schdescripcion, and the
					// collection is serialized to XML.
					AV181linea.Add(AV176ArchivosLinea, 0);
					AV109SchVI_Det = new SdtschVI_Det(context);
					AV214GXV18 = 1;
					while ( AV214GXV18 <= AV27cSchVI_Det.Count )
					{
						AV109SchVI_Det = ((SdtschVI_Det)AV27cSchVI_Det.Item(AV214GXV18));
						context.StatusMessage( "Local VI: "+AV109SchVI_Det.gxTpr_Schcode+" "+AV109SchVI_Det.gxTpr_Chassisnr);
						AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV109SchVI_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV109SchVI_Det.gxTpr_Schdescripcion) + "<BR>";
						AV214GXV18 = (int)(AV214GXV18+1);
					}
					GXt_char2 = "Local servicio";
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
					AV117TextoXmlArc = AV27cSchVI_Det.ToXml(false, true, "schVI_DetCollection", "");
				}
				// Runs after either branch, including a failed POST. Str pads the count to width
				// 4, so 7 becomes "   7", and the padding is kept in the logged reason.
				context.StatusMessage( "Cantidad VI: "+StringUtil.Str( (decimal)(AV27cSchVI_Det.Count), 4, 0));
				AV179ArchivoEventoMotivo = "Cantidad " + StringUtil.Trim( AV58ParMetodo) + " "+StringUtil.Str( (decimal)(AV27cSchVI_Det.Count), 4, 0);
				new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
			}
			else
			{
				 AV180Sw = 1 ;
			}
		}

		/// <summary>
		/// Escapes a value for use inside a JSON string literal; null gives an empty string, and
		/// all other characters at or above space pass through unchanged.
		/// </summary>
		private static string JsonEscape( string s )
		{
			if ( s == null )
			{
				return "";
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
			foreach ( char c in s )
			{
				if ( c == '"' )
				{
					// A double quote becomes backslash plus quote, so the value cannot end the
					// surrounding literal early.
					sb.Append("\\\"");
				}
				else if ( c == '\\' )
				{
					sb.Append("\\\\");
				}
				else if ( c < ' ' )
				{
					sb.Append("\\u").Append(((int)c).ToString("x4"));
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}
	}
}
