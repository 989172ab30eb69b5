// Stand-in for the shared Windows Forms user-interface library, which this repository lacks: only the members its callers use.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuaneniaSoftware.WinUICore {

	/// <summary>
	/// A scroll bar whose orientation can be set; it hosts a standard vertical or horizontal scroll bar.
	/// </summary>
	public class ScrollBar : Control, ISupportInitialize {
		private System.Windows.Forms.ScrollBar scrollBar;
		private Orientation orientation = Orientation.Horizontal;

		public ScrollBar() {
			CreateScrollBar();
		}

		public event EventHandler ValueChanged;

		public Orientation Orientation {
			get { return orientation; }
			set {
				if (orientation == value)
					return;
				orientation = value;
				CreateScrollBar();
			}
		}

		public int Minimum {
			get { return scrollBar.Minimum; }
			set { scrollBar.Minimum = value; }
		}

		/// <summary>
		/// The largest value; the value is kept within the new range.
		/// </summary>
		public int Maximum {
			get { return scrollBar.Maximum; }
			set { scrollBar.Maximum = Math.Max(value, scrollBar.Minimum); }
		}

		public int SmallChange {
			get { return scrollBar.SmallChange; }
			set { scrollBar.SmallChange = value; }
		}

		public int LargeChange {
			get { return scrollBar.LargeChange; }
			set { scrollBar.LargeChange = value; }
		}

		/// <summary>
		/// The position, kept between <see cref="Minimum"/> and <see cref="Maximum"/>; a change raises <see cref="ValueChanged"/>.
		/// </summary>
		public int Value {
			get { return scrollBar.Value; }
			set { scrollBar.Value = Math.Max(scrollBar.Minimum, Math.Min(value, scrollBar.Maximum)); }
		}

		private void CreateScrollBar() {
			System.Windows.Forms.ScrollBar old = scrollBar;
			scrollBar = (orientation == Orientation.Vertical) ? (System.Windows.Forms.ScrollBar)new VScrollBar() : new HScrollBar();
			scrollBar.Dock = DockStyle.Fill;
			if (old != null) {
				scrollBar.Minimum = old.Minimum;
				scrollBar.Maximum = old.Maximum;
				scrollBar.Value = old.Value;
				Controls.Remove(old);
				old.Dispose();
			}
			scrollBar.ValueChanged += (sender, e) => OnValueChanged(e);
			Controls.Add(scrollBar);
		}

		protected virtual void OnValueChanged(EventArgs e) {
			if (ValueChanged != null)
				ValueChanged(this, e);
		}

		void ISupportInitialize.BeginInit() {}

		void ISupportInitialize.EndInit() {}
	}
}
