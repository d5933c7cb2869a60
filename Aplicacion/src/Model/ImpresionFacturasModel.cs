using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Views.Impresion;
using BelteFen;

namespace Aplicacion.Model
{
    /// <summary>
    /// Los datos de impresión de las facturas de venta: una factura, las generadas en una facturación
    /// (series y números) o las que cumplen unas condiciones. Los pide al servidor por
    /// ImpresionDocumentoGenerico.GetDataSet (tipo de documento FV).
    /// </summary>
    public class ImpresionFacturasModel : BaseModel
    {
        public DataSet GetDataSource(string serie, long numero)
        {
            return TornaDataSetFacturasGeneradas(new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } });
        }

        public DataSet TornaDataSetFacturasGeneradas(List<SerieNumero> seriesNumeros)
        {
            var ds = ImpresionDocumentoGenerico.GetDataSet(TipoDoc.Facturas_venta, seriesNumeros);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                LiteralManager.LiteralList.AddError("No existe ninguna factura con esta Serie / Número");
            return ds;
        }

        /// <summary>
        /// Las facturas de una serie con los números dados.
        /// </summary>
        public DataSet TornaDataSetFacturasGeneradas(string serie, List<long> numeros)
        {
            return TornaDataSetFacturasGeneradas(numeros.Select(n => new SerieNumero { Serie = serie, Numero = n }).ToList());
        }

        public DataSet GetFacturasByCondiciones(List<FacturacionCondicion> condiciones)
        {
            var ds = ImpresionDocumentoGenerico.GetDataSet(TipoDoc.Facturas_venta, null, condiciones);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                LiteralManager.LiteralList.AddError("No existe ninguna factura con los criterios especificados");
            return ds;
        }

        /// <summary>
        /// Las facturas por fechas, formas de pago, clientes, series y números; un límite en su valor
        /// mínimo o máximo no filtra.
        /// </summary>
        public DataSet GetDataSetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            var condicion = new FacturacionCondicion
            {
                FechaInicio = fechaDesde == DateTime.MinValue || fechaDesde == DateTime.MaxValue ? (DateTime?)null : fechaDesde,
                FechaFin = fechaHasta == DateTime.MinValue || fechaHasta == DateTime.MaxValue ? (DateTime?)null : fechaHasta,
                ListFormasPago = formasPago ?? new List<int>(),
                ListClientes = clientes ?? new List<string>(),
                ListSeries = series ?? new List<string>(),
                NumeroDesde = numeroDesde == long.MinValue || numeroDesde == long.MaxValue ? (long?)null : numeroDesde,
                NumeroHasta = numeroHasta == long.MinValue || numeroHasta == long.MaxValue ? (long?)null : numeroHasta
            };
            return GetFacturasByCondiciones(new List<FacturacionCondicion> { condicion });
        }
    }
}
