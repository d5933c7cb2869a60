using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Globales;
using Aplicacion.Model;

namespace Aplicacion
{
    /// <summary>
    /// Listas maestras de la sesión que leen los controles compartidos (Controls) y las fichas en
    /// árbol: cada una se lee del servicio REST al primer uso y se vuelve a leer con Refresh.
    /// </summary>
    public static partial class OAS
    {
        public static readonly ColsDto<V_ProyectosDto> colProyectos =
            new ColsDto<V_ProyectosDto>(() => Uow.V_Proyectos.GetAll());

        /// <summary>Las fincas con sus productores, para buscarlas y describirlas (UCFinca).</summary>
        public static readonly ColsDto<V_FincasProductoresDescripcionesDto> colVFincasProductoresDescripciones =
            new ColsDto<V_FincasProductoresDescripcionesDto>(() => Uow.V_FincasProductoresDescripciones.GetAllView());

        /// <summary>Las opciones de los parámetros de análisis con valor de lista (por Fk_parametro).</summary>
        public static readonly ColsDto<Param_analisis_opcionesDto> colParamAnalisisOpciones =
            new ColsDto<Param_analisis_opcionesDto>(() => Uow.ParamAnalisisOpciones.GetAll());

        /// <summary>Tipos de incidencia (y de resolución) de los tiquets.</summary>
        public static readonly ColsDto<Tipo_incidenciaDto> colTiposIncidencia =
            new ColsDto<Tipo_incidenciaDto>(() => Uow.TipoIncidencia.GetAll());

        // ---- Listas que leen las fichas en árbol de artículos, personas y parámetros ----

        /// <summary>Permisos del usuario por entrada del menú en la empresa en que ha entrado.</summary>
        public static List<App_Us_EmpresasDto> UsuariPermisos =>
            Usuari?.GetAppUsuario("Agrocoop")?.App_Empresas?.FirstOrDefault(e => e.Codigo_empresa == CodigoEmpresa)?.App_Us_Empresas;

        /// <summary>La licencia tiene activo el módulo DeCA con QR.</summary>
        public static bool Modulo_deca_qr_activado => ModulosLicencia.Contains("DECA_QR");

        /// <summary>La licencia tiene activo el módulo de escáner.</summary>
        public static bool Modulo_escaner_activado => ModulosLicencia.Contains("ESCANER");

        /// <summary>El correo de la sesión con que se envían las pruebas de la configuración de correo.</summary>
        public static readonly Aplicacion.Views.Email.EmailSenderV2 emailSenderV2 = new Aplicacion.Views.Email.EmailSenderV2();

        public static readonly ColsDto<UnidadesDto> colUnidades = new ColsDto<UnidadesDto>(() => Uow.Unidades.GetAll());
        public static readonly ColsDto<MarcaDto> colMarcas = new ColsDto<MarcaDto>(() => Uow.Marcas.GetAll());
        public static readonly ColsDto<Denom_origen_variedadDto> colDOVariedad = new ColsDto<Denom_origen_variedadDto>(() => Uow.DenomOrigenVariedad.GetAll());
        public static readonly ColsDto<Libros_colorDto> ColLibrosColor = new ColsDto<Libros_colorDto>(() => Uow.Libros_color.GetAll());
        public static readonly ColsDto<Codigos_arancelariosDto> colCodigosArancelarios = new ColsDto<Codigos_arancelariosDto>(() => Uow.CodigosArancelarios.GetAll());
        public static readonly ColsDto<Articulos_grupos_dtoDto> ColArtGruposDescuento = new ColsDto<Articulos_grupos_dtoDto>(() => Uow.ArticulosGruposDto.GetAll());
        public static readonly ColsDto<Articulos_grupos_comisionesDto> ColArtGruposComisiones = new ColsDto<Articulos_grupos_comisionesDto>(() => Uow.ArticulosGruposComisiones.GetAll());
        public static readonly ColsDto<Personas_grupos_dtoDto> ColPerGruposDescuento = new ColsDto<Personas_grupos_dtoDto>(() => Uow.GruposDtoPersonas.GetAll());
        public static readonly ColsDto<Personas_grupos_comisionesDto> ColPerGruposComisiones = new ColsDto<Personas_grupos_comisionesDto>(() => Uow.PersonasGruposComisiones.GetAll());
        public static readonly ColsDto<Personas_grupos_contablesDto> ColPerGruposContables = new ColsDto<Personas_grupos_contablesDto>(() => Uow.PersonasGruposContables.GetAll());
        public static readonly ColsDto<Personas_tiposDto> colPersonasTipos = new ColsDto<Personas_tiposDto>(() => Uow.Personas_tipos.GetAll());
        public static readonly ColsDto<Tipos_cycDto> ColTiposCyC = new ColsDto<Tipos_cycDto>(() => Uow.TiposCyC.GetAll());
        public static readonly ColsDto<IdiomasDto> colIdioma = new ColsDto<IdiomasDto>(() => Uow.Idiomas.GetAll());
        public static readonly ColsDto<IncotermDto> colIncoterm = new ColsDto<IncotermDto>(() => Uow.Incoterm.GetAll());
        public static readonly ColsDto<PortesDto> colPortes = new ColsDto<PortesDto>(() => Uow.Portes.GetAll());
        public static readonly ColsDto<Series_hojas_cargaDto> colSeriesHojasCarga = new ColsDto<Series_hojas_cargaDto>(() => Uow.SeriesHojasCarga.GetAll());
        public static readonly ColsDto<Tipos_mov_inmovilizadoDto> colTiposMovInmovilizado = new ColsDto<Tipos_mov_inmovilizadoDto>(() => Uow.Tipos_mov_inmovilizado.GetAll());
        public static readonly ColsDto<V_PlantillasCalidadDto> ColPlantillasCalidad = new ColsDto<V_PlantillasCalidadDto>(() => Uow.PlantillasCalidad.GetAllView());

        /// <summary>Perfiles de jornada del control de presencia que son de vacaciones.</summary>
        public static readonly ColsDto<Perfiles_jornadasDto> colPerfilesJornadasCPVacaciones = new ColsDto<Perfiles_jornadasDto>(() =>
            Uow.Perfiles_jornadas.GetControlPresencia().Where(p => p.Tipo_perfil == (byte)Globales.TipoJornada.Vacaciones));

        /// <summary>Las series de pedidos de venta que no están cerradas.</summary>
        public static List<Series_pedidos_ventaDto> colSeriesPedidosVentaActivas =>
            colSeriesPedidosVenta.Where(s => s.Cerrada != true).ToList();

        /// <summary>Las series de albaranes de venta de autoconsumo.</summary>
        public static List<Series_albaranes_ventaDto> colSeriesAlbaranesVentaAutoconsumo =>
            colSeriesAlbaranesVenta.Where(s => s.Autoconsumo == true).ToList();

        /// <summary>Grupos de IVA de personas de las ventas (IVA repercutido).</summary>
        public static List<Ivas_grupos_personasDto> colIvasGruposPersonasExpedidos =>
            colIvasGruposPersonas.Where(g => g.Tipo_iva == (byte)Globales.TipoIvaEnum.Expedido).ToList();

        /// <summary>Grupos de IVA de personas de las compras (IVA soportado).</summary>
        public static List<Ivas_grupos_personasDto> colIvasGruposPersonasSoportado =>
            colIvasGruposPersonas.Where(g => g.Tipo_iva == (byte)Globales.TipoIvaEnum.Soportado).ToList();

        /// <summary>Las tarifas de venta (1 a 10) con la descripción que les dan los parámetros generales.</summary>
        public static List<ColCombo> colTarifasDesc
        {
            get
            {
                var lista = new List<ColCombo>();
                for (byte i = 1; i <= 10; i++)
                {
                    var desc = ParametrosGenerales == null ? null
                        : typeof(ParametrosDto).GetProperty("Desc_tarifa_" + i)?.GetValue(ParametrosGenerales) as string;
                    lista.Add(new ColCombo((byte?)i, TipoClaveColCombo.TByte, string.IsNullOrWhiteSpace(desc) ? "Tarifa " + i : desc));
                }
                return lista;
            }
        }

        /// <summary>Los días de la semana, de lunes (1) a domingo (7), para las listas de días separadas por comas.</summary>
        public static readonly List<ColCombo> ColDiasSemana = new List<ColCombo>
        {
            new ColCombo("1", TipoClaveColCombo.TString, "Lunes"),
            new ColCombo("2", TipoClaveColCombo.TString, "Martes"),
            new ColCombo("3", TipoClaveColCombo.TString, "Miércoles"),
            new ColCombo("4", TipoClaveColCombo.TString, "Jueves"),
            new ColCombo("5", TipoClaveColCombo.TString, "Viernes"),
            new ColCombo("6", TipoClaveColCombo.TString, "Sábado"),
            new ColCombo("7", TipoClaveColCombo.TString, "Domingo"),
        };

        /// <summary>Las horas del día (0 a 23) como byte, con su texto "HH:00".</summary>
        public static readonly List<ColCombo> ColHorarios = Enumerable.Range(0, 24)
            .Select(h => new ColCombo((byte?)(byte)h, TipoClaveColCombo.TByte, h.ToString("00") + ":00", h.ToString("00") + ":00"))
            .ToList();

        /// <summary>El peso bruto del artículo lo calcula su escandallo (parámetro activado y el artículo tiene escandallo), así que no se edita a mano.</summary>
        public static bool PesoBrutoArticuloIsReadOnly(string codigo)
        {
            return ParametrosGenerales?.Calculo_peso_bruto_art_por_escandallo.ToBool() == true
                && Uow.Escandallos.ByArticuloPrincipal(codigo).Any();
        }

        /// <summary>Recalcula en el servidor el peso bruto del artículo con los pesos brutos de su escandallo.</summary>
        public static void Ejecuta_Calculo_peso_bruto_art_por_escandallo(string codigo)
        {
            Uow.OperacionesEspeciales.PesoBrutoDesdeEscandallo(codigo);
        }

        /// <summary>La cuenta contable ya existe en la empresa.</summary>
        public static bool ExisteCuentaContable(string codigo)
        {
            return Uow.Asientos_cuentas_contables.Exist(codigo);
        }

        /// <summary>
        /// Tras guardar un artículo, pone en la lista de artículos de la sesión sus datos tal como
        /// están en el servidor: lo sustituye si ya estaba y lo añade si es nuevo.
        /// </summary>
        public static void AñadeOActualizaDatosArticulo(string codigo)
        {
            var leido = Uow.ArticulosNombre.Get(codigo);
            foreach (var anterior in colArticulos.Where(a => a.Codigo == codigo).ToList())
            {
                colArticulos.Remove(anterior);
            }
            if (leido != null)
            {
                colArticulos.Add(leido);
            }
        }

        /// <summary>La descripción del tipo de incidencia del código, o vacío si no hay ninguno con ese código.</summary>
        public static string GetDescTipoIncidencia(string codigo)
        {
            return colTiposIncidencia.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion ?? string.Empty;
        }
    }
}
