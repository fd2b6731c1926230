/*
 * Four types model an IR schedule file as a tree: the file head with its invoices, each invoice
 * with its vehicles, and each vehicle with its invoiced services. SdtBravarex.setir sends the
 * invoice collection under the element Invoices and reads the reply into a new SdtschIR. The
 * result fields SchCode and SchDescripcion exist only on the invoice, not on vehicles or services.
 * All scalars are strings and all collections start empty, and the XmlElement names, not the
 * property names, decide the XML.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>A schedule file of record type IR (invoices): its head and its invoices, as read
   /// from the file and as the service answers them.</summary>
   public class SdtschIR : GxUserType
   {
      public SdtschIR( ) { }
      public SdtschIR( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ImporterNr")]
      public string gxTpr_Importernr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderNr")]
      public string gxTpr_Forwardernr { get; set; } = "";
      [XmlElement(ElementName = "RecordType")]
      public string gxTpr_Recordtype { get; set; } = "";
      [XmlElement(ElementName = "Filename")]
      public string gxTpr_Filename { get; set; } = "";
      /// <summary>
      /// Its element name matches the Invoices name that setir gives its lines.
      /// </summary>
      [XmlElement(ElementName = "Invoices")]
      public GXBaseCollection<SdtschIR_Invs> gxTpr_Invoices { get; set; } = new GXBaseCollection<SdtschIR_Invs>();
   }

   /// <summary>One invoice of an IR file, with its vehicles.</summary>
   public class SdtschIR_Invs : GxUserType
   {
      public SdtschIR_Invs( ) { }
      public SdtschIR_Invs( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "Brand")]
      public string gxTpr_Brand { get; set; } = "";
      [XmlElement(ElementName = "InvCreateDate")]
      public string gxTpr_Invcreatedate { get; set; } = "";
      [XmlElement(ElementName = "InvCreateTime")]
      public string gxTpr_Invcreatetime { get; set; } = "";
      [XmlElement(ElementName = "InvDate")]
      public string gxTpr_Invdate { get; set; } = "";
      [XmlElement(ElementName = "InvNr")]
      public string gxTpr_Invnr { get; set; } = "";
      [XmlElement(ElementName = "InvNrOrderer")]
      public string gxTpr_Invnrorderer { get; set; } = "";
      [XmlElement(ElementName = "InvNrReceiver")]
      public string gxTpr_Invnrreceiver { get; set; } = "";
      [XmlElement(ElementName = "ProformaFlag")]
      public string gxTpr_Proformaflag { get; set; } = "";
      /// <summary>
      /// A nested collection, so one invoice can hold many vehicles and each of them many services.
      /// </summary>
      [XmlElement(ElementName = "Items")]
      public GXBaseCollection<SdtschIR_Items> gxTpr_Items { get; set; } = new GXBaseCollection<SdtschIR_Items>();
      /// <summary>
      /// The result fields sit at invoice level, one pair per invoice, whatever the number of
      /// vehicles or services below it.
      /// </summary>
      [XmlElement(ElementName = "SchCode")]
      public string gxTpr_Schcode { get; set; } = "";
      [XmlElement(ElementName = "SchDescripcion")]
      public string gxTpr_Schdescripcion { get; set; } = "";
   }

   /// <summary>One vehicle of an invoice, with the services invoiced for it.</summary>
   public class SdtschIR_Items : GxUserType
   {
      public SdtschIR_Items( ) { }
      public SdtschIR_Items( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "ChassisNr")]
      public string gxTpr_Chassisnr { get; set; } = "";
      [XmlElement(ElementName = "CommYear")]
      public string gxTpr_Commyear { get; set; } = "";
      [XmlElement(ElementName = "CommNr")]
      public string gxTpr_Commnr { get; set; } = "";
      [XmlElement(ElementName = "ForwarderKey")]
      public string gxTpr_Forwarderkey { get; set; } = "";
      /// <summary>
      /// The property name differs from its element: the XML uses Services, and only the element
      /// name counts when reading or writing.
      /// </summary>
      [XmlElement(ElementName = "Services")]
      public GXBaseCollection<SdtschIR_Services> gxTpr_Ir_services { get; set; } = new GXBaseCollection<SdtschIR_Services>();
   }

   /// <summary>One invoiced service of a vehicle.</summary>
   public class SdtschIR_Services : GxUserType
   {
      public SdtschIR_Services( ) { }
      public SdtschIR_Services( IGxContext context ) : base(context) { }

      /// <summary>
      /// None of the fields of a service line are checked or converted here.
      /// </summary>
      [XmlElement(ElementName = "InvType")]
      public string gxTpr_Invtype { get; set; } = "";
      [XmlElement(ElementName = "PosNr")]
      public string gxTpr_Posnr { get; set; } = "";
      [XmlElement(ElementName = "FulfillDate")]
      public string gxTpr_Fulfilldate { get; set; } = "";
      [XmlElement(ElementName = "OrderNr")]
      public string gxTpr_Ordernr { get; set; } = "";
      [XmlElement(ElementName = "PriceCode")]
      public string gxTpr_Pricecode { get; set; } = "";
      /// <summary>
      /// Quantity, prices and the four taxes are strings, so decimals keep whatever format the file
      /// uses.
      /// </summary>
      [XmlElement(ElementName = "Quantity")]
      public string gxTpr_Quantity { get; set; } = "";
      [XmlElement(ElementName = "Unit")]
      public string gxTpr_Unit { get; set; } = "";
      [XmlElement(ElementName = "Tax1")]
      public string gxTpr_Tax1 { get; set; } = "";
      [XmlElement(ElementName = "Tax2")]
      public string gxTpr_Tax2 { get; set; } = "";
      [XmlElement(ElementName = "Tax3")]
      public string gxTpr_Tax3 { get; set; } = "";
      [XmlElement(ElementName = "Tax4")]
      public string gxTpr_Tax4 { get; set; } = "";
      [XmlElement(ElementName = "UnitPrice")]
      public string gxTpr_Unitprice { get; set; } = "";
      [XmlElement(ElementName = "Price")]
      public string gxTpr_Price { get; set; } = "";
      [XmlElement(ElementName = "Currency")]
      public string gxTpr_Currency { get; set; } = "";
      /// <summary>
      /// ErrorStatus belongs to each service line and is separate from the invoice's SchCode.
      /// </summary>
      [XmlElement(ElementName = "ErrorStatus")]
      public string gxTpr_Errorstatus { get; set; } = "";
      [XmlElement(ElementName = "PosRemark")]
      public string gxTpr_Posremark { get; set; } = "";
   }
}
