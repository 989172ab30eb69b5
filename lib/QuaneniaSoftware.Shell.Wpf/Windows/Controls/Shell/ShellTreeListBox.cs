// Stand-in for the shell controls library, which this repository lacks: only the members its callers use.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Shell {

	/// <summary>
	/// Shows the shell folder tree under a root folder.
	/// </summary>
	public class ShellTreeListBox : ListBox {

		/// <summary>Identifies the <see cref="CanIncludeFiles"/> dependency property.</summary>
		public static readonly DependencyProperty CanIncludeFilesProperty = DependencyProperty.Register("CanIncludeFiles", typeof(bool), typeof(ShellTreeListBox), new PropertyMetadata(true));

		/// <summary>Gets or sets the CanIncludeFiles value.</summary>
		public bool CanIncludeFiles {
			get { return (bool)this.GetValue(CanIncludeFilesProperty); }
			set { this.SetValue(CanIncludeFilesProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanIncludeLinks"/> dependency property.</summary>
		public static readonly DependencyProperty CanIncludeLinksProperty = DependencyProperty.Register("CanIncludeLinks", typeof(bool), typeof(ShellTreeListBox), new PropertyMetadata(true));

		/// <summary>Gets or sets the CanIncludeLinks value.</summary>
		public bool CanIncludeLinks {
			get { return (bool)this.GetValue(CanIncludeLinksProperty); }
			set { this.SetValue(CanIncludeLinksProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultShellService"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultShellServiceProperty = DependencyProperty.Register("DefaultShellService", typeof(object), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the DefaultShellService value.</summary>
		public object DefaultShellService {
			get { return (object)this.GetValue(DefaultShellServiceProperty); }
			set { this.SetValue(DefaultShellServiceProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsDefaultItemContextMenuEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsDefaultItemContextMenuEnabledProperty = DependencyProperty.Register("IsDefaultItemContextMenuEnabled", typeof(bool), typeof(ShellTreeListBox), new PropertyMetadata(true));

		/// <summary>Gets or sets the IsDefaultItemContextMenuEnabled value.</summary>
		public bool IsDefaultItemContextMenuEnabled {
			get { return (bool)this.GetValue(IsDefaultItemContextMenuEnabledProperty); }
			set { this.SetValue(IsDefaultItemContextMenuEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsRenamingEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsRenamingEnabledProperty = DependencyProperty.Register("IsRenamingEnabled", typeof(bool), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the IsRenamingEnabled value.</summary>
		public bool IsRenamingEnabled {
			get { return (bool)this.GetValue(IsRenamingEnabledProperty); }
			set { this.SetValue(IsRenamingEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsNewFolderContextMenuItemAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty IsNewFolderContextMenuItemAllowedProperty = DependencyProperty.Register("IsNewFolderContextMenuItemAllowed", typeof(bool), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the IsNewFolderContextMenuItemAllowed value.</summary>
		public bool IsNewFolderContextMenuItemAllowed {
			get { return (bool)this.GetValue(IsNewFolderContextMenuItemAllowedProperty); }
			set { this.SetValue(IsNewFolderContextMenuItemAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="MoveUpCommand"/> dependency property.</summary>
		public static readonly DependencyProperty MoveUpCommandProperty = DependencyProperty.Register("MoveUpCommand", typeof(ICommand), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the MoveUpCommand value.</summary>
		public ICommand MoveUpCommand {
			get { return (ICommand)this.GetValue(MoveUpCommandProperty); }
			set { this.SetValue(MoveUpCommandProperty, value); }
		}

		/// <summary>Identifies the <see cref="RootShellFolder"/> dependency property.</summary>
		public static readonly DependencyProperty RootShellFolderProperty = DependencyProperty.Register("RootShellFolder", typeof(object), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the RootShellFolder value.</summary>
		public object RootShellFolder {
			get { return (object)this.GetValue(RootShellFolderProperty); }
			set { this.SetValue(RootShellFolderProperty, value); }
		}

		/// <summary>Identifies the <see cref="RootShellFolderParsingName"/> dependency property.</summary>
		public static readonly DependencyProperty RootShellFolderParsingNameProperty = DependencyProperty.Register("RootShellFolderParsingName", typeof(string), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the RootShellFolderParsingName value.</summary>
		public string RootShellFolderParsingName {
			get { return (string)this.GetValue(RootShellFolderParsingNameProperty); }
			set { this.SetValue(RootShellFolderParsingNameProperty, value); }
		}

		/// <summary>Identifies the <see cref="RootSpecialFolderKind"/> dependency property.</summary>
		public static readonly DependencyProperty RootSpecialFolderKindProperty = DependencyProperty.Register("RootSpecialFolderKind", typeof(object), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the RootSpecialFolderKind value.</summary>
		public object RootSpecialFolderKind {
			get { return (object)this.GetValue(RootSpecialFolderKindProperty); }
			set { this.SetValue(RootSpecialFolderKindProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedShellObject"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedShellObjectProperty = DependencyProperty.Register("SelectedShellObject", typeof(object), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the SelectedShellObject value.</summary>
		public object SelectedShellObject {
			get { return (object)this.GetValue(SelectedShellObjectProperty); }
			set { this.SetValue(SelectedShellObjectProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectedShellObjectEditingName"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedShellObjectEditingNameProperty = DependencyProperty.Register("SelectedShellObjectEditingName", typeof(string), typeof(ShellTreeListBox));

		/// <summary>Gets or sets the SelectedShellObjectEditingName value.</summary>
		public string SelectedShellObjectEditingName {
			get { return (string)this.GetValue(SelectedShellObjectEditingNameProperty); }
			set { this.SetValue(SelectedShellObjectEditingNameProperty, value); }
		}

	}
}
