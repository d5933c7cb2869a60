using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using CalreNix;
using Globales;
using Mapster;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la cartera de vencimientos: la búsqueda pagina la vista V_VencimientosDescripciones y
    /// la edición trabaja sobre el vencimiento (cartera_vencimientos) por el servicio.
    /// </summary>
    internal class VencimientosModel : BaseModel<cartera_vencimientos, V_VencimientosDescripciones>
    {
        private cartera_vencimientos _Entitat;
        private ObservableCollection<V_VencimientosDescripciones> _colDatos = new ObservableCollection<V_VencimientosDescripciones>();
        private List<Personas_cuentas> _colCuentasPersona;

        /// <summary>
        /// Vencimiento que GenerateNewVencimiento crea con lo que queda por cobrar o pagar; se guarda
        /// junto al vencimiento activo.
        /// </summary>
        private cartera_vencimientos _vencimientoPendiente;

        public VencimientosModel()
        {
            _Entitat = new cartera_vencimientos();
        }

        public override cartera_vencimientos Entitat { get { return _Entitat; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.V_VencimientosDescripciones; } }
        public override ObservableCollection<V_VencimientosDescripciones> ColDatos { get { return _colDatos; } }

        public List<Personas_cuentas> ColCuentasPersona { get { return _colCuentasPersona; } }

        /// <summary>
        /// True cuando lo cobrado no llega al importe del vencimiento y hay que dejar otro vencimiento
        /// con la diferencia (lo calcula NeedsToAddVencimiento).
        /// </summary>
        public bool AddVencimiento { get; private set; }

        public void InitializeCollections()
        {
            _colDatos.Clear();
            _colCuentasPersona = null;
            NuevoDato();
        }

        public void NuevoDato()
        {
            if (_Entitat != null)
            {
                _Entitat.StopTracking();
            }
            _Entitat = new cartera_vencimientos { id = Guid.NewGuid(), fecha_documento = DateTime.Today, fecha_vencimiento = DateTime.Today };
            _Entitat.MarkAsAdded();
            _Entitat.StartTracking();
            _vencimientoPendiente = null;
            AddVencimiento = false;
        }

        public void RefreshEntity(Guid id)
        {
            ObjGlobal respuesta = fhw.ProxiGetByIdIncludesGlobal(TipoObjeto.cartera_vencimientos, new ObjGlobal(new cartera_vencimientos { id = id }));
            if (!respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                return;
            }
            _Entitat = respuesta.DeSerializa<cartera_vencimientos>();
            _Entitat.StartTracking();
            _vencimientoPendiente = null;
            AddVencimiento = false;
            RefreshColCuentas();
        }

        /// <summary>
        /// Cuentas bancarias de la persona del vencimiento activo.
        /// </summary>
        public void RefreshColCuentas()
        {
            if (Entitat == null || string.IsNullOrEmpty(Entitat.fk_persona))
            {
                _colCuentasPersona = null;
                return;
            }
            _colCuentasPersona = OAS.Uow.Personas_cuentas.GetByPersona(Entitat.fk_persona)?.Select(dto => dto.Adapt<Personas_cuentas>()).ToList();
        }

        public bool ValidateData()
        {
            bool ok = true;
            if (string.IsNullOrEmpty(Entitat.fk_persona))
            {
                LiteralManager.LiteralList.AddError("Falta la persona del vencimiento");
                ok = false;
            }
            if (!Entitat.fecha_vencimiento.HasValue)
            {
                LiteralManager.LiteralList.AddError("Falta la fecha de vencimiento");
                ok = false;
            }
            if (Entitat.cobro_pago == null)
            {
                LiteralManager.LiteralList.AddError("Falta indicar si es un cobro o un pago");
                ok = false;
            }
            return ok;
        }

        public void NeedsToAddVencimiento()
        {
            AddVencimiento = Entitat.importe_cobrado.HasValue && Entitat.importe_vencimiento.HasValue
                && Entitat.importe_cobrado.Value != 0 && Math.Abs(Entitat.importe_cobrado.Value) < Math.Abs(Entitat.importe_vencimiento.Value);
        }

        /// <summary>
        /// Deja el vencimiento activo por lo cobrado, cerrado, y prepara otro con la diferencia, con
        /// los mismos datos de documento y persona y el activo como origen.
        /// </summary>
        public void GenerateNewVencimiento()
        {
            decimal pendiente = (Entitat.importe_vencimiento ?? 0) - (Entitat.importe_cobrado ?? 0);
            if (pendiente == 0)
            {
                return;
            }
            var nuevo = new cartera_vencimientos
            {
                id = Guid.NewGuid(),
                cobro_pago = Entitat.cobro_pago,
                SerieTipoDoc = Entitat.SerieTipoDoc,
                serie_documento = Entitat.serie_documento,
                numero_documento = Entitat.numero_documento,
                fk_persona = Entitat.fk_persona,
                fecha_documento = Entitat.fecha_documento,
                fecha_vencimiento = Entitat.fecha_vencimiento,
                Importe_original = pendiente,
                importe_vencimiento = pendiente,
                fk_divisa = Entitat.fk_divisa,
                fk_forma_pago = Entitat.fk_forma_pago,
                Fk_cuenta_banco_empresa = Entitat.Fk_cuenta_banco_empresa,
                Fk_cuenta_cliente = Entitat.Fk_cuenta_cliente,
                Concepto = Entitat.Concepto,
                Fk_cc_cliente = Entitat.Fk_cc_cliente,
                Fk_representante = Entitat.Fk_representante,
                Grupo_vencimientos = Entitat.Grupo_vencimientos,
                Fk_empresa = Entitat.Fk_empresa,
                Fk_venc_origen = Entitat.id
            };
            nuevo.MarkAsAdded();
            _vencimientoPendiente = nuevo;
            Entitat.importe_vencimiento = Entitat.importe_cobrado;
            Entitat.Cerrado = true;
        }

        /// <summary>
        /// Guarda el vencimiento activo y, con addVencimiento, el que queda por la diferencia.
        /// generarAsientos no cambia nada aquí: esta pantalla no contabiliza al guardar.
        /// </summary>
        public void Guardar(bool addVencimiento, bool generarAsientos)
        {
            if (addVencimiento && _vencimientoPendiente == null)
            {
                GenerateNewVencimiento();
            }
            ObjGlobal devuelto = GuardarPorRest(Entitat);
            if (!devuelto.Estado)
            {
                LiteralManager.LiteralList.AddError(devuelto.Mensaje);
                return;
            }
            LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
            if (addVencimiento && _vencimientoPendiente != null)
            {
                ObjGlobal nuevo = GuardarPorRest(_vencimientoPendiente);
                if (!nuevo.Estado)
                {
                    LiteralManager.LiteralList.AddError(nuevo.Mensaje);
                    return;
                }
                _vencimientoPendiente = null;
            }
            AddVencimiento = false;
        }

        /// <summary>
        /// Guarda un vencimiento por el servicio y devuelve su respuesta.
        /// </summary>
        public static ObjGlobal GuardarPorRest(cartera_vencimientos vencimiento)
        {
            var servicio = new ServicioClase();
            ObjGlobal devuelto = servicio.ProxiUpdateObjetoGlobal(TipoObjeto.cartera_vencimientos, new ObjGlobal(vencimiento));
            servicio.Close();
            return devuelto;
        }

        public void Borrar()
        {
            Entitat.MarkAsDeleted();
            ObjGlobal devuelto = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.cartera_vencimientos, new ObjGlobal(Entitat));
            if (devuelto.Estado)
            {
                LiteralManager.LiteralList.Add(devuelto.Mensaje, BelteFen.TypeLiteralEnum.Information);
                var fila = _colDatos.FirstOrDefault(v => v.id == Entitat.id);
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

        /// <summary>
        /// Da el vencimiento por cobrado o pagado entero, con fecha de hoy.
        /// </summary>
        public void NewPago()
        {
            Entitat.importe_cobrado = Entitat.importe_vencimiento;
            Entitat.Fecha_cobro_pago = DateTime.Today;
            Entitat.Cerrado = true;
        }

        /// <summary>
        /// Quita el cobro o pago del vencimiento y lo deja abierto.
        /// </summary>
        public void RemovePago()
        {
            Entitat.importe_cobrado = null;
            Entitat.Fecha_cobro_pago = null;
            Entitat.Cerrado = false;
            _vencimientoPendiente = null;
            AddVencimiento = false;
        }

        public override void OnClose()
        {
            base.OnClose();
            _vencimientoPendiente = null;
            _colCuentasPersona = null;
        }
    }
}
