/*
 * Declares internal attribute types that the C# compiler finds by full name, so features that need
 * them compile even when the target framework lacks them.
 */
#pragma warning disable

namespace Microsoft.CodeAnalysis
{
    [Embedded]
    [AttributeUsage(
        AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum |
        AttributeTargets.Delegate, Inherited = false)]
    internal sealed class EmbeddedAttribute : Attribute;
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Parameter, Inherited = false)]
    internal sealed class ParamCollectionAttribute : Attribute;
}
