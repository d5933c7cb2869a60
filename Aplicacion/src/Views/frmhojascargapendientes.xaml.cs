/*
 * Window for pending load sheets, backed by a HojasCargaPendientesModel. On opening, it preselects
 * centres in a multi-select combo from the model's comma-separated Centros codes. The button
 * writes the chosen codes back in the same format and applies the model's font size and autofit to
 * three grids. The model's timer is stopped when the window unloads.
 */
using Aplicacion.Model;
using Globales;
using Infragistics.Controls.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmHojasCargaPendientes.xaml
    /// </summary>
    public partial class frmHojasCargaPendientes : Window
    {
        private HojasCargaPendientesModel VM;

        public frmHojasCargaPendientes()
        {
            VM = new HojasCargaPendientesModel();
            InitializeComponent();
            DataContext = VM;

            // Cleared so the selection comes only from VM.Centros.
            cboCentros.SelectedItems.Clear();
            // For example, "1,3" yields "1" and "3". Pieces that Funciones.IsNumeric rejects are
            // skipped.
            string[] centros = VM.Centros.Split(',');
            foreach (string centro in centros)
            {
                if (Funciones.IsNumeric(centro))
                {
                    // Matches a combo row's CentrosDto by Codigo against the numeric piece.
                    cboCentros.SelectedItems.Add(cboCentros.Items.OfType<ComboRow>()
                        .Select(x => x.Data)
                        .OfType<BelteFen.CentrosDto>()
                        .FirstOrDefault(x => x.Codigo == centro.ToInt()));
                }
            }
            // Si cerramos el form, habrá que cerrar el temporizador (liberar memoria)
        }

        ~frmHojasCargaPendientes()
        {
            // Setting VM to null after stopping the timer means whichever of Unloaded or the
            // finalizer runs second does nothing.
            if (VM == null)
                return;
            VM.FinalizaTemporizador();
            VM = null;
        }
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            if (VM == null)
                return;
            VM.FinalizaTemporizador();
            VM = null;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            List<BelteFen.CentrosDto> centrosSeleccionados = cboCentros.SelectedItems.OfType<BelteFen.CentrosDto>().ToList();
            // Codes 1 and 3 become "1,3", the format the constructor parses.
            VM.Centros = string.Join(",", centrosSeleccionados.Select(x => x.Codigo));

            XamAntics.FontSize = VM.FontSizeR;
            XamPendents.FontSize = VM.FontSizeR;
            XamTraspasos.FontSize = VM.FontSizeR;

            // Autofit is switched back on after the font change so the columns resize to fit.
            XamAntics.AutoFit = true;
            XamPendents.AutoFit = true;
            XamTraspasos.AutoFit = true;
        }
    }
}
