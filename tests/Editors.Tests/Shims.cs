// Test-only shim: the WPF-bound helpers and namespaces the linked 004 sources name, reduced to what they use here.
namespace System.Windows { }
namespace System.Windows.Automation { }
namespace System.Windows.Controls { }
namespace System.Windows.Markup { }
namespace System.Windows.Media.Animation { }
namespace System.Xaml { }
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar { }

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;

	internal static class DateTimeHelper {
		public static DateTime Max(DateTime a, DateTime b) { return (a > b ? a : b); }
		public static DateTime Min(DateTime a, DateTime b) { return (a < b ? a : b); }
	}
}
