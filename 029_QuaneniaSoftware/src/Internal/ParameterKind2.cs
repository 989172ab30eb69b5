namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// The kind of a reflected parameter. The built-in registries name the same kinds differently:
    /// Positional and Required are Normal, ArgumentList is Tuple (*args), KeywordArguments is
    /// Dictionary (**kwargs).
    /// </summary>
    internal enum ParameterKind2
    {
        Normal,
        Optional,
        Tuple,
        Dictionary,
        KeywordOnlyMarker,
        Positional = Normal,
        Required = Normal,
        ArgumentList = Tuple,
        KeywordArguments = Dictionary,
    }
}
