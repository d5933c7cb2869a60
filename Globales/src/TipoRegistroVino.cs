/*
 * Wine register kinds, numbered from 1.
 */
namespace Globales
{
    /// <summary>
    /// Tipo Registro Vino
    /// </summary>
    public enum TipoRegistroVino { 
        /// <summary>
        /// Starting at 1 leaves 0 as no named member; the last is 8.
        /// </summary>
        Verema =1,   
        Vinificacio,
        Doll, 
        PractiquesEnologiques, 
        VinsEscumosos,
        ProductesAuxiliars, 
        Embotellament,
        Movimientos_libro,
    }
}
