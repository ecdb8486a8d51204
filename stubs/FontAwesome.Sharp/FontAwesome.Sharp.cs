// Stand-in for the FontAwesome.Sharp icon controls: no icon font, the controls show no glyph.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None, ArrowLeft, ArrowRight, Eraser, Film, Filter, Microchip, Plus, Sync,
        Key, ShoppingCart, Link, Sitemap, Cogs, CloudUploadAlt, MoneyBill, Box, ChartLine, Save, Plug, Upload, Trash, Eye, Check
    }

    public enum FlipOrientation { Normal, Horizontal, Vertical }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public int IconSize { get; set; }
        public FlipOrientation Flip { get; set; }
        public double Rotation { get; set; }
    }

    public class IconPictureBox : PictureBox
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public int IconSize { get; set; }
    }
}
