using System.Reflection;
using ImGuiNET;

namespace Celeste.Mod.ILHookDebugger.MappingUtils;

/// <summary>
/// Draws the debugger's content: a field for a type's full name, then the methods that type declares.
/// </summary>
public class MiGui
{
    public static MiGui Instance { get; } = new();

    private string _typeName = "";

    public void RenderCore()
    {
        ImGui.InputText("Type", ref _typeName, 512);
        if (_typeName.Length == 0) return;
        var type = AppDomain.CurrentDomain.GetAssemblies().Select(x => x.GetType(_typeName)).FirstOrDefault(x => x is not null);
        if (type is null) return;
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        foreach (var method in type.GetMembers(all).OfType<MethodBase>())
            ImGui.Text(method.GetMethodNameForDB());
    }
}
