using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to SetDS: each detail sent, with whether it was processed.</summary>
   public class SdtJsSchDS : GxUserType
   {
      public SdtJsSchDS( ) { }
      public SdtJsSchDS( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsSchDS_detallesItem> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtJsSchDS_detallesItem>();
   }

   /// <summary>One detail of the answer to SetDS.</summary>
   public class SdtJsSchDS_detallesItem : GxUserType
   {
      public SdtJsSchDS_detallesItem( ) { }
      public SdtJsSchDS_detallesItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "chassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "schProcesado")]
      public bool gxTpr_Schprocesado { get; set; }
   }
}
