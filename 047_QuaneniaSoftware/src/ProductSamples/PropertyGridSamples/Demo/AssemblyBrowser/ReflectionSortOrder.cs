namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.Demo.AssemblyBrowser
{
	/// <summary>
	/// The kinds of reflection items, in the order they are listed: items of a lower kind come first, and items of
	/// one kind are listed by name.
	/// </summary>
	public enum ReflectionSortOrder
	{
		Assembly,
		Module,
		Type,
		InstanceConstructor,
		Method,
		Event,
		Field
	}
}
