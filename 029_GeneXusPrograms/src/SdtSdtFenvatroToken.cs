// Structured data type SdtFenvatroToken: the answer of the files API to a token request.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the one value read from a token answer, the string in the "access_token" element.
   /// </summary>
   [XmlRoot(ElementName = "SdtFenvatroToken")]
   [Serializable]
   public class SdtSdtFenvatroToken : GxUserType
   {
      public SdtSdtFenvatroToken( )
      {
         initialize();
      }

      public SdtSdtFenvatroToken( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "access_token")]
      public string gxTpr_Access_token
      {
         get { return gxTv_SdtSdtFenvatroToken_Access_token; }
         set { gxTv_SdtSdtFenvatroToken_Access_token = value; }
      }

      public override void initialize( )
      {
         // Starts as "" rather than null, so a caller can compare it as a string before any answer
         // has been read.
         gxTv_SdtSdtFenvatroToken_Access_token = "";
      }

      protected string gxTv_SdtSdtFenvatroToken_Access_token ;
   }
}
