/*
 * Hosts the main window shell, two lexer tree-node view models, the Prism event types, a CodeFile
 * descriptor and the output-language descriptors. Shell restores its size, state and theme from
 * Settings before InitializeComponent runs. While the window is in Normal state, it keeps the
 * saved bounds current as it moves or resizes. On close it asks the RibbonViewModel whether the
 * open project may close, then publishes AppShutdownEvent and saves Settings. The event classes
 * declare no members of their own, so publishers and subscribers find them by type through
 * IEventAggregator. OutputLanguages builds each language descriptor on first access and returns
 * that same instance afterwards.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner
{
    using QuaneniaSoftware.Properties;
    using QuaneniaSoftware.Text;
    using QuaneniaSoftware.Text.LanguageGeneration;
    using QuaneniaSoftware.Text.LanguageSerialization;
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
    using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
    using QuaneniaSoftware.Windows.Controls.Ribbon;
    using QuaneniaSoftware.Windows.Themes;
    using Microsoft.CSharp;
    using Microsoft.Practices.Unity;
    using Microsoft.VisualBasic;
    using Prism.Events;
    using Prism.Modularity;
    using Prism.Regions;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    public partial class Shell : RibbonWindow
    {
        /// <summary>
        /// Kept so that RibbonViewModel and IEventAggregator can be resolved when the window
        /// closes, not at construction.
        /// </summary>
        private readonly IUnityContainer container;

        public Shell(IUnityContainer container)
        {
            // Store reference to container
            this.container = container;

            // Remove icon from window
            var windowChrome = WindowChrome.GetChrome(this);
            // Chrome may not be attached, so the icon is hidden only when a chrome object exists.
            if (windowChrome != null)
                windowChrome.HasIcon = false;

            // Restore window size and state (with a minimum size limit)
            var settingBounds = Settings.Default.MainWindowBounds;
            // Saved width and height are clamped to at least 200 by 150, so a saved 120 by 90
            // opens as 200 by 150. The saved Left and Top are not used.
            this.Width = Math.Max(200, settingBounds.Width);
            this.Height = Math.Max(150, settingBounds.Height);
            // The window is always centered on screen, whatever position was saved.
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // OnStateChanged only ever stores Normal or Maximized, so a minimized state saved by
            // this class is never restored.
            this.WindowState = Settings.Default.MainWindowState;

            // Set theme
            ThemeManager.CurrentTheme = Settings.Default.Theme;

            // Initialize the xaml
            this.InitializeComponent();

            // Initialize input bindings
            this.InitializeInputBindings();
        }

        /// <summary>
        /// Called after InitializeComponent. F11 and F5 are bound twice, once plain and once with
        /// Shift, so each modifier selects a different debugger command.
        /// </summary>
        private void InitializeInputBindings()
        {
            this.InputBindings.Add(new KeyBinding(Commands.DebuggerShowNext, new KeyGesture(Key.Multiply, ModifierKeys.Alt)));
            this.InputBindings.Add(new KeyBinding(Commands.DebuggerStart, new KeyGesture(Key.F5)));
            this.InputBindings.Add(new KeyBinding(Commands.DebuggerStop, new KeyGesture(Key.F5, ModifierKeys.Shift)));
            this.InputBindings.Add(new KeyBinding(Commands.DebuggerStepInto, new KeyGesture(Key.F11)));
            this.InputBindings.Add(new KeyBinding(Commands.DebuggerStepOver, new KeyGesture(Key.F10)));
            this.InputBindings.Add(new KeyBinding(Commands.DebuggerStepOut, new KeyGesture(Key.F11, ModifierKeys.Shift)));
            this.InputBindings.Add(new KeyBinding(Commands.DebuggerToggleBreakpoint, new KeyGesture(Key.F9)));
        }

        /// <summary>
        /// Checks first with the ribbon view model, then publishes the shutdown event, then saves.
        /// Subscribers therefore get a chance to write their settings before they are persisted.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Permit cancel
            base.OnClosing(e);

            // Give the app model a chance to cancel the close if a project is open
            var primaryRibbonViewModel = container.Resolve<RibbonViewModel>();
            // If the ribbon view model refuses the close, closing is cancelled and neither the
            // shutdown event nor the settings save happens.
            if ((primaryRibbonViewModel != null) && (!primaryRibbonViewModel.ValidateCloseLanguageProject()))
            {
                // Cancel closing
                e.Cancel = true;
                return;
            }

            // Persist settings
            container.Resolve<IEventAggregator>().GetEvent<AppShutdownEvent>().Publish(null);
            // Runs after the publish so that values written by shutdown subscribers are included
            // in the save.
            Settings.Default.Save();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            // Bounds are cached only in Normal state, so a maximized size never overwrites the
            // size the window restores to.
            base.OnLocationChanged(e);

            // Cache main window bounds setting
            if (this.WindowState == WindowState.Normal)
                Settings.Default.MainWindowBounds = new Rect(this.Left, this.Top, this.Width, this.Height);
        }

        /// <summary>
        /// Without modifiers, WPF reports F10 as a system key. Marking its key-up handled keeps
        /// default system-key processing from acting on it, leaving plain F10 free for the
        /// step-over binding.
        /// </summary>
        protected override void OnPreviewKeyUp(KeyEventArgs e)
        {
            // Prevent F10 system key press
            if ((Keyboard.Modifiers == ModifierKeys.None) && (e.SystemKey == Key.F10))
                e.Handled = true;

            base.OnPreviewKeyUp(e);
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);

            // Cache main window bounds setting
            if (this.WindowState == WindowState.Normal)
                Settings.Default.MainWindowBounds = new Rect(this.Left, this.Top, this.Width, this.Height);
        }

        protected override void OnStateChanged(EventArgs e)
        {
            // Minimized is not stored, so the next start opens either Normal or Maximized.
            base.OnStateChanged(e);

            // Cache main window state setting
            if ((this.WindowState == WindowState.Normal) || (this.WindowState == WindowState.Maximized))
                Settings.Default.MainWindowState = this.WindowState;
        }
    }

    public class ProgrammaticLexicalStateCollectionViewModel : TreeItem
    {
        /// <summary>
        /// Tree node whose DataContext is the lexer and whose header is fixed. Its ContextId of 7
        /// differs from the token node's 8.
        /// </summary>
        public ProgrammaticLexicalStateCollectionViewModel(ProgrammaticLexer lexer)
        {
            ContextId = 7;
            DataContext = lexer;
            this.Header = "Lexical States";
        }
    }

    public class ProgrammaticTokenCollectionViewModel : TreeItem
    {
        /// <summary>
        /// Tree node over the same lexer as the lexical-state node, but with ContextId 8 and its
        /// own header.
        /// </summary>
        public ProgrammaticTokenCollectionViewModel(ProgrammaticLexer lexer)
        {
            ContextId = 8;
            DataContext = lexer;
            this.Header = "Token Declarations";
        }
    }

    /// <summary>
    /// Event whose payload only says whether the activated presenter should take keyboard focus.
    /// </summary>
    public class ActivateSelectionContextPresenter : PubSubEvent<ActivateSelectionContextPresenterPayload>
    {
    }

    public class ActivateSelectionContextPresenterPayload
    {
        public bool TakeFocus { get; set; }
    }

    /// <summary>
    /// The shell publishes this with a null payload just before it saves settings.
    /// </summary>
    public class AppShutdownEvent : PubSubEvent<object>
    {
    }

    public class DocumentClosedEvent : PubSubEvent<object>
    {
    }

    public class DocumentOpenedEvent : PubSubEvent<object>
    {
    }

    public class LanguageProjectBuildEvent : PubSubEvent<object>
    {
    }

    public class LanguageProjectChangedEvent : PubSubEvent<object>
    {
    }

    public class LanguageProjectLexerChangedEvent : PubSubEvent<object>
    {
    }

    public class SelectionContextProviderChangedEvent : PubSubEvent<ISelectionContextProvider>
    {
    }

    public class CodeFile
    {
        /// <summary>
        /// Equality uses Name, Language and Description only. Two files with different
        /// GenerationAction or GenerationParameter still compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var codeFile = obj as CodeFile;
            if (codeFile == null)
                return false;

            return (this.Name == codeFile.Name) &&
                (this.Language == codeFile.Language) &&
                (this.Description == codeFile.Description);
        }

        /// <summary>
        /// Hashes Name alone, so two files that are equal by the rule above share a hash when Name
        /// is set.
        /// </summary>
        public override int GetHashCode()
        {
            if (Name != null)
                return Name.GetHashCode();
            else
                return base.GetHashCode();
        }

        internal Func<object, string> GenerationAction { get; set; }
        internal object GenerationParameter { get; set; }

        public IOutputLanguage Language { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Each property creates its descriptor the first time it is read and returns the cached
    /// instance after that.
    /// </summary>
    internal static class OutputLanguages
    {
        // Singletons
        private static OutputLanguage cSharpLanguage;
        private static OutputLanguage langDefLanguage;
        private static OutputLanguage vbLanguage;

        public static IOutputLanguage CSharp
        {
            get
            {
                if (cSharpLanguage == null)
                {
                    cSharpLanguage = new OutputLanguage
                    {
                        Key = "CSharp",
                        Description = "C#",
                        CodeDomProvider = new CSharpCodeProvider(),
                        FileExtension = ".g.cs",
                        ImageSourceSmall = new BitmapImage(new Uri("/Resources/Images/CodeCSharp16.png", UriKind.Relative)),
                        SyntaxLanguage = new QuaneniaSoftware.Text.Languages.CSharp.Implementation.CSharpSyntaxLanguage()
                    };
                }

                return cSharpLanguage;
            }
        }

        public static IOutputLanguage LangDef
        {
            get
            {
                if (langDefLanguage == null)
                {
                    // The language definition is parsed from an embedded resource stream on first
                    // access. Unlike C# and VB, this descriptor has no CodeDomProvider.
                    var langLang = new QuaneniaSoftware.Text.Implementation.SyntaxLanguageDefinitionSerializer();
                    var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("QuaneniaSoftware.Xml.langdef");
                    var syntaxLanguage = langLang.LoadFromStream(stream);

                    langDefLanguage = new OutputLanguage
                    {
                        Key = "LangDef",
                        Description = "Language Definition",
                        CodeDomProvider = null,
                        FileExtension = ".langdef",
                        ImageSourceSmall = new BitmapImage(new Uri("/Resources/Images/CodeXml16.png", UriKind.Relative)),
                        SyntaxLanguage = syntaxLanguage
                    };
                }

                return langDefLanguage;
            }
        }

        public static IOutputLanguage VB
        {
            get
            {
                if (vbLanguage == null)
                {
                    vbLanguage = new OutputLanguage
                    {
                        Key = "VB",
                        Description = "Visual Basic",
                        CodeDomProvider = new VBCodeProvider(),
                        FileExtension = ".g.vb",
                        ImageSourceSmall = new BitmapImage(new Uri("/Resources/Images/CodeVB16.png", UriKind.Relative)),
                        SyntaxLanguage = new QuaneniaSoftware.Text.Languages.VB.Implementation.VBSyntaxLanguage()
                    };
                }

                return vbLanguage;
            }
        }

        private class OutputLanguage : IOutputLanguage
        {
            public CodeDomProvider CodeDomProvider { get; set; }
            public string Description { get; set; }
            public string FileExtension { get; set; }
            public ImageSource ImageSourceSmall { get; set; }
            public string Key { get; set; }
            public ISyntaxLanguage SyntaxLanguage { get; set; }
        }
    }
}
