/*
 * Draws a list view button column whose normal, pressed and hover images are rendered from
 * nine-patch sources at a stored size. setImage stores the sources and setSize stores the target
 * size, and each call rebuilds all three images. The constructor only records the size and
 * padding, so no images are built until setSize or setImage runs.
 */
using System.Windows.Forms;
using JalreLin;
namespace QUADARIO.MyCall.App.GUIControl
{
    public class ListViewButtonColumn2 : ListViewButtonColumn
    {
        private TRNinePatchImage _nineNormal;
        private TRNinePatchImage _nineDown;
        private TRNinePatchImage _nineHover;
	private int _width;
	private int _height;
	private int _paddingX;
	private int _paddingY;
        
        public ListViewButtonColumn2(int columnIndex,int width,int height, int paddingX=5, int paddingY=5)
            : base(columnIndex)
        {
            _width = width;
            _height = height;
            _paddingX = paddingX;
            _paddingY = paddingY;
        }
        
        public override void Draw(DrawListViewSubItemEventArgs e)
        {
            // Sub items with a null Tag get no button, and base drawing is skipped for them.
            if (e.SubItem.Tag == null) return;
            base.Draw(e);
        }
	
	private void updateImageSize()
	{
		// A width or height below 1 clears all three images instead of rendering them.
		if (_width < 1 || _height < 1)
		{
			m_NormalImage = null;
			m_DownImage = null;
			m_HoverImage = null;
		}
		else
		{
			m_NormalImage = _nineNormal.ImageSizeOf(_width, _height);
			m_DownImage = _nineDown.ImageSizeOf(_width, _height);
			m_HoverImage = _nineHover.ImageSizeOf(_width, _height);
		}
	}
	
	public void setSize(int width,int height)
	{
		_width = width;
		_height = height;
		updateImageSize();
	}
	
		public void setImage(TRNinePatchImage nineNormal,TRNinePatchImage nineDown,TRNinePatchImage nineHover)
	{
		_nineNormal = nineNormal;
		_nineDown = nineDown;
		_nineHover = nineHover;
		updateImageSize();
	}
	
}
}
