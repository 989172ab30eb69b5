using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Media;
namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon
{
	/// <summary>Provides object behavior that describes how <see cref="T:System.Windows.UIElement" /> objects apply styles within a Ribbon.</summary>
	public abstract class RibbonEditorsStyleBehavior
	{
		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsStyleBehavior.ApplyRibbonCompatibleStyles" /> attached dependency property.</summary>
		public static readonly DependencyProperty ApplyRibbonCompatibleStylesProperty = DependencyProperty.RegisterAttached("ApplyRibbonCompatibleStyles", typeof(bool), typeof(RibbonEditorsStyleBehavior), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(RibbonEditorsStyleBehavior.OnApplyRibbonCompatibleStylesChanged)));

		/// <summary>Identifies the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsStyleBehavior.RenderMode" /> attached dependency property.</summary>
		internal static readonly DependencyProperty RenderModeProperty = DependencyProperty.RegisterAttached("RenderMode", typeof(RenderMode), typeof(RibbonEditorsStyleBehavior), new FrameworkPropertyMetadata(RenderMode.None, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>Called when the value of <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsStyleBehavior.ApplyRibbonCompatibleStyles" /> changes on an element.</summary>
		/// <param name="o">The object being checked.</param>
		/// <param name="e">Event arguments.</param>
		private static void OnApplyRibbonCompatibleStylesChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			// Only a FrameworkElement has a Resources collection. On any other element the value
			// is stored but has no effect.
			FrameworkElement frameworkElement = o as FrameworkElement;
			if (frameworkElement == null)
			{
				return;
			}
			if ((bool)e.NewValue)
			{
				// Checks first so the shared dictionary is never merged twice into the same
				// element, even if other code already added it there.
				if (!frameworkElement.Resources.MergedDictionaries.Contains(RibbonEditorsResourceDictionary.Instance))
				{
					// Implicit styles in the merged dictionary reach this element and its
					// descendants through resource lookup, so editor input controls inside pick
					// them up.
					frameworkElement.Resources.MergedDictionaries.Add(RibbonEditorsResourceDictionary.Instance);
					return;
				}
			}
			else
			{
				// Removes only this shared instance and leaves other merged dictionaries alone. If
				// it isn't present, nothing changes.
				frameworkElement.Resources.MergedDictionaries.Remove(RibbonEditorsResourceDictionary.Instance);
			}
		}

		/// <summary>Gets the value of the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsStyleBehavior.ApplyRibbonCompatibleStyles" /> attached dependency property.</summary>
		/// <param name="obj">The object being checked.</param>
		/// <returns>The value of the property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetApplyRibbonCompatibleStyles(UIElement obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}
			return (bool)obj.GetValue(RibbonEditorsStyleBehavior.ApplyRibbonCompatibleStylesProperty);
		}

		/// <summary>Sets the value of the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsStyleBehavior.ApplyRibbonCompatibleStyles" /> attached dependency property.</summary>
		/// <param name="obj">The object to set.</param>
		/// <param name="value">The property value.</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetApplyRibbonCompatibleStyles(UIElement obj, bool value)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}
			obj.SetValue(RibbonEditorsStyleBehavior.ApplyRibbonCompatibleStylesProperty, value);
		}

		/// <summary>Gets the value of the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsStyleBehavior.RenderMode" /> attached dependency property.</summary>
		/// <param name="obj">The object being checked.</param>
		/// <returns>The value of the property.</returns>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		internal static RenderMode GetRenderMode(UIElement obj)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}
			// The property inherits. With no local value this reads the nearest ancestor's value,
			// or RenderMode.None if no ancestor sets one.
			return (RenderMode)obj.GetValue(RibbonEditorsStyleBehavior.RenderModeProperty);
		}

		/// <summary>Sets the value of the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsStyleBehavior.RenderMode" /> attached dependency property.</summary>
		/// <param name="obj">The object to set.</param>
		/// <param name="value">The property value.</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		internal static void SetRenderMode(UIElement obj, RenderMode value)
		{
			if (obj == null)
			{
				throw new ArgumentNullException("obj");
			}
			// Because the property inherits, a value set here also flows down to descendants that
			// don't set their own.
			obj.SetValue(RibbonEditorsStyleBehavior.RenderModeProperty, value);
		}
	}
}
