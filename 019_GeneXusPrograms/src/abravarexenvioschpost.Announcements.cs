/*
 * Reads an XML file into a header record and a collection of detail records, turns them into a
 * hand-built JSON document, and then either POSTs it to a web service or only lists the records
 * locally. S161 runs the whole flow against instance state set elsewhere: the reader, the
 * destination path, the encoding, the parameters, the HTTP client, the token and the fields passed
 * to every parchivoevento call. Each string value placed in the JSON goes through
 * JsonStringEscape. AV180Sw ends at 1 when no detail survives parsing or the POST fails.
 * AV116TextoXml and AV117TextoXmlArc hold the text and XML summaries of the outcome.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class abravarexenvioschpost : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Escapes only double quote, backslash and characters below U+0020. Every other character,
		/// non-ASCII included, is copied unchanged.
		/// </summary>
		private static string JsonStringEscape( string value )
		{
			// A null value yields an empty string, so the JSON field is written as "".
			if ( value == null )
			{
				return "";
			}
			// The length is only an initial capacity, since escapes make the output longer than
			// the input.
			System.Text.StringBuilder sb = new System.Text.StringBuilder( value.Length);
			foreach ( char c in value )
			{
				switch ( c )
				{
					case '"': sb.Append( "\\\""); break;
					case '\\': sb.Append( "\\\\"); break;
					default:
						if ( c < ' ' )
						{
							sb.Append( "\\u").Append( ((int)c).ToString( "x4"));
						}
						else
						{
							sb.Append( c);
						}
						break;
				}
			}
			return sb.ToString( );
		}

		/// <summary>
		/// If S171 sets returnInSub, this routine stops at once: the reader stays open and nothing
		/// is built or sent.
		/// </summary>
		protected void S161( )
		{
			returnInSub = false ;
			AV68SchAV_Cab = new SdtschAV_Cab( context) ;
			AV69SchAV_Det = new SdtschAV_Det( context) ;
			// A fresh collection on each call keeps details from an earlier run out of the new
			// JSON.
			AV18cSchAV_Det = new GXBaseCollection<SdtschAV_Det>( context, "AV_Det", "http://sistema.privotro.cl/Interfaces/");
			AV119XMLReader.Open(AV30Destino);
			// A blank or whitespace-only AV167Enco falls back to UTF-8.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Enco)) )
			{
				AV119XMLReader.SetDocumentEncoding("UTF-8");
			}
			else
			{
				AV119XMLReader.SetDocumentEncoding(StringUtil.Trim( AV167Enco));
			}
			// The reader is positioned on Head, and the Read below moves onto its first child.
			AV119XMLReader.ReadType(1, "Head");
			AV119XMLReader.Read();
			// Header fields are matched in a fixed order: ImporterNr, ForwarderNr, RecordType,
			// Filename. The reader advances only on a match, so a missing field lets the next
			// check see the same node. A field that appears out of that order is not captured.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ImporterNr")) == 0 )
			{
				AV68SchAV_Cab.gxTpr_Importernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderNr")) == 0 )
			{
				AV68SchAV_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RecordType")) == 0 )
			{
				AV68SchAV_Cab.gxTpr_Recordtype = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Filename")) == 0 )
			{
				AV68SchAV_Cab.gxTpr_Filename = StringUtil.Trim( AV119XMLReader.Value);
				// The file name is also kept apart from the header object.
				AV37Filename = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			AV119XMLReader.Read();
			// The outer loop runs until the reader sits on an Items node or the end of the
			// file is reached.
			while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 ) && AV119XMLReader.EOF == 0 )
			{
				// A new detail object on each pass keeps values from the previous item out of this
				// one.
				AV69SchAV_Det = new SdtschAV_Det(context);
				if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 )
				{
					AV119XMLReader.Read();
				}
				// The color code is reset per item, so an item without ColorCode does not reuse
				// the last one.
				AV168CodigoColor = "";
				// Reads child nodes until the next Item, Items or end of file. Tag names are
				// compared case-insensitively. Unknown tags are ignored, and a repeated tag keeps
				// its last value.
				while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Item")) != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 ) && AV119XMLReader.EOF == 0 )
				{
					AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
					// Every value has "|" replaced by "&" before it is stored, e.g. "A|B" becomes
					// "A&B".
					AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Brand")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Brand = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ChassisNr")) == 0 )
					{
						// Only the chassis number is upper-cased.
						AV69SchAV_Det.gxTpr_Chassisnr = StringUtil.Upper( StringUtil.Trim( AV65Paso));
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ColorCode")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Colorcode = StringUtil.Trim( AV65Paso);
						AV168CodigoColor = AV65Paso;
						// S171 runs with AV168CodigoColor set, and its result is read back from
						// AV169DescripcionColor.
						S171 ();
						if (returnInSub) return;
						AV69SchAV_Det.gxTpr_Colordesc = StringUtil.Trim( AV169DescripcionColor);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommNr")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Commnr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommYear")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Commyear = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CP8Date")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Cp8date = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CustomerFlag")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Customerflag = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerNr")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Dealernr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DealerZone")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Dealerzone = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "DesiredDeliveryDate")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Desireddeliverydate = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "EngineNr")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Enginenr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ModelCode")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Modelcode = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ProdYear")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Prodyear = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ZoneFrom")) == 0 )
					{
						AV69SchAV_Det.gxTpr_Zonefrom = StringUtil.Trim( AV65Paso);
					}
					AV119XMLReader.Read();
				}
				// Items whose chassis number is empty, blank or exactly "---" are dropped, so they
				// never reach the JSON or the counts.
				if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV69SchAV_Det.gxTpr_Chassisnr)) == 0 ) || ( StringUtil.StrCmp(AV69SchAV_Det.gxTpr_Chassisnr, "---") == 0 ) ) )
				{
					AV18cSchAV_Det.Add(AV69SchAV_Det, 0);
				}
			}
			AV119XMLReader.Close();
			// With no surviving detail, no JSON is built and no event is logged; the else branch
			// only sets AV180Sw.
			if ( AV18cSchAV_Det.Count > 0 )
			{
				AV116TextoXml = "";
				AV180Sw = 0;
				AV130JsSchAV = new GeneXus.Programs.SdtJsSchAV(context);
				// The JSON has a "cabecera" object with four fields and a "detalles" array. The
				// header key is written as "importNr" although the source tag is ImporterNr.
				AV41Json = "{" + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"cabecera\": {" + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"recordType\": \"" + JsonStringEscape( StringUtil.Trim( AV68SchAV_Cab.gxTpr_Recordtype)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"importNr\": \"" + JsonStringEscape( StringUtil.Trim( AV68SchAV_Cab.gxTpr_Importernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"forwarderNr\": \"" + JsonStringEscape( StringUtil.Trim( AV68SchAV_Cab.gxTpr_Forwardernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"fileName\": \"" + JsonStringEscape( StringUtil.Trim( AV68SchAV_Cab.gxTpr_Filename)) + "\"" + StringUtil.NewLine( );
				AV41Json = AV41Json + "}," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"detalles\": [" + StringUtil.NewLine( );
				// The two counters let the last object close without a trailing comma. With 3
				// items, the first two end with "}," and the third with "}".
				AV128cantidad = AV18cSchAV_Det.Count;
				AV129suma = 0;
				AV69SchAV_Det = new GeneXus.Programs.SdtschAV_Det(context);
				AV205GXV10 = 1;
				while ( AV205GXV10 <= AV18cSchAV_Det.Count )
				{
					// Collection items are read by a 1-based index, from 1 to Count.
					AV69SchAV_Det = ((GeneXus.Programs.SdtschAV_Det)AV18cSchAV_Det.Item(AV205GXV10));
					AV41Json = AV41Json + "{" + StringUtil.NewLine( );
					AV183brand = StringUtil.Trim( AV69SchAV_Det.gxTpr_Brand);
					AV41Json = AV41Json + "    \"brand\": \"" + JsonStringEscape( StringUtil.Trim( AV183brand)) + "\"," + StringUtil.NewLine( );
					// For brand "SE", the commission number is left-padded with zeros to 8
					// characters, e.g. "1234" becomes "00001234", and cursor 5 is queried with it.
					// Only the first row's value is taken. Subbrand is "SC" when that value is
					// "SC" and the brand otherwise, including when no row is found.
					if ( StringUtil.StrCmp(AV183brand, "SE") == 0 )
					{
						AV184CommNr = StringUtil.PadL( StringUtil.Trim( AV69SchAV_Det.gxTpr_Commnr), 8, "0");
						AV185vFabFab = "";
						/* Using cursor P002X7 */
						pr_default.execute(5, new Object[] {AV184CommNr});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A3FZGKOMM = P002X7_A3FZGKOMM[0];
							A179tbCountry = P002X7_A179tbCountry[0];
							A791VFABFAB = P002X7_A791VFABFAB[0];
							n791VFABFAB = P002X7_n791VFABFAB[0];
							AV185vFabFab = A791VFABFAB;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// The cursor is closed after the first row, or after none.
						pr_default.close(5);
						if ( StringUtil.StrCmp(AV185vFabFab, "SC") == 0 )
						{
							AV41Json = AV41Json + "    \"Subbrand\": \"" + JsonStringEscape( StringUtil.Trim( AV185vFabFab)) + "\"," + StringUtil.NewLine( );
						}
						else
						{
							AV41Json = AV41Json + "    \"Subbrand\": \"" + JsonStringEscape( StringUtil.Trim( AV183brand)) + "\"," + StringUtil.NewLine( );
						}
					}
					else
					{
						AV41Json = AV41Json + "    \"Subbrand\": \"" + JsonStringEscape( StringUtil.Trim( AV183brand)) + "\"," + StringUtil.NewLine( );
					}
					AV41Json = AV41Json + "    \"commYear\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Commyear)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"commNr\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Commnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"chassisNr\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Chassisnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"engineNr\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Enginenr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"modelCode\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Modelcode)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"prodYear\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Prodyear)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"colorCode\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Colorcode)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"colorDesc\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Colordesc)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"dealerNr\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Dealernr)) + "\"," + StringUtil.NewLine( );
					// realDealerNr is not filled by the XML parsing above.
					AV41Json = AV41Json + "    \"realDealerNr\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Realdealernr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"dealerZone\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Dealerzone)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"customerFlag\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Customerflag)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"zoneFrom\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Zonefrom)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"desiredDeliveryDate\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Desireddeliverydate)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "    \"cp8Date\": \"" + JsonStringEscape( StringUtil.Trim( AV69SchAV_Det.gxTpr_Cp8date)) + "\"," + StringUtil.NewLine( );
					// schProcesado is always sent as false. The service's reply reports per line
					// whether each one was processed.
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
					AV205GXV10 = (int)(AV205GXV10+1);
				}
				AV41Json = AV41Json + "]" + StringUtil.NewLine( );
				AV41Json = AV41Json + "} " + StringUtil.NewLine( );
				// Only the value "S" sends the POST; anything else takes the local branch.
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
					AV124url = StringUtil.Trim( AV124url) + StringUtil.Trim( AV56ParLocHost) + StringUtil.Trim( AV55ParLocBaseUrl) + "SetAV";
					context.StatusMessage( "&URL "+AV124url);
					// The body and headers are added before Execute, because they are sent with
					// that call.
					AV38httpclient.AddString(AV41Json);
					AV38httpclient.AddHeader("Content-Type", "application/json");
					AV38httpclient.AddHeader("token", StringUtil.Trim( AV126token));
					AV179ArchivoEventoMotivo = "envia POST " + StringUtil.Trim( AV124url);
					// The attempt is logged before the POST, so it is recorded even when the
					// request fails.
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
					AV38httpclient.Execute("POST", AV124url);
					// A non-zero error code sets AV180Sw and logs two events: a fixed error text,
					// then the code formatted with 2 decimals followed by the description.
					if ( AV38httpclient.ErrCode != 0 )
					{
						context.StatusMessage( "Error AV:"+AV38httpclient.ErrDescription);
						AV180Sw = 1;
						GXt_char2 = "ERROR Servicio POST";
						new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						AV179ArchivoEventoMotivo = StringUtil.Trim( StringUtil.Str( (decimal)(AV38httpclient.ErrCode), 10, 2)) + " " + StringUtil.Trim( AV38httpclient.ErrDescription);
						new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
					}
					else
					{
						// The response body is parsed into the reply object. k counts the returned
						// lines and P counts lines with schProcesado false; each such chassis is
						// appended to AV116TextoXml with <BR>.
						AV130JsSchAV.FromJSonString(((Object)AV38httpclient).ToString(), null);
						AV131JsSchAVItem = new GeneXus.Programs.SdtJsSchAV_detalletem(context);
						AV177P = 0;
						AV178k = 0;
						AV207GXV11 = 1;
						while ( AV207GXV11 <= AV130JsSchAV.gxTpr_Detalles.Count )
						{
							AV131JsSchAVItem = ((GeneXus.Programs.SdtJsSchAV_detalletem)AV130JsSchAV.gxTpr_Detalles.Item(AV207GXV11));
							AV178k = (short)(AV178k+1);
							context.StatusMessage( "DESPUES AV: "+AV131JsSchAVItem.gxTpr_Chassisnr);
							if ( ! AV131JsSchAVItem.gxTpr_Schprocesado )
							{
								AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV131JsSchAVItem.gxTpr_Chassisnr) + "<BR>";
								AV177P = (short)(AV177P+1);
							}
							AV207GXV11 = (int)(AV207GXV11+1);
						}
						// With P = 0 and k ≥ 1 the result is "POST OK". With k = P ≥ 1 every line
						// failed. Any other case logs "some lines failed", e.g. k = 5 and P = 2. k
						// = 0 also lands there before the empty-reply check below.
						if ( ( AV177P == 0 ) && ( AV178k >= 1 ) )
						{
							GXt_char2 = "POST OK";
							new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						}
						else if ( ( AV178k == AV177P ) && ( AV177P >= 1 ) )
						{
							GXt_char2 = "ERROR Falso en todas las Lineas";
							new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						}
						else
						{
							GXt_char1 = "ERROR Falso en algunas Lineas";
							new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char1) ;
						}
						if ( AV130JsSchAV.gxTpr_Detalles.Count == 0 )
						{
							// This replaces AV116TextoXml with the raw body and the re-serialized
							// reply.
							AV116TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
							AV116TextoXml = AV116TextoXml + ((Object)AV38httpclient).ToString() + "<BR>";
							AV116TextoXml = AV116TextoXml + AV130JsSchAV.ToJSonString(false, true) + "<BR>";
							context.StatusMessage( "Sin Respuesta AV ");
							GXt_char2 = "ERROR Sin Respuesta del POST";
							new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						}
						// The returned lines are kept as XML in AV117TextoXmlArc.
						AV117TextoXmlArc = AV130JsSchAV.gxTpr_Detalles.ToXml(false, true, "Collection", "");
					}
				}
				else
				{
					// The local branch sends nothing. It records the file line in AV181linea and
					// lists each chassis with Schdescripcion, which the parsing above does not
					// fill.
					AV181linea.Add(AV176ArchivosLinea, 0);
					AV69SchAV_Det = new GeneXus.Programs.SdtschAV_Det(context);
					AV208GXV12 = 1;
					while ( AV208GXV12 <= AV18cSchAV_Det.Count )
					{
						AV69SchAV_Det = ((GeneXus.Programs.SdtschAV_Det)AV18cSchAV_Det.Item(AV208GXV12));
						context.StatusMessage( "Local AV: "+AV69SchAV_Det.gxTpr_Schcode+" "+AV69SchAV_Det.gxTpr_Chassisnr);
						AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV69SchAV_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV69SchAV_Det.gxTpr_Schdescripcion) + "<BR>";
						AV208GXV12 = (int)(AV208GXV12+1);
					}
					GXt_char2 = "Local servicio";
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
					// Here the XML comes from the parsed collection rather than from a reply.
					AV117TextoXmlArc = AV18cSchAV_Det.ToXml(false, true, "schAV_DetCollection", "");
				}
				// The count, formatted to width 4, is logged on both branches, even after a failed
				// POST.
				context.StatusMessage( "Cantidad AV "+StringUtil.Str( (decimal)(AV18cSchAV_Det.Count), 4, 0));
				AV179ArchivoEventoMotivo = "Cantidad " + StringUtil.Trim( AV58ParMetodo) + " " + StringUtil.Str( (decimal)(AV18cSchAV_Det.Count), 4, 0);
				new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
			}
			else
			{
				// AV180Sw was reset to 0 only on the path with details, so here it is set to 1
				// directly.
				AV180Sw = 1;
			}
		}
	}
}
