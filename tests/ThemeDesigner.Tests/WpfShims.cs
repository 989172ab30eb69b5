// Test-only stand-ins for the WPF value types, XamlWriter and XamlReader that the Theme Designer's model files and the
// shared XAML serializer name: WPF does not run on this machine. Only what the tests' small library stores.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using QuaneniaSoftware.Windows.Media;

namespace System.Windows {
	public struct CornerRadius { public double TopLeft, TopRight, BottomRight, BottomLeft; }
	public struct FontStyle { }
	public struct FontWeight { }
	public struct Thickness {
		public Thickness(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public double Left { get; } public double Top { get; } public double Right { get; } public double Bottom { get; }
		public override string ToString() => FormattableString.Invariant($"{Left},{Top},{Right},{Bottom}");
	}
	public struct Point { public override string ToString() => "0,0"; }
}

namespace System.Windows.Media {
	public struct Color {
		public byte A, R, G, B;
		public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };
	}
	public class FontFamily { }
	public abstract class Brush { }
	public class SolidColorBrush : Brush { public Color Color { get; set; } }
	public class GradientStop { public Color Color { get; set; } public double Offset { get; set; } }
	public class LinearGradientBrush : Brush { public Point StartPoint, EndPoint; public List<GradientStop> GradientStops = new(); }
	public class RadialGradientBrush : Brush { public double RadiusX, RadiusY; public Point Center, GradientOrigin; public List<GradientStop> GradientStops = new(); }
}

namespace System.Windows.Markup {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>Writes the XAML of the solid brushes, doubles and thicknesses the tests store as WPF's XamlWriter does: a core
	/// type's xmlns names the assembly that holds it on this runtime (System.Private.CoreLib).</summary>
	public static class XamlWriter {
		private const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

		public static string Save(object value) => value switch {
			SolidColorBrush brush => $"<SolidColorBrush Color=\"{UIColor.FromColor(brush.Color).ToWebColor(true)}\" xmlns=\"{Presentation}\" />",
			double number => $"<Double xmlns=\"clr-namespace:System;assembly={typeof(double).Assembly.GetName().Name}\">{number.ToString(CultureInfo.InvariantCulture)}</Double>",
			Thickness thickness => $"<Thickness xmlns=\"{Presentation}\">{thickness}</Thickness>",
			_ => throw new NotSupportedException(value.GetType().Name),
		};
	}

	/// <summary>Reads that XAML back; like WPF's XamlReader, it refuses text that is not well-formed XML.</summary>
	public static class XamlReader {
		public static object Parse(string xaml) {
			var element = XElement.Parse(xaml);
			switch (element.Name.LocalName) {
				case "SolidColorBrush":
					return new SolidColorBrush { Color = UIColor.FromWebColor((string)element.Attribute("Color")).ToColor() };
				case "Double":
					return double.Parse(element.Value, CultureInfo.InvariantCulture);
				case "Thickness":
					var parts = element.Value.Split(',').Select(p => double.Parse(p, CultureInfo.InvariantCulture)).ToArray();
					return new Thickness(parts[0], parts[1], parts[2], parts[3]);
				default:
					throw new NotSupportedException(element.Name.LocalName);
			}
		}
	}
}
