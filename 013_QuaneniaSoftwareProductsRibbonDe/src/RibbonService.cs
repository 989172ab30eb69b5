using System;

using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using Microsoft.Windows.Design.Services;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Features;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a service which can be used for inter-component communications.
	/// </summary>
	[FeatureConnector(typeof(RibbonService.RibbonServiceFeatureConnector))]
	internal class RibbonService : FeatureProvider
	{
		private Microsoft.Windows.Design.EditingContext context;
		private ModelItem selectedTab;

		private ValueTranslationService valueTranslationService;

		/// <summary>
		/// Publishing in the connector's constructor makes the service available to FromContext
		/// once the feature is connected.
		/// </summary>
		public class RibbonServiceFeatureConnector : FeatureConnector<RibbonService>
		{
			public RibbonServiceFeatureConnector(FeatureManager manager) : base(manager)
			{
				manager.Context.Services.Publish<RibbonService>(new RibbonService(manager.Context));
			}
		}

		/// <summary>
		/// Initializes a new <see cref="RibbonService"/> instance.
		/// </summary>
		/// <param name="context">The current editing context.</param>
		public RibbonService(Microsoft.Windows.Design.EditingContext context)
		{
			if (context == null) throw new ArgumentNullException("context");

			this.context = context;
			this.context.Items.Subscribe<Selection>(OnSelectionChanged);
		}

		private void OnSelectionChanged(Selection newSelection)
		{
			// A multi-item selection leaves SelectedTab unchanged.
			if (newSelection.SelectionCount == 1) {
				ModelItem primarySelection = newSelection.PrimarySelection;
				// FindParent may give null when the selection is outside any tab. The SelectedTab
				// setter ignores null, so the previous tab is kept.
				if (primarySelection != null)
					this.SelectedTab = Products.Windows.Design.ModelHelper.FindParent<Tab>(primarySelection);
			}
		}

		/// <summary>
		/// Gets the design-time value translation service.
		/// </summary>
		private ValueTranslationService ValueTranslationService
		{
			get
			{
				// Looked up lazily and cached once found. A null result is retried on the next
				// access.
				if (valueTranslationService == null) valueTranslationService = context.Services.GetService<ValueTranslationService>();
				return valueTranslationService;
			}
		}

		/// <summary>
		/// Gets or sets the active ribbon.
		/// </summary>
		public ModelItem ActiveRibbon
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the <see cref="RibbonService"/> associated with the specified editing context.
		/// </summary>
		/// <param name="context">The <see cref="Microsoft.Windows.Design.EditingContext"/> to search in.</param>
		/// <returns>The <see cref="RibbonService"/> associated with the specified editing context.</returns>
		public static RibbonService FromContext(Microsoft.Windows.Design.EditingContext context)
		{
			// Null when no RibbonService has been published in this context.
			return context.Services.GetService<RibbonService>();
		}

		/// <summary>
		/// Gets the <see cref="RibbonService"/> associated with one of the specified items.
		/// </summary>
		/// <param name="items">The set of <see cref="ModelItem"/> to choose from to search for the service in.</param>
		/// <returns>The <see cref="RibbonService"/> associated with one of the specified items.</returns>
		public static RibbonService FromContext(params ModelItem[] items)
		{
			// Null items are skipped. The first context holding a service wins.
			if (items != null) {
				foreach (ModelItem item in items) {
					if (item != null) {
						RibbonService service = RibbonService.FromContext(item.Context);
						if (service != null) return service;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Gets or sets the selected tab.
		/// </summary>
		public ModelItem SelectedTab
		{
			get { return selectedTab; }
			set
			{
				// Simple checks
				if (value == null) return;

				// Null is ignored, so SelectedTab is never cleared once set.
				selectedTab = value;
				if (selectedTab != null)
					ActiveRibbon = Products.Windows.Design.ModelHelper.FindParent<QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon>(selectedTab);

				// Invalidate the cache since the ribbon may have changed
				if ((ActiveRibbon != null) && (ValueTranslationService != null))
					ValueTranslationService.InvalidateProperty(ActiveRibbon, RibbonTypes.Ribbon.SelectedTab);
			}
		}
	}
}
