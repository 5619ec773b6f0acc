// Does the part of the mapping tools overlay that hosts a tab: it draws the tab for a few frames
// in a headless ImGui context and returns what the tab drew in the last frame, after the text is typed.
using Celeste;
using Celeste.Mod.MappingUtils.ImGuiHandlers;
using ImGuiNET;

static class Overlay
{
    public static string Show(Tab tab, string typed)
    {
        ImGui.SetCurrentContext(ImGui.CreateContext());
        var io = ImGui.GetIO();
        io.DisplaySize = new(800, 600);
        io.Fonts.GetTexDataAsRGBA32(out IntPtr _, out _, out _);
        for (var frame = 0; frame < 5 && tab.CanBeVisible(); frame++)
        {
            io.DeltaTime = 1f / 60;
            io.AddKeyEvent(ImGuiKey.Tab, frame == 1);
            if (frame == 3) io.AddInputCharactersUTF8(typed);
            ImGui.NewFrame();
            ImGui.Begin(tab.Name);
            if (frame == 4) ImGui.LogToClipboard();
            tab.Render(new Level());
            if (frame == 4) ImGui.LogFinish();
            ImGui.End();
            ImGui.Render();
        }
        return ImGui.GetClipboardText();
    }
}
