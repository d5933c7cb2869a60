using System;

namespace Aplicacion.Importadores.Evnoria
{
    /// <summary>
    /// Settings for one Evnoria import run: where the files come from, and the supplier, accounts
    /// and VAT codes the assembled purchase invoices get.
    /// </summary>
    public class EvnoriaImportacionConfig
    {
        /// <summary>
        /// Protocolo de conexión con el servidor de ficheros.
        /// </summary>
        public byte TipoFtp
        {
            get;
            set;
        }

        public string IpFtp
        {
            get;
            set;
        }

        public int PuertoFtp
        {
            get;
            set;
        }

        public string Usuario
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        public string CarpetaFtp
        {
            get;
            set;
        }

        public string CarpetaLocal
        {
            get;
            set;
        }

        public string CodigoProveedor
        {
            get;
            set;
        }

        public string Serie
        {
            get;
            set;
        }

        public string CodigoArticulo
        {
            get;
            set;
        }

        public int? FormaPago
        {
            get;
            set;
        }

        /// <summary>
        /// Empresa con la que sale cada factura generada.
        /// </summary>
        public int? Empresa
        {
            get;
            set;
        }

        public string CuentaMercancia
        {
            get;
            set;
        }

        public string CuentaCargos
        {
            get;
            set;
        }

        public string CuentaAlquiler
        {
            get;
            set;
        }

        public string CuentaRecargas
        {
            get;
            set;
        }

        /// <summary>
        /// Codes for the 4, 10 and 21 percent rates and for rent; a null value means it has not
        /// been configured.
        /// </summary>
        public short? CodigoIva4
        {
            get;
            set;
        }

        public short? CodigoIva10
        {
            get;
            set;
        }

        public short? CodigoIva21
        {
            get;
            set;
        }

        public short? CodigoIvaAlquiler
        {
            get;
            set;
        }

        /// <summary>
        /// Optional reception and registration dates for the generated invoices, kept apart from
        /// the invoice date read from the file.
        /// </summary>
        public DateTime? FechaRecepcion
        {
            get;
            set;
        }

        public DateTime? FechaRegistro
        {
            get;
            set;
        }

        /// <summary>
        /// Rango de fechas de factura que se importa, opcional.
        /// </summary>
        public DateTime? FechaFacturaDesde
        {
            get;
            set;
        }

        /// <summary>
        /// Upper end of the optional invoice-date range; null leaves that end open.
        /// </summary>
        public DateTime? FechaFacturaHasta
        {
            get;
            set;
        }

        /// <summary>
        /// Fecha a partir de la que se mira si el fichero ya se había importado.
        /// </summary>
        public DateTime? FechaDesdeDuplicados
        {
            get;
            set;
        }
    }
}
