/*
 * Plain data shapes for a production dashboard: a root response holds two aggregate sections, each
 * with current and previous month figures, a per-month series, a top-article list and a
 * recent-items list, plus a separate lot proposal shape. There is no behaviour or shared state;
 * every nested object and list is created empty at construction, so a new response yields zeros
 * and empty lists instead of null until a setter replaces them.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// DTO agregado del dashboard operativo de producción.
    /// </summary>
    public class ProduccionDashboardResponse
    {
        /// <summary>
        /// Created eagerly so a new response carries both sections without the caller building
        /// them.
        /// </summary>
        public ProduccionDashboardOps Ops { get; set; } = new ProduccionDashboardOps();

        public ProduccionDashboardCopages Copages { get; set; } = new ProduccionDashboardCopages();
    }

    /// <summary>
    /// Agregados de órdenes de producción.
    /// </summary>
    public class ProduccionDashboardOps
    {
        public int Creadas { get; set; }

        public int Lanzadas { get; set; }

        public int CierreParcial { get; set; }

        public int CerradasMes { get; set; }

        public decimal UnidadesMes { get; set; }

        public int CerradasMesAnterior { get; set; }

        public decimal UnidadesMesAnterior { get; set; }

        /// <summary>
        /// Mes is a plain int with no range check here, so any 1–12 rule is left to whoever fills
        /// the series.
        /// </summary>
        public List<ProduccionDashboardOpsMes> PorMes { get; set; } = new List<ProduccionDashboardOpsMes>();

        public List<ProduccionDashboardTopArticulo> TopArticulos { get; set; } = new List<ProduccionDashboardTopArticulo>();

        public List<ProduccionDashboardOpReciente> Ultimas { get; set; } = new List<ProduccionDashboardOpReciente>();
    }

    public class ProduccionDashboardOpsMes
    {
        public int Anyo { get; set; }

        public int Mes { get; set; }

        public int Ops { get; set; }

        public decimal Unidades { get; set; }
    }

    /// <summary>
    /// The same type backs the top lists of both sections, so a field added here appears in both.
    /// </summary>
    public class ProduccionDashboardTopArticulo
    {
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public int Ops { get; set; }

        public decimal Cantidad { get; set; }
    }

    public class ProduccionDashboardOpReciente
    {
        public string Fk_serie { get; set; }

        public long Numero { get; set; }

        public string Fk_articulo { get; set; }

        public string Desc_articulo { get; set; }

        /// <summary>
        /// Nullable, so an absent quantity stays distinct from zero, and the same holds for
        /// Cantidad_real.
        /// </summary>
        public decimal? Cantidad { get; set; }

        public decimal? Cantidad_real { get; set; }

        /// <summary>
        /// A raw byte code with no mapping in this type; unlike the copage's Estado it cannot be
        /// null.
        /// </summary>
        public byte Estado { get; set; }

        public DateTime? Fecha { get; set; }

        public string Lote { get; set; }
    }

    /// <summary>
    /// Agregados de copages de producción.
    /// </summary>
    public class ProduccionDashboardCopages
    {
        public int CopagesMes { get; set; }

        public int CopagesMesAnterior { get; set; }

        public decimal KgEntradaMes { get; set; }

        public decimal KgEntradaMesAnterior { get; set; }

        public List<ProduccionDashboardCopagesMes> PorMes { get; set; } = new List<ProduccionDashboardCopagesMes>();

        public List<ProduccionDashboardTopArticulo> TopArticulos { get; set; } = new List<ProduccionDashboardTopArticulo>();

        public List<ProduccionDashboardCopageReciente> Ultimos { get; set; } = new List<ProduccionDashboardCopageReciente>();
    }

    public class ProduccionDashboardCopagesMes
    {
        public int Anyo { get; set; }

        public int Mes { get; set; }

        public int Copages { get; set; }

        public decimal KgEntrada { get; set; }

        public decimal KgSalida { get; set; }
    }

    public class ProduccionDashboardCopageReciente
    {
        public Guid Id { get; set; }

        public string Fk_serie { get; set; }

        public long Numero { get; set; }

        public DateTime? Fecha { get; set; }

        /// <summary>
        /// Nullable, and sent together with its text in Desc_estado.
        /// </summary>
        public byte? Estado { get; set; }

        public string Desc_estado { get; set; }

        public string Desc_articulo_procesar { get; set; }

        public string Desc_centro { get; set; }
    }

    /// <summary>
    /// Lote propuesto para producción en almacén, con aviso opcional.
    /// </summary>
    public class PropuestaLoteAlmacenDto
    {
        /// <summary>
        /// Defaults to an empty string, while Aviso has no default and stays null unless set.
        /// </summary>
        public string Lote { get; set; } = "";

        public bool Reutilizado { get; set; }

        public string Aviso { get; set; }
    }
}
