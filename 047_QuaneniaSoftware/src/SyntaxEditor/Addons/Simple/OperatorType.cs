namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {

	/// <summary>
	/// Indicates the type of operator for binary expressions.
	/// </summary>
	public enum OperatorType {

		/// <summary>
		/// The expression is not a binary expression.
		/// </summary>
		None,

		/// <summary>
		/// Indicates an addition expression.
		/// </summary>
		Addition,

		/// <summary>
		/// Indicates a subtraction expression.
		/// </summary>
		Subtraction,

		/// <summary>
		/// Indicates a multiplication expression.
		/// </summary>
		Multiplication,

		/// <summary>
		/// Indicates a division expression.
		/// </summary>
		Division,

		/// <summary>
		/// Indicates an equality expression.
		/// </summary>
		Equality,

		/// <summary>
		/// Indicates an inequality expression.
		/// </summary>
		Inequality,
	}
}
