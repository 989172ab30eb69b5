/*
 * Supplies the resource keys that the property editors use to find their value templates. The
 * editors pass these keys to PropertyEditorsResourceDictionary.Instance and cast the result to
 * DataTemplate. Each property builds a ComponentResourceKey from typeof(BuiltinEditors) and a
 * string id the first time it is read, and keeps it in a static field. Later reads return that
 * same cached instance. The class is abstract and has only static members, so it is used through
 * its properties and never instantiated.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Interop.PropertyGrid {
	/// <summary>
	/// Provides resource keys for the built-in editors.
	/// </summary>
	public abstract class BuiltinEditors {

		// Fields
		private static ComponentResourceKey m_brushValueTemplateKey;
		/// <summary>
		/// Each cache field stays null until its property is first read, and from then on holds
		/// that property's key.
		/// </summary>
		private static ComponentResourceKey m_colorValueTemplateKey;
		private static ComponentResourceKey m_cornerRadiusValueTemplateKey;
		private static ComponentResourceKey m_dateTimeValueTemplateKey;
		private static ComponentResourceKey m_doubleValueTemplateKey;
		private static ComponentResourceKey m_enumValueTemplateKey;
		private static ComponentResourceKey m_guidValueTemplateKey;
		private static ComponentResourceKey m_int32RectValueTemplateKey;
		private static ComponentResourceKey m_int32ValueTemplateKey;
		private static ComponentResourceKey m_int64ValueTemplateKey;
		private static ComponentResourceKey m_maskedTextBoxValueTemplateKey;
		private static ComponentResourceKey m_pointValueTemplateKey;
		private static ComponentResourceKey m_rectValueTemplateKey;
		private static ComponentResourceKey m_sizeValueTemplateKey;
		private static ComponentResourceKey m_thicknessValueTemplateKey;
		private static ComponentResourceKey m_timeSpanValueTemplateKey;
		private static ComponentResourceKey m_vectorValueTemplateKey;
		
		// Properties
		public static ResourceKey BrushValueTemplateKey {
			get {
				// A null field means the key has not been built yet, so the first read builds it
				// and every later read skips this block.
				if (m_brushValueTemplateKey == null) {
					// ComponentResourceKey equality compares the type and the id string. The
					// dictionary entry is found only if it was registered with an equal pair, and
					// a missing entry comes back from the lookup as null.
					m_brushValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"BrushValueTemplateKey"
					);
				}
				// Returned as the ResourceKey base type, so callers depend only on the key's use
				// in a resource lookup and not on its concrete type.
				return m_brushValueTemplateKey;
			}
		}
		
		public static ResourceKey ColorValueTemplateKey {
			get {
				// NullableColorPropertyEditor and ColorPropertyEditor, which inherits from it, use
				// this key. So the nullable and non-nullable color editors share one template.
				if (m_colorValueTemplateKey == null) {
					m_colorValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"ColorValueTemplateKey"
					);
				}
				return m_colorValueTemplateKey;
			}
		}
		
		public static ResourceKey CornerRadiusValueTemplateKey {
			get {
				// The corner radius editors share this key in the same way:
				// CornerRadiusPropertyEditor inherits CreateDataTemplate from
				// NullableCornerRadiusPropertyEditor.
				if (m_cornerRadiusValueTemplateKey == null) {
					m_cornerRadiusValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"CornerRadiusValueTemplateKey"
					);
				}
				return m_cornerRadiusValueTemplateKey;
			}
		}
		
		public static ResourceKey DateTimeValueTemplateKey {
			get {
				if (m_dateTimeValueTemplateKey == null) {
					m_dateTimeValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"DateTimeValueTemplateKey"
					);
				}
				return m_dateTimeValueTemplateKey;
			}
		}
		
		public static ResourceKey DoubleValueTemplateKey {
			get {
				if (m_doubleValueTemplateKey == null) {
					m_doubleValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"DoubleValueTemplateKey"
					);
				}
				return m_doubleValueTemplateKey;
			}
		}
		
		public static ResourceKey EnumValueTemplateKey {
			get {
				if (m_enumValueTemplateKey == null) {
					m_enumValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"EnumValueTemplateKey"
					);
				}
				return m_enumValueTemplateKey;
			}
		}
		
		public static ResourceKey GuidValueTemplateKey {
			get {
				// GuidPropertyEditor and NullableGuidPropertyEditor both reach this key through
				// the inherited CreateDataTemplate.
				if (m_guidValueTemplateKey == null) {
					m_guidValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"GuidValueTemplateKey"
					);
				}
				return m_guidValueTemplateKey;
			}
		}
		
		public static ResourceKey Int32ValueTemplateKey {
			get {
				// Serves both Int32PropertyEditor and NullableInt32PropertyEditor, because the
				// non-nullable class inherits its template lookup.
				if (m_int32ValueTemplateKey == null) {
					m_int32ValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"Int32ValueTemplateKey"
					);
				}
				return m_int32ValueTemplateKey;
			}
		}
		
		public static ResourceKey Int32RectValueTemplateKey {
			get {
				if (m_int32RectValueTemplateKey == null) {
					m_int32RectValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"Int32RectValueTemplateKey"
					);
				}
				return m_int32RectValueTemplateKey;
			}
		}
		
		public static ResourceKey Int64ValueTemplateKey {
			get {
				if (m_int64ValueTemplateKey == null) {
					m_int64ValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"Int64ValueTemplateKey"
					);
				}
				return m_int64ValueTemplateKey;
			}
		}
		
		public static ResourceKey MaskedTextBoxValueTemplateKey {
			get {
				// The id text matches the property name, as it does for every key here. This one
				// is read by MaskedTextBoxPropertyEditor, which derives from PropertyEditorBase
				// rather than from a type-specific edit box base.
				if (m_maskedTextBoxValueTemplateKey == null) {
					m_maskedTextBoxValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"MaskedTextBoxValueTemplateKey"
					);
				}
				return m_maskedTextBoxValueTemplateKey;
			}
		}
		
		public static ResourceKey PointValueTemplateKey {
			get {
				if (m_pointValueTemplateKey == null) {
					m_pointValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"PointValueTemplateKey"
					);
				}
				return m_pointValueTemplateKey;
			}
		}
		
		public static ResourceKey RectValueTemplateKey {
			get {
				if (m_rectValueTemplateKey == null) {
					m_rectValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"RectValueTemplateKey"
					);
				}
				return m_rectValueTemplateKey;
			}
		}
		
		public static ResourceKey SizeValueTemplateKey {
			get {
				if (m_sizeValueTemplateKey == null) {
					m_sizeValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"SizeValueTemplateKey"
					);
				}
				return m_sizeValueTemplateKey;
			}
		}
		
		public static ResourceKey ThicknessValueTemplateKey {
			get {
				if (m_thicknessValueTemplateKey == null) {
					m_thicknessValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"ThicknessValueTemplateKey"
					);
				}
				return m_thicknessValueTemplateKey;
			}
		}
		
		public static ResourceKey TimeSpanValueTemplateKey {
			get {
				if (m_timeSpanValueTemplateKey == null) {
					m_timeSpanValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"TimeSpanValueTemplateKey"
					);
				}
				return m_timeSpanValueTemplateKey;
			}
		}
		
		public static ResourceKey VectorValueTemplateKey {
			get {
				// Follows the same build-once pattern as the keys above, with the type and id pair
				// as the only identity of the key.
				if (m_vectorValueTemplateKey == null) {
					m_vectorValueTemplateKey = new ComponentResourceKey(
						typeof(BuiltinEditors), 
						"VectorValueTemplateKey"
					);
				}
				// After the first read this returns the cached instance, so repeated template
				// lookups do not allocate new keys.
				return m_vectorValueTemplateKey;
			}
		}
        
	}
}
