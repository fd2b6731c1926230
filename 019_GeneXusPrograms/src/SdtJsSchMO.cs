using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to SetMO: each detail sent, with whether it was processed.</summary>
   public class SdtJsSchMO : GxUserType
   {
      public SdtJsSchMO( ) { }
      public SdtJsSchMO( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsSchMO_detalesItem> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtJsSchMO_detalesItem>();
   }

   /// <summary>One detail of the answer to SetMO.</summary>
   public class SdtJsSchMO_detalesItem : GxUserType
   {
      public SdtJsSchMO_detalesItem( ) { }
      public SdtJsSchMO_detalesItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "modelDesc")]
      public string gxTpr_Modeldesc { get; set; } = "";
      [XmlElement(ElementName = "schProcesado")]
      public bool gxTpr_Schprocesado { get; set; }
   }
}
