using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to SetVI: each detail sent, with whether it was processed.</summary>
   public class SdtJsSchVI : GxUserType
   {
      public SdtJsSchVI( ) { }
      public SdtJsSchVI( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsSchVI_detallesItem> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtJsSchVI_detallesItem>();
   }

   /// <summary>One detail of the answer to SetVI.</summary>
   public class SdtJsSchVI_detallesItem : GxUserType
   {
      public SdtJsSchVI_detallesItem( ) { }
      public SdtJsSchVI_detallesItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "chassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "schProcesado")]
      public bool gxTpr_Schprocesado { get; set; }
   }
}
