using System;
using System.ComponentModel;
using System.Reflection;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.Demo.AssemblyBrowser
{
	/// <summary>
	/// A base class for all reflection items.
	/// </summary>
	public abstract class ReflectionItem
	{
		/// <summary>
		/// Overrides give their own Description text; Category and ParenthesizePropertyName are
		/// declared only here.
		/// </summary>
		[Category("(Identity)")]
		[ParenthesizePropertyName(true)]
		[Description("The name of the object.")]
		public abstract string Name { get; }

		/// <summary>
		/// Kept out of the property grid; only code reads it.
		/// </summary>
		[Browsable(false)]
		public abstract ReflectionSortOrder SortOrder { get; }
	}

	/// <summary>
	/// Represents a reflected event.
	/// </summary>
	public class ReflectionEvent : ReflectionItem
	{
		// Member variables
		private EventInfo eventInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReflectionEvent"/> class.
		/// </summary>
		/// <param name="eventInfo">The <see cref="EventInfo"/> to wrap.</param>
		public ReflectionEvent(EventInfo eventInfo)
		{
			// Rejecting null here lets every getter use EventInfo without further checks.
			if (null == eventInfo)
				throw new ArgumentNullException("eventInfo");
			this.EventInfo = eventInfo;
		}

		/// <summary>
		/// Gets/sets the <see cref="EventInfo"/> being wrapped.
		/// </summary>
		[Browsable(false)]
		protected EventInfo EventInfo
		{
			get { return this.eventInfo; }
			// With a private setter, the wrapped info cannot change after construction.
			private set { this.eventInfo = value; }
		}

		/// <summary>
		/// Gets true if this is a Multicast event.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether this is a multicast event.")]
		public bool IsMulticast
		{
			get { return this.EventInfo.IsMulticast; }
		}

		/// <summary>
		/// Gets the name of the event.
		/// </summary>
		[Description("The name of the event.")]
		public override string Name
		{
			get { return this.EventInfo.Name; }
		}

		/// <summary>
		/// Gets the <see cref="ReflectionSortOrder"/> for the item.
		/// </summary>
		public override ReflectionSortOrder SortOrder
		{
			get { return ReflectionSortOrder.Event; }
		}
	}

	/// <summary>
	/// Represents a reflected field.
	/// </summary>
	public class ReflectionField : ReflectionItem
	{
		// Member variables
		private FieldInfo fieldInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReflectionField"/> class.
		/// </summary>
		/// <param name="fieldInfo">The <see cref="FieldInfo"/> to wrap.</param>
		public ReflectionField(FieldInfo fieldInfo)
		{
			// Rejecting null here lets every getter use FieldInfo without further checks.
			if (null == fieldInfo)
				throw new ArgumentNullException("fieldInfo");
			this.FieldInfo = fieldInfo;
		}

		/// <summary>
		/// Gets/sets the <see cref="FieldInfo"/> being wrapped.
		/// </summary>
		[Browsable(false)]
		protected FieldInfo FieldInfo
		{
			get { return this.fieldInfo; }
			private set { this.fieldInfo = value; }
		}

		/// <summary>
		/// Gets true if this is a private field.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether this is a private field.")]
		public bool IsPrivate
		{
			get { return this.FieldInfo.IsPrivate; }
		}

		/// <summary>
		/// Gets true if this is a public field.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether this is a public field.")]
		public bool IsPublic
		{
			get { return this.FieldInfo.IsPublic; }
		}

		/// <summary>
		/// Gets true if this is a static field.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether the field is static.")]
		public bool IsStatic
		{
			get { return this.FieldInfo.IsStatic; }
		}

		/// <summary>
		/// Gets the name of the field.
		/// </summary>
		[Description("The name of the field.")]
		public override string Name
		{
			// Shows the field and its type, for example a field count of type int gives "count :
			// Int32". Type.Name has no namespace or generic arguments, so a List<int> field shows
			// "List`1".
			get { return this.FieldInfo.Name + " : " + this.FieldInfo.FieldType.Name; }
		}

		/// <summary>
		/// Gets the <see cref="ReflectionSortOrder"/> for the item.
		/// </summary>
		public override ReflectionSortOrder SortOrder
		{
			get { return ReflectionSortOrder.Field; }
		}
	}

	/// <summary>
	/// Represents a reflected method-like base.
	/// </summary>
	public abstract class ReflectionMethodBase : ReflectionItem
	{
		// Member variables
		private MethodBase methodBase;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReflectionMethodBase"/> class.
		/// </summary>
		/// <param name="methodBase">The <see cref="MethodBase"/> to wrap.</param>
		public ReflectionMethodBase(MethodBase methodBase)
		{
			// Derived constructors pass their argument here first, so a null from them is rejected
			// here with the parameter name methodBase.
			if (null == methodBase)
				throw new ArgumentNullException("methodBase");
			this.MethodBase = methodBase;
		}

		/// <summary>
		/// Gets true if method is final and may not be overridden.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether this method is final.")]
		public bool IsFinal
		{
			get { return this.MethodBase.IsFinal; }
		}

		/// <summary>
		/// Gets true if this is a private method.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether this is a private method.")]
		public bool IsPrivate
		{
			get { return this.MethodBase.IsPrivate; }
		}

		/// <summary>
		/// Gets true if this is a public method.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether this is a public method.")]
		public bool IsPublic
		{
			get { return this.MethodBase.IsPublic; }
		}

		/// <summary>
		/// Gets true if this is a static method.
		/// </summary>
		[Category("Flags")]
		[Description("Indicates whether the method is static.")]
		public bool IsStatic
		{
			get { return this.MethodBase.IsStatic; }
		}

		/// <summary>
		/// Gets/sets the <see cref="MethodBase"/> being wrapped.
		/// </summary>
		[Browsable(false)]
		protected MethodBase MethodBase
		{
			get { return this.methodBase; }
			private set { this.methodBase = value; }
		}

		/// <summary>
		/// Gets the name of the method.
		/// </summary>
		[Description("The name of the method.")]
		public override string Name
		{
			get 
			{
				// Builds the name from parameter types only, with no spaces and no parameter
				// names. For example, Add(int, string) gives "Add(Int32,String)". A constructor's
				// name is ".ctor".
				string name = this.MethodBase.Name + "(";

				ParameterInfo[] parameters = this.MethodBase.GetParameters();
				// A method with no parameters yields an empty array, giving "Name()".
				if (null != parameters)
				{
					for (int index = 0; index < parameters.Length; index++)
					{
						// A comma goes before every parameter except the first.
						if (0 != index)
							name += ",";
						name += parameters[index].ParameterType.Name;
					}
				}

				name += ")";

				return name;
			}
		}
	}

	/// <summary>
	/// Represents a reflected constructor.
	/// </summary>
	public class ReflectionInstanceConstructor : ReflectionMethodBase
	{
		// Member variables
		private ConstructorInfo constructorInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReflectionInstanceConstructor"/> class.
		/// </summary>
		/// <param name="constructorInfo">The <see cref="ConstructorInfo"/> to wrap.</param>
		public ReflectionInstanceConstructor(ConstructorInfo constructorInfo)
			: base(constructorInfo)
		{
			if (null == constructorInfo)
				throw new ArgumentNullException("constructorInfo");
			// This keeps the same object as the base MethodBase, typed as ConstructorInfo.
			this.ConstructorInfo = constructorInfo;
		}

		/// <summary>
		/// Gets/sets the <see cref="ConstructorInfo"/> being wrapped.
		/// </summary>
		[Browsable(false)]
		protected ConstructorInfo ConstructorInfo
		{
			get { return this.constructorInfo; }
			private set { this.constructorInfo = value; }
		}

		/// <summary>
		/// Gets the <see cref="ReflectionSortOrder"/> for the item.
		/// </summary>
		public override ReflectionSortOrder SortOrder
		{
			get { return ReflectionSortOrder.InstanceConstructor; }
		}
	}

	/// <summary>
	/// Represents a reflected method.
	/// </summary>
	public class ReflectionMethod : ReflectionMethodBase
	{
		// Member variables
		private MethodInfo methodInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReflectionMethod"/> class.
		/// </summary>
		/// <param name="methodInfo">The <see cref="MethodInfo"/> to wrap.</param>
		public ReflectionMethod(MethodInfo methodInfo)
			: base(methodInfo)
		{
			if (null == methodInfo)
				throw new ArgumentNullException("methodInfo");
			// This keeps the same object as the base MethodBase, typed as MethodInfo, so the
			// return type can be read.
			this.MethodInfo = methodInfo;
		}

		/// <summary>
		/// Gets/sets the <see cref="MethodInfo"/> being wrapped.
		/// </summary>
		[Browsable(false)]
		protected MethodInfo MethodInfo
		{
			get { return this.methodInfo; }
			private set { this.methodInfo = value; }
		}

		/// <summary>
		/// Gets the name of the method.
		/// </summary>
		[Description("The name of the method.")]
		public override string Name
		{
			get 
			{
				string name = base.Name;
				// The return type is appended, for example "Parse(String) : Int32", or "Void" for
				// a method with no return value.
				name += " : " + this.MethodInfo.ReturnType.Name;
				return name;
			}
		}

		/// <summary>
		/// Gets the <see cref="ReflectionSortOrder"/> for the item.
		/// </summary>
		public override ReflectionSortOrder SortOrder
		{
			get { return ReflectionSortOrder.Method; }
		}
	}
}
