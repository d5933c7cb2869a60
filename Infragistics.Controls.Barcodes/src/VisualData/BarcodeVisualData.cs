/*
 * Holds the drawable output of a barcode. Every barcode gets a viewport rectangle; grid barcodes
 * also get two optional path figures, one normal and one pixel-aligned. ScaleByViewport and
 * Serialize each skip whichever figure is null.
 */
using System.Text;
using System.Windows;
using Infragistics.Controls.Barcodes.VisualData;
using Infragistics.Controls.Barcodes;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Barcodes.VisualData
{
    [DontObfuscate]
    
    public class BarcodeVisualData
    {
        public RectData Viewport { get; set; }
    }

    
    [DontObfuscate]
    
    public class GridBarcodeVisualData : BarcodeVisualData
    {
        /// <summary>
        /// Normal figures
        /// </summary>
        public PrimitiveVisualData FiguresPath { get; set; }

        /// <summary>
        /// Pixel perfect figures
        /// </summary>
        public PrimitiveVisualData FiguresPathRect { get; set; }

        /// <summary>
        /// Each present figure scales itself against the same Viewport, and absent figures stay
        /// null.
        /// </summary>
        public virtual void ScaleByViewport()
        {
            if (this.FiguresPath != null)
            {
                FiguresPath.ScaleByViewport(this.Viewport);
            }

            if (this.FiguresPathRect != null)
            {
                FiguresPathRect.ScaleByViewport(this.Viewport);
            }
        }
        
        /// <summary>
        /// Builds brace-wrapped text of "name: value" entries, one per line, putting ", " before
        /// each entry after the first. Viewport is always written last, so the output has at least
        /// one entry. With only FiguresPath set, the lines are "{", "figuresPath: …", ", viewport:
        /// {left: …}", "}".
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            bool isFirst = true;
            sb.AppendLine("{");
            if (this.FiguresPath != null)
            {
                if (isFirst) { isFirst = false; } else { sb.Append(", "); }
                sb.Append("figuresPath: ");
                sb.AppendLine(this.FiguresPath.Serialize());
            }
            if (this.FiguresPathRect != null)
            {
                if (isFirst) { isFirst = false; } else { sb.Append(", "); }
                sb.Append("figuresPathRect: ");
                sb.AppendLine(this.FiguresPathRect.Serialize());
            }
            
            // isFirst is still true here only when both figures are null; in that case viewport is
            // written without a leading comma.
            if (isFirst) { isFirst = false; } else { sb.Append(", "); }
            sb.Append("viewport: {");
            sb.Append("left: " + this.Viewport.Left + ", top: " + this.Viewport.Top + ", width: " + this.Viewport.Width + ", height: " + this.Viewport.Height);
            sb.AppendLine("}");
            
            sb.AppendLine("}");
            return sb.ToString();
        }

    }

}
