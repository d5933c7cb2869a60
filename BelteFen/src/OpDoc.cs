/*
 * Extends the OpDto order with its child collections (components, planned and real component lots,
 * closures, operations with their components, operators and log, loaded lots and pallets) plus
 * flags and derived display values. Collection setters go through the inherited SetField and
 * replace a null argument with a fresh empty collection. The constructor listens to the object's
 * own PropertyChanged so that changes to Estado, Cantidad or Cantidad_real, or to the sales-order
 * series, number or line, re-raise notifications for the computed EstadoDescripcion,
 * Cantidad_pendiente and SeriePedidoNumeroLinea. LotesDe, LotesRealesDe and LotesRealesDelCierre
 * filter the flat lot collections by component Id or by closure Id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class OpDoc : OpDto
    {
        /// <summary>
        /// Every collection starts empty and never holds null, so the lot filters at the end can
        /// enumerate without checks.
        /// </summary>
        private ObservableCollection<Op_ComponentesDto> _Op_Componentes = new();
        public ObservableCollection<Op_ComponentesDto> Op_Componentes
        {
            get => _Op_Componentes;
            set => SetField(ref _Op_Componentes, value ?? new ObservableCollection<Op_ComponentesDto>());
        }

        /// <summary>
        /// Planned lots are kept flat and point to their component through Fk_op_componentes.
        /// LotesDe selects them instead of nesting lots under components.
        /// </summary>
        private ObservableCollection<Op_componentes_lotesDto> _Op_componentes_lotes = new();
        public ObservableCollection<Op_componentes_lotesDto> Op_componentes_lotes
        {
            get => _Op_componentes_lotes;
            set => SetField(ref _Op_componentes_lotes, value ?? new ObservableCollection<Op_componentes_lotesDto>());
        }

        /// <summary>
        /// Real lots carry both Fk_op_componentes and Fk_cierre, so this one list is filtered by
        /// component in LotesRealesDe and by closure in LotesRealesDelCierre.
        /// </summary>
        private ObservableCollection<Op_componentes_lotes_realDto> _Op_componentes_lotes_real = new();
        public ObservableCollection<Op_componentes_lotes_realDto> Op_componentes_lotes_real
        {
            get => _Op_componentes_lotes_real;
            set => SetField(ref _Op_componentes_lotes_real, value ?? new ObservableCollection<Op_componentes_lotes_realDto>());
        }

        /// <summary>
        /// Doc_Calidad has no default, and its setter passes null through unchanged, unlike the
        /// collections.
        /// </summary>
        private Doc_CalidadDto _Doc_Calidad;
        public Doc_CalidadDto Doc_Calidad
        {
            get => _Doc_Calidad;
            set => SetField(ref _Doc_Calidad, value);
        }

        private ObservableCollection<Op_cierresDto> _Op_cierres = new();
        public ObservableCollection<Op_cierresDto> Op_cierres
        {
            get => _Op_cierres;
            set => SetField(ref _Op_cierres, value ?? new ObservableCollection<Op_cierresDto>());
        }

        private Guid _Aux_Id_Cierre;
        public Guid Aux_Id_Cierre
        {
            get => _Aux_Id_Cierre;
            set => SetField(ref _Aux_Id_Cierre, value);
        }

        private bool _Aux_Cierre_Definitivo;
        public bool Aux_Cierre_Definitivo
        {
            get => _Aux_Cierre_Definitivo;
            set => SetField(ref _Aux_Cierre_Definitivo, value);
        }

        private ObservableCollection<Op_operacionesDto> _Op_operaciones = new();
        public ObservableCollection<Op_operacionesDto> Op_operaciones
        {
            get => _Op_operaciones;
            set => SetField(ref _Op_operaciones, value ?? new ObservableCollection<Op_operacionesDto>());
        }

        private ObservableCollection<Op_operaciones_compDto> _Op_operaciones_comp = new();
        public ObservableCollection<Op_operaciones_compDto> Op_operaciones_comp
        {
            get => _Op_operaciones_comp;
            set => SetField(ref _Op_operaciones_comp, value ?? new ObservableCollection<Op_operaciones_compDto>());
        }

        private ObservableCollection<Op_operaciones_operariosDto> _Op_operaciones_operarios = new();
        public ObservableCollection<Op_operaciones_operariosDto> Op_operaciones_operarios
        {
            get => _Op_operaciones_operarios;
            set => SetField(ref _Op_operaciones_operarios, value ?? new ObservableCollection<Op_operaciones_operariosDto>());
        }

        private ObservableCollection<Op_operaciones_registroDto> _Op_operaciones_registro = new();
        public ObservableCollection<Op_operaciones_registroDto> Op_operaciones_registro
        {
            get => _Op_operaciones_registro;
            set => SetField(ref _Op_operaciones_registro, value ?? new ObservableCollection<Op_operaciones_registroDto>());
        }

        private ObservableCollection<Op_lotes_cargadosDto> _ListaLotesCargados = new ObservableCollection<Op_lotes_cargadosDto>();
        public ObservableCollection<Op_lotes_cargadosDto> ListaLotesCargados
        {
            get => _ListaLotesCargados;
            set => SetField(ref _ListaLotesCargados, value ?? new ObservableCollection<Op_lotes_cargadosDto>());
        }

        private ObservableCollection<PaletsDto> _ListaPalets = new ObservableCollection<PaletsDto>();
        public ObservableCollection<PaletsDto> ListaPalets
        {
            get => _ListaPalets;
            set => SetField(ref _ListaPalets, value ?? new ObservableCollection<PaletsDto>());
        }

        private string _Ped_venta_Observaciones_internas;
        public string Ped_venta_Observaciones_internas
        {
            get => _Ped_venta_Observaciones_internas;
            set => SetField(ref _Ped_venta_Observaciones_internas, value);
        }
        private decimal? _Aux_unidades_bulto;
        public decimal? Aux_unidades_bulto
        {
            get => _Aux_unidades_bulto;
            set => SetField(ref _Aux_unidades_bulto, value);
        }

        private decimal? _Aux_bultos_palet;
        public decimal? Aux_bultos_palet
        {
            get => _Aux_bultos_palet;
            set => SetField(ref _Aux_bultos_palet, value);
        }

        private int? _Aux_centro_habitual;
        public int? Aux_centro_habitual
        {
            get => _Aux_centro_habitual;
            set => SetField(ref _Aux_centro_habitual, value);
        }

        /// <summary>
        /// Excluded from JSON but still raising notifications, so it exists only in memory on the
        /// side that assigns it.
        /// </summary>
        private ArticulosDto _Articulo;
        [JsonIgnore]
        public ArticulosDto Articulo
        {
            get => _Articulo;
            set => SetField(ref _Articulo, value);
        }

        private bool _EsNueva;
        /// <summary>Marca en servidor: la OP se recibió exactamente con Operacion=1 (Nuevo). No se persiste; no se serializa.</summary>
        [JsonIgnore]
        public bool EsNueva
        {
            get => _EsNueva;
            set => SetField(ref _EsNueva, value);
        }

        /// <summary>Ficha técnica del artículo asociada a la OP (solo en lectura, no se guarda en la tabla Op).</summary>
        [JsonIgnore]
        public FichaTecnicaOpDto FichaTecnica { get; set; }

        /// <summary>
        /// Composed on every read from the three Ped_venta_* values. For example, serie "A", numero
        /// 12 and linea 3 give "A-12 Linea 3". Null parts interpolate as empty, giving "- Linea "
        /// when all three are unset.
        /// </summary>
        public string SeriePedidoNumeroLinea => $"{Ped_venta_serie}-{Ped_venta_numero} Linea {Ped_venta_linea}";

        /// <summary>
        /// Cantidad minus Cantidad_real, with a missing real quantity counted as 0. For example,
        /// 100 with a real quantity of 30 gives 70, and 100 with null gives 100. The result goes
        /// negative when the real quantity exceeds Cantidad.
        /// </summary>
        [JsonIgnore]
        public decimal Cantidad_pendiente => Cantidad - (Cantidad_real ?? 0);

        /// <summary>
        /// Lets a caller force the label notification outside the automatic path set up in the
        /// constructor.
        /// </summary>
        public void RefrescaSeriePedidoNumeroLinea() => OnPropertyChanged(nameof(SeriePedidoNumeroLinea));

        /// <summary>
        /// Maps Estado codes 0 to 4 to labels. Any other value, including null if Estado is
        /// nullable, reaches the discard and yields an empty string.
        /// </summary>
        public string EstadoDescripcion =>
            Estado switch
            {
                0 => "PROPUESTA",
                1 => "LANZADA",
                2 => "CERRADA PARCIAL",
                3 => "CERRADA",
                4 => "ANULADA",
                _ => ""
            };

        // Solo en el front (MVU). Por norma inicial true; si algún día hay bloqueos,
        // ahí se aplica la condición y se mostrará el botón deshabilitado.
        [JsonIgnore]
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// The three computed properties have no setters, so the constructor subscribes to the
        /// object's own PropertyChanged to notify for them. For example, setting Cantidad_real also
        /// notifies Cantidad_pendiente.
        /// </summary>
        public OpDoc()
        {
            PropertyChanged += (s, e) =>
            {
                // The handler does not loop: the re-raised names match none of the tested inputs,
                // so each input change adds exactly one extra notification.
                if (e.PropertyName == nameof(Estado)) OnPropertyChanged(nameof(EstadoDescripcion));
                else if (e.PropertyName == nameof(Cantidad) || e.PropertyName == nameof(Cantidad_real))
                    OnPropertyChanged(nameof(Cantidad_pendiente));
                else if (e.PropertyName == nameof(Ped_venta_serie) || e.PropertyName == nameof(Ped_venta_numero) || e.PropertyName == nameof(Ped_venta_linea))
                    OnPropertyChanged(nameof(SeriePedidoNumeroLinea));
            };
        }

        /// <summary>
        /// The filter is lazy, so it reflects the collection at enumeration time. A null componente
        /// throws once the filter reaches an element.
        /// </summary>
        public IEnumerable<Op_componentes_lotesDto> LotesDe(Op_ComponentesDto componente) =>
            Op_componentes_lotes.Where(x => x.Fk_op_componentes == componente.Id);

        /// <summary>
        /// Same lazy filter over the real lots. A component with no real lots yields an empty
        /// sequence, not null.
        /// </summary>
        public IEnumerable<Op_componentes_lotes_realDto> LotesRealesDe(Op_ComponentesDto componente) =>
            Op_componentes_lotes_real.Where(x => x.Fk_op_componentes == componente.Id);

        /// <summary>
        /// Selects the real lots recorded against one closure by Fk_cierre, regardless of
        /// component.
        /// </summary>
        public IEnumerable<Op_componentes_lotes_realDto> LotesRealesDelCierre(Guid idCierre) =>
            Op_componentes_lotes_real.Where(x => x.Fk_cierre == idCierre);
    }
}
