/*
 * Creates each editor sample form from the launcher's assembly by reflection and exercises it. A
 * static constructor first points the launcher program's static path fields at the repository
 * folders, before any form is created. Sample paths are read from the ProductData resource, and
 * each path is turned into a form type name the same way the launcher does it. The tests check
 * that each path maps to exactly one form type and that each form shows with an editor in it. They
 * also check typing, margin clicks, pasting from an empty clipboard and the drag-drop sample's
 * selection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;
using QuaneniaSoftware.Windows.SampleBrowser;
using Xunit;

namespace SyntaxEditorSamples.WinForms.Tests {

	public class SampleFormTests {

		/// <summary>
		/// This assembly holds both Program and the sample forms.
		/// </summary>
		private static readonly Assembly LauncherAssembly = typeof(LauncherForm).Assembly;

		static SampleFormTests() {
			// Program's paths go three folders up from the running assembly, which here is the test's bin folder:
			// point them at the repository's sample folders instead.
			string windows = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SampleFormTests).Assembly.Location), "..", "..", "..", "..", "..", "047_QuaneniaSoftware", "src", "Windows")) + Path.DirectorySeparatorChar;
			string languages = Path.Combine(windows, "ProductSamples", "SyntaxEditorSamples", "Languages") + Path.DirectorySeparatorChar;
			Type program = LauncherAssembly.GetType("QuaneniaSoftware.Windows.SampleBrowser.Program");
			// These are static fields, so the target object is null.
			program.GetField("ProjectPath").SetValue(null, windows);
			program.GetField("DynamicLexersPath").SetValue(null, languages + "Lexers" + Path.DirectorySeparatorChar);
			program.GetField("XmlSchemasPath").SetValue(null, languages + "XmlSchemas" + Path.DirectorySeparatorChar);
			program.GetField("CodeSnippetsPath").SetValue(null, languages + "Snippets" + Path.DirectorySeparatorChar);
		}

		private static string[] SamplePaths() {
			// The ProductData string is read through a ResourceManager, because the launcher's
			// resource class is used here only through its assembly.
			string productData = new ResourceManager("QuaneniaSoftware.Windows.Properties.Resources", LauncherAssembly).GetString("ProductData");
			return XDocument.Parse(productData).Descendants("Sample").Select(s => (string)s.Attribute("Path")).ToArray();
		}

		/// <summary>
		/// Creates the form the way LauncherForm.LaunchSample does.
		/// </summary>
		private static Form CreateSample(string path) {
			// For example, "/A/B/" becomes the root namespace followed by ".A.B.MainForm". The
			// leading and trailing slashes supply the dots around the path.
			return (Form)Activator.CreateInstance(LauncherAssembly.FullName, "QuaneniaSoftware.Windows" + path.Replace("/", ".") + "MainForm").Unwrap();
		}

		[Fact]
		public void ProductDataListsEachSampleFormOnce() {
			string[] paths = SamplePaths();
			// Every Form type named MainForm in a namespace containing the samples segment.
			string[] formTypes = LauncherAssembly.GetTypes()
				.Where(t => t.Name == "MainForm" && typeof(Form).IsAssignableFrom(t) && t.Namespace.Contains(".SyntaxEditorSamples."))
				.Select(t => t.FullName).OrderBy(n => n).ToArray();
			Assert.Equal(12, formTypes.Length);
			// Both lists are sorted, so XML order does not matter. Equality then shows that paths
			// and form types match one to one.
			Assert.Equal(formTypes, paths.Select(p => "QuaneniaSoftware.Windows" + p.Replace("/", ".") + "MainForm").OrderBy(n => n));
		}

		[Theory]
		[InlineData("/ProductSamples/SyntaxEditorSamples/Demo/SdiEditor/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/Demo/DotNetReflection/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/Demo/XmlReflection/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/DragDrop/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/EditorViewButtons/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/FindReplaceObjectModel/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/HighlightingStyles/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/Indicators/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/LineHighlights/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/TextDiff/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/TextStatistics/")]
		[InlineData("/ProductSamples/SyntaxEditorSamples/QuickStart/UserMargin/")]
		public void SampleFormLoads(string path) {
			using (Form form = CreateSample(path)) {
				form.Show();
				// Processes pending window messages so that work queued by showing the form runs
				// before the checks.
				Application.DoEvents();
				Assert.True(form.Visible);
				QuaneniaSoftware.SyntaxEditor.SyntaxEditor[] editors = AllControls(form).OfType<QuaneniaSoftware.SyntaxEditor.SyntaxEditor>().ToArray();
				Assert.NotEmpty(editors);
				form.Close();
			}
		}

		[Fact]
		public void TypingALineBreakKeepsTheText() {
			using (Form form = CreateSample("/ProductSamples/SyntaxEditorSamples/QuickStart/TextStatistics/")) {
				form.Show();
				QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor = AllControls(form).OfType<QuaneniaSoftware.SyntaxEditor.SyntaxEditor>().First();
				editor.Document.Text = "line one\nline two";
				editor.Caret.Offset = 0;
				// Types into the text box inside key by key; Enter puts a lone "\n" there, as Mono's text box does.
				// (SendKeys needs an active window, which Xvfb without a window manager never has.)
				TextBox textBox = editor.Controls.OfType<TextBox>().Single();
				// Each assignment replaces the empty selection at the caret, so the keys are
				// inserted one after another.
				foreach (string key in new[] { "a", "b", "\n", "c", "d" })
					textBox.SelectedText = key;
				// Everything typed lands before the original text, because the caret started at
				// offset zero.
				Assert.Equal("ab\ncdline one\nline two", editor.Document.Text);
				form.Close();
			}
		}

		[Fact]
		public void ClickingTheUserMarginReachesTheSampleAndSelectsTheLineUnlessLineSelectionIsCleared() {
			using (Form form = CreateSample("/ProductSamples/SyntaxEditorSamples/QuickStart/UserMargin/")) {
				form.Show();
				Application.DoEvents();
				QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor = AllControls(form).OfType<QuaneniaSoftware.SyntaxEditor.SyntaxEditor>().First();
				// The test relies on point (5, 5) of the editor lying inside the margin control.
				Control margin = editor.GetChildAtPoint(new Point(5, 5));
				// OnMouseDown is protected, so it is invoked by reflection to simulate a press
				// without real input.
				MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
				onMouseDown.Invoke(margin, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 2 * editor.Font.Height + 5, 0) });
				ListBox events = AllControls(form).OfType<ListBox>().Single();
				Assert.StartsWith("ViewMouseDown: 1 user margin clicks on display line 3 ", (string)events.SelectedItem);
				Assert.Equal(editor.Document.Lines[2].Text, editor.SelectedView.SelectedText);
				// With "Line selection enabled" cleared the sample cancels the press: the selection stays on line 3.
				AllControls(form).OfType<CheckBox>().Single(c => c.Text == "Line selection enabled").Checked = false;
				onMouseDown.Invoke(margin, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, editor.Font.Height + 5, 0) });
				Assert.StartsWith("ViewMouseDown: 1 user margin clicks on display line 2 ", (string)events.SelectedItem);
				Assert.Equal(editor.Document.Lines[2].Text, editor.SelectedView.SelectedText);
				form.Close();
			}
		}

		[Fact]
		public void PastingAClipboardWithoutTextAfterTheStartKeepsTheDocument() {
			using (Form form = CreateSample("/ProductSamples/SyntaxEditorSamples/Demo/SdiEditor/")) {
				form.Show();
				// The sample keeps its editor in a private field named editor.
				var editor = (QuaneniaSoftware.SyntaxEditor.SyntaxEditor)form.GetType().GetField("editor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				editor.Document.Text = "abc";
				editor.Caret.Offset = 3;
				// The clipboard now holds no text, and the caret sits at the end of "abc" rather
				// than at offset zero.
				Clipboard.Clear();
				editor.SelectedView.PasteFromClipboard();
				Assert.Equal("abc", editor.Document.Text);
				form.Close();
			}
		}

		[Fact]
		public void DragAndDropSelectsWholeDocCommentLines() {
			using (Form form = CreateSample("/ProductSamples/SyntaxEditorSamples/QuickStart/DragDrop/")) {
				form.Show();
				var editor = (QuaneniaSoftware.SyntaxEditor.SyntaxEditor)form.GetType().GetField("editor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				// The selection spans line breaks, which Mono's SelectionLength counts twice.
				Assert.Equal("\t/// <summary>\n\t/// A control that paints a swatch and can find text.\n\t/// </summary>\n", editor.SelectedView.SelectedText);
			}
		}

		private static Control[] AllControls(Control parent) {
			// Flattens the control tree depth first, with each control listed before its children.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
		}
	}
}
