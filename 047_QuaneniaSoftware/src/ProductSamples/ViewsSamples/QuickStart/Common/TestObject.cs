using System;
using System.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.ViewsSamples.QuickStart.Common
{
	public class TestObject
	{
		/// <summary>
		/// Seeded from the tick count, so colours differ from run to run.
		/// </summary>
		private static Random		random = new Random(Environment.TickCount);
		private static Int32		counter = 0;

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> associated with this <see cref="TestObject"/>.
		/// </summary>
		public Brush				Brush { get; private set; }

		/// <summary>
		/// Gets or sets the identifier associated with this <see cref="TestObject"/>.
		/// </summary>
		public Int32				Id { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="TestObject"/> class.
		/// </summary>
		public TestObject()
		{
			// The counter is incremented before it is assigned, so ids start at 1 and restart at 1
			// after ResetCounter.
			this.Id = TestObject.counter = TestObject.counter + 1;
			// NextDouble is below 1, so each channel falls between 0 and 254.
			Byte r = (Byte)(TestObject.random.NextDouble() * 255);
			Byte g = (Byte)(TestObject.random.NextDouble() * 255);
			Byte b = (Byte)(TestObject.random.NextDouble() * 255);
			// An alpha of 136 out of 255 makes the brush about half transparent.
			this.Brush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(136, r, g, b));
		}

		/// <summary>
		/// Resets the counter.
		/// </summary>
		public static void ResetCounter()
		{
			TestObject.counter = 0;
		}
	}
}
