using System.Windows.Forms;

namespace Alchemy.Controls
{
    /// <summary>
    /// Button that shows its image and raises Click
    /// </summary>
    internal class ImageButtonControl : PictureBox
    {

        public ImageButtonControl()
        {
            SizeMode = PictureBoxSizeMode.StretchImage;
        }

    }

}
