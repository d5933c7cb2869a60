namespace Globales
{
    [System.Serializable]
    public class GetTesoreriaInicialSeleccionDTO
    {
        /// <summary>Del filtro de seleccion - valor seleccionado</summary>
        public System.DateTime FechaFin { get; set; }

        /// <summary>Segun la fecha_fin, las previsiones que cuadren con esas previsiones</summary>
        public System.DateTime FechaInicioPrevisiones { get; set; }
    }
}
