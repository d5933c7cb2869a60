/*
 * Gives first, previous, next and last buttons that move the active record of the XamDataGrid in
 * GridDatos, skipping records whose resolved visibility is not Visible. After each move it calls
 * Editar on the IFormControl in control, so the host can open the new record. Previous and next
 * walk Records by index, while first and last walk ViewableRecords. Habilitar turns the buttons on
 * and off in pairs. Errors during navigation are caught; only the first-record button shows the
 * message.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Controls
{    
    public partial class UCBarraAnteriorSiguiente : UserControl
    {
        /// <summary>
        /// Must be assigned by the host before any button is used; each move calls its Editar with
        /// this bar as sender.
        /// </summary>
        public IFormControl control;
        public static readonly DependencyProperty LabelContentProperty
            = DependencyProperty.Register("LabelContent", typeof(string), typeof(UCBarraAnteriorSiguiente));

        public string LabelContent
        {
            get { return GetValue(LabelContentProperty).ToString(); }
            set { SetValue(LabelContentProperty, value); }
        }

        /// <summary>
        /// BindsTwoWayByDefault makes a binding on GridDatos two-way unless the binding says
        /// otherwise.
        /// </summary>
        public static DependencyProperty GridDatosProperty =
            DependencyProperty.Register("GridDatos", typeof(XamDataGrid), typeof(UCBarraAnteriorSiguiente), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public XamDataGrid GridDatos
        {
            get { return (XamDataGrid)GetValue(GridDatosProperty); }
            set { SetValue(GridDatosProperty, value); }
        }

        public event EventHandler Siguiente_Click;
        public event EventHandler Anterior_Click;
        public event EventHandler Principio_Click;
        public event EventHandler Final_Click;

        public UCBarraAnteriorSiguiente()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The first and last buttons share one flag, and the previous and next buttons share the
        /// other.
        /// </summary>
        public void Habilitar(bool primeroYUltimo, bool anteriorYSiguiente)
        {
            this.btnPrincipio.IsEnabled = primeroYUltimo;
            this.btnFinal.IsEnabled = primeroYUltimo;
            this.btnAnterior.IsEnabled = anteriorYSiguiente;
            this.btnSiguiente.IsEnabled = anteriorYSiguiente;
        }

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                if (GridDatos == null || GridDatos.ActiveRecord == null)
                {
                    return;
                }
                int ind = GridDatos.ActiveRecord.Index - 1;
                // The active record is already the first one, so nothing moves.
                if (ind < 0)
                {
                    return;
                }
                // Walks back over hidden records but stops at index 0, which is checked below.
                // Example: active 3, records 2 and 1 hidden, 0 visible gives 2, 1, 0, so record 0
                // becomes active.
                while (ind > 0 && GridDatos.Records[ind].VisibilityResolved != Visibility.Visible)// Ocultos
                {
                    ind = ind - 1;
                }
                // If even record 0 is hidden, the active record stays where it was.
                if (GridDatos.Records[ind].VisibilityResolved == Visibility.Visible)// Visible
                {
                    GridDatos.ActiveRecord = GridDatos.Records[ind];
                    control.Editar(this, null);
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            try

            {
                if (GridDatos == null || GridDatos.ActiveRecord == null)
                {
                    return;
                }
                int ind = GridDatos.ActiveRecord.Index + 1;
                // Walks forward while the index is in range and the record is hidden. Example:
                // Count 5, active 2, records 3 and 4 hidden gives ind 5.
                while (GridDatos.Records.Count >= ind + 1 && GridDatos.Records[ind].VisibilityResolved != Visibility.Visible)// Ocultos 
                {
                    ind++;
                }
                // An index equal to Count means no visible record follows, so the active record
                // stays unchanged.
                if (GridDatos.Records.Count > ind)
                {
                    GridDatos.ActiveRecord = GridDatos.Records[ind];
                    control.Editar(this, null);
                }
            }
            catch (Exception)
            {

            }

        }

        private void btnFinal_Click(object sender, RoutedEventArgs e)
        {
            try

            {
                if (GridDatos == null || GridDatos.ViewableRecords.Count == 0)
                {
                    return;
                }
                // Starts from the last viewable record and walks back to the nearest visible one.
                int ind = GridDatos.ViewableRecords.Count - 1;
                while (GridDatos.ViewableRecords[ind].VisibilityResolved != Visibility.Visible) // Oculto
                {
                    ind--;
                }
                GridDatos.ActiveRecord = GridDatos.ViewableRecords[ind];
                control.Editar(this, null);
            }
            catch (Exception)
            {

            }
        }

        private void btnPrincipio_Click(object sender, RoutedEventArgs e)
        {
            try

            {
                if (GridDatos == null || GridDatos.ViewableRecords.Count == 0)
                {
                    return;
                }
                int ind = 0;
                // Stops at the last index even if that record is hidden. Example: 3 viewable
                // records, all hidden, gives ind 2, so the last one becomes active.
                while (ind < GridDatos.ViewableRecords.Count - 1 &&
                       GridDatos.ViewableRecords[ind].VisibilityResolved != Visibility.Visible)
                {
                    ind++;
                }
                GridDatos.ActiveRecord = GridDatos.ViewableRecords[ind];
                control.Editar(this, null);
            }
            catch (Exception ex)
            {
                // Only this button reports the error to the user; the other buttons ignore it.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
