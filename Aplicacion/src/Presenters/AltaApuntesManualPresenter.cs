/*
 * Forwards the manual posting screen's requests to one AltaApuntesManualModel created with the
 * presenter. It reads N43 movements by entity and the due items pending posting, resolves
 * counterpart accounts, and generates entries in two ways: for one movement with chosen payments,
 * or for a batch of MovimientoN43_Vencimiento pairs. OnClose ends the model and drops it, so the
 * presenter must not be used after that.
 */
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using CalreNix;

namespace Aplicacion.Presenters
{
    class AltaApuntesManualPresenter : BasePresenter<Aplicacion.IFormControl>
    {
        private AltaApuntesManualModel _model;

        public AltaApuntesManualPresenter(Aplicacion.IFormControl view)
            : base(view)
        {
            _model = new AltaApuntesManualModel();

        }

        public List<V_MovimientosN43Descripciones> GetMovimientosN43ByEntidad(string entidad, bool isAutomatic)
        {
            return _model.GetMovimientosN43ByEntidad(entidad, isAutomatic);
        }

        public List<V_VencimientosDescripciones> GetVencimientosPendientesContabilizar()
        {
            return _model.GetVencimientosPendientesContabilizar();
        }

        /// <summary>
        /// This single-movement path always passes false as the model's final flag; the batch
        /// overload takes no such argument.
        /// </summary>
        public void GenerateAsientosN43(V_MovimientosN43Descripciones movimiento, List<V_VencimientosDescripciones> listPagos, string contrapartida, DateTime fechaAsiento, short idpunteo)
        {
            _model.GenerateAsientosN43(movimiento, listPagos, contrapartida, fechaAsiento, idpunteo, false);
        }

        public void GenerateAsientosN43(List<MovimientoN43_Vencimiento> listContabilizar, short idpunteo)
        {
            _model.GenerateAsientosN43(listContabilizar, idpunteo);
        }

        public void GetContrapartidas(List<MovimientoN43_Vencimiento> listMovimientos)
        {
            _model.GetContrapartidas(listMovimientos);
        }

        public void OnClose()
        {
            _model.OnClose();
            _model = null;
        }
    }

    /// <summary>
    /// Pairs one N43 movement with its due items, together with the counterpart account and entry
    /// date that travel with it into the batch overload.
    /// </summary>
    public class MovimientoN43_Vencimiento
    {
        public bool IsFound { get; set; }
        public V_MovimientosN43Descripciones Movimiento { get; set; }
        public List<V_VencimientosDescripciones> Vencimientos { get; set; }
        public string Contrapartida { get; set; }
        public DateTime FechaAsiento { get; set; }
    }
}
