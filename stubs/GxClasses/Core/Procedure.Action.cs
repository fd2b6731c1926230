// Stand-in for the runtime's procedure base (GeneXus.Procedure.GXProcedure): Submit with the
// background body given as a delegate object (new Action<object>(...)), as some generated
// procedures pass it.
using System;

namespace GeneXus.Procedure
{
   public abstract partial class GXProcedure
   {
      protected void Submit(Delegate body, object state)
      {
         Submit(new System.Threading.WaitCallback(s => body.DynamicInvoke(s)), state);
      }
   }
}
