/*
 * Connects a due-date maintenance view to a VencimientosCobrarPagarModel. It exposes the model's
 * entity, its pending due-date collection and its Asiento. Search, initialization, validation,
 * new-record and save calls are forwarded to the model.
 */
using System.Collections.ObjectModel;
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Presenters
{
    internal class VencimientosCobrarPagarPresenter : BasePresenter<IMantenimientos>
    {
        VencimientosCobrarPagarModel _model;

        public cartera_vencimientos Entitat { get { return _model.Entitat; } }
        public ObservableCollection<VencimientoPendienteDto> ColDatos { get { return _model.ColDatos; } }
        /// <summary>
        /// The setter replaces the model's Asiento directly.
        /// </summary>
        public Asientos_cabecera Asiento { get { return _model.Asiento; } set { _model.Asiento = value; } }

        /// <summary>
        /// Calls the parameterless base constructor, so no view is passed to the base here.
        /// </summary>
        public VencimientosCobrarPagarPresenter()
        {
            _model = new VencimientosCobrarPagarModel();
        }

        public void Busqueda(FiltroBusqueda filtro)
        {
            _model.Busqueda(filtro);
        }

        public void IniciaDatos()
        {
            _model.InitializeCollections();
        }

        /// <summary>
        /// Always passes null to the model's Guardar and discards any result, so callers get no
        /// outcome from this method.
        /// </summary>
        public void Guardar()
        {
            _model.Guardar(null);
        }

        /// <summary>
        /// Guardar here does not call ValidateData, so a caller that wants validation must run it
        /// first.
        /// </summary>
        public bool ValidateData() { return _model.ValidateData(); }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
    }
}
