/*
 * Runs the tab through the headless overlay and checks both method-name formatters against exact
 * expected strings.
 */
using System.Reflection.Emit;
using Celeste;
using Celeste.Mod.ILHookDebugger.MappingUtils;
using Xunit;

public class Tests
{
    /// <summary>
    /// Level declares no members itself, so its implicit constructor is the only method listed
    /// below the field.
    /// </summary>
    [Fact]
    public void TabListsTheTypedTypesMethods() =>
        Assert.Equal(["{ Celeste.Level } Type", "Celeste.Level..ctor()"],
            Overlay.Show(new ILHookDebuggerTab(), "Celeste.Level").Split('\n', StringSplitOptions.RemoveEmptyEntries));

    [Fact]
    public void MethodNameForDBUsesShortParameterTypeNames()
    {
        Assert.Equal("System.String.Concat(String,String)", typeof(string).GetMethod("Concat", [typeof(string), typeof(string)])!.GetMethodNameForDB());
        Assert.Equal("Celeste.Level..ctor()", typeof(Level).GetConstructor([])!.GetMethodNameForDB());
    }

    /// <summary>
    /// Expects the slash replaced by an underscore, with nothing before the leading dot.
    /// </summary>
    [Fact]
    public void MethodNameForFileNameReplacesInvalidCharacters() =>
        Assert.Equal(".a_b()", new DynamicMethod("a/b", null, null).GetMethodNameForFileName());
}
