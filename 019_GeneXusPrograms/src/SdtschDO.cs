/*
 * Data holders for the DO answer, the most deeply nested of the schedule shapes: SdtschDO lists
 * SdtschDO_Det items under Detalle. Each item nests two SdtschDO_Dealer objects (DealerFrom and
 * DealerTo) and a list of SdtschDO_Activities, each of which wraps one
 * SdtschDO_Activities_Activity with ActCode and CostHolder. SdtschDO_Cab is a separate header
 * object. Every nested object and list is created with its parent, so a freshly built tree has no
 * null branches, and every leaf value is a string.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The dispatch orders of a schedule file of record type DO, as the service answers them.</summary>
   public class SdtschDO : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates instances through this parameterless constructor; the context
      /// version passes the context to the GxUserType base.
      /// </summary>
      public SdtschDO( ) { }
      public SdtschDO( IGxContext context ) : base(context) { }

      /// <summary>
      /// An empty list on construction, so a DO answer without items reads into zero entries rather
      /// than null.
      /// </summary>
      [XmlElement(ElementName = "Detalle")]
      public GXBaseCollection<SdtschDO_Det> gxTpr_Detalle { get; set; } = new GXBaseCollection<SdtschDO_Det>();
   }

   /// <summary>The head of a schedule file of record type DO.</summary>
   public class SdtschDO_Cab : GxUserType
   {
      public SdtschDO_Cab( ) { }
      public SdtschDO_Cab( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
   }

   /// <summary>One item of a schedule file: a dispatch order of a vehicle (record type DO).</summary>
   public class SdtschDO_Det : GxUserType
   {
      public SdtschDO_Det( ) { }
      public SdtschDO_Det( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "CommNr")]
      public string gxTpr_Commnr { get; set; } = "";
      [XmlElement(ElementName = "CommYear")]
      public string gxTpr_Commyear { get; set; } = "";
      [XmlElement(ElementName = "CustomerFlag")]
      public string gxTpr_Customerflag { get; set; } = "";
      /// <summary>
      /// DealerFrom is created with the detail, so reading gxTpr_Dealerfrom.gxTpr_Name on a fresh
      /// object gives "" instead of a null reference; when written, the element appears with empty
      /// children.
      /// </summary>
      [XmlElement(ElementName = "DealerFrom")]
      public SdtschDO_Dealer gxTpr_Dealerfrom { get; set; } = new SdtschDO_Dealer();
      [XmlElement(ElementName = "DealerOwnerNr")]
      public string gxTpr_Dealerownernr { get; set; } = "";
      [XmlElement(ElementName = "RealDealerNr")]
      public string gxTpr_Realdealernr { get; set; } = "";
      /// <summary>
      /// DealerTo uses the same SdtschDO_Dealer type as DealerFrom; only the element name tells the
      /// two ends apart.
      /// </summary>
      [XmlElement(ElementName = "DealerTo")]
      public SdtschDO_Dealer gxTpr_Dealerto { get; set; } = new SdtschDO_Dealer();
      [XmlElement(ElementName = "DesiredDeliveryDate")]
      public string gxTpr_Desireddeliverydate { get; set; } = "";
      [XmlElement(ElementName = "DetectFlag")]
      public string gxTpr_Detectflag { get; set; } = "";
      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey { get; set; } = "";
      [XmlElement(ElementName = "ModelCode")]
      public string gxTpr_Modelcode { get; set; } = "";
      [XmlElement(ElementName = "OrderNr")]
      public string gxTpr_Ordernr { get; set; } = "";
      [XmlElement(ElementName = "OrderRemark")]
      public string gxTpr_Orderremark { get; set; } = "";
      [XmlElement(ElementName = "ColorCode")]
      public string gxTpr_Colorcode { get; set; } = "";
      [XmlElement(ElementName = "ColorDesc")]
      public string gxTpr_Colordesc { get; set; } = "";
      /// <summary>
      /// Each list entry is an SdtschDO_Activities, not the activity itself: its code and cost
      /// holder sit one level lower, in gxTpr_Activity.
      /// </summary>
      [XmlElement(ElementName = "Activities")]
      public GXBaseCollection<SdtschDO_Activities> gxTpr_Activities { get; set; } = new GXBaseCollection<SdtschDO_Activities>();
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }

   /// <summary>The dealer a dispatch order takes the vehicle from or to.</summary>
   public class SdtschDO_Dealer : GxUserType
   {
      /// <summary>
      /// Constructors as in the other types here; XmlSerializer needs the parameterless one for the
      /// nested DealerFrom and DealerTo elements too.
      /// </summary>
      public SdtschDO_Dealer( ) { }
      public SdtschDO_Dealer( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Country")]
      public string gxTpr_Country { get; set; } = "";
      /// <summary>
      /// The dealer is identified by DealerCode here, while the detail's own DealerOwnerNr and
      /// RealDealerNr are separate plain strings.
      /// </summary>
      [XmlElement(ElementName = "DealerCode")]
      public string gxTpr_Dealercode { get; set; } = "";
      [XmlElement(ElementName = "Name")]
      public string gxTpr_Name { get; set; } = "";
      [XmlElement(ElementName = "Name2")]
      public string gxTpr_Name2 { get; set; } = "";
      [XmlElement(ElementName = "Street")]
      public string gxTpr_Street { get; set; } = "";
      [XmlElement(ElementName = "Town")]
      public string gxTpr_Town { get; set; } = "";
      [XmlElement(ElementName = "ZIP")]
      public string gxTpr_Zip { get; set; } = "";
   }

   /// <summary>One activity of a dispatch order.</summary>
   public class SdtschDO_Activities : GxUserType
   {
      public SdtschDO_Activities( ) { }
      public SdtschDO_Activities( IGxContext context ) : base(context) { }

      /// <summary>
      /// Created together with its wrapper, so a new entry has no null activity; each Activities
      /// entry holds a single Activity object, not a list.
      /// </summary>
      [XmlElement(ElementName = "Activity")]
      public SdtschDO_Activities_Activity gxTpr_Activity { get; set; } = new SdtschDO_Activities_Activity();
   }

   /// <summary>The code of an activity and who bears its cost.</summary>
   public class SdtschDO_Activities_Activity : GxUserType
   {
      public SdtschDO_Activities_Activity( ) { }
      public SdtschDO_Activities_Activity( IGxContext context ) : base(context) { }

      /// <summary>
      /// ActCode and CostHolder are free text; no set of allowed codes is checked here.
      /// </summary>
      [XmlElement(ElementName = "ActCode")]
      public string gxTpr_Actcode { get; set; } = "";
      [XmlElement(ElementName = "CostHolder")]
      public string gxTpr_Costholder { get; set; } = "";
   }
}
