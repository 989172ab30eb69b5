/*
 * UI tests for the launcher form, checked against the ProductData XML resource. The first test
 * compares the families and sample counts loaded into the family list with the XML, then checks
 * the initial selection and labels. The second test changes the selected family and checks that
 * the summary, sample list, heading and buttons follow the change.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using QuaneniaSoftware.Windows.Properties;
using QuaneniaSoftware.Windows.SampleBrowser;
using Xunit;

namespace SampleBrowser.WinForms.Tests {

	public class LauncherFormTests {

		private static T Find<T>(Form form, string name) where T : Control {
			// The search is recursive. Single fails if the name is missing or repeated, and the
			// cast fails if the control has a different type.
			return (T)form.Controls.Find(name, true).Single();
		}

		[Fact]
		public void LoadsFamiliesAndSamplesFromProductData() {
			XElement[] familyNodes = XDocument.Parse(Resources.ProductData).Root.Elements().ToArray();
			using (LauncherForm form = new LauncherForm()) {
				ProductFamilyListBox families = Find<ProductFamilyListBox>(form, "productFamilyListBox");
				ProductFamilyInfo[] items = families.Items.Cast<ProductFamilyInfo>().ToArray();
				// Sequence equality, so the families must appear in XML order.
				Assert.Equal(familyNodes.Select(n => (string)n.Attribute("Title")), items.Select(f => f.Title));
				Assert.Equal(familyNodes.Select(n => n.Element("Samples").Elements().Count()), items.Select(f => f.Samples.Count));

				// The Windows Forms SyntaxEditor samples, with the kinds parsed and the paths LaunchSample turns into type names
				ProductFamilyInfo syntaxEditor = items.Single(f => f.Title == "SyntaxEditor");
				// Twelve samples, three of them Demo. Since the pattern below allows only Demo or
				// QuickStart, the other nine are QuickStart.
				Assert.Equal(12, syntaxEditor.SampleCount);
				Assert.Equal(3, syntaxEditor.Samples.Count(s => s.Kind == ProductSampleKind.Demo));
				// Each path must have this exact form, because SampleFormTests builds form type
				// names from it.
				Assert.All(syntaxEditor.Samples, s => Assert.Matches("^/ProductSamples/SyntaxEditorSamples/(Demo|QuickStart)/[A-Za-z]+/$", s.Path));
				Assert.Contains(syntaxEditor.Samples, s => s.Path == "/ProductSamples/SyntaxEditorSamples/QuickStart/TextDiff/");
				Assert.All(items, f => Assert.NotNull(f.TeaserImage));

				// The first family is selected and its samples listed; the version labels are filled
				Assert.Equal(0, families.SelectedIndex);
				Assert.Equal(items[0].Samples, Find<ProductSampleListBox>(form, "sampleListBox").Items.Cast<ProductSampleInfo>());
				Assert.StartsWith("Version ", Find<Label>(form, "versionLabel").Text);
				Assert.StartsWith("Released ", form.BuildDateText);
			}
		}

		[Fact]
		public void SelectingAFamilyShowsItsSamplesAndSummary() {
			using (LauncherForm form = new LauncherForm()) {
				ProductFamilyListBox families = Find<ProductFamilyListBox>(form, "productFamilyListBox");
				ProductSampleListBox samples = Find<ProductSampleListBox>(form, "sampleListBox");
				Label summary = Find<Label>(form, "summaryLabel");
				Label heading = Find<Label>(form, "sampleHeadingLabel");
				Button launch = Find<Button>(form, "launchSampleButton");
				ProductFamilyInfo[] items = families.Items.Cast<ProductFamilyInfo>().ToArray();

				// A family without samples: an empty list, the plain heading and no sample actions
				families.SelectedIndex = System.Array.FindIndex(items, f => f.Samples.Count == 0);
				Assert.Equal(items[families.SelectedIndex].Summary, summary.Text);
				Assert.Empty(samples.Items);
				// With no samples the heading carries no count.
				Assert.Equal("Samples", heading.Text);
				Assert.False(launch.Enabled);
				Assert.False(Find<Button>(form, "openSampleFolderButton").Enabled);

				// The SyntaxEditor family: its samples, the first selected, and the count in the heading (more than five)
				families.SelectedIndex = System.Array.FindIndex(items, f => f.Title == "SyntaxEditor");
				Assert.Equal(items[families.SelectedIndex].Summary, summary.Text);
				Assert.Equal(items[families.SelectedIndex].Samples, samples.Items.Cast<ProductSampleInfo>());
				Assert.Equal(0, samples.SelectedIndex);
				// The count appears in parentheses once the family has samples.
				Assert.Equal("Samples (12)", heading.Text);
				Assert.True(launch.Enabled);
				// The list box's Text follows the selected family's title.
				Assert.Equal("SyntaxEditor", families.Text);
			}
		}
	}
}
