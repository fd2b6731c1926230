// Structured data type CRFenvatro: a customs receipt as the fenvatro service receives it, a Head
// with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "CRFenvatro")]
   [Serializable]
   public class SdtCRFenvatro : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to build this type while reading.
      /// This one runs initialize, so Head is already an empty object before any data is read into
      /// it.
      /// </summary>
      public SdtCRFenvatro( )
      {
         initialize();
      }

      /// <summary>
      /// The context goes to the base constructor, and initialize then passes the inherited context
      /// field to the new Head, so the root and its Head work with the same context.
      /// </summary>
      public SdtCRFenvatro( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// The setter stores any value without checks, null included. Assigning a new Head drops the
      /// one initialize made, together with all its Items.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtCRFenvatro_Head gxTpr_Head
      {
         get { return gxTv_SdtCRFenvatro_Head; }
         set { gxTv_SdtCRFenvatro_Head = value; }
      }

      /// <summary>
      /// Builds a new, empty Head each time it runs, so calling it again on a filled object throws
      /// away the header fields and every item.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCRFenvatro_Head = new SdtCRFenvatro_Head(context);
      }

      protected SdtCRFenvatro_Head gxTv_SdtCRFenvatro_Head ;
   }

   /// <summary>
   /// For XmlSerializer this root name applies only when a Head is serialized by itself. Nested in
   /// CRFenvatro, its element is named Head by the attribute on gxTpr_Head.
   /// </summary>
   [XmlRoot(ElementName = "CRFenvatro.Head")]
   [Serializable]
   public class SdtCRFenvatro_Head : GxUserType
   {
      public SdtCRFenvatro_Head( )
      {
         initialize();
      }

      public SdtCRFenvatro_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// The four header strings start as empty strings rather than null because initialize sets
      /// them. Their setters keep whatever they are given, null too.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtCRFenvatro_Head_Importernr; }
         set { gxTv_SdtCRFenvatro_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtCRFenvatro_Head_Forwardernr; }
         set { gxTv_SdtCRFenvatro_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtCRFenvatro_Head_Recordtype; }
         set { gxTv_SdtCRFenvatro_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtCRFenvatro_Head_Filename; }
         set { gxTv_SdtCRFenvatro_Head_Filename = value; }
      }

      /// <summary>
      /// The setter replaces the whole collection, so a reference taken earlier from the getter no
      /// longer reflects this Head's items.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtCRFenvatro_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtCRFenvatro_Head_Items; }
         set { gxTv_SdtCRFenvatro_Head_Items = value; }
      }

      /// <summary>
      /// The collection is created empty, with item name Item and an empty namespace string. That
      /// is the same Item name the item type declares as its XmlRoot.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCRFenvatro_Head_Importernr = "";
         gxTv_SdtCRFenvatro_Head_Forwardernr = "";
         gxTv_SdtCRFenvatro_Head_Recordtype = "";
         gxTv_SdtCRFenvatro_Head_Filename = "";
         gxTv_SdtCRFenvatro_Head_Items = new GXBaseCollection<SdtCRFenvatro_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtCRFenvatro_Head_Importernr ;
      protected string gxTv_SdtCRFenvatro_Head_Forwardernr ;
      protected string gxTv_SdtCRFenvatro_Head_Recordtype ;
      protected string gxTv_SdtCRFenvatro_Head_Filename ;
      protected GXBaseCollection<SdtCRFenvatro_Head_Item> gxTv_SdtCRFenvatro_Head_Items ;
   }

   /// <summary>
   /// One row under Items: five strings and two dates, with no numeric fields.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtCRFenvatro_Head_Item : GxUserType
   {
      public SdtCRFenvatro_Head_Item( )
      {
         initialize();
      }

      public SdtCRFenvatro_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtCRFenvatro_Head_Item_Chassisnr; }
         set { gxTv_SdtCRFenvatro_Head_Item_Chassisnr = value; }
      }

      [XmlElement(ElementName = "CustomOffice")]
      public string gxTpr_Customoffice
      {
         get { return gxTv_SdtCRFenvatro_Head_Item_Customoffice; }
         set { gxTv_SdtCRFenvatro_Head_Item_Customoffice = value; }
      }

      [XmlElement(ElementName = "CustomCode")]
      public string gxTpr_Customcode
      {
         get { return gxTv_SdtCRFenvatro_Head_Item_Customcode; }
         set { gxTv_SdtCRFenvatro_Head_Item_Customcode = value; }
      }

      /// <summary>
      /// Holds DateTime.MinValue after initialize, so that is the value an item shows while no
      /// custom date has been assigned.
      /// </summary>
      [XmlElement(ElementName = "CustomDate")]
      public DateTime gxTpr_Customdate
      {
         get { return gxTv_SdtCRFenvatro_Head_Item_Customdate; }
         set { gxTv_SdtCRFenvatro_Head_Item_Customdate = value; }
      }

      [XmlElement(ElementName = "CustomNr")]
      public string gxTpr_Customnr
      {
         get { return gxTv_SdtCRFenvatro_Head_Item_Customnr; }
         set { gxTv_SdtCRFenvatro_Head_Item_Customnr = value; }
      }

      [XmlElement(ElementName = "BOLNumber")]
      public string gxTpr_Bolnumber
      {
         get { return gxTv_SdtCRFenvatro_Head_Item_Bolnumber; }
         set { gxTv_SdtCRFenvatro_Head_Item_Bolnumber = value; }
      }

      [XmlElement(ElementName = "BOLDate")]
      public DateTime gxTpr_Boldate
      {
         get { return gxTv_SdtCRFenvatro_Head_Item_Boldate; }
         set { gxTv_SdtCRFenvatro_Head_Item_Boldate = value; }
      }

      /// <summary>
      /// Sets every field of the item, the five strings to empty strings and both dates to
      /// DateTime.MinValue, so no field is null after either constructor.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCRFenvatro_Head_Item_Chassisnr = "";
         gxTv_SdtCRFenvatro_Head_Item_Customoffice = "";
         gxTv_SdtCRFenvatro_Head_Item_Customcode = "";
         gxTv_SdtCRFenvatro_Head_Item_Customdate = DateTime.MinValue;
         gxTv_SdtCRFenvatro_Head_Item_Customnr = "";
         gxTv_SdtCRFenvatro_Head_Item_Bolnumber = "";
         gxTv_SdtCRFenvatro_Head_Item_Boldate = DateTime.MinValue;
      }

      protected string gxTv_SdtCRFenvatro_Head_Item_Chassisnr ;
      protected string gxTv_SdtCRFenvatro_Head_Item_Customoffice ;
      protected string gxTv_SdtCRFenvatro_Head_Item_Customcode ;
      protected DateTime gxTv_SdtCRFenvatro_Head_Item_Customdate ;
      protected string gxTv_SdtCRFenvatro_Head_Item_Customnr ;
      protected string gxTv_SdtCRFenvatro_Head_Item_Bolnumber ;
      protected DateTime gxTv_SdtCRFenvatro_Head_Item_Boldate ;
   }

   /// <summary>
   /// The REST form of CRFenvatro: the customs receipt as the fenvatro service reads or writes it.
   /// </summary>
   public class SdtCRFenvatro_RESTInterface : GxGenericCollectionItem<SdtCRFenvatro>
   {
      public SdtCRFenvatro_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Hands the given CRFenvatro to the base class as the wrapped value that sdt returns.
      /// </summary>
      public SdtCRFenvatro_RESTInterface( SdtCRFenvatro psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Typed view of the inherited Sdt. The getter casts it back to SdtCRFenvatro: a null stays
      /// null, and an object of any other type makes the cast throw InvalidCastException.
      /// </summary>
      public SdtCRFenvatro sdt
      {
         get { return (SdtCRFenvatro)Sdt; }
         set { Sdt = value; }
      }
   }
}
