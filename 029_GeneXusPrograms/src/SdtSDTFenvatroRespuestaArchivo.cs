// Structured data type SDTFenvatroRespuestaArchivo: the answer of the files API to an upload.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Maps the upload answer, whose only child element "archivo" holds the nested part with the id.
   /// </summary>
   [XmlRoot(ElementName = "SDTFenvatroRespuestaArchivo")]
   [Serializable]
   public class SdtSDTFenvatroRespuestaArchivo : GxUserType
   {
      public SdtSDTFenvatroRespuestaArchivo( )
      {
         initialize();
      }

      public SdtSDTFenvatroRespuestaArchivo( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "archivo")]
      public SdtSDTFenvatroRespuestaArchivo_Archivo gxTpr_Archivo
      {
         get { return gxTv_SdtSDTFenvatroRespuestaArchivo_Archivo; }
         set { gxTv_SdtSDTFenvatroRespuestaArchivo_Archivo = value; }
      }

      public override void initialize( )
      {
         // Both constructors run this, so the nested part exists, built with the same context, and
         // a caller can read gxTpr_Archivo.gxTpr_Id without a null check unless the setter is
         // later given null.
         gxTv_SdtSDTFenvatroRespuestaArchivo_Archivo = new SdtSDTFenvatroRespuestaArchivo_Archivo(context);
      }

      protected SdtSDTFenvatroRespuestaArchivo_Archivo gxTv_SdtSDTFenvatroRespuestaArchivo_Archivo ;
   }

   [XmlRoot(ElementName = "SDTFenvatroRespuestaArchivo.Archivo")]
   [Serializable]
   public class SdtSDTFenvatroRespuestaArchivo_Archivo : GxUserType
   {
      public SdtSDTFenvatroRespuestaArchivo_Archivo( )
      {
         initialize();
      }

      public SdtSDTFenvatroRespuestaArchivo_Archivo( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// A long, so it reads 0 until it is set or filled from an answer.
      /// </summary>
      [XmlElement(ElementName = "id")]
      public long gxTpr_Id
      {
         get { return gxTv_SdtSDTFenvatroRespuestaArchivo_Archivo_Id; }
         set { gxTv_SdtSDTFenvatroRespuestaArchivo_Archivo_Id = value; }
      }

      /// <summary>
      /// There is nothing to reset here, because the only field is a long that starts at 0.
      /// </summary>
      public override void initialize( )
      {
      }

      protected long gxTv_SdtSDTFenvatroRespuestaArchivo_Archivo_Id ;
   }
}
