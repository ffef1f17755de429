using System.Drawing;
using MELTETIX.Library.UIControls.image;

namespace JalreLin
{
    /// <summary>
    /// The JalreLin name of the nine-patch image; the slicing and rendering are those of
    /// MELTETIX.Library.UIControls.image.NinePatchImage.
    /// </summary>
    public class TRNinePatchImage : NinePatchImage
    {
        public TRNinePatchImage(Image image) : base(image)
        {
        }
    }
}
