using Globales;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class PmpInicialFinal
    {


        /// <summary>
        /// Constructor sin parámetros
        /// </summary>
        public PmpInicialFinal() { }

        #region Access properties

        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Articulo
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Both values default to 0 when not assigned, so an unset price cannot be told apart from
        /// a real zero.
        /// </summary>
        public decimal PmpInicial { get; set; }
        public decimal PmpFinal { get; set; }

        #endregion
    }
}
