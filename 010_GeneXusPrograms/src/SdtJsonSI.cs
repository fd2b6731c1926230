// The stock information (SI) of the SCH interface as it is kept in the session value SCHSI: its
// list of vehicles (detalles). Read by galtato, which writes it out as a sheet.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "JsonSI" )]
   [XmlType(TypeName = "JsonSI" , Namespace = "" )]
   [Serializable]
   public class SdtJsonSI : GxUserType
   {
      public SdtJsonSI( )
      {
         /* Constructor for serialization */
      }

      public SdtJsonSI( IGxContext context ) : base( context)
      {
         initialize();
      }

      [XmlElement(ElementName = "detalles")]
      public GXBaseCollection<SdtJsonSI_detallesItem> gxTpr_Detalles
      {
         get {
            if ( gxTv_SdtJsonSI_Detalles == null )
            {
               gxTv_SdtJsonSI_Detalles = new GXBaseCollection<SdtJsonSI_detallesItem>( context, "detallesItem", "");
            }
            return gxTv_SdtJsonSI_Detalles ;
         }
         set { gxTv_SdtJsonSI_Detalles = value; }
      }

      public override void initialize( )
      {
      }

      protected GXBaseCollection<SdtJsonSI_detallesItem> gxTv_SdtJsonSI_Detalles = null ;
   }

}
