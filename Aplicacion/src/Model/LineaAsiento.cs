using System;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Un apunte (línea) de asiento tal como lo muestran el extracto de asientos (ctlExtractoAsientos,
    /// con los datos de su cabecera) y la rejilla de líneas de un asiento (AsientosModel).
    /// </summary>
    public class LineaAsiento
    {
        /// <summary>
        /// La línea con los datos de la cabecera dada; sin cabecera, los de la cabecera a la que
        /// está unida la línea, si la tiene.
        /// </summary>
        public LineaAsiento(Asientos_linea linea, Asientos_cabecera cabecera = null)
        {
            Linea = linea;
            cabecera = cabecera ?? linea.Asientos_cabecera;
            Num_linea = linea.Num_linea;
            concepto = linea.concepto;
            serie = linea.serie;
            num_documento_str = linea.num_documento.HasValue ? linea.num_documento.Value.ToString() : string.Empty;
            fk_cabecera = linea.fk_asientos_cabecera;
            // La cuenta de la línea es la del debe o, si no la tiene, la del haber; el importe va a
            // la columna del lado que tiene cuenta.
            codigoCuenta = linea.fk_cuenta_debe.HasValue() ? linea.fk_cuenta_debe : linea.fk_cuenta_haber;
            importe_debe_extracto = linea.fk_cuenta_debe.HasValue() ? linea.importe : decimal.Zero;
            importe_haber_extracto = linea.fk_cuenta_haber.HasValue() ? linea.importe : decimal.Zero;
            if (cabecera != null)
            {
                fecha_cabecera = cabecera.fecha;
                numero_asiento = cabecera.numero_asiento;
            }
        }

        /// <summary>La línea del asiento de la que sale este apunte.</summary>
        public Asientos_linea Linea { get; private set; }

        public long Num_linea { get; set; }
        public string concepto { get; set; }
        public string codigoCuenta { get; set; }
        public string descCuenta { get; set; }
        public DateTime fecha_cabecera { get; set; }
        public Guid fk_cabecera { get; set; }
        public int numero_asiento { get; set; }
        public decimal importe_debe_extracto { get; set; }
        public decimal importe_haber_extracto { get; set; }
        public string serie { get; set; }
        public string num_documento_str { get; set; }
    }
}
