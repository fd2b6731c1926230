// Structured data type DCDispoConfirmation: a dispatch order confirmation, as the awsarchivosxml
// service receives it: a Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Root of the dispatch confirmation. It holds one Head whose Items carry the confirmed entries,
   /// reached as gxTpr_Head.gxTpr_Items.
   /// </summary>
   [XmlRoot(ElementName = "DCDispoConfirmation")]
   [Serializable]
   public class SdtDCDispoConfirmation : GxUserType
   {
      /// <summary>
      /// This is the parameterless form XmlSerializer needs. It and the context form both run
      /// initialize, so Head is never null right after construction.
      /// </summary>
      public SdtDCDispoConfirmation( )
      {
         initialize();
      }

      public SdtDCDispoConfirmation( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Serialized under "Head". The setter accepts null without a check, which leaves nothing for
      /// gxTpr_Head.gxTpr_Items to read.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtDCDispoConfirmation_Head gxTpr_Head
      {
         get { return gxTv_SdtDCDispoConfirmation_Head; }
         set { gxTv_SdtDCDispoConfirmation_Head = value; }
      }

      /// <summary>
      /// Runs from each constructor; a repeat call swaps in a fresh, empty Head built with the same
      /// context.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDCDispoConfirmation_Head = new SdtDCDispoConfirmation_Head(context);
      }

      protected SdtDCDispoConfirmation_Head gxTv_SdtDCDispoConfirmation_Head ;
   }

   /// <summary>
   /// This root name is used only when a Head is itself the top element of the XML.
   /// </summary>
   [XmlRoot(ElementName = "DCDispoConfirmation.Head")]
   [Serializable]
   public class SdtDCDispoConfirmation_Head : GxUserType
   {
      public SdtDCDispoConfirmation_Head( )
      {
         initialize();
      }

      public SdtDCDispoConfirmation_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Importernr; }
         set { gxTv_SdtDCDispoConfirmation_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Forwardernr; }
         set { gxTv_SdtDCDispoConfirmation_Head_Forwardernr = value; }
      }

      /// <summary>
      /// RecordType, like the other header strings, is stored unchanged.
      /// </summary>
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Recordtype; }
         set { gxTv_SdtDCDispoConfirmation_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Filename; }
         set { gxTv_SdtDCDispoConfirmation_Head_Filename = value; }
      }

      /// <summary>
      /// Member type is SdtDCDispoConfirmation_Head_Item; the name "Item" given in initialize
      /// matches its XmlRoot. A null set here stays null.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtDCDispoConfirmation_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Items; }
         set { gxTv_SdtDCDispoConfirmation_Head_Items = value; }
      }

      /// <summary>
      /// Gives the header strings "" and Items a new empty collection; any entries held before are
      /// no longer reachable from this Head.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDCDispoConfirmation_Head_Importernr = "";
         gxTv_SdtDCDispoConfirmation_Head_Forwardernr = "";
         gxTv_SdtDCDispoConfirmation_Head_Recordtype = "";
         gxTv_SdtDCDispoConfirmation_Head_Filename = "";
         gxTv_SdtDCDispoConfirmation_Head_Items = new GXBaseCollection<SdtDCDispoConfirmation_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtDCDispoConfirmation_Head_Importernr ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Forwardernr ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Recordtype ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Filename ;
      protected GXBaseCollection<SdtDCDispoConfirmation_Head_Item> gxTv_SdtDCDispoConfirmation_Head_Items ;
   }

   /// <summary>
   /// One confirmed entry; its outcome is carried by ErrorCode, Status and ActCode, all plain
   /// strings.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtDCDispoConfirmation_Head_Item : GxUserType
   {
      public SdtDCDispoConfirmation_Head_Item( )
      {
         initialize();
      }

      public SdtDCDispoConfirmation_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Brand; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Brand = value; }
      }

      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Commyear; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Commnr; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Chassisnr; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Chassisnr = value; }
      }

      /// <summary>
      /// A new item holds "" here, and this type attaches no meaning to any ErrorCode value.
      /// </summary>
      [XmlElement(ElementName = "ErrorCode")]
      public string gxTpr_Errorcode
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Errorcode; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Errorcode = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Forwarderkey; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Forwarderkey = value; }
      }

      /// <summary>
      /// FulfillDate is DateTime.MinValue on a new item and stays so until set.
      /// </summary>
      [XmlElement(ElementName = "FulfillDate")]
      public DateTime gxTpr_Fulfilldate
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Fulfilldate; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Fulfilldate = value; }
      }

      /// <summary>
      /// OrderNr is a long, up to 9223372036854775807, far wider than the int CommNr: 3000000000
      /// fits here but would overflow an int.
      /// </summary>
      [XmlElement(ElementName = "OrderNr")]
      public long gxTpr_Ordernr
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Ordernr; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Ordernr = value; }
      }

      [XmlElement(ElementName = "Status")]
      public string gxTpr_Status
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Status; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Status = value; }
      }

      [XmlElement(ElementName = "ActCode")]
      public string gxTpr_Actcode
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Actcode; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Actcode = value; }
      }

      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode
      {
         get { return gxTv_SdtDCDispoConfirmation_Head_Item_Schcode; }
         set { gxTv_SdtDCDispoConfirmation_Head_Item_Schcode = value; }
      }

      /// <summary>
      /// Resets seven strings and FulfillDate, but leaves CommYear, CommNr and OrderNr as they are.
      /// Those are 0 only on a new object, so an OrderNr of 42 survives a later call.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtDCDispoConfirmation_Head_Item_Brand = "";
         gxTv_SdtDCDispoConfirmation_Head_Item_Chassisnr = "";
         gxTv_SdtDCDispoConfirmation_Head_Item_Errorcode = "";
         gxTv_SdtDCDispoConfirmation_Head_Item_Forwarderkey = "";
         gxTv_SdtDCDispoConfirmation_Head_Item_Fulfilldate = DateTime.MinValue;
         gxTv_SdtDCDispoConfirmation_Head_Item_Status = "";
         gxTv_SdtDCDispoConfirmation_Head_Item_Actcode = "";
         gxTv_SdtDCDispoConfirmation_Head_Item_Schcode = "";
      }

      /// <summary>
      /// These fields are read and written only through the matching properties and initialize.
      /// </summary>
      protected string gxTv_SdtDCDispoConfirmation_Head_Item_Brand ;
      protected short gxTv_SdtDCDispoConfirmation_Head_Item_Commyear ;
      protected int gxTv_SdtDCDispoConfirmation_Head_Item_Commnr ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Item_Chassisnr ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Item_Errorcode ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Item_Forwarderkey ;
      protected DateTime gxTv_SdtDCDispoConfirmation_Head_Item_Fulfilldate ;
      protected long gxTv_SdtDCDispoConfirmation_Head_Item_Ordernr ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Item_Status ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Item_Actcode ;
      protected string gxTv_SdtDCDispoConfirmation_Head_Item_Schcode ;
   }
}
