namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// The program's image button is the library's: JalreLin.TRImageButton swaps the normal,
    /// hover and pressed images and draws the caption.
    /// </summary>
    public class ImageButton : JalreLin.TRImageButton
    {
    }
}
