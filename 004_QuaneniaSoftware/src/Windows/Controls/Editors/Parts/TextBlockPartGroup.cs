namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a <see cref="PartGroup"/> that displays text to the user and cannot receive focus.
	/// </summary>
	public class TextBlockPartGroup : PartGroup {
		// Dependency properties
		/// <summary>
		/// Identifies the <see cref="Text"/> dependency property. 
		/// </summary>
		public static readonly DependencyProperty TextProperty;

		/// <summary> 
		/// Performs static initialization code for the <see cref="TextBlockPartGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TextBlockPartGroup() {
			// Register the dependency properties
			TextProperty = TextBlock.TextProperty.AddOwner(typeof(TextBlockPartGroup));

			// Override the Focusable metadata
			UIElement.FocusableProperty.OverrideMetadata(typeof(TextBlockPartGroup), new FrameworkPropertyMetadata(false));
		}
		
		/// <summary>
		/// Coerces the <see cref="PartGroup.IsHintVisible"/> property to the correct value.
		/// </summary>
		/// <param name="value">A <see cref="bool"/> containing the base value for this coercion.</param>
		/// <returns>The coerced <see cref="PartGroup.IsHintVisible"/> value.</returns>
		protected override bool CoerceIsHintVisible(bool value) {
			// Hints are never shown for this group, whatever the base value is.
			return false;
		}

		/// <summary>
		/// Generates the default items that will be used to populate the <see cref="PartGroup"/>.
		/// </summary>
		/// <param name="defaultItems">A <see cref="SlottedItemCollection"/> that will initially contain the default items.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			if (defaultItems == null) throw new ArgumentNullException("defaultItems");

			// Items from the base come first, so the text block follows them.
			base.GenerateDefaultItems(defaultItems);

			var textBlock = new TextBlock();
			// Zero margin and padding keep the text flush with the neighbouring items.
			textBlock.Margin = textBlock.Padding = new Thickness(0);
			// A Transparent brush, unlike a null one, keeps the text block hit-testable.
			textBlock.Background = Brushes.Transparent;

			// Bind the text
			textBlock.SetBinding(TextBlock.TextProperty, new Binding(Utility.PreinternedStringTable.Instance[34]) { Source = this });

			defaultItems.Add(textBlock);
		}

		/// <summary> 
		/// Gets/sets the text in the <see cref="TextBlockPartGroup"/>.
		/// </summary>
		public string Text {
			// TextProperty is TextBlock.TextProperty added to this owner, so it keeps that
			// property's identity and default metadata.
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}
	}
}
