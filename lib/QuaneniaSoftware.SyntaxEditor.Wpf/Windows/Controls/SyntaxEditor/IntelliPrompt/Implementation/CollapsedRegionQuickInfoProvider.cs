// Stand-in for the editor's collapsed-region quick info, which this repository lacks: without drawn outlining there is no collapsed region to describe.
using System;
using System.Collections.Generic;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation {

	/// <summary>Shows the text of a collapsed outlining region under the pointer; this editor draws no collapsed regions, so it finds no context.</summary>
	public class CollapsedRegionQuickInfoProvider : QuickInfoProviderBase {
		protected override IEnumerable<Type> ContextTypes { get { return Type.EmptyTypes; } }

		public override object GetContext(IEditorView view, int offset) {
			return null;
		}

		protected override bool RequestSession(IEditorView view, object context) {
			return false;
		}
	}
}
