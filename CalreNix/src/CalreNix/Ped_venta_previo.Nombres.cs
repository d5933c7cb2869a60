namespace CalreNix
{
    using System.Runtime.Serialization;

    public partial class Ped_venta_previo
    {
        #region Propiedades adicionales
        /// <summary>
        /// Nombre de la persona del pedido previo, que Ped_venta_previoRepository rellena al listar.
        /// </summary>
        [DataMember]
        public string PersonaNombre { get; set; }

        /// <summary>
        /// Nombre del representante del pedido previo.
        /// </summary>
        [DataMember]
        public string RepresentanteNombre { get; set; }

        /// <summary>
        /// Descripción de la empresa del pedido previo.
        /// </summary>
        [DataMember]
        public string EmpresaDescripcion { get; set; }
        #endregion
    }
}
