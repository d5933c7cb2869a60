/*
 * A DrawingVisual tied to one line proxy, which must not be null and cannot be reassigned.
 */
using System.Windows.Media;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors
{
	internal class DocumentViewLineVisual : DrawingVisual
	{
		internal DocumentViewLineVisual( LineElementProxy lineElementProxy )
		{
			CoreUtilities.ValidateNotNull( lineElementProxy, "lineElementProxy" );
			this.LineElementProxy = lineElementProxy;
		}

		internal LineElementProxy LineElementProxy { get; private set; }
	}
}
