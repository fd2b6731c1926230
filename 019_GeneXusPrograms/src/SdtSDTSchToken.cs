// Structured data type SDTSchToken: the schedule service's answer to a token request; the
// programs read its token and send it with their later calls.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [XmlRoot(ElementName = "SDTSchToken")]
   [Serializable]
   public class SdtSDTSchToken : GxUserType
   {
      public SdtSDTSchToken( )
      {
         initialize();
      }

      public SdtSDTSchToken( IGxContext context ) : base(context)
      {
         initialize();
      }

      [XmlElement(ElementName = "token")]
      public string gxTpr_Token
      {
         get { return gxTv_SdtSDTSchToken_Token; }
         set { gxTv_SdtSDTSchToken_Token = value; }
      }

      public override void initialize( )
      {
         gxTv_SdtSDTSchToken_Token = "";
      }

      protected string gxTv_SdtSDTSchToken_Token ;
   }
}
