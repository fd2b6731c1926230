/*
 * Holds one row of a grouped count as plain get/set properties. Each property is serialized as an
 * XML element with the name given in its attribute, so the XML names differ from the C# property
 * names.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The deliveries of one dealer on one delivery date (to one destination), as
   /// plog_cargafecha counts them.</summary>
   public class SdtsdtFecha_sdtFechaItem : GxUserType
   {
      public SdtsdtFecha_sdtFechaItem( ) { }
      public SdtsdtFecha_sdtFechaItem( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "CCSGrupoID")]
      public string gxTpr_Ccsgrupoid { get; set; } = "";
      [XmlElement(ElementName = "CCSCodigo")]
      public int gxTpr_Ccscodigo { get; set; }
      [XmlElement(ElementName = "CCSNombre")]
      public string gxTpr_Ccsnombre { get; set; } = "";
      [XmlElement(ElementName = "Sch_FechaEntrega")]
      public DateTime gxTpr_Sch_fechaentrega { get; set; } = DateTime.MinValue;
      [XmlElement(ElementName = "Sch_DestinoGD")]
      public string gxTpr_Sch_destinogd { get; set; } = "";
      [XmlElement(ElementName = "Cantidad")]
      public int gxTpr_Cantidad { get; set; }
   }
}
