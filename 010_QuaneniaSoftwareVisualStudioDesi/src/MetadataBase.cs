namespace QuaneniaSoftware.VisualStudio.DesignTools.Extensibility {

/// <summary>Represents the metadata for an element to be represented in the <see cref="Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.AttributeTable" />.</summary>
public abstract class MetadataBase {

	#region Public Methods

	/// <summary>Gets or sets the description for the element.</summary>
	/// <value>The description for the element.</value>
	public string? Description { get; set; }

	/// <summary>Gets the name for the element.</summary>
	/// <value>The name for the element.</value>
	public abstract string Name { get; }

	#endregion // Public Methods
}

}
