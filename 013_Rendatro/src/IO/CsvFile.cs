/*
 * Reads, writes and appends UTF-8 text files of semicolon-separated rows, and converts between a
 * row's fields and one line of text. ToLine joins fields with ';' and writes each carriage return
 * or line feed as a backslash followed by r or n, so a row stays on one physical line. ToArray
 * turns those escapes back into breaks and splits on ';'.
 */
using System;
using System.IO;
using System.Text;

namespace Rendatro.IO
{
    public class CsvFile
    {
        public readonly string FileName;

        public CsvFile(string fileName)
        {
            this.FileName = fileName;
        }

        public FileInfo FileInfo { get { return new FileInfo(FileName); } }

        public static string[] ReadAllLines(string fileName)
        {
            string[] rows = new string[] { };
            // A missing file yields an empty array, not null.
            if (File.Exists(fileName) == false)
                return rows;
            rows = File.ReadAllLines(fileName, Encoding.UTF8);
            return rows;
        }

        public static string[] ToLines(string content)
        {
            // Null or empty content yields null; otherwise only CRLF pairs split lines and empty
            // lines are dropped, so "a\r\n\r\nb" gives two lines.
            if (string.IsNullOrEmpty(content))
                return null;
            return content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static void WriteAllLines(string fileName, string[] lines)
        {
            File.WriteAllLines(fileName, lines, Encoding.UTF8);
        }

        public static void AppendLine(string fileName, string line)
        {
            File.AppendAllText(fileName, line + Environment.NewLine, Encoding.UTF8);
        }

        public static string ToLine(string[] fields)
        {
            string line = string.Join(";", fields);
            line = line.Replace("\r", "\\r").Replace("\n", "\\n");
            return line;
        }
        public static string[] ToArray(string line)
        {
            string[] fields = new string[] { };
            line = line.Replace("\\r", "\r").Replace("\\n", "\n");
            fields = line.Split(new char[] { ';' });
            return fields;
        }
    }
}
