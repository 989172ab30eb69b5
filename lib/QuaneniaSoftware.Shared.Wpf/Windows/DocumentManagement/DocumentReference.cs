// Stand-in for the shared product library, which this repository lacks: only the members its callers use.
using System;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.DocumentManagement {

	/// <summary>A reference to a document: where it is, and the images that stand for it.</summary>
	public interface IDocumentReference {

		ImageSource ImageSourceLarge { get; set; }

		Uri Location { get; }
	}

	/// <summary>A reference to a document at a location.</summary>
	public class DocumentReference : IDocumentReference {

		public DocumentReference(Uri location) {
			this.Location = location ?? throw new ArgumentNullException(nameof(location));
		}

		public ImageSource ImageSourceLarge { get; set; }

		public Uri Location { get; private set; }
	}
}
