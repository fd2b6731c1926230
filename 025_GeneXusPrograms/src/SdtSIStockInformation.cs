// Structured data type SIStockInformation: the stock of vehicles, as the awsarchivosxml service
// receives it: a Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Root of the stock document. initialize gives it a new Head on the same context, so the Head
   /// is there from construction on unless a caller replaces it with null.
   /// </summary>
   [XmlRoot(ElementName = "SIStockInformation")]
   [Serializable]
   public class SdtSIStockInformation : GxUserType
   {
      public SdtSIStockInformation( )
      {
         initialize();
      }

      /// <summary>
      /// Like the parameterless constructor it ends in initialize, after the base has taken the
      /// given context, which the new Head is then built with.
      /// </summary>
      public SdtSIStockInformation( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Head")]
      public SdtSIStockInformation_Head gxTpr_Head
      {
         get { return gxTv_SdtSIStockInformation_Head; }
         set { gxTv_SdtSIStockInformation_Head = value; }
      }

      /// <summary>
      /// Another call discards the current Head together with all its items.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtSIStockInformation_Head = new SdtSIStockInformation_Head(context);
      }

      protected SdtSIStockInformation_Head gxTv_SdtSIStockInformation_Head ;
   }

   /// <summary>
   /// Stock header. The four text fields begin as empty strings and Items begins as an empty
   /// collection, so a freshly built header serializes without nulls.
   /// </summary>
   [XmlRoot(ElementName = "SIStockInformation.Head")]
   [Serializable]
   public class SdtSIStockInformation_Head : GxUserType
   {
      public SdtSIStockInformation_Head( )
      {
         initialize();
      }

      public SdtSIStockInformation_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtSIStockInformation_Head_Importernr; }
         set { gxTv_SdtSIStockInformation_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtSIStockInformation_Head_Forwardernr; }
         set { gxTv_SdtSIStockInformation_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtSIStockInformation_Head_Recordtype; }
         set { gxTv_SdtSIStockInformation_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtSIStockInformation_Head_Filename; }
         set { gxTv_SdtSIStockInformation_Head_Filename = value; }
      }

      /// <summary>
      /// This is an empty collection after initialize rather than null. Assigning through the
      /// setter swaps in the caller's list whole.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtSIStockInformation_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtSIStockInformation_Head_Items; }
         set { gxTv_SdtSIStockInformation_Head_Items = value; }
      }

      public override void initialize( )
      {
         gxTv_SdtSIStockInformation_Head_Importernr = "";
         gxTv_SdtSIStockInformation_Head_Forwardernr = "";
         gxTv_SdtSIStockInformation_Head_Recordtype = "";
         gxTv_SdtSIStockInformation_Head_Filename = "";
         // Built with the element name Item, matching the XML root name of
         // SdtSIStockInformation_Head_Item.
         gxTv_SdtSIStockInformation_Head_Items = new GXBaseCollection<SdtSIStockInformation_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtSIStockInformation_Head_Importernr ;
      protected string gxTv_SdtSIStockInformation_Head_Forwardernr ;
      protected string gxTv_SdtSIStockInformation_Head_Recordtype ;
      protected string gxTv_SdtSIStockInformation_Head_Filename ;
      protected GXBaseCollection<SdtSIStockInformation_Head_Item> gxTv_SdtSIStockInformation_Head_Items ;
   }

   /// <summary>
   /// One stock entry. Unlike the receipt item it has InventoryDate in place of ArrivalDate, and it
   /// has no DamageFlag or VehicleKeyNr field.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtSIStockInformation_Head_Item : GxUserType
   {
      public SdtSIStockInformation_Head_Item( )
      {
         initialize();
      }

      public SdtSIStockInformation_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Brand; }
         set { gxTv_SdtSIStockInformation_Head_Item_Brand = value; }
      }

      /// <summary>
      /// A short, so the year must fall between -32768 and 32767. Until it is set it reads 0.
      /// </summary>
      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Commyear; }
         set { gxTv_SdtSIStockInformation_Head_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Commnr; }
         set { gxTv_SdtSIStockInformation_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Chassisnr; }
         set { gxTv_SdtSIStockInformation_Head_Item_Chassisnr = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Forwarderkey; }
         set { gxTv_SdtSIStockInformation_Head_Item_Forwarderkey = value; }
      }

      /// <summary>
      /// Reads DateTime.MinValue until a date is assigned, since initialize puts that value here.
      /// </summary>
      [XmlElement(ElementName = "InventoryDate")]
      public DateTime gxTpr_Inventorydate
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Inventorydate; }
         set { gxTv_SdtSIStockInformation_Head_Item_Inventorydate = value; }
      }

      [XmlElement(ElementName = "Location")]
      public string gxTpr_Location
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Location; }
         set { gxTv_SdtSIStockInformation_Head_Item_Location = value; }
      }

      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode
      {
         get { return gxTv_SdtSIStockInformation_Head_Item_Schcode; }
         set { gxTv_SdtSIStockInformation_Head_Item_Schcode = value; }
      }

      /// <summary>
      /// Only the text fields and InventoryDate are reset. CommYear and CommNr are 0 on a new
      /// object, but a repeated call keeps any earlier value.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtSIStockInformation_Head_Item_Brand = "";
         gxTv_SdtSIStockInformation_Head_Item_Chassisnr = "";
         gxTv_SdtSIStockInformation_Head_Item_Forwarderkey = "";
         gxTv_SdtSIStockInformation_Head_Item_Inventorydate = DateTime.MinValue;
         gxTv_SdtSIStockInformation_Head_Item_Location = "";
         gxTv_SdtSIStockInformation_Head_Item_Schcode = "";
      }

      protected string gxTv_SdtSIStockInformation_Head_Item_Brand ;
      protected short gxTv_SdtSIStockInformation_Head_Item_Commyear ;
      protected int gxTv_SdtSIStockInformation_Head_Item_Commnr ;
      protected string gxTv_SdtSIStockInformation_Head_Item_Chassisnr ;
      protected string gxTv_SdtSIStockInformation_Head_Item_Forwarderkey ;
      protected DateTime gxTv_SdtSIStockInformation_Head_Item_Inventorydate ;
      protected string gxTv_SdtSIStockInformation_Head_Item_Location ;
      protected string gxTv_SdtSIStockInformation_Head_Item_Schcode ;
   }
}
