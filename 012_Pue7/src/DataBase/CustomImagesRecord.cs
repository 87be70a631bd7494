/*
 * Database record for one custom image: a display name, the file name inside the "Custom Images"
 * folder, and a numeric id used as the ImageManager cache key. The Image property serves a cached,
 * resized copy in whatever size the database currently uses. CustomImage reads the full file from
 * disk. The editor built by PerformRecordList lets the user rename the record or pick a new
 * PNG/JPG. A new file is copied into the folder and the cache entry is dropped, so the next Image
 * call reloads it. Records serialize as name, file name and id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7.DataBase
{
	// Klasa rekordu bazy.
	public class CustomImagesRecord : ListDataBaseRecord<CustomImagesRecord>, DataBaseRecord, IComparable<CustomImagesRecord>, IEquatable<CustomImagesRecord>
    {	
		public string name = "";
        public string fileName = "";
        public uint id = 0;
	
		#region DataBaseRecord Members
		
        public uint Id { get { return id; } set { id = value; } }

        /// <summary>
        /// Written with the stored data; InitializeFromBinaryReader ignores the version it is
        /// passed and always reads the same three fields.
        /// </summary>
        public int Version { get { return 2; } }

        /// <summary>
        /// Orders records by file name using the culture-sensitive string comparison.
        /// </summary>
        public int CompareTo(CustomImagesRecord other)
        {
            //sortowanie po alfabetycznej posortowanej
            return fileName.CompareTo(other.fileName);
        }

        #region graphics


		#region standard note design

        public Color SpecialColor
        {
            get { return Color.Black; }
        }
		
        /// <summary>
        /// Asks the cache for the size chosen by ImagesSize. When no image can be loaded, it
        /// returns the database's default picture of that same size.
        /// </summary>
        public Image Image
        {
            get
            {
                var image = ImageManager.GetImage(id, G.dbCustomImages.ImagesSize == EItemSize.Big);
                if (image == null)
                {
                    if (G.dbCustomImages.ImagesSize == EItemSize.Big)
                        return G.dbCustomImages.DefaultImageBig;
                    else
                        return G.dbCustomImages.DefaultImageSmall;
                }
                return image;
            }
        }
		#endregion

        public Image CustomImage
        {
            get
            {
                try
                {
                    // The image is copied into a new Bitmap and the loaded one is disposed,
                    // because a GDI+ bitmap opened from a file keeps that file locked; this lets
                    // the file be replaced or deleted later. Any failure, such as a missing file,
                    // yields null.
                    using (Bitmap loaded = new Bitmap(G.InternalPath + @"Custom Images\" + fileName))
                        return new Bitmap(loaded);
                }
                catch
                {
                    return null;
                }
            }
        }

        #endregion

        #region compare

        public bool Equals(CustomImagesRecord other)
        {
            return (this.name == other.name && this.fileName == other.fileName && this.id == other.id);
        }

        #endregion

        public CustomImagesRecord Clone()
        {
            return MemberwiseClone() as CustomImagesRecord;
        }

        #region serialization
		#region native
        /// <summary>
        /// Field order must match InitializeFromBinaryReader: name, fileName, then id as a UInt32.
        /// </summary>
        public void WriteToBinaryWriter(BinaryWriter writer)
        {
            writer.Write(name);
            writer.Write(fileName);
            writer.Write(id);
		}
		#endregion

        public void WriteToE2R(BinaryWriter writer)
        {
            this.WriteToBinaryWriter(writer);
        }

        public string WriteToString()
        {
            return "";
        }

        public void InitializeFromString(string reader, int readedVersion)
        {
        }

        public void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
        {
            this.name = reader.ReadString();
            this.fileName = reader.ReadString();
            this.id = reader.ReadUInt32();
        }
        #endregion

        #endregion

        #region ListDataBaseRecord Members

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Code
        {
            get { return this.fileName; }
        }

        public string Value
        {
            get { return null; }
        }

        /// <summary>
        /// Converts a zero-based index to a one-based label, e.g. 0 becomes "1.".
        /// </summary>
        public string IndexName(int index)
        {
            return (index + 1) + ".";
        }

        public UInt64 CodeEan13
        {
            get { return 0; }
        }

        public void PerformRecordList(StdCatalog catalog, bool edit)
        {
            // In view mode, fields get GodNoPermission instead of None.
            EPermission perm = edit ? EPermission.None : EPermission.GodNoPermission;

            catalog.Add(new RecordString(Etxt.uniwNazwa, catalog.nameString,
                new GetSetData<string>(
                    delegate(string d, bool w)
                    {
                        return Record<string>.Edit(d, w, ref this.name);
                    }),
                perm));

            StdRecord imageRec = new StdRecord(Etxt.uniwCustomImg, ERecordActions.Open,
                ERecordActions.Open, perm);
            Image image = this.CustomImage;
            imageRec.Image = image != null ? image : Pue7Util.GetImage(Etxt.uniwGrafika);
            imageRec.ActionEvent +=
                delegate(ERecordActions action, int index)
                {
                    // Returns false with no change when selection is cancelled. Images larger than
                    // 150 pixels on either side are rejected with an error message.
                    string openFilePath = FileSelector.SelectFile(null, "*.png|*.jpg");
                    try
                    {
                        if (openFilePath == null) return false;
                        
                        string previosFileString = G.InternalPath + @"Custom Images\" + this.fileName;
                        string newFileName = openFilePath.Substring(openFilePath.LastIndexOf(@"\") + 1);
                        string newFileString = G.InternalPath + @"Custom Images\" + newFileName;

                        Bitmap bitmap = new Bitmap(openFilePath);

                        if (bitmap.Height>150 || bitmap.Width>150)
                        {
                            Pue7MessageBox.Show(Etxt.msgError, Etxt.msgZlyRozmiarPliku, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Ok);
                            return false;
                        }

                        // The new file is copied first, overwriting an existing file with the
                        // same name. The old file is deleted only after the copy succeeded.
                        if (!Directory.Exists(G.InternalPath + @"Custom Images"))
                            Directory.CreateDirectory(G.InternalPath + @"Custom Images");
                        File.Copy(openFilePath, newFileString, true);
                        this.fileName = newFileName;
                        // The old file is deleted only when it is a different path, compared
                        // without regard to case. This keeps the file just copied over it from
                        // being deleted when the user picks a file with the same name.
                        if (File.Exists(previosFileString) && !string.Equals(Path.GetFullPath(previosFileString), Path.GetFullPath(newFileString), StringComparison.OrdinalIgnoreCase))
                            File.Delete(previosFileString);
                        // Dropping the cache entry makes the next Image call load the new file
                        // instead of the old resized copy.
                        ImageManager.Dictionary.Remove(this.id);
                        image = bitmap;
                        imageRec.Image = image != null ? image : Pue7Util.GetImage(Etxt.uniwGrafika);
                    }
                    catch
                    {
                        Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Ok);
                        return false;
                    }
                    return true;
                };

            imageRec.ValueEvent += delegate(int index) { return this.fileName; };

            
            
            catalog.Add(imageRec);
        }

        public string PerformPrint(bool replaceGlobals, PrinterConfig Printer)
        {
            return "";
        }

        #endregion

        #region ListDataBaseRecord Members


        /// <summary>
        /// Builds a bit mask of the printers assigned to this record's print template: printer i
        /// sets bit i*8. Example: if printers 0 and 2 are assigned, the result is 1 | 65536 =
        /// 65537.
        /// </summary>
        public int IndexDrukarki
        {
            get
            {
                int printerIndex = 0;
                for (int i = 0; i < 3; i++)
                {
                    if (Config.Printer[i].PrzydzialWzorcow[(int)Wzorzec] == ENoYes.Yes)
                    {
                        printerIndex |= (1 << (i * 8));
                    }
                }
                return printerIndex;
            }
        }

        public EWzorceWydrukow Wzorzec
        {
            get
            {
                //never printed
                return EWzorceWydrukow.INNE;
            }
        }

        #endregion
    }
}
