// Structured data type CRCustomReceipt: a customs receipt, as the awsarchivosxml service receives
// it: a Head with the file header and its Items.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Root of the receipt. It holds one Head, and every item lives in that Head's Items, so code
   /// reaches an item through gxTpr_Head.gxTpr_Items.
   /// </summary>
   [XmlRoot(ElementName = "CRCustomReceipt")]
   [Serializable]
   public class SdtCRCustomReceipt : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor to create the object when it reads
      /// XML. Like the context form, this one calls initialize, so gxTpr_Head is set on any new
      /// receipt.
      /// </summary>
      public SdtCRCustomReceipt( )
      {
         initialize();
      }

      /// <summary>
      /// base(context) runs before this body, so initialize, which hands context down to the new
      /// Head, runs after the base class has been given the context.
      /// </summary>
      public SdtCRCustomReceipt( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// When the receipt is serialized, this value is written and read under the element name
      /// "Head", not under the C# property name. The setter takes any value, null included; code
      /// that then walks gxTpr_Head.gxTpr_Items gets a NullReferenceException.
      /// </summary>
      [XmlElement(ElementName = "Head")]
      public SdtCRCustomReceipt_Head gxTpr_Head
      {
         get { return gxTv_SdtCRCustomReceipt_Head; }
         set { gxTv_SdtCRCustomReceipt_Head = value; }
      }

      /// <summary>
      /// Both constructors call this. Each call builds a new, empty Head with this receipt's
      /// context, so calling it again on a filled receipt discards the old Head together with all
      /// its Items.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCRCustomReceipt_Head = new SdtCRCustomReceipt_Head(context);
      }

      protected SdtCRCustomReceipt_Head gxTv_SdtCRCustomReceipt_Head ;
   }

   /// <summary>
   /// The XmlRoot name "CRCustomReceipt.Head" counts only when a Head is serialized as the top
   /// element. Nested inside a receipt, the "Head" name on the parent's property is used instead.
   /// </summary>
   [XmlRoot(ElementName = "CRCustomReceipt.Head")]
   [Serializable]
   public class SdtCRCustomReceipt_Head : GxUserType
   {
      public SdtCRCustomReceipt_Head( )
      {
         initialize();
      }

      public SdtCRCustomReceipt_Head( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// Header strings such as ImporterNr and ForwarderNr are stored as given; no length, format
      /// or non-empty rule is applied here.
      /// </summary>
      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Importernr; }
         set { gxTv_SdtCRCustomReceipt_Head_Importernr = value; }
      }

      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Forwardernr; }
         set { gxTv_SdtCRCustomReceipt_Head_Forwardernr = value; }
      }

      /// <summary>
      /// RecordType is plain text; nothing in this type ties its value to the kind of structure it
      /// sits in.
      /// </summary>
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Recordtype; }
         set { gxTv_SdtCRCustomReceipt_Head_Recordtype = value; }
      }

      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Filename; }
         set { gxTv_SdtCRCustomReceipt_Head_Filename = value; }
      }

      /// <summary>
      /// The members are SdtCRCustomReceipt_Head_Item objects, and the name "Item" used when
      /// initialize builds the collection matches that class's XmlRoot. Assigning null here
      /// replaces the collection and leaves Items null.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtCRCustomReceipt_Head_Item> gxTpr_Items
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Items; }
         set { gxTv_SdtCRCustomReceipt_Head_Items = value; }
      }

      /// <summary>
      /// Sets all four strings to "" rather than leaving them null, so callers can compare or join
      /// them without null checks. Items gets a new collection with zero entries.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCRCustomReceipt_Head_Importernr = "";
         gxTv_SdtCRCustomReceipt_Head_Forwardernr = "";
         gxTv_SdtCRCustomReceipt_Head_Recordtype = "";
         gxTv_SdtCRCustomReceipt_Head_Filename = "";
         gxTv_SdtCRCustomReceipt_Head_Items = new GXBaseCollection<SdtCRCustomReceipt_Head_Item>(context, "Item", "");
      }

      protected string gxTv_SdtCRCustomReceipt_Head_Importernr ;
      protected string gxTv_SdtCRCustomReceipt_Head_Forwardernr ;
      protected string gxTv_SdtCRCustomReceipt_Head_Recordtype ;
      protected string gxTv_SdtCRCustomReceipt_Head_Filename ;
      protected GXBaseCollection<SdtCRCustomReceipt_Head_Item> gxTv_SdtCRCustomReceipt_Head_Items ;
   }

   /// <summary>
   /// One entry in the Head's Items.
   /// </summary>
   [XmlRoot(ElementName = "Item")]
   [Serializable]
   public class SdtCRCustomReceipt_Head_Item : GxUserType
   {
      public SdtCRCustomReceipt_Head_Item( )
      {
         initialize();
      }

      public SdtCRCustomReceipt_Head_Item( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Brand; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Brand = value; }
      }

      /// <summary>
      /// CommYear is a short, so it holds -32768 to 32767; an XML value such as 40000 cannot be
      /// read into it, while the int CommNr goes up to 2147483647.
      /// </summary>
      [XmlElement(ElementName = "CommYear")]
      public short gxTpr_Commyear
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Commyear; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Commyear = value; }
      }

      [XmlElement(ElementName = "CommNr")]
      public int gxTpr_Commnr
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Commnr; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Commnr = value; }
      }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Chassisnr; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Chassisnr = value; }
      }

      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Forwarderkey; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Forwarderkey = value; }
      }

      [XmlElement(ElementName = "CustomOffice")]
      public string gxTpr_Customoffice
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Customoffice; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Customoffice = value; }
      }

      [XmlElement(ElementName = "CustomCode")]
      public string gxTpr_Customcode
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Customcode; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Customcode = value; }
      }

      /// <summary>
      /// CustomDate reads back as DateTime.MinValue until something sets it.
      /// </summary>
      [XmlElement(ElementName = "CustomDate")]
      public DateTime gxTpr_Customdate
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Customdate; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Customdate = value; }
      }

      [XmlElement(ElementName = "CustomNr")]
      public string gxTpr_Customnr
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Customnr; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Customnr = value; }
      }

      /// <summary>
      /// The three money amounts are decimal, which keeps base-10 values exact: 0.10 plus 0.20 is
      /// exactly 0.30. No sum or rounding of CustomTax, CustomVat and ExtraTax is done here.
      /// </summary>
      [XmlElement(ElementName = "CustomTax")]
      public decimal gxTpr_Customtax
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Customtax; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Customtax = value; }
      }

      [XmlElement(ElementName = "CustomVat")]
      public decimal gxTpr_Customvat
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Customvat; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Customvat = value; }
      }

      [XmlElement(ElementName = "ExtraTax")]
      public decimal gxTpr_Extratax
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Extratax; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Extratax = value; }
      }

      /// <summary>
      /// The element name is matched letter for letter, so this property binds only to an element
      /// spelled "Curreny".
      /// </summary>
      [XmlElement(ElementName = "Curreny")]
      public string gxTpr_Curreny
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Curreny; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Curreny = value; }
      }

      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode
      {
         get { return gxTv_SdtCRCustomReceipt_Head_Item_Schcode; }
         set { gxTv_SdtCRCustomReceipt_Head_Item_Schcode = value; }
      }

      /// <summary>
      /// Sets the strings to "" and CustomDate to DateTime.MinValue, but leaves CommYear, CommNr,
      /// CustomTax, CustomVat and ExtraTax alone. On a new object those are 0 because C# zeroes
      /// fields. On a second call they keep whatever values they had: a CustomTax of 12.50 stays
      /// 12.50 while the strings are cleared.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtCRCustomReceipt_Head_Item_Brand = "";
         gxTv_SdtCRCustomReceipt_Head_Item_Chassisnr = "";
         gxTv_SdtCRCustomReceipt_Head_Item_Forwarderkey = "";
         gxTv_SdtCRCustomReceipt_Head_Item_Customoffice = "";
         gxTv_SdtCRCustomReceipt_Head_Item_Customcode = "";
         gxTv_SdtCRCustomReceipt_Head_Item_Customdate = DateTime.MinValue;
         gxTv_SdtCRCustomReceipt_Head_Item_Customnr = "";
         gxTv_SdtCRCustomReceipt_Head_Item_Curreny = "";
         gxTv_SdtCRCustomReceipt_Head_Item_Schcode = "";
      }

      /// <summary>
      /// Each property reads and writes exactly one of these fields directly, with no conversion or
      /// check.
      /// </summary>
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Brand ;
      protected short gxTv_SdtCRCustomReceipt_Head_Item_Commyear ;
      protected int gxTv_SdtCRCustomReceipt_Head_Item_Commnr ;
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Chassisnr ;
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Forwarderkey ;
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Customoffice ;
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Customcode ;
      protected DateTime gxTv_SdtCRCustomReceipt_Head_Item_Customdate ;
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Customnr ;
      protected decimal gxTv_SdtCRCustomReceipt_Head_Item_Customtax ;
      protected decimal gxTv_SdtCRCustomReceipt_Head_Item_Customvat ;
      protected decimal gxTv_SdtCRCustomReceipt_Head_Item_Extratax ;
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Curreny ;
      protected string gxTv_SdtCRCustomReceipt_Head_Item_Schcode ;
   }
}
