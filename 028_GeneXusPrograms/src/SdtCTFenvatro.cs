// Structured data type CTFenvatro: a customs clearance tax as the fenvatro service receives it, a
// Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Serialized as the document element CTFenvatro with one Head child, whose element name comes
   /// from the attribute on gxTpr_Head.
   /// </summary>
   [XmlRoot(ElementName = "CTFenvatro")]
   [Serializable]
   public class SdtCTFenvatro : GxUserType
   {
      /// <summary>
      /// The public parameterless constructor lets XmlSerializer create the object while reading.
      /// initialize runs first, so Head is an empty object before any data arrives.
      /// </summary>
      public SdtCTFenvatro( )
      {
         initialize();
      }

      /// <summary>
      /// The context goes to the base constructor, and initialize passes the inherited context
      /// field on to the new Head.
      /// </summary>
      public SdtCTFenvatro( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// No checks on the setter: null is stored as is, and a replacement Head discards the one
      /// initialize created together with its Items.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtCTFenvatro_Head gxTpr_Head
      {
         get { return gxTv_SdtCTFenvatro_Head; }
         set { gxTv_SdtCTFenvatro_Head = value; }
      }

      /// <summary>
      /// Each call builds a fresh, empty Head, so rerunning it on a filled object loses all header
      /// data and items.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCTFenvatro_Head = new SdtCTFenvatro_Head(context);
      }

      protected SdtCTFenvatro_Head gxTv_SdtCTFenvatro_Head ;
   }

   /// <summary>
   /// This root name is used only when a Head is serialized on its own. Inside CTFenvatro, the
   /// property attribute names the element Head.
   /// </summary>
   [XmlRoot(ElementName = "CTFenvatro.Head")]
   [Serializable]
   public class SdtCTFenvatro_Head : GxUserType
   {
      public SdtCTFenvatro_Head( )
      {
         initialize();
      }

      public SdtCTFenvatro_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Header strings start empty, not null, because initialize sets them. The setters store any
      /// value, null included.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtCTFenvatro_Head_Importernr; }
         set { gxTv_SdtCTFenvatro_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtCTFenvatro_Head_Forwardernr; }
         set { gxTv_SdtCTFenvatro_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtCTFenvatro_Head_Recordtype; }
         set { gxTv_SdtCTFenvatro_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtCTFenvatro_Head_Filename; }
         set { gxTv_SdtCTFenvatro_Head_Filename = value; }
      }

      /// <summary>
      /// The setter swaps the whole collection, so a reference fetched earlier from the getter
      /// stops reflecting this Head's items.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtCTFenvatro_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtCTFenvatro_Head_Items; }
         set { gxTv_SdtCTFenvatro_Head_Items = value; }
      }

      /// <summary>
      /// The collection starts empty, with item name Item and an empty namespace, matching the
      /// XmlRoot name declared by the item type.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCTFenvatro_Head_Importernr = "";
         gxTv_SdtCTFenvatro_Head_Forwardernr = "";
         gxTv_SdtCTFenvatro_Head_Recordtype = "";
         gxTv_SdtCTFenvatro_Head_Filename = "";
         gxTv_SdtCTFenvatro_Head_Items = new GXBaseCollection<SdtCTFenvatro_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtCTFenvatro_Head_Importernr ;
      protected string gxTv_SdtCTFenvatro_Head_Forwardernr ;
      protected string gxTv_SdtCTFenvatro_Head_Recordtype ;
      protected string gxTv_SdtCTFenvatro_Head_Filename ;
      protected GXBaseCollection<SdtCTFenvatro_Head_Item> gxTv_SdtCTFenvatro_Head_Items ;
   }

   /// <summary>
   /// One row under Items: seven strings, two whole numbers and two dates.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtCTFenvatro_Head_Item : GxUserType
   {
      public SdtCTFenvatro_Head_Item( )
      {
         initialize();
      }

      public SdtCTFenvatro_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Brand; }
         set { gxTv_SdtCTFenvatro_Head_Item_Brand = value; }
      }

      /// <summary>
      /// A short holds -32768 to 32767, so any four-digit value fits. initialize does not set this
      /// field, so a new item has 0 here.
      /// </summary>
      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Commyear; }
         set { gxTv_SdtCTFenvatro_Head_Item_Commyear = value; }
      }

      /// <summary>
      /// An int, also left out of initialize, so its value is 0 until something assigns one.
      /// </summary>
      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Commnr; }
         set { gxTv_SdtCTFenvatro_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Chassisnr; }
         set { gxTv_SdtCTFenvatro_Head_Item_Chassisnr = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Forwarderkey; }
         set { gxTv_SdtCTFenvatro_Head_Item_Forwarderkey = value; }
      }

      [XmlElement(ElementName = "CustomOffice")]
      public string gxTpr_Customoffice
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Customoffice; }
         set { gxTv_SdtCTFenvatro_Head_Item_Customoffice = value; }
      }

      [XmlElement(ElementName = "CustomCode")]
      public string gxTpr_Customcode
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Customcode; }
         set { gxTv_SdtCTFenvatro_Head_Item_Customcode = value; }
      }

      /// <summary>
      /// DateTime.MinValue after initialize, which is what an item shows while no custom date is
      /// assigned.
      /// </summary>
      [XmlElement(ElementName = "CustomDate")]
      public DateTime gxTpr_Customdate
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Customdate; }
         set { gxTv_SdtCTFenvatro_Head_Item_Customdate = value; }
      }

      [XmlElement(ElementName = "CustomNr")]
      public string gxTpr_Customnr
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Customnr; }
         set { gxTv_SdtCTFenvatro_Head_Item_Customnr = value; }
      }

      [XmlElement(ElementName = "LevanteNr")]
      public string gxTpr_Levantenr
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Levantenr; }
         set { gxTv_SdtCTFenvatro_Head_Item_Levantenr = value; }
      }

      /// <summary>
      /// Starts at DateTime.MinValue, like CustomDate, until a value is set.
      /// </summary>
      [XmlElement(ElementName = "LevanteDate")]
      public DateTime gxTpr_Levantedate
      {
         get { return gxTv_SdtCTFenvatro_Head_Item_Levantedate; }
         set { gxTv_SdtCTFenvatro_Head_Item_Levantedate = value; }
      }

      /// <summary>
      /// The seven strings become empty and both dates become DateTime.MinValue. CommYear and
      /// CommNr are not touched and keep the C# default of 0.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCTFenvatro_Head_Item_Brand = "";
         gxTv_SdtCTFenvatro_Head_Item_Chassisnr = "";
         gxTv_SdtCTFenvatro_Head_Item_Forwarderkey = "";
         gxTv_SdtCTFenvatro_Head_Item_Customoffice = "";
         gxTv_SdtCTFenvatro_Head_Item_Customcode = "";
         gxTv_SdtCTFenvatro_Head_Item_Customdate = DateTime.MinValue;
         gxTv_SdtCTFenvatro_Head_Item_Customnr = "";
         gxTv_SdtCTFenvatro_Head_Item_Levantenr = "";
         gxTv_SdtCTFenvatro_Head_Item_Levantedate = DateTime.MinValue;
      }

      protected string gxTv_SdtCTFenvatro_Head_Item_Brand ;
      protected short gxTv_SdtCTFenvatro_Head_Item_Commyear ;
      protected int gxTv_SdtCTFenvatro_Head_Item_Commnr ;
      protected string gxTv_SdtCTFenvatro_Head_Item_Chassisnr ;
      protected string gxTv_SdtCTFenvatro_Head_Item_Forwarderkey ;
      protected string gxTv_SdtCTFenvatro_Head_Item_Customoffice ;
      protected string gxTv_SdtCTFenvatro_Head_Item_Customcode ;
      protected DateTime gxTv_SdtCTFenvatro_Head_Item_Customdate ;
      protected string gxTv_SdtCTFenvatro_Head_Item_Customnr ;
      protected string gxTv_SdtCTFenvatro_Head_Item_Levantenr ;
      protected DateTime gxTv_SdtCTFenvatro_Head_Item_Levantedate ;
   }

   /// <summary>
   /// The REST form of CTFenvatro: the customs clearance tax as the fenvatro service reads or writes it.
   /// </summary>
   public class SdtCTFenvatro_RESTInterface : GxGenericCollectionItem<SdtCTFenvatro>
   {
      public SdtCTFenvatro_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands the given CTFenvatro to the base class as the wrapped value that sdt reads back.
      /// </summary>
      public SdtCTFenvatro_RESTInterface( SdtCTFenvatro psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The getter casts the inherited Sdt to SdtCTFenvatro: null passes through, and an object of
      /// another type makes the cast throw InvalidCastException.
      /// </summary>
      public SdtCTFenvatro sdt
      {
         get { return (SdtCTFenvatro)Sdt; }
         set { Sdt = value; }
      }
   }
}
