using QuaneniaSoftware.Text.Utility;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Represents an AST node in a serialized AST language.
	/// </summary>
	public class AstNode : ObjectBase, ICloneable, IKeyedObject
	{

		// Fields
		private string description;
		/// <summary>
		/// Null means the node has no ID.
		/// </summary>
		private int? id;
		private string implements;
		private string inherits;
		private string key;
		private AstNodeKind kind;
		private ObservableCollection<AstNodeProperty> properties;

		/// <summary>
		/// Initializes a new instance of the <c>AstNode</c> class.
		/// </summary>
		public AstNode()
		{
			// Created once here, and Properties has no setter, so this instance lasts as long as
			// the node. Clone relies on it being non-null when it adds the copies.
			this.properties = new ObservableCollection<AstNodeProperty>();
		}

		/// <summary>
		/// Creates and returns a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			// Clone
			var result = new AstNode() {
				Description = this.Description,
				Id = this.Id,
				Implements = this.Implements,
				Inherits = this.Inherits,
				Key = this.Key,
				Kind = this.Kind
			};

			// Properties
			foreach (AstNodeProperty curProperty in this.Properties)
				result.Properties.Add((AstNodeProperty)curProperty.Clone());

			// Each property is cloned, so the copy owns its own collection and its own
			// AstNodeProperty objects. Editing one node's properties leaves the other node
			// untouched.
			return result;
		}

		/// <summary>
		/// Gets or sets the full textual representation of the AST node that appears in generated XML comments (e.g. The expression.).
		/// </summary>
		/// <value>The full textual representation of the AST node that appears in generated XML comments (e.g. The expression.).</value>
		[
		DefaultValue((string)null),
		MergableProperty(false),
		System.ComponentModel.DataAnnotations.Display(Description = "The full textual representation of the AST node that appears in generated XML comments (e.g. The expression.).", Order = 6)
		]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				// Strings compare by value, so assigning equal text, even as a different string
				// instance, raises no PropertyChanged.
				if (this.description != value)
				{
					this.description = value;
					this.OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Gets or sets the optional integer ID that identifies the AST node.
		/// </summary>
		/// <value>The optional integer ID that identifies the AST node.</value>
		[
		DefaultValue((string)null),
		MergableProperty(false),
		System.ComponentModel.DataAnnotations.Display(Description = "The optional integer ID that identifies the AST node.", Order = 1)
		]
		public int? Id
		{
			get
			{
				return this.id;
			}
			set
			{
				// Lifted comparison: null and 0 differ. Going from no ID to 0 raises Id, while
				// reassigning the same number raises nothing.
				if (this.id != value)
				{
					this.id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// Gets or sets the interface type name(s) implemented by this AST node.  It can be the keys of other AST node interfaces, separated by commas when there is more than one.
		/// </summary>
		/// <value>The interface type name(s) implemented by this AST node.  It can be the keys of other AST node interfaces, separated by commas when there is more than one.</value>
		[
		DefaultValue((string)null),
		MergableProperty(true),
		System.ComponentModel.DataAnnotations.Display(Description = "The interface type name(s) implemented by this AST node.  It can be the keys of other AST node interfaces, separated by commas when there is more than one.", Order = 5)
		]
		public string Implements
		{
			get
			{
				return this.implements;
			}
			set
			{
				if (this.implements != value)
				{
					// Kept as one comma-separated string; it is neither split nor checked against
					// other node keys here.
					this.implements = value;
					this.OnPropertyChanged("Implements");
				}
			}
		}

		/// <summary>
		/// Gets or sets the class name inherited by this AST node.  It can be the key of another AST node class or left blank to use the default base class.  Ignored by interface AST nodes.
		/// </summary>
		/// <value>The class name inherited by this AST node.  It can be the key of another AST node class or left blank to use the default base class.  Ignored by interface AST nodes.</value>
		[
		DefaultValue((string)null),
		MergableProperty(true),
		System.ComponentModel.DataAnnotations.Display(Description = "The class name inherited by this AST node.  It can be the key of another AST node class or left blank to use the default base class.  Ignored by interface AST nodes.", Order = 4)
		]
		public string Inherits
		{
			get
			{
				return this.inherits;
			}
			set
			{
				if (this.inherits != value)
				{
					this.inherits = value;
					this.OnPropertyChanged("Inherits");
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
		System.ComponentModel.DataAnnotations.Display(Description = "A unique key that identifies the AST node and is used as a class name (e.g. Expression).", Order = 3)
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
		/// Gets or sets the kind.
		/// </summary>
		/// <value>The kind.</value>
		[
		DefaultValue(AstNodeKind.Class),
		MergableProperty(true),
		System.ComponentModel.DataAnnotations.Display(Description = "Whether the AST node type is a class or interface.", Order = 2)
		]
		public AstNodeKind Kind
		{
			get
			{
				return this.kind;
			}
			set
			{
				if (this.kind != value)
				{
					this.kind = value;
					this.OnPropertyChanged("Kind");
				}
			}
		}

		/// <summary>
		/// Gets the properties.
		/// </summary>
		/// <value>The properties.</value>
		[
		Browsable(false)
		]
		public ObservableCollection<AstNodeProperty> Properties
		{
			get
			{
				// Returns the live collection. Adding or removing items raises CollectionChanged
				// on it, not PropertyChanged on the node.
				return this.properties;
			}
		}
	}
}
