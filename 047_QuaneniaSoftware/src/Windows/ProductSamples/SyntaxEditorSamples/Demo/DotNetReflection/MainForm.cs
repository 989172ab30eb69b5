/*
 * Hosts three code editors, two C# and one VB, that share a single DotNetProjectResolver, so that
 * references and types known to the resolver feed IntelliPrompt in every editor. The constructor
 * starts the semantic parser service, sets up the resolver with a cache path and default
 * references, attaches each editor's document to its language and the shared resolver, and loads
 * one extra source file. Toolbar clicks turn button tags into AppAction values that
 * ExecuteAppAction runs against the editor on the selected tab. Every reference change goes
 * through the resolver and is followed by UpdateReferencesList, which mirrors the resolver's
 * ExternalReferences. Dispose stops the parser service and disposes the resolver and prunes its
 * cache.
 */
#region Namespace Imports

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common;
using QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.Docs;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom;
using QuaneniaSoftware.SyntaxEditor.Addons.CSharp;
using QuaneniaSoftware.SyntaxEditor.Addons.VB;
using QuaneniaSoftware.SyntaxEditor.Addons.Xml;

#endregion

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.DotNetReflection
{
	/// <summary>
	/// Represents the primary form for the SyntaxEditor .NET reflection sample.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{

		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		/// <summary>
		/// Each of the three drop-down lists is bound to its own editor through its SyntaxEditor
		/// property in InitializeComponent.
		/// </summary>
		private TypeMemberDropDownList typeMemberDropDownList1;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor1;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton addReferenceButton;
		private System.Windows.Forms.ListBox referencesListBox;
		private System.Windows.Forms.Label referencesCaptionLabel;
		private System.Windows.Forms.ToolBarButton removeReferenceButton;
		private System.Windows.Forms.Panel informationPanel;
		/// <summary>
		/// One resolver instance is assigned as LanguageData to all three documents; it holds the
		/// external references and the source project content, and referencesListBox only shows
		/// copies of its ExternalReferences.
		/// </summary>
		private DotNetProjectResolver dotNetProjectResolver = new DotNetProjectResolver();
		private System.Windows.Forms.ContextMenu addReferenceContextMenu;
		/// <summary>
		/// The Text of each of these menu items is passed unchanged as an assembly name to
		/// AddExternalReferenceForSystemAssembly, so the text must be a valid system assembly name.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.ToolBarButton listMembersButton;
		private System.Windows.Forms.ToolBarButton parameterInfoButton;
		private System.Windows.Forms.ToolBarButton quickInfoButton;
		private System.Windows.Forms.ToolBarButton separatorButton;
		private System.Windows.Forms.ToolBarButton completeWordButton;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor2;
		private System.Windows.Forms.RichTextBox informationLabel;
		private TypeMemberDropDownList typeMemberDropDownList2;
		private System.Windows.Forms.Label codeFilesCaptionLabel;
		private System.Windows.Forms.ListBox codeFilesListBox;
		private System.Windows.Forms.TabPage tabPage3;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor3;
		private TypeMemberDropDownList typeMemberDropDownList3;

		/// <summary>
		/// Member names must match the toolbar buttons' Tag strings exactly, because
		/// toolBar_ButtonClick converts a tag with Enum.Parse; renaming a member without its tag
		/// makes that button throw.
		/// </summary>
		private enum AppAction
		{
			AddReference,
			RemoveReference,
			ListMembers,
			ParameterInfo,
			QuickInfo,
			CompleteWord,
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
		public MainForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			
			// Start the semantic parser service if it's not already started
			SemanticParserService.Start();

			// Show a splash window since this will take a while
			CacheSplashForm splashForm = new CacheSplashForm();
			// Refresh paints the splash right away, because the reference loading below blocks
			// this thread before the form's message loop can paint it.
			splashForm.Show();
			splashForm.Refresh();

			// Initialize the project resolver
			dotNetProjectResolver.CachePath = QuaneniaSoftware.Windows.SampleBrowser.Program.SyntaxEditorCachePath;

			// Add external references to the project resolver
			dotNetProjectResolver.AddExternalReferenceForMSCorLib();
			// These names match menuItem2 to menuItem5, so picking one of them from the menu adds
			// a name that is already loaded; System.Xml is loaded only when picked from the menu.
			dotNetProjectResolver.AddExternalReferenceForSystemAssembly("System");
			dotNetProjectResolver.AddExternalReferenceForSystemAssembly("System.Data");
			dotNetProjectResolver.AddExternalReferenceForSystemAssembly("System.Drawing");
			dotNetProjectResolver.AddExternalReferenceForSystemAssembly("System.Windows.Forms");
			
			// Update the listing of external assemblies
			UpdateReferencesList();

			// Remove the splash window
			splashForm.Dispose();
			
			// First editor
			CSharpSyntaxLanguage editorLanguage = new CSharpSyntaxLanguage();
			// One C# language instance serves editor1, editor2 and the ColorButton.cs load below;
			// the shared resolver as LanguageData lets InheritedControl.cs see the types declared
			// in BaseControl.cs.
			editor1.Document.Filename = "BaseControl.cs";
			editor1.Document.Language = editorLanguage;
			editor1.Document.LanguageData = dotNetProjectResolver;
			
			// Second editor
			editor2.Document.Filename = "InheritedControl.cs";
			editor2.Document.Language = editorLanguage;
			editor2.Document.LanguageData = dotNetProjectResolver;
			
			// Third editor
			VBSyntaxLanguage editorVBLanguage = new VBSyntaxLanguage();
			// The VB editor gets its own language object but the same resolver, so its code sees
			// the same references and source files as the C# editors.
			editor3.Document.Filename = "AnotherInheritedControl.vb";
			editor3.Document.Language = editorVBLanguage;
			editor3.Document.LanguageData = dotNetProjectResolver;
			
			// Add the external code file
			dotNetProjectResolver.SourceProjectContent.LoadForFile(editorLanguage, QuaneniaSoftware.Windows.SampleBrowser.Program.ProjectPath + @"\ProductSamples\SyntaxEditorSamples\Common\ColorButton.cs");
			
			// Update the listing of source files
			codeFilesListBox.Items.Add("ColorButton.cs");
			
			// Set up the notes box
			informationLabel.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 Tahoma;}}\r\n{\\colortbl ;\\red128\\green0\\blue128;}\r\n{\\*\\generator Msftedit 5.41.15.1507;}\\viewkind4\\uc1\\pard\\b\\f0\\fs24 Overview\\par\r\n\\b0\\fs17 The .NET languages add-on package supports \\cf1 dynamic reflection\\cf0  on loaded \\cf1 external references\\cf0  and documents being edited.  This Form mimics how a project in an IDE, like Visual Studio, would work.  Use the buttons above to add or remove external references to the project.  SyntaxEditor's IntelliPrompt will automatically update appropriately when using features like \\cf1 quick info\\cf0 , \\cf1 member lists\\cf0 , and \\cf1 parameter info\\cf0 .  IntelliPrompt can even provide reflection on specific code files, such as the ColorButton class referenced in this QuickStart (source found in the sample project).  Also add/remove properties in the \\cf1 BaseControl\\cf0  to see how IntelliPrompt updates in the \\cf1 InheritedControl\\cf0 .\\par\r\n\\par\r\n\\b\\fs24 Quick Info\\fs17\\par\r\n\\b0 Hover your mouse over any token in the code to have SyntaxEditor show an informational quick info tooltip about what is under the mouse. Namespaces, types, members, parameters, and variables are all supported.\\par\r\n\\par\r\n\\b\\fs24 Member Lists\\par\r\n\\b0\\fs17 In one of the methods, type \\cf1 e.\\cf0  and you will see a member list for the \\cf1 PaintEventArgs\\cf0  parameter.  Continue typing so that you enter \\cf1 e.Graphics.\\cf0  and all the members of the \\cf1 Graphics\\cf0  object will display.\\par\r\n\\par\r\n\\b\\fs24 Parameter Info\\fs17\\par\r\n\\b0 In one of the methods, type \\cf1 e.Graphics.DrawImage(\\cf0  and you will see parameter info display.  Note how the current parameter is bold and changes when the caret moves to a different parameter.\\par\r\n\\b\\fs24\\par\r\nConclusion\\fs17\\par\r\n\\b0 The .NET languages add-on for SyntaxEditor (sold separately) adds all this functionality in one tidy package.  Everything you see here live and you only need to wire up a couple lines of code in your form to activate it.  Please try typing other code snippets and adding/removing references to see how they affect IntelliPrompt.  Also check out the code in this \\cf1 DotNetReflectionForm\\cf0  to see how incredibly easy it is to implement a .NET language editor with full IntelliPrompt capabilities.\\par\r\n}";
		}

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
		protected override void Dispose(bool disposing)
		{
			// Runs only when disposing from managed code, because the parser service and the
			// resolver are managed objects.
			if (disposing)
			{
				// Stop the semantic parser service
				SemanticParserService.Stop();

				// Clean up
				dotNetProjectResolver.Dispose();
				// The cache is pruned after the resolver has been disposed, using the CachePath
				// that the constructor set.
				dotNetProjectResolver.PruneCache();

				if (components != null)
					components.Dispose();
			}
			// The base form is disposed on both paths, whether or not disposing is true.
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
			QuaneniaSoftware.SyntaxEditor.Document document2 = new QuaneniaSoftware.SyntaxEditor.Document();
			QuaneniaSoftware.SyntaxEditor.Document document3 = new QuaneniaSoftware.SyntaxEditor.Document();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.editor1 = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.addReferenceButton = new System.Windows.Forms.ToolBarButton();
			this.addReferenceContextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.removeReferenceButton = new System.Windows.Forms.ToolBarButton();
			this.separatorButton = new System.Windows.Forms.ToolBarButton();
			this.listMembersButton = new System.Windows.Forms.ToolBarButton();
			this.parameterInfoButton = new System.Windows.Forms.ToolBarButton();
			this.quickInfoButton = new System.Windows.Forms.ToolBarButton();
			this.completeWordButton = new System.Windows.Forms.ToolBarButton();
			this.referencesListBox = new System.Windows.Forms.ListBox();
			this.referencesCaptionLabel = new System.Windows.Forms.Label();
			this.informationPanel = new System.Windows.Forms.Panel();
			this.informationLabel = new System.Windows.Forms.RichTextBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.typeMemberDropDownList1 = new QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom.TypeMemberDropDownList();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.editor2 = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.typeMemberDropDownList2 = new QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom.TypeMemberDropDownList();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.editor3 = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
			this.typeMemberDropDownList3 = new QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom.TypeMemberDropDownList();
			this.codeFilesCaptionLabel = new System.Windows.Forms.Label();
			this.codeFilesListBox = new System.Windows.Forms.ListBox();
			this.informationPanel.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.Images.AddStrip(((System.Drawing.Image)(resources.GetObject("imageList.ImageStrip"))));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "");
			this.imageList.Images.SetKeyName(1, "");
			this.imageList.Images.SetKeyName(2, "");
			this.imageList.Images.SetKeyName(3, "");
			this.imageList.Images.SetKeyName(4, "");
			this.imageList.Images.SetKeyName(5, "");
			this.imageList.Images.SetKeyName(6, "");
			// 
			// editor1
			// 
			this.editor1.AllowDrop = true;
			this.editor1.Dock = System.Windows.Forms.DockStyle.Fill;
			document1.LineModificationMarkingEnabled = true;
			document1.Text = resources.GetString("document1.Text");
			this.editor1.Document = document1;
			this.editor1.Location = new System.Drawing.Point(0, 25);
			this.editor1.Name = "editor1";
			this.editor1.Size = new System.Drawing.Size(651, 493);
			this.editor1.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.OneWay;
			this.editor1.TabIndex = 4;
			// 
			// toolBar
			// 
			this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.addReferenceButton,
																					   this.removeReferenceButton,
																					   this.separatorButton,
																					   this.listMembersButton,
																					   this.parameterInfoButton,
																					   this.quickInfoButton,
																					   this.completeWordButton});
			this.toolBar.ButtonSize = new System.Drawing.Size(22, 22);
			this.toolBar.Divider = false;
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.imageList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(984, 34);
			this.toolBar.TabIndex = 5;
			this.toolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// addReferenceButton
			// 
			this.addReferenceButton.DropDownMenu = this.addReferenceContextMenu;
			this.addReferenceButton.ImageIndex = 0;
			this.addReferenceButton.Name = "addReferenceButton";
			this.addReferenceButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.addReferenceButton.Tag = "AddReference";
			this.addReferenceButton.Text = "Add Reference";
			// 
			// addReferenceContextMenu
			// 
			this.addReferenceContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									 this.menuItem1,
																									 this.menuItem2,
																									 this.menuItem3,
																									 this.menuItem4,
																									 this.menuItem5,
																									 this.menuItem6});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "mscorlib";
			this.menuItem1.Click += new System.EventHandler(this.addReferenceContextMenuItem_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "System";
			this.menuItem2.Click += new System.EventHandler(this.addReferenceContextMenuItem_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "System.Data";
			this.menuItem3.Click += new System.EventHandler(this.addReferenceContextMenuItem_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "System.Drawing";
			this.menuItem4.Click += new System.EventHandler(this.addReferenceContextMenuItem_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 4;
			this.menuItem5.Text = "System.Windows.Forms";
			this.menuItem5.Click += new System.EventHandler(this.addReferenceContextMenuItem_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "System.Xml";
			this.menuItem6.Click += new System.EventHandler(this.addReferenceContextMenuItem_Click);
			// 
			// removeReferenceButton
			// 
			this.removeReferenceButton.ImageIndex = 1;
			this.removeReferenceButton.Name = "removeReferenceButton";
			this.removeReferenceButton.Tag = "RemoveReference";
			this.removeReferenceButton.Text = "Remove Reference";
			// 
			// separatorButton
			// 
			this.separatorButton.Name = "separatorButton";
			this.separatorButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// listMembersButton
			// 
			this.listMembersButton.ImageIndex = 2;
			this.listMembersButton.Name = "listMembersButton";
			this.listMembersButton.Tag = "ListMembers";
			this.listMembersButton.Text = "List Members";
			// 
			// parameterInfoButton
			// 
			this.parameterInfoButton.ImageIndex = 3;
			this.parameterInfoButton.Name = "parameterInfoButton";
			this.parameterInfoButton.Tag = "ParameterInfo";
			this.parameterInfoButton.Text = "Parameter Info";
			// 
			// quickInfoButton
			// 
			this.quickInfoButton.ImageIndex = 4;
			this.quickInfoButton.Name = "quickInfoButton";
			this.quickInfoButton.Tag = "QuickInfo";
			this.quickInfoButton.Text = "Quick Info";
			// 
			// completeWordButton
			// 
			this.completeWordButton.ImageIndex = 5;
			this.completeWordButton.Name = "completeWordButton";
			this.completeWordButton.Tag = "CompleteWord";
			this.completeWordButton.Text = "Complete Word";
			// 
			// referencesListBox
			// 
			this.referencesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.referencesListBox.Location = new System.Drawing.Point(313, 47);
			this.referencesListBox.Name = "referencesListBox";
			this.referencesListBox.Size = new System.Drawing.Size(491, 95);
			this.referencesListBox.TabIndex = 6;
			// 
			// referencesCaptionLabel
			// 
			this.referencesCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.referencesCaptionLabel.AutoSize = true;
			this.referencesCaptionLabel.Location = new System.Drawing.Point(310, 29);
			this.referencesCaptionLabel.Name = "referencesCaptionLabel";
			this.referencesCaptionLabel.Size = new System.Drawing.Size(145, 13);
			this.referencesCaptionLabel.TabIndex = 7;
			this.referencesCaptionLabel.Text = "Loaded External References:";
			// 
			// informationPanel
			// 
			this.informationPanel.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left));
			this.informationPanel.BackColor = System.Drawing.SystemColors.Info;
			this.informationPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.informationPanel.Controls.Add(this.informationLabel);
			this.informationPanel.Location = new System.Drawing.Point(12, 32);
			this.informationPanel.Name = "informationPanel";
			this.informationPanel.Size = new System.Drawing.Size(285, 672);
			this.informationPanel.TabIndex = 9;
			// 
			// informationLabel
			// 
			this.informationLabel.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.informationLabel.BackColor = System.Drawing.SystemColors.Info;
			this.informationLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.informationLabel.Location = new System.Drawing.Point(12, 14);
			this.informationLabel.Name = "informationLabel";
			this.informationLabel.ReadOnly = true;
			this.informationLabel.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.informationLabel.Size = new System.Drawing.Size(257, 641);
			this.informationLabel.TabIndex = 15;
			this.informationLabel.Text = "";
			// 
			// tabControl
			// 
			this.tabControl.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Controls.Add(this.tabPage3);
			this.tabControl.Location = new System.Drawing.Point(313, 160);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(659, 544);
			this.tabControl.TabIndex = 10;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.editor1);
			this.tabPage1.Controls.Add(this.typeMemberDropDownList1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(651, 518);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "BaseControl.cs";
			// 
			// typeMemberDropDownList1
			// 
			this.typeMemberDropDownList1.Dock = System.Windows.Forms.DockStyle.Top;
			this.typeMemberDropDownList1.Location = new System.Drawing.Point(0, 0);
			this.typeMemberDropDownList1.Name = "typeMemberDropDownList1";
			this.typeMemberDropDownList1.Size = new System.Drawing.Size(651, 25);
			this.typeMemberDropDownList1.SyntaxEditor = this.editor1;
			this.typeMemberDropDownList1.TabIndex = 13;
			this.typeMemberDropDownList1.TabStop = false;
			this.typeMemberDropDownList1.Text = "label1";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.editor2);
			this.tabPage2.Controls.Add(this.typeMemberDropDownList2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(651, 518);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "InheritedControl.cs";
			// 
			// editor2
			// 
			this.editor2.AllowDrop = true;
			this.editor2.Dock = System.Windows.Forms.DockStyle.Fill;
			document2.LineModificationMarkingEnabled = true;
			document2.Text = resources.GetString("document2.Text");
			this.editor2.Document = document2;
			this.editor2.Location = new System.Drawing.Point(0, 25);
			this.editor2.Name = "editor2";
			this.editor2.Size = new System.Drawing.Size(651, 493);
			this.editor2.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.OneWay;
			this.editor2.TabIndex = 5;
			// 
			// typeMemberDropDownList2
			// 
			this.typeMemberDropDownList2.Dock = System.Windows.Forms.DockStyle.Top;
			this.typeMemberDropDownList2.Location = new System.Drawing.Point(0, 0);
			this.typeMemberDropDownList2.Name = "typeMemberDropDownList2";
			this.typeMemberDropDownList2.Size = new System.Drawing.Size(651, 25);
			this.typeMemberDropDownList2.SyntaxEditor = this.editor2;
			this.typeMemberDropDownList2.TabIndex = 14;
			this.typeMemberDropDownList2.TabStop = false;
			this.typeMemberDropDownList2.Text = "label1";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.editor3);
			this.tabPage3.Controls.Add(this.typeMemberDropDownList3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(651, 518);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "AnotherInheritedControl.vb";
			// 
			// editor3
			// 
			this.editor3.AllowDrop = true;
			this.editor3.Dock = System.Windows.Forms.DockStyle.Fill;
			document3.LineModificationMarkingEnabled = true;
			document3.Text = resources.GetString("document3.Text");
			this.editor3.Document = document3;
			this.editor3.Location = new System.Drawing.Point(0, 25);
			this.editor3.Name = "editor3";
			this.editor3.Size = new System.Drawing.Size(651, 493);
			this.editor3.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.OneWay;
			this.editor3.TabIndex = 15;
			// 
			// typeMemberDropDownList3
			// 
			this.typeMemberDropDownList3.Dock = System.Windows.Forms.DockStyle.Top;
			this.typeMemberDropDownList3.Location = new System.Drawing.Point(0, 0);
			this.typeMemberDropDownList3.Name = "typeMemberDropDownList3";
			this.typeMemberDropDownList3.Size = new System.Drawing.Size(651, 25);
			this.typeMemberDropDownList3.SyntaxEditor = this.editor3;
			this.typeMemberDropDownList3.TabIndex = 16;
			this.typeMemberDropDownList3.TabStop = false;
			this.typeMemberDropDownList3.Text = "label1";
			// 
			// codeFilesCaptionLabel
			// 
			this.codeFilesCaptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.codeFilesCaptionLabel.AutoSize = true;
			this.codeFilesCaptionLabel.Location = new System.Drawing.Point(817, 29);
			this.codeFilesCaptionLabel.Name = "codeFilesCaptionLabel";
			this.codeFilesCaptionLabel.Size = new System.Drawing.Size(98, 13);
			this.codeFilesCaptionLabel.TabIndex = 15;
			this.codeFilesCaptionLabel.Text = "Loaded Code Files:";
			// 
			// codeFilesListBox
			// 
			this.codeFilesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.codeFilesListBox.Location = new System.Drawing.Point(820, 47);
			this.codeFilesListBox.Name = "codeFilesListBox";
			this.codeFilesListBox.Size = new System.Drawing.Size(152, 95);
			this.codeFilesListBox.TabIndex = 7;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(984, 716);
			this.Controls.Add(this.codeFilesCaptionLabel);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.codeFilesListBox);
			this.Controls.Add(this.informationPanel);
			this.Controls.Add(this.referencesCaptionLabel);
			this.Controls.Add(this.referencesListBox);
			this.Controls.Add(this.toolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = ".NET Language Reflection with External References";
			this.informationPanel.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Occurs when a menu item is clicked in the add reference dropdown list.
		/// </summary>
		private void addReferenceContextMenuItem_Click(object sender, System.EventArgs e)
		{
			// Any load failure is shown as a warning and is not rethrown; UpdateReferencesList is
			// then skipped, so the list stays as it was. For example, clicking "System.Xml" passes
			// that exact text as the assembly name.
			try
			{
				// Load the assembly
				dotNetProjectResolver.AddExternalReferenceForSystemAssembly(((MenuItem)sender).Text);
				
				// Update the listing of external assemblies
				UpdateReferencesList();
			}
			catch (Exception ex)
			{
				// Show the error message
				MessageBox.Show(this, "An exception occurred while loading the assembly: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Occurs when a toolbar button is clicked.
		/// </summary>
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// A tag of "ListMembers" becomes AppAction.ListMembers; a tag that matches no member
			// makes Enum.Parse throw an ArgumentException.
			AppAction action = (AppAction)Enum.Parse(typeof(AppAction), e.Button.Tag.ToString());
			ExecuteAppAction(action);
		}

		/// <summary>
		/// Executes an application action.
		/// </summary>
		private void ExecuteAppAction(AppAction action)
		{
			// Get a reference to the active editor
			QuaneniaSoftware.SyntaxEditor.SyntaxEditor activeEditor; 
			// Tab index picks the editor: 0 gives editor1, 1 gives editor2, and any other index
			// gives editor3.
			if (tabControl.SelectedIndex == 0)
				activeEditor = editor1;
			else if (tabControl.SelectedIndex == 1)
				activeEditor = editor2;
			else
				activeEditor = editor3;
			
			// The active editor is resolved before the switch but only the IntelliPrompt cases use
			// it; the reference cases act on the shared resolver.
			switch (action)
			{
				// Reached when the main part of the drop-down button is clicked, so any assembly
				// file can be browsed for, while the menu part only offers the fixed system names.
				case AppAction.AddReference:
					// Set dialog properties
					openFileDialog.Title = "Open .NET Assembly";
					// The filter shows only .dll and .exe files.
					openFileDialog.Filter = ".NET assembly (*.dll;*.exe)|*.dll;*.exe";
					
					// Get a filename
					if (openFileDialog.ShowDialog() != DialogResult.Cancel)
					{
						// If loading fails, the list is not refreshed and the user sees one
						// warning that includes the inner exception message when there is one.
						try
						{
							// Load the assembly
							dotNetProjectResolver.AddExternalReference(openFileDialog.FileName);
							
							// Update the listing of external assemblies
							UpdateReferencesList();
						}
						catch (Exception ex)
						{
							// Build the message
							string extraMessages = string.Empty;
							// An inner exception often carries the more specific cause, so its
							// message is appended after a blank line.
							if (ex.InnerException != null)
								extraMessages = "\r\n\r\nInner exception: " + ex.InnerException.Message;

							// Show the error message
							MessageBox.Show(this, "An exception occurred while loading the assembly: " + ex.Message + "\r\n\r\nPlease make sure that any referenced assemblies are in the same folder." + extraMessages, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					break;
				case AppAction.CompleteWord:
					// The language is looked up for the caret's current context in the selected
					// view, and it then acts on that editor.
					activeEditor.SelectedView.GetCurrentLanguageForContext().IntelliPromptCompleteWord(activeEditor);
					break;
				case AppAction.ListMembers:
					activeEditor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptMemberList(activeEditor);
					break;
				case AppAction.ParameterInfo:
					activeEditor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptParameterInfo(activeEditor);
					break;
				case AppAction.QuickInfo:
					activeEditor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptQuickInfo(activeEditor);
					break;
				case AppAction.RemoveReference:
					// SelectedIndex is -1 when nothing is selected; then nothing is removed and a
					// warning is shown.
					if (referencesListBox.SelectedIndex != -1) 
					{
						// Remove the reference
						dotNetProjectResolver.RemoveExternalReference(referencesListBox.SelectedItem.ToString());
						
						// Update the listing of external assemblies
						UpdateReferencesList();
					}
					else
						MessageBox.Show(this, "Please select a reference to remove.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			
					break;
			}
		}
		
		/// <summary>
		/// Updates the lit box that contains the currently loaded assemblies.
		/// </summary>
		private void UpdateReferencesList()
		{
			// Fill the references listbox
			referencesListBox.BeginUpdate();
			// The list is cleared and refilled from the resolver each time, so removed references
			// vanish; BeginUpdate and EndUpdate hold off repainting until the refill is done.
			referencesListBox.Items.Clear();
			foreach (string item in dotNetProjectResolver.ExternalReferences)
				referencesListBox.Items.Add(item);

			// Finish
			referencesListBox.EndUpdate();
		}
	}
}
