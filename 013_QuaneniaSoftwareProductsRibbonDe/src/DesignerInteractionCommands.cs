namespace QuaneniaSoftware.Products.Ribbon.Design
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>Contains Ribbon designer interaction specific commands.</summary>
	public static class DesignerInteractionCommands
	{
		private static ICommand selectColor;

		/// <summary>Gets a command that selects a color
		/// in the designer.</summary>
		public static ICommand SelectColor
		{
			get {
				// Created on first read and then reused, so every caller gets the same
				// RoutedCommand instance.
				if (selectColor == null)
					selectColor = new RoutedCommand("SelectColor", typeof(DesignerInteractionCommands));
				return selectColor;
			}
		}
	}
}
