using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// An abstract generic class for creating a <see cref="NumericEditor"/> like editor.
	/// </summary>
	/// <seealso cref="XamTextEditor"/>
    /// <seealso cref="SpinEditorWithDropDown&lt;T&gt;"/>
	public abstract class SpinEditor<T> : SpinEditorBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SpinEditor&lt;T&gt;"/> class.
		/// </summary>
		protected SpinEditor()
		{
			// The text starts out matching the default value, so the first user edit is the only
			// thing that sets the text-changed flag.
			this.UpdateTextFromValue();
		}

		#endregion //Constructor

		#region Base class overrides

		#region OnIsTextBoxFocused

		/// <summary>
		/// Processes changes to the <see cref="SpinEditorBase.IsTextBoxFocused"/> property before
		/// <see cref="XamTextEditor.IsFocused"/> is changed and before <see cref="XamTextEditor.IsFocusedChanged"/>
		/// may be raised.
		/// </summary>
		/// <param name="oldValue">The old value of <see cref="XamTextEditor.IsFocused"/>.</param>
		/// <param name="newValue">The new value of <see cref="XamTextEditor.IsFocused"/>.</param>
		protected override void OnIsTextBoxFocused(bool oldValue, bool newValue)
		{
			base.OnIsTextBoxFocused(oldValue, newValue);

			// While the text box has focus the call returns at once, so typed text is parsed only
			// once focus leaves; parsing on every keystroke would replace partial input.
			this.UpdateValueFromText(false);
		}

		#endregion //OnIsTextBoxFocused

		#region OnTextChanged

		/// <summary>
		/// Processes changes to the <see cref="SpinEditorBase.Text"/> property before <see cref="XamTextEditor.Text"/>
		/// is changed and before <see cref="XamTextEditor.TextChanged"/> may be raised.
		/// </summary>
		/// <param name="oldValue">The old value of <see cref="XamTextEditor.Text"/>.</param>
		/// <param name="newValue">The new value of <see cref="XamTextEditor.Text"/>.</param>
		protected override void OnTextChanged(string oldValue, string newValue)
		{
			// This is set while the text is written from the value, so that write is not taken as
			// a user edit and does not parse the text back into the value.
			if (this._isInitializingText)
				return;

			// The flag lets Spin and CommitEditValue take in text that was typed while focus
			// blocked parsing.
			this._hasTextChanged = true;

			this.UpdateValueFromText(false);
		}

		#endregion //OnTextChanged

		#region SpinOverride

		/// <summary>
		/// Performs the processing for <see cref="SpinEditorBase.Spin(bool)"/> after the current value is verified.
		/// </summary>
		/// <param name="up">
		/// <b>True</b> to spin up or <b>false </b>to spin down.
		/// </param>
		protected sealed override void SpinOverride(bool up)
		{
			// Typed text that has not been committed is parsed first, with focus ignored, so the
			// spin starts from what the user sees and not from the older stored value.
			if (this._hasTextChanged)
				this.UpdateValueFromText(true);

			if ((up && !this.CanSpinUp) || (!up && !this.CanSpinDown))
				return;

			T value = this.Value;

			T minimum = this.GetMinimum(value);
			T maximum = this.GetMaximum(value);

			// A null value cannot be stepped, so it is replaced according to NullSpinBehavior.
			// UseMinimumOrMaximum enters at the limit nearest the direction of the spin: up starts
			// at the minimum and down starts at the maximum.
			if (this.IsNullValue(value))
			{
				switch (this.NullSpinBehavior)
				{
					case SpinEditorNullSpinBehavior.DisableSpin:
						return;
					case SpinEditorNullSpinBehavior.UseMinimumOrMaximum:
						value = up ? minimum : maximum;
						break;
					case SpinEditorNullSpinBehavior.UseNullSpinValue:
						value = this.NullSpinValueResolved;
						break;
				}
			}
			else
			{
				bool spinWrap = this.SpinWrap;

				// Wrapping is tested before the range checks. With Minimum 0, Maximum 10 and
				// SpinWrap on, spinning down from 0 gives 10, and spinning up from 10 gives 0.
				if (!up && _equalityComparer.Equals(minimum, value))
				{
					if (!spinWrap)
						return;

					value = maximum;
				}
				else if (up && _equalityComparer.Equals(maximum, value))
				{
					if (!spinWrap)
						return;

					value = minimum;
				}
				else
				{
					// The value can sit outside the limits when EnsureValueIsWithinMinMax is off.
					// NullSpinBehavior then also decides how an out-of-range value is brought
					// back, not only a null one.
					if (this.CompareValues(maximum, value) < 0)
					{
						switch (this.NullSpinBehavior)
						{
							case SpinEditorNullSpinBehavior.DisableSpin:
								return;
							case SpinEditorNullSpinBehavior.UseMinimumOrMaximum:
								value = maximum;
								break;
							case SpinEditorNullSpinBehavior.UseNullSpinValue:
								value = this.NullSpinValueResolved;
								break;
						}
					}
					else if (this.CompareValues(minimum, value) > 0)
					{
						switch (this.NullSpinBehavior)
						{
							case SpinEditorNullSpinBehavior.DisableSpin:
								return;
							case SpinEditorNullSpinBehavior.UseMinimumOrMaximum:
								value = minimum;
								break;
							case SpinEditorNullSpinBehavior.UseNullSpinValue:
								value = this.NullSpinValueResolved;
								break;
						}
					}
					else
					{
						// The step may pass a limit, for example 9 plus 5 with Maximum 10, so the
						// result is clamped to 10. EnforceMinMax returns early if the step
						// produced a null value.
						value = this.SpinValue(value, up);
						this.EnforceMinMax(ref value);
					}
				}
			}

			this.Value = value;
		}

		#endregion //SpinOverride

		#endregion //Base class overrides

		#region Properties

		#region Public Properties

		#region EnsureValueIsWithinMinMax
		/// <summary>
		/// This is on by default. When it is off, Value may stay outside Minimum and Maximum, and
		/// changing a limit never moves it.
		/// </summary>
		internal static readonly DependencyProperty EnsureValueIsWithinMinMaxProperty = DependencyPropertyUtilities.Register(
			"EnsureValueIsWithinMinMax",
			typeof(bool), typeof(SpinEditor<T>),
			DependencyPropertyUtilities.CreateMetadata(
				KnownBoxes.TrueBox));

		internal bool EnsureValueIsWithinMinMax
		{
			get { return (bool)this.GetValue(SpinEditor<T>.EnsureValueIsWithinMinMaxProperty); }
			set { this.SetValue(SpinEditor<T>.EnsureValueIsWithinMinMaxProperty, value); }
		}
		#endregion //EnsureValueIsWithinMinMax

		#region Maximum

		/// <summary>
		/// Identifies the <see cref="Maximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MaximumProperty = DependencyPropertyUtilities.Register(
			"Maximum",
			typeof(T), typeof(SpinEditor<T>),
			DependencyPropertyUtilities.CreateMetadata(
				default(T), OnMaximumChanged));

		/// <summary>
		/// Raised when the value of the <see cref="Maximum"/> property is changed.
		/// </summary>
		private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinEditor<T> editor = (SpinEditor<T>)d;
			// The value is clamped to the new limit before the spin flags are recomputed, so the
			// flags see the final value.
			editor.EnforceMinMaxForValue();

			editor.VerifyCanSpinProperties();
		}

		/// <summary>
		/// Gets or sets the maximum value that the spin editor can spin to.
		/// </summary>
		public T Maximum
		{
			get { return (T)this.GetValue(SpinEditor<T>.MaximumProperty); }
			set { this.SetValue(SpinEditor<T>.MaximumProperty, value); }
		}

		#endregion //Maximum

		#region Minimum

		/// <summary>
		/// Identifies the <see cref="Minimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty = DependencyPropertyUtilities.Register(
			"Minimum",
			typeof(T), typeof(SpinEditor<T>),
			DependencyPropertyUtilities.CreateMetadata(
				default(T), OnMinimumChanged));

		/// <summary>
		/// Raised when the value of the <see cref="Minimum"/> property is changed.
		/// </summary>
		private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinEditor<T> editor = (SpinEditor<T>)d;
			editor.EnforceMinMaxForValue();

			editor.VerifyCanSpinProperties();
		}

		/// <summary>
		/// Gets or sets the minimum value that the editor can spin to.
		/// </summary>
		public T Minimum
		{
			get { return (T)this.GetValue(SpinEditor<T>.MinimumProperty); }
			set { this.SetValue(SpinEditor<T>.MinimumProperty, value); }
		}

		#endregion //Minimum

		#region NullSpinBehavior

		/// <summary>
		/// Identifies the <see cref="NullSpinBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NullSpinBehaviorProperty = DependencyPropertyUtilities.Register(
			"NullSpinBehavior",
			typeof(SpinEditorNullSpinBehavior), typeof(SpinEditor<T>),
			DependencyPropertyUtilities.CreateMetadata(
				SpinEditorNullSpinBehavior.UseMinimumOrMaximum, OnNullSpinBehaviorChanged));

		/// <summary>
		/// Raised when the value of the <see cref="NullSpinBehavior"/> property is changed.
		/// </summary>
		private static void OnNullSpinBehaviorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinEditor<T> editor = (SpinEditor<T>)d;
			editor.VerifyCanSpinProperties();
		}

		/// <summary>
		/// Gets or sets a value that controls the behavior of the editor when <see cref="XamTextEditor.Value"/> is <b>null</b>
		/// and one of the spinners has been clicked.
		/// </summary>
		public SpinEditorNullSpinBehavior NullSpinBehavior
		{
			get { return (SpinEditorNullSpinBehavior)this.GetValue(SpinEditor<T>.NullSpinBehaviorProperty); }
			set { this.SetValue(SpinEditor<T>.NullSpinBehaviorProperty, value); }
		}

		#endregion //NullSpinBehavior

		#region NullSpinValue

		/// <summary>
		/// Identifies the <see cref="NullSpinValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty NullSpinValueProperty = DependencyPropertyUtilities.Register(
			"NullSpinValue",
			typeof(T), typeof(SpinEditor<T>),
			DependencyPropertyUtilities.CreateMetadata(
				default(T)));

		/// <summary>
		/// Gets or sets the value to use when spinning while the <see cref="Value"/> is <b>null</b>.
		/// </summary>
		public T NullSpinValue
		{
			get { return (T)this.GetValue(SpinEditor<T>.NullSpinValueProperty); }
			set { this.SetValue(SpinEditor<T>.NullSpinValueProperty, value); }
		}

		/// <summary>
		/// A NullSpinValue that is itself null would leave the value null after a spin, so the
		/// subclass default from GetDefaultNullSpinValue is used in that case.
		/// </summary>
		internal T NullSpinValueResolved
		{
			get
			{
				T value = this.NullSpinValue;

				if (this.IsNullValue(value))
					value = this.GetDefaultNullSpinValue();

				return value;
			}
		}

		#endregion //NullSpinValue

		#region SpinWrap

		/// <summary>
		/// Identifies the <see cref="SpinWrap"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SpinWrapProperty = DependencyPropertyUtilities.Register(
			"SpinWrap",
			typeof(bool), typeof(SpinEditor<T>),
			DependencyPropertyUtilities.CreateMetadata(
				false, OnSpinWrapChanged));

		/// <summary>
		/// Raised when the value of the <see cref="SpinWrap"/> property is changed.
		/// </summary>
		private static void OnSpinWrapChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinEditor<T> editor = (SpinEditor<T>)d;
			editor.VerifyCanSpinProperties();
		}

		/// <summary>
		/// Gets or sets a value that determines if the value should wrap around when spinning to the minimum or
		/// maximum value.
		/// </summary>
		public bool SpinWrap
		{
			get { return (bool)this.GetValue(SpinEditor<T>.SpinWrapProperty); }
			set { this.SetValue(SpinEditor<T>.SpinWrapProperty, value); }
		}

		#endregion //SpinWrap

		#region Value

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyPropertyUtilities.Register(
			"Value",
			typeof(T), typeof(SpinEditor<T>),
			DependencyPropertyUtilities.CreateMetadata(
				default(T), OnValueChanged));

		/// <summary>
		/// Raised when the value of the <see cref="Value"/> property is changed.
		/// </summary>
		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			SpinEditor<T> editor = (SpinEditor<T>)d;

			// When the value is clamped, assigning the clamped value re-enters this handler, and
			// that nested call raises the notifications. They are skipped here so they are not
			// raised twice or with the out-of-range value.
			if (!editor.EnforceMinMaxForValue())
				editor.OnValueChangedInternal((T)e.OldValue, (T)e.NewValue);
		}

		private void OnValueChangedInternal(T oldValue, T newValue)
		{
			this.UpdateTextFromValue();

			this.VerifyCanSpinProperties();

			this.OnValueChanged(oldValue, newValue);

			// The delegate is copied to a local so a handler removed between the null check and
			// the call cannot cause a null reference.
			var handler = this.ValueChangedInternal;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Gets or sets the current value of the spin editor.
		/// </summary>
		public T Value
		{
			get { return (T)this.GetValue(SpinEditor<T>.ValueProperty); }
			set { this.SetValue(SpinEditor<T>.ValueProperty, value); }
		}

		#endregion //Value

		#endregion //Public Properties

        #region Private/Internal Properties

        #region ValueChangedInternal

		internal EventHandler ValueChangedInternal;

		#endregion //ValueChangedInternal

        #endregion //Private/Internal Properties

        #endregion //Properties

		#region Methods

		#region Public Methods

		#region EndInit

		/// <summary>
		/// Indicates that initialization has ended.
		/// </summary>
		public override void EndInit()
		{
			base.EndInit();

			// Change callbacks that ran during initialization saw IsInitializing and skipped the
			// spin flags. The value is clamped first, then the flags and the text are brought up
			// to date.
			this.EnforceMinMaxForValue();

			this.VerifyCanSpinProperties();

			this.UpdateTextFromValue();
		}

		#endregion //EndInit

		#endregion //Public Methods

		#region Private/Internal Methods

        #region CommitEditValue

		/// <summary>
		/// Updates the <see cref="Value"/> property to match the text.
		/// </summary>
		internal void CommitEditValue()
		{
			if (this._hasTextChanged)
			{
				this.UpdateValueFromText(true);
			}
		}

		#endregion //CommitEditValue
		
		#region GetDefaultNullSpinValue

		internal virtual T GetDefaultNullSpinValue()
		{
			return default(T);
		}

		#endregion //GetDefaultNullSpinValue

		#region GetEditValue

		/// <summary>
		/// This returns the typed text parsed as a value without changing Value. If the text cannot
		/// be parsed, the stored Value is returned instead.
		/// </summary>
		internal T GetEditValue()
		{
			try
			{
				if (this._hasTextChanged)
					return this.ConvertFromText(this.Text);
			}
			catch
			{
			}

			return this.Value;
		}

		#endregion //GetEditValue

		#region GetMaximum

		internal virtual T GetMaximum(T value)
		{
			return this.Maximum;
		}

		#endregion //GetMaximum

		#region GetMinimum

		internal virtual T GetMinimum(T value)
		{
			return this.Minimum;
		}

		#endregion //GetMinimum

		#region IsNullValue

		internal virtual bool IsNullValue(T value)
		{
			return value == null;
		}

		#endregion //IsNullValue

		#region UpdateTextFromValue

		internal void UpdateTextFromValue()
		{
			// The earlier flag is saved and restored, not simply cleared, so nested calls keep the
			// outer suppression in place.
			bool initializingText = this._isInitializingText;
			try
			{
				this._isInitializingText = true;
				this.Text = this.ConvertToText(this.Value);
			}
			finally
			{
				// This runs in finally so the flag is cleared even if ConvertToText throws.
				this._hasTextChanged = false;
				this._isInitializingText = initializingText;
			}
		}

		#endregion //UpdateTextFromValue

		#region UpdateValueFromText

		internal void UpdateValueFromText(bool force)
		{
			if (!force && this.IsTextBoxFocused)
				return;

			// The flag is cleared before parsing so that parse errors, which restore the text from
			// Value, do not leave the flag set.
			this._hasTextChanged = false;

			T value;
			try
			{
				value = this.ConvertFromText(this.Text);
			}
			catch
			{
				// If the text cannot be converted, revert to the Value.
				this.UpdateTextFromValue();
				return;
			}

            this.Value = value;
		}

		#endregion //UpdateValueFromText

        #endregion //Private/Internal Methods

        #region Protected Methods

        #region CompareValues

		/// <summary>
		/// Compares two values using the relational operators <b>less than</b> or <b>greater than</b>.
		/// </summary>
		/// <param name="value1">The first value.</param>
		/// <param name="value2">The second value.</param>
		/// <returns>If <b>less than</b> then -1; if <b>greater than</b> then 1; otherwise, 0.</returns>
		protected virtual int CompareValues(T value1, T value2)
		{
			return Comparer<T>.Default.Compare(value1, value2);
		}

		#endregion //CompareValues

        #endregion //Protected Methods

        #region Private Methods

		#region EnforceMinMax

		private bool EnforceMinMax(ref T value)
		{
			if (this.IsNullValue(value))
				return false;

			T minimum = this.GetMinimum(value);
			T maximum = this.GetMaximum(value);

			int valueMinimum = this.CompareValues(minimum, value);
			int valueMaximum = this.CompareValues(maximum, value);

			// A null limit means no bound on that side. Only one side is applied, and the minimum
			// is checked first.
			if (0 < valueMinimum && !this.IsNullValue(minimum))
				value = minimum;
			else if (valueMaximum < 0 && !this.IsNullValue(maximum))
				value = maximum;
			else
				return false;

			return true;
		}

		#endregion //EnforceMinMax

		#region EnforceMinMaxForValue

		internal virtual bool EnforceMinMaxForValue()
		{
			if (!this.EnsureValueIsWithinMinMax)
				return false;

			T value = this.Value;

			bool coerced = this.EnforceMinMax(ref value);

			if (coerced)
				this.Value = value;

			return coerced;
		}

		#endregion //EnforceMinMaxForValue

		#region VerifyCanSpinProperties

		private void VerifyCanSpinProperties()
		{
			// The spin flags are not computed during initialization because the limits may not all
			// be set yet. EndInit calls this again afterwards.
			if (this.IsInitializing)
				return;

			T value = this.Value;

			T minimum = this.GetMinimum(value);
			T maximum = this.GetMaximum(value);

			bool canSpinDown, canSpinUp;

			// Equal limits allow only a single value, so spinning is turned off in both
			// directions, even when wrapping is on.
			if (_equalityComparer.Equals(minimum, maximum))
			{
				canSpinDown = false;
				canSpinUp = false;
			}
			else if (this.IsNullValue(value))
			{
				canSpinDown = canSpinUp = this.NullSpinBehavior != SpinEditorNullSpinBehavior.DisableSpin;
			}
			else if (this.SpinWrap)
			{
				canSpinDown = canSpinUp = true;
			}
			else
			{
				canSpinUp = this.CompareValues(maximum, value) > 0;
				canSpinDown = this.CompareValues(minimum, value) < 0;

				// Every behavior except DisableSpin turns spinning back on when the value is outside
				// the limits, because SpinOverride can replace the value through that behavior.
				switch (this.NullSpinBehavior)
				{
					case SpinEditorNullSpinBehavior.DisableSpin:
						break;
					case SpinEditorNullSpinBehavior.UseMinimumOrMaximum:
					case SpinEditorNullSpinBehavior.UseNullSpinValue:
						if (this.CompareValues(maximum, value) < 0 || this.CompareValues(minimum, value) > 0)
							canSpinDown = canSpinUp = true;
						break;
				}
			}

			this.CanSpinDown = canSpinDown;
			this.CanSpinUp = canSpinUp;
		}

		#endregion //VerifyCanSpinProperties

		#endregion //Private Methods

		#endregion //Methods

        #region Fields

		private readonly static IEqualityComparer<T> _equalityComparer = EqualityComparer<T>.Default;
        private bool _isInitializingText;
		private bool _hasTextChanged;

		#endregion //Fields

        #region Abstract/Virtual Methods

		#region ConvertFromText

		/// <summary>
		/// Converts the string text to a value.
		/// </summary>
		/// <param name="text">The string text.</param>
		/// <returns>A value.</returns>
		protected abstract T ConvertFromText(string text);

		#endregion //ConvertFromText

		#region ConvertToText

		/// <summary>
		/// Converts a value to text.
		/// </summary>
		/// <param name="value">A value.</param>
		/// <returns>The string text.</returns>
		protected abstract string ConvertToText(T value);

		#endregion //ConvertToText

		#region OnValueChanged

		/// <summary>
		/// Raises the <see cref="ValueChanged"/> event.
		/// </summary>
		protected abstract void OnValueChanged(T oldValue, T newValue);

		#endregion //OnValueChanged

		#region SpinValue

		/// <summary>
		/// Returns a new value based on the current value that has been increased or decreased by the smallest
		/// supported amount.
		/// </summary>
		/// <param name="value">The current value.</param>
		/// <param name="up">
		/// <b>True</b> to return a value corresponding to the text box spinner as if it had just spun up (such as
		/// when the up arrow key or page up has been pressed). <b>False</b> to return a value corresponding to the text
		/// box spinner as if it had just spun down (such as when the down arrow key or page down has been pressed).
		/// </param>
		/// <returns>A new value.</returns>
		protected abstract T SpinValue(T value, bool up);

		#endregion //SpinValue

        #endregion //Abstract/Virtual Methods
    }
}
