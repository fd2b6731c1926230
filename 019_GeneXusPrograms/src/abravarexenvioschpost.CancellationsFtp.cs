/*
 * Reads an XML file of header fields and Item rows into a header object and a list of detail rows,
 * turns the rows into a JSON body, and either posts it to a web service or lists the rows locally,
 * logging each outcome through parchivoevento. The FTP routines write an ftp command script and a
 * batch file, run the batch through the shell, then delete the script. S241 lists the remote
 * folder and passes each plain file name through S231, which sets AV8ArchivoProcesado and
 * AV58ParMetodo from parameter rows; matching files with a known method are registered. S251
 * downloads AV11ArchivoNombre into AV30Destino, the same path S221 opens, and moves the remote
 * copy into a Copia folder.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class abravarexenvioschpost : GXProcedure {
		/// <summary>
		/// Parses the file at AV30Destino, appends each detail row with a real chassis number to
		/// AV23cSchDS_Det, then posts or lists them. This routine does not clear AV23cSchDS_Det, so
		/// rows already in it are sent and counted too. AV180Sw becomes 1 when the list is empty or
		/// the POST fails.
		/// </summary>
		protected void S221( )
		{
			/* 'RECIBE_XML' Routine */
			returnInSub = false;
			AV87SchDS_Cab = new SdtschDS_Cab(context);
			AV88SchDS_Det = new SdtschDS_Det(context);
			AV119XMLReader.Open(AV30Destino);
			// A blank or all-space encoding falls back to UTF-8.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV167Enco)) )
			{
				AV119XMLReader.SetDocumentEncoding("UTF-8");
			}
			else
			{
				AV119XMLReader.SetDocumentEncoding(StringUtil.Trim( AV167Enco));
			}
			// After moving to Head, one Read lands on its first child. Header fields are checked
			// in the fixed order ImporterNr, ForwarderNr, RecordType, Filename, and each match
			// consumes one Read. A missing field is passed over, but a field out of that order is
			// not picked up. Names compare case-insensitively by upper-casing both sides.
			AV119XMLReader.ReadType(1, "Head");
			AV119XMLReader.Read();
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ImporterNr")) == 0 )
			{
				AV87SchDS_Cab.gxTpr_Importernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderNr")) == 0 )
			{
				AV87SchDS_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "RecordType")) == 0 )
			{
				AV87SchDS_Cab.gxTpr_Recordtype = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Filename")) == 0 )
			{
				AV87SchDS_Cab.gxTpr_Filename = StringUtil.Trim( AV119XMLReader.Value);
				AV37Filename = StringUtil.Trim( AV119XMLReader.Value);
				AV119XMLReader.Read();
			}
			// This extra Read steps past the element after the header fields before the item scan
			// starts.
			AV119XMLReader.Read();
			// Each pass builds one detail row. The loop ends when the reader sits on an element
			// named Items or reaches EOF.
			while ( ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 ) && AV119XMLReader.EOF == 0 )
			{
				AV88SchDS_Det = new SdtschDS_Det(context);
				// "---" marks a field the XML did not supply and goes into the JSON as is. Schcode
				// and Schdescripcion are never read from the XML, so they stay "---".
				AV88SchDS_Det.gxTpr_Brand = "---";
				AV88SchDS_Det.gxTpr_Chassisnr = "---";
				AV88SchDS_Det.gxTpr_Commnr = "---";
				AV88SchDS_Det.gxTpr_Commyear = "---";
				AV88SchDS_Det.gxTpr_Forwarderkey = "---";
				AV88SchDS_Det.gxTpr_Ordernr = "---";
				AV88SchDS_Det.gxTpr_Stornonr = "---";
				AV88SchDS_Det.gxTpr_Schcode = "---";
				AV88SchDS_Det.gxTpr_Schdescripcion = "---";
				if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0 )
				{
					AV119XMLReader.Read();
				}
				// Reads child elements until the next Item, Items or EOF, so the children of one
				// Item fill one row. Unknown element names are read past without effect.
				while ( (StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Item")) != 0) && (StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Items")) != 0) && AV119XMLReader.EOF == 0 )
				{
					AV65Paso = StringUtil.Trim( AV119XMLReader.Value);
					// Every '|' in a value becomes '&' before it is stored.
					AV65Paso = StringUtil.StringReplace( AV65Paso, "|", "&");
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "Brand")) == 0 )
					{
						AV88SchDS_Det.gxTpr_Brand = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ChassisNr")) == 0 )
					{
						// Only the chassis number is upper-cased; the other fields are just
						// trimmed.
						AV88SchDS_Det.gxTpr_Chassisnr = StringUtil.Upper( StringUtil.Trim( AV65Paso));
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommNr")) == 0 )
					{
						AV88SchDS_Det.gxTpr_Commnr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "CommYear")) == 0 )
					{
						AV88SchDS_Det.gxTpr_Commyear = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "ForwarderKey")) == 0 )
					{
						AV88SchDS_Det.gxTpr_Forwarderkey = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "OrderNr")) == 0 )
					{
						AV88SchDS_Det.gxTpr_Ordernr = StringUtil.Trim( AV65Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV119XMLReader.Name), StringUtil.Upper( "StornoNr")) == 0 )
					{
						AV88SchDS_Det.gxTpr_Stornonr = StringUtil.Trim( AV65Paso);
					}
					AV119XMLReader.Read();
				}
				// A row whose chassis is blank or still "---" is dropped. For example, an Item
				// with only Brand and OrderNr adds nothing.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV88SchDS_Det.gxTpr_Chassisnr)) || ( StringUtil.StrCmp(AV88SchDS_Det.gxTpr_Chassisnr, "---") == 0 ) ) )
				{
					AV23cSchDS_Det.Add(AV88SchDS_Det, 0);
				}
			}
			AV119XMLReader.Close();
			if ( AV23cSchDS_Det.Count > 0 )
			{
				AV116TextoXml = "";
				AV180Sw = 0;
				// The JSON is built by string concatenation, and each value passes through
				// JsonText.
				AV41Json = "{" + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"cabecera\": {" + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"recordType\": \"" + JsonText( StringUtil.Trim( AV87SchDS_Cab.gxTpr_Recordtype)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"importNr\": \"" + JsonText( StringUtil.Trim( AV87SchDS_Cab.gxTpr_Importernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"forwarderNr\": \"" + JsonText( StringUtil.Trim( AV87SchDS_Cab.gxTpr_Forwardernr)) + "\"," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"fileName\": \"" + JsonText( StringUtil.Trim( AV87SchDS_Cab.gxTpr_Filename)) + "\"" + StringUtil.NewLine( );
				AV41Json = AV41Json + "}," + StringUtil.NewLine( );
				AV41Json = AV41Json + "\"detalles\": [" + StringUtil.NewLine( );
				// AV128cantidad and AV129suma decide the trailing comma. With 3 rows, suma reaches
				// 3 on the last row, so only that row closes with "}" and the first two close with
				// "},".
				AV128cantidad = AV23cSchDS_Det.Count;
				AV129suma = 0;
				AV88SchDS_Det = new SdtschDS_Det(context);
				AV219GXV23 = 1;
				while ( AV219GXV23 <= AV23cSchDS_Det.Count )
				{
					AV88SchDS_Det = ((SdtschDS_Det)AV23cSchDS_Det.Item(AV219GXV23));
					AV41Json = AV41Json + "{" + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"brand\": \"" + JsonText( StringUtil.Trim( AV88SchDS_Det.gxTpr_Brand)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"commYear\": \"" + JsonText( StringUtil.Trim( AV88SchDS_Det.gxTpr_Commyear)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"commNr\": \"" + JsonText( StringUtil.Trim( AV88SchDS_Det.gxTpr_Commnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"chassisNr\": \"" + JsonText( StringUtil.Trim( AV88SchDS_Det.gxTpr_Chassisnr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"forwarderKey\": \"" + JsonText( StringUtil.Trim( AV88SchDS_Det.gxTpr_Forwarderkey)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"orderNr\": \"" + JsonText( StringUtil.Trim( AV88SchDS_Det.gxTpr_Ordernr)) + "\"," + StringUtil.NewLine( );
					AV41Json = AV41Json + "\"stornoNr\": \"" + JsonText( StringUtil.Trim( AV88SchDS_Det.gxTpr_Stornonr)) + "\"," + StringUtil.NewLine( );
					// schProcesado is always sent as false.
					AV41Json = AV41Json + "\"schProcesado\": false" + StringUtil.NewLine( );
					AV129suma = (short)(AV129suma+1);
					if ( AV129suma == AV128cantidad )
					{
						AV41Json = AV41Json + "    }" + StringUtil.NewLine( );
					}
					else
					{
						AV41Json = AV41Json + "    }," + StringUtil.NewLine( );
					}
					AV219GXV23 = (int)(AV219GXV23+1);
				}
				AV41Json = AV41Json + "]" + StringUtil.NewLine( );
				AV41Json = AV41Json + "}" + StringUtil.NewLine( );
				// An AV64ParUsaWS value of "S" selects the POST; any other value, blank included,
				// takes the local branch.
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
					AV124url = StringUtil.Trim( AV124url) + StringUtil.Trim( AV56ParLocHost) + StringUtil.Trim( AV55ParLocBaseUrl) + "SetDS";
					context.StatusMessage( "&URL "+AV124url);
					AV38httpclient.AddString(AV41Json);
					AV38httpclient.AddHeader("Content-Type", "application/json");
					AV38httpclient.AddHeader("token", StringUtil.Trim( AV126token));
					// The send event is logged before Execute, so it is recorded even when the
					// request fails.
					AV179ArchivoEventoMotivo = "envia POST "+StringUtil.Trim( AV124url);
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
					AV38httpclient.Execute("POST",AV124url);
					// A non-zero ErrCode logs two events: a fixed text, then the code formatted
					// with two decimals plus the description. For example, code 3 gives "3.00 "
					// followed by the description.
					if ( AV38httpclient.ErrCode != 0 )
					{
						context.StatusMessage( "Error DS:"+AV38httpclient.ErrDescription);
						AV180Sw = 1;
						GXt_char2 = "ERROR Servicio POST";
						new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						AV179ArchivoEventoMotivo = StringUtil.Trim( StringUtil.Str( (decimal)(AV38httpclient.ErrCode), 10, 2))+" "+StringUtil.Trim( AV38httpclient.ErrDescription);
						new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
					}
					else
					{
						// For each response item, AV178k counts the item. Items with schProcesado
						// false also add their chassis and "<BR>" to AV116TextoXml and are counted
						// in AV177P.
						AV160JsSchDS.FromJSonString(AV38httpclient.ToString(), null);
						AV161JsSchDSitem = new SdtJsSchDS_detallesItem(context);
						AV177P = 0;
						AV178k = 0;
						AV220GXV24 = 1;
						while ( AV220GXV24 <= AV160JsSchDS.gxTpr_Detalles.Count )
						{
							AV161JsSchDSitem = ((SdtJsSchDS_detallesItem)AV160JsSchDS.gxTpr_Detalles.Item(AV220GXV24));
							AV178k = (short)(AV178k+1);
							context.StatusMessage( "DESPUES DS: "+AV161JsSchDSitem.gxTpr_Chassisnr);
							if ( ! AV161JsSchDSitem.gxTpr_Schprocesado )
							{
								AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV161JsSchDSitem.gxTpr_Chassisnr) + "<BR>";
								AV177P = (short)(AV177P+1);
							}
							AV220GXV24 = (int)(AV220GXV24+1);
						}
						// The result is chosen from the counts. With k=4 and P=0 the event is
						// "POST OK". With k=4 and P=4 it is the all-lines error, and with k=4 and
						// P=1 it is the some-lines error.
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
						// An empty detalles list replaces AV116TextoXml with a fixed message and
						// also logs the no-response event.
						if ( AV160JsSchDS.gxTpr_Detalles.Count == 0 )
						{
							AV116TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
							context.StatusMessage( "Sin Respuesta DS ");
							GXt_char2 = "ERROR Sin Respuesta del POST";
							new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
						}
						// AV117TextoXmlArc receives the response items as XML.
						AV117TextoXmlArc = AV160JsSchDS.gxTpr_Detalles.ToXml(false, true, "Collection", "");
					}
				}
				else
				{
					// The local branch adds the current line number to AV181linea and lists each
					// chassis with its description without calling the service. The description is
					// "---" as set during parsing.
					AV181linea.Add(AV176ArchivosLinea, 0);
					AV88SchDS_Det = new SdtschDS_Det(context);
					AV221GXV25 = 1;
					while ( AV221GXV25 <= AV23cSchDS_Det.Count )
					{
						AV88SchDS_Det = ((SdtschDS_Det)AV23cSchDS_Det.Item(AV221GXV25));
						context.StatusMessage( "Local DS: "+AV88SchDS_Det.gxTpr_Schcode+" "+AV88SchDS_Det.gxTpr_Chassisnr);
						AV116TextoXml = AV116TextoXml + StringUtil.Trim( AV88SchDS_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV88SchDS_Det.gxTpr_Schdescripcion) + "<BR>";
						AV221GXV25 = (int)(AV221GXV25+1);
					}
					GXt_char2 = "Local servicio";
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
					AV117TextoXmlArc = AV23cSchDS_Det.ToXml(false, true, "schDS_DetCollection", "");
				}
				// Both branches end by logging the row count, formatted to width 4 with no
				// decimals, together with AV58ParMetodo.
				context.StatusMessage( "Cantidad "+StringUtil.Str( (decimal)(AV23cSchDS_Det.Count), 4, 0));
				AV179ArchivoEventoMotivo = "Cantidad "+StringUtil.Trim( AV58ParMetodo)+" "+StringUtil.Str( (decimal)(AV23cSchDS_Det.Count), 4, 0);
				new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
			}
			else
			{
				AV180Sw = 1;
			}
		}

		/// <summary>
		/// Scans the parameter rows for AV113tbcountry and AV48ParCodigo. A row matches when
		/// AV11ArchivoNombre contains both its name text and its extension text,
		/// case-insensitively. Each match overwrites AV58ParMetodo, so the last matching row wins.
		/// With no match, AV58ParMetodo keeps its previous value.
		/// </summary>
		protected void S231( )
		{
			/* 'VEO_SI_PROCESA' Routine */
			returnInSub = false;
			// Reset first so a match from the previous file does not carry over.
			AV8ArchivoProcesado = 0;
			/* Using cursor P002X8 */
			pr_default.execute(6, new Object[] {AV113tbcountry, AV48ParCodigo});
			// Status 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A179tbCountry = P002X8_A179tbCountry[0];
				A240ParCodigo = P002X8_A240ParCodigo[0];
				A244ParExtensionArchivo = P002X8_A244ParExtensionArchivo[0];
				n244ParExtensionArchivo = P002X8_n244ParExtensionArchivo[0];
				A242ParNombreArchivo = P002X8_A242ParNombreArchivo[0];
				n242ParNombreArchivo = P002X8_n242ParNombreArchivo[0];
				A249ParMetodo = P002X8_A249ParMetodo[0];
				n249ParMetodo = P002X8_n249ParMetodo[0];
				A243ParLinea = P002X8_A243ParLinea[0];
				// This tests containment, not equality. For example, a name text "ABC" and
				// extension ".XML" both occur in "XABC_1.XML".
				if ( ( StringUtil.StringSearch( StringUtil.Upper( AV11ArchivoNombre), StringUtil.Upper( StringUtil.Trim( A242ParNombreArchivo)), 1) > 0 ) && ( StringUtil.StringSearch( StringUtil.Upper( AV11ArchivoNombre), StringUtil.Upper( StringUtil.Trim( A244ParExtensionArchivo)), 1) > 0 ) )
				{
					AV8ArchivoProcesado = 1;
					AV58ParMetodo = A249ParMetodo;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Builds a script that logs in, optionally changes to AV52ParFTPRutaOrigen, and writes the
		/// remote listing to c:\bmt\Sch.lst. Each listed name is then checked against the
		/// parameters.
		/// </summary>
		protected void S241( )
		{
			/* 'FTP_GET' Routine */
			returnInSub = false;
			AV39i = context.FileIOInstance.dfwopen("c:\\bmt\\LeeSch.cfg", "", "", 0, "");
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV53ParFTPServer), 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt(StringUtil.Trim( AV54ParFTPUser), 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt(StringUtil.Trim( AV49ParFTPPasswd), 0);
			AV39i = context.FileIOInstance.dfwnext();
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52ParFTPRutaOrigen)) )
			{
				AV115Texto = "cd "+StringUtil.Trim( AV52ParFTPRutaOrigen);
				AV39i = context.FileIOInstance.dfwptxt(AV115Texto, 0);
				AV39i = context.FileIOInstance.dfwnext();
			}
			AV39i = context.FileIOInstance.dfwptxt("mls . c:\\bmt\\Sch.lst", 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt("y", 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt("quit", 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwclose();
			AV39i = context.FileIOInstance.dfwopen("c:\\bmt\\LeeSch.Bat", "", "", 0, "");
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt("ftp -s:c:\\bmt\\LeeSch.cfg", 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwclose();
			// The batch runs through Shell, followed by a one-second Sleep, before the listing
			// file is opened.
			AV39i = (short)(GXUtil.Shell("c:\\bmt\\LeeSch.bat", 1, 0));
			AV39i = GXUtil.Sleep(1);
			GxFile cfgFile = new GxFile(context.GetPhysicalPath());
			cfgFile.Source = "c:\\bmt\\LeeSch.cfg";
			// The script file is deleted once the batch has run.
			cfgFile.Delete();
			// The file opens with record length 200, and each line is read into at most 150
			// characters.
			AV39i = context.FileIOInstance.dfropen("c:\\bmt\\Sch.lst", 200, "", "", "");
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				GXt_int3 = context.FileIOInstance.dfrgtxt(out AV46Nombre, 150);
				AV39i = GXt_int3;
				AV46Nombre = StringUtil.Trim( AV46Nombre);
				// Every "./" is removed. For example, "./A.XML" becomes "A.XML".
				AV46Nombre = StringUtil.StringReplace( AV46Nombre, "./", "");
				// Empty names, and names with a quote, slash, backslash or control character, are
				// skipped before they reach S231 or the quoted commands of S251.
				if ( ! IsPlainFileName( AV46Nombre) )
				{
					continue;
				}
				AV11ArchivoNombre = AV46Nombre;
				// S231 reads AV11ArchivoNombre, so that value must be set first. S231 sets the
				// flag and method tested below.
				S231 ();
				if (returnInSub) return;
				// Upper-casing makes the comparison with the seven method codes case-insensitive.
				AV58ParMetodo = StringUtil.Upper( AV58ParMetodo);
				// Only the methods AV, TI, VI, DO, MO, DL and DS register the file; any other
				// method leaves it alone.
				if ( ( AV8ArchivoProcesado == 1 ) && ( ( StringUtil.StrCmp(AV58ParMetodo, "AV") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "TI") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "VI") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DO") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "MO") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DL") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DS") == 0 ) ) )
				{
					new cargaarchivossinprocesar(context ).execute(  AV113tbcountry,  AV11ArchivoNombre,  AV58ParMetodo,  "",  0) ;
					// The line counter resets to 0 before two events are logged: first an empty
					// reason, then "Carga Archivo" with the method and name.
					AV176ArchivosLinea = 0;
					GXt_char2 = "";
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char2) ;
					AV179ArchivoEventoMotivo = "Carga Archivo "+AV58ParMetodo+" "+AV11ArchivoNombre;
					new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
				}
			}
			AV39i = context.FileIOInstance.dfrclose();
		}

		/// <summary>
		/// Writes a script that downloads AV11ArchivoNombre into AV30Destino and renames the remote
		/// file into the Copia folder under AV50ParFTPRuta, then runs and deletes the script the
		/// same way S241 does.
		/// </summary>
		protected void S251( )
		{
			/* 'FTP_MOVE' Routine */
			returnInSub = false;
			// No separator is added, so AV50ParFTPRuta must end with "/". For example, "/in/" with
			// "A.XML" gives "/in/Copia/A.XML" and the folder "/in/Copia".
			AV14copia = StringUtil.Trim( AV50ParFTPRuta)+"Copia/"+StringUtil.Trim( AV11ArchivoNombre);
			AV165copia2 = StringUtil.Trim( AV50ParFTPRuta)+"Copia";
			AV39i = context.FileIOInstance.dfwopen("c:\\bmt\\GetSch.cfg", "", "", 0, "");
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV53ParFTPServer), 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt(StringUtil.Trim( AV54ParFTPUser), 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt(StringUtil.Trim( AV49ParFTPPasswd), 0);
			AV39i = context.FileIOInstance.dfwnext();
			// The transfer runs in ascii mode.
			AV39i = context.FileIOInstance.dfwptxt("ascii", 0);
			AV39i = context.FileIOInstance.dfwnext();
			// AV165copia2 always ends in "Copia", so it is never empty and the mkdir line is
			// always written.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165copia2)) )
			{
				AV115Texto = "mkdir "+StringUtil.Trim( AV165copia2);
				AV39i = context.FileIOInstance.dfwptxt(AV115Texto, 0);
				AV39i = context.FileIOInstance.dfwnext();
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52ParFTPRutaOrigen)) )
			{
				AV115Texto = "cd "+StringUtil.Trim( AV52ParFTPRutaOrigen);
				AV39i = context.FileIOInstance.dfwptxt(AV115Texto, 0);
				AV39i = context.FileIOInstance.dfwnext();
			}
			// The name check runs before any get or rename line is written. A name that fails it
			// ends the routine before the batch is written or run.
			if ( ! IsPlainFileName( StringUtil.Trim( AV11ArchivoNombre)) )
			{
				return;
			}
			// Quotes let names contain spaces, and the plain-name check keeps a quote from closing
			// them early.
			AV115Texto = "get \""+StringUtil.Trim( AV11ArchivoNombre)+"\" "+StringUtil.Trim( AV30Destino);
			AV39i = context.FileIOInstance.dfwptxt(AV115Texto, 0);
			AV39i = context.FileIOInstance.dfwnext();
			// The source name is resolved in the current remote folder, which follows the optional
			// cd. The target is the full AV14copia path.
			AV115Texto = "rename \""+StringUtil.Trim( AV11ArchivoNombre)+"\" \""+StringUtil.Trim( AV14copia)+"\"";
			AV39i = context.FileIOInstance.dfwptxt(AV115Texto, 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt("quit", 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwclose();
			AV39i = context.FileIOInstance.dfwopen("c:\\bmt\\GetSch.Bat", "", "", 0, "");
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwptxt("ftp -s:c:\\bmt\\GetSch.cfg", 0);
			AV39i = context.FileIOInstance.dfwnext();
			AV39i = context.FileIOInstance.dfwclose();
			AV39i = (short)(GXUtil.Shell("c:\\bmt\\GetSch.bat", 1, 0));
			AV39i = GXUtil.Sleep(1);
			GxFile cfgFile = new GxFile(context.GetPhysicalPath());
			cfgFile.Source = "c:\\bmt\\GetSch.cfg";
			cfgFile.Delete();
		}

		/// <summary>
		/// Returns false for a null or empty name, any of '"', '/' or '\\', or any control
		/// character. For example, "a b.xml" passes and "dir/a.xml" fails.
		/// </summary>
		private static bool IsPlainFileName( String name )
		{
			if ( String.IsNullOrEmpty( name) || name.IndexOfAny( new char[] {'"', '/', '\\'}) >= 0 )
			{
				return false;
			}
			foreach ( char c in name )
			{
				if ( Char.IsControl( c) )
				{
					return false;
				}
			}
			return true;
		}

	}

}
