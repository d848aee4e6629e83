// Stand-in for the Eco server's Eco.Shared assembly: only what the mods call, see README.md.
using System;

namespace Eco.Shared.Localization
{
    public struct LocString
    {
        private readonly string text;
        public LocString(string text) { this.text = text; }
        public override string ToString() => this.text ?? string.Empty;
    }

    public static class Localizer
    {
        /// <summary>
        /// Returns the text untranslated, while the server's Localizer looks it up for the player's
        /// language.
        /// </summary>
        public static LocString DoStr(string text) => new LocString(text);
        public static LocString Do(FormattableString text) => new LocString(text.ToString());
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LocDisplayNameAttribute : Attribute
    {
        public string Name { get; }
        public LocDisplayNameAttribute(string name) { this.Name = name; }
    }
}

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class SerializedAttribute : Attribute { }
}

namespace Eco.Shared.Services
{
    public enum DefaultChatTags { PublicServer }
    public enum MessageCategory { }
}

namespace Eco.Shared.Items
{
    public enum TableTextureMode { Metal, Blacksmith }
}

namespace Eco.Shared.Utils
{
    public static class Text
    {
        public static string Info(float value) => value.ToString();
    }
}
