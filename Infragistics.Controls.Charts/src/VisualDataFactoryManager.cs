/*
 * Registers, once per process, factories that supply the chart, axis and series visual-data
 * managers through the shared container.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [DontObfuscate]
    internal class VisualDataFactoryManager
    {
        private static bool _isRegistered;

        public static void Register()
        {
            // The static flag makes repeated calls do nothing after the first registration.
            if (!_isRegistered)
            {
                DVContainer.Instance.RegisterFactory(typeof(IDataChartVisualDataManager), () => { return new DataChartVisualDataManager(); });
                DVContainer.Instance.RegisterFactory(typeof(IAxisVisualDataManager), () => { return new AxisVisualDataManager(); });
                DVContainer.Instance.RegisterFactory(typeof(ISeriesVisualDataManager), () => { return new SeriesVisualDataManager(); });
                _isRegistered = true;
            }
        }
    }
}
