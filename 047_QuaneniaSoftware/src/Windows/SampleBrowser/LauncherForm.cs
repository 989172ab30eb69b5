/*
 * Shows a launcher window that lists product families read from an embedded XML resource and, for
 * the chosen family, its samples. From there the user can open a sample, its folder, the
 * documentation or the site link. LoadProductData fills the family list once during construction.
 * Each family selection runs UpdateProductSummaryArea, which refills the sample list, and each
 * sample selection runs UpdateSampleUI, which turns the two action buttons on or off. A launched
 * sample is either an HTML page shown in a modal BrowserForm or a MainForm type created by name
 * from the executing assembly and shown modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using System.Xml.Linq;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Shared;
using QuaneniaSoftware.Windows.Properties;
using Microsoft.Win32;
namespace QuaneniaSoftware.Windows.SampleBrowser {
	/// <summary>
	/// Represents an application used to launch products or sample browsers.
	/// </summary>
	public class LauncherForm : Form {
		
		private Label titleLabel;
		private PictureBox quaneniaLogo;
		/// <summary>
		/// Holds one ProductFamilyInfo per root child element of the product data, in document
		/// order; its selection drives the sample list.
		/// </summary>
		private ProductFamilyListBox productFamilyListBox;
		private Label productFamilyHeadingLabel;
		private ImageList productFamilyImageList;
		private PictureBox compatibilityPictureBox;
		private Label compatibilityLabel;
		private Label descriptionHeadingLabel;
		private Label sampleHeadingLabel;
		/// <summary>
		/// Holds the ProductSampleInfo items of the currently selected family only; it is cleared
		/// and refilled on every family change.
		/// </summary>
		private ProductSampleListBox sampleListBox;
		private Label summaryLabel;
		private PictureBox teaserPictureBox;
		private LinkLabel siteLink;
		private Label buildDateLabel;
		private Button launchSampleButton;
		private Label versionLabel;
		private Button openSampleFolderButton;
		private ToolTip formToolTip;
		private LinkLabel viewDocumentationLink;
		/// <summary>
		/// Owns the image list and tooltip created with it in InitializeComponent, so disposing it
		/// in Dispose releases them.
		/// </summary>
		private IContainer components = null;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LauncherForm"/> class.
		/// </summary>
		public LauncherForm() {
		    // Controls must exist before LoadProductData adds items to them and before the summary
		    // area reads the family selection.
		    InitializeComponent();
		    LoadProductData();
		    // Selecting the first family inside LoadProductData already raises
		    // SelectedIndexChanged, so this call refreshes the same summary a second time.
		    UpdateProductSummaryArea();
		    versionLabel.Text = ProductVersionText;
		    buildDateLabel.Text = BuildDateText;
		}
		
		/// <summary>
		/// Handles the Click event of the launchSampleButton control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">Event data.</param>
		private void launchSampleButton_Click(object sender, EventArgs e) {
		    LaunchSample();
		}
		
		/// <summary>
		/// Handles the Click event of the openSampleFolderButton control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">Event data.</param>
		private void openSampleFolderButton_Click(object sender, EventArgs e) {
		    OpenSampleFolder();
		}
		
		/// <summary>
		/// Occurs when the <see cref="ListBox.SelectedIndex"/> property has changed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		private void productFamilyListBox_SelectedIndexChanged(object sender, EventArgs e) {
		    UpdateProductSummaryArea();
		}
		
		/// <summary>
		/// Occurs when the <see cref="ProductSampleListBox"/> is double-clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
		private void sampleListBox_MouseDoubleClick(object sender, MouseEventArgs e) {
		    LaunchSample();
		}
		
		/// <summary>
		/// Occurs when the <see cref="ListBox.SelectedIndex"/> property has changed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		private void sampleListBox_SelectedIndexChanged(object sender, EventArgs e) {
		    UpdateSampleUI();
		}
		
		/// <summary>
		/// Occurs when the <see cref="LinkLabel"/> is clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="LinkLabelLinkClickedEventArgs"/> that contains the event data.</param>
		private void siteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		    // The link's displayed text doubles as the target, so Process.Start hands it to the
		    // shell, which opens it with the default handler.
		    System.Diagnostics.Process.Start(siteLink.Text);
		}
		
		/// <summary>
		/// Occurs when the <see cref="LinkLabel"/> is clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="LinkLabelLinkClickedEventArgs"/> that contains the event data.</param>
		private void viewDocumentationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
		    this.ViewDocumentation();
		}
		
		/// <summary>
		/// Launches the selected sample.
		/// </summary>
		private void LaunchSample() {
		    // Get item
		    ProductSampleInfo selectedItem = sampleListBox.SelectedItem as ProductSampleInfo;
		    // Both the Launch button and a double-click end up here, so the selection is checked
		    // again even though the button is disabled when Path is empty.
		    if ((selectedItem == null) || (String.IsNullOrEmpty(selectedItem.Path))) {
		        MessageBox.Show(@"Please first select a sample.", "No Sample", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        return;
		    }
		
		    // Handle a browse sample
		    if (selectedItem.Kind == ProductSampleKind.HtmlFile) {
		        // HTML samples need no type lookup: the resolved path is shown in a modal browser
		        // window, which is disposed because ShowDialog does not dispose the form on close.
		        BrowserForm f = new BrowserForm();
		        f.Text = selectedItem.Name;
		        f.Navigate(selectedItem.ResolvedPath);
		        f.ShowDialog();
		        f.Dispose();
		        return;
		    }
		
		    // Handle other supported types
		    switch (selectedItem.Kind) {
		        // Only these three kinds continue to type creation; any other kind returns without
		        // a message.
		        case ProductSampleKind.Demo:
		        case ProductSampleKind.QuickStart:
		        case ProductSampleKind.Tool:
		            // continue
		            break;
		        default:
		            // Unsupported kind
		            return;
		    }
		
		    // Attempt to build the name
		    string assemblyQualifiedName = "QuaneniaSoftware.Windows" + selectedItem.Path.Replace("/", ".") + "MainForm";
		
		    // Attempt to create the MainForm instance
		    ObjectHandle mainFormHandle = null;
		    try {
		        // The type name is the namespace prefix plus Path with slashes turned into dots
		        // plus MainForm, e.g. Path "/Demos/Editor/" gives
		        // "QuaneniaSoftware.Windows.Demos.Editor.MainForm", looked up in the executing
		        // assembly.
		        mainFormHandle = Activator.CreateInstance(Assembly.GetExecutingAssembly().FullName, assemblyQualifiedName);
		    }
		    catch (Exception ex) {
		        // On failure the message adds the exception text and any inner exception text, and
		        // mainFormHandle stays null so nothing is shown below.
		        MessageBox.Show(String.Concat("The sample '", selectedItem.Path, "' was unable to be loaded.  One possible reason for this is if your evaluation period has expired.  Please contact Quanenia Software for assistance.\r\n\r\n", ex.Message, ((ex.InnerException != null) ? "\r\n\r\n" + ex.InnerException.Message : String.Empty)), "Sample Not Loaded", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		    }
		
		    // Show the form
		    if (mainFormHandle != null) {
		        // CreateInstance returns an ObjectHandle, so the instance must be unwrapped; a
		        // type that is not a Form is ignored.
		        Form f = (mainFormHandle.Unwrap() as Form);
		        if (f != null) {
		            f.ShowDialog();
		            f.Dispose();
		        }
		    }
		}
		
		/// <summary>
		/// Loads the product data.
		/// </summary>
		private void LoadProductData() {
		    // Each root child element becomes a family: attributes fill ImageIndex, Title,
		    // Description and TeaserImageName, a Summary element fills Summary, and each child of
		    // a Samples element becomes one sample.
		    XDocument dataDoc = XDocument.Parse(
		        Resources.ProductData
		    );
		
		    if ((dataDoc != null) && (dataDoc.Root != null) && (dataDoc.Root.HasElements)) {
		        // Prepare to load all product info
		
		        // Loop through each node
		        foreach (XElement node in dataDoc.Root.Elements()) {
		            ProductFamilyInfo item = new ProductFamilyInfo();
		
		            XAttribute attr = node.Attribute(XName.Get("ImageIndex"));
		            if (attr != null)
		                item.ImageIndex = Int32.Parse(attr.Value);
		            attr = node.Attribute(XName.Get("Title"));
		            if (attr != null)
		                item.Title = attr.Value;
		            attr = node.Attribute(XName.Get("Description"));
		            if (attr != null)
		                item.Description = attr.Value;
		            attr = node.Attribute(XName.Get("TeaserImageName"));
		            if (attr != null)
		                item.TeaserImageName = attr.Value;
		
		            XElement child = node.Element(XName.Get("Summary"));
		            if (child != null)
		                item.Summary = child.Value;
		
		            child = node.Element(XName.Get("Samples"));
		            if (child != null) {
		                foreach (XElement sampleInfoNode in child.Elements()) {
		                    ProductSampleInfo sampleInfo = new ProductSampleInfo();
		
		                    attr = sampleInfoNode.Attribute(XName.Get("Blurb"));
		                    if (attr != null)
		                        sampleInfo.Blurb = attr.Value;
		                    attr = sampleInfoNode.Attribute(XName.Get("Kind"));
		                    if (attr != null) {
		                        // Enum.Parse needs the attribute to match a ProductSampleKind
		                        // member name exactly in case, otherwise it throws.
		                        sampleInfo.Kind = (ProductSampleKind)Enum.Parse(typeof(ProductSampleKind), attr.Value);
		                    }
		                    attr = sampleInfoNode.Attribute(XName.Get("Name"));
		                    if (attr != null)
		                        sampleInfo.Name = attr.Value;
		                    attr = sampleInfoNode.Attribute(XName.Get("Path"));
		                    if (attr != null)
		                        sampleInfo.Path = attr.Value;
		                    attr = sampleInfoNode.Attribute(XName.Get("SeparatorHeader"));
		                    if (attr != null)
		                        sampleInfo.SeparatorHeader = attr.Value;
		
		                    item.Samples.Add(sampleInfo);
		                }
		            }
		
		            // Families are listed in the order their elements appear in the resource.
		            productFamilyListBox.Items.Add(item);
		        }
		    }
		
		    // Select the first item
		    if (productFamilyListBox.Items.Count > 0)
		        productFamilyListBox.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Opens the folder of the selected sample.
		/// </summary>
		private void OpenSampleFolder() {
		    // Get item
		    ProductSampleInfo selectedItem = sampleListBox.SelectedItem as ProductSampleInfo;
		    if (selectedItem == null) {
		        MessageBox.Show(@"Please first select a sample.", "No Sample", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        return;
		    }
		
		    // Resolve path
		    string absolutePath = selectedItem.ResolvedPath;
		    // A path already ending in a backslash is taken as a folder; otherwise the last
		    // segment is dropped, e.g. "C:\Samples\Editor\Index.htm" becomes "C:\Samples\Editor".
		    if (!absolutePath.EndsWith(@"\"))
		        absolutePath = Path.GetDirectoryName(absolutePath);
		
		    // Attempt to open folder
		    try {
		        // Starting a directory path through the shell opens it in a file window; a missing
		        // folder throws and is reported below.
		        System.Diagnostics.Process.Start(absolutePath);
		    }
		    catch (Exception) {
		        MessageBox.Show(@"Unable to open the folder '" + absolutePath + "'.", "Folder Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		    }
		}
		
		/// <summary>
		/// Updates the product summary area for the currently selected product family.
		/// </summary>
		private void UpdateProductSummaryArea() {
		    // The cast assumes a family is selected and every item is a ProductFamilyInfo.
		    ProductFamilyInfo productFamilyInfo = (ProductFamilyInfo)productFamilyListBox.SelectedItem;
		
		    summaryLabel.Text = productFamilyInfo.Summary;
		    teaserPictureBox.Image = productFamilyInfo.TeaserImage;
		    sampleHeadingLabel.Text = "Samples";
		
		    // Clearing the selection first raises SelectedIndexChanged, so UpdateSampleUI disables
		    // the buttons before the old items are removed.
		    sampleListBox.SelectedIndex = -1;
		    sampleListBox.Items.Clear();
		    if (productFamilyInfo.Samples != null) {
		        // Selecting index 0 raises SelectedIndexChanged again, so the buttons and tooltip
		        // reflect the first sample of the new family.
		        sampleListBox.Items.AddRange(productFamilyInfo.Samples.ToArray());
		        if (sampleListBox.Items.Count > 0)
		            sampleListBox.SelectedIndex = 0;
		
		        int sampleCount = productFamilyInfo.SampleCount;
		        // The count only appears in the heading above five, e.g. a family reporting 7
		        // samples shows "Samples (7)" while 5 leaves "Samples".
		        if (sampleCount > 5)
		            sampleHeadingLabel.Text = String.Format("Samples ({0})", sampleCount);
		    }
		}
		
		/// <summary>
		/// Updates the actions related to samples.
		/// </summary>
		private void UpdateSampleUI() {
		    ProductSampleInfo selectedItem = sampleListBox.SelectedItem as ProductSampleInfo;
		
		    bool isEnabled = false;
		    if (selectedItem != null) {
		        // Both buttons are enabled only for a selected sample with a non-empty Path; the
		        // tooltip shows that path or is cleared.
		        isEnabled = (!String.IsNullOrEmpty(selectedItem.Path));
		        formToolTip.SetToolTip(openSampleFolderButton, selectedItem.Path);
		    }
		    else
		        formToolTip.SetToolTip(openSampleFolderButton, null);
		    launchSampleButton.Enabled = isEnabled;
		    openSampleFolderButton.Enabled = isEnabled;
		}
		
		/// <summary>
		/// Shows the documentation.
		/// </summary>
		private void ViewDocumentation() {
		    string filePath = null;
		
		    // First, see if the Registry has a value for where it is installed
		    string registryKeyName = @"SOFTWARE\Quanenia Software\WinForms Controls\" + QuaneniaSoftware.Products.Shared.AssemblyInfo.Instance.Version;
		    // The registry lookup is per user and keyed by the shared assembly version, so each
		    // installed version has its own documentation location.
		    RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyName);
		    if (key != null) {
		        filePath = key.GetValue("DocumentationDirectory") as string;
		        // A key without a DocumentationDirectory string value leaves filePath null, which
		        // sends control to the fallback below.
		        if (filePath != null)
		            filePath = Path.Combine(filePath, "Documentation.chm");
		        // The key is closed whether or not the value was found, releasing the registry
		        // handle.
		        key.Close();
		    }
		
		    // Second, fallback to a hard-coded path for assumed development development environment
		    if (filePath == null) {
		        // CodeBase is a file URI, so it is parsed as a Uri and its LocalPath gives the
		        // directory of the entry assembly.
		        Uri uri = new Uri(Assembly.GetEntryAssembly().GetName().CodeBase);
		        // GetFullPath collapses the five parent steps, so the fallback file sits five
		        // folders above the entry assembly's directory.
		        filePath = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(uri.LocalPath), @"..\..\..\..\..\Documentation.chm"));
		    }
		
		    // Starting the .chm path opens it with the shell's file association; when absent, the
		    // message names the path that was tried.
		    if (File.Exists(filePath)) {
		        System.Diagnostics.Process.Start(filePath);
		    }
		    else {
		        MessageBox.Show(@"The documentation was not found at '" + filePath + @"'.  Please access it from your Windows Programs menu's group for this product instead.", "Documentation Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		    }
		}
		
		/// <summary>
		/// Gets the build date text.
		/// </summary>
		public string BuildDateText {
		    get {
		        // Attempt to access the AssemblyInformationalVersionAttribute
		        AssemblyInformationalVersionAttribute a = Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyInformationalVersionAttribute)) as AssemblyInformationalVersionAttribute;
		        if (a != null) {
		            // Convert it to a date
		            System.DateTime date = new System.DateTime(Convert.ToInt32(a.InformationalVersion.Substring(13, 4)), Convert.ToInt32(a.InformationalVersion.Substring(17, 2)), Convert.ToInt32(a.InformationalVersion.Substring(19, 2)));
		            // ToShortDateString formats with the current culture, so the label's date
		            // layout depends on the user's regional settings.
		            return "Released " + date.ToShortDateString();
		        }
		        // Without the attribute the label falls back to this text rather than failing.
		        return "(Unknown)";
		    }
		}
		
		/// <summary>
		/// Gets the product version text.
		/// </summary>
		public string ProductVersionText {
		    get {
		        return "Version " + QuaneniaSoftware.Products.Shared.AssemblyInfo.Instance.Version;
		    }
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by the System.Windows.Forms.Control and its child controls and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
		    // Components are disposed only when called from Dispose(), not from a finalizer,
		    // because managed objects may already be gone then.
		    if (disposing && (components != null)) {
		        components.Dispose();
		    }
		    base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
		    components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherForm));
		    this.titleLabel = new System.Windows.Forms.Label();
		    this.quaneniaLogo = new System.Windows.Forms.PictureBox();
		    this.productFamilyImageList = new System.Windows.Forms.ImageList(this.components);
		    this.productFamilyHeadingLabel = new System.Windows.Forms.Label();
		    this.compatibilityPictureBox = new System.Windows.Forms.PictureBox();
		    this.compatibilityLabel = new System.Windows.Forms.Label();
		    this.descriptionHeadingLabel = new System.Windows.Forms.Label();
		    this.sampleHeadingLabel = new System.Windows.Forms.Label();
		    this.summaryLabel = new System.Windows.Forms.Label();
		    this.teaserPictureBox = new System.Windows.Forms.PictureBox();
		    this.siteLink = new System.Windows.Forms.LinkLabel();
		    this.buildDateLabel = new System.Windows.Forms.Label();
		    this.launchSampleButton = new System.Windows.Forms.Button();
		    this.versionLabel = new System.Windows.Forms.Label();
		    this.openSampleFolderButton = new System.Windows.Forms.Button();
		    this.sampleListBox = new ProductSampleListBox();
		    this.productFamilyListBox = new ProductFamilyListBox();
		    this.formToolTip = new System.Windows.Forms.ToolTip(this.components);
		    this.viewDocumentationLink = new System.Windows.Forms.LinkLabel();
		    ((System.ComponentModel.ISupportInitialize)(this.quaneniaLogo)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.compatibilityPictureBox)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.teaserPictureBox)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // titleLabel
		    // 
		    this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.titleLabel.Location = new System.Drawing.Point(144, 9);
		    this.titleLabel.Name = "titleLabel";
		    this.titleLabel.Size = new System.Drawing.Size(419, 55);
		    this.titleLabel.TabIndex = 0;
		    this.titleLabel.Text = "WinForms Controls";
		    this.titleLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		    // 
		    // quaneniaLogo
		    // 
		    this.quaneniaLogo.Image = ((System.Drawing.Image)(resources.GetObject("quaneniaLogo.Image")));
		    this.quaneniaLogo.Location = new System.Drawing.Point(28, 26);
		    this.quaneniaLogo.Name = "quaneniaLogo";
		    this.quaneniaLogo.Size = new System.Drawing.Size(100, 35);
		    this.quaneniaLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.quaneniaLogo.TabIndex = 2;
		    this.quaneniaLogo.TabStop = false;
		    // 
		    // productFamilyImageList
		    // 
		    // Mono cannot write an ImageListStreamer, so the five 32x32 images are read from one strip.
		    this.productFamilyImageList.ImageSize = new System.Drawing.Size(32, 32);
		    this.productFamilyImageList.Images.AddStrip(((System.Drawing.Image)(resources.GetObject("productFamilyImageList.ImageStrip"))));
		    this.productFamilyImageList.TransparentColor = System.Drawing.Color.Transparent;
		    this.productFamilyImageList.Images.SetKeyName(0, "ProductBars32.png");
		    this.productFamilyImageList.Images.SetKeyName(1, "ProductDocking32.png");
		    this.productFamilyImageList.Images.SetKeyName(2, "ProductNavigation32.png");
		    this.productFamilyImageList.Images.SetKeyName(3, "ProductSyntaxEditor32.png");
		    this.productFamilyImageList.Images.SetKeyName(4, "ProductWizard32.png");
		    // 
		    // productFamilyHeadingLabel
		    // 
		    this.productFamilyHeadingLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.productFamilyHeadingLabel.Location = new System.Drawing.Point(7, 70);
		    this.productFamilyHeadingLabel.Name = "productFamilyHeadingLabel";
		    this.productFamilyHeadingLabel.Size = new System.Drawing.Size(306, 31);
		    this.productFamilyHeadingLabel.TabIndex = 4;
		    this.productFamilyHeadingLabel.Text = "Product Family";
		    this.productFamilyHeadingLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		    // 
		    // compatibilityPictureBox
		    // 
		    this.compatibilityPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		    this.compatibilityPictureBox.Image = global::QuaneniaSoftware.Windows.Properties.Resources.IconDotNet16;
		    this.compatibilityPictureBox.Location = new System.Drawing.Point(12, 535);
		    this.compatibilityPictureBox.Name = "compatibilityPictureBox";
		    this.compatibilityPictureBox.Size = new System.Drawing.Size(16, 16);
		    this.compatibilityPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.compatibilityPictureBox.TabIndex = 5;
		    this.compatibilityPictureBox.TabStop = false;
		    // 
		    // compatibilityLabel
		    // 
		    this.compatibilityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		    this.compatibilityLabel.Location = new System.Drawing.Point(30, 525);
		    this.compatibilityLabel.Name = "compatibilityLabel";
		    this.compatibilityLabel.Size = new System.Drawing.Size(283, 34);
		    this.compatibilityLabel.TabIndex = 6;
		    this.compatibilityLabel.Text = "Compatible with .NET 3.5 or later";
		    this.compatibilityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // descriptionHeadingLabel
		    // 
		    this.descriptionHeadingLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.descriptionHeadingLabel.Location = new System.Drawing.Point(331, 70);
		    this.descriptionHeadingLabel.Name = "descriptionHeadingLabel";
		    this.descriptionHeadingLabel.Size = new System.Drawing.Size(204, 31);
		    this.descriptionHeadingLabel.TabIndex = 7;
		    this.descriptionHeadingLabel.Text = "Description";
		    this.descriptionHeadingLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		    // 
		    // sampleHeadingLabel
		    // 
		    this.sampleHeadingLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.sampleHeadingLabel.Location = new System.Drawing.Point(331, 307);
		    this.sampleHeadingLabel.Name = "sampleHeadingLabel";
		    this.sampleHeadingLabel.Size = new System.Drawing.Size(204, 38);
		    this.sampleHeadingLabel.TabIndex = 8;
		    this.sampleHeadingLabel.Text = "Samples";
		    this.sampleHeadingLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
		    // 
		    // summaryLabel
		    // 
		    this.summaryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right))));
		    this.summaryLabel.AutoEllipsis = true;
		    this.summaryLabel.Location = new System.Drawing.Point(547, 84);
		    this.summaryLabel.Name = "summaryLabel";
		    this.summaryLabel.Size = new System.Drawing.Size(225, 240);
		    this.summaryLabel.TabIndex = 10;
		    this.summaryLabel.Text = "(description)";
		    this.summaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // teaserPictureBox
		    // 
		    this.teaserPictureBox.Image = global::QuaneniaSoftware.Windows.Properties.Resources.TeaserSyntaxEditor;
		    this.teaserPictureBox.Location = new System.Drawing.Point(335, 104);
		    this.teaserPictureBox.Name = "teaserPictureBox";
		    this.teaserPictureBox.Size = new System.Drawing.Size(200, 200);
		    this.teaserPictureBox.TabIndex = 11;
		    this.teaserPictureBox.TabStop = false;
		    // 
		    // siteLink
		    // 
		    this.siteLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.siteLink.Location = new System.Drawing.Point(581, 525);
		    this.siteLink.Name = "siteLink";
		    this.siteLink.Size = new System.Drawing.Size(191, 34);
		    this.siteLink.TabIndex = 50;
		    this.siteLink.TabStop = true;
		    this.siteLink.Text = "www.quaneniasoftware.com";
		    this.siteLink.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    this.siteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.siteLink_LinkClicked);
		    // 
		    // buildDateLabel
		    // 
		    this.buildDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.buildDateLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
		    this.buildDateLabel.Location = new System.Drawing.Point(553, 43);
		    this.buildDateLabel.Name = "buildDateLabel";
		    this.buildDateLabel.Size = new System.Drawing.Size(218, 32);
		    this.buildDateLabel.TabIndex = 13;
		    this.buildDateLabel.Text = "(build date)";
		    this.buildDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		    // 
		    // launchSampleButton
		    // 
		    this.launchSampleButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Right)));
		    this.launchSampleButton.Enabled = false;
		    this.launchSampleButton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.launchSampleButton.Location = new System.Drawing.Point(684, 348);
		    this.launchSampleButton.Name = "launchSampleButton";
		    this.launchSampleButton.Size = new System.Drawing.Size(87, 114);
		    this.launchSampleButton.TabIndex = 2;
		    this.launchSampleButton.Text = "Launch Sample";
		    this.launchSampleButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		    this.launchSampleButton.UseVisualStyleBackColor = true;
		    this.launchSampleButton.Click += new System.EventHandler(this.launchSampleButton_Click);
		    // 
		    // versionLabel
		    // 
		    this.versionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.versionLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
		    this.versionLabel.Location = new System.Drawing.Point(550, 9);
		    this.versionLabel.Name = "versionLabel";
		    this.versionLabel.Size = new System.Drawing.Size(222, 30);
		    this.versionLabel.TabIndex = 14;
		    this.versionLabel.Text = "(version)";
		    this.versionLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
		    // 
		    // openSampleFolderButton
		    // 
		    this.openSampleFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.openSampleFolderButton.Enabled = false;
		    this.openSampleFolderButton.Location = new System.Drawing.Point(684, 468);
		    this.openSampleFolderButton.Name = "openSampleFolderButton";
		    this.openSampleFolderButton.Size = new System.Drawing.Size(87, 54);
		    this.openSampleFolderButton.TabIndex = 3;
		    this.openSampleFolderButton.Text = "Open Folder";
		    this.openSampleFolderButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		    this.openSampleFolderButton.UseVisualStyleBackColor = true;
		    this.openSampleFolderButton.Click += new System.EventHandler(this.openSampleFolderButton_Click);
		    // 
		    // sampleListBox
		    // 
		    this.sampleListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Left) 
		        | System.Windows.Forms.AnchorStyles.Right))));
		    this.sampleListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		    this.sampleListBox.FormattingEnabled = true;
		    this.sampleListBox.ImageList = null;
		    this.sampleListBox.IntegralHeight = false;
		    this.sampleListBox.ItemHeight = 22;
		    this.sampleListBox.Location = new System.Drawing.Point(335, 348);
		    this.sampleListBox.Name = "sampleListBox";
		    this.sampleListBox.Size = new System.Drawing.Size(343, 174);
		    this.sampleListBox.TabIndex = 1;
		    this.sampleListBox.SelectedIndexChanged += new System.EventHandler(this.sampleListBox_SelectedIndexChanged);
		    this.sampleListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.sampleListBox_MouseDoubleClick);
		    // 
		    // productFamilyListBox
		    // 
		    this.productFamilyListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
		        | System.Windows.Forms.AnchorStyles.Left)));
		    this.productFamilyListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		    this.productFamilyListBox.FormattingEnabled = true;
		    this.productFamilyListBox.ImageList = this.productFamilyImageList;
		    this.productFamilyListBox.IntegralHeight = false;
		    this.productFamilyListBox.ItemHeight = 68;
		    this.productFamilyListBox.Location = new System.Drawing.Point(12, 104);
		    this.productFamilyListBox.Name = "productFamilyListBox";
		    this.productFamilyListBox.Size = new System.Drawing.Size(301, 418);
		    this.productFamilyListBox.TabIndex = 99;
		    this.productFamilyListBox.SelectedIndexChanged += new System.EventHandler(this.productFamilyListBox_SelectedIndexChanged);
		    // 
		    // viewDocumentationLink
		    // 
		    this.viewDocumentationLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.viewDocumentationLink.Location = new System.Drawing.Point(332, 525);
		    this.viewDocumentationLink.Name = "viewDocumentationLink";
		    this.viewDocumentationLink.Size = new System.Drawing.Size(191, 34);
		    this.viewDocumentationLink.TabIndex = 100;
		    this.viewDocumentationLink.TabStop = true;
		    this.viewDocumentationLink.Text = "View documentation";
		    this.viewDocumentationLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    this.viewDocumentationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.viewDocumentationLink_LinkClicked);
		    // 
		    // LauncherForm
		    // 
		    this.AcceptButton = this.launchSampleButton;
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(784, 562);
		    this.Controls.Add(this.viewDocumentationLink);
		    this.Controls.Add(this.openSampleFolderButton);
		    this.Controls.Add(this.versionLabel);
		    this.Controls.Add(this.launchSampleButton);
		    this.Controls.Add(this.siteLink);
		    this.Controls.Add(this.summaryLabel);
		    this.Controls.Add(this.sampleListBox);
		    this.Controls.Add(this.sampleHeadingLabel);
		    this.Controls.Add(this.descriptionHeadingLabel);
		    this.Controls.Add(this.compatibilityLabel);
		    this.Controls.Add(this.compatibilityPictureBox);
		    this.Controls.Add(this.productFamilyListBox);
		    this.Controls.Add(this.quaneniaLogo);
		    this.Controls.Add(this.titleLabel);
		    this.Controls.Add(this.productFamilyHeadingLabel);
		    this.Controls.Add(this.teaserPictureBox);
		    this.Controls.Add(this.buildDateLabel);
		    this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.MaximizeBox = false;
		    this.Name = "LauncherForm";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "Quanenia Software WinForms Controls - C# Sample Browser";
		    ((System.ComponentModel.ISupportInitialize)(this.quaneniaLogo)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.compatibilityPictureBox)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.teaserPictureBox)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}
		#endregion
	}
}
