/*
 * Three types carry the data of a DR schedule file between the program and the service.
 * SdtBravarex.setdr sends a collection of SdtschDR_Det lines and reads the reply into a new
 * SdtschDR, while SdtschDR_Cab holds the head fields on their own. The XmlElement attributes fix
 * the element names, so these, not the property names, must match what the service uses. Every
 * string starts as an empty string and every collection as empty, so no member is null before
 * reading.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The damage reports of a schedule file of record type DR, as the service answers them.</summary>
   public class SdtschDR : GxUserType
   {
      public SdtschDR( ) { }
      public SdtschDR( IGxContext context ) : base(context) { }

      /// <summary>
      /// Starts empty, so a failed call or one without Result still gives an answer whose line list
      /// can be read without a null check.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschDR_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschDR_Det>();
   }

   /// <summary>The head of a schedule file of record type DR.</summary>
   public class SdtschDR_Cab : GxUserType
   {
      public SdtschDR_Cab( ) { }
      public SdtschDR_Cab( IGxContext context ) : base(context) { }

      /// <summary>
      /// Carries no customer code, unlike the request, which sends CodCliente beside these four
      /// fields.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: a damage found on a vehicle (record type DR).</summary>
   public class SdtschDR_Det : GxUserType
   {
      public SdtschDR_Det( ) { }
      public SdtschDR_Det( IGxContext context ) : base(context) { }

      /// <summary>
      /// Every value, dates such as DetectDate and FulfillDate included, is a plain string, so the
      /// text passes through without parsing or format checks.
      /// </summary>
      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "CommNr")]
      public string gxTpr_Commnr { get; set; } = "";
      [XmlElement(ElementName = "CommYear")]
      public string gxTpr_Commyear { get; set; } = "";
      [XmlElement(ElementName = "DamageCat")]
      public string gxTpr_Damagecat { get; set; } = "";
      [XmlElement(ElementName = "DamageNr")]
      public string gxTpr_Damagenr { get; set; } = "";
      [XmlElement(ElementName = "DamagePos")]
      public string gxTpr_Damagepos { get; set; } = "";
      [XmlElement(ElementName = "DamageRemark")]
      public string gxTpr_Damageremark { get; set; } = "";
      [XmlElement(ElementName = "DamageRepair")]
      public string gxTpr_Damagerepair { get; set; } = "";
      [XmlElement(ElementName = "DamageSize")]
      public string gxTpr_Damagesize { get; set; } = "";
      [XmlElement(ElementName = "DamageType")]
      public string gxTpr_Damagetype { get; set; } = "";
      [XmlElement(ElementName = "DeleteFlag")]
      public string gxTpr_Deleteflag { get; set; } = "";
      [XmlElement(ElementName = "DeleteNr")]
      public string gxTpr_Deletenr { get; set; } = "";
      [XmlElement(ElementName = "DetectDate")]
      public string gxTpr_Detectdate { get; set; } = "";
      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey { get; set; } = "";
      [XmlElement(ElementName = "FulfillDate")]
      public string gxTpr_Fulfilldate { get; set; } = "";
      /// <summary>
      /// The two result fields of each line; they start empty on lines built for sending.
      /// </summary>
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }
}
