// Stand-in for the text framework's tag range, which this repository lacks: a tag with the snapshot range it covers.
namespace QuaneniaSoftware.Text.Tagging {

	/// <summary>A tag and the snapshot range it covers.</summary>
	/// <typeparam name="T">The type of the tag.</typeparam>
	public class TagSnapshotRange<T> {
		public TagSnapshotRange(TextSnapshotRange snapshotRange, T tag) {
			this.SnapshotRange = snapshotRange;
			this.Tag = tag;
		}

		public TextSnapshotRange SnapshotRange { get; }
		public T Tag { get; }
	}
}
