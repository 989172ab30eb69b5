// Stand-in for the WPF syntax editor's controls, which this repository lacks: the values their designer (018) describes; no rendering.
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor {

	/// <summary>Drop-downs of the navigable symbols of the document an editor shows.</summary>
	public class NavigableSymbolSelector : Control {

		/// <summary>Identifies the <see cref="AreMemberSymbolsSupported"/> dependency property.</summary>
		public static readonly DependencyProperty AreMemberSymbolsSupportedProperty = DependencyProperty.Register(nameof(AreMemberSymbolsSupported), typeof(bool), typeof(NavigableSymbolSelector), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the member symbols drop-down is shown.</summary>
		public bool AreMemberSymbolsSupported {
			get { return (bool)this.GetValue(AreMemberSymbolsSupportedProperty); }
			set { this.SetValue(AreMemberSymbolsSupportedProperty, value); }
		}

		/// <summary>Identifies the <see cref="AreRootSymbolsSupported"/> dependency property.</summary>
		public static readonly DependencyProperty AreRootSymbolsSupportedProperty = DependencyProperty.Register(nameof(AreRootSymbolsSupported), typeof(bool), typeof(NavigableSymbolSelector), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the root symbols drop-down is shown.</summary>
		public bool AreRootSymbolsSupported {
			get { return (bool)this.GetValue(AreRootSymbolsSupportedProperty); }
			set { this.SetValue(AreRootSymbolsSupportedProperty, value); }
		}

		/// <summary>Identifies the <see cref="SyntaxEditor"/> dependency property.</summary>
		public static readonly DependencyProperty SyntaxEditorProperty = DependencyProperty.Register(nameof(SyntaxEditor), typeof(SyntaxEditor), typeof(NavigableSymbolSelector), new PropertyMetadata(null));

		/// <summary>Gets or sets the editor watched.</summary>
		public SyntaxEditor SyntaxEditor {
			get { return (SyntaxEditor)this.GetValue(SyntaxEditorProperty); }
			set { this.SetValue(SyntaxEditorProperty, value); }
		}

	}

	/// <summary>Shows text drawn with a highlighting style.</summary>
	public class TextStylePreview : Control {

		/// <summary>Identifies the <see cref="HighlightingStyle"/> dependency property.</summary>
		public static readonly DependencyProperty HighlightingStyleProperty = DependencyProperty.Register(nameof(HighlightingStyle), typeof(IHighlightingStyle), typeof(TextStylePreview), new PropertyMetadata(null));

		/// <summary>Gets or sets the highlighting style previewed.</summary>
		public IHighlightingStyle HighlightingStyle {
			get { return (IHighlightingStyle)this.GetValue(HighlightingStyleProperty); }
			set { this.SetValue(HighlightingStyleProperty, value); }
		}

		/// <summary>Identifies the <see cref="HighlightingStyleRegistry"/> dependency property.</summary>
		public static readonly DependencyProperty HighlightingStyleRegistryProperty = DependencyProperty.Register(nameof(HighlightingStyleRegistry), typeof(IHighlightingStyleRegistry), typeof(TextStylePreview), new PropertyMetadata(null));

		/// <summary>Gets or sets the optional alternate highlighting style registry.</summary>
		public IHighlightingStyleRegistry HighlightingStyleRegistry {
			get { return (IHighlightingStyleRegistry)this.GetValue(HighlightingStyleRegistryProperty); }
			set { this.SetValue(HighlightingStyleRegistryProperty, value); }
		}

		/// <summary>Identifies the <see cref="Text"/> dependency property.</summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextStylePreview), new PropertyMetadata(null));

		/// <summary>Gets or sets the text previewed.</summary>
		public string Text {
			get { return (string)this.GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}

	}
}
