// Plays the Eco server's part for the mods named on the command line: loads them, constructs their recipes,
// starts their plugins, then runs the lines typed on standard input. See README.md, "Start".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Utils;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Systems.Chat;

// Each assembly named in args is loaded in argument order, and only its non-abstract types are
// scanned. Every RecipeFamily subclass is instantiated once and kept in families, every
// IModKitPlugin is created, initialized if it can be and has its status printed, and public static
// chat command methods are registered in commands. CraftingComponent.RecipesByTable is printed
// once all mods are loaded, and then standard input is read line by line against one current
// player. The loop only reads families and commands, and it switches the current player through
// Player, which keeps one User per name in players.
var families = new List<RecipeFamily>();
// Keys are compared case-insensitively, so "/Rack" and "/rack" reach the same method, and two mods
// whose names differ only in case clash.
var commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
foreach (var mod in args.Select(name => Assembly.Load(new AssemblyName(name))))
{
    var types = mod.GetTypes().Where(t => !t.IsAbstract).ToList();
    // Activator.CreateInstance needs a public parameterless constructor and throws for a family
    // without one.
    families.AddRange(types.Where(t => t.IsSubclassOf(typeof(RecipeFamily))).Select(t => (RecipeFamily)Activator.CreateInstance(t)));
    // Interfaces count as abstract, so the filter above keeps IModKitPlugin itself and derived
    // interfaces out of this list.
    foreach (var plugin in types.Where(typeof(IModKitPlugin).IsAssignableFrom).Select(t => (IModKitPlugin)Activator.CreateInstance(t)))
    {
        (plugin as IInitializablePlugin)?.Initialize(new TimedTask());
        Console.WriteLine($"{plugin.GetType().Name}: {plugin.GetStatus()}");
    }
    // Only public static methods are taken, so instance methods of a handler class are never
    // registered.
    foreach (var method in types.Where(typeof(IChatCommandHandler).IsAssignableFrom).SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static)))
    {
        var command = method.GetCustomAttribute<ChatCommandAttribute>();
        if (command == null) continue;
        // A method Rack with ShortCut "rk" is stored under "rk" and "Rack". Without a shortcut
        // both entries are "Rack" and it is stored once.
        var names = new[] { command.ShortCut ?? method.Name, method.Name };
        // If either name is already taken, the whole command is refused, so for a shared name the
        // mod named earlier in args keeps it.
        if (names.Any(commands.ContainsKey))
        {
            Console.WriteLine($"Refused /{names[0]} of {mod.GetName().Name}: a loaded mod already has a command of that name.");
            continue;
        }
        foreach (var name in names) commands[name] = method;
    }
}

foreach (var (table, tableFamilies) in CraftingComponent.RecipesByTable)
{
    Console.WriteLine($"{table.Name}:");
    foreach (var family in tableFamilies)
        foreach (var recipe in family.Recipes)
            Console.WriteLine($"  {family.GetType().Name}: {recipe.Name}: {string.Join(", ", recipe.Ingredients.Select(i => $"{i.Quantity} {i.Item.Name}"))} -> {string.Join(", ", recipe.Items.Select(i => $"{i.Quantity} {i.Item.Name}"))}");
}

var players = new Dictionary<string, User>();
var player = Player("Player");
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    var arg = words.Length > 1 ? words[1] : string.Empty;
    if (words[0].StartsWith('/'))
    {
        // The registered method is called with the current User as its only argument, so a command
        // method with any other parameter list makes Invoke throw.
        if (commands.TryGetValue(words[0].Substring(1), out var method)) method.Invoke(null, new object[] { player });
        else Console.WriteLine($"Unknown command {words[0]}.");
    }
    else if (words[0] == "player") player = Player(arg);
    else if (words[0] == "give" && FindItem(arg) is Type given && words.Length > 2 && int.TryParse(words[2], out var count))
        player.Inventory.TryAddItems(given, count);
    else if (words[0] == "craft" && families.FirstOrDefault(f => f.GetType().Name == arg) is RecipeFamily family)
    {
        // Only the first recipe of the family is crafted, and First throws if the family has none.
        var recipe = family.Recipes.First();
        // Every ingredient is checked before any is removed, so a refused craft leaves the
        // inventory as it was. Quantities are cast to int, which drops any fraction.
        var lacking = recipe.Ingredients.FirstOrDefault(i => player.Inventory.TotalNumberOfItems(i.Item) < (int)i.Quantity);
        if (lacking != null)
        {
            Console.WriteLine($"Refused: {player.Name} has {player.Inventory.TotalNumberOfItems(lacking.Item)} {lacking.Item.Name}, {recipe.Name} needs {lacking.Quantity}.");
            continue;
        }
        foreach (var ingredient in recipe.Ingredients) player.Inventory.TryRemoveItems(ingredient.Item, (int)ingredient.Quantity);
        // Products are added only after all ingredients have been taken out.
        foreach (var product in recipe.Items) player.Inventory.TryAddItems(product.Item, (int)product.Quantity);
        Console.WriteLine($"{player.Name} crafted {recipe.Name}.");
    }
    else if (words[0] == "place" && FindItem(arg) is Type placed && placed.IsSubclassOf(typeof(WorldObjectItem)))
    {
        // The item is taken from the inventory before any object is built, so a refused place
        // changes nothing.
        if (!player.Inventory.TryRemoveItems(placed, 1))
        {
            Console.WriteLine($"Refused: {player.Name} has no {placed.Name}.");
            continue;
        }
        // A new instance of the item class does the placing, not the one taken from the inventory,
        // which is only counted down.
        var worldObject = ((WorldObjectItem)Activator.CreateInstance(placed)).Place();
        Console.WriteLine($"Placed {worldObject.DisplayName}:");
        foreach (var component in worldObject.Components) Console.WriteLine($"  {component}");
    }
    else if (words[0] == "inventory")
        foreach (var (itemType, itemCount) in player.Inventory.Stacks) Console.WriteLine($"  {itemCount} {itemType.Name}");
    else Console.WriteLine($"Can't do: {line}");
}

// Returns the User already stored under this name or creates one, and prints the current player
// either way.
User Player(string name)
{
    // Ids follow the order of first use: "Player" gets 1, the next new name 2, and so on. Names
    // are matched case-sensitively.
    if (!players.TryGetValue(name, out var user)) players[name] = user = new User(players.Count + 1, name);
    Console.WriteLine($"Current player: {user.Name} (id {user.Id})");
    return user;
}

// An item class of the loaded mods (with the mods they use) or of the stand-in's tech tree.
Type FindItem(string name) => AppDomain.CurrentDomain.GetAssemblies().Where(a => a == typeof(Item).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == "Eco"))
    .SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name && t.IsSubclassOf(typeof(Item)) && !t.IsAbstract);
