/*
 * A Dropdown whose only change is looking up its own default style.
 */
namespace Infragistics.Controls.Grids
{
    public class HiddenAxisChooser : Dropdown
    {        
        public HiddenAxisChooser()
        {
            this.DefaultStyleKey = typeof(HiddenAxisChooser);
        }
    }
}
