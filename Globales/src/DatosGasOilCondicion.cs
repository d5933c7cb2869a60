using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Condiciones para la página de gestiones de gasoil
    /// </summary>
    [Serializable]
    public class DatosGasOilCondicion
    {
        /// <summary>
        /// Almacén 1 para leer los movimientos
        /// </summary>
        public string almacen1 { get; set; }

        /// <summary>
        /// Almacén 2 para leer los movimientos
        /// </summary>
        public string almacen2 { get; set; }

        /// <summary>
        /// Codigo de serie de albaranes de compra
        /// </summary>
        public string serieAlbCompra { get; set; }

        /// <summary>
        /// Codigo de serie de albaranes de venta
        /// </summary>
        public string serieAlbVenta { get; set; }

        /// <summary>
        /// Codigo de serie de facturas de venta
        /// </summary>
        public string serieFacVenta { get; set; }

        /// <summary>
        /// Codigo de serie de facturas de venta simplificadas
        /// </summary>
        public string serieFacSimplVenta { get; set; }

        /// <summary>
        /// Fecha inicio de las transacciones
        /// </summary>
        public DateTime desdeFecha { get; set; }

        /// <summary>
        /// Fecha fin de las transacciones
        /// </summary>
        public DateTime hastaFecha { get; set; }

        /// <summary>
        /// Listado de clientes para el filtro
        /// </summary>
        private List<string> _ListClientes;
        /// <summary>
        /// Listado de clientes para el filtro
        /// </summary>
        public List<string> ListClientes
        {
            // The list is created lazily. An empty client list is what reaches readers when no
            // clients are selected.
            get { return _ListClientes ?? (_ListClientes = new List<string>()); }
            // This stores the caller's reference. Null is replaced by an empty list on the next
            // read.
            set { _ListClientes = value; }
        }

        /// <summary>
        /// Listado de los proveedores para el filtro
        /// </summary>
        private List<string> _ListProveedores;
        /// <summary>
        /// Listado de los proveedores para el filtro
        /// </summary>
        public List<string> ListProveedores
        {
            // The supplier list is never null when read.
            get { return _ListProveedores ?? (_ListProveedores = new List<string>()); }
            // Assigning null resets the field. The next read creates an empty list.
            set { _ListProveedores = value; }
        }

        /// <summary>
        /// Listado de los artículos para el filtro
        /// </summary>
        private List<string> _ListArticulos;
        /// <summary>
        /// Listado de los artículos para el filtro
        /// </summary>
        public List<string> ListArticulos
        {
            // The article list is never null when read.
            get { return _ListArticulos ?? (_ListArticulos = new List<string>()); }
            // This stores the caller's list reference without copying it.
            set { _ListArticulos = value; }
        }

        /// <summary>
        /// Fk Empresa
        /// </summary>
        public int? Fk_empresa { get; set; }
        
        /// <summary>
        /// Saldo surtidor 1 inicial
        /// </summary>
        public decimal? SaldoSurtidor1 { get; set; }

        /// <summary>
        /// Saldo surtidor 2 inicial
        /// </summary>
        public decimal? SaldoSurtidor2 { get; set; }

        /// <summary>
        /// Saldo de existencias total kls de gasoil
        /// </summary>
        public decimal? SaldoExistencias { get; set; }

        /// <summary>
        /// CAE
        /// </summary>
        public string Cae { get; set; }
        /// <summary>
        /// Incluir los remesados 
        /// </summary>
        public bool? IncluirRemesadosAnteriormente { get; set; }
    }
}
