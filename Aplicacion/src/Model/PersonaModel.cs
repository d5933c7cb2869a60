using System;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// La persona que se da de alta: una persona nueva, o la copia de otra (la plantilla de alta
    /// de clientes) que se guarda como nueva, y la normalización del código tecleado.
    /// </summary>
    public class PersonaModel
    {
        private Persona _Entitat = new Persona();

        public Persona Entitat
        {
            get { return _Entitat; }
        }

        /// <summary>
        /// Carga la persona del código dado y la deja marcada como nueva, de modo que al guardarla
        /// se inserta otra persona con sus datos. Si el código no existe la entidad no cambia.
        /// </summary>
        public void RefreshNewEntitatById(string codigo)
        {
            var servicio = new ServicioClase();
            ObjGlobal res = servicio.ProxiGetByIdGlobal(TipoObjeto.Persona, new ObjGlobal(new Persona { Codigo = codigo }));
            servicio.Close();
            Persona persona = res != null && res.Estado ? res.DeSerializa<Persona>() : null;
            if (persona == null) return;
            _Entitat = persona;
            _Entitat.MarkAsAdded();
        }

        /// <summary>
        /// Un código con punto se completa con ceros en el lugar del punto hasta los dígitos del
        /// código de persona de los parámetros: con 8 dígitos, "43.5" da "43000005". Sin punto, o
        /// sin sitio para los ceros, el código queda como está.
        /// </summary>
        public void BuscarCodigoPersona()
        {
            string codigo = _Entitat.Codigo;
            if (string.IsNullOrEmpty(codigo)) return;
            int punto = codigo.IndexOf(".", StringComparison.Ordinal);
            if (punto < 0) return;
            int digitos = OAS.ParametrosGenerales?.Digitos_codigo_persona ?? 0;
            string inicio = codigo.Substring(0, punto);
            string fin = codigo.Substring(punto + 1).Replace(".", string.Empty);
            int ceros = digitos - inicio.Length - fin.Length;
            if (ceros < 0) return;
            _Entitat.Codigo = inicio + new string('0', ceros) + fin;
        }
    }
}
