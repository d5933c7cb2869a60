/*
 * Groups three single-handler contracts, each taking WPF Executed command arguments.
 */
using System.Windows.Input;

namespace Aplicacion
{

    public interface IMailJet : IFormControl
    {
        void MailJet(object sender, ExecutedRoutedEventArgs e);
    }

    public interface IMailing : IFormControl
    {
        void Mailing(object sender, ExecutedRoutedEventArgs e);
    }

    /// <summary>
    /// Standalone, so implementers need not supply any IFormControl members.
    /// </summary>
    public interface IMailMassivo
    {
        void MailMassivo(object sender, ExecutedRoutedEventArgs e);
    }


}
