/*
 * Data holders for the VI answer, the detail type with the most fields: SdtschVI keeps
 * SdtschVI_Det items under Detalle, and SdtschVI_Cab is a separate header object. All 26 detail
 * fields are strings, prices included, so these classes carry values without checking or
 * converting them.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The invoices of a schedule file of record type VI, as the service answers them.</summary>
   public class SdtschVI : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses the parameterless constructor; the context constructor forwards to
      /// GxUserType.
      /// </summary>
      public SdtschVI( ) { }
      public SdtschVI( IGxContext context ) : base(context) { }

      /// <summary>
      /// The list exists from construction, so a VI answer without items leaves it empty rather
      /// than null.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschVI_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschVI_Det>();
   }

   /// <summary>The head of a schedule file of record type VI.</summary>
   public class SdtschVI_Cab : GxUserType
   {
      public SdtschVI_Cab( ) { }
      public SdtschVI_Cab( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: the invoice of a vehicle (record type VI).</summary>
   public class SdtschVI_Det : GxUserType
   {
      public SdtschVI_Det( ) { }
      public SdtschVI_Det( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "CommNr")]
      public string gxTpr_Commnr { get; set; } = "";
      [XmlElement(ElementName = "CommYear")]
      public string gxTpr_Commyear { get; set; } = "";
      /// <summary>
      /// ColorCode and ColorDesc arrive together here, as in the AV and DO details.
      /// </summary>
      [XmlElement(ElementName = "ColorCode")]
      public string gxTpr_Colorcode { get; set; } = "";
      [XmlElement(ElementName = "ColorDesc")]
      public string gxTpr_Colordesc { get; set; } = "";
      /// <summary>
      /// Currency is a separate string beside the price elements; nothing here ties a price to it,
      /// so code that adds or compares prices has to read it too.
      /// </summary>
      [XmlElement(ElementName = "Currency")]
      public string gxTpr_Currency { get; set; } = "";
      [XmlElement(ElementName = "CustomsTariffNr")]
      public string gxTpr_Customstariffnr { get; set; } = "";
      /// <summary>
      /// CustomerGrossPrice, CustomerNetPrice and CustomerVAT are text; the decimal separator is
      /// whatever the XML holds, so a parse must use the matching culture.
      /// </summary>
      [XmlElement(ElementName = "CustomerGrossPrice")]
      public string gxTpr_Customergrossprice { get; set; } = "";
      [XmlElement(ElementName = "CustomerNetPrice")]
      public string gxTpr_Customernetprice { get; set; } = "";
      [XmlElement(ElementName = "CustomerVAT")]
      public string gxTpr_Customervat { get; set; } = "";
      [XmlElement(ElementName = "EngineNr")]
      public string gxTpr_Enginenr { get; set; } = "";
      [XmlElement(ElementName = "EnvCat")]
      public string gxTpr_Envcat { get; set; } = "";
      /// <summary>
      /// FactInvDate and FactInvNr are both strings; no date parsing happens here.
      /// </summary>
      [XmlElement(ElementName = "FactInvDate")]
      public string gxTpr_Factinvdate { get; set; } = "";
      [XmlElement(ElementName = "FactInvNr")]
      public string gxTpr_Factinvnr { get; set; } = "";
      [XmlElement(ElementName = "InvPriceCargo")]
      public string gxTpr_Invpricecargo { get; set; } = "";
      [XmlElement(ElementName = "InvPriceVehicle")]
      public string gxTpr_Invpricevehicle { get; set; } = "";
      [XmlElement(ElementName = "InvWeight")]
      public string gxTpr_Invweight { get; set; } = "";
      [XmlElement(ElementName = "ModelCode")]
      public string gxTpr_Modelcode { get; set; } = "";
      [XmlElement(ElementName = "OriginCountry")]
      public string gxTpr_Origincountry { get; set; } = "";
      /// <summary>
      /// ProdYear, CommYear and CommercialYear are three separate elements and properties; nothing
      /// here reconciles them.
      /// </summary>
      [XmlElement(ElementName = "ProdYear")]
      public string gxTpr_Prodyear { get; set; } = "";
      /// <summary>
      /// VATPr is a string like the prices, and this class does not use it to derive CustomerVAT.
      /// </summary>
      [XmlElement(ElementName = "VATPr")]
      public string gxTpr_Vatpr { get; set; } = "";
      [XmlElement(ElementName = "EngineCodes")]
      public string gxTpr_Enginecodes { get; set; } = "";
      [XmlElement(ElementName = "CommercialYear")]
      public string gxTpr_Commercialyear { get; set; } = "";
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }
}
