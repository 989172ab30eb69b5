// Stand-in for the text framework's auto-correction types, which this repository lacks: the types generated language code names.
namespace QuaneniaSoftware.Text.Analysis {

	/// <summary>Corrects text as it is typed.</summary>
	public interface IAutoCorrector {
	}

	namespace Implementation {

		/// <summary>Corrects the case of keywords.</summary>
		public class AutoCaseCorrector : IAutoCorrector {
		}
	}
}
