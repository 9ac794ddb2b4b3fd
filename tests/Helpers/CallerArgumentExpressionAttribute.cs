namespace System.Runtime.CompilerServices
{
    // Known to the compiler, not to net48: lets WaitFor name the condition it waited for.
    [AttributeUsage(AttributeTargets.Parameter)]
    internal sealed class CallerArgumentExpressionAttribute(string parameterName) : Attribute
    {
        public string ParameterName { get; } = parameterName;
    }
}
