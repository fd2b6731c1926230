using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace GeneXusPrograms.Tests
{
   /// <summary>Posts a page's form as a browser does: besides its inputs (Browser.Post), the
   /// selected option of each combo box and the text of each text area.</summary>
   static class FormPosts
   {
      static Dictionary<string, string> Others(string html)
      {
         var fields = new Dictionary<string, string>();
         foreach (Match m in Regex.Matches(html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
         {
            var option = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"[^>]*selected");
            if (!option.Success) option = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
            fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(option.Groups[1].Value);
         }
         foreach (Match m in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(m.Groups[2].Value);
         return fields;
      }

      public static string PostAll(this Browser b, string page, string eventName, Dictionary<string, string> changes = null)
      {
         var fields = Others(b.Html);
         if (changes != null)
            foreach (var c in changes) fields[c.Key] = c.Value;
         return b.Post(page, eventName, fields);
      }

      /// <summary>The value of a field of the page, a combo box or text area included.</summary>
      public static string Field(this Browser b, string name)
      {
         string v;
         return Others(b.Html).TryGetValue(name, out v) ? v : b.Value(name);
      }
   }
}
