// Structured data type DSFenvatro: a dispatch order cancellation as the fenvatro service receives
// it, a Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Serialized as the document element DSFenvatro with a single Head child, whose name comes from
   /// the attribute on gxTpr_Head.
   /// </summary>
   [XmlRoot(ElementName = "DSFenvatro")]
   [Serializable]
   public class SdtDSFenvatro : GxUserType
   {
      /// <summary>
      /// A public parameterless constructor, which XmlSerializer needs to create the object.
      /// initialize leaves an empty Head in place before reading starts.
      /// </summary>
      public SdtDSFenvatro( )
      {
         initialize();
      }

      /// <summary>
      /// The context goes to the base constructor, and initialize gives the inherited context field
      /// to the new Head.
      /// </summary>
      public SdtDSFenvatro( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Any value, null included, is stored unchecked. A new Head replaces the one initialize
      /// made, along with its Items.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtDSFenvatro_Head gxTpr_Head
      {
         get { return gxTv_SdtDSFenvatro_Head; }
         set { gxTv_SdtDSFenvatro_Head = value; }
      }

      /// <summary>
      /// Creates a new, empty Head on each call, so a second call on a filled object loses the
      /// header and all items.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDSFenvatro_Head = new SdtDSFenvatro_Head(context);
      }

      protected SdtDSFenvatro_Head gxTv_SdtDSFenvatro_Head ;
   }

   /// <summary>
   /// Used as the element name only when a Head is serialized on its own. Nested in DSFenvatro, it
   /// is named Head by the property attribute.
   /// </summary>
   [XmlRoot(ElementName = "DSFenvatro.Head")]
   [Serializable]
   public class SdtDSFenvatro_Head : GxUserType
   {
      public SdtDSFenvatro_Head( )
      {
         initialize();
      }

      public SdtDSFenvatro_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Header strings begin as empty strings set by initialize. The setters accept any value,
      /// including null.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtDSFenvatro_Head_Importernr; }
         set { gxTv_SdtDSFenvatro_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtDSFenvatro_Head_Forwardernr; }
         set { gxTv_SdtDSFenvatro_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtDSFenvatro_Head_Recordtype; }
         set { gxTv_SdtDSFenvatro_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtDSFenvatro_Head_Filename; }
         set { gxTv_SdtDSFenvatro_Head_Filename = value; }
      }

      /// <summary>
      /// The setter swaps in a whole new collection, so references taken earlier from the getter
      /// stop matching this Head's items.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtDSFenvatro_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtDSFenvatro_Head_Items; }
         set { gxTv_SdtDSFenvatro_Head_Items = value; }
      }

      /// <summary>
      /// Items starts as an empty collection whose item name Item and empty namespace match the
      /// XmlRoot of the item type.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDSFenvatro_Head_Importernr = "";
         gxTv_SdtDSFenvatro_Head_Forwardernr = "";
         gxTv_SdtDSFenvatro_Head_Recordtype = "";
         gxTv_SdtDSFenvatro_Head_Filename = "";
         gxTv_SdtDSFenvatro_Head_Items = new GXBaseCollection<SdtDSFenvatro_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtDSFenvatro_Head_Importernr ;
      protected string gxTv_SdtDSFenvatro_Head_Forwardernr ;
      protected string gxTv_SdtDSFenvatro_Head_Recordtype ;
      protected string gxTv_SdtDSFenvatro_Head_Filename ;
      protected GXBaseCollection<SdtDSFenvatro_Head_Item> gxTv_SdtDSFenvatro_Head_Items ;
   }

   /// <summary>
   /// One row under Items: four strings and three whole numbers, with no date field.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtDSFenvatro_Head_Item : GxUserType
   {
      public SdtDSFenvatro_Head_Item( )
      {
         initialize();
      }

      public SdtDSFenvatro_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtDSFenvatro_Head_Item_Brand; }
         set { gxTv_SdtDSFenvatro_Head_Item_Brand = value; }
      }

      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtDSFenvatro_Head_Item_Commyear; }
         set { gxTv_SdtDSFenvatro_Head_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtDSFenvatro_Head_Item_Commnr; }
         set { gxTv_SdtDSFenvatro_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtDSFenvatro_Head_Item_Chassisnr; }
         set { gxTv_SdtDSFenvatro_Head_Item_Chassisnr = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtDSFenvatro_Head_Item_Forwarderkey; }
         set { gxTv_SdtDSFenvatro_Head_Item_Forwarderkey = value; }
      }

      /// <summary>
      /// A long, wide enough for order numbers past the int limit of 2147483647. It starts at 0
      /// because initialize does not set it.
      /// </summary>
      [XmlElement(ElementName = "OrderNr")]
      public long gxTpr_Ordernr
      {
         get { return gxTv_SdtDSFenvatro_Head_Item_Ordernr; }
         set { gxTv_SdtDSFenvatro_Head_Item_Ordernr = value; }
      }

      [XmlElement(ElementName = "StornoNr")]
      public string gxTpr_Stornonr
      {
         get { return gxTv_SdtDSFenvatro_Head_Item_Stornonr; }
         set { gxTv_SdtDSFenvatro_Head_Item_Stornonr = value; }
      }

      /// <summary>
      /// Only the four strings are set, all to empty strings. CommYear, CommNr and OrderNr keep the
      /// C# default of 0.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDSFenvatro_Head_Item_Brand = "";
         gxTv_SdtDSFenvatro_Head_Item_Chassisnr = "";
         gxTv_SdtDSFenvatro_Head_Item_Forwarderkey = "";
         gxTv_SdtDSFenvatro_Head_Item_Stornonr = "";
      }

      protected string gxTv_SdtDSFenvatro_Head_Item_Brand ;
      protected short gxTv_SdtDSFenvatro_Head_Item_Commyear ;
      protected int gxTv_SdtDSFenvatro_Head_Item_Commnr ;
      protected string gxTv_SdtDSFenvatro_Head_Item_Chassisnr ;
      protected string gxTv_SdtDSFenvatro_Head_Item_Forwarderkey ;
      protected long gxTv_SdtDSFenvatro_Head_Item_Ordernr ;
      protected string gxTv_SdtDSFenvatro_Head_Item_Stornonr ;
   }

   /// <summary>
   /// The REST form of DSFenvatro: the dispatch order cancellation as the fenvatro service reads or writes it.
   /// </summary>
   public class SdtDSFenvatro_RESTInterface : GxGenericCollectionItem<SdtDSFenvatro>
   {
      public SdtDSFenvatro_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Passes the given DSFenvatro to the base class as the wrapped value that sdt exposes.
      /// </summary>
      public SdtDSFenvatro_RESTInterface( SdtDSFenvatro psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The getter casts the inherited Sdt to SdtDSFenvatro: null comes back as null, and an
      /// object of another type makes the cast throw InvalidCastException.
      /// </summary>
      public SdtDSFenvatro sdt
      {
         get { return (SdtDSFenvatro)Sdt; }
         set { Sdt = value; }
      }
   }
}
