/*
 * Reads and saves Movimientos_N43 bank movements. It lists them by entity from the
 * V_MovimientosN43Descripciones view and records changes to a movement together with a
 * cartera_pagos row and a new Asientos_cabecera entry. UpdateMovimientoVencimientos applies the
 * movement and payment changes and adds the entry header to the lazily created db context. It then
 * saves all three in one SaveChanges inside a TransactionScope and reports the outcome through
 * ClsEstado.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Transactions;

    public class Movimientos_N43Repository : Repository<Movimientos_N43>
    {
        public DataManager _dataManager = null;
        Entities _db;

        public List<V_MovimientosN43Descripciones> GetByEntidad(string entidad, bool isAutomatic)
        {
            // A null or empty entidad loads every view row, otherwise only rows with that Entidad;
            // rows are loaded into memory before the account filter below.
            List<V_MovimientosN43Descripciones> listMovimientos = string.IsNullOrEmpty(entidad) ? db.V_MovimientosN43Descripciones.ToList() : db.V_MovimientosN43Descripciones.Where(x => x.Entidad == entidad).ToList();

            if (!isAutomatic)
                return listMovimientos;

            // With isAutomatic, a row is kept only when its Fk_cuenta_contable equals the Codigo
            // of a Cuentas_banco_empresa row whose Alta_automatica_n43 is true.
            var listCuentas = db.Cuentas_banco_empresa.Where(x => x.Alta_automatica_n43 == true).Select(x => x.Codigo);

            return listMovimientos.Where(x => listCuentas.Contains(x.Fk_cuenta_contable)).ToList();
        }

        public ClsEstado<Movimientos_N43> UpdateMovimientoVencimientos(Movimientos_N43 n43, cartera_pagos p, Asientos_cabecera c)
        {
            ClsEstado<Movimientos_N43> resultado = new ClsEstado<Movimientos_N43>();

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // The line repository shares this db context, so whatever GetNumLineasSaldo
                    // does to header c becomes part of the same save.
                    Asientos_lineaRepository asRepo = new Asientos_lineaRepository(db, dataManager.Variables);
                    asRepo.GetNumLineasSaldo(c, true);

                    // n43 and p are applied with the change state they carry, while c is added as
                    // a new header together with its related lines.
                    db.Movimientos_N43.ApplyChanges(n43);
                    db.Asientos_cabecera.AddObject(c);

                    db.cartera_pagos.ApplyChanges(p);

                    var listNewCuentas = c.Asientos_linea.Where(x => !string.IsNullOrEmpty(x.fk_cuenta_debe)).Select(x => x.fk_cuenta_debe).ToList();
                    listNewCuentas.AddRange(c.Asientos_linea.Where(x => !string.IsNullOrEmpty(x.fk_cuenta_haber)).Select(x => x.fk_cuenta_haber).ToList());

                    // DetectChangesBeforeSave picks up edits made to attached objects after they
                    // were added.
                    db.SaveChanges(SaveOptions.DetectChangesBeforeSave);

                    // If Complete is not reached, disposing the scope rolls back, so the movement,
                    // payment and entry are stored together or not at all.
                    scope.Complete();

                    resultado.Estado = true;
                    resultado.Mensaje = "Movimiento N43 y asientos generados correctamente";

                    return resultado;
                }
                catch (OptimisticConcurrencyException)
                {
                    // Concurrency conflicts get the fixed message "Concurrencia".
                    resultado.Estado = false;
                    resultado.Mensaje = "Concurrencia";

                    return resultado;
                }
                catch (Exception e)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = e.Message.ToString();
                    resultado.Mensaje += e.InnerException != null ? e.InnerException.Message : string.Empty;

                    return resultado;
                }
            }
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public Movimientos_N43Repository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Created on first read and kept, so GetByEntidad and the save share one context.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Builds a new DataManager on each read; UpdateMovimientoVencimientos takes its
                // Variables from such a fresh instance.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public Movimientos_N43 GetById(Int64 Codigo)
        {
            return this.ObjectSet
                .SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(Int64 Codigo)
        {
            var Movimientos_N43 = db.Movimientos_N43
                .SingleOrDefault(e => e.Codigo == Codigo);

            return Movimientos_N43 != null;
        }
        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Movimientos_N43 obj = aux.DeSerializa<Movimientos_N43>();
            return Existe(obj.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var r = new Globales.ObjGlobal();

            try
            {
                
                var aux = obj.DeSerializa<Movimientos_N43>();
                // No match returns r without an entity. Errors set Estado false and append the
                // inner message after a carriage return.
                var cmo = db.Movimientos_N43.FirstOrDefault(e => e.Codigo == aux.Codigo);
                if (cmo != null)
                {
                    r.Estado = true;
                    r.Serializa<Movimientos_N43>(cmo);
                    return r;
                }
            }
            catch (Exception e)
            {
                r.Estado = false;
                r.Mensaje = e.Message;
                r.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                r.AddException(e);
                return r;
            }

            return r;
        }
    }
}
