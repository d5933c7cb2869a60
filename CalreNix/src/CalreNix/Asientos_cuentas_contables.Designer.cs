#pragma warning disable 1591

namespace CalreNix
{
    public partial class Asientos_cuentas_contables: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <and summary>
        /// Since the Ped_compra_lineas collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupPed_compra_lineas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Ped_venta_lineas collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupPed_venta_lineas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Pres_venta_lineas collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupPres_venta_lineas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Traspasos_lineas collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupTraspasos_lineas(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Traspasos_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Traspasos_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos_lineas", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Alb_compra_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupAlb_compra_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Alb_venta_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupAlb_venta_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Contratos_venta_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupContratos_venta_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Contratos_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Contratos_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Fac_compra_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupFac_compra_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Facturas_venta_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupFacturas_venta_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupImpuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Impuesto item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Impuesto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Impuestos1 collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupImpuestos1(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Impuesto item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Impuestos1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Impuesto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Impuestos1", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Ped_compra_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupPed_compra_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Ped_venta_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupPed_venta_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Pres_venta_lineas_impuestos collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupPres_venta_lineas_impuestos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas_impuestos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas_impuestos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas_impuestos", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Series_copages collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupSeries_copages(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Series_copages item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_copages", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Series_copages item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_copages", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Series_copages1 collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupSeries_copages1(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Series_copages item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_copages1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Series_copages item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_copages1", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Articulos11 collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupArticulos11(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables11 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos11", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables11, this))
                    {
                        item.Asientos_cuentas_contables11 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos11", item);
                    }
                }
            }
        }
        /// <and summary>
        /// Since the Articulos21 collection has been loaded with only a subset of its available
        /// items, fixup can cause inconsistent results and should only be performed if all related
        /// objects have been fully loaded.
        /// </and summary>
        private void FixupArticulos21(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables21 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos21", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables21, this))
                    {
                        item.Asientos_cuentas_contables21 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos21", item);
                    }
                }
            }
        }

        private bool _PuedeCerrar = true;
    
    }
}
#pragma warning restore 1591
