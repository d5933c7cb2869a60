/*
 * Drop area with its own default style that supplies FilterFieldItemControlEx containers for
 * filter view models.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Olap;
using Infragistics.Olap.Data;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids.Primitives
{
    public class FieldsDropAreaControlEx : FieldsDropAreaControl
    {
        public FieldsDropAreaControlEx()
        {
            this.DefaultStyleKey = typeof(FieldsDropAreaControlEx);
        }



        /// <summary>
        /// The override is not told which item it is creating a container for, so it scans Items
        /// for a filter view model that has no container yet; if one exists, the new container is a
        /// FilterFieldItemControlEx.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            foreach (object obj in Items)
            {
                if ((ItemContainerGenerator.ContainerFromItem(obj) == null) && obj is IFilterViewModel)
                {
                    return new FilterFieldItemControlEx();
                }
            }

            return base.GetContainerForItemOverride();
        }
    }
}
