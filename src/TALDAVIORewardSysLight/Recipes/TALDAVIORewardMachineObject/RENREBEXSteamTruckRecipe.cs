/*
 * Sells a Steam Truck for 25 reward tokens through the TALDAVIORewardMachineObject. In the
 * constructor, the recipe list is filled first, then experience, labor and craft time are set.
 * Next, Initialize gives the family its display name and type, and the finished family is
 * registered with the crafting table.
 */
using System.Collections.Generic;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Shared.Networking;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Interactions.Interactors;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Message;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Mods.TechTree;
using Eco.Simulation;
using Eco.Simulation.Types;
using Eco.Simulation.Time;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TALDAVIORewardLight
{
    public class RENREBEXSteamTruckRecipe : RecipeFamily
    {
        public RENREBEXSteamTruckRecipe()
        {
                        
            // One recipe: 25 TALDAVIORewardTokenItem for 1 SteamTruckItem. Because of the true
            // flag, the 25 is a static quantity that skills do not lower.
            this.Recipes = new List<Recipe> 
			{

                new Recipe(
"SteamTruck",
Localizer.DoStr("Steam Truck"),
new IngredientElement[]
{
new IngredientElement(typeof(TALDAVIORewardTokenItem), 25, true),
},
new CraftingElement[]
{
    new CraftingElement<SteamTruckItem>(1),
}
)
			};

            // No experience is awarded for this craft.
            this.ExperienceOnCraft = 0;
            this.LaborInCalories = CreateLaborInCaloriesValue(10f, typeof(MechanicsSkill));
            // Crafting takes 5 base minutes, reduced via Mechanics and its focused and parallel
            // speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXSteamTruckRecipe), 5, typeof(Eco.Mods.TechTree.MechanicsSkill), typeof(Eco.Mods.TechTree.MechanicsFocusedSpeedTalent), typeof(Eco.Mods.TechTree.MechanicsParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steam Truck"), typeof(RENREBEXSteamTruckRecipe));
            // Registration follows Initialize; before this call the recipe is not attached to any
            // table.
            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
