// Stand-in for the wizard library, which this repository lacks: the page sequencing its Back and Next buttons follow (kept free of WPF types).
namespace QuaneniaSoftware.Windows.Controls.Wizard {
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Chooses the page that Next and Back go to: a page's own next/previous setting first, then the sequence type
	/// (item order, or the visited pages for <see cref="WizardPageSequenceType.Stack"/>), skipping disabled pages.
	/// </summary>
	internal sealed class WizardPageSequence<TPage> where TPage : class {

		private readonly List<TPage> visited = new List<TPage>();

		/// <summary>Gets the page that Next goes to, or <c>null</c> when there is none.</summary>
		public TPage GetNext(IList<TPage> pages, TPage selected, TPage explicitNext, Func<TPage, bool> isEnabled) {
			if (explicitNext != null)
				return explicitNext;
			for (int index = pages.IndexOf(selected) + 1; index < pages.Count; index++) {
				if (isEnabled(pages[index]))
					return pages[index];
			}
			return null;
		}

		/// <summary>Gets the page that Back goes to, or <c>null</c> when there is none.</summary>
		public TPage GetPrevious(IList<TPage> pages, TPage selected, TPage explicitPrevious, Func<TPage, bool> isEnabled, WizardPageSequenceType sequenceType) {
			if (explicitPrevious != null)
				return explicitPrevious;
			if (sequenceType == WizardPageSequenceType.Stack) {
				for (int index = visited.Count - 1; index >= 0; index--) {
					TPage page = visited[index];
					if ((page != selected) && pages.Contains(page) && isEnabled(page))
						return page;
				}
				return null;
			}
			int selectedIndex = pages.IndexOf(selected);
			for (int index = (selectedIndex < 0 ? pages.Count : selectedIndex) - 1; index >= 0; index--) {
				if (isEnabled(pages[index]))
					return pages[index];
			}
			return null;
		}

		/// <summary>Records a selection change: going back leaves the pages after the new page; any other change adds the old page.</summary>
		public void OnSelected(TPage oldPage, TPage newPage, bool backward) {
			if (backward) {
				int index = visited.LastIndexOf(newPage);
				if (index >= 0)
					visited.RemoveRange(index, visited.Count - index);
			}
			else if (oldPage != null)
				visited.Add(oldPage);
		}
	}
}
