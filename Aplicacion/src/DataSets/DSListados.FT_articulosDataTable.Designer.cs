using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace Aplicacion.DataSets
{
    public partial class DSListados
    {
        public partial class FT_articulosDataTable : DataTable, IEnumerable
        {
            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn Fk_centro_habitualColumn
            {
                get { return columnFk_centro_habitual; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn Aux1Column
            {
                get { return columnAux1; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn Aux2Column
            {
                get { return columnAux2; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn Fk_articulo_bozalColumn
            {
                get { return columnFk_articulo_bozal; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn BozalColumn
            {
                get { return columnBozal; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn configuracion_paletColumn
            {
                get { return columnconfiguracion_palet; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FT_articulosRow this[int index]
            {
                get { return (FT_articulosRow)Rows[index]; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FT_articulosRowChangeEventHandler FT_articulosRowChanging;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FT_articulosRowChangeEventHandler FT_articulosRowChanged;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FT_articulosRowChangeEventHandler FT_articulosRowDeleting;

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FT_articulosRowChangeEventHandler FT_articulosRowDeleted;

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddFT_articulosRow(FT_articulosRow row)
            {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FT_articulosRow AddFT_articulosRow(string Codigo_FT, string Fk_articulo, short Fk_DO, string Fk_articulo_envase, string Fk_articulo_tapon, string Fk_articulo_etiqueta, string Fk_articulo_palet, string Fk_articulo_capsula, string Fk_articulo_contra, string Fk_articulo_caja, string Fk_articulo_malla, string Fk_articulo_separador, string Descripcion_etiqueta, string Descripcion_contra, string Etiqueta_caja, string Descripcion_caja, bool Sello_DO, bool Fecha_collita_marca, bool Lote_marca, bool Fecha_envase_marca, bool Fecha_juliana_marca, bool Fecha_caducidad_marca, string Fk_lote_com_on, string Fk_fecha_collita_com_on, string Fk_fecha_envase_com_on, string Fk_fecha_juliana_com_on, string Fk_fecha_caducidad_com_on, short Cajas_piso, short Cajas_palet, short Pisos_palet, string Prevision_mensual, string Estacionalidad, string Info_relevante_comercial, byte Status, DateTime Fecha_definitiva, DateTime Fecha_alta, DateTime Fecha_baja, short Edicion, string Observaciones_CustServ, string Descripcion, string Clientes, bool Articulo_continuidad, string Info_relevante_produccion, string Lote_com_on_desc, string Fecha_collita_com_on_desc, string Fecha_envase_com_on_desc, string Fecha_juliana_com_on_desc, string Fecha_caducidad_com_on_desc, string Fk_FT_descripcion, double Altura_caja, double Longitud_caja, double Anchura_caja, double Peso_bruto_caja, double Altura_palet, double Longitud_palet, double Anchura_palet, double Peso_bruto_palet, double Cantidad_por_bulto, bool Malla, bool Separador, string Observaciones_nueva_presentacion, bool Ok_nueva_presentacion, string Fk_GTIN13, string Fk_GTIN14, string Fk_cliente, bool Capsula, bool Etiqueta, bool Contra, int Dias_caducidad, int Dias_consumo_preferente, int Fk_centro_habitual, string Aux1, string Aux2, string Fk_articulo_bozal, bool Bozal, string configuracion_palet)
            {
                FT_articulosRow newRow = (FT_articulosRow)NewRow();
                newRow.ItemArray = new object[]
                {
                    Codigo_FT, Fk_articulo, Fk_DO, Fk_articulo_envase, Fk_articulo_tapon, Fk_articulo_etiqueta,
                    Fk_articulo_palet, Fk_articulo_capsula, Fk_articulo_contra, Fk_articulo_caja, Fk_articulo_malla,
                    Fk_articulo_separador, Descripcion_etiqueta, Descripcion_contra, Etiqueta_caja, Descripcion_caja,
                    Sello_DO, Fecha_collita_marca, Lote_marca, Fecha_envase_marca, Fecha_juliana_marca,
                    Fecha_caducidad_marca, Fk_lote_com_on, Fk_fecha_collita_com_on, Fk_fecha_envase_com_on,
                    Fk_fecha_juliana_com_on, Fk_fecha_caducidad_com_on, Cajas_piso, Cajas_palet, Pisos_palet,
                    Prevision_mensual, Estacionalidad, Info_relevante_comercial, Status, Fecha_definitiva, Fecha_alta,
                    Fecha_baja, Edicion, Observaciones_CustServ, Descripcion, Clientes, Articulo_continuidad,
                    Info_relevante_produccion, Lote_com_on_desc, Fecha_collita_com_on_desc, Fecha_envase_com_on_desc,
                    Fecha_juliana_com_on_desc, Fecha_caducidad_com_on_desc, Fk_FT_descripcion, Altura_caja,
                    Longitud_caja, Anchura_caja, Peso_bruto_caja, Altura_palet, Longitud_palet, Anchura_palet,
                    Peso_bruto_palet, Cantidad_por_bulto, Malla, Separador, Observaciones_nueva_presentacion,
                    Ok_nueva_presentacion, Fk_GTIN13, Fk_GTIN14, Fk_cliente, Capsula, Etiqueta, Contra,
                    Dias_caducidad, Dias_consumo_preferente, Fk_centro_habitual, Aux1, Aux2, Fk_articulo_bozal,
                    Bozal, configuracion_palet
                };
                Rows.Add(newRow);
                return newRow;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override DataTable Clone()
            {
                FT_articulosDataTable copia = (FT_articulosDataTable)base.Clone();
                copia.InitVars();
                return copia;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new FT_articulosDataTable();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars()
            {
                columnCodigo_FT = Columns["Codigo_FT"];
                columnFk_articulo = Columns["Fk_articulo"];
                columnFk_DO = Columns["Fk_DO"];
                columnFk_articulo_envase = Columns["Fk_articulo_envase"];
                columnFk_articulo_tapon = Columns["Fk_articulo_tapon"];
                columnFk_articulo_etiqueta = Columns["Fk_articulo_etiqueta"];
                columnFk_articulo_palet = Columns["Fk_articulo_palet"];
                columnFk_articulo_capsula = Columns["Fk_articulo_capsula"];
                columnFk_articulo_contra = Columns["Fk_articulo_contra"];
                columnFk_articulo_caja = Columns["Fk_articulo_caja"];
                columnFk_articulo_malla = Columns["Fk_articulo_malla"];
                columnFk_articulo_separador = Columns["Fk_articulo_separador"];
                columnDescripcion_etiqueta = Columns["Descripcion_etiqueta"];
                columnDescripcion_contra = Columns["Descripcion_contra"];
                columnEtiqueta_caja = Columns["Etiqueta_caja"];
                columnDescripcion_caja = Columns["Descripcion_caja"];
                columnSello_DO = Columns["Sello_DO"];
                columnFecha_collita_marca = Columns["Fecha_collita_marca"];
                columnLote_marca = Columns["Lote_marca"];
                columnFecha_envase_marca = Columns["Fecha_envase_marca"];
                columnFecha_juliana_marca = Columns["Fecha_juliana_marca"];
                columnFecha_caducidad_marca = Columns["Fecha_caducidad_marca"];
                columnFk_lote_com_on = Columns["Fk_lote_com_on"];
                columnFk_fecha_collita_com_on = Columns["Fk_fecha_collita_com_on"];
                columnFk_fecha_envase_com_on = Columns["Fk_fecha_envase_com_on"];
                columnFk_fecha_juliana_com_on = Columns["Fk_fecha_juliana_com_on"];
                columnFk_fecha_caducidad_com_on = Columns["Fk_fecha_caducidad_com_on"];
                columnCajas_piso = Columns["Cajas_piso"];
                columnCajas_palet = Columns["Cajas_palet"];
                columnPisos_palet = Columns["Pisos_palet"];
                columnPrevision_mensual = Columns["Prevision_mensual"];
                columnEstacionalidad = Columns["Estacionalidad"];
                columnInfo_relevante_comercial = Columns["Info_relevante_comercial"];
                columnStatus = Columns["Status"];
                columnFecha_definitiva = Columns["Fecha_definitiva"];
                columnFecha_alta = Columns["Fecha_alta"];
                columnFecha_baja = Columns["Fecha_baja"];
                columnEdicion = Columns["Edicion"];
                columnObservaciones_CustServ = Columns["Observaciones_CustServ"];
                columnDescripcion = Columns["Descripcion"];
                columnClientes = Columns["Clientes"];
                columnArticulo_continuidad = Columns["Articulo_continuidad"];
                columnInfo_relevante_produccion = Columns["Info_relevante_produccion"];
                columnLote_com_on_desc = Columns["Lote_com_on_desc"];
                columnFecha_collita_com_on_desc = Columns["Fecha_collita_com_on_desc"];
                columnFecha_envase_com_on_desc = Columns["Fecha_envase_com_on_desc"];
                columnFecha_juliana_com_on_desc = Columns["Fecha_juliana_com_on_desc"];
                columnFecha_caducidad_com_on_desc = Columns["Fecha_caducidad_com_on_desc"];
                columnFk_FT_descripcion = Columns["Fk_FT_descripcion"];
                columnAltura_caja = Columns["Altura_caja"];
                columnLongitud_caja = Columns["Longitud_caja"];
                columnAnchura_caja = Columns["Anchura_caja"];
                columnPeso_bruto_caja = Columns["Peso_bruto_caja"];
                columnAltura_palet = Columns["Altura_palet"];
                columnLongitud_palet = Columns["Longitud_palet"];
                columnAnchura_palet = Columns["Anchura_palet"];
                columnPeso_bruto_palet = Columns["Peso_bruto_palet"];
                columnCantidad_por_bulto = Columns["Cantidad_por_bulto"];
                columnMalla = Columns["Malla"];
                columnSeparador = Columns["Separador"];
                columnObservaciones_nueva_presentacion = Columns["Observaciones_nueva_presentacion"];
                columnOk_nueva_presentacion = Columns["Ok_nueva_presentacion"];
                columnFk_GTIN13 = Columns["Fk_GTIN13"];
                columnFk_GTIN14 = Columns["Fk_GTIN14"];
                columnFk_cliente = Columns["Fk_cliente"];
                columnCapsula = Columns["Capsula"];
                columnEtiqueta = Columns["Etiqueta"];
                columnContra = Columns["Contra"];
                columnDias_caducidad = Columns["Dias_caducidad"];
                columnDias_consumo_preferente = Columns["Dias_consumo_preferente"];
                columnFk_centro_habitual = Columns["Fk_centro_habitual"];
                columnAux1 = Columns["Aux1"];
                columnAux2 = Columns["Aux2"];
                columnFk_articulo_bozal = Columns["Fk_articulo_bozal"];
                columnBozal = Columns["Bozal"];
                columnconfiguracion_palet = Columns["configuracion_palet"];
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                columnCodigo_FT = NuevaColumna("Codigo_FT", typeof(string));
                columnFk_articulo = NuevaColumna("Fk_articulo", typeof(string));
                columnFk_DO = NuevaColumna("Fk_DO", typeof(short));
                columnFk_articulo_envase = NuevaColumna("Fk_articulo_envase", typeof(string));
                columnFk_articulo_tapon = NuevaColumna("Fk_articulo_tapon", typeof(string));
                columnFk_articulo_etiqueta = NuevaColumna("Fk_articulo_etiqueta", typeof(string));
                columnFk_articulo_palet = NuevaColumna("Fk_articulo_palet", typeof(string));
                columnFk_articulo_capsula = NuevaColumna("Fk_articulo_capsula", typeof(string));
                columnFk_articulo_contra = NuevaColumna("Fk_articulo_contra", typeof(string));
                columnFk_articulo_caja = NuevaColumna("Fk_articulo_caja", typeof(string));
                columnFk_articulo_malla = NuevaColumna("Fk_articulo_malla", typeof(string));
                columnFk_articulo_separador = NuevaColumna("Fk_articulo_separador", typeof(string));
                columnDescripcion_etiqueta = NuevaColumna("Descripcion_etiqueta", typeof(string));
                columnDescripcion_contra = NuevaColumna("Descripcion_contra", typeof(string));
                columnEtiqueta_caja = NuevaColumna("Etiqueta_caja", typeof(string));
                columnDescripcion_caja = NuevaColumna("Descripcion_caja", typeof(string));
                columnSello_DO = NuevaColumna("Sello_DO", typeof(bool));
                columnFecha_collita_marca = NuevaColumna("Fecha_collita_marca", typeof(bool));
                columnLote_marca = NuevaColumna("Lote_marca", typeof(bool));
                columnFecha_envase_marca = NuevaColumna("Fecha_envase_marca", typeof(bool));
                columnFecha_juliana_marca = NuevaColumna("Fecha_juliana_marca", typeof(bool));
                columnFecha_caducidad_marca = NuevaColumna("Fecha_caducidad_marca", typeof(bool));
                columnFk_lote_com_on = NuevaColumna("Fk_lote_com_on", typeof(string));
                columnFk_fecha_collita_com_on = NuevaColumna("Fk_fecha_collita_com_on", typeof(string));
                columnFk_fecha_envase_com_on = NuevaColumna("Fk_fecha_envase_com_on", typeof(string));
                columnFk_fecha_juliana_com_on = NuevaColumna("Fk_fecha_juliana_com_on", typeof(string));
                columnFk_fecha_caducidad_com_on = NuevaColumna("Fk_fecha_caducidad_com_on", typeof(string));
                columnCajas_piso = NuevaColumna("Cajas_piso", typeof(short));
                columnCajas_palet = NuevaColumna("Cajas_palet", typeof(short));
                columnPisos_palet = NuevaColumna("Pisos_palet", typeof(short));
                columnPrevision_mensual = NuevaColumna("Prevision_mensual", typeof(string));
                columnEstacionalidad = NuevaColumna("Estacionalidad", typeof(string));
                columnInfo_relevante_comercial = NuevaColumna("Info_relevante_comercial", typeof(string));
                columnStatus = NuevaColumna("Status", typeof(byte));
                columnFecha_definitiva = NuevaColumna("Fecha_definitiva", typeof(DateTime));
                columnFecha_alta = NuevaColumna("Fecha_alta", typeof(DateTime));
                columnFecha_baja = NuevaColumna("Fecha_baja", typeof(DateTime));
                columnEdicion = NuevaColumna("Edicion", typeof(short));
                columnObservaciones_CustServ = NuevaColumna("Observaciones_CustServ", typeof(string));
                columnDescripcion = NuevaColumna("Descripcion", typeof(string));
                columnClientes = NuevaColumna("Clientes", typeof(string));
                columnArticulo_continuidad = NuevaColumna("Articulo_continuidad", typeof(bool));
                columnInfo_relevante_produccion = NuevaColumna("Info_relevante_produccion", typeof(string));
                columnLote_com_on_desc = NuevaColumna("Lote_com_on_desc", typeof(string));
                columnFecha_collita_com_on_desc = NuevaColumna("Fecha_collita_com_on_desc", typeof(string));
                columnFecha_envase_com_on_desc = NuevaColumna("Fecha_envase_com_on_desc", typeof(string));
                columnFecha_juliana_com_on_desc = NuevaColumna("Fecha_juliana_com_on_desc", typeof(string));
                columnFecha_caducidad_com_on_desc = NuevaColumna("Fecha_caducidad_com_on_desc", typeof(string));
                columnFk_FT_descripcion = NuevaColumna("Fk_FT_descripcion", typeof(string));
                columnAltura_caja = NuevaColumna("Altura_caja", typeof(double));
                columnLongitud_caja = NuevaColumna("Longitud_caja", typeof(double));
                columnAnchura_caja = NuevaColumna("Anchura_caja", typeof(double));
                columnPeso_bruto_caja = NuevaColumna("Peso_bruto_caja", typeof(double));
                columnAltura_palet = NuevaColumna("Altura_palet", typeof(double));
                columnLongitud_palet = NuevaColumna("Longitud_palet", typeof(double));
                columnAnchura_palet = NuevaColumna("Anchura_palet", typeof(double));
                columnPeso_bruto_palet = NuevaColumna("Peso_bruto_palet", typeof(double));
                columnCantidad_por_bulto = NuevaColumna("Cantidad_por_bulto", typeof(double));
                columnMalla = NuevaColumna("Malla", typeof(bool));
                columnSeparador = NuevaColumna("Separador", typeof(bool));
                columnObservaciones_nueva_presentacion = NuevaColumna("Observaciones_nueva_presentacion", typeof(string));
                columnOk_nueva_presentacion = NuevaColumna("Ok_nueva_presentacion", typeof(bool));
                columnFk_GTIN13 = NuevaColumna("Fk_GTIN13", typeof(string));
                columnFk_GTIN14 = NuevaColumna("Fk_GTIN14", typeof(string));
                columnFk_cliente = NuevaColumna("Fk_cliente", typeof(string));
                columnCapsula = NuevaColumna("Capsula", typeof(bool));
                columnEtiqueta = NuevaColumna("Etiqueta", typeof(bool));
                columnContra = NuevaColumna("Contra", typeof(bool));
                columnDias_caducidad = NuevaColumna("Dias_caducidad", typeof(int));
                columnDias_consumo_preferente = NuevaColumna("Dias_consumo_preferente", typeof(int));
                columnFk_centro_habitual = NuevaColumna("Fk_centro_habitual", typeof(int));
                columnAux1 = NuevaColumna("Aux1", typeof(string));
                columnAux2 = NuevaColumna("Aux2", typeof(string));
                columnFk_articulo_bozal = NuevaColumna("Fk_articulo_bozal", typeof(string));
                columnBozal = NuevaColumna("Bozal", typeof(bool));
                columnconfiguracion_palet = NuevaColumna("configuracion_palet", typeof(string));
            }

            private DataColumn NuevaColumna(string nombre, Type tipo)
            {
                DataColumn columna = new DataColumn(nombre, tipo, null, MappingType.Element);
                Columns.Add(columna);
                return columna;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FT_articulosRow NewFT_articulosRow()
            {
                return (FT_articulosRow)NewRow();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FT_articulosRow(builder);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override Type GetRowType()
            {
                return typeof(FT_articulosRow);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (FT_articulosRowChanged != null)
                {
                    FT_articulosRowChanged(this, new FT_articulosRowChangeEvent((FT_articulosRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (FT_articulosRowChanging != null)
                {
                    FT_articulosRowChanging(this, new FT_articulosRowChangeEvent((FT_articulosRow)e.Row, e.Action));
                }
            }
        }
    }
}
