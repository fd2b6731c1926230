// Stand-in for the runtime's form and control objects (GeneXus.Http.GXWebForm, GeneXus.WebControls
// GXWebControl, GXWebListControl, GXCombobox, GXCheckbox): the properties a page sets on them,
// which GxWebStd reads when it writes their HTML.
using System.Collections.Generic;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
   public class GXWebControl
   {
      public int Enabled = 1, Visible = 1;
      public string Name = "", WebTags = "";

      /// <summary>The control's data as the browser script reads it.</summary>
      public virtual string ToJavascriptSource() { return ""; }
   }

   /// <summary>A control with a list of (value, description) items: a combo box, or the meta tags
   /// of a form (name, content).</summary>
   public class GXWebListControl : GXWebControl
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public string CurrentValue = "";

      public IList<KeyValuePair<string, string>> Items { get { return items; } }
      public int ItemCount { get { return items.Count; } }

      /// <summary>Adds an item at position index (1-based); 0 adds it at the end. A value the list
      /// holds already keeps its place and takes the new description (a grid adds its combo's
      /// items again for every row).</summary>
      public void addItem(string value, string description, int index)
      {
         var item = new KeyValuePair<string, string>(value ?? "", description ?? "");
         int at = items.FindIndex(i => i.Key == item.Key);
         if (at >= 0)
         {
            items[at] = item;
            return;
         }
         if (index <= 0 || index > items.Count) items.Add(item);
         else items.Insert(index - 1, item);
      }

      public void removeAllItems() { items.Clear(); }

      /// <summary>The value when it is one of the items, else the first item's value.</summary>
      public string getValidValue(string value)
      {
         foreach (var item in items)
            if (StringUtil.StrCmp(item.Key, value) == 0) return value;
         return items.Count > 0 ? items[0].Key : "";
      }

      public override string ToJavascriptSource()
      {
         var a = new JArray();
         foreach (var item in items) a.Add(new JArray(item.Key, item.Value));
         return a.ToString(Newtonsoft.Json.Formatting.None);
      }
   }

   public class GXCombobox : GXWebListControl
   {
   }

   public class GXCheckbox : GXWebControl
   {
      public string Caption = "", CheckedValue = "1", UncheckedValue = "0";
   }
}

namespace GeneXus.Http
{
   /// <summary>The form of a page: caption, colours, meta tags and extra scripts of its head.</summary>
   public class GXWebForm
   {
      public GeneXus.WebControls.GXWebListControl Meta = new GeneXus.WebControls.GXWebListControl();
      public GeneXus.WebControls.GXWebListControl Metaequiv = new GeneXus.WebControls.GXWebListControl();
      public GxStringCollection Jscriptsrc = new GxStringCollection();
      public string Caption = "", Background = "", Headerrawhtml = "", Class = "", Internalname = "";
      public int Backcolor = 0xFFFFFF, Textcolor;
   }
}
