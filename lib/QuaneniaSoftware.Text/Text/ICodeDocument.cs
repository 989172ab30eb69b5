// Stand-in for the text framework's document and language model, which this repository lacks: only the members its callers use.
using System;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text {

	/// <summary>A document with a language, parse data and snapshots.</summary>
	public interface ICodeDocument {
		ITextSnapshot CurrentSnapshot { get; }
		string FileName { get; set; }
		ISyntaxLanguage Language { get; set; }
		void SetText(string text);
		IParseData ParseData { get; set; }
		PropertyDictionary Properties { get; }
		int TabSize { get; set; }
		Guid UniqueId { get; }
	}

	/// <summary>A language: a set of services keyed by type.</summary>
	public interface ISyntaxLanguage {
		T GetService<T>() where T : class;
		void RegisterService<T>(T service) where T : class;
		void UnregisterService<T>() where T : class;
	}

	/// <summary>A language service told when a document takes or drops the language.</summary>
	public interface ICodeDocumentLifecycleEventSink {
		void NotifyDocumentAttached(ICodeDocument document);
		void NotifyDocumentDetached(ICodeDocument document);
	}

	/// <summary>A language service told when a document's file name or parse data changes.</summary>
	public interface ICodeDocumentPropertyChangeEventSink {
		void NotifyFileNameChanged(ICodeDocument document, StringPropertyChangedEventArgs e);
		void NotifyParseDataChanged(ICodeDocument document, ParseDataPropertyChangedEventArgs e);
	}

	/// <summary>Supplies example text of a language.</summary>
	public interface IExampleTextProvider {
		string ExampleText { get; }
	}

	namespace Utility {
		/// <summary>An object with a key.</summary>
		public interface IKeyedObject {
			string Key { get; }
		}
	}

	/// <summary>A change made to a document's text.</summary>
	public interface ITextChange {
		object Source { get; }
		ITextSnapshot Snapshot { get; }
	}
}
