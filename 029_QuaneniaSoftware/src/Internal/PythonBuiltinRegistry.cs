/*
 * Builds a fixed catalog of Python built-in and module class definitions, each with its fields and
 * methods. The constructor creates every class object and field list up front. Each class's method
 * list is wrapped in a Lazy factory and built only on first use. The factories combine
 * hand-written FunctionDefinition entries with names resolved through CreateDefinitions, which
 * skips any name a class on the first-base chain already holds and asks CreateDefinition for a
 * template. Every name, description and parameter name comes from StringTable by integer index
 * through GetText.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using QuaneniaSoftware.Text.Languages.Python.Reflection;

namespace QuaneniaSoftware.Internal {

	/// <summary>
	/// Each constructor call builds a new set of ClassDefinition objects, and no type field is
	/// static, so two registries never share a type instance.
	/// </summary>
	internal class PythonBuiltinRegistry {

		#region Fields

		/// <summary>
		/// Union of builtinTypes and moduleTypes. It is assigned last in Initialize because it
		/// reads both collections through their getters.
		/// </summary>
		private ITypeDefinitionCollection allTypes;
		private ITypeDefinition strType;
		private ITypeDefinition exceptionType;
		private ITypeDefinition intType;
		private ITypeDefinition boolType;
		private ITypeDefinition listType;
		/// <summary>
		/// Created in InitializeBuiltinTypes, but unlike the other built-in classes it gets no
		/// base, no method factory and no fields. It is not placed in builtinTypes, so GetAllTypes
		/// does not return it, and only GetDictType exposes it.
		/// </summary>
		private ITypeDefinition dictType;
		/// <summary>
		/// Holds all 67 module classes built in InitializeModuleTypes, rootType included, in the
		/// order listed there rather than the order they are created.
		/// </summary>
		private ITypeDefinitionCollection moduleTypes;
		private ITypeDefinition generatorType;
		private ITypeDefinition functionType;
		private ITypeDefinition floatType;
		private ITypeDefinition setType;
		private ITypeDefinition byteArrayType;
		private ITypeDefinition objectType;
		/// <summary>
		/// Sixteen built-in classes, objectType first and strType last; dictType and None are built
		/// alongside them but left out.
		/// </summary>
		private ITypeDefinitionCollection builtinTypes;
		private ITypeDefinition moduleType;
		private ITypeDefinition iteratorType;
		private ITypeDefinition numberType;
		private ITypeDefinition bytesType;

		#endregion

		#region Constructor

		/// <summary>
		/// Every field and both properties are assigned during this call, and no getter builds
		/// anything on demand.
		/// </summary>
		public PythonBuiltinRegistry() {

			// Initialize
			this.Initialize();

		}

		#endregion

		#region Properties

		/// <summary>
		/// This getter and the ones below only return what Initialize stored. During construction a
		/// getter read before its field is assigned would yield null, which is why
		/// InitializeBuiltinTypes assigns every type field before it builds any field list that
		/// calls them.
		/// </summary>
		public ITypeDefinitionCollection GetAllTypes() {
			return allTypes;
		}

		public ITypeDefinition GetStrType() {
			return strType;
		}

		public ITypeDefinition GetExceptionType() {
			return exceptionType;
		}

		public ITypeDefinition GetIntType() {
			return intType;
		}

		public ITypeDefinition GetBoolType() {
			return boolType;
		}

		public ITypeDefinition GetListType() {
			return listType;
		}

		public ITypeDefinition GetDictType() {
			return dictType;
		}

		public ITypeDefinitionCollection GetModuleTypes() {
			return moduleTypes;
		}

		public ITypeDefinition GetGeneratorType() {
			return generatorType;
		}

		public ITypeDefinition GetFunctionType() {
			return functionType;
		}

		public ITypeDefinition GetFloatType() {
			return floatType;
		}

		public ITypeDefinition GetSetType() {
			return setType;
		}

		public ITypeDefinition GetByteArrayType() {
			return byteArrayType;
		}

		/// <summary>
		/// Assigned once in InitializeBuiltinTypes with a null base. Like dictType, it gets no
		/// methods or fields and is absent from builtinTypes and allTypes.
		/// </summary>
		public ITypeDefinition None { get; private set; }

		public ITypeDefinition GetObjectType() {
			return objectType;
		}

		public ITypeDefinitionCollection GetBuiltinTypes() {
			return builtinTypes;
		}

		public ITypeDefinition GetModuleType() {
			return moduleType;
		}

		public ITypeDefinition GetIteratorType() {
			return iteratorType;
		}

		public ITypeDefinition GetNumberType() {
			return numberType;
		}

		/// <summary>
		/// A property rather than a getter method, but otherwise like the type fields: assigned
		/// once and included in builtinTypes. Several entries use it directly as a return or field
		/// type, for example the 42480 entry in CreateFloatFunctions.
		/// </summary>
		public ITypeDefinition Tuple { get; private set; }

		public ITypeDefinition GetBytesType() {
			return bytesType;
		}

		#endregion

		#region Helpers

		/// <summary>
		/// All text in this class goes through this lookup. Entries that pass the same index share
		/// whatever StringTable returns for it, which is how separate definitions reuse one
		/// description, such as 19244 for both 12554 and 12846.
		/// </summary>
		private static string GetText(int index) {
			return StringTable.GetString(index);
		}

		/// <summary>
		/// Returns the library's PositionalParameter member rather than building a new object.
		/// Almost every signature below begins with it; the 11738, 12214, 696 and 14002 templates
		/// in CreateDefinition omit it.
		/// </summary>
		private static IParameterDefinition Positional {
			get { return ParameterDefinition.PositionalParameter; }
		}

		/// <summary>
		/// Builds a new named parameter of kind Required on each call, so signatures never share a
		/// Required object even when they use the same name index.
		/// </summary>
		private static IParameterDefinition Required(int nameIndex) {
			return new ParameterDefinition(GetText(nameIndex), ParameterKind2.Required);
		}

		/// <summary>
		/// Same as Required but with kind Optional. The usual order in a signature is Positional,
		/// then Required, then Optional, as in the 12728 template.
		/// </summary>
		private static IParameterDefinition Optional(int nameIndex) {
			return new ParameterDefinition(GetText(nameIndex), ParameterKind2.Optional);
		}

		/// <summary>
		/// Built with a null name and kind KeywordOnlyMarker, it separates the parameters before it
		/// from those after it. In the 43098 and 43298 float entries only Optional(43282) follows
		/// it; in the second 45654 set entry it comes straight after Positional.
		/// </summary>
		private static IParameterDefinition KeywordOnlyMarker() {
			return new ParameterDefinition(null, ParameterKind2.KeywordOnlyMarker);
		}

		/// <summary>
		/// Wraps the four-argument FunctionDefinition constructor: it resolves name and description
		/// through GetText and passes returnType unchanged. That value may be null, as in several
		/// CreateDefinition templates, or a type whose method list is not built yet. Entries that
		/// need an empty description or the constructor's two boolean flags call FunctionDefinition
		/// directly instead.
		/// </summary>
		private static FunctionDefinition CreateFunction(int nameIndex, int descriptionIndex, ITypeDefinition returnType, params IParameterDefinition[] parameters) {
			return new FunctionDefinition(GetText(nameIndex), GetText(descriptionIndex), returnType, parameters);
		}

		/// <summary>
		/// Field counterpart of CreateFunction: both texts come from GetText, plus the field's
		/// type. Fields with an empty description are built with new FieldDefinition and
		/// string.Empty directly, as in bytesClass.
		/// </summary>
		private static FieldDefinition CreateField(int nameIndex, int descriptionIndex, ITypeDefinition type) {
			return new FieldDefinition(GetText(nameIndex), GetText(descriptionIndex), type);
		}

		#endregion

		#region CreateDefinition

		/// <summary>
		/// CreateDefinitions uses this as its template lookup. It compares name against one GetText
		/// result per branch, top to bottom, and returns a new FunctionDefinition for the first
		/// match, or null when nothing matches. Each match builds a fresh object, so two classes
		/// asking for the same name get separate definitions. containingType is used only as a
		/// return type, which lets one template yield float for floatClass and str for strClass.
		/// The attributes only silence code-analysis size and complexity rules for this long chain.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private FunctionDefinition CreateDefinition(ITypeDefinition containingType, string name) {

			// A lookup near the end, such as 14038, makes about a hundred GetText comparisons
			// first. If two indices ever gave equal text, the earlier branch would win. This
			// template uses the flagged constructor, has no Positional, takes only the tuple and
			// dictionary parameters and returns object.
			if (name == GetText(11738))
				return new FunctionDefinition(GetText(11738), GetText(14070), true, false, GetObjectType(), new IParameterDefinition[] { ParameterDefinition.TupleParameter, ParameterDefinition.DictionaryParameter });
			// Returns null. Every type factory also lists 676 explicitly, so this template is only
			// added for a class whose base chain holds no method named GetText(676).
			if (name == GetText(676))
				return CreateFunction(676, 14144, null, Positional, ParameterDefinition.TupleParameter, ParameterDefinition.DictionaryParameter);
			if (name == GetText(11756))
				return CreateFunction(11756, 14220, null, Positional);
			if (name == GetText(11774))
				return CreateFunction(11774, 14324, GetNumberType(), Positional);
			if (name == GetText(11794))
				return CreateFunction(11794, 14440, GetNumberType(), Positional);
			if (name == GetText(11812))
				return CreateFunction(11812, 14556, GetIntType(), Positional);
			if (name == GetText(11834))
				return CreateFunction(11834, 14660, GetNumberType(), Positional, Required(5120));
			// Six consecutive templates, 11858 through 11938, share the shape Positional plus
			// Required(14912) and always return str, whatever containingType is.
			if (name == GetText(11858))
				return CreateFunction(11858, 14774, GetStrType(), Positional, Required(14912));
			if (name == GetText(11874))
				return CreateFunction(11874, 14926, GetStrType(), Positional, Required(14912));
			if (name == GetText(11890))
				return CreateFunction(11890, 15082, GetStrType(), Positional, Required(14912));
			if (name == GetText(11906))
				return CreateFunction(11906, 15208, GetStrType(), Positional, Required(14912));
			if (name == GetText(11922))
				return CreateFunction(11922, 15338, GetStrType(), Positional, Required(14912));
			if (name == GetText(11938))
				return CreateFunction(11938, 15482, GetStrType(), Positional, Required(14912));
			if (name == GetText(11954))
				return CreateFunction(11954, 15644, GetFloatType(), Positional);
			if (name == GetText(11974))
				return CreateFunction(11974, 15716, GetStrType(), Positional);
			if (name == GetText(11994))
				return CreateFunction(11994, 15800, GetObjectType(), Positional, Required(3494));
			if (name == GetText(12020))
				return CreateFunction(12020, 15964, GetObjectType(), Positional, Required(3494));
			if (name == GetText(12056))
				return CreateFunction(12056, 16132, null, Positional, Required(3494), Required(1380));
			if (name == GetText(12082))
				return CreateFunction(12082, 16234, null, Positional, Required(3494));
			if (name == GetText(12108))
				return CreateFunction(12108, 16310, GetSetType(), Positional);
			if (name == GetText(12126))
				return CreateFunction(12126, 16370, GetObjectType(), Positional, Required(16638), Required(16658));
			if (name == GetText(12144))
				return CreateFunction(12144, 16672, null, Positional, Required(16638), Required(1380));
			if (name == GetText(12162))
				return CreateFunction(12162, 16862, GetObjectType(), Positional, Required(16638));
			if (name == GetText(12186))
				return CreateFunction(12186, 17014, null, Positional, Required(16658), Required(3494));
			// Flagged-constructor template that takes only Required(17314), has no Positional and
			// returns null. The 696 template below follows the same pattern but returns object and
			// adds Required(7430).
			if (name == GetText(12214))
				return new FunctionDefinition(GetText(12214), GetText(17208), true, false, null, new IParameterDefinition[] { Required(17314) });
			if (name == GetText(12252))
				return CreateFunction(12252, 17324, GetStrType(), Positional, Required(16638));
			if (name == GetText(12290))
				return CreateFunction(12290, 17500, GetStrType(), Positional, Required(17676));
			if (name == GetText(696))
				return new FunctionDefinition(GetText(696), GetText(17696), true, false, GetObjectType(), new IParameterDefinition[] { Required(17314), Required(7430) });
			if (name == GetText(12328))
				return CreateFunction(12328, 17898, null, Positional, ParameterDefinition.TupleParameter, ParameterDefinition.DictionaryParameter);
			if (name == GetText(12348))
				return CreateFunction(12348, 18000, GetFloatType(), Positional);
			if (name == GetText(12366))
				return CreateFunction(12366, 18068, GetFloatType(), Positional);
			if (name == GetText(734))
				return CreateFunction(734, 18264, GetObjectType(), Positional, Required(7430));
			if (name == GetText(12400))
				return CreateFunction(12400, 18356, null, Positional, Required(7430), Required(1380));
			if (name == GetText(12426))
				return CreateFunction(12426, 18448, null, Positional, Required(7430));
			if (name == GetText(12452))
				return CreateFunction(12452, 18536, null, Positional, Required(7430));
			if (name == GetText(12478))
				return CreateFunction(12478, 18752, GetObjectType(), Positional);
			if (name == GetText(12498))
				return CreateFunction(12498, 18924, GetObjectType(), Positional);
			if (name == GetText(12526))
				return CreateFunction(12526, 19124, GetStrType(), Positional, Required(19232));
			// Templates from here on return containingType, so the result depends on the caller.
			// Example: CreateDefinitions(GetFloatType(), GetText(12554)) yields a float-returning
			// entry, while the same name for generatorClass yields one returning generator.
			if (name == GetText(12554))
				return CreateFunction(12554, 19244, containingType, Positional, Required(14912));
			if (name == GetText(12572))
				return CreateFunction(12572, 19368, containingType, Positional, Required(14912));
			if (name == GetText(12590))
				return CreateFunction(12590, 19496, containingType, Positional, Required(14912));
			if (name == GetText(12608))
				return CreateFunction(12608, 19630, containingType, Positional, Required(14912));
			if (name == GetText(12632))
				return CreateFunction(12632, 19778, containingType, Positional, Required(14912));
			if (name == GetText(12658))
				return CreateFunction(12658, 19910, containingType, Positional, Required(14912));
			if (name == GetText(12686))
				return CreateFunction(12686, 20044, containingType, Positional, Required(14912));
			if (name == GetText(12704))
				return CreateFunction(12704, 20164, containingType, Positional, Required(14912));
			// 12728, 13036 and 13330 are the only templates in this run that add Optional(20428)
			// after Required(14912).
			if (name == GetText(12728))
				return CreateFunction(12728, 20312, containingType, Positional, Required(14912), Optional(20428));
			if (name == GetText(12746))
				return CreateFunction(12746, 20444, containingType, Positional, Required(14912));
			if (name == GetText(12770))
				return CreateFunction(12770, 20570, containingType, Positional, Required(14912));
			if (name == GetText(12794))
				return CreateFunction(12794, 20698, containingType, Positional, Required(14912));
			if (name == GetText(12812))
				return CreateFunction(12812, 20830, containingType, Positional, Required(14912));
			if (name == GetText(12830))
				return CreateFunction(12830, 20980, containingType, Positional, Required(14912));
			// 12846 through 13148 reuse the description indices of 12554 through 12830, pair by
			// pair, so each pair shows identical description text under distinct names.
			if (name == GetText(12846))
				return CreateFunction(12846, 19244, containingType, Positional, Required(14912));
			if (name == GetText(12866))
				return CreateFunction(12866, 19368, containingType, Positional, Required(14912));
			if (name == GetText(12886))
				return CreateFunction(12886, 19496, containingType, Positional, Required(14912));
			if (name == GetText(12906))
				return CreateFunction(12906, 19630, containingType, Positional, Required(14912));
			if (name == GetText(12932))
				return CreateFunction(12932, 19778, containingType, Positional, Required(14912));
			if (name == GetText(12960))
				return CreateFunction(12960, 19910, containingType, Positional, Required(14912));
			if (name == GetText(12990))
				return CreateFunction(12990, 20044, containingType, Positional, Required(14912));
			if (name == GetText(13010))
				return CreateFunction(13010, 20164, containingType, Positional, Required(14912));
			if (name == GetText(13036))
				return CreateFunction(13036, 20312, containingType, Positional, Required(14912), Optional(20428));
			if (name == GetText(13056))
				return CreateFunction(13056, 20444, containingType, Positional, Required(14912));
			if (name == GetText(13082))
				return CreateFunction(13082, 20570, containingType, Positional, Required(14912));
			if (name == GetText(13108))
				return CreateFunction(13108, 20698, containingType, Positional, Required(14912));
			if (name == GetText(13128))
				return CreateFunction(13128, 20830, containingType, Positional, Required(14912));
			if (name == GetText(13148))
				return CreateFunction(13148, 20980, containingType, Positional, Required(14912));
			// 13166 through 13442 each have a description index of their own and still return
			// containingType.
			if (name == GetText(13166))
				return CreateFunction(13166, 21110, containingType, Positional, Required(14912));
			if (name == GetText(13186))
				return CreateFunction(13186, 21276, containingType, Positional, Required(14912));
			if (name == GetText(13206))
				return CreateFunction(13206, 21446, containingType, Positional, Required(14912));
			if (name == GetText(13226))
				return CreateFunction(13226, 21622, containingType, Positional, Required(14912));
			if (name == GetText(13252))
				return CreateFunction(13252, 21812, containingType, Positional, Required(14912));
			if (name == GetText(13280))
				return CreateFunction(13280, 21986, containingType, Positional, Required(14912));
			if (name == GetText(13310))
				return CreateFunction(13310, 22162, containingType, Positional, Required(14912));
			if (name == GetText(13330))
				return CreateFunction(13330, 22324, containingType, Positional, Required(14912), Optional(20428));
			if (name == GetText(13350))
				return CreateFunction(13350, 22482, containingType, Positional, Required(14912));
			if (name == GetText(13376))
				return CreateFunction(13376, 22650, containingType, Positional, Required(14912));
			if (name == GetText(13402))
				return CreateFunction(13402, 22820, containingType, Positional, Required(14912));
			if (name == GetText(13422))
				return CreateFunction(13422, 22994, containingType, Positional, Required(14912));
			if (name == GetText(13442))
				return CreateFunction(13442, 23186, containingType, Positional, Required(14912));
			// 13460 through 13514 take nothing beyond Positional but still return containingType.
			// From 13538 onward, return types are fixed again: bool, float, generator and others.
			if (name == GetText(13460))
				return CreateFunction(13460, 23358, containingType, Positional);
			if (name == GetText(13478))
				return CreateFunction(13478, 23420, containingType, Positional);
			if (name == GetText(13496))
				return CreateFunction(13496, 23494, containingType, Positional);
			if (name == GetText(13514))
				return CreateFunction(13514, 23574, containingType, Positional);
			if (name == GetText(13538))
				return CreateFunction(13538, 23638, GetBoolType(), Positional);
			if (name == GetText(13564))
				return CreateFunction(13564, 23736, GetFloatType(), Positional);
			if (name == GetText(13582))
				return CreateFunction(13582, 23826, GetGeneratorType(), Positional);
			if (name == GetText(13604))
				return CreateFunction(13604, 23920, GetFloatType(), Positional);
			if (name == GetText(13626))
				return CreateFunction(13626, 24108, containingType, Positional, Optional(24164));
			// 13648, 13670 and 13692 call FunctionDefinition directly to pass string.Empty, so
			// they carry no description; 13866, 13952 and 14038 below do the same.
			if (name == GetText(13648))
				return new FunctionDefinition(GetText(13648), string.Empty, containingType, new IParameterDefinition[] { Positional });
			if (name == GetText(13670))
				return new FunctionDefinition(GetText(13670), string.Empty, containingType, new IParameterDefinition[] { Positional });
			if (name == GetText(13692))
				return new FunctionDefinition(GetText(13692), string.Empty, containingType, new IParameterDefinition[] { Positional });
			if (name == GetText(13712))
				return CreateFunction(13712, 24170, GetObjectType(), Positional);
			// 13734 and 13844 share description 24272 and the same three Required parameters;
			// 13712 and 13820 likewise share 24170.
			if (name == GetText(13734))
				return CreateFunction(13734, 24272, GetObjectType(), Positional, Required(24372), Required(24392), Required(24414));
			if (name == GetText(13754))
				return CreateFunction(13754, 24436, GetObjectType(), Positional);
			if (name == GetText(13776))
				return CreateFunction(13776, 24552, GetObjectType(), Positional);
			if (name == GetText(13798))
				return CreateFunction(13798, 24634, GetObjectType(), Positional);
			if (name == GetText(13820))
				return CreateFunction(13820, 24170, GetObjectType(), Positional);
			if (name == GetText(13844))
				return CreateFunction(13844, 24272, GetObjectType(), Positional, Required(24372), Required(24392), Required(24414));
			// Returns null with an empty description. It is requested by several name lists,
			// including float's and tuple's.
			if (name == GetText(13866))
				return new FunctionDefinition(GetText(13866), string.Empty, null, new IParameterDefinition[] { Positional });
			if (name == GetText(13898))
				return CreateFunction(13898, 24762, GetObjectType(), Positional);
			if (name == GetText(13922))
				return CreateFunction(13922, 24762, GetObjectType(), Positional, Required(24898));
			// Returns list with an empty description. CreateBytesFunctions is the only factory
			// whose name list requests it.
			if (name == GetText(13952))
				return new FunctionDefinition(GetText(13952), string.Empty, GetListType(), new IParameterDefinition[] { Positional, Required(3494), Required(24918), Required(24932) });
			if (name == GetText(13978))
				return CreateFunction(13978, 24948, GetFloatType(), Positional);
			// Last flagged-constructor template. Like 12214 it omits Positional; it takes only
			// Required(17676) and returns str. Every factory's name list includes 14002, so with
			// objectClass on the base chain only objectClass ends up holding this template.
			if (name == GetText(14002))
				return new FunctionDefinition(GetText(14002), GetText(25052), true, false, GetStrType(), new IParameterDefinition[] { Required(17676) });
			if (name == GetText(14038))
				return new FunctionDefinition(GetText(14038), string.Empty, GetSetType(), new IParameterDefinition[] { Positional });

			// Names without a template end here, and CreateDefinitions drops the null. A field
			// name such as GetText(40878), which has no branch above, therefore adds no method
			// unless its text equals a tested name.
			return null;

		}

		#endregion

		#region CreateDefinitions

		/// <summary>
		/// Resolves a list of names for one class. Each distinct name is skipped if any class on
		/// containingType's first-base chain already has a method with that name. Otherwise
		/// CreateDefinition supplies a template, and names without one are dropped. The check reads
		/// each base's Methods, so whatever objectClass.Methods returns while a builtin factory
		/// runs decides what that factory skips.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateDefinitions(ITypeDefinition containingType, params string[] names) {
			List<FunctionDefinition> definitions = new List<FunctionDefinition>();
			// Distinct uses default string equality, so a name listed twice is resolved only once
			// and yields at most one template.
			foreach (string name in names.Distinct()) {
				// found is reset for each name and only ever set to true. The walk does not stop
				// at the first hit, so the whole chain is visited for every name.
				bool found = false;

				// Ensure that base classes don't use the method
				for (ClassDefinition current = containingType.BaseTypes.FirstOrDefault() as ClassDefinition; current != null; current = current.BaseTypes.FirstOrDefault() as ClassDefinition) {
					// Only the first entry of each BaseTypes is followed, and the walk ends at an
					// empty BaseTypes or at a first base that is not a ClassDefinition. Names
					// match by exact, case-sensitive equality. Example: for floatClass and
					// GetText(676), if objectClass is reached, its explicit 676 entry sets found
					// to true and no template is created.
					if (current.Methods.Any(m => m.Name == name))
						found = true;
				}

				if (!found) {
					// Reached only when no base holds the name; a null result means no template
					// exists for it.
					FunctionDefinition definition = CreateDefinition(containingType, name);
					if (definition != null)
						definitions.Add(definition);
				}
			}

			// Returned as a fully built List, so all templates exist as soon as the calling
			// factory runs. It is empty when every name is held by a base or has no template.
			return definitions;

		}

		#endregion

		#region Initialize

		/// <summary>
		/// Order matters here. Module classes are built on GetObjectType() and use Tuple, both set
		/// by InitializeBuiltinTypes, and allTypes reads both collections, so it must come last.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		private void Initialize() {
			this.InitializeBuiltinTypes();
			this.InitializeModuleTypes();
			// Union yields the builtin types first, then the module types, and drops duplicates
			// under the types' default equality. ToArray fixes that sequence once before it goes
			// to FromItems.
			allTypes = TypeDefinitionCollection.FromItems(Enumerable.Union<ITypeDefinition>(GetBuiltinTypes(), GetModuleTypes()).ToArray());
		}

		/// <summary>
		/// Works in two phases: first every class object is created and stored in its field, then
		/// fields and lazy method factories are attached. The split matters because calls such as
		/// GetBytesType() inside objectClass's field list read fields assigned in the first phase.
		/// Moving an attachment above the matching assignment would give a field a null type.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		private void InitializeBuiltinTypes() {

			// Core types
			ClassDefinition objectClass = new ClassDefinition(GetText(2236), null, GetText(39444));
			// Created with a null base, and it is the base passed to every other builtin class
			// below except dictType and None.
			objectType = objectClass;
			dictType = new ClassDefinition(GetText(39492), null, GetText(39516));
			None = new ClassDefinition(GetText(39612), null, GetText(39630));

			// Each class here takes objectClass as its base. Because
			// CreateDefinitions follows that base chain, a subclass's generated list omits names
			// its base already holds.
			ClassDefinition floatClass = new ClassDefinition(GetText(39766), objectClass, GetText(39776));
			floatType = floatClass;
			ClassDefinition generatorClass = new ClassDefinition(GetText(39816), objectClass, GetText(39830));
			generatorType = generatorClass;
			ClassDefinition boolClass = new ClassDefinition(GetText(39882), objectClass, GetText(39900));
			boolType = boolClass;
			ClassDefinition setClass = new ClassDefinition(GetText(6994), objectClass, GetText(39938));
			setType = setClass;
			ClassDefinition tupleClass = new ClassDefinition(GetText(40002), objectClass, GetText(40016));
			Tuple = tupleClass;
			ClassDefinition moduleClass = new ClassDefinition(GetText(40086), objectClass, GetText(40100));
			moduleType = moduleClass;
			ClassDefinition numberClass = new ClassDefinition(GetText(40170), objectClass, GetText(40180));
			numberType = numberClass;
			ClassDefinition intClass = new ClassDefinition(GetText(40202), objectClass, GetText(40216));
			intType = intClass;
			ClassDefinition exceptionClass = new ClassDefinition(GetText(40296), objectClass, GetText(40318));
			exceptionType = exceptionClass;
			ClassDefinition byteArrayClass = new ClassDefinition(GetText(40392), objectClass, GetText(40416));
			byteArrayType = byteArrayClass;
			ClassDefinition iteratorClass = new ClassDefinition(GetText(40546), objectClass, GetText(40556));
			iteratorType = iteratorClass;
			ClassDefinition functionClass = new ClassDefinition(GetText(40622), objectClass, GetText(40644));
			functionType = functionClass;
			ClassDefinition listClass = new ClassDefinition(GetText(40716), objectClass, GetText(40728));
			listType = listClass;
			ClassDefinition bytesClass = new ClassDefinition(GetText(106), objectClass, GetText(40796));
			bytesType = bytesClass;
			// strClass's first base is objectClass. CreateStrFunctions therefore
			// skips every name already held by objectClass, and only its explicit
			// entry and any remaining names are created.
			ClassDefinition strClass = new ClassDefinition(GetText(40830), objectClass, GetText(40842));
			strType = strClass;

			// The collection is built before any members are attached. It holds the same objects
			// that get their fields and factories afterwards.
			builtinTypes = TypeDefinitionCollection.FromItems(new ITypeDefinition[] {
				objectType, floatType, generatorType, boolType, setType, Tuple, moduleType, numberType,
				intType, exceptionType, byteArrayType, iteratorType, functionType, listType, bytesType, strType
			});

			// Members
			objectClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateObjectFunctions));
			// Field names 40878 and 41062 also appear in most factories' name lists.
			// CreateDefinition has no branch for them, so those names add no method.
			objectClass.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(40878, 40900, GetBytesType()),
				CreateField(40944, 40964, GetListType()),
				CreateField(41062, 41080, GetNumberType()),
				CreateField(41146, 41170, GetNumberType())
			});

			floatClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateFloatFunctions));
			// floatClass, generatorClass and boolClass reuse field indices 41358/41370 and
			// 41536/41548, each typed as the owning class; float adds two more fields.
			floatClass.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(41268, 41294, GetFloatType()),
				CreateField(41358, 41370, GetFloatType()),
				CreateField(41452, 41474, GetFloatType()),
				CreateField(41536, 41548, GetFloatType())
			});

			generatorClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateGeneratorFunctions));
			generatorClass.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(41358, 41370, GetGeneratorType()),
				CreateField(41536, 41548, GetGeneratorType())
			});

			boolClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateBoolFunctions));
			boolClass.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(41358, 41370, GetBoolType()),
				CreateField(41536, 41548, GetBoolType())
			});

			// setClass through listClass get only a method factory; no fields are attached to them
			// here.
			setClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateSetFunctions));
			tupleClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateTupleFunctions));
			moduleClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateModuleFunctions));
			numberClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateNumberFunctions));
			intClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateIntFunctions));
			exceptionClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateExceptionFunctions));
			byteArrayClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateByteArrayFunctions));
			iteratorClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateIteratorFunctions));
			functionClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateFunctionTypeFunctions));
			listClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateListFunctions));

			bytesClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateBytesFunctions));
			// bytesClass gets the largest field list, and nine of its twelve fields have empty
			// descriptions. All twelve field names also appear in CreateBytesFunctions' name list,
			// where, having no template, they yield no method.
			bytesClass.AttachFieldDefinitions(new FieldDefinition[] {
				new FieldDefinition(GetText(41620), string.Empty, GetObjectType()),
				new FieldDefinition(GetText(41662), string.Empty, GetBytesType()),
				CreateField(41682, 41704, Tuple),
				new FieldDefinition(GetText(41844), string.Empty, GetFloatType()),
				new FieldDefinition(GetText(41874), string.Empty, GetFloatType()),
				new FieldDefinition(GetText(41906), string.Empty, GetFloatType()),
				new FieldDefinition(GetText(41928), string.Empty, GetFloatType()),
				new FieldDefinition(GetText(41956), string.Empty, Tuple),
				CreateField(41974, 41994, GetNumberType()),
				new FieldDefinition(GetText(42028), string.Empty, GetNumberType()),
				new FieldDefinition(GetText(42056), string.Empty, GetNumberType()),
				new FieldDefinition(GetText(42096), string.Empty, GetFloatType())
			});

			// Registered last, but still lazy. Its base objectClass is not consulted until the
			// factory runs.
			strClass.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(CreateStrFunctions));
		}

		/// <summary>
		/// Builds a tree of 67 module classes rooted at rootType, which derives from objectClass.
		/// Each later class names an earlier one as its base, so the creation order must keep every
		/// base above its subclasses. Only rootType gets methods, and eight classes get fields.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals")]
		private void InitializeModuleTypes() {
			ClassDefinition rootType = new ClassDefinition(GetText(25212), GetObjectType(), GetText(25242));
			// type01 is the direct base of most module classes. The other parents in use are
			// rootType, type02, type04, type05, type06, type12, type18, type20, type26, type27,
			// type33, type43 and type56.
			ClassDefinition type01 = new ClassDefinition(GetText(25332), rootType, GetText(25354));
			ClassDefinition type02 = new ClassDefinition(GetText(25638), type01, GetText(25672));
			ClassDefinition type03 = new ClassDefinition(GetText(25858), type01, GetText(25884));
			ClassDefinition type04 = new ClassDefinition(GetText(26006), type01, GetText(26032));
			ClassDefinition type05 = new ClassDefinition(GetText(26258), type01, GetText(26286));
			ClassDefinition type06 = new ClassDefinition(GetText(26454), type01, GetText(26478));
			ClassDefinition type07 = new ClassDefinition(GetText(26716), type01, GetText(26748));
			ClassDefinition type08 = new ClassDefinition(GetText(26828), type01, GetText(26860));
			ClassDefinition type09 = new ClassDefinition(GetText(26974), type01, GetText(26994));
			ClassDefinition type10 = new ClassDefinition(GetText(27186), type02, GetText(27226));
			// type11, type16 and type30 derive directly from rootType rather than from type01.
			ClassDefinition type11 = new ClassDefinition(GetText(27320), rootType, GetText(27350));
			ClassDefinition type12 = new ClassDefinition(GetText(27456), type01, GetText(27482));
			ClassDefinition type13 = new ClassDefinition(GetText(27762), type12, GetText(27804));
			ClassDefinition type14 = new ClassDefinition(GetText(27988), type04, GetText(28012));
			ClassDefinition type15 = new ClassDefinition(GetText(28114), type04, GetText(28134));
			ClassDefinition type16 = new ClassDefinition(GetText(28298), rootType, GetText(28336));
			ClassDefinition type17 = new ClassDefinition(GetText(28428), type01, GetText(28454));
			ClassDefinition type18 = new ClassDefinition(GetText(28678), type01, GetText(28700));
			ClassDefinition type19 = new ClassDefinition(GetText(28800), type05, GetText(28842));
			ClassDefinition type20 = new ClassDefinition(GetText(29004), type01, GetText(29022));
			ClassDefinition type21 = new ClassDefinition(GetText(29148), type02, GetText(29178));
			ClassDefinition type22 = new ClassDefinition(GetText(29344), type05, GetText(29376));
			ClassDefinition type23 = new ClassDefinition(GetText(29542), type01, GetText(29574));
			ClassDefinition type24 = new ClassDefinition(GetText(29898), type01, GetText(29928));
			ClassDefinition type25 = new ClassDefinition(GetText(30208), type01, GetText(30248));
			ClassDefinition type26 = new ClassDefinition(GetText(30424), type01, GetText(30450));
			ClassDefinition type27 = new ClassDefinition(GetText(30552), type26, GetText(30588));
			ClassDefinition type28 = new ClassDefinition(GetText(30716), type27, GetText(30736));
			ClassDefinition type29 = new ClassDefinition(GetText(30884), type01, GetText(30910));
			ClassDefinition type30 = new ClassDefinition(GetText(31018), rootType, GetText(31042));
			ClassDefinition type31 = new ClassDefinition(GetText(31114), type01, GetText(31136));
			ClassDefinition type32 = new ClassDefinition(GetText(31306), type18, GetText(31344));
			ClassDefinition type33 = new ClassDefinition(GetText(31592), type06, GetText(31620));
			ClassDefinition type34 = new ClassDefinition(GetText(31752), type33, GetText(31792));
			ClassDefinition type35 = new ClassDefinition(GetText(31914), type33, GetText(31954));
			ClassDefinition type36 = new ClassDefinition(GetText(32076), type33, GetText(32122));
			ClassDefinition type37 = new ClassDefinition(GetText(32250), type02, GetText(32288));
			ClassDefinition type38 = new ClassDefinition(GetText(32440), type01, GetText(32476));
			ClassDefinition type39 = new ClassDefinition(GetText(32622), type01, GetText(32640));
			ClassDefinition type40 = new ClassDefinition(GetText(32766), type01, GetText(32794));
			ClassDefinition type41 = new ClassDefinition(GetText(32886), type20, GetText(32920));
			ClassDefinition type42 = new ClassDefinition(GetText(33114), type20, GetText(33152));
			ClassDefinition type43 = new ClassDefinition(GetText(33258), type20, GetText(33292));
			ClassDefinition type44 = new ClassDefinition(GetText(33382), type43, GetText(33416));
			ClassDefinition type45 = new ClassDefinition(GetText(33704), type43, GetText(33752));
			ClassDefinition type46 = new ClassDefinition(GetText(33868), type43, GetText(33916));
			ClassDefinition type47 = new ClassDefinition(GetText(34032), type43, GetText(34076));
			ClassDefinition type48 = new ClassDefinition(GetText(34172), type20, GetText(34206));
			ClassDefinition type49 = new ClassDefinition(GetText(34350), type20, GetText(34388));
			ClassDefinition type50 = new ClassDefinition(GetText(34518), type20, GetText(34554));
			ClassDefinition type51 = new ClassDefinition(GetText(34684), type20, GetText(34722));
			ClassDefinition type52 = new ClassDefinition(GetText(34884), type20, GetText(34924));
			ClassDefinition type53 = new ClassDefinition(GetText(35144), type20, GetText(35178));
			ClassDefinition type54 = new ClassDefinition(GetText(35330), type20, GetText(35370));
			ClassDefinition type55 = new ClassDefinition(GetText(35458), type20, GetText(35486));
			// type56 heads the last group; type57 through type66 all derive from it.
			ClassDefinition type56 = new ClassDefinition(GetText(35610), type01, GetText(35628));
			ClassDefinition type57 = new ClassDefinition(GetText(35700), type56, GetText(35726));
			ClassDefinition type58 = new ClassDefinition(GetText(35824), type56, GetText(35864));
			ClassDefinition type59 = new ClassDefinition(GetText(35968), type56, GetText(36022));
			ClassDefinition type60 = new ClassDefinition(GetText(36182), type56, GetText(36212));
			ClassDefinition type61 = new ClassDefinition(GetText(36306), type56, GetText(36338));
			ClassDefinition type62 = new ClassDefinition(GetText(36452), type56, GetText(36482));
			ClassDefinition type63 = new ClassDefinition(GetText(36656), type56, GetText(36686));
			ClassDefinition type64 = new ClassDefinition(GetText(36822), type56, GetText(36854));
			ClassDefinition type65 = new ClassDefinition(GetText(36944), type56, GetText(36972));
			ClassDefinition type66 = new ClassDefinition(GetText(37086), type56, GetText(37120));

			// The listed order differs from the creation order, since type05, type06 and type57
			// are placed later, but every class created above, rootType included, is in the
			// collection.
			moduleTypes = TypeDefinitionCollection.FromItems(new ITypeDefinition[] {
				rootType, type01, type02, type03, type04, type07, type08, type09, type10, type11,
				type12, type13, type14, type15, type16, type17, type18, type19, type20, type21,
				type22, type23, type05, type24, type25, type26, type27, type28, type29, type30,
				type31, type32, type33, type34, type35, type36, type06, type37, type38, type39,
				type40, type41, type42, type43, type44, type45, type46, type47, type48, type49,
				type50, type51, type52, type53, type54, type55, type56, type58, type59, type61,
				type60, type57, type62, type63, type64, type65, type66
			});

			// rootType's only method takes Required(1380) and returns rootType itself. It is not
			// combined with CreateDefinitions, so no base-chain check applies. The lambda keeps
			// the rootType local alive after this method returns.
			rootType.SetLazyFunctions(new Lazy<IEnumerable<FunctionDefinition>>(() => new FunctionDefinition[] {
				CreateFunction(75336, 75368, rootType, Positional, Required(1380))
			}));

			// Fields are attached only to rootType and seven descendants; no field list is copied
			// to a subclass here.
			rootType.AttachFieldDefinitions(new FieldDefinition[] { CreateField(2362, 37224, Tuple) });
			type41.AttachFieldDefinitions(new FieldDefinition[] { CreateField(37344, 37384, GetFloatType()) });
			// type12's first field reuses index 3494, which is also a parameter name in several
			// CreateDefinition templates; they share the text, not any object.
			type12.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(3494, 37562, GetNumberType()),
				CreateField(37680, 37692, GetNumberType())
			});
			// type20 gets five fields and is the base of eleven classes, type41 to type43 and
			// type48 to type55; type41 adds one float field of its own.
			type20.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(11526, 37798, GetObjectType()),
				CreateField(3262, 37848, GetNumberType()),
				CreateField(37926, 37948, GetNumberType()),
				CreateField(38040, 38060, GetNumberType()),
				CreateField(38200, 38220, GetFloatType())
			});
			type24.AttachFieldDefinitions(new FieldDefinition[] { CreateField(1380, 38284, GetObjectType()) });
			type26.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(3262, 38386, GetNumberType()),
				CreateField(38490, 38506, GetFloatType()),
				CreateField(38614, 38630, GetFloatType()),
				CreateField(38730, 38742, GetNumberType())
			});
			type30.AttachFieldDefinitions(new FieldDefinition[] { CreateField(38832, 38844, GetObjectType()) });
			// type33's fields reuse index 2236, the same index that names objectClass and appears
			// as Required(2236) in the bytearray and bytes factories.
			type33.AttachFieldDefinitions(new FieldDefinition[] {
				CreateField(8048, 38932, GetNumberType()),
				CreateField(8698, 39030, GetFloatType()),
				CreateField(2236, 39130, GetObjectType()),
				CreateField(39246, 39262, GetNumberType()),
				CreateField(4222, 39356, GetFloatType())
			});
		}

		#endregion

		#region Type Functions

		/// <summary>
		/// Explicit entries come first in the returned sequence, followed by generated ones not
		/// equal to any explicit entry. Union is deferred, so the Lazy caches this query rather
		/// than a list. The array and the generated List are built when the factory runs, and each
		/// later enumeration reuses those same objects.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateObjectFunctions() {
			// The name list also contains 676, so if nothing on objectClass's base chain holds
			// that name, the 676 template is added beside this explicit entry, giving two entries
			// with different parameters. Names produced here, such as 12082, 12108 and 14002, are
			// the ones later skipped by every factory whose base chain reaches objectClass.
			return new FunctionDefinition[] {
				CreateFunction(676, 42134, GetObjectType(), Positional)
			}.Union(CreateDefinitions(GetObjectType(),
				GetText(40878), GetText(12082), GetText(12108), GetText(41062), GetText(11890), GetText(11834), GetText(11938), GetText(12020),
				GetText(11922), GetText(11954), GetText(676), GetText(12214), GetText(11874), GetText(11858), GetText(11906), GetText(11738),
				GetText(13898), GetText(13922), GetText(11774), GetText(12056), GetText(13978), GetText(11794), GetText(14002)));
		}

		/// <summary>
		/// Float's explicit part has two 676 overloads, one with Optional(1580) and one with
		/// Required(1580) plus Optional(42468), and several entries returning float, Tuple or int.
		/// Names in its long list that objectClass already holds are dropped by the base check.
		/// Names with containingType templates, such as 12554, return float.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateFloatFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 42202, GetFloatType(), Positional, Optional(1580)),
				CreateFunction(676, 42374, GetFloatType(), Positional, Required(1580), Optional(42468)),
				CreateFunction(42480, 42516, Tuple, Positional),
				CreateFunction(42742, 42766, GetFloatType(), Positional),
				CreateFunction(42986, 43008, GetFloatType(), Positional),
				new FunctionDefinition(GetText(43098), GetText(43122), true, false, GetFloatType(), new IParameterDefinition[] { Positional, Required(43244), Required(43260), KeywordOnlyMarker(), Optional(43282) }),
				CreateFunction(43298, 43318, GetIntType(), Positional, Required(43244), Required(43260), KeywordOnlyMarker(), Optional(43282))
			}.Union(CreateDefinitions(GetFloatType(),
				GetText(13496), GetText(12554), GetText(12794), GetText(11974), GetText(13692), GetText(40878), GetText(12082), GetText(12108),
				GetText(12704), GetText(41062), GetText(11890), GetText(13582), GetText(13670), GetText(12658), GetText(11834), GetText(11938),
				GetText(12020), GetText(13866), GetText(11922), GetText(11954), GetText(13604), GetText(676), GetText(13564), GetText(13514),
				GetText(11874), GetText(12746), GetText(11858), GetText(12608), GetText(12686), GetText(12590), GetText(11906), GetText(13460),
				GetText(11738), GetText(12830), GetText(13478), GetText(12728), GetText(12846), GetText(13108), GetText(13010), GetText(13898),
				GetText(13922), GetText(11774), GetText(12960), GetText(13056), GetText(12906), GetText(12990), GetText(12886), GetText(13148),
				GetText(13626), GetText(13036), GetText(13082), GetText(12770), GetText(12866), GetText(12932), GetText(13128), GetText(12056),
				GetText(13978), GetText(11794), GetText(12572), GetText(14002), GetText(12632), GetText(13648), GetText(12812)));
		}

		/// <summary>
		/// Follows float's layout with generator-typed returns. 43740 uses the flagged constructor
		/// with only Positional, and 5818 returns number. The name list lacks some of float's
		/// names, for example 12794 and 13692, so those templates never attach to generatorClass.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateGeneratorFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 43420, GetGeneratorType(), Positional, Optional(1580)),
				CreateFunction(42480, 43518, Tuple, Positional),
				CreateFunction(42986, 43008, GetGeneratorType(), Positional),
				new FunctionDefinition(GetText(43740), GetText(43758), true, false, GetGeneratorType(), new IParameterDefinition[] { Positional }),
				CreateFunction(5818, 43868, GetNumberType(), Positional),
				CreateFunction(44022, 44046, GetStrType(), Positional)
			}.Union(CreateDefinitions(GetGeneratorType(),
				GetText(13496), GetText(12554), GetText(11974), GetText(40878), GetText(12082), GetText(12108), GetText(12704), GetText(41062),
				GetText(11890), GetText(13582), GetText(12658), GetText(11834), GetText(11938), GetText(12020), GetText(13866), GetText(11922),
				GetText(11954), GetText(676), GetText(13564), GetText(11874), GetText(11858), GetText(12608), GetText(12686), GetText(12590),
				GetText(11906), GetText(13460), GetText(11738), GetText(13478), GetText(12728), GetText(12846), GetText(13010), GetText(13898),
				GetText(13922), GetText(11774), GetText(12960), GetText(12906), GetText(12990), GetText(12886), GetText(13626), GetText(13036),
				GetText(12866), GetText(12932), GetText(12056), GetText(13978), GetText(11794), GetText(12572), GetText(14002), GetText(12632),
				GetText(13648)));
		}

		/// <summary>
		/// Bool's 676 entry takes two Optional parameters whose name indices, 41536 and 41358,
		/// match boolClass's two field names. Its 42986 entry reuses float's description 43008.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateBoolFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 44220, GetBoolType(), Positional, Optional(41536), Optional(41358)),
				CreateFunction(42986, 43008, GetBoolType(), Positional)
			}.Union(CreateDefinitions(GetBoolType(),
				GetText(13496), GetText(12554), GetText(11974), GetText(40878), GetText(12082), GetText(12108), GetText(12704), GetText(41062),
				GetText(11890), GetText(13582), GetText(12658), GetText(11834), GetText(11938), GetText(12020), GetText(13866), GetText(11922),
				GetText(11954), GetText(676), GetText(13564), GetText(11874), GetText(11858), GetText(12608), GetText(12686), GetText(12590),
				GetText(11906), GetText(13460), GetText(11738), GetText(13478), GetText(12728), GetText(12846), GetText(13010), GetText(13898),
				GetText(13922), GetText(11774), GetText(12960), GetText(12906), GetText(12990), GetText(12886), GetText(13036), GetText(12866),
				GetText(12932), GetText(12056), GetText(13978), GetText(11794), GetText(12572), GetText(14002), GetText(12632)));
		}

		/// <summary>
		/// Set lists 44580 and 44698 returning float, then a run of null-returning entries. Its two
		/// 45654 entries differ in that the second puts KeywordOnlyMarker before Optional(7430) and
		/// Optional(10180) and has no Optional(2944).
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateSetFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 44430, GetSetType(), Positional, Optional(1766)),
				CreateFunction(44580, 44594, GetFloatType(), Positional, Required(1380)),
				CreateFunction(44698, 44712, GetFloatType(), Positional, Required(1380), Optional(4222), Optional(10028)),
				CreateFunction(44924, 44940, null, Positional, Required(1380)),
				CreateFunction(45028, 45042, null, Positional),
				CreateFunction(45080, 45092, GetSetType(), Positional),
				CreateFunction(45140, 45156, null, Positional, Required(1766)),
				CreateFunction(45282, 45298, null, Positional, Required(44698), Required(1380)),
				CreateFunction(45392, 45402, GetObjectType(), Positional, Required(44698)),
				CreateFunction(45502, 45518, null, Positional, Required(1380)),
				CreateFunction(10180, 45614, null, Positional),
				CreateFunction(45654, 45666, null, Positional, Optional(2944), Optional(7430), Optional(10180)),
				CreateFunction(45654, 45716, null, Positional, KeywordOnlyMarker(), Optional(7430), Optional(10180))
			}.Union(CreateDefinitions(GetSetType(),
				GetText(12554), GetText(40878), GetText(696), GetText(12526), GetText(12082), GetText(12426), GetText(12108), GetText(41062),
				GetText(11890), GetText(11834), GetText(11938), GetText(12020), GetText(734), GetText(11922), GetText(11954), GetText(13166),
				GetText(13206), GetText(676), GetText(12478), GetText(11874), GetText(12348), GetText(12366), GetText(11858), GetText(12590),
				GetText(11906), GetText(11738), GetText(13898), GetText(13922), GetText(11774), GetText(12498), GetText(12886), GetText(12056),
				GetText(12400), GetText(13978), GetText(11794), GetText(14002)));
		}

		/// <summary>
		/// Tuple's 44580 and 44698 entries repeat set's signatures and descriptions; only its 676
		/// entry is specific to tuple, returning Tuple.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateTupleFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 45846, Tuple, Positional, Optional(1766)),
				CreateFunction(44580, 44594, GetFloatType(), Positional, Required(1380)),
				CreateFunction(44698, 44712, GetFloatType(), Positional, Required(1380), Optional(4222), Optional(10028))
			}.Union(CreateDefinitions(Tuple,
				GetText(12554), GetText(40878), GetText(696), GetText(12526), GetText(12082), GetText(12108), GetText(41062), GetText(11890),
				GetText(11834), GetText(11938), GetText(12020), GetText(734), GetText(13866), GetText(11922), GetText(11954), GetText(676),
				GetText(12478), GetText(11874), GetText(12348), GetText(12366), GetText(11858), GetText(12590), GetText(11906), GetText(11738),
				GetText(13898), GetText(13922), GetText(11774), GetText(12498), GetText(12886), GetText(12056), GetText(13978), GetText(11794),
				GetText(14002)));
		}

		/// <summary>
		/// Two 676 entries share description 45998 but differ in parameters. One takes
		/// Required(10028) alone; the other takes Required(4222), Required(10028) and
		/// Optional(10040).
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateModuleFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 45998, GetModuleType(), Positional, Required(10028)),
				CreateFunction(676, 45998, GetModuleType(), Positional, Required(4222), Required(10028), Optional(10040)),
				CreateFunction(44580, 44594, GetFloatType(), Positional, Required(1380)),
				CreateFunction(44698, 44712, GetFloatType(), Positional, Required(1380), Optional(4222), Optional(10028))
			}.Union(CreateDefinitions(GetModuleType(),
				GetText(40878), GetText(12526), GetText(12082), GetText(12108), GetText(41062), GetText(11890), GetText(11834), GetText(11938),
				GetText(12020), GetText(734), GetText(11922), GetText(11954), GetText(676), GetText(12478), GetText(11874), GetText(12348),
				GetText(12366), GetText(11858), GetText(11906), GetText(11738), GetText(13898), GetText(13922), GetText(11774), GetText(12498),
				GetText(12056), GetText(13978), GetText(11794), GetText(14002)));
		}

		/// <summary>
		/// The largest explicit list. Some names appear more than once with different signatures or
		/// return types: 676 twice, and 47256 once returning number and once int. 51948 is the only
		/// flagged entry here, and it passes false, true, unlike the true, false pairs of most
		/// flagged entries.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateNumberFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 46054, GetNumberType(), Positional, Optional(2236)),
				CreateFunction(676, 46054, GetNumberType(), Positional, Required(2236), Optional(8048), Optional(8068)),
				CreateFunction(46206, 46230, GetNumberType(), Positional),
				CreateFunction(46412, 46432, GetNumberType(), Positional),
				CreateFunction(46622, 46638, GetNumberType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(44580, 46906, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(47116, 47132, GetNumberType(), Positional, Optional(8048), Optional(8068)),
				CreateFunction(47256, 47272, GetNumberType(), Positional, Optional(8048), Optional(8068)),
				CreateFunction(47256, 47356, GetIntType(), Positional, Optional(8048), Optional(8068)),
				CreateFunction(47476, 47496, GetStrType(), Positional, Required(47662), Optional(4222), Optional(8698)),
				CreateFunction(47678, 47702, GetNumberType(), Positional, Optional(47994)),
				CreateFunction(48012, 48024, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(4944, 48162, GetNumberType(), Positional, ParameterDefinition.TupleParameter, ParameterDefinition.DictionaryParameter),
				CreateFunction(48242, 48162, GetNumberType(), Positional, Required(48266)),
				CreateFunction(44698, 48024, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(48284, 48302, GetStrType(), Positional),
				CreateFunction(48534, 48552, GetStrType(), Positional),
				CreateFunction(48780, 48802, GetStrType(), Positional),
				CreateFunction(49046, 49064, GetStrType(), Positional),
				CreateFunction(49284, 49312, GetStrType(), Positional),
				CreateFunction(49520, 49538, GetStrType(), Positional),
				CreateFunction(49788, 49810, GetStrType(), Positional),
				CreateFunction(50056, 50082, GetStrType(), Positional),
				CreateFunction(50282, 50300, GetStrType(), Positional),
				CreateFunction(50542, 50560, GetStrType(), Positional),
				CreateFunction(50768, 50786, GetStrType(), Positional),
				CreateFunction(51036, 51048, GetNumberType(), Positional, Required(1766)),
				CreateFunction(51332, 51346, GetNumberType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(51614, 51628, GetNumberType(), Positional),
				CreateFunction(51794, 51810, GetNumberType(), Positional, Optional(51934)),
				new FunctionDefinition(GetText(51948), GetText(51970), false, true, GetObjectType(), new IParameterDefinition[] { Positional, Required(1580), Optional(3124), Optional(8492) }),
				CreateFunction(52028, 52050, Tuple, Positional, Required(8688)),
				CreateFunction(52392, 52420, GetNumberType(), Positional, Required(52668), Required(52684)),
				CreateFunction(52690, 52718, GetNumberType(), Positional, Required(47662), Required(52684)),
				CreateFunction(53022, 53040, GetNumberType(), Positional, Required(53216), Required(53226), Optional(44580)),
				CreateFunction(53236, 53250, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(53390, 53250, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(53406, 53420, GetNumberType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(53690, 53714, Tuple, Positional, Required(8688)),
				CreateFunction(54054, 54070, GetSetType(), Positional, Optional(8688), Optional(54230)),
				CreateFunction(54250, 54266, GetNumberType(), Positional, Optional(51934)),
				CreateFunction(54392, 54070, GetSetType(), Positional, Optional(8688), Optional(54230)),
				CreateFunction(54406, 54430, GetSetType(), Positional, Optional(54574)),
				CreateFunction(54594, 54618, GetStrType(), Positional, Required(52668), Optional(4222), Optional(8698)),
				CreateFunction(54788, 54802, GetNumberType(), Positional, Optional(51934)),
				CreateFunction(54952, 54972, GetNumberType(), Positional),
				CreateFunction(55160, 55174, GetNumberType(), Positional),
				CreateFunction(55440, 55462, GetNumberType(), Positional, Required(7138)),
				CreateFunction(55634, 55648, GetNumberType(), Positional),
				CreateFunction(55814, 55828, GetNumberType(), Positional, Required(46872))
			}.Union(CreateDefinitions(GetNumberType(),
				GetText(12554), GetText(40878), GetText(12526), GetText(12082), GetText(12108), GetText(41062), GetText(11890), GetText(11834),
				GetText(11938), GetText(12020), GetText(734), GetText(13866), GetText(11922), GetText(11954), GetText(676), GetText(12478),
				GetText(11874), GetText(12348), GetText(12366), GetText(11858), GetText(12686), GetText(12590), GetText(11906), GetText(11738),
				GetText(13898), GetText(13922), GetText(11774), GetText(12990), GetText(12886), GetText(12056), GetText(13978), GetText(11794),
				GetText(14002)));
		}

		/// <summary>
		/// Follows number's list with int in place of number for most returns. It lacks some of
		/// number's names, such as 47256, 48780 and 4944, and adds 43740 (flagged, with
		/// Required(56308)) and 5818, which still returns number. 52392 and 52690 have their own
		/// descriptions here.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateIntFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 55990, GetIntType(), Positional, Optional(3246), Optional(8048), Optional(8068)),
				CreateFunction(46206, 46230, GetIntType(), Positional),
				CreateFunction(46622, 46638, GetIntType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(44580, 46906, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(47116, 47132, GetIntType(), Positional, Optional(8048), Optional(8068)),
				CreateFunction(47476, 47496, GetStrType(), Positional, Required(47662), Optional(4222), Optional(8698)),
				CreateFunction(47678, 47702, GetIntType(), Positional, Optional(47994)),
				CreateFunction(48012, 48024, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				new FunctionDefinition(GetText(43740), GetText(56186), true, false, GetIntType(), new IParameterDefinition[] { Positional, Required(56308) }),
				CreateFunction(5818, 56324, GetNumberType(), Positional, Optional(8688), Optional(56502)),
				CreateFunction(44698, 48024, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(48284, 48302, GetStrType(), Positional),
				CreateFunction(48534, 48552, GetStrType(), Positional),
				CreateFunction(49046, 49064, GetStrType(), Positional),
				CreateFunction(49520, 49538, GetStrType(), Positional),
				CreateFunction(50282, 50300, GetStrType(), Positional),
				CreateFunction(50542, 50560, GetStrType(), Positional),
				CreateFunction(50768, 50786, GetStrType(), Positional),
				CreateFunction(51036, 51048, GetIntType(), Positional, Required(1766)),
				CreateFunction(51332, 51346, GetIntType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(51614, 51628, GetIntType(), Positional),
				CreateFunction(51794, 51810, GetIntType(), Positional, Optional(51934)),
				new FunctionDefinition(GetText(51948), GetText(51970), false, true, GetObjectType(), new IParameterDefinition[] { Positional, Required(1580), Optional(3124), Optional(8492) }),
				CreateFunction(52028, 52050, Tuple, Positional, Required(8688)),
				CreateFunction(52392, 56532, GetIntType(), Positional, Required(52668), Required(52684)),
				CreateFunction(52690, 56798, GetIntType(), Positional, Required(47662), Required(52684)),
				CreateFunction(53022, 53040, GetIntType(), Positional, Required(53216), Required(53226), Optional(44580)),
				CreateFunction(53236, 53250, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(53390, 53250, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(53406, 53420, GetIntType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(53690, 53714, Tuple, Positional, Required(8688)),
				CreateFunction(54054, 54070, GetSetType(), Positional, Optional(8688), Optional(54230)),
				CreateFunction(54250, 54266, GetIntType(), Positional, Optional(51934)),
				CreateFunction(54392, 54070, GetSetType(), Positional, Optional(8688), Optional(54230)),
				CreateFunction(54406, 54430, GetSetType(), Positional, Optional(54574)),
				CreateFunction(54594, 54618, GetStrType(), Positional, Required(52668), Optional(4222), Optional(8698)),
				CreateFunction(54788, 54802, GetIntType(), Positional, Optional(51934)),
				CreateFunction(54952, 54972, GetIntType(), Positional),
				CreateFunction(55160, 55174, GetIntType(), Positional),
				CreateFunction(55440, 55462, GetIntType(), Positional, Required(7138)),
				CreateFunction(55634, 55648, GetIntType(), Positional),
				CreateFunction(55814, 55828, GetIntType(), Positional, Required(46872))
			}.Union(CreateDefinitions(GetIntType(),
				GetText(12554), GetText(40878), GetText(12526), GetText(12082), GetText(12108), GetText(41062), GetText(11890), GetText(11834),
				GetText(11938), GetText(12020), GetText(734), GetText(13866), GetText(11922), GetText(11954), GetText(676), GetText(12478),
				GetText(11874), GetText(12348), GetText(12366), GetText(11858), GetText(12590), GetText(11906), GetText(11738), GetText(13898),
				GetText(13922), GetText(11774), GetText(12886), GetText(12056), GetText(13978), GetText(11794), GetText(14002)));
		}

		/// <summary>
		/// Combines set's null-returning entries, 44924 through the first 45654 variant, with most
		/// of int's entries, returning exception where int returns int. 52392 and 52690 carry their
		/// own descriptions. Its name list is the only one that includes 57922.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateExceptionFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 57120, GetExceptionType(), Positional, Optional(3246), Optional(8048), Optional(8068)),
				CreateFunction(44924, 44940, null, Positional, Required(1380)),
				CreateFunction(45028, 45042, null, Positional),
				CreateFunction(45080, 45092, GetExceptionType(), Positional),
				CreateFunction(45140, 45156, null, Positional, Required(1766)),
				CreateFunction(45282, 45298, null, Positional, Required(44698), Required(1380)),
				CreateFunction(45392, 45402, GetObjectType(), Positional, Required(44698)),
				CreateFunction(45502, 45518, null, Positional, Required(1380)),
				CreateFunction(10180, 45614, null, Positional),
				CreateFunction(45654, 45666, null, Positional, Optional(2944), Optional(7430), Optional(10180)),
				CreateFunction(46206, 46230, GetExceptionType(), Positional),
				CreateFunction(46622, 46638, GetExceptionType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(44580, 46906, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(47116, 47132, GetExceptionType(), Positional, Optional(8048), Optional(8068)),
				CreateFunction(47476, 47496, GetStrType(), Positional, Required(47662), Optional(4222), Optional(8698)),
				CreateFunction(47678, 47702, GetExceptionType(), Positional, Optional(47994)),
				CreateFunction(48012, 48024, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				new FunctionDefinition(GetText(43740), GetText(56186), true, false, GetExceptionType(), new IParameterDefinition[] { Positional, Required(56308) }),
				CreateFunction(5818, 56324, GetNumberType(), Positional, Optional(8688), Optional(56502)),
				CreateFunction(44698, 48024, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(48284, 48302, GetStrType(), Positional),
				CreateFunction(48534, 48552, GetStrType(), Positional),
				CreateFunction(49046, 49064, GetStrType(), Positional),
				CreateFunction(49520, 49538, GetStrType(), Positional),
				CreateFunction(50282, 50300, GetStrType(), Positional),
				CreateFunction(50542, 50560, GetStrType(), Positional),
				CreateFunction(50768, 50786, GetStrType(), Positional),
				CreateFunction(51036, 51048, GetExceptionType(), Positional, Required(1766)),
				CreateFunction(51332, 51346, GetExceptionType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(51614, 51628, GetExceptionType(), Positional),
				CreateFunction(51794, 51810, GetExceptionType(), Positional, Optional(51934)),
				new FunctionDefinition(GetText(51948), GetText(51970), false, true, GetObjectType(), new IParameterDefinition[] { Positional, Required(1580), Optional(3124), Optional(8492) }),
				CreateFunction(52028, 52050, Tuple, Positional, Required(8688)),
				CreateFunction(53022, 53040, GetExceptionType(), Positional, Required(53216), Required(53226), Optional(44580)),
				CreateFunction(53236, 53250, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(53390, 53250, GetFloatType(), Positional, Required(47106), Optional(4222), Optional(8698)),
				CreateFunction(52392, 57318, GetExceptionType(), Positional, Required(52668), Required(52684)),
				CreateFunction(52690, 57592, GetExceptionType(), Positional, Required(47662), Required(52684)),
				CreateFunction(53406, 53420, GetExceptionType(), Positional, Required(46872), Optional(46886)),
				CreateFunction(53690, 53714, Tuple, Positional, Required(8688)),
				CreateFunction(54054, 54070, GetSetType(), Positional, Optional(8688), Optional(54230)),
				CreateFunction(54250, 54266, GetExceptionType(), Positional, Optional(51934)),
				CreateFunction(54392, 54070, GetSetType(), Positional, Optional(8688), Optional(54230)),
				CreateFunction(54406, 54430, GetSetType(), Positional, Optional(54574)),
				CreateFunction(54594, 54618, GetStrType(), Positional, Required(52668), Optional(4222), Optional(8698)),
				CreateFunction(54788, 54802, GetExceptionType(), Positional, Optional(51934)),
				CreateFunction(54952, 54972, GetExceptionType(), Positional),
				CreateFunction(55160, 55174, GetExceptionType(), Positional),
				CreateFunction(55440, 55462, GetExceptionType(), Positional, Required(7138)),
				CreateFunction(55634, 55648, GetExceptionType(), Positional),
				CreateFunction(55814, 55828, GetExceptionType(), Positional, Required(46872))
			}.Union(CreateDefinitions(GetExceptionType(),
				GetText(12554), GetText(57922), GetText(40878), GetText(12526), GetText(12082), GetText(12426), GetText(12108), GetText(41062),
				GetText(11890), GetText(11834), GetText(11938), GetText(12020), GetText(734), GetText(11922), GetText(11954), GetText(13166),
				GetText(13206), GetText(676), GetText(12478), GetText(11874), GetText(12348), GetText(12366), GetText(11858), GetText(12590),
				GetText(11906), GetText(11738), GetText(13898), GetText(13922), GetText(11774), GetText(12886), GetText(12056), GetText(12400),
				GetText(13978), GetText(11794), GetText(14002)));
		}

		/// <summary>
		/// The 676 entry requires Required(2236), and 58068 takes Required(4944) plus
		/// Optional(58170). The name list includes 13712 and 13734, so their object-returning
		/// templates are added unless a base already holds those names.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateByteArrayFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 57944, GetByteArrayType(), Positional, Required(2236)),
				CreateFunction(58068, 58080, GetByteArrayType(), Positional, Required(4944), Optional(58170)),
				CreateFunction(5818, 56324, GetNumberType(), Positional, Optional(8688), Optional(56502)),
				CreateFunction(58184, 58202, null, Positional),
				CreateFunction(58332, 58350, GetIntType(), Positional),
				CreateFunction(58446, 58462, GetSetType(), Positional)
			}.Union(CreateDefinitions(GetByteArrayType(),
				GetText(40878), GetText(12082), GetText(12426), GetText(12108), GetText(41062), GetText(13712), GetText(11890), GetText(13734),
				GetText(11834), GetText(11938), GetText(12020), GetText(734), GetText(11922), GetText(11954), GetText(676), GetText(11874),
				GetText(12348), GetText(12366), GetText(11858), GetText(11906), GetText(11738), GetText(13898), GetText(13922), GetText(11774),
				GetText(12056), GetText(12400), GetText(13978), GetText(11794), GetText(14002)));
		}

		/// <summary>
		/// The first nine explicit names and descriptions match CreateFunctionTypeFunctions, except
		/// 676's description and the class used as return type. Iterator adds further entries,
		/// mostly returning null, that require 59856 or 14912.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateIteratorFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 58570, GetIteratorType(), Positional, Optional(1766)),
				CreateFunction(45080, 45092, GetIteratorType(), Positional),
				CreateFunction(58718, 58742, GetIteratorType(), Positional, Required(14912)),
				CreateFunction(58884, 58912, GetIteratorType(), Positional, Required(14912)),
				CreateFunction(59044, 59068, GetStrType(), Positional, Required(14912)),
				CreateFunction(59196, 59216, GetStrType(), Positional, Required(14912)),
				CreateFunction(59324, 59348, GetStrType(), Positional, Required(14912)),
				CreateFunction(59456, 59500, GetIteratorType(), Positional, Required(14912)),
				CreateFunction(59646, 59660, GetIteratorType(), Positional, Required(14912)),
				CreateFunction(59782, 59792, null, Positional, Required(59856)),
				CreateFunction(45028, 59868, null, Positional),
				CreateFunction(59938, 59976, null, Positional, Required(14912)),
				CreateFunction(60080, 60098, null, Positional, Required(59856)),
				CreateFunction(60206, 60248, null, Positional, Required(14912)),
				CreateFunction(45392, 60382, GetObjectType(), Positional),
				CreateFunction(45502, 60490, null, Positional, Required(59856)),
				CreateFunction(60564, 60622, null, Positional, Required(14912)),
				CreateFunction(60776, 60792, null, Positional, Required(14912))
			}.Union(CreateDefinitions(GetIteratorType(),
				GetText(12794), GetText(40878), GetText(696), GetText(12526), GetText(12082), GetText(12108), GetText(41062), GetText(11890),
				GetText(11834), GetText(11938), GetText(12020), GetText(11922), GetText(11954), GetText(13402), GetText(676), GetText(13442),
				GetText(13186), GetText(12478), GetText(13422), GetText(11874), GetText(12348), GetText(12366), GetText(11858), GetText(11906),
				GetText(11738), GetText(12830), GetText(13108), GetText(13898), GetText(13922), GetText(11774), GetText(13148), GetText(12866),
				GetText(13128), GetText(12056), GetText(13978), GetText(11794), GetText(12572), GetText(14002), GetText(12812)));
		}

		/// <summary>
		/// The name list is iterator's without 13402, 13442, 13186 and 13422, so the containingType
		/// templates for those four names never attach to the function class.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateFunctionTypeFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 60892, GetFunctionType(), Positional, Optional(1766)),
				CreateFunction(45080, 45092, GetFunctionType(), Positional),
				CreateFunction(58718, 58742, GetFunctionType(), Positional, Required(14912)),
				CreateFunction(58884, 58912, GetFunctionType(), Positional, Required(14912)),
				CreateFunction(59044, 59068, GetStrType(), Positional, Required(14912)),
				CreateFunction(59196, 59216, GetStrType(), Positional, Required(14912)),
				CreateFunction(59324, 59348, GetStrType(), Positional, Required(14912)),
				CreateFunction(59456, 59500, GetFunctionType(), Positional, Required(14912)),
				CreateFunction(59646, 59660, GetFunctionType(), Positional, Required(14912))
			}.Union(CreateDefinitions(GetFunctionType(),
				GetText(12794), GetText(40878), GetText(696), GetText(12526), GetText(12082), GetText(12108), GetText(41062), GetText(11890),
				GetText(11834), GetText(11938), GetText(12020), GetText(11922), GetText(11954), GetText(676), GetText(12478), GetText(11874),
				GetText(12348), GetText(12366), GetText(11858), GetText(11906), GetText(11738), GetText(12830), GetText(13108), GetText(13898),
				GetText(13922), GetText(11774), GetText(13148), GetText(12866), GetText(13128), GetText(12056), GetText(13978), GetText(11794),
				GetText(12572), GetText(14002), GetText(12812)));
		}

		/// <summary>
		/// Both 676 entries end with DictionaryParameter; the second inserts Optional(48266) before
		/// it. 61184 is flagged and returns list, and many other entries return object and take
		/// only Positional.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateListFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 61052, GetListType(), Positional, ParameterDefinition.DictionaryParameter),
				CreateFunction(676, 61052, GetListType(), Positional, Optional(48266), ParameterDefinition.DictionaryParameter),
				CreateFunction(45028, 61106, null, Positional),
				CreateFunction(45080, 45092, GetListType(), Positional),
				new FunctionDefinition(GetText(61184), GetText(61204), true, false, GetListType(), new IParameterDefinition[] { Positional, Required(9518), Optional(1380) }),
				CreateFunction(61350, 61360, GetObjectType(), Positional, Required(7430), Optional(5272)),
				CreateFunction(61510, 61528, GetStrType(), Positional, Required(7430)),
				CreateFunction(61630, 61644, GetObjectType(), Positional),
				CreateFunction(61770, 61792, GetObjectType(), Positional),
				CreateFunction(61916, 61936, GetObjectType(), Positional),
				CreateFunction(62032, 62056, GetObjectType(), Positional),
				CreateFunction(62156, 62168, GetObjectType(), Positional),
				CreateFunction(45392, 62266, GetObjectType(), Positional, Required(7430), Optional(5272)),
				CreateFunction(62440, 62458, GetObjectType(), Positional),
				CreateFunction(62600, 62624, GetObjectType(), Positional, Required(7430), Optional(5272)),
				CreateFunction(60776, 62862, null, Positional, Optional(14912)),
				CreateFunction(63040, 63056, GetObjectType(), Positional),
				CreateFunction(63158, 63180, GetObjectType(), Positional),
				CreateFunction(63310, 63330, GetObjectType(), Positional),
				CreateFunction(63420, 63444, GetObjectType(), Positional)
			}.Union(CreateDefinitions(GetListType(),
				GetText(40878), GetText(696), GetText(12526), GetText(12082), GetText(12426), GetText(12108), GetText(41062), GetText(11890),
				GetText(11834), GetText(11938), GetText(12020), GetText(734), GetText(11922), GetText(11954), GetText(676), GetText(12478),
				GetText(11874), GetText(12348), GetText(12366), GetText(11858), GetText(12452), GetText(11906), GetText(11738), GetText(13898),
				GetText(13922), GetText(11774), GetText(12498), GetText(12056), GetText(12400), GetText(13978), GetText(11794), GetText(14002)));
		}

		/// <summary>
		/// The second 676 entry takes three Required parameters, the last using index 40716, which
		/// is also listClass's name index. The name list mixes template names (12328, 12252, 13952,
		/// 12290, 14038) with all twelve bytesClass field names, which have no template and add
		/// nothing.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateBytesFunctions() {
			return new FunctionDefinition[] {
				CreateFunction(676, 63538, GetBytesType(), Positional, Required(2236)),
				CreateFunction(676, 63600, GetBytesType(), Positional, Required(3494), Required(24918), Required(40716)),
				CreateFunction(63654, 63664, GetSetType(), Positional)
			}.Union(CreateDefinitions(GetBytesType(),
				GetText(41620), GetText(41662), GetText(41682), GetText(41844), GetText(12328), GetText(40878), GetText(12082), GetText(40944),
				GetText(41874), GetText(12108), GetText(41062), GetText(11890), GetText(41906), GetText(11834), GetText(11938), GetText(12020),
				GetText(11922), GetText(11954), GetText(676), GetText(12252), GetText(41928), GetText(11874), GetText(11858), GetText(41146),
				GetText(41956), GetText(41974), GetText(11906), GetText(11738), GetText(13952), GetText(42028), GetText(13898), GetText(13922),
				GetText(11774), GetText(12056), GetText(13978), GetText(11794), GetText(12290), GetText(14038), GetText(14002), GetText(42056),
				GetText(42096)));
		}

		/// <summary>
		/// Shares its name list with floatClass. Since objectClass is strClass's base, every such
		/// name objectClass already holds is skipped here.
		/// </summary>
		private IEnumerable<FunctionDefinition> CreateStrFunctions() {
			// There is only one explicit entry. Compared with float's name list, this one lacks
			// 12608 and 12906, so str never receives those two containingType templates.
			return new FunctionDefinition[] {
				CreateFunction(676, 63796, GetStrType(), Positional, Optional(1580))
			}.Union(CreateDefinitions(GetStrType(),
				GetText(13496), GetText(12554), GetText(12794), GetText(11974), GetText(13692), GetText(40878), GetText(12082), GetText(12108),
				GetText(12704), GetText(41062), GetText(11890), GetText(13582), GetText(13670), GetText(12658), GetText(11834), GetText(11938),
				GetText(12020), GetText(13866), GetText(11922), GetText(11954), GetText(13604), GetText(676), GetText(13564), GetText(13514),
				GetText(11874), GetText(12746), GetText(11858), GetText(12686), GetText(12590), GetText(11906), GetText(13460), GetText(11738),
				GetText(12830), GetText(13478), GetText(12728), GetText(12846), GetText(13108), GetText(13010), GetText(13898), GetText(13922),
				GetText(11774), GetText(12960), GetText(13056), GetText(12990), GetText(12886), GetText(13148), GetText(13626), GetText(13036),
				GetText(13082), GetText(12770), GetText(12866), GetText(12932), GetText(13128), GetText(12056), GetText(13978), GetText(11794),
				GetText(12572), GetText(14002), GetText(12632), GetText(13648), GetText(12812)));
		}

		#endregion

	}

}
