namespace JalreLin
{
    /// <summary>
    /// The nine-patch images of one button, one per state. setImage of a nine-patch button maps
    /// selectedImage to its pressed image and focusImage to its hover image.
    /// </summary>
    public class TRNinePatchButtonImageSet
    {
        public TRNinePatchImage normalImage;
        public TRNinePatchImage selectedImage;
        public TRNinePatchImage focusImage;
        public TRNinePatchImage disabledImage;
        public TRNinePatchImage checkedImage;
    }
}
