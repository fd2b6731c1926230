using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace GeneXusPrograms.Tests
{
   /// <summary>The fields of a grid that the page sent as JSON (NAMEContainerData), as the browser
   /// posts them once its script has drawn the grid: each cell's input value or selected option.</summary>
   static class GridCells
   {
      public static Dictionary<string, string> Of(Browser b, string grid, Dictionary<string, string> changes = null)
      {
         var data = Regex.Match(b.Html, "name=\"" + grid + "ContainerData\"[^>]*value=\"([^\"]*)\"");
         return Of(WebUtility.HtmlDecode(data.Groups[1].Value), changes);
      }

      /// <summary>The fields of a grid's JSON (a validation's answer carries it too).</summary>
      public static Dictionary<string, string> Of(string json, Dictionary<string, string> changes = null)
      {
         var values = new Dictionary<string, string>();
         foreach (var row in JObject.Parse(json)["Rows"])
            foreach (var cell in row["Cells"])
            {
               string html = (string)cell;
               var select = Regex.Match(html, "<select id=\"([^\"]*)\"");
               var input = Regex.Match(html, "<input type=\"text\" id=\"([^\"]*)\"[^>]*value=\"([^\"]*)\"");
               if (select.Success)
               {
                  var selected = Regex.Match(html, "<option value=\"([^\"]*)\" selected");
                  values[select.Groups[1].Value] = selected.Success ? WebUtility.HtmlDecode(selected.Groups[1].Value) : "";
               }
               else if (input.Success)
                  values[input.Groups[1].Value] = WebUtility.HtmlDecode(input.Groups[2].Value);
            }
         if (changes != null)
            foreach (var c in changes) values[c.Key] = c.Value;
         return values;
      }
   }
}
