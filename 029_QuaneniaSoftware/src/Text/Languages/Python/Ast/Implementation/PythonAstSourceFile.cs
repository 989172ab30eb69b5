namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {

	/// <summary>Facts about Python source files.</summary>
	public static class PythonAstSourceFile {

		/// <summary>The file name extension of a Python source file.</summary>
		public const string DefaultFilenameExtension = ".py";
	}
}
