// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Pairs an article with a group and a centre. It carries minimum stock, maximum stock, current
    /// stock and quantity per package, plus the group and centre descriptions.
    /// </summary>
    public class V_Articulos_Grupos_CentrosDto
    {
        [System.ComponentModel.DataAnnotations.StringLength(22)] public System.String Codigo_articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Descripcion { get; set; }
        public System.Int32 Codigo_grupo { get; set; }
        /// <summary>
        /// Every numeric field here is non-nullable, so an unset value reads as 0 rather than null.
        /// Nothing compares Estoc against Estoc_minimo or Estoc_maximo.
        /// </summary>
        public System.Decimal Estoc_minimo { get; set; }
        public System.Decimal Estoc_maximo { get; set; }
        public System.Decimal Cantidad_por_bulto { get; set; }
        public System.Int32 Codigo_Centro { get; set; }
        public System.Decimal Estoc { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_Centro { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_Grupo { get; set; }
    }
}
