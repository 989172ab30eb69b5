// Stand-in for the text framework's threaded parse request dispatcher, which this repository lacks: only the members its callers use.
using System.Threading.Tasks;

namespace QuaneniaSoftware.Text.Parsing.Implementation {

	/// <summary>Runs each queued parse request's parser on a worker thread.</summary>
	public class ThreadedParseRequestDispatcher : IParseRequestDispatcher {

		public void QueueRequest(IParseRequest request) {
			if (request != null)
				Task.Run(() => request.Parser.Parse(request));
		}
	}
}
