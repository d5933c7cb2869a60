namespace BelteFen
{
    /// <summary>
    /// Origen de un script del editor SQL:
    /// Catálogo = leído del catálogo (solo lectura);
    /// Plantilla = guardado a medida;
    /// AdHoc = lanzado desde la casilla, nunca se guarda.
    /// </summary>
    public enum SqlScriptOrigenEnum : byte
    {
        /// <summary>
        /// Only Plantilla is saved; AdHoc scripts are never stored.
        /// </summary>
        Catalogo = 0,
        Plantilla = 1,
        AdHoc = 2
    }
}
