namespace Globales
{
    /// <summary>
    /// Opciones trama máquina comparación pesos albarán vs máquina.
    /// </summary>
    public enum TipoOpcionesTramaMaquina { 
        /// <summary>
        /// Values run from 0 for Peso_total to 5 for ValorAlbaran, in declaration order.
        /// </summary>
        Peso_total,Peso_parcial,Peso_total_y_parcial,Alternar_peso_total_y_parcial,Valor,ValorAlbaran
    }
}
