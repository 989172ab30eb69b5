// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
using System.Windows;

namespace QuaneniaSoftware.Windows.DocumentManagement {

	/// <summary>
	/// Keeps the list of recently opened documents.
	/// </summary>
	public class RecentDocumentManager : DependencyObject {

		/// <summary>Identifies the <see cref="MaxFilteredDocumentCount"/> dependency property.</summary>
		public static readonly DependencyProperty MaxFilteredDocumentCountProperty = DependencyProperty.Register(nameof(MaxFilteredDocumentCount), typeof(int), typeof(RecentDocumentManager),
			new PropertyMetadata(10));

		/// <summary>Gets or sets the most documents a filtered list shows.</summary>
		public int MaxFilteredDocumentCount {
			get { return (int)this.GetValue(MaxFilteredDocumentCountProperty); }
			set { this.SetValue(MaxFilteredDocumentCountProperty, value); }
		}
	}
}
