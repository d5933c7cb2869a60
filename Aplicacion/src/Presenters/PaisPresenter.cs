/*
 * Connects a maintenance view to a PaisModel for Pais records. New, save and delete are forwarded
 * to the model. No completion handler is attached to the model.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class PaisPresenter : BaseControlPresenter<IMantenimientos>
    {
        PaisModel _model;
          
        public PaisPresenter(IMantenimientos view) : base(view)
        {
            _model = new PaisModel();
        }

        public Pais Pais { get { return _model.Entitat; } }
        public ObservableCollection<Pais> ColDatos { get { return _model.ColDatos; } }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// MyAppCommands.ShowAllMessages runs only after _model.Guardar returns. BorrarDato follows
        /// the same order, and no other member calls it.
        /// </summary>
        public void Guardar()
        {
            _model.Guardar();
            MyAppCommands.ShowAllMessages();
        }
        public void BorrarDato()
        {
            _model.BorrarDato();
            MyAppCommands.ShowAllMessages();
        }
        public void BusquedaTotal(string busqueda)
        {
        }
    }
}
