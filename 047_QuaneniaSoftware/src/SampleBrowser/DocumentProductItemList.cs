namespace QuaneniaSoftware.SampleBrowser {
	using QuaneniaSoftware.Compatibility;
	using QuaneniaSoftware.Windows.Controls.Views;
	using QuaneniaSoftware.Windows.Media;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Media;

	/// <summary>
	/// Represents a control that contains a list of product items.
	/// </summary>
	public class DocumentProductItemList : Control {

		/// <summary>
		/// Identifies the <see cref="IsStandalone"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsStandaloneProperty = DependencyProperty.Register("IsStandalone", typeof(bool), typeof(DocumentProductItemList),
			new FrameworkPropertyMetadata(
				false
			)
		);

		/// <summary>
		/// Identifies the <see cref="ProductFamily"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ProductFamilyProperty = DependencyProperty.Register("ProductFamily", typeof(ProductFamilyInfo), typeof(DocumentProductItemList),
			new FrameworkPropertyMetadata(
				null,
				OnProductFamilyPropertyValueChanged
			)
		);

		/// <summary>
		/// Gets a value indicating if the list contains at least one item with long bullet text.
		/// </summary>
		/// <param name="itemInfos">The item infos.</param>
		private bool HasLongBulletText(IEnumerable<ProductItemInfo> itemInfos) {
			// Measures the blurb and title of every item at font size 14 and keeps the widest. The
			// TextBlock is never added to the tree; only its ActualWidth is read.
			double width = 0;
			TextBlock textBlock = new TextBlock() { FontSize = 14 };
			foreach (ProductItemInfo itemInfo in itemInfos) {
				textBlock.Text = (itemInfo.BlurbText + " ").Trim() + itemInfo.Title;
				width = Math.Max(width, textBlock.ActualWidth);
			}
			// A single entry wider than 165 switches the whole group to one column.
			return (width > 165);
		}

		/// <summary>
		/// Inserts a category.
		/// </summary>
		/// <param name="panel">The panel.</param>
		/// <param name="index">The insertion index.</param>
		/// <param name="category">The category text.</param>
		private void InsertCategory(Panel panel, int index, string category) {
			TextBlock newTextBlock = new TextBlock();
			newTextBlock.Style = this.TryFindResource("DocumentSubHeadingTextBlockStyle") as Style;
			newTextBlock.Text = category;
			panel.Children.Insert(index, newTextBlock);
		}

		/// <summary>
		/// Inserts a sample link.
		/// </summary>
		/// <param name="panel">The panel.</param>
		/// <param name="itemInfo">The item info.</param>
		/// <param name="isSingleColumn">Whether the link is being rendered in a single column.</param>
		private void InsertSampleLink(Panel panel, ProductItemInfo itemInfo, bool isSingleColumn) {
			Button hyperlinkButton = new Button();
			hyperlinkButton.Foreground = new SolidColorBrush(Colors.Blue);
			hyperlinkButton.Command = ApplicationCommands.NavigateToProductItemPage;
			hyperlinkButton.CommandParameter = itemInfo;
			InertiaScrollViewer.SetHandleTouchEvents(hyperlinkButton, true);
			TextBlock innerTextBlock = new TextBlock();
			innerTextBlock.TextWrapping = TextWrapping.Wrap;

			// Add blurb
			Span blurbSpan;
			if (!String.IsNullOrEmpty(itemInfo.BlurbText)) {
				blurbSpan = new Span();
				blurbSpan.Foreground = new SolidColorBrush(UIColor.FromWebColor("#ff0000").ToColor());
				blurbSpan.Inlines.Add(itemInfo.BlurbText);
				blurbSpan.Inlines.Add(" ");
				innerTextBlock.Inlines.Add(blurbSpan);
			}

			innerTextBlock.Inlines.Add(itemInfo.Title);
			hyperlinkButton.Content = innerTextBlock;

			// Wrap in a bullet
			BulletContentControl bcc = new BulletContentControl();
			// The two-column bullet style is applied only when links are laid out in pairs.
			if (!isSingleColumn)
				bcc.Style = this.TryFindResource("DocumentTwoColumnBulletContentControlStyle") as Style;
			bcc.Content = hyperlinkButton;
			panel.Children.Add(bcc);
		}

		/// <summary>
		/// Inserts a sample link panel.
		/// </summary>
		/// <param name="panel">The panel.</param>
		/// <param name="index">The position index.</param>
		/// <param name="isSingleColumn">Whether the link is being rendered in a single column.</param>
		private Panel InsertSampleLinkPanel(Panel panel, int index, bool isSingleColumn) {
			Panel newPanel;
			if (isSingleColumn)
				newPanel = new StackPanel();
			else
				newPanel = new WrapPanel();
			newPanel.HorizontalAlignment = HorizontalAlignment.Left;
			// Link rows are left-aligned and capped at 400 wide, whether a StackPanel or a
			// WrapPanel.
			newPanel.MaxWidth = 400;

			panel.Children.Insert(index, newPanel);
			return newPanel;
		}

		/// <summary>
		/// Inserts the "Samples" title.
		/// </summary>
		/// <param name="panel">The panel.</param>
		/// <param name="index">The insertion index.</param>
		private void InsertSamplesTitle(Panel panel, int index) {
			TextBlock newTextBlock = new TextBlock();
			newTextBlock.Style = this.TryFindResource("DocumentHeadingTextBlockStyle") as Style;
			newTextBlock.Text = "Samples";
			panel.Children.Insert(index, newTextBlock);
		}

		/// <summary>
		/// Inserts a space panel.
		/// </summary>
		/// <param name="panel">The panel.</param>
		/// <param name="index">The insertion index.</param>
		private void InsertSpacerPanel(Panel panel, int index) {
			StackPanel newPanel = new StackPanel();
			newPanel.Style = this.TryFindResource("DocumentSectionSpacedPanelStyle") as Style;
			panel.Children.Insert(index, newPanel);
		}

		/// <summary>
		/// Handles what happens when the <see cref="ProductFamily"/> dependency property value changes.
		/// </summary>
		/// <param name="obj">The object being modified.</param>
		/// <param name="e">Event options.</param>
		private static void OnProductFamilyPropertyValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			DocumentProductItemList control = obj as DocumentProductItemList;
			if (control != null)
				control.PerformReplacement();
		}

		/// <summary>
		/// Performs the replacement of this control with the product items.
		/// </summary>
		private void PerformReplacement() {
			// This control is a placeholder: generated content is inserted at its own position in
			// the parent Panel, and then it removes itself. This runs only from the ProductFamily
			// change callback, so the value must change while the control already sits in a Panel.
			// Otherwise nothing is generated and the placeholder stays.
			Panel parentPanel = this.Parent as Panel;
			if (parentPanel != null) {
				ProductFamilyInfo productFamily = this.ProductFamily;
				if (productFamily != null) {
					int index = parentPanel.Children.IndexOf(this);
					if (index != -1) {

						// If no samples, do nothing except delete this control
						IEnumerable<IGrouping<string, ProductItemInfo>> groupItems = (this.IsStandalone ? productFamily.GroupedItems : productFamily.GroupedSamples);
						// Standalone lists use GroupedItems, others GroupedSamples. With no
						// groups, only the removal below runs, and no spacer is added.
						if (groupItems.Any()) {
							// The "Samples" heading goes only into the first group's stack panel,
							// and never for standalone lists.
							bool insertSamplesTitle = !this.IsStandalone;

							foreach (IGrouping<string, ProductItemInfo> grouping in groupItems) {
								StackPanel stackPanel = new StackPanel();
								// Incrementing index keeps groups in order before the placeholder,
								// which shifts right until it is removed.
								parentPanel.Children.Insert(index++, stackPanel);

								if (insertSamplesTitle) {
									this.InsertSamplesTitle(stackPanel, stackPanel.Children.Count);
									insertSamplesTitle = false;
								}

								// First, do category
								if (stackPanel != null)
									this.InsertCategory(stackPanel, stackPanel.Children.Count, grouping.Key);
								else
									this.InsertCategory(parentPanel, index++, grouping.Key);

								// Render into a single column if there is some really long bullet text
								bool isSingleColumn = (this.IsStandalone || this.HasLongBulletText(grouping));

								// Second, render sample links
								int itemCount = 0;
								// A new link panel starts every 2 items in two-column mode and
								// every item in single-column mode. Example: 5 items in two
								// columns yield 3 panels holding 2, 2 and 1 links.
								Panel linkPanel = null;
								foreach (ProductItemInfo itemInfo in grouping) {
									// Insert a new link content panel continuously
									if (itemCount++ % (isSingleColumn ? 1 : 2) == 0) {
										// Only the first link panel goes inside the group's stack
										// panel, under the category. stackPanel is then nulled, so
										// later link panels become siblings in parentPanel.
										if (stackPanel != null) {
											linkPanel = this.InsertSampleLinkPanel(stackPanel, stackPanel.Children.Count, isSingleColumn);
											stackPanel = null;
										}
										else
											linkPanel = this.InsertSampleLinkPanel(parentPanel, index++, isSingleColumn);
									}

									// Insert the sample link
									this.InsertSampleLink(linkPanel, itemInfo, isSingleColumn);
								}
							}

							// Last, insert a gap
							this.InsertSpacerPanel(parentPanel, index++);
						}

						// Replace
						parentPanel.Children.Remove(this);
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating if the product items there are no samples and represents a
		/// distinct sub-group.
		/// </summary>
		public bool IsStandalone {
			get { return (bool)this.GetValue(IsStandaloneProperty); }
			set { this.SetValue(IsStandaloneProperty, value); }
		}

		/// <summary>
		/// Gets or sets the product items.
		/// </summary>
		public ProductFamilyInfo ProductFamily {
			get { return (ProductFamilyInfo)this.GetValue(ProductFamilyProperty); }
			set { this.SetValue(ProductFamilyProperty, value); }
		}
	}

}
