// Plays the Eco server's part for the tests: constructs a mod's recipes, runs its chat commands,
// and gives each test a temporary current folder and the console's output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.Chat;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test runs in its own temporary folder with the console redirected. Both are
    /// process-wide, which is why the assembly disables parallel tests.
    /// </summary>
    public abstract class ServerTest : IDisposable
    {
        /// <summary>
        /// This set is static, so it outlives each test, as CraftingComponent's recipe table does.
        /// </summary>
        private static readonly HashSet<Assembly> Loaded = new HashSet<Assembly>();
        /// <summary>
        /// Field initializers run before the constructor body, so the old folder and console are
        /// captured before they are replaced.
        /// </summary>
        private readonly string previousFolder = Directory.GetCurrentDirectory();
        private readonly TextWriter previousConsole = Console.Out;
        private readonly StringWriter console = new StringWriter();
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        protected ServerTest()
        {
            Directory.SetCurrentDirectory(this.folder);
            Console.SetOut(this.console);
        }

        protected string ConsoleOutput => this.console.ToString();

        /// <summary>Constructs every RecipeFamily of the mod, once, as the server does at its start.</summary>
        protected static void Load(Assembly mod)
        {
            // HashSet.Add returns false for an assembly that is already loaded, so its families
            // are never constructed twice.
            if (!Loaded.Add(mod)) return;
            foreach (var type in mod.GetTypes().Where(t => t.IsSubclassOf(typeof(RecipeFamily)))) Activator.CreateInstance(type);
        }

        /// <summary>Runs the mod's chat command that a player types as /shortCut.</summary>
        protected static void Run(Assembly mod, string shortCut, User user)
        {
            // Single throws unless exactly one method carries this shortcut. The method is called
            // with no target and only the user, so the command must be static and take one
            // parameter.
            var method = mod.GetTypes().SelectMany(t => t.GetMethods()).Single(m => m.GetCustomAttribute<ChatCommandAttribute>()?.ShortCut == shortCut);
            method.Invoke(null, new object[] { user });
        }

        /// <summary>Each recipe at the table: its product, then its ingredients with their counts, in order.</summary>
        protected static IEnumerable<string> RecipesAt(Type table) => CraftingComponent.RecipesByTable[table].Select(f => f.Recipes.Single())
            .Select(r => $"{r.Items.Single().Item.Name} {string.Join(" ", r.Ingredients.Select(i => $"{i.Quantity} {i.Item.Name}"))}").Order();

        public void Dispose()
        {
            // The temporary folder is left before it is deleted, together with every file the test
            // wrote.
            Console.SetOut(this.previousConsole);
            Directory.SetCurrentDirectory(this.previousFolder);
            Directory.Delete(this.folder, true);
        }
    }
}
