/*
 * Serves as a design-time task pane for a ribbon stack panel. It lists the edited control's
 * Children, offers hyperlinks that insert a new child after the selected one, and previews the two
 * layout settings on three sample stack panels. OnLoaded binds the combo boxes to the model's
 * ItemVariantBehavior and RowAlignment properties, limits insertion to fewer than three children
 * and hooks selection changes that rebuild the samples. OnUnloaded removes those handlers.
 */
#pragma warning disable 1591

namespace QuaneniaSoftware.Products.Ribbon.Design
{
    using Microsoft.Windows.Design;
    using Microsoft.Windows.Design.Interaction;
    using Microsoft.Windows.Design.Model;
    using Microsoft.Windows.Design.Metadata;
    using QuaneniaSoftware.Products.Windows.Design;
    using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Markup;
    using System.Collections;

    /// <summary>
    /// Interaction logic for StackPanelTaskPane.xaml
    /// </summary>
    internal partial class StackPanelTaskPane : TaskPane, IComponentConnector
    {
        /// <summary>
        /// Kept from the constructor for later insert calls and property bindings.
        /// </summary>
        private EditingContext context;
        private ModelItem controlItem;
        
        public StackPanelTaskPane(EditingContext context, ModelItem controlItem)
        {
            this.context = context;
            this.controlItem = controlItem;
            // Creates itemListBox and the other named elements, so it must run before the list box
            // is used below.
            InitializeComponent();
            
            this.itemListBox.ItemsSource = (IEnumerable)controlItem.Properties["Children"].Collection;
            // Preselects the first child so new controls go after it. With no children,
            // SelectedIndex stays -1 and a later insert lands at index 0.
            if (this.itemListBox.Items.Count > 0)
                this.itemListBox.SelectedIndex = 0;
        }

        private void BindSampleStackPanels()
        {
            // All three samples take their values from the combo boxes through sampleStackPanel1,
            // so they always show the same settings.
            this.sampleStackPanel1.ItemVariantBehavior = (StackPanelItemVariantBehavior)this.itemVariantBehaviorComboBox.SelectedValue;
            this.sampleStackPanel2.ItemVariantBehavior = this.sampleStackPanel1.ItemVariantBehavior;
            this.sampleStackPanel3.ItemVariantBehavior = this.sampleStackPanel1.ItemVariantBehavior;
            this.sampleStackPanel1.RowAlignment = (StackPanelRowAlignment)this.rowAlignmentComboBox.SelectedValue;
            this.sampleStackPanel2.RowAlignment = this.sampleStackPanel1.RowAlignment;
            this.sampleStackPanel3.RowAlignment = this.sampleStackPanel1.RowAlignment;
            
            // Clearing first keeps repeated calls from piling up sample controls.
            this.sampleStackPanel1.Children.Clear();
            this.sampleStackPanel2.Children.Clear();
            this.sampleStackPanel3.Children.Clear();

            this.sampleStackPanel1.Children.Add(new SimpleRibbonControl("Control 1"));
                this.sampleStackPanel2.Children.Add(new SimpleRibbonControl("Control 1"));
                    this.sampleStackPanel3.Children.Add(new SimpleRibbonControl("Control 1"));
            // The sample count follows the real child count. One child gives one sample control
            // and two give two. Zero or three children give three samples, because zero passes
            // both the != 1 and the != 2 tests.
            if (this.itemListBox.Items.Count != 1)
            {
                this.sampleStackPanel1.Children.Add(new SimpleRibbonControl("Control 2"));
                    this.sampleStackPanel2.Children.Add(new SimpleRibbonControl("Control 2"));
                        this.sampleStackPanel3.Children.Add(new SimpleRibbonControl("Control 2"));
                if (this.itemListBox.Items.Count != 2)
                {
                    this.sampleStackPanel1.Children.Add(new SimpleRibbonControl("Control 3"));
                        this.sampleStackPanel2.Children.Add(new SimpleRibbonControl("Control 3"));
                            this.sampleStackPanel3.Children.Add(new SimpleRibbonControl("Control 3"));
                }
            }
        }

        private void OnAddChildControlHyperlinkClick(object sender, RoutedEventArgs e)
        {
            // Each insert hyperlink carries the Type of control to create in its Tag.
            var type = (Type)((Hyperlink)sender).Tag;
            // Inserts right after the selection. For example, SelectedIndex 1 inserts at position
            // 2.
            RibbonInteractionHelper.InsertNewControl(this.context, this.controlItem, "Children", type, this.itemListBox.SelectedIndex + 1, true);
        }

        private void OnLayoutComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.BindSampleStackPanels();
        }

        protected override void OnLoaded()
        {
            // Once three children exist, all nine insert links are disabled and the info text
            // turns red.
            bool enabled = controlItem.Properties["Children"].Collection.Count < 3;
            addButtonHyperLink.IsEnabled = enabled;
            addCheckBoxHyperLink.IsEnabled = enabled;
            addComboBoxHyperLink.IsEnabled = enabled;
            addFontFamilyComboBoxHyperLink.IsEnabled = enabled;
            addFontSizeComboBoxHyperLink.IsEnabled = enabled;
            addPopupButtonHyperLink.IsEnabled = enabled;
            addRadioButtonHyperLink.IsEnabled = enabled;
            addSplitButtonHyperLink.IsEnabled = enabled;
            addTextBoxHyperLink.IsEnabled = enabled;
            this.newControlsTaskPaneInfo.Foreground = (enabled ? new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(163, 194, 227)) : System.Windows.Media.Brushes.Red);

            this.BindSelector(this.itemVariantBehaviorComboBox, controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.ItemVariantBehaviorProperty.Name]);
            this.BindSelector(this.rowAlignmentComboBox, controlItem.Properties[QuaneniaSoftware.Windows.Controls.Ribbon.Controls.StackPanel.RowAlignmentProperty.Name]);
            
            // These subscriptions are paired with removals in OnUnloaded, so loading again does
            // not attach duplicate handlers.
            this.itemVariantBehaviorComboBox.SelectionChanged += this.OnLayoutComboBoxSelectionChanged;
            this.rowAlignmentComboBox.SelectionChanged += this.OnLayoutComboBoxSelectionChanged;

            // Builds the initial preview, since the handlers fire only on later selection changes.
            this.BindSampleStackPanels();
        }

        protected override void OnUnloaded()
        {            
            // Detaches the handlers attached in OnLoaded.
            this.itemVariantBehaviorComboBox.SelectionChanged -= this.OnLayoutComboBoxSelectionChanged;
            this.rowAlignmentComboBox.SelectionChanged -= this.OnLayoutComboBoxSelectionChanged;
        }

    }
}

#pragma warning restore 1591
