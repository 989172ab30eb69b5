// Stand-in for the Windows Forms syntax editor's IntelliPrompt and code snippets, which this repository lacks: the lists keep their items and state; no popups are drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>
	/// The flags combine by bit: AllAccessTypes is Public | NonPublic (1 + 2 = 3), and
	/// AllMemberTypes is Fields | Properties | Methods | Events (16 + 32 + 64 + 128 = 240).
	/// </summary>
	[Flags]
	public enum IntelliPromptTypeMemberFlags { None = 0, Public = 1, NonPublic = 2, AllAccessTypes = 3, Static = 4, Instance = 8, Fields = 16, Properties = 32, Methods = 64, Events = 128, AllMemberTypes = 240 }
	[Flags]
	public enum IntelliPromptNamespaceAndTypeFlags { None = 0, Namespaces = 1, Types = 2, NamespacesAndTypes = 3, Public = 4, NonPublic = 8 }
	[Flags]
	public enum CodeSnippetTypes { None = 0, Expansion = 1, SurroundsWith = 2, Refactoring = 4 }

	/// <summary>The IntelliPrompt parts of an editor.</summary>
	public class IntelliPrompt {
		internal IntelliPrompt(SyntaxEditor editor) {
			MemberList = new IntelliPromptMemberList(editor);
			ParameterInfo = new IntelliPromptParameterInfo(editor);
			QuickInfo = new IntelliPromptQuickInfo();
			SmartTag = new IntelliPromptSmartTag();
			CodeSnippets = new IntelliPromptCodeSnippets(editor);
		}

		public IntelliPromptMemberList MemberList { get; }
		public IntelliPromptParameterInfo ParameterInfo { get; }
		public IntelliPromptQuickInfo QuickInfo { get; }
		public IntelliPromptSmartTag SmartTag { get; }
		public IntelliPromptCodeSnippets CodeSnippets { get; }
		public bool DropShadowEnabled { get; set; }

		/// <summary>Escapes the characters that have a meaning in IntelliPrompt markup.</summary>
		public static string EscapeMarkupText(string text) {
			if (text == null) return null;
			// & is replaced first so the entities added by the later steps are not escaped again.
			// "a<b & c" becomes "a&lt;b &amp; c", whereas escaping & last would turn "&lt;" into
			// "&amp;lt;".
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
		}
	}

	public class IntelliPromptMemberListItem {
		public IntelliPromptMemberListItem(string text, int imageIndex) : this(text, imageIndex, null) {}
		public IntelliPromptMemberListItem(string text, int imageIndex, object tag) {
			Text = text;
			ImageIndex = imageIndex;
			Tag = tag;
		}
		public string Text { get; set; }
		public int ImageIndex { get; set; }
		public object Tag { get; set; }
		public string Description { get; set; }
		public override string ToString() { return Text; }
	}

	/// <summary>The member list: it holds items and, when shown, the text range it completes.</summary>
	public class IntelliPromptMemberList : IEnumerable {
		private readonly SyntaxEditor editor;
		private readonly List<IntelliPromptMemberListItem> items = new List<IntelliPromptMemberListItem>();
		private IntelliPromptMemberListItem selectedItem;

		internal IntelliPromptMemberList(SyntaxEditor editor) { this.editor = editor; }

		public ImageList ImageList { get; set; }
		public bool Visible { get; private set; }
		public int Count { get { return items.Count; } }
		public IntelliPromptMemberListItem this[int index] { get { return items[index]; } }

		/// <summary>The selected item; changing it raises IntelliPromptMemberListSelectedItemChanged and asks the language for a description.</summary>
		public IntelliPromptMemberListItem SelectedItem {
			get { return selectedItem; }
			set {
				// Items are compared by reference, so setting the same item again raises nothing.
				// Clear sets the field directly and raises no event.
				if (selectedItem == value) return;
				selectedItem = value;
				editor.OnIntelliPromptMemberListSelectedItemChanged();
			}
		}

		public void ResetAllowedCharacters() { }
		public void Clear() { items.Clear(); selectedItem = null; }
		public void Add(IntelliPromptMemberListItem item) { items.Add(item); }
		public void AddRange(IntelliPromptMemberListItem[] newItems) { items.AddRange(newItems); }

		/// <summary>
		/// Uses the caret offset with an empty typed text, which every item starts with, so the
		/// first item in sorted order is selected.
		/// </summary>
		public void Show() { Show(editor.Caret.Offset, 0); }
		public void Show(int offset, int length) {
			// Sorts the items by text ignoring case, then selects the first item that starts with
			// the text in the range, or else the first item, or null when the list is empty. With
			// items "Count", "clear" and "Add" and typed "c", the order becomes Add, clear, Count,
			// and "clear" is selected.
			items.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.OrdinalIgnoreCase));
			Visible = true;
			string typed = editor.Document.GetSubstring(offset, length);
			SelectedItem = items.Find(i => i.Text.StartsWith(typed, StringComparison.OrdinalIgnoreCase)) ?? (items.Count > 0 ? items[0] : null);
		}

		/// <summary>Completes the word in the range when exactly one item starts with it; otherwise shows the list.</summary>
		public void CompleteWord(int offset, int length) {
			string typed = editor.Document.GetSubstring(offset, length);
			List<IntelliPromptMemberListItem> matches = items.FindAll(i => i.Text.StartsWith(typed, StringComparison.OrdinalIgnoreCase));
			// With exactly one candidate, the range is replaced by that item's text and the caret
			// moves after it: typed "Co" at offset 10, completed to "Count", leaves the caret at
			// 15. Zero or several candidates show the list instead.
			if (matches.Count == 1) {
				editor.Document.ReplaceText(new TextRange(offset, offset + length), matches[0].Text, "Complete Word");
				editor.Caret.Offset = offset + matches[0].Text.Length;
			}
			else Show(offset, length);
		}

		/// <summary>Adds the members of a type that match the flags.</summary>
		public void AddReflectionForTypeMembers(Type type, IntelliPromptTypeMemberFlags flags) {
			// The member flags map onto reflection binding flags. DeclaredOnly is removed again at
			// the end, so inherited members are returned too, and FlattenHierarchy adds inherited
			// public and protected static members. Without Public or NonPublic, or without Static
			// or Instance, GetMembers returns nothing.
			BindingFlags binding = BindingFlags.DeclaredOnly | BindingFlags.FlattenHierarchy;
			if ((flags & IntelliPromptTypeMemberFlags.Public) != 0) binding |= BindingFlags.Public;
			if ((flags & IntelliPromptTypeMemberFlags.NonPublic) != 0) binding |= BindingFlags.NonPublic;
			if ((flags & IntelliPromptTypeMemberFlags.Static) != 0) binding |= BindingFlags.Static;
			if ((flags & IntelliPromptTypeMemberFlags.Instance) != 0) binding |= BindingFlags.Instance;
			binding &= ~BindingFlags.DeclaredOnly;
			HashSet<string> names = new HashSet<string>();
			foreach (MemberInfo member in type.GetMembers(binding)) {
				// The name set keeps one item per name, so overloads and same-named inherited
				// members appear once, tagged with the first MemberInfo returned.
				if (!IncludeMember(member, flags) || !names.Add(member.Name)) continue;
				items.Add(new IntelliPromptMemberListItem(member.Name, -1, member));
			}
		}

		private static bool IncludeMember(MemberInfo member, IntelliPromptTypeMemberFlags flags) {
			switch (member.MemberType) {
				case MemberTypes.Field: return (flags & IntelliPromptTypeMemberFlags.Fields) != 0;
				case MemberTypes.Property: return (flags & IntelliPromptTypeMemberFlags.Properties) != 0;
				case MemberTypes.Event: return (flags & IntelliPromptTypeMemberFlags.Events) != 0;
				// Special-name methods, such as property and event accessors and operator methods,
				// are left out. Constructors, nested types and other member kinds are never
				// included.
				case MemberTypes.Method: return ((flags & IntelliPromptTypeMemberFlags.Methods) != 0) && !((MethodInfo)member).IsSpecialName;
				default: return false;
			}
		}

		/// <summary>Adds the child namespaces and types of the named namespaces found in the assemblies.</summary>
		public void AddReflectionForAssemblyNamespacesAndTypes(Assembly[] assemblies, IntelliPromptNamespaceAndTypeFlags[] assemblyFlags, StringCollection namespaceNames, string[] typeNames, bool flatten) {
			// One name set covers both types and child namespaces, so a type and a namespace with
			// the same name appear once. assemblyFlags is read at the same index as assemblies and
			// must be at least as long.
			HashSet<string> added = new HashSet<string>();
			for (int i = 0; i < assemblies.Length; i++) {
				Type[] types;
				// An assembly whose exported types cannot be read, such as a dynamic one, is
				// skipped.
				try { types = assemblies[i].GetExportedTypes(); }
				catch (Exception) { continue; }
				foreach (Type type in types) {
					if ((type.Namespace == null) || type.IsNested) continue;
					foreach (string namespaceName in namespaceNames) {
						if (type.Namespace == namespaceName) {
							if (((assemblyFlags[i] & IntelliPromptNamespaceAndTypeFlags.Types) != 0) && added.Add(type.Name))
								items.Add(new IntelliPromptMemberListItem(type.Name, -1, type));
						}
						else if (type.Namespace.StartsWith(namespaceName + ".") && ((assemblyFlags[i] & IntelliPromptNamespaceAndTypeFlags.Namespaces) != 0)) {
							// Keeps only the first segment below the requested namespace. For
							// "System" and a type in "System.Collections.Generic", this adds
							// "Collections", tagged with "System.Collections" and image index 22.
							string childName = type.Namespace.Substring(namespaceName.Length + 1).Split('.')[0];
							if (added.Add(childName))
								items.Add(new IntelliPromptMemberListItem(childName, 22, namespaceName + "." + childName));
						}
					}
				}
			}
		}

		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>Parameter info: the signatures offered for a call and which one and which parameter is current.</summary>
	public class IntelliPromptParameterInfo {
		private readonly SyntaxEditor editor;
		private int parameterIndex;

		internal IntelliPromptParameterInfo(SyntaxEditor editor) { this.editor = editor; }

		public StringCollection Info { get; } = new StringCollection();
		public bool Visible { get; private set; }
		public int SelectedIndex { get; set; }
		public TextRange ValidTextRange { get; set; }
		public char CloseDelimiterCharacter { get; set; }
		public object Context { get; set; }
		public Rectangle Bounds { get; private set; }

		/// <summary>The index of the parameter the caret is in; changing it lets the language update the text.</summary>
		public int ParameterIndex {
			get { return parameterIndex; }
			set {
				if (parameterIndex == value) return;
				parameterIndex = value;
				// The language is told only when the index changes while the info is visible.
				if (Visible) editor.OnIntelliPromptParameterInfoParameterIndexChanged();
			}
		}

		/// <summary>Counts the top-level commas between the start of the valid range and the caret.</summary>
		public void UpdateParameterIndex() {
			// The scan runs from the valid range's start, clamped to 0, up to the caret, clamped
			// to the document length; nothing is counted when the caret is before the start.
			// Brackets raise and lower the depth so that nested commas are skipped. With the start
			// just after the opening parenthesis of "f(a, g(b, c), d" and the caret at the end,
			// the index is 2. Starting on the parenthesis itself would put every comma at depth 1.
			int start = ValidTextRange.StartOffset, end = Math.Min(editor.Caret.Offset, editor.Document.Length);
			int depth = 0, index = 0;
			for (int i = Math.Max(0, start); i < end; i++) {
				char ch = editor.Document.Text[i];
				if (ch == '(' || ch == '{' || ch == '[') depth++;
				else if (ch == ')' || ch == '}' || ch == ']') depth--;
				else if (ch == ',' && depth == 0) index++;
			}
			ParameterIndex = index;
		}

		public void Show(int offset) {
			Visible = true;
			// Bounds get a fixed 300 by 40 size at the origin; MeasureAndResize later moves them
			// and keeps that size.
			Bounds = new Rectangle(Point.Empty, new Size(300, 40));
		}
		public void Hide() { Visible = false; }
		public void MeasureAndResize(Point location) { Bounds = new Rectangle(location, Bounds.Size); }
	}

	/// <summary>A quick info tip: the text shown and where.</summary>
	public class IntelliPromptQuickInfo {
		public bool Visible { get; private set; }
		public string Text { get; private set; }
		public int Offset { get; private set; }
		public void Show(int offset, string text) {
			Offset = offset;
			Text = text;
			Visible = true;
		}
		public void Hide() { Visible = false; }
	}

	/// <summary>A smart tag offered over a range of text.</summary>
	public class SmartTag {
		public SmartTag(string key, Image image, string description) {
			Key = key;
			Image = image;
			Description = description;
		}
		public string Key { get; }
		public Image Image { get; }
		public string Description { get; }
	}

	public class IntelliPromptSmartTag {
		private readonly List<KeyValuePair<SmartTag, TextRange>> tags = new List<KeyValuePair<SmartTag, TextRange>>();
		public bool ClearOnDocumentModification { get; set; }
		public bool MultipleSmartTagsEnabled { get; set; }
		public SmartTag ActiveSmartTag { get; set; }
		public Rectangle Bounds { get; set; }
		public void Add(SmartTag smartTag, TextRange textRange) {
			// Unless multiple smart tags are enabled, each add replaces the earlier ones. Hide
			// drops only the active tag, while Clear also empties the list.
			if (!MultipleSmartTagsEnabled) tags.Clear();
			tags.Add(new KeyValuePair<SmartTag, TextRange>(smartTag, textRange));
		}
		public void Clear() { tags.Clear(); ActiveSmartTag = null; }
		public void Hide() { ActiveSmartTag = null; }
	}

	/// <summary>Inserts code snippets into the editor.</summary>
	public class IntelliPromptCodeSnippets {
		private readonly SyntaxEditor editor;
		internal IntelliPromptCodeSnippets(SyntaxEditor editor) { this.editor = editor; }

		/// <summary>Raises CodeSnippetActivating and, unless cancelled, inserts the snippet's code at the selection.</summary>
		public bool Activate(CodeSnippet codeSnippet) {
			CodeSnippetEventArgs args = new CodeSnippetEventArgs(codeSnippet);
			// Handlers run before anything is inserted and can cancel. The snippet's code replaces
			// the selected text, and a null Code replaces it with nothing. Returns false only when
			// cancelled.
			editor.OnCodeSnippetActivating(args);
			if (args.Cancel) return false;
			editor.SelectedView.SelectedText = codeSnippet.Code ?? string.Empty;
			return true;
		}
	}

	/// <summary>A code snippet read from a .snippet file.</summary>
	public class CodeSnippet {
		public string Title { get; set; }
		public string Shortcut { get; set; }
		public string Description { get; set; }
		public string Code { get; set; }

		/// <summary>Reads the snippets of a .snippet file (elements are matched by local name).</summary>
		public static CodeSnippet[] LoadFromXml(string path) {
			List<CodeSnippet> snippets = new List<CodeSnippet>();
			// Every element whose local name is CodeSnippet, at any depth and in any XML
			// namespace, becomes one snippet. XDocument.Load throws for a missing file or
			// malformed XML.
			foreach (XElement element in XDocument.Load(path).Descendants()) {
				if (element.Name.LocalName != "CodeSnippet") continue;
				CodeSnippet snippet = new CodeSnippet();
				snippet.Title = ChildValue(element, "Title");
				snippet.Shortcut = ChildValue(element, "Shortcut");
				snippet.Description = ChildValue(element, "Description");
				snippet.Code = ChildValue(element, "Code");
				snippets.Add(snippet);
			}
			return snippets.ToArray();
		}

		private static string ChildValue(XElement element, string localName) {
			// Searches all descendants in document order and returns the first with the local
			// name. Value joins all the text inside it, CDATA included, and a missing element
			// gives null.
			foreach (XElement child in element.Descendants())
				if (child.Name.LocalName == localName) return child.Value;
			return null;
		}

		public override string ToString() { return Title; }
	}

	public class CodeSnippetField {
		public CodeSnippetField(string id) { ID = id; }
		public string ID { get; }
	}

	/// <summary>A named folder of .snippet files.</summary>
	public class CodeSnippetFolder {
		public CodeSnippetFolder(string name, string path) {
			Name = name;
			Path = path;
		}
		public string Name { get; }
		public string Path { get; }

		public override string ToString() { return Name; }
	}
}
