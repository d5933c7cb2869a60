using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace BelteFen
{
    /// <summary>
    /// Reglas compartidas de la ficha de persona: validación, campos obligatorios y IBAN.
    /// </summary>
    public static class PersonaFichaReglas
    {
        /// <summary>Campos que son obligatorios para cualquier persona.</summary>
        public static readonly string[] ObligatoriosSiempre = { nameof(PersonasDto.Codigo) };

        /// <summary>Todos los campos que en alguna circunstancia pueden ser obligatorios.</summary>
        public static readonly string[] PosiblesObligatorios =
            ObligatoriosSiempre.Concat(new[] { nameof(PersonasDto.Razon_social), nameof(PersonasDto.Grupo_iva_emitido), nameof(PersonasDto.Grupo_iva_recibido) }).ToArray();

        /// <summary>Campos de clasificación: al menos uno tiene que estar activo.</summary>
        public static readonly string[] CamposClasificacion =
            { nameof(PersonasDto.Cliente), nameof(PersonasDto.Proveedor), nameof(PersonasDto.Es_acreedor),
              nameof(PersonasDto.Socio), nameof(PersonasDto.Representante), nameof(PersonasDto.Transportista),
              nameof(PersonasDto.Tercero), nameof(PersonasDto.Cliente_seccion_credito) };

        // --- Clasificación -----------------------------------------------------------------------

        /// <summary>Es proveedor, o acreedor.</summary>
        public static bool EsProveedor(PersonasDto p) => p != null && (p.Proveedor || p.Es_acreedor == true);

        /// <summary>Tiene marcada al menos una de las clasificaciones posibles.</summary>
        public static bool TieneAlgunaClasificacion(PersonasDto p) => p != null &&
            (p.Cliente || p.Cliente_seccion_credito || EsProveedor(p) || p.Representante || p.Socio || p.Transportista || p.Tercero == true);

        /// <summary>Los campos que son obligatorios en este momento: los de <see cref="ObligatoriosSiempre"/> y,
        /// según lo que sea, los de IVA y la razón social.</summary>
        public static HashSet<string> CamposObligatorios(PersonasDto p)
        {
            var obligatorios = new HashSet<string>(ObligatoriosSiempre);
            if (p == null)
                return obligatorios;
            if (string.IsNullOrWhiteSpace(p.Nombre + p.Apellido1 + p.Apellido2))
                obligatorios.Add(nameof(PersonasDto.Razon_social));
            if (p.Cliente)
                obligatorios.Add(nameof(PersonasDto.Grupo_iva_emitido));
            if (EsProveedor(p))
                obligatorios.Add(nameof(PersonasDto.Grupo_iva_recibido));
            return obligatorios;
        }

        // --- Normalización -----------------------------------------------------------------------

        /// <summary>Deja los campos bien antes de guardar: acreedor implica proveedor, ibans sin espacios, etc.</summary>
        public static void Normalizar(PersonaFichaDto ficha)
        {
            var p = ficha?.Persona;
            if (p == null)
                return;
            if (p.Es_acreedor == true && !p.Proveedor)
                p.Proveedor = true;
            if (p.Es_acreedor == null)
                p.Es_acreedor = false;
            p.Codigo = p.Codigo?.Trim() ?? "";
            p.Nombre = p.Nombre?.Trim();
            p.Apellido1 = p.Apellido1?.Trim();
            p.Apellido2 = p.Apellido2?.Trim();
            p.Razon_social = p.Razon_social?.Trim();
            p.Identificacion = p.Identificacion?.Trim();

            foreach (var cuenta in ficha.Cuentas)
                cuenta.Iban = NormalizarIban(cuenta.Iban);
        }

        // --- Validación --------------------------------------------------------------------------

        public static List<ErrorCampoDto> Validar(PersonaFichaDto ficha)
        {
            var errores = new List<ErrorCampoDto>();
            void error(string campo, string mensaje) => errores.Add(new ErrorCampoDto { Campo = campo, Mensaje = mensaje });

            var p = ficha?.Persona;
            if (p == null)
            {
                error(null, "Falta la persona");
                return errores;
            }

            // Campos obligatorios
            foreach (var campo in CamposObligatorios(p))
                if (EstaVacio(typeof(PersonasDto).GetProperty(campo)?.GetValue(p)))
                    error(campo, MotivoObligatorio(campo));

            if (!TieneAlgunaClasificacion(p))
                foreach (var campo in CamposClasificacion)
                    error(campo, ""); // marca las casillas

            if (!(p.Cliente_generico_tpv == true))
                if (!string.IsNullOrWhiteSpace(p.Fk_serie_fs) || !string.IsNullOrWhiteSpace(p.Fk_serie_rec_fs))
                    error(string.IsNullOrWhiteSpace(p.Fk_serie_fs) ? nameof(PersonasDto.Fk_serie_rec_fs) : nameof(PersonasDto.Fk_serie_fs),
                          "Las series de factura simplificada y de simplificada rectificativa solo se pueden asignar a clientes con la marca «Genérico TPV».");
            if (p.Cliente_generico_tpv == true && p.Cliente_puntual_tpv == true)
                error(nameof(PersonasDto.Cliente_puntual_tpv), "Un cliente no puede ser a la vez «Genérico TPV» y «Cliente varios/puntual TPV».");
            if (p.Cliente_puntual_tpv == true && p.Dtos_monedero == true)
                error(nameof(PersonasDto.Dtos_monedero), "Un «Cliente varios/puntual TPV» no puede tener «Descuentos monedero».");
            if (p.Fecha_baja != null && p.Fecha_alta != null && p.Fecha_baja < p.Fecha_alta)
                error(nameof(PersonasDto.Fecha_baja), "La fecha de baja no puede ser anterior a la de alta.");

            ValidarSubtablas(ficha, error);
            return errores;
        }

        /// <summary>Avisos (no errores) que se le enseñan al usuario al guardar.</summary>
        public static List<string> Avisos(PersonaFichaDto ficha)
        {
            var avisos = new List<string>();
            var p = ficha?.Persona;
            if (p == null)
                return avisos;
            if (!string.IsNullOrWhiteSpace(p.Dni_propietario_carnet_aplicador) &&
                !string.Equals(p.Dni_propietario_carnet_aplicador?.Trim(), p.Identificacion?.Trim(), StringComparison.OrdinalIgnoreCase))
                avisos.Add("El DNI del propietario ROPO es diferente al de la persona: en ese caso hay que rellenar los datos del propietario ROPO.");
            if (!ficha.Direcciones.Any(d => d.Direccion.Fiscal_habitual))
                avisos.Add("No hay dirección fiscal. Recuerde introducirla e indicar el país: integraciones y listados la necesitan.");
            if (p.Socio && string.IsNullOrWhiteSpace(p.Cuenta_contable_cliente))
                avisos.Add("Falta la cuenta contable de cliente del socio.");
            if ((p.Socio || p.Transportista) && string.IsNullOrWhiteSpace(p.Cuenta_contable_proveedor))
                avisos.Add("Falta la cuenta contable de proveedor.");
            return avisos;
        }

        /// <summary>
        /// Si hay que generarle la cuenta contable: cliente sin su cuenta contable de cliente o
        /// proveedor sin la suya de proveedor.
        /// </summary>
        public static bool FaltanCuentasGenerables(PersonasDto p)
            => p != null && ((p.Cliente && string.IsNullOrWhiteSpace(p.Cuenta_contable_cliente)) ||
                             (EsProveedor(p) && string.IsNullOrWhiteSpace(p.Cuenta_contable_proveedor)));

        public static bool FaltanCuentasGenerables(PersonasDto p, ParametrosDto par)
        {
            if (p == null || par == null)
                return false;
            return (p.Cliente && string.IsNullOrWhiteSpace(p.Cuenta_contable_cliente) &&
                        !string.IsNullOrWhiteSpace(PrefijoCuentaCliente(p, par.Prefijo_cc_socios_cliente, par.Prefijo_cc_clientes))) ||
                   (EsProveedor(p) && string.IsNullOrWhiteSpace(p.Cuenta_contable_proveedor) &&
                        !string.IsNullOrWhiteSpace(PrefijoCuentaProveedor(p, par.Prefijo_cc_socios, par.Prefijo_cc_acreedores, par.Prefijo_cc_proveedores)));
        }

        /// <summary>
        /// Prefijo del código de contabilidad de cliente que le toca a una persona: el de socios si
        /// es socio y lo hay, si no el normal.
        /// </summary>
        public static string PrefijoCuentaCliente(PersonasDto p, string prefijoSociosCliente, string prefijoClientes)
            => p.Socio && !string.IsNullOrWhiteSpace(prefijoSociosCliente) ? prefijoSociosCliente : prefijoClientes;

        /// <summary>
        /// Prefijo del código de contabilidad de proveedor que le toca a una persona: el de socios
        /// si es socio y lo hay, si no el de acreedores si es acreedor y lo hay, si no el normal.
        /// </summary>
        public static string PrefijoCuentaProveedor(PersonasDto p, string prefijoSocios, string prefijoAcreedores, string prefijoProveedores)
            => p.Socio && !string.IsNullOrWhiteSpace(prefijoSocios)
                ? prefijoSocios
                : p.Es_acreedor == true && !string.IsNullOrWhiteSpace(prefijoAcreedores) ? prefijoAcreedores : prefijoProveedores;

        /// <summary>
        /// El código de contabilidad de una persona con cierto prefijo: el prefijo seguido del final del
        /// código de la persona, de los dígitos que quedan hasta los <paramref name="digitos"/> que pida
        /// (rellenado por delante con ceros si el código de la persona es más corto). Null si no hay prefijo.
        /// </summary>
        public static string CuentaConPrefijo(string codigoPersona, string prefijo, int digitos)
        {
            if (string.IsNullOrWhiteSpace(prefijo))
                return null;
            var final = codigoPersona ?? "";
            var faltan = digitos - prefijo.Length;
            if (faltan > 0)
                final = final.Length >= faltan ? final.Substring(final.Length - faltan) : final.PadLeft(faltan, '0');
            return prefijo + final;
        }

        private static string MotivoObligatorio(string campo) => campo switch
        {
            nameof(PersonasDto.Razon_social) => "Rellene la razón social o el nombre y apellidos.",
            nameof(PersonasDto.Grupo_iva_emitido) => "Grupo de IVA de ventas obligatorio en los clientes.",
            nameof(PersonasDto.Grupo_iva_recibido) => "Grupo de IVA de compras obligatorio en los proveedores.",
            _ => "Campo obligatorio."
        };

        private static void ValidarSubtablas(PersonaFichaDto ficha, Action<string, string> error)
        {
            // Direcciones: como mucho una fiscal habitual y una de envío habitual; ninguna vacía.
            var direcciones = (ficha.Direcciones ?? new List<PersonaFichaDireccionDto>()).Select(d => d.Direccion).ToList();
            if (direcciones.Count(d => d.Fiscal_habitual) > 1)
                error(nameof(PersonaFichaDto.Direcciones), "Solo puede haber una dirección fiscal habitual.");
            if (direcciones.Count(d => d.Envio_habitual) > 1)
                error(nameof(PersonaFichaDto.Direcciones), "Solo puede haber una dirección de envío habitual.");
            if (direcciones.Any(d => !d.Inactiva && string.IsNullOrWhiteSpace(d.Direccion) && string.IsNullOrWhiteSpace(d.Descripcion) && string.IsNullOrWhiteSpace(d.Municipio)))
                error(nameof(PersonaFichaDto.Direcciones), "Hay una dirección vacía: rellénela, quítela o márquela como inactiva.");

            // Contactos: con cargo, sin repetir y con nombre.
            var contactos = ficha.Contactos ?? new List<PersonaFichaContactoDto>();
            if (contactos.Any(c => c.Cargos == null || c.Cargos.Count == 0))
                error(nameof(PersonaFichaDto.Contactos), "Hay contactos sin cargo. Seleccione un cargo.");
            if (contactos.Where(c => c.Contacto.Codigo != 0).GroupBy(c => c.Contacto.Codigo).Any(g => g.Count() > 1))
                error(nameof(PersonaFichaDto.Contactos), "Hay un contacto repetido.");
            if (contactos.Any(c => string.IsNullOrWhiteSpace(c.Contacto.Nombre_apellidos)))
                error(nameof(PersonaFichaDto.Contactos), "Hay un contacto sin nombre.");

            // Cuentas bancarias: IBAN válido, una sola predeterminada.
            var cuentas = ficha.Cuentas ?? new List<Personas_cuentasDto>();
            foreach (var cuenta in cuentas.Where(c => !string.IsNullOrWhiteSpace(c.Iban)))
                if (!IbanValido(cuenta.Iban))
                    error(nameof(PersonaFichaDto.Cuentas), $"El IBAN {cuenta.Iban} no es válido.");
            if (cuentas.Count(c => c.Predeterminada) > 1)
                error(nameof(PersonaFichaDto.Cuentas), "Solo puede haber una cuenta bancaria predeterminada.");

            // Grupos y marcas: líneas sin código y repetidos.
            var grupos = ficha.Grupos ?? new List<PersonaFichaGrupoDto>();
            if (grupos.Any(g => g.Codigo_grupo == null))
                error(nameof(PersonaFichaDto.Grupos), "Hay una línea sin grupo.");
            if (grupos.Where(g => g.Codigo_grupo != null).GroupBy(g => g.Codigo_grupo).Any(g => g.Count() > 1))
                error(nameof(PersonaFichaDto.Grupos), "Hay un grupo repetido.");

            var marcas = ficha.Marcas ?? new List<PersonaFichaMarcaDto>();
            if (marcas.Any(m => m.Fk_marca == null))
                error(nameof(PersonaFichaDto.Marcas), "Hay una línea sin marca.");
            if (marcas.Where(m => m.Fk_marca != null).GroupBy(m => m.Fk_marca).Any(g => g.Count() > 1))
                error(nameof(PersonaFichaDto.Marcas), "Hay una marca repetida.");

            if ((ficha.CertificadosDo ?? new List<Persona_certificado_doDto>()).GroupBy(c => c.Fk_do).Any(g => g.Count() > 1))
                error(nameof(PersonaFichaDto.CertificadosDo), "Hay una denominación de origen repetida.");

            // Relaciones: sin persona, sin ella misma, repetidas, porcentaje sin rellenar o que sumen demasiado.
            var relaciones = ficha.Relaciones ?? new List<Relacion_personasDto>();
            if (relaciones.Any(r => string.IsNullOrWhiteSpace(r.Fk_persona2)))
                error(nameof(PersonaFichaDto.Relaciones), "Hay una relación sin persona.");
            if (!string.IsNullOrEmpty(ficha.Persona.Codigo) && relaciones.Any(r => r.Fk_persona2 == ficha.Persona.Codigo))
                error(nameof(PersonaFichaDto.Relaciones), "Una persona no puede relacionarse consigo misma.");
            if (relaciones.Where(r => !string.IsNullOrWhiteSpace(r.Fk_persona2)).GroupBy(r => r.Fk_persona2).Any(g => g.Count() > 1))
                error(nameof(PersonaFichaDto.Relaciones), "La misma persona aparece dos veces en las relaciones.");
            if (relaciones.Any(r => (r.Porcentaje_particion ?? 0) <= 0))
                error(nameof(PersonaFichaDto.Relaciones), "Indique un porcentaje superior a 0 en cada relación.");
            if (relaciones.Sum(r => r.Porcentaje_particion ?? 0) > 100)
                error(nameof(PersonaFichaDto.Relaciones), "La suma de los porcentajes de las relaciones no puede ser superior a 100.");

            // Tarjetas, rendimientos y terceros.
            if ((ficha.Tarjetas ?? new List<Personas_tarjetasDto>()).Any(t => string.IsNullOrWhiteSpace(t.Numero_tarjeta)))
                error(nameof(PersonaFichaDto.Tarjetas), "Hay una tarjeta sin número.");

            if ((ficha.Rendimientos ?? new List<Rendimientos_industrialesDto>()).Any(r => r.Fins_data < r.Desde_data))
                error(nameof(PersonaFichaDto.Rendimientos), "Hay un rendimiento industrial con la fecha final anterior a la inicial.");

            var terceros = ficha.Terceros ?? new List<PersonaFichaTerceroDto>();
            if (terceros.Any(t => string.IsNullOrWhiteSpace(t.Tercero.Fk_tercero)))
                error(nameof(PersonaFichaDto.Terceros), "Hay un tercero sin persona.");
            if (terceros.Where(t => !string.IsNullOrWhiteSpace(t.Tercero.Fk_tercero)).GroupBy(t => t.Tercero.Fk_tercero).Any(g => g.Count() > 1))
                error(nameof(PersonaFichaDto.Terceros), "Hay un tercero repetido.");
            if (terceros.Any(t => (t.Articulos ?? new List<Personas_terceros_articulosDto>()).Any(a => string.IsNullOrWhiteSpace(a.Fk_articulo))))
                error(nameof(PersonaFichaDto.Terceros), "Hay un artículo de tercero sin código.");
        }

        // --- IBAN --------------------------------------------------------------------------------

        /// <summary>Deja el IBAN en mayúsculas y sin espacios ni guiones. Null si no hay nada.</summary>
        public static string NormalizarIban(string iban)
        {
            if (string.IsNullOrWhiteSpace(iban))
                return null;
            return Regex.Replace(iban, @"[\s\-]", "").ToUpperInvariant();
        }

        /// <summary>Comprueba el dígito de control del IBAN (módulo 97) y su longitud en el caso de España.</summary>
        public static bool IbanValido(string iban)
        {
            var normalizado = NormalizarIban(iban);
            if (normalizado == null || normalizado.Length < 15 || normalizado.Length > 34 || !Regex.IsMatch(normalizado, @"^[A-Z]{2}[0-9]{2}[A-Z0-9]+$"))
                return false;
            // El IBAN español es de 24 caracteres.
            if (normalizado.StartsWith("ES") && normalizado.Length != 24)
                return false;
            var reordenado = normalizado.Substring(4) + normalizado.Substring(0, 4);
            // Se calcula por trozos para no desbordar con números muy largos.
            var resto = 0;
            foreach (var cifra in reordenado)
            {
                var valor = char.IsDigit(cifra) ? cifra - '0' : cifra - 'A' + 10;
                if (valor >= 10) // Las letras ocupan dos cifras.
                {
                    resto = (resto * 10 + valor / 10) % 97;
                    resto = (resto * 10 + valor % 10) % 97;
                }
                else
                {
                    resto = (resto * 10 + valor) % 97;
                }
            }
            return resto == 1;
        }

        /// <summary>
        /// Separa un IBAN español en entidad (4), sucursal o agencia (4), dígitos de control (2)
        /// y número de cuenta (10). Null si el IBAN no es español o no es válido.
        /// </summary>
        public static (string Entidad, string Sucursal, string Control, string Cuenta)? DescomponerIbanEspanol(string iban)
        {
            var normalizado = NormalizarIban(iban);
            if (normalizado == null || !normalizado.StartsWith("ES") || !IbanValido(normalizado))
                return null;
            return (normalizado.Substring(4, 4), normalizado.Substring(8, 4),
                    normalizado.Substring(12, 2), normalizado.Substring(14, 10));
        }

        /// <summary>
        /// El IBAN español que corresponde a un CCC de 20 dígitos —entidad, sucursal, control y número—,
        /// calculando sus dos dígitos de control. Null si el CCC no tiene 20 dígitos.
        /// </summary>
        public static string IbanDesdeCcc(string ccc)
        {
            var digitos = Regex.Replace(ccc ?? "", @"\D", "");
            if (digitos.Length != 20)
                return null;
            // Al CCC se le añade ES00 y el resto se calcula por trozos como en la validación.
            var acumulado = digitos + "142800";
            var resto = 0;
            foreach (var cifra in acumulado)
                resto = (resto * 10 + (cifra - '0')) % 97;
            var control = (98 - resto).ToString("00");
            return "ES" + control + digitos;
        }

        private static bool EstaVacio(object valor) => valor == null || (valor is string cadena && string.IsNullOrWhiteSpace(cadena));
    }
}
