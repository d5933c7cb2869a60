#pragma warning disable 1591

namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Data.SqlClient;
    using System.Data;
	using System.Transactions;
    using System.Collections.Generic;
	using System.Linq;
	using Literal = BelteFen.Literal;

    public partial class Entities : ObjectContext
    {

        /// <summary>
        /// Rellena el Fk_empresa de los vencimientos nuevos.
        /// </summary>
        private void RellenarEmpresaVencimientos(List<ObjectStateEntry> entradas)
        {
            List<cartera_vencimientos> nuevos = entradas
                .Where(e => e.State == EntityState.Added).Select(e => e.Entity as cartera_vencimientos)
                .Where(v => v != null).ToList();
            if (nuevos.Count == 0) return;

            int? empresa_unica = null;
            bool empresa_unica_cargada = false;

            foreach (cartera_vencimientos v in nuevos)
            {
                int? empresa_documento = EmpresaDocumento(entradas, v);
                if (empresa_documento.HasValue) v.Fk_empresa = empresa_documento;
                else if (!v.Fk_empresa.HasValue)
                {
                    v.Fk_empresa = EmpresaVencimientoOrigen(v) ?? EmpresaCuenta(v.Fk_cuenta_banco_empresa);

                    if (!v.Fk_empresa.HasValue)
                    {
                        if (!empresa_unica_cargada)
                        {
                            empresa_unica = ExecuteStoreQuery<int?>(@"
                        SELECT CASE WHEN COUNT(*) = 1 THEN MIN(Codigo) END FROM dbo.Empresas
                        WHERE Activo = 1").FirstOrDefault();
                            empresa_unica_cargada = true;
                        }
                        v.Fk_empresa = empresa_unica;
                    }
                }
            }
        }

        /// <summary>
        /// Empresa del documento al que pertenece el vencimiento (serie + número).
        /// </summary>
        private int? EmpresaDocumento(List<ObjectStateEntry> entradas, cartera_vencimientos v)
        {
            if (string.IsNullOrEmpty(v.serie_documento) || !v.numero_documento.HasValue) return null;
            string[] tablas;
            switch (v.SerieTipoDoc)
            {
                case "FV": tablas = new[] { "Facturas_venta", "Facturas_simpl_cabecera" }; break;
                case "FC": tablas = new[] { "Fac_compra" }; break;
                case "LIQ": tablas = new[] { "Liquidaciones" }; break;
                default: return null;
            }
            foreach (string tabla in tablas)
            {
                ObjectStateEntry del_lote = entradas.FirstOrDefault(e => e.EntitySet.Name == tabla
                    && Equals(e.CurrentValues["Serie"], v.serie_documento)
                    && Equals(Convert.ToInt64(e.CurrentValues["Numero"]), v.numero_documento.Value));
                if (del_lote != null && del_lote.CurrentValues["Fk_empresa"] is int _fkL) return _fkL;

                int? fk = ExecuteStoreQuery<int?>(
                    "SELECT Fk_empresa FROM dbo.[" + tabla + "] WHERE Serie = @serie AND Numero = @numero",
                    new SqlParameter("@serie", v.serie_documento), new SqlParameter("@numero", v.numero_documento.Value)).FirstOrDefault();
                if (fk.HasValue) return fk;
            }
            return null;
        }

        /// <summary>
        /// Empresa del vencimiento de origen.
        /// </summary>
        private int? EmpresaVencimientoOrigen(cartera_vencimientos v)
        {
            if (!v.Fk_venc_origen.HasValue) return null;
            cartera_vencimientos origen = ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged | EntityState.Added | EntityState.Modified)
                .Select(e => e.Entity as cartera_vencimientos).FirstOrDefault(o => o != null && o.id == v.Fk_venc_origen.Value);
            if (origen != null && origen.Fk_empresa.HasValue) return origen.Fk_empresa;
            return ExecuteStoreQuery<int?>("SELECT Fk_empresa FROM dbo.cartera_vencimientos WHERE id = @id", new SqlParameter("@id", v.Fk_venc_origen.Value)).FirstOrDefault();
        }

        /// <summary>Empresa de la cuenta bancaria.</summary>
        private int? EmpresaCuenta(string cuenta)
        {
            if (string.IsNullOrEmpty(cuenta)) return null;
            return ExecuteStoreQuery<int?>("SELECT Fk_empresa FROM dbo.Cuentas_banco_empresa WHERE Codigo = @c", new SqlParameter("@c", cuenta)).FirstOrDefault();
        }

        private static readonly Dictionary<string, ReglaEmpresa> ReglasEmpresa = new Dictionary<string, ReglaEmpresa>
        {
            { "Facturas_venta", new ReglaEmpresa { Nombre = "factura de venta", TablaSeries = "Series_facturas_venta", ColumnaEmpresaSerie = "Fk_empresa_habitual", EstrictaSerie = true } },
            { "Facturas_simpl_cabecera", new ReglaEmpresa { Nombre = "tique", TablaSeries = "Series_facturas_venta_simpl", ColumnaEmpresaSerie = "Fk_empresa_habitual", EstrictaSerie = true } },
            { "Fac_compra", new ReglaEmpresa { Nombre = "factura de compra", TablaSeries = "Series_facturas_compra", ColumnaEmpresaSerie = "Fk_empresa_habitual", EstrictaSerie = true } },
            { "Liquidaciones", new ReglaEmpresa { Nombre = "liquidación", TablaSeries = "Series_liquidaciones", ColumnaEmpresaSerie = "Fk_empresa_habitual", EstrictaSerie = true } },
            { "Pres_venta", new ReglaEmpresa { Nombre = "presupuesto", TablaSeries = "Series_presupuestos_venta", ColumnaEmpresaSerie = "Fk_empresa_habitual" } },
            { "Ped_venta", new ReglaEmpresa { Nombre = "pedido de venta", TablaSeries = "Series_pedidos_venta", ColumnaEmpresaSerie = "Fk_empresa_habitual" } },
            { "Alb_venta", new ReglaEmpresa { Nombre = "albarán de venta", TablaSeries = "Series_albaranes_venta", ColumnaEmpresaSerie = "Fk_empresa_habitual" } },
            { "Contratos_venta", new ReglaEmpresa { Nombre = "contrato de venta", TablaSeries = "Series_contratos_venta", ColumnaEmpresaSerie = "Fk_empresa_habitual" } },
            { "Ped_compra", new ReglaEmpresa { Nombre = "pedido de compra", TablaSeries = "Series_pedidos_compra", ColumnaEmpresaSerie = "Fk_empresa_habitual" } },
            { "Alb_compra", new ReglaEmpresa { Nombre = "albarán de compra", TablaSeries = "Series_albaranes_compra", ColumnaEmpresaSerie = "Fk_empresa_habitual" } },
            { "Alb_liq", new ReglaEmpresa { Nombre = "albarán de cosecha", TablaSeries = "Series_albaranes_liq", ColumnaEmpresaSerie = "Empresa_habitual" } },
            { "Ofertas", new ReglaEmpresa { Nombre = "oferta" } },
            { "Davs", new ReglaEmpresa { Nombre = "DAV" } },
            { "Emcss", new ReglaEmpresa { Nombre = "EMCS" } },
            { "Alb_compra_previo", new ReglaEmpresa { Nombre = "albarán de compra previo" } },
            { "Ped_compra_previo", new ReglaEmpresa { Nombre = "pedido de compra previo" } },
            { "Ped_venta_previo", new ReglaEmpresa { Nombre = "pedido de venta previo" } },
            { "Activos", new ReglaEmpresa { Nombre = "activo" } },
            { "Movs_inmovilizado", new ReglaEmpresa { Nombre = "movimiento de inmovilizado" } },
            { "Hoja_carga_linea", new ReglaEmpresa { Nombre = "línea de hoja de carga" } },
            { "Doc_transporte", new ReglaEmpresa { Nombre = "documento de transporte", Opcional = true } },
            { "Palets", new ReglaEmpresa { Nombre = "palet", Opcional = true } },
            { "Ps_calidad", new ReglaEmpresa { Nombre = "calidad", Opcional = true } },
        };

        private sealed class ReglaEmpresa
        {
            public string Nombre;
            public string TablaSeries;
            public string ColumnaEmpresaSerie;
            public bool EstrictaSerie;
            public bool Opcional;
        }

        private static readonly Dictionary<string, string> DocumentosConDivisa = new Dictionary<string, string>
        {
            { "Pres_venta", "el presupuesto" }, { "Ped_venta", "el pedido de venta" }, { "Alb_venta", "el albarán de venta" },
            { "Facturas_venta", "la factura de venta" }, { "Contratos_venta", "el contrato de venta" },
            { "Ped_compra", "el pedido de compra" }, { "Alb_compra", "el albarán de compra" },
            { "Fac_compra", "la factura de compra" }, { "Contratos_compra", "el contrato de compra" }
        };

        /// <summary>
        /// Marca No_inventariable en las líneas cuyo artículo tiene Estado_inventario = 1.
        /// </summary>
        private void AplicarNoInventariable(List<ObjectStateEntry> entradas)
        {
            var lineas = new List<Tuple<ObjectStateEntry, string>>();
            foreach (ObjectStateEntry entrada in entradas)
            {
                string columna;
                if (!ColumnaArticuloNoInventariable.TryGetValue(entrada.EntitySet.Name, out columna)) continue;
                CurrentValueRecord valores = entrada.CurrentValues;
                List<string> campos = valores.DataRecordInfo.FieldMetadata.Select(f => f.FieldType.Name).ToList();
                if (!campos.Contains("No_inventariable") || !campos.Contains(columna)) continue;
                bool marcada = valores["No_inventariable"] is bool && (bool)valores["No_inventariable"];
                if (marcada) continue;
                string codigo = Convert.ToString(valores[columna]);
                if (!string.IsNullOrWhiteSpace(codigo)) lineas.Add(Tuple.Create(entrada, codigo));
            }
            if (lineas.Count == 0) return;

            var codigos = lineas.Select(p => p.Item2).Distinct().ToList();
            HashSet<string> no_inventariables = new HashSet<string>(Articulos
                .Where(a => codigos.Contains(a.Codigo) && a.Estado_inventario == (int?)1)
                .Select(a => a.Codigo).ToList());
            if (no_inventariables.Count == 0) return;

            foreach (Tuple<ObjectStateEntry, string> par in lineas)
            {
                if (no_inventariables.Contains(par.Item2))
                    par.Item1.CurrentValues.SetValue(par.Item1.CurrentValues.GetOrdinal("No_inventariable"), true);
            }
        }

        private static readonly Dictionary<string, string> TablaPorTipoDoc = new Dictionary<string, string>
        {
            { "AV", "Alb_venta" }, { "PV", "Ped_venta" }, { "FV", "Facturas_venta" },
            { "AC", "Alb_compra" }, { "PC", "Ped_compra" }, { "FC", "Fac_compra" }
        };

        /// <summary>
        /// Tabla que lleva el campo No_inventariable y columna del articulo en cada una de
        /// estas tablas. Los albaranes previos no.
        /// </summary>
        private static readonly Dictionary<string, string> ColumnaArticuloNoInventariable = new Dictionary<string, string>
        {
            { "Alb_venta_lineas", "Fk_articulo" }, { "Alb_compra_lineas", "Fk_articulo" }, { "Facturas_venta_lineas", "Articulo" },
            { "Fac_compra_lineas", "Fk_articulo" }, { "Facturas_simpl_lineas", "Fk_articulo" }, { "Ped_venta_lineas", "Fk_articulo" },
            { "Ped_compra_lineas", "Fk_articulo" }, { "Pres_venta_lineas", "Fk_articulo" }, { "Contratos_venta_lineas", "Fk_articulo" },
            { "Alb_liq_lin", "Articulo" }, { "Movimientos", "Articulo" }, { "Movimientos_temporales", "Articulo" }
        };
        public ObjectSet<Ped_venta_previo> Ped_venta_previo
        {
            get { return _Ped_venta_previo  ?? (_Ped_venta_previo = CreateObjectSet<Ped_venta_previo>("Ped_venta_previo")); }
        }
        private ObjectSet<Ped_venta_previo> _Ped_venta_previo;

        public ObjectSet<Series_facturas_compra> Series_facturas_compra
        {
            get { return _Series_facturas_compra  ?? (_Series_facturas_compra = CreateObjectSet<Series_facturas_compra>("Series_facturas_compra")); }
        }
        private ObjectSet<Series_facturas_compra> _Series_facturas_compra;

        public ObjectSet<Series_facturas_venta> Series_facturas_venta
        {
            get { return _Series_facturas_venta  ?? (_Series_facturas_venta = CreateObjectSet<Series_facturas_venta>("Series_facturas_venta")); }
        }
        private ObjectSet<Series_facturas_venta> _Series_facturas_venta;

        public ObjectSet<Series_pedidos_compra> Series_pedidos_compra
        {
            get { return _Series_pedidos_compra  ?? (_Series_pedidos_compra = CreateObjectSet<Series_pedidos_compra>("Series_pedidos_compra")); }
        }
        private ObjectSet<Series_pedidos_compra> _Series_pedidos_compra;

        public ObjectSet<Series_pedidos_venta> Series_pedidos_venta
        {
            get { return _Series_pedidos_venta  ?? (_Series_pedidos_venta = CreateObjectSet<Series_pedidos_venta>("Series_pedidos_venta")); }
        }
        private ObjectSet<Series_pedidos_venta> _Series_pedidos_venta;

        public ObjectSet<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get { return _Facturas_simpl_lineas  ?? (_Facturas_simpl_lineas = CreateObjectSet<Facturas_simpl_lineas>("Facturas_simpl_lineas")); }
        }
        private ObjectSet<Facturas_simpl_lineas> _Facturas_simpl_lineas;

        public ObjectSet<Hoja_carga_linea> Hoja_carga_linea
        {
            get { return _Hoja_carga_linea  ?? (_Hoja_carga_linea = CreateObjectSet<Hoja_carga_linea>("Hoja_carga_linea")); }
        }
        private ObjectSet<Hoja_carga_linea> _Hoja_carga_linea;

        public ObjectSet<Movimientos_temporales> Movimientos_temporales
        {
            get { return _Movimientos_temporales  ?? (_Movimientos_temporales = CreateObjectSet<Movimientos_temporales>("Movimientos_temporales")); }
        }
        private ObjectSet<Movimientos_temporales> _Movimientos_temporales;

        public ObjectSet<Fac_compra_lineas> Fac_compra_lineas
        {
            get { return _Fac_compra_lineas  ?? (_Fac_compra_lineas = CreateObjectSet<Fac_compra_lineas>("Fac_compra_lineas")); }
        }
        private ObjectSet<Fac_compra_lineas> _Fac_compra_lineas;

        public ObjectSet<Ped_compra_lineas> Ped_compra_lineas
        {
            get { return _Ped_compra_lineas  ?? (_Ped_compra_lineas = CreateObjectSet<Ped_compra_lineas>("Ped_compra_lineas")); }
        }
        private ObjectSet<Ped_compra_lineas> _Ped_compra_lineas;

        public ObjectSet<Ped_venta_lineas> Ped_venta_lineas
        {
            get { return _Ped_venta_lineas  ?? (_Ped_venta_lineas = CreateObjectSet<Ped_venta_lineas>("Ped_venta_lineas")); }
        }
        private ObjectSet<Ped_venta_lineas> _Ped_venta_lineas;

        public ObjectSet<Pres_venta_lineas> Pres_venta_lineas
        {
            get { return _Pres_venta_lineas  ?? (_Pres_venta_lineas = CreateObjectSet<Pres_venta_lineas>("Pres_venta_lineas")); }
        }
        private ObjectSet<Pres_venta_lineas> _Pres_venta_lineas;

        public ObjectSet<Empresa> Empresas
        {
            get { return _Empresas  ?? (_Empresas = CreateObjectSet<Empresa>("Empresas")); }
        }
        private ObjectSet<Empresa> _Empresas;

        public ObjectSet<Cuentas_banco_empresa> Cuentas_banco_empresa
        {
            get { return _Cuentas_banco_empresa  ?? (_Cuentas_banco_empresa = CreateObjectSet<Cuentas_banco_empresa>("Cuentas_banco_empresa")); }
        }
        private ObjectSet<Cuentas_banco_empresa> _Cuentas_banco_empresa;

        public ObjectSet<Alb_liq_lin> Alb_liq_lin
        {
            get { return _Alb_liq_lin  ?? (_Alb_liq_lin = CreateObjectSet<Alb_liq_lin>("Alb_liq_lin")); }
        }
        private ObjectSet<Alb_liq_lin> _Alb_liq_lin;
        private ObjectSet<Movs_inmovilizado> _Movs_inmovilizado;
        private ObjectSet<Activo> _Activos;
        private ObjectSet<Contratos_venta_lineas> _Contratos_venta_lineas;
        private ObjectSet<Palet> _Palets;
        private ObjectSet<Alb_compra_previo> _Alb_compra_previo;
        private ObjectSet<Alb_venta_lineas> _Alb_venta_lineas;
        private ObjectSet<Alb_compra_lineas> _Alb_compra_lineas;
        private ObjectSet<Ped_compra_previo> _Ped_compra_previo;
        private ObjectSet<Emcs> _Emcss;
        private ObjectSet<Facturas_venta_lineas> _Facturas_venta_lineas;
        private ObjectSet<Movimiento> _Movimientos;
        private ObjectSet<Alb_compra> _Alb_compra;
        private ObjectSet<Alb_venta> _Alb_venta;
        private ObjectSet<Contratos_venta> _Contratos_venta;
        private ObjectSet<Facturas_simpl_cabecera> _Facturas_simpl_cabecera;
        private ObjectSet<Facturas_venta> _Facturas_venta;
        private ObjectSet<Ped_compra> _Ped_compra;
        private ObjectSet<Ped_venta> _Ped_venta;
        private ObjectSet<Pres_venta> _Pres_venta;
        private ObjectSet<Fac_compra> _Fac_compra;
        private ObjectSet<Alb_liq> _Alb_liq;
        private ObjectSet<Articulo> _Articulos;
        private ObjectSet<Liquidacione> _Liquidaciones;
        private ObjectSet<Doc_transporte> _Doc_transporte;
        private ObjectSet<Oferta> _Ofertas;
        private ObjectSet<Dav> _Davs;
        private ObjectSet<Ps_calidad> _Ps_calidad;

    }
}
