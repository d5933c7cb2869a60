// Stand-in for Evolve.Wpf.Samples.ProgressDialog: a modal window that runs a job on a
// BackgroundWorker (progress and cancellation on), shows DialogText, the percentage and the text the
// job reports, offers Cancelar, and closes itself when the job ends.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Evolve.Wpf.Samples
{
    public class ProgressDialog : Window
    {
        private readonly TextBlock _texto = new TextBlock { Margin = new Thickness(0, 0, 0, 8) };
        private readonly TextBlock _estado = new TextBlock { Margin = new Thickness(0, 8, 0, 8) };
        private readonly ProgressBar _barra = new ProgressBar { Height = 18, Minimum = 0, Maximum = 100 };
        private readonly Button _cancelar = new Button { Content = "Cancelar", Width = 90, HorizontalAlignment = HorizontalAlignment.Right };
        private BackgroundWorker _worker;

        public ProgressDialog()
        {
            Title = "Progreso";
            Width = 420;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(_texto);
            panel.Children.Add(_barra);
            panel.Children.Add(_estado);
            panel.Children.Add(_cancelar);
            Content = panel;
            _cancelar.Click += (s, e) => Cancelar();
            Closing += (s, e) =>
            {
                // Mientras el trabajo sigue, cerrar la ventana solo pide cancelarlo.
                if (_worker != null && _worker.IsBusy)
                {
                    e.Cancel = true;
                    Cancelar();
                }
            };
        }

        /// <summary>Texto que explica el trabajo en curso.</summary>
        public string DialogText
        {
            get => _texto.Text;
            set => _texto.Text = value;
        }

        /// <summary>Cierto cuando el usuario ha pedido cancelar.</summary>
        public bool Cancelled { get; private set; }

        /// <summary>El resultado (Result) que dejó el trabajo, o su excepción.</summary>
        public object Result { get; private set; }
        public System.Exception Error { get; private set; }

        /// <summary>
        /// Ejecuta el trabajo en un BackgroundWorker con el argumento dado y muestra la ventana,
        /// modal, hasta que termina. Los RunWorkerCompleted que el trabajo añada corren justo
        /// después de cerrarse la ventana.
        /// </summary>
        public object RunWorkerThread(object argument, DoWorkEventHandler workHandler)
        {
            _worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            _worker.DoWork += workHandler;
            _worker.ProgressChanged += (s, e) =>
            {
                _barra.Value = e.ProgressPercentage;
                if (e.UserState != null)
                    _estado.Text = e.UserState.ToString();
            };
            _worker.RunWorkerCompleted += (s, e) =>
            {
                Error = e.Error;
                Result = e.Error == null && !e.Cancelled ? e.Result : null;
                _worker = null;
                Close();
            };
            _worker.RunWorkerAsync(argument);
            if (Owner == null && Application.Current != null && Application.Current.MainWindow != this)
                Owner = Application.Current.MainWindow;
            ShowDialog();
            return Result;
        }

        private void Cancelar()
        {
            if (_worker == null || !_worker.IsBusy) return;
            Cancelled = true;
            _cancelar.IsEnabled = false;
            _estado.Text = "Cancelando...";
            _worker.CancelAsync();
        }
    }
}
