// Structured data type INInvoices: invoices, as the awsarchivosxml service receives them: a Head
// with the file header and its Invoices, each with its Items and their Services.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Root of the invoice file, four levels deep: Head, its Invoices, each Invoice's Items, and
   /// each Item's Services. Code reaches them as gxTpr_Head.gxTpr_Invoices, then gxTpr_Items, then
   /// gxTpr_Services.
   /// </summary>
   [XmlRoot(ElementName = "INInvoices")]
   [Serializable]
   public class SdtINInvoices : GxUserType
   {
      /// <summary>
      /// Public parameterless constructor for XmlSerializer. Both constructors run initialize, so a
      /// new root always has a Head with an empty Invoices collection.
      /// </summary>
      public SdtINInvoices( )
      {
         initialize();
      }

      /// <summary>
      /// base(context) runs first; initialize then passes the same context to the Head, and each
      /// level below passes it on when its own initialize builds its collection.
      /// </summary>
      public SdtINInvoices( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Read and written as element "Head". Assigning null is accepted, after which
      /// gxTpr_Head.gxTpr_Invoices throws NullReferenceException.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtINInvoices_Head gxTpr_Head
      {
         get { return gxTv_SdtINInvoices_Head; }
         set { gxTv_SdtINInvoices_Head = value; }
      }

      /// <summary>
      /// Each call replaces the Head, and with it every Invoice, Item and Service below it.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtINInvoices_Head = new SdtINInvoices_Head(context);
      }

      protected SdtINInvoices_Head gxTv_SdtINInvoices_Head ;
   }

   /// <summary>
   /// "INInvoices.Head" is used only when a Head is the top element; under an INInvoices it is
   /// named "Head".
   /// </summary>
   [XmlRoot(ElementName = "INInvoices.Head")]
   [Serializable]
   public class SdtINInvoices_Head : GxUserType
   {
      public SdtINInvoices_Head( )
      {
         initialize();
      }

      public SdtINInvoices_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// The four header strings are kept as received, with no format or emptiness check.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtINInvoices_Head_Importernr; }
         set { gxTv_SdtINInvoices_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtINInvoices_Head_Forwardernr; }
         set { gxTv_SdtINInvoices_Head_Forwardernr = value; }
      }

      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtINInvoices_Head_Recordtype; }
         set { gxTv_SdtINInvoices_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtINInvoices_Head_Filename; }
         set { gxTv_SdtINInvoices_Head_Filename = value; }
      }

      /// <summary>
      /// Collection of SdtINInvoices_Head_Invoice; the name "Invoice" given in initialize matches
      /// that class's XmlRoot. Unlike the other Head types here, this list is called Invoices, and
      /// each entry carries its own Items.
      /// </summary>
      [XmlElement(ElementName = "Invoices")]
      public GXBaseCollection<SdtINInvoices_Head_Invoice> gxTpr_Invoices
      {
         get { return gxTv_SdtINInvoices_Head_Invoices; }
         set { gxTv_SdtINInvoices_Head_Invoices = value; }
      }

      /// <summary>
      /// Strings become "" and Invoices a new collection with no entries. Deeper collections exist
      /// only once Invoice objects are created, each with its own empty Items.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtINInvoices_Head_Importernr = "";
         gxTv_SdtINInvoices_Head_Forwardernr = "";
         gxTv_SdtINInvoices_Head_Recordtype = "";
         gxTv_SdtINInvoices_Head_Filename = "";
         gxTv_SdtINInvoices_Head_Invoices = new GXBaseCollection<SdtINInvoices_Head_Invoice>(context, "Invoice", "");
      }

      protected string gxTv_SdtINInvoices_Head_Importernr ;
      protected string gxTv_SdtINInvoices_Head_Forwardernr ;
      protected string gxTv_SdtINInvoices_Head_Recordtype ;
      protected string gxTv_SdtINInvoices_Head_Filename ;
      protected GXBaseCollection<SdtINInvoices_Head_Invoice> gxTv_SdtINInvoices_Head_Invoices ;
   }

   /// <summary>
   /// One invoice: it carries Brand and the invoice numbers, while chassis data sits one level down
   /// in Items. A file with 2 invoices of 3 items each, each item with 1 service, holds 2 + 6 + 6 =
   /// 14 objects below the Head.
   /// </summary>
   [XmlRoot(ElementName = "Invoice")]
   [Serializable]
   public class SdtINInvoices_Head_Invoice : GxUserType
   {
      public SdtINInvoices_Head_Invoice( )
      {
         initialize();
      }

      public SdtINInvoices_Head_Invoice( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Brand; }
         set { gxTv_SdtINInvoices_Head_Invoice_Brand = value; }
      }

      /// <summary>
      /// InvCreateDate is a DateTime while InvCreateTime is kept as a string; they are separate
      /// fields, and nothing here merges them into one DateTime.
      /// </summary>
      [XmlElement(ElementName = "InvCreateDate")]
      public DateTime gxTpr_Invcreatedate
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Invcreatedate; }
         set { gxTv_SdtINInvoices_Head_Invoice_Invcreatedate = value; }
      }

      [XmlElement(ElementName = "InvCreateTime")]
      public string gxTpr_Invcreatetime
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Invcreatetime; }
         set { gxTv_SdtINInvoices_Head_Invoice_Invcreatetime = value; }
      }

      [XmlElement(ElementName = "InvDate")]
      public DateTime gxTpr_Invdate
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Invdate; }
         set { gxTv_SdtINInvoices_Head_Invoice_Invdate = value; }
      }

      /// <summary>
      /// InvNr, InvNrOrderer and InvNrReceiver are three distinct strings; no link between them is
      /// checked here.
      /// </summary>
      [XmlElement(ElementName = "InvNr")]
      public string gxTpr_Invnr
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Invnr; }
         set { gxTv_SdtINInvoices_Head_Invoice_Invnr = value; }
      }

      [XmlElement(ElementName = "InvNrOrderer")]
      public string gxTpr_Invnrorderer
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Invnrorderer; }
         set { gxTv_SdtINInvoices_Head_Invoice_Invnrorderer = value; }
      }

      [XmlElement(ElementName = "InvNrReceiver")]
      public string gxTpr_Invnrreceiver
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Invnrreceiver; }
         set { gxTv_SdtINInvoices_Head_Invoice_Invnrreceiver = value; }
      }

      /// <summary>
      /// ProformaFlag is stored as text; this type does not interpret it.
      /// </summary>
      [XmlElement(ElementName = "ProformaFlag")]
      public string gxTpr_Proformaflag
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Proformaflag; }
         set { gxTv_SdtINInvoices_Head_Invoice_Proformaflag = value; }
      }

      /// <summary>
      /// RealInvDate and RealInvNr sit beside InvDate and InvNr as separate values; setting one
      /// pair does not touch the other.
      /// </summary>
      [XmlElement(ElementName = "RealInvDate")]
      public DateTime gxTpr_Realinvdate
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Realinvdate; }
         set { gxTv_SdtINInvoices_Head_Invoice_Realinvdate = value; }
      }

      [XmlElement(ElementName = "RealInvNr")]
      public string gxTpr_Realinvnr
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Realinvnr; }
         set { gxTv_SdtINInvoices_Head_Invoice_Realinvnr = value; }
      }

      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Schcode; }
         set { gxTv_SdtINInvoices_Head_Invoice_Schcode = value; }
      }

      /// <summary>
      /// Built in initialize under the name "Item", matching the XmlRoot of
      /// SdtINInvoices_Head_Invoice_Item. On a new invoice it is an empty collection, not null.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtINInvoices_Head_Invoice_Item> gxTpr_Items
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Items; }
         set { gxTv_SdtINInvoices_Head_Invoice_Items = value; }
      }

      /// <summary>
      /// Resets every field of this type: strings to "", the three dates to DateTime.MinValue and
      /// Items to a new empty collection. A second call therefore returns the invoice to its new
      /// state and drops all its items.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtINInvoices_Head_Invoice_Brand = "";
         gxTv_SdtINInvoices_Head_Invoice_Invcreatedate = DateTime.MinValue;
         gxTv_SdtINInvoices_Head_Invoice_Invcreatetime = "";
         gxTv_SdtINInvoices_Head_Invoice_Invdate = DateTime.MinValue;
         gxTv_SdtINInvoices_Head_Invoice_Invnr = "";
         gxTv_SdtINInvoices_Head_Invoice_Invnrorderer = "";
         gxTv_SdtINInvoices_Head_Invoice_Invnrreceiver = "";
         gxTv_SdtINInvoices_Head_Invoice_Proformaflag = "";
         gxTv_SdtINInvoices_Head_Invoice_Realinvdate = DateTime.MinValue;
         gxTv_SdtINInvoices_Head_Invoice_Realinvnr = "";
         gxTv_SdtINInvoices_Head_Invoice_Schcode = "";
         gxTv_SdtINInvoices_Head_Invoice_Items = new GXBaseCollection<SdtINInvoices_Head_Invoice_Item>(context, "Item", "");
      }

      protected string gxTv_SdtINInvoices_Head_Invoice_Brand ;
      protected DateTime gxTv_SdtINInvoices_Head_Invoice_Invcreatedate ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Invcreatetime ;
      protected DateTime gxTv_SdtINInvoices_Head_Invoice_Invdate ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Invnr ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Invnrorderer ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Invnrreceiver ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Proformaflag ;
      protected DateTime gxTv_SdtINInvoices_Head_Invoice_Realinvdate ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Realinvnr ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Schcode ;
      protected GXBaseCollection<SdtINInvoices_Head_Invoice_Item> gxTv_SdtINInvoices_Head_Invoice_Items ;
   }

   /// <summary>
   /// One item of an invoice; unlike the items in the other structures, it has no Brand and owns a
   /// Services collection.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtINInvoices_Head_Invoice_Item : GxUserType
   {
      public SdtINInvoices_Head_Invoice_Item( )
      {
         initialize();
      }

      public SdtINInvoices_Head_Invoice_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Chassisnr; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Chassisnr = value; }
      }

      /// <summary>
      /// CommNr is an int and CommYear a short (-32768 to 32767); values outside those ranges
      /// cannot be read from XML.
      /// </summary>
      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Commnr; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Commyear; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Forwarderkey; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Forwarderkey = value; }
      }

      /// <summary>
      /// The name "Service" passed in initialize matches the XmlRoot of
      /// SdtINInvoices_Head_Invoice_Item_Service; a new item starts with zero services.
      /// </summary>
      [XmlElement(ElementName = "Services")]
      public GXBaseCollection<SdtINInvoices_Head_Invoice_Item_Service> gxTpr_Services
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Services; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Services = value; }
      }

      /// <summary>
      /// Resets ChassisNr, ForwarderKey and Services but leaves CommNr and CommYear, which are 0
      /// only on a new item.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtINInvoices_Head_Invoice_Item_Chassisnr = "";
         gxTv_SdtINInvoices_Head_Invoice_Item_Forwarderkey = "";
         gxTv_SdtINInvoices_Head_Invoice_Item_Services = new GXBaseCollection<SdtINInvoices_Head_Invoice_Item_Service>(context, "Service", "");
      }

      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Chassisnr ;
      protected int gxTv_SdtINInvoices_Head_Invoice_Item_Commnr ;
      protected short gxTv_SdtINInvoices_Head_Invoice_Item_Commyear ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Forwarderkey ;
      protected GXBaseCollection<SdtINInvoices_Head_Invoice_Item_Service> gxTv_SdtINInvoices_Head_Invoice_Item_Services ;
   }

   /// <summary>
   /// One service line of an item, with its amounts held as decimals.
   /// </summary>
   [XmlRoot(ElementName = "Service")]
   [Serializable]
   public class SdtINInvoices_Head_Invoice_Item_Service : GxUserType
   {
      public SdtINInvoices_Head_Invoice_Item_Service( )
      {
         initialize();
      }

      public SdtINInvoices_Head_Invoice_Item_Service( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Currency is a string on each service, so services in one item can carry different
      /// currencies; no conversion happens here.
      /// </summary>
      [XmlElement(ElementName = "Currency")]
      public string gxTpr_Currency
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Currency; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Currency = value; }
      }

      /// <summary>
      /// ErrorStatus is stored text only.
      /// </summary>
      [XmlElement(ElementName = "ErrorStatus")]
      public string gxTpr_Errorstatus
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Errorstatus; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Errorstatus = value; }
      }

      [XmlElement(ElementName = "FulfillDate")]
      public DateTime gxTpr_Fulfilldate
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Fulfilldate; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Fulfilldate = value; }
      }

      [XmlElement(ElementName = "InvType")]
      public string gxTpr_Invtype
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Invtype; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Invtype = value; }
      }

      /// <summary>
      /// OrderNr and PosNr are longs, up to 9223372036854775807.
      /// </summary>
      [XmlElement(ElementName = "OrderNr")]
      public long gxTpr_Ordernr
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Ordernr; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Ordernr = value; }
      }

      [XmlElement(ElementName = "PosNr")]
      public long gxTpr_Posnr
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Posnr; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Posnr = value; }
      }

      [XmlElement(ElementName = "PosRemark")]
      public string gxTpr_Posremark
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Posremark; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Posremark = value; }
      }

      /// <summary>
      /// Price, Quantity and UnitPrice are stored independently, and nothing computes Price from
      /// Quantity times UnitPrice. With Quantity 2 and UnitPrice 10.50, Price stays at whatever was
      /// set, not 21.00.
      /// </summary>
      [XmlElement(ElementName = "Price")]
      public decimal gxTpr_Price
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Price; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Price = value; }
      }

      [XmlElement(ElementName = "PriceCode")]
      public string gxTpr_Pricecode
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Pricecode; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Pricecode = value; }
      }

      /// <summary>
      /// Quantity is decimal, so fractional amounts such as 1.5 are kept exactly.
      /// </summary>
      [XmlElement(ElementName = "Quantity")]
      public decimal gxTpr_Quantity
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Quantity; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Quantity = value; }
      }

      /// <summary>
      /// Tax1 to Tax4 are four separate decimals; this type adds none of them to Price or to each
      /// other.
      /// </summary>
      [XmlElement(ElementName = "Tax1")]
      public decimal gxTpr_Tax1
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax1; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax1 = value; }
      }

      [XmlElement(ElementName = "Tax2")]
      public decimal gxTpr_Tax2
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax2; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax2 = value; }
      }

      [XmlElement(ElementName = "Tax3")]
      public decimal gxTpr_Tax3
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax3; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax3 = value; }
      }

      [XmlElement(ElementName = "Tax4")]
      public decimal gxTpr_Tax4
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax4; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax4 = value; }
      }

      /// <summary>
      /// Unit is free text; no unit list is enforced here.
      /// </summary>
      [XmlElement(ElementName = "Unit")]
      public string gxTpr_Unit
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Unit; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Unit = value; }
      }

      [XmlElement(ElementName = "UnitPrice")]
      public decimal gxTpr_Unitprice
      {
         get { return gxTv_SdtINInvoices_Head_Invoice_Item_Service_Unitprice; }
         set { gxTv_SdtINInvoices_Head_Invoice_Item_Service_Unitprice = value; }
      }

      /// <summary>
      /// Resets only the six strings and FulfillDate. The two longs and seven decimals keep their
      /// values on a second call, so a Price of 99.90 survives while Currency goes back to "".
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtINInvoices_Head_Invoice_Item_Service_Currency = "";
         gxTv_SdtINInvoices_Head_Invoice_Item_Service_Errorstatus = "";
         gxTv_SdtINInvoices_Head_Invoice_Item_Service_Fulfilldate = DateTime.MinValue;
         gxTv_SdtINInvoices_Head_Invoice_Item_Service_Invtype = "";
         gxTv_SdtINInvoices_Head_Invoice_Item_Service_Posremark = "";
         gxTv_SdtINInvoices_Head_Invoice_Item_Service_Pricecode = "";
         gxTv_SdtINInvoices_Head_Invoice_Item_Service_Unit = "";
      }

      /// <summary>
      /// The properties read and write these fields without conversion.
      /// </summary>
      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Service_Currency ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Service_Errorstatus ;
      protected DateTime gxTv_SdtINInvoices_Head_Invoice_Item_Service_Fulfilldate ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Service_Invtype ;
      protected long gxTv_SdtINInvoices_Head_Invoice_Item_Service_Ordernr ;
      protected long gxTv_SdtINInvoices_Head_Invoice_Item_Service_Posnr ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Service_Posremark ;
      protected decimal gxTv_SdtINInvoices_Head_Invoice_Item_Service_Price ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Service_Pricecode ;
      protected decimal gxTv_SdtINInvoices_Head_Invoice_Item_Service_Quantity ;
      protected decimal gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax1 ;
      protected decimal gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax2 ;
      protected decimal gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax3 ;
      protected decimal gxTv_SdtINInvoices_Head_Invoice_Item_Service_Tax4 ;
      protected string gxTv_SdtINInvoices_Head_Invoice_Item_Service_Unit ;
      protected decimal gxTv_SdtINInvoices_Head_Invoice_Item_Service_Unitprice ;
   }
}
