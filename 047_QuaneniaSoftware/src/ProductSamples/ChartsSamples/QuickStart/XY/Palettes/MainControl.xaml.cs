/*
 * Builds, on the first read of StyleSelectors, a list with one SeriesPaletteStyleSelector per
 * PaletteKind value, each wrapping a Palette of that kind. Later reads return that same cached
 * list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Controls.Charts.Primitives;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Charts.Palettes;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.Palettes {
	public partial class MainControl : ProductItemControl {

		public MainControl() {
			InitializeComponent();
		}

		private List<SeriesPaletteStyleSelector> BuildStyleSelectors() {
			
			// Create style selectors
			Type type = typeof(PaletteKind);
			// Each entry is later cast back to PaletteKind, so this array must hold only values of
			// that enum.
			Array values = new EnumValueProvider(type).EnumValues;
			List<SeriesPaletteStyleSelector> newList = new List<SeriesPaletteStyleSelector>();
			foreach (Enum value in values) {
				Palette palette = new Palette((PaletteKind)value);
				SeriesPaletteStyleSelector selector = new SeriesPaletteStyleSelector(palette);
				newList.Add(selector);
			}
			return newList;
		}

		public IEnumerable<SeriesPaletteStyleSelector> StyleSelectors {
			get {
				// Building only when the field is null means later reads get the same selector
				// objects, not fresh ones.
				if (this.styleSelectors == null)
					this.styleSelectors = this.BuildStyleSelectors();
				return this.styleSelectors;
			}
		}
		/// <summary>
		/// Stays null until StyleSelectors is first read.
		/// </summary>
		private IList<SeriesPaletteStyleSelector> styleSelectors;

	}
}
