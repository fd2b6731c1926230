// Stand-in for the runtime's message type (GeneXus.Utils.SdtMessages_Message): one message of a
// load, the item type of the message collections that FromJSonString and FromXml take.
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class SdtMessages_Message : GxUserType
   {
      public SdtMessages_Message() { }
      public SdtMessages_Message(IGxContext context) : base(context) { }
   }
}
