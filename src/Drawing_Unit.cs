namespace ScreenCamera
{// General item of displaying during playback or painting.
 //Has all fields regarding different project drawing types.
 //Also has drawing list <List_Points>, i.e. main field.

    #region using

    using System;
    using System.Collections.Generic;
    using System.Drawing;

    #endregion

    #region

    /// <summary>
    /// Holds fields for every shape kind at once; only the group matching type is meaningful, so
    /// readers must check type before using any field group.
    /// </summary>
    internal class Drawing_Unit
    {
        #region Type: pencil (handmade), rect, ellipse

        /// <summary>
        /// Values other than 0 to 4 match no field group; 0 keeps the default a freehand stroke.
        /// </summary>
        public int type = 0;//0 - free pencil - from 0 to many, 1 - rect, 2 - ellipse, 3 - line, 4 - Text.
        // Free pencil drawing. It has 0 type.

        public int pencil_i_thickness_pen_index = 0;
        /// <summary>
        /// Color is a struct, so an unset pen colour is default(Color), which is fully transparent.
        /// </summary>
        public Color pencil_pen_color;
        // Rectangle drawing. It has 1 type.
        public int rect_selectX = 0;
        public int rect_selectY = 0;
        public int rect_selectWidth = 0;
        public int rect_selectHeight = 0;
        public int rect_i_thickness_pen_index = 0;
        public Color rect_pen_color;
        // Ellipse drawing. It has 2 type.
        public int ellipse_selectX = 0;
        public int ellipse_selectY = 0;
        public int ellipse_selectWidth = 0;
        public int ellipse_selectHeight = 0;
        public int ellipse_i_thickness_pen_index = 0;
        public Color ellipse_pen_color;
        // Line drawing. Has 3 type.
        public int line_selectX = 0;
        public int line_selectY = 0;
        public int line_endX = 0;
        public int line_endY = 0;
        public int line_i_thickness_pen_index = 0;
        public Color line_pen_color;
        // Text. Has 4 type.
        public int text_selectX = 0;
        public int text_selectY = 0;
        public string text_string;
        public int text_i_thickness_pen_index = 0;
        public Color text_pen_color;
        public int text_font_size = 0;
        public string text_font_name;
        /// <summary>
        /// Defaults to 0 like the other numeric settings; its value meanings are not defined here.
        /// </summary>
        public int text_i_alignment = 0;

        #endregion

        // Free pencil drawing Points: from 0 to many.
        public List<Point> List_Points = new List<Point>();
    }

    #endregion
}
