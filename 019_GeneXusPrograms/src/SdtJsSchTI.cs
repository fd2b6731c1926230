using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to SetTI: each detail sent, with whether it was processed.</summary>
   public class SdtJsSchTI : GxUserType
   {
      public SdtJsSchTI( ) { }
      public SdtJsSchTI( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsSchTI_detallesItem> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtJsSchTI_detallesItem>();
   }

   /// <summary>One detail of the answer to SetTI.</summary>
   public class SdtJsSchTI_detallesItem : GxUserType
   {
      public SdtJsSchTI_detallesItem( ) { }
      public SdtJsSchTI_detallesItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "chassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "schError")]
      public string gxTpr_Scherror { get; set; } = "";
      [XmlElement(ElementName = "schProcesado")]
      public bool gxTpr_Schprocesado { get; set; }
   }
}
