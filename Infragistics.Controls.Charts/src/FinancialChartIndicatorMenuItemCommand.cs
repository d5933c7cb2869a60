/*
 * Menu commands that pass choices from the financial chart toolbar's menus to the
 * FinancialChartToolbar. The chart-type command reads the chosen FinancialChartType from the
 * clicked XamMenuItem's Header and assigns it to the toolbar. The indicator command first makes
 * trendline and volume choices single-select by unchecking sibling rows in the same category. It
 * then asks the toolbar to update from the indicator menu.
 */
using System;
using System.Windows.Input;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    public class FinancialChartTypeMenuItemCommand : ICommand
    {
        private FinancialChartToolbar Toolbar { get; set; }

        public FinancialChartTypeMenuItemCommand(FinancialChartToolbar toolbar)
        {
            Toolbar = toolbar;
        }

        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (Toolbar == null) return;

            // Expects a XamMenuItem whose Header is a FinancialChartType; any other parameter
            // throws InvalidCastException.
            Toolbar.ChartType = (FinancialChartType)((Infragistics.Controls.Menus.XamMenuItem)parameter).Header;
        }

        #endregion
    }

    public class FinancialChartIndicatorMenuItemCommand : ICommand
    {
        private FinancialChartToolbar Toolbar { get; set; }
        public FinancialChartIndicatorMenuItemCommand(FinancialChartToolbar toolbar)
        {
            Toolbar = toolbar;
        }

        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            var menuItem = parameter as Infragistics.Controls.Menus.XamMenuItem;
            if (menuItem == null) return;
            var menuItemVM = menuItem.DataContext as FinancialChartIndicatorMenuItem;
            if (menuItemVM == null) return;
            // Only trendline and volume rows exclude each other within their category; overlay and
            // indicator rows can be checked together.
            if (menuItemVM.Content is TrendLineType || menuItemVM.Content is FinancialChartVolumeType)
            {
                //uncheck the other items of the same category
                if (menuItem.ParentXamMenuItem != null)
                {
                    int myIndex = menuItem.ParentXamMenuItem.Items.IndexOf(menuItemVM);
                    // Walks outward from the clicked row in both directions and stops at the
                    // nearest header (string Content) or the end of the list; the clicked row
                    // itself is left alone. In the FinancialChartIndicatorMenuItems layout,
                    // clicking Cubic Fit at index 6 clears rows 5 and 4 and stops at the
                    // Trendlines header at 3. It then clears rows 7 to 16 and stops at the Volume
                    // header at 17.
                    for (int i = myIndex - 1; i > 0; i--)
                    {
                        var vmBeforeMe = menuItem.ParentXamMenuItem.Items[i] as FinancialChartIndicatorMenuItem;
                        if (vmBeforeMe.Content is string)
                        {
                            break;
                        }
                        vmBeforeMe.IsChecked = false;
                    }
                    for (int i = myIndex + 1; i < menuItem.ParentXamMenuItem.Items.Count; i++)
                    {
                        var vmBeforeMe = menuItem.ParentXamMenuItem.Items[i] as FinancialChartIndicatorMenuItem;
                        if (vmBeforeMe.Content is string)
                        {
                            break;
                        }
                        vmBeforeMe.IsChecked = false;
                    }
                }
            }
            // Runs after sibling rows are cleared, so the toolbar reads the final checked state.
            if (Toolbar != null)
                Toolbar.UpdateFromIndicatorMenu();
        }

        #endregion
    }
}
