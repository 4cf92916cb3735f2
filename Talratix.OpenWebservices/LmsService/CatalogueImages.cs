/*
 * Turns the catalogue images stored on disk for a catalogue record into JPEG data URIs for the web
 * service. Both methods ask the inherited GetImageFiles for file names and load them from
 * circParams.ImagePath, so the CircParams given to the constructor supplies both the image folder
 * and the library connect string. GetCoverImage returns one cover scaled to 80 pixels wide as a
 * standard base64 data URI. GetAllImages returns every file at its own size, with the base64
 * symbols swapped for text tokens.
 */
using System;
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Circulation.Parameters;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace Talratix.OpenWebservices.LmsService
{
    /// <summary>
    /// Business layer related to catalogue images
    /// </summary>
    public class CatalogueImages : TalratixMedia
    {
        /// <summary>
        /// CircParams object used to store global variables
        /// </summary>
        private CircParams circParams;

        public CatalogueImages(CircParams circParams)
        {
            this.circParams = circParams;
            ConnectionString = this.circParams.ConnectStringLIB;
        }

        public string GetCoverImage(string catalogueId)
        {
            List<string> files = new List<string>();
            string base64String = string.Empty;
            try
            {
                // Convert.ToInt32 throws FormatException for a non-numeric id. When GetImageFiles
                // returns false, the method returns string.Empty.
                if (GetImageFiles(Convert.ToInt32(catalogueId), "C", string.Empty, out files, true))
                {
                    // Only the first file returned is used as the cover.
                    Bitmap MyImage = new Bitmap(Path.Combine(circParams.ImagePath, files[0]));
                    double ImageHeight = MyImage.Height, ImageWidth = MyImage.Width;
                    // This scale factor fixes the width at 80 pixels and keeps the aspect ratio: a
                    // 200 by 300 image gives 0.4 and an 80 by 120 cover.
                    double Resize = 80 / ImageWidth;
                    MemoryStream memoryStream = new MemoryStream();
                    Bitmap finalCover = new Bitmap((int)(ImageWidth * Resize), (int)(ImageHeight * Resize));
                    // The scaled bitmap is set to 72 dpi and cleared to white before the source
                    // image is drawn onto it.
                    finalCover.SetResolution(72, 72);
                    Graphics gfxImage = Graphics.FromImage(finalCover);
                    gfxImage.Clear(Color.White);
                    gfxImage.DrawImage(MyImage, new Rectangle(0, 0, (int)(Resize * ImageWidth), (int)(Resize * ImageHeight)), new Rectangle(0, 0, (int)ImageWidth, (int)ImageHeight), GraphicsUnit.Pixel);
                    finalCover.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    base64String = Convert.ToBase64String(memoryStream.ToArray());
                    // ImageFormat.Jpeg.ToString() gives "Jpeg", so the prefix becomes
                    // "data:image/jpeg;base64,".
                    base64String = "data:image/" + System.Drawing.Imaging.ImageFormat.Jpeg.ToString().ToLower() + ";base64," + base64String;
                }
            }
            catch
            {
                throw;
            }

            return base64String;
        }

        public List<string> GetAllImages(string catalogueId)
        {
            List<string> files = new List<string>();
            List<string> images = new List<string>();
            string base64String = string.Empty;
            try
            {
                // This call passes false where GetCoverImage passes true. Each file returned is
                // re-encoded as JPEG at its original size, and an empty list comes back when the
                // call returns false.
                if (GetImageFiles(Convert.ToInt32(catalogueId), "C", string.Empty, out files, false))
                {
                    foreach (string file in files)
                    {
                        Bitmap MyImage = new Bitmap(Path.Combine(circParams.ImagePath, file));
                        MemoryStream memoryStream = new MemoryStream();
                        MyImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        base64String = Convert.ToBase64String(memoryStream.ToArray());
                        base64String = "data:image/" + System.Drawing.Imaging.ImageFormat.Jpeg.ToString().ToLower() + ";base64," + base64String;
                        // The swaps run after the prefix is added, so its slash is replaced too:
                        // "data:image/jpeg;base64,..." becomes "data:imageOCLCSLjpeg;base64,...".
                        // A reader must reverse all three swaps to recover the URI.
                        base64String = base64String.Replace("=", "OCLCIS").Replace("/", "OCLCSL").Replace("+", "OCLCPL");
                        images.Add(base64String);
                    }
                }
            }
            catch
            {
                throw;
            }

            return images;
        }
    }
}
