/*
 * Builds a fixed catalogue of function signatures once, at construction, and hands it out through
 * GetFunctionDefinitions. The constructor runs InitializeFunctionDefinitions, which creates one
 * FunctionDefinition per entry. Each entry is made from string-table lookups, a result type taken
 * from ModuleLoader's shared type registry (or null) and an array of ParameterDefinition objects.
 * The entries are wrapped with EmptyFunctionCollection.Create and the result is stored through
 * SetFunctionDefinitions. Building a registry therefore also makes ModuleLoader create its type
 * registry if that has not happened yet. The static Instance field and its two accessors are
 * separate from that work and only read the field.
 */
using QuaneniaSoftware.Text.Languages.Python.Reflection;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Holds one collection reference that is set in the constructor and not changed afterwards by
    /// any member here, so every call to GetFunctionDefinitions on one registry returns the same
    /// object. ModuleLoader.GetBuiltinFunctions creates and caches one registry in its own static
    /// field, which is a different slot from the Instance field declared below.
    /// </summary>
    internal class BuiltinFunctionRegistry
    {
        /// <summary>
        /// Assigned once, by SetFunctionDefinitions during construction; it is still null while
        /// InitializeFunctionDefinitions is running, so nothing inside that method can read the
        /// catalogue back through GetFunctionDefinitions.
        /// </summary>
        private IFunctionDefinitionCollection functionDefinitions;

        /// <summary>
        /// Static slot read by IsInstanceNull and GetInstance; no member of this class assigns it,
        /// so it holds whatever other code in the assembly puts there, or null.
        /// </summary>
        internal static BuiltinFunctionRegistry Instance;

        /// <summary>
        /// All the work happens here rather than on first use: every definition and every
        /// string-table lookup is done when the object is created. Each new registry builds its own
        /// definition objects; ModuleLoader.GetBuiltinFunctions keeps the first one it creates and
        /// hands that out afterwards.
        /// </summary>
        public BuiltinFunctionRegistry()
        {
            // Has to run before the object is returned, because GetFunctionDefinitions has no lazy
            // path and would return null if the field were left unset.
            InitializeFunctionDefinitions();
        }

        /// <summary>
        /// Builds 62 FunctionDefinition objects in one array expression. Every entry passes, in
        /// order, two StringTable.GetString results, a result type and a ParameterDefinition array.
        /// The integers are only indexes into StringTable and are reused freely; index 1766, for
        /// example, appears as a parameter string in several entries. Result types come from
        /// ModuleLoader.GetTypeRegistry(), which creates its PythonBuiltinRegistry on the first
        /// call and returns that same object afterwards, so all entries share one registry. The
        /// CA1505 suppression only affects static code analysis of this long method and changes
        /// nothing at run time.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        private void InitializeFunctionDefinitions()
        {
            // When editing the list, note that eight entries pass null instead of a registry type
            // as the result, and two pass an empty parameter array. Indexes 7338, 7556, 8036 and
            // 9882 each start two entries with different parameter arrays; the first 8036 entry
            // repeats the 4606 entry's second string and parameters exactly.
            // ParameterKind2.KeywordArguments appears only once, and two ArgumentList parameters
            // carry a null name. Several arrays put Optional parameters after an ArgumentList, so
            // the arrays are not sorted by kind. The finished array goes to
            // EmptyFunctionCollection.Create, and the collection it returns is what gets stored.
            SetFunctionDefinitions(EmptyFunctionCollection.Create(new IFunctionDefinition[]
            {
                new FunctionDefinition(StringTable.GetString(1490), StringTable.GetString(1500), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(1580), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(1586), StringTable.GetString(1596), ModuleLoader.GetTypeRegistry().GetStrType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(1786), StringTable.GetString(1796), ModuleLoader.GetTypeRegistry().GetStrType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(1982), StringTable.GetString(1996), ModuleLoader.GetTypeRegistry().GetNumberType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(2252), StringTable.GetString(2276), null, new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(2362), ParameterKind2.ArgumentList),
                    new ParameterDefinition(StringTable.GetString(2374), ParameterKind2.KeywordArguments)
                }),
                new FunctionDefinition(StringTable.GetString(2384), StringTable.GetString(2394), ModuleLoader.GetTypeRegistry().GetNumberType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(1580), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(2488), StringTable.GetString(2508), ModuleLoader.GetTypeRegistry().GetStrType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(2648), StringTable.GetString(2658), ModuleLoader.GetTypeRegistry().GetNumberType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2834), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(2840), StringTable.GetString(2866), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(364), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(2944), StringTable.GetString(2954), ModuleLoader.GetTypeRegistry().GetFloatType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(1580), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3124), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(3130), StringTable.GetString(3148), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[6]
                {
                    new ParameterDefinition(StringTable.GetString(3246), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3262), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3282), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3294), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(3308), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(3336), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(3356), StringTable.GetString(3374), null, new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3494), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(3506), StringTable.GetString(3516), ModuleLoader.GetTypeRegistry().GetSetType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(3822), StringTable.GetString(3838), ModuleLoader.GetTypeRegistry().Tuple, new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(4130), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(4136), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(4142), StringTable.GetString(4164), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(4222), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(4236), StringTable.GetString(4248), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(4330), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(4354), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(4372), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(4388), StringTable.GetString(4400), null, new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(4354), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(4372), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(4486), StringTable.GetString(4506), null, new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(3262), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(4354), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(4372), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(4606), StringTable.GetString(4618), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(4606), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3282), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(4724), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(4746), StringTable.GetString(4762), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(364), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(4944), StringTable.GetString(4960), ModuleLoader.GetTypeRegistry().GetNumberType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(1380), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(5120), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(5146), StringTable.GetString(5164), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3494), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(5272), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(4354), StringTable.GetString(5290), ModuleLoader.GetTypeRegistry().GetListType(), new IParameterDefinition[0]),
                new FunctionDefinition(StringTable.GetString(5424), StringTable.GetString(5442), ModuleLoader.GetTypeRegistry().GetStrType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3494), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(5618), StringTable.GetString(5630), ModuleLoader.GetTypeRegistry().GetFloatType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(5738), StringTable.GetString(5750), null, new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(5818), StringTable.GetString(5828), ModuleLoader.GetTypeRegistry().GetNumberType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(1580), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(5990), StringTable.GetString(5998), ModuleLoader.GetTypeRegistry().GetFloatType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(6072), StringTable.GetString(6086), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(6284), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(118), StringTable.GetString(6300), ModuleLoader.GetTypeRegistry().GetStrType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(6576), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(142), StringTable.GetString(6598), ModuleLoader.GetTypeRegistry().GetStrType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(6766), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(6576), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(6780), StringTable.GetString(6792), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(6848), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(6868), StringTable.GetString(6878), ModuleLoader.GetTypeRegistry().GetFloatType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(6988), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(6994), StringTable.GetString(6878), ModuleLoader.GetTypeRegistry().GetSetType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(6988), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(4372), StringTable.GetString(7006), ModuleLoader.GetTypeRegistry().GetListType(), new IParameterDefinition[0]),
                new FunctionDefinition(StringTable.GetString(7138), StringTable.GetString(7148), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(364), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.ArgumentList)
                }),
                new FunctionDefinition(StringTable.GetString(7338), StringTable.GetString(7348), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[4]
                {
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional),
                    new ParameterDefinition(null, ParameterKind2.ArgumentList),
                    new ParameterDefinition(StringTable.GetString(7430), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(5272), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(7338), StringTable.GetString(7440), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[4]
                {
                    new ParameterDefinition(StringTable.GetString(7532), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(7544), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(2362), ParameterKind2.ArgumentList),
                    new ParameterDefinition(StringTable.GetString(7430), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(7556), StringTable.GetString(7566), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[4]
                {
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional),
                    new ParameterDefinition(null, ParameterKind2.ArgumentList),
                    new ParameterDefinition(StringTable.GetString(7430), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(5272), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(7556), StringTable.GetString(7650), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[4]
                {
                    new ParameterDefinition(StringTable.GetString(7532), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(7544), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(2362), ParameterKind2.ArgumentList),
                    new ParameterDefinition(StringTable.GetString(7430), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(7744), StringTable.GetString(7756), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(7912), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(5272), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(7932), StringTable.GetString(7942), ModuleLoader.GetTypeRegistry().GetNumberType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(1580), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(8036), StringTable.GetString(4618), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(4606), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3282), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(4724), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(8036), StringTable.GetString(4618), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[8]
                {
                    new ParameterDefinition(StringTable.GetString(4606), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3282), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(4724), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8048), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8068), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8084), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8102), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8120), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(8136), StringTable.GetString(8146), ModuleLoader.GetTypeRegistry().GetFloatType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(8296), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(8302), StringTable.GetString(8312), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(1580), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3124), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(8492), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(8498), StringTable.GetString(8512), null, new IParameterDefinition[5]
                {
                    new ParameterDefinition(StringTable.GetString(8670), ParameterKind2.ArgumentList),
                    new ParameterDefinition(StringTable.GetString(8688), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8698), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(4606), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8708), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(8722), StringTable.GetString(8742), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[4]
                {
                    new ParameterDefinition(StringTable.GetString(8802), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8814), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8826), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(8838), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(8848), StringTable.GetString(6086), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(6284), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(8870), StringTable.GetString(8886), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(364), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(9174), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(9200), StringTable.GetString(9216), null, new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(444), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(9292), StringTable.GetString(9304), ModuleLoader.GetTypeRegistry().GetNumberType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(9442), StringTable.GetString(9462), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(9518), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(9528), StringTable.GetString(9542), ModuleLoader.GetTypeRegistry().GetGeneratorType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(9732), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(9748), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(9766), StringTable.GetString(9784), null, new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(3494), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(1380), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(9882), StringTable.GetString(9896), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(10028), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(9882), StringTable.GetString(9896), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(4222), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(10028), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(10040), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(10052), StringTable.GetString(10068), ModuleLoader.GetTypeRegistry().GetSetType(), new IParameterDefinition[3]
                {
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(7430), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(10180), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(10198), StringTable.GetString(10226), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(364), ParameterKind2.Positional)
                }),
                new FunctionDefinition(StringTable.GetString(10306), StringTable.GetString(10316), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(1766), ParameterKind2.Positional),
                    new ParameterDefinition(StringTable.GetString(4222), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(10504), StringTable.GetString(10518), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[2]
                {
                    new ParameterDefinition(StringTable.GetString(106), ParameterKind2.Optional),
                    new ParameterDefinition(StringTable.GetString(10700), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(10732), StringTable.GetString(10744), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(2236), ParameterKind2.Optional)
                }),
                new FunctionDefinition(StringTable.GetString(10962), StringTable.GetString(10972), ModuleLoader.GetTypeRegistry().GetObjectType(), new IParameterDefinition[1]
                {
                    new ParameterDefinition(StringTable.GetString(11114), ParameterKind2.ArgumentList)
                })
            }));
        }

        /// <summary>
        /// Returns the collection built in the constructor, the same reference on every call. It
        /// never rebuilds or copies the catalogue, so any change a caller makes through the
        /// returned collection, if the collection allows one, is seen by every later caller of this
        /// registry.
        /// </summary>
        public IFunctionDefinitionCollection GetFunctionDefinitions()
        {
            return functionDefinitions;
        }

        /// <summary>
        /// Private and called only from InitializeFunctionDefinitions, which is why the field can
        /// be treated as fixed after construction; the argument is stored as given, with no null
        /// check.
        /// </summary>
        private void SetFunctionDefinitions(IFunctionDefinitionCollection definitions)
        {
            functionDefinitions = definitions;
        }

        /// <summary>
        /// Reports whether the static Instance slot is empty; it does not create a registry, so a
        /// true result means GetInstance would return null.
        /// </summary>
        internal static bool IsInstanceNull()
        {
            return Instance == null;
        }

        /// <summary>
        /// Unlike ModuleLoader.GetBuiltinFunctions, this never builds a registry on demand; it
        /// returns the static slot as it stands, null included.
        /// </summary>
        internal static BuiltinFunctionRegistry GetInstance()
        {
            return Instance;
        }
    }
}
