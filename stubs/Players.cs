// Stand-in for the Eco server's players and chat: only what the mods call, see README.md.
using System;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Shared.Localization;
using Eco.Shared.Services;

namespace Eco.Gameplay.Players
{
    public class User
    {
        public int Id { get; }
        public string Name { get; }
        public Inventory Inventory { get; } = new Inventory();

        public User(int id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
    }
}

namespace Eco.Gameplay.Systems.Chat
{
    public enum ChatAuthorizationLevel { User }

    public interface IChatCommandHandler { }

    [AttributeUsage(AttributeTargets.Method)]
    public class ChatCommandAttribute : Attribute
    {
        public string HelpText { get; }
        public string ShortCut { get; }
        public ChatAuthorizationLevel Level { get; }

        public ChatCommandAttribute(string helpText, string shortCut = null, ChatAuthorizationLevel level = ChatAuthorizationLevel.User)
        {
            this.HelpText = helpText;
            this.ShortCut = shortCut;
            this.Level = level;
        }
    }

    public static class ChatManager
    {
        /// <summary>
        /// Prints to the console and ignores tag and category, while the Eco server sends the
        /// message to the player's chat.
        /// </summary>
        public static void ServerMessageToPlayer(LocString message, User user, DefaultChatTags tag = default, MessageCategory category = default)
        {
            Console.WriteLine($"[to {user.Name}] {message}");
        }
    }
}
