using System.Drawing;
using System.IO;

namespace ScreenCamera
{
    enum WatermarkType { WTText, WTImage }

    /// <summary>
    /// Where a layer is anchored, named by compass-style angles clockwise from the top-left
    /// corner. The numbers are stored in profile files, so they must not change.
    /// </summary>
    enum WatermarkPosition { WIPCenter = 0, WIP0 = 1, WIP45 = 2, WIP90 = 3, WIP135 = 4, WIP180 = 5, WIP225 = 6, WIP270 = 7, WIP315 = 8 }

    /// <summary>
    /// One overlay layer (text or image) of Form1's WatermarkList.
    /// </summary>
    class WatermarkItem
    {
        public string m_sName = "";
        public WatermarkType m_type;
        private string sImagePath = "";
        /// <summary>
        /// The image file, with '\' read as this system's folder separator: the callers build
        /// placeholder paths with '\', which Image.FromFile does not take under Mono.
        /// </summary>
        public string m_sImagePath
        {
            get { return sImagePath; }
            set { sImagePath = value.Replace('\\', Path.DirectorySeparatorChar); }
        }
        public WatermarkPosition m_Position;
        public int m_X_Offset;
        public int m_Y_Offset;
        public int m_Size;              // percent of the frame width
        public int m_Transparency;      // 0 to 100
        public int I_Width_Percent;
        public int m_font_index;        // index into Form1's fontComboBox1.Items
        public string m_sText = "";
        public bool m_b_Text_Bold;
        public bool m_b_Text_Italic;
        public bool m_b_Text_Underline;
        public bool m_b_Text_Strikeout;
        public bool m_b_Text_Background;
        public bool m_b_Text_Stroke;
        public bool m_b_Text_Border;
        public Color m_color_Text_Face;
        public Color m_color_Text_Background;
        public Color m_color_Text_Stroke;
        public Color m_color_Text_Border;
        public int m_rotation_angle;
    }
}
