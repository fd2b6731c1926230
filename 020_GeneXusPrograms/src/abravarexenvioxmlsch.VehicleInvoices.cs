/*
 * Parses vehicle-invoice XML held in AV115TextoXml into a header object and a collection of detail
 * entries. Then, depending on AV61ParUsaWS, it either sends them through the setvi call on
 * AV10Bravarex or lists them locally. The reader only moves forward: first the header fields, then
 * one detail per group of child elements, until it reaches an "Items" node or the end of the
 * document. After parsing, AV115TextoXml is cleared and reused as result text separated by "<BR>",
 * and AV116TextoXmlArc receives XML of either the service's response details or the local
 * collection.
 */
using System;
using System.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
namespace GeneXus.Programs
{
	public partial class abravarexenvioxmlsch : GXProcedure
	{
		protected void S171( )
		{
			/* 'LECTURA XML' Routine */
			returnInSub = false;
			// Fresh header and detail objects are created, but AV28cSchVI_Det is not cleared, so
			// any entries it already holds stay and new ones are appended after them.
			AV107SchVI_Cab = new SdtschVI_Cab(context);
			AV108SchVI_Det = new SdtschVI_Det(context);
			AV118XMLReader.OpenFromString(AV115TextoXml);
			AV118XMLReader.SetDocumentEncoding("UTF-8");
			// After positioning on "Head", the four header fields are matched in a fixed order.
			// Each is consumed only if the current node has exactly that name, so a missing or
			// out-of-order field is skipped and left unset.
			AV118XMLReader.ReadType(1, "Head");
			AV118XMLReader.Read();
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
			{
				AV107SchVI_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
			{
				AV107SchVI_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
			{
				AV107SchVI_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
			{
				AV107SchVI_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
				// The file name is stored twice: on the header object and in AV36Filename.
				AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			// One more Read steps past the node that follows the header fields before detail
			// parsing begins.
			AV118XMLReader.Read();
			while ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
			{
				// Each pass starts a new entry filled with placeholders: "---" for text fields and
				// "0" for the three customer price fields. An element missing from the XML
				// therefore leaves the placeholder, while Enginecodes and Commercialyear get no
				// default at all.
				AV108SchVI_Det = new SdtschVI_Det(context);
				AV108SchVI_Det.gxTpr_Brand = "---";
				AV108SchVI_Det.gxTpr_Chassisnr = "---";
				AV108SchVI_Det.gxTpr_Commnr = "---";
				AV108SchVI_Det.gxTpr_Commyear = "---";
				AV108SchVI_Det.gxTpr_Colorcode = "---";
				AV108SchVI_Det.gxTpr_Colordesc = "---";
				AV108SchVI_Det.gxTpr_Currency = "---";
				AV108SchVI_Det.gxTpr_Customergrossprice = "0";
				AV108SchVI_Det.gxTpr_Customernetprice = "0";
				AV108SchVI_Det.gxTpr_Customervat = "0";
				AV108SchVI_Det.gxTpr_Customstariffnr = "---";
				AV108SchVI_Det.gxTpr_Enginenr = "---";
				AV108SchVI_Det.gxTpr_Envcat = "---";
				AV108SchVI_Det.gxTpr_Factinvdate = "---";
				AV108SchVI_Det.gxTpr_Factinvnr = "---";
				AV108SchVI_Det.gxTpr_Invpricecargo = "---";
				AV108SchVI_Det.gxTpr_Invpricevehicle = "---";
				AV108SchVI_Det.gxTpr_Invweight = "---";
				AV108SchVI_Det.gxTpr_Modelcode = "---";
				AV108SchVI_Det.gxTpr_Origincountry = "---";
				AV108SchVI_Det.gxTpr_Prodyear = "---";
				AV108SchVI_Det.gxTpr_Vatpr = "---";
				AV108SchVI_Det.gxTpr_Schcode = "---";
				AV108SchVI_Det.gxTpr_Schdescripcion = "---";
				// The outer loop ends when the reader lands on "Items". If the document never
				// reaches a node of that name, the loops stop at the end of the document.
				if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
				{
					AV118XMLReader.Read();
				}
				// Consumes the child elements of one item until the next "Item" marker, the
				// "Items" node or the end of the document. Each value is trimmed and every "|"
				// becomes "&", e.g. "A|B" is stored as "A&B".
				while ( StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0 && StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
				{
					AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
					AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
					// Element names are compared case-sensitively, except EngineCodes and
					// CommercialYear, which are compared in upper case. InvPriceTransport is
					// stored in Invpricecargo. No element sets Schcode or Schdescripcion, so
					// parsed entries keep "---" there.
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
					{
						AV108SchVI_Det.gxTpr_Brand = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisNr") == 0 )
					{
						AV108SchVI_Det.gxTpr_Chassisnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommNr") == 0 )
					{
						AV108SchVI_Det.gxTpr_Commnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommYear") == 0 )
					{
						AV108SchVI_Det.gxTpr_Commyear = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ColorCode") == 0 )
					{
						AV108SchVI_Det.gxTpr_Colorcode = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ColorDesc") == 0 )
					{
						AV108SchVI_Det.gxTpr_Colordesc = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "Currency") == 0 )
					{
						AV108SchVI_Det.gxTpr_Currency = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CustomsTariffNr") == 0 )
					{
						AV108SchVI_Det.gxTpr_Customstariffnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CustomerGrossPrice") == 0 )
					{
						AV108SchVI_Det.gxTpr_Customergrossprice = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CustomerNetPrice") == 0 )
					{
						AV108SchVI_Det.gxTpr_Customernetprice = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CustomerVAT") == 0 )
					{
						AV108SchVI_Det.gxTpr_Customervat = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "EngineNr") == 0 )
					{
						AV108SchVI_Det.gxTpr_Enginenr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "EnvCat") == 0 )
					{
						AV108SchVI_Det.gxTpr_Envcat = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "FactInvDate") == 0 )
					{
						AV108SchVI_Det.gxTpr_Factinvdate = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "FactInvNr") == 0 )
					{
						AV108SchVI_Det.gxTpr_Factinvnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvPriceTransport") == 0 )
					{
						AV108SchVI_Det.gxTpr_Invpricecargo = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvPriceVehicle") == 0 )
					{
						AV108SchVI_Det.gxTpr_Invpricevehicle = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "InvWeight") == 0 )
					{
						AV108SchVI_Det.gxTpr_Invweight = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ModelCode") == 0 )
					{
						AV108SchVI_Det.gxTpr_Modelcode = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "OriginCountry") == 0 )
					{
						AV108SchVI_Det.gxTpr_Origincountry = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ProdYear") == 0 )
					{
						AV108SchVI_Det.gxTpr_Prodyear = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "VATPr") == 0 )
					{
						AV108SchVI_Det.gxTpr_Vatpr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV118XMLReader.Name), StringUtil.Upper( "EngineCodes")) == 0 )
					{
						AV108SchVI_Det.gxTpr_Enginecodes = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(StringUtil.Upper( AV118XMLReader.Name), StringUtil.Upper( "CommercialYear")) == 0 )
					{
						AV108SchVI_Det.gxTpr_Commercialyear = StringUtil.Trim( AV62Paso);
					}
					AV118XMLReader.Read();
				}
				// An entry is kept only if a chassis number was actually supplied. For example, an
				// item group without ChassisNr, or with a blank one, still has "---" or empty here
				// and is dropped.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV108SchVI_Det.gxTpr_Chassisnr))) || ( StringUtil.StrCmp(AV108SchVI_Det.gxTpr_Chassisnr, "---") == 0 ) ) )
				{
					AV28cSchVI_Det.Add(AV108SchVI_Det, 0);
				}
			}
			AV118XMLReader.Close();
			// From this point AV115TextoXml holds the result messages, not the input XML.
			AV115TextoXml = "";
			if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
			{
				// Client code, the header fields and the whole collected list go in a single call,
				// and the reply lands in AV106SchVI.
				AV106SchVI = AV10Bravarex.setvi( AV14codCliente, AV107SchVI_Cab.gxTpr_Recordtype, AV107SchVI_Cab.gxTpr_Importernr, AV107SchVI_Cab.gxTpr_Forwardernr, AV107SchVI_Cab.gxTpr_Filename, AV28cSchVI_Det);
				AV33Errsoap = (int)(context.GetSoapErr());
				// The error branch runs when the SOAP error is nonzero or the location host is
				// empty. Code -20007 and other positive codes append the configured host and the
				// SOAP message; negative codes or an empty host append only the host. Processing
				// continues afterwards.
				if ( ( AV33Errsoap != 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host)) ) )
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
				AV108SchVI_Det = new SdtschVI_Det(context);
				AV143GXV11 = 1;
				while ( AV143GXV11 <= AV106SchVI.gxTpr_Detalle.Count )
				{
					AV108SchVI_Det = ((SdtschVI_Det)AV106SchVI.gxTpr_Detalle.Item(AV143GXV11));
					GX_msglist.addItem("DESPUES VI: " + AV108SchVI_Det.gxTpr_Schcode + " " + AV108SchVI_Det.gxTpr_Chassisnr);
					// Only response details whose trimmed Schcode is "1" are written out, as
					// chassis number then description.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV108SchVI_Det.gxTpr_Schcode), "1") == 0 )
					{
						AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV108SchVI_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV108SchVI_Det.gxTpr_Schdescripcion) + "<BR>";
					}
					AV143GXV11 = (int)(AV143GXV11+1);
				}
				// An empty response replaces the text outright rather than appending to it, so
				// earlier error text is lost. The replacement is a fixed notice plus the SOAP
				// error code right-aligned in 10 characters and the error message.
				if ( AV106SchVI.gxTpr_Detalle.Count == 0 )
				{
					AV115TextoXml = "No se proceso Respuesta por parte de Agencia Ejemplo<BR>";
					AV115TextoXml = AV115TextoXml + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg() + "<BR>";
					GX_msglist.addItem("ERROR: " + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg());
				}
				// Response details are serialized under the root name "VI_DetCollection", while
				// the local branch uses "schVI_DetCollection".
				AV116TextoXmlArc = AV106SchVI.gxTpr_Detalle.ToXml(false, true, "VI_DetCollection", "");
			}
			else
			{
				// Without the service, no call is made, and every collected entry is listed
				// whatever its Schcode.
				AV108SchVI_Det = new SdtschVI_Det(context);
				AV144GXV12 = 1;
				while ( AV144GXV12 <= AV28cSchVI_Det.Count )
				{
					AV108SchVI_Det = ((SdtschVI_Det)AV28cSchVI_Det.Item(AV144GXV12));
					GX_msglist.addItem("Local VI: " + AV108SchVI_Det.gxTpr_Schcode + " " + AV108SchVI_Det.gxTpr_Chassisnr);
					AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV108SchVI_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV108SchVI_Det.gxTpr_Schdescripcion) + "<BR>";
					AV144GXV12 = (int)(AV144GXV12+1);
				}
				AV116TextoXmlArc = AV28cSchVI_Det.ToXml(false, true, "schVI_DetCollection", "");
			}
			// The reported count is of the locally collected entries, not of the response,
			// formatted to a width of 4.
			GX_msglist.addItem("Cantidad " + StringUtil.Str( (decimal)(AV28cSchVI_Det.Count), 4, 0));
		}

	}

}
