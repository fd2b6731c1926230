/*
 * Data holders for the TI answer: SdtschTI keeps SdtschTI_Det items under Detalle, and
 * SdtschTI_Cab is a separate header object. Each detail starts with Brand, ChassisNr, CommNr and
 * CommYear, the same four leading elements as the DO, DS and VI details, followed by transport
 * fields, all of them strings.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The transports of a schedule file of record type TI, as the service answers them.</summary>
   public class SdtschTI : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer; the context one forwards to the GxUserType
      /// base.
      /// </summary>
      public SdtschTI( ) { }
      public SdtschTI( IGxContext context ) : base(context) { }

      /// <summary>
      /// An empty list from the start, so an answer with no items yields zero entries, not null.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschTI_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschTI_Det>();
   }

   /// <summary>The head of a schedule file of record type TI.</summary>
   public class SdtschTI_Cab : GxUserType
   {
      public SdtschTI_Cab( ) { }
      public SdtschTI_Cab( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: the transport of a vehicle (record type TI).</summary>
   public class SdtschTI_Det : GxUserType
   {
      public SdtschTI_Det( ) { }
      public SdtschTI_Det( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "CommNr")]
      public string gxTpr_Commnr { get; set; } = "";
      [XmlElement(ElementName = "CommYear")]
      public string gxTpr_Commyear { get; set; } = "";
      /// <summary>
      /// VesselETA and ShipmentDate are plain strings; their format is whatever the text holds, and
      /// no parsing happens here.
      /// </summary>
      [XmlElement(ElementName = "VesselETA")]
      public string gxTpr_Vesseleta { get; set; } = "";
      [XmlElement(ElementName = "ShipmentDate")]
      public string gxTpr_Shipmentdate { get; set; } = "";
      [XmlElement(ElementName = "ShipmentPlace")]
      public string gxTpr_Shipmentplace { get; set; } = "";
      [XmlElement(ElementName = "TransportNr")]
      public string gxTpr_Transportnr { get; set; } = "";
      [XmlElement(ElementName = "TransportType")]
      public string gxTpr_Transporttype { get; set; } = "";
      /// <summary>
      /// TransportWeight is text as well, so a numeric comparison needs a parse first.
      /// </summary>
      [XmlElement(ElementName = "TransportWeight")]
      public string gxTpr_Transportweight { get; set; } = "";
      [XmlElement(ElementName = "LoadingRegistration")]
      public string gxTpr_Loadingregistration { get; set; } = "";
      /// <summary>
      /// The port of destination comes as two separate elements, country and place, each a string.
      /// </summary>
      [XmlElement(ElementName = "PortOfDestCountry")]
      public string gxTpr_Portofdestcountry { get; set; } = "";
      [XmlElement(ElementName = "PortOfDestPlace")]
      public string gxTpr_Portofdestplace { get; set; } = "";
      /// <summary>
      /// Zone is a single element here, while the AV detail has DealerZone and ZoneFrom.
      /// </summary>
      [XmlElement(ElementName = "Zone")]
      public string gxTpr_Zone { get; set; } = "";
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }
}
