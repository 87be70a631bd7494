/*
 * Keeps, for each destination column name, an ordered array of source column names, and lets
 * callers add, remove and reorder names in that array and save or load the whole map as XML. Each
 * edit copies the array into a List, changes it and stores a new array under the same key, so an
 * array obtained earlier is not altered. WriteXml writes one item element per key, holding key and
 * values children, and ReadXml reads that same layout back. ReadXml adds to the existing
 * dictionary, so a key already present makes Dictionary.Add throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Display.ImportData
{
    /// <summary>
    /// Klasa przchowuje dodatkowe informacje jak ma zostać dopasowana kolumna <see cref="DatabaseModel.Record.Parameters"/>
    /// </summary>
    [Serializable]
    public class CustomImportInfo : IXmlSerializable
    {
        public CustomImportInfo()
        {
            // The map starts empty so the edit methods and ReadXml can use it at once; the private
            // setter means the dictionary instance itself is never replaced.
            ColumnsToScale = new Dictionary<string, string[]>();
        }

        /// <summary>
        /// Określa właściwości kolumn do dopasowania
        /// </summary>
        [XmlIgnore]
        public Dictionary<String, String[]> ColumnsToScale
        {
            get;
            private set;
        }

        /// <summary>
        /// Przesuwa trwale w górę kolumnę z dopasowywanych jeżeli to możliwe
        /// </summary>
        /// <param name="sourceColumnName">Kolumna do przesunięcia</param>
        /// <returns>pozycje w której znajdzie się kolumna po przeniesieniu, -1 błąd</returns>
        public Int32 Up(string destinationColumnName, string sourceColumnName)
        {
            // Returns -1 when the destination key is missing or the source name is not in its
            // array.
            if (!ColumnsToScale.ContainsKey(destinationColumnName) || !ColumnsToScale[destinationColumnName].Contains(sourceColumnName))
            {
                return -1;
            }
            var list = new List<String>(ColumnsToScale[destinationColumnName]);
            var columnPosition = list.IndexOf(sourceColumnName);
            // A name already first stays where it is, and 0 is returned with no change.
            if (columnPosition == 0)
            {
                return columnPosition;
            }
            list.RemoveAt(columnPosition);
            // For ["a","b","c"] moving "c": position 2, removed, inserted at 1, giving
            // ["a","c","b"] and a return of 1.
            list.Insert(columnPosition - 1, sourceColumnName);
            ColumnsToScale[destinationColumnName] = list.ToArray();
            return columnPosition - 1;
        }

        /// <summary>
        /// Przesuwa trwale w dół kolumnę z dopasowywanych jeżeli to możliwe
        /// </summary>
        /// <param name="sourceColumnName">Kolumna do przesunięcia</param>
        /// <returns>pozycje w której znajdzie się kolumna po przeniesieniu, -1 błąd</returns>
        public Int32 Down(string destinationColumnName, string sourceColumnName)
        {
            if (!ColumnsToScale.ContainsKey(destinationColumnName) || !ColumnsToScale[destinationColumnName].Contains(sourceColumnName))
            {
                return -1;
            }
            var list = new List<String>(ColumnsToScale[destinationColumnName]);
            var columnPosition = list.IndexOf(sourceColumnName);
            // A name already last stays where it is, and its current index is returned.
            if (columnPosition == list.Count - 1)
            {
                return columnPosition;
            }
            list.RemoveAt(columnPosition);
            // For ["a","b","c"] moving "a": position 0, removed, inserted at 1, giving
            // ["b","a","c"] and a return of 1.
            list.Insert(columnPosition + 1, sourceColumnName);
            ColumnsToScale[destinationColumnName] = list.ToArray();
            return columnPosition + 1;
        }

        /// <summary>
        /// Usuwa trwale kolumnę
        /// </summary>
        public void Remove(string destinationColumnName, string sourceColumnName)
        {
            if (!ColumnsToScale.ContainsKey(destinationColumnName) || !ColumnsToScale[destinationColumnName].Contains(sourceColumnName))
            {
                return;
            }
            var list = new List<String>(ColumnsToScale[destinationColumnName]);
            // Only the first matching name is removed; a key left with an empty array stays in the
            // dictionary.
            list.Remove(sourceColumnName);
            ColumnsToScale[destinationColumnName] = list.ToArray();
        }

        /// <summary>
        /// Dodaje kolumnę do dopasowania z wykorzystaniem kolejności
        /// </summary>
        /// <param name="sourceColumnName">Kolumna do dopasowania</param>
        /// <returns>pozycje w której znajdzie się kolumna po dodaniu, -1 błąd</returns>
        public Int32 Insert(string destinationColumnName,string sourceColumnName)
        {
            // A name already listed under this destination is rejected with -1, so Insert never
            // adds the same name twice to one key.
            if (ColumnsToScale.ContainsKey(destinationColumnName) && ColumnsToScale[destinationColumnName].Contains(sourceColumnName))
            {
                return -1;
            }
            if (!ColumnsToScale.ContainsKey(destinationColumnName))
            {
                ColumnsToScale[destinationColumnName] = new String[0];
            }
            var list = new List<String>(ColumnsToScale[destinationColumnName]);
            list.Add(sourceColumnName);
            ColumnsToScale[destinationColumnName] = list.ToArray();
            // The name is appended, so this is the last index; the first insert under a new key
            // returns 0.
            return list.IndexOf(sourceColumnName);
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Odczytuje xml z sekcji kolumny
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            var stringSerializer = new XmlSerializer(typeof(String));
            var arraySerializer = new XmlSerializer(typeof(String[]));
            // IsEmptyElement must be read before Read moves past the wrapper start tag; an empty
            // wrapper has no end tag to consume.
            var empty = reader.IsEmptyElement;

            reader.Read();

            if (empty)
            {
                return;
            }

            // Each pass reads one item; MoveToContent skips whitespace so this check sees either
            // the next item or the wrapper's end tag.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");

                reader.ReadStartElement("key");
                // The string serializer reads its own string element nested inside key.
                var key = (String)stringSerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("values");
                var colNames = (String[])arraySerializer.Deserialize(reader);
                reader.ReadEndElement();

                ColumnsToScale.Add(key, colNames);
                reader.ReadEndElement();

                reader.MoveToContent();
            }

            // Consumes the wrapper's end tag, leaving the reader just after this object's element.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Zapisuje xml do sekcji kolumny
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            var stringSerializer = new XmlSerializer(typeof(String));
            var arraySerializer = new XmlSerializer(typeof(String[]));

            // No wrapper element is written here; the caller writes it, matching the wrapper start
            // and end tags that ReadXml consumes.
            foreach (var c in ColumnsToScale)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                stringSerializer.Serialize(writer, c.Key);
                writer.WriteEndElement();

                writer.WriteStartElement("values");
                arraySerializer.Serialize(writer, c.Value);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }
    }
}
