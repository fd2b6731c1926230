using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to SetDL: each detail sent, with whether it was processed.</summary>
   public class SdtJsSchDL : GxUserType
   {
      public SdtJsSchDL( ) { }
      public SdtJsSchDL( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsSchDL_detallesItem> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtJsSchDL_detallesItem>();
   }

   /// <summary>One detail of the answer to SetDL.</summary>
   public class SdtJsSchDL_detallesItem : GxUserType
   {
      public SdtJsSchDL_detallesItem( ) { }
      public SdtJsSchDL_detallesItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "dealerName")]
      public string gxTpr_Dealername { get; set; } = "";
      [XmlElement(ElementName = "street")]
      public string gxTpr_Street { get; set; } = "";
      [XmlElement(ElementName = "schProcesado")]
      public bool gxTpr_Schprocesado { get; set; }
   }
}
