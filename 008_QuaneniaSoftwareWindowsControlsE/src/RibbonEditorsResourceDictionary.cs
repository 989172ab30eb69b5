using System.Reflection;
using System.Windows;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Media;
namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon
{
	/// <summary>Provides a ResourceDictionary instance that defines the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsResourceDictionary.Instance" /> property.</summary>
	public sealed class RibbonEditorsResourceDictionary : ResourceDictionary
	{
		/// <summary>Gets a unique instance of <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsResourceDictionary" />.</summary>
		/// <returns>A unique instance of <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsResourceDictionary" />.</returns>
		public static RibbonEditorsResourceDictionary Instance
		{
			get
			{
				// Created on first access and then reused, so every element merges this same
				// object. The Contains and Remove calls in RibbonEditorsStyleBehavior find it by
				// that identity.
				if (RibbonEditorsResourceDictionary._instance == null)
				{
					RibbonEditorsResourceDictionary._instance = new RibbonEditorsResourceDictionary();
				}
				return RibbonEditorsResourceDictionary._instance;
			}
		}

		/// <summary>Initializes a new instance of the <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.Interop.Ribbon.RibbonEditorsResourceDictionary" /> class.</summary>
		private RibbonEditorsResourceDictionary()
		{
			// Loads the ribbon editor styles from this assembly. The path must follow the XAML
			// file's location inside it.
			base.Source = ResourceHelper.GetLocationUri(Assembly.GetExecutingAssembly(), "InteropResources/Ribbon/RibbonEditorsStyles.xaml");
		}

		private static RibbonEditorsResourceDictionary _instance;
	}
}
