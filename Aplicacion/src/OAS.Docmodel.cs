using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Mensajes;
using BelteFen;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Listas que leen el motor de documentos (BelteFen.DocModel) y los modelos de documentos, y las utilidades de documento que
    /// llaman sus pantallas (ponderación, libros, lote automático de compras y de cosecha, firma digital, Power BI, personas copiadas).
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Componentes de los kits: cada fila es un artículo hijo del kit con sus unidades.</summary>
        public static readonly ColsDto<Articulos_kitsDto> colArticulosKits =
            new ColsDto<Articulos_kitsDto>(() => Uow.ArticulosKits.GetAll());

        /// <summary>
        /// Pide al servicio la ponderación del precio de los movimientos del documento guardado (tipo de serie, serie y número).
        /// Si el servicio da error, sus mensajes quedan en la lista de mensajes y se devuelve falso.
        /// </summary>
        public static bool PonderaPrecioDocumento(SerieNumero documento)
        {
            if (documento == null || string.IsNullOrEmpty(documento.SerieTipoDoc))
            {
                return false;
            }
            ApiResp resp = Uow.Movimientos.PonderarDocumento(documento);
            if (resp == null || !resp.Error)
            {
                return true;
            }
            LogMessageToFile(string.Format("Ponderación del documento {0} {1}/{2}: {3}", documento.SerieTipoDoc, documento.Serie, documento.Numero,
                string.Join(" ", (resp.LiteralList ?? new List<Literal>()).Select(l => l.LiteralMessage))));
            if (resp.LiteralList != null)
            {
                LiteralManager.LiteralList.AddList(resp.LiteralList);
            }
            return false;
        }

        /// <summary>
        /// Paso del documento a los libros de registro. Ninguna parte nombra la operación del servicio que crea el asiento del
        /// libro a partir de un documento: se dice al usuario que no está disponible.
        /// </summary>
        public static void PasarDocumentoALibros(string serieTipoDoc, string serie, long numero, string libro = null)
        {
            Dialogos.Informacion(string.Format("El paso del documento {0} {1}-{2} a libros no está disponible en esta versión.", serieTipoDoc, serie, numero), "Libros");
        }

        /// <summary>
        /// Lote que se propone para la entrada de compra de un artículo: el lote por defecto de compras del artículo, si su selección
        /// de lotes de compras lo pide; el lote automático, si la pide automática y los parámetros tienen los lotes automáticos de
        /// entrada, con el formato de los parámetros (fecha, serie y fecha, serie y número del documento, o el contador del almacén).
        /// El almacén es el habitual del artículo o, sin él, el del centro. Null si no corresponde lote (selección manual o sin datos).
        /// </summary>
        public static LineaLoteGenerica LoteAutomaticoCompras(int centro, string serie, string numero, string articulo, DateTime fecha, decimal? cantidad)
        {
            ArticulosNombreDto art = colArticulos.FirstOrDefault(a => a.Codigo == articulo);
            if (art == null)
            {
                return null;
            }
            string almacen = string.IsNullOrEmpty(art.Almacen_habitual)
                ? colCentros.FirstOrDefault(c => c.Codigo == centro)?.Fk_almacen_habitual
                : art.Almacen_habitual;
            string lote = null;
            switch ((TipoSeleccionLotesComprasEnum?)art.Seleccion_lotes_compras)
            {
                case TipoSeleccionLotesComprasEnum.LotePorDefecto:
                    lote = art.Lote_por_defecto_compras;
                    break;
                case TipoSeleccionLotesComprasEnum.Automatica:
                    if (ParametrosGenerales != null && ParametrosGenerales.Lote_automatico_entradas)
                    {
                        lote = LoteAutomaticoEntrada((FormatoLoteAutomaticoEnum)ParametrosGenerales.Formato_lote_entradas.GetValueOrDefault(), serie, numero, fecha, almacen);
                    }
                    break;
            }
            if (string.IsNullOrEmpty(lote))
            {
                return null;
            }
            return new LineaLoteGenerica
            {
                Centro = centro,
                Articulo = articulo,
                Almacen = almacen,
                Lote = lote,
                Cantidad = cantidad.GetValueOrDefault(),
                FechaLote = fecha,
            };
        }

        /// <summary>
        /// Lote de la línea de un albarán de cosecha, con el formato de lote de los albaranes de cosecha de los parámetros
        /// (independiente del de compras): 20260805, 050826, A/20260805 o A/1234 a partir de la serie, el número y la fecha del
        /// albarán. Con los formatos del almacén (CA003/25, 25CA003) el lote lo propone el servidor con el contador del almacén y
        /// su marca Multilote. Null si no hay propuesta.
        /// </summary>
        public static string LotePorDocumentoFechaCosecha(string serie, string numero, DateTime fecha, string articulo, string almacen)
        {
            byte? formato = ParametrosGenerales?.Formato_lote_entradas_cosecha;
            if (LoteAlmacen.EsFormatoPorAlmacen(formato))
            {
                return Uow.AlbaranesCosecha.ProponerLoteAlmacen(almacen, articulo, fecha, formato)?.Lote;
            }
            return LoteAutomaticoEntrada((FormatoLoteAutomaticoEnum)formato.GetValueOrDefault(), serie, numero, fecha, almacen);
        }

        /// <summary>
        /// Lote automático de entrada con el formato dado: 20260805, 050826, A/20260805, A/1234 o, con los formatos del almacén, el
        /// siguiente número de su contador (CA003/25, 25CA003). Null si el formato del almacén no tiene almacén.
        /// </summary>
        private static string LoteAutomaticoEntrada(FormatoLoteAutomaticoEnum formato, string serie, string numero, DateTime fecha, string almacen)
        {
            switch (formato)
            {
                case FormatoLoteAutomaticoEnum.SerieFecha:
                    return serie + "/" + fecha.ToString("yyyyMMdd");
                case FormatoLoteAutomaticoEnum.SerieNumero:
                    return serie + "/" + numero;
                case FormatoLoteAutomaticoEnum.FechaDDMMAA:
                    return fecha.ToString("ddMMyy");
                case FormatoLoteAutomaticoEnum.AlmacenNumero:
                case FormatoLoteAutomaticoEnum.NumeroAlmacen:
                    AlmacenesDto datosAlmacen = colAlmacenes.FirstOrDefault(a => a.Codigo == almacen);
                    // El contador sube al guardar: se propone el número que le sigue.
                    return datosAlmacen == null ? null : LoteAlmacen.Componer(formato, almacen, datosAlmacen.Ultimo_numero_lote + 1);
                default:
                    return fecha.ToString("yyyyMMdd");
            }
        }

        /// <summary>
        /// Firma del documento con la tableta digital. Ninguna parte tiene la captura de la firma ni la operación que guarda el
        /// documento firmado: el documento no se firma y, con <paramref name="mostrarMensajes"/>, se dice al usuario. Si se pide
        /// imprimir la factura simplificada con sus datos de cabecera, se imprime sin firma. Devuelve la respuesta sin imagen de firma.
        /// </summary>
        public static FirmaDigitalResp FirmaDigitalmenteDocumento(bool mostrarMensajes, string tipoDoc, string serieDoc, long numeroDoc, decimal? totalDoc,
            string fiscalId, string denomSocial, DataSet datosCabecera = null, bool? documentoDefinitivo = null, bool? imprimir = null,
            bool? impresoraAlternativa = null, bool cerrarTransactionScope = false, string nombreImpresora = null)
        {
            if (mostrarMensajes)
            {
                Dialogos.Informacion("La firma digital de documentos no está disponible en esta versión.", "Firma digital");
            }
            if (imprimir == true && tipoDoc == "FS" && datosCabecera != null)
            {
                Views.Impresion.DocPrinter.FacturaSimplificada(datosCabecera, impresoraAlternativa.GetValueOrDefault(), false, nombreImpresora ?? "");
            }
            return new FirmaDigitalResp();
        }

        /// <summary>
        /// Prepara la carpeta Temp de la aplicación, donde las pantallas dejan los libros de Excel que leen las plantillas de Power BI.
        /// </summary>
        public static void CrearExelTmpGenericos()
        {
            Directory.CreateDirectory(Path.Combine(Funciones.PathAplicacion(), "Temp"));
        }

        /// <summary>
        /// Deja en el portapapeles las personas (una por renglón: código y nombre separados por tabulador) para pegarlas en el filtro
        /// de personas de otra pantalla.
        /// </summary>
        public static void CopiaListPersonasMemoria(List<V_PersonasNombreDto> personas)
        {
            if (personas == null || personas.Count == 0)
            {
                return;
            }
            System.Windows.Clipboard.SetText(string.Join(Environment.NewLine, personas.Select(p => p.Codigo + "\t" + p.NombreCompleto)));
        }
    }
}
