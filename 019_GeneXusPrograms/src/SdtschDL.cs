/*
 * Same layout as the AV answer, here for dealer addresses: SdtschDL gathers SdtschDL_Det items
 * under Detalle, and SdtschDL_Cab is a separate header object with the same four elements as every
 * other schedule header.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The dealers of a schedule file of record type DL, as the service answers them.</summary>
   public class SdtschDL : GxUserType
   {
      /// <summary>
      /// The parameterless constructor lets XmlSerializer build the object; the context one
      /// forwards to GxUserType.
      /// </summary>
      public SdtschDL( ) { }
      public SdtschDL( IGxContext context ) : base(context) { }

      /// <summary>
      /// Not null on a new object: the list is created with it and stays empty until items are
      /// added or read.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschDL_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschDL_Det>();
   }

   /// <summary>The head of a schedule file of record type DL.</summary>
   public class SdtschDL_Cab : GxUserType
   {
      public SdtschDL_Cab( ) { }
      public SdtschDL_Cab( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: a dealer address (record type DL).</summary>
   public class SdtschDL_Det : GxUserType
   {
      public SdtschDL_Det( ) { }
      public SdtschDL_Det( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "AddressType")]
      public string gxTpr_Addresstype { get; set; } = "";
      [XmlElement(ElementName = "Country")]
      public string gxTpr_Country { get; set; } = "";
      [XmlElement(ElementName = "DealerName")]
      public string gxTpr_Dealername { get; set; } = "";
      [XmlElement(ElementName = "DealerName2")]
      public string gxTpr_Dealername2 { get; set; } = "";
      /// <summary>
      /// DealerNr also appears, under the same element name, in the AV detail.
      /// </summary>
      [XmlElement(ElementName = "DealerNr")]
      public string gxTpr_Dealernr { get; set; } = "";
      [XmlElement(ElementName = "Email")]
      public string gxTpr_Email { get; set; } = "";
      [XmlElement(ElementName = "Fax")]
      public string gxTpr_Fax { get; set; } = "";
      [XmlElement(ElementName = "ShortName")]
      public string gxTpr_Shortname { get; set; } = "";
      [XmlElement(ElementName = "Street")]
      public string gxTpr_Street { get; set; } = "";
      [XmlElement(ElementName = "Tel")]
      public string gxTpr_Tel { get; set; } = "";
      [XmlElement(ElementName = "Town")]
      public string gxTpr_Town { get; set; } = "";
      /// <summary>
      /// The element name ZIP, not the property name gxTpr_Zip, decides the match, and XML element
      /// names are case-sensitive, so an element spelled Zip would not fill this property and it
      /// would keep "".
      /// </summary>
      [XmlElement(ElementName = "ZIP")]
      public string gxTpr_Zip { get; set; } = "";
      /// <summary>
      /// Every detail type of the seven schedule answers ends with these two elements, SchCode and
      /// SchDescripcion.
      /// </summary>
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }
}
