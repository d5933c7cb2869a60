/*
 * Holds one article's identity fields plus twenty numbered tariff slots, each with a current
 * price, a simulated price and an update date, and notifies listeners whenever any of them is
 * assigned. Every public property reads and writes its own private field and then calls
 * NotifyPropertyChanged with its own name, so a bound view refreshes that single value. No
 * property is computed from another, and nothing ties a slot's simulated price or date to its
 * current price; callers decide when each is set.
 */
namespace Globales.ClasesGlobales.Articulos
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Implements INotifyPropertyChanged so instances can sit behind data-bound grids or forms; it
    /// only reports changes and never validates or rounds the values assigned to it.
    /// </summary>
    public class ArticulosTarifasActualizarDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised once for every property assignment, including assignments that store the same
        /// value already held, because no setter compares old and new values.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds the event arguments from the string each setter passes, so that string must match
        /// the property name exactly for a binding to pick up the change.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            // With no subscribers the event field is null, and invoking it then would throw; the
            // check makes assignments on an unbound instance silent.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// The Id property exposes this Guid, which starts as Guid.Empty until a caller assigns
        /// one.
        /// </summary>
        Guid id;
        string codigo;
        string descripcion;
        /// <summary>
        /// Nullable, so "no VAT group" (null) stays distinct from a group numbered 0.
        /// </summary>
        short? _Grupo_iva_emitido;
        string tags;
        /// <summary>
        /// Nullable byte: an unset state reads as null rather than 0.
        /// </summary>
        byte? estado;

        /// <summary>
        /// Each numbered slot uses three fields: the stored price, a simulated price kept apart
        /// from it, and the date tied to that slot. Unassigned decimals read as 0 and unassigned
        /// dates as DateTime.MinValue, so a consumer cannot tell "never set" from a real zero
        /// price.
        /// </summary>
        decimal tarifa1;
        decimal simulTarifa1;
        DateTime fecha_act_tarifa1;

        decimal tarifa2;
        decimal simulTarifa2;
        DateTime fecha_act_tarifa2;

        decimal tarifa3;
        decimal simulTarifa3;
        DateTime fecha_act_tarifa3;

        decimal tarifa4;
        decimal simulTarifa4;
        DateTime fecha_act_tarifa4;

        decimal tarifa5;
        decimal simulTarifa5;
        DateTime fecha_act_tarifa5;

        decimal tarifa6;
        decimal simulTarifa6;
        DateTime fecha_act_tarifa6;

        decimal tarifa7;
        decimal simulTarifa7;
        DateTime fecha_act_tarifa7;

        decimal tarifa8;
        decimal simulTarifa8;
        DateTime fecha_act_tarifa8;

        decimal tarifa9;
        decimal simulTarifa9;
        DateTime fecha_act_tarifa9;

        /// <summary>
        /// Slots continue with the same three-field pattern through number 20; there is no
        /// collection, so code that loops over tariffs must name each property or use reflection.
        /// </summary>
        decimal tarifa10;
        decimal simulTarifa10;
        DateTime fecha_act_tarifa10;

        decimal tarifa11;
        decimal simulTarifa11;
        DateTime fecha_act_tarifa11;

        decimal tarifa12;
        decimal simulTarifa12;
        DateTime fecha_act_tarifa12;

        decimal tarifa13;
        decimal simulTarifa13;
        DateTime fecha_act_tarifa13;

        decimal tarifa14;
        decimal simulTarifa14;
        DateTime fecha_act_tarifa14;

        decimal tarifa15;
        decimal simulTarifa15;
        DateTime fecha_act_tarifa15;

        decimal tarifa16;
        decimal simulTarifa16;
        DateTime fecha_act_tarifa16;

        decimal tarifa17;
        decimal simulTarifa17;
        DateTime fecha_act_tarifa17;

        decimal tarifa18;
        decimal simulTarifa18;
        DateTime fecha_act_tarifa18;

        decimal tarifa19;
        decimal simulTarifa19;
        DateTime fecha_act_tarifa19;

        decimal tarifa20;
        decimal simulTarifa20;
        DateTime fecha_act_tarifa20;

        /// <summary>
        /// Assigning Id again with the same Guid still raises PropertyChanged("Id"), since the
        /// setter stores and notifies without comparing.
        /// </summary>
        public Guid Id { get => id; set { id = value; NotifyPropertyChanged("Id"); } }
        public string Codigo { get => codigo; set { codigo = value; NotifyPropertyChanged("Codigo"); } }
        public string Descripcion { get => descripcion; set { descripcion = value; NotifyPropertyChanged("Descripcion"); } }

        /// <summary>
        /// The string "Grupo_iva_emitido" must stay equal to the property name; renaming the
        /// property without editing it leaves bound views showing the old value.
        /// </summary>
        public short? Grupo_iva_emitido { get => _Grupo_iva_emitido; set { _Grupo_iva_emitido = value; NotifyPropertyChanged("Grupo_iva_emitido"); } }
        public string Tags { get => tags; set { tags = value; NotifyPropertyChanged("Tags"); } }
        /// <summary>
        /// Setting Estado to null raises the same notification as setting a number, so listeners
        /// must handle a null value.
        /// </summary>
        public byte? Estado { get => estado; set { estado = value; NotifyPropertyChanged("Estado"); } }

        
        /// <summary>
        /// Setting the price does not update this date; a caller that changes Tarifa1 must assign
        /// Fecha_act_tarifa1 itself if the date should follow the change.
        /// </summary>
        public DateTime Fecha_act_tarifa1 { get => fecha_act_tarifa1; set { fecha_act_tarifa1 = value; NotifyPropertyChanged("Fecha_act_tarifa1"); } }
        /// <summary>
        /// Writing Tarifa1 leaves SimulTarifa1 untouched, for example Tarifa1 = 12.50 with
        /// SimulTarifa1 still 0 until assigned.
        /// </summary>
        public decimal Tarifa1 { get => tarifa1; set { tarifa1 = value; NotifyPropertyChanged("Tarifa1"); } }
        /// <summary>
        /// Lets a proposed price be held and shown next to the current one without overwriting it;
        /// copying it into Tarifa1 is left to the caller.
        /// </summary>
        public decimal SimulTarifa1 { get => simulTarifa1; set { simulTarifa1 = value; NotifyPropertyChanged("SimulTarifa1"); } }


        public DateTime Fecha_act_tarifa2 { get => fecha_act_tarifa2; set { fecha_act_tarifa2 = value; NotifyPropertyChanged("Fecha_act_tarifa2"); } }
        public decimal Tarifa2 { get => tarifa2; set { tarifa2 = value; NotifyPropertyChanged("Tarifa2"); } }
        public decimal SimulTarifa2 { get => simulTarifa2; set { simulTarifa2 = value; NotifyPropertyChanged("SimulTarifa2"); } }

        public DateTime Fecha_act_tarifa3 { get => fecha_act_tarifa3; set { fecha_act_tarifa3 = value; NotifyPropertyChanged("Fecha_act_tarifa3"); } }
        public decimal Tarifa3 { get => tarifa3; set { tarifa3 = value; NotifyPropertyChanged("Tarifa3"); } }
        public decimal SimulTarifa3 { get => simulTarifa3; set { simulTarifa3 = value; NotifyPropertyChanged("SimulTarifa3"); } }

        public DateTime Fecha_act_tarifa4 { get => fecha_act_tarifa4; set { fecha_act_tarifa4 = value; NotifyPropertyChanged("Fecha_act_tarifa4"); } }
        public decimal Tarifa4 { get => tarifa4; set { tarifa4 = value; NotifyPropertyChanged("Tarifa4"); } }
        public decimal SimulTarifa4 { get => simulTarifa4; set { simulTarifa4 = value; NotifyPropertyChanged("SimulTarifa4"); } }

        public DateTime Fecha_act_tarifa5 { get => fecha_act_tarifa5; set { fecha_act_tarifa5 = value; NotifyPropertyChanged("Fecha_act_tarifa5"); } }
        public decimal Tarifa5 { get => tarifa5; set { tarifa5 = value; NotifyPropertyChanged("Tarifa5"); } }
        public decimal SimulTarifa5 { get => simulTarifa5; set { simulTarifa5 = value; NotifyPropertyChanged("SimulTarifa5"); } }

        public DateTime Fecha_act_tarifa6 { get => fecha_act_tarifa6; set { fecha_act_tarifa6 = value; NotifyPropertyChanged("Fecha_act_tarifa6"); } }
        public decimal Tarifa6 { get => tarifa6; set { tarifa6 = value; NotifyPropertyChanged("Tarifa6"); } }
        public decimal SimulTarifa6 { get => simulTarifa6; set { simulTarifa6 = value; NotifyPropertyChanged("SimulTarifa6"); } }

        public DateTime Fecha_act_tarifa7 { get => fecha_act_tarifa7; set { fecha_act_tarifa7 = value; NotifyPropertyChanged("Fecha_act_tarifa7"); } }
        public decimal Tarifa7 { get => tarifa7; set { tarifa7 = value; NotifyPropertyChanged("Tarifa7"); } }
        public decimal SimulTarifa7 { get => simulTarifa7; set { simulTarifa7 = value; NotifyPropertyChanged("SimulTarifa7"); } }

        public DateTime Fecha_act_tarifa8 { get => fecha_act_tarifa8; set { fecha_act_tarifa8 = value; NotifyPropertyChanged("Fecha_act_tarifa8"); } }
        public decimal Tarifa8 { get => tarifa8; set { tarifa8 = value; NotifyPropertyChanged("Tarifa8"); } }
        public decimal SimulTarifa8 { get => simulTarifa8; set { simulTarifa8 = value; NotifyPropertyChanged("SimulTarifa8"); } }

        public DateTime Fecha_act_tarifa9 { get => fecha_act_tarifa9; set { fecha_act_tarifa9 = value; NotifyPropertyChanged("Fecha_act_tarifa9"); } }
        public decimal Tarifa9 { get => tarifa9; set { tarifa9 = value; NotifyPropertyChanged("Tarifa9"); } }
        public decimal SimulTarifa9 { get => simulTarifa9; set { simulTarifa9 = value; NotifyPropertyChanged("SimulTarifa9"); } }

        /// <summary>
        /// From slot 10 upward the notified names gain a second digit, so "Tarifa1" and "Tarifa10"
        /// are separate keys and listeners matching by prefix would confuse them.
        /// </summary>
        public DateTime Fecha_act_tarifa10 { get => fecha_act_tarifa10; set { fecha_act_tarifa10 = value; NotifyPropertyChanged("Fecha_act_tarifa10"); } }
        public decimal Tarifa10 { get => tarifa10; set { tarifa10 = value; NotifyPropertyChanged("Tarifa10"); } }
        public decimal SimulTarifa10 { get => simulTarifa10; set { simulTarifa10 = value; NotifyPropertyChanged("SimulTarifa10"); } }

        public DateTime Fecha_act_tarifa11 { get => fecha_act_tarifa11; set { fecha_act_tarifa11 = value; NotifyPropertyChanged("Fecha_act_tarifa11"); } }
        public decimal Tarifa11 { get => tarifa11; set { tarifa11 = value; NotifyPropertyChanged("Tarifa11"); } }
        public decimal SimulTarifa11 { get => simulTarifa11; set { simulTarifa11 = value; NotifyPropertyChanged("SimulTarifa11"); } }

        public DateTime Fecha_act_tarifa12 { get => fecha_act_tarifa12; set { fecha_act_tarifa12 = value; NotifyPropertyChanged("Fecha_act_tarifa12"); } }
        public decimal Tarifa12 { get => tarifa12; set { tarifa12 = value; NotifyPropertyChanged("Tarifa12"); } }
        public decimal SimulTarifa12 { get => simulTarifa12; set { simulTarifa12 = value; NotifyPropertyChanged("SimulTarifa12"); } }

        public DateTime Fecha_act_tarifa13 { get => fecha_act_tarifa13; set { fecha_act_tarifa13 = value; NotifyPropertyChanged("Fecha_act_tarifa13"); } }
        public decimal Tarifa13 { get => tarifa13; set { tarifa13 = value; NotifyPropertyChanged("Tarifa13"); } }
        public decimal SimulTarifa13 { get => simulTarifa13; set { simulTarifa13 = value; NotifyPropertyChanged("SimulTarifa13"); } }

        public DateTime Fecha_act_tarifa14 { get => fecha_act_tarifa14; set { fecha_act_tarifa14 = value; NotifyPropertyChanged("Fecha_act_tarifa14"); } }
        public decimal Tarifa14 { get => tarifa14; set { tarifa14 = value; NotifyPropertyChanged("Tarifa14"); } }
        public decimal SimulTarifa14 { get => simulTarifa14; set { simulTarifa14 = value; NotifyPropertyChanged("SimulTarifa14"); } }

        public DateTime Fecha_act_tarifa15 { get => fecha_act_tarifa15; set { fecha_act_tarifa15 = value; NotifyPropertyChanged("Fecha_act_tarifa15"); } }
        public decimal Tarifa15 { get => tarifa15; set { tarifa15 = value; NotifyPropertyChanged("Tarifa15"); } }
        public decimal SimulTarifa15 { get => simulTarifa15; set { simulTarifa15 = value; NotifyPropertyChanged("SimulTarifa15"); } }

        public DateTime Fecha_act_tarifa16 { get => fecha_act_tarifa16; set { fecha_act_tarifa16 = value; NotifyPropertyChanged("Fecha_act_tarifa16"); } }
        public decimal Tarifa16 { get => tarifa16; set { tarifa16 = value; NotifyPropertyChanged("Tarifa16"); } }
        public decimal SimulTarifa16 { get => simulTarifa16; set { simulTarifa16 = value; NotifyPropertyChanged("SimulTarifa16"); } }

        public DateTime Fecha_act_tarifa17 { get => fecha_act_tarifa17; set { fecha_act_tarifa17 = value; NotifyPropertyChanged("Fecha_act_tarifa17"); } }
        public decimal Tarifa17 { get => tarifa17; set { tarifa17 = value; NotifyPropertyChanged("Tarifa17"); } }
        public decimal SimulTarifa17 { get => simulTarifa17; set { simulTarifa17 = value; NotifyPropertyChanged("SimulTarifa17"); } }

        public DateTime Fecha_act_tarifa18 { get => fecha_act_tarifa18; set { fecha_act_tarifa18 = value; NotifyPropertyChanged("Fecha_act_tarifa18"); } }
        public decimal Tarifa18 { get => tarifa18; set { tarifa18 = value; NotifyPropertyChanged("Tarifa18"); } }
        public decimal SimulTarifa18 { get => simulTarifa18; set { simulTarifa18 = value; NotifyPropertyChanged("SimulTarifa18"); } }

        public DateTime Fecha_act_tarifa19 { get => fecha_act_tarifa19; set { fecha_act_tarifa19 = value; NotifyPropertyChanged("Fecha_act_tarifa19"); } }
        public decimal Tarifa19 { get => tarifa19; set { tarifa19 = value; NotifyPropertyChanged("Tarifa19"); } }
        public decimal SimulTarifa19 { get => simulTarifa19; set { simulTarifa19 = value; NotifyPropertyChanged("SimulTarifa19"); } }

        /// <summary>
        /// Slot 20 is the last one; adding another slot means adding three fields and three
        /// properties, each passing its exact name to NotifyPropertyChanged.
        /// </summary>
        public DateTime Fecha_act_tarifa20 { get => fecha_act_tarifa20; set { fecha_act_tarifa20 = value; NotifyPropertyChanged("Fecha_act_tarifa20"); } }
        /// <summary>
        /// Like every price property here, this accepts any decimal, including negative values, and
        /// raises "Tarifa20" after storing it.
        /// </summary>
        public decimal Tarifa20 { get => tarifa20; set { tarifa20 = value; NotifyPropertyChanged("Tarifa20"); } }
        /// <summary>
        /// Assigning SimulTarifa20 raises a single notification for "SimulTarifa20"; listeners
        /// bound to Tarifa20 or Fecha_act_tarifa20 receive nothing.
        /// </summary>
        public decimal SimulTarifa20 { get => simulTarifa20; set { simulTarifa20 = value; NotifyPropertyChanged("SimulTarifa20"); } }
    }
}
