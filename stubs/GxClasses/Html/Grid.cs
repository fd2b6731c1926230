// Stand-in for the runtime's grids (GeneXus.WebControls.GXWebGrid, GXWebRow, GXWebColumn). Each cell
// a page adds to a row is written as HTML at once: into the page when the grid is wrapped (the page
// writes the table around it), else kept in the row. A grid that is not wrapped travels as JSON in
// the page's hidden field NAMEContainerData (ToJavascriptSource), from which the stand-in browser
// script fills the div NAMEContainerDiv: the grid's properties, its columns and the HTML of the
// cells of each row, whose inputs post back under the row's own names (FIELD_0001).
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Http;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
   public class GXWebColumn
   {
      internal readonly JObject Props = new JObject();

      public static GXWebColumn GetNew(bool isAjaxCallMode) { return new GXWebColumn(); }

      public void AddObjectProperty(string name, object value) { Props[name] = JToken.FromObject(value ?? ""); }
   }

   public class GXWebRow
   {
      IGxContext context;
      GXWebGrid grid;
      internal readonly List<string> Cells = new List<string>();
      internal readonly Dictionary<string, GXWebGrid> Grids = new Dictionary<string, GXWebGrid>();

      public static GXWebRow GetNew(IGxContext context) { return new GXWebRow { context = context }; }
      public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) { return new GXWebRow { context = context, grid = grid }; }

      static string S(object[] p, int i) { return i < p.Length ? Convert.ToString(p[i], System.Globalization.CultureInfo.InvariantCulture) ?? "" : ""; }
      static int N(object[] p, int i) { int n; return int.TryParse(S(p, i), out n) ? n : 0; }

      /// <summary>Adds a cell: its kind ("edit", "combobox", "checkbox", "bitmap", "label") and the
      /// arguments of the matching GxWebStd control, without the context.</summary>
      public void AddColumnProperties(string kind, int p1, bool isAjaxCallMode, object[] p)
      {
         string html;
         switch (kind)
         {
            case "edit": html = GxWebStd.Edit(S(p, 0), S(p, 1), S(p, 3), S(p, 11), S(p, 12), N(p, 16), N(p, 17), S(p, 19), N(p, 21), S(p, 22), N(p, 25), S(p, 34)); break;
            case "combobox": html = GxWebStd.Combo((GXWebListControl)p[0], S(p, 1), S(p, 2), S(p, 21), S(p, 18), N(p, 9), N(p, 10)); break;
            case "checkbox":
               // the values of the two states are those of the click handler in the cell's tags
               var states = System.Text.RegularExpressions.Regex.Match(S(p, 12), @"checkboxClick\(\s*\d+\s*,\s*this\s*,\s*'?([^,']*)'?\s*,\s*'?([^,']*)'?");
               html = GxWebStd.Check(S(p, 0), S(p, 1), states.Success ? states.Groups[1].Value : S(p, 6), states.Success ? states.Groups[2].Value : "0", S(p, 12), S(p, 9), N(p, 4), N(p, 5)); break;
            case "bitmap": html = GxWebStd.Bitmap(S(p, 0), S(p, 1), S(p, 9), N(p, 6), N(p, 7), S(p, 20), S(p, 21), S(p, 22), S(p, 27)); break;
            case "label": html = GxWebStd.Label(S(p, 0), S(p, 1), S(p, 5), S(p, 7), S(p, 9), N(p, 10), N(p, 12)); break;
            // a grid inside a freestyle row: the browser script fills it from the row's own
            // NAMEContainerData_ROW field (its row suffix is known there)
            case "subfile": html = "<div data-gx-subfile=\"" + System.Net.WebUtility.HtmlEncode(S(p, 0)) + "\"></div>"; break;
            default: html = ""; break;
         }
         if (grid != null && grid.GetWrapped() == 1)
            context.WriteHtmlText(html);
         else
            Cells.Add(html);
      }

      public void AddGrid(string name, GXWebGrid grid) { Grids[name] = grid; }
   }

   public class GXWebGrid
   {
      readonly IGxContext context;
      readonly JObject props = new JObject();
      readonly List<GXWebColumn> columns = new List<GXWebColumn>();
      readonly List<GXWebRow> rows = new List<GXWebRow>();
      int wrapped;
      bool freestyle;
      public int PageSize;

      public GXWebGrid(IGxContext context) { this.context = context; }

      public void AddObjectProperty(string name, object value) { props[name] = JToken.FromObject(value ?? ""); }
      public void AddColumnProperties(GXWebColumn column) { columns.Add(column); }
      public void AddRow(GXWebRow row) { rows.Add(row); }
      public void Clear() { props.RemoveAll(); columns.Clear(); rows.Clear(); }
      public void ClearRows() { rows.Clear(); }
      public void SetIsFreestyle(bool value) { freestyle = value; }

      /// <summary>1 when the page writes the grid's table itself, with its cells, into the page.</summary>
      public int GetWrapped() { return wrapped; }
      public void SetWrapped(int value) { wrapped = value; }

      /// <summary>Closes a part of a wrapped grid that the page opened: "row", "cell" or "table".</summary>
      public void CloseTag(string tag)
      {
         context.WriteHtmlText(tag == "row" ? "</tr>" : tag == "cell" ? "</td>" : "</" + tag + ">");
      }

      public string ToJavascriptSource()
      {
         var cols = new JArray();
         foreach (GXWebColumn c in columns) cols.Add(c.Props);
         var data = new JArray();
         foreach (GXWebRow r in rows)
         {
            var cells = new JArray();
            foreach (string cell in r.Cells) cells.Add(cell);
            var grids = new JObject();
            foreach (var g in r.Grids) grids[g.Key] = JObject.Parse(g.Value.ToJavascriptSource());
            data.Add(new JObject { ["Cells"] = cells, ["Grids"] = grids });
         }
         return new JObject { ["Props"] = props, ["Columns"] = cols, ["Rows"] = data, ["Freestyle"] = freestyle }.ToString(Newtonsoft.Json.Formatting.None);
      }

      /// <summary>The values of the rows; the cells post their own fields, so nothing more.</summary>
      public string GridValuesHidden() { return "[]"; }
   }
}
