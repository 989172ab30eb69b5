// Stand-in for the Windows Forms syntax editor's .NET language add-ons (C#, VB and their project resolver), which this repository lacks: only the members their callers use; no .NET parsing or reflection cache.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom;

namespace QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom {

	/// <summary>The base of the C# and VB languages.</summary>
	public abstract class DotNetSyntaxLanguage : SyntaxLanguage {
		protected DotNetSyntaxLanguage(string key, string lineCommentDelimiter) : base(key) {
			LineCommentDelimiter = lineCommentDelimiter;
			DefaultLexicalState state = new DefaultLexicalState(0, "DefaultState");
			state.DefaultHighlightingStyle = HighlightingStyles["DefaultStyle"];
			LexicalStates.Add(state);
			DefaultLexicalState = state;
		}
	}

	/// <summary>The project a .NET editor works in: its external references and the source files it knows.</summary>
	public class DotNetProjectResolver : IDisposable {
		private readonly List<string> externalReferences = new List<string>();

		public string CachePath { get; set; }
		public List<CodeSnippetFolder> CodeSnippetFolders { get; } = new List<CodeSnippetFolder>();
		public SourceProjectContent SourceProjectContent { get; } = new SourceProjectContent();
		public IEnumerable<string> ExternalReferences { get { return externalReferences; } }

		public void AddExternalReferenceForMSCorLib() { AddExternalReferenceName(typeof(object).Assembly.GetName().Name); }
		public void AddExternalReferenceForSystemAssembly(string assemblyName) { AddExternalReferenceName(assemblyName); }
		public void AddExternalReference(string path) { AddExternalReferenceName(AssemblyName.GetAssemblyName(path).Name); }

		public void AddAllAssembliesInAppDomainAsExternalReferences() {
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				AddExternalReferenceName(assembly.GetName().Name);
		}

		private void AddExternalReferenceName(string name) {
			if (!externalReferences.Contains(name)) externalReferences.Add(name);
		}

		public void RemoveExternalReference(string name) { externalReferences.Remove(name); }

		/// <summary>Deletes cache files under <see cref="CachePath"/> that are older than a week.</summary>
		public void PruneCache() {
			if (string.IsNullOrEmpty(CachePath) || !Directory.Exists(CachePath)) return;
			foreach (string file in Directory.GetFiles(CachePath)) {
				if (File.GetLastAccessTimeUtc(file) < DateTime.UtcNow.AddDays(-7)) File.Delete(file);
			}
		}

		public void Dispose() { externalReferences.Clear(); }
	}

	/// <summary>The source files of a project, kept by path.</summary>
	public class SourceProjectContent {
		private readonly Dictionary<string, string> files = new Dictionary<string, string>();
		public void LoadForFile(SyntaxLanguage language, string path) { files[path] = File.ReadAllText(path); }
		public int Count { get { return files.Count; } }
	}

	/// <summary>The type and member drop-downs shown above a .NET editor.</summary>
	public class TypeMemberDropDownList : UserControl {
		private readonly ComboBox typeComboBox = new ComboBox();
		private readonly ComboBox memberComboBox = new ComboBox();
		public TypeMemberDropDownList() {
			typeComboBox.DropDownStyle = memberComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			typeComboBox.Dock = DockStyle.Left;
			memberComboBox.Dock = DockStyle.Fill;
			Controls.Add(memberComboBox);
			Controls.Add(typeComboBox);
			Height = typeComboBox.Height;
		}
		public SyntaxEditor SyntaxEditor { get; set; }
	}
}

namespace QuaneniaSoftware.SyntaxEditor.Addons.CSharp {
	public class CSharpSyntaxLanguage : DotNetSyntaxLanguage {
		public CSharpSyntaxLanguage() : base("C#", "//") {}
	}
}

namespace QuaneniaSoftware.SyntaxEditor.Addons.VB {
	public class VBSyntaxLanguage : DotNetSyntaxLanguage {
		public VBSyntaxLanguage() : base("VB", "'") {}
	}
}
