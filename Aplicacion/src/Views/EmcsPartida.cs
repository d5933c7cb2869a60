/*
 * Serializable class holding one string, Articulo, behind a plain property.
 */
namespace Aplicacion.Views
{
    [System.Serializable]
    public class EmcsPartida
    {
        /// <summary>
        /// Stays null until Articulo is set.
        /// </summary>
        private string _Articulo;
        public string Articulo
        {
            get
            {
                return _Articulo;
            }
            set
            {
                _Articulo = value;
            }
        }
    }
}
