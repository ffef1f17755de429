/*
 * Loads images from disk and wraps them as nine-patch images, returning null instead of throwing:
 * each method catches any exception, writes its message to the console and returns null.
 */
using System.Drawing;
using System.IO;
using MELTETIX.Library.UIControls.image;

namespace MELTETIX.Library.UIControls.common
{
    public class ImageUtils
    {
        public static Image loadImage(string strImageFilePathName)
        {
            try
            {
                if (!File.Exists(strImageFilePathName))
                {
                    return null;
                }
                else
                {
                    // Image.FromFile keeps the file locked until the returned Image is disposed,
                    // and the caller owns that Image.
                    return Image.FromFile(strImageFilePathName);
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }

        public static Image loadImage(string strBasePath, string strImageFilePathName)
        {
            try
            {
                // Path.Combine returns the second argument unchanged when it is already rooted, so
                // an absolute file path ignores strBasePath.
                return ImageUtils.loadImage(System.IO.Path.Combine(strBasePath, strImageFilePathName));
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }

        public static NinePatchImage loadNinePatchImage(string strImageFilePathName)
        {
            try
            {
                Image image = ImageUtils.loadImage(strImageFilePathName);
                if (image == null)
                {
                    return null;
                }

                // A missing or unreadable file yields null here rather than an empty
                // NinePatchImage.
                return new NinePatchImage(image);
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }

        public static Image getImageFromNinePatch(ref NinePatchImage trNinePatchImage, int nWidth, int nHeight)
        {
            try
            {
                if (trNinePatchImage == null)
                {
                    return null;
                }

                // Asks the nine-patch for an image of nWidth by nHeight and, when that yields
                // null, returns the nine-patch's own image instead.
                Image image = trNinePatchImage.ImageSizeOf(nWidth, nHeight);
                if (image == null)
                {
                    return trNinePatchImage.getImage();
                }
                else
                {
                    return image;
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }
    }
}
