namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents a layer used to render a text selection in a text view.
	/// </summary>
	[DesignTimeVisible(false)]
	public class SelectionLayer : FrameworkElement {
		
		// Dependency Properties
		/// <summary>
		/// Identifies the <see cref="SelectionBrush"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="SelectionBrush"/> dependency property.</value>
		public static readonly DependencyProperty SelectionBrushProperty = DependencyProperty.RegisterAttached("SelectionBrush", typeof(Brush), typeof(SelectionLayer), new FrameworkPropertyMetadata(SystemColors.HighlightBrush, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits));
		
		/// <summary>
		/// Identifies the <see cref="SelectionLength"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="SelectionLength"/> dependency property.</value>
		public static readonly DependencyProperty SelectionLengthProperty = DependencyProperty.Register("SelectionLength", typeof(int), typeof(SelectionLayer), new FrameworkPropertyMetadata((int)0, FrameworkPropertyMetadataOptions.AffectsRender), new ValidateValueCallback(ValidationHelper.ValidateInt32IsPositive));
		
		/// <summary>
		/// Identifies the <see cref="SelectionFirstIndex"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="SelectionFirstIndex"/> dependency property.</value>
		public static readonly DependencyProperty SelectionFirstIndexProperty = DependencyProperty.Register("SelectionFirstIndex", typeof(int), typeof(SelectionLayer), new FrameworkPropertyMetadata((int)0, FrameworkPropertyMetadataOptions.AffectsRender), new ValidateValueCallback(ValidationHelper.ValidateInt32IsPositive));

		/// <summary>
		/// Identifies the <see cref="TextView"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="TextView"/> dependency property.</value>
		public static readonly DependencyProperty TextViewProperty = TextViewLayer.TextViewProperty.AddOwner(typeof(SelectionLayer), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
		

		/// <summary>
		/// Initializes static members of the <see cref="SelectionLayer"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static SelectionLayer() {
			// Set hit test
			UIElement.IsHitTestVisibleProperty.OverrideMetadata(typeof(SelectionLayer), new FrameworkPropertyMetadata(false));
			
			// Finish defaults
			UIElement.FocusableProperty.OverrideMetadata(typeof(SelectionLayer), new FrameworkPropertyMetadata(false));
			// The default opacity of 0.4 keeps the highlight translucent, so the text under it
			// stays readable. Together with hit testing turned off, clicks go through to the text
			// below.
			UIElement.OpacityProperty.OverrideMetadata(typeof(SelectionLayer), new FrameworkPropertyMetadata(.4d));
		}

		/// <summary>
		/// Gets or sets a <see cref="Brush"/> of the current text selection.
		/// </summary>
		/// <value>A <see cref="Brush"/> of the current text selection.The default value is derived from <see cref="SystemColors.HighlightBrush"/>.</value>
		public Brush SelectionBrush {
			// This property is attached and inherited, so an ancestor can set the brush for every
			// selection layer beneath it.
			get { return (Brush)this.GetValue(SelectionBrushProperty); }
			set { this.SetValue(SelectionBrushProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the index of the first character of the current text selection.
		/// </summary>
		/// <value>A <see cref="Int32"/> that is the index of the first character of the current text selection.The default value is <c>0</c>.</value>
		public int SelectionFirstIndex {
			get { return (int)this.GetValue(SelectionFirstIndexProperty); }
			set { this.SetValue(SelectionFirstIndexProperty, value); }
		}

		/// <summary>
		/// Gets or sets the length (in characters) of the current text selection.
		/// </summary>
		/// <value>The length (in characters) of the current text selection.The default value is <c>0</c>.</value>
		public int SelectionLength {
			get { return (int)this.GetValue(SelectionLengthProperty); }
			set { this.SetValue(SelectionLengthProperty, value); }
		}

		/// <summary>
		/// When overridden in a derived class, participates in rendering operations that are directed by the layout system.
		/// </summary>
		/// <param name="drawingContext">The drawing instructions for a specific element.For more information, see <see cref="DrawingContext"/>.</param>
		protected override void OnRender(DrawingContext drawingContext) {
			if (drawingContext == null)
				throw new ArgumentNullException(nameof(drawingContext));
			// Hidden layers skip drawing entirely, and no rectangles are requested from the text
			// view.
			if (!this.IsVisible)
				return;

			ITextView textView = this.TextView;
			Brush selectionBrush = this.SelectionBrush;
			// Without a text view there are no character bounds to use, so the whole layer is
			// painted with the selection brush.
			if (textView != null) {
				// Draw the selection rectangles
				if ((this.SelectionLength > 0) && (selectionBrush != null)) {
					// Bounds are requested only for a non-empty selection and a non-null brush. A
					// zero length draws nothing.
					var rects = textView.GetBounds(this.SelectionFirstIndex, this.SelectionLength);
					if (rects != null) {
						// Every rectangle covers the full height of the text view from the top at
						// 0, whatever its own vertical position. Rectangles for one selection
						// therefore line up as a single band.
						double height = Math.Ceiling(textView.Height);
						foreach (Rect rect in rects) {
							// The left edge is rounded down, the right edge rounded up, and one
							// pixel is added to the width. For example, Left 3.4 and Right 10.2
							// give a rectangle from 3 with width 11 - 3 + 1 = 9.
							double left = Math.Floor(rect.Left);
							double right = Math.Ceiling(rect.Right);
							drawingContext.DrawRectangle(selectionBrush, null, new Rect(left, 0, right - left + 1, height));
						}
					}
				}
			} else
				// Fill the whole layer when there is no text view
				drawingContext.DrawRectangle(selectionBrush, null, new Rect(0, 0, this.ActualWidth, this.ActualHeight));
		}

		/// <summary>
		/// Gets or sets the <see cref="ITextView"/> this layer renders on.
		/// </summary>
		/// <value>The <see cref="ITextView"/> this layer renders on.</value>
		public ITextView TextView {
			get { return (ITextView)this.GetValue(TextViewProperty); }
			set { this.SetValue(TextViewProperty, value); }
		}
	}
}
