namespace QuaneniaSoftware.Products.Editors {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaneniaSoftware.Products.Editors.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string UIBrushEditBoxHint {
            get {
                return ResourceManager.GetString("UIBrushEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIBrushEditBoxLinearText {
            get {
                return ResourceManager.GetString("UIBrushEditBoxLinearText", resourceCulture);
            }
        }
        
        public static string UIBrushEditBoxRadialText {
            get {
                return ResourceManager.GetString("UIBrushEditBoxRadialText", resourceCulture);
            }
        }
        
        public static string UIBrushEditorAddGradientStopToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorAddGradientStopToolTip", resourceCulture);
            }
        }
        
        public static string UIBrushEditorGradientBrushToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorGradientBrushToolTip", resourceCulture);
            }
        }
        
        public static string UIBrushEditorHorizontalLinearGradientBrushToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorHorizontalLinearGradientBrushToolTip", resourceCulture);
            }
        }
        
        public static string UIBrushEditorNoBrushToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorNoBrushToolTip", resourceCulture);
            }
        }
        
        public static string UIBrushEditorRadialGradientBrushToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorRadialGradientBrushToolTip", resourceCulture);
            }
        }
        
        public static string UIBrushEditorRemoveGradientStopToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorRemoveGradientStopToolTip", resourceCulture);
            }
        }
        
        public static string UIBrushEditorSolidColorBrushToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorSolidColorBrushToolTip", resourceCulture);
            }
        }
        
        public static string UIBrushEditorVerticalLinearGradientBrushToolTip {
            get {
                return ResourceManager.GetString("UIBrushEditorVerticalLinearGradientBrushToolTip", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonAdd {
            get {
                return ResourceManager.GetString("UICalculatorButtonAdd", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonAddToMemory {
            get {
                return ResourceManager.GetString("UICalculatorButtonAddToMemory", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonBackspace {
            get {
                return ResourceManager.GetString("UICalculatorButtonBackspace", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonCalculate {
            get {
                return ResourceManager.GetString("UICalculatorButtonCalculate", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonClear {
            get {
                return ResourceManager.GetString("UICalculatorButtonClear", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonClearEntry {
            get {
                return ResourceManager.GetString("UICalculatorButtonClearEntry", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonClearMemory {
            get {
                return ResourceManager.GetString("UICalculatorButtonClearMemory", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit0 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit0", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit1 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit1", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit2 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit2", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit3 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit3", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit4 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit4", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit5 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit5", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit6 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit6", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit7 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit7", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit8 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit8", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDigit9 {
            get {
                return ResourceManager.GetString("UICalculatorButtonDigit9", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonDivide {
            get {
                return ResourceManager.GetString("UICalculatorButtonDivide", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonMultiply {
            get {
                return ResourceManager.GetString("UICalculatorButtonMultiply", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonPercent {
            get {
                return ResourceManager.GetString("UICalculatorButtonPercent", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonPoint {
            get {
                return ResourceManager.GetString("UICalculatorButtonPoint", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonRecallMemory {
            get {
                return ResourceManager.GetString("UICalculatorButtonRecallMemory", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonReciprocal {
            get {
                return ResourceManager.GetString("UICalculatorButtonReciprocal", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonSetMemory {
            get {
                return ResourceManager.GetString("UICalculatorButtonSetMemory", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonSquareRoot {
            get {
                return ResourceManager.GetString("UICalculatorButtonSquareRoot", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonSubtract {
            get {
                return ResourceManager.GetString("UICalculatorButtonSubtract", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonSubtractFromMemory {
            get {
                return ResourceManager.GetString("UICalculatorButtonSubtractFromMemory", resourceCulture);
            }
        }
        
        public static string UICalculatorButtonTogglePlusMinus {
            get {
                return ResourceManager.GetString("UICalculatorButtonTogglePlusMinus", resourceCulture);
            }
        }
        
        public static string UICalendarClearButtonText {
            get {
                return ResourceManager.GetString("UICalendarClearButtonText", resourceCulture);
            }
        }
        
        public static string UICalendarTodayButtonFormat {
            get {
                return ResourceManager.GetString("UICalendarTodayButtonFormat", resourceCulture);
            }
        }
        
        public static string UIColorEditBoxHint {
            get {
                return ResourceManager.GetString("UIColorEditBoxHint", resourceCulture);
            }
        }
        
        public static string UICommandBackspaceText {
            get {
                return ResourceManager.GetString("UICommandBackspaceText", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorAdd {
            get {
                return ResourceManager.GetString("UICommandCalculatorAdd", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorAddToMemory {
            get {
                return ResourceManager.GetString("UICommandCalculatorAddToMemory", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorBackspace {
            get {
                return ResourceManager.GetString("UICommandCalculatorBackspace", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorCalculate {
            get {
                return ResourceManager.GetString("UICommandCalculatorCalculate", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorClear {
            get {
                return ResourceManager.GetString("UICommandCalculatorClear", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorClearEntry {
            get {
                return ResourceManager.GetString("UICommandCalculatorClearEntry", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorClearMemory {
            get {
                return ResourceManager.GetString("UICommandCalculatorClearMemory", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorDivide {
            get {
                return ResourceManager.GetString("UICommandCalculatorDivide", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorInsertDigit {
            get {
                return ResourceManager.GetString("UICommandCalculatorInsertDigit", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorMultiply {
            get {
                return ResourceManager.GetString("UICommandCalculatorMultiply", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorPercent {
            get {
                return ResourceManager.GetString("UICommandCalculatorPercent", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorPoint {
            get {
                return ResourceManager.GetString("UICommandCalculatorPoint", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorRecallMemory {
            get {
                return ResourceManager.GetString("UICommandCalculatorRecallMemory", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorReciprocal {
            get {
                return ResourceManager.GetString("UICommandCalculatorReciprocal", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorSetMemory {
            get {
                return ResourceManager.GetString("UICommandCalculatorSetMemory", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorSquareRoot {
            get {
                return ResourceManager.GetString("UICommandCalculatorSquareRoot", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorSubtract {
            get {
                return ResourceManager.GetString("UICommandCalculatorSubtract", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorSubtractFromMemory {
            get {
                return ResourceManager.GetString("UICommandCalculatorSubtractFromMemory", resourceCulture);
            }
        }
        
        public static string UICommandCalculatorTogglePlusMinus {
            get {
                return ResourceManager.GetString("UICommandCalculatorTogglePlusMinus", resourceCulture);
            }
        }
        
        public static string UICommandClosePopup {
            get {
                return ResourceManager.GetString("UICommandClosePopup", resourceCulture);
            }
        }
        
        public static string UICommandMoveLeftText {
            get {
                return ResourceManager.GetString("UICommandMoveLeftText", resourceCulture);
            }
        }
        
        public static string UICommandMoveRightText {
            get {
                return ResourceManager.GetString("UICommandMoveRightText", resourceCulture);
            }
        }
        
        public static string UICommandMoveToLineEndText {
            get {
                return ResourceManager.GetString("UICommandMoveToLineEndText", resourceCulture);
            }
        }
        
        public static string UICommandMoveToLineStartText {
            get {
                return ResourceManager.GetString("UICommandMoveToLineStartText", resourceCulture);
            }
        }
        
        public static string UICommandPasteFromClipboardText {
            get {
                return ResourceManager.GetString("UICommandPasteFromClipboardText", resourceCulture);
            }
        }
        
        public static string UICommandSelectAllText {
            get {
                return ResourceManager.GetString("UICommandSelectAllText", resourceCulture);
            }
        }
        
        public static string UICommandSelectLeftText {
            get {
                return ResourceManager.GetString("UICommandSelectLeftText", resourceCulture);
            }
        }
        
        public static string UICommandSelectRightText {
            get {
                return ResourceManager.GetString("UICommandSelectRightText", resourceCulture);
            }
        }
        
        public static string UICommandSelectToLineEndText {
            get {
                return ResourceManager.GetString("UICommandSelectToLineEndText", resourceCulture);
            }
        }
        
        public static string UICommandSelectToLineStartText {
            get {
                return ResourceManager.GetString("UICommandSelectToLineStartText", resourceCulture);
            }
        }
        
        public static string UICommandSetValueToNewGuid {
            get {
                return ResourceManager.GetString("UICommandSetValueToNewGuid", resourceCulture);
            }
        }
        
        public static string UICornerRadiusEditBoxHint {
            get {
                return ResourceManager.GetString("UICornerRadiusEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIDateTimeEditBoxHint {
            get {
                return ResourceManager.GetString("UIDateTimeEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIDateTimeEditorNoTime {
            get {
                return ResourceManager.GetString("UIDateTimeEditorNoTime", resourceCulture);
            }
        }
        
        public static string UIDoubleEditBoxHint {
            get {
                return ResourceManager.GetString("UIDoubleEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIEnumEditBoxHint {
            get {
                return ResourceManager.GetString("UIEnumEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIGuidEditBoxHint {
            get {
                return ResourceManager.GetString("UIGuidEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIInt32EditBoxHint {
            get {
                return ResourceManager.GetString("UIInt32EditBoxHint", resourceCulture);
            }
        }
        
        public static string UIInt32RectEditBoxHint {
            get {
                return ResourceManager.GetString("UIInt32RectEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIInt64EditBoxHint {
            get {
                return ResourceManager.GetString("UIInt64EditBoxHint", resourceCulture);
            }
        }
        
        public static string UIPartEditBoxHint {
            get {
                return ResourceManager.GetString("UIPartEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIPointEditBoxHint {
            get {
                return ResourceManager.GetString("UIPointEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIRectEditBoxHint {
            get {
                return ResourceManager.GetString("UIRectEditBoxHint", resourceCulture);
            }
        }
        
        public static string UISizeEditBoxHint {
            get {
                return ResourceManager.GetString("UISizeEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIThicknessEditBoxHint {
            get {
                return ResourceManager.GetString("UIThicknessEditBoxHint", resourceCulture);
            }
        }
        
        public static string UITimeSpanEditBoxHint {
            get {
                return ResourceManager.GetString("UITimeSpanEditBoxHint", resourceCulture);
            }
        }
        
        public static string UIVectorEditBoxHint {
            get {
                return ResourceManager.GetString("UIVectorEditBoxHint", resourceCulture);
            }
        }
    }
}
