using System;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Views;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Services;

namespace QuaneniaSoftware.Products.Views.Design {
	/// <summary>
	/// Tracks the book page that holds the designer selection, so the book shows that page on the design surface.
	/// </summary>
	[FeatureConnector(typeof(BookService.BookServiceFeatureConnector))]
	internal class BookService : FeatureProvider {
		private readonly EditingContext context;
		private ModelItem selectedPage;

		/// <summary>Publishes the service in the editing context.</summary>
		public class BookServiceFeatureConnector : FeatureConnector<BookService> {
			public BookServiceFeatureConnector(FeatureManager manager) : base(manager) {
				manager.Context.Services.Publish<BookService>(new BookService(manager.Context));
			}
		}

		public BookService(EditingContext context) {
			if (context == null) throw new ArgumentNullException("context");
			this.context = context;
			this.context.Items.Subscribe<Selection>(this.OnSelectionChanged);
		}

		/// <summary>Gets the book that holds <see cref="SelectedPage"/>.</summary>
		public ModelItem ActiveBook { get; private set; }

		/// <summary>Gets or sets the page that the active book shows; null is ignored.</summary>
		public ModelItem SelectedPage {
			get { return selectedPage; }
			set {
				if (value == null) return;
				selectedPage = value;
				this.ActiveBook = ModelHelper.FindParent<Book>(value);
				var translation = context.Services.GetService<ValueTranslationService>();
				if ((this.ActiveBook != null) && (translation != null))
					translation.InvalidateProperty(this.ActiveBook, new PropertyIdentifier(typeof(Book), Book.SelectedViewIndexProperty.Name));
			}
		}

		/// <summary>Returns the service published in the context, or null.</summary>
		public static BookService FromContext(EditingContext context) {
			return (context != null ? context.Services.GetService<BookService>() : null);
		}

		private void OnSelectionChanged(Selection newSelection) {
			if (newSelection.SelectionCount != 1) return;
			ModelItem primarySelection = newSelection.PrimarySelection;
			if (primarySelection == null) return;
			this.SelectedPage = (typeof(BookPage).IsAssignableFrom(primarySelection.ItemType) ? primarySelection : ModelHelper.FindParent<BookPage>(primarySelection));
		}
	}

	/// <summary>
	/// On the design surface, a book shows the view (pair of facing pages) that holds the selected page.
	/// </summary>
	internal class BookValueProvider : DesignModeValueProvider {
		public BookValueProvider() {
			this.Properties.Add(typeof(Book), Book.SelectedViewIndexProperty.Name);
		}

		public override object TranslatePropertyValue(ModelItem item, PropertyIdentifier identifier, object value) {
			if (item == null) throw new ArgumentNullException("item");
			BookService service = BookService.FromContext(item.Context);
			if ((service != null) && (service.ActiveBook == item) && (service.SelectedPage != null)) {
				int pageIndex = item.Properties["Items"].Collection.IndexOf(service.SelectedPage);
				if (pageIndex >= 0) {
					// The first view holds the first page alone, unless that page is a front page
					bool isFirstPageFront = (item.Properties[Book.IsFirstPageFrontProperty.Name].ComputedValue as bool?) == true;
					return (isFirstPageFront ? pageIndex / 2 : (pageIndex + 1) / 2);
				}
			}
			return base.TranslatePropertyValue(item, identifier, value);
		}
	}
}
