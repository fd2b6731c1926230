using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to SetAV: each detail sent, with whether it was processed.</summary>
   public class SdtJsSchAV : GxUserType
   {
      public SdtJsSchAV( ) { }
      public SdtJsSchAV( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsSchAV_detalletem> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtJsSchAV_detalletem>();
   }

   /// <summary>One detail of the answer to SetAV.</summary>
   public class SdtJsSchAV_detalletem : GxUserType
   {
      public SdtJsSchAV_detalletem( ) { }
      public SdtJsSchAV_detalletem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "chassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "schProcesado")]
      public bool gxTpr_Schprocesado { get; set; }
   }
}
