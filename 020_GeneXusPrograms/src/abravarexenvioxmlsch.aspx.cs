/*
 * These two routines parse an XML document made of a Head section and repeated Items into header
 * and detail objects. They then either pass them to the AV10Bravarex web service client or list
 * them locally, depending on whether AV61ParUsaWS is "S". S151 reads the AV document from text
 * already in AV115TextoXml, while S161 reads the TI document from the file named by AV29Destino.
 * Both use the shared AV118XMLReader, rebuild AV115TextoXml as result text with <BR> separators,
 * store the file name in AV36Filename and leave serialized details in AV116TextoXmlArc. Neither
 * routine clears its detail collection before adding to it.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class abravarexenvioxmlsch : GXProcedure
	{
		/// <summary>
		/// Parses the AV document held in AV115TextoXml and then clears and refills that field with
		/// result text, so the caller must load the XML into AV115TextoXml before calling.
		/// </summary>
		protected void S151( )
		{
			/* 'XML_SETAV' Routine */
			returnInSub = false;
			AV67SchAV_Cab = new SdtschAV_Cab(context);
			AV68SchAV_Det = new SdtschAV_Det(context);
			// The input text is consumed here and is blanked once parsing ends, so the result
			// lines start from an empty string.
			AV118XMLReader.OpenFromString(AV115TextoXml);
			AV118XMLReader.SetDocumentEncoding("UTF-8");
			AV118XMLReader.ReadType(1, "Head");
			AV118XMLReader.Read();
			// The four header fields are matched in this fixed order, and the reader advances only
			// on a match. A missing field is left unset, and the next expected name is then tested
			// against the same node.
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
			{
				AV67SchAV_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
			{
				AV67SchAV_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
			{
				AV67SchAV_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
			{
				AV67SchAV_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
				// The file name is also kept in AV36Filename for use outside this routine.
				AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			// One extra read steps off the last header node before item scanning begins.
			AV118XMLReader.Read();
			// Each pass builds one detail, and the loop stops at an Items node or at end of file.
			while ( ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 ) && AV118XMLReader.EOF == 0 )
			{
				// A new object per pass keeps the details already added distinct. Every field
				// starts as "---" so that absent elements can be recognized. Schcode and
				// Schdescripcion are never read from the XML, so in local mode they stay "---".
				AV68SchAV_Det = new SdtschAV_Det(context);
				AV68SchAV_Det.gxTpr_Brand = "---";
				AV68SchAV_Det.gxTpr_Chassisnr = "---";
				AV68SchAV_Det.gxTpr_Colorcode = "---";
				AV68SchAV_Det.gxTpr_Colordesc = "---";
				AV68SchAV_Det.gxTpr_Commnr = "---";
				AV68SchAV_Det.gxTpr_Commyear = "---";
				AV68SchAV_Det.gxTpr_Cp8date = "---";
				AV68SchAV_Det.gxTpr_Customerflag = "---";
				AV68SchAV_Det.gxTpr_Dealernr = "---";
				AV68SchAV_Det.gxTpr_Dealerzone = "---";
				AV68SchAV_Det.gxTpr_Desireddeliverydate = "---";
				AV68SchAV_Det.gxTpr_Enginenr = "---";
				AV68SchAV_Det.gxTpr_Modelcode = "---";
				AV68SchAV_Det.gxTpr_Prodyear = "---";
				AV68SchAV_Det.gxTpr_Zonefrom = "---";
				AV68SchAV_Det.gxTpr_Schcode = "---";
				AV68SchAV_Det.gxTpr_Schdescripcion = "---";
				if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
				{
					// Advancing one node here keeps the Item node that stopped the previous field
					// scan from being read as a field.
					AV118XMLReader.Read();
				}
				// Field nodes are read until the next Item or Items node, and unrecognized element
				// names are passed over without error.
				while ( ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 ) && ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 ) && AV118XMLReader.EOF == 0 )
				{
					// Values are trimmed and every "|" becomes "&", so "  A|B " becomes "A&B".
					AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
					AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
					{
						AV68SchAV_Det.gxTpr_Brand = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisNr") == 0 )
					{
						AV68SchAV_Det.gxTpr_Chassisnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ColorCode") == 0 )
					{
						AV68SchAV_Det.gxTpr_Colorcode = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ColorDesc") == 0 )
					{
						AV68SchAV_Det.gxTpr_Colordesc = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommNr") == 0 )
					{
						AV68SchAV_Det.gxTpr_Commnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommYear") == 0 )
					{
						AV68SchAV_Det.gxTpr_Commyear = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CP8Date") == 0 )
					{
						AV68SchAV_Det.gxTpr_Cp8date = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CustomerFlag") == 0 )
					{
						AV68SchAV_Det.gxTpr_Customerflag = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerNr") == 0 )
					{
						AV68SchAV_Det.gxTpr_Dealernr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerZone") == 0 )
					{
						AV68SchAV_Det.gxTpr_Dealerzone = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "DesiredDeliveryDate") == 0 )
					{
						AV68SchAV_Det.gxTpr_Desireddeliverydate = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "EngineNr") == 0 )
					{
						AV68SchAV_Det.gxTpr_Enginenr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ModelCode") == 0 )
					{
						AV68SchAV_Det.gxTpr_Modelcode = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ProdYear") == 0 )
					{
						AV68SchAV_Det.gxTpr_Prodyear = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ZoneFrom") == 0 )
					{
						AV68SchAV_Det.gxTpr_Zonefrom = StringUtil.Trim( AV62Paso);
					}
					AV118XMLReader.Read();
				}
				// A detail is kept only when ChassisNr was present with a non-blank value. A
				// missing ChassisNr leaves "---", and the detail is dropped without any message.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV68SchAV_Det.gxTpr_Chassisnr)) || ( StringUtil.StrCmp(AV68SchAV_Det.gxTpr_Chassisnr, "---") == 0 ) ) )
				{
					AV19cSchAV_Det.Add(AV68SchAV_Det, 0);
				}
			}
			AV118XMLReader.Close();
			AV115TextoXml = "";
			// With "S" the parsed header and details go to the web service. Any other value,
			// including blank, lists the parsed details locally.
			if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
			{
				// setav takes the forwarder before the importer, which is the reverse of the order
				// the header is read in.
				AV66SchAV = AV10Bravarex.setav(AV14codCliente, AV67SchAV_Cab.gxTpr_Forwardernr, AV67SchAV_Cab.gxTpr_Importernr, AV67SchAV_Cab.gxTpr_Recordtype, AV67SchAV_Cab.gxTpr_Filename, AV19cSchAV_Det);
				AV33Errsoap = context.GetSoapErr();
				// An error is reported when the SOAP call set a nonzero code or the service
				// location has no host. -20007 gets the unknown-location text, positive codes get
				// the SOAP message as well, and zero or other negative codes get the unknown-host
				// text; a missing host with code 0 is one example.
				if ( ( AV33Errsoap != 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) ) )
				{
					if ( AV33Errsoap == -20007 )
					{
						AV115TextoXml = AV115TextoXml+"Unknown error to set a web service, unknown location:"+StringUtil.Trim( AV53ParLocHost)+"<BR>"+context.GetSoapErrMsg();
					}
					else
					{
						if ( AV33Errsoap > 0 )
						{
							AV115TextoXml = AV115TextoXml+"Unknown error to set a web service:"+StringUtil.Trim( AV53ParLocHost)+"<BR>"+context.GetSoapErrMsg();
						}
						else
						{
							AV115TextoXml = AV115TextoXml+"Error from unknown host to set a web service:"+StringUtil.Trim( AV53ParLocHost);
						}
					}
				}
				AV68SchAV_Det = new SdtschAV_Det(context);
				AV139GXV7 = 1;
				// Response details are indexed from 1. Only those whose trimmed Schcode is "1" add
				// a line of chassis and description to the result text.
				while ( AV139GXV7 <= AV66SchAV.gxTpr_Detalle.Count )
				{
					AV68SchAV_Det = ((SdtschAV_Det)AV66SchAV.gxTpr_Detalle.Item(AV139GXV7));
					GX_msglist.addItem("DESPUES AV: "+AV68SchAV_Det.gxTpr_Schcode+" "+AV68SchAV_Det.gxTpr_Chassisnr);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV68SchAV_Det.gxTpr_Schcode), "1") == 0 )
					{
						AV115TextoXml = AV115TextoXml+StringUtil.Trim( AV68SchAV_Det.gxTpr_Chassisnr)+" "+StringUtil.Trim( AV68SchAV_Det.gxTpr_Schdescripcion)+"<BR>";
					}
					AV139GXV7 = (int)(AV139GXV7+1);
				}
				// An empty response replaces everything gathered so far, including any error text
				// from above. The new text is a fixed message plus the SOAP code right-aligned in
				// 10 characters and its message.
				if ( AV66SchAV.gxTpr_Detalle.Count == 0 )
				{
					AV115TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
					AV115TextoXml = AV115TextoXml+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+"-"+context.GetSoapErrMsg()+"<BR>";
					GX_msglist.addItem("ERROR: "+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+"-"+context.GetSoapErrMsg());
				}
				// The response details, not the parsed ones, are what get serialized into
				// AV116TextoXmlArc.
				AV116TextoXmlArc = AV66SchAV.gxTpr_Detalle.ToXml(false, true, "AV_DetCollection", "");
			}
			else
			{
				AV68SchAV_Det = new SdtschAV_Det(context);
				AV140GXV8 = 1;
				// Every accepted detail is listed here. Because Schdescripcion keeps its "---"
				// default, a chassis "ABC" yields "ABC ---<BR>".
				while ( AV140GXV8 <= AV19cSchAV_Det.Count )
				{
					AV68SchAV_Det = ((SdtschAV_Det)AV19cSchAV_Det.Item(AV140GXV8));
					GX_msglist.addItem("Local AV: "+AV68SchAV_Det.gxTpr_Schcode+" "+AV68SchAV_Det.gxTpr_Chassisnr);
					AV115TextoXml = AV115TextoXml+StringUtil.Trim( AV68SchAV_Det.gxTpr_Chassisnr)+" "+StringUtil.Trim( AV68SchAV_Det.gxTpr_Schdescripcion)+"<BR>";
					AV140GXV8 = (int)(AV140GXV8+1);
				}
				AV116TextoXmlArc = AV19cSchAV_Det.ToXml(false, true, "schAV_DetCollection", "");
			}
			// The count covers parsed, accepted details rather than the response, right-aligned in
			// 4 characters, so 12 shows as "  12".
			GX_msglist.addItem("Cantidad "+StringUtil.Str( (decimal)(AV19cSchAV_Det.Count), 4, 0));
		}

		/// <summary>
		/// Parses the TI document using the same Head and Items walk as S151. It checks more fields
		/// and writes a result line for each rejected detail.
		/// </summary>
		protected void S161( )
		{
			/* 'XML_TI' Routine */
			returnInSub = false;
			AV104SchTI_Cab = new SdtschTI_Cab(context);
			AV105SchTI_Det = new SdtschTI_Det(context);
			// Reading from a file path instead of AV115TextoXml lets that text be cleared before
			// parsing so it can collect rejection lines.
			AV118XMLReader.Open(AV29Destino);
			AV118XMLReader.SetDocumentEncoding("UTF-8");
			AV118XMLReader.ReadType(1, "Head");
			AV118XMLReader.Read();
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
			{
				AV104SchTI_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
			{
				AV104SchTI_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
			{
				AV104SchTI_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
			{
				AV104SchTI_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
				AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			AV115TextoXml = "";
			AV118XMLReader.Read();
			while ( ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 ) && AV118XMLReader.EOF == 0 )
			{
				// Every field defaults to "---", and Schcode and Schdescripcion are not read from
				// the XML.
				AV105SchTI_Det = new SdtschTI_Det(context);
				AV105SchTI_Det.gxTpr_Brand = "---";
				AV105SchTI_Det.gxTpr_Chassisnr = "---";
				AV105SchTI_Det.gxTpr_Commnr = "---";
				AV105SchTI_Det.gxTpr_Commyear = "---";
				AV105SchTI_Det.gxTpr_Vesseleta = "---";
				AV105SchTI_Det.gxTpr_Shipmentdate = "---";
				AV105SchTI_Det.gxTpr_Shipmentplace = "---";
				AV105SchTI_Det.gxTpr_Transportnr = "---";
				AV105SchTI_Det.gxTpr_Transporttype = "---";
				AV105SchTI_Det.gxTpr_Transportweight = "---";
				AV105SchTI_Det.gxTpr_Zone = "---";
				AV105SchTI_Det.gxTpr_Loadingregistration = "---";
				AV105SchTI_Det.gxTpr_Portofdestcountry = "---";
				AV105SchTI_Det.gxTpr_Portofdestplace = "---";
				AV105SchTI_Det.gxTpr_Schcode = "---";
				AV105SchTI_Det.gxTpr_Schdescripcion = "---";
				if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
				{
					AV118XMLReader.Read();
				}
				// AV44ok becomes 1 only if at least one field node was read, so an Item with no
				// fields is neither accepted nor reported.
				AV44ok = 0;
				while ( ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 ) && ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 ) && AV118XMLReader.EOF == 0 )
				{
					AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
					AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
					{
						AV105SchTI_Det.gxTpr_Brand = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisNr") == 0 )
					{
						AV105SchTI_Det.gxTpr_Chassisnr = StringUtil.Trim( AV62Paso);
						// AV65Sch_Vin holds the most recent ChassisNr, and each later item
						// overwrites it.
						AV65Sch_Vin = StringUtil.Trim( AV62Paso);
						GX_msglist.addItem("Chasis :"+StringUtil.Trim( AV62Paso));
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommNr") == 0 )
					{
						AV105SchTI_Det.gxTpr_Commnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommYear") == 0 )
					{
						AV105SchTI_Det.gxTpr_Commyear = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "VesselETA") == 0 )
					{
						AV105SchTI_Det.gxTpr_Vesseleta = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ShipmentDate") == 0 )
					{
						AV105SchTI_Det.gxTpr_Shipmentdate = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ShipmentPlace") == 0 )
					{
						AV105SchTI_Det.gxTpr_Shipmentplace = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "TransportNr") == 0 )
					{
						AV105SchTI_Det.gxTpr_Transportnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "TransportType") == 0 )
					{
						AV105SchTI_Det.gxTpr_Transporttype = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "TransportWeight") == 0 )
					{
						AV105SchTI_Det.gxTpr_Transportweight = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "LoadingRegistration") == 0 )
					{
						AV105SchTI_Det.gxTpr_Loadingregistration = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "PortOfDestCountry") == 0 )
					{
						AV105SchTI_Det.gxTpr_Portofdestcountry = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "PortOfDestPlace") == 0 )
					{
						AV105SchTI_Det.gxTpr_Portofdestplace = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "Zone") == 0 )
					{
						// Zone is stored from the value that was already trimmed above.
						AV105SchTI_Det.gxTpr_Zone = AV62Paso;
					}
					AV118XMLReader.Read();
					AV44ok = 1;
				}
				if ( AV44ok == 1 )
				{
					// A detail needs a real ChassisNr and non-blank VesselETA,
					// LoadingRegistration, PortOfDestCountry and PortOfDestPlace. Because those
					// fields start as "---", only an element present with an empty value fails
					// this check, while an absent element keeps "---" and passes.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV105SchTI_Det.gxTpr_Chassisnr)) || ( StringUtil.StrCmp(AV105SchTI_Det.gxTpr_Chassisnr, "---") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV105SchTI_Det.gxTpr_Vesseleta)) || String.IsNullOrEmpty(StringUtil.RTrim( AV105SchTI_Det.gxTpr_Loadingregistration)) || String.IsNullOrEmpty(StringUtil.RTrim( AV105SchTI_Det.gxTpr_Portofdestcountry)) || String.IsNullOrEmpty(StringUtil.RTrim( AV105SchTI_Det.gxTpr_Portofdestplace)) ) )
					{
						AV27cSchTI_Det.Add(AV105SchTI_Det, 0);
					}
					else
					{
						// The rejection line names the chassis, which reads "---" when ChassisNr
						// was absent.
						AV115TextoXml = AV115TextoXml+StringUtil.Trim( AV105SchTI_Det.gxTpr_Chassisnr)+" Sin Valores en VesselETA o LoadingRegistration o PortOfDestCountry o PortOfDestPlace"+"<BR>";
					}
				}
			}
			AV118XMLReader.Close();
			if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
			{
				// setti takes the record type first, then importer, forwarder and file name, which
				// differs from the order setav uses.
				AV103SchTI = AV10Bravarex.setti(AV14codCliente, AV104SchTI_Cab.gxTpr_Recordtype, AV104SchTI_Cab.gxTpr_Importernr, AV104SchTI_Cab.gxTpr_Forwardernr, AV104SchTI_Cab.gxTpr_Filename, AV27cSchTI_Det);
				AV33Errsoap = context.GetSoapErr();
				// Errors are classified the same way as in S151, and the messages are appended
				// after any rejection lines.
				if ( ( AV33Errsoap != 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) ) )
				{
					if ( AV33Errsoap == -20007 )
					{
						AV115TextoXml = AV115TextoXml+"Unknown error to set a web service, unknown location:"+StringUtil.Trim( AV53ParLocHost)+"<BR>"+context.GetSoapErrMsg();
					}
					else
					{
						if ( AV33Errsoap > 0 )
						{
							AV115TextoXml = AV115TextoXml+"Unknown error to set a web service:"+StringUtil.Trim( AV53ParLocHost)+"<BR>"+context.GetSoapErrMsg();
						}
						else
						{
							AV115TextoXml = AV115TextoXml+"Error from unknown host to set a web service:"+StringUtil.Trim( AV53ParLocHost);
						}
					}
				}
				AV105SchTI_Det = new SdtschTI_Det(context);
				AV141GXV9 = 1;
				// Only details whose trimmed Schcode is "1" are echoed, and they follow any
				// rejection and error lines.
				while ( AV141GXV9 <= AV103SchTI.gxTpr_Detalle.Count )
				{
					AV105SchTI_Det = ((SdtschTI_Det)AV103SchTI.gxTpr_Detalle.Item(AV141GXV9));
					GX_msglist.addItem("DESPUES TI: "+AV105SchTI_Det.gxTpr_Schcode+" "+AV105SchTI_Det.gxTpr_Chassisnr);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV105SchTI_Det.gxTpr_Schcode), "1") == 0 )
					{
						AV115TextoXml = AV115TextoXml+StringUtil.Trim( AV105SchTI_Det.gxTpr_Chassisnr)+" "+StringUtil.Trim( AV105SchTI_Det.gxTpr_Schdescripcion)+"<BR>";
					}
					AV141GXV9 = (int)(AV141GXV9+1);
				}
				// An empty response discards the rejection and error lines collected so far and
				// puts the fixed message and SOAP code in their place.
				if ( AV103SchTI.gxTpr_Detalle.Count == 0 )
				{
					AV115TextoXml = "No se proceso Respuesta por parte de Privotro<BR>";
					AV115TextoXml = AV115TextoXml+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+"-"+context.GetSoapErrMsg()+"<BR>";
					GX_msglist.addItem("ERROR: "+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+"-"+context.GetSoapErrMsg());
				}
				AV116TextoXmlArc = AV103SchTI.gxTpr_Detalle.ToXml(false, true, "TI_DetCollection", "");
			}
			else
			{
				AV105SchTI_Det = new SdtschTI_Det(context);
				AV142GXV10 = 1;
				// Local mode lists every accepted detail after the rejection lines, each ending in
				// its "---" description.
				while ( AV142GXV10 <= AV27cSchTI_Det.Count )
				{
					AV105SchTI_Det = ((SdtschTI_Det)AV27cSchTI_Det.Item(AV142GXV10));
					GX_msglist.addItem("Local TI: "+AV105SchTI_Det.gxTpr_Schcode+" "+AV105SchTI_Det.gxTpr_Chassisnr);
					AV115TextoXml = AV115TextoXml+StringUtil.Trim( AV105SchTI_Det.gxTpr_Chassisnr)+" "+StringUtil.Trim( AV105SchTI_Det.gxTpr_Schdescripcion)+"<BR>";
					AV142GXV10 = (int)(AV142GXV10+1);
				}
				AV116TextoXmlArc = AV27cSchTI_Det.ToXml(false, true, "schTI_DetCollection", "");
			}
			// This counts accepted parsed details only, so rejected ones are not included.
			GX_msglist.addItem("Cantidad "+StringUtil.Str( (decimal)(AV27cSchTI_Det.Count), 4, 0));
		}

	}

}
