namespace Infragistics.Controls.Charts
{
	#region ItemwiseStrategyBasedIndicator

	/// <summary>
	/// Provides a base class for item-wise indicators based on a strategy.
	/// </summary>
	public abstract class ItemwiseStrategyBasedIndicator : StrategyBasedIndicator
	{
		#region Constructor

		/// <summary>
		/// Initializes an instance of the <see cref="ItemwiseStrategyBasedIndicator"/> class.
		/// </summary>
		public ItemwiseStrategyBasedIndicator()
		{
		}

		#endregion // Constructor

		#region Methods

		#region Protected

		/// <summary>
		/// Initializes the indicator.
		/// </summary>
		protected override void InitializeIndicator()
		{
            // The cast on the next line holds only while ActualCalculationStrategy is an
            // ItemwiseStrategyCalculationStrategy, as the CalculationStrategy getter here returns;
            // a subclass returning another type makes it throw InvalidCastException.
            base.InitializeIndicator();

			// The derived getters build a new strategy on every read, so it is read once here and
			// cached so that the indicator and the calculation strategy share one instance.
			this.ActualItemwiseStrategy = this.ItemwiseStrategy;
			((ItemwiseStrategyCalculationStrategy)this.ActualCalculationStrategy).ItemwiseStrategy = this.ActualItemwiseStrategy;
		}

		#endregion // Protected

		#endregion // Methods
		#region Properties

		#region Public

		#region CalculationStrategy

        /// <summary>
        /// Gets the calculation strategy in <see cref="ItemwiseStrategyCalculationStrategy"/> type.
        /// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get
			{
				// Returns a new instance on every read.
				return new ItemwiseStrategyCalculationStrategy();
			}
		}

		#endregion // CalculationStrategy

		#region ActualItemwiseStrategy

		/// <summary>
		/// Gets the actual item-wise strategy that is used by the indicator.
		/// </summary>
		[System.Runtime.CompilerServices.TSSuppressSynthesizedInitializer]
		internal ItemwiseIndicatorCalculationStrategy ActualItemwiseStrategy { get; set; }

		#endregion // ActualItemwiseStrategy

		#region ItemwiseStrategy

		/// <summary>
		/// Gets the item-wise strategy provided by derived classes.
		/// </summary>
		internal abstract ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
		{
			// Must not return null, because the per-item loop calls into the result without a
			// check.
			get;
		}

		#endregion // ItemwiseStrategy

		#endregion // Public

		#endregion // Properties
	}

	#endregion // ItemwiseStrategyBasedIndicator
} // Infragistics.Controls.Charts
