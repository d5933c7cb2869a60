using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Los colores con que las pantallas exportan sus rejillas a Excel (ExportaExcel), los de los
    /// ajustes del usuario. La pantalla de opciones (OpcionesPresenter) los carga, los edita sobre
    /// este mismo objeto y los guarda en los ajustes.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>
        /// Las opciones de la exportación a Excel de la sesión. Un color vacío vale el de
        /// ExcelOpciones por defecto.
        /// </summary>
        public static readonly ExcelOpciones OpcionesExcel = new ExcelOpciones();

        /// <summary>
        /// Carga en OpcionesExcel los cuatro colores guardados en los ajustes del usuario.
        /// </summary>
        public static void GetExcelOpciones()
        {
            OpcionesExcel.ColorCabecerasExcel = Properties.Settings.Default.ColorCabecerasExcel;
            OpcionesExcel.ColorFuenteCabecerasExcel = Properties.Settings.Default.ColorFuenteCabecerasExcel;
            OpcionesExcel.ColorCeldasExcel = Properties.Settings.Default.ColorCeldasExcel;
            OpcionesExcel.ColorFuenteCeldasExcel = Properties.Settings.Default.ColorFuenteCeldasExcel;
        }
    }
}
