/*
 * Plain data holders for the AV answer of the schedule service: each property carries a
 * System.Xml.Serialization element name, so XML elements map onto properties by that name.
 * SdtschAV holds the items as a list of SdtschAV_Det under the element Detalle, while SdtschAV_Cab
 * keeps the four header fields as a separate object that SdtschAV does not contain. No code here
 * parses or checks a value, so every field stays text exactly as the XML gives it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The announcements of a schedule file of record type AV, as the service answers them.</summary>
   public class SdtschAV : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor to create the object while
      /// reading; the other one hands a context to the GxUserType base.
      /// </summary>
      public SdtschAV( ) { }
      public SdtschAV( IGxContext context ) : base(context) { }

      /// <summary>
      /// Starts as an empty list, not null, so walking the items of a fresh object sees zero
      /// entries.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschAV_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschAV_Det>();
   }

   /// <summary>The head of a schedule file of record type AV.</summary>
   public class SdtschAV_Cab : GxUserType
   {
      public SdtschAV_Cab( ) { }
      public SdtschAV_Cab( IGxContext context ) : base(context) { }

      /// <summary>
      /// The "" defaults matter on output: XmlSerializer omits a null string but writes an empty
      /// element for "", so each header element stays present.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: a vehicle announcement (record type AV).</summary>
   public class SdtschAV_Det : GxUserType
   {
      public SdtschAV_Det( ) { }
      public SdtschAV_Det( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "ColorCode")]
      public string gxTpr_Colorcode { get; set; } = "";
      [XmlElement(ElementName = "ColorDesc")]
      public string gxTpr_Colordesc { get; set; } = "";
      [XmlElement(ElementName = "CommNr")]
      public string gxTpr_Commnr { get; set; } = "";
      [XmlElement(ElementName = "CommYear")]
      public string gxTpr_Commyear { get; set; } = "";
      /// <summary>
      /// CP8Date, DesiredDeliveryDate, CommYear and ProdYear are strings; an absent element leaves
      /// "", and any date or year parsing is left to the caller.
      /// </summary>
      [XmlElement(ElementName = "CP8Date")]
      public string gxTpr_Cp8date { get; set; } = "";
      [XmlElement(ElementName = "CustomerFlag")]
      public string gxTpr_Customerflag { get; set; } = "";
      [XmlElement(ElementName = "DealerNr")]
      public string gxTpr_Dealernr { get; set; } = "";
      [XmlElement(ElementName = "DealerZone")]
      public string gxTpr_Dealerzone { get; set; } = "";
      [XmlElement(ElementName = "DesiredDeliveryDate")]
      public string gxTpr_Desireddeliverydate { get; set; } = "";
      [XmlElement(ElementName = "EngineNr")]
      public string gxTpr_Enginenr { get; set; } = "";
      [XmlElement(ElementName = "ModelCode")]
      public string gxTpr_Modelcode { get; set; } = "";
      [XmlElement(ElementName = "ProdYear")]
      public string gxTpr_Prodyear { get; set; } = "";
      [XmlElement(ElementName = "RealDealerNr")]
      public string gxTpr_Realdealernr { get; set; } = "";
      [XmlElement(ElementName = "ZoneFrom")]
      public string gxTpr_Zonefrom { get; set; } = "";
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }
}
