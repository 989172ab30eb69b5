namespace QuaneniaSoftware.Products.SyntaxEditor.Addons.Python {
	/// <summary>
	/// This class provides strongly typed resource accessors.
	/// </summary>
	///<remarks/>
	[global::System.Diagnostics.DebuggerNonUserCode()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	public class Resources {
		
		private static System.Resources.ResourceManager resourceMan;
		private static System.Globalization.CultureInfo resourceCulture;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Resources"/> class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}
		
		/// <summary>
		/// Gets the cached ResourceManager instance used by this class.
		/// </summary>
		///<remarks/>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static System.Resources.ResourceManager ResourceManager {
			get {
				if ((resourceMan == null)) {
					resourceMan = new System.Resources.ResourceManager("QuaneniaSoftware.Products.SyntaxEditor.Addons.Python.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		/// Overrides the current thread's CurrentUICulture property for all
		/// resource lookups using this strongly typed resource class.
		/// </summary>
		///<remarks/>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Show Classes.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterButtonClassesToolTip {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterButtonClassesToolTip", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Show Functions.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterButtonFunctionsToolTip {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterButtonFunctionsToolTip", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Show Keywords.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterButtonKeywordsToolTip {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterButtonKeywordsToolTip", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Show Modules.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterButtonModulesToolTip {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterButtonModulesToolTip", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Show Packages.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterButtonPackagesToolTip {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterButtonPackagesToolTip", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Show Variables.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterButtonVariablesToolTip {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterButtonVariablesToolTip", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to &lt;all&gt;.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterTabAllText {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterTabAllText", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Public.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptCompletionFilterTabPublicText {
			get {
				return ResourceManager.GetString("IntelliPromptCompletionFilterTabPublicText", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Constant.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptPopupContentConstantPrefix {
			get {
				return ResourceManager.GetString("IntelliPromptPopupContentConstantPrefix", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Parameter.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptPopupContentParameterPrefix {
			get {
				return ResourceManager.GetString("IntelliPromptPopupContentParameterPrefix", resourceCulture);
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Variable.
		/// </summary>
		///<remarks/>
		public static string IntelliPromptPopupContentVariablePrefix {
			get {
				return ResourceManager.GetString("IntelliPromptPopupContentVariablePrefix", resourceCulture);
			}
		}
	}
}
