// Stand-in for the Eco server's Eco.Core assembly: only what the mods call, see README.md.
using System;
using Eco.Core.Utils;

namespace Eco.Core.Items
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TagAttribute : Attribute
    {
        public string Tag { get; }
        public TagAttribute(string tag, int order = 0) { this.Tag = tag; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class EcopediaAttribute : Attribute
    {
        public EcopediaAttribute(string pageName, string subPageName, bool createAsSubPage = false, Eco.Gameplay.Systems.Tooltip.InPageTooltip tooltip = default) { }
    }
}

namespace Eco.Core.Utils
{
    /// <summary>The server's timer, handed to each plugin at its start.</summary>
    public class TimedTask { }
}

namespace Eco.Core.Plugins.Interfaces
{
    public interface IServerPlugin
    {
        string GetStatus();
    }

    public interface IModKitPlugin : IServerPlugin { }

    public interface IInitializablePlugin
    {
        void Initialize(TimedTask timer);
    }
}

namespace Eco.Core
{
    public static class ProgramInterfaces { }
}
