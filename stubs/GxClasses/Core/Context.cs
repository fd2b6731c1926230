// Stand-in for the runtime's execution context (GeneXus.Application): the data stores of a run,
// local formats, delimited-file I/O, the message list and the theme. The web members of the
// context are in Web/WebContext.cs.
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
   /// <summary>The context as the generated code types it. It is an abstract class rather than an
   /// interface so that the behaviour lives once, here; GxContext is the one implementation.</summary>
   public abstract partial class IGxContext
   {
      public LocalUtil localUtil = new LocalUtil();
      GxFileIO fileIO;
      public GxFileIO FileIOInstance { get { return fileIO ?? (fileIO = new GxFileIO()); } }
      public short Gx_err;
      public int handle;
      public List<IGxDataStore> DataStores = new List<IGxDataStore>();
      public msglist GX_msglist = new msglist();
      public System.Web.HttpContext HttpContext;
      string theme = "";

      public IGxDataStore GetDataStore(string name)
      {
         foreach (IGxDataStore ds in DataStores)
            if (string.Equals(ds.Id, name, StringComparison.OrdinalIgnoreCase))
               return ds;
         var store = new GxDataStore(name);
         DataStores.Add(store);
         return store;
      }

      public void CloseConnections()
      {
         foreach (IGxDataStore ds in DataStores)
            ds.Close();
      }

      public void SetDefaultTheme(string name) { theme = name; }
      public string GetTheme() { return theme; }

      /// <summary>A submitted run starts from the submitter's settings: its theme.</summary>
      public void SetSubmitInitialConfig(IGxContext from) { theme = from.theme; }

      public virtual void StatusMessage(string message) { Console.WriteLine(message); }

      /// <summary>The folder that relative file names are taken from.</summary>
      public virtual string GetPhysicalPath() { return GeneXus.Configuration.Config.Folder; }

      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         { "GXM_badnum", "Invalid number" },
         { "GXM_unexp", "Unexpected error" },
         { "GXM_noupdate", "Record already exists" },
         { "GXM_lock", "Record is in use by another user" },
         { "GXM_recdeleted", "Record was deleted by another user" },
         { "GXM_waschg", "%1 was changed" },
         { "GXM_norectobrow", "There are no records to browse" },
         { "GXM_faildate", "Invalid date" },
         { "GXM_del", "Record could not be deleted" },
         { "GXM_getbeforeupd", "Retrieve the record before updating it" },
         { "GXM_sucadded", "Data has been successfully added." },
         { "GXM_getbeforedlt", "Retrieve the record before deleting it" },
         { "GXM_mustconfirm", "Confirm the data" },
         { "GXM_confdelete", "Confirm the deletion" },
         { "GXM_sucupdated", "Data has been successfully updated." },
         { "GXM_sucdeleted", "Data has been successfully deleted." },
         { "GXM_keynfound", "Record not found" },
         { "GXM_noinsert", "Record could not be added" },
         { "GXM_1004", "%1 already exists" },
      };

      public string GetMessage(string id, string language)
      {
         string text;
         return messages.TryGetValue(id, out text) ? text : id;
      }
   }

   public partial class GxContext : IGxContext
   {
      public GxContext() { }

      public GxContext(int handle, List<IGxDataStore> dataStores, System.Web.HttpContext httpContext)
      {
         this.handle = handle;
         this.DataStores = dataStores;
         this.HttpContext = httpContext;
      }
   }

   /// <summary>The message list of a program: what it tells the user.</summary>
   public partial class msglist : List<msglist.Item>
   {
      public class Item
      {
         public string Text, Id, Att;
         public int Type;
      }

      public int DisplayMode = 1;

      public void addItem(string text) { addItem(text, "", 0, ""); }
      public void addItem(string text, int type, string att) { addItem(text, "", type, att); }
      public void addItem(string text, string id, int type) { addItem(text, id, type, ""); }
      public void addItem(string text, string id, int type, string att)
      {
         Add(new Item { Text = text, Id = id, Type = type, Att = att });
         if (!InWeb)
            Console.WriteLine(text);
      }
      public void addItem(string text, string id, int type, string att, bool focus) { addItem(text, id, type, att); }

      /// <summary>A batch program writes each message to the console; a page shows them.</summary>
      public bool InWeb;
   }
}

namespace GX
{
   public static class GXRuntime
   {
      /// <summary>The process exit code of a batch program.</summary>
      public static int ExitCode { get; set; }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      public static Type FindType(string ns, string name)
      {
         foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
         {
            Type t = asm.GetType(ns + "." + name, false, true);
            if (t != null)
               return t;
         }
         return null;
      }

      /// <summary>Creates the class with the given full name, passing the constructor arguments.</summary>
      public static object GetInstance(string assembly, string fullName, object[] args)
      {
         int dot = fullName.LastIndexOf('.');
         Type t = FindType(fullName.Substring(0, dot), fullName.Substring(dot + 1));
         if (t == null)
            throw new TypeLoadException("Class not found: " + fullName);
         return Activator.CreateInstance(t, args);
      }

      /// <summary>Creates the class and calls one of its methods, with the call's arguments.</summary>
      public static void Execute(string assembly, string ns, string className, object[] ctorArgs, string method, object[] args)
      {
         Type t = FindType(ns, className);
         if (t == null)
            throw new TypeLoadException("Class not found: " + ns + "." + className);
         object o = Activator.CreateInstance(t, ctorArgs);
         t.InvokeMember(method, System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, o, args);
      }
   }
}
