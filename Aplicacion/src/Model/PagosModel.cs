using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de los pagos de la cartera: la búsqueda pagina cartera_pagos y cada pago salda los
    /// vencimientos a pagar (cobro_pago 0) que se marcan en la pantalla; se guardan juntos por el
    /// servicio (el pago con sus vencimientos).
    /// </summary>
    internal class PagosModel : BaseModel<cartera_pagos, cartera_pagos>
    {
        /// <summary>Valor de cobro_pago de los vencimientos a pagar.</summary>
        public const decimal VencimientoPago = 0;

        private cartera_pagos _Entitat;
        private readonly ObservableCollection<cartera_pagos> _colDatos = new ObservableCollection<cartera_pagos>();

        public PagosModel()
        {
            _Entitat = new cartera_pagos();
        }

        public override cartera_pagos Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.cartera_pagos; } }
        public override ObservableCollection<cartera_pagos> ColDatos { get { return _colDatos; } }

        public void InitializeCollections()
        {
            _colDatos.Clear();
        }

        public void NuevoDato()
        {
            if (_Entitat != null)
            {
                _Entitat.StopTracking();
            }
            _Entitat = new cartera_pagos { id = Guid.NewGuid(), fecha_pago = DateTime.Today };
            _Entitat.MarkAsAdded();
            _Entitat.StartTracking();
        }

        /// <summary>
        /// Carga el pago con sus vencimientos; false si el servicio no lo encuentra.
        /// </summary>
        public bool RefreshEntity(Guid id)
        {
            ObjGlobal respuesta = fhw.ProxiGetByIdIncludesGlobal(TipoObjeto.cartera_pagos, new ObjGlobal(new cartera_pagos { id = id }));
            if (!respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                return false;
            }
            var pago = respuesta.DeSerializa<cartera_pagos>();
            if (pago == null)
            {
                return false;
            }
            _Entitat = pago;
            _Entitat.StartTracking();
            return true;
        }

        /// <summary>
        /// Los vencimientos a pagar que siguen abiertos y sin pago, para marcar los que salda un pago
        /// nuevo.
        /// </summary>
        public List<cartera_vencimientos> GetVencimientos()
        {
            ObjGlobal respuesta = fhw.Proxi.GetW(TipoObjeto.cartera_vencimientos, string.Empty, "cobro_pago = 0 AND it.Cerrado = false AND it.fk_pago IS NULL");
            fhw.Close();
            if (respuesta == null || !respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta?.Mensaje ?? "No se han podido leer los vencimientos");
                return new List<cartera_vencimientos>();
            }
            return (respuesta.DeSerializa<List<cartera_vencimientos>>() ?? new List<cartera_vencimientos>())
                .OrderBy(v => v.fecha_vencimiento).ToList();
        }

        /// <summary>
        /// Un pago necesita importe distinto de cero y forma de pago; uno nuevo, además, algún
        /// vencimiento marcado, y su importe no puede pasar del de los vencimientos.
        /// </summary>
        public bool ValidateData(List<cartera_vencimientos> listVencimientos)
        {
            bool ok = true;
            if (!Entitat.importe.HasValue || Entitat.importe.Value == 0)
            {
                LiteralManager.LiteralList.AddError("Falta el importe del pago");
                ok = false;
            }
            if (!Entitat.fk_forma_pago_final.HasValue)
            {
                LiteralManager.LiteralList.AddError("Falta la forma de pago");
                ok = false;
            }
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (listVencimientos == null || listVencimientos.Count == 0)
                {
                    LiteralManager.LiteralList.AddError("No hay ningún vencimiento marcado para el pago");
                    ok = false;
                }
                else if (Entitat.importe.HasValue && Math.Abs(Entitat.importe.Value) > Math.Abs(ImporteVencimientos(listVencimientos)))
                {
                    LiteralManager.LiteralList.AddError("El importe del pago es mayor que el de los vencimientos marcados");
                    ok = false;
                }
            }
            return ok;
        }

        /// <summary>
        /// Si el pago no llega al importe de los vencimientos marcados, pregunta si se deja un
        /// vencimiento nuevo con la diferencia.
        /// </summary>
        public void NeedsNewVencimiento(List<cartera_vencimientos> listVencimientos)
        {
            if (listVencimientos == null || listVencimientos.Count == 0 || !Entitat.importe.HasValue)
            {
                return;
            }
            if (Math.Abs(Entitat.importe.Value) < Math.Abs(ImporteVencimientos(listVencimientos)))
            {
                LiteralManager.LiteralList.Add("El importe del pago es menor que el de los vencimientos. ¿Desea generar un vencimiento nuevo con la diferencia?", BelteFen.TypeLiteralEnum.YesNo);
            }
        }

        private static decimal ImporteVencimientos(IEnumerable<cartera_vencimientos> listVencimientos)
        {
            return listVencimientos.Sum(v => v.importe_vencimiento ?? 0);
        }

        /// <summary>
        /// Salda con el pago los vencimientos marcados (pagados por su importe, con la fecha del pago,
        /// y cerrados); con addNewVencimiento, el último sólo por lo que queda del pago y un
        /// vencimiento nuevo con la diferencia. Sin generateAsientos el pago no guarda número ni fecha
        /// de asiento.
        /// </summary>
        public void Guardar(List<cartera_vencimientos> listVencimientos, bool addNewVencimiento, bool generateAsientos)
        {
            if (!generateAsientos)
            {
                Entitat.num_asiento = null;
                Entitat.fecha_asiento = null;
            }
            cartera_vencimientos vencimientoNuevo = null;
            if (Entitat.ChangeTracker.State == ObjectState.Added && listVencimientos != null)
            {
                decimal restante = Math.Abs(Entitat.importe ?? 0);
                foreach (var venc in listVencimientos)
                {
                    venc.StartTracking();
                    decimal importe = venc.importe_vencimiento ?? 0;
                    if (addNewVencimiento && Math.Abs(importe) > restante)
                    {
                        // Lo que el pago no cubre queda en otro vencimiento, abierto.
                        decimal pagado = Math.Sign(importe) * restante;
                        vencimientoNuevo = CopiaVencimiento(venc, importe - pagado);
                        venc.importe_vencimiento = pagado;
                    }
                    restante = Math.Max(0, restante - Math.Abs(venc.importe_vencimiento ?? 0));
                    venc.importe_cobrado = venc.importe_vencimiento;
                    venc.Fecha_cobro_pago = Entitat.fecha_pago ?? DateTime.Today;
                    venc.Cerrado = true;
                    venc.fk_pago = Entitat.id;
                    venc.cartera_pagos = Entitat;
                    if (vencimientoNuevo != null)
                    {
                        break;
                    }
                }
            }
            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.cartera_pagos, new ObjGlobal(Entitat));
            if (!devuelto.Estado)
            {
                LiteralManager.LiteralList.AddError(devuelto.Mensaje);
                return;
            }
            LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
            if (vencimientoNuevo != null)
            {
                ObjGlobal nuevo = VencimientosModel.GuardarPorRest(vencimientoNuevo);
                if (!nuevo.Estado)
                {
                    LiteralManager.LiteralList.AddError(nuevo.Mensaje);
                }
            }
        }

        /// <summary>
        /// Un vencimiento a pagar nuevo por el importe dado, con los datos de documento, persona y
        /// forma de pago del de origen.
        /// </summary>
        private static cartera_vencimientos CopiaVencimiento(cartera_vencimientos origen, decimal importe)
        {
            var nuevo = new cartera_vencimientos
            {
                id = Guid.NewGuid(),
                cobro_pago = origen.cobro_pago,
                SerieTipoDoc = origen.SerieTipoDoc,
                serie_documento = origen.serie_documento,
                numero_documento = origen.numero_documento,
                fk_persona = origen.fk_persona,
                fecha_documento = origen.fecha_documento,
                fecha_vencimiento = origen.fecha_vencimiento,
                fk_divisa = origen.fk_divisa,
                fk_forma_pago = origen.fk_forma_pago,
                observaciones = origen.observaciones,
                Fk_cuenta_banco_empresa = origen.Fk_cuenta_banco_empresa,
                Fk_cuenta_cliente = origen.Fk_cuenta_cliente,
                Concepto = origen.Concepto,
                Fk_empresa = origen.Fk_empresa,
                Importe_original = importe,
                importe_vencimiento = importe,
                Fk_venc_origen = origen.id
            };
            nuevo.MarkAsAdded();
            return nuevo;
        }

        /// <summary>
        /// Borra el pago; sus vencimientos vuelven a quedar abiertos y sin pago.
        /// </summary>
        public void Borrar()
        {
            foreach (var venc in Entitat.cartera_vencimientos.ToList())
            {
                venc.StartTracking();
                venc.importe_cobrado = null;
                venc.Fecha_cobro_pago = null;
                venc.Cerrado = false;
                venc.fk_pago = null;
                venc.cartera_pagos = null;
                ObjGlobal liberado = VencimientosModel.GuardarPorRest(venc);
                if (!liberado.Estado)
                {
                    LiteralManager.LiteralList.AddError(liberado.Mensaje);
                    return;
                }
            }
            Entitat.MarkAsDeleted();
            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.cartera_pagos, new ObjGlobal(Entitat));
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
                var fila = _colDatos.FirstOrDefault(p => p.id == Entitat.id);
                if (fila != null)
                {
                    _colDatos.Remove(fila);
                }
                NuevoDato();
            }
            else
            {
                LiteralManager.LiteralList.AddError(devuelto.Mensaje);
            }
        }
    }
}
