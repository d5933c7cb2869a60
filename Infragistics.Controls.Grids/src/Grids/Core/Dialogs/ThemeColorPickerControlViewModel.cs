/*
 * Holds the data behind a theme colour picker: a grid of 70 palette entries keyed "row-column",
 * the workbook, and the label for the automatic choice. The constructor fills the palette before
 * storing the workbook. Each PaletteEntry keeps the workbook, so its displayed colour is resolved
 * against that workbook whenever it is read. Rows 0 to 5 come from workbook theme colour types
 * with per-row numeric adjustments, and row 6 from fixed ARGB colours.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Media;
using System.ComponentModel;

using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
    /// <summary>
    /// ViewModel for Theme Color Palette
    /// </summary>
    public class ThemeColorPickerControlViewModel : INotifyPropertyChanged
    {
		/// <summary>
		/// InitPalette receives the workbook as an argument, so it does not depend on the Workbook
		/// property, which is assigned afterwards.
		/// </summary>
		internal ThemeColorPickerControlViewModel(Workbook workbook, string automaticLiteral)
		{
			this.InitPalette(workbook);
            this.Workbook = workbook; 
            this.AutomaticLiteral = automaticLiteral;
		}

        /// <summary>
        /// Gets the automatic literal.
        /// </summary>
        /// <value>The automatic literal.</value>
        public string AutomaticLiteral { get; private set; }

        /// <summary>
        /// Gets the palette.
        /// </summary>
        public Dictionary<string, PaletteEntry> Palette { get; private set; }

        /// <summary>
        /// Gets the Workbook.
        /// </summary>
        public Workbook Workbook { get; private set; }

        /// <summary>
        /// Occurs when propertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the property changed event
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
		protected void RaisePropertyChanged(string propertyName)
		{
			// The private OnPropertyChanged hook runs before subscribers are notified; its body is
			// empty.
			this.OnPropertyChanged(propertyName);

			// Copying the event to a local before the null check means a handler removed between
			// the check and the call cannot lead to invoking null.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged( this, new PropertyChangedEventArgs(propertyName) );
			}
		}
        private void OnPropertyChanged(string propertyName)
        {
        }


		/// <summary>
		/// Initializes the palette.
		/// </summary>
		private void InitPalette(Workbook workbook)
		{
            // Returning early when a palette already exists prevents a second run from calling
            // Dictionary.Add with keys already present, which would throw.
            if (this.Palette != null)
            {
                return;
            } 

			this.Palette = new Dictionary<string, PaletteEntry>();                

            // Four adjustment tables, indexed by row 0 to 5, go with the theme colours. The first
            // is for Light1, the second for Dark1, the third for Light2, and the last for Dark2
            // and all six accents. Each table starts with 0, so row 0 uses every theme colour with
            // a zero adjustment.
            double[] mcGrays = new[]
            {
                0,
                -.05,
                -.15,
                -.25,
                -.35,
                -.50

            };
            double[] mcblack = new[]
            {
                0,
                .5,
                .35,
                .25,
                .15,
                .05
            };


            double[] data = new[]
            {
                0,
                -.1,
                -.25,
                -.50,
                -.75,
                -.90
            };

            double[] allColors = new[]
                                {
                                0,
                                .8,
                                .6,
                                .4,
                                -.25,
                                -.50
                            };

            // Keys are built as "{row}-{column}" from these two counters. xCoordinate is reset for
            // each row and incremented after every Add.
            string yCoordinate = "";
            int xCoordinate = 0;
            string key = xCoordinate.ToString();

            // Rows 0 to 5 each add ten theme entries in columns 0 to 9: Light1, Dark1, Light2,
            // Dark2, then Accent1 through Accent6. For example, key "2-4" is Accent1 with the
            // value 0.6 taken from allColors[2].
            for (int i = 0; i < 6; i++)
            {
                yCoordinate = i.ToString();
                xCoordinate = 0;
                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                    new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Light1, mcGrays[i]), workbook));
                xCoordinate++;

                key = xCoordinate.ToString();

                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                    new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Dark1, mcblack[i]), workbook));
                xCoordinate++;

                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                    new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Light2, data[i]), workbook));
                xCoordinate++;
                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                    new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Dark2, allColors[i]), workbook));
                xCoordinate++;

                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                 new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Accent1, allColors[i]), workbook));
                xCoordinate++;
                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                   new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Accent2, allColors[i]), workbook));
                xCoordinate++;
                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                   new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Accent3, allColors[i]), workbook));
                xCoordinate++;
                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                  new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Accent4, allColors[i]), workbook));
                xCoordinate++;
                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                   new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Accent5, allColors[i]), workbook));
                xCoordinate++;
                key = xCoordinate.ToString();
                Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                   new PaletteEntry(new WorkbookColorInfo(WorkbookThemeColorType.Accent6, allColors[i]), workbook));
                xCoordinate++;

                key = xCoordinate.ToString();

            }
            // Row 6 adds ten fully opaque colours in columns 0 to 9, built from explicit ARGB
            // values rather than a theme colour type, for 70 entries in all.
            yCoordinate = "6";
            xCoordinate = 0;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                        new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 192, 0, 0)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                 new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 255, 0, 0)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                 new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 255, 192, 0)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                 new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 255, 255, 0)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                 new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 146, 205, 80)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                 new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 0, 176, 80)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
                 new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 0, 176, 240)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();

            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
               new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 0, 112, 192)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();
            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
              new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 0, 32, 96)), workbook));

            xCoordinate++;
            key = xCoordinate.ToString();
            // This entry fills column 9 and completes row 6, so Palette["6-9"] returns it. Its
            // Color is resolved through the stored workbook on each read.
            Palette.Add((String.Format("{0}-{1}", yCoordinate, key)),
              new PaletteEntry(new WorkbookColorInfo(Color.FromArgb(255, 112, 48, 160)), workbook));
            xCoordinate++;

            key = xCoordinate.ToString();


        }
	}
}
