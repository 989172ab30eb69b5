namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;

	/// <summary>Represents a verified grammar unit.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class BoundName : Expression
	{

		private string binding;
		private string original;

		/// <summary>The final, scope-resolved string identifier for this expression.</summary>
		public string ResolvedBinding
		{
			get
			{
				if (!string.IsNullOrEmpty(this.Binding))
					return this.Binding;
				return this.ResolvedFirstName;
			}
		}

		/// <summary>The first name of the original string identifier.</summary>
		/// <remarks>This will strip off a possible trailing module name in a chain.</remarks>
		public string ResolvedFirstName
		{
			get
			{
				if (!string.IsNullOrEmpty(this.Original))
				{
					var periodIndex = this.Original.IndexOf('.');

					if (periodIndex != -1)
						return this.Original.Substring(0, periodIndex);

					return this.Original;
				}
				return null;
			}
		}

		/// <summary>Returns a string that represents this instance.</summary>
		public override string ToString()
		{
			return this.Original + (!String.IsNullOrEmpty(this.Binding) ? " = " + this.Binding : "");
		}

		/// <summary>Gets or sets the value of this expression.</summary>
		/// <value>The value of this expression.</value>
		public override string Value
		{
			get
			{
				return String.Format(System.Globalization.CultureInfo.CurrentCulture, "[{0}] {1}", this.GetType().Name, this.ToString());
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>Gets the unique <see cref="Int32"/> identifier for the node type.</summary>
		/// <value>The unique <see cref="Int32"/> incremental ID for this Ast node type.</value>
		/// <remarks>Do not use this property for type checking.  Use the specific name or C#as operator instead.</remarks>
		public override int Id
		{
			get
			{
				return (int)PythonAstNodeId.BoundName;
			}
		}

		/// <summary>The string identifier for this expression.</summary>
		public string Binding
		{
			get
			{
				return this.binding;
			}
			set
			{
				this.binding = value;
			}
		}

		/// <summary>The original string identifier for this expression.</summary>
		public string Original
		{
			get
			{
				return this.original;
			}
			set
			{
				this.original = value;
			}
		}
	}
}
