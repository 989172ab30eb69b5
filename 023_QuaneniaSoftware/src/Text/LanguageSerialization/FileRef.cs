using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents a reference to a file.
	/// </summary>
	public class FileRef : ObjectBase, ICloneable
	{
		private string assemblyName;
		private string filePath;
		private string manifestResourceStreamName;

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone() {
			// Copies through the property setters, so each changed value raises PropertyChanged on
			// the new instance before anything can have subscribed to it. Strings are immutable,
			// so this shallow copy is complete.
			return new FileRef { AssemblyName = this.AssemblyName, FilePath = this.FilePath, ManifestResourceStreamName = this.ManifestResourceStreamName };
		}

		/// <summary>
		/// Gets or sets the name of the assembly containing the manifest resource stream.
		/// </summary>
		/// <value>The name of the assembly containing the manifest resource stream.</value>
		[DefaultValue(null)]
		[Description("A name of the assembly that contains the manifest resource stream or other type.")]
		public string AssemblyName {
			get { return this.assemblyName; }
			set {
				if (this.assemblyName != value) {
					this.assemblyName = value;
					this.OnPropertyChanged("AssemblyName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the file path.
		/// </summary>
		/// <value>The file path.</value>
		[DefaultValue(null)]
		[Description("A path to a file on the hard drive relative to the application's location.")]
		public string FilePath {
			get { return this.filePath; }
			set {
				if (this.filePath != value) {
					this.filePath = value;
					this.OnPropertyChanged("FilePath");
				}
			}
		}
	
		/// <summary>
		/// Gets or sets the name of the manifest resource stream.
		/// </summary>
		/// <value>The name of the manifest resource stream.</value>
		[DefaultValue(null)]
		[Description("A case-sensitive name of the manifest resource stream in the assembly.")]
		public string ManifestResourceStreamName {
			get { return this.manifestResourceStreamName; }
			set {
				if (this.manifestResourceStreamName != value) {
					this.manifestResourceStreamName = value;
					this.OnPropertyChanged("ManifestResourceStreamName");
				}
			}
		}

		/// <summary>
		/// Gets a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString() {
			// A resource stream name takes priority over the file path. The path shows only when
			// no resource name is set, and empty strings count as unset. With resource "X.Lang"
			// and assembly "A" this gives "Load: X.Lang in A".
			if (!String.IsNullOrEmpty(this.manifestResourceStreamName)) {
				// The assembly name only appears next to a resource name. A file path alone
				// ignores it.
				if (!String.IsNullOrEmpty(this.assemblyName))
					return String.Format(CultureInfo.CurrentCulture, "Load: {0} in {1}", this.manifestResourceStreamName, this.assemblyName);
				else
					return String.Format(CultureInfo.CurrentCulture, "Load: {0}", this.manifestResourceStreamName);
			}
			else if (!String.IsNullOrEmpty(this.filePath))
				return String.Format(CultureInfo.CurrentCulture, "Load: {0}", this.filePath);
			else
				return "<Not found>";
		}
	}
}
