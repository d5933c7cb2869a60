/*
 * Opens modal editors for a person's addresses, contacts and third parties, each built the same
 * way. The row's DTO is deep-copied through JSON, and its list values are flattened to ';'-joined
 * strings in a small holder object. Both are registered as data sources of a FichaArbolViewModel
 * whose option catalog describes the fields. frmFichaModal.Mostrar shows the form with an optional
 * validator, and only when it returns true are the copies parsed back and written onto the row, so
 * a cancelled edit leaves the row as it was. The address editor also fills lookup texts and
 * settles the fiscal and shipping defaults among sibling rows, and the contact path can first pick
 * an existing contact from a query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Aplicacion.FichaArbol;
using Newtonsoft.Json;

namespace Aplicacion.PersonasArbol
{
    // Editores de las direcciones, contactos y terceros de la persona. Los presenta
    // el panel de opciones generico (FichaArbolViewModel) en una ventana modal
    // sencilla (FichaArbol.frmFichaModal). Se trabaja sobre copias y solo al pulsar
    // Aceptar se actualiza la fila.
    public static class EditoresPersona
    {
        // Fuente del catalogo que guarda las selecciones multiples como texto "1;2"
        private const string FuenteHijas = "Hijas";

        // ------------------------------ Direcciones ------------------------------
        // Lo que no es de la entidad de direcciones (DOs y actividades) se prepara
        // aparte como "hijas" y se pasa por una clase propia.
        public class DireccionHijas
        {
            /// <summary>
            /// Denomination-of-origin codes as a ';'-joined string, e.g. "1;4". The name must match
            /// the Propiedad "DOs" of the multiple-selection option that reads FuenteHijas.
            /// </summary>
            public string DOs { get; set; }
            /// <summary>
            /// Activity codes as a ';'-joined string, bound by the same name to the "Actividades"
            /// option of the FuenteHijas source.
            /// </summary>
            public string Actividades { get; set; }
        }

        /// <summary>
        /// Returns true and updates fila only when the modal is accepted. todas is the whole list
        /// of sibling rows; it is used so this row is not left marked as a fiscal or shipping
        /// default alongside another one, and doing so can clear flags on other rows directly.
        /// nueva only changes the window title.
        /// </summary>
        public static bool EditarDireccion(PersonaFichaDireccionDto fila,
            IList<PersonaFichaDireccionDto> todas,
            string nombrePersona, bool nueva)
        {
            // Edits go to a JSON deep copy, so the modal never touches fila.Direccion; the copy
            // replaces it only at the end.
            var d = Clonar(fila.Direccion);
            // Flattens the lists for the multiple-selection options, and a null list becomes an
            // empty string. For example, DOs [1, 4] gives "1;4".
            var hijas = new DireccionHijas
            {
                DOs = string.Join(";", (fila.DOs ?? new List<short>()).Select(x => x.ToString())),
                Actividades = string.Join(";", (fila.Actividades ?? new List<string>()))
            };

            // vm is declared before it is assigned because the catalog's municipality lookup needs
            // the view model that will hold the catalog. A lambda cannot capture a local inside
            // that local's own initializer. The closure reads vm only when the button runs, after
            // the assignment.
            FichaArbolViewModel vm = null;
            vm = new FichaArbolViewModel(CatalogoDireccion(() => vm), "PersonaDireccion");
            // Registers the copied DTO under the empty key and the holder under FuenteHijas, the
            // Fuente named by the Actividades and DOs options. The form writes into both objects,
            // which is why they are read back after it closes.
            vm.ConfigurarFuentes(new Dictionary<string, object>
            {
                { "", d },
                { FuenteHijas, hijas }
            });
            // Opens the form on the section that holds the first group of options in
            // CatalogoDireccion.
            vm.IrASeccion("Dirección");
            // A false result returns before anything is written, so a cancelled edit leaves fila
            // and the sibling rows unchanged. The validator closes over d, so it checks the values
            // being edited.
            if (!frmFichaModal.Mostrar((nueva ? "Nueva dirección" : "Dirección") + Sufijo(nombrePersona), vm,
                () => ValidarDireccion(d)))
                return false;

            // Los textos de las comarcas, provincias y paises se preparan al guardar.
            var prov = OAS.colProvincias.FirstOrDefault(x => x.Codigo == d.fk_provincia);
            // Copies the descriptions of the chosen province, comarca and country onto the DTO.
            // When a code has no match in the loaded collection, the text already on the copy is
            // kept rather than cleared.
            if (prov != null) d.Provincia = prov.Descripcion;
            var com = OAS.colComarcas.FirstOrDefault(x => x.Codigo == d.fk_comarca);
            if (com != null) d.Comarca = com.Descripcion;
            var pais = OAS.colPaises.FirstOrDefault(x => x.Id_isonum == d.fk_pais);
            if (pais != null) d.Pais = pais.Descripcion;

            // Solo puede haber una direccion fiscal habitual / de envio por defecto:
            // si esta se marca y ya habia otra, se pregunta si pasa a ser esta o la
            // nueva la pierde.
            var otras = todas.Where(x => !ReferenceEquals(x, fila)).ToList();
            // otras is built by reference, so fila itself is skipped whether or not it is already
            // in todas. The question comes after the modal was accepted, so either answer still
            // ends with this row being saved. Accepting clears the flag on every other row at
            // once, even though fila itself is written only further down.
            if (d.Fiscal_habitual && otras.Any(x => x.Direccion.Fiscal_habitual))
            {
                if (Mensajes.Dialogos.Pregunta(
                    "Ya hay una dirección fiscal habitual. ¿Quiere que a partir de ahora sea esta?",
                    "Dirección fiscal habitual"))
                {
                    foreach (var otra in otras) otra.Direccion.Fiscal_habitual = false;
                }
                else
                {
                    // Declining keeps the existing default and drops the flag from this row only.
                    d.Fiscal_habitual = false;
                }
            }
            // The same rule for the shipping default is checked independently, so the user can be
            // asked twice in one save.
            if (d.Envio_habitual && otras.Any(x => x.Direccion.Envio_habitual))
            {
                if (Mensajes.Dialogos.Pregunta(
                    "Ya existe una dirección de envío por defecto. ¿Realmente quiere que a partir de ahora esta sea la dirección de envío por defecto?",
                    "Dirección de envío por defecto"))
                {
                    foreach (var otra in otras) otra.Direccion.Envio_habitual = false;
                }
                else
                {
                    d.Envio_habitual = false;
                }
            }

            // Only now do the copies reach the row: the DTO is swapped in and the flattened
            // strings are parsed back into lists.
            fila.Direccion = d;
            // Entries that are not valid short values are dropped. For example, "1;x;70000" gives
            // [1], because "x" is not a number and 70000 exceeds the range of short.
            fila.DOs = Partir(hijas.DOs).Select(x => { short v; return short.TryParse(x, out v) ? (short?)v : null; })
                .Where(x => x.HasValue).Select(x => x.Value).ToList();
            // Activity codes stay strings. Partir trims them and drops blanks, so " A ; ;B"
            // becomes ["A", "B"].
            fila.Actividades = Partir(hijas.Actividades).ToList();
            return true;
        }

        /// <summary>
        /// Returns the field errors for the validator passed to the modal, and an empty list means
        /// none. The only check passes the country and province codes to FaltaProvinciaObligatoria.
        /// When that returns true, the message is attached to the fk_provincia field by its
        /// property name.
        /// </summary>
        private static List<ErrorCampo> ValidarDireccion(Personas_direccionesDto d)
        {
            var errores = new List<ErrorCampo>();
            if (ValidacionDireccion.FaltaProvinciaObligatoria(d.fk_pais, d.fk_provincia))
                errores.Add(new ErrorCampo(nameof(Personas_direccionesDto.fk_provincia),
                    "Para direcciones de España es obligatorio indicar la provincia."));
            return errores;
        }

        /// <summary>
        /// Builds the address form as a flat list of options grouped only by their Seccion text.
        /// Each Propiedad is a property name of Personas_direccionesDto, except for the two
        /// multiple selections, which name DireccionHijas properties through FuenteHijas. vm is a
        /// getter rather than a value because the view model does not exist yet when the catalog is
        /// built.
        /// </summary>
        private static List<OpcionFicha> CatalogoDireccion(Func<FichaArbolViewModel> vm)
        {
            // The Items collections are given as lambdas, so they are read when an option calls
            // them and not when the catalog is built.
            return new List<OpcionFicha>
            {
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Descripción",
                    Propiedad = nameof(Personas_direccionesDto.Descripcion), Obligatorio = true, MaxLength = 100,
                    Keywords = "descripcion nombre direccion" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Descripción 2",
                    Propiedad = nameof(Personas_direccionesDto.Descripcion2), MaxLength = 100,
                    Keywords = "descripcion2" },
                new OpcionCombo { Seccion = "Dirección", Etiqueta = "Tipo de dirección",
                    Propiedad = nameof(Personas_direccionesDto.Tipo_direccion),
                    Items = () => Globales.EnumColecciones.colTipoDireccion,
                    Keywords = "tipo direccion" },
                new OpcionCombo { Seccion = "Dirección", Etiqueta = "Vía pública",
                    Propiedad = nameof(Personas_direccionesDto.Via_publica),
                    Items = () => OAS.colViasPublicas, SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion",
                    Keywords = "via publica calle avenida" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Dirección completa",
                    Propiedad = nameof(Personas_direccionesDto.Direccion), Obligatorio = true, MaxLength = 200,
                    Keywords = "direccion calle" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Dirección 2",
                    Propiedad = nameof(Personas_direccionesDto.Direccion2), MaxLength = 200,
                    Keywords = "direccion2" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Número",
                    Propiedad = nameof(Personas_direccionesDto.Numero), MaxLength = 10,
                    Keywords = "numero" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Bloque",
                    Propiedad = nameof(Personas_direccionesDto.Bloque), MaxLength = 10,
                    Keywords = "bloque" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Escalera",
                    Propiedad = nameof(Personas_direccionesDto.Escalera), MaxLength = 10,
                    Keywords = "escalera" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Piso",
                    Propiedad = nameof(Personas_direccionesDto.Piso), MaxLength = 10,
                    Keywords = "piso" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Puerta",
                    Propiedad = nameof(Personas_direccionesDto.Puerta), MaxLength = 10,
                    Keywords = "puerta" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Municipio",
                    Propiedad = nameof(Personas_direccionesDto.Municipio), Obligatorio = true, MaxLength = 100,
                    Keywords = "municipio poblacion localidad" },
                new OpcionSeleccion { Seccion = "Dirección", Etiqueta = "Municipio de la tabla",
                    Propiedad = nameof(Personas_direccionesDto.fk_municipio),
                    Keywords = "buscar municipio tabla codigo postal",
                    TextoBoton = "Buscar el municipio (rellena comarca, provincia, país y código postal)",
                    Ayuda = "Al elegir un municipio de la tabla se rellenan solos el nombre, la comarca, la provincia, el país y el código postal.",
                    Descripcion = v => v is Guid id && id != Guid.Empty ? OAS.GetMunicipiotDescripcion(id) : "",
                    Seleccionar = () => { return BuscarMunicipio(vm()); } },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Código postal",
                    Propiedad = nameof(Personas_direccionesDto.Codigo_postal), MaxLength = 10,
                    Keywords = "codigo postal cp" },
                new OpcionCombo { Seccion = "Dirección", Etiqueta = "Comarca",
                    Propiedad = nameof(Personas_direccionesDto.fk_comarca),
                    Items = () => OAS.colComarcas, SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion",
                    Keywords = "comarca" },
                new OpcionCombo { Seccion = "Dirección", Etiqueta = "Provincia",
                    Propiedad = nameof(Personas_direccionesDto.fk_provincia),
                    Items = () => OAS.colProvincias, SelectedValuePath = "Codigo", DisplayMemberPath = "Descripcion",
                    Keywords = "provincia",
                    Ayuda = "Obligatoria en las direcciones de España." },
                new OpcionCombo { Seccion = "Dirección", Etiqueta = "País",
                    Propiedad = nameof(Personas_direccionesDto.fk_pais),
                    Items = () => OAS.colPaises, SelectedValuePath = "Id_isonum", DisplayMemberPath = "DisplayValue",
                    Keywords = "pais" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Horario de entrega",
                    Propiedad = nameof(Personas_direccionesDto.Horario_entrega), MaxLength = 200,
                    Keywords = "horario entrega" },
                new OpcionTexto { Seccion = "Dirección", Etiqueta = "Notas",
                    Propiedad = nameof(Personas_direccionesDto.Notas), Multilinea = true, MaxLength = 4000,
                    Keywords = "notas observaciones" },
                new OpcionCheck { Seccion = "Uso", Etiqueta = "Dirección fiscal por defecto",
                    Propiedad = nameof(Personas_direccionesDto.Fiscal_habitual),
                    Keywords = "fiscal habitual defecto" },
                new OpcionCheck { Seccion = "Uso", Etiqueta = "Dirección de envío por defecto",
                    Propiedad = nameof(Personas_direccionesDto.Envio_habitual),
                    Keywords = "envio habitual defecto entrega" },
                new OpcionCheck { Seccion = "Uso", Etiqueta = "Dirección postal de las facturas",
                    Propiedad = nameof(Personas_direccionesDto.Dir_postal_facturas),
                    Keywords = "postal facturas" },
                new OpcionCheck { Seccion = "Uso", Etiqueta = "Inactiva",
                    Propiedad = nameof(Personas_direccionesDto.Inactiva),
                    Keywords = "inactiva baja" },
                new OpcionTexto { Seccion = "Uso", Etiqueta = "Identificador auxiliar",
                    Propiedad = nameof(Personas_direccionesDto.Id_auxiliar), MaxLength = 50,
                    Keywords = "id auxiliar identificador" },
                new OpcionNumero { Seccion = "Uso", Etiqueta = "Número (id auxiliar)",
                    Propiedad = nameof(Personas_direccionesDto.Id_numero),
                    Keywords = "id numero" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Teléfono",
                    Propiedad = nameof(Personas_direccionesDto.Telefono), MaxLength = 50,
                    Keywords = "telefono" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "E-mail",
                    Propiedad = nameof(Personas_direccionesDto.email), MaxLength = 200,
                    Keywords = "email correo" },
                new OpcionTexto { Seccion = "Fiscal y EDI", Etiqueta = "VAT",
                    Propiedad = nameof(Personas_direccionesDto.Vat), MaxLength = 20,
                    Keywords = "vat" },
                new OpcionTexto { Seccion = "Fiscal y EDI", Etiqueta = "CAE (Keeper)",
                    Propiedad = nameof(Personas_direccionesDto.Cae), MaxLength = 20,
                    Keywords = "cae keeper" },
                new OpcionTexto { Seccion = "Fiscal y EDI", Etiqueta = "Warehouse",
                    Propiedad = nameof(Personas_direccionesDto.Warehouse), MaxLength = 50,
                    Keywords = "warehouse almacen" },
                new OpcionTexto { Seccion = "Fiscal y EDI", Etiqueta = "R.C.",
                    Propiedad = nameof(Personas_direccionesDto.Rc), MaxLength = 50,
                    Keywords = "rc" },
                new OpcionTexto { Seccion = "Fiscal y EDI", Etiqueta = "Código CHEP",
                    Propiedad = nameof(Personas_direccionesDto.Codigo_chep), MaxLength = 50,
                    Keywords = "codigo chep palets" },
                new OpcionTexto { Seccion = "Fiscal y EDI", Etiqueta = "GLN receptor de la mercancía",
                    Propiedad = nameof(Personas_direccionesDto.Gln_receptor_mercancia), MaxLength = 20,
                    Keywords = "gln receptor mercancia edi" },
                new OpcionTexto { Seccion = "Fiscal y EDI", Etiqueta = "Códigos EAN (separados por ;)",
                    Propiedad = nameof(Personas_direccionesDto.Codigos_ean), MaxLength = 200,
                    Keywords = "codigos ean" },
                new OpcionMultiple { Seccion = "Actividades y denominaciones de origen", Etiqueta = "Actividades",
                    Propiedad = "Actividades", Fuente = FuenteHijas,
                    Items = () => OAS.ColActividades, ValuePath = "Codigo", DisplayMemberPath = "Descripcion", Separador = ";",
                    Keywords = "actividades actividad" },
                new OpcionMultiple { Seccion = "Actividades y denominaciones de origen", Etiqueta = "Denominaciones de origen",
                    Propiedad = "DOs", Fuente = FuenteHijas,
                    Items = () => OAS.colDenomOrigen, ValuePath = "Codigo", DisplayMemberPath = "Descripcion", Separador = ";",
                    Keywords = "denominaciones origen do" }
            };
        }

        // La seleccion de municipio se hace con la consulta de frmConsulta.
        // Devuelve el Guid del municipio elegido.
        private static object BuscarMunicipio(FichaArbolViewModel vm)
        {
            // Opens the municipality query over V_Municipios. The indexes read below follow the
            // order of the first column list: 0 name, 1 province code, 3 country code, 5 Id, 6
            // comarca code and 8 postal codes.
            var consulta = new frmConsulta();
            var resultado = consulta.consulta(
                new[] { "Descripcion", "Codigo_provincia", "Desc_provincia", "Codigo_pais", "Desc_pais", "Id", "Fk_comarca", "Desc_comarca", "CodigosPostales" },
                new[] { "Descripción", "Codigo provincia", "Provincia", "Codigo país", "País", "Id", "Codigo comarca", "Comarca", "Códigos postales" },
                new[] { "Id" },
                "V_Municipios", "");
            Guid idMunicipio;
            // Returns null without touching the form when there is no result, when the result has
            // fewer than the nine queried columns, when the name is empty or when the Id is not a
            // Guid.
            if (resultado == null || resultado.Length < 9 || string.IsNullOrEmpty(resultado[0])
                || !Guid.TryParse(resultado[5], out idMunicipio)) return null;

            var nombreMunicipio = resultado[0];
            string cpSeleccionado, cpParaNombre;
            // cpSeleccionado is the code to store, while cpParaNombre comes back separately and is
            // used only to adjust the municipality name.
            cpSeleccionado = frmConsulta.SeleccionarCodigoPostal(resultado[8], resultado[5], out cpParaNombre);
            // When no postal code is chosen, the postal code field is left as it was and the plain
            // name from the query is used.
            if (!string.IsNullOrWhiteSpace(cpSeleccionado))
            {
                Poner(vm, nameof(Personas_direccionesDto.Codigo_postal), cpSeleccionado);
                nombreMunicipio = frmConsulta.AjustarNombreMunicipioConCp(resultado[0], cpParaNombre);
            }
            // The municipality name is always written. Province, comarca and country are written
            // only when the query returned a value, so blank columns never erase what the form
            // already had.
            Poner(vm, nameof(Personas_direccionesDto.Municipio), nombreMunicipio);
            // Province and comarca codes are written as the query's strings. The country code is
            // parsed to short first, and a non-numeric country code is skipped.
            if (!string.IsNullOrWhiteSpace(resultado[1]))
                Poner(vm, nameof(Personas_direccionesDto.fk_provincia), resultado[1]);
            if (!string.IsNullOrWhiteSpace(resultado[6]))
                Poner(vm, nameof(Personas_direccionesDto.fk_comarca), resultado[6]);
            short pais;
            if (!string.IsNullOrWhiteSpace(resultado[3]) && short.TryParse(resultado[3], out pais))
                Poner(vm, nameof(Personas_direccionesDto.fk_pais), pais);
            // Returns the Guid boxed as an object, which matches the Guid check in the Descripcion
            // lambda of the fk_municipio option.
            return idMunicipio;
        }

        // ------------------------------ Contactos ------------------------------
        public class ContactoHijas
        {
            /// <summary>
            /// Cargo codes as a ';'-joined string for the Cargos multiple selection, e.g. "2;7".
            /// </summary>
            public string Cargos { get; set; }
        }

        // nueva solo cambia el titulo de la ventana.
        public static bool EditarContacto(PersonaFichaContactoDto fila, string nombrePersona, bool nueva)
        {
            // Opens on the "Contacto" section. The private overload also serves
            // AsociarContactoExistente, with a different title and starting section.
            return EditarContacto(fila, nombrePersona, nueva ? "Nuevo contacto" : "Contacto", "Contacto");
        }

        // Añade a la ficha un contacto que ya existe en BBDD: se elige en la consulta
        // y se rellenan obligatoriamente los cargos que tiene en esta ficha.
        public static PersonaFichaContactoDto AsociarContactoExistente(IList<PersonaFichaContactoDto> actuales, string nombrePersona)
        {
            int id;
            // Picks a contact from the Contacto query, and only the first returned value, the
            // Codigo column, is used.
            var resultado = new frmConsulta().consulta(new[] { "Codigo", "Nombre_apellidos", "Telefono_profesional", "Telefono_particular",
                "Telefono_movil", "Email1", "Email2" },
                new[] { "Código", "Nombre", "Tel. profesional", "Tel. particular", "Móvil", "Email 1", "Email 2" }, "Contacto", null);
            // Returns null when there is no selection or when the code is empty or not an integer.
            if (resultado == null || resultado.Length == 0 || string.IsNullOrEmpty(resultado[0])
                || !int.TryParse(resultado[0], out id)) return null;
            // A contact already in actuales, compared by Codigo, is refused with a warning so the
            // same contact is not linked twice.
            if (actuales.Any(x => x.Contacto.Codigo == id))
            {
                Mensajes.Dialogos.Aviso("Ese contacto ya está asociado a esta persona.", "Asociar contacto existente");
                return null;
            }
            MilaRo.RepositoryV2.IRepositoryV2<ContactoDto> repositorio = OAS.Uow.Contacto;
            // Reloads the full contact from the repository, filtering by Codigo and passing the
            // code as text.
            var filtro = repositorio.GetCreadorFiltres();
            filtro.NewParameter("Codigo", id.ToString());
            var contacto = repositorio.GetEntity(filtro);
            if (contacto == null)
            {
                Mensajes.Dialogos.Aviso("No se ha encontrado el contacto " + id + ".", "Asociar contacto existente");
                return null;
            }
            // The new row starts with no cargos, so ValidarContacto reports an error until at
            // least one is chosen. The form opens on the Cargos section for that reason.
            var nuevaFila = new PersonaFichaContactoDto { Contacto = contacto };
            // Cancelling returns null and the caller gets no row. This method never adds anything
            // to actuales itself.
            if (!EditarContacto(nuevaFila, nombrePersona, "Asociar contacto existente: " + contacto.Nombre_apellidos, "Cargos"))
                return null;
            return nuevaFila;
        }

        /// <summary>
        /// Follows the same copy, edit and write-back steps as the address editor, without the
        /// sibling-row rules. seccionInicial chooses the section shown first.
        /// </summary>
        private static bool EditarContacto(PersonaFichaContactoDto fila, string nombrePersona, string titulo, string seccionInicial)
        {
            var d = Clonar(fila.Contacto);
            var hijas = new ContactoHijas
            {
                Cargos = string.Join(";", (fila.Cargos ?? new List<int>()).Select(x => x.ToString()))
            };

            var vm = new FichaArbolViewModel(CatalogoContacto(), "PersonaContacto");
            vm.ConfigurarFuentes(new Dictionary<string, object>
            {
                { "", d },
                { FuenteHijas, hijas }
            });
            vm.IrASeccion(seccionInicial);
            // The validator reads hijas, which the form edits, so it checks the cargos chosen at
            // that moment.
            if (!frmFichaModal.Mostrar(titulo + Sufijo(nombrePersona), vm, () => ValidarContacto(hijas)))
                return false;

            fila.Contacto = d;
            // Entries that are not integers are dropped. The names computed next keep the order of
            // Cargos but skip codes missing from colCargos, so [2, 9] with 9 unknown gives a
            // single name. Each name falls back from Descripcion to Desc_corta and then to an
            // empty string.
            fila.Cargos = Partir(hijas.Cargos).Select(x => { int v; return int.TryParse(x, out v) ? (int?)v : null; })
                .Where(x => x.HasValue).Select(x => x.Value).ToList();
            // Los nombres de los cargos se preparan al guardar.
            fila.NombresCargos = fila.Cargos.Select(c => OAS.colCargos.FirstOrDefault(x => x.Codigo == c))
                .Where(x => x != null).Select(x => x.Descripcion ?? x.Desc_corta ?? "").ToList();
            return true;
        }

        /// <summary>
        /// Uses Partir, so a string holding only separators or spaces, such as "; ;", still counts
        /// as having no cargo. The error is tied to the Cargos property name.
        /// </summary>
        private static List<ErrorCampo> ValidarContacto(ContactoHijas hijas)
        {
            var errores = new List<ErrorCampo>();
            if (!Partir(hijas.Cargos).Any())
                errores.Add(new ErrorCampo(nameof(PersonaFichaContactoDto.Cargos), "Seleccione al menos un cargo."));
            return errores;
        }

        /// <summary>
        /// The Cargos option reads from FuenteHijas, and every other option names a ContactoDto
        /// property. The horario combos set only DisplayMemberPath, with no value path.
        /// </summary>
        private static List<OpcionFicha> CatalogoContacto()
        {
            return new List<OpcionFicha>
            {
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Nombre y apellidos",
                    Propiedad = nameof(ContactoDto.Nombre_apellidos), Obligatorio = true, MaxLength = 200,
                    Keywords = "nombre apellidos" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Dirección",
                    Propiedad = nameof(ContactoDto.Direccion), MaxLength = 200,
                    Keywords = "direccion" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Provincia",
                    Propiedad = nameof(ContactoDto.Provincia), MaxLength = 100,
                    Keywords = "provincia" },
                new OpcionCombo { Seccion = "Contacto", Etiqueta = "País",
                    Propiedad = nameof(ContactoDto.Fk_pais),
                    Items = () => OAS.colPaises, SelectedValuePath = "Id_isonum", DisplayMemberPath = "DisplayValue",
                    Keywords = "pais" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Teléfono profesional",
                    Propiedad = nameof(ContactoDto.Telefono_profesional), MaxLength = 50,
                    Keywords = "telefono profesional trabajo" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Teléfono particular",
                    Propiedad = nameof(ContactoDto.Telefono_particular), MaxLength = 50,
                    Keywords = "telefono particular" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Teléfono móvil",
                    Propiedad = nameof(ContactoDto.Telefono_movil), MaxLength = 50,
                    Keywords = "telefono movil" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "E-mail 1",
                    Propiedad = nameof(ContactoDto.Email1), MaxLength = 200,
                    Keywords = "email correo" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "E-mail 2",
                    Propiedad = nameof(ContactoDto.Email2), MaxLength = 200,
                    Keywords = "email correo 2" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Twitter",
                    Propiedad = nameof(ContactoDto.Url_twitter), MaxLength = 200,
                    Keywords = "twitter" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Facebook",
                    Propiedad = nameof(ContactoDto.Url_facebook), MaxLength = 200,
                    Keywords = "facebook" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "LinkedIn",
                    Propiedad = nameof(ContactoDto.Url_linkedin), MaxLength = 200,
                    Keywords = "linkedin" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Web",
                    Propiedad = nameof(ContactoDto.Url_web), MaxLength = 200,
                    Keywords = "web" },
                new OpcionFecha { Seccion = "Contacto", Etiqueta = "Fecha de nacimiento",
                    Propiedad = nameof(ContactoDto.Fecha_nacimiento),
                    Keywords = "fecha nacimiento" },
                new OpcionCombo { Seccion = "Contacto", Etiqueta = "Sexo",
                    Propiedad = nameof(ContactoDto.Sexo_codigo),
                    Items = () => Globales.EnumColecciones.colSexoPersona,
                    Keywords = "sexo" },
                new OpcionTexto { Seccion = "Contacto", Etiqueta = "Notas",
                    Propiedad = nameof(ContactoDto.Notas), Multilinea = true, MaxLength = 4000,
                    Keywords = "notas" },
                new OpcionMultiple { Seccion = "Cargos", Etiqueta = "Cargos del contacto",
                    Propiedad = "Cargos", Fuente = FuenteHijas,
                    Items = () => OAS.colCargos, ValuePath = "Codigo", DisplayMemberPath = "Descripcion", Separador = ";",
                    Keywords = "cargos cargo", Ayuda = "Al menos uno." },
                new OpcionCombo { Seccion = "Visita comercial y televenta", Etiqueta = "Visita: hora preferente 1",
                    Propiedad = nameof(ContactoDto.Hora_preferente_visita_comercial_1),
                    Items = () => OAS.ColHorarios, DisplayMemberPath = "strCodigo",
                    Keywords = "hora preferente visita 1" },
                new OpcionCombo { Seccion = "Visita comercial y televenta", Etiqueta = "Visita: hora preferente 2",
                    Propiedad = nameof(ContactoDto.Hora_preferente_visita_comercial_2),
                    Items = () => OAS.ColHorarios, DisplayMemberPath = "strCodigo",
                    Keywords = "hora preferente visita 2" },
                new OpcionTexto { Seccion = "Visita comercial y televenta", Etiqueta = "Visita: ampliación del horario",
                    Propiedad = nameof(ContactoDto.Ampliacion_horario_visita_comercial), MaxLength = 200,
                    Keywords = "ampliacion horario visita" },
                new OpcionCombo { Seccion = "Visita comercial y televenta", Etiqueta = "Televenta: hora preferente 1",
                    Propiedad = nameof(ContactoDto.Hora_preferente_preventa_telf_1),
                    Items = () => OAS.ColHorarios, DisplayMemberPath = "strCodigo",
                    Keywords = "hora preferente televenta 1" },
                new OpcionCombo { Seccion = "Visita comercial y televenta", Etiqueta = "Televenta: hora preferente 2",
                    Propiedad = nameof(ContactoDto.Hora_preferente_preventa_telf_2),
                    Items = () => OAS.ColHorarios, DisplayMemberPath = "strCodigo",
                    Keywords = "hora preferente televenta 2" },
                new OpcionTexto { Seccion = "Visita comercial y televenta", Etiqueta = "Televenta: ampliación del horario",
                    Propiedad = nameof(ContactoDto.Ampliacion_horario_preventa_telf), MaxLength = 200,
                    Keywords = "ampliacion horario televenta" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Carnet de aplicador",
                    Propiedad = nameof(ContactoDto.Num_carnet_aplicador), MaxLength = 50,
                    Keywords = "carnet aplicador" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Código ROPO",
                    Propiedad = nameof(ContactoDto.Codigo_ropo), MaxLength = 50,
                    Keywords = "codigo ropo" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "DNI del propietario del ROPO / carnet",
                    Propiedad = nameof(ContactoDto.Dni_propietario_carnet_aplicador), MaxLength = 20,
                    Keywords = "dni propietario ropo" },
                new OpcionFecha { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Caducidad del ROPO / carnet",
                    Propiedad = nameof(ContactoDto.Fecha_caducidad_carnet_aplicador),
                    Keywords = "fecha caducidad ropo carnet" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Razón fiscal del propietario",
                    Propiedad = nameof(ContactoDto.Ropo_propietario_razon_fiscal), MaxLength = 200,
                    Keywords = "ropo propietario razon fiscal" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Dirección del propietario",
                    Propiedad = nameof(ContactoDto.Ropo_propietario_direccion), MaxLength = 200,
                    Keywords = "ropo propietario direccion" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Código postal del propietario",
                    Propiedad = nameof(ContactoDto.Ropo_propietario_codigo_postal), MaxLength = 10,
                    Keywords = "ropo propietario codigo postal" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Municipio del propietario",
                    Propiedad = nameof(ContactoDto.Ropo_propietario_municipio), MaxLength = 100,
                    Keywords = "ropo propietario municipio" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "País del propietario",
                    Propiedad = nameof(ContactoDto.Ropo_propietario_pais), MaxLength = 100,
                    Keywords = "ropo propietario pais" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "E-mail del propietario",
                    Propiedad = nameof(ContactoDto.Ropo_propietario_email), MaxLength = 200,
                    Keywords = "ropo propietario email" },
                new OpcionTexto { Seccion = "ROPO y carnet de aplicador", Etiqueta = "Teléfono del propietario",
                    Propiedad = nameof(ContactoDto.Ropo_propietario_telefono), MaxLength = 50,
                    Keywords = "ropo propietario telefono" }
            };
        }

        // ------------------------------ Terceros ------------------------------
        public class TerceroHijas
        {
            /// <summary>
            /// Starts as an empty list so the collection option always has a list to work on. It
            /// holds copies of the article lines, not the row's own objects.
            /// </summary>
            public List<Personas_terceros_articulosDto> Articulos { get; set; } = new List<Personas_terceros_articulosDto>();
        }

        /// <summary>
        /// Passes null as the validator, so no cross-field check runs here; Fk_tercero is only
        /// flagged Obligatorio in the catalog.
        /// </summary>
        public static bool EditarTercero(PersonaFichaTerceroDto fila, string nombrePersona, bool nueva)
        {
            var t = Clonar(fila.Tercero);
            // The article list is cloned as a whole, so edits, additions and removals in the grid
            // touch only the copy until the form is accepted.
            var hijas = new TerceroHijas { Articulos = Clonar(fila.Articulos ?? new List<Personas_terceros_articulosDto>()) };

            var vm = new FichaArbolViewModel(CatalogoTercero(), "PersonaTercero");
            vm.ConfigurarFuentes(new Dictionary<string, object>
            {
                { "", t },
                { FuenteHijas, hijas }
            });
            vm.IrASeccion("Tercero");
            if (!frmFichaModal.Mostrar((nueva ? "Nuevo tercero" : "Tercero") + Sufijo(nombrePersona), vm, null))
                return false;

            fila.Tercero = t;
            // Every article line, including lines just added through NuevaFila, is pointed at the
            // tercero's Id so the lines stay linked to it.
            foreach (var articulo in hijas.Articulos)
                articulo.Fk_personas_terceros = t.Id;
            fila.Articulos = hijas.Articulos;
            // A blank Fk_tercero leaves the display name null instead of calling GetNombrePersona.
            fila.Nombre_tercero = string.IsNullOrWhiteSpace(t.Fk_tercero) ? null : OAS.GetNombrePersona(t.Fk_tercero);
            return true;
        }

        /// <summary>
        /// ObtenerFilas casts its source to TerceroHijas, so the Articulos option only works with
        /// the holder registered under FuenteHijas; any other object throws InvalidCastException.
        /// NuevaFila creates each line with a fresh Guid, an empty article code and today's date as
        /// the alta date.
        /// </summary>
        private static List<OpcionFicha> CatalogoTercero()
        {
            return new List<OpcionFicha>
            {
                new OpcionPersona { Seccion = "Tercero", Etiqueta = "Persona (tercero)",
                    Propiedad = nameof(Personas_tercerosDto.Fk_tercero), TipoPersona = Globales.TipoPersona.Terceros,
                    Obligatorio = true, Keywords = "tercero persona codigo" },
                new OpcionFecha { Seccion = "Tercero", Etiqueta = "Fecha de alta",
                    Propiedad = nameof(Personas_tercerosDto.Fecha_alta), Keywords = "fecha alta" },
                new OpcionFecha { Seccion = "Tercero", Etiqueta = "Fecha de baja",
                    Propiedad = nameof(Personas_tercerosDto.Fecha_baja), Keywords = "fecha baja" },
                new OpcionTexto { Seccion = "Tercero", Etiqueta = "Motivo",
                    Propiedad = nameof(Personas_tercerosDto.Motivo), MaxLength = 200,
                    Keywords = "motivo" },
                new OpcionTexto { Seccion = "Tercero", Etiqueta = "Notas",
                    Propiedad = nameof(Personas_tercerosDto.Notas), Multilinea = true, MaxLength = 4000,
                    Keywords = "notas" },
                new OpcionColeccion { Seccion = "Artículos", Etiqueta = "Artículos que puede retirar el tercero",
                    Propiedad = "Articulos", Fuente = FuenteHijas, Keywords = "articulos cantidad alta baja", AltoLista = 200,
                    Columnas = new List<ColumnaColeccion>
                    {
                        new ColumnaColeccion { Propiedad = nameof(Personas_terceros_articulosDto.Fk_articulo), Etiqueta = "Código de artículo", Ancho = 160 },
                        new ColumnaColeccion { Propiedad = nameof(Personas_terceros_articulosDto.Cantidad), Etiqueta = "Cantidad", Ancho = 90, Tipo = TipoColumnaColeccion.Numero },
                        new ColumnaColeccion { Propiedad = nameof(Personas_terceros_articulosDto.Fecha_alta), Etiqueta = "Alta", Ancho = 100, Tipo = TipoColumnaColeccion.Fecha },
                        new ColumnaColeccion { Propiedad = nameof(Personas_terceros_articulosDto.Fecha_baja), Etiqueta = "Baja", Ancho = 100, Tipo = TipoColumnaColeccion.Fecha }
                    },
                    ObtenerFilas = f => ((TerceroHijas)f).Articulos,
                    NuevaFila = f => new Personas_terceros_articulosDto { Id = Guid.NewGuid(), Fk_articulo = "", Fecha_alta = DateTime.Today } }
            };
        }

        private static T Clonar<T>(T objeto)
        {
            // Makes a deep copy by serializing to JSON and back with Newtonsoft, so only what the
            // serializer writes survives the copy. A null input gives default(T). It is used both
            // for single DTOs and for the article list.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objeto));
        }

        private static IEnumerable<string> Partir(string texto)
        {
            // Treats null as empty. RemoveEmptyEntries drops the "" between adjacent separators,
            // and the trim plus the length filter also drops whitespace-only entries, so " 3; ;5 "
            // gives "3" and "5".
            return (texto ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0);
        }

        private static string Sufijo(string nombrePersona)
        {
            // Appends " · " and the person's name to window titles, or nothing when the name is
            // blank.
            return string.IsNullOrWhiteSpace(nombrePersona) ? "" : " · " + nombrePersona;
        }

        private static void Poner(FichaArbolViewModel vm, string propiedad, object valor)
        {
            // Writes a value through the option bound to the given property. A null vm, or a
            // property with no option in the catalog, is ignored without error.
            var opcion = vm?.BuscarOpcion(propiedad);
            if (opcion != null) opcion.Valor = valor;
        }
    }
}
