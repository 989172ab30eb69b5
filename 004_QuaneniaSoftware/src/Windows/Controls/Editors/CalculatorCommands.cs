#pragma warning restore 1591 // CS1591: Missing XML comment for publicly visible type or member
namespace QuaneniaSoftware.Windows.Controls.Editors
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using QuaneniaSoftware.Properties.Shared;
	using QuaneniaSoftware.Products.Editors;

	/// <summary>
	/// Represents the commands for <see cref="Calculator"/>.
	/// </summary>
	public abstract class CalculatorCommands {

		/// <summary>
		/// The cached commands start out null and are built on first access to their getter. Each
		/// getter then returns that same instance on later calls, which command bindings need
		/// because WPF matches routed commands by reference.
		/// </summary>
		private static RoutedUICommand addCommand, addToMemoryCommand, backspaceCommand, calculateCommand, clearCommand, clearEntryCommand, clearMemoryCommand;
		/// <summary>
		/// These share the pattern above. Each text comes from the string resources through
		/// SR.GetString when the command is first built. Later reads return the cached text and
		/// don't look it up again.
		/// </summary>
		private static RoutedUICommand divideCommand, insertDigitCommand, multiplyCommand, percentCommand, pointCommand, recallMemoryCommand, reciprocalCommand;
		/// <summary>
		/// A new command needs a field here and a getter like the ones below. Without the null
		/// check in its getter, every read would create a new, different command instance.
		/// </summary>
		private static RoutedUICommand setMemoryCommand, squareRootCommand, subtractCommand, subtractFromMemoryCommand, togglePlusMinusCommand;

		/// <summary>
		/// Gets the add command.
		/// </summary>
		/// <value>The add command.</value>
		public static RoutedUICommand Add {
			get {
				// The text is localized once, here. A culture change after the first access
				// doesn't change this command's text. The second argument is the command name and
				// the third makes this type the owner.
				if (addCommand == null)
					addCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorAdd), ResourceCode.CalculatorAdd, typeof(CalculatorCommands));
				// Repeated reads return the same instance, so input bindings and command bindings
				// registered against it keep matching.
				return addCommand;
			}
		}

		/// <summary>
		/// Gets the add to memory command.
		/// </summary>
		/// <value>The add to memory command.</value>
		public static RoutedUICommand AddToMemory {
			get {
				if (addToMemoryCommand == null)
					addToMemoryCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorAddToMemory), ResourceCode.CalculatorAddToMemory, typeof(CalculatorCommands));
				return addToMemoryCommand;
			}
		}

		/// <summary>
		/// Gets the backspace command.
		/// </summary>
		/// <value>The backspace command.</value>
		public static RoutedUICommand Backspace {
			get {
				if (backspaceCommand == null)
					backspaceCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorBackspace), ResourceCode.CalculatorBackspace, typeof(CalculatorCommands));
				return backspaceCommand;
			}
		}

		/// <summary>
		/// Gets the calculate command.
		/// </summary>
		/// <value>The calculate command.</value>
		public static RoutedUICommand Calculate {
			get {
				if (calculateCommand == null)
					calculateCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorCalculate), ResourceCode.CalculatorCalculate, typeof(CalculatorCommands));
				return calculateCommand;
			}
		}

		/// <summary>
		/// Gets the clear command.
		/// </summary>
		/// <value>The clear command.</value>
		public static RoutedUICommand Clear {
			get {
				if (clearCommand == null)
					clearCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorClear), ResourceCode.CalculatorClear, typeof(CalculatorCommands));
				return clearCommand;
			}
		}

		/// <summary>
		/// Gets the clear entry command.
		/// </summary>
		/// <value>The clear entry command.</value>
		public static RoutedUICommand ClearEntry {
			get {
				if (clearEntryCommand == null)
					clearEntryCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorClearEntry), ResourceCode.CalculatorClearEntry, typeof(CalculatorCommands));
				return clearEntryCommand;
			}
		}

		/// <summary>
		/// Gets the clear memory command.
		/// </summary>
		/// <value>The clear memory command.</value>
		public static RoutedUICommand ClearMemory {
			get {
				if (clearMemoryCommand == null)
					clearMemoryCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorClearMemory), ResourceCode.CalculatorClearMemory, typeof(CalculatorCommands));
				return clearMemoryCommand;
			}
		}

		/// <summary>
		/// Gets the divide command.
		/// </summary>
		/// <value>The divide command.</value>
		public static RoutedUICommand Divide {
			get {
				if (divideCommand == null)
					divideCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorDivide), ResourceCode.CalculatorDivide, typeof(CalculatorCommands));
				return divideCommand;
			}
		}

		/// <summary>
		/// Gets the insert digit command.
		/// </summary>
		/// <value>The insert digit command.</value>
		public static RoutedUICommand InsertDigit {
			get {
				// Like the rest, this getter builds the command with a resource text and a name
				// only. It gets no input gestures here.
				if (insertDigitCommand == null)
					insertDigitCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorInsertDigit), ResourceCode.CalculatorInsertDigit, typeof(CalculatorCommands));
				return insertDigitCommand;
			}
		}

		/// <summary>
		/// Gets the multiply command.
		/// </summary>
		/// <value>The multiply command.</value>
		public static RoutedUICommand Multiply {
			get {
				if (multiplyCommand == null)
					multiplyCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorMultiply), ResourceCode.CalculatorMultiply, typeof(CalculatorCommands));
				return multiplyCommand;
			}
		}

		/// <summary>
		/// Gets the percent command.
		/// </summary>
		/// <value>The percent command.</value>
		public static RoutedUICommand Percent {
			get {
				if (percentCommand == null)
					percentCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorPercent), ResourceCode.CalculatorPercent, typeof(CalculatorCommands));
				return percentCommand;
			}
		}

		/// <summary>
		/// Gets the point command.
		/// </summary>
		/// <value>The point command.</value>
		public static RoutedUICommand Point {
			get {
				if (pointCommand == null)
					pointCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorPoint), ResourceCode.CalculatorPoint, typeof(CalculatorCommands));
				return pointCommand;
			}
		}

		/// <summary>
		/// Gets the recall memory command.
		/// </summary>
		/// <value>The recall memory command.</value>
		public static RoutedUICommand RecallMemory {
			get {
				if (recallMemoryCommand == null)
					recallMemoryCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorRecallMemory), ResourceCode.CalculatorRecallMemory, typeof(CalculatorCommands));
				return recallMemoryCommand;
			}
		}

		/// <summary>
		/// Gets the reciprocal command.
		/// </summary>
		/// <value>The reciprocal command.</value>
		public static RoutedUICommand Reciprocal {
			get {
				if (reciprocalCommand == null)
					reciprocalCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorReciprocal), ResourceCode.CalculatorReciprocal, typeof(CalculatorCommands));
				return reciprocalCommand;
			}
		}

		/// <summary>
		/// Gets the set memory command.
		/// </summary>
		/// <value>The set memory command.</value>
		public static RoutedUICommand SetMemory {
			get {
				if (setMemoryCommand == null)
					setMemoryCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorSetMemory), ResourceCode.CalculatorSetMemory, typeof(CalculatorCommands));
				return setMemoryCommand;
			}
		}

		/// <summary>
		/// Gets the square root command.
		/// </summary>
		/// <value>The square root command.</value>
		public static RoutedUICommand SquareRoot {
			get {
				if (squareRootCommand == null)
					squareRootCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorSquareRoot), ResourceCode.CalculatorSquareRoot, typeof(CalculatorCommands));
				return squareRootCommand;
			}
		}

		/// <summary>
		/// Gets the subtract command.
		/// </summary>
		/// <value>The subtract command.</value>
		public static RoutedUICommand Subtract {
			get {
				if (subtractCommand == null)
					subtractCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorSubtract), ResourceCode.CalculatorSubtract, typeof(CalculatorCommands));
				return subtractCommand;
			}
		}

		/// <summary>
		/// Gets the subtract from memory command.
		/// </summary>
		/// <value>The subtract from memory command.</value>
		public static RoutedUICommand SubtractFromMemory {
			get {
				if (subtractFromMemoryCommand == null)
					subtractFromMemoryCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorSubtractFromMemory), ResourceCode.CalculatorSubtractFromMemory, typeof(CalculatorCommands));
				return subtractFromMemoryCommand;
			}
		}

		/// <summary>
		/// Gets the toggle plus minus command.
		/// </summary>
		/// <value>The toggle plus minus command.</value>
		public static RoutedUICommand TogglePlusMinus {
			get {
				// Laziness means a command that is never read is never built and never localized.
				if (togglePlusMinusCommand == null)
					togglePlusMinusCommand = new RoutedUICommand(SR.GetString(SRName.UICommandCalculatorTogglePlusMinus), ResourceCode.CalculatorTogglePlusMinus, typeof(CalculatorCommands));
				return togglePlusMinusCommand;
			}
		}
	}
}
