/*
 * Groups a person's main record with its related sub-collections into one object, adds small
 * wrapper types that pair a record with extra lists or display text, and defines a separate
 * response shape that carries outcome flags, field errors, warnings and generated values. The
 * types hold data only and run no logic. Every list property and every nested record property
 * starts as a new instance, so a freshly built object can be filled with Add calls without null
 * checks.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class PersonaFichaDto
    {
        /// <summary>
        /// Persona starts as a new instance rather than null, so its members can be read right
        /// after construction; assigning null later still replaces it.
        /// </summary>
        public PersonasDto Persona { get; set; } = new PersonasDto();
        /// <summary>
        /// These four flags default to false when not set; nothing here attaches behaviour to them.
        /// </summary>
        public bool EsNuevo { get; set; }
        public bool ForzarConcurrencia { get; set; }
        public bool AceptarNifDuplicado { get; set; }
        public bool GenerarCuentasContables { get; set; }

        /// <summary>
        /// Unlike the lists, Imagen has no initializer and is null unless assigned, so readers must
        /// check it before use.
        /// </summary>
        public byte[] Imagen { get; set; }

        public List<PersonaFichaDireccionDto> Direcciones { get; set; } = new List<PersonaFichaDireccionDto>();

        public List<PersonaFichaContactoDto> Contactos { get; set; } = new List<PersonaFichaContactoDto>();

        public List<Personas_cuentasDto> Cuentas { get; set; } = new List<Personas_cuentasDto>();

        public List<PersonaFichaGrupoDto> Grupos { get; set; } = new List<PersonaFichaGrupoDto>();

        public List<Personas_grupos_articulosDto> GruposArticulos { get; set; } = new List<Personas_grupos_articulosDto>();

        public List<Relacion_personasDto> Relaciones { get; set; } = new List<Relacion_personasDto>();

        public List<Personas_articulosDto> Articulos { get; set; } = new List<Personas_articulosDto>();

        public List<Personas_tarjetasDto> Tarjetas { get; set; } = new List<Personas_tarjetasDto>();

        public List<Personas_campos_usuarioDto> CamposUsuario { get; set; } = new List<Personas_campos_usuarioDto>();

        public List<PersonaFichaMarcaDto> Marcas { get; set; } = new List<PersonaFichaMarcaDto>();

        public List<Persona_certificado_doDto> CertificadosDo { get; set; } = new List<Persona_certificado_doDto>();

        public List<Persona_socioDto> Socio { get; set; } = new List<Persona_socioDto>();

        public List<Rendimientos_industrialesDto> Rendimientos { get; set; } = new List<Rendimientos_industrialesDto>();

        public List<PersonaFichaTerceroDto> Terceros { get; set; } = new List<PersonaFichaTerceroDto>();

        public List<string> NombresRepresentantes { get; set; } = new List<string>();

        public List<V_EntidadesAsociadasDto> EntidadesAsociadas { get; set; } = new List<V_EntidadesAsociadasDto>();
    }

    // ── Sub-objetos ──────────────────────────────────────────────────────────

    public class PersonaFichaDireccionDto
    {
        public Personas_direccionesDto Direccion { get; set; } = new Personas_direccionesDto();
        public List<short> DOs { get; set; } = new List<short>();
        public List<string> Actividades { get; set; } = new List<string>();
    }

    public class PersonaFichaContactoDto
    {
        public ContactoDto Contacto { get; set; } = new ContactoDto();
        /// <summary>
        /// Cargos and NombresCargos are separate lists; nothing here keeps their lengths or order
        /// in step, so code that pairs them by index must check both counts.
        /// </summary>
        public List<int> Cargos { get; set; } = new List<int>();
        public List<string> NombresCargos { get; set; } = new List<string>();
    }

    public class PersonaFichaGrupoDto
    {
        /// <summary>
        /// Codigo_grupo is nullable, so an entry can exist with no code, and null stays distinct
        /// from zero.
        /// </summary>
        public int? Codigo_grupo { get; set; }
        public string Descripcion { get; set; }
        public string Clase { get; set; }
    }

    public class PersonaFichaMarcaDto
    {
        public int? Fk_marca { get; set; }
        public string Descripcion { get; set; }
    }

    public class PersonaFichaTerceroDto
    {
        public string Nombre_tercero { get; set; }
        public Personas_tercerosDto Tercero { get; set; } = new Personas_tercerosDto();
        public List<Personas_terceros_articulosDto> Articulos { get; set; } = new List<Personas_terceros_articulosDto>();
    }

    // ── Respuesta ────────────────────────────────────────────────────────────

    public class PersonaFichaGuardarRespuestaDto
    {
        /// <summary>
        /// Ok, Conflicto and NifDuplicado are independent and all default to false; nothing stops
        /// several being true at once, so each needs its own check.
        /// </summary>
        public bool Ok { get; set; }
        public bool Conflicto { get; set; }
        public bool NifDuplicado { get; set; }
        /// <summary>
        /// Errores and Avisos start empty, so an empty list means nothing was recorded rather than
        /// missing data.
        /// </summary>
        public List<ErrorCampoDto> Errores { get; set; } = new List<ErrorCampoDto>();
        public List<string> Avisos { get; set; } = new List<string>();
        /// <summary>
        /// Codigo has no initializer and stays null until set.
        /// </summary>
        public string Codigo { get; set; }
        public List<string> CuentasGeneradas { get; set; } = new List<string>();
    }
}
