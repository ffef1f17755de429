namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// The program's image button is the library's: JalreLin.TRImageButton swaps the normal,
    /// hover and pressed images and draws the caption.
    /// </summary>
    public class ImageButton : JalreLin.TRImageButton
    {
        /// <summary>
        /// The three state images from files (paths relative to the program folder, as the forms
        /// give them); an empty pressed or hover path keeps the normal image for that state.
        /// </summary>
        public void SetImageButton(string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            NormalImage = System.Drawing.Image.FromFile(sImagNormal);
            DownImage = string.IsNullOrEmpty(sImagPress) ? NormalImage : System.Drawing.Image.FromFile(sImagPress);
            HoverImage = string.IsNullOrEmpty(sImagHover) ? NormalImage : System.Drawing.Image.FromFile(sImagHover);
        }
    }
}
