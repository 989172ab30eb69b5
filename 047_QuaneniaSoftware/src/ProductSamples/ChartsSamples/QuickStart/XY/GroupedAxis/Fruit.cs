/*
 * A plain data holder for one fruit: a name, a color kept as text, and a calorie count, each a
 * read-write property over its own private field.
 */
using System.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.GroupedAxis {
	public class Fruit {
	
		#region Name

		public string Name {
			get { return name; }
			set { name = value; }
		}
		private string name;

		#endregion

		#region Color

		public string Color {
			get { return color; }
			set { color = value; }
		}
		private string color;

		#endregion

		#region Calories

		public double Calories {
			get { return calories; }
			set { calories = value; }
		}
		private double calories;

		#endregion

		/// <summary>
		/// Arguments are stored as given, with no checks on null text or negative calories.
		/// </summary>
		public Fruit(string name, string color, double calories) {
			this.Name = name;
			this.Color = color;
			this.Calories = calories;
		}
		
	}
}
