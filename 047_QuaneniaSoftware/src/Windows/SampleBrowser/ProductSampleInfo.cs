using System;

namespace QuaneniaSoftware.Windows.SampleBrowser
{
	/// <summary>
	/// Represents information about a product sample.
	/// </summary>
	internal class ProductSampleInfo
	{
		private string blurb;
		/// <summary>
		/// Until a kind is set, the sample has no icon and is left out of its family's SampleCount.
		/// </summary>
		private ProductSampleKind kind = ProductSampleKind.None;
		private string path;
		private string name;
		/// <summary>
		/// A null or empty value means no header row is drawn and the item is measured at just the
		/// selectable height.
		/// </summary>
		private string separatorHeader;

		/// <summary>
		/// Gets or sets any text to show as an optional blurb (ie. "NEW")
		/// </summary>
		/// <value>The blurb.</value>
		public string Blurb
		{
			get { return blurb; }
			set { blurb = value; }
		}

		/// <summary>
		/// Gets or sets the kind of sample.
		/// </summary>
		/// <value>The kind of sample.</value>
		public ProductSampleKind Kind
		{
			get { return kind; }
			set { kind = value; }
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets or sets the absolute path.
		/// </summary>
		/// <value>The path.</value>
		public string Path
		{
			get { return path; }
			set { path = value; }
		}

		/// <summary>
		/// Gets the resolved absolute path.
		/// </summary>
		/// <value>The resolved path.</value>
		public string ResolvedPath
		{
			get
			{
				// CodeBase is a URI, so it is turned into a local file path before its directory
				// is taken.
				Uri uri = new Uri(System.Reflection.Assembly.GetEntryAssembly().GetName().CodeBase);
                // Path is appended directly after "..\..\..", so it must begin with a backslash;
                // GetFullPath collapses the three levels above the entry assembly's folder.
                return System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(uri.LocalPath), @"..\..\.." + this.Path));
			}
		}

		/// <summary>
		/// Gets or sets any text to show as an optional separation header.
		/// </summary>
		/// <value>The separator header.</value>
		public string SeparatorHeader
		{
			get { return separatorHeader; }
			set { separatorHeader = value; }
		}
	}
}
