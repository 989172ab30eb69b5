using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using System.Windows;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Primitives;
using Brush = System.Windows.Media.Brush;

namespace QuaneniaSoftware.ThemeDesigner.Models;

/// <summary>
/// Represents a theme resource definition.
/// </summary>
public class ResourceDefinition : ObservableObjectBase
{
	private string? comment;
	private string? controlType;
	private string? description;
	private string? key;
	private string? state;
	/// <summary>
	/// The constructor creates this store, and it is replaced whenever the kind changes or theme
	/// values are set.
	/// </summary>
	private IThemeValueStore? themeValues;
	private string? tintGroup;
	private string? tintGroupSet;
	private string? usage;

	/// <summary>
	/// This value has three roles: the property grid group name, the suffix of every Key, and the
	/// property name passed when Key changes. Changing it changes every key.
	/// </summary>
	private const string? KeyCategory = "Key";
	private const string? ThemeCategory = "Pre-Defined Theme Values";

	/// <summary>
	/// Initializes a new instance of the <see cref="ResourceDefinition"/> class.
	/// </summary>
	public ResourceDefinition()
		=> this.ResetThemeValues(ResourceKind.Brush);

	/// <summary>
	/// Creates a clone of the resource definition.
	/// </summary>
	/// <returns>A clone of the resource definition.</returns>
	public ResourceDefinition Clone()
		=> new ResourceDefinition {
			Comment = this.Comment,
			ControlType = this.ControlType,
			Description = this.Description,
			ResourceKind = this.ResourceKind,
			State = this.State,
			ThemeValues = this.ThemeValues?.Clone()!,
			TintGroup = this.TintGroup,
			TintGroupSet = this.TintGroupSet,
			Usage = this.Usage,
		};

	/// <summary>
	/// Gets or sets a comment for the resource.
	/// </summary>
	public string? Comment {
		get => comment;
		set {
			// Empty text is stored as null. Clearing a field in the editor and leaving it unset
			// then compare equal and raise no change.
			if (value == String.Empty) value = null;
			if (comment != value) {
				comment = value;
				this.NotifyPropertyChanged(nameof(Comment));
			}
		}
	}

	/// <summary>
	/// Gets or sets the key control type for the resource.
	/// </summary>
	[Display(GroupName = KeyCategory, Order = 11, ShortName = "Control Type")]
	[TypeConverter(typeof(ControlTypeTypeConverter))]
	public string? ControlType {
		get => controlType;
		set {
			if (value == String.Empty) value = null;
			if (controlType != value) {
				controlType = value;
				key = null;
				this.NotifyPropertyChanged(nameof(ControlType));
				// KeyCategory equals "Key", so this also raises the change for the Key property,
				// whose cached value was just cleared.
				this.NotifyPropertyChanged(KeyCategory);

				// Each new non-empty value becomes a drop-down suggestion for every definition.
				// Suggestions are never removed.
				if (!String.IsNullOrEmpty(value)) ControlTypeTypeConverter.Add(value);
			}
		}
	}

	/// <summary>
	/// Gets or sets the resource description to differentiate keys.
	/// </summary>
	[Display(GroupName = KeyCategory, Order = 12)]
	[TypeConverter(typeof(DescriptionTypeConverter))]
	public string? Description {
		get => description;
		set {
			if (value == String.Empty) value = null;
			if (description != value) {
				description = value;
				key = null;
				this.NotifyPropertyChanged(nameof(Description));
				this.NotifyPropertyChanged(KeyCategory);

				if (!String.IsNullOrEmpty(value)) DescriptionTypeConverter.Add(value);
			}
		}
	}

	/// <summary>
	/// Gets a value indicating whether the resource is some how excluded from the <see cref="ThemeValues"/>.
	/// </summary>
	public bool IsExcludedFromThemeValues
		=> this.TintGroup switch {
			"ColorPalette" => true,
			"FontSize" => true,
			_ => false
		};

	/// <summary>
	/// Gets the resource key.
	/// </summary>
	[Display(GroupName = KeyCategory, Order = 0)]
	public string? Key {
		get {
			// The key is cached until the setter of Usage, ControlType, Description, State or
			// ResourceKind clears it. Comment, TintGroup and TintGroupSet take no part in the key.
			if (this.key == null) {
				var builder = new StringBuilder();
				var currentUsage = this.Usage;
				// The "Normal" usage is left out of the key, and null parts append nothing. For
				// example, Usage "Normal", ControlType "Button", Description "Border", State
				// "Pressed" and kind Brush give "ButtonBorderPressedBrushKey". Usage "Secondary"
				// with the same parts gives "SecondaryButtonBorderPressedBrushKey".
				if (currentUsage != "Normal") builder.Append(currentUsage);
				builder.Append(this.ControlType);
				builder.Append(this.Description);
				builder.Append(this.State);
				builder.Append(this.ResourceKind.ToString());
				builder.Append(KeyCategory);
				this.key = builder.ToString();
			}
			return this.key;
		}
	}

	/// <summary>
	/// Resets the <see cref="ThemeValues"/>.
	/// </summary>
	/// <param name="newResourceKind">The resource kind of the <see cref="ThemeValues"/>.</param>
	public void ResetThemeValues(ResourceKind newResourceKind) {
		// A kind with no case leaves the current store in place, so ResourceKind keeps its
		// previous value.
		switch (newResourceKind) {
			case ResourceKind.Boolean:
				this.ThemeValues = new ThemeValueStore<bool>(newResourceKind);
				break;

			case ResourceKind.Brush:
				this.ThemeValues = new ThemeValueStore<Brush>(newResourceKind);
				break;

			case ResourceKind.BulletChromeBorderStyle:
				this.ThemeValues = new ThemeValueStore<BulletChromeBorderStyle>(newResourceKind);
				break;

			case ResourceKind.BulletChromeRelativeSize:
				this.ThemeValues = new ThemeValueStore<BulletChromeRelativeSize>(newResourceKind);
				break;

			case ResourceKind.CornerRadius:
				this.ThemeValues = new ThemeValueStore<System.Windows.CornerRadius>(newResourceKind);
				break;

			case ResourceKind.Double:
				this.ThemeValues = new ThemeValueStore<double>(newResourceKind);
				break;

			case ResourceKind.ElementChromeBorderStyle:
				this.ThemeValues = new ThemeValueStore<ElementChromeBorderStyle>(newResourceKind);
				break;

			case ResourceKind.FontFamily:
				this.ThemeValues = new ThemeValueStore<System.Windows.Media.FontFamily>(newResourceKind);
				break;

			case ResourceKind.FontStyle:
				this.ThemeValues = new ThemeValueStore<System.Windows.FontStyle>(newResourceKind);
				break;

			case ResourceKind.FontWeight:
				this.ThemeValues = new ThemeValueStore<System.Windows.FontWeight>(newResourceKind);
				break;

			case ResourceKind.Int32:
				this.ThemeValues = new ThemeValueStore<int>(newResourceKind);
				break;

			case ResourceKind.String:
				this.ThemeValues = new ThemeValueStore<string>(newResourceKind);
				break;

			case ResourceKind.Thickness:
				this.ThemeValues = new ThemeValueStore<System.Windows.Thickness>(newResourceKind);
				break;
		}
	}

	/// <summary>
	/// Gets or sets the resource kind.
	/// </summary>
	[Display(GroupName = KeyCategory, Order = 14, ShortName = "Resource Kind")]
	[JsonIgnore]
	public ResourceKind ResourceKind {
		// The kind is kept only on the store, so ThemeValues must not be null when this is read.
		// The constructor always creates a Brush store.
		get => this.ThemeValues!.ResourceKind;
		set {
			if (this.ThemeValues!.ResourceKind != value) {
				// Switching kind replaces the store with an empty one of the new type, so all four
				// preset values are discarded.
				this.ResetThemeValues(value);
				key = null;
				this.NotifyPropertyChanged(nameof(ResourceKind));
				this.NotifyPropertyChanged(KeyCategory);
			}
		}
	}

	/// <summary>
	/// Sets the theme values.
	/// </summary>
	/// <param name="newResourceKind">The resource kind of the theme values.</param>
	/// <param name="aeroValue">The Aero value.</param>
	/// <param name="officeBlackValue">The Office Black value.</param>
	/// <param name="officeBlueValue">The Office Blue value.</param>
	/// <param name="officeSilverValue">The Office Silver value.</param>
	public void SetThemeValues(ResourceKind newResourceKind, object? aeroValue, object? officeBlackValue, object? officeBlueValue, object? officeSilverValue) {
		// Each value must be null or already of the type that newResourceKind maps to, because the
		// store casts every value to that type.
		switch (newResourceKind) {
			case ResourceKind.Boolean:
				this.ThemeValues = new ThemeValueStore<bool>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.Brush:
				this.ThemeValues = new ThemeValueStore<Brush>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.BulletChromeBorderStyle:
				this.ThemeValues = new ThemeValueStore<BulletChromeBorderStyle>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.BulletChromeRelativeSize:
				this.ThemeValues = new ThemeValueStore<BulletChromeRelativeSize>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.CornerRadius:
				this.ThemeValues = new ThemeValueStore<System.Windows.CornerRadius>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.Double:
				this.ThemeValues = new ThemeValueStore<double>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.ElementChromeBorderStyle:
				this.ThemeValues = new ThemeValueStore<ElementChromeBorderStyle>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.FontFamily:
				this.ThemeValues = new ThemeValueStore<System.Windows.Media.FontFamily>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.FontStyle:
				this.ThemeValues = new ThemeValueStore<System.Windows.FontStyle>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.FontWeight:
				this.ThemeValues = new ThemeValueStore<System.Windows.FontWeight>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.Int32:
				this.ThemeValues = new ThemeValueStore<int>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.String:
				this.ThemeValues = new ThemeValueStore<string>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;

			case ResourceKind.Thickness:
				this.ThemeValues = new ThemeValueStore<System.Windows.Thickness>(newResourceKind, aeroValue, officeBlackValue, officeBlueValue, officeSilverValue);
				break;
		}
	}

	/// <summary>
	/// Gets or sets the state for the resource.
	/// </summary>
	[Display(GroupName = KeyCategory, Order = 13)]
	[TypeConverter(typeof(StateTypeConverter))]
	public string? State {
		get => state;
		set {
			if (value == String.Empty) value = null;
			if (state != value) {
				state = value;
				key = null;
				this.NotifyPropertyChanged(nameof(State));
				this.NotifyPropertyChanged(KeyCategory);

				if (!String.IsNullOrEmpty(value)) StateTypeConverter.Add(value);
			}
		}
	}

	/// <summary>
	/// Gets the pre-defined theme values for the resource.
	/// </summary>
	[Display(GroupName = ThemeCategory, ShortName = "Theme Values")]
	[ReadOnly(true)]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public IThemeValueStore? ThemeValues {
		get => this.themeValues;
		set {
			// Stores are compared by reference, so assigning the same store raises no
			// notification.
			if (this.themeValues != value) {
				this.themeValues = value;
				this.NotifyPropertyChanged(nameof(ThemeValues));
			}
		}
	}

	/// <summary>
	/// Gets or sets the tint group for the resource.
	/// </summary>
	[Display(ShortName = "Tint Group")]
	[TypeConverter(typeof(TintGroupTypeConverter))]
	public string? TintGroup {
		get => tintGroup;
		set {
			if (value == String.Empty) value = null;
			if (tintGroup != value) {
				tintGroup = value;
				this.NotifyPropertyChanged(nameof(TintGroup));
				// IsExcludedFromThemeValues is derived from the tint group, with "ColorPalette"
				// and "FontSize" excluded, so its listeners need this change too.
				this.NotifyPropertyChanged(nameof(IsExcludedFromThemeValues));

				if (!String.IsNullOrEmpty(value)) TintGroupTypeConverter.Add(value);
			}
		}
	}

	/// <summary>
	/// Gets or sets the tint group set for the resource.
	/// </summary>
	[Display(ShortName = "Tint Group Set")]
	[TypeConverter(typeof(TintGroupSetTypeConverter))]
	public string? TintGroupSet {
		get => tintGroupSet;
		set {
			if (value == String.Empty) value = null;
			if (tintGroupSet != value) {
				tintGroupSet = value;
				this.NotifyPropertyChanged(nameof(TintGroupSet));

				if (!String.IsNullOrEmpty(value)) TintGroupSetTypeConverter.Add(value);
			}
		}
	}

	/// <summary>
	/// Returns an string that represents the current object.
	/// </summary>
	/// <returns>A string that represents the current object.</returns>
	public override string ToString()
		=> this.GetType().Name + "(Key=" + this.Key + ")";

	/// <summary>
	/// Gets or sets the usage for the resource.
	/// </summary>
	[Display(GroupName = KeyCategory, Order = 10)]
	[TypeConverter(typeof(UsageTypeConverter))]
	public string? Usage {
		get => usage;
		set {
			if (value == String.Empty) value = null;
			if (usage != value) {
				usage = value;
				key = null;
				this.NotifyPropertyChanged(nameof(Usage));
				this.NotifyPropertyChanged(KeyCategory);

				if (!String.IsNullOrEmpty(value)) UsageTypeConverter.Add(value);
			}
		}
	}

	/// <summary>
	/// Provides a type converter for the <see cref="ControlType"/> property.
	/// </summary>
	public class ControlTypeTypeConverter : TypeConverter
	{
		/// <summary>
		/// This set is static, so it is shared by every ResourceDefinition in the process, and it
		/// only ever grows.
		/// </summary>
		private static HashSet<string> options = new();
		private static TypeConverter.StandardValuesCollection? sortedOptions;

		/// <summary>
		/// Adds an option for the converter.
		/// </summary>
		/// <param name="option">The option to add.</param>
		public static void Add(string option) {
			// HashSet.Add returns false for a duplicate, so the sorted cache is dropped only when
			// a new option appears.
			if (options.Add(option)) sortedOptions = null;
		}

		/// <inheritdoc/>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context) {
			// The sorted list is built on first request and reused until the next new option.
			// Ordering uses the default culture-aware string comparison.
			if (sortedOptions == null)
				sortedOptions = new TypeConverter.StandardValuesCollection(options.OrderBy(o => o).ToArray());
			return sortedOptions;
		}

		/// <inheritdoc/>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
			=> true;
	}
	
	/// <summary>
	/// Provides a type converter for the <see cref="Description"/> property.
	/// </summary>
	public class DescriptionTypeConverter : TypeConverter
	{
		/// <summary>
		/// This is the same shared, grow-only suggestion set as in ControlTypeTypeConverter, here
		/// for Description values.
		/// </summary>
		private static HashSet<string> options = new();
		private static TypeConverter.StandardValuesCollection? sortedOptions;

		/// <summary>
		/// Adds an option for the converter.
		/// </summary>
		/// <param name="option">The option to add.</param>
		public static void Add(string option) {
			if (options.Add(option)) sortedOptions = null;
		}

		/// <inheritdoc/>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context) {
			if (sortedOptions == null)
				sortedOptions = new TypeConverter.StandardValuesCollection(options.OrderBy(o => o).ToArray());
			return sortedOptions;
		}

		/// <inheritdoc/>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
			=> true;
	}

	/// <summary>
	/// Provides a type converter for the <see cref="State"/> property.
	/// </summary>
	public class StateTypeConverter : TypeConverter
	{
		/// <summary>
		/// This is the same shared, grow-only suggestion set as in ControlTypeTypeConverter, here
		/// for State values.
		/// </summary>
		private static HashSet<string> options = new();
		private static TypeConverter.StandardValuesCollection? sortedOptions;

		/// <summary>
		/// Adds an option for the converter.
		/// </summary>
		/// <param name="option">The option to add.</param>
		public static void Add(string option) {
			if (options.Add(option)) sortedOptions = null;
		}

		/// <inheritdoc/>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context) {
			if (sortedOptions == null)
				sortedOptions = new TypeConverter.StandardValuesCollection(options.OrderBy(o => o).ToArray());
			return sortedOptions;
		}

		/// <inheritdoc/>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
			=> true;
	}
	
	/// <summary>
	/// Represents a theme value store.
	/// </summary>
	/// <typeparam name="T">The value type.</typeparam>
	public class ThemeValueStore<T> : IThemeValueStore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ThemeValueStore{T}"/> class.
		/// </summary>
		public ThemeValueStore()
			: this(ResourceKind.Brush) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ThemeValueStore{T}"/> class.
		/// </summary>
		/// <param name="resourceKind">The resource kind.</param>
		public ThemeValueStore(ResourceKind resourceKind)
			=> this.ResourceKind = resourceKind;

		/// <summary>
		/// Initializes a new instance of the <see cref="ThemeValueStore{T}"/> class.
		/// </summary>
		/// <param name="resourceKind">The resource kind.</param>
		/// <param name="aeroValue">The Aero value.</param>
		/// <param name="officeBlackValue">The Office Black value.</param>
		/// <param name="officeBlueValue">The Office Blue value.</param>
		/// <param name="officeSilverValue">The Office Silver value.</param>
		public ThemeValueStore(ResourceKind resourceKind, object? aeroValue, object? officeBlackValue, object? officeBlueValue, object? officeSilverValue)
			: this(resourceKind) {
			// When T is a value type such as double or Thickness, a null value throws
			// NullReferenceException on unboxing and a value of another type throws
			// InvalidCastException. When T is a reference type, null is kept.
			this.Aero = (T)aeroValue!;
			this.OfficeBlack = (T)officeBlackValue!;
			this.OfficeBlue = (T)officeBlueValue!;
			this.OfficeSilver = (T)officeSilverValue!;
		}

		/// <summary>
		/// These explicit members box the typed values, so callers can read any store without
		/// knowing T.
		/// </summary>
		object? IThemeValueStore.Aero => this.Aero;
		object? IThemeValueStore.OfficeBlack => this.OfficeBlack;
		object? IThemeValueStore.OfficeBlue => this.OfficeBlue;
		object? IThemeValueStore.OfficeSilver => this.OfficeSilver;

		/// <summary>
		/// A nested type may read the private ThemeCategory constant, which keeps the four theme
		/// values in one grid group.
		/// </summary>
		[Display(GroupName = Models.ResourceDefinition.ThemeCategory)]
		public T Aero { get; set; }
		
		/// <summary>
		/// Clones the theme values.
		/// </summary>
		/// <returns>
		/// The new instance.
		/// </returns>
		public IThemeValueStore Clone()
			=> new ThemeValueStore<T>(this.ResourceKind, this.Aero, this.OfficeBlack, this.OfficeBlue, this.OfficeSilver);

		[Display(GroupName = Models.ResourceDefinition.ThemeCategory, ShortName = "Office Black")]
		public T OfficeBlack { get; set; }
		
		[Display(GroupName = Models.ResourceDefinition.ThemeCategory, ShortName = "Office Blue")]
		public T OfficeBlue { get; set; }
		
		[Display(GroupName = Models.ResourceDefinition.ThemeCategory, ShortName = "Office Silver")]
		public T OfficeSilver { get; set; }
		
		/// <summary>
		/// Hidden from the property grid. ResourceDefinition.ResourceKind is the editable form of
		/// this value.
		/// </summary>
		[Browsable(false)]
		public ResourceKind ResourceKind { get; set; }
	}
	
	/// <summary>
	/// Provides a type converter for the <see cref="TintGroup"/> property.
	/// </summary>
	public class TintGroupTypeConverter : TypeConverter
	{
		/// <summary>
		/// This is the same shared, grow-only suggestion set as in ControlTypeTypeConverter, here
		/// for TintGroup values.
		/// </summary>
		private static HashSet<string> options = new();
		private static TypeConverter.StandardValuesCollection? sortedOptions;

		/// <summary>
		/// Adds an option for the converter.
		/// </summary>
		/// <param name="option">The option to add.</param>
		public static void Add(string option) {
			if (options.Add(option)) sortedOptions = null;
		}

		/// <inheritdoc/>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context) {
			if (sortedOptions == null)
				sortedOptions = new TypeConverter.StandardValuesCollection(options.OrderBy(o => o).ToArray());
			return sortedOptions;
		}

		/// <inheritdoc/>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
			=> true;
	}
	
	/// <summary>
	/// Provides a type converter for the <see cref="TintGroupSet"/> property.
	/// </summary>
	public class TintGroupSetTypeConverter : TypeConverter
	{
		/// <summary>
		/// This is the same shared, grow-only suggestion set as in ControlTypeTypeConverter, here
		/// for TintGroupSet values.
		/// </summary>
		private static HashSet<string> options = new();
		private static TypeConverter.StandardValuesCollection? sortedOptions;

		/// <summary>
		/// Adds an option for the converter.
		/// </summary>
		/// <param name="option">The option to add.</param>
		public static void Add(string option) {
			if (options.Add(option)) sortedOptions = null;
		}

		/// <inheritdoc/>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context) {
			if (sortedOptions == null)
				sortedOptions = new TypeConverter.StandardValuesCollection(options.OrderBy(o => o).ToArray());
			return sortedOptions;
		}

		/// <inheritdoc/>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
			=> true;
	}
	
	/// <summary>
	/// Provides a type converter for the <see cref="Usage"/> property.
	/// </summary>
	public class UsageTypeConverter : TypeConverter
	{
		/// <summary>
		/// This is the same shared, grow-only suggestion set as in ControlTypeTypeConverter, here
		/// for Usage values.
		/// </summary>
		private static HashSet<string> options = new();
		private static TypeConverter.StandardValuesCollection? sortedOptions;

		/// <summary>
		/// Adds an option for the converter.
		/// </summary>
		/// <param name="option">The option to add.</param>
		public static void Add(string option) {
			if (options.Add(option)) sortedOptions = null;
		}

		/// <inheritdoc/>
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context) {
			if (sortedOptions == null)
				sortedOptions = new TypeConverter.StandardValuesCollection(options.OrderBy(o => o).ToArray());
			return sortedOptions;
		}

		/// <inheritdoc/>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
			=> true;
	}

	/// <summary>
	/// Represents a theme value store.
	/// </summary>
	public interface IThemeValueStore
	{
		/// <summary>
		/// This is a read-only, boxed view of a store. Values are written through the typed
		/// ThemeValueStore properties.
		/// </summary>
		object? Aero { get; }
		IThemeValueStore Clone();
		object? OfficeBlack { get; }
		object? OfficeBlue { get; }
		object? OfficeSilver { get; }
		ResourceKind ResourceKind { get; }
	}
}
