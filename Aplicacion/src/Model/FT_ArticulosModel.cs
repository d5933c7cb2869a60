namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de las fichas técnicas de artículos: mantiene los datos de las fichas al día con los
    /// de sus artículos.
    /// </summary>
    public class FT_ArticulosModel
    {
        /// <summary>Vuelve a copiar en la ficha técnica los datos del artículo (se hace en el servidor).</summary>
        public void ActualizaFT_Datos_Articulo(string codigoFichaTecnica, string articulo)
        {
            OAS.Uow.OperacionesEspeciales.FichaTecnicaDesdeArticulo(codigoFichaTecnica, articulo);
        }
    }
}
