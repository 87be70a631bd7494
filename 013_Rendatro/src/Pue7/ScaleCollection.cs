/*
 * Keeps an in-memory list of Scale objects, one per configured subdirectory of a root folder,
 * together with a parallel list of their names. The constructor loads existing scales from disk,
 * and Add and Remove keep both lists in step. Lookups by name find the position in the names list
 * and use it as an index into the scales list. Bulk helpers connect or disconnect every scale's
 * Connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Rendatro.Pue7
{
    public class ScaleCollection : IEnumerable<Scale>
    {
        /// <summary>
        /// Holds Scale objects. Entry i belongs with names[i].
        /// </summary>
        private List<Scale> scales;
        private List<string> names;
        public readonly string Path;

        /// <summary>
        /// Creates the root directory if it does not exist. A subdirectory is loaded only when its
        /// Scale reports a configuration, so folders without one are skipped.
        /// </summary>
        internal ScaleCollection(string path)
        {
            Path = path;
            Directory.CreateDirectory(path);

            scales = new List<Scale>();
            names = new List<string>();

            System.IO.DirectoryInfo pathInfo = new System.IO.DirectoryInfo(path);
            System.IO.DirectoryInfo[] directories = pathInfo.GetDirectories();

            foreach (System.IO.DirectoryInfo directory in directories)
            {
                Scale scale = new Scale(path, directory.Name);

                if (scale.HasConfiguration())
                {
                    scales.Add(scale);
                    names.Add(scale.Name);
                }
            }
        }

        public int Count
        {
            get { return scales.Count; }
        }

        public int IndexOf(Scale scale)
        {
            return scales.IndexOf(scale);
        }

        public Scale Add(string name, byte address, string connectionString)
        {
            if (String.IsNullOrEmpty(name))
                throw new ArgumentNullException(@"name");

            Directory.CreateDirectory(System.IO.Path.Combine(Path, name));

            if (String.IsNullOrEmpty(connectionString))
                throw new ArgumentNullException(@"connectionString");
            if (!Rendatro.Communication.ConnectionStringBuilder.IsValid(connectionString))
                throw new ArgumentException(@"Niepoprawny format.", @"connectionString");

            // Rejects duplicates. This keeps names unique, so name lookups and names.Remove each
            // match exactly one entry.
            if (names.Contains(name))
                throw new ArgumentException(@"Waga o tej nazwie juz istnieje.", @"name");

            Scale scale = new Scale(Path, name, address, connectionString);
            scales.Add(scale);
            names.Add(scale.Name);

            return scale;
        }

        public void RemoveAll()
        {
            // Iterates over a copy because Remove changes the scales list during the loop.
            foreach (Scale scale in scales.ToArray())
                Remove(scale);
        }

        /// <summary>
        /// Calls DeleteScale before removing the scale from the lists. Returns true for any
        /// non-null scale, even one that is not in this collection.
        /// </summary>
        public bool Remove(Scale scale)
        {
            if (scale == null)
                return false;

            scale.DeleteScale();
            scales.Remove(scale);
            names.Remove(scale.Name);
            return true;
        }

        public void Remove(int index)
        {
            Remove(scales[index]);
        }

        public void Remove(string name)
        {
            // If the name is unknown, IndexOf returns -1, and scales[-1] throws
            // ArgumentOutOfRangeException.
            Remove(names.IndexOf(name));
        }

        public Scale this[int index]
        {
            get { return scales[index]; }
        }

        public Scale this[string name]
        {
            // An unknown name gives index -1, which throws here just as in Remove(string).
            get { return this[names.IndexOf(name)]; }
        }

        public bool Contains(Scale scale)
        {
            return scales.Contains(scale);
        }

        public bool Contains(string name)
        {
            return names.IndexOf(name) > -1;
        }

        public Scale[] ToArray()
        {
            return scales.ToArray();
        }

        public string[] GetNames()
        {
            return names.ToArray();
        }

        public void ConnectAll()
        {
            foreach (Scale scale in this)
                scale.Connection.Connect();
        }

        public void DisconnectAll()
        {
            foreach (Scale scale in this)
                scale.Connection.Disconnect();
        }

        #region IEnumerable<Scale> Members

        public IEnumerator<Scale> GetEnumerator()
        {
            // The List enumerator is a struct, so this cast boxes it.
            return (IEnumerator<Scale>)scales.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return scales.GetEnumerator();
        }

        #endregion
    }
}
