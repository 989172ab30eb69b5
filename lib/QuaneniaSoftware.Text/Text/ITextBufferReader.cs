// Stand-in for the text framework's character reader, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Text {

	/// <summary>Reads the characters of a text buffer forwards and backwards.</summary>
	public interface ITextBufferReader {
		bool IsAtEnd { get; }
		bool IsAtStart { get; }
		int Length { get; }
		int Offset { get; set; }
		string GetSubstring(int offset, int length);
		char Peek();
		char PeekReverse();
		char Read();
		char ReadReverse();
	}
}
