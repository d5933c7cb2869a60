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

        /// <summary>
        /// Número de vencimientos en que Guardar() reparte el importe (1 o menos: uno solo).
        /// </summary>
        public int NVencimientos { get; set; }

        /// <summary>
        /// Meses entre un vencimiento y el siguiente cuando Guardar() reparte el importe.
        /// </summary>
        public int Meses { get; set; } = 1;

        /// <summary>
        /// Carga el vencimiento; false si el servicio no lo encuentra.
        /// </summary>
        public bool RefreshEntity(Guid id)
        {
            ObjGlobal respuesta = fhw.ProxiGetByIdIncludesGlobal(TipoObjeto.cartera_vencimientos, new ObjGlobal(new cartera_vencimientos { id = id }));
            if (!respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                return false;
            }
            _Entitat = respuesta.DeSerializa<cartera_vencimientos>();
            if (_Entitat == null)
            {
                return false;
            }
            _Entitat.StartTracking();
            _vencimientoPendiente = null;
            AddVencimiento = false;
            RefreshColCuentas();
            return true;
        }

        /// <summary>
        /// Carga el vencimiento como uno nuevo (id nuevo, sin cobro) para duplicarlo.
        /// </summary>
        public bool RefreshNewEntitatByIdIncludes(Guid id)
        {
            if (!RefreshEntity(id))
            {
                return false;
            }
            _Entitat.MarkAsAdded();
            _Entitat.id = Guid.NewGuid();
            _Entitat.importe_cobrado = null;
            _Entitat.Fecha_cobro_pago = null;
            _Entitat.Cerrado = false;
            _Entitat.Fk_sepa_cabecera = null;
            _Entitat.Numero_asiento = null;
            _Entitat.Fk_asiento_linea = null;
            return true;
        }

        /// <summary>
        /// Los vencimientos del documento dado (serie y número) en ColDatos.
        /// </summary>
        public void getVencimientosDocumento(Globales.ClasesGlobales.Vencimientos.VencimientoDTO venc)
        {
            ObjGlobal respuesta = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GET_VENCIMIENTOS_BY_SERIE_DOC, new ObjGlobal(venc));
            _colDatos.Clear();
            if (!respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                return;
            }
            _colDatos.AddRange(respuesta.DeSerializa<List<V_VencimientosDescripciones>>() ?? new List<V_VencimientosDescripciones>());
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
            var nuevo = CopiaVencimiento(Entitat);
            nuevo.fecha_vencimiento = Entitat.fecha_vencimiento;
            nuevo.Importe_original = pendiente;
            nuevo.importe_vencimiento = pendiente;
            nuevo.Fk_venc_origen = Entitat.id;
            _vencimientoPendiente = nuevo;
            Entitat.importe_vencimiento = Entitat.importe_cobrado;
            Entitat.Cerrado = true;
        }

        /// <summary>
        /// Un vencimiento nuevo (id nuevo, sin importes ni cobro) con los datos de documento, persona y
        /// forma de pago del dado.
        /// </summary>
        private static cartera_vencimientos CopiaVencimiento(cartera_vencimientos origen)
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
                fk_divisa = origen.fk_divisa,
                fk_forma_pago = origen.fk_forma_pago,
                observaciones = origen.observaciones,
                Fk_cuenta_banco_empresa = origen.Fk_cuenta_banco_empresa,
                Fk_cuenta_cliente = origen.Fk_cuenta_cliente,
                Concepto = origen.Concepto,
                Fk_cc_cliente = origen.Fk_cc_cliente,
                Fk_representante = origen.Fk_representante,
                Fk_tipo_documentacion = origen.Fk_tipo_documentacion,
                Grupo_vencimientos = origen.Grupo_vencimientos,
                Fk_empresa = origen.Fk_empresa
            };
            nuevo.MarkAsAdded();
            return nuevo;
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
        /// Guarda el vencimiento activo; con NVencimientos mayor que 1 reparte su importe en tantos
        /// vencimientos, cada uno Meses después del anterior (el último lleva el resto del redondeo).
        /// </summary>
        public void Guardar()
        {
            if (NVencimientos <= 1 || !Entitat.importe_vencimiento.HasValue)
            {
                Guardar(false, false);
                return;
            }
            decimal total = Entitat.importe_vencimiento.Value;
            decimal parte = Math.Round(total / NVencimientos, 2);
            DateTime primera = Entitat.fecha_vencimiento ?? DateTime.Today;
            var copias = new List<cartera_vencimientos>();
            for (int i = 1; i < NVencimientos; i++)
            {
                var copia = CopiaVencimiento(Entitat);
                copia.fecha_vencimiento = primera.AddMonths(i * Meses);
                copia.importe_vencimiento = copia.Importe_original = i == NVencimientos - 1 ? total - parte * (NVencimientos - 1) : parte;
                copias.Add(copia);
            }
            Entitat.importe_vencimiento = Entitat.Importe_original = parte;
            Guardar(false, false);
            if (LiteralManager.HasErrors())
            {
                return;
            }
            foreach (var copia in copias)
            {
                ObjGlobal devuelto = GuardarPorRest(copia);
                if (!devuelto.Estado)
                {
                    LiteralManager.LiteralList.AddError(devuelto.Mensaje);
                    return;
                }
            }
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
