/*
 * Column indexes for two lot lookup grids. The two maps differ, so an index from one names another
 * column in the other: FechaLote is 9 in the first and 10 in the second. Because these are const,
 * their values are compiled into the code that uses them, so renumbering means rebuilding those
 * callers.
 */
namespace Globales
{
    /// <summary>
    /// Indexes 0 to 23, one per column, ending with Obs_lote and Km0 and then the label range at 22
    /// and 23.
    /// </summary>
    public static class F12ConsultaLoteColumnas
    {
        public const int Centro = 0;
        public const int Articulo = 1;
        public const int ArticuloDescripcion =2;
        public const int Almacen = 3;
        public const int AlmacenDescripcion = 4;
        public const int Lote = 5;
        public const int LoteEtiqueta = 6;
        public const int Cantidad = 7;
        public const int Cantidad_reservada = 8;
        public const int FechaLote = 9;
        public const int Añada = 10;
        public const int FechaCanducidad = 11;
        public const int FechaConsumoPreferente = 12;
        public const int FechaAlta = 13;
        public const int GradoTeorico = 14;
        public const int GradoOficial = 15;
        public const int FichaTecnica = 16;
        public const int DescFichaTecnica = 17;
        public const int FkPersona = 18;
        public const int DescPersona = 19;
        public const int Obs_lote = 20;
        public const int Km0 = 21;

        /// <summary>
        /// A column inserted before these shifts every later index by one.
        /// </summary>
        public const int NumEtiDesde = 22;
        public const int NumEtiHasta = 23;


    }

    /// <summary>
    /// Same columns plus Cantidad_disponible at 9, which moves every later column down one place.
    /// The grade columns come before the expiry dates here, and there is no Obs_lote or Km0.
    /// </summary>
    public static class F12ConsultaLoteFUNCIONColumnas
    {
        public const int Centro = 0;
        public const int Articulo = 1;
        public const int ArticuloDescripcion = 2;
        public const int Almacen = 3;
        public const int AlmacenDescripcion = 4;
        public const int Lote = 5;
        public const int LoteEtiqueta = 6;
        public const int Cantidad = 7;
        public const int Cantidad_reservada = 8;
        public const int Cantidad_disponible = 9;
        public const int FechaLote = 10;
        public const int Añada = 11;
        public const int GradoTeorico = 12;
        public const int GradoOficial = 13;
        public const int FechaCanducidad = 14;
        public const int FechaConsumoPreferente = 15;
        public const int FechaAlta = 16;
        public const int FichaTecnica = 17;
        public const int DescFichaTecnica = 18;
        public const int FkPersona = 19;
        public const int DescPersona = 20;
        public const int NumEtiDesde = 21;
        public const int NumEtiHasta = 22;


    }
}
