// Structured data type SDTErrores: the answer of the fenvatro service, a code (0 = done) and a
// text.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "SDTErrores")]
   [Serializable]
   public class SdtSDTErrores : GxUserType
   {
      public SdtSDTErrores( )
      {
         initialize();
      }

      public SdtSDTErrores( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "ErrorCode")]
      public short gxTpr_Errorcode
      {
         get { return gxTv_SdtSDTErrores_Errorcode; }
         set { gxTv_SdtSDTErrores_Errorcode = value; }
      }

      [XmlElement(ElementName = "ErrorMsg")]
      public string gxTpr_Errormsg
      {
         get { return gxTv_SdtSDTErrores_Errormsg; }
         set { gxTv_SdtSDTErrores_Errormsg = value; }
      }

      public override void initialize( )
      {
         gxTv_SdtSDTErrores_Errormsg = "";
      }

      protected short gxTv_SdtSDTErrores_Errorcode ;
      protected string gxTv_SdtSDTErrores_Errormsg ;
   }

   /// <summary>
   /// The REST form of SDTErrores: the answer as the fenvatro service reads or writes it.
   /// </summary>
   public class SdtSDTErrores_RESTInterface : GxGenericCollectionItem<SdtSDTErrores>
   {
      public SdtSDTErrores_RESTInterface( ) : base()
      {
      }

      public SdtSDTErrores_RESTInterface( SdtSDTErrores psdt ) : base(psdt)
      {
      }

      public SdtSDTErrores sdt
      {
         get { return (SdtSDTErrores)Sdt; }
         set { Sdt = value; }
      }
   }
}
