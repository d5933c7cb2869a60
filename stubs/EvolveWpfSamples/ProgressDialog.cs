// Stands in for Evolve.Wpf.Samples.ProgressDialog: a modal window that runs a job on a
// BackgroundWorker, shows its text and the progress the job reports, and closes when it ends.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Evolve.Wpf.Samples
{
    public class ProgressDialog : Window
    {
        private readonly TextBlock texto = new TextBlock { Margin = new Thickness(10), TextWrapping = TextWrapping.Wrap };
        private readonly ProgressBar barra = new ProgressBar { Margin = new Thickness(10, 0, 10, 10), Height = 18, Minimum = 0, Maximum = 100 };

        public ProgressDialog()
        {
            Width = 380;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            var panel = new StackPanel();
            panel.Children.Add(texto);
            panel.Children.Add(barra);
            Content = panel;
            Owner = Application.Current?.MainWindow;
        }

        /// <summary>El texto que el diálogo muestra mientras dura el trabajo.</summary>
        public string DialogText
        {
            get { return texto.Text; }
            set { texto.Text = value; }
        }

        /// <summary>Lo que el trabajo dejó en DoWorkEventArgs.Result.</summary>
        public object Result { get; private set; }

        /// <summary>
        /// Ejecuta el trabajo en segundo plano con el argumento dado y muestra el diálogo hasta que
        /// acaba; el trabajo informa de su avance con ReportProgress (0 a 100).
        /// </summary>
        public object RunWorkerThread(object argument, DoWorkEventHandler workHandler)
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += workHandler;
            worker.ProgressChanged += (s, e) => barra.Value = e.ProgressPercentage;
            worker.RunWorkerCompleted += (s, e) =>
            {
                Result = e.Error == null && !e.Cancelled ? e.Result : null;
                Close();
            };
            Loaded += (s, e) => worker.RunWorkerAsync(argument);
            ShowDialog();
            return Result;
        }
    }
}
