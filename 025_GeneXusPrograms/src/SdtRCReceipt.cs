// Structured data type RCReceipt: the entry of vehicles, as the awsarchivosxml service receives it:
// a Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Root of the receipt document. Its initialize builds a Head on the same context, so gxTpr_Head
   /// returns an object right after construction and is null only if a caller assigns null.
   /// </summary>
   [XmlRoot(ElementName = "RCReceipt")]
   [Serializable]
   public class SdtRCReceipt : GxUserType
   {
      public SdtRCReceipt( )
      {
         initialize();
      }

      /// <summary>
      /// Both constructors end in initialize. This one first hands the context to the base, and
      /// initialize then passes that inherited context to the new Head.
      /// </summary>
      public SdtRCReceipt( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Head")]
      public SdtRCReceipt_Head gxTpr_Head
      {
         get { return gxTv_SdtRCReceipt_Head; }
         set { gxTv_SdtRCReceipt_Head = value; }
      }

      /// <summary>
      /// Calling initialize again replaces the Head with an empty one, which drops every header
      /// field and every item held so far.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtRCReceipt_Head = new SdtRCReceipt_Head(context);
      }

      protected SdtRCReceipt_Head gxTv_SdtRCReceipt_Head ;
   }

   /// <summary>
   /// Header of the receipt: four text fields, each starting as an empty string, plus the Items
   /// list.
   /// </summary>
   [XmlRoot(ElementName = "RCReceipt.Head")]
   [Serializable]
   public class SdtRCReceipt_Head : GxUserType
   {
      public SdtRCReceipt_Head( )
      {
         initialize();
      }

      public SdtRCReceipt_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtRCReceipt_Head_Importernr; }
         set { gxTv_SdtRCReceipt_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtRCReceipt_Head_Forwardernr; }
         set { gxTv_SdtRCReceipt_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtRCReceipt_Head_Recordtype; }
         set { gxTv_SdtRCReceipt_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtRCReceipt_Head_Filename; }
         set { gxTv_SdtRCReceipt_Head_Filename = value; }
      }

      /// <summary>
      /// After initialize the getter gives an empty collection, not null. The setter puts the
      /// caller's collection in place as it is, replacing the whole list instead of adding to it.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtRCReceipt_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtRCReceipt_Head_Items; }
         set { gxTv_SdtRCReceipt_Head_Items = value; }
      }

      public override void initialize( )
      {
         gxTv_SdtRCReceipt_Head_Importernr = "";
         gxTv_SdtRCReceipt_Head_Forwardernr = "";
         gxTv_SdtRCReceipt_Head_Recordtype = "";
         gxTv_SdtRCReceipt_Head_Filename = "";
         // The collection gets the context and the element name Item, the same name the item type
         // uses as its XML root.
         gxTv_SdtRCReceipt_Head_Items = new GXBaseCollection<SdtRCReceipt_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtRCReceipt_Head_Importernr ;
      protected string gxTv_SdtRCReceipt_Head_Forwardernr ;
      protected string gxTv_SdtRCReceipt_Head_Recordtype ;
      protected string gxTv_SdtRCReceipt_Head_Filename ;
      protected GXBaseCollection<SdtRCReceipt_Head_Item> gxTv_SdtRCReceipt_Head_Items ;
   }

   /// <summary>
   /// One entry of Items. Text fields start empty, ArrivalDate starts at DateTime.MinValue, and
   /// CommYear and CommNr start at zero.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtRCReceipt_Head_Item : GxUserType
   {
      public SdtRCReceipt_Head_Item( )
      {
         initialize();
      }

      public SdtRCReceipt_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Brand; }
         set { gxTv_SdtRCReceipt_Head_Item_Brand = value; }
      }

      /// <summary>
      /// Held in a short, so the year must lie between -32768 and 32767. It reads 0 until something
      /// sets it.
      /// </summary>
      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Commyear; }
         set { gxTv_SdtRCReceipt_Head_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Commnr; }
         set { gxTv_SdtRCReceipt_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Chassisnr; }
         set { gxTv_SdtRCReceipt_Head_Item_Chassisnr = value; }
      }

      /// <summary>
      /// Until a date is set this returns DateTime.MinValue, the value initialize puts here, so a
      /// caller can compare against it to tell whether a date came in.
      /// </summary>
      [XmlElement(ElementName = "ArrivalDate")]
      public DateTime gxTpr_Arrivaldate
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Arrivaldate; }
         set { gxTv_SdtRCReceipt_Head_Item_Arrivaldate = value; }
      }

      [XmlElement(ElementName = "DamageFlag")]
      public string gxTpr_Damageflag
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Damageflag; }
         set { gxTv_SdtRCReceipt_Head_Item_Damageflag = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Forwarderkey; }
         set { gxTv_SdtRCReceipt_Head_Item_Forwarderkey = value; }
      }

      [XmlElement(ElementName = "Location")]
      public string gxTpr_Location
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Location; }
         set { gxTv_SdtRCReceipt_Head_Item_Location = value; }
      }

      [XmlElement(ElementName = "VehicleKeyNr")]
      public string gxTpr_Vehiclekeynr
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Vehiclekeynr; }
         set { gxTv_SdtRCReceipt_Head_Item_Vehiclekeynr = value; }
      }

      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode
      {
         get { return gxTv_SdtRCReceipt_Head_Item_Schcode; }
         set { gxTv_SdtRCReceipt_Head_Item_Schcode = value; }
      }

      /// <summary>
      /// CommYear and CommNr are not touched here. On a new object they are 0 by the language
      /// default, but a second call keeps whatever numbers were set before while it clears every
      /// other field.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtRCReceipt_Head_Item_Brand = "";
         gxTv_SdtRCReceipt_Head_Item_Chassisnr = "";
         gxTv_SdtRCReceipt_Head_Item_Arrivaldate = DateTime.MinValue;
         gxTv_SdtRCReceipt_Head_Item_Damageflag = "";
         gxTv_SdtRCReceipt_Head_Item_Forwarderkey = "";
         gxTv_SdtRCReceipt_Head_Item_Location = "";
         gxTv_SdtRCReceipt_Head_Item_Vehiclekeynr = "";
         gxTv_SdtRCReceipt_Head_Item_Schcode = "";
      }

      protected string gxTv_SdtRCReceipt_Head_Item_Brand ;
      protected short gxTv_SdtRCReceipt_Head_Item_Commyear ;
      protected int gxTv_SdtRCReceipt_Head_Item_Commnr ;
      protected string gxTv_SdtRCReceipt_Head_Item_Chassisnr ;
      protected DateTime gxTv_SdtRCReceipt_Head_Item_Arrivaldate ;
      protected string gxTv_SdtRCReceipt_Head_Item_Damageflag ;
      protected string gxTv_SdtRCReceipt_Head_Item_Forwarderkey ;
      protected string gxTv_SdtRCReceipt_Head_Item_Location ;
      protected string gxTv_SdtRCReceipt_Head_Item_Vehiclekeynr ;
      protected string gxTv_SdtRCReceipt_Head_Item_Schcode ;
   }
}
