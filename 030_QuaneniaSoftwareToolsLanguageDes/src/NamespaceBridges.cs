// Names the first-commit files write for outside code and for namespaces that only appear in their usings:
// Unity 5 serves the Unity 4 names (Microsoft.Practices.Unity) through the project's global usings of Unity and
// Unity.Lifetime; the namespaces below are declared so that those usings resolve.

namespace Microsoft.Practices.Unity {
}

namespace Microsoft.Practices.ObjectBuilder2 {
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The sequence helper of Unity 4's object builder that the files call.
	/// </summary>
	public static class EnumerableExtensions {

		/// <summary>
		/// Runs an action on each item of a sequence.
		/// </summary>
		public static void ForEach<TItem>(this IEnumerable<TItem> sequence, Action<TItem> action) {
			foreach (var item in sequence)
				action(item);
		}
	}
}

namespace Prism.Logging {
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Dialogs {
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Properties {
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Views {
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.LanguageSelection {
}

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views.DialogWindows {
}

namespace QuaneniaSoftware.Text.LanguageGeneration.Implementation {
}

namespace QuaneniaSoftware.Text.SyntaxHighlighting.Implementation {
}
