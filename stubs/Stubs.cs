// Stand-ins for what the game, the mapping tools overlay and MonoMod provide; no registry serves them.
namespace Celeste
{
    public class Level { }
}

namespace Celeste.Mod.MappingUtils.ImGuiHandlers
{
    public abstract class Tab
    {
        public abstract string Name { get; }
        public abstract bool CanBeVisible();
        public abstract void Render(Level level);
    }
}

namespace MonoMod.Utils { }
