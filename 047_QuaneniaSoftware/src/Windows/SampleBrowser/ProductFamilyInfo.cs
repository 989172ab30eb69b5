using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace QuaneniaSoftware.Windows.SampleBrowser
{
	/// <summary>
	/// Contains information about a product.
	/// </summary>
	internal class ProductFamilyInfo
	{
		/// <summary>
		/// The list is created once and exposed only through a getter, so callers fill it in place
		/// and it is never null.
		/// </summary>
		private IList<ProductSampleInfo> samples = new List<ProductSampleInfo>();
		private string description;
		private int imageIndex;
		private string summary;
		private string teaserImageName;
		private string title;

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Gets or sets the image index.
		/// </summary>
		/// <value>The image index.</value>
		public int ImageIndex
		{
			get { return imageIndex; }
			set { imageIndex = value; }
		}

		/// <summary>
		/// Gets the number of samples for the product.
		/// </summary>
		/// <value>The number of samples.</value>
		public int SampleCount
		{
			// Only Demo, QuickStart and Tool samples count, so HtmlFile entries and items whose
			// kind is None are left out; the total is recomputed on every read.
			get
			{
				int count = 0;
				foreach (ProductSampleInfo sampleInfo in samples)
				{
					switch (sampleInfo.Kind)
					{
						case ProductSampleKind.Demo:
						case ProductSampleKind.QuickStart:
						case ProductSampleKind.Tool:
							count++;
							break;
					}
				}
				return count;
			}
		}

		/// <summary>
		/// Gets the collection of product samples.
		/// </summary>
		/// <value>The samples.</value>
		public IList<ProductSampleInfo> Samples
		{
			get { return samples; }
		}

		/// <summary>
		/// Gets or sets the summary.
		/// </summary>
		/// <value>The summary.</value>
		public string Summary
		{
			get { return summary; }
			set { summary = value; }
		}

		/// <summary>
		/// Gets the teaser image.
		/// </summary>
		/// <returns>The teaser image.</returns>
		public Bitmap TeaserImage
		{
			get
			{
				// The name is resolved by reflection against a public static property on the
				// resources class, so it must match that property name exactly, including case.
				if (!String.IsNullOrEmpty(teaserImageName))
				{
					PropertyInfo info = typeof(Properties.Resources).GetProperty(teaserImageName, BindingFlags.Static | BindingFlags.Public);
					// An unknown name yields null rather than an exception, and so does a property
					// whose value is not a Bitmap.
					if (info != null)
						return (info.GetValue(null, null) as Bitmap);
				}
				return null;
			}
		}

		/// <summary>
		/// Gets or sets the teaser image name.
		/// </summary>
		public string TeaserImageName
		{
			get { return teaserImageName; }
			set { teaserImageName = value; }
		}

		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string Title
		{
			get { return title; }
			set { title = value; }
		}
	}
}
