// One vehicle of the SCH stock information (SdtJsonSI): brand, chassis number, inventory date
// and location, as text.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Each XmlElement name is the element written and read for its property, so gxTpr_Brand maps to
   /// &lt;brand&gt;; renaming one changes the serialized form that readers of the detalles
   /// collection expect.
   /// </summary>
   [XmlRoot(ElementName = "detallesItem" )]
   [XmlType(TypeName = "detallesItem" , Namespace = "" )]
   [Serializable]
   public class SdtJsonSI_detallesItem : GxUserType
   {
      /// <summary>
      /// This parameterless constructor is the one XmlSerializer uses, and it also calls
      /// initialize, so all four fields start as empty strings; an element missing from the XML
      /// therefore reads back as "" and not as null.
      /// </summary>
      public SdtJsonSI_detallesItem( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtJsonSI_detallesItem( IGxContext context ) : base( context)
      {
         initialize();
      }

      [XmlElement(ElementName = "brand")]
      public string gxTpr_Brand
      {
         get { return gxTv_SdtJsonSI_detallesItem_Brand ; }
         set { gxTv_SdtJsonSI_detallesItem_Brand = value; }
      }

      [XmlElement(ElementName = "chassisNr")]
      public string gxTpr_Chassisnr
      {
         get { return gxTv_SdtJsonSI_detallesItem_Chassisnr ; }
         set { gxTv_SdtJsonSI_detallesItem_Chassisnr = value; }
      }

      /// <summary>
      /// The inventory date is kept as plain text with no parsing or check, so whatever format
      /// arrives is passed on unchanged.
      /// </summary>
      [XmlElement(ElementName = "inventoryDate")]
      public string gxTpr_Inventorydate
      {
         get { return gxTv_SdtJsonSI_detallesItem_Inventorydate ; }
         set { gxTv_SdtJsonSI_detallesItem_Inventorydate = value; }
      }

      [XmlElement(ElementName = "location")]
      public string gxTpr_Location
      {
         get { return gxTv_SdtJsonSI_detallesItem_Location ; }
         set { gxTv_SdtJsonSI_detallesItem_Location = value; }
      }

      /// <summary>
      /// Both constructors call this, so a new item always has four empty strings.
      /// </summary>
      public override void initialize( )
      {
         gxTv_SdtJsonSI_detallesItem_Brand = "";
         gxTv_SdtJsonSI_detallesItem_Chassisnr = "";
         gxTv_SdtJsonSI_detallesItem_Inventorydate = "";
         gxTv_SdtJsonSI_detallesItem_Location = "";
      }

      protected string gxTv_SdtJsonSI_detallesItem_Brand ;
      protected string gxTv_SdtJsonSI_detallesItem_Chassisnr ;
      protected string gxTv_SdtJsonSI_detallesItem_Inventorydate ;
      protected string gxTv_SdtJsonSI_detallesItem_Location ;
   }

}
