/*
 * Covers two DocModel paths. The first is pasting lines: PortapapelesLineas.Copia stores copies of
 * the lines. The copies from Lineas() then each get a new identity and lose their link to an
 * associated document and their cancelled quantities. Last, RemapeaKits uses a map from old to new
 * line numbers to fix the links between components and kits. The second path is CopyEntityToDoc,
 * which turns an entity document into the DocDto sent to the server. The last test covers dirty
 * tracking, using TakeSnapshot and IsDirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// El motor de documentos (BelteFen.DocModel): el pegado de líneas copiadas en el portapapeles
    /// y la copia de un documento con entidades al DocDto que se envía al servidor.
    /// </summary>
    public class DocModelTests
    {
        [Fact]
        public void Las_lineas_pegadas_son_copias_con_identidad_nueva_sin_anulaciones_y_con_su_kit_remapeado()
        {
            var kit = new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "PV", Numero = 3, Linea = 5, Fk_articulo = "K1", Fk_articulo_kit = "K1", Linea_kit = 5, Cantidad = 2m };
            var componente = new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "PV", Numero = 3, Linea = 6, Fk_articulo = "H1", Fk_articulo_kit = "K1", Linea_kit = 5, Cantidad = 4m,
                Cantidad_anulada = 1m, Anular_restante = true, Id_doc_asociado = Guid.NewGuid(), Serie_doc_asociado = "PR" };
            componente.Docs_repartos.Add(new Doc_repartosDto { id = Guid.NewGuid(), fk_linea = componente.Id, fk_codigo_reparto = 7, importe = 10m });

            PortapapelesLineas.Copia(new[] { kit, componente }, TipoDoc.Pedidos_venta);
            componente.Cantidad = 99m;                                  // Lo copiado no sigue al origen.
            List<Doc_lineasDto> pegadas = PortapapelesLineas.Lineas();

            // Old line number → new one, filled in paste order: 5 → 20 and 6 → 21.
            var porNumero = new Dictionary<short, short>();
            short siguiente = 20;
            foreach (Doc_lineasDto lin in pegadas)
            {
                porNumero[lin.Linea] = siguiente;
                // Besides the series, number and line, the new identity includes a new Id, and the
                // cost split's fk_linea follows it.
                DocModel.DaIdentidadNueva(lin, "AV", 8, siguiente++);
                DocModel.QuitaDocumentoAsociado(lin);
                DocModel.QuitaCantidadesAnuladas(lin);
            }
            // This must run after the loop, once the map holds every pasted line, so that
            // component 6 can find its kit's new number, 20.
            DocModel.RemapeaKits(pegadas, porNumero);

            Doc_lineasDto c = pegadas.Single(l => l.Fk_articulo == "H1");
            Assert.Equal(4m, c.Cantidad);
            Assert.Equal(("AV", 8L, (short)21, (short?)20), (c.Serie, c.Numero, c.Linea, c.Linea_kit));
            Assert.NotEqual(componente.Id, c.Id);
            Assert.Equal(c.Id, c.Docs_repartos.Single().fk_linea);
            Assert.Null(c.Cantidad_anulada);
            Assert.False(c.Anular_restante);
            Assert.Null(c.Id_doc_asociado);
            Assert.True(componente.Anular_restante);                    // El original no se toca.
            Assert.Equal((short?)5, componente.Linea_kit);
        }

        [Fact]
        public void Un_componente_cuyo_kit_no_se_pega_queda_como_linea_suelta()
        {
            var componente = new Doc_lineasDto { Linea = 6, Fk_articulo = "H1", Fk_articulo_kit = "K1", Linea_kit = 5 };

            DocModel.RemapeaKits(new[] { componente }, new Dictionary<short, short> { { 6, 1 } });

            // With no new number for its kit, both kit fields are cleared rather than left
            // pointing at a line that is not there.
            Assert.Null(componente.Linea_kit);
            Assert.Null(componente.Fk_articulo_kit);
        }

        [Fact]
        public void El_albaran_con_entidades_pasa_al_documento_con_su_cliente_lineas_lotes_e_ivas_y_sin_las_lineas_borradas()
        {
            var alb = new Alb_venta { Id = Guid.NewGuid(), Serie = "AV", Numero = 4, Codigo_cliente = "C1", Fk_centro = 2 };
            var linea = new Alb_venta_lineas { Id = Guid.NewGuid(), Serie = "AV", Numero = 4, Linea = 1, Fk_articulo = "A1", Cantidad = 30m };
            linea.Alb_venta_lineas_lotes.Add(new Alb_venta_lineas_lotes { Id = Guid.NewGuid(), fk_Id_linea = linea.Id, Lote = "L7", Almacen = "01", Cantidad = 30m });
            alb.Alb_venta_lineas.Add(linea);
            var borrada = new Alb_venta_lineas { Id = Guid.NewGuid(), Serie = "AV", Numero = 4, Linea = 2, Fk_articulo = "A2" };
            alb.Alb_venta_lineas.Add(borrada);
            // The line is marked deleted after it is added to the document, and CopyEntityToDoc
            // leaves it out.
            borrada.MarkAsDeleted();
            alb.Alb_venta_ivas.Add(new Alb_venta_ivas { Id = Guid.NewGuid(), Serie = "AV", Numero = 4, Codigo_iva = 3 });

            var modelo = new DocModel();
            modelo.CopyEntityToDoc(alb);

            DocDto doc = modelo.doc;
            Assert.Equal((TipoDoc.Albaranes_venta, "AV", 4L, "C1", 2), (doc.Tipo, doc.Serie, doc.Numero, doc.Codigo_persona, doc.Fk_centro));
            Assert.False(doc.MODIFICACION);                             // Alta: la entidad es nueva.
            Doc_lineasDto l = doc.Docs_lineas.Single();
            // The line keeps its Id in the DocDto, so the server can match it to the entity line.
            Assert.Equal((linea.Id, "A1", (decimal?)30m), (l.Id, l.Fk_articulo, l.Cantidad));
            Assert.Equal("L7", l.Docs_lineas_lotes.Single().Lote);
            Assert.Equal((short)3, doc.Docs_ivas.Single().Codigo_iva);
        }

        [Fact]
        public void El_documento_queda_pendiente_de_guardar_al_cambiar_una_linea_pero_no_por_una_linea_vacia_que_no_cuenta()
        {
            var modelo = new DocModel();
            modelo.NuevoDoc(TipoDoc.Pedidos_venta, "PV", 1, null);
            var linea = new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "PV", Linea = 1, Fk_articulo = "A1", Cantidad = 3m };
            modelo.doc.Docs_lineas.Add(linea);
            // The snapshot holds the document as it stands now; IsDirty compares against it.
            modelo.TakeSnapshot();

            var vacia = new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "PV", Linea = 2 };
            modelo.doc.Docs_lineas.Add(vacia);
            // Ids passed to IsDirty are ignored, so adding the empty line does not make the
            // document dirty. IdsLineasEnFoto lists only the line that was in the snapshot.
            Assert.False(modelo.IsDirty(new List<Guid> { vacia.Id }));
            Assert.Equal(new[] { linea.Id }, modelo.IdsLineasEnFoto());

            // A change to a line that is in the snapshot does make the document dirty.
            linea.Cantidad = 4m;
            Assert.True(modelo.IsDirty(new List<Guid> { vacia.Id }));
        }
    }
}
