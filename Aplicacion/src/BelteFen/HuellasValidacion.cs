using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Registro en memoria de los resultados de validar de los documentos. Guarda la huella que devuelve el API junto a la referencia del documento.
    /// 
    /// El mapa usa referencia por identidad.
    /// </summary>
    public sealed class HuellasValidacion
    {
        /// <summary>
        /// Keys compare by reference, so a document edited after validation still finds its
        /// fingerprint.
        /// </summary>
        private readonly Dictionary<object, string> _huellas = new Dictionary<object, string>(new PorReferencia());

        /// <summary>
        /// Opciones comunes a todos los guardados de la sesión
        /// </summary>
        public OpcionesGuardadoDto Opciones { get; } = new OpcionesGuardadoDto() { ValidacionEstoc = ValidacionEstoc.Completa };

        public void Limpiar() => _huellas.Clear();

        /// <summary>
        /// Guarda la huella que devuelve validar; si el resultado es de error o no trae huella, no se apunta nada
        /// </summary>
        public void Apuntar(object documento, ApiResp resp)
        {
            // Failed results and empty fingerprints are ignored, so a fingerprint already stored
            // for the document is kept.
            if (documento != null && resp != null && !resp.Error && !string.IsNullOrEmpty(resp.Huella))
            {
                _huellas[documento] = resp.Huella;
            }
        }

        /// <summary>
        /// Returns null for a null document or one never recorded.
        /// </summary>
        public string De(object documento) => documento != null && _huellas.TryGetValue(documento, out var huella) ? huella : null;

        /// <summary>
        /// Comparador por referencia para los objetos del mapa: dos documentos iguales en contenido son documentos distintos
        /// </summary>
        private sealed class PorReferencia : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            /// <summary>
            /// Uses the runtime identity hash so that overridden GetHashCode methods agree with the
            /// ReferenceEquals above.
            /// </summary>
            public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }
    }
}
