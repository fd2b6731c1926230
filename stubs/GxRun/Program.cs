// Stand-in for the runtime's command-line launcher: `GxRun NAME ARGS...` calls the static
// Main(string[]) of GeneXus.Programs.NAME and returns its exit code.
using System;
using System.Reflection;

namespace GeneXus.Launcher
{
   public static class Program
   {
      public static int Main(string[] args)
      {
         if (args.Length == 0)
         {
            Console.Error.WriteLine("usage: run.sh NAME [ARGS...]");
            return 2;
         }
         Assembly programs = Assembly.Load("GeneXusPrograms");
         Type type = null;
         foreach (Type t in programs.GetTypes())
            if (t.Namespace == "GeneXus.Programs" && string.Equals(t.Name, args[0], StringComparison.OrdinalIgnoreCase))
               type = t;
         MethodInfo main = type?.GetMethod("Main", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string[]) }, null);
         if (main == null)
         {
            Console.Error.WriteLine("no batch program named " + args[0]);
            return 2;
         }
         string[] rest = new string[args.Length - 1];
         Array.Copy(args, 1, rest, 0, rest.Length);
         object rc = main.Invoke(null, new object[] { rest });
         return rc is int code ? code : 0;
      }
   }
}
