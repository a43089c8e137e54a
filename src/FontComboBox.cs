using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// A ComboBox of the installed font family names. Text layers store the index of their font
    /// in this list (also in saved profiles), so the order is fixed: by name, ordinal.
    /// </summary>
    class FontComboBox : ComboBox
    {
        /// <summary>
        /// Fills the list. Families that cannot draw regular, bold, italic and bold italic are
        /// left out, because the text layers may ask for any of these and new Font throws for a
        /// style the family lacks. The one caller passes false; the flag's meaning is not known
        /// from it, and the list does not depend on it.
        /// </summary>
        public void Populate(bool bFlag)
        {
            SortedSet<string> names = new SortedSet<string>(StringComparer.Ordinal);
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    if (family.IsStyleAvailable(FontStyle.Regular) && family.IsStyleAvailable(FontStyle.Bold)
                        && family.IsStyleAvailable(FontStyle.Italic) && family.IsStyleAvailable(FontStyle.Bold | FontStyle.Italic))
                        names.Add(family.Name);
                }
            }
            BeginUpdate();
            Items.Clear();
            foreach (string name in names)
                Items.Add(name);
            EndUpdate();
        }
    }
}
