// Structured data type SdtFenvatroArchivo: one file as the files API takes it for upload.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Serializes as "SdtFenvatroArchivo" with three children: the two integer ids and the nested
   /// "archivo" part that holds the content and the values expected for it.
   /// </summary>
   [XmlRoot(ElementName = "SdtFenvatroArchivo")]
   [Serializable]
   public class SdtSdtFenvatroArchivo : GxUserType
   {
      public SdtSdtFenvatroArchivo( )
      {
         initialize();
      }

      public SdtSdtFenvatroArchivo( IGxContext context ) : base(context)
      {
         initialize();
      }

      /// <summary>
      /// An int field, so it stays 0 until it is set.
      /// </summary>
      [XmlElement(ElementName = "importadorExportadorId")]
      public int gxTpr_Importadorexportadorid
      {
         get { return gxTv_SdtSdtFenvatroArchivo_Importadorexportadorid; }
         set { gxTv_SdtSdtFenvatroArchivo_Importadorexportadorid = value; }
      }

      [XmlElement(ElementName = "operacionId")]
      public int gxTpr_Operacionid
      {
         get { return gxTv_SdtSdtFenvatroArchivo_Operacionid; }
         set { gxTv_SdtSdtFenvatroArchivo_Operacionid = value; }
      }

      [XmlElement(ElementName = "archivo")]
      public SdtSdtFenvatroArchivo_Archivo gxTpr_Archivo
      {
         get { return gxTv_SdtSdtFenvatroArchivo_Archivo; }
         set { gxTv_SdtSdtFenvatroArchivo_Archivo = value; }
      }

      public override void initialize( )
      {
         // Built here with the same context, so after either constructor gxTpr_Archivo is not null
         // and its string properties are already empty.
         gxTv_SdtSdtFenvatroArchivo_Archivo = new SdtSdtFenvatroArchivo_Archivo(context);
      }

      protected int gxTv_SdtSdtFenvatroArchivo_Importadorexportadorid ;
      protected int gxTv_SdtSdtFenvatroArchivo_Operacionid ;
      protected SdtSdtFenvatroArchivo_Archivo gxTv_SdtSdtFenvatroArchivo_Archivo ;
   }

   /// <summary>
   /// The nested part has its own root name, "SdtFenvatroArchivo.Archivo", and can be used on its
   /// own.
   /// </summary>
   [XmlRoot(ElementName = "SdtFenvatroArchivo.Archivo")]
   [Serializable]
   public class SdtSdtFenvatroArchivo_Archivo : GxUserType
   {
      public SdtSdtFenvatroArchivo_Archivo( )
      {
         initialize();
      }

      public SdtSdtFenvatroArchivo_Archivo( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "mediaTypeTemplate")]
      public string gxTpr_Mediatypetemplate
      {
         get { return gxTv_SdtSdtFenvatroArchivo_Archivo_Mediatypetemplate; }
         set { gxTv_SdtSdtFenvatroArchivo_Archivo_Mediatypetemplate = value; }
      }

      [XmlElement(ElementName = "base64Data")]
      public string gxTpr_Base64data
      {
         get { return gxTv_SdtSdtFenvatroArchivo_Archivo_Base64data; }
         set { gxTv_SdtSdtFenvatroArchivo_Archivo_Base64data = value; }
      }

      /// <summary>
      /// Being an int, this size cannot go above int.MaxValue (2,147,483,647), and it reads 0 until
      /// it is set.
      /// </summary>
      [XmlElement(ElementName = "expectedSize")]
      public int gxTpr_Expectedsize
      {
         get { return gxTv_SdtSdtFenvatroArchivo_Archivo_Expectedsize; }
         set { gxTv_SdtSdtFenvatroArchivo_Archivo_Expectedsize = value; }
      }

      [XmlElement(ElementName = "expectedCrc32")]
      public string gxTpr_Expectedcrc32
      {
         get { return gxTv_SdtSdtFenvatroArchivo_Archivo_Expectedcrc32; }
         set { gxTv_SdtSdtFenvatroArchivo_Archivo_Expectedcrc32 = value; }
      }

      public override void initialize( )
      {
         // Each string starts as "" rather than null, so a getter called before anything is set
         // returns an empty string.
         gxTv_SdtSdtFenvatroArchivo_Archivo_Mediatypetemplate = "";
         gxTv_SdtSdtFenvatroArchivo_Archivo_Base64data = "";
         gxTv_SdtSdtFenvatroArchivo_Archivo_Expectedcrc32 = "";
      }

      protected string gxTv_SdtSdtFenvatroArchivo_Archivo_Mediatypetemplate ;
      protected string gxTv_SdtSdtFenvatroArchivo_Archivo_Base64data ;
      protected int gxTv_SdtSdtFenvatroArchivo_Archivo_Expectedsize ;
      protected string gxTv_SdtSdtFenvatroArchivo_Archivo_Expectedcrc32 ;
   }
}
