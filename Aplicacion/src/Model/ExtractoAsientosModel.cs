using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ClasesGlobales.Asientos;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo del extracto de asientos (ctlExtractoAsientos): pide al servicio los asientos de un
    /// rango de fechas y de números de asiento y deja sus apuntes en ColDatos.
    /// </summary>
    internal class ExtractoAsientosModel : BaseModel
    {
        private List<LineaAsiento> _colDatos = new List<LineaAsiento>();

        public List<LineaAsiento> ColDatos
        {
            get { return _colDatos; }
        }

        /// <summary>
        /// Los asientos con fecha y número entre los límites dados y en el estado de integración
        /// pedido, apunte a apunte.
        /// </summary>
        public void GetExtracto(DateTime fechaInicio, DateTime fechaFin, decimal asientoInicio, decimal asientoFin, EstadoIntegracionAlraliaEnum tipo)
        {
            var dto = new AsientosConsultaExtractoDTO
            {
                FechaInicio = fechaInicio,
                FechaFin = fechaFin,
                AsientoInicio = asientoInicio,
                AsientoFin = asientoFin,
                Tipo = tipo
            };
            ObjGlobal respuesta = fhw.ProxiOperacionesEspeciales(OperacionEspecial.ASIENTOS_GET_EXTRACTO, new ObjGlobal(dto));
            fhw.Close();
            _colDatos.Clear();
            if (!respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta.Mensaje);
                return;
            }
            var cabeceras = respuesta.DeSerializa<List<Asientos_cabecera>>() ?? new List<Asientos_cabecera>();
            _colDatos.AddRange(ComponeExtracto(cabeceras, DescripcionCuenta));
        }

        /// <summary>
        /// Los apuntes de los asientos dados, por fecha, número de asiento y número de línea, con la
        /// descripción de su cuenta.
        /// </summary>
        public static List<LineaAsiento> ComponeExtracto(IEnumerable<Asientos_cabecera> cabeceras, Func<string, string> descripcionCuenta)
        {
            return cabeceras
                .SelectMany(c => c.Asientos_linea.Select(l => new LineaAsiento(l, c)))
                .Select(l => { l.descCuenta = descripcionCuenta(l.codigoCuenta); return l; })
                .OrderBy(l => l.fecha_cabecera)
                .ThenBy(l => l.numero_asiento)
                .ThenBy(l => l.Num_linea)
                .ToList();
        }

        private static string DescripcionCuenta(string codigo)
        {
            return OAS.colCuentas.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion;
        }

        public override void OnClose()
        {
            base.OnClose();
            _colDatos = null;
        }
    }
}
