using Aplicacion;
using Aplicacion.Mensajes;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Reglas del motor de documentos que usa la pantalla de documentos al editar líneas y cabecera: cambio de artículo en una
    /// línea, componentes de kit, recálculo de tarifa, marca de IVA incluido de la tarifa, líneas pegadas y la huella de validación.
    /// </summary>
    public partial class DocModel
    {
        #region Líneas

        /// <summary>
        /// La línea (ya en el documento) ha cambiado de artículo. Sin <paramref name="conservaDatosLinea"/> se limpian precio,
        /// descuentos y cuenta contable y se vuelven a buscar los del artículo nuevo, como al teclearlo (descripción, bultos, cuenta,
        /// tarifa y descuentos de la persona, IVA, importes y repartos). Con ella la línea conserva su precio, sus descuentos y su
        /// cuenta: solo toma la ficha, la descripción y el IVA del artículo nuevo. Los artículos que no se pueden leer son errores.
        /// </summary>
        public Resultado CambioArticuloEnLineaExistente(Doc_lineasDto linea, bool conservaDatosLinea)
        {
            Resultado r = new Resultado();
            if (linea == null || linea.EsTexto || string.IsNullOrEmpty(linea.Fk_articulo))
            {
                return r;
            }
            if (conservaDatosLinea)
            {
                doc.HidrataLinea(linea, _datos);
                if (linea.ArticuloEty == null)
                {
                    return r.Error(string.Format("No se han podido cargar los datos del artículo \"{0}\".", linea.Fk_articulo));
                }
                linea.Articulo_descripcion = linea.ArticuloEty.Descripcion;
                AplicaCondicionesLadoDocumentoALinea(linea);
                return r;
            }
            // Lo que se vuelve a buscar empieza vacío: si la tarifa o los descuentos no dan nada, no queda lo del artículo anterior.
            linea.Precio_bruto = null;
            linea.Precio_tarifa = null;
            linea.PVP = null;
            linea.Valor_dto1 = null;
            linea.Valor_dto2 = null;
            linea.Descripcion_dto1 = null;
            linea.Descripcion_dto2 = null;
            linea.Fk_cuenta_contable = null;
            foreach (string aviso in doc.AplicarSuceso(new SucesoDocDto { Tipo = TipoSucesoDoc.LineaArticulo, IdLinea = linea.Id }, _datos))
            {
                r.Error(aviso);
            }
            return r;
        }

        /// <summary>
        /// Las líneas de componentes siguen a la línea de su kit. Una línea con artículo kit pasa a cabecera del kit (no inventariable,
        /// Linea_kit su propia línea); sin desglose de kits (<paramref name="explota"/> falso) no lleva componentes y se le quitan los
        /// que tuviera. Con desglose, cada componente de la ficha tiene su línea con las unidades de la ficha por la cantidad del kit:
        /// las que ya están se ajustan, las que faltan se crean (con el precio de tarifa si el kit suma el precio de su desglose, el
        /// precio fijo de la ficha si el kit lo pide o a cero como promoción) y las que ya no son de la ficha se quitan. Devuelve las
        /// líneas de componentes del kit, en el orden de la ficha; vacía si la línea no es un kit.
        /// </summary>
        public List<Doc_lineasDto> SincronizaKit(Doc_lineasDto cabecera, bool explota)
        {
            List<Doc_lineasDto> componentes = new List<Doc_lineasDto>();
            if (cabecera == null || cabecera.EsTexto || cabecera.EsComponenteKit || !EsArticuloKit(cabecera.Fk_articulo))
            {
                return componentes;
            }
            cabecera.Fk_articulo_kit = cabecera.Fk_articulo;
            cabecera.Linea_kit = cabecera.Linea;
            // El kit no se inventaría: lo hacen sus componentes.
            cabecera.No_inventariable = true;
            cabecera.NotificaCambioKit();

            List<Articulos_kitsDto> ficha = ComponentesDeKit(cabecera.Fk_articulo);
            foreach (Doc_lineasDto sobra in ComponentesDe(cabecera)
                .Where(c => !explota || c.Fk_articulo_kit != cabecera.Fk_articulo || !ficha.Any(f => f.Articulo_hijo == c.Fk_articulo)).ToList())
            {
                doc.Docs_lineas.Remove(sobra);
            }
            if (!explota)
            {
                return componentes;
            }

            ArticulosNombreDto articuloKit = OAS.colArticulos.FirstOrDefault(a => a.Codigo == cabecera.Fk_articulo);
            foreach (Articulos_kitsDto componenteFicha in ficha)
            {
                Doc_lineasDto componente = ComponentesDe(cabecera).FirstOrDefault(c => c.Fk_articulo == componenteFicha.Articulo_hijo && !componentes.Contains(c));
                decimal cantidad = componenteFicha.Unidades.GetValueOrDefault() * cabecera.Cantidad.GetValueOrDefault();
                if (componente != null)
                {
                    componente.Cantidad = cantidad;
                    componentes.Add(componente);
                    continue;
                }
                componente = new Doc_lineasDto
                {
                    Id = Guid.NewGuid(),
                    Serie = doc.Serie,
                    Numero = doc.Numero,
                    Linea = (short)(doc.Docs_lineas.Max(l => l.Linea) + 1),
                    Orden = (short)(doc.Docs_lineas.Max(l => l.Orden ?? 0) + 1),
                    Fk_articulo = componenteFicha.Articulo_hijo,
                    Fk_articulo_kit = cabecera.Fk_articulo,
                    Linea_kit = cabecera.Linea,
                    Cantidad = cantidad,
                };
                doc.Docs_lineas.Add(componente);
                // El componente se carga como una línea de artículo: ficha, cuenta, tarifa, IVA, importes y repartos.
                CambioArticuloEnLineaExistente(componente, false);
                if (articuloKit == null || !articuloKit.Precio_suma_desglose)
                {
                    if (articuloKit != null && articuloKit.Precio_kit_es_desglose_fijo.GetValueOrDefault())
                    {
                        componente.Valor_dto1 = 0;
                        componente.Valor_dto2 = 0;
                        componente.Precio_bruto = componente.Precio_neto = componente.PVP = componenteFicha.Precio.GetValueOrDefault();
                    }
                    else
                    {
                        // El precio lo lleva la cabecera del kit: el componente va a cero como promoción.
                        componente.Precio_bruto = componente.Precio_neto = componente.PVP = 0;
                        componente.Promocion = true;
                    }
                    componente.ActualizaImportes(doc.Tarifa_iva_incluido, doc.DivisaPrecios, doc.Dto_pp, doc.Dto_esp, false);
                }
                componentes.Add(componente);
            }
            return componentes;
        }

        /// <summary>
        /// La línea pegada de otro documento (del mismo circuito, compra o venta) toma lo que depende de este documento: las fichas
        /// de los datos de la sesión, el IVA de la persona, la cuenta forzada por la serie de venta, la marca de IVA incluido de la
        /// tarifa y los repartos de la plantilla de su centro y fecha (si la plantilla no da ninguno, conserva los suyos).
        /// </summary>
        public void AplicaDocumentoALineaPegada(Doc_lineasDto linea)
        {
            if (linea == null || linea.EsTexto)
            {
                return;
            }
            linea.Serie = doc.Serie;
            linea.Numero = doc.Numero;
            doc.HidrataLinea(linea, _datos);
            AplicaCondicionesLadoDocumentoALinea(linea);
            linea.Tarifa_iva_incluido = doc.Tarifa_iva_incluido;
            if (!EsCompra(doc.Tipo))
            {
                string cuentaForzada = _datos.GetCuentaForzadaSerieFacVenta(doc.Serie);
                if (!string.IsNullOrEmpty(cuentaForzada))
                {
                    linea.Fk_cuenta_contable = cuentaForzada;
                }
            }
            List<Doc_repartosDto> repartos = CompruebaPlantillaRepartos(linea, doc.Fk_centro, doc.Fecha_hora);
            if (repartos.Count > 0)
            {
                linea.Docs_repartos.Clear();
                foreach (Doc_repartosDto reparto in repartos)
                {
                    linea.Docs_repartos.Add(reparto);
                }
            }
        }

        #endregion

        #region Tarifa

        /// <summary>
        /// Vuelve a poner precio y descuentos de tarifa a todas las líneas de artículo (salvo promociones) con las condiciones de la
        /// cabecera (persona, fecha, tarifa) y rehace sus importes y repartos. Devuelve cuántas líneas ha recalculado: ninguna si el
        /// documento no tiene persona.
        /// </summary>
        public int RecalculaTarifaLineas()
        {
            GetEntitys();
            return doc.RecalculaTarifaLineas(_datos);
        }

        /// <summary>
        /// Con tarifa en el documento, la marca de precios con IVA incluido es la que los parámetros dan a esa tarifa (de compra o de
        /// venta según el documento). Sin tarifa, la marca se queda como esté.
        /// </summary>
        public void AplicaMarcaIvaDeTarifa()
        {
            bool? marca = MarcaIvaDeTarifa(doc.Tarifa, EsCompra(doc.Tipo), OAS.ParametrosGenerales);
            if (marca.HasValue)
            {
                doc.Tarifa_iva_incluido = marca.Value;
            }
        }

        /// <summary>Marca de IVA incluido de la tarifa en los parámetros (TarifaN_iva_incluido o TarifaN_compra_iva_incluido); null sin tarifa.</summary>
        private static bool? MarcaIvaDeTarifa(byte? tarifa, bool compra, ParametrosDto parametros)
        {
            if (parametros == null || tarifa.GetValueOrDefault() == 0)
            {
                return null;
            }
            var propiedad = typeof(ParametrosDto).GetProperty(compra ? $"Tarifa{tarifa}_compra_iva_incluido" : $"Tarifa{tarifa}_iva_incluido");
            return propiedad == null ? (bool?)null : ((bool?)propiedad.GetValue(parametros)).GetValueOrDefault();
        }

        #endregion

        #region Validación

        /// <summary>
        /// Retira la huella de la última validación, que ya no se presentará al guardar, y la devuelve. Sirve para las validaciones
        /// que solo comprueban el documento (p. ej. si aún se puede modificar): el guardado que siga tiene que validar de nuevo.
        /// </summary>
        public string TomaHuellaValidacion()
        {
            string huella = _huella;
            _huella = null;
            return huella;
        }

        #endregion
    }
}
