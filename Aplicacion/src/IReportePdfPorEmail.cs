using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Emails a PDF report. Extends IFormControl, so implementers get the menu permission contract.
    /// </summary>
    public interface IReportePdfPorEmail : IFormControl
    {
        void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e);
    }
}
