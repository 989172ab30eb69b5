namespace QuaneniaSoftware.Windows.Themes {
    using System.Windows;

    /// <summary>
    /// Provides a set of resource keys that expose styles, data templates, and other resources from the control library.
    /// </summary>
    public abstract class EditorsResourceKeys {
        // Define resource keys
        static ComponentResourceKey checkBoxStyleKey;
        static ComponentResourceKey closeButtonStyleKey;
        static ComponentResourceKey maskedTextBoxEmbeddedStyleKey;
        static ComponentResourceKey maskedTextBoxStyleKey;
        static ComponentResourceKey passwordBoxStyleKey;
        static ComponentResourceKey radioButtonStyleKey;
        static ComponentResourceKey textBoxEmbeddedStyleKey;
        static ComponentResourceKey textBoxStyleKey;


        /// <summary>
        /// Gets the key used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.CheckBox" /> control.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.CheckBox" /> control.</returns>
        public static ResourceKey CheckBoxStyleKey {
            get {
                // Each key is created on first read and cached, so later reads return the same
                // instance. Two first reads at the same time may each build a key. This does no
                // harm, because ComponentResourceKey equality compares the type and the id, not
                // the reference.
                if (checkBoxStyleKey == null) {
                    // The type argument tells WPF which assembly's theme dictionary to search. The
                    // id string must match the ComponentResourceKey used as x:Key in that
                    // dictionary, so renaming either side leaves the style unresolved.
                    checkBoxStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsCheckBoxStyleKey");
                }

                return checkBoxStyleKey;
            }
        }

        /// <summary>
        /// Gets the key used to access the default style for a <see cref="!:QuaneniaSoftware.Windows.Controls.Editors.CloseButton" /> control.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the default style for a <see cref="!:QuaneniaSoftware.Windows.Controls.Editors.CloseButton" /> control.</returns>
        public static ResourceKey CloseButtonStyleKey {
            get {
                if (closeButtonStyleKey == null) {
                    // Every property shares this type as its key's type, so the id string is all
                    // that tells one key from another. Ids must stay unique within this class, or
                    // two properties would resolve to the same resource.
                    closeButtonStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsCloseButtonStyleKey");
                }

                return closeButtonStyleKey;
            }
        }

        /// <summary>
        /// Gets the key used to access the style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox" /> control that has the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox.IsEmbedded" /> property set.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the embedded style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox" /> control.</returns>
        public static ResourceKey MaskedTextBoxEmbeddedStyleKey {
            get {
                if (maskedTextBoxEmbeddedStyleKey == null) {
                    // This differs from MaskedTextBoxStyleKey only by the Embedded segment of its
                    // id, and the two must stay separate entries in the theme dictionary.
                    maskedTextBoxEmbeddedStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsMaskedTextBoxEmbeddedStyleKey");
                }

                return maskedTextBoxEmbeddedStyleKey;
            }
        }

        /// <summary>
        /// Gets the key used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox" /> control.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.MaskedTextBox" /> control.</returns>
        public static ResourceKey MaskedTextBoxStyleKey {
            get {
                if (maskedTextBoxStyleKey == null) {
                    maskedTextBoxStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsMaskedTextBoxStyleKey");
                }

                return maskedTextBoxStyleKey;
            }
        }

        /// <summary>
        /// Gets the key used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.PasswordBox" /> control.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.PasswordBox" /> control.</returns>
        public static ResourceKey PasswordBoxStyleKey {
            get {
                if (passwordBoxStyleKey == null) {
                    passwordBoxStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsPasswordBoxStyleKey");
                }

                return passwordBoxStyleKey;
            }
        }

        /// <summary>
        /// Gets the key used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.RadioButton" /> control.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.RadioButton" /> control.</returns>
        public static ResourceKey RadioButtonStyleKey {
            get {
                if (radioButtonStyleKey == null) {
                    radioButtonStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsRadioButtonStyleKey");
                }

                return radioButtonStyleKey;
            }
        }

        /// <summary>
        /// Gets the key used to access the style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.TextBox" /> control that has the <see cref="P:QuaneniaSoftware.Windows.Controls.Editors.TextBox.IsEmbedded" /> property set.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the embedded style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.TextBox" /> control.</returns>
        public static ResourceKey TextBoxEmbeddedStyleKey {
            get {
                if (textBoxEmbeddedStyleKey == null) {
                    // Same pairing as the masked text box keys: the embedded and default TextBox
                    // styles are distinct resources.
                    textBoxEmbeddedStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsTextBoxEmbeddedStyleKey");
                }

                return textBoxEmbeddedStyleKey;
            }
        }

        /// <summary>
        /// Gets the key used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.TextBox" /> control.
        /// </summary>
        /// <returns>A <see cref="T:System.Windows.ResourceKey" /> that is used to access the default style for a <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.TextBox" /> control.</returns>
        public static ResourceKey TextBoxStyleKey {
            get {
                if (textBoxStyleKey == null) {
                    textBoxStyleKey = new ComponentResourceKey(typeof(EditorsResourceKeys), "EditorsTextBoxStyleKey");
                }

                return textBoxStyleKey;
            }
        }
    }
}
