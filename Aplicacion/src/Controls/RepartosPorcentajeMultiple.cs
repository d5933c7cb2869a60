/*
 * Represents one share of a line amount split across distribution codes, holding both an amount
 * and the percentage it forms of the line total. Each constructor looks up the code in the shared
 * OAS.colCodigosReparto collection to copy its description, Codigo_alralia and type, then derives
 * the percentage from the amount where needed. RefreshPorcentaje and RefreshImporteDesdePorcentaje
 * recompute one value from the other against a line total, so after editing importe or
 * porcentajeValor the caller picks the direction to update.
 */
using BelteFen;
using System;
using System.Linq;

namespace Aplicacion.Controls
{
    public class RepartosPorcentajeMultiple
    {
        private Guid _id;
        private decimal _porcentaje;
        private short _fkCodigoReparto;
        private string _repartoDescripcion;
        private decimal _importe;
        private short? _tipoReparto;
        private string _codigoAlralia;

        public Guid Id => _id;

        /// <summary>
        /// Display text with up to two decimals and a percent sign: 12.5 gives "12.5%", 33.333
        /// gives "33.33%" and 0 gives "0%".
        /// </summary>
        public string porcentaje
        {
            get
            {
                return _porcentaje.ToString("#0.##") + "%";
            }
        }

        /// <summary>
        /// Raw value behind porcentaje; setting it leaves importe unchanged until
        /// RefreshImporteDesdePorcentaje runs.
        /// </summary>
        public decimal porcentajeValor
        {
            get
            {
                return _porcentaje;
            }
            set
            {
                _porcentaje = value;
            }
        }

        public short fk_codigo_reparto
        {
            get
            {
                return _fkCodigoReparto;
            }
        }

        public string Codigo_alralia
        {
            get
            {
                return _codigoAlralia;
            }
            set
            {
                _codigoAlralia = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return _repartoDescripcion;
            }

            set
            {
                _repartoDescripcion = value;
            }
        }

        public decimal importe
        {
            get
            {
                return _importe;
            }
            set
            {
                _importe = value;
            }
        }

        public short? TipoReparto
        {
            get
            {
                return _tipoReparto;
            }
            set
            {
                _tipoReparto = value;
            }
        }
        /// <summary>
        /// The code from the shared code collection, which is filled on first use so the lookup can
        /// find the code.
        /// </summary>
        private static Asientos_codigos_repartoDto BuscarCodigoReparto(short codigoReparto)
        {
            if (OAS.colCodigosReparto.Count == 0)
            {
                OAS.colCodigosReparto.Refresh();
            }
            // Takes the first entry whose codigo matches, or null when none does.
            return OAS.colCodigosReparto.FirstOrDefault(x => x.codigo == codigoReparto);
        }

        public RepartosPorcentajeMultiple(Guid idReparto, decimal importe, decimal importeLinea, short codigoReparto, decimal porcentaje)
        {
            _id = idReparto;
            _fkCodigoReparto = codigoReparto;
            var item = BuscarCodigoReparto(codigoReparto);
            _repartoDescripcion = item.descripcion.ToString();
            _codigoAlralia = item.Codigo_alralia;
            _importe = importe;
            _porcentaje = porcentaje;
            _tipoReparto = item.fk_tipo_reparto;
            // A zero percentage counts as not given: with importe 50 and importeLinea 200 it
            // becomes 25, while a line total of zero or less leaves it at 0.
            if (_porcentaje == 0)
            {
                RefreshPorcentaje(importeLinea);
            }
        }

        public RepartosPorcentajeMultiple(Guid idReparto, decimal importe, decimal importeLinea, short codigoReparto)
        {
            _id = idReparto;
            _fkCodigoReparto = codigoReparto;
            var item = BuscarCodigoReparto(codigoReparto);
            _repartoDescripcion = item.descripcion.ToString();
            _codigoAlralia = item.Codigo_alralia;
            _importe = importe;
            // Guards against division by zero; with a line total of 0 the percentage stays 0.
            if (importeLinea != 0)
            {
                _porcentaje = importe / importeLinea * 100;
            }
            _tipoReparto = item.fk_tipo_reparto;
            // Recomputes the same value whenever importeLinea is positive, so the earlier division
            // only stands for a negative total, e.g. importe -50 over -200 gives 25.
            RefreshPorcentaje(importeLinea);
        }

        /// <summary>
        /// Actualiza el porcentaje según importe
        /// </summary>
        /// <param name="importeLinea">Linea Parcela</param>        
        public void RefreshPorcentaje(decimal? importeLinea)
        {
            // Null, zero or negative totals leave the percentage as it was; importe 30 over
            // importeLinea 120 gives 25.
            if (importeLinea.HasValue && importeLinea > 0)
            {
                var porcentaje = (importe * 100) / importeLinea;
                if (porcentaje != null)
                    _porcentaje = (decimal)porcentaje;
            }
        }

        /// <summary>
        /// Actualiza el importe según porcentaje
        /// </summary>
        /// <param name="importeLinea">Linea Parcela</param>        
        public void RefreshImporteDesdePorcentaje(decimal? importeLinea)
        {
            // With a null importeLinea the lifted multiplication yields null and importe is kept;
            // otherwise 12.5% of 200 gives 25, which is passed to RepartosCalculo.Redondear with 2
            // decimals.
            var importe = (_porcentaje * importeLinea) / 100;
            if (importe != null)
                _importe = RepartosCalculo.Redondear((decimal)importe, 2);
        }
    }
}
