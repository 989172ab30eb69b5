/*
 * Lets the user edit an XML document in one tab while a schema loaded into a shared
 * XmlSchemaResolver is shown read-only in a second tab. Toolbar buttons carry Tag strings that are
 * parsed into AppAction values and run through ExecuteAppAction, which loads sample XML and schema
 * files, feeds the schema text to the resolver and refreshes both tab captions. Each editor's
 * UserInterfaceUpdate event rebuilds its outline tree from the document's semantic parse data, and
 * the XML editor's event also rebuilds the error list. Double-clicking an error selects its stored
 * TextRange. The semantic parser service is started in the constructor and stopped in Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.Xml;
using QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common;
using QuaneniaSoftware.Windows.SampleBrowser;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.XmlReflection {

	/// <summary>
	/// Represents the main form for this demonstration.
	/// </summary>
	public class MainForm : Form {

		/// <summary>
		/// Stores actions that could be performed on this form.
		/// </summary>
		private enum AppAction { 
			/// <summary>
			/// Member names must match the toolbar button Tag strings exactly, because
			/// toolBar_ButtonClick turns each Tag into a value with a case-sensitive Enum.Parse.
			/// </summary>
			OpenXml,
			OpenSchema,
			XsdSchema,
			XhtmlSchema,
			XsltSchema,
			DynamicLanguageSchema,
			ClearSchema,
		}

		/// <summary>
		/// Only the XML document gets this resolver, as its LanguageData; every schema action loads
		/// into or clears this one instance.
		/// </summary>
		private XmlSchemaResolver schemaResolver;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor xmlEditor;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton openXmlButton;
		private System.Windows.Forms.ToolBarButton openSchemaButton;
		private System.Windows.Forms.ToolBarButton xsdSchemaButton;
		private System.Windows.Forms.ToolBarButton separatorButton;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage xmlTabPage;
		private System.Windows.Forms.TabPage xsdTabPage;
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor xsdEditor;
		private System.Windows.Forms.ToolBarButton dynamicLanguageSchemaButton;
		private System.Windows.Forms.ToolBarButton xhtmlSchemaButton;
		private System.Windows.Forms.Splitter xmlSplitter;
		private System.Windows.Forms.TreeView xmlDocumentOutlineTreeView;
		private System.Windows.Forms.Splitter xsdSplitter;
		private System.Windows.Forms.TreeView xsdDocumentOutlineTreeView;
		private System.Windows.Forms.ToolBarButton clearSchemaButton;
		private System.Windows.Forms.Splitter errorsSplitter;
		private System.Windows.Forms.ListView errorsListView;
		private System.Windows.Forms.ColumnHeader lineColumnHeader;
		private System.Windows.Forms.ColumnHeader columnColumnHeader;
		private System.Windows.Forms.ColumnHeader messageColumnHeader;
		private System.Windows.Forms.Button formatDocumentButton;
		private System.Windows.Forms.ToolBarButton xsltSchemaButton;
		private IContainer components;


		/// <summary>
		/// Initializes a new instance of the <see cref="MainForm"/> class.
		/// </summary>
		public MainForm() {
			// Required for Windows Form Designer support
			InitializeComponent();
			
			// Enable semantic parsing
			SemanticParserService.Start();
			
			// Setup editors
			XmlSyntaxLanguage xmlLanguage = new XmlSyntaxLanguage();
			// Both documents share one XmlSyntaxLanguage instance, and the filenames set here are
			// what the tab captions show until a load changes them.
			xmlEditor.Document.Filename = "XML.xml";
			xmlEditor.Document.Language = xmlLanguage;
			xsdEditor.Document.Filename = "XMLSchema.xsd";
			xsdEditor.Document.Language = xmlLanguage;

			// Create the schema resolver
			schemaResolver = new XmlSchemaResolver();
			// The resolver is attached before the first schema action runs below, so the schema
			// loaded there reaches the XML document.
			xmlEditor.Document.LanguageData = schemaResolver;

			// Load the dynamic lexer schema
			ExecuteAppAction(AppAction.DynamicLanguageSchema);

			// Hookup document outlines
			xmlDocumentOutlineTreeView.ImageList = QuaneniaSoftware.SyntaxEditor.SyntaxEditor.ReflectionImageList;
			xsdDocumentOutlineTreeView.ImageList = QuaneniaSoftware.SyntaxEditor.SyntaxEditor.ReflectionImageList;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Stopping the service pairs with the Start call in the constructor and happens only
			// on the disposing path.
			if (disposing) {
				// Stop the semantic parser service
				SemanticParserService.Stop();

				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify the 
		/// contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            QuaneniaSoftware.SyntaxEditor.Document document2 = new QuaneniaSoftware.SyntaxEditor.Document();
            QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.xmlEditor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
            this.toolBar = new System.Windows.Forms.ToolBar();
            this.openXmlButton = new System.Windows.Forms.ToolBarButton();
            this.separatorButton = new System.Windows.Forms.ToolBarButton();
            this.openSchemaButton = new System.Windows.Forms.ToolBarButton();
            this.xsdSchemaButton = new System.Windows.Forms.ToolBarButton();
            this.xhtmlSchemaButton = new System.Windows.Forms.ToolBarButton();
            this.xsltSchemaButton = new System.Windows.Forms.ToolBarButton();
            this.dynamicLanguageSchemaButton = new System.Windows.Forms.ToolBarButton();
            this.clearSchemaButton = new System.Windows.Forms.ToolBarButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.xmlTabPage = new System.Windows.Forms.TabPage();
            this.errorsSplitter = new System.Windows.Forms.Splitter();
            this.errorsListView = new System.Windows.Forms.ListView();
            this.lineColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.columnColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.messageColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.xmlSplitter = new System.Windows.Forms.Splitter();
            this.xmlDocumentOutlineTreeView = new System.Windows.Forms.TreeView();
            this.xsdTabPage = new System.Windows.Forms.TabPage();
            this.xsdEditor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
            this.xsdSplitter = new System.Windows.Forms.Splitter();
            this.xsdDocumentOutlineTreeView = new System.Windows.Forms.TreeView();
            this.formatDocumentButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.xmlTabPage.SuspendLayout();
            this.xsdTabPage.SuspendLayout();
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
            // 
            // xmlEditor
            // 
            this.xmlEditor.AllowDrop = true;
            this.xmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            document2.LineModificationMarkingEnabled = true;
            document2.Outlining.Mode = QuaneniaSoftware.SyntaxEditor.OutliningMode.Custom;
            this.xmlEditor.Document = document2;
            this.xmlEditor.Location = new System.Drawing.Point(0, 0);
            this.xmlEditor.Name = "xmlEditor";
            this.xmlEditor.Size = new System.Drawing.Size(731, 507);
            this.xmlEditor.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
            this.xmlEditor.TabIndex = 4;
            this.xmlEditor.UserInterfaceUpdate += new System.EventHandler(this.xmlEditor_UserInterfaceUpdate);
            // 
            // toolBar
            // 
            this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.openXmlButton,
            this.separatorButton,
            this.openSchemaButton,
            this.xsdSchemaButton,
            this.xhtmlSchemaButton,
            this.xsltSchemaButton,
            this.dynamicLanguageSchemaButton,
            this.clearSchemaButton});
            this.toolBar.ButtonSize = new System.Drawing.Size(22, 22);
            this.toolBar.Divider = false;
            this.toolBar.DropDownArrows = true;
            this.toolBar.ImageList = this.imageList;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.ShowToolTips = true;
            this.toolBar.Size = new System.Drawing.Size(984, 40);
            this.toolBar.TabIndex = 5;
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
            // 
            // openXmlButton
            // 
            this.openXmlButton.ImageIndex = 0;
            this.openXmlButton.Name = "openXmlButton";
            this.openXmlButton.Tag = "OpenXml";
            this.openXmlButton.Text = "Open XML Document";
            // 
            // separatorButton
            // 
            this.separatorButton.Name = "separatorButton";
            this.separatorButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // openSchemaButton
            // 
            this.openSchemaButton.ImageIndex = 0;
            this.openSchemaButton.Name = "openSchemaButton";
            this.openSchemaButton.Tag = "OpenSchema";
            this.openSchemaButton.Text = "Open Custom Schema";
            // 
            // xsdSchemaButton
            // 
            this.xsdSchemaButton.ImageIndex = 1;
            this.xsdSchemaButton.Name = "xsdSchemaButton";
            this.xsdSchemaButton.Tag = "XsdSchema";
            this.xsdSchemaButton.Text = "W3C XSD Schema";
            // 
            // xhtmlSchemaButton
            // 
            this.xhtmlSchemaButton.ImageIndex = 1;
            this.xhtmlSchemaButton.Name = "xhtmlSchemaButton";
            this.xhtmlSchemaButton.Tag = "XhtmlSchema";
            this.xhtmlSchemaButton.Text = "W3C XHTML Schema";
            // 
            // xsltSchemaButton
            // 
            this.xsltSchemaButton.ImageIndex = 1;
            this.xsltSchemaButton.Name = "xsltSchemaButton";
            this.xsltSchemaButton.Tag = "XsltSchema";
            this.xsltSchemaButton.Text = "W3C XSLT Schema";
            // 
            // dynamicLanguageSchemaButton
            // 
            this.dynamicLanguageSchemaButton.ImageIndex = 1;
            this.dynamicLanguageSchemaButton.Name = "dynamicLanguageSchemaButton";
            this.dynamicLanguageSchemaButton.Tag = "DynamicLanguageSchema";
            this.dynamicLanguageSchemaButton.Text = "Dynamic Lang Schema";
            // 
            // clearSchemaButton
            // 
            this.clearSchemaButton.ImageIndex = 2;
            this.clearSchemaButton.Name = "clearSchemaButton";
            this.clearSchemaButton.Tag = "ClearSchema";
            this.clearSchemaButton.Text = "Clear Schema";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.xmlTabPage);
            this.tabControl.Controls.Add(this.xsdTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(984, 675);
            this.tabControl.TabIndex = 10;
            // 
            // xmlTabPage
            // 
            this.xmlTabPage.Controls.Add(this.xmlEditor);
            this.xmlTabPage.Controls.Add(this.errorsSplitter);
            this.xmlTabPage.Controls.Add(this.errorsListView);
            this.xmlTabPage.Controls.Add(this.xmlSplitter);
            this.xmlTabPage.Controls.Add(this.xmlDocumentOutlineTreeView);
            this.xmlTabPage.Location = new System.Drawing.Point(4, 22);
            this.xmlTabPage.Name = "xmlTabPage";
            this.xmlTabPage.Size = new System.Drawing.Size(976, 649);
            this.xmlTabPage.TabIndex = 0;
            this.xmlTabPage.Text = "XML";
            // 
            // errorsSplitter
            // 
            this.errorsSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.errorsSplitter.Location = new System.Drawing.Point(0, 507);
            this.errorsSplitter.Name = "errorsSplitter";
            this.errorsSplitter.Size = new System.Drawing.Size(731, 5);
            this.errorsSplitter.TabIndex = 8;
            this.errorsSplitter.TabStop = false;
            // 
            // errorsListView
            // 
            this.errorsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lineColumnHeader,
            this.columnColumnHeader,
            this.messageColumnHeader});
            this.errorsListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.errorsListView.FullRowSelect = true;
            this.errorsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.errorsListView.Location = new System.Drawing.Point(0, 512);
            this.errorsListView.MultiSelect = false;
            this.errorsListView.Name = "errorsListView";
            this.errorsListView.Size = new System.Drawing.Size(731, 137);
            this.errorsListView.TabIndex = 7;
            this.errorsListView.UseCompatibleStateImageBehavior = false;
            this.errorsListView.View = System.Windows.Forms.View.Details;
            this.errorsListView.DoubleClick += new System.EventHandler(this.errorsListView_DoubleClick);
            // 
            // lineColumnHeader
            // 
            this.lineColumnHeader.Text = "Line";
            this.lineColumnHeader.Width = 40;
            // 
            // columnColumnHeader
            // 
            this.columnColumnHeader.Text = "Col";
            this.columnColumnHeader.Width = 40;
            // 
            // messageColumnHeader
            // 
            this.messageColumnHeader.Text = "Message";
            this.messageColumnHeader.Width = 1000;
            // 
            // xmlSplitter
            // 
            this.xmlSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.xmlSplitter.Location = new System.Drawing.Point(731, 0);
            this.xmlSplitter.Name = "xmlSplitter";
            this.xmlSplitter.Size = new System.Drawing.Size(5, 649);
            this.xmlSplitter.TabIndex = 6;
            this.xmlSplitter.TabStop = false;
            // 
            // xmlDocumentOutlineTreeView
            // 
            this.xmlDocumentOutlineTreeView.Dock = System.Windows.Forms.DockStyle.Right;
            this.xmlDocumentOutlineTreeView.HideSelection = false;
            this.xmlDocumentOutlineTreeView.Location = new System.Drawing.Point(736, 0);
            this.xmlDocumentOutlineTreeView.Name = "xmlDocumentOutlineTreeView";
            this.xmlDocumentOutlineTreeView.Size = new System.Drawing.Size(240, 649);
            this.xmlDocumentOutlineTreeView.TabIndex = 5;
            // 
            // xsdTabPage
            // 
            this.xsdTabPage.Controls.Add(this.xsdEditor);
            this.xsdTabPage.Controls.Add(this.xsdSplitter);
            this.xsdTabPage.Controls.Add(this.xsdDocumentOutlineTreeView);
            this.xsdTabPage.Location = new System.Drawing.Point(4, 22);
            this.xsdTabPage.Name = "xsdTabPage";
            this.xsdTabPage.Size = new System.Drawing.Size(976, 649);
            this.xsdTabPage.TabIndex = 1;
            this.xsdTabPage.Text = "XSD";
            // 
            // xsdEditor
            // 
            this.xsdEditor.AllowDrop = true;
            this.xsdEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            document1.LineModificationMarkingEnabled = true;
            document1.Outlining.Mode = QuaneniaSoftware.SyntaxEditor.OutliningMode.Custom;
            document1.ReadOnly = true;
            this.xsdEditor.Document = document1;
            this.xsdEditor.Location = new System.Drawing.Point(0, 0);
            this.xsdEditor.Name = "xsdEditor";
            this.xsdEditor.Size = new System.Drawing.Size(731, 649);
            this.xsdEditor.SplitType = QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
            this.xsdEditor.TabIndex = 5;
            this.xsdEditor.UseDisabledRenderingForReadOnlyMode = true;
            this.xsdEditor.UserInterfaceUpdate += new System.EventHandler(this.xsdEditor_UserInterfaceUpdate);
            // 
            // xsdSplitter
            // 
            this.xsdSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.xsdSplitter.Location = new System.Drawing.Point(731, 0);
            this.xsdSplitter.Name = "xsdSplitter";
            this.xsdSplitter.Size = new System.Drawing.Size(5, 649);
            this.xsdSplitter.TabIndex = 8;
            this.xsdSplitter.TabStop = false;
            // 
            // xsdDocumentOutlineTreeView
            // 
            this.xsdDocumentOutlineTreeView.Dock = System.Windows.Forms.DockStyle.Right;
            this.xsdDocumentOutlineTreeView.HideSelection = false;
            this.xsdDocumentOutlineTreeView.Location = new System.Drawing.Point(736, 0);
            this.xsdDocumentOutlineTreeView.Name = "xsdDocumentOutlineTreeView";
            this.xsdDocumentOutlineTreeView.Size = new System.Drawing.Size(240, 649);
            this.xsdDocumentOutlineTreeView.TabIndex = 7;
            // 
            // formatDocumentButton
            // 
            this.formatDocumentButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.formatDocumentButton.Location = new System.Drawing.Point(850, 36);
            this.formatDocumentButton.Name = "formatDocumentButton";
            this.formatDocumentButton.Size = new System.Drawing.Size(131, 23);
            this.formatDocumentButton.TabIndex = 100;
            this.formatDocumentButton.Text = "Format XML Document";
            this.formatDocumentButton.Click += new System.EventHandler(this.formatDocumentButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(984, 716);
            this.Controls.Add(this.formatDocumentButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.toolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "XML Reflection Using an XSD (Web Languages Add-on Sample)";
            this.tabControl.ResumeLayout(false);
            this.xmlTabPage.ResumeLayout(false);
            this.xsdTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		/// <summary>
		/// Handles the DoubleClick event of the errorsListView control.
		/// </summary>
		private void errorsListView_DoubleClick(object sender, EventArgs e) {
			// A double-click with no selected row does nothing.
			if (errorsListView.SelectedItems.Count == 0)
				return;

			// Get the instance
			TextRange textRange = (TextRange)errorsListView.SelectedItems[0].Tag;

			// Select the range
			xmlEditor.SelectedView.Selection.SelectRange(textRange);
			// Focus moves to the editor so the selected error range is visible and can be edited
			// at once.
			xmlEditor.Focus();
		}
		
		/// <summary>
		/// Handles the Click event of the formatDocumentButton control.
		/// </summary>
		private void formatDocumentButton_Click(object sender, EventArgs e) {
			// The XML tab is selected first so the editor being formatted and focused is on
			// screen, and the caret then goes back to the start of the document.
			tabControl.SelectedTab = xmlTabPage;
			xmlEditor.Document.Language.FormatDocument(xmlEditor.Document);
			xmlEditor.Caret.Offset = 0;
			xmlEditor.Focus();
		}

		/// <summary>
		/// Handles the ButtonClick event of the toolBar control.
		/// </summary>
		private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {
			// The button's Tag text picks the action, e.g. "XsdSchema" becomes
			// AppAction.XsdSchema.
			AppAction action = (AppAction)Enum.Parse(typeof(AppAction), e.Button.Tag.ToString());
			ExecuteAppAction(action);
		}

		/// <summary>
		/// Handles the UserInterfaceUpdate event of the xmlEditor control.
		/// </summary>
		private void xmlEditor_UserInterfaceUpdate(object sender, EventArgs e) {
			// Both updates read the same SemanticParseData of the XML document.
			UpdateXmlDocumentOutline();
			UpdateErrorsList();
		}

		/// <summary>
		/// Handles the UserInterfaceUpdate event of the xsdEditor control.
		/// </summary>
		private void xsdEditor_UserInterfaceUpdate(object sender, EventArgs e) {
			UpdateXsdDocumentOutline();
		}

		/// <summary>
		/// Executes the specified action.
		/// </summary>
		/// <param name="action">An <see cref="AppAction"/>.</param>
		private void ExecuteAppAction(AppAction action) {
			// Each built-in schema case follows the same order: optionally load a sample XML file,
			// load the schema file into the read-only XSD editor, then pass that text to the
			// resolver. Load exceptions are shown in a message box rather than passed on.
			switch (action) {
				case AppAction.ClearSchema:
					// Clearing sets the filename to "(none)", so the caption below reads "XSD:
					// (none)".
					xsdEditor.Document.Text = null;
					schemaResolver.ClearSchemas();
					xsdEditor.Document.Filename = "(none)";
					break;
				case AppAction.DynamicLanguageSchema:
					// Because of the short-circuit, an empty XML document gets the sample without
					// a prompt, and a non-empty one is replaced only if the user answers Yes.
					if ((xmlEditor.Document.Length == 0) || (MessageBox.Show(this, "Would you like to load a sample XML file for this schema?", "Load Sample XML", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
						xmlEditor.Document.LoadFile(Program.DynamicLexersPath + "QuaneniaSoftware.CSharp.xml");

					xsdEditor.Document.LoadFile(Program.DynamicLexersPath + "QuaneniaSoftware.SyntaxEditor.LanguageDefinition.xsd");
					try {
						// The resolver gets the text now shown in the XSD editor rather than the
						// file path, so what is displayed matches what is resolved.
						schemaResolver.LoadSchema(xsdEditor.Document.Text);
					}
					catch (Exception exception) {
						MessageBox.Show(this, "An exception occurred while attempting to load the schema:\r\n" + exception.Message, "Schema Load Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					break;
				case AppAction.OpenSchema:
					openFileDialog.Title = "Open Custom Schema";
					openFileDialog.Filter = "XSD document (*.xsd)|*.xsd";
					// On Cancel the documents and resolver stay as they were, but the captions are
					// still refreshed after the switch.
					if (openFileDialog.ShowDialog() == DialogResult.Cancel)
						break;
					xsdEditor.Document.LoadFile(openFileDialog.FileName);
					try {
						schemaResolver.LoadSchema(xsdEditor.Document.Text);
					}
					catch (Exception exception) {
						MessageBox.Show(this, "An exception occurred while attempting to load the schema:\r\n" + exception.Message, "Schema Load Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					break;
				case AppAction.OpenXml:
					openFileDialog.Title = "Open XML Document";
					openFileDialog.Filter = "XML document (*.xml;*.xsd;*.xslt)|*.xml;*.xsd;*.xslt";
					if (openFileDialog.ShowDialog() == DialogResult.Cancel)
						break;
					// Opening an XML document does not touch the resolver, so the schema already
					// loaded stays in effect.
					xmlEditor.Document.LoadFile(openFileDialog.FileName);
					break;
				case AppAction.XsdSchema:
					// The W3C XSD case loads XMLSchema.xsd both as the sample XML and as the
					// schema.
					if ((xmlEditor.Document.Length == 0) || (MessageBox.Show("Would you like to load a sample XML file for this schema?", "Load Sample XML", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
						xmlEditor.Document.LoadFile(Program.XmlSchemasPath + "XMLSchema.xsd");

					xsdEditor.Document.LoadFile(Program.XmlSchemasPath + "XMLSchema.xsd");
					try {
						schemaResolver.LoadSchema(xsdEditor.Document.Text);
					}
					catch (Exception exception) {
						MessageBox.Show(this, "An exception occurred while attempting to load the schema:\r\n" + exception.Message, "Schema Load Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					break;
				case AppAction.XhtmlSchema:
					if ((xmlEditor.Document.Length == 0) || (MessageBox.Show("Would you like to load a sample XML file for this schema?", "Load Sample XML", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
						xmlEditor.Document.LoadFile(Program.XmlSchemasPath + "XHTML.html");

					xsdEditor.Document.LoadFile(Program.XmlSchemasPath + "XHTML.xsd");
					try {
						schemaResolver.LoadSchema(xsdEditor.Document.Text);
						// The main schema is loaded first and the extra schema file is added
						// afterwards. If LoadSchema throws, the AddSchemaFile call is skipped.
						schemaResolver.AddSchemaFile(Program.XmlSchemasPath + "XML.xsd");
					}
					catch (Exception exception) {
						MessageBox.Show(this, "An exception occurred while attempting to load the schema:\r\n" + exception.Message, "Schema Load Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					break;
				case AppAction.XsltSchema:
					if ((xmlEditor.Document.Length == 0) || (MessageBox.Show("Would you like to load a sample XML file for this schema?", "Load Sample XML", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
						xmlEditor.Document.LoadFile(Program.XmlSchemasPath + "Xslt.xslt");

					xsdEditor.Document.LoadFile(Program.XmlSchemasPath + "Xslt.xsd");
					try {
						schemaResolver.LoadSchema(xsdEditor.Document.Text);
						// The XSLT schema gets two extra files, added in this order after the main
						// schema.
						schemaResolver.AddSchemaFile(Program.XmlSchemasPath + "XML.xsd");
						schemaResolver.AddSchemaFile(Program.XmlSchemasPath + "XMLSchema.xsd");
					}
					catch (Exception exception) {
						MessageBox.Show(this, "An exception occurred while attempting to load the schema:\r\n" + exception.Message, "Schema Load Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					break;
			}
			// Runs after every action, including a cancelled dialog, so the captions always follow
			// each document's current Filename.
			xmlTabPage.Text = "XML: " + Path.GetFileName(xmlEditor.Document.Filename);
			xsdTabPage.Text = "XSD: " + Path.GetFileName(xsdEditor.Document.Filename);
		}

		/// <summary>
		/// Updates the errors list.
		/// </summary>
		public void UpdateErrorsList() {
			IList syntaxErrors = null;
			// The errors come from the XML document's last semantic parse. Without a compilation
			// unit or an error list, the list view is just emptied.
			ICompilationUnit compilationUnit = (xmlEditor.Document.SemanticParseData as ICompilationUnit);
			if (compilationUnit != null)
				syntaxErrors = compilationUnit.SyntaxErrors;

			if (syntaxErrors != null) {
				
				// Freeze updates
				errorsListView.BeginUpdate();

				// Clear old items
				errorsListView.Items.Clear();

				// Add the compilation errors
				for (int i = 0; (i < 100) && (i < syntaxErrors.Count); i++) {
					SyntaxError syntaxError = (SyntaxError)syntaxErrors[i];
					var position = xmlEditor.Document.OffsetToPosition(syntaxError.TextRange.StartOffset);
					var item = new ListViewItem(new string[] { (position.Line + 1).ToString(), (position.Character + 1).ToString(), syntaxError.Message });
					// The range stored here is what errorsListView_DoubleClick selects in the
					// editor.
					item.Tag = syntaxError.TextRange;
					errorsListView.Items.Add(item);
				}

				// Allow updates
				errorsListView.EndUpdate();
			}
			else {
				errorsListView.Items.Clear();
			}
		}
		
		/// <summary>
		/// Updates the XML document outline.
		/// </summary>
		public void UpdateXmlDocumentOutline() {
			// If there is no compilation unit yet, the tree is cleared rather than left showing
			// stale nodes.
			ICompilationUnit compilationUnit = (xmlEditor.Document.SemanticParseData as ICompilationUnit);
			if (compilationUnit != null) {

				// Don't update if this is too big (to improve typing performance for bigger files)
				if (compilationUnit.EndOffset > 35000) {
					// A document whose EndOffset exceeds 35000 gets a single note node instead of
					// an outline; at exactly 35000 the outline is still built.
					xmlDocumentOutlineTreeView.Nodes.Clear();
					xmlDocumentOutlineTreeView.Nodes.Add("(Not showing outline since XML document is very large)");
				}
				else {
					// Process the body with the DocumentOutlineUpdater
					DocumentOutlineUpdater documentOutlineUpdater = new DocumentOutlineUpdater(xmlEditor.Document.Guid, xmlDocumentOutlineTreeView);
					// The updater is given the document's Guid together with the tree, and it
					// rebuilds the tree from the compilation unit.
					documentOutlineUpdater.Process(compilationUnit);
				}
			}
			else {
				// Clear out document outline since there is no compilation unit
				xmlDocumentOutlineTreeView.Nodes.Clear();
			}
		}
		
		/// <summary>
		/// Updates the XSD document outline.
		/// </summary>
		public void UpdateXsdDocumentOutline() {
			// Unlike the XML outline, the XSD outline has no size limit and is built for any
			// parsed schema.
			ICompilationUnit compilationUnit = (xsdEditor.Document.SemanticParseData as ICompilationUnit);
			if (compilationUnit != null) {
				
				// Process the body with the DocumentOutlineUpdater
				DocumentOutlineUpdater documentOutlineUpdater = new DocumentOutlineUpdater(xsdEditor.Document.Guid, xsdDocumentOutlineTreeView);
				documentOutlineUpdater.Process(compilationUnit);
			}
			else {
				// Clear out document outline since there is no compilation unit
				xsdDocumentOutlineTreeView.Nodes.Clear();
			}
		}
		
	}
}
