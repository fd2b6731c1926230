/*
 * Parses a delivery-order XML file with a forward-only reader into a header object and a
 * collection of vehicle details, then either submits them through a web service call or builds a
 * local listing. Header fields are read in a fixed order. Each detail starts filled with "---"
 * placeholders, which matching child elements overwrite, and inner loops consume the nested
 * DealerFrom, DealerTo and Activities blocks. S191 runs per detail when a dealer code or owner
 * number was found, and a set returnInSub flag ends the routine at once. Results build up as text
 * lines joined by <BR> in AV115TextoXml, with an XML serialization in AV116TextoXmlArc.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class abravarexenvioxmlsch : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Reads the delivery-order file named by AV29Destino into a header (AV79SchDO_Cab) and one
		/// detail per vehicle in AV22cSchDO_Det, then either sends them through AV10Bravarex.setdo
		/// or lists them locally, leaving the result text in AV115TextoXml and an XML copy in
		/// AV116TextoXmlArc.
		/// </summary>
		protected void S181( )
		{
			/* 'LEER XML' Routine */
			returnInSub = false;
			// The header and working detail are recreated on every call, but this routine only
			// appends to AV22cSchDO_Det and never clears it.
			AV79SchDO_Cab = new SdtschDO_Cab(context);
			AV80SchDO_Det = new SdtschDO_Det(context);
			AV118XMLReader.Open(AV29Destino);
			AV118XMLReader.SetDocumentEncoding("UTF-8");
			// Advances to the element node named Head; the Read that follows moves onto its first
			// child, where the header checks start.
			AV118XMLReader.ReadType(1, "Head");
			AV118XMLReader.Read();
			// Each header check consumes its element only when the name matches. A missing or
			// reordered element leaves that field unset, and the next checks see the same node.
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ImporterNr") == 0 )
			{
				AV79SchDO_Cab.gxTpr_Importernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderNr") == 0 )
			{
				AV79SchDO_Cab.gxTpr_Forwardernr = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "RecordType") == 0 )
			{
				AV79SchDO_Cab.gxTpr_Recordtype = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			if ( StringUtil.StrCmp(AV118XMLReader.Name, "Filename") == 0 )
			{
				AV79SchDO_Cab.gxTpr_Filename = StringUtil.Trim( AV118XMLReader.Value);
				AV36Filename = StringUtil.Trim( AV118XMLReader.Value);
				AV118XMLReader.Read();
			}
			// One more Read skips the node that follows the header fields before detail parsing
			// begins.
			AV118XMLReader.Read();
			// Each pass builds one detail and stops once the reader sits on a node named Items or
			// reaches end of file.
			while ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 && AV118XMLReader.EOF == 0 )
			{
				// A new object per pass keeps each collected detail distinct. Every field is
				// preset to "---" so elements absent from the item show a placeholder instead of
				// being empty.
				AV80SchDO_Det = new SdtschDO_Det(context);
				AV80SchDO_Det.gxTpr_Brand = "---";
				AV80SchDO_Det.gxTpr_Chassisnr = "---";
				AV80SchDO_Det.gxTpr_Commnr = "---";
				AV80SchDO_Det.gxTpr_Commyear = "---";
				AV80SchDO_Det.gxTpr_Customerflag = "---";
				AV80SchDO_Det.gxTpr_Ordernr = "---";
				AV80SchDO_Det.gxTpr_Dealerownernr = "---";
				AV80SchDO_Det.gxTpr_Realdealernr = "---";
				AV80SchDO_Det.gxTpr_Desireddeliverydate = "---";
				AV80SchDO_Det.gxTpr_Modelcode = "---";
				AV80SchDO_Det.gxTpr_Colorcode = "---";
				AV80SchDO_Det.gxTpr_Colordesc = "---";
				// Both dealer codes start from the same fixed code, which only a non-blank
				// DealerCode element replaces.
				AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Dealercode = "0076245828";
				AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Country = "---";
				AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Name = "---";
				AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Name2 = "---";
				AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Street = "---";
				AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Town = "---";
				AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Zip = "---";
				AV80SchDO_Det.gxTpr_Dealerownernr = "---";
				AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Country = "---";
				AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Name = "---";
				AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Name2 = "---";
				AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Dealercode = "0076245828";
				AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Street = "---";
				AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Town = "---";
				AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Zip = "---";
				AV80SchDO_Det.gxTpr_Desireddeliverydate = "---";
				AV80SchDO_Det.gxTpr_Detectflag = "---";
				AV80SchDO_Det.gxTpr_Forwarderkey = "---";
				AV80SchDO_Det.gxTpr_Ordernr = "---";
				AV80SchDO_Det.gxTpr_Orderremark = "---";
				AV80SchDO_Det.gxTpr_Schcode = "---";
				AV80SchDO_Det.gxTpr_Schdescripcion = "---";
				if ( StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0 )
				{
					AV118XMLReader.Read();
				}
				// These two are reset for each item so a code from the previous vehicle cannot
				// decide whether S191 runs for this one.
				AV63DealerCode = "";
				AV64DealerOwnerNr = "";
				// Reads the item's child nodes until the next node named Item, a node named Items,
				// or end of file. Each node's value is trimmed and has "|" replaced by "&" before
				// any name check, so "A|B" is stored as "A&B".
				while ( (StringUtil.StrCmp(AV118XMLReader.Name, "Item") != 0) && (StringUtil.StrCmp(AV118XMLReader.Name, "Items") != 0) && AV118XMLReader.EOF == 0 )
				{
					AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
					AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "Brand") == 0 )
					{
						AV80SchDO_Det.gxTpr_Brand = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ChassisNr") == 0 )
					{
						AV80SchDO_Det.gxTpr_Chassisnr = StringUtil.Trim( AV62Paso);
						// The chassis number is also kept in AV65Sch_Vin, which ends up holding
						// the last value read.
						AV65Sch_Vin = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommNr") == 0 )
					{
						AV80SchDO_Det.gxTpr_Commnr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CommYear") == 0 )
					{
						AV80SchDO_Det.gxTpr_Commyear = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "CustomerFlag") == 0 )
					{
						AV80SchDO_Det.gxTpr_Customerflag = StringUtil.Trim( AV62Paso);
					}
					// Consumes the DealerFrom block until a node named DealerFrom or DealerTo. The
					// Read is skipped on DealerFrom, so the loop exits sitting on that node and
					// the Read at the end of the item loop moves past it.
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerFrom") == 0 )
					{
						AV118XMLReader.Read();
						while ( (StringUtil.StrCmp(AV118XMLReader.Name, "DealerFrom") != 0) && (StringUtil.StrCmp(AV118XMLReader.Name, "DealerTo") != 0) && AV118XMLReader.EOF == 0 )
						{
							AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
							AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Country") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Country = StringUtil.Trim( AV62Paso);
							}
							// A blank DealerCode is ignored, so the preset code stays in place.
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerCode") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV62Paso))))
							{
								AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Dealercode = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Name") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Name = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Name2") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Name2 = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Street") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Street = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Town") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Town = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "ZIP") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerfrom.gxTpr_Zip = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerFrom") != 0 )
							{
								AV118XMLReader.Read();
							}
						}
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerOwnerNr") == 0 )
					{
						AV80SchDO_Det.gxTpr_Dealerownernr = StringUtil.Trim( AV62Paso);
						// The owner number is kept separately as the fallback dealer code for
						// S191.
						AV64DealerOwnerNr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "RealDealerNr") == 0 )
					{
						AV80SchDO_Det.gxTpr_Realdealernr = StringUtil.Trim( AV62Paso);
					}
					// Consumes the DealerTo block until a node named DealerTo or DetectFlag. The
					// Read at the loop's end always runs, so the terminating node is left for the
					// item loop's Read to skip.
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerTo") == 0 )
					{
						AV118XMLReader.Read();
						while ( (StringUtil.StrCmp(AV118XMLReader.Name, "DealerTo") != 0) && (StringUtil.StrCmp(AV118XMLReader.Name, "DetectFlag") != 0) && AV118XMLReader.EOF == 0 )
						{
							AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
							AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Country") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Country = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Name") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Name = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Name2") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Name2 = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "DealerCode") == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV62Paso))))
							{
								AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Dealercode = StringUtil.Trim( AV62Paso);
								// A non-blank DealerTo code is also kept in AV63DealerCode, which
								// takes priority over the owner number when S191 is prepared.
								AV63DealerCode = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Street") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Street = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Town") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Town = StringUtil.Trim( AV62Paso);
							}
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "ZIP") == 0 )
							{
								AV80SchDO_Det.gxTpr_Dealerto.gxTpr_Zip = StringUtil.Trim( AV62Paso);
							}
							AV118XMLReader.Read();
						}
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "DesiredDeliveryDate") == 0 )
					{
						AV80SchDO_Det.gxTpr_Desireddeliverydate = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ModelCode") == 0 )
					{
						AV80SchDO_Det.gxTpr_Modelcode = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ForwarderKey") == 0 )
					{
						AV80SchDO_Det.gxTpr_Forwarderkey = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "OrderNr") == 0 )
					{
						AV80SchDO_Det.gxTpr_Ordernr = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ColorCode") == 0 )
					{
						AV80SchDO_Det.gxTpr_Colorcode = StringUtil.Trim( AV62Paso);
					}
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "ColorDesc") == 0 )
					{
						AV80SchDO_Det.gxTpr_Colordesc = StringUtil.Trim( AV62Paso);
					}
					// Any earlier activities on this detail are cleared first. Each Activity block
					// then yields one new activity built from ActCode and CostHolder.
					if ( StringUtil.StrCmp(AV118XMLReader.Name, "Activities") == 0 )
					{
						((GeneXus.Utils.GXBaseList<SdtschDO_Activities>)(AV80SchDO_Det.gxTpr_Activities)).Clear();
						AV118XMLReader.Read();
						while ( StringUtil.StrCmp(AV118XMLReader.Name, "Activities") != 0 && AV118XMLReader.EOF == 0 )
						{
							AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
							AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
							if ( StringUtil.StrCmp(AV118XMLReader.Name, "Activity") == 0 )
							{
								AV118XMLReader.Read();
								AV78SchDO_Activities = new SdtschDO_Activities(context);
								// Stops on the next node named Activity. The activity is added
								// even if neither field was found, in which case its fields keep
								// whatever defaults the new object has.
								while ( StringUtil.StrCmp(AV118XMLReader.Name, "Activity") != 0 && AV118XMLReader.EOF == 0 )
								{
									AV62Paso = StringUtil.Trim( AV118XMLReader.Value);
									AV62Paso = StringUtil.StringReplace( AV62Paso, "|", "&");
									if ( StringUtil.StrCmp(AV118XMLReader.Name, "ActCode") == 0 )
									{
										AV78SchDO_Activities.gxTpr_Activity.gxTpr_Actcode = StringUtil.Trim( AV62Paso);
									}
									if ( StringUtil.StrCmp(AV118XMLReader.Name, "CostHolder") == 0 )
									{
										AV78SchDO_Activities.gxTpr_Activity.gxTpr_Costholder = StringUtil.Trim( AV62Paso);
									}
									AV118XMLReader.Read();
								}
								AV80SchDO_Det.gxTpr_Activities.Add(AV78SchDO_Activities, 0);
							}
							AV118XMLReader.Read();
						}
					}
					// This Read advances the item loop by one node after each child, including
					// after an inner block has stopped on its terminating node.
					AV118XMLReader.Read();
				}
				// S191 runs only when a DealerTo code or an owner number was found. For example, a
				// blank DealerTo code with owner number "123" sets AV63DealerCode to "123" before
				// the call.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64DealerOwnerNr)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV63DealerCode)) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV63DealerCode)) )
					{
						AV63DealerCode = AV64DealerOwnerNr;
					}
					S191( );
					if ( returnInSub )
					{
						return;
					}
				}
				// Only details whose chassis number was actually read are collected. An item with
				// no ChassisNr keeps "---" and is dropped without a message.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80SchDO_Det.gxTpr_Chassisnr)) && StringUtil.StrCmp(AV80SchDO_Det.gxTpr_Chassisnr, "---") != 0 )
				{
					AV22cSchDO_Det.Add(AV80SchDO_Det, 0);
				}
				GX_msglist.addItem( "EN CICLO DOWHILE");
			}
			AV118XMLReader.Close();
			AV115TextoXml = "";
			// A parameter value of "S" sends the details through the web service; any other value
			// only lists them locally.
			if ( StringUtil.StrCmp(AV61ParUsaWS, "S") == 0 )
			{
				AV11SchDO = AV10Bravarex.setdo(AV14codCliente, AV79SchDO_Cab.gxTpr_Recordtype, AV79SchDO_Cab.gxTpr_Importernr, AV79SchDO_Cab.gxTpr_Forwardernr, AV79SchDO_Cab.gxTpr_Filename, AV22cSchDO_Det);
				// The SOAP error is read right after the call. A blank location host also produces
				// error text, even when the error code is 0. In that case neither -20007 nor a
				// positive code matches, so the "unknown host" message is used.
				AV33Errsoap = context.GetSoapErr();
				if ( (AV33Errsoap != 0) || (String.IsNullOrEmpty(StringUtil.RTrim( AV39location.Host))) )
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
				// The response details are walked with a 1-based index. Only those whose trimmed
				// Schcode is "1" add a chassis and description line to the result text.
				AV80SchDO_Det = new SdtschDO_Det(context);
				AV145GXV13 = 1;
				while ( AV145GXV13 <= ((System.Collections.Generic.List<SdtschDO_Det>)(AV11SchDO.gxTpr_Detalle)).Count )
				{
					AV80SchDO_Det = ((SdtschDO_Det)((SdtschDO_Det)AV11SchDO.gxTpr_Detalle.Item(AV145GXV13)));
					GX_msglist.addItem( "DESPUES DO: "+AV80SchDO_Det.gxTpr_Schcode+" "+AV80SchDO_Det.gxTpr_Chassisnr);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV80SchDO_Det.gxTpr_Schcode), "1") == 0 )
					{
						AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV80SchDO_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV80SchDO_Det.gxTpr_Schdescripcion) + "<BR>";
					}
					AV145GXV13 = (int)(AV145GXV13+1);
				}
				// An empty response list replaces, rather than appends to, any text built so far.
				// The new text gives a fixed message plus the current SOAP error number and
				// message.
				if ( ((System.Collections.Generic.List<SdtschDO_Det>)(AV11SchDO.gxTpr_Detalle)).Count == 0 )
				{
					AV115TextoXml = "No se proceso Respuesta por parte de Transportes Ejemplo<BR>";
					// The error code is formatted as a number of width 10 with no decimals,
					// followed by the error message.
					AV115TextoXml = AV115TextoXml + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + "-" + context.GetSoapErrMsg() + "<BR>";
					GX_msglist.addItem( "ERROR: "+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+"-"+context.GetSoapErrMsg());
				}
				// The XML copy on this path comes from the response details, under the root name
				// DO_DetCollection.
				AV116TextoXmlArc = AV11SchDO.gxTpr_Detalle.ToXml(false, true, "DO_DetCollection", "");
			}
			else
			{
				AV80SchDO_Det = new SdtschDO_Det(context);
				AV146GXV14 = 1;
				// Without the web service, every collected detail is listed with its chassis
				// number and description, whatever its Schcode.
				while ( AV146GXV14 <= ((System.Collections.Generic.List<SdtschDO_Det>)(AV22cSchDO_Det)).Count )
				{
					AV80SchDO_Det = ((SdtschDO_Det)((SdtschDO_Det)AV22cSchDO_Det.Item(AV146GXV14)));
					GX_msglist.addItem( "Local DO: "+AV80SchDO_Det.gxTpr_Schcode+" "+AV80SchDO_Det.gxTpr_Chassisnr);
					AV115TextoXml = AV115TextoXml + StringUtil.Trim( AV80SchDO_Det.gxTpr_Chassisnr) + " " + StringUtil.Trim( AV80SchDO_Det.gxTpr_Schdescripcion) + "<BR>";
					AV146GXV14 = (int)(AV146GXV14+1);
				}
				// The local XML copy uses the root name schDO_DetCollection, so it differs from
				// the web service path's output.
				AV116TextoXmlArc = AV22cSchDO_Det.ToXml(false, true, "schDO_DetCollection", "");
			}
			// Both paths log the number of details collected from the file, formatted to width 4.
			// This is not the size of the web service response.
			GX_msglist.addItem( "Cantidad "+StringUtil.Str( (decimal)(((System.Collections.Generic.List<SdtschDO_Det>)(AV22cSchDO_Det)).Count), 4, 0));
		}

	}

}
