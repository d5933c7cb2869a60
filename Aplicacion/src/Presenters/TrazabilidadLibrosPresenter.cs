/*
 * Lets a traceability form query book movements by lot and walk chains of movements in both
 * directions through a TrazabilidadLibrosModel. Each call is forwarded unchanged. OnClose closes
 * the model and nulls it.
 */
using System.Collections.Generic;
using Aplicacion.Model;
using Globales;
using System;
using CalreNix;

namespace Aplicacion.Presenters
{
    public class TrazabilidadLibrosPresenter : BasePresenter<IFormControl>
    {
        TrazabilidadLibrosModel _model;

        public TrazabilidadLibrosPresenter(IFormControl view) : base(view)
        {
            _model = new TrazabilidadLibrosModel();
        }

        public IEnumerable<V_LibrosMovimientos> GetMovimientosEntradaByLote(string lote) { return _model.GetMovimientosEntradaByLote(lote); }

        /// <summary>
        /// maxNiveles is passed as is, so any limit on depth is applied by the model. TopDown and
        /// BottomUp differ only in which model method runs.
        /// </summary>
        public List<MovimientoIterativoLibros> GetMovimientosIterativosTopDown(Guid id, int maxNiveles) 
        {
            return _model.GetMovimientosIterativosTopDown(id, maxNiveles);
        }
        public List<MovimientoIterativoLibros> GetMovimientosIterativosBottomUp(Guid id, int maxNiveles)
        {
            return _model.GetMovimientosIterativosBottomUp(id, maxNiveles);
        }

        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
    }
}
