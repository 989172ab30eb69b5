using System;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Windows.Design.Models {

	/// <summary>
	/// Represents the model for a target <c>System.Windows.Controls.HeaderedContentControl</c> type.
	/// </summary>
	public class HeaderedContentControlModel : ContentControlModel {

		/// <summary>
		/// A type identifier for a type declared in the metadata assembly.
		/// </summary>
		public static readonly new TypeIdentifier Type = new TypeIdentifier(@"http://schemas.microsoft.com/winfx/2006/xaml/presentation", @"HeaderedContentControl");

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderedContentControlModel"/> class.
		/// </summary>
		protected HeaderedContentControlModel() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderedContentControlModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		protected HeaderedContentControlModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// Returns an <see cref="HeaderedContentControlModel"/> instance for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to wrap.</param>
		/// <returns>An instance of the <see cref="HeaderedContentControlModel"/> class.</returns>
		public static new HeaderedContentControlModel For(ModelItem item) {
			return ModelBase.For<HeaderedContentControlModel>(item, i => new HeaderedContentControlModel(i));
		}

		/// <summary>
		/// Gets or sets the imported <c>HeaderedContentControl</c> target type.
		/// </summary>
		public static new Type PlatformType { get; set; }

	}

}
