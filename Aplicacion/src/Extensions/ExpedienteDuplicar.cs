namespace Aplicacion.Extensions
{
    /// <summary>
    /// Expediente de la rejilla de duplicación (ctlGenerarDocumentosWeb): una copia de un
    /// expediente vigente que el usuario marca para generar sus documentos (certificados,
    /// contratos, cartas de resolución...).
    /// </summary>
    public class ExpedienteDuplicar : CalreNix.Expediente
    {
        private bool _seleccionado;

        /// <summary>
        /// Marcado en la rejilla: solo los marcados se generan.
        /// </summary>
        public bool Seleccionado
        {
            get { return _seleccionado; }
            set
            {
                if (_seleccionado != value)
                {
                    _seleccionado = value;
                    OnPropertyChanged("Seleccionado");
                }
            }
        }

        /// <summary>
        /// Identificador alternativo del expediente de origen.
        /// </summary>
        public string IdOrigen { get; set; }

        /// <summary>
        /// Identificación (NIF) de la persona del expediente.
        /// </summary>
        public string Identificacion { get; set; }
    }
}
