using Globales;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class LineasInventario1
    {


        /// <summary>
        /// Constructor sin parámetros
        /// </summary>
        public LineasInventario1() { }

        #region Access properties

        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Centro
        /// </summary>
        public int Centro { get; set; }

        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Articulo
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Almacen
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// LineasInventario1 is a separate type from LineasInventario despite the shared property
        /// names, and no conversion between them is declared here.
        /// </summary>
        public string Lote_etiqueta { get; set; }
		
        public decimal Cantidad_inicial { get; set; }
        public decimal Cantidad_entradas { get; set; }
        public decimal Importe_entradas { get; set; }
       
	    public decimal Cantidad_salidas { get; set; }
        public decimal Importe_salidas { get; set; }
        public decimal Cantidad_final { get; set; }


        public string AlmacenDescripcion { get; set; }
        public string Lote { get; set; }

        public string CentroDescripcion { get; set; }

        /// <summary>
        /// Nullable, unlike Centro, so a line may have no group.
        /// </summary>
        public int? Codigo_grupo { get; set; }
        public string Desc_grupo_articulo { get; set; }
        public string NombreArticulo { get; set; }

        #endregion
    }

    public partial class PmpLoteInicialFinal
    {


        /// <summary>
        /// Constructor sin parámetros
        /// </summary>
        public PmpLoteInicialFinal() { }

        #region Access properties

        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Articulo
        /// </summary>
        public string Articulo { get; set; }

        public string Lote { get; set; }

        /// <summary>
        /// Both default to 0 when unset, so a missing price reads the same as a zero one.
        /// </summary>
        public decimal PmpLoteInicial { get; set; }
        public decimal PmpLoteFinal { get; set; }

        #endregion
    }
}
