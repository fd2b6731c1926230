// Stand-in for the runtime's structured data types and collections (GeneXus.Utils): GxUserType,
// the base of the project's Sdt* classes, serialises their gxTpr_ properties to XML and JSON
// and reads them back; GXBaseCollection, GxSimpleCollection, GxStringCollection, GXProperties.
// A property's name in XML and JSON is that of its [XmlElement] attribute when it has one, else
// the part after gxTpr_; names are matched without regard to case when read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Formatting = Newtonsoft.Json.Formatting;

namespace GeneXus.Utils
{
   public interface IGxSerializable
   {
      JToken ToJToken();
      void FromJToken(JToken token);
      void WriteXml(XmlWriter w, string name, string ns);
      void ReadXml(XmlElement e);
   }

   static class GxValues
   {
      static readonly CultureInfo inv = CultureInfo.InvariantCulture;

      public static JToken ToJ(object v)
      {
         if (v == null) return JValue.CreateNull();
         if (v is IGxSerializable) return ((IGxSerializable)v).ToJToken();
         if (v is string) return new JValue(((string)v).TrimEnd(' '));
         if (v is DateTime)
         {
            var d = (DateTime)v;
            if (d == DateTime.MinValue) return new JValue("");
            return new JValue(d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", inv) : d.ToString("yyyy-MM-ddTHH:mm:ss", inv));
         }
         return new JValue(v);
      }

      public static object FromJ(JToken t, Type type, object current)
      {
         if (typeof(IGxSerializable).IsAssignableFrom(type))
         {
            var o = (IGxSerializable)(current ?? Activator.CreateInstance(type));
            o.FromJToken(t);
            return o;
         }
         if (t == null || t.Type == JTokenType.Null) return Default(type);
         return FromText(t.Type == JTokenType.Date ? ((DateTime)t).ToString("yyyy-MM-ddTHH:mm:ss", inv) : t.ToString(), type);
      }

      public static object Default(Type type)
      {
         if (type == typeof(string)) return "";
         if (type == typeof(DateTime)) return DateTime.MinValue;
         return type.IsValueType ? Activator.CreateInstance(type) : null;
      }

      public static string ToText(object v)
      {
         if (v == null) return "";
         if (v is DateTime)
         {
            var d = (DateTime)v;
            if (d == DateTime.MinValue) return "";
            return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", inv) : d.ToString("yyyy-MM-ddTHH:mm:ss", inv);
         }
         if (v is bool) return (bool)v ? "true" : "false";
         if (v is string) return ((string)v).TrimEnd(' ');
         return Convert.ToString(v, inv);
      }

      public static object FromText(string s, Type type)
      {
         s = s ?? "";
         if (type == typeof(string)) return s;
         if (type == typeof(DateTime))
         {
            DateTime d;
            return s.Trim().Length > 0 && DateTime.TryParse(s, inv, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
         }
         if (type == typeof(bool)) return s.Trim() == "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
         decimal n;
         if (!decimal.TryParse(s.Trim(), NumberStyles.Float, inv, out n)) n = 0;
         return Convert.ChangeType(n, type, inv);
      }
   }

   /// <summary>The base of a structured data type: its gxTpr_ properties are its members.</summary>
   public abstract partial class GxUserType : IGxSerializable
   {
      protected IGxContext context;

      protected GxUserType() { }
      protected GxUserType(IGxContext context) { this.context = context; }

      IEnumerable<KeyValuePair<string, PropertyInfo>> Members()
      {
         foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (!p.Name.StartsWith("gxTpr_") || p.GetIndexParameters().Length > 0) continue;
            var el = p.GetCustomAttribute<XmlElementAttribute>();
            yield return new KeyValuePair<string, PropertyInfo>(el != null && !string.IsNullOrEmpty(el.ElementName) ? el.ElementName : p.Name.Substring(6), p);
         }
      }

      public virtual string ToJSonString(bool includeState, bool includeNonInitialized) { return ToJToken().ToString(Formatting.None); }
      public string ToJSonString(bool includeState) { return ToJSonString(includeState, true); }
      public string ToJSonString() { return ToJSonString(false, true); }

      public JToken ToJToken()
      {
         var o = new JObject();
         foreach (var m in Members())
            o[m.Key] = GxValues.ToJ(m.Value.GetValue(this));
         return o;
      }

      public void FromJToken(JToken token)
      {
         var o = token as JObject;
         if (o == null) return;
         foreach (var m in Members())
         {
            JProperty prop = null;
            foreach (JProperty jp in o.Properties())
               if (string.Equals(jp.Name, m.Key, StringComparison.OrdinalIgnoreCase)) { prop = jp; break; }
            if (prop == null || !m.Value.CanWrite && !typeof(IGxSerializable).IsAssignableFrom(m.Value.PropertyType)) continue;
            object current = m.Value.GetValue(this);
            object value = GxValues.FromJ(prop.Value, m.Value.PropertyType, current);
            if (m.Value.CanWrite) m.Value.SetValue(this, value);
         }
      }

      /// <summary>Reads the members from JSON text; false (and the messages) when it is not JSON.</summary>
      public bool FromJSonString(string json, object messages) { return GxMessages.FromJson(this, json, "{}", messages); }

      public bool FromJSonString(string json) { return FromJSonString(json, null); }

      public string ToXml(bool includeHeader, bool includeState, string name, string ns)
      {
         if (string.IsNullOrEmpty(name)) name = GetType().Name.StartsWith("Sdt") ? GetType().Name.Substring(3) : GetType().Name;
         return GxMessages.ToXml(this, includeHeader, name, ns);
      }

      public string ToXml() { return ToXml(false, true, "", ""); }

      public void WriteXml(XmlWriter w, string name, string ns)
      {
         w.WriteStartElement(name, string.IsNullOrEmpty(ns) ? null : ns);
         foreach (var m in Members())
         {
            object v = m.Value.GetValue(this);
            if (v is IGxSerializable)
               ((IGxSerializable)v).WriteXml(w, m.Key, ns);
            else
               w.WriteElementString(m.Key, string.IsNullOrEmpty(ns) ? null : ns, GxValues.ToText(v));
         }
         w.WriteEndElement();
      }

      /// <summary>
      /// Name and ns are ignored in this stub, unlike the runtime, which reads the element of that
      /// name and namespace; here the document element is read whatever its name.
      /// </summary>
      public bool FromXml(string xml, object messages, string name, string ns) { return GxMessages.FromXml(this, xml, messages); }

      public bool FromXml(string xml) { return FromXml(xml, null, "", ""); }

      public void ReadXml(XmlElement e)
      {
         foreach (var m in Members())
            foreach (XmlNode n in e.ChildNodes)
            {
               var child = n as XmlElement;
               if (child == null || !string.Equals(child.LocalName, m.Key, StringComparison.OrdinalIgnoreCase)) continue;
               if (typeof(IGxSerializable).IsAssignableFrom(m.Value.PropertyType))
               {
                  var o = (IGxSerializable)(m.Value.GetValue(this) ?? Activator.CreateInstance(m.Value.PropertyType));
                  o.ReadXml(child);
                  if (m.Value.CanWrite) m.Value.SetValue(this, o);
               }
               else if (m.Value.CanWrite)
                  m.Value.SetValue(this, GxValues.FromText(child.InnerText, m.Value.PropertyType));
               break;
            }
      }

      public virtual void initialize() { }
   }

   /// <summary>The reading and writing of text that every serialisable type shares.</summary>
   static class GxMessages
   {
      public static void Add(object messages, string text)
      {
         var list = messages as IList;
         if (list != null)
            try { list.Add(text); } catch (Exception) { }
      }

      /// <summary>Reads JSON text into o (empty text reads as `empty`); false, with the error
      /// in the messages, when it is not JSON.</summary>
      public static bool FromJson(IGxSerializable o, string json, string empty, object messages)
      {
         try
         {
            o.FromJToken(JToken.Parse(string.IsNullOrWhiteSpace(json) ? empty : json));
            return true;
         }
         catch (JsonException e)
         {
            Add(messages, e.Message);
            return false;
         }
      }

      public static string ToXml(IGxSerializable o, bool includeHeader, string name, string ns)
      {
         var sb = new StringBuilder();
         using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }))
            o.WriteXml(w, name, ns);
         return sb.ToString();
      }

      /// <summary>Reads XML text into o; false when there is none or it is not XML.</summary>
      public static bool FromXml(IGxSerializable o, string xml, object messages)
      {
         if (string.IsNullOrWhiteSpace(xml)) return false;
         try
         {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            o.ReadXml(doc.DocumentElement);
            return true;
         }
         catch (XmlException e)
         {
            Add(messages, e.Message);
            return false;
         }
      }
   }

   /// <summary>A list indexed from 1, as the runtime's collections are.</summary>
   public class GXBaseList<T> : List<T>
   {
      public T Item(int i) { return this[i - 1]; }

      /// <summary>Adds at position idx (1-based); 0 adds at the end.</summary>
      public void Add(T item, int idx)
      {
         if (idx <= 0 || idx > Count) Add(item);
         else Insert(idx - 1, item);
      }

      public void RemoveItem(int i) { RemoveAt(i - 1); }
      public int IndexOf(object item) { return base.IndexOf((T)item) + 1; }
   }

   /// <summary>A collection of structured data types: serialised as an element per item (XML)
   /// or an array (JSON).</summary>
   public class GXBaseCollection<T> : GXBaseList<T>, IGxSerializable where T : GxUserType, new()
   {
      readonly string itemName = "", ns = "";
      protected IGxContext context;

      public GXBaseCollection() { }
      public GXBaseCollection(IGxContext context, string itemName, string ns)
      {
         this.context = context;
         this.itemName = itemName ?? "";
         this.ns = ns ?? "";
      }

      string ItemName { get { return itemName.Length > 0 ? itemName : typeof(T).Name.StartsWith("Sdt") ? typeof(T).Name.Substring(3) : typeof(T).Name; } }

      /// <summary>Sorts by the members named, separated by commas (a leading '[' means
      /// descending); the sort is stable.</summary>
      public void Sort(string members)
      {
         var keys = new List<KeyValuePair<PropertyInfo, int>>();
         foreach (string member in members.Split(','))
         {
            string name = member.Trim('[', ']', ' ');
            if (name.Length == 0) continue;
            PropertyInfo p = typeof(T).GetProperty("gxTpr_" + char.ToUpper(name[0]) + name.Substring(1).ToLowerInvariant()) ?? typeof(T).GetProperty("gxTpr_" + name);
            if (p != null) keys.Add(new KeyValuePair<PropertyInfo, int>(p, member.Trim().StartsWith("[") ? -1 : 1));
         }
         if (keys.Count == 0) return;
         var sorted = new List<T>(this);
         var order = new Dictionary<T, int>();
         for (int i = 0; i < sorted.Count; i++) order[sorted[i]] = i;
         sorted.Sort((a, b) =>
         {
            foreach (var k in keys)
            {
               int c = Comparer.Default.Compare(k.Key.GetValue(a), k.Key.GetValue(b)) * k.Value;
               if (c != 0) return c;
            }
            return order[a].CompareTo(order[b]);
         });
         Clear();
         AddRange(sorted);
      }

      public string ToJSonString(bool includeState) { return ToJToken().ToString(Formatting.None); }
      public string ToJSonString(bool includeState, bool includeNonInitialized) { return ToJSonString(includeState); }

      public JToken ToJToken()
      {
         var a = new JArray();
         foreach (T item in this) a.Add(item.ToJToken());
         return a;
      }

      public void FromJToken(JToken token)
      {
         Clear();
         var a = token as JArray;
         if (a == null) return;
         foreach (JToken t in a)
         {
            var item = new T();
            item.FromJToken(t);
            Add(item);
         }
      }

      public bool FromJSonString(string json, object messages) { return GxMessages.FromJson(this, json, "[]", messages); }

      public bool FromJSonString(string json) { return FromJSonString(json, null); }

      public string ToXml(bool includeHeader, bool includeState, string name, string ns)
      {
         return GxMessages.ToXml(this, includeHeader, string.IsNullOrEmpty(name) ? ItemName + "Collection" : name, ns);
      }

      public void WriteXml(XmlWriter w, string name, string ns)
      {
         w.WriteStartElement(name, string.IsNullOrEmpty(ns) ? null : ns);
         foreach (T item in this) item.WriteXml(w, ItemName, ns);
         w.WriteEndElement();
      }

      public bool FromXml(string xml, object messages, string name, string ns) { return GxMessages.FromXml(this, xml, messages); }

      public void ReadXml(XmlElement e)
      {
         Clear();
         foreach (XmlNode n in e.ChildNodes)
         {
            var child = n as XmlElement;
            if (child == null) continue;
            var item = new T();
            item.ReadXml(child);
            Add(item);
         }
      }
   }

   /// <summary>A collection of simple values (texts, numbers, dates).</summary>
   public class GxSimpleCollection<T> : GXBaseList<T>, IGxSerializable
   {
      public string GetString(int i) { return GxValues.ToText(Item(i)); }
      public decimal GetNumeric(int i) { return Convert.ToDecimal(Item(i), CultureInfo.InvariantCulture); }

      public string ToJSonString(bool includeState) { return ToJToken().ToString(Formatting.None); }
      public string ToJSonString() { return ToJSonString(false); }

      public JToken ToJToken()
      {
         var a = new JArray();
         foreach (T v in this) a.Add(GxValues.ToJ(v));
         return a;
      }

      public void FromJToken(JToken token)
      {
         Clear();
         var a = token as JArray;
         if (a != null)
            foreach (JToken t in a) Add((T)GxValues.FromJ(t, typeof(T), null));
      }

      public bool FromJSonString(string json, object messages) { return GxMessages.FromJson(this, json, "[]", messages); }

      public string ToXml(bool includeHeader, bool includeState, string name, string ns)
      {
         return GxMessages.ToXml(this, includeHeader, string.IsNullOrEmpty(name) ? "Collection" : name, ns);
      }

      public string ToXml() { return ToXml(false, true, "Collection", ""); }

      public void WriteXml(XmlWriter w, string name, string ns)
      {
         w.WriteStartElement(name, string.IsNullOrEmpty(ns) ? null : ns);
         foreach (T v in this) w.WriteElementString("item", string.IsNullOrEmpty(ns) ? null : ns, GxValues.ToText(v));
         w.WriteEndElement();
      }

      public bool FromXml(string xml, object messages, string name, string ns) { return GxMessages.FromXml(this, xml, messages); }

      public void ReadXml(XmlElement e)
      {
         Clear();
         foreach (XmlNode n in e.ChildNodes)
            if (n is XmlElement) Add((T)GxValues.FromText(n.InnerText, typeof(T)));
      }
   }

   public class GxStringCollection : GxSimpleCollection<string>
   {
   }

   /// <summary>Named text values, in the order they were added.</summary>
   public class GXProperties : IEnumerable<KeyValuePair<string, string>>
   {
      readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

      public void Set(string key, string value)
      {
         int i = items.FindIndex(p => p.Key == key);
         if (i >= 0) items[i] = new KeyValuePair<string, string>(key, value);
         else items.Add(new KeyValuePair<string, string>(key, value));
      }

      public void Add(string key, string value) { Set(key, value); }
      public string Get(string key) { int i = items.FindIndex(p => p.Key == key); return i >= 0 ? items[i].Value : ""; }
      public int Count { get { return items.Count; } }
      public void Clear() { items.Clear(); }

      public string ToJSonString()
      {
         var o = new JObject();
         foreach (var p in items) o[p.Key] = p.Value;
         return o.ToString(Formatting.None);
      }

      public override string ToString()
      {
         var sb = new StringBuilder();
         foreach (var p in items) sb.Append(p.Key).Append('=').Append(p.Value).Append(';');
         return sb.ToString();
      }

      public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return items.GetEnumerator(); }
      IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
   }
}
