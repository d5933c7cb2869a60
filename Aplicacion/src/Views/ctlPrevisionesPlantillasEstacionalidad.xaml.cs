/*
 * Edits seasonality templates and their monthly percentages in two grids. The left grid lists
 * every template from OAS.Uow, ordered by code, and activating a row there sets _plantillaActiva
 * and fills the month grid. The month grid always holds twelve rows, mixing stored rows with
 * zero-percent placeholders. PintaSuma recolours the running total after each load or cell edit.
 * Toolbar commands and buttons call the same create, delete and save helpers, and each helper
 * reloads data afterwards, so every reload resets the shared _plantillaActiva and _meses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelteFen;
using MilaRo.DataModel;
using Aplicacion.Mensajes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Views
{
    /// <summary>
    /// Edición de las plantillas de estacionalidad de previsiones y de sus 12 porcentajes
    /// mensuales.
    /// </summary>
    public partial class ctlPrevisionesPlantillasEstacionalidad : UserControl, IFormControl
    {
        /// <summary>
        /// Template whose months are shown. When it is null the month grid is empty and saving or
        /// deleting does nothing.
        /// </summary>
        private Previsiones_plantillas_estacionalidadDto _plantillaActiva;
        private string _menuName;
        /// <summary>
        /// Set at the end of IniciaDatos, so later Loaded events skip the reload.
        /// </summary>
        private bool _datosIniciados;

        public string MenuName
        { get { return _menuName; } set { _menuName = value; } }

        /// <summary>
        /// Both collections are bound once as grid data sources and are then only cleared and
        /// refilled, so the grids keep watching the same instances.
        /// </summary>
        private readonly ObservableCollection<Previsiones_plantillas_estacionalidadDto> _plantillas =
            new ObservableCollection<Previsiones_plantillas_estacionalidadDto>();

        private readonly ObservableCollection<Previsiones_plantillas_estacionalidad_mesesDto> _meses =
            new ObservableCollection<Previsiones_plantillas_estacionalidad_mesesDto>();

        public ctlPrevisionesPlantillasEstacionalidad()
        {
            InitializeComponent();
            // Loaded loads the data only if it is not loaded yet. Loaded fires again each time the
            // control is re-attached to the visual tree, and pending edits must stay.
            Loaded += (s, e) => { if (!_datosIniciados) IniciaDatos(); };
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
        }

        public void IniciaDatos()
        {
            // Binding comes before loading, so the grids see the Clear and Add calls made during
            // the first load.
            gridPlantillas.DataSource = _plantillas;
            gridMeses.DataSource = _meses;
            CargarPlantillas();
            _datosIniciados = true;
        }

        public void ControlActivado()
        { }

        public void OnClose()
        { }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarPlantilla();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancelling drops unsaved edits by reloading every template, which also clears the
            // active template and the month grid.
            CargarPlantillas();
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevaPlantilla();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarPlantilla();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        { }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        { }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        { }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        { }

        // --- plantillas
        private void CargarPlantillas()
        {
            _plantillas.Clear();
            foreach (Previsiones_plantillas_estacionalidadDto p in OAS.Uow.PrevisionesPlantillasEstacionalidad
                .GetAll().OrderBy(x => x.Codigo))
            {
                _plantillas.Add(p);
            }
            // The previously active template may no longer be in the list, so the selection and
            // the months are reset rather than kept.
            _plantillaActiva = null;
            _meses.Clear();
            PintaSuma();
        }

        private void gridPlantillas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            DataRecord record = e.Record as DataRecord;
            // A record that is not a DataRecord gives null and therefore an empty month grid.
            _plantillaActiva = record == null ? null : record.DataItem
                as Previsiones_plantillas_estacionalidadDto;
            CargarMeses();
        }

        // --- meses: los 12 siempre
        private void CargarMeses()
        {
            _meses.Clear();
            if (_plantillaActiva == null)
            {
                PintaSuma();
                return;
            }

            // Keyed by month. Two stored rows for the same month of one template would make
            // ToDictionary throw.
            Dictionary<byte, Previsiones_plantillas_estacionalidad_mesesDto> existentes =
                OAS.Uow.PrevisionesPlantillasEstacionalidadMeses.GetAll()
                    .Where(m => m.Fk_plantilla == _plantillaActiva.Codigo)
                    .ToDictionary(m => m.Mes);

            for (byte mes = 1; mes <= 12; mes++)
            {
                Previsiones_plantillas_estacionalidad_mesesDto fila;
                // Missing months get an unsaved row at 0 %, so the grid always shows months 1 to
                // 12. For example, with only months 1 and 7 stored, ten placeholders are added.
                if (!existentes.TryGetValue(mes, out fila))
                {
                    fila = new Previsiones_plantillas_estacionalidad_mesesDto
                    {
                        Fk_plantilla = _plantillaActiva.Codigo,
                        Mes = mes,
                        Porcentaje = 0M
                    };
                }
                _meses.Add(fila);
            }
            PintaSuma();
        }

        private void gridMeses_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            PintaSuma();
        }

        private void PintaSuma()
        {
            decimal suma = _meses.Sum(m => m.Porcentaje);
            lblSuma.Text = string.Format("Suma: {0:N2} %", suma);
            // Rounding to two decimals absorbs tiny differences: 99.996 rounds to 100.00 and shows
            // green, while 99.994 gives 99.99 and shows red. An empty month list sums to 0 and
            // shows red.
            lblSuma.Foreground = Math.Round(suma, 2) == 100M ? Brushes.Green : Brushes.Red;
        }

        private void btnNueva_Click(object sender, RoutedEventArgs e)
        {
            NuevaPlantilla();
        }

        private void NuevaPlantilla()
        {
            Previsiones_plantillas_estacionalidadDto nueva =
                new Previsiones_plantillas_estacionalidadDto { Descripcion = "Nueva plantilla" };
            Previsiones_plantillas_estacionalidadDto creada =
                OAS.Uow.PrevisionesPlantillasEstacionalidad.Create(nueva);
            // A null result is treated as failure. On success, the full reload shows the new
            // template but leaves no template active.
            if (creada == null)
            {
                Dialogos.Aviso("No se ha podido crear la plantilla.");
                return;
            }
            CargarPlantillas();
        }

        private void btnBorrar_Click(object sender, RoutedEventArgs e)
        {
            BorrarPlantilla();
        }

        private void BorrarPlantilla()
        {
            if (_plantillaActiva == null)
            {
                return;
            }
            if (!Dialogos.Pregunta("¿Borrar la plantilla y sus porcentajes?"))
            {
                return;
            }
            ApiResp resp = OAS.Uow.PrevisionesPlantillasEstacionalidad.Delete(
                _plantillaActiva.Codigo.ToString());
            // A null response counts as success. Only an explicit error shows its messages, and
            // then the current list is kept.
            if (resp != null && resp.Error)
            {
                Dialogos.Aviso(string.Join(Environment.NewLine,
                    resp.LiteralList.Select(x => x.LiteralMessage)));
                return;
            }
            CargarPlantillas();
        }

        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            GuardarPlantilla();
        }

        /// <summary>
        /// Guarda la plantilla y sus meses. Cada mes se borra y se vuelve a crear.
        /// Obliga a que los 12 porcentajes sumen 100.
        /// </summary>
        private void GuardarPlantilla()
        {
            if (_plantillaActiva == null)
            {
                return;
            }
            decimal suma = _meses.Sum(m => m.Porcentaje);
            // Uses the same rounding check as PintaSuma, so the label colour and the save rule
            // always agree.
            if (Math.Round(suma, 2) != 100M)
            {
                Dialogos.Aviso(string.Format(
                    "Los porcentajes suman {0:N2} %: tienen que sumar 100 %.", suma));
                return;
            }

            // The template row is saved before its months. If that save fails, no month is
            // touched.
            if (!OAS.Uow.PrevisionesPlantillasEstacionalidad.Update(
                _plantillaActiva.Codigo.ToString(), _plantillaActiva))
            {
                Dialogos.Aviso("No se ha podido guardar la plantilla.");
                return;
            }

            List<byte> fallidos = new List<byte>();

            foreach (Previsiones_plantillas_estacionalidad_mesesDto m in _meses)
            {
                // Placeholder rows receive the template key here, before each month is deleted and
                // recreated.
                m.Fk_plantilla = _plantillaActiva.Codigo;
                OAS.Uow.PrevisionesPlantillasEstacionalidadMeses.DeleteByEntity(m);
                // Failures are collected instead of stopping the loop, so the remaining months are
                // still written and all failed month numbers are reported together.
                if (OAS.Uow.PrevisionesPlantillasEstacionalidadMeses.Create(m) == null)
                {
                    fallidos.Add(m.Mes);
                }
            }

            if (fallidos.Count > 0)
            {
                Dialogos.Aviso(string.Format("No se han podido guardar los meses: {0}.",
                    string.Join(", ", fallidos)));
                // Returning here skips the reload, which leaves the edited values in the grid.
                return;
            }

            Dialogos.Ok("Plantilla guardada.");
            // Reloading from the store shows what was actually saved, including rows recreated
            // from placeholders.
            CargarMeses();
        }
    }
}
