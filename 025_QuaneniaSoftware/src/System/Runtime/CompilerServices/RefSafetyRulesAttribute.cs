namespace System.Runtime.CompilerServices {

	/// <summary>
	/// Indicates the ref safety rules to apply.
	/// </summary>
	[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
	internal sealed partial class RefSafetyRulesAttribute : Attribute {

		/// <summary>
		/// Initializes a new instance of the <see cref="RefSafetyRulesAttribute"/> class.
		/// </summary>
		public RefSafetyRulesAttribute(int i) {
			// The rules version is stored as passed, with no range check on the value.
			Version = i;
			}
	}
}
