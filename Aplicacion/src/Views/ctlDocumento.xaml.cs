/*
 * Partial WPF user control for a document screen that implements many toolbar, export and signing
 * interfaces. This part declares the OrdenActivo dependency property (default true) and the static
 * field-name tables the control uses: fields that are always included, fields that change line
 * amounts, the smaller set that also changes weights, and editable fields paired with readable
 * labels for undo. It also defines the small record types for a line's earlier state, one undo
 * step and a document picked for navigation.
 */
using BelteFen;
using Aplicacion.Controls.Consulta;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlDocumentoRest.xaml
    /// </summary>
    public partial class ctlDocumentoRest
        : UserControl
        , IProgresoConsulta
        , IFormDatos
        , IFormControlBarraPrincipal
        , IFormControl
        , ILinkFactura
        , IAbono
        , IBotonAnularRestante
        , IBotonDesAnularRestante
        , IDeca
        , IDocumentoConvertible
        , IAñadirDocumento
        , IFirmar
        , IFirmarDigitalmente
        , IActMasiva
        , IMailing
        , IBotonPowerBI
        , IExportarPdftoPath
        , IReportePdfPorEmail
        , IGuardarContinuar
        , IFormLayoutCampos
        , IPuedeCerrarFormulario
        , IMenuAccesosDirectos
    {
        /************ PROPERTY: OrdenActivo ********************/
        public static readonly DependencyProperty OrdenActivoProperty =
            DependencyProperty.Register(nameof(OrdenActivo), typeof(bool), typeof(ctlDocumentoRest),
                new PropertyMetadata(true));

        /// <summary>
        /// Fifteen field names written as plain strings, unlike the nameof-based sets below, so
        /// renaming a property will not cause a compile error here.
        /// </summary>
        private static readonly string[] CamposSiempre = new[]
        {
            "Tipo", "Id", "Serie", "Numero", "Linea", "Fk_linea", "Fecha", "Persona", "Articulo", "Lote",
            "Fk_codigo_reparto", "Fk_centro", "SII_CSV", "Estado_asociado", "Estado_secundario"
        };

        /// <summary>
        /// IgnoreCycles makes System.Text.Json write null for an object already on the current
        /// serialization path instead of throwing, so a line whose children point back to it can
        /// still be snapshotted.
        /// </summary>
        private static readonly JsonSerializerOptions _opcionesFotoLinea = new JsonSerializerOptions
        {
            ReferenceHandler = ReferenceHandler.IgnoreCycles
        };

        // Campos que afectan al cálculo de importes de una línea.
        private static readonly HashSet<string> CamposQueMuevenImportes = new HashSet<string>
        {
            nameof(Doc_lineasDto.Tipo_linea), nameof(Doc_lineasDto.Fk_articulo),
            nameof(Doc_lineasDto.Bultos), nameof(Doc_lineasDto.Cantidad), nameof(Doc_lineasDto.Precio_neto),
            nameof(Doc_lineasDto.Precio_bruto), nameof(Doc_lineasDto.PVP), nameof(Doc_lineasDto.Valor_dto1),
            nameof(Doc_lineasDto.Valor_dto2), nameof(Doc_lineasDto.Tipo_calculo_dto1), nameof(Doc_lineasDto.Tipo_calculo_dto2),
            nameof(Doc_lineasDto.Aplicacion_dto2), nameof(Doc_lineasDto.Importe_dto1), nameof(Doc_lineasDto.Importe_dto2),
            nameof(Doc_lineasDto.Codigo_iva), nameof(Doc_lineasDto.Valor_iva), nameof(Doc_lineasDto.Valor_recargo), nameof(Doc_lineasDto.Valor_irpf)
        };
        // Subconjunto de CamposQueMuevenImportes que, si cambia, mueve además los pesos.
        private static readonly HashSet<string> CamposQueMuevenPesos = new HashSet<string>
        {
            nameof(Doc_lineasDto.Tipo_linea), nameof(Doc_lineasDto.Fk_articulo),
            nameof(Doc_lineasDto.Bultos), nameof(Doc_lineasDto.Cantidad)
        };
        /// <summary>
        /// Static readonly and set to false, so the undo flag stays off for the whole process and
        /// can only change by editing this initializer.
        /// </summary>
        private static readonly bool DeshacerActivo = false;
        // Campos editables del documento que quedan en la pila.
        private static readonly string[][] _camposDeshacer = new[]
        {
            new[] { nameof(Doc_lineasDto.Fk_articulo), "artículo" },
            new[] { nameof(Doc_lineasDto.Tipo_linea), "tipo de línea" },
            new[] { nameof(Doc_lineasDto.Articulo_descripcion), "descripción" },
            new[] { nameof(Doc_lineasDto.Cantidad), "cantidad" },
            new[] { nameof(Doc_lineasDto.Bultos), "bultos" },
            new[] { nameof(Doc_lineasDto.Precio_bruto), "precio" },
            new[] { nameof(Doc_lineasDto.PVP), "PVP" },
            new[] { nameof(Doc_lineasDto.Valor_dto1), "descuento" },
            new[] { nameof(Doc_lineasDto.Valor_dto2), "descuento 2" },
            new[] { nameof(Doc_lineasDto.Codigo_iva), "IVA" },
            new[] { nameof(Doc_lineasDto.Fk_cuenta_contable), "cuenta contable" },
            new[] { nameof(Doc_lineasDto.Observaciones), "texto" },
            new[] { nameof(Doc_lineasDto.Observaciones_internas), "observaciones internas" },
            new[] { nameof(Doc_lineasDto.Docs_lineas_lotes), "lotes" },
            new[] { nameof(Doc_lineasDto.Docs_repartos), "repartos" }
        };
        /// <summary>
        /// FromRgb sets alpha to 255, so this colour is fully opaque.
        /// </summary>
        private static readonly Color _colorDestinoArrastre = Color.FromRgb(0x25, 0x4B, 0x91); // #254B91
        /// <summary>
        /// Uses exact type equality, so a tab whose DTO type derives from T gives false.
        /// </summary>
        private bool PestanaEsDe<T>(Pestana p) where T : class { return DtoDeLaPestana(p) == typeof(T); }
        /// <summary>
        /// Series and number come from the control's current doc, not from the line, so only the
        /// line number tells lines of one document apart. Tuple compares by value, which makes the
        /// key usable in dictionaries and sets.
        /// </summary>
        private Tuple<string, long, short> ClaveLinea(Doc_lineasDto l) { return Tuple.Create(doc.Serie, doc.Numero, l.Linea); }
        // Estado de una línea antes de un cambio: su foto serializada y una copia.
        private sealed class EstadoLinea
        {
            public string Foto;
            public Doc_lineasDto Copia;
        }
        /// <summary>
        /// One undo entry: Linea is the edited line, Antes its state before the edit, and Que the
        /// label of what changed.
        /// </summary>
        private sealed class PasoDeshacer
        {
            public BelteFen.Doc_lineasDto Linea;
            public BelteFen.Doc_lineasDto Antes;
            public string Que;
        }
        #region Navegar a documento seleccionado
        /// <summary>
        /// Total, Centro and Empresa are nullable, so a picked document may lack them.
        /// </summary>
        private class DocElegido
        {
            public string Serie;
            public long Numero;
            public string Persona;
            public string PersonaNombre;
            public decimal? Total;
            public int? Centro;
            public int? Empresa;
            /// <summary>
            /// Copies only Serie, Numero and Persona, plus the caller's serieTipoDoc. For example,
            /// Serie "A", Numero 15 and Persona "C01" become SerieNumero { SerieTipoDoc =
            /// serieTipoDoc, Serie = "A", Numero = 15, CodigoPersona = "C01" }. PersonaNombre,
            /// Total, Centro and Empresa are dropped.
            /// </summary>
            public SerieNumero ComoSerieNumero(string serieTipoDoc)
            {
                return new SerieNumero { SerieTipoDoc = serieTipoDoc, Serie = Serie, Numero = Numero, CodigoPersona = Persona };
            }
        }
        #endregion
    }
}
