// Structured data type DCFenvatro: a dispatch order confirmation as the fenvatro service receives
// it, a Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Serialized as the document element DCFenvatro holding one Head child, named by the attribute
   /// on gxTpr_Head.
   /// </summary>
   [XmlRoot(ElementName = "DCFenvatro")]
   [Serializable]
   public class SdtDCFenvatro : GxUserType
   {
      /// <summary>
      /// XmlSerializer can create the object through this public parameterless constructor.
      /// initialize gives it an empty Head before any data is read in.
      /// </summary>
      public SdtDCFenvatro( )
      {
         initialize();
      }

      /// <summary>
      /// The context reaches the base constructor, and initialize hands the inherited context field
      /// to the new Head it builds.
      /// </summary>
      public SdtDCFenvatro( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// The setter accepts null or any Head without checks. Replacing the Head discards the one
      /// initialize made, items included.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtDCFenvatro_Head gxTpr_Head
      {
         get { return gxTv_SdtDCFenvatro_Head; }
         set { gxTv_SdtDCFenvatro_Head = value; }
      }

      /// <summary>
      /// A fresh, empty Head is built on every call, so running it on a filled object drops the
      /// header and all items.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDCFenvatro_Head = new SdtDCFenvatro_Head(context);
      }

      protected SdtDCFenvatro_Head gxTv_SdtDCFenvatro_Head ;
   }

   /// <summary>
   /// The root name counts only when a Head is serialized alone. Under DCFenvatro, the element is
   /// called Head by the property attribute.
   /// </summary>
   [XmlRoot(ElementName = "DCFenvatro.Head")]
   [Serializable]
   public class SdtDCFenvatro_Head : GxUserType
   {
      public SdtDCFenvatro_Head( )
      {
         initialize();
      }

      public SdtDCFenvatro_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Starts as an empty string, like the other three header strings, because initialize sets
      /// it. Setters store any value, null too.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtDCFenvatro_Head_Importernr; }
         set { gxTv_SdtDCFenvatro_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtDCFenvatro_Head_Forwardernr; }
         set { gxTv_SdtDCFenvatro_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtDCFenvatro_Head_Recordtype; }
         set { gxTv_SdtDCFenvatro_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtDCFenvatro_Head_Filename; }
         set { gxTv_SdtDCFenvatro_Head_Filename = value; }
      }

      /// <summary>
      /// Assigning here replaces the whole collection, so a reference obtained earlier from the
      /// getter no longer shows this Head's items.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtDCFenvatro_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtDCFenvatro_Head_Items; }
         set { gxTv_SdtDCFenvatro_Head_Items = value; }
      }

      /// <summary>
      /// The collection starts empty, with item name Item and an empty namespace, matching the
      /// XmlRoot name of the item type.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDCFenvatro_Head_Importernr = "";
         gxTv_SdtDCFenvatro_Head_Forwardernr = "";
         gxTv_SdtDCFenvatro_Head_Recordtype = "";
         gxTv_SdtDCFenvatro_Head_Filename = "";
         gxTv_SdtDCFenvatro_Head_Items = new GXBaseCollection<SdtDCFenvatro_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtDCFenvatro_Head_Importernr ;
      protected string gxTv_SdtDCFenvatro_Head_Forwardernr ;
      protected string gxTv_SdtDCFenvatro_Head_Recordtype ;
      protected string gxTv_SdtDCFenvatro_Head_Filename ;
      protected GXBaseCollection<SdtDCFenvatro_Head_Item> gxTv_SdtDCFenvatro_Head_Items ;
   }

   /// <summary>
   /// One row under Items: five strings, three whole numbers of different widths and one date.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtDCFenvatro_Head_Item : GxUserType
   {
      public SdtDCFenvatro_Head_Item( )
      {
         initialize();
      }

      public SdtDCFenvatro_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Brand; }
         set { gxTv_SdtDCFenvatro_Head_Item_Brand = value; }
      }

      /// <summary>
      /// A short, range -32768 to 32767. initialize does not set it, so a new item has 0 here, as
      /// it does for CommNr.
      /// </summary>
      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Commyear; }
         set { gxTv_SdtDCFenvatro_Head_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Commnr; }
         set { gxTv_SdtDCFenvatro_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Chassisnr; }
         set { gxTv_SdtDCFenvatro_Head_Item_Chassisnr = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Forwarderkey; }
         set { gxTv_SdtDCFenvatro_Head_Item_Forwarderkey = value; }
      }

      /// <summary>
      /// A long, so order numbers above the int limit of 2147483647 still fit. initialize skips it,
      /// leaving 0.
      /// </summary>
      [XmlElement(ElementName = "OrderNr")]
      public long gxTpr_Ordernr
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Ordernr; }
         set { gxTv_SdtDCFenvatro_Head_Item_Ordernr = value; }
      }

      /// <summary>
      /// Starts as an empty string. The setter stores any text, with no check against a list of
      /// allowed values.
      /// </summary>
      [XmlElement(ElementName = "Status")]
      public string gxTpr_Status
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Status; }
         set { gxTv_SdtDCFenvatro_Head_Item_Status = value; }
      }

      /// <summary>
      /// DateTime.MinValue after initialize, the value an item carries while no fulfil date is
      /// assigned.
      /// </summary>
      [XmlElement(ElementName = "FulfillDate")]
      public DateTime gxTpr_Fulfilldate
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Fulfilldate; }
         set { gxTv_SdtDCFenvatro_Head_Item_Fulfilldate = value; }
      }

      [XmlElement(ElementName = "ActCode")]
      public string gxTpr_Actcode
      {
         get { return gxTv_SdtDCFenvatro_Head_Item_Actcode; }
         set { gxTv_SdtDCFenvatro_Head_Item_Actcode = value; }
      }

      /// <summary>
      /// The five strings and the date get values here. CommYear, CommNr and OrderNr are skipped
      /// and stay at the C# default of 0.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDCFenvatro_Head_Item_Brand = "";
         gxTv_SdtDCFenvatro_Head_Item_Chassisnr = "";
         gxTv_SdtDCFenvatro_Head_Item_Forwarderkey = "";
         gxTv_SdtDCFenvatro_Head_Item_Status = "";
         gxTv_SdtDCFenvatro_Head_Item_Fulfilldate = DateTime.MinValue;
         gxTv_SdtDCFenvatro_Head_Item_Actcode = "";
      }

      protected string gxTv_SdtDCFenvatro_Head_Item_Brand ;
      protected short gxTv_SdtDCFenvatro_Head_Item_Commyear ;
      protected int gxTv_SdtDCFenvatro_Head_Item_Commnr ;
      protected string gxTv_SdtDCFenvatro_Head_Item_Chassisnr ;
      protected string gxTv_SdtDCFenvatro_Head_Item_Forwarderkey ;
      protected long gxTv_SdtDCFenvatro_Head_Item_Ordernr ;
      protected string gxTv_SdtDCFenvatro_Head_Item_Status ;
      protected DateTime gxTv_SdtDCFenvatro_Head_Item_Fulfilldate ;
      protected string gxTv_SdtDCFenvatro_Head_Item_Actcode ;
   }

   /// <summary>
   /// The REST form of DCFenvatro: the dispatch order confirmation as the fenvatro service reads or writes it.
   /// </summary>
   public class SdtDCFenvatro_RESTInterface : GxGenericCollectionItem<SdtDCFenvatro>
   {
      public SdtDCFenvatro_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Passes the given DCFenvatro to the base class as the wrapped value that sdt returns.
      /// </summary>
      public SdtDCFenvatro_RESTInterface( SdtDCFenvatro psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The getter casts the inherited Sdt to SdtDCFenvatro: null stays null, and any other type
      /// makes the cast throw InvalidCastException.
      /// </summary>
      public SdtDCFenvatro sdt
      {
         get { return (SdtDCFenvatro)Sdt; }
         set { Sdt = value; }
      }
   }
}
