using QuaneniaSoftware.Text.Utility;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents an AST node property in a serialized AST language.
	/// </summary>
	public class AstNodeProperty : ObjectBase, ICloneable, IKeyedObject
	{

		// Fields
		private string description;
		/// <summary>
		/// Key and Description are marked non-mergable, so the property grid hides them when
		/// several properties are selected at once. PropertyType and Type can still be edited
		/// together.
		/// </summary>
		private string key;
		private AstNodePropertyType propertyType;
		private string type;

		/// <summary>
		/// Creates and returns a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			// All four values are strings or an enum, so the copy shares no mutable state with the
			// original.
			return new AstNodeProperty() {
				Description = this.Description,
				Key = this.Key,
				PropertyType = this.PropertyType,
				Type = this.Type
			};
		}

		/// <summary>
		/// Gets or sets the full textual representation of the property that appears in generated XML comments (e.g. The method name.).
		/// </summary>
		/// <value>The full textual representation of the property that appears in generated XML comments (e.g. The method name.).</value>
		[
		DefaultValue((string)null),
		MergableProperty(false),
		System.ComponentModel.DataAnnotations.Display(Description = "The full textual representation of the property that appears in generated XML comments (e.g. The method name.).", Order = 4)
		]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (this.description != value)
				{
					this.description = value;
					this.OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Gets or sets the key.
		/// </summary>
		/// <value>The key.</value>
		[
		DefaultValue((string)null),
		MergableProperty(false),
		System.ComponentModel.DataAnnotations.Display(Description = "A unique key that identifies the property and is used as a property name (e.g. Name).", Order = 1)
		]
		public string Key
		{
			get
			{
				return this.key;
			}
			set
			{
				if (this.key != value)
				{
					// This setter does not enforce uniqueness; duplicate keys are accepted.
					this.key = value;
					this.OnPropertyChanged("Key");
				}
			}
		}

		/// <summary>
		/// Gets or sets the type of property.
		/// </summary>
		/// <value>The type of property.</value>
		[
		DefaultValue(AstNodePropertyType.Simple),
		MergableProperty(true),
		System.ComponentModel.DataAnnotations.Display(Description = "The type of property to generate: Simple (get/set a Boolean, Int32, String, or enumeration), SimpleList (get an IList<> of Boolean, Int32, or String), AstNode (get/set an IAstNode), or AstNodeList (get an IList<IAstNode>).", Order = 2)
		]
		public AstNodePropertyType PropertyType
		{
			get
			{
				return this.propertyType;
			}
			set
			{
				// Enum comparison: reassigning the current value raises no PropertyChanged.
				if (this.propertyType != value)
				{
					this.propertyType = value;
					this.OnPropertyChanged("PropertyType");
				}
			}
		}

		/// <summary>
		/// Gets or sets the property type name.
		/// </summary>
		/// <value>The type name.</value>
		[
		DefaultValue((string)null),
		MergableProperty(true),
		System.ComponentModel.DataAnnotations.Display(Description = "The type name of the Type returned by the property.  It can be the key of an AST node or any other type name.", Order = 3)
		]
		public string Type
		{
			get
			{
				return this.type;
			}
			set
			{
				if (this.type != value)
				{
					// Free text; it is not checked against AST node keys here.
					this.type = value;
					this.OnPropertyChanged("Type");
				}
			}
		}
	}
}
