namespace Infragistics.Controls.Grids.Primitives
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Media;
    using Infragistics.Controls.Grids.Core.Dialogs;

    /// <summary>
    /// The system font list is read once on first use and then cached for the life of this
    /// instance.
    /// </summary>
    internal class SpreadsheetDialogFontsService : ISpreadsheetDialogFontsService
    {
        #region Private Properties
        private List<FontFamily> _fontFamilies;
        private List<FontFamily> FontFamilies
        {
            get
            {
                if (_fontFamilies == null)
                {
                    _fontFamilies = System.Windows.Media.Fonts.SystemFontFamilies.ToList();
                }

                return _fontFamilies;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gets the font names from the system.
        /// </summary>
        /// <returns>A list of strings with the font source names.</returns>
        public List<string> GetFontNames()
        {
            // The names are sorted with the current culture's string comparison. Duplicate sources
            // are kept.
            List<string> fontNames = new List<string>(from x in this.FontFamilies
                                                         select x.Source);
            fontNames.Sort();
            return fontNames;
        }
        /// <summary>
        /// Returns sizes to be used in the dropdown for font sizes.
        /// </summary>
        /// <returns>A list of size to show in the dropdown.</returns>
        public List<int> GetFontSizes()
        {
            // A new list is built on every call, so callers may change it freely.
            return new List<int>
            {
                8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72
            };
        }
        /// <summary>
        /// Returns a list of colors for the highlight color dropdown.
        /// </summary>
        /// <returns>A list of Color objects to be shown in the dropdown.</returns>
        public List<Color> GetHighlightColors()
        {
            // Red appears five times. A selection that matches on color value cannot tell these
            // entries apart.
            return new List<Color>
            {
                Colors.Red,
                Colors.Green,
                Colors.Yellow,
                Colors.Gray,
                Colors.Red,
                Colors.Red,
                Colors.Red,
                Colors.Red,
            };
        }
        #endregion
    }
}
