namespace QuaneniaSoftware.Products.Windows.Design
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Reflection;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>
	/// A set of extension methods for the <see cref="AttributeTableBuilder"/> class.
	/// </summary>
	public static class AttributeTableBuilderExtensions
	{
		/// <summary>
		/// These arrays are shared by every callback that uses them.
		/// </summary>
		private static readonly Attribute[] visibleTypeAttributes = new Attribute[] { new ToolboxBrowsableAttribute(true), };
		private static readonly Attribute[] hiddenTypeAttributes = new Attribute[] { new ToolboxBrowsableAttribute(false), };
		/// <summary>
		/// Hidden properties disappear from the property grid and are not serialized.
		/// </summary>
		private static readonly Attribute[] hiddenPropertyAttributes = new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), };

		/// <summary>Gets the platform type of a model type.</summary>
		/// <param name="modelType">The model type that give the platform type.</param>
		private static Type GetPlatformType(Type modelType)
		{
			if (modelType == null) throw new ArgumentNullException("modelType");

			// Only a PlatformType declared on the model itself counts. The result is null when the
			// property is missing or does not hold a Type.
			PropertyInfo platformTypeInfo = modelType.GetProperty("PlatformType", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
			if (platformTypeInfo == null)
				return null;

			return platformTypeInfo.GetValue(null, null) as Type;
		}


		/// <summary>Determines if a type's instances are to be visible at design-time.</summary>
		/// <param name="type">The type.</param>
		private static bool IsTypeDesignTimeVisible(Type type)
		{
			// Only attributes declared directly on the type are checked. The attribute is matched
			// by full name and read through reflection rather than by cast.
			foreach (object attribute in type.GetCustomAttributes(false))
			{
				if (attribute != null)
				{
					Type attributeType = attribute.GetType();
					if (attributeType.FullName == "System.ComponentModel.DesignTimeVisibleAttribute")
						return (bool)attributeType.GetProperty("Visible", BindingFlags.Public | BindingFlags.Instance).GetValue(attribute, null);
				}
			}

			// A type without DesignTimeVisible is treated as visible.
			return true;
		}

		/// <summary>Registers metadata for an entire assembly.</summary>
		/// <param name="tableBuilder">The table builder to receive the metadata.</param>
		/// <param name="assembly">The assembly to process.</param>
		/// <param name="modelTypes">The model types in the order they appear the platform.</param>
		/// <remarks>This method walks all of the public types in the specified assembly,
		/// matching the platform type to the corresponding model type to load them as
		/// a single operation.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "p")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "QuaneniaSoftware.Windows.Controls.PopupButton")]
		public static void RegisterAssemblyMetadata(this AttributeTableBuilder tableBuilder, Assembly assembly, params Type[] modelTypes)
		{
			if (tableBuilder == null) throw new ArgumentNullException("tableBuilder");
			if (assembly == null) throw new ArgumentNullException("assembly");
			// An empty array is rejected with the same exception as null.
			if (modelTypes == null || modelTypes.Length == 0) throw new ArgumentNullException("modelTypes");

			Type frameworkElementPlatformType = FrameworkElementModel.PlatformType;
			// When the FrameworkElement platform type is unset, nothing is registered.
			if (frameworkElementPlatformType == null)
				return;

			// Preprocess the incoming model types to create the table of platform to model types
			Dictionary<Type, Type> platformToModelTypes = new Dictionary<Type, Type>();
			foreach (Type modelType in modelTypes)
			{
				Type platformType = GetPlatformType(modelType);
				// A single model without a platform type stops the whole registration, even for
				// models already read.
				if (platformType == null)
					return;

				// Two models mapping to the same platform type make Add throw.
				platformToModelTypes.Add(platformType, modelType);
			}

			// Iterate across the public types of the assembly
			foreach (Type platformType in assembly.GetTypes())
			{
				// Nested types report IsPublic as false, so they are skipped even when nested
				// public.
				if (platformType.IsPublic)
				{
					bool isVisible = true;
					Type modelType;
					if (platformToModelTypes.TryGetValue(platformType, out modelType))
					{
						// Register model state
						RegisterModelMetadata(tableBuilder, modelType, platformType);

						// A modeled type is visible in the toolbox only if it derives from
						// FrameworkElement and is not marked DesignTimeVisible(false). An
						// unmodeled FrameworkElement type is hidden, and an unmodeled type of any
						// other kind keeps isVisible true.
						isVisible = IsTypeDesignTimeVisible(platformType) && frameworkElementPlatformType.IsAssignableFrom(platformType);
					}
					else if (frameworkElementPlatformType.IsAssignableFrom(platformType))
						isVisible = false;

					if (isVisible)
						tableBuilder.AddCallback(platformType, builder => builder.AddCustomAttributes(AttributeTableBuilderExtensions.visibleTypeAttributes));
					else
						tableBuilder.AddCallback(platformType, builder => builder.AddCustomAttributes(AttributeTableBuilderExtensions.hiddenTypeAttributes));
				}
			}
		}

		/// <summary>Registers metadata for a model type.</summary>
		/// <param name="tableBuilder">The table builder to receive the metadata.</param>
		/// <param name="modelType">The model that defines the metadata.</param>
		/// <param name="platformType">The platform type that <paramref name="modelType"/> corresponds to.</param>
		public static void RegisterModelMetadata(this AttributeTableBuilder tableBuilder, Type modelType, Type platformType)
		{
			if (tableBuilder == null) throw new ArgumentNullException("tableBuilder");
			if (platformType == null) throw new ArgumentNullException("platformType");
			if (modelType == null) throw new ArgumentNullException("modelType");
			// Model types must derive from ModelBase.
			if (!typeof(ModelBase).IsAssignableFrom(modelType)) throw new ArgumentException("modelType should be of type ModelBase");

			// Gather platform property state
			HashSet<string> platformProperties = null;
			// Only properties declared on this exact type are considered; inherited ones are left
			// to the base types' own registration.
			PropertyInfo[] platformPropertyInfos = platformType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
			if (platformPropertyInfos != null && platformPropertyInfos.Length > 0)
			{
				platformProperties = new HashSet<string>();
				foreach (PropertyInfo platformPropertyInfo in platformPropertyInfos)
					platformProperties.Add(platformPropertyInfo.Name);
			}

			// Gather model property state
			List<PropertyModel> models = new List<PropertyModel>();
			PropertyInfo[] modelPropertyInfos = modelType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public);
			if (modelPropertyInfos != null && modelPropertyInfos.Length > 0)
			{
				foreach (PropertyInfo modelPropertyInfo in modelPropertyInfos)
				{
					if (modelPropertyInfo.PropertyType == typeof(PropertyModel))
					{
						// Determine if it is browsable, to know if it should be added at all
						object[] attrs = modelPropertyInfo.GetCustomAttributes(typeof(BrowsableAttribute), false);
						// A PropertyModel marked Browsable(false) is skipped entirely, so its
						// platform property stays in the set and ends up hidden.
						if (attrs != null && attrs.Length != 0 && !((BrowsableAttribute)attrs[0]).Browsable)
							continue;

						// Store property's model for later
						PropertyModel model = modelPropertyInfo.GetValue(null, null) as PropertyModel;
						if (model != null)
						{
							if (platformProperties != null)
								platformProperties.Remove(model.PropertyIdentifier.Name);

							// A model without attributes keeps its property visible but adds
							// nothing to it.
							if (model.HasAttributes)
								models.Add(model);
						}
					}
				}
			}

			// Register metadata
			tableBuilder.AddCallback(platformType, builder =>
			{
				// The lists captured here are read later, when the designer requests this type's
				// metadata, so they must not be changed after this method returns.
				foreach (PropertyModel model in models)
					builder.AddCustomAttributes(model, model.Attributes);

				// The set is null when the platform type declares no public instance properties.
				if (platformProperties != null)
				{
					foreach (string propertyName in platformProperties)
						builder.AddCustomAttributes(propertyName, hiddenPropertyAttributes);
				}
			});


			// Gather type state
			PropertyInfo typeAttributesInfo = modelType.GetProperty("TypeAttributes", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
			if (typeAttributesInfo != null)
			{
				// TypeAttributes must be a public static property declared on the model that
				// returns Attribute[]. A null or empty array adds nothing.
				Attribute[] typeAttributes = typeAttributesInfo.GetValue(null, null) as Attribute[];

				// Register type state
				if (typeAttributes != null && typeAttributes.Length != 0)
					tableBuilder.AddCustomAttributes(platformType, typeAttributes);
			}
		}

	}
}
