/*
 * Exposes four NecesidadesProductosLinea collections held by a NecesidadesModel, one each for
 * sales, purchases, production and minimum stock. Each has its own refresh call. It has no base
 * presenter, no view and no page-completion event: a caller runs a refresh and then reads the
 * matching property.
 */
using System.Collections.ObjectModel;
using Aplicacion.Model;
using Globales;
using System;
using CalreNix;
using BelteFen;

namespace Aplicacion.Presenters
{
    class NecesidadesPresenter
    {
        private NecesidadesModel _model;

        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesVenta
        {
            get { return _model.ListaNecesidadesVenta; }
        }

        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesCompra
        {
            get { return _model.ListaNecesidadesCompra; }
        }

        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesProduccion
        {
            get { return _model.ListaNecesidadesProduccion; }
        }

        public ObservableCollection<NecesidadesProductosLinea> ListaNecesidadesEstocsMinimos
        {
            get { return _model.ListaNecesidadesEstocsMinimos; }
        }

        public NecesidadesPresenter()
        {
            _model = new NecesidadesModel();
        }

        public void RefrescaNecesidadesVentas()
        {
            _model.RefrescaNecesidadesVentas();
        }

        /// <summary>
        /// The lowercase "compras" in this name maps to the model's RefrescaNecesidadesCompras, so
        /// callers must use this spelling.
        /// </summary>
        public void RefrescaNecesidadescompras()
        {
            _model.RefrescaNecesidadesCompras();
        }

        public void RefrescaNecesidadesProduccion()
        {
            _model.RefrescaNecesidadesProduccion();
        }

        /// <summary>
        /// Only the minimum-stock refresh takes arguments. The option enum and the almacenHabitual
        /// string go to the model unchanged.
        /// </summary>
        public void RefrescaNecesidadesEstocsMinimos(OpcionesEstocMinimoCantidadEnum opcion, String almacenHabitual)
        {
            _model.RefrescaNecesidadesEstocsMinimos(opcion, almacenHabitual);
        }


        public void OnClose()
        {
            // _model is not set to null here, so the list properties can still be read after
            // OnClose without a NullReferenceException from this class.
            _model.OnClose();
        }
    }
}
