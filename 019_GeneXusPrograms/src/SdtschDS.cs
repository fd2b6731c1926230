/*
 * Data holders for the DS answer, with the same outer shape as the other schedule answers:
 * SdtschDS keeps SdtschDS_Det items under Detalle, and SdtschDS_Cab is a separate header object.
 * Its detail is the shortest of the seven, nine string fields with no nested objects.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The dispatch cancellations of a schedule file of record type DS, as the service answers them.</summary>
   public class SdtschDS : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer; the other forwards a context to GxUserType.
      /// </summary>
      public SdtschDS( ) { }
      public SdtschDS( IGxContext context ) : base(context) { }

      /// <summary>
      /// Created empty with the object, so it is not null on a new object, nor after reading an
      /// answer that lists no items.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschDS_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschDS_Det>();
   }

   /// <summary>The head of a schedule file of record type DS.</summary>
   public class SdtschDS_Cab : GxUserType
   {
      public SdtschDS_Cab( ) { }
      public SdtschDS_Cab( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: the cancellation of a dispatch order (record type DS).</summary>
   public class SdtschDS_Det : GxUserType
   {
      public SdtschDS_Det( ) { }
      public SdtschDS_Det( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "CommNr")]
      public string gxTpr_Commnr { get; set; } = "";
      [XmlElement(ElementName = "CommYear")]
      public string gxTpr_Commyear { get; set; } = "";
      /// <summary>
      /// ForwarderKey and OrderNr also appear in the DO detail under the same element names.
      /// </summary>
      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey { get; set; } = "";
      [XmlElement(ElementName = "OrderNr")]
      public string gxTpr_Ordernr { get; set; } = "";
      /// <summary>
      /// StornoNr appears in no other schedule detail type.
      /// </summary>
      [XmlElement(ElementName = "StornoNr")]
      public string gxTpr_Stornonr { get; set; } = "";
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }
}
