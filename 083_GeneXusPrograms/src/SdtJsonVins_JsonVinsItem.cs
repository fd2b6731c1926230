/*
 * Holds one answered VIN state. Each XmlElement name maps a property to the field of that name in
 * the answer, and a field that is not set keeps its default.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The state of one VIN, as the service answers statusVin.</summary>
   public class SdtJsonVins_JsonVinsItem : GxUserType
   {
      public SdtJsonVins_JsonVinsItem( ) { }
      /// <summary>
      /// The context overload passes the context on to the GxUserType base.
      /// </summary>
      public SdtJsonVins_JsonVinsItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "vin")]
      public string gxTpr_Vin { get; set; } = "";
      [XmlElement(ElementName = "ultimoEstado")]
      public string gxTpr_Ultimoestado { get; set; } = "";
      [XmlElement(ElementName = "fechaUltimoEstado")]
      public DateTime gxTpr_Fechaultimoestado { get; set; } = DateTime.MinValue;
      [XmlElement(ElementName = "tipoAgendamiento")]
      public string gxTpr_Tipoagendamiento { get; set; } = "";
      [XmlElement(ElementName = "fechaFinExtrema")]
      public DateTime gxTpr_Fechafinextrema { get; set; } = DateTime.MinValue;
      [XmlElement(ElementName = "zona")]
      public string gxTpr_Zona { get; set; } = "";
      [XmlElement(ElementName = "calle")]
      public string gxTpr_Calle { get; set; } = "";
      [XmlElement(ElementName = "posicion")]
      public string gxTpr_Posicion { get; set; } = "";
      [XmlElement(ElementName = "estadoGP")]
      public string gxTpr_Estadogp { get; set; } = "";
   }
}
