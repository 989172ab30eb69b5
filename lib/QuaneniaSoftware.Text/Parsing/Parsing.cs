// Stand-in for the text framework's parse requests and results, which this repository lacks: only the members their callers use.
using System;
using System.Threading.Tasks;

namespace QuaneniaSoftware.Text.Parsing {

	/// <summary>The result of a parse.</summary>
	public interface IParseData {}

	/// <summary>A parser.</summary>
	public interface IParser {
		string Key { get; }
		IParseData Parse(IParseRequest request);
	}

	/// <summary>What to parse, and with which parser.</summary>
	public interface IParseRequest {
		IParser Parser { get; }
		int Priority { get; set; }
		int RepeatedRequestPause { get; set; }
		ITextSnapshot Snapshot { get; set; }
		object Tag { get; }
		ITextBufferReader TextBufferReader { get; }
	}

	/// <summary>A request to parse the text of a reader.</summary>
	public class ParseRequest : IParseRequest {
		public ParseRequest(string parseHashKey, ITextBufferReader textBufferReader, IParser parser, object tag) {
			if (parser == null)
				throw new ArgumentNullException("parser");
			this.TextBufferReader = textBufferReader;
			this.Parser = parser;
			this.Tag = tag;
		}

		public IParser Parser { get; }
		public int Priority { get; set; }
		public int RepeatedRequestPause { get; set; }
		public ITextSnapshot Snapshot { get; set; }
		public object Tag { get; }
		public ITextBufferReader TextBufferReader { get; }
	}

	/// <summary>The old and new parse data of a document.</summary>
	public class ParseDataPropertyChangedEventArgs : EventArgs {
		public ParseDataPropertyChangedEventArgs(IParseData oldValue, IParseData newValue) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		public IParseData NewValue { get; }
		public IParseData OldValue { get; }
	}

	/// <summary>Runs parse requests away from the caller.</summary>
	public interface IParseRequestDispatcher {
		void QueueRequest(IParseRequest request);
	}

	/// <summary>Holds the dispatcher parse requests are queued on; with none set, callers parse at once.</summary>
	public static class AmbientParseRequestDispatcherProvider {
		public static IParseRequestDispatcher Dispatcher { get; set; }
	}
}
