using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model.MovimientosTemporales
{
    /// <summary>
    /// Lleva el estoc temporal de un documento en edición: construye sus movimientos con el
    /// comportamiento del tipo de documento y los envía al servicio (RefrescaEstocTemporal), que
    /// los guarda para el usuario y el tipo de documento en lugar de los anteriores.
    /// </summary>
    public class MovimientoTemporalGeneratorModel
    {
        private readonly MovimientoTemporalBehaviorBase _behavior;

        public MovimientoTemporalGeneratorModel(TipoMovimientoTemporalBehaviorEnum tipo)
        {
            switch (tipo)
            {
                case TipoMovimientoTemporalBehaviorEnum.PedidosVenta:
                    _behavior = new MovimientoTemporalPedidoVentaBehavior();
                    break;
                case TipoMovimientoTemporalBehaviorEnum.HojasCarga:
                    _behavior = new MovimientoTemporalHojaCargaBehavior();
                    break;
                case TipoMovimientoTemporalBehaviorEnum.ContratosVenta:
                    _behavior = new MovimientoTemporalContratoVentaBehavior();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipo), tipo, "No hay movimientos temporales para este tipo de documento");
            }
        }

        /// <summary>El documento en edición; los movimientos se leen de él.</summary>
        public object Entity
        {
            get { return _behavior.DataSource; }
            set { _behavior.DataSource = value; }
        }

        /// <summary>Los movimientos temporales del documento tal como se han enviado.</summary>
        public List<Movimientos_temporales> ListMovimientosTemporales => _behavior.ListMovimientosTemporalesActual;

        /// <summary>
        /// Sin línea, rehace los movimientos de todo el documento; con una línea, añade los suyos.
        /// Después los envía al servicio.
        /// </summary>
        public void RefreshEstocTemporal(object linea = null)
        {
            if (linea == null)
            {
                _behavior.GetDatosFromDataSource();
            }
            else
            {
                _behavior.GetDatosFromObject(linea);
            }
            EnviaMovimientos();
        }

        /// <summary>Añade el movimiento del siguiente lote de la línea que aún no tiene y lo envía.</summary>
        public void AddLastMovimientoTemporal(object linea)
        {
            Movimientos_temporales mov = _behavior.GetLastMovimientoTemporal(linea);
            if (mov == null)
            {
                return;
            }
            if (!_behavior.ListMovimientosTemporalesActual.Contains(mov))
            {
                _behavior.ListMovimientosTemporalesActual.Add(mov);
            }
            EnviaMovimientos();
        }

        /// <summary>Cambia la cantidad del movimiento de ese lote y sentido, y lo envía.</summary>
        public void ModifyMovimientoTemporal(Guid id, string E_S, decimal cantidad)
        {
            Movimientos_temporales mov = _behavior.ListMovimientosTemporalesActual.FirstOrDefault(x => x.Id == id && x.E_S_N == E_S);
            if (mov == null)
            {
                return;
            }
            mov.Cantidad = cantidad;
            EnviaMovimientos();
        }

        /// <summary>Quita el movimiento de ese lote y sentido, y envía los que quedan.</summary>
        public void RemoveMovimientoTemporalById(Guid id, string E_S)
        {
            if (_behavior.ListMovimientosTemporalesActual.RemoveAll(x => x.Id == id && x.E_S_N == E_S) > 0)
            {
                EnviaMovimientos();
            }
        }

        /// <summary>Vacía los movimientos y borra en el servicio los del usuario para este tipo de documento.</summary>
        public void ClearMovimientosTemporales()
        {
            _behavior.ListMovimientosTemporalesActual = new List<Movimientos_temporales>();
            OAS.Servicio.Proxi.Movimientos_temporales_DeleteAllByTipus(_behavior.SerieTipoDoc, OAS.Usuari.Id_usuario);
            OAS.Servicio.Close();
        }

        public void OnClose()
        {
            _behavior.DataSource = null;
        }

        private void EnviaMovimientos()
        {
            OAS.Servicio.Proxi.RefrescaEstocTemporal(_behavior.SerieTipoDoc, OAS.Usuari.Id_usuario, _behavior.ListMovimientosTemporalesActual);
            OAS.Servicio.Close();
        }
    }
}
