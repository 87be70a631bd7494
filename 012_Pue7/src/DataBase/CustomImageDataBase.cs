/*
 * Loads user-supplied images from the "Custom Images" folder and keeps them cached by record id at
 * one of two fixed square sizes, 57x57 (small) or 133x133 (big). GetImage fills and reuses the
 * static cache, reading the file through G.dbCustomImages when an entry is missing or has the
 * other size. CustomImageDataBase is the list database of those image records. Its remove actions
 * delete the image files on disk as well as the records. They also drop the matching cache
 * entries, so later GetImage calls do not return a stale image.
 */
using System;
using System.Collections.Generic;

using Pue7.MultiDeviceCommunication;

using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Pue7.DataBase
{
    public class ImageManager
    {
        // class for memory managment
        public class CustomImage
        {
            /// <summary>
            /// Cached picture, already resized to the size that Big records; null when the record
            /// or its file could not be loaded.
            /// </summary>
            public Image Image;
            /// <summary>
            /// True when Image was produced at 133x133, false for 57x57; GetImage compares it to
            /// the requested size to decide whether the entry can be reused.
            /// </summary>
            public bool Big;
        }

        // dictionary storing user custom loaded images
        static Dictionary<uint, CustomImage> _dictionary = new Dictionary<uint, CustomImage>();

        /// <summary>
        /// Exposes the cache so that record edits and deletions can remove entries whose file has
        /// changed or is gone.
        /// </summary>
        public static Dictionary<uint, CustomImage> Dictionary
        {
            get { return _dictionary; }
        }

        /// <summary>
        /// Returns the cached image when its size matches `big`; otherwise it reloads the file and
        /// resizes it, updating the same entry in place. A null image is cached too, so a missing
        /// file is not retried until the entry is removed.
        /// </summary>
        public static Image GetImage(uint id, bool big)
        {
            CustomImage imageBase;

            // if image is in dictionary already
            if (_dictionary.TryGetValue(id, out imageBase))
            {
                if (imageBase.Big == big)
                {
                    return imageBase.Image;
                }
                else if (imageBase.Big && !big)
                {
                    if (imageBase == null) return null;

                    // The cached image cannot be shrunk directly, so the original file is read
                    // again and resized from full resolution.
                    var customImageRecord = G.dbCustomImages.FindRecordByID(id);
                    imageBase.Image = customImageRecord == null ? null : customImageRecord.CustomImage;

                    if (imageBase.Image != null)
                    {
                        if (imageBase.Image.Height != 57 || imageBase.Image.Width != 57)
                        {
                            imageBase.Image = ResizePicture(imageBase.Image, new

                           Size(57, 57));
                        }
                    }

                    imageBase.Big = false;

                    return imageBase.Image;
                }

                else
                {
                    if (imageBase == null) return null;

                    // Switching from small to big reloads the file rather than enlarging the 57x57
                    // copy.
                    var customImageRecord = G.dbCustomImages.FindRecordByID(id);
                    imageBase.Image = customImageRecord == null ? null : customImageRecord.CustomImage;

                    if (imageBase.Image != null)
                    {
                        if (imageBase.Image.Height != 133 || imageBase.Image.Width != 133)
                        {
                            imageBase.Image = ResizePicture(imageBase.Image, new Size(133, 133));
                        }
                    }

                    imageBase.Big = true;

                    return imageBase.Image;
                }
            }

            // First request for this id: load, resize to the requested size and cache. Add cannot
            // hit a duplicate key here because TryGetValue just failed.
            imageBase = new CustomImage();
            var customImageRecordObj = G.dbCustomImages.FindRecordByID(id);
            if (imageBase != null)
                imageBase.Image = customImageRecordObj == null ? null : customImageRecordObj.CustomImage;

            if (big)
            {
                if (imageBase.Image != null && (imageBase.Image.Height != 133 || imageBase.Image.Width != 133))
                {
                    imageBase.Image = ResizePicture(imageBase.Image, new Size(133, 133));
                }
            }
            else
            {
                if (imageBase.Image != null)
                {
                    if (imageBase.Image.Height != 57 || imageBase.Image.Width != 57)
                    {
                        imageBase.Image = ResizePicture(imageBase.Image, new Size(57, 57));
                    }
                }
            }
            if (imageBase != null)
                imageBase.Big = big;
            _dictionary.Add(id, imageBase);
            return imageBase.Image;
        }

        //resize existing picture
        public static Image ResizePicture(Image image, Size maxSize)
        {
            // Draws the image scaled into a white canvas of exactly maxSize, anchored at the
            // top-left, and stretches the axis that has more room. Example: 200x100 into 133x133
            // gives scaleWidth 0.665 and scaleHeight 1.33, so drawHeight = ceil(100*0.665) = 67
            // and the picture fills 133x67. Smaller images are enlarged the same way. An image
            // that already has the target size is returned unchanged.
            if (image == null) return null;
            if (image.Width != maxSize.Width || image.Height != maxSize.Height)
            {
                Image result = new Bitmap(maxSize.Width, maxSize.Height);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.Clear(Color.White);
                    float scaleWidth = (float)maxSize.Width / image.Width;
                    float scaleHeight = (float)maxSize.Height / image.Height;
                    int drawWidth = maxSize.Width;
                    int drawHeight = maxSize.Height;
                    if (scaleWidth > scaleHeight)
                        drawWidth = (int)Math.Ceiling(image.Width * scaleHeight);
                    else if (scaleHeight > scaleWidth)
                        drawHeight = (int)Math.Ceiling(image.Height * scaleWidth);
                    g.DrawImage(
                        image,
                        new Rectangle(0, 0, drawWidth, drawHeight),
                        new Rectangle(0, 0, image.Width, image.Height),
                        GraphicsUnit.Pixel);
                }
                return result;
            }
            return image;
        }
    }

    public class CustomImageDataBase : ListDataBase<CustomImagesRecord>
    {

        public CustomImageDataBase(Etxt name, Etxt nameRecord, string fileName,
            int startCapacity, int unique, Image image, Image bigImage, string fileNameEN)
            : base(name, nameRecord, fileName, startCapacity, unique, image, bigImage, fileNameEN)
        {
        }

        /// <summary>
        /// Remove and RemoveAll ask the user to confirm first and return false if they cancel. Any
        /// other action goes to the base database.
        /// </summary>
        public override bool Action(ERecordActions action, int index)
        {
            if (action == ERecordActions.Remove)
            {
                DialogResult res = Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel);
                if (res == DialogResult.OK)
                {
                    CustomImagesRecord record = this.list[index];
                    Remove(index);
                    try
                    {
                        // File and cache cleanup run after the record is removed. Errors there are
                        // swallowed, so the removal counts as done even if the file stays on disk.
                        string imageFullName = G.InternalPath + @"Custom Images\" + record.fileName;
                        File.Delete(imageFullName);
                        ImageManager.Dictionary.Remove(record.id);
                    }

                    catch { }
                    return true;
                }
                return false;
            }
            else if (action == ERecordActions.RemoveAll)
            {
                DialogResult res = Pue7MessageBox.Show(Etxt.msgCzyNaPewnoUsunac, MessageBoxButtons.OKCancel);
                if (res == DialogResult.OK)
                {
                    CustomImagesRecord record = this.list[index];
                    // Calls the override below, which clears the folder and cache before removing
                    // the records; SaveChanges then stores the emptied list.
                    RemoveAll();
                    try
                    {
                        clearFolder(G.InternalPath + @"Custom Images\");
                        ImageManager.Dictionary.Clear();
                    }
                    catch { }
                    SaveChanges();
                    return true;
                }
                return false;
            }
            return base.Action(action, index);
        }

        public override bool RemoveAll()
        {
            try
            {
                clearFolder(G.InternalPath + @"Custom Images\");
                ImageManager.Dictionary.Clear();
            }
            catch { }
            return base.RemoveAll();
        }

        /// <summary>
        /// Recursively deletes every file and subfolder under FolderName but leaves the folder
        /// itself in place.
        /// </summary>
        private void clearFolder(string FolderName)
        {
            DirectoryInfo dir = new DirectoryInfo(FolderName);

            foreach (FileInfo fi in dir.GetFiles())
            {
                fi.Delete();
            }

            foreach (DirectoryInfo di in dir.GetDirectories())
            {
                clearFolder(di.FullName);
                di.Delete();
            }
        }
        
    }
}
