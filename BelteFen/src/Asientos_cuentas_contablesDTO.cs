using System;

namespace BelteFen
{
    /// <summary>
    /// Accounting account row. Reference fields may be null, and the flags Reparto_obligatorio,
    /// Efectos_pendientes and Control_inmovilizado default to false.
    /// </summary>
    [Serializable]
    public class Asientos_cuentas_contablesDTO
    {
        #region CAMPOS DEFINIDOS

        private string _displayValue;

        #endregion

        #region DISPLAY VALUE

        /// <summary>
        /// Creamos el DisplayValue ya que este campo realmente no se guarda en bbdd y es la concatenación de Codigo y Descripcion. Nos hacia falta para indexar segun el codigo no solo la descripción
        /// </summary>
        public string DisplayValue
        {
            // Recomputed on every read from Codigo and Descripcion: Codigo "430000" and
            // Descripcion "Clientes" give "430000 - Clientes".
            get
            {
                return Codigo + " - " + Descripcion;
            }
            set
            {
                _displayValue = value;
            }
        }
        #endregion

        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public short? fk_plantilla1 { get; set; }
        public short? fk_plantilla2 { get; set; }
        public bool Reparto_obligatorio { get; set; }
        public bool Efectos_pendientes { get; set; }
        public bool Control_inmovilizado { get; set; }
        public bool? Asignar_plantilla_centro { get; set; }
        public decimal? Digitos_ultimo_nivel { get; set; }
    }
}
