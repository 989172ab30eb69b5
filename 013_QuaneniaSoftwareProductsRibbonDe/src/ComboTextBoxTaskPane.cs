/*
 * Backs a designer task pane that edits either a ribbon combo box or a ribbon text box through one
 * shared set of text boxes. The constructor stores the model item and gives the editing context to
 * the two image pickers. OnLoaded later looks at the item's view and binds each text box to the
 * matching property on ComboBoxBase or TextBoxBase. The context itself is not kept in a field, so
 * only the pickers can use it.
 */
namespace QuaneniaSoftware.Products.Ribbon.Design {
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Provides a task pane for editing a combo box or text box.
	/// </summary>
	internal partial class ComboTextBoxTaskPane : TaskPane {

		/// <summary>
		/// Model item whose properties the text boxes edit; it is set once in the constructor and
		/// read again in OnLoaded.
		/// </summary>
		private ModelItem controlItem;

		/// <summary>
		/// Initializes a new instance of the <see cref="ComboTextBoxTaskPane"/> class.
		/// </summary>
		/// <param name="controlItem">The <see cref="ModelItem"/> for the associated combo box or text box control.</param>
		/// <param name="context">The <see cref="Microsoft.Windows.Design.EditingContext"/>.</param>
		public ComboTextBoxTaskPane(Microsoft.Windows.Design.EditingContext context, ModelItem controlItem) {
			this.controlItem = controlItem;

			// Must run before the picker assignments below, because the named pickers are created
			// during component initialization and are still null until then.
			this.InitializeComponent();

			this.imageSourceLargePicker.Context = context;
			this.imageSourceSmallPicker.Context = context;
		}

		/// <summary>
		/// When overridden in a derived class, initializes values in the task pane that require the <see cref="TaskPane.TargetView"/> to have been previously assigned or loaded.
		/// </summary>
		protected override void OnLoaded() {

			// The view decides which base type's property names are used. Any view that is not a
			// ComboBox, including a null view, falls through to the TextBoxBase branch.
			if (ModelHelper.GetView(this.controlItem) is ComboBox) {
				// ComboBox
				this.BindTextBox(this.labelTextBox, this.controlItem.Properties[ComboBoxBase.LabelProperty.Name]);
				// Only the two image bindings pass an extra pack URI argument to BindTextBox; the
				// other bindings pass just the control and the property.
				this.BindTextBox(this.imageSourceLargeTextBox, this.controlItem.Properties[ComboBoxBase.ImageSourceLargeProperty.Name], @"pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault32.png");
				this.BindTextBox(this.imageSourceSmallTextBox, this.controlItem.Properties[ComboBoxBase.ImageSourceSmallProperty.Name], @"pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault16.png");
				this.BindTextBox(this.idTextBox, this.controlItem.Properties[ComboBoxBase.IdProperty.Name]);
				this.BindTextBox(this.keyTipAccessTextTextBox, this.controlItem.Properties[ComboBoxBase.KeyTipAccessTextProperty.Name]);
				this.BindTextBox(this.hintTextTextBox, this.controlItem.Properties[ComboBoxBase.HintProperty.Name]);
				this.BindTextBox(this.screenTipHeaderTextBox, this.controlItem.Properties[ComboBoxBase.ScreenTipHeaderProperty.Name]);
				this.BindTextBox(this.screenTipDescriptionTextBox, this.controlItem.Properties[ComboBoxBase.ScreenTipDescriptionProperty.Name]);
				this.BindTextBox(this.screenTipHelpUriTextBox, this.controlItem.Properties[ComboBoxBase.ScreenTipHelpUriProperty.Name]);
			}
			else {
				// TextBox
				this.BindTextBox(this.labelTextBox, this.controlItem.Properties[TextBoxBase.LabelProperty.Name]);
				// This branch binds the same text boxes in the same order as the combo box branch,
				// but each one is paired with the like-named TextBoxBase property.
				this.BindTextBox(this.imageSourceLargeTextBox, this.controlItem.Properties[TextBoxBase.ImageSourceLargeProperty.Name], @"pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault32.png");
				this.BindTextBox(this.imageSourceSmallTextBox, this.controlItem.Properties[TextBoxBase.ImageSourceSmallProperty.Name], @"pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault16.png");
				this.BindTextBox(this.idTextBox, this.controlItem.Properties[TextBoxBase.IdProperty.Name]);
				this.BindTextBox(this.keyTipAccessTextTextBox, this.controlItem.Properties[TextBoxBase.KeyTipAccessTextProperty.Name]);
				this.BindTextBox(this.hintTextTextBox, this.controlItem.Properties[TextBoxBase.HintProperty.Name]);
				this.BindTextBox(this.screenTipHeaderTextBox, this.controlItem.Properties[TextBoxBase.ScreenTipHeaderProperty.Name]);
				this.BindTextBox(this.screenTipDescriptionTextBox, this.controlItem.Properties[TextBoxBase.ScreenTipDescriptionProperty.Name]);
				this.BindTextBox(this.screenTipHelpUriTextBox, this.controlItem.Properties[TextBoxBase.ScreenTipHelpUriProperty.Name]);
			}
		}
	}
}
