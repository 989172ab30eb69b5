namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
	using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

	/// <summary>
	/// Provides the ability to add, remove, or modify attribute tables.
	/// </summary>
	public partial class AttributeTableProvider : AttributeTableProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AttributeTableProvider"/> class.
		/// </summary>
		public AttributeTableProvider()
		{
		}

		#endregion

	}
}
