/*
 * Adds a MappingUtils tab that is always allowed to be visible and hands all of its rendering to
 * the MiGui singleton.
 */
using Celeste.Mod.MappingUtils;

using Celeste.Mod.MappingUtils.ImGuiHandlers;
using System.Reflection;
using System.Numerics;

namespace Celeste.Mod.ILHookDebugger.MappingUtils;

public class ILHookDebuggerTab : Tab
{
    /// <inheritdoc />
    public override string Name => "ILHookDebugger";

    /// <inheritdoc />
    public override bool CanBeVisible() => true;

    private MethodBase _selectedMethod;
    /// <inheritdoc />
    public override void Render(Level level)
    {
        // The null-conditional call makes the tab draw nothing while no MiGui instance exists.
        MiGui.Instance?.RenderCore();
    }
}
