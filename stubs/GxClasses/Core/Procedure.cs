// Stand-in for the runtime's procedure base (GeneXus.Procedure.GXProcedure): the context of the
// run, the main-program flag, background submission and the program's end.
using System;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
   public abstract partial class GXProcedure
   {
      public IGxContext context;
      /// <summary>True when the procedure owns its context (a batch program's entry, or a web
      /// call): it then closes the connections in cleanup.</summary>
      public bool IsMain;
      public bool IsApiObject;

      public msglist GX_msglist { get { return context.GX_msglist; } }

      public virtual void initialize() { }
      public virtual void cleanup() { }

      /// <summary>Runs the procedure on a thread of its own, like the runtime's submit. The thread
      /// is a foreground one, so a batch program ends only when the submitted run ends.</summary>
      protected void Submit(Action<object> body, object state)
      {
         var thread = new Thread(() => body(state));
         thread.IsBackground = false;
         thread.Start();
      }

      /// <summary>The end of a program's run: its connections are released by cleanup; nothing
      /// ends the process here, so the caller (Main, a page, a test) goes on.</summary>
      protected void ExitApp() { }

      protected string Encrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Encrypt64(value, key); }
      protected string Decrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Decrypt64(value, key); }
   }
}
