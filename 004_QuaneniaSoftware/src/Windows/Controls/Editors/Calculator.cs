/*
 * A WPF control that works as a desk calculator: keystrokes and routed commands from
 * CalculatorCommands reach private handlers, which edit a typed entry string or move numbers
 * between a stored left operand, a current value and a result. Operator commands park the current
 * value as the left operand and remember a pending operator. Calculate combines them through
 * Evaluate and keeps the last operator and right operand, so pressing it again repeats the step.
 * Several property setters have side effects: assigning CurrentValue drops the repeat state, and
 * EntryText and ResultValue refresh the display. UpdateDisplay picks one source to show as
 * DisplayString and copies it to the public Value property, whose change callback ignores those
 * writes but resets the calculator when Value is set from outside.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using QuaneniaSoftware.Internal;

    public partial class Calculator : Control
    {
        /// <summary>
        /// Left operand, saved when an operator is applied. Evaluate clears it once it has been
        /// combined.
        /// </summary>
        private double? storedValue;
        /// <summary>
        /// The number being worked on: parsed from the entry, or copied from a result or from
        /// memory. Writes go through CurrentValue, which also discards the repeat state.
        /// </summary>
        private double? currentValue;
        /// <summary>
        /// Raw typed characters. Null means no entry is in progress. This differs from the empty
        /// string, which the EntryText setter turns into a current value of 0.
        /// </summary>
        private string entryText;
        /// <summary>
        /// True while UpdateDisplay writes Value, so OnValuePropertyValueChanged can tell the
        /// control's own writes from outside ones.
        /// </summary>
        private bool isUpdatingDisplay;
        /// <summary>
        /// Right operand and operator of the last evaluation, kept so that a further Calculate
        /// repeats it. For example, 10 + 5 = gives 15, and = again gives 20.
        /// </summary>
        private double? repeatOperand;
        private ArithmeticOperator? repeatOperator;
        /// <summary>
        /// Memory register. Clear and ClearEntry leave it untouched; only the Memory setter, used
        /// by the four memory commands, changes it.
        /// </summary>
        private double memory;
        /// <summary>
        /// Operator waiting for its right operand. ApplyOperator sets it; Evaluate and Clear reset
        /// it to null.
        /// </summary>
        private ArithmeticOperator? pendingOperator;
        /// <summary>
        /// Last computed value. Its setter also copies it into CurrentValue, so a result can serve
        /// directly as the next operand.
        /// </summary>
        private double? resultValue;
        public static readonly DependencyProperty DisplayModeProperty;
        public static readonly DependencyProperty DisplayStringProperty;
        /// <summary>
        /// Value mirrors whatever UpdateDisplay shows. When it is set from outside, it loads a
        /// fresh number into the calculator.
        /// </summary>
        public static readonly DependencyProperty ValueProperty;

        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static Calculator()
        {
            // DisplayMode defaults to Standard. Changing it rebuilds the key bindings, because
            // some keys are bound only in Basic and Standard modes.
            DisplayModeProperty = DependencyProperty.Register(ResourceStrings.oHi(1108), typeof(CalculatorDisplayMode), typeof(Calculator), new FrameworkPropertyMetadata(CalculatorDisplayMode.Standard, new PropertyChangedCallback(OnDisplayModePropertyValueChanged)));
            // DisplayString has no change callback. Its only writer is UpdateDisplay, through the
            // private setter, and its default is the same resource string UpdateDisplay shows when
            // nothing holds a value.
            DisplayStringProperty = DependencyProperty.Register(ResourceStrings.oHi(1134), typeof(string), typeof(Calculator), new FrameworkPropertyMetadata(ResourceStrings.oHi(1164)));
            // Value starts at 0.0. Its callback lets outside code push a number in while ignoring
            // the control's own updates.
            ValueProperty = DependencyProperty.Register(ResourceStrings.oHi(1170), typeof(double), typeof(Calculator), new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(OnValuePropertyValueChanged)));
            // Makes WPF look up the default template keyed by the Calculator type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Calculator), new FrameworkPropertyMetadata(typeof(Calculator)));
            // Focusable and a tab stop, so the control can receive the key events that OnKeyDown
            // and the key bindings depend on.
            UIElement.FocusableProperty.OverrideMetadata(typeof(Calculator), new FrameworkPropertyMetadata(true));
            Control.IsTabStopProperty.OverrideMetadata(typeof(Calculator), new FrameworkPropertyMetadata(true));
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Calculator()
        {
            // Both reset methods are virtual and run from this constructor, so an override in a
            // derived class runs before that class's constructor body. DisplayMode still has its
            // default, Standard, here, so the mode-specific keys get bound.
            this.ResetCommandBindings();
            this.ResetInputBindings();
        }

        private double? StoredValue
        {
            get
            {
                return this.storedValue;
            }

            set
            {
                this.storedValue = value;
            }
        }

        private double? CurrentValue
        {
            get
            {
                return this.currentValue;
            }

            set
            {
                // Any assignment, even of null or of the same number, clears repeatOperand and
                // repeatOperator. Code that must keep the repeat state sets those fields again
                // after writing CurrentValue or ResultValue.
                this.repeatOperand = null;
                this.repeatOperator = null;
                this.currentValue = value;
            }
        }

        /// <summary>
        /// Performs one arithmetic step. With a pending operator, it combines the stored left
        /// operand with the current value. When there is no current value, the left operand is
        /// reused, so 5 * = gives 25. Without a pending operator, it reapplies repeatOperator and
        /// repeatOperand to the last result. Missing operands count as 0.
        /// </summary>
        private void Evaluate()
        {
            if (this.pendingOperator.HasValue)
            {
                double left = 0.0;
                double right = 0.0;
                if (this.StoredValue.HasValue)
                {
                    left = this.StoredValue.Value;
                }

                if (this.CurrentValue.HasValue)
                {
                    right = this.CurrentValue.Value;
                }
                else if (this.StoredValue.HasValue)
                {
                    right = left;
                }

                // ResultValue also writes CurrentValue, which clears the repeat fields. That is
                // why repeatOperand and repeatOperator are assigned only after this line.
                this.ResultValue = Compute(left, this.pendingOperator.Value, right);
                this.repeatOperand = right;
                // Clearing the left operand and the entry leaves the result as the value shown.
                // Setting EntryText to null does not touch CurrentValue, so repeatOperand
                // survives.
                this.StoredValue = null;
                this.EntryText = null;
                this.UpdateDisplay();
                // Moving the operator from pending to repeat sends the next Calculate down the
                // second branch.
                this.repeatOperator = this.pendingOperator;
                this.pendingOperator = null;
                return;
            }

            // Repeat path. For example, after 10 + 5 = shows 15, another Calculate gives 15 + 5 =
            // 20. With no prior result, the left side is 0.
            if (this.repeatOperator.HasValue)
            {
                double left = 0.0;
                double right = 0.0;
                ArithmeticOperator op = this.repeatOperator.Value;
                if (this.ResultValue.HasValue)
                {
                    left = this.ResultValue.Value;
                }

                if (this.repeatOperand.HasValue)
                {
                    right = this.repeatOperand.Value;
                }

                // Computing through ResultValue wiped the repeat fields. The following lines
                // restore them from the locals so that yet another Calculate repeats again.
                this.ResultValue = Compute(left, op, right);
                this.UpdateDisplay();
                this.repeatOperator = op;
                this.repeatOperand = right;
            }
        }

        /// <summary>
        /// Plain double arithmetic. Division by zero follows IEEE rules and yields infinity or NaN
        /// instead of throwing. An operator value outside the four cases throws
        /// InvalidOperationException.
        /// </summary>
        private static double Compute(double left, ArithmeticOperator op, double right)
        {
            switch (op)
            {
                case ArithmeticOperator.Add:
                    return left + right;
                case ArithmeticOperator.Divide:
                    return left / right;
                case ArithmeticOperator.Multiply:
                    return left * right;
                case ArithmeticOperator.Subtract:
                    return left - right;
            }

            throw new InvalidOperationException(ResourceStrings.oHi(1184));
        }

        private string EntryText
        {
            get
            {
                return this.entryText;
            }

            set
            {
                // Every change to the entry is parsed with the current culture. Text that parses
                // sets CurrentValue. Any non-null text that does not parse, such as an empty
                // string, sets it to 0. Null leaves CurrentValue as it was. Each assignment
                // refreshes the display.
                this.entryText = value;
                double parsed;
                if (double.TryParse(value, out parsed))
                {
                    this.CurrentValue = parsed;
                }
                else if (value != null)
                {
                    this.CurrentValue = 0.0;
                }

                this.UpdateDisplay();
            }
        }

        /// <summary>
        /// Reading or writing Memory clears the typed entry as a side effect, so every memory
        /// command ends the entry in progress. RecallMemory reads the field directly instead.
        /// </summary>
        private double Memory
        {
            get
            {
                this.EntryText = null;
                return this.memory;
            }

            set
            {
                this.memory = value;
                this.EntryText = null;
            }
        }

        /// <summary>
        /// Adds the current value to memory, or the stored left operand when nothing is current.
        /// For example, after 7 + the memory grows by 7. With neither value present, memory is
        /// unchanged.
        /// </summary>
        private void AddToMemory()
        {
            if (this.CurrentValue.HasValue)
            {
                this.Memory = this.Memory + this.CurrentValue.Value;
            }
            else if (this.StoredValue.HasValue)
            {
                this.Memory = this.Memory + this.StoredValue.Value;
            }
        }

        /// <summary>
        /// Removes the last typed character. Removing the only character leaves an empty string,
        /// which the EntryText setter turns into a current value of 0. If what remains equals the
        /// string TogglePlusMinus prepends, the entry is reset to null.
        /// </summary>
        private void Backspace()
        {
            if (!string.IsNullOrEmpty(this.EntryText))
            {
                this.EntryText = this.EntryText.Remove(this.entryText.Length - 1);
            }

            if (this.EntryText == ResourceStrings.oHi(1244))
            {
                this.EntryText = null;
            }
        }

        /// <summary>
        /// Chains operators. With a complete pending operation such as 2 + 3, a new operator
        /// evaluates it first, so 2 + 3 * shows 5 and then waits to multiply 5. With no operator
        /// pending, the current value moves into StoredValue. If an operator is pending but no
        /// right operand was given, only the operator is replaced, so pressing + then - means
        /// subtract.
        /// </summary>
        private void ApplyOperator(ArithmeticOperator op)
        {
            if (this.pendingOperator.HasValue && this.StoredValue.HasValue && this.CurrentValue.HasValue)
            {
                this.Evaluate();
            }

            if (!this.pendingOperator.HasValue)
            {
                this.StoreCurrentValue();
            }

            this.pendingOperator = op;
        }

        /// <summary>
        /// Runs Evaluate when there is a pending or repeatable operation. Otherwise it turns the
        /// current value, or 0 when there is none, into the result and ends the entry, so typing a
        /// number and pressing Calculate just commits it.
        /// </summary>
        private void Calculate()
        {
            if (this.pendingOperator.HasValue || this.repeatOperator.HasValue)
            {
                this.Evaluate();
                return;
            }

            double value = 0.0;
            if (this.CurrentValue.HasValue)
            {
                value = this.CurrentValue.Value;
            }

            this.EntryText = null;
            this.ResultValue = value;
        }

        /// <summary>
        /// Resets everything except memory, including the repeat state, and refreshes the display
        /// to its empty-state text.
        /// </summary>
        private void Clear()
        {
            this.EntryText = null;
            this.ResultValue = null;
            this.StoredValue = null;
            this.CurrentValue = null;
            this.pendingOperator = null;
            this.repeatOperand = null;
            this.repeatOperator = null;
            this.UpdateDisplay();
        }

        /// <summary>
        /// Discards only the entry, the result and the current value, keeping StoredValue and
        /// pendingOperator. So 2 + 3, then ClearEntry, then 4 and Calculate gives 6. It writes the
        /// fields directly, so the property side effects, including clearing the repeat state, do
        /// not happen.
        /// </summary>
        private void ClearEntry()
        {
            this.entryText = null;
            this.resultValue = null;
            this.currentValue = null;
            this.UpdateDisplay();
        }

        private void ClearMemory()
        {
            this.Memory = 0.0;
        }

        /// <summary>
        /// Rebuilds the input bindings so the mode-only keys are added or removed for the new mode.
        /// </summary>
        private static void OnDisplayModePropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Calculator calculator = obj as Calculator;
            if (calculator != null)
            {
                calculator.ResetInputBindings();
            }
        }

        /// <summary>
        /// Appends one digit to the entry, starting a fresh entry when none is in progress. The
        /// entry is capped at 15 characters, counted before the digit is added, and digits beyond
        /// that are ignored. resultValue is cleared through the field, so CurrentValue is left to
        /// the entry.
        /// </summary>
        private void InsertDigit(int digit)
        {
            this.resultValue = null;
            if (this.EntryText == null)
            {
                this.EntryText = "";
            }

            if (this.EntryText.Length >= 15)
            {
                return;
            }

            // Before the digit is appended, a first character equal to oHi(1164) is removed.
            // Otherwise, when the first two characters equal oHi(1250), the second of them is
            // removed.
            if (this.EntryText.Length > 0 && this.EntryText.Substring(0, 1) == ResourceStrings.oHi(1164))
            {
                this.EntryText = this.EntryText.Remove(0, 1);
            }
            else if (this.EntryText.Length > 1 && this.EntryText.Substring(0, 2) == ResourceStrings.oHi(1250))
            {
                this.EntryText = this.EntryText.Remove(1, 1);
            }

            this.EntryText = this.EntryText + digit.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Computes a percentage of a base. The base is the stored left operand, else the last
        /// result, else 0. The percentage is the current value, or the base itself when nothing is
        /// current. For 200 + 10, the current value becomes 200 * 10 / 100 = 20, and Calculate then
        /// gives 220.
        /// </summary>
        private void Percent()
        {
            // With an operator pending but no stored operand, the current value is stored first
            // and so becomes the base.
            if (this.pendingOperator.HasValue && !this.storedValue.HasValue)
            {
                this.StoreCurrentValue();
            }

            double baseValue = 0.0;
            if (this.StoredValue.HasValue)
            {
                baseValue = this.StoredValue.Value;
            }
            else if (this.ResultValue.HasValue)
            {
                baseValue = this.ResultValue.Value;
            }

            double percent = baseValue;
            if (this.CurrentValue.HasValue)
            {
                percent = this.CurrentValue.Value;
            }

            this.EntryText = null;
            this.CurrentValue = baseValue * (percent / 100.0);
            this.UpdateDisplay();
        }

        /// <summary>
        /// Adds the current culture's decimal separator, or oHi(1258) when no number format is
        /// available. A null or empty entry becomes just the separator. A second separator is not
        /// added to an entry that already has one.
        /// </summary>
        private void InsertPoint()
        {
            NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            string separator = numberFormat != null ? numberFormat.NumberDecimalSeparator : ResourceStrings.oHi(1258);
            if (string.IsNullOrEmpty(this.EntryText))
            {
                this.EntryText = separator;
                return;
            }

            if (!this.EntryText.Contains(separator))
            {
                this.EntryText = this.EntryText + separator;
            }
        }

        /// <summary>
        /// Loads the memory register as the current value. It drops any entry and result but keeps
        /// a stored operand and a pending operator, so 2 +, then recall of a stored 3, then
        /// Calculate gives 5.
        /// </summary>
        private void RecallMemory()
        {
            this.EntryText = null;
            this.ResultValue = null;
            this.CurrentValue = this.memory;
            this.UpdateDisplay();
        }

        /// <summary>
        /// Replaces the current value with its reciprocal, as a result. A zero gives an infinity.
        /// Nothing happens when there is no current value.
        /// </summary>
        private void Reciprocal()
        {
            if (!this.CurrentValue.HasValue)
            {
                return;
            }

            this.EntryText = null;
            this.ResultValue = 1.0 / this.CurrentValue.Value;
        }

        /// <summary>
        /// Copies the current value, or the stored operand when nothing is current, into memory.
        /// With neither present, memory keeps its value.
        /// </summary>
        private void SetMemory()
        {
            if (this.CurrentValue.HasValue)
            {
                this.Memory = this.CurrentValue.Value;
                return;
            }

            if (this.StoredValue.HasValue)
            {
                this.Memory = this.StoredValue.Value;
            }
        }

        /// <summary>
        /// Mirrors AddToMemory with subtraction: the current value, else the stored operand, is
        /// taken away from memory.
        /// </summary>
        private void SubtractFromMemory()
        {
            if (this.CurrentValue.HasValue)
            {
                this.Memory = this.Memory - this.CurrentValue.Value;
                return;
            }

            if (this.StoredValue.HasValue)
            {
                this.Memory = this.Memory - this.StoredValue.Value;
            }
        }

        /// <summary>
        /// Replaces the current value with its square root, as a result. A negative value gives NaN
        /// from Math.Sqrt. Without a current value, it does nothing.
        /// </summary>
        private void SquareRoot()
        {
            if (this.CurrentValue.HasValue)
            {
                this.EntryText = null;
                this.ResultValue = Math.Sqrt(this.CurrentValue.Value);
            }
        }

        /// <summary>
        /// Negates whichever value is being shown, tried in this order: the typed entry, the
        /// result, the current value, the stored operand. For the entry, a leading '-' is removed,
        /// or else oHi(1244) is prepended, so the text stays editable. The stored operand itself is
        /// left unchanged; its negation becomes the current value.
        /// </summary>
        private void TogglePlusMinus()
        {
            if (!string.IsNullOrEmpty(this.EntryText))
            {
                if (this.EntryText[0] != '-')
                {
                    this.EntryText = this.EntryText.Insert(0, ResourceStrings.oHi(1244));
                }
                else
                {
                    this.EntryText = this.EntryText.Remove(0, 1);
                }
            }
            else if (this.ResultValue.HasValue)
            {
                // Going through ResultValue also updates CurrentValue, so later operators see the
                // negated number.
                this.ResultValue = this.ResultValue.Value * -1.0;
            }
            else if (this.CurrentValue.HasValue)
            {
                this.CurrentValue = this.CurrentValue.Value * -1.0;
            }
            else if (this.StoredValue.HasValue)
            {
                this.CurrentValue = this.StoredValue.Value * -1.0;
            }

            this.UpdateDisplay();
        }

        /// <summary>
        /// Ignores changes made by UpdateDisplay, which it detects through isUpdatingDisplay. A
        /// value set from outside wipes the calculation (but not memory) and loads the number as
        /// the current value. For example, setting Value to 42 shows 42, ready for the next
        /// operator.
        /// </summary>
        private static void OnValuePropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            Calculator calculator = obj as Calculator;
            if (calculator == null)
            {
                return;
            }

            double value = (double)e.NewValue;
            if (calculator.isUpdatingDisplay)
            {
                return;
            }

            // Clear's own display update writes 0 to Value while the flag is set, so that write is
            // ignored. The final UpdateDisplay then writes the new value back.
            calculator.Clear();
            calculator.CurrentValue = value;
            calculator.UpdateDisplay();
        }

        private double? ResultValue
        {
            get
            {
                return this.resultValue;
            }

            set
            {
                // Assigning a result also makes it the current value, which clears the repeat
                // state, and refreshes the display.
                this.resultValue = value;
                this.CurrentValue = value;
                this.UpdateDisplay();
            }
        }

        /// <summary>
        /// Moves the current value, or 0 when there is none, into StoredValue. It then empties the
        /// entry, the result and the current value, so the display falls back to the stored operand
        /// until new digits arrive.
        /// </summary>
        private void StoreCurrentValue()
        {
            if (this.CurrentValue.HasValue)
            {
                this.StoredValue = this.CurrentValue;
            }
            else
            {
                this.StoredValue = 0.0;
            }

            this.EntryText = null;
            this.ResultValue = null;
            this.CurrentValue = null;
        }

        /// <summary>
        /// Chooses the text from the first source present: typed entry, current value, result,
        /// stored operand, else oHi(1164). Typed text is shown exactly as typed and is pushed to
        /// Value only when it parses. Computed values are formatted with the invariant culture. The
        /// flag around the writes stops OnValuePropertyValueChanged from treating them as outside
        /// input.
        /// </summary>
        private void UpdateDisplay()
        {
            this.isUpdatingDisplay = true;
            string text = null;
            if (this.EntryText != null)
            {
                text = this.EntryText;
                double value;
                if (double.TryParse(this.EntryText, out value))
                {
                    this.Value = value;
                }
            }
            else if (this.CurrentValue.HasValue)
            {
                text = this.CurrentValue.Value.ToString(CultureInfo.InvariantCulture);
                this.Value = this.CurrentValue.Value;
            }
            else if (this.ResultValue.HasValue)
            {
                text = this.ResultValue.Value.ToString(CultureInfo.InvariantCulture);
                this.Value = this.ResultValue.Value;
            }
            else if (this.StoredValue.HasValue)
            {
                text = this.StoredValue.Value.ToString(CultureInfo.InvariantCulture);
                this.Value = this.StoredValue.Value;
            }
            else
            {
                text = ResourceStrings.oHi(1164);
                this.Value = 0.0;
            }

            this.DisplayString = text;
            this.isUpdatingDisplay = false;
        }

        public CalculatorDisplayMode DisplayMode
        {
            get
            {
                return (CalculatorDisplayMode)this.GetValue(DisplayModeProperty);
            }

            set
            {
                this.SetValue(DisplayModeProperty, value);
            }
        }

        /// <summary>
        /// Callers can read but not write it; UpdateDisplay is the only writer.
        /// </summary>
        public string DisplayString
        {
            get
            {
                return (string)this.GetValue(DisplayStringProperty);
            }

            private set
            {
                this.SetValue(DisplayStringProperty, value);
            }
        }

        /// <summary>
        /// Handles main-keyboard keys that are not in the input bindings. Unmodified 0–9 insert
        /// digits. Shift with 8, 5 and 2 gives multiply, percent and square root, and unmodified R
        /// gives reciprocal; the last three work only in Basic and Standard modes. The digit test
        /// requires no modifiers, which lets Shift+8 reach the later test.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(ResourceStrings.oHi(508));
            }

            base.OnKeyDown(e);

            if (e.Key >= Key.D0 && e.Key <= Key.D9 && Keyboard.Modifiers == ModifierKeys.None)
            {
                // Key.D0 through Key.D9 are consecutive enum values, so the difference is the
                // digit 0–9. It is passed as a string because OnInsertDigitExecuted parses its
                // parameter.
                CalculatorCommands.InsertDigit.Execute((e.Key - Key.D0).ToString(CultureInfo.InvariantCulture), this);
                return;
            }

            if (e.Key == Key.D8 && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.None)
            {
                CalculatorCommands.Multiply.Execute(null, this);
                return;
            }

            if (e.Key == Key.D5 && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.None)
            {
                if (this.DisplayMode == CalculatorDisplayMode.Basic || this.DisplayMode == CalculatorDisplayMode.Standard)
                {
                    CalculatorCommands.Percent.Execute(null, this);
                    return;
                }
            }

            if (e.Key == Key.D2 && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.None)
            {
                if (this.DisplayMode == CalculatorDisplayMode.Basic || this.DisplayMode == CalculatorDisplayMode.Standard)
                {
                    CalculatorCommands.SquareRoot.Execute(null, this);
                    return;
                }
            }

            // Ctrl+R is bound separately to RecallMemory, so only unmodified R is handled here.
            if (e.Key == Key.R && Keyboard.Modifiers == ModifierKeys.None)
            {
                if (this.DisplayMode == CalculatorDisplayMode.Basic || this.DisplayMode == CalculatorDisplayMode.Standard)
                {
                    CalculatorCommands.Reciprocal.Execute(null, this);
                }
            }
        }

        /// <summary>
        /// Takes focus on any left click inside the control, since the preview event tunnels down
        /// before child elements see it. Keyboard input then reaches OnKeyDown and the key
        /// bindings.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            this.Focus();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public virtual void ResetCommandBindings()
        {
            this.CommandBindings.Clear();
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Add, this.OnAddExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.AddToMemory, this.OnAddToMemoryExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Backspace, this.OnBackspaceExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Calculate, this.OnCalculateExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Clear, this.OnClearExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.ClearEntry, this.OnClearEntryExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.ClearMemory, this.OnClearMemoryExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Divide, this.OnDivideExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.InsertDigit, this.OnInsertDigitExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Multiply, this.OnMultiplyExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Percent, this.OnPercentExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Point, this.OnPointExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.RecallMemory, this.OnRecallMemoryExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Reciprocal, this.OnReciprocalExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.SetMemory, this.OnSetMemoryExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.SquareRoot, this.OnSquareRootExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.Subtract, this.OnSubtractExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.SubtractFromMemory, this.OnSubtractFromMemoryExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
            this.CommandBindings.Add(new CommandBinding(CalculatorCommands.TogglePlusMinus, this.OnTogglePlusMinusExecuted, (sender, args) => { args.CanExecute = true; args.Handled = true; }));
        }

        /// <summary>
        /// Rebuilds the key bindings for the current DisplayMode. ClearEntry on Delete and the
        /// Ctrl+P/Q/M/L/R memory keys exist only in Basic and Standard; the rest apply in every
        /// mode. Clearing first means any custom input bindings are lost whenever the mode changes.
        /// </summary>
        public virtual void ResetInputBindings()
        {
            this.InputBindings.Clear();
            if (this.DisplayMode == CalculatorDisplayMode.Basic || this.DisplayMode == CalculatorDisplayMode.Standard)
            {
                this.InputBindings.Add(new KeyBinding(CalculatorCommands.ClearEntry, Key.Delete, ModifierKeys.None));
                this.InputBindings.Add(new KeyBinding(CalculatorCommands.AddToMemory, Key.P, ModifierKeys.Control));
                this.InputBindings.Add(new KeyBinding(CalculatorCommands.SubtractFromMemory, Key.Q, ModifierKeys.Control));
                this.InputBindings.Add(new KeyBinding(CalculatorCommands.SetMemory, Key.M, ModifierKeys.Control));
                this.InputBindings.Add(new KeyBinding(CalculatorCommands.ClearMemory, Key.L, ModifierKeys.Control));
                this.InputBindings.Add(new KeyBinding(CalculatorCommands.RecallMemory, Key.R, ModifierKeys.Control));
            }

            // Keypad keys and their main-keyboard counterparts map to the same commands, so either
            // can be used.
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Add, Key.Add, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Add, Key.OemPlus, ModifierKeys.Shift));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Backspace, Key.Back, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Calculate, Key.Return, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Clear, Key.Escape, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Divide, Key.Divide, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Divide, Key.Oem2, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Multiply, Key.Multiply, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Subtract, Key.Subtract, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Subtract, Key.OemMinus, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.TogglePlusMinus, Key.F9, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Point, Key.Decimal, ModifierKeys.None));
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.Point, Key.OemPeriod, ModifierKeys.None));
            // Each number-pad key passes a resource string as its parameter, which
            // OnInsertDigitExecuted parses with int.TryParse.
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad0, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1164)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad1, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1264)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad2, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1270)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad3, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1276)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad4, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1282)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad5, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1288)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad6, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1294)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad7, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1300)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad8, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1306)
            });
            this.InputBindings.Add(new KeyBinding(CalculatorCommands.InsertDigit, Key.NumPad9, ModifierKeys.None)
            {
                CommandParameter = ResourceStrings.oHi(1312)
            });
        }

        /// <summary>
        /// The number currently shown, kept in step by UpdateDisplay. Setting it from outside
        /// resets the calculation.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        public double Value
        {
            get
            {
                return (double)this.GetValue(ValueProperty);
            }

            set
            {
                this.SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// The four operator handlers differ only in the operator passed to ApplyOperator.
        /// </summary>
        private void OnAddExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.ApplyOperator(ArithmeticOperator.Add);
            e.Handled = true;
        }

        /// <summary>
        /// Each handler marks the event handled, so the command stops routing further up the
        /// element tree.
        /// </summary>
        private void OnAddToMemoryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.AddToMemory();
            e.Handled = true;
        }

        private void OnBackspaceExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Backspace();
            e.Handled = true;
        }

        private void OnCalculateExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Calculate();
            e.Handled = true;
        }

        private void OnClearExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Clear();
            e.Handled = true;
        }

        private void OnClearEntryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.ClearEntry();
            e.Handled = true;
        }

        private void OnClearMemoryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.ClearMemory();
            e.Handled = true;
        }

        private void OnDivideExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.ApplyOperator(ArithmeticOperator.Divide);
            e.Handled = true;
        }

        /// <summary>
        /// Expects a string parameter. A null or non-numeric one inserts 0, and a non-string one
        /// makes the cast throw. A multi-digit number such as 12 would append all its characters.
        /// </summary>
        private void OnInsertDigitExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int digit;
            if (!int.TryParse((string)e.Parameter, out digit))
            {
                digit = 0;
            }

            this.InsertDigit(digit);
            e.Handled = true;
        }

        private void OnMultiplyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.ApplyOperator(ArithmeticOperator.Multiply);
            e.Handled = true;
        }

        private void OnPercentExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Percent();
            e.Handled = true;
        }

        private void OnPointExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.InsertPoint();
            e.Handled = true;
        }

        private void OnRecallMemoryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.RecallMemory();
            e.Handled = true;
        }

        private void OnReciprocalExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Reciprocal();
            e.Handled = true;
        }

        private void OnSetMemoryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.SetMemory();
            e.Handled = true;
        }

        private void OnSquareRootExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.SquareRoot();
            e.Handled = true;
        }

        private void OnSubtractExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.ApplyOperator(ArithmeticOperator.Subtract);
            e.Handled = true;
        }

        private void OnSubtractFromMemoryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.SubtractFromMemory();
            e.Handled = true;
        }

        private void OnTogglePlusMinusExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.TogglePlusMinus();
            e.Handled = true;
        }
    }
}
