using BelteFen;
using System.Collections.Generic;

namespace Globales
{
    public class AbcVentasParametros
    {
        /// <summary>ABC de ventas por clientes o artíulos(dto_se)</summary>
        public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; }
        public VentaCompraEnum CompraVenta { get; set; }
        public TipoAbcVentas TipoAbc { get; set; }
        public byte TipoGrupo { get; set; }
        public bool SaltoHoja { get; set; }
        public bool DetalleLineas { get; set; }
        /// <summary>Se usa pareciso en Dto_seabase</summary>
        public string Titulo { get; set; }
        public bool ImprimirFecha { get; set; }
        public bool ImprimirUsuario { get; set; }
        public EstadoDocumentoConsultaEnum TipoDocumentoAsociado { get; set; }

        private List<short> _ListIvas = null;
        public List<short> ListIvas
        {
            // Reading ListIvas never returns null. An empty list is created on the first read, and
            // again after null has been assigned, so callers can add to it without checking.
            get { return _ListIvas ?? (_ListIvas = new List<short>()); }
            set { _ListIvas = value; } // Ya tiene por defecto la lista vacia, pero hay casos que la enviamos por defecto, pues comprobamos que no es null
        }

        public bool DetalleGrupos { get; set; }

        /// <summary>1,2,3 o más periodos a considerar o meses a considerar</summary>
        private byte _periodosABC = 0;
        /// <summary>
        /// PeriodosABC starts at 0 and has no range check. Any byte value is kept as given.
        /// </summary>
        public byte PeriodosABC
        {
            get { return _periodosABC; }
            set { _periodosABC = value; }
        }

        /// <summary>Número de periodos dentro de esos meses</summary>
        public int NumPeriodos { get; set; }
        public bool NoMostrarConCantidad0 { get; set; }
        public TipoAbcAlbaranesOFacturas TipoAbcFacturasOAlbaranes { get; set; }
        /// <summary>
        /// Nullable, so "no rate given" stays distinct from rate 0.
        /// </summary>
        public byte? NumTarifaParaForzarPrecios { get; set; }
        public TipoOrdenAbc OrdenAbc { get; set; }
        public int NumeroDecimalesImporte { get; set; }
        public int NumeroDecimalesPrecio { get; set; }
        public int NumeroDecimalesCantidad { get; set; }
        public byte? TipoImporte { get; set; }
    }
}
