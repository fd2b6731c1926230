/*
 * Data holders for the MO answer: SdtschMO keeps SdtschMO_Det items under Detalle, and
 * SdtschMO_Cab is a separate header object with the four shared header elements. Each detail is a
 * flat set of string fields, with no nested objects.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The models of a schedule file of record type MO, as the service answers them.</summary>
   public class SdtschMO : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through the parameterless constructor; the second forwards
      /// a context to GxUserType.
      /// </summary>
      public SdtschMO( ) { }
      public SdtschMO( IGxContext context ) : base(context) { }

      /// <summary>
      /// Starts as an empty list, so code iterating it on a fresh or item-less answer runs zero
      /// times.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschMO_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschMO_Det>();
   }

   /// <summary>The head of a schedule file of record type MO.</summary>
   public class SdtschMO_Cab : GxUserType
   {
      public SdtschMO_Cab( ) { }
      public SdtschMO_Cab( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: a model of the vehicle catalogue (record type MO).</summary>
   public class SdtschMO_Det : GxUserType
   {
      public SdtschMO_Det( ) { }
      public SdtschMO_Det( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      /// <summary>
      /// CustomsTariffNr and EnvCat also appear in the VI detail under the same element names.
      /// </summary>
      [XmlElement(ElementName = "CustomsTariffNr")]
      public string gxTpr_Customstariffnr { get; set; } = "";
      /// <summary>
      /// CylCap, Height, Length, Weight and Width are strings, so units and decimal separators are
      /// whatever the XML text holds; any numeric use needs its own parse.
      /// </summary>
      [XmlElement(ElementName = "CylCap")]
      public string gxTpr_Cylcap { get; set; } = "";
      [XmlElement(ElementName = "EnvCat")]
      public string gxTpr_Envcat { get; set; } = "";
      [XmlElement(ElementName = "FuelType")]
      public string gxTpr_Fueltype { get; set; } = "";
      [XmlElement(ElementName = "Height")]
      public string gxTpr_Height { get; set; } = "";
      [XmlElement(ElementName = "Length")]
      public string gxTpr_Length { get; set; } = "";
      [XmlElement(ElementName = "LkwFlag")]
      public string gxTpr_Lkwflag { get; set; } = "";
      /// <summary>
      /// ModelCode is an element that the AV, DO and VI details also carry.
      /// </summary>
      [XmlElement(ElementName = "ModelCode")]
      public string gxTpr_Modelcode { get; set; } = "";
      [XmlElement(ElementName = "ModelDesc")]
      public string gxTpr_Modeldesc { get; set; } = "";
      [XmlElement(ElementName = "ModelType")]
      public string gxTpr_Modeltype { get; set; } = "";
      [XmlElement(ElementName = "Weight")]
      public string gxTpr_Weight { get; set; } = "";
      [XmlElement(ElementName = "Width")]
      public string gxTpr_Width { get; set; } = "";
      /// <summary>
      /// This type has Chassis and ChassisDesc but no ChassisNr element, unlike the AV, DO, DS, TI
      /// and VI details.
      /// </summary>
      [XmlElement(ElementName = "Chassis")]
      public string gxTpr_Chassis { get; set; } = "";
      [XmlElement(ElementName = "ChassisDesc")]
      public string gxTpr_Chassisdesc { get; set; } = "";
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }
}
