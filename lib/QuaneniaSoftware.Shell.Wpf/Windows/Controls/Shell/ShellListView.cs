// Stand-in for the shell controls library, which this repository lacks: only the members its callers use.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Shell {

	/// <summary>
	/// Lists the shell objects of a root folder.
	/// </summary>
	public class ShellListView : ListBox {

		/// <summary>Identifies the <see cref="CanIncludeFiles"/> dependency property.</summary>
		public static readonly DependencyProperty CanIncludeFilesProperty = DependencyProperty.Register("CanIncludeFiles", typeof(bool), typeof(ShellListView), new PropertyMetadata(true));

		/// <summary>Gets or sets the CanIncludeFiles value.</summary>
		public bool CanIncludeFiles {
			get { return (bool)this.GetValue(CanIncludeFilesProperty); }
			set { this.SetValue(CanIncludeFilesProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanIncludeFolders"/> dependency property.</summary>
		public static readonly DependencyProperty CanIncludeFoldersProperty = DependencyProperty.Register("CanIncludeFolders", typeof(bool), typeof(ShellListView), new PropertyMetadata(true));

		/// <summary>Gets or sets the CanIncludeFolders value.</summary>
		public bool CanIncludeFolders {
			get { return (bool)this.GetValue(CanIncludeFoldersProperty); }
			set { this.SetValue(CanIncludeFoldersProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanIncludeLinks"/> dependency property.</summary>
		public static readonly DependencyProperty CanIncludeLinksProperty = DependencyProperty.Register("CanIncludeLinks", typeof(bool), typeof(ShellListView), new PropertyMetadata(true));

		/// <summary>Gets or sets the CanIncludeLinks value.</summary>
		public bool CanIncludeLinks {
			get { return (bool)this.GetValue(CanIncludeLinksProperty); }
			set { this.SetValue(CanIncludeLinksProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanNavigateIntoChildFolders"/> dependency property.</summary>
		public static readonly DependencyProperty CanNavigateIntoChildFoldersProperty = DependencyProperty.Register("CanNavigateIntoChildFolders", typeof(bool), typeof(ShellListView), new PropertyMetadata(true));

		/// <summary>Gets or sets the CanNavigateIntoChildFolders value.</summary>
		public bool CanNavigateIntoChildFolders {
			get { return (bool)this.GetValue(CanNavigateIntoChildFoldersProperty); }
			set { this.SetValue(CanNavigateIntoChildFoldersProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanResetSortOnRootShellFolderChange"/> dependency property.</summary>
		public static readonly DependencyProperty CanResetSortOnRootShellFolderChangeProperty = DependencyProperty.Register("CanResetSortOnRootShellFolderChange", typeof(bool), typeof(ShellListView));

		/// <summary>Gets or sets the CanResetSortOnRootShellFolderChange value.</summary>
		public bool CanResetSortOnRootShellFolderChange {
			get { return (bool)this.GetValue(CanResetSortOnRootShellFolderChangeProperty); }
			set { this.SetValue(CanResetSortOnRootShellFolderChangeProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanUseThumbnails"/> dependency property.</summary>
		public static readonly DependencyProperty CanUseThumbnailsProperty = DependencyProperty.Register("CanUseThumbnails", typeof(bool), typeof(ShellListView));

		/// <summary>Gets or sets the CanUseThumbnails value.</summary>
		public bool CanUseThumbnails {
			get { return (bool)this.GetValue(CanUseThumbnailsProperty); }
			set { this.SetValue(CanUseThumbnailsProperty, value); }
		}

		/// <summary>Identifies the <see cref="ColumnHeaderTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ColumnHeaderTemplateProperty = DependencyProperty.Register("ColumnHeaderTemplate", typeof(DataTemplate), typeof(ShellListView));

		/// <summary>Gets or sets the ColumnHeaderTemplate value.</summary>
		public DataTemplate ColumnHeaderTemplate {
			get { return (DataTemplate)this.GetValue(ColumnHeaderTemplateProperty); }
			set { this.SetValue(ColumnHeaderTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="DefaultShellService"/> dependency property.</summary>
		public static readonly DependencyProperty DefaultShellServiceProperty = DependencyProperty.Register("DefaultShellService", typeof(object), typeof(ShellListView));

		/// <summary>Gets or sets the DefaultShellService value.</summary>
		public object DefaultShellService {
			get { return (object)this.GetValue(DefaultShellServiceProperty); }
			set { this.SetValue(DefaultShellServiceProperty, value); }
		}

		/// <summary>Identifies the <see cref="DetailsLayoutModeItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty DetailsLayoutModeItemTemplateProperty = DependencyProperty.Register("DetailsLayoutModeItemTemplate", typeof(DataTemplate), typeof(ShellListView));

		/// <summary>Gets or sets the DetailsLayoutModeItemTemplate value.</summary>
		public DataTemplate DetailsLayoutModeItemTemplate {
			get { return (DataTemplate)this.GetValue(DetailsLayoutModeItemTemplateProperty); }
			set { this.SetValue(DetailsLayoutModeItemTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="ExtraLargeIconsLayoutModeItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ExtraLargeIconsLayoutModeItemTemplateProperty = DependencyProperty.Register("ExtraLargeIconsLayoutModeItemTemplate", typeof(DataTemplate), typeof(ShellListView));

		/// <summary>Gets or sets the ExtraLargeIconsLayoutModeItemTemplate value.</summary>
		public DataTemplate ExtraLargeIconsLayoutModeItemTemplate {
			get { return (DataTemplate)this.GetValue(ExtraLargeIconsLayoutModeItemTemplateProperty); }
			set { this.SetValue(ExtraLargeIconsLayoutModeItemTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsDefaultItemContextMenuEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsDefaultItemContextMenuEnabledProperty = DependencyProperty.Register("IsDefaultItemContextMenuEnabled", typeof(bool), typeof(ShellListView), new PropertyMetadata(true));

		/// <summary>Gets or sets the IsDefaultItemContextMenuEnabled value.</summary>
		public bool IsDefaultItemContextMenuEnabled {
			get { return (bool)this.GetValue(IsDefaultItemContextMenuEnabledProperty); }
			set { this.SetValue(IsDefaultItemContextMenuEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsRenamingEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty IsRenamingEnabledProperty = DependencyProperty.Register("IsRenamingEnabled", typeof(bool), typeof(ShellListView));

		/// <summary>Gets or sets the IsRenamingEnabled value.</summary>
		public bool IsRenamingEnabled {
			get { return (bool)this.GetValue(IsRenamingEnabledProperty); }
			set { this.SetValue(IsRenamingEnabledProperty, value); }
		}

		/// <summary>Identifies the <see cref="LargeIconsLayoutModeItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty LargeIconsLayoutModeItemTemplateProperty = DependencyProperty.Register("LargeIconsLayoutModeItemTemplate", typeof(DataTemplate), typeof(ShellListView));

		/// <summary>Gets or sets the LargeIconsLayoutModeItemTemplate value.</summary>
		public DataTemplate LargeIconsLayoutModeItemTemplate {
			get { return (DataTemplate)this.GetValue(LargeIconsLayoutModeItemTemplateProperty); }
			set { this.SetValue(LargeIconsLayoutModeItemTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="LayoutMode"/> dependency property.</summary>
		public static readonly DependencyProperty LayoutModeProperty = DependencyProperty.Register("LayoutMode", typeof(ShellListViewLayoutMode), typeof(ShellListView));

		/// <summary>Gets or sets the LayoutMode value.</summary>
		public ShellListViewLayoutMode LayoutMode {
			get { return (ShellListViewLayoutMode)this.GetValue(LayoutModeProperty); }
			set { this.SetValue(LayoutModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ListLayoutModeItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty ListLayoutModeItemTemplateProperty = DependencyProperty.Register("ListLayoutModeItemTemplate", typeof(DataTemplate), typeof(ShellListView));

		/// <summary>Gets or sets the ListLayoutModeItemTemplate value.</summary>
		public DataTemplate ListLayoutModeItemTemplate {
			get { return (DataTemplate)this.GetValue(ListLayoutModeItemTemplateProperty); }
			set { this.SetValue(ListLayoutModeItemTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="MediumIconsLayoutModeItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty MediumIconsLayoutModeItemTemplateProperty = DependencyProperty.Register("MediumIconsLayoutModeItemTemplate", typeof(DataTemplate), typeof(ShellListView));

		/// <summary>Gets or sets the MediumIconsLayoutModeItemTemplate value.</summary>
		public DataTemplate MediumIconsLayoutModeItemTemplate {
			get { return (DataTemplate)this.GetValue(MediumIconsLayoutModeItemTemplateProperty); }
			set { this.SetValue(MediumIconsLayoutModeItemTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="RootShellFolder"/> dependency property.</summary>
		public static readonly DependencyProperty RootShellFolderProperty = DependencyProperty.Register("RootShellFolder", typeof(object), typeof(ShellListView));

		/// <summary>Gets or sets the RootShellFolder value.</summary>
		public object RootShellFolder {
			get { return (object)this.GetValue(RootShellFolderProperty); }
			set { this.SetValue(RootShellFolderProperty, value); }
		}

		/// <summary>Identifies the <see cref="RootShellFolderParsingName"/> dependency property.</summary>
		public static readonly DependencyProperty RootShellFolderParsingNameProperty = DependencyProperty.Register("RootShellFolderParsingName", typeof(string), typeof(ShellListView));

		/// <summary>Gets or sets the RootShellFolderParsingName value.</summary>
		public string RootShellFolderParsingName {
			get { return (string)this.GetValue(RootShellFolderParsingNameProperty); }
			set { this.SetValue(RootShellFolderParsingNameProperty, value); }
		}

		/// <summary>Identifies the <see cref="RootSpecialFolderKind"/> dependency property.</summary>
		public static readonly DependencyProperty RootSpecialFolderKindProperty = DependencyProperty.Register("RootSpecialFolderKind", typeof(object), typeof(ShellListView));

		/// <summary>Gets or sets the RootSpecialFolderKind value.</summary>
		public object RootSpecialFolderKind {
			get { return (object)this.GetValue(RootSpecialFolderKindProperty); }
			set { this.SetValue(RootSpecialFolderKindProperty, value); }
		}

		/// <summary>Identifies the <see cref="SmallIconsLayoutModeItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty SmallIconsLayoutModeItemTemplateProperty = DependencyProperty.Register("SmallIconsLayoutModeItemTemplate", typeof(DataTemplate), typeof(ShellListView));

		/// <summary>Gets or sets the SmallIconsLayoutModeItemTemplate value.</summary>
		public DataTemplate SmallIconsLayoutModeItemTemplate {
			get { return (DataTemplate)this.GetValue(SmallIconsLayoutModeItemTemplateProperty); }
			set { this.SetValue(SmallIconsLayoutModeItemTemplateProperty, value); }
		}

		/// <summary>Identifies the <see cref="SortDirection"/> dependency property.</summary>
		public static readonly DependencyProperty SortDirectionProperty = DependencyProperty.Register("SortDirection", typeof(object), typeof(ShellListView));

		/// <summary>Gets or sets the SortDirection value.</summary>
		public object SortDirection {
			get { return (object)this.GetValue(SortDirectionProperty); }
			set { this.SetValue(SortDirectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="SortShellPropertyKey"/> dependency property.</summary>
		public static readonly DependencyProperty SortShellPropertyKeyProperty = DependencyProperty.Register("SortShellPropertyKey", typeof(object), typeof(ShellListView));

		/// <summary>Gets or sets the SortShellPropertyKey value.</summary>
		public object SortShellPropertyKey {
			get { return (object)this.GetValue(SortShellPropertyKeyProperty); }
			set { this.SetValue(SortShellPropertyKeyProperty, value); }
		}

	}
}
