using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>The answer of the service to a token request.</summary>
   public class SdtSDTSchToken : GxUserType
   {
      public SdtSDTSchToken( ) { }
      public SdtSDTSchToken( IGxContext context ) : base(context) { }

      [XmlElement(ElementName = "token")]
      public string gxTpr_Token { get; set; } = "";
   }
}
