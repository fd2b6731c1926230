using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to SetDO: each detail sent, with whether it was processed.</summary>
   public class SdtJsSchIDO : GxUserType
   {
      public SdtJsSchIDO( ) { }
      public SdtJsSchIDO( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsSchIDO_detallesItem> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtJsSchIDO_detallesItem>();
   }

   /// <summary>One detail of the answer to SetDO.</summary>
   public class SdtJsSchIDO_detallesItem : GxUserType
   {
      public SdtJsSchIDO_detallesItem( ) { }
      public SdtJsSchIDO_detallesItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "chassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "schProcesado")]
      public bool gxTpr_Schprocesado { get; set; }
   }
}
