// Structured data type DADamage: the damages of vehicles, as the awsarchivosxml service receives
// it: a Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Root of the damage report. It holds one Head, and every damage entry sits inside that Head's
   /// Items, reached as gxTpr_Head.gxTpr_Items.
   /// </summary>
   [XmlRoot(ElementName = "DADamage")]
   [Serializable]
   public class SdtDADamage : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates objects through this public parameterless constructor; it runs
      /// initialize, so Head exists from the start.
      /// </summary>
      public SdtDADamage( )
      {
         initialize();
      }

      /// <summary>
      /// Passes context to the base constructor first; initialize then hands the same context to
      /// the new Head.
      /// </summary>
      public SdtDADamage( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Bound to the element "Head". A null assigned here is stored as is, and later access to
      /// gxTpr_Head's members throws NullReferenceException.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtDADamage_Head gxTpr_Head
      {
         get { return gxTv_SdtDADamage_Head; }
         set { gxTv_SdtDADamage_Head = value; }
      }

      /// <summary>
      /// Both constructors call this. Every call puts a new, empty Head in place, dropping any
      /// Items the old one held.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDADamage_Head = new SdtDADamage_Head(context);
      }

      protected SdtDADamage_Head gxTv_SdtDADamage_Head ;
   }

   /// <summary>
   /// "DADamage.Head" applies only when a Head is serialized on its own as the top element; under a
   /// DADamage it appears as "Head".
   /// </summary>
   [XmlRoot(ElementName = "DADamage.Head")]
   [Serializable]
   public class SdtDADamage_Head : GxUserType
   {
      public SdtDADamage_Head( )
      {
         initialize();
      }

      public SdtDADamage_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Header strings are kept exactly as given, with no trimming or validation.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtDADamage_Head_Importernr; }
         set { gxTv_SdtDADamage_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtDADamage_Head_Forwardernr; }
         set { gxTv_SdtDADamage_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtDADamage_Head_Recordtype; }
         set { gxTv_SdtDADamage_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtDADamage_Head_Filename; }
         set { gxTv_SdtDADamage_Head_Filename = value; }
      }

      /// <summary>
      /// Holds SdtDADamage_Head_Item objects; initialize builds it with the name "Item", which
      /// matches that class's XmlRoot. Replacing the collection through the setter drops the old
      /// entries from this Head.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtDADamage_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtDADamage_Head_Items; }
         set { gxTv_SdtDADamage_Head_Items = value; }
      }

      /// <summary>
      /// Strings become "" and Items a new collection with no entries, so a fresh Head never has a
      /// null collection.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDADamage_Head_Importernr = "";
         gxTv_SdtDADamage_Head_Forwardernr = "";
         gxTv_SdtDADamage_Head_Recordtype = "";
         gxTv_SdtDADamage_Head_Filename = "";
         gxTv_SdtDADamage_Head_Items = new GXBaseCollection<SdtDADamage_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtDADamage_Head_Importernr ;
      protected string gxTv_SdtDADamage_Head_Forwardernr ;
      protected string gxTv_SdtDADamage_Head_Recordtype ;
      protected string gxTv_SdtDADamage_Head_Filename ;
      protected GXBaseCollection<SdtDADamage_Head_Item> gxTv_SdtDADamage_Head_Items ;
   }

   /// <summary>
   /// One damage entry of the Head's Items.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtDADamage_Head_Item : GxUserType
   {
      public SdtDADamage_Head_Item( )
      {
         initialize();
      }

      public SdtDADamage_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtDADamage_Head_Item_Brand; }
         set { gxTv_SdtDADamage_Head_Item_Brand = value; }
      }

      /// <summary>
      /// CommYear, DamageNr and DamageSize are shorts, range -32768 to 32767, while CommNr is an
      /// int. An XML number outside a field's range cannot be read into it.
      /// </summary>
      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtDADamage_Head_Item_Commyear; }
         set { gxTv_SdtDADamage_Head_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtDADamage_Head_Item_Commnr; }
         set { gxTv_SdtDADamage_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtDADamage_Head_Item_Chassisnr; }
         set { gxTv_SdtDADamage_Head_Item_Chassisnr = value; }
      }

      [XmlElement(ElementName = "DamageCat")]
      public string gxTpr_Damagecat
      {
         get { return gxTv_SdtDADamage_Head_Item_Damagecat; }
         set { gxTv_SdtDADamage_Head_Item_Damagecat = value; }
      }

      /// <summary>
      /// DamageNr is a number, while DamageCat, DamagePos, DamageRepair and DamageType are text; no
      /// code here restricts those strings to a set of codes.
      /// </summary>
      [XmlElement(ElementName = "DamageNr")]
      public short gxTpr_Damagenr
      {
         get { return gxTv_SdtDADamage_Head_Item_Damagenr; }
         set { gxTv_SdtDADamage_Head_Item_Damagenr = value; }
      }

      [XmlElement(ElementName = "DamagePos")]
      public string gxTpr_Damagepos
      {
         get { return gxTv_SdtDADamage_Head_Item_Damagepos; }
         set { gxTv_SdtDADamage_Head_Item_Damagepos = value; }
      }

      /// <summary>
      /// DamageRemark is free text with no length limit applied here.
      /// </summary>
      [XmlElement(ElementName = "DamageRemark")]
      public string gxTpr_Damageremark
      {
         get { return gxTv_SdtDADamage_Head_Item_Damageremark; }
         set { gxTv_SdtDADamage_Head_Item_Damageremark = value; }
      }

      [XmlElement(ElementName = "DamageRepair")]
      public string gxTpr_Damagerepair
      {
         get { return gxTv_SdtDADamage_Head_Item_Damagerepair; }
         set { gxTv_SdtDADamage_Head_Item_Damagerepair = value; }
      }

      [XmlElement(ElementName = "DamageSize")]
      public short gxTpr_Damagesize
      {
         get { return gxTv_SdtDADamage_Head_Item_Damagesize; }
         set { gxTv_SdtDADamage_Head_Item_Damagesize = value; }
      }

      [XmlElement(ElementName = "DamageType")]
      public string gxTpr_Damagetype
      {
         get { return gxTv_SdtDADamage_Head_Item_Damagetype; }
         set { gxTv_SdtDADamage_Head_Item_Damagetype = value; }
      }

      /// <summary>
      /// DeleteFlag and DeleteNr are only stored; this type reads no meaning into their values.
      /// </summary>
      [XmlElement(ElementName = "DeleteFlag")]
      public string gxTpr_Deleteflag
      {
         get { return gxTv_SdtDADamage_Head_Item_Deleteflag; }
         set { gxTv_SdtDADamage_Head_Item_Deleteflag = value; }
      }

      [XmlElement(ElementName = "DeleteNr")]
      public string gxTpr_Deletenr
      {
         get { return gxTv_SdtDADamage_Head_Item_Deletenr; }
         set { gxTv_SdtDADamage_Head_Item_Deletenr = value; }
      }

      /// <summary>
      /// DetectDate and FulfillDate are independent values. Both start at DateTime.MinValue, and
      /// this type keeps no order rule between them.
      /// </summary>
      [XmlElement(ElementName = "DetectDate")]
      public DateTime gxTpr_Detectdate
      {
         get { return gxTv_SdtDADamage_Head_Item_Detectdate; }
         set { gxTv_SdtDADamage_Head_Item_Detectdate = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtDADamage_Head_Item_Forwarderkey; }
         set { gxTv_SdtDADamage_Head_Item_Forwarderkey = value; }
      }

      [XmlElement(ElementName = "FulfillDate")]
      public DateTime gxTpr_Fulfilldate
      {
         get { return gxTv_SdtDADamage_Head_Item_Fulfilldate; }
         set { gxTv_SdtDADamage_Head_Item_Fulfilldate = value; }
      }

      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode
      {
         get { return gxTv_SdtDADamage_Head_Item_Schcode; }
         set { gxTv_SdtDADamage_Head_Item_Schcode = value; }
      }

      /// <summary>
      /// Resets the strings and both dates, but not CommYear, CommNr, DamageNr or DamageSize. A new
      /// item has 0 in those from C# field defaults; calling initialize on an item whose DamageSize
      /// is 5 leaves it at 5 while DamageRemark goes back to "".
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDADamage_Head_Item_Brand = "";
         gxTv_SdtDADamage_Head_Item_Chassisnr = "";
         gxTv_SdtDADamage_Head_Item_Damagecat = "";
         gxTv_SdtDADamage_Head_Item_Damagepos = "";
         gxTv_SdtDADamage_Head_Item_Damageremark = "";
         gxTv_SdtDADamage_Head_Item_Damagerepair = "";
         gxTv_SdtDADamage_Head_Item_Damagetype = "";
         gxTv_SdtDADamage_Head_Item_Deleteflag = "";
         gxTv_SdtDADamage_Head_Item_Deletenr = "";
         gxTv_SdtDADamage_Head_Item_Detectdate = DateTime.MinValue;
         gxTv_SdtDADamage_Head_Item_Forwarderkey = "";
         gxTv_SdtDADamage_Head_Item_Fulfilldate = DateTime.MinValue;
         gxTv_SdtDADamage_Head_Item_Schcode = "";
      }

      /// <summary>
      /// Each property getter and setter reads or writes exactly one of these fields.
      /// </summary>
      protected string gxTv_SdtDADamage_Head_Item_Brand ;
      protected short gxTv_SdtDADamage_Head_Item_Commyear ;
      protected int gxTv_SdtDADamage_Head_Item_Commnr ;
      protected string gxTv_SdtDADamage_Head_Item_Chassisnr ;
      protected string gxTv_SdtDADamage_Head_Item_Damagecat ;
      protected short gxTv_SdtDADamage_Head_Item_Damagenr ;
      protected string gxTv_SdtDADamage_Head_Item_Damagepos ;
      protected string gxTv_SdtDADamage_Head_Item_Damageremark ;
      protected string gxTv_SdtDADamage_Head_Item_Damagerepair ;
      protected short gxTv_SdtDADamage_Head_Item_Damagesize ;
      protected string gxTv_SdtDADamage_Head_Item_Damagetype ;
      protected string gxTv_SdtDADamage_Head_Item_Deleteflag ;
      protected string gxTv_SdtDADamage_Head_Item_Deletenr ;
      protected DateTime gxTv_SdtDADamage_Head_Item_Detectdate ;
      protected string gxTv_SdtDADamage_Head_Item_Forwarderkey ;
      protected DateTime gxTv_SdtDADamage_Head_Item_Fulfilldate ;
      protected string gxTv_SdtDADamage_Head_Item_Schcode ;
   }
}
