using System;
using System.Collections.Generic;
using BelteFen;

namespace Globales
{
    /// <summary>
    /// Actualización masiva de un campo de una tabla: el campo y su nuevo valor, los campos clave
    /// (hasta cuatro, con el tipo de cada uno) y los valores clave de los registros a actualizar.
    /// </summary>
    [Serializable]
    public class ActMasiva
    {
        public string NombreTabla { get; set; }
        public string CampoAActualizar { get; set; }
        public string Valor { get; set; }
        public int NumeroCamposClave { get; set; }
        public string CampoClave1 { get; set; }
        public string CampoClave2 { get; set; }
        public string CampoClave3 { get; set; }
        public string CampoClave4 { get; set; }
        public TipoValorEnum TipoValor1 { get; set; }
        public TipoValorEnum TipoValor2 { get; set; }
        public TipoValorEnum TipoValor3 { get; set; }
        public TipoValorEnum TipoValor4 { get; set; }
        public List<ActMasivaValores> ListaValores { get; set; } = new List<ActMasivaValores>();
        /// <summary>
        /// Campos que la pantalla deja elegir para actualizar; null los deja todos.
        /// </summary>
        public List<string> CamposPermitidos { get; set; }
    }

    /// <summary>
    /// Valores de los campos clave (CampoClave1 a CampoClave4) de un registro de la actualización masiva.
    /// </summary>
    [Serializable]
    public class ActMasivaValores
    {
        public string Valor1 { get; set; }
        public string Valor2 { get; set; }
        public string Valor3 { get; set; }
        public string Valor4 { get; set; }
    }
}
