using System;
using System.Windows;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Views;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Views.Design {
	/// <summary>
	/// Parents elements dropped on an animated panel into its Children collection.
	/// </summary>
	internal abstract class PanelBaseParentAdapter : ParentAdapter {
		public override bool CanParent(ModelItem parent, Type childType) {
			return (childType != null) && typeof(UIElement).IsAssignableFrom(childType);
		}

		public override void Parent(ModelItem newParent, ModelItem child) {
			if (newParent == null) throw new ArgumentNullException("newParent");
			if (child == null) throw new ArgumentNullException("child");
			newParent.Properties["Children"].Collection.Add(child);
		}

		public override void RemoveParent(ModelItem currentParent, ModelItem newParent, ModelItem child) {
			if (currentParent == null) throw new ArgumentNullException("currentParent");
			if (child == null) throw new ArgumentNullException("child");
			// Attached properties of the old panel mean nothing in the new one
			foreach (var property in this.GetAttachedProperties())
				child.Properties[new PropertyIdentifier(property.OwnerType, property.Name)].ClearValue();
			currentParent.Properties["Children"].Collection.Remove(child);
		}

		/// <summary>Returns the attached properties the panel sets on its children.</summary>
		protected virtual DependencyProperty[] GetAttachedProperties() {
			return new DependencyProperty[0];
		}
	}

	/// <summary>Parent adapter for <see cref="AnimatedCanvas"/>: a removed child loses its canvas position.</summary>
	internal class AnimatedCanvasParentAdapter : PanelBaseParentAdapter {
		protected override DependencyProperty[] GetAttachedProperties() {
			return new[] { AnimatedCanvas.LeftProperty, AnimatedCanvas.TopProperty, AnimatedCanvas.RightProperty, AnimatedCanvas.BottomProperty };
		}
	}

	/// <summary>Parent adapter for <see cref="AnimatedDockPanel"/>: a removed child loses its dock side.</summary>
	internal class AnimatedDockPanelParentAdapter : PanelBaseParentAdapter {
		protected override DependencyProperty[] GetAttachedProperties() {
			return new[] { AnimatedDockPanel.DockProperty };
		}
	}

	/// <summary>Parent adapter for <see cref="AnimatedStackPanel"/>.</summary>
	internal class AnimatedStackPanelParentAdapter : PanelBaseParentAdapter {
	}

	/// <summary>Parent adapter for <see cref="AnimatedWrapPanel"/>.</summary>
	internal class AnimatedWrapPanelParentAdapter : PanelBaseParentAdapter {
	}

	/// <summary>Parent adapter for <see cref="SwitchPanel"/>.</summary>
	internal class SwitchPanelParentAdapter : PanelBaseParentAdapter {
	}

	/// <summary>Parent adapter for <see cref="ZapPanel"/>.</summary>
	internal class ZapPanelParentAdapter : PanelBaseParentAdapter {
	}

	/// <summary>
	/// Parent adapter for a <see cref="BookPage"/>: only the page the book shows takes content; drops elsewhere in the book go to the book.
	/// </summary>
	internal class BookPageParentAdapter : ContentControlParentAdapter<BookPage> {
		protected override bool GetIsSelected(ModelItem item) {
			if (item != null) {
				BookService bookService = BookService.FromContext(item.Context);
				if ((bookService != null) && (bookService.SelectedPage != null))
					return (ModelHelper.GetView(item) == ModelHelper.GetView(bookService.SelectedPage));
			}
			return base.GetIsSelected(item);
		}

		protected override Type GetOwnerType() {
			return typeof(Book);
		}
	}
}
