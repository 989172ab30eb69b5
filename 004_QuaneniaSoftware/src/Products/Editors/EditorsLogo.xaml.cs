namespace QuaneniaSoftware.Products.Editors {

	/// <summary>
	/// Represents the logo control.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public partial class EditorsLogo : System.Windows.Controls.Canvas {

		#region Constructor/Destructor
		/// <summary>
		/// Initializes a new instance of the <see cref="EditorsLogo"/> class.
		/// </summary>
		public EditorsLogo() {
			// The named shapes declared in the XAML stay null until this call builds them.
			this.InitializeComponent();
		}
		#endregion
	}

}
