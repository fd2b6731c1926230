// Stand-in for the runtime's XML reader (GeneXus.XML.GXXMLReader): the document is walked node
// by node in document order. An element whose content is only text is a simple element: one
// node, whose Value is that text, with no end node (as the runtime's SimpleElements reading does).
// Node types: 1 start element, 2 end element, 4 text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace GeneXus.XML
{
   public class GXXMLReader
   {
      public const short ElementType = 1, EndTagType = 2, TextType = 4;

      readonly string basePath;
      readonly List<Node> nodes = new List<Node>();
      int position = -1;
      public short ErrCode;
      public string ErrDescription = "";

      class Node
      {
         public short Type;
         public string Name, Value;
      }

      public GXXMLReader(string basePath) { this.basePath = basePath; }
      public GXXMLReader() : this("") { }

      public void SetDocumentEncoding(string encoding) { }

      public short Open(string path)
      {
         string p = GeneXus.Configuration.Config.MapPath(path);
         if (!Path.IsPathRooted(p) && basePath.Length > 0) p = Path.Combine(basePath, p);
         try { return Load(File.ReadAllText(p)); }
         catch (IOException e) { return Fail(e.Message); }
         catch (UnauthorizedAccessException e) { return Fail(e.Message); }
      }

      public short OpenFromString(string xml) { return Load(xml); }

      short Fail(string message)
      {
         nodes.Clear();
         ErrCode = 1;
         ErrDescription = message;
         return 1;
      }

      short Load(string xml)
      {
         nodes.Clear();
         position = -1;
         var doc = new XmlDocument();
         try { doc.LoadXml(xml ?? ""); }
         catch (XmlException e) { return Fail(e.Message); }
         Walk(doc.DocumentElement);
         ErrCode = 0;
         ErrDescription = "";
         return 0;
      }

      void Walk(XmlNode n)
      {
         if (n == null) return;
         if (n is XmlElement)
         {
            bool simple = true;
            foreach (XmlNode c in n.ChildNodes)
               if (c is XmlElement) simple = false;
            nodes.Add(new Node { Type = ElementType, Name = n.LocalName, Value = simple ? n.InnerText : "" });
            if (simple) return;
            foreach (XmlNode c in n.ChildNodes)
               if (c is XmlElement || c is XmlText || c is XmlCDataSection) Walk(c);
            nodes.Add(new Node { Type = EndTagType, Name = n.LocalName, Value = "" });
         }
         else if (n is XmlText || n is XmlCDataSection)
            nodes.Add(new Node { Type = TextType, Name = "", Value = n.Value });
      }

      /// <summary>Moves to the next node: 1 when there is one, 0 at the end.</summary>
      public short Read()
      {
         if (position + 1 >= nodes.Count) { position = nodes.Count; return 0; }
         position++;
         return 1;
      }

      /// <summary>Moves to the next node of the type (and name, when given): 1 when found, 0 at the end.</summary>
      public short ReadType(int type, string name)
      {
         while (Read() == 1)
            if (nodes[position].Type == type && (string.IsNullOrEmpty(name) || nodes[position].Name == name))
               return 1;
         return 0;
      }

      public short ReadType(int type) { return ReadType(type, ""); }

      Node Current { get { return position >= 0 && position < nodes.Count ? nodes[position] : null; } }
      public string Name { get { return Current?.Name ?? ""; } }
      public string Value { get { return Current?.Value ?? ""; } }
      public short NodeType { get { return Current?.Type ?? 0; } }
      public short EOF { get { return (short)(position >= nodes.Count ? 1 : 0); } }

      public void Close()
      {
         nodes.Clear();
         position = -1;
      }
   }
}
