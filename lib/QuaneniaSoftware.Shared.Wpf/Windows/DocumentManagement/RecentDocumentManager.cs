// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
using System;
using System.Collections.ObjectModel;
using System.Linq;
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

		/// <summary>The recent documents, the most recently opened first.</summary>
		public ObservableCollection<IDocumentReference> Documents { get; } = new ObservableCollection<IDocumentReference>();

		/// <summary>Puts the document at the location first in the list (adding a reference if it has none) and returns its reference.</summary>
		public IDocumentReference NotifyDocumentOpened(Uri location) {
			var reference = this.Documents.FirstOrDefault(d => d.Location == location) ?? new DocumentReference(location);
			this.Documents.Remove(reference);
			this.Documents.Insert(0, reference);
			return reference;
		}

		/// <summary>Writes the documents' locations, one a line.</summary>
		public string Serialize() {
			return string.Join("\n", this.Documents.Select(d => d.Location.OriginalString));
		}

		/// <summary>Reads back the documents that <see cref="Serialize"/> wrote.</summary>
		public void Deserialize(string data) {
			this.Documents.Clear();
			foreach (var line in (data ?? string.Empty).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
				if (Uri.TryCreate(line.Trim(), UriKind.RelativeOrAbsolute, out var location))
					this.Documents.Add(new DocumentReference(location));
			}
		}
	}
}
