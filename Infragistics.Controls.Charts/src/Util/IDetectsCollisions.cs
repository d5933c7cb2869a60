/*
 * Interface that offers rectangles one at a time through TryAdd, which reports a bool, and
 * provides Clear.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Util
{
    internal interface IDetectsCollisions
    {
        bool TryAdd(Rect rc);

        void Clear();
    }
}
