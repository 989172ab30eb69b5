// Stand-in for the text framework's classification types, which this repository lacks: only the members their callers use.
namespace QuaneniaSoftware.Text {

	/// <summary>A kind of text that a highlighting style can be given to.</summary>
	public interface IClassificationType {
		string Description { get; }
		string Key { get; }
	}

	namespace Implementation {

		/// <summary>A classification type with a key and a description.</summary>
		public class ClassificationType : IClassificationType {
			public ClassificationType(string key) : this(key, key) { }

			public ClassificationType(string key, string description) {
				this.Key = key;
				this.Description = description;
			}

			public string Description { get; private set; }
			public string Key { get; private set; }

			public override string ToString() => this.Key;
		}
	}
}
